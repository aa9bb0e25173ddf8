public sealed partial class DBTSerializer1 : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Deserializes a db_army_star from the reader's current message. It either merges into the
    /// instance the caller passes or builds a new one. Each field header drives one switch case.
    /// Fields may arrive in any order and any number of times, and a repeated field overwrites the
    /// earlier value. The object is created lazily, so a null argument still yields a fresh
    /// instance.
    /// </summary>
    private static game.net.data.StoC.db_army_star Read(game.net.data.StoC.db_army_star instance, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        // ReadFieldHeader returns the next field number and 0 once the message ends, so the loop
        // consumes exactly one message. An empty message skips the loop and reaches the creation
        // step after it.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    {
                        // Every case repeats this null check because whichever field arrives first
                        // must create the object. Only the first check executed can find null;
                        // later ones see the instance already built.
                        if (instance == null)
                        {
                            instance = new game.net.data.StoC.db_army_star();
                            // NoteObject runs right after construction, before any field is
                            // assigned, so the reader's reference tracking knows this object while
                            // its remaining fields are still being read.
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        game.net.data.StoC.db_army_star typedInstance = instance;
                        // The hint marks the varint as zigzag-encoded, so negative values decode
                        // correctly: wire value 1 becomes -1, 2 becomes 1, 3 becomes -2. Without
                        // it the raw varint would be taken as an ordinary two's-complement number.
                        source.Hint(ProtoBuf.WireType.SignedVariant);
                        typedInstance.id = source.ReadInt32();
                        break;
                    }
                case 2:
                    {
                        if (instance == null)
                        {
                            instance = new game.net.data.StoC.db_army_star();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        game.net.data.StoC.db_army_star typedInstance = instance;
                        // The null check means the existing value of type survives if ReadString
                        // yields null. Any non-null result, including an empty string, replaces
                        // it.
                        string value = source.ReadString();
                        if (value != null) typedInstance.type = value;
                        break;
                    }
                case 3:
                    {
                        if (instance == null)
                        {
                            instance = new game.net.data.StoC.db_army_star();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        game.net.data.StoC.db_army_star typedInstance = instance;
                        source.Hint(ProtoBuf.WireType.SignedVariant);
                        typedInstance.param = source.ReadInt32();
                        break;
                    }
                case 4:
                    {
                        if (instance == null)
                        {
                            instance = new game.net.data.StoC.db_army_star();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        game.net.data.StoC.db_army_star typedInstance = instance;
                        source.Hint(ProtoBuf.WireType.SignedVariant);
                        typedInstance.practice = source.ReadInt32();
                        break;
                    }
                case 5:
                    {
                        if (instance == null)
                        {
                            instance = new game.net.data.StoC.db_army_star();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        game.net.data.StoC.db_army_star typedInstance = instance;
                        source.Hint(ProtoBuf.WireType.SignedVariant);
                        typedInstance.reqlevel = source.ReadInt32();
                        break;
                    }
                case 6:
                    {
                        if (instance == null)
                        {
                            instance = new game.net.data.StoC.db_army_star();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        game.net.data.StoC.db_army_star typedInstance = instance;
                        source.Hint(ProtoBuf.WireType.SignedVariant);
                        typedInstance.tooltip = source.ReadInt32();
                        break;
                    }
                case 7:
                    {
                        if (instance == null)
                        {
                            instance = new game.net.data.StoC.db_army_star();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        game.net.data.StoC.db_army_star typedInstance = instance;
                        // The boolean is read as a plain varint with no zigzag hint.
                        typedInstance.isall = source.ReadBoolean();
                        break;
                    }
                case 8:
                    {
                        if (instance == null)
                        {
                            instance = new game.net.data.StoC.db_army_star();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        game.net.data.StoC.db_army_star typedInstance = instance;
                        // value is unsigned and read without the signed hint, so it expects the
                        // plain varint form that the Write methods here use for uint members.
                        typedInstance.value = source.ReadUInt32();
                        break;
                    }
                // Field numbers with no case here are not discarded. AppendExtensionData stores
                // the raw field in the instance's extension data, and a Write method can emit it
                // again through ProtoWriter.AppendExtensionData. The null check still runs first
                // because an unknown field may be the first one in the message.
                default:
                    {
                        if (instance == null)
                        {
                            instance = new game.net.data.StoC.db_army_star();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                        break;
                    }

            }
        }
        // Reached with null only when the message had no fields at all. The caller still receives
        // a registered default instance rather than null.
        if (instance == null)
        {
            instance = new game.net.data.StoC.db_army_star();
            ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Serializes a db_army_star_start as up to three zigzag-encoded int fields, followed by any
    /// stored extension data. A null instance fails immediately at GetType with a
    /// NullReferenceException.
    /// </summary>
    private static void Write(game.net.data.StoC.db_army_star_start instance, ProtoBuf.ProtoWriter dest)
    {
        System.Type actualType = instance.GetType();
        // Only the exact declared type is accepted. An instance of a derived type makes
        // ThrowUnexpectedSubtype throw instead of being written with just these fields.
        if (actualType != typeof(game.net.data.StoC.db_army_star_start)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_army_star_start), actualType);
        int num;
        // Fields equal to 0 are left out of the output. Reading such a message into a new instance
        // leaves the field at its constructed default. Merging it into an existing instance keeps
        // that instance's previous value, since no field arrives to overwrite it. Example: armyid
        // 5, start_id 0 and max_id -3 write only fields 1 and 3.
        if ((num = instance.armyid) != default(int))
        {
            // SignedVariant zigzag-encodes the value, matching the Hint used in Read. max_id -3
            // goes out as varint 5 in one byte, whereas a plain varint of a negative int32 takes
            // ten bytes.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.SignedVariant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        // The same local num is reused for each member; the assignment inside the condition both
        // loads the member and tests it.
        if ((num = instance.start_id) != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.SignedVariant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        if ((num = instance.max_id) != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.SignedVariant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        // Extension data captured by Read for unknown field numbers is appended after the known
        // fields. A message passed through Read and then Write therefore keeps fields this model
        // does not define.
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Mirrors Write(db_army_star_start): field numbers 1 to 3 are read with the signed hint into
    /// armyid, start_id and max_id, and anything else goes to extension data. As in
    /// Read(db_army_star), an existing instance keeps the values of fields absent from the message.
    /// </summary>
    private static game.net.data.StoC.db_army_star_start Read(game.net.data.StoC.db_army_star_start instance, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        // One iteration per field present; the loop ends when ReadFieldHeader returns 0 at the end
        // of the message.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    {
                        if (instance == null)
                        {
                            instance = new game.net.data.StoC.db_army_star_start();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        game.net.data.StoC.db_army_star_start typedInstance = instance;
                        // This hint must match the SignedVariant the writer uses for field 1.
                        // Without it, an armyid of -1 sent as wire value 1 would decode as 1.
                        source.Hint(ProtoBuf.WireType.SignedVariant);
                        typedInstance.armyid = source.ReadInt32();
                        break;
                    }
                case 2:
                    {
                        if (instance == null)
                        {
                            instance = new game.net.data.StoC.db_army_star_start();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        game.net.data.StoC.db_army_star_start typedInstance = instance;
                        source.Hint(ProtoBuf.WireType.SignedVariant);
                        typedInstance.start_id = source.ReadInt32();
                        break;
                    }
                case 3:
                    {
                        if (instance == null)
                        {
                            instance = new game.net.data.StoC.db_army_star_start();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        game.net.data.StoC.db_army_star_start typedInstance = instance;
                        source.Hint(ProtoBuf.WireType.SignedVariant);
                        typedInstance.max_id = source.ReadInt32();
                        break;
                    }
                default:
                    {
                        if (instance == null)
                        {
                            instance = new game.net.data.StoC.db_army_star_start();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // Unknown field numbers are kept as extension data, so
                        // Write(db_army_star_start) can append them again after field 3.
                        source.AppendExtensionData(instance);
                        break;
                    }

            }
        }
        // An empty message yields a new default instance here rather than null.
        if (instance == null)
        {
            instance = new game.net.data.StoC.db_army_star_start();
            ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Serializes a db_army_template in ascending field order 1 to 30, choosing the encoding from
    /// each member's type. uint members go as plain varints, int members are zigzag-encoded, floats
    /// are fixed 4-byte values, strings are length-prefixed and the bool is a varint.
    /// Read(db_army_template) uses the matching read call for every field number, so changing a
    /// member's type means changing both methods together.
    /// </summary>
    private static void Write(game.net.data.StoC.db_army_template instance, ProtoBuf.ProtoWriter dest)
    {
        System.Type actualType = instance.GetType();
        if (actualType != typeof(game.net.data.StoC.db_army_template)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_army_template), actualType);
        // These five locals hold the current member while its default check and write run. Each is
        // reused across all members of its type.
        uint num;
        int val;
        string str;
        float flt;
        bool flg;
        // A zero id, like any zero unsigned value, is skipped, so on the wire an id of 0 cannot be
        // told apart from an absent id.
        if ((num = instance.id) != default(uint))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
        }
        // Both null and the empty string are skipped. After a round trip, an empty name and a null
        // name look the same to the reader: no field 2 arrives, and the target keeps whatever name
        // it already held.
        if ((str = instance.name) != default(string) && str != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(str, dest);
        }
        if ((str = instance.desc_common) != default(string) && str != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(str, dest);
        }
        if ((str = instance.desc_detail) != default(string) && str != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(str, dest);
        }
        // Float members are compared with 0f, so 0.0 and -0.0 are both skipped because they
        // compare equal. NaN is written because it never equals 0. Each written float costs a
        // header byte plus 4 bytes.
        if ((flt = instance.hitpoint) != default(float))
        {
            // Fixed32 stores the IEEE single-precision bits directly. Read uses ReadSingle for
            // field numbers 5 to 9 and 14 to 17 to match.
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Fixed32, dest);
            ProtoBuf.ProtoWriter.WriteSingle(flt, dest);
        }
        if ((flt = instance.damage_min) != default(float))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Fixed32, dest);
            ProtoBuf.ProtoWriter.WriteSingle(flt, dest);
        }
        if ((flt = instance.damage_max) != default(float))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Fixed32, dest);
            ProtoBuf.ProtoWriter.WriteSingle(flt, dest);
        }
        if ((flt = instance.physic_resist) != default(float))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Fixed32, dest);
            ProtoBuf.ProtoWriter.WriteSingle(flt, dest);
        }
        if ((flt = instance.spell_resist) != default(float))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Fixed32, dest);
            ProtoBuf.ProtoWriter.WriteSingle(flt, dest);
        }
        // skill is unsigned and goes out as a plain varint, unlike the signed modifiers that
        // follow.
        if ((num = instance.skill) != default(uint))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
        }
        // Signed modifiers use zigzag so a negative modifier stays short: attack_modify -1 is sent
        // as varint 1, while +1 becomes 2.
        if ((val = instance.attack_modify) != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.SignedVariant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(val, dest);
        }
        if ((val = instance.defence_modify) != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.SignedVariant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(val, dest);
        }
        if ((val = instance.spell_modify) != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.SignedVariant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(val, dest);
        }
        if ((flt = instance.attack_modify_grow) != default(float))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Fixed32, dest);
            ProtoBuf.ProtoWriter.WriteSingle(flt, dest);
        }
        if ((flt = instance.defence_modify_grow) != default(float))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.Fixed32, dest);
            ProtoBuf.ProtoWriter.WriteSingle(flt, dest);
        }
        if ((flt = instance.spell_modify_grow) != default(float))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.Fixed32, dest);
            ProtoBuf.ProtoWriter.WriteSingle(flt, dest);
        }
        if ((flt = instance.recruit_price_modify) != default(float))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(17, ProtoBuf.WireType.Fixed32, dest);
            ProtoBuf.ProtoWriter.WriteSingle(flt, dest);
        }
        // The three spec members are unsigned and each is omitted independently when zero, so any
        // subset of fields 18 to 20 may appear.
        if ((num = instance.spec1) != default(uint))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(18, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
        }
        if ((num = instance.spec2) != default(uint))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(19, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
        }
        if ((num = instance.spec3) != default(uint))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(20, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
        }
        if ((val = instance.army_school) != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(21, ProtoBuf.WireType.SignedVariant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(val, dest);
        }
        if ((num = instance.main_char_gift_skill) != default(uint))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(22, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
        }
        if ((num = instance.main_char_gift_spec) != default(uint))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(23, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
        }
        // Only true is ever written, since false equals the default. A message therefore cannot
        // set back to false a main_char_army that is already true in an instance it is merged
        // into.
        if ((flg = instance.main_char_army) != default(bool))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(24, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteBoolean(flg, dest);
        }
        // idarmy_size and icon are int members and are zigzag-encoded like the modifiers, unlike
        // the neighbouring uint members style and model_num.
        if ((val = instance.idarmy_size) != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(25, ProtoBuf.WireType.SignedVariant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(val, dest);
        }
        if ((num = instance.style) != default(uint))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(26, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
        }
        if ((num = instance.model_num) != default(uint))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(27, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
        }
        if ((val = instance.icon) != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(28, ProtoBuf.WireType.SignedVariant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(val, dest);
        }
        // The two model name strings follow the same null-or-empty skip rule as the name and
        // descriptions at field numbers 2 to 4.
        if ((str = instance.model_name_male) != default(string) && str != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(29, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(str, dest);
        }
        if ((str = instance.model_name_female) != default(string) && str != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(30, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(str, dest);
        }
        // Unknown fields kept by Read are appended after field 30. In the output they follow the
        // known fields, regardless of where they appeared in the input.
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Deserializes a db_army_template, merging into the given instance or creating one on the
    /// first field. Each field number is read with the call that pairs with the wire type Write
    /// emits for it. The two methods must change together when a field is added or retyped.
    /// </summary>
    private static game.net.data.StoC.db_army_template Read(game.net.data.StoC.db_army_template instance, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    {
                        if (instance == null)
                        {
                            instance = new game.net.data.StoC.db_army_template();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // Some cases assign through instance directly and others through the
                        // typedInstance local. Both refer to the same object, so the effect is the
                        // same.
                        instance.id = source.ReadUInt32();
                        break;
                    }
                case 2:
                    {
                        if (instance == null)
                        {
                            instance = new game.net.data.StoC.db_army_template();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        game.net.data.StoC.db_army_template typedInstance = instance;
                        // Same null rule as in Read(db_army_star): a null read leaves the existing
                        // name, and any other string, including "", replaces it.
                        string value = source.ReadString();
                        if (value != null) typedInstance.name = value;
                        break;
                    }
                case 3:
                    {
                        if (instance == null)
                        {
                            instance = new game.net.data.StoC.db_army_template();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        game.net.data.StoC.db_army_template typedInstance = instance;
                        string value = source.ReadString();
                        if (value != null) typedInstance.desc_common = value;
                        break;
                    }
                case 4:
                    {
                        if (instance == null)
                        {
                            instance = new game.net.data.StoC.db_army_template();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        game.net.data.StoC.db_army_template typedInstance = instance;
                        string value = source.ReadString();
                        if (value != null) typedInstance.desc_detail = value;
                        break;
                    }
                case 5:
                    {
                        if (instance == null)
                        {
                            instance = new game.net.data.StoC.db_army_template();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // ReadSingle consumes the 4 bytes that Write emits as Fixed32 for field 5.
                        instance.hitpoint = source.ReadSingle();
                        break;
                    }
                case 6:
                    {
                        if (instance == null)
                        {
                            instance = new game.net.data.StoC.db_army_template();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        instance.damage_min = source.ReadSingle();
                        break;
                    }
                case 7:
                    {
                        if (instance == null)
                        {
                            instance = new game.net.data.StoC.db_army_template();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        instance.damage_max = source.ReadSingle();
                        break;
                    }
                case 8:
                    {
                        if (instance == null)
                        {
                            instance = new game.net.data.StoC.db_army_template();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        instance.physic_resist = source.ReadSingle();
                        break;
                    }
                case 9:
                    {
                        if (instance == null)
                        {
                            instance = new game.net.data.StoC.db_army_template();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        instance.spell_resist = source.ReadSingle();
                        break;
                    }
                case 10:
                    {
                        if (instance == null)
                        {
                            instance = new game.net.data.StoC.db_army_template();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // Unsigned fields are read with no hint because Write sends them as plain
                        // varints.
                        instance.skill = source.ReadUInt32();
                        break;
                    }
                case 11:
                    {
                        if (instance == null)
                        {
                            instance = new game.net.data.StoC.db_army_template();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        game.net.data.StoC.db_army_template typedInstance = instance;
                        source.Hint(ProtoBuf.WireType.SignedVariant);
                        // attack_modify pairs with the zigzag encoding of field 11 in Write: wire
                        // value 3 decodes to -2.
                        typedInstance.attack_modify = source.ReadInt32();
                        break;
                    }
                case 12:
                    {
                        if (instance == null)
                        {
                            instance = new game.net.data.StoC.db_army_template();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        game.net.data.StoC.db_army_template typedInstance = instance;
                        source.Hint(ProtoBuf.WireType.SignedVariant);
                        typedInstance.defence_modify = source.ReadInt32();
                        break;
                    }
                case 13:
                    {
                        if (instance == null)
                        {
                            instance = new game.net.data.StoC.db_army_template();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        game.net.data.StoC.db_army_template typedInstance = instance;
                        source.Hint(ProtoBuf.WireType.SignedVariant);
                        typedInstance.spell_modify = source.ReadInt32();
                        break;
                    }
                case 14:
                    {
                        if (instance == null)
                        {
                            instance = new game.net.data.StoC.db_army_template();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        instance.attack_modify_grow = source.ReadSingle();
                        break;
                    }
                case 15:
                    {
                        if (instance == null)
                        {
                            instance = new game.net.data.StoC.db_army_template();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        instance.defence_modify_grow = source.ReadSingle();
                        break;
                    }
                case 16:
                    {
                        if (instance == null)
                        {
                            instance = new game.net.data.StoC.db_army_template();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        instance.spell_modify_grow = source.ReadSingle();
                        break;
                    }
                case 17:
                    {
                        if (instance == null)
                        {
                            instance = new game.net.data.StoC.db_army_template();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        instance.recruit_price_modify = source.ReadSingle();
                        break;
                    }
                case 18:
                    {
                        if (instance == null)
                        {
                            instance = new game.net.data.StoC.db_army_template();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        instance.spec1 = source.ReadUInt32();
                        break;
                    }
                case 19:
                    {
                        if (instance == null)
                        {
                            instance = new game.net.data.StoC.db_army_template();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        instance.spec2 = source.ReadUInt32();
                        break;
                    }
                case 20:
                    {
                        if (instance == null)
                        {
                            instance = new game.net.data.StoC.db_army_template();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        instance.spec3 = source.ReadUInt32();
                        break;
                    }
                case 21:
                    {
                        if (instance == null)
                        {
                            instance = new game.net.data.StoC.db_army_template();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        game.net.data.StoC.db_army_template typedInstance = instance;
                        source.Hint(ProtoBuf.WireType.SignedVariant);
                        typedInstance.army_school = source.ReadInt32();
                        break;
                    }
                case 22:
                    {
                        if (instance == null)
                        {
                            instance = new game.net.data.StoC.db_army_template();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        instance.main_char_gift_skill = source.ReadUInt32();
                        break;
                    }
                case 23:
                    {
                        if (instance == null)
                        {
                            instance = new game.net.data.StoC.db_army_template();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        instance.main_char_gift_spec = source.ReadUInt32();
                        break;
                    }
                case 24:
                    {
                        if (instance == null)
                        {
                            instance = new game.net.data.StoC.db_army_template();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // Write emits this field only when the value is true, since it omits
                        // false.
                        instance.main_char_army = source.ReadBoolean();
                        break;
                    }
                case 25:
                    {
                        if (instance == null)
                        {
                            instance = new game.net.data.StoC.db_army_template();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        game.net.data.StoC.db_army_template typedInstance = instance;
                        source.Hint(ProtoBuf.WireType.SignedVariant);
                        // Like icon at field 28, idarmy_size is an int and is zigzag-decoded,
                        // while the nearby style and model_num are unsigned and read plain.
                        typedInstance.idarmy_size = source.ReadInt32();
                        break;
                    }
                case 26:
                    {
                        if (instance == null)
                        {
                            instance = new game.net.data.StoC.db_army_template();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        instance.style = source.ReadUInt32();
                        break;
                    }
                case 27:
                    {
                        if (instance == null)
                        {
                            instance = new game.net.data.StoC.db_army_template();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        instance.model_num = source.ReadUInt32();
                        break;
                    }
                case 28:
                    {
                        if (instance == null)
                        {
                            instance = new game.net.data.StoC.db_army_template();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        game.net.data.StoC.db_army_template typedInstance = instance;
                        source.Hint(ProtoBuf.WireType.SignedVariant);
                        typedInstance.icon = source.ReadInt32();
                        break;
                    }
                case 29:
                    {
                        if (instance == null)
                        {
                            instance = new game.net.data.StoC.db_army_template();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        game.net.data.StoC.db_army_template typedInstance = instance;
                        string value = source.ReadString();
                        // Field 29 follows the same null rule as the other strings: only a
                        // non-null read replaces the stored model name.
                        if (value != null) typedInstance.model_name_male = value;
                        break;
                    }
                case 30:
                    {
                        if (instance == null)
                        {
                            instance = new game.net.data.StoC.db_army_template();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        game.net.data.StoC.db_army_template typedInstance = instance;
                        string value = source.ReadString();
                        if (value != null) typedInstance.model_name_female = value;
                        break;
                    }
                // Unknown fields go to extension data, to be re-emitted at the end of
                // Write(db_army_template).
                default:
                    {
                        if (instance == null)
                        {
                            instance = new game.net.data.StoC.db_army_template();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                        break;
                    }

            }
        }
        // A message with no fields returns a fresh default instance, registered with the reader
        // like any other.
        if (instance == null)
        {
            instance = new game.net.data.StoC.db_army_template();
            ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Serializes a db_artifact_attrib_param. The four unsigned members at fields 1 to 4 go as
    /// plain varints, and the signed attrib and param at fields 5 and 6 are zigzag-encoded. Each is
    /// omitted when zero, and extension data follows.
    /// </summary>
    private static void Write(game.net.data.StoC.db_artifact_attrib_param instance, ProtoBuf.ProtoWriter dest)
    {
        System.Type actualType = instance.GetType();
        // Same exact-type rule as the other Write methods: an instance of a derived type throws.
        if (actualType != typeof(game.net.data.StoC.db_artifact_attrib_param)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_artifact_attrib_param), actualType);
        uint num;
        int val;
        if ((num = instance.id) != default(uint))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
        }
        // idartifact_template is unsigned and sent as a plain varint, so its size grows with
        // magnitude: 300 takes two bytes.
        if ((num = instance.idartifact_template) != default(uint))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
        }
        // A forge_level or level of 0 is not written. A reader merging into an existing instance
        // keeps its earlier value in that case.
        if ((num = instance.forge_level) != default(uint))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
        }
        if ((num = instance.level) != default(uint))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
        }
        // attrib and param are int members and are zigzag-encoded: param -5 is sent as varint 9.
        if ((val = instance.attrib) != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.SignedVariant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(val, dest);
        }
        if ((val = instance.param) != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.SignedVariant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(val, dest);
        }
        // Stored unknown fields are written after field 6, the last known field.
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

}
