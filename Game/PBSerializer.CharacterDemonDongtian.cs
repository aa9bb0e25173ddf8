/*
 * Converts several server-to-client record types to and from the protobuf wire format through
 * protobuf-net, with one static Write overload and one static Read overload per message type,
 * chosen by the argument's type. Each Write first rejects any runtime type other than the exact
 * declared one. It then emits only fields that differ from their default, using a fixed field
 * number and wire type, and finishes by re-emitting any stored unknown fields. Each Read loops
 * over incoming field headers and creates the target object the first time it needs one,
 * registering it with the reader. Fields it does not recognise are kept as extension data, so data
 * written by a newer peer survives a round trip. The field number and wire type written by a Write
 * must match the matching Read case, or values decode wrongly.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;

public sealed partial class PBSerializer : TypeModel {
    /// <summary>
    /// Merges a db_character_demon message into obj, or into a new instance when obj is null, and
    /// returns that instance. Fields present in the stream overwrite members, and absent fields
    /// leave members unchanged. For example, a stream with only field 4 = 300 sets clear_time to
    /// 300 and leaves level, killed and got as the constructor left them.
    /// </summary>
    private static game.net.data.StoC.db_character_demon Read(game.net.data.StoC.db_character_demon obj, ProtoReader reader) {
		int field;
		// ReadFieldHeader returns 0 once the current message has no more fields, so the loop reads
		// exactly one message's fields in stream order. A repeated field number simply overwrites
		// the earlier value.
		while ((field = reader.ReadFieldHeader()) > 0) {
			switch (field)
			{
				case 1:
				{
					// Every case, including default, creates the object lazily in the same way, so
					// whichever field arrives first triggers the creation. NoteObject registers
					// the new instance with the reader before any member is assigned.
					if (obj == null) {
						var __newV_obj1 = new game.net.data.StoC.db_character_demon();
						ProtoBuf.ProtoReader.NoteObject(__newV_obj1, reader);
						obj = __newV_obj1;
					}
					// Field 1 is read as an unsigned varint, which matches the WireType.Variant
					// expected for uint members.
					obj.level = reader.ReadUInt32();
				} break;
				case 2:
				{
					if (obj == null) {
						var __newV_obj2 = new game.net.data.StoC.db_character_demon();
						ProtoBuf.ProtoReader.NoteObject(__newV_obj2, reader);
						obj = __newV_obj2;
					}
					// A boolean is a varint on the wire. Field 2 of db_character_demon is read as
					// true or false here.
					obj.killed = reader.ReadBoolean();
				} break;
				case 3:
				{
					if (obj == null) {
						var __newV_obj3 = new game.net.data.StoC.db_character_demon();
						ProtoBuf.ProtoReader.NoteObject(__newV_obj3, reader);
						obj = __newV_obj3;
					}
					obj.got = reader.ReadBoolean();
				} break;
				case 4:
				{
					if (obj == null) {
						var __newV_obj4 = new game.net.data.StoC.db_character_demon();
						ProtoBuf.ProtoReader.NoteObject(__newV_obj4, reader);
						obj = __newV_obj4;
					}
					// clear_time is an unsigned 32-bit varint, so a value of 300 arrives as two
					// bytes.
					obj.clear_time = reader.ReadUInt32();
				} break;
				default:
				{
					if (obj == null) {
						var __newV_obj5 = new game.net.data.StoC.db_character_demon();
						ProtoBuf.ProtoReader.NoteObject(__newV_obj5, reader);
						obj = __newV_obj5;
					}
					// Field numbers with no case here are not dropped. Their raw data is attached
					// to obj so that a later Write can emit them again through
					// ProtoWriter.AppendExtensionData.
					reader.AppendExtensionData(obj);
				} break;
			}
		}
        // An empty message produces no field headers and never enters the switch. This fallback
        // still returns a fresh, registered instance rather than null when the caller passed null.
        if (obj == null) {
            var __newV_obj6 = new game.net.data.StoC.db_character_demon();
			ProtoBuf.ProtoReader.NoteObject(__newV_obj6, reader);
			obj = __newV_obj6;
		}
		return obj;
	}
	/// <summary>
	/// Serialises db_character_demon_army as fields 1 to 6. Zero numbers, false flags and null or
	/// empty strings are left out entirely, so a reader merging into an existing object keeps its
	/// old values for those members.
	/// </summary>
	private static void Write(game.net.data.StoC.db_character_demon_army obj, ProtoWriter writer) {
		// Compares Type objects by reference, so an instance of any subclass throws here instead
		// of being written as the base type and losing its extra data.
		if (!((object)(obj.GetType()) == (object)(typeof(game.net.data.StoC.db_character_demon_army)))) {
			TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_demon_army), obj.GetType());
		}
		var tmp1 = obj.location;
		// Skipping the default value keeps the message short. A location of 0 and a missing field
		// 1 look the same to the reader.
		if (tmp1 != default(uint)) {
		    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		    ProtoWriter.WriteUInt32(tmp1, writer);
		}
		var tmp2 = obj.captain;
		if (tmp2 != default(bool)) {
		    ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		    ProtoWriter.WriteBoolean(tmp2, writer);
		}
		var tmp3 = obj.idarmy;
		if (tmp3 != default(uint)) {
		    ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		    ProtoWriter.WriteUInt32(tmp3, writer);
		}
		var tmp4 = obj.idarmy_name;
		if (tmp4 != default(uint)) {
		    ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
		    ProtoWriter.WriteUInt32(tmp4, writer);
		}
		var tmp5 = obj.soldier;
		if (tmp5 != default(int)) {
		    // soldier uses zigzag encoding, so small negative counts stay short. For example, -3
		    // is written as the varint 5, while a plain int32 varint for a negative number takes
		    // ten bytes.
		    ProtoWriter.WriteFieldHeader(5, WireType.SignedVariant, writer);
		    ProtoWriter.WriteInt32(tmp5, writer);
		}
		{
		string tmp6 = obj.army_name;
		// A null name and an empty name are both omitted. After a round trip into a new object,
		// army_name therefore holds the constructor's value rather than "".
		if(tmp6 != null && tmp6 != "") {
		ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
		ProtoWriter.WriteString(tmp6, writer);
		}}
        // Extension data captured by Read is appended after all known fields. Field order does not
        // matter to the Read loop, which dispatches on each header as it comes.
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads db_character_demon_army. Its cases mirror the Write above field for field, including
    /// the signed encoding of field 5.
    /// </summary>
    private static game.net.data.StoC.db_character_demon_army Read(game.net.data.StoC.db_character_demon_army obj, ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) {
			switch (field)
			{
				case 1:
				{
					if (obj == null) {
						var __newV_obj1 = new game.net.data.StoC.db_character_demon_army();
						ProtoBuf.ProtoReader.NoteObject(__newV_obj1, reader);
						obj = __newV_obj1;
					}
					obj.location = reader.ReadUInt32();
				} break;
				case 2:
				{
					if (obj == null) {
						var __newV_obj2 = new game.net.data.StoC.db_character_demon_army();
						ProtoBuf.ProtoReader.NoteObject(__newV_obj2, reader);
						obj = __newV_obj2;
					}
					obj.captain = reader.ReadBoolean();
				} break;
				case 3:
				{
					if (obj == null) {
						var __newV_obj3 = new game.net.data.StoC.db_character_demon_army();
						ProtoBuf.ProtoReader.NoteObject(__newV_obj3, reader);
						obj = __newV_obj3;
					}
					obj.idarmy = reader.ReadUInt32();
				} break;
				case 4:
				{
					if (obj == null) {
						var __newV_obj4 = new game.net.data.StoC.db_character_demon_army();
						ProtoBuf.ProtoReader.NoteObject(__newV_obj4, reader);
						obj = __newV_obj4;
					}
					obj.idarmy_name = reader.ReadUInt32();
				} break;
				case 5:
				{
					if (obj == null) {
						var __newV_obj5 = new game.net.data.StoC.db_character_demon_army();
						ProtoBuf.ProtoReader.NoteObject(__newV_obj5, reader);
						obj = __newV_obj5;
					}
					var tmp7 = obj;
					// Hint tells the reader that field 5 was written with zigzag encoding. Without
					// it, the wire value 5 for -3 would decode as 5.
					reader.Hint(WireType.SignedVariant);
					tmp7.soldier = reader.ReadInt32();
				} break;
				case 6:
				{
					if (obj == null) {
						var __newV_obj6 = new game.net.data.StoC.db_character_demon_army();
						ProtoBuf.ProtoReader.NoteObject(__newV_obj6, reader);
						obj = __newV_obj6;
					}
					var tmp8 = obj;
					string tmp9 = reader.ReadString();
					// The member is assigned only for a non-null result, so an existing army_name
					// is never replaced with null.
					if(tmp9 != null) tmp8.army_name = tmp9;
				} break;
				default:
				{
					if (obj == null) {
						var __newV_obj7 = new game.net.data.StoC.db_character_demon_army();
						ProtoBuf.ProtoReader.NoteObject(__newV_obj7, reader);
						obj = __newV_obj7;
					}
					// Unknown fields go into obj's extension data, matching the
					// AppendExtensionData call at the end of the army Write.
					reader.AppendExtensionData(obj);
				} break;
			}
		}
        if (obj == null) {
            var __newV_obj8 = new game.net.data.StoC.db_character_demon_army();
			ProtoBuf.ProtoReader.NoteObject(__newV_obj8, reader);
			obj = __newV_obj8;
		}
		return obj;
	}
	/// <summary>
	/// Serialises db_character_demon_record as fields 1 to 3, all unsigned varints. A member equal
	/// to 0 is not written.
	/// </summary>
	private static void Write(game.net.data.StoC.db_character_demon_record obj, ProtoWriter writer) {
		if (!((object)(obj.GetType()) == (object)(typeof(game.net.data.StoC.db_character_demon_record)))) {
			TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_demon_record), obj.GetType());
		}
		var tmp1 = obj.idfriend;
		if (tmp1 != default(ulong)) {
		    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		    // idfriend is a 64-bit unsigned varint, so the largest values take up to ten bytes on
		    // the wire.
		    ProtoWriter.WriteUInt64(tmp1, writer);
		}
		var tmp2 = obj.hitpoint;
		if (tmp2 != default(uint)) {
		    ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		    ProtoWriter.WriteUInt32(tmp2, writer);
		}
		var tmp3 = obj.attack_count;
		if (tmp3 != default(uint)) {
		    ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		    ProtoWriter.WriteUInt32(tmp3, writer);
		}
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads db_character_demon_record with the same lazy create-and-register pattern. Field 1 must
    /// be read with ReadUInt64 to match the 64-bit Write.
    /// </summary>
    private static game.net.data.StoC.db_character_demon_record Read(game.net.data.StoC.db_character_demon_record obj, ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) {
			switch (field)
			{
				case 1:
				{
					if (obj == null) {
						var __newV_obj1 = new game.net.data.StoC.db_character_demon_record();
						ProtoBuf.ProtoReader.NoteObject(__newV_obj1, reader);
						obj = __newV_obj1;
					}
					obj.idfriend = reader.ReadUInt64();
				} break;
				case 2:
				{
					if (obj == null) {
						var __newV_obj2 = new game.net.data.StoC.db_character_demon_record();
						ProtoBuf.ProtoReader.NoteObject(__newV_obj2, reader);
						obj = __newV_obj2;
					}
					obj.hitpoint = reader.ReadUInt32();
				} break;
				case 3:
				{
					if (obj == null) {
						var __newV_obj3 = new game.net.data.StoC.db_character_demon_record();
						ProtoBuf.ProtoReader.NoteObject(__newV_obj3, reader);
						obj = __newV_obj3;
					}
					obj.attack_count = reader.ReadUInt32();
				} break;
				default:
				{
					if (obj == null) {
						var __newV_obj4 = new game.net.data.StoC.db_character_demon_record();
						ProtoBuf.ProtoReader.NoteObject(__newV_obj4, reader);
						obj = __newV_obj4;
					}
					// Field numbers other than 1 to 3 are preserved on obj rather than causing an
					// error.
					reader.AppendExtensionData(obj);
				} break;
			}
		}
        if (obj == null) {
            var __newV_obj5 = new game.net.data.StoC.db_character_demon_record();
			ProtoBuf.ProtoReader.NoteObject(__newV_obj5, reader);
			obj = __newV_obj5;
		}
		return obj;
	}
	/// <summary>
	/// Serialises db_character_divine_general_star as four unsigned varint fields: origin, then
	/// tree1 to tree3 as fields 2 to 4. A zero value is omitted.
	/// </summary>
	private static void Write(game.net.data.StoC.db_character_divine_general_star obj, ProtoWriter writer) {
		if (!((object)(obj.GetType()) == (object)(typeof(game.net.data.StoC.db_character_divine_general_star)))) {
			TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_divine_general_star), obj.GetType());
		}
		var tmp1 = obj.origin;
		if (tmp1 != default(uint)) {
		    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		    ProtoWriter.WriteUInt32(tmp1, writer);
		}
		var tmp2 = obj.tree1;
		if (tmp2 != default(uint)) {
		    ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		    ProtoWriter.WriteUInt32(tmp2, writer);
		}
		var tmp3 = obj.tree2;
		if (tmp3 != default(uint)) {
		    ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		    ProtoWriter.WriteUInt32(tmp3, writer);
		}
		var tmp4 = obj.tree3;
		if (tmp4 != default(uint)) {
		    ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
		    ProtoWriter.WriteUInt32(tmp4, writer);
		}
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads db_character_divine_general_star. The tree members map to fields 2, 3 and 4 in order,
    /// matching the Write above.
    /// </summary>
    private static game.net.data.StoC.db_character_divine_general_star Read(game.net.data.StoC.db_character_divine_general_star obj, ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) {
			switch (field)
			{
				case 1:
				{
					if (obj == null) {
						var __newV_obj1 = new game.net.data.StoC.db_character_divine_general_star();
						ProtoBuf.ProtoReader.NoteObject(__newV_obj1, reader);
						obj = __newV_obj1;
					}
					obj.origin = reader.ReadUInt32();
				} break;
				case 2:
				{
					if (obj == null) {
						var __newV_obj2 = new game.net.data.StoC.db_character_divine_general_star();
						ProtoBuf.ProtoReader.NoteObject(__newV_obj2, reader);
						obj = __newV_obj2;
					}
					obj.tree1 = reader.ReadUInt32();
				} break;
				case 3:
				{
					if (obj == null) {
						var __newV_obj3 = new game.net.data.StoC.db_character_divine_general_star();
						ProtoBuf.ProtoReader.NoteObject(__newV_obj3, reader);
						obj = __newV_obj3;
					}
					obj.tree2 = reader.ReadUInt32();
				} break;
				case 4:
				{
					if (obj == null) {
						var __newV_obj4 = new game.net.data.StoC.db_character_divine_general_star();
						ProtoBuf.ProtoReader.NoteObject(__newV_obj4, reader);
						obj = __newV_obj4;
					}
					obj.tree3 = reader.ReadUInt32();
				} break;
				default:
				{
					if (obj == null) {
						var __newV_obj5 = new game.net.data.StoC.db_character_divine_general_star();
						ProtoBuf.ProtoReader.NoteObject(__newV_obj5, reader);
						obj = __newV_obj5;
					}
					reader.AppendExtensionData(obj);
				} break;
			}
		}
        if (obj == null) {
            var __newV_obj6 = new game.net.data.StoC.db_character_divine_general_star();
			ProtoBuf.ProtoReader.NoteObject(__newV_obj6, reader);
			obj = __newV_obj6;
		}
		return obj;
	}
	/// <summary>
	/// Serialises db_character_dongtian. Its two boolean fields are written only when true, so
	/// false and absent decode the same way.
	/// </summary>
	private static void Write(game.net.data.StoC.db_character_dongtian obj, ProtoWriter writer) {
		if (!((object)(obj.GetType()) == (object)(typeof(game.net.data.StoC.db_character_dongtian)))) {
			TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_dongtian), obj.GetType());
		}
		var tmp1 = obj.iddongtian;
		if (tmp1 != default(uint)) {
		    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		    ProtoWriter.WriteUInt32(tmp1, writer);
		}
		var tmp2 = obj.troop_init;
		// troop_init is written only when true. A reader merging into an existing object where it
		// is true will not reset it to false.
		if (tmp2 != default(bool)) {
		    ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		    ProtoWriter.WriteBoolean(tmp2, writer);
		}
		var tmp3 = obj.finished;
		if (tmp3 != default(bool)) {
		    ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		    ProtoWriter.WriteBoolean(tmp3, writer);
		}
		var tmp4 = obj.level;
		if (tmp4 != default(uint)) {
		    ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
		    ProtoWriter.WriteUInt32(tmp4, writer);
		}
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads db_character_dongtian. The numbers in cases 1 to 4 must stay aligned with the field
    /// numbers used in the dongtian Write.
    /// </summary>
    private static game.net.data.StoC.db_character_dongtian Read(game.net.data.StoC.db_character_dongtian obj, ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) {
			switch (field)
			{
				case 1:
				{
					if (obj == null) {
						var __newV_obj1 = new game.net.data.StoC.db_character_dongtian();
						ProtoBuf.ProtoReader.NoteObject(__newV_obj1, reader);
						obj = __newV_obj1;
					}
					obj.iddongtian = reader.ReadUInt32();
				} break;
				case 2:
				{
					if (obj == null) {
						var __newV_obj2 = new game.net.data.StoC.db_character_dongtian();
						ProtoBuf.ProtoReader.NoteObject(__newV_obj2, reader);
						obj = __newV_obj2;
					}
					obj.troop_init = reader.ReadBoolean();
				} break;
				case 3:
				{
					if (obj == null) {
						var __newV_obj3 = new game.net.data.StoC.db_character_dongtian();
						ProtoBuf.ProtoReader.NoteObject(__newV_obj3, reader);
						obj = __newV_obj3;
					}
					obj.finished = reader.ReadBoolean();
				} break;
				case 4:
				{
					if (obj == null) {
						var __newV_obj4 = new game.net.data.StoC.db_character_dongtian();
						ProtoBuf.ProtoReader.NoteObject(__newV_obj4, reader);
						obj = __newV_obj4;
					}
					obj.level = reader.ReadUInt32();
				} break;
				default:
				{
					if (obj == null) {
						var __newV_obj5 = new game.net.data.StoC.db_character_dongtian();
						ProtoBuf.ProtoReader.NoteObject(__newV_obj5, reader);
						obj = __newV_obj5;
					}
					reader.AppendExtensionData(obj);
				} break;
			}
		}
        if (obj == null) {
            var __newV_obj6 = new game.net.data.StoC.db_character_dongtian();
			ProtoBuf.ProtoReader.NoteObject(__newV_obj6, reader);
			obj = __newV_obj6;
		}
		return obj;
	}
	/// <summary>
	/// Serialises db_character_dongtian_research. research_count is an unsigned varint, while
	/// research_style and finished_time are signed and use zigzag encoding.
	/// </summary>
	private static void Write(game.net.data.StoC.db_character_dongtian_research obj, ProtoWriter writer) {
		if (!((object)(obj.GetType()) == (object)(typeof(game.net.data.StoC.db_character_dongtian_research)))) {
			TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_dongtian_research), obj.GetType());
		}
		var tmp1 = obj.research_count;
		if (tmp1 != default(uint)) {
		    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		    ProtoWriter.WriteUInt32(tmp1, writer);
		}
		var tmp2 = obj.research_style;
		if (tmp2 != default(int)) {
		    ProtoWriter.WriteFieldHeader(2, WireType.SignedVariant, writer);
		    ProtoWriter.WriteInt32(tmp2, writer);
		}
		var tmp3 = obj.finished_time;
		if (tmp3 != default(int)) {
		    // Zigzag keeps small magnitudes short in either sign. A finished_time of -1 is written
		    // as the one-byte varint 1, and 1 is written as 2.
		    ProtoWriter.WriteFieldHeader(3, WireType.SignedVariant, writer);
		    ProtoWriter.WriteInt32(tmp3, writer);
		}
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads db_character_dongtian_research. Both signed fields need the SignedVariant hint before
    /// ReadInt32 so that they decode with zigzag, matching how they were written.
    /// </summary>
    private static game.net.data.StoC.db_character_dongtian_research Read(game.net.data.StoC.db_character_dongtian_research obj, ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) {
			switch (field)
			{
				case 1:
				{
					if (obj == null) {
						var __newV_obj1 = new game.net.data.StoC.db_character_dongtian_research();
						ProtoBuf.ProtoReader.NoteObject(__newV_obj1, reader);
						obj = __newV_obj1;
					}
					obj.research_count = reader.ReadUInt32();
				} break;
				case 2:
				{
					if (obj == null) {
						var __newV_obj2 = new game.net.data.StoC.db_character_dongtian_research();
						ProtoBuf.ProtoReader.NoteObject(__newV_obj2, reader);
						obj = __newV_obj2;
					}
					var tmp4 = obj;
					// Without this hint, a research_style written as -1, which is the wire value
					// 1, would come back as 1.
					reader.Hint(WireType.SignedVariant);
					tmp4.research_style = reader.ReadInt32();
				} break;
				case 3:
				{
					if (obj == null) {
						var __newV_obj3 = new game.net.data.StoC.db_character_dongtian_research();
						ProtoBuf.ProtoReader.NoteObject(__newV_obj3, reader);
						obj = __newV_obj3;
					}
					var tmp5 = obj;
					// The same zigzag hint for field 3. Dropping it would silently change the sign
					// and size of every non-zero finished_time.
					reader.Hint(WireType.SignedVariant);
					tmp5.finished_time = reader.ReadInt32();
				} break;
				default:
				{
					if (obj == null) {
						var __newV_obj4 = new game.net.data.StoC.db_character_dongtian_research();
						ProtoBuf.ProtoReader.NoteObject(__newV_obj4, reader);
						obj = __newV_obj4;
					}
					reader.AppendExtensionData(obj);
				} break;
			}
		}
        if (obj == null) {
            var __newV_obj5 = new game.net.data.StoC.db_character_dongtian_research();
			ProtoBuf.ProtoReader.NoteObject(__newV_obj5, reader);
			obj = __newV_obj5;
		}
		return obj;
	}
	/// <summary>
	/// Serialises db_character_dongtian_troop as three unsigned identifiers followed by the
	/// canattack flag, skipping zero or false values.
	/// </summary>
	private static void Write(game.net.data.StoC.db_character_dongtian_troop obj, ProtoWriter writer) {
		if (!((object)(obj.GetType()) == (object)(typeof(game.net.data.StoC.db_character_dongtian_troop)))) {
			TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_dongtian_troop), obj.GetType());
		}
		var tmp1 = obj.idtroop;
		if (tmp1 != default(uint)) {
		    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		    ProtoWriter.WriteUInt32(tmp1, writer);
		}
		var tmp2 = obj.idcategory;
		if (tmp2 != default(uint)) {
		    ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		    ProtoWriter.WriteUInt32(tmp2, writer);
		}
		var tmp3 = obj.idcategory_troop;
		if (tmp3 != default(uint)) {
		    ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		    ProtoWriter.WriteUInt32(tmp3, writer);
		}
		var tmp4 = obj.canattack;
		if (tmp4 != default(bool)) {
		    ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
		    ProtoWriter.WriteBoolean(tmp4, writer);
		}
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads db_character_dongtian_troop. Because zero identifiers are never written, a missing
    /// field 1 to 3 leaves the member as it was.
    /// </summary>
    private static game.net.data.StoC.db_character_dongtian_troop Read(game.net.data.StoC.db_character_dongtian_troop obj, ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) {
			switch (field)
			{
				case 1:
				{
					if (obj == null) {
						var __newV_obj1 = new game.net.data.StoC.db_character_dongtian_troop();
						ProtoBuf.ProtoReader.NoteObject(__newV_obj1, reader);
						obj = __newV_obj1;
					}
					obj.idtroop = reader.ReadUInt32();
				} break;
				case 2:
				{
					if (obj == null) {
						var __newV_obj2 = new game.net.data.StoC.db_character_dongtian_troop();
						ProtoBuf.ProtoReader.NoteObject(__newV_obj2, reader);
						obj = __newV_obj2;
					}
					obj.idcategory = reader.ReadUInt32();
				} break;
				case 3:
				{
					if (obj == null) {
						var __newV_obj3 = new game.net.data.StoC.db_character_dongtian_troop();
						ProtoBuf.ProtoReader.NoteObject(__newV_obj3, reader);
						obj = __newV_obj3;
					}
					obj.idcategory_troop = reader.ReadUInt32();
				} break;
				case 4:
				{
					if (obj == null) {
						var __newV_obj4 = new game.net.data.StoC.db_character_dongtian_troop();
						ProtoBuf.ProtoReader.NoteObject(__newV_obj4, reader);
						obj = __newV_obj4;
					}
					obj.canattack = reader.ReadBoolean();
				} break;
				default:
				{
					if (obj == null) {
						var __newV_obj5 = new game.net.data.StoC.db_character_dongtian_troop();
						ProtoBuf.ProtoReader.NoteObject(__newV_obj5, reader);
						obj = __newV_obj5;
					}
					// Unknown troop fields are kept as extension data on obj.
					reader.AppendExtensionData(obj);
				} break;
			}
		}
        if (obj == null) {
            var __newV_obj6 = new game.net.data.StoC.db_character_dongtian_troop();
			ProtoBuf.ProtoReader.NoteObject(__newV_obj6, reader);
			obj = __newV_obj6;
		}
		return obj;
	}
	/// <summary>
	/// Serialises db_character_dummy_challenge as fields 1 to 17 in ascending order. Fields 5 and
	/// 12 to 15 are signed int32 values written with zigzag encoding, and the remaining numeric
	/// fields are unsigned varints. Any reader of this message must apply the SignedVariant hint to
	/// exactly those five field numbers.
	/// </summary>
	private static void Write(game.net.data.StoC.db_character_dummy_challenge obj, ProtoWriter writer) {
		if (!((object)(obj.GetType()) == (object)(typeof(game.net.data.StoC.db_character_dummy_challenge)))) {
			TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_dummy_challenge), obj.GetType());
		}
		var tmp1 = obj.rank;
		if (tmp1 != default(uint)) {
		    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		    ProtoWriter.WriteUInt32(tmp1, writer);
		}
		var tmp2 = obj.challenge_level;
		if (tmp2 != default(uint)) {
		    ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		    ProtoWriter.WriteUInt32(tmp2, writer);
		}
		var tmp3 = obj.enemy_count;
		if (tmp3 != default(uint)) {
		    ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		    ProtoWriter.WriteUInt32(tmp3, writer);
		}
		var tmp4 = obj.total_damage;
		if (tmp4 != default(uint)) {
		    ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
		    ProtoWriter.WriteUInt32(tmp4, writer);
		}
		var tmp5 = obj.level;
		if (tmp5 != default(int)) {
		    // level is the one signed field among the first six, written with zigzag encoding, so
		    // -2 goes on the wire as 3.
		    ProtoWriter.WriteFieldHeader(5, WireType.SignedVariant, writer);
		    ProtoWriter.WriteInt32(tmp5, writer);
		}
		var tmp6 = obj.wave_count;
		if (tmp6 != default(uint)) {
		    ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
		    ProtoWriter.WriteUInt32(tmp6, writer);
		}
		// The four idtreasure_type members occupy consecutive fields 7 to 10. Index 0 maps to
		// field 7, and index 3 maps to field 10.
		var tmp7 = obj.idtreasure_type0;
		if (tmp7 != default(uint)) {
		    ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
		    ProtoWriter.WriteUInt32(tmp7, writer);
		}
		var tmp8 = obj.idtreasure_type1;
		if (tmp8 != default(uint)) {
		    ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
		    ProtoWriter.WriteUInt32(tmp8, writer);
		}
		var tmp9 = obj.idtreasure_type2;
		if (tmp9 != default(uint)) {
		    ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
		    ProtoWriter.WriteUInt32(tmp9, writer);
		}
		var tmp10 = obj.idtreasure_type3;
		if (tmp10 != default(uint)) {
		    ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
		    ProtoWriter.WriteUInt32(tmp10, writer);
		}
		var tmp11 = obj.taken;
		if (tmp11 != default(bool)) {
		    // taken is written only when true, so a reader merging into an existing object cannot
		    // clear it through this message.
		    ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
		    ProtoWriter.WriteBoolean(tmp11, writer);
		}
		var tmp12 = obj.param01;
		if (tmp12 != default(int)) {
		    // The four param members are signed and take fields 12 to 15. A zero value is skipped
		    // like any other default.
		    ProtoWriter.WriteFieldHeader(12, WireType.SignedVariant, writer);
		    ProtoWriter.WriteInt32(tmp12, writer);
		}
		var tmp13 = obj.param11;
		if (tmp13 != default(int)) {
		    ProtoWriter.WriteFieldHeader(13, WireType.SignedVariant, writer);
		    ProtoWriter.WriteInt32(tmp13, writer);
		}
		var tmp14 = obj.param21;
		if (tmp14 != default(int)) {
		    ProtoWriter.WriteFieldHeader(14, WireType.SignedVariant, writer);
		    ProtoWriter.WriteInt32(tmp14, writer);
		}
		var tmp15 = obj.param31;
		if (tmp15 != default(int)) {
		    ProtoWriter.WriteFieldHeader(15, WireType.SignedVariant, writer);
		    ProtoWriter.WriteInt32(tmp15, writer);
		}
		var tmp16 = obj.create_timestamp;
		if (tmp16 != default(uint)) {
		    // create_timestamp is an unsigned 32-bit varint and is omitted when 0.
		    ProtoWriter.WriteFieldHeader(16, WireType.Variant, writer);
		    ProtoWriter.WriteUInt32(tmp16, writer);
		}
		var tmp17 = obj.used_fast_challenge;
		if (tmp17 != default(uint)) {
		    ProtoWriter.WriteFieldHeader(17, WireType.Variant, writer);
		    ProtoWriter.WriteUInt32(tmp17, writer);
		}
        // Extension data carried over from an earlier Read is written after field 17.
        ProtoWriter.AppendExtensionData(obj, writer);
    }
}
