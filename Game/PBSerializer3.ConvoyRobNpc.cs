/*
 * Serializes a set of server-to-client messages with protobuf-net, as unrolled Read and Write
 * pairs that are picked by the static type of their first argument. Each Write first rejects any
 * object whose runtime type is not exactly the declared type. It then writes the known fields in
 * field-number order with wire headers, and last appends any stored extension data. Each Read
 * loops over field headers until the reader returns zero, creates the target object only when the
 * first field arrives, and routes each field number to its member. Field numbers it does not know
 * are kept as extension data, and an input with no fields still yields a new empty object.
 * Two-valued enums travel as 0 for OK and 1 for Error, and any other number throws in both
 * directions.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class PBSerializer3 : TypeModel
{
    /// <summary>
    /// Builds or fills an end-of-convoy message from the reader's current message or sub-item. A
    /// non-null value is merged into: fields present in the input overwrite it, and fields that are
    /// absent keep their values. Fields 1, 4 and 5 are scalars. Fields 2, 3, 6 and 7 are nested
    /// messages, each read by another Read overload. Unknown field numbers become extension data.
    /// </summary>
    private static game.net.data.StoC.SCConvoyEnd_0x36F Read(game.net.data.StoC.SCConvoyEnd_0x36F value, ProtoReader reader)
    {
        SubItemToken token4;
        // This holds the enum's default (zero) value until field 1 is decoded. It is copied onto
        // the object only inside case 1, so a message without field 1 leaves the object's own
        // operate unchanged.
        game.net.data.StoC.SCConvoyEnd_0x36F.Operate operate = new game.net.data.StoC.SCConvoyEnd_0x36F.Operate();
        int num;
        // ReadFieldHeader returns 0 at the end of the message, or at the end of the sub-item the
        // caller has opened, and that ends the loop. Each nonzero result is the field number of
        // the next field on the wire.
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    // Creating the object lazily lets a caller pass null and get a fresh instance.
                    // NoteObject registers the new instance with the reader before any of its
                    // fields are filled. The same guard is repeated in every case because any
                    // field may be the first one to arrive.
                    if (value == null)
                    {
                        game.net.data.StoC.SCConvoyEnd_0x36F value2 = new game.net.data.StoC.SCConvoyEnd_0x36F();
                        ProtoReader.NoteObject(value2, reader);
                        value = value2;
                    }
                    game.net.data.StoC.SCConvoyEnd_0x36F o = value;
                    int num2 = reader.ReadInt32();
                    // Maps the wire integer onto the enum. For example, 0 becomes OK and 1 becomes
                    // Error, while 2 or -1 reach ThrowEnumException, so the assignment below never
                    // runs for them. This mapping must stay in step with the numbers that Write
                    // emits for the same enum.
                    switch (num2)
                    {
                        case 0:
                            operate = game.net.data.StoC.SCConvoyEnd_0x36F.Operate.OK;
                            break;

                        case 1:
                            operate = game.net.data.StoC.SCConvoyEnd_0x36F.Operate.Error;
                            break;

                        default:
                            reader.ThrowEnumException(typeof(game.net.data.StoC.SCConvoyEnd_0x36F.Operate), num2);
                            break;
                    }
                    o.operate = operate;
                    break;

                case 2:
                    if (value == null)
                    {
                        game.net.data.StoC.SCConvoyEnd_0x36F value8 = new game.net.data.StoC.SCConvoyEnd_0x36F();
                        ProtoReader.NoteObject(value8, reader);
                        value = value8;
                    }
                    game.net.data.StoC.SCConvoyEnd_0x36F value5 = value;
                    // The current playerlist is handed to the nested Read, so a list that already
                    // exists is filled in place rather than replaced. A null list lets the nested
                    // Read create its own instance.
                    game.net.data.StoC.ConvoyPlayers convoyPlayers = value.playerlist;
                    // StartSubItem bounds the reader to the length-prefixed nested message, so the
                    // nested loop stops at that message's end instead of reading into this
                    // message's later fields. EndSubItem must run with the same token before the
                    // outer loop continues, or the reader's position and nesting get out of step.
                    token4 = ProtoReader.StartSubItem(reader);
                    game.net.data.StoC.ConvoyPlayers players = Read(convoyPlayers, reader);
                    ProtoReader.EndSubItem(token4, reader);
                    // The result is stored only when it is non-null, so a nested read that
                    // produces nothing does not clear a playerlist that is already set.
                    if (players != null)
                    {
                        value5.playerlist = players;
                    }
                    break;

                case 3:
                    if (value == null)
                    {
                        game.net.data.StoC.SCConvoyEnd_0x36F value9 = new game.net.data.StoC.SCConvoyEnd_0x36F();
                        ProtoReader.NoteObject(value9, reader);
                        value = value9;
                    }
                    game.net.data.StoC.SCConvoyEnd_0x36F value6 = value;
                    game.net.data.StoC.ConvoyPlayerRanks ranks = value.ranklist;
                    token4 = ProtoReader.StartSubItem(reader);
                    game.net.data.StoC.ConvoyPlayerRanks ranks2 = Read(ranks, reader);
                    ProtoReader.EndSubItem(token4, reader);
                    if (ranks2 != null)
                    {
                        value6.ranklist = ranks2;
                    }
                    break;

                case 4:
                    if (value == null)
                    {
                        game.net.data.StoC.SCConvoyEnd_0x36F value10 = new game.net.data.StoC.SCConvoyEnd_0x36F();
                        ProtoReader.NoteObject(value10, reader);
                        value = value10;
                    }
                    // Read as a varint and stored as an unsigned 32-bit number. If field 4 appears
                    // more than once, the last occurrence wins.
                    value.endtime = reader.ReadUInt32();
                    break;

                case 5:
                    if (value == null)
                    {
                        game.net.data.StoC.SCConvoyEnd_0x36F value11 = new game.net.data.StoC.SCConvoyEnd_0x36F();
                        ProtoReader.NoteObject(value11, reader);
                        value = value11;
                    }
                    value.money = reader.ReadUInt32();
                    break;

                case 6:
                    if (value == null)
                    {
                        game.net.data.StoC.SCConvoyEnd_0x36F value12 = new game.net.data.StoC.SCConvoyEnd_0x36F();
                        ProtoReader.NoteObject(value12, reader);
                        value = value12;
                    }
                    game.net.data.StoC.SCConvoyEnd_0x36F value7 = value;
                    // This follows the same merge pattern as fields 2 and 3. The existing convoy
                    // object, if any, is the target of the nested Read for db_character_convoy.
                    game.net.data.StoC.db_character_convoy convoy = value.convoy;
                    token4 = ProtoReader.StartSubItem(reader);
                    game.net.data.StoC.db_character_convoy convoy2 = Read(convoy, reader);
                    ProtoReader.EndSubItem(token4, reader);
                    if (convoy2 != null)
                    {
                        value7.convoy = convoy2;
                    }
                    break;

                case 7:
                    if (value == null)
                    {
                        game.net.data.StoC.SCConvoyEnd_0x36F value13 = new game.net.data.StoC.SCConvoyEnd_0x36F();
                        ProtoReader.NoteObject(value13, reader);
                        value = value13;
                    }
                    game.net.data.StoC.SCConvoyEnd_0x36F value3 = value;
                    // The existing bonus is passed in to be merged. It is replaced only when the
                    // nested Read returns a non-null Treasure.
                    game.net.data.StoC.Treasure bonus = value.bonus;
                    token4 = ProtoReader.StartSubItem(reader);
                    game.net.data.StoC.Treasure treasure2 = Read(bonus, reader);
                    ProtoReader.EndSubItem(token4, reader);
                    if (treasure2 != null)
                    {
                        value3.bonus = treasure2;
                    }
                    break;

                default:
                    // Any field number other than 1 to 7 is stored on the object as extension data
                    // instead of being skipped. A matching Write can then emit it again through
                    // AppendExtensionData, so fields the object does not know can pass through.
                    if (value == null)
                    {
                        game.net.data.StoC.SCConvoyEnd_0x36F value14 = new game.net.data.StoC.SCConvoyEnd_0x36F();
                        ProtoReader.NoteObject(value14, reader);
                        value = value14;
                    }
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        // The loop may end before it sees any field, for example on an empty sub-item with a
        // zero-length prefix. The object is created here so that Read never returns null to its
        // caller.
        if (value == null)
        {
            game.net.data.StoC.SCConvoyEnd_0x36F value15 = new game.net.data.StoC.SCConvoyEnd_0x36F();
            ProtoReader.NoteObject(value15, reader);
            value = value15;
        }
        return value;
    }

    /// <summary>
    /// Writes a kill-all result. All three fields are emitted even when they are zero: exp = 0
    /// still writes the field-1 header followed by a single 0 byte. A reader of this output
    /// therefore always sees fields 1 to 3 present.
    /// </summary>
    private static void Write(game.net.data.StoC.SCSealMonsterKillall_0x370 value, ProtoWriter writer)
    {
        // The check uses the exact runtime type rather than assignability. A derived instance
        // throws, because this writer knows only the declared type's fields and would silently
        // drop any others.
        if (((object) value).GetType() != typeof(game.net.data.StoC.SCSealMonsterKillall_0x370))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCSealMonsterKillall_0x370), ((object) value).GetType());
        }
        uint num = value.exp;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(num, writer);
        uint num2 = value.result;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(num2, writer);
        uint num3 = value.buff;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(num3, writer);
        // Extension data collected by an earlier Read is written after fields 1 to 3. Unknown
        // fields therefore come back out after the known ones, whatever their position in the
        // original input.
        ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Reads fields 1 to 3 as varint unsigned integers into exp, result and buff. On a non-null
    /// value, fields that are absent keep their current values. A repeated field keeps its last
    /// value.
    /// </summary>
    private static game.net.data.StoC.SCSealMonsterKillall_0x370 Read(game.net.data.StoC.SCSealMonsterKillall_0x370 value, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (value == null)
                    {
                        game.net.data.StoC.SCSealMonsterKillall_0x370 value2 = new game.net.data.StoC.SCSealMonsterKillall_0x370();
                        ProtoReader.NoteObject(value2, reader);
                        value = value2;
                    }
                    value.exp = reader.ReadUInt32();
                    break;

                case 2:
                    if (value == null)
                    {
                        game.net.data.StoC.SCSealMonsterKillall_0x370 value3 = new game.net.data.StoC.SCSealMonsterKillall_0x370();
                        ProtoReader.NoteObject(value3, reader);
                        value = value3;
                    }
                    value.result = reader.ReadUInt32();
                    break;

                case 3:
                    if (value == null)
                    {
                        game.net.data.StoC.SCSealMonsterKillall_0x370 value4 = new game.net.data.StoC.SCSealMonsterKillall_0x370();
                        ProtoReader.NoteObject(value4, reader);
                        value = value4;
                    }
                    value.buff = reader.ReadUInt32();
                    break;

                default:
                    if (value == null)
                    {
                        game.net.data.StoC.SCSealMonsterKillall_0x370 value5 = new game.net.data.StoC.SCSealMonsterKillall_0x370();
                        ProtoReader.NoteObject(value5, reader);
                        value = value5;
                    }
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null)
        {
            game.net.data.StoC.SCSealMonsterKillall_0x370 value6 = new game.net.data.StoC.SCSealMonsterKillall_0x370();
            ProtoReader.NoteObject(value6, reader);
            value = value6;
        }
        return value;
    }

    /// <summary>
    /// Writes the robbed-convoy message. Both fields are nested messages and each is written only
    /// when non-null, so a null report or convoy is simply absent from the output.
    /// </summary>
    private static void Write(game.net.data.StoC.SCConvoyBeRobbed_0x371 value, ProtoWriter writer)
    {
        SubItemToken token;
        if (((object) value).GetType() != typeof(game.net.data.StoC.SCConvoyBeRobbed_0x371))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCConvoyBeRobbed_0x371), ((object) value).GetType());
        }
        game.net.data.StoC.ConvoyReport report = value.report;
        if (report != null)
        {
            // WireType.String marks a length-delimited field, which is the protobuf encoding for
            // an embedded message.
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            // StartSubItem and EndSubItem bracket the nested Write so that the writer can produce
            // the length prefix for the bytes that the nested Write emits. The recursive Write for
            // ConvoyReport must run between them.
            token = ProtoWriter.StartSubItem(report, writer);
            Write(report, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        game.net.data.StoC.db_character_convoy convoy = value.convoy;
        if (convoy != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            token = ProtoWriter.StartSubItem(convoy, writer);
            Write(convoy, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Mirror of the Write above. Fields 1 and 2 are merged through nested Reads into any report or
    /// convoy that already exists. Every other field number is kept as extension data.
    /// </summary>
    private static game.net.data.StoC.SCConvoyBeRobbed_0x371 Read(game.net.data.StoC.SCConvoyBeRobbed_0x371 value, ProtoReader reader)
    {
        SubItemToken token;
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (value == null)
                    {
                        game.net.data.StoC.SCConvoyBeRobbed_0x371 value2 = new game.net.data.StoC.SCConvoyBeRobbed_0x371();
                        ProtoReader.NoteObject(value2, reader);
                        value = value2;
                    }
                    game.net.data.StoC.SCConvoyBeRobbed_0x371 value3 = value;
                    // The existing report, possibly null, becomes the merge target. The nested
                    // Read decides whether to create a new instance.
                    game.net.data.StoC.ConvoyReport report = value.report;
                    token = ProtoReader.StartSubItem(reader);
                    game.net.data.StoC.ConvoyReport report2 = Read(report, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if (report2 != null)
                    {
                        value3.report = report2;
                    }
                    break;

                case 2:
                    if (value == null)
                    {
                        game.net.data.StoC.SCConvoyBeRobbed_0x371 value4 = new game.net.data.StoC.SCConvoyBeRobbed_0x371();
                        ProtoReader.NoteObject(value4, reader);
                        value = value4;
                    }
                    game.net.data.StoC.SCConvoyBeRobbed_0x371 value5 = value;
                    game.net.data.StoC.db_character_convoy convoy = value.convoy;
                    token = ProtoReader.StartSubItem(reader);
                    game.net.data.StoC.db_character_convoy convoy2 = Read(convoy, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if (convoy2 != null)
                    {
                        value5.convoy = convoy2;
                    }
                    break;

                default:
                    if (value == null)
                    {
                        game.net.data.StoC.SCConvoyBeRobbed_0x371 value6 = new game.net.data.StoC.SCConvoyBeRobbed_0x371();
                        ProtoReader.NoteObject(value6, reader);
                        value = value6;
                    }
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null)
        {
            game.net.data.StoC.SCConvoyBeRobbed_0x371 value7 = new game.net.data.StoC.SCConvoyBeRobbed_0x371();
            ProtoReader.NoteObject(value7, reader);
            value = value7;
        }
        return value;
    }

    /// <summary>
    /// Writes the buy-rob reply: field 1 is the enum as 0 or 1 and field 2 is gold. Both fields are
    /// always emitted, including gold = 0.
    /// </summary>
    private static void Write(game.net.data.StoC.SCConvoyBuyRob_0x372 value, ProtoWriter writer)
    {
        if (((object) value).GetType() != typeof(game.net.data.StoC.SCConvoyBuyRob_0x372))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCConvoyBuyRob_0x372), ((object) value).GetType());
        }
        game.net.data.StoC.SCConvoyBuyRob_0x372.Operate operate = value.operate;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        // An Operate value other than OK or Error throws instead of being written, so only 0 or 1
        // ever reach the wire. These numbers must match the ones Read accepts.
        switch (operate)
        {
            case game.net.data.StoC.SCConvoyBuyRob_0x372.Operate.OK:
                ProtoWriter.WriteInt32(0, writer);
                break;

            case game.net.data.StoC.SCConvoyBuyRob_0x372.Operate.Error:
                ProtoWriter.WriteInt32(1, writer);
                break;

            default:
                ProtoWriter.ThrowEnumException(writer, operate);
                break;
        }
        // The gold field is written unconditionally. Its value is never compared to zero, unlike
        // the optional ids written for the quest message later in this file.
        uint num = value.gold;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(num, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Reads the buy-rob reply. Field 1 is decoded through the 0/1 enum mapping, and field 2 is a
    /// varint unsigned gold amount.
    /// </summary>
    private static game.net.data.StoC.SCConvoyBuyRob_0x372 Read(game.net.data.StoC.SCConvoyBuyRob_0x372 value, ProtoReader reader)
    {
        // Starts at the enum's zero value. Because it lives outside the loop, a repeated field 1
        // overwrites it, and only the value in effect at each assignment reaches the object.
        game.net.data.StoC.SCConvoyBuyRob_0x372.Operate operate = new game.net.data.StoC.SCConvoyBuyRob_0x372.Operate();
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (value == null)
                    {
                        game.net.data.StoC.SCConvoyBuyRob_0x372 value2 = new game.net.data.StoC.SCConvoyBuyRob_0x372();
                        ProtoReader.NoteObject(value2, reader);
                        value = value2;
                    }
                    game.net.data.StoC.SCConvoyBuyRob_0x372 value3 = value;
                    // An integer outside 0 and 1, for example 5, throws through ThrowEnumException
                    // before value3.operate is touched.
                    int num2 = reader.ReadInt32();
                    switch (num2)
                    {
                        case 0:
                            operate = game.net.data.StoC.SCConvoyBuyRob_0x372.Operate.OK;
                            break;

                        case 1:
                            operate = game.net.data.StoC.SCConvoyBuyRob_0x372.Operate.Error;
                            break;

                        default:
                            reader.ThrowEnumException(typeof(game.net.data.StoC.SCConvoyBuyRob_0x372.Operate), num2);
                            break;
                    }
                    value3.operate = operate;
                    break;

                case 2:
                    if (value == null)
                    {
                        game.net.data.StoC.SCConvoyBuyRob_0x372 value4 = new game.net.data.StoC.SCConvoyBuyRob_0x372();
                        ProtoReader.NoteObject(value4, reader);
                        value = value4;
                    }
                    value.gold = reader.ReadUInt32();
                    break;

                default:
                    if (value == null)
                    {
                        game.net.data.StoC.SCConvoyBuyRob_0x372 value5 = new game.net.data.StoC.SCConvoyBuyRob_0x372();
                        ProtoReader.NoteObject(value5, reader);
                        value = value5;
                    }
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null)
        {
            game.net.data.StoC.SCConvoyBuyRob_0x372 value6 = new game.net.data.StoC.SCConvoyBuyRob_0x372();
            ProtoReader.NoteObject(value6, reader);
            value = value6;
        }
        return value;
    }

    /// <summary>
    /// Field 1 is OK or Error, and fields 2 and 3 are npc_level and gold, always written.
    /// </summary>
    private static void Write(game.net.data.StoC.SCConvoyRefreshNPC_0x373 value, ProtoWriter writer)
    {
        // Same exact-type guard as the other writers. It runs before any header is written, so a
        // rejected object leaves no partial field in the output.
        if (((object) value).GetType() != typeof(game.net.data.StoC.SCConvoyRefreshNPC_0x373))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCConvoyRefreshNPC_0x373), ((object) value).GetType());
        }
        game.net.data.StoC.SCConvoyRefreshNPC_0x373.Operate operate = value.operate;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        // Only OK and Error are encoded, as 0 and 1. Any other enum value, such as one produced by
        // a cast, throws here after the field-1 header has already been written.
        switch (operate)
        {
            case game.net.data.StoC.SCConvoyRefreshNPC_0x373.Operate.OK:
                ProtoWriter.WriteInt32(0, writer);
                break;

            case game.net.data.StoC.SCConvoyRefreshNPC_0x373.Operate.Error:
                ProtoWriter.WriteInt32(1, writer);
                break;

            default:
                ProtoWriter.ThrowEnumException(writer, operate);
                break;
        }
        // npc_level and gold follow as fields 2 and 3 with no zero check, so 0 is written
        // explicitly.
        uint num = value.npc_level;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(num, writer);
        uint num2 = value.gold;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(num2, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Reads the NPC-refresh reply. Field 1 goes through the 0/1 enum mapping, while fields 2 and 3
    /// are varint unsigned integers for npc_level and gold. Unknown numbers become extension data.
    /// </summary>
    private static game.net.data.StoC.SCConvoyRefreshNPC_0x373 Read(game.net.data.StoC.SCConvoyRefreshNPC_0x373 value, ProtoReader reader)
    {
        game.net.data.StoC.SCConvoyRefreshNPC_0x373.Operate operate = new game.net.data.StoC.SCConvoyRefreshNPC_0x373.Operate();
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (value == null)
                    {
                        game.net.data.StoC.SCConvoyRefreshNPC_0x373 value2 = new game.net.data.StoC.SCConvoyRefreshNPC_0x373();
                        ProtoReader.NoteObject(value2, reader);
                        value = value2;
                    }
                    game.net.data.StoC.SCConvoyRefreshNPC_0x373 value3 = value;
                    // This reads a signed 32-bit varint, matching the WriteInt32 calls used for
                    // this enum on the write side.
                    int num2 = reader.ReadInt32();
                    switch (num2)
                    {
                        case 0:
                            operate = game.net.data.StoC.SCConvoyRefreshNPC_0x373.Operate.OK;
                            break;

                        case 1:
                            operate = game.net.data.StoC.SCConvoyRefreshNPC_0x373.Operate.Error;
                            break;

                        default:
                            reader.ThrowEnumException(typeof(game.net.data.StoC.SCConvoyRefreshNPC_0x373.Operate), num2);
                            break;
                    }
                    value3.operate = operate;
                    break;

                case 2:
                    if (value == null)
                    {
                        game.net.data.StoC.SCConvoyRefreshNPC_0x373 value4 = new game.net.data.StoC.SCConvoyRefreshNPC_0x373();
                        ProtoReader.NoteObject(value4, reader);
                        value = value4;
                    }
                    value.npc_level = reader.ReadUInt32();
                    break;

                case 3:
                    if (value == null)
                    {
                        game.net.data.StoC.SCConvoyRefreshNPC_0x373 value5 = new game.net.data.StoC.SCConvoyRefreshNPC_0x373();
                        ProtoReader.NoteObject(value5, reader);
                        value = value5;
                    }
                    value.gold = reader.ReadUInt32();
                    break;

                default:
                    if (value == null)
                    {
                        game.net.data.StoC.SCConvoyRefreshNPC_0x373 value6 = new game.net.data.StoC.SCConvoyRefreshNPC_0x373();
                        ProtoReader.NoteObject(value6, reader);
                        value = value6;
                    }
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null)
        {
            game.net.data.StoC.SCConvoyRefreshNPC_0x373 value7 = new game.net.data.StoC.SCConvoyRefreshNPC_0x373();
            ProtoReader.NoteObject(value7, reader);
            value = value7;
        }
        return value;
    }

    /// <summary>
    /// The only known field is the OK or Error choice, and it is always written.
    /// </summary>
    private static void Write(game.net.data.StoC.SCConvoyBuyTopNPC_0x374 value, ProtoWriter writer)
    {
        if (((object) value).GetType() != typeof(game.net.data.StoC.SCConvoyBuyTopNPC_0x374))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCConvoyBuyTopNPC_0x374), ((object) value).GetType());
        }
        // Copied once so that the switch and any thrown enum exception refer to the same value.
        game.net.data.StoC.SCConvoyBuyTopNPC_0x374.Operate operate = value.operate;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (operate)
        {
            case game.net.data.StoC.SCConvoyBuyTopNPC_0x374.Operate.OK:
                ProtoWriter.WriteInt32(0, writer);
                break;

            case game.net.data.StoC.SCConvoyBuyTopNPC_0x374.Operate.Error:
                ProtoWriter.WriteInt32(1, writer);
                break;

            default:
                ProtoWriter.ThrowEnumException(writer, operate);
                break;
        }
        // With no other known fields, any extra content comes only from extension data kept by an
        // earlier Read.
        ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Field 1 is the only field number decoded. Every other number, for example field 2, is stored
    /// as extension data rather than being rejected.
    /// </summary>
    private static game.net.data.StoC.SCConvoyBuyTopNPC_0x374 Read(game.net.data.StoC.SCConvoyBuyTopNPC_0x374 value, ProtoReader reader)
    {
        game.net.data.StoC.SCConvoyBuyTopNPC_0x374.Operate operate = new game.net.data.StoC.SCConvoyBuyTopNPC_0x374.Operate();
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (value == null)
                    {
                        game.net.data.StoC.SCConvoyBuyTopNPC_0x374 value2 = new game.net.data.StoC.SCConvoyBuyTopNPC_0x374();
                        ProtoReader.NoteObject(value2, reader);
                        value = value2;
                    }
                    game.net.data.StoC.SCConvoyBuyTopNPC_0x374 value3 = value;
                    // The accepted numbers are 0 for OK and 1 for Error. Anything else throws, and
                    // the object keeps its previous operate.
                    int num2 = reader.ReadInt32();
                    switch (num2)
                    {
                        case 0:
                            operate = game.net.data.StoC.SCConvoyBuyTopNPC_0x374.Operate.OK;
                            break;

                        case 1:
                            operate = game.net.data.StoC.SCConvoyBuyTopNPC_0x374.Operate.Error;
                            break;

                        default:
                            reader.ThrowEnumException(typeof(game.net.data.StoC.SCConvoyBuyTopNPC_0x374.Operate), num2);
                            break;
                    }
                    value3.operate = operate;
                    break;

                default:
                    if (value == null)
                    {
                        game.net.data.StoC.SCConvoyBuyTopNPC_0x374 value4 = new game.net.data.StoC.SCConvoyBuyTopNPC_0x374();
                        ProtoReader.NoteObject(value4, reader);
                        value = value4;
                    }
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null)
        {
            game.net.data.StoC.SCConvoyBuyTopNPC_0x374 value5 = new game.net.data.StoC.SCConvoyBuyTopNPC_0x374();
            ProtoReader.NoteObject(value5, reader);
            value = value5;
        }
        return value;
    }

    /// <summary>
    /// The report-delete message has no fields of its own. The output therefore consists only of
    /// stored extension data, and an object without any produces a zero-length message.
    /// </summary>
    private static void Write(game.net.data.StoC.SCConvoyDelReport_0x375 value, ProtoWriter writer)
    {
        if (((object) value).GetType() != typeof(game.net.data.StoC.SCConvoyDelReport_0x375))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCConvoyDelReport_0x375), ((object) value).GetType());
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Every field header read here, whatever its number, goes to extension data because this
    /// message declares no fields.
    /// </summary>
    private static game.net.data.StoC.SCConvoyDelReport_0x375 Read(game.net.data.StoC.SCConvoyDelReport_0x375 value, ProtoReader reader)
    {
        // The header value is not inspected, so there is no switch. AppendExtensionData consumes
        // the field that belongs to the header just read before the loop asks for the next one.
        while (reader.ReadFieldHeader() > 0)
        {
            if (value == null)
            {
                game.net.data.StoC.SCConvoyDelReport_0x375 value2 = new game.net.data.StoC.SCConvoyDelReport_0x375();
                ProtoReader.NoteObject(value2, reader);
                value = value2;
            }
            reader.AppendExtensionData(value);
        }
        // An empty input still yields a new instance, consistent with the other Read methods.
        if (value == null)
        {
            game.net.data.StoC.SCConvoyDelReport_0x375 value3 = new game.net.data.StoC.SCConvoyDelReport_0x375();
            ProtoReader.NoteObject(value3, reader);
            value = value3;
        }
        return value;
    }

    /// <summary>
    /// Writes the quest message. Fields 1 (operate) and 2 (step) are always emitted. Fields 3 to 7
    /// are emitted only when they differ from their defaults: insquad only when true, and each id
    /// only when nonzero. For example, weaponid = 0 produces no field-4 bytes at all, and a reader
    /// sees the field as missing.
    /// </summary>
    private static void Write(game.net.data.StoC.SCZhaoyunQuest_0x376 value, ProtoWriter writer)
    {
        if (((object) value).GetType() != typeof(game.net.data.StoC.SCZhaoyunQuest_0x376))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCZhaoyunQuest_0x376), ((object) value).GetType());
        }
        game.net.data.StoC.SCZhaoyunQuest_0x376.Operate operate = value.operate;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (operate)
        {
            case game.net.data.StoC.SCZhaoyunQuest_0x376.Operate.OK:
                ProtoWriter.WriteInt32(0, writer);
                break;

            case game.net.data.StoC.SCZhaoyunQuest_0x376.Operate.Error:
                ProtoWriter.WriteInt32(1, writer);
                break;

            default:
                ProtoWriter.ThrowEnumException(writer, operate);
                break;
        }
        uint num = value.step;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(num, writer);
        // A false insquad is left out of the output entirely rather than written as 0.
        bool insquad = value.insquad;
        if (insquad)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(insquad, writer);
        }
        uint weaponid = value.weaponid;
        // Zero is used as the absent marker for each of the four ids. Writing nothing for 0 keeps
        // the output shorter, but it means a zero id cannot be told apart from one that was never
        // set.
        if (weaponid != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(weaponid, writer);
        }
        uint armorid = value.armorid;
        if (armorid != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(armorid, writer);
        }
        uint artifactid = value.artifactid;
        if (artifactid != 0)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(artifactid, writer);
        }
        uint amuletid = value.amuletid;
        if (amuletid != 0)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(amuletid, writer);
        }
        // Extension data is written after field 7, the last known field.
        ProtoWriter.AppendExtensionData(value, writer);
    }
}
