public sealed partial class PBSerializer2
	: global::ProtoBuf.Meta.TypeModel {
	/// <summary>
	/// Decodes one BattleSkill message from reader, filling obj when one is passed in and creating
	/// a new instance otherwise. Callers must use the returned object rather than their argument,
	/// because obj may have been created here. Each recognised field number from 1 to 48 sets one
	/// member. A field seen twice keeps its last value. Members absent from the stream keep
	/// whatever obj already held, so reading into an existing instance merges the new data into it.
	/// </summary>
	private static global::game.net.data.StoC.BattleSkill Read(
		global::game.net.data.StoC.BattleSkill obj,
		global::ProtoBuf.ProtoReader reader
	){
		// Holds the field number of the current header; zero or less ends the loop.
		int fieldNumber;
		// ReadFieldHeader reads the next tag and records its wire type, which the typed Read calls
		// below rely on. It returns 0 at the end of the message or enclosing group, so the loop
		// handles fields in whatever order the stream delivers them.
		while((fieldNumber = reader.ReadFieldHeader()) > 0){
			// Fields are matched by a chain of if tests. Each branch ends with continue, so
			// control returns to ReadFieldHeader and never reaches the unknown-field handling at
			// the bottom of the loop.
			if(fieldNumber == 1){
				// Every branch creates the instance lazily the first time any field arrives. A
				// caller-supplied obj is therefore never replaced, only updated.
				if(obj == null){
					obj = new global::game
						.net
						.data
						.StoC
						.BattleSkill();
					// NoteObject registers the new instance with the reader right after
					// construction and before any of its fields are read. Keep this call directly
					// after each new, in every branch, so the reader knows the object it is
					// currently building.
					global::ProtoBuf
						.ProtoReader
						.NoteObject(obj, reader);
				}
				// Field 1 is a plain varint. The header byte 0x08 (field 1, wire type 0) followed
				// by 0x96 0x01 sets id to 150.
				obj.id = reader.ReadUInt32();
				continue;
			}
			if(fieldNumber == 2){
				if(obj == null){
					obj = new global::game
						.net
						.data
						.StoC
						.BattleSkill();
					global::ProtoBuf
						.ProtoReader
						.NoteObject(obj, reader);
				}
				// Unsigned members use ReadUInt32 without a Hint, so the varint is taken as is:
				// wire value 3 stays 3, unlike the zigzag members below.
				obj.cast_type = reader.ReadUInt32();
				continue;
			}
			if(fieldNumber == 3){
				if(obj == null){
					obj = new global::game
						.net
						.data
						.StoC
						.BattleSkill();
					global::ProtoBuf
						.ProtoReader
						.NoteObject(obj, reader);
				}
				global::game.net.data.StoC.BattleSkill local0 = obj;
				// Hint switches a Variant header to SignedVariant, so ReadInt32 applies zigzag
				// decoding: wire value 3 becomes -2 and wire value 4 becomes 2. Every int member
				// in this method is read this way, so a sender that used plain varints for these
				// fields would produce different numbers.
				reader.Hint(ProtoBuf.WireType.SignedVariant);
				local0.attack_area_value=reader.ReadInt32();
				continue;
			}
			if(fieldNumber == 4){
				if(obj == null){
					obj = new global::game
						.net
						.data
						.StoC
						.BattleSkill();
					global::ProtoBuf
						.ProtoReader
						.NoteObject(obj, reader);
				}
				global::game.net.data.StoC.BattleSkill local1 = obj;
				// The null check means a string member is only overwritten when the reader yields
				// a value; otherwise the existing name stays. The same guard covers desc_common,
				// desc_detail and descpic.
				string str1 = reader.ReadString();
				if(str1 != null){
					local1.name = str1;
				}
				continue;
			}
			if(fieldNumber == 5){
				if(obj == null){
					obj = new global::game
						.net
						.data
						.StoC
						.BattleSkill();
					global::ProtoBuf
						.ProtoReader
						.NoteObject(obj, reader);
				}
				global::game.net.data.StoC.BattleSkill local2 = obj;
				reader.Hint(ProtoBuf.WireType.SignedVariant);
				local2.icon=reader.ReadInt32();
				continue;
			}
			if(fieldNumber == 6){
				if(obj == null){
					obj = new global::game
						.net
						.data
						.StoC
						.BattleSkill();
					global::ProtoBuf
						.ProtoReader
						.NoteObject(obj, reader);
				}
				obj.type = reader.ReadUInt32();
				continue;
			}
			if(fieldNumber == 7){
				if(obj == null){
					obj = new global::game
						.net
						.data
						.StoC
						.BattleSkill();
					global::ProtoBuf
						.ProtoReader
						.NoteObject(obj, reader);
				}
				global::game.net.data.StoC.BattleSkill local3 = obj;
				string str3 = reader.ReadString();
				if(str3 != null){
					local3.desc_common = str3;
				}
				continue;
			}
			if(fieldNumber == 8){
				if(obj == null){
					obj = new global::game
						.net
						.data
						.StoC
						.BattleSkill();
					global::ProtoBuf
						.ProtoReader
						.NoteObject(obj, reader);
				}
				global::game.net.data.StoC.BattleSkill local4 = obj;
				string str4 = reader.ReadString();
				if(str4 != null){
					local4.desc_detail = str4;
				}
				continue;
			}
			if(fieldNumber == 9){
				if(obj == null){
					obj = new global::game
						.net
						.data
						.StoC
						.BattleSkill();
					global::ProtoBuf
						.ProtoReader
						.NoteObject(obj, reader);
				}
				global::game.net.data.StoC.BattleSkill local5 = obj;
				reader.Hint(ProtoBuf.WireType.SignedVariant);
				local5.rage_consume=reader.ReadInt32();
				continue;
			}
			if(fieldNumber == 10){
				if(obj == null){
					obj = new global::game
						.net
						.data
						.StoC
						.BattleSkill();
					global::ProtoBuf
						.ProtoReader
						.NoteObject(obj, reader);
				}
				global::game.net.data.StoC.BattleSkill local6 = obj;
				reader.Hint(ProtoBuf.WireType.SignedVariant);
				local6.rage_cast=reader.ReadInt32();
				continue;
			}
			if(fieldNumber == 11){
				if(obj == null){
					obj = new global::game
						.net
						.data
						.StoC
						.BattleSkill();
					global::ProtoBuf
						.ProtoReader
						.NoteObject(obj, reader);
				}
				global::game.net.data.StoC.BattleSkill local7 = obj;
				reader.Hint(ProtoBuf.WireType.SignedVariant);
				local7.rage_limit=reader.ReadInt32();
				continue;
			}
			if(fieldNumber == 12){
				if(obj == null){
					obj = new global::game
						.net
						.data
						.StoC
						.BattleSkill();
					global::ProtoBuf
						.ProtoReader
						.NoteObject(obj, reader);
				}
				global::game.net.data.StoC.BattleSkill local8 = obj;
				reader.Hint(ProtoBuf.WireType.SignedVariant);
				local8.rage_get=reader.ReadInt32();
				continue;
			}
			if(fieldNumber == 13){
				if(obj == null){
					obj = new global::game
						.net
						.data
						.StoC
						.BattleSkill();
					global::ProtoBuf
						.ProtoReader
						.NoteObject(obj, reader);
				}
				global::game.net.data.StoC.BattleSkill local9 = obj;
				reader.Hint(ProtoBuf.WireType.SignedVariant);
				local9.rage_hit=reader.ReadInt32();
				continue;
			}
			if(fieldNumber == 14){
				if(obj == null){
					obj = new global::game
						.net
						.data
						.StoC
						.BattleSkill();
					global::ProtoBuf
						.ProtoReader
						.NoteObject(obj, reader);
				}
				obj.attack_distance = reader.ReadUInt32();
				continue;
			}
			if(fieldNumber == 15){
				if(obj == null){
					obj = new global::game
						.net
						.data
						.StoC
						.BattleSkill();
					global::ProtoBuf
						.ProtoReader
						.NoteObject(obj, reader);
				}
				obj.damage_type = reader.ReadUInt32();
				continue;
			}
			if(fieldNumber == 16){
				if(obj == null){
					obj = new global::game
						.net
						.data
						.StoC
						.BattleSkill();
					global::ProtoBuf
						.ProtoReader
						.NoteObject(obj, reader);
				}
				obj.target_select = reader.ReadUInt32();
				continue;
			}
			if(fieldNumber == 17){
				if(obj == null){
					obj = new global::game
						.net
						.data
						.StoC
						.BattleSkill();
					global::ProtoBuf
						.ProtoReader
						.NoteObject(obj, reader);
				}
				obj.attack_area_type = reader.ReadUInt32();
				continue;
			}
			if(fieldNumber == 18){
				if(obj == null){
					obj = new global::game
						.net
						.data
						.StoC
						.BattleSkill();
					global::ProtoBuf
						.ProtoReader
						.NoteObject(obj, reader);
				}
				// ReadSingle reads the float from a fixed-width field rather than a varint. All
				// float members here, from combo_ratio through critical_rate_modify, follow this
				// path.
				obj.combo_ratio = reader.ReadSingle();
				continue;
			}
			if(fieldNumber == 19){
				if(obj == null){
					obj = new global::game
						.net
						.data
						.StoC
						.BattleSkill();
					global::ProtoBuf
						.ProtoReader
						.NoteObject(obj, reader);
				}
				obj.hitrate_modify = reader.ReadSingle();
				continue;
			}
			if(fieldNumber == 20){
				if(obj == null){
					obj = new global::game
						.net
						.data
						.StoC
						.BattleSkill();
					global::ProtoBuf
						.ProtoReader
						.NoteObject(obj, reader);
				}
				obj.critical_modify = reader.ReadSingle();
				continue;
			}
			if(fieldNumber == 21){
				if(obj == null){
					obj = new global::game
						.net
						.data
						.StoC
						.BattleSkill();
					global::ProtoBuf
						.ProtoReader
						.NoteObject(obj, reader);
				}
				obj.damage_modify = reader.ReadSingle();
				continue;
			}
			if(fieldNumber == 22){
				if(obj == null){
					obj = new global::game
						.net
						.data
						.StoC
						.BattleSkill();
					global::ProtoBuf
						.ProtoReader
						.NoteObject(obj, reader);
				}
				global::game.net.data.StoC.BattleSkill local10 = obj;
				reader.Hint(ProtoBuf.WireType.SignedVariant);
				local10.damage_addition=reader.ReadInt32();
				continue;
			}
			if(fieldNumber == 23){
				if(obj == null){
					obj = new global::game
						.net
						.data
						.StoC
						.BattleSkill();
					global::ProtoBuf
						.ProtoReader
						.NoteObject(obj, reader);
				}
				global::game.net.data.StoC.BattleSkill local11 = obj;
				reader.Hint(ProtoBuf.WireType.SignedVariant);
				local11.damage_level_addition=reader.ReadInt32();
				continue;
			}
			if(fieldNumber == 24){
				if(obj == null){
					obj = new global::game
						.net
						.data
						.StoC
						.BattleSkill();
					global::ProtoBuf
						.ProtoReader
						.NoteObject(obj, reader);
				}
				obj.attack_modify = reader.ReadSingle();
				continue;
			}
			if(fieldNumber == 25){
				if(obj == null){
					obj = new global::game
						.net
						.data
						.StoC
						.BattleSkill();
					global::ProtoBuf
						.ProtoReader
						.NoteObject(obj, reader);
				}
				obj.defence_modify = reader.ReadSingle();
				continue;
			}
			if(fieldNumber == 26){
				if(obj == null){
					obj = new global::game
						.net
						.data
						.StoC
						.BattleSkill();
					global::ProtoBuf
						.ProtoReader
						.NoteObject(obj, reader);
				}
				obj.spell_modify = reader.ReadSingle();
				continue;
			}
			if(fieldNumber == 27){
				if(obj == null){
					obj = new global::game
						.net
						.data
						.StoC
						.BattleSkill();
					global::ProtoBuf
						.ProtoReader
						.NoteObject(obj, reader);
				}
				global::game.net.data.StoC.BattleSkill local12 = obj;
				reader.Hint(ProtoBuf.WireType.SignedVariant);
				local12.buff_param=reader.ReadInt32();
				continue;
			}
			if(fieldNumber == 28){
				if(obj == null){
					obj = new global::game
						.net
						.data
						.StoC
						.BattleSkill();
					global::ProtoBuf
						.ProtoReader
						.NoteObject(obj, reader);
				}
				obj.buffer_hitrate = reader.ReadSingle();
				continue;
			}
			if(fieldNumber == 29){
				if(obj == null){
					obj = new global::game
						.net
						.data
						.StoC
						.BattleSkill();
					global::ProtoBuf
						.ProtoReader
						.NoteObject(obj, reader);
				}
				global::game.net.data.StoC.BattleSkill local13 = obj;
				reader.Hint(ProtoBuf.WireType.SignedVariant);
				local13.buffer_duration=reader.ReadInt32();
				continue;
			}
			if(fieldNumber == 30){
				if(obj == null){
					obj = new global::game
						.net
						.data
						.StoC
						.BattleSkill();
					global::ProtoBuf
						.ProtoReader
						.NoteObject(obj, reader);
				}
				global::game.net.data.StoC.BattleSkill local14 = obj;
				reader.Hint(ProtoBuf.WireType.SignedVariant);
				local14.combo_count=reader.ReadInt32();
				continue;
			}
			if(fieldNumber == 31){
				if(obj == null){
					obj = new global::game
						.net
						.data
						.StoC
						.BattleSkill();
					global::ProtoBuf
						.ProtoReader
						.NoteObject(obj, reader);
				}
				global::game.net.data.StoC.BattleSkill local15 = obj;
				reader.Hint(ProtoBuf.WireType.SignedVariant);
				local15.buffer_combo_count=reader.ReadInt32();
				continue;
			}
			if(fieldNumber == 32){
				if(obj == null){
					obj = new global::game
						.net
						.data
						.StoC
						.BattleSkill();
					global::ProtoBuf
						.ProtoReader
						.NoteObject(obj, reader);
				}
				// Booleans arrive as varints, and ReadBoolean turns 0 into false and 1 into true.
				// target_select_onlyonce at field 48 is read the same way.
				obj.isMainCharSkill = reader.ReadBoolean();
				continue;
			}
			if(fieldNumber == 33){
				if(obj == null){
					obj = new global::game
						.net
						.data
						.StoC
						.BattleSkill();
					global::ProtoBuf
						.ProtoReader
						.NoteObject(obj, reader);
				}
				obj.skill_sub1 = reader.ReadUInt32();
				continue;
			}
			if(fieldNumber == 34){
				if(obj == null){
					obj = new global::game
						.net
						.data
						.StoC
						.BattleSkill();
					global::ProtoBuf
						.ProtoReader
						.NoteObject(obj, reader);
				}
				obj.skill_sub2 = reader.ReadUInt32();
				continue;
			}
			if(fieldNumber == 35){
				if(obj == null){
					obj = new global::game
						.net
						.data
						.StoC
						.BattleSkill();
					global::ProtoBuf
						.ProtoReader
						.NoteObject(obj, reader);
				}
				obj.skill_sub3 = reader.ReadUInt32();
				continue;
			}
			if(fieldNumber == 36){
				if(obj == null){
					obj = new global::game
						.net
						.data
						.StoC
						.BattleSkill();
					global::ProtoBuf
						.ProtoReader
						.NoteObject(obj, reader);
				}
				obj.passive_skill = reader.ReadUInt32();
				continue;
			}
			if(fieldNumber == 37){
				if(obj == null){
					obj = new global::game
						.net
						.data
						.StoC
						.BattleSkill();
					global::ProtoBuf
						.ProtoReader
						.NoteObject(obj, reader);
				}
				obj.critical_rate_modify = reader.ReadSingle();
				continue;
			}
			if(fieldNumber == 38){
				if(obj == null){
					obj = new global::game
						.net
						.data
						.StoC
						.BattleSkill();
					global::ProtoBuf
						.ProtoReader
						.NoteObject(obj, reader);
				}
				global::game.net.data.StoC.BattleSkill local16 = obj;
				reader.Hint(ProtoBuf.WireType.SignedVariant);
				local16.limited_army=reader.ReadInt32();
				continue;
			}
			if(fieldNumber == 39){
				if(obj == null){
					obj = new global::game
						.net
						.data
						.StoC
						.BattleSkill();
					global::ProtoBuf
						.ProtoReader
						.NoteObject(obj, reader);
				}
				global::game.net.data.StoC.BattleSkill local17 = obj;
				reader.Hint(ProtoBuf.WireType.SignedVariant);
				local17.limited_school=reader.ReadInt32();
				continue;
			}
			if(fieldNumber == 40){
				if(obj == null){
					obj = new global::game
						.net
						.data
						.StoC
						.BattleSkill();
					global::ProtoBuf
						.ProtoReader
						.NoteObject(obj, reader);
				}
				obj.can_not_counter = reader.ReadUInt32();
				continue;
			}
			if(fieldNumber == 41){
				if(obj == null){
					obj = new global::game
						.net
						.data
						.StoC
						.BattleSkill();
					global::ProtoBuf
						.ProtoReader
						.NoteObject(obj, reader);
				}
				global::game.net.data.StoC.BattleSkill local18 = obj;
				string str18 = reader.ReadString();
				if(str18 != null){
					local18.descpic = str18;
				}
				continue;
			}
			if(fieldNumber == 42){
				if(obj == null){
					obj = new global::game
						.net
						.data
						.StoC
						.BattleSkill();
					global::ProtoBuf
						.ProtoReader
						.NoteObject(obj, reader);
				}
				obj.idskill_animation = reader.ReadUInt32();
				continue;
			}
			if(fieldNumber == 43){
				if(obj == null){
					obj = new global::game
						.net
						.data
						.StoC
						.BattleSkill();
					global::ProtoBuf
						.ProtoReader
						.NoteObject(obj, reader);
				}
				obj.former_skill = reader.ReadUInt32();
				continue;
			}
			if(fieldNumber == 44){
				if(obj == null){
					obj = new global::game
						.net
						.data
						.StoC
						.BattleSkill();
					global::ProtoBuf
						.ProtoReader
						.NoteObject(obj, reader);
				}
				global::game.net.data.StoC.BattleSkill local19 = obj;
				reader.Hint(ProtoBuf.WireType.SignedVariant);
				local19.buff_hit_limit=reader.ReadInt32();
				continue;
			}
			if(fieldNumber == 45){
				if(obj == null){
					obj = new global::game
						.net
						.data
						.StoC
						.BattleSkill();
					global::ProtoBuf
						.ProtoReader
						.NoteObject(obj, reader);
				}
				obj.transform_idskill = reader.ReadUInt32();
				continue;
			}
			if(fieldNumber == 46){
				if(obj == null){
					obj = new global::game
						.net
						.data
						.StoC
						.BattleSkill();
					global::ProtoBuf
						.ProtoReader
						.NoteObject(obj, reader);
				}
				obj.transform_idarmy = reader.ReadUInt32();
				continue;
			}
			if(fieldNumber == 47){
				if(obj == null){
					obj = new global::game
						.net
						.data
						.StoC
						.BattleSkill();
					global::ProtoBuf
						.ProtoReader
						.NoteObject(obj, reader);
				}
				obj.buff_id = reader.ReadUInt32();
				continue;
			}
			if(fieldNumber == 48){
				if(obj == null){
					obj = new global::game
						.net
						.data
						.StoC
						.BattleSkill();
					global::ProtoBuf
						.ProtoReader
						.NoteObject(obj, reader);
				}
				obj.target_select_onlyonce = reader.ReadBoolean();
				continue;
			}
			// Any field number outside 1 to 48 falls through to here. The object is still created
			// first, so the unknown data has an instance to attach to even if it is the first
			// field in the message.
			if(obj == null){
				obj = new global::game
					.net
					.data
					.StoC
					.BattleSkill();
				global::ProtoBuf
					.ProtoReader
					.NoteObject(obj, reader);
			}
			// AppendExtensionData keeps the unrecognised field on obj instead of discarding it, so
			// it can be written back out later. The loop then moves on to the next header.
			reader.AppendExtensionData(obj);
		}
		// An empty message, where the first header already ends the loop, still produces a default
		// BattleSkill, so this method never returns null.
		if(obj == null){
			obj = new global::game
				.net
				.data
				.StoC
				.BattleSkill();
			global::ProtoBuf
				.ProtoReader
				.NoteObject(obj, reader);
		}
		return obj;
	}
	/// <summary>
	/// Encodes a BattleGeneral into writer in ascending field-number order. Members that hold their
	/// default value are skipped and take no bytes, so a reader sees them as absent and leaves them
	/// at its own defaults. obj must not be null, because the GetType call below would throw.
	/// </summary>
	private static void Write(
		global::game.net.data.StoC.BattleGeneral obj,
		global::ProtoBuf.ProtoWriter writer
	){
		// Only the exact type is accepted. A derived instance makes ThrowUnexpectedSubtype throw,
		// since this method writes only BattleGeneral's own members.
		if(obj.GetType()!=typeof(global::game.net.data.StoC.BattleGeneral))
		{
			global::ProtoBuf
				.Meta
				.TypeModel
				.ThrowUnexpectedSubtype(
					typeof(global::game.net.data.StoC.BattleGeneral),
					obj.GetType()
				);
		}
		uint num = obj.id;
		// A zero id writes nothing, so 0 and "not set" look the same on the wire; the same rule
		// covers every uint member below. For id 150 the output is 0x08 0x96 0x01.
		if(num!=default(uint)){
			global::ProtoBuf
				.ProtoWriter
				.WriteFieldHeader(
					1,
					ProtoBuf.WireType.Variant,
					writer
				);
			global::ProtoBuf
				.ProtoWriter
				.WriteUInt32(num, writer);
		}
		// armyid through armor_level repeat the same pattern: copy into a local, compare with
		// default, then write the header and an unsigned varint under fields 2 to 10.
		uint armyid = obj.armyid;
		if(armyid!=default(uint)){
			global::ProtoBuf
				.ProtoWriter
				.WriteFieldHeader(
					2,
					ProtoBuf.WireType.Variant,
					writer
				);
			global::ProtoBuf
				.ProtoWriter
				.WriteUInt32(armyid, writer);
		}
		uint normal_skillid = obj.normal_skillid;
		if(normal_skillid!=default(uint)){
			global::ProtoBuf
				.ProtoWriter
				.WriteFieldHeader(
					3,
					ProtoBuf.WireType.Variant,
					writer
				);
			global::ProtoBuf
				.ProtoWriter
				.WriteUInt32(normal_skillid, writer);
		}
		uint skillid = obj.skillid;
		if(skillid!=default(uint)){
			global::ProtoBuf
				.ProtoWriter
				.WriteFieldHeader(
					4,
					ProtoBuf.WireType.Variant,
					writer
				);
			global::ProtoBuf
				.ProtoWriter
				.WriteUInt32(skillid, writer);
		}
		uint posx = obj.posx;
		if(posx!=default(uint)){
			global::ProtoBuf
				.ProtoWriter
				.WriteFieldHeader(
					5,
					ProtoBuf.WireType.Variant,
					writer
				);
			global::ProtoBuf
				.ProtoWriter
				.WriteUInt32(posx, writer);
		}
		uint posy = obj.posy;
		if(posy!=default(uint)){
			global::ProtoBuf
				.ProtoWriter
				.WriteFieldHeader(
					6,
					ProtoBuf.WireType.Variant,
					writer
				);
			global::ProtoBuf
				.ProtoWriter
				.WriteUInt32(posy, writer);
		}
		uint spot = obj.spot;
		if(spot!=default(uint)){
			global::ProtoBuf
				.ProtoWriter
				.WriteFieldHeader(
					7,
					ProtoBuf.WireType.Variant,
					writer
				);
			global::ProtoBuf
				.ProtoWriter
				.WriteUInt32(spot, writer);
		}
		uint level = obj.level;
		if(level!=default(uint)){
			global::ProtoBuf
				.ProtoWriter
				.WriteFieldHeader(
					8,
					ProtoBuf.WireType.Variant,
					writer
				);
			global::ProtoBuf
				.ProtoWriter
				.WriteUInt32(level, writer);
		}
		uint weapon_level = obj.weapon_level;
		if(weapon_level!=default(uint)){
			global::ProtoBuf
				.ProtoWriter
				.WriteFieldHeader(
					9,
					ProtoBuf.WireType.Variant,
					writer
				);
			global::ProtoBuf
				.ProtoWriter
				.WriteUInt32(weapon_level, writer);
		}
		uint armor_level = obj.armor_level;
		if(armor_level!=default(uint)){
			global::ProtoBuf
				.ProtoWriter
				.WriteFieldHeader(
					10,
					ProtoBuf.WireType.Variant,
					writer
				);
			global::ProtoBuf
				.ProtoWriter
				.WriteUInt32(armor_level, writer);
		}
		// param is nested as a length-delimited sub-message, which is why its header uses
		// WireType.String. A null param writes nothing for field 11.
		global::game.net.data.StoC.GeneralParam param = obj.param;
		if(param!=null){
			global::ProtoBuf
				.ProtoWriter
				.WriteFieldHeader(
					11,
					ProtoBuf.WireType.String,
					writer
				);
			// StartSubItem opens a length-prefixed section and returns a token, and EndSubItem
			// needs that same token to close the section once the nested fields are written. The
			// two calls must stay paired around the nested Write.
			var token = ProtoBuf
				.ProtoWriter
				.StartSubItem(param, writer);
			// This resolves to the Write overload for GeneralParam, so the nested fields follow
			// that method's own rules for defaults and ordering.
			Write(param, writer);
			ProtoBuf
				.ProtoWriter
				.EndSubItem(token, writer);
		}
		var str = obj.name;
		// Both null and empty strings are skipped, so an empty name costs no bytes and reads back
		// as the reader's default.
		if(str!=null && str!=string.Empty){
			global::ProtoBuf
				.ProtoWriter
				.WriteFieldHeader(
					12,
					ProtoBuf.WireType.String,
					writer
				);
			global::ProtoBuf
				.ProtoWriter
				.WriteString(str, writer);
		}
		int icon = obj.icon;
		// icon is signed, so it is written with SignedVariant zigzag encoding: -1 becomes varint 1
		// and 1 becomes 2. This keeps small negative numbers short instead of spreading them over
		// many bytes.
		if(icon!=default(int)){
			global::ProtoBuf
				.ProtoWriter
				.WriteFieldHeader(
					13,
					ProtoBuf.WireType.SignedVariant,
					writer
				);
			global::ProtoBuf
				.ProtoWriter
				.WriteInt32(icon, writer);
		}
		float start_hp = obj.start_hp;
		// The comparison skips both 0 and -0.0, because they compare equal. NaN is not equal to 0,
		// so NaN is written. The value goes out as four fixed bytes under Fixed32.
		if(start_hp!=default(float)){
			global::ProtoBuf
				.ProtoWriter
				.WriteFieldHeader(
					14,
					ProtoBuf.WireType.Fixed32,
					writer
				);
			global::ProtoBuf
				.ProtoWriter
				.WriteSingle(start_hp, writer);
		}
		bool sex = obj.sex;
		// Booleans are written only when true. False costs nothing and reads back as false.
		// isMainCharacter and isBoss follow the same rule.
		if(sex){
			global::ProtoBuf
				.ProtoWriter
				.WriteFieldHeader(
					15,
					ProtoBuf.WireType.Variant,
					writer
				);
			global::ProtoBuf
				.ProtoWriter
				.WriteBoolean(sex, writer);
		}
		bool isMainCharacter = obj.isMainCharacter;
		if(isMainCharacter){
			global::ProtoBuf
				.ProtoWriter
				.WriteFieldHeader(
					16,
					ProtoBuf.WireType.Variant,
					writer
				);
			global::ProtoBuf
				.ProtoWriter
				.WriteBoolean(isMainCharacter, writer);
		}
		uint battle_score = obj.battle_score;
		if(battle_score!=default(uint)){
			global::ProtoBuf
				.ProtoWriter
				.WriteFieldHeader(
					17,
					ProtoBuf.WireType.Variant,
					writer
				);
			global::ProtoBuf
				.ProtoWriter
				.WriteUInt32(battle_score, writer);
		}
		bool isBoss = obj.isBoss;
		if(isBoss){
			global::ProtoBuf
				.ProtoWriter
				.WriteFieldHeader(
					18,
					ProtoBuf.WireType.Variant,
					writer
				);
			global::ProtoBuf
				.ProtoWriter
				.WriteBoolean(isBoss, writer);
		}
		uint color = obj.color;
		if(color!=default(uint)){
			global::ProtoBuf
				.ProtoWriter
				.WriteFieldHeader(
					19,
					ProtoBuf.WireType.Variant,
					writer
				);
			global::ProtoBuf
				.ProtoWriter
				.WriteUInt32(color, writer);
		}
		// Each element of specs gets its own field-20 header and varint, so the list is written
		// unpacked and in list order. A null or empty list writes nothing.
		var specs = obj.specs;
		if(specs!=null){
			foreach(var i in specs){
				global::ProtoBuf
					.ProtoWriter
					.WriteFieldHeader(
						20,
						ProtoBuf.WireType.Variant,
						writer
					);
				global::ProtoBuf
					.ProtoWriter
					.WriteUInt32(i, writer);
			}
		}
		// talent_spec repeats the specs pattern under field 21, one header per element.
		var talent_spec = obj.talent_spec;
		if(talent_spec!=null){
			foreach(var i in talent_spec){
				global::ProtoBuf
					.ProtoWriter
					.WriteFieldHeader(
						21,
						ProtoBuf.WireType.Variant,
						writer
					);
				global::ProtoBuf
					.ProtoWriter
					.WriteUInt32(i, writer);
			}
		}
		// generated_skill is a single nested message under field 22. It goes through the Write
		// overload for its own type, with the same StartSubItem and EndSubItem pairing as param.
		var generated_skill = obj.generated_skill;
		if(generated_skill!=null){
			global::ProtoBuf
				.ProtoWriter
				.WriteFieldHeader(
					22,
					ProtoBuf.WireType.String,
					writer
				);
			var token = ProtoBuf
				.ProtoWriter
				.StartSubItem(
					generated_skill,
					writer
				);
			Write(generated_skill, writer);
			ProtoBuf
				.ProtoWriter
				.EndSubItem(token, writer);
		}
		var other_generated_skill = obj.other_generated_skill;
		if(other_generated_skill!=null){
			// Each entry of other_generated_skill becomes a separate length-delimited field-23
			// sub-message. The list is therefore encoded as repeated field-23 entries in list
			// order, and an empty list writes nothing.
			foreach(var i in other_generated_skill){
				global::ProtoBuf
					.ProtoWriter
					.WriteFieldHeader(
						23,
						ProtoBuf.WireType.String,
						writer
					);
				var token = ProtoBuf
					.ProtoWriter
					.StartSubItem(i, writer);
				Write(i, writer);
				ProtoBuf
					.ProtoWriter
					.EndSubItem(token, writer);
			}
		}
		// Unknown fields captured on obj when it was read are appended after the known ones. Data
		// that this code does not model is passed through rather than dropped.
		ProtoBuf
			.ProtoWriter
			.AppendExtensionData(obj, writer);
	}
}
