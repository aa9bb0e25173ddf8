/*
 * Serializes and deserializes protobuf-net messages from the imported CtoS namespace; every field
 * is an unsigned 32-bit integer or the message has no fields at all. Each Write method first
 * rejects any object whose runtime type is not exactly the declared message type, then writes
 * every field as a header followed by a varint in ascending field-number order, and finally
 * re-emits stored extension data. Each Read method loops over field headers until the reader
 * reports the end, creating the target object on the first header it meets, and assigns known
 * field numbers. Unknown numbers go into the object's extension data, so a Read followed by a
 * Write keeps fields this code does not know.
 */
using game.net.data.CtoS;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class PBSerializer2 : TypeModel
{
	/// <summary>
	/// Merges fields 1 to 4 into the given instance, or into a new one if null is passed. Fields
	/// absent from the stream keep whatever value the passed instance already had. If a field
	/// number appears twice, the later value overwrites the earlier one.
	/// </summary>
	private static CSGeneralSetItem_0x302 Read(CSGeneralSetItem_0x302 instance, ProtoReader source)
	{
		// ReadFieldHeader returns 0 at the end of the message, which ends the loop; otherwise it
		// returns the field number, which FieldNumber then exposes.
		while (source.ReadFieldHeader() > 0)
		{
			// The object is created at most once per call, on the first header, and registered
			// with the reader through NoteObject before any field is assigned to it.
			if (instance == null)
			{
				instance = new CSGeneralSetItem_0x302();
				ProtoReader.NoteObject(instance, source);
			}
			switch (source.FieldNumber)
			{
			// Unknown field numbers are kept as extension data rather than dropped, so a later
			// Write of this object can emit them again.
			default:
				source.AppendExtensionData(instance);
				continue;
			case 1:
				instance.itemid = source.ReadUInt32();
				continue;
			case 2:
				instance.itemtype = source.ReadUInt32();
				continue;
			case 3:
				instance.genid = source.ReadUInt32();
				continue;
			case 4:
				instance.oldowner = source.ReadUInt32();
				continue;
			}
		}
		// On an empty message the loop body never runs, so a default-valued object is created and
		// registered here; the method never returns null.
		if (instance == null)
		{
			instance = new CSGeneralSetItem_0x302();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// Writes genid as field 1 and mode as field 2. The exact-type check rejects subclasses,
	/// because only the fields declared here would be written and anything a subclass adds would be
	/// lost.
	/// </summary>
	private static void Write(CSGeneralAutoEquip_0x303 instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(CSGeneralAutoEquip_0x303))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(CSGeneralAutoEquip_0x303), instance.GetType());
		}
		// Fields are written unconditionally, so a zero still costs a one-byte header and a
		// one-byte varint. For example, genid 5 and mode 0 encode as 08 05 10 00, four bytes.
		uint value = instance.genid;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteUInt32(value, dest);
		uint value2 = instance.mode;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteUInt32(value2, dest);
		// Extension data follows the known fields, so unknown fields collected by Read reappear
		// after fields 1 and 2.
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Accepts fields 1 and 2 in any order; a stream holding only field 2 leaves genid at its
	/// previous or default value.
	/// </summary>
	private static CSGeneralAutoEquip_0x303 Read(CSGeneralAutoEquip_0x303 instance, ProtoReader source)
	{
		while (source.ReadFieldHeader() > 0)
		{
			if (instance == null)
			{
				instance = new CSGeneralAutoEquip_0x303();
				ProtoReader.NoteObject(instance, source);
			}
			switch (source.FieldNumber)
			{
			default:
				source.AppendExtensionData(instance);
				continue;
			case 1:
				instance.genid = source.ReadUInt32();
				continue;
			case 2:
				instance.mode = source.ReadUInt32();
				continue;
			}
		}
		if (instance == null)
		{
			instance = new CSGeneralAutoEquip_0x303();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// The message has no declared fields, so the only output is stored extension data; with none,
	/// the message body is zero bytes long.
	/// </summary>
	private static void Write(CSGeneralBuyGeneralSlot_0x304 instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(CSGeneralBuyGeneralSlot_0x304))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(CSGeneralBuyGeneralSlot_0x304), instance.GetType());
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// With no known fields, every incoming field is stored as extension data, and an empty body
	/// still yields a new object.
	/// </summary>
	private static CSGeneralBuyGeneralSlot_0x304 Read(CSGeneralBuyGeneralSlot_0x304 instance, ProtoReader source)
	{
		while (source.ReadFieldHeader() > 0)
		{
			if (instance == null)
			{
				instance = new CSGeneralBuyGeneralSlot_0x304();
				ProtoReader.NoteObject(instance, source);
			}
			source.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			instance = new CSGeneralBuyGeneralSlot_0x304();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	private static void Write(CSGeneralRefreshPatrol_0x305 instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(CSGeneralRefreshPatrol_0x305))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(CSGeneralRefreshPatrol_0x305), instance.GetType());
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	private static CSGeneralRefreshPatrol_0x305 Read(CSGeneralRefreshPatrol_0x305 instance, ProtoReader source)
	{
		while (source.ReadFieldHeader() > 0)
		{
			if (instance == null)
			{
				instance = new CSGeneralRefreshPatrol_0x305();
				ProtoReader.NoteObject(instance, source);
			}
			source.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			instance = new CSGeneralRefreshPatrol_0x305();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// Writes patrolid as field 1 with header byte 0x08; a value of 300 becomes the varint AC 02,
	/// so the whole body is 08 AC 02.
	/// </summary>
	private static void Write(CSGeneralRefreshOnePatrol_0x306 instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(CSGeneralRefreshOnePatrol_0x306))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(CSGeneralRefreshOnePatrol_0x306), instance.GetType());
		}
		uint value = instance.patrolid;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteUInt32(value, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	private static CSGeneralRefreshOnePatrol_0x306 Read(CSGeneralRefreshOnePatrol_0x306 instance, ProtoReader source)
	{
		while (source.ReadFieldHeader() > 0)
		{
			if (instance == null)
			{
				instance = new CSGeneralRefreshOnePatrol_0x306();
				ProtoReader.NoteObject(instance, source);
			}
			// A single known field is handled with if/else instead of a switch; field 1 sets
			// patrolid and every other number is kept as extension data.
			if (source.FieldNumber == 1)
			{
				instance.patrolid = source.ReadUInt32();
			}
			else
			{
				source.AppendExtensionData(instance);
			}
		}
		if (instance == null)
		{
			instance = new CSGeneralRefreshOnePatrol_0x306();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	private static void Write(CSGeneralPatrolBuySlot_0x307 instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(CSGeneralPatrolBuySlot_0x307))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(CSGeneralPatrolBuySlot_0x307), instance.GetType());
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	private static CSGeneralPatrolBuySlot_0x307 Read(CSGeneralPatrolBuySlot_0x307 instance, ProtoReader source)
	{
		while (source.ReadFieldHeader() > 0)
		{
			if (instance == null)
			{
				instance = new CSGeneralPatrolBuySlot_0x307();
				ProtoReader.NoteObject(instance, source);
			}
			source.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			instance = new CSGeneralPatrolBuySlot_0x307();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// Writes the same one-field layout as the patrol message above it, with patrolid as field 1,
	/// followed by extension data.
	/// </summary>
	private static void Write(CSGeneralPatrolOneCD_0x308 instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(CSGeneralPatrolOneCD_0x308))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(CSGeneralPatrolOneCD_0x308), instance.GetType());
		}
		uint value = instance.patrolid;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteUInt32(value, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	private static CSGeneralPatrolOneCD_0x308 Read(CSGeneralPatrolOneCD_0x308 instance, ProtoReader source)
	{
		while (source.ReadFieldHeader() > 0)
		{
			if (instance == null)
			{
				instance = new CSGeneralPatrolOneCD_0x308();
				ProtoReader.NoteObject(instance, source);
			}
			if (source.FieldNumber == 1)
			{
				instance.patrolid = source.ReadUInt32();
			}
			else
			{
				source.AppendExtensionData(instance);
			}
		}
		if (instance == null)
		{
			instance = new CSGeneralPatrolOneCD_0x308();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// Writes patrolid, genid and mode as fields 1, 2 and 3, with header bytes 0x08, 0x10 and 0x18.
	/// For patrolid 300, genid 1 and mode 0 the body is 08 AC 02 10 01 18 00, seven bytes.
	/// </summary>
	private static void Write(CSGeneralDoPatrol_0x309 instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(CSGeneralDoPatrol_0x309))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(CSGeneralDoPatrol_0x309), instance.GetType());
		}
		uint value = instance.patrolid;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteUInt32(value, dest);
		uint value2 = instance.genid;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteUInt32(value2, dest);
		uint value3 = instance.mode;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
		ProtoWriter.WriteUInt32(value3, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Fields may arrive in any order; each case assigns only its own member, so reading 18 00 08
	/// AC 02 gives mode 0 and patrolid 300 and leaves genid unchanged.
	/// </summary>
	private static CSGeneralDoPatrol_0x309 Read(CSGeneralDoPatrol_0x309 instance, ProtoReader source)
	{
		while (source.ReadFieldHeader() > 0)
		{
			if (instance == null)
			{
				instance = new CSGeneralDoPatrol_0x309();
				ProtoReader.NoteObject(instance, source);
			}
			switch (source.FieldNumber)
			{
			default:
				source.AppendExtensionData(instance);
				continue;
			case 1:
				instance.patrolid = source.ReadUInt32();
				continue;
			case 2:
				instance.genid = source.ReadUInt32();
				continue;
			case 3:
				instance.mode = source.ReadUInt32();
				continue;
			}
		}
		if (instance == null)
		{
			instance = new CSGeneralDoPatrol_0x309();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// Writes skillid as field 1 and then any extension data; the largest uint value takes five
	/// varint bytes after the header.
	/// </summary>
	private static void Write(CSGeneralMainChangeSkill_0x310 instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(CSGeneralMainChangeSkill_0x310))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(CSGeneralMainChangeSkill_0x310), instance.GetType());
		}
		uint value = instance.skillid;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteUInt32(value, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Field 1 fills skillid and any other field number is kept as extension data.
	/// </summary>
	private static CSGeneralMainChangeSkill_0x310 Read(CSGeneralMainChangeSkill_0x310 instance, ProtoReader source)
	{
		while (source.ReadFieldHeader() > 0)
		{
			if (instance == null)
			{
				instance = new CSGeneralMainChangeSkill_0x310();
				ProtoReader.NoteObject(instance, source);
			}
			if (source.FieldNumber == 1)
			{
				instance.skillid = source.ReadUInt32();
			}
			else
			{
				source.AppendExtensionData(instance);
			}
		}
		if (instance == null)
		{
			instance = new CSGeneralMainChangeSkill_0x310();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// Writes armyid as field 1 followed by extension data, using the same single-field pattern.
	/// </summary>
	private static void Write(CSGeneralMainChangeArmy_0x311 instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(CSGeneralMainChangeArmy_0x311))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(CSGeneralMainChangeArmy_0x311), instance.GetType());
		}
		uint value = instance.armyid;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteUInt32(value, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	private static CSGeneralMainChangeArmy_0x311 Read(CSGeneralMainChangeArmy_0x311 instance, ProtoReader source)
	{
		while (source.ReadFieldHeader() > 0)
		{
			if (instance == null)
			{
				instance = new CSGeneralMainChangeArmy_0x311();
				ProtoReader.NoteObject(instance, source);
			}
			if (source.FieldNumber == 1)
			{
				instance.armyid = source.ReadUInt32();
			}
			else
			{
				source.AppendExtensionData(instance);
			}
		}
		if (instance == null)
		{
			instance = new CSGeneralMainChangeArmy_0x311();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// Uses the same field numbers and wire types as the three-field patrol message above, so the
	/// byte layout of the two bodies is identical and only the message type tells them apart.
	/// </summary>
	private static void Write(CSGeneralAutoPatrol_0x312 instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(CSGeneralAutoPatrol_0x312))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(CSGeneralAutoPatrol_0x312), instance.GetType());
		}
		uint value = instance.patrolid;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteUInt32(value, dest);
		uint value2 = instance.genid;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteUInt32(value2, dest);
		uint value3 = instance.mode;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
		ProtoWriter.WriteUInt32(value3, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Reads patrolid, genid and mode from fields 1 to 3; a repeated field number keeps its last
	/// value.
	/// </summary>
	private static CSGeneralAutoPatrol_0x312 Read(CSGeneralAutoPatrol_0x312 instance, ProtoReader source)
	{
		while (source.ReadFieldHeader() > 0)
		{
			if (instance == null)
			{
				instance = new CSGeneralAutoPatrol_0x312();
				ProtoReader.NoteObject(instance, source);
			}
			switch (source.FieldNumber)
			{
			default:
				source.AppendExtensionData(instance);
				continue;
			case 1:
				instance.patrolid = source.ReadUInt32();
				continue;
			case 2:
				instance.genid = source.ReadUInt32();
				continue;
			case 3:
				instance.mode = source.ReadUInt32();
				continue;
			}
		}
		if (instance == null)
		{
			instance = new CSGeneralAutoPatrol_0x312();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// The message has no fields, so only extension data is written.
	/// </summary>
	private static void Write(CSCityRefresh_0x313 instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(CSCityRefresh_0x313))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(CSCityRefresh_0x313), instance.GetType());
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	private static CSCityRefresh_0x313 Read(CSCityRefresh_0x313 instance, ProtoReader source)
	{
		while (source.ReadFieldHeader() > 0)
		{
			if (instance == null)
			{
				instance = new CSCityRefresh_0x313();
				ProtoReader.NoteObject(instance, source);
			}
			source.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			instance = new CSCityRefresh_0x313();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// The message has no fields, so the output is either empty or the extension data only.
	/// </summary>
	private static void Write(CSCityHavest_0x314 instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(CSCityHavest_0x314))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(CSCityHavest_0x314), instance.GetType());
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	private static CSCityHavest_0x314 Read(CSCityHavest_0x314 instance, ProtoReader source)
	{
		while (source.ReadFieldHeader() > 0)
		{
			if (instance == null)
			{
				instance = new CSCityHavest_0x314();
				ProtoReader.NoteObject(instance, source);
			}
			source.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			instance = new CSCityHavest_0x314();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// Writes times as field 1. A uint covers 0 to 4294967295 and its varint takes one byte up to
	/// 127, so times 127 encodes as 08 7F.
	/// </summary>
	private static void Write(CSExchangeDo_0x315 instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(CSExchangeDo_0x315))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(CSExchangeDo_0x315), instance.GetType());
		}
		uint value = instance.times;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteUInt32(value, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Field 1 fills times; other field numbers are kept in extension data rather than rejected.
	/// </summary>
	private static CSExchangeDo_0x315 Read(CSExchangeDo_0x315 instance, ProtoReader source)
	{
		while (source.ReadFieldHeader() > 0)
		{
			if (instance == null)
			{
				instance = new CSExchangeDo_0x315();
				ProtoReader.NoteObject(instance, source);
			}
			if (source.FieldNumber == 1)
			{
				instance.times = source.ReadUInt32();
			}
			else
			{
				source.AppendExtensionData(instance);
			}
		}
		if (instance == null)
		{
			instance = new CSExchangeDo_0x315();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// Writes money as field 1 followed by extension data, so a money of 0 still produces the bytes
	/// 08 00.
	/// </summary>
	private static void Write(CSExchangeSet_0x316 instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(CSExchangeSet_0x316))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(CSExchangeSet_0x316), instance.GetType());
		}
		uint value = instance.money;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteUInt32(value, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Field 1 sets money, and a second occurrence of field 1 replaces the first value.
	/// </summary>
	private static CSExchangeSet_0x316 Read(CSExchangeSet_0x316 instance, ProtoReader source)
	{
		while (source.ReadFieldHeader() > 0)
		{
			if (instance == null)
			{
				instance = new CSExchangeSet_0x316();
				ProtoReader.NoteObject(instance, source);
			}
			if (source.FieldNumber == 1)
			{
				instance.money = source.ReadUInt32();
			}
			else
			{
				source.AppendExtensionData(instance);
			}
		}
		if (instance == null)
		{
			instance = new CSExchangeSet_0x316();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// The message has no fields, so only extension data is written, after the same exact-type
	/// check as the other Write methods.
	/// </summary>
	private static void Write(CSOnlineGet_0x317 instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(CSOnlineGet_0x317))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(CSOnlineGet_0x317), instance.GetType());
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}
}
