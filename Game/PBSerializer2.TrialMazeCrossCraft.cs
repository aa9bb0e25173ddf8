/*
 * Serializes and deserializes several client-to-server protobuf messages through static Write and
 * Read overloads on this serializer model. Each Write first rejects any object whose runtime type
 * is not exactly the declared message type. It then emits the known fields in ascending
 * field-number order, skipping most fields that hold their default value, and finally appends any
 * unknown-field data kept on the object. Each Read loops over field headers until the reader
 * reports none left, creates the message lazily, and routes unrecognised field numbers into that
 * same extension data. Nested messages are handled by sibling overloads as length-delimited
 * sub-items bracketed by start and end tokens.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class PBSerializer2 : TypeModel
{
    /// <summary>
    /// Fills obj from the reader, or builds a new message when obj is null, and returns it; passing
    /// an existing instance merges the input into it, so fields absent from the input keep their
    /// prior values.
    /// </summary>
    private static game.net.data.CtoS.CSPresetDuel_0x2A8 Read(game.net.data.CtoS.CSPresetDuel_0x2A8 obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        // ReadFieldHeader returns the next field number, or zero once the current message or
        // sub-item is exhausted, which ends the loop; the switch then dispatches on that number.
        while ((field = reader.ReadFieldHeader()) > 0) switch (field)
        {
        // Field number 2 has no case here, so a field 2 on the wire falls to the default branch
        // and is kept as extension data rather than set on any member.
        case 1:
            // Every case repeats this lazy creation, so the object exists before the first field
            // is stored no matter which field arrives first.
            if (obj == null)
            {
                game.net.data.CtoS.CSPresetDuel_0x2A8 created;
                // The new instance is registered with the reader at creation time, before any of
                // its fields are filled in.
                ProtoBuf.ProtoReader.NoteObject(created = new game.net.data.CtoS.CSPresetDuel_0x2A8(), reader);
                obj = created;
            }
            {
                // Scalar fields simply overwrite, so if field 1 appears twice the later value
                // wins.
                obj.action = reader.ReadUInt32();
            }
            break;
        case 3:
            if (obj == null)
            {
                game.net.data.CtoS.CSPresetDuel_0x2A8 created;
                ProtoBuf.ProtoReader.NoteObject(created = new game.net.data.CtoS.CSPresetDuel_0x2A8(), reader);
                obj = created;
            }
            {
                obj.duel_id = reader.ReadUInt32();
            }
            break;
        case 4:
            if (obj == null)
            {
                game.net.data.CtoS.CSPresetDuel_0x2A8 created;
                ProtoBuf.ProtoReader.NoteObject(created = new game.net.data.CtoS.CSPresetDuel_0x2A8(), reader);
                obj = created;
            }
            {
                obj.result = reader.ReadUInt32();
            }
            break;
        case 5:
            if (obj == null)
            {
                game.net.data.CtoS.CSPresetDuel_0x2A8 created;
                ProtoBuf.ProtoReader.NoteObject(created = new game.net.data.CtoS.CSPresetDuel_0x2A8(), reader);
                obj = created;
            }
            {
                obj.order = reader.ReadUInt32();
            }
            break;
        case 6:
            if (obj == null)
            {
                game.net.data.CtoS.CSPresetDuel_0x2A8 created;
                ProtoBuf.ProtoReader.NoteObject(created = new game.net.data.CtoS.CSPresetDuel_0x2A8(), reader);
                obj = created;
            }
            {
                // Booleans travel as varints; any nonzero varint reads as true.
                obj.pick_confirm = reader.ReadBoolean();
            }
            break;
        case 7:
            if (obj == null)
            {
                game.net.data.CtoS.CSPresetDuel_0x2A8 created;
                ProtoBuf.ProtoReader.NoteObject(created = new game.net.data.CtoS.CSPresetDuel_0x2A8(), reader);
                obj = created;
            }
            {
                obj.pick_index = reader.ReadUInt32();
            }
            break;
        case 8:
            if (obj == null)
            {
                game.net.data.CtoS.CSPresetDuel_0x2A8 created;
                ProtoBuf.ProtoReader.NoteObject(created = new game.net.data.CtoS.CSPresetDuel_0x2A8(), reader);
                obj = created;
            }
            {
                obj.pick_flag = reader.ReadBoolean();
            }
            break;
        case 9:
            if (obj == null)
            {
                game.net.data.CtoS.CSPresetDuel_0x2A8 created;
                ProtoBuf.ProtoReader.NoteObject(created = new game.net.data.CtoS.CSPresetDuel_0x2A8(), reader);
                obj = created;
            }
            {
                // The target is captured separately because the nested read below runs on the same
                // reader before the result is assigned back.
                game.net.data.CtoS.CSPresetDuel_0x2A8 target = obj;
                // The current nested value, possibly null, is handed to the nested read so a
                // repeated field 9 merges into the existing object instead of replacing it.
                game.net.data.CtoS.CSPresetDuel_0x2A8.FormGen current = (obj.form_gen);
                // Marks the start of the length-delimited sub-message; the nested Read's field
                // loop then stops at the sub-item's end rather than the end of the outer message.
                SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                // Resolved by overload to the sibling Read for the nested FormGen type.
                game.net.data.CtoS.CSPresetDuel_0x2A8.FormGen result = (Read(current, reader));
                // Closes the sub-item so the outer loop resumes right after the nested bytes.
                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                // This continue targets the enclosing while loop, so a null result leaves form_gen
                // unchanged and reading goes on with the next field header.
                if (result == null) continue;
                target.form_gen = result;
            }
            break;
        case 10:
            if (obj == null)
            {
                game.net.data.CtoS.CSPresetDuel_0x2A8 created;
                ProtoBuf.ProtoReader.NoteObject(created = new game.net.data.CtoS.CSPresetDuel_0x2A8(), reader);
                obj = created;
            }
            {
                obj.cur_form = reader.ReadUInt32();
            }
            break;
        // Any field number without its own case, including field 2, is copied into the object's
        // extension data so it can be written out again later.
        default:
            if (obj == null)
            {
                game.net.data.CtoS.CSPresetDuel_0x2A8 created;
                ProtoBuf.ProtoReader.NoteObject(created = new game.net.data.CtoS.CSPresetDuel_0x2A8(), reader);
                obj = created;
            }
            {
                reader.AppendExtensionData(obj);
            }
            break;
        }
        // Reached when the input had no fields at all; creating the object here means Read never
        // returns null, even for an empty message.
        if (obj == null)
        {
            var created = new game.net.data.CtoS.CSPresetDuel_0x2A8();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }

    /// <summary>
    /// Encodes the message as field 1 followed by an optional field 2, then any preserved unknown
    /// fields.
    /// </summary>
    private static void Write(game.net.data.CtoS.CSTrialMazeInfo_0x2B0 obj, ProtoBuf.ProtoWriter writer)
    {
        // Only the exact type is accepted; a subclass instance throws, since this writer knows
        // nothing of extra members a subtype might add.
        if (((object)(obj)).GetType() != typeof(game.net.data.CtoS.CSTrialMazeInfo_0x2B0))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSTrialMazeInfo_0x2B0), ((object)(obj)).GetType());
        }
        // idtrial is written unconditionally, so even a value of 0 produces a field 1 on the wire.
        var idtrial = (obj.idtrial);
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(idtrial, writer);
        }
        var forceRefresh = (obj.force_refresh);
        // force_refresh is emitted only when true; false is omitted, and a reader merging into an
        // existing object would keep that object's prior value.
        if (forceRefresh)
        {
            // Variant is the varint wire type used for both the uint32 and bool fields in this
            // file.
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteBoolean(forceRefresh, writer);
        }
        // Unknown fields captured by an earlier Read are appended after the known ones, preserving
        // data this code does not model.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Mirrors the Write above: field 1 sets idtrial, field 2 sets force_refresh, and anything else
    /// is preserved as extension data.
    /// </summary>
    private static game.net.data.CtoS.CSTrialMazeInfo_0x2B0 Read(game.net.data.CtoS.CSTrialMazeInfo_0x2B0 obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) switch (field)
        {
        case 1:
            if (obj == null)
            {
                game.net.data.CtoS.CSTrialMazeInfo_0x2B0 created;
                ProtoBuf.ProtoReader.NoteObject(created = new game.net.data.CtoS.CSTrialMazeInfo_0x2B0(), reader);
                obj = created;
            }
            {
                obj.idtrial = reader.ReadUInt32();
            }
            break;
        case 2:
            if (obj == null)
            {
                game.net.data.CtoS.CSTrialMazeInfo_0x2B0 created;
                ProtoBuf.ProtoReader.NoteObject(created = new game.net.data.CtoS.CSTrialMazeInfo_0x2B0(), reader);
                obj = created;
            }
            {
                // A missing field 2 leaves force_refresh at whatever the object already held,
                // matching Write's habit of omitting false.
                obj.force_refresh = reader.ReadBoolean();
            }
            break;
        default:
            if (obj == null)
            {
                game.net.data.CtoS.CSTrialMazeInfo_0x2B0 created;
                ProtoBuf.ProtoReader.NoteObject(created = new game.net.data.CtoS.CSTrialMazeInfo_0x2B0(), reader);
                obj = created;
            }
            {
                // Appending here consumes the unknown field's payload, which keeps the reader
                // positioned correctly for the next header.
                reader.AppendExtensionData(obj);
            }
            break;
        }
        // Empty input still yields a fresh instance rather than null.
        if (obj == null)
        {
            var created = new game.net.data.CtoS.CSTrialMazeInfo_0x2B0();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }

    /// <summary>
    /// Writes fields 1 through 8 in order; fields 1 and 2 are always present, the rest only when
    /// non-default.
    /// </summary>
    private static void Write(game.net.data.CtoS.CSTrialMazePlayerAction_0x2B1 obj, ProtoBuf.ProtoWriter writer)
    {
        if (((object)(obj)).GetType() != typeof(game.net.data.CtoS.CSTrialMazePlayerAction_0x2B1))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSTrialMazePlayerAction_0x2B1), ((object)(obj)).GetType());
        }
        // idtrial and action are always written, even when zero.
        var idtrial = (obj.idtrial);
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(idtrial, writer);
        }
        var action = (obj.action);
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(action, writer);
        }
        var diceNum = (obj.dice_num);
        // Zero is treated as absent: with dice_num 0 no field 3 is written at all, so the wire
        // carries only fields 1 and 2 plus any other non-default fields.
        if (diceNum != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(diceNum, writer);
        }
        var selectDir = (obj.select_dir);
        if (selectDir != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(selectDir, writer);
        }
        var buyTimes = (obj.buy_times);
        // The same zero-skipping rule applies to buy_times; a value of 3 yields header 5 and
        // varint 3.
        if (buyTimes != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(buyTimes, writer);
        }
        // A null nested treasure is simply omitted; no empty sub-message is written in its place.
        var treasure0 = (obj.treasure0);
        if (treasure0 != null)
        {
            // Nested messages use the length-delimited wire type, tagged here as String.
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
            // StartSubItem opens a length-prefixed block for the nested object; its matching
            // EndSubItem below settles the length once the nested bytes are known.
            var token = ProtoBuf.ProtoWriter.StartSubItem(treasure0, writer);
            // Calls the sibling Write overload for the nested Treasure type.
            Write(treasure0, writer);
            // Must pair with the StartSubItem token above; skipping it would leave the nested
            // block unclosed and corrupt the rest of the output.
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        var treasure1 = (obj.treasure1);
        if (treasure1 != null)
        {
            // treasure1 uses the same nested type as treasure0 but its own field number, 7, so the
            // two slots stay distinct on the wire.
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, writer);
            var token = ProtoBuf.ProtoWriter.StartSubItem(treasure1, writer);
            Write(treasure1, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        var cancelExchange = (obj.cancel_exchange);
        // cancel_exchange is written only when true.
        if (cancelExchange)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteBoolean(cancelExchange, writer);
        }
        // Preserved unknown fields always come last, after field 8.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads the eight known fields, merging nested treasures into any existing instances, and
    /// keeps all other fields as extension data.
    /// </summary>
    private static game.net.data.CtoS.CSTrialMazePlayerAction_0x2B1 Read(game.net.data.CtoS.CSTrialMazePlayerAction_0x2B1 obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) switch (field)
        {
        case 1:
            if (obj == null)
            {
                game.net.data.CtoS.CSTrialMazePlayerAction_0x2B1 created;
                ProtoBuf.ProtoReader.NoteObject(created = new game.net.data.CtoS.CSTrialMazePlayerAction_0x2B1(), reader);
                obj = created;
            }
            {
                // idtrial and action are set only when their fields appear; Write always emits
                // both, so a message from that Write always carries them.
                obj.idtrial = reader.ReadUInt32();
            }
            break;
        case 2:
            if (obj == null)
            {
                game.net.data.CtoS.CSTrialMazePlayerAction_0x2B1 created;
                ProtoBuf.ProtoReader.NoteObject(created = new game.net.data.CtoS.CSTrialMazePlayerAction_0x2B1(), reader);
                obj = created;
            }
            {
                obj.action = reader.ReadUInt32();
            }
            break;
        case 3:
            if (obj == null)
            {
                game.net.data.CtoS.CSTrialMazePlayerAction_0x2B1 created;
                ProtoBuf.ProtoReader.NoteObject(created = new game.net.data.CtoS.CSTrialMazePlayerAction_0x2B1(), reader);
                obj = created;
            }
            {
                // A missing field 3 leaves dice_num untouched, which for a freshly created object
                // is whatever default the type gives it.
                obj.dice_num = reader.ReadUInt32();
            }
            break;
        case 4:
            if (obj == null)
            {
                game.net.data.CtoS.CSTrialMazePlayerAction_0x2B1 created;
                ProtoBuf.ProtoReader.NoteObject(created = new game.net.data.CtoS.CSTrialMazePlayerAction_0x2B1(), reader);
                obj = created;
            }
            {
                obj.select_dir = reader.ReadUInt32();
            }
            break;
        case 5:
            if (obj == null)
            {
                game.net.data.CtoS.CSTrialMazePlayerAction_0x2B1 created;
                ProtoBuf.ProtoReader.NoteObject(created = new game.net.data.CtoS.CSTrialMazePlayerAction_0x2B1(), reader);
                obj = created;
            }
            {
                obj.buy_times = reader.ReadUInt32();
            }
            break;
        // Field 6 fills treasure0 through the nested Treasure reader.
        case 6:
            if (obj == null)
            {
                game.net.data.CtoS.CSTrialMazePlayerAction_0x2B1 created;
                ProtoBuf.ProtoReader.NoteObject(created = new game.net.data.CtoS.CSTrialMazePlayerAction_0x2B1(), reader);
                obj = created;
            }
            {
                game.net.data.CtoS.CSTrialMazePlayerAction_0x2B1 target = obj;
                // Passing the existing treasure0 lets a repeated field 6 merge into one object
                // rather than keeping only the last copy.
                game.net.data.CtoS.CSTrialMazePlayerAction_0x2B1.Treasure current = (obj.treasure0);
                SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                // Field 6 and field 7 call the same nested overload; only the destination member
                // differs.
                game.net.data.CtoS.CSTrialMazePlayerAction_0x2B1.Treasure result = (Read(current, reader));
                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                // A null result skips the assignment and continues the outer loop with the next
                // field header.
                if (result == null) continue;
                target.treasure0 = result;
            }
            break;
        case 7:
            if (obj == null)
            {
                game.net.data.CtoS.CSTrialMazePlayerAction_0x2B1 created;
                ProtoBuf.ProtoReader.NoteObject(created = new game.net.data.CtoS.CSTrialMazePlayerAction_0x2B1(), reader);
                obj = created;
            }
            {
                game.net.data.CtoS.CSTrialMazePlayerAction_0x2B1 target = obj;
                // Same pattern as field 6, but reading into and assigning treasure1.
                game.net.data.CtoS.CSTrialMazePlayerAction_0x2B1.Treasure current = (obj.treasure1);
                SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                game.net.data.CtoS.CSTrialMazePlayerAction_0x2B1.Treasure result = (Read(current, reader));
                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                // As with field 6, a null result leaves treasure1 as it was.
                if (result == null) continue;
                target.treasure1 = result;
            }
            break;
        case 8:
            if (obj == null)
            {
                game.net.data.CtoS.CSTrialMazePlayerAction_0x2B1 created;
                ProtoBuf.ProtoReader.NoteObject(created = new game.net.data.CtoS.CSTrialMazePlayerAction_0x2B1(), reader);
                obj = created;
            }
            {
                // The boolean is read as a varint; any nonzero value yields true.
                obj.cancel_exchange = reader.ReadBoolean();
            }
            break;
        default:
            if (obj == null)
            {
                game.net.data.CtoS.CSTrialMazePlayerAction_0x2B1 created;
                ProtoBuf.ProtoReader.NoteObject(created = new game.net.data.CtoS.CSTrialMazePlayerAction_0x2B1(), reader);
                obj = created;
            }
            {
                // Unrecognised numbers, for example a field 9, end up in extension data and are
                // re-emitted by Write.
                reader.AppendExtensionData(obj);
            }
            break;
        }
        // Guarantees a non-null return for an input with no fields.
        if (obj == null)
        {
            var created = new game.net.data.CtoS.CSTrialMazePlayerAction_0x2B1();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }

    /// <summary>
    /// This message has no known fields, so its encoding consists solely of whatever extension data
    /// the object carries; a new instance encodes to nothing.
    /// </summary>
    private static void Write(game.net.data.CtoS.CSTrialMazeList_0x2B2 obj, ProtoBuf.ProtoWriter writer)
    {
        if (((object)(obj)).GetType() != typeof(game.net.data.CtoS.CSTrialMazeList_0x2B2))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSTrialMazeList_0x2B2), ((object)(obj)).GetType());
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// With no known fields, every field read is stored as extension data, so the message
    /// round-trips its payload without interpreting it.
    /// </summary>
    private static game.net.data.CtoS.CSTrialMazeList_0x2B2 Read(game.net.data.CtoS.CSTrialMazeList_0x2B2 obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) switch (field)
        {
        default:
            if (obj == null)
            {
                game.net.data.CtoS.CSTrialMazeList_0x2B2 created;
                ProtoBuf.ProtoReader.NoteObject(created = new game.net.data.CtoS.CSTrialMazeList_0x2B2(), reader);
                obj = created;
            }
            {
                reader.AppendExtensionData(obj);
            }
            break;
        }
        // An empty payload still produces a new instance.
        if (obj == null)
        {
            var created = new game.net.data.CtoS.CSTrialMazeList_0x2B2();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }

    /// <summary>
    /// Like the previous message, only extension data is written; there are no modelled fields to
    /// emit.
    /// </summary>
    private static void Write(game.net.data.CtoS.CSPlayerSettings_0x2F0 obj, ProtoBuf.ProtoWriter writer)
    {
        if (((object)(obj)).GetType() != typeof(game.net.data.CtoS.CSPlayerSettings_0x2F0))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSPlayerSettings_0x2F0), ((object)(obj)).GetType());
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Every incoming field goes to extension data; nothing on the object is set directly.
    /// </summary>
    private static game.net.data.CtoS.CSPlayerSettings_0x2F0 Read(game.net.data.CtoS.CSPlayerSettings_0x2F0 obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) switch (field)
        {
        default:
            if (obj == null)
            {
                game.net.data.CtoS.CSPlayerSettings_0x2F0 created;
                ProtoBuf.ProtoReader.NoteObject(created = new game.net.data.CtoS.CSPlayerSettings_0x2F0(), reader);
                obj = created;
            }
            {
                reader.AppendExtensionData(obj);
            }
            break;
        }
        // No fields at all still returns a newly created object.
        if (obj == null)
        {
            var created = new game.net.data.CtoS.CSPlayerSettings_0x2F0();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }

    /// <summary>
    /// Writes match_type as field 1 only when it is nonzero, then any preserved unknown fields.
    /// </summary>
    private static void Write(game.net.data.CtoS.CSCrossCraftAdd_0x601 obj, ProtoBuf.ProtoWriter writer)
    {
        if (((object)(obj)).GetType() != typeof(game.net.data.CtoS.CSCrossCraftAdd_0x601))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSCrossCraftAdd_0x601), ((object)(obj)).GetType());
        }
        var matchType = (obj.match_type);
        // A match_type of 0 is omitted entirely, so the encoded message can be empty.
        if (matchType != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(matchType, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Field 1 sets match_type; all other fields are kept as extension data.
    /// </summary>
    private static game.net.data.CtoS.CSCrossCraftAdd_0x601 Read(game.net.data.CtoS.CSCrossCraftAdd_0x601 obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) switch (field)
        {
        case 1:
            if (obj == null)
            {
                game.net.data.CtoS.CSCrossCraftAdd_0x601 created;
                ProtoBuf.ProtoReader.NoteObject(created = new game.net.data.CtoS.CSCrossCraftAdd_0x601(), reader);
                obj = created;
            }
            {
                obj.match_type = reader.ReadUInt32();
            }
            break;
        default:
            if (obj == null)
            {
                game.net.data.CtoS.CSCrossCraftAdd_0x601 created;
                ProtoBuf.ProtoReader.NoteObject(created = new game.net.data.CtoS.CSCrossCraftAdd_0x601(), reader);
                obj = created;
            }
            {
                reader.AppendExtensionData(obj);
            }
            break;
        }
        // An empty message, such as one written with match_type 0, still comes back as a new
        // instance.
        if (obj == null)
        {
            var created = new game.net.data.CtoS.CSCrossCraftAdd_0x601();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }

    /// <summary>
    /// Same layout as the previous message: an optional nonzero match_type in field 1, then
    /// extension data.
    /// </summary>
    private static void Write(game.net.data.CtoS.CSCrossCraftEnter_0x602 obj, ProtoBuf.ProtoWriter writer)
    {
        if (((object)(obj)).GetType() != typeof(game.net.data.CtoS.CSCrossCraftEnter_0x602))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSCrossCraftEnter_0x602), ((object)(obj)).GetType());
        }
        var matchType = (obj.match_type);
        if (matchType != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(matchType, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Field 1 sets match_type; unrecognised fields are preserved for a later Write.
    /// </summary>
    private static game.net.data.CtoS.CSCrossCraftEnter_0x602 Read(game.net.data.CtoS.CSCrossCraftEnter_0x602 obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) switch (field)
        {
        case 1:
            if (obj == null)
            {
                game.net.data.CtoS.CSCrossCraftEnter_0x602 created;
                ProtoBuf.ProtoReader.NoteObject(created = new game.net.data.CtoS.CSCrossCraftEnter_0x602(), reader);
                obj = created;
            }
            {
                obj.match_type = reader.ReadUInt32();
            }
            break;
        default:
            if (obj == null)
            {
                game.net.data.CtoS.CSCrossCraftEnter_0x602 created;
                ProtoBuf.ProtoReader.NoteObject(created = new game.net.data.CtoS.CSCrossCraftEnter_0x602(), reader);
                obj = created;
            }
            {
                reader.AppendExtensionData(obj);
            }
            break;
        }
        // Empty input yields a fresh object, never null.
        if (obj == null)
        {
            var created = new game.net.data.CtoS.CSCrossCraftEnter_0x602();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }

    /// <summary>
    /// Writes match_type in field 1 when nonzero, followed by any unknown fields read earlier.
    /// </summary>
    private static void Write(game.net.data.CtoS.CSCrossCraftReports_0x603 obj, ProtoBuf.ProtoWriter writer)
    {
        if (((object)(obj)).GetType() != typeof(game.net.data.CtoS.CSCrossCraftReports_0x603))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSCrossCraftReports_0x603), ((object)(obj)).GetType());
        }
        var matchType = (obj.match_type);
        if (matchType != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(matchType, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads match_type from field 1; other fields are kept as extension data.
    /// </summary>
    private static game.net.data.CtoS.CSCrossCraftReports_0x603 Read(game.net.data.CtoS.CSCrossCraftReports_0x603 obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) switch (field)
        {
        case 1:
            if (obj == null)
            {
                game.net.data.CtoS.CSCrossCraftReports_0x603 created;
                ProtoBuf.ProtoReader.NoteObject(created = new game.net.data.CtoS.CSCrossCraftReports_0x603(), reader);
                obj = created;
            }
            {
                obj.match_type = reader.ReadUInt32();
            }
            break;
        default:
            if (obj == null)
            {
                game.net.data.CtoS.CSCrossCraftReports_0x603 created;
                ProtoBuf.ProtoReader.NoteObject(created = new game.net.data.CtoS.CSCrossCraftReports_0x603(), reader);
                obj = created;
            }
            {
                reader.AppendExtensionData(obj);
            }
            break;
        }
        // Guarantees a non-null result for empty input.
        if (obj == null)
        {
            var created = new game.net.data.CtoS.CSCrossCraftReports_0x603();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }

    /// <summary>
    /// Again a single optional match_type in field 1 plus extension data.
    /// </summary>
    private static void Write(game.net.data.CtoS.CSCrossCraftPlayers_0x604 obj, ProtoBuf.ProtoWriter writer)
    {
        if (((object)(obj)).GetType() != typeof(game.net.data.CtoS.CSCrossCraftPlayers_0x604))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSCrossCraftPlayers_0x604), ((object)(obj)).GetType());
        }
        var matchType = (obj.match_type);
        if (matchType != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(matchType, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Field 1 sets match_type; anything else is preserved.
    /// </summary>
    private static game.net.data.CtoS.CSCrossCraftPlayers_0x604 Read(game.net.data.CtoS.CSCrossCraftPlayers_0x604 obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) switch (field)
        {
        case 1:
            if (obj == null)
            {
                game.net.data.CtoS.CSCrossCraftPlayers_0x604 created;
                ProtoBuf.ProtoReader.NoteObject(created = new game.net.data.CtoS.CSCrossCraftPlayers_0x604(), reader);
                obj = created;
            }
            {
                obj.match_type = reader.ReadUInt32();
            }
            break;
        default:
            if (obj == null)
            {
                game.net.data.CtoS.CSCrossCraftPlayers_0x604 created;
                ProtoBuf.ProtoReader.NoteObject(created = new game.net.data.CtoS.CSCrossCraftPlayers_0x604(), reader);
                obj = created;
            }
            {
                reader.AppendExtensionData(obj);
            }
            break;
        }
        // An input with no fields still returns a newly created instance.
        if (obj == null)
        {
            var created = new game.net.data.CtoS.CSCrossCraftPlayers_0x604();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }

    /// <summary>
    /// Unlike the other messages here, match_type sits in field 2, after limit_level in field 1.
    /// </summary>
    private static void Write(game.net.data.CtoS.CSCrossCraftDebugAdd_0x605 obj, ProtoBuf.ProtoWriter writer)
    {
        if (((object)(obj)).GetType() != typeof(game.net.data.CtoS.CSCrossCraftDebugAdd_0x605))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSCrossCraftDebugAdd_0x605), ((object)(obj)).GetType());
        }
        // limit_level is written unconditionally, so a value of 0 still appears on the wire.
        var limitLevel = (obj.limit_level);
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(limitLevel, writer);
        }
        var matchType = (obj.match_type);
        // match_type follows the zero-skipping rule: with limit_level 5 and match_type 0, only
        // field 1 with value 5 is written.
        if (matchType != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(matchType, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Field 1 sets limit_level, field 2 sets match_type, and other fields are kept as extension
    /// data.
    /// </summary>
    private static game.net.data.CtoS.CSCrossCraftDebugAdd_0x605 Read(game.net.data.CtoS.CSCrossCraftDebugAdd_0x605 obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) switch (field)
        {
        case 1:
            if (obj == null)
            {
                game.net.data.CtoS.CSCrossCraftDebugAdd_0x605 created;
                ProtoBuf.ProtoReader.NoteObject(created = new game.net.data.CtoS.CSCrossCraftDebugAdd_0x605(), reader);
                obj = created;
            }
            {
                obj.limit_level = reader.ReadUInt32();
            }
            break;
        case 2:
            if (obj == null)
            {
                game.net.data.CtoS.CSCrossCraftDebugAdd_0x605 created;
                ProtoBuf.ProtoReader.NoteObject(created = new game.net.data.CtoS.CSCrossCraftDebugAdd_0x605(), reader);
                obj = created;
            }
            {
                // Field 2 maps to match_type here, whereas in the sibling messages match_type is
                // field 1; swapping the numbers would misread existing payloads.
                obj.match_type = reader.ReadUInt32();
            }
            break;
        default:
            if (obj == null)
            {
                game.net.data.CtoS.CSCrossCraftDebugAdd_0x605 created;
                ProtoBuf.ProtoReader.NoteObject(created = new game.net.data.CtoS.CSCrossCraftDebugAdd_0x605(), reader);
                obj = created;
            }
            {
                reader.AppendExtensionData(obj);
            }
            break;
        }
        // No fields read still yields a fresh instance.
        if (obj == null)
        {
            var created = new game.net.data.CtoS.CSCrossCraftDebugAdd_0x605();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }

    /// <summary>
    /// Writes match_type as field 1 only when nonzero, then any preserved unknown fields.
    /// </summary>
    private static void Write(game.net.data.CtoS.CSCrossCraftDebugNext_0x606 obj, ProtoBuf.ProtoWriter writer)
    {
        if (((object)(obj)).GetType() != typeof(game.net.data.CtoS.CSCrossCraftDebugNext_0x606))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSCrossCraftDebugNext_0x606), ((object)(obj)).GetType());
        }
        var matchType = (obj.match_type);
        if (matchType != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(matchType, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Field 1 sets match_type; every other field number goes to extension data.
    /// </summary>
    private static game.net.data.CtoS.CSCrossCraftDebugNext_0x606 Read(game.net.data.CtoS.CSCrossCraftDebugNext_0x606 obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) switch (field)
        {
        case 1:
            if (obj == null)
            {
                game.net.data.CtoS.CSCrossCraftDebugNext_0x606 created;
                ProtoBuf.ProtoReader.NoteObject(created = new game.net.data.CtoS.CSCrossCraftDebugNext_0x606(), reader);
                obj = created;
            }
            {
                obj.match_type = reader.ReadUInt32();
            }
            break;
        default:
            if (obj == null)
            {
                game.net.data.CtoS.CSCrossCraftDebugNext_0x606 created;
                ProtoBuf.ProtoReader.NoteObject(created = new game.net.data.CtoS.CSCrossCraftDebugNext_0x606(), reader);
                obj = created;
            }
            {
                reader.AppendExtensionData(obj);
            }
            break;
        }
        // Even an empty payload returns a new object rather than null.
        if (obj == null)
        {
            var created = new game.net.data.CtoS.CSCrossCraftDebugNext_0x606();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }
}
