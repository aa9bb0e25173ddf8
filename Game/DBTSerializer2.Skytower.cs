/*
 * Hand-written protobuf-net read and write routines for the sky-tower and special-event record
 * types, all kept as members of the shared DBTSerializer2 type model. Each Write method rejects
 * subclasses, skips any field still at its default, emits the rest in ascending field-number order
 * and then re-emits any unknown fields that were kept. Each Read method loops over field headers,
 * creates the target object on first need, stores each known field and keeps any unknown field as
 * extension data. The field numbers and wire types in a type's Write and Read must stay in step,
 * or data written by one will be misread by the other.
 */
using System;
using game.net.data.StoC;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class DBTSerializer2 : TypeModel
{
	/// <summary>
	/// Decodes one reward-chest record from the reader, filling the passed-in instance or creating
	/// one. Fields 1–11 map to fixed members. Any other number is kept as extension data rather
	/// than failing, so newer data still loads.
	/// </summary>
	private static db_skytower_reward_chest_item Read(db_skytower_reward_chest_item value, ProtoReader reader)
	{
		int num;
		// ReadFieldHeader returns 0 at the end of the current message or group, which ends the
		// loop. A field number may repeat, and the last value read wins.
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				// The object is only created once a field actually arrives, and NoteObject
				// registers it with the reader so reference tracking can find it. This null check
				// is repeated in every branch because any field may be the first one on the wire.
				if (value == null)
				{
					db_skytower_reward_chest_item created = (value = new db_skytower_reward_chest_item());
					ProtoReader.NoteObject(created, reader);
				}
				value.id = (uint)reader.ReadUInt32();
			}
			else if (num == 2)
			{
				if (value == null)
				{
					db_skytower_reward_chest_item created = (value = new db_skytower_reward_chest_item());
					ProtoReader.NoteObject(created, reader);
				}
				value.idskytower_template = (uint)reader.ReadUInt32();
			}
			else if (num == 3)
			{
				if (value == null)
				{
					db_skytower_reward_chest_item created = (value = new db_skytower_reward_chest_item());
					ProtoReader.NoteObject(created, reader);
				}
				db_skytower_reward_chest_item target = value;
				// Hint switches a plain varint to zigzag decoding so that signed values fit in few
				// bytes. For example, wire value 1 becomes -1, 2 becomes 1, and 3 becomes -2.
				// Without the hint, a negative param0 would come back as a large positive number.
				reader.Hint(WireType.SignedVariant);
				target.param0 = reader.ReadInt32();
			}
			else if (num == 4)
			{
				if (value == null)
				{
					db_skytower_reward_chest_item created = (value = new db_skytower_reward_chest_item());
					ProtoReader.NoteObject(created, reader);
				}
				db_skytower_reward_chest_item target = value;
				reader.Hint(WireType.SignedVariant);
				target.param1 = reader.ReadInt32();
			}
			else if (num == 5)
			{
				if (value == null)
				{
					db_skytower_reward_chest_item created = (value = new db_skytower_reward_chest_item());
					ProtoReader.NoteObject(created, reader);
				}
				value.idtreasure_type = (uint)reader.ReadUInt32();
			}
			else if (num == 6)
			{
				if (value == null)
				{
					db_skytower_reward_chest_item created = (value = new db_skytower_reward_chest_item());
					ProtoReader.NoteObject(created, reader);
				}
				value.floor = (uint)reader.ReadUInt32();
			}
			else if (num == 7)
			{
				if (value == null)
				{
					db_skytower_reward_chest_item created = (value = new db_skytower_reward_chest_item());
					ProtoReader.NoteObject(created, reader);
				}
				value.weight = (uint)reader.ReadUInt32();
			}
			else if (num == 8)
			{
				if (value == null)
				{
					db_skytower_reward_chest_item created = (value = new db_skytower_reward_chest_item());
					ProtoReader.NoteObject(created, reader);
				}
				// Boolean fields are plain varints, where 0 means false and any other value means
				// true.
				value.isspecial = reader.ReadBoolean();
			}
			else if (num == 9)
			{
				if (value == null)
				{
					db_skytower_reward_chest_item created = (value = new db_skytower_reward_chest_item());
					ProtoReader.NoteObject(created, reader);
				}
				value.isreserve = reader.ReadBoolean();
			}
			else if (num == 10)
			{
				if (value == null)
				{
					db_skytower_reward_chest_item created = (value = new db_skytower_reward_chest_item());
					ProtoReader.NoteObject(created, reader);
				}
				value.isvisible = reader.ReadBoolean();
			}
			else if (num == 11)
			{
				if (value == null)
				{
					db_skytower_reward_chest_item created = (value = new db_skytower_reward_chest_item());
					ProtoReader.NoteObject(created, reader);
				}
				value.quality = (uint)reader.ReadUInt32();
			}
			else
			{
				// Field numbers that this reader does not know land here.
				if (value == null)
				{
					db_skytower_reward_chest_item created = (value = new db_skytower_reward_chest_item());
					ProtoReader.NoteObject(created, reader);
				}
				// The field's raw bytes are stored on the object so that a later Write can pass
				// them through unchanged.
				reader.AppendExtensionData(value);
			}
		}
		// An empty message has no field headers at all. In that case a fresh, all-default instance
		// is still created and registered, so the caller never gets null back.
		if (value == null)
		{
			db_skytower_reward_chest_item created = (value = new db_skytower_reward_chest_item());
			ProtoReader.NoteObject(created, reader);
		}
		return value;
	}

	/// <summary>
	/// Encodes a setting record. Every member is written only when non-zero. This matches
	/// protobuf's implicit default, since a reader leaves absent fields at their constructed value.
	/// </summary>
	private static void Write(db_skytower_setting value, ProtoWriter writer)
	{
		// Only the exact type is accepted. A derived instance throws here instead of being written
		// in the base layout, which would drop its extra members.
		if (value.GetType() != typeof(db_skytower_setting))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(db_skytower_setting), value.GetType());
		}
		int idskytowerSetting = value.idskytower_setting;
		// A zero id writes nothing at all, so a record that is all zeros encodes to just its
		// extension data, possibly zero bytes.
		if (idskytowerSetting != 0)
		{
			// SignedVariant writes the int zigzag-encoded. For example, challenge_times 3 goes on
			// the wire as 6, and -1 goes on the wire as 1. Read must use the matching Hint, or the
			// values come back doubled or flipped.
			ProtoWriter.WriteFieldHeader(1, WireType.SignedVariant, writer);
			ProtoWriter.WriteInt32(idskytowerSetting, writer);
		}
		int challengeTimes = value.challenge_times;
		if (challengeTimes != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.SignedVariant, writer);
			ProtoWriter.WriteInt32(challengeTimes, writer);
		}
		uint lotteryItemNum = value.lottery_item_num;
		if (lotteryItemNum != 0)
		{
			// Unsigned members use a plain varint. For example, lottery_item_num 5 becomes tag
			// byte 0x18 (field 3, wire type 0) followed by the byte 5.
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(lotteryItemNum, writer);
		}
		uint giveReviveNum = value.give_revive_num;
		if (giveReviveNum != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(giveReviveNum, writer);
		}
		uint giveHpNum = value.give_hp_num;
		if (giveHpNum != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(giveHpNum, writer);
		}
		// Unknown fields captured during Read are appended after the known ones, so the record
		// keeps data this code cannot interpret.
		ProtoWriter.AppendExtensionData(value, writer);
	}

	/// <summary>
	/// If a non-null value is passed in, fields present on the wire overwrite its members and
	/// absent ones keep their current values. Reading is therefore a merge, not a reset.
	/// </summary>
	private static db_skytower_setting Read(db_skytower_setting value, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (value == null)
				{
					db_skytower_setting created = (value = new db_skytower_setting());
					ProtoReader.NoteObject(created, reader);
				}
				db_skytower_setting target = value;
				// The hint must come right before ReadInt32 for the same field, because it only
				// affects the field whose header was just read.
				reader.Hint(WireType.SignedVariant);
				target.idskytower_setting = reader.ReadInt32();
			}
			else if (num == 2)
			{
				if (value == null)
				{
					db_skytower_setting created = (value = new db_skytower_setting());
					ProtoReader.NoteObject(created, reader);
				}
				db_skytower_setting target = value;
				reader.Hint(WireType.SignedVariant);
				target.challenge_times = reader.ReadInt32();
			}
			else if (num == 3)
			{
				if (value == null)
				{
					db_skytower_setting created = (value = new db_skytower_setting());
					ProtoReader.NoteObject(created, reader);
				}
				value.lottery_item_num = (uint)reader.ReadUInt32();
			}
			else if (num == 4)
			{
				if (value == null)
				{
					db_skytower_setting created = (value = new db_skytower_setting());
					ProtoReader.NoteObject(created, reader);
				}
				value.give_revive_num = (uint)reader.ReadUInt32();
			}
			else if (num == 5)
			{
				if (value == null)
				{
					db_skytower_setting created = (value = new db_skytower_setting());
					ProtoReader.NoteObject(created, reader);
				}
				value.give_hp_num = (uint)reader.ReadUInt32();
			}
			else
			{
				if (value == null)
				{
					db_skytower_setting created = (value = new db_skytower_setting());
					ProtoReader.NoteObject(created, reader);
				}
				reader.AppendExtensionData(value);
			}
		}
		if (value == null)
		{
			db_skytower_setting created = (value = new db_skytower_setting());
			ProtoReader.NoteObject(created, reader);
		}
		return value;
	}

	/// <summary>
	/// Encodes a spirit-beast record using fields 1–10. Only field 1 is a signed zigzag int; the
	/// others are unsigned varints.
	/// </summary>
	private static void Write(db_skytower_spirit_beast value, ProtoWriter writer)
	{
		if (value.GetType() != typeof(db_skytower_spirit_beast))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(db_skytower_spirit_beast), value.GetType());
		}
		int idskytowerSpiritBeast = value.idskytower_spirit_beast;
		if (idskytowerSpiritBeast != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.SignedVariant, writer);
			ProtoWriter.WriteInt32(idskytowerSpiritBeast, writer);
		}
		uint idskytowerTemplate = value.idskytower_template;
		if (idskytowerTemplate != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(idskytowerTemplate, writer);
		}
		uint floor = value.floor;
		if (floor != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(floor, writer);
		}
		uint level = value.level;
		if (level != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(level, writer);
		}
		// The five skill slots map to consecutive field numbers 5 through 9. An empty slot with
		// value 0 is simply left out.
		uint skill = value.skill1;
		if (skill != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(skill, writer);
		}
		uint skill2 = value.skill2;
		if (skill2 != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(skill2, writer);
		}
		uint skill3 = value.skill3;
		if (skill3 != 0)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(skill3, writer);
		}
		uint skill4 = value.skill4;
		if (skill4 != 0)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(skill4, writer);
		}
		uint skill5 = value.skill5;
		if (skill5 != 0)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(skill5, writer);
		}
		uint idspiritBeast = value.idspirit_beast;
		if (idspiritBeast != 0)
		{
			ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(idspiritBeast, writer);
		}
		ProtoWriter.AppendExtensionData(value, writer);
	}

	/// <summary>
	/// Decodes a spirit-beast record. Field 1 needs the zigzag hint, matching the SignedVariant
	/// used by Write; every other known field is read as an unsigned varint.
	/// </summary>
	private static db_skytower_spirit_beast Read(db_skytower_spirit_beast value, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (value == null)
				{
					db_skytower_spirit_beast created = (value = new db_skytower_spirit_beast());
					ProtoReader.NoteObject(created, reader);
				}
				db_skytower_spirit_beast target = value;
				reader.Hint(WireType.SignedVariant);
				target.idskytower_spirit_beast = reader.ReadInt32();
			}
			else if (num == 2)
			{
				if (value == null)
				{
					db_skytower_spirit_beast created = (value = new db_skytower_spirit_beast());
					ProtoReader.NoteObject(created, reader);
				}
				// Field 2 holds a template id. A value of 0 here cannot be told apart from an
				// absent field, since Write never emits zero.
				value.idskytower_template = (uint)reader.ReadUInt32();
			}
			else if (num == 3)
			{
				if (value == null)
				{
					db_skytower_spirit_beast created = (value = new db_skytower_spirit_beast());
					ProtoReader.NoteObject(created, reader);
				}
				value.floor = (uint)reader.ReadUInt32();
			}
			else if (num == 4)
			{
				if (value == null)
				{
					db_skytower_spirit_beast created = (value = new db_skytower_spirit_beast());
					ProtoReader.NoteObject(created, reader);
				}
				value.level = (uint)reader.ReadUInt32();
			}
			else if (num == 5)
			{
				if (value == null)
				{
					db_skytower_spirit_beast created = (value = new db_skytower_spirit_beast());
					ProtoReader.NoteObject(created, reader);
				}
				value.skill1 = (uint)reader.ReadUInt32();
			}
			else if (num == 6)
			{
				if (value == null)
				{
					db_skytower_spirit_beast created = (value = new db_skytower_spirit_beast());
					ProtoReader.NoteObject(created, reader);
				}
				value.skill2 = (uint)reader.ReadUInt32();
			}
			else if (num == 7)
			{
				if (value == null)
				{
					db_skytower_spirit_beast created = (value = new db_skytower_spirit_beast());
					ProtoReader.NoteObject(created, reader);
				}
				value.skill3 = (uint)reader.ReadUInt32();
			}
			else if (num == 8)
			{
				if (value == null)
				{
					db_skytower_spirit_beast created = (value = new db_skytower_spirit_beast());
					ProtoReader.NoteObject(created, reader);
				}
				value.skill4 = (uint)reader.ReadUInt32();
			}
			else if (num == 9)
			{
				if (value == null)
				{
					db_skytower_spirit_beast created = (value = new db_skytower_spirit_beast());
					ProtoReader.NoteObject(created, reader);
				}
				value.skill5 = (uint)reader.ReadUInt32();
			}
			else if (num == 10)
			{
				if (value == null)
				{
					db_skytower_spirit_beast created = (value = new db_skytower_spirit_beast());
					ProtoReader.NoteObject(created, reader);
				}
				value.idspirit_beast = (uint)reader.ReadUInt32();
			}
			else
			{
				if (value == null)
				{
					db_skytower_spirit_beast created = (value = new db_skytower_spirit_beast());
					ProtoReader.NoteObject(created, reader);
				}
				reader.AppendExtensionData(value);
			}
		}
		if (value == null)
		{
			db_skytower_spirit_beast created = (value = new db_skytower_spirit_beast());
			ProtoReader.NoteObject(created, reader);
		}
		return value;
	}

	/// <summary>
	/// Encodes a template record with four unsigned fields numbered 1–4, omitting zeros.
	/// </summary>
	private static void Write(db_skytower_template value, ProtoWriter writer)
	{
		if (value.GetType() != typeof(db_skytower_template))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(db_skytower_template), value.GetType());
		}
		uint idskytowerTemplate = value.idskytower_template;
		if (idskytowerTemplate != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(idskytowerTemplate, writer);
		}
		uint challengeLevel = value.challenge_level;
		if (challengeLevel != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(challengeLevel, writer);
		}
		uint idcampaign = value.idcampaign;
		if (idcampaign != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(idcampaign, writer);
		}
		uint ground = value.ground;
		if (ground != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(ground, writer);
		}
		ProtoWriter.AppendExtensionData(value, writer);
	}

	/// <summary>
	/// Decodes a template record. All four known fields are unsigned varints, so no hint is needed.
	/// </summary>
	private static db_skytower_template Read(db_skytower_template value, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (value == null)
				{
					db_skytower_template created = (value = new db_skytower_template());
					ProtoReader.NoteObject(created, reader);
				}
				value.idskytower_template = (uint)reader.ReadUInt32();
			}
			else if (num == 2)
			{
				if (value == null)
				{
					db_skytower_template created = (value = new db_skytower_template());
					ProtoReader.NoteObject(created, reader);
				}
				value.challenge_level = (uint)reader.ReadUInt32();
			}
			else if (num == 3)
			{
				if (value == null)
				{
					db_skytower_template created = (value = new db_skytower_template());
					ProtoReader.NoteObject(created, reader);
				}
				value.idcampaign = (uint)reader.ReadUInt32();
			}
			else if (num == 4)
			{
				if (value == null)
				{
					db_skytower_template created = (value = new db_skytower_template());
					ProtoReader.NoteObject(created, reader);
				}
				value.ground = (uint)reader.ReadUInt32();
			}
			else
			{
				if (value == null)
				{
					db_skytower_template created = (value = new db_skytower_template());
					ProtoReader.NoteObject(created, reader);
				}
				reader.AppendExtensionData(value);
			}
		}
		if (value == null)
		{
			db_skytower_template created = (value = new db_skytower_template());
			ProtoReader.NoteObject(created, reader);
		}
		return value;
	}

	/// <summary>
	/// Encodes an event-setting record with six unsigned fields, omitting any that are zero.
	/// </summary>
	private static void Write(db_sp_general_event_setting value, ProtoWriter writer)
	{
		if (value.GetType() != typeof(db_sp_general_event_setting))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(db_sp_general_event_setting), value.GetType());
		}
		uint id = value.id;
		if (id != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(id, writer);
		}
		// Because zero is skipped, a start or end value of 0 is written as nothing and read back
		// as the default.
		uint startTimestamp = value.start_timestamp;
		if (startTimestamp != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(startTimestamp, writer);
		}
		uint endTimestamp = value.end_timestamp;
		if (endTimestamp != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(endTimestamp, writer);
		}
		uint lotteryStartTime = value.lottery_startTime;
		if (lotteryStartTime != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(lotteryStartTime, writer);
		}
		uint lotteryEndTime = value.lottery_endTime;
		if (lotteryEndTime != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(lotteryEndTime, writer);
		}
		uint generalid = value.generalid;
		if (generalid != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(generalid, writer);
		}
		ProtoWriter.AppendExtensionData(value, writer);
	}

	/// <summary>
	/// Decodes an event-setting record. All six known fields are unsigned varints, and unknown
	/// field numbers are kept as extension data.
	/// </summary>
	private static db_sp_general_event_setting Read(db_sp_general_event_setting value, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (value == null)
				{
					db_sp_general_event_setting created = (value = new db_sp_general_event_setting());
					ProtoReader.NoteObject(created, reader);
				}
				value.id = (uint)reader.ReadUInt32();
			}
			else if (num == 2)
			{
				if (value == null)
				{
					db_sp_general_event_setting created = (value = new db_sp_general_event_setting());
					ProtoReader.NoteObject(created, reader);
				}
				value.start_timestamp = (uint)reader.ReadUInt32();
			}
			else if (num == 3)
			{
				if (value == null)
				{
					db_sp_general_event_setting created = (value = new db_sp_general_event_setting());
					ProtoReader.NoteObject(created, reader);
				}
				value.end_timestamp = (uint)reader.ReadUInt32();
			}
			else if (num == 4)
			{
				if (value == null)
				{
					db_sp_general_event_setting created = (value = new db_sp_general_event_setting());
					ProtoReader.NoteObject(created, reader);
				}
				value.lottery_startTime = (uint)reader.ReadUInt32();
			}
			else if (num == 5)
			{
				if (value == null)
				{
					db_sp_general_event_setting created = (value = new db_sp_general_event_setting());
					ProtoReader.NoteObject(created, reader);
				}
				value.lottery_endTime = (uint)reader.ReadUInt32();
			}
			else if (num == 6)
			{
				if (value == null)
				{
					db_sp_general_event_setting created = (value = new db_sp_general_event_setting());
					ProtoReader.NoteObject(created, reader);
				}
				value.generalid = (uint)reader.ReadUInt32();
			}
			else
			{
				if (value == null)
				{
					db_sp_general_event_setting created = (value = new db_sp_general_event_setting());
					ProtoReader.NoteObject(created, reader);
				}
				reader.AppendExtensionData(value);
			}
		}
		if (value == null)
		{
			db_sp_general_event_setting created = (value = new db_sp_general_event_setting());
			ProtoReader.NoteObject(created, reader);
		}
		return value;
	}

	/// <summary>
	/// Encodes an event-type chance record made up of an unsigned id, an optional text description
	/// and an unsigned chance.
	/// </summary>
	private static void Write(db_sp_general_event_type_chance value, ProtoWriter writer)
	{
		if (value.GetType() != typeof(db_sp_general_event_type_chance))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(db_sp_general_event_type_chance), value.GetType());
		}
		uint idEventType = value.id_event_type;
		if (idEventType != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(idEventType, writer);
		}
		string desc = value.desc;
		// A null description is left out entirely.
		if (desc != null)
		{
			// An empty string is also left out. After a round trip, an empty desc therefore reads
			// back as whatever the constructed object holds, not necessarily "".
			if (desc != "")
			{
				// Strings use the length-delimited wire type, which is a byte length followed by
				// the UTF-8 bytes.
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				ProtoWriter.WriteString(desc, writer);
			}
		}
		uint chance = value.chance;
		if (chance != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(chance, writer);
		}
		ProtoWriter.AppendExtensionData(value, writer);
	}

	/// <summary>
	/// Decodes an event-type chance record. Field 2 is the only string, and the others are unsigned
	/// varints.
	/// </summary>
	private static db_sp_general_event_type_chance Read(db_sp_general_event_type_chance value, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (value == null)
				{
					db_sp_general_event_type_chance created = (value = new db_sp_general_event_type_chance());
					ProtoReader.NoteObject(created, reader);
				}
				value.id_event_type = (uint)reader.ReadUInt32();
			}
			else if (num == 2)
			{
				if (value == null)
				{
					db_sp_general_event_type_chance created = (value = new db_sp_general_event_type_chance());
					ProtoReader.NoteObject(created, reader);
				}
				string text = reader.ReadString();
				// A null result leaves the existing desc untouched instead of clearing it.
				if (text != null)
				{
					value.desc = text;
				}
			}
			else if (num == 3)
			{
				if (value == null)
				{
					db_sp_general_event_type_chance created = (value = new db_sp_general_event_type_chance());
					ProtoReader.NoteObject(created, reader);
				}
				value.chance = (uint)reader.ReadUInt32();
			}
			else
			{
				if (value == null)
				{
					db_sp_general_event_type_chance created = (value = new db_sp_general_event_type_chance());
					ProtoReader.NoteObject(created, reader);
				}
				reader.AppendExtensionData(value);
			}
		}
		// As in the other readers, an empty message still yields a new registered instance rather
		// than null.
		if (value == null)
		{
			db_sp_general_event_type_chance created = (value = new db_sp_general_event_type_chance());
			ProtoReader.NoteObject(created, reader);
		}
		return value;
	}
}
