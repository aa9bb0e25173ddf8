using System.Linq;
using Xunit;

// The campaign through the real start: the Campaign button's level (Hill Pass, its stages
// Scout and the locked Chief, world/campaign.json), a stage's troop and reports, its chest, the
// fight to its awards, the boss's fight to the chapter clear, the chapters and their reset, the
// anecdotes.
public class CampaignTests : IClassFixture<StartedGame>
{
	readonly StartedGame m_game;

	public CampaignTests(StartedGame game)
	{
		m_game = game;
		m_game.Home();
		// The campaign level's own main screen (its Chapters button) goes back to the capital.
		if (m_game.Screen().Contains("[icon_guanka_normal]")) LeaveToCapital();
	}

	static int Count(string log, string op)
	{
		return log.Split('\n').Count(l => l.StartsWith("game: op " + op));
	}

	/// <summary>Clicks a button of the right bar, opening the bar first if it is shut (its
	/// buttons drawn at no size).</summary>
	internal static void RightBar(StartedGame game, string icon, int frames)
	{
		string line = game.Screen().Split('\n').LastOrDefault(l => l.EndsWith("[" + icon + "]"));
		if (line == null || line.Contains(" 0x0)")) game.Click("icon_addBtn_normal", 40);
		game.Click(icon, frames);
	}

	/// <summary>The campaign level from the capital's Campaign button (the bottom menu's right
	/// bar).</summary>
	void EnterCampaign()
	{
		RightBar(m_game, "icon_zhengzhan_normal", 60);
		m_game.WaitFor("[button_chongzhi_normal]");
	}

	/// <summary>The troop model a click on the map hits: Scout, Chief.</summary>
	void ClickTroop(int troop)
	{
		m_game.Click(troop == 1 ? 312 : 645, 325, 30);
	}

	/// <summary>The level's Capital button goes back to the capital's main screen.</summary>
	void LeaveToCapital()
	{
		RightBar(m_game, "icon_zhucheng_normal", 60);
		m_game.WaitFor(StartedGame.MainScreen);
	}

	[Fact]
	public void The_campaign_button_opens_the_stages_a_stage_shows_its_troop_and_leaving_returns_to_the_capital()
	{
		int entered = Count(m_game.Log(), "0x0401");
		RightBar(m_game, "icon_zhengzhan_normal", 30);
		m_game.WaitFor("\"Hill Pass\"");
		Assert.Equal(entered + 1, Count(m_game.Log(), "0x0401"));
		ClickTroop(1);
		string screen = m_game.WaitFor("\"Scout(soldier)\"");
		Assert.Contains("\"level 5\"", screen);
		m_game.Click("button_guanbi_xiao_normal", 20);
		LeaveToCapital();
		Assert.DoesNotContain("\"Scout(soldier)\"", m_game.Screen());
	}

	[Fact]
	public void A_stage_shows_its_reports()
	{
		EnterCampaign();
		ClickTroop(1);
		m_game.Click("button_djxx_zhanbao_normal", 30);
		string screen = m_game.WaitFor("\"Ann\"");
		Assert.Contains("Label (151,121 110x32) \"Bo\"", screen);
		Assert.Contains("Label (151,438 110x32) \"Lin\"", screen);
		Assert.Contains("\"30\"", screen);
		Assert.Contains("game: op 0x0405", m_game.Log());
		// Closing the reports closes the troop's screen with them.
		m_game.Click("button_close_normal", 20);
		LeaveToCapital();
	}

	[Fact]
	public void The_chapters_chest_shows_what_it_holds()
	{
		EnterCampaign();
		m_game.Click(480, 280, 30);
		string screen = m_game.WaitFor("[button_zhengzhan_baoxiang_di]");
		Assert.Contains("\"Silver\"", screen);
		Assert.Contains("\"x500\"", screen);
		m_game.Click("button_guanbi_xiao_normal", 20);
		LeaveToCapital();
	}

