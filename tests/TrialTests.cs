using System.Linq;
using Xunit;

// The trial, the maze, the seal monster, the wood war, the grave and the fairy through the real
// start (world/trial.json, rows/trial.json): the trial's five stages (Wolf Den .. Crow Nest, the
// fourth, Fox Hill, the current one), its level's guards, chest, rapid runs and lord.
public class TrialTests : IClassFixture<StartedGame>
{
	readonly StartedGame m_game;

	public TrialTests(StartedGame game)
	{
		m_game = game;
		m_game.Home();
	}

	int Sent(string op)
	{
		return m_game.Log().Split('\n').Count(l => l.StartsWith("game: op " + op));
	}

	/// <summary>The aide's training button: the trial's stages.</summary>
	string OpenTrial()
	{
		m_game.Click("icon_xiaozhushou_normal", 30);
		m_game.Click("phone_icon_liangong_normal", 30);
		return m_game.WaitFor("\"Fox Hill\"");
	}

	[Fact]
	public void The_trial_shows_its_stages_and_a_stage_fight_clears_it_to_its_chest()
	{
		int loaded = Sent("0x0330");
		string screen = OpenTrial();
		Assert.Equal(loaded + 1, Sent("0x0330"));
		Assert.Contains("Label (47,320 127x22) \"Wolf Den\"", screen);
		Assert.Contains("Label (599,348 127x22) \"Rank 26\"", screen);
		Assert.Contains("Label (613,466 100x22) \"+160\"", screen);
		// Fox Hill's level: its two first guards beaten, the third one's attack mark.
		m_game.Click("ui_newkuang7", 30);
		m_game.WaitFor("[button_shilian_normal]");
		Assert.Contains("game: op 0x0331", m_game.Log());
		m_game.Click(346, 277, 30);
		m_game.Click("button_formation_fight_normal", 30);
		screen = m_game.WaitFor("[button_queding_new_normal]", 30);
		Assert.Contains("Label (558,317 140x18) \"Fox chief\"", screen);
		Assert.Contains("[ui_zhandou_wansheng]", screen);
		Assert.Contains("game: op 0x0334", m_game.Log());
		Assert.Contains("game: op 0x0408", m_game.Log());
		// The fight's experience, then the stage's chest.
		m_game.Click("button_queding_new_normal", 30);
		Assert.Contains("Label (448,302 100x20) \"+160\"", m_game.WaitFor("[ui_exp_min]"));
		m_game.Click("button_queding_new_normal", 30);
		screen = m_game.WaitFor("\"+500\"");
		Assert.Contains("Label (366,349 150x23) \"+2\"", screen);
		Assert.Contains("game: op 0x0335", m_game.Log());
		// Fox Hill is done, Crow Nest the current stage; the level's return leads to the capital.
		m_game.Click("button_queding_new_normal", 30);
		screen = m_game.Screen();
		Assert.Contains("Button (771,95 152x452) [ui_newkuang7]", screen);
		Assert.Contains("Label (613,412 100x88) [ui_baoxiang2]", screen);
		int thrown = m_game.Log().Split('\n').Count(l => l.Contains("Exception"));
		m_game.Click("button_close_normal", 20);
		m_game.Click("icon_fanhui_normal", 60);
		m_game.WaitFor(StartedGame.MainScreen);
		// The level's guards are gone with it: leaving throws nothing.
		Assert.Equal(thrown, m_game.Log().Split('\n').Count(l => l.Contains("Exception")));
	}

	[Fact]
	public void Rapid_runs_clear_the_last_stages_and_the_lord_is_fought()
	{
		OpenTrial();
		int rapid = Sent("0x0337");
		m_game.Click("button_zhijie_normal", 20);
		Assert.Contains("Clear this stage at once with 4 st", m_game.Screen());
		m_game.Click("button_queding_new_normal", 30);
		string screen = m_game.WaitFor("\"+400\"");
		Assert.Contains("Label (448,252 100x20) \"+160\"", screen);
		Assert.Equal(rapid + 1, Sent("0x0337"));
		m_game.Click("button_queding_new_normal", 20);
		// Crow Nest too: the five stages done, the lord's panel.
		m_game.Click("button_zhijie_normal", 20);
		m_game.Click("button_queding_new_normal", 30);
		m_game.WaitFor("\"+400\"");
		m_game.Click("button_queding_new_normal", 20);
		Assert.Equal(rapid + 2, Sent("0x0337"));
		m_game.Click("button_tiaozhan_normal", 30);
		m_game.Click("button_formation_fight_normal", 30);
		screen = m_game.WaitFor("[button_queding_new_normal]", 30);
		Assert.Contains("Label (558,317 140x18) \"Trial lord\"", screen);
		Assert.Contains("game: op 0x0336", m_game.Log());
		// Back in the capital, the lord's fall told.
		m_game.Click("button_queding_new_normal", 60);
		m_game.WaitFor("\"The trial lord is beaten\"");
		m_game.Click("button_close_normal", 20);
	}

