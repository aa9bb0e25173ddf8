using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

// The reputation, the enchant dig, the divinity, the convoy, the chest totem and the eight graphic
// (sky tower, earth pavilion) through the real start (world/eight.json, rows/eight.json): the
// tester at reputation level 1 with 5000 reputation, two silver picks and 40 enchant stones.
public class EightTests : IClassFixture<StartedGame>
{
	readonly StartedGame m_game;

	public EightTests(StartedGame game)
	{
		m_game = game;
		m_game.Home();
	}

	int Sent(string op)
	{
		return m_game.Log().Split('\n').Count(l => l.StartsWith("game: op " + op));
	}

	/// <summary>Runs frames until the stand-in server got one more request of that op.</summary>
	void WaitSent(string op, int before)
	{
		for (int i = 0; i < 40 && Sent(op) == before; i++)
			m_game.Run(15);
		string log = m_game.Log();
		Assert.True(before + 1 == Sent(op), log.Substring(log.Length - 600));
	}

	/// <summary>Answers OK to the gold question showing that text, until it is gone.</summary>
	void Confirm(string text)
	{
		m_game.WaitFor(text);
		for (int i = 0; i < 10 && m_game.Screen().Contains(text); i++)
			m_game.Click("button_queding_new_normal", 15);
		Assert.DoesNotContain(text, m_game.Screen());
	}

	/// <summary>Opens the aide screen and clicks one of its buttons.</summary>
	void OpenAide(string button)
	{
		m_game.Click("icon_xiaozhushou_normal", 30);
		m_game.Click(button, 30);
	}

	/// <summary>The number the top bar shows after that icon.</summary>
	static int TopBar(string screen, string icon)
	{
		string[] lines = screen.Split('\n');
		string line = lines[System.Array.FindIndex(lines, l => l.EndsWith("[" + icon + "]")) + 1];
		return int.Parse(line.Substring(line.IndexOf('"')).Trim('"'));
	}

	[Fact]
	public void The_reputation_pays_its_salary_and_rises_a_level()
	{
		OpenAide("phone_button_shengwang_normal");
		string screen = m_game.WaitFor("\"needs 900000\"");
		Assert.Contains("Label (565.5,18 40x20) \"5000\"", screen);
		Assert.Contains("Label (814,119 100x25) \"200\"", screen);
		Assert.Contains("Label (344,436 150x32) \"needs 3000\"", screen);
		// The salary: the reply's money less the tester's, in the result box.
		int salary = Sent("0x0333");
		m_game.Click("button_lingqu_normal", 30);
		Assert.Contains("Label (438,309 150x23) \"+300\"", m_game.WaitFor("[button_queding_new_normal]"));
		Assert.Equal(salary + 1, Sent("0x0333"));
		m_game.Click("button_queding_new_normal", 20);
		// Then the rise to level 2, its salary 300.
		int up = Sent("0x0332");
		m_game.Click("button_shengji_normal", 30);
		screen = m_game.WaitFor("Label (546,119 40x21) \"2\"");
		Assert.Contains("Label (814,119 100x25) \"300\"", screen);
		Assert.DoesNotContain("[button_shengji_normal]", screen);
		Assert.Equal(up + 1, Sent("0x0332"));
		m_game.Click("button_close_normal", 20);
	}

