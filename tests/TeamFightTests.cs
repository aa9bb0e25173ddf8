using System.Globalization;
using System.Linq;
using Xunit;

// The team fight through the real start: the aide screen's team fight button (the last of its
// contest buttons) opens the sign-up while the season signs up (0x64F at login). The warden's
// game also signs up for the cross craft (its first contest button), which needs level 40.
static class TeamFight
{
	/// <summary>Opens the aide screen and clicks its team fight button.</summary>
	public static void Open(StartedGame game)
	{
		game.Click("icon_xiaozhushou_normal");
		string line = game.Screen().Split('\n').Last(l => l.StartsWith("Button") && l.EndsWith("[phone_icon_zhengba_normal]"));
		float[] rect = line.Substring(line.IndexOf('(') + 1, line.IndexOf(')') - line.IndexOf('(') - 1).Replace('x', ' ').Replace(',', ' ')
			.Split(' ').Select(n => float.Parse(n, CultureInfo.InvariantCulture)).ToArray();
		game.Click(rect[0] + rect[2] / 2, rect[1] + rect[3] / 2);
	}
}

public class TeamFightTests : IClassFixture<WardenGame>
{
	readonly WardenGame m_game;

	public TeamFightTests(WardenGame game)
	{
		m_game = game;
		m_game.Home();
	}

	[Fact]
	public void Signing_up_shows_the_player_signed()
	{
		TeamFight.Open(m_game);
		string screen = m_game.WaitFor("\"报名截至时间剩余:\"");
		Assert.Contains("\"团队战\"", screen);
		Assert.DoesNotContain("\"已报名\"", screen);
		m_game.Click("报名");
		m_game.WaitFor("\"已报名\"");
		Assert.Contains("game: op 0x0651", m_game.Log());
		// The button again closes the sign-up screen.
		TeamFight.Open(m_game);
		Assert.DoesNotContain("\"团队战\"", m_game.Screen());
		m_game.Home();
	}

	[Fact]
	public void Signing_up_for_the_cross_craft_shows_the_signed_legion_of_its_own_reply()
	{
		// The aide's first craft button, as the warden (level 40): the sign-up's reply names him.
		Craft.Open(m_game, 0);
		m_game.WaitFor("[button_baoming_normal]");
		m_game.Click("button_baoming_normal", 30);
		string screen = m_game.WaitFor("\"Score 5200\"");
		Assert.Contains("[button_buzhen2_normal]", screen);
		Assert.DoesNotContain("[button_baoming_normal]", screen);
		Assert.Contains("game: op 0x0601", m_game.Log());
		m_game.Home();
	}
}

/// <summary>The warden once the team fight has begun: the sign-up screen's GM button steps the
/// season on (0x650, the server's status push: it prepares), which enters the level on its own;
/// back to the capital from there.</summary>
public sealed class WardenAtTeamFightGame : StartedGame
{
	public WardenAtTeamFightGame() : base("warden", "warden")
	{
		WaitFor(MainScreen, 60);
		TeamFight.Open(this);
		WaitFor("\"下一步\"");
		Click("下一步");
		WaitFor("[icon_fanhui_normal]");
		Click("icon_fanhui_normal", 30);
		Home();
	}
}

// The team fight's level: entering (0x641) shows the map with the reply's cities; a city's info
// (0x64D), a march (0x642 move), a break-out's fight (0x642 attack) and its result, the legion's
// save (0x645) and the way back to the capital.
public class TeamFightLevelTests : IClassFixture<WardenAtTeamFightGame>
{
	readonly WardenAtTeamFightGame m_game;

	public TeamFightLevelTests(WardenAtTeamFightGame game)
	{
		m_game = game;
		m_game.Home();
	}

	static int Count(string log, string op)
	{
		return log.Split('\n').Count(l => l.StartsWith("game: op " + op));
	}

	/// <summary>Enters the level from the capital's team fight button.</summary>
	string Enter()
	{
		int entered = Count(m_game.Log(), "0x0641");
		TeamFight.Open(m_game);
		string screen = m_game.WaitFor("\"At Redcamp\"");
		Assert.Equal(entered + 1, Count(m_game.Log(), "0x0641"));
		return screen;
	}

