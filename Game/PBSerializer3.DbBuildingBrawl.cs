/*
 * Converts several server-to-client record types to and from the protobuf wire format, as
 * hand-written members of a protobuf-net TypeModel. Each Write checks that the object is exactly
 * the expected type, then emits every field that is not at its default value, in ascending
 * field-number order, and finally the unknown fields kept from an earlier read. Each Read loops
 * over field headers and creates its target lazily, registering it with the reader. It assigns
 * known fields, sends unknown ones into the object's extension data, and returns a fresh instance
 * for an empty message. A Write and its matching Read must agree on field numbers and wire types;
 * the int32 fields use zigzag SignedVariant on both sides.
 */
using System;

using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class PBSerializer3 : global::ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Fills a db_character_newbie from the reader and returns it, creating one if obj is null.
    /// When the caller passes an existing instance, this merges: fields absent from the stream keep
    /// their old values. Fields 1, 6, 7, 8 and 11 to 14 are plain uint32 varints, field 4 is a
    /// boolean, and fields 2, 3, 5, 9 and 10 are zigzag-encoded int32s. If a field number repeats
    /// in the stream, the last value read wins, because each occurrence simply overwrites the
    /// member.
    /// </summary>
    private static game.net.data.StoC.db_character_newbie Read(game.net.data.StoC.db_character_newbie obj, global::ProtoBuf.ProtoReader reader) {
        int field;
        // ReadFieldHeader returns the next field number and leaves the wire type in the reader, or
        // returns 0 once the message ends. A message with no fields therefore skips the loop
        // entirely and falls through to the creation check below.
        while ((field = reader.ReadFieldHeader()) > 0) {
            // Each test has an empty then-branch, so a non-matching field number drops through to
            // the next test. A matching number is handled in the else-branch and ends with
            // continue, so each header is handled by exactly one branch.
            if (field != 1) {
            } else {
                // The instance is created only once a field actually arrives. Every branch repeats
                // this check because any field number may come first.
                if ((object)obj == null) {
                    game.net.data.StoC.db_character_newbie created = new game.net.data.StoC.db_character_newbie();
                    // NoteObject registers the new instance with the reader before any member is
                    // assigned. Every creation site in this file does this right after
                    // construction.
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // The uint32 is read as an ordinary varint. For example, 300 arrives as the two
                // bytes 0xAC 0x02 and is reassembled as 0x2C + (0x02 << 7) = 300.
                obj.refresh_time = reader.ReadUInt32();
                continue;
            }
            if (field != 2) {
            } else {
                if ((object)obj == null) {
                    game.net.data.StoC.db_character_newbie created = new game.net.data.StoC.db_character_newbie();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                game.net.data.StoC.db_character_newbie target = obj;
                // The hint switches the reader to zigzag decoding for the following ReadInt32, to
                // match the SignedVariant header the writer emits. Without it, the zigzag value 5
                // would be read as 5 instead of -3, and any negative number would come back wrong.
                reader.Hint(global::ProtoBuf.WireType.SignedVariant);
                target.login_days = reader.ReadInt32();
                continue;
            }
            if (field != 3) {
            } else {
                if ((object)obj == null) {
                    game.net.data.StoC.db_character_newbie created = new game.net.data.StoC.db_character_newbie();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                game.net.data.StoC.db_character_newbie target = obj;
                reader.Hint(global::ProtoBuf.WireType.SignedVariant);
                target.award_level = reader.ReadInt32();
                continue;
            }
            if (field != 4) {
            } else {
                if ((object)obj == null) {
                    game.net.data.StoC.db_character_newbie created = new game.net.data.StoC.db_character_newbie();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // The boolean is carried as a varint, so the writer side only needs to emit it
                // when it is true.
                obj.days_award_got = reader.ReadBoolean();
                continue;
            }
            if (field != 5) {
            } else {
                if ((object)obj == null) {
                    game.net.data.StoC.db_character_newbie created = new game.net.data.StoC.db_character_newbie();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                game.net.data.StoC.db_character_newbie target = obj;
                reader.Hint(global::ProtoBuf.WireType.SignedVariant);
                // Same zigzag decoding as field 2. A stored -1 travels as 1, and a stored 1
                // travels as 2.
                target.online_awards_got = reader.ReadInt32();
                continue;
            }
            if (field != 6) {
            } else {
                if ((object)obj == null) {
                    game.net.data.StoC.db_character_newbie created = new game.net.data.StoC.db_character_newbie();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.next_online_time = reader.ReadUInt32();
                continue;
            }
            if (field != 7) {
            } else {
                if ((object)obj == null) {
                    game.net.data.StoC.db_character_newbie created = new game.net.data.StoC.db_character_newbie();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.day_award_time = reader.ReadUInt32();
                continue;
            }
            if (field != 8) {
            } else {
                if ((object)obj == null) {
                    game.net.data.StoC.db_character_newbie created = new game.net.data.StoC.db_character_newbie();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.spirit_beast_award = reader.ReadUInt32();
                continue;
            }
            if (field != 9) {
            } else {
                if ((object)obj == null) {
                    game.net.data.StoC.db_character_newbie created = new game.net.data.StoC.db_character_newbie();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                game.net.data.StoC.db_character_newbie target = obj;
                reader.Hint(global::ProtoBuf.WireType.SignedVariant);
                // Field 9 is signed like fields 2, 3, 5 and 10, so it also needs the SignedVariant
                // hint before the read.
                target.weekend_award = reader.ReadInt32();
                continue;
            }
            if (field != 10) {
            } else {
                if ((object)obj == null) {
                    game.net.data.StoC.db_character_newbie created = new game.net.data.StoC.db_character_newbie();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                game.net.data.StoC.db_character_newbie target = obj;
                reader.Hint(global::ProtoBuf.WireType.SignedVariant);
                target.gold_consume_award = reader.ReadInt32();
                continue;
            }
            if (field != 11) {
            } else {
                if ((object)obj == null) {
                    game.net.data.StoC.db_character_newbie created = new game.net.data.StoC.db_character_newbie();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // Fields 11 to 14 are unsigned and read without a hint, like field 1.
                obj.finish128 = reader.ReadUInt32();
                continue;
            }
            if (field != 12) {
            } else {
                if ((object)obj == null) {
                    game.net.data.StoC.db_character_newbie created = new game.net.data.StoC.db_character_newbie();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.finish99 = reader.ReadUInt32();
                continue;
            }
            if (field != 13) {
            } else {
                if ((object)obj == null) {
                    game.net.data.StoC.db_character_newbie created = new game.net.data.StoC.db_character_newbie();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.finish186 = reader.ReadUInt32();
                continue;
            }
            if (field != 14) {
            } else {
                if ((object)obj == null) {
                    game.net.data.StoC.db_character_newbie created = new game.net.data.StoC.db_character_newbie();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // Field 14 is the highest field number this method recognizes. Anything above it,
                // or any gap, goes to the extension path below.
                obj.ver = reader.ReadUInt32();
                continue;
            }
            // An unrecognized field still forces the instance into existence, because its raw
            // bytes have to be stored somewhere.
            if ((object)obj == null) {
                game.net.data.StoC.db_character_newbie created = new game.net.data.StoC.db_character_newbie();
                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            // AppendExtensionData consumes the current field from the stream and keeps it on the
            // object. A later Write of a type that calls ProtoWriter.AppendExtensionData can then
            // re-emit fields this code does not know about.
            reader.AppendExtensionData(obj);
        }
        // This covers the empty message and the case where obj was null and no field arrived, so
        // the method does not return null.
        if ((object)obj == null) {
            game.net.data.StoC.db_character_newbie created = new game.net.data.StoC.db_character_newbie();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }
    /// <summary>
    /// Writes a db_character_building as twelve optional varint fields, numbered 1 to 12 in
    /// declaration order. Every member that equals 0 or false is omitted, so a default-constructed
    /// building serializes to no field bytes at all, apart from any kept extension data.
    /// </summary>
    private static void Write(game.net.data.StoC.db_character_building obj, ProtoWriter writer) {
        // The comparison is on the exact runtime type. A subclass instance is rejected through
        // ThrowUnexpectedSubtype rather than silently losing the subclass's extra members.
        if ((object)((object)obj).GetType() != (object)typeof(game.net.data.StoC.db_character_building)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_building), ((object)obj).GetType());
        }
        uint id = obj.id;
        // Zero is the protobuf default and is not written. A reader starting from a new object
        // leaves the member at 0, so the round trip is unchanged; merging into an existing object,
        // however, keeps that object's old value.
        if (id != 0u) {
            // The header is (field << 3) | wire type. For field 1 as a varint that is the single
            // byte 0x08. Every field number here is below 16, so each header fits in one byte;
            // field 12, for instance, gives 0x60.
            ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            ProtoWriter.WriteUInt32(id, writer);
        } else {
        }
        uint idbuilding = obj.idbuilding;
        if (idbuilding != 0u) {
            ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            ProtoWriter.WriteUInt32(idbuilding, writer);
        } else {
        }
        uint idisland = obj.idisland;
        if (idisland != 0u) {
            ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            ProtoWriter.WriteUInt32(idisland, writer);
        } else {
        }
        uint x = obj.x;
        if (x != 0u) {
            ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
            ProtoWriter.WriteUInt32(x, writer);
        } else {
        }
        uint y = obj.y;
        if (y != 0u) {
            ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
            ProtoWriter.WriteUInt32(y, writer);
        } else {
        }
        uint idproduct = obj.idproduct;
        if (idproduct != 0u) {
            ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
            ProtoWriter.WriteUInt32(idproduct, writer);
        } else {
        }
        bool lucky = obj.lucky;
        // Booleans follow the same rule: false is the default and is skipped, and only true
        // produces a header and the byte 0x01.
        if (lucky) {
            ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
            ProtoWriter.WriteBoolean(lucky, writer);
        } else {
        }
        bool gathering = obj.gathering;
        if (gathering) {
            ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
            ProtoWriter.WriteBoolean(gathering, writer);
        } else {
        }
        uint rotation = obj.rotation;
        if (rotation != 0u) {
            ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer);
            ProtoWriter.WriteUInt32(rotation, writer);
        } else {
        }
        // Local names such as startTime mirror the members start_time, build_time and cd_time; the
        // field numbers 10, 11 and 12 are what the reader matches on.
        uint startTime = obj.start_time;
        if (startTime != 0u) {
            ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, writer);
            ProtoWriter.WriteUInt32(startTime, writer);
        } else {
        }
        uint buildTime = obj.build_time;
        if (buildTime != 0u) {
            ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, writer);
            ProtoWriter.WriteUInt32(buildTime, writer);
        } else {
        }
        uint cdTime = obj.cd_time;
        if (cdTime != 0u) {
            ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, writer);
            ProtoWriter.WriteUInt32(cdTime, writer);
        } else {
        }
        // Extension data comes last, after all known fields, so the bytes the matching Read kept
        // for unknown field numbers are written back unchanged.
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads a db_character_building using the same lazy-create and merge pattern as the other Read
    /// methods. All twelve known fields are plain uint32 or boolean varints, so no field here needs
    /// a SignedVariant hint.
    /// </summary>
    private static game.net.data.StoC.db_character_building Read(game.net.data.StoC.db_character_building obj, global::ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (field != 1) {
            } else {
                if ((object)obj == null) {
                    game.net.data.StoC.db_character_building created = new game.net.data.StoC.db_character_building();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // Field numbers must match the Write above: id is 1, idbuilding is 2 and so on, up
                // to cd_time at 12.
                obj.id = reader.ReadUInt32();
                continue;
            }
            if (field != 2) {
            } else {
                if ((object)obj == null) {
                    game.net.data.StoC.db_character_building created = new game.net.data.StoC.db_character_building();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.idbuilding = reader.ReadUInt32();
                continue;
            }
            if (field != 3) {
            } else {
                if ((object)obj == null) {
                    game.net.data.StoC.db_character_building created = new game.net.data.StoC.db_character_building();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.idisland = reader.ReadUInt32();
                continue;
            }
            if (field != 4) {
            } else {
                if ((object)obj == null) {
                    game.net.data.StoC.db_character_building created = new game.net.data.StoC.db_character_building();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.x = reader.ReadUInt32();
                continue;
            }
            if (field != 5) {
            } else {
                if ((object)obj == null) {
                    game.net.data.StoC.db_character_building created = new game.net.data.StoC.db_character_building();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.y = reader.ReadUInt32();
                continue;
            }
            if (field != 6) {
            } else {
                if ((object)obj == null) {
                    game.net.data.StoC.db_character_building created = new game.net.data.StoC.db_character_building();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.idproduct = reader.ReadUInt32();
                continue;
            }
            if (field != 7) {
            } else {
                if ((object)obj == null) {
                    game.net.data.StoC.db_character_building created = new game.net.data.StoC.db_character_building();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // Fields 7 and 8 are the two booleans. Every other field in this type is an
                // unsigned integer.
                obj.lucky = reader.ReadBoolean();
                continue;
            }
            if (field != 8) {
            } else {
                if ((object)obj == null) {
                    game.net.data.StoC.db_character_building created = new game.net.data.StoC.db_character_building();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.gathering = reader.ReadBoolean();
                continue;
            }
            if (field != 9) {
            } else {
                if ((object)obj == null) {
                    game.net.data.StoC.db_character_building created = new game.net.data.StoC.db_character_building();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.rotation = reader.ReadUInt32();
                continue;
            }
            if (field != 10) {
            } else {
                if ((object)obj == null) {
                    game.net.data.StoC.db_character_building created = new game.net.data.StoC.db_character_building();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.start_time = reader.ReadUInt32();
                continue;
            }
            if (field != 11) {
            } else {
                if ((object)obj == null) {
                    game.net.data.StoC.db_character_building created = new game.net.data.StoC.db_character_building();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.build_time = reader.ReadUInt32();
                continue;
            }
            if (field != 12) {
            } else {
                if ((object)obj == null) {
                    game.net.data.StoC.db_character_building created = new game.net.data.StoC.db_character_building();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.cd_time = reader.ReadUInt32();
                continue;
            }
            // For an unknown field number the object is created first, so AppendExtensionData has
            // an instance to attach the bytes to.
            if ((object)obj == null) {
                game.net.data.StoC.db_character_building created = new game.net.data.StoC.db_character_building();
                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            reader.AppendExtensionData(obj);
        }
        // For a zero-length building message, this returns a default instance instead of null.
        if ((object)obj == null) {
            game.net.data.StoC.db_character_building created = new game.net.data.StoC.db_character_building();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }
    /// <summary>
    /// Writes a db_character_brawl: five uint32 counters as fields 1 to 5, then the boolean miss as
    /// field 6. Zero counters and a false miss are left out of the output.
    /// </summary>
    private static void Write(game.net.data.StoC.db_character_brawl obj, ProtoWriter writer) {
        if ((object)((object)obj).GetType() != (object)typeof(game.net.data.StoC.db_character_brawl)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_brawl), ((object)obj).GetType());
        }
        // If win_count is 0 it produces no bytes. When written into a fresh object, the reader
        // yields 0 for it again because the member keeps its default.
        uint winCount = obj.win_count;
        if (winCount != 0u) {
            ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            ProtoWriter.WriteUInt32(winCount, writer);
        } else {
        }
        uint winStreak = obj.win_streak;
        if (winStreak != 0u) {
            ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            ProtoWriter.WriteUInt32(winStreak, writer);
        } else {
        }
        uint rank = obj.rank;
        if (rank != 0u) {
            ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            ProtoWriter.WriteUInt32(rank, writer);
        } else {
        }
        uint refresh = obj.refresh;
        if (refresh != 0u) {
            ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
            ProtoWriter.WriteUInt32(refresh, writer);
        } else {
        }
        uint refreshMiss = obj.refresh_miss;
        if (refreshMiss != 0u) {
            ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
            ProtoWriter.WriteUInt32(refreshMiss, writer);
        } else {
        }
        // Only a true miss is written, as header 0x30 followed by 0x01.
        bool miss = obj.miss;
        if (miss) {
            ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
            ProtoWriter.WriteBoolean(miss, writer);
        } else {
        }
        // Kept unknown fields are written after field 6.
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads a db_character_brawl field by field. Fields 1 to 5 are unsigned varints and field 6 is
    /// a boolean, matching the wire types the Write above emits.
    /// </summary>
    private static game.net.data.StoC.db_character_brawl Read(game.net.data.StoC.db_character_brawl obj, global::ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (field != 1) {
            } else {
                if ((object)obj == null) {
                    game.net.data.StoC.db_character_brawl created = new game.net.data.StoC.db_character_brawl();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.win_count = reader.ReadUInt32();
                continue;
            }
            if (field != 2) {
            } else {
                if ((object)obj == null) {
                    game.net.data.StoC.db_character_brawl created = new game.net.data.StoC.db_character_brawl();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.win_streak = reader.ReadUInt32();
                continue;
            }
            if (field != 3) {
            } else {
                if ((object)obj == null) {
                    game.net.data.StoC.db_character_brawl created = new game.net.data.StoC.db_character_brawl();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.rank = reader.ReadUInt32();
                continue;
            }
            if (field != 4) {
            } else {
                if ((object)obj == null) {
                    game.net.data.StoC.db_character_brawl created = new game.net.data.StoC.db_character_brawl();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // Fields 4 and 5 are two separate counters: refresh is 4 and refresh_miss is 5.
                // Swapping their numbers on either side would silently exchange the values.
                obj.refresh = reader.ReadUInt32();
                continue;
            }
            if (field != 5) {
            } else {
                if ((object)obj == null) {
                    game.net.data.StoC.db_character_brawl created = new game.net.data.StoC.db_character_brawl();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.refresh_miss = reader.ReadUInt32();
                continue;
            }
            if (field != 6) {
            } else {
                if ((object)obj == null) {
                    game.net.data.StoC.db_character_brawl created = new game.net.data.StoC.db_character_brawl();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.miss = reader.ReadBoolean();
                continue;
            }
            // Unknown field numbers, including anything above 6, are kept as extension data rather
            // than dropped.
            if ((object)obj == null) {
                game.net.data.StoC.db_character_brawl created = new game.net.data.StoC.db_character_brawl();
                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            reader.AppendExtensionData(obj);
        }
        // Without this check an empty brawl payload would hand back null to the caller.
        if ((object)obj == null) {
            game.net.data.StoC.db_character_brawl created = new game.net.data.StoC.db_character_brawl();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }
    /// <summary>
    /// Writes a db_character_building_quest as up to five unsigned varints: id, progress, then
    /// count1, count2 and count3 as fields 3, 4 and 5. Only non-zero members are emitted.
    /// </summary>
    private static void Write(game.net.data.StoC.db_character_building_quest obj, ProtoWriter writer) {
        if ((object)((object)obj).GetType() != (object)typeof(game.net.data.StoC.db_character_building_quest)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_building_quest), ((object)obj).GetType());
        }
        uint id = obj.id;
        if (id != 0u) {
            ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            ProtoWriter.WriteUInt32(id, writer);
        } else {
        }
        uint progress = obj.progress;
        if (progress != 0u) {
            ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            ProtoWriter.WriteUInt32(progress, writer);
        } else {
        }
        // The three count members take consecutive field numbers 3 to 5, in the same order the
        // reader below expects them.
        uint count1 = obj.count1;
        if (count1 != 0u) {
            ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            ProtoWriter.WriteUInt32(count1, writer);
        } else {
        }
        uint count2 = obj.count2;
        if (count2 != 0u) {
            ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
            ProtoWriter.WriteUInt32(count2, writer);
        } else {
        }
        uint count3 = obj.count3;
        if (count3 != 0u) {
            ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
            ProtoWriter.WriteUInt32(count3, writer);
        } else {
        }
        // Unknown fields kept from an earlier Read are appended last.
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads a db_character_building_quest. Each field that is present overwrites the member,
    /// absent fields keep whatever obj already held, and a missing obj is created on first use.
    /// </summary>
    private static game.net.data.StoC.db_character_building_quest Read(game.net.data.StoC.db_character_building_quest obj, global::ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (field != 1) {
            } else {
                if ((object)obj == null) {
                    game.net.data.StoC.db_character_building_quest created = new game.net.data.StoC.db_character_building_quest();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.id = reader.ReadUInt32();
                continue;
            }
            if (field != 2) {
            } else {
                if ((object)obj == null) {
                    game.net.data.StoC.db_character_building_quest created = new game.net.data.StoC.db_character_building_quest();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.progress = reader.ReadUInt32();
                continue;
            }
            if (field != 3) {
            } else {
                if ((object)obj == null) {
                    game.net.data.StoC.db_character_building_quest created = new game.net.data.StoC.db_character_building_quest();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // count1 to count3 map to fields 3 to 5 exactly as in the Write above.
                obj.count1 = reader.ReadUInt32();
                continue;
            }
            if (field != 4) {
            } else {
                if ((object)obj == null) {
                    game.net.data.StoC.db_character_building_quest created = new game.net.data.StoC.db_character_building_quest();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.count2 = reader.ReadUInt32();
                continue;
            }
            if (field != 5) {
            } else {
                if ((object)obj == null) {
                    game.net.data.StoC.db_character_building_quest created = new game.net.data.StoC.db_character_building_quest();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.count3 = reader.ReadUInt32();
                continue;
            }
            if ((object)obj == null) {
                game.net.data.StoC.db_character_building_quest created = new game.net.data.StoC.db_character_building_quest();
                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            reader.AppendExtensionData(obj);
        }
        // An empty quest message still returns a fresh instance.
        if ((object)obj == null) {
            game.net.data.StoC.db_character_building_quest created = new game.net.data.StoC.db_character_building_quest();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }
    /// <summary>
    /// Writes a db_character_treasure, whose members mix wire encodings. Fields 1 to 3 are unsigned
    /// varints, fields 4 and 5 are zigzag-encoded signed ints, and field 6 is a length-delimited
    /// string. Each is skipped when it holds its default: 0, null or empty.
    /// </summary>
    private static void Write(game.net.data.StoC.db_character_treasure obj, ProtoWriter writer) {
        if ((object)((object)obj).GetType() != (object)typeof(game.net.data.StoC.db_character_treasure)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_treasure), ((object)obj).GetType());
        }
        uint location = obj.location;
        if (location != 0u) {
            ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            ProtoWriter.WriteUInt32(location, writer);
        } else {
        }
        uint idtreasureType = obj.idtreasure_type;
        if (idtreasureType != 0u) {
            ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            ProtoWriter.WriteUInt32(idtreasureType, writer);
        } else {
        }
        uint lotteryType = obj.lottery_type;
        if (lotteryType != 0u) {
            ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            ProtoWriter.WriteUInt32(lotteryType, writer);
        } else {
        }
        // Signed values are written with the SignedVariant header so they are zigzag-encoded. For
        // example, -3 becomes 5 and 2 becomes 4, so a small negative number costs one byte instead
        // of the ten a plain varint would take.
        int param0 = obj.param0;
        if (param0 != 0) {
            ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(param0, writer);
        } else {
        }
        int param1 = obj.param1;
        if (param1 != 0) {
            ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(param1, writer);
        } else {
        }
        // A null string and an empty string both produce no output. The reader cannot tell them
        // apart, so after a round trip the member keeps whatever value the target object already
        // had.
        string data = obj.data;
        if (data == null) {
        } else if (!(data == "")) {
            // A length-delimited field is written as header 0x32 (field 6, wire type 2), then the
            // byte length as a varint, then the UTF-8 bytes.
            ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, writer);
            ProtoWriter.WriteString(data, writer);
        } else {
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads a db_character_treasure. Fields 4 and 5 must be read with the SignedVariant hint to
    /// undo the writer's zigzag encoding, and field 6 is read as a string.
    /// </summary>
    private static game.net.data.StoC.db_character_treasure Read(game.net.data.StoC.db_character_treasure obj, global::ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (field != 1) {
            } else {
                if ((object)obj == null) {
                    game.net.data.StoC.db_character_treasure created = new game.net.data.StoC.db_character_treasure();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.location = reader.ReadUInt32();
                continue;
            }
            if (field != 2) {
            } else {
                if ((object)obj == null) {
                    game.net.data.StoC.db_character_treasure created = new game.net.data.StoC.db_character_treasure();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.idtreasure_type = reader.ReadUInt32();
                continue;
            }
            if (field != 3) {
            } else {
                if ((object)obj == null) {
                    game.net.data.StoC.db_character_treasure created = new game.net.data.StoC.db_character_treasure();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.lottery_type = reader.ReadUInt32();
                continue;
            }
            if (field != 4) {
            } else {
                if ((object)obj == null) {
                    game.net.data.StoC.db_character_treasure created = new game.net.data.StoC.db_character_treasure();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                game.net.data.StoC.db_character_treasure target = obj;
                // Without this hint, a param0 written as -3 would arrive as 5.
                reader.Hint(global::ProtoBuf.WireType.SignedVariant);
                target.param0 = reader.ReadInt32();
                continue;
            }
            if (field != 5) {
            } else {
                if ((object)obj == null) {
                    game.net.data.StoC.db_character_treasure created = new game.net.data.StoC.db_character_treasure();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                game.net.data.StoC.db_character_treasure target = obj;
                reader.Hint(global::ProtoBuf.WireType.SignedVariant);
                target.param1 = reader.ReadInt32();
                continue;
            }
            if (field != 6) {
            } else {
                if ((object)obj == null) {
                    game.net.data.StoC.db_character_treasure created = new game.net.data.StoC.db_character_treasure();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                game.net.data.StoC.db_character_treasure target = obj;
                // The string is only assigned when the reader returns non-null; otherwise the
                // member keeps the value it had before the read.
                string text = reader.ReadString();
                if (text != null) {
                    target.data = text;
                } else {
                }
                continue;
            }
            // Unknown fields, such as a number above 6, are preserved in extension data.
            if ((object)obj == null) {
                game.net.data.StoC.db_character_treasure created = new game.net.data.StoC.db_character_treasure();
                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            reader.AppendExtensionData(obj);
        }
        // An empty treasure message yields a default instance.
        if ((object)obj == null) {
            game.net.data.StoC.db_character_treasure created = new game.net.data.StoC.db_character_treasure();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }
    /// <summary>
    /// Writes a db_character_newhint with two fields: type as an unsigned varint (field 1) and
    /// newid as a zigzag signed int (field 2). Both are skipped when they are zero.
    /// </summary>
    private static void Write(game.net.data.StoC.db_character_newhint obj, ProtoWriter writer) {
        if ((object)((object)obj).GetType() != (object)typeof(game.net.data.StoC.db_character_newhint)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_newhint), ((object)obj).GetType());
        }
        uint type = obj.type;
        if (type != 0u) {
            ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            ProtoWriter.WriteUInt32(type, writer);
        } else {
        }
        // newid is signed, so the header carries SignedVariant and the matching Read must hint
        // before ReadInt32. A value of -1 is written as the single byte 0x01.
        int newid = obj.newid;
        if (newid != 0) {
            ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(newid, writer);
        } else {
        }
        // Kept unknown fields follow the two known ones.
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads a db_character_newhint. Field 1 is read as an unsigned varint and field 2 as a zigzag
    /// signed int, mirroring the Write above.
    /// </summary>
    private static game.net.data.StoC.db_character_newhint Read(game.net.data.StoC.db_character_newhint obj, global::ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (field != 1) {
            } else {
                if ((object)obj == null) {
                    game.net.data.StoC.db_character_newhint created = new game.net.data.StoC.db_character_newhint();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.type = reader.ReadUInt32();
                continue;
            }
            if (field != 2) {
            } else {
                if ((object)obj == null) {
                    game.net.data.StoC.db_character_newhint created = new game.net.data.StoC.db_character_newhint();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                game.net.data.StoC.db_character_newhint target = obj;
                // The hint makes ReadInt32 undo the zigzag mapping, turning 1 back into -1 and 2
                // into 1.
                reader.Hint(global::ProtoBuf.WireType.SignedVariant);
                target.newid = reader.ReadInt32();
                continue;
            }
            if ((object)obj == null) {
                game.net.data.StoC.db_character_newhint created = new game.net.data.StoC.db_character_newhint();
                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            reader.AppendExtensionData(obj);
        }
        // A message with neither field still returns an instance, with both members left at their
        // defaults.
        if ((object)obj == null) {
            game.net.data.StoC.db_character_newhint created = new game.net.data.StoC.db_character_newhint();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }
    /// <summary>
    /// Writes a db_character_building_interact: a 64-bit idfriend as field 1, then idbuilding and
    /// mode as 32-bit unsigned fields 2 and 3. Each is written only when it is non-zero.
    /// </summary>
    private static void Write(game.net.data.StoC.db_character_building_interact obj, ProtoWriter writer) {
        if ((object)((object)obj).GetType() != (object)typeof(game.net.data.StoC.db_character_building_interact)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_building_interact), ((object)obj).GetType());
        }
        // idfriend is a ulong and is written with WriteUInt64 as a varint. Values above the uint32
        // range keep all 64 bits, taking up to ten bytes on the wire, so the reading side has to
        // read it as a 64-bit value.
        ulong idfriend = obj.idfriend;
        if (idfriend != 0ul) {
            ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            ProtoWriter.WriteUInt64(idfriend, writer);
        } else {
        }
        uint idbuilding = obj.idbuilding;
        if (idbuilding != 0u) {
            ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            ProtoWriter.WriteUInt32(idbuilding, writer);
        } else {
        }
        uint mode = obj.mode;
        if (mode != 0u) {
            ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            ProtoWriter.WriteUInt32(mode, writer);
        } else {
        }
        // As in the other Write methods, retained extension data is appended after the known
        // fields.
        ProtoWriter.AppendExtensionData(obj, writer);
    }
}
