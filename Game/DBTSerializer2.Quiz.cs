/*
 * Serializes and deserializes quest and quiz record types with protobuf-net, giving each type a
 * Write method that emits its fields and a Read method that rebuilds an instance from a
 * ProtoReader. Each Write first rejects any object whose runtime type is not exactly the declared
 * type. It then writes the known fields in ascending field-number order, skipping zero numbers and
 * null or empty strings, and finally re-emits stored extension data. Each Read loops over field
 * headers, creates the object lazily on the first field when none was passed in, assigns values by
 * field number and hands unknown numbers to extension data. A Write and its Read must agree on
 * field numbers and wire types for a round trip to restore the same values.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class DBTSerializer2: TypeModel {
	/// <summary>
	/// Fills obj from the reader and returns it. When obj is non-null, only the fields present in
	/// the stream are overwritten, so absent fields keep their existing values. Numbers 1 to 9 map
	/// to known members, and any other number is kept as extension data rather than dropped.
	/// </summary>
	private static game.net.data.StoC.db_quest_refresh_type Read(game.net.data.StoC.db_quest_refresh_type obj, ProtoReader reader) {
		int field;
		// ReadFieldHeader yields 0 when the current message ends, which stops the loop. Each
		// iteration consumes exactly one field, so every case must read its value; otherwise the
		// next header would be read from the middle of a value.
		while((field = reader.ReadFieldHeader()) > 0) {
			switch(field) {
				case 1:
					// The instance is created on the first field that arrives rather than up
					// front, and NoteObject registers it with the reader right after creation.
					// Every case repeats this check because any field number may come first.
					if(obj == null) {
						obj = new game.net.data.StoC.db_quest_refresh_type();
						ProtoReader.NoteObject(obj, reader);
					}
					obj.id = reader.ReadUInt32();
					break;
					
				case 2:
					if(obj == null) {
						obj = new game.net.data.StoC.db_quest_refresh_type();
						ProtoReader.NoteObject(obj, reader);
					}
					obj.idquest_refresh_type = reader.ReadUInt32();
					break;
					
				case 3: {
					if(obj == null) {
						obj = new game.net.data.StoC.db_quest_refresh_type();
						ProtoReader.NoteObject(obj, reader);
					}
					// The null check keeps any previous name when ReadString yields null, instead
					// of clearing it.
					string value = reader.ReadString();
					if(value != null)
						obj.name = value;
					break;
				}
					
				case 4: {
					if(obj == null) {
						obj = new game.net.data.StoC.db_quest_refresh_type();
						ProtoReader.NoteObject(obj, reader);
					}
					string value = reader.ReadString();
					if(value != null)
						obj.refresh_time_type = value;
					break;
				}
					
				case 5: {
					if(obj == null) {
						obj = new game.net.data.StoC.db_quest_refresh_type();
						ProtoReader.NoteObject(obj, reader);
					}
					string value = reader.ReadString();
					if(value != null)
						obj.refresh_wday = value;
					break;
				}
					
				case 6:
					if(obj == null) {
						obj = new game.net.data.StoC.db_quest_refresh_type();
						ProtoReader.NoteObject(obj, reader);
					}
					// Hint marks the coming varint as zigzag-encoded, matching a SignedVariant
					// writer. For example, -1 travels as the single byte 1 instead of a ten-byte
					// varint, and reading it without the hint would give a different number.
					reader.Hint(WireType.SignedVariant);
					obj.refresh_mday = reader.ReadInt32();
					break;
					
				case 7:
					if(obj == null) {
						obj = new game.net.data.StoC.db_quest_refresh_type();
						ProtoReader.NoteObject(obj, reader);
					}
					reader.Hint(WireType.SignedVariant);
					obj.refresh_hour = reader.ReadInt32();
					break;
					
				case 8:
					if(obj == null) {
						obj = new game.net.data.StoC.db_quest_refresh_type();
						ProtoReader.NoteObject(obj, reader);
					}
					reader.Hint(WireType.SignedVariant);
					obj.refresh_minute = reader.ReadInt32();
					break;
					
				case 9:
					if(obj == null) {
						obj = new game.net.data.StoC.db_quest_refresh_type();
						ProtoReader.NoteObject(obj, reader);
					}
					// ReadBoolean takes a varint, so a stored 0 reads as false and 1 as true.
					obj.refresh_condition = reader.ReadBoolean();
					break;
					
				default:
					if(obj == null) {
						obj = new game.net.data.StoC.db_quest_refresh_type();
						ProtoReader.NoteObject(obj, reader);
					}
					// Unrecognized field numbers are kept on obj so that a later Write can emit
					// them again through AppendExtensionData. The object must exist first because
					// the data is attached to it.
					reader.AppendExtensionData(obj);
					break;
			}
		}
		// An empty message never enters the switch, so this guarantees a non-null result: an empty
		// stream yields a default-constructed instance rather than null.
		if(obj == null) {
			obj = new game.net.data.StoC.db_quest_refresh_type();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}
	
	/// <summary>
	/// Writes each non-default member under its field number in ascending order from 1 to 4. A
	/// round trip through the Read below restores the same values because both sides use the same
	/// numbers and wire types.
	/// </summary>
	private static void Write(game.net.data.StoC.db_quest_reqire_type obj, ProtoWriter writer) {
		#pragma warning disable CS0612
		if((object)obj.GetType() != (object)typeof(game.net.data.StoC.db_quest_reqire_type)) DBTSerializer2.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_quest_reqire_type), obj.GetType());
		#pragma warning restore CS0612
		{
			int num = obj.id;
			// Zero is the default and is not written at all, so a reader that sees no field 1
			// leaves id at whatever the object already holds. Here id is signed, so field 1 uses
			// zigzag encoding, unlike the unsigned id fields of the other types.
			if(num != 0) {
				ProtoWriter.WriteFieldHeader(1, WireType.SignedVariant, writer);
				ProtoWriter.WriteInt32(num, writer);
			}
		}
		{
			string name = obj.name;
			// Both null and empty strings are skipped, so after a round trip an empty name comes
			// back as the new instance's initial value rather than as an explicit empty string.
			// For a name of three ASCII characters, the output is header byte 0x12 (field 2,
			// length-delimited), then the length 3, then the three bytes.
			if(name != null && name != "") {
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				ProtoWriter.WriteString(name, writer);
			}
		}
		{
			string name = obj.param1_desc;
			if(name != null && name != "") {
				ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
				ProtoWriter.WriteString(name, writer);
			}
		}
		{
			string name = obj.param2_desc;
			if(name != null && name != "") {
				ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
				ProtoWriter.WriteString(name, writer);
			}
		}
		// Stored unknown fields are written last, after all known fields. Fields this method has
		// no member for, kept by an earlier Read, are therefore written back out instead of being
		// lost.
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	
	/// <summary>
	/// Reads field 1 with the SignedVariant hint to mirror the Write above; fields 2 to 4 are
	/// strings.
	/// </summary>
	private static game.net.data.StoC.db_quest_reqire_type Read(game.net.data.StoC.db_quest_reqire_type obj, ProtoReader reader) {
		int field;
		while((field = reader.ReadFieldHeader()) > 0) {
			switch(field) {
				case 1:
					if(obj == null) {
						obj = new game.net.data.StoC.db_quest_reqire_type();
						ProtoReader.NoteObject(obj, reader);
					}
					reader.Hint(WireType.SignedVariant);
					obj.id = reader.ReadInt32();
					break;
					
				case 2: {
					if(obj == null) {
						obj = new game.net.data.StoC.db_quest_reqire_type();
						ProtoReader.NoteObject(obj, reader);
					}
					string value = reader.ReadString();
					if(value != null)
						obj.name = value;
					break;
				}
					
				case 3: {
					if(obj == null) {
						obj = new game.net.data.StoC.db_quest_reqire_type();
						ProtoReader.NoteObject(obj, reader);
					}
					string value = reader.ReadString();
					if(value != null)
						obj.param1_desc = value;
					break;
				}
					
				case 4: {
					if(obj == null) {
						obj = new game.net.data.StoC.db_quest_reqire_type();
						ProtoReader.NoteObject(obj, reader);
					}
					string value = reader.ReadString();
					if(value != null)
						obj.param2_desc = value;
					break;
				}
					
				default:
					if(obj == null) {
						obj = new game.net.data.StoC.db_quest_reqire_type();
						ProtoReader.NoteObject(obj, reader);
					}
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if(obj == null) {
			obj = new game.net.data.StoC.db_quest_reqire_type();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}
	
	/// <summary>
	/// The three unsigned members use plain varints and the two signed param members use zigzag
	/// varints. Example: param0 = -5 produces header byte 0x20 (field 4, varint) followed by 9,
	/// since zigzag maps -5 to 9.
	/// </summary>
	private static void Write(game.net.data.StoC.db_quest_reward obj, ProtoWriter writer) {
		#pragma warning disable CS0612
		if((object)obj.GetType() != (object)typeof(game.net.data.StoC.db_quest_reward)) DBTSerializer2.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_quest_reward), obj.GetType());
		#pragma warning restore CS0612
		{
			uint num = obj.id;
			if(num != 0u) {
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				ProtoWriter.WriteUInt32(num, writer);
			}
		}
		{
			uint num = obj.idquest;
			if(num != 0u) {
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
				ProtoWriter.WriteUInt32(num, writer);
			}
		}
		{
			uint num = obj.reward_type;
			if(num != 0u) {
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
				ProtoWriter.WriteUInt32(num, writer);
			}
		}
		{
			int num = obj.param0;
			if(num != 0) {
				// SignedVariant makes ProtoWriter zigzag the value before writing it as a varint,
				// so the matching Read must call Hint with the same wire type before ReadInt32.
				ProtoWriter.WriteFieldHeader(4, WireType.SignedVariant, writer);
				ProtoWriter.WriteInt32(num, writer);
			}
		}
		{
			int num = obj.param1;
			if(num != 0) {
				ProtoWriter.WriteFieldHeader(5, WireType.SignedVariant, writer);
				ProtoWriter.WriteInt32(num, writer);
			}
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	
	/// <summary>
	/// Mirrors the db_quest_reward Write: unsigned fields 1 to 3 are read without a hint, and
	/// fields 4 and 5 with the zigzag hint.
	/// </summary>
	private static game.net.data.StoC.db_quest_reward Read(game.net.data.StoC.db_quest_reward obj, ProtoReader reader) {
		int field;
		while((field = reader.ReadFieldHeader()) > 0) {
			switch(field) {
				case 1:
					if(obj == null) {
						obj = new game.net.data.StoC.db_quest_reward();
						ProtoReader.NoteObject(obj, reader);
					}
					obj.id = reader.ReadUInt32();
					break;
					
				case 2:
					if(obj == null) {
						obj = new game.net.data.StoC.db_quest_reward();
						ProtoReader.NoteObject(obj, reader);
					}
					obj.idquest = reader.ReadUInt32();
					break;
					
				case 3:
					if(obj == null) {
						obj = new game.net.data.StoC.db_quest_reward();
						ProtoReader.NoteObject(obj, reader);
					}
					obj.reward_type = reader.ReadUInt32();
					break;
					
				case 4:
					if(obj == null) {
						obj = new game.net.data.StoC.db_quest_reward();
						ProtoReader.NoteObject(obj, reader);
					}
					reader.Hint(WireType.SignedVariant);
					obj.param0 = reader.ReadInt32();
					break;
					
				case 5:
					if(obj == null) {
						obj = new game.net.data.StoC.db_quest_reward();
						ProtoReader.NoteObject(obj, reader);
					}
					reader.Hint(WireType.SignedVariant);
					obj.param1 = reader.ReadInt32();
					break;
					
				default:
					if(obj == null) {
						obj = new game.net.data.StoC.db_quest_reward();
						ProtoReader.NoteObject(obj, reader);
					}
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if(obj == null) {
			obj = new game.net.data.StoC.db_quest_reward();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}
	
	/// <summary>
	/// Writes only id and name. With id = 300, the id comes out as header 0x08 followed by the
	/// varint bytes 0xAC 0x02.
	/// </summary>
	private static void Write(game.net.data.StoC.db_quest_type obj, ProtoWriter writer) {
		#pragma warning disable CS0612
		if((object)obj.GetType() != (object)typeof(game.net.data.StoC.db_quest_type)) DBTSerializer2.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_quest_type), obj.GetType());
		#pragma warning restore CS0612
		{
			uint num = obj.id;
			if(num != 0u) {
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				ProtoWriter.WriteUInt32(num, writer);
			}
		}
		{
			string name = obj.name;
			if(name != null && name != "") {
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				ProtoWriter.WriteString(name, writer);
			}
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	
	/// <summary>
	/// Passing an existing instance merges into it. Fields missing from the stream, such as a name
	/// that was empty when written, keep their current values.
	/// </summary>
	private static game.net.data.StoC.db_quest_type Read(game.net.data.StoC.db_quest_type obj, ProtoReader reader) {
		int field;
		while((field = reader.ReadFieldHeader()) > 0) {
			switch(field) {
				case 1:
					if(obj == null) {
						obj = new game.net.data.StoC.db_quest_type();
						ProtoReader.NoteObject(obj, reader);
					}
					obj.id = reader.ReadUInt32();
					break;
					
				case 2: {
					if(obj == null) {
						obj = new game.net.data.StoC.db_quest_type();
						ProtoReader.NoteObject(obj, reader);
					}
					string value = reader.ReadString();
					if(value != null)
						obj.name = value;
					break;
				}
					
				default:
					if(obj == null) {
						obj = new game.net.data.StoC.db_quest_type();
						ProtoReader.NoteObject(obj, reader);
					}
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if(obj == null) {
			obj = new game.net.data.StoC.db_quest_type();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}
	
	/// <summary>
	/// An object whose three numbers are all 0 and whose answer text is empty produces no known
	/// fields, only any stored extension data.
	/// </summary>
	private static void Write(game.net.data.StoC.db_quiz_answer obj, ProtoWriter writer) {
		#pragma warning disable CS0612
		if((object)obj.GetType() != (object)typeof(game.net.data.StoC.db_quiz_answer)) DBTSerializer2.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_quiz_answer), obj.GetType());
		#pragma warning restore CS0612
		{
			uint num = obj.id;
			if(num != 0u) {
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				ProtoWriter.WriteUInt32(num, writer);
			}
		}
		{
			uint num = obj.idquestion;
			if(num != 0u) {
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
				ProtoWriter.WriteUInt32(num, writer);
			}
		}
		{
			uint num = obj.aid;
			if(num != 0u) {
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
				ProtoWriter.WriteUInt32(num, writer);
			}
		}
		{
			string name = obj.answer;
			if(name != null && name != "") {
				ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
				ProtoWriter.WriteString(name, writer);
			}
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	
	/// <summary>
	/// Numbers 1 to 3 are read as unsigned varints and 4 as a string. If the same field number
	/// appears twice, the later value overwrites the earlier one, because each case assigns
	/// directly.
	/// </summary>
	private static game.net.data.StoC.db_quiz_answer Read(game.net.data.StoC.db_quiz_answer obj, ProtoReader reader) {
		int field;
		while((field = reader.ReadFieldHeader()) > 0) {
			switch(field) {
				case 1:
					if(obj == null) {
						obj = new game.net.data.StoC.db_quiz_answer();
						ProtoReader.NoteObject(obj, reader);
					}
					obj.id = reader.ReadUInt32();
					break;
					
				case 2:
					if(obj == null) {
						obj = new game.net.data.StoC.db_quiz_answer();
						ProtoReader.NoteObject(obj, reader);
					}
					obj.idquestion = reader.ReadUInt32();
					break;
					
				case 3:
					if(obj == null) {
						obj = new game.net.data.StoC.db_quiz_answer();
						ProtoReader.NoteObject(obj, reader);
					}
					obj.aid = reader.ReadUInt32();
					break;
					
				case 4: {
					if(obj == null) {
						obj = new game.net.data.StoC.db_quiz_answer();
						ProtoReader.NoteObject(obj, reader);
					}
					string value = reader.ReadString();
					if(value != null)
						obj.answer = value;
					break;
				}
					
				default:
					if(obj == null) {
						obj = new game.net.data.StoC.db_quiz_answer();
						ProtoReader.NoteObject(obj, reader);
					}
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if(obj == null) {
			obj = new game.net.data.StoC.db_quiz_answer();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}
	
	/// <summary>
	/// The rank_min and rank_max bounds in fields 3 and 4 are written independently of each other,
	/// and each is omitted when 0 like any other default value.
	/// </summary>
	private static void Write(game.net.data.StoC.db_quiz_bonus obj, ProtoWriter writer) {
		#pragma warning disable CS0612
		if((object)obj.GetType() != (object)typeof(game.net.data.StoC.db_quiz_bonus)) DBTSerializer2.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_quiz_bonus), obj.GetType());
		#pragma warning restore CS0612
		{
			uint num = obj.id;
			if(num != 0u) {
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				ProtoWriter.WriteUInt32(num, writer);
			}
		}
		{
			uint num = obj.idtreasure_type;
			if(num != 0u) {
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
				ProtoWriter.WriteUInt32(num, writer);
			}
		}
		{
			uint num = obj.rank_min;
			if(num != 0u) {
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
				ProtoWriter.WriteUInt32(num, writer);
			}
		}
		{
			uint num = obj.rank_max;
			if(num != 0u) {
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
				ProtoWriter.WriteUInt32(num, writer);
			}
		}
		{
			int num = obj.param0;
			if(num != 0) {
				ProtoWriter.WriteFieldHeader(5, WireType.SignedVariant, writer);
				ProtoWriter.WriteInt32(num, writer);
			}
		}
		{
			int num = obj.param1;
			if(num != 0) {
				ProtoWriter.WriteFieldHeader(6, WireType.SignedVariant, writer);
				ProtoWriter.WriteInt32(num, writer);
			}
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	
	/// <summary>
	/// Reads the six fields back by number with the same split as Write: fields 1 to 4 are
	/// unsigned, and fields 5 and 6 are zigzag-hinted signed values.
	/// </summary>
	private static game.net.data.StoC.db_quiz_bonus Read(game.net.data.StoC.db_quiz_bonus obj, ProtoReader reader) {
		int field;
		while((field = reader.ReadFieldHeader()) > 0) {
			switch(field) {
				case 1:
					if(obj == null) {
						obj = new game.net.data.StoC.db_quiz_bonus();
						ProtoReader.NoteObject(obj, reader);
					}
					obj.id = reader.ReadUInt32();
					break;
					
				case 2:
					if(obj == null) {
						obj = new game.net.data.StoC.db_quiz_bonus();
						ProtoReader.NoteObject(obj, reader);
					}
					obj.idtreasure_type = reader.ReadUInt32();
					break;
					
				case 3:
					if(obj == null) {
						obj = new game.net.data.StoC.db_quiz_bonus();
						ProtoReader.NoteObject(obj, reader);
					}
					obj.rank_min = reader.ReadUInt32();
					break;
					
				case 4:
					if(obj == null) {
						obj = new game.net.data.StoC.db_quiz_bonus();
						ProtoReader.NoteObject(obj, reader);
					}
					obj.rank_max = reader.ReadUInt32();
					break;
					
				case 5:
					if(obj == null) {
						obj = new game.net.data.StoC.db_quiz_bonus();
						ProtoReader.NoteObject(obj, reader);
					}
					reader.Hint(WireType.SignedVariant);
					obj.param0 = reader.ReadInt32();
					break;
					
				case 6:
					if(obj == null) {
						obj = new game.net.data.StoC.db_quiz_bonus();
						ProtoReader.NoteObject(obj, reader);
					}
					reader.Hint(WireType.SignedVariant);
					obj.param1 = reader.ReadInt32();
					break;
					
				default:
					if(obj == null) {
						obj = new game.net.data.StoC.db_quiz_bonus();
						ProtoReader.NoteObject(obj, reader);
					}
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if(obj == null) {
			obj = new game.net.data.StoC.db_quiz_bonus();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}
	
	/// <summary>
	/// Writes id and the desc text. When both are default and no extension data is stored, the
	/// message body is empty.
	/// </summary>
	private static void Write(game.net.data.StoC.db_quiz_difficulty obj, ProtoWriter writer) {
		#pragma warning disable CS0612
		if((object)obj.GetType() != (object)typeof(game.net.data.StoC.db_quiz_difficulty)) DBTSerializer2.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_quiz_difficulty), obj.GetType());
		#pragma warning restore CS0612
		{
			uint num = obj.id;
			if(num != 0u) {
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				ProtoWriter.WriteUInt32(num, writer);
			}
		}
		{
			string desc = obj.desc;
			if(desc != null && desc != "") {
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				ProtoWriter.WriteString(desc, writer);
			}
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	
	/// <summary>
	/// An empty body read here returns a new instance whose id and desc are whatever its
	/// constructor sets.
	/// </summary>
	private static game.net.data.StoC.db_quiz_difficulty Read(game.net.data.StoC.db_quiz_difficulty obj, ProtoReader reader) {
		int field;
		while((field = reader.ReadFieldHeader()) > 0) {
			switch(field) {
				case 1:
					if(obj == null) {
						obj = new game.net.data.StoC.db_quiz_difficulty();
						ProtoReader.NoteObject(obj, reader);
					}
					obj.id = reader.ReadUInt32();
					break;
					
				case 2: {
					if(obj == null) {
						obj = new game.net.data.StoC.db_quiz_difficulty();
						ProtoReader.NoteObject(obj, reader);
					}
					string value = reader.ReadString();
					if(value != null)
						obj.desc = value;
					break;
				}
					
				default:
					if(obj == null) {
						obj = new game.net.data.StoC.db_quiz_difficulty();
						ProtoReader.NoteObject(obj, reader);
					}
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if(obj == null) {
			obj = new game.net.data.StoC.db_quiz_difficulty();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}
	
	/// <summary>
	/// Field 2 holds difficulty as an unsigned number; like id, it is written as a plain varint and
	/// omitted when 0.
	/// </summary>
	private static void Write(game.net.data.StoC.db_quiz_question obj, ProtoWriter writer) {
		#pragma warning disable CS0612
		if((object)obj.GetType() != (object)typeof(game.net.data.StoC.db_quiz_question)) DBTSerializer2.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_quiz_question), obj.GetType());
		#pragma warning restore CS0612
		{
			uint num = obj.id;
			if(num != 0u) {
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				ProtoWriter.WriteUInt32(num, writer);
			}
		}
		{
			uint num = obj.difficulty;
			if(num != 0u) {
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
				ProtoWriter.WriteUInt32(num, writer);
			}
		}
		{
			string question = obj.question;
			if(question != null && question != "") {
				ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
				ProtoWriter.WriteString(question, writer);
			}
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	
	/// <summary>
	/// Difficulty comes back through ReadUInt32 with no hint, matching the plain Variant header its
	/// Write uses.
	/// </summary>
	private static game.net.data.StoC.db_quiz_question Read(game.net.data.StoC.db_quiz_question obj, ProtoReader reader) {
		int field;
		while((field = reader.ReadFieldHeader()) > 0) {
			switch(field) {
				case 1:
					if(obj == null) {
						obj = new game.net.data.StoC.db_quiz_question();
						ProtoReader.NoteObject(obj, reader);
					}
					obj.id = reader.ReadUInt32();
					break;
					
				case 2:
					if(obj == null) {
						obj = new game.net.data.StoC.db_quiz_question();
						ProtoReader.NoteObject(obj, reader);
					}
					obj.difficulty = reader.ReadUInt32();
					break;
					
				case 3: {
					if(obj == null) {
						obj = new game.net.data.StoC.db_quiz_question();
						ProtoReader.NoteObject(obj, reader);
					}
					string value = reader.ReadString();
					if(value != null)
						obj.question = value;
					break;
				}
					
				default:
					if(obj == null) {
						obj = new game.net.data.StoC.db_quiz_question();
						ProtoReader.NoteObject(obj, reader);
					}
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if(obj == null) {
			obj = new game.net.data.StoC.db_quiz_question();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}
	
	/// <summary>
	/// Writes id as an unsigned varint and correct as a signed, zigzag-encoded value, so a negative
	/// correct such as -1 takes one byte on the wire.
	/// </summary>
	private static void Write(game.net.data.StoC.db_quiz_rightanswer obj, ProtoWriter writer) {
		#pragma warning disable CS0612
		if((object)obj.GetType() != (object)typeof(game.net.data.StoC.db_quiz_rightanswer)) DBTSerializer2.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_quiz_rightanswer), obj.GetType());
		#pragma warning restore CS0612
		{
			uint num = obj.id;
			if(num != 0u) {
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				ProtoWriter.WriteUInt32(num, writer);
			}
		}
		{
			int num = obj.correct;
			if(num != 0) {
				ProtoWriter.WriteFieldHeader(2, WireType.SignedVariant, writer);
				ProtoWriter.WriteInt32(num, writer);
			}
		}
		// Extension data goes out after the known fields here too, in the same order every Write
		// in this class uses.
		ProtoWriter.AppendExtensionData(obj, writer);
	}
}
