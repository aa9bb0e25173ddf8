/*
 * Each Read and Write method in this part of DBTSerializer1 turns one campaign table row type
 * (festival dates, fk bonus, sign, spirit beast, star awards) into protobuf fields or back. Write
 * checks the runtime type, emits each non-default member under a fixed field number, then re-emits
 * any unknown fields kept from an earlier read. Read loops over field headers, creating the object
 * on first use, assigning each known field and storing unknown ones as extension data. Both
 * directions must keep the same field number and wire type per member, or encoded rows decode into
 * the wrong members.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
using ProtoBuf;
using ProtoBuf.Meta;

    public sealed partial class DBTSerializer1 : TypeModel
    {
        /// <summary>
        /// Decodes a festival row into obj, or into a new instance when obj is null, and returns
        /// it. Each field that appears overwrites the existing member, so passing a filled obj
        /// merges the incoming fields into it. Members whose field is absent keep their current or
        /// constructor value.
        /// </summary>
        private static global::game.net.data.StoC.db_campaign_festival Read(global::game.net.data.StoC.db_campaign_festival obj, ProtoReader reader)
        {
            int num;
            // ReadFieldHeader returns 0 when the current message or sub-message has no more
            // fields. A field number that appears twice is assigned twice, so the later value
            // wins.
            while ((num = reader.ReadFieldHeader()) > 0)
                switch (num)
                {
                    case 1:
                        {
                            // The instance is created only when the first field arrives.
                            // NoteObject then registers it with the reader before any member is
                            // set, so reference tracking in the reader can resolve to this same
                            // object.
                            if (obj is null) ProtoReader.NoteObject(obj = new global::game.net.data.StoC.db_campaign_festival(), reader);
                            // Plain varint decode into an unsigned member: bytes 0xAC 0x02 hold
                            // the low seven bits 0x2C plus 0x02 shifted by seven, which gives 44 +
                            // 256 = 300.
                            obj.id = reader.ReadUInt32();
                            break;
                        }
                    case 2:
                        {
                            if (obj is null) ProtoReader.NoteObject(obj = new global::game.net.data.StoC.db_campaign_festival(), reader);
                            obj.idcampaign = reader.ReadUInt32();
                            break;
                        }
                    case 3:
                        {
                            if (obj is null) ProtoReader.NoteObject(obj = new global::game.net.data.StoC.db_campaign_festival(), reader);
                            // The month and day pairs are stored as four separate unsigned fields
                            // (3 to 6). Nothing here checks that they form a valid calendar date
                            // or that the start comes before the end.
                            obj.start_month = reader.ReadUInt32();
                            break;
                        }
                    case 4:
                        {
                            if (obj is null) ProtoReader.NoteObject(obj = new global::game.net.data.StoC.db_campaign_festival(), reader);
                            obj.start_day = reader.ReadUInt32();
                            break;
                        }
                    case 5:
                        {
                            if (obj is null) ProtoReader.NoteObject(obj = new global::game.net.data.StoC.db_campaign_festival(), reader);
                            obj.end_month = reader.ReadUInt32();
                            break;
                        }
                    case 6:
                        {
                            if (obj is null) ProtoReader.NoteObject(obj = new global::game.net.data.StoC.db_campaign_festival(), reader);
                            obj.end_day = reader.ReadUInt32();
                            break;
                        }
                    default:
                        {
                            if (obj is null) ProtoReader.NoteObject(obj = new global::game.net.data.StoC.db_campaign_festival(), reader);
                            // Any field number outside 1 to 6 is not dropped. It is copied into
                            // the object's extension data, so a later Write of the same object can
                            // append it again unchanged.
                            reader.AppendExtensionData(obj);
                            break;
                        }
                }
            // An empty message runs the loop zero times, so this last check still returns a new,
            // registered instance instead of null.
            if (obj is null) ProtoReader.NoteObject(obj = new global::game.net.data.StoC.db_campaign_festival(), reader);
            return obj;
        }

        /// <summary>
        /// Writes an fk bonus row as five fields: one unsigned id and four signed values. A member
        /// that equals zero is omitted, so a reader sees the same result as if the member had been
        /// written as zero.
        /// </summary>
        private static void Write(global::game.net.data.StoC.db_campaign_fk_bonus obj, ProtoWriter writer)
        {
            // Only the exact type is accepted. A subclass instance throws here, because its extra
            // members have no field numbers in this layout and would otherwise be lost.
            if (obj.GetType() != typeof(global::game.net.data.StoC.db_campaign_fk_bonus)) TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.db_campaign_fk_bonus), obj.GetType());

            {
                var val = obj.idcampaign;
                // Zero is the default for both uint and int, so skipping it keeps the output
                // short. The reader then depends on the member starting at zero in a new instance.
                if (val != default)
                {
                    // The tag byte is (field << 3) | wire type, so field 1 as varint (type 0) is
                    // the single byte 0x08.
                    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                    ProtoWriter.WriteUInt32(val, writer);
                }
            }
            {
                var val = obj.idtreasure_type;
                if (val != default)
                {
                    // SignedVariant zigzag-encodes the int before writing it as a varint: 0 maps
                    // to 0, -1 to 1, 1 to 2 and -2 to 3. A small negative id then takes one byte
                    // instead of the ten bytes a plain negative varint needs.
                    ProtoWriter.WriteFieldHeader(2, WireType.SignedVariant, writer);
                    ProtoWriter.WriteInt32(val, writer);
                }
            }
            {
                var val = obj.param0;
                if (val != default)
                {
                    ProtoWriter.WriteFieldHeader(3, WireType.SignedVariant, writer);
                    ProtoWriter.WriteInt32(val, writer);
                }
            }
            {
                var val = obj.param1;
                if (val != default)
                {
                    ProtoWriter.WriteFieldHeader(4, WireType.SignedVariant, writer);
                    ProtoWriter.WriteInt32(val, writer);
                }
            }
            {
                var val = obj.gold;
                if (val != default)
                {
                    ProtoWriter.WriteFieldHeader(5, WireType.SignedVariant, writer);
                    // Gold uses zigzag like the other signed members, so Read must apply the same
                    // hint on field 5. Without it, a stored -5 (zigzag 9) would come back as 9.
                    ProtoWriter.WriteInt32(val, writer);
                }
            }

            // Unknown fields captured by an earlier Read go after all known fields. Protobuf
            // allows fields in any order, so readers still accept the message.
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Mirrors the fk bonus Write: field 1 is read as an unsigned varint and fields 2 to 5 as
        /// zigzag signed ints.
        /// </summary>
        private static global::game.net.data.StoC.db_campaign_fk_bonus Read(global::game.net.data.StoC.db_campaign_fk_bonus obj, ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
                switch (num)
                {
                    case 1:
                        {
                            if (obj is null) ProtoReader.NoteObject(obj = new global::game.net.data.StoC.db_campaign_fk_bonus(), reader);
                            obj.idcampaign = reader.ReadUInt32();
                            break;
                        }
                    case 2:
                        {
                            if (obj is null) ProtoReader.NoteObject(obj = new global::game.net.data.StoC.db_campaign_fk_bonus(), reader);
                            // The hint tells the reader that the next varint is zigzag-encoded, so
                            // ReadInt32 decodes it. Without the hint, a written -1 (wire value 1)
                            // would be read as +1.
                            reader.Hint(WireType.SignedVariant);
                            obj.idtreasure_type = reader.ReadInt32();
                            break;
                        }
                    case 3:
                        {
                            if (obj is null) ProtoReader.NoteObject(obj = new global::game.net.data.StoC.db_campaign_fk_bonus(), reader);
                            reader.Hint(WireType.SignedVariant);
                            // Each signed field sets its own hint just before it reads. The hint
                            // applies to the field about to be read and is not a lasting reader
                            // mode.
                            obj.param0 = reader.ReadInt32();
                            break;
                        }
                    case 4:
                        {
                            if (obj is null) ProtoReader.NoteObject(obj = new global::game.net.data.StoC.db_campaign_fk_bonus(), reader);
                            reader.Hint(WireType.SignedVariant);
                            obj.param1 = reader.ReadInt32();
                            break;
                        }
                    case 5:
                        {
                            if (obj is null) ProtoReader.NoteObject(obj = new global::game.net.data.StoC.db_campaign_fk_bonus(), reader);
                            reader.Hint(WireType.SignedVariant);
                            obj.gold = reader.ReadInt32();
                            break;
                        }
                    default:
                        {
                            if (obj is null) ProtoReader.NoteObject(obj = new global::game.net.data.StoC.db_campaign_fk_bonus(), reader);
                            // Field numbers outside 1 to 5 go to extension data here as well, so a
                            // message from a newer layout survives a round trip.
                            reader.AppendExtensionData(obj);
                            break;
                        }
                }
            if (obj is null) ProtoReader.NoteObject(obj = new global::game.net.data.StoC.db_campaign_fk_bonus(), reader);
            return obj;
        }

        /// <summary>
        /// Writes a sign row as five unsigned varint fields (1 to 5) followed by five string fields
        /// (6 to 10). Each member is skipped when it holds its default.
        /// </summary>
        private static void Write(global::game.net.data.StoC.db_campaign_sign obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(global::game.net.data.StoC.db_campaign_sign)) TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.db_campaign_sign), obj.GetType());

            {
                var val = obj.id;
                if (val != default)
                {
                    // Field numbers 1 to 15 fit in a single tag byte, so every header in this
                    // method costs one byte, such as 0x08 for field 1.
                    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                    ProtoWriter.WriteUInt32(val, writer);
                }
            }
            {
                var val = obj.idcampaign;
                if (val != default)
                {
                    ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                    ProtoWriter.WriteUInt32(val, writer);
                }
            }
            {
                var val = obj.idsign;
                if (val != default)
                {
                    ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                    ProtoWriter.WriteUInt32(val, writer);
                }
            }
            {
                var val = obj.idsign_model;
                if (val != default)
                {
                    ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                    ProtoWriter.WriteUInt32(val, writer);
                }
            }
            {
                var val = obj.scene_set;
                if (val != default)
                {
                    ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
                    ProtoWriter.WriteUInt32(val, writer);
                }
            }
            {
                var val = obj.name;
                // A string is skipped when it is null or empty. After a round trip, an empty name
                // therefore reads back as whatever the new instance holds by default, not as an
                // explicit empty string.
                if (val != default && val != "")
                {
                    // A string field uses wire type 2 (length-delimited): field 6 gives tag (6 <<
                    // 3) | 2 = 50. The tag is followed by the UTF-8 byte length as a varint and
                    // then the bytes.
                    ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
                    ProtoWriter.WriteString(val, writer);
                }
            }
            {
                var val = obj.pos;
                if (val != default && val != "")
                {
                    // pos, rot and their player variants are stored as opaque strings. This
                    // serializer neither parses nor checks their contents.
                    ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
                    ProtoWriter.WriteString(val, writer);
                }
            }
            {
                var val = obj.rot;
                if (val != default && val != "")
                {
                    ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
                    ProtoWriter.WriteString(val, writer);
                }
            }
            {
                var val = obj.pos_player;
                if (val != default && val != "")
                {
                    ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
                    ProtoWriter.WriteString(val, writer);
                }
            }
            {
                var val = obj.rot_player;
                if (val != default && val != "")
                {
                    ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
                    ProtoWriter.WriteString(val, writer);
                }
            }

            // Extension data comes after field 10, keeping the known fields in ascending order
            // ahead of any unknown ones.
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Decodes a sign row. Fields 1 to 5 are unsigned varints and fields 6 to 10 are
        /// length-delimited strings, matching the Write for this type.
        /// </summary>
        private static global::game.net.data.StoC.db_campaign_sign Read(global::game.net.data.StoC.db_campaign_sign obj, ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
                switch (num)
                {
                    case 1:
                        {
                            if (obj is null) ProtoReader.NoteObject(obj = new global::game.net.data.StoC.db_campaign_sign(), reader);
                            obj.id = reader.ReadUInt32();
                            break;
                        }
                    case 2:
                        {
                            if (obj is null) ProtoReader.NoteObject(obj = new global::game.net.data.StoC.db_campaign_sign(), reader);
                            obj.idcampaign = reader.ReadUInt32();
                            break;
                        }
                    case 3:
                        {
                            if (obj is null) ProtoReader.NoteObject(obj = new global::game.net.data.StoC.db_campaign_sign(), reader);
                            obj.idsign = reader.ReadUInt32();
                            break;
                        }
                    case 4:
                        {
                            if (obj is null) ProtoReader.NoteObject(obj = new global::game.net.data.StoC.db_campaign_sign(), reader);
                            obj.idsign_model = reader.ReadUInt32();
                            break;
                        }
                    case 5:
                        {
                            if (obj is null) ProtoReader.NoteObject(obj = new global::game.net.data.StoC.db_campaign_sign(), reader);
                            obj.scene_set = reader.ReadUInt32();
                            break;
                        }
                    case 6:
                        {
                            if (obj is null) ProtoReader.NoteObject(obj = new global::game.net.data.StoC.db_campaign_sign(), reader);
                            // The value is assigned only when non-null, so a null result leaves
                            // the member's existing value in place. A zero-length string on the
                            // wire is still non-null and replaces it with "".
                            var val = reader.ReadString();
                            if (val != null) obj.name = val;
                            break;
                        }
                    case 7:
                        {
                            if (obj is null) ProtoReader.NoteObject(obj = new global::game.net.data.StoC.db_campaign_sign(), reader);
                            var val = reader.ReadString();
                            if (val != null) obj.pos = val;
                            break;
                        }
                    case 8:
                        {
                            if (obj is null) ProtoReader.NoteObject(obj = new global::game.net.data.StoC.db_campaign_sign(), reader);
                            var val = reader.ReadString();
                            if (val != null) obj.rot = val;
                            break;
                        }
                    case 9:
                        {
                            if (obj is null) ProtoReader.NoteObject(obj = new global::game.net.data.StoC.db_campaign_sign(), reader);
                            var val = reader.ReadString();
                            // The player position string is handled like pos: a present field
                            // replaces the member, and an absent one keeps whatever the instance
                            // already held.
                            if (val != null) obj.pos_player = val;
                            break;
                        }
                    case 10:
                        {
                            if (obj is null) ProtoReader.NoteObject(obj = new global::game.net.data.StoC.db_campaign_sign(), reader);
                            var val = reader.ReadString();
                            if (val != null) obj.rot_player = val;
                            break;
                        }
                    default:
                        {
                            if (obj is null) ProtoReader.NoteObject(obj = new global::game.net.data.StoC.db_campaign_sign(), reader);
                            // Unrecognized field numbers are kept as extension data on the sign
                            // object rather than causing an error.
                            reader.AppendExtensionData(obj);
                            break;
                        }
                }
            // Ensures a sign message with no fields still yields a registered, non-null instance.
            if (obj is null) ProtoReader.NoteObject(obj = new global::game.net.data.StoC.db_campaign_sign(), reader);
            return obj;
        }

        /// <summary>
        /// Writes a spirit beast row as thirteen unsigned varint fields in ascending order. Zero
        /// members are omitted, so a beast with no skills set writes no bytes for fields 5 to 9.
        /// </summary>
        private static void Write(global::game.net.data.StoC.db_campaign_spirit_beast obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(global::game.net.data.StoC.db_campaign_spirit_beast)) TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.db_campaign_spirit_beast), obj.GetType());

            {
                var val = obj.id;
                if (val != default)
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                    ProtoWriter.WriteUInt32(val, writer);
                }
            }
            {
                var val = obj.idcampaign;
                if (val != default)
                {
                    ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                    ProtoWriter.WriteUInt32(val, writer);
                }
            }
            {
                var val = obj.idtroop;
                if (val != default)
                {
                    ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                    ProtoWriter.WriteUInt32(val, writer);
                }
            }
            {
                var val = obj.level;
                if (val != default)
                {
                    ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                    ProtoWriter.WriteUInt32(val, writer);
                }
            }
            {
                // Skills 1 to 5 take consecutive field numbers 5 to 9. Inserting a member here
                // would shift the numbers and break reading of rows that are already encoded.
                var val = obj.skill1;
                if (val != default)
                {
                    ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
                    ProtoWriter.WriteUInt32(val, writer);
                }
            }
            {
                var val = obj.skill2;
                if (val != default)
                {
                    ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
                    ProtoWriter.WriteUInt32(val, writer);
                }
            }
            {
                var val = obj.skill3;
                if (val != default)
                {
                    ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
                    ProtoWriter.WriteUInt32(val, writer);
                }
            }
            {
                var val = obj.skill4;
                if (val != default)
                {
                    ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
                    ProtoWriter.WriteUInt32(val, writer);
                }
            }
            {
                var val = obj.skill5;
                if (val != default)
                {
                    ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
                    ProtoWriter.WriteUInt32(val, writer);
                }
            }
            {
                var val = obj.idspirit_beast;
                if (val != default)
                {
                    // idspirit_beast takes field 10, after the skills, so field numbers follow the
                    // write order and not the grouping of the names.
                    ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
                    ProtoWriter.WriteUInt32(val, writer);
                }
            }
            {
                var val = obj.spec1;
                if (val != default)
                {
                    // spec1 to spec3 use fields 11 to 13. Their tags stay one byte: field 13 as
                    // varint is (13 << 3) | 0 = 104, which is below 128.
                    ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
                    ProtoWriter.WriteUInt32(val, writer);
                }
            }
            {
                var val = obj.spec2;
                if (val != default)
                {
                    ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
                    ProtoWriter.WriteUInt32(val, writer);
                }
            }
            {
                var val = obj.spec3;
                if (val != default)
                {
                    ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
                    ProtoWriter.WriteUInt32(val, writer);
                }
            }

            // Unknown fields kept on the spirit beast are appended after field 13.
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Reads all thirteen spirit beast fields as unsigned varints with no zigzag hints, because
        /// the Write side uses plain Variant for every member.
        /// </summary>
        private static global::game.net.data.StoC.db_campaign_spirit_beast Read(global::game.net.data.StoC.db_campaign_spirit_beast obj, ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
                switch (num)
                {
                    case 1:
                        {
                            if (obj is null) ProtoReader.NoteObject(obj = new global::game.net.data.StoC.db_campaign_spirit_beast(), reader);
                            obj.id = reader.ReadUInt32();
                            break;
                        }
                    case 2:
                        {
                            if (obj is null) ProtoReader.NoteObject(obj = new global::game.net.data.StoC.db_campaign_spirit_beast(), reader);
                            obj.idcampaign = reader.ReadUInt32();
                            break;
                        }
                    case 3:
                        {
                            if (obj is null) ProtoReader.NoteObject(obj = new global::game.net.data.StoC.db_campaign_spirit_beast(), reader);
                            obj.idtroop = reader.ReadUInt32();
                            break;
                        }
                    case 4:
                        {
                            if (obj is null) ProtoReader.NoteObject(obj = new global::game.net.data.StoC.db_campaign_spirit_beast(), reader);
                            // level is unsigned. If another writer sent a negative int as a plain
                            // varint, the low 32 bits would be reinterpreted here as a large
                            // unsigned number.
                            obj.level = reader.ReadUInt32();
                            break;
                        }
                    case 5:
                        {
                            if (obj is null) ProtoReader.NoteObject(obj = new global::game.net.data.StoC.db_campaign_spirit_beast(), reader);
                            obj.skill1 = reader.ReadUInt32();
                            break;
                        }
                    case 6:
                        {
                            if (obj is null) ProtoReader.NoteObject(obj = new global::game.net.data.StoC.db_campaign_spirit_beast(), reader);
                            obj.skill2 = reader.ReadUInt32();
                            break;
                        }
                    case 7:
                        {
                            if (obj is null) ProtoReader.NoteObject(obj = new global::game.net.data.StoC.db_campaign_spirit_beast(), reader);
                            obj.skill3 = reader.ReadUInt32();
                            break;
                        }
                    case 8:
                        {
                            if (obj is null) ProtoReader.NoteObject(obj = new global::game.net.data.StoC.db_campaign_spirit_beast(), reader);
                            obj.skill4 = reader.ReadUInt32();
                            break;
                        }
                    case 9:
                        {
                            if (obj is null) ProtoReader.NoteObject(obj = new global::game.net.data.StoC.db_campaign_spirit_beast(), reader);
                            obj.skill5 = reader.ReadUInt32();
                            break;
                        }
                    case 10:
                        {
                            if (obj is null) ProtoReader.NoteObject(obj = new global::game.net.data.StoC.db_campaign_spirit_beast(), reader);
                            obj.idspirit_beast = reader.ReadUInt32();
                            break;
                        }
                    case 11:
                        {
                            if (obj is null) ProtoReader.NoteObject(obj = new global::game.net.data.StoC.db_campaign_spirit_beast(), reader);
                            obj.spec1 = reader.ReadUInt32();
                            break;
                        }
                    case 12:
                        {
                            if (obj is null) ProtoReader.NoteObject(obj = new global::game.net.data.StoC.db_campaign_spirit_beast(), reader);
                            obj.spec2 = reader.ReadUInt32();
                            break;
                        }
                    case 13:
                        {
                            if (obj is null) ProtoReader.NoteObject(obj = new global::game.net.data.StoC.db_campaign_spirit_beast(), reader);
                            obj.spec3 = reader.ReadUInt32();
                            break;
                        }
                    default:
                        {
                            if (obj is null) ProtoReader.NoteObject(obj = new global::game.net.data.StoC.db_campaign_spirit_beast(), reader);
                            // Fields above 13, or any number not listed, are preserved through
                            // extension data on the object.
                            reader.AppendExtensionData(obj);
                            break;
                        }
                }
            if (obj is null) ProtoReader.NoteObject(obj = new global::game.net.data.StoC.db_campaign_spirit_beast(), reader);
            return obj;
        }

        /// <summary>
        /// Writes a star awards row that mixes wire types: an unsigned id, zigzag ints for
        /// need_stars, param and amount, and a string for type. Reader and writer must agree on
        /// each of these per field number.
        /// </summary>
        private static void Write(global::game.net.data.StoC.db_campaign_star_awards obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(global::game.net.data.StoC.db_campaign_star_awards)) TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.db_campaign_star_awards), obj.GetType());

            {
                var val = obj.id;
                if (val != default)
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                    ProtoWriter.WriteUInt32(val, writer);
                }
            }
            {
                var val = obj.need_stars;
                if (val != default)
                {
                    // need_stars is signed and zigzag-encoded, so a value of 3 goes out as wire
                    // value 6 in one byte.
                    ProtoWriter.WriteFieldHeader(2, WireType.SignedVariant, writer);
                    ProtoWriter.WriteInt32(val, writer);
                }
            }
            {
                var val = obj.type;
                // The type string follows the same null-or-empty skip as the sign strings, so an
                // empty type is not distinguishable from an unset one after reading.
                if (val != default && val != "")
                {
                    ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                    ProtoWriter.WriteString(val, writer);
                }
            }
            {
                var val = obj.param;
                if (val != default)
                {
                    // param and amount share the zigzag encoding. Read must hint SignedVariant on
                    // fields 4 and 5 as well, or negative values come back as large positive ones.
                    ProtoWriter.WriteFieldHeader(4, WireType.SignedVariant, writer);
                    ProtoWriter.WriteInt32(val, writer);
                }
            }
            {
                var val = obj.amount;
                if (val != default)
                {
                    ProtoWriter.WriteFieldHeader(5, WireType.SignedVariant, writer);
                    ProtoWriter.WriteInt32(val, writer);
                }
            }

            // Extension data for the star award goes after field 5.
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Decodes a star awards row. Fields 2, 4 and 5 need the SignedVariant hint before
        /// ReadInt32, and field 3 is read as a string.
        /// </summary>
        private static global::game.net.data.StoC.db_campaign_star_awards Read(global::game.net.data.StoC.db_campaign_star_awards obj, ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
                switch (num)
                {
                    case 1:
                        {
                            if (obj is null) ProtoReader.NoteObject(obj = new global::game.net.data.StoC.db_campaign_star_awards(), reader);
                            obj.id = reader.ReadUInt32();
                            break;
                        }
                    case 2:
                        {
                            if (obj is null) ProtoReader.NoteObject(obj = new global::game.net.data.StoC.db_campaign_star_awards(), reader);
                            // Without this hint, a written need_stars of 3 (wire value 6) would
                            // come back as 6.
                            reader.Hint(WireType.SignedVariant);
                            obj.need_stars = reader.ReadInt32();
                            break;
                        }
                    case 3:
                        {
                            if (obj is null) ProtoReader.NoteObject(obj = new global::game.net.data.StoC.db_campaign_star_awards(), reader);
                            // A null string leaves type unchanged. Since Write omits empty
                            // strings, an absent field 3 is the usual way a row carries no type.
                            var val = reader.ReadString();
                            if (val != null) obj.type = val;
                            break;
                        }
                    case 4:
                        {
                            if (obj is null) ProtoReader.NoteObject(obj = new global::game.net.data.StoC.db_campaign_star_awards(), reader);
                            reader.Hint(WireType.SignedVariant);
                            obj.param = reader.ReadInt32();
                            break;
                        }
                    case 5:
                        {
                            if (obj is null) ProtoReader.NoteObject(obj = new global::game.net.data.StoC.db_campaign_star_awards(), reader);
                            reader.Hint(WireType.SignedVariant);
                            // amount is decoded the same way as need_stars: a wire value of 1
                            // becomes -1 and 2 becomes 1.
                            obj.amount = reader.ReadInt32();
                            break;
                        }
                    default:
                        {
                            if (obj is null) ProtoReader.NoteObject(obj = new global::game.net.data.StoC.db_campaign_star_awards(), reader);
                            // Unknown fields become extension data, so Write can reproduce them
                            // after the known star award fields.
                            reader.AppendExtensionData(obj);
                            break;
                        }
                }
            // An empty star awards message still returns a new instance with every member at its
            // constructor value.
            if (obj is null) ProtoReader.NoteObject(obj = new global::game.net.data.StoC.db_campaign_star_awards(), reader);
            return obj;
        }
    }


#pragma warning restore CS1591, CS0612, CS3021, IDE1006
