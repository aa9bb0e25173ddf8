/*
 * Converts a set of client-to-server message types between objects and the protocol-buffers wire
 * format, using the protobuf-net reader and writer. Each type with a Write method checks the
 * object's exact runtime type in that method. It then emits its known fields in field-number order
 * and finishes with any unknown fields kept from an earlier read. Each Read method loops over
 * field headers until the reader reports none left. It fills the instance passed in, or creates
 * one the first time it needs one and registers it with the reader, so even an empty message
 * yields an object. Field numbers and wire types must match between a type's Write and its Read
 * for values to survive a round trip.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
public sealed partial class PBSerializer2 : ProtoBuf.Meta.TypeModel
{

    /// <summary>
    /// Reads a CSCashGift_0x230 message, with field 1 as code, field 2 as friend_name and any other
    /// field kept as extension data. When obj is passed in, values are merged into it, so fields
    /// missing from the stream keep their current values.
    /// </summary>
    private static game.net.data.CtoS.CSCashGift_0x230 Read(game.net.data.CtoS.CSCashGift_0x230 obj, ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        // ReadFieldHeader gives the next field number and returns zero at the end of the message,
        // which ends the loop. A message with no fields goes straight to the fallback after the
        // loop.
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    // The instance is created lazily inside each case and registered with
                    // NoteObject at once, so the reader tracks it from the moment it exists. Every
                    // case repeats this check because any field may arrive first.
                    if (obj == null)
                    {
                        obj = new game.net.data.CtoS.CSCashGift_0x230();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    {
                        string tmp = reader.ReadString();
                        // A null from ReadString leaves the existing code in place. If field 1
                        // appears twice, the later value wins.
                        if (tmp != null) obj.code = tmp;
                    }
                    break;
                // friend_name follows the same rule as code: it is merged only when the reader
                // returns a non-null string.
                case 2:
                    if (obj == null)
                    {
                        obj = new game.net.data.CtoS.CSCashGift_0x230();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    {
                        string tmp = reader.ReadString();
                        if (tmp != null) obj.friend_name = tmp;
                    }
                    break;
                // Unknown field numbers are stored on the object instead of being interpreted, so
                // a matching Write can emit them again unchanged after its known fields.
                default:
                    if (obj == null)
                    {
                        obj = new game.net.data.CtoS.CSCashGift_0x230();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        // This runs when the stream held no fields and no instance was passed in. The caller still
        // gets a fresh, registered object rather than null.
        if (obj == null)
        {
            obj = new game.net.data.CtoS.CSCashGift_0x230();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Writes CSUserIcon_0x240 with name as field 1. obj must not be null, because its runtime type
    /// is read before anything else.
    /// </summary>
    private static void Write(game.net.data.CtoS.CSUserIcon_0x240 obj, ProtoBuf.ProtoWriter writer)
    {
        // Only the exact declared type passes. A subclass instance is reported to
        // ThrowUnexpectedSubtype with both the expected and the actual type, since this layout
        // covers only the declared type's members.
        if ((object)obj.GetType() != typeof(game.net.data.CtoS.CSUserIcon_0x240)) ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSUserIcon_0x240), obj.GetType());
        {
            string tmp = obj.name;
            // Only a null name is left out. An empty string is still written as field 1 with
            // length zero, unlike the string check in the CSInspectAchievement_0x271 writer. For
            // the name "ab" the bytes are 0x0A, the header for field 1 with the length-delimited
            // wire type, then 0x02, 0x61, 0x62.
            if (tmp != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(tmp, writer);
            }
        }
        // Unknown fields gathered by an earlier Read are appended after the known ones, so a
        // read-then-write pass keeps fields this code does not interpret.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads CSUserIcon_0x240. Field 1 fills name when the reader returns a non-null string, and
    /// every other field goes to extension data. With no fields at all, a new object is created
    /// after the loop.
    /// </summary>
    private static game.net.data.CtoS.CSUserIcon_0x240 Read(game.net.data.CtoS.CSUserIcon_0x240 obj, ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (obj == null)
                    {
                        obj = new game.net.data.CtoS.CSUserIcon_0x240();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    {
                        string tmp = reader.ReadString();
                        if (tmp != null) obj.name = tmp;
                    }
                    break;
                default:
                    if (obj == null)
                    {
                        obj = new game.net.data.CtoS.CSUserIcon_0x240();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
        {
            obj = new game.net.data.CtoS.CSUserIcon_0x240();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Writes CSMysteryShopCheck_0x250 with last_check_timestamp as a varint in field 1.
    /// </summary>
    private static void Write(game.net.data.CtoS.CSMysteryShopCheck_0x250 obj, ProtoBuf.ProtoWriter writer)
    {
        if ((object)obj.GetType() != typeof(game.net.data.CtoS.CSMysteryShopCheck_0x250)) ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSMysteryShopCheck_0x250), obj.GetType());
        {
            // The value is written even when it is zero, so the field is always on the wire. A
            // timestamp of 0 encodes as 0x08 0x00, where 0x08 is field 1 with the varint wire
            // type.
            uint tmp = obj.last_check_timestamp;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(tmp, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads CSMysteryShopCheck_0x250. Field 1 is read as an unsigned 32-bit varint into
    /// last_check_timestamp, and a repeated field 1 overwrites the earlier value.
    /// </summary>
    private static game.net.data.CtoS.CSMysteryShopCheck_0x250 Read(game.net.data.CtoS.CSMysteryShopCheck_0x250 obj, ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (obj == null)
                    {
                        obj = new game.net.data.CtoS.CSMysteryShopCheck_0x250();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    obj.last_check_timestamp = reader.ReadUInt32();
                    break;
                default:
                    if (obj == null)
                    {
                        obj = new game.net.data.CtoS.CSMysteryShopCheck_0x250();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
        {
            obj = new game.net.data.CtoS.CSMysteryShopCheck_0x250();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Writes CSMysteryShopBuy_0x251, with index always written as field 1 and special written as
    /// field 2 only when it is true.
    /// </summary>
    private static void Write(game.net.data.CtoS.CSMysteryShopBuy_0x251 obj, ProtoBuf.ProtoWriter writer)
    {
        if ((object)obj.GetType() != typeof(game.net.data.CtoS.CSMysteryShopBuy_0x251)) ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSMysteryShopBuy_0x251), obj.GetType());
        {
            uint tmp = obj.index;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(tmp, writer);
        }
        {
            bool tmp = obj.special;
            // A false special is left out entirely. For example, index 5 with special true gives
            // 0x08 0x05 0x10 0x01, while index 5 with special false gives only 0x08 0x05.
            if (tmp)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteBoolean(tmp, writer);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads CSMysteryShopBuy_0x251. Because the writer omits a false special, an instance passed
    /// in with special already true stays true when the stream has no field 2.
    /// </summary>
    private static game.net.data.CtoS.CSMysteryShopBuy_0x251 Read(game.net.data.CtoS.CSMysteryShopBuy_0x251 obj, ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (obj == null)
                    {
                        obj = new game.net.data.CtoS.CSMysteryShopBuy_0x251();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    obj.index = reader.ReadUInt32();
                    break;
                case 2:
                    if (obj == null)
                    {
                        obj = new game.net.data.CtoS.CSMysteryShopBuy_0x251();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    obj.special = reader.ReadBoolean();
                    break;
                default:
                    if (obj == null)
                    {
                        obj = new game.net.data.CtoS.CSMysteryShopBuy_0x251();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
        {
            obj = new game.net.data.CtoS.CSMysteryShopBuy_0x251();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// CSBattleReportList_0x260 has no known fields, so the writer emits only the extension data
    /// the object carries. An object with none produces an empty message.
    /// </summary>
    private static void Write(game.net.data.CtoS.CSBattleReportList_0x260 obj, ProtoBuf.ProtoWriter writer)
    {
        if ((object)obj.GetType() != typeof(game.net.data.CtoS.CSBattleReportList_0x260)) ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSBattleReportList_0x260), obj.GetType());
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// With no known fields, every header in the stream falls to the default case and is stored as
    /// extension data.
    /// </summary>
    private static game.net.data.CtoS.CSBattleReportList_0x260 Read(game.net.data.CtoS.CSBattleReportList_0x260 obj, ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            // The switch has only a default arm, so every field number on the wire is kept rather
            // than interpreted.
            switch (fieldNumber)
            {
                default:
                    if (obj == null)
                    {
                        obj = new game.net.data.CtoS.CSBattleReportList_0x260();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
        {
            obj = new game.net.data.CtoS.CSBattleReportList_0x260();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Writes CSBattleReportSave_0x261, with idbattle_report as a 64-bit varint in field 1 and
    /// saved in field 2. Both are always written.
    /// </summary>
    private static void Write(game.net.data.CtoS.CSBattleReportSave_0x261 obj, ProtoBuf.ProtoWriter writer)
    {
        if ((object)obj.GetType() != typeof(game.net.data.CtoS.CSBattleReportSave_0x261)) ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSBattleReportSave_0x261), obj.GetType());
        {
            // WriteUInt64 uses the full ulong range, so a large id can take up to ten varint
            // bytes. The reader must use ReadUInt64 to match.
            ulong tmp = obj.idbattle_report;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt64(tmp, writer);
        }
        {
            // Unlike the special and activate flags elsewhere, saved is written even when false. A
            // false value therefore travels explicitly as 0x10 0x00 and replaces a true value on a
            // merging read.
            bool tmp = obj.saved;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteBoolean(tmp, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads CSBattleReportSave_0x261. Field 1 uses ReadUInt64 to match the 64-bit writer, because
    /// a ulong id may exceed the 32-bit range.
    /// </summary>
    private static game.net.data.CtoS.CSBattleReportSave_0x261 Read(game.net.data.CtoS.CSBattleReportSave_0x261 obj, ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (obj == null)
                    {
                        obj = new game.net.data.CtoS.CSBattleReportSave_0x261();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    obj.idbattle_report = reader.ReadUInt64();
                    break;
                case 2:
                    if (obj == null)
                    {
                        obj = new game.net.data.CtoS.CSBattleReportSave_0x261();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    // Field 2 always overwrites saved when present. Since the writer always sends
                    // it, a round trip restores an explicit false as well as a true.
                    obj.saved = reader.ReadBoolean();
                    break;
                default:
                    if (obj == null)
                    {
                        obj = new game.net.data.CtoS.CSBattleReportSave_0x261();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
        {
            obj = new game.net.data.CtoS.CSBattleReportSave_0x261();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Writes CSBattleReportPublic_0x262 with idbattle_report always in field 1. An id of 300
    /// encodes as 0x08 0xAC 0x02, where the varint uses seven bits per byte and the high bit marks
    /// that another byte follows.
    /// </summary>
    private static void Write(game.net.data.CtoS.CSBattleReportPublic_0x262 obj, ProtoBuf.ProtoWriter writer)
    {
        if ((object)obj.GetType() != typeof(game.net.data.CtoS.CSBattleReportPublic_0x262)) ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSBattleReportPublic_0x262), obj.GetType());
        {
            ulong tmp = obj.idbattle_report;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt64(tmp, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads CSBattleReportPublic_0x262, taking field 1 as a 64-bit varint into idbattle_report and
    /// storing other fields as extension data.
    /// </summary>
    private static game.net.data.CtoS.CSBattleReportPublic_0x262 Read(game.net.data.CtoS.CSBattleReportPublic_0x262 obj, ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (obj == null)
                    {
                        obj = new game.net.data.CtoS.CSBattleReportPublic_0x262();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    obj.idbattle_report = reader.ReadUInt64();
                    break;
                default:
                    if (obj == null)
                    {
                        obj = new game.net.data.CtoS.CSBattleReportPublic_0x262();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
        {
            obj = new game.net.data.CtoS.CSBattleReportPublic_0x262();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Writes CSBattleReportShow_0x263 with the same layout as CSBattleReportPublic_0x262: one
    /// 64-bit varint in field 1, always written.
    /// </summary>
    private static void Write(game.net.data.CtoS.CSBattleReportShow_0x263 obj, ProtoBuf.ProtoWriter writer)
    {
        if ((object)obj.GetType() != typeof(game.net.data.CtoS.CSBattleReportShow_0x263)) ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSBattleReportShow_0x263), obj.GetType());
        {
            ulong tmp = obj.idbattle_report;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt64(tmp, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads CSBattleReportShow_0x263 the same way. Because the two types share a layout, bytes
    /// written for one read into the other with the same id and extension data.
    /// </summary>
    private static game.net.data.CtoS.CSBattleReportShow_0x263 Read(game.net.data.CtoS.CSBattleReportShow_0x263 obj, ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (obj == null)
                    {
                        obj = new game.net.data.CtoS.CSBattleReportShow_0x263();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    obj.idbattle_report = reader.ReadUInt64();
                    break;
                default:
                    if (obj == null)
                    {
                        obj = new game.net.data.CtoS.CSBattleReportShow_0x263();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
        {
            obj = new game.net.data.CtoS.CSBattleReportShow_0x263();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// CSDummyChallengeInfo_0x264 has no known fields. After the exact-type check, the writer emits
    /// only stored extension data.
    /// </summary>
    private static void Write(game.net.data.CtoS.CSDummyChallengeInfo_0x264 obj, ProtoBuf.ProtoWriter writer)
    {
        if ((object)obj.GetType() != typeof(game.net.data.CtoS.CSDummyChallengeInfo_0x264)) ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSDummyChallengeInfo_0x264), obj.GetType());
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Every field read for this type lands in extension data, and an empty stream yields a new
    /// object from the fallback after the loop.
    /// </summary>
    private static game.net.data.CtoS.CSDummyChallengeInfo_0x264 Read(game.net.data.CtoS.CSDummyChallengeInfo_0x264 obj, ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                default:
                    if (obj == null)
                    {
                        obj = new game.net.data.CtoS.CSDummyChallengeInfo_0x264();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
        {
            obj = new game.net.data.CtoS.CSDummyChallengeInfo_0x264();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Has the same field-less layout as CSDummyChallengeInfo_0x264: an exact-type check, then only
    /// extension data.
    /// </summary>
    private static void Write(game.net.data.CtoS.CSDummyChallengeFight_0x265 obj, ProtoBuf.ProtoWriter writer)
    {
        if ((object)obj.GetType() != typeof(game.net.data.CtoS.CSDummyChallengeFight_0x265)) ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSDummyChallengeFight_0x265), obj.GetType());
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Stores every incoming field as extension data on CSDummyChallengeFight_0x265. The instance
    /// is created on the first field, or after the loop if there are none.
    /// </summary>
    private static game.net.data.CtoS.CSDummyChallengeFight_0x265 Read(game.net.data.CtoS.CSDummyChallengeFight_0x265 obj, ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                default:
                    if (obj == null)
                    {
                        obj = new game.net.data.CtoS.CSDummyChallengeFight_0x265();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
        {
            obj = new game.net.data.CtoS.CSDummyChallengeFight_0x265();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Has the same field-less layout as the previous challenge messages, so an object with no
    /// stored extension data writes zero bytes.
    /// </summary>
    private static void Write(game.net.data.CtoS.CSDummyChallengeGetReward_0x266 obj, ProtoBuf.ProtoWriter writer)
    {
        if ((object)obj.GetType() != typeof(game.net.data.CtoS.CSDummyChallengeGetReward_0x266)) ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSDummyChallengeGetReward_0x266), obj.GetType());
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads CSDummyChallengeGetReward_0x266 by keeping every field as extension data, so nothing
    /// from the stream is dropped.
    /// </summary>
    private static game.net.data.CtoS.CSDummyChallengeGetReward_0x266 Read(game.net.data.CtoS.CSDummyChallengeGetReward_0x266 obj, ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                default:
                    if (obj == null)
                    {
                        obj = new game.net.data.CtoS.CSDummyChallengeGetReward_0x266();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
        {
            obj = new game.net.data.CtoS.CSDummyChallengeGetReward_0x266();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Writes CSGuildTreeInvite_0x267, which has no known fields, so only the exact-type check and
    /// extension data apply.
    /// </summary>
    private static void Write(game.net.data.CtoS.CSGuildTreeInvite_0x267 obj, ProtoBuf.ProtoWriter writer)
    {
        if ((object)obj.GetType() != typeof(game.net.data.CtoS.CSGuildTreeInvite_0x267)) ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSGuildTreeInvite_0x267), obj.GetType());
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads CSGuildTreeInvite_0x267. Its single default arm keeps every field as extension data,
    /// and with no fields a fresh registered object is returned.
    /// </summary>
    private static game.net.data.CtoS.CSGuildTreeInvite_0x267 Read(game.net.data.CtoS.CSGuildTreeInvite_0x267 obj, ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                default:
                    if (obj == null)
                    {
                        obj = new game.net.data.CtoS.CSGuildTreeInvite_0x267();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
        {
            obj = new game.net.data.CtoS.CSGuildTreeInvite_0x267();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Writes CSDummyChallengeFastComplete_0x268 with no known fields: an exact-type check, then
    /// only stored extension data.
    /// </summary>
    private static void Write(game.net.data.CtoS.CSDummyChallengeFastComplete_0x268 obj, ProtoBuf.ProtoWriter writer)
    {
        if ((object)obj.GetType() != typeof(game.net.data.CtoS.CSDummyChallengeFastComplete_0x268)) ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSDummyChallengeFastComplete_0x268), obj.GetType());
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads CSDummyChallengeFastComplete_0x268 by storing every field as extension data, and
    /// creates the object after the loop when the stream is empty.
    /// </summary>
    private static game.net.data.CtoS.CSDummyChallengeFastComplete_0x268 Read(game.net.data.CtoS.CSDummyChallengeFastComplete_0x268 obj, ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                default:
                    if (obj == null)
                    {
                        obj = new game.net.data.CtoS.CSDummyChallengeFastComplete_0x268();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
        {
            obj = new game.net.data.CtoS.CSDummyChallengeFastComplete_0x268();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Writes CSAchievementChange_0x270, with id always written as field 1 and activate written as
    /// field 2 only when it is true.
    /// </summary>
    private static void Write(game.net.data.CtoS.CSAchievementChange_0x270 obj, ProtoBuf.ProtoWriter writer)
    {
        if ((object)obj.GetType() != typeof(game.net.data.CtoS.CSAchievementChange_0x270)) ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSAchievementChange_0x270), obj.GetType());
        {
            uint tmp = obj.id;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(tmp, writer);
        }
        {
            bool tmp = obj.activate;
            // A false activate is omitted, so a message meant to turn it off carries only field 1.
            // The reader ends with false only if the target object already holds false. With id 7,
            // true gives 0x08 0x07 0x10 0x01 and false gives 0x08 0x07.
            if (tmp)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteBoolean(tmp, writer);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads CSAchievementChange_0x270. ReadBoolean on field 2 sets activate, and when field 2 is
    /// absent the current value is left as it is.
    /// </summary>
    private static game.net.data.CtoS.CSAchievementChange_0x270 Read(game.net.data.CtoS.CSAchievementChange_0x270 obj, ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (obj == null)
                    {
                        obj = new game.net.data.CtoS.CSAchievementChange_0x270();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    obj.id = reader.ReadUInt32();
                    break;
                case 2:
                    if (obj == null)
                    {
                        obj = new game.net.data.CtoS.CSAchievementChange_0x270();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    obj.activate = reader.ReadBoolean();
                    break;
                default:
                    if (obj == null)
                    {
                        obj = new game.net.data.CtoS.CSAchievementChange_0x270();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
        {
            obj = new game.net.data.CtoS.CSAchievementChange_0x270();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Writes CSInspectAchievement_0x271, leaving out each field that holds its default: id when it
    /// is zero and name when it is null or empty.
    /// </summary>
    private static void Write(game.net.data.CtoS.CSInspectAchievement_0x271 obj, ProtoBuf.ProtoWriter writer)
    {
        if ((object)obj.GetType() != typeof(game.net.data.CtoS.CSInspectAchievement_0x271)) ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSInspectAchievement_0x271), obj.GetType());
        {
            ulong tmp = obj.id;
            // A zero id is skipped, so id 0 and a missing id look the same on the wire. An id of 1
            // writes 0x08 0x01.
            if (tmp != default(ulong))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt64(tmp, writer);
            }
        }
        {
            string tmp = obj.name;
            // A null or empty name is left out, so the reader keeps whatever name its target
            // object already has. An empty name therefore does not replace a non-empty one on a
            // merging read.
            if (tmp != null && tmp != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(tmp, writer);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads CSInspectAchievement_0x271, taking field 1 as a 64-bit varint into id and field 2 as a
    /// string into name when that string is not null.
    /// </summary>
    private static game.net.data.CtoS.CSInspectAchievement_0x271 Read(game.net.data.CtoS.CSInspectAchievement_0x271 obj, ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (obj == null)
                    {
                        obj = new game.net.data.CtoS.CSInspectAchievement_0x271();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    // A zero id never arrives from the matching writer, so id changes only when
                    // the sender held a non-zero value.
                    obj.id = reader.ReadUInt64();
                    break;
                case 2:
                    if (obj == null)
                    {
                        obj = new game.net.data.CtoS.CSInspectAchievement_0x271();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    {
                        string tmp = reader.ReadString();
                        if (tmp != null) obj.name = tmp;
                    }
                    break;
                default:
                    if (obj == null)
                    {
                        obj = new game.net.data.CtoS.CSInspectAchievement_0x271();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
        {
            obj = new game.net.data.CtoS.CSInspectAchievement_0x271();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Writes CSSkyTowerDetail_0x281 with level as a 32-bit varint in field 1, always written, so a
    /// level of 0 still appears as 0x08 0x00.
    /// </summary>
    private static void Write(game.net.data.CtoS.CSSkyTowerDetail_0x281 obj, ProtoBuf.ProtoWriter writer)
    {
        if ((object)obj.GetType() != typeof(game.net.data.CtoS.CSSkyTowerDetail_0x281)) ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSSkyTowerDetail_0x281), obj.GetType());
        {
            uint tmp = obj.level;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(tmp, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads CSSkyTowerDetail_0x281. Field 1 fills level, a later duplicate overwrites an earlier
    /// one, and other fields are kept as extension data.
    /// </summary>
    private static game.net.data.CtoS.CSSkyTowerDetail_0x281 Read(game.net.data.CtoS.CSSkyTowerDetail_0x281 obj, ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (obj == null)
                    {
                        obj = new game.net.data.CtoS.CSSkyTowerDetail_0x281();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    obj.level = reader.ReadUInt32();
                    break;
                default:
                    if (obj == null)
                    {
                        obj = new game.net.data.CtoS.CSSkyTowerDetail_0x281();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
        {
            obj = new game.net.data.CtoS.CSSkyTowerDetail_0x281();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
