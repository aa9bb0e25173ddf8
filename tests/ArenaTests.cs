using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

// The arena the aide's arena button opens (its selector's first entry), through the real start.
// Claiming the reward and fighting change the arena, so those jobs have their own started game.
public class ArenaTests : IClassFixture<StartedGame>
{
	readonly StartedGame m_game;

	public ArenaTests(StartedGame game)
	{
		m_game = game;
		m_game.Home();
	}

	internal static string Open(StartedGame game)
	{
		game.Click("icon_xiaozhushou_normal", 20);
		game.Click("phone_icon_jingji_normal", 30);
		// The selector's two entries share one button image: the left one is the arena.
		game.Click(220, 500, 30);
		return game.WaitFor("Button (854,144 76x76) [button_tiaozhanjilu_normal]");
	}

	internal static int Count(StartedGame game, string op)
	{
		return Regex.Matches(game.Log(), "game: op " + op + " ").Count;
	}

	[Fact]
	public void Entering_shows_the_rank_the_challengers_above_and_the_reward_to_claim()
	{
		string screen = Open(m_game);
		Assert.Contains("game: op 0x0463", m_game.Log());
		// The challengers ranked above, then the player's own bar, then the one below.
		Assert.Matches("\"Ash\"\nLabel \\([^)]*\\) \"100　\"", screen);
		Assert.Matches("\"Dune\"\nLabel \\([^)]*\\) \"115　\"", screen);
		Assert.Matches("\\[ui_nanzhujuedi\\]\nLabel \\([^)]*\\) \"Lv.30\"\nLabel \\([^)]*\\) \"tester\"\nLabel \\([^)]*\\) \"120　\"", screen);
		Assert.Matches("\"Elm\"\nLabel \\([^)]*\\) \"130　\"", screen);
		Assert.Contains("Label (225,82 80x36) \"2/12\"", screen);
		Assert.Contains("Label (905,265 29x29) \"2\" [icon_mark]", screen);
	}

	[Fact]
	public void The_reports_list_shows_the_fights_and_replays_one()
	{
		Open(m_game);
		m_game.Click("button_tiaozhanjilu_normal");
		string screen = m_game.WaitFor("[button_guanzhan_normal]");
		// Newest first: the player's lost attack on Ash, then Cedar's attack the player held.
		Assert.Matches("\"tester\"\nLabel \\([^)]*\\) \"Ash\"\nLabel \\([^)]*\\) \"no. 120\"\nLabel \\([^)]*\\) \"fought  \\d+ days ago\"", screen);
		Assert.Matches("\"Cedar\"\nLabel \\([^)]*\\) \"tester\"\nLabel \\([^)]*\\) \"no. 110\"", screen);
		m_game.Click(760, 140, 1);
		screen = m_game.WaitFor("[button_queding_new_normal]");
		Assert.Contains("Label (558,317 140x18) \"Ash\"", screen);
		Assert.Contains("web: POST /report", m_game.Log());
		m_game.Click("button_queding_new_normal");
		m_game.WaitFor("[button_guanzhan_normal]");
		m_game.Click("button_close_normal");
		m_game.WaitFor("[button_tiaozhanjilu_normal]");
	}
}

public class ArenaRewardAndFightTests : IClassFixture<StartedGame>
{
	readonly StartedGame m_game;

	public ArenaRewardAndFightTests(StartedGame game)
	{
		m_game = game;
		m_game.Home();
	}

	[Fact]
	public void The_chest_claims_the_days_reward_and_buys_back_the_one_of_two_days_before()
	{
		// With a reward of a day before (the server's clock is at noon), the reward button opens the chest.
		ArenaTests.Open(m_game);
		m_game.Click("button_lingqu_normal");
		string screen = m_game.WaitFor("[button_zhaohui_normal]");
		Assert.Matches("\"今天\"\n(.*\n){0,2}Button \\([^)]*\\) \\[button_lingqu_normal\\]", screen);
		Assert.Contains("\"二天前\"", screen);
		m_game.Click("button_lingqu_normal");
		screen = m_game.WaitFor("\"+800\"");
		Assert.Contains("\"+12\"", screen);
		Assert.Contains("game: op 0x0462", m_game.Log());
		m_game.Click("button_queding_new_normal", 20);
		// The day before's chest costs the 10 gold its label shows; the last chest taken, the chest closes.
		string gold = Regex.Match(m_game.Screen(), "Label \\(323,37 55x18\\) \"(\\d+)\"").Groups[1].Value;
		m_game.Click("button_zhaohui_normal", 10);
		Assert.Contains("\"Pay 10 gold? ", m_game.Screen());
		m_game.Click("button_queding_new_normal", 20);
		screen = m_game.WaitFor("\"+500\"");
		Assert.Contains("Label (323,37 55x18) \"" + (int.Parse(gold) - 10) + "\"", screen);
		Assert.Equal(2, ArenaTests.Count(m_game, "0x0462"));
		m_game.Click("button_queding_new_normal", 20);
		screen = m_game.WaitFor("Button (854,144 76x76) [button_tiaozhanjilu_normal]");
		Assert.DoesNotContain("[button_lingqu_", screen);
	}

