using System.Linq;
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
		Assert.Contains("\"Silver\"", screen);
		Assert.Contains("game: op 0x0151", m_game.Log());
		m_game.Click("button_queding_new_normal");
	}

	[Fact]
	public void The_quiz_asks_its_question_filters_answers_ranks_up_and_gives_the_chest()
	{
		m_game.Click("phone_icon_huodong_normal");
		m_game.WaitFor("\"Quiz\"");
		m_game.Click(767, 383);
		string screen = m_game.WaitFor("\"Which river runs past the capital?\"");
		foreach (string answer in new[] { "Blue river", "Red river", "Gold river", "Jade river" })
			Assert.Contains("\"" + answer + "\"", screen);
		Assert.Contains("\"01/1\"", screen);
		Assert.Contains("game: op 0x0137", m_game.Log());

		// The assist switched on, then the filter bought: only the named answer keeps its button.
		m_game.Click(379, 539);
		Assert.Contains("[button_xuanzhong_onnormal]", m_game.WaitFor("[button_xuanzhong_onnormal]"));
		m_game.Click("button_shaixuan_normal");
		m_game.WaitFor("[ui_caution]");
		m_game.Click("button_queding_new_normal", 40);
		screen = m_game.Screen();
		Assert.Contains("game: op 0x0165", m_game.Log());
		Assert.Contains("game: op 0x0155", m_game.Log());
		Assert.Equal(1, screen.Split('\n').Count(l => l.StartsWith("Button (") && l.EndsWith(" 300x40)")));

		// Right, and the score; then the end: the rank up and the chest.
		m_game.Click("Blue river");
		screen = m_game.WaitFor("[ui_dati_right]");
		Assert.Contains("Label (636,101 26x18) \"1\"", screen);
		screen = m_game.WaitFor("\"8 right: 4000 money and 16 fame\"");
		Assert.Contains("[ui_dengji1]", screen);
		m_game.Click("ui_jiantou");
		Assert.Contains("\"+1000\"", m_game.WaitFor("[ui_dengji2]"));
		Assert.Contains("game: op 0x0154", m_game.Log());
		m_game.Click("button_lingqubaoxiang_normal");
		m_game.Click("button_kaishichoujiang_normal");
		m_game.WaitFor("[button_xuanze_normal]");
		m_game.Click("button_xuanze_normal");
		screen = m_game.WaitFor("[button_queding_new_normal]");
		Assert.Contains("\"+20000\"", screen);
		Assert.Contains("game: op 0x0153", m_game.Log());
		m_game.Click("button_queding_new_normal");
	}

	[Fact]
	public void The_brawl_is_entered_joined_its_fight_played_to_the_end_and_left()
	{
		m_game.Click("phone_icon_huodong_normal");
		m_game.WaitFor("\"Brawl\"");
		m_game.Click(767, 188);
		m_game.WaitFor("\"the brawl is on\"");
		Assert.Contains("game: op 0x013f", m_game.Log());

		// Joined: the legions come, and the report of the tester's bout plays, its cards' troop
		// bars falling, to the brawl's end.
		m_game.Click("button_canjia_normal");
		string screen = m_game.WaitFor("\"bandits\"");
		Assert.Contains("Label (79,424 97x20) \"tester\"", screen);
		// The bout at position 3, outside the tester's window, takes no slot of its own.
		Assert.DoesNotContain("\"ghosts\"", screen);
		Assert.Contains("game: op 0x0146", m_game.Log());
		float first = BarWidth(screen), last = first;
		for (int i = 0; i < 60 && !screen.Contains("[ui_biwu_bar5]"); i++)
		{
			if (screen.Contains("[ui_jindu_hong]")) last = BarWidth(screen);
			m_game.Run(15);
			screen = m_game.Screen();
		}
		Assert.True(last < first, "the bandits' bar never fell from " + first);
		Assert.Contains("[ui_biwu_bar5]", screen);

		m_game.Click("button_tuichu_normal");
		m_game.WaitFor(StartedGame.MainScreen);
		Assert.Contains("game: op 0x0144", m_game.Log());
	}

	/// <summary>The width of the opponent's troop bar on its card.</summary>
	static float BarWidth(string screen)
	{
		string line = screen.Split('\n').First(l => l.EndsWith("[ui_jindu_hong]"));
		string size = line.Substring(line.IndexOf(' ', line.IndexOf('(')) + 1);
		return float.Parse(size.Substring(0, size.IndexOf('x')), System.Globalization.CultureInfo.InvariantCulture);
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
		Assert.Contains("\"Silver\"", screen);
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

	[Fact]
	public void Each_lottery_shows_its_prizes_and_a_draw_lands_on_the_prize_the_reply_names()
	{
		// The festival lottery: refreshed, then drawn; its wheel stops on slot 5, the money.
		m_game.Click("phone_button_qingdian_normal");
		string screen = m_game.WaitFor("\"2 refreshes left\"");
		Assert.Contains("\"11-30 to 01-15\"", screen);
		Assert.Contains("[ui_choujiang_icondi_cheng]", screen);
		m_game.Click("button_shuaxin_normal");
		m_game.WaitFor("\"1 refreshes left\"");
		Assert.Contains("game: op 0x0292", m_game.Log());
		m_game.Click("button_choujiang_normal");
		screen = m_game.WaitFor("[button_queding_new_normal]");
		Assert.Contains("\"+5000\"", screen);
		Assert.Contains("\"Silver\"", screen);
		m_game.Click("button_queding_new_normal");
		Assert.Contains("Label (354.5,433 54x43) [ui_choujiang_icondi_huoqu]", m_game.WaitFor("[ui_choujiang_icondi_huoqu]"));
		// The refresh after the draw is the last one: one more is refused.
		m_game.Click("button_shuaxin_normal");
		m_game.WaitFor("\"0 refreshes left\"");
		m_game.Click("button_shuaxin_normal");
		m_game.WaitFor("\"No refreshes left\"");
		Assert.Equal(2, Count(m_game.Log(), "game: op 0x0292"));
		m_game.Click("button_close_normal");
		m_game.Click("button_guanbi_normal");

		// The anniversary lottery: its free draw, then the price of the next.
		m_game.Click("phone_button_zhounian_normal");
		m_game.WaitFor("\"1 free draws left\"");
		m_game.Click("button_choujiang_normal");
		Assert.Contains("\"+5000\"", m_game.WaitFor("[button_queding_new_normal]"));
		m_game.Click("button_queding_new_normal");
		m_game.WaitFor("\"50 gold a draw\"");
		m_game.Click("button_guanbi_normal");

		// The weekend lottery: started, then stopped on the drawn prize.
		m_game.Click("phone_icon_fuli_normal");
		m_game.WaitFor("[button_kanshi_normal]");
		m_game.Click("button_kanshi_normal");
		m_game.Click("button_ting_normal");
		Assert.Contains("\"+5000\"", m_game.WaitFor("[button_queding_new_normal]"));
		Assert.Equal(3, Count(m_game.Log(), "game: op 0x0291"));
		m_game.Click("button_queding_new_normal");
	}

	[Fact]
	public void The_time_limited_events_open_with_their_notices_and_a_finished_bonus_is_claimed()
	{
		m_game.Click("phone_icon_xianshi_normal");
		string screen = m_game.WaitFor("[tl_notice]");
		Assert.Contains("game: op 0x04e1", m_game.Log());
		m_game.Click("button_lingxing_right_normal");
		m_game.WaitFor("[te_bonus]");
		m_game.Click("button_lingqu_normal");
		screen = m_game.WaitFor("\"bonus claimed\"");
		Assert.Contains("[ui_ling]", screen);
		Assert.Contains("game: op 0x04e2", m_game.Log());
		m_game.Click("button_close_normal");
		m_game.Click("button_guanbi_xiao_normal");
	}

	[Fact]
	public void The_newbie_quests_finish_and_claim_and_the_main_screens_quest_is_finished()
	{
		// The panel checks its quest: the reached one is told finished and the next shows.
		string screen = m_game.WaitFor("\"Grow more\"");
		Assert.Contains("game: op 0x032a", m_game.Log());
		m_game.Click(600, 490);
		screen = m_game.WaitFor("\"Grow up (done)\"");
		Assert.Contains("\"Grow more (to do)\"", screen);
		Assert.Contains("\"money 900\"", screen);
		m_game.Click(339, 240);
		m_game.Click("button_lingqu_normal");
		screen = m_game.WaitFor("[button_queding_new_normal]");
		Assert.Contains("\"+100\"", screen);
		Assert.Contains("game: op 0x032b", m_game.Log());
		m_game.Click("button_queding_new_normal");
		m_game.Click("button_close_normal");
		m_game.Home();

		// The main screen's quest, traced under the bottom menu (taken within its first second).
		m_game.Click("icon_addBtn_normal", 5);
		m_game.Click(796, 100);
		screen = m_game.WaitFor("\"Silverx700\"");
		Assert.Contains("game: op 0x0108", m_game.Log());
		m_game.Click("button_queding_new_normal");
	}

	[Fact]
	public void The_new_system_tip_tells_the_next_system_and_opens_the_list()
	{
		string screen = m_game.Screen();
		Assert.Contains("\"the guild war opens\"", screen);
		Assert.Contains("\"level 2\"", screen);
		m_game.Click("ui_bar2_normal");
		screen = m_game.WaitFor("\"the skill hall opens\"");
		Assert.Contains("\"level 35\"", screen);
		Assert.Contains("\"chapter 3 step 1\"", screen);
	}

	static int Count(string text, string part)
	{
		return text.Split(part).Length - 1;
	}
}

public sealed class HeraldGame : StartedGame
{
	public HeraldGame() : base("herald", "herald") { }
}

// An account whose login carries a login message and a scenario: both show over the main screen
// as the code queues them after the login.
public class HeraldEventTests : IClassFixture<HeraldGame>
{
	readonly HeraldGame m_game;

	public HeraldEventTests(HeraldGame game)
	{
		m_game = game;
	}

	[Fact]
	public void The_login_message_is_read_to_its_end_then_the_scenario_plays_and_is_skipped()
	{
		string screen = m_game.WaitFor("[button_zhidao_normal]", 60);
		Assert.Contains("[herald_news]", screen);
		m_game.Click("button_zhidao_normal");
		screen = m_game.WaitFor("\"The capital waits for your news.\"");
		Assert.Contains("\"herald\"", screen);
		Assert.Contains("game: op 0x0034", m_game.Log());
		m_game.Click("button_tiaoguo_normal");
		m_game.WaitFor(StartedGame.MainScreen);
		Assert.Contains("game: op 0x0410", m_game.Log());
	}
}
