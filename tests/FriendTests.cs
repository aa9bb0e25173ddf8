/*
 * Drives the friend and guild screens of a running game through its fixture. Tests click, type or
 * send drags, wait for screen text, and then check two things: exact label geometry and the log's
 * "game: op" lines for the requests sent. Each class's tests share one game, so state they change
 * (a guild created, a friend unfollowed) carries over to later tests in that class. For that
 * reason, checks that nothing was sent compare a count taken before the action with one taken
 * after, instead of searching the log for absence.
 */
using Xunit;

// The friend screen the bottom menu's friend icon opens (BuddyUI) and the guild screen beside it,
// through the real start.
public class FriendTests : IClassFixture<StartedGame>
{
	readonly StartedGame m_game;

	public FriendTests(StartedGame game)
	{
		m_game = game;
		// xUnit builds a new instance for every test while the fixture's game persists, so Home
		// runs first to start each test from the same place.
		m_game.Home();
	}

	/// <summary>
	/// Ends on the friends tab with "dan" drawn; several tests rely on dan being the first row,
	/// whose label sits at (58,112).
	/// </summary>
	void OpenFriends()
	{
		m_game.Click("icon_addBtn_normal", 30);
		m_game.Click("icon_haoyou_normal");
		m_game.WaitFor("[button_haoyoumobile_normal]");
		m_game.Click("button_haoyoumobile_normal");
		m_game.WaitFor("\"dan\"");
	}

	[Fact]
	public void The_friend_list_and_events_show_the_world_data_players()
	{
		OpenFriends();
		string screen = m_game.Screen();
		// The first friend row; a second row's name sits 77 px lower, at y 189 (112 + 77), as the
		// eve and special-friend checks expect.
		Assert.Contains("Label (58,112 150x23) \"dan\"", screen);
		Assert.Contains("\"cai\"", screen);
		Assert.Contains("game: op 0x031e", m_game.Log());

		m_game.Click("button_dongtaimobile_normal");
		screen = m_game.WaitFor("bob follows you");
		Assert.Contains("cai visited you", screen);
		Assert.Contains("Label (128,380 150x22) \"14\"", screen);
		Assert.Contains("game: op 0x0326", m_game.Log());
	}

	[Fact]
	public void Following_a_name_puts_the_reply_player_on_the_list()
	{
		OpenFriends();
		m_game.Click("button_guanzhu2_normal");
		// Clicks into the name field so the following Type has a target.
		m_game.Click(450, 295, 2);
		m_game.Type("eve");
		m_game.Click("button_tianjia_normal", 20);
		string screen = m_game.WaitFor("\"friend added\"");
		Assert.Contains("Label (58,189 150x23) \"eve\"", screen);
		Assert.Contains("game: op 0x0320", m_game.Log());
		m_game.Click("button_close_normal");
		m_game.Click("button_quxiao3_normal");
	}

	[Fact]
	public void Unfollowing_a_friend_takes_them_off_the_list()
	{
		OpenFriends();
		m_game.Click("button_quxiaoguanzhu_normal", 20);
		// Waiting for cai's label at (299,103) lets the unfollow reply land before dan's absence
		// is checked on that same screen.
		string screen = m_game.WaitFor("Label (299,103 250x24) \"cai\"");
		Assert.DoesNotContain("\"dan\"", screen);
		Assert.Contains("game: op 0x0321", m_game.Log());
	}

	[Fact]
	public void Following_an_empty_name_is_refused_and_nothing_is_sent()
	{
		OpenFriends();
		// Baseline, because an earlier test in this class may already have logged 0x0320.
		int sent = StringCount(m_game.Log(), "game: op 0x0320");
		m_game.Click("button_guanzhu2_normal");
		m_game.Click("button_tianjia_normal");
		m_game.WaitFor("\"type a name first\"");
		// The empty name is refused by the client: the message shows and the count is unchanged.
		Assert.Equal(sent, StringCount(m_game.Log(), "game: op 0x0320"));
		m_game.Click("button_close_normal");
		m_game.Click("button_quxiao3_normal");
	}

