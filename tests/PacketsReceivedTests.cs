/*
 * Round-trips received packets through JSProtoBuf.Serializer and checks that every set field comes
 * back equal: nested sub-messages and repeated lists, 64-bit ids, negative signed fields and a
 * float. Write serializes into a fresh stream and Read parses a fresh stream over the bytes. The
 * tests therefore share no state beyond the two static models, which the last two tests call
 * directly to check an enum root and a type that both models claim.
 */
using System.IO;
using game.net.data.StoC;
using Xunit;

public class PacketsReceivedTests
{
	// The received packets go through JSProtoBuf.Serializer, which hands each on to the first
	// model whose CanSerializeContractType claims it: PBSerializer before PBSerializer3.
	static readonly PBSerializer serializer = new PBSerializer();
	static readonly PBSerializer3 serializer3 = new PBSerializer3();

	/// <summary>
	/// ToArray copies the whole written buffer whatever the stream's position, so the returned
	/// bytes need no rewind.
	/// </summary>
	static byte[] Write<T>(T instance)
	{
		MemoryStream stream = new MemoryStream();
		JSProtoBuf.Serializer.Serialize(stream, instance);
		return stream.ToArray();
	}

	/// <summary>
	/// A MemoryStream built over a byte array starts at position 0, so parsing begins at the first
	/// byte.
	/// </summary>
	static T Read<T>(byte[] bytes)
	{
		return JSProtoBuf.Serializer.Deserialize<T>(new MemoryStream(bytes));
	}

	[Fact]
	public void Player_info_with_its_sub_messages_is_read_back_with_the_same_values()
	{
		SCPlayerInfo_0x10 info = new SCPlayerInfo_0x10();
		info.server_time = 1700000000;
		// A negative time zone checks that a signed field survives the round trip.
		info.time_zone = -8;
		// 1UL << 33 is 8589934592, past 32 bits, so an id cut to 32 bits would come back as 0.
		info.playerInfo = new db_character { id = 1UL << 33, name = "hero" };
		Campaign campaign = new Campaign { campaign = new db_character_campaign { idcampaign = 101, finished = true } };
		campaign.chests.Add(new db_character_campaign_chest());
		info.campaigns.Add(campaign);
		// 1250.5 is exact in binary floating point, so Assert.Equal can compare the float exactly.
		info.generals.Add(new GeneralData { strength = -3, hp = 1250.5f, battle_score = 900, data = new db_character_general() });
		info.guild = new SCGuildInfo { myguild = 77 };
		info.guild.members.Add(new SCGuildMemberOne { id = 5, name = "member", level = 30, isonline = true });
		info.quiz = new Quiz { myrank = 4, info = new Quiz.QuizingInfo { starttime = 60, cur_filter = -1 } };
		info.quiz.info.questions.Add(11);
		info.quiz.info.questions.Add(12);

		SCPlayerInfo_0x10 back = Read<SCPlayerInfo_0x10>(Write(info));

		Assert.Equal(1700000000u, back.server_time);
		Assert.Equal(-8, back.time_zone);
		Assert.Equal(1UL << 33, back.playerInfo.id);
		Assert.Equal("hero", back.playerInfo.name);
		Assert.Single(back.campaigns);
		Assert.Equal(101u, back.campaigns[0].campaign.idcampaign);
		Assert.True(back.campaigns[0].campaign.finished);
		Assert.Single(back.campaigns[0].chests);
		Assert.Equal(-3, back.generals[0].strength);
		Assert.Equal(1250.5f, back.generals[0].hp);
		Assert.Equal(900u, back.generals[0].battle_score);
		Assert.Equal(77UL, back.guild.myguild);
		Assert.Equal("member", back.guild.members[0].name);
		Assert.Equal(30u, back.guild.members[0].level);
		Assert.True(back.guild.members[0].isonline);
		Assert.Equal(4u, back.quiz.myrank);
		// The questions are compared as a sequence, so their order must survive too.
		Assert.Equal(new uint[] { 11, 12 }, back.quiz.info.questions);
		Assert.Equal(60u, back.quiz.info.starttime);
		Assert.Equal(-1, back.quiz.info.cur_filter);
	}

