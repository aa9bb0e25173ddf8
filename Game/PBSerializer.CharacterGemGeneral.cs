/*
 * Converts several character records to and from the protobuf wire format with the ProtoBuf
 * library, as part of a larger hand-written TypeModel. Each Write method checks the exact runtime
 * type, then emits only non-default fields in ascending field-number order, and finally re-emits
 * any unknown fields that were kept earlier. Each Read method loops over field headers until the
 * message ends, creating the target object the first time it is needed and registering it with the
 * reader. Field numbers and wire types must match between a type's Write and Read, and between
 * this code and whatever produces or consumes the bytes.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using game.net.data.StoC;
public sealed partial class PBSerializer : TypeModel
{
	/// <summary>
	/// Fills a db_character_gather_soul from the reader and returns it, reusing valueFrom when the
	/// caller passes one in. Fields already set on that object stay unchanged unless the stream
	/// carries them, so reading into an existing instance merges rather than resets. The result is
	/// never null: an empty message still yields a fresh instance.
	/// </summary>
	private static db_character_gather_soul Read(db_character_gather_soul valueFrom, ProtoReader source)
	{
		int num;
		// ReadFieldHeader returns the next field number, or a value of zero or less at the end of
		// the current message, which ends the loop. Each known case ends with continue, which
		// moves on to the next header rather than falling through to the unknown-field handling
		// below the switch.
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				// The instance is created lazily inside each case, so a caller that passes null
				// gets an object only once there is something to store in it, or at the end if the
				// message is empty.
				if (valueFrom == null)
				{
					db_character_gather_soul db_character_gather_soul2 = new db_character_gather_soul();
					// NoteObject registers the new instance with the reader before any field is
					// stored, so the reader can track it as the object currently being built.
					ProtoReader.NoteObject(db_character_gather_soul2, source);
					valueFrom = db_character_gather_soul2;
				}
				// Fields 1 to 8 map in order to gate0 to gate7, each a plain unsigned varint.
				valueFrom.gate0 = source.ReadUInt32();
				continue;
			case 2:
				if (valueFrom == null)
				{
					db_character_gather_soul db_character_gather_soul3 = new db_character_gather_soul();
					ProtoReader.NoteObject(db_character_gather_soul3, source);
					valueFrom = db_character_gather_soul3;
				}
				valueFrom.gate1 = source.ReadUInt32();
				continue;
			case 3:
				if (valueFrom == null)
				{
					db_character_gather_soul db_character_gather_soul4 = new db_character_gather_soul();
					ProtoReader.NoteObject(db_character_gather_soul4, source);
					valueFrom = db_character_gather_soul4;
				}
				valueFrom.gate2 = source.ReadUInt32();
				continue;
			case 4:
				if (valueFrom == null)
				{
					db_character_gather_soul db_character_gather_soul5 = new db_character_gather_soul();
					ProtoReader.NoteObject(db_character_gather_soul5, source);
					valueFrom = db_character_gather_soul5;
				}
				valueFrom.gate3 = source.ReadUInt32();
				continue;
			case 5:
				if (valueFrom == null)
				{
					db_character_gather_soul db_character_gather_soul6 = new db_character_gather_soul();
					ProtoReader.NoteObject(db_character_gather_soul6, source);
					valueFrom = db_character_gather_soul6;
				}
				valueFrom.gate4 = source.ReadUInt32();
				continue;
			case 6:
				if (valueFrom == null)
				{
					db_character_gather_soul db_character_gather_soul7 = new db_character_gather_soul();
					ProtoReader.NoteObject(db_character_gather_soul7, source);
					valueFrom = db_character_gather_soul7;
				}
				valueFrom.gate5 = source.ReadUInt32();
				continue;
			case 7:
				if (valueFrom == null)
				{
					db_character_gather_soul db_character_gather_soul8 = new db_character_gather_soul();
					ProtoReader.NoteObject(db_character_gather_soul8, source);
					valueFrom = db_character_gather_soul8;
				}
				valueFrom.gate6 = source.ReadUInt32();
				continue;
			case 8:
				if (valueFrom == null)
				{
					db_character_gather_soul db_character_gather_soul9 = new db_character_gather_soul();
					ProtoReader.NoteObject(db_character_gather_soul9, source);
					valueFrom = db_character_gather_soul9;
				}
				valueFrom.gate7 = source.ReadUInt32();
				continue;
			case 9:
				if (valueFrom == null)
				{
					db_character_gather_soul db_character_gather_soul10 = new db_character_gather_soul();
					ProtoReader.NoteObject(db_character_gather_soul10, source);
					valueFrom = db_character_gather_soul10;
				}
				// From field 9 onward, the eight souls come as color/level pairs. Soul k's color
				// is field 9+2k and its level is field 10+2k; for example, soul3_color is 9+6 = 15
				// and soul3_level is 16, matching the cases below.
				valueFrom.soul0_color = source.ReadUInt32();
				continue;
			case 10:
				if (valueFrom == null)
				{
					db_character_gather_soul db_character_gather_soul11 = new db_character_gather_soul();
					ProtoReader.NoteObject(db_character_gather_soul11, source);
					valueFrom = db_character_gather_soul11;
				}
				valueFrom.soul0_level = source.ReadUInt32();
				continue;
			case 11:
				if (valueFrom == null)
				{
					db_character_gather_soul db_character_gather_soul12 = new db_character_gather_soul();
					ProtoReader.NoteObject(db_character_gather_soul12, source);
					valueFrom = db_character_gather_soul12;
				}
				valueFrom.soul1_color = source.ReadUInt32();
				continue;
			case 12:
				if (valueFrom == null)
				{
					db_character_gather_soul db_character_gather_soul13 = new db_character_gather_soul();
					ProtoReader.NoteObject(db_character_gather_soul13, source);
					valueFrom = db_character_gather_soul13;
				}
				valueFrom.soul1_level = source.ReadUInt32();
				continue;
			case 13:
				if (valueFrom == null)
				{
					db_character_gather_soul db_character_gather_soul14 = new db_character_gather_soul();
					ProtoReader.NoteObject(db_character_gather_soul14, source);
					valueFrom = db_character_gather_soul14;
				}
				valueFrom.soul2_color = source.ReadUInt32();
				continue;
			case 14:
				if (valueFrom == null)
				{
					db_character_gather_soul db_character_gather_soul15 = new db_character_gather_soul();
					ProtoReader.NoteObject(db_character_gather_soul15, source);
					valueFrom = db_character_gather_soul15;
				}
				valueFrom.soul2_level = source.ReadUInt32();
				continue;
			case 15:
				if (valueFrom == null)
				{
					db_character_gather_soul db_character_gather_soul16 = new db_character_gather_soul();
					ProtoReader.NoteObject(db_character_gather_soul16, source);
					valueFrom = db_character_gather_soul16;
				}
				valueFrom.soul3_color = source.ReadUInt32();
				continue;
			case 16:
				if (valueFrom == null)
				{
					db_character_gather_soul db_character_gather_soul17 = new db_character_gather_soul();
					ProtoReader.NoteObject(db_character_gather_soul17, source);
					valueFrom = db_character_gather_soul17;
				}
				valueFrom.soul3_level = source.ReadUInt32();
				continue;
			case 17:
				if (valueFrom == null)
				{
					db_character_gather_soul db_character_gather_soul18 = new db_character_gather_soul();
					ProtoReader.NoteObject(db_character_gather_soul18, source);
					valueFrom = db_character_gather_soul18;
				}
				valueFrom.soul4_color = source.ReadUInt32();
				continue;
			case 18:
				if (valueFrom == null)
				{
					db_character_gather_soul db_character_gather_soul19 = new db_character_gather_soul();
					ProtoReader.NoteObject(db_character_gather_soul19, source);
					valueFrom = db_character_gather_soul19;
				}
				valueFrom.soul4_level = source.ReadUInt32();
				continue;
			case 19:
				if (valueFrom == null)
				{
					db_character_gather_soul db_character_gather_soul20 = new db_character_gather_soul();
					ProtoReader.NoteObject(db_character_gather_soul20, source);
					valueFrom = db_character_gather_soul20;
				}
				valueFrom.soul5_color = source.ReadUInt32();
				continue;
			case 20:
				if (valueFrom == null)
				{
					db_character_gather_soul db_character_gather_soul21 = new db_character_gather_soul();
					ProtoReader.NoteObject(db_character_gather_soul21, source);
					valueFrom = db_character_gather_soul21;
				}
				valueFrom.soul5_level = source.ReadUInt32();
				continue;
			case 21:
				if (valueFrom == null)
				{
					db_character_gather_soul db_character_gather_soul22 = new db_character_gather_soul();
					ProtoReader.NoteObject(db_character_gather_soul22, source);
					valueFrom = db_character_gather_soul22;
				}
				valueFrom.soul6_color = source.ReadUInt32();
				continue;
			case 22:
				if (valueFrom == null)
				{
					db_character_gather_soul db_character_gather_soul23 = new db_character_gather_soul();
					ProtoReader.NoteObject(db_character_gather_soul23, source);
					valueFrom = db_character_gather_soul23;
				}
				valueFrom.soul6_level = source.ReadUInt32();
				continue;
			case 23:
				if (valueFrom == null)
				{
					db_character_gather_soul db_character_gather_soul24 = new db_character_gather_soul();
					ProtoReader.NoteObject(db_character_gather_soul24, source);
					valueFrom = db_character_gather_soul24;
				}
				valueFrom.soul7_color = source.ReadUInt32();
				continue;
			case 24:
				if (valueFrom == null)
				{
					db_character_gather_soul db_character_gather_soul25 = new db_character_gather_soul();
					ProtoReader.NoteObject(db_character_gather_soul25, source);
					valueFrom = db_character_gather_soul25;
				}
				valueFrom.soul7_level = source.ReadUInt32();
				continue;
			case 25:
				if (valueFrom == null)
				{
					db_character_gather_soul db_character_gather_soul26 = new db_character_gather_soul();
					ProtoReader.NoteObject(db_character_gather_soul26, source);
					valueFrom = db_character_gather_soul26;
				}
				// Field 25 is the last known field. Any higher or unlisted number leaves the
				// switch and is handled as unknown.
				valueFrom.gather_mode = source.ReadUInt32();
				continue;
			}
			// An unknown field still forces the instance into existence, because the raw field has
			// to be stored on an object.
			if (valueFrom == null)
			{
				db_character_gather_soul db_character_gather_soul27 = new db_character_gather_soul();
				ProtoReader.NoteObject(db_character_gather_soul27, source);
				valueFrom = db_character_gather_soul27;
			}
			// AppendExtensionData copies the unrecognised field's bytes onto the object instead of
			// dropping them, so a later Write can pass them through unchanged.
			source.AppendExtensionData(valueFrom);
		}
		// Reached when the message had no fields at all, or valueFrom was null and nothing
		// triggered creation. Returning a registered empty instance keeps the no-null guarantee.
		if (valueFrom == null)
		{
			db_character_gather_soul db_character_gather_soul28 = new db_character_gather_soul();
			ProtoReader.NoteObject(db_character_gather_soul28, source);
			valueFrom = db_character_gather_soul28;
		}
		return valueFrom;
	}

	/// <summary>
	/// Serialises a db_character_gem as 13 unsigned varint fields. valueFrom must not be null,
	/// because GetType is called on it first.
	/// </summary>
	private static void Write(db_character_gem valueFrom, ProtoWriter writer)
	{
		Type type = valueFrom.GetType();
		// Only the exact type is accepted. A derived instance throws here, since its extra members
		// have no field numbers in this layout.
		if (type != typeof(db_character_gem))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(db_character_gem), type);
		}
		uint id = valueFrom.id;
		// Zero values are skipped entirely. A reader then never sees the field and keeps whatever
		// default or earlier value its object already holds, so zero and "absent" are
		// indistinguishable on the wire.
		if (id != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(id, writer);
		}
		uint idamulet = valueFrom.idamulet;
		if (idamulet != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(idamulet, writer);
		}
		uint slot = valueFrom.slot;
		if (slot != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(slot, writer);
		}
		uint quality = valueFrom.quality;
		if (quality != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(quality, writer);
		}
		uint gem_type = valueFrom.gem_type;
		if (gem_type != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(gem_type, writer);
		}
		uint socket_type = valueFrom.socket_type;
		if (socket_type != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(socket_type, writer);
		}
		// The local is named idgem_property but holds idgem_property1, which goes out as field 7.
		// Properties 2 and 3 follow as fields 8 and 9.
		uint idgem_property = valueFrom.idgem_property1;
		if (idgem_property != 0)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(idgem_property, writer);
		}
		uint idgem_property2 = valueFrom.idgem_property2;
		if (idgem_property2 != 0)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(idgem_property2, writer);
		}
		uint idgem_property3 = valueFrom.idgem_property3;
		if (idgem_property3 != 0)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(idgem_property3, writer);
		}
		// The three grow values take fields 10 to 12, in the same 1-2-3 order as the property ids
		// before them.
		uint grow_value = valueFrom.grow_value1;
		if (grow_value != 0)
		{
			ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(grow_value, writer);
		}
		uint grow_value2 = valueFrom.grow_value2;
		if (grow_value2 != 0)
		{
			ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(grow_value2, writer);
		}
		uint grow_value3 = valueFrom.grow_value3;
		if (grow_value3 != 0)
		{
			ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(grow_value3, writer);
		}
		uint idgem_propertyfull = valueFrom.idgem_propertyfull;
		if (idgem_propertyfull != 0)
		{
			ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(idgem_propertyfull, writer);
		}
		// Written last, so that unknown fields captured by Read follow the known fields.
		ProtoWriter.AppendExtensionData(valueFrom, writer);
	}

	/// <summary>
	/// Reads a db_character_gem, using the same lazy-create, merge and unknown-field rules as the
	/// gather-soul reader. Field numbers 1 to 13 must stay aligned with the Write method above.
	/// </summary>
	private static db_character_gem Read(db_character_gem valueFrom, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (valueFrom == null)
				{
					db_character_gem db_character_gem2 = new db_character_gem();
					ProtoReader.NoteObject(db_character_gem2, source);
					valueFrom = db_character_gem2;
				}
				valueFrom.id = source.ReadUInt32();
				continue;
			case 2:
				if (valueFrom == null)
				{
					db_character_gem db_character_gem3 = new db_character_gem();
					ProtoReader.NoteObject(db_character_gem3, source);
					valueFrom = db_character_gem3;
				}
				valueFrom.idamulet = source.ReadUInt32();
				continue;
			case 3:
				if (valueFrom == null)
				{
					db_character_gem db_character_gem4 = new db_character_gem();
					ProtoReader.NoteObject(db_character_gem4, source);
					valueFrom = db_character_gem4;
				}
				valueFrom.slot = source.ReadUInt32();
				continue;
			case 4:
				if (valueFrom == null)
				{
					db_character_gem db_character_gem5 = new db_character_gem();
					ProtoReader.NoteObject(db_character_gem5, source);
					valueFrom = db_character_gem5;
				}
				valueFrom.quality = source.ReadUInt32();
				continue;
			case 5:
				if (valueFrom == null)
				{
					db_character_gem db_character_gem6 = new db_character_gem();
					ProtoReader.NoteObject(db_character_gem6, source);
					valueFrom = db_character_gem6;
				}
				valueFrom.gem_type = source.ReadUInt32();
				continue;
			case 6:
				if (valueFrom == null)
				{
					db_character_gem db_character_gem7 = new db_character_gem();
					ProtoReader.NoteObject(db_character_gem7, source);
					valueFrom = db_character_gem7;
				}
				valueFrom.socket_type = source.ReadUInt32();
				continue;
			case 7:
				if (valueFrom == null)
				{
					db_character_gem db_character_gem8 = new db_character_gem();
					ProtoReader.NoteObject(db_character_gem8, source);
					valueFrom = db_character_gem8;
				}
				valueFrom.idgem_property1 = source.ReadUInt32();
				continue;
			case 8:
				if (valueFrom == null)
				{
					db_character_gem db_character_gem9 = new db_character_gem();
					ProtoReader.NoteObject(db_character_gem9, source);
					valueFrom = db_character_gem9;
				}
				valueFrom.idgem_property2 = source.ReadUInt32();
				continue;
			case 9:
				if (valueFrom == null)
				{
					db_character_gem db_character_gem10 = new db_character_gem();
					ProtoReader.NoteObject(db_character_gem10, source);
					valueFrom = db_character_gem10;
				}
				valueFrom.idgem_property3 = source.ReadUInt32();
				continue;
			case 10:
				if (valueFrom == null)
				{
					db_character_gem db_character_gem11 = new db_character_gem();
					ProtoReader.NoteObject(db_character_gem11, source);
					valueFrom = db_character_gem11;
				}
				valueFrom.grow_value1 = source.ReadUInt32();
				continue;
			case 11:
				if (valueFrom == null)
				{
					db_character_gem db_character_gem12 = new db_character_gem();
					ProtoReader.NoteObject(db_character_gem12, source);
					valueFrom = db_character_gem12;
				}
				valueFrom.grow_value2 = source.ReadUInt32();
				continue;
			case 12:
				if (valueFrom == null)
				{
					db_character_gem db_character_gem13 = new db_character_gem();
					ProtoReader.NoteObject(db_character_gem13, source);
					valueFrom = db_character_gem13;
				}
				valueFrom.grow_value3 = source.ReadUInt32();
				continue;
			case 13:
				if (valueFrom == null)
				{
					db_character_gem db_character_gem14 = new db_character_gem();
					ProtoReader.NoteObject(db_character_gem14, source);
					valueFrom = db_character_gem14;
				}
				// Field 13 is the highest known field for this type, matching the last field Write
				// emits.
				valueFrom.idgem_propertyfull = source.ReadUInt32();
				continue;
			}
			if (valueFrom == null)
			{
				db_character_gem db_character_gem15 = new db_character_gem();
				ProtoReader.NoteObject(db_character_gem15, source);
				valueFrom = db_character_gem15;
			}
			source.AppendExtensionData(valueFrom);
		}
		// An empty gem message returns a new registered instance with every field at its default.
		if (valueFrom == null)
		{
			db_character_gem db_character_gem16 = new db_character_gem();
			ProtoReader.NoteObject(db_character_gem16, source);
			valueFrom = db_character_gem16;
		}
		return valueFrom;
	}

	/// <summary>
	/// Serialises a db_character_general. Mixed field kinds are used here: unsigned varints, one
	/// signed zigzag integer and two booleans, each skipped when at its default.
	/// </summary>
	private static void Write(db_character_general valueFrom, ProtoWriter writer)
	{
		Type type = valueFrom.GetType();
		if (type != typeof(db_character_general))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(db_character_general), type);
		}
		uint idgeneral_template = valueFrom.idgeneral_template;
		if (idgeneral_template != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(idgeneral_template, writer);
		}
		uint idarmy_template = valueFrom.idarmy_template;
		if (idarmy_template != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(idarmy_template, writer);
		}
		int experience = valueFrom.experience;
		if (experience != 0)
		{
			// experience is an int sent as SignedVariant, which zigzag-encodes it so small
			// negatives stay short. For example, -3 becomes 5, 2 becomes 4, and -1 becomes 1. The
			// Read side must apply the same hint, or it would misread the value.
			ProtoWriter.WriteFieldHeader(3, WireType.SignedVariant, writer);
			ProtoWriter.WriteInt32(experience, writer);
		}
		bool insquad = valueFrom.insquad;
		// Booleans are written only when true. False is the default and produces no bytes, so Read
		// leaves the flag as it was.
		if (insquad)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(insquad, writer);
		}
		bool isMainCharacter = valueFrom.isMainCharacter;
		if (isMainCharacter)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(isMainCharacter, writer);
		}
		uint level = valueFrom.level;
		if (level != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(level, writer);
		}
		uint activeskill = valueFrom.activeskill;
		if (activeskill != 0)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(activeskill, writer);
		}
		uint upgrade_lv = valueFrom.upgrade_lv;
		if (upgrade_lv != 0)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(upgrade_lv, writer);
		}
		uint upgrade_exp = valueFrom.upgrade_exp;
		if (upgrade_exp != 0)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(upgrade_exp, writer);
		}
		// Unknown fields kept from an earlier Read are appended after field 9.
		ProtoWriter.AppendExtensionData(valueFrom, writer);
	}

	/// <summary>
	/// Reads a db_character_general field by field, with the same object creation, merge and
	/// extension-data handling as the other readers. Field 3 is the only one that needs special
	/// decoding.
	/// </summary>
	private static db_character_general Read(db_character_general valueFrom, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (valueFrom == null)
				{
					db_character_general db_character_general2 = new db_character_general();
					ProtoReader.NoteObject(db_character_general2, source);
					valueFrom = db_character_general2;
				}
				valueFrom.idgeneral_template = source.ReadUInt32();
				continue;
			case 2:
				if (valueFrom == null)
				{
					db_character_general db_character_general3 = new db_character_general();
					ProtoReader.NoteObject(db_character_general3, source);
					valueFrom = db_character_general3;
				}
				valueFrom.idarmy_template = source.ReadUInt32();
				continue;
			case 3:
				if (valueFrom == null)
				{
					db_character_general db_character_general4 = new db_character_general();
					ProtoReader.NoteObject(db_character_general4, source);
					valueFrom = db_character_general4;
				}
				ProtoReader protoReader = source;
				// Hint(SignedVariant) tells the reader to undo the zigzag mapping before ReadInt32
				// returns. Without it, a stored 5 would come back as 5 instead of -3.
				protoReader.Hint(WireType.SignedVariant);
				valueFrom.experience = protoReader.ReadInt32();
				continue;
			case 4:
				if (valueFrom == null)
				{
					db_character_general db_character_general5 = new db_character_general();
					ProtoReader.NoteObject(db_character_general5, source);
					valueFrom = db_character_general5;
				}
				// Fields 4 and 5 are booleans read from a varint. Because Write omits false, a
				// false flag only arrives from other writers that emit it explicitly.
				valueFrom.insquad = source.ReadBoolean();
				continue;
			case 5:
				if (valueFrom == null)
				{
					db_character_general db_character_general6 = new db_character_general();
					ProtoReader.NoteObject(db_character_general6, source);
					valueFrom = db_character_general6;
				}
				valueFrom.isMainCharacter = source.ReadBoolean();
				continue;
			case 6:
				if (valueFrom == null)
				{
					db_character_general db_character_general7 = new db_character_general();
					ProtoReader.NoteObject(db_character_general7, source);
					valueFrom = db_character_general7;
				}
				valueFrom.level = source.ReadUInt32();
				continue;
			case 7:
				if (valueFrom == null)
				{
					db_character_general db_character_general8 = new db_character_general();
					ProtoReader.NoteObject(db_character_general8, source);
					valueFrom = db_character_general8;
				}
				valueFrom.activeskill = source.ReadUInt32();
				continue;
			case 8:
				if (valueFrom == null)
				{
					db_character_general db_character_general9 = new db_character_general();
					ProtoReader.NoteObject(db_character_general9, source);
					valueFrom = db_character_general9;
				}
				valueFrom.upgrade_lv = source.ReadUInt32();
				continue;
			case 9:
				if (valueFrom == null)
				{
					db_character_general db_character_general10 = new db_character_general();
					ProtoReader.NoteObject(db_character_general10, source);
					valueFrom = db_character_general10;
				}
				valueFrom.upgrade_exp = source.ReadUInt32();
				continue;
			}
			// Any field number outside 1 to 9 is kept as extension data rather than being
			// discarded.
			if (valueFrom == null)
			{
				db_character_general db_character_general11 = new db_character_general();
				ProtoReader.NoteObject(db_character_general11, source);
				valueFrom = db_character_general11;
			}
			source.AppendExtensionData(valueFrom);
		}
		if (valueFrom == null)
		{
			db_character_general db_character_general12 = new db_character_general();
			ProtoReader.NoteObject(db_character_general12, source);
			valueFrom = db_character_general12;
		}
		return valueFrom;
	}

	/// <summary>
	/// Serialises a db_character_general_book as three unsigned varints followed by a boolean. Each
	/// is omitted when zero or false.
	/// </summary>
	private static void Write(db_character_general_book valueFrom, ProtoWriter writer)
	{
		Type type = valueFrom.GetType();
		if (type != typeof(db_character_general_book))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(db_character_general_book), type);
		}
		uint idgen = valueFrom.idgen;
		if (idgen != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(idgen, writer);
		}
		uint fail_count = valueFrom.fail_count;
		if (fail_count != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(fail_count, writer);
		}
		uint cd = valueFrom.cd;
		if (cd != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(cd, writer);
		}
		bool finish = valueFrom.finish;
		// finish is the only boolean here. A book with finish false and all counters zero writes
		// nothing except any stored extension data.
		if (finish)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(finish, writer);
		}
		ProtoWriter.AppendExtensionData(valueFrom, writer);
	}

	/// <summary>
	/// Reads a db_character_general_book. Fields 1 to 4 map to idgen, fail_count, cd and finish,
	/// and anything else is preserved as extension data.
	/// </summary>
	private static db_character_general_book Read(db_character_general_book valueFrom, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (valueFrom == null)
				{
					db_character_general_book db_character_general_book2 = new db_character_general_book();
					ProtoReader.NoteObject(db_character_general_book2, source);
					valueFrom = db_character_general_book2;
				}
				valueFrom.idgen = source.ReadUInt32();
				continue;
			case 2:
				if (valueFrom == null)
				{
					db_character_general_book db_character_general_book3 = new db_character_general_book();
					ProtoReader.NoteObject(db_character_general_book3, source);
					valueFrom = db_character_general_book3;
				}
				valueFrom.fail_count = source.ReadUInt32();
				continue;
			case 3:
				if (valueFrom == null)
				{
					db_character_general_book db_character_general_book4 = new db_character_general_book();
					ProtoReader.NoteObject(db_character_general_book4, source);
					valueFrom = db_character_general_book4;
				}
				valueFrom.cd = source.ReadUInt32();
				continue;
			case 4:
				if (valueFrom == null)
				{
					db_character_general_book db_character_general_book5 = new db_character_general_book();
					ProtoReader.NoteObject(db_character_general_book5, source);
					valueFrom = db_character_general_book5;
				}
				valueFrom.finish = source.ReadBoolean();
				continue;
			}
			if (valueFrom == null)
			{
				db_character_general_book db_character_general_book6 = new db_character_general_book();
				ProtoReader.NoteObject(db_character_general_book6, source);
				valueFrom = db_character_general_book6;
			}
			source.AppendExtensionData(valueFrom);
		}
		// An empty book message still returns an instance, with every counter at zero and finish
		// false.
		if (valueFrom == null)
		{
			db_character_general_book db_character_general_book7 = new db_character_general_book();
			ProtoReader.NoteObject(db_character_general_book7, source);
			valueFrom = db_character_general_book7;
		}
		return valueFrom;
	}

	/// <summary>
	/// Serialises a db_character_general_location as two unsigned varints and one signed field.
	/// </summary>
	private static void Write(db_character_general_location valueFrom, ProtoWriter writer)
	{
		Type type = valueFrom.GetType();
		if (type != typeof(db_character_general_location))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(db_character_general_location), type);
		}
		uint idformation_template = valueFrom.idformation_template;
		if (idformation_template != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(idformation_template, writer);
		}
		uint formspot = valueFrom.formspot;
		if (formspot != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(formspot, writer);
		}
		// Unlike the field of the same name in db_character_general, which is a uint sent as plain
		// Variant, here idgeneral_template is an int sent zigzag-encoded as field 3. The two
		// encodings are not interchangeable.
		int idgeneral_template = valueFrom.idgeneral_template;
		if (idgeneral_template != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.SignedVariant, writer);
			ProtoWriter.WriteInt32(idgeneral_template, writer);
		}
		ProtoWriter.AppendExtensionData(valueFrom, writer);
	}

	/// <summary>
	/// Reads a db_character_general_location. Fields 1 and 2 are unsigned, field 3 is signed, and
	/// all other fields are kept for re-emission by Write.
	/// </summary>
	private static db_character_general_location Read(db_character_general_location valueFrom, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (valueFrom == null)
				{
					db_character_general_location db_character_general_location2 = new db_character_general_location();
					ProtoReader.NoteObject(db_character_general_location2, source);
					valueFrom = db_character_general_location2;
				}
				valueFrom.idformation_template = source.ReadUInt32();
				continue;
			case 2:
				if (valueFrom == null)
				{
					db_character_general_location db_character_general_location3 = new db_character_general_location();
					ProtoReader.NoteObject(db_character_general_location3, source);
					valueFrom = db_character_general_location3;
				}
				valueFrom.formspot = source.ReadUInt32();
				continue;
			case 3:
				if (valueFrom == null)
				{
					db_character_general_location db_character_general_location4 = new db_character_general_location();
					ProtoReader.NoteObject(db_character_general_location4, source);
					valueFrom = db_character_general_location4;
				}
				ProtoReader protoReader = source;
				// The zigzag hint must match the SignedVariant header Write uses for field 3. For
				// example, a wire value of 3 decodes to -2.
				protoReader.Hint(WireType.SignedVariant);
				valueFrom.idgeneral_template = protoReader.ReadInt32();
				continue;
			}
			if (valueFrom == null)
			{
				db_character_general_location db_character_general_location5 = new db_character_general_location();
				ProtoReader.NoteObject(db_character_general_location5, source);
				valueFrom = db_character_general_location5;
			}
			source.AppendExtensionData(valueFrom);
		}
		// Without any fields, the reader still produces a registered location object, so callers
		// never receive null.
		if (valueFrom == null)
		{
			db_character_general_location db_character_general_location6 = new db_character_general_location();
			ProtoReader.NoteObject(db_character_general_location6, source);
			valueFrom = db_character_general_location6;
		}
		return valueFrom;
	}
}
