/*
 * Converts several fixed-layout message types between objects and the protobuf wire format with
 * protobuf-net's ProtoReader and ProtoWriter, one hand-written Read or Write routine per type.
 * Each Write emits the non-default fields in ascending field-number order and then any extension
 * data the object holds. Each Read takes field headers until the reader signals the end of the
 * message, builds the target object lazily, and keeps unknown fields as extension data so a later
 * Write can emit them again. Signed int fields use the zigzag SignedVariant wire type and uint and
 * bool fields use plain Variant, so a Read and the Write for the same type must agree on these
 * numbers and types.
 */
using ProtoBuf;
using ProtoBuf.Meta;
    using global::System;
    
    
    /// <summary>
    /// Inherits from TypeModel and provides access to the core definitions of a model
    /// </summary>
    public  sealed partial class DBTSerializer1 : TypeModel
    {
        /// <summary>
        /// Fills obj, or a new instance when obj is null, from the current message and returns it,
        /// so the caller gets back either the object it passed in or the one created here. Fields 1
        /// to 5 map to id, idgeneral_quest, treasure_type, param0 and param1. A field that appears
        /// twice is simply overwritten, so the last value on the wire wins.
        /// </summary>
        private static global::game.net.data.StoC.db_general_quest_reward Read(global::game.net.data.StoC.db_general_quest_reward obj, ProtoReader reader)
        {
            int num;
            // ReadFieldHeader returns the next field number, or 0 or less at the end of the
            // message, group or stream, and that ends the loop. Each pass consumes exactly one
            // field, either in a case below or as extension data.
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                    {
                        // The instance is created only when the first field arrives and is
                        // registered with the reader's object tracking at once, before any field
                        // is stored on it. Every branch repeats this guard because any field
                        // number may come first.
                        if (obj == null) { obj = new global::game.net.data.StoC.db_general_quest_reward(); ProtoReader.NoteObject(obj, reader); }
                        // the_obj0 holds the same reference as obj, so the assignment below
                        // updates the returned object.
                        global::game.net.data.StoC.db_general_quest_reward the_obj0 = obj;
                        // The hint asks the reader to treat a plain varint on the wire as
                        // zigzag-encoded, matching writers that send this int as SignedVariant;
                        // with zigzag, -1 arrives as 1 and 1 arrives as 2.
                        reader.Hint(WireType.SignedVariant);
                        the_obj0.id = reader.ReadInt32();
                        break;
                    }
                    case 2:
                    {
                        if (obj == null) { obj = new global::game.net.data.StoC.db_general_quest_reward(); ProtoReader.NoteObject(obj, reader); }
                        // No hint precedes these unsigned reads, so they decode the varint as a
                        // plain unsigned number. A value of 300 arrives as the two bytes 0xAC
                        // 0x02.
                        obj.idgeneral_quest = reader.ReadUInt32();
                        break;
                    }
                    case 3:
                    {
                        if (obj == null) { obj = new global::game.net.data.StoC.db_general_quest_reward(); ProtoReader.NoteObject(obj, reader); }
                        obj.treasure_type = reader.ReadUInt32();
                        break;
                    }
                    case 4:
                    {
                        if (obj == null) { obj = new global::game.net.data.StoC.db_general_quest_reward(); ProtoReader.NoteObject(obj, reader); }
                        obj.param0 = reader.ReadUInt32();
                        break;
                    }
                    case 5:
                    {
                        if (obj == null) { obj = new global::game.net.data.StoC.db_general_quest_reward(); ProtoReader.NoteObject(obj, reader); }
                        obj.param1 = reader.ReadUInt32();
                        break;
                    }
                    default:
                    {
                        // Field numbers with no case here are not dropped. The reader stores them
                        // on obj so that a Write routine can emit them again through
                        // AppendExtensionData.
                        if (obj == null) { obj = new global::game.net.data.StoC.db_general_quest_reward(); ProtoReader.NoteObject(obj, reader); }
                        reader.AppendExtensionData(obj); // can only append extension data to instance of an extensible type
                        break;
                    }
                }
            }
            // An empty message never enters the loop, so the object is created here. This way the
            // method returns a non-null instance even when zero fields were read.
            if (obj == null) { obj = new global::game.net.data.StoC.db_general_quest_reward(); ProtoReader.NoteObject(obj, reader); }
            return obj;
        }
        /// <summary>
        /// Writes a db_general_recruit as fields 1 to 7. The int fields go as zigzag SignedVariant,
        /// the two bools go as Variant, and any stored extension data follows.
        /// </summary>
        private static void Write(global::game.net.data.StoC.db_general_recruit obj, ProtoWriter writer)
        {
            // Only the exact type is accepted. A subclass instance throws here, because this
            // routine knows only the base layout and would silently drop any extra members.
            if (obj.GetType() != typeof(global::game.net.data.StoC.db_general_recruit)) TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.db_general_recruit), obj.GetType());
            int num = obj.idgeneral_template;
            // Zero values are left out of the stream. A Read into a fresh object leaves a missing
            // field at 0, so a round trip reproduces the object. A Read into an existing object
            // keeps whatever value the field already had.
            if (num != default(int))
            {
                // The header packs the field number with the wire type, so field 1 as
                // SignedVariant (a varint on the wire) becomes the single tag byte 0x08. The value
                // is then written zigzag-encoded, so -3 goes out as 5.
                ProtoWriter.WriteFieldHeader(1, WireType.SignedVariant, writer);
                ProtoWriter.WriteInt32(num, writer);
            }
            num = obj.cost_value;
            if (num != default(int))
            {
                ProtoWriter.WriteFieldHeader(2, WireType.SignedVariant, writer);
                ProtoWriter.WriteInt32(num, writer);
            }
            num = obj.cost_type;
            if (num != default(int))
            {
                ProtoWriter.WriteFieldHeader(3, WireType.SignedVariant, writer);
                ProtoWriter.WriteInt32(num, writer);
            }
            bool flag = obj.recommanded;
            // A bool is written only when it is true, as the varint 1. A false value is left out
            // and reads back as the default false.
            if (flag) {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                ProtoWriter.WriteBoolean(flag, writer);
            }
            num = obj.idcampaign;
            if (num != default(int))
            {
                ProtoWriter.WriteFieldHeader(5, WireType.SignedVariant, writer);
                ProtoWriter.WriteInt32(num, writer);
            }
            num = obj.idtroop;
            if (num != default(int))
            {
                ProtoWriter.WriteFieldHeader(6, WireType.SignedVariant, writer);
                ProtoWriter.WriteInt32(num, writer);
            }
            flag = obj.active;
            if (flag) {
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
                ProtoWriter.WriteBoolean(flag, writer);
            }
            // Extension data comes after all known fields, so unknown fields that an earlier Read
            // captured are written back out after field 7.
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Reads the fields written by the routine above, using the same numbers and wire types.
        /// Absent fields keep the value already in obj, or the default of a new instance.
        /// </summary>
        private static global::game.net.data.StoC.db_general_recruit Read(global::game.net.data.StoC.db_general_recruit obj, ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                    {
                        if (obj == null) { obj = new global::game.net.data.StoC.db_general_recruit(); ProtoReader.NoteObject(obj, reader); }
                        global::game.net.data.StoC.db_general_recruit the_obj0 = obj;
                        // Matches the SignedVariant encoding used by Write for field 1, so a
                        // negative template id decodes to the same negative value.
                        reader.Hint(WireType.SignedVariant);
                        the_obj0.idgeneral_template = reader.ReadInt32();
                        break;
                    }
                    case 2:
                    {
                        if (obj == null) { obj = new global::game.net.data.StoC.db_general_recruit(); ProtoReader.NoteObject(obj, reader); }
                        global::game.net.data.StoC.db_general_recruit the_obj1 = obj;
                        reader.Hint(WireType.SignedVariant);
                        the_obj1.cost_value = reader.ReadInt32();
                        break;
                    }
                    case 3:
                    {
                        if (obj == null) { obj = new global::game.net.data.StoC.db_general_recruit(); ProtoReader.NoteObject(obj, reader); }
                        global::game.net.data.StoC.db_general_recruit the_obj2 = obj;
                        reader.Hint(WireType.SignedVariant);
                        the_obj2.cost_type = reader.ReadInt32();
                        break;
                    }
                    case 4:
                    {
                        if (obj == null) { obj = new global::game.net.data.StoC.db_general_recruit(); ProtoReader.NoteObject(obj, reader); }
                        // Field 4 is read as a plain varint bool. Any non-zero value gives true,
                        // which covers the 1 that Write emits.
                        obj.recommanded = reader.ReadBoolean();
                        break;
                    }
                    case 5:
                    {
                        if (obj == null) { obj = new global::game.net.data.StoC.db_general_recruit(); ProtoReader.NoteObject(obj, reader); }
                        global::game.net.data.StoC.db_general_recruit the_obj4 = obj;
                        reader.Hint(WireType.SignedVariant);
                        the_obj4.idcampaign = reader.ReadInt32();
                        break;
                    }
                    case 6:
                    {
                        if (obj == null) { obj = new global::game.net.data.StoC.db_general_recruit(); ProtoReader.NoteObject(obj, reader); }
                        global::game.net.data.StoC.db_general_recruit the_obj5 = obj;
                        reader.Hint(WireType.SignedVariant);
                        the_obj5.idtroop = reader.ReadInt32();
                        break;
                    }
                    case 7:
                    {
                        if (obj == null) { obj = new global::game.net.data.StoC.db_general_recruit(); ProtoReader.NoteObject(obj, reader); }
                        // Field 7 follows the same rule as field 4, and Write emits it only when
                        // it is true.
                        obj.active = reader.ReadBoolean();
                        break;
                    }
                    default:
                    {
                        if (obj == null) { obj = new global::game.net.data.StoC.db_general_recruit(); ProtoReader.NoteObject(obj, reader); }
                        reader.AppendExtensionData(obj); // can only append extension data to instance of an extensible type
                        break;
                    }
                }
            }
            // This makes sure an empty message still yields a registered, non-null object.
            if (obj == null) { obj = new global::game.net.data.StoC.db_general_recruit(); ProtoReader.NoteObject(obj, reader); }
            return obj;
        }
        /// <summary>
        /// Writes a db_general_recruit_cost as a zigzag int in field 1 and a length-prefixed string
        /// in field 2, then the extension data.
        /// </summary>
        private static void Write(global::game.net.data.StoC.db_general_recruit_cost obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(global::game.net.data.StoC.db_general_recruit_cost)) TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.db_general_recruit_cost), obj.GetType());
            // An idcost_type of 0 is left out, and any other value, negative ones included, is
            // written zigzag-encoded.
            int num = obj.idcost_type;
            if (num != default(int))
            {
                ProtoWriter.WriteFieldHeader(1, WireType.SignedVariant, writer);
                ProtoWriter.WriteInt32(num, writer);
            }
            string str = obj.desc;
            // Both null and empty strings are left out of the stream, so after a round trip into a
            // fresh object desc holds whatever the constructor gives it, and an empty string is
            // not kept.
            if (str != null && str != "")
            {
                // The String wire type writes a byte length followed by the UTF-8 bytes, so "ab"
                // becomes the tag 0x12, the length 0x02 and two data bytes.
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                ProtoWriter.WriteString(str, writer);
            }
            // Unknown fields collected during an earlier Read are appended after field 2.
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Reads idcost_type and desc. It follows the same lazy-creation and extension-data rules
        /// as the other Read routines.
        /// </summary>
        private static global::game.net.data.StoC.db_general_recruit_cost Read(global::game.net.data.StoC.db_general_recruit_cost obj, ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                    {
                        if (obj == null) { obj = new global::game.net.data.StoC.db_general_recruit_cost(); ProtoReader.NoteObject(obj, reader); }
                        global::game.net.data.StoC.db_general_recruit_cost the_obj0 = obj;
                        reader.Hint(WireType.SignedVariant);
                        // The SignedVariant hint matches Write for field 1.
                        the_obj0.idcost_type = reader.ReadInt32();
                        break;
                    }
                    case 2:
                    {
                        if (obj == null) { obj = new global::game.net.data.StoC.db_general_recruit_cost(); ProtoReader.NoteObject(obj, reader); }
                        global::game.net.data.StoC.db_general_recruit_cost the_obj1 = obj;
                        string value = reader.ReadString();
                        // A null result does not overwrite desc, so a desc already set on a
                        // passed-in object survives. A zero-length string on the wire does replace
                        // it.
                        if (value != null) the_obj1.desc = value;
                        break;
                    }
                    default:
                    {
                        if (obj == null) { obj = new global::game.net.data.StoC.db_general_recruit_cost(); ProtoReader.NoteObject(obj, reader); }
                        reader.AppendExtensionData(obj); // can only append extension data to instance of an extensible type
                        break;
                    }
                }
            }
            if (obj == null) { obj = new global::game.net.data.StoC.db_general_recruit_cost(); ProtoReader.NoteObject(obj, reader); }
            return obj;
        }
        /// <summary>
        /// Writes a db_general_slot. Both fields are uint and go as plain Variant without zigzag,
        /// so a level of 300 costs two bytes (0xAC 0x02) after its tag.
        /// </summary>
        private static void Write(global::game.net.data.StoC.db_general_slot obj, ProtoWriter writer)
        {
            // Only the exact type is accepted, and a subclass throws here.
            if (obj.GetType() != typeof(global::game.net.data.StoC.db_general_slot)) TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.db_general_slot), obj.GetType());
            uint num2 = obj.level;
            // A level of 0 is left out, and a fresh object reads it back as 0.
            if (num2 != default(uint))
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(num2, writer);
            }
            num2 = obj.slot;
            if (num2 != default(uint))
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(num2, writer);
            }
            // Extension data goes last, after field 2.
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Reads level and slot as plain unsigned varints, matching the Variant wire type used by
        /// Write.
        /// </summary>
        private static global::game.net.data.StoC.db_general_slot Read(global::game.net.data.StoC.db_general_slot obj, ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                    {
                        if (obj == null) { obj = new global::game.net.data.StoC.db_general_slot(); ProtoReader.NoteObject(obj, reader); }
                        // No Hint is needed, because the field was written unsigned and is read
                        // unsigned.
                        obj.level = reader.ReadUInt32();
                        break;
                    }
                    case 2:
                    {
                        if (obj == null) { obj = new global::game.net.data.StoC.db_general_slot(); ProtoReader.NoteObject(obj, reader); }
                        obj.slot = reader.ReadUInt32();
                        break;
                    }
                    default:
                    {
                        if (obj == null) { obj = new global::game.net.data.StoC.db_general_slot(); ProtoReader.NoteObject(obj, reader); }
                        // Fields other than 1 and 2 are kept on obj as extension data.
                        reader.AppendExtensionData(obj); // can only append extension data to instance of an extensible type
                        break;
                    }
                }
            }
            // This makes sure a message with no fields still returns an instance.
            if (obj == null) { obj = new global::game.net.data.StoC.db_general_slot(); ProtoReader.NoteObject(obj, reader); }
            return obj;
        }
        /// <summary>
        /// Writes a db_general_soul_gate_desc: a zigzag int id, two strings and a uint color, in
        /// field order, then the extension data.
        /// </summary>
        private static void Write(global::game.net.data.StoC.db_general_soul_gate_desc obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(global::game.net.data.StoC.db_general_soul_gate_desc)) TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.db_general_soul_gate_desc), obj.GetType());
            int num = obj.id;
            if (num != default(int))
            {
                ProtoWriter.WriteFieldHeader(1, WireType.SignedVariant, writer);
                ProtoWriter.WriteInt32(num, writer);
            }
            string str = obj.name;
            // The name is written only when it is neither null nor empty. The same rule applies to
            // desc below.
            if (str != null && str != "")
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                ProtoWriter.WriteString(str, writer);
            }
            str = obj.desc;
            if (str != null && str != "")
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                ProtoWriter.WriteString(str, writer);
            }
            // color is unsigned, so it goes as plain Variant. A value above int.MaxValue is still
            // written as an ordinary varint of up to five bytes.
            uint num2 = obj.color;
            if (num2 != default(uint))
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(num2, writer);
            }
            // Unknown fields captured earlier follow field 4.
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Reads the four fields of db_general_soul_gate_desc under the same rules as the other
        /// Read routines. Strings are assigned only when the reader returns non-null.
        /// </summary>
        private static global::game.net.data.StoC.db_general_soul_gate_desc Read(global::game.net.data.StoC.db_general_soul_gate_desc obj, ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                    {
                        if (obj == null) { obj = new global::game.net.data.StoC.db_general_soul_gate_desc(); ProtoReader.NoteObject(obj, reader); }
                        global::game.net.data.StoC.db_general_soul_gate_desc the_obj0 = obj;
                        reader.Hint(WireType.SignedVariant);
                        // The signed hint matches the SignedVariant header that Write uses for id.
                        the_obj0.id = reader.ReadInt32();
                        break;
                    }
                    case 2:
                    {
                        if (obj == null) { obj = new global::game.net.data.StoC.db_general_soul_gate_desc(); ProtoReader.NoteObject(obj, reader); }
                        global::game.net.data.StoC.db_general_soul_gate_desc the_obj1 = obj;
                        string value = reader.ReadString();
                        // A null read leaves name untouched, so an existing value on a reused
                        // object is kept.
                        if (value != null) the_obj1.name = value;
                        break;
                    }
                    case 3:
                    {
                        if (obj == null) { obj = new global::game.net.data.StoC.db_general_soul_gate_desc(); ProtoReader.NoteObject(obj, reader); }
                        global::game.net.data.StoC.db_general_soul_gate_desc the_obj2 = obj;
                        string value = reader.ReadString();
                        // desc follows the same null rule as name.
                        if (value != null) the_obj2.desc = value;
                        break;
                    }
                    case 4:
                    {
                        if (obj == null) { obj = new global::game.net.data.StoC.db_general_soul_gate_desc(); ProtoReader.NoteObject(obj, reader); }
                        // color is read without a hint, matching its unsigned Variant encoding.
                        obj.color = reader.ReadUInt32();
                        break;
                    }
                    default:
                    {
                        if (obj == null) { obj = new global::game.net.data.StoC.db_general_soul_gate_desc(); ProtoReader.NoteObject(obj, reader); }
                        reader.AppendExtensionData(obj); // can only append extension data to instance of an extensible type
                        break;
                    }
                }
            }
            // An empty message yields a fresh, registered instance rather than null.
            if (obj == null) { obj = new global::game.net.data.StoC.db_general_soul_gate_desc(); ProtoReader.NoteObject(obj, reader); }
            return obj;
        }
        /// <summary>
        /// Writes a db_general_soul_grow_mode: zigzag ints in fields 1, 2 and 4 and a bool in field
        /// 3, then the extension data.
        /// </summary>
        private static void Write(global::game.net.data.StoC.db_general_soul_grow_mode obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(global::game.net.data.StoC.db_general_soul_grow_mode)) TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.db_general_soul_grow_mode), obj.GetType());
            int num = obj.grow_mode;
            // grow_mode 0 is left out, so a Read into a fresh object sees 0 either way.
            if (num != default(int))
            {
                ProtoWriter.WriteFieldHeader(1, WireType.SignedVariant, writer);
                ProtoWriter.WriteInt32(num, writer);
            }
            num = obj.cost;
            if (num != default(int))
            {
                ProtoWriter.WriteFieldHeader(2, WireType.SignedVariant, writer);
                ProtoWriter.WriteInt32(num, writer);
            }
            bool flag = obj.isgold;
            // isgold is written only when it is true.
            if (flag) {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteBoolean(flag, writer);
            }
            num = obj.vip_require;
            if (num != default(int))
            {
                ProtoWriter.WriteFieldHeader(4, WireType.SignedVariant, writer);
                ProtoWriter.WriteInt32(num, writer);
            }
            // Extension data is appended after field 4.
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Reads grow_mode, cost, isgold and vip_require. The ints use the signed hint so they
        /// match Write.
        /// </summary>
        private static global::game.net.data.StoC.db_general_soul_grow_mode Read(global::game.net.data.StoC.db_general_soul_grow_mode obj, ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                    {
                        if (obj == null) { obj = new global::game.net.data.StoC.db_general_soul_grow_mode(); ProtoReader.NoteObject(obj, reader); }
                        global::game.net.data.StoC.db_general_soul_grow_mode the_obj0 = obj;
                        reader.Hint(WireType.SignedVariant);
                        the_obj0.grow_mode = reader.ReadInt32();
                        break;
                    }
                    case 2:
                    {
                        if (obj == null) { obj = new global::game.net.data.StoC.db_general_soul_grow_mode(); ProtoReader.NoteObject(obj, reader); }
                        global::game.net.data.StoC.db_general_soul_grow_mode the_obj1 = obj;
                        reader.Hint(WireType.SignedVariant);
                        // A cost of -10 sent zigzag as 19 decodes back to -10 here because of the
                        // hint above.
                        the_obj1.cost = reader.ReadInt32();
                        break;
                    }
                    case 3:
                    {
                        if (obj == null) { obj = new global::game.net.data.StoC.db_general_soul_grow_mode(); ProtoReader.NoteObject(obj, reader); }
                        // A bool needs no hint, because a non-zero varint reads as true.
                        obj.isgold = reader.ReadBoolean();
                        break;
                    }
                    case 4:
                    {
                        if (obj == null) { obj = new global::game.net.data.StoC.db_general_soul_grow_mode(); ProtoReader.NoteObject(obj, reader); }
                        global::game.net.data.StoC.db_general_soul_grow_mode the_obj3 = obj;
                        reader.Hint(WireType.SignedVariant);
                        the_obj3.vip_require = reader.ReadInt32();
                        break;
                    }
                    default:
                    {
                        if (obj == null) { obj = new global::game.net.data.StoC.db_general_soul_grow_mode(); ProtoReader.NoteObject(obj, reader); }
                        reader.AppendExtensionData(obj); // can only append extension data to instance of an extensible type
                        break;
                    }
                }
            }
            // Ensures a non-null result when no fields arrived.
            if (obj == null) { obj = new global::game.net.data.StoC.db_general_soul_grow_mode(); ProtoReader.NoteObject(obj, reader); }
            return obj;
        }
        /// <summary>
        /// Writes a db_general_soul_grow_rate as two zigzag ints, growth in field 1 and rate in
        /// field 2, each left out when it is 0.
        /// </summary>
        private static void Write(global::game.net.data.StoC.db_general_soul_grow_rate obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(global::game.net.data.StoC.db_general_soul_grow_rate)) TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.db_general_soul_grow_rate), obj.GetType());
            int num = obj.growth;
            if (num != default(int))
            {
                ProtoWriter.WriteFieldHeader(1, WireType.SignedVariant, writer);
                ProtoWriter.WriteInt32(num, writer);
            }
            // The same local is reused for rate. Only the current value matters at each check.
            num = obj.rate;
            if (num != default(int))
            {
                ProtoWriter.WriteFieldHeader(2, WireType.SignedVariant, writer);
                ProtoWriter.WriteInt32(num, writer);
            }
            // Unknown fields captured earlier are written after field 2.
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Reads growth and rate. Both are decoded with the signed hint so they match Write.
        /// </summary>
        private static global::game.net.data.StoC.db_general_soul_grow_rate Read(global::game.net.data.StoC.db_general_soul_grow_rate obj, ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                    {
                        if (obj == null) { obj = new global::game.net.data.StoC.db_general_soul_grow_rate(); ProtoReader.NoteObject(obj, reader); }
                        global::game.net.data.StoC.db_general_soul_grow_rate the_obj0 = obj;
                        reader.Hint(WireType.SignedVariant);
                        the_obj0.growth = reader.ReadInt32();
                        break;
                    }
                    case 2:
                    {
                        if (obj == null) { obj = new global::game.net.data.StoC.db_general_soul_grow_rate(); ProtoReader.NoteObject(obj, reader); }
                        global::game.net.data.StoC.db_general_soul_grow_rate the_obj1 = obj;
                        reader.Hint(WireType.SignedVariant);
                        // A rate of 50 arrives zigzag-encoded as 100 and decodes back to 50.
                        the_obj1.rate = reader.ReadInt32();
                        break;
                    }
                    default:
                    {
                        if (obj == null) { obj = new global::game.net.data.StoC.db_general_soul_grow_rate(); ProtoReader.NoteObject(obj, reader); }
                        reader.AppendExtensionData(obj); // can only append extension data to instance of an extensible type
                        break;
                    }
                }
            }
            // An empty message still produces a registered instance.
            if (obj == null) { obj = new global::game.net.data.StoC.db_general_soul_grow_rate(); ProtoReader.NoteObject(obj, reader); }
            return obj;
        }
        /// <summary>
        /// Writes a db_general_soul_level_rate, with idgeneral_soul_level in field 1 and rate in
        /// field 2, both as zigzag ints that are left out when they are 0.
        /// </summary>
        private static void Write(global::game.net.data.StoC.db_general_soul_level_rate obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(global::game.net.data.StoC.db_general_soul_level_rate)) TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.db_general_soul_level_rate), obj.GetType());
            int num = obj.idgeneral_soul_level;
            if (num != default(int))
            {
                ProtoWriter.WriteFieldHeader(1, WireType.SignedVariant, writer);
                ProtoWriter.WriteInt32(num, writer);
            }
            num = obj.rate;
            if (num != default(int))
            {
                ProtoWriter.WriteFieldHeader(2, WireType.SignedVariant, writer);
                ProtoWriter.WriteInt32(num, writer);
            }
            // Extension data is appended after the two known fields.
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Reads the two fields of db_general_soul_level_rate with the signed hint, and anything
        /// else goes to extension data.
        /// </summary>
        private static global::game.net.data.StoC.db_general_soul_level_rate Read(global::game.net.data.StoC.db_general_soul_level_rate obj, ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                    {
                        if (obj == null) { obj = new global::game.net.data.StoC.db_general_soul_level_rate(); ProtoReader.NoteObject(obj, reader); }
                        global::game.net.data.StoC.db_general_soul_level_rate the_obj0 = obj;
                        reader.Hint(WireType.SignedVariant);
                        // A negative level id still decodes correctly, because the hint applies
                        // zigzag decoding.
                        the_obj0.idgeneral_soul_level = reader.ReadInt32();
                        break;
                    }
                    case 2:
                    {
                        if (obj == null) { obj = new global::game.net.data.StoC.db_general_soul_level_rate(); ProtoReader.NoteObject(obj, reader); }
                        global::game.net.data.StoC.db_general_soul_level_rate the_obj1 = obj;
                        reader.Hint(WireType.SignedVariant);
                        the_obj1.rate = reader.ReadInt32();
                        break;
                    }
                    default:
                    {
                        if (obj == null) { obj = new global::game.net.data.StoC.db_general_soul_level_rate(); ProtoReader.NoteObject(obj, reader); }
                        reader.AppendExtensionData(obj); // can only append extension data to instance of an extensible type
                        break;
                    }
                }
            }
            // A message with no fields returns a new instance, not null.
            if (obj == null) { obj = new global::game.net.data.StoC.db_general_soul_level_rate(); ProtoReader.NoteObject(obj, reader); }
            return obj;
        }
        /// <summary>
        /// Writes a db_general_soul_start_mode. Fields 1, 2, 3 and 5 are uint as plain Variant, and
        /// only free_times in field 4 is a signed zigzag int.
        /// </summary>
        private static void Write(global::game.net.data.StoC.db_general_soul_start_mode obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(global::game.net.data.StoC.db_general_soul_start_mode)) TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.db_general_soul_start_mode), obj.GetType());
            // num1 carries the unsigned fields and num2 the single signed one, so each value goes
            // through the writer method that matches its wire type.
            uint num1 = obj.type;
            if (num1 != default(uint))
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(num1, writer);
            }
            num1 = obj.price;
            if (num1 != default(uint))
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(num1, writer);
            }
            num1 = obj.require_level;
            if (num1 != default(uint))
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(num1, writer);
            }
            // free_times is the only field here read back with the signed hint, and it must stay
            // SignedVariant so it agrees with the Read below.
            int num2 = obj.free_times;
            if (num2 != default(int))
            {
                ProtoWriter.WriteFieldHeader(4, WireType.SignedVariant, writer);
                ProtoWriter.WriteInt32(num2, writer);
            }
            num1 = obj.nolimit_viplevel;
            if (num1 != default(uint))
            {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(num1, writer);
            }
            // Extension data is appended after field 5.
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Reads db_general_soul_start_mode. The unsigned fields are read without a hint and field
        /// 4 with the signed hint, following the same split as Write.
        /// </summary>
        private static global::game.net.data.StoC.db_general_soul_start_mode Read(global::game.net.data.StoC.db_general_soul_start_mode obj, ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                    {
                        if (obj == null) { obj = new global::game.net.data.StoC.db_general_soul_start_mode(); ProtoReader.NoteObject(obj, reader); }
                        obj.type = reader.ReadUInt32();
                        break;
                    }
                    case 2:
                    {
                        if (obj == null) { obj = new global::game.net.data.StoC.db_general_soul_start_mode(); ProtoReader.NoteObject(obj, reader); }
                        obj.price = reader.ReadUInt32();
                        break;
                    }
                    case 3:
                    {
                        if (obj == null) { obj = new global::game.net.data.StoC.db_general_soul_start_mode(); ProtoReader.NoteObject(obj, reader); }
                        obj.require_level = reader.ReadUInt32();
                        break;
                    }
                    case 4:
                    {
                        if (obj == null) { obj = new global::game.net.data.StoC.db_general_soul_start_mode(); ProtoReader.NoteObject(obj, reader); }
                        global::game.net.data.StoC.db_general_soul_start_mode the_obj3 = obj;
                        reader.Hint(WireType.SignedVariant);
                        // With zigzag, a free_times of 3 travels as 6 and is restored to 3 here.
                        the_obj3.free_times = reader.ReadInt32();
                        break;
                    }
                    case 5:
                    {
                        if (obj == null) { obj = new global::game.net.data.StoC.db_general_soul_start_mode(); ProtoReader.NoteObject(obj, reader); }
                        // nolimit_viplevel is a plain unsigned varint, so values of 0x80 and above
                        // take two or more bytes.
                        obj.nolimit_viplevel = reader.ReadUInt32();
                        break;
                    }
                    default:
                    {
                        if (obj == null) { obj = new global::game.net.data.StoC.db_general_soul_start_mode(); ProtoReader.NoteObject(obj, reader); }
                        reader.AppendExtensionData(obj); // can only append extension data to instance of an extensible type
                        break;
                    }
                }
            }
            // This makes sure the caller always gets an instance, even for a zero-length message.
            if (obj == null) { obj = new global::game.net.data.StoC.db_general_soul_start_mode(); ProtoReader.NoteObject(obj, reader); }
            return obj;
        }
    }
