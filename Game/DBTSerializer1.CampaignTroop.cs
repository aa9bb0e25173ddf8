/*
 * Serializes db_campaign_troop to and from the protobuf wire format as part of a TypeModel. Write
 * emits each known field under a fixed field number and wire type, and skips values equal to their
 * default (0, false, or a null or empty string). Read loops over incoming field headers. It
 * creates the target object only when needed and assigns each recognised field. Numbers it does
 * not know are kept as extension data, which Write appends after the known fields. The two methods
 * must agree on every field number and wire type, or values will be misread on the way back.
 */
using System;
using game.net.data.StoC;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class DBTSerializer1 : TypeModel
{
	/// <summary>
	/// Fields are written in ascending number order, 1 through 43. A troop holding only defaults
	/// produces no field bytes apart from any extension data. For example, id = 5 with everything
	/// else default yields the header byte 0x08 ((1 &lt;&lt; 3) | Variant) followed by the varint
	/// 0x05.
	/// </summary>
	private static void Write(db_campaign_troop obj, ProtoWriter writer)
	{
		object obj2 = obj;
		// The type check is exact, so a subclass of db_campaign_troop is rejected by
		// ThrowUnexpectedSubtype, because this writer only knows this type's fields. obj must not
		// be null here.
		if (obj2.GetType() != typeof(db_campaign_troop))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(db_campaign_troop), obj2.GetType());
		}
		// Unsigned fields use the plain Variant wire type, so small ids take a single byte on the
		// wire.
		uint num = obj.id;
		if (num != 0U)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(num, writer);
		}
		uint num2 = obj.idcampaign;
		if (num2 != 0U)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(num2, writer);
		}
		uint num3 = obj.idtroop;
		if (num3 != 0U)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(num3, writer);
		}
		// Booleans are written only when true. When the field is absent, Read leaves the property
		// at whatever value the object already holds.
		bool flag = obj.start;
		if (flag)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(flag, writer);
		}
		// Null and empty strings are both omitted, so a round trip cannot tell them apart. The
		// reader leaves the property at its existing value in either case.
		string name = obj.name;
		if (name != null)
		{
			if (name != "")
			{
				ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
				ProtoWriter.WriteString(name, writer);
			}
		}
		uint num4 = obj.icon;
		if (num4 != 0U)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(num4, writer);
		}
		string message = obj.message;
		if (message != null)
		{
			if (message != "")
			{
				ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
				ProtoWriter.WriteString(message, writer);
			}
		}
		// Floats use Fixed32, which is always 4 bytes. Because -0f == 0f, negative zero is also
		// skipped. NaN compares unequal to 0f, so it is written.
		float num5 = obj.posx;
		if (num5 != 0f)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Fixed32, writer);
			ProtoWriter.WriteSingle(num5, writer);
		}
		float num6 = obj.posy;
		if (num6 != 0f)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.Fixed32, writer);
			ProtoWriter.WriteSingle(num6, writer);
		}
		float num7 = obj.posz;
		if (num7 != 0f)
		{
			ProtoWriter.WriteFieldHeader(10, WireType.Fixed32, writer);
			ProtoWriter.WriteSingle(num7, writer);
		}
		float num8 = obj.rotx;
		if (num8 != 0f)
		{
			ProtoWriter.WriteFieldHeader(11, WireType.Fixed32, writer);
			ProtoWriter.WriteSingle(num8, writer);
		}
		float num9 = obj.roty;
		if (num9 != 0f)
		{
			ProtoWriter.WriteFieldHeader(12, WireType.Fixed32, writer);
			ProtoWriter.WriteSingle(num9, writer);
		}
		float num10 = obj.rotz;
		if (num10 != 0f)
		{
			ProtoWriter.WriteFieldHeader(13, WireType.Fixed32, writer);
			ProtoWriter.WriteSingle(num10, writer);
		}
		// Signed ints use SignedVariant (zigzag) rather than Variant. With zigzag, -1 encodes as 1
		// and 1 encodes as 2, which keeps small negative numbers to one byte. Read must hint the
		// same wire type for each of these fields.
		int num11 = obj.practice;
		if (num11 != 0)
		{
			ProtoWriter.WriteFieldHeader(14, WireType.SignedVariant, writer);
			ProtoWriter.WriteInt32(num11, writer);
		}
		int num12 = obj.level;
		if (num12 != 0)
		{
			ProtoWriter.WriteFieldHeader(15, WireType.SignedVariant, writer);
			ProtoWriter.WriteInt32(num12, writer);
		}
		int num13 = obj.limit;
		if (num13 != 0)
		{
			ProtoWriter.WriteFieldHeader(16, WireType.SignedVariant, writer);
			ProtoWriter.WriteInt32(num13, writer);
		}
		int num14 = obj.limit_max;
		if (num14 != 0)
		{
			ProtoWriter.WriteFieldHeader(17, WireType.SignedVariant, writer);
			ProtoWriter.WriteInt32(num14, writer);
		}
		// rank is unsigned, so it goes back to plain Variant even though it sits among the zigzag
		// int fields.
		uint num15 = obj.rank;
		if (num15 != 0U)
		{
			ProtoWriter.WriteFieldHeader(18, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(num15, writer);
		}
		bool flag2 = obj.boss;
		if (flag2)
		{
			ProtoWriter.WriteFieldHeader(19, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(flag2, writer);
		}
		// String fields use the String wire type, which is length-prefixed UTF-8.
		string next_troops = obj.next_troops;
		if (next_troops != null)
		{
			if (next_troops != "")
			{
				ProtoWriter.WriteFieldHeader(20, WireType.String, writer);
				ProtoWriter.WriteString(next_troops, writer);
			}
		}
		uint num16 = obj.idmodel;
		if (num16 != 0U)
		{
			ProtoWriter.WriteFieldHeader(21, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(num16, writer);
		}
		int num17 = obj.treasure_count;
		if (num17 != 0)
		{
			ProtoWriter.WriteFieldHeader(22, WireType.SignedVariant, writer);
			ProtoWriter.WriteInt32(num17, writer);
		}
		int num18 = obj.difficulty;
		if (num18 != 0)
		{
			ProtoWriter.WriteFieldHeader(23, WireType.SignedVariant, writer);
			ProtoWriter.WriteInt32(num18, writer);
		}
		uint num19 = obj.ground;
		if (num19 != 0U)
		{
			ProtoWriter.WriteFieldHeader(24, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(num19, writer);
		}
		uint num20 = obj.active_sign;
		if (num20 != 0U)
		{
			ProtoWriter.WriteFieldHeader(25, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(num20, writer);
		}
		string next_visibles = obj.next_visibles;
		if (next_visibles != null)
		{
			if (next_visibles != "")
			{
				ProtoWriter.WriteFieldHeader(26, WireType.String, writer);
				ProtoWriter.WriteString(next_visibles, writer);
			}
		}
		string next_signs = obj.next_signs;
		if (next_signs != null)
		{
			if (next_signs != "")
			{
				ProtoWriter.WriteFieldHeader(27, WireType.String, writer);
				ProtoWriter.WriteString(next_signs, writer);
			}
		}
		uint num21 = obj.kill_sign;
		if (num21 != 0U)
		{
			ProtoWriter.WriteFieldHeader(28, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(num21, writer);
		}
		uint num22 = obj.kill_chest;
		if (num22 != 0U)
		{
			ProtoWriter.WriteFieldHeader(29, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(num22, writer);
		}
		bool flag3 = obj.system_notice;
		if (flag3)
		{
			ProtoWriter.WriteFieldHeader(30, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(flag3, writer);
		}
		bool flag4 = obj.disappear;
		if (flag4)
		{
			ProtoWriter.WriteFieldHeader(31, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(flag4, writer);
		}
		uint num23 = obj.finish_max;
		if (num23 != 0U)
		{
			ProtoWriter.WriteFieldHeader(32, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(num23, writer);
		}
		uint num24 = obj.isNewbie;
		if (num24 != 0U)
		{
			ProtoWriter.WriteFieldHeader(33, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(num24, writer);
		}
		uint num25 = obj.chanllege_level;
		if (num25 != 0U)
		{
			ProtoWriter.WriteFieldHeader(34, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(num25, writer);
		}
		uint num26 = obj.Newbie_Skill;
		if (num26 != 0U)
		{
			ProtoWriter.WriteFieldHeader(35, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(num26, writer);
		}
		uint num27 = obj.Newbie_formation;
		if (num27 != 0U)
		{
			ProtoWriter.WriteFieldHeader(36, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(num27, writer);
		}
		string newbieMessageStar = obj.NewbieMessageStar;
		if (newbieMessageStar != null)
		{
			if (newbieMessageStar != "")
			{
				ProtoWriter.WriteFieldHeader(37, WireType.String, writer);
				ProtoWriter.WriteString(newbieMessageStar, writer);
			}
		}
		string newbieMessageEquip = obj.NewbieMessageEquip;
		if (newbieMessageEquip != null)
		{
			if (newbieMessageEquip != "")
			{
				ProtoWriter.WriteFieldHeader(38, WireType.String, writer);
				ProtoWriter.WriteString(newbieMessageEquip, writer);
			}
		}
		string newbieMessageSkill = obj.NewbieMessageSkill;
		if (newbieMessageSkill != null)
		{
			if (newbieMessageSkill != "")
			{
				ProtoWriter.WriteFieldHeader(39, WireType.String, writer);
				ProtoWriter.WriteString(newbieMessageSkill, writer);
			}
		}
		string newbieMessageFormation = obj.NewbieMessageFormation;
		if (newbieMessageFormation != null)
		{
			if (newbieMessageFormation != "")
			{
				ProtoWriter.WriteFieldHeader(40, WireType.String, writer);
				ProtoWriter.WriteString(newbieMessageFormation, writer);
			}
		}
		string newbieMessageReport = obj.NewbieMessageReport;
		if (newbieMessageReport != null)
		{
			if (newbieMessageReport != "")
			{
				ProtoWriter.WriteFieldHeader(41, WireType.String, writer);
				ProtoWriter.WriteString(newbieMessageReport, writer);
			}
		}
		// click_mode is a signed int placed between string fields. The write order follows field
		// numbers, not grouping by type.
		int num28 = obj.click_mode;
		if (num28 != 0)
		{
			ProtoWriter.WriteFieldHeader(42, WireType.SignedVariant, writer);
			ProtoWriter.WriteInt32(num28, writer);
		}
		string newbieMessageEnchant = obj.NewbieMessageEnchant;
		if (newbieMessageEnchant != null)
		{
			if (newbieMessageEnchant != "")
			{
				ProtoWriter.WriteFieldHeader(43, WireType.String, writer);
				ProtoWriter.WriteString(newbieMessageEnchant, writer);
			}
		}
		// After the known fields, any extension data stored on obj is written. This keeps fields
		// that Read did not recognise, so they survive a read-then-write cycle.
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// obj may be null or an existing instance to merge into. The loop ends when ReadFieldHeader
	/// returns 0, at the end of the message. Fields may arrive in any order. If a scalar field
	/// number repeats, the last value read wins.
	/// </summary>
	private static db_campaign_troop Read(db_campaign_troop obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				// Every branch repeats this creation step, so whichever field arrives first
				// creates the object. NoteObject registers the new instance with the reader before
				// any field is assigned.
				if (obj == null)
				{
					db_campaign_troop obj2 = new db_campaign_troop();
					ProtoReader.NoteObject(obj2, reader);
					obj = obj2;
				}
				// The value is read using the wire type taken from the header just consumed.
				obj.id = reader.ReadUInt32();
			}
			else if (num == 2)
			{
				if (obj == null)
				{
					db_campaign_troop obj2 = new db_campaign_troop();
					ProtoReader.NoteObject(obj2, reader);
					obj = obj2;
				}
				obj.idcampaign = reader.ReadUInt32();
			}
			else if (num == 3)
			{
				if (obj == null)
				{
					db_campaign_troop obj2 = new db_campaign_troop();
					ProtoReader.NoteObject(obj2, reader);
					obj = obj2;
				}
				obj.idtroop = reader.ReadUInt32();
			}
			else if (num == 4)
			{
				if (obj == null)
				{
					db_campaign_troop obj2 = new db_campaign_troop();
					ProtoReader.NoteObject(obj2, reader);
					obj = obj2;
				}
				// ReadBoolean treats any nonzero varint as true.
				obj.start = reader.ReadBoolean();
			}
			else if (num == 5)
			{
				if (obj == null)
				{
					db_campaign_troop obj2 = new db_campaign_troop();
					ProtoReader.NoteObject(obj2, reader);
					obj = obj2;
				}
				// Only a non-null result is assigned, so an existing value on a merged obj is not
				// cleared by a null read.
				string text = reader.ReadString();
				if (text != null)
				{
					obj.name = text;
				}
			}
			else if (num == 6)
			{
				if (obj == null)
				{
					db_campaign_troop obj2 = new db_campaign_troop();
					ProtoReader.NoteObject(obj2, reader);
					obj = obj2;
				}
				obj.icon = reader.ReadUInt32();
			}
			else if (num == 7)
			{
				if (obj == null)
				{
					db_campaign_troop obj2 = new db_campaign_troop();
					ProtoReader.NoteObject(obj2, reader);
					obj = obj2;
				}
				string text2 = reader.ReadString();
				if (text2 != null)
				{
					obj.message = text2;
				}
			}
			else if (num == 8)
			{
				if (obj == null)
				{
					db_campaign_troop obj2 = new db_campaign_troop();
					ProtoReader.NoteObject(obj2, reader);
					obj = obj2;
				}
				// Fixed32 float fields are read back as 4-byte singles, matching WriteSingle.
				obj.posx = reader.ReadSingle();
			}
			else if (num == 9)
			{
				if (obj == null)
				{
					db_campaign_troop obj2 = new db_campaign_troop();
					ProtoReader.NoteObject(obj2, reader);
					obj = obj2;
				}
				obj.posy = reader.ReadSingle();
			}
			else if (num == 10)
			{
				if (obj == null)
				{
					db_campaign_troop obj2 = new db_campaign_troop();
					ProtoReader.NoteObject(obj2, reader);
					obj = obj2;
				}
				obj.posz = reader.ReadSingle();
			}
			else if (num == 11)
			{
				if (obj == null)
				{
					db_campaign_troop obj2 = new db_campaign_troop();
					ProtoReader.NoteObject(obj2, reader);
					obj = obj2;
				}
				obj.rotx = reader.ReadSingle();
			}
			else if (num == 12)
			{
				if (obj == null)
				{
					db_campaign_troop obj2 = new db_campaign_troop();
					ProtoReader.NoteObject(obj2, reader);
					obj = obj2;
				}
				obj.roty = reader.ReadSingle();
			}
			else if (num == 13)
			{
				if (obj == null)
				{
					db_campaign_troop obj2 = new db_campaign_troop();
					ProtoReader.NoteObject(obj2, reader);
					obj = obj2;
				}
				obj.rotz = reader.ReadSingle();
			}
			else if (num == 14)
			{
				if (obj == null)
				{
					db_campaign_troop obj2 = new db_campaign_troop();
					ProtoReader.NoteObject(obj2, reader);
					obj = obj2;
				}
				// Hint tells the reader to zigzag-decode the varint. Without it, ReadInt32 would
				// return the raw value. For example, a wire varint of 3 decodes to -2 with the
				// hint, since (3 >> 1) ^ -(3 & 1) = 1 ^ -1 = -2, but reads as 3 without it.
				reader.Hint(WireType.SignedVariant);
				obj.practice = reader.ReadInt32();
			}
			else if (num == 15)
			{
				if (obj == null)
				{
					db_campaign_troop obj2 = new db_campaign_troop();
					ProtoReader.NoteObject(obj2, reader);
					obj = obj2;
				}
				reader.Hint(WireType.SignedVariant);
				obj.level = reader.ReadInt32();
			}
			else if (num == 16)
			{
				if (obj == null)
				{
					db_campaign_troop obj2 = new db_campaign_troop();
					ProtoReader.NoteObject(obj2, reader);
					obj = obj2;
				}
				reader.Hint(WireType.SignedVariant);
				obj.limit = reader.ReadInt32();
			}
			else if (num == 17)
			{
				if (obj == null)
				{
					db_campaign_troop obj2 = new db_campaign_troop();
					ProtoReader.NoteObject(obj2, reader);
					obj = obj2;
				}
				reader.Hint(WireType.SignedVariant);
				obj.limit_max = reader.ReadInt32();
			}
			else if (num == 18)
			{
				if (obj == null)
				{
					db_campaign_troop obj2 = new db_campaign_troop();
					ProtoReader.NoteObject(obj2, reader);
					obj = obj2;
				}
				// rank has no Hint because Write uses plain Variant for it.
				obj.rank = reader.ReadUInt32();
			}
			else if (num == 19)
			{
				if (obj == null)
				{
					db_campaign_troop obj2 = new db_campaign_troop();
					ProtoReader.NoteObject(obj2, reader);
					obj = obj2;
				}
				obj.boss = reader.ReadBoolean();
			}
			else if (num == 20)
			{
				if (obj == null)
				{
					db_campaign_troop obj2 = new db_campaign_troop();
					ProtoReader.NoteObject(obj2, reader);
					obj = obj2;
				}
				string text3 = reader.ReadString();
				if (text3 != null)
				{
					obj.next_troops = text3;
				}
			}
			else if (num == 21)
			{
				if (obj == null)
				{
					db_campaign_troop obj2 = new db_campaign_troop();
					ProtoReader.NoteObject(obj2, reader);
					obj = obj2;
				}
				obj.idmodel = reader.ReadUInt32();
			}
			else if (num == 22)
			{
				if (obj == null)
				{
					db_campaign_troop obj2 = new db_campaign_troop();
					ProtoReader.NoteObject(obj2, reader);
					obj = obj2;
				}
				// treasure_count is a signed field, so it is zigzag-hinted like practice, level
				// and the limit fields.
				reader.Hint(WireType.SignedVariant);
				obj.treasure_count = reader.ReadInt32();
			}
			else if (num == 23)
			{
				if (obj == null)
				{
					db_campaign_troop obj2 = new db_campaign_troop();
					ProtoReader.NoteObject(obj2, reader);
					obj = obj2;
				}
				reader.Hint(WireType.SignedVariant);
				obj.difficulty = reader.ReadInt32();
			}
			else if (num == 24)
			{
				if (obj == null)
				{
					db_campaign_troop obj2 = new db_campaign_troop();
					ProtoReader.NoteObject(obj2, reader);
					obj = obj2;
				}
				// ground, active_sign and the following uint fields are read as plain varints with
				// no hint.
				obj.ground = reader.ReadUInt32();
			}
			else if (num == 25)
			{
				if (obj == null)
				{
					db_campaign_troop obj2 = new db_campaign_troop();
					ProtoReader.NoteObject(obj2, reader);
					obj = obj2;
				}
				obj.active_sign = reader.ReadUInt32();
			}
			else if (num == 26)
			{
				if (obj == null)
				{
					db_campaign_troop obj2 = new db_campaign_troop();
					ProtoReader.NoteObject(obj2, reader);
					obj = obj2;
				}
				string text4 = reader.ReadString();
				if (text4 != null)
				{
					obj.next_visibles = text4;
				}
			}
			else if (num == 27)
			{
				if (obj == null)
				{
					db_campaign_troop obj2 = new db_campaign_troop();
					ProtoReader.NoteObject(obj2, reader);
					obj = obj2;
				}
				string text5 = reader.ReadString();
				if (text5 != null)
				{
					obj.next_signs = text5;
				}
			}
			else if (num == 28)
			{
				if (obj == null)
				{
					db_campaign_troop obj2 = new db_campaign_troop();
					ProtoReader.NoteObject(obj2, reader);
					obj = obj2;
				}
				obj.kill_sign = reader.ReadUInt32();
			}
			else if (num == 29)
			{
				if (obj == null)
				{
					db_campaign_troop obj2 = new db_campaign_troop();
					ProtoReader.NoteObject(obj2, reader);
					obj = obj2;
				}
				obj.kill_chest = reader.ReadUInt32();
			}
			else if (num == 30)
			{
				if (obj == null)
				{
					db_campaign_troop obj2 = new db_campaign_troop();
					ProtoReader.NoteObject(obj2, reader);
					obj = obj2;
				}
				obj.system_notice = reader.ReadBoolean();
			}
			else if (num == 31)
			{
				if (obj == null)
				{
					db_campaign_troop obj2 = new db_campaign_troop();
					ProtoReader.NoteObject(obj2, reader);
					obj = obj2;
				}
				obj.disappear = reader.ReadBoolean();
			}
			else if (num == 32)
			{
				if (obj == null)
				{
					db_campaign_troop obj2 = new db_campaign_troop();
					ProtoReader.NoteObject(obj2, reader);
					obj = obj2;
				}
				obj.finish_max = reader.ReadUInt32();
			}
			else if (num == 33)
			{
				if (obj == null)
				{
					db_campaign_troop obj2 = new db_campaign_troop();
					ProtoReader.NoteObject(obj2, reader);
					obj = obj2;
				}
				// isNewbie is an unsigned number on the wire, not a boolean, so any nonzero value
				// is kept as it is.
				obj.isNewbie = reader.ReadUInt32();
			}
			else if (num == 34)
			{
				if (obj == null)
				{
					db_campaign_troop obj2 = new db_campaign_troop();
					ProtoReader.NoteObject(obj2, reader);
					obj = obj2;
				}
				obj.chanllege_level = reader.ReadUInt32();
			}
			else if (num == 35)
			{
				if (obj == null)
				{
					db_campaign_troop obj2 = new db_campaign_troop();
					ProtoReader.NoteObject(obj2, reader);
					obj = obj2;
				}
				obj.Newbie_Skill = reader.ReadUInt32();
			}
			else if (num == 36)
			{
				if (obj == null)
				{
					db_campaign_troop obj2 = new db_campaign_troop();
					ProtoReader.NoteObject(obj2, reader);
					obj = obj2;
				}
				obj.Newbie_formation = reader.ReadUInt32();
			}
			else if (num == 37)
			{
				if (obj == null)
				{
					db_campaign_troop obj2 = new db_campaign_troop();
					ProtoReader.NoteObject(obj2, reader);
					obj = obj2;
				}
				string text6 = reader.ReadString();
				if (text6 != null)
				{
					obj.NewbieMessageStar = text6;
				}
			}
			else if (num == 38)
			{
				if (obj == null)
				{
					db_campaign_troop obj2 = new db_campaign_troop();
					ProtoReader.NoteObject(obj2, reader);
					obj = obj2;
				}
				string text7 = reader.ReadString();
				if (text7 != null)
				{
					obj.NewbieMessageEquip = text7;
				}
			}
			else if (num == 39)
			{
				if (obj == null)
				{
					db_campaign_troop obj2 = new db_campaign_troop();
					ProtoReader.NoteObject(obj2, reader);
					obj = obj2;
				}
				string text8 = reader.ReadString();
				if (text8 != null)
				{
					obj.NewbieMessageSkill = text8;
				}
			}
			else if (num == 40)
			{
				if (obj == null)
				{
					db_campaign_troop obj2 = new db_campaign_troop();
					ProtoReader.NoteObject(obj2, reader);
					obj = obj2;
				}
				string text9 = reader.ReadString();
				if (text9 != null)
				{
					obj.NewbieMessageFormation = text9;
				}
			}
			else if (num == 41)
			{
				if (obj == null)
				{
					db_campaign_troop obj2 = new db_campaign_troop();
					ProtoReader.NoteObject(obj2, reader);
					obj = obj2;
				}
				string text10 = reader.ReadString();
				if (text10 != null)
				{
					obj.NewbieMessageReport = text10;
				}
			}
			else if (num == 42)
			{
				if (obj == null)
				{
					db_campaign_troop obj2 = new db_campaign_troop();
					ProtoReader.NoteObject(obj2, reader);
					obj = obj2;
				}
				reader.Hint(WireType.SignedVariant);
				// click_mode needs the SignedVariant hint to match how Write encodes field 42.
				obj.click_mode = reader.ReadInt32();
			}
			else if (num == 43)
			{
				if (obj == null)
				{
					db_campaign_troop obj2 = new db_campaign_troop();
					ProtoReader.NoteObject(obj2, reader);
					obj = obj2;
				}
				string text11 = reader.ReadString();
				if (text11 != null)
				{
					// Field 43 is the highest field number handled here. Anything above it goes to
					// the extension branch.
					obj.NewbieMessageEnchant = text11;
				}
			}
			else
			{
				// Any field number not matched above, such as 44 or higher, is stored as extension
				// data on obj rather than dropped, so Write can emit it again.
				if (obj == null)
				{
					db_campaign_troop obj2 = new db_campaign_troop();
					ProtoReader.NoteObject(obj2, reader);
					obj = obj2;
				}
				reader.AppendExtensionData(obj);
			}
		}
		// An empty message never enters the loop body. This step ensures Read still returns a new
		// instance instead of null.
		if (obj == null)
		{
			db_campaign_troop obj2 = new db_campaign_troop();
			ProtoReader.NoteObject(obj2, reader);
			obj = obj2;
		}
		// The caller gets back the same instance it passed in when it was non-null, with the read
		// fields merged into it.
		return obj;
	}
}
