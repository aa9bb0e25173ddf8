using System.Globalization;
using System.Linq;
using Xunit;

// The team fight through the real start: the aide screen's team fight button (the last of its
// contest buttons) opens the sign-up while the season signs up (0x64F at login).
static class TeamFight
{
	/// <summary>Opens the aide screen and clicks its team fight button.</summary>
	public static void Open(StartedGame game)
	{
		game.Click("icon_xiaozhushou_normal");
		string line = game.Screen().Split('\n').Last(l => l.StartsWith("Button") && l.EndsWith("[phone_icon_zhengba_normal]"));
		float[] rect = line.Substring(line.IndexOf('(') + 1, line.IndexOf(')') - line.IndexOf('(') - 1).Replace('x', ' ').Replace(',', ' ')
			.Split(' ').Select(n => float.Parse(n, CultureInfo.InvariantCulture)).ToArray();
		game.Click(rect[0] + rect[2] / 2, rect[1] + rect[3] / 2);
	}
}

public class TeamFightTests : IClassFixture<WardenGame>
{
	readonly WardenGame m_game;

	public TeamFightTests(WardenGame game)
	{
		m_game = game;
		m_game.Home();
	}

	[Fact]
	public void Signing_up_shows_the_player_signed()
	{
		TeamFight.Open(m_game);
		string screen = m_game.WaitFor("\"报名截至时间剩余:\"");
		Assert.Contains("\"团队战\"", screen);
		Assert.DoesNotContain("\"已报名\"", screen);
		m_game.Click("报名");
		m_game.WaitFor("\"已报名\"");
		Assert.Contains("game: op 0x0651", m_game.Log());
		// The button again closes the sign-up screen.
		TeamFight.Open(m_game);
		Assert.DoesNotContain("\"团队战\"", m_game.Screen());
		m_game.Home();
	}
}
