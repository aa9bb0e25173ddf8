/*
 * Hand-written protobuf-net serializers for several server-to-client message types in the StoC
 * namespace: anecdote-automation results, debug notices and a debug battle report, and equipment
 * enchant, upgrade, sell and smith responses. Most types have a Write/Read pair, and the Finish
 * message has only a Read. Each Write emits the known fields in field-number order and then
 * replays any unknown fields kept from an earlier Read. Each Read loops over field headers,
 * creates the target object the first time it needs one, and stores unknown fields as extension
 * data. Nested messages are handled by calling the matching overload between StartSubItem and
 * EndSubItem.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;
using StoC = game.net.data.StoC;

public sealed partial class PBSerializer3 : TypeModel
{
	/// <summary>
	/// Merges one encoded message into obj, or into a new instance when obj is null. Field 1 is an
	/// unsigned varint, fields 2 and 3 are zigzag signed ints, and field 4 is a nested AnecdoteAuto
	/// message.
	/// </summary>
	private static StoC.SCAnecdoteAutoFinish_0x427 Read(StoC.SCAnecdoteAutoFinish_0x427 obj, ProtoReader reader)
	{
		int field;
		// ReadFieldHeader returns 0 at the end of the current message or sub-item, so the loop
		// stops at the enclosing length boundary rather than reading on into a parent message.
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (field == 1)
			{
				// The instance is created only when the first field arrives. This lets a
				// caller-supplied obj receive the fields instead, and every branch repeats the
				// check because any field number can come first.
				if (obj == null)
				{
					StoC.SCAnecdoteAutoFinish_0x427 created = new StoC.SCAnecdoteAutoFinish_0x427();
					// NoteObject registers the new instance with the reader before any fields are
					// set, so the reader can track it as the object currently being built.
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// Read as a plain varint to match the WireType.Variant header that the writers use
				// for result.
				obj.result = reader.ReadUInt32();
			}
			else if (field == 2)
			{
				if (obj == null)
				{
					StoC.SCAnecdoteAutoFinish_0x427 created = new StoC.SCAnecdoteAutoFinish_0x427();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				StoC.SCAnecdoteAutoFinish_0x427 target = obj;
				// Hint marks the value as zigzag-encoded, so the varint is mapped back to a signed
				// int. For example, a wire value of 5 decodes to -3, and a wire value of 4 decodes
				// to 2.
				reader.Hint(WireType.SignedVariant);
				target.stamina_consume = reader.ReadInt32();
			}
			else if (field == 3)
			{
				if (obj == null)
				{
					StoC.SCAnecdoteAutoFinish_0x427 created = new StoC.SCAnecdoteAutoFinish_0x427();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// gold_consume uses the same zigzag decoding as stamina_consume, so both accept
				// negative amounts without a ten-byte varint.
				StoC.SCAnecdoteAutoFinish_0x427 target = obj;
				reader.Hint(WireType.SignedVariant);
				target.gold_consume = reader.ReadInt32();
			}
			else if (field == 4)
			{
				if (obj == null)
				{
					StoC.SCAnecdoteAutoFinish_0x427 created = new StoC.SCAnecdoteAutoFinish_0x427();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				StoC.SCAnecdoteAutoFinish_0x427 target = obj;
				StoC.AnecdoteAuto anecdote_auto = obj.anecdote_auto;
				// The token records the sub-message's length boundary. The nested Read only sees
				// bytes up to that boundary, and EndSubItem checks that it was consumed exactly.
				SubItemToken token = ProtoReader.StartSubItem(reader);
				// The current anecdote_auto is passed in, so a repeated field 4 merges into the
				// existing instance instead of replacing it.
				StoC.AnecdoteAuto anecdoteAuto = Read(anecdote_auto, reader);
				ProtoReader.EndSubItem(token, reader);
				// The nested Read creates an instance even for an empty body. This check only
				// keeps an existing value in place if null ever comes back.
				if (anecdoteAuto != null)
				{
					target.anecdote_auto = anecdoteAuto;
				}
			}
			else
			{
				if (obj == null)
				{
					StoC.SCAnecdoteAutoFinish_0x427 created = new StoC.SCAnecdoteAutoFinish_0x427();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// Unrecognised field numbers are kept on obj as extension data, so a message
				// re-serialized through Write still carries fields this code does not model.
				reader.AppendExtensionData(obj);
			}
		}
		// A message with no fields still produces an instance, so callers never receive null from
		// an empty or zero-length body.
		if (obj == null)
		{
			StoC.SCAnecdoteAutoFinish_0x427 created = new StoC.SCAnecdoteAutoFinish_0x427();
			ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}

	/// <summary>
	/// Serializes the refresh message: result in field 1, zigzag stamina_consume in field 2, and a
	/// nested AnecdoteAuto in field 3. This differs from the Finish message, where the nested
	/// message is field 4 and field 3 is gold_consume.
	/// </summary>
	private static void Write(StoC.SCAnecdoteAutoRefresh_0x428 obj, ProtoWriter writer)
	{
		// Only the exact type is accepted. A derived instance throws here rather than being
		// written with this layout and losing its extra members.
		if (((object)obj).GetType() != typeof(StoC.SCAnecdoteAutoRefresh_0x428))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(StoC.SCAnecdoteAutoRefresh_0x428), ((object)obj).GetType());
		}
		uint result = obj.result;
		// result is written even when it is 0, so the field is present on the wire for every
		// message.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(result, writer);
		int stamina_consume = obj.stamina_consume;
		// A zero stamina_consume is omitted. The reader then leaves the field at its default,
		// which round-trips back to 0 on a fresh instance.
		if (stamina_consume != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.SignedVariant, writer);
			ProtoWriter.WriteInt32(stamina_consume, writer);
		}
		StoC.AnecdoteAuto anecdote_auto = obj.anecdote_auto;
		if (anecdote_auto != null)
		{
			// Sub-messages use the length-delimited wire type. StartSubItem reserves room for the
			// length, and EndSubItem fills it in once the nested Write has finished.
			ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(anecdote_auto, writer);
			Write(anecdote_auto, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		// Extension data goes after the known fields, so fields captured by Read are written back
		// unchanged after them.
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Mirrors the Write above: field 1 is result, field 2 is a zigzag stamina_consume, field 3 is
	/// the nested AnecdoteAuto, and any other field goes to extension data.
	/// </summary>
	private static StoC.SCAnecdoteAutoRefresh_0x428 Read(StoC.SCAnecdoteAutoRefresh_0x428 obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (field == 1)
			{
				if (obj == null)
				{
					StoC.SCAnecdoteAutoRefresh_0x428 created = new StoC.SCAnecdoteAutoRefresh_0x428();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.result = reader.ReadUInt32();
			}
			else if (field == 2)
			{
				if (obj == null)
				{
					StoC.SCAnecdoteAutoRefresh_0x428 created = new StoC.SCAnecdoteAutoRefresh_0x428();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				StoC.SCAnecdoteAutoRefresh_0x428 target = obj;
				reader.Hint(WireType.SignedVariant);
				target.stamina_consume = reader.ReadInt32();
			}
			else if (field == 3)
			{
				if (obj == null)
				{
					StoC.SCAnecdoteAutoRefresh_0x428 created = new StoC.SCAnecdoteAutoRefresh_0x428();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				StoC.SCAnecdoteAutoRefresh_0x428 target = obj;
				StoC.AnecdoteAuto anecdote_auto = obj.anecdote_auto;
				SubItemToken token = ProtoReader.StartSubItem(reader);
				// Merges into any existing anecdote_auto in the same way as the Finish reader does
				// for its field 4.
				StoC.AnecdoteAuto anecdoteAuto = Read(anecdote_auto, reader);
				ProtoReader.EndSubItem(token, reader);
				if (anecdoteAuto != null)
				{
					target.anecdote_auto = anecdoteAuto;
				}
			}
			else
			{
				if (obj == null)
				{
					StoC.SCAnecdoteAutoRefresh_0x428 created = new StoC.SCAnecdoteAutoRefresh_0x428();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				reader.AppendExtensionData(obj);
			}
		}
		if (obj == null)
		{
			StoC.SCAnecdoteAutoRefresh_0x428 created = new StoC.SCAnecdoteAutoRefresh_0x428();
			ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}

	/// <summary>
	/// Writes the report bytes as field 1 when they are present, then any stored extension data.
	/// </summary>
	private static void Write(StoC.SCDebugBattle_0x430 obj, ProtoWriter writer)
	{
		if (((object)obj).GetType() != typeof(StoC.SCDebugBattle_0x430))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(StoC.SCDebugBattle_0x430), ((object)obj).GetType());
		}
		byte[] report = obj.report;
		// A null report is left off the wire entirely, while an empty array is still written as
		// field 1 with length 0.
		if (report != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			ProtoWriter.WriteBytes(report, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Only field 1 is modelled here. Every other field number takes the extension-data path and
	/// continues the loop.
	/// </summary>
	private static StoC.SCDebugBattle_0x430 Read(StoC.SCDebugBattle_0x430 obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (field != 1)
			{
				if (obj == null)
				{
					StoC.SCDebugBattle_0x430 created = new StoC.SCDebugBattle_0x430();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				reader.AppendExtensionData(obj);
				continue;
			}
			if (obj == null)
			{
				StoC.SCDebugBattle_0x430 created = new StoC.SCDebugBattle_0x430();
				ProtoReader.NoteObject(created, reader);
				obj = created;
			}
			StoC.SCDebugBattle_0x430 target = obj;
			// AppendBytes is given the current array, so a repeated field 1 is appended to the
			// bytes already read rather than replacing them.
			byte[] array = ProtoReader.AppendBytes(obj.report, reader);
			if (array != null)
			{
				target.report = array;
			}
		}
		if (obj == null)
		{
			StoC.SCDebugBattle_0x430 created = new StoC.SCDebugBattle_0x430();
			ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}

	/// <summary>
	/// The message has no modelled fields, so the type check and the replay of stored extension
	/// data are the whole output.
	/// </summary>
	private static void Write(StoC.SCDebugTemplateReload_0x431 obj, ProtoWriter writer)
	{
		if (((object)obj).GetType() != typeof(StoC.SCDebugTemplateReload_0x431))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(StoC.SCDebugTemplateReload_0x431), ((object)obj).GetType());
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// With no known fields, every field that arrives is stored as extension data. An empty body
	/// yields a fresh instance.
	/// </summary>
	private static StoC.SCDebugTemplateReload_0x431 Read(StoC.SCDebugTemplateReload_0x431 obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				StoC.SCDebugTemplateReload_0x431 created = new StoC.SCDebugTemplateReload_0x431();
				ProtoReader.NoteObject(created, reader);
				obj = created;
			}
			reader.AppendExtensionData(obj);
		}
		if (obj == null)
		{
			StoC.SCDebugTemplateReload_0x431 created = new StoC.SCDebugTemplateReload_0x431();
			ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}

	/// <summary>
	/// Same shape as the template-reload writer: no modelled fields, only the exact-type check and
	/// the extension data.
	/// </summary>
	private static void Write(StoC.SCDebugGameReload_0x432 obj, ProtoWriter writer)
	{
		if (((object)obj).GetType() != typeof(StoC.SCDebugGameReload_0x432))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(StoC.SCDebugGameReload_0x432), ((object)obj).GetType());
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Every incoming field is kept as extension data, so nothing is lost when the message is
	/// written again.
	/// </summary>
	private static StoC.SCDebugGameReload_0x432 Read(StoC.SCDebugGameReload_0x432 obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				StoC.SCDebugGameReload_0x432 created = new StoC.SCDebugGameReload_0x432();
				ProtoReader.NoteObject(created, reader);
				obj = created;
			}
			reader.AppendExtensionData(obj);
		}
		if (obj == null)
		{
			StoC.SCDebugGameReload_0x432 created = new StoC.SCDebugGameReload_0x432();
			ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}

	/// <summary>
	/// Fields 1 to 4 are unsigned varints written even when zero. Fields 5 and 6 are nested
	/// messages written only when non-null.
	/// </summary>
	private static void Write(StoC.SCEquipmentEnchant_0x450 obj, ProtoWriter writer)
	{
		if (((object)obj).GetType() != typeof(StoC.SCEquipmentEnchant_0x450))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(StoC.SCEquipmentEnchant_0x450), ((object)obj).GetType());
		}
		uint result = obj.result;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(result, writer);
		uint idequipment = obj.idequipment;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(idequipment, writer);
		uint enchant_level = obj.enchant_level;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(enchant_level, writer);
		uint enchant_price = obj.enchant_price;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(enchant_price, writer);
		StoC.db_character_cooldown cooldown = obj.cooldown;
		// One token variable serves both nested messages. This works because each StartSubItem is
		// closed by its EndSubItem before the next one opens.
		SubItemToken token;
		if (cooldown != null)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
			token = ProtoWriter.StartSubItem(cooldown, writer);
			Write(cooldown, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		StoC.ExchangeParam exchange = obj.exchange;
		if (exchange != null)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
			token = ProtoWriter.StartSubItem(exchange, writer);
			Write(exchange, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads the enchant response. A repeated field 5 or 6 merges into the nested object already on
	/// obj, because the current value is passed to the nested Read.
	/// </summary>
	private static StoC.SCEquipmentEnchant_0x450 Read(StoC.SCEquipmentEnchant_0x450 obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (field == 1)
			{
				if (obj == null)
				{
					StoC.SCEquipmentEnchant_0x450 created = new StoC.SCEquipmentEnchant_0x450();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.result = reader.ReadUInt32();
			}
			else if (field == 2)
			{
				if (obj == null)
				{
					StoC.SCEquipmentEnchant_0x450 created = new StoC.SCEquipmentEnchant_0x450();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.idequipment = reader.ReadUInt32();
			}
			else if (field == 3)
			{
				if (obj == null)
				{
					StoC.SCEquipmentEnchant_0x450 created = new StoC.SCEquipmentEnchant_0x450();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.enchant_level = reader.ReadUInt32();
			}
			else if (field == 4)
			{
				if (obj == null)
				{
					StoC.SCEquipmentEnchant_0x450 created = new StoC.SCEquipmentEnchant_0x450();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.enchant_price = reader.ReadUInt32();
			}
			else if (field == 5)
			{
				if (obj == null)
				{
					StoC.SCEquipmentEnchant_0x450 created = new StoC.SCEquipmentEnchant_0x450();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				StoC.SCEquipmentEnchant_0x450 target = obj;
				StoC.db_character_cooldown cooldown = obj.cooldown;
				SubItemToken token = ProtoReader.StartSubItem(reader);
				// The cooldown sub-message is read inside its own length boundary, so malformed
				// nested data cannot consume the fields that follow it.
				StoC.db_character_cooldown readCooldown = Read(cooldown, reader);
				ProtoReader.EndSubItem(token, reader);
				if (readCooldown != null)
				{
					target.cooldown = readCooldown;
				}
			}
			else if (field == 6)
			{
				if (obj == null)
				{
					StoC.SCEquipmentEnchant_0x450 created = new StoC.SCEquipmentEnchant_0x450();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				StoC.SCEquipmentEnchant_0x450 target = obj;
				StoC.ExchangeParam exchange = obj.exchange;
				SubItemToken token = ProtoReader.StartSubItem(reader);
				StoC.ExchangeParam exchangeParam = Read(exchange, reader);
				ProtoReader.EndSubItem(token, reader);
				if (exchangeParam != null)
				{
					target.exchange = exchangeParam;
				}
			}
			else
			{
				if (obj == null)
				{
					StoC.SCEquipmentEnchant_0x450 created = new StoC.SCEquipmentEnchant_0x450();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				reader.AppendExtensionData(obj);
			}
		}
		if (obj == null)
		{
			StoC.SCEquipmentEnchant_0x450 created = new StoC.SCEquipmentEnchant_0x450();
			ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}

	/// <summary>
	/// Five unsigned fields are always written: 1, 2, 4, 5 and 6. Field 3, parttype, is written as
	/// a UTF-8 length-delimited string only when it is non-null.
	/// </summary>
	private static void Write(StoC.SCEquipmentUP_0x451 obj, ProtoWriter writer)
	{
		if (((object)obj).GetType() != typeof(StoC.SCEquipmentUP_0x451))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(StoC.SCEquipmentUP_0x451), ((object)obj).GetType());
		}
		uint result = obj.result;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(result, writer);
		uint idequipment = obj.idequipment;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(idequipment, writer);
		string parttype = obj.parttype;
		if (parttype != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
			ProtoWriter.WriteString(parttype, writer);
		}
		uint idtemplate = obj.idtemplate;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(idtemplate, writer);
		uint idmaterial = obj.idmaterial;
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(idmaterial, writer);
		uint material_count = obj.material_count;
		ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(material_count, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads the upgrade response. Fields 1, 2, 4, 5 and 6 are unsigned varints, field 3 is a
	/// string, and other numbers go to extension data.
	/// </summary>
	private static StoC.SCEquipmentUP_0x451 Read(StoC.SCEquipmentUP_0x451 obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (field == 1)
			{
				if (obj == null)
				{
					StoC.SCEquipmentUP_0x451 created = new StoC.SCEquipmentUP_0x451();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.result = reader.ReadUInt32();
			}
			else if (field == 2)
			{
				if (obj == null)
				{
					StoC.SCEquipmentUP_0x451 created = new StoC.SCEquipmentUP_0x451();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.idequipment = reader.ReadUInt32();
			}
			else if (field == 3)
			{
				if (obj == null)
				{
					StoC.SCEquipmentUP_0x451 created = new StoC.SCEquipmentUP_0x451();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				StoC.SCEquipmentUP_0x451 target = obj;
				// A present field 3 with zero length gives an empty string, which is stored. The
				// null check only matters if ReadString returns null.
				string text = reader.ReadString();
				if (text != null)
				{
					target.parttype = text;
				}
			}
			else if (field == 4)
			{
				if (obj == null)
				{
					StoC.SCEquipmentUP_0x451 created = new StoC.SCEquipmentUP_0x451();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.idtemplate = reader.ReadUInt32();
			}
			else if (field == 5)
			{
				if (obj == null)
				{
					StoC.SCEquipmentUP_0x451 created = new StoC.SCEquipmentUP_0x451();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.idmaterial = reader.ReadUInt32();
			}
			else if (field == 6)
			{
				if (obj == null)
				{
					StoC.SCEquipmentUP_0x451 created = new StoC.SCEquipmentUP_0x451();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.material_count = reader.ReadUInt32();
			}
			else
			{
				if (obj == null)
				{
					StoC.SCEquipmentUP_0x451 created = new StoC.SCEquipmentUP_0x451();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				reader.AppendExtensionData(obj);
			}
		}
		if (obj == null)
		{
			StoC.SCEquipmentUP_0x451 created = new StoC.SCEquipmentUP_0x451();
			ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}

	/// <summary>
	/// Writes the sell response: three unsigned varints, then the ids list as repeated field 4,
	/// then extension data.
	/// </summary>
	private static void Write(StoC.SCEquipmentSell_0x452 obj, ProtoWriter writer)
	{
		if (((object)obj).GetType() != typeof(StoC.SCEquipmentSell_0x452))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(StoC.SCEquipmentSell_0x452), ((object)obj).GetType());
		}
		uint result = obj.result;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(result, writer);
		uint type = obj.type;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(type, writer);
		uint money = obj.money;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(money, writer);
		List<uint> ids = obj.ids;
		if (ids != null)
		{
			// Each id gets its own field-4 header, which is the unpacked form. For example, ids
			// {7, 300} become header, 7, header, 300 rather than a single length-prefixed block.
			using (List<uint>.Enumerator enumerator = ids.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					uint current = enumerator.Current;
					ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
					ProtoWriter.WriteUInt32(current, writer);
				}
			}
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads the sell response. Field 4 may arrive packed or unpacked, and both forms add to the
	/// same list.
	/// </summary>
	private static StoC.SCEquipmentSell_0x452 Read(StoC.SCEquipmentSell_0x452 obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (field == 1)
			{
				if (obj == null)
				{
					StoC.SCEquipmentSell_0x452 created = new StoC.SCEquipmentSell_0x452();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.result = reader.ReadUInt32();
			}
			else if (field == 2)
			{
				if (obj == null)
				{
					StoC.SCEquipmentSell_0x452 created = new StoC.SCEquipmentSell_0x452();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.type = reader.ReadUInt32();
			}
			else if (field == 3)
			{
				if (obj == null)
				{
					StoC.SCEquipmentSell_0x452 created = new StoC.SCEquipmentSell_0x452();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.money = reader.ReadUInt32();
			}
			else if (field == 4)
			{
				if (obj == null)
				{
					StoC.SCEquipmentSell_0x452 created = new StoC.SCEquipmentSell_0x452();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// A new list is used when obj.ids is null, so the loops below always have a list
				// to add to.
				List<uint> list = obj.ids;
				if (list == null)
				{
					list = new List<uint>();
				}
				// A length-delimited field 4 is the packed form. For example, ids {7, 300} arrive
				// as one header, a length of 3 (1 byte for 7 and 2 bytes for 300), then the three
				// varint bytes.
				if (reader.WireType == WireType.String)
				{
					SubItemToken token = ProtoReader.StartSubItem(reader);
					// HasSubValue keeps returning true until the packed block's length is used up,
					// so each varint inside becomes one list entry.
					while (ProtoReader.HasSubValue(WireType.Variant, reader))
					{
						list.Add(reader.ReadUInt32());
					}
					ProtoReader.EndSubItem(token, reader);
				}
				else
				{
					// In the unpacked form the first value follows the header already read.
					// TryReadFieldHeader then keeps consuming directly following headers with the
					// same field number, so a run of ids is read in one pass.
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
					StoC.SCEquipmentSell_0x452 created = new StoC.SCEquipmentSell_0x452();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				reader.AppendExtensionData(obj);
			}
		}
		if (obj == null)
		{
			StoC.SCEquipmentSell_0x452 created = new StoC.SCEquipmentSell_0x452();
			ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}

	/// <summary>
	/// result is always written as field 1. The equipment record is written as nested field 2 only
	/// when it is non-null.
	/// </summary>
	private static void Write(StoC.SCEquipmentSmith_0x453 obj, ProtoWriter writer)
	{
		if (((object)obj).GetType() != typeof(StoC.SCEquipmentSmith_0x453))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(StoC.SCEquipmentSmith_0x453), ((object)obj).GetType());
		}
		uint result = obj.result;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(result, writer);
		StoC.db_character_equipment equipment = obj.equipment;
		if (equipment != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(equipment, writer);
			Write(equipment, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads the smith response: field 1 result, field 2 a nested equipment record, and other field
	/// numbers go to extension data.
	/// </summary>
	private static StoC.SCEquipmentSmith_0x453 Read(StoC.SCEquipmentSmith_0x453 obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (field == 1)
			{
				if (obj == null)
				{
					StoC.SCEquipmentSmith_0x453 created = new StoC.SCEquipmentSmith_0x453();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.result = reader.ReadUInt32();
			}
			else if (field == 2)
			{
				if (obj == null)
				{
					StoC.SCEquipmentSmith_0x453 created = new StoC.SCEquipmentSmith_0x453();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				StoC.SCEquipmentSmith_0x453 target = obj;
				StoC.db_character_equipment equipment = obj.equipment;
				SubItemToken token = ProtoReader.StartSubItem(reader);
				// The existing equipment object is passed in, so a second field 2 in the same
				// message merges into it rather than starting a new one.
				StoC.db_character_equipment readEquipment = Read(equipment, reader);
				ProtoReader.EndSubItem(token, reader);
				if (readEquipment != null)
				{
					target.equipment = readEquipment;
				}
			}
			else
			{
				if (obj == null)
				{
					StoC.SCEquipmentSmith_0x453 created = new StoC.SCEquipmentSmith_0x453();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				reader.AppendExtensionData(obj);
			}
		}
		if (obj == null)
		{
			StoC.SCEquipmentSmith_0x453 created = new StoC.SCEquipmentSmith_0x453();
			ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}
}
