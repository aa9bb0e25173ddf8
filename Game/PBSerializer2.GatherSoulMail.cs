/*
 * Hand-written protobuf-net serialisers for a set of CtoS request types, written as static
 * Write/Read pairs on the PBSerializer2 type model. Each Write first rejects any object whose
 * runtime type is not exactly the declared type. It then emits the known fields in ascending
 * field-number order and finally re-emits any unknown fields the object kept from an earlier read.
 * Each Read walks field headers until the reader reports the end of the message, creating the
 * instance only when it is first needed and registering it with NoteObject. Unrecognised field
 * numbers go into the instance's extension data, so they survive a read-then-write round trip. The
 * methods share no state; everything flows through the object and the reader or writer passed in.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using ProtoBuf.Serializers;

using game.net.data;
using game.net.data.CtoS;
using CtoS = game.net.data.CtoS;

public sealed partial class PBSerializer2 : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Writes the type as field 1 on every call, even when it is zero, so an instance with type 0
    /// still produces the two bytes 08 00, and type 7 gives 08 07, followed by any retained
    /// extension bytes.
    /// </summary>
    private static void Write(CtoS.CSGatherSoulRefresh_0x205 a, ProtoBuf.ProtoWriter b)
    {
        // This is an exact type comparison rather than an `is` test, so a derived instance makes
        // ThrowUnexpectedSubtype throw instead of being written without its extra members. Because
        // GetType is called on a, the argument must not be null.
        if (object.ReferenceEquals(a.GetType(), typeof(CtoS.CSGatherSoulRefresh_0x205)) == false)
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CtoS.CSGatherSoulRefresh_0x205), a.GetType());
        uint num1 = a.type;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteUInt32(num1, b);
        // Writes the unknown fields captured when this object was read, after the known ones, so
        // fields this code does not model are passed back out unchanged.
        ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// a is either an existing instance to merge into or null. Each field present on the wire
    /// overwrites the matching property, absent fields leave it alone, and the method returns a
    /// non-null instance in every path.
    /// </summary>
    private static CtoS.CSGatherSoulRefresh_0x205 Read(CtoS.CSGatherSoulRefresh_0x205 a, ProtoBuf.ProtoReader b)
    {
        int num1;
        // ReadFieldHeader returns 0 when the message ends, which stops the loop. Each pass
        // consumes one header and then exactly one value, either by a typed read or by
        // AppendExtensionData.
        while ((num1 = b.ReadFieldHeader()) > 0)
        {
            switch (num1)
            {
                case 1:
                    // The instance is built lazily on the first field and handed to NoteObject
                    // straight away, so the reader's reference tracking sees the same object that
                    // is being filled.
                    if (a == null)
                    {
                        CtoS.CSGatherSoulRefresh_0x205 local1 = new CtoS.CSGatherSoulRefresh_0x205();
                        ProtoReader.NoteObject(local1, b);
                        a = local1;
                    }
                    // If field 1 occurs more than once, every occurrence is read and the last
                    // value wins, since each read simply overwrites the property.
                    a.type = b.ReadUInt32();
                    break;
                // Unknown field numbers are not skipped. They are stored on a as extension data,
                // which is why a must exist before AppendExtensionData is called, and the matching
                // Write emits them again.
                default:
                    if (a == null)
                    {
                        CtoS.CSGatherSoulRefresh_0x205 local2 = new CtoS.CSGatherSoulRefresh_0x205();
                        ProtoReader.NoteObject(local2, b);
                        a = local2;
                    }
                    b.AppendExtensionData(a);
                    break;
            }
        }
        // An empty payload never enters the loop, so this step returns a fresh, registered
        // instance instead of null. When the caller passed a non-null a, that same object comes
        // back untouched.
        if (a == null)
        {
            CtoS.CSGatherSoulRefresh_0x205 local3 = new CtoS.CSGatherSoulRefresh_0x205();
            ProtoReader.NoteObject(local3, b);
            a = local3;
        }
        return a;
    }
    /// <summary>
    /// This message has no modelled fields, so its output is only the retained extension data, and
    /// a freshly constructed instance serialises to zero bytes.
    /// </summary>
    private static void Write(CtoS.CSGatherSoulHarvest_0x206 a, ProtoBuf.ProtoWriter b)
    {
        if (object.ReferenceEquals(a.GetType(), typeof(CtoS.CSGatherSoulHarvest_0x206)) == false)
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CtoS.CSGatherSoulHarvest_0x206), a.GetType());
        ProtoWriter.AppendExtensionData(a, b);
    }
    private static CtoS.CSGatherSoulHarvest_0x206 Read(CtoS.CSGatherSoulHarvest_0x206 a, ProtoBuf.ProtoReader b)
    {
        int num1;
        // With no known field numbers there is no switch: every header, whatever its number, is
        // handed to AppendExtensionData, which reads its value so the loop stays aligned.
        while ((num1 = b.ReadFieldHeader()) > 0)
        {
            if (a == null)
            {
                CtoS.CSGatherSoulHarvest_0x206 local1 = new CtoS.CSGatherSoulHarvest_0x206();
                ProtoReader.NoteObject(local1, b);
                a = local1;
            }
            b.AppendExtensionData(a);
        }
        // Covers the empty payload, which is the normal case for this message, so callers always
        // receive an instance.
        if (a == null)
        {
            CtoS.CSGatherSoulHarvest_0x206 local2 = new CtoS.CSGatherSoulHarvest_0x206();
            ProtoReader.NoteObject(local2, b);
            a = local2;
        }
        return a;
    }
    /// <summary>
    /// Uses the same layout as the refresh request, a single unsigned type at field 1 written
    /// unconditionally, so equal values yield identical bytes for both types.
    /// </summary>
    private static void Write(CtoS.CSGatherSoulGrow_0x207 a, ProtoBuf.ProtoWriter b)
    {
        if (object.ReferenceEquals(a.GetType(), typeof(CtoS.CSGatherSoulGrow_0x207)) == false)
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CtoS.CSGatherSoulGrow_0x207), a.GetType());
        uint num1 = a.type;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteUInt32(num1, b);
        ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// Follows the same merge rules as the other readers: field 1 sets type, and any other field is
    /// kept as extension data.
    /// </summary>
    private static CtoS.CSGatherSoulGrow_0x207 Read(CtoS.CSGatherSoulGrow_0x207 a, ProtoBuf.ProtoReader b)
    {
        int num1;
        while ((num1 = b.ReadFieldHeader()) > 0)
        {
            switch (num1)
            {
                case 1:
                    if (a == null)
                    {
                        CtoS.CSGatherSoulGrow_0x207 local1 = new CtoS.CSGatherSoulGrow_0x207();
                        ProtoReader.NoteObject(local1, b);
                        a = local1;
                    }
                    a.type = b.ReadUInt32();
                    break;
                default:
                    if (a == null)
                    {
                        CtoS.CSGatherSoulGrow_0x207 local2 = new CtoS.CSGatherSoulGrow_0x207();
                        ProtoReader.NoteObject(local2, b);
                        a = local2;
                    }
                    b.AppendExtensionData(a);
                    break;
            }
        }
        if (a == null)
        {
            CtoS.CSGatherSoulGrow_0x207 local3 = new CtoS.CSGatherSoulGrow_0x207();
            ProtoReader.NoteObject(local3, b);
            a = local3;
        }
        return a;
    }
    /// <summary>
    /// Writes two varints in ascending order, type at field 1 and amount at field 2, both sent even
    /// when zero. With type 3 and amount 5 the known part is 08 03 10 05.
    /// </summary>
    private static void Write(CtoS.CSGeneralSoulExchange_0x20a a, ProtoBuf.ProtoWriter b)
    {
        if (object.ReferenceEquals(a.GetType(), typeof(CtoS.CSGeneralSoulExchange_0x20a)) == false)
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CtoS.CSGeneralSoulExchange_0x20a), a.GetType());
        uint num1 = a.type;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteUInt32(num1, b);
        uint num2 = a.amount;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
        ProtoWriter.WriteUInt32(num2, b);
        ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// The reader does not depend on field order. The bytes 10 05 08 03 take the case 2 branch and
    /// then the case 1 branch and produce the same object as 08 03 10 05.
    /// </summary>
    private static CtoS.CSGeneralSoulExchange_0x20a Read(CtoS.CSGeneralSoulExchange_0x20a a, ProtoBuf.ProtoReader b)
    {
        int num1;
        while ((num1 = b.ReadFieldHeader()) > 0)
        {
            switch (num1)
            {
                case 1:
                    if (a == null)
                    {
                        CtoS.CSGeneralSoulExchange_0x20a local1 = new CtoS.CSGeneralSoulExchange_0x20a();
                        ProtoReader.NoteObject(local1, b);
                        a = local1;
                    }
                    a.type = b.ReadUInt32();
                    break;
                case 2:
                    if (a == null)
                    {
                        CtoS.CSGeneralSoulExchange_0x20a local2 = new CtoS.CSGeneralSoulExchange_0x20a();
                        ProtoReader.NoteObject(local2, b);
                        a = local2;
                    }
                    // Amount is read as an unsigned 32-bit varint, so on the wire it is the same
                    // kind of value as type. Only the field number tells them apart.
                    a.amount = b.ReadUInt32();
                    break;
                default:
                    if (a == null)
                    {
                        CtoS.CSGeneralSoulExchange_0x20a local3 = new CtoS.CSGeneralSoulExchange_0x20a();
                        ProtoReader.NoteObject(local3, b);
                        a = local3;
                    }
                    b.AppendExtensionData(a);
                    break;
            }
        }
        if (a == null)
        {
            CtoS.CSGeneralSoulExchange_0x20a local4 = new CtoS.CSGeneralSoulExchange_0x20a();
            ProtoReader.NoteObject(local4, b);
            a = local4;
        }
        return a;
    }
    /// <summary>
    /// Sends times as field 1. A varint grows with its value: 5 encodes as 08 05, while 300 needs
    /// two payload bytes, 08 AC 02.
    /// </summary>
    private static void Write(CtoS.CSGeneralSoulBatch_0x20b a, ProtoBuf.ProtoWriter b)
    {
        if (object.ReferenceEquals(a.GetType(), typeof(CtoS.CSGeneralSoulBatch_0x20b)) == false)
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CtoS.CSGeneralSoulBatch_0x20b), a.GetType());
        uint num1 = a.times;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteUInt32(num1, b);
        ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// Reads times back from field 1. If the field is absent, the returned instance keeps whatever
    /// times it had, which for a new instance is its constructor default.
    /// </summary>
    private static CtoS.CSGeneralSoulBatch_0x20b Read(CtoS.CSGeneralSoulBatch_0x20b a, ProtoBuf.ProtoReader b)
    {
        int num1;
        while ((num1 = b.ReadFieldHeader()) > 0)
        {
            switch (num1)
            {
                case 1:
                    if (a == null)
                    {
                        CtoS.CSGeneralSoulBatch_0x20b local1 = new CtoS.CSGeneralSoulBatch_0x20b();
                        ProtoReader.NoteObject(local1, b);
                        a = local1;
                    }
                    a.times = b.ReadUInt32();
                    break;
                default:
                    if (a == null)
                    {
                        CtoS.CSGeneralSoulBatch_0x20b local2 = new CtoS.CSGeneralSoulBatch_0x20b();
                        ProtoReader.NoteObject(local2, b);
                        a = local2;
                    }
                    b.AppendExtensionData(a);
                    break;
            }
        }
        if (a == null)
        {
            CtoS.CSGeneralSoulBatch_0x20b local3 = new CtoS.CSGeneralSoulBatch_0x20b();
            ProtoReader.NoteObject(local3, b);
            a = local3;
        }
        return a;
    }
    /// <summary>
    /// Writes three strings at fields 1, 2 and 3, each only when non-null. A null title leaves
    /// field 2 out entirely, while an empty title is still written as 12 00, a header plus a zero
    /// length.
    /// </summary>
    private static void Write(CtoS.CSMailSendPersonal_0x208 a, ProtoBuf.ProtoWriter b)
    {
        if (object.ReferenceEquals(a.GetType(), typeof(CtoS.CSMailSendPersonal_0x208)) == false)
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CtoS.CSMailSendPersonal_0x208), a.GetType());
        string text1 = a.recvr_name;
        if (text1 != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, b);
            ProtoWriter.WriteString(text1, b);
        }
        // The single local text1 is reused for each property in turn. Each is fetched and tested
        // on its own, so one null value does not affect the others.
        text1 = a.title;
        if (text1 != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, b);
            ProtoWriter.WriteString(text1, b);
        }
        text1 = a.content;
        if (text1 != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, b);
            ProtoWriter.WriteString(text1, b);
        }
        ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// Reads up to three string fields. Each case assigns only the property whose field number
    /// matched, so a message carrying only field 3 leaves recvr_name and title as they were.
    /// </summary>
    private static CtoS.CSMailSendPersonal_0x208 Read(CtoS.CSMailSendPersonal_0x208 a, ProtoBuf.ProtoReader b)
    {
        int num1;
        while ((num1 = b.ReadFieldHeader()) > 0)
        {
            switch (num1)
            {
                case 1:
                    if (a == null)
                    {
                        CtoS.CSMailSendPersonal_0x208 local1 = new CtoS.CSMailSendPersonal_0x208();
                        ProtoReader.NoteObject(local1, b);
                        a = local1;
                    }
                    {
                        CtoS.CSMailSendPersonal_0x208 local2 = a;
                        string text1 = b.ReadString();
                        // The guard assigns only a non-null result. When merging into an existing
                        // instance, the earlier text therefore stays unless a value is read for
                        // it.
                        if (text1 != null)
                            local2.recvr_name = text1;
                        break;
                    }
                case 2:
                    if (a == null)
                    {
                        CtoS.CSMailSendPersonal_0x208 local3 = new CtoS.CSMailSendPersonal_0x208();
                        ProtoReader.NoteObject(local3, b);
                        a = local3;
                    }
                    {
                        CtoS.CSMailSendPersonal_0x208 local4 = a;
                        string text2 = b.ReadString();
                        if (text2 != null)
                            local4.title = text2;
                        break;
                    }
                case 3:
                    if (a == null)
                    {
                        CtoS.CSMailSendPersonal_0x208 local5 = new CtoS.CSMailSendPersonal_0x208();
                        ProtoReader.NoteObject(local5, b);
                        a = local5;
                    }
                    {
                        CtoS.CSMailSendPersonal_0x208 local6 = a;
                        string text3 = b.ReadString();
                        if (text3 != null)
                            local6.content = text3;
                        break;
                    }
                default:
                    if (a == null)
                    {
                        CtoS.CSMailSendPersonal_0x208 local7 = new CtoS.CSMailSendPersonal_0x208();
                        ProtoReader.NoteObject(local7, b);
                        a = local7;
                    }
                    b.AppendExtensionData(a);
                    break;
            }
        }
        if (a == null)
        {
            CtoS.CSMailSendPersonal_0x208 local8 = new CtoS.CSMailSendPersonal_0x208();
            ProtoReader.NoteObject(local8, b);
            a = local8;
        }
        return a;
    }
    /// <summary>
    /// Writes idmail as an unsigned varint at field 1 and issystem as a varint 0 or 1 at field 2,
    /// both unconditionally. idmail 12 with issystem true encodes as 08 0C 10 01.
    /// </summary>
    private static void Write(CtoS.CSMailGetAttachment_0x209 a, ProtoBuf.ProtoWriter b)
    {
        if (object.ReferenceEquals(a.GetType(), typeof(CtoS.CSMailGetAttachment_0x209)) == false)
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CtoS.CSMailGetAttachment_0x209), a.GetType());
        uint num1 = a.idmail;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteUInt32(num1, b);
        bool flag1 = a.issystem;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
        ProtoWriter.WriteBoolean(flag1, b);
        ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// Reads idmail and issystem in any order. ReadBoolean turns the varint at field 2 back into
    /// the flag, and other field numbers go to extension data.
    /// </summary>
    private static CtoS.CSMailGetAttachment_0x209 Read(CtoS.CSMailGetAttachment_0x209 a, ProtoBuf.ProtoReader b)
    {
        int num1;
        while ((num1 = b.ReadFieldHeader()) > 0)
        {
            switch (num1)
            {
                case 1:
                    if (a == null)
                    {
                        CtoS.CSMailGetAttachment_0x209 local1 = new CtoS.CSMailGetAttachment_0x209();
                        ProtoReader.NoteObject(local1, b);
                        a = local1;
                    }
                    a.idmail = b.ReadUInt32();
                    break;
                case 2:
                    if (a == null)
                    {
                        CtoS.CSMailGetAttachment_0x209 local2 = new CtoS.CSMailGetAttachment_0x209();
                        ProtoReader.NoteObject(local2, b);
                        a = local2;
                    }
                    a.issystem = b.ReadBoolean();
                    break;
                default:
                    if (a == null)
                    {
                        CtoS.CSMailGetAttachment_0x209 local3 = new CtoS.CSMailGetAttachment_0x209();
                        ProtoReader.NoteObject(local3, b);
                        a = local3;
                    }
                    b.AppendExtensionData(a);
                    break;
            }
        }
        if (a == null)
        {
            CtoS.CSMailGetAttachment_0x209 local4 = new CtoS.CSMailGetAttachment_0x209();
            ProtoReader.NoteObject(local4, b);
            a = local4;
        }
        return a;
    }
    /// <summary>
    /// Uses the same two-field layout as the attachment request. For equal values the encoded bytes
    /// are identical, so only the type chosen by the caller decides which message the bytes stand
    /// for.
    /// </summary>
    private static void Write(CtoS.CSMailMarkRead_0x210 a, ProtoBuf.ProtoWriter b)
    {
        if (object.ReferenceEquals(a.GetType(), typeof(CtoS.CSMailMarkRead_0x210)) == false)
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CtoS.CSMailMarkRead_0x210), a.GetType());
        uint num1 = a.idmail;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteUInt32(num1, b);
        bool flag1 = a.issystem;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
        ProtoWriter.WriteBoolean(flag1, b);
        ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// Mirrors the attachment reader field for field, so the same input bytes fill idmail and
    /// issystem in the same way.
    /// </summary>
    private static CtoS.CSMailMarkRead_0x210 Read(CtoS.CSMailMarkRead_0x210 a, ProtoBuf.ProtoReader b)
    {
        int num1;
        while ((num1 = b.ReadFieldHeader()) > 0)
        {
            switch (num1)
            {
                case 1:
                    if (a == null)
                    {
                        CtoS.CSMailMarkRead_0x210 local1 = new CtoS.CSMailMarkRead_0x210();
                        ProtoReader.NoteObject(local1, b);
                        a = local1;
                    }
                    a.idmail = b.ReadUInt32();
                    break;
                case 2:
                    if (a == null)
                    {
                        CtoS.CSMailMarkRead_0x210 local2 = new CtoS.CSMailMarkRead_0x210();
                        ProtoReader.NoteObject(local2, b);
                        a = local2;
                    }
                    a.issystem = b.ReadBoolean();
                    break;
                default:
                    if (a == null)
                    {
                        CtoS.CSMailMarkRead_0x210 local3 = new CtoS.CSMailMarkRead_0x210();
                        ProtoReader.NoteObject(local3, b);
                        a = local3;
                    }
                    b.AppendExtensionData(a);
                    break;
            }
        }
        if (a == null)
        {
            CtoS.CSMailMarkRead_0x210 local4 = new CtoS.CSMailMarkRead_0x210();
            ProtoReader.NoteObject(local4, b);
            a = local4;
        }
        return a;
    }
    /// <summary>
    /// The same idmail/issystem layout again, with both fields always written. A message for mail 1
    /// that is not a system mail encodes as 08 01 10 00.
    /// </summary>
    private static void Write(CtoS.CSMailMarkDel_0x211 a, ProtoBuf.ProtoWriter b)
    {
        if (object.ReferenceEquals(a.GetType(), typeof(CtoS.CSMailMarkDel_0x211)) == false)
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CtoS.CSMailMarkDel_0x211), a.GetType());
        uint num1 = a.idmail;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteUInt32(num1, b);
        bool flag1 = a.issystem;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
        ProtoWriter.WriteBoolean(flag1, b);
        ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// Reads fields 1 and 2 into idmail and issystem. A payload lacking field 2 leaves issystem at
    /// its existing value rather than forcing false.
    /// </summary>
    private static CtoS.CSMailMarkDel_0x211 Read(CtoS.CSMailMarkDel_0x211 a, ProtoBuf.ProtoReader b)
    {
        int num1;
        while ((num1 = b.ReadFieldHeader()) > 0)
        {
            switch (num1)
            {
                case 1:
                    if (a == null)
                    {
                        CtoS.CSMailMarkDel_0x211 local1 = new CtoS.CSMailMarkDel_0x211();
                        ProtoReader.NoteObject(local1, b);
                        a = local1;
                    }
                    a.idmail = b.ReadUInt32();
                    break;
                case 2:
                    if (a == null)
                    {
                        CtoS.CSMailMarkDel_0x211 local2 = new CtoS.CSMailMarkDel_0x211();
                        ProtoReader.NoteObject(local2, b);
                        a = local2;
                    }
                    a.issystem = b.ReadBoolean();
                    break;
                default:
                    if (a == null)
                    {
                        CtoS.CSMailMarkDel_0x211 local3 = new CtoS.CSMailMarkDel_0x211();
                        ProtoReader.NoteObject(local3, b);
                        a = local3;
                    }
                    b.AppendExtensionData(a);
                    break;
            }
        }
        if (a == null)
        {
            CtoS.CSMailMarkDel_0x211 local4 = new CtoS.CSMailMarkDel_0x211();
            ProtoReader.NoteObject(local4, b);
            a = local4;
        }
        return a;
    }
    /// <summary>
    /// Writes last_timestamp as an unsigned varint at field 1 even when it is 0, so the receiver
    /// always sees the field present.
    /// </summary>
    private static void Write(CtoS.CSMailCheck_0x212 a, ProtoBuf.ProtoWriter b)
    {
        if (object.ReferenceEquals(a.GetType(), typeof(CtoS.CSMailCheck_0x212)) == false)
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CtoS.CSMailCheck_0x212), a.GetType());
        uint num1 = a.last_timestamp;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteUInt32(num1, b);
        ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// Fills last_timestamp from field 1. Because the value is a uint, a stored value above
    /// int.MaxValue still round-trips through the varint without changing sign.
    /// </summary>
    private static CtoS.CSMailCheck_0x212 Read(CtoS.CSMailCheck_0x212 a, ProtoBuf.ProtoReader b)
    {
        int num1;
        while ((num1 = b.ReadFieldHeader()) > 0)
        {
            switch (num1)
            {
                case 1:
                    if (a == null)
                    {
                        CtoS.CSMailCheck_0x212 local1 = new CtoS.CSMailCheck_0x212();
                        ProtoReader.NoteObject(local1, b);
                        a = local1;
                    }
                    a.last_timestamp = b.ReadUInt32();
                    break;
                default:
                    if (a == null)
                    {
                        CtoS.CSMailCheck_0x212 local2 = new CtoS.CSMailCheck_0x212();
                        ProtoReader.NoteObject(local2, b);
                        a = local2;
                    }
                    b.AppendExtensionData(a);
                    break;
            }
        }
        if (a == null)
        {
            CtoS.CSMailCheck_0x212 local3 = new CtoS.CSMailCheck_0x212();
            ProtoReader.NoteObject(local3, b);
            a = local3;
        }
        return a;
    }
    /// <summary>
    /// Like the harvest request, this type has no known fields and emits only its retained
    /// extension data.
    /// </summary>
    private static void Write(CtoS.CSMailDelAll_0x213 a, ProtoBuf.ProtoWriter b)
    {
        if (object.ReferenceEquals(a.GetType(), typeof(CtoS.CSMailDelAll_0x213)) == false)
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CtoS.CSMailDelAll_0x213), a.GetType());
        ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// Any field present is kept as extension data, and an empty payload still yields a registered
    /// instance through the fallback after the loop.
    /// </summary>
    private static CtoS.CSMailDelAll_0x213 Read(CtoS.CSMailDelAll_0x213 a, ProtoBuf.ProtoReader b)
    {
        int num1;
        while ((num1 = b.ReadFieldHeader()) > 0)
        {
            if (a == null)
            {
                CtoS.CSMailDelAll_0x213 local1 = new CtoS.CSMailDelAll_0x213();
                ProtoReader.NoteObject(local1, b);
                a = local1;
            }
            b.AppendExtensionData(a);
        }
        if (a == null)
        {
            CtoS.CSMailDelAll_0x213 local2 = new CtoS.CSMailDelAll_0x213();
            ProtoReader.NoteObject(local2, b);
            a = local2;
        }
        return a;
    }
    /// <summary>
    /// Another field-less message, so the only possible output is extension data captured on an
    /// earlier read.
    /// </summary>
    private static void Write(CtoS.CSMailGetAllAtt_0x214 a, ProtoBuf.ProtoWriter b)
    {
        if (object.ReferenceEquals(a.GetType(), typeof(CtoS.CSMailGetAllAtt_0x214)) == false)
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CtoS.CSMailGetAllAtt_0x214), a.GetType());
        ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// Same field-less reading loop: nothing is interpreted, and every field number is preserved
    /// for a later write.
    /// </summary>
    private static CtoS.CSMailGetAllAtt_0x214 Read(CtoS.CSMailGetAllAtt_0x214 a, ProtoBuf.ProtoReader b)
    {
        int num1;
        while ((num1 = b.ReadFieldHeader()) > 0)
        {
            if (a == null)
            {
                CtoS.CSMailGetAllAtt_0x214 local1 = new CtoS.CSMailGetAllAtt_0x214();
                ProtoReader.NoteObject(local1, b);
                a = local1;
            }
            b.AppendExtensionData(a);
        }
        if (a == null)
        {
            CtoS.CSMailGetAllAtt_0x214 local2 = new CtoS.CSMailGetAllAtt_0x214();
            ProtoReader.NoteObject(local2, b);
            a = local2;
        }
        return a;
    }
    /// <summary>
    /// Writes channel unconditionally at field 1 and content at field 2 when non-null. Receiver, at
    /// field 3, is written only when it is neither null nor empty. Channel 2, content "hi" and an
    /// empty receiver give 08 02 12 02 68 69, with no field 3.
    /// </summary>
    private static void Write(CtoS.CSChatMessage_0x220 a, ProtoBuf.ProtoWriter b)
    {
        if (object.ReferenceEquals(a.GetType(), typeof(CtoS.CSChatMessage_0x220)) == false)
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CtoS.CSChatMessage_0x220), a.GetType());
        uint num1 = a.channel;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteUInt32(num1, b);
        string text1 = a.content;
        if (text1 != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, b);
            ProtoWriter.WriteString(text1, b);
        }
        text1 = a.receiver;
        // The extra empty-string test makes "" and null encode identically for receiver. By
        // contrast, an empty content is still written as 12 00.
        if ((text1 != null) && text1 != "")
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, b);
            ProtoWriter.WriteString(text1, b);
        }
        ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// Reads channel, content and receiver by field number. A receiver omitted on the wire never
    /// reaches case 3, so the property keeps whatever the instance already held.
    /// </summary>
    private static CtoS.CSChatMessage_0x220 Read(CtoS.CSChatMessage_0x220 a, ProtoBuf.ProtoReader b)
    {
        int num1;
        while ((num1 = b.ReadFieldHeader()) > 0)
        {
            switch (num1)
            {
                case 1:
                    if (a == null)
                    {
                        CtoS.CSChatMessage_0x220 local1 = new CtoS.CSChatMessage_0x220();
                        ProtoReader.NoteObject(local1, b);
                        a = local1;
                    }
                    a.channel = b.ReadUInt32();
                    break;
                case 2:
                    if (a == null)
                    {
                        CtoS.CSChatMessage_0x220 local2 = new CtoS.CSChatMessage_0x220();
                        ProtoReader.NoteObject(local2, b);
                        a = local2;
                    }
                    {
                        CtoS.CSChatMessage_0x220 local3 = a;
                        string text1 = b.ReadString();
                        if (text1 != null)
                            local3.content = text1;
                        break;
                    }
                case 3:
                    if (a == null)
                    {
                        CtoS.CSChatMessage_0x220 local4 = new CtoS.CSChatMessage_0x220();
                        ProtoReader.NoteObject(local4, b);
                        a = local4;
                    }
                    {
                        CtoS.CSChatMessage_0x220 local5 = a;
                        string text2 = b.ReadString();
                        // Because empty receivers are never written, reading this message back
                        // cannot distinguish an empty receiver from one that was never set.
                        if (text2 != null)
                            local5.receiver = text2;
                        break;
                    }
                default:
                    if (a == null)
                    {
                        CtoS.CSChatMessage_0x220 local6 = new CtoS.CSChatMessage_0x220();
                        ProtoReader.NoteObject(local6, b);
                        a = local6;
                    }
                    b.AppendExtensionData(a);
                    break;
            }
        }
        if (a == null)
        {
            CtoS.CSChatMessage_0x220 local7 = new CtoS.CSChatMessage_0x220();
            ProtoReader.NoteObject(local7, b);
            a = local7;
        }
        return a;
    }
    /// <summary>
    /// Writes code at field 1 whenever it is non-null, even when empty. friend_name goes at field 2
    /// only when it is non-null and non-empty. Code "A1" with no friend name encodes as 0A 02 41
    /// 31.
    /// </summary>
    private static void Write(CtoS.CSCashGift_0x230 a, ProtoBuf.ProtoWriter b)
    {
        if (object.ReferenceEquals(a.GetType(), typeof(CtoS.CSCashGift_0x230)) == false)
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CtoS.CSCashGift_0x230), a.GetType());
        string text1 = a.code;
        if (text1 != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, b);
            ProtoWriter.WriteString(text1, b);
        }
        text1 = a.friend_name;
        // The same null-or-empty rule as the chat receiver applies here, so an empty friend_name
        // adds no bytes, whereas an empty code is sent as 0A 00.
        if ((text1 != null) && text1 != "")
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, b);
            ProtoWriter.WriteString(text1, b);
        }
        // Retained extension fields are appended last, after field 2, so the known fields keep
        // their ascending order at the front of the message.
        ProtoWriter.AppendExtensionData(a, b);
    }
}
