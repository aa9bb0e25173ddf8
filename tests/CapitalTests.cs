using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

// The capital's jobs, through the real start: its buildings stand on the first area's island, seen
// by the city's camera (a building is clicked where it stands, as the player clicks it in the
// world). Each class its own started game.
public abstract class CapitalScreen
{
	protected readonly StartedGame m_game;

	protected CapitalScreen(StartedGame game)
	{
		m_game = game;
		m_game.Home();
		// The areas' arrows, then the monsters, which stand after the buildings.
		m_game.WaitFor("[ui_yidong2]");
		m_game.WaitFor("[ui_icon5]");
	}

	/// <summary>The game's log once the frames asked for have run.</summary>
	protected string Log()
	{
		m_game.Screen();
		return m_game.Log();
	}

	protected int Sent(string op)
	{
		return Regex.Matches(Log(), "game: op " + op + " \\(\\d").Count;
	}

	/// <summary>Opens the building list (the aide's build button).</summary>
	protected void BuildingList()
	{
		m_game.Click("icon_xiaozhushou_normal");
		m_game.Click("phone_icon_jianzao_normal", 30);
	}
}

// Building, moving and removing, the areas and the all-buildings list.
public class CapitalTests : CapitalScreen, IClassFixture<StartedGame>
{
	public CapitalTests(StartedGame game) : base(game) { }

	[Fact]
	public void A_new_building_is_placed_where_it_is_dropped()
	{
		BuildingList();
		string screen = m_game.Screen();
		Assert.Contains("\"Mill\"", screen);
		Assert.Contains("\"Tower\"", screen);
		Assert.Contains("Box (671,490 96x128) [ui_zhegai]", screen);
		m_game.Click("Mine", 30);
		m_game.Click(512, 280);
		m_game.Click("button_queding_normal", 20);
		Assert.Contains("\"-300\"", m_game.Screen());
		Assert.Contains("game: op 0x0483", Log());
		m_game.Click(514, 261, 20);
		Assert.Contains("\"Digs ore.\"", m_game.Screen());
		m_game.Click("button_close_normal");
	}

	[Fact]
	public void A_building_beyond_the_gold_at_hand_is_refused()
	{
		int sent = Sent("0x0483");
		BuildingList();
		m_game.Click("Tower", 30);
		m_game.Click(364, 390);
		m_game.Click("button_queding_normal");
		Assert.Contains("\"Not enough gold.\"", m_game.Screen());
		Assert.Equal(sent, Sent("0x0483"));
		m_game.Click("button_close_normal");
		m_game.Click("button_quxiao_normal");
	}

	[Fact]
	public void A_building_on_a_locked_area_is_refused()
	{
		int sent = Sent("0x0483");
		m_game.Click("ui_yidong1", 30);
		string screen = m_game.Screen();
		Assert.Contains("\"60级\"", screen);
		Assert.Contains("[ui_area1_v]", screen);
		BuildingList();
		m_game.Click("Mill", 30);
		m_game.Click(392, 218);
		m_game.Click("button_queding_normal");
		Assert.Contains("\"It can't stand here.\"", m_game.Screen());
		Assert.Equal(sent, Sent("0x0483"));
		m_game.Click("button_close_normal");
		m_game.Click("button_quxiao_normal");
		m_game.Click("ui_yidong2", 30);
		Assert.Contains("[ui_area3_v]", m_game.Screen());
	}

	[Fact]
	public void A_locked_area_is_unlocked_for_its_gold()
	{
		m_game.Click("ui_yidong2", 30);
		Assert.Contains("\"500金币\"", m_game.Screen());
		m_game.Click("button_jiesuo_normal");
		m_game.Click("button_queding_new_normal", 5);
		string screen = m_game.Screen();
		Assert.Contains("\"-500\"", screen);
		Assert.DoesNotContain("[button_jiesuo_normal]", screen);
		Assert.Contains("game: op 0x048f", Log());
		m_game.Click("ui_yidong1", 30);
	}

	[Fact]
	public void A_building_is_moved_where_it_is_dropped()
	{
		BuildingList();
		m_game.Click("icon_yidong_normal", 30);
		m_game.Click(650, 261);
		m_game.Click(518, 390);
		m_game.Click("button_queding_normal", 20);
		Assert.Contains("game: op 0x0484", Log());
		m_game.Click("icon_fanhui_normal");
		m_game.Click(520, 372, 20);
		Assert.Contains("\"Grows wheat.\"", m_game.Screen());
		m_game.Click("button_close_normal");
	}

