/*
 * Converts several game data table records between objects and protobuf-net's wire format as part
 * of a custom TypeModel. Each Write method first checks the exact runtime type. It then emits
 * every non-default field under a fixed field number in ascending order, and finally appends any
 * extension data the object carries. Each Read method loops over field headers until the reader
 * reports the end. It assigns each known field and passes unknown ones to the instance's extension
 * store, creating the target object lazily when none was passed in. The field numbers and wire
 * types in a Write must match those in the corresponding Read, or values decode wrongly.
 */
using System;
using game.net.data.StoC;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class DBTSerializer2 : TypeModel
{
	/// <summary>
	/// Fills the passed instance, or a new db_skill_animation when it is null, from the reader's
	/// current message and returns it. Passing an existing object merges into it, so fields absent
	/// from the stream keep their current values. Fields may arrive in any order, and if a field
	/// number repeats, the later value overwrites the earlier one.
	/// </summary>
	private static db_skill_animation Read(db_skill_animation instance, ProtoReader protoReader)
	{
		int fieldNumber;
		// ReadFieldHeader returns zero or less at the end of the message, so each pass consumes
		// exactly one field. Every case ends with continue, so the code after the switch runs only
		// for field numbers no case handles.
		while ((fieldNumber = protoReader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
			{
				// The object is created only when the first field arrives, or at the end for an
				// empty message, so a caller-supplied instance is never replaced. The null check
				// is repeated in every case because any field can be the first one read.
				if (instance == null)
				{
					db_skill_animation created = new db_skill_animation();
					// Registers the new object with the reader before its fields are read, so
					// protobuf-net's reference tracking can resolve references to it.
					ProtoReader.NoteObject(created, protoReader);
					instance = created;
				}
				// Plain varint decode. The writers in this class use WireType.Variant for uint
				// fields, so no hint is needed here.
				instance.id = protoReader.ReadUInt32();
				continue;
			}
			case 2:
			{
				if (instance == null)
				{
					db_skill_animation created = new db_skill_animation();
					ProtoReader.NoteObject(created, protoReader);
					instance = created;
				}
				instance.skill_action_effect = protoReader.ReadUInt32();
				continue;
			}
			case 3:
			{
				if (instance == null)
				{
					db_skill_animation created = new db_skill_animation();
					ProtoReader.NoteObject(created, protoReader);
					instance = created;
				}
				instance.skill_action_animation = protoReader.ReadUInt32();
				continue;
			}
			case 4:
			{
				if (instance == null)
				{
					db_skill_animation created = new db_skill_animation();
					ProtoReader.NoteObject(created, protoReader);
					instance = created;
				}
				// Float fields are read with ReadSingle and stored as read, with no range check.
				instance.skill_action_time = protoReader.ReadSingle();
				continue;
			}
			case 5:
			{
				if (instance == null)
				{
					db_skill_animation created = new db_skill_animation();
					ProtoReader.NoteObject(created, protoReader);
					instance = created;
				}
				// Signed int fields are zigzag-encoded (SignedVariant) by the writers in this
				// class. Hint tells the reader to decode a plain varint header that way. Without
				// it, an encoded 1 would be read as 1 instead of -1.
				protoReader.Hint(WireType.SignedVariant);
				instance.skill_move_type = protoReader.ReadInt32();
				continue;
			}
			case 6:
			{
				if (instance == null)
				{
					db_skill_animation created = new db_skill_animation();
					ProtoReader.NoteObject(created, protoReader);
					instance = created;
				}
				instance.skill_handle_effect = protoReader.ReadUInt32();
				continue;
			}
			case 7:
			{
				if (instance == null)
				{
					db_skill_animation created = new db_skill_animation();
					ProtoReader.NoteObject(created, protoReader);
					instance = created;
				}
				protoReader.Hint(WireType.SignedVariant);
				instance.skill_handle_animation = protoReader.ReadInt32();
				continue;
			}
			case 8:
			{
				if (instance == null)
				{
					db_skill_animation created = new db_skill_animation();
					ProtoReader.NoteObject(created, protoReader);
					instance = created;
				}
				instance.skill_handle_time = protoReader.ReadSingle();
				continue;
			}
			case 9:
			{
				if (instance == null)
				{
					db_skill_animation created = new db_skill_animation();
					ProtoReader.NoteObject(created, protoReader);
					instance = created;
				}
				instance.skill_action_target = protoReader.ReadUInt32();
				continue;
			}
			case 10:
			{
				if (instance == null)
				{
					db_skill_animation created = new db_skill_animation();
					ProtoReader.NoteObject(created, protoReader);
					instance = created;
				}
				instance.skill_attack_effect = protoReader.ReadUInt32();
				continue;
			}
			case 11:
			{
				if (instance == null)
				{
					db_skill_animation created = new db_skill_animation();
					ProtoReader.NoteObject(created, protoReader);
					instance = created;
				}
				instance.skill_attack_effect_time = protoReader.ReadSingle();
				continue;
			}
			case 12:
			{
				if (instance == null)
				{
					db_skill_animation created = new db_skill_animation();
					ProtoReader.NoteObject(created, protoReader);
					instance = created;
				}
				instance.skill_fly_effect_id = protoReader.ReadUInt32();
				continue;
			}
			case 13:
			{
				if (instance == null)
				{
					db_skill_animation created = new db_skill_animation();
					ProtoReader.NoteObject(created, protoReader);
					instance = created;
				}
				instance.skill_fly_effect_start_time = protoReader.ReadSingle();
				continue;
			}
			case 14:
			{
				if (instance == null)
				{
					db_skill_animation created = new db_skill_animation();
					ProtoReader.NoteObject(created, protoReader);
					instance = created;
				}
				instance.skill_fly_effect_time = protoReader.ReadSingle();
				continue;
			}
			case 15:
			{
				if (instance == null)
				{
					db_skill_animation created = new db_skill_animation();
					ProtoReader.NoteObject(created, protoReader);
					instance = created;
				}
				instance.skill_fly_effect_during_time = protoReader.ReadSingle();
				continue;
			}
			case 16:
			{
				if (instance == null)
				{
					db_skill_animation created = new db_skill_animation();
					ProtoReader.NoteObject(created, protoReader);
					instance = created;
				}
				instance.skill_hit_delay_time = protoReader.ReadSingle();
				continue;
			}
			case 17:
			{
				if (instance == null)
				{
					db_skill_animation created = new db_skill_animation();
					ProtoReader.NoteObject(created, protoReader);
					instance = created;
				}
				instance.skill_hit_effect = protoReader.ReadUInt32();
				continue;
			}
			case 18:
			{
				if (instance == null)
				{
					db_skill_animation created = new db_skill_animation();
					ProtoReader.NoteObject(created, protoReader);
					instance = created;
				}
				instance.skill_hit_effect_time = protoReader.ReadSingle();
				continue;
			}
			case 19:
			{
				if (instance == null)
				{
					db_skill_animation created = new db_skill_animation();
					ProtoReader.NoteObject(created, protoReader);
					instance = created;
				}
				// Any nonzero varint decodes as true. The writers in this class emit a bool field
				// only when it is true.
				instance.b_use_distributed_delay = protoReader.ReadBoolean();
				continue;
			}
			case 20:
			{
				if (instance == null)
				{
					db_skill_animation created = new db_skill_animation();
					ProtoReader.NoteObject(created, protoReader);
					instance = created;
				}
				// The string is assigned only when ReadString returns non-null, so a null result
				// leaves the field's existing value in place.
				string value = protoReader.ReadString();
				if (value != null)
				{
					instance.distributed_delay_table = value;
				}
				continue;
			}
			case 21:
			{
				if (instance == null)
				{
					db_skill_animation created = new db_skill_animation();
					ProtoReader.NoteObject(created, protoReader);
					instance = created;
				}
				instance.blow_away_when_dead = protoReader.ReadBoolean();
				continue;
			}
			case 22:
			{
				if (instance == null)
				{
					db_skill_animation created = new db_skill_animation();
					ProtoReader.NoteObject(created, protoReader);
					instance = created;
				}
				instance.light_setting = protoReader.ReadUInt32();
				continue;
			}
			case 23:
			{
				if (instance == null)
				{
					db_skill_animation created = new db_skill_animation();
					ProtoReader.NoteObject(created, protoReader);
					instance = created;
				}
				instance.camera_setting0 = protoReader.ReadUInt32();
				continue;
			}
			case 24:
			{
				if (instance == null)
				{
					db_skill_animation created = new db_skill_animation();
					ProtoReader.NoteObject(created, protoReader);
					instance = created;
				}
				instance.camera_setting1 = protoReader.ReadUInt32();
				continue;
			}
			case 25:
			{
				if (instance == null)
				{
					db_skill_animation created = new db_skill_animation();
					ProtoReader.NoteObject(created, protoReader);
					instance = created;
				}
				string value = protoReader.ReadString();
				if (value != null)
				{
					instance.ground_setting = value;
				}
				continue;
			}
			case 26:
			{
				if (instance == null)
				{
					db_skill_animation created = new db_skill_animation();
					ProtoReader.NoteObject(created, protoReader);
					instance = created;
				}
				instance.damage_shake_camera = protoReader.ReadBoolean();
				continue;
			}
			case 27:
			{
				if (instance == null)
				{
					db_skill_animation created = new db_skill_animation();
					ProtoReader.NoteObject(created, protoReader);
					instance = created;
				}
				instance.skill_transform_effect = protoReader.ReadUInt32();
				continue;
			}
			case 28:
			{
				if (instance == null)
				{
					db_skill_animation created = new db_skill_animation();
					ProtoReader.NoteObject(created, protoReader);
					instance = created;
				}
				instance.skill_transform_effect_time = protoReader.ReadSingle();
				continue;
			}
			case 29:
			{
				if (instance == null)
				{
					db_skill_animation created = new db_skill_animation();
					ProtoReader.NoteObject(created, protoReader);
					instance = created;
				}
				instance.skill_transform_delay = protoReader.ReadSingle();
				continue;
			}
			}
			// Reached only when the field number matched no case, for example field number 30. The
			// object is still created here so the unknown data has an instance to be stored on.
			if (instance == null)
			{
				db_skill_animation created = new db_skill_animation();
				ProtoReader.NoteObject(created, protoReader);
				instance = created;
			}
			// Consumes the unknown field's payload and stores it on the instance instead of
			// dropping it. This lets the loop move on to the next header, and a later Write of the
			// same object can emit the stored data again.
			protoReader.AppendExtensionData(instance);
		}
		// An empty message, where the first header read is already the end, still yields a new
		// registered object, so this method never returns null.
		if (instance == null)
		{
			db_skill_animation created = new db_skill_animation();
			ProtoReader.NoteObject(created, protoReader);
			instance = created;
		}
		return instance;
	}

	/// <summary>
	/// Serializes a db_skill_animation_override into dest. The instance must not be null, because
	/// GetType is called on it first.
	/// </summary>
	private static void Write(db_skill_animation_override instance, ProtoWriter dest)
	{
		Type type = instance.GetType();
		// Only the exact type is accepted. A subclass instance makes ThrowUnexpectedSubtype throw
		// instead of being written as its base type.
		if (type != typeof(db_skill_animation_override))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(db_skill_animation_override), type);
		}
		uint id = instance.id;
		// Zero values are omitted entirely, as protobuf defaults, and a reader then keeps whatever
		// value its instance already holds for that field. For example, an id of 0 writes nothing,
		// while an id of 5 writes the field-1 header followed by varint 5.
		if (id != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(id, dest);
		}
		uint idskill = instance.idskill;
		if (idskill != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(idskill, dest);
		}
		int variation = instance.variation;
		if (variation != 0)
		{
			// variation is signed, so it is zigzag-encoded: -1 becomes 1 and 1 becomes 2. This
			// keeps small negatives to one byte instead of the ten a plain varint would need. The
			// Read below hints SignedVariant for field 3 to match.
			ProtoWriter.WriteFieldHeader(3, WireType.SignedVariant, dest);
			ProtoWriter.WriteInt32(variation, dest);
		}
		uint idskill_animation = instance.idskill_animation;
		if (idskill_animation != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(idskill_animation, dest);
		}
		// Written after all known fields, so preserved unknown fields follow the known ones in the
		// output.
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Reads a db_skill_animation_override with the same lazy-create and merge rules as the
	/// db_skill_animation reader. Fields 1 to 4 mirror the Write above.
	/// </summary>
	private static db_skill_animation_override Read(db_skill_animation_override instance, ProtoReader protoReader)
	{
		int fieldNumber;
		while ((fieldNumber = protoReader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
			{
				if (instance == null)
				{
					db_skill_animation_override created = new db_skill_animation_override();
					ProtoReader.NoteObject(created, protoReader);
					instance = created;
				}
				instance.id = protoReader.ReadUInt32();
				continue;
			}
			case 2:
			{
				if (instance == null)
				{
					db_skill_animation_override created = new db_skill_animation_override();
					ProtoReader.NoteObject(created, protoReader);
					instance = created;
				}
				instance.idskill = protoReader.ReadUInt32();
				continue;
			}
			case 3:
			{
				if (instance == null)
				{
					db_skill_animation_override created = new db_skill_animation_override();
					ProtoReader.NoteObject(created, protoReader);
					instance = created;
				}
				protoReader.Hint(WireType.SignedVariant);
				instance.variation = protoReader.ReadInt32();
				continue;
			}
			case 4:
			{
				if (instance == null)
				{
					db_skill_animation_override created = new db_skill_animation_override();
					ProtoReader.NoteObject(created, protoReader);
					instance = created;
				}
				instance.idskill_animation = protoReader.ReadUInt32();
				continue;
			}
			}
			if (instance == null)
			{
				db_skill_animation_override created = new db_skill_animation_override();
				ProtoReader.NoteObject(created, protoReader);
				instance = created;
			}
			protoReader.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			db_skill_animation_override created = new db_skill_animation_override();
			ProtoReader.NoteObject(created, protoReader);
			instance = created;
		}
		return instance;
	}

	/// <summary>
	/// Serializes a db_skill_sound. Every field after id is a string, written as a length-delimited
	/// entry.
	/// </summary>
	private static void Write(db_skill_sound instance, ProtoWriter dest)
	{
		Type type = instance.GetType();
		if (type != typeof(db_skill_sound))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(db_skill_sound), type);
		}
		uint id = instance.id;
		if (id != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(id, dest);
		}
		string handle = instance.handle;
		// Null and empty strings are both skipped. On reading they are therefore
		// indistinguishable, and the target keeps its prior value in either case.
		if (handle != null && handle != "")
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			ProtoWriter.WriteString(handle, dest);
		}
		string action = instance.action;
		if (action != null && action != "")
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
			ProtoWriter.WriteString(action, dest);
		}
		string attack = instance.attack;
		if (attack != null && attack != "")
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
			ProtoWriter.WriteString(attack, dest);
		}
		string fly_effect = instance.fly_effect;
		if (fly_effect != null && fly_effect != "")
		{
			ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
			ProtoWriter.WriteString(fly_effect, dest);
		}
		string hit_effect = instance.hit_effect;
		if (hit_effect != null && hit_effect != "")
		{
			ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
			ProtoWriter.WriteString(hit_effect, dest);
		}
		string transform_effect = instance.transform_effect;
		if (transform_effect != null && transform_effect != "")
		{
			ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
			ProtoWriter.WriteString(transform_effect, dest);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Reads a db_skill_sound. String fields 2 to 7 all share the same null-guarded assignment.
	/// </summary>
	private static db_skill_sound Read(db_skill_sound instance, ProtoReader protoReader)
	{
		int fieldNumber;
		while ((fieldNumber = protoReader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
			{
				if (instance == null)
				{
					db_skill_sound created = new db_skill_sound();
					ProtoReader.NoteObject(created, protoReader);
					instance = created;
				}
				instance.id = protoReader.ReadUInt32();
				continue;
			}
			case 2:
			{
				if (instance == null)
				{
					db_skill_sound created = new db_skill_sound();
					ProtoReader.NoteObject(created, protoReader);
					instance = created;
				}
				string value = protoReader.ReadString();
				if (value != null)
				{
					instance.handle = value;
				}
				continue;
			}
			case 3:
			{
				if (instance == null)
				{
					db_skill_sound created = new db_skill_sound();
					ProtoReader.NoteObject(created, protoReader);
					instance = created;
				}
				string value = protoReader.ReadString();
				if (value != null)
				{
					instance.action = value;
				}
				continue;
			}
			case 4:
			{
				if (instance == null)
				{
					db_skill_sound created = new db_skill_sound();
					ProtoReader.NoteObject(created, protoReader);
					instance = created;
				}
				string value = protoReader.ReadString();
				if (value != null)
				{
					instance.attack = value;
				}
				continue;
			}
			case 5:
			{
				if (instance == null)
				{
					db_skill_sound created = new db_skill_sound();
					ProtoReader.NoteObject(created, protoReader);
					instance = created;
				}
				string value = protoReader.ReadString();
				if (value != null)
				{
					instance.fly_effect = value;
				}
				continue;
			}
			case 6:
			{
				if (instance == null)
				{
					db_skill_sound created = new db_skill_sound();
					ProtoReader.NoteObject(created, protoReader);
					instance = created;
				}
				string value = protoReader.ReadString();
				if (value != null)
				{
					instance.hit_effect = value;
				}
				continue;
			}
			case 7:
			{
				if (instance == null)
				{
					db_skill_sound created = new db_skill_sound();
					ProtoReader.NoteObject(created, protoReader);
					instance = created;
				}
				string value = protoReader.ReadString();
				if (value != null)
				{
					instance.transform_effect = value;
				}
				continue;
			}
			}
			if (instance == null)
			{
				db_skill_sound created = new db_skill_sound();
				ProtoReader.NoteObject(created, protoReader);
				instance = created;
			}
			protoReader.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			db_skill_sound created = new db_skill_sound();
			ProtoReader.NoteObject(created, protoReader);
			instance = created;
		}
		return instance;
	}

	/// <summary>
	/// Serializes a db_skytower_basic_drop: five uint fields, all plain varints, each omitted when
	/// zero. For example, a record with id 3 and every other field zero produces only the field-1
	/// header and varint 3.
	/// </summary>
	private static void Write(db_skytower_basic_drop instance, ProtoWriter dest)
	{
		Type type = instance.GetType();
		if (type != typeof(db_skytower_basic_drop))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(db_skytower_basic_drop), type);
		}
		uint id = instance.id;
		if (id != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(id, dest);
		}
		uint idskytower_template = instance.idskytower_template;
		if (idskytower_template != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(idskytower_template, dest);
		}
		uint iron_num = instance.iron_num;
		if (iron_num != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(iron_num, dest);
		}
		uint floor = instance.floor;
		if (floor != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(floor, dest);
		}
		uint hp_drop_percent = instance.hp_drop_percent;
		if (hp_drop_percent != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(hp_drop_percent, dest);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Reads a db_skytower_basic_drop. No field here needs a hint, because all five are unsigned
	/// varints.
	/// </summary>
	private static db_skytower_basic_drop Read(db_skytower_basic_drop instance, ProtoReader protoReader)
	{
		int fieldNumber;
		while ((fieldNumber = protoReader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
			{
				if (instance == null)
				{
					db_skytower_basic_drop created = new db_skytower_basic_drop();
					ProtoReader.NoteObject(created, protoReader);
					instance = created;
				}
				instance.id = protoReader.ReadUInt32();
				continue;
			}
			case 2:
			{
				if (instance == null)
				{
					db_skytower_basic_drop created = new db_skytower_basic_drop();
					ProtoReader.NoteObject(created, protoReader);
					instance = created;
				}
				instance.idskytower_template = protoReader.ReadUInt32();
				continue;
			}
			case 3:
			{
				if (instance == null)
				{
					db_skytower_basic_drop created = new db_skytower_basic_drop();
					ProtoReader.NoteObject(created, protoReader);
					instance = created;
				}
				instance.iron_num = protoReader.ReadUInt32();
				continue;
			}
			case 4:
			{
				if (instance == null)
				{
					db_skytower_basic_drop created = new db_skytower_basic_drop();
					ProtoReader.NoteObject(created, protoReader);
					instance = created;
				}
				instance.floor = protoReader.ReadUInt32();
				continue;
			}
			case 5:
			{
				if (instance == null)
				{
					db_skytower_basic_drop created = new db_skytower_basic_drop();
					ProtoReader.NoteObject(created, protoReader);
					instance = created;
				}
				instance.hp_drop_percent = protoReader.ReadUInt32();
				continue;
			}
			}
			if (instance == null)
			{
				db_skytower_basic_drop created = new db_skytower_basic_drop();
				ProtoReader.NoteObject(created, protoReader);
				instance = created;
			}
			protoReader.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			db_skytower_basic_drop created = new db_skytower_basic_drop();
			ProtoReader.NoteObject(created, protoReader);
			instance = created;
		}
		return instance;
	}

	/// <summary>
	/// Serializes a db_skytower_lottery_remove_cost. Here id is an int, unlike the uint ids of the
	/// other records, so it uses the signed zigzag encoding.
	/// </summary>
	private static void Write(db_skytower_lottery_remove_cost instance, ProtoWriter dest)
	{
		Type type = instance.GetType();
		if (type != typeof(db_skytower_lottery_remove_cost))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(db_skytower_lottery_remove_cost), type);
		}
		int id = instance.id;
		if (id != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.SignedVariant, dest);
			ProtoWriter.WriteInt32(id, dest);
		}
		uint cost = instance.cost;
		if (cost != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(cost, dest);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Reads a db_skytower_lottery_remove_cost. Field 1 must be decoded with the same zigzag scheme
	/// the Write above uses.
	/// </summary>
	private static db_skytower_lottery_remove_cost Read(db_skytower_lottery_remove_cost instance, ProtoReader protoReader)
	{
		int fieldNumber;
		while ((fieldNumber = protoReader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
			{
				if (instance == null)
				{
					db_skytower_lottery_remove_cost created = new db_skytower_lottery_remove_cost();
					ProtoReader.NoteObject(created, protoReader);
					instance = created;
				}
				// Without this hint the zigzag value would be misread. An id of -2 is written as 3
				// and would come back as 3.
				protoReader.Hint(WireType.SignedVariant);
				instance.id = protoReader.ReadInt32();
				continue;
			}
			case 2:
			{
				if (instance == null)
				{
					db_skytower_lottery_remove_cost created = new db_skytower_lottery_remove_cost();
					ProtoReader.NoteObject(created, protoReader);
					instance = created;
				}
				instance.cost = protoReader.ReadUInt32();
				continue;
			}
			}
			if (instance == null)
			{
				db_skytower_lottery_remove_cost created = new db_skytower_lottery_remove_cost();
				ProtoReader.NoteObject(created, protoReader);
				instance = created;
			}
			protoReader.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			db_skytower_lottery_remove_cost created = new db_skytower_lottery_remove_cost();
			ProtoReader.NoteObject(created, protoReader);
			instance = created;
		}
		return instance;
	}

	/// <summary>
	/// Serializes a db_skytower_reward_chest_item with eleven fields that mix unsigned, signed and
	/// bool values. Field numbers run 1 to 11 in declaration order and must stay aligned with
	/// whatever reader decodes this type.
	/// </summary>
	private static void Write(db_skytower_reward_chest_item instance, ProtoWriter dest)
	{
		Type type = instance.GetType();
		if (type != typeof(db_skytower_reward_chest_item))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(db_skytower_reward_chest_item), type);
		}
		uint id = instance.id;
		if (id != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(id, dest);
		}
		uint idskytower_template = instance.idskytower_template;
		if (idskytower_template != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(idskytower_template, dest);
		}
		// param0 and param1 are signed and zigzag-encoded. A reader must hint SignedVariant for
		// fields 3 and 4, or negative values come back wrong.
		int param0 = instance.param0;
		if (param0 != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.SignedVariant, dest);
			ProtoWriter.WriteInt32(param0, dest);
		}
		int param1 = instance.param1;
		if (param1 != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.SignedVariant, dest);
			ProtoWriter.WriteInt32(param1, dest);
		}
		uint idtreasure_type = instance.idtreasure_type;
		if (idtreasure_type != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(idtreasure_type, dest);
		}
		uint floor = instance.floor;
		if (floor != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(floor, dest);
		}
		uint weight = instance.weight;
		if (weight != 0)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(weight, dest);
		}
		// Bools are written only when true, and false is the omitted default. The three flags
		// therefore take no space on the wire when unset.
		bool isspecial = instance.isspecial;
		if (isspecial)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(isspecial, dest);
		}
		bool isreserve = instance.isreserve;
		if (isreserve)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(isreserve, dest);
		}
		bool isvisible = instance.isvisible;
		if (isvisible)
		{
			ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(isvisible, dest);
		}
		uint quality = instance.quality;
		if (quality != 0)
		{
			ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(quality, dest);
		}
		// Appended after field 11, so extension data captured on an earlier read is written back
		// out.
		ProtoWriter.AppendExtensionData(instance, dest);
	}
}
