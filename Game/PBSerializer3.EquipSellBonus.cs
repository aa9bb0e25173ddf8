/*
 * Serializes and deserializes a set of server-to-client protobuf messages for protobuf-net, with
 * one static Write and one Read overload per message type. Each Write first rejects derived types.
 * It then emits the fields in ascending field-number order with fixed wire types, delegates nested
 * Treasures or Treasure items to their own Write overloads inside a sub-item, and finally appends
 * any preserved unknown fields. Each Read loops over field headers until the reader reports none
 * left, creating the message lazily and filling one property per known field number. Field
 * numbers, wire types and enum wire numbers must match between each Write and its Read.
 */
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using game.net.data.StoC;

public sealed partial class PBSerializer3 : TypeModel {
    /// <summary>
    /// Writes fields 1 to 9 unconditionally, even when they are zero. The exception is field 4,
    /// which is emitted once per list element.
    /// </summary>
    private static void Write(SCGraveAuto_0x345 message, ProtoWriter writer) {
        // Only this exact type's fields are known here, so a derived instance is refused rather
        // than written with its extra state silently dropped.
        if (message.GetType() != typeof(SCGraveAuto_0x345)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(SCGraveAuto_0x345), message.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        // The enum is written as its wire number, not its CLR value: OK is 0 and Error is 1.
        // Any other value throws before field 1's payload is written. Read maps the same two
        // numbers back, so both switches must change together.
        switch (message.operate) {
            case SCGraveAuto_0x345.Operate.OK:
                ProtoWriter.WriteInt32(0, writer);
                break;
            case SCGraveAuto_0x345.Operate.Error:
                ProtoWriter.WriteInt32(1, writer);
                break;
            default:
                ProtoWriter.ThrowEnumException(writer, message.operate);
                break;
        }
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(message.gold, writer);
        // SignedVariant uses zigzag encoding, so a negative buytimes stays short: -1 becomes 1 on
        // the wire, one byte instead of the ten bytes a plain varint int32 needs. Read must hint
        // the same wire type for field 3.
        ProtoWriter.WriteFieldHeader(3, WireType.SignedVariant, writer);
        ProtoWriter.WriteInt32(message.buytimes, writer);
        // A null list and an empty list both produce no field-4 entries, so the receiving side
        // cannot tell them apart.
        List<Treasures> bonuses = message.bonuses;
        if (bonuses != null) {
            foreach (Treasures bonus in bonuses) {
                // Field 4 is repeated and not packed, so every element carries its own header and
                // length-delimited payload.
                ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                // StartSubItem and EndSubItem bracket the nested message so its length prefix is
                // recorded. Each token must be closed by the matching EndSubItem, in order, before
                // the next element starts.
                SubItemToken token = ProtoWriter.StartSubItem(bonus, writer);
                Write(bonus, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        // Field 5 is zigzag-encoded like field 3, so Read must hint SignedVariant here as well.
        ProtoWriter.WriteFieldHeader(5, WireType.SignedVariant, writer);
        ProtoWriter.WriteInt32(message.times, writer);
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(message.runtimes, writer);
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(message.qo, writer);
        ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(message.lastgemid, writer);
        ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(message.lastamuletid, writer);
        // Unknown fields kept from an earlier read are written last, after all known fields, so a
        // message received from a newer sender can be forwarded intact.
        ProtoWriter.AppendExtensionData(message, writer);
    }
    /// <summary>
    /// The message may be passed in as null. The loop ends when ReadFieldHeader returns 0, which
    /// happens at the end of this message or of the enclosing sub-item.
    /// </summary>
    private static SCGraveAuto_0x345 Read(SCGraveAuto_0x345 message, ProtoReader reader) {
        // Assigned only when field 1 arrives. If field 1 is absent, message.operate keeps whatever
        // value the instance already had.
        SCGraveAuto_0x345.Operate operate = default(SCGraveAuto_0x345.Operate);
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            // The instance is created on the first header. NoteObject registers it with the reader
            // for reference tracking before any of its fields are filled.
            if (message == null) {
                message = new SCGraveAuto_0x345();
                ProtoReader.NoteObject(message, reader);
            }
            switch (field) {
                case 1: {
                    int value = reader.ReadInt32();
                    // Example: wire value 1 becomes Error, 0 becomes OK, and 2 throws through
                    // ThrowEnumException, so an out-of-range number never reaches the message.
                    switch (value) {
                        case 0:
                            operate = SCGraveAuto_0x345.Operate.OK;
                            break;
                        case 1:
                            operate = SCGraveAuto_0x345.Operate.Error;
                            break;
                        default:
                            reader.ThrowEnumException(typeof(SCGraveAuto_0x345.Operate), value);
                            break;
                    }
                    message.operate = operate;
                    break;
                }
                case 2:
                    message.gold = reader.ReadUInt32();
                    break;
                case 3:
                    // Without this hint the zigzag value would be decoded as a plain varint: wire
                    // 1 would read as 1 instead of -1.
                    reader.Hint(WireType.SignedVariant);
                    message.buytimes = reader.ReadInt32();
                    break;
                case 4: {
                    List<Treasures> bonuses = message.bonuses;
                    if (bonuses == null) {
                        bonuses = new List<Treasures>();
                    }
                    // Consecutive field-4 entries are consumed in this inner loop.
                    // TryReadFieldHeader only advances when the next header has this same number;
                    // any other header is left for the outer loop.
                    int fieldNumber = reader.FieldNumber;
                    do {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // Passing null makes each element a fresh Treasures instance, so list
                        // entries never share an object.
                        Treasures bonus = Read((Treasures)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        bonuses.Add(bonus);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                case 5:
                    // Hinted for the same reason as field 3, matching the SignedVariant that Write
                    // uses for field 5.
                    reader.Hint(WireType.SignedVariant);
                    message.times = reader.ReadInt32();
                    break;
                case 6:
                    message.runtimes = reader.ReadUInt32();
                    break;
                case 7:
                    message.qo = reader.ReadUInt32();
                    break;
                case 8:
                    message.lastgemid = reader.ReadUInt32();
                    break;
                case 9:
                    message.lastamuletid = reader.ReadUInt32();
                    break;
                // An unknown field number is stored as extension data rather than skipped, and the
                // matching Write appends it back later.
                default:
                    reader.AppendExtensionData(message);
                    break;
            }
        }
        // Input with no field headers still returns a new, registered instance, never null.
        if (message == null) {
            message = new SCGraveAuto_0x345();
            ProtoReader.NoteObject(message, reader);
        }
        return message;
    }
    /// <summary>
    /// Same pattern with two always-written fields: operate as field 1 and money as an unsigned
    /// varint in field 2.
    /// </summary>
    private static void Write(SCEquipSellEquip_0x346 message, ProtoWriter writer) {
        if (message.GetType() != typeof(SCEquipSellEquip_0x346)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(SCEquipSellEquip_0x346), message.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        // The same two enum wire numbers as every other message here. Read maps them back with a
        // matching switch.
        switch (message.operate) {
            case SCEquipSellEquip_0x346.Operate.OK:
                ProtoWriter.WriteInt32(0, writer);
                break;
            case SCEquipSellEquip_0x346.Operate.Error:
                ProtoWriter.WriteInt32(1, writer);
                break;
            default:
                ProtoWriter.ThrowEnumException(writer, message.operate);
                break;
        }
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(message.money, writer);
        ProtoWriter.AppendExtensionData(message, writer);
    }
    /// <summary>
    /// Mirror of the Write above. A missing field 2 leaves money as the instance already had it.
    /// </summary>
    private static SCEquipSellEquip_0x346 Read(SCEquipSellEquip_0x346 message, ProtoReader reader) {
        SCEquipSellEquip_0x346.Operate operate = default(SCEquipSellEquip_0x346.Operate);
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (message == null) {
                message = new SCEquipSellEquip_0x346();
                ProtoReader.NoteObject(message, reader);
            }
            switch (field) {
                case 1: {
                    int value = reader.ReadInt32();
                    switch (value) {
                        case 0:
                            operate = SCEquipSellEquip_0x346.Operate.OK;
                            break;
                        case 1:
                            operate = SCEquipSellEquip_0x346.Operate.Error;
                            break;
                        default:
                            reader.ThrowEnumException(typeof(SCEquipSellEquip_0x346.Operate), value);
                            break;
                    }
                    message.operate = operate;
                    break;
                }
                case 2:
                    message.money = reader.ReadUInt32();
                    break;
                default:
                    reader.AppendExtensionData(message);
                    break;
            }
        }
        if (message == null) {
            message = new SCEquipSellEquip_0x346();
            ProtoReader.NoteObject(message, reader);
        }
        return message;
    }
    /// <summary>
    /// Has the same wire layout as SCEquipSellEquip_0x346. The types are distinct, so each needs
    /// its own Write and Read overload pair.
    /// </summary>
    private static void Write(SCEquipSellArtifact_0x347 message, ProtoWriter writer) {
        if (message.GetType() != typeof(SCEquipSellArtifact_0x347)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(SCEquipSellArtifact_0x347), message.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (message.operate) {
            case SCEquipSellArtifact_0x347.Operate.OK:
                ProtoWriter.WriteInt32(0, writer);
                break;
            case SCEquipSellArtifact_0x347.Operate.Error:
                ProtoWriter.WriteInt32(1, writer);
                break;
            default:
                ProtoWriter.ThrowEnumException(writer, message.operate);
                break;
        }
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(message.money, writer);
        ProtoWriter.AppendExtensionData(message, writer);
    }
    /// <summary>
    /// Read counterpart for the artifact sale reply, with field numbers and enum mapping identical
    /// to the equipment sale Read.
    /// </summary>
    private static SCEquipSellArtifact_0x347 Read(SCEquipSellArtifact_0x347 message, ProtoReader reader) {
        SCEquipSellArtifact_0x347.Operate operate = default(SCEquipSellArtifact_0x347.Operate);
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (message == null) {
                message = new SCEquipSellArtifact_0x347();
                ProtoReader.NoteObject(message, reader);
            }
            switch (field) {
                case 1: {
                    int value = reader.ReadInt32();
                    switch (value) {
                        case 0:
                            operate = SCEquipSellArtifact_0x347.Operate.OK;
                            break;
                        case 1:
                            operate = SCEquipSellArtifact_0x347.Operate.Error;
                            break;
                        default:
                            reader.ThrowEnumException(typeof(SCEquipSellArtifact_0x347.Operate), value);
                            break;
                    }
                    message.operate = operate;
                    break;
                }
                case 2:
                    message.money = reader.ReadUInt32();
                    break;
                default:
                    reader.AppendExtensionData(message);
                    break;
            }
        }
        if (message == null) {
            message = new SCEquipSellArtifact_0x347();
            ProtoReader.NoteObject(message, reader);
        }
        return message;
    }
    /// <summary>
    /// Fields 1 to 5 are always written. The four fruit fields are written only when nonzero.
    /// </summary>
    private static void Write(SCGetAllBonus_0x348 message, ProtoWriter writer) {
        if (message.GetType() != typeof(SCGetAllBonus_0x348)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(SCGetAllBonus_0x348), message.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (message.operate) {
            case SCGetAllBonus_0x348.Operate.OK:
                ProtoWriter.WriteInt32(0, writer);
                break;
            case SCGetAllBonus_0x348.Operate.Error:
                ProtoWriter.WriteInt32(1, writer);
                break;
            default:
                ProtoWriter.ThrowEnumException(writer, message.operate);
                break;
        }
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(message.arenatime, writer);
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(message.salarytime, writer);
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(message.money, writer);
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(message.reputation, writer);
        // A zero fruit value is omitted, which keeps the payload shorter. On read, an absent fruit
        // field leaves the property as the instance already had it. Example: fruit1 = 0 emits
        // nothing, while fruit1 = 3 emits header 6 followed by the varint 3.
        if (message.fruit1 != 0u) {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(message.fruit1, writer);
        }
        if (message.fruit2 != 0u) {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(message.fruit2, writer);
        }
        if (message.fruit3 != 0u) {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(message.fruit3, writer);
        }
        if (message.fruit4 != 0u) {
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(message.fruit4, writer);
        }
        // As in the other writers, preserved unknown fields come after the last known field.
        ProtoWriter.AppendExtensionData(message, writer);
    }
    /// <summary>
    /// Every field here is an unsigned varint or the enum, so no case needs a wire-type hint.
    /// </summary>
    private static SCGetAllBonus_0x348 Read(SCGetAllBonus_0x348 message, ProtoReader reader) {
        SCGetAllBonus_0x348.Operate operate = default(SCGetAllBonus_0x348.Operate);
        int field;
        // Fields may arrive in any order, and a repeated field number overwrites the earlier
        // value. A later field 4, for instance, replaces money.
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (message == null) {
                message = new SCGetAllBonus_0x348();
                ProtoReader.NoteObject(message, reader);
            }
            switch (field) {
                case 1: {
                    int value = reader.ReadInt32();
                    switch (value) {
                        case 0:
                            operate = SCGetAllBonus_0x348.Operate.OK;
                            break;
                        case 1:
                            operate = SCGetAllBonus_0x348.Operate.Error;
                            break;
                        default:
                            reader.ThrowEnumException(typeof(SCGetAllBonus_0x348.Operate), value);
                            break;
                    }
                    message.operate = operate;
                    break;
                }
                case 2:
                    message.arenatime = reader.ReadUInt32();
                    break;
                case 3:
                    message.salarytime = reader.ReadUInt32();
                    break;
                case 4:
                    message.money = reader.ReadUInt32();
                    break;
                case 5:
                    message.reputation = reader.ReadUInt32();
                    break;
                case 6:
                    message.fruit1 = reader.ReadUInt32();
                    break;
                case 7:
                    message.fruit2 = reader.ReadUInt32();
                    break;
                case 8:
                    message.fruit3 = reader.ReadUInt32();
                    break;
                case 9:
                    message.fruit4 = reader.ReadUInt32();
                    break;
                default:
                    reader.AppendExtensionData(message);
                    break;
            }
        }
        if (message == null) {
            message = new SCGetAllBonus_0x348();
            ProtoReader.NoteObject(message, reader);
        }
        return message;
    }
    /// <summary>
    /// Carries only the operate result, plus any preserved unknown fields.
    /// </summary>
    private static void Write(SCGetVipArtifact_0x349 message, ProtoWriter writer) {
        if (message.GetType() != typeof(SCGetVipArtifact_0x349)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(SCGetVipArtifact_0x349), message.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (message.operate) {
            case SCGetVipArtifact_0x349.Operate.OK:
                ProtoWriter.WriteInt32(0, writer);
                break;
            case SCGetVipArtifact_0x349.Operate.Error:
                ProtoWriter.WriteInt32(1, writer);
                break;
            default:
                ProtoWriter.ThrowEnumException(writer, message.operate);
                break;
        }
        ProtoWriter.AppendExtensionData(message, writer);
    }
    /// <summary>
    /// Only field 1 is known. Every other field number goes to extension data and is written back
    /// unchanged by the matching Write.
    /// </summary>
    private static SCGetVipArtifact_0x349 Read(SCGetVipArtifact_0x349 message, ProtoReader reader) {
        SCGetVipArtifact_0x349.Operate operate = default(SCGetVipArtifact_0x349.Operate);
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (message == null) {
                message = new SCGetVipArtifact_0x349();
                ProtoReader.NoteObject(message, reader);
            }
            switch (field) {
                case 1: {
                    int value = reader.ReadInt32();
                    switch (value) {
                        case 0:
                            operate = SCGetVipArtifact_0x349.Operate.OK;
                            break;
                        case 1:
                            operate = SCGetVipArtifact_0x349.Operate.Error;
                            break;
                        default:
                            reader.ThrowEnumException(typeof(SCGetVipArtifact_0x349.Operate), value);
                            break;
                    }
                    message.operate = operate;
                    break;
                }
                default:
                    reader.AppendExtensionData(message);
                    break;
            }
        }
        // A zero-length body still yields an instance whose operate is left as constructed.
        if (message == null) {
            message = new SCGetVipArtifact_0x349();
            ProtoReader.NoteObject(message, reader);
        }
        return message;
    }
    /// <summary>
    /// Writes the operate result followed by a repeated field 2. Its elements are Treasure, a
    /// different type from the Treasures used in field 4 of SCGraveAuto_0x345.
    /// </summary>
    private static void Write(SCGetSpiritAward_0x34A message, ProtoWriter writer) {
        if (message.GetType() != typeof(SCGetSpiritAward_0x34A)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(SCGetSpiritAward_0x34A), message.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (message.operate) {
            case SCGetSpiritAward_0x34A.Operate.OK:
                ProtoWriter.WriteInt32(0, writer);
                break;
            case SCGetSpiritAward_0x34A.Operate.Error:
                ProtoWriter.WriteInt32(1, writer);
                break;
            default:
                ProtoWriter.ThrowEnumException(writer, message.operate);
                break;
        }
        // A null list is skipped, and an empty list writes nothing either, so both look identical
        // on the wire.
        List<Treasure> bonus = message.bonus;
        if (bonus != null) {
            foreach (Treasure treasure in bonus) {
                // The header is written once per element because the repeated field is not packed.
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                // The sub-item token pairs this element's start with the EndSubItem below, so that
                // the nested Write's output is length-prefixed as one item.
                SubItemToken token = ProtoWriter.StartSubItem(treasure, writer);
                Write(treasure, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        ProtoWriter.AppendExtensionData(message, writer);
    }
}
