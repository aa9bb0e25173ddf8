/*
 * Round-trips client requests and battle report actions through JSProtoBuf.Serializer and checks
 * that each field reads back equal: a request with a repeated nested list, and an action whose
 * three enum fields travel as numbers.
 */
using System.IO;
using game.net.data.CtoS;
using game.net.data.StoC;
using Xunit;

public class PacketsSentTests
{
	// Every packet goes through JSProtoBuf.Serializer, which hands it to the first serializer that
	// knows its type (PBSerializer2's own Write/Read for these).
	static byte[] Write<T>(T instance)
	{
		// ToArray returns all written bytes regardless of position, so Read's fresh stream sees
		// them from the start.
		MemoryStream stream = new MemoryStream();
		JSProtoBuf.Serializer.Serialize(stream, instance);
		return stream.ToArray();
	}

	static T Read<T>(byte[] bytes)
	{
		return JSProtoBuf.Serializer.Deserialize<T>(new MemoryStream(bytes));
	}

	[Fact]
	public void Request_with_nested_repeated_spots_is_read_back_with_the_same_values()
	{
		CSGeneralBookBattle_0x384 request = new CSGeneralBookBattle_0x384();
		request.id = 900;
		request.spotgen.Add(new CSGeneralBookBattle_0x384.SpotGen { spot = 1, armygenid = 31 });
		// An armygenid of 0 checks that a zero value reads back as 0, and the two entries check
		// that the list keeps its order.
		request.spotgen.Add(new CSGeneralBookBattle_0x384.SpotGen { spot = 16, armygenid = 0 });

		CSGeneralBookBattle_0x384 back = Read<CSGeneralBookBattle_0x384>(Write(request));

		Assert.Equal(900u, back.id);
		Assert.Equal(2, back.spotgen.Count);
		Assert.Equal(1u, back.spotgen[0].spot);
		Assert.Equal(31u, back.spotgen[0].armygenid);
		Assert.Equal(16u, back.spotgen[1].spot);
		Assert.Equal(0u, back.spotgen[1].armygenid);
	}

	[Fact]
	public void Battle_action_enums_are_read_back_by_their_wire_numbers()
	{
		BattleReport.GameTurn.Action action = new BattleReport.GameTurn.Action();
		action.type = BattleReport.GameTurn.Action.ActionType.transformBack;
		action.side = BattleReport.GameTurn.Action.LegionSide.LEGION_RIGHT;
		action.buff_op = BattleReport.GameTurn.Action.BuffOperationType.remove_buff;

		// Each enum is written as its number and must map back to the same member on reading.
		BattleReport.GameTurn.Action back = Read<BattleReport.GameTurn.Action>(Write(action));

		Assert.Equal(BattleReport.GameTurn.Action.ActionType.transformBack, back.type);
		Assert.Equal(BattleReport.GameTurn.Action.LegionSide.LEGION_RIGHT, back.side);
		Assert.Equal(BattleReport.GameTurn.Action.BuffOperationType.remove_buff, back.buff_op);
	}
}
