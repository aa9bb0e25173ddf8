/*
 * Serializes and deserializes a group of StoC message types with protobuf-net's low-level
 * ProtoReader and ProtoWriter, using one static Write and one Read overload per type. Each Write
 * checks that the object is exactly the expected type, emits its known fields by number, and then
 * re-emits any unknown fields it carried. Each Read loops over field headers, creates the object
 * lazily on the first field it sees, and keeps unrecognised fields as extension data. Nested
 * messages are framed with StartSubItem/EndSubItem tokens and handled by the matching overload, so
 * Treasures calls Treasure, GodTroops calls GodTroop and TrialTroops calls TrialTroop.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class PBSerializer3 : TypeModel
{
	/// <summary>
	/// Decodes a Treasure field by field. When instance is non-null, incoming fields overwrite the
	/// values already on it, so reading into an existing object merges rather than replaces. When
	/// instance is null, a new object is built on the first field seen.
	/// </summary>
	private static game.net.data.StoC.Treasure Read(game.net.data.StoC.Treasure instance, ProtoBuf.ProtoReader source)
	{
		int tag;
		// ReadFieldHeader returns 0 at the end of the message or of the current sub-item frame,
		// and that is what stops the loop. Inside a nested read, the frame limit set by
		// StartSubItem keeps this loop from running on into the parent's fields.
		while ((tag = source.ReadFieldHeader()) > 0)
		{
			switch (tag)
			{
			case 1: 
				// Every case repeats this lazy creation so that the object exists before its first
				// field is set. NoteObject hands the fresh object to the reader before any data is
				// stored in it.
				if (instance == null)
				{
					game.net.data.StoC.Treasure treasure = new game.net.data.StoC.Treasure();
					ProtoBuf.ProtoReader.NoteObject(treasure, source);
					instance = treasure;
				}
				instance.idtreasure_type = source.ReadUInt32();
				break;
			case 2: 
				if (instance == null)
				{
					game.net.data.StoC.Treasure treasure2 = new game.net.data.StoC.Treasure();
					ProtoBuf.ProtoReader.NoteObject(treasure2, source);
					instance = treasure2;
				}
				// The SignedVariant hint makes ReadInt32 undo zigzag encoding, so the wire varint
				// 3 gives -2 and 4 gives 2. The sender must zigzag-encode fields 2 to 4 in the
				// same way. Field 1 above is read as a plain unsigned varint with no hint.
				source.Hint(ProtoBuf.WireType.SignedVariant);
				instance.param0 = source.ReadInt32();
				break;
			case 3: 
				if (instance == null)
				{
					game.net.data.StoC.Treasure treasure3 = new game.net.data.StoC.Treasure();
					ProtoBuf.ProtoReader.NoteObject(treasure3, source);
					instance = treasure3;
				}
				source.Hint(ProtoBuf.WireType.SignedVariant);
				instance.param1 = source.ReadInt32();
				break;
			case 4: 
				if (instance == null)
				{
					game.net.data.StoC.Treasure treasure4 = new game.net.data.StoC.Treasure();
					ProtoBuf.ProtoReader.NoteObject(treasure4, source);
					instance = treasure4;
				}
				source.Hint(ProtoBuf.WireType.SignedVariant);
				instance.total_value = source.ReadInt32();
				break;
			// Unknown field numbers are not dropped. AppendExtensionData stores the raw field on
			// the instance, and the Write overloads replay such data through
			// ProtoWriter.AppendExtensionData.
			default:
				if (instance == null)
				{
					game.net.data.StoC.Treasure treasure5 = new game.net.data.StoC.Treasure();
					ProtoBuf.ProtoReader.NoteObject(treasure5, source);
					instance = treasure5;
				}
				source.AppendExtensionData(instance);
				break;
			}
		}
		// A message with no fields at all, such as a zero-length sub-item, never enters the loop.
		// This fallback then still returns a fresh default object instead of null.
		if (instance == null)
		{
			game.net.data.StoC.Treasure treasure6 = new game.net.data.StoC.Treasure();
			ProtoBuf.ProtoReader.NoteObject(treasure6, source);
			instance = treasure6;
		}
		return instance;
	}
	/// <summary>
	/// Writes each entry of bonuses as its own length-delimited field-1 record. A null list and an
	/// empty list both write nothing here, so a reader cannot tell them apart.
	/// </summary>
	private static void Write(game.net.data.StoC.Treasures instance, ProtoBuf.ProtoWriter dest)
	{
		// Only the exact type is accepted. A subclass could carry members this field layout does
		// not cover, so ThrowUnexpectedSubtype throws instead of writing part of the object.
		if (instance.GetType() != typeof(game.net.data.StoC.Treasures))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.Treasures), instance.GetType());
		}
		System.Collections.Generic.List<game.net.data.StoC.Treasure> bonuses = instance.bonuses;
		if (bonuses != null)
		{
			foreach (game.net.data.StoC.Treasure current in bonuses)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
				// StartSubItem opens a length-prefixed frame for the nested Treasure and
				// EndSubItem closes it. The pair must stay balanced around the Treasure overload
				// of Write, or the length prefix and everything after it end up misaligned.
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(current, dest);
				PBSerializer3.Write(current, dest);
				ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
		}
		// Replays unknown fields captured by an earlier Read, appending them after the known
		// fields, so they survive a read-then-write round trip.
		ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static game.net.data.StoC.Treasures Read(game.net.data.StoC.Treasures instance, ProtoBuf.ProtoReader source)
	{
		int tag;
		while ((tag = source.ReadFieldHeader()) > 0)
		{
			switch (tag)
			{
			case 1: 
			{
				if (instance == null)
				{
					game.net.data.StoC.Treasures treasures = new game.net.data.StoC.Treasures();
					ProtoBuf.ProtoReader.NoteObject(treasures, source);
					instance = treasures;
				}
				// The loop below gathers consecutive field-1 records into this list. Each record
				// is a framed Treasure decoded from a null instance, so every element is a new
				// object.
				System.Collections.Generic.List<game.net.data.StoC.Treasure> list = instance.bonuses;
				if (list == null)
				{
					list = new System.Collections.Generic.List<game.net.data.StoC.Treasure>();
				}
				// FieldNumber is captured so that TryReadFieldHeader consumes the next header only
				// when it repeats the same number. Any other header is left for the outer loop. If
				// field-1 records are interleaved with other fields, this case is simply entered
				// again.
				int fieldNumber = source.FieldNumber;
				do
				{
					System.Collections.Generic.List<game.net.data.StoC.Treasure> items = list;
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
					// Passing null forces the Treasure overload to allocate. Because of that
					// overload's fallback, even an empty sub-item yields a default Treasure, so
					// this path never adds null to the list.
					game.net.data.StoC.Treasure item = PBSerializer3.Read((game.net.data.StoC.Treasure)null, source);
					ProtoBuf.ProtoReader.EndSubItem(token, source);
					items.Add(item);
				}
				while (source.TryReadFieldHeader(fieldNumber));
				break;
			}
			default:
				if (instance == null)
				{
					game.net.data.StoC.Treasures treasures2 = new game.net.data.StoC.Treasures();
					ProtoBuf.ProtoReader.NoteObject(treasures2, source);
					instance = treasures2;
				}
				source.AppendExtensionData(instance);
				break;
			}
		}
		if (instance == null)
		{
			game.net.data.StoC.Treasures treasures3 = new game.net.data.StoC.Treasures();
			ProtoBuf.ProtoReader.NoteObject(treasures3, source);
			instance = treasures3;
		}
		return instance;
	}
	/// <summary>
	/// Writes lucky_products unpacked: each value gets its own field-1 header followed by a varint.
	/// For example, [7, 300] becomes a header, 7, a header, then 300, which takes two varint bytes.
	/// </summary>
	private static void Write(game.net.data.StoC.LuckyProducts instance, ProtoBuf.ProtoWriter dest)
	{
		if (instance.GetType() != typeof(game.net.data.StoC.LuckyProducts))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.LuckyProducts), instance.GetType());
		}
		System.Collections.Generic.List<uint> lucky_products = instance.lucky_products;
		if (lucky_products != null)
		{
			foreach (uint current in lucky_products)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteUInt32(current, dest);
			}
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static game.net.data.StoC.LuckyProducts Read(game.net.data.StoC.LuckyProducts instance, ProtoBuf.ProtoReader source)
	{
		int tag;
		while ((tag = source.ReadFieldHeader()) > 0)
		{
			switch (tag)
			{
			case 1: 
			{
				if (instance == null)
				{
					game.net.data.StoC.LuckyProducts luckyProducts = new game.net.data.StoC.LuckyProducts();
					ProtoBuf.ProtoReader.NoteObject(luckyProducts, source);
					instance = luckyProducts;
				}
				List<uint> list = instance.lucky_products;
				if (list == null)
				{
					list = new List<uint>();
				}
				// Both repeated encodings are accepted. A wire type other than String means the
				// unpacked form written by the Write overload above, read one value per repeated
				// header. WireType.String means a packed block: one length prefix followed by
				// back-to-back varints.
				if (source.WireType != ProtoBuf.WireType.String)
				{
					int fieldNumber = source.FieldNumber;
					do
					{
						list.Add(source.ReadUInt32());
					}
					while (source.TryReadFieldHeader(fieldNumber));
				}
				else
				{
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
					// HasSubValue reports whether the packed block still has bytes left. For a
					// block holding the varints 1, 2 and 3, the loop adds three values and stops
					// at the block's end.
					while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
					{
						list.Add(source.ReadUInt32());
					}
					ProtoBuf.ProtoReader.EndSubItem(token, source);
				}
				break;
			}
			default:
				if (instance == null)
				{
					game.net.data.StoC.LuckyProducts luckyProducts2 = new game.net.data.StoC.LuckyProducts();
					ProtoBuf.ProtoReader.NoteObject(luckyProducts2, source);
					instance = luckyProducts2;
				}
				source.AppendExtensionData(instance);
				break;
			}
		}
		if (instance == null)
		{
			game.net.data.StoC.LuckyProducts luckyProducts3 = new game.net.data.StoC.LuckyProducts();
			ProtoBuf.ProtoReader.NoteObject(luckyProducts3, source);
			instance = luckyProducts3;
		}
		return instance;
	}
	/// <summary>
	/// Fields 1 to 3 are written unconditionally, even when they are zero. Fields 4 to 6 are left
	/// out when zero, so a zero level_advanced, exp_pool or forge_level costs no bytes on the wire.
	/// </summary>
	private static void Write(game.net.data.StoC.Artifact instance, ProtoBuf.ProtoWriter dest)
	{
		if (instance.GetType() != typeof(game.net.data.StoC.Artifact))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.Artifact), instance.GetType());
		}
		uint idartifact_template = instance.idartifact_template;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteUInt32(idartifact_template, dest);
		uint level = instance.level;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteUInt32(level, dest);
		uint genid = instance.genid;
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteUInt32(genid, dest);
		uint level_advanced = instance.level_advanced;
		// Skipping zero matters on read. Suppose Read is given an existing Artifact whose
		// level_advanced is 5, and the incoming message has level_advanced 0. Field 4 is then
		// absent and the old 5 survives, whereas level, which is always written, is reset to 0.
		if (level_advanced != 0u)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt32(level_advanced, dest);
		}
		uint exp_pool = instance.exp_pool;
		if (exp_pool != 0u)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt32(exp_pool, dest);
		}
		uint forge_level = instance.forge_level;
		if (forge_level != 0u)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt32(forge_level, dest);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}
	/// <summary>
	/// All six fields are plain unsigned varints with no hint, matching the Write overload. Each
	/// case assigns straight over any value already on the instance, and if a field repeats, its
	/// last value wins.
	/// </summary>
	private static game.net.data.StoC.Artifact Read(game.net.data.StoC.Artifact instance, ProtoBuf.ProtoReader source)
	{
		int tag;
		while ((tag = source.ReadFieldHeader()) > 0)
		{
			switch (tag)
			{
			case 1: 
				if (instance == null)
				{
					game.net.data.StoC.Artifact artifact = new game.net.data.StoC.Artifact();
					ProtoBuf.ProtoReader.NoteObject(artifact, source);
					instance = artifact;
				}
				instance.idartifact_template = source.ReadUInt32();
				break;
			case 2: 
				if (instance == null)
				{
					game.net.data.StoC.Artifact artifact2 = new game.net.data.StoC.Artifact();
					ProtoBuf.ProtoReader.NoteObject(artifact2, source);
					instance = artifact2;
				}
				instance.level = source.ReadUInt32();
				break;
			case 3: 
				if (instance == null)
				{
					game.net.data.StoC.Artifact artifact3 = new game.net.data.StoC.Artifact();
					ProtoBuf.ProtoReader.NoteObject(artifact3, source);
					instance = artifact3;
				}
				instance.genid = source.ReadUInt32();
				break;
			case 4: 
				if (instance == null)
				{
					game.net.data.StoC.Artifact artifact4 = new game.net.data.StoC.Artifact();
					ProtoBuf.ProtoReader.NoteObject(artifact4, source);
					instance = artifact4;
				}
				instance.level_advanced = source.ReadUInt32();
				break;
			case 5: 
				if (instance == null)
				{
					game.net.data.StoC.Artifact artifact5 = new game.net.data.StoC.Artifact();
					ProtoBuf.ProtoReader.NoteObject(artifact5, source);
					instance = artifact5;
				}
				instance.exp_pool = source.ReadUInt32();
				break;
			case 6: 
				if (instance == null)
				{
					game.net.data.StoC.Artifact artifact6 = new game.net.data.StoC.Artifact();
					ProtoBuf.ProtoReader.NoteObject(artifact6, source);
					instance = artifact6;
				}
				instance.forge_level = source.ReadUInt32();
				break;
			default:
				if (instance == null)
				{
					game.net.data.StoC.Artifact artifact7 = new game.net.data.StoC.Artifact();
					ProtoBuf.ProtoReader.NoteObject(artifact7, source);
					instance = artifact7;
				}
				source.AppendExtensionData(instance);
				break;
			}
		}
		if (instance == null)
		{
			game.net.data.StoC.Artifact artifact8 = new game.net.data.StoC.Artifact();
			ProtoBuf.ProtoReader.NoteObject(artifact8, source);
			instance = artifact8;
		}
		return instance;
	}
	/// <summary>
	/// Emits the single nested monster as field 1 only when it is present, every army entry as its
	/// own framed field-2 record, and killer_name as field 3.
	/// </summary>
	private static void Write(game.net.data.StoC.BuildingMonster instance, ProtoBuf.ProtoWriter dest)
	{
		if (instance.GetType() != typeof(game.net.data.StoC.BuildingMonster))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.BuildingMonster), instance.GetType());
		}
		game.net.data.StoC.db_character_building_monster monster = instance.monster;
		if (monster != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(monster, dest);
			PBSerializer3.Write(monster, dest);
			ProtoBuf.ProtoWriter.EndSubItem(token, dest);
		}
		System.Collections.Generic.List<game.net.data.StoC.db_character_building_monster_army> armys = instance.armys;
		if (armys != null)
		{
			foreach (game.net.data.StoC.db_character_building_monster_army current in armys)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(current, dest);
				PBSerializer3.Write(current, dest);
				ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
		}
		string killer_name = instance.killer_name;
		// Both null and the empty string are skipped, so after a round trip an empty killer_name
		// cannot be told apart from a missing one.
		if (killer_name != null && !(killer_name == ""))
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
			ProtoBuf.ProtoWriter.WriteString(killer_name, dest);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static game.net.data.StoC.BuildingMonster Read(game.net.data.StoC.BuildingMonster instance, ProtoBuf.ProtoReader source)
	{
		int tag;
		while ((tag = source.ReadFieldHeader()) > 0)
		{
			switch (tag)
			{
			case 1: 
			{
				if (instance == null)
				{
					game.net.data.StoC.BuildingMonster buildingMonster = new game.net.data.StoC.BuildingMonster();
					ProtoBuf.ProtoReader.NoteObject(buildingMonster, source);
					instance = buildingMonster;
				}
				// The current monster is handed to the nested Read as its starting instance rather
				// than null, unlike the army elements below, which always start from null. The
				// result is stored only when it is non-null, so an existing monster stays in place
				// otherwise.
				game.net.data.StoC.BuildingMonster target = instance;
				game.net.data.StoC.db_character_building_monster existing = instance.monster;
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
				game.net.data.StoC.db_character_building_monster value = PBSerializer3.Read(existing, source);
				ProtoBuf.ProtoReader.EndSubItem(token, source);
				game.net.data.StoC.db_character_building_monster monster;
				if ((monster = value) != null)
				{
					target.monster = monster;
				}
				break;
			}
			case 2: 
			{
				if (instance == null)
				{
					game.net.data.StoC.BuildingMonster buildingMonster2 = new game.net.data.StoC.BuildingMonster();
					ProtoBuf.ProtoReader.NoteObject(buildingMonster2, source);
					instance = buildingMonster2;
				}
				System.Collections.Generic.List<game.net.data.StoC.db_character_building_monster_army> list = instance.armys;
				if (list == null)
				{
					list = new System.Collections.Generic.List<game.net.data.StoC.db_character_building_monster_army>();
				}
				// Army records are collected the same way as the Treasures bonuses, with each
				// element decoded from a null instance.
				int fieldNumber = source.FieldNumber;
				do
				{
					System.Collections.Generic.List<game.net.data.StoC.db_character_building_monster_army> items = list;
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
					game.net.data.StoC.db_character_building_monster_army item = PBSerializer3.Read((game.net.data.StoC.db_character_building_monster_army)null, source);
					ProtoBuf.ProtoReader.EndSubItem(token, source);
					items.Add(item);
				}
				while (source.TryReadFieldHeader(fieldNumber));
				break;
			}
			case 3: 
			{
				if (instance == null)
				{
					game.net.data.StoC.BuildingMonster buildingMonster3 = new game.net.data.StoC.BuildingMonster();
					ProtoBuf.ProtoReader.NoteObject(buildingMonster3, source);
					instance = buildingMonster3;
				}
				game.net.data.StoC.BuildingMonster target = instance;
				// A field-3 record holding a zero-length string is stored as empty here, even
				// though Write never emits one.
				string killerName = source.ReadString();
				if (killerName != null)
				{
					target.killer_name = killerName;
				}
				break;
			}
			default:
				if (instance == null)
				{
					game.net.data.StoC.BuildingMonster buildingMonster4 = new game.net.data.StoC.BuildingMonster();
					ProtoBuf.ProtoReader.NoteObject(buildingMonster4, source);
					instance = buildingMonster4;
				}
				source.AppendExtensionData(instance);
				break;
			}
		}
		if (instance == null)
		{
			game.net.data.StoC.BuildingMonster buildingMonster5 = new game.net.data.StoC.BuildingMonster();
			ProtoBuf.ProtoReader.NoteObject(buildingMonster5, source);
			instance = buildingMonster5;
		}
		return instance;
	}
	/// <summary>
	/// Same shape as BuildingMonster, minus the name field: troop is an optional nested field 1,
	/// and each armys entry is a framed field-2 record.
	/// </summary>
	private static void Write(game.net.data.StoC.GodTroop instance, ProtoBuf.ProtoWriter dest)
	{
		if (instance.GetType() != typeof(game.net.data.StoC.GodTroop))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.GodTroop), instance.GetType());
		}
		game.net.data.StoC.db_character_god_troop troop = instance.troop;
		if (troop != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(troop, dest);
			PBSerializer3.Write(troop, dest);
			ProtoBuf.ProtoWriter.EndSubItem(token, dest);
		}
		System.Collections.Generic.List<game.net.data.StoC.db_god_troop_army> armys = instance.armys;
		if (armys != null)
		{
			foreach (game.net.data.StoC.db_god_troop_army current in armys)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(current, dest);
				PBSerializer3.Write(current, dest);
				ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}
	/// <summary>
	/// Decodes a GodTroop. Field 1 is read into the existing troop, field 2 appends freshly built
	/// army records, and anything else becomes extension data.
	/// </summary>
	private static game.net.data.StoC.GodTroop Read(game.net.data.StoC.GodTroop instance, ProtoBuf.ProtoReader source)
	{
		int tag;
		while ((tag = source.ReadFieldHeader()) > 0)
		{
			switch (tag)
			{
			case 1: 
			{
				if (instance == null)
				{
					game.net.data.StoC.GodTroop godTroop = new game.net.data.StoC.GodTroop();
					ProtoBuf.ProtoReader.NoteObject(godTroop, source);
					instance = godTroop;
				}
				game.net.data.StoC.GodTroop target = instance;
				// As with BuildingMonster.monster, the existing troop is the starting instance for
				// the nested Read, and it is replaced only by a non-null result.
				game.net.data.StoC.db_character_god_troop existing = instance.troop;
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
				game.net.data.StoC.db_character_god_troop value = PBSerializer3.Read(existing, source);
				ProtoBuf.ProtoReader.EndSubItem(token, source);
				game.net.data.StoC.db_character_god_troop troop;
				if ((troop = value) != null)
				{
					target.troop = troop;
				}
				break;
			}
			case 2: 
			{
				if (instance == null)
				{
					game.net.data.StoC.GodTroop godTroop2 = new game.net.data.StoC.GodTroop();
					ProtoBuf.ProtoReader.NoteObject(godTroop2, source);
					instance = godTroop2;
				}
				System.Collections.Generic.List<game.net.data.StoC.db_god_troop_army> list = instance.armys;
				if (list == null)
				{
					list = new System.Collections.Generic.List<game.net.data.StoC.db_god_troop_army>();
				}
				int fieldNumber = source.FieldNumber;
				do
				{
					System.Collections.Generic.List<game.net.data.StoC.db_god_troop_army> items = list;
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
					game.net.data.StoC.db_god_troop_army item = PBSerializer3.Read((game.net.data.StoC.db_god_troop_army)null, source);
					ProtoBuf.ProtoReader.EndSubItem(token, source);
					items.Add(item);
				}
				while (source.TryReadFieldHeader(fieldNumber));
				break;
			}
			default:
				if (instance == null)
				{
					game.net.data.StoC.GodTroop godTroop3 = new game.net.data.StoC.GodTroop();
					ProtoBuf.ProtoReader.NoteObject(godTroop3, source);
					instance = godTroop3;
				}
				source.AppendExtensionData(instance);
				break;
			}
		}
		if (instance == null)
		{
			game.net.data.StoC.GodTroop godTroop4 = new game.net.data.StoC.GodTroop();
			ProtoBuf.ProtoReader.NoteObject(godTroop4, source);
			instance = godTroop4;
		}
		return instance;
	}
	/// <summary>
	/// Wraps a list of GodTroop messages, each framed as field 1 and written with the GodTroop
	/// overload above. The nesting therefore runs GodTroops, then GodTroop, then its troop and army
	/// records.
	/// </summary>
	private static void Write(game.net.data.StoC.GodTroops instance, ProtoBuf.ProtoWriter dest)
	{
		if (instance.GetType() != typeof(game.net.data.StoC.GodTroops))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.GodTroops), instance.GetType());
		}
		System.Collections.Generic.List<game.net.data.StoC.GodTroop> troops = instance.troops;
		if (troops != null)
		{
			foreach (game.net.data.StoC.GodTroop current in troops)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(current, dest);
				PBSerializer3.Write(current, dest);
				ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}
	/// <summary>
	/// Mirrors Write: each field-1 record becomes a new GodTroop through the GodTroop Read
	/// overload, and other fields go to extension data.
	/// </summary>
	private static game.net.data.StoC.GodTroops Read(game.net.data.StoC.GodTroops instance, ProtoBuf.ProtoReader source)
	{
		int tag;
		while ((tag = source.ReadFieldHeader()) > 0)
		{
			switch (tag)
			{
			case 1: 
			{
				if (instance == null)
				{
					game.net.data.StoC.GodTroops godTroops = new game.net.data.StoC.GodTroops();
					ProtoBuf.ProtoReader.NoteObject(godTroops, source);
					instance = godTroops;
				}
				System.Collections.Generic.List<game.net.data.StoC.GodTroop> list = instance.troops;
				if (list == null)
				{
					list = new System.Collections.Generic.List<game.net.data.StoC.GodTroop>();
				}
				int fieldNumber = source.FieldNumber;
				do
				{
					System.Collections.Generic.List<game.net.data.StoC.GodTroop> items = list;
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
					game.net.data.StoC.GodTroop item = PBSerializer3.Read((game.net.data.StoC.GodTroop)null, source);
					ProtoBuf.ProtoReader.EndSubItem(token, source);
					items.Add(item);
				}
				while (source.TryReadFieldHeader(fieldNumber));
				break;
			}
			default:
				if (instance == null)
				{
					game.net.data.StoC.GodTroops godTroops2 = new game.net.data.StoC.GodTroops();
					ProtoBuf.ProtoReader.NoteObject(godTroops2, source);
					instance = godTroops2;
				}
				source.AppendExtensionData(instance);
				break;
			}
		}
		if (instance == null)
		{
			game.net.data.StoC.GodTroops godTroops3 = new game.net.data.StoC.GodTroops();
			ProtoBuf.ProtoReader.NoteObject(godTroops3, source);
			instance = godTroops3;
		}
		return instance;
	}
	/// <summary>
	/// A TrialTroop carries only its army list, written as field-1 records. A troop with no armies
	/// and no extension data serialises to an empty frame.
	/// </summary>
	private static void Write(game.net.data.StoC.TrialTroop instance, ProtoBuf.ProtoWriter dest)
	{
		if (instance.GetType() != typeof(game.net.data.StoC.TrialTroop))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.TrialTroop), instance.GetType());
		}
		System.Collections.Generic.List<game.net.data.StoC.db_character_trial_army> armys = instance.armys;
		if (armys != null)
		{
			foreach (game.net.data.StoC.db_character_trial_army current in armys)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(current, dest);
				PBSerializer3.Write(current, dest);
				ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}
	/// <summary>
	/// An empty TrialTroop sub-item, as the Write overload produces for a null or empty armys list
	/// with no extension data, skips the loop entirely. It still comes back as a non-null object
	/// from the fallback at the end.
	/// </summary>
	private static game.net.data.StoC.TrialTroop Read(game.net.data.StoC.TrialTroop instance, ProtoBuf.ProtoReader source)
	{
		int tag;
		while ((tag = source.ReadFieldHeader()) > 0)
		{
			switch (tag)
			{
			case 1: 
			{
				if (instance == null)
				{
					game.net.data.StoC.TrialTroop trialTroop = new game.net.data.StoC.TrialTroop();
					ProtoBuf.ProtoReader.NoteObject(trialTroop, source);
					instance = trialTroop;
				}
				System.Collections.Generic.List<game.net.data.StoC.db_character_trial_army> list = instance.armys;
				if (list == null)
				{
					list = new System.Collections.Generic.List<game.net.data.StoC.db_character_trial_army>();
				}
				int fieldNumber = source.FieldNumber;
				do
				{
					System.Collections.Generic.List<game.net.data.StoC.db_character_trial_army> items = list;
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
					game.net.data.StoC.db_character_trial_army item = PBSerializer3.Read((game.net.data.StoC.db_character_trial_army)null, source);
					ProtoBuf.ProtoReader.EndSubItem(token, source);
					items.Add(item);
				}
				while (source.TryReadFieldHeader(fieldNumber));
				break;
			}
			default:
				if (instance == null)
				{
					game.net.data.StoC.TrialTroop trialTroop2 = new game.net.data.StoC.TrialTroop();
					ProtoBuf.ProtoReader.NoteObject(trialTroop2, source);
					instance = trialTroop2;
				}
				source.AppendExtensionData(instance);
				break;
			}
		}
		if (instance == null)
		{
			game.net.data.StoC.TrialTroop trialTroop3 = new game.net.data.StoC.TrialTroop();
			ProtoBuf.ProtoReader.NoteObject(trialTroop3, source);
			instance = trialTroop3;
		}
		return instance;
	}
	/// <summary>
	/// Combines one optional db_character_trial_troop as field 1 with a list of TrialTroop entries
	/// as field 2. Unlike GodTroops, where the list is field 1, the list here sits at field 2.
	/// </summary>
	private static void Write(game.net.data.StoC.TrialTroops instance, ProtoBuf.ProtoWriter dest)
	{
		if (instance.GetType() != typeof(game.net.data.StoC.TrialTroops))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.TrialTroops), instance.GetType());
		}
		game.net.data.StoC.db_character_trial_troop troop = instance.troop;
		if (troop != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(troop, dest);
			PBSerializer3.Write(troop, dest);
			ProtoBuf.ProtoWriter.EndSubItem(token, dest);
		}
		System.Collections.Generic.List<game.net.data.StoC.TrialTroop> troops = instance.troops;
		if (troops != null)
		{
			foreach (game.net.data.StoC.TrialTroop current in troops)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(current, dest);
				PBSerializer3.Write(current, dest);
				ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}
	/// <summary>
	/// Field 1 is read into the existing troop, as BuildingMonster does for its monster. Field 2
	/// builds each TrialTroop afresh through the TrialTroop overload.
	/// </summary>
	private static game.net.data.StoC.TrialTroops Read(game.net.data.StoC.TrialTroops instance, ProtoBuf.ProtoReader source)
	{
		int tag;
		while ((tag = source.ReadFieldHeader()) > 0)
		{
			switch (tag)
			{
			case 1: 
			{
				if (instance == null)
				{
					game.net.data.StoC.TrialTroops trialTroops = new game.net.data.StoC.TrialTroops();
					ProtoBuf.ProtoReader.NoteObject(trialTroops, source);
					instance = trialTroops;
				}
				game.net.data.StoC.TrialTroops target = instance;
				game.net.data.StoC.db_character_trial_troop existing = instance.troop;
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
				game.net.data.StoC.db_character_trial_troop value = PBSerializer3.Read(existing, source);
				ProtoBuf.ProtoReader.EndSubItem(token, source);
				game.net.data.StoC.db_character_trial_troop troop;
				if ((troop = value) != null)
				{
					target.troop = troop;
				}
				break;
			}
			case 2: 
			{
				if (instance == null)
				{
					game.net.data.StoC.TrialTroops trialTroops2 = new game.net.data.StoC.TrialTroops();
					ProtoBuf.ProtoReader.NoteObject(trialTroops2, source);
					instance = trialTroops2;
				}
				System.Collections.Generic.List<game.net.data.StoC.TrialTroop> list = instance.troops;
				if (list == null)
				{
					list = new System.Collections.Generic.List<game.net.data.StoC.TrialTroop>();
				}
				int fieldNumber = source.FieldNumber;
				do
				{
					System.Collections.Generic.List<game.net.data.StoC.TrialTroop> items = list;
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
					// Because of the TrialTroop overload's null-instance fallback, an empty nested
					// record still adds one default element to the list.
					game.net.data.StoC.TrialTroop item = PBSerializer3.Read((game.net.data.StoC.TrialTroop)null, source);
					ProtoBuf.ProtoReader.EndSubItem(token, source);
					items.Add(item);
				}
				while (source.TryReadFieldHeader(fieldNumber));
				break;
			}
			default:
				if (instance == null)
				{
					game.net.data.StoC.TrialTroops trialTroops3 = new game.net.data.StoC.TrialTroops();
					ProtoBuf.ProtoReader.NoteObject(trialTroops3, source);
					instance = trialTroops3;
				}
				source.AppendExtensionData(instance);
				break;
			}
		}
		if (instance == null)
		{
			game.net.data.StoC.TrialTroops trialTroops4 = new game.net.data.StoC.TrialTroops();
			ProtoBuf.ProtoReader.NoteObject(trialTroops4, source);
			instance = trialTroops4;
		}
		return instance;
	}
}
