/*
 * Holds the protobuf-net read and write routines for several server-to-client messages: soul
 * gather status, harvest and grow results, soul exchange and batch results, and the send-mail
 * result. Each Read loops over field headers until the reader reports none left, creates its
 * target object on the first field it meets, and dispatches on the field number; unknown fields
 * are kept as extension data. Each Write rejects subclasses, writes its fields in field-number
 * order, then appends any stored extension data. Nested messages are length-delimited: the caller
 * brackets them with StartSubItem/EndSubItem and hands the payload to the Read or Write overload
 * matching the field's static type.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using game.net.data.StoC;
public sealed partial class PBSerializer3 : TypeModel
{
    /// <summary>
    /// Decodes a gather-status message, merging into value when one is supplied. Fields 1 and 2 are
    /// nested messages, fields 3 and 4 are unsigned varints, and field 5 is a result code checked
    /// against a fixed set. An empty payload still returns a new instance, so the result is never
    /// null.
    /// </summary>
    private static SCGatherSoulStatus_0x205 Read(SCGatherSoulStatus_0x205 value, ProtoReader source)
    {
        // Declared once, before the loop, so it is definitely assigned at the point where it is
        // stored, even on the path where the inner switch hands off to ThrowEnumException.
        SCGatherSoulStatus_0x205.ResultType resultTypeValue = default(SCGatherSoulStatus_0x205.ResultType);
        // ReadFieldHeader returns 0 at the end of the message or of the enclosing sub-item, which
        // ends the loop.
        while (source.ReadFieldHeader() > 0)
            switch (source.FieldNumber)
            {
                case 1:
                    {
                        // The instance is created lazily on the first field it needs, and
                        // NoteObject registers it with the reader before any nested read runs.
                        if (value == null)
                        {
                            value = new SCGatherSoulStatus_0x205();
                            ProtoReader.NoteObject(value, source);
                        }
                        SCGatherSoulStatus_0x205 local = value;
                        // The current soul_status is passed in, so a repeated field 1 merges into
                        // the same nested object instead of replacing it.
                        SoulStatus local1 = value.soul_status;
                        // StartSubItem limits the reader to the length-prefixed nested payload,
                        // and EndSubItem must run afterwards to restore the outer position; the
                        // two calls must stay paired.
                        SubItemToken subToken = ProtoReader.StartSubItem(source);
                        SoulStatus tmp = Read(local1, source);
                        ProtoReader.EndSubItem(subToken, source);
                        // Only a non-null result overwrites the property. The nested Read shown in
                        // this file always returns an instance, so this acts as a guard rather
                        // than as a branch that is normally taken.
                        if (tmp != null) local.soul_status = tmp;
                        break;
                    }
                case 2:
                    {
                        if (value == null)
                        {
                            value = new SCGatherSoulStatus_0x205();
                            ProtoReader.NoteObject(value, source);
                        }
                        SCGatherSoulStatus_0x205 local0 = value;
                        // Field 2 follows the same merge pattern as field 1, carrying the existing
                        // exchange object into the nested read.
                        ExchangeParam local2 = value.exchange;
                        SubItemToken subToken = ProtoReader.StartSubItem(source);
                        ExchangeParam tmp0 = Read(local2, source);
                        ProtoReader.EndSubItem(subToken, source);
                        if (tmp0 != null) local0.exchange = tmp0;
                        break;
                    }
                case 3:
                    if (value == null)
                    {
                        value = new SCGatherSoulStatus_0x205();
                        ProtoReader.NoteObject(value, source);
                    }
                    // Decoded as a plain varint into a uint. A later occurrence of field 3
                    // overwrites an earlier one.
                    value.type = source.ReadUInt32();
                    break;
                case 4:
                    if (value == null)
                    {
                        value = new SCGatherSoulStatus_0x205();
                        ProtoReader.NoteObject(value, source);
                    }
                    value.used_times = source.ReadUInt32();
                    break;
                case 5:
                    {
                        if (value == null)
                        {
                            value = new SCGatherSoulStatus_0x205();
                            ProtoReader.NoteObject(value, source);
                        }
                        SCGatherSoulStatus_0x205 local3 = value;
                        // Wire values are mapped to enum members one by one rather than cast: for
                        // example, 3 becomes NotEnoughMoney, while 0, 6 or a negative number goes
                        // to ThrowEnumException.
                        int enumValue = source.ReadInt32();
                        switch (enumValue)
                        {
                            case 1:
                                resultTypeValue = SCGatherSoulStatus_0x205.ResultType.Success;
                                break;
                            case 2:
                                resultTypeValue = SCGatherSoulStatus_0x205.ResultType.NoSoulStatus;
                                break;
                            case 3:
                                resultTypeValue = SCGatherSoulStatus_0x205.ResultType.NotEnoughMoney;
                                break;
                            case 4:
                                resultTypeValue = SCGatherSoulStatus_0x205.ResultType.TextTypeDontExist;
                                break;
                            case 5:
                                resultTypeValue = SCGatherSoulStatus_0x205.ResultType.TooMuchGatherTimes;
                                break;
                            default:
                                source.ThrowEnumException(typeof(SCGatherSoulStatus_0x205.ResultType), enumValue);
                                break;
                        }

                        // The mapped code is stored on the message only after the switch, so each
                        // occurrence of field 5 replaces the previous result.
                        local3.result = resultTypeValue;
                        break;
                    }
                // Unrecognised field numbers are not dropped; AppendExtensionData stores their raw
                // bytes on the object so that a later Write can emit them again.
                default:
                    if (value == null)
                    {
                        value = new SCGatherSoulStatus_0x205();
                        ProtoReader.NoteObject(value, source);
                    }
                    source.AppendExtensionData(value);
                    break;
            }
        // Reached when the payload held no fields at all; the caller still gets a registered
        // default instance instead of null.
        if (value == null)
        {
            value = new SCGatherSoulStatus_0x205();
            ProtoReader.NoteObject(value, source);
        }
        return value;
    }

    /// <summary>
    /// Serialises a harvest result as two packed repeated uint fields, colors as field 1 and
    /// numbers as field 2, followed by any extension data.
    /// </summary>
    private static void Write(HarvestSoulResult value, ProtoWriter dest)
    {
        // Only the exact type is accepted; a derived instance throws instead of being written with
        // a layout it might not match.
        if (value.GetType() != typeof(HarvestSoulResult)) TypeModel.ThrowUnexpectedSubtype(typeof(HarvestSoulResult), value.GetType());
        List<uint> local = value.colors;
        // A null list writes nothing. An empty but non-null list still emits the field header with
        // a zero-length block.
        if (local != null)
        {
            List<uint> list = local;
            // Packed form: a single length-delimited header for the whole list, then the elements
            // as bare varints inside one block.
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(list, dest);
            // SetPackedField makes the writer suppress the per-element field-1 headers written in
            // the loop, so only the raw varints land in the block. For colors [1, 300], the block
            // holds 01 AC 02, three bytes in all.
            ProtoWriter.SetPackedField(1, dest);
            using (List<uint>.Enumerator enumerator = list.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    uint item = enumerator.Current;
                    ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                    ProtoWriter.WriteUInt32(item, dest);
                }
            }
            ProtoWriter.EndSubItem(token, dest);
        }
        // Field 2 repeats the packed layout of field 1 for the numbers list.
        List<uint> num = value.numbers;
        if (num != null)
        {
            List<uint> list0 = num;
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            SubItemToken token0 = ProtoWriter.StartSubItem(list0, dest);
            ProtoWriter.SetPackedField(2, dest);
            using (List<uint>.Enumerator enumerator0 = list0.GetEnumerator())
            {
                while (enumerator0.MoveNext())
                {
                    uint item0 = enumerator0.Current;
                    ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                    ProtoWriter.WriteUInt32(item0, dest);
                }
            }
            ProtoWriter.EndSubItem(token0, dest);
        }
        // Extension data goes last, after all known fields, so unknown fields from an earlier Read
        // are passed on unchanged.
        ProtoWriter.AppendExtensionData(value, dest);
    }

    /// <summary>
    /// Reads a harvest result, accepting each of its two uint lists in either packed or unpacked
    /// encoding. New values are added after any already present in the target's lists.
    /// </summary>
    private static HarvestSoulResult Read(HarvestSoulResult value, ProtoReader source)
    {
        while (source.ReadFieldHeader() > 0)
            switch (source.FieldNumber)
            {
                case 1:
                    {
                        if (value == null)
                        {
                            value = new HarvestSoulResult();
                            ProtoReader.NoteObject(value, source);
                        }
                        // An existing list is reused, so values read here are appended after
                        // whatever it already holds.
                        List<uint> uintList = value.colors;
                        if (uintList == null)
                        {
                            uintList = new List<uint>();
                        }
                        // A wire type other than String means the unpacked form, in which every
                        // element carries its own varint header.
                        if (source.WireType != WireType.String)
                        {
                            int fieldNumber = source.FieldNumber;
                            // The first element was already announced by the header just read.
                            // TryReadFieldHeader consumes the next header only if it has the same
                            // field number, so a run of consecutive elements is read in one pass,
                            // and any other header is left for the outer loop.
                            do
                            {
                                uintList.Add(source.ReadUInt32());
                            }
                            while (source.TryReadFieldHeader(fieldNumber));
                            break;
                        }
                        // Packed form: the whole block is one sub-item, and HasSubValue stays true
                        // while bytes remain in it. The block 01 AC 02 yields 1 and then 300.
                        SubItemToken packedToken = ProtoReader.StartSubItem(source);
                        while (ProtoReader.HasSubValue(WireType.Variant, source))
                        {
                            uintList.Add(source.ReadUInt32());
                        }
                        ProtoReader.EndSubItem(packedToken, source);
                        break;
                    }
                case 2:
                    {
                        if (value == null)
                        {
                            value = new HarvestSoulResult();
                            ProtoReader.NoteObject(value, source);
                        }
                        // Field 2 is decoded exactly like field 1, using the numbers list.
                        List<uint> uintList0 = value.numbers;
                        if (uintList0 == null)
                        {
                            uintList0 = new List<uint>();
                        }
                        if (source.WireType != WireType.String)
                        {
                            int fieldNumber0 = source.FieldNumber;
                            do
                            {
                                uintList0.Add(source.ReadUInt32());
                            }
                            while (source.TryReadFieldHeader(fieldNumber0));
                            break;
                        }
                        SubItemToken packedToken0 = ProtoReader.StartSubItem(source);
                        while (ProtoReader.HasSubValue(WireType.Variant, source))
                        {
                            uintList0.Add(source.ReadUInt32());
                        }
                        ProtoReader.EndSubItem(packedToken0, source);
                        break;
                    }
                default:
                    if (value == null)
                    {
                        value = new HarvestSoulResult();
                        ProtoReader.NoteObject(value, source);
                    }
                    source.AppendExtensionData(value);
                    break;
            }
        // An empty payload produces a new instance with no lists read.
        if (value == null)
        {
            value = new HarvestSoulResult();
            ProtoReader.NoteObject(value, source);
        }
        return value;
    }

    /// <summary>
    /// Writes the wrapper message whose only known field is the nested harvest result at field 1.
    /// </summary>
    private static void Write(SCHarvestSoulResult_0x206 value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(SCHarvestSoulResult_0x206)) TypeModel.ThrowUnexpectedSubtype(typeof(SCHarvestSoulResult_0x206), value.GetType());
        HarvestSoulResult local = value.result;
        // A null result omits field 1 entirely instead of writing an empty block.
        if (local != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(local, dest);
            // The static type HarvestSoulResult selects the packed-list Write defined above.
            Write(local, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        ProtoWriter.AppendExtensionData(value, dest);
    }

    /// <summary>
    /// Reads the wrapper, merging field 1 into any existing result object and keeping unknown
    /// fields as extension data.
    /// </summary>
    private static SCHarvestSoulResult_0x206 Read(SCHarvestSoulResult_0x206 value, ProtoReader source)
    {
        while (source.ReadFieldHeader() > 0)
            switch (source.FieldNumber)
            {
                case 1:
                    {
                        if (value == null)
                        {
                            value = new SCHarvestSoulResult_0x206();
                            ProtoReader.NoteObject(value, source);
                        }
                        SCHarvestSoulResult_0x206 local = value;
                        // The existing result is passed down, so repeated occurrences of field 1
                        // merge into one object.
                        HarvestSoulResult local0 = value.result;
                        SubItemToken subToken = ProtoReader.StartSubItem(source);
                        HarvestSoulResult tmp = Read(local0, source);
                        ProtoReader.EndSubItem(subToken, source);
                        if (tmp != null) local.result = tmp;
                        break;
                    }
                default:
                    if (value == null)
                    {
                        value = new SCHarvestSoulResult_0x206();
                        ProtoReader.NoteObject(value, source);
                    }
                    source.AppendExtensionData(value);
                    break;
            }
        if (value == null)
        {
            value = new SCHarvestSoulResult_0x206();
            ProtoReader.NoteObject(value, source);
        }
        return value;
    }

    /// <summary>
    /// Writes a grow result: a repeated list of soul statuses, two optional nested messages, and a
    /// grow type that is always written.
    /// </summary>
    private static void Write(SCGrowSoulResult_0x207 value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(SCGrowSoulResult_0x207)) TypeModel.ThrowUnexpectedSubtype(typeof(SCGrowSoulResult_0x207), value.GetType());
        List<SoulStatus> local = value.grow_steps;
        // A null list writes nothing, and so does an empty one, since the loop never runs.
        if (local != null)
        {
            List<SoulStatus> list = local;
            using (List<SoulStatus>.Enumerator enumerator = list.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    SoulStatus item = enumerator.Current;
                    // These nested messages cannot be packed: each element gets its own field-1
                    // header and its own length-prefixed block, in list order.
                    ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                    SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                    Write(item, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
        }
        ExchangeParam local0 = value.exchange;
        // The nested exchange (field 2) and result (field 3) are written only when non-null.
        if (local0 != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            SubItemToken token0 = ProtoWriter.StartSubItem(local0, dest);
            Write(local0, dest);
            ProtoWriter.EndSubItem(token0, dest);
        }
        HarvestSoulResult local1 = value.result;
        if (local1 != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            SubItemToken token1 = ProtoWriter.StartSubItem(local1, dest);
            Write(local1, dest);
            ProtoWriter.EndSubItem(token1, dest);
        }
        // grow_type is written even when it is 0, unlike the nested fields, which are skipped when
        // null.
        uint num = value.grow_type;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(num, dest);
        ProtoWriter.AppendExtensionData(value, dest);
    }

    /// <summary>
    /// Reads a grow result. Field 1 adds steps to a list, fields 2 and 3 merge into existing nested
    /// objects, and field 4 overwrites grow_type.
    /// </summary>
    private static SCGrowSoulResult_0x207 Read(SCGrowSoulResult_0x207 value, ProtoReader source)
    {
        while (source.ReadFieldHeader() > 0)
            switch (source.FieldNumber)
            {
                case 1:
                    {
                        if (value == null)
                        {
                            value = new SCGrowSoulResult_0x207();
                            ProtoReader.NoteObject(value, source);
                        }
                        List<SoulStatus> soulStatusList = value.grow_steps;
                        if (soulStatusList == null)
                        {
                            soulStatusList = new List<SoulStatus>();
                        }
                        // The field number is captured so that TryReadFieldHeader can keep
                        // consuming consecutive step elements and stop at the first different
                        // header.
                        int fieldNumber = source.FieldNumber;
                        do
                        {
                            List<SoulStatus> steps = soulStatusList;
                            SubItemToken stepToken = ProtoReader.StartSubItem(source);
                            // Each step is read with a null target, so every element becomes a
                            // separate SoulStatus instead of being merged into an earlier one.
                            SoulStatus step = Read((SoulStatus)null, source);
                            ProtoReader.EndSubItem(stepToken, source);
                            // Steps are appended in wire order after any already in the list.
                            steps.Add(step);
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                        break;
                    }
                case 2:
                    {
                        if (value == null)
                        {
                            value = new SCGrowSoulResult_0x207();
                            ProtoReader.NoteObject(value, source);
                        }
                        SCGrowSoulResult_0x207 local = value;
                        // Field 2 merges into the current exchange object in the same way that
                        // field 1 of the gather-status message does.
                        ExchangeParam local0 = value.exchange;
                        SubItemToken subToken = ProtoReader.StartSubItem(source);
                        ExchangeParam tmp = Read(local0, source);
                        ProtoReader.EndSubItem(subToken, source);
                        if (tmp != null) local.exchange = tmp;
                        break;
                    }
                case 3:
                    {
                        if (value == null)
                        {
                            value = new SCGrowSoulResult_0x207();
                            ProtoReader.NoteObject(value, source);
                        }
                        SCGrowSoulResult_0x207 local1 = value;
                        // Field 3 uses the harvest-result Read, including its acceptance of both
                        // packed and unpacked lists.
                        HarvestSoulResult local2 = value.result;
                        SubItemToken subToken0 = ProtoReader.StartSubItem(source);
                        HarvestSoulResult tmp0 = Read(local2, source);
                        ProtoReader.EndSubItem(subToken0, source);
                        if (tmp0 != null) local1.result = tmp0;
                        break;
                    }
                case 4:
                    if (value == null)
                    {
                        value = new SCGrowSoulResult_0x207();
                        ProtoReader.NoteObject(value, source);
                    }
                    // Decoded as a varint; a later field 4 overwrites an earlier value.
                    value.grow_type = source.ReadUInt32();
                    break;
                default:
                    if (value == null)
                    {
                        value = new SCGrowSoulResult_0x207();
                        ProtoReader.NoteObject(value, source);
                    }
                    source.AppendExtensionData(value);
                    break;
            }
        if (value == null)
        {
            value = new SCGrowSoulResult_0x207();
            ProtoReader.NoteObject(value, source);
        }
        return value;
    }

    /// <summary>
    /// Writes an exchange result. The success flag is a varint and the three int counts are
    /// fixed32, and all four fields are written even when they hold default values.
    /// </summary>
    private static void Write(SCGeneralSoulExchangeResult_0x20a value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(SCGeneralSoulExchangeResult_0x20a)) TypeModel.ThrowUnexpectedSubtype(typeof(SCGeneralSoulExchangeResult_0x20a), value.GetType());
        bool local = value.success;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteBoolean(local, dest);
        int local0 = value.blue;
        // Fixed32 always takes four bytes. A count of -1 is written as FF FF FF FF here, whereas a
        // varint for a negative int32 would take ten bytes.
        ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, dest);
        ProtoWriter.WriteInt32(local0, dest);
        int local1 = value.purple;
        ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, dest);
        ProtoWriter.WriteInt32(local1, dest);
        int local2 = value.orange;
        ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, dest);
        ProtoWriter.WriteInt32(local2, dest);
        ProtoWriter.AppendExtensionData(value, dest);
    }

    /// <summary>
    /// Reads an exchange result. Each of the fixed32 fields has to be decoded in the same fixed
    /// width that Write uses.
    /// </summary>
    private static SCGeneralSoulExchangeResult_0x20a Read(SCGeneralSoulExchangeResult_0x20a value, ProtoReader source)
    {
        while (source.ReadFieldHeader() > 0)
            switch (source.FieldNumber)
            {
                case 1:
                    if (value == null)
                    {
                        value = new SCGeneralSoulExchangeResult_0x20a();
                        ProtoReader.NoteObject(value, source);
                    }
                    // ReadBoolean decodes the varint written by WriteBoolean, which is 0 or 1 on
                    // the wire.
                    value.success = source.ReadBoolean();
                    break;
                case 2:
                    if (value == null)
                    {
                        value = new SCGeneralSoulExchangeResult_0x20a();
                        ProtoReader.NoteObject(value, source);
                    }
                    // The hint tells the reader that the following ReadInt32 should decode the
                    // four-byte fixed form rather than a varint.
                    source.Hint(WireType.Fixed32);
                    value.blue = source.ReadInt32();
                    break;
                case 3:
                    if (value == null)
                    {
                        value = new SCGeneralSoulExchangeResult_0x20a();
                        ProtoReader.NoteObject(value, source);
                    }
                    source.Hint(WireType.Fixed32);
                    value.purple = source.ReadInt32();
                    break;
                case 4:
                    if (value == null)
                    {
                        value = new SCGeneralSoulExchangeResult_0x20a();
                        ProtoReader.NoteObject(value, source);
                    }
                    source.Hint(WireType.Fixed32);
                    value.orange = source.ReadInt32();
                    break;
                default:
                    if (value == null)
                    {
                        value = new SCGeneralSoulExchangeResult_0x20a();
                        ProtoReader.NoteObject(value, source);
                    }
                    source.AppendExtensionData(value);
                    break;
            }
        if (value == null)
        {
            value = new SCGeneralSoulExchangeResult_0x20a();
            ProtoReader.NoteObject(value, source);
        }
        return value;
    }

    /// <summary>
    /// Writes a batch result: a success flag followed by two unsigned varint counts. All three
    /// fields are written every time, whatever their values.
    /// </summary>
    private static void Write(SCGeneralSoulBatch_0x20b value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(SCGeneralSoulBatch_0x20b)) TypeModel.ThrowUnexpectedSubtype(typeof(SCGeneralSoulBatch_0x20b), value.GetType());
        bool local = value.success;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteBoolean(local, dest);
        uint local0 = value.soulorange;
        // soulorange is field 2 and soulpurple is field 3, so field numbers, not declaration
        // order, must be kept in step with the matching Read.
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(local0, dest);
        uint local1 = value.soulpurple;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(local1, dest);
        ProtoWriter.AppendExtensionData(value, dest);
    }

    /// <summary>
    /// Reads a batch result. A repeated field overwrites the value read earlier, and unknown fields
    /// are stored as extension data.
    /// </summary>
    private static SCGeneralSoulBatch_0x20b Read(SCGeneralSoulBatch_0x20b value, ProtoReader source)
    {
        while (source.ReadFieldHeader() > 0)
            switch (source.FieldNumber)
            {
                case 1:
                    if (value == null)
                    {
                        value = new SCGeneralSoulBatch_0x20b();
                        ProtoReader.NoteObject(value, source);
                    }
                    value.success = source.ReadBoolean();
                    break;
                case 2:
                    if (value == null)
                    {
                        value = new SCGeneralSoulBatch_0x20b();
                        ProtoReader.NoteObject(value, source);
                    }
                    // The unsigned varint is read straight into the uint with no range check; any
                    // value up to uint.MaxValue is accepted.
                    value.soulorange = source.ReadUInt32();
                    break;
                case 3:
                    if (value == null)
                    {
                        value = new SCGeneralSoulBatch_0x20b();
                        ProtoReader.NoteObject(value, source);
                    }
                    value.soulpurple = source.ReadUInt32();
                    break;
                default:
                    if (value == null)
                    {
                        value = new SCGeneralSoulBatch_0x20b();
                        ProtoReader.NoteObject(value, source);
                    }
                    source.AppendExtensionData(value);
                    break;
            }
        if (value == null)
        {
            value = new SCGeneralSoulBatch_0x20b();
            ProtoReader.NoteObject(value, source);
        }
        return value;
    }

    /// <summary>
    /// Writes the send-mail result code as field 1, converting each enum member to its wire number
    /// by an explicit switch.
    /// </summary>
    private static void Write(SCSendMailResult_0x208 value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(SCSendMailResult_0x208)) TypeModel.ThrowUnexpectedSubtype(typeof(SCSendMailResult_0x208), value.GetType());
        SCSendMailResult_0x208.ResultType local = value.result;
        // The header is written before the switch, so an unmapped enum value fails after the
        // header has already gone out.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        SCSendMailResult_0x208.ResultType tmp = local;
        // Success through HasntHeartNum map to 1 through 5; for example, FriendOnly is written as
        // 2. Any other value goes to ThrowEnumException.
        switch (tmp)
        {
            case SCSendMailResult_0x208.ResultType.Success:
                ProtoWriter.WriteInt32(1, dest);
                break;
            case SCSendMailResult_0x208.ResultType.FriendOnly:
                ProtoWriter.WriteInt32(2, dest);
                break;
            case SCSendMailResult_0x208.ResultType.BlackListed:
                ProtoWriter.WriteInt32(3, dest);
                break;
            case SCSendMailResult_0x208.ResultType.HavntLevelLimit:
                ProtoWriter.WriteInt32(4, dest);
                break;
            case SCSendMailResult_0x208.ResultType.HasntHeartNum:
                ProtoWriter.WriteInt32(5, dest);
                break;
            default:
                ProtoWriter.ThrowEnumException(dest, tmp);
                break;
        }
        ProtoWriter.AppendExtensionData(value, dest);
    }

    /// <summary>
    /// Reads the send-mail result, turning wire numbers 1 to 5 back into enum members with the
    /// inverse of the mapping in Write.
    /// </summary>
    private static SCSendMailResult_0x208 Read(SCSendMailResult_0x208 value, ProtoReader source)
    {
        // Declared before the loop for the same reason as in the gather-status Read: it is
        // definitely assigned on every path to the store.
        SCSendMailResult_0x208.ResultType resultTypeValue = default(SCSendMailResult_0x208.ResultType);
        while (source.ReadFieldHeader() > 0)
            switch (source.FieldNumber)
            {
                case 1:
                    {
                        if (value == null)
                        {
                            value = new SCSendMailResult_0x208();
                            ProtoReader.NoteObject(value, source);
                        }
                        SCSendMailResult_0x208 local = value;
                        int enumValue = source.ReadInt32();
                        // The mapping must stay the exact inverse of the switch in Write, or codes
                        // will not survive a round trip; a wire value of 0 or above 5 is rejected.
                        switch (enumValue)
                        {
                            case 1:
                                resultTypeValue = SCSendMailResult_0x208.ResultType.Success;
                                break;
                            case 2:
                                resultTypeValue = SCSendMailResult_0x208.ResultType.FriendOnly;
                                break;
                            case 3:
                                resultTypeValue = SCSendMailResult_0x208.ResultType.BlackListed;
                                break;
                            case 4:
                                resultTypeValue = SCSendMailResult_0x208.ResultType.HavntLevelLimit;
                                break;
                            case 5:
                                resultTypeValue = SCSendMailResult_0x208.ResultType.HasntHeartNum;
                                break;
                            default:
                                source.ThrowEnumException(typeof(SCSendMailResult_0x208.ResultType), enumValue);
                                break;
                        }

                        local.result = resultTypeValue;
                        break;
                    }
                default:
                    if (value == null)
                    {
                        value = new SCSendMailResult_0x208();
                        ProtoReader.NoteObject(value, source);
                    }
                    source.AppendExtensionData(value);
                    break;
            }
        // With no fields present, the caller gets a new instance whose result is the enum's
        // default value.
        if (value == null)
        {
            value = new SCSendMailResult_0x208();
            ProtoReader.NoteObject(value, source);
        }
        return value;
    }
}