	[Fact]
	public void Sending_a_free_flower_to_a_friend_shows_it_sent()
	{
		OpenFriends();
		m_game.Click("button_zengsongxianhua_normal");
		string screen = m_game.WaitFor("\"flowers for dan\"");
		Assert.Contains("Label (607.5,18 20x20) \"21\"", screen);
		Assert.Contains("game: op 0x0328", m_game.Log());
		m_game.Click("button_zengsong0_normal");
		m_game.WaitFor("\"a flower sent to dan\"");
		Assert.Contains("game: op 0x0329", m_game.Log());
	}

	[Fact]
	public void The_flower_bubble_shows_who_sent_flowers()
	{
		// This test never opens the friend screen; the flower bubble is waited for on the main
		// screen itself.
		m_game.WaitFor("Button (364,479 76x76) [button_xianhua_normal]");
		m_game.Click("button_xianhua_normal", 20);
		string screen = m_game.WaitFor("\" sent you 9 flowers\"");
		Assert.Contains("\"fay\"", screen);
		Assert.Contains("game: op 0x0359", m_game.Log());
		m_game.Click("button_queding_new_normal");
	}

	[Fact]
	public void A_line_sent_to_a_friend_shows_in_the_conversation()
	{
		OpenFriends();
		m_game.Click(500, 570, 2);
		m_game.Type("hi dan");
		m_game.Click("btn_fasong_normal", 20);
		string screen = m_game.WaitFor("\"hi dan\"");
		Assert.Contains("Label (297,220 128x27) \"tester\"", screen);
		Assert.Contains("game: op 0x0220", m_game.Log());
	}

	[Fact]
	public void Visiting_a_friend_shows_their_capital_and_home_returns()
	{
		OpenFriends();
		m_game.Click("button_fangwen_normal");
		string screen = m_game.WaitFor("[icon_huijia_normal]");
		Assert.Contains("\"level 44\"", screen);
		Assert.Contains("[ui_zhu_baifang]", screen);
		Assert.Contains("game: op 0x04c0", m_game.Log());
		m_game.Click("icon_huijia_normal");
		m_game.WaitFor(StartedGame.MainScreen);
	}

	[Fact]
	public void Inspecting_an_event_player_shows_their_info()
	{
		OpenFriends();
		m_game.Click("button_dongtaimobile_normal");
		m_game.WaitFor("bob follows you");
		// Opens the popup of the events list's first row, bob; the popup's entries are then
		// clicked by their text.
		m_game.Click(310, 120);
		m_game.Click("inspect", 40);
		string screen = m_game.WaitFor("Label (368,146 160x20) \"bob\"");
		Assert.Contains("game: op 0x0159", m_game.Log());
		m_game.Click("button_guanbi2_normal");
	}

	[Fact]
	public void A_simple_duel_invite_to_a_friend_plays_the_reply_fight()
	{
		OpenFriends();
		m_game.Click("button_qiecuo_normal", 20);
		m_game.WaitFor("[icon_yjsf]");
		m_game.Click(355, 277, 1);
		string screen = m_game.WaitFor("[button_queding_new_normal]", 30);
		Assert.Contains("Label (558,227 140x22) \"tester\"", screen);
		Assert.Contains("game: op 0x02a0", m_game.Log());
		m_game.Click("button_queding_new_normal", 20);
		m_game.WaitFor(StartedGame.MainScreen);
	}

	void OpenGuild()
	{
		// The create button only shows while the tester has no guild, so the wait also asserts
		// that state.
		m_game.Click("icon_addBtn_normal", 30);
		m_game.Click("icon_tongmeng_normal");
		m_game.WaitFor("[button_tm_chuangjian_normal]");
	}

	[Fact]
	public void Without_a_guild_the_list_shows_and_a_guild_whose_terms_are_unmet_is_not_joined()
	{
		OpenGuild();
		string screen = m_game.Screen();
		Assert.Contains("Label (74,183 141x24) \"pines\"", screen);
		Assert.Contains("Label (539,253 100x24) \"12 members\"", screen);
		Assert.Contains("Label (707,190 169x116) \"level 60 and up\"", screen);
		Assert.Contains("game: op 0x0113", m_game.Log());
		// The join must be refused before anything is sent, so the 0x0120 count is compared around
		// the click.
		int sent = StringCount(m_game.Log(), "game: op 0x0120");
		m_game.Click("button_tm_jiaru_normal");
		m_game.WaitFor("\"you don't meet its terms\"");
		Assert.Equal(sent, StringCount(m_game.Log(), "game: op 0x0120"));
	}