	[Fact]
	public void A_building_is_removed_for_its_sell_value()
	{
		BuildingList();
		m_game.Click("icon_yidong_normal", 30);
		m_game.Click(378, 261);
		m_game.Click(378, 261);
		m_game.Click("button_chaichu_normal");
		Assert.Contains("\"Remove this building?\"", m_game.Screen());
		m_game.Click(386, 358, 5);
		Assert.Contains("\"+40\"", m_game.Screen());
		Assert.Contains("game: op 0x0487", Log());
		m_game.Click("icon_fanhui_normal");
		m_game.Click(378, 261, 20);
		Assert.DoesNotContain("\"Grows wheat.\"", m_game.Screen());
	}

	[Fact]
	public void The_all_buildings_list_opens_with_the_buildings()
	{
		m_game.Click("icon_guanli_normal", 20);
		string screen = m_game.Screen();
		Assert.Contains("[ui_biaoti]", screen);
		Assert.Contains("\"Mill\"", screen);
		Assert.Contains("\"Farm\"", screen);
		m_game.Click("button_close_normal");
	}
}

// Harvesting and producing, and the building quests.
public class CapitalProductionTests : CapitalScreen, IClassFixture<StartedGame>
{
	public CapitalProductionTests(StartedGame game) : base(game) { }

	const string MillHarvest = "Button (208.8,340.8 76x76) [zi1_normal]";

	[Fact]
	public void A_ready_building_harvests_what_it_made()
	{
		Assert.Contains(MillHarvest, m_game.Screen());
		m_game.Click(247, 379, 5);
		Assert.Contains("\"+300\"", m_game.Screen());
		Assert.Contains("game: op 0x0482", Log());
		Assert.DoesNotContain(MillHarvest, m_game.Screen());
	}

	[Fact]
	public void Harvest_all_harvests_the_ready_buildings_of_the_reply()
	{
		const string secondMillHarvest = "Button (585.1,340.8 76x76) [zi1_normal]";
		Assert.Contains(secondMillHarvest, m_game.Screen());
		m_game.Click("icon_shouhuo_normal", 5);
		Assert.Contains("\"+300\"", m_game.Screen());
		Assert.Contains("game: op 0x0488", Log());
		Assert.DoesNotContain(secondMillHarvest, m_game.Screen());
	}

	[Fact]
	public void A_producing_building_is_finished_with_gold_and_harvested()
	{
		m_game.Click(435, 445, 20);
		Assert.Contains("[button_jiasushengchan_normal]", m_game.Screen());
		m_game.Click("button_jiasushengchan_normal");
		m_game.Click("button_queding_new_normal", 5);
		string screen = m_game.Screen();
		Assert.Contains("\"21000\"", screen);
		Assert.Contains("\"-29000\"", screen);
		Assert.Contains("\"+50\"", screen);
		Assert.Contains("game: op 0x0490", Log());
		// Its product taken, the building offers its products again.
		Assert.Contains("\"Digs ore.\"", m_game.WaitFor("\"Mine\""));
		m_game.Click("button_close_normal");
	}

	[Fact]
	public void An_idle_building_produces_and_then_shows_the_time_left()
	{
		m_game.Click(443, 312, 20);
		string screen = m_game.Screen();
		Assert.Contains("\"Farm\"", screen);
		Assert.Contains("\"10m\"", screen);
		Assert.Contains("\"x120\"", screen);
		m_game.Click(586, 209, 20);
		Assert.Contains("game: op 0x0486", Log());
		m_game.Click(443, 312, 20);
		Assert.Contains("\"00:10:00\"", m_game.Screen());
		m_game.Click("button_guanbi_xiao_normal");
	}

	[Fact]
	public void A_batch_order_is_paid_and_shows_what_it_made()
	{
		m_game.Click(590, 312, 20);
		m_game.Click("button_piliang2_normal", 20);
		string screen = m_game.Screen();
		Assert.Contains("TextField (418.5,248.5 40x22) \"20\"", screen);
		Assert.Contains("\"2400\"", screen);
		m_game.Click("button_piliang_normal");
		m_game.Click("button_queding_new_normal", 5);
		Assert.Contains("\"+2400\"", m_game.WaitFor("\"+2400\""));
		Assert.Contains("game: op 0x0494", Log());
		m_game.Click("button_queding_new_normal");
		// Closing the batch order goes back to the building's products.
		m_game.Click("button_close_normal", 20);
		m_game.Click("button_close_normal");
	}

	[Fact]
	public void Producing_at_once_pays_gold_and_harvests_straight_away()
	{
		m_game.Click(590, 312, 20);
		m_game.Click("button_xuanzhong_normal");
		Assert.Contains("game: op 0x0495", Log());
		m_game.Click(586, 209);
		m_game.Click("button_queding_new_normal", 5);
		Assert.Contains("\"+120\"", m_game.Screen());
		Assert.Contains("game: op 0x0486", Log());
		// Back to producing in time.
		int sent = Sent("0x0495");
		m_game.Click("button_xuanzhong_onnormal");
		Assert.Equal(sent + 1, Sent("0x0495"));
		m_game.Click("button_close_normal");
	}

