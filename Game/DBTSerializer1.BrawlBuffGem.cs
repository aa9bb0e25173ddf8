/*
 * Writes and reads the protobuf wire form of the message types db_brawl_win_bonus,
 * db_brawl_win_spiritbonus, db_buddy_event, db_buff_table, db_building, db_gem_propertyfull,
 * db_gem_socket, db_gem_suit, db_gem_template, db_gem_train, db_gem_type and db_gem_type_ratio,
 * using protobuf-net's ProtoWriter and ProtoReader directly. Each Write first checks that the
 * object is exactly its declared type, then writes only the fields that differ from zero, false,
 * null or empty, in ascending field number, and ends with any unknown fields kept from an earlier
 * read. Each Read loops over field headers until the message ends, switches on the field number,
 * creates the object on the first field it meets, and stores fields it does not know as extension
 * data so a later Write passes them on. Signed int fields use zigzag (SignedVariant) on both
 * sides, so the encoding each Write picks for a field has to match the Read for that field.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using game.net.data.StoC;

public sealed partial class DBTSerializer1 : TypeModel
{
    /// <summary>
    /// Serializes one db_brawl_win_bonus as its fields 1 to 3, all unsigned varints. A row whose
    /// id, fame and money are all 0 and that has no stored extension data produces no bytes at all,
    /// which reads back as a new object.
    /// </summary>
    private static void Write(db_brawl_win_bonus obj, ProtoWriter dest)
    {
        // Only the exact type is accepted: an instance of a subclass would lose the members the
        // subclass adds, so TypeModel.ThrowUnexpectedSubtype throws instead of writing a partial
        // message.
        if(obj.GetType() != typeof(db_brawl_win_bonus))
            TypeModel.ThrowUnexpectedSubtype(typeof(db_brawl_win_bonus), obj.GetType());
        uint id = obj.id;
        // A zero value is left off the wire because protobuf treats an absent field as its
        // default. On Read, a missing field is simply never assigned, so the object keeps whatever
        // value it already had or its constructor gave it.
        if (id != 0U)
        {
            // The header packs the field number and wire type into one varint: field 1 with
            // Variant gives (1 << 3) | 0 = 0x08. An id of 300 then follows as the two varint bytes
            // 0xAC 0x02.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(id, dest);
        }
        uint fame = obj.fame;
        if (fame != 0U)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(fame, dest);
        }
        uint money = obj.money;
        if (money != 0U)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(money, dest);
        }
        // Unknown fields saved by Read on this object are written after the known ones, so a row
        // read from a newer layout and written again keeps the fields this code has no case for.
        ProtoWriter.AppendExtensionData((IExtensible) obj, dest);
    }

    /// <summary>
    /// Reads fields into obj until the end of the message. obj may be null, in which case a new row
    /// is made; if a row is passed in, only the fields present in the stream overwrite its values
    /// and the rest stay as they were.
    /// </summary>
    private static db_brawl_win_bonus Read(db_brawl_win_bonus obj, ProtoReader source)
    {
        // ReadFieldHeader returns the next field number, or 0 when the message (or sub-message)
        // has no more data, which ends the loop.
        while (source.ReadFieldHeader() > 0)
        {
            switch (source.FieldNumber)
            {
                case 1:
                    // The object is created lazily on the first field and registered with the
                    // reader through NoteObject before any value is set, so the reader knows the
                    // instance it is filling.
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_brawl_win_bonus(), source);
                    // If the same field number appears twice, the later value overwrites the
                    // earlier one, as protobuf requires for single scalar fields.
                    obj.id = source.ReadUInt32();
                    continue;
                case 2:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_brawl_win_bonus(), source);
                    obj.fame = source.ReadUInt32();
                    continue;
                case 3:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_brawl_win_bonus(), source);
                    obj.money = source.ReadUInt32();
                    continue;
                // A field number this code does not handle is not an error: its raw bytes go into
                // the object's extension data, from where Write appends them again.
                default:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_brawl_win_bonus(), source);
                    source.AppendExtensionData((IExtensible) obj);
                    continue;
            }
        }
        // A message with no fields at all still yields a fresh, registered object, so callers of
        // Read never get null back.
        if (obj == null)
            ProtoReader.NoteObject(obj = new db_brawl_win_bonus(), source);
        return obj;
    }

    /// <summary>
    /// Serializes db_brawl_win_spiritbonus, whose fields mix signed ints (id, param0, param1)
    /// written zigzag and unsigned ints (win, bonus_type) written as plain varints.
    /// </summary>
    private static void Write(db_brawl_win_spiritbonus obj, ProtoWriter dest)
    {
        if(obj.GetType() != typeof(db_brawl_win_spiritbonus))
            TypeModel.ThrowUnexpectedSubtype(typeof(db_brawl_win_spiritbonus), obj.GetType());
        int id = obj.id;
        if (id != 0)
        {
            // SignedVariant is zigzag encoding: n becomes (n << 1) ^ (n >> 31), so -1 goes out as
            // 1, 1 as 2 and -3 as 5. A small negative id thus takes one byte instead of the ten a
            // plain varint of a negative int would need.
            ProtoWriter.WriteFieldHeader(1, WireType.SignedVariant, dest);
            ProtoWriter.WriteInt32(id, dest);
        }
        uint win = obj.win;
        if (win != 0U)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(win, dest);
        }
        uint bonusType = obj.bonus_type;
        if (bonusType != 0U)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(bonusType, dest);
        }
        // Only 0 is skipped, so a negative param0 or param1 is written like any other value and
        // survives the round trip.
        int param0 = obj.param0;
        if (param0 != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.SignedVariant, dest);
            ProtoWriter.WriteInt32(param0, dest);
        }
        int param1 = obj.param1;
        if (param1 != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.SignedVariant, dest);
            ProtoWriter.WriteInt32(param1, dest);
        }
        ProtoWriter.AppendExtensionData((IExtensible) obj, dest);
    }

    private static db_brawl_win_spiritbonus Read(db_brawl_win_spiritbonus obj, ProtoReader source)
    {
        while (source.ReadFieldHeader() > 0)
        {
            switch (source.FieldNumber)
            {
                case 1:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_brawl_win_spiritbonus(), source);
                    // The hint tells the reader that this varint is zigzag-encoded to match Write.
                    // Without it, a stored 2 would be read back as 2 rather than 1, and every
                    // negative value would come out as a large positive one.
                    source.Hint(WireType.SignedVariant);
                    obj.id = source.ReadInt32();
                    continue;
                case 2:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_brawl_win_spiritbonus(), source);
                    // win is written as a plain Variant, so it is read without a hint; adding one
                    // here would halve the value, for example turning 4 into 2.
                    obj.win = source.ReadUInt32();
                    continue;
                case 3:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_brawl_win_spiritbonus(), source);
                    obj.bonus_type = source.ReadUInt32();
                    continue;
                case 4:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_brawl_win_spiritbonus(), source);
                    source.Hint(WireType.SignedVariant);
                    obj.param0 = source.ReadInt32();
                    continue;
                case 5:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_brawl_win_spiritbonus(), source);
                    source.Hint(WireType.SignedVariant);
                    obj.param1 = source.ReadInt32();
                    continue;
                default:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_brawl_win_spiritbonus(), source);
                    source.AppendExtensionData((IExtensible) obj);
                    continue;
            }
        }
        if (obj == null)
            ProtoReader.NoteObject(obj = new db_brawl_win_spiritbonus(), source);
        return obj;
    }

    /// <summary>
    /// Serializes db_buddy_event: an unsigned id, a text description and a signed icon number.
    /// </summary>
    private static void Write(db_buddy_event obj, ProtoWriter dest)
    {
        if(obj.GetType() != typeof(db_buddy_event))
            TypeModel.ThrowUnexpectedSubtype(typeof(db_buddy_event), obj.GetType());
        uint id = obj.id;
        if (id != 0U)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(id, dest);
        }
        string eventDesc = obj.event_desc;
        // Strings are skipped when null or empty, the same way numbers are skipped at 0; either
        // kind of description leaves field 2 off the wire.
        if (eventDesc != null && !(eventDesc == ""))
        {
            // String fields are length-delimited: field 2 gives header (2 << 3) | 2 = 0x12, then a
            // varint byte count, then the UTF-8 bytes of the text.
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(eventDesc, dest);
        }
        int icon = obj.icon;
        if (icon != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.SignedVariant, dest);
            ProtoWriter.WriteInt32(icon, dest);
        }
        ProtoWriter.AppendExtensionData((IExtensible) obj, dest);
    }

    private static db_buddy_event Read(db_buddy_event obj, ProtoReader source)
    {
        while (source.ReadFieldHeader() > 0)
        {
            switch (source.FieldNumber)
            {
                case 1:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_buddy_event(), source);
                    obj.id = source.ReadUInt32();
                    continue;
                case 2:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_buddy_event(), source);
                    // The string is only assigned when the reader returns one, so a null result
                    // leaves the field as it was on the object.
                    string str = source.ReadString();
                    if (str != null)
                    {
                        obj.event_desc = str;
                        continue;
                    }
                    continue;
                case 3:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_buddy_event(), source);
                    // icon was written zigzag, so the hint is needed here for the same reason as
                    // for any other signed int field.
                    source.Hint(WireType.SignedVariant);
                    obj.icon = source.ReadInt32();
                    continue;
                default:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_buddy_event(), source);
                    source.AppendExtensionData((IExtensible) obj);
                    continue;
            }
        }
        if (obj == null)
            ProtoReader.NoteObject(obj = new db_buddy_event(), source);
        return obj;
    }

    /// <summary>
    /// Serializes db_buff_table with 20 fields: effect and skill ids, sounds, type and counter
    /// values and two flags. Flags are written only when true, so false reads back as the object's
    /// existing value.
    /// </summary>
    private static void Write(db_buff_table obj, ProtoWriter dest)
    {
        if(obj.GetType() != typeof(db_buff_table))
            TypeModel.ThrowUnexpectedSubtype(typeof(db_buff_table), obj.GetType());
        uint id = obj.id;
        if (id != 0U)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(id, dest);
        }
        string name = obj.name;
        if (name != null && !(name == ""))
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(name, dest);
        }
        uint effectId = obj.effect_id;
        if (effectId != 0U)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(effectId, dest);
        }
        uint triggerEffectId = obj.trigger_effect_id;
        if (triggerEffectId != 0U)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(triggerEffectId, dest);
        }
        uint hitEffectId = obj.hit_effect_id;
        if (hitEffectId != 0U)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(hitEffectId, dest);
        }
        uint spec0 = obj.spec0;
        if (spec0 != 0U)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(spec0, dest);
        }
        // A true flag costs two bytes: header (7 << 3) | 0 = 0x38, then the value 1.
        bool canRenew = obj.can_renew;
        if (canRenew)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(canRenew, dest);
        }
        uint triggerSkill = obj.trigger_skill;
        if (triggerSkill != 0U)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(triggerSkill, dest);
        }
        uint endSkill = obj.end_skill;
        if (endSkill != 0U)
        {
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(endSkill, dest);
        }
        uint levelEffective = obj.level_effective;
        if (levelEffective != 0U)
        {
            ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(levelEffective, dest);
        }
        string addSound = obj.add_sound;
        if (addSound != null && !(addSound == ""))
        {
            ProtoWriter.WriteFieldHeader(11, WireType.String, dest);
            ProtoWriter.WriteString(addSound, dest);
        }
        string triggerSound = obj.trigger_sound;
        if (triggerSound != null && !(triggerSound == ""))
        {
            ProtoWriter.WriteFieldHeader(12, WireType.String, dest);
            ProtoWriter.WriteString(triggerSound, dest);
        }
        string hitSound = obj.hit_sound;
        if (hitSound != null && !(hitSound == ""))
        {
            ProtoWriter.WriteFieldHeader(13, WireType.String, dest);
            ProtoWriter.WriteString(hitSound, dest);
        }
        string remSound = obj.rem_sound;
        if (remSound != null && !(remSound == ""))
        {
            ProtoWriter.WriteFieldHeader(14, WireType.String, dest);
            ProtoWriter.WriteString(remSound, dest);
        }
        // Field numbers up to 15 fit a one-byte header: field 15 with a zigzag varint (plain
        // varint on the wire) gives 15 << 3 = 120, or 0x78.
        int type = obj.type;
        if (type != 0)
        {
            ProtoWriter.WriteFieldHeader(15, WireType.SignedVariant, dest);
            ProtoWriter.WriteInt32(type, dest);
        }
        // From field 16 on, the header needs two bytes: 16 << 3 = 128 is written as the varint
        // 0x80 0x01.
        int counter = obj.counter;
        if (counter != 0)
        {
            ProtoWriter.WriteFieldHeader(16, WireType.SignedVariant, dest);
            ProtoWriter.WriteInt32(counter, dest);
        }
        bool casterSet = obj.caster_set;
        if (casterSet)
        {
            ProtoWriter.WriteFieldHeader(17, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(casterSet, dest);
        }
        int hitDamageType = obj.hit_damage_type;
        if (hitDamageType != 0)
        {
            ProtoWriter.WriteFieldHeader(18, WireType.SignedVariant, dest);
            ProtoWriter.WriteInt32(hitDamageType, dest);
        }
        uint linkType = obj.link_type;
        if (linkType != 0U)
        {
            ProtoWriter.WriteFieldHeader(19, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(linkType, dest);
        }
        uint equalId = obj.equal_id;
        if (equalId != 0U)
        {
            ProtoWriter.WriteFieldHeader(20, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(equalId, dest);
        }
        // Extension data again comes last, after field 20, so known fields keep ascending order on
        // the wire.
        ProtoWriter.AppendExtensionData((IExtensible) obj, dest);
    }

    /// <summary>
    /// Reads a db_buff_table. Each case assigns exactly one field, so the stream may carry the
    /// fields in any order and any subset of them.
    /// </summary>
    private static db_buff_table Read(db_buff_table obj, ProtoReader source)
    {
        while (source.ReadFieldHeader() > 0)
        {
            switch (source.FieldNumber)
            {
                case 1:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_buff_table(), source);
                    obj.id = source.ReadUInt32();
                    continue;
                case 2:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_buff_table(), source);
                    // str is declared in the first string case and reused by cases 11 to 14, which
                    // is allowed because all sections of a C# switch share one scope.
                    string str = source.ReadString();
                    if (str != null)
                    {
                        obj.name = str;
                        continue;
                    }
                    continue;
                case 3:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_buff_table(), source);
                    obj.effect_id = source.ReadUInt32();
                    continue;
                case 4:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_buff_table(), source);
                    obj.trigger_effect_id = source.ReadUInt32();
                    continue;
                case 5:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_buff_table(), source);
                    obj.hit_effect_id = source.ReadUInt32();
                    continue;
                case 6:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_buff_table(), source);
                    obj.spec0 = source.ReadUInt32();
                    continue;
                case 7:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_buff_table(), source);
                    obj.can_renew = source.ReadBoolean();
                    continue;
                case 8:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_buff_table(), source);
                    obj.trigger_skill = source.ReadUInt32();
                    continue;
                case 9:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_buff_table(), source);
                    obj.end_skill = source.ReadUInt32();
                    continue;
                case 10:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_buff_table(), source);
                    obj.level_effective = source.ReadUInt32();
                    continue;
                case 11:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_buff_table(), source);
                    str = source.ReadString();
                    if (str != null)
                    {
                        obj.add_sound = str;
                        continue;
                    }
                    continue;
                case 12:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_buff_table(), source);
                    str = source.ReadString();
                    if (str != null)
                    {
                        obj.trigger_sound = str;
                        continue;
                    }
                    continue;
                case 13:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_buff_table(), source);
                    str = source.ReadString();
                    if (str != null)
                    {
                        obj.hit_sound = str;
                        continue;
                    }
                    continue;
                case 14:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_buff_table(), source);
                    str = source.ReadString();
                    if (str != null)
                    {
                        obj.rem_sound = str;
                        continue;
                    }
                    continue;
                case 15:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_buff_table(), source);
                    // type, counter and hit_damage_type were written as SignedVariant and so each
                    // need this hint before ReadInt32.
                    source.Hint(WireType.SignedVariant);
                    obj.type = source.ReadInt32();
                    continue;
                case 16:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_buff_table(), source);
                    source.Hint(WireType.SignedVariant);
                    obj.counter = source.ReadInt32();
                    continue;
                case 17:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_buff_table(), source);
                    obj.caster_set = source.ReadBoolean();
                    continue;
                case 18:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_buff_table(), source);
                    source.Hint(WireType.SignedVariant);
                    obj.hit_damage_type = source.ReadInt32();
                    continue;
                case 19:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_buff_table(), source);
                    obj.link_type = source.ReadUInt32();
                    continue;
                case 20:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_buff_table(), source);
                    obj.equal_id = source.ReadUInt32();
                    continue;
                // Anything past field 20, or a field number this code does not know, is kept as
                // extension data rather than dropped.
                default:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_buff_table(), source);
                    source.AppendExtensionData((IExtensible) obj);
                    continue;
            }
        }
        if (obj == null)
            ProtoReader.NoteObject(obj = new db_buff_table(), source);
        return obj;
    }

    /// <summary>
    /// Serializes db_building, mixing names and descriptions, signed ints (limit, population,
    /// automatic), unsigned costs, sell values, capacity, build time and an interact flag.
    /// </summary>
    private static void Write(db_building obj, ProtoWriter dest)
    {
        if(obj.GetType() != typeof(db_building))
            TypeModel.ThrowUnexpectedSubtype(typeof(db_building), obj.GetType());
        uint id = obj.id;
        if (id != 0U)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(id, dest);
        }
        string name = obj.name;
        if (name != null && !(name == ""))
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(name, dest);
        }
        string desc = obj.desc;
        if (desc != null && !(desc == ""))
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            ProtoWriter.WriteString(desc, dest);
        }
        uint type = obj.type;
        if (type != 0U)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(type, dest);
        }
        uint icon = obj.icon;
        if (icon != 0U)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(icon, dest);
        }
        string modelName = obj.model_name;
        if (modelName != null && !(modelName == ""))
        {
            ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
            ProtoWriter.WriteString(modelName, dest);
        }
        uint openLevel = obj.open_level;
        if (openLevel != 0U)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(openLevel, dest);
        }
        uint area = obj.area;
        if (area != 0U)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(area, dest);
        }
        // limit, population and automatic are signed and go out zigzag, while the cost and sell
        // fields that follow are unsigned plain varints; a reader has to use the matching hint per
        // field.
        int limit = obj.limit;
        if (limit != 0)
        {
            ProtoWriter.WriteFieldHeader(9, WireType.SignedVariant, dest);
            ProtoWriter.WriteInt32(limit, dest);
        }
        int population = obj.population;
        if (population != 0)
        {
            ProtoWriter.WriteFieldHeader(10, WireType.SignedVariant, dest);
            ProtoWriter.WriteInt32(population, dest);
        }
        int automatic = obj.automatic;
        if (automatic != 0)
        {
            ProtoWriter.WriteFieldHeader(11, WireType.SignedVariant, dest);
            ProtoWriter.WriteInt32(automatic, dest);
        }
        uint goldConsume = obj.gold_consume;
        if (goldConsume != 0U)
        {
            ProtoWriter.WriteFieldHeader(12, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(goldConsume, dest);
        }
        uint woodConsume = obj.wood_consume;
        if (woodConsume != 0U)
        {
            ProtoWriter.WriteFieldHeader(13, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(woodConsume, dest);
        }
        uint mineConsume = obj.mine_consume;
        if (mineConsume != 0U)
        {
            ProtoWriter.WriteFieldHeader(14, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(mineConsume, dest);
        }
        uint manaConsume = obj.mana_consume;
        if (manaConsume != 0U)
        {
            ProtoWriter.WriteFieldHeader(15, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(manaConsume, dest);
        }
        uint woodSell = obj.wood_sell;
        if (woodSell != 0U)
        {
            ProtoWriter.WriteFieldHeader(16, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(woodSell, dest);
        }
        uint mineSell = obj.mine_sell;
        if (mineSell != 0U)
        {
            ProtoWriter.WriteFieldHeader(17, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(mineSell, dest);
        }
        uint manaSell = obj.mana_sell;
        if (manaSell != 0U)
        {
            ProtoWriter.WriteFieldHeader(18, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(manaSell, dest);
        }
        uint capacity = obj.capacity;
        if (capacity != 0U)
        {
            ProtoWriter.WriteFieldHeader(19, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(capacity, dest);
        }
        uint prebuilding = obj.prebuilding;
        if (prebuilding != 0U)
        {
            ProtoWriter.WriteFieldHeader(20, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(prebuilding, dest);
        }
        uint buildTime = obj.build_time;
        if (buildTime != 0U)
        {
            ProtoWriter.WriteFieldHeader(21, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(buildTime, dest);
        }
        // interact is the last known field, 22, and is written only when true, as with the flags
        // of db_buff_table.
        bool interact = obj.interact;
        if (interact)
        {
            ProtoWriter.WriteFieldHeader(22, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(interact, dest);
        }
        // Stored unknown fields are appended after field 22.
        ProtoWriter.AppendExtensionData((IExtensible) obj, dest);
    }

    /// <summary>
    /// Reads db_gem_propertyfull: an unsigned id, two text names, a signed property value and an
    /// unsigned quality, merged into obj or a new object as in the other Read methods.
    /// </summary>
    private static db_gem_propertyfull Read(db_gem_propertyfull obj, ProtoReader source)
    {
        while (source.ReadFieldHeader() > 0)
        {
            switch (source.FieldNumber)
            {
                case 1:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_gem_propertyfull(), source);
                    obj.id = source.ReadUInt32();
                    continue;
                case 2:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_gem_propertyfull(), source);
                    string str = source.ReadString();
                    if (str != null)
                    {
                        obj.name = str;
                        continue;
                    }
                    continue;
                case 3:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_gem_propertyfull(), source);
                    str = source.ReadString();
                    if (str != null)
                    {
                        obj.property_name = str;
                        continue;
                    }
                    continue;
                case 4:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_gem_propertyfull(), source);
                    // property_value is a signed int read zigzag, so the writer of this message
                    // has to use SignedVariant for field 4 for negative values to survive.
                    source.Hint(WireType.SignedVariant);
                    obj.property_value = source.ReadInt32();
                    continue;
                case 5:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_gem_propertyfull(), source);
                    obj.quality = source.ReadUInt32();
                    continue;
                default:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_gem_propertyfull(), source);
                    source.AppendExtensionData((IExtensible) obj);
                    continue;
            }
        }
        if (obj == null)
            ProtoReader.NoteObject(obj = new db_gem_propertyfull(), source);
        return obj;
    }

    /// <summary>
    /// Serializes db_gem_socket, whose first field is the socket number rather than an id; a socket
    /// of 0 and an empty name write nothing but stored extension data.
    /// </summary>
    private static void Write(db_gem_socket obj, ProtoWriter dest)
    {
        if(obj.GetType() != typeof(db_gem_socket))
            TypeModel.ThrowUnexpectedSubtype(typeof(db_gem_socket), obj.GetType());
        uint socket = obj.socket;
        if (socket != 0U)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(socket, dest);
        }
        string name = obj.name;
        if (name != null && !(name == ""))
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(name, dest);
        }
        ProtoWriter.AppendExtensionData((IExtensible) obj, dest);
    }

    /// <summary>
    /// Reads db_gem_socket, taking field 1 as the socket number and field 2 as its name.
    /// </summary>
    private static db_gem_socket Read(db_gem_socket obj, ProtoReader source)
    {
        while (source.ReadFieldHeader() > 0)
        {
            switch (source.FieldNumber)
            {
                case 1:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_gem_socket(), source);
                    obj.socket = source.ReadUInt32();
                    continue;
                case 2:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_gem_socket(), source);
                    string str = source.ReadString();
                    if (str != null)
                    {
                        obj.name = str;
                        continue;
                    }
                    continue;
                default:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_gem_socket(), source);
                    source.AppendExtensionData((IExtensible) obj);
                    continue;
            }
        }
        if (obj == null)
            ProtoReader.NoteObject(obj = new db_gem_socket(), source);
        return obj;
    }

    /// <summary>
    /// Serializes db_gem_suit, the only message here with a float field (property_value, field 6);
    /// the rest are names, counts per colour and signed colour values.
    /// </summary>
    private static void Write(db_gem_suit obj, ProtoWriter dest)
    {
        if(obj.GetType() != typeof(db_gem_suit))
            TypeModel.ThrowUnexpectedSubtype(typeof(db_gem_suit), obj.GetType());
        uint id = obj.id;
        if (id != 0U)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(id, dest);
        }
        string name = obj.name;
        if (name != null && !(name == ""))
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(name, dest);
        }
        uint quality = obj.quality;
        if (quality != 0U)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(quality, dest);
        }
        uint rank = obj.rank;
        if (rank != 0U)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(rank, dest);
        }
        string propertyName = obj.property_name;
        if (propertyName != null && !(propertyName == ""))
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
            ProtoWriter.WriteString(propertyName, dest);
        }
        // Floats go out as Fixed32, always four little-endian bytes: 0.5f is header (6 << 3) | 5 =
        // 0x35 followed by 00 00 00 3F. The test against 0f also skips -0.0f, since it compares
        // equal to 0.
        float propertyValue = obj.property_value;
        if (propertyValue != 0f)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(propertyValue, dest);
        }
        uint blueCount = obj.blue_count;
        if (blueCount != 0U)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(blueCount, dest);
        }
        uint yellowCount = obj.yellow_count;
        if (yellowCount != 0U)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(yellowCount, dest);
        }
        uint redCount = obj.red_count;
        if (redCount != 0U)
        {
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(redCount, dest);
        }
        uint ratio = obj.ratio;
        if (ratio != 0U)
        {
            ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(ratio, dest);
        }
        // main_color and sub_color are signed here, written zigzag, whereas the counts and
        // socket_limit around them are unsigned.
        int mainColor = obj.main_color;
        if (mainColor != 0)
        {
            ProtoWriter.WriteFieldHeader(11, WireType.SignedVariant, dest);
            ProtoWriter.WriteInt32(mainColor, dest);
        }
        int subColor = obj.sub_color;
        if (subColor != 0)
        {
            ProtoWriter.WriteFieldHeader(12, WireType.SignedVariant, dest);
            ProtoWriter.WriteInt32(subColor, dest);
        }
        uint socketLimit = obj.socket_limit;
        if (socketLimit != 0U)
        {
            ProtoWriter.WriteFieldHeader(13, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(socketLimit, dest);
        }
        ProtoWriter.AppendExtensionData((IExtensible) obj, dest);
    }

    /// <summary>
    /// Reads db_gem_suit with the encoding each field was written in: zigzag hints for the colours,
    /// ReadSingle for the float, plain varints for the rest.
    /// </summary>
    private static db_gem_suit Read(db_gem_suit obj, ProtoReader source)
    {
        while (source.ReadFieldHeader() > 0)
        {
            switch (source.FieldNumber)
            {
                case 1:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_gem_suit(), source);
                    obj.id = source.ReadUInt32();
                    continue;
                case 2:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_gem_suit(), source);
                    string str = source.ReadString();
                    if (str != null)
                    {
                        obj.name = str;
                        continue;
                    }
                    continue;
                case 3:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_gem_suit(), source);
                    obj.quality = source.ReadUInt32();
                    continue;
                case 4:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_gem_suit(), source);
                    obj.rank = source.ReadUInt32();
                    continue;
                case 5:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_gem_suit(), source);
                    str = source.ReadString();
                    if (str != null)
                    {
                        obj.property_name = str;
                        continue;
                    }
                    continue;
                case 6:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_gem_suit(), source);
                    // ReadSingle expects the Fixed32 bytes Write produced; no hint is needed,
                    // since the wire type itself marks the value as four fixed bytes.
                    obj.property_value = source.ReadSingle();
                    continue;
                case 7:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_gem_suit(), source);
                    obj.blue_count = source.ReadUInt32();
                    continue;
                case 8:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_gem_suit(), source);
                    obj.yellow_count = source.ReadUInt32();
                    continue;
                case 9:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_gem_suit(), source);
                    obj.red_count = source.ReadUInt32();
                    continue;
                case 10:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_gem_suit(), source);
                    obj.ratio = source.ReadUInt32();
                    continue;
                case 11:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_gem_suit(), source);
                    source.Hint(WireType.SignedVariant);
                    obj.main_color = source.ReadInt32();
                    continue;
                case 12:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_gem_suit(), source);
                    source.Hint(WireType.SignedVariant);
                    obj.sub_color = source.ReadInt32();
                    continue;
                case 13:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_gem_suit(), source);
                    obj.socket_limit = source.ReadUInt32();
                    continue;
                default:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_gem_suit(), source);
                    source.AppendExtensionData((IExtensible) obj);
                    continue;
            }
        }
        if (obj == null)
            ProtoReader.NoteObject(obj = new db_gem_suit(), source);
        return obj;
    }

    /// <summary>
    /// Serializes db_gem_template: quality, an unsigned colour, three property ids and a
    /// full-property id, a signed ratio and a socket limit.
    /// </summary>
    private static void Write(db_gem_template obj, ProtoWriter dest)
    {
        if(obj.GetType() != typeof(db_gem_template))
            TypeModel.ThrowUnexpectedSubtype(typeof(db_gem_template), obj.GetType());
        uint id = obj.id;
        if (id != 0U)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(id, dest);
        }
        uint quality = obj.quality;
        if (quality != 0U)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(quality, dest);
        }
        uint color = obj.color;
        if (color != 0U)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(color, dest);
        }
        uint idproperty1 = obj.idproperty1;
        if (idproperty1 != 0U)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(idproperty1, dest);
        }
        uint idproperty2 = obj.idproperty2;
        if (idproperty2 != 0U)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(idproperty2, dest);
        }
        uint idproperty3 = obj.idproperty3;
        if (idproperty3 != 0U)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(idproperty3, dest);
        }
        uint idpropertyFull = obj.idproperty_full;
        if (idpropertyFull != 0U)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(idpropertyFull, dest);
        }
        // ratio is signed in this message and goes out zigzag, so a ratio of -1 is sent as 1 and
        // must be read with the SignedVariant hint.
        int ratio = obj.ratio;
        if (ratio != 0)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.SignedVariant, dest);
            ProtoWriter.WriteInt32(ratio, dest);
        }
        uint socketLimit = obj.socket_limit;
        if (socketLimit != 0U)
        {
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(socketLimit, dest);
        }
        ProtoWriter.AppendExtensionData((IExtensible) obj, dest);
    }

    /// <summary>
    /// Reads db_gem_template, giving only ratio (field 8) the zigzag hint, to match Write.
    /// </summary>
    private static db_gem_template Read(db_gem_template obj, ProtoReader source)
    {
        while (source.ReadFieldHeader() > 0)
        {
            switch (source.FieldNumber)
            {
                case 1:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_gem_template(), source);
                    obj.id = source.ReadUInt32();
                    continue;
                case 2:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_gem_template(), source);
                    obj.quality = source.ReadUInt32();
                    continue;
                case 3:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_gem_template(), source);
                    obj.color = source.ReadUInt32();
                    continue;
                case 4:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_gem_template(), source);
                    obj.idproperty1 = source.ReadUInt32();
                    continue;
                case 5:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_gem_template(), source);
                    obj.idproperty2 = source.ReadUInt32();
                    continue;
                case 6:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_gem_template(), source);
                    obj.idproperty3 = source.ReadUInt32();
                    continue;
                case 7:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_gem_template(), source);
                    obj.idproperty_full = source.ReadUInt32();
                    continue;
                case 8:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_gem_template(), source);
                    source.Hint(WireType.SignedVariant);
                    obj.ratio = source.ReadInt32();
                    continue;
                case 9:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_gem_template(), source);
                    obj.socket_limit = source.ReadUInt32();
                    continue;
                default:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_gem_template(), source);
                    source.AppendExtensionData((IExtensible) obj);
                    continue;
            }
        }
        if (obj == null)
            ProtoReader.NoteObject(obj = new db_gem_template(), source);
        return obj;
    }

    /// <summary>
    /// Serializes db_gem_train, all four of whose fields are unsigned plain varints; a row of all
    /// zeros writes nothing but its stored extension data.
    /// </summary>
    private static void Write(db_gem_train obj, ProtoWriter dest)
    {
        if(obj.GetType() != typeof(db_gem_train))
            TypeModel.ThrowUnexpectedSubtype(typeof(db_gem_train), obj.GetType());
        uint id = obj.id;
        if (id != 0U)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(id, dest);
        }
        uint type = obj.type;
        if (type != 0U)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(type, dest);
        }
        uint growValue = obj.grow_value;
        if (growValue != 0U)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(growValue, dest);
        }
        uint growRatio = obj.grow_ratio;
        if (growRatio != 0U)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(growRatio, dest);
        }
        ProtoWriter.AppendExtensionData((IExtensible) obj, dest);
    }

    /// <summary>
    /// Reads db_gem_train with no hints, since every field is an unsigned plain varint.
    /// </summary>
    private static db_gem_train Read(db_gem_train obj, ProtoReader source)
    {
        while (source.ReadFieldHeader() > 0)
        {
            switch (source.FieldNumber)
            {
                case 1:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_gem_train(), source);
                    obj.id = source.ReadUInt32();
                    continue;
                case 2:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_gem_train(), source);
                    obj.type = source.ReadUInt32();
                    continue;
                case 3:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_gem_train(), source);
                    obj.grow_value = source.ReadUInt32();
                    continue;
                case 4:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_gem_train(), source);
                    obj.grow_ratio = source.ReadUInt32();
                    continue;
                default:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_gem_train(), source);
                    source.AppendExtensionData((IExtensible) obj);
                    continue;
            }
        }
        if (obj == null)
            ProtoReader.NoteObject(obj = new db_gem_train(), source);
        return obj;
    }

    /// <summary>
    /// Serializes db_gem_type. Its color is a signed int written zigzag, while db_gem_template
    /// stores color unsigned as a plain varint, so each message keeps its own encoding for its
    /// color field.
    /// </summary>
    private static void Write(db_gem_type obj, ProtoWriter dest)
    {
        if(obj.GetType() != typeof(db_gem_type))
            TypeModel.ThrowUnexpectedSubtype(typeof(db_gem_type), obj.GetType());
        uint id = obj.id;
        if (id != 0U)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(id, dest);
        }
        string name = obj.name;
        if (name != null && !(name == ""))
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(name, dest);
        }
        int color = obj.color;
        if (color != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.SignedVariant, dest);
            ProtoWriter.WriteInt32(color, dest);
        }
        ProtoWriter.AppendExtensionData((IExtensible) obj, dest);
    }

    /// <summary>
    /// Reads db_gem_type, applying the zigzag hint only to the color in field 3.
    /// </summary>
    private static db_gem_type Read(db_gem_type obj, ProtoReader source)
    {
        while (source.ReadFieldHeader() > 0)
        {
            switch (source.FieldNumber)
            {
                case 1:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_gem_type(), source);
                    obj.id = source.ReadUInt32();
                    continue;
                case 2:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_gem_type(), source);
                    string str = source.ReadString();
                    if (str != null)
                    {
                        obj.name = str;
                        continue;
                    }
                    continue;
                case 3:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_gem_type(), source);
                    // Without this hint, a color written as 3 (zigzag 6) would come back as 6.
                    source.Hint(WireType.SignedVariant);
                    obj.color = source.ReadInt32();
                    continue;
                default:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_gem_type(), source);
                    source.AppendExtensionData((IExtensible) obj);
                    continue;
            }
        }
        if (obj == null)
            ProtoReader.NoteObject(obj = new db_gem_type(), source);
        return obj;
    }

    /// <summary>
    /// Serializes db_gem_type_ratio: an id, a name and seven unsigned ratios in fields 3 to 9, each
    /// left out when 0.
    /// </summary>
    private static void Write(db_gem_type_ratio obj, ProtoWriter dest)
    {
        if(obj.GetType() != typeof(db_gem_type_ratio))
            TypeModel.ThrowUnexpectedSubtype(typeof(db_gem_type_ratio), obj.GetType());
        uint id = obj.id;
        if (id != 0U)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(id, dest);
        }
        string name = obj.name;
        if (name != null && !(name == ""))
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(name, dest);
        }
        uint ratio1 = obj.ratio1;
        if (ratio1 != 0U)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(ratio1, dest);
        }
        uint ratio2 = obj.ratio2;
        if (ratio2 != 0U)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(ratio2, dest);
        }
        uint ratio3 = obj.ratio3;
        if (ratio3 != 0U)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(ratio3, dest);
        }
        uint ratio4 = obj.ratio4;
        if (ratio4 != 0U)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(ratio4, dest);
        }
        uint ratio5 = obj.ratio5;
        if (ratio5 != 0U)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(ratio5, dest);
        }
        uint ratio6 = obj.ratio6;
        if (ratio6 != 0U)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(ratio6, dest);
        }
        uint ratio7 = obj.ratio7;
        if (ratio7 != 0U)
        {
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(ratio7, dest);
        }
        // As in every Write here, stored unknown fields come after the last known field, 9.
        ProtoWriter.AppendExtensionData((IExtensible) obj, dest);
    }
}
