/*
 * Reads and writes protobuf wire data for server-to-client mail, chat, broadcast-result and
 * message types, as one part of a protobuf-net TypeModel. Each message type has a Write that emits
 * its fields in field-number order through ProtoWriter, and a Read that loops over incoming field
 * headers and fills in the object. Nested Treasures values and Mail list items are handed to the
 * Write and Read overloads for those types. Each nested value is bracketed by a
 * StartSubItem/EndSubItem token pair. Fields with unknown numbers are kept as extension data on
 * read and appended again on write, so they survive a read-then-write round trip.
 */
using System;
using ProtoBuf.Meta;


using game.net.data.StoC;


public sealed partial class PBSerializer3 : TypeModel
{
    /// <summary>
    /// Fields 1 to 3 are written unconditionally, even when false or zero; field 4 is written only
    /// when true, and field 5 only when non-null. Example: result=false, idmail=0, issystem=false,
    /// nottaken=false, treasures=null emits three headers and values, with no field 4 or 5 on the
    /// wire.
    /// </summary>
    private static void Write(game.net.data.StoC.SCMailGetAttachment_0x209 obj, global::ProtoBuf.ProtoWriter dest)
	{
		// The exact-type check makes a subclass throw instead of being written with only the base
		// members listed below.
		if (obj.GetType() != typeof(game.net.data.StoC.SCMailGetAttachment_0x209))
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCMailGetAttachment_0x209), obj.GetType());
		{
			bool val = obj.result;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteBoolean(val, dest);
		}
		{
			uint val = obj.idmail;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
		}
		{
			bool val = obj.issystem;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteBoolean(val, dest);
		}
		{
			bool val = obj.nottaken;
			// A false nottaken is simply left off the wire, so a reader that builds a fresh object
			// keeps that object's initial value for field 4.
			if (val)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteBoolean(val, dest);
			}
		}
		{
			game.net.data.StoC.Treasures val = obj.treasures;
			if (val != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
				// The token from StartSubItem must be passed to the matching EndSubItem after the
				// nested Write, because the nested Treasures message is length-delimited
				// (WireType.String) and the pair brackets its bytes.
				var tok = global::ProtoBuf.ProtoWriter.StartSubItem(val, dest);
				Write(val, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
			}
		}
		// Re-emits any unknown fields that the default branch of Read stored on this object, after
		// the known fields.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// When obj is null a new instance is created; otherwise incoming fields overwrite or merge
    /// into the passed object. The loop ends when ReadFieldHeader returns 0, at the end of the
    /// message or of the enclosing sub-item.
    /// </summary>
    private static game.net.data.StoC.SCMailGetAttachment_0x209 Read(game.net.data.StoC.SCMailGetAttachment_0x209 obj, global::ProtoBuf.ProtoReader source)
	{
		int num;
		while((num = source.ReadFieldHeader()) > 0)
		{
			switch(num) {
			case 1: 
				{
					// Creation is repeated in every case so whichever field arrives first creates
					// the instance. NoteObject registers the new instance with the reader before
					// any of its fields are set.
					if(obj == null) { var tmp = new game.net.data.StoC.SCMailGetAttachment_0x209(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
					obj.result = source.ReadBoolean();
					break;
				}
			case 2: 
				{
					if(obj == null) { var tmp = new game.net.data.StoC.SCMailGetAttachment_0x209(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
					obj.idmail = source.ReadUInt32();
					break;
				}
			case 3: 
				{
					if(obj == null) { var tmp = new game.net.data.StoC.SCMailGetAttachment_0x209(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
					obj.issystem = source.ReadBoolean();
					break;
				}
			case 4: 
				{
					if(obj == null) { var tmp = new game.net.data.StoC.SCMailGetAttachment_0x209(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
					obj.nottaken = source.ReadBoolean();
					break;
				}
			case 5: 
				{
					if(obj == null) { var tmp = new game.net.data.StoC.SCMailGetAttachment_0x209(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
					// The current treasures value is passed into the nested Read so its contents
					// are merged rather than replaced. A second field-5 entry merges into the same
					// Treasures object.
					var __discriminated = obj;
					var __value = obj.treasures;
					{
						var tok = global::ProtoBuf.ProtoReader.StartSubItem(source);
						var __tmp = Read(__value, source);
						global::ProtoBuf.ProtoReader.EndSubItem(tok, source);
						// Only a non-null result replaces the property, so an existing treasures
						// object is not cleared by this step.
						if(__tmp != null) __discriminated.treasures = __tmp;
					}
					break;
				}
			default: 
				{
					if(obj == null) { var tmp = new game.net.data.StoC.SCMailGetAttachment_0x209(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
					// Unknown field numbers are stored on the object rather than skipped, so Write
					// can append them again later; continue goes straight to the next header.
					source.AppendExtensionData(obj);
					continue;
				}
			}
		}
		// Input with no fields at all still yields a new instance here, so every path through Read
		// returns a non-null object.
		if(obj == null) { var tmp = new game.net.data.StoC.SCMailGetAttachment_0x209(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
		return obj;
    }
    /// <summary>
    /// The single num field is written even when it is 0, so it is present on the wire for every
    /// message of this type.
    /// </summary>
    private static void Write(game.net.data.StoC.SCUnreadMailNum_0x210 obj, global::ProtoBuf.ProtoWriter dest)
	{
		if (obj.GetType() != typeof(game.net.data.StoC.SCUnreadMailNum_0x210))
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCUnreadMailNum_0x210), obj.GetType());
		{
			uint val = obj.num;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    private static game.net.data.StoC.SCUnreadMailNum_0x210 Read(game.net.data.StoC.SCUnreadMailNum_0x210 obj, global::ProtoBuf.ProtoReader source)
	{
		int num;
		while((num = source.ReadFieldHeader()) > 0)
		{
			switch(num) {
			case 1: 
				{
					if(obj == null) { var tmp = new game.net.data.StoC.SCUnreadMailNum_0x210(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
					obj.num = source.ReadUInt32();
					break;
				}
			default: 
				{
					if(obj == null) { var tmp = new game.net.data.StoC.SCUnreadMailNum_0x210(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
					source.AppendExtensionData(obj);
					continue;
				}
			}
		}
		if(obj == null) { var tmp = new game.net.data.StoC.SCUnreadMailNum_0x210(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
		return obj;
    }
    private static void Write(game.net.data.StoC.SCCheckMailResult_0x212 obj, global::ProtoBuf.ProtoWriter dest)
	{
		if (obj.GetType() != typeof(game.net.data.StoC.SCCheckMailResult_0x212))
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCCheckMailResult_0x212), obj.GetType());
		{
			// Each Mail item goes out as its own field-1 entry containing a nested message. A null
			// list and an empty list both write nothing, so a reader cannot tell them apart.
			System.Collections.Generic.List<global::game.net.data.StoC.SCCheckMailResult_0x212.Mail> lst = obj.mail;
			if(lst != null) {
			foreach(var item in lst) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
			var tok = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
				Write(item, dest);
			global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
			}
			}
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    private static game.net.data.StoC.SCCheckMailResult_0x212 Read(game.net.data.StoC.SCCheckMailResult_0x212 obj, global::ProtoBuf.ProtoReader source)
	{
		int num;
		while((num = source.ReadFieldHeader()) > 0)
		{
			switch(num) {
			case 1: 
				{
					if(obj == null) { var tmp = new game.net.data.StoC.SCCheckMailResult_0x212(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
					var lst = obj.mail;
					if(lst == null) lst = new System.Collections.Generic.List<game.net.data.StoC.SCCheckMailResult_0x212.Mail>();
					// FieldNumber is saved so the loop below keeps consuming headers only while
					// they repeat field 1.
					int fieldNumber = source.FieldNumber;
					// Reads a run of consecutive field-1 entries in one pass. TryReadFieldHeader
					// consumes the next header only when it matches fieldNumber; otherwise it
					// leaves that header for the outer loop. Example: three adjacent Mail entries
					// make the body run three times.
					do {
						var tok = global::ProtoBuf.ProtoReader.StartSubItem(source);
						// A null target makes the nested Read build a fresh Mail for every entry
						// instead of merging into an earlier one.
						var item = Read((game.net.data.StoC.SCCheckMailResult_0x212.Mail)null, source);
						global::ProtoBuf.ProtoReader.EndSubItem(tok, source);
						lst.Add(item);
					}while(source.TryReadFieldHeader(fieldNumber));
					break;
				}
			default: 
				{
					if(obj == null) { var tmp = new game.net.data.StoC.SCCheckMailResult_0x212(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
					source.AppendExtensionData(obj);
					continue;
				}
			}
		}
		if(obj == null) { var tmp = new game.net.data.StoC.SCCheckMailResult_0x212(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
		return obj;
    }
    private static void Write(game.net.data.StoC.SCMailDelAll_0x213 obj, global::ProtoBuf.ProtoWriter dest)
	{
		if (obj.GetType() != typeof(game.net.data.StoC.SCMailDelAll_0x213))
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCMailDelAll_0x213), obj.GetType());
		{
			// Each uint is written unpacked, with its own field-1 header. idmails and issystem are
			// written as independent lists with no length check between them. Example: idmails [7,
			// 9] and issystem [true] emit two field-1 entries and one field-2 entry.
			System.Collections.Generic.List<uint> lst = obj.idmails;
			if(lst != null) {
			foreach(var item in lst) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteUInt32(item, dest);
			}
			}
		}
		{
			System.Collections.Generic.List<bool> lst = obj.issystem;
			if(lst != null) {
			foreach(var item in lst) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteBoolean(item, dest);
			}
			}
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    private static game.net.data.StoC.SCMailDelAll_0x213 Read(game.net.data.StoC.SCMailDelAll_0x213 obj, global::ProtoBuf.ProtoReader source)
	{
		int num;
		while((num = source.ReadFieldHeader()) > 0)
		{
			switch(num) {
			case 1: 
				{
					if(obj == null) { var tmp = new game.net.data.StoC.SCMailDelAll_0x213(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
					var lst = obj.idmails;
					if(lst == null) lst = new System.Collections.Generic.List<uint>();
					// Both repeated encodings are accepted. A plain Variant header carries one
					// value per header, while WireType.String marks a packed block that holds
					// several varints after a single length prefix.
					if(source.WireType != global::ProtoBuf.WireType.String)
					{
						int fieldNumber = source.FieldNumber;
						// Unpacked path: adds the current value, then keeps adding while the next
						// header is field 1 again.
						do {lst.Add(source.ReadUInt32());}while(source.TryReadFieldHeader(fieldNumber));
					}
					else
					{
						// Packed path: HasSubValue keeps returning true until the block's length
						// is used up. Example: a packed block holding 7 and 9 adds two entries,
						// then EndSubItem closes the block.
						var tok = global::ProtoBuf.ProtoReader.StartSubItem(source);
						while(global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source)) {lst.Add(source.ReadUInt32());}						global::ProtoBuf.ProtoReader.EndSubItem(tok, source);
					}
					break;
				}
			case 2: 
				{
					if(obj == null) { var tmp = new game.net.data.StoC.SCMailDelAll_0x213(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
					var lst = obj.issystem;
					if(lst == null) lst = new System.Collections.Generic.List<bool>();
					if(source.WireType != global::ProtoBuf.WireType.String)
					{
						int fieldNumber = source.FieldNumber;
						// Same unpacked and packed handling as field 1, with each varint read as a
						// bool.
						do {lst.Add(source.ReadBoolean());}while(source.TryReadFieldHeader(fieldNumber));
					}
					else
					{
						var tok = global::ProtoBuf.ProtoReader.StartSubItem(source);
						while(global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source)) {lst.Add(source.ReadBoolean());}						global::ProtoBuf.ProtoReader.EndSubItem(tok, source);
					}
					break;
				}
			default: 
				{
					if(obj == null) { var tmp = new game.net.data.StoC.SCMailDelAll_0x213(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
					source.AppendExtensionData(obj);
					continue;
				}
			}
		}
		if(obj == null) { var tmp = new game.net.data.StoC.SCMailDelAll_0x213(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
		return obj;
    }
    /// <summary>
    /// Same layout as SCMailDelAll_0x213 for fields 1 and 2, with an optional nested Treasures as
    /// field 3 that is written only when it is non-null.
    /// </summary>
    private static void Write(game.net.data.StoC.SCMailGetAllAtt_0x214 obj, global::ProtoBuf.ProtoWriter dest)
	{
		if (obj.GetType() != typeof(game.net.data.StoC.SCMailGetAllAtt_0x214))
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCMailGetAllAtt_0x214), obj.GetType());
		{
			System.Collections.Generic.List<uint> lst = obj.idmails;
			if(lst != null) {
			foreach(var item in lst) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteUInt32(item, dest);
			}
			}
		}
		{
			System.Collections.Generic.List<bool> lst = obj.issystem;
			if(lst != null) {
			foreach(var item in lst) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteBoolean(item, dest);
			}
			}
		}
		{
			game.net.data.StoC.Treasures val = obj.treasures;
			if (val != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
				var tok = global::ProtoBuf.ProtoWriter.StartSubItem(val, dest);
				Write(val, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
			}
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    private static game.net.data.StoC.SCMailGetAllAtt_0x214 Read(game.net.data.StoC.SCMailGetAllAtt_0x214 obj, global::ProtoBuf.ProtoReader source)
	{
		int num;
		while((num = source.ReadFieldHeader()) > 0)
		{
			switch(num) {
			case 1: 
				{
					if(obj == null) { var tmp = new game.net.data.StoC.SCMailGetAllAtt_0x214(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
					var lst = obj.idmails;
					if(lst == null) lst = new System.Collections.Generic.List<uint>();
					// Accepts one uint per header or a packed block, the same as the idmails
					// reader in SCMailDelAll_0x213.
					if(source.WireType != global::ProtoBuf.WireType.String)
					{
						int fieldNumber = source.FieldNumber;
						do {lst.Add(source.ReadUInt32());}while(source.TryReadFieldHeader(fieldNumber));
					}
					else
					{
						var tok = global::ProtoBuf.ProtoReader.StartSubItem(source);
						while(global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source)) {lst.Add(source.ReadUInt32());}						global::ProtoBuf.ProtoReader.EndSubItem(tok, source);
					}
					break;
				}
			case 2: 
				{
					if(obj == null) { var tmp = new game.net.data.StoC.SCMailGetAllAtt_0x214(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
					var lst = obj.issystem;
					if(lst == null) lst = new System.Collections.Generic.List<bool>();
					// Accepts one bool per header or a packed block for issystem.
					if(source.WireType != global::ProtoBuf.WireType.String)
					{
						int fieldNumber = source.FieldNumber;
						do {lst.Add(source.ReadBoolean());}while(source.TryReadFieldHeader(fieldNumber));
					}
					else
					{
						var tok = global::ProtoBuf.ProtoReader.StartSubItem(source);
						while(global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source)) {lst.Add(source.ReadBoolean());}						global::ProtoBuf.ProtoReader.EndSubItem(tok, source);
					}
					break;
				}
			case 3: 
				{
					if(obj == null) { var tmp = new game.net.data.StoC.SCMailGetAllAtt_0x214(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
					// Merges into the existing treasures value and replaces the property only when
					// the nested Read returns non-null.
					var __discriminated = obj;
					var __value = obj.treasures;
					{
						var tok = global::ProtoBuf.ProtoReader.StartSubItem(source);
						var __tmp = Read(__value, source);
						global::ProtoBuf.ProtoReader.EndSubItem(tok, source);
						if(__tmp != null) __discriminated.treasures = __tmp;
					}
					break;
				}
			default: 
				{
					if(obj == null) { var tmp = new game.net.data.StoC.SCMailGetAllAtt_0x214(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
					source.AppendExtensionData(obj);
					continue;
				}
			}
		}
		if(obj == null) { var tmp = new game.net.data.StoC.SCMailGetAllAtt_0x214(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
		return obj;
    }
    /// <summary>
    /// channel is written unconditionally. content is written whenever it is non-null, including
    /// the empty string. sender and receiver are skipped when null or empty, and achievement and
    /// server_sid are skipped when zero. Example: content="" and sender="" emit field 2 with zero
    /// length and no field 3.
    /// </summary>
    private static void Write(game.net.data.StoC.SCChatMessage_0x220 obj, global::ProtoBuf.ProtoWriter dest)
	{
		if (obj.GetType() != typeof(game.net.data.StoC.SCChatMessage_0x220))
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCChatMessage_0x220), obj.GetType());
		{
			uint val = obj.channel;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
		}
		{
			string val = obj.content;
			if (val != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.ProtoWriter.WriteString(val, dest);
			}
		}
		{
			string val = obj.sender;
			// For sender and receiver an empty string is treated like null and left off the wire.
			if (val != null && val != string.Empty)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.ProtoWriter.WriteString(val, dest);
			}
		}
		{
			string val = obj.receiver;
			if (val != null && val != string.Empty)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.ProtoWriter.WriteString(val, dest);
			}
		}
		{
			uint val = obj.achievement;
			if (val != 0)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
			}
		}
		{
			uint val = obj.server_sid;
			if (val != 0)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
			}
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    private static game.net.data.StoC.SCChatMessage_0x220 Read(game.net.data.StoC.SCChatMessage_0x220 obj, global::ProtoBuf.ProtoReader source)
	{
		int num;
		while((num = source.ReadFieldHeader()) > 0)
		{
			switch(num) {
			case 1: 
				{
					if(obj == null) { var tmp = new game.net.data.StoC.SCChatMessage_0x220(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
					obj.channel = source.ReadUInt32();
					break;
				}
			case 2: 
				{
					if(obj == null) { var tmp = new game.net.data.StoC.SCChatMessage_0x220(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
					var __discriminated = obj;
					// The read string is assigned only when non-null. A field that never arrives
					// leaves whatever value the object already had.
					var __value = source.ReadString();
					if(__value != null) {__discriminated.content = __value;}
					break;
				}
			case 3: 
				{
					if(obj == null) { var tmp = new game.net.data.StoC.SCChatMessage_0x220(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
					var __discriminated = obj;
					var __value = source.ReadString();
					if(__value != null) {__discriminated.sender = __value;}
					break;
				}
			case 4: 
				{
					if(obj == null) { var tmp = new game.net.data.StoC.SCChatMessage_0x220(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
					var __discriminated = obj;
					var __value = source.ReadString();
					if(__value != null) {__discriminated.receiver = __value;}
					break;
				}
			case 5: 
				{
					if(obj == null) { var tmp = new game.net.data.StoC.SCChatMessage_0x220(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
					// achievement and server_sid are omitted by Write when 0, so a zero value on a
					// fresh object comes from its initial value, not from the wire.
					obj.achievement = source.ReadUInt32();
					break;
				}
			case 6: 
				{
					if(obj == null) { var tmp = new game.net.data.StoC.SCChatMessage_0x220(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
					obj.server_sid = source.ReadUInt32();
					break;
				}
			default: 
				{
					if(obj == null) { var tmp = new game.net.data.StoC.SCChatMessage_0x220(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
					source.AppendExtensionData(obj);
					continue;
				}
			}
		}
		if(obj == null) { var tmp = new game.net.data.StoC.SCChatMessage_0x220(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
		return obj;
    }
    /// <summary>
    /// sender_id is a 64-bit unsigned varint and is written even when 0; content is written
    /// whenever it is non-null.
    /// </summary>
    private static void Write(game.net.data.StoC.SCSealDevilMessage_0x221 obj, global::ProtoBuf.ProtoWriter dest)
	{
		if (obj.GetType() != typeof(game.net.data.StoC.SCSealDevilMessage_0x221))
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCSealDevilMessage_0x221), obj.GetType());
		{
			ulong val = obj.sender_id;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteUInt64(val, dest);
		}
		{
			string val = obj.content;
			if (val != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.ProtoWriter.WriteString(val, dest);
			}
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    private static game.net.data.StoC.SCSealDevilMessage_0x221 Read(game.net.data.StoC.SCSealDevilMessage_0x221 obj, global::ProtoBuf.ProtoReader source)
	{
		int num;
		while((num = source.ReadFieldHeader()) > 0)
		{
			switch(num) {
			case 1: 
				{
					if(obj == null) { var tmp = new game.net.data.StoC.SCSealDevilMessage_0x221(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
					// ReadUInt64 matches the WriteUInt64 encoding used for sender_id.
					obj.sender_id = source.ReadUInt64();
					break;
				}
			case 2: 
				{
					if(obj == null) { var tmp = new game.net.data.StoC.SCSealDevilMessage_0x221(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
					var __discriminated = obj;
					var __value = source.ReadString();
					if(__value != null) {__discriminated.content = __value;}
					break;
				}
			default: 
				{
					if(obj == null) { var tmp = new game.net.data.StoC.SCSealDevilMessage_0x221(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
					source.AppendExtensionData(obj);
					continue;
				}
			}
		}
		if(obj == null) { var tmp = new game.net.data.StoC.SCSealDevilMessage_0x221(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
		return obj;
    }
    /// <summary>
    /// result is written even when 0; gold_cost is a signed Int32 that is left off when 0.
    /// </summary>
    private static void Write(game.net.data.StoC.SCNationWarBroadcastResult_0x222 obj, global::ProtoBuf.ProtoWriter dest)
	{
		if (obj.GetType() != typeof(game.net.data.StoC.SCNationWarBroadcastResult_0x222))
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCNationWarBroadcastResult_0x222), obj.GetType());
		{
			uint val = obj.result;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
		}
		{
			int val = obj.gold_cost;
			if (val != 0)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
				// WriteInt32 uses plain varint encoding, not zigzag, so under standard protobuf
				// rules a negative gold_cost takes ten bytes on the wire.
				global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
			}
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    private static game.net.data.StoC.SCNationWarBroadcastResult_0x222 Read(game.net.data.StoC.SCNationWarBroadcastResult_0x222 obj, global::ProtoBuf.ProtoReader source)
	{
		int num;
		while((num = source.ReadFieldHeader()) > 0)
		{
			switch(num) {
			case 1: 
				{
					if(obj == null) { var tmp = new game.net.data.StoC.SCNationWarBroadcastResult_0x222(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
					obj.result = source.ReadUInt32();
					break;
				}
			case 2: 
				{
					if(obj == null) { var tmp = new game.net.data.StoC.SCNationWarBroadcastResult_0x222(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
					// ReadInt32 is the counterpart of WriteInt32, so a negative value written by
					// Write reads back unchanged.
					obj.gold_cost = source.ReadInt32();
					break;
				}
			default: 
				{
					if(obj == null) { var tmp = new game.net.data.StoC.SCNationWarBroadcastResult_0x222(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
					source.AppendExtensionData(obj);
					continue;
				}
			}
		}
		// A message carrying neither field still produces an instance, with result and gold_cost
		// left at the new object's initial values.
		if(obj == null) { var tmp = new game.net.data.StoC.SCNationWarBroadcastResult_0x222(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
		return obj;
    }
}
