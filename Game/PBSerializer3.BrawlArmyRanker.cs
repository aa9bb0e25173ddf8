/*
 * Reads and writes protocol buffer messages for several server-to-client game types through
 * protobuf-net's ProtoReader and ProtoWriter, as static overloads on a TypeModel subclass that are
 * chosen by parameter type. Each Read loops over field headers, switches on the field number,
 * assigns the matching member and keeps unknown fields as extension data. Each Write emits the
 * known fields in ascending field-number order and then replays stored extension data, so unknown
 * fields survive a read-then-write round trip. Reads create their target lazily and register it
 * with the reader. Writes nest child messages between a StartSubItem and EndSubItem token pair.
 * The field numbers and wire types in a Read must match those of the matching Write and of the
 * peer's schema, or values land in the wrong members.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class PBSerializer3 : TypeModel
{
    /// <summary>
    /// Decodes an SCBrawlArmy into obj, or into a new instance when the caller passes null. Each
    /// case simply assigns, so if a field number appears twice on the wire, the later value wins.
    /// </summary>
    private static game.net.data.StoC.SCBrawlLegion.SCBrawlArmy Read(game.net.data.StoC.SCBrawlLegion.SCBrawlArmy obj, ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
        // loop. Fields may arrive in any order because the switch handles each one independently.
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    // Every case repeats this guard because the object is created only when the
                    // first field arrives. NoteObject registers the new instance with the reader
                    // before its members are filled, so the reader's object tracking already knows
                    // about it.
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.SCBrawlLegion.SCBrawlArmy(), reader);
                    obj.detailinfo = reader.ReadBoolean();
                    break;
                case 2:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.SCBrawlLegion.SCBrawlArmy(), reader);
                    {
                        game.net.data.StoC.SCBrawlLegion.SCBrawlArmy typed = obj;
                        // A null string from the reader is not assigned, so the member keeps
                        // whatever value it already had instead of being cleared.
                        var tmp = reader.ReadString();
                        if (tmp != null)
                        {
                            typed.name = tmp;
                        }
                    }
                    break;
                case 3:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.SCBrawlLegion.SCBrawlArmy(), reader);
                    obj.level = reader.ReadUInt32();
                    break;
                case 4:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.SCBrawlLegion.SCBrawlArmy(), reader);
                    obj.icon = reader.ReadUInt32();
                    break;
                case 5:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.SCBrawlLegion.SCBrawlArmy(), reader);
                    obj.idarmy_template = reader.ReadUInt32();
                    break;
                case 6:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.SCBrawlLegion.SCBrawlArmy(), reader);
                    obj.start_num = reader.ReadUInt32();
                    break;
                case 7:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.SCBrawlLegion.SCBrawlArmy(), reader);
                    obj.location = reader.ReadUInt32();
                    break;
                case 8:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.SCBrawlLegion.SCBrawlArmy(), reader);
                    obj.dead = reader.ReadBoolean();
                    break;
                case 9:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.SCBrawlLegion.SCBrawlArmy(), reader);
                    {
                        game.net.data.StoC.SCBrawlLegion.SCBrawlArmy typed = obj;
                        // Hint switches the pending varint to zigzag decoding, matching a sender
                        // that writes this field as a signed variant. For example, a raw value of
                        // 5 decodes to -3 and a raw 2 decodes to 1. Without the hint, ReadInt32
                        // would return the raw 5.
                        reader.Hint(ProtoBuf.WireType.SignedVariant);
                        typed.damage_mod = reader.ReadInt32();
                    }
                    break;
                case 10:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.SCBrawlLegion.SCBrawlArmy(), reader);
                    {
                        game.net.data.StoC.SCBrawlLegion.SCBrawlArmy typed = obj;
                        // Same zigzag hint as field 9. Both modifiers can be negative, so both
                        // need signed decoding.
                        reader.Hint(ProtoBuf.WireType.SignedVariant);
                        typed.protection_mod = reader.ReadInt32();
                    }
                    break;
                case 11:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.SCBrawlLegion.SCBrawlArmy(), reader);
                    obj.sex = reader.ReadBoolean();
                    break;
                case 12:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.SCBrawlLegion.SCBrawlArmy(), reader);
                    obj.color = reader.ReadUInt32();
                    break;
                case 13:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.SCBrawlLegion.SCBrawlArmy(), reader);
                    obj.base_num = reader.ReadUInt32();
                    break;
                default:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.SCBrawlLegion.SCBrawlArmy(), reader);
                    // Unknown field numbers are stored in obj's extension data instead of being
                    // dropped, so a later Write of the same object can re-emit them unchanged.
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        // An empty message never enters the loop. This guard ensures the caller still gets a
        // non-null, default-valued instance, registered with the reader like the others.
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.SCBrawlLegion.SCBrawlArmy(), reader);
        return obj;
    }

    /// <summary>
    /// Encodes a BrawlRanker as fields 1 to 3. name is omitted when null, while win and streak are
    /// always written, even as zero. A zero win therefore still costs two bytes: the header
    /// (2&lt;&lt;3)|0 = 0x10, then 0x00.
    /// </summary>
    private static void Write(game.net.data.StoC.SCBrawlState_0x14d.BrawlRanker value, ProtoBuf.ProtoWriter writer)
    {
        // The exact type check rejects a subclass instance with an exception rather than writing
        // it as its base type, because this routine knows only the base type's fields.
        if (value.GetType() != typeof(game.net.data.StoC.SCBrawlState_0x14d.BrawlRanker)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCBrawlState_0x14d.BrawlRanker), value.GetType());
        { string tmp = value.name; if (tmp != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer); ProtoBuf.ProtoWriter.WriteString(tmp, writer); } }
        { uint tmp = value.win; ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteUInt32(tmp, writer); }
        { uint tmp = value.streak; ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteUInt32(tmp, writer); }
        // After the known fields, re-emits any unknown fields that a previous Read captured into
        // the object, so data from a newer schema is passed on.
        ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Mirrors the Write above: field 1 is a string, and fields 2 and 3 are plain unsigned varints
    /// with no zigzag hint, so values written there read back unchanged.
    /// </summary>
    private static game.net.data.StoC.SCBrawlState_0x14d.BrawlRanker Read(game.net.data.StoC.SCBrawlState_0x14d.BrawlRanker obj, ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.SCBrawlState_0x14d.BrawlRanker(), reader);
                    {
                        game.net.data.StoC.SCBrawlState_0x14d.BrawlRanker typed = obj;
                        var tmp = reader.ReadString();
                        if (tmp != null)
                        {
                            typed.name = tmp;
                        }
                    }
                    break;
                case 2:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.SCBrawlState_0x14d.BrawlRanker(), reader);
                    // A uint varint such as 300 arrives as the bytes 0xAC 0x02 (seven low bits per
                    // byte, high bit set on every byte except the last) and reads back as 300.
                    obj.win = reader.ReadUInt32();
                    break;
                case 3:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.SCBrawlState_0x14d.BrawlRanker(), reader);
                    obj.streak = reader.ReadUInt32();
                    break;
                default:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.SCBrawlState_0x14d.BrawlRanker(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        // Ensures a non-null result for an empty BrawlRanker message, as in the other Read
        // methods.
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.SCBrawlState_0x14d.BrawlRanker(), reader);
        return obj;
    }

    /// <summary>
    /// Encodes an EventState as six varint fields in field-number order. Bools go out as 0 or 1,
    /// and every field is written even when it holds its default value.
    /// </summary>
    private static void Write(game.net.data.StoC.SCEvent_0x14e.EventState value, ProtoBuf.ProtoWriter writer)
    {
        // Rejects subclasses, as the other Write methods do, so members unknown to this routine
        // are never silently dropped.
        if (value.GetType() != typeof(game.net.data.StoC.SCEvent_0x14e.EventState)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCEvent_0x14e.EventState), value.GetType());
        { uint tmp = value.id; ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteUInt32(tmp, writer); }
        { uint tmp = value.nexttime; ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteUInt32(tmp, writer); }
        { bool tmp = value.state; ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteBoolean(tmp, writer); }
        { bool tmp = value.today; ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteBoolean(tmp, writer); }
        { uint tmp = value.autolevel; ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteUInt32(tmp, writer); }
        { bool tmp = value.miss; ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteBoolean(tmp, writer); }
        // Replays extension data captured by the matching Read, after field 6.
        ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Decodes the six fields that the Write above emits. The case numbers pair one-to-one with
    /// those header numbers, so renumbering one side without the other would silently swap values
    /// between members.
    /// </summary>
    private static game.net.data.StoC.SCEvent_0x14e.EventState Read(game.net.data.StoC.SCEvent_0x14e.EventState obj, ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.SCEvent_0x14e.EventState(), reader);
                    obj.id = reader.ReadUInt32();
                    break;
                case 2:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.SCEvent_0x14e.EventState(), reader);
                    obj.nexttime = reader.ReadUInt32();
                    break;
                case 3:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.SCEvent_0x14e.EventState(), reader);
                    // Fields 3, 4 and 6 are bools and are read with ReadBoolean to match the
                    // WriteBoolean calls in Write.
                    obj.state = reader.ReadBoolean();
                    break;
                case 4:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.SCEvent_0x14e.EventState(), reader);
                    obj.today = reader.ReadBoolean();
                    break;
                case 5:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.SCEvent_0x14e.EventState(), reader);
                    obj.autolevel = reader.ReadUInt32();
                    break;
                case 6:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.SCEvent_0x14e.EventState(), reader);
                    obj.miss = reader.ReadBoolean();
                    break;
                default:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.SCEvent_0x14e.EventState(), reader);
                    // Unrecognized fields go into extension data here too, so an EventState
                    // written back out keeps them.
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.SCEvent_0x14e.EventState(), reader);
        return obj;
    }

    /// <summary>
    /// Encodes a GenInfo. The int stats use SignedVariant (zigzag), so -1 goes out as the single
    /// byte 1 rather than the ten bytes a plain varint needs for a negative int. genid and
    /// initiative are unsigned and use plain varints. name is skipped when null, while every int
    /// stat is written even as zero.
    /// </summary>
    private static void Write(game.net.data.StoC.SCInspectGenInfo_0x15a.GenInfo value, ProtoBuf.ProtoWriter writer)
    {
        // The exact type check applies here as well. A GenInfo subclass throws before any bytes
        // are written, so a failed check leaves no partial message in the writer.
        if (value.GetType() != typeof(game.net.data.StoC.SCInspectGenInfo_0x15a.GenInfo)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCInspectGenInfo_0x15a.GenInfo), value.GetType());
        { int tmp = value.strength; ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.SignedVariant, writer); ProtoBuf.ProtoWriter.WriteInt32(tmp, writer); }
        { int tmp = value.leadership; ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.SignedVariant, writer); ProtoBuf.ProtoWriter.WriteInt32(tmp, writer); }
        { int tmp = value.power; ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.SignedVariant, writer); ProtoBuf.ProtoWriter.WriteInt32(tmp, writer); }
        { int tmp = value.battle_score; ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.SignedVariant, writer); ProtoBuf.ProtoWriter.WriteInt32(tmp, writer); }
        { int tmp = value.hp; ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.SignedVariant, writer); ProtoBuf.ProtoWriter.WriteInt32(tmp, writer); }
        { int tmp = value.attack; ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.SignedVariant, writer); ProtoBuf.ProtoWriter.WriteInt32(tmp, writer); }
        { int tmp = value.defense; ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.SignedVariant, writer); ProtoBuf.ProtoWriter.WriteInt32(tmp, writer); }
        { int tmp = value.spell; ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.SignedVariant, writer); ProtoBuf.ProtoWriter.WriteInt32(tmp, writer); }
        { int tmp = value.hit; ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.SignedVariant, writer); ProtoBuf.ProtoWriter.WriteInt32(tmp, writer); }
        { int tmp = value.dodge; ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.SignedVariant, writer); ProtoBuf.ProtoWriter.WriteInt32(tmp, writer); }
        { int tmp = value.crit; ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.SignedVariant, writer); ProtoBuf.ProtoWriter.WriteInt32(tmp, writer); }
        { int tmp = value.crit_reduce; ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.SignedVariant, writer); ProtoBuf.ProtoWriter.WriteInt32(tmp, writer); }
        { int tmp = value.block; ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.SignedVariant, writer); ProtoBuf.ProtoWriter.WriteInt32(tmp, writer); }
        { int tmp = value.counter; ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.SignedVariant, writer); ProtoBuf.ProtoWriter.WriteInt32(tmp, writer); }
        { int tmp = value.damage_mod; ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.SignedVariant, writer); ProtoBuf.ProtoWriter.WriteInt32(tmp, writer); }
        { int tmp = value.protection_mod; ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.SignedVariant, writer); ProtoBuf.ProtoWriter.WriteInt32(tmp, writer); }
        { string tmp = value.name; if (tmp != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(17, ProtoBuf.WireType.String, writer); ProtoBuf.ProtoWriter.WriteString(tmp, writer); } }
        { int tmp = value.level; ProtoBuf.ProtoWriter.WriteFieldHeader(18, ProtoBuf.WireType.SignedVariant, writer); ProtoBuf.ProtoWriter.WriteInt32(tmp, writer); }
        { uint tmp = value.genid; ProtoBuf.ProtoWriter.WriteFieldHeader(19, ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteUInt32(tmp, writer); }
        { uint tmp = value.initiative; ProtoBuf.ProtoWriter.WriteFieldHeader(20, ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteUInt32(tmp, writer); }
        { game.net.data.StoC.SCInspectGenInfo_0x15a.GenEquipment tmp = value.weapon; if (tmp != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(21, ProtoBuf.WireType.String, writer); ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(tmp, writer); Write(tmp, writer); ProtoBuf.ProtoWriter.EndSubItem(token, writer); } }
        { game.net.data.StoC.SCInspectGenInfo_0x15a.GenEquipment tmp = value.armor; if (tmp != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(22, ProtoBuf.WireType.String, writer); ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(tmp, writer); Write(tmp, writer); ProtoBuf.ProtoWriter.EndSubItem(token, writer); } }
        { game.net.data.StoC.SCInspectGenInfo_0x15a.GenEquipment tmp = value.artifact; if (tmp != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(23, ProtoBuf.WireType.String, writer); ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(tmp, writer); Write(tmp, writer); ProtoBuf.ProtoWriter.EndSubItem(token, writer); } }
        { uint tmp = value.fixeddamage; if (tmp != default(uint)) { ProtoBuf.ProtoWriter.WriteFieldHeader(24, ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteUInt32(tmp, writer); } }
        { uint tmp = value.fixedprotection; if (tmp != default(uint)) { ProtoBuf.ProtoWriter.WriteFieldHeader(25, ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteUInt32(tmp, writer); } }
        // Before this, weapon, armor and artifact are each written as a length-delimited
        // sub-message (wire type String) through the GenEquipment Write overload, wrapped in
        // StartSubItem and EndSubItem, and skipped when null. Field 21's header is (21<<3)|2 =
        // 170, sent as the varint bytes 0xAA 0x01. fixeddamage and fixedprotection are omitted
        // when zero, so a reader sees them as absent and keeps the default of 0. Extension data
        // goes last.
        ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }
}
