/*
 * Drives the started game through the guild screen, then checks both what it draws and which ops
 * the game log records. Every test first calls OpenMyGuild, which creates the guild only if the
 * create button shows and otherwise reuses it. All tests in the class share one StartedGame, so
 * the guild, its spins and its challenges carry over between tests. Text is matched as drawn
 * labels with their exact position and size, so a layout change breaks these asserts.
 */
using System.Text.RegularExpressions;
using Xunit;

// The guild screen (GuildUI_3) once the tester is in a guild: its tree, lottery, settings, a
// member's promote and kick, and a seal devil group the tester leads, through the real start.
public class GuildTests : IClassFixture<StartedGame>
{
	/// <summary>
	/// One game is shared by every test in the class through xUnit's class fixture, so screen and
	/// server state carry over from test to test.
	/// </summary>
	readonly StartedGame m_game;

	public GuildTests(StartedGame game)
	{
		m_game = game;
		// xUnit builds a new instance for each test, so Home runs before every test on the same
		// shared game.
		m_game.Home();
	}

	// Opens the guild screen on the tester's own guild, creating it the first time (its reply's
	// pushed update brings bob and cai in).
	void OpenMyGuild()
	{
		m_game.Click("icon_addBtn_normal", 30);
		m_game.Click("icon_tongmeng_normal");
		string screen = "";
		// Polls up to 40 times, 15 frames each, until one of the two buttons is drawn; if neither
		// appears the loop just ends and the later WaitFor calls fail instead.
		for (int i = 0; i < 40 && !screen.Contains("[button_tm_chuangjian_normal]") && !screen.Contains("[button_tuichutongmeng_normal]"); i++)
		{
			m_game.Run(15);
			screen = m_game.Screen();
		}
		// Only when the create button shows: types the name elms and creates the guild, so later
		// calls skip this branch.
		if (screen.Contains("[button_tm_chuangjian_normal]"))
		{
			m_game.Click("button_tm_chuangjian_normal");
			m_game.Click(480, 304, 2);
			m_game.Type("elms");
			m_game.Click("button_chuangjian_normal", 20);
		}
		// The screen opens again on the tab it was left on.
		if (m_game.WaitFor("[buttom_tm_huodong_").Contains("[buttom_tm_huodong_normal]")) m_game.Click("buttom_tm_huodong_normal");
		// This text marks the guild screen as loaded, so every test starts from it.
		m_game.WaitFor("\"1000 exp to level 2\"");
	}

	static int StringCount(string text, string part)
	{
		// Splitting on part yields one piece more than there are non-overlapping matches, e.g.
		// "a[x]b[x]" split on "[x]" gives 3 pieces, so 2.
		return text.Split(part).Length - 1;
	}

	[Fact]
	public void The_tree_shows_its_seated_member_joining_seats_the_tester_and_a_summon_costs_ten_gold()
	{
		// Gold is read on the home screen before the guild opens, so the last step can expect
		// exactly ten less; if the label is missing the group is empty and int.Parse throws.
		int gold = int.Parse(Regex.Match(m_game.Screen(), "Label \\(323,37 55x18\\) \"(\\d+)\"").Groups[1].Value);
		OpenMyGuild();
		m_game.Click("button_xianshu_normal", 20);
		string screen = m_game.WaitFor("Label (66,200 122x23) \"bob\"");
		Assert.Contains("[ui_tree_biaoti]", screen);
		Assert.Contains("game: op 0x017a", m_game.Log());

		m_game.Click("button_jiaoguan_normal", 20);
		// The tester's row appears below bob's, and the clicked button is no longer drawn.
		screen = m_game.WaitFor("Label (66,320 122x23) \"tester\"");
		Assert.DoesNotContain("[button_jiaoguan_normal]", screen);
		Assert.Contains("game: op 0x0136", m_game.Log());

		m_game.Click("button_tree_zhaohuan_normal", 20);
		m_game.WaitFor("\"Pay 10 gold? ");
		m_game.Click("button_queding_new_normal", 20);
		m_game.Click("button_close_normal", 20);
		m_game.WaitFor("[button_xianshu_normal]");
		Assert.Contains("game: op 0x0158", m_game.Log());
		Assert.Contains("game: op 0x017b", m_game.Log());
		m_game.Click("button_close_normal", 20);
		// With 120 gold read at the start, the label must read 110.
		m_game.WaitFor("Label (323,37 55x18) \"" + (gold - 10) + "\"");
	}

