/*
 * Serializes a group of server-to-client message types through protobuf-net's low-level
 * ProtoReader and ProtoWriter, as overloads on a TypeModel subclass. Each Read overload loops over
 * field headers until the current message or sub-message ends. It creates the target object on
 * demand if the caller passed null, stores the fields it knows and keeps unknown ones as extension
 * data. Each Write overload rejects subclasses, emits fields in ascending field-number order and
 * then re-emits any stored extension data. Nested db_craft_support values go to that type's own
 * Read and Write overloads, between StartSubItem and EndSubItem calls that frame them as
 * length-delimited sub-messages.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using ProtoBuf.Serializers;

public sealed partial class PBSerializer3: TypeModel
{
    /// <summary>
    /// Reads an SCWorldCraftInfo_0x631, filling the given instance or a new one. Field numbers 7 to
    /// 12, 19 and 20 have no case, so they go to extension data along with any other unknown
    /// number.
    /// </summary>
    private static game.net.data.StoC.SCWorldCraftInfo_0x631 Read(game.net.data.StoC.SCWorldCraftInfo_0x631 instance, global::ProtoBuf.ProtoReader source)
    {
        // num holds the field number of the header just read; the wire type stays inside the
        // reader and is used by the ReadUInt32, ReadBoolean or AppendBytes call that follows.
        int num;
        // ReadFieldHeader returns 0 when the stream or the current sub-item ends, which stops the
        // loop. Inside a nested message, the limit set by StartSubItem makes it stop at the end of
        // that sub-message rather than at the end of the outer stream.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    // The object is built only once a field arrives. A caller-supplied instance is
                    // then filled in place, and a null one is created just once, because later
                    // fields find it non-null and skip this block.
                    if (instance == null)
                    {
                        game.net.data.StoC.SCWorldCraftInfo_0x631 object_union = new game.net.data.StoC.SCWorldCraftInfo_0x631();
                        // NoteObject registers the new object with the reader before any field is
                        // stored into it, which is how protobuf-net tracks objects created during
                        // deserialization.
                        global::ProtoBuf.ProtoReader.NoteObject(object_union, source);
                        instance = object_union;
                    }
                    // The value is decoded from a varint into a uint. If the same field appears
                    // again, this assignment runs again and overwrites it, so the last occurrence
                    // on the wire wins.
                    instance.idcross = source.ReadUInt32();
                    break;

                case 2:
                    if (instance == null)
                    {
                        game.net.data.StoC.SCWorldCraftInfo_0x631 object_union2 = new game.net.data.StoC.SCWorldCraftInfo_0x631();
                        global::ProtoBuf.ProtoReader.NoteObject(object_union2, source);
                        instance = object_union2;
                    }
                    // ReadBoolean decodes a varint, so any non-zero value gives true and 0 gives
                    // false.
                    instance.isconnected = source.ReadBoolean();
                    break;

                case 3:
                    if (instance == null)
                    {
                        game.net.data.StoC.SCWorldCraftInfo_0x631 object_union3 = new game.net.data.StoC.SCWorldCraftInfo_0x631();
                        global::ProtoBuf.ProtoReader.NoteObject(object_union3, source);
                        instance = object_union3;
                    }
                    instance.status = source.ReadUInt32();
                    break;

                case 4:
                    if (instance == null)
                    {
                        game.net.data.StoC.SCWorldCraftInfo_0x631 object_union4 = new game.net.data.StoC.SCWorldCraftInfo_0x631();
                        global::ProtoBuf.ProtoReader.NoteObject(object_union4, source);
                        instance = object_union4;
                    }
                    instance.start_time = source.ReadUInt32();
                    break;

                case 5:
                    if (instance == null)
                    {
                        game.net.data.StoC.SCWorldCraftInfo_0x631 object_union5 = new game.net.data.StoC.SCWorldCraftInfo_0x631();
                        global::ProtoBuf.ProtoReader.NoteObject(object_union5, source);
                        instance = object_union5;
                    }
                    instance.sign_time = source.ReadUInt32();
                    break;

                case 6:
                    if (instance == null)
                    {
                        game.net.data.StoC.SCWorldCraftInfo_0x631 object_union6 = new game.net.data.StoC.SCWorldCraftInfo_0x631();
                        global::ProtoBuf.ProtoReader.NoteObject(object_union6, source);
                        instance = object_union6;
                    }
                    instance.sign_time_over = source.ReadUInt32();
                    break;

                // Field 13's tag is (13 << 3) | 0 = 104, which still fits in a single byte. Tags
                // from field 16 upward need two bytes.
                case 13:
                    if (instance == null)
                    {
                        game.net.data.StoC.SCWorldCraftInfo_0x631 object_union7 = new game.net.data.StoC.SCWorldCraftInfo_0x631();
                        global::ProtoBuf.ProtoReader.NoteObject(object_union7, source);
                        instance = object_union7;
                    }
                    instance.rtrial_time = source.ReadUInt32();
                    break;

                case 14:
                    if (instance == null)
                    {
                        game.net.data.StoC.SCWorldCraftInfo_0x631 object_union8 = new game.net.data.StoC.SCWorldCraftInfo_0x631();
                        global::ProtoBuf.ProtoReader.NoteObject(object_union8, source);
                        instance = object_union8;
                    }
                    instance.r16_time = source.ReadUInt32();
                    break;

                case 15:
                    if (instance == null)
                    {
                        game.net.data.StoC.SCWorldCraftInfo_0x631 object_union9 = new game.net.data.StoC.SCWorldCraftInfo_0x631();
                        global::ProtoBuf.ProtoReader.NoteObject(object_union9, source);
                        instance = object_union9;
                    }
                    instance.r8_time = source.ReadUInt32();
                    break;

                // Case labels switch to hexadecimal here: 0x10 to 0x12 are field numbers 16 to 18,
                // and 0x15 is 21. Field 16 sent as a varint has tag (16 << 3) | 0 = 128, which
                // goes on the wire as the two bytes 0x80 0x01.
                case 0x10:
                    if (instance == null)
                    {
                        game.net.data.StoC.SCWorldCraftInfo_0x631 object_union10 = new game.net.data.StoC.SCWorldCraftInfo_0x631();
                        global::ProtoBuf.ProtoReader.NoteObject(object_union10, source);
                        instance = object_union10;
                    }
                    instance.r4_time = source.ReadUInt32();
                    break;

                case 0x11:
                    if (instance == null)
                    {
                        game.net.data.StoC.SCWorldCraftInfo_0x631 object_union11 = new game.net.data.StoC.SCWorldCraftInfo_0x631();
                        global::ProtoBuf.ProtoReader.NoteObject(object_union11, source);
                        instance = object_union11;
                    }
                    instance.r2_time = source.ReadUInt32();
                    break;

                case 0x12:
                    if (instance == null)
                    {
                        game.net.data.StoC.SCWorldCraftInfo_0x631 object_union12 = new game.net.data.StoC.SCWorldCraftInfo_0x631();
                        global::ProtoBuf.ProtoReader.NoteObject(object_union12, source);
                        instance = object_union12;
                    }
                    instance.r1_time = source.ReadUInt32();
                    break;

                // Field 21's tag is (21 << 3) | 0 = 168, encoded as 0xA8 0x01.
                case 0x15:
                    if (instance == null)
                    {
                        game.net.data.StoC.SCWorldCraftInfo_0x631 object_union13 = new game.net.data.StoC.SCWorldCraftInfo_0x631();
                        global::ProtoBuf.ProtoReader.NoteObject(object_union13, source);
                        instance = object_union13;
                    }
                    instance.issign = source.ReadBoolean();
                    break;

                // Any field number without a case, such as 7 or 19, is kept on the instance as
                // extension data instead of being dropped. ProtoWriter.AppendExtensionData can
                // later write it back out.
                default:
                    if (instance == null)
                    {
                        game.net.data.StoC.SCWorldCraftInfo_0x631 object_union14 = new game.net.data.StoC.SCWorldCraftInfo_0x631();
                        global::ProtoBuf.ProtoReader.NoteObject(object_union14, source);
                        instance = object_union14;
                    }
                    // AppendExtensionData consumes the field's payload as it stores it. Without a
                    // call that consumes the field, the reader would be left partway through it
                    // and the next ReadFieldHeader would misparse.
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        // An empty message never enters the switch, so the object is created here instead.
        // Together with the creation inside each case, this means every Read overload in this
        // class returns a non-null object.
        if (instance == null)
        {
            game.net.data.StoC.SCWorldCraftInfo_0x631 object_union15 = new game.net.data.StoC.SCWorldCraftInfo_0x631();
            global::ProtoBuf.ProtoReader.NoteObject(object_union15, source);
            instance = object_union15;
        }
        return instance;
    }

    /// <summary>
    /// Writes an SCWorldCraftEnter_0x632 as fields 1 to 9 in ascending order.
    /// </summary>
    private static void Write(game.net.data.StoC.SCWorldCraftEnter_0x632 instance, global::ProtoBuf.ProtoWriter dest)
    {
        // GetType is called without a null check, so a null instance throws NullReferenceException
        // here.
        System.Type type = instance.GetType();
        // Only the exact declared type is accepted. For a derived type, ThrowUnexpectedSubtype
        // raises an exception, and nothing for this message has been written yet at that point.
        if (type != typeof(game.net.data.StoC.SCWorldCraftEnter_0x632))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCWorldCraftEnter_0x632), type);
        }
        // Fields 1 to 6 are written unconditionally, so zero and false still go on the wire. For
        // example, result = 5 becomes tag byte (1 << 3) | 0 = 0x08 followed by 0x05, and isdebug =
        // false becomes 0x10 0x00.
        uint setFieldVar = instance.result;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(setFieldVar, dest);
        // The local setFlagVar is reused for both booleans, and setFieldVar for every uint. Each
        // value is loaded just before its own header, so moving a load away from its header would
        // pair that header with the wrong value.
        bool setFlagVar = instance.isdebug;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteBoolean(setFlagVar, dest);
        setFlagVar = instance.issign;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteBoolean(setFlagVar, dest);
        setFieldVar = instance.status;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(setFieldVar, dest);
        setFieldVar = instance.turn;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(setFieldVar, dest);
        setFieldVar = instance.round;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(setFieldVar, dest);
        // Field 7 is length-delimited and left out when player is null. An empty array is still
        // written, as tag (7 << 3) | 2 = 0x3A followed by length 0.
        byte[] setAnyField = instance.player;
        if (setAnyField != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteBytes(setAnyField, dest);
        }
        // Unlike fields 1 to 6, fields 8 and 9 are skipped when zero. A reader that receives no
        // such field keeps whatever value its target object already had.
        setFieldVar = instance.last_legion_time;
        if (setFieldVar != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(setFieldVar, dest);
        }
        setFieldVar = instance.prev_turn;
        if (setFieldVar != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(setFieldVar, dest);
        }
        // Writes any unknown fields stored on this instance by an earlier Read, after all the
        // known fields.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reverses the Write above: fields 1 to 9 map back onto the same members, and field 7 is
    /// accumulated as bytes.
    /// </summary>
    private static game.net.data.StoC.SCWorldCraftEnter_0x632 Read(game.net.data.StoC.SCWorldCraftEnter_0x632 instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        game.net.data.StoC.SCWorldCraftEnter_0x632 object_union = new game.net.data.StoC.SCWorldCraftEnter_0x632();
                        global::ProtoBuf.ProtoReader.NoteObject(object_union, source);
                        instance = object_union;
                    }
                    instance.result = source.ReadUInt32();
                    break;

                case 2:
                    if (instance == null)
                    {
                        game.net.data.StoC.SCWorldCraftEnter_0x632 object_union2 = new game.net.data.StoC.SCWorldCraftEnter_0x632();
                        global::ProtoBuf.ProtoReader.NoteObject(object_union2, source);
                        instance = object_union2;
                    }
                    instance.isdebug = source.ReadBoolean();
                    break;

                case 3:
                    if (instance == null)
                    {
                        game.net.data.StoC.SCWorldCraftEnter_0x632 object_union3 = new game.net.data.StoC.SCWorldCraftEnter_0x632();
                        global::ProtoBuf.ProtoReader.NoteObject(object_union3, source);
                        instance = object_union3;
                    }
                    instance.issign = source.ReadBoolean();
                    break;

                case 4:
                    if (instance == null)
                    {
                        game.net.data.StoC.SCWorldCraftEnter_0x632 object_union4 = new game.net.data.StoC.SCWorldCraftEnter_0x632();
                        global::ProtoBuf.ProtoReader.NoteObject(object_union4, source);
                        instance = object_union4;
                    }
                    instance.status = source.ReadUInt32();
                    break;

                case 5:
                    if (instance == null)
                    {
                        game.net.data.StoC.SCWorldCraftEnter_0x632 object_union5 = new game.net.data.StoC.SCWorldCraftEnter_0x632();
                        global::ProtoBuf.ProtoReader.NoteObject(object_union5, source);
                        instance = object_union5;
                    }
                    instance.turn = source.ReadUInt32();
                    break;

                case 6:
                    if (instance == null)
                    {
                        game.net.data.StoC.SCWorldCraftEnter_0x632 object_union6 = new game.net.data.StoC.SCWorldCraftEnter_0x632();
                        global::ProtoBuf.ProtoReader.NoteObject(object_union6, source);
                        instance = object_union6;
                    }
                    instance.round = source.ReadUInt32();
                    break;

                case 7:
                    if (instance == null)
                    {
                        game.net.data.StoC.SCWorldCraftEnter_0x632 object_union7 = new game.net.data.StoC.SCWorldCraftEnter_0x632();
                        global::ProtoBuf.ProtoReader.NoteObject(object_union7, source);
                        instance = object_union7;
                    }
                    {
                        game.net.data.StoC.SCWorldCraftEnter_0x632 target = instance;
                        // AppendBytes adds the incoming bytes after the existing player array. If
                        // field 7 arrives twice, the payloads are joined: 3 bytes followed by 2
                        // bytes gives a 5-byte array. A caller-supplied instance that already
                        // holds player gets the new bytes added after its old ones.
                        var bytes = global::ProtoBuf.ProtoReader.AppendBytes(instance.player, source);
                        // When AppendBytes yields null, the assignment is skipped and player is
                        // left unchanged.
                        if (bytes != null)
                        {
                            target.player = bytes;
                        }
                    }
                    break;

                case 8:
                    if (instance == null)
                    {
                        game.net.data.StoC.SCWorldCraftEnter_0x632 object_union8 = new game.net.data.StoC.SCWorldCraftEnter_0x632();
                        global::ProtoBuf.ProtoReader.NoteObject(object_union8, source);
                        instance = object_union8;
                    }
                    // Write skips last_legion_time and prev_turn when they are zero, so they are
                    // often absent on the wire. When absent, these members keep whatever the
                    // instance already held.
                    instance.last_legion_time = source.ReadUInt32();
                    break;

                case 9:
                    if (instance == null)
                    {
                        game.net.data.StoC.SCWorldCraftEnter_0x632 object_union9 = new game.net.data.StoC.SCWorldCraftEnter_0x632();
                        global::ProtoBuf.ProtoReader.NoteObject(object_union9, source);
                        instance = object_union9;
                    }
                    instance.prev_turn = source.ReadUInt32();
                    break;

                default:
                    if (instance == null)
                    {
                        game.net.data.StoC.SCWorldCraftEnter_0x632 object_union10 = new game.net.data.StoC.SCWorldCraftEnter_0x632();
                        global::ProtoBuf.ProtoReader.NoteObject(object_union10, source);
                        instance = object_union10;
                    }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        // Reached with a null instance only when the message had no fields at all, such as a
        // zero-length sub-message or an empty stream.
        if (instance == null)
        {
            game.net.data.StoC.SCWorldCraftEnter_0x632 object_union11 = new game.net.data.StoC.SCWorldCraftEnter_0x632();
            global::ProtoBuf.ProtoReader.NoteObject(object_union11, source);
            instance = object_union11;
        }
        return instance;
    }

    /// <summary>
    /// Writes SCWorldCraftReports_0x633, whose only known field is the reports byte array as field
    /// 1. A null array produces a message containing nothing but extension data.
    /// </summary>
    private static void Write(game.net.data.StoC.SCWorldCraftReports_0x633 instance, global::ProtoBuf.ProtoWriter dest)
    {
        System.Type type = instance.GetType();
        if (type != typeof(game.net.data.StoC.SCWorldCraftReports_0x633))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCWorldCraftReports_0x633), type);
        }
        byte[] setAnyField = instance.reports;
        // A null reports array is skipped, while a zero-length one is written with length 0, so
        // the two cases look different on the wire.
        if (setAnyField != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteBytes(setAnyField, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads SCWorldCraftReports_0x633. Repeated field-1 occurrences are concatenated into reports
    /// by AppendBytes, and every other field number becomes extension data.
    /// </summary>
    private static game.net.data.StoC.SCWorldCraftReports_0x633 Read(game.net.data.StoC.SCWorldCraftReports_0x633 instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        game.net.data.StoC.SCWorldCraftReports_0x633 object_union = new game.net.data.StoC.SCWorldCraftReports_0x633();
                        global::ProtoBuf.ProtoReader.NoteObject(object_union, source);
                        instance = object_union;
                    }
                    {
                        game.net.data.StoC.SCWorldCraftReports_0x633 target = instance;
                        var bytes = global::ProtoBuf.ProtoReader.AppendBytes(instance.reports, source);
                        if (bytes != null)
                        {
                            target.reports = bytes;
                        }
                    }
                    break;

                default:
                    if (instance == null)
                    {
                        game.net.data.StoC.SCWorldCraftReports_0x633 object_union2 = new game.net.data.StoC.SCWorldCraftReports_0x633();
                        global::ProtoBuf.ProtoReader.NoteObject(object_union2, source);
                        instance = object_union2;
                    }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null)
        {
            game.net.data.StoC.SCWorldCraftReports_0x633 object_union3 = new game.net.data.StoC.SCWorldCraftReports_0x633();
            global::ProtoBuf.ProtoReader.NoteObject(object_union3, source);
            instance = object_union3;
        }
        return instance;
    }

    /// <summary>
    /// Writes SCWorldCraftPlayers_0x634 as two optional byte arrays, players as field 1 and turns
    /// as field 2, each skipped when null.
    /// </summary>
    private static void Write(game.net.data.StoC.SCWorldCraftPlayers_0x634 instance, global::ProtoBuf.ProtoWriter dest)
    {
        System.Type type = instance.GetType();
        if (type != typeof(game.net.data.StoC.SCWorldCraftPlayers_0x634))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCWorldCraftPlayers_0x634), type);
        }
        byte[] setAnyField = instance.players;
        if (setAnyField != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteBytes(setAnyField, dest);
        }
        // setAnyField is reused for the second array, so the null check below applies to turns,
        // not players.
        setAnyField = instance.turns;
        if (setAnyField != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteBytes(setAnyField, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads SCWorldCraftPlayers_0x634. Fields 1 and 2 each accumulate into their own array, so
    /// interleaved occurrences such as 1, 2, 1 still keep players and turns separate.
    /// </summary>
    private static game.net.data.StoC.SCWorldCraftPlayers_0x634 Read(game.net.data.StoC.SCWorldCraftPlayers_0x634 instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        game.net.data.StoC.SCWorldCraftPlayers_0x634 object_union = new game.net.data.StoC.SCWorldCraftPlayers_0x634();
                        global::ProtoBuf.ProtoReader.NoteObject(object_union, source);
                        instance = object_union;
                    }
                    {
                        game.net.data.StoC.SCWorldCraftPlayers_0x634 target = instance;
                        var bytes = global::ProtoBuf.ProtoReader.AppendBytes(instance.players, source);
                        if (bytes != null)
                        {
                            target.players = bytes;
                        }
                    }
                    break;

                case 2:
                    if (instance == null)
                    {
                        game.net.data.StoC.SCWorldCraftPlayers_0x634 object_union2 = new game.net.data.StoC.SCWorldCraftPlayers_0x634();
                        global::ProtoBuf.ProtoReader.NoteObject(object_union2, source);
                        instance = object_union2;
                    }
                    {
                        game.net.data.StoC.SCWorldCraftPlayers_0x634 target2 = instance;
                        var bytes2 = global::ProtoBuf.ProtoReader.AppendBytes(instance.turns, source);
                        if (bytes2 != null)
                        {
                            target2.turns = bytes2;
                        }
                    }
                    break;

                default:
                    if (instance == null)
                    {
                        game.net.data.StoC.SCWorldCraftPlayers_0x634 object_union3 = new game.net.data.StoC.SCWorldCraftPlayers_0x634();
                        global::ProtoBuf.ProtoReader.NoteObject(object_union3, source);
                        instance = object_union3;
                    }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null)
        {
            game.net.data.StoC.SCWorldCraftPlayers_0x634 object_union4 = new game.net.data.StoC.SCWorldCraftPlayers_0x634();
            global::ProtoBuf.ProtoReader.NoteObject(object_union4, source);
            instance = object_union4;
        }
        return instance;
    }

    /// <summary>
    /// Writes SCWorldCraftSupports_0x637 as a repeated field 1, with one length-delimited entry per
    /// list element, in list order.
    /// </summary>
    private static void Write(game.net.data.StoC.SCWorldCraftSupports_0x637 instance, global::ProtoBuf.ProtoWriter dest)
    {
        System.Type type = instance.GetType();
        if (type != typeof(game.net.data.StoC.SCWorldCraftSupports_0x637))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCWorldCraftSupports_0x637), type);
        }
        List<game.net.data.StoC.db_craft_support> setFieldVar = instance.supports;
        // A null list and an empty list both produce no field-1 entries, so a reader cannot tell
        // them apart.
        if (setFieldVar != null)
        {
            // Each element gets its own field-1 header followed by a framed sub-message. Three
            // elements therefore produce three separate field-1 records rather than one packed
            // block.
            foreach (game.net.data.StoC.db_craft_support support in setFieldVar)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                // StartSubItem opens a length-delimited sub-message, and EndSubItem closes it with
                // its final length. These calls must stay paired and in this order around the
                // nested Write, or the length prefix will not match the bytes written.
                global::ProtoBuf.SubItemToken token1 = global::ProtoBuf.ProtoWriter.StartSubItem(support, dest);
                // This call resolves to the db_craft_support overload of Write, not a recursive
                // call into this method.
                Write(support, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token1, dest);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads SCWorldCraftSupports_0x637 by collecting each field-1 sub-message into a list of
    /// db_craft_support.
    /// </summary>
    private static game.net.data.StoC.SCWorldCraftSupports_0x637 Read(game.net.data.StoC.SCWorldCraftSupports_0x637 instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        game.net.data.StoC.SCWorldCraftSupports_0x637 object_union = new game.net.data.StoC.SCWorldCraftSupports_0x637();
                        global::ProtoBuf.ProtoReader.NoteObject(object_union, source);
                        instance = object_union;
                    }
                    {
                        // If a caller-supplied instance already has a list, that list is extended,
                        // and new entries are added after the ones already present.
                        List<game.net.data.StoC.db_craft_support> list = instance.supports;
                        if (list == null)
                        {
                            list = new List<game.net.data.StoC.db_craft_support>();
                        }
                        // The current field number (1 here) is saved so the do-while can keep
                        // consuming consecutive entries of the same field without going back
                        // through the outer switch.
                        int fieldNumber = source.FieldNumber;
                        // TryReadFieldHeader(fieldNumber) advances only when the next header
                        // carries the same field number; otherwise it leaves that header for the
                        // outer ReadFieldHeader. With three consecutive entries, the body runs
                        // three times and the outer switch sees field 1 only once.
                        do
                        {
                            List<game.net.data.StoC.db_craft_support> target = list;
                            // StartSubItem reads the entry's length prefix and limits the reader
                            // to that many bytes, so the nested Read stops at the end of the
                            // entry. EndSubItem then restores the outer limit.
                            var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            // Passing null gives the nested Read no existing object to fill, and
                            // the cast selects the db_craft_support overload of Read.
                            var item = Read((game.net.data.StoC.db_craft_support)null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                            target.Add(item);
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                    }
                    break;

                default:
                    if (instance == null)
                    {
                        game.net.data.StoC.SCWorldCraftSupports_0x637 object_union2 = new game.net.data.StoC.SCWorldCraftSupports_0x637();
                        global::ProtoBuf.ProtoReader.NoteObject(object_union2, source);
                        instance = object_union2;
                    }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null)
        {
            game.net.data.StoC.SCWorldCraftSupports_0x637 object_union3 = new game.net.data.StoC.SCWorldCraftSupports_0x637();
            global::ProtoBuf.ProtoReader.NoteObject(object_union3, source);
            instance = object_union3;
        }
        return instance;
    }

    /// <summary>
    /// Writes SCWorldCraftSupportRank_0x638. Here supports is a byte array written as one optional
    /// length-delimited field 1, unlike the sub-message list of the same name in
    /// SCWorldCraftSupports_0x637.
    /// </summary>
    private static void Write(game.net.data.StoC.SCWorldCraftSupportRank_0x638 instance, global::ProtoBuf.ProtoWriter dest)
    {
        System.Type type = instance.GetType();
        if (type != typeof(game.net.data.StoC.SCWorldCraftSupportRank_0x638))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCWorldCraftSupportRank_0x638), type);
        }
        byte[] setAnyField = instance.supports;
        if (setAnyField != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteBytes(setAnyField, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads SCWorldCraftSupportRank_0x638. Field-1 bytes are concatenated into supports across
    /// repeats, and other fields are kept as extension data.
    /// </summary>
    private static game.net.data.StoC.SCWorldCraftSupportRank_0x638 Read(game.net.data.StoC.SCWorldCraftSupportRank_0x638 instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        game.net.data.StoC.SCWorldCraftSupportRank_0x638 object_union = new game.net.data.StoC.SCWorldCraftSupportRank_0x638();
                        global::ProtoBuf.ProtoReader.NoteObject(object_union, source);
                        instance = object_union;
                    }
                    {
                        game.net.data.StoC.SCWorldCraftSupportRank_0x638 target = instance;
                        var bytes = global::ProtoBuf.ProtoReader.AppendBytes(instance.supports, source);
                        if (bytes != null)
                        {
                            target.supports = bytes;
                        }
                    }
                    break;

                default:
                    if (instance == null)
                    {
                        game.net.data.StoC.SCWorldCraftSupportRank_0x638 object_union2 = new game.net.data.StoC.SCWorldCraftSupportRank_0x638();
                        global::ProtoBuf.ProtoReader.NoteObject(object_union2, source);
                        instance = object_union2;
                    }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null)
        {
            game.net.data.StoC.SCWorldCraftSupportRank_0x638 object_union3 = new game.net.data.StoC.SCWorldCraftSupportRank_0x638();
            global::ProtoBuf.ProtoReader.NoteObject(object_union3, source);
            instance = object_union3;
        }
        return instance;
    }

    /// <summary>
    /// Writes SCWorldCraftPlayerSupport_0x639: result always as field 1, then the single support
    /// sub-message as field 2 only when it is non-null.
    /// </summary>
    private static void Write(game.net.data.StoC.SCWorldCraftPlayerSupport_0x639 instance, global::ProtoBuf.ProtoWriter dest)
    {
        System.Type type = instance.GetType();
        if (type != typeof(game.net.data.StoC.SCWorldCraftPlayerSupport_0x639))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCWorldCraftPlayerSupport_0x639), type);
        }
        uint setFieldVar = instance.result;
        game.net.data.StoC.db_craft_support support = instance.support;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(setFieldVar, dest);
        if (support != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
            // Uses the same framing as in the list writer above, with the db_craft_support
            // overload of Write filling the sub-message body.
            global::ProtoBuf.SubItemToken token1 = global::ProtoBuf.ProtoWriter.StartSubItem(support, dest);
            Write(support, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token1, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads SCWorldCraftPlayerSupport_0x639: a varint result in field 1 and one db_craft_support
    /// sub-message in field 2.
    /// </summary>
    private static game.net.data.StoC.SCWorldCraftPlayerSupport_0x639 Read(game.net.data.StoC.SCWorldCraftPlayerSupport_0x639 instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        game.net.data.StoC.SCWorldCraftPlayerSupport_0x639 object_union = new game.net.data.StoC.SCWorldCraftPlayerSupport_0x639();
                        global::ProtoBuf.ProtoReader.NoteObject(object_union, source);
                        instance = object_union;
                    }
                    instance.result = source.ReadUInt32();
                    break;

                case 2:
                    if (instance == null)
                    {
                        game.net.data.StoC.SCWorldCraftPlayerSupport_0x639 object_union2 = new game.net.data.StoC.SCWorldCraftPlayerSupport_0x639();
                        global::ProtoBuf.ProtoReader.NoteObject(object_union2, source);
                        instance = object_union2;
                    }
                    {
                        game.net.data.StoC.SCWorldCraftPlayerSupport_0x639 target = instance;
                        // The existing support object, if any, is handed to the nested Read as the
                        // object to fill. When field 2 arrives more than once, the later read is
                        // given the object produced by the earlier one.
                        game.net.data.StoC.db_craft_support support = instance.support;
                        var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        var item = Read(support, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        // The result is stored only when it is non-null, so a null from the nested
                        // Read leaves support as it was.
                        if (item != null)
                        {
                            target.support = item;
                        }
                    }
                    break;

                default:
                    if (instance == null)
                    {
                        game.net.data.StoC.SCWorldCraftPlayerSupport_0x639 object_union3 = new game.net.data.StoC.SCWorldCraftPlayerSupport_0x639();
                        global::ProtoBuf.ProtoReader.NoteObject(object_union3, source);
                        instance = object_union3;
                    }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null)
        {
            game.net.data.StoC.SCWorldCraftPlayerSupport_0x639 object_union4 = new game.net.data.StoC.SCWorldCraftPlayerSupport_0x639();
            global::ProtoBuf.ProtoReader.NoteObject(object_union4, source);
            instance = object_union4;
        }
        return instance;
    }

    /// <summary>
    /// Writes SCWorldCraftStatus_0x63A. Status, turn and round always go out as fields 1 to 3, then
    /// players and turns as optional byte fields 4 and 5. With status = 0, turn = 2, round = 1 and
    /// both arrays null, the known fields are 0x08 0x00 0x10 0x02 0x18 0x01.
    /// </summary>
    private static void Write(game.net.data.StoC.SCWorldCraftStatus_0x63A instance, global::ProtoBuf.ProtoWriter dest)
    {
        System.Type type = instance.GetType();
        if (type != typeof(game.net.data.StoC.SCWorldCraftStatus_0x63A))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCWorldCraftStatus_0x63A), type);
        }
        uint setFieldVar = instance.status;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(setFieldVar, dest);
        setFieldVar = instance.turn;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(setFieldVar, dest);
        setFieldVar = instance.round;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(setFieldVar, dest);
        byte[] setAnyField = instance.players;
        if (setAnyField != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteBytes(setAnyField, dest);
        }
        // setAnyField now refers to turns, so field 5 is skipped only when turns is null,
        // regardless of players.
        setAnyField = instance.turns;
        if (setAnyField != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteBytes(setAnyField, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads SCWorldCraftStatus_0x63A using the same field numbers as the Write above, with fields
    /// 4 and 5 accumulated by AppendBytes.
    /// </summary>
    private static game.net.data.StoC.SCWorldCraftStatus_0x63A Read(game.net.data.StoC.SCWorldCraftStatus_0x63A instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        game.net.data.StoC.SCWorldCraftStatus_0x63A object_union = new game.net.data.StoC.SCWorldCraftStatus_0x63A();
                        global::ProtoBuf.ProtoReader.NoteObject(object_union, source);
                        instance = object_union;
                    }
                    instance.status = source.ReadUInt32();
                    break;

                case 2:
                    if (instance == null)
                    {
                        game.net.data.StoC.SCWorldCraftStatus_0x63A object_union2 = new game.net.data.StoC.SCWorldCraftStatus_0x63A();
                        global::ProtoBuf.ProtoReader.NoteObject(object_union2, source);
                        instance = object_union2;
                    }
                    instance.turn = source.ReadUInt32();
                    break;

                case 3:
                    if (instance == null)
                    {
                        game.net.data.StoC.SCWorldCraftStatus_0x63A object_union3 = new game.net.data.StoC.SCWorldCraftStatus_0x63A();
                        global::ProtoBuf.ProtoReader.NoteObject(object_union3, source);
                        instance = object_union3;
                    }
                    instance.round = source.ReadUInt32();
                    break;

                case 4:
                    if (instance == null)
                    {
                        game.net.data.StoC.SCWorldCraftStatus_0x63A object_union4 = new game.net.data.StoC.SCWorldCraftStatus_0x63A();
                        global::ProtoBuf.ProtoReader.NoteObject(object_union4, source);
                        instance = object_union4;
                    }
                    {
                        game.net.data.StoC.SCWorldCraftStatus_0x63A target = instance;
                        var bytes = global::ProtoBuf.ProtoReader.AppendBytes(instance.players, source);
                        if (bytes != null)
                        {
                            target.players = bytes;
                        }
                    }
                    break;

                case 5:
                    if (instance == null)
                    {
                        game.net.data.StoC.SCWorldCraftStatus_0x63A object_union5 = new game.net.data.StoC.SCWorldCraftStatus_0x63A();
                        global::ProtoBuf.ProtoReader.NoteObject(object_union5, source);
                        instance = object_union5;
                    }
                    {
                        game.net.data.StoC.SCWorldCraftStatus_0x63A target2 = instance;
                        var bytes2 = global::ProtoBuf.ProtoReader.AppendBytes(instance.turns, source);
                        if (bytes2 != null)
                        {
                            target2.turns = bytes2;
                        }
                    }
                    break;

                default:
                    if (instance == null)
                    {
                        game.net.data.StoC.SCWorldCraftStatus_0x63A object_union6 = new game.net.data.StoC.SCWorldCraftStatus_0x63A();
                        global::ProtoBuf.ProtoReader.NoteObject(object_union6, source);
                        instance = object_union6;
                    }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        // This is the same closing step as in the other Read overloads: a message with zero fields
        // still yields a new object registered through NoteObject.
        if (instance == null)
        {
            game.net.data.StoC.SCWorldCraftStatus_0x63A object_union7 = new game.net.data.StoC.SCWorldCraftStatus_0x63A();
            global::ProtoBuf.ProtoReader.NoteObject(object_union7, source);
            instance = object_union7;
        }
        return instance;
    }
}