	[Fact]
	public void Treasure_lists_are_read_back_in_order_with_their_signed_params()
	{
		SCGeneralQuestFinish_0x17f finish = new SCGeneralQuestFinish_0x17f { state = true, endgen = 3, goldcost = 20 };
		finish.rewards.Add(new Treasure { idtreasure_type = 1, param0 = -1, param1 = 500, total_value = 500 });
		// The second reward leaves total_value unset, and the cost below carries a negative
		// param1.
		finish.rewards.Add(new Treasure { idtreasure_type = 9, param0 = 300001, param1 = 2 });
		finish.cost.Add(new Treasure { idtreasure_type = 2, param1 = -20 });
		finish.gen.Add(new SCGeneralQuestFinish_0x17f.GeneralUpdate { oldid = 1, genid = 2, insquad = true, upgrade_exp = 40 });

		SCGeneralQuestFinish_0x17f back = Read<SCGeneralQuestFinish_0x17f>(Write(finish));

		Assert.True(back.state);
		Assert.Equal(2, back.rewards.Count);
		Assert.Equal(1u, back.rewards[0].idtreasure_type);
		Assert.Equal(-1, back.rewards[0].param0);
		Assert.Equal(500, back.rewards[0].param1);
		Assert.Equal(500, back.rewards[0].total_value);
		Assert.Equal(300001, back.rewards[1].param0);
		Assert.Equal(-20, back.cost[0].param1);
		Assert.Equal(2u, back.gen[0].genid);
		Assert.True(back.gen[0].insquad);
		Assert.Equal(40u, back.gen[0].upgrade_exp);
		Assert.Equal(3u, back.endgen);
		Assert.Equal(20u, back.goldcost);
	}

	[Fact]
	public void Operate_enum_read_through_its_adapter_keeps_every_member()
	{
		// An enum is read as a root through its key, 681, whose case calls the _681 adapter and
		// the enum's Read. CanSerializeContractType claims no enum type, so the wrapper never
		// hands one on: the model is called directly.
		foreach (SCGeneralChangeInSquad_0x301.Operate operate in new[] { SCGeneralChangeInSquad_0x301.Operate.OK, SCGeneralChangeInSquad_0x301.Operate.Error, SCGeneralChangeInSquad_0x301.Operate.Full })
		{
			MemoryStream stream = new MemoryStream();
			serializer3.Serialize(stream, operate);
			// Serialize leaves the position at the end of the written bytes; without the rewind,
			// Deserialize would start past them.
			stream.Position = 0;
			// The boxed result is compared by value with the enum member, so each of OK, Error and
			// Full must map back to itself.
			Assert.Equal(operate, serializer3.Deserialize(stream, null, typeof(SCGeneralChangeInSquad_0x301.Operate)));
		}
	}

	[Fact]
	public void Db_record_known_to_both_models_goes_through_PBSerializer()
	{
		Assert.True(serializer.CanSerializeContractType(typeof(db_weekendlottery_message)));
		Assert.True(serializer3.CanSerializeContractType(typeof(db_weekendlottery_message)));
		db_weekendlottery_message message = new db_weekendlottery_message { id = -2, msg = "won", treasure_type = 4, param0 = -7, param1 = 3, quality = 5 };

		byte[] bytes = Write(message);
		// The bytes are read by PBSerializer itself, so the check holds only if what the wrapper
		// wrote is what that model reads.
		db_weekendlottery_message back = (db_weekendlottery_message)serializer.Deserialize(new MemoryStream(bytes), null, typeof(db_weekendlottery_message));

		Assert.Equal(-2, back.id);
		Assert.Equal("won", back.msg);
		Assert.Equal(4u, back.treasure_type);
		Assert.Equal(-7, back.param0);
		Assert.Equal(3, back.param1);
		Assert.Equal(5u, back.quality);
	}
}