	[Fact]
	public void Fighting_a_stage_plays_its_report_to_the_awards_and_the_next_stage_its_boss_clears_the_chapter()
	{
		EnterCampaign();
		int ended = Count(m_game.Log(), "0x0408");
		ClickTroop(1);
		m_game.Click("button_gongji_normal", 40);
		m_game.Click("button_formation_fight_normal", 60);
		string screen = m_game.WaitFor("\"/240\"");
		Assert.Contains("\"bandits\"", screen);
		// The report plays to its end, whose battle end request (0x408) opens the result.
		screen = m_game.WaitFor("[button_queding_new_normal]", 30);
		Assert.Contains("Label (558,345 140x34) \"240\"", screen);
		Assert.Contains("[ui_zhandou_wansheng]", screen);
		Assert.Equal(ended + 1, Count(m_game.Log(), "0x0408"));
		Assert.Contains("game: op 0x0402", m_game.Log());
		// Back on the map the result's awards: its experience and silver.
		m_game.Click("button_queding_new_normal", 30);
		screen = m_game.WaitFor("\"Silver\"");
		Assert.Contains("Label (448,252 100x20) \"+120\"", screen);
		Assert.Contains("Label (438,349 150x23) \"+300\"", screen);
		m_game.Click("button_queding_new_normal", 60);
		// The next stage, locked before, can be fought now: the chapter's boss, whose own fight and
		// battle end name him; his fall clears the chapter, whose next chapter enters the one the
		// server names.
		ClickTroop(2);
		m_game.WaitFor("\"Chief(boss)\"");
		m_game.Click("button_gongji_normal", 40);
		m_game.Click("button_formation_fight_normal", 60);
		Assert.Contains("\"chief's men\"", m_game.WaitFor("\"/240\""));
		m_game.WaitFor("[button_queding_new_normal]", 30);
		Assert.Equal(ended + 2, Count(m_game.Log(), "0x0408"));
		m_game.Click("button_queding_new_normal", 30);
		Assert.Contains("Label (438,349 150x23) \"+400\"", m_game.WaitFor("\"+400\""));
		m_game.Click("button_queding_new_normal", 60);
		screen = m_game.WaitFor("[button_djxx_xinzhangjie_normal]");
		Assert.Contains("[ui_gongxi]", screen);
		int entered = Count(m_game.Log(), "0x0401");
		m_game.Click("button_djxx_xinzhangjie_normal", 60);
		m_game.WaitFor("[button_chongzhi_normal]");
		Assert.Equal(entered + 1, Count(m_game.Log(), "0x0401"));
		LeaveToCapital();
	}

	[Fact]
	public void A_locked_stage_is_only_viewed_and_not_fought()
	{
		EnterCampaign();
		int fought = Count(m_game.Log(), "0x0402");
		ClickTroop(2);
		string screen = m_game.WaitFor("\"Chief(boss)\"");
		Assert.DoesNotContain("[button_gongji_normal]", screen);
		m_game.Click("button_chakan_normal", 40);
		screen = m_game.WaitFor("[button_formation_save_normal]");
		Assert.DoesNotContain("[button_formation_fight_normal]", screen);
		Assert.Equal(fought, Count(m_game.Log(), "0x0402"));
		m_game.Click("button_close_normal", 30);
		LeaveToCapital();
	}

	[Fact]
	public void The_chapters_list_their_progress_and_a_reset_clears_it()
	{
		EnterCampaign();
		RightBar(m_game, "icon_guanka_normal", 30);
		string screen = m_game.WaitFor("\"Lake Shore\"");
		Assert.Contains("\"Ford\"", screen);
		Assert.Contains("\"Hill Pass\"", screen);
		Assert.DoesNotContain("Label (174,324 36x23) \"0\"", screen);
		// Lake Shore's reset, confirmed.
		m_game.Click(812, 285, 20);
		Assert.Contains("\"Reset this chapter?\"", m_game.Screen());
		m_game.Click(386, 358, 30);
		m_game.WaitFor("Label (174,324 36x23) \"0\"");
		Assert.Contains("game: op 0x0403", m_game.Log());
		m_game.Click("button_close_normal", 20);
		LeaveToCapital();
	}
}

// The anecdotes through the real start: the bottom menu's anecdote button lists the tales with
// their records (0x40A); a tale (the Old Mill, its hero stage) opens in the Anecdote level, whose
// mode choice starts it again; its fight needs a hero try, bought when none is left (0x35).
public class AnecdoteTests : IClassFixture<StartedGame>
{
	readonly StartedGame m_game;

	public AnecdoteTests(StartedGame game)
	{
		m_game = game;
		m_game.Home();
	}

	/// <summary>The anecdote list from the capital's right bar, its tale opened.</summary>
	string EnterTale()
	{
		CampaignTests.RightBar(m_game, "icon_tiaozhan_normal", 30);
		m_game.WaitFor("\"Old miller\"");
		m_game.Click(60, 120, 30);
		return m_game.WaitFor("\"Old Mill hero\"");
	}

