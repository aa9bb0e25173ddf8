/*
 * Reads and writes a group of server-to-client message types for a protobuf-net TypeModel,
 * handling each field explicitly. The two record readers loop over field headers and assign each
 * known field. Any unknown field number is kept on the object as extension data. One record also
 * has a writer that emits only its non-zero fields, followed by that kept extension data. Each
 * nested Operate result code has a Write that emits field 1 as a varint with a fixed wire number
 * per member, and a Read that takes just that varint and maps it back, throwing on any number
 * outside the mapping. All methods are private static overloads chosen by parameter type, so only
 * code inside the class calls them.
 */
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class PBSerializer3 : TypeModel
{
    /// <summary>
    /// Merges fields from the reader into obj. When obj is null, a new instance is created as soon
    /// as the first field arrives, and the method never returns null.
    /// </summary>
    private static game.net.data.StoC.db_craft_support Read(game.net.data.StoC.db_craft_support obj, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        // ReadFieldHeader returns the next field number, or zero at the end of the current
        // message, which ends the loop. Fields may arrive in any order and may repeat; a repeated
        // scalar field just overwrites the value read earlier.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1:
                    // The instance is created inside each case so that a non-null obj from the
                    // caller is filled in place. NoteObject registers a new instance with the
                    // reader right away, before any of its fields are assigned.
                    if (obj==null) {ProtoReader.NoteObject(obj = new game.net.data.StoC.db_craft_support(),source);}
                    // Field 1 is an unsigned 64-bit varint, and so is field 2.
                    obj.iduser = source.ReadUInt64();
                    continue;
                case 2:
                    if (obj==null) {ProtoReader.NoteObject(obj = new game.net.data.StoC.db_craft_support(),source);}
                    obj.idother = source.ReadUInt64();
                    continue;
                case 3:
                    // In fields 3 to 5, a null from ReadString leaves the member's current value
                    // unchanged instead of overwriting it with null.
                    if (obj==null) {ProtoReader.NoteObject(obj = new game.net.data.StoC.db_craft_support(),source);}
                    { string text = source.ReadString(); if (text != null) obj.other_name = text; }
                    continue;
                case 4:
                    if (obj==null) {ProtoReader.NoteObject(obj = new game.net.data.StoC.db_craft_support(),source);}
                    { string text = source.ReadString(); if (text != null) obj.channel_name = text; }
                    continue;
                case 5:
                    if (obj==null) {ProtoReader.NoteObject(obj = new game.net.data.StoC.db_craft_support(),source);}
                    { string text = source.ReadString(); if (text != null) obj.server_name = text; }
                    continue;
                case 6:
                    if (obj==null) {ProtoReader.NoteObject(obj = new game.net.data.StoC.db_craft_support(),source);}
                    // Field 6 is an unsigned 32-bit varint, as are fields 7 and 9 to 12.
                    obj.server_sid = source.ReadUInt32();
                    continue;
                case 7:
                    if (obj==null) {ProtoReader.NoteObject(obj = new game.net.data.StoC.db_craft_support(),source);}
                    obj.money_bonus = source.ReadUInt32();
                    continue;
                case 8:
                    if (obj==null) {ProtoReader.NoteObject(obj = new game.net.data.StoC.db_craft_support(),source);}
                    // Hint switches the pending wire type to its zigzag form, so the value is
                    // decoded as a signed zigzag varint. For example, raw 3 becomes -2 and raw 4
                    // becomes 2. The sender must encode this field the same way, or the signs and
                    // magnitudes will not match.
                    source.Hint(WireType.SignedVariant);obj.battle_status = source.ReadInt32();
                    continue;
                case 9:
                    if (obj==null) {ProtoReader.NoteObject(obj = new game.net.data.StoC.db_craft_support(),source);}
                    obj.craft_type = source.ReadUInt32();
                    continue;
                case 10:
                    if (obj==null) {ProtoReader.NoteObject(obj = new game.net.data.StoC.db_craft_support(),source);}
                    obj.turn = source.ReadUInt32();
                    continue;
                case 11:
                    if (obj==null) {ProtoReader.NoteObject(obj = new game.net.data.StoC.db_craft_support(),source);}
                    obj.diamond_bonus = source.ReadUInt32();
                    continue;
                case 12:
                    if (obj==null) {ProtoReader.NoteObject(obj = new game.net.data.StoC.db_craft_support(),source);}
                    obj.idcraft = source.ReadUInt32();
                    continue;
                default:
                    if (obj==null) {ProtoReader.NoteObject(obj = new game.net.data.StoC.db_craft_support(),source);}
                    // Any field number not listed above is buffered on obj as extension data
                    // instead of being dropped. It stays attached to the object after the read.
                    source.AppendExtensionData(obj);
                    continue;
            }
        // A message with no fields at all still produces a fresh instance here, so callers get a
        // non-null result even for empty input.
        if (obj==null) {ProtoReader.NoteObject(obj = new game.net.data.StoC.db_craft_support(),source);}
        return obj;
    }

    /// <summary>
    /// Writes nine unsigned counters as fields 1 to 9, in ascending order, each with varint wire
    /// type. It then appends any extension data the object carries.
    /// </summary>
    private static void Write(game.net.data.StoC.db_character_nation_gold obj, ProtoBuf.ProtoWriter source)
    {
        // Only the exact type is accepted. A subclass instance throws here rather than being
        // written with just the base fields.
        if (obj.GetType() != typeof(game.net.data.StoC.db_character_nation_gold)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_nation_gold), obj.GetType());
        
        // val is reused for every field. The assignment inside each condition reads the member
        // once and tests that value against zero.
        uint val;
        // A zero value is skipped entirely, so a reader sees no field 1 for it. For example, match
        // = 5 emits tag byte 0x08 (field 1 shifted left by three, wire type 0) followed by 0x05,
        // while match = 0 emits nothing.
        if ((val = obj.match) != 0U) {ProtoWriter.WriteFieldHeader(1, WireType.Variant, source); ProtoWriter.WriteUInt32(val, source);}
        if ((val = obj.stamina) != 0U) {ProtoWriter.WriteFieldHeader(2, WireType.Variant, source); ProtoWriter.WriteUInt32(val, source);}
        if ((val = obj.rapid) != 0U) {ProtoWriter.WriteFieldHeader(3, WireType.Variant, source); ProtoWriter.WriteUInt32(val, source);}
        if ((val = obj.relive) != 0U) {ProtoWriter.WriteFieldHeader(4, WireType.Variant, source); ProtoWriter.WriteUInt32(val, source);}
        if ((val = obj.contribute) != 0U) {ProtoWriter.WriteFieldHeader(5, WireType.Variant, source); ProtoWriter.WriteUInt32(val, source);}
        if ((val = obj.callphantom) != 0U) {ProtoWriter.WriteFieldHeader(6, WireType.Variant, source); ProtoWriter.WriteUInt32(val, source);}
        if ((val = obj.summon) != 0U) {ProtoWriter.WriteFieldHeader(7, WireType.Variant, source); ProtoWriter.WriteUInt32(val, source);}
        if ((val = obj.dueltime) != 0U) {ProtoWriter.WriteFieldHeader(8, WireType.Variant, source); ProtoWriter.WriteUInt32(val, source);}
        if ((val = obj.formationsee) != 0U) {ProtoWriter.WriteFieldHeader(9, WireType.Variant, source); ProtoWriter.WriteUInt32(val, source);}
        // Extension data goes after fields 1 to 9, so unknown fields kept by an earlier Read are
        // emitted again after the known ones.
        ProtoWriter.AppendExtensionData(obj, source);
    }

    /// <summary>
    /// Mirrors the Write above: the same nine field numbers map back to the same members, each read
    /// as an unsigned 32-bit varint.
    /// </summary>
    private static game.net.data.StoC.db_character_nation_gold Read(game.net.data.StoC.db_character_nation_gold obj, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        // A field absent from the stream, such as one Write skipped for being zero, is never
        // assigned. When merging into an existing obj, that member keeps its old value.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1:
                    // As in the record reader above, the instance is created on the first field
                    // and registered with NoteObject before its fields are set.
                    if (obj==null) {ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_nation_gold(),source);}
                    obj.match = source.ReadUInt32();
                    continue;
                case 2:
                    if (obj==null) {ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_nation_gold(),source);}
                    obj.stamina = source.ReadUInt32();
                    continue;
                case 3:
                    if (obj==null) {ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_nation_gold(),source);}
                    obj.rapid = source.ReadUInt32();
                    continue;
                case 4:
                    if (obj==null) {ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_nation_gold(),source);}
                    obj.relive = source.ReadUInt32();
                    continue;
                case 5:
                    if (obj==null) {ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_nation_gold(),source);}
                    obj.contribute = source.ReadUInt32();
                    continue;
                case 6:
                    if (obj==null) {ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_nation_gold(),source);}
                    obj.callphantom = source.ReadUInt32();
                    continue;
                case 7:
                    if (obj==null) {ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_nation_gold(),source);}
                    obj.summon = source.ReadUInt32();
                    continue;
                case 8:
                    if (obj==null) {ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_nation_gold(),source);}
                    obj.dueltime = source.ReadUInt32();
                    continue;
                case 9:
                    if (obj==null) {ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_nation_gold(),source);}
                    obj.formationsee = source.ReadUInt32();
                    continue;
                default:
                    if (obj==null) {ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_nation_gold(),source);}
                    // Unknown field numbers are stored on obj. The Write above then puts them back
                    // on the stream after the known fields.
                    source.AppendExtensionData(obj);
                    continue;
            }
        // Empty input still yields a new object, so the result is non-null in every path.
        if (obj==null) {ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_nation_gold(),source);}
        return obj;
    }

    /// <summary>
    /// Emits the field header for field 1 with varint wire type, then the mapped number. The header
    /// is written before the switch, so an unmapped value throws after the header is already on the
    /// stream.
    /// </summary>
    private static void Write(game.net.data.StoC.SCDailyRankingRefresh_0x700.Operate obj, ProtoBuf.ProtoWriter source)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, source);
        switch (obj)
        {
            // Wire numbers are fixed per member: OK is 0 and Error is 1. Reordering or
            // renumbering the enum in code must not change these, or older peers will read the
            // opposite flag.
            case game.net.data.StoC.SCDailyRankingRefresh_0x700.Operate.OK:
                ProtoWriter.WriteInt32(0, source);
                break;
            case game.net.data.StoC.SCDailyRankingRefresh_0x700.Operate.Error:
                ProtoWriter.WriteInt32(1, source);
                break;
            default:
                // Any value outside the named members, such as an integer cast to the enum, lands
                // here and throws instead of writing a number.
                ProtoWriter.ThrowEnumException(source,obj);
                break;
        }
        
    }

    /// <summary>
    /// Reads only the varint value and consumes no field header, so the caller must already have
    /// read the header for field 1. The obj argument is not used.
    /// </summary>
    private static game.net.data.StoC.SCDailyRankingRefresh_0x700.Operate Read(game.net.data.StoC.SCDailyRankingRefresh_0x700.Operate obj, ProtoBuf.ProtoReader source)
    {
        // The default initialisation meets C# definite-assignment rules. On the default branch
        // ThrowEnumException throws, so this value is never returned for an unknown number.
        game.net.data.StoC.SCDailyRankingRefresh_0x700.Operate value = default(game.net.data.StoC.SCDailyRankingRefresh_0x700.Operate);
        int raw = source.ReadInt32();
        switch (raw)
        {
            case 0:
                value = game.net.data.StoC.SCDailyRankingRefresh_0x700.Operate.OK;
                break;
            case 1:
                value = game.net.data.StoC.SCDailyRankingRefresh_0x700.Operate.Error;
                break;
            default:
                // A raw value other than 0 or 1, for example 2, throws here instead of becoming an
                // unnamed enum value.
                source.ThrowEnumException(typeof(game.net.data.StoC.SCDailyRankingRefresh_0x700.Operate), raw);
                break;
        }
        return value;
    }

    /// <summary>
    /// Same mapping as 0x700: OK is 0, Error is 1, and anything else throws.
    /// </summary>
    private static void Write(game.net.data.StoC.SCDebugDailyRanking_0x701.Operate obj, ProtoBuf.ProtoWriter source)
    {
        // Field number 1 is fixed in the code rather than passed in, so this writer can only
        // produce field 1.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, source);
        switch (obj)
        {
            case game.net.data.StoC.SCDebugDailyRanking_0x701.Operate.OK:
                ProtoWriter.WriteInt32(0, source);
                break;
            case game.net.data.StoC.SCDebugDailyRanking_0x701.Operate.Error:
                ProtoWriter.WriteInt32(1, source);
                break;
            default:
                ProtoWriter.ThrowEnumException(source,obj);
                break;
        }
        
    }

    /// <summary>
    /// Same mapping as the 0x700 reader. The raw number is read as a signed Int32, so a negative
    /// value also reaches the default branch and throws.
    /// </summary>
    private static game.net.data.StoC.SCDebugDailyRanking_0x701.Operate Read(game.net.data.StoC.SCDebugDailyRanking_0x701.Operate obj, ProtoBuf.ProtoReader source)
    {
        game.net.data.StoC.SCDebugDailyRanking_0x701.Operate value = default(game.net.data.StoC.SCDebugDailyRanking_0x701.Operate);
        int raw = source.ReadInt32();
        switch (raw)
        {
            case 0:
                value = game.net.data.StoC.SCDebugDailyRanking_0x701.Operate.OK;
                break;
            case 1:
                value = game.net.data.StoC.SCDebugDailyRanking_0x701.Operate.Error;
                break;
            default:
                source.ThrowEnumException(typeof(game.net.data.StoC.SCDebugDailyRanking_0x701.Operate), raw);
                break;
        }
        return value;
    }

    /// <summary>
    /// OK goes out as 0 and Error as 1. Any other value throws once the header is written.
    /// </summary>
    private static void Write(game.net.data.StoC.SCDailyRankingTypeRefresh_0x702.Operate obj, ProtoBuf.ProtoWriter source)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, source);
        switch (obj)
        {
            case game.net.data.StoC.SCDailyRankingTypeRefresh_0x702.Operate.OK:
                ProtoWriter.WriteInt32(0, source);
                break;
            case game.net.data.StoC.SCDailyRankingTypeRefresh_0x702.Operate.Error:
                ProtoWriter.WriteInt32(1, source);
                break;
            default:
                ProtoWriter.ThrowEnumException(source,obj);
                break;
        }
        
    }

    /// <summary>
    /// Maps raw 0 to OK and raw 1 to Error. No header is read here, and obj is ignored.
    /// </summary>
    private static game.net.data.StoC.SCDailyRankingTypeRefresh_0x702.Operate Read(game.net.data.StoC.SCDailyRankingTypeRefresh_0x702.Operate obj, ProtoBuf.ProtoReader source)
    {
        game.net.data.StoC.SCDailyRankingTypeRefresh_0x702.Operate value = default(game.net.data.StoC.SCDailyRankingTypeRefresh_0x702.Operate);
        int raw = source.ReadInt32();
        switch (raw)
        {
            case 0:
                value = game.net.data.StoC.SCDailyRankingTypeRefresh_0x702.Operate.OK;
                break;
            case 1:
                value = game.net.data.StoC.SCDailyRankingTypeRefresh_0x702.Operate.Error;
                break;
            default:
                // Any raw value outside 0 and 1 throws; nothing falls through to the default enum
                // value.
                source.ThrowEnumException(typeof(game.net.data.StoC.SCDailyRankingTypeRefresh_0x702.Operate), raw);
                break;
        }
        return value;
    }

    /// <summary>
    /// OK is 0 and Error is 1. The write and read sides must change together.
    /// </summary>
    private static void Write(game.net.data.StoC.SCFirstOrderBonus_0x703.Operate obj, ProtoBuf.ProtoWriter source)
    {
        // The value is written even when it is OK (0), so OK still costs two bytes, 0x08 then
        // 0x00. Zero is not skipped here as it is in the record writer above.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, source);
        switch (obj)
        {
            case game.net.data.StoC.SCFirstOrderBonus_0x703.Operate.OK:
                ProtoWriter.WriteInt32(0, source);
                break;
            case game.net.data.StoC.SCFirstOrderBonus_0x703.Operate.Error:
                ProtoWriter.WriteInt32(1, source);
                break;
            default:
                ProtoWriter.ThrowEnumException(source,obj);
                break;
        }
        
    }

    /// <summary>
    /// Reads the varint after a header the caller has already read: 0 maps to OK and 1 to Error.
    /// </summary>
    private static game.net.data.StoC.SCFirstOrderBonus_0x703.Operate Read(game.net.data.StoC.SCFirstOrderBonus_0x703.Operate obj, ProtoBuf.ProtoReader source)
    {
        game.net.data.StoC.SCFirstOrderBonus_0x703.Operate value = default(game.net.data.StoC.SCFirstOrderBonus_0x703.Operate);
        int raw = source.ReadInt32();
        switch (raw)
        {
            case 0:
                value = game.net.data.StoC.SCFirstOrderBonus_0x703.Operate.OK;
                break;
            case 1:
                value = game.net.data.StoC.SCFirstOrderBonus_0x703.Operate.Error;
                break;
            default:
                // Unknown raw numbers throw rather than being mapped to a default.
                source.ThrowEnumException(typeof(game.net.data.StoC.SCFirstOrderBonus_0x703.Operate), raw);
                break;
        }
        return value;
    }

    /// <summary>
    /// Two codes: OK is written as 0, Error as 1. Field 1 is the only field emitted.
    /// </summary>
    private static void Write(game.net.data.StoC.SCGetRandomSpGeneralEventType_0x704.Operate obj, ProtoBuf.ProtoWriter source)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, source);
        switch (obj)
        {
            case game.net.data.StoC.SCGetRandomSpGeneralEventType_0x704.Operate.OK:
                ProtoWriter.WriteInt32(0, source);
                break;
            case game.net.data.StoC.SCGetRandomSpGeneralEventType_0x704.Operate.Error:
                ProtoWriter.WriteInt32(1, source);
                break;
            default:
                ProtoWriter.ThrowEnumException(source,obj);
                break;
        }
        
    }

    /// <summary>
    /// Reads just the value; the obj parameter plays no part in the result.
    /// </summary>
    private static game.net.data.StoC.SCGetRandomSpGeneralEventType_0x704.Operate Read(game.net.data.StoC.SCGetRandomSpGeneralEventType_0x704.Operate obj, ProtoBuf.ProtoReader source)
    {
        game.net.data.StoC.SCGetRandomSpGeneralEventType_0x704.Operate value = default(game.net.data.StoC.SCGetRandomSpGeneralEventType_0x704.Operate);
        int raw = source.ReadInt32();
        switch (raw)
        {
            case 0:
                value = game.net.data.StoC.SCGetRandomSpGeneralEventType_0x704.Operate.OK;
                break;
            case 1:
                value = game.net.data.StoC.SCGetRandomSpGeneralEventType_0x704.Operate.Error;
                break;
            default:
                // A raw 2 or higher, or any negative number, throws here.
                source.ThrowEnumException(typeof(game.net.data.StoC.SCGetRandomSpGeneralEventType_0x704.Operate), raw);
                break;
        }
        return value;
    }

    /// <summary>
    /// OK is written as 0 and Error as 1, after the fixed header for field 1.
    /// </summary>
    private static void Write(game.net.data.StoC.SCBuyHuangyueying_0x705.Operate obj, ProtoBuf.ProtoWriter source)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, source);
        switch (obj)
        {
            case game.net.data.StoC.SCBuyHuangyueying_0x705.Operate.OK:
                ProtoWriter.WriteInt32(0, source);
                break;
            case game.net.data.StoC.SCBuyHuangyueying_0x705.Operate.Error:
                ProtoWriter.WriteInt32(1, source);
                break;
            default:
                ProtoWriter.ThrowEnumException(source,obj);
                break;
        }
        
    }

    /// <summary>
    /// Maps raw 0 and 1 back to OK and Error; any other number throws.
    /// </summary>
    private static game.net.data.StoC.SCBuyHuangyueying_0x705.Operate Read(game.net.data.StoC.SCBuyHuangyueying_0x705.Operate obj, ProtoBuf.ProtoReader source)
    {
        game.net.data.StoC.SCBuyHuangyueying_0x705.Operate value = default(game.net.data.StoC.SCBuyHuangyueying_0x705.Operate);
        int raw = source.ReadInt32();
        switch (raw)
        {
            case 0:
                value = game.net.data.StoC.SCBuyHuangyueying_0x705.Operate.OK;
                break;
            case 1:
                value = game.net.data.StoC.SCBuyHuangyueying_0x705.Operate.Error;
                break;
            default:
                source.ThrowEnumException(typeof(game.net.data.StoC.SCBuyHuangyueying_0x705.Operate), raw);
                break;
        }
        return value;
    }

    /// <summary>
    /// Same two-code layout: OK is 0 and Error is 1 on the wire.
    /// </summary>
    private static void Write(game.net.data.StoC.SCSpGeneralEventTypeRefresh_0x706.Operate obj, ProtoBuf.ProtoWriter source)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, source);
        switch (obj)
        {
            case game.net.data.StoC.SCSpGeneralEventTypeRefresh_0x706.Operate.OK:
                ProtoWriter.WriteInt32(0, source);
                break;
            case game.net.data.StoC.SCSpGeneralEventTypeRefresh_0x706.Operate.Error:
                ProtoWriter.WriteInt32(1, source);
                break;
            default:
                ProtoWriter.ThrowEnumException(source,obj);
                break;
        }
        
    }

    /// <summary>
    /// The caller must have consumed the field header first, since only the Int32 value is read
    /// here.
    /// </summary>
    private static game.net.data.StoC.SCSpGeneralEventTypeRefresh_0x706.Operate Read(game.net.data.StoC.SCSpGeneralEventTypeRefresh_0x706.Operate obj, ProtoBuf.ProtoReader source)
    {
        game.net.data.StoC.SCSpGeneralEventTypeRefresh_0x706.Operate value = default(game.net.data.StoC.SCSpGeneralEventTypeRefresh_0x706.Operate);
        int raw = source.ReadInt32();
        switch (raw)
        {
            case 0:
                value = game.net.data.StoC.SCSpGeneralEventTypeRefresh_0x706.Operate.OK;
                break;
            case 1:
                value = game.net.data.StoC.SCSpGeneralEventTypeRefresh_0x706.Operate.Error;
                break;
            default:
                // Any raw number outside 0 and 1 throws.
                source.ThrowEnumException(typeof(game.net.data.StoC.SCSpGeneralEventTypeRefresh_0x706.Operate), raw);
                break;
        }
        return value;
    }

    /// <summary>
    /// Four codes: OK is 0, MaxLevel 1, NoHighStone 2 and Error 3.
    /// </summary>
    private static void Write(game.net.data.StoC.SCArtifactUpgradeAdvanced_0x707.Operate obj, ProtoBuf.ProtoWriter source)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, source);
        switch (obj)
        {
            case game.net.data.StoC.SCArtifactUpgradeAdvanced_0x707.Operate.OK:
                ProtoWriter.WriteInt32(0, source);
                break;
            case game.net.data.StoC.SCArtifactUpgradeAdvanced_0x707.Operate.MaxLevel:
                ProtoWriter.WriteInt32(1, source);
                break;
            case game.net.data.StoC.SCArtifactUpgradeAdvanced_0x707.Operate.NoHighStone:
                ProtoWriter.WriteInt32(2, source);
                break;
            case game.net.data.StoC.SCArtifactUpgradeAdvanced_0x707.Operate.Error:
                // Error is 3 in this enum, not 1 as in the two-member enums above. A raw 1 from
                // this message means MaxLevel.
                ProtoWriter.WriteInt32(3, source);
                break;
            default:
                ProtoWriter.ThrowEnumException(source,obj);
                break;
        }
        
    }

    /// <summary>
    /// Accepts only 0 through 3. For example, a raw 2 yields
    /// NoHighStone, and a raw 4 throws.
    /// </summary>
    private static game.net.data.StoC.SCArtifactUpgradeAdvanced_0x707.Operate Read(game.net.data.StoC.SCArtifactUpgradeAdvanced_0x707.Operate obj, ProtoBuf.ProtoReader source)
    {
        game.net.data.StoC.SCArtifactUpgradeAdvanced_0x707.Operate value = default(game.net.data.StoC.SCArtifactUpgradeAdvanced_0x707.Operate);
        // The value is read as a signed Int32, so any negative raw value also reaches the default
        // branch and throws.
        int raw = source.ReadInt32();
        switch (raw)
        {
            case 0:
                value = game.net.data.StoC.SCArtifactUpgradeAdvanced_0x707.Operate.OK;
                break;
            case 1:
                value = game.net.data.StoC.SCArtifactUpgradeAdvanced_0x707.Operate.MaxLevel;
                break;
            case 2:
                value = game.net.data.StoC.SCArtifactUpgradeAdvanced_0x707.Operate.NoHighStone;
                break;
            case 3:
                value = game.net.data.StoC.SCArtifactUpgradeAdvanced_0x707.Operate.Error;
                break;
            default:
                source.ThrowEnumException(typeof(game.net.data.StoC.SCArtifactUpgradeAdvanced_0x707.Operate), raw);
                break;
        }
        return value;
    }

    /// <summary>
    /// Same four-slot layout as 0x707, except slot 2 is NoGold: OK 0, MaxLevel 1, NoGold 2, Error
    /// 3.
    /// </summary>
    private static void Write(game.net.data.StoC.SCArtifactUpgradeAdvancedGold_0x708.Operate obj, ProtoBuf.ProtoWriter source)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, source);
        switch (obj)
        {
            case game.net.data.StoC.SCArtifactUpgradeAdvancedGold_0x708.Operate.OK:
                ProtoWriter.WriteInt32(0, source);
                break;
            case game.net.data.StoC.SCArtifactUpgradeAdvancedGold_0x708.Operate.MaxLevel:
                ProtoWriter.WriteInt32(1, source);
                break;
            case game.net.data.StoC.SCArtifactUpgradeAdvancedGold_0x708.Operate.NoGold:
                ProtoWriter.WriteInt32(2, source);
                break;
            case game.net.data.StoC.SCArtifactUpgradeAdvancedGold_0x708.Operate.Error:
                // Error is written as 3 here. The reader below must map 3 back to Error for a
                // round trip to hold.
                ProtoWriter.WriteInt32(3, source);
                break;
            default:
                ProtoWriter.ThrowEnumException(source,obj);
                break;
        }
        
    }

    /// <summary>
    /// Accepts only raw 0 to 3. For example, raw 2 yields NoGold, raw 3 yields Error, and raw 4
    /// throws.
    /// </summary>
    private static game.net.data.StoC.SCArtifactUpgradeAdvancedGold_0x708.Operate Read(game.net.data.StoC.SCArtifactUpgradeAdvancedGold_0x708.Operate obj, ProtoBuf.ProtoReader source)
    {
        game.net.data.StoC.SCArtifactUpgradeAdvancedGold_0x708.Operate value = default(game.net.data.StoC.SCArtifactUpgradeAdvancedGold_0x708.Operate);
        int raw = source.ReadInt32();
        switch (raw)
        {
            case 0:
                value = game.net.data.StoC.SCArtifactUpgradeAdvancedGold_0x708.Operate.OK;
                break;
            case 1:
                value = game.net.data.StoC.SCArtifactUpgradeAdvancedGold_0x708.Operate.MaxLevel;
                break;
            case 2:
                value = game.net.data.StoC.SCArtifactUpgradeAdvancedGold_0x708.Operate.NoGold;
                break;
            case 3:
                value = game.net.data.StoC.SCArtifactUpgradeAdvancedGold_0x708.Operate.Error;
                break;
            default:
                source.ThrowEnumException(typeof(game.net.data.StoC.SCArtifactUpgradeAdvancedGold_0x708.Operate), raw);
                break;
        }
        return value;
    }

    /// <summary>
    /// Two codes again: OK is 0 and Error is 1, under field 1.
    /// </summary>
    private static void Write(game.net.data.StoC.SCGameEventInfos_0x709.Operate obj, ProtoBuf.ProtoWriter source)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, source);
        switch (obj)
        {
            case game.net.data.StoC.SCGameEventInfos_0x709.Operate.OK:
                ProtoWriter.WriteInt32(0, source);
                break;
            case game.net.data.StoC.SCGameEventInfos_0x709.Operate.Error:
                ProtoWriter.WriteInt32(1, source);
                break;
            default:
                ProtoWriter.ThrowEnumException(source,obj);
                break;
        }
        
    }

    /// <summary>
    /// Reads only the value: raw 0 gives OK and raw 1 gives Error; obj is ignored.
    /// </summary>
    private static game.net.data.StoC.SCGameEventInfos_0x709.Operate Read(game.net.data.StoC.SCGameEventInfos_0x709.Operate obj, ProtoBuf.ProtoReader source)
    {
        game.net.data.StoC.SCGameEventInfos_0x709.Operate value = default(game.net.data.StoC.SCGameEventInfos_0x709.Operate);
        int raw = source.ReadInt32();
        switch (raw)
        {
            case 0:
                value = game.net.data.StoC.SCGameEventInfos_0x709.Operate.OK;
                break;
            case 1:
                value = game.net.data.StoC.SCGameEventInfos_0x709.Operate.Error;
                break;
            default:
                // Any other raw number throws rather than returning the default member.
                source.ThrowEnumException(typeof(game.net.data.StoC.SCGameEventInfos_0x709.Operate), raw);
                break;
        }
        return value;
    }

    /// <summary>
    /// Five codes are used, 0 through 4, with NoGeneral as 4. NoGeneral is an ordinary member on the wire, so
    /// it is sent like any other value.
    /// </summary>
    private static void Write(game.net.data.StoC.SCGeneralStarEnter_0x70A.Operate obj, ProtoBuf.ProtoWriter source)
    {
        // Writes the fixed header for field 1, then the code. For example, NoResource emits 0x08
        // followed by 0x03.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, source);
        switch (obj)
        {
            case game.net.data.StoC.SCGeneralStarEnter_0x70A.Operate.OK:
                ProtoWriter.WriteInt32(0, source);
                break;
            case game.net.data.StoC.SCGeneralStarEnter_0x70A.Operate.Error:
                ProtoWriter.WriteInt32(1, source);
                break;
            case game.net.data.StoC.SCGeneralStarEnter_0x70A.Operate.NoTimes:
                ProtoWriter.WriteInt32(2, source);
                break;
            case game.net.data.StoC.SCGeneralStarEnter_0x70A.Operate.NoResource:
                ProtoWriter.WriteInt32(3, source);
                break;
            case game.net.data.StoC.SCGeneralStarEnter_0x70A.Operate.NoGeneral:
                ProtoWriter.WriteInt32(4, source);
                break;
            default:
                ProtoWriter.ThrowEnumException(source,obj);
                break;
        }
        
    }

    /// <summary>
    /// Accepts only 0 through 4. For example, a raw 1 yields Error, and a raw 5
    /// throws.
    /// </summary>
    private static game.net.data.StoC.SCGeneralStarEnter_0x70A.Operate Read(game.net.data.StoC.SCGeneralStarEnter_0x70A.Operate obj, ProtoBuf.ProtoReader source)
    {
        game.net.data.StoC.SCGeneralStarEnter_0x70A.Operate value = default(game.net.data.StoC.SCGeneralStarEnter_0x70A.Operate);
        // No header is read here, only the Int32 value; the caller has already consumed field 1's
        // header.
        int raw = source.ReadInt32();
        switch (raw)
        {
            case 0:
                value = game.net.data.StoC.SCGeneralStarEnter_0x70A.Operate.OK;
                break;
            case 1:
                value = game.net.data.StoC.SCGeneralStarEnter_0x70A.Operate.Error;
                break;
            case 2:
                value = game.net.data.StoC.SCGeneralStarEnter_0x70A.Operate.NoTimes;
                break;
            case 3:
                value = game.net.data.StoC.SCGeneralStarEnter_0x70A.Operate.NoResource;
                break;
            case 4:
                value = game.net.data.StoC.SCGeneralStarEnter_0x70A.Operate.NoGeneral;
                break;
            default:
                // A raw value of 5 or above, or any negative value, ends here and throws.
                source.ThrowEnumException(typeof(game.net.data.StoC.SCGeneralStarEnter_0x70A.Operate), raw);
                break;
        }
        return value;
    }
}
