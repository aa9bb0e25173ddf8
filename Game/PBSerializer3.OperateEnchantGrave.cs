/*
 * Converts game network messages to and from the protobuf wire format through protobuf-net's
 * ProtoWriter and ProtoReader, as part of a hand-written TypeModel. Seventeen Write/Read pairs
 * handle the two-member Operate result enums nested in the enchant, dig-gold, grave,
 * equipment-sale, bonus and lottery messages. Each of these Write methods emits a complete field
 * 1, while each Read consumes only the value, so its caller must already have read the field
 * header. The one message type, db_character_grave_army, is encoded as seven optional fields plus
 * preserved unknown fields, and its Read either fills a supplied instance or creates one. An enum
 * value outside OK and Error makes either direction throw through protobuf-net's enum exception
 * helpers.
 */
using System;
using game.net.data.StoC;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class PBSerializer3 : TypeModel
{
	/// <summary>
	/// Every Operate result code below uses the same layout: field 1 as a plain varint, with
	/// OK as 0 and Error as 1. These wire numbers are fixed by the protocol and must
	/// not follow any reordering of the enum members.
	/// </summary>
	private static void Write(SCEnchantDragonProtect_0x33B.Operate a, ProtoWriter b)
	{
		// The header is written before the value is checked, so an unsupported value throws after
		// the tag is already in the writer's output; for field 1 with varint wire type that tag
		// byte is (1 << 3) | 0 = 8.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		if (a == SCEnchantDragonProtect_0x33B.Operate.OK)
		{
			ProtoWriter.WriteInt32(0, b);
			return;
		}
		if (a == SCEnchantDragonProtect_0x33B.Operate.Error)
		{
			ProtoWriter.WriteInt32(1, b);
			return;
		}
		// Reached only for a value that is neither OK nor Error, such as an integer cast to the
		// enum; protobuf-net raises an exception instead of writing a value.
		ProtoWriter.ThrowEnumException(b, a);
	}

	/// <summary>
	/// The incoming value a is ignored; the result comes only from the varint at the reader's
	/// current position.
	/// </summary>
	private static SCEnchantDragonProtect_0x33B.Operate Read(SCEnchantDragonProtect_0x33B.Operate a, ProtoReader b)
	{
		SCEnchantDragonProtect_0x33B.Operate result = default(SCEnchantDragonProtect_0x33B.Operate);
		// A varint 0 becomes OK and 1 becomes Error; 2 or any negative number falls through to the
		// exception branch.
		int num = b.ReadInt32();
		if (num == 0)
		{
			result = SCEnchantDragonProtect_0x33B.Operate.OK;
		}
		else if (num == 1)
		{
			result = SCEnchantDragonProtect_0x33B.Operate.Error;
		}
		else
		{
			// This call throws, so the default value set above is never returned for an unknown
			// number.
			b.ThrowEnumException(typeof(SCEnchantDragonProtect_0x33B.Operate), num);
		}
		return result;
	}

	/// <summary>
	/// Overload resolution picks this writer by the nested enum type, so each message's Operate
	/// needs its own pair even though the encoding matches the one above.
	/// </summary>
	private static void Write(SCEnchantDigGoldNew_0x33C.Operate a, ProtoWriter b)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		if (a == SCEnchantDigGoldNew_0x33C.Operate.OK)
		{
			ProtoWriter.WriteInt32(0, b);
			return;
		}
		if (a == SCEnchantDigGoldNew_0x33C.Operate.Error)
		{
			ProtoWriter.WriteInt32(1, b);
			return;
		}
		ProtoWriter.ThrowEnumException(b, a);
	}

	/// <summary>
	/// Same mapping as the 0x33B reader: 0 to OK, 1 to Error, any other number throws.
	/// </summary>
	private static SCEnchantDigGoldNew_0x33C.Operate Read(SCEnchantDigGoldNew_0x33C.Operate a, ProtoReader b)
	{
		SCEnchantDigGoldNew_0x33C.Operate result = default(SCEnchantDigGoldNew_0x33C.Operate);
		int num = b.ReadInt32();
		if (num == 0)
		{
			result = SCEnchantDigGoldNew_0x33C.Operate.OK;
		}
		else if (num == 1)
		{
			result = SCEnchantDigGoldNew_0x33C.Operate.Error;
		}
		else
		{
			b.ThrowEnumException(typeof(SCEnchantDigGoldNew_0x33C.Operate), num);
		}
		return result;
	}

	/// <summary>
	/// Field 1 carries the result code here as well; the tag is written first and the value
	/// follows.
	/// </summary>
	private static void Write(SCEnchantDigGold_0x340.Operate a, ProtoWriter b)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		if (a == SCEnchantDigGold_0x340.Operate.OK)
		{
			ProtoWriter.WriteInt32(0, b);
			return;
		}
		if (a == SCEnchantDigGold_0x340.Operate.Error)
		{
			ProtoWriter.WriteInt32(1, b);
			return;
		}
		ProtoWriter.ThrowEnumException(b, a);
	}

	/// <summary>
	/// Returns OK for 0 and Error for 1; the a argument plays no part in the result.
	/// </summary>
	private static SCEnchantDigGold_0x340.Operate Read(SCEnchantDigGold_0x340.Operate a, ProtoReader b)
	{
		SCEnchantDigGold_0x340.Operate result = default(SCEnchantDigGold_0x340.Operate);
		int num = b.ReadInt32();
		if (num == 0)
		{
			result = SCEnchantDigGold_0x340.Operate.OK;
		}
		else if (num == 1)
		{
			result = SCEnchantDigGold_0x340.Operate.Error;
		}
		else
		{
			b.ThrowEnumException(typeof(SCEnchantDigGold_0x340.Operate), num);
		}
		return result;
	}

	/// <summary>
	/// Only fields that differ from their default are written, so a zero id, false captain, zero
	/// soldier or null or empty army_name produces no bytes, and the reader then leaves that member
	/// as the target instance already holds it.
	/// </summary>
	private static void Write(db_character_grave_army a, ProtoWriter b)
	{
		// An instance of a derived class is rejected with protobuf-net's unexpected-subtype error
		// rather than written with only these members.
		if (a.GetType() != typeof(db_character_grave_army))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(db_character_grave_army), a.GetType());
		}
		// Field numbers 1 to 7 here must match the reader's branches below; changing only one side
		// sends that data into the reader's extension storage instead of the member.
		uint num = a.idtroop;
		if (num != 0u)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteUInt32(num, b);
		}
		uint num2 = a.location;
		if (num2 != 0u)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteUInt32(num2, b);
		}
		bool flag = a.captain;
		if (flag)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			ProtoWriter.WriteBoolean(flag, b);
		}
		uint num3 = a.idarmy;
		if (num3 != 0u)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
			ProtoWriter.WriteUInt32(num3, b);
		}
		uint num4 = a.idarmy_name;
		if (num4 != 0u)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
			ProtoWriter.WriteUInt32(num4, b);
		}
		// soldier is zigzag-encoded (SignedVariant): -1 is sent as 1 and -3 as 5, where a plain
		// varint would spend ten bytes on any negative int.
		int num5 = a.soldier;
		if (num5 != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.SignedVariant, b);
			ProtoWriter.WriteInt32(num5, b);
		}
		// Null and the empty string are both omitted, so a reader cannot tell them apart.
		string text = a.army_name;
		if (text != null && text != "")
		{
			ProtoWriter.WriteFieldHeader(7, WireType.String, b);
			ProtoWriter.WriteString(text, b);
		}
		// Unknown fields kept by an earlier Read are written back after the known ones, so fields
		// this code does not name survive a read-then-write round trip.
		ProtoWriter.AppendExtensionData(a, b);
	}

	/// <summary>
	/// Merges into a when it is non-null, otherwise builds a new instance on the first field seen;
	/// it never returns null.
	/// </summary>
	private static db_character_grave_army Read(db_character_grave_army a, ProtoReader b)
	{
		int num;
		// ReadFieldHeader returns 0 at the end of the message, which ends the loop; each branch
		// below handles one field number.
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				// Creation waits until a field arrives so a caller-supplied instance is filled in
				// place; NoteObject registers the new object with the reader for its reference
				// tracking.
				if (a == null)
				{
					db_character_grave_army db_character_grave_army = new db_character_grave_army();
					ProtoReader.NoteObject(db_character_grave_army, b);
					a = db_character_grave_army;
				}
				// If field 1 appears more than once, each later value overwrites the earlier one.
				a.idtroop = b.ReadUInt32();
				continue;
			}
			if (num == 2)
			{
				if (a == null)
				{
					db_character_grave_army db_character_grave_army2 = new db_character_grave_army();
					ProtoReader.NoteObject(db_character_grave_army2, b);
					a = db_character_grave_army2;
				}
				a.location = b.ReadUInt32();
				continue;
			}
			if (num == 3)
			{
				if (a == null)
				{
					db_character_grave_army db_character_grave_army3 = new db_character_grave_army();
					ProtoReader.NoteObject(db_character_grave_army3, b);
					a = db_character_grave_army3;
				}
				a.captain = b.ReadBoolean();
				continue;
			}
			if (num == 4)
			{
				if (a == null)
				{
					db_character_grave_army db_character_grave_army4 = new db_character_grave_army();
					ProtoReader.NoteObject(db_character_grave_army4, b);
					a = db_character_grave_army4;
				}
				a.idarmy = b.ReadUInt32();
				continue;
			}
			if (num == 5)
			{
				if (a == null)
				{
					db_character_grave_army db_character_grave_army5 = new db_character_grave_army();
					ProtoReader.NoteObject(db_character_grave_army5, b);
					a = db_character_grave_army5;
				}
				a.idarmy_name = b.ReadUInt32();
				continue;
			}
			if (num == 6)
			{
				if (a == null)
				{
					db_character_grave_army db_character_grave_army6 = new db_character_grave_army();
					ProtoReader.NoteObject(db_character_grave_army6, b);
					a = db_character_grave_army6;
				}
				// The hint tells the reader the varint is zigzag-encoded, matching the writer;
				// without it a sent 5 would be read as 5 instead of -3.
				b.Hint(WireType.SignedVariant);
				a.soldier = b.ReadInt32();
				continue;
			}
			if (num == 7)
			{
				if (a == null)
				{
					db_character_grave_army db_character_grave_army7 = new db_character_grave_army();
					ProtoReader.NoteObject(db_character_grave_army7, b);
					a = db_character_grave_army7;
				}
				string text = b.ReadString();
				// A null result leaves any existing army_name untouched.
				if (text != null)
				{
					a.army_name = text;
				}
				continue;
			}
			// Any other field number is stored as extension data so that Write can emit it again.
			if (a == null)
			{
				db_character_grave_army db_character_grave_army8 = new db_character_grave_army();
				ProtoReader.NoteObject(db_character_grave_army8, b);
				a = db_character_grave_army8;
			}
			b.AppendExtensionData(a);
		}
		// An empty payload still yields a fresh default instance rather than null.
		if (a == null)
		{
			db_character_grave_army db_character_grave_army9 = new db_character_grave_army();
			ProtoReader.NoteObject(db_character_grave_army9, b);
			a = db_character_grave_army9;
		}
		return a;
	}

	/// <summary>
	/// Writes field 1 for the 0x344 result; any member besides OK and Error throws after the
	/// header.
	/// </summary>
	private static void Write(SCGraveBuyTimes_0x344.Operate a, ProtoWriter b)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		if (a == SCGraveBuyTimes_0x344.Operate.OK)
		{
			ProtoWriter.WriteInt32(0, b);
			return;
		}
		if (a == SCGraveBuyTimes_0x344.Operate.Error)
		{
			ProtoWriter.WriteInt32(1, b);
			return;
		}
		ProtoWriter.ThrowEnumException(b, a);
	}

	/// <summary>
	/// Decodes the 0x344 result from the varint already positioned by the caller's header read.
	/// </summary>
	private static SCGraveBuyTimes_0x344.Operate Read(SCGraveBuyTimes_0x344.Operate a, ProtoReader b)
	{
		SCGraveBuyTimes_0x344.Operate result = default(SCGraveBuyTimes_0x344.Operate);
		int num = b.ReadInt32();
		if (num == 0)
		{
			result = SCGraveBuyTimes_0x344.Operate.OK;
		}
		else if (num == 1)
		{
			result = SCGraveBuyTimes_0x344.Operate.Error;
		}
		else
		{
			b.ThrowEnumException(typeof(SCGraveBuyTimes_0x344.Operate), num);
		}
		return result;
	}

	/// <summary>
	/// Same two-value layout as every other Operate writer here: tag first, then the mapped number.
	/// </summary>
	private static void Write(SCGraveAuto_0x345.Operate a, ProtoWriter b)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		if (a == SCGraveAuto_0x345.Operate.OK)
		{
			ProtoWriter.WriteInt32(0, b);
			return;
		}
		if (a == SCGraveAuto_0x345.Operate.Error)
		{
			ProtoWriter.WriteInt32(1, b);
			return;
		}
		ProtoWriter.ThrowEnumException(b, a);
	}

	/// <summary>
	/// A value of 1 maps to Error and 0 to OK; for example a received 3 throws instead of producing
	/// a third state.
	/// </summary>
	private static SCGraveAuto_0x345.Operate Read(SCGraveAuto_0x345.Operate a, ProtoReader b)
	{
		SCGraveAuto_0x345.Operate result = default(SCGraveAuto_0x345.Operate);
		int num = b.ReadInt32();
		if (num == 0)
		{
			result = SCGraveAuto_0x345.Operate.OK;
		}
		else if (num == 1)
		{
			result = SCGraveAuto_0x345.Operate.Error;
		}
		else
		{
			b.ThrowEnumException(typeof(SCGraveAuto_0x345.Operate), num);
		}
		return result;
	}

	/// <summary>
	/// The comparison is against enum members, not their numeric values, so the numbers sent stay 0
	/// and 1 whatever the members' declared values are.
	/// </summary>
	private static void Write(SCEquipSellEquip_0x346.Operate a, ProtoWriter b)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		if (a == SCEquipSellEquip_0x346.Operate.OK)
		{
			ProtoWriter.WriteInt32(0, b);
			return;
		}
		if (a == SCEquipSellEquip_0x346.Operate.Error)
		{
			ProtoWriter.WriteInt32(1, b);
			return;
		}
		ProtoWriter.ThrowEnumException(b, a);
	}

	/// <summary>
	/// Reads an int32 varint; a value outside 0 and 1 throws through the reader with the enum type
	/// for the error message.
	/// </summary>
	private static SCEquipSellEquip_0x346.Operate Read(SCEquipSellEquip_0x346.Operate a, ProtoReader b)
	{
		SCEquipSellEquip_0x346.Operate result = default(SCEquipSellEquip_0x346.Operate);
		int num = b.ReadInt32();
		if (num == 0)
		{
			result = SCEquipSellEquip_0x346.Operate.OK;
		}
		else if (num == 1)
		{
			result = SCEquipSellEquip_0x346.Operate.Error;
		}
		else
		{
			b.ThrowEnumException(typeof(SCEquipSellEquip_0x346.Operate), num);
		}
		return result;
	}

	/// <summary>
	/// Encodes the 0x347 result; the early returns keep the exception call from running for either
	/// known member.
	/// </summary>
	private static void Write(SCEquipSellArtifact_0x347.Operate a, ProtoWriter b)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		if (a == SCEquipSellArtifact_0x347.Operate.OK)
		{
			ProtoWriter.WriteInt32(0, b);
			return;
		}
		if (a == SCEquipSellArtifact_0x347.Operate.Error)
		{
			ProtoWriter.WriteInt32(1, b);
			return;
		}
		ProtoWriter.ThrowEnumException(b, a);
	}

	/// <summary>
	/// For a sent Error the varint byte is 1 and this returns Error; the default result only
	/// matters if no branch assigns it, which cannot happen without a throw.
	/// </summary>
	private static SCEquipSellArtifact_0x347.Operate Read(SCEquipSellArtifact_0x347.Operate a, ProtoReader b)
	{
		SCEquipSellArtifact_0x347.Operate result = default(SCEquipSellArtifact_0x347.Operate);
		int num = b.ReadInt32();
		if (num == 0)
		{
			result = SCEquipSellArtifact_0x347.Operate.OK;
		}
		else if (num == 1)
		{
			result = SCEquipSellArtifact_0x347.Operate.Error;
		}
		else
		{
			b.ThrowEnumException(typeof(SCEquipSellArtifact_0x347.Operate), num);
		}
		return result;
	}

	/// <summary>
	/// Writes the 0x348 result code into field 1 of the enclosing message.
	/// </summary>
	private static void Write(SCGetAllBonus_0x348.Operate a, ProtoWriter b)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		if (a == SCGetAllBonus_0x348.Operate.OK)
		{
			ProtoWriter.WriteInt32(0, b);
			return;
		}
		if (a == SCGetAllBonus_0x348.Operate.Error)
		{
			ProtoWriter.WriteInt32(1, b);
			return;
		}
		ProtoWriter.ThrowEnumException(b, a);
	}

	/// <summary>
	/// Maps 0 and 1 back to OK and Error; no other value is accepted.
	/// </summary>
	private static SCGetAllBonus_0x348.Operate Read(SCGetAllBonus_0x348.Operate a, ProtoReader b)
	{
		SCGetAllBonus_0x348.Operate result = default(SCGetAllBonus_0x348.Operate);
		int num = b.ReadInt32();
		if (num == 0)
		{
			result = SCGetAllBonus_0x348.Operate.OK;
		}
		else if (num == 1)
		{
			result = SCGetAllBonus_0x348.Operate.Error;
		}
		else
		{
			b.ThrowEnumException(typeof(SCGetAllBonus_0x348.Operate), num);
		}
		return result;
	}

	/// <summary>
	/// Writes the 0x349 result; an unsupported member throws after the header is already written.
	/// </summary>
	private static void Write(SCGetVipArtifact_0x349.Operate a, ProtoWriter b)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		if (a == SCGetVipArtifact_0x349.Operate.OK)
		{
			ProtoWriter.WriteInt32(0, b);
			return;
		}
		if (a == SCGetVipArtifact_0x349.Operate.Error)
		{
			ProtoWriter.WriteInt32(1, b);
			return;
		}
		ProtoWriter.ThrowEnumException(b, a);
	}

	/// <summary>
	/// Decodes the 0x349 result, ignoring the passed-in value.
	/// </summary>
	private static SCGetVipArtifact_0x349.Operate Read(SCGetVipArtifact_0x349.Operate a, ProtoReader b)
	{
		SCGetVipArtifact_0x349.Operate result = default(SCGetVipArtifact_0x349.Operate);
		int num = b.ReadInt32();
		if (num == 0)
		{
			result = SCGetVipArtifact_0x349.Operate.OK;
		}
		else if (num == 1)
		{
			result = SCGetVipArtifact_0x349.Operate.Error;
		}
		else
		{
			b.ThrowEnumException(typeof(SCGetVipArtifact_0x349.Operate), num);
		}
		return result;
	}

	/// <summary>
	/// Writes the 0x34A result code as varint field 1.
	/// </summary>
	private static void Write(SCGetSpiritAward_0x34A.Operate a, ProtoWriter b)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		if (a == SCGetSpiritAward_0x34A.Operate.OK)
		{
			ProtoWriter.WriteInt32(0, b);
			return;
		}
		if (a == SCGetSpiritAward_0x34A.Operate.Error)
		{
			ProtoWriter.WriteInt32(1, b);
			return;
		}
		ProtoWriter.ThrowEnumException(b, a);
	}

	/// <summary>
	/// Reads the 0x34A result; 0 gives OK, 1 gives Error, anything else throws.
	/// </summary>
	private static SCGetSpiritAward_0x34A.Operate Read(SCGetSpiritAward_0x34A.Operate a, ProtoReader b)
	{
		SCGetSpiritAward_0x34A.Operate result = default(SCGetSpiritAward_0x34A.Operate);
		int num = b.ReadInt32();
		if (num == 0)
		{
			result = SCGetSpiritAward_0x34A.Operate.OK;
		}
		else if (num == 1)
		{
			result = SCGetSpiritAward_0x34A.Operate.Error;
		}
		else
		{
			b.ThrowEnumException(typeof(SCGetSpiritAward_0x34A.Operate), num);
		}
		return result;
	}

	/// <summary>
	/// Writes the 0x34B result; each known member costs two bytes, the tag byte 8 plus the value
	/// byte.
	/// </summary>
	private static void Write(SCWeekendLottery_0x34B.Operate a, ProtoWriter b)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		if (a == SCWeekendLottery_0x34B.Operate.OK)
		{
			ProtoWriter.WriteInt32(0, b);
			return;
		}
		if (a == SCWeekendLottery_0x34B.Operate.Error)
		{
			ProtoWriter.WriteInt32(1, b);
			return;
		}
		ProtoWriter.ThrowEnumException(b, a);
	}

	/// <summary>
	/// Reads the 0x34B result from the value following the field-1 header.
	/// </summary>
	private static SCWeekendLottery_0x34B.Operate Read(SCWeekendLottery_0x34B.Operate a, ProtoReader b)
	{
		SCWeekendLottery_0x34B.Operate result = default(SCWeekendLottery_0x34B.Operate);
		int num = b.ReadInt32();
		if (num == 0)
		{
			result = SCWeekendLottery_0x34B.Operate.OK;
		}
		else if (num == 1)
		{
			result = SCWeekendLottery_0x34B.Operate.Error;
		}
		else
		{
			b.ThrowEnumException(typeof(SCWeekendLottery_0x34B.Operate), num);
		}
		return result;
	}

	/// <summary>
	/// Writes the 0x34C result with the same 0 and 1 mapping.
	/// </summary>
	private static void Write(SCGoldLottery_0x34C.Operate a, ProtoWriter b)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		if (a == SCGoldLottery_0x34C.Operate.OK)
		{
			ProtoWriter.WriteInt32(0, b);
			return;
		}
		if (a == SCGoldLottery_0x34C.Operate.Error)
		{
			ProtoWriter.WriteInt32(1, b);
			return;
		}
		ProtoWriter.ThrowEnumException(b, a);
	}

	/// <summary>
	/// Reads the 0x34C result; an unknown number throws rather than defaulting.
	/// </summary>
	private static SCGoldLottery_0x34C.Operate Read(SCGoldLottery_0x34C.Operate a, ProtoReader b)
	{
		SCGoldLottery_0x34C.Operate result = default(SCGoldLottery_0x34C.Operate);
		int num = b.ReadInt32();
		if (num == 0)
		{
			result = SCGoldLottery_0x34C.Operate.OK;
		}
		else if (num == 1)
		{
			result = SCGoldLottery_0x34C.Operate.Error;
		}
		else
		{
			b.ThrowEnumException(typeof(SCGoldLottery_0x34C.Operate), num);
		}
		return result;
	}

	/// <summary>
	/// Writes the 0x34D result as field 1.
	/// </summary>
	private static void Write(SCGraveSurrender_0x34D.Operate a, ProtoWriter b)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		if (a == SCGraveSurrender_0x34D.Operate.OK)
		{
			ProtoWriter.WriteInt32(0, b);
			return;
		}
		if (a == SCGraveSurrender_0x34D.Operate.Error)
		{
			ProtoWriter.WriteInt32(1, b);
			return;
		}
		ProtoWriter.ThrowEnumException(b, a);
	}

	/// <summary>
	/// Reads the 0x34D result; the parameter a is unused.
	/// </summary>
	private static SCGraveSurrender_0x34D.Operate Read(SCGraveSurrender_0x34D.Operate a, ProtoReader b)
	{
		SCGraveSurrender_0x34D.Operate result = default(SCGraveSurrender_0x34D.Operate);
		int num = b.ReadInt32();
		if (num == 0)
		{
			result = SCGraveSurrender_0x34D.Operate.OK;
		}
		else if (num == 1)
		{
			result = SCGraveSurrender_0x34D.Operate.Error;
		}
		else
		{
			b.ThrowEnumException(typeof(SCGraveSurrender_0x34D.Operate), num);
		}
		return result;
	}

	/// <summary>
	/// Writes the 0x34E result; members other than OK and Error reach the exception call.
	/// </summary>
	private static void Write(SCGraveOpenChest_0x34E.Operate a, ProtoWriter b)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		if (a == SCGraveOpenChest_0x34E.Operate.OK)
		{
			ProtoWriter.WriteInt32(0, b);
			return;
		}
		if (a == SCGraveOpenChest_0x34E.Operate.Error)
		{
			ProtoWriter.WriteInt32(1, b);
			return;
		}
		ProtoWriter.ThrowEnumException(b, a);
	}

	/// <summary>
	/// Reads the 0x34E result: 0 to OK, 1 to Error.
	/// </summary>
	private static SCGraveOpenChest_0x34E.Operate Read(SCGraveOpenChest_0x34E.Operate a, ProtoReader b)
	{
		SCGraveOpenChest_0x34E.Operate result = default(SCGraveOpenChest_0x34E.Operate);
		int num = b.ReadInt32();
		if (num == 0)
		{
			result = SCGraveOpenChest_0x34E.Operate.OK;
		}
		else if (num == 1)
		{
			result = SCGraveOpenChest_0x34E.Operate.Error;
		}
		else
		{
			b.ThrowEnumException(typeof(SCGraveOpenChest_0x34E.Operate), num);
		}
		return result;
	}

	/// <summary>
	/// Writes the 0x34F result into field 1.
	/// </summary>
	private static void Write(SCGraveRefreshChest_0x34F.Operate a, ProtoWriter b)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		if (a == SCGraveRefreshChest_0x34F.Operate.OK)
		{
			ProtoWriter.WriteInt32(0, b);
			return;
		}
		if (a == SCGraveRefreshChest_0x34F.Operate.Error)
		{
			ProtoWriter.WriteInt32(1, b);
			return;
		}
		ProtoWriter.ThrowEnumException(b, a);
	}

	/// <summary>
	/// Reads the 0x34F result; values beyond 1 throw.
	/// </summary>
	private static SCGraveRefreshChest_0x34F.Operate Read(SCGraveRefreshChest_0x34F.Operate a, ProtoReader b)
	{
		SCGraveRefreshChest_0x34F.Operate result = default(SCGraveRefreshChest_0x34F.Operate);
		int num = b.ReadInt32();
		if (num == 0)
		{
			result = SCGraveRefreshChest_0x34F.Operate.OK;
		}
		else if (num == 1)
		{
			result = SCGraveRefreshChest_0x34F.Operate.Error;
		}
		else
		{
			b.ThrowEnumException(typeof(SCGraveRefreshChest_0x34F.Operate), num);
		}
		return result;
	}

	/// <summary>
	/// Writes the 0x350 result with tag 8 followed by 0 or 1.
	/// </summary>
	private static void Write(SCGraveDisenchant_0x350.Operate a, ProtoWriter b)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		if (a == SCGraveDisenchant_0x350.Operate.OK)
		{
			ProtoWriter.WriteInt32(0, b);
			return;
		}
		if (a == SCGraveDisenchant_0x350.Operate.Error)
		{
			ProtoWriter.WriteInt32(1, b);
			return;
		}
		ProtoWriter.ThrowEnumException(b, a);
	}

	/// <summary>
	/// Reads the 0x350 result from the current varint.
	/// </summary>
	private static SCGraveDisenchant_0x350.Operate Read(SCGraveDisenchant_0x350.Operate a, ProtoReader b)
	{
		SCGraveDisenchant_0x350.Operate result = default(SCGraveDisenchant_0x350.Operate);
		int num = b.ReadInt32();
		if (num == 0)
		{
			result = SCGraveDisenchant_0x350.Operate.OK;
		}
		else if (num == 1)
		{
			result = SCGraveDisenchant_0x350.Operate.Error;
		}
		else
		{
			b.ThrowEnumException(typeof(SCGraveDisenchant_0x350.Operate), num);
		}
		return result;
	}

	/// <summary>
	/// Writes the 0x351 result; like the others, the header precedes the member check.
	/// </summary>
	private static void Write(SCGraveLootAll_0x351.Operate a, ProtoWriter b)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		if (a == SCGraveLootAll_0x351.Operate.OK)
		{
			ProtoWriter.WriteInt32(0, b);
			return;
		}
		if (a == SCGraveLootAll_0x351.Operate.Error)
		{
			ProtoWriter.WriteInt32(1, b);
			return;
		}
		ProtoWriter.ThrowEnumException(b, a);
	}

	/// <summary>
	/// Reads the 0x351 result; a received 0 returns OK and a received 1 returns Error.
	/// </summary>
	private static SCGraveLootAll_0x351.Operate Read(SCGraveLootAll_0x351.Operate a, ProtoReader b)
	{
		SCGraveLootAll_0x351.Operate result = default(SCGraveLootAll_0x351.Operate);
		int num = b.ReadInt32();
		if (num == 0)
		{
			result = SCGraveLootAll_0x351.Operate.OK;
		}
		else if (num == 1)
		{
			result = SCGraveLootAll_0x351.Operate.Error;
		}
		else
		{
			b.ThrowEnumException(typeof(SCGraveLootAll_0x351.Operate), num);
		}
		return result;
	}

}
