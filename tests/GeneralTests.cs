using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

// Recruiting and growing generals, through the real start: the bottom menu's and the aide's
// buttons open each screen, which draws the world data's replies and the rows, and each action
// sends its request and shows its result.
public class GeneralTests : IClassFixture<StartedGame>
{
	readonly StartedGame m_game;

	public GeneralTests(StartedGame game)
	{
		m_game = game;
		m_game.Home();
	}

	int Sent(string op)
	{
		return Regex.Matches(m_game.Log(), "game: op " + op + " ").Count;
	}

	/// <summary>Opens a screen of the bottom menu until it shows that text (a screen hidden by
	/// its own action stays the main screen's open one, and its button's first click closes it).</summary>
	string OpenBottom(string icon, string shows)
	{
		for (int i = 0; i < 2; i++)
		{
			m_game.Click("icon_addBtn_normal", 30);
			m_game.Click(icon, 30);
			m_game.Run(30);
			if (m_game.Screen().Contains(shows)) break;
		}
		return m_game.WaitFor(shows);
	}

	[Fact]
	public void Recruit_lists_the_generals_recruits_one_for_souls_and_puts_it_in_the_squad()
	{
		string screen = OpenBottom("icon_zhaomu_normal", "\"Lan\"");
		Assert.Contains("\"Mo\"", screen);
		Assert.Contains("\"50\"", screen);
		// The squad's count of the tester's generals (other screens' generals among them).
		int squad = int.Parse(Regex.Match(screen, "\"(\\d+)/16\"").Groups[1].Value);
		// Lan's recruit button asks first, with the cost of the rows.
		m_game.Click(70, 500);
		Assert.Contains("\"Spend 10 purple souls to recru\"", m_game.Screen());
		m_game.Click(386, 357, 30);
		screen = m_game.WaitFor("\"Lan recruited\"");
		Assert.Contains("\"Skill: Charge\"", screen);
		Assert.Equal(1, Sent("0x0131"));
		m_game.Click("button_close_normal", 20);

		screen = OpenBottom("icon_zhaomu_normal", "[button_guidui_normal]");
		Assert.Contains("\"40\"", screen);
		m_game.Click("button_guidui_normal", 30);
		screen = m_game.WaitFor("[button_lidui_normal]");
		Assert.Contains("\"" + (squad + 1) + "/16\"", screen);
		// In the squad: the formation's mark instead of the bench's.
		Assert.Contains("[ui_status2]", screen);
		Assert.Equal(1, Sent("0x0301"));
	}

	[Fact]
	public void Recruit_refuses_a_general_costing_more_souls_than_the_player_has()
	{
		OpenBottom("icon_zhaomu_normal", "\"Mo\"");
		int sent = Sent("0x0131");
		m_game.Click(220, 500);
		Assert.Contains("\"Not enough purple souls, 9000 \"", m_game.Screen());
		m_game.Click(574, 369);
		Assert.Equal(sent, Sent("0x0131"));
	}
}