	/// <summary>Challenges the first bar's challenger: the confirming box's left button.</summary>
	void Challenge()
	{
		m_game.Click(200, 190);
		m_game.Click(380, 355, 1);
		m_game.WaitFor("[button_queding_new_normal]", 30);
		m_game.Click("button_queding_new_normal", 5);
	}

	[Fact]
	public void A_won_challenge_shows_the_new_rank_a_lost_one_the_value_comparison_and_with_none_left_none_is_sent_and_a_duel_invite_is_answered()
	{
		ArenaTests.Open(m_game);
		m_game.Click(200, 190);
		Assert.Contains("\"Challenge Ash?\"", m_game.Screen());
		m_game.Click(380, 355, 1);
		// The reply's fight plays: the player against Ash, to a won result.
		string screen = m_game.WaitFor("Label (601,20 140x20) \"Ash\"");
		Assert.Contains("Label (244,20 140x20) \"tester\"", screen);
		screen = m_game.WaitFor("[button_queding_new_normal]", 30);
		Assert.Contains("Label (558,317 140x18) \"Ash\"", screen);
		m_game.Click("button_queding_new_normal", 5);
		// Back in the arena, the reply's rank and rewards.
		screen = m_game.WaitFor("\"You beat Ash. Your rank is now 100.\"");
		Assert.Contains("\"+300\"", screen);
		m_game.Click("button_queding_new_normal", 5);
		screen = m_game.WaitFor("Button (854,144 76x76) [button_tiaozhanjilu_normal]");
		Assert.Matches("\"tester\"\nLabel \\([^)]*\\) \"100　\"", screen);
		Assert.Contains("Label (225,82 80x36) \"1/12\"", screen);

		// Fir, now first, wins: the comparison of both sides' values follows.
		Challenge();
		screen = m_game.WaitFor("\"Fir\"");
		Assert.Contains("Label (797,324 120x28) \"3400\"", screen);
		Assert.Contains("Label (67,278 120x22) \"me\"", screen);
		Assert.Contains("game: op 0x0184", m_game.Log());
		// The server pushes bob's simple duel invite (after the comparison): its dialog shows on
		// top; with the comparison and the arena closed, accepting sends the answer and its fight plays.
		m_game.WaitFor("\"bob asks for a due\"");
		m_game.Click(848, 32);
		screen = m_game.WaitFor("Button (854,144 76x76) [button_tiaozhanjilu_normal]");
		Assert.Contains("Label (225,82 80x36) \"0/12\"", screen);
		m_game.Click(848, 32);
		m_game.Click("button_jieshou_normal", 5);
		screen = m_game.WaitFor("Label (601,20 140x20) \"tester\"");
		Assert.Contains("Label (244,20 140x20) \"bob\"", screen);
		Assert.Contains("game: op 0x02a1", m_game.Log());
		m_game.WaitFor("[button_queding_new_normal]", 30);
		m_game.Click("button_queding_new_normal", 20);
		m_game.WaitFor(StartedGame.MainScreen);
		ArenaTests.Open(m_game);

		// None left: the client's own message, no challenge sent.
		int sent = ArenaTests.Count(m_game, "0x0460");
		m_game.Click(200, 190);
		Assert.Contains("\"No challenges left today\"", m_game.Screen());
		Assert.Equal(sent, ArenaTests.Count(m_game, "0x0460"));
	}
}

// The point race, the arena selector's second entry: its own level, left by its return button. The
// server's clock (a push after entering) is at noon, inside the race's hours.
public class PointraceTests : IClassFixture<StartedGame>
{
	readonly StartedGame m_game;

	public PointraceTests(StartedGame game)
	{
		m_game = game;
		m_game.Home();
	}

	internal static string Open(StartedGame game)
	{
		game.Click("icon_xiaozhushou_normal", 20);
		game.Click("phone_icon_jingji_normal", 30);
		game.Click(660, 500, 30);
		return game.WaitFor("Button (864,154 76x76) [button_paiming_normal]");
	}

