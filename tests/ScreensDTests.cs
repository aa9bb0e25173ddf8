using System.IO;
using System.Threading;
using Database;
using game.net.data.StoC;
using UnityEngine;
using Xunit;

public class ScreensDTests
{
	// The main screen's VIP button calls MyLoading on the VipUI the root carries. The screen
	// loads its bundle, shows itself and draws from the rows and the player: the gold still
	// missing to the next tier, that tier's description, and its reward, locked until the tier
	// with the requirement text naming it.
	[Fact]
	public void Vip_screen_opened_from_the_main_screen_draws_the_next_tier_and_its_reward_from_the_rows()
	{
		DBProtoLoader._dts1 = new db_templates1();
		DBProtoLoader._dts2 = new db_templates2();
		DBProtoLoader._dts2.treasure_types.Add(new db_treasure_type { id = 7, name = "gold", desc = "gold" });
		DBProtoLoader._dts2.texts.Add(new db_text { id = 1, name = "vip_viplevelreq", desc = "", text_chs = "VIP :num: only" });
		DBProtoLoader._dts3 = new db_templates3();
		DBProtoLoader._dts3.vip_templates.Add(new db_vip_template { level = 1, gold = 100, desc = "tier one" });
		DBProtoLoader._dts3.vip_templates.Add(new db_vip_template { level = 2, gold = 500, desc = "tier two" });
		DBProtoLoader._dts3.vip_rewardss.Add(new db_vip_rewards { id = 1, vip_level = 2, idtreasure_type = 7, param1 = 50 });
		DBProtoLoader.proto_2_db(out db_loader.Global);
		db_loader.post_load();
		Global.character_ = new Character();
		Global.character_.vip_level = 1;
		Global.character_.pay = 30;

		TestScene.Bundles("ui_vip");
		VipUI vip = TestScene.RootUI.GetComponent<VipUI>();

		vip.MyLoading();
		TestScene.StepWhile(() => !vip.IsVisible());
		// A window fades in over its first 0.3 seconds (of the clock) and draws its content after.
		Thread.Sleep(400);
		EngineHost.Step();
		string frame = EngineHost.FrameText();
		vip.Hide();

		// Pay counts tenfold against the tiers' gold: 300 paid is 200 past tier one's 100, of the
		// 400 up to tier two's 500.
		Assert.Contains("\"200/400\"", frame);
		// The page opens on the next tier, with its description and its reward, locked.
		Assert.Contains("\"tier two\"", frame);
		Assert.Contains("\"VIP 2 only\"", frame);
		Assert.Contains("[button_vip_chongzhi_normal]", frame);
	}

	// The New Year offer's draw: the server's reply starts the highlight running over the event
	// types, and as it slows it must stop on the type drawn, which the player then holds.
	[Fact]
	public void New_year_offer_draw_stops_on_the_event_type_the_server_drew()
	{
		DBProtoLoader._dts1 = new db_templates1();
		DBProtoLoader._dts2 = new db_templates2();
		for (uint type = 1; type <= 5; type++)
			DBProtoLoader._dts2.sp_general_event_type_chances.Add(new db_sp_general_event_type_chance { id_event_type = type, desc = "offer " + type, chance = 20 });
		DBProtoLoader._dts3 = new db_templates3();
		DBProtoLoader.proto_2_db(out db_loader.Global);
		db_loader.post_load();
		Global.character_ = new Character();

		PremiumUI premium = TestScene.RootUI.GetComponent<PremiumUI>();
		// The draw runs on the open page.
		premium.Visible();

		MemoryStream reply = new MemoryStream();
		JSProtoBuf.Serializer.Serialize(reply, new SCGetRandomSpGeneralEventType_0x704 { operate = SCGetRandomSpGeneralEventType_0x704.Operate.OK, event_type = 4 });
		reply.Position = 0;
		premium.sc_get_random_sp_general_event_type(reply, null);
		// Running, the highlight has not settled: the player holds no type yet.
		EngineHost.Step();
		Assert.Equal(0, Global.character_.sp_general_event_type);
		TestScene.StepWhile(() => Global.character_.sp_general_event_type == 0, 30 * 20);
		premium.Hide();

		Assert.Equal(4, Global.character_.sp_general_event_type);
	}
}
