/*
 * Drives the mail, chat, ranking and options screens of the started game by clicking, typing and
 * reading the drawn screen text and the game's op log. Each class gets its own StartedGame through
 * xUnit's class fixture, so the attachment and delete tests change only their own mail list.
 * MailTests holds helpers the other classes call to open the mail screen, click a label by its
 * text and count ops in the log. Several asserts compare counts taken before and after one action,
 * so they hold whatever earlier tests in the same class did.
 */
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

// The mail screen the top-right pull's mail icon opens, through the real start. The stand-in server
// answers every mail check with the world data's whole list, so each opening adds its copies again:
// the jobs that take mails off the list have their own started game.
public class MailTests : IClassFixture<StartedGame>
{
	/// <summary>
	/// Shared by every test in this class, so mails read or sent in one test stay that way in the
	/// next.
	/// </summary>
	readonly StartedGame m_game;

	public MailTests(StartedGame game)
	{
		m_game = game;
		m_game.Home();
	}

	internal static void OpenMail(StartedGame game)
	{
		// That button is clicked only when drawn; the mail icon is clicked right after either way.
		if (game.Screen().Contains("[ui_toprighttuichu_normal]")) game.Click("ui_toprighttuichu_normal");
		game.Click("icon_youjian_normal");
		// The "hello" mail's title marks the list as loaded.
		game.WaitFor("\"hello\"");
	}

	/// <summary>Clicks the first drawn label showing that text.</summary>
	internal static void ClickLabel(StartedGame game, string text, int frames = 10)
	{
		// Captures the label's x and y, which may be negative or fractional, and escapes the text
		// so characters such as + or ( match literally; only the first match in screen order is
		// used.
		Match label = Regex.Match(game.Screen(), "Label \\(([-\\d.]+),([-\\d.]+) [^)]*\\) \"" + Regex.Escape(text) + "\"");
		Assert.True(label.Success, "no label shows " + text);
		// Clicks 5 pixels right of and below the label's corner, e.g. a label at 409,220 gets a
		// click at 414,225; InvariantCulture makes "409.5" parse the same under any locale.
		game.Click(float.Parse(label.Groups[1].Value, CultureInfo.InvariantCulture) + 5, float.Parse(label.Groups[2].Value, CultureInfo.InvariantCulture) + 5, frames);
	}

	internal static int Count(string log, string op)
	{
		// The trailing space stops "0x0208" from also matching a longer op that starts the same
		// way, as each logged op is followed by its byte count.
		return Regex.Matches(log, "game: op " + op + " ").Count;
	}

	[Fact]
	public void Opening_a_mail_marks_it_read_and_shows_its_sender_title_and_text()
	{
		OpenMail(m_game);
		string screen = m_game.Screen();
		Assert.Contains("\"system\"", screen);

		ClickLabel(m_game, "hello", 30);
		screen = m_game.Screen();
		Assert.Matches("Label \\(596,117 [^)]*\\) \"ana\"", screen);
		Assert.Matches("Label \\(596,155 [^)]*\\) \"hello\"", screen);
		Assert.Matches("Label \\(409,220 [^)]*\\) \"see you at the gate\"", screen);
		Assert.Contains("game: op 0x0210", m_game.Log());
	}

	[Fact]
	public void Writing_a_mail_to_a_name_sends_it_and_shows_the_success_text()
	{
		OpenMail(m_game);
		m_game.Click("button_zhuanxieyoujian_normal");
		// The three clicks put the receiver "ana", the title "plans" and the text "meet at noon"
		// into the fields at those points.
		m_game.Click(450, 150, 2);
		m_game.Type("ana");
		m_game.Click(450, 200, 2);
		m_game.Type("plans");
		m_game.Click(400, 300, 2);
		m_game.Type("meet at noon");
		m_game.Run(2);
		m_game.Click("button_fasong_normal");
		string screen = m_game.WaitFor("\"mail sent\"", 5);
		Assert.Contains("[button_zhuanxieyoujian_normal]", screen);
		// Only checks that the byte count has two digits, not its exact size.
		Assert.Matches("game: op 0x0208 \\(\\d\\d bytes\\)", m_game.Log());
	}

