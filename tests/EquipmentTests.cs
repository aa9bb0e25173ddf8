using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;
using Xunit.Abstractions;
using Xunit.Sdk;

// The tester's generals, their items, artifacts, runes, amulets and gems (world/equipment.json),
// through the real start: the equipment screen the bottom menu opens, its reinforce screen, the
// amulet, artifact forge and formation screens. The jobs change the one game's items and
// generals in turn, so they run in the order written.
[TestCaseOrderer("EquipmentTests+InWrittenOrder", "Tests")]
public class EquipmentTests : IClassFixture<StartedGame>
{
	public sealed class InWrittenOrder : ITestCaseOrderer
	{
		public IEnumerable<TTestCase> OrderTestCases<TTestCase>(IEnumerable<TTestCase> testCases) where TTestCase : ITestCase
		{
			return testCases.OrderBy(t => ((IReflectionMethodInfo)t.TestMethod.Method).MethodInfo.MetadataToken);
		}
	}

	readonly StartedGame m_game;

	public EquipmentTests(StartedGame game)
	{
		m_game = game;
		m_game.Home();
	}

	void OpenEquipment()
	{
		m_game.Click("icon_addBtn_normal", 30);
		m_game.Click("icon_zhuangbei_normal");
		m_game.WaitFor("[buttom_fb_normal]");
	}

	// A double tap: the stand-in's click presses and releases in one frame, so the press of a third
	// click is the release that ends the second.
	void DoubleTap(float x, float y)
	{
		for (int i = 0; i < 3; i++) m_game.Click(x, y, 1);
		m_game.Run(20);
	}

	// Taps an item until its tooltip shows that text (a tap on the item whose tooltip was shown
	// last only closes it).
	string TapFor(float x, float y, string text)
	{
		string screen = "";
		for (int i = 0; i < 2 && !screen.Contains(text); i++)
		{
			m_game.Click(x, y);
			screen = m_game.Screen();
		}
		Assert.Contains(text, screen);
		return screen;
	}

	// The middle of the bag's item showing that text.
	static (float, float) InBag(string screen, string text)
	{
		Match m = Regex.Match(screen, "Label \\((\\d+),(160|272) 80x80\\) \"" + Regex.Escape(text) + "\"");
		Assert.True(m.Success, "the bag shows no " + text + ":\n" + screen);
		return (float.Parse(m.Groups[1].Value) + 40, float.Parse(m.Groups[2].Value) + 40);
	}

	[Fact]
	public void The_equipment_screen_shows_what_each_general_wears_and_puts_items_on_and_off_and_sells_as_the_replies_say()
	{
		OpenEquipment();
		string screen = m_game.Screen();
		// The main character wears the +5 sword, Ash the +3 sword and +60 mail, Birch the level 3
		// artifact; the bag holds the rest.
		Assert.Contains("Label (166,109 80x80) \"+5\"", screen);
		Assert.Contains("Label (166,244 80x80) \"+3\"", screen);
		Assert.Contains("Label (266,244 80x80) \"+60\"", screen);
		Assert.Contains("Label (365,378 82x82) \"3\"", screen);
		InBag(screen, "+1");

		// A tap shows Ash's sword by name; a double tap takes it off into the bag.
		TapFor(206, 284, "\"plain sword +3\"");
		DoubleTap(206, 284);
		screen = m_game.Screen();
		Assert.DoesNotContain("Label (166,244 80x80) \"+3\"", screen);
		InBag(screen, "+3");

		// Birch's empty weapon slot takes the item the reply chose, Ash's artifact slot the reply's
		// artifact.
		m_game.Click(206, 419, 20);
		Assert.Contains("Label (166,379 80x80) \"+1\"", m_game.Screen());
		m_game.Click(406, 284, 20);
		screen = m_game.Screen();
		Assert.Contains("Label (365,243 82x82) \"", screen);
		Assert.DoesNotContain("Button (368,246 76x76)", screen);

		// The bag's mail is sold for the reply's money (a tap beside the bag first closes the
		// artifact's tooltip over it).
		m_game.Click(940, 400);
		(float x, float y) = InBag(screen, "+0");
		TapFor(x, y, "\"plain mail +0\"");
		m_game.Click("button_chushou_normal", 20);
		screen = m_game.Screen();
		Assert.Contains("\"+120\"", screen);
		Assert.DoesNotMatch("Label \\(\\d+,(160|272) 80x80\\) \"\\+0\"", screen);
		string log = m_game.Log();
		foreach (string op in new[] { "0x0302", "0x0358", "0x035f", "0x0346" })
			Assert.Contains("game: op " + op, log);
	}

