using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

/// <summary>The warden: a level 40 account (the nation war's level) that is a GM, whose login
/// brings the war's info (0x610: prepare, the two nations' servers).</summary>
public sealed class WardenGame : StartedGame
{
	public WardenGame() : base("warden", "warden")
	{
		WaitFor(MainScreen, 60);
	}
}

// The nation war through the real start: the bottom menu's nation button opens the preview
// (the war prepares), whose honour button opens the fame hall and its lottery.
public class NationTests : IClassFixture<WardenGame>
{
	readonly WardenGame m_game;

	public NationTests(WardenGame game)
	{
		m_game = game;
		m_game.Home();
	}

	static int Count(string log, string op)
	{
		return log.Split('\n').Count(l => l.StartsWith("game: op " + op));
	}

	string Preview()
	{
		CampaignTests.RightBar(m_game, "icon_guozhan_normal", 30);
		return m_game.WaitFor("[button_rongyu_normal]");
	}


	[Fact]
	public void The_preview_shows_the_time_to_the_war_and_the_nations_servers()
	{
		string screen = Preview();
		Assert.Matches(new Regex("\"in \\d+ days\""), screen);
		m_game.Click("ui_zi_fwq", 3);
		screen = m_game.Screen();
		Assert.Contains("\"Red nation:\"", screen);
		Assert.Contains("\"Oak.S1\"", screen);
		Assert.Contains("\"Blue nation:\"", screen);
		Assert.Contains("\"Pine.S2\"", screen);
		m_game.Click("button_guanbi_xiao_normal");
	}

	[Fact]
	public void The_fame_hall_lottery_draws_the_card_the_reply_names()
	{
		Preview();
		m_game.Click("button_rongyu_normal");
		string screen = m_game.WaitFor("[button_chouqu_normal]");
		Assert.Contains("\"Rank: Captain\"", screen);
		Assert.Contains("\"Silver chest\"", screen);
		Assert.Contains("\"costs 100\"", screen);
		Assert.Contains("\"300\"", screen);
		// The silver chest (drawn last): its three cards, shuffled, then the second one drawn.
		m_game.Click("button_chouqu_normal", 30);
		screen = m_game.WaitFor("[button_choujiang_normal]");
		Assert.Contains("\"x1000\"", screen);
		Assert.Contains("\"x3000\"", screen);
		Assert.Equal(1, Count(m_game.Log(), "0x0379"));
		m_game.Click("button_choujiang_normal");
		m_game.WaitFor("[ui_zi_dianji]");
		m_game.Click(140, 150, 60);
		screen = m_game.WaitFor("\"+2000\"");
		Assert.Contains("\"x2000\"", screen);
		Assert.Equal(1, Count(m_game.Log(), "0x037a"));
		m_game.Click("button_queding_new_normal", 20);
		m_game.Click("button_queding_new_normal", 20);
		screen = m_game.WaitFor("[button_chouqu_normal]");
		Assert.Contains("\"200\"", screen);
		m_game.Home();
	}

	[Fact]
	public void A_chest_dearer_than_the_contribution_is_refused()
	{
		Preview();
		m_game.Click("button_rongyu_normal");
		m_game.WaitFor("[button_chouqu_normal]");
		int sent = Count(m_game.Log(), "0x0379");
		// The gold chest (drawn first) costs 1000.
		m_game.Click(743, 345);
		m_game.WaitFor("\"Too little contribution\"");
		Assert.Equal(sent, Count(m_game.Log(), "0x0379"));
		m_game.Home();
	}

	[Fact]
	public void The_spirit_button_opens_the_wardens_spirit()
	{
		m_game.Click("icon_addBtn_normal", 25);
		m_game.Click("icon_lingshou_normal", 5);
		string screen = m_game.WaitFor("\"50/100\"");
		Assert.Contains("Label (351,472 50x23) \"Cub\"", screen);
		m_game.Home();
	}
}

/// <summary>The warden once the war has begun: the preview's GM button steps the war on (0x620,
/// the server's status push: the first battle).</summary>
public sealed class WardenAtWarGame : StartedGame
{
	public WardenAtWarGame() : base("warden", "warden")
	{
		WaitFor(MainScreen, 60);
		CampaignTests.RightBar(this, "icon_guozhan_normal", 30);
		WaitFor("[button_rongyu_normal]");
		// The GM button under the honour button, clicked where the two do not overlap.
		Click(500, 452);
		Click("button_guanbi_xiao_normal");
		Home();
	}
}