	/// <summary>The level's return goes back to the capital, where the list opens again.</summary>
	void ReturnToCapital()
	{
		m_game.Click("icon_fanhui_normal", 60);
		m_game.WaitFor("\"Old miller\"");
		m_game.Click("button_close_normal", 20);
	}

	[Fact]
	public void The_tales_list_their_records_and_a_chosen_mode_starts_the_tale()
	{
		CampaignTests.RightBar(m_game, "icon_tiaozhan_normal", 30);
		string screen = m_game.WaitFor("\"Old miller\"");
		// The fastest and the best of the records' reply.
		Assert.Contains("Label (519,175 140x24) \"Bo\"", screen);
		Assert.Contains("Label (756,175 140x24) \"Lin\"", screen);
		Assert.Contains("game: op 0x040a", m_game.Log());
		int entered = m_game.Log().Split('\n').Count(l => l.StartsWith("game: op 0x0401"));
		m_game.Click(60, 120, 30);
		screen = m_game.WaitFor("\"Old Mill hero\"");
		Assert.Contains("Label (88,140 120x20) \"Bo\"", screen);
		// The mode choice: the elite or the hero stage, the hero one chosen.
		m_game.Click("button_xuanzenandu_normal", 30);
		screen = m_game.WaitFor("[button_kaishitiaozhan_normal]");
		Assert.Contains("[ui_zi_jingying]", screen);
		Assert.Contains("Box (531.5,268 48x48) [button_select_onnormal]", screen);
		m_game.Click("button_kaishitiaozhan_normal", 60);
		m_game.WaitFor("\"Old Mill hero\"");
		Assert.Equal(entered + 2, m_game.Log().Split('\n').Count(l => l.StartsWith("game: op 0x0401")));
		ReturnToCapital();
	}

	[Fact]
	public void With_no_hero_try_left_the_fight_offers_one_and_the_bought_try_plays_it()
	{
		string screen = EnterTale();
		Assert.Contains("Label (619,36 50x20) \"0\"", screen);
		m_game.Click(480, 325, 30);
		m_game.Click("button_gongji_normal", 40);
		int fought = m_game.Log().Split('\n').Count(l => l.StartsWith("game: op 0x0402"));
		m_game.Click("button_formation_fight_normal", 30);
		// No try left: refused, a try offered instead, and nothing fought.
		Assert.Contains("\"No hero tries left. Buy one?\"", m_game.Screen());
		Assert.Equal(fought, m_game.Log().Split('\n').Count(l => l.StartsWith("game: op 0x0402")));
		m_game.Click(386, 358, 30);
		Assert.Contains("\"Pay 10 gold? ", m_game.Screen());
		m_game.Click("button_queding_new_normal", 30);
		m_game.WaitFor("Label (619,36 50x20) \"1\"");
		Assert.Contains("game: op 0x0035", m_game.Log());
		// The bought try plays the fight, its result skipped to, and spends the try.
		m_game.Click("button_formation_fight_normal", 60);
		m_game.WaitFor("\"/240\"");
		m_game.Click("button_jieguo_normal", 30);
		m_game.WaitFor("[button_queding_new_normal]");
		m_game.Click("button_queding_new_normal", 30);
		Assert.Contains("Label (448,302 100x20) \"+120\"", m_game.WaitFor("[ui_exp_min]"));
		Assert.Contains("Label (619,36 50x20) \"0\"", m_game.Screen());
		// Its boss beaten, the tale is cleared; its return goes back to the capital's list.
		m_game.Click("button_queding_new_normal", 60);
		m_game.WaitFor("[ui_gongxi]");
		m_game.Click("button_fanhui_normal", 60);
		m_game.WaitFor("\"Old miller\"");
		m_game.Click("button_close_normal", 20);
	}
}

// A lost campaign fight through the real start: the fights' replies answer in turn, a win
// first, then losses; a loss shows the battle value screen, or for a newbie troop the battle
// guide (the Veteran and the Recruit, both beaten before, fought again).
public class CampaignLossTests : IClassFixture<StartedGame>
{
	readonly StartedGame m_game;

	public CampaignLossTests(StartedGame game)
	{
		m_game = game;
		m_game.Home();
		if (m_game.Screen().Contains("[icon_guanka_normal]")) CampaignTests.RightBar(m_game, "icon_zhucheng_normal", 60);
	}