	[Fact]
	public void A_locked_stage_is_not_entered()
	{
		OpenTrial();
		int entered = Sent("0x0331");
		// Crow Nest, after the current stage: drawn but no button.
		Assert.Contains("Label (771,95 152x452) [ui_bar4]", m_game.Screen());
		m_game.Click(840, 300, 30);
		Assert.DoesNotContain("[button_shilian_normal]", m_game.Screen());
		Assert.Equal(entered, Sent("0x0331"));
		m_game.Click("button_close_normal", 20);
	}

	/// <summary>Rolls the maze's dice once they take a roll again.</summary>
	void Roll()
	{
		m_game.WaitFor("Button (834,504 76x76) [button_touzi1_normal]", 30);
		m_game.Click("button_touzi1_normal", 30);
	}

	// The maze's rolls are the replies in turn (world/trial.json): the chance, the money god, an
	// enemy and its fight, a shrine and its offering, a fork and the way chosen.
	[Fact]
	public void The_maze_list_enters_a_maze_whose_rolls_land_on_the_chance_the_money_god_an_enemy_a_shrine_and_a_fork()
	{
		int listed = Sent("0x02b2");
		m_game.Click("icon_xiaozhushou_normal", 30);
		// The aide's maze button, clicked off its middle: a capital building stands under that.
		m_game.Click(482, 370, 30);
		string screen = m_game.WaitFor("\"Moss Maze\"");
		Assert.Equal(listed + 1, Sent("0x02b2"));
		Assert.Contains("Label (325,260 200x22) \"Needs level 40\"", screen);
		// The locked Ash Maze is not entered.
		int entered = Sent("0x02b0");
		m_game.Click(400, 250, 30);
		Assert.Equal(entered, Sent("0x02b0"));
		m_game.Click(400, 130, 30);
		screen = m_game.WaitFor("[button_touzi1_normal]");
		Assert.Equal(entered + 1, Sent("0x02b0"));
		Assert.Contains("Label (536,13 114x22) \"20/20\"", screen);
		Assert.Contains("Label (919,350 50x50) \"2\"", screen);
		Assert.DoesNotContain("[ui_biaozhun_normal]", screen);
		// A roll of three lands on the chance, which gives silver.
		int acted = Sent("0x02b1");
		m_game.Click("button_touzi1_normal", 30);
		screen = m_game.WaitFor("\"Stepped on the Chance\"");
		Assert.Contains("Label (536,13 114x22) \"19/20\"", screen);
		Assert.Equal(acted + 1, Sent("0x02b1"));
		m_game.WaitFor("\"Got Silver x500\"");
		Roll();
		m_game.WaitFor("\"Got Silver x250\"", 40);
		// An enemy: his formation, whose fight (action 4) plays its report through the battle and
		// back to the maze and the fight's silver.
		Roll();
		m_game.WaitFor("[button_formation_fight_normal]");
		acted = Sent("0x02b1");
		m_game.Click("button_formation_fight_normal", 60);
		m_game.WaitFor("\"moss wolves\"");
		Assert.Contains("[ui_zhandou_wansheng]", m_game.WaitFor("[button_queding_new_normal]", 30));
		Assert.Equal(acted + 1, Sent("0x02b1"));
		m_game.Click("button_queding_new_normal", 60);
		m_game.WaitFor("\"Got Silver x300\"", 30);
		// A shrine: its offerings; the dearer one, more gold than the tester has, is refused and
		// nothing is sent; the other (action 13) gives the stones for the silver.
		Roll();
		screen = m_game.WaitFor("[button_ptjibai_normal]");
		Assert.Contains("\"Bao keeps the shrine\"", screen);
		Assert.Contains("\"10 x10k\"", screen);
		acted = Sent("0x02b1");
		m_game.Click("button_gjjibai_normal");
		m_game.WaitFor("\"Too little to offer\"");
		m_game.Click("button_close_normal");
		Assert.Equal(acted, Sent("0x02b1"));
		m_game.Click("button_ptjibai_normal");
		m_game.WaitFor("\"Make this offering?\"");
		m_game.Click(386, 358, 30);
		m_game.WaitFor("\"Gave Silver x1000 for Enchant x5\"", 30);
		Assert.Equal(acted + 1, Sent("0x02b1"));
		// A fork: its left way's arrow (on the horizon ahead) chosen (action 3) walks on to silver.
		Roll();
		m_game.WaitFor("Label (536,13 114x22) \"15/20\"");
		m_game.Run(60);
		acted = Sent("0x02b1");
		m_game.Click(480, 43, 30);
		m_game.WaitFor("\"Got Silver x200\"", 30);
		Assert.Equal(acted + 1, Sent("0x02b1"));
		m_game.WaitFor("Button (678,564 64x64) [icon_fanhui_normal]");
		// The return leads to the capital.
		m_game.Click("icon_fanhui_normal", 60);
		m_game.WaitFor("[phone_icon_xunyou_normal]");
		m_game.Click("button_close_normal", 20);
		m_game.WaitFor(StartedGame.MainScreen);
	}
	[Fact]
	public void The_wood_war_shows_its_ranks_and_a_fight_ends_on_its_result_screen()
	{
		int info = Sent("0x0264");
		m_game.Click("icon_xiaozhushou_normal", 30);
		m_game.Click("phone_icon_muren_normal", 30);
		string screen = m_game.WaitFor("[button_kaishi_normal]");
		Assert.Equal(info + 1, Sent("0x0264"));
		Assert.Contains("Label (58,477 150x20) \"第2层(12级)\"", screen);
		Assert.Contains("Label (254,414 102x50) \"14\"", screen);
		Assert.Contains("Label (300,480 73x26) \"5200\"", screen);
		Assert.Contains("Label (642,474 100x20) \"第3名\"", screen);
		Assert.Contains("Label (570,103 135x20) \"Ivo\"", screen);
		// The fight plays, then the wood war's result: kills, damage, losses and waves.
		m_game.Click("button_kaishi_normal", 30);
		screen = m_game.WaitFor("[ui_zi13]", 30);
		Assert.Contains("game: op 0x0265", m_game.Log());
		Assert.Contains("game: op 0x0408", m_game.Log());
		Assert.Contains("Label (322,243 86x80) \"17\"", screen);
		Assert.Contains("Label (541,286 106x23) \"6100\"", screen);
		Assert.Contains("Label (541,337 106x23) \"48\"", screen);
		Assert.Contains("Label (357,384 27x22) \"3\"", screen);
		// Back in the capital the wood war opens again with its info asked anew.
		m_game.Click("button_queding_new_normal", 60);
		m_game.WaitFor("[button_kaishi_normal]", 30);
		Assert.Equal(info + 2, Sent("0x0264"));
		m_game.Click("button_close_normal", 20);
		m_game.WaitFor(StartedGame.MainScreen);
	}
	[Fact]
	public void The_wood_war_fast_completion_shows_its_result_and_the_reward_is_claimed()
	{
		m_game.Click("icon_xiaozhushou_normal", 30);
		m_game.Click("phone_icon_muren_normal", 30);
		m_game.WaitFor("[button_kuaisu_normal]");
		// The first reply finishes the last challenge level: after its result the message that no
		// level is left, then the window with its info asked anew.
		m_game.Click("button_kuaisu_normal", 30);
		m_game.WaitFor("[ui_zi13]");
		int asked = Sent("0x0264");
		m_game.Click("button_queding_new_normal", 30);
		m_game.WaitFor("Button (460,264 76x76) [button_close_normal]");
		m_game.Click(498, 302, 40);
		m_game.WaitFor("[button_kuaisu_normal]");
		Assert.Equal(asked + 1, Sent("0x0264"));
		m_game.Click("button_kuaisu_normal", 30);
		string screen = m_game.WaitFor("[ui_zi13]");
		Assert.Equal(2, Sent("0x0268"));
		Assert.Contains("Label (322,243 86x80) \"25\"", screen);
		Assert.Contains("Label (541,337 106x23) \"60\"", screen);
		// All turns used; the reward can be taken now.
		m_game.Click("button_queding_new_normal", 30);
		screen = m_game.WaitFor("[button_lingqu2_normal]");
		Assert.Contains("Label (355,473 227x20) \"25斩(8800伤害)\"", screen);
		int info = Sent("0x0264");
		m_game.Click("button_lingqu2_normal", 30);
		screen = m_game.WaitFor("\"+300\"");
		Assert.Contains("Label (438,289 150x23) \"Silver\"", screen);
		Assert.Contains("game: op 0x0266", m_game.Log());
		// The info asked again: the fight button back.
		m_game.Click("button_queding_new_normal", 30);
		m_game.WaitFor("[button_kaishi_normal]");
		Assert.Equal(info + 1, Sent("0x0264"));
		m_game.Click("button_close_normal", 20);
		m_game.WaitFor(StartedGame.MainScreen);
	}
}

