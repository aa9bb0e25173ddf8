/*
 * Serializes and deserializes several server-to-client message types with protobuf-net's low-level
 * ProtoWriter and ProtoReader. Each type has one static Write and one Read overload, and
 * GetKeyImpl maps a runtime type to its key in the model. Enum pairs carry the value as a plain
 * integer. Message readers loop over field headers until the reader reports the end, create the
 * object on first need, and keep unknown fields as extension data so a later Write can emit them
 * again. Repeated fields are written with one header per item, but are read in either that form or
 * the packed, length-delimited form.
 */
using System;

public sealed partial class PBSerializer3 : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Writes the enum as field 1 with varint wire type, so the tag byte is (1 &lt;&lt; 3) | 0 =
    /// 0x08. OK becomes 0 and Error becomes 1. Any other value, such as one cast from an
    /// out-of-range integer, goes to ThrowEnumException.
    /// </summary>
    static void Write(global::game.net.data.StoC.SCGeneralStarBattle_0x70B.Operate obj, global::ProtoBuf.ProtoWriter dest)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        switch (obj)
        {
            case global::game.net.data.StoC.SCGeneralStarBattle_0x70B.Operate.OK:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)0, dest);
                break;
            case global::game.net.data.StoC.SCGeneralStarBattle_0x70B.Operate.Error:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)1, dest);
                break;
            default:
                global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, obj);
                break;
        }
    }

    /// <summary>
    /// The reader is expected to sit on the value, with no header, because the header is consumed
    /// by whoever calls this. Incoming 0 maps to OK and 1 maps to Error. Any other number, for
    /// example 2, reaches ThrowEnumException rather than being kept as an undefined enum value.
    /// </summary>
    static global::game.net.data.StoC.SCGeneralStarBattle_0x70B.Operate Read(global::game.net.data.StoC.SCGeneralStarBattle_0x70B.Operate value, global::ProtoBuf.ProtoReader source)
    {
        // This start value is returned only if the switch assigns nothing and the exception call
        // does not leave the method.
        global::game.net.data.StoC.SCGeneralStarBattle_0x70B.Operate result = default(global::game.net.data.StoC.SCGeneralStarBattle_0x70B.Operate);
        int num = (int)source.ReadInt32();
        switch (num)
        {
            case (int)0:
                result = global::game.net.data.StoC.SCGeneralStarBattle_0x70B.Operate.OK;
                break;
            case (int)1:
                result = global::game.net.data.StoC.SCGeneralStarBattle_0x70B.Operate.Error;
                break;
            default:
                source.ThrowEnumException(typeof(global::game.net.data.StoC.SCGeneralStarBattle_0x70B.Operate), num);
                break;
        }
        return result;
    }
    /// <summary>
    /// Writes both fields on every call, even when they are zero. For example, genid 0 still
    /// produces the bytes 0x08 0x00, so a reader always sees fields 1 and 2.
    /// </summary>
    static void Write(global::game.net.data.StoC.SCGeneralStarBattle_0x70B.GenExpConsume obj, global::ProtoBuf.ProtoWriter dest)
    {
        // Rejects instances whose runtime type is derived from GenExpConsume, since only the base
        // layout is encoded here.
        if (((object) obj).GetType() != typeof(global::game.net.data.StoC.SCGeneralStarBattle_0x70B.GenExpConsume)) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCGeneralStarBattle_0x70B.GenExpConsume), ((object) obj).GetType()); }
        {
            uint val = obj.genid;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
        }
        {
            uint val = obj.expconsume;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
        }
        // Any unknown fields kept by Read are emitted after the known fields, which lets a message
        // survive a read-write round trip without losing data.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Loops until ReadFieldHeader returns 0, which marks the end of this message. Fields may come
    /// in any order, and a repeated field number simply overwrites the earlier value.
    /// </summary>
    static global::game.net.data.StoC.SCGeneralStarBattle_0x70B.GenExpConsume Read(global::game.net.data.StoC.SCGeneralStarBattle_0x70B.GenExpConsume obj, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1:
                    // The object is created only when the first field arrives. NoteObject
                    // registers it with the reader before it is filled, so reference tracking can
                    // resolve it.
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCGeneralStarBattle_0x70B.GenExpConsume(), source);
                    obj.genid = source.ReadUInt32();
                    break;
                case 2:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCGeneralStarBattle_0x70B.GenExpConsume(), source);
                    obj.expconsume = source.ReadUInt32();
                    break;
                default:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCGeneralStarBattle_0x70B.GenExpConsume(), source);
                    // Stores the unrecognised field on the object instead of skipping it, so a
                    // later Write can send it on.
                    source.AppendExtensionData(obj);
                    break;
            }
        // Covers an empty message with no fields at all. The caller then gets a default instance
        // instead of null.
        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCGeneralStarBattle_0x70B.GenExpConsume(), source);
        return obj;
    }

    /// <summary>
    /// Same encoding as the 0x70B Operate writer: field 1, varint, OK = 0 and Error = 1, with
    /// anything else raising an enum exception.
    /// </summary>
    static void Write(global::game.net.data.StoC.SCGeneralStarGenSelecte_0x70C.Operate obj, global::ProtoBuf.ProtoWriter dest)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        switch (obj)
        {
            case global::game.net.data.StoC.SCGeneralStarGenSelecte_0x70C.Operate.OK:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)0, dest);
                break;
            case global::game.net.data.StoC.SCGeneralStarGenSelecte_0x70C.Operate.Error:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)1, dest);
                break;
            default:
                global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, obj);
                break;
        }
    }

    /// <summary>
    /// Reads a bare integer with no header. 0 and 1 map to OK and Error, and any other value goes
    /// to ThrowEnumException.
    /// </summary>
    static global::game.net.data.StoC.SCGeneralStarGenSelecte_0x70C.Operate Read(global::game.net.data.StoC.SCGeneralStarGenSelecte_0x70C.Operate value, global::ProtoBuf.ProtoReader source)
    {
        global::game.net.data.StoC.SCGeneralStarGenSelecte_0x70C.Operate result = default(global::game.net.data.StoC.SCGeneralStarGenSelecte_0x70C.Operate);
        int num = (int)source.ReadInt32();
        switch (num)
        {
            case (int)0:
                result = global::game.net.data.StoC.SCGeneralStarGenSelecte_0x70C.Operate.OK;
                break;
            case (int)1:
                result = global::game.net.data.StoC.SCGeneralStarGenSelecte_0x70C.Operate.Error;
                break;
            default:
                source.ThrowEnumException(typeof(global::game.net.data.StoC.SCGeneralStarGenSelecte_0x70C.Operate), num);
                break;
        }
        return result;
    }
    /// <summary>
    /// Field numbers 1 to 6 fix the wire layout. Changing a number here without changing the
    /// matching case in Read would send values to the wrong members.
    /// </summary>
    static void Write(global::game.net.data.StoC.SCInspectGenInfo_0x15a.GenEquipment obj, global::ProtoBuf.ProtoWriter dest)
    {
        if (((object) obj).GetType() != typeof(global::game.net.data.StoC.SCInspectGenInfo_0x15a.GenEquipment)) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCInspectGenInfo_0x15a.GenEquipment), ((object) obj).GetType()); }
        {
            uint val = obj.id;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
        }
        {
            uint val = obj.level;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
        }
        // A null list and an empty list both produce no bytes for field 3, so the reader cannot
        // tell them apart.
        if (obj.forgeparams != null)
        {
            global::System.Collections.Generic.List<int> list = obj.forgeparams;
            foreach (int item in list)
            {
                // Each item gets its own header rather than one packed block. SignedVariant uses
                // zigzag encoding, so -1 becomes 1 and -2 becomes 3, which keeps small negative
                // numbers to one byte.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.SignedVariant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(item, dest);
            }
        }
        if (obj.forgetypes != null)
        {
            global::System.Collections.Generic.List<int> list = obj.forgetypes;
            foreach (int item in list)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.SignedVariant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(item, dest);
            }
        }
        {
            // rank is zigzag-encoded, so a value of -1 costs one byte instead of the ten a plain
            // varint int32 would need.
            int val = obj.rank;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.SignedVariant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
        }
        // runeid uses plain varint because its items are unsigned. The field tag is (6 << 3) | 0 =
        // 48.
        if (obj.runeid != null)
        {
            global::System.Collections.Generic.List<uint> list = obj.runeid;
            foreach (uint item in list)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(item, dest);
            }
        }
        // Unknown fields captured during Read are written last.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Accepts fields in any order and accepts repeated fields in both the unpacked and the packed
    /// form. A field that is absent keeps whatever value the object already holds.
    /// </summary>
    static global::game.net.data.StoC.SCInspectGenInfo_0x15a.GenEquipment Read(global::game.net.data.StoC.SCInspectGenInfo_0x15a.GenEquipment obj, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCInspectGenInfo_0x15a.GenEquipment(), source);
                    obj.id = source.ReadUInt32();
                    break;
                case 2:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCInspectGenInfo_0x15a.GenEquipment(), source);
                    obj.level = source.ReadUInt32();
                    break;
                case 3:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCInspectGenInfo_0x15a.GenEquipment(), source);
                    {
                        global::System.Collections.Generic.List<int> list = obj.forgeparams;
                        if (list == null)
                        {
                            list = new global::System.Collections.Generic.List<int>();
                        }
                        // Any wire type other than String means one item per header. String means
                        // a packed, length-delimited block. For example, field 3 packed arrives
                        // with the tag (3 << 3) | 2 = 26.
                        if (source.WireType != global::ProtoBuf.WireType.String)
                        {
                            int num = source.FieldNumber;
                            // Reads the current item, then TryReadFieldHeader consumes the next
                            // header only if it carries this same field number. A run of items is
                            // therefore read in one pass, while a different field is left for the
                            // outer loop.
                            do
                            {
                                // The Hint has to come before every ReadInt32 so the value is
                                // zigzag-decoded to match how Write encoded it. Without it, -1
                                // would come back as 1.
                                source.Hint(global::ProtoBuf.WireType.SignedVariant);
                                list.Add(source.ReadInt32());
                            } while (source.TryReadFieldHeader(num));
                        }
                        else
                        {
                            // StartSubItem bounds reading to the block's length. HasSubValue stays
                            // true while bytes remain, and EndSubItem closes the block with the
                            // token it was given.
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.SignedVariant, source))
                            {
                                source.Hint(global::ProtoBuf.WireType.SignedVariant);
                                list.Add(source.ReadInt32());
                            }
                            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        }
                    }
                    break;
                case 4:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCInspectGenInfo_0x15a.GenEquipment(), source);
                    {
                        global::System.Collections.Generic.List<int> list = obj.forgetypes;
                        if (list == null)
                        {
                            list = new global::System.Collections.Generic.List<int>();
                        }
                        // Same two-path handling as field 3. Unpacked items are gathered while
                        // consecutive headers repeat field 4, and a packed block is read to its
                        // end.
                        if (source.WireType != global::ProtoBuf.WireType.String)
                        {
                            int num2 = source.FieldNumber;
                            do
                            {
                                // Signed decoding again, matching the SignedVariant headers that
                                // Write emits for field 4.
                                source.Hint(global::ProtoBuf.WireType.SignedVariant);
                                list.Add(source.ReadInt32());
                            } while (source.TryReadFieldHeader(num2));
                        }
                        else
                        {
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.SignedVariant, source))
                            {
                                source.Hint(global::ProtoBuf.WireType.SignedVariant);
                                list.Add(source.ReadInt32());
                            }
                            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        }
                    }
                    break;
                case 5:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCInspectGenInfo_0x15a.GenEquipment(), source);
                    // Without this Hint the zigzag value would be read as a plain varint, so a
                    // sent -1 would arrive as 1.
                    source.Hint(global::ProtoBuf.WireType.SignedVariant);
                    obj.rank = source.ReadInt32();
                    break;
                case 6:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCInspectGenInfo_0x15a.GenEquipment(), source);
                    {
                        global::System.Collections.Generic.List<uint> list = obj.runeid;
                        if (list == null)
                        {
                            list = new global::System.Collections.Generic.List<uint>();
                        }
                        // runeid is unsigned, so neither path calls Hint. ReadUInt32 reads the
                        // plain varint directly.
                        if (source.WireType != global::ProtoBuf.WireType.String)
                        {
                            int num3 = source.FieldNumber;
                            do
                            {
                                list.Add(source.ReadUInt32());
                            } while (source.TryReadFieldHeader(num3));
                        }
                        else
                        {
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            // The packed path checks for Variant items here, unlike the signed
                            // lists above, to match the unsigned encoding.
                            while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
                            {
                                list.Add(source.ReadUInt32());
                            }
                            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        }
                    }
                    break;
                default:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCInspectGenInfo_0x15a.GenEquipment(), source);
                    // Unknown field numbers are kept as extension data so Write can emit them
                    // again.
                    source.AppendExtensionData(obj);
                    break;
            }
        // An empty message still yields a registered, default-valued instance rather than null.
        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCInspectGenInfo_0x15a.GenEquipment(), source);
        return obj;
    }
    /// <summary>
    /// All three fields are always written. type is an unsigned varint, while param0 and param1 are
    /// zigzag-encoded because they may be negative.
    /// </summary>
    static void Write(global::game.net.data.StoC.SCCheckMailResult_0x212.Mail.Attachment obj, global::ProtoBuf.ProtoWriter dest)
    {
        if (((object) obj).GetType() != typeof(global::game.net.data.StoC.SCCheckMailResult_0x212.Mail.Attachment)) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCCheckMailResult_0x212.Mail.Attachment), ((object) obj).GetType()); }
        {
            uint val = obj.type;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
        }
        {
            int val = obj.param0;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.SignedVariant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
        }
        {
            int val = obj.param1;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.SignedVariant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Field 1 reads as unsigned. Fields 2 and 3 need the SignedVariant hint so their zigzag values
    /// decode back to the signed numbers Write sent.
    /// </summary>
    static global::game.net.data.StoC.SCCheckMailResult_0x212.Mail.Attachment Read(global::game.net.data.StoC.SCCheckMailResult_0x212.Mail.Attachment obj, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCCheckMailResult_0x212.Mail.Attachment(), source);
                    obj.type = source.ReadUInt32();
                    break;
                case 2:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCCheckMailResult_0x212.Mail.Attachment(), source);
                    // The Hint must come before the read. Otherwise a param0 sent as -2 would be
                    // decoded as 3.
                    source.Hint(global::ProtoBuf.WireType.SignedVariant);
                    obj.param0 = source.ReadInt32();
                    break;
                case 3:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCCheckMailResult_0x212.Mail.Attachment(), source);
                    source.Hint(global::ProtoBuf.WireType.SignedVariant);
                    obj.param1 = source.ReadInt32();
                    break;
                default:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCCheckMailResult_0x212.Mail.Attachment(), source);
                    // Keeps unrecognised attachment fields so they survive a later Write.
                    source.AppendExtensionData(obj);
                    break;
            }
        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCCheckMailResult_0x212.Mail.Attachment(), source);
        return obj;
    }
    /// <summary>
    /// Returns the key that knownTypes holds for the exact type given. Any type not in the map
    /// yields -1, which the model uses to mean no key was found.
    /// </summary>
    protected override int GetKeyImpl(global::System.Type type)
    {
        int key;
        if (knownTypes.TryGetValue(type, out key)) return key;
        return -1;
    }
}
