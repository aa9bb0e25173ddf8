//这是序列化源代码，可以进行调试
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using game.net.data.StoC;

public sealed partial class PBSerializer3 : ProtoBuf.Meta.TypeModel {
	/// <summary>
	/// Encodes and decodes the trial maze info message and the maze types nested in it, using
	/// protobuf-net's low-level ProtoReader and ProtoWriter. Each Write checks for the exact
	/// runtime type, emits its fields in field-number order, and wraps each nested message between
	/// StartSubItem and EndSubItem so it is length-prefixed. It then appends any unknown fields
	/// kept from an earlier read. Each Read loops over field headers until the reader reports the
	/// end of the current message, creating the object on the first field or at the end. Unknown
	/// field numbers are stored as extension data. Single nested fields merge into the existing
	/// instance, and repeated fields are read as runs of the same field number into fresh
	/// instances.
	/// </summary>
	private static MazeBlock Read(MazeBlock block, ProtoReader reader) {
		int field;
		// ReadFieldHeader returns 0 at the end of the enclosing sub-item or stream, which is the
		// only way this loop ends.
		while ((field = reader.ReadFieldHeader()) > 0) {
			// The instance is created only when a first field arrives, and NoteObject registers it
			// with the reader before any member is filled in.
			if (block == null) {
				block = new MazeBlock();
				ProtoReader.NoteObject(block, reader);
			}
			switch (field) {
				case 1:
					block.type = reader.ReadUInt32();
					break;
				case 2:
					// The hint makes the next read zigzag-decode the varint, so a wire value of 1
					// becomes -1 and 2 becomes 1; the writer must encode x and y the same way for
					// the values to round-trip.
					reader.Hint(WireType.SignedVariant);
					block.x = reader.ReadInt32();
					break;
				case 3:
					reader.Hint(WireType.SignedVariant);
					block.y = reader.ReadInt32();
					break;
				case 4:
					block.connect = reader.ReadUInt32();
					break;
				case 5:
					block.object_type = reader.ReadUInt32();
					break;
				case 6:
					block.object_param = reader.ReadUInt32();
					break;
				case 7:
					block.god = reader.ReadUInt32();
					break;
				default:
					// Unmatched field numbers are kept on the object rather than dropped, and the
					// matching Write replays them through AppendExtensionData.
					reader.AppendExtensionData(block);
					break;
			}
		}
		// A message with no fields still yields a non-null, default-valued object, so callers
		// never receive null from this method.
		if (block == null) {
			block = new MazeBlock();
			ProtoReader.NoteObject(block, reader);
		}
		return block;
	}

