using System.Linq;
using Xunit;

// The start and the main screen, through the real start: the known user logs in to the capital's
// main screen, whose bars show every button the tester has opened.
public class StartTests : IClassFixture<StartedGame>
{
	readonly StartedGame m_game;

	public StartTests(StartedGame game)
	{
		m_game = game;
		m_game.Home();
	}

	[Fact]
	public void Start_logs_the_known_user_in_to_the_capitals_main_screen()
	{
		Assert.Contains("Button (380,360 200x50) \"登录\"", m_game.LoginScreen);
		string screen = m_game.WaitFor("[ui_zhu_namebar]");
		Assert.Contains("Label (77,37 108x18) \"tester\"", screen);
		// The level, centred with the level text after it.
		Assert.Matches("Label \\([\\d.]+,52 26x24\\) \"30\"", screen);
	}

	[Fact]
	public void The_bottom_menu_and_the_top_right_pull_show_every_button_of_their_bars()
	{
		m_game.Click("icon_addBtn_normal", 30);
		string screen = m_game.Screen();
		foreach (string icon in new[] { "icon_hufu", "icon_tongmeng", "icon_haoyou", "icon_lingshou", "icon_zhaomu", "icon_jiangxinglu", "icon_xingling", "icon_zhuangbei", "icon_buzhen" })
			Assert.Contains(screen.Split('\n'), l => l.StartsWith("Button") && l.EndsWith("74x74) [" + icon + "_normal]"));
		m_game.Click("icon_addBtn_normal", 30);

		if (m_game.Screen().Contains("[ui_toprighttuichu_normal]")) m_game.Click("ui_toprighttuichu_normal");
		screen = m_game.Screen();
		foreach (string icon in new[] { "icon_youjian", "icon_paihang", "icon_zhanbao", "icon_xitong" })
			Assert.Contains("72x72) [" + icon + "_normal]", screen);
	}
}

public sealed class NewcomerGame : StartedGame
{
	public NewcomerGame() : base("newcomer", "newcomer") { }
}

// A new account goes through character creation (CreateUI) to the main screen.
public class NewcomerTests : IClassFixture<NewcomerGame>
{
	readonly NewcomerGame m_game;

	public NewcomerTests(NewcomerGame game)
	{
		m_game = game;
	}

	[Fact]
	public void A_new_account_creates_its_character_and_comes_to_the_main_screen()
	{
		string screen = m_game.WaitFor("[button_kaishi_normal]");
		// The name field holds one of the server's random names.
		Assert.Matches("TextField \\([^)]*\\) \"[mf]\\d{4}\"", screen);
		// The start button's glow is drawn over it.
		Assert.Contains("[button_kaishi_light]", screen);
		m_game.Click("button_kaishi_normal");
		screen = m_game.WaitFor(StartedGame.MainScreen);
		Assert.Contains("[ui_zhu_namebar]", screen);
		Assert.Matches("Label \\([^)]*\\) \"[mf]\\d{4}\"", screen);
		// Only the capital is open to a new character.
		Assert.Contains("[icon_zhucheng_normal]", screen);
		Assert.DoesNotContain("[icon_xiaozhushou_normal]", screen);
	}
}