	[Fact]
	public void The_enchant_dig_digs_with_silver_and_gold_and_buys_silver()
	{
		OpenAide("phone_icon_caishi_normal");
		string screen = m_game.WaitFor("\"5 left\"");
		Assert.Contains("Label (286,522 100x20) \"2 picks\"", screen);
		int stones = TopBar(screen, "icon_qianghuashi"), gold = TopBar(screen, "icon_gold2");
		// Silver: the automatic dig spends both picks, a rich vein (20) each.
		int silver = Sent("0x0339");
		m_game.Click("button_zidong_normal", 10);
		m_game.WaitFor("\"1 picks\"");
		m_game.Click("button_zidong_normal", 10);
		screen = m_game.WaitFor("\"0 picks\"");
		Assert.Equal(stones + 40, TopBar(screen, "icon_qianghuashi"));
		Assert.Equal(silver + 2, Sent("0x0339"));
		// Gold: 10 gold for a dragon vein (the stack 2), then 20 for a dig the dragon protects:
		// taking the stack doubles the hoard (30) to 60 stones.
		m_game.Click("button_jingao_normal", 10);
		Assert.Contains("\"Pay 10 gold? ", m_game.Screen());
		m_game.Click("button_queding_new_normal", 10);
		m_game.WaitFor("\"4 left\"");
		m_game.Click("button_jingao_normal", 10);
		m_game.Click("button_queding_new_normal", 10);
		screen = m_game.WaitFor("\"x60\"");
		Assert.Contains("\"3 left\"", screen);
		Assert.Equal(gold - 30, TopBar(screen, "icon_gold2"));
		m_game.Click(360, 320, 10);
		Assert.Equal(stones + 100, TopBar(m_game.WaitFor("\"" + (stones + 100) + "\""), "icon_qianghuashi"));
		Assert.Contains("game: op 0x033c", m_game.Log());
		Assert.Contains("game: op 0x033b", m_game.Log());
		// No pick left: the dig buys one for 5 gold, then digs it.
		m_game.Click("button_zidong_normal", 20);
		Assert.Contains("\"Pay 5 gold? ", m_game.Screen());
		m_game.Click("button_queding_new_normal", 10);
		screen = m_game.WaitFor("\"" + (stones + 120) + "\"");
		Assert.Equal(gold - 35, TopBar(screen, "icon_gold2"));
		Assert.Contains("game: op 0x0177", m_game.Log());
		m_game.Click("button_close_normal", 20);
	}

	[Fact]
	public void The_chest_totem_buys_with_hero_tokens_and_draws_its_puzzle_to_the_reward()
	{
		OpenAide("phone_icon_tujian_normal");
		m_game.WaitFor("[ui_bar4]");
		// The room (the second entry): a hero token buy of silver.
		m_game.Click(648, 499, 10);
		string screen = m_game.WaitFor("\"Silver\"");
		Assert.Contains("Label (501.5,18 10x20) \"3\"", screen);
		int buy = Sent("0x037c");
		m_game.Click("button_duihuan_normal", 10);
		screen = m_game.WaitFor("\"+30000\"");
		Assert.Contains("Label (501.5,18 10x20) \"1\"", screen);
		Assert.Equal(buy + 1, Sent("0x037c"));
		m_game.Click("button_queding_new_normal", 20);
		m_game.Click("button_close_normal", 40);
		// The totem (the first entry): the enchant puzzle, 4 of its 9 pieces.
		m_game.Click(229, 499, 10);
		screen = m_game.WaitFor("\"4/9\"");
		Assert.Contains("\"Enchant\"", screen);
		m_game.Click(160, 330, 10);
		screen = m_game.WaitFor("Label (817,144 100x20) \"20k\"");
		Assert.Contains("Label (817,173 100x20) \"3 left\"", screen);
		Assert.Contains("Label (817,401 100x20) \"50\"", screen);
		// A silver draw turns the piece the reply names, then gold turns the rest.
		m_game.Click("button_qianbichouqu_normal", 10);
		screen = m_game.WaitFor("Label (817,401 100x20) \"40\"");
		Assert.Contains("Label (817,173 100x20) \"2 left\"", screen);
		Assert.Contains("game: op 0x037b", m_game.Log());
		m_game.Click("button_jinbichouqu_normal", 10);
		Assert.Contains("\"Pay 40 gold? ", m_game.Screen());
		m_game.Click("button_queding_new_normal", 10);
		m_game.WaitFor("[button_lingqujiangli_normal]");
		Assert.Contains("game: op 0x037f", m_game.Log());
		m_game.Click("button_lingqujiangli_normal", 10);
		screen = m_game.WaitFor("\"+500\"");
		Assert.Contains("[ui_yilingqu]", screen);
		Assert.Contains("game: op 0x037e", m_game.Log());
		m_game.Click("button_queding_new_normal", 20);
	}

