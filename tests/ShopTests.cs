using System;
using System.Globalization;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using Xunit;

// Shops and the economy, through the real start: the aide's, the main screen's and the capital's
// buttons (the depot, the secret shop's keeper, the quiet hall) open each screen, which draws the
// world data's replies and the rows, and each action sends its request and shows its result.
public class ShopTests : IClassFixture<StartedGame>
{
	readonly StartedGame m_game;

	public ShopTests(StartedGame game)
	{
		m_game = game;
		m_game.Home();
	}

	/// <summary>How many requests of the op were sent, once the frames asked for have run.</summary>
	int Sent(string op)
	{
		m_game.Screen();
		return Regex.Matches(m_game.Log(), "game: op " + op + " ").Count;
	}

	/// <summary>The numbers of the screen's top bar, left to right.</summary>
	static int[] TopBar(string screen)
	{
		return Regex.Matches(screen, @"Label \([\d.]+,18 \d+x20\) ""(\d+)""").Select(m => int.Parse(m.Groups[1].Value)).ToArray();
	}

	string OpenSecretShop()
	{
		// The keeper's button, above his head (his own click opens the same screen, a second
		// opening closes it).
		m_game.WaitFor("[shenmishangren2_normal]");
		m_game.Click(222, 222, 30);
		return m_game.WaitFor("\"60000\"");
	}

