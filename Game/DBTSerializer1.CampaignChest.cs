/*
 * Converts campaign records (db_campaign, db_campaign_chest, db_campaign_chest_drop,
 * db_campaign_condition_type, db_campaign_copy) to and from the protobuf wire format through
 * protobuf-net's ProtoReader and ProtoWriter, as static members of the DBTSerializer1 type model.
 * Each Read loops over field headers and creates its target instance the first time a field or the
 * end of input is met. It then assigns each known field number to one member and hands unknown
 * numbers to extension storage. Each Write rejects any runtime type other than the exact record
 * type, emits only non-default members in ascending field-number order, then appends stored
 * extension data, so unknown fields kept by Read are written back out.
 */
using System;

using ProtoBuf;
using ProtoBuf.Meta;

using game.net.data.StoC;



public sealed partial class DBTSerializer1 : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Reads one db_campaign message from source into value, or into a new instance when value is
    /// null, and returns it. A non-null value is merged: members whose field numbers appear are
    /// overwritten, and members whose fields are absent keep their prior contents. If the same
    /// field number arrives twice, the later assignment wins, because each case simply overwrites
    /// the member.
    /// </summary>
    private static game.net.data.StoC.db_campaign Read(game.net.data.StoC.db_campaign value, ProtoReader source)
    {
        #pragma warning disable 4014
        // Field numbers are read until ReadFieldHeader returns zero or less, which protobuf-net
        // uses to mark the end of the current message or group. Fields may arrive in any order,
        // and the switch handles each one independently.
        int num;
        while((num = source.ReadFieldHeader()) > 0) switch(num)
        {
            case 1:
                // Every case repeats this lazy creation so the instance exists before its first
                // member is assigned, whichever field comes first. NoteObject registers the new
                // object with the reader at the moment it is created, before any of its members
                // are filled.
                if(value == null)
                {
                    game.net.data.StoC.db_campaign val = new game.net.data.StoC.db_campaign();
                    ProtoReader.NoteObject(val, source);
                    value = val;
                }
                // Field 1 uses plain varint encoding: for example 300 is sent as the two bytes
                // 0xAC 0x02, and ReadUInt32 rebuilds 300 from them.
                value.id = source.ReadUInt32();
                continue;
            case 2:
                if(value == null)
                {
                    game.net.data.StoC.db_campaign val = new game.net.data.StoC.db_campaign();
                    ProtoReader.NoteObject(val, source);
                    value = val;
                }
                value.version = source.ReadUInt32();
                continue;
            case 3:
                if(value == null)
                {
                    game.net.data.StoC.db_campaign val = new game.net.data.StoC.db_campaign();
                    ProtoReader.NoteObject(val, source);
                    value = val;
                }
                value.idcampaign_type = source.ReadUInt32();
                continue;
            case 4:
                if(value == null)
                {
                    game.net.data.StoC.db_campaign val = new game.net.data.StoC.db_campaign();
                    ProtoReader.NoteObject(val, source);
                    value = val;
                }
                {
                    // Strings are length-delimited; the null check leaves the existing name
                    // untouched rather than replacing it with null.
                    string text = source.ReadString();
                    if(text != null) value.name = text;
                }
                continue;
            case 5:
                if(value == null)
                {
                    game.net.data.StoC.db_campaign val = new game.net.data.StoC.db_campaign();
                    ProtoReader.NoteObject(val, source);
                    value = val;
                }
                {
                    string text = source.ReadString();
                    if(text != null) value.desc = text;
                }
                continue;
            case 6:
                if(value == null)
                {
                    game.net.data.StoC.db_campaign val = new game.net.data.StoC.db_campaign();
                    ProtoReader.NoteObject(val, source);
                    value = val;
                }
                // The hint switches a plain varint field to zigzag decoding, so the sender must
                // zigzag-encode too. On the wire 1 decodes to -1 and 4 decodes to 2; a peer that
                // sent 2 as a plain varint would be read here as 1.
                source.Hint(WireType.SignedVariant);
                value.refresh_time = source.ReadInt32();
                continue;
            case 7:
                if(value == null)
                {
                    game.net.data.StoC.db_campaign val = new game.net.data.StoC.db_campaign();
                    ProtoReader.NoteObject(val, source);
                    value = val;
                }
                // Booleans travel as a varint where any non-zero value reads as true; Write emits
                // this field only when it is true.
                value.start = source.ReadBoolean();
                continue;
            case 8:
                if(value == null)
                {
                    game.net.data.StoC.db_campaign val = new game.net.data.StoC.db_campaign();
                    ProtoReader.NoteObject(val, source);
                    value = val;
                }
                source.Hint(WireType.SignedVariant);
                value.troop_count = source.ReadInt32();
                continue;
            case 9:
                if(value == null)
                {
                    game.net.data.StoC.db_campaign val = new game.net.data.StoC.db_campaign();
                    ProtoReader.NoteObject(val, source);
                    value = val;
                }
                // Fields 9 and 10 are read independently, and nothing here checks that
                // challenge_level_min is not above challenge_level_max.
                value.challenge_level_min = source.ReadUInt32();
                continue;
            case 10:
                if(value == null)
                {
                    game.net.data.StoC.db_campaign val = new game.net.data.StoC.db_campaign();
                    ProtoReader.NoteObject(val, source);
                    value = val;
                }
                value.challenge_level_max = source.ReadUInt32();
                continue;
            case 11:
                if(value == null)
                {
                    game.net.data.StoC.db_campaign val = new game.net.data.StoC.db_campaign();
                    ProtoReader.NoteObject(val, source);
                    value = val;
                }
                value.character_level_max = source.ReadUInt32();
                continue;
            case 12:
                if(value == null)
                {
                    game.net.data.StoC.db_campaign val = new game.net.data.StoC.db_campaign();
                    ProtoReader.NoteObject(val, source);
                    value = val;
                }
                // prev_campaign is a single unsigned number, whereas next_campaigns in field 13 is
                // carried as one string.
                value.prev_campaign = source.ReadUInt32();
                continue;
            case 13:
                if(value == null)
                {
                    game.net.data.StoC.db_campaign val = new game.net.data.StoC.db_campaign();
                    ProtoReader.NoteObject(val, source);
                    value = val;
                }
                {
                    string text = source.ReadString();
                    if(text != null) value.next_campaigns = text;
                }
                continue;
            case 14:
                if(value == null)
                {
                    game.net.data.StoC.db_campaign val = new game.net.data.StoC.db_campaign();
                    ProtoReader.NoteObject(val, source);
                    value = val;
                }
                // Field 14 is a 4-byte little-endian IEEE float (Fixed32), not a varint, so its
                // header is (14 << 3) | 5 = 117.
                value.model_scale = source.ReadSingle();
                continue;
            case 15:
                if(value == null)
                {
                    game.net.data.StoC.db_campaign val = new game.net.data.StoC.db_campaign();
                    ProtoReader.NoteObject(val, source);
                    value = val;
                }
                {
                    string text = source.ReadString();
                    if(text != null) value.model_name = text;
                }
                continue;
            case 16:
                if(value == null)
                {
                    game.net.data.StoC.db_campaign val = new game.net.data.StoC.db_campaign();
                    ProtoReader.NoteObject(val, source);
                    value = val;
                }
                {
                    string text = source.ReadString();
                    if(text != null) value.bgm = text;
                }
                continue;
            case 17:
                if(value == null)
                {
                    game.net.data.StoC.db_campaign val = new game.net.data.StoC.db_campaign();
                    ProtoReader.NoteObject(val, source);
                    value = val;
                }
                value.unlock_general = source.ReadBoolean();
                continue;
            case 18:
                if(value == null)
                {
                    game.net.data.StoC.db_campaign val = new game.net.data.StoC.db_campaign();
                    ProtoReader.NoteObject(val, source);
                    value = val;
                }
                value.unlock_ui = source.ReadUInt32();
                continue;
            // Any field number without a case, such as 19, is not discarded. The raw field is
            // passed to the object's IExtensible extension storage, so the instance must exist
            // first. Write later re-emits it after the known fields.
            default:
                if(value == null)
                {
                    game.net.data.StoC.db_campaign val = new game.net.data.StoC.db_campaign();
                    ProtoReader.NoteObject(val, source);
                    value = val;
                }
                source.AppendExtensionData((ProtoBuf.IExtensible)value);
                continue;
        }
        #pragma warning restore 4014
        // Reached when the message held no fields at all; an empty message with a null value still
        // yields a fresh, default-valued instance rather than null.
        if(value == null)
        {
            game.net.data.StoC.db_campaign val = new game.net.data.StoC.db_campaign();
            ProtoReader.NoteObject(val, source);
            value = val;
        }
        return value;
    }
    
    /// <summary>
    /// Writes every non-default member of a db_campaign to source. value must be non-null, since
    /// its GetType call comes before any write. Members equal to 0, false, null or the empty string
    /// produce no bytes, so a reader sees no header for them and leaves its own copy of that member
    /// as it was.
    /// </summary>
    private static void Write(game.net.data.StoC.db_campaign value, ProtoWriter source)
    {
        // Only the exact db_campaign type is accepted; an instance of a derived class is passed to
        // ThrowUnexpectedSubtype instead of being written with this layout.
        if((object)value.GetType() != (object)typeof(game.net.data.StoC.db_campaign)) ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_campaign), value.GetType());
        #pragma warning disable 4014
        if(value.id != 0u)
        {
            // The header packs field number and wire type as (field << 3) | type; for field 1 with
            // varint type 0 that is the single byte 0x08.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, source);
            ProtoWriter.WriteUInt32(value.id, source);
        }
        if(value.version != 0u)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, source);
            ProtoWriter.WriteUInt32(value.version, source);
        }
        if(value.idcampaign_type != 0u)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, source);
            ProtoWriter.WriteUInt32(value.idcampaign_type, source);
        }
        // Null and empty strings are both skipped, so an empty name reads back as whatever the
        // receiving instance already held, not as an empty string that was sent.
        if(!string.IsNullOrEmpty(value.name))
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, source);
            ProtoWriter.WriteString(value.name, source);
        }
        if(!string.IsNullOrEmpty(value.desc))
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, source);
            ProtoWriter.WriteString(value.desc, source);
        }
        if(value.refresh_time != 0)
        {
            // SignedVariant writes zigzag form to match the hint in Read: -1 becomes 1, 1 becomes
            // 2, and -3 becomes 5. On the wire this is still varint type 0, so the header for
            // field 6 is (6 << 3) | 0 = 48.
            ProtoWriter.WriteFieldHeader(6, WireType.SignedVariant, source);
            ProtoWriter.WriteInt32(value.refresh_time, source);
        }
        // A false value is never emitted, so only true ever appears on the wire for field 7.
        if(value.start)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, source);
            ProtoWriter.WriteBoolean(value.start, source);
        }
        if(value.troop_count != 0)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.SignedVariant, source);
            ProtoWriter.WriteInt32(value.troop_count, source);
        }
        if(value.challenge_level_min != 0u)
        {
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, source);
            ProtoWriter.WriteUInt32(value.challenge_level_min, source);
        }
        if(value.challenge_level_max != 0u)
        {
            ProtoWriter.WriteFieldHeader(10, WireType.Variant, source);
            ProtoWriter.WriteUInt32(value.challenge_level_max, source);
        }
        if(value.character_level_max != 0u)
        {
            ProtoWriter.WriteFieldHeader(11, WireType.Variant, source);
            ProtoWriter.WriteUInt32(value.character_level_max, source);
        }
        if(value.prev_campaign != 0u)
        {
            ProtoWriter.WriteFieldHeader(12, WireType.Variant, source);
            ProtoWriter.WriteUInt32(value.prev_campaign, source);
        }
        if(!string.IsNullOrEmpty(value.next_campaigns))
        {
            ProtoWriter.WriteFieldHeader(13, WireType.String, source);
            ProtoWriter.WriteString(value.next_campaigns, source);
        }
        // Comparing a float with 0f treats -0f as zero, so negative zero is omitted. NaN is not
        // equal to 0f, so NaN is written.
        if(value.model_scale != 0f)
        {
            ProtoWriter.WriteFieldHeader(14, WireType.Fixed32, source);
            ProtoWriter.WriteSingle(value.model_scale, source);
        }
        if(!string.IsNullOrEmpty(value.model_name))
        {
            ProtoWriter.WriteFieldHeader(15, WireType.String, source);
            ProtoWriter.WriteString(value.model_name, source);
        }
        if(!string.IsNullOrEmpty(value.bgm))
        {
            ProtoWriter.WriteFieldHeader(16, WireType.String, source);
            ProtoWriter.WriteString(value.bgm, source);
        }
        if(value.unlock_general)
        {
            ProtoWriter.WriteFieldHeader(17, WireType.Variant, source);
            ProtoWriter.WriteBoolean(value.unlock_general, source);
        }
        if(value.unlock_ui != 0u)
        {
            ProtoWriter.WriteFieldHeader(18, WireType.Variant, source);
            ProtoWriter.WriteUInt32(value.unlock_ui, source);
        }
        #pragma warning restore 4014
        // Extension data captured by Read's default branch is appended after all known fields, so
        // those unknown numbers reach the output with larger field numbers following field 18.
        ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)value, source);
    }
    
    /// <summary>
    /// Reads a db_campaign_chest message with the same merge rules as the db_campaign reader.
    /// Fields 1 to 4 are unsigned ids, fields 5 to 7 are strings, and any other number goes to
    /// extension storage.
    /// </summary>
    private static game.net.data.StoC.db_campaign_chest Read(game.net.data.StoC.db_campaign_chest value, ProtoReader source)
    {
        #pragma warning disable 4014
        int num;
        // As above, a zero or negative header ends the loop, and each known number overwrites one
        // member.
        while((num = source.ReadFieldHeader()) > 0) switch(num)
        {
            case 1:
                if(value == null)
                {
                    game.net.data.StoC.db_campaign_chest val = new game.net.data.StoC.db_campaign_chest();
                    ProtoReader.NoteObject(val, source);
                    value = val;
                }
                value.id = source.ReadUInt32();
                continue;
            case 2:
                if(value == null)
                {
                    game.net.data.StoC.db_campaign_chest val = new game.net.data.StoC.db_campaign_chest();
                    ProtoReader.NoteObject(val, source);
                    value = val;
                }
                value.idcampaign = source.ReadUInt32();
                continue;
            case 3:
                if(value == null)
                {
                    game.net.data.StoC.db_campaign_chest val = new game.net.data.StoC.db_campaign_chest();
                    ProtoReader.NoteObject(val, source);
                    value = val;
                }
                value.idchest = source.ReadUInt32();
                continue;
            case 4:
                if(value == null)
                {
                    game.net.data.StoC.db_campaign_chest val = new game.net.data.StoC.db_campaign_chest();
                    ProtoReader.NoteObject(val, source);
                    value = val;
                }
                value.idchest_model = source.ReadUInt32();
                continue;
            case 5:
                if(value == null)
                {
                    game.net.data.StoC.db_campaign_chest val = new game.net.data.StoC.db_campaign_chest();
                    ProtoReader.NoteObject(val, source);
                    value = val;
                }
                {
                    string text = source.ReadString();
                    if(text != null) value.name = text;
                }
                continue;
            case 6:
                if(value == null)
                {
                    game.net.data.StoC.db_campaign_chest val = new game.net.data.StoC.db_campaign_chest();
                    ProtoReader.NoteObject(val, source);
                    value = val;
                }
                {
                    string text = source.ReadString();
                    // pos and rot are carried only as strings; this reader stores the text as
                    // received and does not parse it into numbers.
                    if(text != null) value.pos = text;
                }
                continue;
            case 7:
                if(value == null)
                {
                    game.net.data.StoC.db_campaign_chest val = new game.net.data.StoC.db_campaign_chest();
                    ProtoReader.NoteObject(val, source);
                    value = val;
                }
                {
                    string text = source.ReadString();
                    if(text != null) value.rot = text;
                }
                continue;
            default:
                if(value == null)
                {
                    game.net.data.StoC.db_campaign_chest val = new game.net.data.StoC.db_campaign_chest();
                    ProtoReader.NoteObject(val, source);
                    value = val;
                }
                // Unknown field numbers on a chest record are kept in its extension storage
                // instead of being dropped.
                source.AppendExtensionData((ProtoBuf.IExtensible)value);
                continue;
        }
        #pragma warning restore 4014
        // An empty chest message with a null value still returns a new instance, so callers get
        // null back from this method only if an exception is thrown.
        if(value == null)
        {
            game.net.data.StoC.db_campaign_chest val = new game.net.data.StoC.db_campaign_chest();
            ProtoReader.NoteObject(val, source);
            value = val;
        }
        return value;
    }
    
    /// <summary>
    /// Writes a db_campaign_chest with the same exact-type check, default skipping and trailing
    /// extension data as the campaign writer.
    /// </summary>
    private static void Write(game.net.data.StoC.db_campaign_chest value, ProtoWriter source)
    {
        // A subclass of db_campaign_chest is rejected here, before any bytes reach source.
        if((object)value.GetType() != (object)typeof(game.net.data.StoC.db_campaign_chest)) ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_campaign_chest), value.GetType());
        #pragma warning disable 4014
        if(value.id != 0u)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, source);
            ProtoWriter.WriteUInt32(value.id, source);
        }
        if(value.idcampaign != 0u)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, source);
            ProtoWriter.WriteUInt32(value.idcampaign, source);
        }
        if(value.idchest != 0u)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, source);
            ProtoWriter.WriteUInt32(value.idchest, source);
        }
        if(value.idchest_model != 0u)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, source);
            ProtoWriter.WriteUInt32(value.idchest_model, source);
        }
        if(!string.IsNullOrEmpty(value.name))
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, source);
            ProtoWriter.WriteString(value.name, source);
        }
        // pos and rot are each written only when non-empty, so a chest with neither produces no
        // bytes for fields 6 and 7.
        if(!string.IsNullOrEmpty(value.pos))
        {
            ProtoWriter.WriteFieldHeader(6, WireType.String, source);
            ProtoWriter.WriteString(value.pos, source);
        }
        if(!string.IsNullOrEmpty(value.rot))
        {
            ProtoWriter.WriteFieldHeader(7, WireType.String, source);
            ProtoWriter.WriteString(value.rot, source);
        }
        #pragma warning restore 4014
        ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)value, source);
    }
    
    /// <summary>
    /// Reads a db_campaign_chest_drop message. Unlike the other records, its id in field 1 is
    /// signed and zigzag-decoded, as are param0 and param1 in fields 5 and 6.
    /// </summary>
    private static game.net.data.StoC.db_campaign_chest_drop Read(game.net.data.StoC.db_campaign_chest_drop value, ProtoReader source)
    {
        #pragma warning disable 4014
        int num;
        while((num = source.ReadFieldHeader()) > 0) switch(num)
        {
            case 1:
                if(value == null)
                {
                    game.net.data.StoC.db_campaign_chest_drop val = new game.net.data.StoC.db_campaign_chest_drop();
                    ProtoReader.NoteObject(val, source);
                    value = val;
                }
                // The zigzag hint applies to id here, so an id of -2 arrives as 3 and one of 5
                // arrives as 10.
                source.Hint(WireType.SignedVariant);
                value.id = source.ReadInt32();
                continue;
            case 2:
                if(value == null)
                {
                    game.net.data.StoC.db_campaign_chest_drop val = new game.net.data.StoC.db_campaign_chest_drop();
                    ProtoReader.NoteObject(val, source);
                    value = val;
                }
                value.idcampaign = source.ReadUInt32();
                continue;
            case 3:
                if(value == null)
                {
                    game.net.data.StoC.db_campaign_chest_drop val = new game.net.data.StoC.db_campaign_chest_drop();
                    ProtoReader.NoteObject(val, source);
                    value = val;
                }
                value.idchest = source.ReadUInt32();
                continue;
            case 4:
                if(value == null)
                {
                    game.net.data.StoC.db_campaign_chest_drop val = new game.net.data.StoC.db_campaign_chest_drop();
                    ProtoReader.NoteObject(val, source);
                    value = val;
                }
                // idtreasure_type is plain unsigned varint, so the hint used for fields 1, 5 and 6
                // does not apply to it.
                value.idtreasure_type = source.ReadUInt32();
                continue;
            case 5:
                if(value == null)
                {
                    game.net.data.StoC.db_campaign_chest_drop val = new game.net.data.StoC.db_campaign_chest_drop();
                    ProtoReader.NoteObject(val, source);
                    value = val;
                }
                source.Hint(WireType.SignedVariant);
                // param0 and param1 are stored as plain signed numbers; this reader gives them no
                // meaning beyond their values.
                value.param0 = source.ReadInt32();
                continue;
            case 6:
                if(value == null)
                {
                    game.net.data.StoC.db_campaign_chest_drop val = new game.net.data.StoC.db_campaign_chest_drop();
                    ProtoReader.NoteObject(val, source);
                    value = val;
                }
                source.Hint(WireType.SignedVariant);
                value.param1 = source.ReadInt32();
                continue;
            default:
                if(value == null)
                {
                    game.net.data.StoC.db_campaign_chest_drop val = new game.net.data.StoC.db_campaign_chest_drop();
                    ProtoReader.NoteObject(val, source);
                    value = val;
                }
                // Unknown field numbers on a drop record go to its extension storage, as in the
                // other readers.
                source.AppendExtensionData((ProtoBuf.IExtensible)value);
                continue;
        }
        #pragma warning restore 4014
        // Covers an empty drop message, returning a new default instance when no value was
        // supplied.
        if(value == null)
        {
            game.net.data.StoC.db_campaign_chest_drop val = new game.net.data.StoC.db_campaign_chest_drop();
            ProtoReader.NoteObject(val, source);
            value = val;
        }
        return value;
    }
    
    /// <summary>
    /// Writes a db_campaign_chest_drop. Its signed fields use SignedVariant so they match the
    /// zigzag hint in the reader.
    /// </summary>
    private static void Write(game.net.data.StoC.db_campaign_chest_drop value, ProtoWriter source)
    {
        if((object)value.GetType() != (object)typeof(game.net.data.StoC.db_campaign_chest_drop)) ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_campaign_chest_drop), value.GetType());
        #pragma warning disable 4014
        // A zero id is omitted like any other default member. id must therefore be non-zero for
        // the receiver to see it on the wire.
        if(value.id != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.SignedVariant, source);
            ProtoWriter.WriteInt32(value.id, source);
        }
        if(value.idcampaign != 0u)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, source);
            ProtoWriter.WriteUInt32(value.idcampaign, source);
        }
        if(value.idchest != 0u)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, source);
            ProtoWriter.WriteUInt32(value.idchest, source);
        }
        if(value.idtreasure_type != 0u)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, source);
            ProtoWriter.WriteUInt32(value.idtreasure_type, source);
        }
        // Negative parameters cost little space because of zigzag: -1 takes one byte here, whereas
        // a plain varint would need ten bytes for a negative 32-bit value.
        if(value.param0 != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.SignedVariant, source);
            ProtoWriter.WriteInt32(value.param0, source);
        }
        if(value.param1 != 0)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.SignedVariant, source);
            ProtoWriter.WriteInt32(value.param1, source);
        }
        #pragma warning restore 4014
        // Extension data kept on the drop record is written last, after field 6.
        ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)value, source);
    }
    
    /// <summary>
    /// Reads a db_campaign_condition_type message, made of an unsigned id in field 1 followed by
    /// four string fields. Strings that arrive as null leave the current member untouched.
    /// </summary>
    private static game.net.data.StoC.db_campaign_condition_type Read(game.net.data.StoC.db_campaign_condition_type value, ProtoReader source)
    {
        #pragma warning disable 4014
        int num;
        while((num = source.ReadFieldHeader()) > 0) switch(num)
        {
            case 1:
                if(value == null)
                {
                    game.net.data.StoC.db_campaign_condition_type val = new game.net.data.StoC.db_campaign_condition_type();
                    ProtoReader.NoteObject(val, source);
                    value = val;
                }
                value.id = source.ReadUInt32();
                continue;
            case 2:
                if(value == null)
                {
                    game.net.data.StoC.db_campaign_condition_type val = new game.net.data.StoC.db_campaign_condition_type();
                    ProtoReader.NoteObject(val, source);
                    value = val;
                }
                {
                    string text = source.ReadString();
                    if(text != null) value.name = text;
                }
                continue;
            case 3:
                if(value == null)
                {
                    game.net.data.StoC.db_campaign_condition_type val = new game.net.data.StoC.db_campaign_condition_type();
                    ProtoReader.NoteObject(val, source);
                    value = val;
                }
                {
                    string text = source.ReadString();
                    if(text != null) value.desc = text;
                }
                continue;
            case 4:
                if(value == null)
                {
                    game.net.data.StoC.db_campaign_condition_type val = new game.net.data.StoC.db_campaign_condition_type();
                    ProtoReader.NoteObject(val, source);
                    value = val;
                }
                {
                    string text = source.ReadString();
                    // param0_name and param1_name are separate string fields 4 and 5 and are read
                    // independently of each other.
                    if(text != null) value.param0_name = text;
                }
                continue;
            case 5:
                if(value == null)
                {
                    game.net.data.StoC.db_campaign_condition_type val = new game.net.data.StoC.db_campaign_condition_type();
                    ProtoReader.NoteObject(val, source);
                    value = val;
                }
                {
                    string text = source.ReadString();
                    if(text != null) value.param1_name = text;
                }
                continue;
            default:
                if(value == null)
                {
                    game.net.data.StoC.db_campaign_condition_type val = new game.net.data.StoC.db_campaign_condition_type();
                    ProtoReader.NoteObject(val, source);
                    value = val;
                }
                // Unknown field numbers on a condition type go to its extension storage.
                source.AppendExtensionData((ProtoBuf.IExtensible)value);
                continue;
        }
        #pragma warning restore 4014
        // When the message had no fields and no value was supplied, a new default condition type
        // is returned.
        if(value == null)
        {
            game.net.data.StoC.db_campaign_condition_type val = new game.net.data.StoC.db_campaign_condition_type();
            ProtoReader.NoteObject(val, source);
            value = val;
        }
        return value;
    }
    
    /// <summary>
    /// Writes a db_campaign_condition_type, skipping a zero id and any null or empty strings, then
    /// appends extension data.
    /// </summary>
    private static void Write(game.net.data.StoC.db_campaign_condition_type value, ProtoWriter source)
    {
        // Only the exact db_campaign_condition_type is written; a derived instance goes to
        // ThrowUnexpectedSubtype.
        if((object)value.GetType() != (object)typeof(game.net.data.StoC.db_campaign_condition_type)) ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_campaign_condition_type), value.GetType());
        #pragma warning disable 4014
        if(value.id != 0u)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, source);
            ProtoWriter.WriteUInt32(value.id, source);
        }
        if(!string.IsNullOrEmpty(value.name))
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, source);
            ProtoWriter.WriteString(value.name, source);
        }
        if(!string.IsNullOrEmpty(value.desc))
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, source);
            ProtoWriter.WriteString(value.desc, source);
        }
        if(!string.IsNullOrEmpty(value.param0_name))
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, source);
            ProtoWriter.WriteString(value.param0_name, source);
        }
        if(!string.IsNullOrEmpty(value.param1_name))
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, source);
            ProtoWriter.WriteString(value.param1_name, source);
        }
        #pragma warning restore 4014
        ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)value, source);
    }
    
    /// <summary>
    /// Writes a db_campaign_copy in ascending field order, from idcampaign in field 1 to
    /// enter_condition in field 11, skipping default members. Like the other writers, it calls
    /// GetType on value first, so value must be non-null.
    /// </summary>
    private static void Write(game.net.data.StoC.db_campaign_copy value, ProtoWriter source)
    {
        // The exact-type rule applies here as well: a derived instance is rejected before anything
        // is written.
        if((object)value.GetType() != (object)typeof(game.net.data.StoC.db_campaign_copy)) ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_campaign_copy), value.GetType());
        #pragma warning disable 4014
        if(value.idcampaign != 0u)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, source);
            ProtoWriter.WriteUInt32(value.idcampaign, source);
        }
        // The paired min and max members for level and player number are written independently.
        // Nothing here checks that a min is not above its max, and a zero min is simply omitted.
        if(value.level_min != 0u)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, source);
            ProtoWriter.WriteUInt32(value.level_min, source);
        }
        if(value.level_max != 0u)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, source);
            ProtoWriter.WriteUInt32(value.level_max, source);
        }
        if(value.player_number_min != 0u)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, source);
            ProtoWriter.WriteUInt32(value.player_number_min, source);
        }
        if(value.player_number_max != 0u)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, source);
            ProtoWriter.WriteUInt32(value.player_number_max, source);
        }
        if(value.stamina_consume != 0u)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, source);
            ProtoWriter.WriteUInt32(value.stamina_consume, source);
        }
        if(value.category_max != 0u)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, source);
            ProtoWriter.WriteUInt32(value.category_max, source);
        }
        // base_mana, level_mana and valid_time are signed and zigzag-encoded. A reader for these
        // fields must apply the SignedVariant hint, or a stored -1 would come back as 1.
        if(value.base_mana != 0)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.SignedVariant, source);
            ProtoWriter.WriteInt32(value.base_mana, source);
        }
        if(value.level_mana != 0)
        {
            ProtoWriter.WriteFieldHeader(9, WireType.SignedVariant, source);
            ProtoWriter.WriteInt32(value.level_mana, source);
        }
        if(value.valid_time != 0)
        {
            ProtoWriter.WriteFieldHeader(10, WireType.SignedVariant, source);
            ProtoWriter.WriteInt32(value.valid_time, source);
        }
        // enter_condition is sent as one string when non-empty; its contents are written
        // unchanged.
        if(!string.IsNullOrEmpty(value.enter_condition))
        {
            ProtoWriter.WriteFieldHeader(11, WireType.String, source);
            ProtoWriter.WriteString(value.enter_condition, source);
        }
        #pragma warning restore 4014
        // Any extension data held by the copy record is appended after field 11, keeping unknown
        // fields that a reader placed there.
        ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)value, source);
    }
}