	/// <summary>Fights the troop at that place again till a fight is lost; the lost fight's
	/// result closed.</summary>
	void FightTillLost(int x)
	{
		for (int i = 0; i < 3; i++)
		{
			m_game.Click(x, 325, 30);
			m_game.Click("button_zaizhan_normal", 40);
			m_game.Click("button_formation_fight_normal", 30);
			string screen = m_game.WaitFor("\"/300\"");
			if (screen.Contains("[button_jieguo_normal]")) m_game.Click("button_jieguo_normal", 30);
			screen = m_game.WaitFor("[button_queding_new_normal]");
			bool lost = screen.Contains("[ui_zhandou_wanbai]");
			m_game.Click("button_queding_new_normal", 60);
			if (lost) return;
			// A win's awards.
			m_game.WaitFor("[ui_exp_min]");
			m_game.Click("button_queding_new_normal", 60);
		}
		Assert.Fail("no fight was lost");
	}

	[Fact]
	public void A_lost_fight_shows_the_battle_value_screen()
	{
		CampaignTests.RightBar(m_game, "icon_zhengzhan_normal", 60);
		FightTillLost(150);
		string screen = m_game.WaitFor("[ui_battlevalue_bar2]");
		// The screen's failure title, its categories and the locked one's unlock text.
		Assert.Contains("Box (23,10 64x64) [ui_biaoti2]", screen);
		Assert.Contains("[ui_zi_qh]", screen);
		Assert.Contains("\"opens later\"", screen);
		m_game.Click("button_close_normal", 30);
		CampaignTests.RightBar(m_game, "icon_zhucheng_normal", 60);
		m_game.WaitFor(StartedGame.MainScreen);
	}

	[Fact]
	public void A_lost_newbie_troop_shows_the_battle_guide()
	{
		CampaignTests.RightBar(m_game, "icon_zhengzhan_normal", 60);
		FightTillLost(480);
		string screen = m_game.WaitFor("\"Light more stars first.\"");
		Assert.Contains("[ui_tu3]", screen);
		m_game.Click("button_close2_normal", 30);
		CampaignTests.RightBar(m_game, "icon_zhucheng_normal", 60);
		m_game.WaitFor(StartedGame.MainScreen);
	}
}

// The talent campaign through the real start: the star screen's last star lit (0x202) opens the
// genius screen, whose first army's rank (0x35e) opens the talents' second storey; the storey
// enters the TalentCampaign level (0x401: Talent Tower, its Warden), whose fight uses a try, and
// the talents, back on the capital, buy it again (0x38e).
public class TalentCampaignTests : IClassFixture<StartedGame>
{
	readonly StartedGame m_game;

	public TalentCampaignTests(StartedGame game)
	{
		m_game = game;
		m_game.Home();
	}

	int Sent(string op)
	{
		return m_game.Log().Split('\n').Count(l => l.StartsWith("game: op " + op));
	}

	[Fact]
	public void A_talent_storey_plays_its_fight_the_talents_count_the_try_and_buy_it_again()
	{
		m_game.Click("icon_addBtn_normal", 25);
		m_game.Click("icon_xingling_normal", 5);
		m_game.WaitFor("\"Crown\"");
		m_game.Click("button_lingxing_jihuo_normal", 10);
		m_game.WaitFor("\"Lit\"");
		m_game.Click("button_close_normal", 3);
		m_game.WaitFor("[button_tupo_normal]");
		m_game.Click(149, 203, 3);
		m_game.WaitFor("[button_jihuo_normal]");
		m_game.Click("button_jihuo_normal", 3);
		m_game.WaitFor("[ui_point4]");
		m_game.Click("button_close_normal", 3);
		m_game.WaitFor("Label (289,265 13x13) [ui_point1]");
		m_game.Click("button_tupo_normal", 3);
		string screen = m_game.WaitFor("Label (527,232 368x97) [ui_guanka_normal1]");
		Assert.Contains("Label (464,20 30x20) \"10\"", screen);
		// The open storey enters its talent campaign: its tries left and its troop.
		m_game.Click(559, 264, 60);
		m_game.WaitFor("\"10 left\"");
		Assert.Equal(1, Sent("0x0401"));
		m_game.Click(480, 325, 30);
		m_game.WaitFor("\"Warden(soldier)\"");
		m_game.Click("button_gongji_normal", 40);
		m_game.Click("button_formation_fight_normal", 60);
		m_game.WaitFor("\"/240\"");
		screen = m_game.WaitFor("[button_queding_new_normal]", 30);
		Assert.Contains("[ui_zhandou_wansheng]", screen);
		Assert.Equal(1, Sent("0x0402"));
		m_game.Click("button_queding_new_normal", 30);
		m_game.WaitFor("[ui_exp_min]");
		m_game.Click("button_queding_new_normal", 60);
		// The tower cleared, its return goes back to the capital's talents with one try used.
		m_game.WaitFor("[ui_gongxi]");
		m_game.Click("button_fanhui_normal", 60);
		m_game.WaitFor("Label (464,20 30x20) \"9\"");
		// The used try bought again, confirmed.
		m_game.Click("button_goumai_normal", 20);
		Assert.Contains("\"Pay 20 gold? ", m_game.Screen());
		m_game.Click("button_queding_new_normal", 20);
		m_game.WaitFor("Label (464,20 30x20) \"10\"");
		Assert.Equal(1, Sent("0x038e"));
		// With every try left, buying is refused and nothing is sent.
		m_game.Click("button_goumai_normal", 20);
		Assert.Contains("\"All 10 tries are left.\"", m_game.Screen());
		Assert.Equal(1, Sent("0x038e"));
		m_game.Click("button_close_normal", 20);
		m_game.WaitFor(StartedGame.MainScreen);
	}
}

