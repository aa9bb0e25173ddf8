/*
 * Reads and writes a group of server-to-client messages in the protobuf wire format, using
 * protobuf-net's ProtoReader and ProtoWriter with one static Read or Write overload per message
 * type. Each Write first rejects any runtime subtype, then emits its fields by field number and
 * finally appends any stored extension data. Each Read loops over field headers, creates the
 * message lazily on the first field it sees, and keeps unknown fields as extension data so a later
 * Write can emit them again. The nested Treasure and card-item values are framed with StartSubItem
 * and EndSubItem tokens and handed to the overloads for those types. The Operate enum is mapped to
 * fixed wire numbers in both directions.
 */
#pragma warning disable CS1591, CS0612

using System;
using ProtoBuf.Meta;
using ProtoBuf.Serializers;
public sealed partial class PBSerializer3 : TypeModel
{
    /// <summary>
    /// Fills obj from the reader, or builds a new SCZhaoyunQuest_0x376 if obj is null, and returns
    /// it. Fields 1 to 7 map to operate, step, insquad, weaponid, armorid, artifactid and amuletid,
    /// and any other field number is kept as extension data. When obj is passed in, only the fields
    /// present on the wire are overwritten, so a message that carries only field 2 changes step and
    /// leaves the other six members as they were. The result is never null, even for an empty
    /// message.
    /// </summary>
    static game.net.data.StoC.SCZhaoyunQuest_0x376 Read(game.net.data.StoC.SCZhaoyunQuest_0x376 obj, ProtoBuf.ProtoReader reader)
    {
        // Declared outside the loop so that every case shares it; it is only assigned to the
        // target after a wire number has been matched.
        game.net.data.StoC.SCZhaoyunQuest_0x376.Operate operateValue = default(game.net.data.StoC.SCZhaoyunQuest_0x376.Operate);
        // ReadFieldHeader returns 0 at the end of the message or of the enclosing sub-item, which
        // ends the loop; fields may arrive in any order and may repeat, and a later value
        // overwrites an earlier one.
        while (reader.ReadFieldHeader() > 0)
        {
            switch (reader.FieldNumber)
            {
                case 1:
                    // The object is only created once a field has actually been read, and
                    // NoteObject registers it with the reader straight away, before any of its
                    // fields are set.
                    if (obj == null)
                    {
                        
                        obj = new game.net.data.StoC.SCZhaoyunQuest_0x376();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    game.net.data.StoC.SCZhaoyunQuest_0x376 target = (obj);
                    // Operate travels as a plain varint: 0 becomes OK, 1 becomes Error, and any
                    // other number, for example 5, goes to ThrowEnumException instead of being
                    // stored.
                    int num = reader.ReadInt32();
                    if (num == 0)
                    {
                        operateValue = game.net.data.StoC.SCZhaoyunQuest_0x376.Operate.OK;
                    }
                    else if (num == 1)
                    {
                        operateValue = game.net.data.StoC.SCZhaoyunQuest_0x376.Operate.Error;
                    } else reader.ThrowEnumException(typeof(game.net.data.StoC.SCZhaoyunQuest_0x376.Operate), num);
                    target.operate = operateValue;
                    break;
                case 2:
                    if (obj == null)
                    
                    {
                        
                        obj = new game.net.data.StoC.SCZhaoyunQuest_0x376();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    (obj).step = reader.ReadUInt32();
                    break;
                case 3:
                    if (obj == null)
                    
                    {
                        
                        obj = new game.net.data.StoC.SCZhaoyunQuest_0x376();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    (obj).insquad = reader.ReadBoolean();
                    break;
                case 4:
                    if (obj == null)
                    
                    {
                        
                        obj = new game.net.data.StoC.SCZhaoyunQuest_0x376();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    (obj).weaponid = reader.ReadUInt32();
                    break;
                case 5:
                    if (obj == null)
                    
                    {
                        
                        obj = new game.net.data.StoC.SCZhaoyunQuest_0x376();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    (obj).armorid = reader.ReadUInt32();
                    break;
                case 6:
                    if (obj == null)
                    
                    {
                        
                        obj = new game.net.data.StoC.SCZhaoyunQuest_0x376();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    (obj).artifactid = reader.ReadUInt32();
                    break;
                case 7:
                    if (obj == null)
                    
                    {
                        
                        obj = new game.net.data.StoC.SCZhaoyunQuest_0x376();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    (obj).amuletid = reader.ReadUInt32();
                    break;
                // An unrecognised field number is not skipped. AppendExtensionData copies the raw
                // field into obj's extension storage, which is why obj must exist before this
                // call.
                default:
                    if (obj == null)
                    {
                        
                        obj = new game.net.data.StoC.SCZhaoyunQuest_0x376();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        // Reached when the stream held no fields at all, for example a zero-length sub-item; the
        // caller still gets a fresh, registered instance rather than null.
        if (obj == null)
        {
            
            obj = new game.net.data.StoC.SCZhaoyunQuest_0x376();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }
    /// <summary>
    /// Serializes an SCZhaoyunQuestGold_0x377 as fields 1 to 7 followed by its extension data.
    /// operate and step are always written. insquad, weaponid, armorid, artifactid and amuletid are
    /// written only when they differ from false or 0, so a message with only operate and step set
    /// produces just two fields on the wire.
    /// </summary>
    static void Write(game.net.data.StoC.SCZhaoyunQuestGold_0x377 obj, ProtoBuf.ProtoWriter writer)
    {
        // The exact-type check means a derived class cannot be written through this overload;
        // ThrowUnexpectedSubtype is reached for anything but SCZhaoyunQuestGold_0x377 itself.
        var __type = ((global::System.Object)(obj)).GetType();
        if(__type != typeof(game.net.data.StoC.SCZhaoyunQuestGold_0x377)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCZhaoyunQuestGold_0x377), __type);
        var subValue0 = (obj).operate;
        
        // The header is emitted before the value is validated, so an undefined Operate value
        // reaches ThrowEnumException after field 1's tag is already in the output.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        switch (subValue0)
        {
            // OK is written as 0 and Error as 1, the same numbers the Read overload maps back, so
            // a round trip keeps the value; Error is encoded as tag byte 0x08 followed by 0x01.
            case game.net.data.StoC.SCZhaoyunQuestGold_0x377.Operate.OK:
                ProtoBuf.ProtoWriter.WriteInt32((int)0, writer);
                break;
            case game.net.data.StoC.SCZhaoyunQuestGold_0x377.Operate.Error:
                ProtoBuf.ProtoWriter.WriteInt32((int)1, writer);
                break;
            default:
                ProtoBuf.ProtoWriter.ThrowEnumException(writer, subValue0);
                break;
        }
        uint subValue1 = (obj).step;
        
        // step has no default check, so a step of 0 is still written as field 2 with a zero
        // varint, two bytes in all.
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(subValue1, writer);
        bool subValue2 = (obj).insquad;
        bool subValue2modified = false;
        try
        {
            // false is the default, so insquad appears on the wire only when it is true; on read,
            // a missing field 3 leaves insquad as the target object already holds it.
            subValue2modified = subValue2 != default(bool);
            if (subValue2modified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteBoolean(subValue2, writer);
            }
        }
        finally
        {
        }
        uint subValue3 = (obj).weaponid;
        bool subValue3modified = false;
        try
        {
            // Example: weaponid 0 writes nothing, while weaponid 300 writes tag 4 and the varint
            // for 300. The same rule applies to fields 5, 6 and 7 below.
            subValue3modified = subValue3 != default(uint);
            if (subValue3modified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(subValue3, writer);
            }
        }
        finally
        {
        }
        uint subValue4 = (obj).armorid;
        bool subValue4modified = false;
        try
        {
            subValue4modified = subValue4 != default(uint);
            if (subValue4modified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(subValue4, writer);
            }
        }
        finally
        {
        }
        uint subValue5 = (obj).artifactid;
        bool subValue5modified = false;
        try
        {
            subValue5modified = subValue5 != default(uint);
            if (subValue5modified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(subValue5, writer);
            }
        }
        finally
        {
        }
        uint subValue6 = (obj).amuletid;
        bool subValue6modified = false;
        try
        {
            subValue6modified = subValue6 != default(uint);
            if (subValue6modified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(subValue6, writer);
            }
        }
        finally
        {
        }
        // Emits the unknown fields that a Read stored in the object's extension data, so fields
        // this code does not model survive a read-then-write.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
    }
    /// <summary>
    /// Mirrors the field layout of the Write above: 1 operate, 2 step, 3 insquad, 4 weaponid, 5
    /// armorid, 6 artifactid and 7 amuletid. A field that was skipped because it held its default
    /// leaves the member untouched here.
    /// </summary>
    static game.net.data.StoC.SCZhaoyunQuestGold_0x377 Read(game.net.data.StoC.SCZhaoyunQuestGold_0x377 obj, ProtoBuf.ProtoReader reader)
    {
        game.net.data.StoC.SCZhaoyunQuestGold_0x377.Operate operateValue = default(game.net.data.StoC.SCZhaoyunQuestGold_0x377.Operate);
        while (reader.ReadFieldHeader() > 0)
        {
            switch (reader.FieldNumber)
            {
                case 1:
                    if (obj == null)
                    {
                        
                        obj = new game.net.data.StoC.SCZhaoyunQuestGold_0x377();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    game.net.data.StoC.SCZhaoyunQuestGold_0x377 target = (obj);
                    // As in the other readers, wire 0 means OK and wire 1 means Error; these
                    // numbers must stay in step with the Write switch above or values will change
                    // on a round trip.
                    int num = reader.ReadInt32();
                    if (num == 0)
                    {
                        operateValue = game.net.data.StoC.SCZhaoyunQuestGold_0x377.Operate.OK;
                    }
                    else if (num == 1)
                    {
                        operateValue = game.net.data.StoC.SCZhaoyunQuestGold_0x377.Operate.Error;
                    } else reader.ThrowEnumException(typeof(game.net.data.StoC.SCZhaoyunQuestGold_0x377.Operate), num);
                    target.operate = operateValue;
                    break;
                case 2:
                    if (obj == null)
                    
                    {
                        
                        obj = new game.net.data.StoC.SCZhaoyunQuestGold_0x377();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    (obj).step = reader.ReadUInt32();
                    break;
                case 3:
                    if (obj == null)
                    
                    {
                        
                        obj = new game.net.data.StoC.SCZhaoyunQuestGold_0x377();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    (obj).insquad = reader.ReadBoolean();
                    break;
                case 4:
                    if (obj == null)
                    
                    {
                        
                        obj = new game.net.data.StoC.SCZhaoyunQuestGold_0x377();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    (obj).weaponid = reader.ReadUInt32();
                    break;
                case 5:
                    if (obj == null)
                    
                    {
                        
                        obj = new game.net.data.StoC.SCZhaoyunQuestGold_0x377();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    (obj).armorid = reader.ReadUInt32();
                    break;
                case 6:
                    if (obj == null)
                    
                    {
                        
                        obj = new game.net.data.StoC.SCZhaoyunQuestGold_0x377();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    (obj).artifactid = reader.ReadUInt32();
                    break;
                case 7:
                    if (obj == null)
                    
                    {
                        
                        obj = new game.net.data.StoC.SCZhaoyunQuestGold_0x377();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    (obj).amuletid = reader.ReadUInt32();
                    break;
                default:
                    if (obj == null)
                    {
                        
                        obj = new game.net.data.StoC.SCZhaoyunQuestGold_0x377();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    // Field numbers above 7 or unknown ones land here and are replayed by
                    // AppendExtensionData in Write.
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
        {
            
            obj = new game.net.data.StoC.SCZhaoyunQuestGold_0x377();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }
    /// <summary>
    /// The message carries a single field: operate as field 1. It is written even when it is OK
    /// (0), so the output is never empty. Extension data follows.
    /// </summary>
    static void Write(game.net.data.StoC.SCConvoySetAuto_0x378 obj, ProtoBuf.ProtoWriter writer)
    {
        var __type = ((global::System.Object)(obj)).GetType();
        if(__type != typeof(game.net.data.StoC.SCConvoySetAuto_0x378)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCConvoySetAuto_0x378), __type);
        var subValue0 = (obj).operate;
        
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        switch (subValue0)
        {
            case game.net.data.StoC.SCConvoySetAuto_0x378.Operate.OK:
                ProtoBuf.ProtoWriter.WriteInt32((int)0, writer);
                break;
            case game.net.data.StoC.SCConvoySetAuto_0x378.Operate.Error:
                ProtoBuf.ProtoWriter.WriteInt32((int)1, writer);
                break;
            default:
                ProtoBuf.ProtoWriter.ThrowEnumException(writer, subValue0);
                break;
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
    }
    /// <summary>
    /// Only field 1 is understood; every other field number is stored as extension data. An input
    /// with no fields still yields a new object whose operate is whatever the constructor leaves.
    /// </summary>
    static game.net.data.StoC.SCConvoySetAuto_0x378 Read(game.net.data.StoC.SCConvoySetAuto_0x378 obj, ProtoBuf.ProtoReader reader)
    {
        game.net.data.StoC.SCConvoySetAuto_0x378.Operate operateValue = default(game.net.data.StoC.SCConvoySetAuto_0x378.Operate);
        while (reader.ReadFieldHeader() > 0)
        {
            switch (reader.FieldNumber)
            {
                case 1:
                    if (obj == null)
                    {
                        
                        obj = new game.net.data.StoC.SCConvoySetAuto_0x378();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    game.net.data.StoC.SCConvoySetAuto_0x378 target = (obj);
                    int num = reader.ReadInt32();
                    if (num == 0)
                    {
                        operateValue = game.net.data.StoC.SCConvoySetAuto_0x378.Operate.OK;
                    }
                    else if (num == 1)
                    {
                        operateValue = game.net.data.StoC.SCConvoySetAuto_0x378.Operate.Error;
                    } else reader.ThrowEnumException(typeof(game.net.data.StoC.SCConvoySetAuto_0x378.Operate), num);
                    target.operate = operateValue;
                    break;
                default:
                    if (obj == null)
                    {
                        
                        obj = new game.net.data.StoC.SCConvoySetAuto_0x378();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
        {
            
            obj = new game.net.data.StoC.SCConvoySetAuto_0x378();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }
    /// <summary>
    /// Writes operate as field 1, each card as a repeated field 2, and cost as field 3. The local
    /// names do not follow the field numbers: subValue4 holds operate and subValue0 holds cost, and
    /// the literal passed to WriteFieldHeader is what decides the tag.
    /// </summary>
    static void Write(game.net.data.StoC.SCNationFameLotteryStart_0x379 obj, ProtoBuf.ProtoWriter writer)
    {
        var __type = ((global::System.Object)(obj)).GetType();
        if(__type != typeof(game.net.data.StoC.SCNationFameLotteryStart_0x379)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCNationFameLotteryStart_0x379), __type);
        // Written unconditionally, so even OK (0) takes two bytes on the wire.
        var subValue4 = (obj).operate;
        
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        switch (subValue4)
        {
            case game.net.data.StoC.SCNationFameLotteryStart_0x379.Operate.OK:
                ProtoBuf.ProtoWriter.WriteInt32((int)0, writer);
                break;
            case game.net.data.StoC.SCNationFameLotteryStart_0x379.Operate.Error:
                ProtoBuf.ProtoWriter.WriteInt32((int)1, writer);
                break;
            default:
                ProtoBuf.ProtoWriter.ThrowEnumException(writer, subValue4);
                break;
        }
        System.Collections.Generic.List<game.net.data.StoC.db_character_nationrank_item_temp> subValue1 = (obj).cards;
        // A null list and an empty list both produce no field 2 at all, so a reader cannot tell
        // them apart.
        if (subValue1 != null)
        {
            var subValue1iter = subValue1;
            foreach (var item in subValue1iter)
            {
                game.net.data.StoC.db_character_nationrank_item_temp subValue1item = item;
                // Each card gets its own field-2 header with the String (length-delimited) wire
                // type. Three cards therefore produce three separate field-2 entries in list
                // order, not one packed block.
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                // The token returned by StartSubItem has to be passed to the matching EndSubItem,
                // which closes the length prefix around the item; the call to the Write overload
                // for the card type must stay between them.
                var token = ProtoBuf.ProtoWriter.StartSubItem(subValue1item, writer);
                Write(subValue1item, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        // cost has no default check and is always written, including a cost of 0.
        uint subValue0 = (obj).cost;
        
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(subValue0, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
    }
    /// <summary>
    /// Reads operate (field 1), card entries (field 2) and cost (field 3); other fields go to
    /// extension data. Consecutive field-2 entries are consumed together by the inner loop in case
    /// 2.
    /// </summary>
    static game.net.data.StoC.SCNationFameLotteryStart_0x379 Read(game.net.data.StoC.SCNationFameLotteryStart_0x379 obj, ProtoBuf.ProtoReader reader)
    {
        game.net.data.StoC.SCNationFameLotteryStart_0x379.Operate operateValue = default(game.net.data.StoC.SCNationFameLotteryStart_0x379.Operate);
        while (reader.ReadFieldHeader() > 0)
        {
            switch (reader.FieldNumber)
            {
                case 1:
                    if (obj == null)
                    {
                        
                        obj = new game.net.data.StoC.SCNationFameLotteryStart_0x379();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    game.net.data.StoC.SCNationFameLotteryStart_0x379 target = (obj);
                    int num = reader.ReadInt32();
                    if (num == 0)
                    {
                        operateValue = game.net.data.StoC.SCNationFameLotteryStart_0x379.Operate.OK;
                    }
                    else if (num == 1)
                    {
                        operateValue = game.net.data.StoC.SCNationFameLotteryStart_0x379.Operate.Error;
                    } else reader.ThrowEnumException(typeof(game.net.data.StoC.SCNationFameLotteryStart_0x379.Operate), num);
                    target.operate = operateValue;
                    break;
                case 2:
                    if (obj == null)
                    
                    {
                        
                        obj = new game.net.data.StoC.SCNationFameLotteryStart_0x379();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    // Starts from the list already on obj, or from a new list when obj.cards is
                    // null.
                    var obj_subValue1 = (obj).cards;
                    if (obj_subValue1 == null)
                    {
                        obj_subValue1 = new System.Collections.Generic.List<game.net.data.StoC.db_character_nationrank_item_temp>();
                    }
                    // The current field number is captured so TryReadFieldHeader below keeps
                    // consuming only further field-2 headers.
                    int field = reader.FieldNumber;
                    // The do-while reads the sub-item that triggered case 2, then keeps going
                    // while the next header is also field 2. With three adjacent cards it runs
                    // three times; if another field sits between two cards, the outer loop returns
                    // to case 2 for the later one.
                    do
                    {
                        var token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Passing null makes the card reader build a fresh item for each entry
                        // instead of merging into an earlier one.
                        var cardItem = Read((game.net.data.StoC.db_character_nationrank_item_temp)null, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        obj_subValue1.Add(cardItem);
                    } while (reader.TryReadFieldHeader(field));
                    break;
                case 3:
                    if (obj == null)
                    
                    {
                        
                        obj = new game.net.data.StoC.SCNationFameLotteryStart_0x379();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    (obj).cost = reader.ReadUInt32();
                    break;
                default:
                    if (obj == null)
                    {
                        
                        obj = new game.net.data.StoC.SCNationFameLotteryStart_0x379();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
        {
            
            obj = new game.net.data.StoC.SCNationFameLotteryStart_0x379();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }
    /// <summary>
    /// Writes iddraw as field 1, goldcost as field 2, bonus as an optional field 3 and operate as
    /// field 4, then extension data. Field 1 and field 2 are written even when 0, and operate comes
    /// last on the wire.
    /// </summary>
    static void Write(game.net.data.StoC.SCNationFameLotteryDraw_0x37A obj, ProtoBuf.ProtoWriter writer)
    {
        var __type = ((global::System.Object)(obj)).GetType();
        if(__type != typeof(game.net.data.StoC.SCNationFameLotteryDraw_0x37A)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCNationFameLotteryDraw_0x37A), __type);
        uint subValue0 = (obj).iddraw;
        
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(subValue0, writer);
        uint subValue1 = (obj).goldcost;
        
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(subValue1, writer);
        game.net.data.StoC.Treasure subValue2 = (obj).bonus;
        // A null bonus leaves out field 3 entirely; a non-null one is written as a
        // length-delimited sub-item through the Treasure overload.
        if (subValue2 != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
            var token = ProtoBuf.ProtoWriter.StartSubItem(subValue2, writer);
            Write(subValue2, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        // Here operate uses field number 4, unlike the other messages in this group where it is
        // field 1, so Read for this type maps it in case 4.
        var subValue3 = (obj).operate;
        
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
        switch (subValue3)
        {
            case game.net.data.StoC.SCNationFameLotteryDraw_0x37A.Operate.OK:
                ProtoBuf.ProtoWriter.WriteInt32((int)0, writer);
                break;
            case game.net.data.StoC.SCNationFameLotteryDraw_0x37A.Operate.Error:
                ProtoBuf.ProtoWriter.WriteInt32((int)1, writer);
                break;
            default:
                ProtoBuf.ProtoWriter.ThrowEnumException(writer, subValue3);
                break;
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
    }
    /// <summary>
    /// Reads iddraw (1), goldcost (2), bonus (3) and operate (4); unknown fields become extension
    /// data. When bonus is present and obj already holds a Treasure, the Treasure reader receives
    /// that instance, so the nested fields are merged into it rather than replacing it.
    /// </summary>
    static game.net.data.StoC.SCNationFameLotteryDraw_0x37A Read(game.net.data.StoC.SCNationFameLotteryDraw_0x37A obj, ProtoBuf.ProtoReader reader)
    {
        game.net.data.StoC.SCNationFameLotteryDraw_0x37A.Operate operateValue = default(game.net.data.StoC.SCNationFameLotteryDraw_0x37A.Operate);
        while (reader.ReadFieldHeader() > 0)
        {
            switch (reader.FieldNumber)
            {
                case 1:
                    if (obj == null)
                    
                    {
                        
                        obj = new game.net.data.StoC.SCNationFameLotteryDraw_0x37A();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    (obj).iddraw = reader.ReadUInt32();
                    break;
                case 2:
                    if (obj == null)
                    
                    {
                        
                        obj = new game.net.data.StoC.SCNationFameLotteryDraw_0x37A();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    (obj).goldcost = reader.ReadUInt32();
                    break;
                case 3:
                    if (obj == null)
                    
                    {
                        
                        obj = new game.net.data.StoC.SCNationFameLotteryDraw_0x37A();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    // target and current bonus are taken before the sub-item is opened; the
                    // Treasure reader may return the same instance or a new one.
                    game.net.data.StoC.SCNationFameLotteryDraw_0x37A bonusTarget = (obj);
                    game.net.data.StoC.Treasure currentBonus = (obj).bonus;
                    var token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    var obj_subValue3 = Read(currentBonus, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    // The result replaces bonus only when it is non-null, so a null return keeps
                    // whatever bonus was already on the object.
                    if (obj_subValue3 != null)
                    {
                        bonusTarget.bonus = obj_subValue3;
                    }
                    break;
                case 4:
                    if (obj == null)
                    
                    {
                        
                        obj = new game.net.data.StoC.SCNationFameLotteryDraw_0x37A();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    game.net.data.StoC.SCNationFameLotteryDraw_0x37A operateTarget = (obj);
                    // Same mapping as field 1 in the other messages (0 to OK, 1 to Error), read
                    // here under field number 4.
                    int num = reader.ReadInt32();
                    if (num == 0)
                    {
                        operateValue = game.net.data.StoC.SCNationFameLotteryDraw_0x37A.Operate.OK;
                    }
                    else if (num == 1)
                    {
                        operateValue = game.net.data.StoC.SCNationFameLotteryDraw_0x37A.Operate.Error;
                    } else reader.ThrowEnumException(typeof(game.net.data.StoC.SCNationFameLotteryDraw_0x37A.Operate), num);
                    operateTarget.operate = operateValue;
                    break;
                default:
                    if (obj == null)
                    {
                        
                        obj = new game.net.data.StoC.SCNationFameLotteryDraw_0x37A();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
        {
            
            obj = new game.net.data.StoC.SCNationFameLotteryDraw_0x37A();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }
    /// <summary>
    /// Writes operate (1), cost (2), an optional bonus (3) and cardid (4), then extension data.
    /// This Operate has three defined values, and cost and cardid are written even when 0.
    /// </summary>
    static void Write(game.net.data.StoC.SCPuzzleDraw_0x37B obj, ProtoBuf.ProtoWriter writer)
    {
        var __type = ((global::System.Object)(obj)).GetType();
        if(__type != typeof(game.net.data.StoC.SCPuzzleDraw_0x37B)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCPuzzleDraw_0x37B), __type);
        var subValue0 = (obj).operate;
        
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        switch (subValue0)
        {
            case game.net.data.StoC.SCPuzzleDraw_0x37B.Operate.OK:
                ProtoBuf.ProtoWriter.WriteInt32((int)0, writer);
                break;
            case game.net.data.StoC.SCPuzzleDraw_0x37B.Operate.Error:
                ProtoBuf.ProtoWriter.WriteInt32((int)1, writer);
                break;
            // Had is the third value and is written as 2; the reader below maps 2 back to Had.
            case game.net.data.StoC.SCPuzzleDraw_0x37B.Operate.Had:
                ProtoBuf.ProtoWriter.WriteInt32((int)2, writer);
                break;
            default:
                ProtoBuf.ProtoWriter.ThrowEnumException(writer, subValue0);
                break;
        }
        uint subValue1 = (obj).cost;
        
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(subValue1, writer);
        game.net.data.StoC.Treasure subValue2 = (obj).bonus;
        // Field 3 is left out when bonus is null; otherwise it is framed as a sub-item around the
        // Treasure overload.
        if (subValue2 != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
            var token = ProtoBuf.ProtoWriter.StartSubItem(subValue2, writer);
            Write(subValue2, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        uint subValue3 = (obj).cardid;
        
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(subValue3, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
    }
    /// <summary>
    /// Reads the puzzle draw fields. operate accepts 0, 1 and 2 (OK, Error, Had), and bonus is
    /// merged into an existing Treasure when one is already present, as in the lottery draw reader.
    /// </summary>
    static game.net.data.StoC.SCPuzzleDraw_0x37B Read(game.net.data.StoC.SCPuzzleDraw_0x37B obj, ProtoBuf.ProtoReader reader)
    {
        game.net.data.StoC.SCPuzzleDraw_0x37B.Operate operateValue = default(game.net.data.StoC.SCPuzzleDraw_0x37B.Operate);
        while (reader.ReadFieldHeader() > 0)
        {
            switch (reader.FieldNumber)
            {
                case 1:
                    if (obj == null)
                    {
                        
                        obj = new game.net.data.StoC.SCPuzzleDraw_0x37B();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    game.net.data.StoC.SCPuzzleDraw_0x37B target = (obj);
                    // Example: wire 2 becomes Had; wire 3 goes to ThrowEnumException because no
                    // case covers it.
                    int num = reader.ReadInt32();
                    if (num == 0)
                    {
                        operateValue = game.net.data.StoC.SCPuzzleDraw_0x37B.Operate.OK;
                    }
                    else if (num == 1)
                    {
                        operateValue = game.net.data.StoC.SCPuzzleDraw_0x37B.Operate.Error;
                    }
                    else if (num == 2)
                    {
                        operateValue = game.net.data.StoC.SCPuzzleDraw_0x37B.Operate.Had;
                    } else reader.ThrowEnumException(typeof(game.net.data.StoC.SCPuzzleDraw_0x37B.Operate), num);
                    target.operate = operateValue;
                    break;
                case 2:
                    if (obj == null)
                    
                    {
                        
                        obj = new game.net.data.StoC.SCPuzzleDraw_0x37B();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    (obj).cost = reader.ReadUInt32();
                    break;
                case 3:
                    if (obj == null)
                    
                    {
                        
                        obj = new game.net.data.StoC.SCPuzzleDraw_0x37B();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    game.net.data.StoC.SCPuzzleDraw_0x37B bonusTarget = (obj);
                    game.net.data.StoC.Treasure currentBonus = (obj).bonus;
                    var token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    // An existing bonus is passed in so its members are updated in place, and the
                    // return value decides what is stored back.
                    var obj_subValue2 = Read(currentBonus, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    if (obj_subValue2 != null)
                    {
                        bonusTarget.bonus = obj_subValue2;
                    }
                    break;
                case 4:
                    if (obj == null)
                    
                    {
                        
                        obj = new game.net.data.StoC.SCPuzzleDraw_0x37B();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    (obj).cardid = reader.ReadUInt32();
                    break;
                default:
                    if (obj == null)
                    {
                        
                        obj = new game.net.data.StoC.SCPuzzleDraw_0x37B();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        // A message with no fields at all still returns a new, registered SCPuzzleDraw_0x37B, so
        // callers never receive null from this reader.
        if (obj == null)
        {
            
            obj = new game.net.data.StoC.SCPuzzleDraw_0x37B();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }
}
