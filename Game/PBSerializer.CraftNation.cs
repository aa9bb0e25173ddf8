/*
 * Hand-written protobuf-net read and write routines for five craft and nation record types, all
 * static members of one serializer model. Each Write checks the exact runtime type, emits only the
 * fields that differ from their default value, and then appends any unknown fields kept from an
 * earlier read. Each Read merges into the instance it is given, or into a new one when it gets
 * null, and loops over field headers until the message ends. Read and Write for one type must use
 * the same field numbers, and those numbers differ between types.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
using ProtoBuf;
using ProtoBuf.Meta;
using game.net.data.StoC;

public sealed partial class PBSerializer : TypeModel
{
    /// <summary>
    /// Fills db_craft_character from the reader. Only fields present on the wire are assigned, so
    /// when an existing instance is passed in, any member missing from the message keeps its old
    /// value; a writer that skips zeros therefore cannot reset a nonzero member to zero this way.
    /// </summary>
    private static db_craft_character Read(db_craft_character value, ProtoReader reader)
    {
        // A null input means a fresh object; NoteObject records it with the reader before any
        // member is read, ahead of the loop that fills it.
        if (value == null)
        {
            value = new db_craft_character();
            ProtoReader.NoteObject(value, reader);
        }
        int field;
        // ReadFieldHeader returns 0 at the end of this message, which ends the loop; each pass
        // must consume the field's payload, or the next header would be read from the middle of a
        // value.
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    value.idcraft = reader.ReadUInt32();
                    break;
                // Here field 2 is iduser and field 3 is idserver, the reverse of db_craft_report,
                // so the numbers cannot be copied from one type to another.
                case 2:
                    value.iduser = reader.ReadUInt64();
                    break;
                case 3:
                    value.idserver = reader.ReadUInt32();
                    break;
                case 4:
                    value.battle_score = reader.ReadUInt32();
                    break;
                case 5:
                    value.battle_initiative = reader.ReadUInt32();
                    break;
                case 6:
                    value.icon = reader.ReadUInt32();
                    break;
                case 7:
                    {
                        // A null result leaves the current name unchanged rather than overwriting
                        // it.
                        string name = reader.ReadString();
                        if (name != null)
                        {
                            value.name = name;
                        }
                        break;
                    }
                case 8:
                    value.level = reader.ReadUInt32();
                    break;
                case 9:
                    value.spirit_level = reader.ReadUInt32();
                    break;
                case 10:
                    value.craft_type = reader.ReadUInt32();
                    break;
                case 11:
                    value.seat = reader.ReadUInt32();
                    break;
                case 12:
                    value.rank = reader.ReadUInt32();
                    break;
                case 13:
                    value.turn = reader.ReadUInt32();
                    break;
                case 14:
                    value.round = reader.ReadUInt32();
                    break;
                case 15:
                    value.fail_count = reader.ReadUInt32();
                    break;
                case 16:
                    value.status = reader.ReadUInt32();
                    break;
                case 17:
                    // A varint of 0 reads as false and any other value reads as true.
                    value.remote_bonus = reader.ReadBoolean();
                    break;
                case 18:
                    value.support = reader.ReadUInt32();
                    break;
                case 19:
                    {
                        // As with name, a null string leaves legion as it was.
                        string legion = reader.ReadString();
                        if (legion != null)
                        {
                            value.legion = legion;
                        }
                        break;
                    }
                case 20:
                    value.last_legion_time = reader.ReadUInt32();
                    break;
                default:
                    // Unknown field numbers are stored on the object rather than dropped, so the
                    // type's Write can emit them again.
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        return value;
    }

    /// <summary>
    /// Serializes db_craft_report; value must be non-null, since GetType on a null reference throws
    /// NullReferenceException before any bytes are written.
    /// </summary>
    private static void Write(db_craft_report value, ProtoWriter writer)
    {
        // Only the exact type is accepted; a derived instance throws here instead of being written
        // as the base type with its extra members lost.
        if (value.GetType() != typeof(db_craft_report))
        {
            ThrowUnexpectedSubtype(typeof(db_craft_report), value.GetType());
        }
        // Zero values are omitted, so a report with every number zero and both flags false writes
        // only its extension data.
        if (value.idcraft != 0u)
        {
            // Example: idcraft = 300 writes header byte 0x08 (field 1 shifted left by 3, wire type
            // 0), then varint bytes 0xAC 0x02.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(value.idcraft, writer);
        }
        if (value.idserver != 0u)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(value.idserver, writer);
        }
        if (value.iduser != 0ul)
        {
            // The field 3 header is the byte 0x18; the value is written as a 64-bit varint, which
            // takes up to ten bytes for large ids.
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteUInt64(value.iduser, writer);
        }
        if (value.idother != 0ul)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteUInt64(value.idother, writer);
        }
        if (value.craft_type != 0u)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(value.craft_type, writer);
        }
        if (value.turn != 0u)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(value.turn, writer);
        }
        if (value.round != 0u)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(value.round, writer);
        }
        // A false flag is not written and a true one is written as varint 1; a reader that sees no
        // field 8 keeps whatever isattack already held.
        if (value.isattack)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(true, writer);
        }
        if (value.iswin)
        {
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(true, writer);
        }
        if (value.time != 0u)
        {
            ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(value.time, writer);
        }
        if (value.idreport != 0ul)
        {
            ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
            ProtoWriter.WriteUInt64(value.idreport, writer);
        }
        // Writes any unknown fields collected by Read last, after the known fields 1 to 11.
        ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Mirror of the report Write: field numbers 1 to 11 map to the same members, so a written
    /// report reads back with the same values when read into a new instance.
    /// </summary>
    private static db_craft_report Read(db_craft_report value, ProtoReader reader)
    {
        if (value == null)
        {
            value = new db_craft_report();
            ProtoReader.NoteObject(value, reader);
        }
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    value.idcraft = reader.ReadUInt32();
                    break;
                case 2:
                    value.idserver = reader.ReadUInt32();
                    break;
                case 3:
                    // Field 3 must be read as a 64-bit value to match WriteUInt64 on the write
                    // side; ReadUInt32 would fail or truncate ids above the 32-bit range.
                    value.iduser = reader.ReadUInt64();
                    break;
                case 4:
                    value.idother = reader.ReadUInt64();
                    break;
                case 5:
                    value.craft_type = reader.ReadUInt32();
                    break;
                case 6:
                    value.turn = reader.ReadUInt32();
                    break;
                case 7:
                    value.round = reader.ReadUInt32();
                    break;
                case 8:
                    value.isattack = reader.ReadBoolean();
                    break;
                case 9:
                    value.iswin = reader.ReadBoolean();
                    break;
                case 10:
                    value.time = reader.ReadUInt32();
                    break;
                case 11:
                    value.idreport = reader.ReadUInt64();
                    break;
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        return value;
    }

    /// <summary>
    /// Serializes db_craft_server, with the same exact-type rule and the same omission of zero and
    /// false values as the other Write methods.
    /// </summary>
    private static void Write(db_craft_server value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(db_craft_server))
        {
            ThrowUnexpectedSubtype(typeof(db_craft_server), value.GetType());
        }
        if (value.idcraft != 0u)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(value.idcraft, writer);
        }
        if (value.idserver != 0u)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(value.idserver, writer);
        }
        if (value.server_sid != 0u)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(value.server_sid, writer);
        }
        // Both null and empty strings are skipped, so after a round trip an empty channel_name is
        // not sent and Read leaves the member at its prior or default value.
        string channelName = value.channel_name;
        if (!string.IsNullOrEmpty(channelName))
        {
            // Strings use the length-delimited wire type; for field 4 the header byte is 0x22,
            // followed by the UTF-8 byte length and the bytes.
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            ProtoWriter.WriteString(channelName, writer);
        }
        string serverName = value.server_name;
        if (!string.IsNullOrEmpty(serverName))
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            ProtoWriter.WriteString(serverName, writer);
        }
        // As with the report flags, issign is only sent when true.
        if (value.issign)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(true, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Reads db_craft_server into the given instance or into a new one; the string cases skip null
    /// results so existing text is kept.
    /// </summary>
    private static db_craft_server Read(db_craft_server value, ProtoReader reader)
    {
        if (value == null)
        {
            value = new db_craft_server();
            ProtoReader.NoteObject(value, reader);
        }
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    value.idcraft = reader.ReadUInt32();
                    break;
                case 2:
                    value.idserver = reader.ReadUInt32();
                    break;
                case 3:
                    value.server_sid = reader.ReadUInt32();
                    break;
                case 4:
                    {
                        // The local holds the decoded string so the null check and the assignment
                        // use the same value.
                        string channelName = reader.ReadString();
                        if (channelName != null)
                        {
                            value.channel_name = channelName;
                        }
                        break;
                    }
                case 5:
                    {
                        string serverName = reader.ReadString();
                        if (serverName != null)
                        {
                            value.server_name = serverName;
                        }
                        break;
                    }
                case 6:
                    value.issign = reader.ReadBoolean();
                    break;
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        return value;
    }

    /// <summary>
    /// Serializes db_craft_turn: ids and counters as varints in fields 1 to 6 and 8 to 10, and the
    /// win flag in field 7 only when true.
    /// </summary>
    private static void Write(db_craft_turn value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(db_craft_turn))
        {
            ThrowUnexpectedSubtype(typeof(db_craft_turn), value.GetType());
        }
        if (value.idcraft != 0u)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(value.idcraft, writer);
        }
        if (value.match != 0u)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(value.match, writer);
        }
        if (value.craft_type != 0u)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(value.craft_type, writer);
        }
        if (value.seat != 0u)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(value.seat, writer);
        }
        if (value.turn != 0u)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(value.turn, writer);
        }
        if (value.round != 0u)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(value.round, writer);
        }
        if (value.iswin)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(true, writer);
        }
        // The two character ids are 64-bit, like iduser elsewhere, and are skipped when zero.
        if (value.idchar_left != 0ul)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
            ProtoWriter.WriteUInt64(value.idchar_left, writer);
        }
        if (value.idchar_right != 0ul)
        {
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
            ProtoWriter.WriteUInt64(value.idchar_right, writer);
        }
        if (value.idreport != 0ul)
        {
            ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
            ProtoWriter.WriteUInt64(value.idreport, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Reads db_craft_turn; the numbers 1 to 10 here must stay in step with the Write above, or
    /// values would land in the wrong members.
    /// </summary>
    private static db_craft_turn Read(db_craft_turn value, ProtoReader reader)
    {
        if (value == null)
        {
            value = new db_craft_turn();
            ProtoReader.NoteObject(value, reader);
        }
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    value.idcraft = reader.ReadUInt32();
                    break;
                case 2:
                    value.match = reader.ReadUInt32();
                    break;
                case 3:
                    value.craft_type = reader.ReadUInt32();
                    break;
                case 4:
                    value.seat = reader.ReadUInt32();
                    break;
                case 5:
                    value.turn = reader.ReadUInt32();
                    break;
                case 6:
                    value.round = reader.ReadUInt32();
                    break;
                case 7:
                    value.iswin = reader.ReadBoolean();
                    break;
                case 8:
                    value.idchar_left = reader.ReadUInt64();
                    break;
                case 9:
                    value.idchar_right = reader.ReadUInt64();
                    break;
                case 10:
                    value.idreport = reader.ReadUInt64();
                    break;
                default:
                    // Unknown fields are kept for the next Write of this instance.
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        return value;
    }

    /// <summary>
    /// Serializes db_nation, four 32-bit varint fields that are each omitted when zero, followed by
    /// any kept extension data.
    /// </summary>
    private static void Write(db_nation value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(db_nation))
        {
            ThrowUnexpectedSubtype(typeof(db_nation), value.GetType());
        }
        if (value.id != 0u)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(value.id, writer);
        }
        if (value.start_time != 0u)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(value.start_time, writer);
        }
        if (value.match != 0u)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(value.match, writer);
        }
        if (value.status != 0u)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(value.status, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Reads db_nation by merging fields 1 to 4 into the given or new instance; a message with none
    /// of them leaves every member as it was.
    /// </summary>
    private static db_nation Read(db_nation value, ProtoReader reader)
    {
        if (value == null)
        {
            value = new db_nation();
            ProtoReader.NoteObject(value, reader);
        }
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    value.id = reader.ReadUInt32();
                    break;
                case 2:
                    value.start_time = reader.ReadUInt32();
                    break;
                case 3:
                    value.match = reader.ReadUInt32();
                    break;
                case 4:
                    value.status = reader.ReadUInt32();
                    break;
                default:
                    // Field numbers above 4 are kept as extension data rather than rejected.
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        return value;
    }
}
