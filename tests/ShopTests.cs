using System.Text.RegularExpressions;
using Xunit;

// Shops and the economy, through the real start: the aide's and the main screen's buttons open
// each screen, which draws the world data's replies and the rows, and each action sends its
// request and shows its result.
public class ShopTests : IClassFixture<StartedGame>
{
	readonly StartedGame m_game;

	public ShopTests(StartedGame game)
	{
		m_game = game;
		m_game.Home();
	}

	int Sent(string op)
	{
		return Regex.Matches(m_game.Log(), "game: op " + op + " ").Count;
	}

	string OpenExchange()
	{
		m_game.Click("icon_xiaozhushou_normal", 20);
		m_game.Click("phone_icon_zhaocai_normal", 30);
		return m_game.WaitFor("[ui_duihuan_biaoti]");
	}

	[Fact]
	public void Exchange_shows_its_price_and_count_exchanges_through_the_gold_confirmation_and_keeps_the_auto_setting()
	{
		string screen = OpenExchange();
		// 20 a day at the tester's VIP 4, 2 done: the third costs 5 gold for 16000 silver.
		Assert.Contains("\"18\"", screen);
		Assert.Contains("\"5\"", screen);
		Assert.Contains("\"16000\"", screen);
		m_game.Click("button_duihuan_normal");
		Assert.Contains("\"Pay 5 gol\"", m_game.Screen());
		m_game.Click("button_queding_new_normal", 20);
		screen = m_game.WaitFor("\"17\"");
		Assert.Contains("\"49995\"", screen);
		Assert.Equal(1, Sent("0x0315"));

		// The auto exchange's switch turns on as the reply says; the money it keeps is there again
		// when the screen opens next.
		m_game.Click(130, 370);
		m_game.WaitFor("[button3_select]");
		m_game.Click(300, 368);
		m_game.Type("5000");
		m_game.Click("button_queding_normal");
		m_game.Click("button_close_normal", 20);
		Assert.Contains("TextField (260,355 150x29) \"5000\"", OpenExchange());
		Assert.Equal(1, Sent("0x0318"));
		Assert.Equal(1, Sent("0x0316"));
	}

	[Fact]
	public void Vip_shows_the_next_tiers_need_and_its_reward_and_claims_the_rewards()
	{
		m_game.Click("button_chongzhi_normal", 30);
		string screen = m_game.WaitFor("\"3000 gold\"");
		Assert.Contains("\"0/3000\"", screen);
		Assert.Contains("\"fifth tier\"", screen);
		Assert.Contains("[icon_v1]", screen);
		m_game.Click("button_quanshi_normal", 30);
		screen = m_game.WaitFor("\"+3000\"");
		Assert.Contains("\"Silver\"", screen);
		Assert.Equal(1, Sent("0x0176"));
		// The claimed reward leaves the list.
		m_game.Click("button_queding_new_normal", 20);
		Assert.DoesNotContain("[icon_v1]", m_game.Screen());
	}

	void OpenDarkironExchange()
	{
		// The equipment screen, the sword's tooltip, its reinforce screen, the forge page's top bar.
		m_game.Click("icon_addBtn_normal", 30);
		m_game.Click("icon_zhuangbei_normal");
		m_game.WaitFor("[buttom_fb_normal]");
		m_game.Click(206, 149);
		m_game.Click("button_zb_normal", 30);
		m_game.WaitFor("[button_fenye_lianhua_normal]");
		m_game.Click(527, 100, 20);
		m_game.Click("button_duihuan_normal", 30);
	}

	[Fact]
	public void Darkiron_exchange_shows_its_prices_and_buys_dark_iron_for_the_replys_money()
	{
		OpenDarkironExchange();
		// The row's price 2000 a unit: 100 cost 20 and 1000 cost 200 ten thousands.
		string screen = m_game.WaitFor("\"20 x10k\"");
		Assert.Contains("\"200 x10k\"", screen);
		Assert.Contains("\"100 x10k\"", screen);
		m_game.Click("button_goumai_normal");
		screen = m_game.WaitFor("\"80 x10k\"");
		Assert.Contains("Label (569,195 30x20) \"100\"", screen);
		Assert.Equal(1, Sent("0x0383"));

		// 1000 cost more than the 80 ten thousands left: the screen's own message, nothing sent.
		m_game.Click("button_shibeigoumai_normal");
		Assert.Contains("\"Not enough silver. Exchange so\"", m_game.Screen());
		m_game.Click("button_close_normal");
		m_game.Click("button_guanbi_xiao_normal", 30);
		Assert.Equal(1, Sent("0x0383"));
	}
}
