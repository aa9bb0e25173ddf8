/*
 * Converts several nation-related server-to-client records between objects and the protobuf wire
 * format, as static Read and Write overloads on the PBSerializer type model. Each Write checks
 * that the object is exactly the declared type. It then emits every field whose value differs from
 * its default, in ascending field-number order, and finally writes back any unknown fields kept
 * from an earlier read. Each Read walks field headers until the reader reports none left, creating
 * the target object when the first field arrives. It assigns known fields to their members and
 * stores unknown ones as extension data. Defaults are left out on write and absent fields are left
 * untouched on read, so a record whose fields are all zero, false or empty becomes an empty
 * message and reads back as an object holding those defaults.
 */
using System;
using game.net.data.StoC;
using ProtoBuf.Meta;

public sealed partial class PBSerializer : ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Fills a db_nation_character_summon from the reader, merging into value when one is passed
	/// in. Fields 1, 2 and 4 are read as 32-bit unsigned varints and field 3 as a 64-bit one, so
	/// the member types must match those widths. Any field the message does not contain keeps
	/// whatever value the object already held.
	/// </summary>
	private static game.net.data.StoC.db_nation_character_summon Read(game.net.data.StoC.db_nation_character_summon value, ProtoBuf.ProtoReader source)
	{
		int num;
		// ReadFieldHeader returns the next field number, or zero or less at the end of this
		// message, which ends the loop. Each branch must consume exactly its own field's payload,
		// or the next header would be read from the middle of a value.
		while ((num = source.ReadFieldHeader()) > 0)
		{
			// Each field number is tested in turn. A match reads the value and continues with the
			// next header; only a number matching none of the tests falls through to the
			// extension-data step.
			if (num != 1)
			{
			}
			else
			{
				// The object is built only when the first field arrives, so an instance passed in
				// by the caller is updated in place instead of being replaced.
				if (value == null)
				{
					game.net.data.StoC.db_nation_character_summon obj49 = new game.net.data.StoC.db_nation_character_summon();
					// NoteObject registers the new instance with the reader before any of its
					// fields are set.
					ProtoBuf.ProtoReader.NoteObject(obj49, source);
					value = obj49;
				}
				// For example, the bytes 0x08 0x05 arrive as field 1 with wire type 0, and set
				// idnation to 5.
				value.idnation = source.ReadUInt32();
				continue;
			}
			if (num != 2)
			{
			}
			else
			{
				if (value == null)
				{
					game.net.data.StoC.db_nation_character_summon obj50 = new game.net.data.StoC.db_nation_character_summon();
					ProtoBuf.ProtoReader.NoteObject(obj50, source);
					value = obj50;
				}
				value.idwar = source.ReadUInt32();
				continue;
			}
			if (num != 3)
			{
			}
			else
			{
				if (value == null)
				{
					game.net.data.StoC.db_nation_character_summon obj51 = new game.net.data.StoC.db_nation_character_summon();
					ProtoBuf.ProtoReader.NoteObject(obj51, source);
					value = obj51;
				}
				// iduser is the only 64-bit member of this record, so its varint may run to ten
				// bytes, where the 32-bit fields take at most five.
				value.iduser = source.ReadUInt64();
				continue;
			}
			if (num != 4)
			{
			}
			else
			{
				if (value == null)
				{
					game.net.data.StoC.db_nation_character_summon obj52 = new game.net.data.StoC.db_nation_character_summon();
					ProtoBuf.ProtoReader.NoteObject(obj52, source);
					value = obj52;
				}
				value.idsummon = source.ReadUInt32();
				continue;
			}
			// Any field number other than 1 to 4 lands here. AppendExtensionData keeps the raw
			// field on the object so that it can be written back out instead of being lost.
			if (value == null)
			{
				game.net.data.StoC.db_nation_character_summon obj53 = new game.net.data.StoC.db_nation_character_summon();
				ProtoBuf.ProtoReader.NoteObject(obj53, source);
				value = obj53;
			}
			source.AppendExtensionData(value);
		}
		// An empty message yields no headers, so the object is created here. The method therefore
		// never returns null, even when called with a null value and a message of zero bytes.
		if (value == null)
		{
			game.net.data.StoC.db_nation_character_summon obj54 = new game.net.data.StoC.db_nation_character_summon();
			ProtoBuf.ProtoReader.NoteObject(obj54, source);
			value = obj54;
		}
		return value;
	}

	/// <summary>
	/// Serializes a db_nation_city as fields 1 to 19, all varints: seventeen uint32 members plus
	/// two booleans, isbattle at 6 and duel_try at 19.
	/// </summary>
	private static void Write(game.net.data.StoC.db_nation_city value, ProtoBuf.ProtoWriter dest)
	{
		// The exact-type test rejects subclasses, because this writer emits only the fields listed
		// below; ThrowUnexpectedSubtype raises the error naming both the expected and the actual
		// type.
		if (((object)value).GetType() != typeof(game.net.data.StoC.db_nation_city))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_nation_city), ((object)value).GetType());
		}
		uint num = value.idnation;
		// Zero is the default and is omitted, so a city with idnation 0 produces no bytes for
		// field 1. A reader that creates a fresh object still ends up with 0.
		if (num != 0)
		{
			// The header is (field << 3) | wire type, so field 1 as a varint is the single byte
			// 0x08. The value follows in 7-bit groups, low group first; for example, 300 is
			// written as 0xAC 0x02.
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
		}
		else
		{
		}
		uint num2 = value.idwar;
		if (num2 != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt32(num2, dest);
		}
		else
		{
		}
		uint num3 = value.idcity;
		if (num3 != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt32(num3, dest);
		}
		else
		{
		}
		uint num4 = value.side;
		if (num4 != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt32(num4, dest);
		}
		else
		{
		}
		uint num5 = value.other_side;
		if (num5 != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt32(num5, dest);
		}
		else
		{
		}
		bool flag = value.isbattle;
		// Only true is written. False is the default and is left out, so a reader sees isbattle as
		// false whenever field 6 is absent.
		if (flag)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteBoolean(flag, dest);
		}
		else
		{
		}
		uint num6 = value.soldier;
		if (num6 != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt32(num6, dest);
		}
		else
		{
		}
		uint num7 = value.defence;
		if (num7 != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt32(num7, dest);
		}
		else
		{
		}
		uint num8 = value.last_defence_time;
		if (num8 != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt32(num8, dest);
		}
		else
		{
		}
		uint num9 = value.last_soldier_time;
		if (num9 != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt32(num9, dest);
		}
		else
		{
		}
		uint num10 = value.max_soldier;
		if (num10 != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt32(num10, dest);
		}
		else
		{
		}
		uint num11 = value.max_defence;
		if (num11 != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt32(num11, dest);
		}
		else
		{
		}
		uint num12 = value.duel_time_blue;
		if (num12 != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt32(num12, dest);
		}
		else
		{
		}
		uint num13 = value.duel_time_red;
		if (num13 != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt32(num13, dest);
		}
		else
		{
		}
		uint num14 = value.soldier_blue;
		if (num14 != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt32(num14, dest);
		}
		else
		{
		}
		uint num15 = value.soldier_red;
		if (num15 != 0)
		{
			// From field 16 on, the header no longer fits in one byte: (16 << 3) | 0 is 128 and
			// takes two varint bytes, 0x80 0x01, while field 15 gives 120 and still takes one.
			ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt32(num15, dest);
		}
		else
		{
		}
		uint num16 = value.defence_blue;
		if (num16 != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(17, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt32(num16, dest);
		}
		else
		{
		}
		uint num17 = value.defence_red;
		if (num17 != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(18, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt32(num17, dest);
		}
		else
		{
		}
		bool flag2 = value.duel_try;
		if (flag2)
		{
			// Field 19 gives header (19 << 3) | 0 = 152, written as the two bytes 0x98 0x01 before
			// the 0x01 that stands for true.
			ProtoBuf.ProtoWriter.WriteFieldHeader(19, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteBoolean(flag2, dest);
		}
		else
		{
		}
		// Written after all known fields, so any unknown fields that Read stored on this object
		// are emitted again and survive a read-then-write pass.
		ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
	}

	/// <summary>
	/// Mirrors the city writer field by field: the same numbers map to the same members, and fields
	/// 6 and 19 go through ReadBoolean. When merging into an existing object, a field the sender
	/// omitted because it was zero or false does not reset the value the object already held.
	/// </summary>
	private static game.net.data.StoC.db_nation_city Read(game.net.data.StoC.db_nation_city value, ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
			}
			else
			{
				if (value == null)
				{
					game.net.data.StoC.db_nation_city obj47 = new game.net.data.StoC.db_nation_city();
					ProtoBuf.ProtoReader.NoteObject(obj47, source);
					value = obj47;
				}
				// Each branch overwrites its member. If a field number repeats within one message,
				// the last occurrence wins.
				value.idnation = source.ReadUInt32();
				continue;
			}
			if (num != 2)
			{
			}
			else
			{
				if (value == null)
				{
					game.net.data.StoC.db_nation_city obj48 = new game.net.data.StoC.db_nation_city();
					ProtoBuf.ProtoReader.NoteObject(obj48, source);
					value = obj48;
				}
				value.idwar = source.ReadUInt32();
				continue;
			}
			if (num != 3)
			{
			}
			else
			{
				if (value == null)
				{
					game.net.data.StoC.db_nation_city obj49 = new game.net.data.StoC.db_nation_city();
					ProtoBuf.ProtoReader.NoteObject(obj49, source);
					value = obj49;
				}
				value.idcity = source.ReadUInt32();
				continue;
			}
			if (num != 4)
			{
			}
			else
			{
				if (value == null)
				{
					game.net.data.StoC.db_nation_city obj50 = new game.net.data.StoC.db_nation_city();
					ProtoBuf.ProtoReader.NoteObject(obj50, source);
					value = obj50;
				}
				value.side = source.ReadUInt32();
				continue;
			}
			if (num != 5)
			{
			}
			else
			{
				if (value == null)
				{
					game.net.data.StoC.db_nation_city obj51 = new game.net.data.StoC.db_nation_city();
					ProtoBuf.ProtoReader.NoteObject(obj51, source);
					value = obj51;
				}
				value.other_side = source.ReadUInt32();
				continue;
			}
			if (num != 6)
			{
			}
			else
			{
				if (value == null)
				{
					game.net.data.StoC.db_nation_city obj52 = new game.net.data.StoC.db_nation_city();
					ProtoBuf.ProtoReader.NoteObject(obj52, source);
					value = obj52;
				}
				value.isbattle = source.ReadBoolean();
				continue;
			}
			if (num != 7)
			{
			}
			else
			{
				if (value == null)
				{
					game.net.data.StoC.db_nation_city obj53 = new game.net.data.StoC.db_nation_city();
					ProtoBuf.ProtoReader.NoteObject(obj53, source);
					value = obj53;
				}
				value.soldier = source.ReadUInt32();
				continue;
			}
			if (num != 8)
			{
			}
			else
			{
				if (value == null)
				{
					game.net.data.StoC.db_nation_city obj54 = new game.net.data.StoC.db_nation_city();
					ProtoBuf.ProtoReader.NoteObject(obj54, source);
					value = obj54;
				}
				value.defence = source.ReadUInt32();
				continue;
			}
			if (num != 9)
			{
			}
			else
			{
				if (value == null)
				{
					game.net.data.StoC.db_nation_city obj55 = new game.net.data.StoC.db_nation_city();
					ProtoBuf.ProtoReader.NoteObject(obj55, source);
					value = obj55;
				}
				value.last_defence_time = source.ReadUInt32();
				continue;
			}
			if (num != 10)
			{
			}
			else
			{
				if (value == null)
				{
					game.net.data.StoC.db_nation_city obj56 = new game.net.data.StoC.db_nation_city();
					ProtoBuf.ProtoReader.NoteObject(obj56, source);
					value = obj56;
				}
				value.last_soldier_time = source.ReadUInt32();
				continue;
			}
			if (num != 11)
			{
			}
			else
			{
				if (value == null)
				{
					game.net.data.StoC.db_nation_city obj57 = new game.net.data.StoC.db_nation_city();
					ProtoBuf.ProtoReader.NoteObject(obj57, source);
					value = obj57;
				}
				value.max_soldier = source.ReadUInt32();
				continue;
			}
			if (num != 12)
			{
			}
			else
			{
				if (value == null)
				{
					game.net.data.StoC.db_nation_city obj58 = new game.net.data.StoC.db_nation_city();
					ProtoBuf.ProtoReader.NoteObject(obj58, source);
					value = obj58;
				}
				value.max_defence = source.ReadUInt32();
				continue;
			}
			if (num != 13)
			{
			}
			else
			{
				if (value == null)
				{
					game.net.data.StoC.db_nation_city obj59 = new game.net.data.StoC.db_nation_city();
					ProtoBuf.ProtoReader.NoteObject(obj59, source);
					value = obj59;
				}
				value.duel_time_blue = source.ReadUInt32();
				continue;
			}
			if (num != 14)
			{
			}
			else
			{
				if (value == null)
				{
					game.net.data.StoC.db_nation_city obj60 = new game.net.data.StoC.db_nation_city();
					ProtoBuf.ProtoReader.NoteObject(obj60, source);
					value = obj60;
				}
				value.duel_time_red = source.ReadUInt32();
				continue;
			}
			if (num != 15)
			{
			}
			else
			{
				if (value == null)
				{
					game.net.data.StoC.db_nation_city obj61 = new game.net.data.StoC.db_nation_city();
					ProtoBuf.ProtoReader.NoteObject(obj61, source);
					value = obj61;
				}
				value.soldier_blue = source.ReadUInt32();
				continue;
			}
			if (num != 16)
			{
			}
			else
			{
				if (value == null)
				{
					game.net.data.StoC.db_nation_city obj62 = new game.net.data.StoC.db_nation_city();
					ProtoBuf.ProtoReader.NoteObject(obj62, source);
					value = obj62;
				}
				value.soldier_red = source.ReadUInt32();
				continue;
			}
			if (num != 17)
			{
			}
			else
			{
				if (value == null)
				{
					game.net.data.StoC.db_nation_city obj63 = new game.net.data.StoC.db_nation_city();
					ProtoBuf.ProtoReader.NoteObject(obj63, source);
					value = obj63;
				}
				value.defence_blue = source.ReadUInt32();
				continue;
			}
			if (num != 18)
			{
			}
			else
			{
				if (value == null)
				{
					game.net.data.StoC.db_nation_city obj64 = new game.net.data.StoC.db_nation_city();
					ProtoBuf.ProtoReader.NoteObject(obj64, source);
					value = obj64;
				}
				value.defence_red = source.ReadUInt32();
				continue;
			}
			if (num != 19)
			{
			}
			else
			{
				if (value == null)
				{
					game.net.data.StoC.db_nation_city obj65 = new game.net.data.StoC.db_nation_city();
					ProtoBuf.ProtoReader.NoteObject(obj65, source);
					value = obj65;
				}
				value.duel_try = source.ReadBoolean();
				continue;
			}
			// Any number outside 1 to 19 is kept as extension data instead of being discarded,
			// which keeps the position in the stream correct for the next header.
			if (value == null)
			{
				game.net.data.StoC.db_nation_city obj66 = new game.net.data.StoC.db_nation_city();
				ProtoBuf.ProtoReader.NoteObject(obj66, source);
				value = obj66;
			}
			source.AppendExtensionData(value);
		}
		// Reached with a null value only when the message had no fields at all; the result is a
		// city with every member at its default.
		if (value == null)
		{
			game.net.data.StoC.db_nation_city obj67 = new game.net.data.StoC.db_nation_city();
			ProtoBuf.ProtoReader.NoteObject(obj67, source);
			value = obj67;
		}
		return value;
	}

	/// <summary>
	/// Serializes a db_nation_deal: uint32 varints at fields 1, 2, 4 and 5, the 64-bit iduser at
	/// field 3, the content string at field 6 and the finished flag at field 7.
	/// </summary>
	private static void Write(game.net.data.StoC.db_nation_deal value, ProtoBuf.ProtoWriter dest)
	{
		if (((object)value).GetType() != typeof(game.net.data.StoC.db_nation_deal))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_nation_deal), ((object)value).GetType());
		}
		uint num = value.idnation;
		if (num != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
		}
		else
		{
		}
		uint num2 = value.idwar;
		if (num2 != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt32(num2, dest);
		}
		else
		{
		}
		ulong num3 = value.iduser;
		// The 0uL literal keeps the comparison in 64 bits. A user id of 0 is omitted like the
		// other defaults.
		if (num3 != 0uL)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt64(num3, dest);
		}
		else
		{
		}
		uint num4 = value.id;
		if (num4 != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt32(num4, dest);
		}
		else
		{
		}
		uint num5 = value.type;
		if (num5 != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt32(num5, dest);
		}
		else
		{
		}
		// A null content and an empty one are both skipped, so a reader cannot tell them apart.
		// Either way field 6 is absent, and content keeps the value already on the reading object.
		string text = value.content;
		if (text == null)
		{
		}
		else if (!text.Equals(""))
		{
			// Strings use wire type 2, which is length-delimited: the header (6 << 3) | 2 = 50
			// (0x32), then the UTF-8 byte length as a varint, then the bytes. For example, "ab"
			// becomes 0x32 0x02 0x61 0x62.
			ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, dest);
			ProtoBuf.ProtoWriter.WriteString(text, dest);
		}
		else
		{
		}
		bool flag = value.finished;
		if (flag)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteBoolean(flag, dest);
		}
		else
		{
		}
		// Unknown fields gathered by an earlier Read of this deal are appended after field 7.
		ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
	}

	/// <summary>
	/// Reads a db_nation_deal back from the same field numbers its writer uses. Field 6 is the only
	/// length-delimited payload; all other fields are varints.
	/// </summary>
	private static game.net.data.StoC.db_nation_deal Read(game.net.data.StoC.db_nation_deal value, ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
			}
			else
			{
				if (value == null)
				{
					game.net.data.StoC.db_nation_deal obj42 = new game.net.data.StoC.db_nation_deal();
					ProtoBuf.ProtoReader.NoteObject(obj42, source);
					value = obj42;
				}
				value.idnation = source.ReadUInt32();
				continue;
			}
			if (num != 2)
			{
			}
			else
			{
				if (value == null)
				{
					game.net.data.StoC.db_nation_deal obj43 = new game.net.data.StoC.db_nation_deal();
					ProtoBuf.ProtoReader.NoteObject(obj43, source);
					value = obj43;
				}
				value.idwar = source.ReadUInt32();
				continue;
			}
			if (num != 3)
			{
			}
			else
			{
				if (value == null)
				{
					game.net.data.StoC.db_nation_deal obj44 = new game.net.data.StoC.db_nation_deal();
					ProtoBuf.ProtoReader.NoteObject(obj44, source);
					value = obj44;
				}
				value.iduser = source.ReadUInt64();
				continue;
			}
			if (num != 4)
			{
			}
			else
			{
				if (value == null)
				{
					game.net.data.StoC.db_nation_deal obj45 = new game.net.data.StoC.db_nation_deal();
					ProtoBuf.ProtoReader.NoteObject(obj45, source);
					value = obj45;
				}
				value.id = source.ReadUInt32();
				continue;
			}
			if (num != 5)
			{
			}
			else
			{
				if (value == null)
				{
					game.net.data.StoC.db_nation_deal obj46 = new game.net.data.StoC.db_nation_deal();
					ProtoBuf.ProtoReader.NoteObject(obj46, source);
					value = obj46;
				}
				value.type = source.ReadUInt32();
				continue;
			}
			if (num != 6)
			{
			}
			else
			{
				if (value == null)
				{
					game.net.data.StoC.db_nation_deal obj47 = new game.net.data.StoC.db_nation_deal();
					ProtoBuf.ProtoReader.NoteObject(obj47, source);
					value = obj47;
				}
				// The object is held in a local so the string can be read and checked before it is
				// assigned.
				game.net.data.StoC.db_nation_deal obj48 = value;
				// ReadString consumes both the length prefix and the bytes of field 6. The result
				// is assigned only when it is non-null, so a null never overwrites content.
				string s = source.ReadString();
				if (s != null)
				{
					obj48.content = s;
				}
				else
				{
				}
				continue;
			}
			if (num != 7)
			{
			}
			else
			{
				if (value == null)
				{
					game.net.data.StoC.db_nation_deal obj49 = new game.net.data.StoC.db_nation_deal();
					ProtoBuf.ProtoReader.NoteObject(obj49, source);
					value = obj49;
				}
				value.finished = source.ReadBoolean();
				continue;
			}
			// Field numbers outside 1 to 7 are stored as extension data on the deal.
			if (value == null)
			{
				game.net.data.StoC.db_nation_deal obj50 = new game.net.data.StoC.db_nation_deal();
				ProtoBuf.ProtoReader.NoteObject(obj50, source);
				value = obj50;
			}
			source.AppendExtensionData(value);
		}
		// An empty message returns a new deal with content left at its constructed value and
		// finished false.
		if (value == null)
		{
			game.net.data.StoC.db_nation_deal obj51 = new game.net.data.StoC.db_nation_deal();
			ProtoBuf.ProtoReader.NoteObject(obj51, source);
			value = obj51;
		}
		return value;
	}

	/// <summary>
	/// Serializes a db_nation_opponent. Its two 64-bit ids, iduser at field 3 and idother at field
	/// 4, sit between the 32-bit nation, war and city fields, and it carries two flags, isview at
	/// field 6 and isphantom at field 8.
	/// </summary>
	private static void Write(game.net.data.StoC.db_nation_opponent value, ProtoBuf.ProtoWriter dest)
	{
		if (((object)value).GetType() != typeof(game.net.data.StoC.db_nation_opponent))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_nation_opponent), ((object)value).GetType());
		}
		uint num = value.idnation;
		if (num != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
		}
		else
		{
		}
		uint num2 = value.idwar;
		if (num2 != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt32(num2, dest);
		}
		else
		{
		}
		ulong num3 = value.iduser;
		if (num3 != 0uL)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt64(num3, dest);
		}
		else
		{
		}
		// idother uses the same 64-bit path as iduser and is likewise left out when it is 0.
		ulong num4 = value.idother;
		if (num4 != 0uL)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt64(num4, dest);
		}
		else
		{
		}
		uint num5 = value.idcity;
		if (num5 != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt32(num5, dest);
		}
		else
		{
		}
		bool flag = value.isview;
		if (flag)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteBoolean(flag, dest);
		}
		else
		{
		}
		uint num6 = value.rank;
		if (num6 != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt32(num6, dest);
		}
		else
		{
		}
		bool flag2 = value.isphantom;
		if (flag2)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteBoolean(flag2, dest);
		}
		else
		{
		}
		// Extension data stored by the opponent reader is written after field 8.
		ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
	}

	/// <summary>
	/// Reads fields 1 to 8 back into the same members that Write emits them from. Fields 3 and 4
	/// are read as 64-bit varints and fields 6 and 8 as booleans, and fields the message lacks keep
	/// their existing values.
	/// </summary>
	private static game.net.data.StoC.db_nation_opponent Read(game.net.data.StoC.db_nation_opponent value, ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
			}
			else
			{
				if (value == null)
				{
					game.net.data.StoC.db_nation_opponent obj55 = new game.net.data.StoC.db_nation_opponent();
					ProtoBuf.ProtoReader.NoteObject(obj55, source);
					value = obj55;
				}
				value.idnation = source.ReadUInt32();
				continue;
			}
			if (num != 2)
			{
			}
			else
			{
				if (value == null)
				{
					game.net.data.StoC.db_nation_opponent obj56 = new game.net.data.StoC.db_nation_opponent();
					ProtoBuf.ProtoReader.NoteObject(obj56, source);
					value = obj56;
				}
				value.idwar = source.ReadUInt32();
				continue;
			}
			if (num != 3)
			{
			}
			else
			{
				if (value == null)
				{
					game.net.data.StoC.db_nation_opponent obj57 = new game.net.data.StoC.db_nation_opponent();
					ProtoBuf.ProtoReader.NoteObject(obj57, source);
					value = obj57;
				}
				value.iduser = source.ReadUInt64();
				continue;
			}
			if (num != 4)
			{
			}
			else
			{
				if (value == null)
				{
					game.net.data.StoC.db_nation_opponent obj58 = new game.net.data.StoC.db_nation_opponent();
					ProtoBuf.ProtoReader.NoteObject(obj58, source);
					value = obj58;
				}
				// idother is read as 64 bits to match the WriteUInt64 used for field 4 on the
				// writing side.
				value.idother = source.ReadUInt64();
				continue;
			}
			if (num != 5)
			{
			}
			else
			{
				if (value == null)
				{
					game.net.data.StoC.db_nation_opponent obj59 = new game.net.data.StoC.db_nation_opponent();
					ProtoBuf.ProtoReader.NoteObject(obj59, source);
					value = obj59;
				}
				value.idcity = source.ReadUInt32();
				continue;
			}
			if (num != 6)
			{
			}
			else
			{
				if (value == null)
				{
					game.net.data.StoC.db_nation_opponent obj60 = new game.net.data.StoC.db_nation_opponent();
					ProtoBuf.ProtoReader.NoteObject(obj60, source);
					value = obj60;
				}
				value.isview = source.ReadBoolean();
				continue;
			}
			if (num != 7)
			{
			}
			else
			{
				if (value == null)
				{
					game.net.data.StoC.db_nation_opponent obj61 = new game.net.data.StoC.db_nation_opponent();
					ProtoBuf.ProtoReader.NoteObject(obj61, source);
					value = obj61;
				}
				value.rank = source.ReadUInt32();
				continue;
			}
			if (num != 8)
			{
			}
			else
			{
				if (value == null)
				{
					game.net.data.StoC.db_nation_opponent obj62 = new game.net.data.StoC.db_nation_opponent();
					ProtoBuf.ProtoReader.NoteObject(obj62, source);
					value = obj62;
				}
				value.isphantom = source.ReadBoolean();
				continue;
			}
			// Field numbers outside 1 to 8 are stored as extension data on the opponent.
			if (value == null)
			{
				game.net.data.StoC.db_nation_opponent obj63 = new game.net.data.StoC.db_nation_opponent();
				ProtoBuf.ProtoReader.NoteObject(obj63, source);
				value = obj63;
			}
			source.AppendExtensionData(value);
		}
		// An empty message still returns an opponent, with both flags false and all ids 0.
		if (value == null)
		{
			game.net.data.StoC.db_nation_opponent obj64 = new game.net.data.StoC.db_nation_opponent();
			ProtoBuf.ProtoReader.NoteObject(obj64, source);
			value = obj64;
		}
		return value;
	}

	/// <summary>
	/// Serializes a db_nation_phantom. Here id comes at field 3, before iduser at field 4, unlike
	/// the deal record, so a reader must use these numbers and not the deal's. A legion string sits
	/// at field 7 among varints that run up to person_num at field 10.
	/// </summary>
	private static void Write(game.net.data.StoC.db_nation_phantom value, ProtoBuf.ProtoWriter dest)
	{
		if (((object)value).GetType() != typeof(game.net.data.StoC.db_nation_phantom))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_nation_phantom), ((object)value).GetType());
		}
		uint num = value.idnation;
		if (num != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
		}
		else
		{
		}
		uint num2 = value.idwar;
		if (num2 != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt32(num2, dest);
		}
		else
		{
		}
		uint num3 = value.id;
		if (num3 != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt32(num3, dest);
		}
		else
		{
		}
		ulong num4 = value.iduser;
		if (num4 != 0uL)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt64(num4, dest);
		}
		else
		{
		}
		uint num5 = value.idcity;
		if (num5 != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt32(num5, dest);
		}
		else
		{
		}
		uint num6 = value.soldier;
		if (num6 != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt32(num6, dest);
		}
		else
		{
		}
		// Uses the same null-or-empty rule as content in the deal record: legion is written only
		// when it has at least one character.
		string text = value.legion;
		if (text == null)
		{
		}
		else if (!text.Equals(""))
		{
			// Field 7 with wire type 2 gives the header byte (7 << 3) | 2 = 58 (0x3A), followed by
			// the byte length and the UTF-8 text.
			ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, dest);
			ProtoBuf.ProtoWriter.WriteString(text, dest);
		}
		else
		{
		}
		uint num7 = value.battle_score;
		if (num7 != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt32(num7, dest);
		}
		else
		{
		}
		uint num8 = value.max_soldier;
		if (num8 != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt32(num8, dest);
		}
		else
		{
		}
		uint num9 = value.person_num;
		if (num9 != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt32(num9, dest);
		}
		else
		{
		}
		// Appended last, after person_num, so unknown fields held on the phantom follow its known
		// ones in the output.
		ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
	}
}
