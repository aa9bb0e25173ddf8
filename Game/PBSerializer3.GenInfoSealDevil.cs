public sealed partial class PBSerializer3 : ProtoBuf.Meta.TypeModel
{
/// <summary>
/// Reads GenInfo fields until the reader reports no more headers, merging them into the passed
/// instance or into one created when the first field arrives. Each case assigns one member, so a
/// repeated field number keeps only the last value seen. Fields absent from the stream keep
/// whatever the instance already held.
/// </summary>
private static global::game.net.data.StoC.SCInspectGenInfo_0x15a.GenInfo Read(global::game.net.data.StoC.SCInspectGenInfo_0x15a.GenInfo instance, ProtoBuf.ProtoReader source)
{
    int num;
    // ReadFieldHeader returns 0 at the end of the message or of the enclosing sub-item, which ends
    // the loop. The nested reads in cases 21 to 23 stop at their own length boundary the same way.
    while((num = source.ReadFieldHeader()) > 0)
    {
        switch(num)
        {
            case 1:
                // The object is created only when a field actually arrives. NoteObject registers
                // it with the reader before any member is set, so reference tracking sees the same
                // object that fields are written into.
                if(instance == null) { ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCInspectGenInfo_0x15a.GenInfo(), source); }
                // Hint tells the reader the field is a zigzag varint before ReadInt32; fields 19,
                // 20, 24 and 25 read unsigned values without a hint.
                source.Hint(ProtoBuf.WireType.SignedVariant);
                // With the hint, a raw varint of 3 decodes to -2 and 4 decodes to 2. Without it,
                // the same bytes would read as 3 and 4.
                instance.strength = source.ReadInt32();
                break;
            case 2:
                if(instance == null) { ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCInspectGenInfo_0x15a.GenInfo(), source); }
                source.Hint(ProtoBuf.WireType.SignedVariant);
                instance.leadership = source.ReadInt32();
                break;
            case 3:
                if(instance == null) { ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCInspectGenInfo_0x15a.GenInfo(), source); }
                source.Hint(ProtoBuf.WireType.SignedVariant);
                instance.power = source.ReadInt32();
                break;
            case 4:
                if(instance == null) { ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCInspectGenInfo_0x15a.GenInfo(), source); }
                source.Hint(ProtoBuf.WireType.SignedVariant);
                instance.battle_score = source.ReadInt32();
                break;
            case 5:
                if(instance == null) { ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCInspectGenInfo_0x15a.GenInfo(), source); }
                source.Hint(ProtoBuf.WireType.SignedVariant);
                instance.hp = source.ReadInt32();
                break;
            case 6:
                if(instance == null) { ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCInspectGenInfo_0x15a.GenInfo(), source); }
                source.Hint(ProtoBuf.WireType.SignedVariant);
                instance.attack = source.ReadInt32();
                break;
            case 7:
                if(instance == null) { ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCInspectGenInfo_0x15a.GenInfo(), source); }
                source.Hint(ProtoBuf.WireType.SignedVariant);
                instance.defense = source.ReadInt32();
                break;
            case 8:
                if(instance == null) { ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCInspectGenInfo_0x15a.GenInfo(), source); }
                source.Hint(ProtoBuf.WireType.SignedVariant);
                instance.spell = source.ReadInt32();
                break;
            case 9:
                if(instance == null) { ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCInspectGenInfo_0x15a.GenInfo(), source); }
                source.Hint(ProtoBuf.WireType.SignedVariant);
                instance.hit = source.ReadInt32();
                break;
            case 10:
                if(instance == null) { ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCInspectGenInfo_0x15a.GenInfo(), source); }
                source.Hint(ProtoBuf.WireType.SignedVariant);
                instance.dodge = source.ReadInt32();
                break;
            case 11:
                if(instance == null) { ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCInspectGenInfo_0x15a.GenInfo(), source); }
                source.Hint(ProtoBuf.WireType.SignedVariant);
                instance.crit = source.ReadInt32();
                break;
            case 12:
                if(instance == null) { ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCInspectGenInfo_0x15a.GenInfo(), source); }
                source.Hint(ProtoBuf.WireType.SignedVariant);
                instance.crit_reduce = source.ReadInt32();
                break;
            case 13:
                if(instance == null) { ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCInspectGenInfo_0x15a.GenInfo(), source); }
                source.Hint(ProtoBuf.WireType.SignedVariant);
                instance.block = source.ReadInt32();
                break;
            case 14:
                if(instance == null) { ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCInspectGenInfo_0x15a.GenInfo(), source); }
                source.Hint(ProtoBuf.WireType.SignedVariant);
                instance.counter = source.ReadInt32();
                break;
            case 15:
                if(instance == null) { ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCInspectGenInfo_0x15a.GenInfo(), source); }
                source.Hint(ProtoBuf.WireType.SignedVariant);
                instance.damage_mod = source.ReadInt32();
                break;
            case 16:
                if(instance == null) { ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCInspectGenInfo_0x15a.GenInfo(), source); }
                source.Hint(ProtoBuf.WireType.SignedVariant);
                instance.protection_mod = source.ReadInt32();
                break;
            case 17:
                if(instance == null) { ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCInspectGenInfo_0x15a.GenInfo(), source); }
                string name;
                // A null from ReadString leaves the existing name untouched rather than
                // overwriting it with null.
                if((name = source.ReadString()) != null)
                {
                    instance.name = name;
                }
                break;
            case 18:
                if(instance == null) { ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCInspectGenInfo_0x15a.GenInfo(), source); }
                source.Hint(ProtoBuf.WireType.SignedVariant);
                instance.level = source.ReadInt32();
                break;
            case 19:
                if(instance == null) { ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCInspectGenInfo_0x15a.GenInfo(), source); }
                instance.genid = source.ReadUInt32();
                break;
            case 20:
                if(instance == null) { ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCInspectGenInfo_0x15a.GenInfo(), source); }
                instance.initiative = source.ReadUInt32();
                break;
            case 21:
                if(instance == null) { ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCInspectGenInfo_0x15a.GenInfo(), source); }
                // tmp holds the same reference as instance, so assigning tmp.weapon below updates
                // the object being built.
                global::game.net.data.StoC.SCInspectGenInfo_0x15a.GenInfo tmp = instance;
                // Passing the current weapon lets the nested read merge into an existing object
                // instead of replacing it, which matters when field 21 appears more than once.
                global::game.net.data.StoC.SCInspectGenInfo_0x15a.GenEquipment tmp2 = instance.weapon;
                // StartSubItem reads the length prefix and limits the reader to that many bytes.
                // This makes the nested Read's header loop stop at the end of the weapon message
                // instead of consuming the parent's fields. The returned token must be handed to
                // EndSubItem.
                ProtoBuf.SubItemToken st = ProtoBuf.ProtoReader.StartSubItem(source);
                global::game.net.data.StoC.SCInspectGenInfo_0x15a.GenEquipment tmp3 = Read(tmp2, source);
                // EndSubItem uses the token to restore the outer limit, letting the parent loop
                // continue with the next field. Without it, the reader would stay confined to the
                // sub-message bounds.
                ProtoBuf.ProtoReader.EndSubItem(st, source);
                // Only a non-null result is stored, so an existing weapon is never replaced by
                // null.
                if(tmp3 != null)
                {
                    tmp.weapon = tmp3;
                }
                break;
            case 22:
                if(instance == null) { ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCInspectGenInfo_0x15a.GenInfo(), source); }
                global::game.net.data.StoC.SCInspectGenInfo_0x15a.GenInfo tmp4 = instance;
                // Armor here, and artifact in case 23, follow the same pattern as the weapon: read
                // into the existing object inside sub-item bounds, then stored back only when
                // non-null.
                global::game.net.data.StoC.SCInspectGenInfo_0x15a.GenEquipment tmp5 = instance.armor;
                // st was declared in case 21 and is reused here, because all switch sections share
                // one scope. It is reassigned before use, so no token carries over from an earlier
                // field.
                st = ProtoBuf.ProtoReader.StartSubItem(source);
                global::game.net.data.StoC.SCInspectGenInfo_0x15a.GenEquipment tmp6 = Read(tmp5, source);
                ProtoBuf.ProtoReader.EndSubItem(st, source);
                if(tmp6 != null)
                {
                    tmp4.armor = tmp6;
                }
                break;
            case 23:
                if(instance == null) { ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCInspectGenInfo_0x15a.GenInfo(), source); }
                global::game.net.data.StoC.SCInspectGenInfo_0x15a.GenInfo tmp7 = instance;
                global::game.net.data.StoC.SCInspectGenInfo_0x15a.GenEquipment tmp8 = instance.artifact;
                st = ProtoBuf.ProtoReader.StartSubItem(source);
                global::game.net.data.StoC.SCInspectGenInfo_0x15a.GenEquipment tmp9 = Read(tmp8, source);
                ProtoBuf.ProtoReader.EndSubItem(st, source);
                if(tmp9 != null)
                {
                    tmp7.artifact = tmp9;
                }
                break;
            case 24:
                if(instance == null) { ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCInspectGenInfo_0x15a.GenInfo(), source); }
                instance.fixeddamage = source.ReadUInt32();
                break;
            case 25:
                if(instance == null) { ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCInspectGenInfo_0x15a.GenInfo(), source); }
                instance.fixedprotection = source.ReadUInt32();
                break;
            default:
                if(instance == null) { ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCInspectGenInfo_0x15a.GenInfo(), source); }
                // Unknown field numbers are kept as extension data on the instance rather than
                // skipped, so they remain attached to the object.
                source.AppendExtensionData(instance);
                break;
        }
    }
    // A message with no fields still yields an object, so this method never returns null.
    if(instance == null) { ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCInspectGenInfo_0x15a.GenInfo(), source); }
    return instance;
}