	[Fact]
	public void The_sky_tower_shows_its_floors_fights_and_draws_its_lottery()
	{
		OpenAide("phone_icon_bagua_normal");
		m_game.WaitFor("[ui_level1]");
		// The tower's floors: 20 cleared, 25 the next (its man), 30 still grey.
		m_game.Click(226, 310, 10);
		string screen = m_game.WaitFor("\"x12\"");
		Assert.Contains("Label (476.5,18 60x20) \"2 left\"", screen);
		Assert.Contains("Box (528,391 378x90) [ui_bar_huang]", screen);
		Assert.Contains("Label (733,435 100x25) \"x8\"", screen);
		int detail = Sent("0x0281");
		m_game.Click(717, 436, 10);
		screen = m_game.WaitFor("[button_tiaozhan_normal]");
		Assert.Equal(detail + 1, Sent("0x0281"));
		Assert.Contains("Label (441,502 100x15) \"X1\"", screen);
		// The revive potion, asked first.
		m_game.Click("button_xueping1_normal", 10);
		Assert.Contains("\"Revive all generals?\"", m_game.Screen());
		m_game.Click(386, 358, 30);
		Assert.Contains("Label (441,502 100x15) \"X0\"", m_game.WaitFor("[button_tiaozhan_normal]"));
		Assert.Contains("game: op 0x0285", m_game.Log());
		// The fight against the tower guard, its reward, then the lottery's cards.
		m_game.Click("button_tiaozhan_normal", 30);
		screen = m_game.WaitFor("[button_queding_new_normal]", 30);
		Assert.Contains("Label (558,317 140x18) \"Tower guard\"", screen);
		Assert.Contains("game: op 0x0282", m_game.Log());
		m_game.Click("button_queding_new_normal", 10);
		m_game.WaitFor("\"+5000\"");
		m_game.Click("button_queding_new_normal", 10);
		screen = m_game.WaitFor("[button_choujiang_normal]");
		Assert.Contains("Label (210,331 66x40) \"x8000\"", screen);
		m_game.Click("button_choujiang_normal", 10);
		m_game.WaitFor("[ui_zi_dianji]");
		// The first card picked: the reply's card (the enchant stones) is turned there.
		m_game.Click(246, 300, 10);
		screen = m_game.WaitFor("\"+60\"");
		Assert.Contains("Label (212,251 70x22) \"Enchant\"", screen);
		Assert.Contains("game: op 0x0284", m_game.Log());
		m_game.Click("button_queding_new_normal", 30);
		m_game.Click("button_queding_new_normal", 30);
		// The lottery done, the tower's floors again.
		m_game.WaitFor("[zi_lan1_30]");
		m_game.Home();
	}

