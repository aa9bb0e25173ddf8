/*
 * Serializes campaign-related server-to-client records in the protocol buffers wire format, as
 * static Write and Read methods on a protobuf-net TypeModel partial class. Each Write rejects
 * subclasses and then emits every member that is not zero, false, null or empty, in ascending
 * field-number order. It ends by replaying any unrecognized fields kept from an earlier read. Each
 * Read walks field headers until none remain. It creates its target lazily on the first field,
 * assigns known fields by number and keeps the rest as extension data. The signed-variant hint on
 * a read must match the wire type chosen on the write for the same field, or negative numbers
 * decode wrongly.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
#pragma warning disable CS1591, CS0612, CS3021, CS8981, IDE1006

public sealed partial class DBTSerializer1 : TypeModel
{

	/// <summary>
	/// value must be non-null, since value.GetType() is called before anything is written.
	/// </summary>
	private static void Write(game.net.data.StoC.db_campaign_troop_army value, ProtoWriter dest)
	{
		// Compares exact runtime types, so a subclass instance throws instead of being written
		// with only the base members.
		if ((object)value.GetType() != (object)typeof(game.net.data.StoC.db_campaign_troop_army)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_campaign_troop_army), value.GetType());
		// id is a signed int written as SignedVariant, which is zigzag: -3 becomes 5 and takes one
		// byte, where a plain varint of a negative int would take ten. Zero is skipped entirely,
		// so a reader sees no field 1 and keeps its own value.
		int i1 = value.id;
		if (i1 != default(int))
		{
			ProtoWriter.WriteFieldHeader(1, WireType.SignedVariant, dest);
			ProtoWriter.WriteInt32((int)i1, dest);
		}
		// Unsigned members use plain varints. For example, 300 goes out as the bytes 0xAC 0x02,
		// after the tag byte 16, which is field 2 shifted left three bits with wire type 0.
		uint i2 = value.idcampaign;
		if (i2 != default(uint))
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(i2, dest);
		}
		uint i3 = value.idtroop;
		if (i3 != default(uint))
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(i3, dest);
		}
		uint i4 = value.location;
		if (i4 != default(uint))
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(i4, dest);
		}
		uint i5 = value.idarmy;
		if (i5 != default(uint))
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(i5, dest);
		}
		// A boolean is written only when true, as the single byte 1; false leaves the field off
		// the wire entirely.
		bool b6 = value.captain;
		if (b6 != default(bool))
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(b6, dest);
		}
		bool b7 = value.location_random;
		if (b7 != default(bool))
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(b7, dest);
		}
		bool b8 = value.army_random;
		if (b8 != default(bool))
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(b8, dest);
		}
		// Null and empty strings are both omitted. After a round trip, an empty army_name
		// therefore reads back as whatever the target object already held, not necessarily an
		// empty string.
		string s9 = value.army_name;
		if (s9 != null && s9 != "")
		{
			ProtoWriter.WriteFieldHeader(9, WireType.String, dest);
			ProtoWriter.WriteString(s9, dest);
		}
		string s10 = value.army_categorys;
		if (s10 != null && s10 != "")
		{
			ProtoWriter.WriteFieldHeader(10, WireType.String, dest);
			ProtoWriter.WriteString(s10, dest);
		}
		uint i11 = value.color;
		if (i11 != default(uint))
		{
			ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(i11, dest);
		}
		bool b12 = value.boss;
		if (b12 != default(bool))
		{
			ProtoWriter.WriteFieldHeader(12, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(b12, dest);
		}
		uint i13 = value.idname;
		if (i13 != default(uint))
		{
			ProtoWriter.WriteFieldHeader(13, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(i13, dest);
		}
		// Re-emits fields this type does not know, which Read captured through its default case.
		// This lets fields from a wider schema survive a read-then-write cycle, and they always
		// follow the known fields.
		ProtoWriter.AppendExtensionData(value, dest);
	}

	/// <summary>
	/// value may be null or an existing instance to merge into; any field absent from the stream
	/// keeps that instance's current value.
	/// </summary>
	private static game.net.data.StoC.db_campaign_troop_army Read(game.net.data.StoC.db_campaign_troop_army value, ProtoReader source)
	{
		int fieldNumber;
		// ReadFieldHeader returns 0 at the end of the current message, which ends the loop. Fields
		// may arrive in any order, and a repeated field number overwrites the earlier value.
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
				case 1:
					// The object is created only when the first field arrives. NoteObject
					// registers it with the reader immediately, before its members are filled, so
					// reference-tracked data pointing back to it can resolve.
					if (value == null) { value = new game.net.data.StoC.db_campaign_troop_army(); ProtoReader.NoteObject(value, source); }
					// Tells the reader that this varint is zigzag-encoded, matching the
					// SignedVariant used in Write. Without the hint, a written -3 would come back
					// as 5.
					source.Hint(WireType.SignedVariant);
					value.id = source.ReadInt32();
					break;
				case 2:
					if (value == null) { value = new game.net.data.StoC.db_campaign_troop_army(); ProtoReader.NoteObject(value, source); }
					// No hint here, because Write sends idcampaign as a plain unsigned varint.
					value.idcampaign = source.ReadUInt32();
					break;
				case 3:
					if (value == null) { value = new game.net.data.StoC.db_campaign_troop_army(); ProtoReader.NoteObject(value, source); }
					value.idtroop = source.ReadUInt32();
					break;
				case 4:
					if (value == null) { value = new game.net.data.StoC.db_campaign_troop_army(); ProtoReader.NoteObject(value, source); }
					value.location = source.ReadUInt32();
					break;
				case 5:
					if (value == null) { value = new game.net.data.StoC.db_campaign_troop_army(); ProtoReader.NoteObject(value, source); }
					value.idarmy = source.ReadUInt32();
					break;
				case 6:
					if (value == null) { value = new game.net.data.StoC.db_campaign_troop_army(); ProtoReader.NoteObject(value, source); }
					value.captain = source.ReadBoolean();
					break;
				case 7:
					if (value == null) { value = new game.net.data.StoC.db_campaign_troop_army(); ProtoReader.NoteObject(value, source); }
					value.location_random = source.ReadBoolean();
					break;
				case 8:
					if (value == null) { value = new game.net.data.StoC.db_campaign_troop_army(); ProtoReader.NoteObject(value, source); }
					value.army_random = source.ReadBoolean();
					break;
				case 9:
					if (value == null) { value = new game.net.data.StoC.db_campaign_troop_army(); ProtoReader.NoteObject(value, source); }
					string s9 = source.ReadString();
					// A null result leaves the existing army_name in place instead of clearing it.
					if(s9 != null) value.army_name = s9;
					break;
				case 10:
					if (value == null) { value = new game.net.data.StoC.db_campaign_troop_army(); ProtoReader.NoteObject(value, source); }
					string s10 = source.ReadString();
					if(s10 != null) value.army_categorys = s10;
					break;
				case 11:
					if (value == null) { value = new game.net.data.StoC.db_campaign_troop_army(); ProtoReader.NoteObject(value, source); }
					value.color = source.ReadUInt32();
					break;
				case 12:
					if (value == null) { value = new game.net.data.StoC.db_campaign_troop_army(); ProtoReader.NoteObject(value, source); }
					value.boss = source.ReadBoolean();
					break;
				case 13:
					if (value == null) { value = new game.net.data.StoC.db_campaign_troop_army(); ProtoReader.NoteObject(value, source); }
					value.idname = source.ReadUInt32();
					break;
				default:
					// Unknown field numbers are not discarded but stored on the object, which is
					// what Write appends again at its end.
					if (value == null) { value = new game.net.data.StoC.db_campaign_troop_army(); ProtoReader.NoteObject(value, source); }
					source.AppendExtensionData(value);
					break;
			}
		}
		// A message with no fields at all still yields a fresh, registered instance, so the method
		// never returns null.
		if (value == null) { value = new game.net.data.StoC.db_campaign_troop_army(); ProtoReader.NoteObject(value, source); }
		return value;
	}

	/// <summary>
	/// Condition records follow the same pattern. Here id is unsigned, unlike in the army and drop
	/// records, so it travels as a plain varint.
	/// </summary>
	private static void Write(game.net.data.StoC.db_campaign_troop_condition value, ProtoWriter dest)
	{
		if ((object)value.GetType() != (object)typeof(game.net.data.StoC.db_campaign_troop_condition)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_campaign_troop_condition), value.GetType());
		uint i1 = value.id;
		if (i1 != default(uint))
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(i1, dest);
		}
		uint i2 = value.idcampaign;
		if (i2 != default(uint))
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(i2, dest);
		}
		uint i3 = value.idtroop;
		if (i3 != default(uint))
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(i3, dest);
		}
		uint i4 = value.condition_type;
		if (i4 != default(uint))
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(i4, dest);
		}
		// param0 and param1 are signed and zigzag-encoded, so small negatives stay short: -1 is
		// sent as 1 and 1 as 2.
		int i5 = value.param0;
		if (i5 != default(int))
		{
			ProtoWriter.WriteFieldHeader(5, WireType.SignedVariant, dest);
			ProtoWriter.WriteInt32((int)i5, dest);
		}
		int i6 = value.param1;
		if (i6 != default(int))
		{
			ProtoWriter.WriteFieldHeader(6, WireType.SignedVariant, dest);
			ProtoWriter.WriteInt32((int)i6, dest);
		}
		// Unknown fields captured on read go out after field 6.
		ProtoWriter.AppendExtensionData(value, dest);
	}

	private static game.net.data.StoC.db_campaign_troop_condition Read(game.net.data.StoC.db_campaign_troop_condition value, ProtoReader source)
	{
		int fieldNumber;
		// The loop ends when ReadFieldHeader reports no further field.
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
				case 1:
					if (value == null) { value = new game.net.data.StoC.db_campaign_troop_condition(); ProtoReader.NoteObject(value, source); }
					value.id = source.ReadUInt32();
					break;
				case 2:
					if (value == null) { value = new game.net.data.StoC.db_campaign_troop_condition(); ProtoReader.NoteObject(value, source); }
					value.idcampaign = source.ReadUInt32();
					break;
				case 3:
					if (value == null) { value = new game.net.data.StoC.db_campaign_troop_condition(); ProtoReader.NoteObject(value, source); }
					value.idtroop = source.ReadUInt32();
					break;
				case 4:
					if (value == null) { value = new game.net.data.StoC.db_campaign_troop_condition(); ProtoReader.NoteObject(value, source); }
					// condition_type is read as an unsigned varint with no hint, mirroring Write.
					value.condition_type = source.ReadUInt32();
					break;
				case 5:
					if (value == null) { value = new game.net.data.StoC.db_campaign_troop_condition(); ProtoReader.NoteObject(value, source); }
					// Each signed field needs its own Hint immediately before ReadInt32; the
					// unsigned cases above have none because Write used plain varints for them.
					source.Hint(WireType.SignedVariant);
					value.param0 = source.ReadInt32();
					break;
				case 6:
					if (value == null) { value = new game.net.data.StoC.db_campaign_troop_condition(); ProtoReader.NoteObject(value, source); }
					source.Hint(WireType.SignedVariant);
					value.param1 = source.ReadInt32();
					break;
				default:
					if (value == null) { value = new game.net.data.StoC.db_campaign_troop_condition(); ProtoReader.NoteObject(value, source); }
					// Unrecognized fields are kept for later re-emission rather than skipped.
					source.AppendExtensionData(value);
					break;
			}
		}
		// An empty input still produces a non-null, registered instance.
		if (value == null) { value = new game.net.data.StoC.db_campaign_troop_condition(); ProtoReader.NoteObject(value, source); }
		return value;
	}

	/// <summary>
	/// Drop records mix signed values (id, param0, param1, ratio) with unsigned references, four
	/// flags and a string. Each signed field must keep its SignedVariant pairing between this
	/// method and the matching Read.
	/// </summary>
	private static void Write(game.net.data.StoC.db_campaign_troop_drop value, ProtoWriter dest)
	{
		if ((object)value.GetType() != (object)typeof(game.net.data.StoC.db_campaign_troop_drop)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_campaign_troop_drop), value.GetType());
		int i1 = value.id;
		if (i1 != default(int))
		{
			ProtoWriter.WriteFieldHeader(1, WireType.SignedVariant, dest);
			ProtoWriter.WriteInt32((int)i1, dest);
		}
		uint i2 = value.idcampaign;
		if (i2 != default(uint))
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(i2, dest);
		}
		uint i3 = value.idtroop;
		if (i3 != default(uint))
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(i3, dest);
		}
		uint i4 = value.idtreasure_type;
		if (i4 != default(uint))
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(i4, dest);
		}
		int i5 = value.param0;
		if (i5 != default(int))
		{
			ProtoWriter.WriteFieldHeader(5, WireType.SignedVariant, dest);
			ProtoWriter.WriteInt32((int)i5, dest);
		}
		int i6 = value.param1;
		if (i6 != default(int))
		{
			ProtoWriter.WriteFieldHeader(6, WireType.SignedVariant, dest);
			ProtoWriter.WriteInt32((int)i6, dest);
		}
		// ratio is zigzag-encoded like the other signed members; a ratio of 0 is not written at
		// all.
		int i7 = value.ratio;
		if (i7 != default(int))
		{
			ProtoWriter.WriteFieldHeader(7, WireType.SignedVariant, dest);
			ProtoWriter.WriteInt32((int)i7, dest);
		}
		bool b8 = value.reserve;
		if (b8 != default(bool))
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(b8, dest);
		}
		bool b9 = value.certain;
		if (b9 != default(bool))
		{
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(b9, dest);
		}
		bool b10 = value.research;
		if (b10 != default(bool))
		{
			ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(b10, dest);
		}
		bool b11 = value.show;
		if (b11 != default(bool))
		{
			ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(b11, dest);
		}
		// data is skipped when null or empty. Otherwise it is written length-delimited under the
		// tag byte 98, which is 12 shifted left three bits plus wire type 2.
		string s12 = value.data;
		if (s12 != null && s12 != "")
		{
			ProtoWriter.WriteFieldHeader(12, WireType.String, dest);
			ProtoWriter.WriteString(s12, dest);
		}
		// star_level, field 13, is the highest field number here, so its tag byte is 104 with wire
		// type 0.
		uint i13 = value.star_level;
		if (i13 != default(uint))
		{
			ProtoWriter.WriteFieldHeader(13, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(i13, dest);
		}
		ProtoWriter.AppendExtensionData(value, dest);
	}

	private static game.net.data.StoC.db_campaign_troop_drop Read(game.net.data.StoC.db_campaign_troop_drop value, ProtoReader source)
	{
		int fieldNumber;
		// Fields are consumed until ReadFieldHeader returns 0.
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
				case 1:
					if (value == null) { value = new game.net.data.StoC.db_campaign_troop_drop(); ProtoReader.NoteObject(value, source); }
					// This hint pairs with the SignedVariant header written for id, so negative
					// ids decode correctly.
					source.Hint(WireType.SignedVariant);
					value.id = source.ReadInt32();
					break;
				case 2:
					if (value == null) { value = new game.net.data.StoC.db_campaign_troop_drop(); ProtoReader.NoteObject(value, source); }
					value.idcampaign = source.ReadUInt32();
					break;
				case 3:
					if (value == null) { value = new game.net.data.StoC.db_campaign_troop_drop(); ProtoReader.NoteObject(value, source); }
					value.idtroop = source.ReadUInt32();
					break;
				case 4:
					if (value == null) { value = new game.net.data.StoC.db_campaign_troop_drop(); ProtoReader.NoteObject(value, source); }
					value.idtreasure_type = source.ReadUInt32();
					break;
				case 5:
					if (value == null) { value = new game.net.data.StoC.db_campaign_troop_drop(); ProtoReader.NoteObject(value, source); }
					source.Hint(WireType.SignedVariant);
					value.param0 = source.ReadInt32();
					break;
				case 6:
					if (value == null) { value = new game.net.data.StoC.db_campaign_troop_drop(); ProtoReader.NoteObject(value, source); }
					source.Hint(WireType.SignedVariant);
					value.param1 = source.ReadInt32();
					break;
				case 7:
					if (value == null) { value = new game.net.data.StoC.db_campaign_troop_drop(); ProtoReader.NoteObject(value, source); }
					// ratio needs the same zigzag hint; dropping it would turn a written -2 into
					// 3.
					source.Hint(WireType.SignedVariant);
					value.ratio = source.ReadInt32();
					break;
				case 8:
					if (value == null) { value = new game.net.data.StoC.db_campaign_troop_drop(); ProtoReader.NoteObject(value, source); }
					value.reserve = source.ReadBoolean();
					break;
				case 9:
					if (value == null) { value = new game.net.data.StoC.db_campaign_troop_drop(); ProtoReader.NoteObject(value, source); }
					value.certain = source.ReadBoolean();
					break;
				case 10:
					if (value == null) { value = new game.net.data.StoC.db_campaign_troop_drop(); ProtoReader.NoteObject(value, source); }
					value.research = source.ReadBoolean();
					break;
				case 11:
					if (value == null) { value = new game.net.data.StoC.db_campaign_troop_drop(); ProtoReader.NoteObject(value, source); }
					value.show = source.ReadBoolean();
					break;
				case 12:
					if (value == null) { value = new game.net.data.StoC.db_campaign_troop_drop(); ProtoReader.NoteObject(value, source); }
					string s12 = source.ReadString();
					// A null string leaves data unchanged rather than overwriting it.
					if(s12 != null) value.data = s12;
					break;
				case 13:
					if (value == null) { value = new game.net.data.StoC.db_campaign_troop_drop(); ProtoReader.NoteObject(value, source); }
					value.star_level = source.ReadUInt32();
					break;
				default:
					if (value == null) { value = new game.net.data.StoC.db_campaign_troop_drop(); ProtoReader.NoteObject(value, source); }
					// Fields outside 1 to 13 are stored as extension data on the object.
					source.AppendExtensionData(value);
					break;
			}
		}
		// Guarantees a non-null, registered result even when the message was empty.
		if (value == null) { value = new game.net.data.StoC.db_campaign_troop_drop(); ProtoReader.NoteObject(value, source); }
		return value;
	}

	/// <summary>
	/// Rank records carry only an unsigned id and a name, under field numbers 1 and 2.
	/// </summary>
	private static void Write(game.net.data.StoC.db_campaign_troop_rank value, ProtoWriter dest)
	{
		if ((object)value.GetType() != (object)typeof(game.net.data.StoC.db_campaign_troop_rank)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_campaign_troop_rank), value.GetType());
		uint i1 = value.id;
		if (i1 != default(uint))
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(i1, dest);
		}
		// The name is omitted when null or empty, so the reader keeps its own value for it.
		string s2 = value.name;
		if (s2 != null && s2 != "")
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			ProtoWriter.WriteString(s2, dest);
		}
		// Unknown fields from an earlier read are appended after the name.
		ProtoWriter.AppendExtensionData(value, dest);
	}

	private static game.net.data.StoC.db_campaign_troop_rank Read(game.net.data.StoC.db_campaign_troop_rank value, ProtoReader source)
	{
		int fieldNumber;
		// The loop ends when no further field header is found.
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
				case 1:
					if (value == null) { value = new game.net.data.StoC.db_campaign_troop_rank(); ProtoReader.NoteObject(value, source); }
					value.id = source.ReadUInt32();
					break;
				case 2:
					if (value == null) { value = new game.net.data.StoC.db_campaign_troop_rank(); ProtoReader.NoteObject(value, source); }
					string s2 = source.ReadString();
					// A null read keeps any name already on the object.
					if(s2 != null) value.name = s2;
					break;
				default:
					if (value == null) { value = new game.net.data.StoC.db_campaign_troop_rank(); ProtoReader.NoteObject(value, source); }
					// Field numbers other than 1 and 2 are preserved as extension data.
					source.AppendExtensionData(value);
					break;
			}
		}
		// An empty message still returns a new, registered instance.
		if (value == null) { value = new game.net.data.StoC.db_campaign_troop_rank(); ProtoReader.NoteObject(value, source); }
		return value;
	}

	/// <summary>
	/// Writes campaign type records: one unsigned id, four flags and two strings, each left out
	/// when zero, false, null or empty.
	/// </summary>
	private static void Write(game.net.data.StoC.db_campaign_type value, ProtoWriter dest)
	{
		// Exact-type check as in the other writers; a subclass instance throws before any bytes
		// are written.
		if ((object)value.GetType() != (object)typeof(game.net.data.StoC.db_campaign_type)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_campaign_type), value.GetType());
		uint i1 = value.id;
		if (i1 != default(uint))
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(i1, dest);
		}
		// Each flag costs two bytes when true (tag and value 1) and nothing when false.
		bool b2 = value.anecdote;
		if (b2 != default(bool))
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(b2, dest);
		}
		bool b3 = value.copy;
		if (b3 != default(bool))
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(b3, dest);
		}
		bool b4 = value.chapter;
		if (b4 != default(bool))
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(b4, dest);
		}
		bool b5 = value.fairy;
		if (b5 != default(bool))
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(b5, dest);
		}
		// Field 6 starts with the tag byte 50, which is 6 shifted left three bits plus wire type
		// 2. It is followed by the UTF-8 byte length and then the bytes.
		string s6 = value.name;
		if (s6 != null && s6 != "")
		{
			ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
			ProtoWriter.WriteString(s6, dest);
		}
		// desc follows the same null-or-empty rule as name.
		string s7 = value.desc;
		if (s7 != null && s7 != "")
		{
			ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
			ProtoWriter.WriteString(s7, dest);
		}
		// Extension data always follows field 7, whatever the numbers of the unknown fields.
		ProtoWriter.AppendExtensionData(value, dest);
	}
}
