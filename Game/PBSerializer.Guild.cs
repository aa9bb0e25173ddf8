/*
 * Converts a set of server-to-client records (global events, troop armies, guilds, guild campaign
 * entities and bosses, guild messages and raid battle records) to and from the protobuf wire
 * format through ProtoWriter and ProtoReader. Each Write method emits only the fields that differ
 * from their type default, in ascending field-number order, and ends by writing out any unknown
 * fields kept on the object. Each Read method loops over field headers, creates its target on the
 * first field if none was passed in, assigns by field number, and keeps unknown fields as
 * extension data. Signed int fields use zigzag encoding on both sides, so a Write and its matching
 * Read must agree on wire types.
 */
using System;
using ProtoBuf.Meta;
using ProtoBuf;

#pragma warning disable CS1591

public sealed partial class PBSerializer : TypeModel
{
    /// <summary>
    /// Fills value from the current message, or builds a new one when value is null, so a caller
    /// can merge into an existing object; the result is never null. Field numbers 1 to 5 map to
    /// idglobal_event, event_type, event_param, last_refresh_time and next_refresh_time, and any
    /// other number is kept as extension data.
    /// </summary>
    private static game.net.data.StoC.db_global_event Read(game.net.data.StoC.db_global_event value, ProtoReader source)
    {
        // ReadFieldHeader returns 0 once the message is used up, which ends the loop; fields may
        // arrive in any order, and a repeated field overwrites the earlier value.
        while (source.ReadFieldHeader() > 0)
        {
            switch(source.FieldNumber)
            {
                case 1:
                    // The instance is created on the first field rather than before the loop so
                    // that a passed-in object is reused. NoteObject registers the new object with
                    // the reader, which protobuf-net uses to track object references.
                    if(value == null) { value = new game.net.data.StoC.db_global_event(); ProtoReader.NoteObject(value, source); }
                    value.idglobal_event = source.ReadUInt32();
                    break;
                case 2:
                    {
                        if(value == null) { value = new game.net.data.StoC.db_global_event(); ProtoReader.NoteObject(value, source); }
                        string eventType = source.ReadString();
                        // A null string leaves event_type at its current value instead of
                        // overwriting it, which matters when merging into an existing object.
                        if (eventType != null) value.event_type = eventType;
                    }
                    break;
                case 3:
                    {
                        if(value == null) { value = new game.net.data.StoC.db_global_event(); ProtoReader.NoteObject(value, source); }
                        string eventParam = source.ReadString();
                        if (eventParam != null) value.event_param = eventParam;
                    }
                    break;
                case 4:
                    if(value == null) { value = new game.net.data.StoC.db_global_event(); ProtoReader.NoteObject(value, source); }
                    // The signed time fields are decoded as zigzag varints, which map 0, -1, 1, -2
                    // to 0, 1, 2, 3. Without this hint, a -1 that arrives as 1 would be read as 1;
                    // the hint changes how the current field is decoded.
                    source.Hint(WireType.SignedVariant);
                    value.last_refresh_time = source.ReadInt32();
                    break;
                case 5:
                    if(value == null) { value = new game.net.data.StoC.db_global_event(); ProtoReader.NoteObject(value, source); }
                    source.Hint(WireType.SignedVariant);
                    value.next_refresh_time = source.ReadInt32();
                    break;
                default:
                    if(value == null) { value = new game.net.data.StoC.db_global_event(); ProtoReader.NoteObject(value, source); }
                    // Unknown field numbers are stored on the object rather than dropped, so a
                    // later Write of the same object can emit them again.
                    source.AppendExtensionData(value);
                    break;
            }
        }
        // An empty message has no fields, so the loop never created an object; this line still
        // returns a fresh, registered instance instead of null.
        if (value == null) { value = new game.net.data.StoC.db_global_event(); ProtoReader.NoteObject(value, source); }
        return value;
    }
    /// <summary>
    /// Writes the six known db_god_troop_army fields as field numbers 1 to 6. Each field is skipped
    /// when it holds its type default, so an all-default object writes only its extension data,
    /// which may be nothing at all.
    /// </summary>
    private static void  Write(game.net.data.StoC.db_god_troop_army instance, ProtoWriter dest)
    {
        // Only the exact declared type is accepted. A derived instance could carry members this
        // writer does not encode, so it throws instead of dropping them silently.
        if (instance.GetType() != typeof(game.net.data.StoC.db_god_troop_army)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_god_troop_army), instance.GetType());
        uint value2 = instance.idtroop;
        // Zero is the default and is not written, so a reader keeps whatever its instance holds
        // for idtroop. Field 1 with wire type Variant gives the header byte (1 << 3) | 0 = 8,
        // followed by the value as an unsigned varint; for example, 300 is written as the two
        // bytes 0xAC 0x02.
        if(value2 != default(uint))
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(value2, dest);
        }
        uint value3 = instance.location;
        if(value3 != default(uint))
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(value3, dest);
        }
        bool value4 = instance.captain;
        // Only true is written, as varint 1. False is left off the wire and so cannot be told
        // apart from a missing field.
        if(value4 != default(bool))
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(value4, dest);
        }
        uint value5 = instance.idarmy;
        if(value5 != default(uint))
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(value5, dest);
        }
        uint value6 = instance.idarmy_name;
        if(value6 != default(uint))
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(value6, dest);
        }
        {
            string value7 = instance.army_name;
            // Field 6 with wire type String gives the header byte (6 << 3) | 2 = 50, then a varint
            // byte length and the UTF-8 bytes. A null name and an empty name both write nothing,
            // so a reader cannot distinguish them.
            if (value7 != default(string) && value7 != "") // note == rather than Equals for string.Empty comparability
            {
                ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
                ProtoWriter.WriteString(value7, dest);
            }
        }
        // Unknown fields captured by an earlier Read are appended after the known ones, so an
        // object can pass through this code without losing fields it does not model.
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Mirrors the Write above for fields 1 to 6. Because Write omits defaults, any field absent
    /// from the input keeps the value the instance already had, whether it was passed in or freshly
    /// constructed.
    /// </summary>
    private static game.net.data.StoC.db_god_troop_army Read(game.net.data.StoC.db_god_troop_army value, ProtoReader source)
    {
        while (source.ReadFieldHeader() > 0)
        {
            switch(source.FieldNumber)
            {
                case 1:
                    if(value == null) { value = new game.net.data.StoC.db_god_troop_army(); ProtoReader.NoteObject(value, source); }
                    // Each case assigns directly, so a field number seen twice ends with its last
                    // value.
                    value.idtroop = source.ReadUInt32();
                    break;
                case 2:
                    if(value == null) { value = new game.net.data.StoC.db_god_troop_army(); ProtoReader.NoteObject(value, source); }
                    value.location = source.ReadUInt32();
                    break;
                case 3:
                    if(value == null) { value = new game.net.data.StoC.db_god_troop_army(); ProtoReader.NoteObject(value, source); }
                    // ReadBoolean decodes the varint written by WriteBoolean, so a captain flag
                    // sent as 1 becomes true.
                    value.captain = source.ReadBoolean();
                    break;
                case 4:
                    if(value == null) { value = new game.net.data.StoC.db_god_troop_army(); ProtoReader.NoteObject(value, source); }
                    value.idarmy = source.ReadUInt32();
                    break;
                case 5:
                    if(value == null) { value = new game.net.data.StoC.db_god_troop_army(); ProtoReader.NoteObject(value, source); }
                    value.idarmy_name = source.ReadUInt32();
                    break;
                case 6:
                    {
                        if(value == null) { value = new game.net.data.StoC.db_god_troop_army(); ProtoReader.NoteObject(value, source); }
                        string armyName = source.ReadString();
                        if (armyName != null) value.army_name = armyName;
                    }
                    break;
                default:
                    if(value == null) { value = new game.net.data.StoC.db_god_troop_army(); ProtoReader.NoteObject(value, source); }
                    source.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) { value = new game.net.data.StoC.db_god_troop_army(); ProtoReader.NoteObject(value, source); }
        return value;
    }
    /// <summary>
    /// Writes the thirteen known db_guild fields in order 1 to 13. Unsigned fields use plain
    /// varints, exp uses zigzag, the three bool flags are written only when true, and name, desc
    /// and announcement are written only when non-empty.
    /// </summary>
    private static void  Write(game.net.data.StoC.db_guild instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(game.net.data.StoC.db_guild)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_guild), instance.GetType());
        // A ulong is written as a plain varint carrying seven bits per byte. A small id takes one
        // byte, while a value at or above 2^63 takes ten.
        ulong value2 = instance.id;
        if(value2 != default(ulong))
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteUInt64(value2, dest);
        }
        ulong value3 = instance.master;
        if(value3 != default(ulong))
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteUInt64(value3, dest);
        }
        {
            string value4 = instance.name;
            if (value4 != default(string) && value4 != "") // note == rather than Equals for string.Empty comparability
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                ProtoWriter.WriteString(value4, dest);
            }
        }
        {
            string value5 = instance.desc;
            if (value5 != default(string) && value5 != "") // note == rather than Equals for string.Empty comparability
            {
                ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
                ProtoWriter.WriteString(value5, dest);
            }
        }
        bool value6 = instance.active;
        if(value6 != default(bool))
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(value6, dest);
        }
        bool value7 = instance.request_requirement;
        if(value7 != default(bool))
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(value7, dest);
        }
        uint value8 = instance.level;
        if(value8 != default(uint))
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(value8, dest);
        }
        bool value9 = instance.request_auto_approve;
        if(value9 != default(bool))
        {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(value9, dest);
        }
        uint value10 = instance.request_min_level;
        if(value10 != default(uint))
        {
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(value10, dest);
        }
        uint value11 = instance.request_min_arenarank;
        if(value11 != default(uint))
        {
            ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(value11, dest);
        }
        // exp is signed, so it goes out as a zigzag varint: -3 becomes 5 and fits in one byte,
        // where a plain varint of a negative int32 would take ten. The Read for field 11 must hint
        // SignedVariant to reverse this.
        int value12 = instance.exp;
        if(value12 != default(int))
        {
            ProtoWriter.WriteFieldHeader(11, WireType.SignedVariant, dest);
            ProtoWriter.WriteInt32(value12, dest);
        }
        {
            string value13 = instance.announcement;
            if (value13 != default(string) && value13 != "") // note == rather than Equals for string.Empty comparability
            {
                ProtoWriter.WriteFieldHeader(12, WireType.String, dest);
                ProtoWriter.WriteString(value13, dest);
            }
        }
        // Field 13 still fits in a one-byte header, (13 << 3) | 0 = 104; field numbers above 15
        // would need two header bytes.
        uint value14 = instance.ZONEID;
        if(value14 != default(uint))
        {
            ProtoWriter.WriteFieldHeader(13, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(value14, dest);
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Merges into value, or builds a new db_guild, from fields 1 to 13. A text field keeps its
    /// current value when the read returns null, and exp is decoded with zigzag to match the
    /// writer.
    /// </summary>
    private static game.net.data.StoC.db_guild Read(game.net.data.StoC.db_guild value, ProtoReader source)
    {
        while (source.ReadFieldHeader() > 0)
        {
            switch(source.FieldNumber)
            {
                case 1:
                    if(value == null) { value = new game.net.data.StoC.db_guild(); ProtoReader.NoteObject(value, source); }
                    value.id = source.ReadUInt64();
                    break;
                case 2:
                    if(value == null) { value = new game.net.data.StoC.db_guild(); ProtoReader.NoteObject(value, source); }
                    value.master = source.ReadUInt64();
                    break;
                case 3:
                    {
                        if(value == null) { value = new game.net.data.StoC.db_guild(); ProtoReader.NoteObject(value, source); }
                        string name = source.ReadString();
                        if (name != null) value.name = name;
                    }
                    break;
                case 4:
                    {
                        if(value == null) { value = new game.net.data.StoC.db_guild(); ProtoReader.NoteObject(value, source); }
                        string desc = source.ReadString();
                        if (desc != null) value.desc = desc;
                    }
                    break;
                case 5:
                    if(value == null) { value = new game.net.data.StoC.db_guild(); ProtoReader.NoteObject(value, source); }
                    value.active = source.ReadBoolean();
                    break;
                case 6:
                    if(value == null) { value = new game.net.data.StoC.db_guild(); ProtoReader.NoteObject(value, source); }
                    value.request_requirement = source.ReadBoolean();
                    break;
                case 7:
                    if(value == null) { value = new game.net.data.StoC.db_guild(); ProtoReader.NoteObject(value, source); }
                    value.level = source.ReadUInt32();
                    break;
                case 8:
                    if(value == null) { value = new game.net.data.StoC.db_guild(); ProtoReader.NoteObject(value, source); }
                    value.request_auto_approve = source.ReadBoolean();
                    break;
                case 9:
                    if(value == null) { value = new game.net.data.StoC.db_guild(); ProtoReader.NoteObject(value, source); }
                    value.request_min_level = source.ReadUInt32();
                    break;
                case 10:
                    if(value == null) { value = new game.net.data.StoC.db_guild(); ProtoReader.NoteObject(value, source); }
                    value.request_min_arenarank = source.ReadUInt32();
                    break;
                case 11:
                    if(value == null) { value = new game.net.data.StoC.db_guild(); ProtoReader.NoteObject(value, source); }
                    // Without this hint, an exp of -3 written as zigzag 5 would read back as 5;
                    // with it, 5 decodes to -3.
                    source.Hint(WireType.SignedVariant);
                    value.exp = source.ReadInt32();
                    break;
                case 12:
                    {
                        if(value == null) { value = new game.net.data.StoC.db_guild(); ProtoReader.NoteObject(value, source); }
                        string announcement = source.ReadString();
                        if (announcement != null) value.announcement = announcement;
                    }
                    break;
                case 13:
                    if(value == null) { value = new game.net.data.StoC.db_guild(); ProtoReader.NoteObject(value, source); }
                    value.ZONEID = source.ReadUInt32();
                    break;
                default:
                    // Field numbers outside 1 to 13 land here and are kept on the guild for the
                    // next Write.
                    if(value == null) { value = new game.net.data.StoC.db_guild(); ProtoReader.NoteObject(value, source); }
                    source.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) { value = new game.net.data.StoC.db_guild(); ProtoReader.NoteObject(value, source); }
        return value;
    }
    /// <summary>
    /// Writes db_guild_campaign_entity fields 1 to 6: two unsigned ids, the finished flag, and
    /// three signed ints (hitpoint, valid_time and refresh_time) encoded as zigzag varints.
    /// </summary>
    private static void  Write(game.net.data.StoC.db_guild_campaign_entity instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(game.net.data.StoC.db_guild_campaign_entity)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_guild_campaign_entity), instance.GetType());
        uint value2 = instance.id;
        if(value2 != default(uint))
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(value2, dest);
        }
        uint value3 = instance.idguild_campaign;
        if(value3 != default(uint))
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(value3, dest);
        }
        bool value4 = instance.finished;
        if(value4 != default(bool))
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(value4, dest);
        }
        // A hitpoint of 0 is skipped like any default. A negative value stays short because of
        // zigzag: -100 becomes 199, which takes two bytes.
        int value5 = instance.hitpoint;
        if(value5 != default(int))
        {
            ProtoWriter.WriteFieldHeader(4, WireType.SignedVariant, dest);
            ProtoWriter.WriteInt32(value5, dest);
        }
        int value6 = instance.valid_time;
        if(value6 != default(int))
        {
            ProtoWriter.WriteFieldHeader(5, WireType.SignedVariant, dest);
            ProtoWriter.WriteInt32(value6, dest);
        }
        int value7 = instance.refresh_time;
        if(value7 != default(int))
        {
            ProtoWriter.WriteFieldHeader(6, WireType.SignedVariant, dest);
            ProtoWriter.WriteInt32(value7, dest);
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reverses the Write above. Fields 4 to 6 need the SignedVariant hint because they were
    /// written as zigzag, while fields 1 to 3 are read as plain varints.
    /// </summary>
    private static game.net.data.StoC.db_guild_campaign_entity Read(game.net.data.StoC.db_guild_campaign_entity value, ProtoReader source)
    {
        while (source.ReadFieldHeader() > 0)
        {
            switch(source.FieldNumber)
            {
                case 1:
                    if(value == null) { value = new game.net.data.StoC.db_guild_campaign_entity(); ProtoReader.NoteObject(value, source); }
                    value.id = source.ReadUInt32();
                    break;
                case 2:
                    if(value == null) { value = new game.net.data.StoC.db_guild_campaign_entity(); ProtoReader.NoteObject(value, source); }
                    value.idguild_campaign = source.ReadUInt32();
                    break;
                case 3:
                    if(value == null) { value = new game.net.data.StoC.db_guild_campaign_entity(); ProtoReader.NoteObject(value, source); }
                    value.finished = source.ReadBoolean();
                    break;
                case 4:
                    if(value == null) { value = new game.net.data.StoC.db_guild_campaign_entity(); ProtoReader.NoteObject(value, source); }
                    source.Hint(WireType.SignedVariant);
                    value.hitpoint = source.ReadInt32();
                    break;
                case 5:
                    if(value == null) { value = new game.net.data.StoC.db_guild_campaign_entity(); ProtoReader.NoteObject(value, source); }
                    source.Hint(WireType.SignedVariant);
                    value.valid_time = source.ReadInt32();
                    break;
                case 6:
                    if(value == null) { value = new game.net.data.StoC.db_guild_campaign_entity(); ProtoReader.NoteObject(value, source); }
                    source.Hint(WireType.SignedVariant);
                    value.refresh_time = source.ReadInt32();
                    break;
                default:
                    if(value == null) { value = new game.net.data.StoC.db_guild_campaign_entity(); ProtoReader.NoteObject(value, source); }
                    source.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) { value = new game.net.data.StoC.db_guild_campaign_entity(); ProtoReader.NoteObject(value, source); }
        return value;
    }
    /// <summary>
    /// Writes db_guild_campaign_entity_boss as idboss (field 1, unsigned) and hitpoint and count
    /// (fields 2 and 3, zigzag signed), omitting any that equals its default.
    /// </summary>
    private static void  Write(game.net.data.StoC.db_guild_campaign_entity_boss instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(game.net.data.StoC.db_guild_campaign_entity_boss)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_guild_campaign_entity_boss), instance.GetType());
        uint value2 = instance.idboss;
        if(value2 != default(uint))
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(value2, dest);
        }
        int value3 = instance.hitpoint;
        if(value3 != default(int))
        {
            ProtoWriter.WriteFieldHeader(2, WireType.SignedVariant, dest);
            ProtoWriter.WriteInt32(value3, dest);
        }
        int value4 = instance.count;
        if(value4 != default(int))
        {
            ProtoWriter.WriteFieldHeader(3, WireType.SignedVariant, dest);
            ProtoWriter.WriteInt32(value4, dest);
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads the three boss fields back. Repeated field numbers overwrite, so if field 3 appears
    /// twice the last count wins.
    /// </summary>
    private static game.net.data.StoC.db_guild_campaign_entity_boss Read(game.net.data.StoC.db_guild_campaign_entity_boss value, ProtoReader source)
    {
        while (source.ReadFieldHeader() > 0)
        {
            switch(source.FieldNumber)
            {
                case 1:
                    if(value == null) { value = new game.net.data.StoC.db_guild_campaign_entity_boss(); ProtoReader.NoteObject(value, source); }
                    value.idboss = source.ReadUInt32();
                    break;
                case 2:
                    if(value == null) { value = new game.net.data.StoC.db_guild_campaign_entity_boss(); ProtoReader.NoteObject(value, source); }
                    source.Hint(WireType.SignedVariant);
                    value.hitpoint = source.ReadInt32();
                    break;
                case 3:
                    if(value == null) { value = new game.net.data.StoC.db_guild_campaign_entity_boss(); ProtoReader.NoteObject(value, source); }
                    source.Hint(WireType.SignedVariant);
                    value.count = source.ReadInt32();
                    break;
                default:
                    if(value == null) { value = new game.net.data.StoC.db_guild_campaign_entity_boss(); ProtoReader.NoteObject(value, source); }
                    source.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) { value = new game.net.data.StoC.db_guild_campaign_entity_boss(); ProtoReader.NoteObject(value, source); }
        return value;
    }
    /// <summary>
    /// Writes db_guild_message as three optional text fields in fields 1 to 3 as length-prefixed
    /// strings, then time_tag and type in fields 4 and 5 as unsigned varints.
    /// </summary>
    private static void  Write(game.net.data.StoC.db_guild_message instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(game.net.data.StoC.db_guild_message)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_guild_message), instance.GetType());
        {
            string value2 = instance.msg_str1;
            if (value2 != default(string) && value2 != "") // note == rather than Equals for string.Empty comparability
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                ProtoWriter.WriteString(value2, dest);
            }
        }
        {
            string value3 = instance.msg_str2;
            if (value3 != default(string) && value3 != "") // note == rather than Equals for string.Empty comparability
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                ProtoWriter.WriteString(value3, dest);
            }
        }
        {
            string value4 = instance.msg_str3;
            if (value4 != default(string) && value4 != "") // note == rather than Equals for string.Empty comparability
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                ProtoWriter.WriteString(value4, dest);
            }
        }
        // time_tag is unsigned, so it uses a plain varint with no zigzag, and a value of 0 is
        // omitted.
        uint value5 = instance.time_tag;
        if(value5 != default(uint))
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(value5, dest);
        }
        uint value6 = instance.type;
        if(value6 != default(uint))
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(value6, dest);
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads db_guild_message fields 1 to 5 into value, creating it on the first field or after the
    /// loop when the input is empty.
    /// </summary>
    private static game.net.data.StoC.db_guild_message Read(game.net.data.StoC.db_guild_message value, ProtoReader source)
    {
        while (source.ReadFieldHeader() > 0)
        {
            switch(source.FieldNumber)
            {
                case 1:
                    {
                        if(value == null) { value = new game.net.data.StoC.db_guild_message(); ProtoReader.NoteObject(value, source); }
                        string msgStr1 = source.ReadString();
                        // A null result keeps msg_str1 as it was. Because Write never emits empty
                        // strings, an absent field and an empty string read back the same.
                        if (msgStr1 != null) value.msg_str1 = msgStr1;
                    }
                    break;
                case 2:
                    {
                        if(value == null) { value = new game.net.data.StoC.db_guild_message(); ProtoReader.NoteObject(value, source); }
                        string msgStr2 = source.ReadString();
                        if (msgStr2 != null) value.msg_str2 = msgStr2;
                    }
                    break;
                case 3:
                    {
                        if(value == null) { value = new game.net.data.StoC.db_guild_message(); ProtoReader.NoteObject(value, source); }
                        string msgStr3 = source.ReadString();
                        if (msgStr3 != null) value.msg_str3 = msgStr3;
                    }
                    break;
                case 4:
                    if(value == null) { value = new game.net.data.StoC.db_guild_message(); ProtoReader.NoteObject(value, source); }
                    value.time_tag = source.ReadUInt32();
                    break;
                case 5:
                    if(value == null) { value = new game.net.data.StoC.db_guild_message(); ProtoReader.NoteObject(value, source); }
                    value.type = source.ReadUInt32();
                    break;
                default:
                    if(value == null) { value = new game.net.data.StoC.db_guild_message(); ProtoReader.NoteObject(value, source); }
                    source.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) { value = new game.net.data.StoC.db_guild_message(); ProtoReader.NoteObject(value, source); }
        return value;
    }
    /// <summary>
    /// Writes db_guild_raid_battle_record: the campaign entity id as a uint (field 1), the user id
    /// as a ulong (field 2), the rush_battle flag (field 3) and damage as a zigzag signed int
    /// (field 4).
    /// </summary>
    private static void  Write(game.net.data.StoC.db_guild_raid_battle_record instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(game.net.data.StoC.db_guild_raid_battle_record)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_guild_raid_battle_record), instance.GetType());
        uint value2 = instance.idguild_campaign_entity;
        if(value2 != default(uint))
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(value2, dest);
        }
        // iduser is a 64-bit unsigned varint, so it takes one to ten bytes depending on its size.
        ulong value3 = instance.iduser;
        if(value3 != default(ulong))
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteUInt64(value3, dest);
        }
        bool value4 = instance.rush_battle;
        if(value4 != default(bool))
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(value4, dest);
        }
        // damage is zigzag encoded like the other signed ints here, so its reader has to hint
        // SignedVariant for field 4. A damage of 0 is not written.
        int value5 = instance.damage;
        if(value5 != default(int))
        {
            ProtoWriter.WriteFieldHeader(4, WireType.SignedVariant, dest);
            ProtoWriter.WriteInt32(value5, dest);
        }
        // Unknown fields kept on this record are written after field 4, in the order they were
        // captured.
        ProtoWriter.AppendExtensionData(instance, dest);
    }
}
#pragma warning restore CS1591