	[Fact]
	public void A_mail_without_a_receiver_or_text_is_not_sent()
	{
		OpenMail(m_game);
		m_game.Click("button_zhuanxieyoujian_normal");
		// The receiver field is left empty: only the title and the text are typed.
		m_game.Click(450, 200, 2);
		m_game.Type("plans");
		m_game.Click(400, 300, 2);
		m_game.Type("no one to read it");
		m_game.Run(2);
		// With no receiver the send button is drawn with its unable image.
		Assert.Contains("Box (419,567 76x76) [button_fasong_unable]", m_game.Screen());
		// Counted before the click, so the check holds whatever earlier tests sent.
		int sent = Count(m_game.Log(), "0x0208");
		// The middle of the disabled button's box: 419 + 76/2 = 457 and 567 + 76/2 = 605.
		m_game.Click(457, 605);
		// The typed text is still shown, so the window stayed open after the refused send.
		Assert.Contains("TextArea (140,246 680x300) \"no one to read it\"", m_game.Screen());
		Assert.Equal(sent, Count(m_game.Log(), "0x0208"));
		m_game.Click("button_close_normal");
	}
}

public class MailAttachmentTests : IClassFixture<StartedGame>
{
	readonly StartedGame m_game;

	public MailAttachmentTests(StartedGame game)
	{
		m_game = game;
		m_game.Home();
	}

	[Fact]
	public void Taking_a_system_mails_attachment_shows_what_was_got_and_stamps_it_taken()
	{
		MailTests.OpenMail(m_game);
		m_game.Click("button_xitong_normal");
		MailTests.ClickLabel(m_game, "gift", 30);
		m_game.Click("button_lingqu_normal", 30);
		string screen = m_game.WaitFor("[button_queding_new_normal]", 5);
		// The regex needs the item name and its amount on consecutive drawn lines, so any label
		// between them fails the match.
		Assert.Matches("Label \\([^)]*\\) \"Essence\"\nLabel \\([^)]*\\) \"\\+5\"", screen);
		Assert.Contains("game: op 0x0209", m_game.Log());
		m_game.Click("button_queding_new_normal", 20);
		screen = m_game.Screen();
		// On the open mail, the taken stamp is drawn in place of the take button.
		Assert.Contains("[ui_yiling]", screen);
		Assert.DoesNotContain("[button_lingqu_normal]", screen);
	}

	[Fact]
	public void Taking_all_attachments_shows_what_was_got()
	{
		MailTests.OpenMail(m_game);
		m_game.Click("button_yijian_normal", 30);
		string screen = m_game.WaitFor("[button_queding_new_normal]", 5);
		Assert.Matches("Label \\([^)]*\\) \"Essence\"\nLabel \\([^)]*\\) \"\\+8\"", screen);
		Assert.Contains("game: op 0x0214", m_game.Log());
		m_game.Click("button_queding_new_normal", 20);
	}
}

public class MailDeleteTests : IClassFixture<StartedGame>
{
	readonly StartedGame m_game;

	public MailDeleteTests(StartedGame game)
	{
		m_game = game;
		m_game.Home();
	}

	static int Mails(string screen)
	{
		// Reads the total from the "N mails, M unread" line, e.g. "12 mails, 3 unread" gives 12; a
		// missing line makes int.Parse throw.
		return int.Parse(Regex.Match(screen, "\"(\\d+) mails, \\d+ unread\"").Groups[1].Value);
	}

	[Fact]
	public void Deleting_a_read_mail_takes_it_off_the_list()
	{
		MailTests.OpenMail(m_game);
		m_game.Click("button_haoyou_normal");
		// The count is read after this tab is chosen, so before and after refer to the same list.
		int before = Mails(m_game.Screen());
		MailTests.ClickLabel(m_game, "trade");
		Assert.Matches("Label \\(409,220 [^)]*\\) \"any ore to sell\"", m_game.Screen());
		m_game.Click("button_shanchu_normal");
		string screen = m_game.Screen();
		Assert.Equal(before - 1, Mails(screen));
		// Only the part from that image on is searched, so the same text drawn earlier on the
		// screen does not count; if the image is missing IndexOf gives -1 and Substring throws.
		Assert.DoesNotContain("\"any ore to sell\"", screen.Substring(screen.IndexOf("[ui_newkuang11]")));
		Assert.Contains("game: op 0x0211", m_game.Log());
	}

