using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

// Recruiting and growing generals, through the real start: the bottom menu's and the aide's
// buttons open each screen, which draws the world data's replies and the rows, and each action
// sends its request and shows its result.
public class GeneralTests : IClassFixture<StartedGame>
{
	readonly StartedGame m_game;

	public GeneralTests(StartedGame game)
	{
		m_game = game;
		m_game.Home();
	}

	int Sent(string op)
	{
		return Regex.Matches(m_game.Log(), "game: op " + op + " \\(\\d+ bytes\\)").Count;
	}

	/// <summary>The number the first label after that text shows.</summary>
	static int After(string screen, string image)
	{
		string rest = screen.Substring(screen.IndexOf(image));
		return int.Parse(Regex.Match(rest, "Label \\([^)]*\\) \"(\\d+)\"").Groups[1].Value);
	}

	/// <summary>The number that label shows.</summary>
	static int Shown(string screen, string label)
	{
		return int.Parse(Regex.Match(screen, Regex.Escape(label) + " \"(\\d+)\"").Groups[1].Value);
	}

	/// <summary>Opens a screen of the bottom menu until it shows that text: the bar opened first
	/// (a click on its button may have to open it again after another screen), and opened again
	/// when the button's click only closed a screen its own action hid (it stays the open one).</summary>
	string OpenBottom(string icon, string shows)
	{
		string screen = m_game.Screen();
		for (int attempt = 0; attempt < 3 && !screen.Contains(shows); attempt++)
		{
			for (int i = 0; i < 3 && !m_game.Screen().Contains("Button (461,557 74x74) [icon_zhaomu_normal]"); i++)
				m_game.Click("icon_addBtn_normal", 25);
			m_game.Click(icon, 5);
			screen = m_game.Screen();
			for (int j = 0; j < 20 && !screen.Contains(shows) && !screen.Contains(StartedGame.MainScreen); j++)
			{
				m_game.Run(5);
				screen = m_game.Screen();
			}
		}
		return m_game.WaitFor(shows);
	}

	[Fact]
	public void Recruit_lists_the_generals_recruits_one_for_souls_and_puts_it_in_the_squad()
	{
		string screen = OpenBottom("icon_zhaomu_normal", "\"Lan\"");
		Assert.Contains("\"Mo\"", screen);
		// The squad's count of the tester's generals (other screens' generals among them).
		int squad = int.Parse(Regex.Match(screen, "\"(\\d+)/16\"").Groups[1].Value);
		int souls = After(screen, "[icon_purplesoul]");
		// Lan's recruit button asks first, with the cost of the rows.
		m_game.Click(70, 500);
		Assert.Contains("\"Spend 10 purple souls to recru\"", m_game.Screen());
		m_game.Click(386, 357, 3);
		screen = m_game.WaitFor("\"Lan recruited\"");
		Assert.Contains("\"Skill: Charge\"", screen);
		Assert.Equal(1, Sent("0x0131"));
		m_game.Click("button_close_normal", 20);

		screen = OpenBottom("icon_zhaomu_normal", "[button_guidui_normal]");
		Assert.Equal(souls - 10, After(screen, "[icon_purplesoul]"));
		m_game.Click("button_guidui_normal", 3);
		screen = m_game.WaitFor("[button_lidui_normal]");
		Assert.Contains("\"" + (squad + 1) + "/16\"", screen);
		// In the squad: the formation's mark instead of the bench's.
		Assert.Contains("[ui_status2]", screen);
		Assert.Equal(1, Sent("0x0301"));
	}

	[Fact]
	public void Recruit_refuses_a_general_costing_more_souls_than_the_player_has()
	{
		OpenBottom("icon_zhaomu_normal", "\"Mo\"");
		int sent = Sent("0x0131");
		m_game.Click(220, 500);
		Assert.Contains("\"Not enough purple souls, 9000 \"", m_game.Screen());
		m_game.Click(574, 369);
		Assert.Equal(sent, Sent("0x0131"));
	}

	/// <summary>The aide's divine general button: with two quest generals, the choice of them.</summary>
	void OpenDivineGenerals()
	{
		m_game.Click("icon_xiaozhushou_normal", 10);
		m_game.Click("phone_icon_shenjiang_normal", 3);
		m_game.WaitFor("[ui_renwu110]");
	}

