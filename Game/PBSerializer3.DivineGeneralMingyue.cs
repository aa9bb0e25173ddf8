/*
 * Converts a set of server-to-client game messages to and from the protobuf wire format as part of
 * the PBSerializer3 type model, with a static Write and Read overload for each message type. The
 * one exception is SCFestivalRewardGet_0x362, which has only a Read here, and
 * SCSealMonsterBattle_0x368, which has only a Write. Each Write first rejects any runtime subtype,
 * then emits fields in ascending field-number order, then appends any stored extension data. Each
 * Read loops over field headers and creates the target object lazily, on the first field it sees.
 * It keeps unrecognised fields as extension data and returns a fresh empty instance when the
 * message carries no fields at all. Nested Treasure entries are decoded through the Treasure Read
 * overload, bracketed by StartSubItem and EndSubItem.
 */
using global::System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class PBSerializer3 : global::ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Decodes SCFestivalRewardGet_0x362 into obj, or into a new instance when obj is null. A
    /// caller that passes an existing object gets the incoming fields merged into it rather than a
    /// replacement.
    /// </summary>
    private static global::game.net.data.StoC.SCFestivalRewardGet_0x362 Read(global::game.net.data.StoC.SCFestivalRewardGet_0x362 obj, ProtoReader reader) {
        int fieldNumber;
        // ReadFieldHeader yields 0 at the end of the current message or sub-item, which ends the
        // loop. Fields may arrive in any order, and a field seen twice overwrites the earlier
        // value.
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1:
                {
                    // The instance is created and registered with the reader through NoteObject
                    // before any field is stored. This is repeated in every case so that whichever
                    // field arrives first triggers creation.
                    if (obj == null) ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCFestivalRewardGet_0x362(), reader);
                    int val = reader.ReadInt32();
                    // Only wire values 0 (OK) and 1 (Error) are accepted. Any other number, for
                    // example 2, goes to ThrowEnumException, so an unknown status aborts the read
                    // instead of being kept.
                    switch (val) {
                        case 0:
                            obj.operate = global::game.net.data.StoC.SCFestivalRewardGet_0x362.Operate.OK;
                            break;
                        case 1:
                            obj.operate = global::game.net.data.StoC.SCFestivalRewardGet_0x362.Operate.Error;
                            break;
                        default:
                            reader.ThrowEnumException(typeof(global::game.net.data.StoC.SCFestivalRewardGet_0x362.Operate), val);
                            break;
                    }
                    break;
                }
                case 2:
                {
                    if (obj == null) ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCFestivalRewardGet_0x362(), reader);
                    // Decoded Treasure items are appended after any entries already present in
                    // bonuses, so merging into an existing object extends its list rather than
                    // replacing it.
                    var list = obj.bonuses ?? new global::System.Collections.Generic.List<global::game.net.data.StoC.Treasure>();
                    // Keeps the current field number (2 here) so the loop below can keep consuming
                    // consecutive repeated entries of the same field.
                    int num_2 = reader.FieldNumber;
                    do {
                        // Each Treasure is a length-prefixed sub-message. The token from
                        // StartSubItem limits reading to that item and must be handed back to
                        // EndSubItem to return to the outer message; skipping it would leave the
                        // reader misaligned.
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // Passing null makes the Treasure reader build a new element for every
                        // entry instead of merging into a previous one.
                        global::game.net.data.StoC.Treasure item = Read((global::game.net.data.StoC.Treasure)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    } while (reader.TryReadFieldHeader(num_2));
                    break;
                }
                default:
                {
                    // Unrecognised field numbers are kept as raw data on obj through
                    // AppendExtensionData, so a later Write can emit them again after the known
                    // fields.
                    if (obj == null) ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCFestivalRewardGet_0x362(), reader);
                    reader.AppendExtensionData(obj);
                    break;
                }
            }
        }
        // Covers an empty message: no case ran, so obj may still be null here, and the caller
        // still receives a non-null object with default values.
        if (obj == null) ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCFestivalRewardGet_0x362(), reader);
        return obj;
    }
    /// <summary>
    /// Encodes SCFestivalCost_0x363 with all three fields always written, even when zero. For
    /// example, gold = 0 still emits the field-1 header followed by a single zero varint.
    /// </summary>
    private static void Write(global::game.net.data.StoC.SCFestivalCost_0x363 obj, ProtoWriter writer) {
        Type expected = typeof(global::game.net.data.StoC.SCFestivalCost_0x363);
        // Compares the exact runtime type, so an instance of a derived class is refused here
        // rather than being encoded with only the base fields.
        if ((object)obj.GetType() != (object)expected) ThrowUnexpectedSubtype(expected, obj.GetType());
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteUInt32(obj.gold, writer);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteUInt32(obj.money, writer);
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteUInt32(obj.day, writer);
        // Extension data captured by an earlier Read is written last, after fields 1 to 3.
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Decodes SCFestivalCost_0x363. The three uint fields map directly to gold, money and day, and
    /// a field that is absent keeps whatever value obj already had, or 0 on a new instance.
    /// </summary>
    private static global::game.net.data.StoC.SCFestivalCost_0x363 Read(global::game.net.data.StoC.SCFestivalCost_0x363 obj, ProtoReader reader) {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1:
                {
                    if (obj == null) ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCFestivalCost_0x363(), reader);
                    obj.gold = reader.ReadUInt32();
                    break;
                }
                case 2:
                {
                    if (obj == null) ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCFestivalCost_0x363(), reader);
                    obj.money = reader.ReadUInt32();
                    break;
                }
                case 3:
                {
                    if (obj == null) ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCFestivalCost_0x363(), reader);
                    obj.day = reader.ReadUInt32();
                    break;
                }
                default:
                {
                    if (obj == null) ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCFestivalCost_0x363(), reader);
                    reader.AppendExtensionData(obj);
                    break;
                }
            }
        }
        if (obj == null) ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCFestivalCost_0x363(), reader);
        return obj;
    }
    /// <summary>
    /// Encodes SCDivineGeneralExchange_0x364. The operate enum is written as 0 for OK and 1 for
    /// Error, and changetype is always written afterwards.
    /// </summary>
    private static void Write(global::game.net.data.StoC.SCDivineGeneralExchange_0x364 obj, ProtoWriter writer) {
        Type expected = typeof(global::game.net.data.StoC.SCDivineGeneralExchange_0x364);
        if ((object)obj.GetType() != (object)expected) ThrowUnexpectedSubtype(expected, obj.GetType());
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (obj.operate) {
            case global::game.net.data.StoC.SCDivineGeneralExchange_0x364.Operate.OK:
                ProtoWriter.WriteInt32(0, writer);
                break;
            case global::game.net.data.StoC.SCDivineGeneralExchange_0x364.Operate.Error:
                ProtoWriter.WriteInt32(1, writer);
                break;
            default:
                // Any operate value other than OK or Error stops the write here. By this point the
                // field-1 header has already gone to the writer, so the output is left incomplete.
                ProtoWriter.ThrowEnumException(writer, obj.operate);
                break;
        }
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteUInt32(obj.changetype, writer);
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Decodes SCDivineGeneralExchange_0x364 using the same 0/1 status mapping as its Write, so the
    /// two round-trip for both named statuses.
    /// </summary>
    private static global::game.net.data.StoC.SCDivineGeneralExchange_0x364 Read(global::game.net.data.StoC.SCDivineGeneralExchange_0x364 obj, ProtoReader reader) {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1:
                {
                    if (obj == null) ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCDivineGeneralExchange_0x364(), reader);
                    int val = reader.ReadInt32();
                    switch (val) {
                        case 0:
                            obj.operate = global::game.net.data.StoC.SCDivineGeneralExchange_0x364.Operate.OK;
                            break;
                        case 1:
                            obj.operate = global::game.net.data.StoC.SCDivineGeneralExchange_0x364.Operate.Error;
                            break;
                        default:
                            reader.ThrowEnumException(typeof(global::game.net.data.StoC.SCDivineGeneralExchange_0x364.Operate), val);
                            break;
                    }
                    break;
                }
                case 2:
                {
                    if (obj == null) ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCDivineGeneralExchange_0x364(), reader);
                    obj.changetype = reader.ReadUInt32();
                    break;
                }
                default:
                {
                    if (obj == null) ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCDivineGeneralExchange_0x364(), reader);
                    reader.AppendExtensionData(obj);
                    break;
                }
            }
        }
        if (obj == null) ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCDivineGeneralExchange_0x364(), reader);
        return obj;
    }
    /// <summary>
    /// Encodes SCMingyueQuest_0x365. Fields 1 (operate) and 2 (step) are always written, while
    /// fields 3 to 7 are written only when they differ from their default. For example, insquad =
    /// false and weaponid = 0 produce no bytes for fields 3 and 4.
    /// </summary>
    private static void Write(global::game.net.data.StoC.SCMingyueQuest_0x365 obj, ProtoWriter writer) {
        Type expected = typeof(global::game.net.data.StoC.SCMingyueQuest_0x365);
        if ((object)obj.GetType() != (object)expected) ThrowUnexpectedSubtype(expected, obj.GetType());
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (obj.operate) {
            case global::game.net.data.StoC.SCMingyueQuest_0x365.Operate.OK:
                ProtoWriter.WriteInt32(0, writer);
                break;
            case global::game.net.data.StoC.SCMingyueQuest_0x365.Operate.Error:
                ProtoWriter.WriteInt32(1, writer);
                break;
            default:
                ProtoWriter.ThrowEnumException(writer, obj.operate);
                break;
        }
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteUInt32(obj.step, writer);
        
        // False is left off the wire, and a fresh object on the reading side ends up false anyway.
        // Reading into an existing object, however, keeps its old insquad value.
        if (obj.insquad)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteBoolean(obj.insquad, writer);
        }
        
        // A zero id is omitted. The same rule applies to armorid, artifactid and amuletid below,
        // which share this skip-when-zero pattern.
        if (obj.weaponid != default(uint))
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(obj.weaponid, writer);
        }
        
        if (obj.armorid != default(uint))
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(obj.armorid, writer);
        }
        
        if (obj.artifactid != default(uint))
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(obj.artifactid, writer);
        }
        
        if (obj.amuletid != default(uint))
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(obj.amuletid, writer);
        }
        
        
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Decodes SCMingyueQuest_0x365. Fields 3 to 7 may be missing because Write skips them at
    /// default, so their values then come from obj as passed in, or are false or 0 on a new
    /// instance.
    /// </summary>
    private static global::game.net.data.StoC.SCMingyueQuest_0x365 Read(global::game.net.data.StoC.SCMingyueQuest_0x365 obj, ProtoReader reader) {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1:
                {
                    if (obj == null) ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCMingyueQuest_0x365(), reader);
                    int val = reader.ReadInt32();
                    switch (val) {
                        case 0:
                            obj.operate = global::game.net.data.StoC.SCMingyueQuest_0x365.Operate.OK;
                            break;
                        case 1:
                            obj.operate = global::game.net.data.StoC.SCMingyueQuest_0x365.Operate.Error;
                            break;
                        default:
                            reader.ThrowEnumException(typeof(global::game.net.data.StoC.SCMingyueQuest_0x365.Operate), val);
                            break;
                    }
                    break;
                }
                case 2:
                {
                    if (obj == null) ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCMingyueQuest_0x365(), reader);
                    obj.step = reader.ReadUInt32();
                    break;
                }
                case 3:
                {
                    if (obj == null) ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCMingyueQuest_0x365(), reader);
                    obj.insquad = reader.ReadBoolean();
                    break;
                }
                case 4:
                {
                    if (obj == null) ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCMingyueQuest_0x365(), reader);
                    obj.weaponid = reader.ReadUInt32();
                    break;
                }
                case 5:
                {
                    if (obj == null) ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCMingyueQuest_0x365(), reader);
                    obj.armorid = reader.ReadUInt32();
                    break;
                }
                case 6:
                {
                    if (obj == null) ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCMingyueQuest_0x365(), reader);
                    obj.artifactid = reader.ReadUInt32();
                    break;
                }
                case 7:
                {
                    if (obj == null) ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCMingyueQuest_0x365(), reader);
                    obj.amuletid = reader.ReadUInt32();
                    break;
                }
                default:
                {
                    if (obj == null) ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCMingyueQuest_0x365(), reader);
                    reader.AppendExtensionData(obj);
                    break;
                }
            }
        }
        if (obj == null) ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCMingyueQuest_0x365(), reader);
        return obj;
    }
    /// <summary>
    /// Encodes SCDivineGeneralStarUp_0x366. The status is always written, but skillpoint and
    /// goldcost are each written only when non-zero. For example, skillpoint = 5 and goldcost = 0
    /// emit fields 1 and 2 only.
    /// </summary>
    private static void Write(global::game.net.data.StoC.SCDivineGeneralStarUp_0x366 obj, ProtoWriter writer) {
        Type expected = typeof(global::game.net.data.StoC.SCDivineGeneralStarUp_0x366);
        if ((object)obj.GetType() != (object)expected) ThrowUnexpectedSubtype(expected, obj.GetType());
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (obj.operate) {
            case global::game.net.data.StoC.SCDivineGeneralStarUp_0x366.Operate.OK:
                ProtoWriter.WriteInt32(0, writer);
                break;
            case global::game.net.data.StoC.SCDivineGeneralStarUp_0x366.Operate.Error:
                ProtoWriter.WriteInt32(1, writer);
                break;
            default:
                ProtoWriter.ThrowEnumException(writer, obj.operate);
                break;
        }
        
        // Zero is treated as absent, so the reader cannot tell an explicit 0 from a missing field.
        if (obj.skillpoint != default(uint))
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(obj.skillpoint, writer);
        }
        
        if (obj.goldcost != default(uint))
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(obj.goldcost, writer);
        }
        
        
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Decodes SCDivineGeneralStarUp_0x366. Missing fields 2 and 3 leave the existing or default
    /// values in place, matching the skip-when-zero rule in Write.
    /// </summary>
    private static global::game.net.data.StoC.SCDivineGeneralStarUp_0x366 Read(global::game.net.data.StoC.SCDivineGeneralStarUp_0x366 obj, ProtoReader reader) {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1:
                {
                    if (obj == null) ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCDivineGeneralStarUp_0x366(), reader);
                    int val = reader.ReadInt32();
                    switch (val) {
                        case 0:
                            obj.operate = global::game.net.data.StoC.SCDivineGeneralStarUp_0x366.Operate.OK;
                            break;
                        case 1:
                            obj.operate = global::game.net.data.StoC.SCDivineGeneralStarUp_0x366.Operate.Error;
                            break;
                        default:
                            reader.ThrowEnumException(typeof(global::game.net.data.StoC.SCDivineGeneralStarUp_0x366.Operate), val);
                            break;
                    }
                    break;
                }
                case 2:
                {
                    if (obj == null) ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCDivineGeneralStarUp_0x366(), reader);
                    obj.skillpoint = reader.ReadUInt32();
                    break;
                }
                case 3:
                {
                    if (obj == null) ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCDivineGeneralStarUp_0x366(), reader);
                    obj.goldcost = reader.ReadUInt32();
                    break;
                }
                default:
                {
                    if (obj == null) ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCDivineGeneralStarUp_0x366(), reader);
                    reader.AppendExtensionData(obj);
                    break;
                }
            }
        }
        if (obj == null) ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCDivineGeneralStarUp_0x366(), reader);
        return obj;
    }
    /// <summary>
    /// Encodes SCMingyueQuestGold_0x367 with the same field numbers, types and skip-when-default
    /// rules as SCMingyueQuest_0x365, so a change to one layout usually has to be mirrored in the
    /// other.
    /// </summary>
    private static void Write(global::game.net.data.StoC.SCMingyueQuestGold_0x367 obj, ProtoWriter writer) {
        Type expected = typeof(global::game.net.data.StoC.SCMingyueQuestGold_0x367);
        if ((object)obj.GetType() != (object)expected) ThrowUnexpectedSubtype(expected, obj.GetType());
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (obj.operate) {
            case global::game.net.data.StoC.SCMingyueQuestGold_0x367.Operate.OK:
                ProtoWriter.WriteInt32(0, writer);
                break;
            case global::game.net.data.StoC.SCMingyueQuestGold_0x367.Operate.Error:
                ProtoWriter.WriteInt32(1, writer);
                break;
            default:
                ProtoWriter.ThrowEnumException(writer, obj.operate);
                break;
        }
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteUInt32(obj.step, writer);
        
        if (obj.insquad)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteBoolean(obj.insquad, writer);
        }
        
        if (obj.weaponid != default(uint))
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(obj.weaponid, writer);
        }
        
        if (obj.armorid != default(uint))
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(obj.armorid, writer);
        }
        
        if (obj.artifactid != default(uint))
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(obj.artifactid, writer);
        }
        
        if (obj.amuletid != default(uint))
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(obj.amuletid, writer);
        }
        
        
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Decodes SCMingyueQuestGold_0x367. It mirrors the SCMingyueQuest_0x365 reader field for
    /// field, including the 0/1 status mapping that throws on other values.
    /// </summary>
    private static global::game.net.data.StoC.SCMingyueQuestGold_0x367 Read(global::game.net.data.StoC.SCMingyueQuestGold_0x367 obj, ProtoReader reader) {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1:
                {
                    if (obj == null) ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCMingyueQuestGold_0x367(), reader);
                    int val = reader.ReadInt32();
                    switch (val) {
                        case 0:
                            obj.operate = global::game.net.data.StoC.SCMingyueQuestGold_0x367.Operate.OK;
                            break;
                        case 1:
                            obj.operate = global::game.net.data.StoC.SCMingyueQuestGold_0x367.Operate.Error;
                            break;
                        default:
                            reader.ThrowEnumException(typeof(global::game.net.data.StoC.SCMingyueQuestGold_0x367.Operate), val);
                            break;
                    }
                    break;
                }
                case 2:
                {
                    if (obj == null) ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCMingyueQuestGold_0x367(), reader);
                    obj.step = reader.ReadUInt32();
                    break;
                }
                case 3:
                {
                    if (obj == null) ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCMingyueQuestGold_0x367(), reader);
                    obj.insquad = reader.ReadBoolean();
                    break;
                }
                case 4:
                {
                    if (obj == null) ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCMingyueQuestGold_0x367(), reader);
                    obj.weaponid = reader.ReadUInt32();
                    break;
                }
                case 5:
                {
                    if (obj == null) ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCMingyueQuestGold_0x367(), reader);
                    obj.armorid = reader.ReadUInt32();
                    break;
                }
                case 6:
                {
                    if (obj == null) ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCMingyueQuestGold_0x367(), reader);
                    obj.artifactid = reader.ReadUInt32();
                    break;
                }
                case 7:
                {
                    if (obj == null) ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCMingyueQuestGold_0x367(), reader);
                    obj.amuletid = reader.ReadUInt32();
                    break;
                }
                default:
                {
                    if (obj == null) ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCMingyueQuestGold_0x367(), reader);
                    reader.AppendExtensionData(obj);
                    break;
                }
            }
        }
        if (obj == null) ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCMingyueQuestGold_0x367(), reader);
        return obj;
    }
    /// <summary>
    /// Encodes SCSealMonsterBattle_0x368. Every scalar field is written unconditionally, including
    /// iswin when it is false and any zero counters, while the byte array report is written only
    /// when it is non-null.
    /// </summary>
    private static void Write(global::game.net.data.StoC.SCSealMonsterBattle_0x368 obj, ProtoWriter writer) {
        Type expected = typeof(global::game.net.data.StoC.SCSealMonsterBattle_0x368);
        if ((object)obj.GetType() != (object)expected) ThrowUnexpectedSubtype(expected, obj.GetType());
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteUInt32(obj.result, writer);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteUInt32(obj.idtroop, writer);
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteBoolean(obj.iswin, writer);
        
        // A null report produces no field 4 at all. A non-null but empty array still writes the
        // header followed by a zero length.
        if (obj.report != null)
        {
            // WireType.String marks a length-delimited field, which is the wire type protobuf uses
            // for raw byte arrays as well as for text.
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteBytes(obj.report, writer);
        }
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteUInt32(obj.exp, writer);
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteUInt32(obj.buff, writer);
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteUInt32(obj.cd, writer);
        
        // Extension data is appended after field 7, matching the other writers in this class.
        ProtoWriter.AppendExtensionData(obj, writer);
    }
}
