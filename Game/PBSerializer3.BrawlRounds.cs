/*
 * Converts a set of message classes to and from the protobuf wire format using protobuf-net's
 * low-level ProtoReader and ProtoWriter. Each Write overload first checks the exact runtime type.
 * It then emits the known fields in ascending field-number order and ends with any stored
 * extension data. Each Read overload loops over field headers until the reader reports the end of
 * the current message, and creates the instance the first time it needs one. Nested and repeated
 * message fields go through StartSubItem/EndSubItem pairs, and C# overload resolution on the
 * argument type picks the Read or Write for each nested type.
 */
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;

public sealed partial class PBSerializer3 : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Rebuilds an SCBrawlUpdate from the reader's current message, merging into message when a
    /// non-null instance is passed in. Fields may arrive in any order. When a scalar field appears
    /// twice, the last value read wins.
    /// </summary>
    private static game.net.data.StoC.SCBrawlUpdate Read(game.net.data.StoC.SCBrawlUpdate message, ProtoBuf.ProtoReader reader)
    {
        int field;
        // ReadFieldHeader returns the field number of the next key, or zero once the current
        // message or length-bounded sub-item is used up, which ends the loop. For example, a key
        // byte of 0x10 decodes as field 2 with wire type 0 (varint), because 0x10 >> 3 is 2.
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                // Field numbers with no case of their own are not dropped. Their raw key and
                // payload are kept on the instance as extension data, so a later Write of the same
                // instance can emit them again.
                default:
                    {
                        // Every branch repeats this lazy creation because the instance must exist
                        // before a field can be stored on it. Creating it only when it is still
                        // null lets a caller-supplied instance be merged into instead of replaced.
                        if (message == null)
                        {
                            message = new game.net.data.StoC.SCBrawlUpdate();
                            // NoteObject registers the newly constructed instance with the reader
                            // as soon as it exists, before any of its own fields are read into it.
                            ProtoBuf.ProtoReader.NoteObject(message, reader);
                        }
                        // The unknown field's data is copied into the instance's extension store
                        // and the reader moves past its payload, so the loop resumes at the
                        // following key.
                        reader.AppendExtensionData(message);
                        break;
                    }
                case 1:
                    {
                        if (message == null)
                        {
                            message = new game.net.data.StoC.SCBrawlUpdate();
                            ProtoBuf.ProtoReader.NoteObject(message, reader);
                        }
                        // ReadUInt32 decodes a varint. A value of 300, for instance, takes two
                        // bytes on the wire (0xAC 0x02) and comes back as 300.
                        message.phase = reader.ReadUInt32();
                        break;
                    }
                case 2:
                    {
                        if (message == null)
                        {
                            message = new game.net.data.StoC.SCBrawlUpdate();
                            ProtoBuf.ProtoReader.NoteObject(message, reader);
                        }
                        message.round = reader.ReadUInt32();
                        break;
                    }
                case 3:
                    {
                        if (message == null)
                        {
                            message = new game.net.data.StoC.SCBrawlUpdate();
                            ProtoBuf.ProtoReader.NoteObject(message, reader);
                        }
                        message.cur_count = reader.ReadUInt32();
                        break;
                    }
                case 4:
                    {
                        if (message == null)
                        {
                            message = new game.net.data.StoC.SCBrawlUpdate();
                            ProtoBuf.ProtoReader.NoteObject(message, reader);
                        }
                        List<game.net.data.StoC.SCBrawlLegion> list = message.legion;
                        if (list == null)
                        {
                            list = new List<game.net.data.StoC.SCBrawlLegion>();
                        }
                        // The field number is captured before the loop so that TryReadFieldHeader
                        // can test whether the next key belongs to this same repeated field.
                        int fieldNumber = reader.FieldNumber;
                        // Each element is a length-delimited sub-message. StartSubItem reads the
                        // length and bounds the reader to it, the SCBrawlLegion overload of Read
                        // parses inside that bound, and EndSubItem restores the outer limit.
                        // TryReadFieldHeader consumes the next key only when it carries the same
                        // field number. Three consecutive field-4 entries are therefore read in
                        // one pass of this loop, while a field-4 entry that follows some other
                        // field comes back through the outer switch.
                        do
                        {
                            // Passing null makes the element overload build a fresh SCBrawlLegion
                            // for every element, instead of merging consecutive elements into one
                            // object.
                            game.net.data.StoC.SCBrawlLegion existing = null;
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                            game.net.data.StoC.SCBrawlLegion item = Read(existing, reader);
                            ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            list.Add(item);
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));
                        break;
                    }
                case 5:
                    {
                        if (message == null)
                        {
                            message = new game.net.data.StoC.SCBrawlUpdate();
                            ProtoBuf.ProtoReader.NoteObject(message, reader);
                        }
                        List<game.net.data.StoC.SCBrawlList> list = message.list;
                        if (list == null)
                        {
                            list = new List<game.net.data.StoC.SCBrawlList>();
                        }
                        // Field 5 uses the same repeated sub-message loop as field 4, with the
                        // SCBrawlList overload of Read parsing each element.
                        int fieldNumber = reader.FieldNumber;
                        do
                        {
                            game.net.data.StoC.SCBrawlList existing = null;
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                            game.net.data.StoC.SCBrawlList item = Read(existing, reader);
                            ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            list.Add(item);
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));
                        break;
                    }
                case 6:
                    {
                        if (message == null)
                        {
                            message = new game.net.data.StoC.SCBrawlUpdate();
                            ProtoBuf.ProtoReader.NoteObject(message, reader);
                        }
                        // Field numbers are specific to each message: cur_streak is field 6 here,
                        // but 11 in SCBrawlRefresh_0x143 and 7 in SCBrawlRoundNext.
                        message.cur_streak = reader.ReadUInt32();
                        break;
                    }
            }
        }
        // Reached when no instance was supplied and the stream held no fields for this message,
        // for example a zero-length sub-item. An empty instance is still created and noted, so the
        // result is never null.
        if (message == null)
        {
            message = new game.net.data.StoC.SCBrawlUpdate();
            ProtoBuf.ProtoReader.NoteObject(message, reader);
        }
        // When message was non-null on entry, it is never reassigned, so the same reference comes
        // back.
        return message;
    }

    /// <summary>
    /// Serialises SCBrawlRefresh_0x143 as fields 1 to 13 in order. joined, phase, nexttime and
    /// special_round are written every time, even when false or zero. The other numbers are skipped
    /// when zero, and joinmsg and top are skipped when null, so a reader sees them as absent and
    /// keeps its defaults.
    /// </summary>
    private static void Write(game.net.data.StoC.SCBrawlRefresh_0x143 message, ProtoBuf.ProtoWriter writer)
    {
        // The check compares the exact runtime type. An instance of a subclass is therefore
        // rejected through ThrowUnexpectedSubtype rather than written with only this class's
        // fields.
        if (message.GetType() != typeof(game.net.data.StoC.SCBrawlRefresh_0x143))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCBrawlRefresh_0x143), message.GetType());
        }
        bool joined = message.joined;
        // The key for field 1 with varint wire type is the single byte (1 << 3) | 0 = 0x08.
        // WriteBoolean then writes 1 for true or 0 for false.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteBoolean(joined, writer);
        game.net.data.StoC.SCBrawlJoinMsg_0x142 joinmsg = message.joinmsg;
        if (joinmsg != null)
        {
            // Nested messages use the length-delimited wire type, so field 2 gets the key (2 << 3)
            // | 2 = 0x12. StartSubItem opens the length-prefixed region, the SCBrawlJoinMsg_0x142
            // overload of Write emits the body, and EndSubItem closes it with the final length.
            // The three calls must stay paired in this order.
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(joinmsg, writer);
            Write(joinmsg, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        // phase is written unconditionally, so a phase of 0 still costs two bytes (0x18 0x00) and
        // a reader always sees field 3.
        uint phase = message.phase;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(phase, writer);
        uint heartening_count = message.heartening_count;
        // For this count and each one below with the same guard, zero is treated as absent. A
        // heartening_count of 0 writes nothing, and a reader decodes the missing field as its
        // default of 0 anyway.
        if (heartening_count > 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(heartening_count, writer);
        }
        uint special_count = message.special_count;
        if (special_count > 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(special_count, writer);
        }
        uint nexttime = message.nexttime;
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(nexttime, writer);
        // special_round has no guard, like joined, so it appears on the wire whether it is true or
        // false.
        bool special_round = message.special_round;
        ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteBoolean(special_round, writer);
        // nextround is emitted as field 8 only when it is above zero. For example, nextround 5
        // writes 0x40 0x05.
        uint nextround = message.nextround;
        if (nextround > 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(nextround, writer);
        }
        uint win_count = message.win_count;
        if (win_count > 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(win_count, writer);
        }
        uint max_streak = message.max_streak;
        if (max_streak > 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(max_streak, writer);
        }
        uint cur_streak = message.cur_streak;
        if (cur_streak > 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(cur_streak, writer);
        }
        uint rank = message.rank;
        if (rank > 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(rank, writer);
        }
        // Each element of top becomes its own field-13 entry, with key (13 << 3) | 2 = 0x6A and
        // its own length prefix. With two elements, the stream holds two separate 0x6A entries
        // rather than one packed block. An empty list writes nothing, the same as null.
        List<game.net.data.StoC.SCBrawlRankTop> top = message.top;
        if (top != null)
        {
            using (List<game.net.data.StoC.SCBrawlRankTop>.Enumerator enumerator = top.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    game.net.data.StoC.SCBrawlRankTop current = enumerator.Current;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.String, writer);
                    ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoWriter.StartSubItem(current, writer);
                    // The SCBrawlRankTop overload of Write serialises each element inside the
                    // bounds opened by StartSubItem.
                    Write(current, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token2, writer);
                }
            }
        }
        // Extension data is appended last, after all known fields. Unknown fields captured by Read
        // therefore go back out unchanged, and a read-then-write round trip keeps them.
        ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }

    /// <summary>
    /// Parses SCBrawlRefresh_0x143 field by field. Because Write omits zero counts and null
    /// members, an absent field here simply leaves the instance's current or default value in
    /// place.
    /// </summary>
    private static game.net.data.StoC.SCBrawlRefresh_0x143 Read(game.net.data.StoC.SCBrawlRefresh_0x143 message, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                default:
                    {
                        if (message == null)
                        {
                            message = new game.net.data.StoC.SCBrawlRefresh_0x143();
                            ProtoBuf.ProtoReader.NoteObject(message, reader);
                        }
                        reader.AppendExtensionData(message);
                        break;
                    }
                case 1:
                    {
                        if (message == null)
                        {
                            message = new game.net.data.StoC.SCBrawlRefresh_0x143();
                            ProtoBuf.ProtoReader.NoteObject(message, reader);
                        }
                        // ReadBoolean reads field 1 as a varint flag. On a fresh instance, a
                        // missing field 1 leaves joined at its default.
                        message.joined = reader.ReadBoolean();
                        break;
                    }
                case 2:
                    {
                        if (message == null)
                        {
                            message = new game.net.data.StoC.SCBrawlRefresh_0x143();
                            ProtoBuf.ProtoReader.NoteObject(message, reader);
                        }
                        // The current joinmsg is passed to the nested Read. A second field-2
                        // entry, or a caller-supplied instance, is then merged into the existing
                        // object rather than replacing it.
                        game.net.data.StoC.SCBrawlJoinMsg_0x142 joinmsg = message.joinmsg;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        game.net.data.StoC.SCBrawlJoinMsg_0x142 result = Read(joinmsg, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        // Only a non-null result replaces the stored joinmsg. Otherwise the
                        // previous value is kept.
                        if (result != null)
                        {
                            message.joinmsg = result;
                        }
                        break;
                    }
                case 3:
                    {
                        if (message == null)
                        {
                            message = new game.net.data.StoC.SCBrawlRefresh_0x143();
                            ProtoBuf.ProtoReader.NoteObject(message, reader);
                        }
                        message.phase = reader.ReadUInt32();
                        break;
                    }
                case 4:
                    {
                        if (message == null)
                        {
                            message = new game.net.data.StoC.SCBrawlRefresh_0x143();
                            ProtoBuf.ProtoReader.NoteObject(message, reader);
                        }
                        message.heartening_count = reader.ReadUInt32();
                        break;
                    }
                case 5:
                    {
                        if (message == null)
                        {
                            message = new game.net.data.StoC.SCBrawlRefresh_0x143();
                            ProtoBuf.ProtoReader.NoteObject(message, reader);
                        }
                        message.special_count = reader.ReadUInt32();
                        break;
                    }
                case 6:
                    {
                        if (message == null)
                        {
                            message = new game.net.data.StoC.SCBrawlRefresh_0x143();
                            ProtoBuf.ProtoReader.NoteObject(message, reader);
                        }
                        message.nexttime = reader.ReadUInt32();
                        break;
                    }
                case 7:
                    {
                        if (message == null)
                        {
                            message = new game.net.data.StoC.SCBrawlRefresh_0x143();
                            ProtoBuf.ProtoReader.NoteObject(message, reader);
                        }
                        message.special_round = reader.ReadBoolean();
                        break;
                    }
                case 8:
                    {
                        if (message == null)
                        {
                            message = new game.net.data.StoC.SCBrawlRefresh_0x143();
                            ProtoBuf.ProtoReader.NoteObject(message, reader);
                        }
                        message.nextround = reader.ReadUInt32();
                        break;
                    }
                case 9:
                    {
                        if (message == null)
                        {
                            message = new game.net.data.StoC.SCBrawlRefresh_0x143();
                            ProtoBuf.ProtoReader.NoteObject(message, reader);
                        }
                        message.win_count = reader.ReadUInt32();
                        break;
                    }
                case 10:
                    {
                        if (message == null)
                        {
                            message = new game.net.data.StoC.SCBrawlRefresh_0x143();
                            ProtoBuf.ProtoReader.NoteObject(message, reader);
                        }
                        message.max_streak = reader.ReadUInt32();
                        break;
                    }
                case 11:
                    {
                        if (message == null)
                        {
                            message = new game.net.data.StoC.SCBrawlRefresh_0x143();
                            ProtoBuf.ProtoReader.NoteObject(message, reader);
                        }
                        message.cur_streak = reader.ReadUInt32();
                        break;
                    }
                case 12:
                    {
                        if (message == null)
                        {
                            message = new game.net.data.StoC.SCBrawlRefresh_0x143();
                            ProtoBuf.ProtoReader.NoteObject(message, reader);
                        }
                        message.rank = reader.ReadUInt32();
                        break;
                    }
                case 13:
                    {
                        if (message == null)
                        {
                            message = new game.net.data.StoC.SCBrawlRefresh_0x143();
                            ProtoBuf.ProtoReader.NoteObject(message, reader);
                        }
                        List<game.net.data.StoC.SCBrawlRankTop> list = message.top;
                        if (list == null)
                        {
                            list = new List<game.net.data.StoC.SCBrawlRankTop>();
                        }
                        // This is the same repeated sub-message loop as in the SCBrawlUpdate
                        // reader. Consecutive field-13 keys are consumed here, and each yields a
                        // new SCBrawlRankTop from its element overload of Read.
                        int fieldNumber = reader.FieldNumber;
                        do
                        {
                            game.net.data.StoC.SCBrawlRankTop existing = null;
                            ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoReader.StartSubItem(reader);
                            game.net.data.StoC.SCBrawlRankTop item = Read(existing, reader);
                            ProtoBuf.ProtoReader.EndSubItem(token2, reader);
                            list.Add(item);
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));
                        break;
                    }
            }
        }
        if (message == null)
        {
            message = new game.net.data.StoC.SCBrawlRefresh_0x143();
            ProtoBuf.ProtoReader.NoteObject(message, reader);
        }
        return message;
    }

    /// <summary>
    /// Writes SCBrawlPhase_0x145. phase is always present as field 1, while nexttime and nextround
    /// are written only when above zero. A message with phase 2 and both others zero encodes as
    /// just 0x08 0x02, plus any extension data.
    /// </summary>
    private static void Write(game.net.data.StoC.SCBrawlPhase_0x145 message, ProtoBuf.ProtoWriter writer)
    {
        if (message.GetType() != typeof(game.net.data.StoC.SCBrawlPhase_0x145))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCBrawlPhase_0x145), message.GetType());
        }
        uint phase = message.phase;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(phase, writer);
        uint nexttime = message.nexttime;
        // A nexttime of 0 is left off the wire entirely. A reader that starts from a fresh
        // instance ends up with 0 either way.
        if (nexttime > 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(nexttime, writer);
        }
        uint nextround = message.nextround;
        if (nextround > 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(nextround, writer);
        }
        // Unknown fields picked up by Read are appended after field 3, so they survive a
        // read-then-write round trip.
        ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }

    /// <summary>
    /// Reads SCBrawlPhase_0x145. Unknown field numbers go into extension data, and when a scalar
    /// field repeats, the last occurrence wins.
    /// </summary>
    private static game.net.data.StoC.SCBrawlPhase_0x145 Read(game.net.data.StoC.SCBrawlPhase_0x145 message, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                default:
                    {
                        if (message == null)
                        {
                            message = new game.net.data.StoC.SCBrawlPhase_0x145();
                            ProtoBuf.ProtoReader.NoteObject(message, reader);
                        }
                        reader.AppendExtensionData(message);
                        break;
                    }
                case 1:
                    {
                        if (message == null)
                        {
                            message = new game.net.data.StoC.SCBrawlPhase_0x145();
                            ProtoBuf.ProtoReader.NoteObject(message, reader);
                        }
                        // Field 1 is always written by the matching Write, so on a round trip
                        // phase is always set here, even when it is 0.
                        message.phase = reader.ReadUInt32();
                        break;
                    }
                case 2:
                    {
                        if (message == null)
                        {
                            message = new game.net.data.StoC.SCBrawlPhase_0x145();
                            ProtoBuf.ProtoReader.NoteObject(message, reader);
                        }
                        message.nexttime = reader.ReadUInt32();
                        break;
                    }
                case 3:
                    {
                        if (message == null)
                        {
                            message = new game.net.data.StoC.SCBrawlPhase_0x145();
                            ProtoBuf.ProtoReader.NoteObject(message, reader);
                        }
                        message.nextround = reader.ReadUInt32();
                        break;
                    }
            }
        }
        if (message == null)
        {
            message = new game.net.data.StoC.SCBrawlPhase_0x145();
            ProtoBuf.ProtoReader.NoteObject(message, reader);
        }
        return message;
    }

    /// <summary>
    /// Writes each SCBrawlLegion in legions as a separate length-delimited field-1 entry with key
    /// (1 &lt;&lt; 3) | 2 = 0x0A, using the SCBrawlLegion overload of Write for the body. A null or
    /// empty list writes only the extension data.
    /// </summary>
    private static void Write(game.net.data.StoC.SCBrawlCheckLegion_0x146 message, ProtoBuf.ProtoWriter writer)
    {
        if (message.GetType() != typeof(game.net.data.StoC.SCBrawlCheckLegion_0x146))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCBrawlCheckLegion_0x146), message.GetType());
        }
        List<game.net.data.StoC.SCBrawlLegion> legions = message.legions;
        if (legions != null)
        {
            using (List<game.net.data.StoC.SCBrawlLegion>.Enumerator enumerator = legions.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    game.net.data.StoC.SCBrawlLegion current = enumerator.Current;
                    // The key must come before StartSubItem, because the length prefix sits
                    // between the key and the element's body.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(current, writer);
                    Write(current, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }

    /// <summary>
    /// Reads SCBrawlCheckLegion_0x146, whose only known field is the repeated field 1. A stream
    /// with no fields still returns a new, noted instance.
    /// </summary>
    private static game.net.data.StoC.SCBrawlCheckLegion_0x146 Read(game.net.data.StoC.SCBrawlCheckLegion_0x146 message, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                default:
                    {
                        if (message == null)
                        {
                            message = new game.net.data.StoC.SCBrawlCheckLegion_0x146();
                            ProtoBuf.ProtoReader.NoteObject(message, reader);
                        }
                        reader.AppendExtensionData(message);
                        break;
                    }
                case 1:
                    {
                        if (message == null)
                        {
                            message = new game.net.data.StoC.SCBrawlCheckLegion_0x146();
                            ProtoBuf.ProtoReader.NoteObject(message, reader);
                        }
                        List<game.net.data.StoC.SCBrawlLegion> list = message.legions;
                        if (list == null)
                        {
                            list = new List<game.net.data.StoC.SCBrawlLegion>();
                        }
                        // Captured so that TryReadFieldHeader keeps looping only for further
                        // field-1 keys. Any other key ends this pass and goes back to the outer
                        // switch.
                        int fieldNumber = reader.FieldNumber;
                        do
                        {
                            game.net.data.StoC.SCBrawlLegion existing = null;
                            ProtoBuf.SubItemToken subItemToken = ProtoBuf.ProtoReader.StartSubItem(reader);
                            game.net.data.StoC.SCBrawlLegion item = Read(existing, reader);
                            ProtoBuf.ProtoReader.EndSubItem(subItemToken, reader);
                            list.Add(item);
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));
                        break;
                    }
            }
        }
        if (message == null)
        {
            message = new game.net.data.StoC.SCBrawlCheckLegion_0x146();
            ProtoBuf.ProtoReader.NoteObject(message, reader);
        }
        return message;
    }

    /// <summary>
    /// Writes SCBrawlBattleReport_0x147: pos and round every time, and report only when the array
    /// reference is non-null.
    /// </summary>
    private static void Write(game.net.data.StoC.SCBrawlBattleReport_0x147 message, ProtoBuf.ProtoWriter writer)
    {
        if (message.GetType() != typeof(game.net.data.StoC.SCBrawlBattleReport_0x147))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCBrawlBattleReport_0x147), message.GetType());
        }
        // pos is written even when it is 0, so field 1 is always present on the wire as at least
        // 0x08 0x00.
        uint pos = message.pos;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(pos, writer);
        uint round = message.round;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(round, writer);
        // The report bytes are written raw as length-delimited field 3 (key 0x1A). An empty array
        // still writes the key and a zero length, whereas a null report omits the field
        // completely.
        byte[] report = message.report;
        if (report != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteBytes(report, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }

    /// <summary>
    /// Reads SCBrawlBattleReport_0x147. pos and round take the last value seen, while report is
    /// built by appending.
    /// </summary>
    private static game.net.data.StoC.SCBrawlBattleReport_0x147 Read(game.net.data.StoC.SCBrawlBattleReport_0x147 message, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                default:
                    {
                        if (message == null)
                        {
                            message = new game.net.data.StoC.SCBrawlBattleReport_0x147();
                            ProtoBuf.ProtoReader.NoteObject(message, reader);
                        }
                        reader.AppendExtensionData(message);
                        break;
                    }
                case 1:
                    {
                        if (message == null)
                        {
                            message = new game.net.data.StoC.SCBrawlBattleReport_0x147();
                            ProtoBuf.ProtoReader.NoteObject(message, reader);
                        }
                        message.pos = reader.ReadUInt32();
                        break;
                    }
                case 2:
                    {
                        if (message == null)
                        {
                            message = new game.net.data.StoC.SCBrawlBattleReport_0x147();
                            ProtoBuf.ProtoReader.NoteObject(message, reader);
                        }
                        message.round = reader.ReadUInt32();
                        break;
                    }
                case 3:
                    {
                        if (message == null)
                        {
                            message = new game.net.data.StoC.SCBrawlBattleReport_0x147();
                            ProtoBuf.ProtoReader.NoteObject(message, reader);
                        }
                        // AppendBytes reads the length-delimited payload and appends it to the
                        // current report array. Two field-3 entries of 4 and 3 bytes therefore
                        // produce one 7-byte report rather than keeping only the second.
                        byte[] bytes = ProtoBuf.ProtoReader.AppendBytes(message.report, reader);
                        // Only a non-null result replaces the stored array. Otherwise report is
                        // left as it was.
                        if (bytes != null)
                        {
                            message.report = bytes;
                        }
                        break;
                    }
            }
        }
        if (message == null)
        {
            message = new game.net.data.StoC.SCBrawlBattleReport_0x147();
            ProtoBuf.ProtoReader.NoteObject(message, reader);
        }
        return message;
    }

    /// <summary>
    /// Writes SCBrawlRoundNext with all eight fields unconditionally, including zero counts and a
    /// false reformed flag. Every encoded instance therefore carries keys 0x08 through 0x40 in
    /// order, and an all-zero message takes exactly 16 bytes before any extension data.
    /// </summary>
    private static void Write(game.net.data.StoC.SCBrawlRoundNext message, ProtoBuf.ProtoWriter writer)
    {
        if (message.GetType() != typeof(game.net.data.StoC.SCBrawlRoundNext))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCBrawlRoundNext), message.GetType());
        }
        // round goes first as field 1, matching case 1 of the Read overload below.
        uint round = message.round;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(round, writer);
        uint pos = message.pos;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(pos, writer);
        uint rank = message.rank;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(rank, writer);
        // reformed is field 4, with key (4 << 3) | 0 = 0x20, written as 0 or 1.
        bool reformed = message.reformed;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteBoolean(reformed, writer);
        uint win_count = message.win_count;
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(win_count, writer);
        uint max_streak = message.max_streak;
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(max_streak, writer);
        uint cur_streak = message.cur_streak;
        ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(cur_streak, writer);
        uint nextround = message.nextround;
        ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(nextround, writer);
        // Extension data follows field 8, so unknown fields captured on read are written after the
        // known ones.
        ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }

    /// <summary>
    /// Reads SCBrawlRoundNext. Although Write always emits all eight fields, this reader accepts
    /// any subset in any order and leaves missing fields at their current values.
    /// </summary>
    private static game.net.data.StoC.SCBrawlRoundNext Read(game.net.data.StoC.SCBrawlRoundNext message, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                default:
                    {
                        if (message == null)
                        {
                            message = new game.net.data.StoC.SCBrawlRoundNext();
                            ProtoBuf.ProtoReader.NoteObject(message, reader);
                        }
                        reader.AppendExtensionData(message);
                        break;
                    }
                case 1:
                    {
                        if (message == null)
                        {
                            message = new game.net.data.StoC.SCBrawlRoundNext();
                            ProtoBuf.ProtoReader.NoteObject(message, reader);
                        }
                        message.round = reader.ReadUInt32();
                        break;
                    }
                case 2:
                    {
                        if (message == null)
                        {
                            message = new game.net.data.StoC.SCBrawlRoundNext();
                            ProtoBuf.ProtoReader.NoteObject(message, reader);
                        }
                        message.pos = reader.ReadUInt32();
                        break;
                    }
                case 3:
                    {
                        if (message == null)
                        {
                            message = new game.net.data.StoC.SCBrawlRoundNext();
                            ProtoBuf.ProtoReader.NoteObject(message, reader);
                        }
                        message.rank = reader.ReadUInt32();
                        break;
                    }
                case 4:
                    {
                        if (message == null)
                        {
                            message = new game.net.data.StoC.SCBrawlRoundNext();
                            ProtoBuf.ProtoReader.NoteObject(message, reader);
                        }
                        // Field 4 is read as a varint boolean into reformed. A later field-4 entry
                        // overwrites an earlier one.
                        message.reformed = reader.ReadBoolean();
                        break;
                    }
                case 5:
                    {
                        if (message == null)
                        {
                            message = new game.net.data.StoC.SCBrawlRoundNext();
                            ProtoBuf.ProtoReader.NoteObject(message, reader);
                        }
                        message.win_count = reader.ReadUInt32();
                        break;
                    }
                case 6:
                    {
                        if (message == null)
                        {
                            message = new game.net.data.StoC.SCBrawlRoundNext();
                            ProtoBuf.ProtoReader.NoteObject(message, reader);
                        }
                        message.max_streak = reader.ReadUInt32();
                        break;
                    }
                case 7:
                    {
                        if (message == null)
                        {
                            message = new game.net.data.StoC.SCBrawlRoundNext();
                            ProtoBuf.ProtoReader.NoteObject(message, reader);
                        }
                        message.cur_streak = reader.ReadUInt32();
                        break;
                    }
                case 8:
                    {
                        if (message == null)
                        {
                            message = new game.net.data.StoC.SCBrawlRoundNext();
                            ProtoBuf.ProtoReader.NoteObject(message, reader);
                        }
                        message.nextround = reader.ReadUInt32();
                        break;
                    }
            }
        }
        // As in the other readers, when there are no fields and no supplied instance, a new empty
        // instance is still returned.
        if (message == null)
        {
            message = new game.net.data.StoC.SCBrawlRoundNext();
            ProtoBuf.ProtoReader.NoteObject(message, reader);
        }
        return message;
    }
}