	[Fact]
	public void Taking_off_an_artifact_puts_it_back_into_the_bag_as_the_reply_says()
	{
		// Ash's sun bell (the auto artifact of the test before): a double tap takes it off into the
		// bag, where the artifact forge finds it to feed.
		OpenEquipment();
		TapFor(406, 284, "\"sun bell\"");
		DoubleTap(406, 284);
		string screen = m_game.Screen();
		Assert.DoesNotContain("Label (365,243 82x82) \"1\"", screen);
		(float x, float y) = InBag(screen, "1");
		TapFor(x, y, "\"sun bell\"");
		Assert.Contains("game: op 0x031d", m_game.Log());
	}

	// The reinforce screen of the item whose tooltip button opens it.
	void OpenReinforce(float x, float y, string name)
	{
		OpenEquipment();
		TapFor(x, y, name);
		m_game.Click("button_zb_normal");
		m_game.WaitFor("[ui_qianghua_di]");
	}

	[Fact]
	public void The_reinforce_screen_enchants_forges_ranks_up_and_batch_forges_an_item_as_the_replies_say()
	{
		// The main character's sword: enchanting it shows the reply's level and silver.
		OpenReinforce(206, 149, "\"plain sword +5\"");
		m_game.Click(394, 100);
		string screen = m_game.WaitFor("\"plain sword\"");
		Assert.Contains("Label (690,452 182x22) \"500\"", screen);
		m_game.Click("button_qianghua_normal");
		screen = m_game.WaitFor("Label (409,263 70x70) \"+6\"");
		Assert.Contains("\"999500\"", screen);

		// Ash's mail on the forge tab: a forge shows the reply's new stats beside the old, keeping
		// them fills the bar, and the rank-up shows the next rank's bar.
		m_game.Click(100, 160);
		m_game.Click(240, 268);
		m_game.Click(527, 100, 20);
		Assert.Contains("\"40/100\"", m_game.Screen());
		m_game.Click("button_xilian_normal", 20);
		screen = m_game.WaitFor("Label (652,351 200x20) \"attack +40\"");
		Assert.Contains("Label (344,351 200x20) \"attack +20\"", screen);
		m_game.Click("button_querenxilian_normal", 20);
		m_game.WaitFor("Label (344,351 200x20) \"attack +40\"");
		m_game.Click("button_shengjie_normal", 20);
		Assert.Contains("\"0/200\"", m_game.WaitFor("[button_queding2_normal]"));
		m_game.Click("button_queding2_normal");

		// The batch forge rolls until the bar is full, and keeping its result shows it on the forge
		// tab.
		m_game.Click("button_piliangxilian_normal");
		m_game.WaitFor("Label (492,241 250x20) \"defence +40\"");
		m_game.Click(95, 243);
		m_game.Click("button_baocun_normal");
		m_game.WaitFor("Label (344,394 200x20) \"defence +40\"");
		string log = m_game.Log();
		foreach (string op in new[] { "0x0450", "0x0380", "0x0381", "0x0382", "0x0385", "0x0387" })
			Assert.Contains("game: op " + op, log);
	}

