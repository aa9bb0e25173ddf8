/*
 * Pairs of Write and Read methods that turn server-to-client message objects into protobuf wire
 * data and back, using protobuf-net's ProtoWriter and ProtoReader. Each Write checks the exact
 * runtime type, then emits each field with a numbered header. A nested message goes out as a
 * length-delimited sub-item through the Write overload for its type, and stored unknown fields are
 * written last. Each Read loops over field headers until the reader reports the end of the current
 * message, creating the target object only when it is needed. Nested messages are merged into any
 * instance already present, and unknown field numbers are kept as extension data for a later
 * Write. Overloads are chosen by the static type of the argument, so these methods call each other
 * recursively down the message tree.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class PBSerializer3 : TypeModel
{
	/// <summary>
	/// Writes field 1 only when general is non-null, so a message with no general emits nothing but
	/// any stored extension data.
	/// </summary>
	private static void Write(game.net.data.StoC.SCGeneralAdd_0x12 obj, ProtoWriter writer)
	{
		// Only the exact type passes; a subclass instance goes to ThrowUnexpectedSubtype rather
		// than being written as if it were this type.
		if (obj.GetType() != typeof(game.net.data.StoC.SCGeneralAdd_0x12))
		{
			ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCGeneralAdd_0x12), obj.GetType());
		}
		game.net.data.StoC.GeneralData tmp1 = obj.general;
		if (tmp1 != null)
		{
			// WireType.String is protobuf's length-delimited wire type, which embedded messages
			// use.
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			// StartSubItem and EndSubItem bracket the nested output so the writer can record its
			// length prefix; each token must reach its own EndSubItem, in nesting order.
			SubItemToken key1 = ProtoWriter.StartSubItem(tmp1, writer);
			Write(tmp1, writer);
			ProtoWriter.EndSubItem(key1, writer);
		}
		// Re-emits fields that an earlier Read kept as extension data, so a decode-then-encode
		// round trip keeps field numbers this code does not handle.
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// obj may be null or an existing instance; fields read from the stream are merged into it and
	/// the resulting object is returned.
	/// </summary>
	private static game.net.data.StoC.SCGeneralAdd_0x12 Read(game.net.data.StoC.SCGeneralAdd_0x12 obj, ProtoReader reader)
	{
		int field;
		// ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
		// loop; inside a sub-item it stops at the sub-item's boundary.
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			// The object is created on the first field, and NoteObject registers it with the
			// reader before nested reads run.
			if (obj == null)
			{
				obj = new game.net.data.StoC.SCGeneralAdd_0x12();
				ProtoReader.NoteObject(obj, reader);
			}
			switch (field)
			{
				case 1:
					{
						SubItemToken key1 = ProtoReader.StartSubItem(reader);
						// Passing the current obj.general lets the nested Read merge into it, so a
						// second field 1 in the stream updates the same instance rather than
						// replacing it.
						game.net.data.StoC.GeneralData general = Read(obj.general, reader);
						ProtoReader.EndSubItem(key1, reader);
						// Only a non-null result is assigned, so a null from the nested Read
						// cannot clear an existing value.
						if (general != null)
						{
							obj.general = general;
						}
					}
					break;
				default:
					// Any field number other than 1 is stored on obj as extension data instead of
					// being dropped.
					reader.AppendExtensionData(obj);
					break;
			}
		}
		// With zero fields, for example an empty sub-item, the loop never runs, and this still
		// produces a registered, non-null object for the caller.
		if (obj == null)
		{
			obj = new game.net.data.StoC.SCGeneralAdd_0x12();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	/// <summary>
	/// Same shape as the general-add writer, with field 1 carrying a db_character_equipment
	/// sub-message when it is non-null.
	/// </summary>
	private static void Write(game.net.data.StoC.SCEquipmentAdd_0x13 obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(game.net.data.StoC.SCEquipmentAdd_0x13))
		{
			ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCEquipmentAdd_0x13), obj.GetType());
		}
		game.net.data.StoC.db_character_equipment tmp1 = obj.equipment;
		if (tmp1 != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			SubItemToken key1 = ProtoWriter.StartSubItem(tmp1, writer);
			Write(tmp1, writer);
			ProtoWriter.EndSubItem(key1, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Merges field 1 into obj.equipment and keeps any other field number as extension data,
	/// returning a new empty object when there are no fields.
	/// </summary>
	private static game.net.data.StoC.SCEquipmentAdd_0x13 Read(game.net.data.StoC.SCEquipmentAdd_0x13 obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				obj = new game.net.data.StoC.SCEquipmentAdd_0x13();
				ProtoReader.NoteObject(obj, reader);
			}
			switch (field)
			{
				case 1:
					{
						SubItemToken key1 = ProtoReader.StartSubItem(reader);
						game.net.data.StoC.db_character_equipment equipment = Read(obj.equipment, reader);
						ProtoReader.EndSubItem(key1, reader);
						if (equipment != null)
						{
							obj.equipment = equipment;
						}
					}
					break;
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null)
		{
			obj = new game.net.data.StoC.SCEquipmentAdd_0x13();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	/// <summary>
	/// Field 1 carries the Arena sub-message and is skipped entirely when arena is null.
	/// </summary>
	private static void Write(game.net.data.StoC.SCArenaNew_0x14 obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(game.net.data.StoC.SCArenaNew_0x14))
		{
			ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCArenaNew_0x14), obj.GetType());
		}
		game.net.data.StoC.Arena tmp1 = obj.arena;
		if (tmp1 != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			SubItemToken key1 = ProtoWriter.StartSubItem(tmp1, writer);
			Write(tmp1, writer);
			ProtoWriter.EndSubItem(key1, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads field 1 into obj.arena by merging, with the same lazy creation and empty-input
	/// handling as the other readers.
	/// </summary>
	private static game.net.data.StoC.SCArenaNew_0x14 Read(game.net.data.StoC.SCArenaNew_0x14 obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				obj = new game.net.data.StoC.SCArenaNew_0x14();
				ProtoReader.NoteObject(obj, reader);
			}
			switch (field)
			{
				case 1:
					{
						SubItemToken key1 = ProtoReader.StartSubItem(reader);
						game.net.data.StoC.Arena arena = Read(obj.arena, reader);
						ProtoReader.EndSubItem(key1, reader);
						if (arena != null)
						{
							obj.arena = arena;
						}
					}
					break;
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null)
		{
			obj = new game.net.data.StoC.SCArenaNew_0x14();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	/// <summary>
	/// Writes three optional fields in ascending number order: report (1), rank (2) and challengers
	/// (3).
	/// </summary>
	private static void Write(game.net.data.StoC.SCArenaReport_0x15 obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(game.net.data.StoC.SCArenaReport_0x15))
		{
			ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCArenaReport_0x15), obj.GetType());
		}
		{
			game.net.data.StoC.ArenaReport tmp1 = obj.report;
			if (tmp1 != null)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				SubItemToken key1 = ProtoWriter.StartSubItem(tmp1, writer);
				Write(tmp1, writer);
				ProtoWriter.EndSubItem(key1, writer);
			}
		}
		{
			// A rank of 0 is omitted, so it reads back as the field's default. Rank 5 becomes tag
			// byte 0x10 (field 2 shifted left 3, varint wire type 0) followed by 0x05.
			uint tmp24 = obj.rank;
			if (tmp24 != 0)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
				ProtoWriter.WriteUInt32(tmp24, writer);
			}
		}
		{
			game.net.data.StoC.ArenaChallengers tmp42 = obj.challengers;
			if (tmp42 != null)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
				// key2 is a separate token from key1 because the two sub-items are opened and
				// closed one after the other.
				SubItemToken key2 = ProtoWriter.StartSubItem(tmp42, writer);
				Write(tmp42, writer);
				ProtoWriter.EndSubItem(key2, writer);
			}
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Fields may arrive in any order and more than once. A repeated rank keeps the last value,
	/// while repeated report or challengers sub-messages merge into the existing objects.
	/// </summary>
	private static game.net.data.StoC.SCArenaReport_0x15 Read(game.net.data.StoC.SCArenaReport_0x15 obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				obj = new game.net.data.StoC.SCArenaReport_0x15();
				ProtoReader.NoteObject(obj, reader);
			}
			switch (field)
			{
				case 1:
					{
						SubItemToken key1 = ProtoReader.StartSubItem(reader);
						game.net.data.StoC.ArenaReport report = Read(obj.report, reader);
						ProtoReader.EndSubItem(key1, reader);
						if (report != null)
						{
							obj.report = report;
						}
					}
					break;
				case 2:
					// rank is a plain varint, so no Hint is needed before reading it.
					obj.rank = reader.ReadUInt32();
					break;
				case 3:
					{
						SubItemToken key2 = ProtoReader.StartSubItem(reader);
						game.net.data.StoC.ArenaChallengers challengers = Read(obj.challengers, reader);
						ProtoReader.EndSubItem(key2, reader);
						if (challengers != null)
						{
							obj.challengers = challengers;
						}
					}
					break;
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null)
		{
			obj = new game.net.data.StoC.SCArenaReport_0x15();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	/// <summary>
	/// Field 1 carries a db_character_arena_bonus sub-message when bonus is non-null.
	/// </summary>
	private static void Write(game.net.data.StoC.SCArenaBonus_0x16 obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(game.net.data.StoC.SCArenaBonus_0x16))
		{
			ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCArenaBonus_0x16), obj.GetType());
		}
		game.net.data.StoC.db_character_arena_bonus tmp1 = obj.bonus;
		if (tmp1 != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			SubItemToken key1 = ProtoWriter.StartSubItem(tmp1, writer);
			Write(tmp1, writer);
			ProtoWriter.EndSubItem(key1, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Merges field 1 into obj.bonus; other field numbers become extension data.
	/// </summary>
	private static game.net.data.StoC.SCArenaBonus_0x16 Read(game.net.data.StoC.SCArenaBonus_0x16 obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				obj = new game.net.data.StoC.SCArenaBonus_0x16();
				ProtoReader.NoteObject(obj, reader);
			}
			switch (field)
			{
				case 1:
					{
						SubItemToken key1 = ProtoReader.StartSubItem(reader);
						game.net.data.StoC.db_character_arena_bonus bonus = Read(obj.bonus, reader);
						ProtoReader.EndSubItem(key1, reader);
						if (bonus != null)
						{
							obj.bonus = bonus;
						}
					}
					break;
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null)
		{
			obj = new game.net.data.StoC.SCArenaBonus_0x16();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	/// <summary>
	/// Field 1 carries the Spirit sub-message and is skipped when spirit is null.
	/// </summary>
	private static void Write(game.net.data.StoC.SCSpiritNew_0x17 obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(game.net.data.StoC.SCSpiritNew_0x17))
		{
			ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCSpiritNew_0x17), obj.GetType());
		}
		game.net.data.StoC.Spirit tmp1 = obj.spirit;
		if (tmp1 != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			SubItemToken key1 = ProtoWriter.StartSubItem(tmp1, writer);
			Write(tmp1, writer);
			ProtoWriter.EndSubItem(key1, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads field 1 by merging into obj.spirit, with the same lazy creation and empty-input result
	/// as the other readers.
	/// </summary>
	private static game.net.data.StoC.SCSpiritNew_0x17 Read(game.net.data.StoC.SCSpiritNew_0x17 obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				obj = new game.net.data.StoC.SCSpiritNew_0x17();
				ProtoReader.NoteObject(obj, reader);
			}
			switch (field)
			{
				case 1:
					{
						SubItemToken key1 = ProtoReader.StartSubItem(reader);
						game.net.data.StoC.Spirit spirit = Read(obj.spirit, reader);
						ProtoReader.EndSubItem(key1, reader);
						if (spirit != null)
						{
							obj.spirit = spirit;
						}
					}
					break;
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null)
		{
			obj = new game.net.data.StoC.SCSpiritNew_0x17();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	/// <summary>
	/// This message has the same single ArenaChallengers sub-message as field 3 of the arena
	/// report, but here it is sent as field 1.
	/// </summary>
	private static void Write(game.net.data.StoC.SCArenaChallengersRefresh_0x18 obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(game.net.data.StoC.SCArenaChallengersRefresh_0x18))
		{
			ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCArenaChallengersRefresh_0x18), obj.GetType());
		}
		game.net.data.StoC.ArenaChallengers tmp1 = obj.challengers;
		if (tmp1 != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			SubItemToken key1 = ProtoWriter.StartSubItem(tmp1, writer);
			Write(tmp1, writer);
			ProtoWriter.EndSubItem(key1, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Merges field 1 into obj.challengers; no other field numbers are decoded.
	/// </summary>
	private static game.net.data.StoC.SCArenaChallengersRefresh_0x18 Read(game.net.data.StoC.SCArenaChallengersRefresh_0x18 obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				obj = new game.net.data.StoC.SCArenaChallengersRefresh_0x18();
				ProtoReader.NoteObject(obj, reader);
			}
			switch (field)
			{
				case 1:
					{
						SubItemToken key1 = ProtoReader.StartSubItem(reader);
						game.net.data.StoC.ArenaChallengers challengers = Read(obj.challengers, reader);
						ProtoReader.EndSubItem(key1, reader);
						if (challengers != null)
						{
							obj.challengers = challengers;
						}
					}
					break;
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null)
		{
			obj = new game.net.data.StoC.SCArenaChallengersRefresh_0x18();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	private static void Write(game.net.data.StoC.SCVIPLevelChange_0x19 obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(game.net.data.StoC.SCVIPLevelChange_0x19))
		{
			ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCVIPLevelChange_0x19), obj.GetType());
		}
		// Unlike rank in the arena report, vip_level has no zero check and is always written. A
		// value of 0 still produces two bytes, 0x08 then 0x00.
		uint tmp1 = obj.vip_level;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(tmp1, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// vip_level is read as an unsigned varint; if field 1 is absent, the object keeps its default
	/// value.
	/// </summary>
	private static game.net.data.StoC.SCVIPLevelChange_0x19 Read(game.net.data.StoC.SCVIPLevelChange_0x19 obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				obj = new game.net.data.StoC.SCVIPLevelChange_0x19();
				ProtoReader.NoteObject(obj, reader);
			}
			switch (field)
			{
				case 1:
					obj.vip_level = reader.ReadUInt32();
					break;
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null)
		{
			obj = new game.net.data.StoC.SCVIPLevelChange_0x19();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	private static void Write(game.net.data.StoC.SCAmuletAdd_0x1A obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(game.net.data.StoC.SCAmuletAdd_0x1A))
		{
			ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCAmuletAdd_0x1A), obj.GetType());
		}
		game.net.data.StoC.db_character_amulet tmp1 = obj.amulet;
		if (tmp1 != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			SubItemToken key1 = ProtoWriter.StartSubItem(tmp1, writer);
			Write(tmp1, writer);
			ProtoWriter.EndSubItem(key1, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static game.net.data.StoC.SCAmuletAdd_0x1A Read(game.net.data.StoC.SCAmuletAdd_0x1A obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				obj = new game.net.data.StoC.SCAmuletAdd_0x1A();
				ProtoReader.NoteObject(obj, reader);
			}
			switch (field)
			{
				case 1:
					{
						SubItemToken key1 = ProtoReader.StartSubItem(reader);
						game.net.data.StoC.db_character_amulet amulet = Read(obj.amulet, reader);
						ProtoReader.EndSubItem(key1, reader);
						if (amulet != null)
						{
							obj.amulet = amulet;
						}
					}
					break;
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null)
		{
			obj = new game.net.data.StoC.SCAmuletAdd_0x1A();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	private static void Write(game.net.data.StoC.SCGemAdd_0x1B obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(game.net.data.StoC.SCGemAdd_0x1B))
		{
			ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCGemAdd_0x1B), obj.GetType());
		}
		game.net.data.StoC.db_character_gem tmp1 = obj.gem;
		if (tmp1 != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			SubItemToken key1 = ProtoWriter.StartSubItem(tmp1, writer);
			Write(tmp1, writer);
			ProtoWriter.EndSubItem(key1, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static game.net.data.StoC.SCGemAdd_0x1B Read(game.net.data.StoC.SCGemAdd_0x1B obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				obj = new game.net.data.StoC.SCGemAdd_0x1B();
				ProtoReader.NoteObject(obj, reader);
			}
			switch (field)
			{
				case 1:
					{
						SubItemToken key1 = ProtoReader.StartSubItem(reader);
						game.net.data.StoC.db_character_gem gem = Read(obj.gem, reader);
						ProtoReader.EndSubItem(key1, reader);
						if (gem != null)
						{
							obj.gem = gem;
						}
					}
					break;
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null)
		{
			obj = new game.net.data.StoC.SCGemAdd_0x1B();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	/// <summary>
	/// Writes all four fields unconditionally in order. gold and kou_gold are signed and
	/// zigzag-encoded, while vip_level and pay are unsigned varints.
	/// </summary>
	private static void Write(game.net.data.StoC.SCKouJinbi_0x1C obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(game.net.data.StoC.SCKouJinbi_0x1C))
		{
			ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCKouJinbi_0x1C), obj.GetType());
		}
		{
			int tmp1 = obj.gold;
			// SignedVariant selects zigzag encoding, which keeps small negative numbers short: -1
			// encodes as 1, 1 as 2 and -2 as 3, each in one byte.
			ProtoWriter.WriteFieldHeader(1, WireType.SignedVariant, writer);
			ProtoWriter.WriteInt32(tmp1, writer);
		}
		{
			int tmp19 = obj.kou_gold;
			ProtoWriter.WriteFieldHeader(2, WireType.SignedVariant, writer);
			ProtoWriter.WriteInt32(tmp19, writer);
		}
		{
			uint tmp37 = obj.vip_level;
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(tmp37, writer);
		}
		{
			uint tmp45 = obj.pay;
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(tmp45, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// The reader has to decode gold and kou_gold with the same zigzag scheme the writer used for
	/// fields 1 and 2.
	/// </summary>
	private static game.net.data.StoC.SCKouJinbi_0x1C Read(game.net.data.StoC.SCKouJinbi_0x1C obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				obj = new game.net.data.StoC.SCKouJinbi_0x1C();
				ProtoReader.NoteObject(obj, reader);
			}
			switch (field)
			{
				case 1:
					// Hint must come before ReadInt32. Without it the varint would be read as a
					// plain integer, so a gold of -1, sent as zigzag 1, would come back as 1.
					reader.Hint(WireType.SignedVariant);
					obj.gold = reader.ReadInt32();
					break;
				case 2:
					reader.Hint(WireType.SignedVariant);
					obj.kou_gold = reader.ReadInt32();
					break;
				case 3:
					// vip_level and pay were written as plain varints, so they are read without a
					// Hint.
					obj.vip_level = reader.ReadUInt32();
					break;
				case 4:
					obj.pay = reader.ReadUInt32();
					break;
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		// A message with no fields yields an object whose four numeric fields keep their default
		// values.
		if (obj == null)
		{
			obj = new game.net.data.StoC.SCKouJinbi_0x1C();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	/// <summary>
	/// Field 1 carries a db_character_bonus sub-message when bonus is non-null, followed by any
	/// stored extension data.
	/// </summary>
	private static void Write(game.net.data.StoC.SCCharacterBonusAdd_0x1D obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(game.net.data.StoC.SCCharacterBonusAdd_0x1D))
		{
			ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCCharacterBonusAdd_0x1D), obj.GetType());
		}
		game.net.data.StoC.db_character_bonus tmp1 = obj.bonus;
		if (tmp1 != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			SubItemToken key1 = ProtoWriter.StartSubItem(tmp1, writer);
			Write(tmp1, writer);
			ProtoWriter.EndSubItem(key1, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

}
