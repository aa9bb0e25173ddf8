/// <summary>
/// Class PBSerializer3. 所有原型均已编译到编译集PBSerializer3中
/// </summary>
public sealed partial class PBSerializer3 : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Builds or fills a db_character_quest from the reader's current message. If the caller passes
    /// an existing instance, incoming fields overwrite only the properties they name and the rest
    /// keep their values. If the caller passes null, an object is created on the first field, or
    /// after the loop when the message has no fields, so the method never returns null. Field
    /// numbers 1 to 5 map to idquest, refresh_time, condition_param, condition_flag and state; any
    /// other number is stored as extension data.
    /// </summary>
    private static game.net.data.StoC.db_character_quest Read(
        game.net.data.StoC.db_character_quest instance,
        ProtoBuf.ProtoReader protoReader)
    {
        int fieldNumber;
        // ReadFieldHeader returns 0 once the current message is used up, so this loop covers
        // exactly one message. Fields may come in any order, and a repeated number is simply
        // assigned again, so the last value wins.
        while ((fieldNumber = protoReader.ReadFieldHeader()) > 0)
        {
            // The instance is created inside the loop, on the first real field, so a merge into a
            // caller's object never allocates a new one.
            if (instance == null)
            {
                var created = new game.net.data.StoC.db_character_quest();
                // NoteObject registers the new object with the reader straight after construction,
                // before any field is read into it, so reader-side reference tracking can find it
                // while its fields are still being filled.
                ProtoBuf.ProtoReader.NoteObject(created, protoReader);
                instance = created;
            }
            switch (fieldNumber)
            {
                case 1:
                    instance.idquest = protoReader.ReadUInt32();
                    break;
                case 2:
                    // Hint switches the reader to zigzag decoding for this varint. The writer side
                    // must encode refresh_time the same way, or a value such as -3 (sent as 5)
                    // would read back as a large positive number or a mismatch.
                    protoReader.Hint(ProtoBuf.WireType.SignedVariant);
                    instance.refresh_time = protoReader.ReadInt32();
                    break;
                case 3:
                    // condition_param uses the same zigzag hint as refresh_time, so both signed
                    // fields stay compact when negative: -1 becomes 1 on the wire instead of a
                    // ten-byte varint.
                    protoReader.Hint(ProtoBuf.WireType.SignedVariant);
                    instance.condition_param = protoReader.ReadInt32();
                    break;
                case 4:
                    instance.condition_flag = protoReader.ReadBoolean();
                    break;
                case 5:
                    instance.state = protoReader.ReadBoolean();
                    break;
                default:
                    // Unknown field numbers are not skipped and dropped. The reader copies them
                    // into the instance's extension storage, so a later Write can emit them again
                    // through AppendExtensionData.
                    protoReader.AppendExtensionData(instance);
                    break;
            }
        }
        // Reached when the message held no fields and the caller passed null. A fresh default
        // object is still registered and returned, so callers always get a usable instance.
        if (instance == null)
        {
            var created = new game.net.data.StoC.db_character_quest();
            ProtoBuf.ProtoReader.NoteObject(created, protoReader);
            instance = created;
        }
        return instance;
    }

    /// <summary>
    /// Serializes a db_guild as fields 1 to 13 in ascending number order and appends any stored
    /// extension data at the end. Each field is written only when it differs from its default of 0,
    /// false, null or empty string, so a guild with all defaults produces only its extension bytes.
    /// The matching Read accepts these fields in any order.
    /// </summary>
    private static void Write(game.net.data.StoC.db_guild instance, ProtoBuf.ProtoWriter protoWriter)
    {
        // The check is for an exact type match, not assignability. A subclass would carry members
        // this method never writes, so it is rejected rather than written as if it were a plain
        // db_guild.
        bool flag = instance.GetType() != typeof(game.net.data.StoC.db_guild);
        if(flag)
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_guild), instance.GetType());
        }
        ulong value = instance.id;
        // A zero id is left out entirely. On read, an absent field leaves the target's current
        // value untouched, so zero only round-trips when the target starts at zero.
        bool flag2 = value > 0uL;
        if (flag2)
        {
            // The header packs the field number and wire type into one varint, (1 << 3) | 0 = 8,
            // followed by the id as an unsigned varint.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, protoWriter);
            ProtoBuf.ProtoWriter.WriteUInt64(value, protoWriter);
        }
        ulong value2 = instance.master;
        bool flag3 = value2 > 0uL;
        if (flag3)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, protoWriter);
            ProtoBuf.ProtoWriter.WriteUInt64(value2, protoWriter);
        }
        string name = instance.name;
        // Null and empty strings are both omitted, so after a round trip an empty name and a null
        // name cannot be told apart. Both read back as whatever the target already held.
        bool hasName = name != null && name != "";
        if (hasName)
        {
            // The String wire type is length-delimited: the header (3 << 3) | 2 = 26 is followed
            // by the UTF-8 byte count and then the bytes.
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, protoWriter);
            ProtoBuf.ProtoWriter.WriteString(name, protoWriter);
        }
        string desc = instance.desc;
        bool hasDesc = desc != null && desc != "";
        if (hasDesc)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, protoWriter);
            ProtoBuf.ProtoWriter.WriteString(desc, protoWriter);
        }
        // Booleans are written only when true, as a single varint 1. false produces no bytes at
        // all.
        bool flag4 = instance.active;
        if (flag4)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, protoWriter);
            ProtoBuf.ProtoWriter.WriteBoolean(flag4, protoWriter);
        }
        bool flag5 = instance.request_requirement;
        if (flag5)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, protoWriter);
            ProtoBuf.ProtoWriter.WriteBoolean(flag5, protoWriter);
        }
        uint value3 = instance.level;
        bool flag6 = value3 > 0u;
        if (flag6)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, protoWriter);
            ProtoBuf.ProtoWriter.WriteUInt32(value3, protoWriter);
        }
        bool flag7 = instance.request_auto_approve;
        if (flag7)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, protoWriter);
            ProtoBuf.ProtoWriter.WriteBoolean(flag7, protoWriter);
        }
        uint value4 = instance.request_min_level;
        bool flag8 = value4 > 0u;
        if (flag8)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, protoWriter);
            ProtoBuf.ProtoWriter.WriteUInt32(value4, protoWriter);
        }
        uint value5 = instance.request_min_arenarank;
        bool flag9 = value5 > 0u;
        if (flag9)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, protoWriter);
            ProtoBuf.ProtoWriter.WriteUInt32(value5, protoWriter);
        }
        // exp is the only signed field in this type, so the test is != 0 rather than > 0, which
        // lets negative values through as well.
        int value6 = instance.exp;
        bool flag10 = value6 != 0;
        if (flag10)
        {
            // SignedVariant makes the writer zigzag-encode the value: 0→0, -1→1, 1→2, -3→5. The
            // reader must apply the same hint for field 11, as Read does below.
            ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.SignedVariant, protoWriter);
            ProtoBuf.ProtoWriter.WriteInt32(value6, protoWriter);
        }
        string announcement = instance.announcement;
        bool hasAnnouncement = announcement != null && announcement != "";
        if (hasAnnouncement)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.String, protoWriter);
            ProtoBuf.ProtoWriter.WriteString(announcement, protoWriter);
        }
        // ZONEID is written the same way as the other unsigned counters: skipped at 0, otherwise
        // as a plain unsigned varint under field 13.
        uint value7 = instance.ZONEID;
        bool flag11 = value7 > 0u;
        if (flag11)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, protoWriter);
            ProtoBuf.ProtoWriter.WriteUInt32(value7, protoWriter);
        }
        // Re-emits any unknown fields that an earlier Read collected on this instance, after the
        // known ones. This lets data with field numbers this code does not know survive a
        // read-then-write cycle.
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, protoWriter);
    }

    /// <summary>
    /// Reads a db_guild message using the same null-or-merge rules as the quest reader. The switch
    /// mirrors the 13 field numbers used by Write, and any other number goes to extension data.
    /// </summary>
    private static game.net.data.StoC.db_guild Read(
        game.net.data.StoC.db_guild instance,
        ProtoBuf.ProtoReader protoReader)
    {
        int fieldNumber;
        while ((fieldNumber = protoReader.ReadFieldHeader()) > 0)
        {
            if (instance == null)
            {
                var created = new game.net.data.StoC.db_guild();
                ProtoBuf.ProtoReader.NoteObject(created, protoReader);
                instance = created;
            }
            switch (fieldNumber)
            {
                case 1:
                    instance.id = protoReader.ReadUInt64();
                    break;
                case 2:
                    instance.master = protoReader.ReadUInt64();
                    break;
                case 3:
                {
                    string text = protoReader.ReadString();
                    // A null result from ReadString is ignored rather than assigned, so an
                    // existing name on a merged instance is never replaced by null.
                    if (text != null)
                    {
                        instance.name = text;
                    }
                    break;
                }
                case 4:
                {
                    // desc follows the same null-guarded pattern as name.
                    string text = protoReader.ReadString();
                    if (text != null)
                    {
                        instance.desc = text;
                    }
                    break;
                }
                case 5:
                    instance.active = protoReader.ReadBoolean();
                    break;
                case 6:
                    instance.request_requirement = protoReader.ReadBoolean();
                    break;
                case 7:
                    instance.level = protoReader.ReadUInt32();
                    break;
                case 8:
                    instance.request_auto_approve = protoReader.ReadBoolean();
                    break;
                case 9:
                    instance.request_min_level = protoReader.ReadUInt32();
                    break;
                case 10:
                    instance.request_min_arenarank = protoReader.ReadUInt32();
                    break;
                case 11:
                    // This hint pairs with the SignedVariant header used when writing exp. Leaving
                    // it out would decode -3 (sent as 5) as 5.
                    protoReader.Hint(ProtoBuf.WireType.SignedVariant);
                    instance.exp = protoReader.ReadInt32();
                    break;
                case 12:
                {
                    // announcement follows the same null-guarded pattern as the other string
                    // fields.
                    string text = protoReader.ReadString();
                    if (text != null)
                    {
                        instance.announcement = text;
                    }
                    break;
                }
                case 13:
                    // ZONEID is read as an unsigned 32-bit varint, matching the WriteUInt32 call
                    // under field 13.
                    instance.ZONEID = protoReader.ReadUInt32();
                    break;
                default:
                    protoReader.AppendExtensionData(instance);
                    break;
            }
        }
        // An empty db_guild message with a null input still yields a fresh, registered object.
        if (instance == null)
        {
            var created = new game.net.data.StoC.db_guild();
            ProtoBuf.ProtoReader.NoteObject(created, protoReader);
            instance = created;
        }
        return instance;
    }

    /// <summary>
    /// Serializes db_character_guild fields 1 to 10 in ascending order. idguild is a 64-bit id,
    /// fields 2 to 6, 8 and 10 are unsigned 32-bit counters or flags, and fields 7 and 9 are
    /// booleans. Each is skipped at its zero or false default. Extension data is appended last.
    /// </summary>
    private static void Write(game.net.data.StoC.db_character_guild instance, ProtoBuf.ProtoWriter protoWriter)
    {
        // The exact-type check works as in the db_guild writer: a derived type throws instead of
        // being partly serialized.
        bool flag = instance.GetType() != typeof(game.net.data.StoC.db_character_guild);
        if(flag)
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_guild), instance.GetType());
        }
        ulong value = instance.idguild;
        // With idguild at 0 the field is omitted, so an instance with no guild id sends nothing
        // for field 1.
        bool flag2 = value > 0uL;
        if (flag2)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, protoWriter);
            ProtoBuf.ProtoWriter.WriteUInt64(value, protoWriter);
        }
        uint value2 = instance.contribution;
        bool flag3 = value2 > 0u;
        if (flag3)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, protoWriter);
            ProtoBuf.ProtoWriter.WriteUInt32(value2, protoWriter);
        }
        uint value3 = instance.total_contribution;
        bool flag4 = value3 > 0u;
        if (flag4)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, protoWriter);
            ProtoBuf.ProtoWriter.WriteUInt32(value3, protoWriter);
        }
        uint value4 = instance.today_donate;
        bool flag5 = value4 > 0u;
        if (flag5)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, protoWriter);
            ProtoBuf.ProtoWriter.WriteUInt32(value4, protoWriter);
        }
        uint value5 = instance.guild_lottery_count;
        bool flag6 = value5 > 0u;
        if (flag6)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, protoWriter);
            ProtoBuf.ProtoWriter.WriteUInt32(value5, protoWriter);
        }
        uint value6 = instance.class_type;
        bool flag7 = value6 > 0u;
        if (flag7)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, protoWriter);
            ProtoBuf.ProtoWriter.WriteUInt32(value6, protoWriter);
        }
        // tree_refresh and tree_viewresult are booleans sent only when true. donate_refresh,
        // between them, is an unsigned number and not a flag, so it uses the counter pattern.
        bool flag8 = instance.tree_refresh;
        if (flag8)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, protoWriter);
            ProtoBuf.ProtoWriter.WriteBoolean(flag8, protoWriter);
        }
        uint value7 = instance.donate_refresh;
        bool flag9 = value7 > 0u;
        if (flag9)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, protoWriter);
            ProtoBuf.ProtoWriter.WriteUInt32(value7, protoWriter);
        }
        bool flag10 = instance.tree_viewresult;
        if (flag10)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, protoWriter);
            ProtoBuf.ProtoWriter.WriteBoolean(flag10, protoWriter);
        }
        // sealdevil_flag is an unsigned 32-bit value sent as a varint, so any bit pattern up to
        // uint.MaxValue round-trips unchanged.
        uint value8 = instance.sealdevil_flag;
        bool flag11 = value8 > 0u;
        if (flag11)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, protoWriter);
            ProtoBuf.ProtoWriter.WriteUInt32(value8, protoWriter);
        }
        // Unknown fields read earlier into this instance are written back after field 10.
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, protoWriter);
    }

    /// <summary>
    /// Reads db_character_guild with the shared pattern: lazy creation, merge into an existing
    /// instance, and unknown numbers kept as extension data. No field here is signed, so no zigzag
    /// hint is needed.
    /// </summary>
    private static game.net.data.StoC.db_character_guild Read(
        game.net.data.StoC.db_character_guild instance,
        ProtoBuf.ProtoReader protoReader)
    {
        int fieldNumber;
        // Reads stop at the end of the enclosing message. Within it, field order is free, and a
        // duplicated field number leaves the last value read.
        while ((fieldNumber = protoReader.ReadFieldHeader()) > 0)
        {
            if (instance == null)
            {
                var created = new game.net.data.StoC.db_character_guild();
                ProtoBuf.ProtoReader.NoteObject(created, protoReader);
                instance = created;
            }
            switch (fieldNumber)
            {
                case 1:
                    instance.idguild = protoReader.ReadUInt64();
                    break;
                case 2:
                    instance.contribution = protoReader.ReadUInt32();
                    break;
                case 3:
                    instance.total_contribution = protoReader.ReadUInt32();
                    break;
                case 4:
                    instance.today_donate = protoReader.ReadUInt32();
                    break;
                case 5:
                    instance.guild_lottery_count = protoReader.ReadUInt32();
                    break;
                case 6:
                    instance.class_type = protoReader.ReadUInt32();
                    break;
                case 7:
                    instance.tree_refresh = protoReader.ReadBoolean();
                    break;
                case 8:
                    instance.donate_refresh = protoReader.ReadUInt32();
                    break;
                case 9:
                    instance.tree_viewresult = protoReader.ReadBoolean();
                    break;
                case 10:
                    instance.sealdevil_flag = protoReader.ReadUInt32();
                    break;
                default:
                    protoReader.AppendExtensionData(instance);
                    break;
            }
        }
        // Guarantees a non-null result for an empty message even when the caller supplied no
        // instance.
        if (instance == null)
        {
            var created = new game.net.data.StoC.db_character_guild();
            ProtoBuf.ProtoReader.NoteObject(created, protoReader);
            instance = created;
        }
        return instance;
    }

    /// <summary>
    /// Serializes db_recruit_list as three fields: two 64-bit ids (idguild, iduser) and a 32-bit
    /// apply_time. Each is omitted at zero, and extension data follows them.
    /// </summary>
    private static void Write(game.net.data.StoC.db_recruit_list instance, ProtoBuf.ProtoWriter protoWriter)
    {
        // The exact-type check works as in the other writers.
        bool flag = instance.GetType() != typeof(game.net.data.StoC.db_recruit_list);
        if(flag)
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_recruit_list), instance.GetType());
        }
        ulong value = instance.idguild;
        bool flag2 = value > 0uL;
        if (flag2)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, protoWriter);
            ProtoBuf.ProtoWriter.WriteUInt64(value, protoWriter);
        }
        ulong value2 = instance.iduser;
        bool flag3 = value2 > 0uL;
        if (flag3)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, protoWriter);
            ProtoBuf.ProtoWriter.WriteUInt64(value2, protoWriter);
        }
        // apply_time is unsigned, so only 0 is suppressed. Every other value up to uint.MaxValue
        // is written as a varint.
        uint value3 = instance.apply_time;
        bool flag4 = value3 > 0u;
        if (flag4)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, protoWriter);
            ProtoBuf.ProtoWriter.WriteUInt32(value3, protoWriter);
        }
        // Any extension data collected during a prior Read is emitted after field 3.
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, protoWriter);
    }

    /// <summary>
    /// Reads db_recruit_list fields 1 to 3 into a new or existing instance. Values absent from the
    /// message keep what the instance already held.
    /// </summary>
    private static game.net.data.StoC.db_recruit_list Read(
        game.net.data.StoC.db_recruit_list instance,
        ProtoBuf.ProtoReader protoReader)
    {
        int fieldNumber;
        while ((fieldNumber = protoReader.ReadFieldHeader()) > 0)
        {
            if (instance == null)
            {
                var created = new game.net.data.StoC.db_recruit_list();
                ProtoBuf.ProtoReader.NoteObject(created, protoReader);
                instance = created;
            }
            switch (fieldNumber)
            {
                case 1:
                    instance.idguild = protoReader.ReadUInt64();
                    break;
                case 2:
                    instance.iduser = protoReader.ReadUInt64();
                    break;
                case 3:
                    instance.apply_time = protoReader.ReadUInt32();
                    break;
                default:
                    protoReader.AppendExtensionData(instance);
                    break;
            }
        }
        // Covers an empty message read with a null instance, so the method still returns a
        // registered default object.
        if (instance == null)
        {
            var created = new game.net.data.StoC.db_recruit_list();
            ProtoBuf.ProtoReader.NoteObject(created, protoReader);
            instance = created;
        }
        return instance;
    }

    /// <summary>
    /// Serializes db_guild_message as three optional strings followed by two unsigned numbers,
    /// time_tag and type. Strings are skipped when null or empty, and numbers are skipped at zero.
    /// </summary>
    private static void Write(game.net.data.StoC.db_guild_message instance, ProtoBuf.ProtoWriter protoWriter)
    {
        bool flag = instance.GetType() != typeof(game.net.data.StoC.db_guild_message);
        if(flag)
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_guild_message), instance.GetType());
        }
        // The local msg_str holds property msg_str1, the value written under field 1. The
        // numbering of the locals does not line up with the property names.
        string msg_str = instance.msg_str1;
        // Same null-or-empty rule as the other string fields, so an empty msg_str1 reads back as
        // the target's existing value.
        bool hasMsgStr = msg_str != null && msg_str != "";
        if (hasMsgStr)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, protoWriter);
            ProtoBuf.ProtoWriter.WriteString(msg_str, protoWriter);
        }
        string msg_str2 = instance.msg_str2;
        bool hasMsgStr2 = msg_str2 != null && msg_str2 != "";
        if (hasMsgStr2)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, protoWriter);
            ProtoBuf.ProtoWriter.WriteString(msg_str2, protoWriter);
        }
        string msg_str3 = instance.msg_str3;
        bool hasMsgStr3 = msg_str3 != null && msg_str3 != "";
        if (hasMsgStr3)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, protoWriter);
            ProtoBuf.ProtoWriter.WriteString(msg_str3, protoWriter);
        }
        // time_tag is written under field 4 as an unsigned varint and omitted at 0.
        uint value = instance.time_tag;
        bool flag2 = value > 0u;
        if (flag2)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, protoWriter);
            ProtoBuf.ProtoWriter.WriteUInt32(value, protoWriter);
        }
        uint value2 = instance.type;
        bool flag3 = value2 > 0u;
        if (flag3)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, protoWriter);
            ProtoBuf.ProtoWriter.WriteUInt32(value2, protoWriter);
        }
        // Extension data follows field 5.
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, protoWriter);
    }

    /// <summary>
    /// Reads db_guild_message fields 1 to 5. The three string fields ignore a null result so they
    /// never overwrite an existing value with null, and other numbers go to extension data.
    /// </summary>
    private static game.net.data.StoC.db_guild_message Read(
        game.net.data.StoC.db_guild_message instance,
        ProtoBuf.ProtoReader protoReader)
    {
        int fieldNumber;
        while ((fieldNumber = protoReader.ReadFieldHeader()) > 0)
        {
            if (instance == null)
            {
                var created = new game.net.data.StoC.db_guild_message();
                ProtoBuf.ProtoReader.NoteObject(created, protoReader);
                instance = created;
            }
            switch (fieldNumber)
            {
                case 1:
                {
                    string text = protoReader.ReadString();
                    if (text != null)
                    {
                        instance.msg_str1 = text;
                    }
                    break;
                }
                case 2:
                {
                    string text = protoReader.ReadString();
                    if (text != null)
                    {
                        instance.msg_str2 = text;
                    }
                    break;
                }
                case 3:
                {
                    string text = protoReader.ReadString();
                    if (text != null)
                    {
                        instance.msg_str3 = text;
                    }
                    break;
                }
                // Fields 4 and 5 are plain unsigned varints, matching the WriteUInt32 calls in the
                // writer.
                case 4:
                    instance.time_tag = protoReader.ReadUInt32();
                    break;
                case 5:
                    instance.type = protoReader.ReadUInt32();
                    break;
                default:
                    protoReader.AppendExtensionData(instance);
                    break;
            }
        }
        // Returns a registered default object when the message is empty and no instance was passed
        // in.
        if (instance == null)
        {
            var created = new game.net.data.StoC.db_guild_message();
            ProtoBuf.ProtoReader.NoteObject(created, protoReader);
            instance = created;
        }
        return instance;
    }

    /// <summary>
    /// Serializes db_character_arena_report as two 64-bit ids, two unsigned 32-bit values (rank,
    /// time) and two booleans (isattack, iswin). Each is omitted at its default, and extension data
    /// is appended last.
    /// </summary>
    private static void Write(game.net.data.StoC.db_character_arena_report instance, ProtoBuf.ProtoWriter protoWriter)
    {
        // The exact-type check works as in the other writers: any subtype of
        // db_character_arena_report causes a throw.
        bool flag = instance.GetType() != typeof(game.net.data.StoC.db_character_arena_report);
        if(flag)
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_arena_report), instance.GetType());
        }
        ulong value = instance.idother;
        bool flag2 = value > 0uL;
        if (flag2)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, protoWriter);
            ProtoBuf.ProtoWriter.WriteUInt64(value, protoWriter);
        }
        ulong value2 = instance.idbattle_report;
        bool flag3 = value2 > 0uL;
        if (flag3)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, protoWriter);
            ProtoBuf.ProtoWriter.WriteUInt64(value2, protoWriter);
        }
        // A rank of 0 is not sent, so on read the target's own rank stays in place for that case.
        uint value3 = instance.rank;
        bool flag4 = value3 > 0u;
        if (flag4)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, protoWriter);
            ProtoBuf.ProtoWriter.WriteUInt32(value3, protoWriter);
        }
        uint value4 = instance.time;
        bool flag5 = value4 > 0u;
        if (flag5)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, protoWriter);
            ProtoBuf.ProtoWriter.WriteUInt32(value4, protoWriter);
        }
        // Only true booleans are written. A report with isattack and iswin both false carries
        // neither field.
        bool flag6 = instance.isattack;
        if (flag6)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, protoWriter);
            ProtoBuf.ProtoWriter.WriteBoolean(flag6, protoWriter);
        }
        bool flag7 = instance.iswin;
        if (flag7)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, protoWriter);
            ProtoBuf.ProtoWriter.WriteBoolean(flag7, protoWriter);
        }
        // Unknown fields kept on the instance from an earlier Read are written after field 6.
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, protoWriter);
    }

    /// <summary>
    /// Reads db_character_arena_report fields 1 to 6 with the same lazy-creation and merge
    /// behaviour as the other readers here. Unsigned and boolean fields need no zigzag hint.
    /// </summary>
    private static game.net.data.StoC.db_character_arena_report Read(
        game.net.data.StoC.db_character_arena_report instance,
        ProtoBuf.ProtoReader protoReader)
    {
        int fieldNumber;
        while ((fieldNumber = protoReader.ReadFieldHeader()) > 0)
        {
            if (instance == null)
            {
                var created = new game.net.data.StoC.db_character_arena_report();
                ProtoBuf.ProtoReader.NoteObject(created, protoReader);
                instance = created;
            }
            switch (fieldNumber)
            {
                case 1:
                    instance.idother = protoReader.ReadUInt64();
                    break;
                case 2:
                    instance.idbattle_report = protoReader.ReadUInt64();
                    break;
                case 3:
                    instance.rank = protoReader.ReadUInt32();
                    break;
                case 4:
                    instance.time = protoReader.ReadUInt32();
                    break;
                case 5:
                    instance.isattack = protoReader.ReadBoolean();
                    break;
                case 6:
                    instance.iswin = protoReader.ReadBoolean();
                    break;
                default:
                    protoReader.AppendExtensionData(instance);
                    break;
            }
        }
        // An empty message with a null input still produces a new registered report instead of
        // null.
        if (instance == null)
        {
            var created = new game.net.data.StoC.db_character_arena_report();
            ProtoBuf.ProtoReader.NoteObject(created, protoReader);
            instance = created;
        }
        return instance;
    }
}
