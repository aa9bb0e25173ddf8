using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Database;
using game.net.data.StoC;
using UnityEngine;
using Xunit;
using GameAction = game.net.data.StoC.BattleReport.GameTurn.Action;
using Object = UnityEngine.Object;

// Range A's screens: the gold dialog the main screen opens before it spends gold, and the battle
// report player BattleUI plays reports with.
public class ScreensATests
{
	// One frame after a window is shown: it fades in over its first 0.3 s (real time), drawing
	// only its frame until then.
	static void ShownFrame()
	{
		Thread.Sleep(350);
		EngineHost.Step();
	}

	static void Click(GuiControl c)
	{
		EngineHost.Click(c.Rect.x + c.Rect.width / 2, c.Rect.y + c.Rect.height / 2);
		EngineHost.Step();
	}

	// The dialog's OK and Cancel: its buttons are drawn in the order "don't ask again", OK, Cancel,
	// then the window's own close buttons.
	static GuiControl[] OkCancel()
	{
		return EngineHost.Controls.Where(c => c.Kind == "Button").Skip(1).Take(2).ToArray();
	}

	static void Rows(string table, uint id, object row)
	{
		Hashtable t = db_loader.Global[table] as Hashtable;
		if (t == null)
			db_loader.Global[table] = t = new Hashtable();
		t[id] = row;
	}

	[Fact]
	public void The_gold_dialog_shows_the_cost_and_its_tip_and_Cancel_spends_nothing()
	{
		Rows("text", 20205, new _text { id = 20205, text_chs = "Spend {0} gold?{1} {2}" });
		Rows("consume_tip", 3, new _consume_tip { id = 3, message = "Buy a challenge." });
		// The dialog Root/RootUI carries.
		ConsumeUI consume = TestScene.RootUI.GetComponent<ConsumeUI>();
		Global.character_ = new Character();
		Global.character_.gold = 100;
		List<bool> answers = new List<bool>();

		BaseUI.GetConsumeUI().setConsume(50, 3, (ok, objs) => answers.Add(ok));
		ShownFrame();

		// The message, laid out over as many lines as it takes.
		Assert.Equal("Spend 50 gold? Buy a challenge.", string.Concat(EngineHost.Controls.Where(c => c.Kind == "Label").Select(c => c.Text)));
		GuiControl[] buttons = OkCancel();
		Assert.Equal(2, buttons.Length);
		Assert.True(buttons[0].Rect.x < buttons[1].Rect.x && buttons[0].Rect.y == buttons[1].Rect.y, EngineHost.FrameText());
		Click(buttons[1]);
		Assert.Equal(new[] { false }, answers);
		Assert.False(consume.IsVisible());
		Assert.Equal(100, Global.character_.gold);
	}

	[Fact]
	public void The_gold_dialog_pays_on_OK_only_with_the_gold_at_hand_and_is_skipped_for_a_tip_switched_off()
	{
		GameObject rootUI = TestScene.RootUI;
		ConsumeUI consume = rootUI.GetComponent<ConsumeUI>();
		Global.character_ = new Character();
		Global.character_.gold = 100;
		List<bool> answers = new List<bool>();

		// More than the gold at hand: OK leaves the answer to the message box.
		consume.setConsume(150, 3, (ok, objs) => answers.Add(ok));
		ShownFrame();
		Click(OkCancel()[0]);
		Assert.Empty(answers);
		Assert.True(rootUI.GetComponent<MessageBox>().IsVisible());
		rootUI.GetComponent<MessageBox>().Hide();

		consume.setConsume(50, 3, (ok, objs) => answers.Add(ok));
		ShownFrame();
		Click(OkCancel()[0]);
		Assert.Equal(new[] { true }, answers);

		// A tip the player switched off asks nothing: the callback runs at once.
		Global.character_.addConsumeTip(3);
		consume.setConsume(50, 3, (ok, objs) => answers.Add(ok));
		Assert.Equal(new[] { true, true }, answers);
		Assert.False(consume.IsVisible());
	}

	static GameAction Act(GameAction.ActionType type, GameAction.LegionSide side, int location)
	{
		return new GameAction { type = type, side = side, location = location };
	}

	[Fact]
	public void The_report_player_reads_the_turns_in_order_telling_each_new_turn_and_each_action_to_its_callback()
	{
		BattleReport report = new BattleReport { left_army = new BattleReport.ArmyInfo { name = "L" }, right_army = new BattleReport.ArmyInfo { name = "R" } };
		report.left_army.legions.Add(new BattleReport.ArmyInfo.LegionInfo { location = 1, troop_start_num = 100, troop_lose_num = 10 });
		report.right_army.legions.Add(new BattleReport.ArmyInfo.LegionInfo { location = 5, troop_start_num = 80, troop_lose_num = 80 });
		for (int t = 0; t < 2; t++)
		{
			BattleReport.GameTurn turn = new BattleReport.GameTurn();
			turn.actions.Add(Act(GameAction.ActionType.addRage, GameAction.LegionSide.LEGION_LEFT, 1));
			turn.actions.Add(Act(GameAction.ActionType.dead, GameAction.LegionSide.LEGION_RIGHT, 5));
			report.game_turns.Add(turn);
		}
		// As BattleUI makes it, under the battle's root object; the owner only loads assets, which
		// this report does not ask for.
		GameObject battle = new GameObject("battle");
		BattleReportInterpreter2 player = new BattleReportInterpreter2(null, battle);
		List<string> heard = new List<string>();
		player.setNewTurnCallback(() => heard.Add("turn " + player.PlayedTurnCount));
		player.setCallback(GameAction.ActionType.dead, (attacker, loc, action) => heard.Add("dead " + attacker + " " + loc));

		player.setReport(report);
		int attacker_num, attacker_lose, defender_num, defender_lose;
		player.getArmyNum(out attacker_num, out attacker_lose, out defender_num, out defender_lose);
		Assert.Equal(new[] { 100, 10, 80, 80 }, new[] { attacker_num, attacker_lose, defender_num, defender_lose });

		Assert.True(player.fight());
		// Between two turns the player waits 0.2 s of game time.
		Assert.Equal(new[] { "turn 1", "dead False 5" }, heard);
		EngineHost.Step(0.25f);
		for (int i = 0; i < 20 && player.fight(); i++)
			EngineHost.Step(0.25f);
		Assert.Equal(new[] { "turn 1", "dead False 5", "turn 2", "dead False 5" }, heard);
		Object.Destroy(battle);
		Assert.True(player.isFinished);
		Assert.Equal(2, player.PlayedTurnCount);
	}
}
