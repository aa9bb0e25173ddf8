using System.Collections.Generic;
using System.Linq;
using Xunit;

// Battles through the real start: the battle-report screen's reports played in the battle level
// turn by turn to the result screen and back.
public class BattleTests : IClassFixture<StartedGame>
{
	readonly StartedGame m_game;

	public BattleTests(StartedGame game)
	{
		m_game = game;
		m_game.Home();
	}

	/// <summary>The battle-report screen from the top-right pull, with the reports of the
	/// world data.</summary>
	void OpenReports()
	{
		if (m_game.Screen().Contains("[ui_toprighttuichu_normal]")) m_game.Click("ui_toprighttuichu_normal");
		m_game.Click("icon_zhanbao_normal");
		m_game.WaitFor("\"tester beat bandits  \"");
	}

	/// <summary>The number a label at that place shows.</summary>
	static string LabelAt(string screen, string place)
	{
		string line = screen.Split('\n').First(l => l.StartsWith("Label (" + place + " "));
		return line.Substring(line.IndexOf('"')).Trim('"');
	}

	[Fact]
	public void A_report_of_the_list_plays_turn_by_turn_to_its_result_and_back_to_the_main_screen()
	{
		OpenReports();
		Assert.Contains("\"tester lost to bandits  \"", m_game.Screen());
		// The row opens its menu. Showing it in the chat sends it there (the server's chat line
		// follows); watching fetches the report and enters the battle level.
		m_game.Click(300, 180, 5);
		m_game.Click("Show in chat", 15);
		// The chat bar shows the line's start (cut to its width).
		Assert.Matches("\"lo(ok |\\.\\.\\.)", m_game.Screen());
		Assert.Contains("game: op 0x0263", m_game.Log());
		m_game.Click(300, 180, 5);
		m_game.Click("Watch", 1);
		string screen = m_game.WaitFor("\"/300\"");
		Assert.Contains("\"tester\"", screen);
		Assert.Contains("\"bandits\"", screen);
		Assert.Contains("\"/200\"", screen);
		// Each turn takes troops from both sides, in the report's order, until the bandits die.
		List<int> attackers = new List<int>(), defenders = new List<int>();
		for (int i = 0; i < 60 && !screen.Contains("[ui_zhandou_dasheng]"); i++)
		{
			attackers.Add(int.Parse(LabelAt(screen, "270,50")));
			defenders.Add(int.Parse(LabelAt(screen, "530,50")));
			m_game.Run(3);
			screen = m_game.Screen();
		}
		Assert.Equal(attackers.OrderByDescending(n => n), attackers);
		Assert.Equal(defenders.OrderByDescending(n => n), defenders);
		Assert.True(defenders.Distinct().Count() >= 3, string.Join(" ", defenders));
		Assert.Equal(new[] { 252, 0 }, new[] { attackers.Last(), defenders.Last() });
		// The result: a great win, each side's losses.
		Assert.Contains("Label (558,227 140x22) \"tester\"", screen);
		Assert.Contains("Label (558,255 140x34) \"48\"", screen);
		Assert.Contains("Label (558,317 140x18) \"bandits\"", screen);
		Assert.Contains("Label (558,345 140x34) \"200\"", screen);
		Assert.Contains("game: op 0x0260", m_game.Log());
		Assert.Contains("web: POST /report", m_game.Log());

		// Closing the result goes back to the capital with the report list open again.
		m_game.Click("button_queding_new_normal");
		m_game.WaitFor("\"tester beat bandits  \"");
		m_game.Click("button_close_normal", 15);
		Assert.Contains(StartedGame.MainScreen, m_game.Screen());
	}

	static int Count(string log, string text)
	{
		return log.Split('\n').Count(l => l.StartsWith(text));
	}

	[Fact]
	public void Saving_a_report_adds_it_to_the_saved_ones_and_showing_it_to_all_puts_it_in_the_chat()
	{
		OpenReports();
		Assert.Contains("\"(4/5)\"", m_game.Screen());
		// The first report's save button.
		m_game.Click(774, 187);
		string screen = m_game.WaitFor("\"(5/5)\"");
		Assert.Contains("Box (736,149 76x76) [button_baocun_unable]", screen);
		Assert.Contains("[ui_new]", screen);
		Assert.Contains("game: op 0x0261", m_game.Log());
		m_game.Click("button_zhanbao_normal");
		Assert.Contains("\"tester beat bandits  \"", m_game.Screen());
		Assert.Contains("\"old fight 4  \"", m_game.Screen());

		m_game.Click(300, 180, 5);
		m_game.Click("Show to all", 15);
		Assert.Matches("\"al(l see |\\.\\.\\.)", m_game.Screen());
		Assert.Contains("game: op 0x0262", m_game.Log());
	}

