/*
 * Reads and writes several server-to-client record types in the protobuf wire format through
 * protobuf-net's low-level ProtoReader and ProtoWriter. Each Write method refuses subclasses,
 * emits known members in ascending field-number order, skips any member that is zero, null or
 * empty, and ends by re-emitting unrecognised fields stored on the object. Each Read method loops
 * over field headers until the reader signals the end, creates the target object the first time it
 * is needed, and never returns null. A member's field number and wire type in a Write method must
 * match the same member's handling in the paired Read method, or values decode wrongly.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Runtime.CompilerServices;

public sealed partial class DBTSerializer1 : TypeModel
{
    /// <summary>
    /// Merges fields from source into value; a caller may pass an existing instance, and only
    /// fields present in the stream overwrite its members, so a passed-in object keeps its old id
    /// when field 1 is absent. Field 1 is an unsigned varint and fields 2 and 3 are strings.
    /// </summary>
    private static game.net.data.StoC.db_faction_side Read(game.net.data.StoC.db_faction_side value, ProtoReader source)
    {
        int fieldNumber;
        // ReadFieldHeader returns 0 at the end of the message, so the loop runs once per field on
        // the wire; if a field number appears twice, the later assignment wins.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    // The object is created lazily in every case, and NoteObject registers the new
                    // instance with the reader immediately, before any of its members are filled.
                    if (value == null)
                    {
                        value = new game.net.data.StoC.db_faction_side();
                        ProtoReader.NoteObject(value, source);
                    }
                    // Read without a Hint because field 1 is a plain unsigned varint; reading it
                    // as zigzag would halve and sign-flip the id.
                    value.id = source.ReadUInt32();
                    break;

                case 2:
                {
                    if (value == null)
                    {
                        value = new game.net.data.StoC.db_faction_side();
                        ProtoReader.NoteObject(value, source);
                    }
                    string name = source.ReadString();
                    // A null result leaves any name already on a passed-in object untouched
                    // instead of clearing it.
                    if (name != null)
                    {
                        value.name = name;
                    }
                    break;
                }
                case 3:
                {
                    if (value == null)
                    {
                        value = new game.net.data.StoC.db_faction_side();
                        ProtoReader.NoteObject(value, source);
                    }
                    string desc = source.ReadString();
                    if (desc != null)
                    {
                        value.desc = desc;
                    }
                    break;
                }
                // Unknown field numbers are not discarded; AppendExtensionData buffers the raw
                // field on value so it stays attached to the object.
                default:
                    if (value == null)
                    {
                        value = new game.net.data.StoC.db_faction_side();
                        ProtoReader.NoteObject(value, source);
                    }
                    source.AppendExtensionData(value);
                    break;
            }
        }
        // Reached only when no field arrived at all, for example a zero-length payload with a null
        // value: an empty object is still returned so callers need no null check.
        if (value == null)
        {
            value = new game.net.data.StoC.db_faction_side();
            ProtoReader.NoteObject(value, source);
        }
        return value;
    }

    /// <summary>
    /// Writes ten members as fields 1 to 10. Unsigned members use plain varints, while param0,
    /// param1, ratio and draw_ratio are signed and use zigzag varints, which the matching Read
    /// expects through its Hint calls.
    /// </summary>
    private static void Write(game.net.data.StoC.db_festival_lottery_item_template obj, ProtoWriter writer)
    {
        // Only the exact type is accepted; a derived object goes to ThrowUnexpectedSubtype instead
        // of being silently written with this type's layout.
        if (obj.GetType() != typeof(game.net.data.StoC.db_festival_lottery_item_template))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_festival_lottery_item_template), obj.GetType());
        }
        uint id = obj.id;
        // Zero is the protobuf default and is omitted. A reader that starts from a new object gets
        // 0 back anyway, but one merging into an existing object keeps its previous value. A
        // nonzero id of 300 goes out as header byte 8 followed by varint bytes 0xAC 0x02.
        if (id != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(id, writer);
        }
        uint idfestival = obj.idfestival;
        if (idfestival != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(idfestival, writer);
        }
        uint level = obj.level;
        if (level != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(level, writer);
        }
        uint idtreasure_type = obj.idtreasure_type;
        if (idtreasure_type != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(idtreasure_type, writer);
        }
        int param0 = obj.param0;
        if (param0 != 0)
        {
            // SignedVariant applies zigzag encoding, so small negatives stay short: -1 becomes 1
            // and -3 becomes 5, one byte each, where a plain varint of a negative int32 takes ten
            // bytes.
            ProtoWriter.WriteFieldHeader(5, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(param0, writer);
        }
        int param1 = obj.param1;
        if (param1 != 0)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(param1, writer);
        }
        int ratio = obj.ratio;
        if (ratio != 0)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(ratio, writer);
        }
        uint quality = obj.quality;
        if (quality != 0)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(quality, writer);
        }
        int draw_ratio = obj.draw_ratio;
        if (draw_ratio != 0)
        {
            ProtoWriter.WriteFieldHeader(9, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(draw_ratio, writer);
        }
        uint char_level = obj.char_level;
        if (char_level != 0)
        {
            ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(char_level, writer);
        }
        // Runs after all known fields, so any unrecognised fields a previous Read stored on obj
        // are written back out with it.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Same merge-into-value pattern as the other Read methods; the order of cases does not matter
    /// because fields are dispatched by number as they arrive, whatever order the sender used.
    /// </summary>
    private static game.net.data.StoC.db_festival_lottery_item_template Read(game.net.data.StoC.db_festival_lottery_item_template value, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (value == null)
                    {
                        value = new game.net.data.StoC.db_festival_lottery_item_template();
                        ProtoReader.NoteObject(value, source);
                    }
                    value.id = source.ReadUInt32();
                    break;

                case 2:
                    if (value == null)
                    {
                        value = new game.net.data.StoC.db_festival_lottery_item_template();
                        ProtoReader.NoteObject(value, source);
                    }
                    value.idfestival = source.ReadUInt32();
                    break;

                case 3:
                    if (value == null)
                    {
                        value = new game.net.data.StoC.db_festival_lottery_item_template();
                        ProtoReader.NoteObject(value, source);
                    }
                    value.level = source.ReadUInt32();
                    break;

                case 4:
                    if (value == null)
                    {
                        value = new game.net.data.StoC.db_festival_lottery_item_template();
                        ProtoReader.NoteObject(value, source);
                    }
                    value.idtreasure_type = source.ReadUInt32();
                    break;

                case 5:
                    if (value == null)
                    {
                        value = new game.net.data.StoC.db_festival_lottery_item_template();
                        ProtoReader.NoteObject(value, source);
                    }
                    // Hint marks the next varint as zigzag-encoded, matching Write's SignedVariant
                    // for field 5. Without it, a written -1 (stored as 1) would read back as 1 and
                    // a written 2 (stored as 4) as 4.
                    source.Hint(WireType.SignedVariant);
                    value.param0 = source.ReadInt32();
                    break;

                case 6:
                    if (value == null)
                    {
                        value = new game.net.data.StoC.db_festival_lottery_item_template();
                        ProtoReader.NoteObject(value, source);
                    }
                    source.Hint(WireType.SignedVariant);
                    value.param1 = source.ReadInt32();
                    break;

                case 7:
                    if (value == null)
                    {
                        value = new game.net.data.StoC.db_festival_lottery_item_template();
                        ProtoReader.NoteObject(value, source);
                    }
                    source.Hint(WireType.SignedVariant);
                    value.ratio = source.ReadInt32();
                    break;

                case 8:
                    if (value == null)
                    {
                        value = new game.net.data.StoC.db_festival_lottery_item_template();
                        ProtoReader.NoteObject(value, source);
                    }
                    // Field 8 is written as a plain varint, so no Hint is given, unlike the signed
                    // fields around it.
                    value.quality = source.ReadUInt32();
                    break;

                case 9:
                    if (value == null)
                    {
                        value = new game.net.data.StoC.db_festival_lottery_item_template();
                        ProtoReader.NoteObject(value, source);
                    }
                    source.Hint(WireType.SignedVariant);
                    // draw_ratio is signed and written zigzag, so it needs the same Hint as ratio.
                    value.draw_ratio = source.ReadInt32();
                    break;

                case 10:
                    if (value == null)
                    {
                        value = new game.net.data.StoC.db_festival_lottery_item_template();
                        ProtoReader.NoteObject(value, source);
                    }
                    // char_level is unsigned, so it is read as a plain varint with no Hint.
                    value.char_level = source.ReadUInt32();
                    break;

                default:
                    if (value == null)
                    {
                        value = new game.net.data.StoC.db_festival_lottery_item_template();
                        ProtoReader.NoteObject(value, source);
                    }
                    // Unrecognised field numbers are stored on value rather than dropped, so the
                    // Write call at the end of the paired Write method can emit them again.
                    source.AppendExtensionData(value);
                    break;
            }
        }
        // With no fields on the wire, the method still hands back a new, registered, all-default
        // object.
        if (value == null)
        {
            value = new game.net.data.StoC.db_festival_lottery_item_template();
            ProtoReader.NoteObject(value, source);
        }
        return value;
    }

    /// <summary>
    /// Writes ten members as fields 1 to 10. Fields 3 to 6 are signed ints written zigzag. The two
    /// timestamps and two buy-template ids are unsigned, so they cannot be negative, and a value of
    /// zero for any of them is not written at all.
    /// </summary>
    private static void Write(game.net.data.StoC.db_festival_lottery_setting obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(game.net.data.StoC.db_festival_lottery_setting))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_festival_lottery_setting), obj.GetType());
        }
        uint idfestival = obj.idfestival;
        if (idfestival != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(idfestival, writer);
        }
        uint item_num = obj.item_num;
        if (item_num != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(item_num, writer);
        }
        int random_time_limit = obj.random_time_limit;
        if (random_time_limit != 0)
        {
            // For field 3 the header byte is 24, since protobuf-net sends SignedVariant with the
            // ordinary varint wire type (3 << 3 | 0) and applies zigzag only to the value.
            ProtoWriter.WriteFieldHeader(3, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(random_time_limit, writer);
        }
        int free_random_time = obj.free_random_time;
        if (free_random_time != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(free_random_time, writer);
        }
        int draw_time_limit = obj.draw_time_limit;
        if (draw_time_limit != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(draw_time_limit, writer);
        }
        int free_draw_time = obj.free_draw_time;
        if (free_draw_time != 0)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(free_draw_time, writer);
        }
        // A zero start_timestamp is skipped like any other default, so a receiver merging into an
        // existing object keeps its earlier start time.
        uint start_timestamp = obj.start_timestamp;
        if (start_timestamp != 0)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(start_timestamp, writer);
        }
        uint end_timestamp = obj.end_timestamp;
        if (end_timestamp != 0)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(end_timestamp, writer);
        }
        uint draw_time_buy_template = obj.draw_time_buy_template;
        if (draw_time_buy_template != 0)
        {
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(draw_time_buy_template, writer);
        }
        uint random_time_buy_template = obj.random_time_buy_template;
        if (random_time_buy_template != 0)
        {
            ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(random_time_buy_template, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads fields 1 to 10 in whatever order they arrive. The Hint calls on cases 3 to 6 must stay
    /// in step with the SignedVariant writes for those fields.
    /// </summary>
    private static game.net.data.StoC.db_festival_lottery_setting Read(game.net.data.StoC.db_festival_lottery_setting value, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (value == null)
                    {
                        value = new game.net.data.StoC.db_festival_lottery_setting();
                        ProtoReader.NoteObject(value, source);
                    }
                    value.idfestival = source.ReadUInt32();
                    break;

                case 2:
                    if (value == null)
                    {
                        value = new game.net.data.StoC.db_festival_lottery_setting();
                        ProtoReader.NoteObject(value, source);
                    }
                    value.item_num = source.ReadUInt32();
                    break;

                case 3:
                    if (value == null)
                    {
                        value = new game.net.data.StoC.db_festival_lottery_setting();
                        ProtoReader.NoteObject(value, source);
                    }
                    // Pairs with Write's SignedVariant for field 3; dropping the Hint would turn a
                    // written -1 into 1.
                    source.Hint(WireType.SignedVariant);
                    value.random_time_limit = source.ReadInt32();
                    break;

                case 4:
                    if (value == null)
                    {
                        value = new game.net.data.StoC.db_festival_lottery_setting();
                        ProtoReader.NoteObject(value, source);
                    }
                    source.Hint(WireType.SignedVariant);
                    value.free_random_time = source.ReadInt32();
                    break;

                case 5:
                    if (value == null)
                    {
                        value = new game.net.data.StoC.db_festival_lottery_setting();
                        ProtoReader.NoteObject(value, source);
                    }
                    source.Hint(WireType.SignedVariant);
                    value.draw_time_limit = source.ReadInt32();
                    break;

                case 6:
                    if (value == null)
                    {
                        value = new game.net.data.StoC.db_festival_lottery_setting();
                        ProtoReader.NoteObject(value, source);
                    }
                    source.Hint(WireType.SignedVariant);
                    value.free_draw_time = source.ReadInt32();
                    break;

                case 7:
                    if (value == null)
                    {
                        value = new game.net.data.StoC.db_festival_lottery_setting();
                        ProtoReader.NoteObject(value, source);
                    }
                    // The timestamps are unsigned plain varints on both sides, so ReadUInt32 needs
                    // no Hint.
                    value.start_timestamp = source.ReadUInt32();
                    break;

                case 8:
                    if (value == null)
                    {
                        value = new game.net.data.StoC.db_festival_lottery_setting();
                        ProtoReader.NoteObject(value, source);
                    }
                    value.end_timestamp = source.ReadUInt32();
                    break;

                case 9:
                    if (value == null)
                    {
                        value = new game.net.data.StoC.db_festival_lottery_setting();
                        ProtoReader.NoteObject(value, source);
                    }
                    value.draw_time_buy_template = source.ReadUInt32();
                    break;

                case 10:
                    if (value == null)
                    {
                        value = new game.net.data.StoC.db_festival_lottery_setting();
                        ProtoReader.NoteObject(value, source);
                    }
                    value.random_time_buy_template = source.ReadUInt32();
                    break;

                default:
                    if (value == null)
                    {
                        value = new game.net.data.StoC.db_festival_lottery_setting();
                        ProtoReader.NoteObject(value, source);
                    }
                    // Any other field number is kept as extension data on value instead of being
                    // skipped.
                    source.AppendExtensionData(value);
                    break;
            }
        }
        // Returns a fresh empty setting when the stream held no fields.
        if (value == null)
        {
            value = new game.net.data.StoC.db_festival_lottery_setting();
            ProtoReader.NoteObject(value, source);
        }
        return value;
    }

    /// <summary>
    /// Here param0 and param1 are uint and go out as plain varints, unlike the signed zigzag params
    /// of the lottery item template. The two types' param fields therefore do not decode into each
    /// other's layout.
    /// </summary>
    private static void Write(game.net.data.StoC.db_first_order_bonus obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(game.net.data.StoC.db_first_order_bonus))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_first_order_bonus), obj.GetType());
        }
        uint id = obj.id;
        if (id != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(id, writer);
        }
        string name = obj.name;
        // Both null and empty strings are skipped, so after a round trip an empty name cannot be
        // told apart from a missing one. When name is present, its header byte is 18 (2 << 3 | 2),
        // followed by the UTF-8 byte length and the bytes.
        if ((name != null) && !(name == ""))
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(name, writer);
        }
        uint treasure_type = obj.treasure_type;
        if (treasure_type != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(treasure_type, writer);
        }
        uint param0 = obj.param0;
        if (param0 != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(param0, writer);
        }
        uint param1 = obj.param1;
        if (param1 != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(param1, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Fields 1, 3, 4 and 5 are unsigned and read without Hint, matching the plain varints Write
    /// uses for them; field 2 is a string.
    /// </summary>
    private static game.net.data.StoC.db_first_order_bonus Read(game.net.data.StoC.db_first_order_bonus value, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (value == null)
                    {
                        value = new game.net.data.StoC.db_first_order_bonus();
                        ProtoReader.NoteObject(value, source);
                    }
                    value.id = source.ReadUInt32();
                    break;

                case 2:
                {
                    if (value == null)
                    {
                        value = new game.net.data.StoC.db_first_order_bonus();
                        ProtoReader.NoteObject(value, source);
                    }
                    string name = source.ReadString();
                    // A null result keeps any name already on a passed-in object.
                    if (name != null)
                    {
                        value.name = name;
                    }
                    break;
                }
                case 3:
                    if (value == null)
                    {
                        value = new game.net.data.StoC.db_first_order_bonus();
                        ProtoReader.NoteObject(value, source);
                    }
                    value.treasure_type = source.ReadUInt32();
                    break;

                case 4:
                    if (value == null)
                    {
                        value = new game.net.data.StoC.db_first_order_bonus();
                        ProtoReader.NoteObject(value, source);
                    }
                    value.param0 = source.ReadUInt32();
                    break;

                case 5:
                    if (value == null)
                    {
                        value = new game.net.data.StoC.db_first_order_bonus();
                        ProtoReader.NoteObject(value, source);
                    }
                    value.param1 = source.ReadUInt32();
                    break;

                default:
                    if (value == null)
                    {
                        value = new game.net.data.StoC.db_first_order_bonus();
                        ProtoReader.NoteObject(value, source);
                    }
                    // Unknown fields are buffered onto value so they are not lost.
                    source.AppendExtensionData(value);
                    break;
            }
        }
        // An empty stream still yields a non-null bonus object.
        if (value == null)
        {
            value = new game.net.data.StoC.db_first_order_bonus();
            ProtoReader.NoteObject(value, source);
        }
        return value;
    }

    /// <summary>
    /// Writes fifteen members. Fields 1 to 9 are unsigned varints, 10 is a zigzag int, 11, 12 and
    /// 15 are strings, and 13 and 14 are four-byte floats. Fields stay in ascending number order,
    /// so desc at 15 comes after the two floats even though it is a string like fields 11 and 12.
    /// </summary>
    private static void Write(game.net.data.StoC.db_formation_template obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(game.net.data.StoC.db_formation_template))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_formation_template), obj.GetType());
        }
        uint id = obj.id;
        if (id != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(id, writer);
        }
        uint location1 = obj.location1;
        if (location1 != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(location1, writer);
        }
        uint location2 = obj.location2;
        if (location2 != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(location2, writer);
        }
        uint location3 = obj.location3;
        if (location3 != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(location3, writer);
        }
        uint location4 = obj.location4;
        if (location4 != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(location4, writer);
        }
        uint location5 = obj.location5;
        if (location5 != 0)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(location5, writer);
        }
        uint location6 = obj.location6;
        if (location6 != 0)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(location6, writer);
        }
        uint location7 = obj.location7;
        if (location7 != 0)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(location7, writer);
        }
        uint location8 = obj.location8;
        if (location8 != 0)
        {
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(location8, writer);
        }
        int icon = obj.icon;
        if (icon != 0)
        {
            // icon is the only signed integer here, so it alone uses zigzag; a reader must Hint
            // field 10 accordingly.
            ProtoWriter.WriteFieldHeader(10, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(icon, writer);
        }
        string name = obj.name;
        if ((name != null) && !(name == ""))
        {
            ProtoWriter.WriteFieldHeader(11, WireType.String, writer);
            ProtoWriter.WriteString(name, writer);
        }
        string speciality = obj.speciality;
        if ((speciality != null) && !(speciality == ""))
        {
            ProtoWriter.WriteFieldHeader(12, WireType.String, writer);
            ProtoWriter.WriteString(speciality, writer);
        }
        float addition = obj.addition;
        // The != 0f test also treats -0f as zero, so negative zero is not written, while NaN
        // compares unequal and is written. Fixed32 always takes four bytes after header byte 109
        // (13 << 3 | 5), whatever the value.
        if (addition != 0f)
        {
            ProtoWriter.WriteFieldHeader(13, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(addition, writer);
        }
        float addition_level = obj.addition_level;
        if (addition_level != 0f)
        {
            ProtoWriter.WriteFieldHeader(14, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(addition_level, writer);
        }
        string desc = obj.desc;
        // Null and empty descriptions are both omitted, matching the other string fields in this
        // method.
        if ((desc != null) && !(desc == ""))
        {
            ProtoWriter.WriteFieldHeader(15, WireType.String, writer);
            ProtoWriter.WriteString(desc, writer);
        }
        // Emits any unrecognised fields stored on obj after all fifteen known ones.
        ProtoWriter.AppendExtensionData(obj, writer);
    }
}