	[Fact]
	public void Creating_a_guild_shows_it_a_donation_and_its_seal_devil_groups_and_quitting_returns_to_the_list()
	{
		OpenGuild();
		m_game.Click("button_tm_chuangjian_normal");
		m_game.Click(480, 304, 2);
		m_game.Type("elms");
		// Creating the guild changes the shared game, so this test ends by quitting it; otherwise
		// OpenGuild's wait for the create button would fail in any later test of this class.
		m_game.Click("button_chuangjian_normal", 20);
		string screen = m_game.WaitFor("\"1000 exp to level 2\"");
		Assert.Contains("Label (121,133 125x23) \"elms\"", screen);
		Assert.Contains("Label (121,232 125x23) \"1 members\"", screen);
		Assert.Contains("game: op 0x011a", m_game.Log());

		m_game.Click("button_juanxian_normal");
		m_game.WaitFor("\"+1000\"");
		m_game.Click("button_chujijuanxian_normal", 20);
		m_game.WaitFor("[button_queding_new_normal]");
		Assert.Contains("game: op 0x012d", m_game.Log());
		m_game.Click("button_queding_new_normal");
		m_game.Click("button_close_normal");

		// The seal devil groups: bob's.
		m_game.Click("button_sixiang_normal", 20);
		screen = m_game.WaitFor("\"(2/4)\"");
		Assert.Contains("Label (278,178 200x21) \"bob's team\"", screen);
		Assert.Contains("\"level 20\"", screen);
		Assert.Contains("game: op 0x0168", m_game.Log());
		m_game.Click("button_close_normal");
		// The guild screen is reopened from the bottom menu, and the quit button only shows while
		// in a guild.
		m_game.Click("icon_addBtn_normal", 30);
		m_game.Click("icon_tongmeng_normal");
		m_game.WaitFor("[button_tuichutongmeng_normal]");

		m_game.Click("button_tuichutongmeng_normal");
		m_game.WaitFor("\"quit the guild?\"");
		// Confirms the "quit the guild?" dialog; the create button appearing again proves the
		// tester is guildless.
		m_game.Click(380, 355, 20);
		m_game.WaitFor("[button_tm_chuangjian_normal]");
		Assert.Contains("game: op 0x011c", m_game.Log());
	}

	/// <summary>
	/// Split on the text gives one more piece than there are non-overlapping matches: "x op y op"
	/// splits into 3 pieces, so 2; empty text gives 1 piece, so 0.
	/// </summary>
	static int StringCount(string text, string part)
	{
		return text.Split(part).Length - 1;
	}
}

// The seal devil level the guild's seal devil groups lead to (SealDevilUI), and the friend screen's
// blocking and special friends, with their own game.
public class SealDevilAndBlockTests : IClassFixture<StartedGame>
{
	readonly StartedGame m_game;

	public SealDevilAndBlockTests(StartedGame game)
	{
		m_game = game;
		m_game.Home();
	}

	/// <summary>
	/// Creates the guild "elms" in this class's own game, then opens its seal devil groups and
	/// waits for the "(2/4)" count.
	/// </summary>
	void OpenGroups()
	{
		m_game.Click("icon_addBtn_normal", 30);
		m_game.Click("icon_tongmeng_normal");
		m_game.WaitFor("[button_tm_chuangjian_normal]");
		m_game.Click("button_tm_chuangjian_normal");
		m_game.Click(480, 304, 2);
		m_game.Type("elms");
		m_game.Click("button_chuangjian_normal", 20);
		m_game.WaitFor("\"1000 exp to level 2\"");
		m_game.Click("button_sixiang_normal", 20);
		m_game.WaitFor("\"(2/4)\"");
	}

