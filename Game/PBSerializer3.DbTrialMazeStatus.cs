/*
 * Encodes and decodes several trial-maze message types, their two enums and a craft-support record
 * with protobuf-net's ProtoWriter and ProtoReader. Each message Write rejects subclasses and emits
 * fields in ascending tag order. It skips fields that hold their default value, then re-emits any
 * unknown fields kept from an earlier read. Each message Read loops over field headers until
 * ReadFieldHeader returns 0, and creates and registers the target instance only when the caller
 * passed null. It stores unknown tags as extension data, so a read followed by a write keeps them.
 * The enum pairs translate members to and from wire numbers 1 to 4 and throw on anything else.
 */
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class PBSerializer3 : TypeModel
{
	/// <summary>
	/// Serializes one trial maze status record as up to 19 varint fields. A zero value is never
	/// written, so on the reading side a zero simply leaves the property as it was.
	/// </summary>
	private static void Write(game.net.data.StoC.db_character_trial_maze_status obj, ProtoWriter writer)
	{
		// Only the exact type is accepted; an instance of any subclass makes
		// ThrowUnexpectedSubtype raise instead of writing only the base fields.
		if (obj.GetType() != typeof(game.net.data.StoC.db_character_trial_maze_status))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_trial_maze_status), obj.GetType());
		}
		// Unsigned fields go out as plain varints, and skipping zero follows proto3 default
		// omission: idtrial 0 adds no bytes, while idtrial 5 adds two (header 0x08, value 0x05).
		uint idtrial = obj.idtrial;
		if (idtrial != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(idtrial, writer);
		}
		uint trial_level = obj.trial_level;
		if (trial_level != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(trial_level, writer);
		}
		uint idlayout = obj.idlayout;
		if (idlayout != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(idlayout, writer);
		}
		uint idblock = obj.idblock;
		if (idblock != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(idblock, writer);
		}
		// direction is signed and uses SignedVariant, which is zigzag encoding: -1 becomes 1 and 1
		// becomes 2, so small negatives stay one byte. The reader must hint the same encoding for
		// tag 5.
		int direction = obj.direction;
		if (direction != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.SignedVariant, writer);
			ProtoWriter.WriteInt32(direction, writer);
		}
		uint hp = obj.hp;
		if (hp != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(hp, writer);
		}
		// god is signed like direction, so it is zigzag-encoded, and Read's case 7 hints
		// SignedVariant to match.
		int god = obj.god;
		if (god != 0)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.SignedVariant, writer);
			ProtoWriter.WriteInt32(god, writer);
		}
		uint enemy_idcampaign = obj.enemy_idcampaign;
		if (enemy_idcampaign != 0)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(enemy_idcampaign, writer);
		}
		uint enemy_idtroop = obj.enemy_idtroop;
		if (enemy_idtroop != 0)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(enemy_idtroop, writer);
		}
		uint remote_dice_num = obj.remote_dice_num;
		if (remote_dice_num != 0)
		{
			ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(remote_dice_num, writer);
		}
		uint select_dir = obj.select_dir;
		if (select_dir != 0)
		{
			ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(select_dir, writer);
		}
		uint steps_left = obj.steps_left;
		if (steps_left != 0)
		{
			ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(steps_left, writer);
		}
		uint hp_limit = obj.hp_limit;
		if (hp_limit != 0)
		{
			ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(hp_limit, writer);
		}
		uint god_shown = obj.god_shown;
		if (god_shown != 0)
		{
			ProtoWriter.WriteFieldHeader(14, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(god_shown, writer);
		}
		uint god_turn_max = obj.god_turn_max;
		if (god_turn_max != 0)
		{
			ProtoWriter.WriteFieldHeader(15, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(god_turn_max, writer);
		}
		// From tag 16 on, the header no longer fits in one byte: (16 << 3) | 0 = 128 needs a
		// two-byte varint, so tags 16 to 19 each cost one extra byte when present.
		uint god_turn_left = obj.god_turn_left;
		if (god_turn_left != 0)
		{
			ProtoWriter.WriteFieldHeader(16, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(god_turn_left, writer);
		}
		// turn_left is the third signed field; a negative value round-trips only because Read
		// hints SignedVariant for tag 17.
		int turn_left = obj.turn_left;
		if (turn_left != 0)
		{
			ProtoWriter.WriteFieldHeader(17, WireType.SignedVariant, writer);
			ProtoWriter.WriteInt32(turn_left, writer);
		}
		uint exchange_id0 = obj.exchange_id0;
		if (exchange_id0 != 0)
		{
			ProtoWriter.WriteFieldHeader(18, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(exchange_id0, writer);
		}
		uint exchange_id1 = obj.exchange_id1;
		if (exchange_id1 != 0)
		{
			ProtoWriter.WriteFieldHeader(19, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(exchange_id1, writer);
		}
		// Fields with tags this writer does not know, captured by Read's default branch, are
		// written after the known ones so they survive a read and rewrite.
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Deserializes into obj when it is given, otherwise into a new instance, and returns the
	/// instance that received the fields. With a non-null obj this is a merge: tags that are
	/// present overwrite properties, absent tags keep the old values, and a repeated tag keeps its
	/// last value.
	/// </summary>
	private static game.net.data.StoC.db_character_trial_maze_status Read(game.net.data.StoC.db_character_trial_maze_status obj, ProtoReader reader)
	{
		int field;
		// ReadFieldHeader yields the next tag number and returns 0 at the end of the message,
		// which ends the loop.
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			// Any tag outside 1 to 19 is kept as extension data instead of being dropped, and
			// Write appends it again.
			default:
				// Every branch repeats the lazy creation so the instance exists before its first
				// property is set; NoteObject registers it with the reader for reference tracking.
				if (obj == null)
				{
					game.net.data.StoC.db_character_trial_maze_status instance = new game.net.data.StoC.db_character_trial_maze_status();
					ProtoReader.NoteObject(instance, reader);
					obj = instance;
				}
				reader.AppendExtensionData(obj);
				break;
			case 1:
				if (obj == null)
				{
					game.net.data.StoC.db_character_trial_maze_status instance = new game.net.data.StoC.db_character_trial_maze_status();
					ProtoReader.NoteObject(instance, reader);
					obj = instance;
				}
				obj.idtrial = reader.ReadUInt32();
				break;
			case 2:
				if (obj == null)
				{
					game.net.data.StoC.db_character_trial_maze_status instance = new game.net.data.StoC.db_character_trial_maze_status();
					ProtoReader.NoteObject(instance, reader);
					obj = instance;
				}
				obj.trial_level = reader.ReadUInt32();
				break;
			case 3:
				if (obj == null)
				{
					game.net.data.StoC.db_character_trial_maze_status instance = new game.net.data.StoC.db_character_trial_maze_status();
					ProtoReader.NoteObject(instance, reader);
					obj = instance;
				}
				obj.idlayout = reader.ReadUInt32();
				break;
			case 4:
				if (obj == null)
				{
					game.net.data.StoC.db_character_trial_maze_status instance = new game.net.data.StoC.db_character_trial_maze_status();
					ProtoReader.NoteObject(instance, reader);
					obj = instance;
				}
				obj.idblock = reader.ReadUInt32();
				break;
			case 5:
				if (obj == null)
				{
					game.net.data.StoC.db_character_trial_maze_status instance = new game.net.data.StoC.db_character_trial_maze_status();
					ProtoReader.NoteObject(instance, reader);
					obj = instance;
				}
				// Hint marks the varint as zigzag, so ReadInt32 turns wire value 1 back into -1;
				// without it a negative direction would come back as a positive number.
				reader.Hint(WireType.SignedVariant);
				obj.direction = reader.ReadInt32();
				break;
			case 6:
				if (obj == null)
				{
					game.net.data.StoC.db_character_trial_maze_status instance = new game.net.data.StoC.db_character_trial_maze_status();
					ProtoReader.NoteObject(instance, reader);
					obj = instance;
				}
				obj.hp = reader.ReadUInt32();
				break;
			case 7:
				if (obj == null)
				{
					game.net.data.StoC.db_character_trial_maze_status instance = new game.net.data.StoC.db_character_trial_maze_status();
					ProtoReader.NoteObject(instance, reader);
					obj = instance;
				}
				// Same zigzag hint as for direction; it must match the SignedVariant header used
				// when tag 7 is written.
				reader.Hint(WireType.SignedVariant);
				obj.god = reader.ReadInt32();
				break;
			case 8:
				if (obj == null)
				{
					game.net.data.StoC.db_character_trial_maze_status instance = new game.net.data.StoC.db_character_trial_maze_status();
					ProtoReader.NoteObject(instance, reader);
					obj = instance;
				}
				obj.enemy_idcampaign = reader.ReadUInt32();
				break;
			case 9:
				if (obj == null)
				{
					game.net.data.StoC.db_character_trial_maze_status instance = new game.net.data.StoC.db_character_trial_maze_status();
					ProtoReader.NoteObject(instance, reader);
					obj = instance;
				}
				obj.enemy_idtroop = reader.ReadUInt32();
				break;
			case 10:
				if (obj == null)
				{
					game.net.data.StoC.db_character_trial_maze_status instance = new game.net.data.StoC.db_character_trial_maze_status();
					ProtoReader.NoteObject(instance, reader);
					obj = instance;
				}
				obj.remote_dice_num = reader.ReadUInt32();
				break;
			case 11:
				if (obj == null)
				{
					game.net.data.StoC.db_character_trial_maze_status instance = new game.net.data.StoC.db_character_trial_maze_status();
					ProtoReader.NoteObject(instance, reader);
					obj = instance;
				}
				obj.select_dir = reader.ReadUInt32();
				break;
			case 12:
				if (obj == null)
				{
					game.net.data.StoC.db_character_trial_maze_status instance = new game.net.data.StoC.db_character_trial_maze_status();
					ProtoReader.NoteObject(instance, reader);
					obj = instance;
				}
				obj.steps_left = reader.ReadUInt32();
				break;
			case 13:
				if (obj == null)
				{
					game.net.data.StoC.db_character_trial_maze_status instance = new game.net.data.StoC.db_character_trial_maze_status();
					ProtoReader.NoteObject(instance, reader);
					obj = instance;
				}
				obj.hp_limit = reader.ReadUInt32();
				break;
			case 14:
				if (obj == null)
				{
					game.net.data.StoC.db_character_trial_maze_status instance = new game.net.data.StoC.db_character_trial_maze_status();
					ProtoReader.NoteObject(instance, reader);
					obj = instance;
				}
				obj.god_shown = reader.ReadUInt32();
				break;
			case 15:
				if (obj == null)
				{
					game.net.data.StoC.db_character_trial_maze_status instance = new game.net.data.StoC.db_character_trial_maze_status();
					ProtoReader.NoteObject(instance, reader);
					obj = instance;
				}
				obj.god_turn_max = reader.ReadUInt32();
				break;
			case 16:
				if (obj == null)
				{
					game.net.data.StoC.db_character_trial_maze_status instance = new game.net.data.StoC.db_character_trial_maze_status();
					ProtoReader.NoteObject(instance, reader);
					obj = instance;
				}
				obj.god_turn_left = reader.ReadUInt32();
				break;
			case 17:
				if (obj == null)
				{
					game.net.data.StoC.db_character_trial_maze_status instance = new game.net.data.StoC.db_character_trial_maze_status();
					ProtoReader.NoteObject(instance, reader);
					obj = instance;
				}
				// Zigzag hint for turn_left, matching tag 17 in Write.
				reader.Hint(WireType.SignedVariant);
				obj.turn_left = reader.ReadInt32();
				break;
			case 18:
				if (obj == null)
				{
					game.net.data.StoC.db_character_trial_maze_status instance = new game.net.data.StoC.db_character_trial_maze_status();
					ProtoReader.NoteObject(instance, reader);
					obj = instance;
				}
				obj.exchange_id0 = reader.ReadUInt32();
				break;
			case 19:
				if (obj == null)
				{
					game.net.data.StoC.db_character_trial_maze_status instance = new game.net.data.StoC.db_character_trial_maze_status();
					ProtoReader.NoteObject(instance, reader);
					obj = instance;
				}
				obj.exchange_id1 = reader.ReadUInt32();
				break;
			}
		}
		// An empty message never enters the switch, so an instance is created here; the caller
		// always receives a non-null result, with every property at its default when obj was null.
		if (obj == null)
		{
			game.net.data.StoC.db_character_trial_maze_status instance = new game.net.data.StoC.db_character_trial_maze_status();
			ProtoReader.NoteObject(instance, reader);
			obj = instance;
		}
		return obj;
	}

	/// <summary>
	/// Writes the global status record the same way: each of the five uint fields goes out as a
	/// varint only when it is nonzero, followed by the extension data.
	/// </summary>
	private static void Write(game.net.data.StoC.db_character_trial_maze_global_status obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(game.net.data.StoC.db_character_trial_maze_global_status))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_trial_maze_global_status), obj.GetType());
		}
		uint stamina_refresh_timestamp = obj.stamina_refresh_timestamp;
		if (stamina_refresh_timestamp != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(stamina_refresh_timestamp, writer);
		}
		uint stamina = obj.stamina;
		if (stamina != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(stamina, writer);
		}
		uint stamina_limit = obj.stamina_limit;
		if (stamina_limit != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(stamina_limit, writer);
		}
		uint stamina_buy_times = obj.stamina_buy_times;
		if (stamina_buy_times != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(stamina_buy_times, writer);
		}
		uint stamina_buy_time_limit = obj.stamina_buy_time_limit;
		if (stamina_buy_time_limit != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(stamina_buy_time_limit, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Mirrors the status reader for tags 1 to 5. None of these fields is signed, so no Hint calls
	/// are needed.
	/// </summary>
	private static game.net.data.StoC.db_character_trial_maze_global_status Read(game.net.data.StoC.db_character_trial_maze_global_status obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			// Tags above 5 are stored as extension data and come back out in Write.
			default:
				if (obj == null)
				{
					game.net.data.StoC.db_character_trial_maze_global_status instance = new game.net.data.StoC.db_character_trial_maze_global_status();
					ProtoReader.NoteObject(instance, reader);
					obj = instance;
				}
				reader.AppendExtensionData(obj);
				break;
			case 1:
				if (obj == null)
				{
					game.net.data.StoC.db_character_trial_maze_global_status instance = new game.net.data.StoC.db_character_trial_maze_global_status();
					ProtoReader.NoteObject(instance, reader);
					obj = instance;
				}
				obj.stamina_refresh_timestamp = reader.ReadUInt32();
				break;
			case 2:
				if (obj == null)
				{
					game.net.data.StoC.db_character_trial_maze_global_status instance = new game.net.data.StoC.db_character_trial_maze_global_status();
					ProtoReader.NoteObject(instance, reader);
					obj = instance;
				}
				obj.stamina = reader.ReadUInt32();
				break;
			case 3:
				if (obj == null)
				{
					game.net.data.StoC.db_character_trial_maze_global_status instance = new game.net.data.StoC.db_character_trial_maze_global_status();
					ProtoReader.NoteObject(instance, reader);
					obj = instance;
				}
				obj.stamina_limit = reader.ReadUInt32();
				break;
			case 4:
				if (obj == null)
				{
					game.net.data.StoC.db_character_trial_maze_global_status instance = new game.net.data.StoC.db_character_trial_maze_global_status();
					ProtoReader.NoteObject(instance, reader);
					obj = instance;
				}
				obj.stamina_buy_times = reader.ReadUInt32();
				break;
			case 5:
				if (obj == null)
				{
					game.net.data.StoC.db_character_trial_maze_global_status instance = new game.net.data.StoC.db_character_trial_maze_global_status();
					ProtoReader.NoteObject(instance, reader);
					obj = instance;
				}
				obj.stamina_buy_time_limit = reader.ReadUInt32();
				break;
			}
		}
		// Fallback for a message with no fields, so the caller never receives null.
		if (obj == null)
		{
			game.net.data.StoC.db_character_trial_maze_global_status instance = new game.net.data.StoC.db_character_trial_maze_global_status();
			ProtoReader.NoteObject(instance, reader);
			obj = instance;
		}
		return obj;
	}

	/// <summary>
	/// Dice carries a single field, num, under tag 1.
	/// </summary>
	private static void Write(game.net.data.StoC.SCTrialMazePlayerAction_0x2B1.Dice obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(game.net.data.StoC.SCTrialMazePlayerAction_0x2B1.Dice))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCTrialMazePlayerAction_0x2B1.Dice), obj.GetType());
		}
		// Unlike the other writers, this one writes num even when it is 0. A Dice therefore always
		// costs at least two bytes (header 0x08 plus value 0x00), and a zero num is explicit on
		// the wire.
		uint num = obj.num;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(num, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads tag 1 into num. A Dice message without tag 1 leaves num as obj held it, or at the
	/// default for a fresh instance.
	/// </summary>
	private static game.net.data.StoC.SCTrialMazePlayerAction_0x2B1.Dice Read(game.net.data.StoC.SCTrialMazePlayerAction_0x2B1.Dice obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			// Unknown tags become extension data, as in the other readers.
			default:
				if (obj == null)
				{
					game.net.data.StoC.SCTrialMazePlayerAction_0x2B1.Dice instance = new game.net.data.StoC.SCTrialMazePlayerAction_0x2B1.Dice();
					ProtoReader.NoteObject(instance, reader);
					obj = instance;
				}
				reader.AppendExtensionData(obj);
				break;
			case 1:
				if (obj == null)
				{
					game.net.data.StoC.SCTrialMazePlayerAction_0x2B1.Dice instance = new game.net.data.StoC.SCTrialMazePlayerAction_0x2B1.Dice();
					ProtoReader.NoteObject(instance, reader);
					obj = instance;
				}
				obj.num = reader.ReadUInt32();
				break;
			}
		}
		// An empty Dice message still produces an instance here.
		if (obj == null)
		{
			game.net.data.StoC.SCTrialMazePlayerAction_0x2B1.Dice instance = new game.net.data.StoC.SCTrialMazePlayerAction_0x2B1.Dice();
			ProtoReader.NoteObject(instance, reader);
			obj = instance;
		}
		return obj;
	}

	/// <summary>
	/// Writes a MazeState as field 1, mapping PLAYING to FINISHED and then HP_0 to TURN_0 onto 1 to
	/// 4; any value that is not one of the four named members reaches the default branch.
	/// </summary>
	private static void Write(game.net.data.StoC.SCTrialMazePlayerAction_0x2B1.MazeState obj, ProtoWriter writer)
	{
		// The header goes out before the switch, so the value that follows must come from one of
		// the four cases.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		switch (obj)
		{
		case game.net.data.StoC.SCTrialMazePlayerAction_0x2B1.MazeState.PLAYING:
			ProtoWriter.WriteInt32(1, writer);
			break;
		case game.net.data.StoC.SCTrialMazePlayerAction_0x2B1.MazeState.FINISHED:
			ProtoWriter.WriteInt32(2, writer);
			break;
		case game.net.data.StoC.SCTrialMazePlayerAction_0x2B1.MazeState.HP_0:
			ProtoWriter.WriteInt32(3, writer);
			break;
		case game.net.data.StoC.SCTrialMazePlayerAction_0x2B1.MazeState.TURN_0:
			ProtoWriter.WriteInt32(4, writer);
			break;
		default:
			ProtoWriter.ThrowEnumException(writer, obj);
			break;
		}
	}

	/// <summary>
	/// The obj argument is ignored, and the result depends only on the wire number: 3 gives HP_0,
	/// while 0 or 5 reaches the default branch.
	/// </summary>
	private static game.net.data.StoC.SCTrialMazePlayerAction_0x2B1.MazeState Read(game.net.data.StoC.SCTrialMazePlayerAction_0x2B1.MazeState obj, ProtoReader reader)
	{
		int value = reader.ReadInt32();
		switch (value)
		{
		case 1:
			return game.net.data.StoC.SCTrialMazePlayerAction_0x2B1.MazeState.PLAYING;
		case 2:
			return game.net.data.StoC.SCTrialMazePlayerAction_0x2B1.MazeState.FINISHED;
		case 3:
			return game.net.data.StoC.SCTrialMazePlayerAction_0x2B1.MazeState.HP_0;
		case 4:
			return game.net.data.StoC.SCTrialMazePlayerAction_0x2B1.MazeState.TURN_0;
		default:
			// ThrowEnumException raises for unmapped values; the return below exists because C#
			// requires every path to produce a value.
			reader.ThrowEnumException(typeof(game.net.data.StoC.SCTrialMazePlayerAction_0x2B1.MazeState), value);
			return default(game.net.data.StoC.SCTrialMazePlayerAction_0x2B1.MazeState);
		}
	}

	/// <summary>
	/// Writes a list item STATUS as field 1, carrying a number from 1 for LOCKED up to 4 for
	/// FINISHED; an unnamed value throws.
	/// </summary>
	private static void Write(game.net.data.StoC.TrialMazeListItem.STATUS obj, ProtoWriter writer)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		// LOCKED goes out as 1, not 0. This table and the Read table below must change together.
		switch (obj)
		{
		case game.net.data.StoC.TrialMazeListItem.STATUS.LOCKED:
			ProtoWriter.WriteInt32(1, writer);
			break;
		case game.net.data.StoC.TrialMazeListItem.STATUS.UNLOCKED:
			ProtoWriter.WriteInt32(2, writer);
			break;
		case game.net.data.StoC.TrialMazeListItem.STATUS.PLAYING:
			ProtoWriter.WriteInt32(3, writer);
			break;
		case game.net.data.StoC.TrialMazeListItem.STATUS.FINISHED:
			ProtoWriter.WriteInt32(4, writer);
			break;
		default:
			ProtoWriter.ThrowEnumException(writer, obj);
			break;
		}
	}

	/// <summary>
	/// Inverse of the table above, so wire value 3 gives PLAYING. obj is not consulted, and a wire
	/// value of 0 throws.
	/// </summary>
	private static game.net.data.StoC.TrialMazeListItem.STATUS Read(game.net.data.StoC.TrialMazeListItem.STATUS obj, ProtoReader reader)
	{
		int value = reader.ReadInt32();
		switch (value)
		{
		case 1:
			return game.net.data.StoC.TrialMazeListItem.STATUS.LOCKED;
		case 2:
			return game.net.data.StoC.TrialMazeListItem.STATUS.UNLOCKED;
		case 3:
			return game.net.data.StoC.TrialMazeListItem.STATUS.PLAYING;
		case 4:
			return game.net.data.StoC.TrialMazeListItem.STATUS.FINISHED;
		default:
			// Unmapped numbers raise here, and the return after it only satisfies C#'s rule that
			// every path returns a value.
			reader.ThrowEnumException(typeof(game.net.data.StoC.TrialMazeListItem.STATUS), value);
			return default(game.net.data.StoC.TrialMazeListItem.STATUS);
		}
	}

	/// <summary>
	/// Serializes a craft support record with tags 1 to 12 in order: two 64-bit ids, three strings,
	/// then uint and int fields, each skipped at its default.
	/// </summary>
	private static void Write(game.net.data.StoC.db_craft_support obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(game.net.data.StoC.db_craft_support))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_craft_support), obj.GetType());
		}
		// The 64-bit ids are varints, so a value of 2^63 or more takes ten bytes, while small ids
		// take one.
		ulong iduser = obj.iduser;
		if (iduser != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteUInt64(iduser, writer);
		}
		ulong idother = obj.idother;
		if (idother != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteUInt64(idother, writer);
		}
		string other_name = obj.other_name;
		// Null and empty strings are both skipped, so after a round trip a reader cannot tell one
		// from the other.
		if (other_name != null && other_name != "")
		{
			// WireType.String is length-delimited: WriteString emits the UTF-8 byte count and then
			// the bytes.
			ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
			ProtoWriter.WriteString(other_name, writer);
		}
		string channel_name = obj.channel_name;
		if (channel_name != null && channel_name != "")
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
			ProtoWriter.WriteString(channel_name, writer);
		}
		string server_name = obj.server_name;
		if (server_name != null && server_name != "")
		{
			ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
			ProtoWriter.WriteString(server_name, writer);
		}
		uint server_sid = obj.server_sid;
		if (server_sid != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(server_sid, writer);
		}
		uint money_bonus = obj.money_bonus;
		if (money_bonus != 0)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(money_bonus, writer);
		}
		// battle_status is signed and zigzag-encoded like the maze status fields, so -1 goes out
		// as 1.
		int battle_status = obj.battle_status;
		if (battle_status != 0)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.SignedVariant, writer);
			ProtoWriter.WriteInt32(battle_status, writer);
		}
		uint craft_type = obj.craft_type;
		if (craft_type != 0)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(craft_type, writer);
		}
		uint turn = obj.turn;
		if (turn != 0)
		{
			ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(turn, writer);
		}
		uint diamond_bonus = obj.diamond_bonus;
		if (diamond_bonus != 0)
		{
			ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(diamond_bonus, writer);
		}
		uint idcraft = obj.idcraft;
		if (idcraft != 0)
		{
			ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(idcraft, writer);
		}
		// Unknown fields kept from an earlier read follow tag 12.
		ProtoWriter.AppendExtensionData(obj, writer);
	}
}
