/*
 * Serializes several server-to-client character records to the protobuf wire format and reads them
 * back. Each Write checks for an exact type match, then writes every field that differs from its
 * default as a tag, a wire type and a value, and finally writes back any unknown fields kept from
 * an earlier read. Each Read loops over field headers until the reader reports the end of the
 * message. It creates the object on first need, stores known tags into their fields and keeps
 * unknown tags as extension data. A Write and its Read must use the same tag numbers and wire
 * types; the signed int fields in particular depend on SignedVariant on both sides.
 */
using System;

public sealed partial class PBSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Emits tag 1 for idachievement and tag 2 for acquire_time, both as plain varints, and skips
    /// either one when it is zero. For example, idachievement = 0 and acquire_time = 5 produce only
    /// the tag 2 header followed by the varint 5, so a reader leaves idachievement at its default.
    /// </summary>
    private static void Write(game.net.data.StoC.db_character_achievement obj, ProtoBuf.ProtoWriter dest)
    {
        // A derived type could carry members that this method never writes, so those members would
        // be lost without notice; ThrowUnexpectedSubtype raises an error instead. Calling GetType
        // on a null obj throws a NullReferenceException here, so obj must not be null.
        if(obj.GetType() != typeof (game.net.data.StoC.db_character_achievement))
		    ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_achievement), obj.GetType());
        uint data;
        data = obj.idachievement;
        // Zero is the protobuf default, so it is left off the wire entirely. Because of this, a
        // value of 0 and an absent field look the same to Read.
        if (data != (uint)0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(data, dest);
        }
        data = obj.acquire_time;
        if (data != (uint)0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(data, dest);
        }

            // Writes back the raw unknown fields that Read stored through AppendExtensionData, so
            // tags this model does not know survive a read-then-write round trip. The cast
            // requires the type to implement IExtensible; if it does not, the cast throws.
            ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, dest);
    }
    /// <summary>
    /// Reads fields into obj when a caller passes an existing instance, which merges the incoming
    /// fields over its current values. When obj is null, it creates a new instance the first time
    /// any header arrives. If a tag appears more than once, the later value overwrites the earlier
    /// one. Fields that never arrive keep the values the instance already had.
    /// </summary>
    private static game.net.data.StoC.db_character_achievement Read(game.net.data.StoC.db_character_achievement obj, ProtoBuf.ProtoReader source)
    {
        int num;
        // ReadFieldHeader returns 0 once the message or its length limit is used up, so this loop
        // stops at the end of the message and never reads past it.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    // The null check runs inside every case because any tag may arrive first.
                    // NoteObject registers the new instance with the reader right after creation,
                    // before any of its fields are filled in.
                    if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = (global::game.net.data.StoC.db_character_achievement)new global::game.net.data.StoC.db_character_achievement(), source);
                    obj.idachievement = source.ReadUInt32();
                    break;
                case 2:
                    if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = (global::game.net.data.StoC.db_character_achievement)new global::game.net.data.StoC.db_character_achievement(), source);
                    obj.acquire_time = source.ReadUInt32();
                    break;
                default:
                    if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = (global::game.net.data.StoC.db_character_achievement)new global::game.net.data.StoC.db_character_achievement(), source);
                    // The unknown field's bytes are copied into obj's extension store and consumed
                    // from the stream. The loop then continues at the next header, and Write can
                    // emit these bytes again later.
                    source.AppendExtensionData((ProtoBuf.IExtensible)obj);
                    break;
            }
        }

        // An empty message ends the loop before any case runs. This line still returns a fresh
        // default instance rather than null.
        if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = (global::game.net.data.StoC.db_character_achievement)new global::game.net.data.StoC.db_character_achievement(), source);
        return obj;
    }
    /// <summary>
    /// Serializes db_character_activity. The two uint fields go out as plain varints under tags 1
    /// and 2. refresh_time is an int sent under tag 3 with SignedVariant, which means zigzag
    /// encoding. Separate int and uint locals keep each value in its own type and avoid a cast
    /// between signed and unsigned.
    /// </summary>
    private static void Write(game.net.data.StoC.db_character_activity obj, ProtoBuf.ProtoWriter dest)
    {
        if(obj.GetType() != typeof (game.net.data.StoC.db_character_activity))
		    ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_activity), obj.GetType());
        int num;
        uint data;
        data = obj.idactivity;
        if (data != (uint)0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(data, dest);
        }
        data = obj.condition_param;
        if (data != (uint)0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(data, dest);
        }
        num = obj.refresh_time;
        if (num != 0)
        {
            // Zigzag maps small negative numbers to small varints. For example, 0 is skipped, -1
            // is sent as 1, 1 as 2, and -2 as 3. A plain varint would spend ten bytes on a
            // negative int.
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.SignedVariant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }

            ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, dest);
    }
    /// <summary>
    /// Reads db_character_activity. Tags 1 and 2 are plain uint varints, and tag 3 needs the
    /// SignedVariant hint so it matches the way Write encoded refresh_time.
    /// </summary>
    private static game.net.data.StoC.db_character_activity Read(game.net.data.StoC.db_character_activity obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = (global::game.net.data.StoC.db_character_activity)new global::game.net.data.StoC.db_character_activity(), source);
                    obj.idactivity = source.ReadUInt32();
                    break;
                case 2:
                    if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = (global::game.net.data.StoC.db_character_activity)new global::game.net.data.StoC.db_character_activity(), source);
                    obj.condition_param = source.ReadUInt32();
                    break;
                case 3:
                    if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = (global::game.net.data.StoC.db_character_activity)new global::game.net.data.StoC.db_character_activity(), source);
                    global::game.net.data.StoC.db_character_activity l_obj3 = obj;
                    // The zigzag flag is not carried in the field header, so the reader must be
                    // told to decode tag 3 as zigzag. Without the hint, a refresh_time of -1,
                    // which is sent as 1, would come back as 1.
                    source.Hint(ProtoBuf.WireType.SignedVariant);
                    l_obj3.refresh_time = source.ReadInt32();
                    break;
                default:
                    if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = (global::game.net.data.StoC.db_character_activity)new global::game.net.data.StoC.db_character_activity(), source);
                    source.AppendExtensionData((ProtoBuf.IExtensible)obj);
                    break;
            }
        }

        if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = (global::game.net.data.StoC.db_character_activity)new global::game.net.data.StoC.db_character_activity(), source);
        return obj;
    }
    /// <summary>
    /// Serializes db_character_activity_reward: idact_reward under tag 1, refresh under tag 2 and
    /// finished_flag under tag 3, all as varints.
    /// </summary>
    private static void Write(game.net.data.StoC.db_character_activity_reward obj, ProtoBuf.ProtoWriter dest)
    {
        if(obj.GetType() != typeof (game.net.data.StoC.db_character_activity_reward))
		    ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_activity_reward), obj.GetType());
        bool flag;
        uint data;
        data = obj.idact_reward;
        if (data != (uint)0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(data, dest);
        }
        data = obj.refresh;
        if (data != (uint)0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(data, dest);
        }
        flag = obj.finished_flag;
        // A false flag is the default and is omitted, while true is written as the varint 1. After
        // a round trip, false and absent therefore both read back as whatever value the target
        // object already held.
        if (flag)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteBoolean(flag, dest);
        }

            ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, dest);
    }
    /// <summary>
    /// Reads db_character_activity_reward. The tags match the Write above, and unknown tags are
    /// kept as extension data.
    /// </summary>
    private static game.net.data.StoC.db_character_activity_reward Read(game.net.data.StoC.db_character_activity_reward obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = (global::game.net.data.StoC.db_character_activity_reward)new global::game.net.data.StoC.db_character_activity_reward(), source);
                    obj.idact_reward = source.ReadUInt32();
                    break;
                case 2:
                    if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = (global::game.net.data.StoC.db_character_activity_reward)new global::game.net.data.StoC.db_character_activity_reward(), source);
                    obj.refresh = source.ReadUInt32();
                    break;
                case 3:
                    if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = (global::game.net.data.StoC.db_character_activity_reward)new global::game.net.data.StoC.db_character_activity_reward(), source);
                    // ReadBoolean turns the varint into a bool, so the value 1 that Write emits
                    // for true comes back as true.
                    obj.finished_flag = source.ReadBoolean();
                    break;
                default:
                    if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = (global::game.net.data.StoC.db_character_activity_reward)new global::game.net.data.StoC.db_character_activity_reward(), source);
                    source.AppendExtensionData((ProtoBuf.IExtensible)obj);
                    break;
            }
        }

        if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = (global::game.net.data.StoC.db_character_activity_reward)new global::game.net.data.StoC.db_character_activity_reward(), source);
        return obj;
    }
    /// <summary>
    /// Serializes db_character_amulet as eight uint fields under tags 1 through 8, in declaration
    /// order. idsuit_effect1 through idsuit_effect4 use tags 4 through 7, and idgeneral_template
    /// uses tag 8. Any field that is zero is skipped.
    /// </summary>
    private static void Write(game.net.data.StoC.db_character_amulet obj, ProtoBuf.ProtoWriter dest)
    {
        if(obj.GetType() != typeof (game.net.data.StoC.db_character_amulet))
		    ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_amulet), obj.GetType());
        uint data;
        // The single data local is reused for each field in turn. Each value is read and written
        // before the next assignment overwrites it.
        data = obj.id;
        if (data != (uint)0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(data, dest);
        }
        data = obj.idamulet_template;
        if (data != (uint)0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(data, dest);
        }
        data = obj.slot;
        if (data != (uint)0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(data, dest);
        }
        data = obj.idsuit_effect1;
        if (data != (uint)0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(data, dest);
        }
        data = obj.idsuit_effect2;
        if (data != (uint)0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(data, dest);
        }
        data = obj.idsuit_effect3;
        if (data != (uint)0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(data, dest);
        }
        data = obj.idsuit_effect4;
        if (data != (uint)0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(data, dest);
        }
        data = obj.idgeneral_template;
        if (data != (uint)0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(data, dest);
        }

            ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, dest);
    }
    /// <summary>
    /// Reads db_character_amulet. Because the switch dispatches on the tag number, fields may
    /// arrive in any order, and the result is the same as reading them in ascending tag order.
    /// </summary>
    private static game.net.data.StoC.db_character_amulet Read(game.net.data.StoC.db_character_amulet obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = (global::game.net.data.StoC.db_character_amulet)new global::game.net.data.StoC.db_character_amulet(), source);
                    obj.id = source.ReadUInt32();
                    break;
                case 2:
                    if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = (global::game.net.data.StoC.db_character_amulet)new global::game.net.data.StoC.db_character_amulet(), source);
                    obj.idamulet_template = source.ReadUInt32();
                    break;
                case 3:
                    if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = (global::game.net.data.StoC.db_character_amulet)new global::game.net.data.StoC.db_character_amulet(), source);
                    obj.slot = source.ReadUInt32();
                    break;
                case 4:
                    if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = (global::game.net.data.StoC.db_character_amulet)new global::game.net.data.StoC.db_character_amulet(), source);
                    // The tag-to-field mapping here must match Write exactly: tag 4 is
                    // idsuit_effect1, not idsuit_effect4. If the mapping were swapped on one side
                    // only, the suit effect values would land in the wrong fields without any
                    // error.
                    obj.idsuit_effect1 = source.ReadUInt32();
                    break;
                case 5:
                    if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = (global::game.net.data.StoC.db_character_amulet)new global::game.net.data.StoC.db_character_amulet(), source);
                    obj.idsuit_effect2 = source.ReadUInt32();
                    break;
                case 6:
                    if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = (global::game.net.data.StoC.db_character_amulet)new global::game.net.data.StoC.db_character_amulet(), source);
                    obj.idsuit_effect3 = source.ReadUInt32();
                    break;
                case 7:
                    if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = (global::game.net.data.StoC.db_character_amulet)new global::game.net.data.StoC.db_character_amulet(), source);
                    obj.idsuit_effect4 = source.ReadUInt32();
                    break;
                case 8:
                    if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = (global::game.net.data.StoC.db_character_amulet)new global::game.net.data.StoC.db_character_amulet(), source);
                    obj.idgeneral_template = source.ReadUInt32();
                    break;
                default:
                    if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = (global::game.net.data.StoC.db_character_amulet)new global::game.net.data.StoC.db_character_amulet(), source);
                    source.AppendExtensionData((ProtoBuf.IExtensible)obj);
                    break;
            }
        }

        if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = (global::game.net.data.StoC.db_character_amulet)new global::game.net.data.StoC.db_character_amulet(), source);
        return obj;
    }
    /// <summary>
    /// Serializes db_character_anecdote_reward with four uint varint fields: idcampaign under tag
    /// 1, finish under tag 2, finish_time under tag 3 and got_time under tag 4. Each is omitted
    /// when it is zero.
    /// </summary>
    private static void Write(game.net.data.StoC.db_character_anecdote_reward obj, ProtoBuf.ProtoWriter dest)
    {
        if(obj.GetType() != typeof (game.net.data.StoC.db_character_anecdote_reward))
		    ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_anecdote_reward), obj.GetType());
        uint data;
        data = obj.idcampaign;
        if (data != (uint)0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(data, dest);
        }
        data = obj.finish;
        if (data != (uint)0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(data, dest);
        }
        data = obj.finish_time;
        if (data != (uint)0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(data, dest);
        }
        data = obj.got_time;
        if (data != (uint)0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(data, dest);
        }

            ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, dest);
    }
    /// <summary>
    /// Reads db_character_anecdote_reward by tag into the same four fields, and keeps unknown tags
    /// as extension data for a later Write.
    /// </summary>
    private static game.net.data.StoC.db_character_anecdote_reward Read(game.net.data.StoC.db_character_anecdote_reward obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = (global::game.net.data.StoC.db_character_anecdote_reward)new global::game.net.data.StoC.db_character_anecdote_reward(), source);
                    obj.idcampaign = source.ReadUInt32();
                    break;
                case 2:
                    if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = (global::game.net.data.StoC.db_character_anecdote_reward)new global::game.net.data.StoC.db_character_anecdote_reward(), source);
                    obj.finish = source.ReadUInt32();
                    break;
                case 3:
                    if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = (global::game.net.data.StoC.db_character_anecdote_reward)new global::game.net.data.StoC.db_character_anecdote_reward(), source);
                    obj.finish_time = source.ReadUInt32();
                    break;
                case 4:
                    if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = (global::game.net.data.StoC.db_character_anecdote_reward)new global::game.net.data.StoC.db_character_anecdote_reward(), source);
                    obj.got_time = source.ReadUInt32();
                    break;
                default:
                    if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = (global::game.net.data.StoC.db_character_anecdote_reward)new global::game.net.data.StoC.db_character_anecdote_reward(), source);
                    source.AppendExtensionData((ProtoBuf.IExtensible)obj);
                    break;
            }
        }

        if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = (global::game.net.data.StoC.db_character_anecdote_reward)new global::game.net.data.StoC.db_character_anecdote_reward(), source);
        return obj;
    }
    /// <summary>
    /// Serializes db_character_area with mixed wire types. Four uint fields go under tags 1 through
    /// 4 as plain varints. monster_difficulty, disappear_time and next_refresh_time are ints sent
    /// with zigzag SignedVariant under tags 5, 7 and 8. signature is a length-delimited string
    /// under tag 6.
    /// </summary>
    private static void Write(game.net.data.StoC.db_character_area obj, ProtoBuf.ProtoWriter dest)
    {
        if(obj.GetType() != typeof (game.net.data.StoC.db_character_area))
		    ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_area), obj.GetType());
        int num;
        string data;
        uint data_1;
        data_1 = obj.idworld_city;
        if (data_1 != (uint)0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(data_1, dest);
        }
        data_1 = obj.style;
        if (data_1 != (uint)0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(data_1, dest);
        }
        data_1 = obj.idarea;
        if (data_1 != (uint)0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(data_1, dest);
        }
        data_1 = obj.location;
        if (data_1 != (uint)0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(data_1, dest);
        }
        num = obj.monster_difficulty;
        if (num != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.SignedVariant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        data = obj.signature;
        // Both null and an empty signature are omitted. As a result, a reader cannot tell null
        // from "" after a round trip; the field simply keeps the target object's existing value.
        if (data != null && data != "")
        {
            // WireType.String writes a length prefix followed by the string bytes. The length
            // prefix lets a reader skip the field even if it does not know the tag.
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(data, dest);
        }
        num = obj.disappear_time;
        if (num != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.SignedVariant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        num = obj.next_refresh_time;
        if (num != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.SignedVariant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }

            ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, dest);
    }
    /// <summary>
    /// Reads db_character_area. Every signed field, at tags 5, 7 and 8, is given a SignedVariant
    /// hint so it matches Write's zigzag encoding. Tag 6 is read as a string.
    /// </summary>
    private static game.net.data.StoC.db_character_area Read(game.net.data.StoC.db_character_area obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = (global::game.net.data.StoC.db_character_area)new global::game.net.data.StoC.db_character_area(), source);
                    obj.idworld_city = source.ReadUInt32();
                    break;
                case 2:
                    if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = (global::game.net.data.StoC.db_character_area)new global::game.net.data.StoC.db_character_area(), source);
                    obj.style = source.ReadUInt32();
                    break;
                case 3:
                    if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = (global::game.net.data.StoC.db_character_area)new global::game.net.data.StoC.db_character_area(), source);
                    obj.idarea = source.ReadUInt32();
                    break;
                case 4:
                    if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = (global::game.net.data.StoC.db_character_area)new global::game.net.data.StoC.db_character_area(), source);
                    obj.location = source.ReadUInt32();
                    break;
                case 5:
                    if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = (global::game.net.data.StoC.db_character_area)new global::game.net.data.StoC.db_character_area(), source);
                    global::game.net.data.StoC.db_character_area l_obj5 = obj;
                    // Without this hint, a negative monster_difficulty such as -3, which is sent
                    // as the zigzag varint 5, would be stored as 5.
                    source.Hint(ProtoBuf.WireType.SignedVariant);
                    l_obj5.monster_difficulty = source.ReadInt32();
                    break;
                case 6:
                    if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = (global::game.net.data.StoC.db_character_area)new global::game.net.data.StoC.db_character_area(), source);
                    global::game.net.data.StoC.db_character_area l_obj6 = obj;
                    // When ReadString yields null, the assignment is skipped, so the signature the
                    // object already had is kept rather than replaced with null.
                    string local_value6 = source.ReadString();
                    if(local_value6!=null)
                        l_obj6.signature = local_value6;
                    break;
                case 7:
                    if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = (global::game.net.data.StoC.db_character_area)new global::game.net.data.StoC.db_character_area(), source);
                    global::game.net.data.StoC.db_character_area l_obj7 = obj;
                    // disappear_time uses the same zigzag hint as tag 5. Removing this hint on one
                    // side only would make negative times read back as odd positive values.
                    source.Hint(ProtoBuf.WireType.SignedVariant);
                    l_obj7.disappear_time = source.ReadInt32();
                    break;
                case 8:
                    if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = (global::game.net.data.StoC.db_character_area)new global::game.net.data.StoC.db_character_area(), source);
                    global::game.net.data.StoC.db_character_area l_obj8 = obj;
                    // next_refresh_time follows the same rule: the SignedVariant hint must match
                    // the SignedVariant header that Write uses for tag 8.
                    source.Hint(ProtoBuf.WireType.SignedVariant);
                    l_obj8.next_refresh_time = source.ReadInt32();
                    break;
                default:
                    if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = (global::game.net.data.StoC.db_character_area)new global::game.net.data.StoC.db_character_area(), source);
                    source.AppendExtensionData((ProtoBuf.IExtensible)obj);
                    break;
            }
        }

        if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = (global::game.net.data.StoC.db_character_area)new global::game.net.data.StoC.db_character_area(), source);
        return obj;
    }
    /// <summary>
    /// Serializes db_character_arena as eight uint varint fields under tags 1 through 8: rank,
    /// challenge_count, challenge_buy, reputation, winning_streak, new_count, money and got. Each
    /// field equal to zero is skipped.
    /// </summary>
    private static void Write(game.net.data.StoC.db_character_arena obj, ProtoBuf.ProtoWriter dest)
    {
        if(obj.GetType() != typeof (game.net.data.StoC.db_character_arena))
		    ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_arena), obj.GetType());
        uint data;
        data = obj.rank;
        if (data != (uint)0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(data, dest);
        }
        data = obj.challenge_count;
        if (data != (uint)0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(data, dest);
        }
        data = obj.challenge_buy;
        if (data != (uint)0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(data, dest);
        }
        data = obj.reputation;
        if (data != (uint)0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(data, dest);
        }
        data = obj.winning_streak;
        if (data != (uint)0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(data, dest);
        }
        data = obj.new_count;
        if (data != (uint)0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(data, dest);
        }
        data = obj.money;
        if (data != (uint)0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(data, dest);
        }
        data = obj.got;
        if (data != (uint)0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(data, dest);
        }

            ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, dest);
    }
    /// <summary>
    /// Reads db_character_arena by tag into the eight uint fields. Tags outside 1 through 8 are
    /// kept as extension data so a later Write can emit them unchanged.
    /// </summary>
    private static game.net.data.StoC.db_character_arena Read(game.net.data.StoC.db_character_arena obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = (global::game.net.data.StoC.db_character_arena)new global::game.net.data.StoC.db_character_arena(), source);
                    obj.rank = source.ReadUInt32();
                    break;
                case 2:
                    if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = (global::game.net.data.StoC.db_character_arena)new global::game.net.data.StoC.db_character_arena(), source);
                    obj.challenge_count = source.ReadUInt32();
                    break;
                case 3:
                    if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = (global::game.net.data.StoC.db_character_arena)new global::game.net.data.StoC.db_character_arena(), source);
                    obj.challenge_buy = source.ReadUInt32();
                    break;
                case 4:
                    if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = (global::game.net.data.StoC.db_character_arena)new global::game.net.data.StoC.db_character_arena(), source);
                    obj.reputation = source.ReadUInt32();
                    break;
                case 5:
                    if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = (global::game.net.data.StoC.db_character_arena)new global::game.net.data.StoC.db_character_arena(), source);
                    obj.winning_streak = source.ReadUInt32();
                    break;
                case 6:
                    if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = (global::game.net.data.StoC.db_character_arena)new global::game.net.data.StoC.db_character_arena(), source);
                    obj.new_count = source.ReadUInt32();
                    break;
                case 7:
                    if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = (global::game.net.data.StoC.db_character_arena)new global::game.net.data.StoC.db_character_arena(), source);
                    obj.money = source.ReadUInt32();
                    break;
                case 8:
                    if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = (global::game.net.data.StoC.db_character_arena)new global::game.net.data.StoC.db_character_arena(), source);
                    obj.got = source.ReadUInt32();
                    break;
                default:
                    // Default case for tags this model does not know: the object is created if
                    // needed, and the field's bytes are stored rather than dropped.
                    if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = (global::game.net.data.StoC.db_character_arena)new global::game.net.data.StoC.db_character_arena(), source);
                    source.AppendExtensionData((ProtoBuf.IExtensible)obj);
                    break;
            }
        }

        // A zero-length arena message reaches this line with obj still null and returns a new
        // instance whose fields all hold their defaults.
        if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = (global::game.net.data.StoC.db_character_arena)new global::game.net.data.StoC.db_character_arena(), source);
        return obj;
    }
    /// <summary>
    /// Serializes db_character_arena_bonus: time under tag 1 and rank under tag 2, both as uint
    /// varints and each omitted when it is zero. For example, time = 0 and rank = 3 produce only
    /// the tag 2 header followed by the varint 3.
    /// </summary>
    private static void Write(game.net.data.StoC.db_character_arena_bonus obj, ProtoBuf.ProtoWriter dest)
    {
        if(obj.GetType() != typeof (game.net.data.StoC.db_character_arena_bonus))
		    ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_arena_bonus), obj.GetType());
        uint data;
        data = obj.time;
        if (data != (uint)0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(data, dest);
        }
        data = obj.rank;
        if (data != (uint)0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(data, dest);
        }

            // Unknown fields kept from an earlier read are appended last, after the known tags, so
            // they follow the known fields in the output.
            ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, dest);
    }
}
