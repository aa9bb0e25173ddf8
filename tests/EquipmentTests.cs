using Xunit;

// The tester's generals, their items, artifacts, runes, amulets and gems (world/equipment.json),
// through the real start: the equipment screen the bottom menu opens, its reinforce screen, the
// amulet, artifact forge and formation screens.
public class EquipmentTests : IClassFixture<StartedGame>
{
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

	[Fact]
	public void The_equipment_screen_shows_what_each_general_wears_and_puts_items_on_and_off_and_sells_as_the_replies_say()
	{
		OpenEquipment();
		string screen = m_game.Screen();
		// Ash wears the +3 sword and +2 mail, Birch the level 3 artifact; the bag holds the rest.
		Assert.Contains("Label (166,109 80x80) \"+3\"", screen);
		Assert.Contains("Label (266,109 80x80) \"+2\"", screen);
		Assert.Contains("Label (365,243 82x82) \"3\"", screen);
		Assert.Contains("Label (618,160 80x80) \"+1\"", screen);

		// A tap shows the sword's name; a double tap takes it off into the bag.
		m_game.Click(206, 149);
		Assert.Contains("\"plain sword +3\"", m_game.Screen());
		DoubleTap(206, 149);
		screen = m_game.Screen();
		Assert.DoesNotContain("Label (166,109 80x80) \"+3\"", screen);
		Assert.Contains("Label (618,160 80x80) \"+3\"", screen);

		// Birch's empty weapon slot takes the item the reply chose, Cedar's artifact slot the reply's
		// artifact.
		m_game.Click(206, 286, 20);
		Assert.Contains("Label (166,244 80x80) \"+1\"", m_game.Screen());
		m_game.Click(406, 556, 20);
		Assert.Contains("Label (365,513 82x82) \"1\"", m_game.Screen());

		// The bag's mail is sold for the reply's money.
		m_game.Click(757, 200);
		Assert.Contains("\"plain mail +0\"", m_game.Screen());
		m_game.Click("button_chushou_normal", 20);
		screen = m_game.Screen();
		Assert.Contains("\"1000120\"", screen);
		Assert.DoesNotContain("Label (717,160 80x80)", screen);
		string log = m_game.Log();
		foreach (string op in new[] { "0x0302", "0x0358", "0x035f", "0x0346" })
			Assert.Contains("game: op " + op, log);
	}
}