	[Fact]
	public void Divine_general_quest_finishes_and_the_general_joins()
	{
		OpenDivineGenerals();
		// Xun's portrait, the last drawn: his quest and its reward.
		m_game.Click("ui_renwu_normal", 3);
		string screen = m_game.WaitFor("\"Find Xun\"");
		Assert.Contains("Label (554,130 200x30) \"Xun\"", screen);
		m_game.Click("button_wancheng_normal", 3);
		m_game.WaitFor("\"Xun recruited\"");
		Assert.Contains("game: op 0x017f", m_game.Log());
		m_game.Click(619, 206, 10);
		// Recruited: his talents and the squad button instead of the quests.
		screen = m_game.WaitFor("[button_guidui_normal]");
		Assert.Contains("\"Skill: Charge\"", screen);
		Assert.DoesNotContain("\"Find Xun\"", screen);
	}

	[Fact]
	public void Divine_general_training_raises_a_tree_and_the_exchange_spends_orange_souls()
	{
		OpenDivineGenerals();
		m_game.Click(231, 174, 3);
		m_game.WaitFor("[icon_shenyun111_1]");
		m_game.Click(600, 170, 3);
		string screen = m_game.WaitFor("[button_jihuo_normal]");
		Assert.Contains("\"1/3\"", screen);
		Assert.Contains("\"attack +20\"", screen);
		m_game.Click("button_jihuo_normal", 3);
		screen = m_game.WaitFor("\"2/3\"");
		Assert.Contains("\"+30\"", screen);
		// The orange souls left, as the reply gives them.
		Assert.Contains("x20) \"60\"", screen);
		Assert.Contains("game: op 0x0366", m_game.Log());

		m_game.Click("button_duihuan_normal", 3);
		screen = m_game.WaitFor("[ui_biaoti2]");
		Assert.Contains("Label (323.5,340 122x24) \"60\"", screen);
		m_game.Click("button_duihuan_normal", 3);
		screen = m_game.WaitFor("Label (323.5,340 122x24) \"0\"");
		Assert.Contains("game: op 0x0364", m_game.Log());
	}

	[Fact]
	public void Soul_gathering_gathers_grows_and_harvests_souls_and_exchanges_them()
	{
		OpenBottom("icon_zhaomu_normal", "\"Lan\"");
		m_game.Click("button_jianghun_normal", 3);
		string screen = m_game.WaitFor("[button_jiangshen_putong_normal]");
		int blue = Shown(screen, "Label (148,150 200x46)"), purple = Shown(screen, "Label (147,200 200x46)");
		m_game.Click("button_jiangshen_putong_normal", 10);
		// The reply's souls: growing them costs the silver the grow's reply leaves.
		m_game.WaitFor("[button_jiangshen_shouhuo_normal]");
		m_game.Click("button_jiangshen_chengzhang_normal", 3);
		m_game.WaitFor("\"998000\"");
		m_game.Click("button_jiangshen_shouhuo_normal", 10);
		// What was gathered counts up onto the souls: 10 blue and 10 purple.
		Assert.Contains("Label (147,200 200x46) \"" + (purple + 10) + "\"", m_game.WaitFor("Label (148,150 200x46) \"" + (blue + 10) + "\""));
		foreach (string op in new[] { "0x0205", "0x0207", "0x0206" })
			Assert.Equal(1, Sent(op));

		m_game.Click("button_duihuan_normal", 10);
		m_game.Click("button_duihuan2_normal", 10);
		// Exchanged: the success banner, the souls counting to the reply's.
		m_game.WaitFor("[ui_chengong]");
		Assert.Equal(1, Sent("0x020a"));
	}

