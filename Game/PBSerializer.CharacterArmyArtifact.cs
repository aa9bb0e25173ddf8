public sealed partial class PBSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Fills a db_character_arena_bonus from the reader's current message. Field 1 goes to time and
    /// field 2 to rank, both as unsigned varints, and any other field number is kept as extension
    /// data. A supplied obj is updated in place, so fields absent from the message keep the values
    /// it already had. A null obj makes the method create an instance, and it never returns null.
    /// </summary>
    private static game.net.data.StoC.db_character_arena_bonus Read(game.net.data.StoC.db_character_arena_bonus obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        // ReadFieldHeader returns the next field number, or 0 once the current message ends, so
        // the loop stops at this message's boundary rather than at the end of the stream. Fields
        // may arrive in any order. If a number repeats, the later value overwrites the earlier
        // one.
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            // The nested != tests dispatch on the field number. Number 1 reaches the outer else, 2
            // reaches the inner else, and every other number falls through to extension handling.
            if (num != 1)
            {
                if (num != 2)
                {
                    // The instance is created lazily, on the first field that needs it, so only a
                    // null obj ever causes construction.
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character_arena_bonus created = new game.net.data.StoC.db_character_arena_bonus();
                        // NoteObject registers the new instance with the reader right after
                        // construction, before any of its fields are read. The registered object
                        // is then the same one that gets filled and returned.
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // AppendExtensionData keeps the unrecognised field's data on obj instead of
                    // skipping it. A later write through ProtoWriter.AppendExtensionData can then
                    // emit it again, so unknown fields survive a read followed by a write.
                    reader.AppendExtensionData(obj);
                }
                else
                {
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character_arena_bonus created = new game.net.data.StoC.db_character_arena_bonus();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // Field 2 maps to rank and field 1 to time. These numbers are the wire
                    // contract, so swapping them here alone would silently exchange the two values
                    // for every message read.
                    obj.rank = reader.ReadUInt32();
                }
            }
            else
            {
                if (obj == null)
                {
                    game.net.data.StoC.db_character_arena_bonus created = new game.net.data.StoC.db_character_arena_bonus();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.time = reader.ReadUInt32();
            }
        }
        // If the loop body never ran, as with a zero-length message, a fresh registered instance
        // is still returned with all fields at their defaults.
        if (obj == null)
        {
            game.net.data.StoC.db_character_arena_bonus created = new game.net.data.StoC.db_character_arena_bonus();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }

    /// <summary>
    /// Serialises a db_character_arena_report as six fields in ascending number order, writing each
    /// one only when it differs from its default (0 or false), and then re-emits any stored
    /// extension data. Omitted defaults come back unchanged because Read below leaves absent fields
    /// untouched. For example, idother = 0 writes nothing and still reads back as 0 on a new
    /// instance.
    /// </summary>
    private static void Write(game.net.data.StoC.db_character_arena_report obj, ProtoBuf.ProtoWriter writer)
    {
        // Only the exact type is accepted. A derived instance makes ThrowUnexpectedSubtype throw
        // rather than being written with this type's layout.
        if (obj.GetType() != typeof(game.net.data.StoC.db_character_arena_report))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_arena_report), obj.GetType());
        }
        // Each value is copied to a local, tested, then written. The header must come first
        // because the tag, which is the field number shifted left three bits plus the wire type,
        // precedes the value. For field 1 as Variant the tag is (1 << 3) | 0 = 8.
        ulong idother = obj.idother;
        if (idother != 0uL)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt64(idother, writer);
        }
        // idbattle_report is written as a 64-bit unsigned varint. Values below 128 take one byte
        // after the tag, while values at or above 2^63 take ten.
        ulong idbattleReport = obj.idbattle_report;
        if (idbattleReport != 0uL)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt64(idbattleReport, writer);
        }
        // rank uses the 32-bit unsigned writer. A rank of 300 encodes as tag 0x18, which is (3 <<
        // 3) | 0, followed by the varint bytes 0xAC 0x02.
        uint rank = obj.rank;
        if (rank != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(rank, writer);
        }
        uint time = obj.time;
        if (time != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(time, writer);
        }
        // Booleans are written only when true, so false is represented by the field's absence. A
        // reader starting from a new instance gets false back.
        bool isattack = obj.isattack;
        if (isattack)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteBoolean(isattack, writer);
        }
        bool iswin = obj.iswin;
        if (iswin)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteBoolean(iswin, writer);
        }
        // Extension data goes after the known fields, so unknown fields captured by a read come
        // out after field 6 even if they originally came earlier. Protobuf readers accept fields
        // in any order, so the message remains equivalent.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Decodes a db_character_arena_report with the same numbering the Write above uses: 1 idother
    /// and 2 idbattle_report as 64-bit varints, 3 rank and 4 time as 32-bit varints, and 5 isattack
    /// and 6 iswin as booleans. Other numbers go to extension data. The result is the supplied obj
    /// or a lazily created one, never null.
    /// </summary>
    private static game.net.data.StoC.db_character_arena_report Read(game.net.data.StoC.db_character_arena_report obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        // The loop reads until the reader reports 0 at the end of this message. A field seen twice
        // keeps the last value read.
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            // Each field number reaches exactly one branch of this chain. Anything outside 1 to 6
            // ends up in the innermost branch.
            if (num != 1)
            {
                if (num != 2)
                {
                    if (num != 3)
                    {
                        if (num != 4)
                        {
                            if (num != 5)
                            {
                                if (num != 6)
                                {
                                    // The instance is created only here if the first field in the
                                    // message is unknown, so the extension data always has an
                                    // object to attach to.
                                    if (obj == null)
                                    {
                                        game.net.data.StoC.db_character_arena_report created = new game.net.data.StoC.db_character_arena_report();
                                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                                        obj = created;
                                    }
                                    // The unknown field is stored on obj, and the Write above
                                    // re-emits it after field 6.
                                    reader.AppendExtensionData(obj);
                                }
                                else
                                {
                                    if (obj == null)
                                    {
                                        game.net.data.StoC.db_character_arena_report created = new game.net.data.StoC.db_character_arena_report();
                                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                                        obj = created;
                                    }
                                    // The Write above only emits field 6 when iswin is true. A
                                    // false value can still arrive from another writer and is
                                    // assigned as read.
                                    obj.iswin = reader.ReadBoolean();
                                }
                            }
                            else
                            {
                                if (obj == null)
                                {
                                    game.net.data.StoC.db_character_arena_report created = new game.net.data.StoC.db_character_arena_report();
                                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                                    obj = created;
                                }
                                // isattack follows the same rule as iswin: it is written only when
                                // true and assigned whatever ReadBoolean decodes.
                                obj.isattack = reader.ReadBoolean();
                            }
                        }
                        else
                        {
                            if (obj == null)
                            {
                                game.net.data.StoC.db_character_arena_report created = new game.net.data.StoC.db_character_arena_report();
                                ProtoBuf.ProtoReader.NoteObject(created, reader);
                                obj = created;
                            }
                            // time is read as a 32-bit unsigned varint, matching WriteUInt32 for
                            // field 4.
                            obj.time = reader.ReadUInt32();
                        }
                    }
                    else
                    {
                        if (obj == null)
                        {
                            game.net.data.StoC.db_character_arena_report created = new game.net.data.StoC.db_character_arena_report();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        // rank uses ReadUInt32 to mirror the 32-bit write for field 3.
                        obj.rank = reader.ReadUInt32();
                    }
                }
                else
                {
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character_arena_report created = new game.net.data.StoC.db_character_arena_report();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // ReadUInt64 matches the 64-bit write for field 2, so ids above 4294967295
                    // keep all their bits.
                    obj.idbattle_report = reader.ReadUInt64();
                }
            }
            else
            {
                if (obj == null)
                {
                    game.net.data.StoC.db_character_arena_report created = new game.net.data.StoC.db_character_arena_report();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // idother is the other 64-bit field and is read the same way as idbattle_report.
                obj.idother = reader.ReadUInt64();
            }
        }
        // A message with no fields still yields a new registered instance with every property at
        // its default.
        if (obj == null)
        {
            game.net.data.StoC.db_character_arena_report created = new game.net.data.StoC.db_character_arena_report();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }

    /// <summary>
    /// Writes army_id as field 1 and star as field 2, both as unsigned varints that are skipped
    /// when zero, followed by any stored extension data. If both values are zero and there are no
    /// extensions, the output is an empty message, which the Read below turns back into a default
    /// instance.
    /// </summary>
    private static void Write(game.net.data.StoC.db_character_army_star obj, ProtoBuf.ProtoWriter writer)
    {
        // The exact-type check works as for the arena report: a subclass instance throws before
        // anything is written.
        if (obj.GetType() != typeof(game.net.data.StoC.db_character_army_star))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_army_star), obj.GetType());
        }
        // For example, army_id = 5 produces the two bytes 0x08 0x05: tag (1 << 3) | 0, then the
        // one-byte varint.
        uint armyId = obj.army_id;
        if (armyId != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(armyId, writer);
        }
        // star is field 2, so a star of 3 writes tag 0x10 followed by 0x03.
        uint star = obj.star;
        if (star != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(star, writer);
        }
        // Stored unknown fields are appended last, after star.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads army_id from field 1 and star from field 2, keeps any other field as extension data,
    /// and returns the supplied or newly created instance, never null. Fields missing from the
    /// message keep the values a supplied obj already had.
    /// </summary>
    private static game.net.data.StoC.db_character_army_star Read(game.net.data.StoC.db_character_army_star obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        // The loop ends when the reader returns 0, meaning the end of this message.
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (num != 2)
                {
                    // Unknown numbers reach this branch. The instance is created first so the
                    // extension data has somewhere to go.
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character_army_star created = new game.net.data.StoC.db_character_army_star();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    reader.AppendExtensionData(obj);
                }
                else
                {
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character_army_star created = new game.net.data.StoC.db_character_army_star();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // Field 2 is assigned to star with the same unsigned 32-bit decoding the
                    // writer used.
                    obj.star = reader.ReadUInt32();
                }
            }
            else
            {
                if (obj == null)
                {
                    game.net.data.StoC.db_character_army_star created = new game.net.data.StoC.db_character_army_star();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // Field 1 fills army_id. Exchanging the 1 and 2 branches would swap army_id and
                // star for every message read.
                obj.army_id = reader.ReadUInt32();
            }
        }
        // An empty message still produces a default instance here instead of a null return.
        if (obj == null)
        {
            game.net.data.StoC.db_character_army_star created = new game.net.data.StoC.db_character_army_star();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }

    /// <summary>
    /// Writes idarmy_template as field 1 and idskill_upgrade as field 2, both as unsigned varints
    /// omitted when zero, then any retained extension data. A zero value cannot be told apart from
    /// an absent field when the message is read back.
    /// </summary>
    private static void Write(game.net.data.StoC.db_character_armytype obj, ProtoBuf.ProtoWriter writer)
    {
        // Any object whose runtime type is not exactly db_character_armytype is rejected by
        // ThrowUnexpectedSubtype.
        if (obj.GetType() != typeof(game.net.data.StoC.db_character_armytype))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_armytype), obj.GetType());
        }
        uint idarmyTemplate = obj.idarmy_template;
        if (idarmyTemplate != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(idarmyTemplate, writer);
        }
        // idskill_upgrade is only written when non-zero, just like field 1.
        uint idskillUpgrade = obj.idskill_upgrade;
        if (idskillUpgrade != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(idskillUpgrade, writer);
        }
        // Extension data captured by the matching Read is written back after field 2.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Mirrors the Write above: field 1 goes to idarmy_template, field 2 to idskill_upgrade, and
    /// any other field to extension data. The method accepts a null obj and always returns an
    /// instance.
    /// </summary>
    private static game.net.data.StoC.db_character_armytype Read(game.net.data.StoC.db_character_armytype obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (num != 2)
                {
                    // The instance is created before storing the unknown field, because
                    // AppendExtensionData needs a target object.
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character_armytype created = new game.net.data.StoC.db_character_armytype();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    reader.AppendExtensionData(obj);
                }
                else
                {
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character_armytype created = new game.net.data.StoC.db_character_armytype();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // Field 2 is decoded as an unsigned 32-bit varint into idskill_upgrade.
                    obj.idskill_upgrade = reader.ReadUInt32();
                }
            }
            else
            {
                if (obj == null)
                {
                    game.net.data.StoC.db_character_armytype created = new game.net.data.StoC.db_character_armytype();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // Field 1 is decoded into idarmy_template.
                obj.idarmy_template = reader.ReadUInt32();
            }
        }
        // If the message had no fields, this creates the default instance that is returned.
        if (obj == null)
        {
            game.net.data.StoC.db_character_armytype created = new game.net.data.StoC.db_character_armytype();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }

    /// <summary>
    /// Writes six artifact fields in ascending order, each skipped when zero. Five are unsigned
    /// varints, while level is a signed int encoded with zigzag. Any stored extension data follows
    /// field 6.
    /// </summary>
    private static void Write(game.net.data.StoC.db_character_artifact obj, ProtoBuf.ProtoWriter writer)
    {
        // The type check runs before any bytes are written, so a rejected subtype leaves no
        // partial output from this method.
        if (obj.GetType() != typeof(game.net.data.StoC.db_character_artifact))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_artifact), obj.GetType());
        }
        // idartifact_template goes out as field 1, tag 0x08.
        uint idartifactTemplate = obj.idartifact_template;
        if (idartifactTemplate != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(idartifactTemplate, writer);
        }
        // level is the only signed field in this type, which is why its wire type differs from the
        // others.
        int level = obj.level;
        if (level != 0)
        {
            // SignedVariant makes the writer zigzag-encode level, turning 3 into 6 and -1 into 1,
            // each a single byte. As a plain varint, -1 would take ten bytes. Read must decode it
            // the same way, which is why it hints SignedVariant before ReadInt32.
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.SignedVariant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(level, writer);
        }
        uint idgeneralTemplate = obj.idgeneral_template;
        if (idgeneralTemplate != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(idgeneralTemplate, writer);
        }
        // level_advanced, exp_pool and forge_level are unsigned and use plain varints. For
        // example, an exp_pool of 1000 becomes tag 0x28 followed by 0xE8 0x07.
        uint levelAdvanced = obj.level_advanced;
        if (levelAdvanced != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(levelAdvanced, writer);
        }
        uint expPool = obj.exp_pool;
        if (expPool != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(expPool, writer);
        }
        uint forgeLevel = obj.forge_level;
        if (forgeLevel != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(forgeLevel, writer);
        }
        // Unknown fields kept from an earlier read are appended after forge_level.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Decodes the artifact fields written above: 1 idartifact_template, 2 level as a zigzag signed
    /// int, 3 idgeneral_template, 4 level_advanced, 5 exp_pool and 6 forge_level. Other numbers are
    /// kept as extension data, and the returned instance is never null.
    /// </summary>
    private static game.net.data.StoC.db_character_artifact Read(game.net.data.StoC.db_character_artifact obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        // Reading stops at field number 0, which the reader returns at the end of the message.
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (num != 2)
                {
                    if (num != 3)
                    {
                        if (num != 4)
                        {
                            if (num != 5)
                            {
                                if (num != 6)
                                {
                                    // This branch handles unknown numbers such as 7 or higher.
                                    if (obj == null)
                                    {
                                        game.net.data.StoC.db_character_artifact created = new game.net.data.StoC.db_character_artifact();
                                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                                        obj = created;
                                    }
                                    reader.AppendExtensionData(obj);
                                }
                                else
                                {
                                    if (obj == null)
                                    {
                                        game.net.data.StoC.db_character_artifact created = new game.net.data.StoC.db_character_artifact();
                                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                                        obj = created;
                                    }
                                    // Field 6 fills forge_level as an unsigned 32-bit value.
                                    obj.forge_level = reader.ReadUInt32();
                                }
                            }
                            else
                            {
                                if (obj == null)
                                {
                                    game.net.data.StoC.db_character_artifact created = new game.net.data.StoC.db_character_artifact();
                                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                                    obj = created;
                                }
                                // Field 5 fills exp_pool.
                                obj.exp_pool = reader.ReadUInt32();
                            }
                        }
                        else
                        {
                            if (obj == null)
                            {
                                game.net.data.StoC.db_character_artifact created = new game.net.data.StoC.db_character_artifact();
                                ProtoBuf.ProtoReader.NoteObject(created, reader);
                                obj = created;
                            }
                            // Field 4 fills level_advanced.
                            obj.level_advanced = reader.ReadUInt32();
                        }
                    }
                    else
                    {
                        if (obj == null)
                        {
                            game.net.data.StoC.db_character_artifact created = new game.net.data.StoC.db_character_artifact();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        // Field 3 fills idgeneral_template.
                        obj.idgeneral_template = reader.ReadUInt32();
                    }
                }
                else
                {
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character_artifact created = new game.net.data.StoC.db_character_artifact();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    game.net.data.StoC.db_character_artifact target = obj;
                    // Hint switches the reader to zigzag decoding for this field, matching the
                    // SignedVariant write. Without it, a stored 6 would read back as 6 instead of
                    // 3, and a stored 1 as 1 instead of -1.
                    reader.Hint(ProtoBuf.WireType.SignedVariant);
                    target.level = reader.ReadInt32();
                }
            }
            else
            {
                if (obj == null)
                {
                    game.net.data.StoC.db_character_artifact created = new game.net.data.StoC.db_character_artifact();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // Field 1 fills idartifact_template.
                obj.idartifact_template = reader.ReadUInt32();
            }
        }
        // A message with no fields returns a default artifact with level 0 and all other fields at
        // 0.
        if (obj == null)
        {
            game.net.data.StoC.db_character_artifact created = new game.net.data.StoC.db_character_artifact();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }

    /// <summary>
    /// Writes idartifact_template, forge_experience and today_isforged as fields 1 to 3, each an
    /// unsigned varint omitted when zero, then any stored extension data. today_isforged is a uint
    /// rather than a bool, so any non-zero value is written as it is and read back unchanged.
    /// </summary>
    private static void Write(game.net.data.StoC.db_character_artifact_forge obj, ProtoBuf.ProtoWriter writer)
    {
        // The subtype check applies here as in the other writers: only the exact type is
        // serialised.
        if (obj.GetType() != typeof(game.net.data.StoC.db_character_artifact_forge))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_artifact_forge), obj.GetType());
        }
        uint idartifactTemplate = obj.idartifact_template;
        if (idartifactTemplate != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(idartifactTemplate, writer);
        }
        // forge_experience is field 2. A value of 0 is left out, and Read leaves it at its
        // default.
        uint forgeExperience = obj.forge_experience;
        if (forgeExperience != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(forgeExperience, writer);
        }
        uint todayIsforged = obj.today_isforged;
        if (todayIsforged != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(todayIsforged, writer);
        }
        // Extension data follows the three known fields.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads fields 1 to 3 of db_character_artifact_forge into the supplied or a new instance,
    /// routes other numbers to extension data, and always returns a non-null object.
    /// </summary>
    private static game.net.data.StoC.db_character_artifact_forge Read(game.net.data.StoC.db_character_artifact_forge obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (num != 2)
                {
                    // Field numbers 1, 2 and 3 are handled explicitly. Anything else falls through
                    // to the extension branch below.
                    if (num != 3)
                    {
                        if (obj == null)
                        {
                            game.net.data.StoC.db_character_artifact_forge created = new game.net.data.StoC.db_character_artifact_forge();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        // Unknown field data is stored on the instance so a later Write can emit
                        // it again.
                        reader.AppendExtensionData(obj);
                    }
                    else
                    {
                        if (obj == null)
                        {
                            game.net.data.StoC.db_character_artifact_forge created = new game.net.data.StoC.db_character_artifact_forge();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        // today_isforged is decoded as a full 32-bit unsigned value, not as a
                        // boolean.
                        obj.today_isforged = reader.ReadUInt32();
                    }
                }
                else
                {
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character_artifact_forge created = new game.net.data.StoC.db_character_artifact_forge();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // forge_experience uses the same unsigned decoding the writer used.
                    obj.forge_experience = reader.ReadUInt32();
                }
            }
            else
            {
                if (obj == null)
                {
                    game.net.data.StoC.db_character_artifact_forge created = new game.net.data.StoC.db_character_artifact_forge();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // Field 1 fills idartifact_template.
                obj.idartifact_template = reader.ReadUInt32();
            }
        }
        // A new default instance is returned when no fields were present.
        if (obj == null)
        {
            game.net.data.StoC.db_character_artifact_forge created = new game.net.data.StoC.db_character_artifact_forge();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }

    /// <summary>
    /// Writes eventid as field 1 and autolevel as field 2, both as unsigned varints skipped when
    /// zero, followed by extension data.
    /// </summary>
    private static void Write(game.net.data.StoC.db_character_autoevent obj, ProtoBuf.ProtoWriter writer)
    {
        // Only the exact db_character_autoevent type passes this check.
        if (obj.GetType() != typeof(game.net.data.StoC.db_character_autoevent))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_autoevent), obj.GetType());
        }
        uint eventid = obj.eventid;
        if (eventid != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(eventid, writer);
        }
        // autolevel is written only when non-zero. For example, autolevel = 2 gives tag 0x10
        // followed by 0x02.
        uint autolevel = obj.autolevel;
        if (autolevel != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(autolevel, writer);
        }
        // Retained unknown fields are written last.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads eventid from field 1 and autolevel from field 2, keeps other fields as extension data,
    /// and returns the supplied or a new instance, never null.
    /// </summary>
    private static game.net.data.StoC.db_character_autoevent Read(game.net.data.StoC.db_character_autoevent obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (num != 2)
                {
                    // An unknown field number creates the target if needed before its data is
                    // stored.
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character_autoevent created = new game.net.data.StoC.db_character_autoevent();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    reader.AppendExtensionData(obj);
                }
                else
                {
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character_autoevent created = new game.net.data.StoC.db_character_autoevent();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // Field 2 fills autolevel.
                    obj.autolevel = reader.ReadUInt32();
                }
            }
            else
            {
                if (obj == null)
                {
                    game.net.data.StoC.db_character_autoevent created = new game.net.data.StoC.db_character_autoevent();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // Field 1 fills eventid.
                obj.eventid = reader.ReadUInt32();
            }
        }
        // An empty message produces a default autoevent.
        if (obj == null)
        {
            game.net.data.StoC.db_character_autoevent created = new game.net.data.StoC.db_character_autoevent();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }

    /// <summary>
    /// Writes id as an unsigned varint for field 1, then param1 to param3 and type1 to type3 as
    /// zigzag-encoded signed ints for fields 2 to 7. Each field is skipped when zero, and extension
    /// data comes last. Read must hint SignedVariant for all six signed fields or negative values
    /// will come back wrong.
    /// </summary>
    private static void Write(game.net.data.StoC.db_character_batch_forge obj, ProtoBuf.ProtoWriter writer)
    {
        // A subtype of db_character_batch_forge makes this throw before anything is written.
        if (obj.GetType() != typeof(game.net.data.StoC.db_character_batch_forge))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_batch_forge), obj.GetType());
        }
        uint id = obj.id;
        if (id != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(id, writer);
        }
        // Zigzag keeps small negatives short. For example, param1 = -2 is written as varint 3 and
        // param1 = 2 as varint 4, each one byte after tag 0x10.
        int param1 = obj.param1;
        if (param1 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.SignedVariant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(param1, writer);
        }
        int param2 = obj.param2;
        if (param2 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.SignedVariant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(param2, writer);
        }
        int param3 = obj.param3;
        if (param3 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.SignedVariant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(param3, writer);
        }
        // type1 to type3 use the same signed encoding as the params, on fields 5, 6 and 7.
        int type1 = obj.type1;
        if (type1 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.SignedVariant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(type1, writer);
        }
        int type2 = obj.type2;
        if (type2 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.SignedVariant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(type2, writer);
        }
        int type3 = obj.type3;
        if (type3 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.SignedVariant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(type3, writer);
        }
        // Extension data is appended after field 7.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Decodes a db_character_batch_forge: field 1 is an unsigned id, and fields 2 to 7 are signed
    /// ints in the order param1, param2, param3, type1, type2, type3, each read with a zigzag hint.
    /// Unknown numbers become extension data, and the result is never null.
    /// </summary>
    private static game.net.data.StoC.db_character_batch_forge Read(game.net.data.StoC.db_character_batch_forge obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        // The loop ends when the reader returns 0 at the end of the message. A repeated field
        // keeps its last value.
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (num != 2)
                {
                    if (num != 3)
                    {
                        if (num != 4)
                        {
                            if (num != 5)
                            {
                                if (num != 6)
                                {
                                    if (num != 7)
                                    {
                                        // Any number above 7 reaches this branch and is stored as
                                        // extension data.
                                        if (obj == null)
                                        {
                                            game.net.data.StoC.db_character_batch_forge created = new game.net.data.StoC.db_character_batch_forge();
                                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                                            obj = created;
                                        }
                                        reader.AppendExtensionData(obj);
                                    }
                                    else
                                    {
                                        if (obj == null)
                                        {
                                            game.net.data.StoC.db_character_batch_forge created = new game.net.data.StoC.db_character_batch_forge();
                                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                                            obj = created;
                                        }
                                        game.net.data.StoC.db_character_batch_forge target = obj;
                                        // The zigzag hint mirrors the SignedVariant write of
                                        // type3. A stored varint 1 therefore decodes to -1, not 1.
                                        reader.Hint(ProtoBuf.WireType.SignedVariant);
                                        target.type3 = reader.ReadInt32();
                                    }
                                }
                                else
                                {
                                    if (obj == null)
                                    {
                                        game.net.data.StoC.db_character_batch_forge created = new game.net.data.StoC.db_character_batch_forge();
                                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                                        obj = created;
                                    }
                                    game.net.data.StoC.db_character_batch_forge target = obj;
                                    // Same hint for type2 on field 6. Leaving it out would turn
                                    // every negative type2 into a positive odd number.
                                    reader.Hint(ProtoBuf.WireType.SignedVariant);
                                    target.type2 = reader.ReadInt32();
                                }
                            }
                            else
                            {
                                if (obj == null)
                                {
                                    game.net.data.StoC.db_character_batch_forge created = new game.net.data.StoC.db_character_batch_forge();
                                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                                    obj = created;
                                }
                                game.net.data.StoC.db_character_batch_forge target = obj;
                                // type1 on field 5 is decoded with zigzag as well.
                                reader.Hint(ProtoBuf.WireType.SignedVariant);
                                target.type1 = reader.ReadInt32();
                            }
                        }
                        else
                        {
                            if (obj == null)
                            {
                                game.net.data.StoC.db_character_batch_forge created = new game.net.data.StoC.db_character_batch_forge();
                                ProtoBuf.ProtoReader.NoteObject(created, reader);
                                obj = created;
                            }
                            game.net.data.StoC.db_character_batch_forge target = obj;
                            // param3 is field 4 and uses the same signed decoding.
                            reader.Hint(ProtoBuf.WireType.SignedVariant);
                            target.param3 = reader.ReadInt32();
                        }
                    }
                    else
                    {
                        if (obj == null)
                        {
                            game.net.data.StoC.db_character_batch_forge created = new game.net.data.StoC.db_character_batch_forge();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        game.net.data.StoC.db_character_batch_forge target = obj;
                        // param2 is field 3. A stored varint 4 decodes to 2.
                        reader.Hint(ProtoBuf.WireType.SignedVariant);
                        target.param2 = reader.ReadInt32();
                    }
                }
                else
                {
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character_batch_forge created = new game.net.data.StoC.db_character_batch_forge();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    game.net.data.StoC.db_character_batch_forge target = obj;
                    // param1 is field 2. A stored varint 3 decodes to -2, reversing the write
                    // example.
                    reader.Hint(ProtoBuf.WireType.SignedVariant);
                    target.param1 = reader.ReadInt32();
                }
            }
            else
            {
                if (obj == null)
                {
                    game.net.data.StoC.db_character_batch_forge created = new game.net.data.StoC.db_character_batch_forge();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // Field 1 is the only unsigned field here and needs no hint.
                obj.id = reader.ReadUInt32();
            }
        }
        // A message with no fields returns a default batch_forge with every value at zero.
        if (obj == null)
        {
            game.net.data.StoC.db_character_batch_forge created = new game.net.data.StoC.db_character_batch_forge();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }

    /// <summary>
    /// Writes a battle report as five fields: idbattle_report as a 64-bit varint, timestamp as a
    /// 32-bit varint, desc as a length-delimited string, and saved and show_public as booleans.
    /// Each field is omitted when it is at its default, and extension data follows.
    /// </summary>
    private static void Write(game.net.data.StoC.db_character_battle_report obj, ProtoBuf.ProtoWriter writer)
    {
        // The exact-type check rejects subclasses before any output.
        if (obj.GetType() != typeof(game.net.data.StoC.db_character_battle_report))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_battle_report), obj.GetType());
        }
        ulong idbattleReport = obj.idbattle_report;
        if (idbattleReport != 0uL)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt64(idbattleReport, writer);
        }
        uint timestamp = obj.timestamp;
        if (timestamp != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(timestamp, writer);
        }
        // desc is the only length-delimited field in this file. The header uses wire type String,
        // so the value is preceded by its byte length.
        string desc = obj.desc;
        // Both null and an empty string skip field 3, so after a round trip a new instance cannot
        // tell which one was written. For example, desc = "win" is written as tag 0x1A, which is
        // (3 << 3) | 2, then length 3, then the three bytes.
        if (desc != null && desc != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(desc, writer);
        }
        // saved and show_public are written only when true.
        bool saved = obj.saved;
        if (saved)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteBoolean(saved, writer);
        }
        bool showPublic = obj.show_public;
        if (showPublic)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteBoolean(showPublic, writer);
        }
        // Unknown fields stored by a previous read are written after show_public.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads idbattle_report, timestamp, desc, saved and show_public from fields 1 to 5, storing
    /// any other field as extension data. Fields absent from the message keep the values already on
    /// a supplied obj, and the return value is never null.
    /// </summary>
    private static game.net.data.StoC.db_character_battle_report Read(game.net.data.StoC.db_character_battle_report obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        // The loop continues until the reader reports the end of this message with 0.
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (num != 2)
                {
                    if (num != 3)
                    {
                        if (num != 4)
                        {
                            if (num != 5)
                            {
                                // Numbers outside 1 to 5 land here and are attached to the
                                // instance as extension data.
                                if (obj == null)
                                {
                                    game.net.data.StoC.db_character_battle_report created = new game.net.data.StoC.db_character_battle_report();
                                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                                    obj = created;
                                }
                                reader.AppendExtensionData(obj);
                            }
                            else
                            {
                                if (obj == null)
                                {
                                    game.net.data.StoC.db_character_battle_report created = new game.net.data.StoC.db_character_battle_report();
                                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                                    obj = created;
                                }
                                // Field 5 fills show_public.
                                obj.show_public = reader.ReadBoolean();
                            }
                        }
                        else
                        {
                            if (obj == null)
                            {
                                game.net.data.StoC.db_character_battle_report created = new game.net.data.StoC.db_character_battle_report();
                                ProtoBuf.ProtoReader.NoteObject(created, reader);
                                obj = created;
                            }
                            // Field 4 fills saved.
                            obj.saved = reader.ReadBoolean();
                        }
                    }
                    else
                    {
                        if (obj == null)
                        {
                            game.net.data.StoC.db_character_battle_report created = new game.net.data.StoC.db_character_battle_report();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        game.net.data.StoC.db_character_battle_report target = obj;
                        // The string read for field 3 is assigned only when it is non-null, so a
                        // null result leaves desc unchanged. An empty string on the wire still
                        // passes this check and is assigned as "".
                        string text = reader.ReadString();
                        if (text != null)
                        {
                            target.desc = text;
                        }
                    }
                }
                else
                {
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character_battle_report created = new game.net.data.StoC.db_character_battle_report();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // Field 2 fills timestamp as an unsigned 32-bit value.
                    obj.timestamp = reader.ReadUInt32();
                }
            }
            else
            {
                if (obj == null)
                {
                    game.net.data.StoC.db_character_battle_report created = new game.net.data.StoC.db_character_battle_report();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // Field 1 is read as 64 bits to match WriteUInt64, so large report ids keep all
                // their bits.
                obj.idbattle_report = reader.ReadUInt64();
            }
        }
        // An empty message yields a default battle report rather than null.
        if (obj == null)
        {
            game.net.data.StoC.db_character_battle_report created = new game.net.data.StoC.db_character_battle_report();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }
}