/// <summary>
/// Writes a Member as up to four fields in number order, followed by any stored extension data.
/// Callers must pass a non-null instance, since GetType on null throws.
/// </summary>
private static void Write(global::game.net.data.StoC.SealDevilGroupOne.Member instance, ProtoBuf.ProtoWriter dest)
{
    // Only the exact Member type is accepted. A subclass instance is rejected by
    // ThrowUnexpectedSubtype before any bytes are written.
    if(instance.GetType() != typeof(global::game.net.data.StoC.SealDevilGroupOne.Member))
    {
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SealDevilGroupOne.Member), instance.GetType());
    }

    // id
    ulong tmp0 = instance.id;
    // The tag for field 1 with Variant wire type is (1 << 3) | 0, the single byte 0x08. The id
    // then follows as an unsigned varint, so 300 takes two bytes, AC 02.
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteUInt64(tmp0, dest);

    // name
    string tmp1 = instance.name;
    // A null name writes nothing, and a reader then leaves name at whatever value its object
    // already had.
    if(tmp1 != null)
    {
        // Strings use the length-delimited wire type, so this tag is (2 << 3) | 2 = 0x12, followed
        // by a byte length and the UTF-8 bytes.
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
        ProtoBuf.ProtoWriter.WriteString(tmp1, dest);
    }

    // pos
    uint tmp2 = instance.pos;
    // pos is written even when zero, unlike sid below, so a Member encoded here always carries
    // field 3.
    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteUInt32(tmp2, dest);

    // sid
    uint tmp3 = instance.sid;
    // A zero sid is omitted. A reader then never sees field 4 and keeps whatever sid its object
    // starts with.
    if(tmp3 != default(uint))
    {
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(tmp3, dest);
    }

    // Appends unknown fields previously captured by a reader's default case after the known
    // fields, so they survive a decode and re-encode.
    ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);}
