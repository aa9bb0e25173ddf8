/*
 * Converts a set of server-to-client message types to and from the protobuf wire format using
 * protobuf-net's ProtoWriter and ProtoReader, with one private static Write overload and, for all
 * but the last type, a matching Read overload. Each Write rejects subclasses, writes the fields in
 * ascending field number, and ends by writing any unknown fields that an earlier Read stored, so a
 * read-then-write round trip keeps them. Each Read loops over field headers until none remain,
 * creates the message on the first field it sees, keeps unrecognised fields as extension data, and
 * returns an empty message for empty input. Messages that embed a Quiz pass it to the Quiz
 * overloads inside a length-prefixed sub-item.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
public sealed partial class PBSerializer3 : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Fields 1 to 8 are always written, even when false or zero. Fields 9 and 10 are written only
    /// when non-zero, so a message with both at zero is two fields shorter on the wire.
    /// </summary>
    private static void Write(global::game.net.data.StoC.SCRecruitSoul_0x131 obj, global::ProtoBuf.ProtoWriter writer)
    {if (obj.GetType() != typeof(global::game.net.data.StoC.SCRecruitSoul_0x131)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCRecruitSoul_0x131), obj.GetType());
        bool state = obj.state;
        // The header is a single varint, (field << 3) | wire type, so field 1 with Variant is
        // 0x08. WriteBoolean then writes one byte, 0 or 1.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteBoolean(state, writer);
        uint oldid = obj.oldid;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        // A uint varint carries 7 bits per byte, low bits first. Values below 128 take one byte,
        // while 300 takes two (0xAC 0x02) and uint.MaxValue takes five.
        global::ProtoBuf.ProtoWriter.WriteUInt32(oldid, writer);
        uint genid = obj.genid;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteUInt32(genid, writer);
        uint weaponid = obj.weaponid;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteUInt32(weaponid, writer);
        uint armorid = obj.armorid;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteUInt32(armorid, writer);
        uint artifactid = obj.artifactid;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteUInt32(artifactid, writer);
        uint amuletid = obj.amuletid;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteUInt32(amuletid, writer);
        bool insquad = obj.insquad;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteBoolean(insquad, writer);
        uint upgrade_lv = obj.upgrade_lv;
        // When zero is skipped, Read leaves upgrade_lv as it was. Zero therefore comes back only
        // if the object the reader fills starts with upgrade_lv at zero.
        if (((uint)upgrade_lv) != ((uint)0U))
        {
            // Field 9 with Variant gives the header byte (9 << 3) | 0 = 72, which is 0x48.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(upgrade_lv, writer);
        }
        uint upgrade_exp = obj.upgrade_exp;
        if (((uint)upgrade_exp) != ((uint)0U))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(upgrade_exp, writer);
        }
        // Writes the unknown fields that Read stored through reader.AppendExtensionData, after the
        // known fields. A field number that is unknown here is passed through unchanged rather
        // than dropped.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// obj is either null or an existing instance to merge into. Fields present on the wire
    /// overwrite its members, and fields absent leave them untouched. The same instance, or a new
    /// one, is returned.
    /// </summary>
    private static global::game.net.data.StoC.SCRecruitSoul_0x131 Read(global::game.net.data.StoC.SCRecruitSoul_0x131 obj, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        // ReadFieldHeader returns 0 at the end of the input or at the end of the current
        // length-limited sub-item. A Read called inside a sub-item therefore stops at its own
        // boundary.
        while ((num = reader.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 1:
                    // The instance is created only when the first field arrives. NoteObject
                    // registers it with the reader before its fields are assigned.
                    if (obj == null)
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCRecruitSoul_0x131(), reader);
                    // If field 1 appears more than once, each occurrence overwrites the last, so
                    // the final value wins.
                    obj.state = reader.ReadBoolean();
                    break;
                case 2:
                    if (obj == null)
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCRecruitSoul_0x131(), reader);
                    obj.oldid = reader.ReadUInt32();
                    break;
                case 3:
                    if (obj == null)
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCRecruitSoul_0x131(), reader);
                    obj.genid = reader.ReadUInt32();
                    break;
                case 4:
                    if (obj == null)
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCRecruitSoul_0x131(), reader);
                    obj.weaponid = reader.ReadUInt32();
                    break;
                case 5:
                    if (obj == null)
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCRecruitSoul_0x131(), reader);
                    obj.armorid = reader.ReadUInt32();
                    break;
                case 6:
                    if (obj == null)
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCRecruitSoul_0x131(), reader);
                    obj.artifactid = reader.ReadUInt32();
                    break;
                case 7:
                    if (obj == null)
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCRecruitSoul_0x131(), reader);
                    obj.amuletid = reader.ReadUInt32();
                    break;
                case 8:
                    if (obj == null)
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCRecruitSoul_0x131(), reader);
                    obj.insquad = reader.ReadBoolean();
                    break;
                case 9:
                    if (obj == null)
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCRecruitSoul_0x131(), reader);
                    obj.upgrade_lv = reader.ReadUInt32();
                    break;
                case 10:
                    if (obj == null)
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCRecruitSoul_0x131(), reader);
                    obj.upgrade_exp = reader.ReadUInt32();
                    break;
                // Unknown field numbers are stored as extension data instead of being skipped, so
                // that Write can emit them again after the known fields.
                default:
                    if (obj == null)
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCRecruitSoul_0x131(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        // With no field headers at all, as for zero-length input, a fresh default instance is
        // still created, so the caller never gets null back.
        if (obj == null)
        global::ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCRecruitSoul_0x131(), reader);
        return obj;
    }
    /// <summary>
    /// Only field 1 exists, and it is written even when false. The encoded message is therefore at
    /// least the two bytes 08 00 plus any extension data.
    /// </summary>
    private static void Write(global::game.net.data.StoC.SCGuildPromote_0x132 obj, global::ProtoBuf.ProtoWriter writer)
    {if (obj.GetType() != typeof(global::game.net.data.StoC.SCGuildPromote_0x132)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCGuildPromote_0x132), obj.GetType());
        bool state = obj.state;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteBoolean(state, writer);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Same pattern as the other Read overloads: lazy creation, overwrite on field 1, extension
    /// data for anything else, and an empty instance for empty input.
    /// </summary>
    private static global::game.net.data.StoC.SCGuildPromote_0x132 Read(global::game.net.data.StoC.SCGuildPromote_0x132 obj, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 1:
                    if (obj == null)
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCGuildPromote_0x132(), reader);
                    obj.state = reader.ReadBoolean();
                    break;
                default:
                    if (obj == null)
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCGuildPromote_0x132(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        if (obj == null)
        global::ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCGuildPromote_0x132(), reader);
        return obj;
    }
    /// <summary>
    /// Same layout as the message above: field 1 is always written as a boolean, followed by any
    /// extension data.
    /// </summary>
    private static void Write(global::game.net.data.StoC.SCGuildDownGrade_0x133 obj, global::ProtoBuf.ProtoWriter writer)
    {if (obj.GetType() != typeof(global::game.net.data.StoC.SCGuildDownGrade_0x133)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCGuildDownGrade_0x133), obj.GetType());
        bool state = obj.state;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteBoolean(state, writer);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Last occurrence of field 1 wins. Any other field number is kept as extension data.
    /// </summary>
    private static global::game.net.data.StoC.SCGuildDownGrade_0x133 Read(global::game.net.data.StoC.SCGuildDownGrade_0x133 obj, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 1:
                    if (obj == null)
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCGuildDownGrade_0x133(), reader);
                    obj.state = reader.ReadBoolean();
                    break;
                default:
                    if (obj == null)
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCGuildDownGrade_0x133(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        if (obj == null)
        global::ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCGuildDownGrade_0x133(), reader);
        return obj;
    }
    /// <summary>
    /// Field 1 is written unconditionally, so false still costs two bytes on the wire.
    /// </summary>
    private static void Write(global::game.net.data.StoC.SCGuildKick_0x134 obj, global::ProtoBuf.ProtoWriter writer)
    {if (obj.GetType() != typeof(global::game.net.data.StoC.SCGuildKick_0x134)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCGuildKick_0x134), obj.GetType());
        bool state = obj.state;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteBoolean(state, writer);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Creates the instance lazily and returns a new empty one when the input holds no fields.
    /// </summary>
    private static global::game.net.data.StoC.SCGuildKick_0x134 Read(global::game.net.data.StoC.SCGuildKick_0x134 obj, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 1:
                    if (obj == null)
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCGuildKick_0x134(), reader);
                    obj.state = reader.ReadBoolean();
                    break;
                default:
                    if (obj == null)
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCGuildKick_0x134(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        if (obj == null)
        global::ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCGuildKick_0x134(), reader);
        return obj;
    }
    /// <summary>
    /// Both id and spot are written even when zero. For example, id 3 and spot 0 encode as 08 03 10
    /// 00.
    /// </summary>
    private static void Write(global::game.net.data.StoC.SCFormationUnlock_0x135 obj, global::ProtoBuf.ProtoWriter writer)
    {if (obj.GetType() != typeof(global::game.net.data.StoC.SCFormationUnlock_0x135)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCFormationUnlock_0x135), obj.GetType());
        uint id = obj.id;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteUInt32(id, writer);
        uint spot = obj.spot;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteUInt32(spot, writer);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// A missing field 1 or 2 leaves that member at whatever value obj, or a newly created
    /// instance, already holds.
    /// </summary>
    private static global::game.net.data.StoC.SCFormationUnlock_0x135 Read(global::game.net.data.StoC.SCFormationUnlock_0x135 obj, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 1:
                    if (obj == null)
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCFormationUnlock_0x135(), reader);
                    obj.id = reader.ReadUInt32();
                    break;
                case 2:
                    if (obj == null)
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCFormationUnlock_0x135(), reader);
                    obj.spot = reader.ReadUInt32();
                    break;
                default:
                    if (obj == null)
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCFormationUnlock_0x135(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        if (obj == null)
        global::ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCFormationUnlock_0x135(), reader);
        return obj;
    }
    /// <summary>
    /// The list is written unpacked, with a separate field-1 header before every element. For
    /// example, [5, 7] becomes 08 05 08 07. A null or empty list writes no field 1 at all.
    /// </summary>
    private static void Write(global::game.net.data.StoC.SCTreeJoin_0x136 obj, global::ProtoBuf.ProtoWriter writer)
    {if (obj.GetType() != typeof(global::game.net.data.StoC.SCTreeJoin_0x136)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCTreeJoin_0x136), obj.GetType());
        global::System.Collections.Generic.List<ulong> id = obj.id;
        if (id != null)
            foreach (var value in id)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt64(value, writer);
            }
        // finished and headcount are written even when false or zero, after all the list entries.
        bool finished = obj.finished;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteBoolean(finished, writer);
        uint headcount = obj.headcount;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteUInt32(headcount, writer);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    private static global::game.net.data.StoC.SCTreeJoin_0x136 Read(global::game.net.data.StoC.SCTreeJoin_0x136 obj, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 1:
                    if (obj == null)
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCTreeJoin_0x136(), reader);
                    // Field 1 may arrive in either of two encodings, chosen below by the wire type
                    // of the header just read.
                    var id = obj.id;
                    if (id == null)
                    id = new global::System.Collections.Generic.List<ulong>();
                    // A non-String wire type means unpacked values. One value is read, then
                    // TryReadFieldHeader takes the next header only if it has the same field
                    // number. A run such as 08 05 08 07 is read in one pass, and any other header
                    // is left for the outer loop.
                    if (reader.WireType != global::ProtoBuf.WireType.String)
                    {
                        int fieldNumber = reader.FieldNumber;
                        do id.Add(reader.ReadUInt64()); while (reader.TryReadFieldHeader(fieldNumber));
                    }
                    else
                    {
                        // The String wire type means packed values: a length prefix followed by
                        // bare varints with no headers. HasSubValue keeps returning true until
                        // that length is used up. For example, [5, 7] packed is 0A 02 05 07.
                        var subTokenc = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader))
                        id.Add(reader.ReadUInt64());
                        // EndSubItem closes the length-limited region that StartSubItem opened.
                        // The two calls must stay paired so the reader's position and limit return
                        // to the enclosing message.
                        global::ProtoBuf.ProtoReader.EndSubItem(subTokenc, reader);
                    }
                    break;
                // Reading accepts the booleans and headcount in any order. Writing always emits
                // them after the list.
                case 2:
                    if (obj == null)
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCTreeJoin_0x136(), reader);
                    obj.finished = reader.ReadBoolean();
                    break;
                case 3:
                    if (obj == null)
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCTreeJoin_0x136(), reader);
                    obj.headcount = reader.ReadUInt32();
                    break;
                default:
                    if (obj == null)
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCTreeJoin_0x136(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        if (obj == null)
        global::ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCTreeJoin_0x136(), reader);
        return obj;
    }
    /// <summary>
    /// A null quizinfo omits field 1 entirely. Otherwise the Quiz is written as a length-delimited
    /// nested message.
    /// </summary>
    private static void Write(global::game.net.data.StoC.SCQuizInfo_0x137 obj, global::ProtoBuf.ProtoWriter writer)
    {if (obj.GetType() != typeof(global::game.net.data.StoC.SCQuizInfo_0x137)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCQuizInfo_0x137), obj.GetType());
        global::game.net.data.StoC.Quiz quizinfo = obj.quizinfo;
        if (quizinfo != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
            // StartSubItem and EndSubItem bracket the nested Write so that the length prefix
            // matches the bytes written between them. They must be called as a pair, with nothing
            // else for this message written in between. The call resolves to the Quiz overload by
            // argument type.
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(quizinfo, writer);
            Write(quizinfo, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Field 1 is read as a nested Quiz. Any other field number becomes extension data.
    /// </summary>
    private static global::game.net.data.StoC.SCQuizInfo_0x137 Read(global::game.net.data.StoC.SCQuizInfo_0x137 obj, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 1:
                    if (obj == null)
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCQuizInfo_0x137(), reader);
                    // The existing quizinfo is handed to the nested Read, so a second field 1
                    // merges into the same Quiz instead of replacing it. A null result leaves
                    // quizinfo unchanged.
                    var target = obj; var current = obj.quizinfo;
                    // StartSubItem limits the reader to the sub-item's length. The nested Read's
                    // header loop then stops at the end of the Quiz and does not consume this
                    // message's later fields.
                    var subTokenc = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    var result =Read(current, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(subTokenc, reader);
                    if (result != null) target.quizinfo = result;
                    break;
                default:
                    if (obj == null)
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCQuizInfo_0x137(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        if (obj == null)
        global::ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCQuizInfo_0x137(), reader);
        return obj;
    }
    /// <summary>
    /// Same shape as the message above: a single optional Quiz at field 1, written only when
    /// non-null.
    /// </summary>
    private static void Write(global::game.net.data.StoC.SCStartQuiz_0x138 obj, global::ProtoBuf.ProtoWriter writer)
    {if (obj.GetType() != typeof(global::game.net.data.StoC.SCStartQuiz_0x138)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCStartQuiz_0x138), obj.GetType());
        global::game.net.data.StoC.Quiz quizinfo = obj.quizinfo;
        if (quizinfo != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(quizinfo, writer);
            Write(quizinfo, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Nested reads merge into the current quizinfo. An empty input still returns a new instance
    /// with quizinfo left at its initial value.
    /// </summary>
    private static global::game.net.data.StoC.SCStartQuiz_0x138 Read(global::game.net.data.StoC.SCStartQuiz_0x138 obj, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 1:
                    if (obj == null)
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCStartQuiz_0x138(), reader);
                    // target holds the instance that receives the result. current is the Quiz to
                    // merge into, which may be null, in which case the nested Read creates one.
                    var target = obj; var current = obj.quizinfo;
                    var subTokenc = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    var result =Read(current, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(subTokenc, reader);
                    if (result != null) target.quizinfo = result;
                    break;
                default:
                    if (obj == null)
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCStartQuiz_0x138(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        if (obj == null)
        global::ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCStartQuiz_0x138(), reader);
        return obj;
    }
    /// <summary>
    /// state is always written. info is written at field 2 only when non-null. fiter and cost are
    /// written at fields 3 and 4 only when non-zero.
    /// </summary>
    private static void Write(global::game.net.data.StoC.SCAnswerQuiz_0x139 obj, global::ProtoBuf.ProtoWriter writer)
    {if (obj.GetType() != typeof(global::game.net.data.StoC.SCAnswerQuiz_0x139)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCAnswerQuiz_0x139), obj.GetType());
        uint state = obj.state;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteUInt32(state, writer);
        global::game.net.data.StoC.Quiz info = obj.info;
        if (info != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(info, writer);
            Write(info, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        uint fiter = obj.fiter;
        // For a zero fiter nothing is written, so the reader keeps whatever value the receiving
        // object already had.
        if (((uint)fiter) != ((uint)0U))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(fiter, writer);
        }
        uint cost = obj.cost;
        if (((uint)cost) != ((uint)0U))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(cost, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Fields 1, 3 and 4 are plain uint varints. Field 2 is a length-delimited Quiz that is merged
    /// into the current info.
    /// </summary>
    private static global::game.net.data.StoC.SCAnswerQuiz_0x139 Read(global::game.net.data.StoC.SCAnswerQuiz_0x139 obj, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 1:
                    if (obj == null)
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCAnswerQuiz_0x139(), reader);
                    obj.state = reader.ReadUInt32();
                    break;
                case 2:
                    if (obj == null)
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCAnswerQuiz_0x139(), reader);
                    // As with the other Quiz fields, the existing info is passed in for merging,
                    // and info is assigned only when the nested Read returns a result.
                    var target = obj; var current = obj.info;
                    var subTokenc = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    var result =Read(current, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(subTokenc, reader);
                    if (result != null) target.info = result;
                    break;
                case 3:
                    if (obj == null)
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCAnswerQuiz_0x139(), reader);
                    obj.fiter = reader.ReadUInt32();
                    break;
                case 4:
                    if (obj == null)
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCAnswerQuiz_0x139(), reader);
                    obj.cost = reader.ReadUInt32();
                    break;
                default:
                    if (obj == null)
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCAnswerQuiz_0x139(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        if (obj == null)
        global::ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCAnswerQuiz_0x139(), reader);
        return obj;
    }
    /// <summary>
    /// state is always written. id is written when non-zero, info when non-null, and cost when
    /// non-zero, with cost encoded as a signed varint.
    /// </summary>
    private static void Write(global::game.net.data.StoC.SCChangeQuiz_0x13a obj, global::ProtoBuf.ProtoWriter writer)
    {if (obj.GetType() != typeof(global::game.net.data.StoC.SCChangeQuiz_0x13a)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCChangeQuiz_0x13a), obj.GetType());
        uint state = obj.state;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteUInt32(state, writer);
        uint id = obj.id;
        // id follows the same zero-means-omitted rule as the other optional uint fields in this
        // file.
        if (((uint)id) != ((uint)0U))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(id, writer);
        }
        global::game.net.data.StoC.Quiz info = obj.info;
        if (info != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(info, writer);
            Write(info, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        // cost is an int written with SignedVariant, which zigzag-encodes it: 0 maps to 0, -1 to
        // 1, 1 to 2 and -2 to 3. Small negative values therefore fit in one byte, whereas a plain
        // varint would spend ten bytes on a negative number. A decoder of field 4 must apply the
        // matching zigzag decoding.
        int cost = obj.cost;
        if (((int)cost) != ((int)0))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.SignedVariant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(cost, writer);
        }
        // Unknown fields stored on this object during an earlier read are written last, after
        // field 4.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