// The grave (world/trial.json, rows/trial.json): the Old grave done, its chest room open; the
// Ghoul grave open at level 20, its ghouls 1-2 beaten; the Deep grave locked to level 40. The
// chest room's jobs fill and empty the one pocket in turn, so they run in the order written.
[TestCaseOrderer("EquipmentTests+InWrittenOrder", "Tests")]
public class GraveTests : IClassFixture<StartedGame>
{
	readonly StartedGame m_game;

	public GraveTests(StartedGame game)
	{
		m_game = game;
		m_game.Home();
	}

	/// <summary>The chest room's silver.</summary>
	static int Silver(string screen)
	{
		string line = screen.Split('\n').First(l => l.StartsWith("Label (92,90 150x25.5) "));
		return int.Parse(line.Split('"')[1]);
	}

	[Fact]
	public void A_grave_is_chosen_and_its_next_ghoul_is_fought()
	{
		m_game.Click("icon_xiaozhushou_normal", 30);
		m_game.Click("phone_icon_tanbao_normal", 30);
		string screen = m_game.WaitFor("[button_tiaozhan_normal]");
		Assert.Contains("game: op 0x0343", m_game.Log());
		Assert.Contains("[button_wabao_normal]", screen);
		Assert.Contains("Label (554,506 22x22) \"20\"", screen);
		// The Deep grave: its level mask, no challenge of its own.
		Assert.Contains("Label (708,504 106x26) [ui_di4]", screen);
		Assert.Contains("Label (760,506 22x22) \"40\"", screen);
		m_game.Click("button_tiaozhan_normal", 30);
		screen = m_game.WaitFor("[icon_fangqi_normal]", 30);
		Assert.Contains("game: op 0x0341", m_game.Log());
		// 800 of the grave's 1000 soldiers left; the third ghoul's attack mark.
		Assert.Contains("Texture (518,43 98.4x10) [ui_jindu_lv]", screen);
		Assert.Contains("[ui_icon5]", screen);
		string[] mark = screen.Split('\n').First(l => l.StartsWith("Button (") && l.EndsWith(" 79x72)")).Split('(', ',', ' ');
		m_game.Click(float.Parse(mark[2]) + 39, float.Parse(mark[3]) + 36, 30);
		m_game.Click("button_formation_fight_normal", 30);
		screen = m_game.WaitFor("[button_queding_new_normal]", 30);
		Assert.Contains("Label (558,317 140x18) \"Ghoul 3\"", screen);
		Assert.Contains("[ui_zhandou_wansheng]", screen);
		Assert.Contains("game: op 0x0342", m_game.Log());
		Assert.Contains("game: op 0x0408", m_game.Log());
		// The silver got, then the grave again with the fight's 120 soldiers spent.
		m_game.Click("button_queding_new_normal", 30);
		screen = m_game.WaitFor("\"+700\"");
		Assert.Contains("Label (438,289 150x23) \"Silver\"", screen);
		m_game.Click("button_queding_new_normal", 30);
		screen = m_game.WaitFor("Button (886,567 64x64) [icon_fanhui_normal]");
		Assert.Contains("Texture (518,43 83.6x10) [ui_jindu_lv]", screen);
		// The return leads to the capital, the grave screen opened again.
		m_game.Click("icon_fanhui_normal", 60);
		m_game.WaitFor("[button_tiaozhan_normal]", 30);
		m_game.Click("button_close_normal", 20);
		m_game.WaitFor(StartedGame.MainScreen);
	}

