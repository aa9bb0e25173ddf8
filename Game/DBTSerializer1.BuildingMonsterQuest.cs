/*
 * Converts four building-related record types to and from the protobuf wire format, using
 * protobuf-net's ProtoReader and ProtoWriter inside a partial TypeModel. Each Write rejects any
 * runtime subtype first. It then emits fields in ascending number order, skipping zero numbers,
 * false booleans and null or empty strings, and ends by re-emitting the record's stored extension
 * data. Each Read loops over field headers until the reader returns zero, and creates and
 * registers its object only when the first field arrives or the stream ends. Unknown field numbers
 * go into extension data, so a Read followed by a Write carries them through. Field numbers must
 * agree between each Write and its matching Read.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

using game.net.data.StoC;

    public sealed partial class DBTSerializer1 : TypeModel
    {
        /// <summary>
        /// Merges one db_building_monster message into obj, or into a new instance when obj is
        /// null, and always returns a non-null object. Fields 1 and 2 are unsigned varints and
        /// fields 3 and 4 are strings. Any field missing from the stream keeps the value it already
        /// had, so passing an existing obj updates only the fields the stream carries.
        /// </summary>
        private static db_building_monster Read(db_building_monster obj, ProtoReader source)
        {
            int field;
            // ReadFieldHeader returns the next field number and consumes its wire type. It returns
            // zero at the end of the message, which ends the loop. Any positive number, including
            // ones this type does not know, enters the switch.
            while ((field = source.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        // The same lazy-create step appears in every case so that the object
                        // exists before its first assignment. NoteObject registers the new
                        // instance with the reader straight after construction, before any member
                        // is read into it. This lets the reader associate the instance with its
                        // current position.
                        if (obj == null)
                        {
                            obj = new db_building_monster();
                            ProtoReader.NoteObject(obj, source);
                        }
                        // If field 1 appears more than once in the stream, each read overwrites
                        // the last, so the final occurrence wins.
                        obj.id = source.ReadUInt32();
                        break;
                    case 2:
                        if (obj == null)
                        {
                            obj = new db_building_monster();
                            ProtoReader.NoteObject(obj, source);
                        }
                        obj.idarea = source.ReadUInt32();
                        break;
                    case 3:
                        {
                            if (obj == null)
                            {
                                obj = new db_building_monster();
                                ProtoReader.NoteObject(obj, source);
                            }
                            // Only a non-null string replaces the member. A null result leaves
                            // whatever position held before, which is its default on a fresh
                            // object or its prior value on a merged one.
                            string position = source.ReadString();
                            if (position != null)
                            {
                                obj.position = position;
                            }
                            break;
                        }
                    case 4:
                        {
                            if (obj == null)
                            {
                                obj = new db_building_monster();
                                ProtoReader.NoteObject(obj, source);
                            }
                            // Uses the same null guard as field 3, for the rotation member.
                            string rotation = source.ReadString();
                            if (rotation != null)
                            {
                                obj.rotation = rotation;
                            }
                            break;
                        }
                    // Any field number other than 1 to 4 lands here. For example, field 7 sent by
                    // a newer schema is kept on the object instead of being dropped or causing an
                    // error.
                    default:
                        if (obj == null)
                        {
                            obj = new db_building_monster();
                            ProtoReader.NoteObject(obj, source);
                        }
                        // AppendExtensionData copies the raw field into obj's extension store. A
                        // later ProtoWriter.AppendExtensionData on the same object can write it
                        // back out unchanged.
                        source.AppendExtensionData(obj);
                        break;
                }
            }
            // An empty message never enters the loop body, so obj can still be null here. Creating
            // and registering it at this point means callers receive an object with every member
            // at its default, never null.
            if (obj == null)
            {
                obj = new db_building_monster();
                ProtoReader.NoteObject(obj, source);
            }
            return obj;
        }
        /// <summary>
        /// Serialises a db_building_monster_type into destination as fields 1 to 9. These are two
        /// unsigned varints, three strings and four more unsigned varints, in number order,
        /// followed by any extension data held on the object.
        /// </summary>
        private static void Write(db_building_monster_type valueIn, ProtoWriter destination)
        {
            // The check compares exact runtime types, so an instance of a derived class is
            // rejected. ThrowUnexpectedSubtype throws, which stops the write before any bytes for
            // this object are emitted. The derived type's extra members are therefore never
            // silently lost.
            if (valueIn.GetType() != typeof(db_building_monster_type))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(db_building_monster_type), valueIn.GetType());
            }
            uint value = valueIn.id;
            // A zero id is not written at all. On read, an absent field leaves the member at its
            // current value, which is 0 on a freshly created object, so zero survives a round
            // trip. Merging into an existing object with a nonzero id, however, keeps the old id.
            if (value != 0u)
            {
                // The header packs the field number and wire type into one varint as (number << 3)
                // | type. For field 1 with Variant (0) that is 8, a single byte 0x08. WriteUInt32
                // then writes the value as a varint: for example, 300 becomes the two bytes 0xAC
                // 0x02.
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, destination);
                ProtoWriter.WriteUInt32(value, destination);
            }
            string value2 = valueIn.name;
            // Null and empty strings are treated alike and both are omitted. After a read into a
            // fresh object, name is then whatever the type's default is, so an empty string and
            // null cannot be told apart on the far side.
            if (value2 != null && value2 != "")
            {
                // The String wire type (2) makes the header (2 << 3) | 2 = 18. WriteString then
                // writes a varint byte length followed by the text's bytes.
                ProtoWriter.WriteFieldHeader(2, WireType.String, destination);
                ProtoWriter.WriteString(value2, destination);
            }
            string value3 = valueIn.desc;
            if (value3 != null && value3 != "")
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, destination);
                ProtoWriter.WriteString(value3, destination);
            }
            // bonus_ratio is passed through as a raw unsigned integer. No scaling or range check
            // is applied in either direction here.
            uint value4 = valueIn.bonus_ratio;
            if (value4 != 0u)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, destination);
                ProtoWriter.WriteUInt32(value4, destination);
            }
            string value5 = valueIn.model_name;
            if (value5 != null && value5 != "")
            {
                ProtoWriter.WriteFieldHeader(5, WireType.String, destination);
                ProtoWriter.WriteString(value5, destination);
            }
            // mana_min and mana_max, and food_min and food_max after them, are written
            // independently. Nothing here checks that a minimum does not exceed its maximum, and
            // either member can be omitted alone when it is zero.
            uint value6 = valueIn.mana_min;
            if (value6 != 0u)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, destination);
                ProtoWriter.WriteUInt32(value6, destination);
            }
            uint value7 = valueIn.mana_max;
            if (value7 != 0u)
            {
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, destination);
                ProtoWriter.WriteUInt32(value7, destination);
            }
            uint value8 = valueIn.food_min;
            if (value8 != 0u)
            {
                ProtoWriter.WriteFieldHeader(8, WireType.Variant, destination);
                ProtoWriter.WriteUInt32(value8, destination);
            }
            uint value9 = valueIn.food_max;
            if (value9 != 0u)
            {
                ProtoWriter.WriteFieldHeader(9, WireType.Variant, destination);
                ProtoWriter.WriteUInt32(value9, destination);
            }
            // Extension data goes out after all known fields. Fields that Read captured through
            // its default case therefore reappear, though their position in the stream may differ
            // from the original message.
            ProtoWriter.AppendExtensionData(valueIn, destination);
        }
        /// <summary>
        /// Mirrors the Write above it, reading fields 1 to 9 back into the same members. Each
        /// number must stay paired with the member Write uses for it, or values swap silently.
        /// </summary>
        private static db_building_monster_type Read(db_building_monster_type obj, ProtoReader source)
        {
            int field;
            while ((field = source.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    // Reads field 1 as an unsigned varint into id.
                    case 1:
                        if (obj == null)
                        {
                            obj = new db_building_monster_type();
                            ProtoReader.NoteObject(obj, source);
                        }
                        obj.id = source.ReadUInt32();
                        break;
                    case 2:
                        {
                            if (obj == null)
                            {
                                obj = new db_building_monster_type();
                                ProtoReader.NoteObject(obj, source);
                            }
                            // Uses the same null guard as the other string fields, here for name.
                            string name = source.ReadString();
                            if (name != null)
                            {
                                obj.name = name;
                            }
                            break;
                        }
                    case 3:
                        {
                            if (obj == null)
                            {
                                obj = new db_building_monster_type();
                                ProtoReader.NoteObject(obj, source);
                            }
                            string desc = source.ReadString();
                            if (desc != null)
                            {
                                obj.desc = desc;
                            }
                            break;
                        }
                    case 4:
                        if (obj == null)
                        {
                            obj = new db_building_monster_type();
                            ProtoReader.NoteObject(obj, source);
                        }
                        // Reads the varint straight into bonus_ratio. A value that does not fit 32
                        // bits is handled by ReadUInt32 itself, not by this method.
                        obj.bonus_ratio = source.ReadUInt32();
                        break;
                    case 5:
                        {
                            if (obj == null)
                            {
                                obj = new db_building_monster_type();
                                ProtoReader.NoteObject(obj, source);
                            }
                            // Field 5 holds the model name string and is guarded like the other
                            // strings.
                            string modelName = source.ReadString();
                            if (modelName != null)
                            {
                                obj.model_name = modelName;
                            }
                            break;
                        }
                    case 6:
                        if (obj == null)
                        {
                            obj = new db_building_monster_type();
                            ProtoReader.NoteObject(obj, source);
                        }
                        // Fields 6 to 9 are read into the mana and food bounds in the same order
                        // Write emits them.
                        obj.mana_min = source.ReadUInt32();
                        break;
                    case 7:
                        if (obj == null)
                        {
                            obj = new db_building_monster_type();
                            ProtoReader.NoteObject(obj, source);
                        }
                        obj.mana_max = source.ReadUInt32();
                        break;
                    case 8:
                        if (obj == null)
                        {
                            obj = new db_building_monster_type();
                            ProtoReader.NoteObject(obj, source);
                        }
                        obj.food_min = source.ReadUInt32();
                        break;
                    case 9:
                        if (obj == null)
                        {
                            obj = new db_building_monster_type();
                            ProtoReader.NoteObject(obj, source);
                        }
                        obj.food_max = source.ReadUInt32();
                        break;
                    // Unknown numbers, such as 10 and above for this type, are kept as extension
                    // data for a later Write.
                    default:
                        if (obj == null)
                        {
                            obj = new db_building_monster_type();
                            ProtoReader.NoteObject(obj, source);
                        }
                        source.AppendExtensionData(obj);
                        break;
                }
            }
            // Covers the empty-message case, so the result is a default db_building_monster_type
            // rather than null.
            if (obj == null)
            {
                obj = new db_building_monster_type();
                ProtoReader.NoteObject(obj, source);
            }
            return obj;
        }
        /// <summary>
        /// Serialises a db_building_product as fields 1 to 22: strings for name, desc and
        /// model_name, a boolean for lucky, and unsigned varints for everything else. Each field is
        /// skipped at its default value, and extension data follows.
        /// </summary>
        private static void Write(db_building_product valueIn, ProtoWriter destination)
        {
            if (valueIn.GetType() != typeof(db_building_product))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(db_building_product), valueIn.GetType());
            }
            uint value = valueIn.id;
            // The same zero-skip rule applies to every unsigned field below. A product with only
            // id and name set produces just two fields plus any extension data.
            if (value != 0u)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, destination);
                ProtoWriter.WriteUInt32(value, destination);
            }
            string value2 = valueIn.name;
            if (value2 != null && value2 != "")
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, destination);
                ProtoWriter.WriteString(value2, destination);
            }
            string value3 = valueIn.desc;
            if (value3 != null && value3 != "")
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, destination);
                ProtoWriter.WriteString(value3, destination);
            }
            uint value4 = valueIn.icon;
            if (value4 != 0u)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, destination);
                ProtoWriter.WriteUInt32(value4, destination);
            }
            uint value5 = valueIn.time;
            if (value5 != 0u)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, destination);
                ProtoWriter.WriteUInt32(value5, destination);
            }
            uint value6 = valueIn.idbuilding;
            if (value6 != 0u)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, destination);
                ProtoWriter.WriteUInt32(value6, destination);
            }
            uint value7 = valueIn.population;
            if (value7 != 0u)
            {
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, destination);
                ProtoWriter.WriteUInt32(value7, destination);
            }
            // When lucky is false the field is omitted, so a reader working on a fresh object sees
            // false and one merging into an existing object keeps the prior value.
            bool value8 = valueIn.lucky;
            if (value8)
            {
                ProtoWriter.WriteFieldHeader(8, WireType.Variant, destination);
                // The boolean goes out as a varint, which is why the header for field 8 uses
                // WireType.Variant.
                ProtoWriter.WriteBoolean(value8, destination);
            }
            uint value9 = valueIn.demand_type;
            if (value9 != 0u)
            {
                ProtoWriter.WriteFieldHeader(9, WireType.Variant, destination);
                ProtoWriter.WriteUInt32(value9, destination);
            }
            // demand_type and demand_consume are separate fields, 9 and 10, each omitted on its
            // own when zero.
            uint value10 = valueIn.demand_consume;
            if (value10 != 0u)
            {
                ProtoWriter.WriteFieldHeader(10, WireType.Variant, destination);
                ProtoWriter.WriteUInt32(value10, destination);
            }
            // Fields 11 to 16 carry the output members and fields 17 to 20 the consume members.
            // All are plain unsigned varints with no cross-checks between them.
            uint value11 = valueIn.money_output;
            if (value11 != 0u)
            {
                ProtoWriter.WriteFieldHeader(11, WireType.Variant, destination);
                ProtoWriter.WriteUInt32(value11, destination);
            }
            uint value12 = valueIn.spirit_output;
            if (value12 != 0u)
            {
                ProtoWriter.WriteFieldHeader(12, WireType.Variant, destination);
                ProtoWriter.WriteUInt32(value12, destination);
            }
            uint value13 = valueIn.enchant_output;
            if (value13 != 0u)
            {
                ProtoWriter.WriteFieldHeader(13, WireType.Variant, destination);
                ProtoWriter.WriteUInt32(value13, destination);
            }
            uint value14 = valueIn.mana_output;
            if (value14 != 0u)
            {
                ProtoWriter.WriteFieldHeader(14, WireType.Variant, destination);
                ProtoWriter.WriteUInt32(value14, destination);
            }
            uint value15 = valueIn.exp_output;
            if (value15 != 0u)
            {
                ProtoWriter.WriteFieldHeader(15, WireType.Variant, destination);
                ProtoWriter.WriteUInt32(value15, destination);
            }
            // From field 16 upward the header no longer fits one byte. For example, (16 << 3) | 0
            // = 128 is encoded as the two bytes 0x80 0x01, while field 15 gives 120, a single
            // byte.
            uint value16 = valueIn.stone_output;
            if (value16 != 0u)
            {
                ProtoWriter.WriteFieldHeader(16, WireType.Variant, destination);
                ProtoWriter.WriteUInt32(value16, destination);
            }
            uint value17 = valueIn.gold_consume;
            if (value17 != 0u)
            {
                ProtoWriter.WriteFieldHeader(17, WireType.Variant, destination);
                ProtoWriter.WriteUInt32(value17, destination);
            }
            uint value18 = valueIn.wood_consume;
            if (value18 != 0u)
            {
                ProtoWriter.WriteFieldHeader(18, WireType.Variant, destination);
                ProtoWriter.WriteUInt32(value18, destination);
            }
            uint value19 = valueIn.mine_consume;
            if (value19 != 0u)
            {
                ProtoWriter.WriteFieldHeader(19, WireType.Variant, destination);
                ProtoWriter.WriteUInt32(value19, destination);
            }
            uint value20 = valueIn.mana_consume;
            if (value20 != 0u)
            {
                ProtoWriter.WriteFieldHeader(20, WireType.Variant, destination);
                ProtoWriter.WriteUInt32(value20, destination);
            }
            // prebuilding is written as a bare number. This method does not check it against any
            // other record.
            uint value21 = valueIn.prebuilding;
            if (value21 != 0u)
            {
                ProtoWriter.WriteFieldHeader(21, WireType.Variant, destination);
                ProtoWriter.WriteUInt32(value21, destination);
            }
            string value22 = valueIn.model_name;
            if (value22 != null && value22 != "")
            {
                // The header for field 22 with the String type is (22 << 3) | 2 = 178, which takes
                // the two varint bytes 0xB2 0x01. A length varint and the text bytes follow it.
                ProtoWriter.WriteFieldHeader(22, WireType.String, destination);
                ProtoWriter.WriteString(value22, destination);
            }
            // Any fields that reading a db_building_product put into extension data are written
            // here, after field 22.
            ProtoWriter.AppendExtensionData(valueIn, destination);
        }
        /// <summary>
        /// Reads fields 1 to 22 into a db_building_product, creating one lazily when obj is null.
        /// The numbering mirrors the Write above it field for field.
        /// </summary>
        private static db_building_product Read(db_building_product obj, ProtoReader source)
        {
            int field;
            while ((field = source.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        if (obj == null)
                        {
                            obj = new db_building_product();
                            ProtoReader.NoteObject(obj, source);
                        }
                        obj.id = source.ReadUInt32();
                        break;
                    case 2:
                        {
                            if (obj == null)
                            {
                                obj = new db_building_product();
                                ProtoReader.NoteObject(obj, source);
                            }
                            // Fields 2 and 3 use the same null-guarded string assignment as the
                            // other readers.
                            string name = source.ReadString();
                            if (name != null)
                            {
                                obj.name = name;
                            }
                            break;
                        }
                    case 3:
                        {
                            if (obj == null)
                            {
                                obj = new db_building_product();
                                ProtoReader.NoteObject(obj, source);
                            }
                            string desc = source.ReadString();
                            if (desc != null)
                            {
                                obj.desc = desc;
                            }
                            break;
                        }
                    case 4:
                        if (obj == null)
                        {
                            obj = new db_building_product();
                            ProtoReader.NoteObject(obj, source);
                        }
                        obj.icon = source.ReadUInt32();
                        break;
                    case 5:
                        if (obj == null)
                        {
                            obj = new db_building_product();
                            ProtoReader.NoteObject(obj, source);
                        }
                        obj.time = source.ReadUInt32();
                        break;
                    case 6:
                        if (obj == null)
                        {
                            obj = new db_building_product();
                            ProtoReader.NoteObject(obj, source);
                        }
                        obj.idbuilding = source.ReadUInt32();
                        break;
                    case 7:
                        if (obj == null)
                        {
                            obj = new db_building_product();
                            ProtoReader.NoteObject(obj, source);
                        }
                        obj.population = source.ReadUInt32();
                        break;
                    case 8:
                        if (obj == null)
                        {
                            obj = new db_building_product();
                            ProtoReader.NoteObject(obj, source);
                        }
                        // ReadBoolean reads the varint and gives true for any nonzero value, so
                        // the false case is only ever seen when the field is present with value 0.
                        obj.lucky = source.ReadBoolean();
                        break;
                    case 9:
                        if (obj == null)
                        {
                            obj = new db_building_product();
                            ProtoReader.NoteObject(obj, source);
                        }
                        obj.demand_type = source.ReadUInt32();
                        break;
                    case 10:
                        if (obj == null)
                        {
                            obj = new db_building_product();
                            ProtoReader.NoteObject(obj, source);
                        }
                        obj.demand_consume = source.ReadUInt32();
                        break;
                    case 11:
                        if (obj == null)
                        {
                            obj = new db_building_product();
                            ProtoReader.NoteObject(obj, source);
                        }
                        // Cases 11 to 20 assign the output and consume members in the same order
                        // and with the same numbers Write uses. Reordering cases here does not
                        // matter, but renumbering them does.
                        obj.money_output = source.ReadUInt32();
                        break;
                    case 12:
                        if (obj == null)
                        {
                            obj = new db_building_product();
                            ProtoReader.NoteObject(obj, source);
                        }
                        obj.spirit_output = source.ReadUInt32();
                        break;
                    case 13:
                        if (obj == null)
                        {
                            obj = new db_building_product();
                            ProtoReader.NoteObject(obj, source);
                        }
                        obj.enchant_output = source.ReadUInt32();
                        break;
                    case 14:
                        if (obj == null)
                        {
                            obj = new db_building_product();
                            ProtoReader.NoteObject(obj, source);
                        }
                        obj.mana_output = source.ReadUInt32();
                        break;
                    case 15:
                        if (obj == null)
                        {
                            obj = new db_building_product();
                            ProtoReader.NoteObject(obj, source);
                        }
                        obj.exp_output = source.ReadUInt32();
                        break;
                    case 16:
                        if (obj == null)
                        {
                            obj = new db_building_product();
                            ProtoReader.NoteObject(obj, source);
                        }
                        obj.stone_output = source.ReadUInt32();
                        break;
                    case 17:
                        if (obj == null)
                        {
                            obj = new db_building_product();
                            ProtoReader.NoteObject(obj, source);
                        }
                        obj.gold_consume = source.ReadUInt32();
                        break;
                    case 18:
                        if (obj == null)
                        {
                            obj = new db_building_product();
                            ProtoReader.NoteObject(obj, source);
                        }
                        obj.wood_consume = source.ReadUInt32();
                        break;
                    case 19:
                        if (obj == null)
                        {
                            obj = new db_building_product();
                            ProtoReader.NoteObject(obj, source);
                        }
                        obj.mine_consume = source.ReadUInt32();
                        break;
                    case 20:
                        if (obj == null)
                        {
                            obj = new db_building_product();
                            ProtoReader.NoteObject(obj, source);
                        }
                        obj.mana_consume = source.ReadUInt32();
                        break;
                    case 21:
                        if (obj == null)
                        {
                            obj = new db_building_product();
                            ProtoReader.NoteObject(obj, source);
                        }
                        // Field 21 is read into prebuilding as a plain unsigned number.
                        obj.prebuilding = source.ReadUInt32();
                        break;
                    case 22:
                        {
                            if (obj == null)
                            {
                                obj = new db_building_product();
                                ProtoReader.NoteObject(obj, source);
                            }
                            // Field 22 is the last known number for this type. Any higher number
                            // falls through to default.
                            string modelName = source.ReadString();
                            if (modelName != null)
                            {
                                obj.model_name = modelName;
                            }
                            break;
                        }
                    default:
                        if (obj == null)
                        {
                            obj = new db_building_product();
                            ProtoReader.NoteObject(obj, source);
                        }
                        // Unknown numbers, 23 and above, are stored on the product for a later
                        // Write to re-emit.
                        source.AppendExtensionData(obj);
                        break;
                }
            }
            // If the message was empty, a default product is returned rather than null.
            if (obj == null)
            {
                obj = new db_building_product();
                ProtoReader.NoteObject(obj, source);
            }
            return obj;
        }
        /// <summary>
        /// Serialises a db_building_quest as fields 1 to 17: id, name, desc, idbuilding, three
        /// product-id and count pairs, five reward amounts, open_level and version. Extension data
        /// follows.
        /// </summary>
        private static void Write(db_building_quest valueIn, ProtoWriter destination)
        {
            // Uses the same exact-type rule as the other writers: a derived instance throws before
            // anything is written.
            if (valueIn.GetType() != typeof(db_building_quest))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(db_building_quest), valueIn.GetType());
            }
            uint value = valueIn.id;
            if (value != 0u)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, destination);
                ProtoWriter.WriteUInt32(value, destination);
            }
            string value2 = valueIn.name;
            if (value2 != null && value2 != "")
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, destination);
                ProtoWriter.WriteString(value2, destination);
            }
            string value3 = valueIn.desc;
            if (value3 != null && value3 != "")
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, destination);
                ProtoWriter.WriteString(value3, destination);
            }
            // idbuilding is field 4, unlike db_building_product, where it is field 6. Numbers are
            // per message type and are not shared across types.
            uint value4 = valueIn.idbuilding;
            if (value4 != 0u)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, destination);
                ProtoWriter.WriteUInt32(value4, destination);
            }
            // Each product slot is two independent fields. A nonzero idproduct1 with a zero
            // idproduct1_count writes only field 5, and a reader into a fresh object then sees a
            // count of 0.
            uint value5 = valueIn.idproduct1;
            if (value5 != 0u)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, destination);
                ProtoWriter.WriteUInt32(value5, destination);
            }
            uint value6 = valueIn.idproduct1_count;
            if (value6 != 0u)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, destination);
                ProtoWriter.WriteUInt32(value6, destination);
            }
            // The second and third slots follow the same pattern as the first, at fields 7 and 8
            // and then fields 9 and 10.
            uint value7 = valueIn.idproduct2;
            if (value7 != 0u)
            {
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, destination);
                ProtoWriter.WriteUInt32(value7, destination);
            }
            uint value8 = valueIn.idproduct2_count;
            if (value8 != 0u)
            {
                ProtoWriter.WriteFieldHeader(8, WireType.Variant, destination);
                ProtoWriter.WriteUInt32(value8, destination);
            }
            uint value9 = valueIn.idproduct3;
            if (value9 != 0u)
            {
                ProtoWriter.WriteFieldHeader(9, WireType.Variant, destination);
                ProtoWriter.WriteUInt32(value9, destination);
            }
            uint value10 = valueIn.idproduct3_count;
            if (value10 != 0u)
            {
                ProtoWriter.WriteFieldHeader(10, WireType.Variant, destination);
                ProtoWriter.WriteUInt32(value10, destination);
            }
            // Fields 11 to 15 carry money, exp, spirit, enchant and mana, each skipped when zero.
            uint value11 = valueIn.money;
            if (value11 != 0u)
            {
                ProtoWriter.WriteFieldHeader(11, WireType.Variant, destination);
                ProtoWriter.WriteUInt32(value11, destination);
            }
            uint value12 = valueIn.exp;
            if (value12 != 0u)
            {
                ProtoWriter.WriteFieldHeader(12, WireType.Variant, destination);
                ProtoWriter.WriteUInt32(value12, destination);
            }
            uint value13 = valueIn.spirit;
            if (value13 != 0u)
            {
                ProtoWriter.WriteFieldHeader(13, WireType.Variant, destination);
                ProtoWriter.WriteUInt32(value13, destination);
            }
            uint value14 = valueIn.enchant;
            if (value14 != 0u)
            {
                ProtoWriter.WriteFieldHeader(14, WireType.Variant, destination);
                ProtoWriter.WriteUInt32(value14, destination);
            }
            uint value15 = valueIn.mana;
            if (value15 != 0u)
            {
                ProtoWriter.WriteFieldHeader(15, WireType.Variant, destination);
                ProtoWriter.WriteUInt32(value15, destination);
            }
            // open_level and version, fields 16 and 17, each need a two-byte header under the
            // (number << 3) | type rule. For example, field 17 Variant is 136, encoded as 0x88
            // 0x01.
            uint value16 = valueIn.open_level;
            if (value16 != 0u)
            {
                ProtoWriter.WriteFieldHeader(16, WireType.Variant, destination);
                ProtoWriter.WriteUInt32(value16, destination);
            }
            uint value17 = valueIn.version;
            if (value17 != 0u)
            {
                ProtoWriter.WriteFieldHeader(17, WireType.Variant, destination);
                ProtoWriter.WriteUInt32(value17, destination);
            }
            // Stored extension data is written last, after field 17, in the same way as for the
            // other types.
            ProtoWriter.AppendExtensionData(valueIn, destination);
        }
    }
