/*
 * Encodes and decodes several ranking and brawl record types in the protobuf wire format, using
 * protobuf-net's low-level ProtoWriter and ProtoReader. Each Write method first rejects any
 * runtime type other than the exact declared one. It then emits the fields in ascending
 * field-number order and finishes by re-appending any extension data the object carries. Each Read
 * method loops over field headers until the end of the message, creating the target lazily,
 * registering it with the reader, and assigning fields as they arrive. Unrecognised field numbers
 * are kept as extension data rather than dropped, so a read followed by a write preserves them.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class PBSerializer3 : TypeModel
{
    /// <summary>
    /// Emits id (field 1, unsigned 64-bit varint), rank (2), name (3), level (4) and guildname (5).
    /// The numeric fields are always written, even when zero; for example, rank 0 still costs a
    /// header byte plus a single 0x00 byte. The two strings are written only when non-null.
    /// </summary>
    private static void Write(game.net.data.StoC.SCRankList_0x125.Rank_Level obj, ProtoWriter writer)
    {
        // Only the exact declared type is accepted, because this method writes just the declared
        // type's fields; any derived instance goes to ThrowUnexpectedSubtype instead of being
        // silently truncated.
        if (obj.GetType() != typeof(game.net.data.StoC.SCRankList_0x125.Rank_Level))
            ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCRankList_0x125.Rank_Level), obj.GetType());
        ulong id = obj.id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteUInt64(id, writer);
        uint rank = obj.rank;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(rank, writer);
        string name = obj.name;
        // A null name produces no field 3 at all, so the encoded message simply lacks it rather
        // than carrying an empty string.
        if (name != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(name, writer);
        }
        uint level = obj.level;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(level, writer);
        string guildname = obj.guildname;
        if (guildname != null)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            ProtoWriter.WriteString(guildname, writer);
        }
        // Extension data goes last, after the known fields, so that unknown fields captured by an
        // earlier Read are written back out on re-serialisation.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Merges into obj when one is supplied, otherwise builds a new instance on the first field
    /// seen. Fields absent from the stream leave the existing values of a supplied obj untouched.
    /// </summary>
    private static game.net.data.StoC.SCRankList_0x125.Rank_Level Read(game.net.data.StoC.SCRankList_0x125.Rank_Level obj, ProtoReader reader)
    {
        int field;
        // ReadFieldHeader yields the next field number and 0 once the message ends, which is what
        // terminates the loop.
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (field == 1)
            {
                // The instance is created and registered through NoteObject before any value is
                // assigned to it; the same guard repeats in every branch, since any field may be
                // the first to arrive.
                if (obj == null)
                    ProtoReader.NoteObject(obj = new game.net.data.StoC.SCRankList_0x125.Rank_Level(), reader);
                obj.id = reader.ReadUInt64();
            }
            else if (field == 2)
            {
                if (obj == null)
                    ProtoReader.NoteObject(obj = new game.net.data.StoC.SCRankList_0x125.Rank_Level(), reader);
                obj.rank = reader.ReadUInt32();
            }
            else if (field == 3)
            {
                if (obj == null)
                    ProtoReader.NoteObject(obj = new game.net.data.StoC.SCRankList_0x125.Rank_Level(), reader);
                // A null result from ReadString leaves the current name in place instead of
                // overwriting it.
                string name = reader.ReadString();
                if (name != null)
                    obj.name = name;
            }
            else if (field == 4)
            {
                if (obj == null)
                    ProtoReader.NoteObject(obj = new game.net.data.StoC.SCRankList_0x125.Rank_Level(), reader);
                obj.level = reader.ReadUInt32();
            }
            else if (field != 5)
            {
                // Because fields 1 to 4 are tested first, this branch catches every number except
                // 5; for example, field 6 or field 9 lands here and is stored as extension data,
                // while field 5 falls through to the final else.
                if (obj == null)
                    ProtoReader.NoteObject(obj = new game.net.data.StoC.SCRankList_0x125.Rank_Level(), reader);
                reader.AppendExtensionData(obj);
            }
            else
            {
                // Field 5 ends up in the final else branch, so guildname is read only for the one
                // field number that the inequality test above excluded.
                if (obj == null)
                    ProtoReader.NoteObject(obj = new game.net.data.StoC.SCRankList_0x125.Rank_Level(), reader);
                string guildname = reader.ReadString();
                if (guildname != null)
                    obj.guildname = guildname;
            }
        }
        // For an empty message the loop body never runs, so a fresh default instance is created
        // here; the method therefore never returns null.
        if (obj == null)
            ProtoReader.NoteObject(obj = new game.net.data.StoC.SCRankList_0x125.Rank_Level(), reader);
        return obj;
    }

    /// <summary>
    /// Same layout as the level entry for fields 1 to 3, then gencount as field 4 and genlevel as
    /// field 5. Both are unsigned varints that are written even when zero.
    /// </summary>
    private static void Write(game.net.data.StoC.SCRankList_0x125.Rank_Genlevel obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(game.net.data.StoC.SCRankList_0x125.Rank_Genlevel))
            ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCRankList_0x125.Rank_Genlevel), obj.GetType());
        ulong id = obj.id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteUInt64(id, writer);
        uint rank = obj.rank;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(rank, writer);
        string name = obj.name;
        if (name != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(name, writer);
        }
        uint gencount = obj.gencount;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(gencount, writer);
        uint genlevel = obj.genlevel;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(genlevel, writer);
        // Re-emits unknown fields preserved from a previous decode, after all the known ones.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Decodes the genlevel entry with the same lazy-create and merge behaviour as the other
    /// readers; only fields 4 and 5 map to different members.
    /// </summary>
    private static game.net.data.StoC.SCRankList_0x125.Rank_Genlevel Read(game.net.data.StoC.SCRankList_0x125.Rank_Genlevel obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (field == 1)
            {
                if (obj == null)
                    ProtoReader.NoteObject(obj = new game.net.data.StoC.SCRankList_0x125.Rank_Genlevel(), reader);
                obj.id = reader.ReadUInt64();
            }
            else if (field == 2)
            {
                if (obj == null)
                    ProtoReader.NoteObject(obj = new game.net.data.StoC.SCRankList_0x125.Rank_Genlevel(), reader);
                obj.rank = reader.ReadUInt32();
            }
            else if (field == 3)
            {
                if (obj == null)
                    ProtoReader.NoteObject(obj = new game.net.data.StoC.SCRankList_0x125.Rank_Genlevel(), reader);
                string name = reader.ReadString();
                if (name != null)
                    obj.name = name;
            }
            else if (field == 4)
            {
                if (obj == null)
                    ProtoReader.NoteObject(obj = new game.net.data.StoC.SCRankList_0x125.Rank_Genlevel(), reader);
                obj.gencount = reader.ReadUInt32();
            }
            else if (field != 5)
            {
                // Any field number other than 1 to 5 reaches this branch and is kept as extension
                // data instead of being skipped.
                if (obj == null)
                    ProtoReader.NoteObject(obj = new game.net.data.StoC.SCRankList_0x125.Rank_Genlevel(), reader);
                reader.AppendExtensionData(obj);
            }
            else
            {
                // Field 5 carries genlevel; it is handled in the trailing else because the
                // preceding test already diverted every other number.
                if (obj == null)
                    ProtoReader.NoteObject(obj = new game.net.data.StoC.SCRankList_0x125.Rank_Genlevel(), reader);
                obj.genlevel = reader.ReadUInt32();
            }
        }
        // Guarantees a non-null result even when the message contained no fields.
        if (obj == null)
            ProtoReader.NoteObject(obj = new game.net.data.StoC.SCRankList_0x125.Rank_Genlevel(), reader);
        return obj;
    }

    /// <summary>
    /// Fields 1 to 4 match the level entry apart from guildname, and winstreak takes field 5 as a
    /// varint. All four numeric fields are written unconditionally; only name is skipped when null.
    /// </summary>
    private static void Write(game.net.data.StoC.SCRankList_0x125.Rank_Arena obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(game.net.data.StoC.SCRankList_0x125.Rank_Arena))
            ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCRankList_0x125.Rank_Arena), obj.GetType());
        ulong id = obj.id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteUInt64(id, writer);
        uint rank = obj.rank;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(rank, writer);
        string name = obj.name;
        if (name != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(name, writer);
        }
        uint level = obj.level;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(level, writer);
        uint winstreak = obj.winstreak;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(winstreak, writer);
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads an arena entry; a supplied obj is updated in place and its unmentioned fields keep
    /// their prior values.
    /// </summary>
    private static game.net.data.StoC.SCRankList_0x125.Rank_Arena Read(game.net.data.StoC.SCRankList_0x125.Rank_Arena obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (field == 1)
            {
                if (obj == null)
                    ProtoReader.NoteObject(obj = new game.net.data.StoC.SCRankList_0x125.Rank_Arena(), reader);
                obj.id = reader.ReadUInt64();
            }
            else if (field == 2)
            {
                if (obj == null)
                    ProtoReader.NoteObject(obj = new game.net.data.StoC.SCRankList_0x125.Rank_Arena(), reader);
                obj.rank = reader.ReadUInt32();
            }
            else if (field == 3)
            {
                if (obj == null)
                    ProtoReader.NoteObject(obj = new game.net.data.StoC.SCRankList_0x125.Rank_Arena(), reader);
                string name = reader.ReadString();
                if (name != null)
                    obj.name = name;
            }
            else if (field == 4)
            {
                if (obj == null)
                    ProtoReader.NoteObject(obj = new game.net.data.StoC.SCRankList_0x125.Rank_Arena(), reader);
                obj.level = reader.ReadUInt32();
            }
            else if (field != 5)
            {
                // Catches unknown field numbers; for example, a tag of 7 from a newer sender is
                // stored via AppendExtensionData and re-emitted on the next Write.
                if (obj == null)
                    ProtoReader.NoteObject(obj = new game.net.data.StoC.SCRankList_0x125.Rank_Arena(), reader);
                reader.AppendExtensionData(obj);
            }
            else
            {
                // Field 5 maps to winstreak here.
                if (obj == null)
                    ProtoReader.NoteObject(obj = new game.net.data.StoC.SCRankList_0x125.Rank_Arena(), reader);
                obj.winstreak = reader.ReadUInt32();
            }
        }
        // An empty payload still yields an arena entry, one whose fields all hold their default
        // values.
        if (obj == null)
            ProtoReader.NoteObject(obj = new game.net.data.StoC.SCRankList_0x125.Rank_Arena(), reader);
        return obj;
    }

    /// <summary>
    /// Quiz entries share fields 1 to 3 with the other rank entries, and they put score in field 4
    /// and total_score in field 5. Both are written even when zero.
    /// </summary>
    private static void Write(game.net.data.StoC.SCRankList_0x125.Rank_Quiz obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(game.net.data.StoC.SCRankList_0x125.Rank_Quiz))
            ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCRankList_0x125.Rank_Quiz), obj.GetType());
        ulong id = obj.id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteUInt64(id, writer);
        uint rank = obj.rank;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(rank, writer);
        string name = obj.name;
        if (name != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(name, writer);
        }
        uint score = obj.score;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(score, writer);
        uint totalScore = obj.total_score;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(totalScore, writer);
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Decodes a quiz entry; field 4 goes to score, field 5 goes to total_score, and anything else
    /// becomes extension data.
    /// </summary>
    private static game.net.data.StoC.SCRankList_0x125.Rank_Quiz Read(game.net.data.StoC.SCRankList_0x125.Rank_Quiz obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (field == 1)
            {
                if (obj == null)
                    ProtoReader.NoteObject(obj = new game.net.data.StoC.SCRankList_0x125.Rank_Quiz(), reader);
                obj.id = reader.ReadUInt64();
            }
            else if (field == 2)
            {
                if (obj == null)
                    ProtoReader.NoteObject(obj = new game.net.data.StoC.SCRankList_0x125.Rank_Quiz(), reader);
                obj.rank = reader.ReadUInt32();
            }
            else if (field == 3)
            {
                if (obj == null)
                    ProtoReader.NoteObject(obj = new game.net.data.StoC.SCRankList_0x125.Rank_Quiz(), reader);
                string name = reader.ReadString();
                if (name != null)
                    obj.name = name;
            }
            else if (field == 4)
            {
                if (obj == null)
                    ProtoReader.NoteObject(obj = new game.net.data.StoC.SCRankList_0x125.Rank_Quiz(), reader);
                obj.score = reader.ReadUInt32();
            }
            else if (field != 5)
            {
                if (obj == null)
                    ProtoReader.NoteObject(obj = new game.net.data.StoC.SCRankList_0x125.Rank_Quiz(), reader);
                reader.AppendExtensionData(obj);
            }
            else
            {
                // Field 5 fills total_score, read as an unsigned 32-bit varint.
                if (obj == null)
                    ProtoReader.NoteObject(obj = new game.net.data.StoC.SCRankList_0x125.Rank_Quiz(), reader);
                obj.total_score = reader.ReadUInt32();
            }
        }
        // The fallback creation keeps the method from returning null for a zero-length message.
        if (obj == null)
            ProtoReader.NoteObject(obj = new game.net.data.StoC.SCRankList_0x125.Rank_Quiz(), reader);
        return obj;
    }

    /// <summary>
    /// Brawl rank entries use field 4 for win_count and field 5 for max_streak after the shared id,
    /// rank and name fields.
    /// </summary>
    private static void Write(game.net.data.StoC.SCRankList_0x125.Rank_Brawl obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(game.net.data.StoC.SCRankList_0x125.Rank_Brawl))
            ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCRankList_0x125.Rank_Brawl), obj.GetType());
        ulong id = obj.id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteUInt64(id, writer);
        uint rank = obj.rank;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(rank, writer);
        string name = obj.name;
        if (name != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(name, writer);
        }
        uint winCount = obj.win_count;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(winCount, writer);
        uint maxStreak = obj.max_streak;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(maxStreak, writer);
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Decodes a brawl rank entry under the same merge semantics; field order on the wire does not
    /// matter, since each header is dispatched independently.
    /// </summary>
    private static game.net.data.StoC.SCRankList_0x125.Rank_Brawl Read(game.net.data.StoC.SCRankList_0x125.Rank_Brawl obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (field == 1)
            {
                if (obj == null)
                    ProtoReader.NoteObject(obj = new game.net.data.StoC.SCRankList_0x125.Rank_Brawl(), reader);
                obj.id = reader.ReadUInt64();
            }
            else if (field == 2)
            {
                if (obj == null)
                    ProtoReader.NoteObject(obj = new game.net.data.StoC.SCRankList_0x125.Rank_Brawl(), reader);
                obj.rank = reader.ReadUInt32();
            }
            else if (field == 3)
            {
                if (obj == null)
                    ProtoReader.NoteObject(obj = new game.net.data.StoC.SCRankList_0x125.Rank_Brawl(), reader);
                string name = reader.ReadString();
                if (name != null)
                    obj.name = name;
            }
            else if (field == 4)
            {
                if (obj == null)
                    ProtoReader.NoteObject(obj = new game.net.data.StoC.SCRankList_0x125.Rank_Brawl(), reader);
                obj.win_count = reader.ReadUInt32();
            }
            else if (field != 5)
            {
                // Field numbers outside 1 to 5 end up in extension data.
                if (obj == null)
                    ProtoReader.NoteObject(obj = new game.net.data.StoC.SCRankList_0x125.Rank_Brawl(), reader);
                reader.AppendExtensionData(obj);
            }
            else
            {
                // Field 5 is max_streak.
                if (obj == null)
                    ProtoReader.NoteObject(obj = new game.net.data.StoC.SCRankList_0x125.Rank_Brawl(), reader);
                obj.max_streak = reader.ReadUInt32();
            }
        }
        // Returns a default brawl entry when no fields were present.
        if (obj == null)
            ProtoReader.NoteObject(obj = new game.net.data.StoC.SCRankList_0x125.Rank_Brawl(), reader);
        return obj;
    }

    /// <summary>
    /// Uses a different numbering from the rank entries: name is field 1 and there is no id. After
    /// name come rank (2), win (3) and streak (4), all written even when zero.
    /// </summary>
    private static void Write(game.net.data.StoC.SCBrawlEnd_0x140.ResultRank obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(game.net.data.StoC.SCBrawlEnd_0x140.ResultRank))
            ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCBrawlEnd_0x140.ResultRank), obj.GetType());
        string name = obj.name;
        if (name != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(name, writer);
        }
        uint rank = obj.rank;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(rank, writer);
        uint win = obj.win;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(win, writer);
        uint streak = obj.streak;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(streak, writer);
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Only fields 1 to 4 are known here, so the catch-all tests against 4 rather than 5. For
    /// example, a field 5 that would be a known member in a rank entry is treated here as extension
    /// data.
    /// </summary>
    private static game.net.data.StoC.SCBrawlEnd_0x140.ResultRank Read(game.net.data.StoC.SCBrawlEnd_0x140.ResultRank obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (field == 1)
            {
                if (obj == null)
                    ProtoReader.NoteObject(obj = new game.net.data.StoC.SCBrawlEnd_0x140.ResultRank(), reader);
                string name = reader.ReadString();
                if (name != null)
                    obj.name = name;
            }
            else if (field == 2)
            {
                if (obj == null)
                    ProtoReader.NoteObject(obj = new game.net.data.StoC.SCBrawlEnd_0x140.ResultRank(), reader);
                obj.rank = reader.ReadUInt32();
            }
            else if (field == 3)
            {
                if (obj == null)
                    ProtoReader.NoteObject(obj = new game.net.data.StoC.SCBrawlEnd_0x140.ResultRank(), reader);
                obj.win = reader.ReadUInt32();
            }
            else if (field != 4)
            {
                if (obj == null)
                    ProtoReader.NoteObject(obj = new game.net.data.StoC.SCBrawlEnd_0x140.ResultRank(), reader);
                reader.AppendExtensionData(obj);
            }
            else
            {
                if (obj == null)
                    ProtoReader.NoteObject(obj = new game.net.data.StoC.SCBrawlEnd_0x140.ResultRank(), reader);
                // Field 4 maps to streak in this message.
                obj.streak = reader.ReadUInt32();
            }
        }
        // An empty message still produces a ResultRank, so callers never get null.
        if (obj == null)
            ProtoReader.NoteObject(obj = new game.net.data.StoC.SCBrawlEnd_0x140.ResultRank(), reader);
        return obj;
    }

    /// <summary>
    /// Unlike the rank entries, most fields here are written only when non-default. Fields 1
    /// (detailinfo), 5 (idarmy_template), 7 (location), 8 (dead) and 11 (sex) are always written;
    /// fields 2, 3, 4, 6, 9, 10, 12 and 13 are omitted when empty or zero.
    /// </summary>
    private static void Write(game.net.data.StoC.SCBrawlLegion.SCBrawlArmy obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(game.net.data.StoC.SCBrawlLegion.SCBrawlArmy))
            ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCBrawlLegion.SCBrawlArmy), obj.GetType());
        bool detailinfo = obj.detailinfo;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(detailinfo, writer);
        string text = obj.name;
        // The name is skipped both when null and when empty, so an empty name and a missing name
        // encode identically.
        if (text != null && text != "")
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(text, writer);
        }
        uint level = obj.level;
        // A zero level produces no field 3 at all, which saves the header and value bytes.
        if (level != 0u)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(level, writer);
        }
        uint icon = obj.icon;
        if (icon != 0u)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(icon, writer);
        }
        // idarmy_template is written even when zero, unlike the neighbouring icon and start_num.
        uint idarmy_template = obj.idarmy_template;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(idarmy_template, writer);
        uint start_num = obj.start_num;
        if (start_num != 0u)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(start_num, writer);
        }
        // location and the dead flag that follows are always emitted, regardless of value.
        uint location = obj.location;
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(location, writer);
        bool dead = obj.dead;
        ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(dead, writer);
        int damage_mod = obj.damage_mod;
        // The signed modifiers use SignedVariant, which is zigzag encoding: -1 becomes 1 and 1
        // becomes 2, so each fits in one byte. A plain varint for a negative int32 would take ten
        // bytes. A value of zero is omitted entirely.
        if (damage_mod != 0)
        {
            ProtoWriter.WriteFieldHeader(9, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(damage_mod, writer);
        }
        int protection_mod = obj.protection_mod;
        if (protection_mod != 0)
        {
            ProtoWriter.WriteFieldHeader(10, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(protection_mod, writer);
        }
        // The sex flag is always written as a varint boolean, false included.
        bool sex = obj.sex;
        ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(sex, writer);
        uint color = obj.color;
        if (color != 0u)
        {
            ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(color, writer);
        }
        // base_num follows the same rule as color above it: it is emitted only when non-zero.
        uint base_num = obj.base_num;
        if (base_num != 0u)
        {
            ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(base_num, writer);
        }
        // Unknown fields preserved on the object are appended after field 13.
        ProtoWriter.AppendExtensionData(obj, writer);
    }
}
