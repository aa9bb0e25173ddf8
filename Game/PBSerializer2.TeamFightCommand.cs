/*
 * Converts four server-to-client team-fight message types to and from the protobuf wire format
 * through protobuf-net's ProtoWriter and ProtoReader: TeamFightCommand, TeamFightDeal and
 * TeamFightSummarys are written and read, and GeneralParam is written. Each Write overload first
 * rejects subclasses. It then emits every non-default field as a field header followed by its
 * value. Nested messages go inside StartSubItem/EndSubItem pairs that call the Write overload for
 * the nested type. Each Read overload loops over field headers, creates its target only when first
 * needed, dispatches by field number, and keeps unknown fields as extension data so a later Write
 * can emit them again.
 */
using proto=global::ProtoBuf;

public sealed partial class PBSerializer2 : global::ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Encodes one TeamFightCommand in ascending field-number order. Scalar fields equal to zero or
    /// false are left out, and reference fields that are null are left out, so a default-valued
    /// member produces no bytes and reads back as its default.
    /// </summary>
    private static void Write(global::game.net.data.StoC.TeamFightCommand item, global::ProtoBuf.ProtoWriter writer) {
        object obj = (object)item;
        // Only the exact type is accepted; a derived instance makes ThrowUnexpectedSubtype throw
        // before any bytes are written, because this method only knows the base type's fields.
        if(obj.GetType() != typeof(global::game.net.data.StoC.TeamFightCommand)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.TeamFightCommand), obj.GetType());
        }
        // Zero is skipped, which keeps the output short: a command whose numeric fields are all
        // zero, with no path and no sub-messages, writes nothing except any extension data.
        uint fieldValue = (uint)item.idcity;
        if(fieldValue != (uint)0) {
            // The header packs field number and wire type as (number << 3) | type, so field 1 with
            // Variant (type 0) is the single byte 0x08; a value of 300 then takes two varint
            // bytes, 0xAC 0x02.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(fieldValue, writer);
        }
        uint fieldValue0 = (uint)item.idother;
        if(fieldValue0 != (uint)0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(fieldValue0, writer);
        }
        // A null list writes nothing, and an empty list also writes nothing, so the reader cannot
        // tell the two cases apart.
        if (item.path != null) {
            var list = item.path;
            // Elements are written unpacked, meaning each value gets its own field-3 header; for
            // path [7, 9] the bytes are 0x18 0x07 0x18 0x09, with 0x18 = (3 << 3) | 0.
            foreach (uint val in list) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
            }
        }
        uint fieldValue1 = (uint)item.next_city_time;
        if(fieldValue1 != (uint)0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(fieldValue1, writer);
        }
        // A present report is written as a length-delimited field 5, whose header byte is (5 << 3)
        // | 2 = 0x2A, even if the report itself has no non-default fields.
        if(item.report != null) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
            // StartSubItem reserves room for the length prefix and returns a token; EndSubItem
            // must receive this same token after the nested Write so that the length is filled in.
            // Mismatched or skipped EndSubItem calls corrupt the output.
            var tok5 = global::ProtoBuf.ProtoWriter.StartSubItem(item.report, writer);
            // Overload resolution picks the Write for the report's declared type, so the nested
            // fields are encoded by that method inside the length-delimited block.
            Write(item.report, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(tok5, writer);
        }
        // Only null is skipped for byte arrays; an empty array still writes the field-6 header
        // followed by a zero length, so the reader sees the field as present.
        byte[] fieldValue2 = (byte[])item.battle_report;
        if(fieldValue2 != null) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteBytes(fieldValue2, writer);
        }
        byte[] fieldValue3 = (byte[])item.me;
        if(fieldValue3 != null) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteBytes(fieldValue3, writer);
        }
        if(item.city != null) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, writer);
            var tok6 = global::ProtoBuf.ProtoWriter.StartSubItem(item.city, writer);
            Write(item.city, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(tok6, writer);
        }
        if(item.moving_players != null) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, writer);
            var tok7 = global::ProtoBuf.ProtoWriter.StartSubItem(item.moving_players, writer);
            Write(item.moving_players, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(tok7, writer);
        }
        // A bool is written only when true, as header 0x50 = (10 << 3) | 0 followed by the byte 1;
        // false is simply absent.
        bool fieldValue4 = (bool)item.iskill;
        if(fieldValue4) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteBoolean(fieldValue4, writer);
        }
        uint fieldValue5 = (uint)item.resource;
        if(fieldValue5 != (uint)0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(fieldValue5, writer);
        }
        uint fieldValue6 = (uint)item.status_time;
        if(fieldValue6 != (uint)0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(fieldValue6, writer);
        }
        // Field number 13 is neither written here nor handled as its own case in Read, so the
        // numbering jumps from 12 to 14; a field 13 arriving on the wire falls into Read's default
        // branch and is kept as extension data.
        uint fieldValue7 = (uint)item.courage;
        if(fieldValue7 != (uint)0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(fieldValue7, writer);
        }
        uint fieldValue8 = (uint)item.soldier;
        if(fieldValue8 != (uint)0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(fieldValue8, writer);
        }
        uint fieldValue9 = (uint)item.max_soldier;
        if(fieldValue9 != (uint)0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(fieldValue9, writer);
        }
        // Unknown fields collected earlier by Read on this same object are written back after the
        // known ones, so reading and then writing a message keeps fields this code does not model.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(item, writer);
    }
    /// <summary>
    /// Decodes into the given item, or into a new one when item is null. Fields read later
    /// overwrite scalar values set earlier. The method always returns a non-null object, and it is
    /// also the entry point used by callers that handle nested TeamFightCommand sub-items.
    /// </summary>
    private static global::game.net.data.StoC.TeamFightCommand Read(global::game.net.data.StoC.TeamFightCommand item, global::ProtoBuf.ProtoReader reader) {
        int fieldNumber;
        // ReadFieldHeader returns 0 at the end of the message or at the end of the current
        // sub-item, which ends the loop; each case reads exactly one field value so the next
        // header lines up.
        while((fieldNumber = reader.ReadFieldHeader()) > 0)
        switch (fieldNumber)
        {
            // Unknown field numbers are not discarded; AppendExtensionData copies their raw bytes
            // onto the item so Write can emit them again.
            default:
                if(item == null) {
                    item = new global::game.net.data.StoC.TeamFightCommand();
                    // Every case creates the object lazily the same way, and NoteObject registers
                    // it with the reader as soon as it exists, before any of its fields are
                    // filled.
                    global::ProtoBuf.ProtoReader.NoteObject(item, reader);
                }
                reader.AppendExtensionData(item);
                break;
            case 1:
                if(item == null) {
                    item = new global::game.net.data.StoC.TeamFightCommand();
                    global::ProtoBuf.ProtoReader.NoteObject(item, reader);
                }
                item.idcity = reader.ReadUInt32();
                break;
            case 2:
                if(item == null) {
                    item = new global::game.net.data.StoC.TeamFightCommand();
                    global::ProtoBuf.ProtoReader.NoteObject(item, reader);
                }
                item.idother = reader.ReadUInt32();
                break;
            case 3:
                if(item == null) {
                    item = new global::game.net.data.StoC.TeamFightCommand();
                    global::ProtoBuf.ProtoReader.NoteObject(item, reader);
                }
                var initv = item.path;
                if(initv == null) {
                    initv = new global::System.Collections.Generic.List<uint>();
                }
                // Repeated uint values may arrive in either of two layouts. When the wire type is
                // not String, each value has its own header (unpacked). When it is String, a
                // single length-delimited block holds all values back to back (packed).
                if(reader.WireType != global::ProtoBuf.WireType.String) {
                    var field2 = reader.FieldNumber;
                    // After the first value, TryReadFieldHeader consumes the next header only if
                    // it repeats field 3; otherwise it leaves that header for the outer loop. So a
                    // run like 0x18 0x07 0x18 0x09 is read in this one pass as 7 then 9.
                    do {
                        initv.Add(reader.ReadUInt32());
                    } while (reader.TryReadFieldHeader(field2));
                } else {
                    // Packed form: for 0x1A 0x02 0x07 0x09, StartSubItem bounds reading to the 2
                    // bytes, and HasSubValue yields 7 and 9 before reporting that the block is
                    // exhausted.
                    var tok8 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    while(global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader)) {
                                initv.Add(reader.ReadUInt32());
                    }
                    global::ProtoBuf.ProtoReader.EndSubItem(tok8, reader);
                }
                break;
            case 4:
                if(item == null) {
                    item = new global::game.net.data.StoC.TeamFightCommand();
                    global::ProtoBuf.ProtoReader.NoteObject(item, reader);
                }
                item.next_city_time = reader.ReadUInt32();
                break;
            case 5:
                if(item == null) {
                    item = new global::game.net.data.StoC.TeamFightCommand();
                    global::ProtoBuf.ProtoReader.NoteObject(item, reader);
                }
                {
                    global::game.net.data.StoC.TeamFightCommand target = item;
                    // The current report is passed into the nested Read so that a second field-5
                    // occurrence merges into the existing object instead of replacing it, as
                    // protobuf merge rules require for embedded messages.
                    global::game.net.data.StoC.TeamFightReport when_used = item.report;
                    var tok9 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    global::game.net.data.StoC.TeamFightReport value = Read(when_used, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(tok9, reader);
                    // The nested Read returns a non-null object, so this assignment sets the
                    // report when it was absent and keeps the same reference when it was merged
                    // into.
                    if(value != null) {
                        target.report = value;
                    }
                };
                break;
            case 6:
                if(item == null) {
                    item = new global::game.net.data.StoC.TeamFightCommand();
                    global::ProtoBuf.ProtoReader.NoteObject(item, reader);
                }
                {
                    global::game.net.data.StoC.TeamFightCommand target = item;
                    // The existing array is passed in so that repeated occurrences of field 6 are
                    // appended onto the bytes already read rather than discarding them.
                    byte[] value = global::ProtoBuf.ProtoReader.AppendBytes(item.battle_report, reader);
                    if(value != null) {
                        target.battle_report = value;
                    }
                };
                break;
            case 7:
                if(item == null) {
                    item = new global::game.net.data.StoC.TeamFightCommand();
                    global::ProtoBuf.ProtoReader.NoteObject(item, reader);
                }
                {
                    global::game.net.data.StoC.TeamFightCommand target = item;
                    byte[] value = global::ProtoBuf.ProtoReader.AppendBytes(item.me, reader);
                    if(value != null) {
                        target.me = value;
                    }
                };
                break;
            case 8:
                if(item == null) {
                    item = new global::game.net.data.StoC.TeamFightCommand();
                    global::ProtoBuf.ProtoReader.NoteObject(item, reader);
                }
                {
                    global::game.net.data.StoC.TeamFightCommand target = item;
                    global::game.net.data.StoC.TeamFightCity when_used = item.city;
                    var tok10 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    global::game.net.data.StoC.TeamFightCity value = Read(when_used, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(tok10, reader);
                    if(value != null) {
                        target.city = value;
                    }
                };
                break;
            case 9:
                if(item == null) {
                    item = new global::game.net.data.StoC.TeamFightCommand();
                    global::ProtoBuf.ProtoReader.NoteObject(item, reader);
                }
                {
                    global::game.net.data.StoC.TeamFightCommand target = item;
                    global::game.net.data.StoC.TeamFightPlayers when_used = item.moving_players;
                    var tok11 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    global::game.net.data.StoC.TeamFightPlayers value = Read(when_used, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(tok11, reader);
                    if(value != null) {
                        target.moving_players = value;
                    }
                };
                break;
            case 10:
                if(item == null) {
                    item = new global::game.net.data.StoC.TeamFightCommand();
                    global::ProtoBuf.ProtoReader.NoteObject(item, reader);
                }
                // Any nonzero varint is read as true, matching how Write emits only true values as
                // 1.
                item.iskill = reader.ReadBoolean();
                break;
            case 11:
                if(item == null) {
                    item = new global::game.net.data.StoC.TeamFightCommand();
                    global::ProtoBuf.ProtoReader.NoteObject(item, reader);
                }
                item.resource = reader.ReadUInt32();
                break;
            case 12:
                if(item == null) {
                    item = new global::game.net.data.StoC.TeamFightCommand();
                    global::ProtoBuf.ProtoReader.NoteObject(item, reader);
                }
                item.status_time = reader.ReadUInt32();
                break;
            case 14:
                if(item == null) {
                    item = new global::game.net.data.StoC.TeamFightCommand();
                    global::ProtoBuf.ProtoReader.NoteObject(item, reader);
                }
                item.courage = reader.ReadUInt32();
                break;
            case 15:
                if(item == null) {
                    item = new global::game.net.data.StoC.TeamFightCommand();
                    global::ProtoBuf.ProtoReader.NoteObject(item, reader);
                }
                item.soldier = reader.ReadUInt32();
                break;
            case 16:
                if(item == null) {
                    item = new global::game.net.data.StoC.TeamFightCommand();
                    global::ProtoBuf.ProtoReader.NoteObject(item, reader);
                }
                item.max_soldier = reader.ReadUInt32();
                break;
        }
        // A message with no fields, such as a zero-length sub-item, still yields a fresh
        // registered object, so callers never receive null.
        if(item == null) {
            item = new global::game.net.data.StoC.TeamFightCommand();
            global::ProtoBuf.ProtoReader.NoteObject(item, reader);
        }
        return item;
    }
    /// <summary>
    /// TeamFightDeal has no known fields, so after the exact-type check the only output is any
    /// extension data kept from an earlier Read.
    /// </summary>
    private static void Write(global::game.net.data.StoC.TeamFightDeal item, global::ProtoBuf.ProtoWriter writer) {
        object obj = (object)item;
        if(obj.GetType() != typeof(global::game.net.data.StoC.TeamFightDeal)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.TeamFightDeal), obj.GetType());
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(item, writer);
    }
    /// <summary>
    /// Every field number goes to the default branch, so all incoming data is stored as extension
    /// data; an empty input just produces a new empty TeamFightDeal.
    /// </summary>
    private static global::game.net.data.StoC.TeamFightDeal Read(global::game.net.data.StoC.TeamFightDeal item, global::ProtoBuf.ProtoReader reader) {
        int fieldNumber;
        while((fieldNumber = reader.ReadFieldHeader()) > 0)
        switch (fieldNumber)
        {
            default:
                if(item == null) {
                    item = new global::game.net.data.StoC.TeamFightDeal();
                    global::ProtoBuf.ProtoReader.NoteObject(item, reader);
                }
                reader.AppendExtensionData(item);
                break;
        }
        if(item == null) {
            item = new global::game.net.data.StoC.TeamFightDeal();
            global::ProtoBuf.ProtoReader.NoteObject(item, reader);
        }
        return item;
    }
    /// <summary>
    /// Writes six uint counters as fields 1 to 6, each as a Variant that is omitted when zero; a
    /// summary with all counters at zero encodes to nothing but its extension data.
    /// </summary>
    private static void Write(global::game.net.data.StoC.TeamFightSummarys item, global::ProtoBuf.ProtoWriter writer) {
        object obj = (object)item;
        if(obj.GetType() != typeof(global::game.net.data.StoC.TeamFightSummarys)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.TeamFightSummarys), obj.GetType());
        }
        uint fieldValue = (uint)item.battle_count;
        if(fieldValue != (uint)0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(fieldValue, writer);
        }
        uint fieldValue0 = (uint)item.siege_count;
        if(fieldValue0 != (uint)0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(fieldValue0, writer);
        }
        uint fieldValue1 = (uint)item.city_destroy_count;
        if(fieldValue1 != (uint)0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(fieldValue1, writer);
        }
        uint fieldValue2 = (uint)item.sally_count;
        if(fieldValue2 != (uint)0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(fieldValue2, writer);
        }
        uint fieldValue3 = (uint)item.kill_count;
        if(fieldValue3 != (uint)0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(fieldValue3, writer);
        }
        uint fieldValue4 = (uint)item.city_count;
        if(fieldValue4 != (uint)0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(fieldValue4, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(item, writer);
    }
    /// <summary>
    /// Reads the six counters by field number; a counter missing from the input keeps whatever
    /// value the passed-in item already had, or the type's default for a newly created item.
    /// </summary>
    private static global::game.net.data.StoC.TeamFightSummarys Read(global::game.net.data.StoC.TeamFightSummarys item, global::ProtoBuf.ProtoReader reader) {
        int fieldNumber;
        while((fieldNumber = reader.ReadFieldHeader()) > 0)
        switch (fieldNumber)
        {
            default:
                if(item == null) {
                    item = new global::game.net.data.StoC.TeamFightSummarys();
                    global::ProtoBuf.ProtoReader.NoteObject(item, reader);
                }
                reader.AppendExtensionData(item);
                break;
            case 1:
                if(item == null) {
                    item = new global::game.net.data.StoC.TeamFightSummarys();
                    global::ProtoBuf.ProtoReader.NoteObject(item, reader);
                }
                item.battle_count = reader.ReadUInt32();
                break;
            case 2:
                if(item == null) {
                    item = new global::game.net.data.StoC.TeamFightSummarys();
                    global::ProtoBuf.ProtoReader.NoteObject(item, reader);
                }
                item.siege_count = reader.ReadUInt32();
                break;
            case 3:
                if(item == null) {
                    item = new global::game.net.data.StoC.TeamFightSummarys();
                    global::ProtoBuf.ProtoReader.NoteObject(item, reader);
                }
                item.city_destroy_count = reader.ReadUInt32();
                break;
            case 4:
                if(item == null) {
                    item = new global::game.net.data.StoC.TeamFightSummarys();
                    global::ProtoBuf.ProtoReader.NoteObject(item, reader);
                }
                item.sally_count = reader.ReadUInt32();
                break;
            case 5:
                if(item == null) {
                    item = new global::game.net.data.StoC.TeamFightSummarys();
                    global::ProtoBuf.ProtoReader.NoteObject(item, reader);
                }
                item.kill_count = reader.ReadUInt32();
                break;
            case 6:
                if(item == null) {
                    item = new global::game.net.data.StoC.TeamFightSummarys();
                    global::ProtoBuf.ProtoReader.NoteObject(item, reader);
                }
                item.city_count = reader.ReadUInt32();
                break;
        }
        if(item == null) {
            item = new global::game.net.data.StoC.TeamFightSummarys();
            global::ProtoBuf.ProtoReader.NoteObject(item, reader);
        }
        return item;
    }
    /// <summary>
    /// Writes general parameters in three encodings: integer fields as zigzag varints, float fields
    /// as 4-byte fixed values, and finally any kept extension data. Each field is skipped when it
    /// equals zero.
    /// </summary>
    private static void Write(global::game.net.data.StoC.GeneralParam item, global::ProtoBuf.ProtoWriter writer) {
        object obj = (object)item;
        if(obj.GetType() != typeof(global::game.net.data.StoC.GeneralParam)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.GeneralParam), obj.GetType());
        }
        // SignedVariant applies zigzag encoding, which maps 0, -1, 1, -2, 2 to 0, 1, 2, 3, 4, so a
        // value of -3 becomes 5 and takes one byte, whereas a plain Variant would spend ten bytes
        // on any negative int.
        int fieldValue = (int)item.strength;
        if(fieldValue != (int)0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.SignedVariant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(fieldValue, writer);
        }
        int fieldValue0 = (int)item.leadership;
        if(fieldValue0 != (int)0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.SignedVariant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(fieldValue0, writer);
        }
        int fieldValue1 = (int)item.power;
        if(fieldValue1 != (int)0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.SignedVariant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(fieldValue1, writer);
        }
        // Floats use Fixed32, always four little-endian bytes after the header (0x25 = (4 << 3) |
        // 5 for field 4). The zero test also treats -0.0 as zero and skips it, while NaN is not
        // equal to zero and is therefore written.
        float fieldValue2 = (float)item.hp;
        if(fieldValue2 != (float)0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Fixed32, writer);
            global::ProtoBuf.ProtoWriter.WriteSingle(fieldValue2, writer);
        }
        float fieldValue3 = (float)item.attack;
        if(fieldValue3 != (float)0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Fixed32, writer);
            global::ProtoBuf.ProtoWriter.WriteSingle(fieldValue3, writer);
        }
        float fieldValue4 = (float)item.defense;
        if(fieldValue4 != (float)0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Fixed32, writer);
            global::ProtoBuf.ProtoWriter.WriteSingle(fieldValue4, writer);
        }
        float fieldValue5 = (float)item.spell;
        if(fieldValue5 != (float)0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Fixed32, writer);
            global::ProtoBuf.ProtoWriter.WriteSingle(fieldValue5, writer);
        }
        float fieldValue6 = (float)item.hidden_attack;
        if(fieldValue6 != (float)0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Fixed32, writer);
            global::ProtoBuf.ProtoWriter.WriteSingle(fieldValue6, writer);
        }
        float fieldValue7 = (float)item.hidden_defense;
        if(fieldValue7 != (float)0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Fixed32, writer);
            global::ProtoBuf.ProtoWriter.WriteSingle(fieldValue7, writer);
        }
        float fieldValue8 = (float)item.hidden_spell;
        if(fieldValue8 != (float)0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Fixed32, writer);
            global::ProtoBuf.ProtoWriter.WriteSingle(fieldValue8, writer);
        }
        float fieldValue9 = (float)item.hit;
        if(fieldValue9 != (float)0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Fixed32, writer);
            global::ProtoBuf.ProtoWriter.WriteSingle(fieldValue9, writer);
        }
        float fieldValue10 = (float)item.dodge;
        if(fieldValue10 != (float)0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Fixed32, writer);
            global::ProtoBuf.ProtoWriter.WriteSingle(fieldValue10, writer);
        }
        float fieldValue11 = (float)item.crit;
        if(fieldValue11 != (float)0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Fixed32, writer);
            global::ProtoBuf.ProtoWriter.WriteSingle(fieldValue11, writer);
        }
        float fieldValue12 = (float)item.crit_reduce;
        if(fieldValue12 != (float)0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Fixed32, writer);
            global::ProtoBuf.ProtoWriter.WriteSingle(fieldValue12, writer);
        }
        // Fields 15 to 18 return to zigzag-encoded ints between the float runs, so the wire type
        // has to be chosen per field number and cannot be assumed from the field's position.
        int fieldValue13 = (int)item.block;
        if(fieldValue13 != (int)0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.SignedVariant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(fieldValue13, writer);
        }
        int fieldValue14 = (int)item.counter;
        if(fieldValue14 != (int)0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.SignedVariant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(fieldValue14, writer);
        }
        int fieldValue15 = (int)item.final_damage_mod;
        if(fieldValue15 != (int)0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.SignedVariant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(fieldValue15, writer);
        }
        int fieldValue16 = (int)item.final_protection_mod;
        if(fieldValue16 != (int)0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.SignedVariant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(fieldValue16, writer);
        }
        float fieldValue17 = (float)item.heroic;
        if(fieldValue17 != (float)0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(19, global::ProtoBuf.WireType.Fixed32, writer);
            global::ProtoBuf.ProtoWriter.WriteSingle(fieldValue17, writer);
        }
        float fieldValue18 = (float)item.resilience;
        if(fieldValue18 != (float)0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(20, global::ProtoBuf.WireType.Fixed32, writer);
            global::ProtoBuf.ProtoWriter.WriteSingle(fieldValue18, writer);
        }
        float fieldValue19 = (float)item.initiative;
        if(fieldValue19 != (float)0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(21, global::ProtoBuf.WireType.Fixed32, writer);
            global::ProtoBuf.ProtoWriter.WriteSingle(fieldValue19, writer);
        }
        float fieldValue20 = (float)item.fixed_damage;
        if(fieldValue20 != (float)0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(22, global::ProtoBuf.WireType.Fixed32, writer);
            global::ProtoBuf.ProtoWriter.WriteSingle(fieldValue20, writer);
        }
        float fieldValue21 = (float)item.fixed_protection;
        if(fieldValue21 != (float)0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(23, global::ProtoBuf.WireType.Fixed32, writer);
            global::ProtoBuf.ProtoWriter.WriteSingle(fieldValue21, writer);
        }
        float fieldValue22 = (float)item.army_damage_min;
        if(fieldValue22 != (float)0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(24, global::ProtoBuf.WireType.Fixed32, writer);
            global::ProtoBuf.ProtoWriter.WriteSingle(fieldValue22, writer);
        }
        float fieldValue23 = (float)item.army_damage_max;
        if(fieldValue23 != (float)0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(25, global::ProtoBuf.WireType.Fixed32, writer);
            global::ProtoBuf.ProtoWriter.WriteSingle(fieldValue23, writer);
        }
        float fieldValue24 = (float)item.army_physic_resist;
        if(fieldValue24 != (float)0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(26, global::ProtoBuf.WireType.Fixed32, writer);
            global::ProtoBuf.ProtoWriter.WriteSingle(fieldValue24, writer);
        }
        float fieldValue25 = (float)item.army_spell_resist;
        if(fieldValue25 != (float)0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(27, global::ProtoBuf.WireType.Fixed32, writer);
            global::ProtoBuf.ProtoWriter.WriteSingle(fieldValue25, writer);
        }
        // Extension data is appended last, after field 27, so fields this code does not know about
        // come out after the known ones.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(item, writer);
    }
}