	/// <summary>The view button over the last opponent's head opens that opponent.</summary>
	internal static string ViewLast(StartedGame game)
	{
		game.Click("ui_icon5", 20);
		return game.WaitFor("[button_tiaozhan_normal]");
	}

	internal static void Leave(StartedGame game)
	{
		game.Click("icon_fanhui_normal", 30);
		game.WaitFor(StartedGame.MainScreen);
	}

	[Fact]
	public void Entering_shows_the_points_and_the_opponents_and_leaving_returns_to_the_capital()
	{
		string screen = Open(m_game);
		Assert.Contains("game: op 0x0464", m_game.Log());
		Assert.Contains("Label (680,92 250x22) \"my rank: 7\"", screen);
		Assert.Contains("Label (680,118 250x22) \"240\"", screen);
		Assert.Contains("Label (680,144 250x22) \"7/10\"", screen);
		Assert.Contains("Label (782,30 160x22) \"0", screen);
		Assert.Equal(5, screen.Split('\n').Count(l => l.StartsWith("Button") && l.EndsWith("[ui_icon5]")));
		screen = ViewLast(m_game);
		Assert.Matches("\"Lark\"\n.*\nLabel \\([^)]*\\) \"28\"\nLabel \\([^)]*\\) \"2800\"\nLabel \\([^)]*\\) \"180\"", screen);
		m_game.Click("button_close_normal");
		Leave(m_game);
	}

	[Fact]
	public void The_free_refresh_brings_the_replys_opponents()
	{
		Open(m_game);
		m_game.Click("button_mianfeishuaxin_normal", 20);
		string screen = m_game.Screen();
		Assert.Contains("game: op 0x0467", m_game.Log());
		Assert.Contains("\"20 gold a refresh\"", screen);
		Assert.Contains("[button_shuaxin_normal]", screen);
		Assert.Contains("\"Quail\"", ViewLast(m_game));
		m_game.Click("button_close_normal");
		Leave(m_game);
	}

	[Fact]
	public void The_ranking_shows_the_replys_ranks_and_points()
	{
		Open(m_game);
		m_game.Click("button_paiming_normal", 20);
		string screen = m_game.WaitFor("\"Hawk\"");
		Assert.Contains("game: op 0x0469", m_game.Log());
		Assert.Matches("\"my rank: 1\"\nLabel \\([^)]*\\) \"31\"\nLabel \\([^)]*\\) \"Hawk\"\nLabel \\([^)]*\\) \"300\"", screen);
		Assert.Matches("\"my rank: 2\"\nLabel \\([^)]*\\) \"30\"\nLabel \\([^)]*\\) \"Iris\"\nLabel \\([^)]*\\) \"260\"", screen);
		m_game.Click("button_close_normal");
		Leave(m_game);
	}

	[Fact]
	public void The_days_chest_is_claimed_and_the_days_before_bought_back()
	{
		Open(m_game);
		m_game.Click("button_lingjiangli_normal", 20);
		string screen = m_game.WaitFor("\"一天前\"");
		Assert.Contains("\"今天\"", screen);
		m_game.Click("button_lingqu_normal", 20);
		screen = m_game.WaitFor("\"+500\"");
		Assert.Contains("\"+8\"", screen);
		m_game.Click("button_queding_new_normal", 20);
		// The day before's chest costs the 10 gold its label shows.
		string gold = Regex.Match(m_game.Screen(), "Label \\(323,37 55x18\\) \"(\\d+)\"").Groups[1].Value;
		m_game.Click("button_zhaohui_normal", 10);
		Assert.Contains("\"Pay 10 gold? ", m_game.Screen());
		m_game.Click("button_queding_new_normal", 20);
		screen = m_game.WaitFor("\"+200\"");
		Assert.Contains("Label (323,37 55x18) \"" + (int.Parse(gold) - 10) + "\"", screen);
		Assert.Equal(2, ArenaTests.Count(m_game, "0x0466"));
		m_game.Click("button_queding_new_normal", 20);
		Assert.DoesNotContain("[button_lingjiangli_normal]", m_game.Screen());
		Leave(m_game);
	}
}

public class PointraceFightTests : IClassFixture<StartedGame>
{
	readonly StartedGame m_game;

	public PointraceFightTests(StartedGame game)
	{
		m_game = game;
		m_game.Home();
	}

