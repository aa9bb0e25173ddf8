/*
 * Converts seven table row types from the game.net.data.StoC namespace to and from protocol buffer
 * wire format, using protobuf-net's ProtoWriter and ProtoReader. Each type gets one Write and one
 * Read overload, and the model selects the overload by the object's static type. A Write emits
 * each field under a fixed field number and skips fields that hold their default value. The
 * matching Read must use the same field numbers and wire types, because nothing else on the wire
 * says how a field was encoded. Unknown field numbers are kept as extension data on the object, so
 * data written by a newer schema survives a read-then-write round trip.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class DBTSerializer1 : TypeModel
{
	/// <summary>
	/// Writes only the fields whose values differ from 0, in ascending field-number order 1 to 6,
	/// then appends any stored extension data. Every field here is an unsigned 32-bit value sent as
	/// a plain varint.
	/// </summary>
	private static void Write(game.net.data.StoC.db_activity_treasure obj, ProtoWriter dest)
	{
		// The exact runtime type is compared rather than tested with "is", because this overload
		// knows only this type's fields. A subclass's extra members would be silently dropped, so
		// ThrowUnexpectedSubtype stops the write instead.
		var actual = obj.GetType();
		if (actual != typeof(game.net.data.StoC.db_activity_treasure))
			ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_activity_treasure), actual);
		// A zero id is not written at all, and a reader then keeps its own default for id. When id
		// is 5, the header for field 1 as a varint is the single byte 0x08, (1 << 3) | 0, followed
		// by the byte 0x05.
		if(obj.id != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(obj.id, dest);
		}
		if(obj.idactivity_reward != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(obj.idactivity_reward, dest);
		}
		if(obj.treasure_type != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(obj.treasure_type, dest);
		}
		if(obj.base_num != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(obj.base_num, dest);
		}
		if(obj.base_level != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(obj.base_level, dest);
		}
		if(obj.leve_add != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(obj.leve_add, dest);
		}
		// This runs after the known fields, so unknown fields captured by an earlier Read are
		// re-emitted unchanged after them.
		ProtoWriter.AppendExtensionData(obj, dest);
	}
	/// <summary>
	/// Reads into the given object when obj is not null, which merges the incoming fields over its
	/// current values; otherwise it creates a new instance. Fields absent from the input keep their
	/// prior values. The case numbers must stay identical to the field numbers used in the matching
	/// Write.
	/// </summary>
	private static game.net.data.StoC.db_activity_treasure Read(game.net.data.StoC.db_activity_treasure obj, ProtoReader source)
	{
		int tag;
		// ReadFieldHeader returns 0 or less at the end of the current message, which ends the
		// loop. Any positive value is the field number of the next field.
		while ((tag = source.ReadFieldHeader()) > 0)
		switch(tag)
		{
			case 1: // id
			// The instance is created lazily on the first field, and NoteObject registers it with
			// the reader straight away so that reference tracking in the reader can resolve it.
			if(obj == null)
			{
				obj = new game.net.data.StoC.db_activity_treasure();
				ProtoReader.NoteObject(obj, source);
			}
			obj.id = source.ReadUInt32();
			break;
			case 2: // idactivity_reward
			if(obj == null)
			{
				obj = new game.net.data.StoC.db_activity_treasure();
				ProtoReader.NoteObject(obj, source);
			}
			obj.idactivity_reward = source.ReadUInt32();
			break;
			case 3: // treasure_type
			if(obj == null)
			{
				obj = new game.net.data.StoC.db_activity_treasure();
				ProtoReader.NoteObject(obj, source);
			}
			obj.treasure_type = source.ReadUInt32();
			break;
			case 4: // base_num
			if(obj == null)
			{
				obj = new game.net.data.StoC.db_activity_treasure();
				ProtoReader.NoteObject(obj, source);
			}
			obj.base_num = source.ReadUInt32();
			break;
			case 5: // base_level
			if(obj == null)
			{
				obj = new game.net.data.StoC.db_activity_treasure();
				ProtoReader.NoteObject(obj, source);
			}
			obj.base_level = source.ReadUInt32();
			break;
			case 6: // leve_add
			if(obj == null)
			{
				obj = new game.net.data.StoC.db_activity_treasure();
				ProtoReader.NoteObject(obj, source);
			}
			obj.leve_add = source.ReadUInt32();
			break;
			// An unrecognised field number is not skipped and lost. Its raw bytes are stored on
			// the object, which Write later emits again through AppendExtensionData.
			default:
				if(obj == null)
				{
					obj = new game.net.data.StoC.db_activity_treasure();
					ProtoReader.NoteObject(obj, source);
				}
				source.AppendExtensionData(obj);
				break;
		}
		// Empty input runs the loop zero times. This fallback still returns a fresh, registered
		// instance, so callers never receive null from this method.
		if(obj == null)
		{
			obj = new game.net.data.StoC.db_activity_treasure();
			ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}
	private static void Write(game.net.data.StoC.db_amulet_quality obj, ProtoWriter dest)
	{
		var actual = obj.GetType();
		if (actual != typeof(game.net.data.StoC.db_amulet_quality))
			ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_amulet_quality), actual);
		if(obj.id != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(obj.id, dest);
		}
		// Both null and empty names are left off the wire. Either one reads back as the type's
		// default name, so the two cannot be told apart after a round trip.
		if(obj.name != null && obj.name != "")
		{
			// Header byte for field 2 with the length-delimited wire type is 0x12, (2 << 3) | 2,
			// followed by the UTF-8 byte length and then the bytes.
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			ProtoWriter.WriteString(obj.name, dest);
		}
		if(obj.value != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(obj.value, dest);
		}
		ProtoWriter.AppendExtensionData(obj, dest);
	}
	private static game.net.data.StoC.db_amulet_quality Read(game.net.data.StoC.db_amulet_quality obj, ProtoReader source)
	{
		int tag;
		while ((tag = source.ReadFieldHeader()) > 0)
		switch(tag)
		{
			case 1: // id
			if(obj == null)
			{
				obj = new game.net.data.StoC.db_amulet_quality();
				ProtoReader.NoteObject(obj, source);
			}
			obj.id = source.ReadUInt32();
			break;
			case 2: // name
			if(obj == null)
			{
				obj = new game.net.data.StoC.db_amulet_quality();
				ProtoReader.NoteObject(obj, source);
			}
			// The guard means a null result leaves the name already on the object in place instead
			// of overwriting it with null.
			var tmp2 = source.ReadString();
			if(tmp2 != null) obj.name = tmp2;
			break;
			case 3: // value
			if(obj == null)
			{
				obj = new game.net.data.StoC.db_amulet_quality();
				ProtoReader.NoteObject(obj, source);
			}
			obj.value = source.ReadUInt32();
			break;
			default:
				if(obj == null)
				{
					obj = new game.net.data.StoC.db_amulet_quality();
					ProtoReader.NoteObject(obj, source);
				}
				source.AppendExtensionData(obj);
				break;
		}
		if(obj == null)
		{
			obj = new game.net.data.StoC.db_amulet_quality();
			ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}
	/// <summary>
	/// Same pattern as the other writers, with only an unsigned id in field 1 and a string name in
	/// field 2.
	/// </summary>
	private static void Write(game.net.data.StoC.db_amulet_rank obj, ProtoWriter dest)
	{
		var actual = obj.GetType();
		if (actual != typeof(game.net.data.StoC.db_amulet_rank))
			ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_amulet_rank), actual);
		if(obj.id != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(obj.id, dest);
		}
		if(obj.name != null && obj.name != "")
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			ProtoWriter.WriteString(obj.name, dest);
		}
		ProtoWriter.AppendExtensionData(obj, dest);
	}
	/// <summary>
	/// Mirrors the Write above. A name that arrives more than once ends with the value from its
	/// last occurrence.
	/// </summary>
	private static game.net.data.StoC.db_amulet_rank Read(game.net.data.StoC.db_amulet_rank obj, ProtoReader source)
	{
		int tag;
		while ((tag = source.ReadFieldHeader()) > 0)
		switch(tag)
		{
			case 1: // id
			if(obj == null)
			{
				obj = new game.net.data.StoC.db_amulet_rank();
				ProtoReader.NoteObject(obj, source);
			}
			obj.id = source.ReadUInt32();
			break;
			case 2: // name
			if(obj == null)
			{
				obj = new game.net.data.StoC.db_amulet_rank();
				ProtoReader.NoteObject(obj, source);
			}
			var tmp2 = source.ReadString();
			if(tmp2 != null) obj.name = tmp2;
			break;
			default:
				if(obj == null)
				{
					obj = new game.net.data.StoC.db_amulet_rank();
					ProtoReader.NoteObject(obj, source);
				}
				source.AppendExtensionData(obj);
				break;
		}
		if(obj == null)
		{
			obj = new game.net.data.StoC.db_amulet_rank();
			ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}
	/// <summary>
	/// Writes the unsigned id in field 1, the name in field 2, and the unsigned quality and socket
	/// values in fields 3 and 4, each skipped at its default.
	/// </summary>
	private static void Write(game.net.data.StoC.db_amulet_template obj, ProtoWriter dest)
	{
		var actual = obj.GetType();
		if (actual != typeof(game.net.data.StoC.db_amulet_template))
			ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_amulet_template), actual);
		if(obj.id != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(obj.id, dest);
		}
		if(obj.name != null && obj.name != "")
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			ProtoWriter.WriteString(obj.name, dest);
		}
		if(obj.quality != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(obj.quality, dest);
		}
		if(obj.socket != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(obj.socket, dest);
		}
		ProtoWriter.AppendExtensionData(obj, dest);
	}
	/// <summary>
	/// Field numbers 1 to 4 here match the Write above. Reassigning one on only one side would load
	/// the data into the wrong member.
	/// </summary>
	private static game.net.data.StoC.db_amulet_template Read(game.net.data.StoC.db_amulet_template obj, ProtoReader source)
	{
		int tag;
		while ((tag = source.ReadFieldHeader()) > 0)
		switch(tag)
		{
			case 1: // id
			if(obj == null)
			{
				obj = new game.net.data.StoC.db_amulet_template();
				ProtoReader.NoteObject(obj, source);
			}
			obj.id = source.ReadUInt32();
			break;
			case 2: // name
			if(obj == null)
			{
				obj = new game.net.data.StoC.db_amulet_template();
				ProtoReader.NoteObject(obj, source);
			}
			var tmp2 = source.ReadString();
			if(tmp2 != null) obj.name = tmp2;
			break;
			case 3: // quality
			if(obj == null)
			{
				obj = new game.net.data.StoC.db_amulet_template();
				ProtoReader.NoteObject(obj, source);
			}
			obj.quality = source.ReadUInt32();
			break;
			case 4: // socket
			if(obj == null)
			{
				obj = new game.net.data.StoC.db_amulet_template();
				ProtoReader.NoteObject(obj, source);
			}
			obj.socket = source.ReadUInt32();
			break;
			default:
				if(obj == null)
				{
					obj = new game.net.data.StoC.db_amulet_template();
					ProtoReader.NoteObject(obj, source);
				}
				source.AppendExtensionData(obj);
				break;
		}
		if(obj == null)
		{
			obj = new game.net.data.StoC.db_amulet_template();
			ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}
	/// <summary>
	/// Fields 2 to 10 are signed integers written with zigzag encoding, which keeps small negative
	/// numbers short. For example, -1 becomes 1 and -2 becomes 3, each one byte, where a plain
	/// varint would need ten bytes for a negative value. Field 11, name, is an unsigned number, not
	/// text, and uses a plain varint.
	/// </summary>
	private static void Write(game.net.data.StoC.db_anecdote_reward obj, ProtoWriter dest)
	{
		var actual = obj.GetType();
		if (actual != typeof(game.net.data.StoC.db_anecdote_reward))
			ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_anecdote_reward), actual);
		if(obj.id != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(obj.id, dest);
		}
		if(obj.award1_type != 0)
		{
			// SignedVariant still travels as wire type 0, so the header for field 2 is 0x10. Only
			// the value bytes are zigzagged.
			ProtoWriter.WriteFieldHeader(2, WireType.SignedVariant, dest);
			ProtoWriter.WriteInt32(obj.award1_type, dest);
		}
		if(obj.award2_type != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.SignedVariant, dest);
			ProtoWriter.WriteInt32(obj.award2_type, dest);
		}
		if(obj.award3_type != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.SignedVariant, dest);
			ProtoWriter.WriteInt32(obj.award3_type, dest);
		}
		if(obj.days != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.SignedVariant, dest);
			ProtoWriter.WriteInt32(obj.days, dest);
		}
		if(obj.award1_param != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.SignedVariant, dest);
			ProtoWriter.WriteInt32(obj.award1_param, dest);
		}
		if(obj.award2_param != 0)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.SignedVariant, dest);
			ProtoWriter.WriteInt32(obj.award2_param, dest);
		}
		if(obj.award3_param != 0)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.SignedVariant, dest);
			ProtoWriter.WriteInt32(obj.award3_param, dest);
		}
		if(obj.face_id != 0)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.SignedVariant, dest);
			ProtoWriter.WriteInt32(obj.face_id, dest);
		}
		if(obj.award_pic != 0)
		{
			ProtoWriter.WriteFieldHeader(10, WireType.SignedVariant, dest);
			ProtoWriter.WriteInt32(obj.award_pic, dest);
		}
		// Unlike the other types in this group, name is numeric here. A zero name is omitted like
		// any other default number.
		if(obj.name != 0)
		{
			ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(obj.name, dest);
		}
		ProtoWriter.AppendExtensionData(obj, dest);
	}
	private static game.net.data.StoC.db_anecdote_reward Read(game.net.data.StoC.db_anecdote_reward obj, ProtoReader source)
	{
		int tag;
		while ((tag = source.ReadFieldHeader()) > 0)
		switch(tag)
		{
			case 1: // id
			if(obj == null)
			{
				obj = new game.net.data.StoC.db_anecdote_reward();
				ProtoReader.NoteObject(obj, source);
			}
			obj.id = source.ReadUInt32();
			break;
			case 2: // award1_type
			if(obj == null)
			{
				obj = new game.net.data.StoC.db_anecdote_reward();
				ProtoReader.NoteObject(obj, source);
			}
			// The hint tells the reader to undo zigzag for this field. It has to agree with the
			// Write side: without it, a stored -1 (wire value 1) would read back as 1, and a
			// stored 1 (wire value 2) would read back as 2.
			source.Hint(WireType.SignedVariant);
			obj.award1_type = source.ReadInt32();
			break;
			case 3: // award2_type
			if(obj == null)
			{
				obj = new game.net.data.StoC.db_anecdote_reward();
				ProtoReader.NoteObject(obj, source);
			}
			source.Hint(WireType.SignedVariant);
			obj.award2_type = source.ReadInt32();
			break;
			case 4: // award3_type
			if(obj == null)
			{
				obj = new game.net.data.StoC.db_anecdote_reward();
				ProtoReader.NoteObject(obj, source);
			}
			source.Hint(WireType.SignedVariant);
			obj.award3_type = source.ReadInt32();
			break;
			case 5: // days
			if(obj == null)
			{
				obj = new game.net.data.StoC.db_anecdote_reward();
				ProtoReader.NoteObject(obj, source);
			}
			source.Hint(WireType.SignedVariant);
			obj.days = source.ReadInt32();
			break;
			case 6: // award1_param
			if(obj == null)
			{
				obj = new game.net.data.StoC.db_anecdote_reward();
				ProtoReader.NoteObject(obj, source);
			}
			source.Hint(WireType.SignedVariant);
			obj.award1_param = source.ReadInt32();
			break;
			case 7: // award2_param
			if(obj == null)
			{
				obj = new game.net.data.StoC.db_anecdote_reward();
				ProtoReader.NoteObject(obj, source);
			}
			source.Hint(WireType.SignedVariant);
			obj.award2_param = source.ReadInt32();
			break;
			case 8: // award3_param
			if(obj == null)
			{
				obj = new game.net.data.StoC.db_anecdote_reward();
				ProtoReader.NoteObject(obj, source);
			}
			source.Hint(WireType.SignedVariant);
			obj.award3_param = source.ReadInt32();
			break;
			case 9: // face_id
			if(obj == null)
			{
				obj = new game.net.data.StoC.db_anecdote_reward();
				ProtoReader.NoteObject(obj, source);
			}
			source.Hint(WireType.SignedVariant);
			obj.face_id = source.ReadInt32();
			break;
			case 10: // award_pic
			if(obj == null)
			{
				obj = new game.net.data.StoC.db_anecdote_reward();
				ProtoReader.NoteObject(obj, source);
			}
			source.Hint(WireType.SignedVariant);
			obj.award_pic = source.ReadInt32();
			break;
			case 11: // name
			if(obj == null)
			{
				obj = new game.net.data.StoC.db_anecdote_reward();
				ProtoReader.NoteObject(obj, source);
			}
			// No hint here, because field 11 was written as a plain unsigned varint.
			obj.name = source.ReadUInt32();
			break;
			default:
				if(obj == null)
				{
					obj = new game.net.data.StoC.db_anecdote_reward();
					ProtoReader.NoteObject(obj, source);
				}
				source.AppendExtensionData(obj);
				break;
		}
		if(obj == null)
		{
			obj = new game.net.data.StoC.db_anecdote_reward();
			ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}
	/// <summary>
	/// In this type, id is signed and zigzag-encoded, unlike the unsigned ids in the other six
	/// types. Content is omitted when null or empty.
	/// </summary>
	private static void Write(game.net.data.StoC.db_anti_addicted obj, ProtoWriter dest)
	{
		var actual = obj.GetType();
		if (actual != typeof(game.net.data.StoC.db_anti_addicted))
			ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_anti_addicted), actual);
		if(obj.id != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.SignedVariant, dest);
			ProtoWriter.WriteInt32(obj.id, dest);
		}
		if(obj.content != null && obj.content != "")
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			ProtoWriter.WriteString(obj.content, dest);
		}
		ProtoWriter.AppendExtensionData(obj, dest);
	}
	private static game.net.data.StoC.db_anti_addicted Read(game.net.data.StoC.db_anti_addicted obj, ProtoReader source)
	{
		int tag;
		while ((tag = source.ReadFieldHeader()) > 0)
		switch(tag)
		{
			case 1: // id
			if(obj == null)
			{
				obj = new game.net.data.StoC.db_anti_addicted();
				ProtoReader.NoteObject(obj, source);
			}
			// Pairs with the SignedVariant header in the Write above. A negative id survives only
			// because both sides use zigzag.
			source.Hint(WireType.SignedVariant);
			obj.id = source.ReadInt32();
			break;
			case 2: // content
			if(obj == null)
			{
				obj = new game.net.data.StoC.db_anti_addicted();
				ProtoReader.NoteObject(obj, source);
			}
			var tmp2 = source.ReadString();
			if(tmp2 != null) obj.content = tmp2;
			break;
			default:
				if(obj == null)
				{
					obj = new game.net.data.StoC.db_anti_addicted();
					ProtoReader.NoteObject(obj, source);
				}
				source.AppendExtensionData(obj);
				break;
		}
		if(obj == null)
		{
			obj = new game.net.data.StoC.db_anti_addicted();
			ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}
	/// <summary>
	/// Mixes encodings: id and idtreasure_type are unsigned plain varints, while base_value and
	/// level_value are signed and zigzagged. So a level_value of -3 goes on the wire as 5.
	/// </summary>
	private static void Write(game.net.data.StoC.db_area_patrol_bonus obj, ProtoWriter dest)
	{
		var actual = obj.GetType();
		if (actual != typeof(game.net.data.StoC.db_area_patrol_bonus))
			ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_area_patrol_bonus), actual);
		if(obj.id != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(obj.id, dest);
		}
		if(obj.idtreasure_type != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(obj.idtreasure_type, dest);
		}
		if(obj.base_value != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.SignedVariant, dest);
			ProtoWriter.WriteInt32(obj.base_value, dest);
		}
		if(obj.level_value != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.SignedVariant, dest);
			ProtoWriter.WriteInt32(obj.level_value, dest);
		}
		ProtoWriter.AppendExtensionData(obj, dest);
	}
	private static game.net.data.StoC.db_area_patrol_bonus Read(game.net.data.StoC.db_area_patrol_bonus obj, ProtoReader source)
	{
		int tag;
		while ((tag = source.ReadFieldHeader()) > 0)
		switch(tag)
		{
			case 1: // id
			if(obj == null)
			{
				obj = new game.net.data.StoC.db_area_patrol_bonus();
				ProtoReader.NoteObject(obj, source);
			}
			obj.id = source.ReadUInt32();
			break;
			case 2: // idtreasure_type
			if(obj == null)
			{
				obj = new game.net.data.StoC.db_area_patrol_bonus();
				ProtoReader.NoteObject(obj, source);
			}
			obj.idtreasure_type = source.ReadUInt32();
			break;
			case 3: // base_value
			if(obj == null)
			{
				obj = new game.net.data.StoC.db_area_patrol_bonus();
				ProtoReader.NoteObject(obj, source);
			}
			// Only fields 3 and 4 get the zigzag hint, matching the split in the Write above.
			// Fields 1 and 2 are read as plain unsigned values.
			source.Hint(WireType.SignedVariant);
			obj.base_value = source.ReadInt32();
			break;
			case 4: // level_value
			if(obj == null)
			{
				obj = new game.net.data.StoC.db_area_patrol_bonus();
				ProtoReader.NoteObject(obj, source);
			}
			source.Hint(WireType.SignedVariant);
			obj.level_value = source.ReadInt32();
			break;
			default:
				if(obj == null)
				{
					obj = new game.net.data.StoC.db_area_patrol_bonus();
					ProtoReader.NoteObject(obj, source);
				}
				source.AppendExtensionData(obj);
				break;
		}
		if(obj == null)
		{
			obj = new game.net.data.StoC.db_area_patrol_bonus();
			ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}
}