	[Fact]
	public void The_reinforce_screen_upgrades_downgrades_and_cultivates_artifacts_as_the_replies_say()
	{
		// Birch's artifact: the upgrade shows the next level, the downgrade the stones it gave back.
		OpenReinforce(206, 149, "\"plain sword +");
		m_game.Click(100, 224);
		m_game.Click(240, 407, 20);
		m_game.WaitFor("Label (452,335 75x20) \"1-3\"");
		m_game.Click("button_shengxing_normal");
		m_game.WaitFor("Label (452,335 75x20) \"1-4\"");
		m_game.Click("button_jiangji_normal");
		Assert.Contains("\"18\"", m_game.Screen());
		m_game.Click("button_mianfei_normal");
		m_game.WaitFor("Label (452,335 75x20) \"1-1\"");

		// The main character's forged artifact: cultivating fills its bar toward the reply's pool of
		// 30 (the bar eases and shows its whole part), cultivating with gold raises it to the
		// reply's level.
		m_game.Click(100, 91, 20);
		m_game.WaitFor("/60\"");
		m_game.Click("button_ptpeiyang_normal");
		m_game.WaitFor("\"29/60\"");
		// The gold it asks for is the gold it takes (the screen's gold beside its icon).
		Regex gold = new Regex("Label \\(419.5,18 50x20\\) \"(\\d+)\"");
		int goldBefore = int.Parse(gold.Match(m_game.Screen()).Groups[1].Value);
		m_game.Click("button_zzpeiyang_normal");
		Assert.Contains("\"Pay 20 gold? ", m_game.Screen());
		m_game.Click("button_queding_new_normal");
		string screen = m_game.WaitFor("\"0/80\"");
		Assert.Equal(goldBefore - 20, int.Parse(gold.Match(screen).Groups[1].Value));
		string log = m_game.Log();
		foreach (string op in new[] { "0x031b", "0x032c", "0x0707", "0x0708" })
			Assert.Contains("game: op " + op, log);
	}

	[Fact]
	public void Enchanting_with_too_little_silver_is_refused_by_the_client()
	{
		OpenReinforce(306, 284, "\"plain mail +60\"");
		m_game.Click(394, 100);
		Assert.Contains("Label (690,452 182x22) \"2000000\"", m_game.WaitFor("\"plain mail\""));
		int sent = Count(m_game.Log(), "game: op 0x0450");
		m_game.Click("button_qianghua_normal");
		m_game.WaitFor("Not enough silver.");
		Assert.Equal(sent, Count(m_game.Log(), "game: op 0x0450"));
	}

	// The amulet screen the bottom menu opens, on the general its panel's icon selects (the
	// panel's icons from the top: the main character, Ash, Birch, Cedar).
	void OpenAmulets(int general)
	{
		m_game.Click("icon_addBtn_normal", 30);
		m_game.Click("icon_hufu_normal");
		m_game.WaitFor("[button_selectAmulet_normal]");
		m_game.Click("button_selectAmulet_normal");
		m_game.Click(53, 190 + general * 68);
		m_game.Click("button_selectAmulet_normal");
	}

	[Fact]
	public void The_amulet_screen_puts_on_and_breaks_down_amulets_and_gems_as_the_replies_say()
	{
		// Birch wears no amulet: a double tap puts the bag's first amulet on, and the gem page's
		// first gem into its socket.
		OpenAmulets(2);
		Assert.Contains("game: op 0x04d5", m_game.Log());
		DoubleTap(566, 193);
		string screen = m_game.Screen();
		Assert.Contains("Box (201,226 80x80)", screen);
		Assert.DoesNotContain("Box (531,158 70x70)", screen);
		m_game.Click("button_baoshi_normal");
		DoubleTap(566, 193);
		Assert.Contains("Label (421,473 30x18) \"x1\"", m_game.Screen());

		// The grown gem dragged onto the breakdown bar asks which way, and gives the reply's
		// shards; the amulet page's bone charm breaks down at once.
		m_game.Send("drag 656 193 702 538");
		Assert.Contains("Label (318,343 60x20) \"35\"", m_game.WaitFor("[button_chaijie2_normal]"));
		m_game.Click("button_chaijie2_normal", 20);
		m_game.Click("button_hufu_normal");
		m_game.Send("drag 656 193 702 538");
		screen = m_game.WaitFor("\"+12\"");
		Assert.DoesNotContain("Box (621,158 70x70)", screen);
		string log = m_game.Log();
		foreach (string op in new[] { "0x04d1", "0x04d0", "0x04d2", "0x04d3" })
			Assert.Contains("game: op " + op, log);
	}

	[Fact]
	public void Training_a_gem_shows_its_new_value_as_the_reply_says()
	{
		// Ash's amulet holds a level 1 gem; the training screen shows the reply's level and value.
		OpenAmulets(1);
		m_game.Click("button_peiyang_normal");
		string screen = m_game.WaitFor("[button_ptpy_normal]");
		Assert.Contains("\"blueround\"", screen);
		Assert.Contains("\"Lv.1\"", screen);
		m_game.Click("button_ptpy_normal", 20);
		screen = m_game.WaitFor("\"Lv.2\"");
		Assert.Contains("\"5/10\"", screen);
		Assert.Contains("game: op 0x04d4", m_game.Log());
		m_game.Click("button_guanbi_xiao_normal");
	}

