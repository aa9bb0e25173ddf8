/*
 * Reads and writes several server-to-client message types in protocol buffers format for a
 * protobuf-net type model: db_general_template is only read here, while db_general_test,
 * db_general_type_attack and db_general_upgrade each get a Write and a Read. Every Read loops over
 * field headers until the reader reports the end of the message, creates the target object on the
 * first field it meets (or at the end for an empty message), registers it with the reader, assigns
 * each known field by number and sends unknown numbers into the object's extension data. Each
 * Write first rejects derived types, emits only fields that differ from zero, null or empty in
 * ascending field-number order, and finally appends stored extension data so unknown fields
 * survive a round trip. Signed int fields are zigzag-encoded on both sides, while unsigned and
 * boolean fields use plain varints.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class DBTSerializer2 : TypeModel {

    /// <summary>
    /// Fills a db_general_template from the reader's current message and returns it, never null. A
    /// caller-supplied instance is merged into: fields present on the wire overwrite it and absent
    /// fields keep their current values. With a null instance a new object is made on demand.
    /// </summary>
    private static game.net.data.StoC.db_general_template Read(game.net.data.StoC.db_general_template instance, ProtoReader reader) {
        int fieldNumber;
        // ReadFieldHeader returns the next field number, or zero once the message or enclosing
        // sub-message ends, which stops the loop. If a field number occurs twice, its case simply
        // runs again, so the last occurrence wins.
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            // Each case label is the protobuf field number, and the wire carries these numbers
            // rather than member names; changing a label makes data encoded with the old number
            // land in the wrong member or in extension data.
            switch (fieldNumber)
            {
                case 1:
                // The object is created only when a field actually arrives so that a passed-in
                // instance is reused. NoteObject registers the new object with the reader before
                // any value is read into it, so the reader's object tracking refers to the same
                // object that is being filled.
                if (instance == null)
                {
                    instance = new game.net.data.StoC.db_general_template();
                    ProtoReader.NoteObject(instance, reader);
                }
                // Unsigned fields are plain varints with no zigzag step: for example the bytes
                // 0x96 0x01 decode to 150, which is stored as is.
                instance.id = reader.ReadUInt32();
                break;
                case 2:
                if (instance == null)
                {
                    instance = new game.net.data.StoC.db_general_template();
                    ProtoReader.NoteObject(instance, reader);
                }
                instance.idarmy_template = reader.ReadUInt32();
                break;
                case 3:
                if (instance == null)
                {
                    instance = new game.net.data.StoC.db_general_template();
                    ProtoReader.NoteObject(instance, reader);
                }
                {
                    // A null result skips the assignment below, leaving name at its previous
                    // value, either the caller's or whatever the new object starts with.
                    string text = reader.ReadString();
                    if (text != null)
                    {
                        instance.name = text;
                    }
                }
                break;
                case 4:
                if (instance == null)
                {
                    instance = new game.net.data.StoC.db_general_template();
                    ProtoReader.NoteObject(instance, reader);
                }
                // Hint turns a field that arrived as a plain Variant into SignedVariant, so
                // ReadInt32 applies zigzag decoding: wire value 3 becomes -2 and 4 becomes 2. This
                // matches the SignedVariant headers the Write methods below use for int fields.
                // The hint covers only the current field, which is why every signed case repeats
                // it.
                reader.Hint(WireType.SignedVariant);
                instance.icon = reader.ReadInt32();
                break;
                case 5:
                if (instance == null)
                {
                    instance = new game.net.data.StoC.db_general_template();
                    ProtoReader.NoteObject(instance, reader);
                }
                {
                    // Same null handling as name: biography is only overwritten by a non-null
                    // string.
                    string text2 = reader.ReadString();
                    if (text2 != null)
                    {
                        instance.biography = text2;
                    }
                }
                break;
                case 6:
                if (instance == null)
                {
                    instance = new game.net.data.StoC.db_general_template();
                    ProtoReader.NoteObject(instance, reader);
                }
                reader.Hint(WireType.SignedVariant);
                // Without the hint just above, a negative strength written with zigzag would be
                // read back as a large positive number, e.g. -1 as 1.
                instance.strength = reader.ReadInt32();
                break;
                case 7:
                if (instance == null)
                {
                    instance = new game.net.data.StoC.db_general_template();
                    ProtoReader.NoteObject(instance, reader);
                }
                reader.Hint(WireType.SignedVariant);
                instance.leadership = reader.ReadInt32();
                break;
                case 8:
                if (instance == null)
                {
                    instance = new game.net.data.StoC.db_general_template();
                    ProtoReader.NoteObject(instance, reader);
                }
                reader.Hint(WireType.SignedVariant);
                instance.power = reader.ReadInt32();
                break;
                case 9:
                if (instance == null)
                {
                    instance = new game.net.data.StoC.db_general_template();
                    ProtoReader.NoteObject(instance, reader);
                }
                // The skill, spec, first_skill and first_spec fields from 9 to 20 are all unsigned
                // varints read the same way as id.
                instance.skill1 = reader.ReadUInt32();
                break;
                case 10:
                if (instance == null)
                {
                    instance = new game.net.data.StoC.db_general_template();
                    ProtoReader.NoteObject(instance, reader);
                }
                instance.skill2 = reader.ReadUInt32();
                break;
                case 11:
                if (instance == null)
                {
                    instance = new game.net.data.StoC.db_general_template();
                    ProtoReader.NoteObject(instance, reader);
                }
                instance.skill3 = reader.ReadUInt32();
                break;
                case 12:
                if (instance == null)
                {
                    instance = new game.net.data.StoC.db_general_template();
                    ProtoReader.NoteObject(instance, reader);
                }
                instance.spec1 = reader.ReadUInt32();
                break;
                case 13:
                if (instance == null)
                {
                    instance = new game.net.data.StoC.db_general_template();
                    ProtoReader.NoteObject(instance, reader);
                }
                instance.spec2 = reader.ReadUInt32();
                break;
                case 14:
                if (instance == null)
                {
                    instance = new game.net.data.StoC.db_general_template();
                    ProtoReader.NoteObject(instance, reader);
                }
                instance.spec3 = reader.ReadUInt32();
                break;
                case 15:
                if (instance == null)
                {
                    instance = new game.net.data.StoC.db_general_template();
                    ProtoReader.NoteObject(instance, reader);
                }
                instance.first_skill1 = reader.ReadUInt32();
                break;
                case 16:
                if (instance == null)
                {
                    instance = new game.net.data.StoC.db_general_template();
                    ProtoReader.NoteObject(instance, reader);
                }
                instance.first_skill2 = reader.ReadUInt32();
                break;
                case 17:
                if (instance == null)
                {
                    instance = new game.net.data.StoC.db_general_template();
                    ProtoReader.NoteObject(instance, reader);
                }
                instance.first_skill3 = reader.ReadUInt32();
                break;
                case 18:
                if (instance == null)
                {
                    instance = new game.net.data.StoC.db_general_template();
                    ProtoReader.NoteObject(instance, reader);
                }
                instance.first_spec1 = reader.ReadUInt32();
                break;
                case 19:
                if (instance == null)
                {
                    instance = new game.net.data.StoC.db_general_template();
                    ProtoReader.NoteObject(instance, reader);
                }
                instance.first_spec2 = reader.ReadUInt32();
                break;
                case 20:
                if (instance == null)
                {
                    instance = new game.net.data.StoC.db_general_template();
                    ProtoReader.NoteObject(instance, reader);
                }
                instance.first_spec3 = reader.ReadUInt32();
                break;
                case 21:
                if (instance == null)
                {
                    instance = new game.net.data.StoC.db_general_template();
                    ProtoReader.NoteObject(instance, reader);
                }
                reader.Hint(WireType.SignedVariant);
                // sex is read as a signed, zigzag-decoded int, unlike the unsigned fields around
                // it.
                instance.sex = reader.ReadInt32();
                break;
                case 22:
                if (instance == null)
                {
                    instance = new game.net.data.StoC.db_general_template();
                    ProtoReader.NoteObject(instance, reader);
                }
                // Booleans travel as varints holding 0 or 1 and are assigned directly.
                instance.system_notice = reader.ReadBoolean();
                break;
                case 23:
                if (instance == null)
                {
                    instance = new game.net.data.StoC.db_general_template();
                    ProtoReader.NoteObject(instance, reader);
                }
                // The four star counts in fields 23 to 26 are unsigned varints, so they can never
                // come back negative.
                instance.hp_stars = reader.ReadUInt32();
                break;
                case 24:
                if (instance == null)
                {
                    instance = new game.net.data.StoC.db_general_template();
                    ProtoReader.NoteObject(instance, reader);
                }
                instance.attack_stars = reader.ReadUInt32();
                break;
                case 25:
                if (instance == null)
                {
                    instance = new game.net.data.StoC.db_general_template();
                    ProtoReader.NoteObject(instance, reader);
                }
                instance.defense_stars = reader.ReadUInt32();
                break;
                case 26:
                if (instance == null)
                {
                    instance = new game.net.data.StoC.db_general_template();
                    ProtoReader.NoteObject(instance, reader);
                }
                instance.spell_stars = reader.ReadUInt32();
                break;
                case 27:
                if (instance == null)
                {
                    instance = new game.net.data.StoC.db_general_template();
                    ProtoReader.NoteObject(instance, reader);
                }
                instance.color = reader.ReadUInt32();
                break;
                case 28:
                if (instance == null)
                {
                    instance = new game.net.data.StoC.db_general_template();
                    ProtoReader.NoteObject(instance, reader);
                }
                instance.attrib1 = reader.ReadUInt32();
                break;
                case 29:
                if (instance == null)
                {
                    instance = new game.net.data.StoC.db_general_template();
                    ProtoReader.NoteObject(instance, reader);
                }
                instance.attrib2 = reader.ReadUInt32();
                break;
                case 30:
                if (instance == null)
                {
                    instance = new game.net.data.StoC.db_general_template();
                    ProtoReader.NoteObject(instance, reader);
                }
                instance.cost_soul_type = reader.ReadUInt32();
                break;
                case 31:
                if (instance == null)
                {
                    instance = new game.net.data.StoC.db_general_template();
                    ProtoReader.NoteObject(instance, reader);
                }
                instance.cost_value = reader.ReadUInt32();
                break;
                case 32:
                if (instance == null)
                {
                    instance = new game.net.data.StoC.db_general_template();
                    ProtoReader.NoteObject(instance, reader);
                }
                instance.unlock_level = reader.ReadUInt32();
                break;
                case 33:
                if (instance == null)
                {
                    instance = new game.net.data.StoC.db_general_template();
                    ProtoReader.NoteObject(instance, reader);
                }
                instance.idcampaign = reader.ReadUInt32();
                break;
                case 34:
                if (instance == null)
                {
                    instance = new game.net.data.StoC.db_general_template();
                    ProtoReader.NoteObject(instance, reader);
                }
                instance.idtroop = reader.ReadUInt32();
                break;
                case 35:
                if (instance == null)
                {
                    instance = new game.net.data.StoC.db_general_template();
                    ProtoReader.NoteObject(instance, reader);
                }
                // recomanded is kept under that spelling; the member name has to stay as it is
                // wherever it is referenced.
                instance.recomanded = reader.ReadBoolean();
                break;
                case 36:
                if (instance == null)
                {
                    instance = new game.net.data.StoC.db_general_template();
                    ProtoReader.NoteObject(instance, reader);
                }
                instance.islow = reader.ReadBoolean();
                break;
                case 37:
                if (instance == null)
                {
                    instance = new game.net.data.StoC.db_general_template();
                    ProtoReader.NoteObject(instance, reader);
                }
                instance.active = reader.ReadBoolean();
                break;
                case 38:
                if (instance == null)
                {
                    instance = new game.net.data.StoC.db_general_template();
                    ProtoReader.NoteObject(instance, reader);
                }
                reader.Hint(WireType.SignedVariant);
                // sortid is signed, so ordering values may be negative, e.g. wire value 1 decodes
                // to -1.
                instance.sortid = reader.ReadInt32();
                break;
                case 39:
                if (instance == null)
                {
                    instance = new game.net.data.StoC.db_general_template();
                    ProtoReader.NoteObject(instance, reader);
                }
                reader.Hint(WireType.SignedVariant);
                // The base stats and their _add companions in fields 39 to 44 are all signed and
                // each needs its own hint, because the hint from one field does not carry over to
                // the next.
                instance.base_attack = reader.ReadInt32();
                break;
                case 40:
                if (instance == null)
                {
                    instance = new game.net.data.StoC.db_general_template();
                    ProtoReader.NoteObject(instance, reader);
                }
                reader.Hint(WireType.SignedVariant);
                instance.base_attack_add = reader.ReadInt32();
                break;
                case 41:
                if (instance == null)
                {
                    instance = new game.net.data.StoC.db_general_template();
                    ProtoReader.NoteObject(instance, reader);
                }
                reader.Hint(WireType.SignedVariant);
                instance.base_defence = reader.ReadInt32();
                break;
                case 42:
                if (instance == null)
                {
                    instance = new game.net.data.StoC.db_general_template();
                    ProtoReader.NoteObject(instance, reader);
                }
                reader.Hint(WireType.SignedVariant);
                instance.base_defence_add = reader.ReadInt32();
                break;
                case 43:
                if (instance == null)
                {
                    instance = new game.net.data.StoC.db_general_template();
                    ProtoReader.NoteObject(instance, reader);
                }
                reader.Hint(WireType.SignedVariant);
                instance.base_spell = reader.ReadInt32();
                break;
                case 44:
                if (instance == null)
                {
                    instance = new game.net.data.StoC.db_general_template();
                    ProtoReader.NoteObject(instance, reader);
                }
                reader.Hint(WireType.SignedVariant);
                instance.base_spell_add = reader.ReadInt32();
                break;
                case 45:
                if (instance == null)
                {
                    instance = new game.net.data.StoC.db_general_template();
                    ProtoReader.NoteObject(instance, reader);
                }
                // Fields 45 to 48 return to plain unsigned varints.
                instance.battle_type = reader.ReadUInt32();
                break;
                case 46:
                if (instance == null)
                {
                    instance = new game.net.data.StoC.db_general_template();
                    ProtoReader.NoteObject(instance, reader);
                }
                instance.special_quest = reader.ReadUInt32();
                break;
                case 47:
                if (instance == null)
                {
                    instance = new game.net.data.StoC.db_general_template();
                    ProtoReader.NoteObject(instance, reader);
                }
                instance.special_event = reader.ReadUInt32();
                break;
                case 48:
                if (instance == null)
                {
                    instance = new game.net.data.StoC.db_general_template();
                    ProtoReader.NoteObject(instance, reader);
                }
                instance.value = reader.ReadUInt32();
                break;
                case 49:
                if (instance == null)
                {
                    instance = new game.net.data.StoC.db_general_template();
                    ProtoReader.NoteObject(instance, reader);
                }
                {
                    // type_def is the third string member and, like name and biography, keeps its
                    // old value when a null string is returned.
                    string text3 = reader.ReadString();
                    if (text3 != null)
                    {
                        instance.type_def = text3;
                    }
                }
                break;
                case 50:
                if (instance == null)
                {
                    instance = new game.net.data.StoC.db_general_template();
                    ProtoReader.NoteObject(instance, reader);
                }
                instance.type_attack = reader.ReadUInt32();
                break;
                case 51:
                if (instance == null)
                {
                    instance = new game.net.data.StoC.db_general_template();
                    ProtoReader.NoteObject(instance, reader);
                }
                instance.special_nation = reader.ReadUInt32();
                break;
                case 52:
                if (instance == null)
                {
                    instance = new game.net.data.StoC.db_general_template();
                    ProtoReader.NoteObject(instance, reader);
                }
                // Field 52 is the highest known number; any higher or unlisted number falls
                // through to the default branch.
                instance.general_star_category_level = reader.ReadUInt32();
                break;
                // Unknown field numbers are not discarded: AppendExtensionData stores the raw
                // field in the object's extension storage, where a later write can emit it again.
                default:
                if (instance == null)
                {
                    instance = new game.net.data.StoC.db_general_template();
                    ProtoReader.NoteObject(instance, reader);
                }
                reader.AppendExtensionData(instance);
                break;
            }
        }
        // Reached only for a message with no fields at all and no caller instance: an empty
        // payload still yields a fresh object rather than null.
        if (instance == null)
        {
            instance = new game.net.data.StoC.db_general_template();
            ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }

    /// <summary>
    /// Writes a db_general_test: field 1 when it is non-zero, then any extension data the object
    /// carries.
    /// </summary>
    private static void Write(game.net.data.StoC.db_general_test instance, ProtoWriter writer) {
        // Only the exact type is written; for a derived instance ThrowUnexpectedSubtype raises an
        // exception before any bytes reach the writer.
        if (instance.GetType() != typeof(game.net.data.StoC.db_general_test))
        {
            ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_general_test), instance.GetType());
        }
        int idgeneralTest = instance.idgeneral_test;
        // Zero is the default and is left out, so a zero idgeneral_test produces no bytes for
        // field 1 and a reader keeps whatever value its object already holds.
        if (idgeneralTest != 0)
        {
            // SignedVariant means zigzag: -1 is written as 1 and 1 as 2, so small negative values
            // stay one byte long. The matching Read must hint SignedVariant, which it does.
            ProtoWriter.WriteFieldHeader(1, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(idgeneralTest, writer);
        }
        // Extension data goes after the known fields, re-emitting unknown fields captured by an
        // earlier Read of this object.
        ProtoWriter.AppendExtensionData(instance, writer);
    }

    /// <summary>
    /// Same scheme as the template reader, with an if/else in place of a switch because field 1 is
    /// the only known number.
    /// </summary>
    private static game.net.data.StoC.db_general_test Read(game.net.data.StoC.db_general_test instance, ProtoReader reader) {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            // Any number other than 1 is kept as extension data instead of being skipped.
            if (fieldNumber != 1)
            {
                if (instance == null)
                {
                    instance = new game.net.data.StoC.db_general_test();
                    ProtoReader.NoteObject(instance, reader);
                }
                reader.AppendExtensionData(instance);
            }
            else
            {
                if (instance == null)
                {
                    instance = new game.net.data.StoC.db_general_test();
                    ProtoReader.NoteObject(instance, reader);
                }
                // Zigzag decoding here pairs with the SignedVariant header written for field 1
                // above.
                reader.Hint(WireType.SignedVariant);
                instance.idgeneral_test = reader.ReadInt32();
            }
        }
        // Gives an empty message a default object instead of null.
        if (instance == null)
        {
            instance = new game.net.data.StoC.db_general_test();
            ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }

    /// <summary>
    /// Writes a db_general_type_attack: a zigzag id in field 1, the desc string in field 2, then
    /// extension data.
    /// </summary>
    private static void Write(game.net.data.StoC.db_general_type_attack instance, ProtoWriter writer) {
        if (instance.GetType() != typeof(game.net.data.StoC.db_general_type_attack))
        {
            ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_general_type_attack), instance.GetType());
        }
        int id = instance.id;
        if (id != 0)
        {
            // The header byte is (1 << 3) | 0 = 0x08, because a zigzag value still goes on the
            // wire as a varint, so field 1 with id 5 is written as 0x08 0x0A.
            ProtoWriter.WriteFieldHeader(1, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(id, writer);
        }
        string text = instance.desc;
        // Both null and empty desc are omitted, so an empty string is not written at all and the
        // reading side leaves its desc untouched.
        if (text != null && !(text == ""))
        {
            // Length-delimited encoding: the header byte (2 << 3) | 2 = 0x12, the UTF-8 byte
            // count, then the bytes, so "ab" becomes 0x12 0x02 0x61 0x62.
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(text, writer);
        }
        ProtoWriter.AppendExtensionData(instance, writer);
    }

    /// <summary>
    /// Reads a db_general_type_attack, merging into a given instance or creating one as fields
    /// arrive.
    /// </summary>
    private static game.net.data.StoC.db_general_type_attack Read(game.net.data.StoC.db_general_type_attack instance, ProtoReader reader) {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            // Field 1 is handled in the else branch below; inside this branch field 2 is desc and
            // every other number becomes extension data.
            if (fieldNumber != 1)
            {
                if (fieldNumber != 2)
                {
                    if (instance == null)
                    {
                        instance = new game.net.data.StoC.db_general_type_attack();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    reader.AppendExtensionData(instance);
                }
                else
                {
                    if (instance == null)
                    {
                        instance = new game.net.data.StoC.db_general_type_attack();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    // A null string leaves desc as it was, mirroring the writer, which never sends
                    // null.
                    string text = reader.ReadString();
                    if (text != null)
                    {
                        instance.desc = text;
                    }
                }
            }
            else
            {
                if (instance == null)
                {
                    instance = new game.net.data.StoC.db_general_type_attack();
                    ProtoReader.NoteObject(instance, reader);
                }
                // Zigzag decoding matches the SignedVariant header the writer uses for id.
                reader.Hint(WireType.SignedVariant);
                instance.id = reader.ReadInt32();
            }
        }
        // Covers a message with no fields and no caller instance.
        if (instance == null)
        {
            instance = new game.net.data.StoC.db_general_type_attack();
            ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }

    /// <summary>
    /// Writes a db_general_upgrade as eleven unsigned fields, numbers 1 to 11, each only when
    /// non-zero, followed by extension data. An object whose fields are all zero writes nothing but
    /// its extension data.
    /// </summary>
    private static void Write(game.net.data.StoC.db_general_upgrade instance, ProtoWriter writer) {
        if (instance.GetType() != typeof(game.net.data.StoC.db_general_upgrade))
        {
            ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_general_upgrade), instance.GetType());
        }
        uint id = instance.id;
        if (id != 0u)
        {
            // Plain Variant with no zigzag: id 300 goes out as header 0x08 followed by 0xAC 0x02.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(id, writer);
        }
        uint genId = instance.gen_id;
        if (genId != 0u)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(genId, writer);
        }
        uint genLv = instance.gen_lv;
        if (genLv != 0u)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(genLv, writer);
        }
        uint exp = instance.exp;
        if (exp != 0u)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(exp, writer);
        }
        uint singleType = instance.single_type;
        if (singleType != 0u)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(singleType, writer);
        }
        // Field numbers here must stay aligned with the case labels in the matching Read below, or
        // values land in the wrong member on the reading side.
        uint singleParam = instance.single_param;
        if (singleParam != 0u)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(singleParam, writer);
        }
        uint totalType = instance.total_type;
        if (totalType != 0u)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(totalType, writer);
        }
        uint totalParam = instance.total_param;
        if (totalParam != 0u)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(totalParam, writer);
        }
        uint treasureType = instance.treasure_type;
        if (treasureType != 0u)
        {
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(treasureType, writer);
        }
        uint param0 = instance.param0;
        if (param0 != 0u)
        {
            ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(param0, writer);
        }
        uint param1 = instance.param1;
        if (param1 != 0u)
        {
            ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(param1, writer);
        }
        // Stored unknown fields are written last, after field 11.
        ProtoWriter.AppendExtensionData(instance, writer);
    }

    /// <summary>
    /// Reads a db_general_upgrade, with fields 1 to 11 as unsigned varints and any other number
    /// kept as extension data.
    /// </summary>
    private static game.net.data.StoC.db_general_upgrade Read(game.net.data.StoC.db_general_upgrade instance, ProtoReader reader) {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                // None of these cases hint SignedVariant, because every field of this type is
                // unsigned and was written as a plain Variant.
                case 1:
                if (instance == null)
                {
                    instance = new game.net.data.StoC.db_general_upgrade();
                    ProtoReader.NoteObject(instance, reader);
                }
                instance.id = reader.ReadUInt32();
                break;
                case 2:
                if (instance == null)
                {
                    instance = new game.net.data.StoC.db_general_upgrade();
                    ProtoReader.NoteObject(instance, reader);
                }
                instance.gen_id = reader.ReadUInt32();
                break;
                case 3:
                if (instance == null)
                {
                    instance = new game.net.data.StoC.db_general_upgrade();
                    ProtoReader.NoteObject(instance, reader);
                }
                instance.gen_lv = reader.ReadUInt32();
                break;
                case 4:
                if (instance == null)
                {
                    instance = new game.net.data.StoC.db_general_upgrade();
                    ProtoReader.NoteObject(instance, reader);
                }
                instance.exp = reader.ReadUInt32();
                break;
                case 5:
                if (instance == null)
                {
                    instance = new game.net.data.StoC.db_general_upgrade();
                    ProtoReader.NoteObject(instance, reader);
                }
                instance.single_type = reader.ReadUInt32();
                break;
                case 6:
                if (instance == null)
                {
                    instance = new game.net.data.StoC.db_general_upgrade();
                    ProtoReader.NoteObject(instance, reader);
                }
                instance.single_param = reader.ReadUInt32();
                break;
                case 7:
                if (instance == null)
                {
                    instance = new game.net.data.StoC.db_general_upgrade();
                    ProtoReader.NoteObject(instance, reader);
                }
                instance.total_type = reader.ReadUInt32();
                break;
                case 8:
                if (instance == null)
                {
                    instance = new game.net.data.StoC.db_general_upgrade();
                    ProtoReader.NoteObject(instance, reader);
                }
                instance.total_param = reader.ReadUInt32();
                break;
                case 9:
                if (instance == null)
                {
                    instance = new game.net.data.StoC.db_general_upgrade();
                    ProtoReader.NoteObject(instance, reader);
                }
                instance.treasure_type = reader.ReadUInt32();
                break;
                case 10:
                if (instance == null)
                {
                    instance = new game.net.data.StoC.db_general_upgrade();
                    ProtoReader.NoteObject(instance, reader);
                }
                instance.param0 = reader.ReadUInt32();
                break;
                case 11:
                if (instance == null)
                {
                    instance = new game.net.data.StoC.db_general_upgrade();
                    ProtoReader.NoteObject(instance, reader);
                }
                instance.param1 = reader.ReadUInt32();
                break;
                // Unlisted numbers, such as a field 12, are stored in extension data and come back
                // out in the Write above.
                default:
                if (instance == null)
                {
                    instance = new game.net.data.StoC.db_general_upgrade();
                    ProtoReader.NoteObject(instance, reader);
                }
                reader.AppendExtensionData(instance);
                break;
            }
        }
        // An empty message still yields an object whose fields are all whatever the new object
        // starts with.
        if (instance == null)
        {
            instance = new game.net.data.StoC.db_general_upgrade();
            ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }
}