	[Fact]
	public void Deleting_all_mails_after_the_confirmation_takes_the_replys_mails_off_the_list()
	{
		MailTests.OpenMail(m_game);
		int before = Mails(m_game.Screen());
		m_game.Click("button_qingkong_normal");
		Assert.Contains("\"delete all mails?\"", m_game.Screen());
		// Clicks the confirmation's button at that point.
		m_game.Click(386, 358, 20);
		// The reply names one mail, "old news".
		Assert.Equal(before - 1, Mails(m_game.Screen()));
		Assert.Contains("game: op 0x0213", m_game.Log());
	}
}

// The chat button's panel (the buddy screen's channel page, where ChatBehaviour draws the channels)
// and the private chat window (MessengerUI) a name in it opens.
public class ChatTests : IClassFixture<StartedGame>
{
	readonly StartedGame m_game;

	public ChatTests(StartedGame game)
	{
		m_game = game;
		m_game.Home();
		// Every test starts with the chat panel open, waiting for its send button.
		m_game.WaitFor("[button_chat_normal]");
		m_game.Click("button_chat_normal");
		m_game.WaitFor("[button_liaotian_fasong_normal]");
	}

	void Say(string line)
	{
		// A world line waits five seconds after the last one (the client's own check).
		m_game.Run(160);
		// Clicks the chat input before typing the line.
		m_game.Click(300, 466, 2);
		m_game.Type(line);
		m_game.Run(2);
		m_game.Click("button_liaotian_fasong_normal");
	}

	[Fact]
	public void A_world_line_shows_with_the_testers_name_and_the_reply_and_the_world_tab_hides_them()
	{
		Say("hi all");
		string screen = m_game.WaitFor("\"hello tester\"", 5);
		// Each line is drawn as the name, a button, the full-width colon label and the text, in
		// that order.
		Assert.Matches("Label \\([^)]*\\) \"tester\"\nButton \\([^)]*\\)\nLabel \\([^)]*\\) \"：\"\nLabel \\([^)]*\\) \"hi all\"", screen);
		Assert.Matches("Label \\([^)]*\\) \"bob\"\nButton \\([^)]*\\)\nLabel \\([^)]*\\) \"：\"\nLabel \\([^)]*\\) \"hello tester\"", screen);
		Assert.Contains("game: op 0x0220", m_game.Log());

		// The first click hides the world lines, the second shows them again.
		m_game.Click("button_shijie_normal", 5);
		screen = m_game.Screen();
		Assert.Contains("Toggle (55,541 142x60) [button_shijie_normal]", screen);
		Assert.DoesNotContain("\"hi all\"", screen);
		Assert.DoesNotContain("\"hello tester\"", screen);
		m_game.Click("button_shijie_normal", 5);
		Assert.Contains("\"hi all\"", m_game.Screen());
	}

	[Fact]
	public void Whispering_from_a_name_in_the_chat_opens_the_private_window_and_its_conversation()
	{
		Say("anyone there");
		string screen = m_game.WaitFor("\"hello tester\"", 5);
		// The last "bob" drawn is in the chat panel (the main screen's chat bar is under it).
		Match bob = Regex.Matches(screen, "Label \\(([\\d.]+),([\\d.]+) [^)]*\\) \"bob\"").Last();
		m_game.Click(float.Parse(bob.Groups[1].Value, CultureInfo.InvariantCulture) + 5, float.Parse(bob.Groups[2].Value, CultureInfo.InvariantCulture) + 5, 5);
		m_game.Click("button_siliao_normal", 20);
		screen = m_game.WaitFor("\"talk with bob\"", 5);
		Assert.Contains("Window (270,50 600x600)", screen);
		Assert.Contains("game: op 0x0240", m_game.Log());

		// The private send logs the same op as a world line, so the count is taken just before it.
		int sent = MailTests.Count(m_game.Log(), "0x0220");
		m_game.Click(500, 480, 2);
		m_game.Type("see you");
		m_game.Run(2);
		m_game.Click("button_fasong_normal", 20);
		screen = m_game.Screen();
		// Cuts the screen at the private window so the matches below see only its lines, not the
		// chat panel's.
		screen = screen.Substring(screen.IndexOf("Window (270,50 600x600)"));
		// Each message is the name, a time of digits and colons, then its text.
		Assert.Matches("\"tester\"\nLabel \\([^)]*\\) \"[\\d:]+\"\nLabel \\([^)]*\\) \"see you\"", screen);
		Assert.Matches("\"bob\"\nLabel \\([^)]*\\) \"[\\d:]+\"\nLabel \\([^)]*\\) \"hello tester\"", screen);
		Assert.Equal(sent + 1, MailTests.Count(m_game.Log(), "0x0220"));
		m_game.Click("button_guanbi_normal");
	}

