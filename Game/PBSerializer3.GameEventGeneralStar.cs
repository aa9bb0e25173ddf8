/*
 * Serializes four server-to-client message types to and from the protobuf wire format through
 * protobuf-net's ProtoWriter and ProtoReader, as overloads of a TypeModel. Each message has a
 * Write and Read pair. Write emits the known fields in ascending field-number order and then
 * re-emits any unknown fields kept as extension data. Read walks field headers until the end of
 * the message, creates the instance when it first needs one, and routes unrecognized fields into
 * extension data. Nested messages and repeated entries are delegated to other Read and Write
 * overloads, wrapped in StartSubItem and EndSubItem calls; the GameEvent pair here serves the list
 * inside the 0x709 message. Enum fields are translated through explicit switches, so only the
 * listed wire numbers are accepted in either direction.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class PBSerializer3 : TypeModel
{
    /// <summary>
    /// Encodes one GameEvent. The numeric fields id and channel_id are emitted unconditionally, and
    /// the string fields type and ge_params are skipped when null. Example: an id of 300 is written
    /// as header byte 0x08 (field 1, varint) followed by the varint bytes 0xAC 0x02.
    /// </summary>
    private static void Write(game.net.data.StoC.GameEvent value, ProtoWriter writer)
    {
        // The exact-type comparison rejects subclass instances by throwing, so only a plain
        // GameEvent is encoded by this overload.
        if (value.GetType() != typeof(game.net.data.StoC.GameEvent)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.GameEvent), value.GetType());
        // The switch has only a default branch, so id is written for every value, including zero;
        // a reader therefore always sees field 1.
        switch (value.id)
        {
            default:
                uint num1 = (uint) value.id;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(num1, writer);
                break;
        }
        // A null type produces no field 2 at all, and Read then leaves the property untouched. An
        // empty string is still written as a zero-length field.
        switch (value.type)
        {
        case null:
            break;
        default:
            string local1 = value.type;
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(local1, writer);
            break;
        }
        // Like id, channel_id is written for every value, zero included, as field 3.
        switch (value.channel_id)
        {
        default:
            uint num2 = (uint) value.channel_id;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(num2, writer);
            break;
        }
        // A null ge_params writes nothing for field 4; any other string, including an empty one,
        // is written length-prefixed.
        switch (value.ge_params)
        {
        case null:
            break;
        default:
            string local3 = value.ge_params;
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            ProtoWriter.WriteString(local3, writer);
            break;
        }
        // Unknown fields captured by Read's default branch are appended after the known fields, so
        // a value that was read and then written again keeps data this code does not model.
        IExtensible local = (IExtensible) value;
        ProtoWriter.AppendExtensionData(local, writer);
    }

    /// <summary>
    /// Decodes a GameEvent, filling the instance passed in or creating one. The result is never
    /// null, even for an empty message. Fields may arrive in any order and may repeat; a later
    /// value of the same field overwrites an earlier one.
    /// </summary>
    private static game.net.data.StoC.GameEvent Read(game.net.data.StoC.GameEvent value, ProtoReader reader)
    {
        int fieldNumber;
        // ReadFieldHeader returns zero at the end of the current message or sub-item, which ends
        // the loop. Each branch handles one field number.
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch (fieldNumber)
        {
            case 1:
                // The instance is created on the first field seen, and NoteObject registers it
                // with the reader before any of its fields are set.
                if (value == null)
                {
                    game.net.data.StoC.GameEvent value2 = new game.net.data.StoC.GameEvent();
                    ProtoReader.NoteObject(value2, reader);
                    value = value2;
                }
                // A repeated field 1 keeps only the last value read.
                value.id = (uint) reader.ReadUInt32();
                break;
            case 2:
                if (value == null)
                {
                    game.net.data.StoC.GameEvent value2 = new game.net.data.StoC.GameEvent();
                    ProtoReader.NoteObject(value2, reader);
                    value = value2;
                }
                // The value read is assigned only when it is not null, so a null result keeps
                // whatever type already held.
                string local1 = reader.ReadString();
                if (local1 != null) value.type = local1;
                break;
            case 3:
                if (value == null)
                {
                    game.net.data.StoC.GameEvent value2 = new game.net.data.StoC.GameEvent();
                    ProtoReader.NoteObject(value2, reader);
                    value = value2;
                }
                value.channel_id = (uint) reader.ReadUInt32();
                break;
            case 4:
                if (value == null)
                {
                    game.net.data.StoC.GameEvent value2 = new game.net.data.StoC.GameEvent();
                    ProtoReader.NoteObject(value2, reader);
                    value = value2;
                }
                string local2 = reader.ReadString();
                if (local2 != null) value.ge_params = local2;
                break;
            // Unrecognized field numbers are stored on the object as extension data instead of
            // being dropped; Write re-emits them through AppendExtensionData.
            default:
                if (value == null)
                {
                    game.net.data.StoC.GameEvent value2 = new game.net.data.StoC.GameEvent();
                    ProtoReader.NoteObject(value2, reader);
                    value = value2;
                }
                reader.AppendExtensionData((IExtensible) value);
                break;
        }
        // A message with no fields never enters the loop body, so an empty instance is created
        // here and returned. Callers can rely on a non-null result.
        if (value == null)
        {
            game.net.data.StoC.GameEvent value2 = new game.net.data.StoC.GameEvent();
            ProtoReader.NoteObject(value2, reader);
            value = value2;
        }
        return value;
    }

    /// <summary>
    /// Encodes the 0x709 message: the operate status as field 1, then each GameEvent in game_event
    /// as its own field 2 entry, then extension data.
    /// </summary>
    private static void Write(game.net.data.StoC.SCGameEventInfos_0x709 value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(game.net.data.StoC.SCGameEventInfos_0x709)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCGameEventInfos_0x709), value.GetType());
        switch (value.operate)
        {
            default:
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                // Enum members map to fixed wire numbers: OK is 0 and Error is 1.
                // Reordering the enum does not change the wire. A value outside these two throws
                // instead of being written.
                switch (value.operate)
                {
                    case game.net.data.StoC.SCGameEventInfos_0x709.Operate.OK: ProtoWriter.WriteInt32(0, writer); break;
                    case game.net.data.StoC.SCGameEventInfos_0x709.Operate.Error: ProtoWriter.WriteInt32(1, writer); break;
                    default: ProtoWriter.ThrowEnumException(writer, (object) value.operate); break;
                }
                break;
        }
        // A null list writes no field 2; an empty list also writes nothing, because the loop body
        // never runs. Each element gets its own header, so the entries are not packed.
        switch (value.game_event)
        {
        case null:
            break;
        default:
            System.Collections.Generic.List<game.net.data.StoC.GameEvent> local1 = value.game_event;
            System.Collections.Generic.List<game.net.data.StoC.GameEvent>.Enumerator e12 = local1.GetEnumerator();
            try
            {
                while (e12.MoveNext())
                {
                    game.net.data.StoC.GameEvent val = e12.Current;
                    ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                    // Each element is a length-delimited nested message. StartSubItem opens it,
                    // the GameEvent overload fills it, and EndSubItem fills in its length, so the
                    // start and end calls must pair up in this order.
                    SubItemToken token1 = ProtoWriter.StartSubItem(val, writer);
                    Write(val, writer);
                    ProtoWriter.EndSubItem(token1, writer);
                }
            }
            finally
            {
                // Disposing in finally releases the enumerator even when a nested Write throws,
                // for example on a GameEvent subclass.
                e12.Dispose();
            }
            break;
        }
        IExtensible local = (IExtensible) value;
        ProtoWriter.AppendExtensionData(local, writer);
    }

    /// <summary>
    /// Decodes the 0x709 message into the given instance or a new one, and never returns null.
    /// Unknown fields go to extension data.
    /// </summary>
    private static game.net.data.StoC.SCGameEventInfos_0x709 Read(game.net.data.StoC.SCGameEventInfos_0x709 value, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch (fieldNumber)
        {
            case 1:
                if (value == null)
                {
                    game.net.data.StoC.SCGameEventInfos_0x709 value2 = new game.net.data.StoC.SCGameEventInfos_0x709();
                    ProtoReader.NoteObject(value2, reader);
                    value = value2;
                }
                // The wire integer is mapped back through an explicit switch. Example: 1 becomes
                // Error, while 2 or a negative number throws through ThrowEnumException instead of
                // being stored.
                int num0 = reader.ReadInt32();
                switch (num0)
                {
                    case 0: value.operate = game.net.data.StoC.SCGameEventInfos_0x709.Operate.OK; break;
                    case 1: value.operate = game.net.data.StoC.SCGameEventInfos_0x709.Operate.Error; break;
                    default: reader.ThrowEnumException(typeof(game.net.data.StoC.SCGameEventInfos_0x709.Operate), num0); break;
                }
                break;
            case 2:
                if (value == null)
                {
                    game.net.data.StoC.SCGameEventInfos_0x709 value2 = new game.net.data.StoC.SCGameEventInfos_0x709();
                    ProtoReader.NoteObject(value2, reader);
                    value = value2;
                }
                // If the message already holds a list, decoded entries are added after its
                // existing items.
                System.Collections.Generic.List<game.net.data.StoC.GameEvent> local1 = value.game_event;
                if (local1 == null)
                {
                    local1 = new System.Collections.Generic.List<game.net.data.StoC.GameEvent>();
                }
                // The current field number is saved so the loop below can recognize further
                // entries of the same repeated field.
                int num1 = reader.FieldNumber;
                // Each pass reads one nested GameEvent between StartSubItem and EndSubItem,
                // passing null so a fresh object is built. TryReadFieldHeader consumes the next
                // header only if it matches the saved number. Example: with headers 2, 2, 1 the
                // loop reads two events, then stops and leaves header 1 for the outer loop.
                do { System.Collections.Generic.List<game.net.data.StoC.GameEvent> local4 = local1; SubItemToken token2 = ProtoReader.StartSubItem(reader); game.net.data.StoC.GameEvent local5 = Read((game.net.data.StoC.GameEvent) null, reader); ProtoReader.EndSubItem(token2, reader); local4.Add(local5); }
                while (reader.TryReadFieldHeader(num1));
                break;
            default:
                if (value == null)
                {
                    game.net.data.StoC.SCGameEventInfos_0x709 value2 = new game.net.data.StoC.SCGameEventInfos_0x709();
                    ProtoReader.NoteObject(value2, reader);
                    value = value2;
                }
                // Unknown fields are kept on the object so that writing it again preserves them.
                reader.AppendExtensionData((IExtensible) value);
                break;
        }
        // An empty 0x709 message still yields a new, registered instance.
        if (value == null)
        {
            game.net.data.StoC.SCGameEventInfos_0x709 value2 = new game.net.data.StoC.SCGameEventInfos_0x709();
            ProtoReader.NoteObject(value2, reader);
            value = value2;
        }
        return value;
    }

    /// <summary>
    /// Encodes the 0x70A message: the operate status as field 1, the optional general_star as
    /// nested field 2, each selected entry as its own field 3, then extension data.
    /// </summary>
    private static void Write(game.net.data.StoC.SCGeneralStarEnter_0x70A value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(game.net.data.StoC.SCGeneralStarEnter_0x70A)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCGeneralStarEnter_0x70A), value.GetType());
        switch (value.operate)
        {
            default:
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                // The five statuses map to fixed wire numbers: OK 0, Error 1, NoTimes 2,
                // NoResource 3, NoGeneral 4. Any other enum value throws instead of being written,
                // so this table and the one in Read must stay in step.
                switch (value.operate)
                {
                    case game.net.data.StoC.SCGeneralStarEnter_0x70A.Operate.OK: ProtoWriter.WriteInt32(0, writer); break;
                    case game.net.data.StoC.SCGeneralStarEnter_0x70A.Operate.Error: ProtoWriter.WriteInt32(1, writer); break;
                    case game.net.data.StoC.SCGeneralStarEnter_0x70A.Operate.NoTimes: ProtoWriter.WriteInt32(2, writer); break;
                    case game.net.data.StoC.SCGeneralStarEnter_0x70A.Operate.NoResource: ProtoWriter.WriteInt32(3, writer); break;
                    case game.net.data.StoC.SCGeneralStarEnter_0x70A.Operate.NoGeneral: ProtoWriter.WriteInt32(4, writer); break;
                    default: ProtoWriter.ThrowEnumException(writer, (object) value.operate); break;
                }
                break;
        }
        // A null general_star writes no field 2; otherwise it is written as one length-delimited
        // nested message through its own Write overload.
        switch (value.general_star)
        {
        case null:
            break;
        default:
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            SubItemToken token1 = ProtoWriter.StartSubItem(value.general_star, writer);
            Write(value.general_star, writer);
            ProtoWriter.EndSubItem(token1, writer);
            break;
        }
        // Each db_character_general_star_selected_gen becomes a separate field 3 sub-message. A
        // null or empty list writes nothing, and the finally block disposes the enumerator.
        switch (value.general_star_selected_gens)
        {
        case null:
            break;
        default:
            System.Collections.Generic.List<game.net.data.StoC.db_character_general_star_selected_gen> local1 = value.general_star_selected_gens;
            System.Collections.Generic.List<game.net.data.StoC.db_character_general_star_selected_gen>.Enumerator e12 = local1.GetEnumerator();
            try
            {
                while (e12.MoveNext())
                {
                    game.net.data.StoC.db_character_general_star_selected_gen val = e12.Current;
                    ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                    SubItemToken token2 = ProtoWriter.StartSubItem(val, writer);
                    Write(val, writer);
                    ProtoWriter.EndSubItem(token2, writer);
                }
            }
            finally
            {
                e12.Dispose();
            }
            break;
        }
        IExtensible local = (IExtensible) value;
        ProtoWriter.AppendExtensionData(local, writer);
    }

    /// <summary>
    /// Decodes the 0x70A message into the given instance or a new one, and never returns null.
    /// Known fields are 1 to 3, and all other fields go to extension data.
    /// </summary>
    private static game.net.data.StoC.SCGeneralStarEnter_0x70A Read(game.net.data.StoC.SCGeneralStarEnter_0x70A value, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch (fieldNumber)
        {
            case 1:
                if (value == null)
                {
                    game.net.data.StoC.SCGeneralStarEnter_0x70A value2 = new game.net.data.StoC.SCGeneralStarEnter_0x70A();
                    ProtoReader.NoteObject(value2, reader);
                    value = value2;
                }
                // Wire numbers 0 to 4 select OK, Error, NoTimes, NoResource and NoGeneral.
                // Example: 3 gives NoResource, while 5 throws.
                int num0 = reader.ReadInt32();
                switch (num0)
                {
                    case 0: value.operate = game.net.data.StoC.SCGeneralStarEnter_0x70A.Operate.OK; break;
                    case 1: value.operate = game.net.data.StoC.SCGeneralStarEnter_0x70A.Operate.Error; break;
                    case 2: value.operate = game.net.data.StoC.SCGeneralStarEnter_0x70A.Operate.NoTimes; break;
                    case 3: value.operate = game.net.data.StoC.SCGeneralStarEnter_0x70A.Operate.NoResource; break;
                    case 4: value.operate = game.net.data.StoC.SCGeneralStarEnter_0x70A.Operate.NoGeneral; break;
                    default: reader.ThrowEnumException(typeof(game.net.data.StoC.SCGeneralStarEnter_0x70A.Operate), num0); break;
                }
                break;
            case 2:
                if (value == null)
                {
                    game.net.data.StoC.SCGeneralStarEnter_0x70A value2 = new game.net.data.StoC.SCGeneralStarEnter_0x70A();
                    ProtoReader.NoteObject(value2, reader);
                    value = value2;
                }
                // The target object is captured before the nested read so the result is assigned
                // back to the same instance.
                game.net.data.StoC.SCGeneralStarEnter_0x70A local1 = value;
                SubItemToken token1 = ProtoReader.StartSubItem(reader);
                // The existing general_star, possibly null, is handed to its Read overload inside
                // a sub-item scope, so a repeated field 2 goes through that overload again with
                // the current object.
                game.net.data.StoC.db_character_general_star local2 = Read(value.general_star, reader);
                ProtoReader.EndSubItem(token1, reader);
                // The decoded object replaces general_star only when it is not null; otherwise the
                // old reference stays.
                switch (local2)
                {
                case null:
                    break;
                default:
                    local1.general_star = local2;
                    break;
                }
                break;
            case 3:
                if (value == null)
                {
                    game.net.data.StoC.SCGeneralStarEnter_0x70A value2 = new game.net.data.StoC.SCGeneralStarEnter_0x70A();
                    ProtoReader.NoteObject(value2, reader);
                    value = value2;
                }
                // As with the other repeated fields, decoded entries are added after the items of
                // a list the message already holds.
                System.Collections.Generic.List<game.net.data.StoC.db_character_general_star_selected_gen> local5 = value.general_star_selected_gens;
                if (local5 == null)
                {
                    local5 = new System.Collections.Generic.List<game.net.data.StoC.db_character_general_star_selected_gen>();
                }
                int num1 = reader.FieldNumber;
                // Consecutive field 3 entries are read in one pass, each into a new object, until
                // TryReadFieldHeader meets a different field number or the end of the message.
                do { System.Collections.Generic.List<game.net.data.StoC.db_character_general_star_selected_gen> local8 = local5; SubItemToken token3 = ProtoReader.StartSubItem(reader); game.net.data.StoC.db_character_general_star_selected_gen local9 = Read((game.net.data.StoC.db_character_general_star_selected_gen) null, reader); ProtoReader.EndSubItem(token3, reader); local8.Add(local9); }
                while (reader.TryReadFieldHeader(num1));
                break;
            default:
                if (value == null)
                {
                    game.net.data.StoC.SCGeneralStarEnter_0x70A value2 = new game.net.data.StoC.SCGeneralStarEnter_0x70A();
                    ProtoReader.NoteObject(value2, reader);
                    value = value2;
                }
                // Fields numbered above 3, or otherwise unmatched, are preserved as extension
                // data.
                reader.AppendExtensionData((IExtensible) value);
                break;
        }
        if (value == null)
        {
            game.net.data.StoC.SCGeneralStarEnter_0x70A value2 = new game.net.data.StoC.SCGeneralStarEnter_0x70A();
            ProtoReader.NoteObject(value2, reader);
            value = value2;
        }
        return value;
    }

    /// <summary>
    /// Encodes the 0x70B battle message in field order 1 to 8. Fields 6 (iswin) and 8
    /// (publicexpconsume) are written unconditionally, while the reference-typed fields 2, 3, 4, 5
    /// and 7 are skipped when null.
    /// </summary>
    private static void Write(game.net.data.StoC.SCGeneralStarBattle_0x70B value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(game.net.data.StoC.SCGeneralStarBattle_0x70B)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCGeneralStarBattle_0x70B), value.GetType());
        switch (value.operate)
        {
            default:
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                // OK is 0 and Error is 1 on the wire. Other values throw.
                switch (value.operate)
                {
                    case game.net.data.StoC.SCGeneralStarBattle_0x70B.Operate.OK: ProtoWriter.WriteInt32(0, writer); break;
                    case game.net.data.StoC.SCGeneralStarBattle_0x70B.Operate.Error: ProtoWriter.WriteInt32(1, writer); break;
                    default: ProtoWriter.ThrowEnumException(writer, (object) value.operate); break;
                }
                break;
        }
        // report is written as raw length-prefixed bytes, not as a nested message; a null array
        // writes no field 2.
        switch (value.report)
        {
        case null:
            break;
        default:
            byte[] local1 = value.report;
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteBytes(local1, writer);
            break;
        }
        // Each army entry is a separate field 3 sub-message, and a null or empty list emits
        // nothing.
        switch (value.general_star_armys)
        {
        case null:
            break;
        default:
            System.Collections.Generic.List<game.net.data.StoC.db_character_general_star_army> local2 = value.general_star_armys;
            System.Collections.Generic.List<game.net.data.StoC.db_character_general_star_army>.Enumerator local3 = local2.GetEnumerator();
            try
            {
                while (local3.MoveNext())
                {
                    game.net.data.StoC.db_character_general_star_army val = local3.Current;
                    ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                    SubItemToken token1 = ProtoWriter.StartSubItem(val, writer);
                    Write(val, writer);
                    ProtoWriter.EndSubItem(token1, writer);
                }
            }
            finally
            {
                local3.Dispose();
            }
            break;
        }
        // The same element type as the 0x70A message's field 3 is carried here as field 4, so the
        // two messages cannot share field numbers for it.
        switch (value.general_star_selected_gens)
        {
        case null:
            break;
        default:
            System.Collections.Generic.List<game.net.data.StoC.db_character_general_star_selected_gen> local4 = value.general_star_selected_gens;
            System.Collections.Generic.List<game.net.data.StoC.db_character_general_star_selected_gen>.Enumerator e12 = local4.GetEnumerator();
            try
            {
                while (e12.MoveNext())
                {
                    game.net.data.StoC.db_character_general_star_selected_gen val = e12.Current;
                    ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                    SubItemToken token2 = ProtoWriter.StartSubItem(val, writer);
                    Write(val, writer);
                    ProtoWriter.EndSubItem(token2, writer);
                }
            }
            finally
            {
                e12.Dispose();
            }
            break;
        }
        // general_star is field 5 in this message, not field 2 as in 0x70A, and is skipped when
        // null.
        switch (value.general_star)
        {
        case null:
            break;
        default:
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            SubItemToken token3 = ProtoWriter.StartSubItem(value.general_star, writer);
            Write(value.general_star, writer);
            ProtoWriter.EndSubItem(token3, writer);
            break;
        }
        // iswin is emitted even when false, as header 0x30 (field 6, varint) followed by 0x00, so
        // readers always receive it.
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(value.iswin, writer);
        // Each GenExpConsume is a separate field 7 sub-message written by its own overload, with
        // the enumerator disposed in finally.
        switch (value.genexpconsumes)
        {
        case null:
            break;
        default:
            System.Collections.Generic.List<game.net.data.StoC.SCGeneralStarBattle_0x70B.GenExpConsume> local5 = value.genexpconsumes;
            System.Collections.Generic.List<game.net.data.StoC.SCGeneralStarBattle_0x70B.GenExpConsume>.Enumerator local6 = local5.GetEnumerator();
            try
            {
                while (local6.MoveNext())
                {
                    game.net.data.StoC.SCGeneralStarBattle_0x70B.GenExpConsume val = local6.Current;
                    ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
                    SubItemToken token4 = ProtoWriter.StartSubItem(val, writer);
                    Write(val, writer);
                    ProtoWriter.EndSubItem(token4, writer);
                }
            }
            finally
            {
                local6.Dispose();
            }
            break;
        }
        // publicexpconsume is written for every value, zero included, as a varint in field 8, just
        // before the extension data.
        uint num1 = (uint) value.publicexpconsume;
        ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(num1, writer);
        IExtensible local = (IExtensible) value;
        ProtoWriter.AppendExtensionData(local, writer);
    }

    /// <summary>
    /// Decodes the 0x70B message, fields 1 to 8, into the given instance or a new one, and never
    /// returns null. Repeated list fields are read in runs of consecutive entries, and unknown
    /// fields go to extension data.
    /// </summary>
    private static game.net.data.StoC.SCGeneralStarBattle_0x70B Read(game.net.data.StoC.SCGeneralStarBattle_0x70B value, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch (fieldNumber)
        {
            case 1:
                if (value == null)
                {
                    game.net.data.StoC.SCGeneralStarBattle_0x70B value2 = new game.net.data.StoC.SCGeneralStarBattle_0x70B();
                    ProtoReader.NoteObject(value2, reader);
                    value = value2;
                }
                // Only 0 (OK) and 1 (Error) are accepted; any other number throws
                // ThrowEnumException.
                int num0 = reader.ReadInt32();
                switch (num0)
                {
                    case 0: value.operate = game.net.data.StoC.SCGeneralStarBattle_0x70B.Operate.OK; break;
                    case 1: value.operate = game.net.data.StoC.SCGeneralStarBattle_0x70B.Operate.Error; break;
                    default: reader.ThrowEnumException(typeof(game.net.data.StoC.SCGeneralStarBattle_0x70B.Operate), num0); break;
                }
                break;
            case 2:
                if (value == null)
                {
                    game.net.data.StoC.SCGeneralStarBattle_0x70B value2 = new game.net.data.StoC.SCGeneralStarBattle_0x70B();
                    ProtoReader.NoteObject(value2, reader);
                    value = value2;
                }
                game.net.data.StoC.SCGeneralStarBattle_0x70B local1 = value;
                // AppendBytes joins the new bytes onto any existing report. Example: a report
                // already holding 3 bytes followed by a field 2 carrying 2 bytes ends up with 5
                // bytes, not 2.
                byte[] local2 = ProtoReader.AppendBytes(value.report, reader);
                switch (local2)
                {
                case null:
                    break;
                default:
                    local1.report = local2;
                    break;
                }
                break;
            case 3:
                if (value == null)
                {
                    game.net.data.StoC.SCGeneralStarBattle_0x70B value2 = new game.net.data.StoC.SCGeneralStarBattle_0x70B();
                    ProtoReader.NoteObject(value2, reader);
                    value = value2;
                }
                // Army entries decoded below are added after the items of a list the message
                // already holds.
                System.Collections.Generic.List<game.net.data.StoC.db_character_general_star_army> local7 = value.general_star_armys;
                if (local7 == null)
                {
                    local7 = new System.Collections.Generic.List<game.net.data.StoC.db_character_general_star_army>();
                }
                // The saved field number lets TryReadFieldHeader continue only while the next
                // header is also field 3.
                int num1 = reader.FieldNumber;
                do { System.Collections.Generic.List<game.net.data.StoC.db_character_general_star_army> local10 = local7; SubItemToken token2 = ProtoReader.StartSubItem(reader); game.net.data.StoC.db_character_general_star_army local11 = Read((game.net.data.StoC.db_character_general_star_army) null, reader); ProtoReader.EndSubItem(token2, reader); local10.Add(local11); }
                while (reader.TryReadFieldHeader(num1));
                break;
            case 4:
                if (value == null)
                {
                    game.net.data.StoC.SCGeneralStarBattle_0x70B value2 = new game.net.data.StoC.SCGeneralStarBattle_0x70B();
                    ProtoReader.NoteObject(value2, reader);
                    value = value2;
                }
                // Selected-gen entries for field 4 are read in the same way: one fresh object per
                // header, added in stream order.
                System.Collections.Generic.List<game.net.data.StoC.db_character_general_star_selected_gen> local13 = value.general_star_selected_gens;
                if (local13 == null)
                {
                    local13 = new System.Collections.Generic.List<game.net.data.StoC.db_character_general_star_selected_gen>();
                }
                int num2 = reader.FieldNumber;
                do { System.Collections.Generic.List<game.net.data.StoC.db_character_general_star_selected_gen> local16 = local13; SubItemToken token4 = ProtoReader.StartSubItem(reader); game.net.data.StoC.db_character_general_star_selected_gen local17 = Read((game.net.data.StoC.db_character_general_star_selected_gen) null, reader); ProtoReader.EndSubItem(token4, reader); local16.Add(local17); }
                while (reader.TryReadFieldHeader(num2));
                break;
            case 5:
                if (value == null)
                {
                    game.net.data.StoC.SCGeneralStarBattle_0x70B value2 = new game.net.data.StoC.SCGeneralStarBattle_0x70B();
                    ProtoReader.NoteObject(value2, reader);
                    value = value2;
                }
                game.net.data.StoC.SCGeneralStarBattle_0x70B local4 = value;
                SubItemToken token5 = ProtoReader.StartSubItem(reader);
                // The current general_star is passed to its Read overload inside a sub-item scope,
                // and the result is stored only when non-null.
                game.net.data.StoC.db_character_general_star local5 = Read(value.general_star, reader);
                ProtoReader.EndSubItem(token5, reader);
                switch (local5)
                {
                case null:
                    break;
                default:
                    local4.general_star = local5;
                    break;
                }
                break;
            case 6:
                if (value == null)
                {
                    game.net.data.StoC.SCGeneralStarBattle_0x70B value2 = new game.net.data.StoC.SCGeneralStarBattle_0x70B();
                    ProtoReader.NoteObject(value2, reader);
                    value = value2;
                }
                // A repeated field 6 keeps only the last boolean read.
                value.iswin = (bool) reader.ReadBoolean();
                break;
            case 7:
                if (value == null)
                {
                    game.net.data.StoC.SCGeneralStarBattle_0x70B value2 = new game.net.data.StoC.SCGeneralStarBattle_0x70B();
                    ProtoReader.NoteObject(value2, reader);
                    value = value2;
                }
                System.Collections.Generic.List<game.net.data.StoC.SCGeneralStarBattle_0x70B.GenExpConsume> local18 = value.genexpconsumes;
                if (local18 == null)
                {
                    local18 = new System.Collections.Generic.List<game.net.data.StoC.SCGeneralStarBattle_0x70B.GenExpConsume>();
                }
                int num3 = reader.FieldNumber;
                // Consecutive field 7 entries are each read into a new GenExpConsume and added in
                // order. The loop stops at the first header with a different number, which the
                // outer loop then handles.
                do { System.Collections.Generic.List<game.net.data.StoC.SCGeneralStarBattle_0x70B.GenExpConsume> local21 = local18; SubItemToken token7 = ProtoReader.StartSubItem(reader); game.net.data.StoC.SCGeneralStarBattle_0x70B.GenExpConsume local22 = Read((game.net.data.StoC.SCGeneralStarBattle_0x70B.GenExpConsume) null, reader); ProtoReader.EndSubItem(token7, reader); local21.Add(local22); }
                while (reader.TryReadFieldHeader(num3));
                break;
            case 8:
                if (value == null)
                {
                    game.net.data.StoC.SCGeneralStarBattle_0x70B value2 = new game.net.data.StoC.SCGeneralStarBattle_0x70B();
                    ProtoReader.NoteObject(value2, reader);
                    value = value2;
                }
                // Like field 6, a later field 8 overwrites an earlier one.
                value.publicexpconsume = (uint) reader.ReadUInt32();
                break;
            default:
                if (value == null)
                {
                    game.net.data.StoC.SCGeneralStarBattle_0x70B value2 = new game.net.data.StoC.SCGeneralStarBattle_0x70B();
                    ProtoReader.NoteObject(value2, reader);
                    value = value2;
                }
                // Field numbers outside 1 to 8 are preserved as extension data so that Write can
                // re-emit them.
                reader.AppendExtensionData((IExtensible) value);
                break;
        }
        // An empty 0x70B message still returns a new instance registered with the reader.
        if (value == null)
        {
            game.net.data.StoC.SCGeneralStarBattle_0x70B value2 = new game.net.data.StoC.SCGeneralStarBattle_0x70B();
            ProtoReader.NoteObject(value2, reader);
            value = value2;
        }
        return value;
    }
}
