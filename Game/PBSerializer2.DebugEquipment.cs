/*
 * Converts a set of client-to-server message classes to and from protobuf wire format, using one
 * private static Write and one Read per message type on the PBSerializer2 type model. Write checks
 * the runtime type, writes each declared field as a field header followed by its value in
 * field-number order, then appends any unknown fields kept from an earlier read. Read walks field
 * headers until none remain, creates the target object when it first needs one, stores the known
 * fields and files unrecognised ones as extension data. A message that is read and written again
 * therefore keeps fields this code does not know.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using ProtoBuf.Serializers;
using System;

public sealed partial class PBSerializer2 : TypeModel
{
	/// <summary>
	/// Required fields are written even when they are zero, so idcampaign always produces field 1
	/// on the wire and a reader sees it present whether or not it was set.
	/// </summary>
	private static void Write(game.net.data.CtoS.CSAnecdoteAutoStart_0x425 obj, ProtoWriter writer)
	{
		// Only the exact class is accepted; an instance of a subclass makes ThrowUnexpectedSubtype
		// raise an error, since this method writes only the base class's fields.
		if (obj.GetType() != typeof(game.net.data.CtoS.CSAnecdoteAutoStart_0x425))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSAnecdoteAutoStart_0x425), obj.GetType());
		}
		uint idcampaign = obj.idcampaign;
		// Field 1 with the varint wire type gives the header byte 0x08; for idcampaign 300 the
		// varint follows as 0xAC 0x02, low seven bits first, with the high bit marking that
		// another byte follows.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(idcampaign, writer);
		// Writes back any unknown fields that Read captured into this object's extension data;
		// when none are stored, nothing extra is written.
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads into obj when the caller supplies one, so fields absent from the input keep their
	/// current values and fields that are present overwrite them; when obj is null a fresh instance
	/// is built. If field 1 appears twice, the later value wins.
	/// </summary>
	private static game.net.data.CtoS.CSAnecdoteAutoStart_0x425 Read(game.net.data.CtoS.CSAnecdoteAutoStart_0x425 obj, ProtoReader reader)
	{
		// ReadFieldHeader returns zero or less once the message or stream ends, which ends the
		// loop.
		for (int fieldNumber = reader.ReadFieldHeader(); fieldNumber > 0; fieldNumber = reader.ReadFieldHeader())
		{
			switch (fieldNumber)
			{
			case 1:
				if (obj == null)
				{
					obj = new game.net.data.CtoS.CSAnecdoteAutoStart_0x425();
					// NoteObject hands the newly created instance to the reader for its object
					// tracking; every creation site in these Read methods repeats this pair of
					// calls.
					ProtoReader.NoteObject(obj, reader);
				}
				obj.idcampaign = reader.ReadUInt32();
				break;
			default:
				if (obj == null)
				{
					obj = new game.net.data.CtoS.CSAnecdoteAutoStart_0x425();
					ProtoReader.NoteObject(obj, reader);
				}
				// Unrecognised field numbers are copied raw into the object's extension data
				// instead of being skipped, and Write later writes them out again.
				reader.AppendExtensionData(obj);
				break;
			}
		}
		// Empty input with no object passed in still yields a new instance with default values, so
		// Read never returns null.
		if (obj == null)
		{
			obj = new game.net.data.CtoS.CSAnecdoteAutoStart_0x425();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	private static void Write(game.net.data.CtoS.CSAnecdoteAutoStop_0x426 obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(game.net.data.CtoS.CSAnecdoteAutoStop_0x426))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSAnecdoteAutoStop_0x426), obj.GetType());
		}
		// This message declares no fields, so the output consists only of extension data; an
		// instance that holds none encodes as zero bytes.
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static game.net.data.CtoS.CSAnecdoteAutoStop_0x426 Read(game.net.data.CtoS.CSAnecdoteAutoStop_0x426 obj, ProtoReader reader)
	{
		// The class knows no field numbers, so each field met here goes straight to extension
		// data, whatever its number.
		for (int fieldNumber = reader.ReadFieldHeader(); fieldNumber > 0; fieldNumber = reader.ReadFieldHeader())
		{
			if (obj == null)
			{
				obj = new game.net.data.CtoS.CSAnecdoteAutoStop_0x426();
				ProtoReader.NoteObject(obj, reader);
			}
			reader.AppendExtensionData(obj);
		}
		if (obj == null)
		{
			obj = new game.net.data.CtoS.CSAnecdoteAutoStop_0x426();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	private static void Write(game.net.data.CtoS.CSAnecdoteAutoFinish_0x427 obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(game.net.data.CtoS.CSAnecdoteAutoFinish_0x427))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSAnecdoteAutoFinish_0x427), obj.GetType());
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static game.net.data.CtoS.CSAnecdoteAutoFinish_0x427 Read(game.net.data.CtoS.CSAnecdoteAutoFinish_0x427 obj, ProtoReader reader)
	{
		for (int fieldNumber = reader.ReadFieldHeader(); fieldNumber > 0; fieldNumber = reader.ReadFieldHeader())
		{
			if (obj == null)
			{
				obj = new game.net.data.CtoS.CSAnecdoteAutoFinish_0x427();
				ProtoReader.NoteObject(obj, reader);
			}
			reader.AppendExtensionData(obj);
		}
		if (obj == null)
		{
			obj = new game.net.data.CtoS.CSAnecdoteAutoFinish_0x427();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	private static void Write(game.net.data.CtoS.CSAnecdoteAutoRefresh_0x428 obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(game.net.data.CtoS.CSAnecdoteAutoRefresh_0x428))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSAnecdoteAutoRefresh_0x428), obj.GetType());
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static game.net.data.CtoS.CSAnecdoteAutoRefresh_0x428 Read(game.net.data.CtoS.CSAnecdoteAutoRefresh_0x428 obj, ProtoReader reader)
	{
		for (int fieldNumber = reader.ReadFieldHeader(); fieldNumber > 0; fieldNumber = reader.ReadFieldHeader())
		{
			if (obj == null)
			{
				obj = new game.net.data.CtoS.CSAnecdoteAutoRefresh_0x428();
				ProtoReader.NoteObject(obj, reader);
			}
			reader.AppendExtensionData(obj);
		}
		if (obj == null)
		{
			obj = new game.net.data.CtoS.CSAnecdoteAutoRefresh_0x428();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	/// <summary>
	/// Write order follows the field numbers, matching the ProtoMember numbers declared on the
	/// class.
	/// </summary>
	private static void Write(game.net.data.CtoS.CSDebugBattle_0x430 obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(game.net.data.CtoS.CSDebugBattle_0x430))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSDebugBattle_0x430), obj.GetType());
		}
		// All six required fields are written unconditionally, in order 1 to 6, each as a varint;
		// idtest is the only 64-bit one and uses WriteUInt64.
		uint idcampaign_attack = obj.idcampaign_attack;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(idcampaign_attack, writer);
		uint idcampaign_defence = obj.idcampaign_defence;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(idcampaign_defence, writer);
		uint idtroop_attack = obj.idtroop_attack;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(idtroop_attack, writer);
		uint idtroop_defence = obj.idtroop_defence;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(idtroop_defence, writer);
		ulong idtest = obj.idtest;
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
		ProtoWriter.WriteUInt64(idtest, writer);
		uint idbattle_field = obj.idbattle_field;
		ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(idbattle_field, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static game.net.data.CtoS.CSDebugBattle_0x430 Read(game.net.data.CtoS.CSDebugBattle_0x430 obj, ProtoReader reader)
	{
		// Matched cases end with continue and fetch the next header, while any number other than 1
		// to 6 drops out of the switch into the extension-data branch below.
		for (int fieldNumber = reader.ReadFieldHeader(); fieldNumber > 0; fieldNumber = reader.ReadFieldHeader())
		{
			switch (fieldNumber)
			{
			case 1:
				if (obj == null)
				{
					obj = new game.net.data.CtoS.CSDebugBattle_0x430();
					ProtoReader.NoteObject(obj, reader);
				}
				obj.idcampaign_attack = reader.ReadUInt32();
				continue;
			case 2:
				if (obj == null)
				{
					obj = new game.net.data.CtoS.CSDebugBattle_0x430();
					ProtoReader.NoteObject(obj, reader);
				}
				obj.idcampaign_defence = reader.ReadUInt32();
				continue;
			case 3:
				if (obj == null)
				{
					obj = new game.net.data.CtoS.CSDebugBattle_0x430();
					ProtoReader.NoteObject(obj, reader);
				}
				obj.idtroop_attack = reader.ReadUInt32();
				continue;
			case 4:
				if (obj == null)
				{
					obj = new game.net.data.CtoS.CSDebugBattle_0x430();
					ProtoReader.NoteObject(obj, reader);
				}
				obj.idtroop_defence = reader.ReadUInt32();
				continue;
			case 5:
				if (obj == null)
				{
					obj = new game.net.data.CtoS.CSDebugBattle_0x430();
					ProtoReader.NoteObject(obj, reader);
				}
				// The 64-bit read matches the WriteUInt64 in Write, so values above 4294967295
				// round-trip intact.
				obj.idtest = reader.ReadUInt64();
				continue;
			case 6:
				if (obj == null)
				{
					obj = new game.net.data.CtoS.CSDebugBattle_0x430();
					ProtoReader.NoteObject(obj, reader);
				}
				obj.idbattle_field = reader.ReadUInt32();
				continue;
			}
			if (obj == null)
			{
				obj = new game.net.data.CtoS.CSDebugBattle_0x430();
				ProtoReader.NoteObject(obj, reader);
			}
			reader.AppendExtensionData(obj);
		}
		if (obj == null)
		{
			obj = new game.net.data.CtoS.CSDebugBattle_0x430();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	private static void Write(game.net.data.CtoS.CSDebugTemplateReload_0x431 obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(game.net.data.CtoS.CSDebugTemplateReload_0x431))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSDebugTemplateReload_0x431), obj.GetType());
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static game.net.data.CtoS.CSDebugTemplateReload_0x431 Read(game.net.data.CtoS.CSDebugTemplateReload_0x431 obj, ProtoReader reader)
	{
		for (int fieldNumber = reader.ReadFieldHeader(); fieldNumber > 0; fieldNumber = reader.ReadFieldHeader())
		{
			if (obj == null)
			{
				obj = new game.net.data.CtoS.CSDebugTemplateReload_0x431();
				ProtoReader.NoteObject(obj, reader);
			}
			reader.AppendExtensionData(obj);
		}
		if (obj == null)
		{
			obj = new game.net.data.CtoS.CSDebugTemplateReload_0x431();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	private static void Write(game.net.data.CtoS.CSDebugGameReload_0x432 obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(game.net.data.CtoS.CSDebugGameReload_0x432))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSDebugGameReload_0x432), obj.GetType());
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static game.net.data.CtoS.CSDebugGameReload_0x432 Read(game.net.data.CtoS.CSDebugGameReload_0x432 obj, ProtoReader reader)
	{
		for (int fieldNumber = reader.ReadFieldHeader(); fieldNumber > 0; fieldNumber = reader.ReadFieldHeader())
		{
			if (obj == null)
			{
				obj = new game.net.data.CtoS.CSDebugGameReload_0x432();
				ProtoReader.NoteObject(obj, reader);
			}
			reader.AppendExtensionData(obj);
		}
		if (obj == null)
		{
			obj = new game.net.data.CtoS.CSDebugGameReload_0x432();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	private static void Write(game.net.data.CtoS.CSDebugAmuletDrop_0x433 obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(game.net.data.CtoS.CSDebugAmuletDrop_0x433))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSDebugAmuletDrop_0x433), obj.GetType());
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static game.net.data.CtoS.CSDebugAmuletDrop_0x433 Read(game.net.data.CtoS.CSDebugAmuletDrop_0x433 obj, ProtoReader reader)
	{
		for (int fieldNumber = reader.ReadFieldHeader(); fieldNumber > 0; fieldNumber = reader.ReadFieldHeader())
		{
			if (obj == null)
			{
				obj = new game.net.data.CtoS.CSDebugAmuletDrop_0x433();
				ProtoReader.NoteObject(obj, reader);
			}
			reader.AppendExtensionData(obj);
		}
		if (obj == null)
		{
			obj = new game.net.data.CtoS.CSDebugAmuletDrop_0x433();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	private static void Write(game.net.data.CtoS.CSDebugGemDrop_0x434 obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(game.net.data.CtoS.CSDebugGemDrop_0x434))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSDebugGemDrop_0x434), obj.GetType());
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static game.net.data.CtoS.CSDebugGemDrop_0x434 Read(game.net.data.CtoS.CSDebugGemDrop_0x434 obj, ProtoReader reader)
	{
		for (int fieldNumber = reader.ReadFieldHeader(); fieldNumber > 0; fieldNumber = reader.ReadFieldHeader())
		{
			if (obj == null)
			{
				obj = new game.net.data.CtoS.CSDebugGemDrop_0x434();
				ProtoReader.NoteObject(obj, reader);
			}
			reader.AppendExtensionData(obj);
		}
		if (obj == null)
		{
			obj = new game.net.data.CtoS.CSDebugGemDrop_0x434();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	private static void Write(game.net.data.CtoS.CSDebugOffsetTime_0x435 obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(game.net.data.CtoS.CSDebugOffsetTime_0x435))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSDebugOffsetTime_0x435), obj.GetType());
		}
		int offset_time = obj.offset_time;
		// ZigZag encoding (SignedVariant) maps small numbers of either sign to small varints: 0
		// becomes 0, -1 becomes 1, 1 becomes 2 and -2 becomes 3. An offset of -1 therefore costs
		// one byte instead of the ten a plain negative int32 varint takes.
		ProtoWriter.WriteFieldHeader(1, WireType.SignedVariant, writer);
		ProtoWriter.WriteInt32(offset_time, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static game.net.data.CtoS.CSDebugOffsetTime_0x435 Read(game.net.data.CtoS.CSDebugOffsetTime_0x435 obj, ProtoReader reader)
	{
		for (int fieldNumber = reader.ReadFieldHeader(); fieldNumber > 0; fieldNumber = reader.ReadFieldHeader())
		{
			switch (fieldNumber)
			{
			case 1:
				if (obj == null)
				{
					obj = new game.net.data.CtoS.CSDebugOffsetTime_0x435();
					ProtoReader.NoteObject(obj, reader);
				}
				// The hint switches the next integer read to zigzag decoding, mirroring the
				// SignedVariant header used in Write; without it a wire value of 1 would come back
				// as 1 instead of -1.
				reader.Hint(WireType.SignedVariant);
				obj.offset_time = reader.ReadInt32();
				break;
			default:
				if (obj == null)
				{
					obj = new game.net.data.CtoS.CSDebugOffsetTime_0x435();
					ProtoReader.NoteObject(obj, reader);
				}
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			obj = new game.net.data.CtoS.CSDebugOffsetTime_0x435();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	private static void Write(game.net.data.CtoS.CSDebugCharge_0x436 obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(game.net.data.CtoS.CSDebugCharge_0x436))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSDebugCharge_0x436), obj.GetType());
		}
		// gold is always written as field 1, even when it is zero.
		uint gold = obj.gold;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(gold, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static game.net.data.CtoS.CSDebugCharge_0x436 Read(game.net.data.CtoS.CSDebugCharge_0x436 obj, ProtoReader reader)
	{
		for (int fieldNumber = reader.ReadFieldHeader(); fieldNumber > 0; fieldNumber = reader.ReadFieldHeader())
		{
			switch (fieldNumber)
			{
			case 1:
				if (obj == null)
				{
					obj = new game.net.data.CtoS.CSDebugCharge_0x436();
					ProtoReader.NoteObject(obj, reader);
				}
				obj.gold = reader.ReadUInt32();
				break;
			default:
				if (obj == null)
				{
					obj = new game.net.data.CtoS.CSDebugCharge_0x436();
					ProtoReader.NoteObject(obj, reader);
				}
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			obj = new game.net.data.CtoS.CSDebugCharge_0x436();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	private static void Write(game.net.data.CtoS.CSEquipmentEnchant_0x450 obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(game.net.data.CtoS.CSEquipmentEnchant_0x450))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSEquipmentEnchant_0x450), obj.GetType());
		}
		uint idequipment = obj.idequipment;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(idequipment, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static game.net.data.CtoS.CSEquipmentEnchant_0x450 Read(game.net.data.CtoS.CSEquipmentEnchant_0x450 obj, ProtoReader reader)
	{
		for (int fieldNumber = reader.ReadFieldHeader(); fieldNumber > 0; fieldNumber = reader.ReadFieldHeader())
		{
			switch (fieldNumber)
			{
			case 1:
				if (obj == null)
				{
					obj = new game.net.data.CtoS.CSEquipmentEnchant_0x450();
					ProtoReader.NoteObject(obj, reader);
				}
				obj.idequipment = reader.ReadUInt32();
				break;
			default:
				if (obj == null)
				{
					obj = new game.net.data.CtoS.CSEquipmentEnchant_0x450();
					ProtoReader.NoteObject(obj, reader);
				}
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			obj = new game.net.data.CtoS.CSEquipmentEnchant_0x450();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	private static void Write(game.net.data.CtoS.CSEquipmentUP_0x451 obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(game.net.data.CtoS.CSEquipmentUP_0x451))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSEquipmentUP_0x451), obj.GetType());
		}
		uint idequipment = obj.idequipment;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(idequipment, writer);
		string parttype = obj.parttype;
		// A null parttype leaves field 2 out entirely, while the two uint fields on either side of
		// it are always written; field order on the wire stays 1, 2, 3.
		if (parttype != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			ProtoWriter.WriteString(parttype, writer);
		}
		uint idnext = obj.idnext;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(idnext, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static game.net.data.CtoS.CSEquipmentUP_0x451 Read(game.net.data.CtoS.CSEquipmentUP_0x451 obj, ProtoReader reader)
	{
		for (int fieldNumber = reader.ReadFieldHeader(); fieldNumber > 0; fieldNumber = reader.ReadFieldHeader())
		{
			switch (fieldNumber)
			{
			case 1:
				if (obj == null)
				{
					obj = new game.net.data.CtoS.CSEquipmentUP_0x451();
					ProtoReader.NoteObject(obj, reader);
				}
				obj.idequipment = reader.ReadUInt32();
				continue;
			case 2:
				if (obj == null)
				{
					obj = new game.net.data.CtoS.CSEquipmentUP_0x451();
					ProtoReader.NoteObject(obj, reader);
				}
				string parttype = reader.ReadString();
				// The assignment happens only for a non-null string, so a null result leaves any
				// existing parttype in place.
				if (parttype != null)
				{
					obj.parttype = parttype;
				}
				continue;
			case 3:
				if (obj == null)
				{
					obj = new game.net.data.CtoS.CSEquipmentUP_0x451();
					ProtoReader.NoteObject(obj, reader);
				}
				obj.idnext = reader.ReadUInt32();
				continue;
			}
			if (obj == null)
			{
				obj = new game.net.data.CtoS.CSEquipmentUP_0x451();
				ProtoReader.NoteObject(obj, reader);
			}
			reader.AppendExtensionData(obj);
		}
		if (obj == null)
		{
			obj = new game.net.data.CtoS.CSEquipmentUP_0x451();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	private static void Write(game.net.data.CtoS.CSEquipmentSell_0x452 obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(game.net.data.CtoS.CSEquipmentSell_0x452))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSEquipmentSell_0x452), obj.GetType());
		}
		uint type = obj.type;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(type, writer);
		// Each id gets its own field-2 header and varint instead of a single packed block, so ids
		// [5, 6] becomes 0x10 0x05 0x10 0x06. A null list writes no field 2.
		System.Collections.Generic.List<uint> ids = obj.ids;
		if (ids != null)
		{
			foreach (uint item in ids)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
				ProtoWriter.WriteUInt32(item, writer);
			}
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Field 2 is accepted in both packed and unpacked form, while Write above produces only the
	/// unpacked one.
	/// </summary>
	private static game.net.data.CtoS.CSEquipmentSell_0x452 Read(game.net.data.CtoS.CSEquipmentSell_0x452 obj, ProtoReader reader)
	{
		for (int fieldNumber = reader.ReadFieldHeader(); fieldNumber > 0; fieldNumber = reader.ReadFieldHeader())
		{
			switch (fieldNumber)
			{
			case 1:
				if (obj == null)
				{
					obj = new game.net.data.CtoS.CSEquipmentSell_0x452();
					ProtoReader.NoteObject(obj, reader);
				}
				obj.type = reader.ReadUInt32();
				continue;
			case 2:
				if (obj == null)
				{
					obj = new game.net.data.CtoS.CSEquipmentSell_0x452();
					ProtoReader.NoteObject(obj, reader);
				}
				// Values are appended to the list taken from obj.ids instead of replacing it, so
				// reading into an object that already holds ids adds to them, and a field 2 that
				// recurs later in the message adds more.
				System.Collections.Generic.List<uint> ids = obj.ids;
				if (ids == null)
				{
					ids = new System.Collections.Generic.List<uint>();
				}
				// A wire type other than length-delimited means the unpacked form. The do-while
				// reads one value, and TryReadFieldHeader consumes the next header only when it
				// carries the same field number, so a run of consecutive field-2 entries is
				// gathered in one pass.
				if (reader.WireType != WireType.String)
				{
					int field = reader.FieldNumber;
					do
					{
						ids.Add(reader.ReadUInt32());
					}
					while (reader.TryReadFieldHeader(field));
					continue;
				}
				// A length-delimited field 2 is the packed form: one header, a byte length, then
				// varints back to back, such as 0x12 0x02 0x05 0x06 for ids 5 and 6. StartSubItem
				// and EndSubItem limit the read to that length.
				SubItemToken token = ProtoReader.StartSubItem(reader);
				while (ProtoReader.HasSubValue(WireType.Variant, reader))
				{
					ids.Add(reader.ReadUInt32());
				}
				ProtoReader.EndSubItem(token, reader);
				continue;
			}
			if (obj == null)
			{
				obj = new game.net.data.CtoS.CSEquipmentSell_0x452();
				ProtoReader.NoteObject(obj, reader);
			}
			reader.AppendExtensionData(obj);
		}
		if (obj == null)
		{
			obj = new game.net.data.CtoS.CSEquipmentSell_0x452();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	private static void Write(game.net.data.CtoS.CSEquipmentSmith_0x453 obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(game.net.data.CtoS.CSEquipmentSmith_0x453))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSEquipmentSmith_0x453), obj.GetType());
		}
		// Two required uints, idequipment as field 1 and idgeneral as field 2, are each written
		// even when they are zero.
		uint idequipment = obj.idequipment;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(idequipment, writer);
		uint idgeneral = obj.idgeneral;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(idgeneral, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}
}
