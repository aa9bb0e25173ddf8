/*
 * Converts several nation, city and event records to and from the protobuf wire format with
 * protobuf-net's ProtoReader and ProtoWriter, as part of a TypeModel. Each Write checks the exact
 * runtime type of the record. It then emits each field that is not at its default under a fixed
 * field number, followed by any extension data stored on the instance. Each Read loops over field
 * headers until the reader reports zero. It creates the target object on the first header and
 * registers it with the reader, assigns known fields by number, and keeps unknown ones as
 * extension data. A Write and its matching Read must agree on each field number and wire type, or
 * values decode wrongly.
 */
using game.net.data.StoC;
using ProtoBuf;
using ProtoBuf.Meta;
using System;

public sealed partial class DBTSerializer2 : TypeModel
{
	/// <summary>
	/// Decodes a card template into instance, or into a new object when instance is null. A message
	/// with no fields still yields a new default object, so the result is never null. If a field
	/// number appears twice, the later value overwrites the earlier one.
	/// </summary>
	private static db_nation_card_template Read(db_nation_card_template instance, ProtoReader source)
	{
		int num;
		// ReadFieldHeader returns the next field number, and zero or less ends the loop at the end
		// of the message. Every case ends with continue, so only field numbers with no case reach
		// the code after the switch.
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				// The object is created on the first field rather than before the loop, so a
				// caller-supplied instance is filled in place. NoteObject registers the new object
				// with the reader before any of its fields are read.
				if (instance == null)
				{
					db_nation_card_template db_nation_card_template = new db_nation_card_template();
					ProtoReader.NoteObject(db_nation_card_template, source);
					instance = db_nation_card_template;
				}
				instance.id = source.ReadUInt32();
				continue;
			}
			case 2:
			{
				if (instance == null)
				{
					db_nation_card_template db_nation_card_template2 = new db_nation_card_template();
					ProtoReader.NoteObject(db_nation_card_template2, source);
					instance = db_nation_card_template2;
				}
				// Only a non-null result replaces name, so a name already held by a supplied
				// instance is not cleared to null.
				string text = source.ReadString();
				if (text != null)
				{
					instance.name = text;
				}
				continue;
			}
			case 3:
			{
				if (instance == null)
				{
					db_nation_card_template db_nation_card_template3 = new db_nation_card_template();
					ProtoReader.NoteObject(db_nation_card_template3, source);
					instance = db_nation_card_template3;
				}
				db_nation_card_template db_nation_card_template4 = instance;
				// Field 3 is zigzag (SignedVariant) encoded, so the hint must precede ReadInt32.
				// For example, a type of -3 arrives as the varint 5, and the hint turns it back
				// into -3.
				source.Hint(WireType.SignedVariant);
				db_nation_card_template4.type = source.ReadInt32();
				continue;
			}
			case 4:
			{
				if (instance == null)
				{
					db_nation_card_template db_nation_card_template5 = new db_nation_card_template();
					ProtoReader.NoteObject(db_nation_card_template5, source);
					instance = db_nation_card_template5;
				}
				string text2 = source.ReadString();
				if (text2 != null)
				{
					instance.desc = text2;
				}
				continue;
			}
			case 5:
			{
				if (instance == null)
				{
					db_nation_card_template db_nation_card_template6 = new db_nation_card_template();
					ProtoReader.NoteObject(db_nation_card_template6, source);
					instance = db_nation_card_template6;
				}
				instance.resource = source.ReadUInt32();
				continue;
			}
			case 6:
			{
				if (instance == null)
				{
					db_nation_card_template db_nation_card_template7 = new db_nation_card_template();
					ProtoReader.NoteObject(db_nation_card_template7, source);
					instance = db_nation_card_template7;
				}
				instance.time = source.ReadUInt32();
				continue;
			}
			case 7:
			{
				if (instance == null)
				{
					db_nation_card_template db_nation_card_template8 = new db_nation_card_template();
					ProtoReader.NoteObject(db_nation_card_template8, source);
					instance = db_nation_card_template8;
				}
				// The flag travels as a varint, where 0 reads as false and 1 as true.
				instance.stack = source.ReadBoolean();
				continue;
			}
			case 8:
			{
				if (instance == null)
				{
					db_nation_card_template db_nation_card_template9 = new db_nation_card_template();
					ProtoReader.NoteObject(db_nation_card_template9, source);
					instance = db_nation_card_template9;
				}
				instance.idskill = source.ReadUInt32();
				continue;
			}
			}
			// Reached only for field numbers without a case, for example field 9. That field's
			// data is stored on the instance as extension data instead of being dropped, so a
			// later Write can emit it again.
			if (instance == null)
			{
				db_nation_card_template db_nation_card_template10 = new db_nation_card_template();
				ProtoReader.NoteObject(db_nation_card_template10, source);
				instance = db_nation_card_template10;
			}
			source.AppendExtensionData(instance);
		}
		// Covers an empty message, where the loop body never runs, so a caller passing null still
		// receives a fresh, registered object.
		if (instance == null)
		{
			db_nation_card_template db_nation_card_template11 = new db_nation_card_template();
			ProtoReader.NoteObject(db_nation_card_template11, source);
			instance = db_nation_card_template11;
		}
		return instance;
	}

	/// <summary>
	/// Encodes a city bonus record. The instance must be non-null, because GetType is called on it
	/// at once.
	/// </summary>
	private static void Write(db_nation_city_bonus instance, ProtoWriter dest)
	{
		Type type = instance.GetType();
		// Only the exact db_nation_city_bonus type is accepted. A derived type throws here,
		// because this method writes only the fields listed below.
		if (type != typeof(db_nation_city_bonus))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(db_nation_city_bonus), type);
		}
		uint num = instance.id;
		// Zero is the default and is skipped, so an id of 0 produces no bytes. On Read the field
		// then keeps the target's existing value, which is 0 for a new object.
		if (num != 0U)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(num, dest);
		}
		uint num2 = instance.reputation;
		if (num2 != 0U)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(num2, dest);
		}
		uint num3 = instance.fame;
		if (num3 != 0U)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(num3, dest);
		}
		uint num4 = instance.hufu;
		if (num4 != 0U)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(num4, dest);
		}
		// Extension data collected by Read for unknown field numbers is written after the known
		// fields. As a result, a read-then-write round trip keeps fields this model does not list.
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Mirrors the Write above field for field. Numbers 1 to 4 are plain unsigned varints, so no
	/// hint is needed, and any other number is kept as extension data.
	/// </summary>
	private static db_nation_city_bonus Read(db_nation_city_bonus instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				if (instance == null)
				{
					db_nation_city_bonus db_nation_city_bonus = new db_nation_city_bonus();
					ProtoReader.NoteObject(db_nation_city_bonus, source);
					instance = db_nation_city_bonus;
				}
				instance.id = source.ReadUInt32();
				continue;
			}
			case 2:
			{
				if (instance == null)
				{
					db_nation_city_bonus db_nation_city_bonus2 = new db_nation_city_bonus();
					ProtoReader.NoteObject(db_nation_city_bonus2, source);
					instance = db_nation_city_bonus2;
				}
				instance.reputation = source.ReadUInt32();
				continue;
			}
			case 3:
			{
				if (instance == null)
				{
					db_nation_city_bonus db_nation_city_bonus3 = new db_nation_city_bonus();
					ProtoReader.NoteObject(db_nation_city_bonus3, source);
					instance = db_nation_city_bonus3;
				}
				instance.fame = source.ReadUInt32();
				continue;
			}
			case 4:
			{
				if (instance == null)
				{
					db_nation_city_bonus db_nation_city_bonus4 = new db_nation_city_bonus();
					ProtoReader.NoteObject(db_nation_city_bonus4, source);
					instance = db_nation_city_bonus4;
				}
				instance.hufu = source.ReadUInt32();
				continue;
			}
			}
			if (instance == null)
			{
				db_nation_city_bonus db_nation_city_bonus5 = new db_nation_city_bonus();
				ProtoReader.NoteObject(db_nation_city_bonus5, source);
				instance = db_nation_city_bonus5;
			}
			source.AppendExtensionData(instance);
		}
		// Ensures a non-null result even when the message held no fields.
		if (instance == null)
		{
			db_nation_city_bonus db_nation_city_bonus6 = new db_nation_city_bonus();
			ProtoReader.NoteObject(db_nation_city_bonus6, source);
			instance = db_nation_city_bonus6;
		}
		return instance;
	}

	/// <summary>
	/// Encodes a neighbor record in the same pattern as the city bonus writer: four unsigned fields
	/// numbered 1 to 4, each omitted when zero.
	/// </summary>
	private static void Write(db_nation_city_neighbor instance, ProtoWriter dest)
	{
		Type type = instance.GetType();
		if (type != typeof(db_nation_city_neighbor))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(db_nation_city_neighbor), type);
		}
		uint num = instance.id;
		if (num != 0U)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(num, dest);
		}
		uint num2 = instance.idcity_left;
		if (num2 != 0U)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(num2, dest);
		}
		uint num3 = instance.idcity_right;
		if (num3 != 0U)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(num3, dest);
		}
		uint num4 = instance.move_time;
		if (num4 != 0U)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(num4, dest);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Decodes the neighbor record written above. For example, a message holding only field 2 with
	/// value 7 gives an object with idcity_left 7 and the other three fields at their defaults.
	/// </summary>
	private static db_nation_city_neighbor Read(db_nation_city_neighbor instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				if (instance == null)
				{
					db_nation_city_neighbor db_nation_city_neighbor = new db_nation_city_neighbor();
					ProtoReader.NoteObject(db_nation_city_neighbor, source);
					instance = db_nation_city_neighbor;
				}
				instance.id = source.ReadUInt32();
				continue;
			}
			case 2:
			{
				if (instance == null)
				{
					db_nation_city_neighbor db_nation_city_neighbor2 = new db_nation_city_neighbor();
					ProtoReader.NoteObject(db_nation_city_neighbor2, source);
					instance = db_nation_city_neighbor2;
				}
				instance.idcity_left = source.ReadUInt32();
				continue;
			}
			case 3:
			{
				if (instance == null)
				{
					db_nation_city_neighbor db_nation_city_neighbor3 = new db_nation_city_neighbor();
					ProtoReader.NoteObject(db_nation_city_neighbor3, source);
					instance = db_nation_city_neighbor3;
				}
				instance.idcity_right = source.ReadUInt32();
				continue;
			}
			case 4:
			{
				if (instance == null)
				{
					db_nation_city_neighbor db_nation_city_neighbor4 = new db_nation_city_neighbor();
					ProtoReader.NoteObject(db_nation_city_neighbor4, source);
					instance = db_nation_city_neighbor4;
				}
				instance.move_time = source.ReadUInt32();
				continue;
			}
			}
			if (instance == null)
			{
				db_nation_city_neighbor db_nation_city_neighbor5 = new db_nation_city_neighbor();
				ProtoReader.NoteObject(db_nation_city_neighbor5, source);
				instance = db_nation_city_neighbor5;
			}
			source.AppendExtensionData(instance);
		}
		// As in the other readers, this guarantees a returned object when no field headers were
		// present.
		if (instance == null)
		{
			db_nation_city_neighbor db_nation_city_neighbor6 = new db_nation_city_neighbor();
			ProtoReader.NoteObject(db_nation_city_neighbor6, source);
			instance = db_nation_city_neighbor6;
		}
		return instance;
	}

	/// <summary>
	/// Encodes a city template with 22 fields in ascending number order. The signed fields (3, 6,
	/// 8, 18, 19, 20, 22) use SignedVariant, the unsigned ones use Variant, and the strings (11,
	/// 16, 17) use the String wire type.
	/// </summary>
	private static void Write(db_nation_city_template instance, ProtoWriter dest)
	{
		Type type = instance.GetType();
		if (type != typeof(db_nation_city_template))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(db_nation_city_template), type);
		}
		uint num = instance.id;
		if (num != 0U)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(num, dest);
		}
		uint num2 = instance.idmap;
		if (num2 != 0U)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(num2, dest);
		}
		// With zigzag encoding a small negative value stays short: -1 is written as the single
		// byte 1, whereas plain Variant encoding of a negative int takes ten bytes.
		int num3 = instance.type;
		if (num3 != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.SignedVariant, dest);
			ProtoWriter.WriteInt32(num3, dest);
		}
		uint num4 = instance.idcampaign;
		if (num4 != 0U)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(num4, dest);
		}
		uint num5 = instance.idtroop;
		if (num5 != 0U)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(num5, dest);
		}
		int num6 = instance.side;
		if (num6 != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.SignedVariant, dest);
			ProtoWriter.WriteInt32(num6, dest);
		}
		uint num7 = instance.idbuffer;
		if (num7 != 0U)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(num7, dest);
		}
		int num8 = instance.resource;
		if (num8 != 0)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.SignedVariant, dest);
			ProtoWriter.WriteInt32(num8, dest);
		}
		uint num9 = instance.defence;
		if (num9 != 0U)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(num9, dest);
		}
		uint num10 = instance.soldier;
		if (num10 != 0U)
		{
			ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(num10, dest);
		}
		string text = instance.name;
		// Both null and empty names are skipped, so a reader cannot tell them apart. The decoded
		// object simply keeps its prior name.
		if (text != null && text != "")
		{
			ProtoWriter.WriteFieldHeader(11, WireType.String, dest);
			ProtoWriter.WriteString(text, dest);
		}
		uint num11 = instance.bonus1;
		if (num11 != 0U)
		{
			ProtoWriter.WriteFieldHeader(12, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(num11, dest);
		}
		uint num12 = instance.bonus2;
		if (num12 != 0U)
		{
			ProtoWriter.WriteFieldHeader(13, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(num12, dest);
		}
		uint num13 = instance.bonus3;
		if (num13 != 0U)
		{
			ProtoWriter.WriteFieldHeader(14, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(num13, dest);
		}
		uint num14 = instance.idcard_set;
		if (num14 != 0U)
		{
			ProtoWriter.WriteFieldHeader(15, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(num14, dest);
		}
		string text2 = instance.icon;
		if (text2 != null && text2 != "")
		{
			ProtoWriter.WriteFieldHeader(16, WireType.String, dest);
			ProtoWriter.WriteString(text2, dest);
		}
		string text3 = instance.battle_effect;
		if (text3 != null && text3 != "")
		{
			ProtoWriter.WriteFieldHeader(17, WireType.String, dest);
			ProtoWriter.WriteString(text3, dest);
		}
		// The minimap coordinates can be negative, hence the signed encoding. A coordinate of
		// exactly 0 is not written, so on the wire it looks the same as a missing one.
		int num15 = instance.mini_x;
		if (num15 != 0)
		{
			ProtoWriter.WriteFieldHeader(18, WireType.SignedVariant, dest);
			ProtoWriter.WriteInt32(num15, dest);
		}
		int num16 = instance.mini_y;
		if (num16 != 0)
		{
			ProtoWriter.WriteFieldHeader(19, WireType.SignedVariant, dest);
			ProtoWriter.WriteInt32(num16, dest);
		}
		int num17 = instance.soldier_add;
		if (num17 != 0)
		{
			ProtoWriter.WriteFieldHeader(20, WireType.SignedVariant, dest);
			ProtoWriter.WriteInt32(num17, dest);
		}
		uint num18 = instance.battle_score;
		if (num18 != 0U)
		{
			ProtoWriter.WriteFieldHeader(21, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(num18, dest);
		}
		int num19 = instance.battle_score_add;
		if (num19 != 0)
		{
			ProtoWriter.WriteFieldHeader(22, WireType.SignedVariant, dest);
			ProtoWriter.WriteInt32(num19, dest);
		}
		// Any stored unknown fields follow field 22, the highest number this writer emits.
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Decodes a city template. Each case matches a field number from the Write above, and the
	/// signed cases call Hint before ReadInt32 to undo the zigzag encoding.
	/// </summary>
	private static db_nation_city_template Read(db_nation_city_template instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				if (instance == null)
				{
					db_nation_city_template db_nation_city_template = new db_nation_city_template();
					ProtoReader.NoteObject(db_nation_city_template, source);
					instance = db_nation_city_template;
				}
				instance.id = source.ReadUInt32();
				continue;
			}
			case 2:
			{
				if (instance == null)
				{
					db_nation_city_template db_nation_city_template2 = new db_nation_city_template();
					ProtoReader.NoteObject(db_nation_city_template2, source);
					instance = db_nation_city_template2;
				}
				instance.idmap = source.ReadUInt32();
				continue;
			}
			case 3:
			{
				if (instance == null)
				{
					db_nation_city_template db_nation_city_template3 = new db_nation_city_template();
					ProtoReader.NoteObject(db_nation_city_template3, source);
					instance = db_nation_city_template3;
				}
				db_nation_city_template db_nation_city_template4 = instance;
				source.Hint(WireType.SignedVariant);
				db_nation_city_template4.type = source.ReadInt32();
				continue;
			}
			case 4:
			{
				if (instance == null)
				{
					db_nation_city_template db_nation_city_template5 = new db_nation_city_template();
					ProtoReader.NoteObject(db_nation_city_template5, source);
					instance = db_nation_city_template5;
				}
				instance.idcampaign = source.ReadUInt32();
				continue;
			}
			case 5:
			{
				if (instance == null)
				{
					db_nation_city_template db_nation_city_template6 = new db_nation_city_template();
					ProtoReader.NoteObject(db_nation_city_template6, source);
					instance = db_nation_city_template6;
				}
				instance.idtroop = source.ReadUInt32();
				continue;
			}
			case 6:
			{
				if (instance == null)
				{
					db_nation_city_template db_nation_city_template7 = new db_nation_city_template();
					ProtoReader.NoteObject(db_nation_city_template7, source);
					instance = db_nation_city_template7;
				}
				// Same zigzag rule as field 3. Without the hint, a side of -2, sent as 3, would be
				// read back as 3.
				db_nation_city_template db_nation_city_template8 = instance;
				source.Hint(WireType.SignedVariant);
				db_nation_city_template8.side = source.ReadInt32();
				continue;
			}
			case 7:
			{
				if (instance == null)
				{
					db_nation_city_template db_nation_city_template9 = new db_nation_city_template();
					ProtoReader.NoteObject(db_nation_city_template9, source);
					instance = db_nation_city_template9;
				}
				instance.idbuffer = source.ReadUInt32();
				continue;
			}
			case 8:
			{
				if (instance == null)
				{
					db_nation_city_template db_nation_city_template10 = new db_nation_city_template();
					ProtoReader.NoteObject(db_nation_city_template10, source);
					instance = db_nation_city_template10;
				}
				db_nation_city_template db_nation_city_template11 = instance;
				source.Hint(WireType.SignedVariant);
				db_nation_city_template11.resource = source.ReadInt32();
				continue;
			}
			case 9:
			{
				if (instance == null)
				{
					db_nation_city_template db_nation_city_template12 = new db_nation_city_template();
					ProtoReader.NoteObject(db_nation_city_template12, source);
					instance = db_nation_city_template12;
				}
				instance.defence = source.ReadUInt32();
				continue;
			}
			case 10:
			{
				if (instance == null)
				{
					db_nation_city_template db_nation_city_template13 = new db_nation_city_template();
					ProtoReader.NoteObject(db_nation_city_template13, source);
					instance = db_nation_city_template13;
				}
				instance.soldier = source.ReadUInt32();
				continue;
			}
			case 11:
			{
				if (instance == null)
				{
					db_nation_city_template db_nation_city_template14 = new db_nation_city_template();
					ProtoReader.NoteObject(db_nation_city_template14, source);
					instance = db_nation_city_template14;
				}
				// As with every string field here, only a non-null result overwrites name.
				string text = source.ReadString();
				if (text != null)
				{
					instance.name = text;
				}
				continue;
			}
			case 12:
			{
				if (instance == null)
				{
					db_nation_city_template db_nation_city_template15 = new db_nation_city_template();
					ProtoReader.NoteObject(db_nation_city_template15, source);
					instance = db_nation_city_template15;
				}
				instance.bonus1 = source.ReadUInt32();
				continue;
			}
			case 13:
			{
				if (instance == null)
				{
					db_nation_city_template db_nation_city_template16 = new db_nation_city_template();
					ProtoReader.NoteObject(db_nation_city_template16, source);
					instance = db_nation_city_template16;
				}
				instance.bonus2 = source.ReadUInt32();
				continue;
			}
			case 14:
			{
				if (instance == null)
				{
					db_nation_city_template db_nation_city_template17 = new db_nation_city_template();
					ProtoReader.NoteObject(db_nation_city_template17, source);
					instance = db_nation_city_template17;
				}
				instance.bonus3 = source.ReadUInt32();
				continue;
			}
			case 15:
			{
				if (instance == null)
				{
					db_nation_city_template db_nation_city_template18 = new db_nation_city_template();
					ProtoReader.NoteObject(db_nation_city_template18, source);
					instance = db_nation_city_template18;
				}
				instance.idcard_set = source.ReadUInt32();
				continue;
			}
			case 16:
			{
				if (instance == null)
				{
					db_nation_city_template db_nation_city_template19 = new db_nation_city_template();
					ProtoReader.NoteObject(db_nation_city_template19, source);
					instance = db_nation_city_template19;
				}
				string text2 = source.ReadString();
				if (text2 != null)
				{
					instance.icon = text2;
				}
				continue;
			}
			case 17:
			{
				if (instance == null)
				{
					db_nation_city_template db_nation_city_template20 = new db_nation_city_template();
					ProtoReader.NoteObject(db_nation_city_template20, source);
					instance = db_nation_city_template20;
				}
				string text3 = source.ReadString();
				if (text3 != null)
				{
					instance.battle_effect = text3;
				}
				continue;
			}
			case 18:
			{
				if (instance == null)
				{
					db_nation_city_template db_nation_city_template21 = new db_nation_city_template();
					ProtoReader.NoteObject(db_nation_city_template21, source);
					instance = db_nation_city_template21;
				}
				db_nation_city_template db_nation_city_template22 = instance;
				// The hint must match the SignedVariant used by the writer for field 18. Otherwise
				// a mini_x of -5, sent as 9, would come back as 9.
				source.Hint(WireType.SignedVariant);
				db_nation_city_template22.mini_x = source.ReadInt32();
				continue;
			}
			case 19:
			{
				if (instance == null)
				{
					db_nation_city_template db_nation_city_template23 = new db_nation_city_template();
					ProtoReader.NoteObject(db_nation_city_template23, source);
					instance = db_nation_city_template23;
				}
				db_nation_city_template db_nation_city_template24 = instance;
				source.Hint(WireType.SignedVariant);
				db_nation_city_template24.mini_y = source.ReadInt32();
				continue;
			}
			case 20:
			{
				if (instance == null)
				{
					db_nation_city_template db_nation_city_template25 = new db_nation_city_template();
					ProtoReader.NoteObject(db_nation_city_template25, source);
					instance = db_nation_city_template25;
				}
				db_nation_city_template db_nation_city_template26 = instance;
				source.Hint(WireType.SignedVariant);
				db_nation_city_template26.soldier_add = source.ReadInt32();
				continue;
			}
			case 21:
			{
				if (instance == null)
				{
					db_nation_city_template db_nation_city_template27 = new db_nation_city_template();
					ProtoReader.NoteObject(db_nation_city_template27, source);
					instance = db_nation_city_template27;
				}
				instance.battle_score = source.ReadUInt32();
				continue;
			}
			case 22:
			{
				if (instance == null)
				{
					db_nation_city_template db_nation_city_template28 = new db_nation_city_template();
					ProtoReader.NoteObject(db_nation_city_template28, source);
					instance = db_nation_city_template28;
				}
				db_nation_city_template db_nation_city_template29 = instance;
				source.Hint(WireType.SignedVariant);
				db_nation_city_template29.battle_score_add = source.ReadInt32();
				continue;
			}
			}
			// Unknown field numbers, such as 23, are kept on the template as extension data.
			if (instance == null)
			{
				db_nation_city_template db_nation_city_template30 = new db_nation_city_template();
				ProtoReader.NoteObject(db_nation_city_template30, source);
				instance = db_nation_city_template30;
			}
			source.AppendExtensionData(instance);
		}
		// An empty message with a null instance still returns a new, registered template whose
		// fields hold their defaults.
		if (instance == null)
		{
			db_nation_city_template db_nation_city_template31 = new db_nation_city_template();
			ProtoReader.NoteObject(db_nation_city_template31, source);
			instance = db_nation_city_template31;
		}
		return instance;
	}

	/// <summary>
	/// Encodes a nation event as three unsigned fields, 1 to 3, each skipped at zero, followed by
	/// any stored extension data.
	/// </summary>
	private static void Write(db_nation_event instance, ProtoWriter dest)
	{
		Type type = instance.GetType();
		if (type != typeof(db_nation_event))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(db_nation_event), type);
		}
		uint num = instance.id;
		if (num != 0U)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(num, dest);
		}
		uint num2 = instance.day;
		if (num2 != 0U)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(num2, dest);
		}
		uint num3 = instance.idevent;
		if (num3 != 0U)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(num3, dest);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Decodes a nation event. An empty message with a null instance returns a new object whose
	/// three fields hold their defaults.
	/// </summary>
	private static db_nation_event Read(db_nation_event instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				if (instance == null)
				{
					db_nation_event db_nation_event = new db_nation_event();
					ProtoReader.NoteObject(db_nation_event, source);
					instance = db_nation_event;
				}
				instance.id = source.ReadUInt32();
				continue;
			}
			case 2:
			{
				if (instance == null)
				{
					db_nation_event db_nation_event2 = new db_nation_event();
					ProtoReader.NoteObject(db_nation_event2, source);
					instance = db_nation_event2;
				}
				instance.day = source.ReadUInt32();
				continue;
			}
			case 3:
			{
				if (instance == null)
				{
					db_nation_event db_nation_event3 = new db_nation_event();
					ProtoReader.NoteObject(db_nation_event3, source);
					instance = db_nation_event3;
				}
				instance.idevent = source.ReadUInt32();
				continue;
			}
			}
			// Any field number other than 1 to 3 lands here and is kept as extension data.
			if (instance == null)
			{
				db_nation_event db_nation_event4 = new db_nation_event();
				ProtoReader.NoteObject(db_nation_event4, source);
				instance = db_nation_event4;
			}
			source.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			db_nation_event db_nation_event5 = new db_nation_event();
			ProtoReader.NoteObject(db_nation_event5, source);
			instance = db_nation_event5;
		}
		return instance;
	}

	/// <summary>
	/// Encodes an event bonus. Field 2 is the only signed field and uses zigzag encoding, while the
	/// other five are unsigned varints.
	/// </summary>
	private static void Write(db_nation_event_bonus instance, ProtoWriter dest)
	{
		Type type = instance.GetType();
		if (type != typeof(db_nation_event_bonus))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(db_nation_event_bonus), type);
		}
		uint num = instance.id;
		if (num != 0U)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(num, dest);
		}
		// A type of -1 is written as the field header followed by the byte 1. A matching reader
		// must hint SignedVariant for field 2 to get -1 back.
		int num2 = instance.type;
		if (num2 != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.SignedVariant, dest);
			ProtoWriter.WriteInt32(num2, dest);
		}
		uint num3 = instance.param0;
		if (num3 != 0U)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(num3, dest);
		}
		uint num4 = instance.param1;
		if (num4 != 0U)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(num4, dest);
		}
		uint num5 = instance.contribution;
		if (num5 != 0U)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(num5, dest);
		}
		uint num6 = instance.reputation;
		if (num6 != 0U)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(num6, dest);
		}
		// Extension data goes last, after field 6, the highest number written here.
		ProtoWriter.AppendExtensionData(instance, dest);
	}
}
