public sealed partial class DBTSerializer2
{
    /// <summary>
    /// Rebuilds a db_maze_resource from the reader's current message and merges into it. If the
    /// caller passes an existing obj, fields present in the stream overwrite it and absent fields
    /// keep their values. If obj is null, a new instance is created the first time one is needed.
    /// Field 1 is read as an unsigned varint, field 2 as a string and field 3 as a zigzag signed
    /// varint. Any other field number is kept as extension data rather than dropped.
    /// </summary>
    private static global::game.net.data.StoC.db_maze_resource Read(global::game.net.data.StoC.db_maze_resource obj, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        // ReadFieldHeader returns the next field number and returns 0 when the message or group
        // ends, so each pass through the loop consumes exactly one field. If a field number
        // appears twice, the later value simply overwrites the earlier one.
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        // Any field may arrive first, so every case creates the instance lazily.
                        // NoteObject registers the new object with the reader before any field is
                        // stored, which lets protobuf-net's reference tracking resolve this object
                        // if it is referenced again later in the stream.
                        if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj
                         = new global::game.net.data.StoC.db_maze_resource(), reader); }
                        // An unsigned id uses the plain varint encoding, so no Hint call is needed
                        // here, unlike the signed type field below.
                        obj.id = reader.ReadUInt32();
                        break;
                    }
                case 2:
                    {
                        if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj
                         = new global::game.net.data.StoC.db_maze_resource(), reader); }
                        string newValue = reader.ReadString();
                        // The null guard means a string that the reader does not produce leaves
                        // desc as it already was on the instance instead of clearing it.
                        if (newValue != null)
                        {
                            obj.desc = newValue;
                        }
                        break;
                    }
                case 3:
                    {
                        if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj
                         = new global::game.net.data.StoC.db_maze_resource(), reader); }
                        // Hint tells the reader that the varint which follows is zigzag-encoded.
                        // Zigzag maps -1 to 1, 1 to 2 and -2 to 3, so small negative values stay
                        // one byte long. This must match how the writer encodes field 3.
                        reader.Hint(global::ProtoBuf.WireType.SignedVariant);
                        obj.type = reader.ReadInt32();
                        break;
                    }
                default:
                    {
                        if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj
                         = new global::game.net.data.StoC.db_maze_resource(), reader); }
                        // Field numbers this reader does not know are stored on the object as
                        // extension data. A matching AppendExtensionData call in a writer can then
                        // emit them again, so unknown fields survive a read/write round trip.
                        reader.AppendExtensionData(obj);
                        break;
                    }
            }
        }
        // This handles a message with no fields at all: if obj came in null, a fresh instance is
        // still created and noted, so the method never returns null.
        if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj
         = new global::game.net.data.StoC.db_maze_resource(), reader); }
        return obj;
    }
    /// <summary>
    /// Serializes a db_maze_resource_item as eight fields in ascending field-number order, followed
    /// by any stored extension data. Every field whose value is zero, null or empty is skipped
    /// entirely. On the read side, a skipped field simply leaves the new instance's own value in
    /// place.
    /// </summary>
    private static void Write(global::game.net.data.StoC.db_maze_resource_item obj,
    global::ProtoBuf.ProtoWriter writer)
    {
        // Only the exact type is accepted. A subclass instance reaches ThrowUnexpectedSubtype,
        // which throws, because this writer knows only this type's fields and would silently lose
        // a subclass's extra data.
        if (ReferenceEquals(obj.GetType(), typeof(global::game.net.data.StoC.db_maze_resource_item)) == false)
        { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.db_maze_resource_item),
         obj.GetType()); }
        uint c0 = obj.id;
        // A zero id is not written. After a round trip, zero and "never set" cannot be told apart,
        // because the reader leaves the field at whatever the fresh instance holds.
        if (c0 != default(uint))
        {
            // The header is (field << 3) | wire type, so field 1 as a varint becomes the single
            // byte 8. An id of 300 then follows as the two varint bytes 0xAC 0x02, which makes
            // three bytes for the field in total.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(c0, writer);
        }
        uint c1 = obj.idresource;
        if (c1 != default(uint))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(c1, writer);
        }
        int c2 = obj.type;
        if (c2 != default(int))
        {
            // Signed int fields are written with zigzag encoding, so a type of -1 goes out as
            // varint 1 behind header byte 24, which is (3 << 3) | 0. The reader's
            // Hint(SignedVariant) for field 3 must stay in step with this, or negative values
            // would decode wrongly.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.SignedVariant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(c2, writer);
        }
        int c3 = obj.idtemplate;
        if (c3 != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.SignedVariant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(c3, writer);
        }
        int c4 = obj.param0;
        if (c4 != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.SignedVariant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(c4, writer);
        }
        string c5 = obj.param1_min_expr;
        // Both null and the empty string are skipped. Reading the message back therefore cannot
        // restore an empty string: the field keeps whatever the instance held before.
        if (c5 != null && c5 != "")
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(c5, writer);
        }
        string c6 = obj.param1_max_expr;
        if (c6 != null && c6 != "")
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(c6, writer);
        }
        uint c7 = obj.rnd_ratio;
        if (c7 != default(uint))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(c7, writer);
        }
        // Extension data collected by the matching Read is appended after all known fields, so
        // fields from a message with more field numbers than this code knows are passed on
        // unchanged.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// This mirrors the Write above field for field: the same numbers 1 to 8 and the same
    /// encodings. Changing a field number or encoding on one side without the other breaks round
    /// trips.
    /// </summary>
    private static global::game.net.data.StoC.db_maze_resource_item Read(global::game.net.data.StoC.db_maze_resource_item obj,
    global::ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj
                         = new global::game.net.data.StoC.db_maze_resource_item(), reader); }
                        // A repeated field 1 in the stream overwrites the earlier value, so the
                        // last occurrence wins.
                        obj.id = reader.ReadUInt32();
                        break;
                    }
                case 2:
                    {
                        if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj
                         = new global::game.net.data.StoC.db_maze_resource_item(), reader); }
                        obj.idresource = reader.ReadUInt32();
                        break;
                    }
                case 3:
                    {
                        if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj
                         = new global::game.net.data.StoC.db_maze_resource_item(), reader); }
                        // Without this hint, ReadInt32 would take the raw varint. A type of -1
                        // sent as zigzag value 1 would then come back as +1.
                        reader.Hint(global::ProtoBuf.WireType.SignedVariant);
                        obj.type = reader.ReadInt32();
                        break;
                    }
                case 4:
                    {
                        if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj
                         = new global::game.net.data.StoC.db_maze_resource_item(), reader); }
                        reader.Hint(global::ProtoBuf.WireType.SignedVariant);
                        obj.idtemplate = reader.ReadInt32();
                        break;
                    }
                case 5:
                    {
                        if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj
                         = new global::game.net.data.StoC.db_maze_resource_item(), reader); }
                        reader.Hint(global::ProtoBuf.WireType.SignedVariant);
                        obj.param0 = reader.ReadInt32();
                        break;
                    }
                case 6:
                    {
                        if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj
                         = new global::game.net.data.StoC.db_maze_resource_item(), reader); }
                        // Field 6 holds a string, so it is read as a length-prefixed value. The
                        // null guard keeps any existing value on a merged object if no string is
                        // produced.
                        string newValue = reader.ReadString();
                        if (newValue != null)
                        {
                            obj.param1_min_expr = newValue;
                        }
                        break;
                    }
                case 7:
                    {
                        if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj
                         = new global::game.net.data.StoC.db_maze_resource_item(), reader); }
                        string newValue = reader.ReadString();
                        if (newValue != null)
                        {
                            obj.param1_max_expr = newValue;
                        }
                        break;
                    }
                case 8:
                    {
                        if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj
                         = new global::game.net.data.StoC.db_maze_resource_item(), reader); }
                        // rnd_ratio is unsigned and written as a plain varint, so it is read
                        // directly with no Hint call.
                        obj.rnd_ratio = reader.ReadUInt32();
                        break;
                    }
                default:
                    {
                        if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj
                         = new global::game.net.data.StoC.db_maze_resource_item(), reader); }
                        // Unknown field numbers go into extension data so that the Write above can
                        // re-emit them after the known fields.
                        reader.AppendExtensionData(obj);
                        break;
                    }
            }
        }
        // An empty message still yields a noted, default-valued instance when obj was null.
        if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj
         = new global::game.net.data.StoC.db_maze_resource_item(), reader); }
        return obj;
    }
    /// <summary>
    /// Serializes db_maze_template_block_setting as five fields, skipping each one that is zero,
    /// and then appends any stored extension data. Unlike most of the other types here, id is a
    /// signed int, so field 1 uses zigzag encoding rather than the plain varint used for the
    /// unsigned ids.
    /// </summary>
    private static void Write(global::game.net.data.StoC.db_maze_template_block_setting obj,
    global::ProtoBuf.ProtoWriter writer)
    {
        // The exact-type check rejects subclasses before anything is written, so a failed check
        // leaves no partial message in the writer.
        if (ReferenceEquals(obj.GetType(), typeof(global::game.net.data.StoC.db_maze_template_block_setting)) == false)
        { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof
         (global::game.net.data.StoC.db_maze_template_block_setting), obj.GetType()); }
        int c0 = obj.id;
        if (c0 != default(int))
        {
            // Because id is signed and zigzag-encoded, an id of -3 is written as varint 5. Read
            // must apply the SignedVariant hint for field 1 to undo this.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.SignedVariant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(c0, writer);
        }
        uint c1 = obj.idsetting;
        if (c1 != default(uint))
        {
            // The unsigned fields 2, 4 and 5 use plain varints. A value such as 127 fits in one
            // byte, and 128 needs two.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(c1, writer);
        }
        int c2 = obj.block_type;
        if (c2 != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.SignedVariant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(c2, writer);
        }
        uint c3 = obj.rnd_ratio;
        if (c3 != default(uint))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(c3, writer);
        }
        uint c4 = obj.idresource;
        if (c4 != default(uint))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(c4, writer);
        }
        // Known fields are written before the extension data, which keeps the output in ascending
        // field-number order when no extension data is present.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// This reads back the five fields written above and merges them into obj, or into a lazily
    /// created instance when obj is null. Field numbers above 5 land in extension data.
    /// </summary>
    private static global::game.net.data.StoC.db_maze_template_block_setting Read(global::game.net.data.StoC.db_maze_template_block_setting obj,
    global::ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj
                         = new global::game.net.data.StoC.db_maze_template_block_setting(), reader); }
                        // The hint on field 1 matches the zigzag encoding that Write uses for the
                        // signed id. It is needed for negative ids to survive the round trip.
                        reader.Hint(global::ProtoBuf.WireType.SignedVariant);
                        obj.id = reader.ReadInt32();
                        break;
                    }
                case 2:
                    {
                        if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj
                         = new global::game.net.data.StoC.db_maze_template_block_setting(), reader); }
                        obj.idsetting = reader.ReadUInt32();
                        break;
                    }
                case 3:
                    {
                        if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj
                         = new global::game.net.data.StoC.db_maze_template_block_setting(), reader); }
                        reader.Hint(global::ProtoBuf.WireType.SignedVariant);
                        // block_type is signed like id and follows the same zigzag rule as field 3
                        // of the resource item.
                        obj.block_type = reader.ReadInt32();
                        break;
                    }
                case 4:
                    {
                        if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj
                         = new global::game.net.data.StoC.db_maze_template_block_setting(), reader); }
                        obj.rnd_ratio = reader.ReadUInt32();
                        break;
                    }
                case 5:
                    {
                        if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj
                         = new global::game.net.data.StoC.db_maze_template_block_setting(), reader); }
                        obj.idresource = reader.ReadUInt32();
                        break;
                    }
                default:
                    {
                        if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj
                         = new global::game.net.data.StoC.db_maze_template_block_setting(), reader); }
                        reader.AppendExtensionData(obj);
                        break;
                    }
            }
        }
        if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj
         = new global::game.net.data.StoC.db_maze_template_block_setting(), reader); }
        return obj;
    }
    /// <summary>
    /// Serializes db_maze_worship_exchange as fourteen unsigned varint fields: an id, then four
    /// numbered groups, each with a treasure id and two parameters (fields 2 to 13), and finally
    /// weight. Zero-valued fields are omitted, so an entry that uses only its first group writes at
    /// most fields 1 to 4 and 14.
    /// </summary>
    private static void Write(global::game.net.data.StoC.db_maze_worship_exchange obj,
    global::ProtoBuf.ProtoWriter writer)
    {
        if (ReferenceEquals(obj.GetType(), typeof(global::game.net.data.StoC.db_maze_worship_exchange)) == false)
        { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.db_maze_worship_exchange),
         obj.GetType()); }
        uint c0 = obj.id;
        if (c0 != default(uint))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(c0, writer);
        }
        // Each group takes three consecutive field numbers, so group N's treasure id sits at field
        // 3N - 1: group 2 is at 5, group 3 at 8 and group 4 at 11.
        uint c1 = obj.idtreasure1;
        if (c1 != default(uint))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(c1, writer);
        }
        uint c2 = obj.param0_1;
        if (c2 != default(uint))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(c2, writer);
        }
        uint c3 = obj.param1_1;
        if (c3 != default(uint))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(c3, writer);
        }
        uint c4 = obj.idtreasure2;
        if (c4 != default(uint))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(c4, writer);
        }
        uint c5 = obj.param0_2;
        if (c5 != default(uint))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(c5, writer);
        }
        uint c6 = obj.param1_2;
        if (c6 != default(uint))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(c6, writer);
        }
        uint c7 = obj.idtreasure3;
        if (c7 != default(uint))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(c7, writer);
        }
        uint c8 = obj.param0_3;
        if (c8 != default(uint))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(c8, writer);
        }
        uint c9 = obj.param1_3;
        if (c9 != default(uint))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(c9, writer);
        }
        uint c10 = obj.idtreasure4;
        if (c10 != default(uint))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(c10, writer);
        }
        uint c11 = obj.param0_4;
        if (c11 != default(uint))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(c11, writer);
        }
        uint c12 = obj.param1_4;
        if (c12 != default(uint))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(c12, writer);
        }
        // Field 14 still has a one-byte header, 112, which is (14 << 3) | 0. Field numbers from 16
        // upward would need two header bytes.
        uint c13 = obj.weight;
        if (c13 != default(uint))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(c13, writer);
        }
        // Any extension data stored on the object is written last, after weight.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// This reads the fourteen fields written above, in any order the stream presents them. Each
    /// value is stored directly as an unsigned 32-bit number, so no Hint calls are needed.
    /// </summary>
    private static global::game.net.data.StoC.db_maze_worship_exchange Read(global::game.net.data.StoC.db_maze_worship_exchange obj,
    global::ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        // The instance is created and noted on the first field, whichever field
                        // that turns out to be. Later cases find obj non-null and skip the
                        // creation.
                        if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj
                         = new global::game.net.data.StoC.db_maze_worship_exchange(), reader); }
                        obj.id = reader.ReadUInt32();
                        break;
                    }
                case 2:
                    {
                        if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj
                         = new global::game.net.data.StoC.db_maze_worship_exchange(), reader); }
                        obj.idtreasure1 = reader.ReadUInt32();
                        break;
                    }
                case 3:
                    {
                        if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj
                         = new global::game.net.data.StoC.db_maze_worship_exchange(), reader); }
                        obj.param0_1 = reader.ReadUInt32();
                        break;
                    }
                case 4:
                    {
                        if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj
                         = new global::game.net.data.StoC.db_maze_worship_exchange(), reader); }
                        obj.param1_1 = reader.ReadUInt32();
                        break;
                    }
                case 5:
                    {
                        if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj
                         = new global::game.net.data.StoC.db_maze_worship_exchange(), reader); }
                        obj.idtreasure2 = reader.ReadUInt32();
                        break;
                    }
                case 6:
                    {
                        if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj
                         = new global::game.net.data.StoC.db_maze_worship_exchange(), reader); }
                        obj.param0_2 = reader.ReadUInt32();
                        break;
                    }
                case 7:
                    {
                        if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj
                         = new global::game.net.data.StoC.db_maze_worship_exchange(), reader); }
                        obj.param1_2 = reader.ReadUInt32();
                        break;
                    }
                case 8:
                    {
                        if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj
                         = new global::game.net.data.StoC.db_maze_worship_exchange(), reader); }
                        obj.idtreasure3 = reader.ReadUInt32();
                        break;
                    }
                case 9:
                    {
                        if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj
                         = new global::game.net.data.StoC.db_maze_worship_exchange(), reader); }
                        obj.param0_3 = reader.ReadUInt32();
                        break;
                    }
                case 10:
                    {
                        if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj
                         = new global::game.net.data.StoC.db_maze_worship_exchange(), reader); }
                        obj.param1_3 = reader.ReadUInt32();
                        break;
                    }
                case 11:
                    {
                        if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj
                         = new global::game.net.data.StoC.db_maze_worship_exchange(), reader); }
                        obj.idtreasure4 = reader.ReadUInt32();
                        break;
                    }
                case 12:
                    {
                        if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj
                         = new global::game.net.data.StoC.db_maze_worship_exchange(), reader); }
                        obj.param0_4 = reader.ReadUInt32();
                        break;
                    }
                case 13:
                    {
                        if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj
                         = new global::game.net.data.StoC.db_maze_worship_exchange(), reader); }
                        obj.param1_4 = reader.ReadUInt32();
                        break;
                    }
                case 14:
                    {
                        if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj
                         = new global::game.net.data.StoC.db_maze_worship_exchange(), reader); }
                        obj.weight = reader.ReadUInt32();
                        break;
                    }
                // Field numbers above 14, or any other unknown number, are preserved as extension
                // data instead of failing the read.
                default:
                    {
                        if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj
                         = new global::game.net.data.StoC.db_maze_worship_exchange(), reader); }
                        reader.AppendExtensionData(obj);
                        break;
                    }
            }
        }
        // When the message is empty and no obj was supplied, a default instance is still returned,
        // never null.
        if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj
         = new global::game.net.data.StoC.db_maze_worship_exchange(), reader); }
        return obj;
    }
    /// <summary>
    /// Serializes db_maze_worship_info as two unsigned varints and one string, each skipped when it
    /// is zero, null or empty, then appends extension data.
    /// </summary>
    private static void Write(global::game.net.data.StoC.db_maze_worship_info obj,
    global::ProtoBuf.ProtoWriter writer)
    {
        if (ReferenceEquals(obj.GetType(), typeof(global::game.net.data.StoC.db_maze_worship_info)) == false)
        { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.db_maze_worship_info),
         obj.GetType()); }
        uint c0 = obj.id;
        if (c0 != default(uint))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(c0, writer);
        }
        uint c1 = obj.gen_id;
        if (c1 != default(uint))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(c1, writer);
        }
        string c2 = obj.text;
        // Null and empty text are both omitted. A text of "ab" would be written as header byte 26,
        // which is (3 << 3) | 2, then length byte 2, then the two characters.
        if (c2 != null && c2 != "")
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(c2, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// This reads id, gen_id and text back into obj or into a lazily created instance. Unknown
    /// fields become extension data.
    /// </summary>
    private static global::game.net.data.StoC.db_maze_worship_info Read(global::game.net.data.StoC.db_maze_worship_info obj,
    global::ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj
                         = new global::game.net.data.StoC.db_maze_worship_info(), reader); }
                        obj.id = reader.ReadUInt32();
                        break;
                    }
                case 2:
                    {
                        if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj
                         = new global::game.net.data.StoC.db_maze_worship_info(), reader); }
                        obj.gen_id = reader.ReadUInt32();
                        break;
                    }
                case 3:
                    {
                        if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj
                         = new global::game.net.data.StoC.db_maze_worship_info(), reader); }
                        // An empty string sent by another writer would still be assigned here,
                        // because the guard tests only for null.
                        string newValue = reader.ReadString();
                        if (newValue != null)
                        {
                            obj.text = newValue;
                        }
                        break;
                    }
                default:
                    {
                        if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj
                         = new global::game.net.data.StoC.db_maze_worship_info(), reader); }
                        reader.AppendExtensionData(obj);
                        break;
                    }
            }
        }
        if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj
         = new global::game.net.data.StoC.db_maze_worship_info(), reader); }
        return obj;
    }
    /// <summary>
    /// Serializes db_meditation_exp as two unsigned varint fields. For an id of 5 with an exp of 0,
    /// only field 1 is written, as the two bytes 0x08 0x05, followed by any extension data.
    /// </summary>
    private static void Write(global::game.net.data.StoC.db_meditation_exp obj,
    global::ProtoBuf.ProtoWriter writer)
    {
        if (ReferenceEquals(obj.GetType(), typeof(global::game.net.data.StoC.db_meditation_exp)) == false)
        { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.db_meditation_exp),
         obj.GetType()); }
        uint c0 = obj.id;
        if (c0 != default(uint))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(c0, writer);
        }
        uint c1 = obj.exp;
        if (c1 != default(uint))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(c1, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// This reads id and exp back into obj or into a new instance. Absent fields keep the
    /// instance's own values, so a zero exp written by the method above stays at whatever value the
    /// instance started with.
    /// </summary>
    private static global::game.net.data.StoC.db_meditation_exp Read(global::game.net.data.StoC.db_meditation_exp obj,
    global::ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj
                         = new global::game.net.data.StoC.db_meditation_exp(), reader); }
                        obj.id = reader.ReadUInt32();
                        break;
                    }
                case 2:
                    {
                        if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj
                         = new global::game.net.data.StoC.db_meditation_exp(), reader); }
                        // Both fields are unsigned, so exp is read as a plain varint without a
                        // zigzag hint.
                        obj.exp = reader.ReadUInt32();
                        break;
                    }
                default:
                    {
                        if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj
                         = new global::game.net.data.StoC.db_meditation_exp(), reader); }
                        // Unknown fields are stored on the object so that the method above can
                        // write them out again.
                        reader.AppendExtensionData(obj);
                        break;
                    }
            }
        }
        // An empty message produces a default instance when obj was null, keeping the return value
        // non-null.
        if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj
         = new global::game.net.data.StoC.db_meditation_exp(), reader); }
        return obj;
    }
}
