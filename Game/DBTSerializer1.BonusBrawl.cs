/*
 * Converts seven plain record types to and from the protobuf wire format, with one static Write
 * and one static Read per type on a TypeModel subclass. Each Write checks the exact runtime type
 * and emits every non-default field in ascending field-number order. It then copies out any
 * unknown fields kept on the object. Each Read loops over field headers until the reader reports
 * 0, assigns known field numbers to the matching member and stores the rest as extension data. It
 * creates the target lazily when the caller passes null. The methods share no state beyond the
 * ProtoWriter or ProtoReader handed to them.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using game.net.data.StoC;

public sealed partial class DBTSerializer1 : TypeModel
{
    /// <summary>
    /// Writes id as field 1, desc as field 2 and the three rank floats as fields 3 to 5. obj must
    /// be non-null, because GetType is called on it before anything else.
    /// </summary>
    private static void Write(db_battle_value_rank obj, ProtoWriter dest)
    {
        // The exact type comparison rejects subclasses, so a derived instance is not written as
        // though it carried only the base fields.
        if(obj.GetType() != typeof(db_battle_value_rank))
            TypeModel.ThrowUnexpectedSubtype(typeof(db_battle_value_rank), obj.GetType());
        int num = obj.id;
        // Zero is the protobuf default and is skipped. A reader that finds no field 1 leaves id at
        // whatever the instance already holds.
        if (num != 0)
        {
            // SignedVariant uses zigzag encoding, so -1 becomes 1 and -3 becomes 5, each a single
            // byte; a plain varint would spend ten bytes on any negative int. The header byte is
            // (1 << 3) | 0 = 0x08, since zigzag still travels as wire type 0.
            ProtoWriter.WriteFieldHeader(1, WireType.SignedVariant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        string desc = obj.desc;
        // Null and empty strings are both left out. After a round trip either one comes back as
        // the reading instance's own desc value, not as what was written.
        if (desc != null && !(desc == ""))
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(desc, dest);
        }
        float rank_b = obj.rank_b;
        // The comparison is numeric, so -0f is skipped as well because it equals 0f. NaN compares
        // unequal to 0f and is written.
        if (rank_b != 0f)
        {
            // Fixed32 stores the float as four little-endian bytes. The header for field 3 is (3
            // << 3) | 5 = 0x1D.
            ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(rank_b, dest);
        }
        float rank_a = obj.rank_a;
        if (rank_a != 0f)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(rank_a, dest);
        }
        float rank_s = obj.rank_s;
        if (rank_s != 0f)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(rank_s, dest);
        }
        // Unknown fields captured by an earlier Read are written after the known ones. Data from
        // fields this code does not map therefore survives a read-then-write cycle.
        ProtoWriter.AppendExtensionData((IExtensible) obj, dest);
    }

    /// <summary>
    /// Merges fields from source into obj, or into a new instance when obj is null, and returns the
    /// object that was filled.
    /// </summary>
    private static db_battle_value_rank Read(db_battle_value_rank obj, ProtoReader source)
    {
        // ReadFieldHeader returns 0 at the end of the current message, which ends the loop. Fields
        // may arrive in any order, and a field number seen twice simply overwrites the earlier
        // value.
        while (source.ReadFieldHeader() > 0)
        {
            switch (source.FieldNumber)
            {
                case 1:
                    // The instance is created on the first field seen and registered with
                    // NoteObject. The same guard repeats in every case because any field may come
                    // first.
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_battle_value_rank(), source);
                    // Hint switches a plain varint to zigzag decoding, matching the SignedVariant
                    // encoding in Write. Without it, the stored byte 1 for -1 would read back as
                    // 1.
                    source.Hint(WireType.SignedVariant);
                    obj.id = source.ReadInt32();
                    continue;
                case 2:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_battle_value_rank(), source);
                    string str = source.ReadString();
                    // A null result is not assigned, so desc keeps its previous value.
                    if (str != null)
                    {
                        obj.desc = str;
                        continue;
                    }
                    continue;
                case 3:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_battle_value_rank(), source);
                    obj.rank_b = source.ReadSingle();
                    continue;
                case 4:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_battle_value_rank(), source);
                    obj.rank_a = source.ReadSingle();
                    continue;
                case 5:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_battle_value_rank(), source);
                    obj.rank_s = source.ReadSingle();
                    continue;
                default:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_battle_value_rank(), source);
                    // Unrecognised field numbers are kept on the object as extension data rather
                    // than dropped, and Write appends that data again later.
                    source.AppendExtensionData((IExtensible) obj);
                    continue;
            }
        }
        // An empty message yields no field headers, so the instance is created here instead. As a
        // result the method never returns null.
        if (obj == null)
            ProtoReader.NoteObject(obj = new db_battle_value_rank(), source);
        return obj;
    }

    /// <summary>
    /// id (field 1) and idtreasure_type (field 4) are unsigned and go out as plain varints. type,
    /// param0 and param1 are signed and use zigzag.
    /// </summary>
    private static void Write(db_bonus_template obj, ProtoWriter dest)
    {
        if(obj.GetType() != typeof(db_bonus_template))
            TypeModel.ThrowUnexpectedSubtype(typeof(db_bonus_template), obj.GetType());
        uint id = obj.id;
        if (id != 0U)
        {
            // A plain varint holds seven bits per byte, with the high bit marking continuation.
            // For example, 300 is written as the two bytes 0xAC 0x02.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(id, dest);
        }
        int type = obj.type;
        if (type != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.SignedVariant, dest);
            ProtoWriter.WriteInt32(type, dest);
        }
        string subType = obj.sub_type;
        if (subType != null && !(subType == ""))
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            ProtoWriter.WriteString(subType, dest);
        }
        // A value of 0 is omitted like every other default, so it cannot be told apart from an
        // absent field when read.
        uint idtreasureType = obj.idtreasure_type;
        if (idtreasureType != 0U)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(idtreasureType, dest);
        }
        int param0 = obj.param0;
        if (param0 != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.SignedVariant, dest);
            ProtoWriter.WriteInt32(param0, dest);
        }
        int param1 = obj.param1;
        if (param1 != 0)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.SignedVariant, dest);
            ProtoWriter.WriteInt32(param1, dest);
        }
        ProtoWriter.AppendExtensionData((IExtensible) obj, dest);
    }

    /// <summary>
    /// Uses the same loop shape as the other readers. Only fields 2, 5 and 6 need the zigzag hint,
    /// because fields 1 and 4 were written unsigned.
    /// </summary>
    private static db_bonus_template Read(db_bonus_template obj, ProtoReader source)
    {
        while (source.ReadFieldHeader() > 0)
        {
            switch (source.FieldNumber)
            {
                case 1:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_bonus_template(), source);
                    // No Hint is needed here, since the unsigned field is read as a plain varint,
                    // matching WireType.Variant in Write.
                    obj.id = source.ReadUInt32();
                    continue;
                case 2:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_bonus_template(), source);
                    // The hint must match the SignedVariant used in Write; a zigzag 5 read plainly
                    // would come back as 5 instead of -3.
                    source.Hint(WireType.SignedVariant);
                    obj.type = source.ReadInt32();
                    continue;
                case 3:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_bonus_template(), source);
                    string str = source.ReadString();
                    // sub_type is replaced only by a non-null string.
                    if (str != null)
                    {
                        obj.sub_type = str;
                        continue;
                    }
                    continue;
                case 4:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_bonus_template(), source);
                    obj.idtreasure_type = source.ReadUInt32();
                    continue;
                case 5:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_bonus_template(), source);
                    source.Hint(WireType.SignedVariant);
                    obj.param0 = source.ReadInt32();
                    continue;
                case 6:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_bonus_template(), source);
                    source.Hint(WireType.SignedVariant);
                    obj.param1 = source.ReadInt32();
                    continue;
                default:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_bonus_template(), source);
                    // Unknown fields are kept on the object so that Write can re-emit them.
                    source.AppendExtensionData((IExtensible) obj);
                    continue;
            }
        }
        if (obj == null)
            ProtoReader.NoteObject(obj = new db_bonus_template(), source);
        return obj;
    }

    /// <summary>
    /// All three integers are zigzag-encoded. The two string columns are skipped when null or
    /// empty, so a round trip cannot tell an empty column from an unset one.
    /// </summary>
    private static void Write(db_bonuslist obj, ProtoWriter dest)
    {
        if(obj.GetType() != typeof(db_bonuslist))
            TypeModel.ThrowUnexpectedSubtype(typeof(db_bonuslist), obj.GetType());
        int id = obj.id;
        if (id != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.SignedVariant, dest);
            ProtoWriter.WriteInt32(id, dest);
        }
        int type = obj.type;
        if (type != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.SignedVariant, dest);
            ProtoWriter.WriteInt32(type, dest);
        }
        // column1 and column2 use the same string rule, with length-prefixed wire type 2 at fields
        // 3 and 4.
        string column1 = obj.column1;
        if (column1 != null && !(column1 == ""))
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            ProtoWriter.WriteString(column1, dest);
        }
        string column2 = obj.column2;
        if (column2 != null && !(column2 == ""))
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
            ProtoWriter.WriteString(column2, dest);
        }
        // A lineid of 0 is not written.
        int lineid = obj.lineid;
        if (lineid != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.SignedVariant, dest);
            ProtoWriter.WriteInt32(lineid, dest);
        }
        ProtoWriter.AppendExtensionData((IExtensible) obj, dest);
    }

    /// <summary>
    /// Cases 3 and 4 each read a length-prefixed string and assign it only when it is non-null. The
    /// integer cases all decode zigzag.
    /// </summary>
    private static db_bonuslist Read(db_bonuslist obj, ProtoReader source)
    {
        while (source.ReadFieldHeader() > 0)
        {
            switch (source.FieldNumber)
            {
                case 1:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_bonuslist(), source);
                    source.Hint(WireType.SignedVariant);
                    obj.id = source.ReadInt32();
                    continue;
                case 2:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_bonuslist(), source);
                    source.Hint(WireType.SignedVariant);
                    obj.type = source.ReadInt32();
                    continue;
                case 3:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_bonuslist(), source);
                    string str1 = source.ReadString();
                    if (str1 != null)
                    {
                        obj.column1 = str1;
                        continue;
                    }
                    continue;
                case 4:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_bonuslist(), source);
                    string str2 = source.ReadString();
                    if (str2 != null)
                    {
                        obj.column2 = str2;
                        continue;
                    }
                    continue;
                case 5:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_bonuslist(), source);
                    // The hint keeps lineid consistent with the zigzag encoding used in Write.
                    source.Hint(WireType.SignedVariant);
                    obj.lineid = source.ReadInt32();
                    continue;
                default:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_bonuslist(), source);
                    source.AppendExtensionData((IExtensible) obj);
                    continue;
            }
        }
        if (obj == null)
            ProtoReader.NoteObject(obj = new db_bonuslist(), source);
        return obj;
    }

    /// <summary>
    /// Writes three unsigned fields, id, fame and money, each as a plain varint and only when
    /// nonzero. A record whose values are all 0 writes nothing except its extension data.
    /// </summary>
    private static void Write(db_brawl_break_bonus obj, ProtoWriter dest)
    {
        if(obj.GetType() != typeof(db_brawl_break_bonus))
            TypeModel.ThrowUnexpectedSubtype(typeof(db_brawl_break_bonus), obj.GetType());
        uint id = obj.id;
        if (id != 0U)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(id, dest);
        }
        // A fame of 0 looks the same as a missing field on read, so the reader keeps its existing
        // value.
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
        ProtoWriter.AppendExtensionData((IExtensible) obj, dest);
    }

    /// <summary>
    /// No case needs a Hint, because all three fields were written as unsigned varints.
    /// </summary>
    private static db_brawl_break_bonus Read(db_brawl_break_bonus obj, ProtoReader source)
    {
        while (source.ReadFieldHeader() > 0)
        {
            switch (source.FieldNumber)
            {
                case 1:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_brawl_break_bonus(), source);
                    obj.id = source.ReadUInt32();
                    continue;
                case 2:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_brawl_break_bonus(), source);
                    // A uint read as a plain varint covers the full 0 to 4294967295 range written
                    // above.
                    obj.fame = source.ReadUInt32();
                    continue;
                case 3:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_brawl_break_bonus(), source);
                    obj.money = source.ReadUInt32();
                    continue;
                default:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_brawl_break_bonus(), source);
                    source.AppendExtensionData((IExtensible) obj);
                    continue;
            }
        }
        if (obj == null)
            ProtoReader.NoteObject(obj = new db_brawl_break_bonus(), source);
        return obj;
    }

    /// <summary>
    /// Writes only id and effect, both unsigned varints at fields 1 and 2.
    /// </summary>
    private static void Write(db_brawl_heartening obj, ProtoWriter dest)
    {
        if(obj.GetType() != typeof(db_brawl_heartening))
            TypeModel.ThrowUnexpectedSubtype(typeof(db_brawl_heartening), obj.GetType());
        uint id = obj.id;
        if (id != 0U)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(id, dest);
        }
        uint effect = obj.effect;
        if (effect != 0U)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(effect, dest);
        }
        ProtoWriter.AppendExtensionData((IExtensible) obj, dest);
    }

    /// <summary>
    /// Anything other than fields 1 and 2 goes to extension data.
    /// </summary>
    private static db_brawl_heartening Read(db_brawl_heartening obj, ProtoReader source)
    {
        while (source.ReadFieldHeader() > 0)
        {
            switch (source.FieldNumber)
            {
                case 1:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_brawl_heartening(), source);
                    obj.id = source.ReadUInt32();
                    continue;
                case 2:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_brawl_heartening(), source);
                    // effect is read without a hint, matching its unsigned encoding.
                    obj.effect = source.ReadUInt32();
                    continue;
                default:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_brawl_heartening(), source);
                    source.AppendExtensionData((IExtensible) obj);
                    continue;
            }
        }
        if (obj == null)
            ProtoReader.NoteObject(obj = new db_brawl_heartening(), source);
        return obj;
    }

    /// <summary>
    /// Uses the same field layout and encodings as db_brawl_break_bonus: id, fame and money at
    /// fields 1, 2 and 3.
    /// </summary>
    private static void Write(db_brawl_rank_bonus obj, ProtoWriter dest)
    {
        if(obj.GetType() != typeof(db_brawl_rank_bonus))
            TypeModel.ThrowUnexpectedSubtype(typeof(db_brawl_rank_bonus), obj.GetType());
        uint id = obj.id;
        if (id != 0U)
        {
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
        ProtoWriter.AppendExtensionData((IExtensible) obj, dest);
    }

    /// <summary>
    /// This Read is the counterpart of the Write above, with plain varint reads for all three
    /// fields.
    /// </summary>
    private static db_brawl_rank_bonus Read(db_brawl_rank_bonus obj, ProtoReader source)
    {
        while (source.ReadFieldHeader() > 0)
        {
            switch (source.FieldNumber)
            {
                case 1:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_brawl_rank_bonus(), source);
                    obj.id = source.ReadUInt32();
                    continue;
                case 2:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_brawl_rank_bonus(), source);
                    obj.fame = source.ReadUInt32();
                    continue;
                case 3:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_brawl_rank_bonus(), source);
                    obj.money = source.ReadUInt32();
                    continue;
                default:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_brawl_rank_bonus(), source);
                    source.AppendExtensionData((IExtensible) obj);
                    continue;
            }
        }
        if (obj == null)
            ProtoReader.NoteObject(obj = new db_brawl_rank_bonus(), source);
        return obj;
    }

    /// <summary>
    /// Uses the same three-field unsigned layout again, with field numbers 1 to 3.
    /// </summary>
    private static void Write(db_brawl_streak_bonus obj, ProtoWriter dest)
    {
        if(obj.GetType() != typeof(db_brawl_streak_bonus))
            TypeModel.ThrowUnexpectedSubtype(typeof(db_brawl_streak_bonus), obj.GetType());
        uint id = obj.id;
        if (id != 0U)
        {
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
        ProtoWriter.AppendExtensionData((IExtensible) obj, dest);
    }

    /// <summary>
    /// The reader mirrors that layout, so no zigzag hints are needed.
    /// </summary>
    private static db_brawl_streak_bonus Read(db_brawl_streak_bonus obj, ProtoReader source)
    {
        while (source.ReadFieldHeader() > 0)
        {
            switch (source.FieldNumber)
            {
                case 1:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_brawl_streak_bonus(), source);
                    obj.id = source.ReadUInt32();
                    continue;
                case 2:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_brawl_streak_bonus(), source);
                    obj.fame = source.ReadUInt32();
                    continue;
                case 3:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_brawl_streak_bonus(), source);
                    obj.money = source.ReadUInt32();
                    continue;
                default:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_brawl_streak_bonus(), source);
                    source.AppendExtensionData((IExtensible) obj);
                    continue;
            }
        }
        if (obj == null)
            ProtoReader.NoteObject(obj = new db_brawl_streak_bonus(), source);
        return obj;
    }

    /// <summary>
    /// Mixes encodings: id, param0 and param1 are signed and zigzag-encoded, while streak and
    /// bonus_type are unsigned plain varints.
    /// </summary>
    private static void Write(db_brawl_streak_spiritbonus obj, ProtoWriter dest)
    {
        if(obj.GetType() != typeof(db_brawl_streak_spiritbonus))
            TypeModel.ThrowUnexpectedSubtype(typeof(db_brawl_streak_spiritbonus), obj.GetType());
        int id = obj.id;
        if (id != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.SignedVariant, dest);
            ProtoWriter.WriteInt32(id, dest);
        }
        // For example, a streak of 5 is written as header 0x10 (field 2, wire type 0) followed by
        // the single byte 0x05.
        uint streak = obj.streak;
        if (streak != 0U)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(streak, dest);
        }
        uint bonusType = obj.bonus_type;
        if (bonusType != 0U)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(bonusType, dest);
        }
        int param0 = obj.param0;
        if (param0 != 0)
        {
            // param0 at field 4 gets header 0x20. A value of 2 is zigzag-encoded as 4.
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

    /// <summary>
    /// Hints are applied only in cases 1, 4 and 5, which are the fields Write encoded as
    /// SignedVariant.
    /// </summary>
    private static db_brawl_streak_spiritbonus Read(db_brawl_streak_spiritbonus obj, ProtoReader source)
    {
        while (source.ReadFieldHeader() > 0)
        {
            switch (source.FieldNumber)
            {
                case 1:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_brawl_streak_spiritbonus(), source);
                    source.Hint(WireType.SignedVariant);
                    obj.id = source.ReadInt32();
                    continue;
                case 2:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_brawl_streak_spiritbonus(), source);
                    // streak is read without a hint because it was written unsigned. Adding one
                    // would decode the byte 5 as -3.
                    obj.streak = source.ReadUInt32();
                    continue;
                case 3:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_brawl_streak_spiritbonus(), source);
                    obj.bonus_type = source.ReadUInt32();
                    continue;
                case 4:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_brawl_streak_spiritbonus(), source);
                    // param0 and param1 need the hint to undo the zigzag applied in Write.
                    source.Hint(WireType.SignedVariant);
                    obj.param0 = source.ReadInt32();
                    continue;
                case 5:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_brawl_streak_spiritbonus(), source);
                    source.Hint(WireType.SignedVariant);
                    obj.param1 = source.ReadInt32();
                    continue;
                default:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_brawl_streak_spiritbonus(), source);
                    source.AppendExtensionData((IExtensible) obj);
                    continue;
            }
        }
        // This covers an empty message, so the caller always gets an instance back.
        if (obj == null)
            ProtoReader.NoteObject(obj = new db_brawl_streak_spiritbonus(), source);
        return obj;
    }
}