	[Fact]
	public void A_building_quest_shows_its_goals_and_its_reward_once_produced()
	{
		// The quest's icon, beside the main screen's item over its left side.
		m_game.Click(75, 175, 20);
		string screen = m_game.Screen();
		Assert.Contains("\"Flour order\"", screen);
		Assert.Contains("\"生产1个Flour\"", screen);
		Assert.Contains("\"0/1\"", screen);
		Assert.Contains("\"+500\"", screen);
		m_game.Click("button_queding_new_normal");
		m_game.Click(295, 312, 20);
		m_game.Click(586, 209, 20);
		screen = m_game.WaitFor("[ui_wancheng]");
		Assert.Contains("\"Flour order\"", screen);
		Assert.Contains("game: op 0x048b", Log());
		m_game.Click("button_queding_new_normal");
	}
}

// What visits the capital: the refreshed monsters and the secret shop's keeper.
public class CapitalVisitorTests : CapitalScreen, IClassFixture<StartedGame>
{
	public CapitalVisitorTests(StartedGame game) : base(game) { }

	[Fact]
	public void The_refreshed_monsters_stand_and_a_beaten_one_is_cleared_for_its_spoils()
	{
		Assert.Contains("Box (812.7,", m_game.WaitFor("\"ana beat the Bear\""));
		Assert.Contains("game: op 0x048c", Log());
		// The beaten one's bubble is a button only while the capital takes input; it is clicked
		// on its left, clear of the main screen's flower button (a friend's flowers) over its right.
		m_game.WaitFor("Button (201.8,464.6 270x72)");
		m_game.Click(260, 500, 20);
		Assert.Contains("\"+200\"", m_game.WaitFor("\"+200\""));
		Assert.Contains("game: op 0x048e", Log());
		m_game.Click("button_queding_new_normal");
		Assert.DoesNotContain("\"ana beat the Bear\"", m_game.Screen());
	}

	[Fact]
	public void The_secret_shops_keeper_stands_and_opens_the_shop()
	{
		// The keeper stands once the capital's check answers (0x250), in the special day's look;
		// the shop checks again.
		int sent = Sent("0x0250");
		Assert.True(sent > 0);
		m_game.Click("shenmishangren2_normal");
		string screen = m_game.WaitFor("[button_goumai_normal]");
		Assert.Contains("\"Shard×50\"", screen);
		Assert.Equal(sent + 1, Sent("0x0250"));
		m_game.Click("button_close_normal");
	}
}

// The capital's fights, through the real start and the battle level: the refreshed monster and the
// demon, clicked where they stand, fought from the formation screen, played to the result and
// back to the capital.
public class CapitalFightTests : IClassFixture<StartedGame>
{
	readonly StartedGame m_game;

	public CapitalFightTests(StartedGame game)
	{
		m_game = game;
		m_game.Home();
		m_game.WaitFor("[ui_yidong2]");
	}

	[Fact]
	public void A_monster_is_fought_won_and_leaves_its_spoils()
	{
		m_game.WaitFor("Box (812.7,");
		m_game.Click(836, 425, 40);
		m_game.Click("button_formation_fight_normal");
		string screen = m_game.WaitFor("[ui_zhandou_wansheng]");
		Assert.Contains("Label (558,317 140x18) \"Wolf\"", screen);
		Assert.Contains("Label (558,345 140x34) \"120\"", screen);
		m_game.Click("button_queding_new_normal");
		Assert.Contains("\"+600\"", m_game.WaitFor("\"+600\""));
		m_game.Click("button_queding_new_normal");
		Assert.DoesNotContain("Box (812.7,", m_game.WaitFor("[ui_yidong2]"));
		string log = m_game.Log();
		Assert.Contains("game: op 0x048d", log);
		Assert.Contains("game: op 0x0408", log);
	}