	[Fact]
	public void An_empty_line_is_not_sent()
	{
		int sent = MailTests.Count(m_game.Log(), "0x0220");
		m_game.Click(300, 466, 2);
		m_game.Type("   ");
		m_game.Run(2);
		m_game.Click("button_liaotian_fasong_normal", 20);
		Assert.Equal(sent, MailTests.Count(m_game.Log(), "0x0220"));
		// No quoted text follows the input's box, so nothing is drawn in it after the blank send.
		Assert.Contains("TextArea (162,456 485x24)\n", m_game.Screen());
	}
}

// The rankings the top-right pull's ranking icon opens, the inspect screen a ranked name opens, and
// the daily ranking the aide screen opens.
public class RankingTests : IClassFixture<StartedGame>
{
	readonly StartedGame m_game;

	public RankingTests(StartedGame game)
	{
		m_game = game;
		m_game.Home();
	}

	void OpenRankings()
	{
		// The rankings' name menu takes its buttons from the chat's bundle: the chat (its button
		// drawn once its bundles are in) is ready first, as after any login.
		m_game.WaitFor("[button_chat_normal]");
		if (m_game.Screen().Contains("[ui_toprighttuichu_normal]")) m_game.Click("ui_toprighttuichu_normal");
		m_game.Click("icon_paihang_normal", 30);
		m_game.WaitFor("[ui_zi_dj]");
	}

	static string Row(params string[] labels)
	{
		// Builds a regex for one row: the rank text, a button, then one label per remaining value
		// in order, e.g. Row("1", "bob", "52", "wolves"). Values are not escaped, so they must
		// hold no regex characters.
		return "\"" + labels[0] + "\"\nButton \\([^)]*\\)\n" + string.Join("\n", labels.Skip(1).Select(l => "Label \\([^)]*\\) \"" + l + "\""));
	}

	[Fact]
	public void Each_ranking_tab_lists_the_replys_names_levels_and_values()
	{
		OpenRankings();
		// The tabs sit in a column at x 150; y 120, 214 and 305 pick three of them in turn.
		m_game.Click(150, 120, 5);
		string screen = m_game.Screen();
		Assert.Matches(Row("1", "bob", "52", "wolves"), screen);
		Assert.Matches(Row("2", "cai", "47", "hawks"), screen);
		Assert.Contains("game: op 0x0125", m_game.Log());

		m_game.Click(150, 214, 5);
		screen = m_game.Screen();
		Assert.Contains("[ui_ph_jingjipaiming_tt]", screen);
		Assert.Matches(Row("1", "cai", "47", "9"), screen);

		m_game.Click(150, 305, 5);
		screen = m_game.Screen();
		Assert.Matches(Row("1", "dan", "31", "12"), screen);
		Assert.Contains("\"my rank: 7\"", screen);
	}

	[Fact]
	public void A_ranked_name_opens_the_inspect_screen_on_that_player_with_their_generals_and_honors()
	{
		OpenRankings();
		m_game.Click(150, 120, 5);
		MailTests.ClickLabel(m_game, "bob", 5);
		m_game.Click("button_chakan_normal", 30);
		string screen = m_game.WaitFor("\"level 52\"", 5);
		Assert.Matches("\"name\"\nLabel \\([^)]*\\) \"bob\"", screen);
		Assert.Matches("\"power\"\nLabel \\([^)]*\\) \"8800\"", screen);
		Assert.Matches("\"arena\"\nLabel \\([^)]*\\) \"no. 2\"", screen);
		Assert.Contains("game: op 0x0159", m_game.Log());

		// The points 654,214 and 654,433 open two more pages of the inspect screen, each checked
		// by its own op.
		m_game.Click(654, 214, 20);
		screen = m_game.WaitFor("\"no weapon\"", 5);
		Assert.Matches("\"generals\"\nLabel \\([^)]*\\) \"6\"", screen);
		Assert.Matches("\"orange\"\nLabel \\([^)]*\\) \"1\"", screen);
		Assert.Contains("game: op 0x015a", m_game.Log());
		// The second general of the formation, under the mouse, shows its name and level.
		m_game.Click(300, 480, 5);
		Assert.Matches("\"kai\"\nLabel \\([^)]*\\) \"level 45\"", m_game.Screen());

		m_game.Click(654, 433, 20);
		Assert.Contains("\"first blood\"", m_game.WaitFor("\"first blood\"", 5));
		Assert.Contains("game: op 0x0271", m_game.Log());
		m_game.Click("button_guanbi2_normal");
	}