	[Fact]
	public void The_lottery_lands_on_the_reply_prize_and_a_spin_with_none_left_is_refused()
	{
		OpenMyGuild();
		m_game.Click("button_choujiang2_normal", 20);
		string screen = m_game.WaitFor("[button_choujiang_png_normal]");
		// Eight prize slots, each drawn with the money image.
		Assert.Equal(8, StringCount(screen, "[money]"));

		m_game.Click("button_choujiang_png_normal", 20);
		screen = m_game.WaitFor("[button_queding_new_normal]");
		Assert.Contains("Label (438,289 150x23) \"Silver\"", screen);
		Assert.Contains("Label (438,309 150x23) \"+300\"", screen);
		// Exactly one spin op so far, so the later check can prove the refused spin sent nothing.
		Assert.Equal(1, StringCount(m_game.Log(), "game: op 0x012e"));
		m_game.Click("button_queding_new_normal", 20);

		// The create reply's one spin is used up: the client refuses the next.
		m_game.Click("button_choujiang_png_normal", 20);
		m_game.WaitFor("\"no spins left today\"");
		Assert.Equal(1, StringCount(m_game.Log(), "game: op 0x012e"));
	}

	[Fact]
	public void The_settings_send_a_new_notice_and_the_guild_shows_it()
	{
		OpenMyGuild();
		m_game.Click("button_shezhi_normal", 20);
		m_game.WaitFor("TextArea (161,141 363x90) \"welcome\"");
		// Clicking into the text area makes the typed "d all" follow "welcome", giving "welcomed
		// all".
		m_game.Click(200, 160, 2);
		m_game.Type("d all");
		m_game.Click("button_qrsz_normal", 20);
		m_game.WaitFor("Label (77,377 169x114) \"welcomed all\"");
		Assert.Contains("game: op 0x0160", m_game.Log());
	}

	[Fact]
	public void A_member_is_promoted_and_another_kicked_as_the_replies_say()
	{
		OpenMyGuild();
		m_game.Click("buttom_tm_chengyuan_normal", 20);
		string screen = m_game.WaitFor("Label (344,290 140x23) \"bob\"");
		Assert.Contains("Label (488,290 90x23) \"level 52\"", screen);
		Assert.Contains("Label (344,245 140x23) \"cai\"", screen);

		// Clicks to the right of bob's row at y 290 to get the menu holding the promote button.
		m_game.Click(500, 290);
		m_game.Click("promote", 20);
		m_game.WaitFor("\"bob is promoted\"");
		Assert.Contains("game: op 0x0132", m_game.Log());
		m_game.Click("button_close_normal", 20);

		// Same for cai, whose row is drawn at y 245.
		m_game.Click(500, 245);
		m_game.Click("kick", 20);
		m_game.WaitFor("\"cai is kicked\"");
		Assert.Contains("game: op 0x0134", m_game.Log());
	}

	[Fact]
	public void A_created_seal_devil_group_is_led_by_the_tester_whose_fight_uses_up_the_challenge()
	{
		OpenMyGuild();
		m_game.Click("button_sixiang_normal", 20);
		m_game.WaitFor("\"(2/4)\"");
		m_game.Click("button_chuangjian_normal", 20);
		string screen = m_game.WaitFor("[button_chuangjian2_normal]");
		// This label counts challenges: 1 here, 0 after the won fight below.
		Assert.Contains("Label (547,33 38x18) \"1\"", screen);
		Assert.Contains("Label (78,250 100x25) \"Lv. 20\"", screen);

		// The reply's group detail makes the tester its leader: the fight button, not ready.
		m_game.Click("button_chuangjian2_normal", 30);
		screen = m_game.WaitFor("[button_fengmo_normal]", 30);
		Assert.Contains("Label (413,26 30x45) \"2/4\"", screen);
		Assert.DoesNotContain("[button_zhunbei_normal]", screen);
		Assert.Contains("game: op 0x016c", m_game.Log());

		m_game.Click("button_fengmo_normal");
		m_game.WaitFor("\"fewer than four: fight?\"");
		// Clicks the prompt's button at that point to fight with fewer than four.
		m_game.Click(380, 355, 20);
		screen = m_game.WaitFor("\"tester's team\"", 30);
		Assert.Contains("\"devil\"", screen);
		Assert.Contains("game: op 0x0172", m_game.Log());
		m_game.WaitFor("\"the devil is sealed\"");
		m_game.Click("button_close_normal");
		m_game.WaitFor("\"no reward this time\"");
		m_game.Click("button_close_normal");
		m_game.WaitFor("Label (547,33 38x18) \"0\"", 30);

		// The won fight used the one challenge: creating another is refused.
		m_game.Click("button_chuangjian_normal");
		m_game.WaitFor("\"no challenges left today\"");
		// Still one create op: the refused create was never sent.
		Assert.Equal(1, StringCount(m_game.Log(), "game: op 0x016c"));
	}
}