	void OpenShopSelector()
	{
		// The depot's shop button, above the building (the building's own click opens the same
		// screen, a second opening closes it).
		m_game.WaitFor("[button_shangdian_normal]");
		m_game.Click(379, 130, 30);
		m_game.WaitFor("[ui_biaoti1]");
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
		int gold = TopBar(screen)[0];
		// 20 a day at the tester's VIP 4, 2 done: the third costs 5 gold for 16000 silver.
		Assert.Contains("\"18\"", screen);
		Assert.Contains("\"5\"", screen);
		Assert.Contains("\"16000\"", screen);
		m_game.Click("button_duihuan_normal");
		Assert.Contains("\"Pay 5 gold? ", m_game.Screen());
		m_game.Click("button_queding_new_normal", 20);
		screen = m_game.WaitFor("\"17\"");
		Assert.Equal(gold - 5, TopBar(screen)[0]);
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

	[Fact]
	public void Secret_shop_from_the_capitals_keeper_shows_its_goods_and_buys_one_through_the_gold_confirmation()
	{
		string screen = OpenSecretShop();
		// The special goods first, recommended, their price 20 cut to 10; then the others.
		Assert.Contains("\"Shard×50\"", screen);
		Assert.Contains("[ui_tuijian]", screen);
		Assert.Contains("Label (244,159 80x20) \"20\"", screen);
		Assert.Contains("Label (244,179 80x20) \"10\"", screen);
		Assert.Contains("\"Shard×20\"", screen);
		Assert.Contains("\"20000\"", screen);
		int gold = TopBar(screen)[0];
		m_game.Click(491, 240);
		Assert.Contains("\"Pay 30 gold? ", m_game.Screen());
		m_game.Click("button_queding_new_normal", 20);
		screen = m_game.WaitFor("\"+20\"");
		Assert.Equal(gold - 30, TopBar(screen)[0]);
		m_game.Click("button_queding_new_normal", 20);
		Assert.DoesNotContain("\"Shard×20\"", m_game.Screen());
		Assert.Equal(1, Sent("0x0251"));
	}

	[Fact]
	public void Secret_shop_refuses_goods_costing_more_gold_than_the_player_has()
	{
		// The goods' places move as others are bought: the buy button sits below its price.
		Match price = Regex.Match(OpenSecretShop(), @"Label \((\d+),(\d+) 80x20\) ""60000""");
		int sent = Sent("0x0251");
		m_game.Click(int.Parse(price.Groups[1].Value) - 17, int.Parse(price.Groups[2].Value) + 61);
		Assert.Contains("\"Pay 60000 gold? ", m_game.Screen());
		m_game.Click("button_queding_new_normal");
		Assert.Contains("\"Not enough gold\"", m_game.Screen());
		Assert.Equal(sent, Sent("0x0251"));
	}

	[Fact]
	public void Shop_from_the_depot_lists_its_goods_buys_one_and_buys_back_what_was_sold()
	{
		OpenShopSelector();
		m_game.Click(225, 500, 30);
		string screen = m_game.WaitFor("[button_huigou_normal]");
		Assert.Contains("\"2000\"", screen);
		Assert.Contains("\"2000000\"", screen);
		int money = TopBar(screen)[0];
		int sent = Sent("0x0161");
		m_game.Click(491, 240);
		screen = m_game.Screen();
		Assert.Contains("\"Shard×10\"", screen);
		Assert.Contains("\"Buy it?\"", screen);
		m_game.Click("button_queding_new_normal", 20);
		screen = m_game.WaitFor("\"+10\"");
		Assert.Equal(money - 2000, TopBar(screen)[0]);
		Assert.Equal(sent + 1, Sent("0x0161"));
		m_game.Click("button_queding_new_normal", 20);

		// Buy back: the sold artifact of the list the shop asked for, for its 1000.
		m_game.Click("button_huigou_normal", 20);
		screen = m_game.Screen();
		Assert.Contains("[item41]", screen);
		Assert.Contains("\"1000\"", screen);
		m_game.Click(227, 240);
		m_game.Click("button_queding_new_normal", 20);
		screen = m_game.WaitFor("\"old bell\"");
		Assert.Equal(money - 3000, TopBar(screen)[0]);
		m_game.Click("button_queding_new_normal", 20);
		Assert.DoesNotContain("[item41]", m_game.Screen());
		Assert.Equal(1, Sent("0x0179"));
	}

	[Fact]
	public void Shop_refuses_goods_costing_more_silver_than_the_player_has()
	{
		OpenShopSelector();
		m_game.Click(225, 500, 30);
		m_game.WaitFor("\"2000000\"");
		int sent = Sent("0x0161");
		m_game.Click(227, 240);
		Assert.Contains("\"Not enough silver. Exchange so\"", m_game.Screen());
		m_game.Click(576, 369);
		Assert.Equal(sent, Sent("0x0161"));
	}

	[Fact]
	public void Diamond_shop_from_the_depot_lists_its_goods_in_diamonds_and_buys_a_count_of_one()
	{
		OpenShopSelector();
		m_game.Click(654, 500, 30);
		string screen = m_game.WaitFor("\"Shard×50\"");
		Assert.Contains("\"500\"", screen);
		Assert.Contains("\"100\"", screen);
		Assert.Contains("\"Essence×20\"", screen.Replace("essence", "Essence"));
		int sent = Sent("0x0161");
		m_game.Click(394, 175);
		m_game.Click("button_jia_normal");
		Assert.Contains("Label (505,278 78x20) \"200\"", m_game.Screen());
		m_game.Click("button_queding_new_normal", 20);
		m_game.WaitFor("\"+10\"");
		Assert.Equal(sent + 1, Sent("0x0161"));
		m_game.Click("button_queding_new_normal", 20);
	}

	[Fact]
	public void Diamond_shop_refuses_goods_costing_more_diamonds_than_the_player_has()
	{
		OpenShopSelector();
		m_game.Click(654, 500, 30);
		m_game.WaitFor("\"5000\"");
		int sent = Sent("0x0161");
		m_game.Click(825, 175);
		Assert.Contains("\"Not enough to pay\"", m_game.Screen());
		Assert.Equal(sent, Sent("0x0161"));
	}

	[Fact]
	public void Meditation_starts_at_the_quiet_hall_and_ends_with_the_replys_experience()
	{
		m_game.WaitFor("[button_shangdian_normal]");
		m_game.Click(305, 190, 30);
		// Met since long ago, capped at the 24 hours of the tester's VIP tier: 1440 minutes of 1.
		string screen = m_game.WaitFor("\"1440 exp\"");
		Assert.Contains("\"24h\"", screen);
		m_game.Click("tga_di_normal", 5);
		screen = m_game.WaitFor("\"+240\"");
		Assert.DoesNotContain("\"1440 exp\"", screen);
		Assert.Contains("game: op 0x015c", m_game.Log());
		Assert.Equal(1, Sent("0x015b"));
	}

	[Fact]
	public void Starter_gift_code_on_the_premium_page_claims_the_starter_gift()
	{
		// The player's code, as the client makes it from the login's user name and domain.
		string domain = Regex.Match(m_game.Log(), "\"domain\":\"([^\"]+)\"").Groups[1].Value;
		string code = Convert.ToHexString(MD5.HashData(Encoding.UTF8.GetBytes("tester_" + domain))).ToLowerInvariant();
		m_game.Click("phone_icon_jingcai_normal", 2);
		m_game.WaitFor("[ui_newkuang_box]");
		// The code box's page (its title art ui_zi12) in the page list, scrolled to.
		for (int drags = 0; drags < 9; drags++)
		{
			Match row = Regex.Match(m_game.Screen(), @"Label \(\d+,(-?\d+) 130x34\) \[ui_zi12\]");
			if (row.Success)
			{
				m_game.Click(70, float.Parse(row.Groups[1].Value, CultureInfo.InvariantCulture) + 14, 3);
				break;
			}
			m_game.Send(drags < 3 ? "drag 140 400 140 330" : "drag 140 400 140 470");
			m_game.Run(2);
		}
		m_game.Click(650, 371);
		m_game.Type(code);
		m_game.Click("button_queding_new_normal", 2);
		m_game.WaitFor("\"Newbie gift received.\"");
		Assert.Equal(1, Sent("0x0032"));
	}

	[Fact]
	public void Stamina_purchase_on_the_training_screen_pays_the_replys_gold_and_once_ticked_asks_no_more()
	{
		m_game.Click("icon_xiaozhushou_normal", 30);
		m_game.Click("phone_icon_liangong_normal", 30);
		string screen = m_game.WaitFor("\"Fox Hill\"");
		// The training screen's stamina beside its buy button; the main screen's gold below it.
		Regex stamina = new Regex(@"Label \(469\.5,18 30x20\) ""(\d+)""");
		Regex gold = new Regex(@"Label \(323,37 55x18\) ""(\d+)""");
		int staminaBefore = int.Parse(stamina.Match(screen).Groups[1].Value);
		int goldBefore = int.Parse(gold.Match(screen).Groups[1].Value);
		m_game.Click("button_goumai_normal");
		Assert.Contains("\"Pay 10 gold? Buy stami\"", m_game.Screen());
		// "Don't ask again" ticked: the stamina prompt is switched off (0x22) and the buy goes on.
		m_game.Click(400, 305);
		m_game.WaitFor("[button3_select]");
		m_game.Click("button_queding_new_normal");
		screen = m_game.WaitFor("\"-10\"");
		Assert.Equal(staminaBefore + 1, int.Parse(stamina.Match(screen).Groups[1].Value));
		Assert.Equal(goldBefore - 10, int.Parse(gold.Match(screen).Groups[1].Value));
		Assert.Contains("game: op 0x0022 (CSConsumeTip_0x22)", m_game.Log());
		Assert.Equal(1, Sent("0x0030"));
		// The next buy asks nothing.
		m_game.Click("button_goumai_normal", 20);
		screen = m_game.WaitFor("Label (469.5,18 30x20) \"" + (staminaBefore + 2) + "\"");
		Assert.DoesNotContain("\"Pay 10 gold? ", screen);
		Assert.Equal(2, Sent("0x0030"));
		m_game.Click("button_close_normal", 20);
	}
}
