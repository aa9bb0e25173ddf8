/*
 * Writes and reads server-to-client game-data records in the protocol-buffers wire format through
 * protobuf-net's ProtoWriter and ProtoReader. Four record types get a Write and Read pair, and
 * db_general_template gets a Write. Each Write rejects any object whose runtime type is not
 * exactly the declared one. It then emits each member that differs from its default (zero, false,
 * null or empty string) as a field header and a value, in ascending field-number order, and
 * finishes with whatever unknown fields the object kept as extension data. Each Read loops over
 * field headers until the reader reports none, creates and registers the target object on first
 * need, and stores known fields or keeps the rest as extension data. Unsigned members travel as
 * plain varints and signed ones as zigzag varints, so a Write and its Read must agree on every
 * field's number and wire type.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
        public sealed partial class DBTSerializer2 : TypeModel {
                /// <summary>
                /// Emits db_general_star_exp_ratio as field 1 (idgen_num) and field 2 (ratio), both
                /// unsigned varints. A member equal to 0 is left out entirely. For example,
                /// idgen_num 300 and ratio 0 produce only the bytes 08 AC 02: tag 0x08 for field 1
                /// as a varint, then 300 as a two-byte varint.
                /// </summary>
                private static void Write(game.net.data.StoC.db_general_star_exp_ratio obj, ProtoWriter writer) {
                        // The comparison is on the exact runtime type, so an instance of a derived
                        // class is refused through ThrowUnexpectedSubtype instead of being written
                        // with only the base fields. A null obj fails on the GetType call before
                        // any byte is written.
                        if ((object)(((object)obj).GetType()) != (object)typeof(game.net.data.StoC.db_general_star_exp_ratio)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_general_star_exp_ratio), ((object)obj).GetType());
                        uint idgen_num = obj.idgen_num;
                        // Skipping zero means the reader never sees this field for a zero value
                        // and leaves the member as the object already had it. A default of 0 on
                        // the reading side is what makes the round trip exact.
                        if(idgen_num != 0u) {
                                // The header packs field number and wire type into one varint: (1
                                // << 3) | 0 = 8, a single byte because field numbers up to 15 fit
                                // in one byte with the type bits.
                                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                                global::ProtoBuf.ProtoWriter.WriteUInt32(idgen_num, writer);
                        }
                        uint ratio = obj.ratio;
                        // Same zero-skip rule as field 1; ratio 5 would add 10 05 after the first
                        // field's bytes.
                        if(ratio != 0u) {
                                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                                global::ProtoBuf.ProtoWriter.WriteUInt32(ratio, writer);
                        }
                        // Written last so that any fields this code does not know, which Read
                        // stored on the object, reach the output unchanged.
                        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)(obj), writer);
                }
                /// <summary>
                /// Decodes db_general_star_exp_ratio into obj, or into a new instance when obj is
                /// null. With an existing obj the call merges: members whose fields are absent keep
                /// their prior values. Given 08 AC 02 10 05, it sets idgen_num to 300 and ratio to
                /// 5. If a field number appears twice, the later value overwrites the earlier one.
                /// </summary>
                private static game.net.data.StoC.db_general_star_exp_ratio Read(game.net.data.StoC.db_general_star_exp_ratio obj, ProtoReader reader)
                {
                        // ReadFieldHeader returns 0 when the message or stream ends, which stops
                        // the loop; each nonzero result has already set FieldNumber for the
                        // switch.
                        while (reader.ReadFieldHeader() > 0) switch (reader.FieldNumber)
                        {
                                case 1:
                                        // The instance is created only once a field actually
                                        // arrives. Each case repeats this check because any field
                                        // may be the first one.
                                        if(obj == null) {
                                                obj = new game.net.data.StoC.db_general_star_exp_ratio();
                                                // Registers the new instance with the reader
                                                // straight after construction, before any member is
                                                // set, so the reader knows about the object from its
                                                // first use.
                                                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                                        }
                                        obj.idgen_num = reader.ReadUInt32();
                                        break;
                                case 2:
                                        if(obj == null) {
                                                obj = new game.net.data.StoC.db_general_star_exp_ratio();
                                                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                                        }
                                        obj.ratio = reader.ReadUInt32();
                                        break;
                                // An unrecognised field number is not discarded. Its raw data is
                                // stored as extension data on obj, so the matching Write can emit
                                // it again at the end.
                                default:
                                        if(obj == null) {
                                                obj = new game.net.data.StoC.db_general_star_exp_ratio();
                                                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                                        }
                                        reader.AppendExtensionData((global::ProtoBuf.IExtensible)(obj));
                                        break;
                        }
                        // Covers an empty message, which has no fields and so never entered a
                        // case. The caller therefore gets a registered, non-null object with
                        // default members instead of null.
                        if(obj == null) {obj = new game.net.data.StoC.db_general_star_exp_ratio();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, reader);}
                        return obj;
                }
                /// <summary>
                /// Emits db_general_star_level_chance as field 1 (idcategory_level) and field 2
                /// (chance), both unsigned varints, leaving out zeros. For example, chance 100
                /// alone becomes 10 64, and an object with both members zero and no extension data
                /// writes no bytes at all.
                /// </summary>
                private static void Write(game.net.data.StoC.db_general_star_level_chance obj, ProtoWriter writer) {
                        // The same exact-type guard as the other Write methods: a subclass
                        // instance throws instead of being serialized as this type.
                        if ((object)(((object)obj).GetType()) != (object)typeof(game.net.data.StoC.db_general_star_level_chance)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_general_star_level_chance), ((object)obj).GetType());
                        uint idcategory_level = obj.idcategory_level;
                        if(idcategory_level != 0u) {
                                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                                global::ProtoBuf.ProtoWriter.WriteUInt32(idcategory_level, writer);
                        }
                        uint chance = obj.chance;
                        if(chance != 0u) {
                                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                                global::ProtoBuf.ProtoWriter.WriteUInt32(chance, writer);
                        }
                        // Unknown fields captured by the matching Read go out after the known
                        // ones.
                        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)(obj), writer);
                }
                /// <summary>
                /// Decodes db_general_star_level_chance with the same lazy-create, merge and
                /// last-value-wins rules as the exp-ratio Read. Field 1 fills idcategory_level,
                /// field 2 fills chance, and any other number becomes extension data.
                /// </summary>
                private static game.net.data.StoC.db_general_star_level_chance Read(game.net.data.StoC.db_general_star_level_chance obj, ProtoReader reader)
                {
                        while (reader.ReadFieldHeader() > 0) switch (reader.FieldNumber)
                        {
                                case 1:
                                        if(obj == null) {
                                                obj = new game.net.data.StoC.db_general_star_level_chance();
                                                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                                        }
                                        obj.idcategory_level = reader.ReadUInt32();
                                        break;
                                case 2:
                                        if(obj == null) {
                                                obj = new game.net.data.StoC.db_general_star_level_chance();
                                                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                                        }
                                        obj.chance = reader.ReadUInt32();
                                        break;
                                default:
                                        if(obj == null) {
                                                obj = new game.net.data.StoC.db_general_star_level_chance();
                                                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                                        }
                                        reader.AppendExtensionData((global::ProtoBuf.IExtensible)(obj));
                                        break;
                        }
                        // An empty payload still produces a new, registered instance so the return
                        // value is never null.
                        if(obj == null) {obj = new game.net.data.StoC.db_general_star_level_chance();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, reader);}
                        return obj;
                }
                /// <summary>
                /// Emits db_general_star_param as four signed fields, 1 through 4 (id,
                /// challenge_free_times, challenge_times, max_round). They use the zigzag wire
                /// type, so small negative numbers stay short. Zero values are left out like in the
                /// unsigned records.
                /// </summary>
                private static void Write(game.net.data.StoC.db_general_star_param obj, ProtoWriter writer) {
                        if ((object)(((object)obj).GetType()) != (object)typeof(game.net.data.StoC.db_general_star_param)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_general_star_param), ((object)obj).GetType());
                        int id = obj.id;
                        if(id != 0) {
                                // SignedVariant goes on the wire as an ordinary varint holding the
                                // zigzag-mapped value: 0→0, -1→1, 1→2, -2→3. So id -1 is written
                                // as 08 01 rather than the ten-byte varint a plain int32 -1 would
                                // need.
                                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.SignedVariant, writer);
                                global::ProtoBuf.ProtoWriter.WriteInt32(id, writer);
                        }
                        int challenge_free_times = obj.challenge_free_times;
                        // A negative count is still nonzero and is written; only an exact 0 is
                        // left out.
                        if(challenge_free_times != 0) {
                                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.SignedVariant, writer);
                                global::ProtoBuf.ProtoWriter.WriteInt32(challenge_free_times, writer);
                        }
                        int challenge_times = obj.challenge_times;
                        if(challenge_times != 0) {
                                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.SignedVariant, writer);
                                global::ProtoBuf.ProtoWriter.WriteInt32(challenge_times, writer);
                        }
                        int max_round = obj.max_round;
                        if(max_round != 0) {
                                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, WireType.SignedVariant, writer);
                                global::ProtoBuf.ProtoWriter.WriteInt32(max_round, writer);
                        }
                        // Appended after field 4, carrying any unknown fields Read stored on this
                        // object.
                        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)(obj), writer);
                }
                /// <summary>
                /// Decodes db_general_star_param under the same lazy-create and merge rules. Every
                /// known field here is signed, so each read is preceded by a hint telling the
                /// reader to undo the zigzag mapping.
                /// </summary>
                private static game.net.data.StoC.db_general_star_param Read(game.net.data.StoC.db_general_star_param obj, ProtoReader reader)
                {
                        while (reader.ReadFieldHeader() > 0) switch (reader.FieldNumber)
                        {
                                case 1:
                                        if(obj == null) {
                                                obj = new game.net.data.StoC.db_general_star_param();
                                                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                                        }
                                        // Without this hint, ReadInt32 would take the raw varint
                                        // as is: a stored 1 (sent as 2) would come back as 2, and
                                        // -1 (sent as 1) as 1. The hint must come before the
                                        // ReadInt32 call it affects.
                                        reader.Hint(WireType.SignedVariant);
                                        obj.id = reader.ReadInt32();
                                        break;
                                case 2:
                                        if(obj == null) {
                                                obj = new game.net.data.StoC.db_general_star_param();
                                                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                                        }
                                        reader.Hint(WireType.SignedVariant);
                                        obj.challenge_free_times = reader.ReadInt32();
                                        break;
                                case 3:
                                        if(obj == null) {
                                                obj = new game.net.data.StoC.db_general_star_param();
                                                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                                        }
                                        // Same hint-then-read order as fields 1 and 2; removing
                                        // the hint would corrupt challenge_times without any
                                        // error.
                                        reader.Hint(WireType.SignedVariant);
                                        obj.challenge_times = reader.ReadInt32();
                                        break;
                                case 4:
                                        if(obj == null) {
                                                obj = new game.net.data.StoC.db_general_star_param();
                                                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                                        }
                                        reader.Hint(WireType.SignedVariant);
                                        obj.max_round = reader.ReadInt32();
                                        break;
                                // Unknown numbers, such as a fifth field from a newer sender, are
                                // kept as extension data rather than lost.
                                default:
                                        if(obj == null) {
                                                obj = new game.net.data.StoC.db_general_star_param();
                                                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                                        }
                                        reader.AppendExtensionData((global::ProtoBuf.IExtensible)(obj));
                                        break;
                        }
                        // Returns a default instance for a message with no fields.
                        if(obj == null) {obj = new game.net.data.StoC.db_general_star_param();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, reader);}
                        return obj;
                }
                /// <summary>
                /// Emits db_general_star_user_army as two unsigned varints, field 1
                /// idgenernal_template and field 2 idarmy, leaving out zeros. The member name
                /// idgenernal_template is used exactly as the type declares it.
                /// </summary>
                private static void Write(game.net.data.StoC.db_general_star_user_army obj, ProtoWriter writer) {
                        if ((object)(((object)obj).GetType()) != (object)typeof(game.net.data.StoC.db_general_star_user_army)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_general_star_user_army), ((object)obj).GetType());
                        uint idgenernal_template = obj.idgenernal_template;
                        // A uint up to 4294967295 takes at most five varint bytes after the
                        // one-byte header.
                        if(idgenernal_template != 0u) {
                                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                                global::ProtoBuf.ProtoWriter.WriteUInt32(idgenernal_template, writer);
                        }
                        uint idarmy = obj.idarmy;
                        if(idarmy != 0u) {
                                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                                global::ProtoBuf.ProtoWriter.WriteUInt32(idarmy, writer);
                        }
                        // Unknown fields kept from an earlier Read are written last, after field
                        // 2.
                        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)(obj), writer);
                }
                /// <summary>
                /// Decodes db_general_star_user_army with the same lazy creation, merging into a
                /// passed-in obj, and capture of unknown fields as the other Read methods. No hints
                /// are needed because both fields are unsigned plain varints.
                /// </summary>
                private static game.net.data.StoC.db_general_star_user_army Read(game.net.data.StoC.db_general_star_user_army obj, ProtoReader reader)
                {
                        while (reader.ReadFieldHeader() > 0) switch (reader.FieldNumber)
                        {
                                case 1:
                                        if(obj == null) {
                                                obj = new game.net.data.StoC.db_general_star_user_army();
                                                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                                        }
                                        obj.idgenernal_template = reader.ReadUInt32();
                                        break;
                                case 2:
                                        if(obj == null) {
                                                obj = new game.net.data.StoC.db_general_star_user_army();
                                                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                                        }
                                        obj.idarmy = reader.ReadUInt32();
                                        break;
                                default:
                                        if(obj == null) {
                                                obj = new game.net.data.StoC.db_general_star_user_army();
                                                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                                        }
                                        reader.AppendExtensionData((global::ProtoBuf.IExtensible)(obj));
                                        break;
                        }
                        // A message with no fields still yields a registered default instance.
                        if(obj == null) {obj = new game.net.data.StoC.db_general_star_user_army();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, reader);}
                        return obj;
                }
                /// <summary>
                /// Emits db_general_template, a 52-field record mixing unsigned varints, zigzag
                /// signed varints, length-delimited strings and booleans. Every field is skipped
                /// when it holds its default, so a mostly empty record writes only a few bytes.
                /// Field numbers run strictly ascending from 1 to 52, followed by extension data.
                /// Whatever reads this record must use the same number and wire type for each
                /// member.
                /// </summary>
                private static void Write(game.net.data.StoC.db_general_template obj, ProtoWriter writer) {
                        // Exact-type guard: a subclass of db_general_template throws instead of
                        // being written with only these 52 fields.
                        if ((object)(((object)obj).GetType()) != (object)typeof(game.net.data.StoC.db_general_template)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_general_template), ((object)obj).GetType());
                        uint id = obj.id;
                        if(id != 0u) {
                                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                                global::ProtoBuf.ProtoWriter.WriteUInt32(id, writer);
                        }
                        uint idarmy_template = obj.idarmy_template;
                        if(idarmy_template != 0u) {
                                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                                global::ProtoBuf.ProtoWriter.WriteUInt32(idarmy_template, writer);
                        }
                        string name = obj.name;
                        // Both null and "" are left out, so a reader cannot tell them apart;
                        // either one arrives as an absent field 3.
                        if(name != null && name != "")
                        {
                                // The String wire type is length-delimited: header 0x1A ((3 << 3)
                                // | 2), then the UTF-8 byte count as a varint, then the bytes. For
                                // example, "abc" becomes 1A 03 61 62 63.
                                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                                        global::ProtoBuf.ProtoWriter.WriteString(name, writer);
                        }
                        int icon = obj.icon;
                        if(icon != 0) {
                                // icon is signed, so it uses the zigzag wire type while the
                                // neighbouring id fields use plain varints. A reader must hint
                                // SignedVariant for field 4, or an icon of 1 would read back as 2.
                                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, WireType.SignedVariant, writer);
                                global::ProtoBuf.ProtoWriter.WriteInt32(icon, writer);
                        }
                        string biography = obj.biography;
                        // Same null-or-empty rule as name; biography goes out as field 5,
                        // length-delimited.
                        if(biography != null && biography != "")
                        {
                                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
                                        global::ProtoBuf.ProtoWriter.WriteString(biography, writer);
                        }
                        int strength = obj.strength;
                        // strength, leadership and power (fields 6 to 8) are signed zigzag values.
                        // Negative values are written, and only zero is skipped.
                        if(strength != 0) {
                                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, WireType.SignedVariant, writer);
                                global::ProtoBuf.ProtoWriter.WriteInt32(strength, writer);
                        }
                        int leadership = obj.leadership;
                        if(leadership != 0) {
                                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, WireType.SignedVariant, writer);
                                global::ProtoBuf.ProtoWriter.WriteInt32(leadership, writer);
                        }
                        int power = obj.power;
                        if(power != 0) {
                                global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, WireType.SignedVariant, writer);
                                global::ProtoBuf.ProtoWriter.WriteInt32(power, writer);
                        }
                        // skill1 to skill3 and spec1 to spec3 (fields 9 to 14) are unsigned
                        // varints that still fit a one-byte header: field 14 gives (14 << 3) =
                        // 112, which is below 128.
                        uint skill1 = obj.skill1;
                        if(skill1 != 0u) {
                                global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
                                global::ProtoBuf.ProtoWriter.WriteUInt32(skill1, writer);
                        }
                        uint skill2 = obj.skill2;
                        if(skill2 != 0u) {
                                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
                                global::ProtoBuf.ProtoWriter.WriteUInt32(skill2, writer);
                        }
                        uint skill3 = obj.skill3;
                        if(skill3 != 0u) {
                                global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
                                global::ProtoBuf.ProtoWriter.WriteUInt32(skill3, writer);
                        }
                        uint spec1 = obj.spec1;
                        if(spec1 != 0u) {
                                global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
                                global::ProtoBuf.ProtoWriter.WriteUInt32(spec1, writer);
                        }
                        uint spec2 = obj.spec2;
                        if(spec2 != 0u) {
                                global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
                                global::ProtoBuf.ProtoWriter.WriteUInt32(spec2, writer);
                        }
                        uint spec3 = obj.spec3;
                        if(spec3 != 0u) {
                                global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, WireType.Variant, writer);
                                global::ProtoBuf.ProtoWriter.WriteUInt32(spec3, writer);
                        }
                        // Field 15 is the last field number with a one-byte header: (15 << 3) =
                        // 120, or 0x78.
                        uint first_skill1 = obj.first_skill1;
                        if(first_skill1 != 0u) {
                                // From here on each header takes two bytes: field 16 as a varint
                                // gives 128, encoded 80 01.
                                global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, WireType.Variant, writer);
                                global::ProtoBuf.ProtoWriter.WriteUInt32(first_skill1, writer);
                        }
                        uint first_skill2 = obj.first_skill2;
                        if(first_skill2 != 0u) {
                                global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, WireType.Variant, writer);
                                global::ProtoBuf.ProtoWriter.WriteUInt32(first_skill2, writer);
                        }
                        uint first_skill3 = obj.first_skill3;
                        if(first_skill3 != 0u) {
                                global::ProtoBuf.ProtoWriter.WriteFieldHeader(17, WireType.Variant, writer);
                                global::ProtoBuf.ProtoWriter.WriteUInt32(first_skill3, writer);
                        }
                        uint first_spec1 = obj.first_spec1;
                        if(first_spec1 != 0u) {
                                global::ProtoBuf.ProtoWriter.WriteFieldHeader(18, WireType.Variant, writer);
                                global::ProtoBuf.ProtoWriter.WriteUInt32(first_spec1, writer);
                        }
                        uint first_spec2 = obj.first_spec2;
                        if(first_spec2 != 0u) {
                                global::ProtoBuf.ProtoWriter.WriteFieldHeader(19, WireType.Variant, writer);
                                global::ProtoBuf.ProtoWriter.WriteUInt32(first_spec2, writer);
                        }
                        uint first_spec3 = obj.first_spec3;
                        if(first_spec3 != 0u) {
                                global::ProtoBuf.ProtoWriter.WriteFieldHeader(20, WireType.Variant, writer);
                                global::ProtoBuf.ProtoWriter.WriteUInt32(first_spec3, writer);
                        }
                        // sex is a signed field and uses the zigzag wire type, unlike the unsigned
                        // fields around it.
                        int sex = obj.sex;
                        if(sex != 0) {
                                global::ProtoBuf.ProtoWriter.WriteFieldHeader(21, WireType.SignedVariant, writer);
                                global::ProtoBuf.ProtoWriter.WriteInt32(sex, writer);
                        }
                        bool system_notice = obj.system_notice;
                        // A bool is written only when true, as a varint 1. For example,
                        // system_notice gives B0 01 01 (header for field 22, then 1). A false
                        // value is left out, and a reader leaves that member as the object already
                        // had it.
                        if(system_notice) {
                                global::ProtoBuf.ProtoWriter.WriteFieldHeader(22, WireType.Variant, writer);
                                        global::ProtoBuf.ProtoWriter.WriteBoolean(system_notice, writer);
                        }
                        // The four star counts (fields 23 to 26) and color (27) are unsigned
                        // varints, and zeros are left out.
                        uint hp_stars = obj.hp_stars;
                        if(hp_stars != 0u) {
                                global::ProtoBuf.ProtoWriter.WriteFieldHeader(23, WireType.Variant, writer);
                                global::ProtoBuf.ProtoWriter.WriteUInt32(hp_stars, writer);
                        }
                        uint attack_stars = obj.attack_stars;
                        if(attack_stars != 0u) {
                                global::ProtoBuf.ProtoWriter.WriteFieldHeader(24, WireType.Variant, writer);
                                global::ProtoBuf.ProtoWriter.WriteUInt32(attack_stars, writer);
                        }
                        uint defense_stars = obj.defense_stars;
                        if(defense_stars != 0u) {
                                global::ProtoBuf.ProtoWriter.WriteFieldHeader(25, WireType.Variant, writer);
                                global::ProtoBuf.ProtoWriter.WriteUInt32(defense_stars, writer);
                        }
                        uint spell_stars = obj.spell_stars;
                        if(spell_stars != 0u) {
                                global::ProtoBuf.ProtoWriter.WriteFieldHeader(26, WireType.Variant, writer);
                                global::ProtoBuf.ProtoWriter.WriteUInt32(spell_stars, writer);
                        }
                        uint color = obj.color;
                        if(color != 0u) {
                                global::ProtoBuf.ProtoWriter.WriteFieldHeader(27, WireType.Variant, writer);
                                global::ProtoBuf.ProtoWriter.WriteUInt32(color, writer);
                        }
                        // attrib1, attrib2, cost_soul_type, cost_value, unlock_level, idcampaign
                        // and idtroop continue the unsigned run through field 34.
                        uint attrib1 = obj.attrib1;
                        if(attrib1 != 0u) {
                                global::ProtoBuf.ProtoWriter.WriteFieldHeader(28, WireType.Variant, writer);
                                global::ProtoBuf.ProtoWriter.WriteUInt32(attrib1, writer);
                        }
                        uint attrib2 = obj.attrib2;
                        if(attrib2 != 0u) {
                                global::ProtoBuf.ProtoWriter.WriteFieldHeader(29, WireType.Variant, writer);
                                global::ProtoBuf.ProtoWriter.WriteUInt32(attrib2, writer);
                        }
                        uint cost_soul_type = obj.cost_soul_type;
                        if(cost_soul_type != 0u) {
                                global::ProtoBuf.ProtoWriter.WriteFieldHeader(30, WireType.Variant, writer);
                                global::ProtoBuf.ProtoWriter.WriteUInt32(cost_soul_type, writer);
                        }
                        uint cost_value = obj.cost_value;
                        if(cost_value != 0u) {
                                global::ProtoBuf.ProtoWriter.WriteFieldHeader(31, WireType.Variant, writer);
                                global::ProtoBuf.ProtoWriter.WriteUInt32(cost_value, writer);
                        }
                        uint unlock_level = obj.unlock_level;
                        if(unlock_level != 0u) {
                                global::ProtoBuf.ProtoWriter.WriteFieldHeader(32, WireType.Variant, writer);
                                global::ProtoBuf.ProtoWriter.WriteUInt32(unlock_level, writer);
                        }
                        uint idcampaign = obj.idcampaign;
                        if(idcampaign != 0u) {
                                global::ProtoBuf.ProtoWriter.WriteFieldHeader(33, WireType.Variant, writer);
                                global::ProtoBuf.ProtoWriter.WriteUInt32(idcampaign, writer);
                        }
                        uint idtroop = obj.idtroop;
                        if(idtroop != 0u) {
                                global::ProtoBuf.ProtoWriter.WriteFieldHeader(34, WireType.Variant, writer);
                                global::ProtoBuf.ProtoWriter.WriteUInt32(idtroop, writer);
                        }
                        // Fields 35 to 37 are booleans; only true values are written, each as a
                        // single varint 1 byte after its two-byte header. The name recomanded is
                        // the member name as declared.
                        bool recomanded = obj.recomanded;
                        if(recomanded) {
                                global::ProtoBuf.ProtoWriter.WriteFieldHeader(35, WireType.Variant, writer);
                                        global::ProtoBuf.ProtoWriter.WriteBoolean(recomanded, writer);
                        }
                        bool islow = obj.islow;
                        if(islow) {
                                global::ProtoBuf.ProtoWriter.WriteFieldHeader(36, WireType.Variant, writer);
                                        global::ProtoBuf.ProtoWriter.WriteBoolean(islow, writer);
                        }
                        bool active = obj.active;
                        if(active) {
                                global::ProtoBuf.ProtoWriter.WriteFieldHeader(37, WireType.Variant, writer);
                                        global::ProtoBuf.ProtoWriter.WriteBoolean(active, writer);
                        }
                        // sortid and the six base_* members that follow (fields 38 to 44) are
                        // signed zigzag values. For example, base_attack_add -2 is sent as 3.
                        int sortid = obj.sortid;
                        if(sortid != 0) {
                                global::ProtoBuf.ProtoWriter.WriteFieldHeader(38, WireType.SignedVariant, writer);
                                global::ProtoBuf.ProtoWriter.WriteInt32(sortid, writer);
                        }
                        int base_attack = obj.base_attack;
                        if(base_attack != 0) {
                                global::ProtoBuf.ProtoWriter.WriteFieldHeader(39, WireType.SignedVariant, writer);
                                global::ProtoBuf.ProtoWriter.WriteInt32(base_attack, writer);
                        }
                        int base_attack_add = obj.base_attack_add;
                        if(base_attack_add != 0) {
                                global::ProtoBuf.ProtoWriter.WriteFieldHeader(40, WireType.SignedVariant, writer);
                                global::ProtoBuf.ProtoWriter.WriteInt32(base_attack_add, writer);
                        }
                        int base_defence = obj.base_defence;
                        if(base_defence != 0) {
                                global::ProtoBuf.ProtoWriter.WriteFieldHeader(41, WireType.SignedVariant, writer);
                                global::ProtoBuf.ProtoWriter.WriteInt32(base_defence, writer);
                        }
                        int base_defence_add = obj.base_defence_add;
                        if(base_defence_add != 0) {
                                global::ProtoBuf.ProtoWriter.WriteFieldHeader(42, WireType.SignedVariant, writer);
                                global::ProtoBuf.ProtoWriter.WriteInt32(base_defence_add, writer);
                        }
                        int base_spell = obj.base_spell;
                        if(base_spell != 0) {
                                global::ProtoBuf.ProtoWriter.WriteFieldHeader(43, WireType.SignedVariant, writer);
                                global::ProtoBuf.ProtoWriter.WriteInt32(base_spell, writer);
                        }
                        int base_spell_add = obj.base_spell_add;
                        if(base_spell_add != 0) {
                                global::ProtoBuf.ProtoWriter.WriteFieldHeader(44, WireType.SignedVariant, writer);
                                global::ProtoBuf.ProtoWriter.WriteInt32(base_spell_add, writer);
                        }
                        // battle_type, special_quest, special_event and value (fields 45 to 48)
                        // return to unsigned varints.
                        uint battle_type = obj.battle_type;
                        if(battle_type != 0u) {
                                global::ProtoBuf.ProtoWriter.WriteFieldHeader(45, WireType.Variant, writer);
                                global::ProtoBuf.ProtoWriter.WriteUInt32(battle_type, writer);
                        }
                        uint special_quest = obj.special_quest;
                        if(special_quest != 0u) {
                                global::ProtoBuf.ProtoWriter.WriteFieldHeader(46, WireType.Variant, writer);
                                global::ProtoBuf.ProtoWriter.WriteUInt32(special_quest, writer);
                        }
                        uint special_event = obj.special_event;
                        if(special_event != 0u) {
                                global::ProtoBuf.ProtoWriter.WriteFieldHeader(47, WireType.Variant, writer);
                                global::ProtoBuf.ProtoWriter.WriteUInt32(special_event, writer);
                        }
                        uint value = obj.value;
                        if(value != 0u) {
                                global::ProtoBuf.ProtoWriter.WriteFieldHeader(48, WireType.Variant, writer);
                                global::ProtoBuf.ProtoWriter.WriteUInt32(value, writer);
                        }
                        string type_def = obj.type_def;
                        // type_def is the one string field past 15: its header (49 << 3) | 2 = 394
                        // takes two bytes, 8A 03, before the length and UTF-8 bytes. Null and ""
                        // are both left out.
                        if(type_def != null && type_def != "")
                        {
                                global::ProtoBuf.ProtoWriter.WriteFieldHeader(49, WireType.String, writer);
                                        global::ProtoBuf.ProtoWriter.WriteString(type_def, writer);
                        }
                        // type_attack and special_nation (fields 50 and 51) are unsigned varints.
                        uint type_attack = obj.type_attack;
                        if(type_attack != 0u) {
                                global::ProtoBuf.ProtoWriter.WriteFieldHeader(50, WireType.Variant, writer);
                                global::ProtoBuf.ProtoWriter.WriteUInt32(type_attack, writer);
                        }
                        uint special_nation = obj.special_nation;
                        if(special_nation != 0u) {
                                global::ProtoBuf.ProtoWriter.WriteFieldHeader(51, WireType.Variant, writer);
                                global::ProtoBuf.ProtoWriter.WriteUInt32(special_nation, writer);
                        }
                        uint general_star_category_level = obj.general_star_category_level;
                        if(general_star_category_level != 0u) {
                                // The highest field number in this record: the header (52 << 3) =
                                // 416 encodes as A0 03.
                                global::ProtoBuf.ProtoWriter.WriteFieldHeader(52, WireType.Variant, writer);
                                global::ProtoBuf.ProtoWriter.WriteUInt32(general_star_category_level, writer);
                        }
                        // Extension data goes out after field 52, so unknown fields kept on the
                        // object come after all known ones.
                        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)(obj), writer);
                }
        }
