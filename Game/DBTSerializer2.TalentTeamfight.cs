/*
 * Encodes and decodes game table rows with protobuf-net: each Write emits a row's fields in
 * ascending field-number order, and each Read rebuilds a row from the same numbering. Write skips
 * zero numbers and null or empty strings, so a default field costs no bytes, and on read the
 * target object keeps whatever value it already held for that field. Signed ints travel
 * zigzag-encoded and unsigned ints as plain varints, so a Read must hint each signed field to
 * decode it the same way it was written. Read creates the row lazily and registers it with the
 * reader. It stores any field number it does not handle as extension data, which Write appends
 * again, so such fields survive a read-then-write round trip.
 */
using System;
using ProtoBuf.Meta;
using game.net.data.StoC;

    public sealed partial class DBTSerializer2 : TypeModel
    {
        /// <summary>
        /// Encodes one version row. The caller must pass a non-null value: value.GetType() runs
        /// first, so a null value throws NullReferenceException before anything is written.
        /// </summary>
        private static void Write(db_table_version value, global::ProtoBuf.ProtoWriter writer)
        {
            // The exact-type check compares Type references, so an instance of a class derived
            // from db_table_version is rejected rather than written with only the base fields.
            // ThrowUnexpectedSubtype raises before any byte reaches the writer.
            if (((object)(value.GetType()) != (object)typeof(db_table_version)))
                TypeModel.ThrowUnexpectedSubtype(typeof(db_table_version), value.GetType());
            // Field 1 is written only when non-zero. The tag byte is (1 << 3) | 0 = 0x08 because
            // SignedVariant is a varint on the wire. The value itself is zigzag-encoded, so an id
            // of -1 becomes varint 1, which is one byte instead of the ten bytes a plain negative
            // int32 varint needs.
            int num = value.id;
            if (num != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.SignedVariant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
            }
            string str = value.name;
            // Null and "" are both skipped, so a decoder cannot tell them apart, and an empty name
            // leaves the target's name untouched on read. Otherwise the tag is (2 << 3) | 2 =
            // 0x12, followed by the UTF-8 byte length and then the bytes.
            if (((str != null) && (str != "")))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(str, writer);
            }
            // version is unsigned, so it goes out as a plain varint with no zigzag step. For
            // example, 300 encodes as the two bytes 0xAC 0x02 after the tag 0x18.
            uint num2 = value.version;
            if (num2 != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(num2, writer);
            }
            // Appends extension data the object captured on an earlier Read under field numbers
            // other than 1–3. It is written after the known fields, so unrecognised fields survive
            // a read-then-write round trip.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
        }

        /// <summary>
        /// Decodes a version row into value, or into a new instance when value is null. Fields
        /// present in the stream overwrite the matching members, and absent fields keep the values
        /// value already had, so passing an existing object merges into it rather than resetting
        /// it.
        /// </summary>
        private static db_table_version Read(db_table_version value, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            // ReadFieldHeader returns the next field number, or 0 at the end of the current
            // message, and 0 ends the loop. A field number may repeat; the last occurrence wins
            // because each occurrence simply reassigns the member.
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                // Dispatch is a chain of inequality tests, and the innermost else catches every
                // number outside 1–3.
                if ((num != 1))
                {
                    if ((num != 2))
                    {
                        if ((num != 3))
                        {
                            // Each branch repeats this lazy creation so the object exists before
                            // the first assignment. NoteObject hands the new instance to the
                            // reader before any field is stored into it.
                            if ((value == null))
                            {
                                db_table_version created = new db_table_version();
                                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                value = created;
                            }
                            // Unrecognised fields are stored on the object as extension data
                            // instead of being dropped. This is what gives Write's
                            // AppendExtensionData something to emit again.
                            reader.AppendExtensionData(value);
                        }
                        else
                        {
                            if ((value == null))
                            {
                                db_table_version created = new db_table_version();
                                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                value = created;
                            }
                            // There is no Hint here because version was written as a plain
                            // unsigned varint, so reading it raw matches the encoder.
                            value.version = reader.ReadUInt32();
                        }
                    }
                    else
                    {
                        if ((value == null))
                        {
                            db_table_version created = new db_table_version();
                            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                            value = created;
                        }
                        // The assignment happens only for a non-null result, so in that case the
                        // existing name stays in place rather than being cleared.
                        string text = reader.ReadString();
                        if ((text != null))
                        {
                            value.name = text;
                        }
                    }
                }
                else
                {
                    if ((value == null))
                    {
                        db_table_version created = new db_table_version();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    // Hint switches the pending Variant wire type to SignedVariant so that
                    // ReadInt32 undoes the zigzag step. Without it, an id of -1 (sent as varint 1)
                    // would come back as 1, and an id of 1 (sent as 2) would come back as 2.
                    reader.Hint(global::ProtoBuf.WireType.SignedVariant);
                    value.id = reader.ReadInt32();
                }
            };
            // An empty message never enters the loop. Creating the instance here means the method
            // returns a non-null row even for zero bytes of input, with every field left at its
            // default.
            if ((value == null))
            {
                db_table_version created = new db_table_version();
                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                value = created;
            }
            return value;
        }

        /// <summary>
        /// Encodes a talent parameter row. All four members are signed ints, so every present field
        /// is zigzag-encoded under tags 0x08, 0x10, 0x18 and 0x20.
        /// </summary>
        private static void Write(db_talent_param value, global::ProtoBuf.ProtoWriter writer)
        {
            // This is the same exact-type guard as the other Write methods: a derived instance
            // throws before any byte is emitted.
            if (((object)(value.GetType()) != (object)typeof(db_talent_param)))
                TypeModel.ThrowUnexpectedSubtype(typeof(db_talent_param), value.GetType());
            int num = value.id;
            if (num != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.SignedVariant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
            }
            // Zero means absent. A refresh count of 0 writes nothing, and on Read the target's
            // current talent_refresh_times is then left as it is.
            int num2 = value.talent_refresh_times;
            if (num2 != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.SignedVariant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
            }
            // The buy count follows the same rule. A value of 3 zigzag-encodes to 6 and is sent as
            // the two bytes 0x18 0x06.
            int num3 = value.talent_buy_times;
            if (num3 != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.SignedVariant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(num3, writer);
            }
            // A cost of -5 zigzag-encodes to 9, so the whole field is the two bytes 0x20 0x09.
            int num4 = value.cost;
            if (num4 != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.SignedVariant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(num4, writer);
            }
            // Re-emits any extension data captured under field numbers 5 and up, placing it after
            // the four known fields.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
        }

        /// <summary>
        /// Decodes a talent parameter row with merge semantics: only fields present in the stream
        /// are assigned. Each of the four needs the SignedVariant hint because Write zigzag-encodes
        /// them all.
        /// </summary>
        private static db_talent_param Read(db_talent_param value, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            // The loop runs until ReadFieldHeader yields 0 at the end of this message.
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                if ((num != 1))
                {
                    if ((num != 2))
                    {
                        if ((num != 3))
                        {
                            // Field numbers 5 and above fall through to extension storage on the
                            // row.
                            if ((num != 4))
                            {
                                if ((value == null))
                                {
                                    db_talent_param created = new db_talent_param();
                                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                    value = created;
                                }
                                reader.AppendExtensionData(value);
                            }
                            else
                            {
                                if ((value == null))
                                {
                                    db_talent_param created = new db_talent_param();
                                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                    value = created;
                                }
                                // The hint must come before ReadInt32. Reading first would return
                                // the raw zigzag value, for example 9 instead of a cost of -5.
                                reader.Hint(global::ProtoBuf.WireType.SignedVariant);
                                value.cost = reader.ReadInt32();
                            }
                        }
                        else
                        {
                            if ((value == null))
                            {
                                db_talent_param created = new db_talent_param();
                                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                value = created;
                            }
                            reader.Hint(global::ProtoBuf.WireType.SignedVariant);
                            // A stored buy count of 3 arrives as varint 6, and the hint turns it
                            // back into 3.
                            value.talent_buy_times = reader.ReadInt32();
                        }
                    }
                    else
                    {
                        if ((value == null))
                        {
                            db_talent_param created = new db_talent_param();
                            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                            value = created;
                        }
                        reader.Hint(global::ProtoBuf.WireType.SignedVariant);
                        value.talent_refresh_times = reader.ReadInt32();
                    }
                }
                else
                {
                    if ((value == null))
                    {
                        db_talent_param created = new db_talent_param();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    reader.Hint(global::ProtoBuf.WireType.SignedVariant);
                    value.id = reader.ReadInt32();
                }
            };
            // Guarantees a non-null result even when the message carried no fields at all.
            if ((value == null))
            {
                db_talent_param created = new db_talent_param();
                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                value = created;
            }
            return value;
        }

        /// <summary>
        /// Encodes a talent template row of twelve fields that mixes unsigned members (plain
        /// varint) with signed ones (zigzag). The field number, wire type and C# type of each field
        /// must stay in step with the matching Read, because Read decides per field number whether
        /// to apply the zigzag hint.
        /// </summary>
        private static void Write(db_talent_template value, global::ProtoBuf.ProtoWriter writer)
        {
            if (((object)(value.GetType()) != (object)typeof(db_talent_template)))
                TypeModel.ThrowUnexpectedSubtype(typeof(db_talent_template), value.GetType());
            // Unsigned members such as id use WireType.Variant. An id as large as 4,000,000,000
            // still fits and takes five varint bytes.
            uint num = value.id;
            if (num != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(num, writer);
            }
            uint num2 = value.armyid;
            if (num2 != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(num2, writer);
            }
            uint num3 = value.rank;
            if (num3 != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(num3, writer);
            }
            // hp, attack, defence and spell switch to SignedVariant so that negative stat values
            // stay short. For example, an hp of -1 costs one byte after the tag 0x20.
            int num4 = value.hp;
            if (num4 != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.SignedVariant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(num4, writer);
            }
            int num5 = value.attack;
            if (num5 != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.SignedVariant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(num5, writer);
            }
            int num6 = value.defence;
            if (num6 != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.SignedVariant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(num6, writer);
            }
            int num7 = value.spell;
            if (num7 != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.SignedVariant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(num7, writer);
            }
            // spec goes back to an unsigned varint between two signed fields, because the encoding
            // is chosen per field rather than by position.
            uint num8 = value.spec;
            if (num8 != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(num8, writer);
            }
            int num9 = value.param;
            if (num9 != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.SignedVariant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(num9, writer);
            }
            // Field 10 needs the tag (10 << 3) | 0 = 80 = 0x50. Field numbers up to 15 still fit a
            // one-byte tag, so fields 10–12 cost no extra header byte.
            uint num10 = value.require_level;
            if (num10 != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(num10, writer);
            }
            uint num11 = value.require_star;
            if (num11 != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(num11, writer);
            }
            uint num12 = value.idcampaign;
            if (num12 != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(num12, writer);
            }
            // Unknown fields captured by Read, numbered 13 and up, are appended last.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
        }

        /// <summary>
        /// Decodes a talent template. The else chain tests numbers 1 to 12 in order, so field 12
        /// takes twelve comparisons, and anything above 12 lands in extension storage.
        /// </summary>
        private static db_talent_template Read(db_talent_template value, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                if ((num != 1))
                {
                    if ((num != 2))
                    {
                        if ((num != 3))
                        {
                            if ((num != 4))
                            {
                                if ((num != 5))
                                {
                                    if ((num != 6))
                                    {
                                        if ((num != 7))
                                        {
                                            if ((num != 8))
                                            {
                                                if ((num != 9))
                                                {
                                                    if ((num != 10))
                                                    {
                                                        if ((num != 11))
                                                        {
                                                            if ((num != 12))
                                                            {
                                                                // Every number outside 1–12 is kept as extension
                                                                // data on the row.
                                                                if ((value == null))
                                                                {
                                                                    db_talent_template created = new db_talent_template();
                                                                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                                                    value = created;
                                                                }
                                                                reader.AppendExtensionData(value);
                                                            }
                                                            else
                                                            {
                                                                if ((value == null))
                                                                {
                                                                    db_talent_template created = new db_talent_template();
                                                                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                                                    value = created;
                                                                }
                                                                // Unsigned fields such as idcampaign, require_star,
                                                                // require_level, spec, rank, armyid and id are read
                                                                // without a hint, because Write sent them as plain
                                                                // varints.
                                                                value.idcampaign = reader.ReadUInt32();
                                                            }
                                                        }
                                                        else
                                                        {
                                                            if ((value == null))
                                                            {
                                                                db_talent_template created = new db_talent_template();
                                                                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                                                value = created;
                                                            }
                                                            value.require_star = reader.ReadUInt32();
                                                        }
                                                    }
                                                    else
                                                    {
                                                        if ((value == null))
                                                        {
                                                            db_talent_template created = new db_talent_template();
                                                            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                                            value = created;
                                                        }
                                                        value.require_level = reader.ReadUInt32();
                                                    }
                                                }
                                                else
                                                {
                                                    if ((value == null))
                                                    {
                                                        db_talent_template created = new db_talent_template();
                                                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                                        value = created;
                                                    }
                                                    // param is signed on both sides. Dropping this hint
                                                    // would turn a stored -2 (wire value 3) into 3.
                                                    reader.Hint(global::ProtoBuf.WireType.SignedVariant);
                                                    value.param = reader.ReadInt32();
                                                }
                                            }
                                            else
                                            {
                                                if ((value == null))
                                                {
                                                    db_talent_template created = new db_talent_template();
                                                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                                    value = created;
                                                }
                                                value.spec = reader.ReadUInt32();
                                            }
                                        }
                                        else
                                        {
                                            if ((value == null))
                                            {
                                                db_talent_template created = new db_talent_template();
                                                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                                value = created;
                                            }
                                            reader.Hint(global::ProtoBuf.WireType.SignedVariant);
                                            value.spell = reader.ReadInt32();
                                        }
                                    }
                                    else
                                    {
                                        if ((value == null))
                                        {
                                            db_talent_template created = new db_talent_template();
                                            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                            value = created;
                                        }
                                        reader.Hint(global::ProtoBuf.WireType.SignedVariant);
                                        value.defence = reader.ReadInt32();
                                    }
                                }
                                else
                                {
                                    if ((value == null))
                                    {
                                        db_talent_template created = new db_talent_template();
                                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                        value = created;
                                    }
                                    reader.Hint(global::ProtoBuf.WireType.SignedVariant);
                                    value.attack = reader.ReadInt32();
                                }
                            }
                            else
                            {
                                if ((value == null))
                                {
                                    db_talent_template created = new db_talent_template();
                                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                    value = created;
                                }
                                reader.Hint(global::ProtoBuf.WireType.SignedVariant);
                                // A stored hp of 100 arrives as 200, and the hint halves it back.
                                // Each signed stat repeats this Hint-then-ReadInt32 pair.
                                value.hp = reader.ReadInt32();
                            }
                        }
                        else
                        {
                            if ((value == null))
                            {
                                db_talent_template created = new db_talent_template();
                                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                value = created;
                            }
                            value.rank = reader.ReadUInt32();
                        }
                    }
                    else
                    {
                        if ((value == null))
                        {
                            db_talent_template created = new db_talent_template();
                            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                            value = created;
                        }
                        value.armyid = reader.ReadUInt32();
                    }
                }
                else
                {
                    if ((value == null))
                    {
                        db_talent_template created = new db_talent_template();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    value.id = reader.ReadUInt32();
                }
            };
            // As in the other readers, an empty message yields a fresh template rather than null.
            if ((value == null))
            {
                db_talent_template created = new db_talent_template();
                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                value = created;
            }
            return value;
        }

        /// <summary>
        /// Encodes a team-fight buffer row with two string members among the numeric ones. Each
        /// string is written only when it is neither null nor empty.
        /// </summary>
        private static void Write(db_teamfight_buffer value, global::ProtoBuf.ProtoWriter writer)
        {
            if (((object)(value.GetType()) != (object)typeof(db_teamfight_buffer)))
                TypeModel.ThrowUnexpectedSubtype(typeof(db_teamfight_buffer), value.GetType());
            uint num = value.id;
            if (num != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(num, writer);
            }
            // type is signed, so a negative type code is zigzag-encoded under the tag 0x10.
            int num2 = value.type;
            if (num2 != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.SignedVariant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
            }
            string str = value.name;
            if (((str != null) && (str != "")))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(str, writer);
            }
            // desc uses field 4, with the tag 0x22 and a length prefix. A description longer than
            // 127 UTF-8 bytes needs a two-byte length varint.
            string str2 = value.desc;
            if (((str2 != null) && (str2 != "")))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(str2, writer);
            }
            // resource is unsigned and written as a plain varint under the tag 0x28.
            uint num3 = value.resource;
            if (num3 != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(num3, writer);
            }
            // rank_attack, rank_defence, fixeddamage and fixedprotection (fields 6–9) are all
            // signed and zigzag-encoded.
            int num4 = value.rank_attack;
            if (num4 != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.SignedVariant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(num4, writer);
            }
            int num5 = value.rank_defence;
            if (num5 != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.SignedVariant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(num5, writer);
            }
            int num6 = value.fixeddamage;
            if (num6 != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.SignedVariant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(num6, writer);
            }
            int num7 = value.fixedprotection;
            if (num7 != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.SignedVariant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(num7, writer);
            }
            // Extension data captured under field numbers 10 and up follows the nine known fields.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
        }

        /// <summary>
        /// Decodes a buffer row. Fields 2 and 6–9 get the signed hint, fields 1 and 5 are read as
        /// plain unsigned varints, and fields 3 and 4 are length-prefixed strings.
        /// </summary>
        private static db_teamfight_buffer Read(db_teamfight_buffer value, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                if ((num != 1))
                {
                    if ((num != 2))
                    {
                        if ((num != 3))
                        {
                            if ((num != 4))
                            {
                                if ((num != 5))
                                {
                                    if ((num != 6))
                                    {
                                        if ((num != 7))
                                        {
                                            if ((num != 8))
                                            {
                                                // Numbers 10 and above are stored as extension data.
                                                if ((num != 9))
                                                {
                                                    if ((value == null))
                                                    {
                                                        db_teamfight_buffer created = new db_teamfight_buffer();
                                                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                                        value = created;
                                                    }
                                                    reader.AppendExtensionData(value);
                                                }
                                                else
                                                {
                                                    if ((value == null))
                                                    {
                                                        db_teamfight_buffer created = new db_teamfight_buffer();
                                                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                                        value = created;
                                                    }
                                                    reader.Hint(global::ProtoBuf.WireType.SignedVariant);
                                                    value.fixedprotection = reader.ReadInt32();
                                                }
                                            }
                                            else
                                            {
                                                if ((value == null))
                                                {
                                                    db_teamfight_buffer created = new db_teamfight_buffer();
                                                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                                    value = created;
                                                }
                                                reader.Hint(global::ProtoBuf.WireType.SignedVariant);
                                                value.fixeddamage = reader.ReadInt32();
                                            }
                                        }
                                        else
                                        {
                                            if ((value == null))
                                            {
                                                db_teamfight_buffer created = new db_teamfight_buffer();
                                                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                                value = created;
                                            }
                                            reader.Hint(global::ProtoBuf.WireType.SignedVariant);
                                            value.rank_defence = reader.ReadInt32();
                                        }
                                    }
                                    else
                                    {
                                        if ((value == null))
                                        {
                                            db_teamfight_buffer created = new db_teamfight_buffer();
                                            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                            value = created;
                                        }
                                        reader.Hint(global::ProtoBuf.WireType.SignedVariant);
                                        value.rank_attack = reader.ReadInt32();
                                    }
                                }
                                else
                                {
                                    if ((value == null))
                                    {
                                        db_teamfight_buffer created = new db_teamfight_buffer();
                                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                        value = created;
                                    }
                                    // resource is unsigned and read raw, with no hint.
                                    value.resource = reader.ReadUInt32();
                                }
                            }
                            else
                            {
                                if ((value == null))
                                {
                                    db_teamfight_buffer created = new db_teamfight_buffer();
                                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                    value = created;
                                }
                                // desc is replaced only by a non-null result; otherwise the row
                                // keeps its previous description.
                                string text = reader.ReadString();
                                if ((text != null))
                                {
                                    value.desc = text;
                                }
                            }
                        }
                        else
                        {
                            if ((value == null))
                            {
                                db_teamfight_buffer created = new db_teamfight_buffer();
                                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                value = created;
                            }
                            string text = reader.ReadString();
                            if ((text != null))
                            {
                                value.name = text;
                            }
                        }
                    }
                    else
                    {
                        if ((value == null))
                        {
                            db_teamfight_buffer created = new db_teamfight_buffer();
                            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                            value = created;
                        }
                        reader.Hint(global::ProtoBuf.WireType.SignedVariant);
                        // The hint makes a type of -3 (wire value 5) decode back to -3.
                        value.type = reader.ReadInt32();
                    }
                }
                else
                {
                    if ((value == null))
                    {
                        db_teamfight_buffer created = new db_teamfight_buffer();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    value.id = reader.ReadUInt32();
                }
            };
            // Returns a fresh row instead of null when the message held no fields.
            if ((value == null))
            {
                db_teamfight_buffer created = new db_teamfight_buffer();
                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                value = created;
            }
            return value;
        }

        /// <summary>
        /// Encodes a city-neighbour row whose four members are all unsigned. Every present field is
        /// therefore a plain varint under tags 0x08 to 0x20, with no zigzag step.
        /// </summary>
        private static void Write(db_teamfight_city_neighbor value, global::ProtoBuf.ProtoWriter writer)
        {
            if (((object)(value.GetType()) != (object)typeof(db_teamfight_city_neighbor)))
                TypeModel.ThrowUnexpectedSubtype(typeof(db_teamfight_city_neighbor), value.GetType());
            uint num = value.id;
            if (num != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(num, writer);
            }
            uint num2 = value.idcity_left;
            if (num2 != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(num2, writer);
            }
            uint num3 = value.idcity_right;
            if (num3 != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(num3, writer);
            }
            // A move_time of 0 is dropped, so Read cannot tell a zero travel time from an absent
            // one.
            uint num4 = value.move_time;
            if (num4 != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(num4, writer);
            }
            // Unknown fields captured under numbers 5 and up are written after the known ones.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
        }

        /// <summary>
        /// Decodes a neighbour row. Because all four fields are unsigned, no branch calls Hint, and
        /// a field sent again later in the stream overwrites the earlier value.
        /// </summary>
        private static db_teamfight_city_neighbor Read(db_teamfight_city_neighbor value, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                if ((num != 1))
                {
                    if ((num != 2))
                    {
                        if ((num != 3))
                        {
                            // Numbers 5 and up become extension data on the row.
                            if ((num != 4))
                            {
                                if ((value == null))
                                {
                                    db_teamfight_city_neighbor created = new db_teamfight_city_neighbor();
                                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                    value = created;
                                }
                                reader.AppendExtensionData(value);
                            }
                            else
                            {
                                if ((value == null))
                                {
                                    db_teamfight_city_neighbor created = new db_teamfight_city_neighbor();
                                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                    value = created;
                                }
                                value.move_time = reader.ReadUInt32();
                            }
                        }
                        else
                        {
                            if ((value == null))
                            {
                                db_teamfight_city_neighbor created = new db_teamfight_city_neighbor();
                                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                value = created;
                            }
                            value.idcity_right = reader.ReadUInt32();
                        }
                    }
                    else
                    {
                        if ((value == null))
                        {
                            db_teamfight_city_neighbor created = new db_teamfight_city_neighbor();
                            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                            value = created;
                        }
                        value.idcity_left = reader.ReadUInt32();
                    }
                }
                else
                {
                    if ((value == null))
                    {
                        db_teamfight_city_neighbor created = new db_teamfight_city_neighbor();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    value.id = reader.ReadUInt32();
                }
            };
            // Ensures a non-null neighbour row even for an empty message.
            if ((value == null))
            {
                db_teamfight_city_neighbor created = new db_teamfight_city_neighbor();
                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                value = created;
            }
            return value;
        }

        /// <summary>
        /// Encodes a team-fight city template of eleven fields: unsigned id, idmap, idcampaign and
        /// idtroop; signed type, side, mini_x and mini_y; and three strings.
        /// </summary>
        private static void Write(db_teamfight_city_template value, global::ProtoBuf.ProtoWriter writer)
        {
            // A derived instance is rejected here before any field is written.
            if (((object)(value.GetType()) != (object)typeof(db_teamfight_city_template)))
                TypeModel.ThrowUnexpectedSubtype(typeof(db_teamfight_city_template), value.GetType());
            uint num = value.id;
            if (num != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(num, writer);
            }
            uint num2 = value.idmap;
            if (num2 != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(num2, writer);
            }
            int num3 = value.type;
            if (num3 != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.SignedVariant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(num3, writer);
            }
            uint num4 = value.idcampaign;
            if (num4 != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(num4, writer);
            }
            uint num5 = value.idtroop;
            if (num5 != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(num5, writer);
            }
            // side is signed, so a side of -1 goes out as the single byte 0x01 after the tag 0x30.
            int num6 = value.side;
            if (num6 != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.SignedVariant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(num6, writer);
            }
            string str = value.name;
            if (((str != null) && (str != "")))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(str, writer);
            }
            // icon and battle_effect follow the same rule as name: null and empty are both
            // omitted, so a decoder sees them the same way.
            string str2 = value.icon;
            if (((str2 != null) && (str2 != "")))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(str2, writer);
            }
            string str3 = value.battle_effect;
            if (((str3 != null) && (str3 != "")))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(str3, writer);
            }
            // mini_x and mini_y are signed, so negative values stay compact. For example, -10
            // zigzag-encodes to 19, which is one byte after the tag 0x50 for field 10.
            int num7 = value.mini_x;
            if (num7 != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.SignedVariant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(num7, writer);
            }
            int num8 = value.mini_y;
            if (num8 != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.SignedVariant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(num8, writer);
            }
            // Extension data captured under field numbers 12 and up is written after the eleven
            // known fields.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
        }
    }