// The nation war's level: entering (0x611) shows the war's profile, then the map with the
// reply's cities; a city's info (0x61D), a march (0x612 move) and the way back to the capital.
public class NationWarTests : IClassFixture<WardenAtWarGame>
{
	readonly WardenAtWarGame m_game;

	public NationWarTests(WardenAtWarGame game)
	{
		m_game = game;
		m_game.Home();
	}

	internal static int Count(string log, string op)
	{
		return log.Split('\n').Count(l => l.StartsWith("game: op " + op));
	}

	string Enter()
	{
		return Enter(m_game);
	}

	/// <summary>Enters the war from the capital's nation button and closes its profile.</summary>
	internal static string Enter(StartedGame game)
	{
		int entered = Count(game.Log(), "0x0611");
		CampaignTests.RightBar(game, "icon_guozhan_normal", 30);
		string screen = game.WaitFor("\"First battle\"");
		Assert.Equal(entered + 1, Count(game.Log(), "0x0611"));
		Assert.Contains("\"ends in ", screen);
		game.Click("button_close_normal");
		return game.WaitFor("[icon_fanhui_normal]");
	}

	void Leave()
	{
		Leave(m_game);
	}

	internal static void Leave(StartedGame game)
	{
		game.Click("icon_fanhui_normal", 30);
		game.Home();
	}

	[Fact]
	public void Entering_shows_the_war_map_and_its_cities_and_leaving_returns_to_the_capital()
	{
		string screen = Enter();
		Assert.Contains("\"Redhold\"", screen);
		Assert.Contains("\"Midford\"", screen);
		Assert.Contains("\"Bluecliff\"", screen);
		Leave();
	}

	[Fact]
	public void The_players_city_shows_its_info()
	{
		Enter();
		int sent = Count(m_game.Log(), "0x061d");
		m_game.Click(290, 300, 30);
		string screen = m_game.WaitFor("[button_guanbi_xiao_normal]");
		Assert.Equal(sent + 1, Count(m_game.Log(), "0x061d"));
		Assert.Contains("\"3000 / 5000\"", screen);
		Assert.Contains("\"800/1000\"", screen);
		m_game.Click("button_guanbi_xiao_normal");
		Leave();
	}

	[Fact]
	public void A_march_to_a_neighbour_city_is_sent_and_the_player_marches()
	{
		Enter();
		int sent = Count(m_game.Log(), "0x0612");
		m_game.Click(480, 300, 30);
		m_game.Click("button_yidong_normal");
		m_game.WaitFor("\"March to Midford? It takes 1m.\"");
		m_game.Click(386, 358, 40);
		m_game.WaitFor("[button_jiasu_normal]");
		Assert.Equal(sent + 1, Count(m_game.Log(), "0x0612"));
		Leave();
	}

	[Fact]
	public void A_march_to_a_city_no_road_reaches_is_refused()
	{
		Enter();
		int sent = Count(m_game.Log(), "0x0612");
		m_game.Click(670, 300, 30);
		m_game.Click("button_yidong_normal");
		m_game.WaitFor("\"No road leads there\"");
		Assert.Equal(sent, Count(m_game.Log(), "0x0612"));
		m_game.Click("button_close_normal");
		m_game.Click("button_guanbi_xiao_normal");
		Leave();
	}
	[Fact]
	public void The_daily_quest_shows_the_kill_rank_and_a_donation_gives_its_reward()
	{
		Enter();
		m_game.Click("button_topmain_normal", 60);
		m_game.Click("button_richang_normal", 30);
		string screen = m_game.WaitFor("\"Thorn\"");
		Assert.Contains("\"No.1\"", screen);
		Assert.Contains("\"12\"", screen);
		Assert.Contains("\"Vale\"", screen);
		Assert.Contains("game: op 0x061a", m_game.Log());
		// The donation tab: the side's contribution, then the plain donation's reward.
		m_game.Click(66, 210, 30);
		screen = m_game.WaitFor("[button_putongjuanxian_normal]");
		Assert.Contains("\"1200k/5000k\"", screen);
		m_game.Click("button_putongjuanxian_normal", 30);
		screen = m_game.WaitFor("\"+50\"");
		Assert.Contains("\"Merit\"", screen);
		Assert.Contains("\"1300k/5000k\"", screen);
		Assert.Contains("game: op 0x061b", m_game.Log());
		m_game.Click("button_queding_new_normal", 20);
		m_game.Click("button_close_normal", 20);
		Leave();
	}
	[Fact]
	public void Supplies_bought_with_tokens_show_and_silver_past_the_VIP_buys_is_refused()
	{
		Enter();
		m_game.Click(465, 54, 30);
		string screen = m_game.WaitFor("[ui_bar_ziyuan1]");
		Assert.Contains("\"x2\"", screen);
		Assert.Contains("\"x100000\"", screen);
		int sent = Count(m_game.Log(), "0x0618");
		// With silver: the warden's VIP level has no buys.
		m_game.Click(532, 255, 20);
		m_game.WaitFor("\"No buys left at this VIP level\"");
		Assert.Equal(sent, Count(m_game.Log(), "0x0618"));
		m_game.Click("button_close_normal", 20);
		// With tokens: asked, then bought.
		m_game.Click(465, 54, 30);
		m_game.WaitFor("[ui_bar_ziyuan1]");
		m_game.Click(328, 255, 20);
		m_game.WaitFor("\"Pay 2 tokens for 20000?\"");
		m_game.Click(386, 360, 30);
		// The tokens, not the supplies, which the token test's buy may have left at 20300 already.
		screen = m_game.WaitFor("Label (518,41 40x20) \"18\"");
		Assert.Contains("\"20300\"", screen);
		Assert.Equal(sent + 1, Count(m_game.Log(), "0x0618"));
		Leave();
	}

