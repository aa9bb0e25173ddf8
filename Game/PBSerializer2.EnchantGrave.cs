/*
 * Converts enchant, grave, equipment-sale and reward request messages to and from the protobuf
 * wire format with protobuf-net's ProtoReader and ProtoWriter. Each Write rejects any object that
 * is not exactly its message type, writes the numbered fields as varints in ascending order, then
 * writes back any unknown fields kept on the instance. Each Read walks the field headers, assigns
 * known field numbers to members and stores all other fields as extension data. It creates the
 * object lazily and registers it with NoteObject, so it never returns null. Unknown fields
 * therefore survive a read followed by a write.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;

#pragma warning disable 1591, 0612, 3021

public sealed partial class PBSerializer2 : TypeModel
{
	/// <summary>
	/// This message type has no known fields in this Read, so every incoming field goes to
	/// extension data. The method only needs to create or reuse the object and keep what arrives.
	/// </summary>
	private static game.net.data.CtoS.CSEnchantDigSliver_0x339 Read(game.net.data.CtoS.CSEnchantDigSliver_0x339 instance, ProtoReader reader)
	{
		int num;
		// ReadFieldHeader returns the next field number, or zero or less at the end of the current
		// message, which ends the loop.
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			// The object is created only when the first field arrives. If the caller passed an
			// existing instance, fields are merged into it instead.
			if (instance == null)
			{
				game.net.data.CtoS.CSEnchantDigSliver_0x339 created = new game.net.data.CtoS.CSEnchantDigSliver_0x339();
				// The new object is registered with the reader before any field is stored on it,
				// so the reader's object bookkeeping can see it.
				ProtoReader.NoteObject(created, reader);
				instance = created;
			}
			// This consumes the current field's value and appends it to the instance. Without it
			// the reader would not move past the field before the next header read.
			reader.AppendExtensionData(instance);
		}
		// An empty payload never enters the loop, so the object is created here. Callers always
		// get a non-null result.
		if (instance == null)
		{
			game.net.data.CtoS.CSEnchantDigSliver_0x339 created = new game.net.data.CtoS.CSEnchantDigSliver_0x339();
			ProtoReader.NoteObject(created, reader);
			instance = created;
		}
		return instance;
	}

	/// <summary>
	/// The instance must be non-null, because GetType is called on it first.
	/// </summary>
	private static void Write(game.net.data.CtoS.CSEnchantDigGoldMany_0x33A instance, ProtoWriter dest)
	{
		Type type = instance.GetType();
		// Only the exact type is accepted. A derived object is rejected through
		// ThrowUnexpectedSubtype rather than being written as its base type and losing its extra
		// members.
		if (type != typeof(game.net.data.CtoS.CSEnchantDigGoldMany_0x33A))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSEnchantDigGoldMany_0x33A), type);
		}
		uint times = instance.times;
		// The field is written even when its value is zero. Header (1 << 3) | 0 is the byte 0x08,
		// so times = 0 gives 0x08 0x00 and times = 300 gives 0x08 0xAC 0x02.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteUInt32(times, dest);
		// Unknown fields captured by Read are written after the known field, which keeps a
		// received message intact when it is sent again.
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	private static game.net.data.CtoS.CSEnchantDigGoldMany_0x33A Read(game.net.data.CtoS.CSEnchantDigGoldMany_0x33A instance, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			// Field 1 carries times. Any other number falls through to extension data below.
			if (num == 1)
			{
				if (instance == null)
				{
					game.net.data.CtoS.CSEnchantDigGoldMany_0x33A created = new game.net.data.CtoS.CSEnchantDigGoldMany_0x33A();
					ProtoReader.NoteObject(created, reader);
					instance = created;
				}
				// If field 1 appears more than once, each read overwrites the last, so the final
				// value on the wire wins.
				instance.times = reader.ReadUInt32();
				continue;
			}
			if (instance == null)
			{
				game.net.data.CtoS.CSEnchantDigGoldMany_0x33A created = new game.net.data.CtoS.CSEnchantDigGoldMany_0x33A();
				ProtoReader.NoteObject(created, reader);
				instance = created;
			}
			// Field numbers other than 1 are kept rather than dropped, so Write can replay them
			// later.
			reader.AppendExtensionData(instance);
		}
		// With no fields on the wire and no instance passed in, the result keeps times at whatever
		// the parameterless constructor sets.
		if (instance == null)
		{
			game.net.data.CtoS.CSEnchantDigGoldMany_0x33A created = new game.net.data.CtoS.CSEnchantDigGoldMany_0x33A();
			ProtoReader.NoteObject(created, reader);
			instance = created;
		}
		return instance;
	}

	private static void Write(game.net.data.CtoS.CSEnchantDragonProtect_0x33B instance, ProtoWriter dest)
	{
		Type type = instance.GetType();
		if (type != typeof(game.net.data.CtoS.CSEnchantDragonProtect_0x33B))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSEnchantDragonProtect_0x33B), type);
		}
		// The flag is always written. true encodes as 0x08 0x01 and false as 0x08 0x00, so a false
		// value still costs two bytes.
		bool protect = instance.protect;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteBoolean(protect, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	private static game.net.data.CtoS.CSEnchantDragonProtect_0x33B Read(game.net.data.CtoS.CSEnchantDragonProtect_0x33B instance, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (instance == null)
				{
					game.net.data.CtoS.CSEnchantDragonProtect_0x33B created = new game.net.data.CtoS.CSEnchantDragonProtect_0x33B();
					ProtoReader.NoteObject(created, reader);
					instance = created;
				}
				// ReadBoolean reads the varint value of field 1 into protect. As with the other
				// fields, a repeated field 1 leaves the last value in place.
				instance.protect = reader.ReadBoolean();
				continue;
			}
			if (instance == null)
			{
				game.net.data.CtoS.CSEnchantDragonProtect_0x33B created = new game.net.data.CtoS.CSEnchantDragonProtect_0x33B();
				ProtoReader.NoteObject(created, reader);
				instance = created;
			}
			// Unrecognised fields are stored on the instance for the matching Write to append.
			reader.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			game.net.data.CtoS.CSEnchantDragonProtect_0x33B created = new game.net.data.CtoS.CSEnchantDragonProtect_0x33B();
			ProtoReader.NoteObject(created, reader);
			instance = created;
		}
		return instance;
	}

	/// <summary>
	/// This message has no known fields, so its output consists only of any stored extension data.
	/// With none stored, it writes zero bytes.
	/// </summary>
	private static void Write(game.net.data.CtoS.CSEnchantDigGoldNew_0x33C instance, ProtoWriter dest)
	{
		Type type = instance.GetType();
		if (type != typeof(game.net.data.CtoS.CSEnchantDigGoldNew_0x33C))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSEnchantDigGoldNew_0x33C), type);
		}
		// This is the only output for this type, so a round trip depends entirely on the extension
		// data Read collected.
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Like the other field-less readers, this stores every field as extension data and returns a
	/// new object for an empty payload.
	/// </summary>
	private static game.net.data.CtoS.CSEnchantDigGoldNew_0x33C Read(game.net.data.CtoS.CSEnchantDigGoldNew_0x33C instance, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				game.net.data.CtoS.CSEnchantDigGoldNew_0x33C created = new game.net.data.CtoS.CSEnchantDigGoldNew_0x33C();
				ProtoReader.NoteObject(created, reader);
				instance = created;
			}
			reader.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			game.net.data.CtoS.CSEnchantDigGoldNew_0x33C created = new game.net.data.CtoS.CSEnchantDigGoldNew_0x33C();
			ProtoReader.NoteObject(created, reader);
			instance = created;
		}
		return instance;
	}

	/// <summary>
	/// This is the same shape as the field-less writer above: a type check, then extension data
	/// only.
	/// </summary>
	private static void Write(game.net.data.CtoS.CSEnchantDigGold_0x340 instance, ProtoWriter dest)
	{
		Type type = instance.GetType();
		if (type != typeof(game.net.data.CtoS.CSEnchantDigGold_0x340))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSEnchantDigGold_0x340), type);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Every field header goes to extension data. An instance passed in is returned with its stored
	/// fields appended.
	/// </summary>
	private static game.net.data.CtoS.CSEnchantDigGold_0x340 Read(game.net.data.CtoS.CSEnchantDigGold_0x340 instance, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				game.net.data.CtoS.CSEnchantDigGold_0x340 created = new game.net.data.CtoS.CSEnchantDigGold_0x340();
				ProtoReader.NoteObject(created, reader);
				instance = created;
			}
			reader.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			game.net.data.CtoS.CSEnchantDigGold_0x340 created = new game.net.data.CtoS.CSEnchantDigGold_0x340();
			ProtoReader.NoteObject(created, reader);
			instance = created;
		}
		return instance;
	}

	/// <summary>
	/// This writer has no known fields either. A null instance fails at GetType before anything is
	/// written.
	/// </summary>
	private static void Write(game.net.data.CtoS.CSGraveLoadCampaign_0x341 instance, ProtoWriter dest)
	{
		Type type = instance.GetType();
		if (type != typeof(game.net.data.CtoS.CSGraveLoadCampaign_0x341))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSGraveLoadCampaign_0x341), type);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// This reader assigns no members, so the object it returns differs from a new one only in its
	/// extension data.
	/// </summary>
	private static game.net.data.CtoS.CSGraveLoadCampaign_0x341 Read(game.net.data.CtoS.CSGraveLoadCampaign_0x341 instance, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				game.net.data.CtoS.CSGraveLoadCampaign_0x341 created = new game.net.data.CtoS.CSGraveLoadCampaign_0x341();
				ProtoReader.NoteObject(created, reader);
				instance = created;
			}
			reader.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			game.net.data.CtoS.CSGraveLoadCampaign_0x341 created = new game.net.data.CtoS.CSGraveLoadCampaign_0x341();
			ProtoReader.NoteObject(created, reader);
			instance = created;
		}
		return instance;
	}

	private static void Write(game.net.data.CtoS.CSGraveBattle_0x342 instance, ProtoWriter dest)
	{
		Type type = instance.GetType();
		if (type != typeof(game.net.data.CtoS.CSGraveBattle_0x342))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSGraveBattle_0x342), type);
		}
		// idtroop is written as field 1 even when it is zero. For example, idtroop = 5 gives 0x08
		// 0x05.
		uint idtroop = instance.idtroop;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteUInt32(idtroop, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	private static game.net.data.CtoS.CSGraveBattle_0x342 Read(game.net.data.CtoS.CSGraveBattle_0x342 instance, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (instance == null)
				{
					game.net.data.CtoS.CSGraveBattle_0x342 created = new game.net.data.CtoS.CSGraveBattle_0x342();
					ProtoReader.NoteObject(created, reader);
					instance = created;
				}
				// This reads field 1 as an unsigned 32-bit varint into idtroop. Fields of any
				// other number go to extension data below.
				instance.idtroop = reader.ReadUInt32();
				continue;
			}
			if (instance == null)
			{
				game.net.data.CtoS.CSGraveBattle_0x342 created = new game.net.data.CtoS.CSGraveBattle_0x342();
				ProtoReader.NoteObject(created, reader);
				instance = created;
			}
			reader.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			game.net.data.CtoS.CSGraveBattle_0x342 created = new game.net.data.CtoS.CSGraveBattle_0x342();
			ProtoReader.NoteObject(created, reader);
			instance = created;
		}
		return instance;
	}

	/// <summary>
	/// This writer has no known fields, so it only checks the exact type and appends stored
	/// extension data.
	/// </summary>
	private static void Write(game.net.data.CtoS.CSGraveLoad_0x343 instance, ProtoWriter dest)
	{
		Type type = instance.GetType();
		if (type != typeof(game.net.data.CtoS.CSGraveLoad_0x343))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSGraveLoad_0x343), type);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// The object is created lazily inside the loop, or after it when the payload is empty.
	/// </summary>
	private static game.net.data.CtoS.CSGraveLoad_0x343 Read(game.net.data.CtoS.CSGraveLoad_0x343 instance, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				game.net.data.CtoS.CSGraveLoad_0x343 created = new game.net.data.CtoS.CSGraveLoad_0x343();
				ProtoReader.NoteObject(created, reader);
				instance = created;
			}
			reader.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			game.net.data.CtoS.CSGraveLoad_0x343 created = new game.net.data.CtoS.CSGraveLoad_0x343();
			ProtoReader.NoteObject(created, reader);
			instance = created;
		}
		return instance;
	}

	/// <summary>
	/// This writer also has no known fields and writes only what extension data the instance
	/// carries.
	/// </summary>
	private static void Write(game.net.data.CtoS.CSGraveBuyTimes_0x344 instance, ProtoWriter dest)
	{
		Type type = instance.GetType();
		if (type != typeof(game.net.data.CtoS.CSGraveBuyTimes_0x344))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSGraveBuyTimes_0x344), type);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Every field goes to extension data, so an empty stream returns a new object with nothing
	/// stored on it.
	/// </summary>
	private static game.net.data.CtoS.CSGraveBuyTimes_0x344 Read(game.net.data.CtoS.CSGraveBuyTimes_0x344 instance, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				game.net.data.CtoS.CSGraveBuyTimes_0x344 created = new game.net.data.CtoS.CSGraveBuyTimes_0x344();
				ProtoReader.NoteObject(created, reader);
				instance = created;
			}
			reader.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			game.net.data.CtoS.CSGraveBuyTimes_0x344 created = new game.net.data.CtoS.CSGraveBuyTimes_0x344();
			ProtoReader.NoteObject(created, reader);
			instance = created;
		}
		return instance;
	}

	/// <summary>
	/// All five fields are written in ascending order, whatever their values. For example, idgrave
	/// 7, autobuy true, autosell false, sellblue true and times 10 encode as 08 07 10 01 18 00 20
	/// 01 28 0A, ten bytes in total.
	/// </summary>
	private static void Write(game.net.data.CtoS.CSGraveAuto_0x345 instance, ProtoWriter dest)
	{
		Type type = instance.GetType();
		if (type != typeof(game.net.data.CtoS.CSGraveAuto_0x345))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSGraveAuto_0x345), type);
		}
		uint idgrave = instance.idgrave;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteUInt32(idgrave, dest);
		bool autobuy = instance.autobuy;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteBoolean(autobuy, dest);
		bool autosell = instance.autosell;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
		ProtoWriter.WriteBoolean(autosell, dest);
		bool sellblue = instance.sellblue;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
		ProtoWriter.WriteBoolean(sellblue, dest);
		uint times = instance.times;
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
		ProtoWriter.WriteUInt32(times, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	private static game.net.data.CtoS.CSGraveAuto_0x345 Read(game.net.data.CtoS.CSGraveAuto_0x345 instance, ProtoReader reader)
	{
		int num;
		// Fields are matched by number, so they may arrive in any order. A field missing from the
		// payload leaves that member as it was on the passed instance, or at its constructor value
		// on a new object.
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (instance == null)
				{
					game.net.data.CtoS.CSGraveAuto_0x345 created = new game.net.data.CtoS.CSGraveAuto_0x345();
					ProtoReader.NoteObject(created, reader);
					instance = created;
				}
				// Field 1 is read as an unsigned 32-bit varint into idgrave.
				instance.idgrave = reader.ReadUInt32();
				continue;
			}
			if (num == 2)
			{
				if (instance == null)
				{
					game.net.data.CtoS.CSGraveAuto_0x345 created = new game.net.data.CtoS.CSGraveAuto_0x345();
					ProtoReader.NoteObject(created, reader);
					instance = created;
				}
				// Field 2 is read into autobuy. Each matched branch ends with continue, so a field
				// is never also sent to extension data.
				instance.autobuy = reader.ReadBoolean();
				continue;
			}
			if (num == 3)
			{
				if (instance == null)
				{
					game.net.data.CtoS.CSGraveAuto_0x345 created = new game.net.data.CtoS.CSGraveAuto_0x345();
					ProtoReader.NoteObject(created, reader);
					instance = created;
				}
				// Field 3 is read into autosell.
				instance.autosell = reader.ReadBoolean();
				continue;
			}
			if (num == 4)
			{
				if (instance == null)
				{
					game.net.data.CtoS.CSGraveAuto_0x345 created = new game.net.data.CtoS.CSGraveAuto_0x345();
					ProtoReader.NoteObject(created, reader);
					instance = created;
				}
				// Field 4 is read into sellblue.
				instance.sellblue = reader.ReadBoolean();
				continue;
			}
			if (num == 5)
			{
				if (instance == null)
				{
					game.net.data.CtoS.CSGraveAuto_0x345 created = new game.net.data.CtoS.CSGraveAuto_0x345();
					ProtoReader.NoteObject(created, reader);
					instance = created;
				}
				// Field 5 is read into times. It uses the same unsigned varint encoding as
				// idgrave.
				instance.times = reader.ReadUInt32();
				continue;
			}
			if (instance == null)
			{
				game.net.data.CtoS.CSGraveAuto_0x345 created = new game.net.data.CtoS.CSGraveAuto_0x345();
				ProtoReader.NoteObject(created, reader);
				instance = created;
			}
			// Any field number outside 1 to 5 is kept as extension data, so Write can replay it
			// after field 5.
			reader.AppendExtensionData(instance);
		}
		// An empty payload still yields an object, with all five members at their constructor
		// values.
		if (instance == null)
		{
			game.net.data.CtoS.CSGraveAuto_0x345 created = new game.net.data.CtoS.CSGraveAuto_0x345();
			ProtoReader.NoteObject(created, reader);
			instance = created;
		}
		return instance;
	}

	private static void Write(game.net.data.CtoS.CSEquipSellEquip_0x346 instance, ProtoWriter dest)
	{
		Type type = instance.GetType();
		if (type != typeof(game.net.data.CtoS.CSEquipSellEquip_0x346))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSEquipSellEquip_0x346), type);
		}
		// idequip is always written as field 1. For example, idequip = 128 takes two varint bytes,
		// 0x08 0x80 0x01.
		uint idequip = instance.idequip;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteUInt32(idequip, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	private static game.net.data.CtoS.CSEquipSellEquip_0x346 Read(game.net.data.CtoS.CSEquipSellEquip_0x346 instance, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (instance == null)
				{
					game.net.data.CtoS.CSEquipSellEquip_0x346 created = new game.net.data.CtoS.CSEquipSellEquip_0x346();
					ProtoReader.NoteObject(created, reader);
					instance = created;
				}
				// This reads idequip from field 1. If the field repeats, the last occurrence wins.
				instance.idequip = reader.ReadUInt32();
				continue;
			}
			if (instance == null)
			{
				game.net.data.CtoS.CSEquipSellEquip_0x346 created = new game.net.data.CtoS.CSEquipSellEquip_0x346();
				ProtoReader.NoteObject(created, reader);
				instance = created;
			}
			reader.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			game.net.data.CtoS.CSEquipSellEquip_0x346 created = new game.net.data.CtoS.CSEquipSellEquip_0x346();
			ProtoReader.NoteObject(created, reader);
			instance = created;
		}
		return instance;
	}

	private static void Write(game.net.data.CtoS.CSEquipSellArtifact_0x347 instance, ProtoWriter dest)
	{
		Type type = instance.GetType();
		if (type != typeof(game.net.data.CtoS.CSEquipSellArtifact_0x347))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSEquipSellArtifact_0x347), type);
		}
		// idartifact is written as field 1 with varint encoding, including when it is zero.
		uint idartifact = instance.idartifact;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteUInt32(idartifact, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	private static game.net.data.CtoS.CSEquipSellArtifact_0x347 Read(game.net.data.CtoS.CSEquipSellArtifact_0x347 instance, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (instance == null)
				{
					game.net.data.CtoS.CSEquipSellArtifact_0x347 created = new game.net.data.CtoS.CSEquipSellArtifact_0x347();
					ProtoReader.NoteObject(created, reader);
					instance = created;
				}
				// This reads idartifact from field 1. Other fields are kept as extension data.
				instance.idartifact = reader.ReadUInt32();
				continue;
			}
			if (instance == null)
			{
				game.net.data.CtoS.CSEquipSellArtifact_0x347 created = new game.net.data.CtoS.CSEquipSellArtifact_0x347();
				ProtoReader.NoteObject(created, reader);
				instance = created;
			}
			reader.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			game.net.data.CtoS.CSEquipSellArtifact_0x347 created = new game.net.data.CtoS.CSEquipSellArtifact_0x347();
			ProtoReader.NoteObject(created, reader);
			instance = created;
		}
		return instance;
	}

	/// <summary>
	/// This writer has no known fields, so the output is only the stored extension data, or
	/// nothing.
	/// </summary>
	private static void Write(game.net.data.CtoS.CSGetAllBonus_0x348 instance, ProtoWriter dest)
	{
		Type type = instance.GetType();
		if (type != typeof(game.net.data.CtoS.CSGetAllBonus_0x348))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSGetAllBonus_0x348), type);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Every field header is routed to extension data, and a new object is created if none was
	/// supplied.
	/// </summary>
	private static game.net.data.CtoS.CSGetAllBonus_0x348 Read(game.net.data.CtoS.CSGetAllBonus_0x348 instance, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				game.net.data.CtoS.CSGetAllBonus_0x348 created = new game.net.data.CtoS.CSGetAllBonus_0x348();
				ProtoReader.NoteObject(created, reader);
				instance = created;
			}
			reader.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			game.net.data.CtoS.CSGetAllBonus_0x348 created = new game.net.data.CtoS.CSGetAllBonus_0x348();
			ProtoReader.NoteObject(created, reader);
			instance = created;
		}
		return instance;
	}

	/// <summary>
	/// This writer has no known fields: it checks the exact type, then appends extension data.
	/// </summary>
	private static void Write(game.net.data.CtoS.CSGetVipArtifact_0x349 instance, ProtoWriter dest)
	{
		Type type = instance.GetType();
		if (type != typeof(game.net.data.CtoS.CSGetVipArtifact_0x349))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSGetVipArtifact_0x349), type);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// This reader assigns no members and only preserves incoming fields on the returned object.
	/// </summary>
	private static game.net.data.CtoS.CSGetVipArtifact_0x349 Read(game.net.data.CtoS.CSGetVipArtifact_0x349 instance, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				game.net.data.CtoS.CSGetVipArtifact_0x349 created = new game.net.data.CtoS.CSGetVipArtifact_0x349();
				ProtoReader.NoteObject(created, reader);
				instance = created;
			}
			reader.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			game.net.data.CtoS.CSGetVipArtifact_0x349 created = new game.net.data.CtoS.CSGetVipArtifact_0x349();
			ProtoReader.NoteObject(created, reader);
			instance = created;
		}
		return instance;
	}

	/// <summary>
	/// This writer has no known fields. An empty extension store produces an empty message.
	/// </summary>
	private static void Write(game.net.data.CtoS.CSGetSpiritAward_0x34A instance, ProtoWriter dest)
	{
		Type type = instance.GetType();
		if (type != typeof(game.net.data.CtoS.CSGetSpiritAward_0x34A))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSGetSpiritAward_0x34A), type);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Every field goes to extension data. An existing instance passed in accumulates the new
	/// fields on top of those it already holds.
	/// </summary>
	private static game.net.data.CtoS.CSGetSpiritAward_0x34A Read(game.net.data.CtoS.CSGetSpiritAward_0x34A instance, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				game.net.data.CtoS.CSGetSpiritAward_0x34A created = new game.net.data.CtoS.CSGetSpiritAward_0x34A();
				ProtoReader.NoteObject(created, reader);
				instance = created;
			}
			reader.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			game.net.data.CtoS.CSGetSpiritAward_0x34A created = new game.net.data.CtoS.CSGetSpiritAward_0x34A();
			ProtoReader.NoteObject(created, reader);
			instance = created;
		}
		return instance;
	}

	/// <summary>
	/// This writer has no known fields and only appends stored extension data after the type check.
	/// </summary>
	private static void Write(game.net.data.CtoS.CSWeekendLottery_0x34B instance, ProtoWriter dest)
	{
		Type type = instance.GetType();
		if (type != typeof(game.net.data.CtoS.CSWeekendLottery_0x34B))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSWeekendLottery_0x34B), type);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// The object is created lazily and every field is kept as extension data. An empty stream
	/// still returns an object.
	/// </summary>
	private static game.net.data.CtoS.CSWeekendLottery_0x34B Read(game.net.data.CtoS.CSWeekendLottery_0x34B instance, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				game.net.data.CtoS.CSWeekendLottery_0x34B created = new game.net.data.CtoS.CSWeekendLottery_0x34B();
				ProtoReader.NoteObject(created, reader);
				instance = created;
			}
			reader.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			game.net.data.CtoS.CSWeekendLottery_0x34B created = new game.net.data.CtoS.CSWeekendLottery_0x34B();
			ProtoReader.NoteObject(created, reader);
			instance = created;
		}
		return instance;
	}

	/// <summary>
	/// This writer has no known fields, so only the extension data is written.
	/// </summary>
	private static void Write(game.net.data.CtoS.CSGoldLottery_0x34C instance, ProtoWriter dest)
	{
		Type type = instance.GetType();
		if (type != typeof(game.net.data.CtoS.CSGoldLottery_0x34C))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSGoldLottery_0x34C), type);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// This reader assigns no members and exists to create or reuse the object and preserve
	/// incoming fields.
	/// </summary>
	private static game.net.data.CtoS.CSGoldLottery_0x34C Read(game.net.data.CtoS.CSGoldLottery_0x34C instance, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				game.net.data.CtoS.CSGoldLottery_0x34C created = new game.net.data.CtoS.CSGoldLottery_0x34C();
				ProtoReader.NoteObject(created, reader);
				instance = created;
			}
			reader.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			game.net.data.CtoS.CSGoldLottery_0x34C created = new game.net.data.CtoS.CSGoldLottery_0x34C();
			ProtoReader.NoteObject(created, reader);
			instance = created;
		}
		return instance;
	}

	/// <summary>
	/// This writer has no known fields. A derived object is rejected before anything is written.
	/// </summary>
	private static void Write(game.net.data.CtoS.CSGraveSurrender_0x34D instance, ProtoWriter dest)
	{
		Type type = instance.GetType();
		if (type != typeof(game.net.data.CtoS.CSGraveSurrender_0x34D))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSGraveSurrender_0x34D), type);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Every field header goes to extension data, and the null check after the loop covers an empty
	/// payload.
	/// </summary>
	private static game.net.data.CtoS.CSGraveSurrender_0x34D Read(game.net.data.CtoS.CSGraveSurrender_0x34D instance, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				game.net.data.CtoS.CSGraveSurrender_0x34D created = new game.net.data.CtoS.CSGraveSurrender_0x34D();
				ProtoReader.NoteObject(created, reader);
				instance = created;
			}
			reader.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			game.net.data.CtoS.CSGraveSurrender_0x34D created = new game.net.data.CtoS.CSGraveSurrender_0x34D();
			ProtoReader.NoteObject(created, reader);
			instance = created;
		}
		return instance;
	}

	/// <summary>
	/// This writer has no known fields: it checks the exact type, then appends whatever extension
	/// data the instance holds.
	/// </summary>
	private static void Write(game.net.data.CtoS.CSGraveOpenChest_0x34E instance, ProtoWriter dest)
	{
		Type type = instance.GetType();
		if (type != typeof(game.net.data.CtoS.CSGraveOpenChest_0x34E))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSGraveOpenChest_0x34E), type);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}
}
