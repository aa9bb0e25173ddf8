/*
 * Converts several server-to-client game records to and from the protobuf wire format, using
 * protobuf-net's ProtoWriter and ProtoReader inside a TypeModel subclass. Each Write emits only
 * fields whose value is nonzero or true, in ascending field-number order, then re-emits any
 * unknown fields kept from an earlier read. Each Read loops over field headers until the reader
 * reports 0. It creates the target object on the first field it sees, registers it with
 * NoteObject, and returns a non-null object even for an empty message. When the caller passes an
 * existing instance, Read merges into it, so fields absent from the stream keep their earlier
 * values.
 */
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class PBSerializer : TypeModel
{
	/// <summary>
	/// Fills a formation record from fields 1 to 4. The first three are unsigned varints and field
	/// 4 is a length-prefixed string. A null instance means a fresh object is wanted; a non-null
	/// one is updated in place.
	/// </summary>
	private static game.net.data.StoC.db_character_skytower_formation Read(game.net.data.StoC.db_character_skytower_formation instance, ProtoReader source)
	{
		int fieldNumber;
		// ReadFieldHeader returns the next field number, or 0 at the end of this message's bounds,
		// which ends the loop. Fields may arrive in any order. A field number that repeats
		// overwrites the earlier value, so the last occurrence wins.
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
			switch (fieldNumber)
			{
				case 1:
					// The object is built only when the first field arrives, and every case
					// repeats this guard because any case may come first. NoteObject registers the
					// new object with the reader before any member is set on it.
					if (instance == null) { object newobj = new game.net.data.StoC.db_character_skytower_formation(); ProtoReader.NoteObject(newobj, source); instance = (game.net.data.StoC.db_character_skytower_formation)newobj; }
					instance.hp = source.ReadUInt32();
					break;
				case 2:
					if (instance == null) { object newobj = new game.net.data.StoC.db_character_skytower_formation(); ProtoReader.NoteObject(newobj, source); instance = (game.net.data.StoC.db_character_skytower_formation)newobj; }
					instance.idgeneral_template = source.ReadUInt32();
					break;
				case 3:
					if (instance == null) { object newobj = new game.net.data.StoC.db_character_skytower_formation(); ProtoReader.NoteObject(newobj, source); instance = (game.net.data.StoC.db_character_skytower_formation)newobj; }
					instance.location = source.ReadUInt32();
					break;
				case 4:
					if (instance == null) { object newobj = new game.net.data.StoC.db_character_skytower_formation(); ProtoReader.NoteObject(newobj, source); instance = (game.net.data.StoC.db_character_skytower_formation)newobj; }
					string value = source.ReadString();
					// A null result from ReadString leaves any battle_general already on a reused
					// instance unchanged instead of clearing it.
					if (value != null)
						instance.battle_general = value;
					break;
				default:
					if (instance == null) { object newobj = new game.net.data.StoC.db_character_skytower_formation(); ProtoReader.NoteObject(newobj, source); instance = (game.net.data.StoC.db_character_skytower_formation)newobj; }
					// A field number with no case here, such as 5, is not discarded but stored as
					// extension data on the instance, so a later Write can send it out again.
					source.AppendExtensionData(instance);
					break;
			}

		// A message with no fields never enters the switch, so the object is created here instead.
		// This is what guarantees a non-null return.
		if (instance == null) { object newobj = new game.net.data.StoC.db_character_skytower_formation(); ProtoReader.NoteObject(newobj, source); instance = (game.net.data.StoC.db_character_skytower_formation)newobj; }
		return instance;
	}
	/// <summary>
	/// Serializes a lottery item as three varint fields. Defaults are omitted, so an item with
	/// iditem 0, id 0 and removed false produces no known fields, only any stored extension data.
	/// </summary>
	private static void Write(game.net.data.StoC.db_character_skytower_lotteryitem_temp instance, ProtoWriter dest)
	{
		// Only the exact declared type is accepted, because this method writes only this type's
		// members; a subclass instance ends in ThrowUnexpectedSubtype. instance must be non-null,
		// since GetType on null throws.
		if (instance.GetType() != typeof(game.net.data.StoC.db_character_skytower_lotteryitem_temp))
			TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_skytower_lotteryitem_temp), instance.GetType());
		uint val0 = instance.iditem;
		// Zero is skipped as the protobuf default, so a reader that gets no field 1 keeps whatever
		// iditem the target already held. For example, iditem 7 is written as tag byte 0x08 (field
		// 1 shifted left 3, wire type 0) followed by 0x07.
		if (val0 != 0U)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(val0, dest);
		}
		uint val1 = instance.id;
		if (val1 != 0U)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(val1, dest);
		}
		bool val2 = instance.removed;
		// false is never written; only true goes out, as field 3 with varint value 1.
		if (val2)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(val2, dest);
		}
		// Unknown fields kept by an earlier Read are appended after the known ones. This lets data
		// the switch has no case for survive a read-then-write round trip.
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	/// <summary>
	/// Mirrors the Write above: fields 1 and 2 are read as uint varints and field 3 as a boolean.
	/// Field numbers here must stay in step with those in Write, or values land in the wrong
	/// member.
	/// </summary>
	private static game.net.data.StoC.db_character_skytower_lotteryitem_temp Read(game.net.data.StoC.db_character_skytower_lotteryitem_temp instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
			switch (fieldNumber)
			{
				case 1:
					if (instance == null) { object newobj = new game.net.data.StoC.db_character_skytower_lotteryitem_temp(); ProtoReader.NoteObject(newobj, source); instance = (game.net.data.StoC.db_character_skytower_lotteryitem_temp)newobj; }
					instance.iditem = source.ReadUInt32();
					break;
				case 2:
					if (instance == null) { object newobj = new game.net.data.StoC.db_character_skytower_lotteryitem_temp(); ProtoReader.NoteObject(newobj, source); instance = (game.net.data.StoC.db_character_skytower_lotteryitem_temp)newobj; }
					instance.id = source.ReadUInt32();
					break;
				case 3:
					if (instance == null) { object newobj = new game.net.data.StoC.db_character_skytower_lotteryitem_temp(); ProtoReader.NoteObject(newobj, source); instance = (game.net.data.StoC.db_character_skytower_lotteryitem_temp)newobj; }
					// Because Write never sends false, a stream that omits field 3 leaves removed
					// as it was. On a reused instance, a true value therefore stays true.
					instance.removed = source.ReadBoolean();
					break;
				default:
					if (instance == null) { object newobj = new game.net.data.StoC.db_character_skytower_lotteryitem_temp(); ProtoReader.NoteObject(newobj, source); instance = (game.net.data.StoC.db_character_skytower_lotteryitem_temp)newobj; }
					source.AppendExtensionData(instance);
					break;
			}

		// Same fallback as in the other readers: an empty message still yields a new, registered
		// object.
		if (instance == null) { object newobj = new game.net.data.StoC.db_character_skytower_lotteryitem_temp(); ProtoReader.NoteObject(newobj, source); instance = (game.net.data.StoC.db_character_skytower_lotteryitem_temp)newobj; }
		return instance;
	}
	/// <summary>
	/// Writes the twelve uint members of a spirit record as fields 1 to 12, each a plain varint. A
	/// value below 128 costs one byte plus a one-byte tag; the largest uint costs five bytes plus
	/// the tag.
	/// </summary>
	private static void Write(game.net.data.StoC.db_character_spirit instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(game.net.data.StoC.db_character_spirit))
			TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_spirit), instance.GetType());
		// Each member goes through the same pattern: read it into a local, skip it if zero,
		// otherwise write header then value.
		uint val0 = instance.idspirit_beast;
		if (val0 != 0U)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(val0, dest);
		}
		uint val1 = instance.level;
		if (val1 != 0U)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(val1, dest);
		}
		uint val2 = instance.skill1;
		if (val2 != 0U)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(val2, dest);
		}
		uint val3 = instance.skill2;
		if (val3 != 0U)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(val3, dest);
		}
		uint val4 = instance.skill3;
		if (val4 != 0U)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(val4, dest);
		}
		uint val5 = instance.skill4;
		if (val5 != 0U)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(val5, dest);
		}
		uint val6 = instance.skill5;
		if (val6 != 0U)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(val6, dest);
		}
		uint val7 = instance.comprehend_level;
		if (val7 != 0U)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(val7, dest);
		}
		uint val8 = instance.experience;
		if (val8 != 0U)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(val8, dest);
		}
		uint val9 = instance.fruit_training_count;
		if (val9 != 0U)
		{
			// Field 10's tag byte is 0x50 (10 shifted left 3). All twelve tags here fit in one
			// byte, since field numbers up to 15 do.
			ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(val9, dest);
		}
		uint val10 = instance.gold_training_count;
		if (val10 != 0U)
		{
			ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(val10, dest);
		}
		uint val11 = instance.skill_money;
		if (val11 != 0U)
		{
			ProtoWriter.WriteFieldHeader(12, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(val11, dest);
		}
		// Extension data goes after field 12. Readers accept any order, so this position has no
		// effect on decoding.
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	/// <summary>
	/// Accepts fields 1 to 12 in any order and matches them to the same members Write uses.
	/// Renumbering a member on only one side would silently move its value into another member.
	/// </summary>
	private static game.net.data.StoC.db_character_spirit Read(game.net.data.StoC.db_character_spirit instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
			switch (fieldNumber)
			{
				case 1:
					if (instance == null) { object newobj = new game.net.data.StoC.db_character_spirit(); ProtoReader.NoteObject(newobj, source); instance = (game.net.data.StoC.db_character_spirit)newobj; }
					instance.idspirit_beast = source.ReadUInt32();
					break;
				case 2:
					if (instance == null) { object newobj = new game.net.data.StoC.db_character_spirit(); ProtoReader.NoteObject(newobj, source); instance = (game.net.data.StoC.db_character_spirit)newobj; }
					instance.level = source.ReadUInt32();
					break;
				case 3:
					if (instance == null) { object newobj = new game.net.data.StoC.db_character_spirit(); ProtoReader.NoteObject(newobj, source); instance = (game.net.data.StoC.db_character_spirit)newobj; }
					instance.skill1 = source.ReadUInt32();
					break;
				case 4:
					if (instance == null) { object newobj = new game.net.data.StoC.db_character_spirit(); ProtoReader.NoteObject(newobj, source); instance = (game.net.data.StoC.db_character_spirit)newobj; }
					instance.skill2 = source.ReadUInt32();
					break;
				case 5:
					if (instance == null) { object newobj = new game.net.data.StoC.db_character_spirit(); ProtoReader.NoteObject(newobj, source); instance = (game.net.data.StoC.db_character_spirit)newobj; }
					instance.skill3 = source.ReadUInt32();
					break;
				case 6:
					if (instance == null) { object newobj = new game.net.data.StoC.db_character_spirit(); ProtoReader.NoteObject(newobj, source); instance = (game.net.data.StoC.db_character_spirit)newobj; }
					instance.skill4 = source.ReadUInt32();
					break;
				case 7:
					if (instance == null) { object newobj = new game.net.data.StoC.db_character_spirit(); ProtoReader.NoteObject(newobj, source); instance = (game.net.data.StoC.db_character_spirit)newobj; }
					instance.skill5 = source.ReadUInt32();
					break;
				case 8:
					if (instance == null) { object newobj = new game.net.data.StoC.db_character_spirit(); ProtoReader.NoteObject(newobj, source); instance = (game.net.data.StoC.db_character_spirit)newobj; }
					instance.comprehend_level = source.ReadUInt32();
					break;
				case 9:
					if (instance == null) { object newobj = new game.net.data.StoC.db_character_spirit(); ProtoReader.NoteObject(newobj, source); instance = (game.net.data.StoC.db_character_spirit)newobj; }
					// A spirit with experience 0 on the sending side arrives with no field 9, so a
					// reused instance keeps its old experience.
					instance.experience = source.ReadUInt32();
					break;
				case 10:
					if (instance == null) { object newobj = new game.net.data.StoC.db_character_spirit(); ProtoReader.NoteObject(newobj, source); instance = (game.net.data.StoC.db_character_spirit)newobj; }
					instance.fruit_training_count = source.ReadUInt32();
					break;
				case 11:
					if (instance == null) { object newobj = new game.net.data.StoC.db_character_spirit(); ProtoReader.NoteObject(newobj, source); instance = (game.net.data.StoC.db_character_spirit)newobj; }
					instance.gold_training_count = source.ReadUInt32();
					break;
				case 12:
					if (instance == null) { object newobj = new game.net.data.StoC.db_character_spirit(); ProtoReader.NoteObject(newobj, source); instance = (game.net.data.StoC.db_character_spirit)newobj; }
					instance.skill_money = source.ReadUInt32();
					break;
				default:
					if (instance == null) { object newobj = new game.net.data.StoC.db_character_spirit(); ProtoReader.NoteObject(newobj, source); instance = (game.net.data.StoC.db_character_spirit)newobj; }
					source.AppendExtensionData(instance);
					break;
			}

		// Creates the object here when the message had no fields at all, so callers never receive
		// null.
		if (instance == null) { object newobj = new game.net.data.StoC.db_character_spirit(); ProtoReader.NoteObject(newobj, source); instance = (game.net.data.StoC.db_character_spirit)newobj; }
		return instance;
	}
	/// <summary>
	/// Writes a spirit beast record that has a single varint field. An idspirit_beast of 0 yields
	/// an empty body apart from extension data.
	/// </summary>
	private static void Write(game.net.data.StoC.db_character_spirit_beast instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(game.net.data.StoC.db_character_spirit_beast))
			TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_spirit_beast), instance.GetType());
		uint val0 = instance.idspirit_beast;
		if (val0 != 0U)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(val0, dest);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	/// <summary>
	/// Reads the single field 1; any other number goes to extension data, so the record keeps
	/// fields this method does not name.
	/// </summary>
	private static game.net.data.StoC.db_character_spirit_beast Read(game.net.data.StoC.db_character_spirit_beast instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
			switch (fieldNumber)
			{
				case 1:
					if (instance == null) { object newobj = new game.net.data.StoC.db_character_spirit_beast(); ProtoReader.NoteObject(newobj, source); instance = (game.net.data.StoC.db_character_spirit_beast)newobj; }
					instance.idspirit_beast = source.ReadUInt32();
					break;
				default:
					if (instance == null) { object newobj = new game.net.data.StoC.db_character_spirit_beast(); ProtoReader.NoteObject(newobj, source); instance = (game.net.data.StoC.db_character_spirit_beast)newobj; }
					source.AppendExtensionData(instance);
					break;
			}

		if (instance == null) { object newobj = new game.net.data.StoC.db_character_spirit_beast(); ProtoReader.NoteObject(newobj, source); instance = (game.net.data.StoC.db_character_spirit_beast)newobj; }
		return instance;
	}
	/// <summary>
	/// Writes a spirit skill record with one varint field, idskill. A zero id is omitted, like
	/// every default here.
	/// </summary>
	private static void Write(game.net.data.StoC.db_character_spirit_skill instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(game.net.data.StoC.db_character_spirit_skill))
			TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_spirit_skill), instance.GetType());
		uint val0 = instance.idskill;
		if (val0 != 0U)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(val0, dest);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	/// <summary>
	/// Reads field 1 into idskill and keeps other fields as extension data. An empty message still
	/// yields a new object.
	/// </summary>
	private static game.net.data.StoC.db_character_spirit_skill Read(game.net.data.StoC.db_character_spirit_skill instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
			switch (fieldNumber)
			{
				case 1:
					if (instance == null) { object newobj = new game.net.data.StoC.db_character_spirit_skill(); ProtoReader.NoteObject(newobj, source); instance = (game.net.data.StoC.db_character_spirit_skill)newobj; }
					instance.idskill = source.ReadUInt32();
					break;
				default:
					if (instance == null) { object newobj = new game.net.data.StoC.db_character_spirit_skill(); ProtoReader.NoteObject(newobj, source); instance = (game.net.data.StoC.db_character_spirit_skill)newobj; }
					source.AppendExtensionData(instance);
					break;
			}

		if (instance == null) { object newobj = new game.net.data.StoC.db_character_spirit_skill(); ProtoReader.NoteObject(newobj, source); instance = (game.net.data.StoC.db_character_spirit_skill)newobj; }
		return instance;
	}
	/// <summary>
	/// spec_type and spec_level are unsigned varints. The signed spec_exp uses zigzag encoding so
	/// that negative values stay short.
	/// </summary>
	private static void Write(game.net.data.StoC.db_character_spirit_spec instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(game.net.data.StoC.db_character_spirit_spec))
			TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_spirit_spec), instance.GetType());
		uint val0 = instance.spec_type;
		if (val0 != 0U)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(val0, dest);
		}
		uint val1 = instance.spec_level;
		if (val1 != 0U)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(val1, dest);
		}
		int val2 = instance.spec_exp;
		if (val2 != 0)
		{
			// SignedVariant zigzag-encodes n as (n << 1) ^ (n >> 31): -3 becomes 5 and 2 becomes
			// 4, each one byte. A negative int sent as a plain varint would take ten bytes. The
			// tag still carries wire type 0, so the reader cannot detect zigzag on its own.
			ProtoWriter.WriteFieldHeader(3, WireType.SignedVariant, dest);
			ProtoWriter.WriteInt32(val2, dest);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	/// <summary>
	/// Reads spec_type and spec_level as unsigned varints and spec_exp as a zigzag signed varint.
	/// These are the same encodings the paired Write uses.
	/// </summary>
	private static game.net.data.StoC.db_character_spirit_spec Read(game.net.data.StoC.db_character_spirit_spec instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
			switch (fieldNumber)
			{
				case 1:
					if (instance == null) { object newobj = new game.net.data.StoC.db_character_spirit_spec(); ProtoReader.NoteObject(newobj, source); instance = (game.net.data.StoC.db_character_spirit_spec)newobj; }
					instance.spec_type = source.ReadUInt32();
					break;
				case 2:
					if (instance == null) { object newobj = new game.net.data.StoC.db_character_spirit_spec(); ProtoReader.NoteObject(newobj, source); instance = (game.net.data.StoC.db_character_spirit_spec)newobj; }
					instance.spec_level = source.ReadUInt32();
					break;
				case 3:
					if (instance == null) { object newobj = new game.net.data.StoC.db_character_spirit_spec(); ProtoReader.NoteObject(newobj, source); instance = (game.net.data.StoC.db_character_spirit_spec)newobj; }
					// Hint switches the pending wire type to SignedVariant so that ReadInt32
					// undoes the zigzag. Without it, the 5 written for -3 would come back as 5. It
					// must come before ReadInt32 and must match the SignedVariant used in Write.
					source.Hint(WireType.SignedVariant);
					instance.spec_exp = source.ReadInt32();
					break;
				default:
					if (instance == null) { object newobj = new game.net.data.StoC.db_character_spirit_spec(); ProtoReader.NoteObject(newobj, source); instance = (game.net.data.StoC.db_character_spirit_spec)newobj; }
					source.AppendExtensionData(instance);
					break;
			}

		if (instance == null) { object newobj = new game.net.data.StoC.db_character_spirit_spec(); ProtoReader.NoteObject(newobj, source); instance = (game.net.data.StoC.db_character_spirit_spec)newobj; }
		return instance;
	}
	/// <summary>
	/// Writes a campaign star award record: the award id as field 1 and the got flag as field 2,
	/// and field 2 only when true.
	/// </summary>
	private static void Write(game.net.data.StoC.db_character_star_awards instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(game.net.data.StoC.db_character_star_awards))
			TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_star_awards), instance.GetType());
		uint val0 = instance.idcampaign_star_awards;
		if (val0 != 0U)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(val0, dest);
		}
		bool val1 = instance.got;
		// A false got is not sent, so the reader sees no field 2 and leaves its current value in
		// place.
		if (val1)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(val1, dest);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	/// <summary>
	/// Reads the award id and got flag. On a reused instance, got cannot go from true back to false
	/// through this method, because false is never on the wire.
	/// </summary>
	private static game.net.data.StoC.db_character_star_awards Read(game.net.data.StoC.db_character_star_awards instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
			switch (fieldNumber)
			{
				case 1:
					if (instance == null) { object newobj = new game.net.data.StoC.db_character_star_awards(); ProtoReader.NoteObject(newobj, source); instance = (game.net.data.StoC.db_character_star_awards)newobj; }
					instance.idcampaign_star_awards = source.ReadUInt32();
					break;
				case 2:
					if (instance == null) { object newobj = new game.net.data.StoC.db_character_star_awards(); ProtoReader.NoteObject(newobj, source); instance = (game.net.data.StoC.db_character_star_awards)newobj; }
					instance.got = source.ReadBoolean();
					break;
				default:
					if (instance == null) { object newobj = new game.net.data.StoC.db_character_star_awards(); ProtoReader.NoteObject(newobj, source); instance = (game.net.data.StoC.db_character_star_awards)newobj; }
					source.AppendExtensionData(instance);
					break;
			}

		if (instance == null) { object newobj = new game.net.data.StoC.db_character_star_awards(); ProtoReader.NoteObject(newobj, source); instance = (game.net.data.StoC.db_character_star_awards)newobj; }
		return instance;
	}
	/// <summary>
	/// Writes a system mail record as five fields: idmail and timestamp as uint varints, then the
	/// read, trash and taken flags, each written only when true.
	/// </summary>
	private static void Write(game.net.data.StoC.db_character_system_mail instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(game.net.data.StoC.db_character_system_mail))
			TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_system_mail), instance.GetType());
		uint val0 = instance.idmail;
		if (val0 != 0U)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(val0, dest);
		}
		uint val1 = instance.timestamp;
		// A timestamp of 0 is omitted like any other zero, so the reader cannot tell 0 from an
		// absent field.
		if (val1 != 0U)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(val1, dest);
		}
		bool val2 = instance.read;
		if (val2)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(val2, dest);
		}
		bool val3 = instance.trash;
		if (val3)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(val3, dest);
		}
		bool val4 = instance.taken;
		if (val4)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(val4, dest);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	/// <summary>
	/// Reads the five mail fields in any order. Since none of the three flags is ever sent as
	/// false, a reused instance keeps any flag that was already true.
	/// </summary>
	private static game.net.data.StoC.db_character_system_mail Read(game.net.data.StoC.db_character_system_mail instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
			switch (fieldNumber)
			{
				case 1:
					if (instance == null) { object newobj = new game.net.data.StoC.db_character_system_mail(); ProtoReader.NoteObject(newobj, source); instance = (game.net.data.StoC.db_character_system_mail)newobj; }
					instance.idmail = source.ReadUInt32();
					break;
				case 2:
					if (instance == null) { object newobj = new game.net.data.StoC.db_character_system_mail(); ProtoReader.NoteObject(newobj, source); instance = (game.net.data.StoC.db_character_system_mail)newobj; }
					instance.timestamp = source.ReadUInt32();
					break;
				case 3:
					if (instance == null) { object newobj = new game.net.data.StoC.db_character_system_mail(); ProtoReader.NoteObject(newobj, source); instance = (game.net.data.StoC.db_character_system_mail)newobj; }
					instance.read = source.ReadBoolean();
					break;
				case 4:
					if (instance == null) { object newobj = new game.net.data.StoC.db_character_system_mail(); ProtoReader.NoteObject(newobj, source); instance = (game.net.data.StoC.db_character_system_mail)newobj; }
					instance.trash = source.ReadBoolean();
					break;
				case 5:
					if (instance == null) { object newobj = new game.net.data.StoC.db_character_system_mail(); ProtoReader.NoteObject(newobj, source); instance = (game.net.data.StoC.db_character_system_mail)newobj; }
					instance.taken = source.ReadBoolean();
					break;
				default:
					if (instance == null) { object newobj = new game.net.data.StoC.db_character_system_mail(); ProtoReader.NoteObject(newobj, source); instance = (game.net.data.StoC.db_character_system_mail)newobj; }
					source.AppendExtensionData(instance);
					break;
			}

		if (instance == null) { object newobj = new game.net.data.StoC.db_character_system_mail(); ProtoReader.NoteObject(newobj, source); instance = (game.net.data.StoC.db_character_system_mail)newobj; }
		return instance;
	}
	/// <summary>
	/// Writes a talent army record as four uint varints (campaign, troop, location, army). Any of
	/// them may be left out when zero.
	/// </summary>
	private static void Write(game.net.data.StoC.db_character_talent_army instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(game.net.data.StoC.db_character_talent_army))
			TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_talent_army), instance.GetType());
		uint val0 = instance.idcampaign;
		if (val0 != 0U)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(val0, dest);
		}
		uint val1 = instance.idtroop;
		if (val1 != 0U)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(val1, dest);
		}
		uint val2 = instance.location;
		if (val2 != 0U)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(val2, dest);
		}
		uint val3 = instance.idarmy;
		if (val3 != 0U)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(val3, dest);
		}
		// Unknown fields captured during an earlier Read are written last, keeping the round trip
		// lossless.
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	/// <summary>
	/// Reads the four talent army fields, keeps unknown numbers as extension data, and creates the
	/// object on the first field or after the loop.
	/// </summary>
	private static game.net.data.StoC.db_character_talent_army Read(game.net.data.StoC.db_character_talent_army instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
			switch (fieldNumber)
			{
				case 1:
					if (instance == null) { object newobj = new game.net.data.StoC.db_character_talent_army(); ProtoReader.NoteObject(newobj, source); instance = (game.net.data.StoC.db_character_talent_army)newobj; }
					instance.idcampaign = source.ReadUInt32();
					break;
				case 2:
					if (instance == null) { object newobj = new game.net.data.StoC.db_character_talent_army(); ProtoReader.NoteObject(newobj, source); instance = (game.net.data.StoC.db_character_talent_army)newobj; }
					instance.idtroop = source.ReadUInt32();
					break;
				case 3:
					if (instance == null) { object newobj = new game.net.data.StoC.db_character_talent_army(); ProtoReader.NoteObject(newobj, source); instance = (game.net.data.StoC.db_character_talent_army)newobj; }
					instance.location = source.ReadUInt32();
					break;
				case 4:
					if (instance == null) { object newobj = new game.net.data.StoC.db_character_talent_army(); ProtoReader.NoteObject(newobj, source); instance = (game.net.data.StoC.db_character_talent_army)newobj; }
					instance.idarmy = source.ReadUInt32();
					break;
				default:
					if (instance == null) { object newobj = new game.net.data.StoC.db_character_talent_army(); ProtoReader.NoteObject(newobj, source); instance = (game.net.data.StoC.db_character_talent_army)newobj; }
					source.AppendExtensionData(instance);
					break;
			}

		if (instance == null) { object newobj = new game.net.data.StoC.db_character_talent_army(); ProtoReader.NoteObject(newobj, source); instance = (game.net.data.StoC.db_character_talent_army)newobj; }
		// Returns the instance that was passed in when there was one, otherwise the new object.
		return instance;
	}
}
