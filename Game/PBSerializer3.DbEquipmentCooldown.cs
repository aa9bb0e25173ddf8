/*
 * Converts four message types to and from the protobuf wire format, with one static Write and one
 * Read per type (db_character_activity has only a Write here). Each Write first rejects any object
 * whose runtime type is not exactly the declared type. It then emits each field as a header (field
 * number plus wire type) followed by the value, in ascending field-number order, and finishes with
 * any extension data stored on the object. Each Read loops over field headers until the reader
 * reports none. It creates the target object only when it first needs it, routes unknown field
 * numbers into the object's extension store, and never returns null. Unsigned and boolean fields
 * use plain varints. Signed int fields use SignedVariant, so negative numbers stay short on the
 * wire.
 */
using P = ProtoBuf;
using PR = ProtoBuf.ProtoReader;
using PW = ProtoBuf.ProtoWriter;

public sealed partial class PBSerializer3 : global::ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Serializes SCGeneralOutSquad into four varint fields. Unlike every other type here, its
	/// first two fields are written unconditionally.
	/// </summary>
	static void Write(global::game.net.data.StoC.SCPlayerInfo_0x10.SCGeneralOutSquad a, P.ProtoWriter b)
	{
		// A subclass instance would be written with only the base fields and could not be rebuilt
		// as the same type, so any mismatch is passed to ThrowUnexpectedSubtype before anything is
		// written.
		if (a.GetType() != typeof(global::game.net.data.StoC.SCPlayerInfo_0x10.SCGeneralOutSquad))
			ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCPlayerInfo_0x10.SCGeneralOutSquad), a.GetType());
		{
			// id (field 1) and level (field 2) are emitted even when zero: a zero id still costs
			// two bytes, header 0x08 and value 0x00, so the reader sees it explicitly.
			uint c = a.id;
			PW.WriteFieldHeader(1, P.WireType.Variant, b);
			PW.WriteUInt32(c, b);
		}
		{
			uint c = a.level;
			PW.WriteFieldHeader(2, P.WireType.Variant, b);
			PW.WriteUInt32(c, b);
		}
		{
			uint c = a.upgrade_lv;
			// upgrade_lv and upgrade_exp are skipped when zero. A reader given an existing object
			// then keeps that object's old value instead of resetting it to 0.
			if (c != 0U)
			{
				PW.WriteFieldHeader(3, P.WireType.Variant, b);
				PW.WriteUInt32(c, b);
			}
		}
		{
			uint c = a.upgrade_exp;
			if (c != 0U)
			{
				PW.WriteFieldHeader(4, P.WireType.Variant, b);
				PW.WriteUInt32(c, b);
			}
		}
		// Writes back any unknown fields the object captured during an earlier Read, so a
		// read-then-write round trip keeps data this code has no field for.
		PW.AppendExtensionData(a, b);
	}
	/// <summary>
	/// Fills a if it is non-null, otherwise builds a new instance. Because fields are assigned only
	/// as they appear, passing an existing object merges the stream into it, and absent fields
	/// retain their previous values.
	/// </summary>
	static global::game.net.data.StoC.SCPlayerInfo_0x10.SCGeneralOutSquad Read(global::game.net.data.StoC.SCPlayerInfo_0x10.SCGeneralOutSquad a, P.ProtoReader b)
	{
		int c;
		// ReadFieldHeader yields the next field number, or 0 once the message ends, which stops
		// the loop.
		while ((c = b.ReadFieldHeader()) > 0)
			switch (c)
			{
				case 1:
					// The object is created and registered with the reader via NoteObject the
					// first time any field arrives. Every case repeats this guard because any
					// field number may come first.
					if (a == null) { a = new global::game.net.data.StoC.SCPlayerInfo_0x10.SCGeneralOutSquad(); PR.NoteObject(a, b); }
					a.id = b.ReadUInt32();
					break;
				case 2:
					if (a == null) { a = new global::game.net.data.StoC.SCPlayerInfo_0x10.SCGeneralOutSquad(); PR.NoteObject(a, b); }
					a.level = b.ReadUInt32();
					break;
				case 3:
					if (a == null) { a = new global::game.net.data.StoC.SCPlayerInfo_0x10.SCGeneralOutSquad(); PR.NoteObject(a, b); }
					a.upgrade_lv = b.ReadUInt32();
					break;
				case 4:
					if (a == null) { a = new global::game.net.data.StoC.SCPlayerInfo_0x10.SCGeneralOutSquad(); PR.NoteObject(a, b); }
					a.upgrade_exp = b.ReadUInt32();
					break;
				default:
					if (a == null) { a = new global::game.net.data.StoC.SCPlayerInfo_0x10.SCGeneralOutSquad(); PR.NoteObject(a, b); }
					// Unrecognised field numbers are not dropped: the raw field is copied into the
					// object's extension data, which the matching Write later re-emits.
					b.AppendExtensionData(a);
					break;
			}
		// Covers an empty message or an empty stream. The result is then a fresh default instance,
		// never null.
		if (a == null) { a = new global::game.net.data.StoC.SCPlayerInfo_0x10.SCGeneralOutSquad(); PR.NoteObject(a, b); }
		return a;
	}
	/// <summary>
	/// Serializes db_character_equipment's 33 fields in order. Every field is omitted when it holds
	/// its default: zero for numbers, false for isnew.
	/// </summary>
	static void Write(global::game.net.data.StoC.db_character_equipment a, P.ProtoWriter b)
	{
		if (a.GetType() != typeof(global::game.net.data.StoC.db_character_equipment))
			ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.db_character_equipment), a.GetType());
		{
			// Skipping zeros means an all-default equipment record produces only its extension
			// data, possibly zero bytes, and Read restores it as a default instance.
			uint c = a.id;
			if (c != 0U)
			{
				PW.WriteFieldHeader(1, P.WireType.Variant, b);
				PW.WriteUInt32(c, b);
			}
		}
		{
			uint c = a.idequipment_main;
			if (c != 0U)
			{
				PW.WriteFieldHeader(2, P.WireType.Variant, b);
				PW.WriteUInt32(c, b);
			}
		}
		{
			uint c = a.idequipment_acc1;
			if (c != 0U)
			{
				PW.WriteFieldHeader(3, P.WireType.Variant, b);
				PW.WriteUInt32(c, b);
			}
		}
		{
			uint c = a.idequipment_acc2;
			if (c != 0U)
			{
				PW.WriteFieldHeader(4, P.WireType.Variant, b);
				PW.WriteUInt32(c, b);
			}
		}
		{
			// isnew is written only when true, as the varint 1. A false value relies on the
			// reader's default.
			bool c = a.isnew;
			if (c)
			{
				PW.WriteFieldHeader(5, P.WireType.Variant, b);
				PW.WriteBoolean(c, b);
			}
		}
		{
			uint c = a.enchant_level;
			if (c != 0U)
			{
				PW.WriteFieldHeader(6, P.WireType.Variant, b);
				PW.WriteUInt32(c, b);
			}
		}
		{
			uint c = a.idgeneral_template;
			if (c != 0U)
			{
				PW.WriteFieldHeader(7, P.WireType.Variant, b);
				PW.WriteUInt32(c, b);
			}
		}
		{
			// Signed fields 8 to 24 use SignedVariant, a zigzag varint: exp = -1 encodes as 1 and
			// exp = 1 as 2. A negative value therefore takes one byte instead of the ten a plain
			// varint would need.
			int c = a.exp;
			if (c != 0)
			{
				PW.WriteFieldHeader(8, P.WireType.SignedVariant, b);
				PW.WriteInt32(c, b);
			}
		}
		{
			int c = a.rank;
			if (c != 0)
			{
				PW.WriteFieldHeader(9, P.WireType.SignedVariant, b);
				PW.WriteInt32(c, b);
			}
		}
		{
			int c = a.param1_rank;
			if (c != 0)
			{
				PW.WriteFieldHeader(10, P.WireType.SignedVariant, b);
				PW.WriteInt32(c, b);
			}
		}
		{
			int c = a.param1_level;
			if (c != 0)
			{
				PW.WriteFieldHeader(11, P.WireType.SignedVariant, b);
				PW.WriteInt32(c, b);
			}
		}
		{
			int c = a.param1_temp;
			if (c != 0)
			{
				PW.WriteFieldHeader(12, P.WireType.SignedVariant, b);
				PW.WriteInt32(c, b);
			}
		}
		{
			int c = a.param2_rank;
			if (c != 0)
			{
				PW.WriteFieldHeader(13, P.WireType.SignedVariant, b);
				PW.WriteInt32(c, b);
			}
		}
		{
			int c = a.param2_level;
			if (c != 0)
			{
				PW.WriteFieldHeader(14, P.WireType.SignedVariant, b);
				PW.WriteInt32(c, b);
			}
		}
		{
			int c = a.param2_temp;
			if (c != 0)
			{
				PW.WriteFieldHeader(15, P.WireType.SignedVariant, b);
				PW.WriteInt32(c, b);
			}
		}
		{
			int c = a.param3_rank;
			if (c != 0)
			{
				PW.WriteFieldHeader(16, P.WireType.SignedVariant, b);
				PW.WriteInt32(c, b);
			}
		}
		{
			int c = a.param3_level;
			if (c != 0)
			{
				PW.WriteFieldHeader(17, P.WireType.SignedVariant, b);
				PW.WriteInt32(c, b);
			}
		}
		{
			int c = a.param3_temp;
			if (c != 0)
			{
				PW.WriteFieldHeader(18, P.WireType.SignedVariant, b);
				PW.WriteInt32(c, b);
			}
		}
		{
			int c = a.param1_type;
			if (c != 0)
			{
				PW.WriteFieldHeader(19, P.WireType.SignedVariant, b);
				PW.WriteInt32(c, b);
			}
		}
		{
			int c = a.param2_type;
			if (c != 0)
			{
				PW.WriteFieldHeader(20, P.WireType.SignedVariant, b);
				PW.WriteInt32(c, b);
			}
		}
		{
			int c = a.param3_type;
			if (c != 0)
			{
				PW.WriteFieldHeader(21, P.WireType.SignedVariant, b);
				PW.WriteInt32(c, b);
			}
		}
		{
			int c = a.param1_type_temp;
			if (c != 0)
			{
				PW.WriteFieldHeader(22, P.WireType.SignedVariant, b);
				PW.WriteInt32(c, b);
			}
		}
		{
			int c = a.param2_type_temp;
			if (c != 0)
			{
				PW.WriteFieldHeader(23, P.WireType.SignedVariant, b);
				PW.WriteInt32(c, b);
			}
		}
		{
			int c = a.param3_type_temp;
			if (c != 0)
			{
				PW.WriteFieldHeader(24, P.WireType.SignedVariant, b);
				PW.WriteInt32(c, b);
			}
		}
		{
			// The header is (field << 3) | wire type as a varint. Fields up to 15 fit one header
			// byte (15 << 3 = 120), while from field 16 on (128) the header takes two bytes.
			uint c = a.slot_num;
			if (c != 0U)
			{
				PW.WriteFieldHeader(25, P.WireType.Variant, b);
				PW.WriteUInt32(c, b);
			}
		}
		{
			uint c = a.slot1;
			if (c != 0U)
			{
				PW.WriteFieldHeader(26, P.WireType.Variant, b);
				PW.WriteUInt32(c, b);
			}
		}
		{
			uint c = a.slot2;
			if (c != 0U)
			{
				PW.WriteFieldHeader(27, P.WireType.Variant, b);
				PW.WriteUInt32(c, b);
			}
		}
		{
			uint c = a.slot3;
			if (c != 0U)
			{
				PW.WriteFieldHeader(28, P.WireType.Variant, b);
				PW.WriteUInt32(c, b);
			}
		}
		{
			uint c = a.slot4;
			if (c != 0U)
			{
				PW.WriteFieldHeader(29, P.WireType.Variant, b);
				PW.WriteUInt32(c, b);
			}
		}
		{
			uint c = a.slot5;
			if (c != 0U)
			{
				PW.WriteFieldHeader(30, P.WireType.Variant, b);
				PW.WriteUInt32(c, b);
			}
		}
		{
			uint c = a.slot6;
			if (c != 0U)
			{
				PW.WriteFieldHeader(31, P.WireType.Variant, b);
				PW.WriteUInt32(c, b);
			}
		}
		{
			uint c = a.slot7;
			if (c != 0U)
			{
				PW.WriteFieldHeader(32, P.WireType.Variant, b);
				PW.WriteUInt32(c, b);
			}
		}
		{
			// slot8 is field 33: header 33 << 3 = 264, encoded as 0x88 0x02, followed by the
			// value's varint.
			uint c = a.slot8;
			if (c != 0U)
			{
				PW.WriteFieldHeader(33, P.WireType.Variant, b);
				PW.WriteUInt32(c, b);
			}
		}
		// Runs last, so any stored unknown fields follow the 33 known ones in the output.
		PW.AppendExtensionData(a, b);
	}
	/// <summary>
	/// Mirrors the equipment Write field by field. Any field number other than 1 to 33 goes to
	/// extension data.
	/// </summary>
	static global::game.net.data.StoC.db_character_equipment Read(global::game.net.data.StoC.db_character_equipment a, P.ProtoReader b)
	{
		int c;
		while ((c = b.ReadFieldHeader()) > 0)
			switch (c)
			{
				case 1:
					if (a == null) { a = new global::game.net.data.StoC.db_character_equipment(); PR.NoteObject(a, b); }
					a.id = b.ReadUInt32();
					break;
				case 2:
					if (a == null) { a = new global::game.net.data.StoC.db_character_equipment(); PR.NoteObject(a, b); }
					a.idequipment_main = b.ReadUInt32();
					break;
				case 3:
					if (a == null) { a = new global::game.net.data.StoC.db_character_equipment(); PR.NoteObject(a, b); }
					a.idequipment_acc1 = b.ReadUInt32();
					break;
				case 4:
					if (a == null) { a = new global::game.net.data.StoC.db_character_equipment(); PR.NoteObject(a, b); }
					a.idequipment_acc2 = b.ReadUInt32();
					break;
				case 5:
					if (a == null) { a = new global::game.net.data.StoC.db_character_equipment(); PR.NoteObject(a, b); }
					a.isnew = b.ReadBoolean();
					break;
				case 6:
					if (a == null) { a = new global::game.net.data.StoC.db_character_equipment(); PR.NoteObject(a, b); }
					a.enchant_level = b.ReadUInt32();
					break;
				case 7:
					if (a == null) { a = new global::game.net.data.StoC.db_character_equipment(); PR.NoteObject(a, b); }
					a.idgeneral_template = b.ReadUInt32();
					break;
				case 8:
					if (a == null) { a = new global::game.net.data.StoC.db_character_equipment(); PR.NoteObject(a, b); }
					// Tells the reader that this varint is zigzag-encoded before ReadInt32,
					// matching the SignedVariant header Write uses. Without it, -1 would come back
					// as 1.
					b.Hint(P.WireType.SignedVariant);
					a.exp = b.ReadInt32();
					break;
				case 9:
					if (a == null) { a = new global::game.net.data.StoC.db_character_equipment(); PR.NoteObject(a, b); }
					b.Hint(P.WireType.SignedVariant);
					a.rank = b.ReadInt32();
					break;
				case 10:
					if (a == null) { a = new global::game.net.data.StoC.db_character_equipment(); PR.NoteObject(a, b); }
					b.Hint(P.WireType.SignedVariant);
					a.param1_rank = b.ReadInt32();
					break;
				case 11:
					if (a == null) { a = new global::game.net.data.StoC.db_character_equipment(); PR.NoteObject(a, b); }
					b.Hint(P.WireType.SignedVariant);
					a.param1_level = b.ReadInt32();
					break;
				case 12:
					if (a == null) { a = new global::game.net.data.StoC.db_character_equipment(); PR.NoteObject(a, b); }
					b.Hint(P.WireType.SignedVariant);
					a.param1_temp = b.ReadInt32();
					break;
				case 13:
					if (a == null) { a = new global::game.net.data.StoC.db_character_equipment(); PR.NoteObject(a, b); }
					b.Hint(P.WireType.SignedVariant);
					a.param2_rank = b.ReadInt32();
					break;
				case 14:
					if (a == null) { a = new global::game.net.data.StoC.db_character_equipment(); PR.NoteObject(a, b); }
					b.Hint(P.WireType.SignedVariant);
					a.param2_level = b.ReadInt32();
					break;
				case 15:
					if (a == null) { a = new global::game.net.data.StoC.db_character_equipment(); PR.NoteObject(a, b); }
					b.Hint(P.WireType.SignedVariant);
					a.param2_temp = b.ReadInt32();
					break;
				case 16:
					if (a == null) { a = new global::game.net.data.StoC.db_character_equipment(); PR.NoteObject(a, b); }
					b.Hint(P.WireType.SignedVariant);
					a.param3_rank = b.ReadInt32();
					break;
				case 17:
					if (a == null) { a = new global::game.net.data.StoC.db_character_equipment(); PR.NoteObject(a, b); }
					b.Hint(P.WireType.SignedVariant);
					a.param3_level = b.ReadInt32();
					break;
				case 18:
					if (a == null) { a = new global::game.net.data.StoC.db_character_equipment(); PR.NoteObject(a, b); }
					b.Hint(P.WireType.SignedVariant);
					a.param3_temp = b.ReadInt32();
					break;
				case 19:
					if (a == null) { a = new global::game.net.data.StoC.db_character_equipment(); PR.NoteObject(a, b); }
					b.Hint(P.WireType.SignedVariant);
					a.param1_type = b.ReadInt32();
					break;
				case 20:
					if (a == null) { a = new global::game.net.data.StoC.db_character_equipment(); PR.NoteObject(a, b); }
					b.Hint(P.WireType.SignedVariant);
					a.param2_type = b.ReadInt32();
					break;
				case 21:
					if (a == null) { a = new global::game.net.data.StoC.db_character_equipment(); PR.NoteObject(a, b); }
					b.Hint(P.WireType.SignedVariant);
					a.param3_type = b.ReadInt32();
					break;
				case 22:
					if (a == null) { a = new global::game.net.data.StoC.db_character_equipment(); PR.NoteObject(a, b); }
					b.Hint(P.WireType.SignedVariant);
					a.param1_type_temp = b.ReadInt32();
					break;
				case 23:
					if (a == null) { a = new global::game.net.data.StoC.db_character_equipment(); PR.NoteObject(a, b); }
					b.Hint(P.WireType.SignedVariant);
					a.param2_type_temp = b.ReadInt32();
					break;
				case 24:
					if (a == null) { a = new global::game.net.data.StoC.db_character_equipment(); PR.NoteObject(a, b); }
					b.Hint(P.WireType.SignedVariant);
					a.param3_type_temp = b.ReadInt32();
					break;
				case 25:
					if (a == null) { a = new global::game.net.data.StoC.db_character_equipment(); PR.NoteObject(a, b); }
					a.slot_num = b.ReadUInt32();
					break;
				case 26:
					if (a == null) { a = new global::game.net.data.StoC.db_character_equipment(); PR.NoteObject(a, b); }
					a.slot1 = b.ReadUInt32();
					break;
				case 27:
					if (a == null) { a = new global::game.net.data.StoC.db_character_equipment(); PR.NoteObject(a, b); }
					a.slot2 = b.ReadUInt32();
					break;
				case 28:
					if (a == null) { a = new global::game.net.data.StoC.db_character_equipment(); PR.NoteObject(a, b); }
					a.slot3 = b.ReadUInt32();
					break;
				case 29:
					if (a == null) { a = new global::game.net.data.StoC.db_character_equipment(); PR.NoteObject(a, b); }
					a.slot4 = b.ReadUInt32();
					break;
				case 30:
					if (a == null) { a = new global::game.net.data.StoC.db_character_equipment(); PR.NoteObject(a, b); }
					a.slot5 = b.ReadUInt32();
					break;
				case 31:
					if (a == null) { a = new global::game.net.data.StoC.db_character_equipment(); PR.NoteObject(a, b); }
					a.slot6 = b.ReadUInt32();
					break;
				case 32:
					if (a == null) { a = new global::game.net.data.StoC.db_character_equipment(); PR.NoteObject(a, b); }
					a.slot7 = b.ReadUInt32();
					break;
				case 33:
					if (a == null) { a = new global::game.net.data.StoC.db_character_equipment(); PR.NoteObject(a, b); }
					a.slot8 = b.ReadUInt32();
					break;
				default:
					if (a == null) { a = new global::game.net.data.StoC.db_character_equipment(); PR.NoteObject(a, b); }
					b.AppendExtensionData(a);
					break;
			}
		// Returns a new default equipment record when no fields were read and none was supplied.
		if (a == null) { a = new global::game.net.data.StoC.db_character_equipment(); PR.NoteObject(a, b); }
		return a;
	}
	/// <summary>
	/// Serializes db_character_cooldown: three unsigned varints and one boolean, each skipped at
	/// its default.
	/// </summary>
	static void Write(global::game.net.data.StoC.db_character_cooldown a, P.ProtoWriter b)
	{
		if (a.GetType() != typeof(global::game.net.data.StoC.db_character_cooldown))
			ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.db_character_cooldown), a.GetType());
		{
			uint c = a.id;
			if (c != 0U)
			{
				PW.WriteFieldHeader(1, P.WireType.Variant, b);
				PW.WriteUInt32(c, b);
			}
		}
		{
			// in_cd (field 2) appears on the wire only when true. A missing field 2 reads back as
			// false only for a newly created object.
			bool c = a.in_cd;
			if (c)
			{
				PW.WriteFieldHeader(2, P.WireType.Variant, b);
				PW.WriteBoolean(c, b);
			}
		}
		{
			uint c = a.sub_id;
			if (c != 0U)
			{
				PW.WriteFieldHeader(3, P.WireType.Variant, b);
				PW.WriteUInt32(c, b);
			}
		}
		{
			uint c = a.time;
			if (c != 0U)
			{
				PW.WriteFieldHeader(4, P.WireType.Variant, b);
				PW.WriteUInt32(c, b);
			}
		}
		PW.AppendExtensionData(a, b);
	}
	/// <summary>
	/// Same lazy-create, merge and extension pattern as the other Reads, for cooldown field numbers
	/// 1 to 4.
	/// </summary>
	static global::game.net.data.StoC.db_character_cooldown Read(global::game.net.data.StoC.db_character_cooldown a, P.ProtoReader b)
	{
		int c;
		while ((c = b.ReadFieldHeader()) > 0)
			switch (c)
			{
				case 1:
					if (a == null) { a = new global::game.net.data.StoC.db_character_cooldown(); PR.NoteObject(a, b); }
					a.id = b.ReadUInt32();
					break;
				case 2:
					if (a == null) { a = new global::game.net.data.StoC.db_character_cooldown(); PR.NoteObject(a, b); }
					a.in_cd = b.ReadBoolean();
					break;
				case 3:
					if (a == null) { a = new global::game.net.data.StoC.db_character_cooldown(); PR.NoteObject(a, b); }
					a.sub_id = b.ReadUInt32();
					break;
				case 4:
					if (a == null) { a = new global::game.net.data.StoC.db_character_cooldown(); PR.NoteObject(a, b); }
					a.time = b.ReadUInt32();
					break;
				default:
					if (a == null) { a = new global::game.net.data.StoC.db_character_cooldown(); PR.NoteObject(a, b); }
					b.AppendExtensionData(a);
					break;
			}
		// Guarantees a non-null cooldown even when the stream holds no fields.
		if (a == null) { a = new global::game.net.data.StoC.db_character_cooldown(); PR.NoteObject(a, b); }
		return a;
	}
	/// <summary>
	/// Serializes db_character_activity: two unsigned fields and one signed, each omitted when
	/// zero.
	/// </summary>
	static void Write(global::game.net.data.StoC.db_character_activity a, P.ProtoWriter b)
	{
		if (a.GetType() != typeof(global::game.net.data.StoC.db_character_activity))
			ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.db_character_activity), a.GetType());
		{
			uint c = a.idactivity;
			if (c != 0U)
			{
				PW.WriteFieldHeader(1, P.WireType.Variant, b);
				PW.WriteUInt32(c, b);
			}
		}
		{
			uint c = a.condition_param;
			if (c != 0U)
			{
				PW.WriteFieldHeader(2, P.WireType.Variant, b);
				PW.WriteUInt32(c, b);
			}
		}
		{
			// refresh_time is a signed int, so it is zigzag-encoded via SignedVariant. For
			// example, refresh_time = -2 goes out as 3.
			int c = a.refresh_time;
			if (c != 0)
			{
				PW.WriteFieldHeader(3, P.WireType.SignedVariant, b);
				PW.WriteInt32(c, b);
			}
		}
		// Appends captured unknown fields after field 3, preserving data from a previous read.
		PW.AppendExtensionData(a, b);
	}

}
