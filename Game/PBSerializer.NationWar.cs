/*
 * Encodes and decodes the two nation-war message classes in the protobuf wire format, as part of
 * the serializer's TypeModel partial class. Each Write emits the fields of a db_nation_war or
 * db_nation_war_summary in field-number order, skips any field holding its type's zero value, and
 * then re-emits any unknown fields that an earlier read kept. Read consumes field headers until
 * the message ends, creates the target object when it first needs one, and stores unrecognised
 * fields as extension data, so a read followed by a write carries them through. The field numbers
 * and wire types used here must match the ProtoMember attributes on the data classes.
 */
using game.net.data.StoC;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class PBSerializer : TypeModel
{
	/// <summary>
	/// The caller must pass a non-null instance, because obj.GetType() is called before any other
	/// check and throws a NullReferenceException on null.
	/// </summary>
	private static void Write(db_nation_war obj, ProtoWriter dest)
	{
		// Only an exact type match passes. A derived instance would lose its extra members, so
		// ThrowUnexpectedSubtype raises an error before any byte reaches dest.
		if (obj.GetType() != typeof(db_nation_war))
		{
			ThrowUnexpectedSubtype(typeof(db_nation_war), obj.GetType());
		}
		// Every field below follows the same pattern. A zero value writes nothing, because a
		// reader that never sees the field leaves the default 0 in place. A header is (field
		// number << 3) | wire type, so field 1 as Variant is the single byte 0x08, and a value
		// such as 300 takes two varint bytes, 0xAC 0x02.
		uint id = obj.id;
		if (id != 0)
		{
			// The header must come before its value, because the wire type in the header is what
			// lets a reader size the value or skip it.
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(id, dest);
		}
		uint idnation = obj.idnation;
		if (idnation != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(idnation, dest);
		}
		uint startTime = obj.start_time;
		if (startTime != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(startTime, dest);
		}
		uint match = obj.match;
		if (match != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(match, dest);
		}
		uint status = obj.status;
		if (status != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(status, dest);
		}
		uint idmap = obj.idmap;
		if (idmap != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(idmap, dest);
		}
		uint winSide = obj.win_side;
		if (winSide != 0)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(winSide, dest);
		}
		uint contributionRed = obj.contribution_red;
		if (contributionRed != 0)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(contributionRed, dest);
		}
		uint contributionBlue = obj.contribution_blue;
		if (contributionBlue != 0)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(contributionBlue, dest);
		}
		uint nextBonusTime = obj.next_bonus_time;
		if (nextBonusTime != 0)
		{
			ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(nextBonusTime, dest);
		}
		uint nextRefreshTime = obj.next_refresh_time;
		if (nextRefreshTime != 0)
		{
			ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(nextRefreshTime, dest);
		}
		uint level = obj.level;
		if (level != 0)
		{
			ProtoWriter.WriteFieldHeader(12, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(level, dest);
		}
		uint nextEventTime = obj.next_event_time;
		if (nextEventTime != 0)
		{
			ProtoWriter.WriteFieldHeader(13, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(nextEventTime, dest);
		}
		uint killCountRed = obj.kill_count_red;
		if (killCountRed != 0)
		{
			ProtoWriter.WriteFieldHeader(14, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(killCountRed, dest);
		}
		uint killCountBlue = obj.kill_count_blue;
		if (killCountBlue != 0)
		{
			ProtoWriter.WriteFieldHeader(15, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(killCountBlue, dest);
		}
		// From field 16 on, the header value is at least 16 << 3 = 128, so each of these headers
		// takes two varint bytes instead of one.
		uint idevent = obj.idevent;
		if (idevent != 0)
		{
			ProtoWriter.WriteFieldHeader(16, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(idevent, dest);
		}
		uint eventPhase = obj.event_phase;
		if (eventPhase != 0)
		{
			ProtoWriter.WriteFieldHeader(17, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(eventPhase, dest);
		}
		uint nextEventPhaseTime = obj.next_event_phase_time;
		if (nextEventPhaseTime != 0)
		{
			ProtoWriter.WriteFieldHeader(18, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(nextEventPhaseTime, dest);
		}
		uint contributionRedTime = obj.contribution_red_time;
		if (contributionRedTime != 0)
		{
			ProtoWriter.WriteFieldHeader(19, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(contributionRedTime, dest);
		}
		uint contributionBlueTime = obj.contribution_blue_time;
		if (contributionBlueTime != 0)
		{
			ProtoWriter.WriteFieldHeader(20, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(contributionBlueTime, dest);
		}
		// Null and the empty string are both left out. Either one comes back from a read into a
		// fresh object as the class's initial "" rather than null.
		string eventParam = obj.event_param;
		if (eventParam != null && eventParam != string.Empty)
		{
			ProtoWriter.WriteFieldHeader(21, WireType.String, dest);
			ProtoWriter.WriteString(eventParam, dest);
		}
		// Fixed32 writes the float as four little-endian bytes. The != 0f test also treats -0f as
		// zero and skips it, so a negative zero reads back as +0. NaN compares unequal to 0f and
		// is therefore written.
		float soldierRatio = obj.soldier_ratio;
		if (soldierRatio != 0f)
		{
			ProtoWriter.WriteFieldHeader(22, WireType.Fixed32, dest);
			ProtoWriter.WriteSingle(soldierRatio, dest);
		}
		// SignedVariant applies ZigZag encoding so that small negative numbers stay short: -1
		// becomes 1, 1 becomes 2 and -2 becomes 3, each a single byte. A plain varint of a
		// negative int would take ten bytes.
		int specialEventRed = obj.special_event_red;
		if (specialEventRed != 0)
		{
			ProtoWriter.WriteFieldHeader(23, WireType.SignedVariant, dest);
			ProtoWriter.WriteInt32(specialEventRed, dest);
		}
		int specialEventBlue = obj.special_event_blue;
		if (specialEventBlue != 0)
		{
			ProtoWriter.WriteFieldHeader(24, WireType.SignedVariant, dest);
			ProtoWriter.WriteInt32(specialEventBlue, dest);
		}
		uint foodDebuffTimeRed = obj.food_debuff_time_red;
		if (foodDebuffTimeRed != 0)
		{
			ProtoWriter.WriteFieldHeader(25, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(foodDebuffTimeRed, dest);
		}
		uint foodDebuffTimeBlue = obj.food_debuff_time_blue;
		if (foodDebuffTimeBlue != 0)
		{
			ProtoWriter.WriteFieldHeader(26, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(foodDebuffTimeBlue, dest);
		}
		// A boolean goes out as a one-byte varint, and only when true, since false is the default
		// and is omitted.
		bool wholeLand = obj.whole_land;
		if (wholeLand)
		{
			ProtoWriter.WriteFieldHeader(27, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(wholeLand, dest);
		}
		// This runs last, after all known fields. It writes back any unknown fields that an
		// earlier Read stored in the object's extension storage, so they are not dropped when the
		// object is sent again.
		ProtoWriter.AppendExtensionData(obj, dest);
	}
	/// <summary>
	/// Merges fields from source into obj, which may be null. In that case a new db_nation_war is
	/// created the first time one is needed and is returned instead. Fields may arrive in any
	/// order, and a field seen twice keeps its last value, because each case overwrites.
	/// </summary>
	private static db_nation_war Read(db_nation_war obj, ProtoReader source)
	{
		while (true)
		{
			// ReadFieldHeader returns 0 or less at the end of the current message, which ends the
			// loop. Any positive number selects a case below.
			int field = source.ReadFieldHeader();
			if (field <= 0)
			{
				break;
			}
			switch (field)
			{
			case 1:
				// Every case repeats this lazy creation so that obj is non-null before its
				// property is set. NoteObject registers the new instance with the reader for
				// protobuf-net's reference tracking.
				if (obj == null)
				{
					db_nation_war created = new db_nation_war();
					ProtoReader.NoteObject(created, source);
					obj = created;
				}
				obj.id = source.ReadUInt32();
				continue;
			case 2:
				if (obj == null)
				{
					db_nation_war created = new db_nation_war();
					ProtoReader.NoteObject(created, source);
					obj = created;
				}
				obj.idnation = source.ReadUInt32();
				continue;
			case 3:
				if (obj == null)
				{
					db_nation_war created = new db_nation_war();
					ProtoReader.NoteObject(created, source);
					obj = created;
				}
				obj.start_time = source.ReadUInt32();
				continue;
			case 4:
				if (obj == null)
				{
					db_nation_war created = new db_nation_war();
					ProtoReader.NoteObject(created, source);
					obj = created;
				}
				obj.match = source.ReadUInt32();
				continue;
			case 5:
				if (obj == null)
				{
					db_nation_war created = new db_nation_war();
					ProtoReader.NoteObject(created, source);
					obj = created;
				}
				obj.status = source.ReadUInt32();
				continue;
			case 6:
				if (obj == null)
				{
					db_nation_war created = new db_nation_war();
					ProtoReader.NoteObject(created, source);
					obj = created;
				}
				obj.idmap = source.ReadUInt32();
				continue;
			case 7:
				if (obj == null)
				{
					db_nation_war created = new db_nation_war();
					ProtoReader.NoteObject(created, source);
					obj = created;
				}
				obj.win_side = source.ReadUInt32();
				continue;
			case 8:
				if (obj == null)
				{
					db_nation_war created = new db_nation_war();
					ProtoReader.NoteObject(created, source);
					obj = created;
				}
				obj.contribution_red = source.ReadUInt32();
				continue;
			case 9:
				if (obj == null)
				{
					db_nation_war created = new db_nation_war();
					ProtoReader.NoteObject(created, source);
					obj = created;
				}
				obj.contribution_blue = source.ReadUInt32();
				continue;
			case 10:
				if (obj == null)
				{
					db_nation_war created = new db_nation_war();
					ProtoReader.NoteObject(created, source);
					obj = created;
				}
				obj.next_bonus_time = source.ReadUInt32();
				continue;
			case 11:
				if (obj == null)
				{
					db_nation_war created = new db_nation_war();
					ProtoReader.NoteObject(created, source);
					obj = created;
				}
				obj.next_refresh_time = source.ReadUInt32();
				continue;
			case 12:
				if (obj == null)
				{
					db_nation_war created = new db_nation_war();
					ProtoReader.NoteObject(created, source);
					obj = created;
				}
				obj.level = source.ReadUInt32();
				continue;
			case 13:
				if (obj == null)
				{
					db_nation_war created = new db_nation_war();
					ProtoReader.NoteObject(created, source);
					obj = created;
				}
				obj.next_event_time = source.ReadUInt32();
				continue;
			case 14:
				if (obj == null)
				{
					db_nation_war created = new db_nation_war();
					ProtoReader.NoteObject(created, source);
					obj = created;
				}
				obj.kill_count_red = source.ReadUInt32();
				continue;
			case 15:
				if (obj == null)
				{
					db_nation_war created = new db_nation_war();
					ProtoReader.NoteObject(created, source);
					obj = created;
				}
				obj.kill_count_blue = source.ReadUInt32();
				continue;
			case 16:
				if (obj == null)
				{
					db_nation_war created = new db_nation_war();
					ProtoReader.NoteObject(created, source);
					obj = created;
				}
				obj.idevent = source.ReadUInt32();
				continue;
			case 17:
				if (obj == null)
				{
					db_nation_war created = new db_nation_war();
					ProtoReader.NoteObject(created, source);
					obj = created;
				}
				obj.event_phase = source.ReadUInt32();
				continue;
			case 18:
				if (obj == null)
				{
					db_nation_war created = new db_nation_war();
					ProtoReader.NoteObject(created, source);
					obj = created;
				}
				obj.next_event_phase_time = source.ReadUInt32();
				continue;
			case 19:
				if (obj == null)
				{
					db_nation_war created = new db_nation_war();
					ProtoReader.NoteObject(created, source);
					obj = created;
				}
				obj.contribution_red_time = source.ReadUInt32();
				continue;
			case 20:
				if (obj == null)
				{
					db_nation_war created = new db_nation_war();
					ProtoReader.NoteObject(created, source);
					obj = created;
				}
				obj.contribution_blue_time = source.ReadUInt32();
				continue;
			case 21:
				if (obj == null)
				{
					db_nation_war created = new db_nation_war();
					ProtoReader.NoteObject(created, source);
					obj = created;
				}
				{
					db_nation_war target = obj;
					string text = source.ReadString();
					// A null from ReadString leaves event_param unchanged. A merge into a
					// populated object therefore never replaces the existing text with null.
					if (text != null)
					{
						target.event_param = text;
					}
				}
				continue;
			case 22:
				if (obj == null)
				{
					db_nation_war created = new db_nation_war();
					ProtoReader.NoteObject(created, source);
					obj = created;
				}
				obj.soldier_ratio = source.ReadSingle();
				continue;
			case 23:
				if (obj == null)
				{
					db_nation_war created = new db_nation_war();
					ProtoReader.NoteObject(created, source);
					obj = created;
				}
				{
					db_nation_war target = obj;
					// The hint tells the reader that the varint is ZigZag-encoded, matching the
					// SignedVariant header used by Write. Without it, the byte 0x01 that Write
					// produced for -1 would decode as 1.
					source.Hint(WireType.SignedVariant);
					target.special_event_red = source.ReadInt32();
				}
				continue;
			case 24:
				if (obj == null)
				{
					db_nation_war created = new db_nation_war();
					ProtoReader.NoteObject(created, source);
					obj = created;
				}
				{
					db_nation_war target = obj;
					source.Hint(WireType.SignedVariant);
					target.special_event_blue = source.ReadInt32();
				}
				continue;
			case 25:
				if (obj == null)
				{
					db_nation_war created = new db_nation_war();
					ProtoReader.NoteObject(created, source);
					obj = created;
				}
				obj.food_debuff_time_red = source.ReadUInt32();
				continue;
			case 26:
				if (obj == null)
				{
					db_nation_war created = new db_nation_war();
					ProtoReader.NoteObject(created, source);
					obj = created;
				}
				obj.food_debuff_time_blue = source.ReadUInt32();
				continue;
			case 27:
				if (obj == null)
				{
					db_nation_war created = new db_nation_war();
					ProtoReader.NoteObject(created, source);
					obj = created;
				}
				obj.whole_land = source.ReadBoolean();
				continue;
			}
			// Field numbers outside 1 to 27 fall out of the switch, because every known case
			// continues the loop. Their raw bytes are copied into the object's extension data,
			// which the writer's AppendExtensionData replays later.
			if (obj == null)
			{
				db_nation_war created = new db_nation_war();
				ProtoReader.NoteObject(created, source);
				obj = created;
			}
			source.AppendExtensionData(obj);
		}
		// An empty message contains no fields and never reaches a case, so the object is also
		// created here. As a result Read never returns null.
		if (obj == null)
		{
			db_nation_war created = new db_nation_war();
			ProtoReader.NoteObject(created, source);
			obj = created;
		}
		return obj;
	}

	/// <summary>
	/// Uses the same scheme as the db_nation_war writer: an exact-type check, then fields 1 to 24
	/// in order, each skipped at its zero value, then extension data. Every field here is an
	/// unsigned varint or a boolean, so no ZigZag or fixed-width encoding is involved.
	/// </summary>
	private static void Write(db_nation_war_summary obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(db_nation_war_summary))
		{
			ThrowUnexpectedSubtype(typeof(db_nation_war_summary), obj.GetType());
		}
		uint idnation = obj.idnation;
		if (idnation != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(idnation, dest);
		}
		uint idwar = obj.idwar;
		if (idwar != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(idwar, dest);
		}
		uint match = obj.match;
		if (match != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(match, dest);
		}
		uint day = obj.day;
		if (day != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(day, dest);
		}
		uint side = obj.side;
		if (side != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(side, dest);
		}
		// This is the only boolean in the summary; it is sent as the one-byte varint 1 and only
		// when true.
		bool isevent = obj.isevent;
		if (isevent)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(isevent, dest);
		}
		uint playerCount = obj.player_count;
		if (playerCount != 0)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(playerCount, dest);
		}
		uint siegeCount = obj.siege_count;
		if (siegeCount != 0)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(siegeCount, dest);
		}
		uint sallyCount = obj.sally_count;
		if (sallyCount != 0)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(sallyCount, dest);
		}
		uint killPlayerCount = obj.kill_player_count;
		if (killPlayerCount != 0)
		{
			ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(killPlayerCount, dest);
		}
		uint killNpcCount = obj.kill_npc_count;
		if (killNpcCount != 0)
		{
			ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(killNpcCount, dest);
		}
		uint card1Count = obj.card1_count;
		if (card1Count != 0)
		{
			ProtoWriter.WriteFieldHeader(12, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(card1Count, dest);
		}
		uint card2Count = obj.card2_count;
		if (card2Count != 0)
		{
			ProtoWriter.WriteFieldHeader(13, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(card2Count, dest);
		}
		uint card3Count = obj.card3_count;
		if (card3Count != 0)
		{
			ProtoWriter.WriteFieldHeader(14, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(card3Count, dest);
		}
		uint card4Count = obj.card4_count;
		if (card4Count != 0)
		{
			ProtoWriter.WriteFieldHeader(15, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(card4Count, dest);
		}
		uint card5Count = obj.card5_count;
		if (card5Count != 0)
		{
			ProtoWriter.WriteFieldHeader(16, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(card5Count, dest);
		}
		uint contributeGoldCount = obj.contribute_gold_count;
		if (contributeGoldCount != 0)
		{
			ProtoWriter.WriteFieldHeader(17, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(contributeGoldCount, dest);
		}
		uint contributeMoneyCount = obj.contribute_money_count;
		if (contributeMoneyCount != 0)
		{
			ProtoWriter.WriteFieldHeader(18, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(contributeMoneyCount, dest);
		}
		uint cityCount = obj.city_count;
		if (cityCount != 0)
		{
			ProtoWriter.WriteFieldHeader(19, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(cityCount, dest);
		}
		uint cityReputation = obj.city_reputation;
		if (cityReputation != 0)
		{
			ProtoWriter.WriteFieldHeader(20, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(cityReputation, dest);
		}
		// city_bits is 64 bits wide and is written with WriteUInt64. A value with the top bit set,
		// such as 1UL << 63, takes the full ten varint bytes.
		ulong cityBits = obj.city_bits;
		if (cityBits != 0UL)
		{
			ProtoWriter.WriteFieldHeader(21, WireType.Variant, dest);
			ProtoWriter.WriteUInt64(cityBits, dest);
		}
		uint time = obj.time;
		if (time != 0)
		{
			ProtoWriter.WriteFieldHeader(22, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(time, dest);
		}
		uint eventContribution = obj.event_contribution;
		if (eventContribution != 0)
		{
			ProtoWriter.WriteFieldHeader(23, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(eventContribution, dest);
		}
		uint eventReputation = obj.event_reputation;
		if (eventReputation != 0)
		{
			ProtoWriter.WriteFieldHeader(24, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(eventReputation, dest);
		}
		// Unknown fields kept from an earlier read are appended after field 24, as in the other
		// writer.
		ProtoWriter.AppendExtensionData(obj, dest);
	}
}