/// <summary>
/// Mirrors the writer above: fields 1 to 4 map to id, name, pos and sid, and an absent field leaves
/// its member unchanged.
/// </summary>
private static global::game.net.data.StoC.SealDevilGroupOne.Member Read(global::game.net.data.StoC.SealDevilGroupOne.Member instance, ProtoBuf.ProtoReader source)
{
    int num;
    while((num = source.ReadFieldHeader()) > 0)
    {
        switch(num)
        {
            case 1:
                if(instance == null) { ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SealDevilGroupOne.Member(), source); }
                instance.id = source.ReadUInt64();
                break;
            case 2:
                if(instance == null) { ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SealDevilGroupOne.Member(), source); }
                // tmp aliases instance, so assigning tmp.name sets the member on the object being
                // built.
                global::game.net.data.StoC.SealDevilGroupOne.Member tmp = instance;
                string name;
                if((name = source.ReadString()) != null)
                {
                    tmp.name = name;
                }
                break;
            case 3:
                if(instance == null) { ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SealDevilGroupOne.Member(), source); }
                instance.pos = source.ReadUInt32();
                break;
            case 4:
                if(instance == null) { ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SealDevilGroupOne.Member(), source); }
                // If field 4 is absent, as when the writer skipped a zero sid, sid keeps its prior
                // value.
                instance.sid = source.ReadUInt32();
                break;
            default:
                if(instance == null) { ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SealDevilGroupOne.Member(), source); }
                source.AppendExtensionData(instance);
                break;
        }
    }
    // As with GenInfo, an empty message still returns a new, non-null Member.
    if(instance == null) { ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SealDevilGroupOne.Member(), source); }
    return instance;
}

