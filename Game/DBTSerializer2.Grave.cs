using ProtoBuf;
using ProtoBuf.Meta;
using game.net.data.StoC;

public sealed partial class DBTSerializer2 : TypeModel {
        /// <summary>
        /// Builds or fills a db_grave from the reader's current message. It loops until
        /// ReadFieldHeader returns 0, which marks the end of the message. Each field number is
        /// matched to one member. If the caller passes null, the instance is created on the first
        /// field seen, whatever its number. If the caller passes an existing object, only the
        /// fields present on the wire are overwritten, so a reused object keeps its other values.
        /// </summary>
        private static db_grave Read(db_grave obj, ProtoReader reader) {
            // Field order on the wire does not matter, because each iteration dispatches on the
            // field number alone. A field repeated in the stream is simply assigned again, so the
            // last occurrence wins.
            while (reader.ReadFieldHeader() > 0)
                switch (reader.FieldNumber) {
                    // The null check is repeated in every case because any field may arrive first.
                    // NoteObject registers the new instance with the reader before any member is
                    // assigned. Fields 1 to 3 are unsigned and read as plain varints, so no hint
                    // is given.
                    case 1: if (obj == null) ProtoReader.NoteObject(obj = new db_grave(), reader); obj.id = reader.ReadUInt32(); break;
                    case 2: if (obj == null) ProtoReader.NoteObject(obj = new db_grave(), reader); obj.idcampaign = reader.ReadUInt32(); break;
                    case 3: if (obj == null) ProtoReader.NoteObject(obj = new db_grave(), reader); obj.nextid = reader.ReadUInt32(); break;
                    // Hint(SignedVariant) makes the reader zigzag-decode this varint into a signed
                    // int. For example, wire value 1 becomes -1, 2 becomes 1 and 3 becomes -2.
                    // Dropping the hint would turn every odd wire value into the wrong number.
                    case 4: if (obj == null) ProtoReader.NoteObject(obj = new db_grave(), reader); reader.Hint(WireType.SignedVariant); obj.soldier_base = reader.ReadInt32(); break;
                    case 5: if (obj == null) ProtoReader.NoteObject(obj = new db_grave(), reader); reader.Hint(WireType.SignedVariant); obj.soldier_level = reader.ReadInt32(); break;
                    case 6: if (obj == null) ProtoReader.NoteObject(obj = new db_grave(), reader); reader.Hint(WireType.SignedVariant); obj.min_level = reader.ReadInt32(); break;
                    case 7: if (obj == null) ProtoReader.NoteObject(obj = new db_grave(), reader); reader.Hint(WireType.SignedVariant); obj.max_level = reader.ReadInt32(); break;
                    case 8: if (obj == null) ProtoReader.NoteObject(obj = new db_grave(), reader); reader.Hint(WireType.SignedVariant); obj.page = reader.ReadInt32(); break;
                    case 9: if (obj == null) ProtoReader.NoteObject(obj = new db_grave(), reader); reader.Hint(WireType.SignedVariant); obj.x = reader.ReadInt32(); break;
                    case 10: if (obj == null) ProtoReader.NoteObject(obj = new db_grave(), reader); reader.Hint(WireType.SignedVariant); obj.y = reader.ReadInt32(); break;
                    // The string is assigned only when ReadString returns non-null, so a null
                    // result leaves the member's existing value in place. Fields 12 and 14 to 17
                    // follow the same pattern.
                    case 11: if (obj == null) ProtoReader.NoteObject(obj = new db_grave(), reader); { string x; if ((x = reader.ReadString()) != null) obj.icon = x; } break;
                    case 12: if (obj == null) ProtoReader.NoteObject(obj = new db_grave(), reader); { string x; if ((x = reader.ReadString()) != null) obj.icon_unable = x; } break;
                    case 13: if (obj == null) ProtoReader.NoteObject(obj = new db_grave(), reader); reader.Hint(WireType.SignedVariant); obj.shop = reader.ReadInt32(); break;
                    case 14: if (obj == null) ProtoReader.NoteObject(obj = new db_grave(), reader); { string x; if ((x = reader.ReadString()) != null) obj.title = x; } break;
                    case 15: if (obj == null) ProtoReader.NoteObject(obj = new db_grave(), reader); { string x; if ((x = reader.ReadString()) != null) obj.name = x; } break;
                    case 16: if (obj == null) ProtoReader.NoteObject(obj = new db_grave(), reader); { string x; if ((x = reader.ReadString()) != null) obj.drop = x; } break;
                    case 17: if (obj == null) ProtoReader.NoteObject(obj = new db_grave(), reader); { string x; if ((x = reader.ReadString()) != null) obj.raredrop = x; } break;
                    // Unrecognised field numbers are stored in obj's extension data instead of
                    // being skipped. This keeps them with the object instead of discarding them.
                    default: if (obj == null) ProtoReader.NoteObject(obj = new db_grave(), reader); reader.AppendExtensionData(obj); break;
                }
            // This handles an empty message with a null obj: no case ran, so an instance is still
            // created and registered. As a result the method never returns null.
            if (obj == null) ProtoReader.NoteObject(obj = new db_grave(), reader);
            return obj;
        }
        /// <summary>
        /// Writes a db_grave_buy_price as at most two fields, skipping any member equal to 0.
        /// Because a new instance starts those members at 0, skipping them costs nothing on a round
        /// trip. However, reading into a reused object with a nonzero value would leave that old
        /// value in place, since the zero was never written.
        /// </summary>
        private static void Write(db_grave_buy_price obj, ProtoWriter writer) {
            // Only the exact type is accepted. A subclass would carry members this writer does not
            // emit, so it is rejected with an exception rather than written incompletely.
            if(obj.GetType() != typeof (db_grave_buy_price)) TypeModel.ThrowUnexpectedSubtype(typeof(db_grave_buy_price), obj.GetType());
            { uint x; if ((x = obj.time) != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer); ProtoWriter.WriteUInt32(x, writer); } }
            { int x; if ((x = obj.gold) != 0) { ProtoWriter.WriteFieldHeader(2, WireType.SignedVariant, writer); ProtoWriter.WriteInt32(x, writer); } }
            // Extension data is appended after the known fields. Any unknown fields captured
            // during a Read go back out with the object.
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Mirrors the writer field for field. Field 1 is an unsigned plain varint and field 2 is
        /// zigzag-encoded, so only case 2 carries the SignedVariant hint. For example, gold -5 is
        /// written as wire value 9 and decodes back to -5.
        /// </summary>
        private static db_grave_buy_price Read(db_grave_buy_price obj, ProtoReader reader) {
            while (reader.ReadFieldHeader() > 0)
                switch (reader.FieldNumber) {
                    // Fields from the same message set members on the one instance created here,
                    // whichever case runs first.
                    case 1: if (obj == null) ProtoReader.NoteObject(obj = new db_grave_buy_price(), reader); obj.time = reader.ReadUInt32(); break;
                    case 2: if (obj == null) ProtoReader.NoteObject(obj = new db_grave_buy_price(), reader); reader.Hint(WireType.SignedVariant); obj.gold = reader.ReadInt32(); break;
                    default: if (obj == null) ProtoReader.NoteObject(obj = new db_grave_buy_price(), reader); reader.AppendExtensionData(obj); break;
                }
            if (obj == null) ProtoReader.NoteObject(obj = new db_grave_buy_price(), reader);
            return obj;
        }
        /// <summary>
        /// All four members are unsigned, so every field uses a plain varint with no zigzag step.
        /// Zero-valued members are left out. For example, bronze 0, silver 30 and gold 5 with a
        /// nonzero chestid produce only fields 1, 3 and 4.
        /// </summary>
        private static void Write(db_grave_chest_chance obj, ProtoWriter writer) {
            if(obj.GetType() != typeof (db_grave_chest_chance)) TypeModel.ThrowUnexpectedSubtype(typeof(db_grave_chest_chance), obj.GetType());
            { uint x; if ((x = obj.chestid) != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer); ProtoWriter.WriteUInt32(x, writer); } }
            { uint x; if ((x = obj.bronze) != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer); ProtoWriter.WriteUInt32(x, writer); } }
            { uint x; if ((x = obj.silver) != 0) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer); ProtoWriter.WriteUInt32(x, writer); } }
            { uint x; if ((x = obj.gold) != 0) { ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer); ProtoWriter.WriteUInt32(x, writer); } }
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Every field here is unsigned, so no case needs a hint. The reader's default varint
        /// decoding matches what the matching writer emits.
        /// </summary>
        private static db_grave_chest_chance Read(db_grave_chest_chance obj, ProtoReader reader) {
            while (reader.ReadFieldHeader() > 0)
                switch (reader.FieldNumber) {
                    // As in the other readers, the first field creates the instance, and later
                    // fields reuse it.
                    case 1: if (obj == null) ProtoReader.NoteObject(obj = new db_grave_chest_chance(), reader); obj.chestid = reader.ReadUInt32(); break;
                    case 2: if (obj == null) ProtoReader.NoteObject(obj = new db_grave_chest_chance(), reader); obj.bronze = reader.ReadUInt32(); break;
                    case 3: if (obj == null) ProtoReader.NoteObject(obj = new db_grave_chest_chance(), reader); obj.silver = reader.ReadUInt32(); break;
                    case 4: if (obj == null) ProtoReader.NoteObject(obj = new db_grave_chest_chance(), reader); obj.gold = reader.ReadUInt32(); break;
                    default: if (obj == null) ProtoReader.NoteObject(obj = new db_grave_chest_chance(), reader); reader.AppendExtensionData(obj); break;
                }
            if (obj == null) ProtoReader.NoteObject(obj = new db_grave_chest_chance(), reader);
            return obj;
        }
        /// <summary>
        /// Both members are unsigned and use plain varints. A member is written only when it is
        /// nonzero.
        /// </summary>
        private static void Write(db_grave_chest_cost obj, ProtoWriter writer) {
            if(obj.GetType() != typeof (db_grave_chest_cost)) TypeModel.ThrowUnexpectedSubtype(typeof(db_grave_chest_cost), obj.GetType());
            { uint x; if ((x = obj.time) != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer); ProtoWriter.WriteUInt32(x, writer); } }
            { uint x; if ((x = obj.money) != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer); ProtoWriter.WriteUInt32(x, writer); } }
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Field numbers 1 and 2 must stay aligned with the writer above. Swapping them would put
        /// time into money and money into time without raising any error.
        /// </summary>
        private static db_grave_chest_cost Read(db_grave_chest_cost obj, ProtoReader reader) {
            while (reader.ReadFieldHeader() > 0)
                switch (reader.FieldNumber) {
                    case 1: if (obj == null) ProtoReader.NoteObject(obj = new db_grave_chest_cost(), reader); obj.time = reader.ReadUInt32(); break;
                    case 2: if (obj == null) ProtoReader.NoteObject(obj = new db_grave_chest_cost(), reader); obj.money = reader.ReadUInt32(); break;
                    default: if (obj == null) ProtoReader.NoteObject(obj = new db_grave_chest_cost(), reader); reader.AppendExtensionData(obj); break;
                }
            if (obj == null) ProtoReader.NoteObject(obj = new db_grave_chest_cost(), reader);
            return obj;
        }
        /// <summary>
        /// Same two-field unsigned layout as the chest cost writer, but the second member is gold.
        /// The field numbers are local to this type.
        /// </summary>
        private static void Write(db_grave_superchest_cost obj, ProtoWriter writer) {
            if(obj.GetType() != typeof (db_grave_superchest_cost)) TypeModel.ThrowUnexpectedSubtype(typeof(db_grave_superchest_cost), obj.GetType());
            { uint x; if ((x = obj.time) != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer); ProtoWriter.WriteUInt32(x, writer); } }
            { uint x; if ((x = obj.gold) != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer); ProtoWriter.WriteUInt32(x, writer); } }
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Reads the two unsigned fields with no hint, matching the plain Variant headers written
        /// above.
        /// </summary>
        private static db_grave_superchest_cost Read(db_grave_superchest_cost obj, ProtoReader reader) {
            while (reader.ReadFieldHeader() > 0)
                switch (reader.FieldNumber) {
                    case 1: if (obj == null) ProtoReader.NoteObject(obj = new db_grave_superchest_cost(), reader); obj.time = reader.ReadUInt32(); break;
                    case 2: if (obj == null) ProtoReader.NoteObject(obj = new db_grave_superchest_cost(), reader); obj.gold = reader.ReadUInt32(); break;
                    default: if (obj == null) ProtoReader.NoteObject(obj = new db_grave_superchest_cost(), reader); reader.AppendExtensionData(obj); break;
                }
            if (obj == null) ProtoReader.NoteObject(obj = new db_grave_superchest_cost(), reader);
            return obj;
        }
        /// <summary>
        /// All seven members are signed ints written as SignedVariant. Zigzag keeps small negative
        /// values short: -1 takes one byte instead of the ten a plain varint needs for a negative
        /// int32. Members equal to 0 are omitted.
        /// </summary>
        private static void Write(db_groupon_template obj, ProtoWriter writer) {
            if(obj.GetType() != typeof (db_groupon_template)) TypeModel.ThrowUnexpectedSubtype(typeof(db_groupon_template), obj.GetType());
            { int x; if ((x = obj.id) != 0) { ProtoWriter.WriteFieldHeader(1, WireType.SignedVariant, writer); ProtoWriter.WriteInt32(x, writer); } }
            { int x; if ((x = obj.groupon_type) != 0) { ProtoWriter.WriteFieldHeader(2, WireType.SignedVariant, writer); ProtoWriter.WriteInt32(x, writer); } }
            { int x; if ((x = obj.rank) != 0) { ProtoWriter.WriteFieldHeader(3, WireType.SignedVariant, writer); ProtoWriter.WriteInt32(x, writer); } }
            { int x; if ((x = obj.award_type) != 0) { ProtoWriter.WriteFieldHeader(4, WireType.SignedVariant, writer); ProtoWriter.WriteInt32(x, writer); } }
            { int x; if ((x = obj.award_param) != 0) { ProtoWriter.WriteFieldHeader(5, WireType.SignedVariant, writer); ProtoWriter.WriteInt32(x, writer); } }
            { int x; if ((x = obj.need_num) != 0) { ProtoWriter.WriteFieldHeader(6, WireType.SignedVariant, writer); ProtoWriter.WriteInt32(x, writer); } }
            { int x; if ((x = obj.self_need_num) != 0) { ProtoWriter.WriteFieldHeader(7, WireType.SignedVariant, writer); ProtoWriter.WriteInt32(x, writer); } }
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Every case carries the SignedVariant hint because the writer zigzag-encodes all seven
        /// fields. Reading any of them without the hint would decode the wrong value.
        /// </summary>
        private static db_groupon_template Read(db_groupon_template obj, ProtoReader reader) {
            while (reader.ReadFieldHeader() > 0)
                switch (reader.FieldNumber) {
                    // For a fresh instance, any of fields 1 to 7 missing from the wire stays at
                    // its default, which matches the writer's rule of omitting zeros.
                    case 1: if (obj == null) ProtoReader.NoteObject(obj = new db_groupon_template(), reader); reader.Hint(WireType.SignedVariant); obj.id = reader.ReadInt32(); break;
                    case 2: if (obj == null) ProtoReader.NoteObject(obj = new db_groupon_template(), reader); reader.Hint(WireType.SignedVariant); obj.groupon_type = reader.ReadInt32(); break;
                    case 3: if (obj == null) ProtoReader.NoteObject(obj = new db_groupon_template(), reader); reader.Hint(WireType.SignedVariant); obj.rank = reader.ReadInt32(); break;
                    case 4: if (obj == null) ProtoReader.NoteObject(obj = new db_groupon_template(), reader); reader.Hint(WireType.SignedVariant); obj.award_type = reader.ReadInt32(); break;
                    case 5: if (obj == null) ProtoReader.NoteObject(obj = new db_groupon_template(), reader); reader.Hint(WireType.SignedVariant); obj.award_param = reader.ReadInt32(); break;
                    case 6: if (obj == null) ProtoReader.NoteObject(obj = new db_groupon_template(), reader); reader.Hint(WireType.SignedVariant); obj.need_num = reader.ReadInt32(); break;
                    case 7: if (obj == null) ProtoReader.NoteObject(obj = new db_groupon_template(), reader); reader.Hint(WireType.SignedVariant); obj.self_need_num = reader.ReadInt32(); break;
                    default: if (obj == null) ProtoReader.NoteObject(obj = new db_groupon_template(), reader); reader.AppendExtensionData(obj); break;
                }
            if (obj == null) ProtoReader.NoteObject(obj = new db_groupon_template(), reader);
            return obj;
        }
        /// <summary>
        /// Mixes encodings. Field 1 is unsigned and written as a plain varint, while fields 2 to 4
        /// are signed and zigzag-encoded. The reader below must apply hints to exactly those three
        /// fields.
        /// </summary>
        private static void Write(db_guild_babge obj, ProtoWriter writer) {
            if(obj.GetType() != typeof (db_guild_babge)) TypeModel.ThrowUnexpectedSubtype(typeof(db_guild_babge), obj.GetType());
            { uint x; if ((x = obj.babge_level) != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer); ProtoWriter.WriteUInt32(x, writer); } }
            { int x; if ((x = obj.member_increase) != 0) { ProtoWriter.WriteFieldHeader(2, WireType.SignedVariant, writer); ProtoWriter.WriteInt32(x, writer); } }
            { int x; if ((x = obj.upgrade_cost) != 0) { ProtoWriter.WriteFieldHeader(3, WireType.SignedVariant, writer); ProtoWriter.WriteInt32(x, writer); } }
            { int x; if ((x = obj.contribution) != 0) { ProtoWriter.WriteFieldHeader(4, WireType.SignedVariant, writer); ProtoWriter.WriteInt32(x, writer); } }
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Case 1 has no hint and cases 2 to 4 do, matching the writer. For example, a
        /// member_increase of 3 is written as wire value 6 and read back as 3.
        /// </summary>
        private static db_guild_babge Read(db_guild_babge obj, ProtoReader reader) {
            while (reader.ReadFieldHeader() > 0)
                switch (reader.FieldNumber) {
                    case 1: if (obj == null) ProtoReader.NoteObject(obj = new db_guild_babge(), reader); obj.babge_level = reader.ReadUInt32(); break;
                    case 2: if (obj == null) ProtoReader.NoteObject(obj = new db_guild_babge(), reader); reader.Hint(WireType.SignedVariant); obj.member_increase = reader.ReadInt32(); break;
                    case 3: if (obj == null) ProtoReader.NoteObject(obj = new db_guild_babge(), reader); reader.Hint(WireType.SignedVariant); obj.upgrade_cost = reader.ReadInt32(); break;
                    case 4: if (obj == null) ProtoReader.NoteObject(obj = new db_guild_babge(), reader); reader.Hint(WireType.SignedVariant); obj.contribution = reader.ReadInt32(); break;
                    // Unknown fields are kept as extension data here too, so they are written back
                    // out by the AppendExtensionData call in the writer above.
                    default: if (obj == null) ProtoReader.NoteObject(obj = new db_guild_babge(), reader); reader.AppendExtensionData(obj); break;
                }
            // As in the other readers, a null obj with an empty message still yields a new,
            // registered instance. A non-null obj is returned as the same object, updated in
            // place.
            if (obj == null) ProtoReader.NoteObject(obj = new db_guild_babge(), reader);
            return obj;
        }
}