	[Fact]
	public void The_demon_is_fought_and_once_beaten_cleared_for_its_spoils()
	{
		// The demon stands once its refresh (0x26) answers, behind the main screen's top icons: it is
		// clicked where it stands.
		m_game.WaitFor("Box (476,");
		m_game.Click(478, 178);
		Assert.Contains("\"Fight the 逆袭的魔王?\"", m_game.Screen());
		m_game.Click(386, 358, 40);
		m_game.Click("button_formation_fight_normal");
		string screen = m_game.WaitFor("[ui_zhandou_dabai]");
		Assert.Contains("Label (558,317 140x18) \"demon\"", screen);
		Assert.Contains("Label (558,345 140x34) \"200\"", screen);
		m_game.Click("button_queding_new_normal", 60);
		// A friend finished it meanwhile (the kill push): it lies beaten, its spoils to clear.
		Assert.DoesNotContain("Box (476,", m_game.WaitFor("[ui_yidong2]"));
		m_game.Click(478, 178);
		Assert.Contains("\"The 逆袭的魔王 is beaten. Take the s\"", m_game.Screen());
		m_game.Click(473, 354);
		Assert.Contains("\"+800\"", m_game.WaitFor("\"+800\""));
		m_game.Click("button_queding_new_normal");
		string log = m_game.Log();
		Assert.Contains("game: op 0x0026", log);
		Assert.Contains("game: op 0x0492", log);
		Assert.Contains("game: op 0x0493", log);
	}
}

// A friend's capital, visited from the friends list (0x4C0): its buildings and monsters as the
// visit's reply holds them.
public class CapitalFriendTests : IClassFixture<StartedGame>
{
	readonly StartedGame m_game;

	public CapitalFriendTests(StartedGame game)
	{
		m_game = game;
		m_game.Home();
		m_game.WaitFor("[ui_yidong2]");
	}

	// The bottom menu's friends button, the menu unfolded.
	const string FriendsButton = "Button (623,557 74x74) [icon_haoyou_normal]";

	/// <summary>Visits dan from the friends list (the bottom menu's friends button).</summary>
	void Visit()
	{
		if (!m_game.Screen().Contains(FriendsButton)) m_game.Click("icon_addBtn_normal", 20);
		m_game.Click("icon_haoyou_normal", 30);
		m_game.Click("button_haoyoumobile_normal", 30);
		m_game.Click("button_fangwen_normal");
		m_game.WaitFor("[icon_huijia_normal]");
	}

	/// <summary>Goes home from the friend's capital, the bottom menu folded again.</summary>
	void GoHome()
	{
		m_game.Click("icon_huijia_normal");
		// The tester's own capital: its harvest-all button.
		if (m_game.WaitFor("[icon_shouhuo_normal]").Contains(FriendsButton)) m_game.Click("icon_addBtn_normal", 20);
	}

	[Fact]
	public void A_friends_building_is_helped_for_its_reward()
	{
		Visit();
		string screen = m_game.WaitFor("[product1_c]");
		Assert.Contains("Label (120,110 36x31) \"10\"", screen);
		m_game.Click("product1_c", 20);
		m_game.Click("button_shangchan_normal", 20);
		screen = m_game.Screen();
		Assert.Contains("\"+150\"", screen);
		Assert.Contains("Label (120,110 36x31) \"9\"", screen);
		Assert.Contains("game: op 0x0491", m_game.Log());
		GoHome();
	}

	[Fact]
	public void A_friends_monster_is_fought_won_and_stands_beaten_by_the_tester()
	{
		Visit();
		m_game.WaitFor("Box (812.7,");
		m_game.Click(836, 412, 40);
		m_game.Click("button_formation_fight_normal");
		string screen = m_game.WaitFor("[ui_zhandou_wansheng]");
		Assert.Contains("Label (558,317 140x18) \"Wolf\"", screen);
		m_game.Click("button_queding_new_normal");
		// Back in the friend's capital: the battle end's spoils, the wolf beaten.
		Assert.Contains("\"+350\"", m_game.WaitFor("\"+350\""));
		m_game.Click("button_queding_new_normal");
		Assert.Contains("\"The Wolf beaten by tester\"", m_game.Screen());
		string log = m_game.Log();
		Assert.Contains("game: op 0x04c1", log);
		Assert.Contains("game: op 0x0408", log);
		GoHome();
	}

	[Fact]
	public void A_friends_demon_is_fought_won_and_lies_beaten()
	{
		Visit();
		m_game.WaitFor("Box (476,");
		// Clicked where it stands, beside the main screen's top icons.
		m_game.Click(470, 118);
		Assert.Contains("\"Help dan fight the 逆袭的魔王?\"", m_game.Screen());
		m_game.Click(386, 358, 40);
		m_game.Click("button_formation_fight_normal");
		string screen = m_game.WaitFor("[ui_zhandou_wansheng]");
		Assert.Contains("Label (558,317 140x18) \"demon\"", screen);
		Assert.Contains("Label (558,345 140x34) \"600\"", screen);
		m_game.Click("button_queding_new_normal");
		m_game.WaitFor("\"The demon is beaten.\"");
		m_game.Click("button_queding_new_normal", 20);
		Assert.DoesNotContain("Box (476,", m_game.Screen());
		Assert.Contains("game: op 0x04c2", m_game.Log());
		GoHome();
	}
}
