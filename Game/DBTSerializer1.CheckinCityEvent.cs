/*
 * Converts server-to-client record types between objects and the protocol buffers wire format,
 * using protobuf-net's reader and writer primitives directly. Each Write method rejects
 * subclasses, writes fields in ascending field-number order, skips fields that hold their default
 * value, and ends by writing back any unknown fields stored on the object. Each Read method loops
 * over field headers until the reader reports the end, creates the target object only when the
 * caller passed null, and stores unrecognized fields as extension data so a later Write of that
 * type can pass them on. Signed int fields are zigzag varints, unsigned and bool fields are plain
 * varints, and strings are length-delimited.
 */
using System;

// Disable obsolete warnings
#pragma warning disable 0612
#pragma warning disable 1591

public sealed partial class DBTSerializer1 : ProtoBuf.Meta.TypeModel {
	/// <summary>
	/// When obj is non-null the incoming fields are merged into it: each field present overwrites
	/// its member and absent fields keep their current values. When obj is null a new instance is
	/// created on the first field seen, or at the end if none is seen.
	/// </summary>
	private static game.net.data.StoC.db_campaign_type Read(game.net.data.StoC.db_campaign_type obj, ProtoBuf.ProtoReader source) {
		int num;
		// ReadFieldHeader returns the next field number, or zero once the message or sub-message
		// is used up, which ends the loop.
		while((num = source.ReadFieldHeader()) > 0) {
			switch(num) {
			case 1:
				// Every case repeats this lazy creation because any field may arrive first.
				// NoteObject registers the new instance with the reader before its fields are
				// filled.
				if((object)obj == null) {
					game.net.data.StoC.db_campaign_type obj_1;
					ProtoBuf.ProtoReader.NoteObject(obj_1 = new game.net.data.StoC.db_campaign_type(), source);
					obj = obj_1;
				}
				// Unsigned ids are plain varints, so no Hint is needed. For example, 300 arrives
				// as the bytes 0xAC 0x02.
				obj.id = source.ReadUInt32();
				break;
			case 2:
				if((object)obj == null) {
					game.net.data.StoC.db_campaign_type obj_2;
					ProtoBuf.ProtoReader.NoteObject(obj_2 = new game.net.data.StoC.db_campaign_type(), source);
					obj = obj_2;
				}
				// ReadBoolean turns the varint into a bool, so any nonzero value sets the flag.
				obj.anecdote = source.ReadBoolean();
				break;
			case 3:
				if((object)obj == null) {
					game.net.data.StoC.db_campaign_type obj_3;
					ProtoBuf.ProtoReader.NoteObject(obj_3 = new game.net.data.StoC.db_campaign_type(), source);
					obj = obj_3;
				}
				obj.copy = source.ReadBoolean();
				break;
			case 4:
				if((object)obj == null) {
					game.net.data.StoC.db_campaign_type obj_4;
					ProtoBuf.ProtoReader.NoteObject(obj_4 = new game.net.data.StoC.db_campaign_type(), source);
					obj = obj_4;
				}
				obj.chapter = source.ReadBoolean();
				break;
			case 5:
				if((object)obj == null) {
					game.net.data.StoC.db_campaign_type obj_5;
					ProtoBuf.ProtoReader.NoteObject(obj_5 = new game.net.data.StoC.db_campaign_type(), source);
					obj = obj_5;
				}
				obj.fairy = source.ReadBoolean();
				break;
			case 6:
				if((object)obj == null) {
					game.net.data.StoC.db_campaign_type obj_6;
					ProtoBuf.ProtoReader.NoteObject(obj_6 = new game.net.data.StoC.db_campaign_type(), source);
					obj = obj_6;
				}
				{
					string obj_9 = source.ReadString();
					// The null check keeps the current name instead of replacing it with null.
					if(obj_9 != null) {
						obj.name = obj_9;
					}
				}
				break;
			case 7:
				if((object)obj == null) {
					game.net.data.StoC.db_campaign_type obj_7;
					ProtoBuf.ProtoReader.NoteObject(obj_7 = new game.net.data.StoC.db_campaign_type(), source);
					obj = obj_7;
				}
				{
					string obj_10 = source.ReadString();
					if(obj_10 != null) {
						obj.desc = obj_10;
					}
				}
				break;
			default: {
					if((object)obj == null) {
						game.net.data.StoC.db_campaign_type obj_8;
						ProtoBuf.ProtoReader.NoteObject(obj_8 = new game.net.data.StoC.db_campaign_type(), source);
						obj = obj_8;
					}
					// Unknown field numbers (here anything other than 1 to 7) are copied into the
					// object's extension storage instead of being dropped. This lets a later Write
					// of this type emit them again.
					source.AppendExtensionData(obj);
					break;
				}
			}
		}
		// If the input had no fields at all, a fresh default instance is built here, so callers
		// get an object back rather than null.
		if((object)obj == null) {
			game.net.data.StoC.db_campaign_type obj_11;
			ProtoBuf.ProtoReader.NoteObject(obj_11 = new game.net.data.StoC.db_campaign_type(), source);
			obj = obj_11;
		}
		return obj;
	}
	/// <summary>
	/// Writes the members of db_chat_channel as fields 1 to 5. The two ints are zigzag-encoded and
	/// the three strings are length-delimited.
	/// </summary>
	private static void Write(game.net.data.StoC.db_chat_channel obj, ProtoBuf.ProtoWriter dest) {
		// Only the exact type is accepted, because a subclass's extra members would be lost
		// without any sign. GetType also means obj must be non-null.
		if(((object)obj).GetType() != typeof(game.net.data.StoC.db_chat_channel)) {
			ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_chat_channel), ((object)obj).GetType());
		}
		{
			int obj_1 = obj.id;
			// A zero id is left out entirely. A reader that finds no field 1 leaves id at whatever
			// the instance already holds.
			if(obj_1 != default(int)) {
				// SignedVariant makes the writer zigzag-encode the value under a varint header.
				// For field 1 the header byte is 0x08, and -1 is written as 0x01 while 2 is
				// written as 0x04.
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.SignedVariant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(obj_1, dest);
			}
		}
		{
			int obj_2 = obj.type;
			if(obj_2 != default(int)) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.SignedVariant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(obj_2, dest);
			}
		}
		{
			string obj_3 = obj.desc;
			// Both null and the empty string are skipped, so an empty desc is not sent on the
			// wire.
			if(obj_3 != null && (obj_3 != "")) {
				// For field 3 the length-delimited header byte is 0x1A. It is followed by the
				// UTF-8 byte length and then the bytes.
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
				ProtoBuf.ProtoWriter.WriteString(obj_3, dest);
			}
		}
		{
			string obj_4 = obj.style_u35;
			if(obj_4 != null && (obj_4 != "")) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
				ProtoBuf.ProtoWriter.WriteString(obj_4, dest);
			}
		}
		{
			string obj_5 = obj.style_u4;
			if(obj_5 != null && (obj_5 != "")) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
				ProtoBuf.ProtoWriter.WriteString(obj_5, dest);
			}
		}
		// Writes back any unknown fields that Read stored on this object, after the known fields.
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}
	/// <summary>
	/// Decodes the fields that the Write above produces. Each case must use the same field number
	/// and encoding as the matching branch there.
	/// </summary>
	private static game.net.data.StoC.db_chat_channel Read(game.net.data.StoC.db_chat_channel obj, ProtoBuf.ProtoReader source) {
		int num;
		while((num = source.ReadFieldHeader()) > 0) {
			switch(num) {
			case 1:
				if((object)obj == null) {
					game.net.data.StoC.db_chat_channel obj_1;
					ProtoBuf.ProtoReader.NoteObject(obj_1 = new game.net.data.StoC.db_chat_channel(), source);
					obj = obj_1;
				}
				// The hint makes the next ReadInt32 zigzag-decode, to match the SignedVariant
				// write. Without it, a -1 written as 0x01 would be read back as 1.
				source.Hint(ProtoBuf.WireType.SignedVariant);
				obj.id = source.ReadInt32();
				break;
			case 2:
				if((object)obj == null) {
					game.net.data.StoC.db_chat_channel obj_2;
					ProtoBuf.ProtoReader.NoteObject(obj_2 = new game.net.data.StoC.db_chat_channel(), source);
					obj = obj_2;
				}
				source.Hint(ProtoBuf.WireType.SignedVariant);
				obj.type = source.ReadInt32();
				break;
			case 3:
				if((object)obj == null) {
					game.net.data.StoC.db_chat_channel obj_3;
					ProtoBuf.ProtoReader.NoteObject(obj_3 = new game.net.data.StoC.db_chat_channel(), source);
					obj = obj_3;
				}
				{
					string obj_6 = source.ReadString();
					// A null result leaves desc unchanged.
					if(obj_6 != null) {
						obj.desc = obj_6;
					}
				}
				break;
			case 4:
				if((object)obj == null) {
					game.net.data.StoC.db_chat_channel obj_4;
					ProtoBuf.ProtoReader.NoteObject(obj_4 = new game.net.data.StoC.db_chat_channel(), source);
					obj = obj_4;
				}
				{
					string obj_7 = source.ReadString();
					if(obj_7 != null) {
						obj.style_u35 = obj_7;
					}
				}
				break;
			case 5:
				if((object)obj == null) {
					game.net.data.StoC.db_chat_channel obj_5;
					ProtoBuf.ProtoReader.NoteObject(obj_5 = new game.net.data.StoC.db_chat_channel(), source);
					obj = obj_5;
				}
				{
					string obj_8 = source.ReadString();
					if(obj_8 != null) {
						obj.style_u4 = obj_8;
					}
				}
				break;
			default: {
					if((object)obj == null) {
						game.net.data.StoC.db_chat_channel obj_9;
						ProtoBuf.ProtoReader.NoteObject(obj_9 = new game.net.data.StoC.db_chat_channel(), source);
						obj = obj_9;
					}
					// Field numbers other than 1 to 5 are kept as extension data on obj.
					source.AppendExtensionData(obj);
					break;
				}
			}
		}
		// An empty message still produces a new instance rather than null.
		if((object)obj == null) {
			game.net.data.StoC.db_chat_channel obj_10;
			ProtoBuf.ProtoReader.NoteObject(obj_10 = new game.net.data.StoC.db_chat_channel(), source);
			obj = obj_10;
		}
		return obj;
	}
	/// <summary>
	/// Writes five signed int fields, numbered 1 to 5 in member order. Each is zigzag-encoded and
	/// skipped when zero.
	/// </summary>
	private static void Write(game.net.data.StoC.db_checkin_award obj, ProtoBuf.ProtoWriter dest) {
		if(((object)obj).GetType() != typeof(game.net.data.StoC.db_checkin_award)) {
			ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_checkin_award), ((object)obj).GetType());
		}
		{
			int obj_1 = obj.id;
			if(obj_1 != default(int)) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.SignedVariant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(obj_1, dest);
			}
		}
		{
			int obj_2 = obj.day;
			if(obj_2 != default(int)) {
				// For example, a day of 7 is written as header byte 0x10 followed by 0x0E, the
				// zigzag form of 7.
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.SignedVariant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(obj_2, dest);
			}
		}
		{
			int obj_3 = obj.treasure_type;
			if(obj_3 != default(int)) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.SignedVariant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(obj_3, dest);
			}
		}
		{
			// param0 and param1 carry no type information on the wire. Only their field numbers 4
			// and 5 identify them.
			int obj_4 = obj.param0;
			if(obj_4 != default(int)) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.SignedVariant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(obj_4, dest);
			}
		}
		{
			int obj_5 = obj.param1;
			if(obj_5 != default(int)) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.SignedVariant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(obj_5, dest);
			}
		}
		// Writes back the unknown fields that Read collected.
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}
	/// <summary>
	/// Each case hints SignedVariant before ReadInt32 so the zigzag values from the matching Write
	/// decode correctly. A negative treasure_type would otherwise come back as a large positive
	/// number.
	/// </summary>
	private static game.net.data.StoC.db_checkin_award Read(game.net.data.StoC.db_checkin_award obj, ProtoBuf.ProtoReader source) {
		int num;
		while((num = source.ReadFieldHeader()) > 0) {
			switch(num) {
			case 1:
				if((object)obj == null) {
					game.net.data.StoC.db_checkin_award obj_1;
					ProtoBuf.ProtoReader.NoteObject(obj_1 = new game.net.data.StoC.db_checkin_award(), source);
					obj = obj_1;
				}
				source.Hint(ProtoBuf.WireType.SignedVariant);
				obj.id = source.ReadInt32();
				break;
			case 2:
				if((object)obj == null) {
					game.net.data.StoC.db_checkin_award obj_2;
					ProtoBuf.ProtoReader.NoteObject(obj_2 = new game.net.data.StoC.db_checkin_award(), source);
					obj = obj_2;
				}
				source.Hint(ProtoBuf.WireType.SignedVariant);
				obj.day = source.ReadInt32();
				break;
			case 3:
				if((object)obj == null) {
					game.net.data.StoC.db_checkin_award obj_3;
					ProtoBuf.ProtoReader.NoteObject(obj_3 = new game.net.data.StoC.db_checkin_award(), source);
					obj = obj_3;
				}
				source.Hint(ProtoBuf.WireType.SignedVariant);
				obj.treasure_type = source.ReadInt32();
				break;
			case 4:
				if((object)obj == null) {
					game.net.data.StoC.db_checkin_award obj_4;
					ProtoBuf.ProtoReader.NoteObject(obj_4 = new game.net.data.StoC.db_checkin_award(), source);
					obj = obj_4;
				}
				source.Hint(ProtoBuf.WireType.SignedVariant);
				obj.param0 = source.ReadInt32();
				break;
			case 5:
				if((object)obj == null) {
					game.net.data.StoC.db_checkin_award obj_5;
					ProtoBuf.ProtoReader.NoteObject(obj_5 = new game.net.data.StoC.db_checkin_award(), source);
					obj = obj_5;
				}
				source.Hint(ProtoBuf.WireType.SignedVariant);
				obj.param1 = source.ReadInt32();
				break;
			default: {
					if((object)obj == null) {
						game.net.data.StoC.db_checkin_award obj_6;
						ProtoBuf.ProtoReader.NoteObject(obj_6 = new game.net.data.StoC.db_checkin_award(), source);
						obj = obj_6;
					}
					// Fields numbered outside 1 to 5 are stored as extension data.
					source.AppendExtensionData(obj);
					break;
				}
			}
		}
		// Input with no fields yields a default instance.
		if((object)obj == null) {
			game.net.data.StoC.db_checkin_award obj_7;
			ProtoBuf.ProtoReader.NoteObject(obj_7 = new game.net.data.StoC.db_checkin_award(), source);
			obj = obj_7;
		}
		return obj;
	}
	/// <summary>
	/// Uses the same field numbers and encodings as the db_checkin_award writer, so bytes written
	/// by either type decode to the same member values in the other's Read.
	/// </summary>
	private static void Write(game.net.data.StoC.db_checkin_award_once obj, ProtoBuf.ProtoWriter dest) {
		if(((object)obj).GetType() != typeof(game.net.data.StoC.db_checkin_award_once)) {
			ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_checkin_award_once), ((object)obj).GetType());
		}
		{
			int obj_1 = obj.id;
			// Comparing with the literal 0 is the same test as default(int), so zero is omitted.
			if(obj_1 != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.SignedVariant, dest);
				// Zigzag form: -3 becomes varint 5 and 3 becomes varint 6.
				ProtoBuf.ProtoWriter.WriteInt32(obj_1, dest);
			}
		}
		{
			int obj_2 = obj.day;
			if(obj_2 != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.SignedVariant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(obj_2, dest);
			}
		}
		{
			int obj_3 = obj.treasure_type;
			if(obj_3 != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.SignedVariant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(obj_3, dest);
			}
		}
		{
			int obj_4 = obj.param0;
			if(obj_4 != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.SignedVariant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(obj_4, dest);
			}
		}
		{
			int obj_5 = obj.param1;
			if(obj_5 != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.SignedVariant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(obj_5, dest);
			}
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}
	/// <summary>
	/// Reads the layout that the db_checkin_award_once writer produces, merging into obj when it is
	/// given.
	/// </summary>
	private static game.net.data.StoC.db_checkin_award_once Read(game.net.data.StoC.db_checkin_award_once obj, ProtoBuf.ProtoReader source) {
		int num;
		while((num = source.ReadFieldHeader()) > 0) {
			switch(num) {
			case 1:
				if((object)obj == null) {
					game.net.data.StoC.db_checkin_award_once obj_1;
					ProtoBuf.ProtoReader.NoteObject(obj_1 = new game.net.data.StoC.db_checkin_award_once(), source);
					obj = obj_1;
				}
				// The hint must be given before each signed read. Leaving it out on one case would
				// decode only that field wrongly.
				source.Hint(ProtoBuf.WireType.SignedVariant);
				obj.id = source.ReadInt32();
				break;
			case 2:
				if((object)obj == null) {
					game.net.data.StoC.db_checkin_award_once obj_2;
					ProtoBuf.ProtoReader.NoteObject(obj_2 = new game.net.data.StoC.db_checkin_award_once(), source);
					obj = obj_2;
				}
				source.Hint(ProtoBuf.WireType.SignedVariant);
				obj.day = source.ReadInt32();
				break;
			case 3:
				if((object)obj == null) {
					game.net.data.StoC.db_checkin_award_once obj_3;
					ProtoBuf.ProtoReader.NoteObject(obj_3 = new game.net.data.StoC.db_checkin_award_once(), source);
					obj = obj_3;
				}
				source.Hint(ProtoBuf.WireType.SignedVariant);
				obj.treasure_type = source.ReadInt32();
				break;
			case 4:
				if((object)obj == null) {
					game.net.data.StoC.db_checkin_award_once obj_4;
					ProtoBuf.ProtoReader.NoteObject(obj_4 = new game.net.data.StoC.db_checkin_award_once(), source);
					obj = obj_4;
				}
				source.Hint(ProtoBuf.WireType.SignedVariant);
				obj.param0 = source.ReadInt32();
				break;
			case 5:
				if((object)obj == null) {
					game.net.data.StoC.db_checkin_award_once obj_5;
					ProtoBuf.ProtoReader.NoteObject(obj_5 = new game.net.data.StoC.db_checkin_award_once(), source);
					obj = obj_5;
				}
				source.Hint(ProtoBuf.WireType.SignedVariant);
				obj.param1 = source.ReadInt32();
				break;
			default: {
					if((object)obj == null) {
						game.net.data.StoC.db_checkin_award_once obj_6;
						ProtoBuf.ProtoReader.NoteObject(obj_6 = new game.net.data.StoC.db_checkin_award_once(), source);
						obj = obj_6;
					}
					// Unknown fields are kept on the object rather than dropped.
					source.AppendExtensionData(obj);
					break;
				}
			}
		}
		// Returns a default instance when the message is empty.
		if((object)obj == null) {
			game.net.data.StoC.db_checkin_award_once obj_7;
			ProtoBuf.ProtoReader.NoteObject(obj_7 = new game.net.data.StoC.db_checkin_award_once(), source);
			obj = obj_7;
		}
		return obj;
	}
	/// <summary>
	/// Writes an unsigned id followed by three string fields, skipping each one that is zero, null
	/// or empty.
	/// </summary>
	private static void Write(game.net.data.StoC.db_chest_model obj, ProtoBuf.ProtoWriter dest) {
		if(((object)obj).GetType() != typeof(game.net.data.StoC.db_chest_model)) {
			ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_chest_model), ((object)obj).GetType());
		}
		{
			uint obj_1 = obj.id;
			if(obj_1 != default(uint)) {
				// A plain varint, not zigzag. For example, id 5 is written as 0x08 0x05. Values
				// above 2^28 take five bytes.
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteUInt32(obj_1, dest);
			}
		}
		{
			string obj_2 = obj.name;
			if(obj_2 != null && (obj_2 != "")) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
				ProtoBuf.ProtoWriter.WriteString(obj_2, dest);
			}
		}
		{
			string obj_3 = obj.model0;
			// An empty model0 is left out, so the reader keeps its existing model0.
			if(obj_3 != null && (obj_3 != "")) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
				ProtoBuf.ProtoWriter.WriteString(obj_3, dest);
			}
		}
		{
			string obj_4 = obj.model1;
			if(obj_4 != null && (obj_4 != "")) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
				ProtoBuf.ProtoWriter.WriteString(obj_4, dest);
			}
		}
		{
			string obj_5 = obj.model2;
			if(obj_5 != null && (obj_5 != "")) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
				ProtoBuf.ProtoWriter.WriteString(obj_5, dest);
			}
		}
		// Writes back the unknown fields that Read stored.
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}
	/// <summary>
	/// Decodes db_chest_model fields 1 to 5. The id needs no hint because it is unsigned.
	/// </summary>
	private static game.net.data.StoC.db_chest_model Read(game.net.data.StoC.db_chest_model obj, ProtoBuf.ProtoReader source) {
		int num;
		while((num = source.ReadFieldHeader()) > 0) {
			switch(num) {
			case 1:
				if((object)obj == null) {
					game.net.data.StoC.db_chest_model obj_1;
					ProtoBuf.ProtoReader.NoteObject(obj_1 = new game.net.data.StoC.db_chest_model(), source);
					obj = obj_1;
				}
				obj.id = source.ReadUInt32();
				break;
			case 2:
				if((object)obj == null) {
					game.net.data.StoC.db_chest_model obj_2;
					ProtoBuf.ProtoReader.NoteObject(obj_2 = new game.net.data.StoC.db_chest_model(), source);
					obj = obj_2;
				}
				{
					// A null string leaves name unchanged.
					string obj_6 = source.ReadString();
					if(obj_6 != null) {
						obj.name = obj_6;
					}
				}
				break;
			case 3:
				if((object)obj == null) {
					game.net.data.StoC.db_chest_model obj_3;
					ProtoBuf.ProtoReader.NoteObject(obj_3 = new game.net.data.StoC.db_chest_model(), source);
					obj = obj_3;
				}
				{
					string obj_7 = source.ReadString();
					if(obj_7 != null) {
						obj.model0 = obj_7;
					}
				}
				break;
			case 4:
				if((object)obj == null) {
					game.net.data.StoC.db_chest_model obj_4;
					ProtoBuf.ProtoReader.NoteObject(obj_4 = new game.net.data.StoC.db_chest_model(), source);
					obj = obj_4;
				}
				{
					string obj_8 = source.ReadString();
					if(obj_8 != null) {
						obj.model1 = obj_8;
					}
				}
				break;
			case 5:
				if((object)obj == null) {
					game.net.data.StoC.db_chest_model obj_5;
					ProtoBuf.ProtoReader.NoteObject(obj_5 = new game.net.data.StoC.db_chest_model(), source);
					obj = obj_5;
				}
				{
					string obj_9 = source.ReadString();
					if(obj_9 != null) {
						obj.model2 = obj_9;
					}
				}
				break;
			default: {
					if((object)obj == null) {
						game.net.data.StoC.db_chest_model obj_10;
						ProtoBuf.ProtoReader.NoteObject(obj_10 = new game.net.data.StoC.db_chest_model(), source);
						obj = obj_10;
					}
					// Field numbers above 5 are stored as extension data.
					source.AppendExtensionData(obj);
					break;
				}
			}
		}
		// An empty input still returns an object.
		if((object)obj == null) {
			game.net.data.StoC.db_chest_model obj_11;
			ProtoBuf.ProtoReader.NoteObject(obj_11 = new game.net.data.StoC.db_chest_model(), source);
			obj = obj_11;
		}
		return obj;
	}
	/// <summary>
	/// Writes nine fields in number order. random_weight (field 8) is the only zigzag int. The
	/// other numeric fields are unsigned varints, and fields 5 to 7 are strings.
	/// </summary>
	private static void Write(game.net.data.StoC.db_city_event obj, ProtoBuf.ProtoWriter dest) {
		if(((object)obj).GetType() != typeof(game.net.data.StoC.db_city_event)) {
			ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_city_event), ((object)obj).GetType());
		}
		{
			uint obj_1 = obj.id;
			if(obj_1 != default(uint)) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteUInt32(obj_1, dest);
			}
		}
		{
			uint obj_2 = obj.idbuilding;
			if(obj_2 != default(uint)) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
				// idbuilding is written as a bare unsigned number with no reference to another
				// record.
				ProtoBuf.ProtoWriter.WriteUInt32(obj_2, dest);
			}
		}
		{
			uint obj_3 = obj.level;
			if(obj_3 != default(uint)) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteUInt32(obj_3, dest);
			}
		}
		{
			uint obj_4 = obj.npc_icon;
			if(obj_4 != default(uint)) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteUInt32(obj_4, dest);
			}
		}
		{
			string obj_5 = obj.asset_name;
			// asset_name is skipped when null or empty, like the other strings.
			if(obj_5 != null && (obj_5 != "")) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
				ProtoBuf.ProtoWriter.WriteString(obj_5, dest);
			}
		}
		{
			string obj_6 = obj.desc;
			if(obj_6 != null && (obj_6 != "")) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, dest);
				ProtoBuf.ProtoWriter.WriteString(obj_6, dest);
			}
		}
		{
			string obj_7 = obj.npc_desc;
			if(obj_7 != null && (obj_7 != "")) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, dest);
				ProtoBuf.ProtoWriter.WriteString(obj_7, dest);
			}
		}
		{
			int obj_8 = obj.random_weight;
			if(obj_8 != default(int)) {
				// The header byte for field 8 is 0x40, and a random_weight of 10 is written as
				// varint 20. A negative weight is also written here because only zero is skipped.
				ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.SignedVariant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(obj_8, dest);
			}
		}
		{
			uint obj_9 = obj.waypoint;
			if(obj_9 != default(uint)) {
				// Field 9's header byte is 0x48, and waypoint uses plain varint encoding.
				ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteUInt32(obj_9, dest);
			}
		}
		// Writes back any unknown fields that Read kept.
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}
	/// <summary>
	/// Decodes the nine db_city_event fields. Only field 8 needs the zigzag hint.
	/// </summary>
	private static game.net.data.StoC.db_city_event Read(game.net.data.StoC.db_city_event obj, ProtoBuf.ProtoReader source) {
		int num;
		while((num = source.ReadFieldHeader()) > 0) {
			switch(num) {
			case 1:
				if((object)obj == null) {
					game.net.data.StoC.db_city_event obj_1;
					ProtoBuf.ProtoReader.NoteObject(obj_1 = new game.net.data.StoC.db_city_event(), source);
					obj = obj_1;
				}
				// Unsigned fields 1 to 4 and 9 are read as plain varints.
				obj.id = source.ReadUInt32();
				break;
			case 2:
				if((object)obj == null) {
					game.net.data.StoC.db_city_event obj_2;
					ProtoBuf.ProtoReader.NoteObject(obj_2 = new game.net.data.StoC.db_city_event(), source);
					obj = obj_2;
				}
				obj.idbuilding = source.ReadUInt32();
				break;
			case 3:
				if((object)obj == null) {
					game.net.data.StoC.db_city_event obj_3;
					ProtoBuf.ProtoReader.NoteObject(obj_3 = new game.net.data.StoC.db_city_event(), source);
					obj = obj_3;
				}
				obj.level = source.ReadUInt32();
				break;
			case 4:
				if((object)obj == null) {
					game.net.data.StoC.db_city_event obj_4;
					ProtoBuf.ProtoReader.NoteObject(obj_4 = new game.net.data.StoC.db_city_event(), source);
					obj = obj_4;
				}
				obj.npc_icon = source.ReadUInt32();
				break;
			case 5:
				if((object)obj == null) {
					game.net.data.StoC.db_city_event obj_5;
					ProtoBuf.ProtoReader.NoteObject(obj_5 = new game.net.data.StoC.db_city_event(), source);
					obj = obj_5;
				}
				{
					// A null string leaves asset_name as it was.
					string obj_9 = source.ReadString();
					if(obj_9 != null) {
						obj.asset_name = obj_9;
					}
				}
				break;
			case 6:
				if((object)obj == null) {
					game.net.data.StoC.db_city_event obj_6;
					ProtoBuf.ProtoReader.NoteObject(obj_6 = new game.net.data.StoC.db_city_event(), source);
					obj = obj_6;
				}
				{
					string obj_10 = source.ReadString();
					if(obj_10 != null) {
						obj.desc = obj_10;
					}
				}
				break;
			case 7:
				if((object)obj == null) {
					game.net.data.StoC.db_city_event obj_7;
					ProtoBuf.ProtoReader.NoteObject(obj_7 = new game.net.data.StoC.db_city_event(), source);
					obj = obj_7;
				}
				{
					string obj_11 = source.ReadString();
					if(obj_11 != null) {
						obj.npc_desc = obj_11;
					}
				}
				break;
			case 8:
				if((object)obj == null) {
					game.net.data.StoC.db_city_event obj_8;
					ProtoBuf.ProtoReader.NoteObject(obj_8 = new game.net.data.StoC.db_city_event(), source);
					obj = obj_8;
				}
				// This matches the SignedVariant write of random_weight. Without the hint, a
				// weight of 10 sent as 20 would be read as 20.
				source.Hint(ProtoBuf.WireType.SignedVariant);
				obj.random_weight = source.ReadInt32();
				break;
			case 9:
				if((object)obj == null) {
					game.net.data.StoC.db_city_event obj_9;
					ProtoBuf.ProtoReader.NoteObject(obj_9 = new game.net.data.StoC.db_city_event(), source);
					obj = obj_9;
				}
				obj.waypoint = source.ReadUInt32();
				break;
			default: {
					if((object)obj == null) {
						game.net.data.StoC.db_city_event obj_12;
						ProtoBuf.ProtoReader.NoteObject(obj_12 = new game.net.data.StoC.db_city_event(), source);
						obj = obj_12;
					}
					// Unknown field numbers are stored on the object.
					source.AppendExtensionData(obj);
					break;
				}
			}
		}
		// An empty message yields a default instance.
		if((object)obj == null) {
			game.net.data.StoC.db_city_event obj_13;
			ProtoBuf.ProtoReader.NoteObject(obj_13 = new game.net.data.StoC.db_city_event(), source);
			obj = obj_13;
		}
		return obj;
	}
	/// <summary>
	/// Writes db_city_event_branch: three unsigned varints, one zigzag int and one string, each
	/// skipped when at its default.
	/// </summary>
	private static void Write(game.net.data.StoC.db_city_event_branch obj, ProtoBuf.ProtoWriter dest) {
		if(((object)obj).GetType() != typeof(game.net.data.StoC.db_city_event_branch)) {
			ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_city_event_branch), ((object)obj).GetType());
		}
		{
			uint obj_1 = obj.id;
			if(obj_1 != default(uint)) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteUInt32(obj_1, dest);
			}
		}
		{
			// city_event is an unsigned number, written like any other uint field.
			uint obj_2 = obj.city_event;
			if(obj_2 != default(uint)) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteUInt32(obj_2, dest);
			}
		}
		{
			uint obj_3 = obj.stage;
			if(obj_3 != default(uint)) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteUInt32(obj_3, dest);
			}
		}
		{
			// score is zigzag-encoded, so -2 is written as varint 3 and 2 as varint 4.
			int obj_4 = obj.score;
			if(obj_4 != default(int)) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.SignedVariant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(obj_4, dest);
			}
		}
		{
			string obj_5 = obj.desc;
			// desc is omitted when null or empty.
			if(obj_5 != null && (obj_5 != "")) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
				ProtoBuf.ProtoWriter.WriteString(obj_5, dest);
			}
		}
		// The unknown fields stored on the object are written last, after field 5.
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}
}
