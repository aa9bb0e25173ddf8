/*
 * Hand-written protobuf-net serializers for several server-to-client message types, as static Read
 * and Write overloads on the TypeModel subclass PBSerializer3. Each Write shown first rejects any
 * runtime subtype, then emits fields in ascending field-number order and finally re-emits stored
 * extension data. Each Read loops over field headers until the reader reports the end of the
 * message or sub-item. It creates the target object lazily and registers it with NoteObject, maps
 * wire integers back to Operate enum members, and keeps unrecognised fields as extension data so a
 * Read followed by a Write can round-trip them. SCArtifactBuy_0x319 nests an ExchangeParam, which
 * it delegates to that type's own Read and Write overloads inside a length-delimited sub-item.
 */
using System;
using System.Collections.Generic;

using ProtoBuf;
using ProtoBuf.Meta;

using game.net.data.StoC;

public sealed partial class PBSerializer3 : TypeModel
{
    /// <summary>
    /// Decodes field 1 (operate), field 2 (type_id, repeated int) and field 3 (amount, repeated
    /// uint) into obj. obj may be null or an existing instance; with an existing instance, fields
    /// present in the stream overwrite or append to what it already holds.
    /// </summary>
    private static game.net.data.StoC.SCOnlineGet_0x317 Read(game.net.data.StoC.SCOnlineGet_0x317 obj, ProtoReader reader)
    {
        // op1 keeps the decoded status until it is copied into obj.operate. operate is written
        // only when field 1 actually arrives, so a message without field 1 leaves the object's
        // current operate value untouched.
        game.net.data.StoC.SCOnlineGet_0x317.Operate op1 = default(game.net.data.StoC.SCOnlineGet_0x317.Operate);
        int num;
        // ReadFieldHeader returns the next field number, or 0 at the end of the message or of the
        // enclosing sub-item, which ends the loop.
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        // The object is created only once a field is seen, so a caller-supplied
                        // instance is merged into rather than replaced. NoteObject registers a new
                        // instance with the reader before any data is read into it.
                        if (obj == null)
                        {
                            obj = new game.net.data.StoC.SCOnlineGet_0x317();
                            ProtoReader.NoteObject(obj, reader);
                        }
                        int val = reader.ReadInt32();
                        // Wire value 0 maps to OK and 1 to Error. Any other value, for example 5,
                        // goes to ThrowEnumException, which throws, so obj.operate is never
                        // assigned a value outside these two.
                        switch (val)
                        {
                            case 0:
                                op1 = game.net.data.StoC.SCOnlineGet_0x317.Operate.OK;
                                break;
                            case 1:
                                op1 = game.net.data.StoC.SCOnlineGet_0x317.Operate.Error;
                                break;
                            default:
                                reader.ThrowEnumException(typeof(game.net.data.StoC.SCOnlineGet_0x317.Operate), val);
                                break;
                        }
                        obj.operate = op1;
                        break;
                    }
                case 2:
                    {
                        if (obj == null)
                        {
                            obj = new game.net.data.StoC.SCOnlineGet_0x317();
                            ProtoReader.NoteObject(obj, reader);
                        }
                        // If obj.type_id already holds a list, new values are appended to it, so
                        // several occurrences of field 2 accumulate instead of replacing one
                        // another.
                        var list = obj.type_id ?? new List<int>();
                        // A repeated field arrives either unpacked, with one header and value per
                        // element, or packed, as a single length-delimited block. The packed form
                        // is detected by WireType.String. In the unpacked branch,
                        // TryReadFieldHeader consumes the next header only when it carries the
                        // same field number, so a run of consecutive field-2 entries is read here
                        // and any other header is left for the outer loop.
                        if (reader.WireType != WireType.String)
                        {
                            int field = reader.FieldNumber;
                            do
                            {
                                // Hint(SignedVariant) makes ReadInt32 decode the varint with
                                // zigzag, so type_id is a signed zigzag field. For example, raw
                                // varint 3 becomes -2 and raw 4 becomes 2.
                                reader.Hint(WireType.SignedVariant);
                                list.Add(reader.ReadInt32());
                            } while (reader.TryReadFieldHeader(field));
                        }
                        else
                        {
                            // For the packed form, StartSubItem reads the block length.
                            // HasSubValue stays true while bytes remain in the block, and
                            // EndSubItem checks the block was consumed and restores the outer
                            // reader position. Each element still needs the zigzag hint.
                            SubItemToken item = ProtoReader.StartSubItem(reader);
                            while (ProtoReader.HasSubValue(WireType.SignedVariant, reader))
                            {
                                reader.Hint(WireType.SignedVariant);
                                list.Add(reader.ReadInt32());
                            }
                            ProtoReader.EndSubItem(item, reader);
                        }
                        break;
                    }
                case 3:
                    {
                        if (obj == null)
                        {
                            obj = new game.net.data.StoC.SCOnlineGet_0x317();
                            ProtoReader.NoteObject(obj, reader);
                        }
                        // amount follows the same append-and-two-encodings pattern as type_id, but
                        // its elements are plain unsigned varints.
                        var list2 = obj.amount ?? new List<uint>();
                        if (reader.WireType != WireType.String)
                        {
                            int field2 = reader.FieldNumber;
                            do
                            {
                                // No Hint is applied here, so values are read as ordinary varints.
                                // For example, raw varint 3 yields 3u.
                                list2.Add(reader.ReadUInt32());
                            } while (reader.TryReadFieldHeader(field2));
                        }
                        else
                        {
                            SubItemToken item2 = ProtoReader.StartSubItem(reader);
                            // HasSubValue is given WireType.Variant, not SignedVariant, matching
                            // the unsigned non-zigzag encoding of amount.
                            while (ProtoReader.HasSubValue(WireType.Variant, reader))
                            {
                                list2.Add(reader.ReadUInt32());
                            }
                            ProtoReader.EndSubItem(item2, reader);
                        }
                        break;
                    }
                // Any field number other than 1 to 3 is copied into obj's extension data instead
                // of being dropped or causing an error. A matching Write that calls
                // AppendExtensionData can emit it again.
                default:
                    if (obj == null)
                    {
                        obj = new game.net.data.StoC.SCOnlineGet_0x317();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }
            continue;
        }
        // An empty message, or one that is empty inside a sub-item, still yields a fresh
        // registered instance with default field values instead of null.
        if (obj == null)
        {
            obj = new game.net.data.StoC.SCOnlineGet_0x317();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Encodes SCExchangeAuto_0x318, whose only known field is operate. This serializer writes just
    /// the fields of this exact type, so a derived runtime type is refused through
    /// ThrowUnexpectedSubtype rather than being written with part of its data missing.
    /// </summary>
    private static void Write(game.net.data.StoC.SCExchangeAuto_0x318 obj, ProtoWriter writer)
    {
        Type type = obj.GetType();
        if (type != typeof(game.net.data.StoC.SCExchangeAuto_0x318))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCExchangeAuto_0x318), type);
        }
        game.net.data.StoC.SCExchangeAuto_0x318.Operate op = obj.operate;
        // Field 1 is written unconditionally, even for the first enum member, so the receiver
        // always sees an explicit status.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        // The status maps OK to 0, Error to 1 and NoVip to 2 on the wire. An undefined enum value
        // throws through ThrowEnumException after the header has already been written.
        switch (op)
        {
            case game.net.data.StoC.SCExchangeAuto_0x318.Operate.OK:
                ProtoWriter.WriteInt32(0, writer);
                break;
            case game.net.data.StoC.SCExchangeAuto_0x318.Operate.Error:
                ProtoWriter.WriteInt32(1, writer);
                break;
            case game.net.data.StoC.SCExchangeAuto_0x318.Operate.NoVip:
                ProtoWriter.WriteInt32(2, writer);
                break;
            default:
                ProtoWriter.ThrowEnumException(writer, op);
                break;
        }
        // Re-emits unknown fields that a Read stored in obj, so data this code does not model
        // survives a read and write cycle.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Mirror of the Write above. Wire values 0, 1 and 2 become OK, Error and NoVip, and anything
    /// else throws. Other field numbers go to extension data.
    /// </summary>
    private static game.net.data.StoC.SCExchangeAuto_0x318 Read(game.net.data.StoC.SCExchangeAuto_0x318 obj, ProtoReader reader)
    {
        game.net.data.StoC.SCExchangeAuto_0x318.Operate op1 = default(game.net.data.StoC.SCExchangeAuto_0x318.Operate);
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (obj == null)
                        {
                            obj = new game.net.data.StoC.SCExchangeAuto_0x318();
                            ProtoReader.NoteObject(obj, reader);
                        }
                        // Read as a plain Int32 varint, matching the WriteInt32 used by Write for
                        // this field.
                        int val = reader.ReadInt32();
                        switch (val)
                        {
                            case 0:
                                op1 = game.net.data.StoC.SCExchangeAuto_0x318.Operate.OK;
                                break;
                            case 1:
                                op1 = game.net.data.StoC.SCExchangeAuto_0x318.Operate.Error;
                                break;
                            case 2:
                                op1 = game.net.data.StoC.SCExchangeAuto_0x318.Operate.NoVip;
                                break;
                            default:
                                reader.ThrowEnumException(typeof(game.net.data.StoC.SCExchangeAuto_0x318.Operate), val);
                                break;
                        }
                        obj.operate = op1;
                        break;
                    }
                // Same fallback as elsewhere: unknown fields are kept on the object, which is
                // created first if it does not exist yet.
                default:
                    if (obj == null)
                    {
                        obj = new game.net.data.StoC.SCExchangeAuto_0x318();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }
            continue;
        }
        // Guarantees a non-null result for empty input.
        if (obj == null)
        {
            obj = new game.net.data.StoC.SCExchangeAuto_0x318();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Encodes SCArtifactBuy_0x319: a four-value status in field 1 and an optional nested
    /// ExchangeParam in field 2.
    /// </summary>
    private static void Write(game.net.data.StoC.SCArtifactBuy_0x319 obj, ProtoWriter writer)
    {
        Type type = obj.GetType();
        if (type != typeof(game.net.data.StoC.SCArtifactBuy_0x319))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCArtifactBuy_0x319), type);
        }
        game.net.data.StoC.SCArtifactBuy_0x319.Operate op = obj.operate;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        // OK, Nomoney, Noreputation and Bought are written as 0 to 3. Any other enum value throws.
        switch (op)
        {
            case game.net.data.StoC.SCArtifactBuy_0x319.Operate.OK:
                ProtoWriter.WriteInt32(0, writer);
                break;
            case game.net.data.StoC.SCArtifactBuy_0x319.Operate.Nomoney:
                ProtoWriter.WriteInt32(1, writer);
                break;
            case game.net.data.StoC.SCArtifactBuy_0x319.Operate.Noreputation:
                ProtoWriter.WriteInt32(2, writer);
                break;
            case game.net.data.StoC.SCArtifactBuy_0x319.Operate.Bought:
                // Bought is 3 on the wire. The Read switch below must accept the same number.
                ProtoWriter.WriteInt32(3, writer);
                break;
            default:
                ProtoWriter.ThrowEnumException(writer, op);
                break;
        }
        // When exchange is null, field 2 is omitted entirely. Otherwise it is written as a
        // length-delimited sub-message: StartSubItem and EndSubItem bracket the nested Write so
        // the writer can fill in the length prefix.
        game.net.data.StoC.ExchangeParam exchange = obj.exchange;
        if (exchange != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(exchange, writer);
            PBSerializer3.Write(exchange, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        // Extension data comes after the known fields, in line with the other Write methods.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Decodes the status and the nested exchange. Unknown fields are kept as extension data.
    /// </summary>
    private static game.net.data.StoC.SCArtifactBuy_0x319 Read(game.net.data.StoC.SCArtifactBuy_0x319 obj, ProtoReader reader)
    {
        game.net.data.StoC.SCArtifactBuy_0x319.Operate op1 = default(game.net.data.StoC.SCArtifactBuy_0x319.Operate);
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (obj == null)
                        {
                            obj = new game.net.data.StoC.SCArtifactBuy_0x319();
                            ProtoReader.NoteObject(obj, reader);
                        }
                        int val = reader.ReadInt32();
                        // Accepts 0 to 3, the same range Write produces. Any other value throws.
                        switch (val)
                        {
                            case 0:
                                op1 = game.net.data.StoC.SCArtifactBuy_0x319.Operate.OK;
                                break;
                            case 1:
                                op1 = game.net.data.StoC.SCArtifactBuy_0x319.Operate.Nomoney;
                                break;
                            case 2:
                                op1 = game.net.data.StoC.SCArtifactBuy_0x319.Operate.Noreputation;
                                break;
                            case 3:
                                op1 = game.net.data.StoC.SCArtifactBuy_0x319.Operate.Bought;
                                break;
                            default:
                                reader.ThrowEnumException(typeof(game.net.data.StoC.SCArtifactBuy_0x319.Operate), val);
                                break;
                        }
                        obj.operate = op1;
                        break;
                    }
                // Nested exchange message.
                case 2:
                    {
                        if (obj == null)
                        {
                            obj = new game.net.data.StoC.SCArtifactBuy_0x319();
                            ProtoReader.NoteObject(obj, reader);
                        }
                        // The current obj.exchange is passed to the ExchangeParam Read so that a
                        // repeated field 2 merges into the same nested instance. StartSubItem
                        // limits reading to the nested block's length, so the nested loop stops at
                        // the block end.
                        game.net.data.StoC.SCArtifactBuy_0x319 obj2 = obj;
                        game.net.data.StoC.ExchangeParam exchange = obj.exchange;
                        SubItemToken item = ProtoReader.StartSubItem(reader);
                        game.net.data.StoC.ExchangeParam exchangeParam = PBSerializer3.Read(exchange, reader);
                        ProtoReader.EndSubItem(item, reader);
                        // The result replaces obj.exchange only when non-null, so an existing
                        // value is never cleared here.
                        if (exchangeParam != null)
                        {
                            obj2.exchange = exchangeParam;
                        }
                        break;
                    }
                default:
                    if (obj == null)
                    {
                        obj = new game.net.data.StoC.SCArtifactBuy_0x319();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }
            continue;
        }
        // Empty input still returns a new registered instance.
        if (obj == null)
        {
            obj = new game.net.data.StoC.SCArtifactBuy_0x319();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Encodes SCArtifactEquip_0x31A: a single status field with OK as 0 and Error as 1. Other enum
    /// values throw.
    /// </summary>
    private static void Write(game.net.data.StoC.SCArtifactEquip_0x31A obj, ProtoWriter writer)
    {
        Type type = obj.GetType();
        if (type != typeof(game.net.data.StoC.SCArtifactEquip_0x31A))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCArtifactEquip_0x31A), type);
        }
        game.net.data.StoC.SCArtifactEquip_0x31A.Operate op = obj.operate;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (op)
        {
            case game.net.data.StoC.SCArtifactEquip_0x31A.Operate.OK:
                ProtoWriter.WriteInt32(0, writer);
                break;
            case game.net.data.StoC.SCArtifactEquip_0x31A.Operate.Error:
                ProtoWriter.WriteInt32(1, writer);
                break;
            default:
                ProtoWriter.ThrowEnumException(writer, op);
                break;
        }
        // Unknown fields gathered by the matching Read are written back here.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Decodes the two-value status of SCArtifactEquip_0x31A. A wire value outside 0 and 1, for
    /// example 2, throws rather than being stored. Other field numbers become extension data.
    /// </summary>
    private static game.net.data.StoC.SCArtifactEquip_0x31A Read(game.net.data.StoC.SCArtifactEquip_0x31A obj, ProtoReader reader)
    {
        game.net.data.StoC.SCArtifactEquip_0x31A.Operate op1 = default(game.net.data.StoC.SCArtifactEquip_0x31A.Operate);
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (obj == null)
                        {
                            obj = new game.net.data.StoC.SCArtifactEquip_0x31A();
                            ProtoReader.NoteObject(obj, reader);
                        }
                        int val = reader.ReadInt32();
                        switch (val)
                        {
                            case 0:
                                op1 = game.net.data.StoC.SCArtifactEquip_0x31A.Operate.OK;
                                break;
                            case 1:
                                op1 = game.net.data.StoC.SCArtifactEquip_0x31A.Operate.Error;
                                break;
                            default:
                                reader.ThrowEnumException(typeof(game.net.data.StoC.SCArtifactEquip_0x31A.Operate), val);
                                break;
                        }
                        obj.operate = op1;
                        break;
                    }
                default:
                    if (obj == null)
                    {
                        obj = new game.net.data.StoC.SCArtifactEquip_0x31A();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }
            continue;
        }
        // A message with no fields yields a default instance.
        if (obj == null)
        {
            obj = new game.net.data.StoC.SCArtifactEquip_0x31A();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Encodes SCArtifactUpgrade_0x31B with the same two-value status layout as the equip reply: OK
    /// is 0 and Error is 1 in field 1.
    /// </summary>
    private static void Write(game.net.data.StoC.SCArtifactUpgrade_0x31B obj, ProtoWriter writer)
    {
        Type type = obj.GetType();
        if (type != typeof(game.net.data.StoC.SCArtifactUpgrade_0x31B))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCArtifactUpgrade_0x31B), type);
        }
        game.net.data.StoC.SCArtifactUpgrade_0x31B.Operate op = obj.operate;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (op)
        {
            case game.net.data.StoC.SCArtifactUpgrade_0x31B.Operate.OK:
                ProtoWriter.WriteInt32(0, writer);
                break;
            case game.net.data.StoC.SCArtifactUpgrade_0x31B.Operate.Error:
                ProtoWriter.WriteInt32(1, writer);
                break;
            default:
                ProtoWriter.ThrowEnumException(writer, op);
                break;
        }
        // Keeps round-tripped unknown fields.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads the status of SCArtifactUpgrade_0x31B. Only 0 and 1 are accepted. Other fields are
    /// preserved as extension data.
    /// </summary>
    private static game.net.data.StoC.SCArtifactUpgrade_0x31B Read(game.net.data.StoC.SCArtifactUpgrade_0x31B obj, ProtoReader reader)
    {
        game.net.data.StoC.SCArtifactUpgrade_0x31B.Operate op1 = default(game.net.data.StoC.SCArtifactUpgrade_0x31B.Operate);
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (obj == null)
                        {
                            obj = new game.net.data.StoC.SCArtifactUpgrade_0x31B();
                            ProtoReader.NoteObject(obj, reader);
                        }
                        int val = reader.ReadInt32();
                        switch (val)
                        {
                            case 0:
                                op1 = game.net.data.StoC.SCArtifactUpgrade_0x31B.Operate.OK;
                                break;
                            case 1:
                                op1 = game.net.data.StoC.SCArtifactUpgrade_0x31B.Operate.Error;
                                break;
                            default:
                                reader.ThrowEnumException(typeof(game.net.data.StoC.SCArtifactUpgrade_0x31B.Operate), val);
                                break;
                        }
                        obj.operate = op1;
                        break;
                    }
                default:
                    if (obj == null)
                    {
                        obj = new game.net.data.StoC.SCArtifactUpgrade_0x31B();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }
            continue;
        }
        // Empty input gives a fresh object, not null.
        if (obj == null)
        {
            obj = new game.net.data.StoC.SCArtifactUpgrade_0x31B();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Encodes SCArtifactInherit_0x31C. Field 1 is always written, OK as 0 and Error as 1, and
    /// undefined enum values throw.
    /// </summary>
    private static void Write(game.net.data.StoC.SCArtifactInherit_0x31C obj, ProtoWriter writer)
    {
        Type type = obj.GetType();
        if (type != typeof(game.net.data.StoC.SCArtifactInherit_0x31C))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCArtifactInherit_0x31C), type);
        }
        game.net.data.StoC.SCArtifactInherit_0x31C.Operate op = obj.operate;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (op)
        {
            case game.net.data.StoC.SCArtifactInherit_0x31C.Operate.OK:
                ProtoWriter.WriteInt32(0, writer);
                break;
            case game.net.data.StoC.SCArtifactInherit_0x31C.Operate.Error:
                ProtoWriter.WriteInt32(1, writer);
                break;
            default:
                ProtoWriter.ThrowEnumException(writer, op);
                break;
        }
        // Appends stored unknown fields after the status.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Decodes SCArtifactInherit_0x31C with the same 0 and 1 status mapping. The object is created
    /// on the first field of any kind.
    /// </summary>
    private static game.net.data.StoC.SCArtifactInherit_0x31C Read(game.net.data.StoC.SCArtifactInherit_0x31C obj, ProtoReader reader)
    {
        game.net.data.StoC.SCArtifactInherit_0x31C.Operate op1 = default(game.net.data.StoC.SCArtifactInherit_0x31C.Operate);
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (obj == null)
                        {
                            obj = new game.net.data.StoC.SCArtifactInherit_0x31C();
                            ProtoReader.NoteObject(obj, reader);
                        }
                        int val = reader.ReadInt32();
                        switch (val)
                        {
                            case 0:
                                op1 = game.net.data.StoC.SCArtifactInherit_0x31C.Operate.OK;
                                break;
                            case 1:
                                op1 = game.net.data.StoC.SCArtifactInherit_0x31C.Operate.Error;
                                break;
                            default:
                                reader.ThrowEnumException(typeof(game.net.data.StoC.SCArtifactInherit_0x31C.Operate), val);
                                break;
                        }
                        obj.operate = op1;
                        break;
                    }
                default:
                    if (obj == null)
                    {
                        obj = new game.net.data.StoC.SCArtifactInherit_0x31C();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }
            continue;
        }
        // Default instance for an empty message.
        if (obj == null)
        {
            obj = new game.net.data.StoC.SCArtifactInherit_0x31C();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Encodes SCArtifactUnequip_0x31D: status only, with OK as 0 and Error as 1 in field 1.
    /// </summary>
    private static void Write(game.net.data.StoC.SCArtifactUnequip_0x31D obj, ProtoWriter writer)
    {
        Type type = obj.GetType();
        if (type != typeof(game.net.data.StoC.SCArtifactUnequip_0x31D))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCArtifactUnequip_0x31D), type);
        }
        game.net.data.StoC.SCArtifactUnequip_0x31D.Operate op = obj.operate;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (op)
        {
            case game.net.data.StoC.SCArtifactUnequip_0x31D.Operate.OK:
                ProtoWriter.WriteInt32(0, writer);
                break;
            case game.net.data.StoC.SCArtifactUnequip_0x31D.Operate.Error:
                ProtoWriter.WriteInt32(1, writer);
                break;
            default:
                ProtoWriter.ThrowEnumException(writer, op);
                break;
        }
        // Round-trips extension data captured during Read.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Decodes SCArtifactUnequip_0x31D. Any status value other than 0 or 1 throws, and other field
    /// numbers become extension data.
    /// </summary>
    private static game.net.data.StoC.SCArtifactUnequip_0x31D Read(game.net.data.StoC.SCArtifactUnequip_0x31D obj, ProtoReader reader)
    {
        game.net.data.StoC.SCArtifactUnequip_0x31D.Operate op1 = default(game.net.data.StoC.SCArtifactUnequip_0x31D.Operate);
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (obj == null)
                        {
                            obj = new game.net.data.StoC.SCArtifactUnequip_0x31D();
                            ProtoReader.NoteObject(obj, reader);
                        }
                        int val = reader.ReadInt32();
                        switch (val)
                        {
                            case 0:
                                op1 = game.net.data.StoC.SCArtifactUnequip_0x31D.Operate.OK;
                                break;
                            case 1:
                                op1 = game.net.data.StoC.SCArtifactUnequip_0x31D.Operate.Error;
                                break;
                            default:
                                reader.ThrowEnumException(typeof(game.net.data.StoC.SCArtifactUnequip_0x31D.Operate), val);
                                break;
                        }
                        obj.operate = op1;
                        break;
                    }
                default:
                    if (obj == null)
                    {
                        obj = new game.net.data.StoC.SCArtifactUnequip_0x31D();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }
            continue;
        }
        // Returns a new instance when the stream held no fields.
        if (obj == null)
        {
            obj = new game.net.data.StoC.SCArtifactUnequip_0x31D();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Encodes BuddyParam fields 1 to 10 in order. Every scalar field is written even when it is
    /// zero, while name is skipped when null. The layout must match the field numbers used by the
    /// Read below.
    /// </summary>
    private static void Write(game.net.data.StoC.BuddyParam obj, ProtoWriter writer)
    {
        Type type = obj.GetType();
        if (type != typeof(game.net.data.StoC.BuddyParam))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.BuddyParam), type);
        }
        // id is written as an unsigned 64-bit varint.
        ulong num = obj.id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteUInt64(num, writer);
        string text = obj.name;
        if (text != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(text, writer);
        }
        uint num2 = obj.level;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(num2, writer);
        // isonline, isfan and ismonster are sent as uint varints rather than booleans, so the
        // receiver gets whatever number is stored, not just 0 or 1.
        uint num3 = obj.isonline;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(num3, writer);
        uint num4 = obj.isfan;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(num4, writer);
        uint num5 = obj.icon;
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(num5, writer);
        uint num6 = obj.fans;
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(num6, writer);
        uint num7 = obj.flowers;
        ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(num7, writer);
        uint num8 = obj.ismonster;
        ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(num8, writer);
        // isspecial is the only bool field. WriteBoolean encodes it as a varint 0 or 1.
        bool flag = obj.isspecial;
        ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(flag, writer);
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Decodes BuddyParam. Unlike the other Read methods, the object is created once, right after
    /// the first header of any field number, before the switch runs.
    /// </summary>
    private static game.net.data.StoC.BuddyParam Read(game.net.data.StoC.BuddyParam obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null)
            {
                obj = new game.net.data.StoC.BuddyParam();
                ProtoReader.NoteObject(obj, reader);
            }
            switch (num)
            {
                case 1:
                    obj.id = reader.ReadUInt64();
                    break;
                // The non-null check means a name already on a caller-supplied instance is
                // overwritten only when a string is actually read.
                case 2:
                    {
                        game.net.data.StoC.BuddyParam obj2 = obj;
                        string text = reader.ReadString();
                        if (text != null)
                        {
                            obj2.name = text;
                        }
                        break;
                    }
                case 3:
                    obj.level = reader.ReadUInt32();
                    break;
                case 4:
                    obj.isonline = reader.ReadUInt32();
                    break;
                case 5:
                    obj.isfan = reader.ReadUInt32();
                    break;
                case 6:
                    obj.icon = reader.ReadUInt32();
                    break;
                case 7:
                    obj.fans = reader.ReadUInt32();
                    break;
                case 8:
                    obj.flowers = reader.ReadUInt32();
                    break;
                case 9:
                    obj.ismonster = reader.ReadUInt32();
                    break;
                case 10:
                    // Reads field 10 as a varint boolean, matching WriteBoolean in Write.
                    obj.isspecial = reader.ReadBoolean();
                    break;
                // Any field number outside 1 to 10, for example 11, is kept in the object's
                // extension data and written back by Write.
                default:
                    reader.AppendExtensionData(obj);
                    break;
            }
            continue;
        }
        // Reached with obj still null only when there were no fields at all, so an empty
        // BuddyParam message decodes to a default instance.
        if (obj == null)
        {
            obj = new game.net.data.StoC.BuddyParam();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }
}
