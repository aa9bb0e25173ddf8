/*
 * Serializes a set of server-to-client message types with protobuf-net's ProtoWriter and
 * deserializes them with ProtoReader, as a part of the PBSerializer3 type model. Every Write first
 * checks that the instance is exactly its declared type. It then emits fields in ascending
 * field-number order, sends child messages as length-prefixed sub-items through the matching Write
 * overload, and finishes by appending stored unknown fields. Every Read loops over field headers
 * until the current message or sub-item ends. It creates its target only when a field arrives, or
 * at the end if none did, registers the new object with NoteObject, and keeps unmapped fields as
 * extension data. Nested reads and writes recurse through overloads chosen by the static parameter
 * type.
 */
#pragma warning disable CS1591, CS0612, NU1701

public sealed partial class PBSerializer3 : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Sends operate, then each army entry as its own field 2 record and each selected-general
    /// entry as its own field 3 record, then general_star as field 4. A null list, an empty list
    /// and a null general_star all write nothing for their field.
    /// </summary>
    private static void Write(global::game.net.data.StoC.SCGeneralStarGenSelecte_0x70C writeData, global::ProtoBuf.ProtoWriter dest)
    {
        // Because the comparison is for the exact type, a derived instance throws through
        // ThrowUnexpectedSubtype. It is not written with only its base fields, since this method
        // writes no marker that Read could use to rebuild the subclass.
        if (writeData.GetType() != typeof(global::game.net.data.StoC.SCGeneralStarGenSelecte_0x70C))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCGeneralStarGenSelecte_0x70C), writeData.GetType());
        {
        var __typed = writeData;
        // The operate value is always written, even when it is OK, because the field header is
        // emitted before the switch.
        var value = __typed.operate;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        // The wire numbers are fixed by this mapping (OK is 0, Error is 1). Any other enum
        // value throws rather than sending a number the reader would reject.
        switch(value)
        {
            case global::game.net.data.StoC.SCGeneralStarGenSelecte_0x70C.Operate.OK : global::ProtoBuf.ProtoWriter.WriteInt32((int)0, dest); break;
            case global::game.net.data.StoC.SCGeneralStarGenSelecte_0x70C.Operate.Error : global::ProtoBuf.ProtoWriter.WriteInt32((int)1, dest); break;
            default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, value); break;
        }
        // Repeated message fields go out unpacked. Each element gets its own header with field 2
        // and the length-delimited wire type, which makes tag 18, so three armies produce three
        // field-2 records in a row.
        var list = writeData.general_star_armys;
        if (list != null)
        {
            foreach(var item in list)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                // StartSubItem and EndSubItem bracket the nested Write so the child is sent
                // length-prefixed, which lets the reader stop exactly at its end. The token must
                // go back to EndSubItem only after the child's bytes are complete.
                var tok = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                // Overload resolution on the element's static type picks its Write, so this
                // recurses into that type's serializer within the same partial class.
                Write(item, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
        }
        var list2 = writeData.general_star_selected_gens;
        if (list2 != null)
        {
            foreach(var item in list2)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                var tok = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                Write(item, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
        }
        // A null general_star sends no field 4. Read then leaves general_star as the newly built
        // object had it.
        var obj = writeData.general_star;
        if (obj != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
            var tok = global::ProtoBuf.ProtoWriter.StartSubItem(obj, dest);
            Write(obj, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
        }
        // Fields that Read's default branch collected, whose numbers this code does not map, are
        // written back after the known fields. This lets a message that is read and sent again
        // keep them.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(__typed, dest);
        }
    }

    /// <summary>
    /// Fills the passed instance if there is one and otherwise creates one when the first field is
    /// seen. When the input holds no fields, it still creates an empty instance, so the result is
    /// never null.
    /// </summary>
    private static global::game.net.data.StoC.SCGeneralStarGenSelecte_0x70C Read(global::game.net.data.StoC.SCGeneralStarGenSelecte_0x70C value, global::ProtoBuf.ProtoReader source)
    {
        // Declared outside the loop, this holds the decoded enum between the inner switch and the
        // assignment. If field 1 repeats, the later occurrence overwrites operate.
        global::game.net.data.StoC.SCGeneralStarGenSelecte_0x70C.Operate __value = default;
        int num;
        // ReadFieldHeader returns 0 at the end of the stream or of the sub-item opened by the
        // caller's StartSubItem, and that ends the loop.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    // NoteObject registers the new instance with the reader as soon as it exists,
                    // ahead of any of its fields.
                    if (value == null) { value = new global::game.net.data.StoC.SCGeneralStarGenSelecte_0x70C(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    int raw = source.ReadInt32();
                    // This mirrors the Write mapping. Raw 0 becomes OK and 1 becomes Error, while
                    // a value such as 2 throws through ThrowEnumException instead of storing an
                    // undefined enum.
                    switch (raw)
                    {
                        case 0: __value = global::game.net.data.StoC.SCGeneralStarGenSelecte_0x70C.Operate.OK; break;
                        case 1: __value = global::game.net.data.StoC.SCGeneralStarGenSelecte_0x70C.Operate.Error; break;
                        default: source.ThrowEnumException(typeof(global::game.net.data.StoC.SCGeneralStarGenSelecte_0x70C.Operate), raw); break;
                    }
                    value.operate = __value;
                    break;
                case 2:
                    if (value == null) { value = new global::game.net.data.StoC.SCGeneralStarGenSelecte_0x70C(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    var list = value.general_star_armys;
                    if (list == null) {
                        list = new global::System.Collections.Generic.List<global::game.net.data.StoC.db_character_general_star_army>();
                    }
                    // The current field number is kept so the loop can go on consuming adjacent
                    // entries that carry the same number.
                    int count = source.FieldNumber;
                    do
                    {
                        var tok = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        // Each entry is read with a null target, so the element's Read builds it
                        // without reusing an existing object.
                        var item = Read((global::game.net.data.StoC.db_character_general_star_army)null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(tok, source);
                        list.Add(item);
                    } while (source.TryReadFieldHeader(count));
                    break;
                case 3:
                    if (value == null) { value = new global::game.net.data.StoC.SCGeneralStarGenSelecte_0x70C(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    var list2 = value.general_star_selected_gens;
                    if (list2 == null) {
                        list2 = new global::System.Collections.Generic.List<global::game.net.data.StoC.db_character_general_star_selected_gen>();
                    }
                    int count2 = source.FieldNumber;
                    do
                    {
                        var tok2 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        var item2 = Read((global::game.net.data.StoC.db_character_general_star_selected_gen)null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(tok2, source);
                        list2.Add(item2);
                    } while (source.TryReadFieldHeader(count2));
                    break;
                case 4:
                    if (value == null) { value = new global::game.net.data.StoC.SCGeneralStarGenSelecte_0x70C(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    var tok3 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    // The existing general_star is passed in, so a field 4 that arrives more than
                    // once merges into one object, as protobuf merges repeated embedded messages.
                    var __read = Read(value.general_star, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(tok3, source);
                    // A null result leaves the reference already held untouched.
                    if (__read != null) value.general_star = __read;
                    break;
                default:
                    if (value == null) { value = new global::game.net.data.StoC.SCGeneralStarGenSelecte_0x70C(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    // Unknown field numbers are stored rather than skipped, so that Write's
                    // AppendExtensionData can send them again.
                    source.AppendExtensionData(value);
                    break;
            }
        }
        // This is reached when no field was present, for example with a zero-length sub-item. An
        // empty instance is still registered and returned.
        if (value == null) { value = new global::game.net.data.StoC.SCGeneralStarGenSelecte_0x70C(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
        return value;
    }

    /// <summary>
    /// Writes two repeated int lists, gold and item, followed by four int32 scalars, using field
    /// numbers 1 to 6 in order.
    /// </summary>
    private static void Write(global::game.net.data.StoC.RechargeActivity writeData, global::ProtoBuf.ProtoWriter dest)
    {
        if (writeData.GetType() != typeof(global::game.net.data.StoC.RechargeActivity))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.RechargeActivity), writeData.GetType());
        {
        var __typed = writeData;
        // gold and item are written unpacked, with one Variant header per element, so a list of
        // three ints costs three tags plus three varints. Read also accepts the packed form of
        // these fields.
        var list = writeData.gold;
        if (list != null)
        {
            foreach(var item in list)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(item, dest);
            }
        }
        var list2 = writeData.item;
        if (list2 != null)
        {
            foreach(var item in list2)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(item, dest);
            }
        }
        var val = writeData.cangetcount;
        // Scalars are written even when zero, so the reader always sees fields 3 to 6 and
        // overwrites whatever its target already held.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        // Under the plain Variant wire type, a negative int32 is sign-extended to 64 bits, so -1
        // costs ten bytes here. The zigzag SignedVariant form appears only in the refresh-all
        // message below.
        global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
        var val2 = writeData.alreadygetcount;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(val2, dest);
        var val3 = writeData.totalrecharge;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(val3, dest);
        var val4 = writeData.starttime;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(val4, dest);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(__typed, dest);
        }
    }

    /// <summary>
    /// Merges into value when one is given. Each scalar case overwrites its field, so with a
    /// duplicated field the last value on the wire wins.
    /// </summary>
    private static global::game.net.data.StoC.RechargeActivity Read(global::game.net.data.StoC.RechargeActivity value, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (value == null) { value = new global::game.net.data.StoC.RechargeActivity(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    var list = value.gold;
                    if (list == null) {
                        list = new global::System.Collections.Generic.List<int>();
                    }
                    // Both list encodings are accepted here. A length-delimited field 1 is a
                    // packed block of varints, read until HasSubValue reports the block is used
                    // up. A Variant field 1 is one element, followed by any adjacent repeats.
                    if (source.WireType == global::ProtoBuf.WireType.String)
                    {
                        var tok = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source)) list.Add(source.ReadInt32());
                        global::ProtoBuf.ProtoReader.EndSubItem(tok, source);
                    }
                    else
                    {
                        // This is the unpacked path. Adjacent field-1 varints are consumed in one
                        // pass, for example 1, 1, 1 yields three elements before control returns
                        // to the outer switch.
                        int count = source.FieldNumber;
                        do
                        {
                            list.Add(source.ReadInt32());
                        } while (source.TryReadFieldHeader(count));
                    }
                    break;
                case 2:
                    if (value == null) { value = new global::game.net.data.StoC.RechargeActivity(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    var list2 = value.item;
                    if (list2 == null) {
                        list2 = new global::System.Collections.Generic.List<int>();
                    }
                    // Same two-way handling as gold: a packed block when the wire type is
                    // length-delimited, otherwise single varints joined with their adjacent
                    // repeats.
                    if (source.WireType == global::ProtoBuf.WireType.String)
                    {
                        var tok = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source)) list2.Add(source.ReadInt32());
                        global::ProtoBuf.ProtoReader.EndSubItem(tok, source);
                    }
                    else
                    {
                        int count = source.FieldNumber;
                        do
                        {
                            list2.Add(source.ReadInt32());
                        } while (source.TryReadFieldHeader(count));
                    }
                    break;
                case 3:
                    if (value == null) { value = new global::game.net.data.StoC.RechargeActivity(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    // cangetcount and the three scalars after it are read as plain varints,
                    // matching the Variant headers used by Write.
                    value.cangetcount = source.ReadInt32();
                    break;
                case 4:
                    if (value == null) { value = new global::game.net.data.StoC.RechargeActivity(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    value.alreadygetcount = source.ReadInt32();
                    break;
                case 5:
                    if (value == null) { value = new global::game.net.data.StoC.RechargeActivity(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    value.totalrecharge = source.ReadInt32();
                    break;
                case 6:
                    if (value == null) { value = new global::game.net.data.StoC.RechargeActivity(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    value.starttime = source.ReadInt32();
                    break;
                default:
                    if (value == null) { value = new global::game.net.data.StoC.RechargeActivity(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    source.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) { value = new global::game.net.data.StoC.RechargeActivity(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
        return value;
    }

    /// <summary>
    /// Writes the gold message as two uint32 varints, id and gold_add, which are always present
    /// even when zero, followed by the stored unknown fields.
    /// </summary>
    private static void Write(global::game.net.data.StoC.SCRechargeActivityGold_0x800 writeData, global::ProtoBuf.ProtoWriter dest)
    {
        if (writeData.GetType() != typeof(global::game.net.data.StoC.SCRechargeActivityGold_0x800))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCRechargeActivityGold_0x800), writeData.GetType());
        {
        var __typed = writeData;
        var val = writeData.id;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        // WriteUInt32 covers the full unsigned range without sign extension. For example, 300 is
        // sent as the two varint bytes 0xAC 0x02.
        global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
        var val2 = writeData.gold_add;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(val2, dest);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(__typed, dest);
        }
    }

    private static global::game.net.data.StoC.SCRechargeActivityGold_0x800 Read(global::game.net.data.StoC.SCRechargeActivityGold_0x800 value, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (value == null) { value = new global::game.net.data.StoC.SCRechargeActivityGold_0x800(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    // ReadUInt32 pairs with WriteUInt32, so values above int.MaxValue come back
                    // unchanged instead of negative.
                    value.id = source.ReadUInt32();
                    break;
                case 2:
                    if (value == null) { value = new global::game.net.data.StoC.SCRechargeActivityGold_0x800(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    value.gold_add = source.ReadUInt32();
                    break;
                default:
                    if (value == null) { value = new global::game.net.data.StoC.SCRechargeActivityGold_0x800(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    source.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) { value = new global::game.net.data.StoC.SCRechargeActivityGold_0x800(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
        return value;
    }

    /// <summary>
    /// Writes the item message: id as an always-present uint32 varint, then each Treasure in bonus
    /// as its own length-prefixed field 2 record.
    /// </summary>
    private static void Write(global::game.net.data.StoC.SCRechargeActivityItem_0x801 writeData, global::ProtoBuf.ProtoWriter dest)
    {
        if (writeData.GetType() != typeof(global::game.net.data.StoC.SCRechargeActivityItem_0x801))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCRechargeActivityItem_0x801), writeData.GetType());
        {
        var __typed = writeData;
        var val = writeData.id;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
        var list = writeData.bonus;
        if (list != null)
        {
            foreach(var item in list)
            {
                // Each bonus entry gets its own header and length prefix. With a null or empty
                // bonus, nothing is written for field 2.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                var tok = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                Write(item, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(__typed, dest);
        }
    }

    private static global::game.net.data.StoC.SCRechargeActivityItem_0x801 Read(global::game.net.data.StoC.SCRechargeActivityItem_0x801 value, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (value == null) { value = new global::game.net.data.StoC.SCRechargeActivityItem_0x801(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    value.id = source.ReadUInt32();
                    break;
                case 2:
                    if (value == null) { value = new global::game.net.data.StoC.SCRechargeActivityItem_0x801(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    var list = value.bonus;
                    if (list == null) {
                        list = new global::System.Collections.Generic.List<global::game.net.data.StoC.Treasure>();
                    }
                    // Runs of adjacent Treasure entries are read in one pass, and any later
                    // field-2 run enters this case again.
                    int count = source.FieldNumber;
                    do
                    {
                        var tok = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        var item = Read((global::game.net.data.StoC.Treasure)null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(tok, source);
                        list.Add(item);
                    } while (source.TryReadFieldHeader(count));
                    break;
                default:
                    if (value == null) { value = new global::game.net.data.StoC.SCRechargeActivityItem_0x801(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    source.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) { value = new global::game.net.data.StoC.SCRechargeActivityItem_0x801(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
        return value;
    }

    /// <summary>
    /// Uses the same layout as the item message, except that field 1 carries alreadygetcount
    /// instead of id.
    /// </summary>
    private static void Write(global::game.net.data.StoC.SCRechargeActivitySingle_0x802 writeData, global::ProtoBuf.ProtoWriter dest)
    {
        if (writeData.GetType() != typeof(global::game.net.data.StoC.SCRechargeActivitySingle_0x802))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCRechargeActivitySingle_0x802), writeData.GetType());
        {
        var __typed = writeData;
        // alreadygetcount is always sent, so a zero value still reaches the reader and overwrites
        // its target.
        var val = writeData.alreadygetcount;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
        var list = writeData.bonus;
        if (list != null)
        {
            foreach(var item in list)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                var tok = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                Write(item, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(__typed, dest);
        }
    }

    private static global::game.net.data.StoC.SCRechargeActivitySingle_0x802 Read(global::game.net.data.StoC.SCRechargeActivitySingle_0x802 value, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (value == null) { value = new global::game.net.data.StoC.SCRechargeActivitySingle_0x802(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    value.alreadygetcount = source.ReadUInt32();
                    break;
                case 2:
                    if (value == null) { value = new global::game.net.data.StoC.SCRechargeActivitySingle_0x802(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    var list = value.bonus;
                    if (list == null) {
                        list = new global::System.Collections.Generic.List<global::game.net.data.StoC.Treasure>();
                    }
                    // The same adjacent-run reading of Treasure entries as in the item message.
                    int count = source.FieldNumber;
                    do
                    {
                        var tok = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        var item = Read((global::game.net.data.StoC.Treasure)null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(tok, source);
                        list.Add(item);
                    } while (source.TryReadFieldHeader(count));
                    break;
                default:
                    if (value == null) { value = new global::game.net.data.StoC.SCRechargeActivitySingle_0x802(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    source.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) { value = new global::game.net.data.StoC.SCRechargeActivitySingle_0x802(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
        return value;
    }

    /// <summary>
    /// Writes an optional nested RechargeActivity as field 1. last_refresh_time is always sent as
    /// field 2, and recharge_start_time is sent as field 3 only when it is non-zero, both
    /// zigzag-encoded.
    /// </summary>
    private static void Write(global::game.net.data.StoC.SCRechargeActivityRefreshAll_0x803 writeData, global::ProtoBuf.ProtoWriter dest)
    {
        if (writeData.GetType() != typeof(global::game.net.data.StoC.SCRechargeActivityRefreshAll_0x803))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCRechargeActivityRefreshAll_0x803), writeData.GetType());
        {
        var __typed = writeData;
        var obj = writeData.recharge_activity;
        if (obj != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
            var tok = global::ProtoBuf.ProtoWriter.StartSubItem(obj, dest);
            // This calls the RechargeActivity Write in this partial class, so the whole activity
            // body, lists included, sits inside this one length-prefixed field.
            Write(obj, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
        }
        var val = writeData.last_refresh_time;
        // SignedVariant applies zigzag encoding: -1 is sent as 1, 1 as 2 and -2 as 3. Small
        // negative times therefore take one byte instead of ten.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.SignedVariant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
        var val2 = writeData.recharge_start_time;
        // A zero recharge_start_time is not sent. Read then leaves that field at the value its
        // target already held.
        if (val2 != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.SignedVariant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val2, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(__typed, dest);
        }
    }

    private static global::game.net.data.StoC.SCRechargeActivityRefreshAll_0x803 Read(global::game.net.data.StoC.SCRechargeActivityRefreshAll_0x803 value, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (value == null) { value = new global::game.net.data.StoC.SCRechargeActivityRefreshAll_0x803(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    var tok = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    // The current recharge_activity is passed in, so the RechargeActivity Read
                    // merges into it. That Read returns an object on every path, so when field 1
                    // is present the result always replaces the reference.
                    var __read = Read(value.recharge_activity, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(tok, source);
                    if (__read != null) value.recharge_activity = __read;
                    break;
                case 2:
                    if (value == null) { value = new global::game.net.data.StoC.SCRechargeActivityRefreshAll_0x803(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    {
                        var __value = value;
                        // Hint tells the reader the field is zigzag-encoded, so ReadInt32 undoes
                        // the encoding. Without it, a sent 1 would come back as 1 rather than -1.
                        source.Hint(global::ProtoBuf.WireType.SignedVariant);
                        __value.last_refresh_time = source.ReadInt32();
                    }
                    break;
                case 3:
                    if (value == null) { value = new global::game.net.data.StoC.SCRechargeActivityRefreshAll_0x803(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    {
                        var __value = value;
                        // Field 3 needs the same hint as field 2, because Write sends both with
                        // SignedVariant.
                        source.Hint(global::ProtoBuf.WireType.SignedVariant);
                        __value.recharge_start_time = source.ReadInt32();
                    }
                    break;
                default:
                    if (value == null) { value = new global::game.net.data.StoC.SCRechargeActivityRefreshAll_0x803(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    source.AppendExtensionData(value);
                    break;
            }
        }
        // A message carrying only a zero recharge_start_time arrives with no fields, and this
        // still yields an empty instance.
        if (value == null) { value = new global::game.net.data.StoC.SCRechargeActivityRefreshAll_0x803(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
        return value;
    }

    /// <summary>
    /// Writes the forge init message: forge_experience and today_isforged as always-present uint32
    /// varints, followed by the stored unknown fields.
    /// </summary>
    private static void Write(global::game.net.data.StoC.SCArtifactForgeInit_0x804 writeData, global::ProtoBuf.ProtoWriter dest)
    {
        if (writeData.GetType() != typeof(global::game.net.data.StoC.SCArtifactForgeInit_0x804))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCArtifactForgeInit_0x804), writeData.GetType());
        {
        var __typed = writeData;
        var val = writeData.forge_experience;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
        var val2 = writeData.today_isforged;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(val2, dest);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(__typed, dest);
        }
    }
}
