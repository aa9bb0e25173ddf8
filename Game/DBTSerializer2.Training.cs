/*
 * Converts six server-to-client record types (text, tooltip, training class, training event, slot
 * purchase and training template) to and from the protobuf wire format, with one Write and one
 * Read overload per type on this TypeModel subclass. Write rejects subclasses, emits each field in
 * ascending field-number order, skips any member holding its default (zero, false, null or empty
 * string), and finally re-emits stored unknown data. Read loops over field headers until the
 * reader reports the end, creates the object on the first field if none was passed in, dispatches
 * on the field number, and stores unrecognized fields as extension data. Read never returns null,
 * and each Write/Read pair must agree on field numbers and wire types for data to round-trip.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class DBTSerializer2 : TypeModel {
	/// <summary>
	/// Serializes a db_text as up to four fields: id (1), name (2), desc (3) and text_chs (4),
	/// followed by any retained unknown fields.
	/// </summary>
	private static void Write(game.net.data.StoC.db_text obj, ProtoBuf.ProtoWriter writer) {
		// Only the exact type is accepted, because this method writes only the members of db_text;
		// a derived instance throws instead of being written partially.
		if (((object)obj).GetType() != typeof(game.net.data.StoC.db_text)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_text), ((object)obj).GetType());
		}
		// A zero id is omitted. On read an absent field leaves the member unchanged, so merging
		// into an existing object keeps that object's id rather than resetting it to zero.
		uint id = obj.id;
		if (id != 0) {
			// Field 1 with Variant wire type gives the header byte (1 << 3) | 0 = 0x08, followed
			// by the id as a base-128 varint, for example 300 becomes the two bytes AC 02.
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(id, writer);
		}
		string name = obj.name;
		// Null and empty strings are treated alike and both omitted, so an empty name cannot be
		// told apart from a missing one after a round trip.
		if (name != null && name != "") {
			// String wire type is length-delimited; the header for field 2 is (2 << 3) | 2 = 0x12,
			// then the UTF-8 byte length, then the bytes.
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			ProtoWriter.WriteString(name, writer);
		}
		string desc = obj.desc;
		if (desc != null && desc != "") {
			ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
			ProtoWriter.WriteString(desc, writer);
		}
		string textChs = obj.text_chs;
		if (textChs != null && textChs != "") {
			ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
			ProtoWriter.WriteString(textChs, writer);
		}
		// Writes back whatever fields Read stored with AppendExtensionData, so field numbers this
		// code does not recognize survive a read-then-write cycle.
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Reads a db_text, merging into obj when one is passed and otherwise creating one; fields
	/// override members one by one as they arrive.
	/// </summary>
	private static game.net.data.StoC.db_text Read(game.net.data.StoC.db_text obj, ProtoBuf.ProtoReader reader) {
		int field;
		// ReadFieldHeader returns the next field number, or zero or less at the end of this
		// message, which ends the loop.
		while ((field = reader.ReadFieldHeader()) > 0) {
			if (field == 1) {
				// The instance is created only when the first field arrives and is registered with
				// the reader through NoteObject before its members are filled in.
				if (obj == null) {
					game.net.data.StoC.db_text created = new game.net.data.StoC.db_text();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// If field 1 occurs more than once, each occurrence overwrites the last, so the
				// final value on the wire wins.
				obj.id = reader.ReadUInt32();
			} else if (field == 2) {
				if (obj == null) {
					game.net.data.StoC.db_text created = new game.net.data.StoC.db_text();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				game.net.data.StoC.db_text target = obj;
				string value = reader.ReadString();
				// A null result leaves name as it was, so only a value actually returned replaces
				// the existing member.
				if (value != null) {
					target.name = value;
				}
			} else if (field == 3) {
				if (obj == null) {
					game.net.data.StoC.db_text created = new game.net.data.StoC.db_text();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				game.net.data.StoC.db_text target = obj;
				string value = reader.ReadString();
				if (value != null) {
					target.desc = value;
				}
			} else if (field == 4) {
				if (obj == null) {
					game.net.data.StoC.db_text created = new game.net.data.StoC.db_text();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				game.net.data.StoC.db_text target = obj;
				string value = reader.ReadString();
				if (value != null) {
					target.text_chs = value;
				}
			} else {
				// Any field number other than 1 to 4 is kept as raw extension data on obj instead
				// of being dropped, which the matching Write re-emits.
				if (obj == null) {
					game.net.data.StoC.db_text created = new game.net.data.StoC.db_text();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				reader.AppendExtensionData(obj);
			}
		}
		// Reached when the message had no fields and no object was passed in; an empty input still
		// yields a fresh default db_text.
		if (obj == null) {
			game.net.data.StoC.db_text result = new game.net.data.StoC.db_text();
			ProtoReader.NoteObject(result, reader);
			obj = result;
		}
		return obj;
	}
	/// <summary>
	/// Serializes a db_tooltip as id (1), uiname (2), name (3) and idtext (4), each omitted when at
	/// its default, then any retained unknown fields.
	/// </summary>
	private static void Write(game.net.data.StoC.db_tooltip obj, ProtoBuf.ProtoWriter writer) {
		if (((object)obj).GetType() != typeof(game.net.data.StoC.db_tooltip)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_tooltip), ((object)obj).GetType());
		}
		uint id = obj.id;
		if (id != 0) {
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(id, writer);
		}
		// Field 2 is uiname and field 3 is name here, the reverse of some other records, so the
		// numbers below must match Read exactly.
		string uiName = obj.uiname;
		if (uiName != null && uiName != "") {
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			ProtoWriter.WriteString(uiName, writer);
		}
		string name = obj.name;
		if (name != null && name != "") {
			ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
			ProtoWriter.WriteString(name, writer);
		}
		// idtext is unsigned and uses plain Variant encoding like id; a zero value is not written.
		uint idText = obj.idtext;
		if (idText != 0) {
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(idText, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Reads a db_tooltip field by field, creating the instance on first use when obj is null.
	/// </summary>
	private static game.net.data.StoC.db_tooltip Read(game.net.data.StoC.db_tooltip obj, ProtoBuf.ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) {
			if (field == 1) {
				if (obj == null) {
					game.net.data.StoC.db_tooltip created = new game.net.data.StoC.db_tooltip();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// Unsigned fields need no Hint; the plain varint is read straight into the member.
				obj.id = reader.ReadUInt32();
			} else if (field == 2) {
				if (obj == null) {
					game.net.data.StoC.db_tooltip created = new game.net.data.StoC.db_tooltip();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				game.net.data.StoC.db_tooltip target = obj;
				string value = reader.ReadString();
				if (value != null) {
					target.uiname = value;
				}
			} else if (field == 3) {
				if (obj == null) {
					game.net.data.StoC.db_tooltip created = new game.net.data.StoC.db_tooltip();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				game.net.data.StoC.db_tooltip target = obj;
				string value = reader.ReadString();
				if (value != null) {
					target.name = value;
				}
			} else if (field == 4) {
				if (obj == null) {
					game.net.data.StoC.db_tooltip created = new game.net.data.StoC.db_tooltip();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// Field 4 is read as unsigned, matching the Variant header Write uses for idtext.
				obj.idtext = reader.ReadUInt32();
			} else {
				if (obj == null) {
					game.net.data.StoC.db_tooltip created = new game.net.data.StoC.db_tooltip();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// Fields numbered 5 and above, or 0-valued invalid numbers never reach here
				// because the loop stops on zero or less.
				reader.AppendExtensionData(obj);
			}
		}
		// With no fields and no object passed in, a default instance is returned so callers never
		// receive null.
		if (obj == null) {
			game.net.data.StoC.db_tooltip result = new game.net.data.StoC.db_tooltip();
			ProtoReader.NoteObject(result, reader);
			obj = result;
		}
		return obj;
	}
	/// <summary>
	/// Serializes a db_training_class with only id (1) and name (2); everything else the object
	/// carries comes from stored extension data.
	/// </summary>
	private static void Write(game.net.data.StoC.db_training_class obj, ProtoBuf.ProtoWriter writer) {
		if (((object)obj).GetType() != typeof(game.net.data.StoC.db_training_class)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_training_class), ((object)obj).GetType());
		}
		uint id = obj.id;
		if (id != 0) {
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(id, writer);
		}
		string name = obj.name;
		if (name != null && name != "") {
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			ProtoWriter.WriteString(name, writer);
		}
		// Extension data is written after the known fields, so unknown fields always follow fields
		// 1 and 2 in the output.
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Reads a db_training_class; any field other than 1 or 2 goes to extension data on the object.
	/// </summary>
	private static game.net.data.StoC.db_training_class Read(game.net.data.StoC.db_training_class obj, ProtoBuf.ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) {
			if (field == 1) {
				if (obj == null) {
					game.net.data.StoC.db_training_class created = new game.net.data.StoC.db_training_class();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// Later duplicates of field 1 replace earlier ones.
				obj.id = reader.ReadUInt32();
			} else if (field == 2) {
				if (obj == null) {
					game.net.data.StoC.db_training_class created = new game.net.data.StoC.db_training_class();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				game.net.data.StoC.db_training_class target = obj;
				string value = reader.ReadString();
				if (value != null) {
					target.name = value;
				}
			} else {
				if (obj == null) {
					game.net.data.StoC.db_training_class created = new game.net.data.StoC.db_training_class();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// Creating the object before AppendExtensionData matters because the unknown field
				// needs an instance to attach to even if it is the first field in the message.
				reader.AppendExtensionData(obj);
			}
		}
		if (obj == null) {
			game.net.data.StoC.db_training_class result = new game.net.data.StoC.db_training_class();
			ProtoReader.NoteObject(result, reader);
			obj = result;
		}
		return obj;
	}
	/// <summary>
	/// Serializes a db_training_event with seven fields; signed members bonus and icon use zigzag
	/// encoding, unsigned id and level use plain varints.
	/// </summary>
	private static void Write(game.net.data.StoC.db_training_event obj, ProtoBuf.ProtoWriter writer) {
		if (((object)obj).GetType() != typeof(game.net.data.StoC.db_training_event)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_training_event), ((object)obj).GetType());
		}
		uint id = obj.id;
		if (id != 0) {
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(id, writer);
		}
		uint level = obj.level;
		if (level != 0) {
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(level, writer);
		}
		string type = obj.type;
		if (type != null && type != "") {
			ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
			ProtoWriter.WriteString(type, writer);
		}
		int bonus = obj.bonus;
		if (bonus != 0) {
			// SignedVariant applies zigzag mapping so small negatives stay short: -1 becomes 1, 1
			// becomes 2, -2 becomes 3, each a single byte instead of the ten bytes a plain varint
			// needs for a negative int.
			ProtoWriter.WriteFieldHeader(4, WireType.SignedVariant, writer);
			ProtoWriter.WriteInt32(bonus, writer);
		}
		string name = obj.name;
		if (name != null && name != "") {
			ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
			ProtoWriter.WriteString(name, writer);
		}
		// icon is omitted when zero and otherwise zigzag-encoded like bonus under field 6.
		int icon = obj.icon;
		if (icon != 0) {
			ProtoWriter.WriteFieldHeader(6, WireType.SignedVariant, writer);
			ProtoWriter.WriteInt32(icon, writer);
		}
		string desc = obj.desc;
		if (desc != null && desc != "") {
			ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
			ProtoWriter.WriteString(desc, writer);
		}
		// Unknown fields are re-emitted after field 7.
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Reads a db_training_event, applying zigzag decoding to the signed fields 4 and 6 so they
	/// match how Write encoded them.
	/// </summary>
	private static game.net.data.StoC.db_training_event Read(game.net.data.StoC.db_training_event obj, ProtoBuf.ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) {
			if (field == 1) {
				if (obj == null) {
					game.net.data.StoC.db_training_event created = new game.net.data.StoC.db_training_event();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.id = reader.ReadUInt32();
			} else if (field == 2) {
				if (obj == null) {
					game.net.data.StoC.db_training_event created = new game.net.data.StoC.db_training_event();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// level is unsigned and read without a Hint, matching the Variant header in Write.
				obj.level = reader.ReadUInt32();
			} else if (field == 3) {
				if (obj == null) {
					game.net.data.StoC.db_training_event created = new game.net.data.StoC.db_training_event();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				game.net.data.StoC.db_training_event target = obj;
				string value = reader.ReadString();
				if (value != null) {
					target.type = value;
				}
			} else if (field == 4) {
				if (obj == null) {
					game.net.data.StoC.db_training_event created = new game.net.data.StoC.db_training_event();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				game.net.data.StoC.db_training_event target = obj;
				// Hint makes the reader treat the value as zigzag-encoded so ReadInt32 reverses
				// the mapping; for example wire value 3 decodes to -2 rather than 3.
				reader.Hint(WireType.SignedVariant);
				target.bonus = reader.ReadInt32();
			} else if (field == 5) {
				if (obj == null) {
					game.net.data.StoC.db_training_event created = new game.net.data.StoC.db_training_event();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				game.net.data.StoC.db_training_event target = obj;
				string value = reader.ReadString();
				if (value != null) {
					target.name = value;
				}
			} else if (field == 6) {
				if (obj == null) {
					game.net.data.StoC.db_training_event created = new game.net.data.StoC.db_training_event();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				game.net.data.StoC.db_training_event target = obj;
				// Same zigzag decoding as bonus; it must match the SignedVariant used for field 6
				// in Write or negative icons decode wrongly.
				reader.Hint(WireType.SignedVariant);
				target.icon = reader.ReadInt32();
			} else if (field == 7) {
				if (obj == null) {
					game.net.data.StoC.db_training_event created = new game.net.data.StoC.db_training_event();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				game.net.data.StoC.db_training_event target = obj;
				string value = reader.ReadString();
				if (value != null) {
					target.desc = value;
				}
			} else {
				// Fields numbered 8 and above are stored as extension data rather than rejected.
				if (obj == null) {
					game.net.data.StoC.db_training_event created = new game.net.data.StoC.db_training_event();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				reader.AppendExtensionData(obj);
			}
		}
		// An empty message with no object passed in still produces a default instance.
		if (obj == null) {
			game.net.data.StoC.db_training_event result = new game.net.data.StoC.db_training_event();
			ProtoReader.NoteObject(result, reader);
			obj = result;
		}
		return obj;
	}
	/// <summary>
	/// Serializes a db_training_slot_buy as slot (1, unsigned) and gold (2, signed with zigzag),
	/// each skipped at zero.
	/// </summary>
	private static void Write(game.net.data.StoC.db_training_slot_buy obj, ProtoBuf.ProtoWriter writer) {
		if (((object)obj).GetType() != typeof(game.net.data.StoC.db_training_slot_buy)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_training_slot_buy), ((object)obj).GetType());
		}
		uint slot = obj.slot;
		if (slot != 0) {
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(slot, writer);
		}
		int gold = obj.gold;
		if (gold != 0) {
			// A negative gold such as -5 is zigzag-encoded to 9 and fits in one byte.
			ProtoWriter.WriteFieldHeader(2, WireType.SignedVariant, writer);
			ProtoWriter.WriteInt32(gold, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Reads a db_training_slot_buy; gold must be decoded with the same zigzag mapping Write used.
	/// </summary>
	private static game.net.data.StoC.db_training_slot_buy Read(game.net.data.StoC.db_training_slot_buy obj, ProtoBuf.ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) {
			if (field == 1) {
				if (obj == null) {
					game.net.data.StoC.db_training_slot_buy created = new game.net.data.StoC.db_training_slot_buy();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.slot = reader.ReadUInt32();
			} else if (field == 2) {
				if (obj == null) {
					game.net.data.StoC.db_training_slot_buy created = new game.net.data.StoC.db_training_slot_buy();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				game.net.data.StoC.db_training_slot_buy target = obj;
				// Without this Hint a gold written as 9 on the wire would not decode back to -5.
				reader.Hint(WireType.SignedVariant);
				target.gold = reader.ReadInt32();
			} else {
				if (obj == null) {
					game.net.data.StoC.db_training_slot_buy created = new game.net.data.StoC.db_training_slot_buy();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// Unknown fields are kept on the object so a later Write still emits them.
				reader.AppendExtensionData(obj);
			}
		}
		if (obj == null) {
			game.net.data.StoC.db_training_slot_buy result = new game.net.data.StoC.db_training_slot_buy();
			ProtoReader.NoteObject(result, reader);
			obj = result;
		}
		return obj;
	}
	/// <summary>
	/// Serializes a db_training_template as 19 numbered fields: unsigned ids and levels use
	/// Variant, signed ints use zigzag SignedVariant, strings are length-delimited and isgift is a
	/// varint bool.
	/// </summary>
	private static void Write(game.net.data.StoC.db_training_template obj, ProtoBuf.ProtoWriter writer) {
		if (((object)obj).GetType() != typeof(game.net.data.StoC.db_training_template)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_training_template), ((object)obj).GetType());
		}
		uint id = obj.id;
		if (id != 0) {
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(id, writer);
		}
		// character_level is unsigned field 2 and is written only when non-zero.
		uint characterLevel = obj.character_level;
		if (characterLevel != 0) {
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(characterLevel, writer);
		}
		string name = obj.name;
		if (name != null && name != "") {
			ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
			ProtoWriter.WriteString(name, writer);
		}
		string desc = obj.desc;
		if (desc != null && desc != "") {
			ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
			ProtoWriter.WriteString(desc, writer);
		}
		// class_type and the signed fields after it, fields 5 to 9 and 11, 12, 14 to 17, use
		// zigzag, so Read must give each of them a SignedVariant Hint.
		int classType = obj.class_type;
		if (classType != 0) {
			ProtoWriter.WriteFieldHeader(5, WireType.SignedVariant, writer);
			ProtoWriter.WriteInt32(classType, writer);
		}
		int type = obj.type;
		if (type != 0) {
			ProtoWriter.WriteFieldHeader(6, WireType.SignedVariant, writer);
			ProtoWriter.WriteInt32(type, writer);
		}
		int maxLevel = obj.max_level;
		if (maxLevel != 0) {
			ProtoWriter.WriteFieldHeader(7, WireType.SignedVariant, writer);
			ProtoWriter.WriteInt32(maxLevel, writer);
		}
		int startLevel = obj.start_level;
		if (startLevel != 0) {
			ProtoWriter.WriteFieldHeader(8, WireType.SignedVariant, writer);
			ProtoWriter.WriteInt32(startLevel, writer);
		}
		int stepLevel = obj.step_level;
		if (stepLevel != 0) {
			ProtoWriter.WriteFieldHeader(9, WireType.SignedVariant, writer);
			ProtoWriter.WriteInt32(stepLevel, writer);
		}
		bool isGift = obj.isgift;
		// isgift is written only when true, as field 10 with value 1; a false value is simply
		// absent, and a merge keeps the existing member.
		if (isGift) {
			ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(isGift, writer);
		}
		int requirementLevel = obj.requirement_level;
		if (requirementLevel != 0) {
			ProtoWriter.WriteFieldHeader(11, WireType.SignedVariant, writer);
			ProtoWriter.WriteInt32(requirementLevel, writer);
		}
		int bonusValue = obj.bonus_value;
		if (bonusValue != 0) {
			ProtoWriter.WriteFieldHeader(12, WireType.SignedVariant, writer);
			ProtoWriter.WriteInt32(bonusValue, writer);
		}
		string bonusType = obj.bonus_type;
		if (bonusType != null && bonusType != "") {
			ProtoWriter.WriteFieldHeader(13, WireType.String, writer);
			ProtoWriter.WriteString(bonusType, writer);
		}
		int idSkill = obj.idskill;
		if (idSkill != 0) {
			ProtoWriter.WriteFieldHeader(14, WireType.SignedVariant, writer);
			ProtoWriter.WriteInt32(idSkill, writer);
		}
		int idSpeciality = obj.idspeciality;
		if (idSpeciality != 0) {
			ProtoWriter.WriteFieldHeader(15, WireType.SignedVariant, writer);
			ProtoWriter.WriteInt32(idSpeciality, writer);
		}
		// From field 16 on the header needs two bytes: (16 << 3) | 0 = 128, which as a varint is
		// 80 01, while field 15 gives 120 and still fits in one byte.
		int icon = obj.icon;
		if (icon != 0) {
			ProtoWriter.WriteFieldHeader(16, WireType.SignedVariant, writer);
			ProtoWriter.WriteInt32(icon, writer);
		}
		int requirementTraining = obj.requirement_training;
		if (requirementTraining != 0) {
			ProtoWriter.WriteFieldHeader(17, WireType.SignedVariant, writer);
			ProtoWriter.WriteInt32(requirementTraining, writer);
		}
		// idarmy_template and idarmy_school, fields 18 and 19, are unsigned and use plain Variant
		// encoding.
		uint idArmyTemplate = obj.idarmy_template;
		if (idArmyTemplate != 0) {
			ProtoWriter.WriteFieldHeader(18, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(idArmyTemplate, writer);
		}
		uint idArmySchool = obj.idarmy_school;
		if (idArmySchool != 0) {
			ProtoWriter.WriteFieldHeader(19, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(idArmySchool, writer);
		}
		// Retained unknown fields follow field 19.
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Reads a db_training_template by testing the field number against each of 1 to 19 in turn,
	/// applying a SignedVariant Hint only to the zigzag-encoded signed fields.
	/// </summary>
	private static game.net.data.StoC.db_training_template Read(game.net.data.StoC.db_training_template obj, ProtoBuf.ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) {
			if (field == 1) {
				if (obj == null) {
					game.net.data.StoC.db_training_template created = new game.net.data.StoC.db_training_template();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.id = reader.ReadUInt32();
			} else if (field == 2) {
				if (obj == null) {
					game.net.data.StoC.db_training_template created = new game.net.data.StoC.db_training_template();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// Unsigned field 2 is read directly without a Hint.
				obj.character_level = reader.ReadUInt32();
			} else if (field == 3) {
				if (obj == null) {
					game.net.data.StoC.db_training_template created = new game.net.data.StoC.db_training_template();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				game.net.data.StoC.db_training_template target = obj;
				string value = reader.ReadString();
				if (value != null) {
					target.name = value;
				}
			} else if (field == 4) {
				if (obj == null) {
					game.net.data.StoC.db_training_template created = new game.net.data.StoC.db_training_template();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				game.net.data.StoC.db_training_template target = obj;
				string value = reader.ReadString();
				if (value != null) {
					target.desc = value;
				}
			} else if (field == 5) {
				if (obj == null) {
					game.net.data.StoC.db_training_template created = new game.net.data.StoC.db_training_template();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				game.net.data.StoC.db_training_template target = obj;
				// The Hint before each signed read must stay paired with the SignedVariant header
				// Write uses for the same field number; changing one without the other corrupts
				// negative values.
				reader.Hint(WireType.SignedVariant);
				target.class_type = reader.ReadInt32();
			} else if (field == 6) {
				if (obj == null) {
					game.net.data.StoC.db_training_template created = new game.net.data.StoC.db_training_template();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				game.net.data.StoC.db_training_template target = obj;
				reader.Hint(WireType.SignedVariant);
				target.type = reader.ReadInt32();
			} else if (field == 7) {
				if (obj == null) {
					game.net.data.StoC.db_training_template created = new game.net.data.StoC.db_training_template();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				game.net.data.StoC.db_training_template target = obj;
				reader.Hint(WireType.SignedVariant);
				target.max_level = reader.ReadInt32();
			} else if (field == 8) {
				if (obj == null) {
					game.net.data.StoC.db_training_template created = new game.net.data.StoC.db_training_template();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				game.net.data.StoC.db_training_template target = obj;
				reader.Hint(WireType.SignedVariant);
				target.start_level = reader.ReadInt32();
			} else if (field == 9) {
				if (obj == null) {
					game.net.data.StoC.db_training_template created = new game.net.data.StoC.db_training_template();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				game.net.data.StoC.db_training_template target = obj;
				reader.Hint(WireType.SignedVariant);
				target.step_level = reader.ReadInt32();
			} else if (field == 10) {
				if (obj == null) {
					game.net.data.StoC.db_training_template created = new game.net.data.StoC.db_training_template();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// ReadBoolean turns the varint into true for any non-zero value; Write only ever
				// emits 1.
				obj.isgift = reader.ReadBoolean();
			} else if (field == 11) {
				if (obj == null) {
					game.net.data.StoC.db_training_template created = new game.net.data.StoC.db_training_template();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				game.net.data.StoC.db_training_template target = obj;
				reader.Hint(WireType.SignedVariant);
				target.requirement_level = reader.ReadInt32();
			} else if (field == 12) {
				if (obj == null) {
					game.net.data.StoC.db_training_template created = new game.net.data.StoC.db_training_template();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				game.net.data.StoC.db_training_template target = obj;
				reader.Hint(WireType.SignedVariant);
				// bonus_value pairs with bonus_type, field 13, which is a string and read without
				// a Hint.
				target.bonus_value = reader.ReadInt32();
			} else if (field == 13) {
				if (obj == null) {
					game.net.data.StoC.db_training_template created = new game.net.data.StoC.db_training_template();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				game.net.data.StoC.db_training_template target = obj;
				string value = reader.ReadString();
				if (value != null) {
					target.bonus_type = value;
				}
			} else if (field == 14) {
				if (obj == null) {
					game.net.data.StoC.db_training_template created = new game.net.data.StoC.db_training_template();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				game.net.data.StoC.db_training_template target = obj;
				reader.Hint(WireType.SignedVariant);
				target.idskill = reader.ReadInt32();
			} else if (field == 15) {
				if (obj == null) {
					game.net.data.StoC.db_training_template created = new game.net.data.StoC.db_training_template();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				game.net.data.StoC.db_training_template target = obj;
				reader.Hint(WireType.SignedVariant);
				target.idspeciality = reader.ReadInt32();
			} else if (field == 16) {
				if (obj == null) {
					game.net.data.StoC.db_training_template created = new game.net.data.StoC.db_training_template();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				game.net.data.StoC.db_training_template target = obj;
				reader.Hint(WireType.SignedVariant);
				target.icon = reader.ReadInt32();
			} else if (field == 17) {
				if (obj == null) {
					game.net.data.StoC.db_training_template created = new game.net.data.StoC.db_training_template();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				game.net.data.StoC.db_training_template target = obj;
				reader.Hint(WireType.SignedVariant);
				target.requirement_training = reader.ReadInt32();
			} else if (field == 18) {
				if (obj == null) {
					game.net.data.StoC.db_training_template created = new game.net.data.StoC.db_training_template();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// Fields 18 and 19 are unsigned, so unlike fields 14 to 17 they get no Hint.
				obj.idarmy_template = reader.ReadUInt32();
			} else if (field == 19) {
				if (obj == null) {
					game.net.data.StoC.db_training_template created = new game.net.data.StoC.db_training_template();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.idarmy_school = reader.ReadUInt32();
			} else {
				if (obj == null) {
					game.net.data.StoC.db_training_template created = new game.net.data.StoC.db_training_template();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// Field numbers above 19 are stored as extension data so they are written back
				// unchanged.
				reader.AppendExtensionData(obj);
			}
		}
		// An empty message with no object passed in yields a default template rather than null.
		if (obj == null) {
			game.net.data.StoC.db_training_template result = new game.net.data.StoC.db_training_template();
			ProtoReader.NoteObject(result, reader);
			obj = result;
		}
		return obj;
	}
}
