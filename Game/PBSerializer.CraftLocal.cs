/*
 * Converts five game data record types between in-memory objects and the protocol buffers wire
 * format, as members of a protobuf-net TypeModel. Each Read method pulls field headers from a
 * ProtoReader, branches on the field number, and assigns the decoded value to the matching member;
 * it hands any unrecognised field to the object's extension data. Each Write method does the
 * reverse: it emits a header and value for each non-default member in ascending field order, then
 * re-emits that stored extension data. Field numbers and wire types must stay identical between a
 * type's Write and Read, or values land in the wrong member. db_craft_local, db_craft_report_local
 * and db_craft_support are handled in both directions here, db_craft_character_local is only read
 * and db_craft_turn_local is only written.
 */
using ProtoBuf;
using System;
using ProtoBuf.Meta;

public sealed partial class PBSerializer : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Decodes one db_craft_character_local, merging into obj when the caller passes an existing
    /// instance and creating one otherwise. Fields absent from the stream keep whatever value obj
    /// already had. A null obj is replaced only when the first field arrives or the message ends,
    /// and NoteObject registers the new instance with the reader before any member is filled in.
    /// </summary>
    private static game.net.data.StoC.db_craft_character_local Read(game.net.data.StoC.db_craft_character_local obj, ProtoReader reader)
    {
        // ReadFieldHeader yields the next field number, or zero or less at the end of this
        // message, which ends the loop. Fields may arrive in any order, and a field number seen
        // twice simply overwrites the earlier value, so the last one wins.
        while (reader.ReadFieldHeader() > 0)
        {
            // Each case is the wire field number, not a member position. For example, header byte
            // 0x08 is (1 << 3) | 0, which is field 1 with the Variant wire type, so it lands in
            // case 1 and fills iduser.
            switch (reader.FieldNumber)
            {
                case 1:
                    // The same create-and-note guard opens every case, so the object exists before
                    // the assignment whichever field happens to come first.
                    if (obj == null) { obj = new game.net.data.StoC.db_craft_character_local(); ProtoReader.NoteObject(obj, reader); }
                    // Field 1 is a 64-bit varint, and ReadUInt64 consumes as many bytes as the
                    // varint spans. For example, the bytes 0xAC 0x02 decode to 300.
                    obj.iduser = reader.ReadUInt64();
                    break;
                case 2:
                    if (obj == null) { obj = new game.net.data.StoC.db_craft_character_local(); ProtoReader.NoteObject(obj, reader); }
                    obj.craft_type = reader.ReadUInt32();
                    break;
                case 3:
                    if (obj == null) { obj = new game.net.data.StoC.db_craft_character_local(); ProtoReader.NoteObject(obj, reader); }
                    obj.seat = reader.ReadUInt32();
                    break;
                case 4:
                    if (obj == null) { obj = new game.net.data.StoC.db_craft_character_local(); ProtoReader.NoteObject(obj, reader); }
                    obj.rank = reader.ReadUInt32();
                    break;
                case 5:
                    if (obj == null) { obj = new game.net.data.StoC.db_craft_character_local(); ProtoReader.NoteObject(obj, reader); }
                    obj.turn = reader.ReadUInt32();
                    break;
                case 6:
                    if (obj == null) { obj = new game.net.data.StoC.db_craft_character_local(); ProtoReader.NoteObject(obj, reader); }
                    obj.round = reader.ReadUInt32();
                    break;
                case 7:
                    if (obj == null) { obj = new game.net.data.StoC.db_craft_character_local(); ProtoReader.NoteObject(obj, reader); }
                    obj.fail_count = reader.ReadUInt32();
                    break;
                case 8:
                    if (obj == null) { obj = new game.net.data.StoC.db_craft_character_local(); ProtoReader.NoteObject(obj, reader); }
                    obj.status = reader.ReadUInt32();
                    break;
                case 9:
                    if (obj == null) { obj = new game.net.data.StoC.db_craft_character_local(); ProtoReader.NoteObject(obj, reader); }
                    // Booleans travel as a varint, where 0 means false and 1 means true.
                    obj.local_bonus = reader.ReadBoolean();
                    break;
                case 10:
                    if (obj == null) { obj = new game.net.data.StoC.db_craft_character_local(); ProtoReader.NoteObject(obj, reader); }
                    obj.remote_bonus = reader.ReadBoolean();
                    break;
                case 11:
                    if (obj == null) { obj = new game.net.data.StoC.db_craft_character_local(); ProtoReader.NoteObject(obj, reader); }
                    obj.support = reader.ReadUInt32();
                    break;
                case 12:
                    // ReadString decodes a length-prefixed UTF-8 string, and the test that follows
                    // lets only a non-null result overwrite legion, so an existing value is kept
                    // when the read gives null.
                    if (obj == null) { obj = new game.net.data.StoC.db_craft_character_local(); ProtoReader.NoteObject(obj, reader); }
                    { string val = reader.ReadString(); if (val != null) obj.legion = val; }
                    break;
                case 13:
                    if (obj == null) { obj = new game.net.data.StoC.db_craft_character_local(); ProtoReader.NoteObject(obj, reader); }
                    obj.last_legion_time = reader.ReadUInt32();
                    break;
                case 14:
                    if (obj == null) { obj = new game.net.data.StoC.db_craft_character_local(); ProtoReader.NoteObject(obj, reader); }
                    obj.idcraft = reader.ReadUInt32();
                    break;
                // Any field number without a case here is kept rather than discarded.
                // AppendExtensionData copies its raw bytes into obj's extension store, so the
                // matching Write can emit it again.
                default:
                    if (obj == null) { obj = new game.net.data.StoC.db_craft_character_local(); ProtoReader.NoteObject(obj, reader); }
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        // An empty message yields no headers, so obj can still be null here. Creating it now means
        // the method never returns null: a zero-length payload with a null obj gives a fresh
        // instance with every member at its default.
        if (obj == null) { obj = new game.net.data.StoC.db_craft_character_local(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// Encodes db_craft_local as nine Variant fields numbered 1 to 9, each omitted when it is zero.
    /// A reader merging into an existing object therefore cannot learn that a member went back to
    /// zero. For example, if round was 5 on the receiving side and is now 0 here, nothing is sent
    /// and the receiver keeps 5.
    /// </summary>
    private static void Write(game.net.data.StoC.db_craft_local obj, ProtoWriter writer)
    {
        // The exact-type comparison rejects any subclass instance, because only the members
        // declared on db_craft_local are written and anything a derived type adds would not reach
        // the stream.
        if (obj.GetType() != typeof(game.net.data.StoC.db_craft_local))
        {
            // ThrowUnexpectedSubtype raises an exception naming the expected and actual types, so
            // the field writes below run only for an exact db_craft_local.
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_craft_local), obj.GetType());
        }

        { uint val = obj.id; if (val != default(uint)) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer); ProtoWriter.WriteUInt32(val, writer); } }
        { uint val = obj.match; if (val != default(uint)) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer); ProtoWriter.WriteUInt32(val, writer); } }
        { uint val = obj.start_time; if (val != default(uint)) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer); ProtoWriter.WriteUInt32(val, writer); } }
        { uint val = obj.next_time; if (val != default(uint)) { ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer); ProtoWriter.WriteUInt32(val, writer); } }
        { uint val = obj.status; if (val != default(uint)) { ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer); ProtoWriter.WriteUInt32(val, writer); } }
        { uint val = obj.turn; if (val != default(uint)) { ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer); ProtoWriter.WriteUInt32(val, writer); } }
        { uint val = obj.round; if (val != default(uint)) { ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer); ProtoWriter.WriteUInt32(val, writer); } }
        { uint val = obj.cross_id; if (val != default(uint)) { ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer); ProtoWriter.WriteUInt32(val, writer); } }
        { uint val = obj.bonus_id; if (val != default(uint)) { ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer); ProtoWriter.WriteUInt32(val, writer); } }
        // Unknown fields captured by an earlier Read are written after the known ones. A message
        // that passes through Read and then Write therefore keeps fields that have no case in this
        // code.
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Decodes db_craft_local with the same merge and lazy-creation rules as the other readers. Its
    /// field numbers 1 to 9 mirror the Write above, so a value written as field 4 comes back into
    /// next_time.
    /// </summary>
    private static game.net.data.StoC.db_craft_local Read(game.net.data.StoC.db_craft_local obj, ProtoReader reader)
    {
        // The loop reads only up to the end of this one message, so nested or following data
        // belongs to the caller.
        while (reader.ReadFieldHeader() > 0)
        {
            switch (reader.FieldNumber)
            {
                case 1:
                    if (obj == null) { obj = new game.net.data.StoC.db_craft_local(); ProtoReader.NoteObject(obj, reader); }
                    obj.id = reader.ReadUInt32();
                    break;
                case 2:
                    if (obj == null) { obj = new game.net.data.StoC.db_craft_local(); ProtoReader.NoteObject(obj, reader); }
                    obj.match = reader.ReadUInt32();
                    break;
                case 3:
                    if (obj == null) { obj = new game.net.data.StoC.db_craft_local(); ProtoReader.NoteObject(obj, reader); }
                    obj.start_time = reader.ReadUInt32();
                    break;
                case 4:
                    if (obj == null) { obj = new game.net.data.StoC.db_craft_local(); ProtoReader.NoteObject(obj, reader); }
                    obj.next_time = reader.ReadUInt32();
                    break;
                case 5:
                    if (obj == null) { obj = new game.net.data.StoC.db_craft_local(); ProtoReader.NoteObject(obj, reader); }
                    obj.status = reader.ReadUInt32();
                    break;
                case 6:
                    if (obj == null) { obj = new game.net.data.StoC.db_craft_local(); ProtoReader.NoteObject(obj, reader); }
                    obj.turn = reader.ReadUInt32();
                    break;
                case 7:
                    if (obj == null) { obj = new game.net.data.StoC.db_craft_local(); ProtoReader.NoteObject(obj, reader); }
                    obj.round = reader.ReadUInt32();
                    break;
                case 8:
                    if (obj == null) { obj = new game.net.data.StoC.db_craft_local(); ProtoReader.NoteObject(obj, reader); }
                    obj.cross_id = reader.ReadUInt32();
                    break;
                case 9:
                    if (obj == null) { obj = new game.net.data.StoC.db_craft_local(); ProtoReader.NoteObject(obj, reader); }
                    obj.bonus_id = reader.ReadUInt32();
                    break;
                default:
                    if (obj == null) { obj = new game.net.data.StoC.db_craft_local(); ProtoReader.NoteObject(obj, reader); }
                    // Unrecognised numbers, for example a field 10, are stored as extension data
                    // instead of causing an error.
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        // As in the other readers, this gives a non-null result even for a message with no fields.
        if (obj == null) { obj = new game.net.data.StoC.db_craft_local(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// Encodes a db_craft_report_local. iduser, idother and idreport use 64-bit varints and the
    /// rest use 32-bit ones. Both flags are written only when true, so false and zero members add
    /// no bytes at all.
    /// </summary>
    private static void Write(game.net.data.StoC.db_craft_report_local obj, ProtoWriter writer)
    {
        // Same exact-type rule as the other writers: a subclass instance throws before this method
        // writes any field.
        if (obj.GetType() != typeof(game.net.data.StoC.db_craft_report_local))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_craft_report_local), obj.GetType());
        }

        { ulong val = obj.iduser; if (val != default(ulong)) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer); ProtoWriter.WriteUInt64(val, writer); } }
        { ulong val = obj.idother; if (val != default(ulong)) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer); ProtoWriter.WriteUInt64(val, writer); } }
        { uint val = obj.craft_type; if (val != default(uint)) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer); ProtoWriter.WriteUInt32(val, writer); } }
        { uint val = obj.turn; if (val != default(uint)) { ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer); ProtoWriter.WriteUInt32(val, writer); } }
        { uint val = obj.round; if (val != default(uint)) { ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer); ProtoWriter.WriteUInt32(val, writer); } }
        { bool val = obj.isattack; if (val == true) { ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer); ProtoWriter.WriteBoolean(val, writer); } }
        { bool val = obj.iswin; if (val == true) { ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer); ProtoWriter.WriteBoolean(val, writer); } }
        { uint val = obj.time; if (val != default(uint)) { ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer); ProtoWriter.WriteUInt32(val, writer); } }
        { ulong val = obj.idreport; if (val != default(ulong)) { ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer); ProtoWriter.WriteUInt64(val, writer); } }
        { uint val = obj.idcraft; if (val != default(uint)) { ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer); ProtoWriter.WriteUInt32(val, writer); } }
        // Extension data goes last, after field 10.
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads db_craft_report_local, and each case's read width must match the writer. For example,
    /// field 9 is read with ReadUInt64 because idreport is written as a 64-bit value, which lets
    /// ids above uint.MaxValue survive.
    /// </summary>
    private static game.net.data.StoC.db_craft_report_local Read(game.net.data.StoC.db_craft_report_local obj, ProtoReader reader)
    {
        // Ends at zero or less, as in the other readers.
        while (reader.ReadFieldHeader() > 0)
        {
            switch (reader.FieldNumber)
            {
                case 1:
                    if (obj == null) { obj = new game.net.data.StoC.db_craft_report_local(); ProtoReader.NoteObject(obj, reader); }
                    obj.iduser = reader.ReadUInt64();
                    break;
                case 2:
                    if (obj == null) { obj = new game.net.data.StoC.db_craft_report_local(); ProtoReader.NoteObject(obj, reader); }
                    obj.idother = reader.ReadUInt64();
                    break;
                case 3:
                    if (obj == null) { obj = new game.net.data.StoC.db_craft_report_local(); ProtoReader.NoteObject(obj, reader); }
                    obj.craft_type = reader.ReadUInt32();
                    break;
                case 4:
                    if (obj == null) { obj = new game.net.data.StoC.db_craft_report_local(); ProtoReader.NoteObject(obj, reader); }
                    obj.turn = reader.ReadUInt32();
                    break;
                case 5:
                    if (obj == null) { obj = new game.net.data.StoC.db_craft_report_local(); ProtoReader.NoteObject(obj, reader); }
                    obj.round = reader.ReadUInt32();
                    break;
                case 6:
                    if (obj == null) { obj = new game.net.data.StoC.db_craft_report_local(); ProtoReader.NoteObject(obj, reader); }
                    // isattack and iswin are written only when true, so after a merge a member
                    // that was already true stays true when the sender's value is false.
                    obj.isattack = reader.ReadBoolean();
                    break;
                case 7:
                    if (obj == null) { obj = new game.net.data.StoC.db_craft_report_local(); ProtoReader.NoteObject(obj, reader); }
                    obj.iswin = reader.ReadBoolean();
                    break;
                case 8:
                    if (obj == null) { obj = new game.net.data.StoC.db_craft_report_local(); ProtoReader.NoteObject(obj, reader); }
                    obj.time = reader.ReadUInt32();
                    break;
                case 9:
                    if (obj == null) { obj = new game.net.data.StoC.db_craft_report_local(); ProtoReader.NoteObject(obj, reader); }
                    obj.idreport = reader.ReadUInt64();
                    break;
                case 10:
                    if (obj == null) { obj = new game.net.data.StoC.db_craft_report_local(); ProtoReader.NoteObject(obj, reader); }
                    obj.idcraft = reader.ReadUInt32();
                    break;
                default:
                    if (obj == null) { obj = new game.net.data.StoC.db_craft_report_local(); ProtoReader.NoteObject(obj, reader); }
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        // Keeps the result non-null when the message carried no fields.
        if (obj == null) { obj = new game.net.data.StoC.db_craft_report_local(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// Encodes db_craft_support, which mixes strings with numbers and one signed field. Strings use
    /// the String (length-delimited) wire type and are skipped when null or empty, so a reader
    /// cannot tell an empty name from a missing one. battle_status uses SignedVariant, which is
    /// zigzag encoding: -1 maps to 1 and 1 maps to 2. Small negative values therefore stay one
    /// byte, where a plain varint of a negative int takes ten.
    /// </summary>
    private static void Write(game.net.data.StoC.db_craft_support obj, ProtoWriter writer)
    {
        // A subclass instance throws here, before this method writes any field.
        if (obj.GetType() != typeof(game.net.data.StoC.db_craft_support))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_craft_support), obj.GetType());
        }

        { ulong val = obj.iduser; if (val != default(ulong)) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer); ProtoWriter.WriteUInt64(val, writer); } }
        { ulong val = obj.idother; if (val != default(ulong)) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer); ProtoWriter.WriteUInt64(val, writer); } }
        { string val = obj.other_name; if (val != null && val != "") { ProtoWriter.WriteFieldHeader(3, WireType.String, writer); ProtoWriter.WriteString(val, writer); } }
        { string val = obj.channel_name; if (val != null && val != "") { ProtoWriter.WriteFieldHeader(4, WireType.String, writer); ProtoWriter.WriteString(val, writer); } }
        { string val = obj.server_name; if (val != null && val != "") { ProtoWriter.WriteFieldHeader(5, WireType.String, writer); ProtoWriter.WriteString(val, writer); } }
        { uint val = obj.server_sid; if (val != default(uint)) { ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer); ProtoWriter.WriteUInt32(val, writer); } }
        { uint val = obj.money_bonus; if (val != default(uint)) { ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer); ProtoWriter.WriteUInt32(val, writer); } }
        { int val = obj.battle_status; if (val != default(int)) { ProtoWriter.WriteFieldHeader(8, WireType.SignedVariant, writer); ProtoWriter.WriteInt32(val, writer); } }
        { uint val = obj.craft_type; if (val != default(uint)) { ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer); ProtoWriter.WriteUInt32(val, writer); } }
        { uint val = obj.turn; if (val != default(uint)) { ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer); ProtoWriter.WriteUInt32(val, writer); } }
        { uint val = obj.diamond_bonus; if (val != default(uint)) { ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer); ProtoWriter.WriteUInt32(val, writer); } }
        { uint val = obj.idcraft; if (val != default(uint)) { ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer); ProtoWriter.WriteUInt32(val, writer); } }
        // Appends stored unknown fields after field 12.
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Decodes db_craft_support. String fields 3 to 5 assign only non-null results, and field 8
    /// needs the zigzag handling noted below.
    /// </summary>
    private static game.net.data.StoC.db_craft_support Read(game.net.data.StoC.db_craft_support obj, ProtoReader reader)
    {
        // Fields may arrive in any order, and the last occurrence of a number wins.
        while (reader.ReadFieldHeader() > 0)
        {
            switch (reader.FieldNumber)
            {
                case 1:
                    if (obj == null) { obj = new game.net.data.StoC.db_craft_support(); ProtoReader.NoteObject(obj, reader); }
                    obj.iduser = reader.ReadUInt64();
                    break;
                case 2:
                    if (obj == null) { obj = new game.net.data.StoC.db_craft_support(); ProtoReader.NoteObject(obj, reader); }
                    obj.idother = reader.ReadUInt64();
                    break;
                case 3:
                    if (obj == null) { obj = new game.net.data.StoC.db_craft_support(); ProtoReader.NoteObject(obj, reader); }
                    { string val = reader.ReadString(); if (val != null) obj.other_name = val; }
                    break;
                case 4:
                    if (obj == null) { obj = new game.net.data.StoC.db_craft_support(); ProtoReader.NoteObject(obj, reader); }
                    { string val = reader.ReadString(); if (val != null) obj.channel_name = val; }
                    break;
                case 5:
                    if (obj == null) { obj = new game.net.data.StoC.db_craft_support(); ProtoReader.NoteObject(obj, reader); }
                    { string val = reader.ReadString(); if (val != null) obj.server_name = val; }
                    break;
                case 6:
                    if (obj == null) { obj = new game.net.data.StoC.db_craft_support(); ProtoReader.NoteObject(obj, reader); }
                    obj.server_sid = reader.ReadUInt32();
                    break;
                case 7:
                    if (obj == null) { obj = new game.net.data.StoC.db_craft_support(); ProtoReader.NoteObject(obj, reader); }
                    obj.money_bonus = reader.ReadUInt32();
                    break;
                case 8:
                    if (obj == null) { obj = new game.net.data.StoC.db_craft_support(); ProtoReader.NoteObject(obj, reader); }
                    // Hint tells the reader that a Variant value for this member is
                    // zigzag-encoded. Without it, the raw varint would be taken as is: a -1 sent
                    // as 1 would come back as 1. The hint must match the SignedVariant used by
                    // Write.
                    reader.Hint(WireType.SignedVariant);
                    obj.battle_status = reader.ReadInt32();
                    break;
                case 9:
                    if (obj == null) { obj = new game.net.data.StoC.db_craft_support(); ProtoReader.NoteObject(obj, reader); }
                    obj.craft_type = reader.ReadUInt32();
                    break;
                case 10:
                    if (obj == null) { obj = new game.net.data.StoC.db_craft_support(); ProtoReader.NoteObject(obj, reader); }
                    obj.turn = reader.ReadUInt32();
                    break;
                case 11:
                    if (obj == null) { obj = new game.net.data.StoC.db_craft_support(); ProtoReader.NoteObject(obj, reader); }
                    obj.diamond_bonus = reader.ReadUInt32();
                    break;
                case 12:
                    if (obj == null) { obj = new game.net.data.StoC.db_craft_support(); ProtoReader.NoteObject(obj, reader); }
                    obj.idcraft = reader.ReadUInt32();
                    break;
                default:
                    if (obj == null) { obj = new game.net.data.StoC.db_craft_support(); ProtoReader.NoteObject(obj, reader); }
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        // An empty payload with a null obj yields a default instance rather than null.
        if (obj == null) { obj = new game.net.data.StoC.db_craft_support(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// Encodes db_craft_turn_local as nine fields. idchar_left, idchar_right and idreport are
    /// 64-bit varints, and iswin is written only when true. Zero members are skipped, so an
    /// instance with all defaults produces no bytes apart from any stored extension data.
    /// </summary>
    private static void Write(game.net.data.StoC.db_craft_turn_local obj, ProtoWriter writer)
    {
        // A derived instance is refused before this method writes any field.
        if (obj.GetType() != typeof(game.net.data.StoC.db_craft_turn_local))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_craft_turn_local), obj.GetType());
        }

        { uint val = obj.craft_type; if (val != default(uint)) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer); ProtoWriter.WriteUInt32(val, writer); } }
        { uint val = obj.seat; if (val != default(uint)) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer); ProtoWriter.WriteUInt32(val, writer); } }
        { uint val = obj.turn; if (val != default(uint)) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer); ProtoWriter.WriteUInt32(val, writer); } }
        { uint val = obj.round; if (val != default(uint)) { ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer); ProtoWriter.WriteUInt32(val, writer); } }
        { bool val = obj.iswin; if (val == true) { ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer); ProtoWriter.WriteBoolean(val, writer); } }
        { ulong val = obj.idchar_left; if (val != default(ulong)) { ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer); ProtoWriter.WriteUInt64(val, writer); } }
        { ulong val = obj.idchar_right; if (val != default(ulong)) { ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer); ProtoWriter.WriteUInt64(val, writer); } }
        { ulong val = obj.idreport; if (val != default(ulong)) { ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer); ProtoWriter.WriteUInt64(val, writer); } }
        { uint val = obj.idcraft; if (val != default(uint)) { ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer); ProtoWriter.WriteUInt32(val, writer); } }
        // Unknown fields from an earlier read are re-emitted after field 9, keeping them across a
        // round trip.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

}
