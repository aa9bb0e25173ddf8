/*
 * Reads and writes a set of guild-related messages in the protobuf wire format, using static
 * overloads on the PBSerializer3 type model. Each Write first checks that the object is exactly
 * the declared type. It then emits the fields in ascending field-number order, wraps nested
 * messages in length-delimited sub-items and finally appends any extension data kept from an
 * earlier read. Each Read loops over field headers until ReadFieldHeader returns zero and creates
 * and registers its target object lazily with NoteObject. It dispatches on the field number and
 * keeps unrecognised fields as extension data. Nested fields are decoded by calling the Read
 * overload for the member's type between StartSubItem and EndSubItem on the same reader, so every
 * token must be closed in order for the reader's position to stay correct.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class PBSerializer3 : TypeModel
{
    /// <summary>
    /// Decodes one SCGuildMemeberAdd_0x119 from the reader's current scope. newObject may be null;
    /// the instance is then created on the first field seen or, for an empty message, after the
    /// loop.
    /// </summary>
    private static game.net.data.StoC.SCGuildMemeberAdd_0x119 Read(game.net.data.StoC.SCGuildMemeberAdd_0x119 newObject, ProtoReader source)
    {
        int fieldNumber;
        // ReadFieldHeader returns zero at the end of the current message or sub-item, which ends
        // the loop; a positive value is the field number, so tag byte 0x08 gives field 1 and 0x12
        // gives field 2.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                	// Every case creates the object before touching it, and NoteObject registers
                	// it with the reader straight after construction, before any nested read can
                	// run.
                	if(newObject == null) { newObject = new game.net.data.StoC.SCGuildMemeberAdd_0x119(); ProtoReader.NoteObject(newObject, source); }
                	// Field 1 is read as a varint boolean into isjoin.
                	newObject.isjoin = source.ReadBoolean();
                	break;
                case 2:
                	if (newObject == null) { newObject = new game.net.data.StoC.SCGuildMemeberAdd_0x119(); ProtoReader.NoteObject(newObject, source); }
                	// The current member value is handed to the nested Read, and the result is
                	// assigned only when it is non-null, so this path never clears an existing
                	// member.
                	var oldGuildMember = newObject.member;
                	// StartSubItem reads the length prefix and limits the reader to that many
                	// bytes; EndSubItem with the same token must follow the nested Read, or the
                	// outer loop would resume at the wrong position.
                	SubItemToken member_Token = ProtoReader.StartSubItem(source);
                	var newGuildMember = Read(oldGuildMember, source);
                	ProtoReader.EndSubItem(member_Token, source);
                	if((newGuildMember != null)) newObject.member = newGuildMember;
                	break;
                case 3:
                	if(newObject == null) { newObject = new game.net.data.StoC.SCGuildMemeberAdd_0x119(); ProtoReader.NoteObject(newObject, source); }
                	// leaver_id is read as an unsigned 64-bit varint.
                	newObject.leaver_id = source.ReadUInt64();
                	break;
                case 4:
                	if (newObject == null) { newObject = new game.net.data.StoC.SCGuildMemeberAdd_0x119(); ProtoReader.NoteObject(newObject, source); }
                	// Same nested-message pattern as field 2, here for msg.
                	var oldMsg = newObject.msg;
                	SubItemToken msg_Token = ProtoReader.StartSubItem(source);
                	var newSCGuildMessageAdd_0x114 = Read(oldMsg, source);
                	ProtoReader.EndSubItem(msg_Token, source);
                	if((newSCGuildMessageAdd_0x114 != null)) newObject.msg = newSCGuildMessageAdd_0x114;
                	break;
                default:
                	if(newObject == null) { newObject = new game.net.data.StoC.SCGuildMemeberAdd_0x119(); ProtoReader.NoteObject(newObject, source); }
                    // Unknown field numbers are stored on the object as extension data rather than
                    // dropped, so a later write of the object can emit them again.
                    source.AppendExtensionData(newObject);
                    break;
            }
        }
        // A message with no fields still yields a fresh registered instance, so this method never
        // returns null.
        if(newObject == null) { newObject = new game.net.data.StoC.SCGuildMemeberAdd_0x119(); ProtoReader.NoteObject(newObject, source); }
        return newObject;
    }

    /// <summary>
    /// Encodes state as field 1, then info and exchange as nested messages in fields 2 and 3.
    /// </summary>
    private static void Write(game.net.data.StoC.SCGuildCreate_0x11a obj, ProtoWriter dest)
    {
        // Only the exact type is accepted; for a derived instance ThrowUnexpectedSubtype throws
        // before anything reaches dest.
        if(obj.GetType() != typeof(game.net.data.StoC.SCGuildCreate_0x11a))
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCGuildCreate_0x11a), obj.GetType());
        {
            // state is written even when zero, so field 1 is always present; for example, 300
            // becomes header 0x08 followed by the varint bytes 0xAC 0x02.
            uint val = obj.state;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(val, dest);
        }
        {
        	var member_Writing = obj.info;
        	// A null info is skipped entirely, so a reader sees no field 2 and keeps whatever info
        	// it already had.
        	if(member_Writing != null)
        	{
	            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
	            // StartSubItem opens a length-delimited scope that EndSubItem closes with the same
	            // token; the nested Write between them supplies the body whose length is recorded.
	            SubItemToken member_Token = ProtoWriter.StartSubItem(member_Writing, dest);
	            // Overload resolution on the static type of info picks the Write for the nested
	            // message.
	            Write(member_Writing, dest);
	            ProtoWriter.EndSubItem(member_Token, dest);
        	}
        }
        {
        	var member_Writing = obj.exchange;
        	if(member_Writing != null)
        	{
	            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
	            SubItemToken member_Token = ProtoWriter.StartSubItem(member_Writing, dest);
	            Write(member_Writing, dest);
	            ProtoWriter.EndSubItem(member_Token, dest);
        	}
        }
        // Extension data gathered by an earlier Read is emitted after the known fields, so
        // unrecognised fields survive a read-then-write round trip.
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Decodes SCGuildCreate_0x11a with the same lazy-creation loop; missing fields keep their
    /// previous values when newObject is supplied.
    /// </summary>
    private static game.net.data.StoC.SCGuildCreate_0x11a Read(game.net.data.StoC.SCGuildCreate_0x11a newObject, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                	if(newObject == null) { newObject = new game.net.data.StoC.SCGuildCreate_0x11a(); ProtoReader.NoteObject(newObject, source); }
                	// Field 1 is read as an unsigned 32-bit varint, matching WriteUInt32 in the
                	// writer.
                	newObject.state = source.ReadUInt32();
                	break;
                case 2:
                	if (newObject == null) { newObject = new game.net.data.StoC.SCGuildCreate_0x11a(); ProtoReader.NoteObject(newObject, source); }
                	var oldInfo = newObject.info;
                	SubItemToken info_Token = ProtoReader.StartSubItem(source);
                	// The existing info is passed in so the nested Read can fill it, and only a
                	// non-null result replaces it.
                	var newSCGuildInfo = Read(oldInfo, source);
                	ProtoReader.EndSubItem(info_Token, source);
                	if((newSCGuildInfo != null)) newObject.info = newSCGuildInfo;
                	break;
                case 3:
                	if (newObject == null) { newObject = new game.net.data.StoC.SCGuildCreate_0x11a(); ProtoReader.NoteObject(newObject, source); }
                	var oldExchange = newObject.exchange;
                	// The token is named member_Token although it belongs to exchange; it only has
                	// to be passed back to the matching EndSubItem.
                	SubItemToken member_Token = ProtoReader.StartSubItem(source);
                	var newExchangeParam = Read(oldExchange, source);
                	ProtoReader.EndSubItem(member_Token, source);
                	if((newExchangeParam != null)) newObject.exchange = newExchangeParam;
                	break;
                default:
                	if(newObject == null) { newObject = new game.net.data.StoC.SCGuildCreate_0x11a(); ProtoReader.NoteObject(newObject, source); }
                    // Unknown fields, including any a newer sender adds, are kept as extension
                    // data.
                    source.AppendExtensionData(newObject);
                    break;
            }
        }
        // Guarantees a non-null, registered result even for an empty payload.
        if(newObject == null) { newObject = new game.net.data.StoC.SCGuildCreate_0x11a(); ProtoReader.NoteObject(newObject, source); }
        return newObject;
    }

    /// <summary>
    /// Writes only guild, as field 1; a null guild yields a message with no known fields, which the
    /// matching Read turns into an empty instance.
    /// </summary>
    private static void Write(game.net.data.StoC.SCGuildListAdd_0x11b obj, ProtoWriter dest)
    {
        if(obj.GetType() != typeof(game.net.data.StoC.SCGuildListAdd_0x11b))
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCGuildListAdd_0x11b), obj.GetType());
        {
        	var member_Writing = obj.guild;
        	if(member_Writing != null)
        	{
	            // Nested messages use WireType.String, protobuf's length-delimited wire type, so
	            // field 1 here starts with header byte 0x0A.
	            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
	            SubItemToken member_Token = ProtoWriter.StartSubItem(member_Writing, dest);
	            Write(member_Writing, dest);
	            ProtoWriter.EndSubItem(member_Token, dest);
        	}
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Decodes SCGuildListAdd_0x11b, whose only known field is the nested guild.
    /// </summary>
    private static game.net.data.StoC.SCGuildListAdd_0x11b Read(game.net.data.StoC.SCGuildListAdd_0x11b newObject, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                	if (newObject == null) { newObject = new game.net.data.StoC.SCGuildListAdd_0x11b(); ProtoReader.NoteObject(newObject, source); }
                	var oldGuild = newObject.guild;
                	SubItemToken guild_Token = ProtoReader.StartSubItem(source);
                	// The existing guild is passed to the nested Read and replaced only by a
                	// non-null result.
                	var newSCGuildOne = Read(oldGuild, source);
                	ProtoReader.EndSubItem(guild_Token, source);
                	if((newSCGuildOne != null)) newObject.guild = newSCGuildOne;
                	break;
                default:
                	if(newObject == null) { newObject = new game.net.data.StoC.SCGuildListAdd_0x11b(); ProtoReader.NoteObject(newObject, source); }
                    source.AppendExtensionData(newObject);
                    break;
            }
        }
        // An empty payload still produces a registered instance.
        if(newObject == null) { newObject = new game.net.data.StoC.SCGuildListAdd_0x11b(); ProtoReader.NoteObject(newObject, source); }
        return newObject;
    }

    /// <summary>
    /// Writes the boolean state as field 1: false encodes as 0x08 0x00 and true as 0x08 0x01, and
    /// the field is written in both cases.
    /// </summary>
    private static void Write(game.net.data.StoC.SCGuildQuit_0x11c obj, ProtoWriter dest)
    {
        if(obj.GetType() != typeof(game.net.data.StoC.SCGuildQuit_0x11c))
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCGuildQuit_0x11c), obj.GetType());
        {
            bool val = obj.state;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(val, dest);
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Decodes SCGuildQuit_0x11c; any field other than 1 goes to extension data.
    /// </summary>
    private static game.net.data.StoC.SCGuildQuit_0x11c Read(game.net.data.StoC.SCGuildQuit_0x11c newObject, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                	if(newObject == null) { newObject = new game.net.data.StoC.SCGuildQuit_0x11c(); ProtoReader.NoteObject(newObject, source); }
                	// The read uses the same field number and varint encoding as the matching
                	// Write.
                	newObject.state = source.ReadBoolean();
                	break;
                default:
                	if(newObject == null) { newObject = new game.net.data.StoC.SCGuildQuit_0x11c(); ProtoReader.NoteObject(newObject, source); }
                    source.AppendExtensionData(newObject);
                    break;
            }
        }
        // Without any fields, state keeps the default of a new instance.
        if(newObject == null) { newObject = new game.net.data.StoC.SCGuildQuit_0x11c(); ProtoReader.NoteObject(newObject, source); }
        return newObject;
    }

    /// <summary>
    /// Same single-boolean layout as SCGuildQuit_0x11c, with state in field 1.
    /// </summary>
    private static void Write(game.net.data.StoC.SCGuildChangeMaster_0x11d obj, ProtoWriter dest)
    {
        if(obj.GetType() != typeof(game.net.data.StoC.SCGuildChangeMaster_0x11d))
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCGuildChangeMaster_0x11d), obj.GetType());
        {
            bool val = obj.state;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(val, dest);
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Decodes SCGuildChangeMaster_0x11d with the single-boolean pattern.
    /// </summary>
    private static game.net.data.StoC.SCGuildChangeMaster_0x11d Read(game.net.data.StoC.SCGuildChangeMaster_0x11d newObject, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                	if(newObject == null) { newObject = new game.net.data.StoC.SCGuildChangeMaster_0x11d(); ProtoReader.NoteObject(newObject, source); }
                	newObject.state = source.ReadBoolean();
                	break;
                default:
                	if(newObject == null) { newObject = new game.net.data.StoC.SCGuildChangeMaster_0x11d(); ProtoReader.NoteObject(newObject, source); }
                    source.AppendExtensionData(newObject);
                    break;
            }
        }
        // Ensures a non-null result for an empty message.
        if(newObject == null) { newObject = new game.net.data.StoC.SCGuildChangeMaster_0x11d(); ProtoReader.NoteObject(newObject, source); }
        return newObject;
    }

    /// <summary>
    /// Writes new_master and old_master as zigzag-encoded signed varints in fields 1 and 2, then
    /// msg as a nested message in field 3.
    /// </summary>
    private static void Write(game.net.data.StoC.SCGuildChangeMasterBoardcast_0x11e obj, ProtoWriter dest)
    {
        if(obj.GetType() != typeof(game.net.data.StoC.SCGuildChangeMasterBoardcast_0x11e))
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCGuildChangeMasterBoardcast_0x11e), obj.GetType());
        {
            long val = obj.new_master;
            // SignedVariant applies zigzag encoding, so -1 is sent as 1, 1 as 2 and -2 as 3; on
            // the wire the header still uses varint wire type 0, for example 0x08 for field 1.
            ProtoWriter.WriteFieldHeader(1, WireType.SignedVariant, dest);
            ProtoWriter.WriteInt64(val, dest);
        }
        {
            long val = obj.old_master;
            ProtoWriter.WriteFieldHeader(2, WireType.SignedVariant, dest);
            ProtoWriter.WriteInt64(val, dest);
        }
        {
        	// msg is written only when non-null; a reader then keeps its own msg.
        	var member_Writing = obj.msg;
        	if(member_Writing != null)
        	{
	            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
	            SubItemToken member_Token = ProtoWriter.StartSubItem(member_Writing, dest);
	            Write(member_Writing, dest);
	            ProtoWriter.EndSubItem(member_Token, dest);
        	}
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Decodes SCGuildChangeMasterBoardcast_0x11e; the two signed fields must be read with the same
    /// zigzag encoding the writer used.
    /// </summary>
    private static game.net.data.StoC.SCGuildChangeMasterBoardcast_0x11e Read(game.net.data.StoC.SCGuildChangeMasterBoardcast_0x11e newObject, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                	if (newObject == null) { newObject = new game.net.data.StoC.SCGuildChangeMasterBoardcast_0x11e(); ProtoReader.NoteObject(newObject, source); }
                	// Hint switches the pending varint to zigzag decoding, matching the writer's
                	// SignedVariant; without it a value written as -1 (sent as 1) would read back
                	// as 1.
                	source.Hint(WireType.SignedVariant);
                	newObject.new_master = source.ReadInt64();
                	break;
                case 2:
                	if (newObject == null) { newObject = new game.net.data.StoC.SCGuildChangeMasterBoardcast_0x11e(); ProtoReader.NoteObject(newObject, source); }
                	// The hint is needed again because it applies only to the field whose header
                	// was just read.
                	source.Hint(WireType.SignedVariant);
                	newObject.old_master = source.ReadInt64();
                	break;
                case 3:
                	if (newObject == null) { newObject = new game.net.data.StoC.SCGuildChangeMasterBoardcast_0x11e(); ProtoReader.NoteObject(newObject, source); }
                	var oldMsg = newObject.msg;
                	SubItemToken msg_Token = ProtoReader.StartSubItem(source);
                	// The nested msg is read with the same Read overload that
                	// SCGuildMemeberAdd_0x119 uses for its msg field.
                	var newSCGuildMessageAdd_0x114 = Read(oldMsg, source);
                	ProtoReader.EndSubItem(msg_Token, source);
                	if((newSCGuildMessageAdd_0x114 != null)) newObject.msg = newSCGuildMessageAdd_0x114;
                	break;
                default:
                	if(newObject == null) { newObject = new game.net.data.StoC.SCGuildChangeMasterBoardcast_0x11e(); ProtoReader.NoteObject(newObject, source); }
                    source.AppendExtensionData(newObject);
                    break;
            }
        }
        // Ensures a non-null result for an empty message.
        if(newObject == null) { newObject = new game.net.data.StoC.SCGuildChangeMasterBoardcast_0x11e(); ProtoReader.NoteObject(newObject, source); }
        return newObject;
    }

    /// <summary>
    /// Writes state as an unsigned varint in field 1, and info as a nested message in field 2 when
    /// it is non-null.
    /// </summary>
    private static void Write(game.net.data.StoC.SCGuildApply_0x120 obj, ProtoWriter dest)
    {
        if(obj.GetType() != typeof(game.net.data.StoC.SCGuildApply_0x120))
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCGuildApply_0x120), obj.GetType());
        {
            uint val = obj.state;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(val, dest);
        }
        {
        	var member_Writing = obj.info;
        	if(member_Writing != null)
        	{
	            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
	            SubItemToken member_Token = ProtoWriter.StartSubItem(member_Writing, dest);
	            Write(member_Writing, dest);
	            ProtoWriter.EndSubItem(member_Token, dest);
        	}
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Decodes SCGuildApply_0x120 into newObject, creating it on first use.
    /// </summary>
    private static game.net.data.StoC.SCGuildApply_0x120 Read(game.net.data.StoC.SCGuildApply_0x120 newObject, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                	if(newObject == null) { newObject = new game.net.data.StoC.SCGuildApply_0x120(); ProtoReader.NoteObject(newObject, source); }
                	newObject.state = source.ReadUInt32();
                	break;
                case 2:
                	if (newObject == null) { newObject = new game.net.data.StoC.SCGuildApply_0x120(); ProtoReader.NoteObject(newObject, source); }
                	var oldInfo = newObject.info;
                	SubItemToken info_Token = ProtoReader.StartSubItem(source);
                	// The existing info is passed to the nested Read and replaced only by a
                	// non-null result.
                	var newSCGuildInfo = Read(oldInfo, source);
                	ProtoReader.EndSubItem(info_Token, source);
                	if((newSCGuildInfo != null)) newObject.info = newSCGuildInfo;
                	break;
                default:
                	if(newObject == null) { newObject = new game.net.data.StoC.SCGuildApply_0x120(); ProtoReader.NoteObject(newObject, source); }
                    source.AppendExtensionData(newObject);
                    break;
            }
        }
        // Ensures a non-null result for an empty message.
        if(newObject == null) { newObject = new game.net.data.StoC.SCGuildApply_0x120(); ProtoReader.NoteObject(newObject, source); }
        return newObject;
    }

    /// <summary>
    /// Writes the boolean state in field 1, always written, and the nested info in field 2 only
    /// when it is non-null.
    /// </summary>
    private static void Write(game.net.data.StoC.SCGuildFastJoin_0x121 obj, ProtoWriter dest)
    {
        if(obj.GetType() != typeof(game.net.data.StoC.SCGuildFastJoin_0x121))
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCGuildFastJoin_0x121), obj.GetType());
        {
            bool val = obj.state;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(val, dest);
        }
        {
        	var member_Writing = obj.info;
        	if(member_Writing != null)
        	{
	            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
	            SubItemToken member_Token = ProtoWriter.StartSubItem(member_Writing, dest);
	            Write(member_Writing, dest);
	            ProtoWriter.EndSubItem(member_Token, dest);
        	}
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Decodes SCGuildFastJoin_0x121; the layout matches SCGuildApply_0x120 except that state is a
    /// boolean.
    /// </summary>
    private static game.net.data.StoC.SCGuildFastJoin_0x121 Read(game.net.data.StoC.SCGuildFastJoin_0x121 newObject, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                	if(newObject == null) { newObject = new game.net.data.StoC.SCGuildFastJoin_0x121(); ProtoReader.NoteObject(newObject, source); }
                	newObject.state = source.ReadBoolean();
                	break;
                case 2:
                	if (newObject == null) { newObject = new game.net.data.StoC.SCGuildFastJoin_0x121(); ProtoReader.NoteObject(newObject, source); }
                	var oldInfo = newObject.info;
                	SubItemToken info_Token = ProtoReader.StartSubItem(source);
                	// The existing info is passed in, and only a non-null result overwrites it.
                	var newSCGuildInfo = Read(oldInfo, source);
                	ProtoReader.EndSubItem(info_Token, source);
                	if((newSCGuildInfo != null)) newObject.info = newSCGuildInfo;
                	break;
                default:
                	if(newObject == null) { newObject = new game.net.data.StoC.SCGuildFastJoin_0x121(); ProtoReader.NoteObject(newObject, source); }
                    source.AppendExtensionData(newObject);
                    break;
            }
        }
        // Ensures a non-null result for an empty message.
        if(newObject == null) { newObject = new game.net.data.StoC.SCGuildFastJoin_0x121(); ProtoReader.NoteObject(newObject, source); }
        return newObject;
    }

    /// <summary>
    /// Single-boolean message: state is always written as field 1, followed by any extension data.
    /// </summary>
    private static void Write(game.net.data.StoC.SCGuildCancelJoin_0x122 obj, ProtoWriter dest)
    {
        if(obj.GetType() != typeof(game.net.data.StoC.SCGuildCancelJoin_0x122))
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCGuildCancelJoin_0x122), obj.GetType());
        {
            bool val = obj.state;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(val, dest);
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Decodes SCGuildCancelJoin_0x122; any field other than 1 goes to extension data.
    /// </summary>
    private static game.net.data.StoC.SCGuildCancelJoin_0x122 Read(game.net.data.StoC.SCGuildCancelJoin_0x122 newObject, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                	if(newObject == null) { newObject = new game.net.data.StoC.SCGuildCancelJoin_0x122(); ProtoReader.NoteObject(newObject, source); }
                	newObject.state = source.ReadBoolean();
                	break;
                default:
                	if(newObject == null) { newObject = new game.net.data.StoC.SCGuildCancelJoin_0x122(); ProtoReader.NoteObject(newObject, source); }
                    source.AppendExtensionData(newObject);
                    break;
            }
        }
        // Ensures a non-null result for an empty message.
        if(newObject == null) { newObject = new game.net.data.StoC.SCGuildCancelJoin_0x122(); ProtoReader.NoteObject(newObject, source); }
        return newObject;
    }

    /// <summary>
    /// Single-boolean message with the same layout as SCGuildCancelJoin_0x122.
    /// </summary>
    private static void Write(game.net.data.StoC.SCGuildSetRequirement_0x124 obj, ProtoWriter dest)
    {
        if(obj.GetType() != typeof(game.net.data.StoC.SCGuildSetRequirement_0x124))
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCGuildSetRequirement_0x124), obj.GetType());
        {
            bool val = obj.state;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(val, dest);
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Decodes SCGuildSetRequirement_0x124 with the single-boolean read loop.
    /// </summary>
    private static game.net.data.StoC.SCGuildSetRequirement_0x124 Read(game.net.data.StoC.SCGuildSetRequirement_0x124 newObject, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                	if(newObject == null) { newObject = new game.net.data.StoC.SCGuildSetRequirement_0x124(); ProtoReader.NoteObject(newObject, source); }
                	newObject.state = source.ReadBoolean();
                	break;
                default:
                	if(newObject == null) { newObject = new game.net.data.StoC.SCGuildSetRequirement_0x124(); ProtoReader.NoteObject(newObject, source); }
                    source.AppendExtensionData(newObject);
                    break;
            }
        }
        // Ensures a non-null result for an empty message.
        if(newObject == null) { newObject = new game.net.data.StoC.SCGuildSetRequirement_0x124(); ProtoReader.NoteObject(newObject, source); }
        return newObject;
    }
}
