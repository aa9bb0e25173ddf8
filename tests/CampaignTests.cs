using System.Linq;
using Xunit;

// The campaign through the real start: the Campaign button's level (Hill Pass, its stages
// Scout and the locked Chief, world/campaign.json), a stage's troop and reports, its chest, the
// fight to its awards, the chapters and their reset, the anecdotes.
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

	/// <summary>The campaign level from the capital's Campaign button (the bottom menu's right
	/// bar).</summary>
	void EnterCampaign()
	{
		m_game.Click("icon_addBtn_normal", 40);
		m_game.Click("icon_zhengzhan_normal", 60);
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
		m_game.Click("icon_addBtn_normal", 40);
		m_game.Click("icon_zhucheng_normal", 60);
		m_game.WaitFor(StartedGame.MainScreen);
	}

	[Fact]
	public void The_campaign_button_opens_the_stages_a_stage_shows_its_troop_and_leaving_returns_to_the_capital()
	{
		int entered = Count(m_game.Log(), "0x0401");
		m_game.Click("icon_addBtn_normal", 40);
		m_game.Click("icon_zhengzhan_normal", 30);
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
	public void Fighting_a_stage_plays_its_report_to_the_awards_and_the_next_stage_opens()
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
		// The next stage, locked before, can be fought now.
		ClickTroop(2);
		screen = m_game.WaitFor("\"Chief(boss)\"");
		Assert.Contains("[button_gongji_normal]", screen);
		m_game.Click("button_guanbi_xiao_normal", 20);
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
		m_game.Click("icon_addBtn_normal", 40);
		m_game.Click("icon_guanka_normal", 30);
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