	[Fact]
	public void The_convoy_buys_a_rob_try_sets_auto_and_escorts_a_guard_to_its_end()
	{
		int refresh = Sent("0x036c");
		OpenAide("phone_icon_husong_normal");
		string screen = m_game.WaitFor("[button_kaiqi_normal]");
		Assert.Contains("Label (365,494 35x31) \"3 left\"", screen);
		Assert.Contains("Label (515,494 35x31) \"1 left\"", screen);
		Assert.Equal(refresh + 1, Sent("0x036c"));
		// The escorts' ranking from the reply.
		m_game.Click("button_husong_normal", 30);
		Assert.Contains("Label (545,148 180x25) \"9000\"", m_game.WaitFor("\"Ash\""));
		m_game.Click("button_close_normal", 20);
		// A rob try bought for 20 gold; a second one is past the VIP's limit: refused, not sent.
		m_game.Click("button_goumai_normal", 10);
		Assert.Contains("\"Pay 20 gold? ", m_game.Screen());
		m_game.Click("button_queding_new_normal", 30);
		m_game.WaitFor("Label (515,494 35x31) \"2 left\"");
		int buy = Sent("0x0372");
		m_game.Click("button_goumai_normal", 10);
		Assert.Contains("\"No more rob tries to buy today\"", m_game.Screen());
		m_game.Click("button_close_normal", 10);
		Assert.Equal(buy, Sent("0x0372"));
		// Auto escort, the first choice.
		m_game.Click("button_zidong_normal", 30);
		m_game.WaitFor("[ui_zi_zdhs]");
		m_game.Click(290, 256, 5);
		m_game.Click("button_queding_new_normal", 30);
		m_game.WaitFor("[ui_zi_zdhsz]");
		Assert.Contains("game: op 0x0378", m_game.Log());
		// The escort: the guards (a gold refresh, then the top guard), the formation, the start;
		// the escort's time is long over, so it ends at once with its silver.
		m_game.Click("button_kaiqi_normal", 10);
		screen = m_game.WaitFor("[button_gaoji_normal]");
		Assert.Contains("Label (742,315 60x20) \"6 x10k\"", screen);
		int npc = Sent("0x0373"), top = Sent("0x0374");
		m_game.Click("button_shuaxin2_normal", 10);
		Confirm("\"Pay 10 gold? ");
		WaitSent("0x0373", npc);
		m_game.WaitFor("[button_shuaxin2_normal]");
		m_game.Click("button_gaoji_normal", 10);
		Confirm("\"Pay 100 ");
		WaitSent("0x0374", top);
		m_game.Click("button_qianwang_normal", 30);
		Assert.Contains("Label (858,156 100x20) \"6 x10k\"", m_game.WaitFor("[button_kaishi_normal]"));
		m_game.Click("button_kaishi_normal", 10);
		screen = m_game.WaitFor("\"+3600\"");
		Assert.Contains("Label (365,494 35x31) \"2 left\"", screen);
		Assert.Contains("game: op 0x036a", m_game.Log());
		Assert.Contains("game: op 0x036b", m_game.Log());
		Assert.Contains("game: op 0x036f", m_game.Log());
		m_game.Click("button_queding_new_normal", 20);
		m_game.Click("icon_fanhui_normal", 10);
		m_game.WaitFor(StartedGame.MainScreen);
	}

	/// <summary>Clicks the cart under the name tag showing that name (the tag stands 50 points
	/// over the top of the cart's box) until the screen shows that text: a click within two
	/// seconds of the last one is let go.</summary>
	string ClickCart(string name, string text)
	{
		string screen = m_game.Screen();
		for (int i = 0; i < 20 && !screen.Contains(text); i++)
		{
			Match tag = Regex.Match(screen, "Label \\(([\\d.]+),([\\d.]+) 128x41\\) \\[ui_namebar\\d\\]\n(?:.*\n)?Label \\(.*\\) \"" + name + "\"\n");
			Assert.True(tag.Success, "no cart of " + name + ":\n" + screen);
			m_game.Click(float.Parse(tag.Groups[1].Value) + 64, float.Parse(tag.Groups[2].Value) + 70, 15);
			screen = m_game.Screen();
		}
		Assert.Contains(text, screen);
		return screen;
	}

	[Fact]
	public void A_convoy_cart_is_robbed_through_its_fight_and_ones_own_or_a_guarded_cart_is_refused()
	{
		OpenAide("phone_icon_husong_normal");
		m_game.WaitFor("\"Reed\"");
		int robs = Sent("0x036e");
		// One's own cart and one under guard are refused by the client.
		ClickCart("tester", "\"That is your own cart\"");
		m_game.Click("button_close_normal", 10);
		ClickCart("Moss", "\"That cart is under guard\"");
		m_game.Click("button_close_normal", 10);
		Assert.Equal(robs, Sent("0x036e"));
		// Reed's cart: asked, robbed, the fight's result from the reply, and back to the convoy.
		ClickCart("Reed", "\"Rob Reed's cart?\"");
		int refresh = Sent("0x036c");
		m_game.Click(386, 358, 30);
		string screen = m_game.WaitFor("[ui_zi_ldhd]", 30);
		Assert.Contains("\"2500\"", screen);
		Assert.Equal(robs + 1, Sent("0x036e"));
		m_game.Click("button_queding_new_normal", 30);
		m_game.WaitFor("[button_kaiqi_normal]");
		Assert.Equal(refresh + 1, Sent("0x036c"));
		m_game.Click("icon_fanhui_normal", 10);
		m_game.WaitFor(StartedGame.MainScreen);
	}

