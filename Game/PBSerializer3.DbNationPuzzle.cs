/*
 * Converts several character record types to and from the protocol-buffer wire format with
 * hand-written ProtoReader and ProtoWriter calls, inside a TypeModel subclass. Each Write method
 * rejects subclasses. It then emits every non-default field as a field header followed by its
 * value, in ascending field-number order, and ends by copying stored unknown fields back out. Each
 * Read method walks field headers until the reader reports none left, assigns recognised fields,
 * and keeps unrecognised ones as extension data, so fields from a wider schema survive a
 * read-write round trip. Read creates its target lazily, registers it with the reader before
 * filling it, and always returns a non-null object. Signed 32-bit fields are zigzag-encoded
 * wherever they appear, while unsigned and boolean fields use plain varints.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using game.net.data.StoC;

public sealed partial class PBSerializer3 : TypeModel {
    /// <summary>
    /// Fills an existing convoy record, or builds a new one, from the reader's current message and
    /// returns it. A non-null instance is merged into: tags that appear overwrite their fields, and
    /// absent tags leave the instance's values in place. The writers in this class omit zero and
    /// false, so a field that was zero when written cannot reset a non-zero value in a merged
    /// target. A repeated tag overwrites the earlier value, so the last occurrence wins.
    /// </summary>
    private static db_character_convoy Read(db_character_convoy instance, ProtoReader source) {
        int tag;
        // ReadFieldHeader returns the next field number, or zero or less once the current message
        // or stream is exhausted, which ends the loop. Every branch consumes exactly the value
        // that belongs to the header it was given before the next header is read.
        while ((tag = source.ReadFieldHeader()) > 0) {
            switch (tag) {
                case 1:
                    // Every branch repeats this null check, so the object is created only when
                    // data for it actually arrives. NoteObject registers it with the reader right
                    // after creation and before any field is set, so the reader knows which object
                    // this message is filling.
                    if (instance == null) {
                        instance = new db_character_convoy();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Unsigned fields are read as plain varints with no hint, so a raw varint of
                    // 300 yields 300 directly.
                    instance.cargo = source.ReadUInt32();
                    break;
                case 2:
                    if (instance == null) {
                        instance = new db_character_convoy();
                        ProtoReader.NoteObject(instance, source);
                    }
                    var obj2_2 = instance;
                    // The hint marks the pending varint as zigzag-encoded before ReadInt32
                    // consumes it, so raw 1 decodes to -1, raw 3 to -2 and raw 4 to 2. Without it,
                    // small negative counts would surface as odd positive numbers, with -1 read
                    // back as 1 and -2 as 3.
                    source.Hint(WireType.SignedVariant);
                    obj2_2.attack_times = source.ReadInt32();
                    break;
                case 3:
                    if (instance == null) {
                        instance = new db_character_convoy();
                        ProtoReader.NoteObject(instance, source);
                    }
                    var obj3_3 = instance;
                    source.Hint(WireType.SignedVariant);
                    obj3_3.buy_times = source.ReadInt32();
                    break;
                case 4:
                    if (instance == null) {
                        instance = new db_character_convoy();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // start_time is an unsigned 32-bit read like cargo, so any value up to
                    // 4294967295 arrives unchanged and no sign interpretation is applied.
                    instance.start_time = source.ReadUInt32();
                    break;
                case 5:
                    if (instance == null) {
                        instance = new db_character_convoy();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.npc_level = source.ReadUInt32();
                    break;
                case 6:
                    if (instance == null) {
                        instance = new db_character_convoy();
                        ProtoReader.NoteObject(instance, source);
                    }
                    var obj6_6 = instance;
                    source.Hint(WireType.SignedVariant);
                    // Tags 6 through 21 map one to one onto spot1 through spot16, so tag n sets
                    // spot(n - 5). Tag 13, for example, lands in spot8. Every spot field is signed
                    // and needs the zigzag hint.
                    obj6_6.spot1 = source.ReadInt32();
                    break;
                case 7:
                    if (instance == null) {
                        instance = new db_character_convoy();
                        ProtoReader.NoteObject(instance, source);
                    }
                    var obj7_7 = instance;
                    source.Hint(WireType.SignedVariant);
                    obj7_7.spot2 = source.ReadInt32();
                    break;
                case 8:
                    if (instance == null) {
                        instance = new db_character_convoy();
                        ProtoReader.NoteObject(instance, source);
                    }
                    var obj8_8 = instance;
                    source.Hint(WireType.SignedVariant);
                    obj8_8.spot3 = source.ReadInt32();
                    break;
                case 9:
                    if (instance == null) {
                        instance = new db_character_convoy();
                        ProtoReader.NoteObject(instance, source);
                    }
                    var obj9_9 = instance;
                    source.Hint(WireType.SignedVariant);
                    obj9_9.spot4 = source.ReadInt32();
                    break;
                case 10:
                    if (instance == null) {
                        instance = new db_character_convoy();
                        ProtoReader.NoteObject(instance, source);
                    }
                    var obj10_10 = instance;
                    source.Hint(WireType.SignedVariant);
                    obj10_10.spot5 = source.ReadInt32();
                    break;
                case 11:
                    if (instance == null) {
                        instance = new db_character_convoy();
                        ProtoReader.NoteObject(instance, source);
                    }
                    var obj11_11 = instance;
                    source.Hint(WireType.SignedVariant);
                    obj11_11.spot6 = source.ReadInt32();
                    break;
                case 12:
                    if (instance == null) {
                        instance = new db_character_convoy();
                        ProtoReader.NoteObject(instance, source);
                    }
                    var obj12_12 = instance;
                    source.Hint(WireType.SignedVariant);
                    obj12_12.spot7 = source.ReadInt32();
                    break;
                case 13:
                    if (instance == null) {
                        instance = new db_character_convoy();
                        ProtoReader.NoteObject(instance, source);
                    }
                    var obj13_13 = instance;
                    source.Hint(WireType.SignedVariant);
                    obj13_13.spot8 = source.ReadInt32();
                    break;
                case 14:
                    if (instance == null) {
                        instance = new db_character_convoy();
                        ProtoReader.NoteObject(instance, source);
                    }
                    var obj14_14 = instance;
                    source.Hint(WireType.SignedVariant);
                    obj14_14.spot9 = source.ReadInt32();
                    break;
                case 15:
                    if (instance == null) {
                        instance = new db_character_convoy();
                        ProtoReader.NoteObject(instance, source);
                    }
                    var obj15_15 = instance;
                    source.Hint(WireType.SignedVariant);
                    obj15_15.spot10 = source.ReadInt32();
                    break;
                case 16:
                    if (instance == null) {
                        instance = new db_character_convoy();
                        ProtoReader.NoteObject(instance, source);
                    }
                    var obj16_16 = instance;
                    source.Hint(WireType.SignedVariant);
                    obj16_16.spot11 = source.ReadInt32();
                    break;
                case 17:
                    if (instance == null) {
                        instance = new db_character_convoy();
                        ProtoReader.NoteObject(instance, source);
                    }
                    var obj17_17 = instance;
                    source.Hint(WireType.SignedVariant);
                    obj17_17.spot12 = source.ReadInt32();
                    break;
                case 18:
                    if (instance == null) {
                        instance = new db_character_convoy();
                        ProtoReader.NoteObject(instance, source);
                    }
                    var obj18_18 = instance;
                    source.Hint(WireType.SignedVariant);
                    obj18_18.spot13 = source.ReadInt32();
                    break;
                case 19:
                    if (instance == null) {
                        instance = new db_character_convoy();
                        ProtoReader.NoteObject(instance, source);
                    }
                    var obj19_19 = instance;
                    source.Hint(WireType.SignedVariant);
                    obj19_19.spot14 = source.ReadInt32();
                    break;
                case 20:
                    if (instance == null) {
                        instance = new db_character_convoy();
                        ProtoReader.NoteObject(instance, source);
                    }
                    var obj20_20 = instance;
                    source.Hint(WireType.SignedVariant);
                    obj20_20.spot15 = source.ReadInt32();
                    break;
                case 21:
                    if (instance == null) {
                        instance = new db_character_convoy();
                        ProtoReader.NoteObject(instance, source);
                    }
                    var obj21_21 = instance;
                    source.Hint(WireType.SignedVariant);
                    obj21_21.spot16 = source.ReadInt32();
                    break;
                case 22:
                    if (instance == null) {
                        instance = new db_character_convoy();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // After the run of signed spot fields, tags 22 to 24 go back to plain unsigned
                    // varints with no hint.
                    instance.attack_cd = source.ReadUInt32();
                    break;
                case 23:
                    if (instance == null) {
                        instance = new db_character_convoy();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.defence_cd = source.ReadUInt32();
                    break;
                case 24:
                    if (instance == null) {
                        instance = new db_character_convoy();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.income = source.ReadUInt32();
                    break;
                case 25:
                    if (instance == null) {
                        instance = new db_character_convoy();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // The writers here skip false, so a boolean tag normally arrives only to set a
                    // flag. If the tag is absent, a merged target keeps its current flag.
                    instance.got = source.ReadBoolean();
                    break;
                case 26:
                    if (instance == null) {
                        instance = new db_character_convoy();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.rank_award = source.ReadBoolean();
                    break;
                case 27:
                    if (instance == null) {
                        instance = new db_character_convoy();
                        ProtoReader.NoteObject(instance, source);
                    }
                    var obj27_27 = instance;
                    source.Hint(WireType.SignedVariant);
                    // rank is signed like the spot fields, so a rank written as -1 travels as raw
                    // 1 and only reads back correctly because of the hint above.
                    obj27_27.rank = source.ReadInt32();
                    break;
                case 28:
                    if (instance == null) {
                        instance = new db_character_convoy();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.income_time = source.ReadUInt32();
                    break;
                case 29:
                    if (instance == null) {
                        instance = new db_character_convoy();
                        ProtoReader.NoteObject(instance, source);
                    }
                    var obj29_29 = instance;
                    source.Hint(WireType.SignedVariant);
                    // times is also zigzag-decoded. Raw 10 becomes 5 here, not 10.
                    obj29_29.times = source.ReadInt32();
                    break;
                case 30:
                    if (instance == null) {
                        instance = new db_character_convoy();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // free_refresh_npc is the last plain unsigned field before the single string
                    // field at tag 31.
                    instance.free_refresh_npc = source.ReadUInt32();
                    break;
                case 31:
                    if (instance == null) {
                        instance = new db_character_convoy();
                        ProtoReader.NoteObject(instance, source);
                    }
                    var obj31_31 = instance;
                    // ReadString consumes a length-prefixed UTF-8 value. The null check keeps a
                    // null result from replacing legion's current value, and any returned string,
                    // empty or not, is assigned.
                    var field31_opt = source.ReadString();
                    if (field31_opt != null) {
                        obj31_31.legion = field31_opt;
                    }
                    break;
                // Tags this schema does not know, such as 32 and above, land here.
                // AppendExtensionData copies the raw field into the instance's extension storage,
                // so a writer that calls ProtoWriter.AppendExtensionData can emit it again instead
                // of losing it.
                default:
                    if (instance == null) {
                        instance = new db_character_convoy();
                        ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        // An empty message yields no headers, so the loop body never runs. This fallback still
        // returns a fresh, registered instance with fields at their initial values, never null.
        if (instance == null) {
            instance = new db_character_convoy();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    /// <summary>
    /// Serialises one nationrank item: field 1 iditem and field 2 fragment_num as unsigned varints,
    /// and field 3 finished as a boolean, each only when non-default. An item with iditem 5,
    /// fragment_num 0 and finished true produces key 8 with value 5 and key 24 with value 1, and
    /// nothing for field 2.
    /// </summary>
    private static void Write(db_character_nationrank_item instance, ProtoWriter dest) {
        // Only the exact type is accepted. A derived instance makes ThrowUnexpectedSubtype raise
        // an exception before anything reaches the writer. A null instance also fails here,
        // because GetType is called on it.
        if((object)instance.GetType() != typeof(db_character_nationrank_item)) 
            TypeModel.ThrowUnexpectedSubtype(typeof(db_character_nationrank_item), instance.GetType());
        uint val0 = instance.iditem;
        // Zero is the proto default and is left out entirely. A reader that sees no tag 1 keeps
        // whatever iditem its target already holds.
        if(val0 != default(uint)) {
            // The header packs field number and wire type into one varint key, (1 << 3) | 0 = 8
            // here, and the value follows it.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(val0, dest);
        }

        uint val1 = instance.fragment_num;
        if(val1 != default(uint)) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(val1, dest);
        }

        bool val2 = instance.finished;
        if(val2 != default(bool)) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(val2, dest);
        }

        // Written last, after every known field, so fields kept from an earlier Read of this
        // object come out again with their original tags and bytes.
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Mirrors the Write above tag for tag, mapping 1 to iditem, 2 to fragment_num and 3 to
    /// finished. It follows the same merge, lazy-creation and extension rules as the convoy reader.
    /// </summary>
    private static db_character_nationrank_item Read(db_character_nationrank_item instance, ProtoReader source) {
        int tag;
        while ((tag = source.ReadFieldHeader()) > 0) {
            switch (tag) {
                case 1:
                    if (instance == null) {
                        instance = new db_character_nationrank_item();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.iditem = source.ReadUInt32();
                    break;
                case 2:
                    if (instance == null) {
                        instance = new db_character_nationrank_item();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.fragment_num = source.ReadUInt32();
                    break;
                case 3:
                    if (instance == null) {
                        instance = new db_character_nationrank_item();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.finished = source.ReadBoolean();
                    break;
                default:
                    if (instance == null) {
                        instance = new db_character_nationrank_item();
                        ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        // Reached only when the message had no fields at all, for example when the Write above
        // found every field at its default and no extension data.
        if (instance == null) {
            instance = new db_character_nationrank_item();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    /// <summary>
    /// Same pattern for the temp item. Here field 1 is id and field 2 is iditem, so iditem sits at
    /// a different field number than in the non-temp item. The two messages are not
    /// interchangeable, even though both carry three small fields.
    /// </summary>
    private static void Write(db_character_nationrank_item_temp instance, ProtoWriter dest) {
        if((object)instance.GetType() != typeof(db_character_nationrank_item_temp)) 
            TypeModel.ThrowUnexpectedSubtype(typeof(db_character_nationrank_item_temp), instance.GetType());
        uint val0 = instance.id;
        if(val0 != default(uint)) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(val0, dest);
        }

        uint val1 = instance.iditem;
        if(val1 != default(uint)) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(val1, dest);
        }

        // removed is emitted only when true, as a two-byte entry: key 0x18 (field 3, varint)
        // followed by 1.
        bool val2 = instance.removed;
        if(val2 != default(bool)) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(val2, dest);
        }

        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads the three-field temp message back. A stream that carries only tag 3 yields an object
    /// with removed set and id and iditem untouched.
    /// </summary>
    private static db_character_nationrank_item_temp Read(db_character_nationrank_item_temp instance, ProtoReader source) {
        int tag;
        while ((tag = source.ReadFieldHeader()) > 0) {
            switch (tag) {
                case 1:
                    if (instance == null) {
                        instance = new db_character_nationrank_item_temp();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.id = source.ReadUInt32();
                    break;
                case 2:
                    if (instance == null) {
                        instance = new db_character_nationrank_item_temp();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.iditem = source.ReadUInt32();
                    break;
                case 3:
                    if (instance == null) {
                        instance = new db_character_nationrank_item_temp();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.removed = source.ReadBoolean();
                    break;
                default:
                    if (instance == null) {
                        instance = new db_character_nationrank_item_temp();
                        ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        // Fallback for an empty message, matching the other readers, so callers never receive
        // null.
        if (instance == null) {
            instance = new db_character_nationrank_item_temp();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    /// <summary>
    /// Writes a puzzle record in field order 1 to 6: an unsigned 32-bit id, three unsigned 64-bit
    /// parameters and two flags. Each field is skipped when it holds its default.
    /// </summary>
    private static void Write(db_character_puzzle instance, ProtoWriter dest) {
        if((object)instance.GetType() != typeof(db_character_puzzle)) 
            TypeModel.ThrowUnexpectedSubtype(typeof(db_character_puzzle), instance.GetType());
        uint val0 = instance.idpuzzle;
        if(val0 != default(uint)) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(val0, dest);
        }

        // WriteUInt64 also uses a varint, so the byte cost grows with the value. A value below 128
        // takes one payload byte, while 2^35 needs 36 bits and therefore six bytes.
        ulong val1 = instance.param1;
        if(val1 != default(ulong)) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteUInt64(val1, dest);
        }

        ulong val2 = instance.param2;
        if(val2 != default(ulong)) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteUInt64(val2, dest);
        }

        ulong val3 = instance.param3;
        if(val3 != default(ulong)) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteUInt64(val3, dest);
        }

        // Both flags follow the same default-skipping rule, so a puzzle with isfinish and isgot
        // both false writes no bytes for fields 5 and 6.
        bool val4 = instance.isfinish;
        if(val4 != default(bool)) {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(val4, dest);
        }

        bool val5 = instance.isgot;
        if(val5 != default(bool)) {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(val5, dest);
        }

        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads the six puzzle fields. The 64-bit parameters go through ReadUInt64, so values above
    /// 2^32 written by WriteUInt64 come back unchanged instead of being cut down to 32 bits.
    /// </summary>
    private static db_character_puzzle Read(db_character_puzzle instance, ProtoReader source) {
        int tag;
        while ((tag = source.ReadFieldHeader()) > 0) {
            switch (tag) {
                case 1:
                    if (instance == null) {
                        instance = new db_character_puzzle();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.idpuzzle = source.ReadUInt32();
                    break;
                case 2:
                    if (instance == null) {
                        instance = new db_character_puzzle();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Field numbers 2, 3 and 4 map in order to param1, param2 and param3, one less
                    // than the parameter's field number would suggest.
                    instance.param1 = source.ReadUInt64();
                    break;
                case 3:
                    if (instance == null) {
                        instance = new db_character_puzzle();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.param2 = source.ReadUInt64();
                    break;
                case 4:
                    if (instance == null) {
                        instance = new db_character_puzzle();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.param3 = source.ReadUInt64();
                    break;
                case 5:
                    if (instance == null) {
                        instance = new db_character_puzzle();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.isfinish = source.ReadBoolean();
                    break;
                case 6:
                    if (instance == null) {
                        instance = new db_character_puzzle();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.isgot = source.ReadBoolean();
                    break;
                default:
                    if (instance == null) {
                        instance = new db_character_puzzle();
                        ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) {
            instance = new db_character_puzzle();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    /// <summary>
    /// Writes the two unsigned counters of the puzzle shop as fields 1 and 2. A shop with times 0
    /// and hero_token 7 produces only key 16 followed by 7.
    /// </summary>
    private static void Write(db_character_puzzle_shop instance, ProtoWriter dest) {
        if((object)instance.GetType() != typeof(db_character_puzzle_shop)) 
            TypeModel.ThrowUnexpectedSubtype(typeof(db_character_puzzle_shop), instance.GetType());
        uint val0 = instance.times;
        if(val0 != default(uint)) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(val0, dest);
        }

        uint val1 = instance.hero_token;
        if(val1 != default(uint)) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(val1, dest);
        }

        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads the two shop counters back. Absent tags leave a merged target's counters as they were.
    /// </summary>
    private static db_character_puzzle_shop Read(db_character_puzzle_shop instance, ProtoReader source) {
        int tag;
        while ((tag = source.ReadFieldHeader()) > 0) {
            switch (tag) {
                case 1:
                    if (instance == null) {
                        instance = new db_character_puzzle_shop();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.times = source.ReadUInt32();
                    break;
                case 2:
                    if (instance == null) {
                        instance = new db_character_puzzle_shop();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.hero_token = source.ReadUInt32();
                    break;
                default:
                    if (instance == null) {
                        instance = new db_character_puzzle_shop();
                        ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) {
            instance = new db_character_puzzle_shop();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    /// <summary>
    /// With one field, an instance whose idheroshop is zero and which carries no extension data
    /// serialises to zero bytes. The matching Read then takes its fallback path and returns a new
    /// object.
    /// </summary>
    private static void Write(db_character_hero_treasure instance, ProtoWriter dest) {
        if((object)instance.GetType() != typeof(db_character_hero_treasure)) 
            TypeModel.ThrowUnexpectedSubtype(typeof(db_character_hero_treasure), instance.GetType());
        uint val0 = instance.idheroshop;
        if(val0 != default(uint)) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(val0, dest);
        }

        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads the single idheroshop field. Any other tag is kept as extension data, not dropped.
    /// </summary>
    private static db_character_hero_treasure Read(db_character_hero_treasure instance, ProtoReader source) {
        int tag;
        while ((tag = source.ReadFieldHeader()) > 0) {
            switch (tag) {
                case 1:
                    if (instance == null) {
                        instance = new db_character_hero_treasure();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.idheroshop = source.ReadUInt32();
                    break;
                default:
                    if (instance == null) {
                        instance = new db_character_hero_treasure();
                        ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        // Covers the zero-byte message described for the writer, so an empty hero treasure still
        // reads back as an object.
        if (instance == null) {
            instance = new db_character_hero_treasure();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    /// <summary>
    /// Serialises the skytower record: one signed counter followed by seven unsigned fields, keyed
    /// 1 through 8 in order.
    /// </summary>
    private static void Write(db_character_skytower instance, ProtoWriter dest) {
        if((object)instance.GetType() != typeof(db_character_skytower)) 
            TypeModel.ThrowUnexpectedSubtype(typeof(db_character_skytower), instance.GetType());
        // challenge_times is the only signed field here and uses SignedVariant. The zigzag form
        // keeps negatives short: -1 is written as 1 and 3 as 6, whereas a plain varint for -1
        // would take ten bytes. A reader must apply the matching SignedVariant hint to recover the
        // value.
        int val0 = instance.challenge_times;
        if(val0 != default(int)) {
            ProtoWriter.WriteFieldHeader(1, WireType.SignedVariant, dest);
            ProtoWriter.WriteInt32(val0, dest);
        }

        // The remaining seven fields are unsigned and use plain varints keyed 2 through 8, so
        // their values are written without any sign mapping.
        uint val1 = instance.idskytower_template;
        if(val1 != default(uint)) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(val1, dest);
        }

        uint val2 = instance.max_skytower;
        if(val2 != default(uint)) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(val2, dest);
        }

        uint val3 = instance.initiative;
        if(val3 != default(uint)) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(val3, dest);
        }

        uint val4 = instance.current_formation;
        if(val4 != default(uint)) {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(val4, dest);
        }

        uint val5 = instance.current_floor;
        if(val5 != default(uint)) {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(val5, dest);
        }

        uint val6 = instance.hp_recover_num;
        if(val6 != default(uint)) {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(val6, dest);
        }

        uint val7 = instance.revive_num;
        if(val7 != default(uint)) {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(val7, dest);
        }

        // As in the other writers, preserved unknown fields follow field 8, the highest known
        // field.
        ProtoWriter.AppendExtensionData(instance, dest);
    }
}
