	
	/*
	 * Serializes and deserializes a run of client-to-server protobuf messages by hand, with one
	 * static Write/Read pair per message type on the shared PBSerializer2 type model. Each Write
	 * rejects subclasses, emits field headers and values in field-number order, and ends by
	 * appending any extension data the object carried. Each Read loops over field headers until
	 * the reader reports none are left. It creates the target object lazily on the first field,
	 * routes unknown field numbers to extension data, and creates an empty instance if the stream
	 * held no fields. A Write and its matching Read must agree on field numbers and wire types, so
	 * a change to one needs the same change in the other.
	 */
	using global::System;
	using global::System.Collections.Generic;
	using global::System.Text;
	using global::ProtoBuf;
	using global::ProtoBuf.Meta;
	using global::game.net.data;
	
	
	public sealed partial class PBSerializer2 : global::ProtoBuf.Meta.TypeModel
	{
		
		/// <summary>
		/// Writes CSInspect_0x159 as field 1 (id, unsigned 64-bit varint) and field 2 (name,
		/// length-delimited string). The id is emitted even when zero; the name only when
		/// non-empty. For id 7 and an empty name the output is header byte 0x08 then 0x07, with
		/// nothing for field 2.
		/// </summary>
		private static void Write(global::game.net.data.CtoS.CSInspect_0x159 obj, global::ProtoBuf.ProtoWriter dest)
		{
			// This is an exact type comparison rather than an is-check, so a derived instance
			// throws through ThrowUnexpectedSubtype. This writer only knows the base type's
			// fields, and any extra fields on a subclass would otherwise be dropped without
			// notice.
			if ((object)(obj.GetType()) != (object)(typeof(global::game.net.data.CtoS.CSInspect_0x159)))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.CtoS.CSInspect_0x159), obj.GetType());
			}
			ulong id = obj.id;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			// The value is a varint, so small ids take one byte and the largest 64-bit values take
			// ten.
			global::ProtoBuf.ProtoWriter.WriteUInt64(id, dest);
			string name = obj.name;
			// Null and empty names both write nothing, so a receiver cannot tell them apart. On
			// read, the field keeps whatever value the target object already holds.
			if (name != null)
			{
				if (name != "")
				{
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
					global::ProtoBuf.ProtoWriter.WriteString(name, dest);
				}
			}
			// Extension data goes after the known fields, so field numbers this model did not
			// recognise on an earlier read are sent back out unchanged.
			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}
		
		/// <summary>
		/// When obj is passed in, this reads into it and merges over its current values; when obj
		/// is null, it builds a new instance. Fields may arrive in any order, and a repeated field
		/// number overwrites the earlier value.
		/// </summary>
		private static global::game.net.data.CtoS.CSInspect_0x159 Read(global::game.net.data.CtoS.CSInspect_0x159 obj, global::ProtoBuf.ProtoReader source)
		{
			int num;
			// ReadFieldHeader returns 0 at the end of the message, which ends the loop. Any
			// positive result is the field number that selects a switch case.
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 2:
					{
						// Creation waits until a field is actually seen. NoteObject registers the
						// new instance with the reader, so the reader's reference tracking refers
						// to the same object this method returns.
						if (obj == null)
						{
							global::game.net.data.CtoS.CSInspect_0x159 created = new global::game.net.data.CtoS.CSInspect_0x159();
							global::ProtoBuf.ProtoReader.NoteObject(created, source);
							obj = created;
						}
						global::game.net.data.CtoS.CSInspect_0x159 target = obj;
						// A null from ReadString leaves name unchanged rather than clearing it.
						string value = source.ReadString();
						if (value != null)
						{
							target.name = value;
						}
						else
						{
						}
						break;
					}
				case 1:
					{
						if (obj == null)
						{
							global::game.net.data.CtoS.CSInspect_0x159 created = new global::game.net.data.CtoS.CSInspect_0x159();
							global::ProtoBuf.ProtoReader.NoteObject(created, source);
							obj = created;
						}
						// Reads a varint straight into the 64-bit id; any field-1 value replaces
						// the one currently held.
						obj.id = source.ReadUInt64();
						break;
					}
				// Unrecognised field numbers are not thrown away; they are stored as extension
				// data on the object, and Write later appends them back.
				default:
					{
						if (obj == null)
						{
							global::game.net.data.CtoS.CSInspect_0x159 created = new global::game.net.data.CtoS.CSInspect_0x159();
							global::ProtoBuf.ProtoReader.NoteObject(created, source);
							obj = created;
						}
						source.AppendExtensionData(obj);
						break;
					}
				}
			}
			// When obj was null and the message had no fields, this still returns a fresh
			// instance, so Read never returns null.
			if (obj == null)
			{
				global::game.net.data.CtoS.CSInspect_0x159 created = new global::game.net.data.CtoS.CSInspect_0x159();
				global::ProtoBuf.ProtoReader.NoteObject(created, source);
				obj = created;
			}
			return obj;
		}
		
		/// <summary>
		/// Uses the same layout as CSInspect_0x159. Field 1 is id as an unsigned 64-bit varint,
		/// written even at zero, and field 2 is name, written only when non-empty.
		/// </summary>
		private static void Write(global::game.net.data.CtoS.CSInspectGenInfo_0x15a obj, global::ProtoBuf.ProtoWriter dest)
		{
			if ((object)(obj.GetType()) != (object)(typeof(global::game.net.data.CtoS.CSInspectGenInfo_0x15a)))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.CtoS.CSInspectGenInfo_0x15a), obj.GetType());
			}
			ulong id = obj.id;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteUInt64(id, dest);
			string name = obj.name;
			// Example: name "ab" becomes header 0x12 (field 2, string wire type), length byte
			// 0x02, then the two UTF-8 bytes.
			if (name != null)
			{
				if (name != "")
				{
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
					global::ProtoBuf.ProtoWriter.WriteString(name, dest);
				}
			}
			// Re-emits unknown fields captured by Read, after fields 1 and 2.
			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}
		
		/// <summary>
		/// Mirrors the CSInspect_0x159 reader: it merges into a passed-in obj, fields may come in
		/// any order, and anything other than fields 1 and 2 lands in extension data.
		/// </summary>
		private static global::game.net.data.CtoS.CSInspectGenInfo_0x15a Read(global::game.net.data.CtoS.CSInspectGenInfo_0x15a obj, global::ProtoBuf.ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 2:
					{
						if (obj == null)
						{
							global::game.net.data.CtoS.CSInspectGenInfo_0x15a created = new global::game.net.data.CtoS.CSInspectGenInfo_0x15a();
							global::ProtoBuf.ProtoReader.NoteObject(created, source);
							obj = created;
						}
						global::game.net.data.CtoS.CSInspectGenInfo_0x15a target = obj;
						// A null result keeps the existing name instead of overwriting it.
						string value = source.ReadString();
						if (value != null)
						{
							target.name = value;
						}
						else
						{
						}
						break;
					}
				case 1:
					{
						if (obj == null)
						{
							global::game.net.data.CtoS.CSInspectGenInfo_0x15a created = new global::game.net.data.CtoS.CSInspectGenInfo_0x15a();
							global::ProtoBuf.ProtoReader.NoteObject(created, source);
							obj = created;
						}
						// Replaces id with the decoded 64-bit varint.
						obj.id = source.ReadUInt64();
						break;
					}
				default:
					{
						if (obj == null)
						{
							global::game.net.data.CtoS.CSInspectGenInfo_0x15a created = new global::game.net.data.CtoS.CSInspectGenInfo_0x15a();
							global::ProtoBuf.ProtoReader.NoteObject(created, source);
							obj = created;
						}
						source.AppendExtensionData(obj);
						break;
					}
				}
			}
			// An empty stream with a null obj still produces a new, registered instance.
			if (obj == null)
			{
				global::game.net.data.CtoS.CSInspectGenInfo_0x15a created = new global::game.net.data.CtoS.CSInspectGenInfo_0x15a();
				global::ProtoBuf.ProtoReader.NoteObject(created, source);
				obj = created;
			}
			return obj;
		}
		
		/// <summary>
		/// CSMeditationEnd_0x15b declares no fields here, so its only output is extension data. An
		/// instance without extension data produces a zero-length message.
		/// </summary>
		private static void Write(global::game.net.data.CtoS.CSMeditationEnd_0x15b obj, global::ProtoBuf.ProtoWriter dest)
		{
			if ((object)(obj.GetType()) != (object)(typeof(global::game.net.data.CtoS.CSMeditationEnd_0x15b)))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.CtoS.CSMeditationEnd_0x15b), obj.GetType());
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}
		
		/// <summary>
		/// With no known field numbers, every header read goes straight to extension data, so
		/// whatever the peer sent is kept rather than lost.
		/// </summary>
		private static global::game.net.data.CtoS.CSMeditationEnd_0x15b Read(global::game.net.data.CtoS.CSMeditationEnd_0x15b obj, global::ProtoBuf.ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				// The object is created on the first field so the extension data has somewhere to
				// go.
				if (obj == null)
				{
					global::game.net.data.CtoS.CSMeditationEnd_0x15b created = new global::game.net.data.CtoS.CSMeditationEnd_0x15b();
					global::ProtoBuf.ProtoReader.NoteObject(created, source);
					obj = created;
				}
				source.AppendExtensionData(obj);
			}
			// A zero-length message, the usual case for this type, ends up here and returns a new
			// instance.
			if (obj == null)
			{
				global::game.net.data.CtoS.CSMeditationEnd_0x15b created = new global::game.net.data.CtoS.CSMeditationEnd_0x15b();
				global::ProtoBuf.ProtoReader.NoteObject(created, source);
				obj = created;
			}
			return obj;
		}
		
		/// <summary>
		/// CSMeditationStart_0x15c has the same empty-message shape: only extension data is
		/// written.
		/// </summary>
		private static void Write(global::game.net.data.CtoS.CSMeditationStart_0x15c obj, global::ProtoBuf.ProtoWriter dest)
		{
			if ((object)(obj.GetType()) != (object)(typeof(global::game.net.data.CtoS.CSMeditationStart_0x15c)))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.CtoS.CSMeditationStart_0x15c), obj.GetType());
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}
		
		/// <summary>
		/// Every incoming field is treated as unknown and kept as extension data on the instance.
		/// </summary>
		private static global::game.net.data.CtoS.CSMeditationStart_0x15c Read(global::game.net.data.CtoS.CSMeditationStart_0x15c obj, global::ProtoBuf.ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				if (obj == null)
				{
					global::game.net.data.CtoS.CSMeditationStart_0x15c created = new global::game.net.data.CtoS.CSMeditationStart_0x15c();
					global::ProtoBuf.ProtoReader.NoteObject(created, source);
					obj = created;
				}
				source.AppendExtensionData(obj);
			}
			// Returns a new instance when the stream carried no fields.
			if (obj == null)
			{
				global::game.net.data.CtoS.CSMeditationStart_0x15c created = new global::game.net.data.CtoS.CSMeditationStart_0x15c();
				global::ProtoBuf.ProtoReader.NoteObject(created, source);
				obj = created;
			}
			return obj;
		}
		
		/// <summary>
		/// CSGuildRecruitRefuseAll_0x15d carries no declared fields, so only extension data is
		/// written.
		/// </summary>
		private static void Write(global::game.net.data.CtoS.CSGuildRecruitRefuseAll_0x15d obj, global::ProtoBuf.ProtoWriter dest)
		{
			if ((object)(obj.GetType()) != (object)(typeof(global::game.net.data.CtoS.CSGuildRecruitRefuseAll_0x15d)))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.CtoS.CSGuildRecruitRefuseAll_0x15d), obj.GetType());
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}
		
		/// <summary>
		/// Reads the body by storing every field as extension data; the loop exits when
		/// ReadFieldHeader returns 0.
		/// </summary>
		private static global::game.net.data.CtoS.CSGuildRecruitRefuseAll_0x15d Read(global::game.net.data.CtoS.CSGuildRecruitRefuseAll_0x15d obj, global::ProtoBuf.ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				if (obj == null)
				{
					global::game.net.data.CtoS.CSGuildRecruitRefuseAll_0x15d created = new global::game.net.data.CtoS.CSGuildRecruitRefuseAll_0x15d();
					global::ProtoBuf.ProtoReader.NoteObject(created, source);
					obj = created;
				}
				source.AppendExtensionData(obj);
			}
			// A fieldless message still yields an object, not null.
			if (obj == null)
			{
				global::game.net.data.CtoS.CSGuildRecruitRefuseAll_0x15d created = new global::game.net.data.CtoS.CSGuildRecruitRefuseAll_0x15d();
				global::ProtoBuf.ProtoReader.NoteObject(created, source);
				obj = created;
			}
			return obj;
		}
		
		/// <summary>
		/// CSGuildDisband_0x15f has no declared fields, so it serializes to its extension data
		/// alone.
		/// </summary>
		private static void Write(global::game.net.data.CtoS.CSGuildDisband_0x15f obj, global::ProtoBuf.ProtoWriter dest)
		{
			if ((object)(obj.GetType()) != (object)(typeof(global::game.net.data.CtoS.CSGuildDisband_0x15f)))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.CtoS.CSGuildDisband_0x15f), obj.GetType());
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}
		
		/// <summary>
		/// Any fields present are routed to extension data rather than skipped.
		/// </summary>
		private static global::game.net.data.CtoS.CSGuildDisband_0x15f Read(global::game.net.data.CtoS.CSGuildDisband_0x15f obj, global::ProtoBuf.ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				if (obj == null)
				{
					global::game.net.data.CtoS.CSGuildDisband_0x15f created = new global::game.net.data.CtoS.CSGuildDisband_0x15f();
					global::ProtoBuf.ProtoReader.NoteObject(created, source);
					obj = created;
				}
				source.AppendExtensionData(obj);
			}
			// Returns a new instance for an empty body.
			if (obj == null)
			{
				global::game.net.data.CtoS.CSGuildDisband_0x15f created = new global::game.net.data.CtoS.CSGuildDisband_0x15f();
				global::ProtoBuf.ProtoReader.NoteObject(created, source);
				obj = created;
			}
			return obj;
		}
		
		/// <summary>
		/// Lays out CSGuildSetting_0x160 as follows: fields 1 and 2 are strings, 3 and 4 are
		/// booleans, 5 and 6 are unsigned 32-bit varints, and 7 to 9 are booleans. The first six
		/// are omitted at their defaults (null or empty, false, 0), while 7, 8 and 9 are written
		/// every time.
		/// </summary>
		private static void Write(global::game.net.data.CtoS.CSGuildSetting_0x160 obj, global::ProtoBuf.ProtoWriter dest)
		{
			if ((object)(obj.GetType()) != (object)(typeof(global::game.net.data.CtoS.CSGuildSetting_0x160)))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.CtoS.CSGuildSetting_0x160), obj.GetType());
			}
			string anno = obj.anno;
			// anno is skipped when null or empty, so sending an empty anno and sending none look
			// the same on the wire.
			if (anno != null)
			{
				if (anno != "")
				{
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
					global::ProtoBuf.ProtoWriter.WriteString(anno, dest);
				}
			}
			string desc = obj.desc;
			if (desc != null)
			{
				if (desc != "")
				{
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
					global::ProtoBuf.ProtoWriter.WriteString(desc, dest);
				}
			}
			bool requirement = obj.requirement;
			// When requirement is false nothing is written; when true the output is header 0x18
			// then 0x01.
			if (requirement)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteBoolean(requirement, dest);
			}
			bool reqAuto = obj.req_auto;
			if (reqAuto)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteBoolean(reqAuto, dest);
			}
			uint reqLevel = obj.req_level;
			// A req_level of 0 is omitted. A value of 300 becomes header 0x28 followed by the
			// two-byte varint 0xAC 0x02.
			if (reqLevel != 0)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteUInt32(reqLevel, dest);
			}
			uint reqArena = obj.req_arena;
			// req_arena follows the same rule: it is omitted at 0 and otherwise written as field
			// 6.
			if (reqArena != 0)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteUInt32(reqArena, dest);
			}
			// anno_set, desc_set and req_set are emitted even when false, so the receiver always
			// gets an explicit value. For example, anno_set false produces 0x38 0x00.
			bool annoSet = obj.anno_set;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteBoolean(annoSet, dest);
			bool descSet = obj.desc_set;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteBoolean(descSet, dest);
			// req_set is field 9; when false it is written as header 0x48 followed by 0x00.
			bool reqSet = obj.req_set;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteBoolean(reqSet, dest);
			// Extension data comes after field 9, matching the order in the other writers.
			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}
		
		/// <summary>
		/// Accepts all nine fields in any order. Fields absent from the stream keep their current
		/// values on a passed-in obj, or whatever the constructor set on a new one.
		/// </summary>
		private static global::game.net.data.CtoS.CSGuildSetting_0x160 Read(global::game.net.data.CtoS.CSGuildSetting_0x160 obj, global::ProtoBuf.ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				// The order of the case labels has no effect; only the field number from the
				// header picks the branch.
				case 2:
					{
						if (obj == null)
						{
							global::game.net.data.CtoS.CSGuildSetting_0x160 created = new global::game.net.data.CtoS.CSGuildSetting_0x160();
							global::ProtoBuf.ProtoReader.NoteObject(created, source);
							obj = created;
						}
						global::game.net.data.CtoS.CSGuildSetting_0x160 target = obj;
						// A null string leaves desc as it was.
						string value = source.ReadString();
						if (value != null)
						{
							target.desc = value;
						}
						else
						{
						}
						break;
					}
				case 1:
					{
						if (obj == null)
						{
							global::game.net.data.CtoS.CSGuildSetting_0x160 created = new global::game.net.data.CtoS.CSGuildSetting_0x160();
							global::ProtoBuf.ProtoReader.NoteObject(created, source);
							obj = created;
						}
						global::game.net.data.CtoS.CSGuildSetting_0x160 target = obj;
						// A null string leaves anno as it was.
						string value = source.ReadString();
						if (value != null)
						{
							target.anno = value;
						}
						else
						{
						}
						break;
					}
				case 3:
					{
						if (obj == null)
						{
							global::game.net.data.CtoS.CSGuildSetting_0x160 created = new global::game.net.data.CtoS.CSGuildSetting_0x160();
							global::ProtoBuf.ProtoReader.NoteObject(created, source);
							obj = created;
						}
						// ReadBoolean decodes the varint value of field 3 into requirement.
						obj.requirement = source.ReadBoolean();
						break;
					}
				case 4:
					{
						if (obj == null)
						{
							global::game.net.data.CtoS.CSGuildSetting_0x160 created = new global::game.net.data.CtoS.CSGuildSetting_0x160();
							global::ProtoBuf.ProtoReader.NoteObject(created, source);
							obj = created;
						}
						obj.req_auto = source.ReadBoolean();
						break;
					}
				case 5:
					{
						if (obj == null)
						{
							global::game.net.data.CtoS.CSGuildSetting_0x160 created = new global::game.net.data.CtoS.CSGuildSetting_0x160();
							global::ProtoBuf.ProtoReader.NoteObject(created, source);
							obj = created;
						}
						// Stores the field-5 varint in req_level, which is a 32-bit unsigned
						// value.
						obj.req_level = source.ReadUInt32();
						break;
					}
				case 6:
					{
						if (obj == null)
						{
							global::game.net.data.CtoS.CSGuildSetting_0x160 created = new global::game.net.data.CtoS.CSGuildSetting_0x160();
							global::ProtoBuf.ProtoReader.NoteObject(created, source);
							obj = created;
						}
						// Stores the field-6 varint in req_arena.
						obj.req_arena = source.ReadUInt32();
						break;
					}
				case 7:
					{
						if (obj == null)
						{
							global::game.net.data.CtoS.CSGuildSetting_0x160 created = new global::game.net.data.CtoS.CSGuildSetting_0x160();
							global::ProtoBuf.ProtoReader.NoteObject(created, source);
							obj = created;
						}
						// Fields 7 to 9 are plain boolean assignments. Because Write always emits
						// them, a stream from that writer always sets all three.
						obj.anno_set = source.ReadBoolean();
						break;
					}
				case 8:
					{
						if (obj == null)
						{
							global::game.net.data.CtoS.CSGuildSetting_0x160 created = new global::game.net.data.CtoS.CSGuildSetting_0x160();
							global::ProtoBuf.ProtoReader.NoteObject(created, source);
							obj = created;
						}
						obj.desc_set = source.ReadBoolean();
						break;
					}
				case 9:
					{
						if (obj == null)
						{
							global::game.net.data.CtoS.CSGuildSetting_0x160 created = new global::game.net.data.CtoS.CSGuildSetting_0x160();
							global::ProtoBuf.ProtoReader.NoteObject(created, source);
							obj = created;
						}
						obj.req_set = source.ReadBoolean();
						break;
					}
				// Field numbers outside 1 to 9 are kept as extension data.
				default:
					{
						if (obj == null)
						{
							global::game.net.data.CtoS.CSGuildSetting_0x160 created = new global::game.net.data.CtoS.CSGuildSetting_0x160();
							global::ProtoBuf.ProtoReader.NoteObject(created, source);
							obj = created;
						}
						source.AppendExtensionData(obj);
						break;
					}
				}
			}
			// An empty body with a null obj returns a new instance with every field left at its
			// constructor value.
			if (obj == null)
			{
				global::game.net.data.CtoS.CSGuildSetting_0x160 created = new global::game.net.data.CtoS.CSGuildSetting_0x160();
				global::ProtoBuf.ProtoReader.NoteObject(created, source);
				obj = created;
			}
			return obj;
		}
		
		/// <summary>
		/// Writes CSShopBuy_0x161 with field 1 (id) even when zero and field 2 (num) only when
		/// nonzero. For id 3 and num 2 the output is 08 03 10 02; for num 0 it is just 08 03.
		/// </summary>
		private static void Write(global::game.net.data.CtoS.CSShopBuy_0x161 obj, global::ProtoBuf.ProtoWriter dest)
		{
			if ((object)(obj.GetType()) != (object)(typeof(global::game.net.data.CtoS.CSShopBuy_0x161)))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.CtoS.CSShopBuy_0x161), obj.GetType());
			}
			uint id = obj.id;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteUInt32(id, dest);
			uint count = obj.num;
			// Omitting a zero count means a reader building a fresh object leaves num at its
			// constructor value.
			if (count != 0)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteUInt32(count, dest);
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}
		
		/// <summary>
		/// Reads id and num in whichever order they arrive; a missing num leaves the existing value
		/// untouched.
		/// </summary>
		private static global::game.net.data.CtoS.CSShopBuy_0x161 Read(global::game.net.data.CtoS.CSShopBuy_0x161 obj, global::ProtoBuf.ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 2:
					{
						if (obj == null)
						{
							global::game.net.data.CtoS.CSShopBuy_0x161 created = new global::game.net.data.CtoS.CSShopBuy_0x161();
							global::ProtoBuf.ProtoReader.NoteObject(created, source);
							obj = created;
						}
						// Field 2 is stored in num.
						obj.num = source.ReadUInt32();
						break;
					}
				case 1:
					{
						if (obj == null)
						{
							global::game.net.data.CtoS.CSShopBuy_0x161 created = new global::game.net.data.CtoS.CSShopBuy_0x161();
							global::ProtoBuf.ProtoReader.NoteObject(created, source);
							obj = created;
						}
						// Field 1 replaces id with the decoded 32-bit varint.
						obj.id = source.ReadUInt32();
						break;
					}
				// Other field numbers go to extension data.
				default:
					{
						if (obj == null)
						{
							global::game.net.data.CtoS.CSShopBuy_0x161 created = new global::game.net.data.CtoS.CSShopBuy_0x161();
							global::ProtoBuf.ProtoReader.NoteObject(created, source);
							obj = created;
						}
						source.AppendExtensionData(obj);
						break;
					}
				}
			}
			// Returns a new instance when the message body was empty.
			if (obj == null)
			{
				global::game.net.data.CtoS.CSShopBuy_0x161 created = new global::game.net.data.CtoS.CSShopBuy_0x161();
				global::ProtoBuf.ProtoReader.NoteObject(created, source);
				obj = created;
			}
			return obj;
		}
		
		/// <summary>
		/// CSActivityReward_0x164 has a single field, id, which is written even at zero, so id 0
		/// produces 08 00.
		/// </summary>
		private static void Write(global::game.net.data.CtoS.CSActivityReward_0x164 obj, global::ProtoBuf.ProtoWriter dest)
		{
			if ((object)(obj.GetType()) != (object)(typeof(global::game.net.data.CtoS.CSActivityReward_0x164)))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.CtoS.CSActivityReward_0x164), obj.GetType());
			}
			uint id = obj.id;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteUInt32(id, dest);
			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}
		
		/// <summary>
		/// Field 1 sets id; every other field number is preserved as extension data.
		/// </summary>
		private static global::game.net.data.CtoS.CSActivityReward_0x164 Read(global::game.net.data.CtoS.CSActivityReward_0x164 obj, global::ProtoBuf.ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
					{
						if (obj == null)
						{
							global::game.net.data.CtoS.CSActivityReward_0x164 created = new global::game.net.data.CtoS.CSActivityReward_0x164();
							global::ProtoBuf.ProtoReader.NoteObject(created, source);
							obj = created;
						}
						// Replaces id with the decoded 32-bit varint.
						obj.id = source.ReadUInt32();
						break;
					}
				default:
					{
						if (obj == null)
						{
							global::game.net.data.CtoS.CSActivityReward_0x164 created = new global::game.net.data.CtoS.CSActivityReward_0x164();
							global::ProtoBuf.ProtoReader.NoteObject(created, source);
							obj = created;
						}
						source.AppendExtensionData(obj);
						break;
					}
				}
			}
			// An empty message returns a new instance rather than null.
			if (obj == null)
			{
				global::game.net.data.CtoS.CSActivityReward_0x164 created = new global::game.net.data.CtoS.CSActivityReward_0x164();
				global::ProtoBuf.ProtoReader.NoteObject(created, source);
				obj = created;
			}
			return obj;
		}
		
		/// <summary>
		/// CSQuizAssist_0x165 has no declared fields; only extension data is written.
		/// </summary>
		private static void Write(global::game.net.data.CtoS.CSQuizAssist_0x165 obj, global::ProtoBuf.ProtoWriter dest)
		{
			if ((object)(obj.GetType()) != (object)(typeof(global::game.net.data.CtoS.CSQuizAssist_0x165)))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.CtoS.CSQuizAssist_0x165), obj.GetType());
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}
		
		/// <summary>
		/// Every field that arrives is kept as extension data; the loop ends when ReadFieldHeader
		/// returns 0.
		/// </summary>
		private static global::game.net.data.CtoS.CSQuizAssist_0x165 Read(global::game.net.data.CtoS.CSQuizAssist_0x165 obj, global::ProtoBuf.ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				if (obj == null)
				{
					global::game.net.data.CtoS.CSQuizAssist_0x165 created = new global::game.net.data.CtoS.CSQuizAssist_0x165();
					global::ProtoBuf.ProtoReader.NoteObject(created, source);
					obj = created;
				}
				source.AppendExtensionData(obj);
			}
			// Returns a new instance for a zero-length body.
			if (obj == null)
			{
				global::game.net.data.CtoS.CSQuizAssist_0x165 created = new global::game.net.data.CtoS.CSQuizAssist_0x165();
				global::ProtoBuf.ProtoReader.NoteObject(created, source);
				obj = created;
			}
			return obj;
		}
		
		/// <summary>
		/// CSQuizAssistCheck_0x166 writes state as field 1 even when false, so false goes out as 08
		/// 00 rather than as an empty message.
		/// </summary>
		private static void Write(global::game.net.data.CtoS.CSQuizAssistCheck_0x166 obj, global::ProtoBuf.ProtoWriter dest)
		{
			if ((object)(obj.GetType()) != (object)(typeof(global::game.net.data.CtoS.CSQuizAssistCheck_0x166)))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.CtoS.CSQuizAssistCheck_0x166), obj.GetType());
			}
			bool state = obj.state;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteBoolean(state, dest);
			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}
		
		/// <summary>
		/// Field 1 sets state; every other field number goes to extension data.
		/// </summary>
		private static global::game.net.data.CtoS.CSQuizAssistCheck_0x166 Read(global::game.net.data.CtoS.CSQuizAssistCheck_0x166 obj, global::ProtoBuf.ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
					{
						if (obj == null)
						{
							global::game.net.data.CtoS.CSQuizAssistCheck_0x166 created = new global::game.net.data.CtoS.CSQuizAssistCheck_0x166();
							global::ProtoBuf.ProtoReader.NoteObject(created, source);
							obj = created;
						}
						// ReadBoolean decodes the varint of field 1 into state.
						obj.state = source.ReadBoolean();
						break;
					}
				default:
					{
						if (obj == null)
						{
							global::game.net.data.CtoS.CSQuizAssistCheck_0x166 created = new global::game.net.data.CtoS.CSQuizAssistCheck_0x166();
							global::ProtoBuf.ProtoReader.NoteObject(created, source);
							obj = created;
						}
						source.AppendExtensionData(obj);
						break;
					}
				}
			}
			// If the body was empty, the returned instance keeps its constructor value for state.
			if (obj == null)
			{
				global::game.net.data.CtoS.CSQuizAssistCheck_0x166 created = new global::game.net.data.CtoS.CSQuizAssistCheck_0x166();
				global::ProtoBuf.ProtoReader.NoteObject(created, source);
				obj = created;
			}
			return obj;
		}
		
		/// <summary>
		/// CSGuildTreeNotice_0x167 carries no declared fields and is written as extension data
		/// only.
		/// </summary>
		private static void Write(global::game.net.data.CtoS.CSGuildTreeNotice_0x167 obj, global::ProtoBuf.ProtoWriter dest)
		{
			if ((object)(obj.GetType()) != (object)(typeof(global::game.net.data.CtoS.CSGuildTreeNotice_0x167)))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.CtoS.CSGuildTreeNotice_0x167), obj.GetType());
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}
		
		/// <summary>
		/// Every field is stored as extension data on a lazily created instance.
		/// </summary>
		private static global::game.net.data.CtoS.CSGuildTreeNotice_0x167 Read(global::game.net.data.CtoS.CSGuildTreeNotice_0x167 obj, global::ProtoBuf.ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				if (obj == null)
				{
					global::game.net.data.CtoS.CSGuildTreeNotice_0x167 created = new global::game.net.data.CtoS.CSGuildTreeNotice_0x167();
					global::ProtoBuf.ProtoReader.NoteObject(created, source);
					obj = created;
				}
				source.AppendExtensionData(obj);
			}
			// Returns a new instance when nothing was read.
			if (obj == null)
			{
				global::game.net.data.CtoS.CSGuildTreeNotice_0x167 created = new global::game.net.data.CtoS.CSGuildTreeNotice_0x167();
				global::ProtoBuf.ProtoReader.NoteObject(created, source);
				obj = created;
			}
			return obj;
		}
		
		/// <summary>
		/// CSSealDevilGroupList_0x168 has no declared fields; only extension data is written.
		/// </summary>
		private static void Write(global::game.net.data.CtoS.CSSealDevilGroupList_0x168 obj, global::ProtoBuf.ProtoWriter dest)
		{
			if ((object)(obj.GetType()) != (object)(typeof(global::game.net.data.CtoS.CSSealDevilGroupList_0x168)))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.CtoS.CSSealDevilGroupList_0x168), obj.GetType());
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}
		
		/// <summary>
		/// All fields are routed to extension data.
		/// </summary>
		private static global::game.net.data.CtoS.CSSealDevilGroupList_0x168 Read(global::game.net.data.CtoS.CSSealDevilGroupList_0x168 obj, global::ProtoBuf.ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				if (obj == null)
				{
					global::game.net.data.CtoS.CSSealDevilGroupList_0x168 created = new global::game.net.data.CtoS.CSSealDevilGroupList_0x168();
					global::ProtoBuf.ProtoReader.NoteObject(created, source);
					obj = created;
				}
				source.AppendExtensionData(obj);
			}
			// A fieldless body still yields an object.
			if (obj == null)
			{
				global::game.net.data.CtoS.CSSealDevilGroupList_0x168 created = new global::game.net.data.CtoS.CSSealDevilGroupList_0x168();
				global::ProtoBuf.ProtoReader.NoteObject(created, source);
				obj = created;
			}
			return obj;
		}
		
		/// <summary>
		/// CSSealDevilLeaveGroupUI_0x16a has no declared fields; only extension data is written.
		/// </summary>
		private static void Write(global::game.net.data.CtoS.CSSealDevilLeaveGroupUI_0x16a obj, global::ProtoBuf.ProtoWriter dest)
		{
			if ((object)(obj.GetType()) != (object)(typeof(global::game.net.data.CtoS.CSSealDevilLeaveGroupUI_0x16a)))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.CtoS.CSSealDevilLeaveGroupUI_0x16a), obj.GetType());
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}
		
		/// <summary>
		/// Any incoming fields are preserved as extension data.
		/// </summary>
		private static global::game.net.data.CtoS.CSSealDevilLeaveGroupUI_0x16a Read(global::game.net.data.CtoS.CSSealDevilLeaveGroupUI_0x16a obj, global::ProtoBuf.ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				if (obj == null)
				{
					global::game.net.data.CtoS.CSSealDevilLeaveGroupUI_0x16a created = new global::game.net.data.CtoS.CSSealDevilLeaveGroupUI_0x16a();
					global::ProtoBuf.ProtoReader.NoteObject(created, source);
					obj = created;
				}
				source.AppendExtensionData(obj);
			}
			// Returns a new instance for an empty body.
			if (obj == null)
			{
				global::game.net.data.CtoS.CSSealDevilLeaveGroupUI_0x16a created = new global::game.net.data.CtoS.CSSealDevilLeaveGroupUI_0x16a();
				global::ProtoBuf.ProtoReader.NoteObject(created, source);
				obj = created;
			}
			return obj;
		}
		
		/// <summary>
		/// Writes stage as field 1 and step as field 2, both even when zero, so stage 1 with step 0
		/// produces 08 01 10 00.
		/// </summary>
		private static void Write(global::game.net.data.CtoS.CSSealDevilCreateGroup_0x16c obj, global::ProtoBuf.ProtoWriter dest)
		{
			if ((object)(obj.GetType()) != (object)(typeof(global::game.net.data.CtoS.CSSealDevilCreateGroup_0x16c)))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.CtoS.CSSealDevilCreateGroup_0x16c), obj.GetType());
			}
			uint stage = obj.stage;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteUInt32(stage, dest);
			// step is not tested for zero, unlike the count in CSShopBuy_0x161, so its header is
			// always present.
			uint step = obj.step;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteUInt32(step, dest);
			// Extension data is appended after both fields, as in every writer here.
			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}
	}