	[Fact]
	public void Upgrade_injects_experience_and_raises_a_generals_level_whose_stats_show()
	{
		string screen = OpenBottom("icon_jiangxinglu_normal", "Label (53,187 143x30) \"Bao\"");
		Assert.Contains("Label (159,327 30x22) \"1\"", screen);
		// Half the experience the next level needs.
		Assert.Contains("Label (70,360 54x8) [ui_jingyan]", screen);
		m_game.Click("button_zhuru_normal", 3);
		m_game.WaitFor("[button_queding_new_normal]");
		m_game.Click("button_queding_new_normal", 10);
		// The bar grows to full, and the upgrade button takes the inject button's place.
		screen = m_game.WaitFor("Label (70,360 108x8) [ui_jingyan]");
		Assert.Contains("[button_shengji_normal]", screen);
		Assert.Contains("\"950\"", screen);
		m_game.Click("button_shengji_normal", 10);
		Assert.Contains("\"Upgrade this general?\"", m_game.Screen());
		m_game.Click(386, 358, 3);
		screen = m_game.WaitFor("Label (159,327 30x22) \"2\"");
		Assert.Equal(1, Sent("0x0808"));
		Assert.Equal(1, Sent("0x0807"));
		// The general's levels and what each gives, the reached one lit.
		m_game.Click(117, 257, 3);
		screen = m_game.WaitFor("[ui_bar2_light]");
		Assert.Contains("Label (379,132 40x22) \"2\"", screen);
		Assert.Contains("\"strength +5\"", screen);
		Assert.Contains("\"all attack +1\"", screen);
	}

	[Fact]
	public void Star_tech_lights_the_last_star_and_the_genius_screen_raises_an_army_star_the_talents_count()
	{
		string screen = OpenBottom("icon_xingling_normal", "\"Crown\"");
		Assert.Contains("\"all attack +20\"", screen);
		Assert.Contains("\"Needs 200 practice\"", screen);
		m_game.Click("button_lingxing_jihuo_normal", 10);
		// The last star lit: the star's note, the practice bar's end, and the genius screen
		// the message box's close opens.
		screen = m_game.WaitFor("\"Lit\"");
		Assert.Equal(1, Sent("0x0202"));
		m_game.Click("button_close_normal", 3);
		screen = m_game.WaitFor("[button_tupo_normal]");
		Assert.Contains("Label (360,30 169x22) \"100/50\"", screen);
		// The first army's rank: none of its ten points lit.
		Assert.DoesNotContain("Label (289,265 13x13) [ui_point1]", screen);
		m_game.Click(149, 203, 3);
		m_game.WaitFor("[button_jihuo_normal]");
		m_game.Click("button_jihuo_normal", 3);
		screen = m_game.WaitFor("Label (354,269 25x25) [ui_point4]");
		Assert.Contains("Label (360,30 169x24) \"250/50\"", screen);
		Assert.Equal(1, Sent("0x035e"));
		m_game.Click("button_close_normal", 3);
		screen = m_game.WaitFor("Label (289,265 13x13) [ui_point1]");

		// The talents: the first storey passed, the second open by the new rank, and what the
		// passed one gives.
		m_game.Click("button_tupo_normal", 3);
		screen = m_game.WaitFor("[ui_zi_ytg]");
		Assert.Contains("Label (527,232 368x97) [ui_guanka_normal1]", screen);
		Assert.Contains("Label (647,141 46x46) \"+10\" [ui_icon_bingli]", screen);
	}

	[Fact]
	public void Refine_exchanges_experience_for_practice_with_silver_and_with_gold()
	{
		m_game.Click("icon_xiaozhushou_normal", 10);
		m_game.Click("phone_icon_lianhun_normal", 3);
		string screen = m_game.WaitFor("[ui_zi_dqzh]");
		int practice = Shown(screen, "Label (403,230 150x30)");
		Assert.Contains("Label (338,433 265x22) \"500/999\"", screen);
		Assert.Contains("Label (575,504 100x24) \"10\"", screen);
		// 50 practice for 100 experience, the practice flying in once exchanged.
		m_game.Click("button_duihuan_normal", 3);
		m_game.WaitFor("Label (403,230 150x30) \"" + (practice + 50) + "\"");
		Assert.Contains("Label (338,433 265x22) \"400/999\"", m_game.Screen());
		// The bar comes down to the experience left: 400 of 999 on its 400 px.
		m_game.WaitFor("Label (314,436 160.2x16) [ui_jindu_lan]");
		Assert.Equal(1, Sent("0x035c"));
		// With gold, confirmed first; the reply's double gives twice the gold exchange's 80.
		m_game.Click("button_jinbi_normal", 10);
		m_game.Click("button_queding_new_normal", 3);
		m_game.WaitFor("Label (403,230 150x30) \"" + (practice + 50 + 160) + "\"");
		Assert.Equal(1, Sent("0x035d"));
	}

