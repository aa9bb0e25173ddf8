public sealed partial class DBTSerializer2 : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Fills a db_premium_quest from the reader's current message, field by field, and returns it.
    /// If the caller passes null, a new object is made on the first field seen or after the loop,
    /// so the result is never null. Fields 2 and 4 are read as plain unsigned varints and the other
    /// seven as zigzag signed values, so any writer of this type must use those same encodings for
    /// each field number.
    /// </summary>
    private static game.net.data.StoC.db_premium_quest Read(game.net.data.StoC.db_premium_quest instance, ProtoBuf.ProtoReader source)
    {
        int field;
        // ReadFieldHeader returns the next field number, or zero once the message or the reader's
        // current bounds end, which ends the loop. Fields may arrive in any order or repeat. Each
        // occurrence assigns again, so the last value read for a field wins.
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    // Each case creates the object only when needed rather than once before the
                    // loop, so an instance passed in by the caller is updated in place. NoteObject
                    // registers the new object with the reader right after it is built, before any
                    // field is assigned to it.
                    if (instance == null) { game.net.data.StoC.db_premium_quest __instance1 = new game.net.data.StoC.db_premium_quest(); ProtoBuf.ProtoReader.NoteObject(__instance1, source); instance = __instance1; };
                    // Hint turns a plain varint header into SignedVariant so that ReadInt32 undoes
                    // zigzag encoding. A wire value of 5 decodes to -3, and 6 decodes to 3.
                    // Without the hint the same bytes would read back as 5 and 6.
                    source.Hint(ProtoBuf.WireType.SignedVariant);
                    // Here id is a zigzag signed value, unlike the unsigned id read by
                    // db_preset_duel_general's Read further down.
                    instance.id = source.ReadInt32();
                    continue;
                case 2:
                    if (instance == null) { game.net.data.StoC.db_premium_quest __instance2 = new game.net.data.StoC.db_premium_quest(); ProtoBuf.ProtoReader.NoteObject(__instance2, source); instance = __instance2; };
                    // No hint here, so field 2 is read as an unsigned base-128 varint. A wire
                    // value of 300 takes two bytes and stays 300.
                    instance.need_treasure = source.ReadUInt32();
                    continue;
                case 3:
                    if (instance == null) { game.net.data.StoC.db_premium_quest __instance3 = new game.net.data.StoC.db_premium_quest(); ProtoBuf.ProtoReader.NoteObject(__instance3, source); instance = __instance3; };
                    source.Hint(ProtoBuf.WireType.SignedVariant);
                    instance.need_amount = source.ReadInt32();
                    continue;
                case 4:
                    if (instance == null) { game.net.data.StoC.db_premium_quest __instance4 = new game.net.data.StoC.db_premium_quest(); ProtoBuf.ProtoReader.NoteObject(__instance4, source); instance = __instance4; };
                    instance.award_treasure = source.ReadUInt32();
                    continue;
                case 5:
                    if (instance == null) { game.net.data.StoC.db_premium_quest __instance5 = new game.net.data.StoC.db_premium_quest(); ProtoBuf.ProtoReader.NoteObject(__instance5, source); instance = __instance5; };
                    source.Hint(ProtoBuf.WireType.SignedVariant);
                    instance.award_param = source.ReadInt32();
                    continue;
                case 6:
                    if (instance == null) { game.net.data.StoC.db_premium_quest __instance6 = new game.net.data.StoC.db_premium_quest(); ProtoBuf.ProtoReader.NoteObject(__instance6, source); instance = __instance6; };
                    source.Hint(ProtoBuf.WireType.SignedVariant);
                    instance.award_amount = source.ReadInt32();
                    continue;
                case 7:
                    if (instance == null) { game.net.data.StoC.db_premium_quest __instance7 = new game.net.data.StoC.db_premium_quest(); ProtoBuf.ProtoReader.NoteObject(__instance7, source); instance = __instance7; };
                    source.Hint(ProtoBuf.WireType.SignedVariant);
                    instance.desc = source.ReadInt32();
                    continue;
                case 8:
                    if (instance == null) { game.net.data.StoC.db_premium_quest __instance8 = new game.net.data.StoC.db_premium_quest(); ProtoBuf.ProtoReader.NoteObject(__instance8, source); instance = __instance8; };
                    source.Hint(ProtoBuf.WireType.SignedVariant);
                    instance.friendship = source.ReadInt32();
                    continue;
                case 9:
                    if (instance == null) { game.net.data.StoC.db_premium_quest __instance9 = new game.net.data.StoC.db_premium_quest(); ProtoBuf.ProtoReader.NoteObject(__instance9, source); instance = __instance9; };
                    source.Hint(ProtoBuf.WireType.SignedVariant);
                    instance.gold_cost = source.ReadInt32();
                    continue;
                default:
                    if (instance == null) { game.net.data.StoC.db_premium_quest __instance10 = new game.net.data.StoC.db_premium_quest(); ProtoBuf.ProtoReader.NoteObject(__instance10, source); instance = __instance10; };
                    // Any field number other than 1 to 9 goes to AppendExtensionData, which keeps
                    // it on the instance so a later write of the object can emit it again rather
                    // than lose it.
                    source.AppendExtensionData(instance);
                    // This break leaves only the switch, not the while loop, so reading goes on
                    // with the next header after an unknown field.
                    break;
            }
        }
        // The instance is still null here only when the caller passed null and the message held no
        // fields at all. An empty payload still yields a default object, registered the same way.
        if (instance == null) { game.net.data.StoC.db_premium_quest __instance11 = new game.net.data.StoC.db_premium_quest(); ProtoBuf.ProtoReader.NoteObject(__instance11, source); instance = __instance11; };
        return instance;
    }

    /// <summary>
    /// Writes the three unsigned fields of a db_preset_duel_general in field-number order, then any
    /// extension data that Read kept. Read of this type takes them back with plain ReadUInt32
    /// calls, so both sides agree on the encoding.
    /// </summary>
    private static void Write(game.net.data.StoC.db_preset_duel_general instance, ProtoBuf.ProtoWriter dest)
    {
        // Only the exact type is accepted. A subclass instance throws through
        // ThrowUnexpectedSubtype, since this method knows just these three fields. instance must
        // be non-null, because GetType is called on it.
        if(instance.GetType() != typeof(game.net.data.StoC.db_preset_duel_general)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_preset_duel_general), instance.GetType());
        uint num0;
        num0 = (uint)instance.id;
        // A zero value is skipped entirely and costs no bytes. The reader then leaves that field
        // at whatever the new or passed-in object already holds.
        if(num0 != 0)
        {
            // The header is (field << 3) | wire type. For field 1 as a varint that is 8, one byte,
            // followed by the value itself.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(num0, dest);
        }
        uint num1;
        num1 = (uint)instance.idgeneral_template;
        if(num1 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(num1, dest);
        }
        uint num2;
        num2 = (uint)instance.idarmy;
        if(num2 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(num2, dest);
        }
        // Extension data is appended after the known fields, so unknown fields picked up by Read
        // are written back after fields 1 to 3.
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Rebuilds a db_preset_duel_general from fields 1 to 3, each an unsigned varint read with no
    /// Hint call. Unknown field numbers go to extension data. A null instance is created when
    /// needed, so even an empty message returns a usable object.
    /// </summary>
    private static game.net.data.StoC.db_preset_duel_general Read(game.net.data.StoC.db_preset_duel_general instance, ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (instance == null) { game.net.data.StoC.db_preset_duel_general __instance1 = new game.net.data.StoC.db_preset_duel_general(); ProtoBuf.ProtoReader.NoteObject(__instance1, source); instance = __instance1; };
                    instance.id = source.ReadUInt32();
                    continue;
                case 2:
                    if (instance == null) { game.net.data.StoC.db_preset_duel_general __instance2 = new game.net.data.StoC.db_preset_duel_general(); ProtoBuf.ProtoReader.NoteObject(__instance2, source); instance = __instance2; };
                    instance.idgeneral_template = source.ReadUInt32();
                    continue;
                case 3:
                    if (instance == null) { game.net.data.StoC.db_preset_duel_general __instance3 = new game.net.data.StoC.db_preset_duel_general(); ProtoBuf.ProtoReader.NoteObject(__instance3, source); instance = __instance3; };
                    instance.idarmy = source.ReadUInt32();
                    continue;
                default:
                    if (instance == null) { game.net.data.StoC.db_preset_duel_general __instance4 = new game.net.data.StoC.db_preset_duel_general(); ProtoBuf.ProtoReader.NoteObject(__instance4, source); instance = __instance4; };
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        // For an empty message with a null argument, this is where the object is created. If any
        // field was present, it was already built inside the loop.
        if (instance == null) { game.net.data.StoC.db_preset_duel_general __instance5 = new game.net.data.StoC.db_preset_duel_general(); ProtoBuf.ProtoReader.NoteObject(__instance5, source); instance = __instance5; };
        return instance;
    }

    /// <summary>
    /// Writes db_purple_gen_free as two unsigned varints, each omitted when zero, followed by
    /// extension data. There is no zigzag step on either field.
    /// </summary>
    private static void Write(game.net.data.StoC.db_purple_gen_free instance, ProtoBuf.ProtoWriter dest)
    {
        if(instance.GetType() != typeof(game.net.data.StoC.db_purple_gen_free)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_purple_gen_free), instance.GetType());
        uint num0;
        // An origin of 0 is not written, so Read sees no field 1 and origin keeps the new object's
        // default. A value of 130 is written as header byte 8 plus two varint bytes.
        num0 = (uint)instance.origin;
        if(num0 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(num0, dest);
        }
        uint num1;
        num1 = (uint)instance.idgeneral_template;
        if(num1 != 0)
        {
            // Field 2 as a varint gives header byte (2 << 3) | 0 = 16.
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(num1, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads db_purple_gen_free fields 1 and 2 as unsigned varints into a caller-supplied or newly
    /// created object. Any other field number, including 3 and above, is kept as extension data
    /// rather than rejected.
    /// </summary>
    private static game.net.data.StoC.db_purple_gen_free Read(game.net.data.StoC.db_purple_gen_free instance, ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (instance == null) { game.net.data.StoC.db_purple_gen_free __instance1 = new game.net.data.StoC.db_purple_gen_free(); ProtoBuf.ProtoReader.NoteObject(__instance1, source); instance = __instance1; };
                    instance.origin = source.ReadUInt32();
                    continue;
                case 2:
                    if (instance == null) { game.net.data.StoC.db_purple_gen_free __instance2 = new game.net.data.StoC.db_purple_gen_free(); ProtoBuf.ProtoReader.NoteObject(__instance2, source); instance = __instance2; };
                    instance.idgeneral_template = source.ReadUInt32();
                    continue;
                default:
                    if (instance == null) { game.net.data.StoC.db_purple_gen_free __instance3 = new game.net.data.StoC.db_purple_gen_free(); ProtoBuf.ProtoReader.NoteObject(__instance3, source); instance = __instance3; };
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        // An empty message with a null argument still returns a fresh, registered object from
        // here.
        if (instance == null) { game.net.data.StoC.db_purple_gen_free __instance4 = new game.net.data.StoC.db_purple_gen_free(); ProtoBuf.ProtoReader.NoteObject(__instance4, source); instance = __instance4; };
        return instance;
    }

    /// <summary>
    /// Writes db_puzzle_param with mixed encodings: field 1 as an unsigned varint, and fields 2 and
    /// 3 as zigzag signed varints. Read of this type matches this by hinting SignedVariant on
    /// fields 2 and 3 only.
    /// </summary>
    private static void Write(game.net.data.StoC.db_puzzle_param instance, ProtoBuf.ProtoWriter dest)
    {
        if(instance.GetType() != typeof(game.net.data.StoC.db_puzzle_param)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_puzzle_param), instance.GetType());
        uint num0;
        num0 = (uint)instance.id;
        if(num0 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(num0, dest);
        }
        int num1;
        // Zigzag keeps small negative values short on the wire. A cost of -1 is sent as 1 and a
        // cost of 1 as 2, each one byte, whereas a plain protobuf int32 varint of -1 takes ten
        // bytes.
        num1 = (int)instance.cost;
        if(num1 != 0)
        {
            // SignedVariant is not a separate wire type in the bytes. The header still carries
            // varint type 0, so field 2 gives header byte 16, and the zigzag step happens inside
            // WriteInt32.
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.SignedVariant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num1, dest);
        }
        int num2;
        num2 = (int)instance.goldcost;
        if(num2 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.SignedVariant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads db_puzzle_param into the given or a newly created object. The Hint calls on fields 2
    /// and 3 must stay paired with the SignedVariant writes: without them, a sent -1 would read
    /// back as 1.
    /// </summary>
    private static game.net.data.StoC.db_puzzle_param Read(game.net.data.StoC.db_puzzle_param instance, ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (instance == null) { game.net.data.StoC.db_puzzle_param __instance1 = new game.net.data.StoC.db_puzzle_param(); ProtoBuf.ProtoReader.NoteObject(__instance1, source); instance = __instance1; };
                    instance.id = source.ReadUInt32();
                    continue;
                case 2:
                    if (instance == null) { game.net.data.StoC.db_puzzle_param __instance2 = new game.net.data.StoC.db_puzzle_param(); ProtoBuf.ProtoReader.NoteObject(__instance2, source); instance = __instance2; };
                    source.Hint(ProtoBuf.WireType.SignedVariant);
                    instance.cost = source.ReadInt32();
                    continue;
                case 3:
                    if (instance == null) { game.net.data.StoC.db_puzzle_param __instance3 = new game.net.data.StoC.db_puzzle_param(); ProtoBuf.ProtoReader.NoteObject(__instance3, source); instance = __instance3; };
                    source.Hint(ProtoBuf.WireType.SignedVariant);
                    instance.goldcost = source.ReadInt32();
                    continue;
                default:
                    if (instance == null) { game.net.data.StoC.db_puzzle_param __instance4 = new game.net.data.StoC.db_puzzle_param(); ProtoBuf.ProtoReader.NoteObject(__instance4, source); instance = __instance4; };
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        // Reached with null only for an empty message and a null argument, and it still returns a
        // default object.
        if (instance == null) { game.net.data.StoC.db_puzzle_param __instance5 = new game.net.data.StoC.db_puzzle_param(); ProtoBuf.ProtoReader.NoteObject(__instance5, source); instance = __instance5; };
        return instance;
    }

    /// <summary>
    /// Writes the nine db_puzzle_template fields in number order. Here field 1 (id) is a zigzag
    /// signed value, unlike the unsigned id of db_puzzle_param, so the encoding of id is set for
    /// each type and must match this type's Read.
    /// </summary>
    private static void Write(game.net.data.StoC.db_puzzle_template instance, ProtoBuf.ProtoWriter dest)
    {
        if(instance.GetType() != typeof(game.net.data.StoC.db_puzzle_template)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_puzzle_template), instance.GetType());
        int num0;
        num0 = (int)instance.id;
        if(num0 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.SignedVariant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num0, dest);
        }
        uint num1;
        // Fields 2, 3 and 6 to 9 are unsigned varints with no zigzag step. A size of 300 becomes
        // header byte 16 plus two value bytes.
        num1 = (uint)instance.size;
        if(num1 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(num1, dest);
        }
        uint num2;
        num2 = (uint)instance.treasure_type;
        if(num2 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(num2, dest);
        }
        int num3;
        // param0 and param1 (fields 4 and 5) use zigzag, so a param0 of -2 goes out as 3 after
        // header byte 32 for field 4.
        num3 = (int)instance.param0;
        if(num3 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.SignedVariant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
        }
        int num4;
        num4 = (int)instance.param1;
        if(num4 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.SignedVariant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num4, dest);
        }
        uint num5;
        num5 = (uint)instance.require_campaign;
        if(num5 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(num5, dest);
        }
        uint num6;
        num6 = (uint)instance.require_level;
        if(num6 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(num6, dest);
        }
        uint num7;
        // Zero is skipped here as in every other field of this method. A template whose nine
        // fields are all zero and which has no extension data writes nothing at all.
        num7 = (uint)instance.require_days;
        if(num7 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(num7, dest);
        }
        uint num8;
        num8 = (uint)instance.quality;
        if(num8 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(num8, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads db_puzzle_template fields 1 to 9, hinting SignedVariant on exactly fields 1, 4 and 5,
    /// the same three the writer zigzag-encodes. A null instance is created on the first field or
    /// after the loop.
    /// </summary>
    private static game.net.data.StoC.db_puzzle_template Read(game.net.data.StoC.db_puzzle_template instance, ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (instance == null) { game.net.data.StoC.db_puzzle_template __instance1 = new game.net.data.StoC.db_puzzle_template(); ProtoBuf.ProtoReader.NoteObject(__instance1, source); instance = __instance1; };
                    // Field 1 is hinted here, unlike db_puzzle_param's id read. Removing the hint
                    // would turn a sent id of -1 into 1 and a sent 1 into 2.
                    source.Hint(ProtoBuf.WireType.SignedVariant);
                    instance.id = source.ReadInt32();
                    continue;
                case 2:
                    if (instance == null) { game.net.data.StoC.db_puzzle_template __instance2 = new game.net.data.StoC.db_puzzle_template(); ProtoBuf.ProtoReader.NoteObject(__instance2, source); instance = __instance2; };
                    instance.size = source.ReadUInt32();
                    continue;
                case 3:
                    if (instance == null) { game.net.data.StoC.db_puzzle_template __instance3 = new game.net.data.StoC.db_puzzle_template(); ProtoBuf.ProtoReader.NoteObject(__instance3, source); instance = __instance3; };
                    instance.treasure_type = source.ReadUInt32();
                    continue;
                case 4:
                    if (instance == null) { game.net.data.StoC.db_puzzle_template __instance4 = new game.net.data.StoC.db_puzzle_template(); ProtoBuf.ProtoReader.NoteObject(__instance4, source); instance = __instance4; };
                    source.Hint(ProtoBuf.WireType.SignedVariant);
                    instance.param0 = source.ReadInt32();
                    continue;
                case 5:
                    if (instance == null) { game.net.data.StoC.db_puzzle_template __instance5 = new game.net.data.StoC.db_puzzle_template(); ProtoBuf.ProtoReader.NoteObject(__instance5, source); instance = __instance5; };
                    source.Hint(ProtoBuf.WireType.SignedVariant);
                    instance.param1 = source.ReadInt32();
                    continue;
                case 6:
                    if (instance == null) { game.net.data.StoC.db_puzzle_template __instance6 = new game.net.data.StoC.db_puzzle_template(); ProtoBuf.ProtoReader.NoteObject(__instance6, source); instance = __instance6; };
                    instance.require_campaign = source.ReadUInt32();
                    continue;
                case 7:
                    if (instance == null) { game.net.data.StoC.db_puzzle_template __instance7 = new game.net.data.StoC.db_puzzle_template(); ProtoBuf.ProtoReader.NoteObject(__instance7, source); instance = __instance7; };
                    instance.require_level = source.ReadUInt32();
                    continue;
                case 8:
                    if (instance == null) { game.net.data.StoC.db_puzzle_template __instance8 = new game.net.data.StoC.db_puzzle_template(); ProtoBuf.ProtoReader.NoteObject(__instance8, source); instance = __instance8; };
                    instance.require_days = source.ReadUInt32();
                    continue;
                case 9:
                    if (instance == null) { game.net.data.StoC.db_puzzle_template __instance9 = new game.net.data.StoC.db_puzzle_template(); ProtoBuf.ProtoReader.NoteObject(__instance9, source); instance = __instance9; };
                    instance.quality = source.ReadUInt32();
                    continue;
                default:
                    if (instance == null) { game.net.data.StoC.db_puzzle_template __instance10 = new game.net.data.StoC.db_puzzle_template(); ProtoBuf.ProtoReader.NoteObject(__instance10, source); instance = __instance10; };
                    // Field numbers 10 and above land here and are kept as extension data on the
                    // instance.
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) { game.net.data.StoC.db_puzzle_template __instance11 = new game.net.data.StoC.db_puzzle_template(); ProtoBuf.ProtoReader.NoteObject(__instance11, source); instance = __instance11; };
        return instance;
    }

    /// <summary>
    /// Writes db_puzzle_treasure with id and treasure_type as unsigned fields 1 and 2, and param1
    /// as zigzag signed field 3. param1 is field 3 here but field 5 in db_puzzle_template, so
    /// writer and reader are linked by field numbers, not names.
    /// </summary>
    private static void Write(game.net.data.StoC.db_puzzle_treasure instance, ProtoBuf.ProtoWriter dest)
    {
        if(instance.GetType() != typeof(game.net.data.StoC.db_puzzle_treasure)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_puzzle_treasure), instance.GetType());
        uint num0;
        num0 = (uint)instance.id;
        if(num0 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(num0, dest);
        }
        uint num1;
        num1 = (uint)instance.treasure_type;
        if(num1 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(num1, dest);
        }
        int num2;
        // A negative param1 is allowed: -5 is sent as zigzag value 9 after header byte 24 for
        // field 3.
        num2 = (int)instance.param1;
        if(num2 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.SignedVariant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads db_puzzle_treasure, hinting only field 3 to match the writer. Fields 1 and 2 come back
    /// as plain unsigned varints.
    /// </summary>
    private static game.net.data.StoC.db_puzzle_treasure Read(game.net.data.StoC.db_puzzle_treasure instance, ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (instance == null) { game.net.data.StoC.db_puzzle_treasure __instance1 = new game.net.data.StoC.db_puzzle_treasure(); ProtoBuf.ProtoReader.NoteObject(__instance1, source); instance = __instance1; };
                    instance.id = source.ReadUInt32();
                    continue;
                case 2:
                    if (instance == null) { game.net.data.StoC.db_puzzle_treasure __instance2 = new game.net.data.StoC.db_puzzle_treasure(); ProtoBuf.ProtoReader.NoteObject(__instance2, source); instance = __instance2; };
                    instance.treasure_type = source.ReadUInt32();
                    continue;
                case 3:
                    if (instance == null) { game.net.data.StoC.db_puzzle_treasure __instance3 = new game.net.data.StoC.db_puzzle_treasure(); ProtoBuf.ProtoReader.NoteObject(__instance3, source); instance = __instance3; };
                    source.Hint(ProtoBuf.WireType.SignedVariant);
                    instance.param1 = source.ReadInt32();
                    continue;
                default:
                    if (instance == null) { game.net.data.StoC.db_puzzle_treasure __instance4 = new game.net.data.StoC.db_puzzle_treasure(); ProtoBuf.ProtoReader.NoteObject(__instance4, source); instance = __instance4; };
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        // Guarantees a non-null result for an empty message when null was passed in.
        if (instance == null) { game.net.data.StoC.db_puzzle_treasure __instance5 = new game.net.data.StoC.db_puzzle_treasure(); ProtoBuf.ProtoReader.NoteObject(__instance5, source); instance = __instance5; };
        return instance;
    }

    /// <summary>
    /// Writes db_pvp_color as an unsigned id, two length-delimited strings and four zigzag signed
    /// integers. Each is left out when zero, null or empty, and extension data follows.
    /// </summary>
    private static void Write(game.net.data.StoC.db_pvp_color instance, ProtoBuf.ProtoWriter dest)
    {
        if(instance.GetType() != typeof(game.net.data.StoC.db_pvp_color)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_pvp_color), instance.GetType());
        uint num0;
        num0 = (uint)instance.id;
        if(num0 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(num0, dest);
        }
        var obj1 = instance.name;
        // Null and empty strings are both skipped. After a round trip through Read, a null name
        // and an empty name cannot be told apart: both leave the field as the new object held it.
        if (obj1 != null && obj1 != "")
        {
            // String fields use wire type 2, so field 2 gives header (2 << 3) | 2 = 18, followed
            // by a length varint and the UTF-8 bytes.
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(obj1, dest);
        }
        var obj2 = instance.color;
        if (obj2 != null && obj2 != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(obj2, dest);
        }
        int num3;
        // Fields 4 to 7 share one pattern: cast to int, skip on zero, zigzag-encode. A point_min
        // of -100 would be sent as 199.
        num3 = (int)instance.point_min;
        if(num3 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.SignedVariant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
        }
        int num4;
        num4 = (int)instance.point_max;
        if(num4 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.SignedVariant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num4, dest);
        }
        int num5;
        num5 = (int)instance.rob_time;
        if(num5 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.SignedVariant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num5, dest);
        }
        int num6;
        num6 = (int)instance.siege_time;
        if(num6 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.SignedVariant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num6, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads db_pvp_color. Strings come from ReadString, and fields 4 to 7 are hinted as zigzag to
    /// mirror the writer.
    /// </summary>
    private static game.net.data.StoC.db_pvp_color Read(game.net.data.StoC.db_pvp_color instance, ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (instance == null) { game.net.data.StoC.db_pvp_color __instance1 = new game.net.data.StoC.db_pvp_color(); ProtoBuf.ProtoReader.NoteObject(__instance1, source); instance = __instance1; };
                    instance.id = source.ReadUInt32();
                    continue;
                case 2:
                    if (instance == null) { game.net.data.StoC.db_pvp_color __instance2 = new game.net.data.StoC.db_pvp_color(); ProtoBuf.ProtoReader.NoteObject(__instance2, source); instance = __instance2; };
                    // The value is stored only when ReadString returns non-null, so a null result
                    // leaves any name already on a passed-in instance untouched. A returned empty
                    // string is non-null and so is assigned.
                    string nameValue = source.ReadString();
                    if(nameValue != null)
                        instance.name = nameValue;
                    continue;
                case 3:
                    if (instance == null) { game.net.data.StoC.db_pvp_color __instance3 = new game.net.data.StoC.db_pvp_color(); ProtoBuf.ProtoReader.NoteObject(__instance3, source); instance = __instance3; };
                    // The same guard for color: a null read keeps the existing value, and anything
                    // else replaces it.
                    string colorValue = source.ReadString();
                    if(colorValue != null)
                        instance.color = colorValue;
                    continue;
                case 4:
                    if (instance == null) { game.net.data.StoC.db_pvp_color __instance4 = new game.net.data.StoC.db_pvp_color(); ProtoBuf.ProtoReader.NoteObject(__instance4, source); instance = __instance4; };
                    source.Hint(ProtoBuf.WireType.SignedVariant);
                    instance.point_min = source.ReadInt32();
                    continue;
                case 5:
                    if (instance == null) { game.net.data.StoC.db_pvp_color __instance5 = new game.net.data.StoC.db_pvp_color(); ProtoBuf.ProtoReader.NoteObject(__instance5, source); instance = __instance5; };
                    source.Hint(ProtoBuf.WireType.SignedVariant);
                    instance.point_max = source.ReadInt32();
                    continue;
                case 6:
                    if (instance == null) { game.net.data.StoC.db_pvp_color __instance6 = new game.net.data.StoC.db_pvp_color(); ProtoBuf.ProtoReader.NoteObject(__instance6, source); instance = __instance6; };
                    source.Hint(ProtoBuf.WireType.SignedVariant);
                    instance.rob_time = source.ReadInt32();
                    continue;
                case 7:
                    if (instance == null) { game.net.data.StoC.db_pvp_color __instance7 = new game.net.data.StoC.db_pvp_color(); ProtoBuf.ProtoReader.NoteObject(__instance7, source); instance = __instance7; };
                    source.Hint(ProtoBuf.WireType.SignedVariant);
                    instance.siege_time = source.ReadInt32();
                    continue;
                default:
                    if (instance == null) { game.net.data.StoC.db_pvp_color __instance8 = new game.net.data.StoC.db_pvp_color(); ProtoBuf.ProtoReader.NoteObject(__instance8, source); instance = __instance8; };
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        // A null argument plus a message with no fields still produces a registered default object
        // here.
        if (instance == null) { game.net.data.StoC.db_pvp_color __instance9 = new game.net.data.StoC.db_pvp_color(); ProtoBuf.ProtoReader.NoteObject(__instance9, source); instance = __instance9; };
        return instance;
    }

    /// <summary>
    /// Writes db_pvp_point as a zigzag signed id in field 1, unsigned varints in fields 2 and 3,
    /// and zigzag signed values in fields 4 to 7. Each is skipped when zero, and extension data
    /// follows. A reader for this type has to hint SignedVariant on fields 1 and 4 to 7 only.
    /// </summary>
    private static void Write(game.net.data.StoC.db_pvp_point instance, ProtoBuf.ProtoWriter dest)
    {
        if(instance.GetType() != typeof(game.net.data.StoC.db_pvp_point)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_pvp_point), instance.GetType());
        int num0;
        // Unlike the unsigned ids of db_puzzle_treasure and db_pvp_color, this id goes out
        // zigzag-encoded, so an id of 1 becomes wire value 2.
        num0 = (int)instance.id;
        if(num0 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.SignedVariant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num0, dest);
        }
        uint num1;
        // Fields 2 and 3 are cast to uint. A value of 0 is dropped, and any other value is sent as
        // a plain varint.
        num1 = (uint)instance.attacker;
        if(num1 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(num1, dest);
        }
        uint num2;
        num2 = (uint)instance.defender;
        if(num2 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(num2, dest);
        }
        int num3;
        // Fields 4 to 7 keep small negative values short under zigzag. -15 becomes 29, still one
        // byte after header byte 32 for field 4.
        num3 = (int)instance.point_attacker_win;
        if(num3 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.SignedVariant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
        }
        int num4;
        num4 = (int)instance.point_attacker_lost;
        if(num4 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.SignedVariant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num4, dest);
        }
        int num5;
        num5 = (int)instance.point_defender_win;
        if(num5 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.SignedVariant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num5, dest);
        }
        int num6;
        num6 = (int)instance.point_defender_lost;
        if(num6 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.SignedVariant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num6, dest);
        }
        // Extension data held on the instance is written last, after field 7.
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
}
