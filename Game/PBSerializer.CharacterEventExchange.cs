public sealed partial class PBSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Builds or fills a db_character_equipment from the reader's current message. If value is
    /// non-null, the fields that appear on the wire overwrite it in place and absent fields keep
    /// their existing values. If value is null, a new instance is created on the first field read,
    /// or after the loop if the message has no fields, so the result is never null. Fields 8 to 24
    /// are read as zigzag signed integers and the rest as unsigned varints or a boolean.
    /// </summary>
    private static game.net.data.StoC.db_character_equipment Read(game.net.data.StoC.db_character_equipment value, ProtoBuf.ProtoReader source)
    {
        // Holds the number of the field just read. ReadFieldHeader also records that field's wire
        // type, which the Read call in the matching case relies on.
        int fieldNumber;
        // ReadFieldHeader returns a positive field number for each field and zero or less once the
        // message ends, which stops the loop. Fields may arrive in any order and a number may
        // repeat. For these scalar fields the last occurrence wins: two field 6 entries carrying 2
        // then 5 leave enchant_level at 5.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        switch (fieldNumber)
        {
            // Field numbers with no case, such as 34, land here instead of failing, so the data
            // can be kept rather than lost.
            default:
                // Every case repeats this null check because any field may be the first one on the
                // wire, and the object must exist before anything is stored in it.
                if (value == null)
                {
                    var __newobj_db_character_equipment = new game.net.data.StoC.db_character_equipment();
                    // NoteObject registers the new instance with the reader before any field is
                    // stored into it. It runs only for objects this method creates, not for an
                    // instance passed in by the caller.
                    ProtoBuf.ProtoReader.NoteObject(__newobj_db_character_equipment, source);
                    value = __newobj_db_character_equipment;
                }
                // AppendExtensionData copies the raw bytes of the unrecognised field into the
                // object's extension storage. The Write methods in this class end with
                // ProtoWriter.AppendExtensionData, which re-emits such stored bytes, so unknown
                // data can survive a read-then-write round trip.
                source.AppendExtensionData(value);
				break;
            case 1:
                if (value == null)
                {
                    var __newobj_db_character_equipment = new game.net.data.StoC.db_character_equipment();
                    ProtoBuf.ProtoReader.NoteObject(__newobj_db_character_equipment, source);
                    value = __newobj_db_character_equipment;
                }
                // ReadUInt32 decodes a plain varint. For example, the bytes AC 02 give 44 + 2×128
                // = 300.
                value.id = source.ReadUInt32();
                break;
            case 2:
                if (value == null)
                {
                    var __newobj_db_character_equipment = new game.net.data.StoC.db_character_equipment();
                    ProtoBuf.ProtoReader.NoteObject(__newobj_db_character_equipment, source);
                    value = __newobj_db_character_equipment;
                }
                value.idequipment_main = source.ReadUInt32();
                break;
            case 3:
                if (value == null)
                {
                    var __newobj_db_character_equipment = new game.net.data.StoC.db_character_equipment();
                    ProtoBuf.ProtoReader.NoteObject(__newobj_db_character_equipment, source);
                    value = __newobj_db_character_equipment;
                }
                value.idequipment_acc1 = source.ReadUInt32();
                break;
            case 4:
                if (value == null)
                {
                    var __newobj_db_character_equipment = new game.net.data.StoC.db_character_equipment();
                    ProtoBuf.ProtoReader.NoteObject(__newobj_db_character_equipment, source);
                    value = __newobj_db_character_equipment;
                }
                value.idequipment_acc2 = source.ReadUInt32();
                break;
            case 5:
                if (value == null)
                {
                    var __newobj_db_character_equipment = new game.net.data.StoC.db_character_equipment();
                    ProtoBuf.ProtoReader.NoteObject(__newobj_db_character_equipment, source);
                    value = __newobj_db_character_equipment;
                }
                // A boolean travels as a varint: 0 reads as false and 1 as true.
                value.isnew = source.ReadBoolean();
                break;
            case 6:
                if (value == null)
                {
                    var __newobj_db_character_equipment = new game.net.data.StoC.db_character_equipment();
                    ProtoBuf.ProtoReader.NoteObject(__newobj_db_character_equipment, source);
                    value = __newobj_db_character_equipment;
                }
                value.enchant_level = source.ReadUInt32();
                break;
            case 7:
                if (value == null)
                {
                    var __newobj_db_character_equipment = new game.net.data.StoC.db_character_equipment();
                    ProtoBuf.ProtoReader.NoteObject(__newobj_db_character_equipment, source);
                    value = __newobj_db_character_equipment;
                }
                value.idgeneral_template = source.ReadUInt32();
                break;
            case 8:
                if (value == null)
                {
                    var __newobj_db_character_equipment = new game.net.data.StoC.db_character_equipment();
                    ProtoBuf.ProtoReader.NoteObject(__newobj_db_character_equipment, source);
                    value = __newobj_db_character_equipment;
                }
                // Hint must come before ReadInt32. It tells the reader that this field's varint is
                // zigzag-encoded, matching a SignedVariant field on the writing side. Zigzag maps
                // 0, -1, 1, -2 to 0, 1, 2, 3, so a wire value of 5 decodes to -3. Without the hint
                // the same bytes would read as 5.
                source.Hint(ProtoBuf.WireType.SignedVariant);
				value.exp = source.ReadInt32();
                break;
            case 9:
                if (value == null)
                {
                    var __newobj_db_character_equipment = new game.net.data.StoC.db_character_equipment();
                    ProtoBuf.ProtoReader.NoteObject(__newobj_db_character_equipment, source);
                    value = __newobj_db_character_equipment;
                }
                // Each signed case sets its own hint because the next ReadFieldHeader replaces the
                // wire type the reader holds, so a hint never carries over from field 8 to field
                // 9.
                source.Hint(ProtoBuf.WireType.SignedVariant);
				value.rank = source.ReadInt32();
                break;
            case 10:
                if (value == null)
                {
                    var __newobj_db_character_equipment = new game.net.data.StoC.db_character_equipment();
                    ProtoBuf.ProtoReader.NoteObject(__newobj_db_character_equipment, source);
                    value = __newobj_db_character_equipment;
                }
                source.Hint(ProtoBuf.WireType.SignedVariant);
				value.param1_rank = source.ReadInt32();
                break;
            case 11:
                if (value == null)
                {
                    var __newobj_db_character_equipment = new game.net.data.StoC.db_character_equipment();
                    ProtoBuf.ProtoReader.NoteObject(__newobj_db_character_equipment, source);
                    value = __newobj_db_character_equipment;
                }
                source.Hint(ProtoBuf.WireType.SignedVariant);
				value.param1_level = source.ReadInt32();
                break;
            case 12:
                if (value == null)
                {
                    var __newobj_db_character_equipment = new game.net.data.StoC.db_character_equipment();
                    ProtoBuf.ProtoReader.NoteObject(__newobj_db_character_equipment, source);
                    value = __newobj_db_character_equipment;
                }
                source.Hint(ProtoBuf.WireType.SignedVariant);
				value.param1_temp = source.ReadInt32();
                break;
            case 13:
                if (value == null)
                {
                    var __newobj_db_character_equipment = new game.net.data.StoC.db_character_equipment();
                    ProtoBuf.ProtoReader.NoteObject(__newobj_db_character_equipment, source);
                    value = __newobj_db_character_equipment;
                }
                source.Hint(ProtoBuf.WireType.SignedVariant);
				value.param2_rank = source.ReadInt32();
                break;
            case 14:
                if (value == null)
                {
                    var __newobj_db_character_equipment = new game.net.data.StoC.db_character_equipment();
                    ProtoBuf.ProtoReader.NoteObject(__newobj_db_character_equipment, source);
                    value = __newobj_db_character_equipment;
                }
                source.Hint(ProtoBuf.WireType.SignedVariant);
				value.param2_level = source.ReadInt32();
                break;
            case 15:
                if (value == null)
                {
                    var __newobj_db_character_equipment = new game.net.data.StoC.db_character_equipment();
                    ProtoBuf.ProtoReader.NoteObject(__newobj_db_character_equipment, source);
                    value = __newobj_db_character_equipment;
                }
                source.Hint(ProtoBuf.WireType.SignedVariant);
				value.param2_temp = source.ReadInt32();
                break;
            case 16:
                if (value == null)
                {
                    var __newobj_db_character_equipment = new game.net.data.StoC.db_character_equipment();
                    ProtoBuf.ProtoReader.NoteObject(__newobj_db_character_equipment, source);
                    value = __newobj_db_character_equipment;
                }
                source.Hint(ProtoBuf.WireType.SignedVariant);
				value.param3_rank = source.ReadInt32();
                break;
            case 17:
                if (value == null)
                {
                    var __newobj_db_character_equipment = new game.net.data.StoC.db_character_equipment();
                    ProtoBuf.ProtoReader.NoteObject(__newobj_db_character_equipment, source);
                    value = __newobj_db_character_equipment;
                }
                source.Hint(ProtoBuf.WireType.SignedVariant);
				value.param3_level = source.ReadInt32();
                break;
            case 18:
                if (value == null)
                {
                    var __newobj_db_character_equipment = new game.net.data.StoC.db_character_equipment();
                    ProtoBuf.ProtoReader.NoteObject(__newobj_db_character_equipment, source);
                    value = __newobj_db_character_equipment;
                }
                source.Hint(ProtoBuf.WireType.SignedVariant);
				value.param3_temp = source.ReadInt32();
                break;
            case 19:
                if (value == null)
                {
                    var __newobj_db_character_equipment = new game.net.data.StoC.db_character_equipment();
                    ProtoBuf.ProtoReader.NoteObject(__newobj_db_character_equipment, source);
                    value = __newobj_db_character_equipment;
                }
                source.Hint(ProtoBuf.WireType.SignedVariant);
				// Field numbers, not name groups, decide the case. param1_type to param3_type are
				// fields 19 to 21 and their _temp counterparts are 22 to 24, well after the rank,
				// level and temp fields 10 to 18. Changing a number here stops data written with
				// the old number from landing in this member.
				value.param1_type = source.ReadInt32();
                break;
            case 20:
                if (value == null)
                {
                    var __newobj_db_character_equipment = new game.net.data.StoC.db_character_equipment();
                    ProtoBuf.ProtoReader.NoteObject(__newobj_db_character_equipment, source);
                    value = __newobj_db_character_equipment;
                }
                source.Hint(ProtoBuf.WireType.SignedVariant);
				value.param2_type = source.ReadInt32();
                break;
            case 21:
                if (value == null)
                {
                    var __newobj_db_character_equipment = new game.net.data.StoC.db_character_equipment();
                    ProtoBuf.ProtoReader.NoteObject(__newobj_db_character_equipment, source);
                    value = __newobj_db_character_equipment;
                }
                source.Hint(ProtoBuf.WireType.SignedVariant);
				value.param3_type = source.ReadInt32();
                break;
            case 22:
                if (value == null)
                {
                    var __newobj_db_character_equipment = new game.net.data.StoC.db_character_equipment();
                    ProtoBuf.ProtoReader.NoteObject(__newobj_db_character_equipment, source);
                    value = __newobj_db_character_equipment;
                }
                source.Hint(ProtoBuf.WireType.SignedVariant);
				value.param1_type_temp = source.ReadInt32();
                break;
            case 23:
                if (value == null)
                {
                    var __newobj_db_character_equipment = new game.net.data.StoC.db_character_equipment();
                    ProtoBuf.ProtoReader.NoteObject(__newobj_db_character_equipment, source);
                    value = __newobj_db_character_equipment;
                }
                source.Hint(ProtoBuf.WireType.SignedVariant);
				value.param2_type_temp = source.ReadInt32();
                break;
            case 24:
                if (value == null)
                {
                    var __newobj_db_character_equipment = new game.net.data.StoC.db_character_equipment();
                    ProtoBuf.ProtoReader.NoteObject(__newobj_db_character_equipment, source);
                    value = __newobj_db_character_equipment;
                }
                source.Hint(ProtoBuf.WireType.SignedVariant);
				value.param3_type_temp = source.ReadInt32();
                break;
            case 25:
                if (value == null)
                {
                    var __newobj_db_character_equipment = new game.net.data.StoC.db_character_equipment();
                    ProtoBuf.ProtoReader.NoteObject(__newobj_db_character_equipment, source);
                    value = __newobj_db_character_equipment;
                }
                // From field 25 on, values return to plain unsigned varints with no hint. slot_num
                // is stored as sent, and nothing here checks it against the slot1 to slot8 fields
                // that follow.
                value.slot_num = source.ReadUInt32();
                break;
            case 26:
                if (value == null)
                {
                    var __newobj_db_character_equipment = new game.net.data.StoC.db_character_equipment();
                    ProtoBuf.ProtoReader.NoteObject(__newobj_db_character_equipment, source);
                    value = __newobj_db_character_equipment;
                }
                // slot1 to slot8 are fields 26 to 33, each independent. A message may carry any
                // subset of them, and the slots it omits keep their prior values.
                value.slot1 = source.ReadUInt32();
                break;
            case 27:
                if (value == null)
                {
                    var __newobj_db_character_equipment = new game.net.data.StoC.db_character_equipment();
                    ProtoBuf.ProtoReader.NoteObject(__newobj_db_character_equipment, source);
                    value = __newobj_db_character_equipment;
                }
                value.slot2 = source.ReadUInt32();
                break;
            case 28:
                if (value == null)
                {
                    var __newobj_db_character_equipment = new game.net.data.StoC.db_character_equipment();
                    ProtoBuf.ProtoReader.NoteObject(__newobj_db_character_equipment, source);
                    value = __newobj_db_character_equipment;
                }
                value.slot3 = source.ReadUInt32();
                break;
            case 29:
                if (value == null)
                {
                    var __newobj_db_character_equipment = new game.net.data.StoC.db_character_equipment();
                    ProtoBuf.ProtoReader.NoteObject(__newobj_db_character_equipment, source);
                    value = __newobj_db_character_equipment;
                }
                value.slot4 = source.ReadUInt32();
                break;
            case 30:
                if (value == null)
                {
                    var __newobj_db_character_equipment = new game.net.data.StoC.db_character_equipment();
                    ProtoBuf.ProtoReader.NoteObject(__newobj_db_character_equipment, source);
                    value = __newobj_db_character_equipment;
                }
                value.slot5 = source.ReadUInt32();
                break;
            case 31:
                if (value == null)
                {
                    var __newobj_db_character_equipment = new game.net.data.StoC.db_character_equipment();
                    ProtoBuf.ProtoReader.NoteObject(__newobj_db_character_equipment, source);
                    value = __newobj_db_character_equipment;
                }
                value.slot6 = source.ReadUInt32();
                break;
            case 32:
                if (value == null)
                {
                    var __newobj_db_character_equipment = new game.net.data.StoC.db_character_equipment();
                    ProtoBuf.ProtoReader.NoteObject(__newobj_db_character_equipment, source);
                    value = __newobj_db_character_equipment;
                }
                value.slot7 = source.ReadUInt32();
                break;
            case 33:
                if (value == null)
                {
                    var __newobj_db_character_equipment = new game.net.data.StoC.db_character_equipment();
                    ProtoBuf.ProtoReader.NoteObject(__newobj_db_character_equipment, source);
                    value = __newobj_db_character_equipment;
                }
                value.slot8 = source.ReadUInt32();
                break;
        }
        // Reached with value still null only when the message held no fields at all, such as an
        // empty embedded message. This guarantees that a non-null, noted object is returned.
        if (value == null)
        {
            var __newobj_db_character_equipment = new game.net.data.StoC.db_character_equipment();
            ProtoBuf.ProtoReader.NoteObject(__newobj_db_character_equipment, source);
            value = __newobj_db_character_equipment;
        }
        // Returns either the caller's instance, now updated, or the newly created one. Callers
        // should use this return value rather than assume their argument was filled.
        return value;
    }
    /// <summary>
    /// Writes a db_character_event as fields 1 to 7 in ascending order. Any field whose value is
    /// its default (0, 0L or false) is skipped, so an event with every field at its default writes
    /// only its stored extension data. The Read below accepts these numbers and wire types, so a
    /// skipped field simply leaves the reader's object at its current value.
    /// </summary>
    private static void Write(game.net.data.StoC.db_character_event value, ProtoBuf.ProtoWriter dest)
    {
        // Only the exact type is accepted. A derived instance would carry members this method does
        // not know, so ThrowUnexpectedSubtype raises an error instead of writing a partial object.
        // value must be non-null, since GetType is called on it directly.
        if (value.GetType() != typeof(game.net.data.StoC.db_character_event))
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_event), value.GetType());
        var id = value.id;
		// Default values are omitted to save space. For a freshly created object on the reading
		// side this gives the same result. A Read into an existing object, however, keeps its old
		// id rather than resetting it to 0.
		if (id != 0) {
			// The header packs field number and wire type as (1 << 3) | 0 = 0x08, followed by the
			// varint of id.
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt32(id, dest);
		}
        var time = value.time;
		if (time != 0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt32(time, dest);
		}
        var eventid = value.eventid;
		if (eventid != 0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt32(eventid, dest);
		}
        var param = value.param;
		if (param != 0) {
			// param is written zigzag-encoded because it is signed: -1 becomes 1 and fits in one
			// byte, whereas a plain varint of a negative Int32 takes ten bytes. The reader must
			// hint SignedVariant for field 4, as the Read below does.
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.SignedVariant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(param, dest);
		}
        var operaterid = value.operaterid;
		// operaterid is a 64-bit unsigned value, hence the 0L comparison and WriteUInt64. The
		// reader uses ReadUInt64 for field 5 to keep the full range.
		if (operaterid != 0L) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt64(operaterid, dest);
		}
        var isread = value.isread;
		// false is the default and is skipped, so only true is ever written, as a single varint
		// byte 1.
		if (isread != false) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteBoolean(isread, dest);
		}
        var isonline = value.isonline;
		if (isonline != false) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteBoolean(isonline, dest);
		}
        // Appends any unknown fields captured when this object was read, after the known fields.
        // If none were stored, nothing is added.
        ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Reads db_character_event fields 1 to 7 with the same null-or-existing handling as the
    /// equipment reader. Only field 4 (param) needs the signed hint, and field 5 is read as a
    /// 64-bit unsigned value, matching the Write above.
    /// </summary>
    private static game.net.data.StoC.db_character_event Read(game.net.data.StoC.db_character_event value, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        // The loop ends when ReadFieldHeader returns zero or less, that is, at the end of this
        // message's bytes.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        switch (fieldNumber)
        {
            // Unknown fields are stored on the object, and the Write above sends them back out
            // through ProtoWriter.AppendExtensionData.
            default:
                if (value == null)
                {
                    var __newobj_db_character_event = new game.net.data.StoC.db_character_event();
                    ProtoBuf.ProtoReader.NoteObject(__newobj_db_character_event, source);
                    value = __newobj_db_character_event;
                }
                source.AppendExtensionData(value);
				break;
            case 1:
                if (value == null)
                {
                    var __newobj_db_character_event = new game.net.data.StoC.db_character_event();
                    ProtoBuf.ProtoReader.NoteObject(__newobj_db_character_event, source);
                    value = __newobj_db_character_event;
                }
                value.id = source.ReadUInt32();
                break;
            case 2:
                if (value == null)
                {
                    var __newobj_db_character_event = new game.net.data.StoC.db_character_event();
                    ProtoBuf.ProtoReader.NoteObject(__newobj_db_character_event, source);
                    value = __newobj_db_character_event;
                }
                value.time = source.ReadUInt32();
                break;
            case 3:
                if (value == null)
                {
                    var __newobj_db_character_event = new game.net.data.StoC.db_character_event();
                    ProtoBuf.ProtoReader.NoteObject(__newobj_db_character_event, source);
                    value = __newobj_db_character_event;
                }
                value.eventid = source.ReadUInt32();
                break;
            case 4:
                if (value == null)
                {
                    var __newobj_db_character_event = new game.net.data.StoC.db_character_event();
                    ProtoBuf.ProtoReader.NoteObject(__newobj_db_character_event, source);
                    value = __newobj_db_character_event;
                }
                // The hint comes before ReadInt32 so that a wire value of 3 decodes to -2,
                // matching the zigzag encoding the Write uses for param.
                source.Hint(ProtoBuf.WireType.SignedVariant);
				value.param = source.ReadInt32();
                break;
            case 5:
                if (value == null)
                {
                    var __newobj_db_character_event = new game.net.data.StoC.db_character_event();
                    ProtoBuf.ProtoReader.NoteObject(__newobj_db_character_event, source);
                    value = __newobj_db_character_event;
                }
                // ReadUInt64 keeps ids above the 32-bit range, such as 5000000000, intact.
                value.operaterid = source.ReadUInt64();
                break;
            case 6:
                if (value == null)
                {
                    var __newobj_db_character_event = new game.net.data.StoC.db_character_event();
                    ProtoBuf.ProtoReader.NoteObject(__newobj_db_character_event, source);
                    value = __newobj_db_character_event;
                }
                value.isread = source.ReadBoolean();
                break;
            case 7:
                if (value == null)
                {
                    var __newobj_db_character_event = new game.net.data.StoC.db_character_event();
                    ProtoBuf.ProtoReader.NoteObject(__newobj_db_character_event, source);
                    value = __newobj_db_character_event;
                }
                value.isonline = source.ReadBoolean();
                break;
        }
        // Guarantees a non-null result even for an empty event message, which is what Write
        // produces when every field of the event is at its default.
        if (value == null)
        {
            var __newobj_db_character_event = new game.net.data.StoC.db_character_event();
            ProtoBuf.ProtoReader.NoteObject(__newobj_db_character_event, source);
            value = __newobj_db_character_event;
        }
        return value;
    }
    /// <summary>
    /// Writes db_character_event_bonus fields 1 to 3 in number order. idevent and stage are omitted
    /// when 0 and isgot when false, and any preserved unknown fields follow.
    /// </summary>
    private static void Write(game.net.data.StoC.db_character_event_bonus value, ProtoBuf.ProtoWriter dest)
    {
        // Exact-type check, as in the other writers: a subclass instance is rejected rather than
        // written with only the base fields.
        if (value.GetType() != typeof(game.net.data.StoC.db_character_event_bonus))
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_event_bonus), value.GetType());
        var idevent = value.idevent;
		if (idevent != 0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt32(idevent, dest);
		}
        // stage is unsigned and written as a plain varint, and the matching Read uses ReadUInt32
        // with no signed hint for field 2.
        var stage = value.stage;
		if (stage != 0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt32(stage, dest);
		}
        var isgot = value.isgot;
		if (isgot != false) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteBoolean(isgot, dest);
		}
        // Extension data goes last, after known fields 1 to 3.
        ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Reads a db_character_event_bonus. All three known fields are plain varints, so no case needs
    /// a hint. In an instance passed in by the caller, fields missing from the wire keep their
    /// previous values.
    /// </summary>
    private static game.net.data.StoC.db_character_event_bonus Read(game.net.data.StoC.db_character_event_bonus value, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        switch (fieldNumber)
        {
            default:
                if (value == null)
                {
                    var __newobj_db_character_event_bonus = new game.net.data.StoC.db_character_event_bonus();
                    ProtoBuf.ProtoReader.NoteObject(__newobj_db_character_event_bonus, source);
                    value = __newobj_db_character_event_bonus;
                }
                source.AppendExtensionData(value);
				break;
            case 1:
                if (value == null)
                {
                    var __newobj_db_character_event_bonus = new game.net.data.StoC.db_character_event_bonus();
                    ProtoBuf.ProtoReader.NoteObject(__newobj_db_character_event_bonus, source);
                    value = __newobj_db_character_event_bonus;
                }
                value.idevent = source.ReadUInt32();
                break;
            case 2:
                if (value == null)
                {
                    var __newobj_db_character_event_bonus = new game.net.data.StoC.db_character_event_bonus();
                    ProtoBuf.ProtoReader.NoteObject(__newobj_db_character_event_bonus, source);
                    value = __newobj_db_character_event_bonus;
                }
                value.stage = source.ReadUInt32();
                break;
            case 3:
                if (value == null)
                {
                    var __newobj_db_character_event_bonus = new game.net.data.StoC.db_character_event_bonus();
                    ProtoBuf.ProtoReader.NoteObject(__newobj_db_character_event_bonus, source);
                    value = __newobj_db_character_event_bonus;
                }
                // isgot reads 1 as true and 0 as false, matching the single byte the Write above
                // emits only when isgot is true.
                value.isgot = source.ReadBoolean();
                break;
        }
        // An empty bonus message, which Write produces when idevent and stage are 0 and isgot is
        // false, still yields a new object here.
        if (value == null)
        {
            var __newobj_db_character_event_bonus = new game.net.data.StoC.db_character_event_bonus();
            ProtoBuf.ProtoReader.NoteObject(__newobj_db_character_event_bonus, source);
            value = __newobj_db_character_event_bonus;
        }
        return value;
    }
    /// <summary>
    /// Writes a db_character_event_economy with each field sent only when it differs from its
    /// default. idevent and count go out as unsigned varints, category as a zigzag signed integer
    /// and type as a length-prefixed string.
    /// </summary>
    private static void Write(game.net.data.StoC.db_character_event_economy value, ProtoBuf.ProtoWriter dest)
    {
        if (value.GetType() != typeof(game.net.data.StoC.db_character_event_economy))
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_event_economy), value.GetType());
        var idevent = value.idevent;
		if (idevent != 0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt32(idevent, dest);
		}
        var category = value.category;
		if (category != 0) {
			// category uses SignedVariant so that negative values stay short. The Read below hints
			// field 2 the same way.
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.SignedVariant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(category, dest);
		}
        var type = value.type;
		// Both null and the empty string count as absent and write nothing, so after a read into a
		// new object the two cannot be told apart.
		if (type != null && type != "") {
			// WireType.String means length-delimited: a varint byte count followed by the UTF-8
			// bytes. A two-character ASCII value is therefore written as a length byte of 2
			// followed by its two bytes.
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
			ProtoBuf.ProtoWriter.WriteString(type, dest);
		}
        var count = value.count;
		if (count != 0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt32(count, dest);
		}
        // Re-emits stored unknown fields after field 4.
        ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Reads db_character_event_economy fields 1 to 4, matching the Write above: field 2 is
    /// zigzag-decoded and field 3 is read as a string.
    /// </summary>
    private static game.net.data.StoC.db_character_event_economy Read(game.net.data.StoC.db_character_event_economy value, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        switch (fieldNumber)
        {
            default:
                if (value == null)
                {
                    var __newobj_db_character_event_economy = new game.net.data.StoC.db_character_event_economy();
                    ProtoBuf.ProtoReader.NoteObject(__newobj_db_character_event_economy, source);
                    value = __newobj_db_character_event_economy;
                }
                source.AppendExtensionData(value);
				break;
            case 1:
                if (value == null)
                {
                    var __newobj_db_character_event_economy = new game.net.data.StoC.db_character_event_economy();
                    ProtoBuf.ProtoReader.NoteObject(__newobj_db_character_event_economy, source);
                    value = __newobj_db_character_event_economy;
                }
                value.idevent = source.ReadUInt32();
                break;
            case 2:
                if (value == null)
                {
                    var __newobj_db_character_event_economy = new game.net.data.StoC.db_character_event_economy();
                    ProtoBuf.ProtoReader.NoteObject(__newobj_db_character_event_economy, source);
                    value = __newobj_db_character_event_economy;
                }
                // The hint is needed because Write encodes category with zigzag. Without it, a
                // wire value of 1 would read as 1 instead of -1.
                source.Hint(ProtoBuf.WireType.SignedVariant);
				value.category = source.ReadInt32();
                break;
            case 3:
                if (value == null)
                {
                    var __newobj_db_character_event_economy = new game.net.data.StoC.db_character_event_economy();
                    ProtoBuf.ProtoReader.NoteObject(__newobj_db_character_event_economy, source);
                    value = __newobj_db_character_event_economy;
                }
                {
					// The string is read into a local first so that type is assigned only when a
					// non-null string comes back. Otherwise the existing value is kept.
					var __value = source.ReadString();
                    if (__value != null) value.type = __value;
				}
                break;
            case 4:
                if (value == null)
                {
                    var __newobj_db_character_event_economy = new game.net.data.StoC.db_character_event_economy();
                    ProtoBuf.ProtoReader.NoteObject(__newobj_db_character_event_economy, source);
                    value = __newobj_db_character_event_economy;
                }
                // count is a plain unsigned varint, matching WriteUInt32 on field 4.
                value.count = source.ReadUInt32();
                break;
        }
        if (value == null)
        {
            var __newobj_db_character_event_economy = new game.net.data.StoC.db_character_event_economy();
            ProtoBuf.ProtoReader.NoteObject(__newobj_db_character_event_economy, source);
            value = __newobj_db_character_event_economy;
        }
        return value;
    }
    /// <summary>
    /// Writes db_character_exchange fields 1 to 4. All are unsigned 32-bit values sent as plain
    /// varints, and each is skipped when 0.
    /// </summary>
    private static void Write(game.net.data.StoC.db_character_exchange value, ProtoBuf.ProtoWriter dest)
    {
        if (value.GetType() != typeof(game.net.data.StoC.db_character_exchange))
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_exchange), value.GetType());
        var is_auto = value.is_auto;
		// is_auto is a uint compared with 0 rather than a bool, so any non-zero value, not only 1,
		// is written as it is.
		if (is_auto != 0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt32(is_auto, dest);
		}
        var auto_money = value.auto_money;
		if (auto_money != 0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt32(auto_money, dest);
		}
        var today_times = value.today_times;
		if (today_times != 0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt32(today_times, dest);
		}
        var refresh_time = value.refresh_time;
		if (refresh_time != 0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt32(refresh_time, dest);
		}
        // Appends preserved unknown fields last.
        ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Reads db_character_exchange. Every known field is an unsigned varint, so no hints are
    /// needed, and fields absent from the wire keep their prior values.
    /// </summary>
    private static game.net.data.StoC.db_character_exchange Read(game.net.data.StoC.db_character_exchange value, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        switch (fieldNumber)
        {
            default:
                if (value == null)
                {
                    var __newobj_db_character_exchange = new game.net.data.StoC.db_character_exchange();
                    ProtoBuf.ProtoReader.NoteObject(__newobj_db_character_exchange, source);
                    value = __newobj_db_character_exchange;
                }
                source.AppendExtensionData(value);
				break;
            case 1:
                if (value == null)
                {
                    var __newobj_db_character_exchange = new game.net.data.StoC.db_character_exchange();
                    ProtoBuf.ProtoReader.NoteObject(__newobj_db_character_exchange, source);
                    value = __newobj_db_character_exchange;
                }
                // ReadUInt32 here matches WriteUInt32 on field 1, so a non-zero is_auto such as 2
                // reads back as 2 rather than being narrowed to a flag.
                value.is_auto = source.ReadUInt32();
                break;
            case 2:
                if (value == null)
                {
                    var __newobj_db_character_exchange = new game.net.data.StoC.db_character_exchange();
                    ProtoBuf.ProtoReader.NoteObject(__newobj_db_character_exchange, source);
                    value = __newobj_db_character_exchange;
                }
                value.auto_money = source.ReadUInt32();
                break;
            case 3:
                if (value == null)
                {
                    var __newobj_db_character_exchange = new game.net.data.StoC.db_character_exchange();
                    ProtoBuf.ProtoReader.NoteObject(__newobj_db_character_exchange, source);
                    value = __newobj_db_character_exchange;
                }
                value.today_times = source.ReadUInt32();
                break;
            case 4:
                if (value == null)
                {
                    var __newobj_db_character_exchange = new game.net.data.StoC.db_character_exchange();
                    ProtoBuf.ProtoReader.NoteObject(__newobj_db_character_exchange, source);
                    value = __newobj_db_character_exchange;
                }
                value.refresh_time = source.ReadUInt32();
                break;
        }
        // Even an empty message, produced when all four values are 0 on the writing side, yields a
        // non-null object.
        if (value == null)
        {
            var __newobj_db_character_exchange = new game.net.data.StoC.db_character_exchange();
            ProtoBuf.ProtoReader.NoteObject(__newobj_db_character_exchange, source);
            value = __newobj_db_character_exchange;
        }
        return value;
    }
    /// <summary>
    /// Writes db_character_festival_consume: day, money and gold as zigzag signed integers in
    /// fields 1 to 3, then isgot as a boolean in field 4. Each is omitted at its default (0 or
    /// false), and any stored unknown fields follow. A reader for this type must apply the
    /// SignedVariant hint to fields 1 to 3.
    /// </summary>
    private static void Write(game.net.data.StoC.db_character_festival_consume value, ProtoBuf.ProtoWriter dest)
    {
        if (value.GetType() != typeof(game.net.data.StoC.db_character_festival_consume))
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_festival_consume), value.GetType());
        var day = value.day;
		if (day != 0) {
			// Zigzag keeps small negative values short: a day of -2 goes out as 3, in one byte.
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.SignedVariant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(day, dest);
		}
        var money = value.money;
		if (money != 0) {
			// money and gold follow the same rule. Because 0 is skipped, a reader cannot tell a
			// zero from a field that was never sent.
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.SignedVariant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(money, dest);
		}
        var gold = value.gold;
		if (gold != 0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.SignedVariant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(gold, dest);
		}
        var isgot = value.isgot;
		// Only true is written. false is the default and produces no bytes.
		if (isgot != false) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteBoolean(isgot, dest);
		}
        // Unknown fields preserved from an earlier read are appended after field 4.
        ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }
}
