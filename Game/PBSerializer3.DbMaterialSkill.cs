public sealed partial class PBSerializer3 : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Builds or fills a db_character_activity from the reader's current message and never returns
    /// null. A non-null obj is filled in place. Fields 1 and 2 are read as unsigned varints and
    /// field 3 as a zigzag-signed int.
    /// </summary>
    private static game.net.data.StoC.db_character_activity Read(game.net.data.StoC.db_character_activity obj, ProtoBuf.ProtoReader reader)
    {	int num;
		// Loops until ReadFieldHeader returns zero or less, which ends the message. If a field
		// number appears twice, the later value overwrites the earlier one.
		while ((num = reader.ReadFieldHeader()) > 0)
		{	if (obj == null)
			{	game.net.data.StoC.db_character_activity newObj = new game.net.data.StoC.db_character_activity();
				// The new object is registered with the reader as soon as it exists, before any
				// field is assigned, so the reader can associate it with the message being read.
				ProtoBuf.ProtoReader.NoteObject(newObj, reader);
				obj = newObj;
			}
			switch (num)
			{	case 1:
					obj.idactivity = reader.ReadUInt32();
					continue;
				case 2:
					obj.condition_param = reader.ReadUInt32();
					continue;
				case 3:
					// Marks the varint as zigzag-encoded so ReadInt32 decodes it as signed. For
					// example, a wire value of 1 becomes -1 and a wire value of 6 becomes 3.
					// Without the hint, those same bytes would be read as plain 1 and 6.
					reader.Hint(ProtoBuf.WireType.SignedVariant);
					obj.refresh_time = reader.ReadInt32();
					continue;
				default:
					// Unknown field numbers are not dropped. They are stored on obj as extension
					// data, so a later Write that appends extension data can emit them again.
					reader.AppendExtensionData(obj);
					continue;
			}
		}

		// An empty message reaches here with obj still null when the caller passed null, so an
		// empty instance is created and registered rather than returning null.
		if (obj == null)
		{	game.net.data.StoC.db_character_activity newObj = new game.net.data.StoC.db_character_activity();
			ProtoBuf.ProtoReader.NoteObject(newObj, reader);
			obj = newObj;
		}
		return obj;
    }
    /// <summary>
    /// Writes a db_character_material as up to four varint fields, followed by any retained
    /// extension data.
    /// </summary>
    private static void Write(game.net.data.StoC.db_character_material obj, ProtoBuf.ProtoWriter writer)
    {	if (obj.GetType() != typeof(game.net.data.StoC.db_character_material))
		{	ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_material), obj.GetType());
		}
		uint idtreasure_type = obj.idtreasure_type;
		// Zero values are skipped entirely, so a reader that starts from a new object keeps that
		// object's own default for field 1. The same zero-skipping applies to the other numeric
		// fields below.
		if (idtreasure_type != 0u)
		{	ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(idtreasure_type, writer);
		}
		uint level = obj.level;
		if (level != 0u)
		{	ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(level, writer);
		}
		uint count = obj.count;
		if (count != 0u)
		{	ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(count, writer);
		}
		bool isnew = obj.isnew;
		// false is omitted. When true, it is written as varint 1 under field 4, which the matching
		// Read decodes with ReadBoolean.
		if (isnew)
		{	ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteBoolean(isnew, writer);
		}
		// Writes out any unknown fields kept from an earlier Read, after the known ones.
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Same read pattern as the activity reader. Field numbers 1 to 4 mirror the numbers used by
    /// the material Write above, so changing a number on one side alone breaks round-tripping.
    /// </summary>
    private static game.net.data.StoC.db_character_material Read(game.net.data.StoC.db_character_material obj, ProtoBuf.ProtoReader reader)
    {	int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{	if (obj == null)
			{	game.net.data.StoC.db_character_material newObj = new game.net.data.StoC.db_character_material();
				ProtoBuf.ProtoReader.NoteObject(newObj, reader);
				obj = newObj;
			}
			switch (num)
			{	case 1:
					obj.idtreasure_type = reader.ReadUInt32();
					continue;
				case 2:
					obj.level = reader.ReadUInt32();
					continue;
				case 3:
					obj.count = reader.ReadUInt32();
					continue;
				case 4:
					obj.isnew = reader.ReadBoolean();
					continue;
				default:
					reader.AppendExtensionData(obj);
					continue;
			}
		}

		if (obj == null)
		{	game.net.data.StoC.db_character_material newObj = new game.net.data.StoC.db_character_material();
			ProtoBuf.ProtoReader.NoteObject(newObj, reader);
			obj = newObj;
		}
		return obj;
    }
    /// <summary>
    /// Serializes db_character_skill as a single optional varint field plus any extension data. An
    /// idskill of 0 produces an empty body apart from extensions.
    /// </summary>
    private static void Write(game.net.data.StoC.db_character_skill obj, ProtoBuf.ProtoWriter writer)
    {	if (obj.GetType() != typeof(game.net.data.StoC.db_character_skill))
		{	ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_skill), obj.GetType());
		}
		uint idskill = obj.idskill;
		if (idskill != 0u)
		{	ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(idskill, writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads field 1 into idskill. Every other field number is kept as extension data, and a
    /// message with no fields still yields a new, registered instance.
    /// </summary>
    private static game.net.data.StoC.db_character_skill Read(game.net.data.StoC.db_character_skill obj, ProtoBuf.ProtoReader reader)
    {	int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{	if (obj == null)
			{	game.net.data.StoC.db_character_skill newObj = new game.net.data.StoC.db_character_skill();
				ProtoBuf.ProtoReader.NoteObject(newObj, reader);
				obj = newObj;
			}
			switch (num)
			{	case 1:
					obj.idskill = reader.ReadUInt32();
					continue;
				default:
					reader.AppendExtensionData(obj);
					continue;
			}
		}

		if (obj == null)
		{	game.net.data.StoC.db_character_skill newObj = new game.net.data.StoC.db_character_skill();
			ProtoBuf.ProtoReader.NoteObject(newObj, reader);
			obj = newObj;
		}
		return obj;
    }
    /// <summary>
    /// Writes idarmy_template as field 1 and idskill_upgrade as field 2, each only when non-zero.
    /// The exact-type check is the same as in the other writers.
    /// </summary>
    private static void Write(game.net.data.StoC.db_character_armytype obj, ProtoBuf.ProtoWriter writer)
    {	if (obj.GetType() != typeof(game.net.data.StoC.db_character_armytype))
		{	ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_armytype), obj.GetType());
		}
		uint idarmy_template = obj.idarmy_template;
		if (idarmy_template != 0u)
		{	ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(idarmy_template, writer);
		}
		uint idskill_upgrade = obj.idskill_upgrade;
		if (idskill_upgrade != 0u)
		{	ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(idskill_upgrade, writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reverses the armytype Write. A value absent from the wire stays at whatever the passed-in or
    /// newly created object already holds.
    /// </summary>
    private static game.net.data.StoC.db_character_armytype Read(game.net.data.StoC.db_character_armytype obj, ProtoBuf.ProtoReader reader)
    {	int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{	if (obj == null)
			{	game.net.data.StoC.db_character_armytype newObj = new game.net.data.StoC.db_character_armytype();
				ProtoBuf.ProtoReader.NoteObject(newObj, reader);
				obj = newObj;
			}
			switch (num)
			{	case 1:
					obj.idarmy_template = reader.ReadUInt32();
					continue;
				case 2:
					obj.idskill_upgrade = reader.ReadUInt32();
					continue;
				default:
					reader.AppendExtensionData(obj);
					continue;
			}
		}

		if (obj == null)
		{	game.net.data.StoC.db_character_armytype newObj = new game.net.data.StoC.db_character_armytype();
			ProtoBuf.ProtoReader.NoteObject(newObj, reader);
			obj = newObj;
		}
		return obj;
    }
    /// <summary>
    /// Writes the 25 unsigned members of db_character_gather_soul through a single table instead of
    /// one block per field.
    /// </summary>
    private static void Write(game.net.data.StoC.db_character_gather_soul obj, ProtoBuf.ProtoWriter writer)
    {	if (obj.GetType() != typeof(game.net.data.StoC.db_character_gather_soul))
		{	ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_gather_soul), obj.GetType());
		}
		// Array position decides the wire field number: index i is written as field i + 1. For
		// example, gate0 is field 1, soul0_color is field 9, soul7_level is field 24 and
		// gather_mode is field 25. Reordering or inserting entries here shifts those numbers, and
		// they must stay in step with the cases in the gather_soul Read.
		uint[] values = new uint[]
		{	obj.gate0, obj.gate1, obj.gate2, obj.gate3,
			obj.gate4, obj.gate5, obj.gate6, obj.gate7,
			obj.soul0_color, obj.soul0_level,
			obj.soul1_color, obj.soul1_level,
			obj.soul2_color, obj.soul2_level,
			obj.soul3_color, obj.soul3_level,
			obj.soul4_color, obj.soul4_level,
			obj.soul5_color, obj.soul5_level,
			obj.soul6_color, obj.soul6_level,
			obj.soul7_color, obj.soul7_level,
			obj.gather_mode
		};
		// Zero entries are skipped, so only non-zero members produce headers. Fields still come
		// out in ascending order.
		for (int i = 0; i < values.Length; i++)
		{	if (values[i] != 0u)
			{	ProtoBuf.ProtoWriter.WriteFieldHeader(i + 1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteUInt32(values[i], writer);
			}
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Decodes the 25 gather_soul fields. Case n assigns the member stored at index n - 1 of the
    /// Write table.
    /// </summary>
    private static game.net.data.StoC.db_character_gather_soul Read(game.net.data.StoC.db_character_gather_soul obj, ProtoBuf.ProtoReader reader)
    {	int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{	if (obj == null)
			{	game.net.data.StoC.db_character_gather_soul newObj = new game.net.data.StoC.db_character_gather_soul();
				ProtoBuf.ProtoReader.NoteObject(newObj, reader);
				obj = newObj;
			}
			// Cases 1 to 8 fill gate0 to gate7. Cases 9 to 24 alternate color and level for soul0
			// to soul7, with odd numbers for color and even numbers for level. Case 25 is
			// gather_mode.
			switch (num)
			{	case 1:
					obj.gate0 = reader.ReadUInt32();
					continue;
				case 2:
					obj.gate1 = reader.ReadUInt32();
					continue;
				case 3:
					obj.gate2 = reader.ReadUInt32();
					continue;
				case 4:
					obj.gate3 = reader.ReadUInt32();
					continue;
				case 5:
					obj.gate4 = reader.ReadUInt32();
					continue;
				case 6:
					obj.gate5 = reader.ReadUInt32();
					continue;
				case 7:
					obj.gate6 = reader.ReadUInt32();
					continue;
				case 8:
					obj.gate7 = reader.ReadUInt32();
					continue;
				case 9:
					obj.soul0_color = reader.ReadUInt32();
					continue;
				case 10:
					obj.soul0_level = reader.ReadUInt32();
					continue;
				case 11:
					obj.soul1_color = reader.ReadUInt32();
					continue;
				case 12:
					obj.soul1_level = reader.ReadUInt32();
					continue;
				case 13:
					obj.soul2_color = reader.ReadUInt32();
					continue;
				case 14:
					obj.soul2_level = reader.ReadUInt32();
					continue;
				case 15:
					obj.soul3_color = reader.ReadUInt32();
					continue;
				case 16:
					obj.soul3_level = reader.ReadUInt32();
					continue;
				case 17:
					obj.soul4_color = reader.ReadUInt32();
					continue;
				case 18:
					obj.soul4_level = reader.ReadUInt32();
					continue;
				case 19:
					obj.soul5_color = reader.ReadUInt32();
					continue;
				case 20:
					obj.soul5_level = reader.ReadUInt32();
					continue;
				case 21:
					obj.soul6_color = reader.ReadUInt32();
					continue;
				case 22:
					obj.soul6_level = reader.ReadUInt32();
					continue;
				case 23:
					obj.soul7_color = reader.ReadUInt32();
					continue;
				case 24:
					obj.soul7_level = reader.ReadUInt32();
					continue;
				case 25:
					obj.gather_mode = reader.ReadUInt32();
					continue;
				default:
					reader.AppendExtensionData(obj);
					continue;
			}
		}

		// Same null fallback as the other readers, so callers never receive null for an empty
		// message.
		if (obj == null)
		{	game.net.data.StoC.db_character_gather_soul newObj = new game.net.data.StoC.db_character_gather_soul();
			ProtoBuf.ProtoReader.NoteObject(newObj, reader);
			obj = newObj;
		}
		return obj;
    }
    /// <summary>
    /// Writes db_character_newbie as 14 optional fields. Unsigned members use plain varints, while
    /// signed int members use zigzag varints.
    /// </summary>
    private static void Write(game.net.data.StoC.db_character_newbie obj, ProtoBuf.ProtoWriter writer)
    {	if (obj.GetType() != typeof(game.net.data.StoC.db_character_newbie))
		{	ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_newbie), obj.GetType());
		}
		uint refresh_time = obj.refresh_time;
		if (refresh_time != 0u)
		{	ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(refresh_time, writer);
		}
		int login_days = obj.login_days;
		if (login_days != 0)
		{	ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.SignedVariant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(login_days, writer);
		}
		int award_level = obj.award_level;
		if (award_level != 0)
		{	ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.SignedVariant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(award_level, writer);
		}
		bool days_award_got = obj.days_award_got;
		// Like isnew in the material writer, only true is emitted, as varint 1 under field 4.
		if (days_award_got)
		{	ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteBoolean(days_award_got, writer);
		}
		int online_awards_got = obj.online_awards_got;
		if (online_awards_got != 0)
		{	ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.SignedVariant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(online_awards_got, writer);
		}
		uint next_online_time = obj.next_online_time;
		if (next_online_time != 0u)
		{	ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(next_online_time, writer);
		}
		uint day_award_time = obj.day_award_time;
		if (day_award_time != 0u)
		{	ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(day_award_time, writer);
		}
		uint spirit_beast_award = obj.spirit_beast_award;
		if (spirit_beast_award != 0u)
		{	ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(spirit_beast_award, writer);
		}
		int weekend_award = obj.weekend_award;
		// weekend_award and gold_consume_award follow the same signed rule as login_days: skipped
		// at zero and zigzag-encoded otherwise, so small negative numbers stay short on the wire.
		if (weekend_award != 0)
		{	ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.SignedVariant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(weekend_award, writer);
		}
		int gold_consume_award = obj.gold_consume_award;
		if (gold_consume_award != 0)
		{	ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.SignedVariant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(gold_consume_award, writer);
		}
		// finish128, finish99 and finish186 are plain unsigned varints on fields 11 to 13. The
		// digits in their names have no effect on how they are encoded.
		uint finish128 = obj.finish128;
		if (finish128 != 0u)
		{	ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(finish128, writer);
		}
		uint finish99 = obj.finish99;
		if (finish99 != 0u)
		{	ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(finish99, writer);
		}
		uint finish186 = obj.finish186;
		if (finish186 != 0u)
		{	ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(finish186, writer);
		}
		// ver is field 14, the highest known number here. Field numbers from an unknown source
		// above it can only come back out through the extension data below.
		uint ver = obj.ver;
		if (ver != 0u)
		{	ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(ver, writer);
		}
		// Appended last, so retained unknown fields follow all 14 known ones in the output.
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
}