	[Fact]
	public void General_book_shows_the_groups_and_a_won_formation_fight_completes_one_with_its_award()
	{
		m_game.Click("icon_xiaozhushou_normal", 20);
		m_game.Click("phone_icon_shenjianglu_normal", 3);
		string screen = m_game.WaitFor("\"Riders\"");
		Assert.Contains("\"attack +10\"", screen);
		Assert.Contains("Label (280,212 130x24) \"Bao\"", screen);
		Assert.DoesNotContain("\"Complete\"", screen);
		// The other page: a finished book, a general not recruited, the award not yet won.
		m_game.Click("button_zijiang_normal", 5);
		screen = m_game.Screen();
		Assert.Contains("\"Lancers\"", screen);
		Assert.Contains("Label (280,116 130x24) \"Done\"", screen);
		Assert.Contains("Label (420,116 130x24) \"Not recruited\"", screen);
		m_game.Click("button_lanjiang_normal", 5);

		// Bao's fight: his formation, then the battle of the reply's report to its win.
		m_game.Click("button_tiaozhan_normal", 3);
		m_game.WaitFor("\"1/1\"");
		m_game.Click("button_tiaozhan_normal", 3);
		m_game.WaitFor("[ui_zhandou_wansheng]");
		Assert.Equal(1, Sent("0x0384"));
		m_game.Click("button_queding_new_normal", 10);
		// Back to the book: the group's award announced, then the group complete.
		m_game.WaitFor("[ui_zi_gongxi]");
		m_game.Click("button_queding2_normal", 3);
		screen = m_game.WaitFor("\"Riders\"");
		Assert.DoesNotContain("[ui_zi_gongxi]", screen);
		Assert.Contains("Label (46,222 220x24) \"Complete\"", screen);
		Assert.Contains("Label (280,116 130x24) \"Done\"", screen);
	}

	[Fact]
	public void General_stars_enter_from_the_upgrade_screen_choose_ten_generals_and_win_the_first_rounds_fight()
	{
		OpenBottom("icon_jiangxinglu_normal", "[button_tiaozhanjxl_normal]");
		m_game.Click("button_tiaozhanjxl_normal", 3);
		m_game.WaitFor("\"0/10\"");
		Assert.Equal(1, Sent("0x070a"));
		// Fewer than ten chosen: the screen's own message, and nothing sent.
		m_game.Click("button_chuzhan_normal", 5);
		m_game.WaitFor("\"Choose ten generals\"");
		m_game.Click("button_close_normal", 10);
		Assert.Equal(0, Sent("0x070c"));
		for (int i = 0; i < 10; i++)
			m_game.Click(116 + 104 * (i % 8), i < 8 ? 209 : 340, 3);
		m_game.WaitFor("\"10/10\"");
		m_game.Click("button_chuzhan_normal", 10);
		// The first round: its number, the chosen generals to place, the challenge.
		string screen = m_game.WaitFor("[ui_number1]");
		Assert.Contains("[button_tiaozhan_normal]", screen);
		Assert.Contains("\"0/8\"", screen);
		Assert.Equal(1, Sent("0x070c"));
		// A general dragged from the chosen onto the field, then the fight of the reply's report
		// won: the second round, and what the general and the public experience gained.
		m_game.Send("drag 96 73 480 300");
		m_game.WaitFor("\"1/8\"");
		m_game.Click("button_tiaozhan_normal", 3);
		m_game.WaitFor("[ui_zhandou_wansheng]");
		Assert.Equal(1, Sent("0x070b"));
		m_game.Click("button_queding_new_normal", 3);
		screen = m_game.WaitFor("[ui_number2]");
		Assert.Contains("\"+50\"", screen);
		Assert.Contains("\"+100\"", screen);
		m_game.Click("button_queding_new_normal", 10);
		m_game.Click("icon_fanhui_normal", 3);
		m_game.WaitFor("[button_tiaozhanjxl_normal]");
	}