	[Fact]
	public void The_artifact_forge_forges_and_feeds_the_chosen_artifact_as_the_replies_say()
	{
		// The forge list the init reply leaves: the star disc already forged, the sun gong ready
		// with what it takes.
		m_game.Click("phone_icon_ronglian_normal");
		string screen = m_game.WaitFor("\"sun gong\"");
		Assert.Contains("\"star disc\"", screen);
		Assert.Contains("game: op 0x0804", m_game.Log());
		m_game.Click(52, 232);
		Assert.Contains("Label (584,406 100x30) \"1000\"", m_game.Screen());

		// Forging it takes the reply's silver and starts its bar; feeding it fills the bar to the
		// reply's experience, which finishes it.
		int silver = Number(screen, "Label (355,27 100x30) ");
		m_game.Click("button_ronglian_normal");
		m_game.Click(386, 358, 20);
		screen = m_game.WaitFor("\"/100\"");
		Assert.Equal(silver - 1000, Number(screen, "Label (355,27 100x30) "));
		m_game.Click("button_pt_normal");
		m_game.Click(386, 358);
		m_game.WaitFor("Label (145,246 100x30) \"forged\"");
		string log = m_game.Log();
		foreach (string op in new[] { "0x0806", "0x0805" })
			Assert.Contains("game: op " + op, log);
	}

	[Fact]
	public void The_formation_shows_the_squad_and_keeps_moves_equips_joiners_and_changes_the_main_characters_army()
	{
		m_game.Click("icon_addBtn_normal", 30);
		m_game.Click("icon_buzhen_normal");
		string screen = m_game.WaitFor("[ui_formation_leftpanel]");
		// The main character, Ash and Birch in the first three spots of the square (the grid is
		// mirrored: location 6 is the second row's second cell from the right, 78 px a cell); the
		// main character's card.
		Assert.Contains("Label (264,173 68x68) [face1]", screen);
		Assert.Contains("Label (264,251 68x68) [face1]", screen);
		Assert.Contains("Label (186,173 68x68) [face2]", screen);
		Assert.Contains("Label (531,85 142x20) \"tester\"", screen);

		// The army panel: picking the bow men gives the main character that army.
		m_game.Click(399, 518, 20);
		m_game.Click(178, 501, 20);
		Assert.Contains("Label (626,204 99x30) \"bow\"", m_game.Screen());
		m_game.Click("button_bottom_return_normal");

		// The main character moves to the fifth spot (location 2); Cedar joins from the bench into
		// the first and is equipped as the reply says, then leaves and has it all taken off. (A
		// dragged face is drawn above the finger, so it is let go below the spot.)
		m_game.Send("drag 298 207 376 248");
		screen = m_game.Screen();
		Assert.Contains("Label (342,173 68x68) [face1]", screen);
		Assert.DoesNotContain("Label (264,173 68x68) [face1]", screen);
		Match cedar = Regex.Match(screen, "Label \\((\\d+),(\\d+) 72x72\\) \\[face3\\]");
		Assert.True(cedar.Success, "the bench shows no Cedar:\n" + screen);
		int cedarX = int.Parse(cedar.Groups[1].Value) + 36, cedarY = int.Parse(cedar.Groups[2].Value) + 36;
		m_game.Send("drag " + cedarX + " " + cedarY + " 298 248");
		screen = m_game.WaitFor("\"Equip the best?\"");
		// (The marks under a face tell what it lacks, a weapon first.)
		Assert.Contains("Label (531,85 142x20) \"Cedar\"", screen);
		Assert.Contains("Label (264,227 14x14) [ui_icon1]", screen);
		m_game.Click(386, 357, 30);
		Assert.DoesNotContain("Label (264,227 14x14) [ui_icon1]", m_game.Screen());
		m_game.Send("drag 298 207 700 300");
		m_game.WaitFor("\"Take off all?\"");
		m_game.Click(386, 357, 20);

		// Cedar leaves the squad from the bench.
		m_game.Click(cedarX, cedarY);
		m_game.Click("button_lidui_normal", 30);
		Assert.DoesNotContain(cedar.Value, m_game.Screen());

		// The move is kept once the formation is saved and opened again.
		m_game.Click("button_bottom_return_normal");
		m_game.Click("button_formation_save_normal", 20);
		m_game.Click("icon_addBtn_normal", 30);
		m_game.Click("icon_buzhen_normal");
		screen = m_game.WaitFor("[ui_formation_leftpanel]");
		Assert.Contains("Label (342,173 68x68) [face1]", screen);
		Assert.DoesNotContain("Label (264,173 68x68) [face1]", screen);
		string log = m_game.Log();
		foreach (string op in new[] { "0x0152", "0x0186", "0x0185", "0x0301", "0x012a" })
			Assert.Contains("game: op " + op, log);
	}