	[Fact]
	public void Giving_up_a_grave_leads_back_to_the_grave_screen()
	{
		m_game.Click("icon_xiaozhushou_normal", 30);
		m_game.Click("phone_icon_tanbao_normal", 30);
		m_game.WaitFor("[button_tiaozhan_normal]");
		m_game.Click("button_tiaozhan_normal", 30);
		m_game.WaitFor("Button (886,503 64x64) [icon_fangqi_normal]", 30);
		int surrendered = m_game.Log().Split('\n').Count(l => l.StartsWith("game: op 0x034d"));
		int loaded = m_game.Log().Split('\n').Count(l => l.StartsWith("game: op 0x0343"));
		m_game.Click("icon_fangqi_normal", 20);
		Assert.Contains("\"Give up this grave?\"", m_game.Screen());
		m_game.Click(386, 358, 60);
		// The capital, the grave screen opened again with its graves asked anew.
		m_game.WaitFor("[button_tiaozhan_normal]", 30);
		Assert.Equal(surrendered + 1, m_game.Log().Split('\n').Count(l => l.StartsWith("game: op 0x034d")));
		Assert.Equal(loaded + 1, m_game.Log().Split('\n').Count(l => l.StartsWith("game: op 0x0343")));
		m_game.Click("button_close_normal", 20);
		m_game.WaitFor(StartedGame.MainScreen);
	}