	[Fact]
	public void The_daily_ranking_button_lists_each_types_ranks_from_the_refresh()
	{
		m_game.Click("icon_xiaozhushou_normal", 30);
		m_game.Click("phone_icon_ribang_normal", 20);
		// The client opens the daily ranking only after five in the morning of the server's day
		// (the stand-in's clock is UTC).
		if (System.DateTime.UtcNow.Hour < 5)
		{
			// Before five the test only checks the refusal and stops.
			Assert.Contains("\"ranks open at five\"", m_game.WaitFor("\"ranks open at five\"", 5));
			return;
		}
		string screen = m_game.WaitFor("\"900 wins\"", 5);
		Assert.Matches("\"no. 1\"\nLabel \\([^)]*\\) \"bob\"\nLabel \\([^)]*\\) \"900 wins\"\nLabel \\([^)]*\\) \"500 gold\"", screen);
		// The doubled backslash matches the screen's text showing a backslash and n between the
		// two phrases.
		Assert.Contains("\"most wins today\\nawards at midnight\"", screen);
		Assert.Contains("game: op 0x0700", m_game.Log());

		// Another type's tab, whose first row is dan with a gold value.
		m_game.Click(140, 195, 5);
		Assert.Matches("\"no. 1\"\nLabel \\([^)]*\\) \"dan\"\nLabel \\([^)]*\\) \"60 gold\"", m_game.Screen());
	}
}

// The options screen the top-right pull's system icon opens.
public class OptionsTests : IClassFixture<StartedGame>
{
	readonly StartedGame m_game;

	public OptionsTests(StartedGame game)
	{
		m_game = game;
		m_game.Home();
	}

	void OpenOptions()
	{
		if (m_game.Screen().Contains("[ui_toprighttuichu_normal]")) m_game.Click("ui_toprighttuichu_normal");
		m_game.Click("icon_xitong_normal", 30);
		m_game.WaitFor("[button_zi2]");
	}

	[Fact]
	public void The_volumes_set_on_the_options_screen_show_again_when_it_opens_anew()
	{
		OpenOptions();
		// The first slider spans x 328 to 788, so a click at 696 gives (696 - 328) / 460 = 0.8,
		// shown as 80%.
		m_game.Click(696, 262, 5);
		m_game.Click(466, 412, 5);
		string screen = m_game.Screen();
		Assert.Contains("Label (808,248 63x35) \"80%\"", screen);
		Assert.Contains("Label (808,398 63x35) \"30%\"", screen);
		m_game.Click("button_close_normal", 20);

		OpenOptions();
		// Waits for any percent label, so the reopened screen has drawn its volumes.
		screen = m_game.WaitFor("%\"", 5);
		Assert.Contains("HorizontalSlider (328,255 460x15) \"0.8\"", screen);
		Assert.Contains("Label (808,248 63x35) \"80%\"", screen);
		Assert.Contains("Label (808,398 63x35) \"30%\"", screen);
	}

	[Fact]
	public void The_consume_tip_and_duel_switches_send_their_requests()
	{
		OpenOptions();
		m_game.Click(150, 214, 5);
		string screen = m_game.Screen();
		Assert.Contains("Label (370,270 131x19) \"horn call\"", screen);
		Assert.Contains("Box (330,265 29x29) [button_xuanzhong_onnormal]", screen);
		// Clicking the ticked box clears it and sends the op checked below.
		m_game.Click(344, 280, 5);
		Assert.Contains("Box (330,265 29x29) [button_xuanzhong_normal]", m_game.Screen());
		Assert.Contains("game: op 0x0022", m_game.Log());

		// The duel page ticks the permission the settings reply holds (the second).
		m_game.Click(150, 300, 5);
		Assert.Contains("Box (329,193 29x29) [button_xuanzhong_onnormal]", m_game.Screen());
		// The tick moves from the box at y 193 to the one at y 228.
		m_game.Click(344, 240, 5);
		screen = m_game.Screen();
		Assert.Contains("Box (329,228 29x29) [button_xuanzhong_onnormal]", screen);
		Assert.Contains("Box (329,193 29x29) [button_xuanzhong_normal]", screen);
		Assert.Contains("game: op 0x02a3", m_game.Log());
	}
}