	[Fact]
	public void Selling_an_artifact_is_refused_for_a_levelled_or_worn_one_and_sells_the_bags_for_the_replys_money()
	{
		OpenEquipment();
		int sold = Count(m_game.Log(), "game: op 0x0347");
		// The main character's star disc is levelled; Birch's moon lamp (level 1 since its
		// downgrade) is worn: the client refuses both.
		TapFor(406, 149, "\"star disc\"");
		m_game.Click("button_chushou_normal");
		m_game.WaitFor("\"Only a level 1 artifact can be sold.\"");
		m_game.Click("button_close_normal");
		TapFor(406, 419, "\"moon lamp\"");
		m_game.Click("button_chushou_normal");
		m_game.WaitFor("\"Take the artifact off to sell it.\"");
		m_game.Click("button_close_normal");
		Assert.Equal(sold, Count(m_game.Log(), "game: op 0x0347"));

		// The bag's sun gong (the sun bell the forge forged: level 1, its forged level 0) is sold
		// for the reply's money and leaves the bag.
		m_game.Click(940, 400);
		(float x, float y) = InBag(m_game.Screen(), "0");
		TapFor(x, y, "\"sun gong\"");
		m_game.Click("button_chushou_normal", 20);
		string screen = m_game.Screen();
		Assert.Contains("\"+80\"", screen);
		Assert.DoesNotMatch("Label \\(\\d+,(160|272) 80x80\\) \"0\"", screen);
		Assert.Equal(sold + 1, Count(m_game.Log(), "game: op 0x0347"));
	}

	// The number a control at that place shows.
	static int Number(string screen, string control)
	{
		int at = screen.IndexOf(control + "\"");
		Assert.True(at >= 0, "no " + control + "in:\n" + screen);
		at += control.Length + 1;
		return int.Parse(screen.Substring(at, screen.IndexOf('"', at) - at));
	}

	static int Count(string text, string what)
	{
		int count = 0;
		for (int at = text.IndexOf(what); at >= 0; at = text.IndexOf(what, at + 1)) count++;
		return count;
	}
}

/// <summary>The smith: a level 40 account (the rune tab of the reinforce screen opens at level
/// 40) whose main character wears a sword with two rune slots, one holding a might rune, and whose
/// bag holds might and wit runes (world/equipment.json).</summary>
public sealed class SmithGame : StartedGame
{
	public SmithGame() : base("smith", "smith")
	{
		WaitFor(MainScreen, 60);
	}
}

// The rune tab of the reinforce screen and the rune compose screen it opens, through the real
// start. The jobs change the one sword's slots and the bag in turn, so they run in the order
// written.
[TestCaseOrderer("EquipmentTests+InWrittenOrder", "Tests")]
public class RuneTests : IClassFixture<SmithGame>
{
	readonly SmithGame m_game;

	public RuneTests(SmithGame game)
	{
		m_game = game;
		m_game.Home();
	}

	// The rune tab of the main character's sword; the screen then.
	string OpenRunes()
	{
		m_game.Click("icon_addBtn_normal", 30);
		m_game.Click("icon_zhuangbei_normal");
		m_game.WaitFor("[buttom_fb_normal]");
		m_game.Click(206, 149);
		m_game.Click("button_zb_normal");
		m_game.WaitFor("[ui_qianghua_di]");
		m_game.Click(660, 100, 20);
		return m_game.WaitFor("Box (475,202 44x44) [rune");
	}

	// Answers the open message box yes.
	void Yes(string message)
	{
		m_game.WaitFor(message);
		m_game.Click(386, 369, 20);
	}