/// <summary>
/// The enum is written as field 1 with an explicit mapping to wire values 1 through 5. The numbers
/// on the wire therefore come from this switch, not from the enum's declared numeric values, and a
/// new enum member needs a case here and in Read.
/// </summary>
private static void Write(global::game.net.data.StoC.SCSealDevilJoin_0x16e.State instance, ProtoBuf.ProtoWriter dest)
{
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
    // Any value outside the five named members, such as a cast integer, reaches default and raises
    // an enum exception. By then the header for field 1 has already been written to dest.
    switch(instance)
    {
        case global::game.net.data.StoC.SCSealDevilJoin_0x16e.State.Result_OK: ProtoBuf.ProtoWriter.WriteInt32((int)1, dest); break;
        case global::game.net.data.StoC.SCSealDevilJoin_0x16e.State.Result_GroupPlayerArriveMax: ProtoBuf.ProtoWriter.WriteInt32((int)2, dest); break;
        case global::game.net.data.StoC.SCSealDevilJoin_0x16e.State.Result_NotFixedCareer: ProtoBuf.ProtoWriter.WriteInt32((int)3, dest); break;
        case global::game.net.data.StoC.SCSealDevilJoin_0x16e.State.Result_LevelFallShort: ProtoBuf.ProtoWriter.WriteInt32((int)4, dest); break;
        case global::game.net.data.StoC.SCSealDevilJoin_0x16e.State.Result_JOIN_FAILED: ProtoBuf.ProtoWriter.WriteInt32((int)5, dest); break;
        default:
            ProtoBuf.ProtoWriter.ThrowEnumException(dest, instance);
            break;
    }
    
}
/// <summary>
/// Reads only the varint value; unlike Write, it does not handle a field header, so the caller must
/// already have consumed it. The instance argument is not used, because an enum value is replaced
/// rather than merged.
/// </summary>
private static global::game.net.data.StoC.SCSealDevilJoin_0x16e.State Read(global::game.net.data.StoC.SCSealDevilJoin_0x16e.State instance, ProtoBuf.ProtoReader source)
{
    global::game.net.data.StoC.SCSealDevilJoin_0x16e.State result;
    // For example, a wire value of 4 yields Result_LevelFallShort, while 0 or 6 falls to default
    // and raises an enum exception.
    int value = source.ReadInt32();
    switch(value)
    {
        case (int)1: result = global::game.net.data.StoC.SCSealDevilJoin_0x16e.State.Result_OK; break;
        case (int)2: result = global::game.net.data.StoC.SCSealDevilJoin_0x16e.State.Result_GroupPlayerArriveMax; break;
        case (int)3: result = global::game.net.data.StoC.SCSealDevilJoin_0x16e.State.Result_NotFixedCareer; break;
        case (int)4: result = global::game.net.data.StoC.SCSealDevilJoin_0x16e.State.Result_LevelFallShort; break;
        case (int)5: result = global::game.net.data.StoC.SCSealDevilJoin_0x16e.State.Result_JOIN_FAILED; break;
        default:
            source.ThrowEnumException(typeof(global::game.net.data.StoC.SCSealDevilJoin_0x16e.State), value);
            // This assignment keeps result definitely assigned for the return statement, and it is
            // reached only if ThrowEnumException returns.
            result = default(global::game.net.data.StoC.SCSealDevilJoin_0x16e.State);
            break;
    }
    return result;
}

