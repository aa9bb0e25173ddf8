using Xunit;

// Events and quests through the real start: the events screen (huodong) and the screens it
// opens, the daily activities (quest_act), the lotteries, the time-limited events, the newbie
// quests and the main screen's quests, as the tester reaches them from the main screen.
public class EventTests : IClassFixture<StartedGame>
{
	readonly StartedGame m_game;

	public EventTests(StartedGame game)
	{
		m_game = game;
		m_game.Home();
	}

	[Fact]
	public void The_events_screen_lists_the_events_sets_the_brawl_auto_and_reclaims_its_missed_reward()
	{
		m_game.Click("phone_icon_huodong_normal");
		string screen = m_game.WaitFor("\"Brawl\"");
		Assert.Contains("\"20:00-20:30\"", screen);
		Assert.Contains("\"Quiz\"", screen);
		Assert.Contains("\"12:00-12:30\"", screen);
		Assert.Contains("\"defend the capital\"", screen);
		Assert.Contains("game: op 0x014e", m_game.Log());

		// Auto: the first level chosen and confirmed shows as the brawl's state.
		m_game.Click("button_zidong_normal");
		m_game.Click(290, 290);
		m_game.Click("button_queding_new_normal");
		m_game.WaitFor("[ui_zi8]");
		Assert.Contains("game: op 0x014f", m_game.Log());

		// The missed reward: its price asked, then what the reply gives shown.
		m_game.Click("button_zhaohui_normal");
		m_game.WaitFor("[ui_caution]");
		m_game.Click("button_queding_new_normal");
		screen = m_game.WaitFor("\"+2000\"");
		Assert.Contains("\"Money\"", screen);
		Assert.Contains("game: op 0x0151", m_game.Log());
		m_game.Click("button_queding_new_normal");
	}

	[Fact]
	public void The_daily_activities_show_their_points_and_a_reached_reward_is_claimed()
	{
		m_game.Click("phone_icon_richang_normal");
		string screen = m_game.WaitFor("\"Collect\"");
		Assert.Contains("\"Arena\"", screen);
		Assert.Contains("\"+1290\"", screen);
		m_game.Click("button_lingqu_normal");
		screen = m_game.WaitFor("[button_queding_new_normal]");
		Assert.Contains("\"Money\"", screen);
		Assert.Contains("game: op 0x0164", m_game.Log());
		m_game.Click("button_queding_new_normal");
		Assert.Contains("[ui_lingqu_unable]", m_game.WaitFor("[ui_lingqu_unable]"));
	}

	[Fact]
	public void An_unreached_activity_reward_is_no_button_and_sends_nothing()
	{
		m_game.Click("phone_icon_richang_normal");
		m_game.WaitFor("\"Collect\"");
		m_game.Click("button_bar_normal");
		string screen = m_game.WaitFor("\"Quiz\"");
		Assert.Contains("\"0/1\"", screen);
		Assert.Contains("Label (770,112 100x100) [ui_baoxiang]", screen);
		int sent = Count(m_game.Log(), "game: op 0x0164");
		m_game.Click(820, 162);
		Assert.Equal(sent, Count(m_game.Log(), "game: op 0x0164"));
	}

	static int Count(string text, string part)
	{
		return text.Split(part).Length - 1;
	}
}