	[Fact]
	public void The_chest_room_of_a_done_grave_opens_its_next_chest_into_the_pocket()
	{
		m_game.Click("icon_xiaozhushou_normal", 30);
		m_game.Click("phone_icon_tanbao_normal", 30);
		m_game.WaitFor("[button_wabao_normal]");
		m_game.Click("button_wabao_normal", 30);
		string screen = m_game.WaitFor("[button_quanshi_normal]", 30);
		// The first chest's key; the pocket empty.
		Assert.Contains("Button (159.9,241.2 79x72)", screen);
		Assert.DoesNotContain("56x56) [money]", screen);
		int silver = Silver(screen);
		int opened = m_game.Log().Split('\n').Count(l => l.StartsWith("game: op 0x034e"));
		m_game.Click(199, 277, 30);
		// The reply's silver in the pocket, the chest's 500 paid, the key on the second chest.
		screen = m_game.WaitFor("Box (187.5,416 56x56) [money]");
		Assert.Equal(opened + 1, m_game.Log().Split('\n').Count(l => l.StartsWith("game: op 0x034e")));
		Assert.Equal(silver - 500, Silver(screen));
		Assert.Contains("Button (285.9,241.2 79x72)", screen);
		Assert.DoesNotContain("Button (159.9,241.2 79x72)", screen);
		// The return leads to the capital.
		m_game.Click("icon_fanhui_normal", 60);
		m_game.WaitFor(StartedGame.MainScreen, 30);
	}

	/// <summary>The pocket's items.</summary>
	static int Pocket(string screen)
	{
		return screen.Split('\n').Count(l => l.EndsWith(" 56x56) [money]"));
	}

	static int Count(string log, string op)
	{
		return log.Split('\n').Count(l => l.StartsWith("game: op " + op));
	}

	string ChestRoom()
	{
		m_game.Click("icon_xiaozhushou_normal", 30);
		m_game.Click("phone_icon_tanbao_normal", 30);
		m_game.WaitFor("[button_wabao_normal]");
		m_game.Click("button_wabao_normal", 30);
		return m_game.WaitFor("[button_quanshi_normal]", 30);
	}