	[Fact]
	public void Spirit_trains_to_a_full_rank_and_ranks_up_to_a_new_beast_and_skill()
	{
		string screen = OpenBottom("icon_lingshou_normal", "[button_shanggong_normal]");
		Assert.Contains("\"50/100\"", screen);
		Assert.Contains("\"10 left\"", screen);
		// The beast screen: the beast the spirit has.
		m_game.Click("button_detail_normal", 3);
		Assert.Contains("Label (110,565 60x20) \"Cub\"", m_game.WaitFor("[button_front_normal]"));
		m_game.Click("button_close_normal", 3);
		m_game.WaitFor("[button_shanggong_normal]");
		// A fruit's training fills the rank: the rank-up takes the train button's place.
		m_game.Click("button_shanggong_normal", 3);
		screen = m_game.WaitFor("[button_lvup_normal]");
		Assert.Contains("\"100/100\"", screen);
		Assert.Equal(1, Sent("0x0470"));
		m_game.Click("button_lvup_normal", 3);
		screen = m_game.WaitFor("\"New beast:\"");
		Assert.Contains("\"Drake\"", screen);
		Assert.Contains("\"Flame\"", screen);
		Assert.Equal(1, Sent("0x0473"));
		// Past rank four the second spirit screen: the skills, the dragon balls' fruits.
		m_game.Click("button_queding_new_normal", 3);
		screen = m_game.WaitFor("Label (574,589 78x22) \"3\"");
		Assert.Contains("Label (478,224 172x28) \"Claw\"", screen);
		// The first skill dragged onto the second swaps them (0x471): the first slot shows Bite.
		m_game.Send("drag 549 110 634 110");
		m_game.Click(549, 110, 5);
		m_game.WaitFor("Label (478,224 172x28) \"Bite\"");
		Assert.Equal(1, Sent("0x0471"));
		int gold = Shown(screen, "Label (538.5,18 50x20)");
		m_game.Click("icon_dragonball4_1_unable", 3);
		m_game.WaitFor("Label (574,589 78x22) \"2\"");
		Assert.Equal(1, Sent("0x0187"));
		// The gold roll, confirmed first, pays its 200.
		m_game.Click("ui_jinbi_normal", 5);
		m_game.WaitFor("[button_queding_new_normal]");
		m_game.Click("button_queding_new_normal", 3);
		m_game.WaitFor("Label (538.5,18 50x20) \"" + (gold - 200) + "\"");
		Assert.Equal(1, Sent("0x018a"));
		// The exchange: a skill for its fragments, which the spirit gets and sets.
		m_game.Click("ui_duihuan_normal", 5);
		screen = m_game.WaitFor("\"Sharp claw\"");
		// Its price in fragments, and those held: 5, the dragon ball's 1 and the gold roll's 10.
		Assert.Contains(") \"3 \"", screen);
		Assert.Equal(16, After(screen, "[icon_jinengsuipian]"));
		m_game.Click("ui_duihuan_normal", 3);
		m_game.WaitFor("[ui_zi_lingshou1]");
		Assert.Equal(1, Sent("0x018b"));
		Assert.Equal(1, Sent("0x0189"));
	}
}

// The soul gathering's batch, in a game of its own to keep the class above short.
public class GeneralSoulBatchTests : IClassFixture<StartedGame>
{
	readonly StartedGame m_game;

	public GeneralSoulBatchTests(StartedGame game)
	{
		m_game = game;
		m_game.Home();
	}

	static int Shown(string screen, string label)
	{
		return int.Parse(Regex.Match(screen, Regex.Escape(label) + " \"(\\d+)\"").Groups[1].Value);
	}

	[Fact]
	public void Soul_gathering_batch_shows_for_the_vip_level_and_adds_the_gathered_souls()
	{
		m_game.Click("icon_addBtn_normal", 25);
		m_game.Click("icon_zhaomu_normal", 5);
		m_game.WaitFor("\"Lan\"");
		m_game.Click("button_jianghun_normal", 3);
		string screen = m_game.WaitFor("[button_jiangshen_piliang_normal]");
		int purple = Shown(screen, "Label (147,200 200x46)"), orange = Shown(screen, "Label (147,250 200x46)");
		m_game.Click("button_jiangshen_piliang_normal", 5);
		m_game.Click("button_pljuhun_normal", 5);
		m_game.WaitFor("[button_queding_new_normal]");
		m_game.Click("button_queding_new_normal", 10);
		// The reply's souls in the result, then counting up onto the player's.
		screen = m_game.WaitFor("\"+6\"");
		Assert.Contains("\"+30\"", screen);
		Assert.Contains("game: op 0x020b", m_game.Log());
		m_game.Click("button_queding_new_normal", 5);
		Assert.Contains("Label (147,250 200x46) \"" + (orange + 6) + "\"", m_game.WaitFor("Label (147,200 200x46) \"" + (purple + 30) + "\""));
		m_game.Click("button_guanbi_xiao_normal", 5);
	}
}