	[Fact]
	public void A_token_bought_below_the_cap_shows_the_reply_and_one_past_the_VIP_buys_is_refused()
	{
		// Two tokens paid for supplies bring the tokens below their cap.
		Enter();
		m_game.Click(465, 54, 30);
		m_game.WaitFor("[ui_bar_ziyuan1]");
		m_game.Click(328, 255, 20);
		m_game.Click(386, 360, 30);
		m_game.WaitFor("Label (518,41 40x20) \"18\"");
		int sent = Count(m_game.Log(), "0x0617");
		m_game.Click(570, 40, 20);
		m_game.WaitFor("\"Pay 10 gold? ");
		m_game.Click("button_queding_new_normal", 30);
		string screen = m_game.WaitFor("Label (518,41 40x20) \"19\"");
		Assert.Contains("Label (633,42 65x20) \"49990\"", screen);
		Assert.Equal(sent + 1, Count(m_game.Log(), "0x0617"));
		// The warden's VIP level buys one token a war.
		m_game.Click(570, 40, 20);
		m_game.WaitFor("\"No token buys left at this VIP level\"");
		Assert.Equal(sent + 1, Count(m_game.Log(), "0x0617"));
		m_game.Click("button_close_normal", 20);
		Leave();
	}

	[Fact]
	public void The_event_shows_the_cities_its_reply_names()
	{
		Enter();
		m_game.Click("button_topmain_normal", 60);
		m_game.Click("button_gongshouchengchi_normal", 30);
		string screen = m_game.WaitFor("\"Bluecliff\"");
		Assert.Contains("game: op 0x061c", m_game.Log());
		Assert.Contains("Label (291,150 100x20) \"Midford\"", screen);
		Assert.Contains("[ui_jiaozhanzhong]", screen);
		Assert.Contains("\"1200 merit\"", screen);
		m_game.Click("button_close_normal", 20);
		Leave();
	}
}

// A fight of the nation war, on its own game: the march to Midford (under battle), sped up,
// brings the warden there; its attack lists the opponents, whose formation leads to the fight.
// Then the map's other buttons: the gold refund (0x621), the formation save (0x615), the tokens.
public class NationFightTests : IClassFixture<WardenAtWarGame>
{
	readonly WardenAtWarGame m_game;

	public NationFightTests(WardenAtWarGame game)
	{
		m_game = game;
		m_game.Home();
	}

	[Fact]
	public void An_attack_on_a_city_under_battle_plays_the_fight_and_shows_its_result()
	{
		NationWarTests.Enter(m_game);
		m_game.Click(480, 300, 30);
		m_game.Click("button_yidong_normal");
		m_game.WaitFor("\"March to Midford? It takes 1m.\"");
		m_game.Click(386, 358, 40);
		m_game.Click("button_jiasu_normal", 30);
		// The speed-up paid with supplies: the warden is in Midford.
		m_game.Click(320, 250, 40);
		m_game.Click(480, 300, 30);
		m_game.Click("button_gongcheng_normal", 40);
		string screen = m_game.WaitFor("\"Ash\"");
		Assert.Contains("\"Lv.41\"", screen);
		Assert.Contains("\"4100\"", screen);
		int sent = NationWarTests.Count(m_game.Log(), "0x0612");
		m_game.Click("button_dongcha_normal", 30);
		m_game.Click("button_formation_fight_normal", 30);
		screen = m_game.WaitFor("[button_chongbo_normal]", 30);
		Assert.Equal(sent + 1, NationWarTests.Count(m_game.Log(), "0x0612"));
		Assert.Contains("\"warden\"", screen);
		Assert.Contains("Label (508,273 76x41) \"200\"", screen);
		Assert.Contains("Label (508,326 76x41) \"48\"", screen);
		m_game.Click("button_queding_new_normal", 60);
		screen = m_game.WaitFor("\"Supplies\"");
		Assert.Contains("\"+30\"", screen);
		Assert.Contains("\"+500\"", screen);
		// Back on the map, the city still under battle lists its opponents again.
		m_game.Click("button_queding_new_normal", 40);
		m_game.WaitFor("[button_fangqigongcheng_normal]");
		m_game.Click("button_close_normal", 20);
		NationWarTests.Leave(m_game);
	}