	[Fact]
	public void A_sixth_report_is_not_saved()
	{
		OpenReports();
		m_game.Click(774, 187);
		m_game.WaitFor("\"(5/5)\"");
		int sent = Count(m_game.Log(), "game: op 0x0261");
		// The second report's save button, the one left.
		m_game.Click("button_baocun_normal");
		Assert.Contains("\"Five reports are saved already.\"", m_game.Screen());
		Assert.Contains("\"(5/5)\"", m_game.Screen());
		Assert.Equal(sent, Count(m_game.Log(), "game: op 0x0261"));
	}

	[Fact]
	public void Removing_a_saved_report_takes_it_off_the_saved_ones()
	{
		OpenReports();
		m_game.Click("button_zhanbao_normal");
		Assert.Contains("\"old fight 1  \"", m_game.Screen());
		int sent = Count(m_game.Log(), "game: op 0x0261");
		// The first saved report's remove button.
		m_game.Click(774, 187);
		string screen = m_game.WaitFor("\"(3/5)\"");
		Assert.DoesNotContain("\"old fight 1  \"", screen);
		Assert.Contains("Label (65,150 560x60) \"old fight 2  \"", screen);
		Assert.Equal(sent + 1, Count(m_game.Log(), "game: op 0x0261"));
		m_game.Click("button_close_normal", 15);
		Assert.Contains(StartedGame.MainScreen, m_game.Screen());
	}

	[Fact]
	public void A_reports_link_shows_its_address_on_the_report_page()
	{
		OpenReports();
		m_game.Click(300, 180, 5);
		m_game.Click("Link", 10);
		Assert.Matches("TextField \\([^)]*\\) \"http://127\\.0\\.0\\.1:[0-9]+/report\\?idreport=7001\"", m_game.Screen());
		// Its OK closes the box; the rows take clicks again.
		m_game.Click("button_queding_new_normal", 5);
		string screen = m_game.Screen();
		Assert.DoesNotContain("TextField", screen);
		Assert.Contains("Button (736,149 76x76) [button_baocun_normal]", screen);
		m_game.Click("button_close_normal", 15);
		Assert.Contains(StartedGame.MainScreen, m_game.Screen());
	}
}

// Surrender through the real start: the trial lord's fight (world/trial.json), slow enough that
// the surrender button comes before its end.
public class BattleSurrenderTests : IClassFixture<StartedGame>
{
	readonly StartedGame m_game;

	public BattleSurrenderTests(StartedGame game)
	{
		m_game = game;
		m_game.Home();
	}

	static int Count(string log, string text)
	{
		return log.Split('\n').Count(l => l.StartsWith(text));
	}

	[Fact]
	public void Surrendering_the_trial_lords_fight_after_ten_seconds_ends_it_lost_and_returns_to_the_capital()
	{
		// The trial's last two stages run through, then the lord's fight.
		m_game.Click("icon_xiaozhushou_normal", 30);
		m_game.Click("phone_icon_liangong_normal", 30);
		m_game.WaitFor("\"Fox Hill\"");
		for (int i = 0; i < 2; i++)
		{
			m_game.Click("button_zhijie_normal", 20);
			m_game.Click("button_queding_new_normal", 30);
			m_game.WaitFor("\"+400\"");
			m_game.Click("button_queding_new_normal", 20);
		}
		m_game.Click("button_tiaozhan_normal", 30);
		m_game.Click("button_formation_fight_normal", 30);
		Assert.DoesNotContain("[button_fangqi_normal]", m_game.WaitFor("\"Trial lord\""));
		// No surrender before ten seconds (300 frames) of the fight.
		m_game.Run(240);
		Assert.DoesNotContain("[button_fangqi_normal]", m_game.Screen());
		m_game.WaitFor("[button_fangqi_normal]", 5);
		string log = m_game.Log();
		m_game.Click("button_fangqi_normal");
		string screen = m_game.Screen();
		Assert.Contains("Label (260,253 440x18) \"Surrender\"", screen);
		Assert.Contains("\"Give up this fight? It counts \"", screen);
		Assert.Equal(Count(log, "game: op 0x0407"), Count(m_game.Log(), "game: op 0x0407"));
		// Its OK: the surrender is sent and the result is a total loss, all the tester's troops
		// lost, no replay; no battle end is asked.
		m_game.Click(386, 369, 30);
		screen = m_game.WaitFor("[ui_zhandou_wanbai]");
		Assert.Equal(Count(log, "game: op 0x0407") + 1, Count(m_game.Log(), "game: op 0x0407"));
		Assert.Equal(Count(log, "game: op 0x0408"), Count(m_game.Log(), "game: op 0x0408"));
		Assert.Contains("Label (558,227 140x22) \"tester\"", screen);
		Assert.Contains("Label (558,255 140x34) \"300\"", screen);
		Assert.Contains("Label (558,317 140x18) \"Trial lord\"", screen);
		Assert.Contains("Label (558,345 140x34) \"0\"", screen);
		Assert.DoesNotContain("[button_chongbo_normal]", screen);
		// OK returns to the capital's main screen.
		m_game.Click("button_queding_new_normal", 60);
		m_game.WaitFor(StartedGame.MainScreen);
	}
}
