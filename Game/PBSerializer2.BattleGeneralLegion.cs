/*
 * Reads and writes several game message types in the protobuf wire format through protobuf-net's
 * ProtoReader and ProtoWriter, as static Read and Write overloads chosen by the static type of the
 * object argument. Each Read walks field headers until the reader reports zero and creates its
 * object lazily on the first field. It registers that object with NoteObject and sends any field
 * number it does not handle to the object's extension data. Nested and repeated message fields
 * call back into the matching overloads between StartSubItem and EndSubItem, so a BattleLegion
 * pulls in BattleGeneral and BattleSpirit, and a BattleGeneral pulls in GeneralParam and
 * BattleSkill. The BattleSpirit and BattleLegion writers omit zero, null or empty values, while
 * the CtoS writers emit both of their fields every time.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class PBSerializer2 : TypeModel
{
    /// <summary>
    /// Fills a BattleGeneral from the current message or sub-message. obj may be an existing
    /// instance to merge into, or null. When it is null, an instance is created when the first
    /// field arrives, or just before returning for a message with no fields, so the result is never
    /// null. Scalar fields overwrite what obj held, while list fields append to any list obj
    /// already holds.
    /// </summary>
    private static game.net.data.StoC.BattleGeneral Read(game.net.data.StoC.BattleGeneral obj, ProtoReader source)
    {
        int field;
        // ReadFieldHeader returns the next field number, and 0 at the end of the message or
        // enclosing sub-item, which ends the loop. Every case ends with continue, so only
        // unmatched numbers fall through to the extension-data step after the switch.
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
            case 1:
                // The object is created inside each case rather than up front so that a caller's
                // existing instance can be reused. NoteObject registers the new instance with the
                // reader before any of its fields are set.
                if (obj == null)
                {
                    obj = new game.net.data.StoC.BattleGeneral();
                    ProtoReader.NoteObject(obj, source);
                }
                // Field 1 arrives as a varint, and its header value is (1 << 3) | 0 = 8, meaning
                // field 1 with wire type Variant.
                obj.id = source.ReadUInt32();
                continue;
            case 2:
                if (obj == null)
                {
                    obj = new game.net.data.StoC.BattleGeneral();
                    ProtoReader.NoteObject(obj, source);
                }
                obj.armyid = source.ReadUInt32();
                continue;
            case 3:
                if (obj == null)
                {
                    obj = new game.net.data.StoC.BattleGeneral();
                    ProtoReader.NoteObject(obj, source);
                }
                obj.normal_skillid = source.ReadUInt32();
                continue;
            case 4:
                if (obj == null)
                {
                    obj = new game.net.data.StoC.BattleGeneral();
                    ProtoReader.NoteObject(obj, source);
                }
                obj.skillid = source.ReadUInt32();
                continue;
            case 5:
                if (obj == null)
                {
                    obj = new game.net.data.StoC.BattleGeneral();
                    ProtoReader.NoteObject(obj, source);
                }
                obj.posx = source.ReadUInt32();
                continue;
            case 6:
                if (obj == null)
                {
                    obj = new game.net.data.StoC.BattleGeneral();
                    ProtoReader.NoteObject(obj, source);
                }
                obj.posy = source.ReadUInt32();
                continue;
            case 7:
                if (obj == null)
                {
                    obj = new game.net.data.StoC.BattleGeneral();
                    ProtoReader.NoteObject(obj, source);
                }
                obj.spot = source.ReadUInt32();
                continue;
            case 8:
                if (obj == null)
                {
                    obj = new game.net.data.StoC.BattleGeneral();
                    ProtoReader.NoteObject(obj, source);
                }
                obj.level = source.ReadUInt32();
                continue;
            case 9:
                if (obj == null)
                {
                    obj = new game.net.data.StoC.BattleGeneral();
                    ProtoReader.NoteObject(obj, source);
                }
                obj.weapon_level = source.ReadUInt32();
                continue;
            case 10:
                if (obj == null)
                {
                    obj = new game.net.data.StoC.BattleGeneral();
                    ProtoReader.NoteObject(obj, source);
                }
                obj.armor_level = source.ReadUInt32();
                continue;
            case 11:
                {
                    if (obj == null)
                    {
                        obj = new game.net.data.StoC.BattleGeneral();
                        ProtoReader.NoteObject(obj, source);
                    }
                    game.net.data.StoC.BattleGeneral target = obj;
                    // The current param is passed in so that a repeated field 11 merges into the
                    // same GeneralParam instead of replacing it.
                    game.net.data.StoC.GeneralParam existingParam = obj.param;
                    // The sub-item token bounds the nested read, so the nested header loop stops
                    // at the end of the embedded bytes and control returns here. EndSubItem must
                    // follow with the same token.
                    SubItemToken subItemToken = ProtoReader.StartSubItem(source);
                    game.net.data.StoC.GeneralParam param = PBSerializer2.Read(existingParam, source);
                    ProtoReader.EndSubItem(subItemToken, source);
                    if (param != null)
                    {
                        target.param = param;
                    }
                    continue;
                }
            case 12:
                {
                    if (obj == null)
                    {
                        obj = new game.net.data.StoC.BattleGeneral();
                        ProtoReader.NoteObject(obj, source);
                    }
                    game.net.data.StoC.BattleGeneral target = obj;
                    // ReadString yields the field's length-delimited UTF-8 text. An empty string
                    // is assigned like any other value; only null is skipped.
                    string text = source.ReadString();
                    if (text != null)
                    {
                        target.name = text;
                    }
                    continue;
                }
            case 13:
                {
                    if (obj == null)
                    {
                        obj = new game.net.data.StoC.BattleGeneral();
                        ProtoReader.NoteObject(obj, source);
                    }
                    game.net.data.StoC.BattleGeneral target = obj;
                    // Hint switches the pending varint to zigzag decoding (the sint32 encoding),
                    // so a wire value of 1 reads as -1 and 2 reads as 1. Without it, a
                    // zigzag-encoded icon would decode to the wrong number.
                    source.Hint(WireType.SignedVariant);
                    target.icon = source.ReadInt32();
                    continue;
                }
            case 14:
                if (obj == null)
                {
                    obj = new game.net.data.StoC.BattleGeneral();
                    ProtoReader.NoteObject(obj, source);
                }
                // ReadSingle reads a 32-bit float, normally sent with wire type Fixed32.
                obj.start_hp = source.ReadSingle();
                continue;
            case 15:
                if (obj == null)
                {
                    obj = new game.net.data.StoC.BattleGeneral();
                    ProtoReader.NoteObject(obj, source);
                }
                obj.sex = source.ReadBoolean();
                continue;
            case 16:
                if (obj == null)
                {
                    obj = new game.net.data.StoC.BattleGeneral();
                    ProtoReader.NoteObject(obj, source);
                }
                obj.isMainCharacter = source.ReadBoolean();
                continue;
            case 17:
                if (obj == null)
                {
                    obj = new game.net.data.StoC.BattleGeneral();
                    ProtoReader.NoteObject(obj, source);
                }
                obj.battle_score = source.ReadUInt32();
                continue;
            case 18:
                if (obj == null)
                {
                    obj = new game.net.data.StoC.BattleGeneral();
                    ProtoReader.NoteObject(obj, source);
                }
                obj.isBoss = source.ReadBoolean();
                continue;
            case 19:
                if (obj == null)
                {
                    obj = new game.net.data.StoC.BattleGeneral();
                    ProtoReader.NoteObject(obj, source);
                }
                obj.color = source.ReadUInt32();
                continue;
            case 20:
                {
                    if (obj == null)
                    {
                        obj = new game.net.data.StoC.BattleGeneral();
                        ProtoReader.NoteObject(obj, source);
                    }
                    // Values are appended to the list taken from obj.specs, or to a fresh list
                    // when that member is null.
                    List<uint> specs = obj.specs;
                    if (specs == null)
                    {
                        specs = new List<uint>();
                    }
                    // Repeated uint values come in two layouts. Unpacked uses one varint per
                    // field-20 header; packed uses one length-delimited field 20 whose bytes hold
                    // all the varints back to back. Any wire type other than String is taken as
                    // the unpacked form.
                    if (source.WireType != WireType.String)
                    {
                        // The first value's header is already consumed. TryReadFieldHeader takes
                        // the next header only if it is field 20 again, so three entries with
                        // header 160, which is (20 << 3) | 0, followed by values 7, 9 and 11, add
                        // all three values in one pass.
                        int num = source.FieldNumber;
                        do
                        {
                            specs.Add(source.ReadUInt32());
                        }
                        while (source.TryReadFieldHeader(num));
                    }
                    else
                    {
                        // In the packed form, the sub-item bounds the length-prefixed block and
                        // HasSubValue stays true until its bytes are used up. A block of length 3
                        // holding the one-byte varints 7, 9 and 11 therefore adds three entries.
                        SubItemToken subItemToken2 = ProtoReader.StartSubItem(source);
                        while (ProtoReader.HasSubValue(WireType.Variant, source))
                        {
                            specs.Add(source.ReadUInt32());
                        }
                        ProtoReader.EndSubItem(subItemToken2, source);
                    }
                    continue;
                }
            case 21:
                {
                    if (obj == null)
                    {
                        obj = new game.net.data.StoC.BattleGeneral();
                        ProtoReader.NoteObject(obj, source);
                    }
                    // Same two-layout handling as field 20, applied to talent_spec.
                    List<uint> talentSpec = obj.talent_spec;
                    if (talentSpec == null)
                    {
                        talentSpec = new List<uint>();
                    }
                    if (source.WireType != WireType.String)
                    {
                        int num = source.FieldNumber;
                        do
                        {
                            talentSpec.Add(source.ReadUInt32());
                        }
                        while (source.TryReadFieldHeader(num));
                    }
                    else
                    {
                        SubItemToken subItemToken2 = ProtoReader.StartSubItem(source);
                        while (ProtoReader.HasSubValue(WireType.Variant, source))
                        {
                            talentSpec.Add(source.ReadUInt32());
                        }
                        ProtoReader.EndSubItem(subItemToken2, source);
                    }
                    continue;
                }
            case 22:
                {
                    if (obj == null)
                    {
                        obj = new game.net.data.StoC.BattleGeneral();
                        ProtoReader.NoteObject(obj, source);
                    }
                    game.net.data.StoC.BattleGeneral target = obj;
                    // As with param, the existing generated_skill is passed in so that a repeated
                    // field 22 merges into it instead of replacing it.
                    game.net.data.StoC.BattleSkill existingSkill = obj.generated_skill;
                    SubItemToken subItemToken3 = ProtoReader.StartSubItem(source);
                    game.net.data.StoC.BattleSkill skill = PBSerializer2.Read(existingSkill, source);
                    ProtoReader.EndSubItem(subItemToken3, source);
                    if (skill != null)
                    {
                        target.generated_skill = skill;
                    }
                    continue;
                }
            case 23:
                {
                    if (obj == null)
                    {
                        obj = new game.net.data.StoC.BattleGeneral();
                        ProtoReader.NoteObject(obj, source);
                    }
                    // Field 23 is a repeated message, which is only ever sent as repeated
                    // length-delimited entries and never packed, so there is no wire-type check
                    // here.
                    List<game.net.data.StoC.BattleSkill> otherSkills = obj.other_generated_skill;
                    if (otherSkills == null)
                    {
                        otherSkills = new List<game.net.data.StoC.BattleSkill>();
                    }
                    // TryReadFieldHeader consumes the next header only when it is 23 again.
                    // Otherwise it leaves the header for the outer loop, so consecutive skills are
                    // drained in one pass.
                    int num3 = source.FieldNumber;
                    do
                    {
                        List<game.net.data.StoC.BattleSkill> list = otherSkills;
                        SubItemToken subItemToken3 = ProtoReader.StartSubItem(source);
                        // Passing null makes the BattleSkill overload build a new instance for
                        // each entry, so no two list elements share an object.
                        game.net.data.StoC.BattleSkill item = PBSerializer2.Read((game.net.data.StoC.BattleSkill)null, source);
                        ProtoReader.EndSubItem(subItemToken3, source);
                        list.Add(item);
                    }
                    while (source.TryReadFieldHeader(num3));
                    continue;
                }
            }
            // Field numbers without a case reach this point. The object is created first because
            // AppendExtensionData stores the raw field inside it, which keeps the field so a
            // writer's AppendExtensionData call can emit it again.
            if (obj == null)
            {
                obj = new game.net.data.StoC.BattleGeneral();
                ProtoReader.NoteObject(obj, source);
            }
            source.AppendExtensionData(obj);
        }
        // Reached with obj still null only when the caller passed null and the message had no
        // fields. Creating the object here guarantees a non-null return even for an empty
        // sub-message.
        if (obj == null)
        {
            obj = new game.net.data.StoC.BattleGeneral();
            ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }

    /// <summary>
    /// Writes a BattleSpirit's seven uint members as varints in field order 1 to 7, skipping any
    /// that is 0. An all-zero spirit therefore serializes to just its extension data.
    /// </summary>
    private static void Write(game.net.data.StoC.BattleSpirit obj, ProtoWriter dest)
    {
        // Only the exact type is accepted, and a derived instance throws through
        // ThrowUnexpectedSubtype, because only BattleSpirit's own members are written here.
        if (obj.GetType() != typeof(game.net.data.StoC.BattleSpirit))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.BattleSpirit), obj.GetType());
        }
        uint idspirit_beast = obj.idspirit_beast;
        // Zero is left off the wire. A reader merging into an existing object therefore keeps that
        // object's old value for this field rather than resetting it to 0.
        if (idspirit_beast != 0u)
        {
            // The header for field 1 with Variant is (1 << 3) | 0 = 8; field 7's header further
            // down is (7 << 3) | 0 = 56.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(idspirit_beast, dest);
        }
        uint level = obj.level;
        if (level != 0u)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(level, dest);
        }
        uint skill = obj.skill1;
        if (skill != 0u)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(skill, dest);
        }
        uint skill2 = obj.skill2;
        if (skill2 != 0u)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(skill2, dest);
        }
        uint skill3 = obj.skill3;
        if (skill3 != 0u)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(skill3, dest);
        }
        uint skill4 = obj.skill4;
        if (skill4 != 0u)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(skill4, dest);
        }
        uint skill5 = obj.skill5;
        if (skill5 != 0u)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(skill5, dest);
        }
        // Appends any unknown fields the object kept when it was read, after the known ones.
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Mirrors the BattleSpirit writer: fields 1 to 7 map to the same members, an absent field
    /// leaves its member untouched, and the returned object is never null.
    /// </summary>
    private static game.net.data.StoC.BattleSpirit Read(game.net.data.StoC.BattleSpirit obj, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
            case 1:
                if (obj == null)
                {
                    obj = new game.net.data.StoC.BattleSpirit();
                    ProtoReader.NoteObject(obj, source);
                }
                obj.idspirit_beast = source.ReadUInt32();
                continue;
            case 2:
                if (obj == null)
                {
                    obj = new game.net.data.StoC.BattleSpirit();
                    ProtoReader.NoteObject(obj, source);
                }
                obj.level = source.ReadUInt32();
                continue;
            case 3:
                if (obj == null)
                {
                    obj = new game.net.data.StoC.BattleSpirit();
                    ProtoReader.NoteObject(obj, source);
                }
                obj.skill1 = source.ReadUInt32();
                continue;
            case 4:
                if (obj == null)
                {
                    obj = new game.net.data.StoC.BattleSpirit();
                    ProtoReader.NoteObject(obj, source);
                }
                obj.skill2 = source.ReadUInt32();
                continue;
            case 5:
                if (obj == null)
                {
                    obj = new game.net.data.StoC.BattleSpirit();
                    ProtoReader.NoteObject(obj, source);
                }
                obj.skill3 = source.ReadUInt32();
                continue;
            case 6:
                if (obj == null)
                {
                    obj = new game.net.data.StoC.BattleSpirit();
                    ProtoReader.NoteObject(obj, source);
                }
                obj.skill4 = source.ReadUInt32();
                continue;
            case 7:
                if (obj == null)
                {
                    obj = new game.net.data.StoC.BattleSpirit();
                    ProtoReader.NoteObject(obj, source);
                }
                obj.skill5 = source.ReadUInt32();
                continue;
            }
            if (obj == null)
            {
                obj = new game.net.data.StoC.BattleSpirit();
                ProtoReader.NoteObject(obj, source);
            }
            source.AppendExtensionData(obj);
        }
        if (obj == null)
        {
            obj = new game.net.data.StoC.BattleSpirit();
            ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }

    /// <summary>
    /// Writes a BattleLegion with fields 1 to 7 in ascending order. Fields 4 and 6 are nested
    /// messages written through the BattleGeneral and BattleSpirit overloads, and zero, null or
    /// empty values are omitted.
    /// </summary>
    private static void Write(game.net.data.StoC.BattleLegion obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(game.net.data.StoC.BattleLegion))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.BattleLegion), obj.GetType());
        }
        // id is a 64-bit value written as a varint of up to ten bytes. The reader's case 1 reads
        // it back with ReadUInt64.
        ulong id = obj.id;
        if (id != 0uL)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteUInt64(id, dest);
        }
        uint level = obj.level;
        if (level != 0u)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(level, dest);
        }
        string name = obj.name;
        // Both null and an empty name are omitted, so a reader cannot tell them apart. In either
        // case, the reader's name member keeps whatever value its target already had.
        if (name != null && name != "")
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            ProtoWriter.WriteString(name, dest);
        }
        List<game.net.data.StoC.BattleGeneral> gens = obj.gens;
        // Each general is written as its own field-4 entry with wire type String, header (4 << 3)
        // | 2 = 34, carrying one length-delimited BattleGeneral. An empty list writes nothing,
        // just as a null one does.
        if (gens != null)
        {
            using (List<game.net.data.StoC.BattleGeneral>.Enumerator enumerator = gens.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    game.net.data.StoC.BattleGeneral current = enumerator.Current;
                    ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
                    // StartSubItem and EndSubItem wrap the nested write so the writer can place
                    // the sub-message's byte length in front of it. They must be paired once for
                    // each element.
                    SubItemToken k = ProtoWriter.StartSubItem(current, dest);
                    PBSerializer2.Write(current, dest);
                    ProtoWriter.EndSubItem(k, dest);
                }
            }
        }
        uint initiative = obj.initiative;
        if (initiative != 0u)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(initiative, dest);
        }
        game.net.data.StoC.BattleSpirit spirit = obj.spirit;
        // The spirit is a single nested message under field 6, written by the BattleSpirit
        // overload above.
        if (spirit != null)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
            SubItemToken k2 = ProtoWriter.StartSubItem(spirit, dest);
            PBSerializer2.Write(spirit, dest);
            ProtoWriter.EndSubItem(k2, dest);
        }
        uint battle_score = obj.battle_score;
        if (battle_score != 0u)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(battle_score, dest);
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads a BattleLegion, merging into obj when one is given and creating one otherwise. Like
    /// the other readers, it never returns null.
    /// </summary>
    private static game.net.data.StoC.BattleLegion Read(game.net.data.StoC.BattleLegion obj, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
            case 1:
                if (obj == null)
                {
                    obj = new game.net.data.StoC.BattleLegion();
                    ProtoReader.NoteObject(obj, source);
                }
                obj.id = source.ReadUInt64();
                continue;
            case 2:
                if (obj == null)
                {
                    obj = new game.net.data.StoC.BattleLegion();
                    ProtoReader.NoteObject(obj, source);
                }
                obj.level = source.ReadUInt32();
                continue;
            case 3:
                {
                    if (obj == null)
                    {
                        obj = new game.net.data.StoC.BattleLegion();
                        ProtoReader.NoteObject(obj, source);
                    }
                    game.net.data.StoC.BattleLegion target = obj;
                    string text = source.ReadString();
                    if (text != null)
                    {
                        target.name = text;
                    }
                    continue;
                }
            case 4:
                {
                    if (obj == null)
                    {
                        obj = new game.net.data.StoC.BattleLegion();
                        ProtoReader.NoteObject(obj, source);
                    }
                    // Generals are appended to obj.gens, or to a fresh list when that member is
                    // null.
                    List<game.net.data.StoC.BattleGeneral> gens = obj.gens;
                    if (gens == null)
                    {
                        gens = new List<game.net.data.StoC.BattleGeneral>();
                    }
                    // Consecutive field-4 entries are drained in one pass. TryReadFieldHeader
                    // consumes the next header only when it is 4 again, and otherwise leaves it
                    // for the outer loop.
                    int num = source.FieldNumber;
                    do
                    {
                        List<game.net.data.StoC.BattleGeneral> list = gens;
                        SubItemToken subItemToken = ProtoReader.StartSubItem(source);
                        // Passing null makes the BattleGeneral overload at the top of this file
                        // create a new general for each entry, never a shared instance.
                        game.net.data.StoC.BattleGeneral item = PBSerializer2.Read((game.net.data.StoC.BattleGeneral)null, source);
                        ProtoReader.EndSubItem(subItemToken, source);
                        list.Add(item);
                    }
                    while (source.TryReadFieldHeader(num));
                    continue;
                }
            case 5:
                if (obj == null)
                {
                    obj = new game.net.data.StoC.BattleLegion();
                    ProtoReader.NoteObject(obj, source);
                }
                obj.initiative = source.ReadUInt32();
                continue;
            case 6:
                {
                    if (obj == null)
                    {
                        obj = new game.net.data.StoC.BattleLegion();
                        ProtoReader.NoteObject(obj, source);
                    }
                    game.net.data.StoC.BattleLegion target = obj;
                    // The existing spirit is handed in, so a second field 6 in the stream merges
                    // its fields into the first spirit rather than replacing it.
                    game.net.data.StoC.BattleSpirit existingSpirit = obj.spirit;
                    SubItemToken subItemToken2 = ProtoReader.StartSubItem(source);
                    game.net.data.StoC.BattleSpirit spirit = PBSerializer2.Read(existingSpirit, source);
                    ProtoReader.EndSubItem(subItemToken2, source);
                    if (spirit != null)
                    {
                        target.spirit = spirit;
                    }
                    continue;
                }
            case 7:
                if (obj == null)
                {
                    obj = new game.net.data.StoC.BattleLegion();
                    ProtoReader.NoteObject(obj, source);
                }
                obj.battle_score = source.ReadUInt32();
                continue;
            }
            if (obj == null)
            {
                obj = new game.net.data.StoC.BattleLegion();
                ProtoReader.NoteObject(obj, source);
            }
            source.AppendExtensionData(obj);
        }
        if (obj == null)
        {
            obj = new game.net.data.StoC.BattleLegion();
            ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }

    /// <summary>
    /// CenterTeamFight has no fields handled here, so writing emits only its extension data, which
    /// holds whatever fields a previous Read kept.
    /// </summary>
    private static void Write(backend.CenterTeamFight obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(backend.CenterTeamFight))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(backend.CenterTeamFight), obj.GetType());
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// With no cases, every field read goes into extension data. An empty message still yields a
    /// new object.
    /// </summary>
    private static backend.CenterTeamFight Read(backend.CenterTeamFight obj, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (obj == null)
            {
                obj = new backend.CenterTeamFight();
                ProtoReader.NoteObject(obj, source);
            }
            source.AppendExtensionData(obj);
        }
        if (obj == null)
        {
            obj = new backend.CenterTeamFight();
            ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }

    /// <summary>
    /// Unlike the BattleSpirit and BattleLegion writers, both fields are written even when 0. For
    /// example, an armygenid of 0 still produces the header 8 followed by the value 0.
    /// </summary>
    private static void Write(game.net.data.CtoS.CSGeneralBookBattle_0x384.SpotGen obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(game.net.data.CtoS.CSGeneralBookBattle_0x384.SpotGen))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSGeneralBookBattle_0x384.SpotGen), obj.GetType());
        }
        uint armygenid = obj.armygenid;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(armygenid, dest);
        uint spot = obj.spot;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(spot, dest);
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Field 1 goes to armygenid and field 2 to spot; anything else goes to extension data. A
    /// missing field leaves the member at what obj already held.
    /// </summary>
    private static game.net.data.CtoS.CSGeneralBookBattle_0x384.SpotGen Read(game.net.data.CtoS.CSGeneralBookBattle_0x384.SpotGen obj, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
            case 1:
                if (obj == null)
                {
                    obj = new game.net.data.CtoS.CSGeneralBookBattle_0x384.SpotGen();
                    ProtoReader.NoteObject(obj, source);
                }
                obj.armygenid = source.ReadUInt32();
                continue;
            case 2:
                if (obj == null)
                {
                    obj = new game.net.data.CtoS.CSGeneralBookBattle_0x384.SpotGen();
                    ProtoReader.NoteObject(obj, source);
                }
                obj.spot = source.ReadUInt32();
                continue;
            }
            if (obj == null)
            {
                obj = new game.net.data.CtoS.CSGeneralBookBattle_0x384.SpotGen();
                ProtoReader.NoteObject(obj, source);
            }
            source.AppendExtensionData(obj);
        }
        if (obj == null)
        {
            obj = new game.net.data.CtoS.CSGeneralBookBattle_0x384.SpotGen();
            ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }

    /// <summary>
    /// Writes rid as field 1 and num as field 2 unconditionally, as the SpotGen writer does, so a
    /// zero num is sent explicitly.
    /// </summary>
    private static void Write(game.net.data.CtoS.CSEquipmentRuneFuse_0x38B.Rune obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(game.net.data.CtoS.CSEquipmentRuneFuse_0x38B.Rune))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSEquipmentRuneFuse_0x38B.Rune), obj.GetType());
        }
        uint rid = obj.rid;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(rid, dest);
        uint num = obj.num;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(num, dest);
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// A missing field leaves rid or num at whatever obj held, or at whatever a new Rune starts
    /// with when obj was null.
    /// </summary>
    private static game.net.data.CtoS.CSEquipmentRuneFuse_0x38B.Rune Read(game.net.data.CtoS.CSEquipmentRuneFuse_0x38B.Rune obj, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
            case 1:
                if (obj == null)
                {
                    obj = new game.net.data.CtoS.CSEquipmentRuneFuse_0x38B.Rune();
                    ProtoReader.NoteObject(obj, source);
                }
                obj.rid = source.ReadUInt32();
                continue;
            case 2:
                if (obj == null)
                {
                    obj = new game.net.data.CtoS.CSEquipmentRuneFuse_0x38B.Rune();
                    ProtoReader.NoteObject(obj, source);
                }
                obj.num = source.ReadUInt32();
                continue;
            }
            if (obj == null)
            {
                obj = new game.net.data.CtoS.CSEquipmentRuneFuse_0x38B.Rune();
                ProtoReader.NoteObject(obj, source);
            }
            source.AppendExtensionData(obj);
        }
        if (obj == null)
        {
            obj = new game.net.data.CtoS.CSEquipmentRuneFuse_0x38B.Rune();
            ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }

    /// <summary>
    /// idgen_temp is a signed int written as a plain varint without zigzag, so a negative value
    /// takes ten bytes on the wire. location follows as field 2, and both are written even when 0.
    /// </summary>
    private static void Write(game.net.data.CtoS.CSPresetDuel_0x2A8.FormGen obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(game.net.data.CtoS.CSPresetDuel_0x2A8.FormGen))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSPresetDuel_0x2A8.FormGen), obj.GetType());
        }
        int idgen_temp = obj.idgen_temp;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(idgen_temp, dest);
        uint location = obj.location;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(location, dest);
        ProtoWriter.AppendExtensionData(obj, dest);
    }
}
