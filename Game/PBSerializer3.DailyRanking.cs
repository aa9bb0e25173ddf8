/*
 * Converts several server-to-client message types, plus a nested rank record, to and from protobuf
 * wire format using protobuf-net's ProtoReader and ProtoWriter. Each Write checks that the object
 * is exactly the expected type, writes the known fields in ascending field-number order, and then
 * appends any stored extension data. Each Read loops over field headers and creates the object
 * lazily, on the first field or at the end. Unknown fields go into extension data, and a non-null
 * object is always returned. The refresh message nests rank records as length-delimited sub-items,
 * calling the rank record's own Write and Read between StartSubItem and EndSubItem.
 */
using game.net.data.StoC;
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;

public sealed partial class PBSerializer3 : TypeModel
{
    /// <summary>
    /// Fills obj from the reader, merging into a passed-in instance or creating one when obj is
    /// null. Fields 1 to 4 are unsigned varints, and fields 5 and 6 are byte arrays.
    /// </summary>
    private static SCCrossTeamFightCityInfo_0x64D Read(SCCrossTeamFightCityInfo_0x64D obj, ProtoReader reader)
    {
        int tag;
        // ReadFieldHeader returns the next field number, or 0 once the current message or sub-item
        // has no more bytes, which is what ends the loop.
        while ((tag = reader.ReadFieldHeader()) > 0)
        {
            switch (tag)
            {
                // Unknown field numbers are not dropped. The raw field is kept in the object's
                // extension data, so a later Write can emit it again through AppendExtensionData.
                default:
                    if (obj == null)
                    {
                        // NoteObject registers the new instance with the reader as soon as it
                        // exists, before any field value is assigned to it.
                        ProtoReader.NoteObject(obj = new SCCrossTeamFightCityInfo_0x64D(), reader);
                    }
                    reader.AppendExtensionData(obj);
                    break;
                case 1:
                    if (obj == null)
                    {
                        ProtoReader.NoteObject(obj = new SCCrossTeamFightCityInfo_0x64D(), reader);
                    }
                    // A repeated occurrence of a scalar field simply overwrites the earlier value,
                    // so the last one on the wire wins.
                    obj.result = reader.ReadUInt32();
                    break;
                case 2:
                    if (obj == null)
                    {
                        ProtoReader.NoteObject(obj = new SCCrossTeamFightCityInfo_0x64D(), reader);
                    }
                    obj.idcity = reader.ReadUInt32();
                    break;
                case 3:
                    if (obj == null)
                    {
                        ProtoReader.NoteObject(obj = new SCCrossTeamFightCityInfo_0x64D(), reader);
                    }
                    obj.blue_count = reader.ReadUInt32();
                    break;
                case 4:
                    if (obj == null)
                    {
                        ProtoReader.NoteObject(obj = new SCCrossTeamFightCityInfo_0x64D(), reader);
                    }
                    obj.red_count = reader.ReadUInt32();
                    break;
                case 5:
                    if (obj == null)
                    {
                        ProtoReader.NoteObject(obj = new SCCrossTeamFightCityInfo_0x64D(), reader);
                    }
                    // AppendBytes adds the incoming bytes after any existing value instead of
                    // replacing it. If field 5 arrives twice, first with 4 bytes and then with 3,
                    // blue_players ends up holding 7 bytes.
                    obj.blue_players = ProtoReader.AppendBytes(obj.blue_players, reader);
                    break;
                case 6:
                    if (obj == null)
                    {
                        ProtoReader.NoteObject(obj = new SCCrossTeamFightCityInfo_0x64D(), reader);
                    }
                    obj.red_players = ProtoReader.AppendBytes(obj.red_players, reader);
                    break;
            }
        }
        // A zero-length message reads no fields but still produces an empty instance here, so
        // callers never receive null.
        if (obj == null)
        {
            ProtoReader.NoteObject(obj = new SCCrossTeamFightCityInfo_0x64D(), reader);
        }
        return obj;
    }

