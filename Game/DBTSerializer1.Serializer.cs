public sealed partial class DBTSerializer1 : global::ProtoBuf.Meta.TypeModel
{
#pragma warning disable 169, 1591

    /// <summary>
    /// Builds or fills a db_equipment_forge_param from the reader's current message. When obj is
    /// null, an instance is created only once the first field arrives or the input ends, so a
    /// caller-supplied obj keeps any value whose field number never appears on the wire.
    /// </summary>
    private static game.net.data.StoC.db_equipment_forge_param Read(game.net.data.StoC.db_equipment_forge_param obj, global::ProtoBuf.ProtoReader reader)
    {
        // Holds the field number of the header just read; the reader's wire type for that field is
        // consulted by each Read call below.
        int num;
        // ReadFieldHeader returns a value of zero or less when the current message or group ends,
        // which stops the loop; fields may arrive in any order and a repeated field number simply
        // overwrites the earlier value.
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    // NoteObject registers the new instance with the reader right after creation,
                    // so reference tracking in the reader can resolve later references to this
                    // object before its fields are filled.
                    if (obj == null) { obj = new game.net.data.StoC.db_equipment_forge_param(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    // Fields 1 to 3 are read as plain unsigned varints with no Hint, so a value of
                    // 300 arrives as the two bytes 0xAC 0x02.
                    obj.id = reader.ReadUInt32();
                    continue;
                case 2:
                    if (obj == null) { obj = new game.net.data.StoC.db_equipment_forge_param(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    obj.level = reader.ReadUInt32();
                    continue;
                case 3:
                    if (obj == null) { obj = new game.net.data.StoC.db_equipment_forge_param(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    obj.param_type = reader.ReadUInt32();
                    continue;
                case 4:
                    if (obj == null) { obj = new game.net.data.StoC.db_equipment_forge_param(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    // The SignedVariant hint makes ReadInt32 undo zigzag encoding, where -1
                    // arrives as 1, 1 as 2 and -3 as 5; without it, those bytes would decode to
                    // the raw unsigned numbers instead.
                    reader.Hint(global::ProtoBuf.WireType.SignedVariant);
                    obj.param = reader.ReadInt32();
                    continue;
                // Any field number not listed above is kept as extension data on obj rather than
                // dropped, so a later Write of the same type can emit it again unchanged.
                default:
                    if (obj == null) { obj = new game.net.data.StoC.db_equipment_forge_param(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    reader.AppendExtensionData(obj);
                    // This break leaves only the switch, not the while loop, so reading carries on
                    // with the next field header.
                    break;
            }
        }
        // An empty message with no fields still yields a non-null instance holding default values.
        if (obj == null) { obj = new game.net.data.StoC.db_equipment_forge_param(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        return obj;
    }

    /// <summary>
    /// Encodes a db_equipment_forge_price as fields 1 and 2, each a zigzag varint; Read for the
    /// same type must hint SignedVariant on both fields or negative values will decode wrongly.
    /// </summary>
    private static void Write(game.net.data.StoC.db_equipment_forge_price obj, global::ProtoBuf.ProtoWriter writer)
    {
        // Casting both Type values to object forces a reference comparison, so any subclass of the
        // message type is rejected with an exception instead of being written as the base type.
        if ((object)obj.GetType() != (object)typeof(game.net.data.StoC.db_equipment_forge_price)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_equipment_forge_price), obj.GetType());
        int num;
        // Zero values are skipped, so id 0 puts no bytes on the wire and the reader just leaves
        // the field at its default; an id of -2 is written as header 0x08 followed by zigzag byte
        // 0x03.
        if ((num = obj.id) != 0) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.SignedVariant, writer); global::ProtoBuf.ProtoWriter.WriteInt32(num, writer); }
        if ((num = obj.price) != 0) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.SignedVariant, writer); global::ProtoBuf.ProtoWriter.WriteInt32(num, writer); }
        // Appends the unknown fields captured by an earlier Read, after all known fields, so
        // values this model does not recognize survive a read–write round trip.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Mirrors the forge_price Write: both known fields are zigzag 32-bit integers and anything
    /// else is stored as extension data.
    /// </summary>
    private static game.net.data.StoC.db_equipment_forge_price Read(game.net.data.StoC.db_equipment_forge_price obj, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (obj == null) { obj = new game.net.data.StoC.db_equipment_forge_price(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    // The hint must match the SignedVariant used when writing; otherwise a price
                    // of -10, sent as 19, would be read back as 19.
                    reader.Hint(global::ProtoBuf.WireType.SignedVariant);
                    obj.id = reader.ReadInt32();
                    continue;
                case 2:
                    if (obj == null) { obj = new game.net.data.StoC.db_equipment_forge_price(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    reader.Hint(global::ProtoBuf.WireType.SignedVariant);
                    obj.price = reader.ReadInt32();
                    continue;
                default:
                    if (obj == null) { obj = new game.net.data.StoC.db_equipment_forge_price(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        // Guarantees a non-null result even when the stream held no fields for this message.
        if (obj == null) { obj = new game.net.data.StoC.db_equipment_forge_price(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        return obj;
    }

    /// <summary>
    /// Encodes a db_equipment_forge_spec as a zigzag id, a length-prefixed spec string and a zigzag
    /// desc, omitting each field that holds its default.
    /// </summary>
    private static void Write(game.net.data.StoC.db_equipment_forge_spec obj, global::ProtoBuf.ProtoWriter writer)
    {
        if ((object)obj.GetType() != (object)typeof(game.net.data.StoC.db_equipment_forge_spec)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_equipment_forge_spec), obj.GetType());
        int num;
        if ((num = obj.id) != 0) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.SignedVariant, writer); global::ProtoBuf.ProtoWriter.WriteInt32(num, writer); }
        string str;
        // Both null and the empty string are treated as absent, so after a round trip an empty
        // spec comes back as whatever default the type gives it, not necessarily "".
        if ((str = obj.spec) != null && str != "") { global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer); global::ProtoBuf.ProtoWriter.WriteString(str, writer); }
        if ((num = obj.desc) != 0) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.SignedVariant, writer); global::ProtoBuf.ProtoWriter.WriteInt32(num, writer); }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Decodes db_equipment_forge_spec; fields 1 and 3 are zigzag integers, field 2 is a
    /// length-prefixed string.
    /// </summary>
    private static game.net.data.StoC.db_equipment_forge_spec Read(game.net.data.StoC.db_equipment_forge_spec obj, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (obj == null) { obj = new game.net.data.StoC.db_equipment_forge_spec(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    reader.Hint(global::ProtoBuf.WireType.SignedVariant);
                    obj.id = reader.ReadInt32();
                    continue;
                case 2:
                    if (obj == null) { obj = new game.net.data.StoC.db_equipment_forge_spec(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    {
                        string s = reader.ReadString();
                        // A null result keeps whatever spec value obj already holds instead of
                        // clearing it.
                        if (s != null) obj.spec = s;
                    }
                    continue;
                case 3:
                    if (obj == null) { obj = new game.net.data.StoC.db_equipment_forge_spec(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    reader.Hint(global::ProtoBuf.WireType.SignedVariant);
                    obj.desc = reader.ReadInt32();
                    continue;
                default:
                    if (obj == null) { obj = new game.net.data.StoC.db_equipment_forge_spec(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        // Same non-null guarantee as the other Read methods when no field was present.
        if (obj == null) { obj = new game.net.data.StoC.db_equipment_forge_spec(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        return obj;
    }

    /// <summary>
    /// Encodes a db_equipment_log with a mix of wire forms: 64-bit and 32-bit unsigned plain
    /// varints, one zigzag signed field and one string.
    /// </summary>
    private static void Write(game.net.data.StoC.db_equipment_log obj, global::ProtoBuf.ProtoWriter writer)
    {
        if ((object)obj.GetType() != (object)typeof(game.net.data.StoC.db_equipment_log)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_equipment_log), obj.GetType());
        ulong qword;
        // A 64-bit unsigned varint uses seven bits per byte, so an iduser near the top of the
        // ulong range takes ten bytes, while values below 128 take one.
        if ((qword = obj.iduser) != 0UL) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteUInt64(qword, writer); }
        int num;
        // Only type is signed here, so it alone is written with zigzag; Read hints SignedVariant
        // for field 2 and no other.
        if ((num = obj.type) != 0) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.SignedVariant, writer); global::ProtoBuf.ProtoWriter.WriteInt32(num, writer); }
        uint dword;
        if ((dword = obj.id) != 0U) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteUInt32(dword, writer); }
        string str;
        // desc is written as a length-prefixed string and skipped when null or empty, like the
        // string fields in the other Write methods.
        if ((str = obj.desc) != null && str != "") { global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer); global::ProtoBuf.ProtoWriter.WriteString(str, writer); }
        // time reuses dword; each field's value is assigned right before its own test, so the
        // earlier id value never leaks into it.
        if ((dword = obj.time) != 0U) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteUInt32(dword, writer); }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Decodes db_equipment_log, matching its Write field by field; only field 2 needs a zigzag
    /// hint.
    /// </summary>
    private static game.net.data.StoC.db_equipment_log Read(game.net.data.StoC.db_equipment_log obj, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (obj == null) { obj = new game.net.data.StoC.db_equipment_log(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    // Read as an unsigned 64-bit varint with no hint, matching the plain Variant
                    // form used by Write.
                    obj.iduser = reader.ReadUInt64();
                    continue;
                case 2:
                    if (obj == null) { obj = new game.net.data.StoC.db_equipment_log(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    // Without this hint, a type of -1, sent as zigzag 1, would decode as 1.
                    reader.Hint(global::ProtoBuf.WireType.SignedVariant);
                    obj.type = reader.ReadInt32();
                    continue;
                case 3:
                    if (obj == null) { obj = new game.net.data.StoC.db_equipment_log(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    obj.id = reader.ReadUInt32();
                    continue;
                case 4:
                    if (obj == null) { obj = new game.net.data.StoC.db_equipment_log(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    {
                        string s = reader.ReadString();
                        // A null string leaves the existing desc untouched.
                        if (s != null) obj.desc = s;
                    }
                    continue;
                case 5:
                    if (obj == null) { obj = new game.net.data.StoC.db_equipment_log(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    obj.time = reader.ReadUInt32();
                    continue;
                default:
                    if (obj == null) { obj = new game.net.data.StoC.db_equipment_log(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        // Returns a default db_equipment_log when the message contained no fields at all.
        if (obj == null) { obj = new game.net.data.StoC.db_equipment_log(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        return obj;
    }

    /// <summary>
    /// Encodes a db_equipment_main as 32 numbered fields in ascending order: three strings and 29
    /// unsigned plain varints, each omitted when zero, null or empty.
    /// </summary>
    private static void Write(game.net.data.StoC.db_equipment_main obj, global::ProtoBuf.ProtoWriter writer)
    {
        if ((object)obj.GetType() != (object)typeof(game.net.data.StoC.db_equipment_main)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_equipment_main), obj.GetType());
        uint dword;
        // The field header packs the field number and wire form into one varint, so field 1 as a
        // varint is the single byte 0x08.
        if ((dword = obj.id) != 0U) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteUInt32(dword, writer); }
        string str;
        // name and name_fix are separate fields 2 and 3; each is skipped on its own when null or
        // empty.
        if ((str = obj.name) != null && str != "") { global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer); global::ProtoBuf.ProtoWriter.WriteString(str, writer); }
        if ((str = obj.name_fix) != null && str != "") { global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer); global::ProtoBuf.ProtoWriter.WriteString(str, writer); }
        if ((str = obj.desc) != null && str != "") { global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer); global::ProtoBuf.ProtoWriter.WriteString(str, writer); }
        // A level of 5 is written as header byte 0x28, that is 5 shifted left by three, followed
        // by the value byte 0x05.
        if ((dword = obj.level) != 0U) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteUInt32(dword, writer); }
        if ((dword = obj.icon) != 0U) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteUInt32(dword, writer); }
        if ((dword = obj.idequipment_type) != 0U) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteUInt32(dword, writer); }
        if ((dword = obj.idequipment_color) != 0U) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteUInt32(dword, writer); }
        if ((dword = obj.next_id) != 0U) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteUInt32(dword, writer); }
        if ((dword = obj.next_material) != 0U) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteUInt32(dword, writer); }
        if ((dword = obj.next_material_count) != 0U) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteUInt32(dword, writer); }
        if ((dword = obj.next_material_location) != 0U) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteUInt32(dword, writer); }
        if ((dword = obj.require_level) != 0U) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteUInt32(dword, writer); }
        if ((dword = obj.smith_level) != 0U) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteUInt32(dword, writer); }
        // Fields 15 through 20 hold three material/count pairs; a material with a zero count still
        // writes the material field, because each value is tested on its own.
        if ((dword = obj.smith_material1) != 0U) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteUInt32(dword, writer); }
        // From field 16 upward the header needs two bytes, since 16 shifted left by three is 128,
        // which no longer fits in one varint byte.
        if ((dword = obj.smith_material1_count) != 0U) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteUInt32(dword, writer); }
        if ((dword = obj.smith_material2) != 0U) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteUInt32(dword, writer); }
        if ((dword = obj.smith_material2_count) != 0U) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteUInt32(dword, writer); }
        if ((dword = obj.smith_material3) != 0U) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(19, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteUInt32(dword, writer); }
        if ((dword = obj.smith_material3_count) != 0U) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(20, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteUInt32(dword, writer); }
        if ((dword = obj.price) != 0U) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(21, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteUInt32(dword, writer); }
        if ((dword = obj.enchant_price) != 0U) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(22, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteUInt32(dword, writer); }
        // These stat fields are unsigned, so they cannot carry negative values; a signed input
        // would have to be converted before it reaches this method.
        if ((dword = obj.attack) != 0U) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(23, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteUInt32(dword, writer); }
        if ((dword = obj.defence) != 0U) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(24, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteUInt32(dword, writer); }
        if ((dword = obj.spell) != 0U) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(25, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteUInt32(dword, writer); }
        if ((dword = obj.soldier) != 0U) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(26, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteUInt32(dword, writer); }
        if ((dword = obj.attack_add) != 0U) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(27, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteUInt32(dword, writer); }
        if ((dword = obj.defence_add) != 0U) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(28, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteUInt32(dword, writer); }
        if ((dword = obj.spell_add) != 0U) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(29, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteUInt32(dword, writer); }
        if ((dword = obj.soldier_add) != 0U) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(30, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteUInt32(dword, writer); }
        if ((dword = obj.accessory1) != 0U) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(31, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteUInt32(dword, writer); }
        if ((dword = obj.accessory2) != 0U) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(32, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteUInt32(dword, writer); }
        // Writes back any unknown fields kept from an earlier Read, after field 32, so they are
        // not lost when this message is re-encoded.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

#pragma warning restore 169, 1591
}
