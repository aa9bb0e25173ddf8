#pragma warning disable 1591
using ProtoBuf;

public sealed partial class DBTSerializer1 : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Fills a db_equipment_main from the reader, merging into obj when one is passed and creating
    /// it otherwise. Fields 2, 3 and 4 are strings, and every other known field from 1 to 32 is an
    /// unsigned varint. The result is never null: an empty message still yields a new instance,
    /// made after the loop.
    /// </summary>
    private static game.net.data.StoC.db_equipment_main Read(game.net.data.StoC.db_equipment_main obj, ProtoReader reader)
    {
        int fieldNumber;
        // ReadFieldHeader returns the next field number, and 0 or less means the current message
        // has ended, which stops the loop. Fields may arrive in any order. If a field number
        // repeats, the later value wins, because each case simply assigns. For example, field 5
        // sent as 3 and then as 7 leaves level at 7.
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    {
                        // Creation waits until the first field because obj may already hold an
                        // instance to merge into. NoteObject registers the new object with the
                        // reader so reference tracking can find it. The same guard opens every
                        // case, since any field number can be the first one seen.
                        if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_equipment_main(), reader);
                        // Unsigned fields give no Hint before reading, so ReadUInt32 takes the
                        // varint without zigzag decoding, unlike the signed int fields in the
                        // rank-name and speciality readers.
                        obj.id = reader.ReadUInt32();
                        break;
                    }
                case 2:
                    {
                        if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_equipment_main(), reader);
                        // tmp is a local alias of obj for the string assignment below; it refers
                        // to the same instance, so the write lands on the object this method
                        // returns.
                        var tmp = obj;
                        {
                            var val = reader.ReadString();
                            // A string is assigned only when the reader yields a non-null value;
                            // otherwise name keeps whatever it held before, which matters when
                            // merging into an existing object.
                            if (val != null) tmp.name = val;
                        }
                        break;
                    }
                case 3:
                    {
                        if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_equipment_main(), reader);
                        var tmp = obj;
                        {
                            var val = reader.ReadString();
                            // Same rule as name: name_fix changes only when a non-null string is
                            // read.
                            if (val != null) tmp.name_fix = val;
                        }
                        break;
                    }
                case 4:
                    {
                        if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_equipment_main(), reader);
                        var tmp = obj;
                        {
                            var val = reader.ReadString();
                            // Same non-null rule for desc.
                            if (val != null) tmp.desc = val;
                        }
                        break;
                    }
                case 5:
                    {
                        if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_equipment_main(), reader);
                        obj.level = reader.ReadUInt32();
                        break;
                    }
                case 6:
                    {
                        if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_equipment_main(), reader);
                        obj.icon = reader.ReadUInt32();
                        break;
                    }
                case 7:
                    {
                        if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_equipment_main(), reader);
                        obj.idequipment_type = reader.ReadUInt32();
                        break;
                    }
                case 8:
                    {
                        if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_equipment_main(), reader);
                        obj.idequipment_color = reader.ReadUInt32();
                        break;
                    }
                case 9:
                    {
                        if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_equipment_main(), reader);
                        obj.next_id = reader.ReadUInt32();
                        break;
                    }
                case 10:
                    {
                        if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_equipment_main(), reader);
                        obj.next_material = reader.ReadUInt32();
                        break;
                    }
                case 11:
                    {
                        if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_equipment_main(), reader);
                        obj.next_material_count = reader.ReadUInt32();
                        break;
                    }
                case 12:
                    {
                        if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_equipment_main(), reader);
                        obj.next_material_location = reader.ReadUInt32();
                        break;
                    }
                case 13:
                    {
                        if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_equipment_main(), reader);
                        obj.require_level = reader.ReadUInt32();
                        break;
                    }
                case 14:
                    {
                        if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_equipment_main(), reader);
                        obj.smith_level = reader.ReadUInt32();
                        break;
                    }
                case 15:
                    {
                        if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_equipment_main(), reader);
                        obj.smith_material1 = reader.ReadUInt32();
                        break;
                    }
                case 16:
                    {
                        if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_equipment_main(), reader);
                        obj.smith_material1_count = reader.ReadUInt32();
                        break;
                    }
                case 17:
                    {
                        if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_equipment_main(), reader);
                        obj.smith_material2 = reader.ReadUInt32();
                        break;
                    }
                case 18:
                    {
                        if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_equipment_main(), reader);
                        obj.smith_material2_count = reader.ReadUInt32();
                        break;
                    }
                case 19:
                    {
                        if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_equipment_main(), reader);
                        obj.smith_material3 = reader.ReadUInt32();
                        break;
                    }
                case 20:
                    {
                        if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_equipment_main(), reader);
                        obj.smith_material3_count = reader.ReadUInt32();
                        break;
                    }
                case 21:
                    {
                        if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_equipment_main(), reader);
                        obj.price = reader.ReadUInt32();
                        break;
                    }
                case 22:
                    {
                        if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_equipment_main(), reader);
                        obj.enchant_price = reader.ReadUInt32();
                        break;
                    }
                case 23:
                    {
                        if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_equipment_main(), reader);
                        obj.attack = reader.ReadUInt32();
                        break;
                    }
                case 24:
                    {
                        if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_equipment_main(), reader);
                        obj.defence = reader.ReadUInt32();
                        break;
                    }
                case 25:
                    {
                        if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_equipment_main(), reader);
                        obj.spell = reader.ReadUInt32();
                        break;
                    }
                case 26:
                    {
                        if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_equipment_main(), reader);
                        obj.soldier = reader.ReadUInt32();
                        break;
                    }
                case 27:
                    {
                        if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_equipment_main(), reader);
                        obj.attack_add = reader.ReadUInt32();
                        break;
                    }
                case 28:
                    {
                        if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_equipment_main(), reader);
                        obj.defence_add = reader.ReadUInt32();
                        break;
                    }
                case 29:
                    {
                        if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_equipment_main(), reader);
                        obj.spell_add = reader.ReadUInt32();
                        break;
                    }
                case 30:
                    {
                        if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_equipment_main(), reader);
                        obj.soldier_add = reader.ReadUInt32();
                        break;
                    }
                case 31:
                    {
                        if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_equipment_main(), reader);
                        obj.accessory1 = reader.ReadUInt32();
                        break;
                    }
                case 32:
                    {
                        if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_equipment_main(), reader);
                        obj.accessory2 = reader.ReadUInt32();
                        break;
                    }
                default:
                    {
                        // Unknown field numbers are kept rather than dropped. The instance must
                        // exist first because the extension store belongs to the object, and a
                        // later write can re-emit these fields through AppendExtensionData.
                        if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_equipment_main(), reader);
                        reader.AppendExtensionData(obj);
                        break;
                    }
            }
        }
        // Reached with obj still null only when the stream held no fields and the caller passed
        // none. Creating the object here means callers always get an instance whose fields all sit
        // at their defaults.
        if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_equipment_main(), reader);
        return obj;
    }

    /// <summary>
    /// Writes a db_equipment_rank_name: rank as zigzag field 1, then clrname as string field 2,
    /// then any extension data. obj must not be null, since GetType is called on it at once.
    /// </summary>
    private static void Write(game.net.data.StoC.db_equipment_rank_name obj, ProtoWriter writer)
    {
        // Only the exact declared type is accepted; a subclass makes ThrowUnexpectedSubtype throw,
        // because this writer serialises only the declared fields.
        if (obj.GetType() != typeof(game.net.data.StoC.db_equipment_rank_name))
            ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_equipment_rank_name), obj.GetType());
        int baseValue = obj.rank;
        // Zero is skipped. A reader filling a fresh object then leaves rank at 0 by default, so a
        // zero costs no bytes. A reader merging into an object whose rank is non-zero keeps the
        // old value instead.
        if (baseValue != 0)
        {
            // SignedVariant uses zigzag encoding: rank -1 goes out as 1, rank 1 as 2, and -2 as 3.
            // This keeps small negative numbers to one byte, where a plain varint of a negative
            // int32 would take ten.
            ProtoWriter.WriteFieldHeader(1, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(baseValue, writer);
        }
        string val = obj.clrname;
        // Both null and empty strings are omitted, so after a round trip an empty clrname reads
        // back as whatever the target held, which for a new object is its default.
        if (val != null && val != "")
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(val, writer);
        }
        // Appends the fields that Read's default branch captured, after the known fields, so
        // unknown data is passed on unchanged.
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads a db_equipment_rank_name, merging into obj or creating it on the first field or after
    /// an empty message; field 1 is a zigzag int and field 2 a string.
    /// </summary>
    private static game.net.data.StoC.db_equipment_rank_name Read(game.net.data.StoC.db_equipment_rank_name obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    {
                        if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_equipment_rank_name(), reader);
                        var tmp = obj;
                        // The Hint must match the SignedVariant that Write uses so ReadInt32
                        // decodes zigzag: a wire value of 3 becomes -2 and 2 becomes 1. Without
                        // it, negative ranks would come back wrong.
                        reader.Hint(WireType.SignedVariant);
                        tmp.rank = reader.ReadInt32();
                        break;
                    }
                case 2:
                    {
                        if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_equipment_rank_name(), reader);
                        var tmp = obj;
                        {
                            var val = reader.ReadString();
                            // clrname changes only when a non-null string is read.
                            if (val != null) tmp.clrname = val;
                        }
                        break;
                    }
                default:
                    {
                        if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_equipment_rank_name(), reader);
                        // Unrecognised fields go into the instance's extension data for a later
                        // Write.
                        reader.AppendExtensionData(obj);
                        break;
                    }
            }
        }
        if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_equipment_rank_name(), reader);
        return obj;
    }

    /// <summary>
    /// Writes a db_equipment_set: id and idspeciality as unsigned varints 1 and 2, name and desc as
    /// strings 3 and 4. Each is skipped at its default value.
    /// </summary>
    private static void Write(game.net.data.StoC.db_equipment_set obj, ProtoWriter writer)
    {
        // Exact-type check, as in the other writers; subclasses throw instead of being written.
        if (obj.GetType() != typeof(game.net.data.StoC.db_equipment_set))
            ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_equipment_set), obj.GetType());
        uint baseValue = obj.id;
        // An id of 0 is not written; the reader then leaves id at its default.
        if (baseValue != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(baseValue, writer);
        }
        uint baseValue0 = obj.idspeciality;
        if (baseValue0 != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(baseValue0, writer);
        }
        string val = obj.name;
        // name is omitted when null or empty; the same test guards desc below.
        if (val != null && val != "")
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(val, writer);
        }
        string val0 = obj.desc;
        if (val0 != null && val0 != "")
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            ProtoWriter.WriteString(val0, writer);
        }
        // Extension data goes last, after field 4.
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads a db_equipment_set. The field numbers and types mirror the Write above, so a set
    /// written there reads back with the same non-default values.
    /// </summary>
    private static game.net.data.StoC.db_equipment_set Read(game.net.data.StoC.db_equipment_set obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    {
                        if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_equipment_set(), reader);
                        obj.id = reader.ReadUInt32();
                        break;
                    }
                case 2:
                    {
                        if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_equipment_set(), reader);
                        obj.idspeciality = reader.ReadUInt32();
                        break;
                    }
                case 3:
                    {
                        if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_equipment_set(), reader);
                        var tmp = obj;
                        {
                            var val = reader.ReadString();
                            // Keeps the previous name when the reader yields null.
                            if (val != null) tmp.name = val;
                        }
                        break;
                    }
                case 4:
                    {
                        if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_equipment_set(), reader);
                        var tmp = obj;
                        {
                            var val = reader.ReadString();
                            if (val != null) tmp.desc = val;
                        }
                        break;
                    }
                default:
                    {
                        if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_equipment_set(), reader);
                        // Stores any field other than 1 to 4 as extension data on the instance.
                        reader.AppendExtensionData(obj);
                        break;
                    }
            }
        }
        // Guarantees a non-null result for an empty message.
        if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_equipment_set(), reader);
        return obj;
    }

    /// <summary>
    /// Writes a db_equipment_slot_price as six unsigned varint fields numbered 1 to 6: id, slot,
    /// idequipment_type, money, enchant and req_level. Each field is skipped when it is 0. An
    /// object with only money set to 500 therefore produces a single field-4 entry, followed by any
    /// extension data.
    /// </summary>
    private static void Write(game.net.data.StoC.db_equipment_slot_price obj, ProtoWriter writer)
    {
        // Rejects subclasses through ThrowUnexpectedSubtype before any bytes are written.
        if (obj.GetType() != typeof(game.net.data.StoC.db_equipment_slot_price))
            ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_equipment_slot_price), obj.GetType());
        uint baseValue = obj.id;
        if (baseValue != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(baseValue, writer);
        }
        uint baseValue0 = obj.slot;
        if (baseValue0 != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(baseValue0, writer);
        }
        uint baseValue1 = obj.idequipment_type;
        if (baseValue1 != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(baseValue1, writer);
        }
        uint baseValue2 = obj.money;
        // money is written only when non-zero; the remaining fields follow the same rule.
        if (baseValue2 != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(baseValue2, writer);
        }
        uint baseValue3 = obj.enchant;
        if (baseValue3 != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(baseValue3, writer);
        }
        uint baseValue4 = obj.req_level;
        if (baseValue4 != 0)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(baseValue4, writer);
        }
        // Extension data follows field 6.
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads a db_equipment_slot_price. All six known fields are plain unsigned varints, and any
    /// other field number goes to extension data.
    /// </summary>
    private static game.net.data.StoC.db_equipment_slot_price Read(game.net.data.StoC.db_equipment_slot_price obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    {
                        if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_equipment_slot_price(), reader);
                        obj.id = reader.ReadUInt32();
                        break;
                    }
                case 2:
                    {
                        if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_equipment_slot_price(), reader);
                        obj.slot = reader.ReadUInt32();
                        break;
                    }
                case 3:
                    {
                        if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_equipment_slot_price(), reader);
                        obj.idequipment_type = reader.ReadUInt32();
                        break;
                    }
                case 4:
                    {
                        if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_equipment_slot_price(), reader);
                        obj.money = reader.ReadUInt32();
                        break;
                    }
                case 5:
                    {
                        if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_equipment_slot_price(), reader);
                        obj.enchant = reader.ReadUInt32();
                        break;
                    }
                case 6:
                    {
                        if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_equipment_slot_price(), reader);
                        obj.req_level = reader.ReadUInt32();
                        break;
                    }
                default:
                    {
                        if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_equipment_slot_price(), reader);
                        reader.AppendExtensionData(obj);
                        break;
                    }
            }
        }
        // Creates the object when no field was present, so the result is never null.
        if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_equipment_slot_price(), reader);
        return obj;
    }

    /// <summary>
    /// Writes a db_equipment_speciality: id, idequipment_type and idspeciality as unsigned varints
    /// 1 to 3, then ratio as a zigzag-encoded signed int in field 4.
    /// </summary>
    private static void Write(game.net.data.StoC.db_equipment_speciality obj, ProtoWriter writer)
    {
        // Exact-type check; any subclass throws.
        if (obj.GetType() != typeof(game.net.data.StoC.db_equipment_speciality))
            ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_equipment_speciality), obj.GetType());
        uint baseValue = obj.id;
        if (baseValue != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(baseValue, writer);
        }
        uint baseValue0 = obj.idequipment_type;
        if (baseValue0 != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(baseValue0, writer);
        }
        uint baseValue1 = obj.idspeciality;
        if (baseValue1 != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(baseValue1, writer);
        }
        // ratio is the only signed field in this record. A value of 0 is skipped; otherwise zigzag
        // applies, so -5 is sent as 9 and 5 as 10.
        int baseValue2 = obj.ratio;
        if (baseValue2 != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(baseValue2, writer);
        }
        // Extension data goes after field 4.
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads a db_equipment_speciality, with fields 1 to 3 unsigned and field 4 a zigzag int, and
    /// creates obj when none is supplied.
    /// </summary>
    private static game.net.data.StoC.db_equipment_speciality Read(game.net.data.StoC.db_equipment_speciality obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    {
                        if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_equipment_speciality(), reader);
                        obj.id = reader.ReadUInt32();
                        break;
                    }
                case 2:
                    {
                        if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_equipment_speciality(), reader);
                        obj.idequipment_type = reader.ReadUInt32();
                        break;
                    }
                case 3:
                    {
                        if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_equipment_speciality(), reader);
                        obj.idspeciality = reader.ReadUInt32();
                        break;
                    }
                case 4:
                    {
                        if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_equipment_speciality(), reader);
                        var tmp = obj;
                        // This Hint pairs with Write's SignedVariant; a wire value of 9 decodes to
                        // ratio -5.
                        reader.Hint(WireType.SignedVariant);
                        tmp.ratio = reader.ReadInt32();
                        break;
                    }
                default:
                    {
                        if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_equipment_speciality(), reader);
                        // Unknown fields are kept in the instance's extension data.
                        reader.AppendExtensionData(obj);
                        break;
                    }
            }
        }
        if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_equipment_speciality(), reader);
        return obj;
    }

    /// <summary>
    /// Writes a db_equipment_type: id as unsigned varint 1, enchantable as boolean varint 2, and
    /// name as string 3. Each is skipped at its default.
    /// </summary>
    private static void Write(game.net.data.StoC.db_equipment_type obj, ProtoWriter writer)
    {
        // Subclasses throw; only the exact type is written.
        if (obj.GetType() != typeof(game.net.data.StoC.db_equipment_type))
            ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_equipment_type), obj.GetType());
        uint baseValue = obj.id;
        if (baseValue != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(baseValue, writer);
        }
        bool baseValue0 = obj.enchantable;
        // The flag is written only when true. False is omitted, so a reader filling a fresh object
        // gets false by default, while one merging into an object already marked true keeps true.
        if (baseValue0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            // The boolean travels as a varint under wire type Variant, the same wire type used for
            // the unsigned fields.
            ProtoWriter.WriteBoolean(baseValue0, writer);
        }
        string val = obj.name;
        // name is omitted when null or empty, like the other string fields in this file.
        if (val != null && val != "")
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(val, writer);
        }
        // Extension data follows field 3.
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads a db_equipment_type, merging into obj when given, and returns a non-null instance even
    /// for an empty message.
    /// </summary>
    private static game.net.data.StoC.db_equipment_type Read(game.net.data.StoC.db_equipment_type obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    {
                        if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_equipment_type(), reader);
                        obj.id = reader.ReadUInt32();
                        break;
                    }
                case 2:
                    {
                        if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_equipment_type(), reader);
                        // ReadBoolean reads the varint written by WriteBoolean in field 2 and
                        // turns it into the enchantable flag.
                        obj.enchantable = reader.ReadBoolean();
                        break;
                    }
                case 3:
                    {
                        if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_equipment_type(), reader);
                        var tmp = obj;
                        {
                            var val = reader.ReadString();
                            // name changes only when a non-null string is read.
                            if (val != null) tmp.name = val;
                        }
                        break;
                    }
                default:
                    {
                        if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_equipment_type(), reader);
                        // Any field number other than 1 to 3 is stored as extension data so Write
                        // can emit it again.
                        reader.AppendExtensionData(obj);
                        break;
                    }
            }
        }
        if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_equipment_type(), reader);
        return obj;
    }
}
#pragma warning restore 1591
