using System.IO;
using System.Linq;
using Database;
using game.net.data.StoC;
using UnityEngine;
using Xunit;

public class ScreensBTests
{
	[Fact]
	public void DailyRankingUI_draws_the_ranks_of_the_refresh_it_is_given()
	{
		// The templates as the loader leaves them (no rows).
		DBProtoLoader._dts1 = new db_templates1();
		DBProtoLoader._dts2 = new db_templates2();
		DBProtoLoader._dts3 = new db_templates3();
		DBProtoLoader.proto_2_db(out db_loader.Global);

		// RootUI adds the screen to its own object as it starts.
		TestScene.Bundles("ui_dailyranking", "ui_messenger");
		DailyRankingUI ui = TestScene.RootUI.GetComponent<DailyRankingUI>();

		// As MainUI._daily_ranking does: the refresh's reply fills the lists, then the screen loads.
		SCDailyRankingRefresh_0x700 reply = new SCDailyRankingRefresh_0x700 { operate = SCDailyRankingRefresh_0x700.Operate.OK };
		reply.daily_ranking_type.Add(1);
		reply.daily_ranking_type.Add(2);
		reply.ranklist1.Add(new DailyRank { iduser = 5, name = "Zhao", rank = 1, param = 300 });
		reply.ranklist1.Add(new DailyRank { iduser = 6, name = "Qian", rank = 2, param = 200 });
		reply.ranklist2.Add(new DailyRank { iduser = 7, name = "Sun", rank = 1, param = 9 });
		MemoryStream stream = new MemoryStream();
		JSProtoBuf.Serializer.Serialize(stream, reply);
		stream.Position = 0;
		ui.sc_daily_ranking_refresh(stream, null);

		TestScene.StepWhile(ui.IsLoading, 100);
		// A window fades in over its first 0.3 s (wall clock) and draws its contents after.
		System.Threading.Thread.Sleep(350);
		EngineHost.Step();
		string[] texts = EngineHost.Controls.Select(c => c.Text).ToArray();
		ui.Hide();

		// The first page lists the first type's ranks, by name.
		Assert.Contains("Zhao", texts);
		Assert.Contains("Qian", texts);
		Assert.DoesNotContain("Sun", texts);
	}
}