	[Fact]
	public void The_gold_refund_shows_the_gold_the_reply_counts()
	{
		NationWarTests.Enter(m_game);
		m_game.Click("button_topmain_normal", 60);
		m_game.Click("button_jinbifanhuai_normal", 30);
		string screen = m_game.WaitFor("\"320\"");
		Assert.Contains("\"400\"", screen);
		Assert.Contains("game: op 0x0621", m_game.Log());
		m_game.Click("button_guanbi_xiao_normal", 20);
		NationWarTests.Leave(m_game);
	}

	[Fact]
	public void Saving_the_formation_shows_it_saved()
	{
		NationWarTests.Enter(m_game);
		int sent = NationWarTests.Count(m_game.Log(), "0x0615");
		m_game.Click("button_baocunzhenxing_normal", 30);
		m_game.WaitFor("\"Formation saved\"");
		Assert.Equal(sent + 1, NationWarTests.Count(m_game.Log(), "0x0615"));
		m_game.Click("button_close_normal", 20);
		NationWarTests.Leave(m_game);
	}

	[Fact]
	public void A_token_buy_with_full_tokens_is_refused()
	{
		// The tokens grow back from the last token time to their cap, 100.
		NationWarTests.Enter(m_game);
		m_game.Click(570, 40, 20);
		m_game.WaitFor("\"Tokens are full\"");
		Assert.Equal(0, NationWarTests.Count(m_game.Log(), "0x0617"));
		m_game.Click("button_close_normal", 20);
		NationWarTests.Leave(m_game);
	}

	[Fact]
	public void The_summary_shows_the_days_figures_of_its_reply()
	{
		// The reply's summary is of the war's third day, the day of the server time pushed with it.
		NationWarTests.Enter(m_game);
		m_game.Click("button_topmain_normal", 60);
		m_game.Click("button_zgtj_normal", 30);
		string screen = m_game.WaitFor("\"300 merit\"");
		Assert.Contains("game: op 0x061e", m_game.Log());
		Assert.Contains("Label (84,218 100x20) \"Battles\"", screen);
		Assert.Contains("Label (193,218 100x20) \"5 left\"", screen);
		Assert.Contains("Label (193,393 100x20) \"no. 1\"", screen);
		Assert.Contains("\"costs 1100\"", screen);
		m_game.Click("button_close_normal", 20);
		NationWarTests.Leave(m_game);
	}

	[Fact]
	public void A_line_on_the_nation_channel_shows_with_its_reply_and_the_nation_tab_hides_them()
	{
		m_game.WaitFor("[button_chat_normal]");
		m_game.Click("button_chat_normal");
		m_game.WaitFor("[button_liaotian_fasong_normal]");
		int sent = NationWarTests.Count(m_game.Log(), "0x0220");
		// The channel to send on: the nation's, shown while the war is on.
		m_game.Click(100, 460, 10);
		m_game.Click("button_guozhan1", 5);
		m_game.Run(160);
		m_game.Click(300, 466, 2);
		m_game.Type("to arms");
		m_game.Run(2);
		m_game.Click("button_liaotian_fasong_normal");
		string screen = m_game.WaitFor("\"hello tester\"", 5);
		Assert.Matches("\"warden：\"\nLabel \\([^)]*\\) \"to arms\"", screen);
		Assert.Equal(sent + 1, NationWarTests.Count(m_game.Log(), "0x0220"));
		m_game.Click("button_guozhan_normal", 5);
		screen = m_game.Screen();
		Assert.DoesNotContain("\"to arms\"", screen);
		Assert.DoesNotContain("\"hello tester\"", screen);
		m_game.Click("button_guozhan_normal", 5);
		Assert.Contains("\"to arms\"", m_game.Screen());
		m_game.Home();
	}
}
