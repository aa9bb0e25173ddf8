using System.Globalization;
using System.Linq;
using Xunit;

// The craft tournaments through the real start: the aide screen's craft buttons (the cross-server
// craft first, the world craft after it), the calendar, the Craft and CraftWorld levels.
static class Craft
{
	/// <summary>Opens the aide screen and clicks the craft button of that place among its craft
	/// buttons (0 the cross-server craft, 1 the world craft).</summary>
	public static void Open(StartedGame game, int which)
	{
		game.Click("icon_xiaozhushou_normal");
		string line = game.Screen().Split('\n').Where(l => l.StartsWith("Button") && l.EndsWith("[phone_icon_zhengba_normal]")).ElementAt(which);
		float[] rect = line.Substring(line.IndexOf('(') + 1, line.IndexOf(')') - line.IndexOf('(') - 1).Replace('x', ' ').Replace(',', ' ')
			.Split(' ').Select(n => float.Parse(n, CultureInfo.InvariantCulture)).ToArray();
		game.Click(rect[0] + rect[2] / 2, rect[1] + rect[3] / 2);
	}

	/// <summary>The level of that craft button: the first enters only open the calendar (the status
	/// the client held before the enter reply), the next one the level.</summary>
	public static string EnterLevel(StartedGame game, int which, string player)
	{
		for (int i = 0; i < 3; i++)
		{
			Open(game, which);
			for (int frame = 0; frame < 40; frame++)
			{
				game.Run(15);
				string screen = game.Screen();
				if (screen.Contains("[uiBT16_normal]")) return game.WaitFor(player);
				if (screen.Contains("[ui_biaoti1]") || screen.Contains("[ui_wdhtitle]")) break;
			}
			game.Home();
		}
		return game.WaitFor("[uiBT16_normal]");
	}
}

public class CraftCalendarTests : IClassFixture<StartedGame>
{
	readonly StartedGame m_game;

	public CraftCalendarTests(StartedGame game)
	{
		m_game = game;
		m_game.Home();
	}

	[Fact]
	public void The_calendar_shows_the_stages_refuses_a_sign_up_below_level_40_then_shows_the_signed_legion_and_reports()
	{
		// Sign-up stage: the stages' dates, the sign-up button; the tester (level 30) is refused
		// by the client's own check and nothing is sent.
		Craft.Open(m_game, 0);
		string screen = m_game.WaitFor("[button_baoming_normal]");
		Assert.Contains("\"12/10\"", screen);
		Assert.Contains("\"12/18\"", screen);
		Assert.Contains("\"22:00\"", screen);
		Assert.Contains("game: op 0x0602", m_game.Log());
		m_game.Click("button_baoming_normal");
		m_game.WaitFor("\"Level 40 needed\"");
		Assert.DoesNotContain("game: op 0x0601", m_game.Log());
		m_game.Home();

		// The next enter answers the round of 8 with the tester signed: his status and score; the
		// legion save answers the new score; the reports list his match.
		Craft.Open(m_game, 0);
		screen = m_game.WaitFor("\"Team A top 8 in play\"");
		Assert.Contains("\"Score 3843\"", screen);
		m_game.Click("button_buzhen2_normal");
		m_game.WaitFor("\"Score 4321\"");
		Assert.Contains("game: op 0x060c", m_game.Log());
		m_game.Click("button_chakan_normal");
		screen = m_game.WaitFor("\"rook\"");
		Assert.Contains("\"Team A top 16\"", screen);
		Assert.Contains("\"1:0\"", screen);
		Assert.Contains("game: op 0x0603", m_game.Log());
		m_game.Home();
	}
}

public class CraftTests : IClassFixture<StartedGame>
{
	readonly StartedGame m_game;

	public CraftTests(StartedGame game)
	{
		m_game = game;
		m_game.Home();
	}

	[Fact]
	public void The_craft_level_shows_the_matches_plays_a_match_report_and_leaves_to_the_capital()
	{
		string screen = Craft.EnterLevel(m_game, 0, "\"stone\"");
		Assert.Contains("\"tester\"", screen);
		Assert.Contains("\"Local top 8 starts in", screen);
		Assert.Contains("game: op 0x0604", m_game.Log());
		// The round of 16's page: both matches, each with its report.
		m_game.Click(128, 429);
		screen = m_game.WaitFor("\"wren\"");
		Assert.Contains("\"rook\"", screen);
		m_game.Click(741, 200, 20);
		screen = m_game.WaitFor("\"Round first\"");
		Assert.Contains("\"1:0\"", screen);
		m_game.Click(639, 281, 1);
		m_game.WaitFor("\"/300\"");
		m_game.WaitFor("[button_queding_new_normal]", 30);
		Assert.Contains("web: POST /report", m_game.Log());
		m_game.Click("button_queding_new_normal", 30);
		m_game.WaitFor("\"Round first\"");
		m_game.Click("button_close_normal");
		m_game.Click("icon_fanhui_normal");
		m_game.WaitFor(StartedGame.MainScreen);
	}

