/*
 * Reads and writes several server-to-client protobuf messages by hand with protobuf-net's
 * ProtoReader and ProtoWriter: a festival lottery draw and refresh, and simple and preset duel
 * invite, reply and repost messages. Each Write rejects subclasses, then emits fields in ascending
 * field-number order, skipping null references and zero-valued optional numbers. It ends by
 * appending any extension data stored on the object. Each Read loops over field headers, creates
 * and registers the target on the first field if none was passed in, and dispatches on the field
 * number, keeping unknown fields as extension data. Nested messages are read or written inside a
 * StartSubItem/EndSubItem pair that calls the overload for the nested type, and every Read returns
 * a non-null instance even for an empty message.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class PBSerializer3 : TypeModel
{
    /// <summary>
    /// Merges the wire fields of a lottery draw into obj, or into a new instance when obj is null,
    /// so a caller can pass an existing message and have the fields read here overwrite or extend
    /// it.
    /// </summary>
    private static game.net.data.StoC.SCFestivalLotteryDraw_0x291 Read(game.net.data.StoC.SCFestivalLotteryDraw_0x291 obj, ProtoReader reader)
    {
        int num;
        // ReadFieldHeader returns 0 once the current message or sub-item has no bytes left, which
        // ends the loop; field numbers are always positive, so a real field never stops it early.
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    // The target is created lazily by whichever field arrives first, so every case
                    // repeats this block; NoteObject registers the new instance with the reader
                    // before any of its fields are filled.
                    if (obj == null)
                    {
                        var tmp = new game.net.data.StoC.SCFestivalLotteryDraw_0x291();
                        ProtoReader.NoteObject(tmp, reader);
                        obj = tmp;
                    }
                    // result is read as an unsigned 32-bit varint and simply overwrites any
                    // earlier value, so if field 1 appears twice the last one wins.
                    obj.result = reader.ReadUInt32();
                    break;
                case 2:
                    if (obj == null)
                    {
                        var tmp = new game.net.data.StoC.SCFestivalLotteryDraw_0x291();
                        ProtoReader.NoteObject(tmp, reader);
                        obj = tmp;
                    }
                    // The current new_state is handed to the nested Read so its fields are merged
                    // into that instance instead of replacing it; the owner is captured first so
                    // the assignment below targets the same object.
                    var stateOwner = obj;
                    var currentState = obj.new_state;
                        // StartSubItem confines the reader to the length-prefixed nested message,
                        // and EndSubItem must get back the same token to restore the outer limit;
                        // skipping it would leave later field headers read from the wrong
                        // position.
                        var __sub0 = ProtoReader.StartSubItem(reader);
                        var __rtmp0 = Read(currentState, reader);
                        ProtoReader.EndSubItem(__sub0, reader);
                    
                    // Only a non-null result replaces the field, so a failed or empty nested read
                    // never clears a state that was already set.
                    if (__rtmp0 != null)
                    {
                        stateOwner.new_state = __rtmp0;
                    }
					
                    break;
                case 3:
                    if (obj == null)
                    {
                        var tmp = new game.net.data.StoC.SCFestivalLotteryDraw_0x291();
                        ProtoReader.NoteObject(tmp, reader);
                        obj = tmp;
                    }
                    var bonusOwner = obj;
                    // bonuses follows the same merge pattern as new_state: the existing value is
                    // passed into the nested Read and replaced only by a non-null result.
                    var currentBonuses = obj.bonuses;
                        var __sub1 = ProtoReader.StartSubItem(reader);
                        var __rtmp1 = Read(currentBonuses, reader);
                        ProtoReader.EndSubItem(__sub1, reader);
                    
                    if (__rtmp1 != null)
                    {
                        bonusOwner.bonuses = __rtmp1;
                    }
					
                    break;
                // draw_index is a repeated uint32 field, and the reader accepts both of the
                // encodings protobuf allows for it.
                case 4:
                    if (obj == null)
                    {
                        var tmp = new game.net.data.StoC.SCFestivalLotteryDraw_0x291();
                        ProtoReader.NoteObject(tmp, reader);
                        obj = tmp;
                    }
                    // Values are added to the list already present, so several occurrences of
                    // field 4 accumulate rather than replace each other.
                    var drawIndex = obj.draw_index;
                    if (drawIndex == null)
                    {
                        drawIndex = new List<uint>();
                    }
                    // A non-length-delimited wire type means unpacked values, each with its own
                    // header; the do/while reads the current value, and TryReadFieldHeader
                    // consumes the next header only if it carries the same field number. For
                    // example, three back-to-back field-4 varints 5, 7 and 9 are added in one
                    // pass.
                    if (reader.WireType != WireType.String)
                    {
                        var __fieldNumber = reader.FieldNumber;
                        do
                        {
                            drawIndex.Add(reader.ReadUInt32());
                        } while (reader.TryReadFieldHeader(__fieldNumber));
                    }
                    else
                    {
                            // In the packed form a single length-delimited block holds the varints
                            // back to back, and HasSubValue stays true while bytes remain inside
                            // that block.
                            var __sub4 = ProtoReader.StartSubItem(reader);
                            while (ProtoReader.HasSubValue(WireType.Variant, reader))
                            {
                                drawIndex.Add(reader.ReadUInt32());
                            }
                            ProtoReader.EndSubItem(__sub4, reader);
                    }
                    break;
                case 5:
                    if (obj == null)
                    {
                        var tmp = new game.net.data.StoC.SCFestivalLotteryDraw_0x291();
                        ProtoReader.NoteObject(tmp, reader);
                        obj = tmp;
                    }
                    // gold_cost is read as a signed 32-bit value, unlike the unsigned result and
                    // draw_index fields.
                    obj.gold_cost = reader.ReadInt32();
                    break;
                // Unrecognised field numbers are stored as extension data instead of being
                // dropped, so a matching Write can emit them again through AppendExtensionData.
                default:
                    if (obj == null)
                    {
                        var tmp = new game.net.data.StoC.SCFestivalLotteryDraw_0x291();
                        ProtoReader.NoteObject(tmp, reader);
                        obj = tmp;
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        // A message with no fields at all still produces a registered, default-valued instance, so
        // callers never receive null from this method.
        if (obj == null)
        {
            var tmp = new game.net.data.StoC.SCFestivalLotteryDraw_0x291();
            ProtoReader.NoteObject(tmp, reader);
            return tmp;
        }
        return obj;
    }
    /// <summary>
    /// Serialises a lottery refresh: field 1 result, then the nested new_state as field 2, then any
    /// extension data.
    /// </summary>
    private static void Write(game.net.data.StoC.SCFestivalLotteryRefresh_0x292 obj, ProtoWriter writer)
    {
        // Only the exact type is accepted; a derived instance throws, because this method only
        // knows how to write the fields of this exact type.
        if (obj.GetType() != typeof(game.net.data.StoC.SCFestivalLotteryRefresh_0x292))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCFestivalLotteryRefresh_0x292), obj.GetType());
        }
        var __val0 = obj.result;
        // result is written even when it is 0, unlike the optional numbers elsewhere in this
        // class, so the field is always on the wire.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(__val0, writer);
        var __val1 = obj.new_state;
        // A null new_state is left out entirely; on read the receiver then keeps whatever
        // new_state it already had.
        if (__val1 != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                // The token from StartSubItem must be passed to EndSubItem after the nested Write,
                // which closes the length-delimited block for field 2.
                var __sub1 = ProtoWriter.StartSubItem(__val1, writer);
                Write(__val1, writer);
                ProtoWriter.EndSubItem(__sub1, writer);
        }
        // Extension data is appended last, so preserved unknown fields always follow the known
        // ones.
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Same merge logic as the draw reader, limited to result and the nested new_state; any other
    /// field number goes to extension data.
    /// </summary>
    private static game.net.data.StoC.SCFestivalLotteryRefresh_0x292 Read(game.net.data.StoC.SCFestivalLotteryRefresh_0x292 obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (obj == null)
                    {
                        var tmp = new game.net.data.StoC.SCFestivalLotteryRefresh_0x292();
                        ProtoReader.NoteObject(tmp, reader);
                        obj = tmp;
                    }
                    obj.result = reader.ReadUInt32();
                    break;
                case 2:
                    if (obj == null)
                    {
                        var tmp = new game.net.data.StoC.SCFestivalLotteryRefresh_0x292();
                        ProtoReader.NoteObject(tmp, reader);
                        obj = tmp;
                    }
                    var stateOwner = obj;
                    var currentState = obj.new_state;
                        var __sub0 = ProtoReader.StartSubItem(reader);
                        var __rtmp0 = Read(currentState, reader);
                        ProtoReader.EndSubItem(__sub0, reader);
                    
                    if (__rtmp0 != null)
                    {
                        stateOwner.new_state = __rtmp0;
                    }
					
                    break;
                default:
                    if (obj == null)
                    {
                        var tmp = new game.net.data.StoC.SCFestivalLotteryRefresh_0x292();
                        ProtoReader.NoteObject(tmp, reader);
                        obj = tmp;
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
        {
            var tmp = new game.net.data.StoC.SCFestivalLotteryRefresh_0x292();
            ProtoReader.NoteObject(tmp, reader);
            return tmp;
        }
        return obj;
    }
    /// <summary>
    /// Writes a simple duel invite; result is always written, and duel_id only when it is non-zero.
    /// </summary>
    private static void Write(game.net.data.StoC.SCSimpleDuelInvite_0x2A0 obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(game.net.data.StoC.SCSimpleDuelInvite_0x2A0))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCSimpleDuelInvite_0x2A0), obj.GetType());
        }
        var __val0 = obj.result;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(__val0, writer);
        var __val1 = obj.duel_id;
        // A duel_id of 0 is omitted, so result 3 with duel_id 0 produces only the field-1 varint,
        // and a reader then leaves duel_id at whatever value its target already held.
        if (__val1 != 0u)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(__val1, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads result and duel_id as unsigned varints into obj, creating it on the first field when
    /// none was passed in.
    /// </summary>
    private static game.net.data.StoC.SCSimpleDuelInvite_0x2A0 Read(game.net.data.StoC.SCSimpleDuelInvite_0x2A0 obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (obj == null)
                    {
                        var tmp = new game.net.data.StoC.SCSimpleDuelInvite_0x2A0();
                        ProtoReader.NoteObject(tmp, reader);
                        obj = tmp;
                    }
                    obj.result = reader.ReadUInt32();
                    break;
                case 2:
                    if (obj == null)
                    {
                        var tmp = new game.net.data.StoC.SCSimpleDuelInvite_0x2A0();
                        ProtoReader.NoteObject(tmp, reader);
                        obj = tmp;
                    }
                    obj.duel_id = reader.ReadUInt32();
                    break;
                default:
                    if (obj == null)
                    {
                        var tmp = new game.net.data.StoC.SCSimpleDuelInvite_0x2A0();
                        ProtoReader.NoteObject(tmp, reader);
                        obj = tmp;
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
        {
            var tmp = new game.net.data.StoC.SCSimpleDuelInvite_0x2A0();
            ProtoReader.NoteObject(tmp, reader);
            return tmp;
        }
        return obj;
    }
    /// <summary>
    /// Writes a duel invite repost carrying a name string and a duel id.
    /// </summary>
    private static void Write(game.net.data.StoC.SCSimpleDuelInviteRepost_0x2A2 obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(game.net.data.StoC.SCSimpleDuelInviteRepost_0x2A2))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCSimpleDuelInviteRepost_0x2A2), obj.GetType());
        }
        var __val0 = obj.name;
        // A null name is omitted, but an empty string is still written as a zero-length field 1.
        if (__val0 != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(__val0, writer);
        }
        var __val1 = obj.duel_id;
        // duel_id here is written unconditionally, even when 0, which differs from the invite and
        // reply writers that skip a zero id.
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(__val1, writer);
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    private static game.net.data.StoC.SCSimpleDuelInviteRepost_0x2A2 Read(game.net.data.StoC.SCSimpleDuelInviteRepost_0x2A2 obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (obj == null)
                    {
                        var tmp = new game.net.data.StoC.SCSimpleDuelInviteRepost_0x2A2();
                        ProtoReader.NoteObject(tmp, reader);
                        obj = tmp;
                    }
                    var nameOwner = obj;
                    // The string is read into a local first so the guard below can keep any
                    // existing name when the reader yields null.
                    var nameValue = reader.ReadString();
                    if (nameValue != null)
                    {
                        nameOwner.name = nameValue;
                    }
					
                    break;
                case 2:
                    if (obj == null)
                    {
                        var tmp = new game.net.data.StoC.SCSimpleDuelInviteRepost_0x2A2();
                        ProtoReader.NoteObject(tmp, reader);
                        obj = tmp;
                    }
                    obj.duel_id = reader.ReadUInt32();
                    break;
                default:
                    if (obj == null)
                    {
                        var tmp = new game.net.data.StoC.SCSimpleDuelInviteRepost_0x2A2();
                        ProtoReader.NoteObject(tmp, reader);
                        obj = tmp;
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
        {
            var tmp = new game.net.data.StoC.SCSimpleDuelInviteRepost_0x2A2();
            ProtoReader.NoteObject(tmp, reader);
            return tmp;
        }
        return obj;
    }
    /// <summary>
    /// Writes a duel reply: result always, then duel_id, idreport and report only when each is
    /// non-zero or non-null.
    /// </summary>
    private static void Write(game.net.data.StoC.SCSimpleDuelReply_0x2A1 obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(game.net.data.StoC.SCSimpleDuelReply_0x2A1))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCSimpleDuelReply_0x2A1), obj.GetType());
        }
        var __val0 = obj.result;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(__val0, writer);
        var __val1 = obj.duel_id;
        if (__val1 != 0u)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(__val1, writer);
        }
        var __val2 = obj.idreport;
        // idreport is a 64-bit unsigned value written with WriteUInt64 and skipped when 0.
        if (__val2 != (ulong)0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteUInt64(__val2, writer);
        }
        var __val3 = obj.report;
        // report is a byte array sent as a length-delimited field; a null array is omitted, while
        // an empty array is still written with length 0.
        if (__val3 != null)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            ProtoWriter.WriteBytes(__val3, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads a duel reply; fields 1 to 3 overwrite scalar values, while field 4 is appended to any
    /// bytes already held.
    /// </summary>
    private static game.net.data.StoC.SCSimpleDuelReply_0x2A1 Read(game.net.data.StoC.SCSimpleDuelReply_0x2A1 obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (obj == null)
                    {
                        var tmp = new game.net.data.StoC.SCSimpleDuelReply_0x2A1();
                        ProtoReader.NoteObject(tmp, reader);
                        obj = tmp;
                    }
                    obj.result = reader.ReadUInt32();
                    break;
                case 2:
                    if (obj == null)
                    {
                        var tmp = new game.net.data.StoC.SCSimpleDuelReply_0x2A1();
                        ProtoReader.NoteObject(tmp, reader);
                        obj = tmp;
                    }
                    obj.duel_id = reader.ReadUInt32();
                    break;
                case 3:
                    if (obj == null)
                    {
                        var tmp = new game.net.data.StoC.SCSimpleDuelReply_0x2A1();
                        ProtoReader.NoteObject(tmp, reader);
                        obj = tmp;
                    }
                    obj.idreport = reader.ReadUInt64();
                    break;
                case 4:
                    if (obj == null)
                    {
                        var tmp = new game.net.data.StoC.SCSimpleDuelReply_0x2A1();
                        ProtoReader.NoteObject(tmp, reader);
                        obj = tmp;
                    }
                    var reportOwner = obj;
                    // AppendBytes receives the current report and returns it with the new bytes
                    // added, so a field 4 that appears twice yields the two payloads joined in
                    // arrival order.
                    var reportBytes = ProtoReader.AppendBytes(obj.report, reader);
                    // The owner captured above is updated only with a non-null array, so an
                    // existing report is never cleared by this step.
                    if (reportBytes != null)
                    {
                        reportOwner.report = reportBytes;
                    }
					
                    break;
                default:
                    if (obj == null)
                    {
                        var tmp = new game.net.data.StoC.SCSimpleDuelReply_0x2A1();
                        ProtoReader.NoteObject(tmp, reader);
                        obj = tmp;
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
        {
            var tmp = new game.net.data.StoC.SCSimpleDuelReply_0x2A1();
            ProtoReader.NoteObject(tmp, reader);
            return tmp;
        }
        return obj;
    }
    /// <summary>
    /// Writes a preset duel invite: result always, then duel_id and min_lvl only when each is
    /// non-zero.
    /// </summary>
    private static void Write(game.net.data.StoC.SCPresetDuelInvite_0x2A7 obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(game.net.data.StoC.SCPresetDuelInvite_0x2A7))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCPresetDuelInvite_0x2A7), obj.GetType());
        }
        var __val0 = obj.result;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(__val0, writer);
        var __val1 = obj.duel_id;
        if (__val1 != 0u)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(__val1, writer);
        }
        var __val2 = obj.min_lvl;
        // A min_lvl of 0 is omitted just like a zero duel_id, so a receiver that reads into an
        // existing object keeps its earlier min_lvl.
        if (__val2 != 0u)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(__val2, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads a preset duel invite; all three known fields are unsigned 32-bit varints that simply
    /// overwrite their targets.
    /// </summary>
    private static game.net.data.StoC.SCPresetDuelInvite_0x2A7 Read(game.net.data.StoC.SCPresetDuelInvite_0x2A7 obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (obj == null)
                    {
                        var tmp = new game.net.data.StoC.SCPresetDuelInvite_0x2A7();
                        ProtoReader.NoteObject(tmp, reader);
                        obj = tmp;
                    }
                    obj.result = reader.ReadUInt32();
                    break;
                case 2:
                    if (obj == null)
                    {
                        var tmp = new game.net.data.StoC.SCPresetDuelInvite_0x2A7();
                        ProtoReader.NoteObject(tmp, reader);
                        obj = tmp;
                    }
                    obj.duel_id = reader.ReadUInt32();
                    break;
                case 3:
                    if (obj == null)
                    {
                        var tmp = new game.net.data.StoC.SCPresetDuelInvite_0x2A7();
                        ProtoReader.NoteObject(tmp, reader);
                        obj = tmp;
                    }
                    obj.min_lvl = reader.ReadUInt32();
                    break;
                default:
                    if (obj == null)
                    {
                        var tmp = new game.net.data.StoC.SCPresetDuelInvite_0x2A7();
                        ProtoReader.NoteObject(tmp, reader);
                        obj = tmp;
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        // As in the other readers, an empty message still returns a fresh, registered instance
        // rather than null.
        if (obj == null)
        {
            var tmp = new game.net.data.StoC.SCPresetDuelInvite_0x2A7();
            ProtoReader.NoteObject(tmp, reader);
            return tmp;
        }
        return obj;
    }
}
