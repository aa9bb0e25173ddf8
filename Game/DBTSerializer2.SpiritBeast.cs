/*
 * Encodes and decodes four record types (db_speciality, db_spirit, db_spirit_beast,
 * db_spirit_beast_award) with protobuf, as static Write/Read methods on the DBTSerializer2 type
 * model. Each Write first rejects subclasses. It then emits fields in ascending field-number
 * order, skipping any that hold 0, false, null or an empty string, and ends by re-emitting unknown
 * fields kept from an earlier read. Each Read loops over field headers until the reader returns 0,
 * creating its target lazily so that a passed-in instance is merged into rather than replaced.
 * Field numbers and wire types here must stay in step with the ProtoMember numbers and DataFormat
 * values on the record classes.
 */
using ProtoBuf;
using game.net.data.StoC;

public sealed partial class DBTSerializer2 : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Writes a db_speciality as up to 25 protobuf fields, each omitted when it equals its default;
    /// a record with id 0, isMainCharSpec false and all strings empty writes only whatever
    /// extension data it carries.
    /// </summary>
    private static void Write(db_speciality instance, ProtoWriter writer) {
        // Only an exact db_speciality is accepted; a derived instance is passed to
        // ThrowUnexpectedSubtype instead of being written with just these members.
        if (instance.GetType() != typeof(db_speciality)) {
            ThrowUnexpectedSubtype(typeof(db_speciality), instance.GetType());
        }
        // Unsigned members use a plain varint (WireType.Variant), so small values are short: id 5
        // goes out as the header byte 0x08 followed by 0x05.
        if (instance.id != 0u) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(instance.id, writer);
        }
        // The bool is written only when true, so false and an absent field decode to the same
        // value.
        if (instance.isMainCharSpec) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(instance.isMainCharSpec, writer);
        }
        // Both null and "" are skipped, and the class starts name at "", so a null name reads back
        // as "" rather than null.
        if (!string.IsNullOrEmpty(instance.name)) {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(instance.name, writer);
        }
        // Signed members use zigzag (WireType.SignedVariant) to keep negatives short: icon -1 is
        // sent as 1 and icon 1 as 2, one byte each, where a plain varint of -1 would take ten.
        if (instance.icon != 0) {
            ProtoWriter.WriteFieldHeader(4, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(instance.icon, writer);
        }
        if (!string.IsNullOrEmpty(instance.desc)) {
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            ProtoWriter.WriteString(instance.desc, writer);
        }
        // Fields 6 to 23 form three groups, each an effect string followed by five parameter
        // strings with consecutive numbers; each is length-delimited and skipped when empty.
        if (!string.IsNullOrEmpty(instance.effect1)) {
            ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
            ProtoWriter.WriteString(instance.effect1, writer);
        }
        if (!string.IsNullOrEmpty(instance.effect1_param1)) {
            ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
            ProtoWriter.WriteString(instance.effect1_param1, writer);
        }
        if (!string.IsNullOrEmpty(instance.effect1_param2)) {
            ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
            ProtoWriter.WriteString(instance.effect1_param2, writer);
        }
        if (!string.IsNullOrEmpty(instance.effect1_param3)) {
            ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
            ProtoWriter.WriteString(instance.effect1_param3, writer);
        }
        if (!string.IsNullOrEmpty(instance.effect1_param4)) {
            ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
            ProtoWriter.WriteString(instance.effect1_param4, writer);
        }
        if (!string.IsNullOrEmpty(instance.effect1_param5)) {
            ProtoWriter.WriteFieldHeader(11, WireType.String, writer);
            ProtoWriter.WriteString(instance.effect1_param5, writer);
        }
        if (!string.IsNullOrEmpty(instance.effect2)) {
            ProtoWriter.WriteFieldHeader(12, WireType.String, writer);
            ProtoWriter.WriteString(instance.effect2, writer);
        }
        if (!string.IsNullOrEmpty(instance.effect2_param1)) {
            ProtoWriter.WriteFieldHeader(13, WireType.String, writer);
            ProtoWriter.WriteString(instance.effect2_param1, writer);
        }
        if (!string.IsNullOrEmpty(instance.effect2_param2)) {
            ProtoWriter.WriteFieldHeader(14, WireType.String, writer);
            ProtoWriter.WriteString(instance.effect2_param2, writer);
        }
        if (!string.IsNullOrEmpty(instance.effect2_param3)) {
            ProtoWriter.WriteFieldHeader(15, WireType.String, writer);
            ProtoWriter.WriteString(instance.effect2_param3, writer);
        }
        if (!string.IsNullOrEmpty(instance.effect2_param4)) {
            ProtoWriter.WriteFieldHeader(16, WireType.String, writer);
            ProtoWriter.WriteString(instance.effect2_param4, writer);
        }
        if (!string.IsNullOrEmpty(instance.effect2_param5)) {
            ProtoWriter.WriteFieldHeader(17, WireType.String, writer);
            ProtoWriter.WriteString(instance.effect2_param5, writer);
        }
        if (!string.IsNullOrEmpty(instance.effect3)) {
            ProtoWriter.WriteFieldHeader(18, WireType.String, writer);
            ProtoWriter.WriteString(instance.effect3, writer);
        }
        if (!string.IsNullOrEmpty(instance.effect3_param1)) {
            ProtoWriter.WriteFieldHeader(19, WireType.String, writer);
            ProtoWriter.WriteString(instance.effect3_param1, writer);
        }
        if (!string.IsNullOrEmpty(instance.effect3_param2)) {
            ProtoWriter.WriteFieldHeader(20, WireType.String, writer);
            ProtoWriter.WriteString(instance.effect3_param2, writer);
        }
        if (!string.IsNullOrEmpty(instance.effect3_param3)) {
            ProtoWriter.WriteFieldHeader(21, WireType.String, writer);
            ProtoWriter.WriteString(instance.effect3_param3, writer);
        }
        if (!string.IsNullOrEmpty(instance.effect3_param4)) {
            ProtoWriter.WriteFieldHeader(22, WireType.String, writer);
            ProtoWriter.WriteString(instance.effect3_param4, writer);
        }
        if (!string.IsNullOrEmpty(instance.effect3_param5)) {
            ProtoWriter.WriteFieldHeader(23, WireType.String, writer);
            ProtoWriter.WriteString(instance.effect3_param5, writer);
        }
        // limited_army and limited_school are zigzag ints like icon; the ZigZag DataFormat on the
        // class members must keep matching SignedVariant here.
        if (instance.limited_army != 0) {
            ProtoWriter.WriteFieldHeader(24, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(instance.limited_army, writer);
        }
        if (instance.limited_school != 0) {
            ProtoWriter.WriteFieldHeader(25, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(instance.limited_school, writer);
        }
        // Re-emits fields that Read could not map, which are held in the instance's extension
        // object, so field numbers this code does not know survive a read followed by a write.
        ProtoWriter.AppendExtensionData(instance, writer);
    }
    /// <summary>
    /// Decodes fields into instance, which may be null; when it is not null, only fields present in
    /// the stream are overwritten and every other member keeps its current value.
    /// </summary>
    private static db_speciality Read(db_speciality instance, ProtoReader reader) {
        int field;
        // ReadFieldHeader returns 0 at the end of the message, which ends the loop; a field number
        // seen twice is simply assigned again, so its last occurrence wins.
        while ((field = reader.ReadFieldHeader()) > 0) {
            // The object is created on the first field and registered with NoteObject, so the
            // reader's reference tracking knows it before any member is filled in.
            if (instance == null) {
                instance = new db_speciality();
                ProtoReader.NoteObject(instance, reader);
            }
            switch (field) {
                case 1:
                    instance.id = reader.ReadUInt32();
                    break;
                case 2:
                    instance.isMainCharSpec = reader.ReadBoolean();
                    break;
                case 3: {
                    // A null from ReadString leaves the member as it was, keeping the "" default
                    // instead of storing null.
                    string text = reader.ReadString();
                    if (text != null) instance.name = text;
                    break;
                }
                case 4:
                    // Hint makes the reader decode the next varint as zigzag; without it, a
                    // zigzag-encoded 3 (raw value 6) would be read as 6.
                    reader.Hint(WireType.SignedVariant);
                    instance.icon = reader.ReadInt32();
                    break;
                case 5: {
                    string text = reader.ReadString();
                    if (text != null) instance.desc = text;
                    break;
                }
                case 6: {
                    string text = reader.ReadString();
                    if (text != null) instance.effect1 = text;
                    break;
                }
                case 7: {
                    string text = reader.ReadString();
                    if (text != null) instance.effect1_param1 = text;
                    break;
                }
                case 8: {
                    string text = reader.ReadString();
                    if (text != null) instance.effect1_param2 = text;
                    break;
                }
                case 9: {
                    string text = reader.ReadString();
                    if (text != null) instance.effect1_param3 = text;
                    break;
                }
                case 10: {
                    string text = reader.ReadString();
                    if (text != null) instance.effect1_param4 = text;
                    break;
                }
                case 11: {
                    string text = reader.ReadString();
                    if (text != null) instance.effect1_param5 = text;
                    break;
                }
                case 12: {
                    string text = reader.ReadString();
                    if (text != null) instance.effect2 = text;
                    break;
                }
                case 13: {
                    string text = reader.ReadString();
                    if (text != null) instance.effect2_param1 = text;
                    break;
                }
                case 14: {
                    string text = reader.ReadString();
                    if (text != null) instance.effect2_param2 = text;
                    break;
                }
                case 15: {
                    string text = reader.ReadString();
                    if (text != null) instance.effect2_param3 = text;
                    break;
                }
                case 16: {
                    string text = reader.ReadString();
                    if (text != null) instance.effect2_param4 = text;
                    break;
                }
                case 17: {
                    string text = reader.ReadString();
                    if (text != null) instance.effect2_param5 = text;
                    break;
                }
                case 18: {
                    string text = reader.ReadString();
                    if (text != null) instance.effect3 = text;
                    break;
                }
                case 19: {
                    string text = reader.ReadString();
                    if (text != null) instance.effect3_param1 = text;
                    break;
                }
                case 20: {
                    string text = reader.ReadString();
                    if (text != null) instance.effect3_param2 = text;
                    break;
                }
                case 21: {
                    string text = reader.ReadString();
                    if (text != null) instance.effect3_param3 = text;
                    break;
                }
                case 22: {
                    string text = reader.ReadString();
                    if (text != null) instance.effect3_param4 = text;
                    break;
                }
                case 23: {
                    string text = reader.ReadString();
                    if (text != null) instance.effect3_param5 = text;
                    break;
                }
                case 24:
                    reader.Hint(WireType.SignedVariant);
                    instance.limited_army = reader.ReadInt32();
                    break;
                case 25:
                    reader.Hint(WireType.SignedVariant);
                    instance.limited_school = reader.ReadInt32();
                    break;
                // Unknown field numbers are kept as extension data instead of being skipped, and
                // Write appends them back later.
                default:
                    reader.AppendExtensionData(instance);
                    break;
            }
        }
        // A message with no fields still yields a fresh default db_speciality, so this method
        // never returns null.
        if (instance == null) {
            instance = new db_speciality();
            ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }
    /// <summary>
    /// Writes db_spirit's four unsigned members as plain varints, omitting any that are 0; level 3
    /// with everything else 0 encodes as just 0x08 0x03, plus any extension data.
    /// </summary>
    private static void Write(db_spirit instance, ProtoWriter writer) {
        if (instance.GetType() != typeof(db_spirit)) {
            ThrowUnexpectedSubtype(typeof(db_spirit), instance.GetType());
        }
        if (instance.level != 0u) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(instance.level, writer);
        }
        if (instance.idspirit_beast != 0u) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(instance.idspirit_beast, writer);
        }
        if (instance.idspirit_skill != 0u) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(instance.idspirit_skill, writer);
        }
        if (instance.value != 0u) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(instance.value, writer);
        }
        ProtoWriter.AppendExtensionData(instance, writer);
    }
    /// <summary>
    /// Uses the same lazy-create-and-merge loop as the db_speciality reader; all four fields are
    /// unsigned, so no zigzag Hint is needed.
    /// </summary>
    private static db_spirit Read(db_spirit instance, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (instance == null) {
                instance = new db_spirit();
                ProtoReader.NoteObject(instance, reader);
            }
            switch (field) {
                case 1:
                    instance.level = reader.ReadUInt32();
                    break;
                case 2:
                    instance.idspirit_beast = reader.ReadUInt32();
                    break;
                case 3:
                    instance.idspirit_skill = reader.ReadUInt32();
                    break;
                case 4:
                    instance.value = reader.ReadUInt32();
                    break;
                default:
                    reader.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) {
            instance = new db_spirit();
            ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }
    /// <summary>
    /// Writes db_spirit_beast. Unlike db_speciality.icon, icon here is a uint sent as a plain
    /// varint, so the two icon fields are not interchangeable on the wire.
    /// </summary>
    private static void Write(db_spirit_beast instance, ProtoWriter writer) {
        if (instance.GetType() != typeof(db_spirit_beast)) {
            ThrowUnexpectedSubtype(typeof(db_spirit_beast), instance.GetType());
        }
        if (instance.id != 0u) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(instance.id, writer);
        }
        if (!string.IsNullOrEmpty(instance.name)) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(instance.name, writer);
        }
        if (!string.IsNullOrEmpty(instance.desc)) {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(instance.desc, writer);
        }
        if (instance.icon != 0u) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(instance.icon, writer);
        }
        if (!string.IsNullOrEmpty(instance.model_name)) {
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            ProtoWriter.WriteString(instance.model_name, writer);
        }
        ProtoWriter.AppendExtensionData(instance, writer);
    }
    /// <summary>
    /// Reads db_spirit_beast with the same merge rules: absent fields keep their values, and null
    /// strings never replace the "" defaults.
    /// </summary>
    private static db_spirit_beast Read(db_spirit_beast instance, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (instance == null) {
                instance = new db_spirit_beast();
                ProtoReader.NoteObject(instance, reader);
            }
            switch (field) {
                case 1:
                    instance.id = reader.ReadUInt32();
                    break;
                case 2: {
                    string text = reader.ReadString();
                    if (text != null) instance.name = text;
                    break;
                }
                case 3: {
                    string text = reader.ReadString();
                    if (text != null) instance.desc = text;
                    break;
                }
                case 4:
                    // No Hint here because icon is unsigned and was written with WireType.Variant.
                    instance.icon = reader.ReadUInt32();
                    break;
                case 5: {
                    string text = reader.ReadString();
                    if (text != null) instance.model_name = text;
                    break;
                }
                default:
                    reader.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) {
            instance = new db_spirit_beast();
            ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }
    /// <summary>
    /// Writes db_spirit_beast_award. rank is a plain varint and the five reward amounts are zigzag
    /// ints, each skipped when 0; money -10 would be sent as zigzag 19.
    /// </summary>
    private static void Write(db_spirit_beast_award instance, ProtoWriter writer) {
        if (instance.GetType() != typeof(db_spirit_beast_award)) {
            ThrowUnexpectedSubtype(typeof(db_spirit_beast_award), instance.GetType());
        }
        if (instance.rank != 0u) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(instance.rank, writer);
        }
        if (instance.money != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(instance.money, writer);
        }
        if (instance.reputation != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(instance.reputation, writer);
        }
        if (instance.enchant_stone != 0) {
            ProtoWriter.WriteFieldHeader(4, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(instance.enchant_stone, writer);
        }
        if (instance.black_fruit != 0) {
            ProtoWriter.WriteFieldHeader(5, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(instance.black_fruit, writer);
        }
        if (instance.skill_fragment != 0) {
            ProtoWriter.WriteFieldHeader(6, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(instance.skill_fragment, writer);
        }
        ProtoWriter.AppendExtensionData(instance, writer);
    }
}
