/*
 * Converts a group of server-to-client messages to and from protobuf wire data, through static
 * Read and Write overloads that differ only in the message type they take. Each Read loops over
 * field headers, creates its message on the first field it meets, copies known field numbers into
 * members, and keeps unknown ones as extension data; an empty payload still yields a new object.
 * Each Write rejects subclasses, writes fields in ascending number order with the operate enum
 * mapped to 0 or 1, and ends by replaying stored extension data. List elements are written as
 * length-delimited sub-messages by the Write overload for the element type.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
    public sealed partial class PBSerializer3 : global::ProtoBuf.Meta.TypeModel {
        /// <summary>
        /// Reads a message with up to three fields: field 1 is the operate result, field 2 is type
        /// and field 3 is amount, the last two as unsigned varints. If obj is not null, the stream
        /// is merged into it: only fields found on the wire are overwritten, so a missing amount
        /// keeps the value obj already had. The return value is obj, or a new instance when obj was
        /// null.
        /// </summary>
        private static game.net.data.StoC.SCPremiumGen_0x338 Read(game.net.data.StoC.SCPremiumGen_0x338 obj, global::ProtoBuf.ProtoReader reader) {
            // Declared once for the whole loop. Each field-1 entry overwrites it with the number
            // just decoded before it is stored.
            game.net.data.StoC.SCPremiumGen_0x338.Operate _enum = default(game.net.data.StoC.SCPremiumGen_0x338.Operate);
            int num;
            // ReadFieldHeader gives the next field number and returns zero at the end of the
            // message, which ends the loop. Fields may arrive in any order. A field repeated on
            // the wire overwrites the earlier value, so the last one wins.
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1: {
                        // The object is made on the first field, not up front, so an instance
                        // passed in by the caller is reused as it is. NoteObject registers the new
                        // instance with the reader before any value is read into it.
                        if ((object)obj == null) {
                            game.net.data.StoC.SCPremiumGen_0x338 _obj;
                            global::ProtoBuf.ProtoReader.NoteObject(_obj = new game.net.data.StoC.SCPremiumGen_0x338(), reader);
                            obj = _obj;
                        }
                        // operate is assigned through _val only after the number has been mapped,
                        // so when the mapping throws, operate keeps its previous value.
                        game.net.data.StoC.SCPremiumGen_0x338 _val = obj;
                        // Read as a signed int32 varint, the same form in which the Write
                        // overloads in this class send operate.
                        int _value = reader.ReadInt32();
                        // Only 0 (OK) and 1 (Error) are accepted. Any other number, including a
                        // negative one, throws instead of being stored as an undefined enum value.
                        switch(_value) {
                            case 0: _enum = game.net.data.StoC.SCPremiumGen_0x338.Operate.OK; break;
                            case 1: _enum = game.net.data.StoC.SCPremiumGen_0x338.Operate.Error; break;
                            default: reader.ThrowEnumException(typeof(game.net.data.StoC.SCPremiumGen_0x338.Operate), _value); break;
                        }
                        _val.operate = _enum;
                        break;
                    }
                    case 2: {
                        if ((object)obj == null) {
                            game.net.data.StoC.SCPremiumGen_0x338 _obj;
                            global::ProtoBuf.ProtoReader.NoteObject(_obj = new game.net.data.StoC.SCPremiumGen_0x338(), reader);
                            obj = _obj;
                        }
                        // type is a plain unsigned varint. For example, 300 arrives as the two
                        // bytes 0xAC 0x02.
                        obj.type = reader.ReadUInt32();
                        break;
                    }
                    case 3: {
                        if ((object)obj == null) {
                            game.net.data.StoC.SCPremiumGen_0x338 _obj;
                            global::ProtoBuf.ProtoReader.NoteObject(_obj = new game.net.data.StoC.SCPremiumGen_0x338(), reader);
                            obj = _obj;
                        }
                        // Because the member is uint, values above int.MaxValue come back
                        // unchanged. For example, 3000000000 is read back as 3000000000, not as a
                        // negative number.
                        obj.amount = reader.ReadUInt32();
                        break;
                    }
                    // Any field number not handled above, such as a field 4, is kept instead of
                    // dropped. The cast throws InvalidCastException if the message class does not
                    // implement IExtensible.
                    default: {
                        if ((object)obj == null) {
                            game.net.data.StoC.SCPremiumGen_0x338 _obj;
                            global::ProtoBuf.ProtoReader.NoteObject(_obj = new game.net.data.StoC.SCPremiumGen_0x338(), reader);
                            obj = _obj;
                        }
                        reader.AppendExtensionData((global::ProtoBuf.IExtensible) obj);
                        break;
                    }
                }
            }
            // On an empty payload the loop body never runs, so an empty instance is created here.
            // As a result this method never returns null.
            if ((object)obj == null) {
                game.net.data.StoC.SCPremiumGen_0x338 _obj;
                global::ProtoBuf.ProtoReader.NoteObject(_obj = new game.net.data.StoC.SCPremiumGen_0x338(), reader);
                obj = _obj;
            }
            return obj;
        }
        /// <summary>
        /// Writes field 1, operate, and field 2, type, both as varints, then any extension data.
        /// Both fields are written even when their value is zero, so OK with type 0 still takes
        /// four bytes: header 0x08, value 0x00, header 0x10, value 0x00.
        /// </summary>
        private static void Write(game.net.data.StoC.SCEnchantDigSliver_0x339 obj, global::ProtoBuf.ProtoWriter writer) {
            // The type check is for an exact match, so an instance of a subclass throws instead of
            // being written with only the fields known here. obj must not be null, because GetType
            // is called on it before anything else.
            if((object) obj.GetType() != typeof(game.net.data.StoC.SCEnchantDigSliver_0x339)) {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCEnchantDigSliver_0x339), obj.GetType());
            }
            // The header must come before its value. WireType.Variant tells the reader that a
            // varint follows.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            // The enum is mapped to its wire number explicitly rather than cast. A value outside
            // OK and Error throws, so an undefined operate never reaches the wire.
            switch(obj.operate) {
                case game.net.data.StoC.SCEnchantDigSliver_0x339.Operate.OK: global::ProtoBuf.ProtoWriter.WriteInt32((int) 0, writer); break;
                case game.net.data.StoC.SCEnchantDigSliver_0x339.Operate.Error: global::ProtoBuf.ProtoWriter.WriteInt32((int) 1, writer); break;
                default: global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, obj.operate); break;
            }
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(obj.type, writer);
            // Writes again the fields that an earlier Read stored as extension data, so unknown
            // fields survive a read followed by a write. They come after the known fields, so the
            // byte order can differ from the bytes first received.
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) obj, writer);
        }
        /// <summary>
        /// Works the same way as the other Read overloads, but only fields 1 and 2 are mapped here.
        /// Any other number goes to extension data.
        /// </summary>
        private static game.net.data.StoC.SCEnchantDigSliver_0x339 Read(game.net.data.StoC.SCEnchantDigSliver_0x339 obj, global::ProtoBuf.ProtoReader reader) {
            game.net.data.StoC.SCEnchantDigSliver_0x339.Operate _enum = default(game.net.data.StoC.SCEnchantDigSliver_0x339.Operate);
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1: {
                        if ((object)obj == null) {
                            game.net.data.StoC.SCEnchantDigSliver_0x339 _obj;
                            global::ProtoBuf.ProtoReader.NoteObject(_obj = new game.net.data.StoC.SCEnchantDigSliver_0x339(), reader);
                            obj = _obj;
                        }
                        game.net.data.StoC.SCEnchantDigSliver_0x339 _val = obj;
                        int _value = reader.ReadInt32();
                        switch(_value) {
                            case 0: _enum = game.net.data.StoC.SCEnchantDigSliver_0x339.Operate.OK; break;
                            case 1: _enum = game.net.data.StoC.SCEnchantDigSliver_0x339.Operate.Error; break;
                            default: reader.ThrowEnumException(typeof(game.net.data.StoC.SCEnchantDigSliver_0x339.Operate), _value); break;
                        }
                        _val.operate = _enum;
                        break;
                    }
                    case 2: {
                        if ((object)obj == null) {
                            game.net.data.StoC.SCEnchantDigSliver_0x339 _obj;
                            global::ProtoBuf.ProtoReader.NoteObject(_obj = new game.net.data.StoC.SCEnchantDigSliver_0x339(), reader);
                            obj = _obj;
                        }
                        obj.type = reader.ReadUInt32();
                        break;
                    }
                    // A field 3 lands here in extension data, whereas in the SCPremiumGen_0x338
                    // Read above it becomes amount.
                    default: {
                        if ((object)obj == null) {
                            game.net.data.StoC.SCEnchantDigSliver_0x339 _obj;
                            global::ProtoBuf.ProtoReader.NoteObject(_obj = new game.net.data.StoC.SCEnchantDigSliver_0x339(), reader);
                            obj = _obj;
                        }
                        reader.AppendExtensionData((global::ProtoBuf.IExtensible) obj);
                        break;
                    }
                }
            }
            // Ensures an object is returned even when the payload held no fields.
            if ((object)obj == null) {
                game.net.data.StoC.SCEnchantDigSliver_0x339 _obj;
                global::ProtoBuf.ProtoReader.NoteObject(_obj = new game.net.data.StoC.SCEnchantDigSliver_0x339(), reader);
                obj = _obj;
            }
            return obj;
        }
        /// <summary>
        /// Writes four fields in ascending order: operate, enchant, double_times and gold. The
        /// order follows the field numbers, though the matching Read accepts them in any order.
        /// </summary>
        private static void Write(game.net.data.StoC.SCEnchantDigGoldMany_0x33A obj, global::ProtoBuf.ProtoWriter writer) {
            if((object) obj.GetType() != typeof(game.net.data.StoC.SCEnchantDigGoldMany_0x33A)) {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCEnchantDigGoldMany_0x33A), obj.GetType());
            }
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            switch(obj.operate) {
                case game.net.data.StoC.SCEnchantDigGoldMany_0x33A.Operate.OK: global::ProtoBuf.ProtoWriter.WriteInt32((int) 0, writer); break;
                case game.net.data.StoC.SCEnchantDigGoldMany_0x33A.Operate.Error: global::ProtoBuf.ProtoWriter.WriteInt32((int) 1, writer); break;
                default: global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, obj.operate); break;
            }
            // Each uint takes one to five bytes after a one-byte header. For example, gold = 150
            // is written as header 0x20 followed by 0x96 0x01.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(obj.enchant, writer);
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(obj.double_times, writer);
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(obj.gold, writer);
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) obj, writer);
        }
        /// <summary>
        /// Mirrors the Write above: fields 1 to 4 map to operate, enchant, double_times and gold,
        /// and any other field number goes to extension data.
        /// </summary>
        private static game.net.data.StoC.SCEnchantDigGoldMany_0x33A Read(game.net.data.StoC.SCEnchantDigGoldMany_0x33A obj, global::ProtoBuf.ProtoReader reader) {
            game.net.data.StoC.SCEnchantDigGoldMany_0x33A.Operate _enum = default(game.net.data.StoC.SCEnchantDigGoldMany_0x33A.Operate);
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1: {
                        if ((object)obj == null) {
                            game.net.data.StoC.SCEnchantDigGoldMany_0x33A _obj;
                            global::ProtoBuf.ProtoReader.NoteObject(_obj = new game.net.data.StoC.SCEnchantDigGoldMany_0x33A(), reader);
                            obj = _obj;
                        }
                        // As in the other Reads, the result is assigned only after the number maps
                        // to OK or Error.
                        game.net.data.StoC.SCEnchantDigGoldMany_0x33A _val = obj;
                        int _value = reader.ReadInt32();
                        switch(_value) {
                            case 0: _enum = game.net.data.StoC.SCEnchantDigGoldMany_0x33A.Operate.OK; break;
                            case 1: _enum = game.net.data.StoC.SCEnchantDigGoldMany_0x33A.Operate.Error; break;
                            default: reader.ThrowEnumException(typeof(game.net.data.StoC.SCEnchantDigGoldMany_0x33A.Operate), _value); break;
                        }
                        _val.operate = _enum;
                        break;
                    }
                    case 2: {
                        if ((object)obj == null) {
                            game.net.data.StoC.SCEnchantDigGoldMany_0x33A _obj;
                            global::ProtoBuf.ProtoReader.NoteObject(_obj = new game.net.data.StoC.SCEnchantDigGoldMany_0x33A(), reader);
                            obj = _obj;
                        }
                        obj.enchant = reader.ReadUInt32();
                        break;
                    }
                    case 3: {
                        if ((object)obj == null) {
                            game.net.data.StoC.SCEnchantDigGoldMany_0x33A _obj;
                            global::ProtoBuf.ProtoReader.NoteObject(_obj = new game.net.data.StoC.SCEnchantDigGoldMany_0x33A(), reader);
                            obj = _obj;
                        }
                        obj.double_times = reader.ReadUInt32();
                        break;
                    }
                    case 4: {
                        if ((object)obj == null) {
                            game.net.data.StoC.SCEnchantDigGoldMany_0x33A _obj;
                            global::ProtoBuf.ProtoReader.NoteObject(_obj = new game.net.data.StoC.SCEnchantDigGoldMany_0x33A(), reader);
                            obj = _obj;
                        }
                        // gold is the last known field. A field 5 or above falls to the default
                        // case below.
                        obj.gold = reader.ReadUInt32();
                        break;
                    }
                    default: {
                        if ((object)obj == null) {
                            game.net.data.StoC.SCEnchantDigGoldMany_0x33A _obj;
                            global::ProtoBuf.ProtoReader.NoteObject(_obj = new game.net.data.StoC.SCEnchantDigGoldMany_0x33A(), reader);
                            obj = _obj;
                        }
                        reader.AppendExtensionData((global::ProtoBuf.IExtensible) obj);
                        break;
                    }
                }
            }
            // Returns an empty instance when no field was present.
            if ((object)obj == null) {
                game.net.data.StoC.SCEnchantDigGoldMany_0x33A _obj;
                global::ProtoBuf.ProtoReader.NoteObject(_obj = new game.net.data.StoC.SCEnchantDigGoldMany_0x33A(), reader);
                obj = _obj;
            }
            return obj;
        }
        /// <summary>
        /// Has the same two-field layout as the SCEnchantDigSliver_0x339 Write: operate as field 1,
        /// then type as field 2.
        /// </summary>
        private static void Write(game.net.data.StoC.SCEnchantDragonProtect_0x33B obj, global::ProtoBuf.ProtoWriter writer) {
            if((object) obj.GetType() != typeof(game.net.data.StoC.SCEnchantDragonProtect_0x33B)) {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCEnchantDragonProtect_0x33B), obj.GetType());
            }
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            switch(obj.operate) {
                case game.net.data.StoC.SCEnchantDragonProtect_0x33B.Operate.OK: global::ProtoBuf.ProtoWriter.WriteInt32((int) 0, writer); break;
                case game.net.data.StoC.SCEnchantDragonProtect_0x33B.Operate.Error: global::ProtoBuf.ProtoWriter.WriteInt32((int) 1, writer); break;
                default: global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, obj.operate); break;
            }
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(obj.type, writer);
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) obj, writer);
        }
        /// <summary>
        /// Reads fields 1 and 2. The enum is checked against this class's own nested Operate type,
        /// so each message maps its result on its own, although all of them accept the same two
        /// numbers.
        /// </summary>
        private static game.net.data.StoC.SCEnchantDragonProtect_0x33B Read(game.net.data.StoC.SCEnchantDragonProtect_0x33B obj, global::ProtoBuf.ProtoReader reader) {
            game.net.data.StoC.SCEnchantDragonProtect_0x33B.Operate _enum = default(game.net.data.StoC.SCEnchantDragonProtect_0x33B.Operate);
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1: {
                        if ((object)obj == null) {
                            game.net.data.StoC.SCEnchantDragonProtect_0x33B _obj;
                            global::ProtoBuf.ProtoReader.NoteObject(_obj = new game.net.data.StoC.SCEnchantDragonProtect_0x33B(), reader);
                            obj = _obj;
                        }
                        game.net.data.StoC.SCEnchantDragonProtect_0x33B _val = obj;
                        int _value = reader.ReadInt32();
                        switch(_value) {
                            case 0: _enum = game.net.data.StoC.SCEnchantDragonProtect_0x33B.Operate.OK; break;
                            case 1: _enum = game.net.data.StoC.SCEnchantDragonProtect_0x33B.Operate.Error; break;
                            default: reader.ThrowEnumException(typeof(game.net.data.StoC.SCEnchantDragonProtect_0x33B.Operate), _value); break;
                        }
                        _val.operate = _enum;
                        break;
                    }
                    case 2: {
                        if ((object)obj == null) {
                            game.net.data.StoC.SCEnchantDragonProtect_0x33B _obj;
                            global::ProtoBuf.ProtoReader.NoteObject(_obj = new game.net.data.StoC.SCEnchantDragonProtect_0x33B(), reader);
                            obj = _obj;
                        }
                        obj.type = reader.ReadUInt32();
                        break;
                    }
                    default: {
                        if ((object)obj == null) {
                            game.net.data.StoC.SCEnchantDragonProtect_0x33B _obj;
                            global::ProtoBuf.ProtoReader.NoteObject(_obj = new game.net.data.StoC.SCEnchantDragonProtect_0x33B(), reader);
                            obj = _obj;
                        }
                        reader.AppendExtensionData((global::ProtoBuf.IExtensible) obj);
                        break;
                    }
                }
            }
            if ((object)obj == null) {
                game.net.data.StoC.SCEnchantDragonProtect_0x33B _obj;
                global::ProtoBuf.ProtoReader.NoteObject(_obj = new game.net.data.StoC.SCEnchantDragonProtect_0x33B(), reader);
                obj = _obj;
            }
            return obj;
        }
        /// <summary>
        /// Fields 1 and 2 are always written. protect and nodouble are written only when they
        /// differ from their defaults. With protect false and nodouble 0, only fields 1 and 2 go
        /// out; protect true adds header 0x18 and value 0x01.
        /// </summary>
        private static void Write(game.net.data.StoC.SCEnchantDigGoldNew_0x33C obj, global::ProtoBuf.ProtoWriter writer) {
            if((object) obj.GetType() != typeof(game.net.data.StoC.SCEnchantDigGoldNew_0x33C)) {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCEnchantDigGoldNew_0x33C), obj.GetType());
            }
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            switch(obj.operate) {
                case game.net.data.StoC.SCEnchantDigGoldNew_0x33C.Operate.OK: global::ProtoBuf.ProtoWriter.WriteInt32((int) 0, writer); break;
                case game.net.data.StoC.SCEnchantDigGoldNew_0x33C.Operate.Error: global::ProtoBuf.ProtoWriter.WriteInt32((int) 1, writer); break;
                default: global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, obj.operate); break;
            }
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(obj.type, writer);
            // Because default values are skipped, a Read that merges into an existing object keeps
            // its old protect when the sender's value is false, since Read only touches fields
            // present on the wire.
            if(obj.protect != default(bool)) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteBoolean(obj.protect, writer);
            }
            // nodouble is skipped only when it is 0. Any other value, for example 2, writes header
            // 0x20 followed by 0x02.
            if(obj.nodouble != default(uint)) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(obj.nodouble, writer);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) obj, writer);
        }
        /// <summary>
        /// Reads fields 1 to 4. protect and nodouble are set only when present, so on a newly
        /// created object they stay false and 0, which are the very values Write leaves out.
        /// </summary>
        private static game.net.data.StoC.SCEnchantDigGoldNew_0x33C Read(game.net.data.StoC.SCEnchantDigGoldNew_0x33C obj, global::ProtoBuf.ProtoReader reader) {
            game.net.data.StoC.SCEnchantDigGoldNew_0x33C.Operate _enum = default(game.net.data.StoC.SCEnchantDigGoldNew_0x33C.Operate);
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1: {
                        if ((object)obj == null) {
                            game.net.data.StoC.SCEnchantDigGoldNew_0x33C _obj;
                            global::ProtoBuf.ProtoReader.NoteObject(_obj = new game.net.data.StoC.SCEnchantDigGoldNew_0x33C(), reader);
                            obj = _obj;
                        }
                        game.net.data.StoC.SCEnchantDigGoldNew_0x33C _val = obj;
                        int _value = reader.ReadInt32();
                        switch(_value) {
                            case 0: _enum = game.net.data.StoC.SCEnchantDigGoldNew_0x33C.Operate.OK; break;
                            case 1: _enum = game.net.data.StoC.SCEnchantDigGoldNew_0x33C.Operate.Error; break;
                            default: reader.ThrowEnumException(typeof(game.net.data.StoC.SCEnchantDigGoldNew_0x33C.Operate), _value); break;
                        }
                        _val.operate = _enum;
                        break;
                    }
                    case 2: {
                        if ((object)obj == null) {
                            game.net.data.StoC.SCEnchantDigGoldNew_0x33C _obj;
                            global::ProtoBuf.ProtoReader.NoteObject(_obj = new game.net.data.StoC.SCEnchantDigGoldNew_0x33C(), reader);
                            obj = _obj;
                        }
                        obj.type = reader.ReadUInt32();
                        break;
                    }
                    case 3: {
                        if ((object)obj == null) {
                            game.net.data.StoC.SCEnchantDigGoldNew_0x33C _obj;
                            global::ProtoBuf.ProtoReader.NoteObject(_obj = new game.net.data.StoC.SCEnchantDigGoldNew_0x33C(), reader);
                            obj = _obj;
                        }
                        // Field 3 is read as a boolean varint, the same form that WriteBoolean
                        // produces in the Write above.
                        obj.protect = reader.ReadBoolean();
                        break;
                    }
                    case 4: {
                        if ((object)obj == null) {
                            game.net.data.StoC.SCEnchantDigGoldNew_0x33C _obj;
                            global::ProtoBuf.ProtoReader.NoteObject(_obj = new game.net.data.StoC.SCEnchantDigGoldNew_0x33C(), reader);
                            obj = _obj;
                        }
                        // Field 4 is read as an unsigned varint, the counterpart of the
                        // conditional field 4 in the Write above.
                        obj.nodouble = reader.ReadUInt32();
                        break;
                    }
                    default: {
                        if ((object)obj == null) {
                            game.net.data.StoC.SCEnchantDigGoldNew_0x33C _obj;
                            global::ProtoBuf.ProtoReader.NoteObject(_obj = new game.net.data.StoC.SCEnchantDigGoldNew_0x33C(), reader);
                            obj = _obj;
                        }
                        reader.AppendExtensionData((global::ProtoBuf.IExtensible) obj);
                        break;
                    }
                }
            }
            if ((object)obj == null) {
                game.net.data.StoC.SCEnchantDigGoldNew_0x33C _obj;
                global::ProtoBuf.ProtoReader.NoteObject(_obj = new game.net.data.StoC.SCEnchantDigGoldNew_0x33C(), reader);
                obj = _obj;
            }
            return obj;
        }
        /// <summary>
        /// Uses the same layout as the 0x339 and 0x33B Writes: operate, then type. For equal
        /// values, the three messages therefore produce identical bytes.
        /// </summary>
        private static void Write(game.net.data.StoC.SCEnchantDigGold_0x340 obj, global::ProtoBuf.ProtoWriter writer) {
            if((object) obj.GetType() != typeof(game.net.data.StoC.SCEnchantDigGold_0x340)) {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCEnchantDigGold_0x340), obj.GetType());
            }
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            switch(obj.operate) {
                case game.net.data.StoC.SCEnchantDigGold_0x340.Operate.OK: global::ProtoBuf.ProtoWriter.WriteInt32((int) 0, writer); break;
                case game.net.data.StoC.SCEnchantDigGold_0x340.Operate.Error: global::ProtoBuf.ProtoWriter.WriteInt32((int) 1, writer); break;
                default: global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, obj.operate); break;
            }
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(obj.type, writer);
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) obj, writer);
        }
        /// <summary>
        /// Maps fields 1 and 2 and keeps any other field number as extension data.
        /// </summary>
        private static game.net.data.StoC.SCEnchantDigGold_0x340 Read(game.net.data.StoC.SCEnchantDigGold_0x340 obj, global::ProtoBuf.ProtoReader reader) {
            game.net.data.StoC.SCEnchantDigGold_0x340.Operate _enum = default(game.net.data.StoC.SCEnchantDigGold_0x340.Operate);
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1: {
                        if ((object)obj == null) {
                            game.net.data.StoC.SCEnchantDigGold_0x340 _obj;
                            global::ProtoBuf.ProtoReader.NoteObject(_obj = new game.net.data.StoC.SCEnchantDigGold_0x340(), reader);
                            obj = _obj;
                        }
                        game.net.data.StoC.SCEnchantDigGold_0x340 _val = obj;
                        int _value = reader.ReadInt32();
                        switch(_value) {
                            case 0: _enum = game.net.data.StoC.SCEnchantDigGold_0x340.Operate.OK; break;
                            case 1: _enum = game.net.data.StoC.SCEnchantDigGold_0x340.Operate.Error; break;
                            default: reader.ThrowEnumException(typeof(game.net.data.StoC.SCEnchantDigGold_0x340.Operate), _value); break;
                        }
                        _val.operate = _enum;
                        break;
                    }
                    case 2: {
                        if ((object)obj == null) {
                            game.net.data.StoC.SCEnchantDigGold_0x340 _obj;
                            global::ProtoBuf.ProtoReader.NoteObject(_obj = new game.net.data.StoC.SCEnchantDigGold_0x340(), reader);
                            obj = _obj;
                        }
                        obj.type = reader.ReadUInt32();
                        break;
                    }
                    default: {
                        if ((object)obj == null) {
                            game.net.data.StoC.SCEnchantDigGold_0x340 _obj;
                            global::ProtoBuf.ProtoReader.NoteObject(_obj = new game.net.data.StoC.SCEnchantDigGold_0x340(), reader);
                            obj = _obj;
                        }
                        reader.AppendExtensionData((global::ProtoBuf.IExtensible) obj);
                        break;
                    }
                }
            }
            // Returns an empty instance when no field was present.
            if ((object)obj == null) {
                game.net.data.StoC.SCEnchantDigGold_0x340 _obj;
                global::ProtoBuf.ProtoReader.NoteObject(_obj = new game.net.data.StoC.SCEnchantDigGold_0x340(), reader);
                obj = _obj;
            }
            return obj;
        }
        /// <summary>
        /// Writes thirteen field numbers. Fields 1 to 8 and 10 to 13 are scalars written even when
        /// zero or false, and field 9 is written once for each list element. This message has no
        /// Read overload in this class.
        /// </summary>
        private static void Write(game.net.data.StoC.SCGraveLoadCampaign_0x341 obj, global::ProtoBuf.ProtoWriter writer) {
            if((object) obj.GetType() != typeof(game.net.data.StoC.SCGraveLoadCampaign_0x341)) {
                // The check runs before any byte is written, so a subclass instance leaves the
                // writer untouched.
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCGraveLoadCampaign_0x341), obj.GetType());
            }
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(obj.idcampaign, writer);
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(obj.idtroop1, writer);
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(obj.idtroop2, writer);
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(obj.idtroop3, writer);
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(obj.idtroop4, writer);
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(obj.idtroop5, writer);
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
            // Fields 1 to 8 are unsigned varints written in order, so each zero field, such as an
            // unused troop slot, still takes two bytes: header and value.
            global::ProtoBuf.ProtoWriter.WriteUInt32(obj.idboss, writer);
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(obj.finish, writer);
            // A null list writes nothing for field 9, and an empty list writes nothing either, so
            // both read back as having no elements. Each element gets its own field-9 header, so
            // the list is repeated rather than packed.
            if (obj.armys != null) {
                System.Collections.Generic.List<game.net.data.StoC.db_character_grave_army> _local =  obj.armys;
                foreach (game.net.data.StoC.db_character_grave_army obj1 in _local)
                {
                    // WireType.String marks a length-delimited value: the element's bytes follow a
                    // length prefix.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, writer);
                    // StartSubItem opens the length-delimited block and EndSubItem closes it with
                    // the same token. The two calls must pair, and the length covers exactly the
                    // bytes written in between by the element's own Write overload.
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(obj1, writer);
                    Write(obj1, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            // SignedVariant means zigzag encoding, so small negative values stay short: -1 becomes
            // 1 and -3 becomes 5, one byte each, while a plain varint of a negative int32 takes
            // ten bytes. A reader must decode this field as zigzag as well.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.SignedVariant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(obj.soldier, writer);
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, writer);
            // showboss is sent as a varint 0 or 1 and is written even when false.
            global::ProtoBuf.ProtoWriter.WriteBoolean(obj.showboss, writer);
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(obj.idgrave, writer);
            // times is zigzag-encoded like soldier. For example, times = 2 goes out as 4, and
            // times = -2 as 3.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.SignedVariant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(obj.times, writer);
            // Writes any stored extension data after field 13, so unknown fields read into this
            // object are sent on again.
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) obj, writer);
        }
    }
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