// A new tale through the real start: the anecdote list marks the Old Well, newly opened, and
// tells the server it was seen (0x409), once.
public class AnecdoteNewTests : IClassFixture<StartedGame>
{
	readonly StartedGame m_game;

	public AnecdoteNewTests(StartedGame game)
	{
		m_game = game;
		m_game.Home();
	}

	int Sent(string op)
	{
		return m_game.Log().Split('\n').Count(l => l.StartsWith("game: op " + op + " (") && l.EndsWith(" bytes)"));
	}

	[Fact]
	public void A_new_tale_is_marked_and_told_seen_once()
	{
		CampaignTests.RightBar(m_game, "icon_tiaozhan_normal", 30);
		string screen = m_game.WaitFor("\"Well keeper\"");
		Assert.Contains("Box (95,240 37x35) [ui_xin]", screen);
		Assert.Equal(1, Sent("0x0409"));
		m_game.Click("button_close_normal", 20);
		// Listed again, it is no longer new and nothing more is sent.
		CampaignTests.RightBar(m_game, "icon_tiaozhan_normal", 30);
		screen = m_game.WaitFor("\"Well keeper\"");
		Assert.DoesNotContain("[ui_xin]", screen);
		Assert.Equal(1, Sent("0x0409"));
		m_game.Click("button_close_normal", 20);
		m_game.WaitFor(StartedGame.MainScreen);
	}
}

// A troop's first click through the real start: the Spy of Hill Pass plays its click scene, and
// when it ends the troop shows and the server is told (0x406); clicked again, it shows at once.
public class CampaignTroopClickTests : IClassFixture<StartedGame>
{
	readonly StartedGame m_game;

	public CampaignTroopClickTests(StartedGame game)
	{
		m_game = game;
		m_game.Home();
		if (m_game.Screen().Contains("[icon_guanka_normal]")) CampaignTests.RightBar(m_game, "icon_zhucheng_normal", 60);
	}

	int Sent(string op)
	{
		return m_game.Log().Split('\n').Count(l => l.StartsWith("game: op " + op + " (") && l.EndsWith(" bytes)"));
	}

	[Fact]
	public void A_troops_first_click_plays_its_scene_then_shows_it_and_tells_the_server()
	{
		CampaignTests.RightBar(m_game, "icon_zhengzhan_normal", 30);
		m_game.WaitFor("\"Hill Pass\"");
		m_game.Click(810, 325, 30);
		m_game.WaitFor("\"A spy hides by the road.\"");
		Assert.Equal(0, Sent("0x0406"));
		m_game.Click("button_tiaoguo_normal", 30);
		string screen = m_game.WaitFor("\"Spy(soldier)\"");
		Assert.Contains("[button_gongji_normal]", screen);
		Assert.Equal(1, Sent("0x0406"));
		m_game.Click("button_guanbi_xiao_normal", 20);
		// Clicked before, the troop shows without its scene.
		m_game.Click(810, 325, 30);
		screen = m_game.WaitFor("\"Spy(soldier)\"");
		Assert.DoesNotContain("\"A spy hides by the road.\"", screen);
		Assert.Equal(1, Sent("0x0406"));
		m_game.Click("button_guanbi_xiao_normal", 20);
		CampaignTests.RightBar(m_game, "icon_zhucheng_normal", 60);
		m_game.WaitFor(StartedGame.MainScreen);
	}
}
