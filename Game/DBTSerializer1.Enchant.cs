/*
 * Converts several game.net.data.StoC record types to and from the protocol buffers wire format
 * for DBTSerializer1, a partial TypeModel subclass. Each Write method first checks that the
 * object's runtime type matches exactly. It then writes a header and a value for each field that
 * is not zero, null or empty, in ascending field-number order, and ends by writing back any
 * unknown fields kept from an earlier read. Each Read method loops over field headers until
 * ReadFieldHeader returns zero. It creates the target lazily and registers it with NoteObject, so
 * a caller may pass null or an existing instance to merge into. Unrecognised field numbers are
 * stored as extension data, which the matching Write emits again, so fields these methods do not
 * know still survive a read and write.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class DBTSerializer1 : TypeModel
{
    /// <summary>
    /// Writes one db_enchant_harvest_chance into dest as fields 1 through 8, followed by any
    /// retained extension data. obj must not be null, because GetType is called on it straight
    /// away.
    /// </summary>
    private static void Write(game.net.data.StoC.db_enchant_harvest_chance obj, ProtoWriter dest)
    {
        Type expected;
        // The comparison is reference equality on Type objects, so an instance of any derived
        // class throws here rather than being written as if it were the base type.
        if ((object)(expected = obj.GetType()) != (object)typeof(game.net.data.StoC.db_enchant_harvest_chance)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_enchant_harvest_chance), expected);
        {
            // id is a signed int sent as WireType.SignedVariant, the zigzag form, so small
            // negatives stay short: -1 becomes 1 and 1 becomes 2 before varint encoding, one byte
            // each instead of the ten bytes a plain varint needs for a negative int32. The header
            // byte is still (1 << 3) | 0 = 8, because zigzag shares wire type 0.
            int _id_local = obj.id;
            // A zero id is not written, so a reader sees no field 1 and leaves id at whatever
            // value its target already holds.
            if (_id_local != (default(int))) { ProtoWriter.WriteFieldHeader(1, WireType.SignedVariant, dest);ProtoWriter.WriteInt32(_id_local, dest); }
        }
        // Null and empty strings are both omitted, so a reader cannot tell them apart. A non-empty
        // name goes out length-prefixed after the header byte (2 << 3) | 2 = 18.
        string _name_local = obj.name;
        if(_name_local != null && _name_local != "") { ProtoWriter.WriteFieldHeader(2, WireType.String, dest);ProtoWriter.WriteString(_name_local, dest); }
        {
            // Unsigned fields use plain varints. A num of 300 is written as the header byte (3 <<
            // 3) | 0 = 24 followed by 0xAC 0x02, and a num of zero writes nothing at all.
            uint _num_local = obj.num;
            if (_num_local != (default(uint))) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);ProtoWriter.WriteUInt32(_num_local, dest); }
        }
        {
            uint _sliver_chance_local = obj.sliver_chance;
            if (_sliver_chance_local != (default(uint))) { ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);ProtoWriter.WriteUInt32(_sliver_chance_local, dest); }
        }
        {
            uint _gold_chance_local = obj.gold_chance;
            if (_gold_chance_local != (default(uint))) { ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);ProtoWriter.WriteUInt32(_gold_chance_local, dest); }
        }
        {
            // Fields 4 through 7 follow the same skip-if-zero rule, so a record whose four chance
            // values are all zero adds no bytes for them.
            uint _buffed_sliver_chance_local = obj.buffed_sliver_chance;
            if (_buffed_sliver_chance_local != (default(uint))) { ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);ProtoWriter.WriteUInt32(_buffed_sliver_chance_local, dest); }
        }
        {
            uint _buffed_gold_chance_local = obj.buffed_gold_chance;
            if (_buffed_gold_chance_local != (default(uint))) { ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);ProtoWriter.WriteUInt32(_buffed_gold_chance_local, dest); }
        }
        {
            // The boolean is written only when true, as a single varint byte 1. A false value is
            // never sent, so the reader keeps its target's existing value for field 8.
            bool _isdouble_local = obj.isdouble;
            if (_isdouble_local) /* default SHOULD BE false*/
            { ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);ProtoWriter.WriteBoolean(_isdouble_local, dest); }
        }
        // Unknown fields captured by an earlier Read are appended after the known ones, so they
        // reach the next reader even though this method does not interpret them.
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads fields from source into obj, or into a new instance when obj is null. Callers must use
    /// the return value, because the reference they passed may have been replaced.
    /// </summary>
    private static game.net.data.StoC.db_enchant_harvest_chance Read(game.net.data.StoC.db_enchant_harvest_chance obj, ProtoReader source)
    {
        int fieldNumber;
        // ReadFieldHeader returns zero at the end of the current message or group, which ends the
        // loop. Each pass handles exactly one field, in whatever order the stream delivers them.
        while((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                // The instance is built only when a field arrives. NoteObject registers it with
                // the reader right after construction and before any value is assigned to it.
                case 1: if(obj == null) { game.net.data.StoC.db_enchant_harvest_chance tmp = new game.net.data.StoC.db_enchant_harvest_chance();ProtoReader.NoteObject(tmp, source);obj = tmp; }
                // Hint makes the reader decode the next varint as zigzag, matching the
                // SignedVariant used by Write. Without it, a value written for -1 would come back
                // as 1.
                source.Hint(WireType.SignedVariant);
                obj.id = source.ReadInt32();
                break;
                case 2: if(obj == null) { game.net.data.StoC.db_enchant_harvest_chance tmp = new game.net.data.StoC.db_enchant_harvest_chance();ProtoReader.NoteObject(tmp, source);obj = tmp; }
                {
                    // A null result leaves name untouched. A zero-length string on the wire is
                    // assigned as an empty string.
                    string val = source.ReadString();
                    if(val != null) obj.name = val;
                }
                break;
                case 3: if(obj == null) { game.net.data.StoC.db_enchant_harvest_chance tmp = new game.net.data.StoC.db_enchant_harvest_chance();ProtoReader.NoteObject(tmp, source);obj = tmp; }
                // If a field number appears twice, the later value overwrites the earlier one, as
                // protocol buffers expects for scalar fields.
                obj.num = source.ReadUInt32();
                break;
                case 4: if(obj == null) { game.net.data.StoC.db_enchant_harvest_chance tmp = new game.net.data.StoC.db_enchant_harvest_chance();ProtoReader.NoteObject(tmp, source);obj = tmp; }
                obj.sliver_chance = source.ReadUInt32();
                break;
                case 5: if(obj == null) { game.net.data.StoC.db_enchant_harvest_chance tmp = new game.net.data.StoC.db_enchant_harvest_chance();ProtoReader.NoteObject(tmp, source);obj = tmp; }
                obj.gold_chance = source.ReadUInt32();
                break;
                case 6: if(obj == null) { game.net.data.StoC.db_enchant_harvest_chance tmp = new game.net.data.StoC.db_enchant_harvest_chance();ProtoReader.NoteObject(tmp, source);obj = tmp; }
                obj.buffed_sliver_chance = source.ReadUInt32();
                break;
                case 7: if(obj == null) { game.net.data.StoC.db_enchant_harvest_chance tmp = new game.net.data.StoC.db_enchant_harvest_chance();ProtoReader.NoteObject(tmp, source);obj = tmp; }
                obj.buffed_gold_chance = source.ReadUInt32();
                break;
                case 8: if(obj == null) { game.net.data.StoC.db_enchant_harvest_chance tmp = new game.net.data.StoC.db_enchant_harvest_chance();ProtoReader.NoteObject(tmp, source);obj = tmp; }
                obj.isdouble = source.ReadBoolean();
                break;
                // Any field number outside 1 to 8 is kept as raw extension data on obj rather than
                // skipped, so Write can emit it again unchanged.
                default:
                if(obj == null) { game.net.data.StoC.db_enchant_harvest_chance tmp = new game.net.data.StoC.db_enchant_harvest_chance();ProtoReader.NoteObject(tmp, source);obj = tmp; }
                source.AppendExtensionData(obj);
                break;
            }
        }
        // An empty message runs no case, so this line makes sure a fresh default instance is
        // returned instead of null.
        if(obj == null) { game.net.data.StoC.db_enchant_harvest_chance tmp = new game.net.data.StoC.db_enchant_harvest_chance();ProtoReader.NoteObject(tmp, source);obj = tmp; }
        return obj;
    }
    /// <summary>
    /// Writes db_enchant_harvest_gold as two unsigned fields, time as 1 and gold as 2, each omitted
    /// when zero, then appends extension data.
    /// </summary>
    private static void Write(game.net.data.StoC.db_enchant_harvest_gold obj, ProtoWriter dest)
    {
        Type expected;
        if ((object)(expected = obj.GetType()) != (object)typeof(game.net.data.StoC.db_enchant_harvest_gold)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_enchant_harvest_gold), expected);
        {
            uint _time_local = obj.time;
            if (_time_local != (default(uint))) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);ProtoWriter.WriteUInt32(_time_local, dest); }
        }
        {
            // With time 0 and gold 150 the whole output is the header byte (2 << 3) | 0 = 16
            // followed by 0x96 0x01, since 150 needs two varint bytes.
            uint _gold_local = obj.gold;
            if (_gold_local != (default(uint))) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);ProtoWriter.WriteUInt32(_gold_local, dest); }
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads a db_enchant_harvest_gold with the same lazy creation and merge rules as the harvest
    /// chance reader. Fields missing from the stream keep their previous values when an existing
    /// obj is supplied.
    /// </summary>
    private static game.net.data.StoC.db_enchant_harvest_gold Read(game.net.data.StoC.db_enchant_harvest_gold obj, ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1: if(obj == null) { game.net.data.StoC.db_enchant_harvest_gold tmp = new game.net.data.StoC.db_enchant_harvest_gold();ProtoReader.NoteObject(tmp, source);obj = tmp; }
                // No Hint is needed here, because time and gold were written as plain unsigned
                // varints.
                obj.time = source.ReadUInt32();
                break;
                case 2: if(obj == null) { game.net.data.StoC.db_enchant_harvest_gold tmp = new game.net.data.StoC.db_enchant_harvest_gold();ProtoReader.NoteObject(tmp, source);obj = tmp; }
                obj.gold = source.ReadUInt32();
                break;
                // Field numbers other than 1 and 2 become extension data on the object.
                default:
                if(obj == null) { game.net.data.StoC.db_enchant_harvest_gold tmp = new game.net.data.StoC.db_enchant_harvest_gold();ProtoReader.NoteObject(tmp, source);obj = tmp; }
                source.AppendExtensionData(obj);
                break;
            }
        }
        if(obj == null) { game.net.data.StoC.db_enchant_harvest_gold tmp = new game.net.data.StoC.db_enchant_harvest_gold();ProtoReader.NoteObject(tmp, source);obj = tmp; }
        return obj;
    }
    /// <summary>
    /// Writes the seven unsigned db_enchant_price fields as numbers 1 to 7, each skipped when zero,
    /// then appends extension data.
    /// </summary>
    private static void Write(game.net.data.StoC.db_enchant_price obj, ProtoWriter dest)
    {
        Type expected;
        // Same exact-type check as the other writers. obj must be non-null and not a subclass.
        if ((object)(expected = obj.GetType()) != (object)typeof(game.net.data.StoC.db_enchant_price)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_enchant_price), expected);
        {
            uint _level_local = obj.level;
            if (_level_local != (default(uint))) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);ProtoWriter.WriteUInt32(_level_local, dest); }
        }
        {
            uint _weapon_local = obj.weapon;
            if (_weapon_local != (default(uint))) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);ProtoWriter.WriteUInt32(_weapon_local, dest); }
        }
        {
            uint _armor_local = obj.armor;
            if (_armor_local != (default(uint))) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);ProtoWriter.WriteUInt32(_armor_local, dest); }
        }
        {
            uint _enchant_local = obj.enchant;
            if (_enchant_local != (default(uint))) { ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);ProtoWriter.WriteUInt32(_enchant_local, dest); }
        }
        {
            uint _up_local = obj.up;
            if (_up_local != (default(uint))) { ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);ProtoWriter.WriteUInt32(_up_local, dest); }
        }
        {
            uint _weapon_value_local = obj.weapon_value;
            if (_weapon_value_local != (default(uint))) { ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);ProtoWriter.WriteUInt32(_weapon_value_local, dest); }
        }
        {
            uint _armor_value_local = obj.armor_value;
            if (_armor_value_local != (default(uint))) { ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);ProtoWriter.WriteUInt32(_armor_value_local, dest); }
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads db_enchant_price. Every known field is a plain unsigned varint, so no case calls Hint.
    /// </summary>
    private static game.net.data.StoC.db_enchant_price Read(game.net.data.StoC.db_enchant_price obj, ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1: if(obj == null) { game.net.data.StoC.db_enchant_price tmp = new game.net.data.StoC.db_enchant_price();ProtoReader.NoteObject(tmp, source);obj = tmp; }
                obj.level = source.ReadUInt32();
                break;
                case 2: if(obj == null) { game.net.data.StoC.db_enchant_price tmp = new game.net.data.StoC.db_enchant_price();ProtoReader.NoteObject(tmp, source);obj = tmp; }
                obj.weapon = source.ReadUInt32();
                break;
                case 3: if(obj == null) { game.net.data.StoC.db_enchant_price tmp = new game.net.data.StoC.db_enchant_price();ProtoReader.NoteObject(tmp, source);obj = tmp; }
                obj.armor = source.ReadUInt32();
                break;
                case 4: if(obj == null) { game.net.data.StoC.db_enchant_price tmp = new game.net.data.StoC.db_enchant_price();ProtoReader.NoteObject(tmp, source);obj = tmp; }
                obj.enchant = source.ReadUInt32();
                break;
                case 5: if(obj == null) { game.net.data.StoC.db_enchant_price tmp = new game.net.data.StoC.db_enchant_price();ProtoReader.NoteObject(tmp, source);obj = tmp; }
                obj.up = source.ReadUInt32();
                break;
                case 6: if(obj == null) { game.net.data.StoC.db_enchant_price tmp = new game.net.data.StoC.db_enchant_price();ProtoReader.NoteObject(tmp, source);obj = tmp; }
                obj.weapon_value = source.ReadUInt32();
                break;
                case 7: if(obj == null) { game.net.data.StoC.db_enchant_price tmp = new game.net.data.StoC.db_enchant_price();ProtoReader.NoteObject(tmp, source);obj = tmp; }
                obj.armor_value = source.ReadUInt32();
                break;
                // Numbers above 7 are stored as extension data on the object.
                default:
                if(obj == null) { game.net.data.StoC.db_enchant_price tmp = new game.net.data.StoC.db_enchant_price();ProtoReader.NoteObject(tmp, source);obj = tmp; }
                source.AppendExtensionData(obj);
                break;
            }
        }
        // Returns a new default db_enchant_price when the stream held no fields.
        if(obj == null) { game.net.data.StoC.db_enchant_price tmp = new game.net.data.StoC.db_enchant_price();ProtoReader.NoteObject(tmp, source);obj = tmp; }
        return obj;
    }
    /// <summary>
    /// Writes db_enchant_time as four unsigned values, fields 1 to 4, and desc as string field 5.
    /// </summary>
    private static void Write(game.net.data.StoC.db_enchant_time obj, ProtoWriter dest)
    {
        Type expected;
        if ((object)(expected = obj.GetType()) != (object)typeof(game.net.data.StoC.db_enchant_time)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_enchant_time), expected);
        {
            // Each unsigned value follows the skip-if-zero rule, so a zero prev_time or start_time
            // is absent from the output rather than written as zero.
            uint _idenchant_time_local = obj.idenchant_time;
            if (_idenchant_time_local != (default(uint))) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);ProtoWriter.WriteUInt32(_idenchant_time_local, dest); }
        }
        {
            uint _start_time_local = obj.start_time;
            if (_start_time_local != (default(uint))) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);ProtoWriter.WriteUInt32(_start_time_local, dest); }
        }
        {
            uint _end_time_local = obj.end_time;
            if (_end_time_local != (default(uint))) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);ProtoWriter.WriteUInt32(_end_time_local, dest); }
        }
        {
            uint _prev_time_local = obj.prev_time;
            if (_prev_time_local != (default(uint))) { ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);ProtoWriter.WriteUInt32(_prev_time_local, dest); }
        }
        string _desc_local = obj.desc;
        // desc follows the same rule as the other strings: null and empty are both left out, and
        // anything else is length-prefixed under header byte (5 << 3) | 2 = 42.
        if(_desc_local != null && _desc_local != "") { ProtoWriter.WriteFieldHeader(5, WireType.String, dest);ProtoWriter.WriteString(_desc_local, dest); }
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads db_enchant_time, merging into obj when it is given and creating an instance on the
    /// first field when it is not.
    /// </summary>
    private static game.net.data.StoC.db_enchant_time Read(game.net.data.StoC.db_enchant_time obj, ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1: if(obj == null) { game.net.data.StoC.db_enchant_time tmp = new game.net.data.StoC.db_enchant_time();ProtoReader.NoteObject(tmp, source);obj = tmp; }
                obj.idenchant_time = source.ReadUInt32();
                break;
                case 2: if(obj == null) { game.net.data.StoC.db_enchant_time tmp = new game.net.data.StoC.db_enchant_time();ProtoReader.NoteObject(tmp, source);obj = tmp; }
                obj.start_time = source.ReadUInt32();
                break;
                case 3: if(obj == null) { game.net.data.StoC.db_enchant_time tmp = new game.net.data.StoC.db_enchant_time();ProtoReader.NoteObject(tmp, source);obj = tmp; }
                obj.end_time = source.ReadUInt32();
                break;
                case 4: if(obj == null) { game.net.data.StoC.db_enchant_time tmp = new game.net.data.StoC.db_enchant_time();ProtoReader.NoteObject(tmp, source);obj = tmp; }
                obj.prev_time = source.ReadUInt32();
                break;
                // The string case reads into a local first, so a null from ReadString cannot
                // overwrite an existing desc.
                case 5: if(obj == null) { game.net.data.StoC.db_enchant_time tmp = new game.net.data.StoC.db_enchant_time();ProtoReader.NoteObject(tmp, source);obj = tmp; }
                {
                    string val = source.ReadString();
                    if(val != null) obj.desc = val;
                }
                break;
                default:
                if(obj == null) { game.net.data.StoC.db_enchant_time tmp = new game.net.data.StoC.db_enchant_time();ProtoReader.NoteObject(tmp, source);obj = tmp; }
                source.AppendExtensionData(obj);
                break;
            }
        }
        // A message with no fields still yields a non-null default instance.
        if(obj == null) { game.net.data.StoC.db_enchant_time tmp = new game.net.data.StoC.db_enchant_time();ProtoReader.NoteObject(tmp, source);obj = tmp; }
        return obj;
    }
    /// <summary>
    /// Writes db_equipment_accessory as sixteen fields: id as 1, three strings as 2 to 4, and
    /// unsigned varints for the rest, then appends extension data.
    /// </summary>
    private static void Write(game.net.data.StoC.db_equipment_accessory obj, ProtoWriter dest)
    {
        Type expected;
        if ((object)(expected = obj.GetType()) != (object)typeof(game.net.data.StoC.db_equipment_accessory)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_equipment_accessory), expected);
        {
            uint _id_local = obj.id;
            if (_id_local != (default(uint))) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);ProtoWriter.WriteUInt32(_id_local, dest); }
        }
        string _name_local = obj.name;
        if(_name_local != null && _name_local != "") { ProtoWriter.WriteFieldHeader(2, WireType.String, dest);ProtoWriter.WriteString(_name_local, dest); }
        // name_fix and desc use the same null-or-empty omission as name.
        string _name_fix_local = obj.name_fix;
        if(_name_fix_local != null && _name_fix_local != "") { ProtoWriter.WriteFieldHeader(3, WireType.String, dest);ProtoWriter.WriteString(_name_fix_local, dest); }
        string _desc_local = obj.desc;
        if(_desc_local != null && _desc_local != "") { ProtoWriter.WriteFieldHeader(4, WireType.String, dest);ProtoWriter.WriteString(_desc_local, dest); }
        {
            uint _icon_local = obj.icon;
            if (_icon_local != (default(uint))) { ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);ProtoWriter.WriteUInt32(_icon_local, dest); }
        }
        {
            uint _idequipment_type_local = obj.idequipment_type;
            if (_idequipment_type_local != (default(uint))) { ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);ProtoWriter.WriteUInt32(_idequipment_type_local, dest); }
        }
        {
            uint _idequipment_color_local = obj.idequipment_color;
            if (_idequipment_color_local != (default(uint))) { ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);ProtoWriter.WriteUInt32(_idequipment_color_local, dest); }
        }
        {
            uint _next_id_local = obj.next_id;
            // next_id, next_material, next_material_count and next_material_location are written
            // as separate fields 8 to 11 with no link checked between them.
            if (_next_id_local != (default(uint))) { ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);ProtoWriter.WriteUInt32(_next_id_local, dest); }
        }
        {
            uint _next_material_local = obj.next_material;
            if (_next_material_local != (default(uint))) { ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);ProtoWriter.WriteUInt32(_next_material_local, dest); }
        }
        {
            uint _next_material_count_local = obj.next_material_count;
            if (_next_material_count_local != (default(uint))) { ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);ProtoWriter.WriteUInt32(_next_material_count_local, dest); }
        }
        {
            uint _next_material_location_local = obj.next_material_location;
            if (_next_material_location_local != (default(uint))) { ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);ProtoWriter.WriteUInt32(_next_material_location_local, dest); }
        }
        {
            uint _require_level_local = obj.require_level;
            if (_require_level_local != (default(uint))) { ProtoWriter.WriteFieldHeader(12, WireType.Variant, dest);ProtoWriter.WriteUInt32(_require_level_local, dest); }
        }
        {
            uint _attack_local = obj.attack;
            if (_attack_local != (default(uint))) { ProtoWriter.WriteFieldHeader(13, WireType.Variant, dest);ProtoWriter.WriteUInt32(_attack_local, dest); }
        }
        {
            uint _defence_local = obj.defence;
            if (_defence_local != (default(uint))) { ProtoWriter.WriteFieldHeader(14, WireType.Variant, dest);ProtoWriter.WriteUInt32(_defence_local, dest); }
        }
        {
            uint _spell_local = obj.spell;
            if (_spell_local != (default(uint))) { ProtoWriter.WriteFieldHeader(15, WireType.Variant, dest);ProtoWriter.WriteUInt32(_spell_local, dest); }
        }
        {
            // Field 16 is the first one whose header needs two bytes: (16 << 3) | 0 = 128, which
            // as a varint is 0x80 0x01. A non-zero soldier therefore costs one more header byte
            // than fields 1 to 15.
            uint _soldier_local = obj.soldier;
            if (_soldier_local != (default(uint))) { ProtoWriter.WriteFieldHeader(16, WireType.Variant, dest);ProtoWriter.WriteUInt32(_soldier_local, dest); }
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads db_equipment_accessory, with cases 1 to 16 matching the field numbers used by its
    /// Write.
    /// </summary>
    private static game.net.data.StoC.db_equipment_accessory Read(game.net.data.StoC.db_equipment_accessory obj, ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1: if(obj == null) { game.net.data.StoC.db_equipment_accessory tmp = new game.net.data.StoC.db_equipment_accessory();ProtoReader.NoteObject(tmp, source);obj = tmp; }
                obj.id = source.ReadUInt32();
                break;
                // Each of the three string cases keeps the existing value when ReadString gives
                // null.
                case 2: if(obj == null) { game.net.data.StoC.db_equipment_accessory tmp = new game.net.data.StoC.db_equipment_accessory();ProtoReader.NoteObject(tmp, source);obj = tmp; }
                {
                    string val = source.ReadString();
                    if(val != null) obj.name = val;
                }
                break;
                case 3: if(obj == null) { game.net.data.StoC.db_equipment_accessory tmp = new game.net.data.StoC.db_equipment_accessory();ProtoReader.NoteObject(tmp, source);obj = tmp; }
                {
                    string val = source.ReadString();
                    if(val != null) obj.name_fix = val;
                }
                break;
                case 4: if(obj == null) { game.net.data.StoC.db_equipment_accessory tmp = new game.net.data.StoC.db_equipment_accessory();ProtoReader.NoteObject(tmp, source);obj = tmp; }
                {
                    string val = source.ReadString();
                    if(val != null) obj.desc = val;
                }
                break;
                case 5: if(obj == null) { game.net.data.StoC.db_equipment_accessory tmp = new game.net.data.StoC.db_equipment_accessory();ProtoReader.NoteObject(tmp, source);obj = tmp; }
                obj.icon = source.ReadUInt32();
                break;
                case 6: if(obj == null) { game.net.data.StoC.db_equipment_accessory tmp = new game.net.data.StoC.db_equipment_accessory();ProtoReader.NoteObject(tmp, source);obj = tmp; }
                obj.idequipment_type = source.ReadUInt32();
                break;
                case 7: if(obj == null) { game.net.data.StoC.db_equipment_accessory tmp = new game.net.data.StoC.db_equipment_accessory();ProtoReader.NoteObject(tmp, source);obj = tmp; }
                obj.idequipment_color = source.ReadUInt32();
                break;
                case 8: if(obj == null) { game.net.data.StoC.db_equipment_accessory tmp = new game.net.data.StoC.db_equipment_accessory();ProtoReader.NoteObject(tmp, source);obj = tmp; }
                obj.next_id = source.ReadUInt32();
                break;
                case 9: if(obj == null) { game.net.data.StoC.db_equipment_accessory tmp = new game.net.data.StoC.db_equipment_accessory();ProtoReader.NoteObject(tmp, source);obj = tmp; }
                obj.next_material = source.ReadUInt32();
                break;
                case 10: if(obj == null) { game.net.data.StoC.db_equipment_accessory tmp = new game.net.data.StoC.db_equipment_accessory();ProtoReader.NoteObject(tmp, source);obj = tmp; }
                obj.next_material_count = source.ReadUInt32();
                break;
                case 11: if(obj == null) { game.net.data.StoC.db_equipment_accessory tmp = new game.net.data.StoC.db_equipment_accessory();ProtoReader.NoteObject(tmp, source);obj = tmp; }
                obj.next_material_location = source.ReadUInt32();
                break;
                case 12: if(obj == null) { game.net.data.StoC.db_equipment_accessory tmp = new game.net.data.StoC.db_equipment_accessory();ProtoReader.NoteObject(tmp, source);obj = tmp; }
                obj.require_level = source.ReadUInt32();
                break;
                case 13: if(obj == null) { game.net.data.StoC.db_equipment_accessory tmp = new game.net.data.StoC.db_equipment_accessory();ProtoReader.NoteObject(tmp, source);obj = tmp; }
                obj.attack = source.ReadUInt32();
                break;
                case 14: if(obj == null) { game.net.data.StoC.db_equipment_accessory tmp = new game.net.data.StoC.db_equipment_accessory();ProtoReader.NoteObject(tmp, source);obj = tmp; }
                obj.defence = source.ReadUInt32();
                break;
                case 15: if(obj == null) { game.net.data.StoC.db_equipment_accessory tmp = new game.net.data.StoC.db_equipment_accessory();ProtoReader.NoteObject(tmp, source);obj = tmp; }
                obj.spell = source.ReadUInt32();
                break;
                case 16: if(obj == null) { game.net.data.StoC.db_equipment_accessory tmp = new game.net.data.StoC.db_equipment_accessory();ProtoReader.NoteObject(tmp, source);obj = tmp; }
                obj.soldier = source.ReadUInt32();
                break;
                // Field numbers beyond 16 are kept as extension data so they survive a later
                // Write.
                default:
                if(obj == null) { game.net.data.StoC.db_equipment_accessory tmp = new game.net.data.StoC.db_equipment_accessory();ProtoReader.NoteObject(tmp, source);obj = tmp; }
                source.AppendExtensionData(obj);
                break;
            }
        }
        // Makes sure an empty input still returns a default db_equipment_accessory rather than
        // null.
        if(obj == null) { game.net.data.StoC.db_equipment_accessory tmp = new game.net.data.StoC.db_equipment_accessory();ProtoReader.NoteObject(tmp, source);obj = tmp; }
        return obj;
    }
    /// <summary>
    /// Writes db_equipment_enchant as five unsigned fields, each omitted when zero: id,
    /// idequipment_color, require_enchant, level_min and level_max.
    /// </summary>
    private static void Write(game.net.data.StoC.db_equipment_enchant obj, ProtoWriter dest)
    {
        Type expected;
        if ((object)(expected = obj.GetType()) != (object)typeof(game.net.data.StoC.db_equipment_enchant)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_equipment_enchant), expected);
        {
            uint _id_local = obj.id;
            if (_id_local != (default(uint))) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);ProtoWriter.WriteUInt32(_id_local, dest); }
        }
        {
            uint _idequipment_color_local = obj.idequipment_color;
            if (_idequipment_color_local != (default(uint))) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);ProtoWriter.WriteUInt32(_idequipment_color_local, dest); }
        }
        {
            uint _require_enchant_local = obj.require_enchant;
            if (_require_enchant_local != (default(uint))) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);ProtoWriter.WriteUInt32(_require_enchant_local, dest); }
        }
        {
            // level_min and level_max are written independently as fields 4 and 5, each under the
            // same zero-skip rule.
            uint _level_min_local = obj.level_min;
            if (_level_min_local != (default(uint))) { ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);ProtoWriter.WriteUInt32(_level_min_local, dest); }
        }
        {
            uint _level_max_local = obj.level_max;
            if (_level_max_local != (default(uint))) { ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);ProtoWriter.WriteUInt32(_level_max_local, dest); }
        }
        // Extension data from an earlier read is appended last, after field 5.
        ProtoWriter.AppendExtensionData(obj, dest);
    }
}
