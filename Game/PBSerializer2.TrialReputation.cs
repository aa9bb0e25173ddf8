/*
 * Converts client-to-server messages from the CtoS namespace to and from protocol buffer wire
 * format for the PBSerializer2 type model, with one Write and one Read per message type. Each
 * Write first insists on the exact runtime type. It then writes the known fields under fixed field
 * numbers in ascending order, and last re-emits any unknown fields stored on the object. Each Read
 * loops over field headers until ReadFieldHeader returns 0, branches on the field number, and
 * creates and registers the target object the first time it is needed. Field numbers a Read does
 * not know become extension data, so they are not lost. Many of these messages declare no fields,
 * so their Write and Read pass only extension data.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using CtoS = game.net.data.CtoS;

	public sealed partial class PBSerializer2 : TypeModel
	{
		/// <summary>
		/// Writes id as field 1 (varint) and name as field 2 (length-delimited), then writes back
		/// the unknown fields that Read kept on this object.
		/// </summary>
		private static void Write(CtoS.CSBuddyFlowerInfo_0x328 obj, ProtoWriter writer)
		{
			// The comparison is exact, not an "is" test, so a subclass instance is never written
			// as the base type; it goes to ThrowUnexpectedSubtype along with the expected type.
			if (obj.GetType() != typeof(CtoS.CSBuddyFlowerInfo_0x328))
			{
				ThrowUnexpectedSubtype(typeof(CtoS.CSBuddyFlowerInfo_0x328), obj.GetType());
			}
			ulong id = obj.id;
			// id is written even when it is 0, so a default id still appears on the wire: tag byte
			// (1 << 3) | 0 = 0x08, then 0x00.
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteUInt64(id, writer);
			string name = obj.name;
			// Null and empty names are both omitted, so a reader leaves name at whatever the
			// target already holds. When present, the tag is (2 << 3) | 2 = 0x12, followed by a
			// length and UTF-8 bytes.
			if (name != null && name != "")
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				ProtoWriter.WriteString(name, writer);
			}
			// Comes after the known fields, so stored unknown fields always follow id and name in
			// the output.
			ProtoWriter.AppendExtensionData(obj, writer);
		}

		/// <summary>
		/// Merges into obj when the caller passes one, otherwise builds a new instance. Fields may
		/// arrive in any order, and a repeated field overwrites the earlier value, so the last
		/// occurrence wins.
		/// </summary>
		private static CtoS.CSBuddyFlowerInfo_0x328 Read(CtoS.CSBuddyFlowerInfo_0x328 obj, ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					if (num != 2)
					{
						// Any field number other than 1 or 2 is copied into the object's extension
						// data instead of being dropped, which is what lets Write emit it again
						// later.
						if (obj == null)
						{
							// NoteObject registers the new instance with the reader as soon as it
							// is built, before any field is read into it.
							CtoS.CSBuddyFlowerInfo_0x328 instance = new CtoS.CSBuddyFlowerInfo_0x328();
							ProtoReader.NoteObject(instance, reader);
							obj = instance;
						}
						reader.AppendExtensionData(obj);
					}
					else
					{
						if (obj == null)
						{
							CtoS.CSBuddyFlowerInfo_0x328 instance = new CtoS.CSBuddyFlowerInfo_0x328();
							ProtoReader.NoteObject(instance, reader);
							obj = instance;
						}
						CtoS.CSBuddyFlowerInfo_0x328 target = obj;
						string text = reader.ReadString();
						// A zero-length field 2 still sets name to an empty string, which this
						// Write would then omit on the way back out.
						if (text != null)
						{
							target.name = text;
						}
					}
				}
				else
				{
					if (obj == null)
					{
						CtoS.CSBuddyFlowerInfo_0x328 instance = new CtoS.CSBuddyFlowerInfo_0x328();
						ProtoReader.NoteObject(instance, reader);
						obj = instance;
					}
					// Example: the bytes 08 05 08 09 set id to 5 and then to 9.
					obj.id = reader.ReadUInt64();
				}
			}
			// A message with no fields at all still returns a fresh, registered instance rather
			// than null, so the result is never null.
			if (obj == null)
			{
				CtoS.CSBuddyFlowerInfo_0x328 instance = new CtoS.CSBuddyFlowerInfo_0x328();
				ProtoReader.NoteObject(instance, reader);
				obj = instance;
			}
			return obj;
		}

		/// <summary>
		/// Both fields are written unconditionally. Example: id 5 and mode 1 produce 08 05 10 01,
		/// where 0x10 is field 2 with wire type varint, and any extension data follows.
		/// </summary>
		private static void Write(CtoS.CSBuddySendFlower_0x329 obj, ProtoWriter writer)
		{
			if (obj.GetType() != typeof(CtoS.CSBuddySendFlower_0x329))
			{
				ThrowUnexpectedSubtype(typeof(CtoS.CSBuddySendFlower_0x329), obj.GetType());
			}
			ulong id = obj.id;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteUInt64(id, writer);
			uint mode = obj.mode;
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(mode, writer);
			ProtoWriter.AppendExtensionData(obj, writer);
		}

		/// <summary>
		/// Same branching as the other two-field readers: field 1 goes to id, field 2 to mode, and
		/// everything else becomes extension data.
		/// </summary>
		private static CtoS.CSBuddySendFlower_0x329 Read(CtoS.CSBuddySendFlower_0x329 obj, ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					if (num != 2)
					{
						if (obj == null)
						{
							CtoS.CSBuddySendFlower_0x329 instance = new CtoS.CSBuddySendFlower_0x329();
							ProtoReader.NoteObject(instance, reader);
							obj = instance;
						}
						reader.AppendExtensionData(obj);
					}
					else
					{
						if (obj == null)
						{
							CtoS.CSBuddySendFlower_0x329 instance = new CtoS.CSBuddySendFlower_0x329();
							ProtoReader.NoteObject(instance, reader);
							obj = instance;
						}
						// mode is read as an unsigned 32-bit varint, matching how Write encodes
						// it.
						obj.mode = reader.ReadUInt32();
					}
				}
				else
				{
					if (obj == null)
					{
						CtoS.CSBuddySendFlower_0x329 instance = new CtoS.CSBuddySendFlower_0x329();
						ProtoReader.NoteObject(instance, reader);
						obj = instance;
					}
					obj.id = reader.ReadUInt64();
				}
			}
			if (obj == null)
			{
				CtoS.CSBuddySendFlower_0x329 instance = new CtoS.CSBuddySendFlower_0x329();
				ProtoReader.NoteObject(instance, reader);
				obj = instance;
			}
			return obj;
		}

		/// <summary>
		/// Each list element gets its own field 1 header; the packed form is not used here.
		/// Example: ids [4, 7, 9] produce 08 04 08 07 08 09, and a null list writes nothing for
		/// field 1, just like an empty one.
		/// </summary>
		private static void Write(CtoS.CSNewbieQuestFinish_0x32A obj, ProtoWriter writer)
		{
			if (obj.GetType() != typeof(CtoS.CSNewbieQuestFinish_0x32A))
			{
				ThrowUnexpectedSubtype(typeof(CtoS.CSNewbieQuestFinish_0x32A), obj.GetType());
			}
			List<uint> id = obj.id;
			if (id != null)
			{
				// Enumerates the List directly, so changing obj.id while it is being written makes
				// the enumerator throw instead of producing a partial list.
				using (List<uint>.Enumerator enumerator = id.GetEnumerator())
				{
					while (enumerator.MoveNext())
					{
						uint num = enumerator.Current;
						ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
						ProtoWriter.WriteUInt32(num, writer);
					}
				}
			}
			ProtoWriter.AppendExtensionData(obj, writer);
		}

		/// <summary>
		/// Accepts field 1 in both the unpacked form that Write produces and the packed form, so
		/// either encoding decodes to the same values.
		/// </summary>
		private static CtoS.CSNewbieQuestFinish_0x32A Read(CtoS.CSNewbieQuestFinish_0x32A obj, ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					if (obj == null)
					{
						CtoS.CSNewbieQuestFinish_0x32A instance = new CtoS.CSNewbieQuestFinish_0x32A();
						ProtoReader.NoteObject(instance, reader);
						obj = instance;
					}
					reader.AppendExtensionData(obj);
				}
				else
				{
					if (obj == null)
					{
						CtoS.CSNewbieQuestFinish_0x32A instance = new CtoS.CSNewbieQuestFinish_0x32A();
						ProtoReader.NoteObject(instance, reader);
						obj = instance;
					}
					// When obj.id already exists, new values are added to that same list, so
					// elements accumulate across occurrences of field 1 and after any existing
					// contents.
					List<uint> list = obj.id;
					if (list == null)
					{
						list = new List<uint>();
					}
					// A wire type other than String means one varint per header. After each value,
					// TryReadFieldHeader consumes the next header only if it is field 1 again, so
					// consecutive elements are drained here. Any other header is left for the
					// outer loop.
					if (reader.WireType != WireType.String)
					{
						int fieldNumber = reader.FieldNumber;
						do
						{
							list.Add(reader.ReadUInt32());
						}
						while (reader.TryReadFieldHeader(fieldNumber));
					}
					else
					{
						// Packed form is a single length-delimited field of concatenated varints.
						// StartSubItem limits reading to that length, HasSubValue reports whether
						// bytes remain, and EndSubItem restores the outer limit. Example: 0A 03 04
						// 07 09 yields 4, 7, 9.
						SubItemToken token = ProtoReader.StartSubItem(reader);
						while (ProtoReader.HasSubValue(WireType.Variant, reader))
						{
							list.Add(reader.ReadUInt32());
						}
						ProtoReader.EndSubItem(token, reader);
					}
				}
			}
			if (obj == null)
			{
				CtoS.CSNewbieQuestFinish_0x32A instance = new CtoS.CSNewbieQuestFinish_0x32A();
				ProtoReader.NoteObject(instance, reader);
				obj = instance;
			}
			return obj;
		}

		/// <summary>
		/// Single field: id as field 1 varint, written even when 0, so id 3 becomes 08 03.
		/// </summary>
		private static void Write(CtoS.CSNewbieQuestAward_0x32B obj, ProtoWriter writer)
		{
			if (obj.GetType() != typeof(CtoS.CSNewbieQuestAward_0x32B))
			{
				ThrowUnexpectedSubtype(typeof(CtoS.CSNewbieQuestAward_0x32B), obj.GetType());
			}
			uint id = obj.id;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(id, writer);
			ProtoWriter.AppendExtensionData(obj, writer);
		}

		/// <summary>
		/// Field 1 sets id, later occurrences overwrite it, and every other field number goes to
		/// extension data.
		/// </summary>
		private static CtoS.CSNewbieQuestAward_0x32B Read(CtoS.CSNewbieQuestAward_0x32B obj, ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					if (obj == null)
					{
						CtoS.CSNewbieQuestAward_0x32B instance = new CtoS.CSNewbieQuestAward_0x32B();
						ProtoReader.NoteObject(instance, reader);
						obj = instance;
					}
					reader.AppendExtensionData(obj);
				}
				else
				{
					if (obj == null)
					{
						CtoS.CSNewbieQuestAward_0x32B instance = new CtoS.CSNewbieQuestAward_0x32B();
						ProtoReader.NoteObject(instance, reader);
						obj = instance;
					}
					obj.id = reader.ReadUInt32();
				}
			}
			if (obj == null)
			{
				CtoS.CSNewbieQuestAward_0x32B instance = new CtoS.CSNewbieQuestAward_0x32B();
				ProtoReader.NoteObject(instance, reader);
				obj = instance;
			}
			return obj;
		}

		/// <summary>
		/// id and isgold are both written as field 1 and field 2 varints even when zero. isgold is
		/// an ordinary uint on the wire, so any value, not just 0 or 1, passes through.
		/// </summary>
		private static void Write(CtoS.CSArtifactDowngrade_0x32C obj, ProtoWriter writer)
		{
			if (obj.GetType() != typeof(CtoS.CSArtifactDowngrade_0x32C))
			{
				ThrowUnexpectedSubtype(typeof(CtoS.CSArtifactDowngrade_0x32C), obj.GetType());
			}
			uint id = obj.id;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(id, writer);
			uint isgold = obj.isgold;
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(isgold, writer);
			ProtoWriter.AppendExtensionData(obj, writer);
		}

		/// <summary>
		/// Field 1 sets id, field 2 sets isgold, and unknown numbers are kept as extension data.
		/// </summary>
		private static CtoS.CSArtifactDowngrade_0x32C Read(CtoS.CSArtifactDowngrade_0x32C obj, ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					if (num != 2)
					{
						if (obj == null)
						{
							CtoS.CSArtifactDowngrade_0x32C instance = new CtoS.CSArtifactDowngrade_0x32C();
							ProtoReader.NoteObject(instance, reader);
							obj = instance;
						}
						reader.AppendExtensionData(obj);
					}
					else
					{
						if (obj == null)
						{
							CtoS.CSArtifactDowngrade_0x32C instance = new CtoS.CSArtifactDowngrade_0x32C();
							ProtoReader.NoteObject(instance, reader);
							obj = instance;
						}
						obj.isgold = reader.ReadUInt32();
					}
				}
				else
				{
					if (obj == null)
					{
						CtoS.CSArtifactDowngrade_0x32C instance = new CtoS.CSArtifactDowngrade_0x32C();
						ProtoReader.NoteObject(instance, reader);
						obj = instance;
					}
					obj.id = reader.ReadUInt32();
				}
			}
			if (obj == null)
			{
				CtoS.CSArtifactDowngrade_0x32C instance = new CtoS.CSArtifactDowngrade_0x32C();
				ProtoReader.NoteObject(instance, reader);
				obj = instance;
			}
			return obj;
		}

		/// <summary>
		/// This message has no declared fields, so its output is only the stored extension data. A
		/// freshly constructed instance therefore serializes to zero bytes.
		/// </summary>
		private static void Write(CtoS.CSArtifactOpen_0x32D obj, ProtoWriter writer)
		{
			if (obj.GetType() != typeof(CtoS.CSArtifactOpen_0x32D))
			{
				ThrowUnexpectedSubtype(typeof(CtoS.CSArtifactOpen_0x32D), obj.GetType());
			}
			ProtoWriter.AppendExtensionData(obj, writer);
		}

		/// <summary>
		/// Every field is unknown to this reader, so each one is stored as extension data; num
		/// serves only to end the loop at 0.
		/// </summary>
		private static CtoS.CSArtifactOpen_0x32D Read(CtoS.CSArtifactOpen_0x32D obj, ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				if (obj == null)
				{
					CtoS.CSArtifactOpen_0x32D instance = new CtoS.CSArtifactOpen_0x32D();
					ProtoReader.NoteObject(instance, reader);
					obj = instance;
				}
				reader.AppendExtensionData(obj);
			}
			if (obj == null)
			{
				CtoS.CSArtifactOpen_0x32D instance = new CtoS.CSArtifactOpen_0x32D();
				ProtoReader.NoteObject(instance, reader);
				obj = instance;
			}
			return obj;
		}

		/// <summary>
		/// Fieldless message: the exact-type check, then extension data only, as in the Write
		/// above.
		/// </summary>
		private static void Write(CtoS.CSDayAwardsGet_0x32E obj, ProtoWriter writer)
		{
			if (obj.GetType() != typeof(CtoS.CSDayAwardsGet_0x32E))
			{
				ThrowUnexpectedSubtype(typeof(CtoS.CSDayAwardsGet_0x32E), obj.GetType());
			}
			ProtoWriter.AppendExtensionData(obj, writer);
		}

		/// <summary>
		/// Like the other fieldless readers, it keeps every incoming field as extension data and
		/// returns an instance even for empty input.
		/// </summary>
		private static CtoS.CSDayAwardsGet_0x32E Read(CtoS.CSDayAwardsGet_0x32E obj, ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				if (obj == null)
				{
					CtoS.CSDayAwardsGet_0x32E instance = new CtoS.CSDayAwardsGet_0x32E();
					ProtoReader.NoteObject(instance, reader);
					obj = instance;
				}
				reader.AppendExtensionData(obj);
			}
			if (obj == null)
			{
				CtoS.CSDayAwardsGet_0x32E instance = new CtoS.CSDayAwardsGet_0x32E();
				ProtoReader.NoteObject(instance, reader);
				obj = instance;
			}
			return obj;
		}

		/// <summary>
		/// Fieldless message; an instance with no extension data writes nothing.
		/// </summary>
		private static void Write(CtoS.CSLevelAwardGet_0x32F obj, ProtoWriter writer)
		{
			if (obj.GetType() != typeof(CtoS.CSLevelAwardGet_0x32F))
			{
				ThrowUnexpectedSubtype(typeof(CtoS.CSLevelAwardGet_0x32F), obj.GetType());
			}
			ProtoWriter.AppendExtensionData(obj, writer);
		}

		/// <summary>
		/// Merges incoming fields into obj as extension data only; a passed-in obj keeps its
		/// existing extension data and gains the new fields.
		/// </summary>
		private static CtoS.CSLevelAwardGet_0x32F Read(CtoS.CSLevelAwardGet_0x32F obj, ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				if (obj == null)
				{
					CtoS.CSLevelAwardGet_0x32F instance = new CtoS.CSLevelAwardGet_0x32F();
					ProtoReader.NoteObject(instance, reader);
					obj = instance;
				}
				reader.AppendExtensionData(obj);
			}
			if (obj == null)
			{
				CtoS.CSLevelAwardGet_0x32F instance = new CtoS.CSLevelAwardGet_0x32F();
				ProtoReader.NoteObject(instance, reader);
				obj = instance;
			}
			return obj;
		}

		/// <summary>
		/// Fieldless message, written as extension data only.
		/// </summary>
		private static void Write(CtoS.CSTrialLoadAll_0x330 obj, ProtoWriter writer)
		{
			if (obj.GetType() != typeof(CtoS.CSTrialLoadAll_0x330))
			{
				ThrowUnexpectedSubtype(typeof(CtoS.CSTrialLoadAll_0x330), obj.GetType());
			}
			ProtoWriter.AppendExtensionData(obj, writer);
		}

		/// <summary>
		/// Every field goes to extension data; empty input yields a new registered instance.
		/// </summary>
		private static CtoS.CSTrialLoadAll_0x330 Read(CtoS.CSTrialLoadAll_0x330 obj, ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				if (obj == null)
				{
					CtoS.CSTrialLoadAll_0x330 instance = new CtoS.CSTrialLoadAll_0x330();
					ProtoReader.NoteObject(instance, reader);
					obj = instance;
				}
				reader.AppendExtensionData(obj);
			}
			if (obj == null)
			{
				CtoS.CSTrialLoadAll_0x330 instance = new CtoS.CSTrialLoadAll_0x330();
				ProtoReader.NoteObject(instance, reader);
				obj = instance;
			}
			return obj;
		}

		/// <summary>
		/// Fieldless message, written as extension data only.
		/// </summary>
		private static void Write(CtoS.CSTrialLoadCampaign_0x331 obj, ProtoWriter writer)
		{
			if (obj.GetType() != typeof(CtoS.CSTrialLoadCampaign_0x331))
			{
				ThrowUnexpectedSubtype(typeof(CtoS.CSTrialLoadCampaign_0x331), obj.GetType());
			}
			ProtoWriter.AppendExtensionData(obj, writer);
		}

		/// <summary>
		/// Every field goes to extension data; empty input yields a new registered instance.
		/// </summary>
		private static CtoS.CSTrialLoadCampaign_0x331 Read(CtoS.CSTrialLoadCampaign_0x331 obj, ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				if (obj == null)
				{
					CtoS.CSTrialLoadCampaign_0x331 instance = new CtoS.CSTrialLoadCampaign_0x331();
					ProtoReader.NoteObject(instance, reader);
					obj = instance;
				}
				reader.AppendExtensionData(obj);
			}
			if (obj == null)
			{
				CtoS.CSTrialLoadCampaign_0x331 instance = new CtoS.CSTrialLoadCampaign_0x331();
				ProtoReader.NoteObject(instance, reader);
				obj = instance;
			}
			return obj;
		}

		/// <summary>
		/// Fieldless message, written as extension data only.
		/// </summary>
		private static void Write(CtoS.CSReputationUp_0x332 obj, ProtoWriter writer)
		{
			if (obj.GetType() != typeof(CtoS.CSReputationUp_0x332))
			{
				ThrowUnexpectedSubtype(typeof(CtoS.CSReputationUp_0x332), obj.GetType());
			}
			ProtoWriter.AppendExtensionData(obj, writer);
		}

		/// <summary>
		/// Every field goes to extension data; empty input yields a new registered instance.
		/// </summary>
		private static CtoS.CSReputationUp_0x332 Read(CtoS.CSReputationUp_0x332 obj, ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				if (obj == null)
				{
					CtoS.CSReputationUp_0x332 instance = new CtoS.CSReputationUp_0x332();
					ProtoReader.NoteObject(instance, reader);
					obj = instance;
				}
				reader.AppendExtensionData(obj);
			}
			if (obj == null)
			{
				CtoS.CSReputationUp_0x332 instance = new CtoS.CSReputationUp_0x332();
				ProtoReader.NoteObject(instance, reader);
				obj = instance;
			}
			return obj;
		}

		/// <summary>
		/// Fieldless message, written as extension data only.
		/// </summary>
		private static void Write(CtoS.CSReputationSalary_0x333 obj, ProtoWriter writer)
		{
			if (obj.GetType() != typeof(CtoS.CSReputationSalary_0x333))
			{
				ThrowUnexpectedSubtype(typeof(CtoS.CSReputationSalary_0x333), obj.GetType());
			}
			ProtoWriter.AppendExtensionData(obj, writer);
		}

		/// <summary>
		/// Every field goes to extension data; empty input yields a new registered instance.
		/// </summary>
		private static CtoS.CSReputationSalary_0x333 Read(CtoS.CSReputationSalary_0x333 obj, ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				if (obj == null)
				{
					CtoS.CSReputationSalary_0x333 instance = new CtoS.CSReputationSalary_0x333();
					ProtoReader.NoteObject(instance, reader);
					obj = instance;
				}
				reader.AppendExtensionData(obj);
			}
			if (obj == null)
			{
				CtoS.CSReputationSalary_0x333 instance = new CtoS.CSReputationSalary_0x333();
				ProtoReader.NoteObject(instance, reader);
				obj = instance;
			}
			return obj;
		}

		/// <summary>
		/// Single field: idtroop as field 1 varint, written even when 0, followed by extension
		/// data.
		/// </summary>
		private static void Write(CtoS.CSTrialBattle_0x334 obj, ProtoWriter writer)
		{
			if (obj.GetType() != typeof(CtoS.CSTrialBattle_0x334))
			{
				ThrowUnexpectedSubtype(typeof(CtoS.CSTrialBattle_0x334), obj.GetType());
			}
			uint idtroop = obj.idtroop;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(idtroop, writer);
			ProtoWriter.AppendExtensionData(obj, writer);
		}

		/// <summary>
		/// Field 1 sets idtroop, with the last occurrence winning; all other field numbers are kept
		/// as extension data.
		/// </summary>
		private static CtoS.CSTrialBattle_0x334 Read(CtoS.CSTrialBattle_0x334 obj, ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					if (obj == null)
					{
						CtoS.CSTrialBattle_0x334 instance = new CtoS.CSTrialBattle_0x334();
						ProtoReader.NoteObject(instance, reader);
						obj = instance;
					}
					reader.AppendExtensionData(obj);
				}
				else
				{
					if (obj == null)
					{
						CtoS.CSTrialBattle_0x334 instance = new CtoS.CSTrialBattle_0x334();
						ProtoReader.NoteObject(instance, reader);
						obj = instance;
					}
					obj.idtroop = reader.ReadUInt32();
				}
			}
			if (obj == null)
			{
				CtoS.CSTrialBattle_0x334 instance = new CtoS.CSTrialBattle_0x334();
				ProtoReader.NoteObject(instance, reader);
				obj = instance;
			}
			return obj;
		}

		/// <summary>
		/// Fieldless message, written as extension data only.
		/// </summary>
		private static void Write(CtoS.CSTrialChest_0x335 obj, ProtoWriter writer)
		{
			if (obj.GetType() != typeof(CtoS.CSTrialChest_0x335))
			{
				ThrowUnexpectedSubtype(typeof(CtoS.CSTrialChest_0x335), obj.GetType());
			}
			ProtoWriter.AppendExtensionData(obj, writer);
		}

		/// <summary>
		/// Every field goes to extension data; empty input yields a new registered instance.
		/// </summary>
		private static CtoS.CSTrialChest_0x335 Read(CtoS.CSTrialChest_0x335 obj, ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				if (obj == null)
				{
					CtoS.CSTrialChest_0x335 instance = new CtoS.CSTrialChest_0x335();
					ProtoReader.NoteObject(instance, reader);
					obj = instance;
				}
				reader.AppendExtensionData(obj);
			}
			if (obj == null)
			{
				CtoS.CSTrialChest_0x335 instance = new CtoS.CSTrialChest_0x335();
				ProtoReader.NoteObject(instance, reader);
				obj = instance;
			}
			return obj;
		}

		/// <summary>
		/// Fieldless message, written as extension data only.
		/// </summary>
		private static void Write(CtoS.CSTrialBossBattle_0x336 obj, ProtoWriter writer)
		{
			if (obj.GetType() != typeof(CtoS.CSTrialBossBattle_0x336))
			{
				ThrowUnexpectedSubtype(typeof(CtoS.CSTrialBossBattle_0x336), obj.GetType());
			}
			ProtoWriter.AppendExtensionData(obj, writer);
		}

		/// <summary>
		/// Every field goes to extension data; empty input yields a new registered instance.
		/// </summary>
		private static CtoS.CSTrialBossBattle_0x336 Read(CtoS.CSTrialBossBattle_0x336 obj, ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				if (obj == null)
				{
					CtoS.CSTrialBossBattle_0x336 instance = new CtoS.CSTrialBossBattle_0x336();
					ProtoReader.NoteObject(instance, reader);
					obj = instance;
				}
				reader.AppendExtensionData(obj);
			}
			if (obj == null)
			{
				CtoS.CSTrialBossBattle_0x336 instance = new CtoS.CSTrialBossBattle_0x336();
				ProtoReader.NoteObject(instance, reader);
				obj = instance;
			}
			return obj;
		}

		/// <summary>
		/// Fieldless message, written as extension data only.
		/// </summary>
		private static void Write(CtoS.CSTrialRapid_0x337 obj, ProtoWriter writer)
		{
			if (obj.GetType() != typeof(CtoS.CSTrialRapid_0x337))
			{
				ThrowUnexpectedSubtype(typeof(CtoS.CSTrialRapid_0x337), obj.GetType());
			}
			ProtoWriter.AppendExtensionData(obj, writer);
		}

		/// <summary>
		/// Every field goes to extension data; empty input yields a new registered instance.
		/// </summary>
		private static CtoS.CSTrialRapid_0x337 Read(CtoS.CSTrialRapid_0x337 obj, ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				if (obj == null)
				{
					CtoS.CSTrialRapid_0x337 instance = new CtoS.CSTrialRapid_0x337();
					ProtoReader.NoteObject(instance, reader);
					obj = instance;
				}
				reader.AppendExtensionData(obj);
			}
			if (obj == null)
			{
				CtoS.CSTrialRapid_0x337 instance = new CtoS.CSTrialRapid_0x337();
				ProtoReader.NoteObject(instance, reader);
				obj = instance;
			}
			return obj;
		}

		/// <summary>
		/// Fieldless message, written as extension data only.
		/// </summary>
		private static void Write(CtoS.CSPremiumGen_0x338 obj, ProtoWriter writer)
		{
			if (obj.GetType() != typeof(CtoS.CSPremiumGen_0x338))
			{
				ThrowUnexpectedSubtype(typeof(CtoS.CSPremiumGen_0x338), obj.GetType());
			}
			ProtoWriter.AppendExtensionData(obj, writer);
		}

		/// <summary>
		/// Every field goes to extension data; empty input yields a new registered instance.
		/// </summary>
		private static CtoS.CSPremiumGen_0x338 Read(CtoS.CSPremiumGen_0x338 obj, ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				if (obj == null)
				{
					CtoS.CSPremiumGen_0x338 instance = new CtoS.CSPremiumGen_0x338();
					ProtoReader.NoteObject(instance, reader);
					obj = instance;
				}
				reader.AppendExtensionData(obj);
			}
			if (obj == null)
			{
				CtoS.CSPremiumGen_0x338 instance = new CtoS.CSPremiumGen_0x338();
				ProtoReader.NoteObject(instance, reader);
				obj = instance;
			}
			return obj;
		}

		/// <summary>
		/// Fieldless message: the exact-type check, then only the stored extension data is written.
		/// </summary>
		private static void Write(CtoS.CSEnchantDigSliver_0x339 obj, ProtoWriter writer)
		{
			if (obj.GetType() != typeof(CtoS.CSEnchantDigSliver_0x339))
			{
				ThrowUnexpectedSubtype(typeof(CtoS.CSEnchantDigSliver_0x339), obj.GetType());
			}
			ProtoWriter.AppendExtensionData(obj, writer);
		}
	}
