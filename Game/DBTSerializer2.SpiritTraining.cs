public sealed partial class DBTSerializer2  : global::ProtoBuf.Meta.TypeModel 
{
    /// <summary>
    /// Serializes one db_spirit_spec_exp onto the writer as two unsigned varint fields, then any
    /// extension data the object carries. Each field is written only when it is non-zero, so an
    /// instance with id 0 and exp 0 produces no field bytes of its own. The field numbers used here
    /// must match the case labels in the Read overload below, or values will land in the wrong
    /// members or fall into extension data.
    /// </summary>
    private static void Write(game.net.data.StoC.db_spirit_spec_exp obj, global::ProtoBuf.ProtoWriter writer)
    {
        // The exact-type comparison rejects derived classes, because this writer only knows the
        // base type's fields and would otherwise silently drop anything a subclass adds.
        // ThrowUnexpectedSubtype is inherited from TypeModel and raises an exception instead of
        // producing partial output.
        if(obj.GetType() != typeof(game.net.data.StoC.db_spirit_spec_exp))
            ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_spirit_spec_exp), obj.GetType());
        
        uint num1 = obj.id;
        // Zero is the proto3-style default and is omitted from the stream. On reading, a missing
        // field 1 leaves id at whatever the constructor assigned.
        if(num1 != (uint)0)
        {
            // The header packs the field number and wire type into one varint: (1 << 3) | 0 = 8,
            // so this header is the single byte 0x08.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            // WriteUInt32 emits a base-128 varint with the low seven bits first; for example, exp
            // or id 300 becomes the bytes 0xAC 0x02, and values below 128 take a single byte.
            global::ProtoBuf.ProtoWriter.WriteUInt32(num1, writer);
        }
        else
        {
            //optional
        }
        uint num2 = obj.exp;
        if(num2 != (uint)0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(num2, writer);
        }
        else
        {
            //optional
        }
        // Re-emits any unrecognised fields that the Read overload stored in the object, so data
        // from a newer schema survives a read-then-write round trip. It comes last, so those
        // fields follow the known ones in the output.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Deserializes fields into obj, or into a new instance if obj is null, and returns the
    /// instance that was filled. Passing an existing instance merges: only fields present in the
    /// stream are overwritten and all others keep their current values. A new instance is created
    /// lazily, on the first field seen or after the loop if there were none, so the result is never
    /// null.
    /// </summary>
    private static game.net.data.StoC.db_spirit_spec_exp Read(global::game.net.data.StoC.db_spirit_spec_exp obj, global::ProtoBuf.ProtoReader reader)
    {
        int field;
        // ReadFieldHeader returns the next field number, or 0 when the current message or
        // sub-message ends, which stops the loop. Field numbers are always positive, so the > 0
        // test is the only exit.
        while((field = reader.ReadFieldHeader()) > 0)
        {
            switch(field)
            {
                // Any field number not handled by the cases, such as one added by a newer schema,
                // is copied into the object's extension store rather than skipped, which is what
                // lets the Write overload reproduce it later. The position of default ahead of the
                // cases does not affect matching in C#.
                default:
                    if(obj == null)
                    {
                        global::game.net.data.StoC.db_spirit_spec_exp newObj = new game.net.data.StoC.db_spirit_spec_exp();
                        // Registers the freshly created instance with the reader before any of its
                        // fields are filled in, so that reference tracking in the reader can
                        // resolve back-references to this object.
                        global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    reader.AppendExtensionData(obj);
                    break;
                case 1:
                    if(obj == null)
                    {
                        global::game.net.data.StoC.db_spirit_spec_exp newObj = new game.net.data.StoC.db_spirit_spec_exp();
                        global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    // A repeated field 1 in the stream simply overwrites the earlier value, so the
                    // last occurrence wins; for example, id 5 followed by id 9 leaves id = 9.
                    obj.id = reader.ReadUInt32();
                    break;
                case 2:
                    if(obj == null)
                    {
                        global::game.net.data.StoC.db_spirit_spec_exp newObj = new game.net.data.StoC.db_spirit_spec_exp();
                        global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    obj.exp = reader.ReadUInt32();
                    break;
            }
        }
        // Reached when the stream held no fields at all, for example a zero-length sub-message
        // produced by writing an all-zero instance. Creating the object here keeps the non-null
        // return guarantee.
        if(obj == null)
        {
            global::game.net.data.StoC.db_spirit_spec_exp newObj = new game.net.data.StoC.db_spirit_spec_exp();
            global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
            obj = newObj;
        }
        return obj;
    }
    /// <summary>
    /// Serializes a db_spirit_spec_type: field 1 as an unsigned varint, fields 2–4 as
    /// length-prefixed strings, and fields 5–9 as zigzag-encoded signed varints, followed by
    /// extension data. Zero numbers and null or empty strings are omitted, so they read back as the
    /// constructor's values.
    /// </summary>
    private static void Write(game.net.data.StoC.db_spirit_spec_type obj, global::ProtoBuf.ProtoWriter writer)
    {
        if(obj.GetType() != typeof(game.net.data.StoC.db_spirit_spec_type))
            ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_spirit_spec_type), obj.GetType());
        
        uint num1 = obj.id;
        if(num1 != (uint)0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(num1, writer);
        }
        else
        {
            //optional
        }
        string str1 = obj.type;
        // Both null and "" are treated as absent, so an empty string is never put on the wire, and
        // the reader cannot tell it apart from a missing value.
        if(str1 != null && str1 != "")
        {
            // String fields use wire type 2, so this header is (2 << 3) | 2 = 18 (0x12), followed
            // by the UTF-8 byte length and the bytes themselves.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(str1, writer);
        }
        else
        {
            //optional
        }
        string str2 = obj.spec;
        if(str2 != null && str2 != "")
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(str2, writer);
        }
        else
        {
            //optional
        }
        string str3 = obj.desc;
        if(str3 != null && str3 != "")
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(str3, writer);
        }
        else
        {
            //optional
        }
        int num2 = obj.unlock_spirit_level;
        // Only non-zero levels are sent, so a level of 0 is represented by the absence of field 5.
        if(num2 != (int)0)
        {
            // SignedVariant is written with a plain varint wire type on the wire, so this header
            // is (5 << 3) | 0 = 40. It also makes WriteInt32 apply zigzag encoding, which maps 0,
            // -1, 1, -2, 2 to 0, 1, 2, 3, 4. A negative value like -1 therefore takes one byte
            // instead of the ten a plain varint would need.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.SignedVariant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
        }
        else
        {
            //optional
        }
        int num3 = obj.unlock_spec_type;
        if(num3 != (int)0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.SignedVariant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num3, writer);
        }
        else
        {
            //optional
        }
        int num4 = obj.unlock_spec_level;
        if(num4 != (int)0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.SignedVariant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num4, writer);
        }
        else
        {
            //optional
        }
        int num5 = obj.unlock_char_level;
        if(num5 != (int)0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.SignedVariant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num5, writer);
        }
        else
        {
            //optional
        }
        int num6 = obj.level_cap;
        if(num6 != (int)0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.SignedVariant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num6, writer);
        }
        else
        {
            //optional
        }
        // Appends unknown fields captured during an earlier read, after fields 1–9, so that they
        // are preserved on re-serialization.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads a db_spirit_spec_type by merging fields into obj or into a new instance. String fields
    /// take the stream's value directly. The signed fields 5–9 must be zigzag-decoded, so each is
    /// preceded by a Hint call that matches the encoding chosen by the Write overload.
    /// </summary>
    private static game.net.data.StoC.db_spirit_spec_type Read(global::game.net.data.StoC.db_spirit_spec_type obj, global::ProtoBuf.ProtoReader reader)
    {
        int field;
        while((field = reader.ReadFieldHeader()) > 0)
        {
            switch(field)
            {
                default:
                    if(obj == null)
                    {
                        game.net.data.StoC.db_spirit_spec_type newObj = new game.net.data.StoC.db_spirit_spec_type();
                        global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    reader.AppendExtensionData(obj);
                    break;
                case 1:
                    if(obj == null)
                    {
                        game.net.data.StoC.db_spirit_spec_type newObj = new game.net.data.StoC.db_spirit_spec_type();
                        global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    obj.id = reader.ReadUInt32();
                    break;
                case 2:
                    if(obj == null)
                    {
                        game.net.data.StoC.db_spirit_spec_type newObj = new game.net.data.StoC.db_spirit_spec_type();
                        global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    // ReadString consumes a length prefix and that many UTF-8 bytes; the null test
                    // means obj.type is only replaced by a string that was actually produced,
                    // otherwise it keeps its prior value.
                    string str1 = reader.ReadString();
                    if(str1 != null)
                        obj.type = str1;
                    break;
                case 3:
                    if(obj == null)
                    {
                        game.net.data.StoC.db_spirit_spec_type newObj = new game.net.data.StoC.db_spirit_spec_type();
                        global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    string str2 = reader.ReadString();
                    if(str2 != null)
                        obj.spec = str2;
                    break;
                case 4:
                    if(obj == null)
                    {
                        game.net.data.StoC.db_spirit_spec_type newObj = new game.net.data.StoC.db_spirit_spec_type();
                        global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    string str3 = reader.ReadString();
                    if(str3 != null)
                        obj.desc = str3;
                    break;
                case 5:
                    if(obj == null)
                    {
                        game.net.data.StoC.db_spirit_spec_type newObj = new game.net.data.StoC.db_spirit_spec_type();
                        global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    // Hint switches the pending wire type from plain Variant to SignedVariant so
                    // ReadInt32 undoes zigzag encoding. Without it, a level written as -1 (zigzag
                    // byte 1) would read back as 1. This also means a sender that writes field 5
                    // as an ordinary varint would be misread: a plain 2 decodes as 1.
                    reader.Hint(global::ProtoBuf.WireType.SignedVariant);
                    obj.unlock_spirit_level = reader.ReadInt32();
                    break;
                case 6:
                    if(obj == null)
                    {
                        game.net.data.StoC.db_spirit_spec_type newObj = new game.net.data.StoC.db_spirit_spec_type();
                        global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    reader.Hint(global::ProtoBuf.WireType.SignedVariant);
                    obj.unlock_spec_type = reader.ReadInt32();
                    break;
                case 7:
                    if(obj == null)
                    {
                        game.net.data.StoC.db_spirit_spec_type newObj = new game.net.data.StoC.db_spirit_spec_type();
                        global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    reader.Hint(global::ProtoBuf.WireType.SignedVariant);
                    obj.unlock_spec_level = reader.ReadInt32();
                    break;
                case 8:
                    if(obj == null)
                    {
                        game.net.data.StoC.db_spirit_spec_type newObj = new game.net.data.StoC.db_spirit_spec_type();
                        global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    reader.Hint(global::ProtoBuf.WireType.SignedVariant);
                    obj.unlock_char_level = reader.ReadInt32();
                    break;
                case 9:
                    if(obj == null)
                    {
                        game.net.data.StoC.db_spirit_spec_type newObj = new game.net.data.StoC.db_spirit_spec_type();
                        global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    reader.Hint(global::ProtoBuf.WireType.SignedVariant);
                    // Like every case here, a repeated field 9 just overwrites level_cap, leaving
                    // the last value in the stream.
                    obj.level_cap = reader.ReadInt32();
                    break;
            }
        }
        // Guarantees a non-null result even when the message carried no fields, which happens
        // whenever every member was zero or empty at write time.
        if(obj == null)
        {
            game.net.data.StoC.db_spirit_spec_type newObj = new game.net.data.StoC.db_spirit_spec_type();
            global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
            obj = newObj;
        }
        return obj;
    }
    /// <summary>
    /// Serializes a db_spirit_training whose seven members are all signed ints, each written as
    /// field N with zigzag encoding and omitted when zero, then appends extension data. Because
    /// zigzag is used throughout, negative ratios or experience bounds cost as few bytes as small
    /// positive ones.
    /// </summary>
    private static void Write(game.net.data.StoC.db_spirit_training obj, global::ProtoBuf.ProtoWriter writer)
    {
        if(obj.GetType() != typeof(game.net.data.StoC.db_spirit_training))
            ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_spirit_training), obj.GetType());
        
        int num1 = obj.id;
        if(num1 != (int)0)
        {
            // Tag byte is (1 << 3) | 0 = 8; with zigzag, an id of 3 is written as 6 and an id of
            // -3 as 5.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.SignedVariant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num1, writer);
        }
        else
        {
            //optional
        }
        int num2 = obj.type;
        if(num2 != (int)0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.SignedVariant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
        }
        else
        {
            //optional
        }
        int num3 = obj.exp_min;
        // exp_min and exp_max are written independently; nothing here checks their relative order,
        // so whatever pair the object holds is sent as is.
        if(num3 != (int)0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.SignedVariant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num3, writer);
        }
        else
        {
            //optional
        }
        int num4 = obj.exp_max;
        if(num4 != (int)0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.SignedVariant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num4, writer);
        }
        else
        {
            //optional
        }
        int num5 = obj.double_ratio;
        if(num5 != (int)0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.SignedVariant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num5, writer);
        }
        else
        {
            //optional
        }
        int num6 = obj.critical_ratio;
        if(num6 != (int)0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.SignedVariant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num6, writer);
        }
        else
        {
            //optional
        }
        int num7 = obj.big_critical_ratio;
        if(num7 != (int)0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.SignedVariant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num7, writer);
        }
        else
        {
            //optional
        }
        // Unknown fields kept from a previous read are written after field 7, so a newer sender's
        // extra fields survive this type being read and rewritten.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Mirrors the Write overload field for field: each of the seven cases hints SignedVariant
    /// before ReadInt32 so that the zigzag encoding used on write is reversed. Fields absent from
    /// the stream keep the value already in obj, or the constructor's value for a new instance.
    /// </summary>
    private static game.net.data.StoC.db_spirit_training Read(global::game.net.data.StoC.db_spirit_training obj, global::ProtoBuf.ProtoReader reader)
    {
        int field;
        while((field = reader.ReadFieldHeader()) > 0)
        {
            switch(field)
            {
                default:
                    if(obj == null)
                    {
                        global::game.net.data.StoC.db_spirit_training newObj = new game.net.data.StoC.db_spirit_training();
                        global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    reader.AppendExtensionData(obj);
                    break;
                case 1:
                    if(obj == null)
                    {
                        global::game.net.data.StoC.db_spirit_training newObj = new game.net.data.StoC.db_spirit_training();
                        global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    // The hint must come before ReadInt32 each time, because it applies only to
                    // the field currently being read; for example, zigzag byte 6 becomes id 3 only
                    // with the hint in place.
                    reader.Hint(global::ProtoBuf.WireType.SignedVariant);
                    obj.id = reader.ReadInt32();
                    break;
                case 2:
                    if(obj == null)
                    {
                        global::game.net.data.StoC.db_spirit_training newObj = new game.net.data.StoC.db_spirit_training();
                        global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    reader.Hint(global::ProtoBuf.WireType.SignedVariant);
                    obj.type = reader.ReadInt32();
                    break;
                case 3:
                    if(obj == null)
                    {
                        global::game.net.data.StoC.db_spirit_training newObj = new game.net.data.StoC.db_spirit_training();
                        global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    reader.Hint(global::ProtoBuf.WireType.SignedVariant);
                    obj.exp_min = reader.ReadInt32();
                    break;
                case 4:
                    if(obj == null)
                    {
                        global::game.net.data.StoC.db_spirit_training newObj = new game.net.data.StoC.db_spirit_training();
                        global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    reader.Hint(global::ProtoBuf.WireType.SignedVariant);
                    obj.exp_max = reader.ReadInt32();
                    break;
                case 5:
                    if(obj == null)
                    {
                        global::game.net.data.StoC.db_spirit_training newObj = new game.net.data.StoC.db_spirit_training();
                        global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    reader.Hint(global::ProtoBuf.WireType.SignedVariant);
                    obj.double_ratio = reader.ReadInt32();
                    break;
                case 6:
                    if(obj == null)
                    {
                        global::game.net.data.StoC.db_spirit_training newObj = new game.net.data.StoC.db_spirit_training();
                        global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    reader.Hint(global::ProtoBuf.WireType.SignedVariant);
                    obj.critical_ratio = reader.ReadInt32();
                    break;
                case 7:
                    if(obj == null)
                    {
                        global::game.net.data.StoC.db_spirit_training newObj = new game.net.data.StoC.db_spirit_training();
                        global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    reader.Hint(global::ProtoBuf.WireType.SignedVariant);
                    obj.big_critical_ratio = reader.ReadInt32();
                    break;
            }
        }
        // An empty message still yields a fresh, registered instance rather than null.
        if(obj == null)
        {
            global::game.net.data.StoC.db_spirit_training newObj = new game.net.data.StoC.db_spirit_training();
            global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
            obj = newObj;
        }
        return obj;
    }
    /// <summary>
    /// Serializes a db_star_tech using three encodings: id as a zigzag signed varint, color and the
    /// numeric values as plain unsigned varints, and the text members as length-prefixed strings.
    /// Each bonus is a type string and a numeric parameter in consecutive field numbers (6/7, 8/9,
    /// 10/11, 12/13). Each member is omitted independently when zero or empty, so a bonus can be
    /// sent with only its type or only its parameter.
    /// </summary>
    private static void Write(game.net.data.StoC.db_star_tech obj, global::ProtoBuf.ProtoWriter writer)
    {
        if(obj.GetType() != typeof(game.net.data.StoC.db_star_tech))
            ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_star_tech), obj.GetType());
        
        int num1 = obj.id;
        if(num1 != (int)0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.SignedVariant, writer);
            // Only id uses zigzag in this type; changing its wire type here requires changing the
            // Hint in the matching Read case, or ids will decode wrongly.
            global::ProtoBuf.ProtoWriter.WriteInt32(num1, writer);
        }
        else
        {
            //optional
        }
        uint num2 = obj.color;
        if(num2 != (uint)0)
        {
            // color is unsigned and written as a plain varint with header (2 << 3) | 0 = 16; a
            // full 32-bit value such as 0xFFFFFFFF takes five bytes.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(num2, writer);
        }
        else
        {
            //optional
        }
        string str1 = obj.name;
        // Null and empty names are both skipped, so an empty name cannot be distinguished from an
        // unset one after a round trip.
        if(str1 != null && str1 != "")
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(str1, writer);
        }
        else
        {
            //optional
        }
        string str2 = obj.desc;
        if(str2 != null && str2 != "")
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(str2, writer);
        }
        else
        {
            //optional
        }
        uint num3 = obj.require_practice;
        if(num3 != (uint)0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(num3, writer);
        }
        else
        {
            //optional
        }
        string str3 = obj.bonus1_type;
        if(str3 != null && str3 != "")
        {
            // Tag is (6 << 3) | 2 = 50. An empty bonus1_type is omitted even if bonus1_param is
            // non-zero, and the two are not checked against each other here.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(str3, writer);
        }
        else
        {
            //optional
        }
        uint num4 = obj.bonus1_param;
        if(num4 != (uint)0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(num4, writer);
        }
        else
        {
            //optional
        }
        string str4 = obj.bonus2_type;
        if(str4 != null && str4 != "")
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(str4, writer);
        }
        else
        {
            //optional
        }
        uint num5 = obj.bonus2_param;
        if(num5 != (uint)0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(num5, writer);
        }
        else
        {
            //optional
        }
        string str5 = obj.bonus3_type;
        if(str5 != null && str5 != "")
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(str5, writer);
        }
        else
        {
            //optional
        }
        uint num6 = obj.bonus3_param;
        if(num6 != (uint)0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(num6, writer);
        }
        else
        {
            //optional
        }
        string str6 = obj.bonus4_type;
        if(str6 != null && str6 != "")
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(str6, writer);
        }
        else
        {
            //optional
        }
        uint num7 = obj.bonus4_param;
        if(num7 != (uint)0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(num7, writer);
        }
        else
        {
            //optional
        }
        uint num8 = obj.value;
        if(num8 != (uint)0)
        {
            // Field numbers up to 15 fit in a one-byte header; this one is (14 << 3) | 0 = 112.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(num8, writer);
        }
        else
        {
            //optional
        }
        // Extension data goes after field 14, so any unknown fields captured on read are
        // reproduced at the end.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads a db_star_tech by merging each field into obj or a lazily created instance. Only field
    /// 1 is hinted as SignedVariant, matching the zigzag write. The unsigned fields are read as
    /// plain varints and the string fields accept any non-null result. Later duplicates of a field
    /// overwrite earlier ones.
    /// </summary>
    private static game.net.data.StoC.db_star_tech Read(global::game.net.data.StoC.db_star_tech obj, global::ProtoBuf.ProtoReader reader)
    {
        int field;
        while((field = reader.ReadFieldHeader()) > 0)
        {
            switch(field)
            {
                default:
                    if(obj == null)
                    {
                        global::game.net.data.StoC.db_star_tech newObj = new game.net.data.StoC.db_star_tech();
                        global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    reader.AppendExtensionData(obj);
                    break;
                case 1:
                    if(obj == null)
                    {
                        global::game.net.data.StoC.db_star_tech newObj = new game.net.data.StoC.db_star_tech();
                        global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    reader.Hint(global::ProtoBuf.WireType.SignedVariant);
                    obj.id = reader.ReadInt32();
                    break;
                case 2:
                    if(obj == null)
                    {
                        global::game.net.data.StoC.db_star_tech newObj = new game.net.data.StoC.db_star_tech();
                        global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    // No Hint here because color was written as a plain unsigned varint; adding
                    // one would make ReadUInt32 zigzag-decode and halve the value, turning 16 into
                    // 8.
                    obj.color = reader.ReadUInt32();
                    break;
                case 3:
                    if(obj == null)
                    {
                        global::game.net.data.StoC.db_star_tech newObj = new game.net.data.StoC.db_star_tech();
                        global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    // The name is replaced only by a non-null string read from the stream;
                    // otherwise an instance passed in keeps its existing name.
                    string str1 = reader.ReadString();
                    if(str1 != null)
                        obj.name = str1;
                    break;
                case 4:
                    if(obj == null)
                    {
                        global::game.net.data.StoC.db_star_tech newObj = new game.net.data.StoC.db_star_tech();
                        global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    string str2 = reader.ReadString();
                    if(str2 != null)
                        obj.desc = str2;
                    break;
                case 5:
                    if(obj == null)
                    {
                        global::game.net.data.StoC.db_star_tech newObj = new game.net.data.StoC.db_star_tech();
                        global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    obj.require_practice = reader.ReadUInt32();
                    break;
                case 6:
                    if(obj == null)
                    {
                        global::game.net.data.StoC.db_star_tech newObj = new game.net.data.StoC.db_star_tech();
                        global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    string str3 = reader.ReadString();
                    if(str3 != null)
                        obj.bonus1_type = str3;
                    break;
                case 7:
                    if(obj == null)
                    {
                        global::game.net.data.StoC.db_star_tech newObj = new game.net.data.StoC.db_star_tech();
                        global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    // Each bonus parameter is read independently of its type string, so a message
                    // carrying field 7 without field 6 still sets bonus1_param.
                    obj.bonus1_param = reader.ReadUInt32();
                    break;
                case 8:
                    if(obj == null)
                    {
                        global::game.net.data.StoC.db_star_tech newObj = new game.net.data.StoC.db_star_tech();
                        global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    string str4 = reader.ReadString();
                    if(str4 != null)
                        obj.bonus2_type = str4;
                    break;
                case 9:
                    if(obj == null)
                    {
                        global::game.net.data.StoC.db_star_tech newObj = new game.net.data.StoC.db_star_tech();
                        global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    obj.bonus2_param = reader.ReadUInt32();
                    break;
                case 10:
                    if(obj == null)
                    {
                        global::game.net.data.StoC.db_star_tech newObj = new game.net.data.StoC.db_star_tech();
                        global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    string str5 = reader.ReadString();
                    if(str5 != null)
                        obj.bonus3_type = str5;
                    break;
                case 11:
                    if(obj == null)
                    {
                        global::game.net.data.StoC.db_star_tech newObj = new game.net.data.StoC.db_star_tech();
                        global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    obj.bonus3_param = reader.ReadUInt32();
                    break;
                case 12:
                    if(obj == null)
                    {
                        global::game.net.data.StoC.db_star_tech newObj = new game.net.data.StoC.db_star_tech();
                        global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    string str6 = reader.ReadString();
                    if(str6 != null)
                        obj.bonus4_type = str6;
                    break;
                case 13:
                    if(obj == null)
                    {
                        global::game.net.data.StoC.db_star_tech newObj = new game.net.data.StoC.db_star_tech();
                        global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    obj.bonus4_param = reader.ReadUInt32();
                    break;
                case 14:
                    if(obj == null)
                    {
                        global::game.net.data.StoC.db_star_tech newObj = new game.net.data.StoC.db_star_tech();
                        global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    // value is the last known field; anything numbered above 14 falls to the
                    // default case and is stored as extension data.
                    obj.value = reader.ReadUInt32();
                    break;
            }
        }
        // A message with no fields at all still produces a new, registered db_star_tech.
        if(obj == null)
        {
            global::game.net.data.StoC.db_star_tech newObj = new game.net.data.StoC.db_star_tech();
            global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
            obj = newObj;
        }
        return obj;
    }
    /// <summary>
    /// Serializes a db_style: id as an unsigned varint, three signed modifiers as zigzag varints,
    /// and style_name as a string, followed by extension data. A modifier of 0 is not written at
    /// all, so it reads back as the constructor's value.
    /// </summary>
    private static void Write(game.net.data.StoC.db_style obj, global::ProtoBuf.ProtoWriter writer)
    {
        if(obj.GetType() != typeof(game.net.data.StoC.db_style))
            ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_style), obj.GetType());
        
        uint num1 = obj.id;
        if(num1 != (uint)0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(num1, writer);
        }
        else
        {
            //optional
        }
        int num2 = obj.strength_mod;
        // Modifiers may be negative; zigzag keeps them compact, for example -2 encodes as 3 in one
        // byte.
        if(num2 != (int)0)
        {
            // Header is (2 << 3) | 0 = 16, and the SignedVariant setting makes the following
            // WriteInt32 apply zigzag.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.SignedVariant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
        }
        else
        {
            //optional
        }
        int num3 = obj.leadership_mod;
        if(num3 != (int)0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.SignedVariant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num3, writer);
        }
        else
        {
            //optional
        }
        int num4 = obj.power_mod;
        if(num4 != (int)0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.SignedVariant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num4, writer);
        }
        else
        {
            //optional
        }
        string str1 = obj.style_name;
        // A null or empty style_name writes nothing for field 5.
        if(str1 != null && str1 != "")
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(str1, writer);
        }
        else
        {
            //optional
        }
        // Trailing extension data lets fields unknown to this schema pass through a
        // read-and-rewrite unchanged.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads a db_style, creating and registering the instance on the first field if obj is null.
    /// id is a plain unsigned varint. The three modifiers need the SignedVariant hint to reverse
    /// the zigzag encoding from Write. An instance passed in is updated only for fields present in
    /// the stream.
    /// </summary>
    private static game.net.data.StoC.db_style Read(global::game.net.data.StoC.db_style obj, global::ProtoBuf.ProtoReader reader)
    {
        int field;
        while((field = reader.ReadFieldHeader()) > 0)
        {
            switch(field)
            {
                default:
                    if(obj == null)
                    {
                        global::game.net.data.StoC.db_style newObj = new game.net.data.StoC.db_style();
                        global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    reader.AppendExtensionData(obj);
                    break;
                case 1:
                    if(obj == null)
                    {
                        global::game.net.data.StoC.db_style newObj = new game.net.data.StoC.db_style();
                        global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    // id is unsigned and read without a hint, matching the plain Variant header
                    // used on write.
                    obj.id = reader.ReadUInt32();
                    break;
                case 2:
                    if(obj == null)
                    {
                        global::game.net.data.StoC.db_style newObj = new game.net.data.StoC.db_style();
                        global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    // Without this hint a strength_mod written as -1 (zigzag byte 1) would come
                    // back as 1, and a written 1 (zigzag byte 2) would come back as 2, doubled.
                    reader.Hint(global::ProtoBuf.WireType.SignedVariant);
                    obj.strength_mod = reader.ReadInt32();
                    break;
                case 3:
                    if(obj == null)
                    {
                        global::game.net.data.StoC.db_style newObj = new game.net.data.StoC.db_style();
                        global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    reader.Hint(global::ProtoBuf.WireType.SignedVariant);
                    obj.leadership_mod = reader.ReadInt32();
                    break;
                case 4:
                    if(obj == null)
                    {
                        global::game.net.data.StoC.db_style newObj = new game.net.data.StoC.db_style();
                        global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    reader.Hint(global::ProtoBuf.WireType.SignedVariant);
                    obj.power_mod = reader.ReadInt32();
                    break;
                case 5:
                    if(obj == null)
                    {
                        global::game.net.data.StoC.db_style newObj = new game.net.data.StoC.db_style();
                        global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    // style_name keeps its previous value unless the stream supplies a non-null
                    // string for field 5.
                    string str1 = reader.ReadString();
                    if(str1 != null)
                        obj.style_name = str1;
                    break;
            }
        }
        // Covers an empty db_style message so the caller always receives an instance.
        if(obj == null)
        {
            global::game.net.data.StoC.db_style newObj = new game.net.data.StoC.db_style();
            global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
            obj = newObj;
        }
        return obj;
    }
}