	private static void Write(MazeLayout layout, ProtoWriter writer) {
		// Only the exact type is accepted; a derived instance throws instead of being written with
		// fields this method does not know about.
		if (layout.GetType() != typeof(MazeLayout)) {
			ThrowUnexpectedSubtype(typeof(MazeLayout), layout.GetType());
		}
		// Every block becomes its own field-1 entry with a length prefix, so a null or empty list
		// writes nothing and a list of three writes three entries.
		List<MazeBlock> blocks = layout.maze_block;
		if (blocks != null) {
			foreach (MazeBlock block in blocks) {
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(block, writer);
				Write(block, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		ProtoWriter.AppendExtensionData(layout, writer);
	}

	private static MazeLayout Read(MazeLayout layout, ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) {
			if (layout == null) {
				layout = new MazeLayout();
				ProtoReader.NoteObject(layout, reader);
			}
			if (field == 1) {
				List<MazeBlock> blocks = layout.maze_block;
				if (blocks == null) {
					blocks = new List<MazeBlock>();
				}
				// The field number is captured so the do/while below can keep consuming
				// consecutive entries of the same repeated field without going back through the
				// outer loop.
				int fieldNumber = reader.FieldNumber;
				do {
					SubItemToken token = ProtoReader.StartSubItem(reader);
					// Null is passed so each element is built as a new MazeBlock instead of
					// merging into a previous one.
					MazeBlock block = Read((MazeBlock)null, reader);
					ProtoReader.EndSubItem(token, reader);
					// TryReadFieldHeader advances only when the next header carries the same
					// number; otherwise it leaves the header for the outer loop, so interleaved
					// fields are still handled there.
					blocks.Add(block);
				} while (reader.TryReadFieldHeader(fieldNumber));
			} else {
				reader.AppendExtensionData(layout);
			}
		}
		if (layout == null) {
			layout = new MazeLayout();
			ProtoReader.NoteObject(layout, reader);
		}
		return layout;
	}

	private static void Write(MazeEnemyArmy army, ProtoWriter writer) {
		if (army.GetType() != typeof(MazeEnemyArmy)) {
			ThrowUnexpectedSubtype(typeof(MazeEnemyArmy), army.GetType());
		}
		uint location = army.location;
		// Zero is the default and is skipped, so a reader that sees no field 1 ends with location
		// 0, which gives the same value.
		if (location != 0u) {
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(location, writer);
		}
		string name = army.name;
		// Both null and empty names are left off the wire; after reading, either case leaves name
		// at whatever the type initialises it to.
		if (name != null && name != "") {
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			ProtoWriter.WriteString(name, writer);
		}
		uint idarmy = army.idarmy;
		if (idarmy != 0u) {
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(idarmy, writer);
		}
		uint soldier = army.soldier;
		if (soldier != 0u) {
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(soldier, writer);
		}
		bool captain = army.captain;
		// Only true is written, since an absent field reads back as false.
		if (captain) {
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(captain, writer);
		}
		ProtoWriter.AppendExtensionData(army, writer);
	}

	private static MazeEnemyArmy Read(MazeEnemyArmy army, ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) {
			if (army == null) {
				army = new MazeEnemyArmy();
				ProtoReader.NoteObject(army, reader);
			}
			switch (field) {
				case 1:
					army.location = reader.ReadUInt32();
					break;
				case 2: {
					string name = reader.ReadString();
					// A null result leaves any existing name unchanged instead of overwriting it
					// with null.
					if (name != null) {
						army.name = name;
					}
					break;
				}
				case 3:
					army.idarmy = reader.ReadUInt32();
					break;
				case 4:
					army.soldier = reader.ReadUInt32();
					break;
				case 5:
					army.captain = reader.ReadBoolean();
					break;
				default:
					reader.AppendExtensionData(army);
					break;
			}
		}
		if (army == null) {
			army = new MazeEnemyArmy();
			ProtoReader.NoteObject(army, reader);
		}
		return army;
	}

	private static void Write(MazeEnemyTroop troop, ProtoWriter writer) {
		if (troop.GetType() != typeof(MazeEnemyTroop)) {
			ThrowUnexpectedSubtype(typeof(MazeEnemyTroop), troop.GetType());
		}
		uint idcampaign = troop.idcampaign;
		if (idcampaign != 0u) {
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(idcampaign, writer);
		}
		uint idtroop = troop.idtroop;
		if (idtroop != 0u) {
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(idtroop, writer);
		}
		// Armies are written as repeated field 3, one length-delimited entry per element in list
		// order, and null elements are not checked for here.
		List<MazeEnemyArmy> armys = troop.armys;
		if (armys != null) {
			foreach (MazeEnemyArmy army in armys) {
				ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(army, writer);
				Write(army, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		ProtoWriter.AppendExtensionData(troop, writer);
	}

	private static MazeEnemyTroop Read(MazeEnemyTroop troop, ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) {
			if (troop == null) {
				troop = new MazeEnemyTroop();
				ProtoReader.NoteObject(troop, reader);
			}
			switch (field) {
				case 1:
					troop.idcampaign = reader.ReadUInt32();
					break;
				case 2:
					troop.idtroop = reader.ReadUInt32();
					break;
				case 3: {
					List<MazeEnemyArmy> armys = troop.armys;
					if (armys == null) {
						armys = new List<MazeEnemyArmy>();
					}
					// Same run-reading pattern as the maze blocks: consecutive field-3 entries are
					// gathered in one pass, each into a fresh army.
					int fieldNumber = reader.FieldNumber;
					do {
						SubItemToken token = ProtoReader.StartSubItem(reader);
						MazeEnemyArmy army = Read((MazeEnemyArmy)null, reader);
						ProtoReader.EndSubItem(token, reader);
						armys.Add(army);
					} while (reader.TryReadFieldHeader(fieldNumber));
					break;
				}
				default:
					reader.AppendExtensionData(troop);
					break;
			}
		}
		if (troop == null) {
			troop = new MazeEnemyTroop();
			ProtoReader.NoteObject(troop, reader);
		}
		return troop;
	}

	private static void Write(MazeExchange exchange, ProtoWriter writer) {
		if (exchange.GetType() != typeof(MazeExchange)) {
			ThrowUnexpectedSubtype(typeof(MazeExchange), exchange.GetType());
		}
		// One token variable serves each sub-item in turn, because every StartSubItem is closed by
		// its EndSubItem before the next one begins.
		SubItemToken token;
		Treasure treasure0 = exchange.treasure0;
		if (treasure0 != null) {
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			token = ProtoWriter.StartSubItem(treasure0, writer);
			Write(treasure0, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		Treasure treasure1 = exchange.treasure1;
		if (treasure1 != null) {
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			token = ProtoWriter.StartSubItem(treasure1, writer);
			Write(treasure1, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		ProtoWriter.AppendExtensionData(exchange, writer);
	}

	private static MazeExchange Read(MazeExchange exchange, ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) {
			if (exchange == null) {
				exchange = new MazeExchange();
				ProtoReader.NoteObject(exchange, reader);
			}
			SubItemToken token;
			switch (field) {
				case 1: {
					token = ProtoReader.StartSubItem(reader);
					// The current treasure0 is passed in, so if field 1 appears twice the second
					// occurrence merges into the same object instead of replacing it.
					Treasure treasure = Read(exchange.treasure0, reader);
					ProtoReader.EndSubItem(token, reader);
					// The assignment is guarded so a null result never clears an existing value.
					if (treasure != null) {
						exchange.treasure0 = treasure;
					}
					break;
				}
				case 2: {
					token = ProtoReader.StartSubItem(reader);
					Treasure treasure = Read(exchange.treasure1, reader);
					ProtoReader.EndSubItem(token, reader);
					if (treasure != null) {
						exchange.treasure1 = treasure;
					}
					break;
				}
				default:
					reader.AppendExtensionData(exchange);
					break;
			}
		}
		if (exchange == null) {
			exchange = new MazeExchange();
			ProtoReader.NoteObject(exchange, reader);
		}
		return exchange;
	}

	private static void Write(MazePlayerStatus status, ProtoWriter writer) {
		if (status.GetType() != typeof(MazePlayerStatus)) {
			ThrowUnexpectedSubtype(typeof(MazePlayerStatus), status.GetType());
		}
		SubItemToken token;
		// Param, enemy troop and stamina status are each written only when present, as fields 1 to
		// 3, each length-delimited.
		db_character_trial_maze_status param = status.param;
		if (param != null) {
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			token = ProtoWriter.StartSubItem(param, writer);
			Write(param, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		MazeEnemyTroop enemyTroop = status.enemy_troop;
		if (enemyTroop != null) {
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			token = ProtoWriter.StartSubItem(enemyTroop, writer);
			Write(enemyTroop, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		db_character_trial_maze_global_status staminaStatus = status.stamina_status;
		if (staminaStatus != null) {
			ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
			token = ProtoWriter.StartSubItem(staminaStatus, writer);
			Write(staminaStatus, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		// Each exchange is written as its own field-4 entry; the order of the list is the order on
		// the wire.
		List<MazeExchange> exchanges = status.available_exchange;
		if (exchanges != null) {
			foreach (MazeExchange exchange in exchanges) {
				ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
				token = ProtoWriter.StartSubItem(exchange, writer);
				Write(exchange, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		ProtoWriter.AppendExtensionData(status, writer);
	}

	private static MazePlayerStatus Read(MazePlayerStatus status, ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) {
			if (status == null) {
				status = new MazePlayerStatus();
				ProtoReader.NoteObject(status, reader);
			}
			SubItemToken token;
			switch (field) {
				case 1: {
					token = ProtoReader.StartSubItem(reader);
					// Passing the existing param means repeated occurrences of field 1 are merged,
					// matching protobuf's rule for singular embedded messages.
					db_character_trial_maze_status param = Read(status.param, reader);
					ProtoReader.EndSubItem(token, reader);
					if (param != null) {
						status.param = param;
					}
					break;
				}
				case 2: {
					token = ProtoReader.StartSubItem(reader);
					MazeEnemyTroop enemyTroop = Read(status.enemy_troop, reader);
					ProtoReader.EndSubItem(token, reader);
					if (enemyTroop != null) {
						status.enemy_troop = enemyTroop;
					}
					break;
				}
				case 3: {
					token = ProtoReader.StartSubItem(reader);
					db_character_trial_maze_global_status staminaStatus = Read(status.stamina_status, reader);
					ProtoReader.EndSubItem(token, reader);
					if (staminaStatus != null) {
						status.stamina_status = staminaStatus;
					}
					break;
				}
				case 4: {
					List<MazeExchange> exchanges = status.available_exchange;
					if (exchanges == null) {
						exchanges = new List<MazeExchange>();
					}
					int fieldNumber = reader.FieldNumber;
					do {
						token = ProtoReader.StartSubItem(reader);
						// Exchanges, unlike the single fields above, are never merged: each
						// field-4 entry becomes a new MazeExchange appended to the list.
						MazeExchange exchange = Read((MazeExchange)null, reader);
						ProtoReader.EndSubItem(token, reader);
						exchanges.Add(exchange);
					} while (reader.TryReadFieldHeader(fieldNumber));
					break;
				}
				default:
					reader.AppendExtensionData(status);
					break;
			}
		}
		if (status == null) {
			status = new MazePlayerStatus();
			ProtoReader.NoteObject(status, reader);
		}
		return status;
	}

	private static void Write(SCTrialMazeInfo_0x2B0 info, ProtoWriter writer) {
		if (info.GetType() != typeof(SCTrialMazeInfo_0x2B0)) {
			ThrowUnexpectedSubtype(typeof(SCTrialMazeInfo_0x2B0), info.GetType());
		}
		// Result and idtrial are written even when zero, unlike most numeric fields here, so a
		// zero result still appears explicitly on the wire.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(info.result, writer);
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(info.idtrial, writer);
		SubItemToken token;
		MazeLayout layout = info.layout;
		if (layout != null) {
			ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
			token = ProtoWriter.StartSubItem(layout, writer);
			Write(layout, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		MazePlayerStatus playerStatus = info.player_status;
		if (playerStatus != null) {
			ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
			token = ProtoWriter.StartSubItem(playerStatus, writer);
			Write(playerStatus, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		ProtoWriter.AppendExtensionData(info, writer);
	}

	private static SCTrialMazeInfo_0x2B0 Read(SCTrialMazeInfo_0x2B0 info, ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) {
			if (info == null) {
				info = new SCTrialMazeInfo_0x2B0();
				ProtoReader.NoteObject(info, reader);
			}
			SubItemToken token;
			switch (field) {
				case 1:
					info.result = reader.ReadUInt32();
					break;
				case 2:
					info.idtrial = reader.ReadUInt32();
					break;
				case 3: {
					token = ProtoReader.StartSubItem(reader);
					// The layout and player status are decoded by the nested Read overloads above,
					// which in turn decode blocks, troops, armies and exchanges.
					MazeLayout layout = Read(info.layout, reader);
					ProtoReader.EndSubItem(token, reader);
					if (layout != null) {
						info.layout = layout;
					}
					break;
				}
				case 4: {
					token = ProtoReader.StartSubItem(reader);
					MazePlayerStatus playerStatus = Read(info.player_status, reader);
					ProtoReader.EndSubItem(token, reader);
					if (playerStatus != null) {
						info.player_status = playerStatus;
					}
					break;
				}
				default:
					reader.AppendExtensionData(info);
					break;
			}
		}
		if (info == null) {
			info = new SCTrialMazeInfo_0x2B0();
			ProtoReader.NoteObject(info, reader);
		}
		return info;
	}

	private static void Write(MazeResourceItem item, ProtoWriter writer) {
		if (item.GetType() != typeof(MazeResourceItem)) {
			ThrowUnexpectedSubtype(typeof(MazeResourceItem), item.GetType());
		}
		// Type is written unconditionally, like result and idtrial, while the following fields are
		// skipped when zero.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(item.type, writer);
		uint idtemp = item.idtemp;
		if (idtemp != 0u) {
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(idtemp, writer);
		}
		int param0 = item.param0;
		// Param0 and param1 use a plain varint instead of zigzag, so a negative value such as -1
		// is sign-extended to ten bytes on the wire.
		if (param0 != 0) {
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(param0, writer);
		}
		int param1 = item.param1;
		if (param1 != 0) {
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteInt32(param1, writer);
		}
		ProtoWriter.AppendExtensionData(item, writer);
	}
}
