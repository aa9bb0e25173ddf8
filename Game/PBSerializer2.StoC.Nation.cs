/*
 * Protobuf-net read and write routines for a group of server-to-client message types: a list of
 * craft supports, a nation war record, and a list of nation servers. Each Write emits known fields
 * by tag number and then appends any stored extension data. Each Read fills an existing object or
 * creates one on the first field header, and returns a new empty object if the stream has no
 * fields. List containers write each element as a length-delimited sub-message under tag 1. When
 * reading, elements are parsed by the matching element Read inside StartSubItem/EndSubItem.
 */
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using game.net.data.StoC;

public sealed partial class PBSerializer2 : TypeModel
{
    /// <summary>
    /// Merges a CraftSupport from the current message into value, or into a new instance when value
    /// is null.
    /// </summary>
    private static CraftSupport Read(CraftSupport value, ProtoReader reader)
    {
        int field;
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
        // loop.
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            // The instance is created lazily on the first field. NoteObject registers it with the
            // reader right away so reference tracking sees it before any of its fields are filled.
            if (value == null)
            {
                value = new CraftSupport();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field)
            {
                // Field 1 is read as a 64-bit unsigned varint and field 2 as a 32-bit one.
                case 1:
                    value.iduser = reader.ReadUInt64();
                    break;
                case 2:
                    value.support = reader.ReadUInt32();
                    break;
                // Unknown tags are kept as extension data on the object rather than dropped, so
                // AppendExtensionData on write can send them back out.
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        // An empty message still produces an object, so callers never receive null.
        if (value == null)
        {
            value = new CraftSupport();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// Writes every element of supports as a repeated tag-1 sub-message.
    /// </summary>
    private static void Write(CraftSupports value, ProtoWriter writer)
    {
        // Only the exact type is accepted. A derived instance throws instead of being written with
        // just the base fields.
        if (value.GetType() != typeof(CraftSupports))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(CraftSupports), value.GetType());
        }
        List<CraftSupport> supports = value.supports;
        // A null list writes no tag-1 records at all.
        if (supports != null)
        {
            foreach (CraftSupport support in supports)
            {
                // WireType.String marks the length-delimited form. StartSubItem/EndSubItem bracket
                // the element so its length prefix is written around the CraftSupport fields.
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(support, writer);
                Write(support, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        // Unknown fields captured on an earlier read are written after the known ones.
        ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Reads a CraftSupports message; consecutive tag-1 records are gathered in one inner loop.
    /// </summary>
    private static CraftSupports Read(CraftSupports value, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new CraftSupports();
                ProtoReader.NoteObject(value, reader);
            }
            if (field == 1)
            {
                List<CraftSupport> supports = value.supports;
                if (supports == null)
                {
                    supports = new List<CraftSupport>();
                }
                // The current tag is remembered so TryReadFieldHeader below only consumes a
                // following header with the same number. Any other header is left for the outer
                // loop.
                int fieldNumber = reader.FieldNumber;
                do
                {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    // Passing null makes each element a fresh CraftSupport instead of merging into
                    // an earlier one.
                    CraftSupport support = Read((CraftSupport)null, reader);
                    ProtoReader.EndSubItem(token, reader);
                    supports.Add(support);
                } while (reader.TryReadFieldHeader(fieldNumber));
            }
            else
            {
                reader.AppendExtensionData(value);
            }
        }
        if (value == null)
        {
            value = new CraftSupports();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// Fields 1–4 and 6 are written even when zero. Most of the remaining numeric fields are
    /// omitted when zero, and the two booleans are omitted when false.
    /// </summary>
    private static void Write(Nation value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(Nation))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Nation), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(value.match, writer);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(value.idwar, writer);
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(value.status, writer);
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(value.idmap, writer);
        // A non-null array is written under tag 5 even when it is empty; null writes nothing.
        byte[] servers = value.servers;
        if (servers != null)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            ProtoWriter.WriteBytes(servers, writer);
        }
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(value.start_time, writer);
        // Tags 7–21 go through WriteOptionalUInt32, so for example prepare_time = 0 writes
        // nothing, while prepare_time = 5 writes a tag-7 varint header followed by 5.
        WriteOptionalUInt32(7, value.prepare_time, writer);
        WriteOptionalUInt32(8, value.playing_1_time, writer);
        WriteOptionalUInt32(9, value.playing_2_time, writer);
        WriteOptionalUInt32(10, value.playing_3_time, writer);
        WriteOptionalUInt32(11, value.end_time, writer);
        WriteOptionalUInt32(12, value.win_side, writer);
        WriteOptionalUInt32(13, value.contribution_red, writer);
        WriteOptionalUInt32(14, value.contribution_blue, writer);
        WriteOptionalUInt32(15, value.contribution_red_time, writer);
        WriteOptionalUInt32(16, value.contribution_blue_time, writer);
        WriteOptionalUInt32(17, value.kill_count_blue, writer);
        WriteOptionalUInt32(18, value.kill_count_red, writer);
        WriteOptionalUInt32(19, value.level, writer);
        WriteOptionalUInt32(20, value.food_debuff_time_red, writer);
        WriteOptionalUInt32(21, value.food_debuff_time_blue, writer);
        // Written as a 4-byte Fixed32 only when not equal to 0f. Because -0f == 0f, negative zero
        // is skipped too, while NaN is still written.
        float soldierRatio = value.soldier_ratio;
        if (soldierRatio != 0f)
        {
            ProtoWriter.WriteFieldHeader(22, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(soldierRatio, writer);
        }
        // Only true is written, so a false flag never appears on the wire.
        if (value.whole_land)
        {
            ProtoWriter.WriteFieldHeader(23, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(true, writer);
        }
        if (value.protected_time)
        {
            ProtoWriter.WriteFieldHeader(24, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(true, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Writes a Variant-typed uint field only when it is non-zero, keeping zero-valued fields off
    /// the wire.
    /// </summary>
    private static void WriteOptionalUInt32(int fieldNumber, uint fieldValue, ProtoWriter writer)
    {
        if (fieldValue != 0u)
        {
            ProtoWriter.WriteFieldHeader(fieldNumber, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(fieldValue, writer);
        }
    }

    /// <summary>
    /// Merges a Nation message into value, or into a new Nation. Fields absent from the stream keep
    /// whatever the target object already holds.
    /// </summary>
    private static Nation Read(Nation value, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new Nation();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field)
            {
                case 1:
                    value.match = reader.ReadUInt32();
                    break;
                case 2:
                    value.idwar = reader.ReadUInt32();
                    break;
                case 3:
                    value.status = reader.ReadUInt32();
                    break;
                case 4:
                    value.idmap = reader.ReadUInt32();
                    break;
                case 5:
                    // AppendBytes appends the incoming bytes to any array already in
                    // value.servers, so repeated tag-5 records are concatenated rather than
                    // overwritten.
                    byte[] servers = ProtoReader.AppendBytes(value.servers, reader);
                    if (servers != null)
                    {
                        value.servers = servers;
                    }
                    break;
                case 6:
                    value.start_time = reader.ReadUInt32();
                    break;
                case 7:
                    value.prepare_time = reader.ReadUInt32();
                    break;
                case 8:
                    value.playing_1_time = reader.ReadUInt32();
                    break;
                case 9:
                    value.playing_2_time = reader.ReadUInt32();
                    break;
                case 10:
                    value.playing_3_time = reader.ReadUInt32();
                    break;
                case 11:
                    value.end_time = reader.ReadUInt32();
                    break;
                case 12:
                    value.win_side = reader.ReadUInt32();
                    break;
                case 13:
                    value.contribution_red = reader.ReadUInt32();
                    break;
                case 14:
                    value.contribution_blue = reader.ReadUInt32();
                    break;
                case 15:
                    value.contribution_red_time = reader.ReadUInt32();
                    break;
                case 16:
                    value.contribution_blue_time = reader.ReadUInt32();
                    break;
                case 17:
                    value.kill_count_blue = reader.ReadUInt32();
                    break;
                case 18:
                    value.kill_count_red = reader.ReadUInt32();
                    break;
                case 19:
                    value.level = reader.ReadUInt32();
                    break;
                case 20:
                    value.food_debuff_time_red = reader.ReadUInt32();
                    break;
                case 21:
                    value.food_debuff_time_blue = reader.ReadUInt32();
                    break;
                case 22:
                    // Tag 22 is read as a 32-bit float, matching the Fixed32 wire type used in
                    // Write.
                    value.soldier_ratio = reader.ReadSingle();
                    break;
                case 23:
                    value.whole_land = reader.ReadBoolean();
                    break;
                case 24:
                    value.protected_time = reader.ReadBoolean();
                    break;
                // Unrecognised tags are stored as extension data so they survive a read-then-write
                // round trip.
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null)
        {
            value = new Nation();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// Writes a NationServer, omitting zero numbers and null or empty strings.
    /// </summary>
    private static void Write(NationServer value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(NationServer))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(NationServer), value.GetType());
        }
        WriteOptionalUInt32(1, value.id, writer);
        string channelName = value.channel_name;
        // string.IsNullOrEmpty skips both null and "", so a reader sees neither case as a tag-2
        // record.
        if (!string.IsNullOrEmpty(channelName))
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(channelName, writer);
        }
        string serverName = value.server_name;
        if (!string.IsNullOrEmpty(serverName))
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(serverName, writer);
        }
        WriteOptionalUInt32(4, value.server_sid, writer);
        WriteOptionalUInt32(5, value.side, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Merges a NationServer message into value, or into a new instance created on the first field.
    /// </summary>
    private static NationServer Read(NationServer value, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new NationServer();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field)
            {
                case 1:
                    value.id = reader.ReadUInt32();
                    break;
                case 2:
                    // The null check keeps an existing channel_name from being overwritten with
                    // null.
                    string channelName = reader.ReadString();
                    if (channelName != null)
                    {
                        value.channel_name = channelName;
                    }
                    break;
                case 3:
                    string serverName = reader.ReadString();
                    if (serverName != null)
                    {
                        value.server_name = serverName;
                    }
                    break;
                case 4:
                    value.server_sid = reader.ReadUInt32();
                    break;
                case 5:
                    value.side = reader.ReadUInt32();
                    break;
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null)
        {
            value = new NationServer();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// Writes each element of servers as a tag-1 length-delimited sub-message; a null list writes
    /// none.
    /// </summary>
    private static void Write(NationServers value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(NationServers))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(NationServers), value.GetType());
        }
        List<NationServer> servers = value.servers;
        if (servers != null)
        {
            foreach (NationServer server in servers)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(server, writer);
                Write(server, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Reads a NationServers message, parsing runs of tag-1 records as NationServer elements.
    /// </summary>
    private static NationServers Read(NationServers value, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new NationServers();
                ProtoReader.NoteObject(value, reader);
            }
            if (field == 1)
            {
                List<NationServer> servers = value.servers;
                if (servers == null)
                {
                    servers = new List<NationServer>();
                }
                // The tag number is saved so the do-while keeps reading elements only while the
                // next header repeats tag 1.
                int fieldNumber = reader.FieldNumber;
                do
                {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    NationServer server = Read((NationServer)null, reader);
                    ProtoReader.EndSubItem(token, reader);
                    servers.Add(server);
                } while (reader.TryReadFieldHeader(fieldNumber));
            }
            else
            {
                reader.AppendExtensionData(value);
            }
        }
        // With no fields in the stream, an empty NationServers is still created and registered
        // before it is returned.
        if (value == null)
        {
            value = new NationServers();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
}
