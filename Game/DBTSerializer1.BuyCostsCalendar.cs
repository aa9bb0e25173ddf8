/*
 * Reads and writes several protobuf message types (quest, building type, purchase costs, purchase
 * template, calendar) by hand with protobuf-net's ProtoReader and ProtoWriter, as one part of the
 * DBTSerializer1 type model. Each Read loops over field headers until it gets zero, creates its
 * object on the first header when given null, assigns each known tag to a property and passes
 * unknown tags to the object's extension store. Each Write rejects subclasses, emits only
 * non-zero, non-empty fields in tag order, then replays the stored unknown fields, so a read
 * followed by a write keeps fields this code does not recognise. Tag numbers and wire types must
 * match the contract attributes.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using game.net.data.StoC;

public sealed partial class DBTSerializer1 : TypeModel
{
    /// <summary>
    /// Merges a db_building_quest from the reader into value, or into a new instance when value is
    /// null. Tags 1 to 17 map one-to-one to properties, and a tag that appears twice keeps the last
    /// value read. Fields absent from the stream keep whatever value already held, so passing an
    /// existing object updates it rather than resetting it.
    /// </summary>
    private static db_building_quest Read(db_building_quest value, ProtoReader reader)
    {
        int field;
        // ReadFieldHeader returns zero when this message's data ends, which stops the loop; any
        // positive result is the tag number the switch dispatches on.
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            // Creation waits until a field actually arrives, so an instance the caller supplied is
            // reused. NoteObject registers a newly created object with the reader before any of
            // its fields are filled.
            if (value == null)
            {
                value = new db_building_quest();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field)
            {
                case 1:
                    // Unsigned members are read as plain varints with no hint, matching the
                    // Variant wire type used for them on write.
                    value.id = reader.ReadUInt32();
                    break;
                case 2:
                {
                    string name = reader.ReadString();
                    // A null result leaves the current name untouched; for a fresh
                    // db_building_quest that means null, because its backing field has no
                    // initializer.
                    if (name != null)
                    {
                        value.name = name;
                    }
                    break;
                }
                case 3:
                {
                    string desc = reader.ReadString();
                    // Same null guard as name: desc changes only when the reader yields a string.
                    if (desc != null)
                    {
                        value.desc = desc;
                    }
                    break;
                }
                case 4:
                    value.idbuilding = reader.ReadUInt32();
                    break;
                case 5:
                    value.idproduct1 = reader.ReadUInt32();
                    break;
                case 6:
                    value.idproduct1_count = reader.ReadUInt32();
                    break;
                case 7:
                    value.idproduct2 = reader.ReadUInt32();
                    break;
                case 8:
                    value.idproduct2_count = reader.ReadUInt32();
                    break;
                case 9:
                    value.idproduct3 = reader.ReadUInt32();
                    break;
                case 10:
                    value.idproduct3_count = reader.ReadUInt32();
                    break;
                case 11:
                    value.money = reader.ReadUInt32();
                    break;
                case 12:
                    value.exp = reader.ReadUInt32();
                    break;
                case 13:
                    value.spirit = reader.ReadUInt32();
                    break;
                case 14:
                    value.enchant = reader.ReadUInt32();
                    break;
                case 15:
                    value.mana = reader.ReadUInt32();
                    break;
                case 16:
                    value.open_level = reader.ReadUInt32();
                    break;
                case 17:
                    value.version = reader.ReadUInt32();
                    break;
                default:
                    // A tag outside 1 to 17, for example 18, is kept rather than skipped:
                    // AppendExtensionData copies its raw bytes into the object's extension store
                    // so a later Write can emit them again.
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        // An empty message yields no headers, so the loop never creates an object. This fallback
        // returns a default instance instead of null; for example, zero-length input with value
        // null gives a db_building_quest whose numeric fields are all 0.
        if (value == null)
        {
            value = new db_building_quest();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// Serialises a db_building_type as tags 1 to 3, followed by any extension data it carried in.
    /// </summary>
    private static void Write(db_building_type value, ProtoWriter writer)
    {
        // The hand-written layout covers only this exact class, and a derived instance would lose
        // its extra members. ThrowUnexpectedSubtype therefore raises an exception instead of
        // writing a partial message.
        if (value.GetType() != typeof(db_building_type))
        {
            ThrowUnexpectedSubtype(typeof(db_building_type), value.GetType());
        }
        uint id = value.id;
        // Zero is the declared default, so it is left off the wire; on read the field keeps its
        // initial 0, giving the same value back.
        if (id != 0u)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(id, writer);
        }
        string name = value.name;
        // Null and empty strings are both skipped. After a round trip into a fresh object, either
        // one comes back as the "" initial value, so a null name does not survive.
        if (!string.IsNullOrEmpty(name))
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(name, writer);
        }
        string desc = value.desc;
        if (!string.IsNullOrEmpty(desc))
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(desc, writer);
        }
        // Unknown fields captured by Read are written after the known tags, so their original
        // position among the tags is not kept.
        ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Same loop shape as the quest reader, but with only tags 1 to 3. The string cases ignore a
    /// null result, so the "" initial values stay in place.
    /// </summary>
    private static db_building_type Read(db_building_type value, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new db_building_type();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field)
            {
                case 1:
                    value.id = reader.ReadUInt32();
                    break;
                case 2:
                {
                    string name = reader.ReadString();
                    if (name != null)
                    {
                        value.name = name;
                    }
                    break;
                }
                case 3:
                {
                    string desc = reader.ReadString();
                    if (desc != null)
                    {
                        value.desc = desc;
                    }
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        // With no fields in the stream, the result is a new object whose id is 0 and whose name
        // and desc hold their "" initial values.
        if (value == null)
        {
            value = new db_building_type();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// times goes out as an unsigned varint and gold as a zigzag varint; each is omitted when zero.
    /// </summary>
    private static void Write(db_buy_challenge_gold_cost value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(db_buy_challenge_gold_cost))
        {
            ThrowUnexpectedSubtype(typeof(db_buy_challenge_gold_cost), value.GetType());
        }
        uint times = value.times;
        if (times != 0u)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(times, writer);
        }
        int gold = value.gold;
        if (gold != 0)
        {
            // SignedVariant zigzag-encodes gold, which keeps small negative amounts short. -1
            // becomes 1 and -3 becomes 5, one byte each, whereas a plain varint of a negative
            // int32 takes ten bytes.
            ProtoWriter.WriteFieldHeader(2, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(gold, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    private static db_buy_challenge_gold_cost Read(db_buy_challenge_gold_cost value, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new db_buy_challenge_gold_cost();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field)
            {
                case 1:
                    value.times = reader.ReadUInt32();
                    break;
                case 2:
                    // The hint must come before ReadInt32 so the reader zigzag-decodes the varint.
                    // Without it, a stored 5 would be read back as 5 instead of -3.
                    reader.Hint(WireType.SignedVariant);
                    value.gold = reader.ReadInt32();
                    break;
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        // Empty input gives times 0 and gold 0.
        if (value == null)
        {
            value = new db_buy_challenge_gold_cost();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// Same layout as the challenge cost: slot is unsigned at tag 1, gold is zigzag at tag 2, and
    /// zero values are skipped.
    /// </summary>
    private static void Write(db_buy_general_slot_cost value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(db_buy_general_slot_cost))
        {
            ThrowUnexpectedSubtype(typeof(db_buy_general_slot_cost), value.GetType());
        }
        uint slot = value.slot;
        if (slot != 0u)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(slot, writer);
        }
        int gold = value.gold;
        if (gold != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(gold, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Reads slot as a plain varint and gold with the signed hint. These must agree with the Write
    /// above, or the decoded gold would differ from what was written.
    /// </summary>
    private static db_buy_general_slot_cost Read(db_buy_general_slot_cost value, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new db_buy_general_slot_cost();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field)
            {
                case 1:
                    value.slot = reader.ReadUInt32();
                    break;
                case 2:
                    reader.Hint(WireType.SignedVariant);
                    value.gold = reader.ReadInt32();
                    break;
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null)
        {
            value = new db_buy_general_slot_cost();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// Both slot and cost are signed here, so unlike db_buy_general_slot_cost the slot tag is
    /// zigzag-encoded; a slot of 2 goes out as varint 4.
    /// </summary>
    private static void Write(db_buy_patrol_slot value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(db_buy_patrol_slot))
        {
            ThrowUnexpectedSubtype(typeof(db_buy_patrol_slot), value.GetType());
        }
        int slot = value.slot;
        if (slot != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(slot, writer);
        }
        int cost = value.cost;
        if (cost != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(cost, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    private static db_buy_patrol_slot Read(db_buy_patrol_slot value, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new db_buy_patrol_slot();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field)
            {
                case 1:
                    // Slot needs the signed hint too. Reading it as a plain varint would double
                    // every positive slot, so a stored 4 would come back as 4 instead of 2.
                    reader.Hint(WireType.SignedVariant);
                    value.slot = reader.ReadInt32();
                    break;
                case 2:
                    reader.Hint(WireType.SignedVariant);
                    value.cost = reader.ReadInt32();
                    break;
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null)
        {
            value = new db_buy_patrol_slot();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// Writes tags 1 to 5 in order: id as an unsigned varint and the four int members as zigzag
    /// varints, each skipped at zero.
    /// </summary>
    private static void Write(db_buy_template value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(db_buy_template))
        {
            ThrowUnexpectedSubtype(typeof(db_buy_template), value.GetType());
        }
        uint id = value.id;
        if (id != 0u)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(id, writer);
        }
        int type = value.type;
        if (type != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(type, writer);
        }
        // count_min and count_max are written independently; nothing here checks how they relate.
        int countMin = value.count_min;
        if (countMin != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(countMin, writer);
        }
        int countMax = value.count_max;
        if (countMax != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(countMax, writer);
        }
        int gold = value.gold;
        if (gold != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(gold, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Mirrors the template writer: tag 1 is read plain, and tags 2 to 5 each set the signed hint
    /// before ReadInt32.
    /// </summary>
    private static db_buy_template Read(db_buy_template value, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new db_buy_template();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field)
            {
                case 1:
                    value.id = reader.ReadUInt32();
                    break;
                case 2:
                    reader.Hint(WireType.SignedVariant);
                    value.type = reader.ReadInt32();
                    break;
                case 3:
                    reader.Hint(WireType.SignedVariant);
                    value.count_min = reader.ReadInt32();
                    break;
                case 4:
                    reader.Hint(WireType.SignedVariant);
                    value.count_max = reader.ReadInt32();
                    break;
                case 5:
                    reader.Hint(WireType.SignedVariant);
                    value.gold = reader.ReadInt32();
                    break;
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null)
        {
            value = new db_buy_template();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// All five calendar members are signed ints written as zigzag varints at tags 1 to 5, each
    /// skipped when 0. A calendar whose members are all 0 therefore serialises to nothing but its
    /// extension data.
    /// </summary>
    private static void Write(db_calendar value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(db_calendar))
        {
            ThrowUnexpectedSubtype(typeof(db_calendar), value.GetType());
        }
        int year = value.year;
        if (year != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(year, writer);
        }
        int moneyGod = value.money_god;
        if (moneyGod != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(moneyGod, writer);
        }
        int nationalDay = value.national_day;
        if (nationalDay != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(nationalDay, writer);
        }
        int testDay = value.test_day;
        if (testDay != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(testDay, writer);
        }
        int anniversary = value.anniversary;
        if (anniversary != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(anniversary, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Each tag sets the hint before reading. An absent tag leaves its member at 0 on a fresh
    /// object, or unchanged on a supplied one.
    /// </summary>
    private static db_calendar Read(db_calendar value, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new db_calendar();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field)
            {
                case 1:
                    reader.Hint(WireType.SignedVariant);
                    value.year = reader.ReadInt32();
                    break;
                case 2:
                    reader.Hint(WireType.SignedVariant);
                    value.money_god = reader.ReadInt32();
                    break;
                case 3:
                    reader.Hint(WireType.SignedVariant);
                    value.national_day = reader.ReadInt32();
                    break;
                case 4:
                    reader.Hint(WireType.SignedVariant);
                    value.test_day = reader.ReadInt32();
                    break;
                case 5:
                    reader.Hint(WireType.SignedVariant);
                    value.anniversary = reader.ReadInt32();
                    break;
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        // An empty calendar message still yields an instance, with every member 0.
        if (value == null)
        {
            value = new db_calendar();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
}
