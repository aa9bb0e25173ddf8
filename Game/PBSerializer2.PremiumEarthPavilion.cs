/*
 * Serializes client-to-server request messages with protobuf-net, as part of a TypeModel subclass
 * that holds one Write and one Read routine per message type. Each Write rejects any object whose
 * runtime type is not exactly the declared message type. It then emits the known fields in
 * ascending field-number order with fixed wire types, and finally appends any extension data the
 * object carries. Each Read loops over field headers until the reader reports the end of the
 * message, creating the instance lazily and dispatching on the field number. Fields it does not
 * recognise are kept as extension data, so a later Write sends them back out unchanged.
 */
using game.net.data.CtoS;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class PBSerializer2 : TypeModel
{
    /// <summary>
    /// Decodes the two varint fields of this message into value, or into a new instance when value
    /// is null. When an existing instance is passed in, fields present in the stream overwrite its
    /// members and absent fields keep their previous contents, so the call merges rather than
    /// resets.
    /// </summary>
    private static CSEquipmentRuneRapidUp_0x38C Read(CSEquipmentRuneRapidUp_0x38C value, ProtoReader reader)
    {
        int field;
        // ReadFieldHeader yields the next field number, or zero once the message or its enclosing
        // length is exhausted. That zero is the only way this loop ends.
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            // The instance is created only once a field header is known to exist. NoteObject
            // registers it with the reader straight after construction, before any member is
            // assigned.
            if (value == null)
            {
                value = new CSEquipmentRuneRapidUp_0x38C();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field)
            {
                // Field 1 arrives as a plain varint, so the header byte is (1 << 3) | 0 = 0x08.
                // For example, the bytes 08 05 set eid to 5, and a following 10 02 sets slot to 2
                // through case 2.
                case 1:
                    value.eid = reader.ReadUInt32();
                    break;
                case 2:
                    value.slot = reader.ReadUInt32();
                    break;
                default:
                    // Any other field number, such as a field 3 sent by a peer with a newer
                    // schema, is stored on the object instead of being discarded or raising an
                    // error. This keeps it available for re-serialization.
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        // This branch runs when the stream held no fields at all, for example a zero-length
        // payload. Callers therefore receive a default instance with eid and slot both 0 instead
        // of null.
        if (value == null)
        {
            value = new CSEquipmentRuneRapidUp_0x38C();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    private static void Write(CSDebugAddRune_0x38D value, ProtoWriter writer)
    {
        // The exact-type comparison means a derived class is refused rather than written with only
        // the base members. Any subclass data would otherwise be silently dropped from the
        // message.
        if (value.GetType() != typeof(CSDebugAddRune_0x38D))
        {
            ThrowUnexpectedSubtype(typeof(CSDebugAddRune_0x38D), value.GetType());
        }
        // Both fields are written unconditionally, with no skipping of default values. A message
        // with rid = 0 and num = 3 is therefore encoded as 08 00 10 03, four bytes rather than
        // two.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(value.rid, writer);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(value.num, writer);
        // Extension data goes after the known fields, so unknown fields captured by Read come back
        // out following field 2.
        ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Mirrors the Write above. Field 1 fills rid, field 2 fills num, and anything else is kept as
    /// extension data on the instance.
    /// </summary>
    private static CSDebugAddRune_0x38D Read(CSDebugAddRune_0x38D value, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new CSDebugAddRune_0x38D();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field)
            {
                case 1:
                    value.rid = reader.ReadUInt32();
                    break;
                case 2:
                    value.num = reader.ReadUInt32();
                    break;
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null)
        {
            value = new CSDebugAddRune_0x38D();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    private static void Write(CSTalentBuyTimes_0x38E value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(CSTalentBuyTimes_0x38E))
        {
            ThrowUnexpectedSubtype(typeof(CSTalentBuyTimes_0x38E), value.GetType());
        }
        // This message declares no fields of its own. A freshly created instance therefore
        // serializes to zero bytes, and the only output possible is previously captured extension
        // data.
        ProtoWriter.AppendExtensionData(value, writer);
    }

    private static CSTalentBuyTimes_0x38E Read(CSTalentBuyTimes_0x38E value, ProtoReader reader)
    {
        // The field number is not kept because every header, whatever its number, falls through to
        // extension data. The object still gets created so that those unknown fields have
        // somewhere to live.
        while (reader.ReadFieldHeader() > 0)
        {
            if (value == null)
            {
                value = new CSTalentBuyTimes_0x38E();
                ProtoReader.NoteObject(value, reader);
            }
            reader.AppendExtensionData(value);
        }
        if (value == null)
        {
            value = new CSTalentBuyTimes_0x38E();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    private static void Write(CSPremiumTrialAward_0x38F value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(CSPremiumTrialAward_0x38F))
        {
            ThrowUnexpectedSubtype(typeof(CSPremiumTrialAward_0x38F), value.GetType());
        }
        // day is written first as field 1, and the boolean goes out as field 2 with the varint
        // wire type. true becomes 10 01 and false becomes 10 00; false is written rather than
        // omitted.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(value.day, writer);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(value.isgold, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }

    private static CSPremiumTrialAward_0x38F Read(CSPremiumTrialAward_0x38F value, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new CSPremiumTrialAward_0x38F();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field)
            {
                case 1:
                    value.day = reader.ReadUInt32();
                    break;
                case 2:
                    // Reads field 2 back as a varint-coded boolean, the counterpart of the
                    // WriteBoolean call in Write above.
                    value.isgold = reader.ReadBoolean();
                    break;
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null)
        {
            value = new CSPremiumTrialAward_0x38F();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    private static void Write(CSPremuimPurpleGenFree_0x390 value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(CSPremuimPurpleGenFree_0x390))
        {
            ThrowUnexpectedSubtype(typeof(CSPremuimPurpleGenFree_0x390), value.GetType());
        }
        // In this message the boolean is field 1 and the unsigned origin is field 2. gen = true
        // with origin = 7 encodes as 08 01 10 07.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(value.gen, writer);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(value.origin, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }

    private static CSPremuimPurpleGenFree_0x390 Read(CSPremuimPurpleGenFree_0x390 value, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new CSPremuimPurpleGenFree_0x390();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field)
            {
                case 1:
                    value.gen = reader.ReadBoolean();
                    break;
                case 2:
                    // origin is decoded as an unsigned 32-bit varint. It matches the WriteUInt32
                    // used for field 2 in the Write above.
                    value.origin = reader.ReadUInt32();
                    break;
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null)
        {
            value = new CSPremuimPurpleGenFree_0x390();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    private static void Write(CSWeekendLotteryOnline_0x391 value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(CSWeekendLotteryOnline_0x391))
        {
            ThrowUnexpectedSubtype(typeof(CSWeekendLotteryOnline_0x391), value.GetType());
        }
        // Like the other field-less messages in this class, the output consists only of whatever
        // extension data the instance holds.
        ProtoWriter.AppendExtensionData(value, writer);
    }

    private static CSWeekendLotteryOnline_0x391 Read(CSWeekendLotteryOnline_0x391 value, ProtoReader reader)
    {
        while (reader.ReadFieldHeader() > 0)
        {
            if (value == null)
            {
                value = new CSWeekendLotteryOnline_0x391();
                ProtoReader.NoteObject(value, reader);
            }
            reader.AppendExtensionData(value);
        }
        if (value == null)
        {
            value = new CSWeekendLotteryOnline_0x391();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    private static void Write(CSPremiumSevenDaysAward_0x393 value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(CSPremiumSevenDaysAward_0x393))
        {
            ThrowUnexpectedSubtype(typeof(CSPremiumSevenDaysAward_0x393), value.GetType());
        }
        // idx and templateid are both unsigned varints. For instance, idx = 1 and templateid = 300
        // encode as 08 01 10 AC 02, because 300 needs two varint bytes.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(value.idx, writer);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(value.templateid, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }

    private static CSPremiumSevenDaysAward_0x393 Read(CSPremiumSevenDaysAward_0x393 value, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new CSPremiumSevenDaysAward_0x393();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field)
            {
                case 1:
                    value.idx = reader.ReadUInt32();
                    break;
                case 2:
                    value.templateid = reader.ReadUInt32();
                    break;
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null)
        {
            value = new CSPremiumSevenDaysAward_0x393();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    private static void Write(CSAllBonusGetNew_0x394 value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(CSAllBonusGetNew_0x394))
        {
            ThrowUnexpectedSubtype(typeof(CSAllBonusGetNew_0x394), value.GetType());
        }
        // An empty request body. The type check above still applies, so even a message with no
        // fields refuses subclasses.
        ProtoWriter.AppendExtensionData(value, writer);
    }

    private static CSAllBonusGetNew_0x394 Read(CSAllBonusGetNew_0x394 value, ProtoReader reader)
    {
        while (reader.ReadFieldHeader() > 0)
        {
            if (value == null)
            {
                value = new CSAllBonusGetNew_0x394();
                ProtoReader.NoteObject(value, reader);
            }
            reader.AppendExtensionData(value);
        }
        if (value == null)
        {
            value = new CSAllBonusGetNew_0x394();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    private static void Write(CSDebugResendSevenDaysAward_0x395 value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(CSDebugResendSevenDaysAward_0x395))
        {
            ThrowUnexpectedSubtype(typeof(CSDebugResendSevenDaysAward_0x395), value.GetType());
        }
        // No fields are written here either. A default instance produces an empty payload, and the
        // reader side then rebuilds it through the null fallback after its loop.
        ProtoWriter.AppendExtensionData(value, writer);
    }

    private static CSDebugResendSevenDaysAward_0x395 Read(CSDebugResendSevenDaysAward_0x395 value, ProtoReader reader)
    {
        while (reader.ReadFieldHeader() > 0)
        {
            if (value == null)
            {
                value = new CSDebugResendSevenDaysAward_0x395();
                ProtoReader.NoteObject(value, reader);
            }
            reader.AppendExtensionData(value);
        }
        if (value == null)
        {
            value = new CSDebugResendSevenDaysAward_0x395();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    private static void Write(CSGroupOnRefresh_0x396 value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(CSGroupOnRefresh_0x396))
        {
            ThrowUnexpectedSubtype(typeof(CSGroupOnRefresh_0x396), value.GetType());
        }
        // Only extension data is emitted, so two instances that never passed through Read
        // serialize identically.
        ProtoWriter.AppendExtensionData(value, writer);
    }

    private static CSGroupOnRefresh_0x396 Read(CSGroupOnRefresh_0x396 value, ProtoReader reader)
    {
        while (reader.ReadFieldHeader() > 0)
        {
            if (value == null)
            {
                value = new CSGroupOnRefresh_0x396();
                ProtoReader.NoteObject(value, reader);
            }
            reader.AppendExtensionData(value);
        }
        if (value == null)
        {
            value = new CSGroupOnRefresh_0x396();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    private static void Write(CSGroupOnGetAward_0x397 value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(CSGroupOnGetAward_0x397))
        {
            ThrowUnexpectedSubtype(typeof(CSGroupOnGetAward_0x397), value.GetType());
        }
        // The single field idgroupon is written as field 1, varint. idgroupon = 0 still costs two
        // bytes, 08 00.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(value.idgroupon, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }

    private static CSGroupOnGetAward_0x397 Read(CSGroupOnGetAward_0x397 value, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new CSGroupOnGetAward_0x397();
                ProtoReader.NoteObject(value, reader);
            }
            // With only one known field, a plain comparison replaces the switch. Every other field
            // number goes to extension data as in the switch-based readers.
            if (field == 1)
            {
                value.idgroupon = reader.ReadUInt32();
            }
            else
            {
                reader.AppendExtensionData(value);
            }
        }
        if (value == null)
        {
            value = new CSGroupOnGetAward_0x397();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    private static void Write(CSEarthPavilionEnter_0x399 value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(CSEarthPavilionEnter_0x399))
        {
            ThrowUnexpectedSubtype(typeof(CSEarthPavilionEnter_0x399), value.GetType());
        }
        // Field-less message; the output is extension data only.
        ProtoWriter.AppendExtensionData(value, writer);
    }

    private static CSEarthPavilionEnter_0x399 Read(CSEarthPavilionEnter_0x399 value, ProtoReader reader)
    {
        while (reader.ReadFieldHeader() > 0)
        {
            if (value == null)
            {
                value = new CSEarthPavilionEnter_0x399();
                ProtoReader.NoteObject(value, reader);
            }
            reader.AppendExtensionData(value);
        }
        if (value == null)
        {
            value = new CSEarthPavilionEnter_0x399();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    private static void Write(CSEarthPavilionBattle_0x39A value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(CSEarthPavilionBattle_0x39A))
        {
            ThrowUnexpectedSubtype(typeof(CSEarthPavilionBattle_0x39A), value.GetType());
        }
        // Field-less message; the output is extension data only, exactly like the Enter message
        // just above.
        ProtoWriter.AppendExtensionData(value, writer);
    }

    private static CSEarthPavilionBattle_0x39A Read(CSEarthPavilionBattle_0x39A value, ProtoReader reader)
    {
        while (reader.ReadFieldHeader() > 0)
        {
            if (value == null)
            {
                value = new CSEarthPavilionBattle_0x39A();
                ProtoReader.NoteObject(value, reader);
            }
            reader.AppendExtensionData(value);
        }
        if (value == null)
        {
            value = new CSEarthPavilionBattle_0x39A();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    private static void Write(CSEarthPavilionRevive_0x39B value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(CSEarthPavilionRevive_0x39B))
        {
            ThrowUnexpectedSubtype(typeof(CSEarthPavilionRevive_0x39B), value.GetType());
        }
        // dorevive is the sole known field and is always written, so false encodes as 08 00 rather
        // than being left out.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(value.dorevive, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }

    private static CSEarthPavilionRevive_0x39B Read(CSEarthPavilionRevive_0x39B value, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new CSEarthPavilionRevive_0x39B();
                ProtoReader.NoteObject(value, reader);
            }
            if (field == 1)
            {
                // Field 1 is decoded as a boolean. Repeated occurrences of field 1 in one stream
                // leave the last value read in place.
                value.dorevive = reader.ReadBoolean();
            }
            else
            {
                reader.AppendExtensionData(value);
            }
        }
        if (value == null)
        {
            value = new CSEarthPavilionRevive_0x39B();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    private static void Write(CSFormationScoutPlayer_0x104 value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(CSFormationScoutPlayer_0x104))
        {
            ThrowUnexpectedSubtype(typeof(CSFormationScoutPlayer_0x104), value.GetType());
        }
        // iduser uses zigzag varint encoding, which maps signed values to small unsigned ones:
        // 0→0, -1→1, 1→2, -3→5. A negative id therefore stays short instead of taking ten bytes.
        // On the wire the header still carries varint wire type 0, so the tag byte is 0x08.
        ProtoWriter.WriteFieldHeader(1, WireType.SignedVariant, writer);
        ProtoWriter.WriteInt64(value.iduser, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }

    private static CSFormationScoutPlayer_0x104 Read(CSFormationScoutPlayer_0x104 value, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new CSFormationScoutPlayer_0x104();
                ProtoReader.NoteObject(value, reader);
            }
            if (field == 1)
            {
                // The header only says "varint", and zigzag cannot be told apart from a plain
                // varint. Hint tells the reader to undo the zigzag mapping, so an encoded 5 comes
                // back as -3. Without it ReadInt64 would return 5.
                reader.Hint(WireType.SignedVariant);
                value.iduser = reader.ReadInt64();
            }
            else
            {
                reader.AppendExtensionData(value);
            }
        }
        if (value == null)
        {
            value = new CSFormationScoutPlayer_0x104();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    private static void Write(CSQuestFinish_0x108 value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(CSQuestFinish_0x108))
        {
            ThrowUnexpectedSubtype(typeof(CSQuestFinish_0x108), value.GetType());
        }
        // id is an unsigned 32-bit varint. For example, id = 150 encodes as 08 96 01.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(value.id, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }

    private static CSQuestFinish_0x108 Read(CSQuestFinish_0x108 value, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new CSQuestFinish_0x108();
                ProtoReader.NoteObject(value, reader);
            }
            if (field == 1)
            {
                // Reads field 1 into id as an unsigned varint, matching the WriteUInt32 call in
                // the Write above.
                value.id = reader.ReadUInt32();
            }
            else
            {
                reader.AppendExtensionData(value);
            }
        }
        if (value == null)
        {
            value = new CSQuestFinish_0x108();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    private static void Write(CSActivityLottery_0x10a value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(CSActivityLottery_0x10a))
        {
            ThrowUnexpectedSubtype(typeof(CSActivityLottery_0x10a), value.GetType());
        }
        // level is written as field 1 with the varint wire type, followed by any extension data.
        // level = 2 encodes as 08 02.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(value.level, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
}
