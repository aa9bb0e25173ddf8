/*
 * Writes a db_templates3 holding one trial maze row and one troop animation row with protobuf-net,
 * reads it back, and checks that each field survived the round trip.
 */
using System.IO;
using game.net.data.StoC;
using ProtoBuf;
using Xunit;

public class TemplatesBlobTests
{
	[Fact]
	public void Templates3_written_and_read_back_as_saveProto_and_loadProto_do_keeps_the_rows()
	{
		db_templates3 proto = new db_templates3();
		// The negative type goes through beside the unsigned id and level, so a signed field is
		// checked too.
		proto.trial_maze_infos.Add(new db_trial_maze_info { idtrial_maze = 7, name = "maze", type = -3, level = 12 });
		proto.troop_animations.Add(new db_troop_animation { id = 21, desc = "attack", name = "anim" });

		MemoryStream stream = new MemoryStream();
		Serializer.Serialize(stream, proto);
		// Reading from a new stream over the written bytes starts at position zero; reading
		// `stream` directly would begin at its end.
		db_templates3 back = Serializer.Deserialize<db_templates3>(new MemoryStream(stream.ToArray()));

		db_trial_maze_info maze = Assert.Single(back.trial_maze_infos);
		Assert.Equal(7u, maze.idtrial_maze);
		Assert.Equal("maze", maze.name);
		Assert.Equal(-3, maze.type);
		Assert.Equal(12u, maze.level);
		db_troop_animation anim = Assert.Single(back.troop_animations);
		Assert.Equal(21u, anim.id);
		Assert.Equal("attack", anim.desc);
		Assert.Equal("anim", anim.name);
	}
}
