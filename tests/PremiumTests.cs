/*
 * Drives the premium group's screens in one shared started game. Each test opens a screen from its
 * main-screen button or a premium page, clicks a claim and waits for the reward box text. It then
 * checks the screen dump and the game log for the request ops sent. OpenPage opens the premium
 * screen and hands over to ShowPage, which scrolls the page list until the row with the wanted
 * title art shows and clicks it. The constructor only calls Home, so each test starts on the main
 * screen but with whatever the earlier tests left in the game.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

// The premium group's screens through the real start: the premium pages (their claims, and the
// premium general the client refuses past the purple generals there are), the seven-day target, the
// recharge activity, the club, the first-order bonus, sign-in, salary, the online gift and the
// battle chests, each from its main-screen button.
public class PremiumTests : IClassFixture<StartedGame>
{
	/// <summary>
	/// One StartedGame serves every test of the class, through xUnit's class fixture.
	/// </summary>
	readonly StartedGame m_game;

	public PremiumTests(StartedGame game)
	{
		m_game = game;
		m_game.Home();
	}

	/// <summary>Opens the premium screen and shows the page whose title art is ui_zi{art}.</summary>
	string OpenPage(int art)
	{
		// The wait on ui_newkuang_box makes sure the premium screen's frame is up before the page
		// list is searched.
		m_game.Click("phone_icon_jingcai_normal", 2);
		m_game.WaitFor("[ui_newkuang_box]");
		return ShowPage(art);
	}

	/// <summary>Shows the premium page whose title art is ui_zi{art}: its row of the page list,
	/// scrolled to with a finger's drag (down, then back up) until it shows.</summary>
	string ShowPage(int art)
	{
		// At most nine tries: the first three drag the finger up from y 400 to 330 and the next
		// six drag it down from 400 to 470, so the list is searched one way and then, past the
		// start, the other.
		for (int drags = 0; drags < 9; drags++)
		{
			// The row is a 130x34 label whose y may be negative once the list has scrolled; the
			// group captures that y.
			Match row = Regex.Match(m_game.Screen(), @"Label \(\d+,(-?\d+) 130x34\) \[ui_zi" + art + @"\]");
			if (row.Success)
			{
				// Clicking at y + 14 lands inside the 34-high row; a row at y = 100 is clicked at
				// (70, 114).
				m_game.Click(70, float.Parse(row.Groups[1].Value, CultureInfo.InvariantCulture) + 14, 3);
				return m_game.Screen();
			}
			// Only the drag's direction differs between the two phases; Run(2) advances the game
			// before the screen is read again.
			m_game.Send(drags < 3 ? "drag 140 400 140 330" : "drag 140 400 140 470");
			m_game.Run(2);
		}
		// The message carries the last screen dump, so a failed search shows which rows were
		// there.
		throw new InvalidOperationException("no premium page ui_zi" + art + ":\n" + m_game.Screen());
	}

	static int Count(string screen, string what)
	{
		// Counts lines containing the text, so an art or label shown on several elements counts
		// once per line of the dump.
		return screen.Split('\n').Count(l => l.Contains(what));
	}

	/// <summary>Closes the result box of a claim.</summary>
	void CloseResult()
	{
		m_game.Click("button_queding_new_normal");
	}

	[Fact]
	public void Level_awards_claim_the_next_reached_level_and_leave_the_unreached_one_shut()
	{
		string screen = OpenPage(5);
		// One check mark before the claim and two after it show that exactly one level was
		// claimed.
		Assert.Equal(1, Count(screen, "[ui_gou_Chongji]"));
		m_game.Click("ui_lingqu2_normal", 2);
		screen = m_game.WaitFor("\"mana\"");
		Assert.Contains("\"+200\"", screen);
		Assert.Contains("\"+20\"", screen);
		Assert.Equal(2, Count(screen, "[ui_gou_Chongji]"));
		// Level 40 is above the tester's 30: its claim stays shut.
		Assert.Contains("Box (770,346 76x76) [ui_lingqu2_unable]", screen);
		Assert.Contains("game: op 0x032f", m_game.Log());
		CloseResult();
	}

	[Fact]
	public void Day_award_claims_today_and_its_vip_level_opens_the_vip_artifact()
	{
		string screen = OpenPage(4);
		// Two ticks before the claim and three after it show that the claim marks one more day.
		Assert.Equal(2, Count(screen, "[ui_gou]"));
		m_game.Click("ui_lingqu_normal", 2);
		screen = m_game.WaitFor("\"Gold\"");
		Assert.Contains("\"+20\"", screen);
		Assert.Equal(3, Count(screen, "[ui_gou]"));
		Assert.Contains("[ui_lingqu_unable]", screen);
		CloseResult();

		screen = OpenPage(6);
		m_game.Click("ui_lingqu_normal", 2);
		screen = m_game.WaitFor("\"Banner recruited\"");
		Assert.Contains("[ui_yiling]", screen);
		string log = m_game.Log();
		Assert.Contains("game: op 0x032e", log);
		Assert.Contains("game: op 0x0349", log);
	}

	[Fact]
	public void Premium_general_gives_a_gift_for_the_purple_general_and_refuses_the_next()
	{
		// The tester's formation holds one purple general.
		string screen = OpenPage(3);
		Assert.Contains("\"+50\"", screen);
		m_game.Click("ui_lingqu_normal", 2);
		m_game.WaitFor("\"Gold\"");
		CloseResult();
		// After the first gift, the page offers the next one's +80, which the second click asks
		// for.
		Assert.Contains("\"+80\"", m_game.Screen());
		m_game.Click("ui_lingqu_normal", 2);
		m_game.WaitFor("\"Put one more purple general in your \"");
		// Exactly one 0x0338 in the log shows that the refused second claim was stopped before any
		// request was sent.
		Assert.Single(Regex.Matches(m_game.Log(), "game: op 0x0338"));
	}

	[Fact]
	public void Spirit_award_claims_the_next_rank_the_spirit_beast_reached()
	{
		OpenPage(7);
		m_game.Click("ui_lingqu2_normal", 2);
		string screen = m_game.WaitFor("\"Fame\"");
		Assert.Contains("\"+1000\"", screen);
		Assert.Contains("Label (350,380 71x49) [ui_ling]", screen);
		Assert.Contains("game: op 0x034a", m_game.Log());
		CloseResult();
	}

	[Fact]
	public void Gold_and_weekend_lotteries_draw_a_bag_each_and_count_down()
	{
		// The gold the premium screen asks for (130) gives two gold draws.
		string screen = OpenPage(9);
		// The draw count label at (615,530) reads 2 before the click at (392,312) and 1 after it,
		// so one draw was spent.
		Assert.Contains("Label (615,530 100x23) \"2\"", screen);
		Assert.Contains("\"5/100\"", screen);
		m_game.Click(392, 312, 2);
		screen = m_game.WaitFor("\"x15\"");
		Assert.Contains("Label (615,530 100x23) \"1\"", screen);
		m_game.Click("button_queding_new_normal");

		screen = OpenPage(8);
		// The weekend lottery's own count label drops from 2 to 1 the same way.
		Assert.Contains("Label (650,531 25x20) \"2\"", screen);
		m_game.Click(403, 319, 2);
		screen = m_game.WaitFor("\"x800\"");
		Assert.Contains("Label (650,531 25x20) \"1\"", screen);
		m_game.Click("button_queding_new_normal");
		string log = m_game.Log();
		Assert.Contains("game: op 0x0352", log);
		Assert.Contains("game: op 0x034c", log);
		Assert.Contains("game: op 0x034b", log);
	}

	[Fact]
	public void Festival_reward_takes_a_day_s_red_packet()
	{
		string screen = OpenPage(1);
		Assert.Contains("\"Festival from 12/30 to 1/14\"", screen);
		// Two red packets before the click and one after it show that one day's packet was taken.
		Assert.Equal(2, Count(screen, "[ui_hongbao2]"));
		m_game.Click(749, 238, 2);
		screen = m_game.WaitFor("\"Silver\"");
		Assert.Contains("\"+300\"", screen);
		Assert.Contains("\"+30\"", screen);
		Assert.Equal(1, Count(screen, "[ui_hongbao2]"));
		Assert.Contains("game: op 0x0362", m_game.Log());
		CloseResult();
	}

	[Fact]
	public void Cash_gift_code_brings_its_gift()
	{
		OpenPage(12);
		// The field is clicked before Type so that the code goes into it.
		m_game.Click(650, 371);
		m_game.Type("GIFT7");
		m_game.Click("button_queding_new_normal", 2);
		m_game.WaitFor("\"You got the small gift.\"");
		Assert.Contains("game: op 0x0230", m_game.Log());
	}

	[Fact]
	public void Mingyue_and_zhaoyun_quests_pay_a_step_and_get_its_reward()
	{
		string screen = OpenPage(13);
		// The paid step moves the progress from 40% to 60%.
		Assert.Contains("\"40%\"", screen);
		Assert.Contains("\"Pay 1000Silver\"", screen);
		m_game.Click("ui_jiaona_normal", 2);
		screen = m_game.WaitFor("\"Enchant\"");
		Assert.Contains("\"+20\"", screen);
		Assert.Contains("\"Reward: taken\"", screen);
		Assert.Contains("\"60%\"", screen);
		CloseResult();

		screen = OpenPage(15);
		Assert.Contains("\"Step 3\"", screen);
		m_game.Click("ui_jiaona_normal", 2);
		Assert.Contains("\"+30\"", m_game.WaitFor("\"Enchant\""));
		string log = m_game.Log();
		Assert.Contains("game: op 0x0365", log);
		Assert.Contains("game: op 0x0376", log);
		CloseResult();
	}

	[Fact]
	public void Premium_trial_claims_the_finished_day()
	{
		string screen = OpenPage(18);
		Assert.Contains("\"x300\"", screen);
		m_game.Click("button_lingqu_normal", 2);
		screen = m_game.WaitFor("[ui_zi_yl]");
		Assert.Contains("[button_qianwangshilian_normal]", screen);
		Assert.Contains("game: op 0x038f", m_game.Log());
	}

	[Fact]
	public void Purple_general_gift_recruits_the_chosen_general()
	{
		string screen = OpenPage(19);
		Assert.Contains("\"3/3\"", screen);
		Assert.Contains("\"Reed\"", screen);
		m_game.Click(493, 472, 2);
		m_game.WaitFor("\"Fern recruited\"");
		Assert.Contains("game: op 0x0390", m_game.Log());
	}

	[Fact]
	public void Special_general_event_draws_its_offer_and_buys_huangyueying()
	{
		string screen = OpenPage(32);
		Assert.Contains("\"Free skill\"", screen);
		// Lark's portrait: his tooltip with his army, under its label.
		m_game.Click(430, 340);
		screen = m_game.WaitFor("\"Lark\"");
		Assert.Contains("\"pike\"", screen);
		Assert.Contains("\"Army：\"", screen);
		m_game.Click("button_chouqujl_normal", 2);
		screen = m_game.WaitFor("[button_lijigoumai_normal]");
		// The highlight stopped on the type the server drew (2, the second row).
		Assert.Contains("Label (600,242 300x56) [ui_xcthguang_1]", screen);
		m_game.Click("button_lijigoumai_normal", 2);
		m_game.WaitFor("\"Lark recruited\"");
		string log = m_game.Log();
		Assert.Contains("game: op 0x0704", log);
		Assert.Contains("game: op 0x0705", log);
	}

	[Fact]
	public void Seven_day_target_claims_the_reached_tier()
	{
		m_game.Click("phone_icon_mubiao_normal", 2);
		string screen = m_game.WaitFor("\"Now 30 of 40\"");
		Assert.Contains("\"Reached\"", screen);
		m_game.Click("button_lingqu_normal", 2);
		screen = m_game.WaitFor("\"Enchant\"");
		Assert.Contains("\"+10\"", screen);
		Assert.Contains("[ui_zi_yl]", screen);
		Assert.Contains("game: op 0x0393", m_game.Log());
		CloseResult();
	}

	[Fact]
	public void Recharge_activity_shows_its_tiers_and_claims_each_page()
	{
		m_game.Click("phone_icon_chongzhihuodong_normal", 2);
		string screen = m_game.WaitFor("\"100/100\"");
		Assert.Contains("\"120/500\"", screen);
		m_game.Click("button_czlingjiang1_normal", 2);
		m_game.WaitFor("[ui_zi_yl]");

		// ShowPage works here without OpenPage because the recharge screen's page list uses the
		// same 130x34 title rows; page 30's count reads 2 / 3 before its claim and 1 / 3 after it.
		Assert.Contains("\"2 / 3\"", ShowPage(30));
		m_game.Click("button_czlingjiang1_normal", 2);
		screen = m_game.WaitFor("\"Silver\"");
		Assert.Contains("\"+300\"", screen);
		Assert.Contains("\"1 / 3\"", screen);
		CloseResult();

		ShowPage(31);
		m_game.Click("button_czlingjiang1_normal", 2);
		screen = m_game.WaitFor("\"Enchant\"");
		Assert.Contains("\"+500\"", screen);
		Assert.Contains("\"+5\"", screen);
		string log = m_game.Log();
		// Each of the four ops must appear at least once, in any order.
		foreach (string op in new[] { "0803", "0800", "0802", "0801" })
			Assert.Contains("game: op 0x" + op, log);
		CloseResult();
	}

	[Fact]
	public void Club_shows_the_group_buys_with_the_server_counts_and_claims_a_reached_award()
	{
		m_game.Click("phone_icon_julebu_normal", 2);
		string screen = m_game.WaitFor("\"Now 12 of 50\"");
		Assert.Contains("\"Reached\"", screen);
		Assert.Contains("\"Gold x20\"", screen);
		Assert.Contains("\"Now 3 of 5\"", screen);
		m_game.Click("button_lingqu_normal", 2);
		screen = m_game.WaitFor("\"Gold\"");
		Assert.Contains("\"+20\"", screen);
		Assert.Contains("[ui_zi_yl]", screen);
		string log = m_game.Log();
		Assert.Contains("game: op 0x0396", log);
		Assert.Contains("game: op 0x0397", log);
		CloseResult();
	}

	[Fact]
	public void First_order_bonus_is_claimed_once()
	{
		m_game.Click("phone_icon_shouchong_normal", 30);
		m_game.Click("button_lingqu_normal", 2);
		string screen = m_game.WaitFor("\"Silver\"");
		Assert.Contains("\"+5000\"", screen);
		Assert.Contains("\"+100\"", screen);
		Assert.Contains("game: op 0x0703", m_game.Log());
		CloseResult();
		m_game.Home();
		// Once claimed, the bonus button no longer shows on the main screen.
		Assert.DoesNotContain("[phone_icon_shouchong_normal]", m_game.Screen());
	}

	[Fact]
	public void Sign_in_counts_today_and_gives_its_reward()
	{
		m_game.Click("phone_icon_qiandao_normal", 2);
		string screen = m_game.WaitFor("[button_qiandao_normal]");
		// The sign-in count label goes from 4 to 5 with today's sign-in.
		Assert.Contains("Label (754,147 70x51) \"4\"", screen);
		m_game.Click("button_qiandao_normal", 2);
		screen = m_game.WaitFor("\"Gold\"");
		Assert.Contains("\"+10\"", screen);
		Assert.Contains("Label (754,147 70x51) \"5\"", screen);
		Assert.Contains("[ui_zi_jryq]", screen);
		Assert.Contains("game: op 0x0394", m_game.Log());
		CloseResult();
	}

	[Fact]
	public void Salary_takes_the_salary_and_the_arena_bonus_at_once()
	{
		m_game.Click("phone_icon_lingfeng_normal", 30);
		m_game.Click("button_quanshi_normal", 2);
		string screen = m_game.WaitFor("\"Fame\"");
		Assert.Contains("\"+5000\"", screen);
		Assert.Contains("\"+50\"", screen);
		Assert.Contains("game: op 0x0348", m_game.Log());
		CloseResult();
	}

	[Fact]
	public void Online_gift_gives_its_awards()
	{
		m_game.Click("phone_icon_zaixian_normal", 2);
		string screen = m_game.WaitFor("\"Silver\"");
		Assert.Contains("\"+500\"", screen);
		Assert.Contains("\"+10\"", screen);
		Assert.Contains("game: op 0x0317", m_game.Log());
		CloseResult();
	}

	[Fact]
	public void Battle_chests_filter_remove_one_and_open_another()
	{
		m_game.Click("phone_icon_jiangli_normal", 2);
		m_game.WaitFor("[button_choujiang_shaixuan_normal]");
		m_game.Click("button_choujiang_shaixuan_normal", 2);
		string screen = m_game.WaitFor("\"x30\"");
		Assert.Contains("\"x500\"", screen);
		// The stones' remove button sits at the right of their card.
		Match stones = Regex.Match(screen, @"Label \(([\d.]+),351 195x20\) ""x30""");
		// x + 154 stays within the 195-wide label, and y 363 lies inside its 351 to 371 height; a
		// label at x = 300 is clicked at (454, 363).
		m_game.Click(float.Parse(stones.Groups[1].Value, CultureInfo.InvariantCulture) + 154, 363, 5);
		screen = m_game.Screen();
		Assert.DoesNotContain("\"x30\"", screen);
		// With the stones removed, their x30 is gone and the dump shows -5 instead.
		Assert.Contains("\"-5\"", screen);
		m_game.Click("button_choujiang_kaishi_normal", 2);
		m_game.WaitFor("[button_choujiang_shaixuan_normal]");
		// The chest is a 76x76 button at y 255 with any digit in its art name.
		Match chest = Regex.Match(m_game.Screen(), @"Button \(([\d.]+),255 76x76\) \[ui_choujiang_baoxiang\d_normal\]");
		// Adding 38 to x and clicking at y 293 hits the button's centre; a chest at x = 200 is
		// clicked at (238, 293).
		m_game.Click(float.Parse(chest.Groups[1].Value, CultureInfo.InvariantCulture) + 38, 293, 2);
		screen = m_game.WaitFor("\"Goldx20\"");
		Assert.Contains("[ui_choujiang_baoxiang4_light]", screen);
		string log = m_game.Log();
		foreach (string op in new[] { "04a2", "04a0", "04a1" })
			Assert.Contains("game: op 0x" + op, log);
		// The chest's OK, then the chests' own.
		m_game.Click("button_queding_new_normal");
		m_game.Click("button_queding_new_normal");
	}
}