/// <summary>
/// Writes GeneralUpdate's fields in number order. Fields 1 to 7 are always emitted, including zeros
/// and false, while fields 8 and 9 are skipped when zero.
/// </summary>
private static void Write(global::game.net.data.StoC.SCGeneralQuestFinish_0x17f.GeneralUpdate instance, ProtoBuf.ProtoWriter dest)
{
    // As with Member, only the exact type is accepted, and a null instance would throw from
    // GetType.
    if(instance.GetType() != typeof(global::game.net.data.StoC.SCGeneralQuestFinish_0x17f.GeneralUpdate))
    {
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCGeneralQuestFinish_0x17f.GeneralUpdate), instance.GetType());
    }

    // oldid
    uint tmp0 = instance.oldid;
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteUInt32(tmp0, dest);

    // genid
    uint tmp1 = instance.genid;
    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteUInt32(tmp1, dest);

    // weaponid
    uint tmp2 = instance.weaponid;
    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteUInt32(tmp2, dest);

    // armorid
    uint tmp3 = instance.armorid;
    ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteUInt32(tmp3, dest);

    // artifactid
    uint tmp4 = instance.artifactid;
    ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteUInt32(tmp4, dest);

    // amuletid
    uint tmp5 = instance.amuletid;
    ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteUInt32(tmp5, dest);

    // insquad
    bool tmp6 = instance.insquad;
    ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
    // A bool is written as a varint 0 or 1, so a false insquad still costs two bytes: tag 0x38 and
    // value 0x00.
    ProtoBuf.ProtoWriter.WriteBoolean(tmp6, dest);

    // upgrade_lv
    uint tmp7 = instance.upgrade_lv;
    // A zero upgrade_lv is omitted, and Read then leaves upgrade_lv as it already was on the
    // target object.
    if(tmp7 != default(uint))
    {
        ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(tmp7, dest);
    }

    // upgrade_exp
    uint tmp8 = instance.upgrade_exp;
    // The same omission rule applies to upgrade_exp: zero produces no bytes, while 200 produces
    // tag 0x48 followed by the two-byte varint C8 01.
    if(tmp8 != default(uint))
    {
        ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(tmp8, dest);
    }

    // Unknown fields captured on read go out last, after field 9.
    ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);}