	static int Count(string text, string what)
	{
		return text.Split('\n').Count(l => l.StartsWith(what));
	}

	[Fact]
	public void Opening_a_slot_takes_the_rows_silver_and_stones_as_the_reply_says()
	{
		string screen = OpenRunes();
		Assert.Contains("Label (329,330 60x60) [ui_kong_weikai]", screen);
		m_game.Click(354, 357);
		Yes("\"Open a slot for 2 silver and 5\"");
		screen = m_game.WaitFor("Label (329,330 60x60) [ui_kong_yikai]");
		Assert.Contains("\"980000\"", screen);
		Assert.Contains("Label (632.5,18 20x20) \"15\"", screen);
		Assert.Contains("game: op 0x038a", m_game.Log());
	}

	[Fact]
	public void A_rune_dragged_into_a_slot_is_plugged_in_and_pulled_out_as_the_replies_say()
	{
		// The wit rune from the bag into the empty second slot, then back out for 5 stones.
		OpenRunes();
		m_game.Send("drag 818 175 401 262");
		string screen = m_game.WaitFor("Box (378,239 44x44) [rune52]");
		Assert.DoesNotContain("Box (794,151 48x48) [rune52]", screen);
		Assert.Contains("game: op 0x0388", m_game.Log());
		m_game.Click(401, 262);
		Yes("\"Pull it out for 5 stones?\"");
		screen = m_game.WaitFor("Box (794,151 48x48) [rune52]");
		Assert.DoesNotContain("Box (378,239 44x44) [rune52]", screen);
		Assert.Contains("Label (632.5,18 20x20) \"10\"", screen);
		Assert.Contains("game: op 0x0389", m_game.Log());
	}

	[Fact]
	public void Rapid_up_merges_four_runes_into_the_slots_next_rank_as_the_reply_says()
	{
		string screen = OpenRunes();
		Assert.Contains("Box (475,202 44x44) [rune51]", screen);
		int before = Number(screen, "Label (710,146 45x22) \"x");
		m_game.Click(494, 289);
		Yes("\"Merge four into the next rank?\"");
		screen = m_game.WaitFor("Box (475,202 44x44) [rune53]");
		Assert.Equal(before - 4, Number(screen, "Label (710,146 45x22) \"x"));
		Assert.Contains("game: op 0x038c", m_game.Log());
	}

	[Fact]
	public void Composing_five_runes_shows_the_rune_the_reply_gives()
	{
		// Five rank 1 might runes make 50 points, a rank 2 rune (40) and a chance of a second.
		OpenRunes();
		m_game.Click("button_hecheng_normal");
		string screen = m_game.WaitFor("\"might rune\"");
		Assert.Contains("Label (318,101 28x16) \"2\"", screen);
		for (int i = 0; i < 5; i++) m_game.Click(853, 203, 3);
		screen = m_game.Screen();
		Assert.Contains("TextField (730,182 78x36) \"5\"", screen);
		Assert.Contains("Label (145,511 48x22) \"100%\"", screen);
		Assert.Contains("Label (145,544 48x22) \"25%\"", screen);
		m_game.Click("button_hecheng2_normal");
		screen = m_game.WaitFor("[button_queding_new_normal]");
		Assert.Contains("\"rank 2 might rune\"", screen);
		Assert.Contains("\"+1\"", screen);
		Assert.Contains("game: op 0x038b", m_game.Log());
		m_game.Click("button_queding_new_normal");
	}

	[Fact]
	public void Opening_a_slot_with_too_little_silver_is_refused_by_the_client()
	{
		// The fourth slot costs 2000000 silver.
		OpenRunes();
		int sent = Count(m_game.Log(), "game: op 0x038a");
		m_game.Click(380, 450);
		m_game.WaitFor("\"Not enough silver or stones.\"");
		Assert.Equal(sent, Count(m_game.Log(), "game: op 0x038a"));
		m_game.Click(386, 369);
	}

	// The number a control at that place shows after that text.
	static int Number(string screen, string control)
	{
		int at = screen.IndexOf(control);
		Assert.True(at >= 0, "no " + control + " in:\n" + screen);
		at += control.Length;
		return int.Parse(screen.Substring(at, screen.IndexOf('"', at) - at));
	}
}
