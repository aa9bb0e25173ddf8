/*
 * Converts six message types to and from the protobuf wire format with protobuf-net's ProtoReader
 * and ProtoWriter. Each Write first rejects any object whose runtime type is not exactly the
 * declared one. It then writes every non-default field as a header plus value, in ascending field
 * number, and ends with any unknown fields kept from an earlier read. Each Read loops over field
 * headers until the reader reports the end of the message, assigns each known field, and stores
 * unknown ones as extension data. Reads create the object on first need, so they never return
 * null. Zero, null and empty values are never written and come back as type defaults.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using ProtoBuf.Serializers;

public sealed partial class DBTSerializer1 : TypeModel
    {
        /// <summary>
        /// Fills a db_formation_template from the reader. The instance may be null or an existing
        /// object; with an existing object only the fields present in the data are overwritten, so
        /// the result is a merge. Field numbers 1 to 15 map to fixed members, and any other number
        /// is kept as extension data.
        /// </summary>
        private static global::game.net.data.StoC.db_formation_template Read(global::game.net.data.StoC.db_formation_template instance, global::ProtoBuf.ProtoReader source)
        {
            // Holds the field number of the header just read; it is the only value the switch
            // below dispatches on.
            int num;
            // ReadFieldHeader returns 0 once the current message's data is used up, which ends the
            // loop. Fields may arrive in any order, and a number seen twice simply overwrites the
            // earlier value. For example, header byte 0x08 decodes to field 1 with wire type
            // varint.
            while ((num = source.ReadFieldHeader()) > 0)

                {
                    // Every case ends in continue, so control always returns to the loop head for
                    // the next header rather than falling out of the switch.
                    switch (num)
                    {
                        case 1:
                            {
                                // Lazy creation keeps a caller-supplied instance and only builds a
                                // new one when none was passed. Each case repeats this check
                                // because any field number may be the first one seen.
                                if (instance == null)
                                {
                                    global::game.net.data.StoC.db_formation_template created = new global::game.net.data.StoC.db_formation_template();
                                    // The new object is registered with the reader before any of
                                    // its fields are read. protobuf-net uses this record to track
                                    // the object currently being built.
                                    ProtoReader.NoteObject(created, source);
                                    instance = created;
                                }
                                // id is read as an unsigned varint. For example, the bytes 0xAC
                                // 0x02 decode to 300: 0x2C + 2×128.
                                instance.id = source.ReadUInt32();
                                continue;
                            }
                        case 2:
                            {
                                if (instance == null)
                                {
                                    global::game.net.data.StoC.db_formation_template created = new global::game.net.data.StoC.db_formation_template();
                                    ProtoReader.NoteObject(created, source);
                                    instance = created;
                                }
                                // Fields 2 to 9 fill location1 to location8 in order, each as a
                                // plain unsigned varint, so a value of 0 and an absent field give
                                // the same result.
                                instance.location1 = source.ReadUInt32();
                                continue;
                            }
                        case 3:
                            {
                                if (instance == null)
                                {
                                    global::game.net.data.StoC.db_formation_template created = new global::game.net.data.StoC.db_formation_template();
                                    ProtoReader.NoteObject(created, source);
                                    instance = created;
                                }
                                instance.location2 = source.ReadUInt32();
                                continue;
                            }
                        case 4:
                            {
                                if (instance == null)
                                {
                                    global::game.net.data.StoC.db_formation_template created = new global::game.net.data.StoC.db_formation_template();
                                    ProtoReader.NoteObject(created, source);
                                    instance = created;
                                }
                                instance.location3 = source.ReadUInt32();
                                continue;
                            }
                        case 5:
                            {
                                if (instance == null)
                                {
                                    global::game.net.data.StoC.db_formation_template created = new global::game.net.data.StoC.db_formation_template();
                                    ProtoReader.NoteObject(created, source);
                                    instance = created;
                                }
                                instance.location4 = source.ReadUInt32();
                                continue;
                            }
                        case 6:
                            {
                                if (instance == null)
                                {
                                    global::game.net.data.StoC.db_formation_template created = new global::game.net.data.StoC.db_formation_template();
                                    ProtoReader.NoteObject(created, source);
                                    instance = created;
                                }
                                instance.location5 = source.ReadUInt32();
                                continue;
                            }
                        case 7:
                            {
                                if (instance == null)
                                {
                                    global::game.net.data.StoC.db_formation_template created = new global::game.net.data.StoC.db_formation_template();
                                    ProtoReader.NoteObject(created, source);
                                    instance = created;
                                }
                                instance.location6 = source.ReadUInt32();
                                continue;
                            }
                        case 8:
                            {
                                if (instance == null)
                                {
                                    global::game.net.data.StoC.db_formation_template created = new global::game.net.data.StoC.db_formation_template();
                                    ProtoReader.NoteObject(created, source);
                                    instance = created;
                                }
                                instance.location7 = source.ReadUInt32();
                                continue;
                            }
                        case 9:
                            {
                                if (instance == null)
                                {
                                    global::game.net.data.StoC.db_formation_template created = new global::game.net.data.StoC.db_formation_template();
                                    ProtoReader.NoteObject(created, source);
                                    instance = created;
                                }
                                // location8 is field 9, the last of the eight location slots;
                                // field 10 starts the signed and text members.
                                instance.location8 = source.ReadUInt32();
                                continue;
                            }
                        case 10:
                            {
                                if (instance == null)
                                {
                                    global::game.net.data.StoC.db_formation_template created = new global::game.net.data.StoC.db_formation_template();
                                    ProtoReader.NoteObject(created, source);
                                    instance = created;
                                }
                                global::game.net.data.StoC.db_formation_template target = instance;
                                // The hint makes the next varint read as zigzag-encoded, where 0,
                                // -1, 1, -2 map to 0, 1, 2, 3. Without it, a stored 1 would come
                                // back as 1 instead of -1.
                                source.Hint(WireType.SignedVariant);
                                // ReadInt32 applies the zigzag decoding requested by the hint just
                                // above, so icon can hold negative values compactly.
                                target.icon = source.ReadInt32();
                                continue;
                            }
                        case 11:
                            {
                                if (instance == null)
                                {
                                    global::game.net.data.StoC.db_formation_template created = new global::game.net.data.StoC.db_formation_template();
                                    ProtoReader.NoteObject(created, source);
                                    instance = created;
                                }
                                global::game.net.data.StoC.db_formation_template target = instance;
                                // Strings arrive as a length prefix followed by UTF-8 bytes. For
                                // example, 0x5A 0x03 followed by three bytes is field 11 carrying
                                // a three-byte name.
                                string text = source.ReadString();
                                // A null result leaves the existing name untouched. This matters
                                // when an existing instance is being merged into.
                                if (text != null)
                                    target.name = text;
                                continue;
                            }
                        case 12:
                            {
                                 if (instance == null)
                                {
                                    global::game.net.data.StoC.db_formation_template created = new global::game.net.data.StoC.db_formation_template();
                                    ProtoReader.NoteObject(created, source);
                                    instance = created;
                                }
                                global::game.net.data.StoC.db_formation_template target = instance;
                                string text = source.ReadString();
                                // speciality follows the same rule as name: a null read keeps
                                // whatever value the instance already had.
                                if (text != null)
                                    target.speciality = text;
                                continue;
                            }
                        case 13:
                            {
                                if (instance == null)
                                {
                                    global::game.net.data.StoC.db_formation_template created = new global::game.net.data.StoC.db_formation_template();
                                    ProtoReader.NoteObject(created, source);
                                    instance = created;
                                }
                                // ReadSingle reads a four-byte IEEE float, normally sent as wire
                                // type fixed32, so addition has no variable-length encoding.
                                instance.addition = source.ReadSingle();
                                continue;
                            }
                        case 14:
                            {
                                if (instance == null)
                                {
                                    global::game.net.data.StoC.db_formation_template created = new global::game.net.data.StoC.db_formation_template();
                                    ProtoReader.NoteObject(created, source);
                                    instance = created;
                                }
                                // addition_level is also a float, even though its name suggests a
                                // level count; it is read exactly like addition.
                                instance.addition_level = source.ReadSingle();
                                continue;
                            }
                        case 15:
                            {
                                if (instance == null)
                                {
                                    global::game.net.data.StoC.db_formation_template created = new global::game.net.data.StoC.db_formation_template();
                                    ProtoReader.NoteObject(created, source);
                                    instance = created;
                                }
                                global::game.net.data.StoC.db_formation_template target = instance;
                                string text = source.ReadString();
                                // desc is field 15, the highest number that still fits a one-byte
                                // header: (15 << 3) | 2 = 122, which is below 128.
                                if (text != null)
                                    target.desc = text;
                                continue;
                            }

                        // Any field number not listed above, including 16 and higher for this
                        // type, falls here instead of raising an error.
                        default:
                            {
                                 if (instance == null)
                                {
                                    global::game.net.data.StoC.db_formation_template created = new global::game.net.data.StoC.db_formation_template();
                                    ProtoReader.NoteObject(created, source);
                                    instance = created;
                                }
                                // The raw bytes of the unknown field are kept on the instance. A
                                // Write that calls ProtoWriter.AppendExtensionData can then send
                                // them out again unchanged.
                                source.AppendExtensionData(instance);
                                continue;
                            }
                    }
                }
             // This branch is reached only when the data had no fields at all and no instance was
             // passed in, for example a zero-length message. It then yields an all-default object.
             if (instance == null)
            {
                global::game.net.data.StoC.db_formation_template result = new global::game.net.data.StoC.db_formation_template();
                ProtoReader.NoteObject( result, source);
                instance = result;
            }
            // The result is never null; it is either the caller's object with fields merged in or
            // a new one.
            return instance;
 }
        /// <summary>
        /// Writes a db_gameversion: id as field 1 using zigzag encoding, then version as field 2,
        /// then any kept unknown fields.
        /// </summary>
        private static void Write(global::game.net.data.StoC.db_gameversion instance, global::ProtoBuf.ProtoWriter dest)
        {
            // Only the exact type is accepted. A derived object would lose its extra data under
            // this fixed field list, so ThrowUnexpectedSubtype raises an exception before anything
            // is written.
            if ((instance).GetType() != typeof(global::game.net.data.StoC.db_gameversion)) TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.db_gameversion), (instance).GetType());
            int id = (instance).id;
            // A zero id is omitted entirely; the reader then leaves id at its default of 0, so the
            // round trip still matches.
            if (id != 0)
            {
                // SignedVariant means zigzag encoding. For example, id -5 goes out as 9 and id 5
                // as 10, so small negative numbers stay one byte long.
                ProtoWriter.WriteFieldHeader(1, WireType.SignedVariant, dest);
                ProtoWriter.WriteInt32(id, dest);
            }
            string version = (instance).version;
            // The empty statement after the if means null and empty versions write nothing. Only a
            // non-empty string reaches the else branch.
            if (version == null || version == "") ;
                else
                {
                    // For field 2 with a length-delimited value, the header byte is (2 << 3) | 2 =
                    // 0x12.
                    ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                    ProtoWriter.WriteString(version, dest);
                }
            // Unknown fields captured by an earlier Read are appended after the known ones.
            // Without this call they would be lost on a read and write round trip.
            ProtoWriter.AppendExtensionData(instance, dest);
        }

                
        /// <summary>
        /// Reads a db_gameversion: field 1 is a signed id and field 2 the version text. Other
        /// numbers are kept as extension data, and a null instance is created on demand.
        /// </summary>
        private static global::game.net.data.StoC.db_gameversion Read(global::game.net.data.StoC.db_gameversion instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)

                {
                    switch (num)
                    {
                        case 1:
                            {
                                if (instance == null)
                                {
                                    global::game.net.data.StoC.db_gameversion created = new global::game.net.data.StoC.db_gameversion();
                                    ProtoReader.NoteObject(created, source);
                                    instance = created;
                                }
                                global::game.net.data.StoC.db_gameversion target = instance;
                                // This hint must match the SignedVariant used by the
                                // db_gameversion Write. If it were removed, an id of -5, stored as
                                // 9, would be read back as 9.
                                source.Hint(WireType.SignedVariant);
                                target.id = source.ReadInt32();
                                continue;
                            }
                        case 2:
                            {
                                if (instance == null)
                                {
                                    global::game.net.data.StoC.db_gameversion created = new global::game.net.data.StoC.db_gameversion();
                                    ProtoReader.NoteObject(created, source);
                                    instance = created;
                                }
                                global::game.net.data.StoC.db_gameversion target = instance;
                                string text = source.ReadString();
                                // A null string leaves any existing version in place, so merging
                                // into an already filled object does not clear it.
                                if (text != null)
                                    target.version = text;
                                continue;
                            }
                        default:
                            {
                                if (instance == null)
                                {
                                    global::game.net.data.StoC.db_gameversion created = new global::game.net.data.StoC.db_gameversion();
                                    ProtoReader.NoteObject(created, source);
                                    instance = created;
                                }
                                // Unknown numbers are stored on the instance, and the
                                // db_gameversion Write appends them again after field 2.
                                source.AppendExtensionData(instance);
                                continue;
                            }
                    }
                }
             // Empty input with no instance passed in produces a default db_gameversion with id 0
             // and no version.
             if (instance == null)
            {
                global::game.net.data.StoC.db_gameversion result = new global::game.net.data.StoC.db_gameversion();
                ProtoReader.NoteObject( result, source);
                instance = result;
            }
            return instance;
 }
        /// <summary>
        /// Writes a db_gem_color with an unsigned id as field 1 and name as field 2. Each is
        /// skipped when it holds its default.
        /// </summary>
        private static void Write(global::game.net.data.StoC.db_gem_color instance, global::ProtoBuf.ProtoWriter dest)
        {
            // Rejects subclasses of db_gem_color, as in the other Write methods, before any bytes
            // reach dest.
            if ((instance).GetType() != typeof(global::game.net.data.StoC.db_gem_color)) TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.db_gem_color), (instance).GetType());
            uint id = (instance).id;
            if (id != 0U)
            {
                // A plain varint is used here because id is unsigned. For example, 1 is written as
                // the header byte 0x08 followed by 0x01.
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(id, dest);
            }
            string name = (instance).name;
            // A null or empty name produces no field. After a read, such a name stays at whatever
            // the new object's default is.
            if (name == null || name == "") ;
                else
                {
                    ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                    ProtoWriter.WriteString(name, dest);
                }
            // Kept unknown fields always come last, after fields 1 and 2.
            ProtoWriter.AppendExtensionData(instance, dest);
        }

                
        /// <summary>
        /// Reads a db_gem_color. It takes field 1 as an unsigned id and field 2 as name; everything
        /// else becomes extension data.
        /// </summary>
        private static global::game.net.data.StoC.db_gem_color Read(global::game.net.data.StoC.db_gem_color instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)

                {
                    switch (num)
                    {
                        case 1:
                            {
                                if (instance == null)
                                {
                                    global::game.net.data.StoC.db_gem_color created = new global::game.net.data.StoC.db_gem_color();
                                    ProtoReader.NoteObject(created, source);
                                    instance = created;
                                }
                                // The unsigned read here pairs with the Variant encoding used by
                                // the db_gem_color Write, so no hint is needed.
                                instance.id = source.ReadUInt32();
                                continue;
                            }
                        case 2:
                            {
                                if (instance == null)
                                {
                                    global::game.net.data.StoC.db_gem_color created = new global::game.net.data.StoC.db_gem_color();
                                    ProtoReader.NoteObject(created, source);
                                    instance = created;
                                }
                                global::game.net.data.StoC.db_gem_color target = instance;
                                string text = source.ReadString();
                                // Only a non-null string replaces the current name.
                                if (text != null)
                                    target.name = text;
                                continue;
                            }
                        default:
                            {
                                if (instance == null)
                                {
                                    global::game.net.data.StoC.db_gem_color created = new global::game.net.data.StoC.db_gem_color();
                                    ProtoReader.NoteObject(created, source);
                                    instance = created;
                                }
                                // Unrecognised fields are preserved so that the db_gem_color Write
                                // can emit them again.
                                source.AppendExtensionData(instance);
                                continue;
                            }
                    }
                }
             // If the message had no fields and no object was supplied, a fresh db_gem_color is
             // returned instead of null.
             if (instance == null)
            {
                global::game.net.data.StoC.db_gem_color result = new global::game.net.data.StoC.db_gem_color();
                ProtoReader.NoteObject( result, source);
                instance = result;
            }
            return instance;
 }
        /// <summary>
        /// Writes a db_gem_grow as eighteen unsigned varint fields numbered 1 to 18 in member
        /// order. Any member equal to 0 is left out.
        /// </summary>
        private static void Write(global::game.net.data.StoC.db_gem_grow instance, global::ProtoBuf.ProtoWriter dest)
        {
            // Only an exact db_gem_grow passes; a subtype throws through ThrowUnexpectedSubtype.
            if ((instance).GetType() != typeof(global::game.net.data.StoC.db_gem_grow)) TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.db_gem_grow), (instance).GetType());
            uint quality = (instance).quality;
            // Each block below uses the same rule: a zero value is skipped, because the reader's
            // default of 0 reproduces it.
            if (quality != 0U)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(quality, dest);
            }
            uint shardCount = (instance).shard_count;
            if (shardCount != 0U)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(shardCount, dest);
            }
            // essence_min and essence_max are fields 3 and 4. The code writes them independently
            // and does not check that the minimum is below the maximum.
            uint essenceMin = (instance).essence_min;
            if (essenceMin != 0U)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(essenceMin, dest);
            }
            uint essenceMax = (instance).essence_max;
            if (essenceMax != 0U)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(essenceMax, dest);
            }
            // grow1 to grow10 take fields 5 to 14, so grow N is always field N + 4.
            uint grow1 = (instance).grow1;
            if (grow1 != 0U)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(grow1, dest);
            }
            uint grow2 = (instance).grow2;
            if (grow2 != 0U)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(grow2, dest);
            }
            uint grow3 = (instance).grow3;
            if (grow3 != 0U)
            {
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(grow3, dest);
            }
            uint grow4 = (instance).grow4;
            if (grow4 != 0U)
            {
                ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(grow4, dest);
            }
            uint grow5 = (instance).grow5;
            if (grow5 != 0U)
            {
                ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(grow5, dest);
            }
            uint grow6 = (instance).grow6;
            if (grow6 != 0U)
            {
                ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(grow6, dest);
            }
            uint grow7 = (instance).grow7;
            if (grow7 != 0U)
            {
                ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(grow7, dest);
            }
            uint grow8 = (instance).grow8;
            if (grow8 != 0U)
            {
                ProtoWriter.WriteFieldHeader(12, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(grow8, dest);
            }
            uint grow9 = (instance).grow9;
            if (grow9 != 0U)
            {
                ProtoWriter.WriteFieldHeader(13, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(grow9, dest);
            }
            // grow10 is field 14, whose header (14 << 3) | 0 = 112 still fits in one byte.
            uint grow10 = (instance).grow10;
            if (grow10 != 0U)
            {
                ProtoWriter.WriteFieldHeader(14, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(grow10, dest);
            }
            // gold_grow is field 15, the last field with a one-byte header: (15 << 3) = 120.
            uint goldGrow = (instance).gold_grow;
            if (goldGrow != 0U)
            {
                ProtoWriter.WriteFieldHeader(15, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(goldGrow, dest);
            }
            // Field 16 needs a two-byte header: 16 << 3 = 128 encodes as 0x80 0x01. ProtoWriter
            // handles this inside WriteFieldHeader.
            uint goldGrowExp = (instance).gold_grow_exp;
            if (goldGrowExp != 0U)
            {
                ProtoWriter.WriteFieldHeader(16, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(goldGrowExp, dest);
            }
            // value is field 17, again written only when non-zero.
            uint value = (instance).value;
            if (value != 0U)
            {
                ProtoWriter.WriteFieldHeader(17, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(value, dest);
            }
            // exp_value is field 18, the last known member; its header value 144 also takes two
            // bytes.
            uint expValue = (instance).exp_value;
            if (expValue != 0U)
            {
                ProtoWriter.WriteFieldHeader(18, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(expValue, dest);
            }
            // Extension data from an earlier Read follows field 18, keeping unknown fields across
            // a round trip.
            ProtoWriter.AppendExtensionData(instance, dest);
        }


        /// <summary>
        /// Reads a db_gem_grow. Field numbers 1 to 18 map to members in the same order the
        /// db_gem_grow Write uses, and each is read as an unsigned varint.
        /// </summary>
        private static global::game.net.data.StoC.db_gem_grow Read(global::game.net.data.StoC.db_gem_grow instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)

                {
                    switch (num)
                    {
                        case 1:
                            {
                                if (instance == null)
                                {
                                    global::game.net.data.StoC.db_gem_grow created = new global::game.net.data.StoC.db_gem_grow();
                                    ProtoReader.NoteObject(created, source);
                                    instance = created;
                                }
                                // quality is field 1, the first member of db_gem_grow.
                                instance.quality = source.ReadUInt32();
                                continue;
                            }
                        case 2:
                            {
                                if (instance == null)
                                {
                                    global::game.net.data.StoC.db_gem_grow created = new global::game.net.data.StoC.db_gem_grow();
                                    ProtoReader.NoteObject(created, source);
                                    instance = created;
                                }
                                instance.shard_count = source.ReadUInt32();
                                continue;
                            }
                        case 3:
                            {
                                if (instance == null)
                                {
                                    global::game.net.data.StoC.db_gem_grow created = new global::game.net.data.StoC.db_gem_grow();
                                    ProtoReader.NoteObject(created, source);
                                    instance = created;
                                }
                                // essence_min (field 3) and essence_max (field 4) are stored
                                // exactly as received, with no range check between them.
                                instance.essence_min = source.ReadUInt32();
                                continue;
                            }
                        case 4:
                            {
                                if (instance == null)
                                {
                                    global::game.net.data.StoC.db_gem_grow created = new global::game.net.data.StoC.db_gem_grow();
                                    ProtoReader.NoteObject(created, source);
                                    instance = created;
                                }
                                instance.essence_max = source.ReadUInt32();
                                continue;
                            }
                        case 5:
                            {
                                if (instance == null)
                                {
                                    global::game.net.data.StoC.db_gem_grow created = new global::game.net.data.StoC.db_gem_grow();
                                    ProtoReader.NoteObject(created, source);
                                    instance = created;
                                }
                                // Fields 5 to 14 fill grow1 to grow10; for example, field 9 sets
                                // grow5.
                                instance.grow1 = source.ReadUInt32();
                                continue;
                            }
                        case 6:
                            {
                                if (instance == null)
                                {
                                    global::game.net.data.StoC.db_gem_grow created = new global::game.net.data.StoC.db_gem_grow();
                                    ProtoReader.NoteObject(created, source);
                                    instance = created;
                                }
                                instance.grow2 = source.ReadUInt32();
                                continue;
                            }
                        case 7:
                            {
                                if (instance == null)
                                {
                                    global::game.net.data.StoC.db_gem_grow created = new global::game.net.data.StoC.db_gem_grow();
                                    ProtoReader.NoteObject(created, source);
                                    instance = created;
                                }
                                instance.grow3 = source.ReadUInt32();
                                continue;
                            }
                        case 8:
                            {
                                if (instance == null)
                                {
                                    global::game.net.data.StoC.db_gem_grow created = new global::game.net.data.StoC.db_gem_grow();
                                    ProtoReader.NoteObject(created, source);
                                    instance = created;
                                }
                                instance.grow4 = source.ReadUInt32();
                                continue;
                            }
                        case 9:
                            {
                                if (instance == null)
                                {
                                    global::game.net.data.StoC.db_gem_grow created = new global::game.net.data.StoC.db_gem_grow();
                                    ProtoReader.NoteObject(created, source);
                                    instance = created;
                                }
                                instance.grow5 = source.ReadUInt32();
                                continue;
                            }
                        case 10:
                            {
                                if (instance == null)
                                {
                                    global::game.net.data.StoC.db_gem_grow created = new global::game.net.data.StoC.db_gem_grow();
                                    ProtoReader.NoteObject(created, source);
                                    instance = created;
                                }
                                instance.grow6 = source.ReadUInt32();
                                continue;
                            }
                        case 11:
                            {
                                if (instance == null)
                                {
                                    global::game.net.data.StoC.db_gem_grow created = new global::game.net.data.StoC.db_gem_grow();
                                    ProtoReader.NoteObject(created, source);
                                    instance = created;
                                }
                                instance.grow7 = source.ReadUInt32();
                                continue;
                            }
                        case 12:
                            {
                                if (instance == null)
                                {
                                    global::game.net.data.StoC.db_gem_grow created = new global::game.net.data.StoC.db_gem_grow();
                                    ProtoReader.NoteObject(created, source);
                                    instance = created;
                                }
                                instance.grow8 = source.ReadUInt32();
                                continue;
                            }
                        case 13:
                            {
                                if (instance == null)
                                {
                                    global::game.net.data.StoC.db_gem_grow created = new global::game.net.data.StoC.db_gem_grow();
                                    ProtoReader.NoteObject(created, source);
                                    instance = created;
                                }
                                instance.grow9 = source.ReadUInt32();
                                continue;
                            }
                        case 14:
                            {
                                if (instance == null)
                                {
                                    global::game.net.data.StoC.db_gem_grow created = new global::game.net.data.StoC.db_gem_grow();
                                    ProtoReader.NoteObject(created, source);
                                    instance = created;
                                }
                                // grow10 arrives as field 14, the last of the grow run.
                                instance.grow10 = source.ReadUInt32();
                                continue;
                            }
                        case 15:
                            {
                                if (instance == null)
                                {
                                    global::game.net.data.StoC.db_gem_grow created = new global::game.net.data.StoC.db_gem_grow();
                                    ProtoReader.NoteObject(created, source);
                                    instance = created;
                                }
                                instance.gold_grow = source.ReadUInt32();
                                continue;
                            }
                        case 16:
                            {
                                if (instance == null)
                                {
                                    global::game.net.data.StoC.db_gem_grow created = new global::game.net.data.StoC.db_gem_grow();
                                    ProtoReader.NoteObject(created, source);
                                    instance = created;
                                }
                                // Field 16's two-byte header is decoded by ReadFieldHeader, so
                                // this case sees the number 16 like any other.
                                instance.gold_grow_exp = source.ReadUInt32();
                                continue;
                            }
                        case 17:
                            {
                                if (instance == null)
                                {
                                    global::game.net.data.StoC.db_gem_grow created = new global::game.net.data.StoC.db_gem_grow();
                                    ProtoReader.NoteObject(created, source);
                                    instance = created;
                                }
                                instance.value = source.ReadUInt32();
                                continue;
                            }
                        case 18:
                            {
                                if (instance == null)
                                {
                                    global::game.net.data.StoC.db_gem_grow created = new global::game.net.data.StoC.db_gem_grow();
                                    ProtoReader.NoteObject(created, source);
                                    instance = created;
                                }
                                // exp_value (field 18) is the highest number handled; 19 and above
                                // go to the default branch.
                                instance.exp_value = source.ReadUInt32();
                                continue;
                            }
                        default:
                            {
                                if (instance == null)
                                {
                                    global::game.net.data.StoC.db_gem_grow created = new global::game.net.data.StoC.db_gem_grow();
                                    ProtoReader.NoteObject(created, source);
                                    instance = created;
                                }
                                // Unknown fields are kept on the db_gem_grow instance for the
                                // db_gem_grow Write to append later.
                                source.AppendExtensionData(instance);
                                continue;
                            }
                    }
                }
             // An empty message with no supplied object yields a db_gem_grow with all eighteen
             // members at 0.
             if (instance == null)
            {
                global::game.net.data.StoC.db_gem_grow result = new global::game.net.data.StoC.db_gem_grow();
                ProtoReader.NoteObject( result, source);
                instance = result;
            }
            return instance;
 }
        /// <summary>
        /// Writes a db_gem_property: id, name, quality, color, property_name and a float
        /// property_value, as fields 1 to 6.
        /// </summary>
        private static void Write(global::game.net.data.StoC.db_gem_property instance, global::ProtoBuf.ProtoWriter dest)
        {
            // Derived types are refused before writing, as in every Write here.
            if ((instance).GetType() != typeof(global::game.net.data.StoC.db_gem_property)) TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.db_gem_property), (instance).GetType());
            uint id = (instance).id;
            if (id != 0U)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(id, dest);
            }
            string name = (instance).name;
            if (name == null || name == "") ;
                else
                {
                    ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                    ProtoWriter.WriteString(name, dest);
                }
            // quality is field 3 here, unlike db_gem_propertyfull, where the same member name is
            // field 5.
            uint quality = (instance).quality;
            if (quality != 0U)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(quality, dest);
            }
            // color is field 4, an unsigned varint that is omitted when 0.
            uint color = (instance).color;
            if (color != 0U)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(color, dest);
            }
            string propertyName = (instance).property_name;
            // property_name is field 5 and follows the same null-or-empty skip rule as name.
            if (propertyName == null || propertyName == "") ;
                else
                {
                    ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
                    ProtoWriter.WriteString(propertyName, dest);
                }
            float propertyValue = (instance).property_value;
            // The check uses float equality: -0f equals 0f and is skipped, so it reads back as +0.
            // NaN is never equal to 0, so a NaN is always written.
            if (propertyValue != 0f)
            {
                // Fixed32 gives the header (6 << 3) | 5 = 53, followed by four bytes holding the
                // float.
                ProtoWriter.WriteFieldHeader(6, WireType.Fixed32, dest);
                ProtoWriter.WriteSingle(propertyValue, dest);
            }
            // Kept unknown fields are appended after field 6.
            ProtoWriter.AppendExtensionData(instance, dest);
        }
        

        /// <summary>
        /// Reads a db_gem_property. Fields 1, 3 and 4 are unsigned, 2 and 5 are strings, and 6 is a
        /// float; other numbers become extension data.
        /// </summary>
        private static global::game.net.data.StoC.db_gem_property Read(global::game.net.data.StoC.db_gem_property instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)

                {
                    switch (num)
                    {
                        case 1:
                            {
                                if (instance == null)
                                {
                                    global::game.net.data.StoC.db_gem_property created = new global::game.net.data.StoC.db_gem_property();
                                    ProtoReader.NoteObject(created, source);
                                    instance = created;
                                }
                                instance.id = source.ReadUInt32();
                                continue;
                            }
                        case 2:
                            {
                                if (instance == null)
                                {
                                    global::game.net.data.StoC.db_gem_property created = new global::game.net.data.StoC.db_gem_property();
                                    ProtoReader.NoteObject(created, source);
                                    instance = created;
                                }
                                global::game.net.data.StoC.db_gem_property target = instance;
                                string text = source.ReadString();
                                if (text != null)
                                    target.name = text;
                                continue;
                            }
                        case 3:
                            {
                                if (instance == null)
                                {
                                    global::game.net.data.StoC.db_gem_property created = new global::game.net.data.StoC.db_gem_property();
                                    ProtoReader.NoteObject(created, source);
                                    instance = created;
                                }
                                instance.quality = source.ReadUInt32();
                                continue;
                            }
                        case 4:
                            {
                                if (instance == null)
                                {
                                    global::game.net.data.StoC.db_gem_property created = new global::game.net.data.StoC.db_gem_property();
                                    ProtoReader.NoteObject(created, source);
                                    instance = created;
                                }
                                // color is stored as received; nothing here limits it to any set
                                // of values.
                                instance.color = source.ReadUInt32();
                                continue;
                            }
                        case 5:
                            {
                                if (instance == null)
                                {
                                    global::game.net.data.StoC.db_gem_property created = new global::game.net.data.StoC.db_gem_property();
                                    ProtoReader.NoteObject(created, source);
                                    instance = created;
                                }
                                global::game.net.data.StoC.db_gem_property target = instance;
                                string text = source.ReadString();
                                // A null property_name read keeps the existing value instead of
                                // clearing it.
                                if (text != null)
                                    target.property_name = text;
                                continue;
                            }
                        case 6:
                            {
                                if (instance == null)
                                {
                                    global::game.net.data.StoC.db_gem_property created = new global::game.net.data.StoC.db_gem_property();
                                    ProtoReader.NoteObject(created, source);
                                    instance = created;
                                }
                                // ReadSingle matches the fixed32 float that the db_gem_property
                                // Write emits for field 6.
                                instance.property_value = source.ReadSingle();
                                continue;
                            }
                        default:
                            {
                                if (instance == null)
                                {
                                    global::game.net.data.StoC.db_gem_property created = new global::game.net.data.StoC.db_gem_property();
                                    ProtoReader.NoteObject(created, source);
                                    instance = created;
                                }
                                // Unknown fields are kept on the object so that the
                                // db_gem_property Write can send them back out.
                                source.AppendExtensionData(instance);
                                continue;
                            }
                    }
                }
             // A message with no fields and no supplied instance still returns a new default
             // db_gem_property.
             if (instance == null)
            {
                global::game.net.data.StoC.db_gem_property result = new global::game.net.data.StoC.db_gem_property();
                ProtoReader.NoteObject( result, source);
                instance = result;
            }
            return instance;
 }
        /// <summary>
        /// Writes a db_gem_propertyfull. Its layout differs from db_gem_property: property_name is
        /// field 3, property_value is a signed integer in field 4, and quality is field 5.
        /// </summary>
        private static void Write(global::game.net.data.StoC.db_gem_propertyfull instance, global::ProtoBuf.ProtoWriter dest)
        {
            if ((instance).GetType() != typeof(global::game.net.data.StoC.db_gem_propertyfull)) TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.db_gem_propertyfull), (instance).GetType());
            uint id = (instance).id;
            if (id != 0U)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(id, dest);
            }
            string name = (instance).name;
            // name is field 2, skipped when null or empty, as in the other types.
            if (name == null || name == "") ;
                else
                {
                    ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                    ProtoWriter.WriteString(name, dest);
                }
            string propertyName = (instance).property_name;
            // property_name uses field 3 here rather than field 5, so the two property types are
            // not wire-compatible.
            if (propertyName == null || propertyName == "") ;
                else
                {
                    ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                    ProtoWriter.WriteString(propertyName, dest);
                }
            int propertyValue = (instance).property_value;
            if (propertyValue != 0)
            {
                // The int value is zigzag-encoded. For example, -3 goes out as 5 and 3 as 6, so
                // any reader must apply the SignedVariant hint to get the sign back.
                ProtoWriter.WriteFieldHeader(4, WireType.SignedVariant, dest);
                ProtoWriter.WriteInt32(propertyValue, dest);
            }
            uint quality = (instance).quality;
            if (quality != 0U)
            {
                // quality moves to field 5 and is written as an unsigned varint only when
                // non-zero.
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(quality, dest);
            }
            // Unknown fields kept from an earlier read are appended last, after field 5.
            ProtoWriter.AppendExtensionData(instance, dest);
        }
    }