	[Fact]
	public void The_great_chest_is_paid_in_gold_and_fills_the_pocket()
	{
		string screen = ChestRoom();
		int pocket = Pocket(screen);
		// The great chest's key: its price asked first.
		m_game.Click(829, 277, 20);
		Assert.Contains("\"Pay 200 gold? ", m_game.Screen());
		m_game.Click("button_queding_new_normal", 60);
		// The reply's five silver piles in the pocket, the 200 gold paid.
		screen = m_game.WaitFor("Label (290,90 150x25.5) \"49800\"");
		Assert.Equal(pocket + 5, Pocket(screen));
		Assert.Contains("game: op 0x035b", m_game.Log());
		m_game.Click("icon_fanhui_normal", 60);
		m_game.WaitFor(StartedGame.MainScreen, 30);
	}

	[Fact]
	public void A_full_pocket_takes_no_great_chest()
	{
		string screen = ChestRoom();
		Assert.Equal(6, Pocket(screen));
		int sent = Count(m_game.Log(), "0x035b");
		m_game.Click(829, 277, 20);
		m_game.Click("button_queding_new_normal", 30);
		// The client's own message; nothing sent.
		Assert.Contains("\"The pocket is full\"", m_game.Screen());
		Assert.Equal(sent, Count(m_game.Log(), "0x035b"));
		m_game.Click("button_close_normal", 20);
		m_game.Click("icon_fanhui_normal", 60);
		m_game.WaitFor(StartedGame.MainScreen, 30);
	}

	[Fact]
	public void A_pocket_item_is_disenchanted_into_the_reply_s_shards()
	{
		string screen = ChestRoom();
		int pocket = Pocket(screen);
		Assert.Contains("Label (92,43.5 114x25.5) \"150\"", screen);
		m_game.Click("button_chaijie_normal", 30);
		// The item gone, the reply's 30 gem shards got.
		screen = m_game.WaitFor("Label (92,43.5 114x25.5) \"180\"");
		Assert.Equal(pocket - 1, Pocket(screen));
		Assert.Contains("game: op 0x0350", m_game.Log());
		m_game.Click("icon_fanhui_normal", 60);
		m_game.WaitFor(StartedGame.MainScreen, 30);
	}

	[Fact]
	public void Loot_all_empties_the_pocket_into_the_silver()
	{
		string screen = ChestRoom();
		Assert.True(Pocket(screen) > 0);
		int silver = Silver(screen);
		m_game.Click("button_quanshi_normal", 30);
		// The pocket's silver (the chest's 900, the great chest's 200 to 500) credited.
		screen = m_game.WaitFor("Label (92,90 150x25.5) \"" + (silver + 2300) + "\"");
		Assert.Equal(0, Pocket(screen));
		Assert.Contains("game: op 0x0351", m_game.Log());
		m_game.Click("icon_fanhui_normal", 60);
		m_game.WaitFor(StartedGame.MainScreen, 30);
	}
}

// The seal monster (world/trial.json, rows/trial.json): the player info's ring of three, the Imp
// beaten, the Ogre and the Wraith left, the experience bonus at its first step (10%); the tester's
// VIP 4 kills all at once and refreshes the ring. The jobs change the one ring in turn, so they run
// in the order written.
[TestCaseOrderer("EquipmentTests+InWrittenOrder", "Tests")]
public class SealMonsterTests : IClassFixture<StartedGame>
{
	readonly StartedGame m_game;

	public SealMonsterTests(StartedGame game)
	{
		m_game = game;
		m_game.Home();
	}

	static int Marks(string screen)
	{
		return screen.Split('\n').Count(l => l.EndsWith("[ui_icon5]"));
	}

	[Fact]
	public void The_ring_shows_its_monsters_and_a_fight_won_raises_the_bonus()
	{
		m_game.Click("icon_xiaozhushou_normal", 30);
		m_game.Click("phone_icon_xunlian_normal", 30);
		string screen = m_game.WaitFor("Label (127,148 60x20) \"10%\"", 30);
		Assert.Equal(2, Marks(screen));
		// The Ogre's attack mark: its formation, then the fight.
		m_game.Click(325, 277, 30);
		m_game.Click("button_formation_fight_normal", 30);
		screen = m_game.WaitFor("[button_queding_new_normal]", 30);
		Assert.Contains("Label (558,317 140x18) \"Ogre\"", screen);
		Assert.Contains("[ui_zhandou_wansheng]", screen);
		Assert.Contains("game: op 0x0368", m_game.Log());
		Assert.Contains("game: op 0x0408", m_game.Log());
		// The reply's experience, then the ring with the Ogre beaten and the bonus at 20%.
		m_game.Click("button_queding_new_normal", 30);
		m_game.WaitFor("Label (448,302 100x20) \"+250\"");
		m_game.Click("button_queding_new_normal", 30);
		screen = m_game.WaitFor("Button (886,567 64x64) [icon_fanhui_normal]");
		Assert.Contains("Label (127,148 60x20) \"20%\"", screen);
		Assert.Equal(1, Marks(screen));
		// The return leads to the capital.
		m_game.Click("icon_fanhui_normal", 60);
		m_game.WaitFor(StartedGame.MainScreen, 30);
	}