    /// <summary>
    /// Writes result as field 1 and the optional byte array summarys as field 2, followed by any
    /// extension data.
    /// </summary>
    private static void Write(SCCrossTeamFightSummary_0x64E obj, ProtoWriter writer)
    {
        // The exact-type check means an instance of a derived class throws instead of being
        // written with only these fields.
        if (obj.GetType() != typeof(SCCrossTeamFightSummary_0x64E))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(SCCrossTeamFightSummary_0x64E), obj.GetType());
        }
        // result is written even when it is 0; there is no default-value suppression. A value of 0
        // encodes as the two bytes 0x08 0x00, where 0x08 is field 1 combined with the varint wire
        // type.
        uint num = obj.result;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(num, writer);
        byte[] array = obj.summarys;
        // A null summarys omits field 2 entirely. An empty but non-null array still writes the
        // header followed by a zero length, 0x12 0x00.
        if (array != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteBytes(array, writer);
        }
        // Extension data is written last, after the known fields, so unknown fields captured by
        // Read are passed through unchanged.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads the message that the Write above produces. Field order on the wire does not matter
    /// because each tag is handled independently.
    /// </summary>
    private static SCCrossTeamFightSummary_0x64E Read(SCCrossTeamFightSummary_0x64E obj, ProtoReader reader)
    {
        int tag;
        while ((tag = reader.ReadFieldHeader()) > 0)
        {
            switch (tag)
            {
                default:
                    if (obj == null)
                    {
                        ProtoReader.NoteObject(obj = new SCCrossTeamFightSummary_0x64E(), reader);
                    }
                    reader.AppendExtensionData(obj);
                    break;
                case 1:
                    if (obj == null)
                    {
                        ProtoReader.NoteObject(obj = new SCCrossTeamFightSummary_0x64E(), reader);
                    }
                    obj.result = reader.ReadUInt32();
                    break;
                case 2:
                    if (obj == null)
                    {
                        ProtoReader.NoteObject(obj = new SCCrossTeamFightSummary_0x64E(), reader);
                    }
                    // As with the byte fields above, repeated occurrences of field 2 are
                    // concatenated into summarys rather than replacing it.
                    obj.summarys = ProtoReader.AppendBytes(obj.summarys, reader);
                    break;
            }
        }
        if (obj == null)
        {
            ProtoReader.NoteObject(obj = new SCCrossTeamFightSummary_0x64E(), reader);
        }
        return obj;
    }

    /// <summary>
    /// Writes six fields unconditionally, five unsigned varints and one boolean, so every field
    /// appears in the output even when it is zero or false.
    /// </summary>
    private static void Write(SCCrossTeamFight_0x64F obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(SCCrossTeamFight_0x64F))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(SCCrossTeamFight_0x64F), obj.GetType());
        }
        uint num = obj.status;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(num, writer);
        uint num2 = obj.start_time;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(num2, writer);
        uint num3 = obj.sign_time;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(num3, writer);
        uint num4 = obj.prepare_time;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(num4, writer);
        uint num5 = obj.result_time;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(num5, writer);
        // The boolean is encoded as a varint 0 or 1 under field 6, for example true becomes 0x30
        // 0x01.
        bool flag = obj.issign;
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(flag, writer);
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads the six fields written above. Any field that is absent from the input keeps whatever
    /// value the instance already had, or its default when the instance is created here.
    /// </summary>
    private static SCCrossTeamFight_0x64F Read(SCCrossTeamFight_0x64F obj, ProtoReader reader)
    {
        int tag;
        while ((tag = reader.ReadFieldHeader()) > 0)
        {
            switch (tag)
            {
                default:
                    if (obj == null)
                    {
                        ProtoReader.NoteObject(obj = new SCCrossTeamFight_0x64F(), reader);
                    }
                    reader.AppendExtensionData(obj);
                    break;
                case 1:
                    if (obj == null)
                    {
                        ProtoReader.NoteObject(obj = new SCCrossTeamFight_0x64F(), reader);
                    }
                    obj.status = reader.ReadUInt32();
                    break;
                case 2:
                    if (obj == null)
                    {
                        ProtoReader.NoteObject(obj = new SCCrossTeamFight_0x64F(), reader);
                    }
                    obj.start_time = reader.ReadUInt32();
                    break;
                case 3:
                    if (obj == null)
                    {
                        ProtoReader.NoteObject(obj = new SCCrossTeamFight_0x64F(), reader);
                    }
                    obj.sign_time = reader.ReadUInt32();
                    break;
                case 4:
                    if (obj == null)
                    {
                        ProtoReader.NoteObject(obj = new SCCrossTeamFight_0x64F(), reader);
                    }
                    obj.prepare_time = reader.ReadUInt32();
                    break;
                case 5:
                    if (obj == null)
                    {
                        ProtoReader.NoteObject(obj = new SCCrossTeamFight_0x64F(), reader);
                    }
                    obj.result_time = reader.ReadUInt32();
                    break;
                case 6:
                    if (obj == null)
                    {
                        ProtoReader.NoteObject(obj = new SCCrossTeamFight_0x64F(), reader);
                    }
                    // ReadBoolean reads the varint as a boolean; this is the only non-integer
                    // scalar in this message.
                    obj.issign = reader.ReadBoolean();
                    break;
            }
        }
        if (obj == null)
        {
            ProtoReader.NoteObject(obj = new SCCrossTeamFight_0x64F(), reader);
        }
        return obj;
    }

    /// <summary>
    /// Writes the single unsigned field result as field 1, always present, then the extension data.
    /// </summary>
    private static void Write(SCCrossTeamFightSign_0x651 obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(SCCrossTeamFightSign_0x651))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(SCCrossTeamFightSign_0x651), obj.GetType());
        }
        uint num = obj.result;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(num, writer);
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads field 1 into result; every other tag is routed into extension data.
    /// </summary>
    private static SCCrossTeamFightSign_0x651 Read(SCCrossTeamFightSign_0x651 obj, ProtoReader reader)
    {
        int tag;
        while ((tag = reader.ReadFieldHeader()) > 0)
        {
            switch (tag)
            {
                default:
                    if (obj == null)
                    {
                        ProtoReader.NoteObject(obj = new SCCrossTeamFightSign_0x651(), reader);
                    }
                    reader.AppendExtensionData(obj);
                    break;
                case 1:
                    if (obj == null)
                    {
                        ProtoReader.NoteObject(obj = new SCCrossTeamFightSign_0x651(), reader);
                    }
                    obj.result = reader.ReadUInt32();
                    break;
            }
        }
        if (obj == null)
        {
            ProtoReader.NoteObject(obj = new SCCrossTeamFightSign_0x651(), reader);
        }
        return obj;
    }

    /// <summary>
    /// Writes one rank record. It is also called from the refresh writer, whose surrounding
    /// sub-item supplies the length prefix. Example: iduser = 5, name = null, rank = 2, param = 0
    /// produces 0x08 0x05 0x18 0x02 0x20 0x00, with field 2 skipped and field 4 kept despite being
    /// zero.
    /// </summary>
    private static void Write(DailyRank obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(DailyRank))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(DailyRank), obj.GetType());
        }
        // iduser is a 64-bit unsigned varint, so large identifiers can take up to ten bytes on the
        // wire.
        ulong num = obj.iduser;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteUInt64(num, writer);
        string text = obj.name;
        // A null name omits field 2, while an empty string still writes 0x12 0x00; a reader
        // therefore sees these two cases differently.
        if (text != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(text, writer);
        }
        uint num2 = obj.rank;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(num2, writer);
        uint num3 = obj.param;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(num3, writer);
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads one rank record. The refresh reader calls this with null for each list item, so each
    /// item becomes a fresh DailyRank instance.
    /// </summary>
    private static DailyRank Read(DailyRank obj, ProtoReader reader)
    {
        int tag;
        while ((tag = reader.ReadFieldHeader()) > 0)
        {
            switch (tag)
            {
                default:
                    if (obj == null)
                    {
                        ProtoReader.NoteObject(obj = new DailyRank(), reader);
                    }
                    reader.AppendExtensionData(obj);
                    break;
                case 1:
                    if (obj == null)
                    {
                        ProtoReader.NoteObject(obj = new DailyRank(), reader);
                    }
                    obj.iduser = reader.ReadUInt64();
                    break;
                case 2:
                    if (obj == null)
                    {
                        ProtoReader.NoteObject(obj = new DailyRank(), reader);
                    }
                    // ReadString decodes the length-prefixed bytes of field 2 as UTF-8 text.
                    obj.name = reader.ReadString();
                    break;
                case 3:
                    if (obj == null)
                    {
                        ProtoReader.NoteObject(obj = new DailyRank(), reader);
                    }
                    obj.rank = reader.ReadUInt32();
                    break;
                case 4:
                    if (obj == null)
                    {
                        ProtoReader.NoteObject(obj = new DailyRank(), reader);
                    }
                    obj.param = reader.ReadUInt32();
                    break;
            }
        }
        if (obj == null)
        {
            ProtoReader.NoteObject(obj = new DailyRank(), reader);
        }
        return obj;
    }

    /// <summary>
    /// Writes two repeated rank lists, an enum, two unsigned values and a repeated unsigned list,
    /// in that order, followed by extension data.
    /// </summary>
    private static void Write(SCDailyRankingRefresh_0x700 obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(SCDailyRankingRefresh_0x700))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(SCDailyRankingRefresh_0x700), obj.GetType());
        }
        List<DailyRank> list = obj.ranklist1;
        // A null list writes nothing, which is the same on the wire as an empty list.
        if (list != null)
        {
            List<DailyRank>.Enumerator enumerator = list.GetEnumerator();
            while (enumerator.MoveNext())
            {
                DailyRank dailyRank = enumerator.Current;
                // Each list element gets its own field-1 header with the length-delimited wire
                // type, because a nested message is written as a sub-item.
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                // StartSubItem and EndSubItem must pair up, with the nested Write running between
                // them. The token lets the writer fill in the length prefix so that it covers
                // exactly the DailyRank bytes.
                SubItemToken token = ProtoWriter.StartSubItem(dailyRank, writer);
                Write(dailyRank, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        List<DailyRank> list2 = obj.ranklist2;
        if (list2 != null)
        {
            List<DailyRank>.Enumerator enumerator = list2.GetEnumerator();
            while (enumerator.MoveNext())
            {
                DailyRank dailyRank2 = enumerator.Current;
                // ranklist2 uses the same sub-item pattern under field 2; only the field number
                // tells the two lists apart.
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                SubItemToken token2 = ProtoWriter.StartSubItem(dailyRank2, writer);
                Write(dailyRank2, writer);
                ProtoWriter.EndSubItem(token2, writer);
            }
        }
        SCDailyRankingRefresh_0x700.Operate operate = obj.operate;
        // The field-3 header is written before the enum value is checked, so an undefined value
        // throws after output has already started.
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        SCDailyRankingRefresh_0x700.Operate operate2 = operate;
        // Operate maps to wire values OK = 0 and Error = 1. Any other value throws instead of
        // being written.
        if (operate2 != SCDailyRankingRefresh_0x700.Operate.OK)
        {
            if (operate2 != SCDailyRankingRefresh_0x700.Operate.Error)
            {
                ProtoWriter.ThrowEnumException(writer, operate2);
            }
            else
            {
                ProtoWriter.WriteInt32(1, writer);
            }
        }
        else
        {
            ProtoWriter.WriteInt32(0, writer);
        }
        // param1 and param2 are written unconditionally as fields 4 and 5, even when they are 0.
        uint num = obj.param1;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(num, writer);
        uint num2 = obj.param2;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(num2, writer);
        List<uint> list3 = obj.daily_ranking_type;
        // The list is written unpacked, with a separate field-6 header for each value. For
        // example, [5, 7] becomes 0x30 0x05 0x30 0x07.
        if (list3 != null)
        {
            List<uint>.Enumerator enumerator2 = list3.GetEnumerator();
            while (enumerator2.MoveNext())
            {
                uint num3 = enumerator2.Current;
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(num3, writer);
            }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads the refresh message. The repeated fields are consumed in runs of consecutive
    /// same-numbered headers, and scalar fields are read one at a time.
    /// </summary>
    private static SCDailyRankingRefresh_0x700 Read(SCDailyRankingRefresh_0x700 obj, ProtoReader reader)
    {
        int num;
            while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (obj == null)
                        {
                            ProtoReader.NoteObject(obj = new SCDailyRankingRefresh_0x700(), reader);
                        }
                        List<DailyRank> list = obj.ranklist1;
                        if (list == null)
                        {
                            list = new List<DailyRank>();
                        }
                        // The current field number is captured so the do-while loop can keep
                        // consuming adjacent repeats. TryReadFieldHeader advances only when the
                        // next header has this same number, and otherwise leaves it for the outer
                        // loop.
                        int fieldNumber = reader.FieldNumber;
                        do
                        {
                            List<DailyRank> list2 = list;
                            // StartSubItem bounds reading to this item's length prefix. The nested
                            // Read therefore sees ReadFieldHeader return 0 at the item's end, and
                            // EndSubItem moves the reader past it.
                            SubItemToken token = ProtoReader.StartSubItem(reader);
                            DailyRank item = Read((DailyRank)null, reader);
                            ProtoReader.EndSubItem(token, reader);
                            list2.Add(item);
                        } while (reader.TryReadFieldHeader(fieldNumber));
                        // continue returns to the outer header loop, which also handles entries of
                        // this field that are separated by other fields.
                        continue;
                    }
                case 2:
                    {
                        if (obj == null)
                        {
                            ProtoReader.NoteObject(obj = new SCDailyRankingRefresh_0x700(), reader);
                        }
                        List<DailyRank> list3 = obj.ranklist2;
                        if (list3 == null)
                        {
                            list3 = new List<DailyRank>();
                        }
                        // This follows the same run-reading pattern as field 1, but for the second
                        // rank list.
                        int fieldNumber2 = reader.FieldNumber;
                        do
                        {
                            List<DailyRank> list4 = list3;
                            SubItemToken token2 = ProtoReader.StartSubItem(reader);
                            DailyRank item2 = Read((DailyRank)null, reader);
                            ProtoReader.EndSubItem(token2, reader);
                            list4.Add(item2);
                        } while (reader.TryReadFieldHeader(fieldNumber2));
                        continue;
                    }
                case 3:
                    {
                        if (obj == null)
                        {
                            ProtoReader.NoteObject(obj = new SCDailyRankingRefresh_0x700(), reader);
                        }
                        SCDailyRankingRefresh_0x700 scdailyRankingRefresh_ = obj;
                        // Wire values map to OK = 0 and Error = 1. Any other number throws
                        // rather than being kept as extension data.
                        int num2 = reader.ReadInt32();
                        switch (num2)
                        {
                            case 0:
                                scdailyRankingRefresh_.operate = SCDailyRankingRefresh_0x700.Operate.OK;
                                break;
                            case 1:
                                scdailyRankingRefresh_.operate = SCDailyRankingRefresh_0x700.Operate.Error;
                                break;
                            default:
                                reader.ThrowEnumException(typeof(SCDailyRankingRefresh_0x700.Operate), num2);
                                break;
                        }
                        continue;
                    }
                case 4:
                    {
                        if (obj == null)
                        {
                            ProtoReader.NoteObject(obj = new SCDailyRankingRefresh_0x700(), reader);
                        }
                        // A plain unsigned varint; a later duplicate of field 4 overwrites the
                        // earlier value.
                        obj.param1 = reader.ReadUInt32();
                        continue;
                    }
                case 5:
                    {
                        if (obj == null)
                        {
                            ProtoReader.NoteObject(obj = new SCDailyRankingRefresh_0x700(), reader);
                        }
                        obj.param2 = reader.ReadUInt32();
                        continue;
                    }
                case 6:
                    {
                        if (obj == null)
                        {
                            ProtoReader.NoteObject(obj = new SCDailyRankingRefresh_0x700(), reader);
                        }
                        List<uint> list5 = obj.daily_ranking_type;
                        if (list5 == null)
                        {
                            list5 = new List<uint>();
                        }
                        // Both encodings are accepted. Unpacked input has a varint with its own
                        // header per value, while packed input is a single length-delimited block
                        // of varints.
                        if (reader.WireType != WireType.String)
                        {
                            // In the unpacked form, consecutive field-6 headers are consumed
                            // together in the same way as the rank lists.
                            int fieldNumber3 = reader.FieldNumber;
                            do
                            {
                                list5.Add(reader.ReadUInt32());
                            } while (reader.TryReadFieldHeader(fieldNumber3));
                        }
                        else
                        {
                            SubItemToken token3 = ProtoReader.StartSubItem(reader);
                            // HasSubValue stays true until the packed block's length is used up.
                            // For example, 0x32 0x02 0x05 0x07 yields the values 5 and 7.
                            while (ProtoReader.HasSubValue(WireType.Variant, reader))
                            {
                                list5.Add(reader.ReadUInt32());
                            }
                            ProtoReader.EndSubItem(token3, reader);
                        }
                        continue;
                    }

                default:
                    {
                        if (obj == null)
                        {
                            ProtoReader.NoteObject(obj = new SCDailyRankingRefresh_0x700(), reader);
                        }
                        // Unrecognised fields are kept as extension data, just as in the other
                        // readers.
                        reader.AppendExtensionData(obj);
                        continue;
                    }
            }
        }
        if (obj == null)
        {
            ProtoReader.NoteObject(obj = new SCDailyRankingRefresh_0x700(), reader);
        }
        return obj;
    }

    /// <summary>
    /// Writes only the enum as field 1, followed by extension data.
    /// </summary>
    private static void Write(SCDebugDailyRanking_0x701 obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(SCDebugDailyRanking_0x701))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(SCDebugDailyRanking_0x701), obj.GetType());
        }
        SCDebugDailyRanking_0x701.Operate operate = obj.operate;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        SCDebugDailyRanking_0x701.Operate operate2 = operate;
        // Wire values are OK = 0 and Error = 1. Any other value throws after the field header
        // has been written.
        if (operate2 != SCDebugDailyRanking_0x701.Operate.OK)
        {
            if (operate2 != SCDebugDailyRanking_0x701.Operate.Error)
            {
                ProtoWriter.ThrowEnumException(writer, operate2);
            }
            else
            {
                ProtoWriter.WriteInt32(1, writer);
            }
        }
        else
        {
            ProtoWriter.WriteInt32(0, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads the single enum field. An if/else stands in for the switch used elsewhere, with the
    /// same behaviour: tag 1 is decoded, and any other tag goes to extension data.
    /// </summary>
    private static SCDebugDailyRanking_0x701 Read(SCDebugDailyRanking_0x701 obj, ProtoReader reader)
    {
        int tag;
        while ((tag = reader.ReadFieldHeader()) > 0)
        {
            if (tag != 1)
            {
                if (obj == null)
                {
                    ProtoReader.NoteObject(obj = new SCDebugDailyRanking_0x701(), reader);
                }
                reader.AppendExtensionData(obj);
            }
            else
            {
                if (obj == null)
                {
                    ProtoReader.NoteObject(obj = new SCDebugDailyRanking_0x701(), reader);
                }
                SCDebugDailyRanking_0x701 scdebugDailyRanking_ = obj;
                // The wire value is read as a signed 32-bit integer before it is mapped onto the
                // enum.
                int num = reader.ReadInt32();
                switch (num)
                {
                    case 0:
                        scdebugDailyRanking_.operate = SCDebugDailyRanking_0x701.Operate.OK;
                        break;
                    case 1:
                        scdebugDailyRanking_.operate = SCDebugDailyRanking_0x701.Operate.Error;
                        break;
                    default:
                        // An undefined number such as 2 throws here; it is not stored in the
                        // object or kept as extension data.
                        reader.ThrowEnumException(typeof(SCDebugDailyRanking_0x701.Operate), num);
                        break;
                }
            }
        }
        if (obj == null)
        {
            ProtoReader.NoteObject(obj = new SCDebugDailyRanking_0x701(), reader);
        }
        return obj;
    }

    /// <summary>
    /// Writes the enum as field 1 and then the unsigned list as field 2, one header per value. For
    /// example, [3] becomes 0x10 0x03 after the enum.
    /// </summary>
    private static void Write(SCDailyRankingTypeRefresh_0x702 obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(SCDailyRankingTypeRefresh_0x702))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(SCDailyRankingTypeRefresh_0x702), obj.GetType());
        }
        SCDailyRankingTypeRefresh_0x702.Operate operate = obj.operate;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        SCDailyRankingTypeRefresh_0x702.Operate operate2 = operate;
        // Wire values are OK = 0 and Error = 1. Any other value throws.
        if (operate2 != SCDailyRankingTypeRefresh_0x702.Operate.OK)
        {
            if (operate2 != SCDailyRankingTypeRefresh_0x702.Operate.Error)
            {
                ProtoWriter.ThrowEnumException(writer, operate2);
            }
            else
            {
                ProtoWriter.WriteInt32(1, writer);
            }
        }
        else
        {
            ProtoWriter.WriteInt32(0, writer);
        }
        List<uint> list = obj.daily_ranking_type;
        // A null list contributes no bytes, which is identical on the wire to an empty list.
        if (list != null)
        {
            List<uint>.Enumerator enumerator = list.GetEnumerator();
            while (enumerator.MoveNext())
            {
                uint num = enumerator.Current;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(num, writer);
            }
        }
        // Extension data follows the known fields, so fields that were read but not recognised are
        // re-emitted after field 2.
        ProtoWriter.AppendExtensionData(obj, writer);
    }
}