	[Fact]
	public void The_divinity_harvests_its_ore_and_a_fight_wins_more()
	{
		OpenAide("phone_icon_mingshi_normal");
		string screen = m_game.WaitFor("[button_tiaozhan_normal]");
		Assert.Contains("Label (588,38 80x20) \"195 level\"", screen);
		Assert.Contains("\"80 ore\"", screen);
		string stone = screen.Split('\n').First(l => l.StartsWith("Label (724,38 100x20)"));
		int stones = int.Parse(stone.Substring(stone.IndexOf('"')).Trim('"'));
		// The day's first harvest, free: the level's yield.
		int harvest = Sent("0x04b2");
		m_game.Click("button_shouhuo_normal", 10);
		m_game.WaitFor("Label (724,38 100x20) \"" + (stones + 80) + "\"");
		WaitSent("0x04b2", harvest);
		stones += 80;
		// The first god standing (God 3) in the formation's fight, won: its ore.
		m_game.Click("button_tiaozhan_normal", 10);
		m_game.WaitFor("[button_formation_fight_normal]");
		int fights = Sent("0x04b1");
		m_game.Click("button_formation_fight_normal", 30);
		screen = m_game.WaitFor("[button_queding_new_normal]", 30);
		Assert.Contains("Label (558,317 140x18) \"God 3\"", screen);
		Assert.Equal(fights + 1, Sent("0x04b1"));
		m_game.Click("button_queding_new_normal", 10);
		screen = m_game.WaitFor("\"+50\"");
		Assert.Contains("Label (724,38 100x20) \"" + (stones + 50) + "\"", screen);
		m_game.Click("button_queding_new_normal", 20);
		m_game.Click("icon_fanhui_normal", 10);
		m_game.WaitFor(StartedGame.MainScreen);
	}

	[Fact]
	public void The_earth_pavilion_enters_loses_a_fight_and_revives()
	{
		OpenAide("phone_icon_bagua_normal");
		m_game.WaitFor("[ui_level2]");
		int enter = Sent("0x0399");
		m_game.Click(480, 310, 10);
		string screen = m_game.WaitFor("[button_tiaozhan_normal]");
		Assert.Equal(enter + 1, Sent("0x0399"));
		Assert.Contains("\"x30\"", screen);
		// The fight lost to the earth guard: the revive for gold.
		m_game.Click("button_tiaozhan_normal", 30);
		screen = m_game.WaitFor("[button_queding_new_normal]", 30);
		Assert.Contains("Label (558,317 140x18) \"Earth guard\"", screen);
		Assert.Contains("game: op 0x039a", m_game.Log());
		m_game.Click("button_queding_new_normal", 10);
		m_game.WaitFor("[button_jinbifuhuo_normal]");
		int revive = Sent("0x039b");
		m_game.Click("button_jinbifuhuo_normal", 10);
		Confirm("\"Pay 50 gold? ");
		WaitSent("0x039b", revive);
		Assert.DoesNotContain("[button_jinbifuhuo", m_game.WaitFor("[button_tiaozhan_normal]"));
		// The next fight lost with both retries used: told so, the pavilion is left for the eight
		// graphic, the pavilion's level 12.
		m_game.Click("button_tiaozhan_normal", 30);
		m_game.WaitFor("[button_queding_new_normal]", 30);
		m_game.Click("button_queding_new_normal", 10);
		m_game.WaitFor("\"All 2 retries used\"");
		m_game.Click("button_close_normal", 10);
		m_game.WaitFor("\"You leave the pavilion\"");
		WaitSent("0x039b", revive + 1);
		m_game.Click("button_close_normal", 10);
		m_game.WaitFor("Box (439,450 24x30) [ui_kd_number2]");
		m_game.Home();
	}
}