	[Fact]
	public void Kill_all_beats_the_monsters_left_for_the_reply_s_experience()
	{
		m_game.Click("icon_xiaozhushou_normal", 30);
		m_game.Click("phone_icon_xunlian_normal", 30);
		string screen = m_game.WaitFor("[button_miaosha_normal]", 30);
		Assert.Contains("\"Kill the ring\"", screen);
		Assert.True(Marks(screen) > 0);
		m_game.Click("button_miaosha_normal", 30);
		// The reply's experience, then every monster beaten, the bonus at the reply's step (30%)
		// and the free refresh in the kill's place.
		screen = m_game.WaitFor("Label (448,302 100x20) \"+60\"");
		Assert.Contains("game: op 0x0370", m_game.Log());
		m_game.Click("button_queding_new_normal", 30);
		screen = m_game.WaitFor("Button (413,332 76x76) [button_zhaohuan_normal]");
		Assert.Contains("Label (127,148 60x20) \"30%\"", screen);
		Assert.Equal(0, Marks(screen));
		m_game.Click("icon_fanhui_normal", 60);
		m_game.WaitFor(StartedGame.MainScreen, 30);
	}

	[Fact]
	public void A_free_refresh_brings_the_reply_s_ring()
	{
		m_game.Click("icon_xiaozhushou_normal", 30);
		m_game.Click("phone_icon_xunlian_normal", 30);
		string screen = m_game.WaitFor("Button (413,332 76x76) [button_zhaohuan_normal]", 30);
		// One free refresh left.
		Assert.Contains("Label (495,474 37x22) \"1\"", screen);
		m_game.Click("button_zhaohuan_normal", 90);
		// The reply's three monsters, none beaten: kill all again.
		screen = m_game.WaitFor("[button_miaosha_normal]");
		Assert.Contains("game: op 0x0369", m_game.Log());
		Assert.Equal(3, Marks(m_game.WaitFor("[ui_icon5]")));
		m_game.Click("icon_fanhui_normal", 60);
		m_game.WaitFor(StartedGame.MainScreen, 30);
	}
}

// The fairy (world/trial.json, rows/trial.json): the general fairies hold the Fox fairy, its two
// troops' medals (gold on one, silver and bronze on both), its silver chest not yet taken.
public class FairyTests : IClassFixture<StartedGame>
{
	readonly StartedGame m_game;

	public FairyTests(StartedGame game)
	{
		m_game = game;
		m_game.Home();
	}

	[Fact]
	public void The_fairy_lists_its_medals_and_a_medal_chest_is_taken()
	{
		m_game.Click("icon_addBtn_normal", 30);
		m_game.Click("icon_huanjing_normal", 30);
		string screen = m_game.WaitFor("[ui_zi_xz]");
		// The general fairies: half their gold medals, all their silver and bronze.
		Assert.Contains("Label (456,353 80x36) \"50%\"", screen);
		Assert.Contains("Label (456,405 80x36) \"100%\"", screen);
		// The tale fairies hold none: their button is drawn disabled and opens nothing.
		Assert.Contains("Box (23,86 76x76) [ui_huanjing_normal]", screen);
		m_game.Click(61, 124, 20);
		Assert.DoesNotContain("[ui_newkuang11]", m_game.Screen());
		m_game.Click(374, 124, 20);
		screen = m_game.WaitFor("[ui_newkuang11]");
		Assert.Contains("Label (746,184 10x22) \"1\"", screen);
		Assert.Contains("Label (667,184 10x22) \"2\"", screen);
		// The silver chest: its silver got, then the bronze chest next.
		int sent = m_game.Log().Split('\n').Count(l => l.StartsWith("game: op 0x040b"));
		m_game.Click("button_yin_normal", 30);
		screen = m_game.WaitFor("Label (438,309 150x23) \"+400\"");
		Assert.Contains("Label (438,289 150x23) \"Silver\"", screen);
		Assert.Equal(sent + 1, m_game.Log().Split('\n').Count(l => l.StartsWith("game: op 0x040b")));
		m_game.Click("button_queding_new_normal", 30);
		screen = m_game.WaitFor("[button_tong_normal]");
		Assert.DoesNotContain("[button_yin_normal]", screen);
		// Closed back to the kinds of fairies, then to the main screen.
		m_game.Click("button_close_normal", 20);
		m_game.WaitFor("[ui_zi_xz]");
		m_game.Click("button_close_normal", 20);
		m_game.WaitFor(StartedGame.MainScreen);
	}

