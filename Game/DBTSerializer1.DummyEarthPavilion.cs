/*
 * Converts several server-to-client table row types to and from the protobuf wire format through
 * the ProtoBuf.Meta type model. Each Write method rejects subclasses, writes every non-default
 * member as a numbered field, and then writes back any unknown fields the object carries. Each
 * Read method loops over field headers until the reader reports none left, and assigns members by
 * field number. Read creates the target object on demand and registers it with the reader before
 * filling it, so it works for a fresh object and for merging into an existing one. The field
 * numbers and wire types in a Write and its matching Read must stay identical, or values will be
 * misread.
 */
using ProtoBuf.Meta;
public sealed partial class DBTSerializer1 : TypeModel {
    /// <summary>
    /// Fills a db_dongtian from fields 1 to 12. Fields 3 and 4 are strings and the rest are
    /// unsigned varints. When value is null the object is created at the first field. When it is
    /// not null, the stream is merged into it and members the stream does not mention are kept.
    /// </summary>
    private static game.net.data.StoC.db_dongtian Read(game.net.data.StoC.db_dongtian value, ProtoBuf.ProtoReader source){
        int field;
        // ReadFieldHeader returns 0 at the end of the current message, which ends the loop, and
        // any positive number selects a case. A field that appears twice is assigned twice, so the
        // last occurrence wins.
        while ((field = source.ReadFieldHeader()) > 0) switch(field) {
        // NoteObject registers the new instance with the reader before its members are read, which
        // lets reference tracking resolve a later reference back to this same object.
        case 1:if(value==null){value=new game.net.data.StoC.db_dongtian();ProtoBuf.ProtoReader.NoteObject(value, source);}value.id = source.ReadUInt32();
        break;
        case 2:if(value==null){value=new game.net.data.StoC.db_dongtian();ProtoBuf.ProtoReader.NoteObject(value, source);}value.visible_level = source.ReadUInt32();
        break;
        // A null string from the reader leaves name untouched rather than clearing it, so a merge
        // keeps the previous value.
        case 3:if(value==null){value=new game.net.data.StoC.db_dongtian();ProtoBuf.ProtoReader.NoteObject(value, source);}{string str = source.ReadString(); if(str!=null) value.name = str;}
        break;
        case 4:if(value==null){value=new game.net.data.StoC.db_dongtian();ProtoBuf.ProtoReader.NoteObject(value, source);}{string str = source.ReadString(); if(str!=null) value.difficulty = str;}
        break;
        case 5:if(value==null){value=new game.net.data.StoC.db_dongtian();ProtoBuf.ProtoReader.NoteObject(value, source);}value.unlock_level = source.ReadUInt32();
        break;
        case 6:if(value==null){value=new game.net.data.StoC.db_dongtian();ProtoBuf.ProtoReader.NoteObject(value, source);}value.idcampaign = source.ReadUInt32();
        break;
        case 7:if(value==null){value=new game.net.data.StoC.db_dongtian();ProtoBuf.ProtoReader.NoteObject(value, source);}value.drop1 = source.ReadUInt32();
        break;
        case 8:if(value==null){value=new game.net.data.StoC.db_dongtian();ProtoBuf.ProtoReader.NoteObject(value, source);}value.drop2 = source.ReadUInt32();
        break;
        case 9:if(value==null){value=new game.net.data.StoC.db_dongtian();ProtoBuf.ProtoReader.NoteObject(value, source);}value.drop3 = source.ReadUInt32();
        break;
        case 10:if(value==null){value=new game.net.data.StoC.db_dongtian();ProtoBuf.ProtoReader.NoteObject(value, source);}value.drop4 = source.ReadUInt32();
        break;
        case 11:if(value==null){value=new game.net.data.StoC.db_dongtian();ProtoBuf.ProtoReader.NoteObject(value, source);}value.drop5 = source.ReadUInt32();
        break;
        // dimension is field 12, the highest number this reader knows. Anything above it falls to
        // the default case.
        case 12:if(value==null){value=new game.net.data.StoC.db_dongtian();ProtoBuf.ProtoReader.NoteObject(value, source);}value.dimension = source.ReadUInt32();
        break;
        // Unrecognised field numbers, for example a field 13 sent by the other side, are stored as
        // extension data on the object instead of being dropped.
        default:if(value==null){value=new game.net.data.StoC.db_dongtian();ProtoBuf.ProtoReader.NoteObject(value, source);}source.AppendExtensionData(value);
        break; }
        // Reached with value still null only when the message had no fields at all. An empty
        // message therefore yields a new, registered instance, so the method never returns null.
        if(value==null){value=new game.net.data.StoC.db_dongtian();ProtoBuf.ProtoReader.NoteObject(value, source);} return value;
    }
    /// <summary>
    /// Writes eight fields in field-number order. Field 1 is a signed int sent as a zigzag variant,
    /// and fields 2 to 8 are unsigned varints.
    /// </summary>
    private static void Write(game.net.data.StoC.db_dummy_challenge_setting value, ProtoBuf.ProtoWriter dest){
        // Only the exact type is accepted. A subclass could have members this writer does not
        // know, so ThrowUnexpectedSubtype is called instead of silently dropping them.
        if(value.GetType()!=typeof(game.net.data.StoC.db_dummy_challenge_setting)){ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_dummy_challenge_setting),value.GetType());}int val = value.id;
        // Zero values are skipped entirely, which keeps the message short. The reader then never
        // assigns that member, so it keeps whatever the new object already holds. Zigzag maps -1
        // to 1, 1 to 2 and -2 to 3, so a small negative id takes one byte instead of the ten a
        // plain varint needs for a negative int32.
        if (val != default(int)){ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.SignedVariant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(val, dest);}uint val2 = value.user_open_level;
        if (val2 != default(uint)){ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(val2, dest);}uint val3 = value.start_level;
        if (val3 != default(uint)){ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(val3, dest);}uint val4 = value.max_turn;
        if (val4 != default(uint)){ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(val4, dest);}uint val5 = value.level_increase;
        if (val5 != default(uint)){ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(val5, dest);}uint val6 = value.refresh_time;
        if (val6 != default(uint)){ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(val6, dest);}uint val7 = value.fast_challenge_vip;
        if (val7 != default(uint)){ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(val7, dest);}uint val8 = value.fast_challenge_times;
        if (val8 != default(uint)){ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
        // Unknown fields that Read stored on this object are written after the known ones, so a
        // read followed by a write keeps them.
        ProtoBuf.ProtoWriter.WriteUInt32(val8, dest);}    ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Matches the Write above field for field: id comes from a zigzag varint and fields 2 to 8
    /// come from plain unsigned varints.
    /// </summary>
    private static game.net.data.StoC.db_dummy_challenge_setting Read(game.net.data.StoC.db_dummy_challenge_setting value, ProtoBuf.ProtoReader source){
        int field;
        while ((field = source.ReadFieldHeader()) > 0) switch(field) {
        // Hint tells the reader that the varint is zigzag encoded before ReadInt32 decodes it.
        // Without the hint, the wire value 1 written for an id of -1 would be read back as 1.
        case 1:if(value==null){value=new game.net.data.StoC.db_dummy_challenge_setting();ProtoBuf.ProtoReader.NoteObject(value, source);}source.Hint(ProtoBuf.WireType.SignedVariant);value.id = source.ReadInt32();
        break;
        case 2:if(value==null){value=new game.net.data.StoC.db_dummy_challenge_setting();ProtoBuf.ProtoReader.NoteObject(value, source);}value.user_open_level = source.ReadUInt32();
        break;
        case 3:if(value==null){value=new game.net.data.StoC.db_dummy_challenge_setting();ProtoBuf.ProtoReader.NoteObject(value, source);}value.start_level = source.ReadUInt32();
        break;
        case 4:if(value==null){value=new game.net.data.StoC.db_dummy_challenge_setting();ProtoBuf.ProtoReader.NoteObject(value, source);}value.max_turn = source.ReadUInt32();
        break;
        case 5:if(value==null){value=new game.net.data.StoC.db_dummy_challenge_setting();ProtoBuf.ProtoReader.NoteObject(value, source);}value.level_increase = source.ReadUInt32();
        break;
        case 6:if(value==null){value=new game.net.data.StoC.db_dummy_challenge_setting();ProtoBuf.ProtoReader.NoteObject(value, source);}value.refresh_time = source.ReadUInt32();
        break;
        case 7:if(value==null){value=new game.net.data.StoC.db_dummy_challenge_setting();ProtoBuf.ProtoReader.NoteObject(value, source);}value.fast_challenge_vip = source.ReadUInt32();
        break;
        case 8:if(value==null){value=new game.net.data.StoC.db_dummy_challenge_setting();ProtoBuf.ProtoReader.NoteObject(value, source);}value.fast_challenge_times = source.ReadUInt32();
        break;
        default:if(value==null){value=new game.net.data.StoC.db_dummy_challenge_setting();ProtoBuf.ProtoReader.NoteObject(value, source);}source.AppendExtensionData(value);
        break; }
        if(value==null){value=new game.net.data.StoC.db_dummy_challenge_setting();ProtoBuf.ProtoReader.NoteObject(value, source);} return value;
    }
    /// <summary>
    /// Three unsigned members in fields 1 to 3, each written only when nonzero. For example, id 5
    /// with challenge_level 0 and idcampaign 0 produces field 1 alone.
    /// </summary>
    private static void Write(game.net.data.StoC.db_dummy_challenge_template value, ProtoBuf.ProtoWriter dest){
        if(value.GetType()!=typeof(game.net.data.StoC.db_dummy_challenge_template)){ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_dummy_challenge_template),value.GetType());}uint val = value.id;
        if (val != default(uint)){ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(val, dest);}uint val2 = value.challenge_level;
        if (val2 != default(uint)){ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(val2, dest);}uint val3 = value.idcampaign;
        if (val3 != default(uint)){ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(val3, dest);}    ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Fields are accepted in any order, since each header is dispatched on its own. Fields absent
    /// from the stream are simply not assigned.
    /// </summary>
    private static game.net.data.StoC.db_dummy_challenge_template Read(game.net.data.StoC.db_dummy_challenge_template value, ProtoBuf.ProtoReader source){
        int field;
        while ((field = source.ReadFieldHeader()) > 0) switch(field) {
        case 1:if(value==null){value=new game.net.data.StoC.db_dummy_challenge_template();ProtoBuf.ProtoReader.NoteObject(value, source);}value.id = source.ReadUInt32();
        break;
        case 2:if(value==null){value=new game.net.data.StoC.db_dummy_challenge_template();ProtoBuf.ProtoReader.NoteObject(value, source);}value.challenge_level = source.ReadUInt32();
        break;
        case 3:if(value==null){value=new game.net.data.StoC.db_dummy_challenge_template();ProtoBuf.ProtoReader.NoteObject(value, source);}value.idcampaign = source.ReadUInt32();
        break;
        default:if(value==null){value=new game.net.data.StoC.db_dummy_challenge_template();ProtoBuf.ProtoReader.NoteObject(value, source);}source.AppendExtensionData(value);
        break; }
        if(value==null){value=new game.net.data.StoC.db_dummy_challenge_template();ProtoBuf.ProtoReader.NoteObject(value, source);} return value;
    }

    /// <summary>
    /// Writes level as an unsigned varint in field 1, then five reward/param pairs in fields 2 to
    /// 11, then the level_reward group in fields 12 to 14, all as signed zigzag varints. Because
    /// zero is skipped, a row with level 3, reward1 7 and param1 -2 emits only fields 1, 2 and 3.
    /// </summary>
    private static void Write(game.net.data.StoC.db_earthpavilion_reward value, ProtoBuf.ProtoWriter dest){
        if(value.GetType()!=typeof(game.net.data.StoC.db_earthpavilion_reward)){ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_earthpavilion_reward),value.GetType());}uint val = value.level;
        if (val != default(uint)){ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(val, dest);}int val2 = value.reward1;
        if (val2 != default(int)){ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.SignedVariant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(val2, dest);}int val3 = value.param1;
        if (val3 != default(int)){ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.SignedVariant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(val3, dest);}int val4 = value.reward2;
        if (val4 != default(int)){ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.SignedVariant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(val4, dest);}int val5 = value.param2;
        if (val5 != default(int)){ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.SignedVariant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(val5, dest);}int val6 = value.reward3;
        if (val6 != default(int)){ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.SignedVariant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(val6, dest);}int val7 = value.param3;
        if (val7 != default(int)){ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.SignedVariant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(val7, dest);}int val8 = value.reward4;
        if (val8 != default(int)){ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.SignedVariant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(val8, dest);}int val9 = value.param4;
        if (val9 != default(int)){ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.SignedVariant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(val9, dest);}int val10 = value.reward5;
        if (val10 != default(int)){ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.SignedVariant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(val10, dest);}int val11 = value.param5;
        if (val11 != default(int)){ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.SignedVariant, dest);
        // level_reward_param0 is field 13 and level_reward_param1 is field 14, so the member
        // suffixes and the field numbers follow different counts. Keep this in step with the
        // reader.
        ProtoBuf.ProtoWriter.WriteInt32(val11, dest);}int val12 = value.level_reward;
        if (val12 != default(int)){ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.SignedVariant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(val12, dest);}int val13 = value.level_reward_param0;
        if (val13 != default(int)){ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.SignedVariant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(val13, dest);}int val14 = value.level_reward_param1;
        if (val14 != default(int)){ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.SignedVariant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(val14, dest);}    ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Case 1 reads level as a plain unsigned varint. Cases 2 to 14 must each keep the
    /// SignedVariant hint to match how the writer encodes them.
    /// </summary>
    private static game.net.data.StoC.db_earthpavilion_reward Read(game.net.data.StoC.db_earthpavilion_reward value, ProtoBuf.ProtoReader source){
        int field;
        while ((field = source.ReadFieldHeader()) > 0) switch(field) {
        case 1:if(value==null){value=new game.net.data.StoC.db_earthpavilion_reward();ProtoBuf.ProtoReader.NoteObject(value, source);}value.level = source.ReadUInt32();
        break;
        case 2:if(value==null){value=new game.net.data.StoC.db_earthpavilion_reward();ProtoBuf.ProtoReader.NoteObject(value, source);}source.Hint(ProtoBuf.WireType.SignedVariant);value.reward1 = source.ReadInt32();
        break;
        case 3:if(value==null){value=new game.net.data.StoC.db_earthpavilion_reward();ProtoBuf.ProtoReader.NoteObject(value, source);}source.Hint(ProtoBuf.WireType.SignedVariant);value.param1 = source.ReadInt32();
        break;
        case 4:if(value==null){value=new game.net.data.StoC.db_earthpavilion_reward();ProtoBuf.ProtoReader.NoteObject(value, source);}source.Hint(ProtoBuf.WireType.SignedVariant);value.reward2 = source.ReadInt32();
        break;
        case 5:if(value==null){value=new game.net.data.StoC.db_earthpavilion_reward();ProtoBuf.ProtoReader.NoteObject(value, source);}source.Hint(ProtoBuf.WireType.SignedVariant);value.param2 = source.ReadInt32();
        break;
        case 6:if(value==null){value=new game.net.data.StoC.db_earthpavilion_reward();ProtoBuf.ProtoReader.NoteObject(value, source);}source.Hint(ProtoBuf.WireType.SignedVariant);value.reward3 = source.ReadInt32();
        break;
        case 7:if(value==null){value=new game.net.data.StoC.db_earthpavilion_reward();ProtoBuf.ProtoReader.NoteObject(value, source);}source.Hint(ProtoBuf.WireType.SignedVariant);value.param3 = source.ReadInt32();
        break;
        case 8:if(value==null){value=new game.net.data.StoC.db_earthpavilion_reward();ProtoBuf.ProtoReader.NoteObject(value, source);}source.Hint(ProtoBuf.WireType.SignedVariant);value.reward4 = source.ReadInt32();
        break;
        case 9:if(value==null){value=new game.net.data.StoC.db_earthpavilion_reward();ProtoBuf.ProtoReader.NoteObject(value, source);}source.Hint(ProtoBuf.WireType.SignedVariant);value.param4 = source.ReadInt32();
        break;
        case 10:if(value==null){value=new game.net.data.StoC.db_earthpavilion_reward();ProtoBuf.ProtoReader.NoteObject(value, source);}source.Hint(ProtoBuf.WireType.SignedVariant);value.reward5 = source.ReadInt32();
        break;
        case 11:if(value==null){value=new game.net.data.StoC.db_earthpavilion_reward();ProtoBuf.ProtoReader.NoteObject(value, source);}source.Hint(ProtoBuf.WireType.SignedVariant);value.param5 = source.ReadInt32();
        break;
        case 12:if(value==null){value=new game.net.data.StoC.db_earthpavilion_reward();ProtoBuf.ProtoReader.NoteObject(value, source);}source.Hint(ProtoBuf.WireType.SignedVariant);value.level_reward = source.ReadInt32();
        break;
        case 13:if(value==null){value=new game.net.data.StoC.db_earthpavilion_reward();ProtoBuf.ProtoReader.NoteObject(value, source);}source.Hint(ProtoBuf.WireType.SignedVariant);value.level_reward_param0 = source.ReadInt32();
        break;
        case 14:if(value==null){value=new game.net.data.StoC.db_earthpavilion_reward();ProtoBuf.ProtoReader.NoteObject(value, source);}source.Hint(ProtoBuf.WireType.SignedVariant);value.level_reward_param1 = source.ReadInt32();
        break;
        default:if(value==null){value=new game.net.data.StoC.db_earthpavilion_reward();ProtoBuf.ProtoReader.NoteObject(value, source);}source.AppendExtensionData(value);
        break; }
        if(value==null){value=new game.net.data.StoC.db_earthpavilion_reward();ProtoBuf.ProtoReader.NoteObject(value, source);} return value;
    }
    /// <summary>
    /// Writes the two unsigned identifiers as fields 1 and 2. A row where both are zero produces no
    /// known fields and only its stored extension data, if any.
    /// </summary>
    private static void Write(game.net.data.StoC.db_earthpavilion_spirit_beast value, ProtoBuf.ProtoWriter dest){
        if(value.GetType()!=typeof(game.net.data.StoC.db_earthpavilion_spirit_beast)){ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_earthpavilion_spirit_beast),value.GetType());}uint val = value.id;
        if (val != default(uint)){ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(val, dest);}uint val2 = value.idspirit_beast;
        if (val2 != default(uint)){ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(val2, dest);}    ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Reads fields 1 and 2. Any other field number goes to extension data, so extra fields from
    /// the sender do not cause an error.
    /// </summary>
    private static game.net.data.StoC.db_earthpavilion_spirit_beast Read(game.net.data.StoC.db_earthpavilion_spirit_beast value, ProtoBuf.ProtoReader source){
        int field;
        while ((field = source.ReadFieldHeader()) > 0) switch(field) {
        case 1:if(value==null){value=new game.net.data.StoC.db_earthpavilion_spirit_beast();ProtoBuf.ProtoReader.NoteObject(value, source);}value.id = source.ReadUInt32();
        break;
        case 2:if(value==null){value=new game.net.data.StoC.db_earthpavilion_spirit_beast();ProtoBuf.ProtoReader.NoteObject(value, source);}value.idspirit_beast = source.ReadUInt32();
        break;
        default:if(value==null){value=new game.net.data.StoC.db_earthpavilion_spirit_beast();ProtoBuf.ProtoReader.NoteObject(value, source);}source.AppendExtensionData(value);
        break; }
        if(value==null){value=new game.net.data.StoC.db_earthpavilion_spirit_beast();ProtoBuf.ProtoReader.NoteObject(value, source);} return value;
    }

    /// <summary>
    /// id goes out as zigzag field 1, and codeChs goes out as a length-prefixed string in field 2.
    /// </summary>
    private static void Write(game.net.data.StoC.db_emote_code value, ProtoBuf.ProtoWriter dest){
        if(value.GetType()!=typeof(game.net.data.StoC.db_emote_code)){ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_emote_code),value.GetType());}int val = value.id;
        if (val != default(int)){ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.SignedVariant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(val, dest);}string val2 = value.codeChs;
        // Null and empty strings are both omitted, so a reader cannot tell them apart. An absent
        // field 2 leaves codeChs as the new object holds it.
        if (val2 != null && val2 != ""){ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
        ProtoBuf.ProtoWriter.WriteString(val2, dest);}    ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Mirrors the db_emote_code Write: field 1 is a zigzag int and field 2 is a string, and
    /// everything else is kept as extension data.
    /// </summary>
    private static game.net.data.StoC.db_emote_code Read(game.net.data.StoC.db_emote_code value, ProtoBuf.ProtoReader source){
        int field;
        while ((field = source.ReadFieldHeader()) > 0) switch(field) {
        case 1:if(value==null){value=new game.net.data.StoC.db_emote_code();ProtoBuf.ProtoReader.NoteObject(value, source);}source.Hint(ProtoBuf.WireType.SignedVariant);value.id = source.ReadInt32();
        break;
        // ReadString consumes the length prefix and the UTF-8 bytes. The null check keeps an
        // existing codeChs when the reader yields null.
        case 2:if(value==null){value=new game.net.data.StoC.db_emote_code();ProtoBuf.ProtoReader.NoteObject(value, source);}{string str = source.ReadString(); if(str!=null) value.codeChs = str;}
        break;
        default:if(value==null){value=new game.net.data.StoC.db_emote_code();ProtoBuf.ProtoReader.NoteObject(value, source);}source.AppendExtensionData(value);
        break; }
        // As in the other readers, this final check guarantees a non-null result even for a
        // zero-length message.
        if(value==null){value=new game.net.data.StoC.db_emote_code();ProtoBuf.ProtoReader.NoteObject(value, source);} return value;
    }
}
