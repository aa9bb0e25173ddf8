/*
 * Serializes quiz and brawl server-to-client messages with protobuf-net, as static Write and Read
 * overloads on a partial TypeModel that call each other for nested messages. Each Write first
 * rejects any runtime type other than the exact message class, then emits known fields by number
 * and wire type, and ends by appending stored extension data. Each Read loops over field headers
 * until the reader reports the end of the current message, dispatches on field number, and sends
 * unknown numbers to extension data. The target instance is created lazily and registered with
 * NoteObject on the first field, or at the end if no field arrived, so Read never returns null.
 * Nested messages are always bracketed by a StartSubItem/EndSubItem token pair, which must match
 * in order.
 */
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class PBSerializer3 : TypeModel
{
	/// <summary>
	/// Reads SCChangeQuiz_0x13a fields 1 to 4 into obj, or into a new instance when obj is null;
	/// fields on the wire overwrite, and fields not on the wire keep whatever the passed instance
	/// already held.
	/// </summary>
	private static global::game.net.data.StoC.SCChangeQuiz_0x13a Read(global::game.net.data.StoC.SCChangeQuiz_0x13a obj, ProtoReader reader)
	{
		int num;
		// ReadFieldHeader returns the next field number, and zero or less once the current message
		// or sub-item is exhausted, which ends the loop.
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				// Creating the instance only when a field arrives means a caller's existing object
				// is used as-is; NoteObject registers the new one with the reader before any field
				// is set.
				if (obj == null)
				{
					global::game.net.data.StoC.SCChangeQuiz_0x13a sCChangeQuiz_0x13a = new global::game.net.data.StoC.SCChangeQuiz_0x13a();
					ProtoReader.NoteObject(sCChangeQuiz_0x13a, reader);
					obj = sCChangeQuiz_0x13a;
				}
				// Field 1 is a plain varint, read as unsigned 32-bit.
				obj.state = reader.ReadUInt32();
			}
			else
			{
				if (num == 2)
				{
					if (obj == null)
					{
						global::game.net.data.StoC.SCChangeQuiz_0x13a sCChangeQuiz_0x13a2 = new global::game.net.data.StoC.SCChangeQuiz_0x13a();
						ProtoReader.NoteObject(sCChangeQuiz_0x13a2, reader);
						obj = sCChangeQuiz_0x13a2;
					}
					obj.id = reader.ReadUInt32();
					continue;
				}
				if (num == 3)
				{
					if (obj == null)
					{
						global::game.net.data.StoC.SCChangeQuiz_0x13a sCChangeQuiz_0x13a3 = new global::game.net.data.StoC.SCChangeQuiz_0x13a();
						ProtoReader.NoteObject(sCChangeQuiz_0x13a3, reader);
						obj = sCChangeQuiz_0x13a3;
					}
					// The current info is passed as the existing value so the nested Quiz fields
					// merge into it instead of starting from a blank object.
					global::game.net.data.StoC.SCChangeQuiz_0x13a message = obj;
					global::game.net.data.StoC.Quiz existing = obj.info;
					// StartSubItem confines the reader to the length-prefixed nested bytes;
					// EndSubItem with the same token returns to the outer message, so the nested
					// Read cannot consume the outer fields.
					SubItemToken token = ProtoReader.StartSubItem(reader);
					global::game.net.data.StoC.Quiz read = PBSerializer3.Read(existing, reader);
					ProtoReader.EndSubItem(token, reader);
					global::game.net.data.StoC.Quiz quiz = read;
					// info is only assigned when the nested Read gave an object, so a present
					// field never clears it to null.
					if (quiz != null)
					{
						message.info = quiz;
					}
					continue;
				}
				if (num == 4)
				{
					if (obj == null)
					{
						global::game.net.data.StoC.SCChangeQuiz_0x13a sCChangeQuiz_0x13a4 = new global::game.net.data.StoC.SCChangeQuiz_0x13a();
						ProtoReader.NoteObject(sCChangeQuiz_0x13a4, reader);
						obj = sCChangeQuiz_0x13a4;
					}
					global::game.net.data.StoC.SCChangeQuiz_0x13a target = obj;
					// The hint marks field 4 as zigzag-encoded, so ReadInt32 decodes it as signed:
					// a wire value of 3 becomes -2, and 4 becomes 2.
					reader.Hint(WireType.SignedVariant);
					target.cost = reader.ReadInt32();
					continue;
				}
				// Any other field number is kept as raw extension data on obj, which lets a later
				// Write emit it again through AppendExtensionData.
				if (obj == null)
				{
					global::game.net.data.StoC.SCChangeQuiz_0x13a sCChangeQuiz_0x13a5 = new global::game.net.data.StoC.SCChangeQuiz_0x13a();
					ProtoReader.NoteObject(sCChangeQuiz_0x13a5, reader);
					obj = sCChangeQuiz_0x13a5;
				}
				reader.AppendExtensionData(obj);
			}
		}
		// An empty payload reaches here with obj still null, so a default instance is created and
		// returned.
		if (obj == null)
		{
			global::game.net.data.StoC.SCChangeQuiz_0x13a sCChangeQuiz_0x13a6 = new global::game.net.data.StoC.SCChangeQuiz_0x13a();
			ProtoReader.NoteObject(sCChangeQuiz_0x13a6, reader);
			obj = sCChangeQuiz_0x13a6;
		}
		return obj;
	}
	/// <summary>
	/// Writes SCQuizTimeout_0x13b, whose only known field is the nested Quiz under number 1.
	/// </summary>
	private static void Write(global::game.net.data.StoC.SCQuizTimeout_0x13b obj, ProtoWriter writer)
	{
		// Only this exact class is accepted, because the field layout below covers no subclass;
		// ThrowUnexpectedSubtype throws for any other runtime type.
		if (obj.GetType() != typeof(global::game.net.data.StoC.SCQuizTimeout_0x13b))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCQuizTimeout_0x13b), obj.GetType());
		}
		global::game.net.data.StoC.Quiz info = obj.info;
		// A null info is omitted entirely, so a reader merging into an existing object keeps its
		// prior info.
		if (info != null)
		{
			// WireType.String is the length-delimited wire type, used here for an embedded
			// message.
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(info, writer);
			PBSerializer3.Write(info, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		// Extension data captured by an earlier Read is appended after the known fields.
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Reads SCQuizTimeout_0x13b: field 1 merges into the existing info through the nested Quiz
	/// Read, and every other number goes to extension data.
	/// </summary>
	private static global::game.net.data.StoC.SCQuizTimeout_0x13b Read(global::game.net.data.StoC.SCQuizTimeout_0x13b obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (obj == null)
				{
					global::game.net.data.StoC.SCQuizTimeout_0x13b sCQuizTimeout_0x13b = new global::game.net.data.StoC.SCQuizTimeout_0x13b();
					ProtoReader.NoteObject(sCQuizTimeout_0x13b, reader);
					obj = sCQuizTimeout_0x13b;
				}
				global::game.net.data.StoC.SCQuizTimeout_0x13b message = obj;
				// Passing the current info lets repeated field-1 occurrences merge into one Quiz
				// rather than replacing it.
				global::game.net.data.StoC.Quiz existing = obj.info;
				SubItemToken token = ProtoReader.StartSubItem(reader);
				global::game.net.data.StoC.Quiz read = PBSerializer3.Read(existing, reader);
				ProtoReader.EndSubItem(token, reader);
				global::game.net.data.StoC.Quiz quiz = read;
				if (quiz != null)
				{
					message.info = quiz;
				}
			}
			else
			{
				if (obj == null)
				{
					global::game.net.data.StoC.SCQuizTimeout_0x13b sCQuizTimeout_0x13b2 = new global::game.net.data.StoC.SCQuizTimeout_0x13b();
					ProtoReader.NoteObject(sCQuizTimeout_0x13b2, reader);
					obj = sCQuizTimeout_0x13b2;
				}
				reader.AppendExtensionData(obj);
			}
		}
		if (obj == null)
		{
			global::game.net.data.StoC.SCQuizTimeout_0x13b sCQuizTimeout_0x13b3 = new global::game.net.data.StoC.SCQuizTimeout_0x13b();
			ProtoReader.NoteObject(sCQuizTimeout_0x13b3, reader);
			obj = sCQuizTimeout_0x13b3;
		}
		return obj;
	}
	/// <summary>
	/// Writes SCQuizBack_0x13c with the same field numbers as SCChangeQuiz_0x13a; state is always
	/// written, but id and cost are skipped when zero.
	/// </summary>
	private static void Write(global::game.net.data.StoC.SCQuizBack_0x13c obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::game.net.data.StoC.SCQuizBack_0x13c))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCQuizBack_0x13c), obj.GetType());
		}
		uint num = obj.state;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(num, writer);
		uint num2 = obj.id;
		// A zero id is not put on the wire, so a reader that merges into an existing object keeps
		// that object's id instead of seeing zero.
		if (num2 != 0u)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(num2, writer);
		}
		global::game.net.data.StoC.Quiz info = obj.info;
		if (info != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(info, writer);
			PBSerializer3.Write(info, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		// cost is skipped at zero and otherwise zigzag-encoded, so -1 travels as varint 1 and 1 as
		// varint 2.
		int num3 = obj.cost;
		if (num3 != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.SignedVariant, writer);
			ProtoWriter.WriteInt32(num3, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Reads SCQuizBack_0x13c, handling fields 1 to 4 exactly as the SCChangeQuiz_0x13a reader
	/// does, with unknown numbers kept as extension data.
	/// </summary>
	private static global::game.net.data.StoC.SCQuizBack_0x13c Read(global::game.net.data.StoC.SCQuizBack_0x13c obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (obj == null)
				{
					global::game.net.data.StoC.SCQuizBack_0x13c sCQuizBack_0x13c = new global::game.net.data.StoC.SCQuizBack_0x13c();
					ProtoReader.NoteObject(sCQuizBack_0x13c, reader);
					obj = sCQuizBack_0x13c;
				}
				obj.state = reader.ReadUInt32();
				continue;
			}
			if (num == 2)
			{
				if (obj == null)
				{
					global::game.net.data.StoC.SCQuizBack_0x13c sCQuizBack_0x13c2 = new global::game.net.data.StoC.SCQuizBack_0x13c();
					ProtoReader.NoteObject(sCQuizBack_0x13c2, reader);
					obj = sCQuizBack_0x13c2;
				}
				obj.id = reader.ReadUInt32();
				continue;
			}
			if (num == 3)
			{
				if (obj == null)
				{
					global::game.net.data.StoC.SCQuizBack_0x13c sCQuizBack_0x13c3 = new global::game.net.data.StoC.SCQuizBack_0x13c();
					ProtoReader.NoteObject(sCQuizBack_0x13c3, reader);
					obj = sCQuizBack_0x13c3;
				}
				global::game.net.data.StoC.SCQuizBack_0x13c message = obj;
				global::game.net.data.StoC.Quiz existing = obj.info;
				SubItemToken token = ProtoReader.StartSubItem(reader);
				global::game.net.data.StoC.Quiz read = PBSerializer3.Read(existing, reader);
				ProtoReader.EndSubItem(token, reader);
				global::game.net.data.StoC.Quiz quiz = read;
				if (quiz != null)
				{
					message.info = quiz;
				}
				continue;
			}
			if (num == 4)
			{
				if (obj == null)
				{
					global::game.net.data.StoC.SCQuizBack_0x13c sCQuizBack_0x13c4 = new global::game.net.data.StoC.SCQuizBack_0x13c();
					ProtoReader.NoteObject(sCQuizBack_0x13c4, reader);
					obj = sCQuizBack_0x13c4;
				}
				global::game.net.data.StoC.SCQuizBack_0x13c target = obj;
				// Must match the SignedVariant used by the matching Write for field 4, otherwise
				// negative costs would decode as wrong values.
				reader.Hint(WireType.SignedVariant);
				target.cost = reader.ReadInt32();
				continue;
			}
			if (obj == null)
			{
				global::game.net.data.StoC.SCQuizBack_0x13c sCQuizBack_0x13c5 = new global::game.net.data.StoC.SCQuizBack_0x13c();
				ProtoReader.NoteObject(sCQuizBack_0x13c5, reader);
				obj = sCQuizBack_0x13c5;
			}
			reader.AppendExtensionData(obj);
		}
		if (obj == null)
		{
			global::game.net.data.StoC.SCQuizBack_0x13c sCQuizBack_0x13c6 = new global::game.net.data.StoC.SCQuizBack_0x13c();
			ProtoReader.NoteObject(sCQuizBack_0x13c6, reader);
			obj = sCQuizBack_0x13c6;
		}
		return obj;
	}
	/// <summary>
	/// Writes SCQuizGetBonus_0x13d: the boolean state and the zigzag cost are always written, and
	/// each reward entry becomes its own field-2 record between them.
	/// </summary>
	private static void Write(global::game.net.data.StoC.SCQuizGetBonus_0x13d obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::game.net.data.StoC.SCQuizGetBonus_0x13d))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCQuizGetBonus_0x13d), obj.GetType());
		}
		bool state = obj.state;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteBoolean(state, writer);
		List<global::game.net.data.StoC.Treasure> reward = obj.reward;
		if (reward != null)
		{
			List<global::game.net.data.StoC.Treasure> items = reward;
			// A null reward list and an empty one both produce no field-2 records, so a reader
			// cannot tell them apart.
			using (List<global::game.net.data.StoC.Treasure>.Enumerator enumerator = items.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					global::game.net.data.StoC.Treasure treasure = enumerator.Current;
					// Each element gets its own header and length prefix, the unpacked layout for
					// a repeated message field; three treasures give three field-2 records.
					ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
					SubItemToken token = ProtoWriter.StartSubItem(treasure, writer);
					PBSerializer3.Write(treasure, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
		}
		int cost = obj.cost;
		ProtoWriter.WriteFieldHeader(3, WireType.SignedVariant, writer);
		ProtoWriter.WriteInt32(cost, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Reads SCQuizGetBonus_0x13d; field 1 is a boolean, field 2 repeats once per Treasure, and
	/// field 3 is the zigzag cost.
	/// </summary>
	private static global::game.net.data.StoC.SCQuizGetBonus_0x13d Read(global::game.net.data.StoC.SCQuizGetBonus_0x13d obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (obj == null)
				{
					global::game.net.data.StoC.SCQuizGetBonus_0x13d sCQuizGetBonus_0x13d = new global::game.net.data.StoC.SCQuizGetBonus_0x13d();
					ProtoReader.NoteObject(sCQuizGetBonus_0x13d, reader);
					obj = sCQuizGetBonus_0x13d;
				}
				obj.state = reader.ReadBoolean();
				continue;
			}
			if (num == 2)
			{
				if (obj == null)
				{
					global::game.net.data.StoC.SCQuizGetBonus_0x13d sCQuizGetBonus_0x13d2 = new global::game.net.data.StoC.SCQuizGetBonus_0x13d();
					ProtoReader.NoteObject(sCQuizGetBonus_0x13d2, reader);
					obj = sCQuizGetBonus_0x13d2;
				}
				List<global::game.net.data.StoC.Treasure> rewards = obj.reward;
				if (rewards == null)
				{
					rewards = new List<global::game.net.data.StoC.Treasure>();
				}
				// The outer loop already consumed the first field-2 header, so the do-while reads
				// that element before looking for another.
				int fieldNumber = reader.FieldNumber;
				do
				{
					List<global::game.net.data.StoC.Treasure> list = rewards;
					SubItemToken token = ProtoReader.StartSubItem(reader);
					// Each element is read with no existing value, so every record becomes a
					// separate Treasure and duplicates stay as separate entries.
					global::game.net.data.StoC.Treasure item = PBSerializer3.Read((global::game.net.data.StoC.Treasure)null, reader);
					ProtoReader.EndSubItem(token, reader);
					list.Add(item);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
				continue;
			}
			if (num == 3)
			{
				if (obj == null)
				{
					global::game.net.data.StoC.SCQuizGetBonus_0x13d sCQuizGetBonus_0x13d3 = new global::game.net.data.StoC.SCQuizGetBonus_0x13d();
					ProtoReader.NoteObject(sCQuizGetBonus_0x13d3, reader);
					obj = sCQuizGetBonus_0x13d3;
				}
				global::game.net.data.StoC.SCQuizGetBonus_0x13d target = obj;
				// Field 3 is zigzag-encoded; a wire value of 5 decodes to -3.
				reader.Hint(WireType.SignedVariant);
				target.cost = reader.ReadInt32();
				continue;
			}
			if (obj == null)
			{
				global::game.net.data.StoC.SCQuizGetBonus_0x13d sCQuizGetBonus_0x13d4 = new global::game.net.data.StoC.SCQuizGetBonus_0x13d();
				ProtoReader.NoteObject(sCQuizGetBonus_0x13d4, reader);
				obj = sCQuizGetBonus_0x13d4;
			}
			reader.AppendExtensionData(obj);
		}
		if (obj == null)
		{
			global::game.net.data.StoC.SCQuizGetBonus_0x13d sCQuizGetBonus_0x13d5 = new global::game.net.data.StoC.SCQuizGetBonus_0x13d();
			ProtoReader.NoteObject(sCQuizGetBonus_0x13d5, reader);
			obj = sCQuizGetBonus_0x13d5;
		}
		return obj;
	}
	/// <summary>
	/// Writes SCQuizRanking_0x13e, which like the timeout message carries only a nested Quiz under
	/// field 1 and is omitted when that is null.
	/// </summary>
	private static void Write(global::game.net.data.StoC.SCQuizRanking_0x13e obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::game.net.data.StoC.SCQuizRanking_0x13e))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCQuizRanking_0x13e), obj.GetType());
		}
		global::game.net.data.StoC.Quiz info = obj.info;
		if (info != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(info, writer);
			PBSerializer3.Write(info, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Reads SCQuizRanking_0x13e: field 1 merges into the current info, and anything else goes to
	/// extension data.
	/// </summary>
	private static global::game.net.data.StoC.SCQuizRanking_0x13e Read(global::game.net.data.StoC.SCQuizRanking_0x13e obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (obj == null)
				{
					global::game.net.data.StoC.SCQuizRanking_0x13e sCQuizRanking_0x13e = new global::game.net.data.StoC.SCQuizRanking_0x13e();
					ProtoReader.NoteObject(sCQuizRanking_0x13e, reader);
					obj = sCQuizRanking_0x13e;
				}
				global::game.net.data.StoC.SCQuizRanking_0x13e message = obj;
				global::game.net.data.StoC.Quiz existing = obj.info;
				SubItemToken token = ProtoReader.StartSubItem(reader);
				global::game.net.data.StoC.Quiz read = PBSerializer3.Read(existing, reader);
				ProtoReader.EndSubItem(token, reader);
				global::game.net.data.StoC.Quiz quiz = read;
				if (quiz != null)
				{
					message.info = quiz;
				}
			}
			else
			{
				if (obj == null)
				{
					global::game.net.data.StoC.SCQuizRanking_0x13e sCQuizRanking_0x13e2 = new global::game.net.data.StoC.SCQuizRanking_0x13e();
					ProtoReader.NoteObject(sCQuizRanking_0x13e2, reader);
					obj = sCQuizRanking_0x13e2;
				}
				reader.AppendExtensionData(obj);
			}
		}
		if (obj == null)
		{
			global::game.net.data.StoC.SCQuizRanking_0x13e sCQuizRanking_0x13e3 = new global::game.net.data.StoC.SCQuizRanking_0x13e();
			ProtoReader.NoteObject(sCQuizRanking_0x13e3, reader);
			obj = sCQuizRanking_0x13e3;
		}
		return obj;
	}
	/// <summary>
	/// Writes SCBrawlInit_0x13f: the nested db_character_brawl under field 1 only when non-null,
	/// then nexttime under field 2 even when it is zero.
	/// </summary>
	private static void Write(global::game.net.data.StoC.SCBrawlInit_0x13f obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::game.net.data.StoC.SCBrawlInit_0x13f))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCBrawlInit_0x13f), obj.GetType());
		}
		global::game.net.data.StoC.db_character_brawl brawl = obj.brawl;
		if (brawl != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(brawl, writer);
			PBSerializer3.Write(brawl, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		uint num = obj.nexttime;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(num, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Reads SCBrawlInit_0x13f, merging field 1 into the existing brawl object and reading field 2
	/// as an unsigned 32-bit varint.
	/// </summary>
	private static global::game.net.data.StoC.SCBrawlInit_0x13f Read(global::game.net.data.StoC.SCBrawlInit_0x13f obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (obj == null)
				{
					global::game.net.data.StoC.SCBrawlInit_0x13f sCBrawlInit_0x13f = new global::game.net.data.StoC.SCBrawlInit_0x13f();
					ProtoReader.NoteObject(sCBrawlInit_0x13f, reader);
					obj = sCBrawlInit_0x13f;
				}
				global::game.net.data.StoC.SCBrawlInit_0x13f message = obj;
				// The existing brawl is handed to the nested Read so its fields are updated in
				// place when the message is merged.
				global::game.net.data.StoC.db_character_brawl existing = obj.brawl;
				SubItemToken token = ProtoReader.StartSubItem(reader);
				global::game.net.data.StoC.db_character_brawl read = PBSerializer3.Read(existing, reader);
				ProtoReader.EndSubItem(token, reader);
				global::game.net.data.StoC.db_character_brawl brawl = read;
				if (brawl != null)
				{
					message.brawl = brawl;
				}
			}
			else
			{
				if (num == 2)
				{
					if (obj == null)
					{
						global::game.net.data.StoC.SCBrawlInit_0x13f sCBrawlInit_0x13f2 = new global::game.net.data.StoC.SCBrawlInit_0x13f();
						ProtoReader.NoteObject(sCBrawlInit_0x13f2, reader);
						obj = sCBrawlInit_0x13f2;
					}
					obj.nexttime = reader.ReadUInt32();
					continue;
				}
				if (obj == null)
				{
					global::game.net.data.StoC.SCBrawlInit_0x13f sCBrawlInit_0x13f3 = new global::game.net.data.StoC.SCBrawlInit_0x13f();
					ProtoReader.NoteObject(sCBrawlInit_0x13f3, reader);
					obj = sCBrawlInit_0x13f3;
				}
				reader.AppendExtensionData(obj);
			}
		}
		if (obj == null)
		{
			global::game.net.data.StoC.SCBrawlInit_0x13f sCBrawlInit_0x13f4 = new global::game.net.data.StoC.SCBrawlInit_0x13f();
			ProtoReader.NoteObject(sCBrawlInit_0x13f4, reader);
			obj = sCBrawlInit_0x13f4;
		}
		return obj;
	}
	/// <summary>
	/// Writes SCBrawlRankTop field by field; every numeric field is written even at zero, and only
	/// name is skipped when null.
	/// </summary>
	private static void Write(global::game.net.data.StoC.SCBrawlRankTop obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::game.net.data.StoC.SCBrawlRankTop))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCBrawlRankTop), obj.GetType());
		}
		uint num = obj.rank;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(num, writer);
		// id is a 64-bit unsigned varint, so large values take up to ten bytes on the wire.
		ulong id = obj.id;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteUInt64(id, writer);
		string name = obj.name;
		if (name != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
			ProtoWriter.WriteString(name, writer);
		}
		uint num2 = obj.win_count;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(num2, writer);
		uint num3 = obj.max_streak;
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(num3, writer);
		// rank_change is zigzag-encoded so negative changes stay short: -3 travels as 5 and +3 as
		// 6.
		int num4 = obj.rank_change;
		ProtoWriter.WriteFieldHeader(6, WireType.SignedVariant, writer);
		ProtoWriter.WriteInt32(num4, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Reads SCBrawlRankTop fields 1 to 6; each field read overwrites the member, and unknown
	/// numbers go to extension data.
	/// </summary>
	private static global::game.net.data.StoC.SCBrawlRankTop Read(global::game.net.data.StoC.SCBrawlRankTop obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (obj == null)
				{
					global::game.net.data.StoC.SCBrawlRankTop sCBrawlRankTop = new global::game.net.data.StoC.SCBrawlRankTop();
					ProtoReader.NoteObject(sCBrawlRankTop, reader);
					obj = sCBrawlRankTop;
				}
				obj.rank = reader.ReadUInt32();
				continue;
			}
			if (num == 2)
			{
				if (obj == null)
				{
					global::game.net.data.StoC.SCBrawlRankTop sCBrawlRankTop2 = new global::game.net.data.StoC.SCBrawlRankTop();
					ProtoReader.NoteObject(sCBrawlRankTop2, reader);
					obj = sCBrawlRankTop2;
				}
				obj.id = reader.ReadUInt64();
				continue;
			}
			if (num == 3)
			{
				if (obj == null)
				{
					global::game.net.data.StoC.SCBrawlRankTop sCBrawlRankTop3 = new global::game.net.data.StoC.SCBrawlRankTop();
					ProtoReader.NoteObject(sCBrawlRankTop3, reader);
					obj = sCBrawlRankTop3;
				}
				global::game.net.data.StoC.SCBrawlRankTop message = obj;
				// The string is assigned only when non-null, so a present field never leaves name
				// as null.
				string value = reader.ReadString();
				string text = value;
				if (text != null)
				{
					message.name = text;
				}
				continue;
			}
			if (num == 4)
			{
				if (obj == null)
				{
					global::game.net.data.StoC.SCBrawlRankTop sCBrawlRankTop4 = new global::game.net.data.StoC.SCBrawlRankTop();
					ProtoReader.NoteObject(sCBrawlRankTop4, reader);
					obj = sCBrawlRankTop4;
				}
				obj.win_count = reader.ReadUInt32();
				continue;
			}
			if (num == 5)
			{
				if (obj == null)
				{
					global::game.net.data.StoC.SCBrawlRankTop sCBrawlRankTop5 = new global::game.net.data.StoC.SCBrawlRankTop();
					ProtoReader.NoteObject(sCBrawlRankTop5, reader);
					obj = sCBrawlRankTop5;
				}
				obj.max_streak = reader.ReadUInt32();
				continue;
			}
			if (num == 6)
			{
				if (obj == null)
				{
					global::game.net.data.StoC.SCBrawlRankTop sCBrawlRankTop6 = new global::game.net.data.StoC.SCBrawlRankTop();
					ProtoReader.NoteObject(sCBrawlRankTop6, reader);
					obj = sCBrawlRankTop6;
				}
				global::game.net.data.StoC.SCBrawlRankTop target = obj;
				// Field 6 must be read with the zigzag hint to match the SignedVariant used by the
				// Write.
				reader.Hint(WireType.SignedVariant);
				target.rank_change = reader.ReadInt32();
				continue;
			}
			if (obj == null)
			{
				global::game.net.data.StoC.SCBrawlRankTop sCBrawlRankTop7 = new global::game.net.data.StoC.SCBrawlRankTop();
				ProtoReader.NoteObject(sCBrawlRankTop7, reader);
				obj = sCBrawlRankTop7;
			}
			reader.AppendExtensionData(obj);
		}
		if (obj == null)
		{
			global::game.net.data.StoC.SCBrawlRankTop sCBrawlRankTop8 = new global::game.net.data.StoC.SCBrawlRankTop();
			ProtoReader.NoteObject(sCBrawlRankTop8, reader);
			obj = sCBrawlRankTop8;
		}
		return obj;
	}
	/// <summary>
	/// Writes SCBrawlEnd_0x140 using field numbers 1, 2 and 4 to 9; no field 3 is emitted, and
	/// every scalar is written even when zero.
	/// </summary>
	private static void Write(global::game.net.data.StoC.SCBrawlEnd_0x140 obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::game.net.data.StoC.SCBrawlEnd_0x140))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCBrawlEnd_0x140), obj.GetType());
		}
		// The nested brawl record is written only when present, as a length-delimited sub-message
		// under field 1.
		global::game.net.data.StoC.db_character_brawl brawl = obj.brawl;
		if (brawl != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(brawl, writer);
			PBSerializer3.Write(brawl, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		uint num = obj.rank;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(num, writer);
		uint num2 = obj.fame;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(num2, writer);
		uint num3 = obj.money;
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(num3, writer);
		// Each ResultRank is written as its own field-6 record through its nested Write; a null or
		// empty ranker list produces none.
		List<global::game.net.data.StoC.SCBrawlEnd_0x140.ResultRank> ranker = obj.ranker;
		if (ranker != null)
		{
			List<global::game.net.data.StoC.SCBrawlEnd_0x140.ResultRank> items = ranker;
			using (List<global::game.net.data.StoC.SCBrawlEnd_0x140.ResultRank>.Enumerator enumerator = items.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					global::game.net.data.StoC.SCBrawlEnd_0x140.ResultRank resultRank = enumerator.Current;
					ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
					SubItemToken token = ProtoWriter.StartSubItem(resultRank, writer);
					PBSerializer3.Write(resultRank, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
		}
		// The three breaker counters follow the ranking list, in field order 7, 8 and 9, each as
		// an unsigned varint.
		uint num4 = obj.breaker_count;
		ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(num4, writer);
		uint num5 = obj.breaker_fame;
		ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(num5, writer);
		uint num6 = obj.breaker_money;
		ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(num6, writer);
		// Extension data is written last, after all known fields, as in every other Write here.
		ProtoWriter.AppendExtensionData(obj, writer);
	}
}
