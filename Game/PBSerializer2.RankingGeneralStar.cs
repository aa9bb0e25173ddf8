/*
 * Encodes and decodes a set of protobuf messages by hand through protobuf-net's ProtoWriter and
 * ProtoReader, with one static Write and one static Read overload per message type. Each Write
 * first checks the exact runtime type. It then emits the known fields in field-number order and
 * finally replays any unknown fields stored on the instance as extension data. Each Read loops
 * over field headers until the reader returns zero and creates the object lazily, so a
 * caller-supplied instance is filled in place. Unrecognised field numbers are stored as extension
 * data, so they survive a read-then-write round trip. Nested messages and packed lists are framed
 * by StartSubItem and EndSubItem, which are called in matching pairs on the same reader or writer.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006, IDE0079
public sealed partial class PBSerializer2 : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Declares no fields of its own, so every field header read here goes to AppendExtensionData.
    /// For example, a body holding field 3 with varint 9 is kept as raw field data on the instance
    /// and goes back out when the object is serialized again.
    /// </summary>
    private static global::game.net.data.CtoS.CSCrossTeamFightSummary_0x64E Read(global::game.net.data.CtoS.CSCrossTeamFightSummary_0x64E instance, global::ProtoBuf.ProtoReader source)
    {
        int field;
        // ReadFieldHeader returns the next field number, or zero at the end of the message or of
        // the enclosing length-limited sub-item, and that zero is what ends this loop.
        while ((field = source.ReadFieldHeader()) > 0)
        {
            // The object is created only once a field is actually seen, so a non-null instance
            // passed in by the caller is kept and added to rather than replaced.
            if (instance == null)
            {
                // NoteObject registers the newly created object with the reader before any data is
                // attached to it, so the reader holds the same reference that is returned.
                global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.CtoS.CSCrossTeamFightSummary_0x64E(), source);
            }
            // AppendExtensionData both stores the field and moves the reader past its value;
            // without it the next ReadFieldHeader would start in the middle of an unread value.
            source.AppendExtensionData(instance);
        }
        // Reached when the stream had no fields at all, such as a zero-length body, so a caller
        // that passed null still gets a new default object instead of null.
        if (instance == null)
        {
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.CtoS.CSCrossTeamFightSummary_0x64E(), source);
        }
        return instance;
    }

    /// <summary>
    /// Carries only extension data: a freshly constructed instance writes zero bytes, while one
    /// read earlier with unknown fields writes those fields back.
    /// </summary>
    private static void Write(global::game.net.data.CtoS.CSCrossTeamFightDebugNext_0x650 instance, global::ProtoBuf.ProtoWriter dest)
    {
        // Compares the exact runtime type rather than using an is-a test, so a derived instance is
        // passed to ThrowUnexpectedSubtype instead of being written as this message.
        if ((object)instance.GetType() != typeof(global::game.net.data.CtoS.CSCrossTeamFightDebugNext_0x650))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.CtoS.CSCrossTeamFightDebugNext_0x650), instance.GetType());
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// If the caller passes an existing instance and the stream is empty, that instance is returned
    /// untouched and NoteObject is never called for it.
    /// </summary>
    private static global::game.net.data.CtoS.CSCrossTeamFightDebugNext_0x650 Read(global::game.net.data.CtoS.CSCrossTeamFightDebugNext_0x650 instance, global::ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (instance == null)
            {
                global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.CtoS.CSCrossTeamFightDebugNext_0x650(), source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.CtoS.CSCrossTeamFightDebugNext_0x650(), source);
        }
        return instance;
    }

    /// <summary>
    /// Writes with_guild as field 1 with varint wire type. The key byte is (1 &lt;&lt; 3) | 0 =
    /// 0x08, so true encodes as 08 01 and false as 08 00.
    /// </summary>
    private static void Write(global::game.net.data.CtoS.CSCrossTeamFightSign_0x651 instance, global::ProtoBuf.ProtoWriter dest)
    {
        if ((object)instance.GetType() != typeof(global::game.net.data.CtoS.CSCrossTeamFightSign_0x651))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.CtoS.CSCrossTeamFightSign_0x651), instance.GetType());
        }
        // The field is written unconditionally, so false still costs two bytes on the wire rather
        // than being left out.
        bool withGuild = instance.with_guild;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteBoolean(withGuild, dest);
        // Stored unknown fields are appended after the known field, so the output always starts
        // with field 1.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads field 1 as a boolean and sends every other field number to extension data. If field 1
    /// appears twice, the later value wins because each read overwrites with_guild.
    /// </summary>
    private static global::game.net.data.CtoS.CSCrossTeamFightSign_0x651 Read(global::game.net.data.CtoS.CSCrossTeamFightSign_0x651 instance, global::ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            // Dispatch is on the field number alone; this switch does not inspect the wire type,
            // so ReadBoolean works with whatever wire type the header carried.
            switch (field)
            {
                case 1:
                    {
                        // Each case repeats the null check because any field, known or unknown,
                        // may be the first one in the stream.
                        if (instance == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.CtoS.CSCrossTeamFightSign_0x651(), source);
                        }
                        instance.with_guild = source.ReadBoolean();
                        break;
                    }
                default:
                    {
                        if (instance == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.CtoS.CSCrossTeamFightSign_0x651(), source);
                        }
                        source.AppendExtensionData(instance);
                        break;
                    }
            }
        }
        // If field 1 never appeared, with_guild keeps its previous value: the constructor's value
        // for a new object, or the caller's value for a passed-in instance.
        if (instance == null)
        {
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.CtoS.CSCrossTeamFightSign_0x651(), source);
        }
        return instance;
    }

    /// <summary>
    /// Writes limit_level as field 1 and with_guild as field 2, both varints. For limit_level 300
    /// the key is 08 and the value is AC 02 (300 &amp; 0x7F = 0x2C plus the continuation bit gives
    /// 0xAC, then 300 &gt;&gt; 7 = 2). with_guild true becomes 10 01.
    /// </summary>
    private static void Write(global::game.net.data.CtoS.CSCrossTeamFightDebugAdd_0x652 instance, global::ProtoBuf.ProtoWriter dest)
    {
        if ((object)instance.GetType() != typeof(global::game.net.data.CtoS.CSCrossTeamFightDebugAdd_0x652))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.CtoS.CSCrossTeamFightDebugAdd_0x652), instance.GetType());
        }
        // As a uint, limit_level's varint takes one byte for 0 to 127 and at most five bytes up to
        // uint.MaxValue.
        uint limitLevel = instance.limit_level;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(limitLevel, dest);
        bool withGuild = instance.with_guild;
        // The key for field 2 with varint wire type is (2 << 3) | 0 = 0x10.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteBoolean(withGuild, dest);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// The fields may arrive in either order or repeat; each case assigns directly, so the last
    /// occurrence of field 1 or field 2 decides the value.
    /// </summary>
    private static global::game.net.data.CtoS.CSCrossTeamFightDebugAdd_0x652 Read(global::game.net.data.CtoS.CSCrossTeamFightDebugAdd_0x652 instance, global::ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    {
                        if (instance == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.CtoS.CSCrossTeamFightDebugAdd_0x652(), source);
                        }
                        // ReadUInt32 decodes the varint back into the unsigned value: AC 02 gives
                        // 0x2C + (2 << 7) = 300.
                        instance.limit_level = source.ReadUInt32();
                        break;
                    }
                case 2:
                    {
                        if (instance == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.CtoS.CSCrossTeamFightDebugAdd_0x652(), source);
                        }
                        instance.with_guild = source.ReadBoolean();
                        break;
                    }
                // Field numbers other than 1 and 2 are kept as extension data rather than dropped,
                // so a later Write emits them after with_guild.
                default:
                    {
                        if (instance == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.CtoS.CSCrossTeamFightDebugAdd_0x652(), source);
                        }
                        source.AppendExtensionData(instance);
                        break;
                    }
            }
        }
        if (instance == null)
        {
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.CtoS.CSCrossTeamFightDebugAdd_0x652(), source);
        }
        return instance;
    }

    /// <summary>
    /// Declares no fields of its own. For a new instance the written body is empty, which is still
    /// a valid protobuf message of length zero.
    /// </summary>
    private static void Write(global::game.net.data.CtoS.CSDailyRankingRefresh_0x700 instance, global::ProtoBuf.ProtoWriter dest)
    {
        if ((object)instance.GetType() != typeof(global::game.net.data.CtoS.CSDailyRankingRefresh_0x700))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.CtoS.CSDailyRankingRefresh_0x700), instance.GetType());
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Has no switch because no field number is known here, so the loop runs once per unknown field
    /// and stores each one.
    /// </summary>
    private static global::game.net.data.CtoS.CSDailyRankingRefresh_0x700 Read(global::game.net.data.CtoS.CSDailyRankingRefresh_0x700 instance, global::ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (instance == null)
            {
                global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.CtoS.CSDailyRankingRefresh_0x700(), source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.CtoS.CSDailyRankingRefresh_0x700(), source);
        }
        return instance;
    }

    /// <summary>
    /// The instance must be non-null, because GetType is called on it before anything else, so a
    /// null argument fails before any byte is written.
    /// </summary>
    private static void Write(global::game.net.data.CtoS.CSDebugDailyRanking_0x701 instance, global::ProtoBuf.ProtoWriter dest)
    {
        if ((object)instance.GetType() != typeof(global::game.net.data.CtoS.CSDebugDailyRanking_0x701))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.CtoS.CSDebugDailyRanking_0x701), instance.GetType());
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// A caller that passes null always gets a new object back, whether or not the stream held any
    /// fields.
    /// </summary>
    private static global::game.net.data.CtoS.CSDebugDailyRanking_0x701 Read(global::game.net.data.CtoS.CSDebugDailyRanking_0x701 instance, global::ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (instance == null)
            {
                global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.CtoS.CSDebugDailyRanking_0x701(), source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.CtoS.CSDebugDailyRanking_0x701(), source);
        }
        return instance;
    }

    /// <summary>
    /// The output consists only of the stored extension data, so its length equals the total length
    /// of the fields kept from an earlier read.
    /// </summary>
    private static void Write(global::game.net.data.CtoS.CSFirstOrderBonus_0x703 instance, global::ProtoBuf.ProtoWriter dest)
    {
        if ((object)instance.GetType() != typeof(global::game.net.data.CtoS.CSFirstOrderBonus_0x703))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.CtoS.CSFirstOrderBonus_0x703), instance.GetType());
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Every unknown field is appended to the same instance, so several of them accumulate on one
    /// object in the order they were read.
    /// </summary>
    private static global::game.net.data.CtoS.CSFirstOrderBonus_0x703 Read(global::game.net.data.CtoS.CSFirstOrderBonus_0x703 instance, global::ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (instance == null)
            {
                global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.CtoS.CSFirstOrderBonus_0x703(), source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.CtoS.CSFirstOrderBonus_0x703(), source);
        }
        return instance;
    }

    /// <summary>
    /// Like the other messages without declared fields, this writes only the extension data;
    /// nothing on the instance besides that data affects the output.
    /// </summary>
    private static void Write(global::game.net.data.CtoS.CSGetRandomSpGeneralEventType_0x704 instance, global::ProtoBuf.ProtoWriter dest)
    {
        if ((object)instance.GetType() != typeof(global::game.net.data.CtoS.CSGetRandomSpGeneralEventType_0x704))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.CtoS.CSGetRandomSpGeneralEventType_0x704), instance.GetType());
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// The returned reference is either the caller's instance or the one just registered through
    /// NoteObject, never a different object.
    /// </summary>
    private static global::game.net.data.CtoS.CSGetRandomSpGeneralEventType_0x704 Read(global::game.net.data.CtoS.CSGetRandomSpGeneralEventType_0x704 instance, global::ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (instance == null)
            {
                global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.CtoS.CSGetRandomSpGeneralEventType_0x704(), source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.CtoS.CSGetRandomSpGeneralEventType_0x704(), source);
        }
        return instance;
    }

    /// <summary>
    /// Writing a fresh instance and reading it back gives an instance with no extension data, since
    /// zero bytes produce zero field headers.
    /// </summary>
    private static void Write(global::game.net.data.CtoS.CSBuyHuangyueying_0x705 instance, global::ProtoBuf.ProtoWriter dest)
    {
        if ((object)instance.GetType() != typeof(global::game.net.data.CtoS.CSBuyHuangyueying_0x705))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.CtoS.CSBuyHuangyueying_0x705), instance.GetType());
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// When this message is nested as a sub-item, ReadFieldHeader returns zero at the end of the
    /// length-delimited range, so the loop stops at that boundary rather than at the end of the
    /// whole stream.
    /// </summary>
    private static global::game.net.data.CtoS.CSBuyHuangyueying_0x705 Read(global::game.net.data.CtoS.CSBuyHuangyueying_0x705 instance, global::ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (instance == null)
            {
                global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.CtoS.CSBuyHuangyueying_0x705(), source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.CtoS.CSBuyHuangyueying_0x705(), source);
        }
        return instance;
    }

    /// <summary>
    /// Writes idartifact_template as field 1 with varint wire type, even when it is 0, which gives
    /// 08 00.
    /// </summary>
    private static void Write(global::game.net.data.CtoS.CSArtifactUpgradeAdvanced_0x707 instance, global::ProtoBuf.ProtoWriter dest)
    {
        if ((object)instance.GetType() != typeof(global::game.net.data.CtoS.CSArtifactUpgradeAdvanced_0x707))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.CtoS.CSArtifactUpgradeAdvanced_0x707), instance.GetType());
        }
        uint artifactTemplate = instance.idartifact_template;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(artifactTemplate, dest);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Mirrors the Write above: field 1 is decoded into idartifact_template and anything else is
    /// kept as extension data, so a write-read round trip restores both.
    /// </summary>
    private static global::game.net.data.CtoS.CSArtifactUpgradeAdvanced_0x707 Read(global::game.net.data.CtoS.CSArtifactUpgradeAdvanced_0x707 instance, global::ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    {
                        if (instance == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.CtoS.CSArtifactUpgradeAdvanced_0x707(), source);
                        }
                        // For example, value bytes 96 01 after the 08 header give 0x16 + (1 << 7)
                        // = 150.
                        instance.idartifact_template = source.ReadUInt32();
                        break;
                    }
                default:
                    {
                        if (instance == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.CtoS.CSArtifactUpgradeAdvanced_0x707(), source);
                        }
                        source.AppendExtensionData(instance);
                        break;
                    }
            }
        }
        if (instance == null)
        {
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.CtoS.CSArtifactUpgradeAdvanced_0x707(), source);
        }
        return instance;
    }

    /// <summary>
    /// Uses the same wire layout as the message above (field 1, varint idartifact_template), so the
    /// two bodies are byte-identical for equal values and equal extension data.
    /// </summary>
    private static void Write(global::game.net.data.CtoS.CSArtifactUpgradeAdvancedGold_0x708 instance, global::ProtoBuf.ProtoWriter dest)
    {
        if ((object)instance.GetType() != typeof(global::game.net.data.CtoS.CSArtifactUpgradeAdvancedGold_0x708))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.CtoS.CSArtifactUpgradeAdvancedGold_0x708), instance.GetType());
        }
        uint artifactTemplate = instance.idartifact_template;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(artifactTemplate, dest);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Because field 1 simply overwrites, a body of 08 05 08 07 leaves idartifact_template at 7.
    /// </summary>
    private static global::game.net.data.CtoS.CSArtifactUpgradeAdvancedGold_0x708 Read(global::game.net.data.CtoS.CSArtifactUpgradeAdvancedGold_0x708 instance, global::ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    {
                        if (instance == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.CtoS.CSArtifactUpgradeAdvancedGold_0x708(), source);
                        }
                        instance.idartifact_template = source.ReadUInt32();
                        break;
                    }
                default:
                    {
                        if (instance == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.CtoS.CSArtifactUpgradeAdvancedGold_0x708(), source);
                        }
                        source.AppendExtensionData(instance);
                        break;
                    }
            }
        }
        if (instance == null)
        {
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.CtoS.CSArtifactUpgradeAdvancedGold_0x708(), source);
        }
        return instance;
    }

    /// <summary>
    /// Has no declared fields; the body is the stored extension data, or nothing at all.
    /// </summary>
    private static void Write(global::game.net.data.CtoS.CSGeneralStarEnter_0x70A instance, global::ProtoBuf.ProtoWriter dest)
    {
        if ((object)instance.GetType() != typeof(global::game.net.data.CtoS.CSGeneralStarEnter_0x70A))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.CtoS.CSGeneralStarEnter_0x70A), instance.GetType());
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Stops as soon as ReadFieldHeader returns zero, so with no fields the object is created by
    /// the fallback after the loop.
    /// </summary>
    private static global::game.net.data.CtoS.CSGeneralStarEnter_0x70A Read(global::game.net.data.CtoS.CSGeneralStarEnter_0x70A instance, global::ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (instance == null)
            {
                global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.CtoS.CSGeneralStarEnter_0x70A(), source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.CtoS.CSGeneralStarEnter_0x70A(), source);
        }
        return instance;
    }

    /// <summary>
    /// Writes each element of spotgen as its own field 1 entry with wire type String
    /// (length-delimited). The list is not packed, so three elements produce three separate
    /// headers.
    /// </summary>
    private static void Write(global::game.net.data.CtoS.CSGeneralStarBattle_0x70B instance, global::ProtoBuf.ProtoWriter dest)
    {
        if ((object)instance.GetType() != typeof(global::game.net.data.CtoS.CSGeneralStarBattle_0x70B))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.CtoS.CSGeneralStarBattle_0x70B), instance.GetType());
        }
        System.Collections.Generic.List<global::game.net.data.CtoS.CSGeneralStarBattle_0x70B.SpotGen> spotgen = instance.spotgen;
        // A null list and an empty list both write no field 1 at all, so a reader sees the same
        // bytes for either.
        if (spotgen != null)
        {
            System.Collections.Generic.List<global::game.net.data.CtoS.CSGeneralStarBattle_0x70B.SpotGen> values = spotgen;
            foreach (global::game.net.data.CtoS.CSGeneralStarBattle_0x70B.SpotGen item in values)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                // StartSubItem marks where the element begins and EndSubItem writes its length
                // prefix once the element's fields are out, so the nested Write must run between
                // the two calls on the same dest.
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                // Resolves to the SpotGen overload of Write through the static type of item.
                Write(item, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads repeated field 1 entries as SpotGen sub-messages and keeps any other field as
    /// extension data.
    /// </summary>
    private static global::game.net.data.CtoS.CSGeneralStarBattle_0x70B Read(global::game.net.data.CtoS.CSGeneralStarBattle_0x70B instance, global::ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    {
                        if (instance == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.CtoS.CSGeneralStarBattle_0x70B(), source);
                        }
                        // When instance.spotgen already holds a list, new elements are appended to
                        // it, so reading into a pre-filled instance adds to the existing elements
                        // rather than replacing them.
                        System.Collections.Generic.List<global::game.net.data.CtoS.CSGeneralStarBattle_0x70B.SpotGen> spotgen = instance.spotgen;
                        if (spotgen == null)
                        {
                            spotgen = new System.Collections.Generic.List<global::game.net.data.CtoS.CSGeneralStarBattle_0x70B.SpotGen>();
                        }
                        // The current field number is saved so the do/while can keep taking
                        // consecutive field 1 entries without going back through the outer switch.
                        int fieldNumber = source.FieldNumber;
                        do
                        {
                            System.Collections.Generic.List<global::game.net.data.CtoS.CSGeneralStarBattle_0x70B.SpotGen> list = spotgen;
                            // StartSubItem reads the length prefix and bounds the reader to that
                            // many bytes, so the nested Read sees only the element's own fields.
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            global::game.net.data.CtoS.CSGeneralStarBattle_0x70B.SpotGen item;
                            // Passes null rather than an existing element, so no earlier element
                            // is handed to the SpotGen reader to merge into.
                            item = Read((global::game.net.data.CtoS.CSGeneralStarBattle_0x70B.SpotGen)null, source);
                            // EndSubItem closes the element's range and restores the outer bound;
                            // it must pair with the StartSubItem above.
                            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                            list.Add(item);
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                        break;
                    }
                default:
                    {
                        if (instance == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.CtoS.CSGeneralStarBattle_0x70B(), source);
                        }
                        source.AppendExtensionData(instance);
                        break;
                    }
            }
        }
        if (instance == null)
        {
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.CtoS.CSGeneralStarBattle_0x70B(), source);
        }
        return instance;
    }

    /// <summary>
    /// Writes genid unpacked, with its own field 1 varint header for each value, so [5, 300]
    /// becomes 08 05 08 AC 02.
    /// </summary>
    private static void Write(global::game.net.data.CtoS.CSGeneralStarGenSelecte_0x70C instance, global::ProtoBuf.ProtoWriter dest)
    {
        if ((object)instance.GetType() != typeof(global::game.net.data.CtoS.CSGeneralStarGenSelecte_0x70C))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.CtoS.CSGeneralStarGenSelecte_0x70C), instance.GetType());
        }
        System.Collections.Generic.List<uint> genid = instance.genid;
        // Skipped entirely when genid is null; otherwise the values go out in list order, which
        // Read keeps.
        if (genid != null)
        {
            System.Collections.Generic.List<uint> values = genid;
            foreach (uint item in values)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(item, dest);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Accepts both encodings of repeated field 1: one varint per header, or the packed form where
    /// one length-delimited field holds all the varints back to back.
    /// </summary>
    private static global::game.net.data.CtoS.CSGeneralStarGenSelecte_0x70C Read(global::game.net.data.CtoS.CSGeneralStarGenSelecte_0x70C instance, global::ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    {
                        if (instance == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.CtoS.CSGeneralStarGenSelecte_0x70C(), source);
                        }
                        System.Collections.Generic.List<uint> genid = instance.genid;
                        if (genid == null)
                        {
                            genid = new System.Collections.Generic.List<uint>();
                        }
                        // Wire type String on this uint field marks the packed form; any other
                        // wire type is read as a run of single unpacked values.
                        if (source.WireType != global::ProtoBuf.WireType.String)
                        {
                            int fieldNumber = source.FieldNumber;
                            // Takes a run of consecutive unpacked entries in one pass; for
                            // example, 08 05 08 07 adds 5 and then 7.
                            do
                            {
                                genid.Add(source.ReadUInt32());
                            }
                            while (source.TryReadFieldHeader(fieldNumber));
                        }
                        else
                        {
                            // For packed input such as 0A 02 05 07, StartSubItem reads the length
                            // 2 and bounds the reader to the next two bytes.
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            // HasSubValue reports whether bytes remain inside that bound, so the
                            // loop adds 5, then 7, and stops at the boundary.
                            while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
                            {
                                genid.Add(source.ReadUInt32());
                            }
                            // Closing the sub-item lifts the bound so the outer loop can read the
                            // message's next field header.
                            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        }
                        break;
                    }
                default:
                    {
                        if (instance == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.CtoS.CSGeneralStarGenSelecte_0x70C(), source);
                        }
                        source.AppendExtensionData(instance);
                        break;
                    }
            }
        }
        if (instance == null)
        {
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.CtoS.CSGeneralStarGenSelecte_0x70C(), source);
        }
        return instance;
    }

    /// <summary>
    /// Writes id as field 1 with varint wire type on every call, so id 1 encodes as 08 01.
    /// </summary>
    private static void Write(global::game.net.data.CtoS.CSRechargeActivityGold_0x800 instance, global::ProtoBuf.ProtoWriter dest)
    {
        if ((object)instance.GetType() != typeof(global::game.net.data.CtoS.CSRechargeActivityGold_0x800))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.CtoS.CSRechargeActivityGold_0x800), instance.GetType());
        }
        uint id = instance.id;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(id, dest);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// ReadUInt32 here matches the WriteUInt32 above, so any id comes back unchanged; for example,
    /// 0xFFFFFFFF travels as the five bytes FF FF FF FF 0F.
    /// </summary>
    private static global::game.net.data.CtoS.CSRechargeActivityGold_0x800 Read(global::game.net.data.CtoS.CSRechargeActivityGold_0x800 instance, global::ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    {
                        if (instance == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.CtoS.CSRechargeActivityGold_0x800(), source);
                        }
                        instance.id = source.ReadUInt32();
                        break;
                    }
                default:
                    {
                        if (instance == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.CtoS.CSRechargeActivityGold_0x800(), source);
                        }
                        // Unknown fields on this message are kept rather than skipped, so the next
                        // Write re-emits them after id.
                        source.AppendExtensionData(instance);
                        break;
                    }
            }
        }
        if (instance == null)
        {
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.CtoS.CSRechargeActivityGold_0x800(), source);
        }
        return instance;
    }

    /// <summary>
    /// Same layout as the message above: one unsigned id in field 1, followed by extension data.
    /// </summary>
    private static void Write(global::game.net.data.CtoS.CSRechargeActivityItem_0x801 instance, global::ProtoBuf.ProtoWriter dest)
    {
        if ((object)instance.GetType() != typeof(global::game.net.data.CtoS.CSRechargeActivityItem_0x801))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.CtoS.CSRechargeActivityItem_0x801), instance.GetType());
        }
        uint id = instance.id;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(id, dest);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Unknown fields are appended to the extension data in the order they are met, so a later
    /// Write emits them after id in that same order.
    /// </summary>
    private static global::game.net.data.CtoS.CSRechargeActivityItem_0x801 Read(global::game.net.data.CtoS.CSRechargeActivityItem_0x801 instance, global::ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    {
                        if (instance == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.CtoS.CSRechargeActivityItem_0x801(), source);
                        }
                        // A repeated field 1 overwrites id, so only the last value in the body is
                        // kept.
                        instance.id = source.ReadUInt32();
                        break;
                    }
                default:
                    {
                        if (instance == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.CtoS.CSRechargeActivityItem_0x801(), source);
                        }
                        source.AppendExtensionData(instance);
                        break;
                    }
            }
        }
        // If field 1 never appears, id keeps whatever value the object already had when it is
        // returned.
        if (instance == null)
        {
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.CtoS.CSRechargeActivityItem_0x801(), source);
        }
        return instance;
    }
}