/// <summary>
/// Reads GeneralUpdate field by field. Each field number maps to one member, and a repeated number
/// overwrites the earlier value.
/// </summary>
private static global::game.net.data.StoC.SCGeneralQuestFinish_0x17f.GeneralUpdate Read(global::game.net.data.StoC.SCGeneralQuestFinish_0x17f.GeneralUpdate instance, ProtoBuf.ProtoReader source)
{
    int num;
    while((num = source.ReadFieldHeader()) > 0)
    {
        switch(num)
        {
            case 1:
                if(instance == null) { ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCGeneralQuestFinish_0x17f.GeneralUpdate(), source); }
                instance.oldid = source.ReadUInt32();
                break;
            case 2:
                if(instance == null) { ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCGeneralQuestFinish_0x17f.GeneralUpdate(), source); }
                instance.genid = source.ReadUInt32();
                break;
            case 3:
                if(instance == null) { ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCGeneralQuestFinish_0x17f.GeneralUpdate(), source); }
                instance.weaponid = source.ReadUInt32();
                break;
            case 4:
                if(instance == null) { ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCGeneralQuestFinish_0x17f.GeneralUpdate(), source); }
                instance.armorid = source.ReadUInt32();
                break;
            case 5:
                if(instance == null) { ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCGeneralQuestFinish_0x17f.GeneralUpdate(), source); }
                instance.artifactid = source.ReadUInt32();
                break;
            case 6:
                if(instance == null) { ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCGeneralQuestFinish_0x17f.GeneralUpdate(), source); }
                instance.amuletid = source.ReadUInt32();
                break;
            case 7:
                if(instance == null) { ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCGeneralQuestFinish_0x17f.GeneralUpdate(), source); }
                // Reads the varint that the writer emits as 0 or 1 for insquad.
                instance.insquad = source.ReadBoolean();
                break;
            case 8:
                if(instance == null) { ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCGeneralQuestFinish_0x17f.GeneralUpdate(), source); }
                // When the writer skipped a zero upgrade_lv, this case never runs and the member
                // keeps its prior value; the same holds for upgrade_exp below.
                instance.upgrade_lv = source.ReadUInt32();
                break;
            case 9:
                if(instance == null) { ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCGeneralQuestFinish_0x17f.GeneralUpdate(), source); }
                instance.upgrade_exp = source.ReadUInt32();
                break;
            default:
                if(instance == null) { ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCGeneralQuestFinish_0x17f.GeneralUpdate(), source); }
                source.AppendExtensionData(instance);
                break;
        }
    }
    // Like the other readers, a message with no fields still returns a new, non-null object.
    if(instance == null) { ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCGeneralQuestFinish_0x17f.GeneralUpdate(), source); }
    return instance;
}

/// <summary>
/// Writes Spec's three unsigned fields unconditionally, so an all-zero Spec encodes as six bytes
/// before any extension data: tags 0x08, 0x10 and 0x18, each followed by 0x00.
/// </summary>
private static void Write(global::game.net.data.StoC.SCSpiritGoldFruit_0x18a.Spec instance, ProtoBuf.ProtoWriter dest)
{
    // Only the exact Spec type is written, and a null instance would throw from GetType.
    if(instance.GetType() != typeof(global::game.net.data.StoC.SCSpiritGoldFruit_0x18a.Spec))
    {
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCSpiritGoldFruit_0x18a.Spec), instance.GetType());
    }

    // spec_type
    uint tmp0 = instance.spec_type;
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteUInt32(tmp0, dest);

    // spec_level
    uint tmp1 = instance.spec_level;
    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteUInt32(tmp1, dest);

    // spec_exp
    uint tmp2 = instance.spec_exp;
    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteUInt32(tmp2, dest);

    ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);}
/// <summary>
/// Reads the three Spec fields. Because the writer above always sends all three, a Spec encoded by
/// it sets every member on decode.
/// </summary>
private static global::game.net.data.StoC.SCSpiritGoldFruit_0x18a.Spec Read(global::game.net.data.StoC.SCSpiritGoldFruit_0x18a.Spec instance, ProtoBuf.ProtoReader source)
{
    int num;
    while((num = source.ReadFieldHeader()) > 0)
    {
        switch(num)
        {
            case 1:
                if(instance == null) { ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCSpiritGoldFruit_0x18a.Spec(), source); }
                instance.spec_type = source.ReadUInt32();
                break;
            case 2:
                if(instance == null) { ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCSpiritGoldFruit_0x18a.Spec(), source); }
                instance.spec_level = source.ReadUInt32();
                break;
            case 3:
                if(instance == null) { ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCSpiritGoldFruit_0x18a.Spec(), source); }
                instance.spec_exp = source.ReadUInt32();
                break;
            default:
                if(instance == null) { ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCSpiritGoldFruit_0x18a.Spec(), source); }
                // Unknown fields on a Spec are kept on the instance, so the writer's final
                // AppendExtensionData call can emit them again.
                source.AppendExtensionData(instance);
                break;
        }
    }
    if(instance == null) { ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCSpiritGoldFruit_0x18a.Spec(), source); }
    return instance;
}

}
