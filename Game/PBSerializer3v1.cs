/*
 * Hand-written protobuf-net read and write routines for a group of server-to-client message types,
 * as overloads on one partial TypeModel class. Each Write first rejects any subclass of its exact
 * type, then emits the fields in ascending field-number order, and ends by appending whatever
 * extension data the instance carries. Each Read loops over field headers until the reader returns
 * zero, creating and registering the instance lazily on the first field. Unknown field numbers are
 * kept as extension data rather than skipped. Nested EventParam and Treasure messages are handed
 * to other Write and Read overloads of the same class, wrapped in sub-item tokens that mark the
 * length-delimited body.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class PBSerializer3 : TypeModel {

    /// <summary>
    /// Reads one message from the current reader position; a caller may pass an existing instance
    /// so fields are merged into it, or null to have one created. With no fields present, for
    /// example an empty sub-message, the method still returns a fresh default instance from the
    /// final null check.
    /// </summary>
    private static game.net.data.StoC.SCGraveLootAll_0x351 Read(game.net.data.StoC.SCGraveLootAll_0x351 instance, ProtoReader source){
        game.net.data.StoC.SCGraveLootAll_0x351.Operate enumValue;
        int key;
        // ReadFieldHeader returns the field number of the next key, or zero at the end of the
        // message or sub-item, which is what ends this loop.
        while((key = source.ReadFieldHeader()) > 0)
            switch(key)
            {
                case 1: // operate
                    // The instance is only created once a field actually arrives, and NoteObject
                    // registers it with the reader before any field is assigned to it.
                    if (instance == null) {
                        instance = new game.net.data.StoC.SCGraveLootAll_0x351();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // The enum goes over the wire as a plain int32, so it is read as a number and
                    // mapped back by hand instead of being cast.
                    int value = source.ReadInt32();
                    switch(value)
                    {
                        case 0: enumValue = game.net.data.StoC.SCGraveLootAll_0x351.Operate.OK; break;
                        case 1: enumValue = game.net.data.StoC.SCGraveLootAll_0x351.Operate.Error; break;
                        // ThrowEnumException throws for any wire value other than 0 or 1; the
                        // assignment after it only satisfies the compiler's definite-assignment
                        // rule.
                        default: source.ThrowEnumException(typeof(game.net.data.StoC.SCGraveLootAll_0x351.Operate), value); enumValue = 0; break;
                    }
                    instance.operate = enumValue;
                    break;
                // Any field number other than 1 is copied into the instance's extension data, so a
                // newer server field survives a read and is written back out by
                // AppendExtensionData in the matching Write.
                default:
                    if (instance == null) {
                        instance = new game.net.data.StoC.SCGraveLootAll_0x351();
                        ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    break;
            }
        // Reached when the stream held no field at all; returning a new instance means callers
        // never get null back.
        if (instance == null) {
            instance= new game.net.data.StoC.SCGraveLootAll_0x351();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes the single gold field. It is written unconditionally, so a zero value still costs two
    /// bytes: header 0x08 (field 1, varint) and the value 0x00.
    /// </summary>
    private static void Write(game.net.data.StoC.SCPremuimGetGold_0x352 instance, ProtoWriter dest){
        // Only the exact runtime type is accepted; a derived instance throws here, before any byte
        // is written.
        if (instance.GetType() != typeof(game.net.data.StoC.SCPremuimGetGold_0x352))
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCPremuimGetGold_0x352), instance.GetType());
        uint val = instance.gold;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(val, dest);
        // Must stay last so any stored unknown fields follow the known ones, matching the order in
        // which Read collected them.
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads the gold field as an unsigned varint; if the field appears more than once, the later
    /// value overwrites the earlier one.
    /// </summary>
    private static game.net.data.StoC.SCPremuimGetGold_0x352 Read(game.net.data.StoC.SCPremuimGetGold_0x352 instance, ProtoReader source){
        int key;
        while((key = source.ReadFieldHeader()) > 0)
            switch(key)
            {
                case 1: // gold
                    if (instance == null) {
                        instance = new game.net.data.StoC.SCPremuimGetGold_0x352();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // ReadUInt32 is the counterpart of WriteUInt32 in Write, so values above
                    // int.MaxValue round-trip unchanged.
                    instance.gold = source.ReadUInt32();
                    break;
                default:
                    if (instance == null) {
                        instance = new game.net.data.StoC.SCPremuimGetGold_0x352();
                        ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    break;
            }
        if (instance == null) {
            instance= new game.net.data.StoC.SCPremuimGetGold_0x352();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Encodes operate as field 1: OK becomes 0 and Error becomes 1, so an Error message starts
    /// with bytes 0x08 0x01.
    /// </summary>
    private static void Write(game.net.data.StoC.SCBuddyAddSpecial_0x353 instance, ProtoWriter dest){
        if (instance.GetType() != typeof(game.net.data.StoC.SCBuddyAddSpecial_0x353))
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCBuddyAddSpecial_0x353), instance.GetType());
        // The enum value is translated case by case instead of cast, so the wire numbers stay
        // fixed even if the C# enum's underlying values change.
        switch(instance.operate)
        {
            case game.net.data.StoC.SCBuddyAddSpecial_0x353.Operate.OK:
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(0, dest);
                break;
            case game.net.data.StoC.SCBuddyAddSpecial_0x353.Operate.Error:
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(1, dest);
                break;
            // Any operate value other than OK or Error throws instead of writing a number the
            // reader would reject.
            default: ProtoWriter.ThrowEnumException(dest, instance.operate); break;
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Mirror of the preceding Write: field 1 is mapped back from 0 and 1 to OK and Error, and
    /// anything else is kept as extension data.
    /// </summary>
    private static game.net.data.StoC.SCBuddyAddSpecial_0x353 Read(game.net.data.StoC.SCBuddyAddSpecial_0x353 instance, ProtoReader source){
        game.net.data.StoC.SCBuddyAddSpecial_0x353.Operate enumValue;
        int key;
        while((key = source.ReadFieldHeader()) > 0)
            switch(key)
            {
                case 1: // operate
                    if (instance == null) {
                        instance = new game.net.data.StoC.SCBuddyAddSpecial_0x353();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // A wire value of 2 or more, or a negative one, falls through to the throwing
                    // default case below.
                    int value = source.ReadInt32();
                    switch(value)
                    {
                        case 0: enumValue = game.net.data.StoC.SCBuddyAddSpecial_0x353.Operate.OK; break;
                        case 1: enumValue = game.net.data.StoC.SCBuddyAddSpecial_0x353.Operate.Error; break;
                        default: source.ThrowEnumException(typeof(game.net.data.StoC.SCBuddyAddSpecial_0x353.Operate), value); enumValue = 0; break;
                    }
                    instance.operate = enumValue;
                    break;
                default:
                    if (instance == null) {
                        instance = new game.net.data.StoC.SCBuddyAddSpecial_0x353();
                        ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    break;
            }
        if (instance == null) {
            instance= new game.net.data.StoC.SCBuddyAddSpecial_0x353();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Same operate encoding as the other result messages: OK is written as 0 and Error as 1, both
    /// under field 1.
    /// </summary>
    private static void Write(game.net.data.StoC.SCBuddyRemoveSpecial_0x354 instance, ProtoWriter dest){
        if (instance.GetType() != typeof(game.net.data.StoC.SCBuddyRemoveSpecial_0x354))
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCBuddyRemoveSpecial_0x354), instance.GetType());
        switch(instance.operate)
        {
            case game.net.data.StoC.SCBuddyRemoveSpecial_0x354.Operate.OK:
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(0, dest);
                break;
            case game.net.data.StoC.SCBuddyRemoveSpecial_0x354.Operate.Error:
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(1, dest);
                break;
            // This default case is the only guard on out-of-range enum values before they reach
            // the stream.
            default: ProtoWriter.ThrowEnumException(dest, instance.operate); break;
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads the operate result; the instance passed in is filled in place when it is not null.
    /// </summary>
    private static game.net.data.StoC.SCBuddyRemoveSpecial_0x354 Read(game.net.data.StoC.SCBuddyRemoveSpecial_0x354 instance, ProtoReader source){
        game.net.data.StoC.SCBuddyRemoveSpecial_0x354.Operate enumValue;
        int key;
        while((key = source.ReadFieldHeader()) > 0)
            switch(key)
            {
                case 1: // operate
                    if (instance == null) {
                        instance = new game.net.data.StoC.SCBuddyRemoveSpecial_0x354();
                        ProtoReader.NoteObject(instance, source);
                    }
                    int value = source.ReadInt32();
                    switch(value)
                    {
                        case 0: enumValue = game.net.data.StoC.SCBuddyRemoveSpecial_0x354.Operate.OK; break;
                        case 1: enumValue = game.net.data.StoC.SCBuddyRemoveSpecial_0x354.Operate.Error; break;
                        // The type passed to ThrowEnumException identifies which enum failed to
                        // map in the resulting exception.
                        default: source.ThrowEnumException(typeof(game.net.data.StoC.SCBuddyRemoveSpecial_0x354.Operate), value); enumValue = 0; break;
                    }
                    instance.operate = enumValue;
                    break;
                default:
                    if (instance == null) {
                        instance = new game.net.data.StoC.SCBuddyRemoveSpecial_0x354();
                        ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    break;
            }
        if (instance == null) {
            instance= new game.net.data.StoC.SCBuddyRemoveSpecial_0x354();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes the optional buddyevent sub-message as field 1; when it is null, nothing but
    /// extension data is written.
    /// </summary>
    private static void Write(game.net.data.StoC.SCBuddyBeSentFlower_0x355 instance, ProtoWriter dest){
        if (instance.GetType() != typeof(game.net.data.StoC.SCBuddyBeSentFlower_0x355))
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCBuddyBeSentFlower_0x355), instance.GetType());
        game.net.data.StoC.EventParam tmp2 =instance.buddyevent;
        if (tmp2!= null) {
            // A nested message uses wire type String, so the header byte is 0x0A (field 1 shifted
            // left by three, plus 2).
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            // StartSubItem and EndSubItem bracket the nested write so the writer can put the
            // length prefix in front of the EventParam bytes; each token must be ended exactly
            // once, in order.
            SubItemToken token2 = ProtoWriter.StartSubItem(tmp2, dest);
            // Resolves to the EventParam overload of Write, not to this method, because the
            // argument's static type is EventParam.
            Write(tmp2, dest);
            ProtoWriter.EndSubItem(token2, dest);
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads the buddyevent sub-message, merging repeated occurrences of field 1 into the same
    /// EventParam object.
    /// </summary>
    private static game.net.data.StoC.SCBuddyBeSentFlower_0x355 Read(game.net.data.StoC.SCBuddyBeSentFlower_0x355 instance, ProtoReader source){
        int key;
        while((key = source.ReadFieldHeader()) > 0)
            switch(key)
            {
                case 1: // buddyevent
                    if (instance == null) {
                        instance = new game.net.data.StoC.SCBuddyBeSentFlower_0x355();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // StartSubItem limits the reader to the length-delimited body, so the nested
                    // Read sees zero as its end-of-message key at the body's end.
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    // Passing the existing buddyevent lets a second field 1 merge into the first
                    // one instead of replacing it.
                    game.net.data.StoC.EventParam buddyevent = Read(instance.buddyevent, source);
                    ProtoReader.EndSubItem(token, source);
                    // The nested Read returns a new instance even for an empty body, so this check
                    // leaves an existing value in place only if a null comes back.
                    if (buddyevent != null)
                        instance.buddyevent = buddyevent;
                    break;
                default:
                    if (instance == null) {
                        instance = new game.net.data.StoC.SCBuddyBeSentFlower_0x355();
                        ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    break;
            }
        if (instance == null) {
            instance= new game.net.data.StoC.SCBuddyBeSentFlower_0x355();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes the operate result, then each reward entry as its own field 2 sub-message, then each
    /// id as its own field 3 varint. Ids are written unpacked, one header per value: ids 7 and 9
    /// become 0x18 0x07 0x18 0x09.
    /// </summary>
    private static void Write(game.net.data.StoC.SCVipGetReward_0x356 instance, ProtoWriter dest){
        if (instance.GetType() != typeof(game.net.data.StoC.SCVipGetReward_0x356))
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCVipGetReward_0x356), instance.GetType());
        switch(instance.operate)
        {
            case game.net.data.StoC.SCVipGetReward_0x356.Operate.OK:
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(0, dest);
                break;
            case game.net.data.StoC.SCVipGetReward_0x356.Operate.Error:
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(1, dest);
                break;
            default: ProtoWriter.ThrowEnumException(dest, instance.operate); break;
        }
        // A null list writes nothing for field 2, and an empty list writes nothing as well, so the
        // two cannot be told apart on the wire.
        if (instance.reward != null) {
            List<game.net.data.StoC.Treasure> list2 = instance.reward;
            {
                foreach(game.net.data.StoC.Treasure value2 in list2)
                {
                    // Every Treasure gets its own header 0x12 (field 2, length-delimited) and its
                    // own length prefix.
                    ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                    SubItemToken token2 = ProtoWriter.StartSubItem(value2, dest);
                    Write(value2, dest);
                    ProtoWriter.EndSubItem(token2, dest);
                }
            }
        }
        // Ids are plain varints under field 3, header 0x18; no packed block is written here even
        // though Read accepts one.
        if (instance.ids != null) {
            List<uint> list3 = instance.ids;
            {
                foreach(uint value3 in list3)
                {
                    ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                    ProtoWriter.WriteUInt32(value3, dest);
                }
            }
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads the operate result, a repeated Treasure field and a repeated uint field; the repeated
    /// fields accept several consecutive entries per header group.
    /// </summary>
    private static game.net.data.StoC.SCVipGetReward_0x356 Read(game.net.data.StoC.SCVipGetReward_0x356 instance, ProtoReader source){
        game.net.data.StoC.SCVipGetReward_0x356.Operate enumValue;
        int key;
        while((key = source.ReadFieldHeader()) > 0)
        {
            // Shared by both repeated-field cases to remember which field number the inner loop
            // keeps consuming.
            int fieldNumber;
            switch(key)
            {
                case 1: // operate
                    if (instance == null) {
                        instance = new game.net.data.StoC.SCVipGetReward_0x356();
                        ProtoReader.NoteObject(instance, source);
                    }
                    int value = source.ReadInt32();
                    switch(value)
                    {
                        case 0: enumValue = game.net.data.StoC.SCVipGetReward_0x356.Operate.OK; break;
                        case 1: enumValue = game.net.data.StoC.SCVipGetReward_0x356.Operate.Error; break;
                        default: source.ThrowEnumException(typeof(game.net.data.StoC.SCVipGetReward_0x356.Operate), value); enumValue = 0; break;
                    }
                    instance.operate = enumValue;
                    break;
                case 2: // reward
                    if (instance == null) {
                        instance = new game.net.data.StoC.SCVipGetReward_0x356();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // An existing reward list is reused so entries from several groups of field 2
                    // accumulate in one list.
                    List<game.net.data.StoC.Treasure> list2 = instance.reward ?? new List<game.net.data.StoC.Treasure>();
                    fieldNumber = source.FieldNumber;
                    // A do-while is used because the header for the first entry was already read
                    // by the outer loop.
                    do {
                        List<game.net.data.StoC.Treasure> list = list2;
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        // Each Treasure is read into a fresh instance (null is passed), so
                        // consecutive entries never merge into one another.
                        game.net.data.StoC.Treasure item = Read((game.net.data.StoC.Treasure) null, source);
                        ProtoReader.EndSubItem(token, source);
                        list.Add(item);
                    } while (source.TryReadFieldHeader(fieldNumber));
                    break;
                case 3: // ids
                    if (instance == null) {
                        instance = new game.net.data.StoC.SCVipGetReward_0x356();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // An existing ids list is reused in the same way as the reward list.
                    List<uint> list3 = instance.ids ?? new List<uint>();
                    // Repeated scalars may arrive unpacked (wire type Varint, one header per
                    // value) or packed (wire type String, header 0x1A, one length-delimited block
                    // of varints); both layouts are accepted.
                    if(source.WireType != WireType.String)
                    {
                        fieldNumber = source.FieldNumber;
                        do {
                            list3.Add(source.ReadUInt32());
                        } while (source.TryReadFieldHeader(fieldNumber));
                    }
                    else
                    {
                        // In the packed layout the block is opened as a sub-item and values are
                        // read until HasSubValue reports that its length is used up; an empty
                        // block adds nothing.
                        SubItemToken fToken = ProtoReader.StartSubItem(source);
                        while (ProtoReader.HasSubValue(WireType.Variant,source))
                            list3.Add(source.ReadUInt32());
                        ProtoReader.EndSubItem(fToken,source);
                    }
                    break;
                default:
                    if (instance == null) {
                        instance = new game.net.data.StoC.SCVipGetReward_0x356();
                        ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) {
            instance= new game.net.data.StoC.SCVipGetReward_0x356();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Same layout as the VIP reward message without the ids field: operate as field 1, then one
    /// field 2 sub-message per Treasure.
    /// </summary>
    private static void Write(game.net.data.StoC.SCAnecdoteGetReward_0x357 instance, ProtoWriter dest){
        if (instance.GetType() != typeof(game.net.data.StoC.SCAnecdoteGetReward_0x357))
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCAnecdoteGetReward_0x357), instance.GetType());
        switch(instance.operate)
        {
            case game.net.data.StoC.SCAnecdoteGetReward_0x357.Operate.OK:
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(0, dest);
                break;
            case game.net.data.StoC.SCAnecdoteGetReward_0x357.Operate.Error:
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(1, dest);
                break;
            default: ProtoWriter.ThrowEnumException(dest, instance.operate); break;
        }
        // Entries are written in list order, and Read appends them in stream order, so order
        // survives a round trip.
        if (instance.reward != null) {
            List<game.net.data.StoC.Treasure> list2 = instance.reward;
            {
                foreach(game.net.data.StoC.Treasure value2 in list2)
                {
                    ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                    SubItemToken token2 = ProtoWriter.StartSubItem(value2, dest);
                    Write(value2, dest);
                    ProtoWriter.EndSubItem(token2, dest);
                }
            }
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads the operate result and any number of field 2 Treasure entries; every other field
    /// number ends up in extension data.
    /// </summary>
    private static game.net.data.StoC.SCAnecdoteGetReward_0x357 Read(game.net.data.StoC.SCAnecdoteGetReward_0x357 instance, ProtoReader source){
        game.net.data.StoC.SCAnecdoteGetReward_0x357.Operate enumValue;
        int key;
        while((key = source.ReadFieldHeader()) > 0)
        {
            int fieldNumber;
            switch(key)
            {
                case 1: // operate
                    if (instance == null) {
                        instance = new game.net.data.StoC.SCAnecdoteGetReward_0x357();
                        ProtoReader.NoteObject(instance, source);
                    }
                    int value = source.ReadInt32();
                    switch(value)
                    {
                        case 0: enumValue = game.net.data.StoC.SCAnecdoteGetReward_0x357.Operate.OK; break;
                        case 1: enumValue = game.net.data.StoC.SCAnecdoteGetReward_0x357.Operate.Error; break;
                        default: source.ThrowEnumException(typeof(game.net.data.StoC.SCAnecdoteGetReward_0x357.Operate), value); enumValue = 0; break;
                    }
                    instance.operate = enumValue;
                    break;
                case 2: // reward
                    if (instance == null) {
                        instance = new game.net.data.StoC.SCAnecdoteGetReward_0x357();
                        ProtoReader.NoteObject(instance, source);
                    }
                    List<game.net.data.StoC.Treasure> list2 = instance.reward ?? new List<game.net.data.StoC.Treasure>();
                    fieldNumber = source.FieldNumber;
                    // Each iteration must pair StartSubItem with EndSubItem before the next header
                    // is tried, otherwise the reader's position within the outer message would be
                    // wrong.
                    do {
                        List<game.net.data.StoC.Treasure> list = list2;
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        game.net.data.StoC.Treasure item = Read((game.net.data.StoC.Treasure) null, source);
                        ProtoReader.EndSubItem(token, source);
                        list.Add(item);
                    } while (source.TryReadFieldHeader(fieldNumber));
                    break;
                default:
                    if (instance == null) {
                        instance = new game.net.data.StoC.SCAnecdoteGetReward_0x357();
                        ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) {
            instance= new game.net.data.StoC.SCAnecdoteGetReward_0x357();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes the gold_consume amount as field 1, including when it is zero.
    /// </summary>
    private static void Write(game.net.data.StoC.SCGoldConsume_0x358 instance, ProtoWriter dest){
        if (instance.GetType() != typeof(game.net.data.StoC.SCGoldConsume_0x358))
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCGoldConsume_0x358), instance.GetType());
        uint val = instance.gold_consume;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(val, dest);
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads gold_consume as an unsigned varint; the last occurrence of field 1 wins.
    /// </summary>
    private static game.net.data.StoC.SCGoldConsume_0x358 Read(game.net.data.StoC.SCGoldConsume_0x358 instance, ProtoReader source){
        int key;
        while((key = source.ReadFieldHeader()) > 0)
            switch(key)
            {
                case 1: // gold_consume
                    if (instance == null) {
                        instance = new game.net.data.StoC.SCGoldConsume_0x358();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.gold_consume = source.ReadUInt32();
                    break;
                default:
                    if (instance == null) {
                        instance = new game.net.data.StoC.SCGoldConsume_0x358();
                        ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    break;
            }
        if (instance == null) {
            instance= new game.net.data.StoC.SCGoldConsume_0x358();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes operate as field 1 and equipid as field 2. For Error with equipid 5 the body is 0x08
    /// 0x01 0x10 0x05.
    /// </summary>
    private static void Write(game.net.data.StoC.SCEquipAutoChoose_0x358 instance, ProtoWriter dest){
        if (instance.GetType() != typeof(game.net.data.StoC.SCEquipAutoChoose_0x358))
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCEquipAutoChoose_0x358), instance.GetType());
        switch(instance.operate)
        {
            case game.net.data.StoC.SCEquipAutoChoose_0x358.Operate.OK:
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(0, dest);
                break;
            case game.net.data.StoC.SCEquipAutoChoose_0x358.Operate.Error:
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(1, dest);
                break;
            default: ProtoWriter.ThrowEnumException(dest, instance.operate); break;
        }
        // equipid is always written, even when zero, so a reader always sees field 2 from this
        // writer.
        uint val = instance.equipid;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(val, dest);
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads operate and equipid; either field may be absent, in which case it keeps the value the
    /// instance already had or was constructed with.
    /// </summary>
    private static game.net.data.StoC.SCEquipAutoChoose_0x358 Read(game.net.data.StoC.SCEquipAutoChoose_0x358 instance, ProtoReader source){
        game.net.data.StoC.SCEquipAutoChoose_0x358.Operate enumValue;
        int key;
        while((key = source.ReadFieldHeader()) > 0)
            switch(key)
            {
                case 1: // operate
                    if (instance == null) {
                        instance = new game.net.data.StoC.SCEquipAutoChoose_0x358();
                        ProtoReader.NoteObject(instance, source);
                    }
                    int value = source.ReadInt32();
                    switch(value)
                    {
                        case 0: enumValue = game.net.data.StoC.SCEquipAutoChoose_0x358.Operate.OK; break;
                        case 1: enumValue = game.net.data.StoC.SCEquipAutoChoose_0x358.Operate.Error; break;
                        default: source.ThrowEnumException(typeof(game.net.data.StoC.SCEquipAutoChoose_0x358.Operate), value); enumValue = 0; break;
                    }
                    instance.operate = enumValue;
                    break;
                // Field 2 is read as unsigned to match WriteUInt32 in the Write overload above.
                case 2: // equipid
                    if (instance == null) {
                        instance = new game.net.data.StoC.SCEquipAutoChoose_0x358();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.equipid = source.ReadUInt32();
                    break;
                default:
                    if (instance == null) {
                        instance = new game.net.data.StoC.SCEquipAutoChoose_0x358();
                        ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    break;
            }
        if (instance == null) {
            instance= new game.net.data.StoC.SCEquipAutoChoose_0x358();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes the flower click message. Here operate maps OK to 0 and Error to 1, and any other
    /// value throws.
    /// </summary>
    private static void Write(game.net.data.StoC.SCBuddyClickFlower_0x359 instance, ProtoWriter dest){
        // Any derived type is rejected before output starts, as in the other Write overloads.
        if (instance.GetType() != typeof(game.net.data.StoC.SCBuddyClickFlower_0x359))
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCBuddyClickFlower_0x359), instance.GetType());
        switch(instance.operate)
        {
            case game.net.data.StoC.SCBuddyClickFlower_0x359.Operate.OK:
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(0, dest);
                break;
            case game.net.data.StoC.SCBuddyClickFlower_0x359.Operate.Error:
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(1, dest);
                break;
            default: ProtoWriter.ThrowEnumException(dest, instance.operate); break;
        }
        // Extension data collected by the matching Read is written last, after field 1.
        ProtoWriter.AppendExtensionData(instance, dest);
    }
}
