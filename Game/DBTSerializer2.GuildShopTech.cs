/*
 * Serializes a set of server-to-client data records (guild salary modifiers, guild shop entries,
 * shop bonuses, guild tech templates, tech upgrade requirements, guild war bonuses and heaven
 * entries) to and from the protobuf wire format with protobuf-net's ProtoWriter and ProtoReader.
 * Each Write method first rejects any runtime subtype. It then emits each field only when it
 * differs from its type's default, and finally re-emits any stored extension data. Each Read
 * method loops over field headers, creates the target object on first need, and assigns fields by
 * number. Unknown numbers go into extension data, and a non-null object is returned even for an
 * empty message.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class DBTSerializer2 : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Fills the given obj, or a new instance when obj is null, from the reader's current message
    /// and returns it. Fields absent from the stream are left untouched, so they keep whatever the
    /// constructor or the caller's object already held. For example, a stream holding only field 3
    /// with value -5 yields an object whose salary_mod is -5 and whose other fields are unchanged.
    /// </summary>
    private static game.net.data.StoC.db_guild_salary_mod Read(game.net.data.StoC.db_guild_salary_mod obj, ProtoReader reader)
    {
        int num;
        // ReadFieldHeader returns the next field number and a value of zero or less once the
        // message ends, which ends the loop. Fields may arrive in any order, and a repeated number
        // simply overwrites the earlier value.
        while ((num = reader.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1:
                    // Each case creates the object lazily, so whichever field comes first triggers
                    // creation. NoteObject registers the new instance with the reader before any
                    // field is assigned, which keeps the reader's object tracking in step.
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new game.net.data.StoC.db_guild_salary_mod(), reader);
                    // Field 1 is a plain unsigned varint, so no hint is needed before ReadUInt32.
                    obj.id = reader.ReadUInt32();
                    break;
                case 2:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new game.net.data.StoC.db_guild_salary_mod(), reader);
                    // The SignedVariant hint makes ReadInt32 decode zigzag encoding, matching how
                    // the paired writers emit signed fields. Without it a zigzag value would be
                    // misread, for example -1 sent as wire value 1 would come back as 1.
                    reader.Hint(ProtoBuf.WireType.SignedVariant);
                    obj.guild_rank_requirement = reader.ReadInt32();
                    break;
                case 3:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new game.net.data.StoC.db_guild_salary_mod(), reader);
                    reader.Hint(ProtoBuf.WireType.SignedVariant);
                    obj.salary_mod = reader.ReadInt32();
                    break;
                case 4:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new game.net.data.StoC.db_guild_salary_mod(), reader);
                    reader.Hint(ProtoBuf.WireType.SignedVariant);
                    obj.enchant_perc = reader.ReadInt32();
                    break;
                case 5:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new game.net.data.StoC.db_guild_salary_mod(), reader);
                    reader.Hint(ProtoBuf.WireType.SignedVariant);
                    obj.enchant_min = reader.ReadInt32();
                    break;
                case 6:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new game.net.data.StoC.db_guild_salary_mod(), reader);
                    reader.Hint(ProtoBuf.WireType.SignedVariant);
                    obj.enchant_max = reader.ReadInt32();
                    break;
                case 7:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new game.net.data.StoC.db_guild_salary_mod(), reader);
                    reader.Hint(ProtoBuf.WireType.SignedVariant);
                    obj.reforge_perc = reader.ReadInt32();
                    break;
                case 8:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new game.net.data.StoC.db_guild_salary_mod(), reader);
                    reader.Hint(ProtoBuf.WireType.SignedVariant);
                    obj.reforge_min = reader.ReadInt32();
                    break;
                case 9:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new game.net.data.StoC.db_guild_salary_mod(), reader);
                    reader.Hint(ProtoBuf.WireType.SignedVariant);
                    obj.reforge_max = reader.ReadInt32();
                    break;
                case 10:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new game.net.data.StoC.db_guild_salary_mod(), reader);
                    // ReadString can yield null here, and the check keeps desc from being
                    // overwritten with null in that case.
                    var tmpValue38 = reader.ReadString();
                    if (tmpValue38 != null)
                        obj.desc = tmpValue38;
                    break;
                // Any field number not listed above is kept as raw extension data instead of being
                // dropped, so it can be written back out later. The cast requires the record type
                // to implement IExtensible; otherwise the cast throws an InvalidCastException.
                default:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new game.net.data.StoC.db_guild_salary_mod(), reader);
                    reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
                    break;
            }
        }
        // Reached when the message had no fields at all, so callers always get an object back,
        // never null.
        if (obj == null)
            ProtoReader.NoteObject(obj = new game.net.data.StoC.db_guild_salary_mod(), reader);
        return obj;
    }
    /// <summary>
    /// Writes a guild shop record as fields 1 to 6. Read reverses this using the same field numbers
    /// and wire types, and the two must be kept in step whenever a field is added or renumbered.
    /// </summary>
    private static void Write(game.net.data.StoC.db_guild_shop obj, ProtoWriter writer)
    {
        // Compares the exact runtime type, so a derived instance is rejected through
        // ThrowUnexpectedSubtype. This writer knows only the declared fields and would otherwise
        // silently drop a subtype's extra data.
        if (((global::System.Object)((object)obj)).GetType() != typeof(game.net.data.StoC.db_guild_shop))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_guild_shop), ((global::System.Object)((object)obj)).GetType());
        }
        uint tmpValue34 = obj.id;
        // Zero is the default and is not written at all, so an id of 0 produces no bytes. The
        // reader then leaves id at its initial value, which round-trips correctly only while that
        // initial value is also 0.
        if (tmpValue34 != default(uint))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(tmpValue34, writer);
        }
        uint tmpValue35 = obj.guild_level_req;
        if (tmpValue35 != default(uint))
        {
            // Unsigned fields use plain Variant encoding. For example, guild_level_req 300 takes
            // two bytes on the wire.
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(tmpValue35, writer);
        }
        int tmpValue36 = obj.reputation_req;
        // Signed fields use SignedVariant, which is zigzag encoding. For example, reputation_req
        // -3 becomes wire value 5 and takes one byte, whereas a plain varint for a negative int
        // would take ten.
        if (tmpValue36 != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.SignedVariant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(tmpValue36, writer);
        }
        int tmpValue37 = obj.contribution_req;
        if (tmpValue37 != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.SignedVariant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(tmpValue37, writer);
        }
        int tmpValue38 = obj.contribution_cost;
        if (tmpValue38 != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.SignedVariant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(tmpValue38, writer);
        }
        var tmpValue39 = obj.name;
        // A null name and an empty name are both skipped. After a round trip, the name is whatever
        // the reading side's object starts with, not necessarily the empty string.
        if (tmpValue39 != null && tmpValue39 != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(tmpValue39, writer);
        }
        // Extension data is appended after the known fields, so unknown fields captured by an
        // earlier Read are carried through unchanged.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
    }
    /// <summary>
    /// Mirrors the guild shop Write: fields 1 and 2 are plain unsigned varints, fields 3 to 5 are
    /// zigzag-signed, and field 6 is a string. The same lazy creation and extension handling apply
    /// as in the salary mod reader.
    /// </summary>
    private static game.net.data.StoC.db_guild_shop Read(game.net.data.StoC.db_guild_shop obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new game.net.data.StoC.db_guild_shop(), reader);
                    obj.id = reader.ReadUInt32();
                    break;
                case 2:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new game.net.data.StoC.db_guild_shop(), reader);
                    // No hint is given because Write emits field 2 with WireType.Variant.
                    obj.guild_level_req = reader.ReadUInt32();
                    break;
                case 3:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new game.net.data.StoC.db_guild_shop(), reader);
                    // The hint must match the SignedVariant used by Write for fields 3 to 5. For
                    // example, wire value 5 decodes back to -3.
                    reader.Hint(ProtoBuf.WireType.SignedVariant);
                    obj.reputation_req = reader.ReadInt32();
                    break;
                case 4:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new game.net.data.StoC.db_guild_shop(), reader);
                    reader.Hint(ProtoBuf.WireType.SignedVariant);
                    obj.contribution_req = reader.ReadInt32();
                    break;
                case 5:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new game.net.data.StoC.db_guild_shop(), reader);
                    reader.Hint(ProtoBuf.WireType.SignedVariant);
                    obj.contribution_cost = reader.ReadInt32();
                    break;
                case 6:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new game.net.data.StoC.db_guild_shop(), reader);
                    // A null result leaves the existing name in place rather than clearing it.
                    var tmpValue34 = reader.ReadString();
                    if (tmpValue34 != null)
                        obj.name = tmpValue34;
                    break;
                default:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new game.net.data.StoC.db_guild_shop(), reader);
                    // Unrecognised field numbers are stored on the object so that the Write method
                    // above can append them again.
                    reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
                    break;
            }
        }
        if (obj == null)
            ProtoReader.NoteObject(obj = new game.net.data.StoC.db_guild_shop(), reader);
        return obj;
    }
    /// <summary>
    /// Writes a guild shop bonus as fields 1 to 7. It links to a shop by idguild_shop and a
    /// treasure type by idtreasure_type, followed by a flag and three signed integers.
    /// </summary>
    private static void Write(game.net.data.StoC.db_guild_shop_bonus obj, ProtoWriter writer)
    {
        if (((global::System.Object)((object)obj)).GetType() != typeof(game.net.data.StoC.db_guild_shop_bonus))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_guild_shop_bonus), ((global::System.Object)((object)obj)).GetType());
        }
        uint tmpValue38 = obj.id;
        if (tmpValue38 != default(uint))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(tmpValue38, writer);
        }
        uint tmpValue39 = obj.idguild_shop;
        if (tmpValue39 != default(uint))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(tmpValue39, writer);
        }
        bool tmpValue40 = obj.reserve;
        // False is the default for bool, so reserve is written only when true. A false value never
        // appears on the wire and is restored only through the reading object's initial state.
        if (tmpValue40 != default(bool))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteBoolean(tmpValue40, writer);
        }
        uint tmpValue41 = obj.idtreasure_type;
        if (tmpValue41 != default(uint))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(tmpValue41, writer);
        }
        int tmpValue42 = obj.ratio;
        if (tmpValue42 != default(int))
        {
            // ratio, param0 and param1 are zigzag-encoded. For example, a ratio of 100 becomes
            // wire value 200, which takes two bytes.
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.SignedVariant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(tmpValue42, writer);
        }
        int tmpValue43 = obj.param0;
        if (tmpValue43 != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.SignedVariant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(tmpValue43, writer);
        }
        int tmpValue44 = obj.param1;
        if (tmpValue44 != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.SignedVariant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(tmpValue44, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
    }
    /// <summary>
    /// Reads the seven shop bonus fields by number, using the same wire types as the Write above.
    /// Fields that are missing leave the object's current values in place.
    /// </summary>
    private static game.net.data.StoC.db_guild_shop_bonus Read(game.net.data.StoC.db_guild_shop_bonus obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new game.net.data.StoC.db_guild_shop_bonus(), reader);
                    obj.id = reader.ReadUInt32();
                    break;
                case 2:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new game.net.data.StoC.db_guild_shop_bonus(), reader);
                    obj.idguild_shop = reader.ReadUInt32();
                    break;
                case 3:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new game.net.data.StoC.db_guild_shop_bonus(), reader);
                    // ReadBoolean treats any non-zero varint as true, which matches the single
                    // byte 1 that WriteBoolean emits.
                    obj.reserve = reader.ReadBoolean();
                    break;
                case 4:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new game.net.data.StoC.db_guild_shop_bonus(), reader);
                    obj.idtreasure_type = reader.ReadUInt32();
                    break;
                case 5:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new game.net.data.StoC.db_guild_shop_bonus(), reader);
                    // Fields 5 to 7 need the SignedVariant hint because Write emits them
                    // zigzag-encoded.
                    reader.Hint(ProtoBuf.WireType.SignedVariant);
                    obj.ratio = reader.ReadInt32();
                    break;
                case 6:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new game.net.data.StoC.db_guild_shop_bonus(), reader);
                    reader.Hint(ProtoBuf.WireType.SignedVariant);
                    obj.param0 = reader.ReadInt32();
                    break;
                case 7:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new game.net.data.StoC.db_guild_shop_bonus(), reader);
                    reader.Hint(ProtoBuf.WireType.SignedVariant);
                    obj.param1 = reader.ReadInt32();
                    break;
                default:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new game.net.data.StoC.db_guild_shop_bonus(), reader);
                    reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
                    break;
            }
        }
        if (obj == null)
            ProtoReader.NoteObject(obj = new game.net.data.StoC.db_guild_shop_bonus(), reader);
        return obj;
    }
    /// <summary>
    /// Writes a guild tech template with an id, two strings and three single-precision parameters.
    /// The parameters are sent as fixed 4-byte values, not varints.
    /// </summary>
    private static void Write(game.net.data.StoC.db_guild_tech_template obj, ProtoWriter writer)
    {
        if (((global::System.Object)((object)obj)).GetType() != typeof(game.net.data.StoC.db_guild_tech_template))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_guild_tech_template), ((global::System.Object)((object)obj)).GetType());
        }
        uint tmpValue33 = obj.id;
        if (tmpValue33 != default(uint))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(tmpValue33, writer);
        }
        var tmpValue34 = obj.name;
        // Both name and desc follow the same rule, so null and empty strings are omitted from the
        // output.
        if (tmpValue34 != null && tmpValue34 != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(tmpValue34, writer);
        }
        var tmpValue35 = obj.desc;
        if (tmpValue35 != null && tmpValue35 != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(tmpValue35, writer);
        }
        float tmpValue36 = obj.param1;
        // A float equal to its default is skipped, and since -0.0f compares equal to 0.0f it is
        // skipped too. NaN never compares equal to anything, so a NaN parameter is always written.
        if (tmpValue36 != default(float))
        {
            // Fixed32 always uses four bytes regardless of magnitude. For example, param1 1.5f is
            // sent as its 4-byte IEEE 754 bit pattern.
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Fixed32, writer);
            ProtoBuf.ProtoWriter.WriteSingle(tmpValue36, writer);
        }
        float tmpValue37 = obj.param2;
        if (tmpValue37 != default(float))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Fixed32, writer);
            ProtoBuf.ProtoWriter.WriteSingle(tmpValue37, writer);
        }
        float tmpValue38 = obj.param3;
        if (tmpValue38 != default(float))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Fixed32, writer);
            ProtoBuf.ProtoWriter.WriteSingle(tmpValue38, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
    }
    /// <summary>
    /// Reads the tech template fields back: field 1 as a varint, fields 2 and 3 as strings, and
    /// fields 4 to 6 as 4-byte floats.
    /// </summary>
    private static game.net.data.StoC.db_guild_tech_template Read(game.net.data.StoC.db_guild_tech_template obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new game.net.data.StoC.db_guild_tech_template(), reader);
                    obj.id = reader.ReadUInt32();
                    break;
                case 2:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new game.net.data.StoC.db_guild_tech_template(), reader);
                    // Field 2 fills name and field 3 fills desc; both keep their prior value if
                    // the reader returns null.
                    var tmpValue33 = reader.ReadString();
                    if (tmpValue33 != null)
                        obj.name = tmpValue33;
                    break;
                case 3:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new game.net.data.StoC.db_guild_tech_template(), reader);
                    var tmpValue34 = reader.ReadString();
                    if (tmpValue34 != null)
                        obj.desc = tmpValue34;
                    break;
                case 4:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new game.net.data.StoC.db_guild_tech_template(), reader);
                    // ReadSingle consumes the 4-byte fixed value written by WriteSingle, so no
                    // hint is needed for floats.
                    obj.param1 = reader.ReadSingle();
                    break;
                case 5:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new game.net.data.StoC.db_guild_tech_template(), reader);
                    obj.param2 = reader.ReadSingle();
                    break;
                case 6:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new game.net.data.StoC.db_guild_tech_template(), reader);
                    obj.param3 = reader.ReadSingle();
                    break;
                default:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new game.net.data.StoC.db_guild_tech_template(), reader);
                    reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
                    break;
            }
        }
        if (obj == null)
            ProtoReader.NoteObject(obj = new game.net.data.StoC.db_guild_tech_template(), reader);
        return obj;
    }
    /// <summary>
    /// Writes a tech upgrade requirement as just two fields: an unsigned tech_level and a
    /// zigzag-signed requirement. Either is omitted when zero.
    /// </summary>
    private static void Write(game.net.data.StoC.db_guild_tech_upgrade_requirement obj, ProtoWriter writer)
    {
        if (((global::System.Object)((object)obj)).GetType() != typeof(game.net.data.StoC.db_guild_tech_upgrade_requirement))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_guild_tech_upgrade_requirement), ((global::System.Object)((object)obj)).GetType());
        }
        uint tmpValue34 = obj.tech_level;
        if (tmpValue34 != default(uint))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(tmpValue34, writer);
        }
        int tmpValue35 = obj.requirement;
        if (tmpValue35 != default(int))
        {
            // For example, a requirement of 1000 is zigzag-encoded as 2000 and sent as a two-byte
            // varint.
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.SignedVariant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(tmpValue35, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
    }
    /// <summary>
    /// Reads the two upgrade requirement fields. Any other field number goes to extension data, so
    /// newer senders can add fields without breaking this reader.
    /// </summary>
    private static game.net.data.StoC.db_guild_tech_upgrade_requirement Read(game.net.data.StoC.db_guild_tech_upgrade_requirement obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new game.net.data.StoC.db_guild_tech_upgrade_requirement(), reader);
                    obj.tech_level = reader.ReadUInt32();
                    break;
                case 2:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new game.net.data.StoC.db_guild_tech_upgrade_requirement(), reader);
                    // The hint matches the SignedVariant that Write uses for field 2.
                    reader.Hint(ProtoBuf.WireType.SignedVariant);
                    obj.requirement = reader.ReadInt32();
                    break;
                default:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new game.net.data.StoC.db_guild_tech_upgrade_requirement(), reader);
                    reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
                    break;
            }
        }
        if (obj == null)
            ProtoReader.NoteObject(obj = new game.net.data.StoC.db_guild_tech_upgrade_requirement(), reader);
        return obj;
    }
    /// <summary>
    /// Writes a guild war bonus with an id, a treasure type, a signed count, a win flag and a float
    /// rate, each skipped when it holds its default.
    /// </summary>
    private static void Write(game.net.data.StoC.db_guild_war_bonus obj, ProtoWriter writer)
    {
        if (((global::System.Object)((object)obj)).GetType() != typeof(game.net.data.StoC.db_guild_war_bonus))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_guild_war_bonus), ((global::System.Object)((object)obj)).GetType());
        }
        uint tmpValue36 = obj.id;
        if (tmpValue36 != default(uint))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(tmpValue36, writer);
        }
        uint tmpValue37 = obj.treasure_type;
        if (tmpValue37 != default(uint))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(tmpValue37, writer);
        }
        int tmpValue38 = obj.count;
        if (tmpValue38 != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.SignedVariant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(tmpValue38, writer);
        }
        // iswin is written only when true, so an absent field 4 means false provided the reading
        // side starts at false.
        bool tmpValue39 = obj.iswin;
        if (tmpValue39 != default(bool))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteBoolean(tmpValue39, writer);
        }
        // rate follows the float rule: zero and negative zero are omitted, and any other value,
        // including NaN, is written as Fixed32.
        float tmpValue40 = obj.rate;
        if (tmpValue40 != default(float))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Fixed32, writer);
            ProtoBuf.ProtoWriter.WriteSingle(tmpValue40, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
    }
    /// <summary>
    /// Reads the war bonus fields 1 to 5 in whatever order they arrive, with the same wire types as
    /// the Write above.
    /// </summary>
    private static game.net.data.StoC.db_guild_war_bonus Read(game.net.data.StoC.db_guild_war_bonus obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new game.net.data.StoC.db_guild_war_bonus(), reader);
                    obj.id = reader.ReadUInt32();
                    break;
                case 2:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new game.net.data.StoC.db_guild_war_bonus(), reader);
                    obj.treasure_type = reader.ReadUInt32();
                    break;
                case 3:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new game.net.data.StoC.db_guild_war_bonus(), reader);
                    // Only count, field 3, is zigzag-signed in this record and therefore needs the
                    // hint.
                    reader.Hint(ProtoBuf.WireType.SignedVariant);
                    obj.count = reader.ReadInt32();
                    break;
                case 4:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new game.net.data.StoC.db_guild_war_bonus(), reader);
                    obj.iswin = reader.ReadBoolean();
                    break;
                case 5:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new game.net.data.StoC.db_guild_war_bonus(), reader);
                    // Field 5 is read as a fixed 4-byte float, matching the Fixed32 used for rate
                    // in Write.
                    obj.rate = reader.ReadSingle();
                    break;
                default:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new game.net.data.StoC.db_guild_war_bonus(), reader);
                    reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
                    break;
            }
        }
        if (obj == null)
            ProtoReader.NoteObject(obj = new game.net.data.StoC.db_guild_war_bonus(), reader);
        return obj;
    }
    /// <summary>
    /// Writes a heaven entry as four unsigned varints (id, visible_level, unlock_level,
    /// campaign_count) followed by a name string. Each field is omitted when it is zero or, for the
    /// name, null or empty.
    /// </summary>
    private static void Write(game.net.data.StoC.db_heaven obj, ProtoWriter writer)
    {
        if (((global::System.Object)((object)obj)).GetType() != typeof(game.net.data.StoC.db_heaven))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_heaven), ((global::System.Object)((object)obj)).GetType());
        }
        uint tmpValue33 = obj.id;
        if (tmpValue33 != default(uint))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(tmpValue33, writer);
        }
        uint tmpValue34 = obj.visible_level;
        if (tmpValue34 != default(uint))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(tmpValue34, writer);
        }
        uint tmpValue35 = obj.unlock_level;
        if (tmpValue35 != default(uint))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(tmpValue35, writer);
        }
        // campaign_count uses plain Variant encoding like the other unsigned fields. For example,
        // a value of 3 takes a single byte.
        uint tmpValue36 = obj.campaign_count;
        if (tmpValue36 != default(uint))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(tmpValue36, writer);
        }
        var tmpValue37 = obj.name;
        if (tmpValue37 != null && tmpValue37 != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(tmpValue37, writer);
        }
        // As in the other writers, captured extension data goes last so that fields this code does
        // not know survive a read-then-write cycle.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
    }
}