	void Leave()
	{
		m_game.Click("icon_fanhui_normal", 30);
		m_game.Home();
	}

	[Fact]
	public void Entering_shows_the_map_and_its_cities_and_leaving_returns_to_the_capital()
	{
		string screen = Enter();
		Assert.Contains("\"Redcamp\"", screen);
		Assert.Contains("\"Midhill\"", screen);
		Assert.Contains("\"Bluecamp\"", screen);
		Assert.Contains("\"80%\"", screen);
		Leave();
	}

	[Fact]
	public void The_players_city_shows_its_info()
	{
		Enter();
		int sent = Count(m_game.Log(), "0x064d");
		m_game.Click(290, 300, 30);
		string screen = m_game.WaitFor("[button_guanbi_xiao_normal]");
		Assert.Equal(sent + 1, Count(m_game.Log(), "0x064d"));
		Assert.Contains("\"3000 / 5000\"", screen);
		Assert.Contains("\"2\"", screen);
		m_game.Click("button_guanbi_xiao_normal");
		Leave();
	}

	[Fact]
	public void A_march_to_a_neighbour_city_is_sent_and_the_player_marches()
	{
		Enter();
		int sent = Count(m_game.Log(), "0x0642");
		m_game.Click(480, 300, 30);
		m_game.Click("button_yidong_normal");
		m_game.WaitFor("\"March to Midhill? It takes 1m.\"");
		m_game.Click(386, 358, 40);
		m_game.WaitFor("\"Redcamp to Midhill\"");
		Assert.Equal(sent + 1, Count(m_game.Log(), "0x0642"));
		Leave();
	}

	[Fact]
	public void A_march_takes_the_cheapest_road()
	{
		// Bluecamp's own road takes more than a day; the road through Midhill two minutes.
		Enter();
		m_game.Click(670, 300, 30);
		m_game.Click("button_yidong_normal");
		Assert.Contains("\"March to Bluecamp? Through Mid\"", m_game.WaitFor("\"hill. It takes 2m.\""));
		m_game.Click("button_close_normal");
		m_game.Click("button_guanbi_xiao_normal");
		Leave();
	}

	[Fact]
	public void A_march_to_a_city_no_road_reaches_is_refused()
	{
		Enter();
		int sent = Count(m_game.Log(), "0x0642");
		m_game.Click(860, 300, 30);
		m_game.Click("button_yidong_normal");
		m_game.WaitFor("\"No road leads there\"");
		Assert.Equal(sent, Count(m_game.Log(), "0x0642"));
		m_game.Click("button_close_normal");
		m_game.Click("button_guanbi_xiao_normal");
		Leave();
	}

	[Fact]
	public void Saving_the_legion_shows_the_reply()
	{
		Enter();
		int sent = Count(m_game.Log(), "0x0645");
		m_game.Click("button_baocunzhenxing_normal");
		m_game.WaitFor("\"Formation saved\"");
		Assert.Equal(sent + 1, Count(m_game.Log(), "0x0645"));
		m_game.Click("button_close_normal");
		Leave();
	}

	[Fact]
	public void A_break_out_on_the_enemy_in_the_players_city_plays_the_fight_and_shows_its_result()
	{
		// The city's info names an enemy in it: the next click on the city offers the break-out.
		Enter();
		m_game.Click(290, 300, 30);
		m_game.Click("button_guanbi_xiao_normal");
		m_game.Click(290, 300, 30);
		int sent = Count(m_game.Log(), "0x0642");
		m_game.Click("button_tuwei_normal", 40);
		string screen = m_game.WaitFor("[button_chongbo_normal]", 30);
		Assert.Equal(sent + 1, Count(m_game.Log(), "0x0642"));
		Assert.Contains("\"Ash\"", screen);
		Assert.Contains("Label (508,273 76x41) \"200\"", screen);
		Assert.Contains("Label (508,326 76x41) \"48\"", screen);
		m_game.Click("button_queding_new_normal", 60);
		screen = m_game.WaitFor("\"Battle over\"");
		Assert.Contains("\"75%\"", screen);
		m_game.Click("button_queding_new_normal", 40);
		Leave();
	}
}
