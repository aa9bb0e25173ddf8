/*
 * Converts four record types to and from the protobuf wire format using protobuf-net's ProtoReader
 * and ProtoWriter: db_shop is read, db_shop_item and db_sign_model are written and read, and
 * db_skill is written. Each Write rejects subclasses and emits a field only when its value differs
 * from the default (zero, false, null or empty string). It then appends any extension data carried
 * by the object. Each Read loops over field headers until the reader returns zero, creates the
 * object on the first field and registers it with NoteObject, and stores unknown fields as
 * extension data. A field must use the same wire type on both sides, so signed integers are
 * written as SignedVariant and read back with a SignedVariant hint.
 */
using System;
using ProtoBuf.Meta;
using ProtoBuf;
using game.net.data.StoC;
public sealed partial class DBTSerializer2 : TypeModel
{
	/// <summary>
	/// Fills value from the next message in source, or builds a new db_shop when value is null, and
	/// returns it. Fields absent from the stream keep whatever value the instance already had, so
	/// passing an existing object merges into it. A field number that appears twice overwrites the
	/// earlier value, because each case simply assigns.
	/// </summary>
	private static db_shop Read(db_shop value, ProtoReader source)
	{
		int fieldNumber;
		// ReadFieldHeader returns zero at the end of the current message or stream, which ends the
		// loop. A positive value is the field number that picks the case below.
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			// Field numbers not listed below are kept rather than dropped: AppendExtensionData
			// stores the raw field on the object so it is not lost.
			default:
				if (value == null)
				{
					// The null check repeats in every case because the object is created only once
					// a field is actually read. NoteObject registers it with the reader's object
					// tracking straight after construction, before any field is assigned.
					value = new db_shop();
					global::ProtoBuf.ProtoReader.NoteObject(value, source);
				}
				source.AppendExtensionData(value);
				break;
			case 1:
				if (value == null)
				{
					value = new db_shop();
					global::ProtoBuf.ProtoReader.NoteObject(value, source);
				}
				// The hint makes ReadInt32 decode the varint as zigzag, matching a writer that
				// used SignedVariant. For example, the byte 1 reads as -1 and 2 reads as 1;
				// without the hint, 1 would read as 1.
				source.Hint(WireType.SignedVariant);
				value.id = source.ReadInt32();
				break;
			case 2:
				if (value == null)
				{
					value = new db_shop();
					global::ProtoBuf.ProtoReader.NoteObject(value, source);
				}
				// There is no hint here, so the value is read as a plain unsigned varint; fields
				// 5, 10 and 11 follow the same pattern.
				value.idtreasure_type = source.ReadUInt32();
				break;
			case 3:
				if (value == null)
				{
					value = new db_shop();
					global::ProtoBuf.ProtoReader.NoteObject(value, source);
				}
				source.Hint(WireType.SignedVariant);
				value.param0 = source.ReadInt32();
				break;
			case 4:
				if (value == null)
				{
					value = new db_shop();
					global::ProtoBuf.ProtoReader.NoteObject(value, source);
				}
				source.Hint(WireType.SignedVariant);
				value.param1 = source.ReadInt32();
				break;
			case 5:
				if (value == null)
				{
					value = new db_shop();
					global::ProtoBuf.ProtoReader.NoteObject(value, source);
				}
				value.cost_type = source.ReadUInt32();
				break;
			case 6:
				if (value == null)
				{
					value = new db_shop();
					global::ProtoBuf.ProtoReader.NoteObject(value, source);
				}
				source.Hint(WireType.SignedVariant);
				value.cost = source.ReadInt32();
				break;
			case 7:
				if (value == null)
				{
					value = new db_shop();
					global::ProtoBuf.ProtoReader.NoteObject(value, source);
				}
				source.Hint(WireType.SignedVariant);
				value.unlock = source.ReadInt32();
				break;
			case 8:
			{
				if (value == null)
				{
					value = new db_shop();
					global::ProtoBuf.ProtoReader.NoteObject(value, source);
				}
				// A null result leaves the existing icon untouched instead of clearing it; the
				// same guard protects tooltip and name.
				string text = source.ReadString();
				if (text != null)
				{
					value.icon = text;
				}
				break;
			}
			case 9:
			{
				if (value == null)
				{
					value = new db_shop();
					global::ProtoBuf.ProtoReader.NoteObject(value, source);
				}
				string text = source.ReadString();
				if (text != null)
				{
					value.tooltip = text;
				}
				break;
			}
			case 10:
				if (value == null)
				{
					value = new db_shop();
					global::ProtoBuf.ProtoReader.NoteObject(value, source);
				}
				value.category = source.ReadUInt32();
				break;
			case 11:
				if (value == null)
				{
					value = new db_shop();
					global::ProtoBuf.ProtoReader.NoteObject(value, source);
				}
				value.sub_category = source.ReadUInt32();
				break;
			case 12:
			{
				if (value == null)
				{
					value = new db_shop();
					global::ProtoBuf.ProtoReader.NoteObject(value, source);
				}
				string text = source.ReadString();
				if (text != null)
				{
					value.name = text;
				}
				break;
			}
			case 13:
				if (value == null)
				{
					value = new db_shop();
					global::ProtoBuf.ProtoReader.NoteObject(value, source);
				}
				source.Hint(WireType.SignedVariant);
				value.sortid = source.ReadInt32();
				break;
			case 14:
				if (value == null)
				{
					value = new db_shop();
					global::ProtoBuf.ProtoReader.NoteObject(value, source);
				}
				source.Hint(WireType.SignedVariant);
				value.unlock_level = source.ReadInt32();
				break;
			}
		}
		// An empty message never enters a case, so when the caller passed null this still returns
		// a fresh db_shop with default fields instead of null.
		if (value == null)
		{
			value = new db_shop();
			global::ProtoBuf.ProtoReader.NoteObject(value, source);
		}
		return value;
	}
	/// <summary>
	/// Writes the non-zero known fields in field-number order, followed by any extension data.
	/// value must not be null, because GetType is called on it.
	/// </summary>
	private static void Write(db_shop_item value, ProtoWriter dest)
	{
		Type type = value.GetType();
		// Only the exact db_shop_item type is accepted: for a derived instance,
		// ThrowUnexpectedSubtype raises an exception instead of writing the object as its base
		// type.
		if (type != typeof(db_shop_item))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(db_shop_item), type);
		}
		// Zero is the default and is left out entirely, so a reader that sees no field 1 keeps id
		// at its default. An id of 5 becomes the header byte 8 (field 1 shifted left three bits,
		// wire type 0) followed by the single byte 5.
		uint id = (uint)value.id;
		if (id != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(id, dest);
		}
		uint idequipmentTemplate = (uint)value.idequipment_template;
		if (idequipmentTemplate != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(idequipmentTemplate, dest);
		}
		// Fields 3 and 4 use SignedVariant, so a negative buy_price such as -3 is zigzag-encoded
		// as 5 in one byte. The reader applies the matching hint before ReadInt32.
		int buyPrice = (int)value.buy_price;
		if (buyPrice != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.SignedVariant, dest);
			ProtoWriter.WriteInt32(buyPrice, dest);
		}
		int buyLevel = (int)value.buy_level;
		if (buyLevel != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.SignedVariant, dest);
			ProtoWriter.WriteInt32(buyLevel, dest);
		}
		// Appends any unknown fields stored on the object by an earlier Read, after the known
		// fields.
		ProtoWriter.AppendExtensionData(value, dest);
	}
	/// <summary>
	/// Uses the same pattern as the db_shop reader: it creates the object on the first field,
	/// assigns by field number, keeps unknown fields and returns a default object for an empty
	/// message.
	/// </summary>
	private static db_shop_item Read(db_shop_item value, ProtoReader source)
	{
		int fieldNumber;
		// Each loop pass consumes exactly one field, and the loop ends at the zero header.
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			default:
				if (value == null)
				{
					value = new db_shop_item();
					global::ProtoBuf.ProtoReader.NoteObject(value, source);
				}
				source.AppendExtensionData(value);
				break;
			case 1:
				if (value == null)
				{
					value = new db_shop_item();
					global::ProtoBuf.ProtoReader.NoteObject(value, source);
				}
				// Fields 1 and 2 are read as unsigned varints, matching the Variant wire type used
				// by Write.
				value.id = source.ReadUInt32();
				break;
			case 2:
				if (value == null)
				{
					value = new db_shop_item();
					global::ProtoBuf.ProtoReader.NoteObject(value, source);
				}
				value.idequipment_template = source.ReadUInt32();
				break;
			case 3:
				if (value == null)
				{
					value = new db_shop_item();
					global::ProtoBuf.ProtoReader.NoteObject(value, source);
				}
				// This hint pairs with the SignedVariant header used for buy_price in Write;
				// reading without it would turn -3 into 5.
				source.Hint(WireType.SignedVariant);
				value.buy_price = source.ReadInt32();
				break;
			case 4:
				if (value == null)
				{
					value = new db_shop_item();
					global::ProtoBuf.ProtoReader.NoteObject(value, source);
				}
				source.Hint(WireType.SignedVariant);
				value.buy_level = source.ReadInt32();
				break;
			}
		}
		// Returns a new default db_shop_item for an empty message when no instance was passed in.
		if (value == null)
		{
			value = new db_shop_item();
			global::ProtoBuf.ProtoReader.NoteObject(value, source);
		}
		return value;
	}
	/// <summary>
	/// Writes the id as an unsigned varint and the three strings as length-prefixed String fields,
	/// skipping defaults, then appends extension data.
	/// </summary>
	private static void Write(db_sign_model value, ProtoWriter dest)
	{
		Type type = value.GetType();
		if (type != typeof(db_sign_model))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(db_sign_model), type);
		}
		uint id = (uint)value.id;
		if (id != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(id, dest);
		}
		string name = value.name;
		// Null and empty strings are both left out, so after a round trip an empty name comes back
		// as whatever default the object starts with, not necessarily as "".
		if (name != null && name != "")
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			ProtoWriter.WriteString(name, dest);
		}
		string modelEnemy = value.model_enemy;
		if (modelEnemy != null && modelEnemy != "")
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
			ProtoWriter.WriteString(modelEnemy, dest);
		}
		string modelMe = value.model_me;
		if (modelMe != null && modelMe != "")
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
			ProtoWriter.WriteString(modelMe, dest);
		}
		// Unknown fields kept by Read are emitted after field 4.
		ProtoWriter.AppendExtensionData(value, dest);
	}
	/// <summary>
	/// Reads the id and the three strings, keeping unknown fields as extension data.
	/// </summary>
	private static db_sign_model Read(db_sign_model value, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			default:
				if (value == null)
				{
					value = new db_sign_model();
					global::ProtoBuf.ProtoReader.NoteObject(value, source);
				}
				source.AppendExtensionData(value);
				break;
			case 1:
				if (value == null)
				{
					value = new db_sign_model();
					global::ProtoBuf.ProtoReader.NoteObject(value, source);
				}
				value.id = source.ReadUInt32();
				break;
			case 2:
			{
				if (value == null)
				{
					value = new db_sign_model();
					global::ProtoBuf.ProtoReader.NoteObject(value, source);
				}
				// A null string leaves the existing name in place, as in the db_shop reader.
				string text = source.ReadString();
				if (text != null)
				{
					value.name = text;
				}
				break;
			}
			case 3:
			{
				if (value == null)
				{
					value = new db_sign_model();
					global::ProtoBuf.ProtoReader.NoteObject(value, source);
				}
				string text = source.ReadString();
				if (text != null)
				{
					value.model_enemy = text;
				}
				break;
			}
			case 4:
			{
				if (value == null)
				{
					value = new db_sign_model();
					global::ProtoBuf.ProtoReader.NoteObject(value, source);
				}
				string text = source.ReadString();
				if (text != null)
				{
					value.model_me = text;
				}
				break;
			}
			}
		}
		// An empty message with no incoming instance still yields a new default db_sign_model.
		if (value == null)
		{
			value = new db_sign_model();
			global::ProtoBuf.ProtoReader.NoteObject(value, source);
		}
		return value;
	}
	/// <summary>
	/// Writes every non-default db_skill field in ascending field-number order, 1 to 48. The wire
	/// type is chosen per field: Variant for unsigned ids and booleans, SignedVariant for signed
	/// integers, Fixed32 for floats and String for text. A reader has to decode each field with the
	/// same wire type.
	/// </summary>
	private static void Write(db_skill value, ProtoWriter dest)
	{
		Type type = value.GetType();
		if (type != typeof(db_skill))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(db_skill), type);
		}
		uint id = (uint)value.id;
		if (id != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(id, dest);
		}
		uint castType = (uint)value.cast_type;
		if (castType != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(castType, dest);
		}
		// attack_area_value is field 3 while attack_area_type is field 17. The field numbers, not
		// the order of properties, fix the layout, so renumbering either would make earlier data
		// read into the wrong property.
		int attackAreaValue = (int)value.attack_area_value;
		if (attackAreaValue != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.SignedVariant, dest);
			ProtoWriter.WriteInt32(attackAreaValue, dest);
		}
		string name = value.name;
		if (name != null && name != "")
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
			ProtoWriter.WriteString(name, dest);
		}
		int icon = (int)value.icon;
		if (icon != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.SignedVariant, dest);
			ProtoWriter.WriteInt32(icon, dest);
		}
		// The local skillType holds value.type and is written as field 6 with zigzag encoding.
		int skillType = (int)value.type;
		if (skillType != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.SignedVariant, dest);
			ProtoWriter.WriteInt32(skillType, dest);
		}
		string descCommon = value.desc_common;
		if (descCommon != null && descCommon != "")
		{
			ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
			ProtoWriter.WriteString(descCommon, dest);
		}
		string descDetail = value.desc_detail;
		if (descDetail != null && descDetail != "")
		{
			ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
			ProtoWriter.WriteString(descDetail, dest);
		}
		int rageConsume = (int)value.rage_consume;
		if (rageConsume != 0)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.SignedVariant, dest);
			ProtoWriter.WriteInt32(rageConsume, dest);
		}
		int rageCast = (int)value.rage_cast;
		if (rageCast != 0)
		{
			ProtoWriter.WriteFieldHeader(10, WireType.SignedVariant, dest);
			ProtoWriter.WriteInt32(rageCast, dest);
		}
		int rageLimit = (int)value.rage_limit;
		if (rageLimit != 0)
		{
			ProtoWriter.WriteFieldHeader(11, WireType.SignedVariant, dest);
			ProtoWriter.WriteInt32(rageLimit, dest);
		}
		int rageGet = (int)value.rage_get;
		if (rageGet != 0)
		{
			ProtoWriter.WriteFieldHeader(12, WireType.SignedVariant, dest);
			ProtoWriter.WriteInt32(rageGet, dest);
		}
		int rageHit = (int)value.rage_hit;
		if (rageHit != 0)
		{
			ProtoWriter.WriteFieldHeader(13, WireType.SignedVariant, dest);
			ProtoWriter.WriteInt32(rageHit, dest);
		}
		int attackDistance = (int)value.attack_distance;
		if (attackDistance != 0)
		{
			ProtoWriter.WriteFieldHeader(14, WireType.SignedVariant, dest);
			ProtoWriter.WriteInt32(attackDistance, dest);
		}
		int damageType = (int)value.damage_type;
		if (damageType != 0)
		{
			ProtoWriter.WriteFieldHeader(15, WireType.SignedVariant, dest);
			ProtoWriter.WriteInt32(damageType, dest);
		}
		int targetSelect = (int)value.target_select;
		if (targetSelect != 0)
		{
			ProtoWriter.WriteFieldHeader(16, WireType.SignedVariant, dest);
			ProtoWriter.WriteInt32(targetSelect, dest);
		}
		int attackAreaType = (int)value.attack_area_type;
		if (attackAreaType != 0)
		{
			ProtoWriter.WriteFieldHeader(17, WireType.SignedVariant, dest);
			ProtoWriter.WriteInt32(attackAreaType, dest);
		}
		// Float fields are skipped only when they equal 0f. -0f also compares equal to 0f and is
		// left out, while NaN compares unequal and is written.
		float comboRatio = value.combo_ratio;
		if (comboRatio != 0f)
		{
			// Fixed32 always writes the float as four bytes after the header. Field 18 needs a
			// two-byte header, since 18 shifted left three bits plus wire type 5 gives 149, which
			// is above 127, so a set combo_ratio costs six bytes.
			ProtoWriter.WriteFieldHeader(18, WireType.Fixed32, dest);
			ProtoWriter.WriteSingle(comboRatio, dest);
		}
		float hitrateModify = value.hitrate_modify;
		if (hitrateModify != 0f)
		{
			ProtoWriter.WriteFieldHeader(19, WireType.Fixed32, dest);
			ProtoWriter.WriteSingle(hitrateModify, dest);
		}
		float criticalModify = value.critical_modify;
		if (criticalModify != 0f)
		{
			ProtoWriter.WriteFieldHeader(20, WireType.Fixed32, dest);
			ProtoWriter.WriteSingle(criticalModify, dest);
		}
		float damageModify = value.damage_modify;
		if (damageModify != 0f)
		{
			ProtoWriter.WriteFieldHeader(21, WireType.Fixed32, dest);
			ProtoWriter.WriteSingle(damageModify, dest);
		}
		int damageAddition = (int)value.damage_addition;
		if (damageAddition != 0)
		{
			ProtoWriter.WriteFieldHeader(22, WireType.SignedVariant, dest);
			ProtoWriter.WriteInt32(damageAddition, dest);
		}
		int damageLevelAddition = (int)value.damage_level_addition;
		if (damageLevelAddition != 0)
		{
			ProtoWriter.WriteFieldHeader(23, WireType.SignedVariant, dest);
			ProtoWriter.WriteInt32(damageLevelAddition, dest);
		}
		float attackModify = value.attack_modify;
		if (attackModify != 0f)
		{
			ProtoWriter.WriteFieldHeader(24, WireType.Fixed32, dest);
			ProtoWriter.WriteSingle(attackModify, dest);
		}
		float defenceModify = value.defence_modify;
		if (defenceModify != 0f)
		{
			ProtoWriter.WriteFieldHeader(25, WireType.Fixed32, dest);
			ProtoWriter.WriteSingle(defenceModify, dest);
		}
		float spellModify = value.spell_modify;
		if (spellModify != 0f)
		{
			ProtoWriter.WriteFieldHeader(26, WireType.Fixed32, dest);
			ProtoWriter.WriteSingle(spellModify, dest);
		}
		int buffParam = (int)value.buff_param;
		if (buffParam != 0)
		{
			ProtoWriter.WriteFieldHeader(27, WireType.SignedVariant, dest);
			ProtoWriter.WriteInt32(buffParam, dest);
		}
		float bufferHitrate = value.buffer_hitrate;
		if (bufferHitrate != 0f)
		{
			ProtoWriter.WriteFieldHeader(28, WireType.Fixed32, dest);
			ProtoWriter.WriteSingle(bufferHitrate, dest);
		}
		int bufferDuration = (int)value.buffer_duration;
		if (bufferDuration != 0)
		{
			ProtoWriter.WriteFieldHeader(29, WireType.SignedVariant, dest);
			ProtoWriter.WriteInt32(bufferDuration, dest);
		}
		int comboCount = (int)value.combo_count;
		if (comboCount != 0)
		{
			ProtoWriter.WriteFieldHeader(30, WireType.SignedVariant, dest);
			ProtoWriter.WriteInt32(comboCount, dest);
		}
		int bufferComboCount = (int)value.buffer_combo_count;
		if (bufferComboCount != 0)
		{
			ProtoWriter.WriteFieldHeader(31, WireType.SignedVariant, dest);
			ProtoWriter.WriteInt32(bufferComboCount, dest);
		}
		// Booleans are written only when true, encoded as the varint 1; false is left out like the
		// other defaults.
		bool isMainCharSkill = value.isMainCharSkill;
		if (isMainCharSkill)
		{
			ProtoWriter.WriteFieldHeader(32, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(isMainCharSkill, dest);
		}
		uint skillSub1 = (uint)value.skill_sub1;
		if (skillSub1 != 0)
		{
			ProtoWriter.WriteFieldHeader(33, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(skillSub1, dest);
		}
		uint skillSub2 = (uint)value.skill_sub2;
		if (skillSub2 != 0)
		{
			ProtoWriter.WriteFieldHeader(34, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(skillSub2, dest);
		}
		uint skillSub3 = (uint)value.skill_sub3;
		if (skillSub3 != 0)
		{
			ProtoWriter.WriteFieldHeader(35, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(skillSub3, dest);
		}
		uint passiveSkill = (uint)value.passive_skill;
		if (passiveSkill != 0)
		{
			ProtoWriter.WriteFieldHeader(36, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(passiveSkill, dest);
		}
		float criticalRateModify = value.critical_rate_modify;
		if (criticalRateModify != 0f)
		{
			ProtoWriter.WriteFieldHeader(37, WireType.Fixed32, dest);
			ProtoWriter.WriteSingle(criticalRateModify, dest);
		}
		int limitedArmy = (int)value.limited_army;
		if (limitedArmy != 0)
		{
			ProtoWriter.WriteFieldHeader(38, WireType.SignedVariant, dest);
			ProtoWriter.WriteInt32(limitedArmy, dest);
		}
		int limitedSchool = (int)value.limited_school;
		if (limitedSchool != 0)
		{
			ProtoWriter.WriteFieldHeader(39, WireType.SignedVariant, dest);
			ProtoWriter.WriteInt32(limitedSchool, dest);
		}
		// can_not_counter is written as an unsigned varint, so any non-zero value is kept as is,
		// not reduced to 1.
		uint canNotCounter = (uint)value.can_not_counter;
		if (canNotCounter != 0)
		{
			ProtoWriter.WriteFieldHeader(40, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(canNotCounter, dest);
		}
		string descpic = value.descpic;
		if (descpic != null && descpic != "")
		{
			ProtoWriter.WriteFieldHeader(41, WireType.String, dest);
			ProtoWriter.WriteString(descpic, dest);
		}
		uint idskillAnimation = (uint)value.idskill_animation;
		if (idskillAnimation != 0)
		{
			ProtoWriter.WriteFieldHeader(42, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(idskillAnimation, dest);
		}
		uint formerSkill = (uint)value.former_skill;
		if (formerSkill != 0)
		{
			ProtoWriter.WriteFieldHeader(43, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(formerSkill, dest);
		}
		int buffHitLimit = (int)value.buff_hit_limit;
		if (buffHitLimit != 0)
		{
			ProtoWriter.WriteFieldHeader(44, WireType.SignedVariant, dest);
			ProtoWriter.WriteInt32(buffHitLimit, dest);
		}
		uint transformIdskill = (uint)value.transform_idskill;
		if (transformIdskill != 0)
		{
			ProtoWriter.WriteFieldHeader(45, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(transformIdskill, dest);
		}
		uint transformIdarmy = (uint)value.transform_idarmy;
		if (transformIdarmy != 0)
		{
			ProtoWriter.WriteFieldHeader(46, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(transformIdarmy, dest);
		}
		uint buffId = (uint)value.buff_id;
		if (buffId != 0)
		{
			ProtoWriter.WriteFieldHeader(47, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(buffId, dest);
		}
		// Field 48 is the highest number written here; its header is 384 and takes two varint
		// bytes.
		bool targetSelectOnlyonce = value.target_select_onlyonce;
		if (targetSelectOnlyonce)
		{
			ProtoWriter.WriteFieldHeader(48, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(targetSelectOnlyonce, dest);
		}
		// Extension data from an earlier read is appended after field 48, so unknown fields
		// survive a round trip.
		ProtoWriter.AppendExtensionData(value, dest);
	}
}