	static int StringCount(string text, string part)
	{
		return text.Split(part).Length - 1;
	}

	[Fact]
	public void A_joined_group_sets_a_general_leaves_and_getting_ready_plays_the_leaders_fight()
	{
		OpenGroups();
		m_game.Click("button_jiaru_normal", 20);
		// Joining raises the group from 2/4 to 3/4 with the tester in it.
		string screen = m_game.WaitFor("\"3/4\"");
		Assert.Contains("game: op 0x016e", m_game.Log());
		Assert.Contains("[button_zhunbei_normal]", screen);
		Assert.Contains("[ui_zhunbei]", screen);

		// The second general of the picker dragged onto the tester's column: the reply's member
		// marks it as sent out.
		int sentOut = StringCount(screen, "[ui_zi_chuzhan]");
		// Drags from (156,73) in the picker to (576,313) on the tester's column, then runs frames
		// so the reply can redraw the screen.
		m_game.Send("drag 156 73 576 313");
		m_game.Run(20);
		Assert.Equal(sentOut + 1, StringCount(m_game.Screen(), "[ui_zi_chuzhan]"));
		Assert.Contains("game: op 0x0171", m_game.Log());

		// Leaving returns to the groups; joining again.
		m_game.Click("icon_fanhui_normal", 20);
		// Leaving drops the count back to 2/4, which is why rejoining can wait for 3/4 again.
		m_game.WaitFor("\"(2/4)\"");
		Assert.Contains("game: op 0x016f", m_game.Log());
		m_game.Click("button_jiaru_normal", 20);
		m_game.WaitFor("\"3/4\"");

		m_game.Click("button_zhunbei_normal");
		screen = m_game.WaitFor("\"devil\"");
		Assert.Contains("game: op 0x017c", m_game.Log());
		Assert.Contains("\"bob's team\"", screen);
		// The fight's result windows come one after another; each close waits for the next one's
		// text before clicking again.
		m_game.WaitFor("\"the devil is sealed\"");
		m_game.Click("button_close_normal");
		m_game.WaitFor("\"no reward this time\"");
		m_game.Click("button_close_normal");
		m_game.WaitFor("\"(2/4)\"");
		m_game.Click("button_close_normal");
	}

	void OpenEvents()
	{
		m_game.Click("icon_addBtn_normal", 30);
		m_game.Click("icon_haoyou_normal");
		m_game.WaitFor("[button_dongtaimobile_normal]");
		m_game.Click("button_dongtaimobile_normal");
		m_game.WaitFor("bob follows you");
	}

	[Fact]
	public void Blocking_an_event_player_shows_them_blocked_and_blocking_them_again_is_refused()
	{
		OpenEvents();
		// Same first events row as the inspect test, bob, now blocked through its popup.
		m_game.Click(310, 120);
		m_game.Click("block", 20);
		m_game.WaitFor("\"bob is blocked\"");
		Assert.Contains("game: op 0x0322", m_game.Log());
		m_game.Click("button_close_normal");

		// The events' popup offers blocking again; the client finds the name on its blacklist.
		m_game.Click(310, 120);
		m_game.Click("block", 20);
		m_game.WaitFor("\"already blocked\"");
		// Only this test in this class sends 0x0322, so exactly one means the second block was
		// stopped by the client.
		Assert.Equal(1, StringCount(m_game.Log(), "game: op 0x0322"));
		m_game.Click("button_close_normal");
	}

	[Fact]
	public void Marking_a_friend_special_puts_them_first_on_the_list()
	{
		OpenEvents();
		// The events list's second row, cai, 65 px below bob's row at y 120.
		m_game.Click(310, 185);
		m_game.Click("special", 20);
		m_game.Click("button_haoyoumobile_normal", 20);
		string screen = m_game.WaitFor("Label (299,103 250x24) \"cai\"");
		// After the special mark, cai takes the first row at y 112 and dan moves down to y 189.
		Assert.Contains("Label (58,112 150x23) \"cai\"", screen);
		Assert.Contains("Label (58,189 150x23) \"dan\"", screen);
		Assert.Contains("game: op 0x0353", m_game.Log());
	}
}
