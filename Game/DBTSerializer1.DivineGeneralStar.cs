public sealed partial class DBTSerializer1 : ProtoBuf.Meta.TypeModel {
    // game.net.data.StoC.db_daily_ranking_requirement
    private static void Write(game.net.data.StoC.db_daily_ranking_requirement value, ProtoBuf.ProtoWriter writer) {
        // Writes the members of a db_daily_ranking_requirement in ascending field-number order.
        // The exact-type check runs first. If the runtime object is a subclass,
        // ThrowUnexpectedSubtype is called before anything is written, because this method knows
        // only the members listed here and would silently drop anything a subclass adds.
        if (value.GetType() != typeof(game.net.data.StoC.db_daily_ranking_requirement)) { ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_daily_ranking_requirement), value.GetType()); }
        uint id = value.id;
        // A member equal to zero is skipped entirely, so the reader never sees field 1 and leaves
        // id as the object already holds it. The header byte is (field << 3) | wire type, so field
        // 1 as a varint is 0x08. An id of 300 then follows as the two varint bytes 0xAC 0x02.
        if (id != 0U) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteUInt32(id, writer); }
        uint idweek = value.idweek;
        // idweek follows the same omit-on-zero rule under field 2 (header byte 0x10). A week value
        // of 0 therefore cannot be told apart from an absent field once it reaches the reader.
        if (idweek != 0U) { ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteUInt32(idweek, writer); }
        uint idrankingType = value.idranking_type;
        if (idrankingType != 0U) { ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteUInt32(idrankingType, writer); }
        string name = value.name;
        // Null and "" are treated alike: neither is written, so a reader cannot tell an empty name
        // from a missing one. Field 4 uses the length-delimited wire type, giving header byte
        // 0x22, followed by the UTF-8 byte count and then the bytes themselves.
        if (name != null && name != "") { ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer); ProtoBuf.ProtoWriter.WriteString(name, writer); }
        uint requirement = value.requirement;
        if (requirement != 0U) { ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteUInt32(requirement, writer); }
        // Re-emits any fields that the matching Read stored through its default branch. Field
        // numbers this code does not know therefore survive a read-then-write round trip instead
        // of being lost. Because this call comes after the known fields, those retained fields
        // always end up last in the output.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)value, writer);
    }
    /// <summary>
    /// Fills a db_daily_ranking_requirement from the reader, either updating the instance passed in
    /// or, when value is null, creating one lazily on the first field it meets. Each member is set
    /// by plain assignment, so if a field number appears twice in the input the later value wins.
    /// Members whose fields never arrive keep whatever the object held before.
    /// </summary>
    private static game.net.data.StoC.db_daily_ranking_requirement Read(game.net.data.StoC.db_daily_ranking_requirement value, ProtoBuf.ProtoReader reader) {
        int field;
        // ReadFieldHeader returns the next field number, or zero once the current message or
        // stream ends, which stops the loop. Each case ends in continue, so control goes straight
        // back to read the next header.
        while ((field = reader.ReadFieldHeader()) > 0) switch (field) {
        case 1: {
            // The null check is repeated in every case because any field may arrive first.
            // NoteObject registers the new instance with the reader before its members are set, so
            // the reader is tracking the same object that will be returned.
            if (value == null) { game.net.data.StoC.db_daily_ranking_requirement created = new game.net.data.StoC.db_daily_ranking_requirement(); ProtoBuf.ProtoReader.NoteObject(created, reader); value = created; }
            value.id = reader.ReadUInt32();
            continue;
        }
        case 2: {
            if (value == null) { game.net.data.StoC.db_daily_ranking_requirement created = new game.net.data.StoC.db_daily_ranking_requirement(); ProtoBuf.ProtoReader.NoteObject(created, reader); value = created; }
            value.idweek = reader.ReadUInt32();
            continue;
        }
        case 3: {
            if (value == null) { game.net.data.StoC.db_daily_ranking_requirement created = new game.net.data.StoC.db_daily_ranking_requirement(); ProtoBuf.ProtoReader.NoteObject(created, reader); value = created; }
            value.idranking_type = reader.ReadUInt32();
            continue;
        }
        case 4: {
            if (value == null) { game.net.data.StoC.db_daily_ranking_requirement created = new game.net.data.StoC.db_daily_ranking_requirement(); ProtoBuf.ProtoReader.NoteObject(created, reader); value = created; }
            string name = reader.ReadString();
            // A null result leaves the existing name in place. An empty string read from the wire
            // is still assigned, replacing any earlier value.
            if (name != null) { value.name = name; }
            continue;
        }
        case 5: {
            if (value == null) { game.net.data.StoC.db_daily_ranking_requirement created = new game.net.data.StoC.db_daily_ranking_requirement(); ProtoBuf.ProtoReader.NoteObject(created, reader); value = created; }
            value.requirement = reader.ReadUInt32();
            continue;
        }
        // Field numbers with no case here are not thrown away. AppendExtensionData copies their
        // raw data into the object's extension store, and the Write above later emits that data
        // again unchanged.
        default: {
            if (value == null) { game.net.data.StoC.db_daily_ranking_requirement created = new game.net.data.StoC.db_daily_ranking_requirement(); ProtoBuf.ProtoReader.NoteObject(created, reader); value = created; }
            reader.AppendExtensionData((ProtoBuf.IExtensible)value);
            continue;
        }
        }
        // Reached with value still null only when the input holds no fields at all, such as a
        // zero-byte message. Creating the instance here makes the method return a default-valued
        // object rather than null.
        if (value == null) { game.net.data.StoC.db_daily_ranking_requirement created = new game.net.data.StoC.db_daily_ranking_requirement(); ProtoBuf.ProtoReader.NoteObject(created, reader); value = created; }
        return value;
    }
    // game.net.data.StoC.db_daily_ranking_type_chance
    private static void Write(game.net.data.StoC.db_daily_ranking_type_chance value, ProtoBuf.ProtoWriter writer) {
        // Follows the same layout as the ranking requirement writer: the exact-type check, then
        // each non-zero or non-empty member in field order 1 to 4, then any retained unknown
        // fields.
        if (value.GetType() != typeof(game.net.data.StoC.db_daily_ranking_type_chance)) { ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_daily_ranking_type_chance), value.GetType()); }
        uint idrankingType = value.idranking_type;
        if (idrankingType != 0U) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteUInt32(idrankingType, writer); }
        string name = value.name;
        // name here is field 2, so its header byte is 0x12. The numbering of name differs from the
        // requirement type, where it is field 4, so the two messages are not interchangeable on
        // the wire.
        if (name != null && name != "") { ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer); ProtoBuf.ProtoWriter.WriteString(name, writer); }
        uint chance = value.chance;
        if (chance != 0U) { ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteUInt32(chance, writer); }
        uint chanceAfter6Weeks = value.chance_after_6weeks;
        // chance_after_6weeks is field 4 with header byte 0x20. As with chance, a value of 0 is
        // never written and looks on the wire exactly like a missing field.
        if (chanceAfter6Weeks != 0U) { ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteUInt32(chanceAfter6Weeks, writer); }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)value, writer);
    }
    /// <summary>
    /// Mirrors the writer above. Fields 1, 3 and 4 are read as unsigned varints with no hint, field
    /// 2 as a string, and any other number is kept as extension data. An empty input still yields a
    /// fresh default instance.
    /// </summary>
    private static game.net.data.StoC.db_daily_ranking_type_chance Read(game.net.data.StoC.db_daily_ranking_type_chance value, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) switch (field) {
        case 1: {
            if (value == null) { game.net.data.StoC.db_daily_ranking_type_chance created = new game.net.data.StoC.db_daily_ranking_type_chance(); ProtoBuf.ProtoReader.NoteObject(created, reader); value = created; }
            value.idranking_type = reader.ReadUInt32();
            continue;
        }
        case 2: {
            if (value == null) { game.net.data.StoC.db_daily_ranking_type_chance created = new game.net.data.StoC.db_daily_ranking_type_chance(); ProtoBuf.ProtoReader.NoteObject(created, reader); value = created; }
            string name = reader.ReadString();
            // Same rule as the other string fields: only a non-null result overwrites the member.
            if (name != null) { value.name = name; }
            continue;
        }
        case 3: {
            if (value == null) { game.net.data.StoC.db_daily_ranking_type_chance created = new game.net.data.StoC.db_daily_ranking_type_chance(); ProtoBuf.ProtoReader.NoteObject(created, reader); value = created; }
            value.chance = reader.ReadUInt32();
            continue;
        }
        case 4: {
            if (value == null) { game.net.data.StoC.db_daily_ranking_type_chance created = new game.net.data.StoC.db_daily_ranking_type_chance(); ProtoBuf.ProtoReader.NoteObject(created, reader); value = created; }
            value.chance_after_6weeks = reader.ReadUInt32();
            continue;
        }
        default: {
            if (value == null) { game.net.data.StoC.db_daily_ranking_type_chance created = new game.net.data.StoC.db_daily_ranking_type_chance(); ProtoBuf.ProtoReader.NoteObject(created, reader); value = created; }
            reader.AppendExtensionData((ProtoBuf.IExtensible)value);
            continue;
        }
        }
        if (value == null) { game.net.data.StoC.db_daily_ranking_type_chance created = new game.net.data.StoC.db_daily_ranking_type_chance(); ProtoBuf.ProtoReader.NoteObject(created, reader); value = created; }
        return value;
    }
    // game.net.data.StoC.db_day_award
    private static void Write(game.net.data.StoC.db_day_award value, ProtoBuf.ProtoWriter writer) {
        // day and gold are signed, so both use SignedVariant, which zigzag-encodes the value: 0→0,
        // -1→1, 1→2, -3→5, 3→6. This keeps small negative numbers to one byte, where a plain
        // varint of a negative int32 takes ten.
        if (value.GetType() != typeof(game.net.data.StoC.db_day_award)) { ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_day_award), value.GetType()); }
        int day = value.day;
        // The header still carries the ordinary varint wire type, so field 1 gives header byte
        // 0x08. The zigzag choice is not recorded in the data itself, which is why the reader must
        // be told about it separately.
        if (day != 0) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.SignedVariant, writer); ProtoBuf.ProtoWriter.WriteInt32(day, writer); }
        int gold = value.gold;
        if (gold != 0) { ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.SignedVariant, writer); ProtoBuf.ProtoWriter.WriteInt32(gold, writer); }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)value, writer);
    }
    private static game.net.data.StoC.db_day_award Read(game.net.data.StoC.db_day_award value, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) switch (field) {
        case 1: {
            if (value == null) { game.net.data.StoC.db_day_award created = new game.net.data.StoC.db_day_award(); ProtoBuf.ProtoReader.NoteObject(created, reader); value = created; }
            // Hint switches the reader to zigzag decoding for the following ReadInt32. It must
            // precede the read and match the writer; without it, a wire value of 5 would come back
            // as 5 instead of -3.
            reader.Hint(global::ProtoBuf.WireType.SignedVariant);
            value.day = reader.ReadInt32();
            continue;
        }
        case 2: {
            if (value == null) { game.net.data.StoC.db_day_award created = new game.net.data.StoC.db_day_award(); ProtoBuf.ProtoReader.NoteObject(created, reader); value = created; }
            reader.Hint(global::ProtoBuf.WireType.SignedVariant);
            // gold gets its own hint because the setting is given per field. A gold of -3 written
            // as 5 on the wire is decoded back to -3 here.
            value.gold = reader.ReadInt32();
            continue;
        }
        default: {
            if (value == null) { game.net.data.StoC.db_day_award created = new game.net.data.StoC.db_day_award(); ProtoBuf.ProtoReader.NoteObject(created, reader); value = created; }
            reader.AppendExtensionData((ProtoBuf.IExtensible)value);
            continue;
        }
        }
        // For an empty message, this returns a new db_day_award with day and gold left at their
        // default values.
        if (value == null) { game.net.data.StoC.db_day_award created = new game.net.data.StoC.db_day_award(); ProtoBuf.ProtoReader.NoteObject(created, reader); value = created; }
        return value;
    }
    // game.net.data.StoC.db_depot_slot
    private static void Write(game.net.data.StoC.db_depot_slot value, ProtoBuf.ProtoWriter writer) {
        // The two members use different encodings. slot is unsigned and written as a plain varint,
        // while gold is signed and written zigzag, so the reader below hints only for field 2.
        if (value.GetType() != typeof(game.net.data.StoC.db_depot_slot)) { ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_depot_slot), value.GetType()); }
        uint slot = value.slot;
        if (slot != 0U) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteUInt32(slot, writer); }
        int gold = value.gold;
        if (gold != 0) { ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.SignedVariant, writer); ProtoBuf.ProtoWriter.WriteInt32(gold, writer); }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)value, writer);
    }
    private static game.net.data.StoC.db_depot_slot Read(game.net.data.StoC.db_depot_slot value, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) switch (field) {
        case 1: {
            if (value == null) { game.net.data.StoC.db_depot_slot created = new game.net.data.StoC.db_depot_slot(); ProtoBuf.ProtoReader.NoteObject(created, reader); value = created; }
            // No Hint is given here because field 1 was written unsigned. A zigzag hint would
            // halve the value, turning a slot of 6 into 3.
            value.slot = reader.ReadUInt32();
            continue;
        }
        case 2: {
            if (value == null) { game.net.data.StoC.db_depot_slot created = new game.net.data.StoC.db_depot_slot(); ProtoBuf.ProtoReader.NoteObject(created, reader); value = created; }
            reader.Hint(global::ProtoBuf.WireType.SignedVariant);
            // The hint matches the writer's zigzag encoding, so a wire value of 5 becomes a gold
            // of -3 and 6 becomes 3.
            value.gold = reader.ReadInt32();
            continue;
        }
        default: {
            if (value == null) { game.net.data.StoC.db_depot_slot created = new game.net.data.StoC.db_depot_slot(); ProtoBuf.ProtoReader.NoteObject(created, reader); value = created; }
            reader.AppendExtensionData((ProtoBuf.IExtensible)value);
            continue;
        }
        }
        if (value == null) { game.net.data.StoC.db_depot_slot created = new game.net.data.StoC.db_depot_slot(); ProtoBuf.ProtoReader.NoteObject(created, reader); value = created; }
        return value;
    }
    // game.net.data.StoC.db_divine_general_star
    private static void Write(game.net.data.StoC.db_divine_general_star value, ProtoBuf.ProtoWriter writer) {
        // Nine members are written: signed integers using zigzag (fields 1 and 3 to 7), one
        // unsigned varint (field 8) and two strings (fields 2 and 9). Each is skipped when zero or
        // empty, so an all-default object produces nothing but its retained extension data.
        if (value.GetType() != typeof(game.net.data.StoC.db_divine_general_star)) { ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_divine_general_star), value.GetType()); }
        int id = value.id;
        if (id != 0) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.SignedVariant, writer); ProtoBuf.ProtoWriter.WriteInt32(id, writer); }
        string spec = value.spec;
        // spec is field 2, header byte 0x12. A spec of "" is omitted just like null.
        if (spec != null && spec != "") { ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer); ProtoBuf.ProtoWriter.WriteString(spec, writer); }
        int param = value.param;
        if (param != 0) { ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.SignedVariant, writer); ProtoBuf.ProtoWriter.WriteInt32(param, writer); }
        int specParam = value.spec_param;
        if (specParam != 0) { ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.SignedVariant, writer); ProtoBuf.ProtoWriter.WriteInt32(specParam, writer); }
        int skillPoint = value.skill_point;
        if (skillPoint != 0) { ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.SignedVariant, writer); ProtoBuf.ProtoWriter.WriteInt32(skillPoint, writer); }
        int desc = value.desc;
        if (desc != 0) { ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.SignedVariant, writer); ProtoBuf.ProtoWriter.WriteInt32(desc, writer); }
        int reqlevel = value.reqlevel;
        if (reqlevel != 0) { ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.SignedVariant, writer); ProtoBuf.ProtoWriter.WriteInt32(reqlevel, writer); }
        // The local is named starValue because the parameter is already called value. It holds the
        // object's own member named value, which is written unsigned as field 8 with header byte
        // 0x40.
        uint starValue = value.value;
        if (starValue != 0U) { ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteUInt32(starValue, writer); }
        string paramStr = value.param_str;
        // param_str is field 9, header byte 0x4A. It is the last known field, so it precedes only
        // the extension data.
        if (paramStr != null && paramStr != "") { ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, writer); ProtoBuf.ProtoWriter.WriteString(paramStr, writer); }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)value, writer);
    }
    /// <summary>
    /// Reads the nine members back. Every signed field from 1 and 3 to 7 needs its own Hint so that
    /// zigzag decoding matches the writer, while field 8 is read unsigned with no hint and the two
    /// strings need none.
    /// </summary>
    private static game.net.data.StoC.db_divine_general_star Read(game.net.data.StoC.db_divine_general_star value, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) switch (field) {
        case 1: {
            if (value == null) { game.net.data.StoC.db_divine_general_star created = new game.net.data.StoC.db_divine_general_star(); ProtoBuf.ProtoReader.NoteObject(created, reader); value = created; }
            reader.Hint(global::ProtoBuf.WireType.SignedVariant);
            // id is signed here, unlike the unsigned ids of the other types in this class, so it
            // must be hinted.
            value.id = reader.ReadInt32();
            continue;
        }
        case 2: {
            if (value == null) { game.net.data.StoC.db_divine_general_star created = new game.net.data.StoC.db_divine_general_star(); ProtoBuf.ProtoReader.NoteObject(created, reader); value = created; }
            string spec = reader.ReadString();
            if (spec != null) { value.spec = spec; }
            continue;
        }
        case 3: {
            if (value == null) { game.net.data.StoC.db_divine_general_star created = new game.net.data.StoC.db_divine_general_star(); ProtoBuf.ProtoReader.NoteObject(created, reader); value = created; }
            reader.Hint(global::ProtoBuf.WireType.SignedVariant);
            value.param = reader.ReadInt32();
            continue;
        }
        case 4: {
            if (value == null) { game.net.data.StoC.db_divine_general_star created = new game.net.data.StoC.db_divine_general_star(); ProtoBuf.ProtoReader.NoteObject(created, reader); value = created; }
            reader.Hint(global::ProtoBuf.WireType.SignedVariant);
            value.spec_param = reader.ReadInt32();
            continue;
        }
        case 5: {
            if (value == null) { game.net.data.StoC.db_divine_general_star created = new game.net.data.StoC.db_divine_general_star(); ProtoBuf.ProtoReader.NoteObject(created, reader); value = created; }
            reader.Hint(global::ProtoBuf.WireType.SignedVariant);
            value.skill_point = reader.ReadInt32();
            continue;
        }
        case 6: {
            if (value == null) { game.net.data.StoC.db_divine_general_star created = new game.net.data.StoC.db_divine_general_star(); ProtoBuf.ProtoReader.NoteObject(created, reader); value = created; }
            reader.Hint(global::ProtoBuf.WireType.SignedVariant);
            value.desc = reader.ReadInt32();
            continue;
        }
        case 7: {
            if (value == null) { game.net.data.StoC.db_divine_general_star created = new game.net.data.StoC.db_divine_general_star(); ProtoBuf.ProtoReader.NoteObject(created, reader); value = created; }
            reader.Hint(global::ProtoBuf.WireType.SignedVariant);
            value.reqlevel = reader.ReadInt32();
            continue;
        }
        case 8: {
            if (value == null) { game.net.data.StoC.db_divine_general_star created = new game.net.data.StoC.db_divine_general_star(); ProtoBuf.ProtoReader.NoteObject(created, reader); value = created; }
            // The assignment targets the object's member named value, not the parameter itself. It
            // is read unsigned, matching the Variant encoding used for field 8 in the writer.
            value.value = reader.ReadUInt32();
            continue;
        }
        case 9: {
            if (value == null) { game.net.data.StoC.db_divine_general_star created = new game.net.data.StoC.db_divine_general_star(); ProtoBuf.ProtoReader.NoteObject(created, reader); value = created; }
            string paramStr = reader.ReadString();
            // A null string leaves param_str unchanged, while an empty one replaces it.
            if (paramStr != null) { value.param_str = paramStr; }
            continue;
        }
        default: {
            if (value == null) { game.net.data.StoC.db_divine_general_star created = new game.net.data.StoC.db_divine_general_star(); ProtoBuf.ProtoReader.NoteObject(created, reader); value = created; }
            reader.AppendExtensionData((ProtoBuf.IExtensible)value);
            continue;
        }
        }
        // For an input with no fields, this returns a new db_divine_general_star whose members are
        // all at their defaults.
        if (value == null) { game.net.data.StoC.db_divine_general_star created = new game.net.data.StoC.db_divine_general_star(); ProtoBuf.ProtoReader.NoteObject(created, reader); value = created; }
        return value;
    }
    // game.net.data.StoC.db_divine_general_star_start
    private static void Write(game.net.data.StoC.db_divine_general_star_start value, ProtoBuf.ProtoWriter writer) {
        // Fields 1 to 5 are unsigned varints, 6 and 7 are strings, and 8 and 9 are signed and
        // zigzag-encoded. Note that name in this type is an integer written as field 9, not a
        // string as in the ranking types.
        if (value.GetType() != typeof(game.net.data.StoC.db_divine_general_star_start)) { ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_divine_general_star_start), value.GetType()); }
        uint id = value.id;
        if (id != 0U) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteUInt32(id, writer); }
        uint origin = value.origin;
        if (origin != 0U) { ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteUInt32(origin, writer); }
        uint treeid = value.treeid;
        if (treeid != 0U) { ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteUInt32(treeid, writer); }
        uint startId = value.start_id;
        if (startId != 0U) { ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteUInt32(startId, writer); }
        uint maxId = value.max_id;
        if (maxId != 0U) { ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteUInt32(maxId, writer); }
        string icon = value.icon;
        if (icon != null && icon != "") { ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, writer); ProtoBuf.ProtoWriter.WriteString(icon, writer); }
        string zi = value.zi;
        // zi is field 7 with header byte 0x3A. As with the other strings, an empty zi is not
        // written.
        if (zi != null && zi != "") { ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, writer); ProtoBuf.ProtoWriter.WriteString(zi, writer); }
        int desc = value.desc;
        if (desc != 0) { ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.SignedVariant, writer); ProtoBuf.ProtoWriter.WriteInt32(desc, writer); }
        int name = value.name;
        // name is compared against 0 rather than null because it is an int here. A name of -1 is
        // written as the zigzag byte 0x01.
        if (name != 0) { ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.SignedVariant, writer); ProtoBuf.ProtoWriter.WriteInt32(name, writer); }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)value, writer);
    }
    /// <summary>
    /// Reads back what the writer above produces. The hint appears only on fields 8 and 9, the two
    /// signed members; the unsigned and string fields read without one.
    /// </summary>
    private static game.net.data.StoC.db_divine_general_star_start Read(game.net.data.StoC.db_divine_general_star_start value, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) switch (field) {
        case 1: {
            if (value == null) { game.net.data.StoC.db_divine_general_star_start created = new game.net.data.StoC.db_divine_general_star_start(); ProtoBuf.ProtoReader.NoteObject(created, reader); value = created; }
            value.id = reader.ReadUInt32();
            continue;
        }
        case 2: {
            if (value == null) { game.net.data.StoC.db_divine_general_star_start created = new game.net.data.StoC.db_divine_general_star_start(); ProtoBuf.ProtoReader.NoteObject(created, reader); value = created; }
            value.origin = reader.ReadUInt32();
            continue;
        }
        case 3: {
            if (value == null) { game.net.data.StoC.db_divine_general_star_start created = new game.net.data.StoC.db_divine_general_star_start(); ProtoBuf.ProtoReader.NoteObject(created, reader); value = created; }
            value.treeid = reader.ReadUInt32();
            continue;
        }
        case 4: {
            if (value == null) { game.net.data.StoC.db_divine_general_star_start created = new game.net.data.StoC.db_divine_general_star_start(); ProtoBuf.ProtoReader.NoteObject(created, reader); value = created; }
            value.start_id = reader.ReadUInt32();
            continue;
        }
        case 5: {
            if (value == null) { game.net.data.StoC.db_divine_general_star_start created = new game.net.data.StoC.db_divine_general_star_start(); ProtoBuf.ProtoReader.NoteObject(created, reader); value = created; }
            value.max_id = reader.ReadUInt32();
            continue;
        }
        case 6: {
            if (value == null) { game.net.data.StoC.db_divine_general_star_start created = new game.net.data.StoC.db_divine_general_star_start(); ProtoBuf.ProtoReader.NoteObject(created, reader); value = created; }
            string icon = reader.ReadString();
            if (icon != null) { value.icon = icon; }
            continue;
        }
        case 7: {
            if (value == null) { game.net.data.StoC.db_divine_general_star_start created = new game.net.data.StoC.db_divine_general_star_start(); ProtoBuf.ProtoReader.NoteObject(created, reader); value = created; }
            string zi = reader.ReadString();
            if (zi != null) { value.zi = zi; }
            continue;
        }
        case 8: {
            if (value == null) { game.net.data.StoC.db_divine_general_star_start created = new game.net.data.StoC.db_divine_general_star_start(); ProtoBuf.ProtoReader.NoteObject(created, reader); value = created; }
            reader.Hint(global::ProtoBuf.WireType.SignedVariant);
            value.desc = reader.ReadInt32();
            continue;
        }
        case 9: {
            if (value == null) { game.net.data.StoC.db_divine_general_star_start created = new game.net.data.StoC.db_divine_general_star_start(); ProtoBuf.ProtoReader.NoteObject(created, reader); value = created; }
            reader.Hint(global::ProtoBuf.WireType.SignedVariant);
            // name is decoded with zigzag and assigned as an int, so a wire value of 1 becomes -1.
            value.name = reader.ReadInt32();
            continue;
        }
        default: {
            if (value == null) { game.net.data.StoC.db_divine_general_star_start created = new game.net.data.StoC.db_divine_general_star_start(); ProtoBuf.ProtoReader.NoteObject(created, reader); value = created; }
            reader.AppendExtensionData((ProtoBuf.IExtensible)value);
            continue;
        }
        }
        // For an empty message, this returns a new default db_divine_general_star_start.
        if (value == null) { game.net.data.StoC.db_divine_general_star_start created = new game.net.data.StoC.db_divine_general_star_start(); ProtoBuf.ProtoReader.NoteObject(created, reader); value = created; }
        return value;
    }
    // game.net.data.StoC.db_dongtian
    private static void Write(game.net.data.StoC.db_dongtian value, ProtoBuf.ProtoWriter writer) {
        // Writes twelve fields: ten unsigned varints and two strings (fields 3 and 4). Each is
        // omitted at its default, and retained unknown fields come last.
        if (value.GetType() != typeof(game.net.data.StoC.db_dongtian)) { ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_dongtian), value.GetType()); }
        uint id = value.id;
        if (id != 0U) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteUInt32(id, writer); }
        uint visibleLevel = value.visible_level;
        if (visibleLevel != 0U) { ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteUInt32(visibleLevel, writer); }
        string name = value.name;
        if (name != null && name != "") { ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer); ProtoBuf.ProtoWriter.WriteString(name, writer); }
        string difficulty = value.difficulty;
        // difficulty is stored and sent as a string in field 4 (header byte 0x22). An empty
        // difficulty is left out like a null one.
        if (difficulty != null && difficulty != "") { ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer); ProtoBuf.ProtoWriter.WriteString(difficulty, writer); }
        uint unlockLevel = value.unlock_level;
        if (unlockLevel != 0U) { ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteUInt32(unlockLevel, writer); }
        uint idcampaign = value.idcampaign;
        if (idcampaign != 0U) { ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteUInt32(idcampaign, writer); }
        uint drop1 = value.drop1;
        // drop1 to drop5 occupy fields 7 to 11 and are each omitted independently. With drop1 at 0
        // and drop2 at 9, only header 0x40 followed by 0x09 is written for the pair, and a reader
        // sees no field 7.
        if (drop1 != 0U) { ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteUInt32(drop1, writer); }
        uint drop2 = value.drop2;
        if (drop2 != 0U) { ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteUInt32(drop2, writer); }
        uint drop3 = value.drop3;
        if (drop3 != 0U) { ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteUInt32(drop3, writer); }
        uint drop4 = value.drop4;
        // Field 10 gives header byte 0x50. All field numbers up to 15 fit the header into a single
        // byte, which covers everything this type writes.
        if (drop4 != 0U) { ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteUInt32(drop4, writer); }
        uint drop5 = value.drop5;
        if (drop5 != 0U) { ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteUInt32(drop5, writer); }
        uint dimension = value.dimension;
        // dimension is field 12, header byte 0x60, and is the highest known field number in this
        // type.
        if (dimension != 0U) { ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteUInt32(dimension, writer); }
        // Appending the extension data after field 12 keeps any unknown fields read earlier on
        // this object, placing them after every known field.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)value, writer);
    }
}
