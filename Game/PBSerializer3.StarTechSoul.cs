/*
 * Encodes and decodes several server-to-client messages, plus the nested SoulStatus record, in the
 * protobuf wire format, with one static Write/Read overload pair per type. Each Write rejects
 * subclasses, emits its fields in ascending field-number order, and nests sub-messages between
 * StartSubItem and EndSubItem. It then finishes by appending any stored extension data. Each Read
 * loops over field headers until the current message ends and creates its target on the first
 * field it meets. Unknown fields go to extension data. Nested types are handled by the matching
 * overloads of this same class, so a message and its children share one writer or reader position.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using game.net.data.StoC;

public sealed partial class PBSerializer3 : TypeModel
{
	private static void Write(SCBonusGet_0x4E0 obj, ProtoWriter writer)
	{
		// The check demands the exact runtime type, so a subclass throws here instead of being
		// written with only the fields this method knows.
		if (obj.GetType() != typeof(SCBonusGet_0x4E0))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(SCBonusGet_0x4E0), obj.GetType());
		}
		// Scalar fields are written even when zero, each as a varint header and value; result is
		// field 1 and type is field 2.
		uint num = obj.result;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(num, writer);
		uint num2 = obj.type;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(num2, writer);
		Treasures treasures = obj.bonuses;
		// A null sub-message is left off the wire entirely, so a reader keeps whatever bonuses its
		// target already holds.
		if (treasures != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
			// StartSubItem opens a length-delimited block, and its token must go back to
			// EndSubItem after the nested Write so the length prefix covers exactly the nested
			// bytes.
			SubItemToken token = ProtoWriter.StartSubItem(treasures, writer);
			PBSerializer3.Write(treasures, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		// Fields kept from an earlier Read that this code did not recognise are written back here,
		// so they survive a read-then-write round trip.
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static SCBonusGet_0x4E0 Read(SCBonusGet_0x4E0 obj, ProtoReader reader)
	{
		int num;
		// ReadFieldHeader returns the next field number, or zero or less at the end of the current
		// message or sub-item, which ends the loop.
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (num != 3)
					{
						// An unknown field still forces the object into existence, because its raw
						// bytes need an object to be stored on as extension data.
						if (obj == null)
						{
							obj = new SCBonusGet_0x4E0();
							// The new instance is registered with the reader before any fields are
							// filled in, so NoteObject always sees it first.
							ProtoReader.NoteObject(obj, reader);
						}
						reader.AppendExtensionData(obj);
						continue;
					}
					if (obj == null)
					{
						obj = new SCBonusGet_0x4E0();
						ProtoReader.NoteObject(obj, reader);
					}
					SCBonusGet_0x4E0 target = obj;
					// The current bonuses are handed to the nested Read, so a repeated field 3
					// merges into the same Treasures instead of replacing it.
					Treasures bonuses = obj.bonuses;
					SubItemToken token = ProtoReader.StartSubItem(reader);
					Treasures readBonuses = PBSerializer3.Read(bonuses, reader);
					ProtoReader.EndSubItem(token, reader);
					// If the nested Read yields null, the previous value is kept rather than
					// cleared.
					if (readBonuses != null)
					{
						target.bonuses = readBonuses;
					}
					continue;
				}
				else
				{
					if (obj == null)
					{
						obj = new SCBonusGet_0x4E0();
						ProtoReader.NoteObject(obj, reader);
					}
					// A repeated scalar field overwrites the earlier value, so the last occurrence
					// on the wire wins.
					obj.type = reader.ReadUInt32();
				}
			}
			else
			{
				if (obj == null)
				{
					obj = new SCBonusGet_0x4E0();
					ProtoReader.NoteObject(obj, reader);
				}
				obj.result = reader.ReadUInt32();
			}
		}
		// A message with no fields at all, such as a zero-length payload, still returns a new,
		// registered, non-null instance.
		if (obj == null)
		{
			obj = new SCBonusGet_0x4E0();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	private static void Write(SCTimeLimitUIOpen_0x4E1 obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(SCTimeLimitUIOpen_0x4E1))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(SCTimeLimitUIOpen_0x4E1), obj.GetType());
		}
		// Each list element is written unpacked with its own field-1 header, so an empty list and
		// a null list produce identical bytes.
		List<TempEventMessage> messages = obj.messages;
		if (messages != null)
		{
			List<TempEventMessage> list = messages;
			foreach (TempEventMessage value in list)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(value, writer);
				PBSerializer3.Write(value, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static SCTimeLimitUIOpen_0x4E1 Read(SCTimeLimitUIOpen_0x4E1 obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (obj == null)
				{
					obj = new SCTimeLimitUIOpen_0x4E1();
					ProtoReader.NoteObject(obj, reader);
				}
				reader.AppendExtensionData(obj);
			}
			else
			{
				if (obj == null)
				{
					obj = new SCTimeLimitUIOpen_0x4E1();
					ProtoReader.NoteObject(obj, reader);
				}
				// Decoded messages are appended to any list already on the object; entries are not
				// cleared first.
				List<TempEventMessage> list = obj.messages;
				if (list == null)
				{
					list = new List<TempEventMessage>();
				}
				// The do/while reads a run of consecutive field-1 entries in one pass.
				// TryReadFieldHeader consumes the next header only when it is also field 1, and
				// leaves any other header for the outer loop. For example, three adjacent field-1
				// messages produce three Add calls here.
				int fieldNumber = reader.FieldNumber;
				do
				{
					List<TempEventMessage> list2 = list;
					SubItemToken token = ProtoReader.StartSubItem(reader);
					// Each element is decoded from null, so list items are always new objects and
					// are never merged into one another.
					TempEventMessage item = PBSerializer3.Read((TempEventMessage)null, reader);
					ProtoReader.EndSubItem(token, reader);
					list2.Add(item);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
			}
		}
		if (obj == null)
		{
			obj = new SCTimeLimitUIOpen_0x4E1();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	private static void Write(SCTempEventMessageBonus_0x4E2 obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(SCTempEventMessageBonus_0x4E2))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(SCTempEventMessageBonus_0x4E2), obj.GetType());
		}
		uint num = obj.result;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(num, writer);
		TempEventMessage msg = obj.msg;
		if (msg != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(msg, writer);
			PBSerializer3.Write(msg, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static SCTempEventMessageBonus_0x4E2 Read(SCTempEventMessageBonus_0x4E2 obj, ProtoReader reader)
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
						obj = new SCTempEventMessageBonus_0x4E2();
						ProtoReader.NoteObject(obj, reader);
					}
					reader.AppendExtensionData(obj);
					continue;
				}
				if (obj == null)
				{
					obj = new SCTempEventMessageBonus_0x4E2();
					ProtoReader.NoteObject(obj, reader);
				}
				// Same merge rule as bonuses above: the existing msg is passed in, and a null
				// result leaves it unchanged.
				SCTempEventMessageBonus_0x4E2 target = obj;
				TempEventMessage msg = obj.msg;
				SubItemToken token = ProtoReader.StartSubItem(reader);
				TempEventMessage msg2 = PBSerializer3.Read(msg, reader);
				ProtoReader.EndSubItem(token, reader);
				if (msg2 != null)
				{
					target.msg = msg2;
				}
			}
			else
			{
				if (obj == null)
				{
					obj = new SCTempEventMessageBonus_0x4E2();
					ProtoReader.NoteObject(obj, reader);
				}
				obj.result = reader.ReadUInt32();
			}
		}
		if (obj == null)
		{
			obj = new SCTempEventMessageBonus_0x4E2();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	private static void Write(SCStarTechUpgrade_0x202 obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(SCStarTechUpgrade_0x202))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(SCStarTechUpgrade_0x202), obj.GetType());
		}
		// level is field 1 and practice is field 2, both always written as unsigned varints.
		uint num = obj.level;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(num, writer);
		uint num2 = obj.practice;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(num2, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static SCStarTechUpgrade_0x202 Read(SCStarTechUpgrade_0x202 obj, ProtoReader reader)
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
						obj = new SCStarTechUpgrade_0x202();
						ProtoReader.NoteObject(obj, reader);
					}
					reader.AppendExtensionData(obj);
					continue;
				}
				if (obj == null)
				{
					obj = new SCStarTechUpgrade_0x202();
					ProtoReader.NoteObject(obj, reader);
				}
				obj.practice = reader.ReadUInt32();
			}
			else
			{
				if (obj == null)
				{
					obj = new SCStarTechUpgrade_0x202();
					ProtoReader.NoteObject(obj, reader);
				}
				obj.level = reader.ReadUInt32();
			}
		}
		if (obj == null)
		{
			obj = new SCStarTechUpgrade_0x202();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	private static void Write(SCArmyTypeAdd_0x203 obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(SCArmyTypeAdd_0x203))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(SCArmyTypeAdd_0x203), obj.GetType());
		}
		// The sub-message is written only when present, but the boolean newhint is always written,
		// as a varint 0 or 1.
		db_character_armytype data = obj.data;
		if (data != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(data, writer);
			PBSerializer3.Write(data, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		bool newhint = obj.newhint;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteBoolean(newhint, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static SCArmyTypeAdd_0x203 Read(SCArmyTypeAdd_0x203 obj, ProtoReader reader)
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
						obj = new SCArmyTypeAdd_0x203();
						ProtoReader.NoteObject(obj, reader);
					}
					reader.AppendExtensionData(obj);
					continue;
				}
				if (obj == null)
				{
					obj = new SCArmyTypeAdd_0x203();
					ProtoReader.NoteObject(obj, reader);
				}
				obj.newhint = reader.ReadBoolean();
				continue;
			}
			else
			{
				if (obj == null)
				{
					obj = new SCArmyTypeAdd_0x203();
					ProtoReader.NoteObject(obj, reader);
				}
				SCArmyTypeAdd_0x203 target = obj;
				db_character_armytype data = obj.data;
				SubItemToken token = ProtoReader.StartSubItem(reader);
				// Reading into the existing data lets several field-1 blocks merge into one
				// db_character_armytype.
				db_character_armytype readData = PBSerializer3.Read(data, reader);
				ProtoReader.EndSubItem(token, reader);
				if (readData != null)
				{
					target.data = readData;
				}
			}
		}
		if (obj == null)
		{
			obj = new SCArmyTypeAdd_0x203();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	private static void Write(SCSkillAdd_0x204 obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(SCSkillAdd_0x204))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(SCSkillAdd_0x204), obj.GetType());
		}
		// Same layout as the army-type message: a nested record as field 1 and a boolean as field
		// 2.
		db_character_skill data = obj.data;
		if (data != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(data, writer);
			PBSerializer3.Write(data, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		bool newhint = obj.newhint;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteBoolean(newhint, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static SCSkillAdd_0x204 Read(SCSkillAdd_0x204 obj, ProtoReader reader)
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
						obj = new SCSkillAdd_0x204();
						ProtoReader.NoteObject(obj, reader);
					}
					reader.AppendExtensionData(obj);
					continue;
				}
				if (obj == null)
				{
					obj = new SCSkillAdd_0x204();
					ProtoReader.NoteObject(obj, reader);
				}
				obj.newhint = reader.ReadBoolean();
				continue;
			}
			else
			{
				if (obj == null)
				{
					obj = new SCSkillAdd_0x204();
					ProtoReader.NoteObject(obj, reader);
				}
				SCSkillAdd_0x204 target = obj;
				db_character_skill data = obj.data;
				SubItemToken token = ProtoReader.StartSubItem(reader);
				db_character_skill readData = PBSerializer3.Read(data, reader);
				ProtoReader.EndSubItem(token, reader);
				if (readData != null)
				{
					target.data = readData;
				}
			}
		}
		if (obj == null)
		{
			obj = new SCSkillAdd_0x204();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	private static void Write(SoulStatus obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(SoulStatus))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(SoulStatus), obj.GetType());
		}
		// Both lists use packed encoding: one length-delimited field that holds the bare varints
		// back to back. For example, colors [3, 300] becomes header 0x0A, length 3, then bytes 03
		// AC 02. A non-null empty list still writes the header with length 0.
		List<uint> colors = obj.colors;
		if (colors != null)
		{
			List<uint> list = colors;
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(list, writer);
			// SetPackedField makes the per-value WriteFieldHeader calls inside this sub-item emit
			// no header, so only the values themselves are written.
			ProtoWriter.SetPackedField(1, writer);
			foreach (uint num in list)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				ProtoWriter.WriteUInt32(num, writer);
			}
			ProtoWriter.EndSubItem(token, writer);
		}
		List<uint> levels = obj.levels;
		if (levels != null)
		{
			List<uint> list2 = levels;
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			SubItemToken token2 = ProtoWriter.StartSubItem(list2, writer);
			ProtoWriter.SetPackedField(2, writer);
			foreach (uint num2 in list2)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
				ProtoWriter.WriteUInt32(num2, writer);
			}
			ProtoWriter.EndSubItem(token2, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static SoulStatus Read(SoulStatus obj, ProtoReader reader)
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
						obj = new SoulStatus();
						ProtoReader.NoteObject(obj, reader);
					}
					reader.AppendExtensionData(obj);
					continue;
				}
				if (obj == null)
				{
					obj = new SoulStatus();
					ProtoReader.NoteObject(obj, reader);
				}
				List<uint> list = obj.levels;
				if (list == null)
				{
					list = new List<uint>();
				}
				// Both encodings are accepted for each list: a length-delimited block holding
				// packed values, or individual varint fields.
				if (reader.WireType == WireType.String)
				{
					SubItemToken token = ProtoReader.StartSubItem(reader);
					// HasSubValue stays true while unread bytes remain inside the packed block, so
					// every value up to the block's length is added.
					while (ProtoReader.HasSubValue(WireType.Variant, reader))
					{
						list.Add(reader.ReadUInt32());
					}
					ProtoReader.EndSubItem(token, reader);
				}
				else
				{
					// In the unpacked form, adjacent headers with the same field number are read
					// in one run, as with the message list above.
					int fieldNumber = reader.FieldNumber;
					do
					{
						list.Add(reader.ReadUInt32());
					}
					while (reader.TryReadFieldHeader(fieldNumber));
				}
			}
			else
			{
				if (obj == null)
				{
					obj = new SoulStatus();
					ProtoReader.NoteObject(obj, reader);
				}
				// Values are appended to the existing colors list, so colors from several blocks
				// or runs are concatenated.
				List<uint> list2 = obj.colors;
				if (list2 == null)
				{
					list2 = new List<uint>();
				}
				if (reader.WireType == WireType.String)
				{
					SubItemToken token2 = ProtoReader.StartSubItem(reader);
					while (ProtoReader.HasSubValue(WireType.Variant, reader))
					{
						list2.Add(reader.ReadUInt32());
					}
					ProtoReader.EndSubItem(token2, reader);
				}
				else
				{
					int fieldNumber2 = reader.FieldNumber;
					do
					{
						list2.Add(reader.ReadUInt32());
					}
					while (reader.TryReadFieldHeader(fieldNumber2));
				}
			}
		}
		if (obj == null)
		{
			obj = new SoulStatus();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	private static void Write(SCGatherSoulStatus_0x205 obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(SCGatherSoulStatus_0x205))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(SCGatherSoulStatus_0x205), obj.GetType());
		}
		// The nested SoulStatus goes through the packed-list Write above, inside this message's
		// field 1.
		SoulStatus soul_status = obj.soul_status;
		if (soul_status != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(soul_status, writer);
			PBSerializer3.Write(soul_status, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		ExchangeParam exchange = obj.exchange;
		if (exchange != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			SubItemToken token2 = ProtoWriter.StartSubItem(exchange, writer);
			PBSerializer3.Write(exchange, writer);
			ProtoWriter.EndSubItem(token2, writer);
		}
		uint type = obj.type;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(type, writer);
		// type and used_times are always written, as fields 3 and 4, even when zero.
		uint used_times = obj.used_times;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(used_times, writer);
		// The enum is mapped explicitly to wire numbers 1 through 5. Any other value, such as an
		// integer cast to ResultType, reaches ThrowEnumException after field 5's header has
		// already been written.
		SCGatherSoulStatus_0x205.ResultType result = obj.result;
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
		switch (result)
		{
		case SCGatherSoulStatus_0x205.ResultType.Success:
			ProtoWriter.WriteInt32(1, writer);
			break;
		case SCGatherSoulStatus_0x205.ResultType.NoSoulStatus:
			ProtoWriter.WriteInt32(2, writer);
			break;
		case SCGatherSoulStatus_0x205.ResultType.NotEnoughMoney:
			ProtoWriter.WriteInt32(3, writer);
			break;
		case SCGatherSoulStatus_0x205.ResultType.TextTypeDontExist:
			ProtoWriter.WriteInt32(4, writer);
			break;
		case SCGatherSoulStatus_0x205.ResultType.TooMuchGatherTimes:
			ProtoWriter.WriteInt32(5, writer);
			break;
		default:
			ProtoWriter.ThrowEnumException(writer, result);
			break;
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}
}