	[Fact]
	public void Viewing_an_opponent_shows_its_formation_and_attacking_plays_the_fight()
	{
		PointraceTests.Open(m_game);
		PointraceTests.ViewLast(m_game);
		// Seeing the formation costs 5 gold, asked first.
		m_game.Click("button_chakan_normal", 10);
		Assert.Contains("\"Pay 5 gold? ", m_game.Screen());
		m_game.Click("button_queding_new_normal", 20);
		string screen = m_game.WaitFor("[button_formation_fight_normal]");
		Assert.Contains("game: op 0x046a", m_game.Log());
		Assert.Contains("Label (323,37 55x18) \"49995\"", screen);
		// The reply's two generals on the enemy's side.
		Assert.Contains("Button (550,95 68x68)", screen);
		Assert.Contains("Button (550,173 68x68)", screen);
		m_game.Click("button_formation_fight_normal", 5);
		screen = m_game.WaitFor("Label (601,20 140x20) \"Lark\"");
		Assert.Contains("game: op 0x0465", m_game.Log());
		m_game.WaitFor("[button_queding_new_normal]", 30);
		m_game.Click("button_queding_new_normal", 20);
		// Back in the race: one challenge used, the points the server counts now.
		screen = m_game.WaitFor("\"6/10\"");
		Assert.Contains("Label (680,118 250x22) \"265\"", screen);
		// The first opponent's challenge: its reply carries no race report, and the fight plays all
		// the same.
		m_game.Click(607, 386, 20);
		m_game.WaitFor("[button_tiaozhan_normal]");
		m_game.Click("button_chakan_normal", 10);
		m_game.Click("button_queding_new_normal", 20);
		m_game.WaitFor("[button_formation_fight_normal]");
		m_game.Click("button_formation_fight_normal", 5);
		m_game.WaitFor("Label (601,20 140x20) \"Lark\"");
		m_game.WaitFor("[button_queding_new_normal]", 30);
		m_game.Click("button_queding_new_normal", 20);
		m_game.WaitFor("[button_paiming_normal]");
		PointraceTests.Leave(m_game);
	}
}

// Duels, chosen from a friend's duel button.
public class DuelTests : IClassFixture<StartedGame>
{
	readonly StartedGame m_game;

	public DuelTests(StartedGame game)
	{
		m_game = game;
		m_game.Home();
	}

	/// <summary>A friend's duel button and the duel types (the simple duel is the friends' test's).</summary>
	void OpenDuelTypes()
	{
		m_game.Click("icon_addBtn_normal", 30);
		m_game.Click("icon_haoyou_normal");
		m_game.WaitFor("[button_haoyoumobile_normal]");
		m_game.Click("button_haoyoumobile_normal");
		m_game.WaitFor("\"dan\"");
		m_game.Click("button_qiecuo_normal", 20);
		m_game.WaitFor("[icon_yjsf]");
	}

	[Fact]
	public void A_preset_duel_goes_through_the_turn_general_and_formation_choices_to_its_fight()
	{
		OpenDuelTypes();
		// The right type: the invite taken, the server opens the duel's level at the turn choice.
		m_game.Click(605, 277, 1);
		string screen = m_game.WaitFor("[ui_icon_xianshou]");
		Assert.Contains("game: op 0x02a7", m_game.Log());
		Assert.Contains("Label (700,591 120x20) \"bob\"", screen);
		// Moving first, confirmed: the server's answer is the general picking.
		m_game.Click(396, 320, 5);
		Assert.Contains("Toggle(on) (350.5,258 92x124)", m_game.Screen());
		m_game.Click(458, 429, 1);
		screen = m_game.WaitFor("[ui_zi_xzwj]");
		Assert.Contains("Label (187.5,250 60x60) [face1]", screen);
		Assert.Contains("Label (412.5,250 60x60) [face4]", screen);
		// One general picked, then confirmed: the formations to pick from.
		m_game.Click(217, 280, 10);
		m_game.Click(458, 429, 1);
		screen = m_game.WaitFor("\"crane\"");
		Assert.Contains("\"wedge\"", screen);
		Assert.Contains("Label (164,66 36x36) [face3]", screen);
		m_game.Click(309, 315, 10);
		m_game.Click(458, 429, 1);
		// Placing the generals: the opponent's generals and formations beside the player's.
		screen = m_game.WaitFor("[button_zhunbeijiuxu_normal]");
		Assert.Contains("Label (604,113 72x72) [face4]", screen);
		Assert.Contains("Label (694,306 60x60) [icon_zhenxing5]", screen);
		m_game.Click("button_zhunbeijiuxu_normal", 1);
		screen = m_game.WaitFor("Label (601,20 140x20) \"bob\"");
		Assert.Equal(6, ArenaTests.Count(m_game, "0x02a8"));
		m_game.WaitFor("[button_queding_new_normal]", 30);
		m_game.Click("button_queding_new_normal", 20);
		m_game.WaitFor(StartedGame.MainScreen);
	}
}
