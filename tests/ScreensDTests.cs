using System.IO;
using Database;
using game.net.data.StoC;
using UnityEngine;
using Xunit;

public class ScreensDTests
{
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
