using System.Linq;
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
		string line = lines[System.Array.FindLastIndex(lines, l => l.EndsWith("[" + icon + "]")) + 1];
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
		string screen = m_game.WaitFor("\"5 digs left\"");
		Assert.Contains("Label (286,522 100x20) \"2 picks\"", screen);
		int stones = TopBar(screen, "icon_qianghuashi"), gold = TopBar(screen, "icon_gold2");
		// Silver: the automatic dig spends both picks, a rich vein (20) each.
		int silver = Sent("0x0339");
		m_game.Click("button_zidong_normal", 60);
		m_game.Click("button_zidong_normal", 60);
		screen = m_game.WaitFor("\"0 picks\"");
		Assert.Equal(stones + 40, TopBar(screen, "icon_qianghuashi"));
		Assert.Equal(silver + 2, Sent("0x0339"));
		// Gold: 10 gold for a dragon vein (the stack 2), then 20 for a dig the dragon protects:
		// taking the stack doubles the hoard (30) to 60 stones.
		m_game.Click("button_jingao_normal", 10);
		Assert.Contains("\"Pay 10 gol\"", m_game.Screen());
		m_game.Click("button_queding_new_normal", 60);
		m_game.Click("button_jingao_normal", 10);
		m_game.Click("button_queding_new_normal", 60);
		screen = m_game.WaitFor("\"x60\"");
		Assert.Contains("\"3 digs left\"", screen);
		Assert.Equal(gold - 30, TopBar(screen, "icon_gold2"));
		m_game.Click(360, 320, 40);
		Assert.Equal(stones + 100, TopBar(m_game.Screen(), "icon_qianghuashi"));
		Assert.Contains("game: op 0x033c", m_game.Log());
		Assert.Contains("game: op 0x033b", m_game.Log());
		// No pick left: the dig buys one for 5 gold, then digs it.
		m_game.Click("button_zidong_normal", 20);
		Assert.Contains("\"Pay 5 gol\"", m_game.Screen());
		m_game.Click("button_queding_new_normal", 60);
		screen = m_game.WaitFor("\"" + (gold - 35) + "\"");
		Assert.Equal(stones + 120, TopBar(screen, "icon_qianghuashi"));
		Assert.Contains("game: op 0x0177", m_game.Log());
		m_game.Click("button_close_normal", 20);
	}

	[Fact]
	public void The_chest_totem_buys_with_hero_tokens_and_draws_its_puzzle_to_the_reward()
	{
		OpenAide("phone_icon_tujian_normal");
		m_game.WaitFor("[ui_bar4]");
		// The room (the second entry): a hero token buy of silver.
		m_game.Click(648, 499, 40);
		string screen = m_game.WaitFor("\"Silver\"");
		Assert.Contains("Label (501.5,18 10x20) \"3\"", screen);
		int buy = Sent("0x037c");
		m_game.Click("button_duihuan_normal", 40);
		screen = m_game.WaitFor("\"+30000\"");
		Assert.Contains("Label (501.5,18 10x20) \"1\"", screen);
		Assert.Equal(buy + 1, Sent("0x037c"));
		m_game.Click("button_queding_new_normal", 20);
		m_game.Click("button_close_normal", 40);
		// The totem (the first entry): the enchant puzzle, 4 of its 9 pieces.
		m_game.Click(229, 499, 40);
		screen = m_game.WaitFor("\"4/9\"");
		Assert.Contains("\"Enchant\"", screen);
		m_game.Click(160, 330, 40);
		screen = m_game.WaitFor("\"2 x10k silver\"");
		Assert.Contains("Label (817,173 100x20) \"3 left\"", screen);
		Assert.Contains("Label (817,401 100x20) \"50\"", screen);
		// A silver draw turns the piece the reply names, then gold turns the rest.
		m_game.Click("button_qianbichouqu_normal", 120);
		screen = m_game.WaitFor("\"2 left\"");
		Assert.Contains("Label (817,401 100x20) \"40\"", screen);
		Assert.Contains("game: op 0x037b", m_game.Log());
		m_game.Click("button_jinbichouqu_normal", 10);
		Assert.Contains("\"Pay 40 gol\"", m_game.Screen());
		m_game.Click("button_queding_new_normal", 40);
		m_game.WaitFor("[button_lingqujiangli_normal]");
		Assert.Contains("game: op 0x037f", m_game.Log());
		m_game.Click("button_lingqujiangli_normal", 40);
		screen = m_game.WaitFor("\"+500\"");
		Assert.Contains("[ui_yilingqu]", screen);
		Assert.Contains("game: op 0x037e", m_game.Log());
		m_game.Click("button_queding_new_normal", 20);
	}
}