	[Fact]
	public void Supporting_a_player_shows_the_bonus_of_the_rows_and_lands_in_my_supports_and_the_ranking()
	{
		Craft.EnterLevel(m_game, 0, "\"stone\"");
		m_game.Click("button_zhichi_normal", 20);
		string screen = m_game.WaitFor("\"Win bonus 5 x10k\"");
		Assert.Contains("\"2 x10k\"", screen);
		m_game.Click("button_zhichi3_normal");
		m_game.WaitFor("\"Support placed\"");
		Assert.Contains("game: op 0x0609", m_game.Log());
		m_game.Click("button_close_normal");
		Assert.DoesNotContain("[button_zhichi_normal]", m_game.Screen());
		m_game.Click("button_zhichi2_normal", 20);
		screen = m_game.WaitFor("\"Trial A top 8\"");
		Assert.Contains("\"stone won: +20000 silver +5 gold\"", screen);
		m_game.Click("button_close_normal");
		m_game.Click("button_shenjia_normal", 20);
		screen = m_game.WaitFor("\"90 x10k\"");
		Assert.Contains("\"40 x10k\"", screen);
		Assert.Contains("game: op 0x0608", m_game.Log());
		m_game.Click("button_close_normal");
		m_game.Click("button_bangzhu_normal", 20);
		m_game.WaitFor("\"Support a player before each turn.\"");
		m_game.Click("button_close_normal");
		m_game.Click("icon_fanhui_normal");
		m_game.WaitFor(StartedGame.MainScreen);
	}

	[Fact]
	public void The_world_craft_shows_its_calendar_then_its_level_with_matches_reports_supports_ranking_a_played_match_report_and_leaves()
	{
		// Its calendar first: the signed tester and the stages' dates.
		Craft.Open(m_game, 1);
		string screen = m_game.WaitFor("\"signed up\"");
		Assert.Contains("\"12/12\"", screen);
		// Each stage's row has that stage's date: the last, the final, the 18th.
		Assert.Contains("Label (639,459 70x21) \"12/18\"", screen);
		// The left panel's banner for the world stages.
		Assert.Contains("Texture (261,206 64x64) [ui_zi_kfz]", screen);
		Assert.Contains("game: op 0x0632", m_game.Log());
		m_game.Home();
		screen = Craft.EnterLevel(m_game, 1, "\"flint\"");
		Assert.Contains("\"Cross top 8 starts in", screen);
		Assert.Contains("game: op 0x0634", m_game.Log());
		m_game.Click("button_zhichi_normal", 20);
		m_game.WaitFor("\"4500\"");
		m_game.Click("button_zhichi3_normal");
		m_game.WaitFor("\"Support placed\"");
		Assert.Contains("game: op 0x0639", m_game.Log());
		m_game.Click("button_close_normal");
		m_game.Click("button_zhichi2_normal", 20);
		screen = m_game.WaitFor("\"Team A top 8\"");
		Assert.Contains("\"flint won: +20000 silver +5 gold\"", screen);
		m_game.Click("button_close_normal");
		m_game.Click("button_zhanji_normal", 20);
		screen = m_game.WaitFor("\"maple\"");
		// The reports' status line is the world craft's own.
		Assert.Contains("Label (310,12 340x33) \"World B top 8 in play\"", screen);
		Assert.Contains("game: op 0x0633", m_game.Log());
		m_game.Click("button_close_normal");
		m_game.Click("button_shenjia_normal", 20);
		screen = m_game.WaitFor("\"70 x10k\"");
		Assert.Contains("\"30 x10k\"", screen);
		Assert.Contains("game: op 0x0638", m_game.Log());
		m_game.Click("button_close_normal");
		// The round of 16's page: the tester's match and its report.
		m_game.Click(128, 429);
		m_game.WaitFor("\"heron\"");
		m_game.Click(741, 200, 20);
		m_game.WaitFor("\"Round first\"");
		m_game.Click(639, 281, 1);
		m_game.WaitFor("[button_queding_new_normal]", 30);
		m_game.Click("button_queding_new_normal", 30);
		m_game.WaitFor("\"Round first\"");
		m_game.Click("button_close_normal");
		m_game.Click("icon_fanhui_normal");
		m_game.WaitFor(StartedGame.MainScreen);
	}
}