	/// <summary>The general fairies' Fox fairy entered from the bottom menu's fairy list: its
	/// level, its chests and its return.</summary>
	string EnterFoxFairy()
	{
		m_game.Click("icon_addBtn_normal", 30);
		m_game.Click("icon_huanjing_normal", 30);
		m_game.WaitFor("[ui_zi_xz]");
		m_game.Click(374, 124, 20);
		m_game.WaitFor("[ui_newkuang11]");
		m_game.Click(300, 160, 60);
		return m_game.WaitFor("Button (886,567 64x64) [icon_fanhui_normal]");
	}

	/// <summary>The level's return: the capital, the fairy list opened again, closed.</summary>
	void ReturnToCapital()
	{
		m_game.WaitFor("Button (886,567 64x64) [icon_fanhui_normal]");
		m_game.Click("icon_fanhui_normal", 60);
		m_game.WaitFor("[ui_zi_xz]");
		m_game.Click("button_close_normal", 20);
		m_game.WaitFor(StartedGame.MainScreen);
	}

	[Fact]
	public void The_fox_fairy_level_replays_its_fox_maid_to_her_medals_and_returns_to_the_capital()
	{
		int entered = m_game.Log().Split('\n').Count(l => l.StartsWith("game: op 0x0401"));
		string screen = EnterFoxFairy();
		Assert.Contains("Box (565,5 199x24) [fairy_zi_501]", screen);
		Assert.Equal(entered + 1, m_game.Log().Split('\n').Count(l => l.StartsWith("game: op 0x0401")));
		// The Fox maid, beaten with her three medals, is fought again.
		m_game.Click(312, 325, 30);
		screen = m_game.WaitFor("\"Fox maid(soldier)\"");
		Assert.Contains("Box (634,316 64x64) [ui_huizhang6]", screen);
		m_game.Click("button_zaizhan_normal", 40);
		m_game.Click("button_formation_fight_normal", 60);
		screen = m_game.WaitFor("[button_queding_new_normal]", 30);
		Assert.Contains("Label (558,317 140x18) \"Fox maid\"", screen);
		Assert.Contains("[ui_zhandou_wansheng]", screen);
		Assert.Contains("game: op 0x0402", m_game.Log());
		// The fairy's medals screen in place of the result's awards.
		m_game.Click("button_queding_new_normal", 40);
		screen = m_game.WaitFor("[ui_zi_gx]");
		Assert.Contains("Box (316,364.5 51x72) [ui_huizhang6]", screen);
		Assert.Contains("Box (316,168.5 51x72) [ui_huizhang4]", screen);
		m_game.Click("button_queding_new_normal", 40);
		ReturnToCapital();
	}

	[Fact]
	public void The_fairy_levels_gold_chest_is_refused_before_its_gold_medal()
	{
		EnterFoxFairy();
		int sent = m_game.Log().Split('\n').Count(l => l.StartsWith("game: op 0x040b"));
		m_game.Click("button_jin_normal", 20);
		Assert.Contains("\"Earn the Gold medal first.\"", m_game.Screen());
		Assert.Equal(sent, m_game.Log().Split('\n').Count(l => l.StartsWith("game: op 0x040b")));
		m_game.Click("button_close_normal", 20);
		ReturnToCapital();
	}
}
