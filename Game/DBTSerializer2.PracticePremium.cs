/*
 * Serializes and deserializes a set of protobuf-net message types under game.net.data.StoC, using
 * one hand-expanded Write/Read pair per type instead of runtime reflection. Each Write first
 * rejects subclasses, then emits each field whose value is non-zero, in ascending field-number
 * order, and finally appends any unknown fields kept from an earlier read. Each Read loops over
 * field headers until the reader reports none left. It creates the target object lazily on the
 * first header, or at the end if there were none, and registers it with the reader. Unsigned
 * fields travel as plain varints, signed int fields as zigzag varints, and strings as
 * length-delimited values.
 */
using ProtoBuf;
using ProtoBuf.Meta;
	#region Class: DBTSerializer2
	public sealed partial class DBTSerializer2 : TypeModel {
		#region db_patrol_event

		/// <summary>
		/// Returns either the caller's instance updated in place or a new db_patrol_event when
		/// instance is null; fields absent from the stream keep the values the target already had.
		/// </summary>
		private static game.net.data.StoC.db_patrol_event Read(game.net.data.StoC.db_patrol_event instance, ProtoReader source) {
			int num;
			// ReadFieldHeader yields the next field number, or zero or less once the current
			// message or stream ends, so the loop consumes exactly one message body.
			while ((num = source.ReadFieldHeader()) > 0) {
				switch (num) {
				case 1:
					// Each case repeats this lazy creation because the first field seen can have
					// any number, and the object must exist before anything is assigned to it.
					if (instance == null)
					{
						var tmp = new game.net.data.StoC.db_patrol_event();
						// NoteObject is called right after construction and before any field is
						// read, so the reader records this object as the one being built for the
						// current message.
						ProtoReader.NoteObject(tmp, source);
						instance = tmp;
					}
					// Field 1 is read as an unsigned varint; if the field appears twice in one
					// stream, the later value overwrites the earlier one.
					instance.id = source.ReadUInt32();
					continue;
				case 2:
					if (instance == null)
					{
						var tmp = new game.net.data.StoC.db_patrol_event();
						ProtoReader.NoteObject(tmp, source);
						instance = tmp;
					}
					// C# switch sections share one scope, so this local is declared here and then
					// only reassigned in the later cases; each case still sets it itself because
					// only one section runs per field.
					game.net.data.StoC.db_patrol_event dbtInstance = instance;
					var dbtValue = source.ReadString();
					// A null string leaves the existing name unchanged rather than clearing it; a
					// present but empty string is still assigned.
					if (dbtValue != null) {
						dbtInstance.name = dbtValue;
					}
					continue;
				case 3:
					if (instance == null)
					{
						var tmp = new game.net.data.StoC.db_patrol_event();
						ProtoReader.NoteObject(tmp, source);
						instance = tmp;
					}
					dbtInstance = instance;
					dbtValue = source.ReadString();
					if (dbtValue != null) {
						dbtInstance.desc = dbtValue;
					}
					continue;
				case 4:
					if (instance == null)
					{
						var tmp = new game.net.data.StoC.db_patrol_event();
						ProtoReader.NoteObject(tmp, source);
						instance = tmp;
					}
					dbtInstance = instance;
					// Hint tells the reader that a plain varint on the wire for this field is
					// zigzag-encoded, matching how the Write methods here emit signed ints, so a
					// wire value of 5 decodes to -3 rather than 5.
					source.Hint(WireType.SignedVariant);
					dbtInstance.weight = source.ReadInt32();
					continue;
				case 5:
					if (instance == null)
					{
						var tmp = new game.net.data.StoC.db_patrol_event();
						ProtoReader.NoteObject(tmp, source);
						instance = tmp;
					}
					dbtInstance = instance;
					dbtValue = source.ReadString();
					if (dbtValue != null) {
						dbtInstance.choice1 = dbtValue;
					}
					continue;
				case 6:
					if (instance == null)
					{
						var tmp = new game.net.data.StoC.db_patrol_event();
						ProtoReader.NoteObject(tmp, source);
						instance = tmp;
					}
					dbtInstance = instance;
					dbtValue = source.ReadString();
					if (dbtValue != null) {
						dbtInstance.choice2 = dbtValue;
					}
					continue;
				case 7:
					if (instance == null)
					{
						var tmp = new game.net.data.StoC.db_patrol_event();
						ProtoReader.NoteObject(tmp, source);
						instance = tmp;
					}
					dbtInstance = instance;
					source.Hint(WireType.SignedVariant);
					dbtInstance.fight_difficulty1 = source.ReadInt32();
					continue;
				case 8:
					if (instance == null)
					{
						var tmp = new game.net.data.StoC.db_patrol_event();
						ProtoReader.NoteObject(tmp, source);
						instance = tmp;
					}
					dbtInstance = instance;
					source.Hint(WireType.SignedVariant);
					dbtInstance.fight_difficulty2 = source.ReadInt32();
					continue;
				case 9:
					if (instance == null)
					{
						var tmp = new game.net.data.StoC.db_patrol_event();
						ProtoReader.NoteObject(tmp, source);
						instance = tmp;
					}
					dbtInstance = instance;
					dbtValue = source.ReadString();
					if (dbtValue != null) {
						dbtInstance.award_kind1 = dbtValue;
					}
					continue;
				case 10:
					if (instance == null)
					{
						var tmp = new game.net.data.StoC.db_patrol_event();
						ProtoReader.NoteObject(tmp, source);
						instance = tmp;
					}
					dbtInstance = instance;
					dbtValue = source.ReadString();
					if (dbtValue != null) {
						dbtInstance.award_kind2 = dbtValue;
					}
					continue;
				case 11:
					if (instance == null)
					{
						var tmp = new game.net.data.StoC.db_patrol_event();
						ProtoReader.NoteObject(tmp, source);
						instance = tmp;
					}
					dbtInstance = instance;
					dbtValue = source.ReadString();
					if (dbtValue != null) {
						dbtInstance.award_formulation1 = dbtValue;
					}
					continue;
				case 12:
					if (instance == null)
					{
						var tmp = new game.net.data.StoC.db_patrol_event();
						ProtoReader.NoteObject(tmp, source);
						instance = tmp;
					}
					dbtInstance = instance;
					dbtValue = source.ReadString();
					if (dbtValue != null) {
						dbtInstance.award_formulation2 = dbtValue;
					}
					continue;
				// Field numbers this code does not know, for example 13 from a newer schema, are
				// stored on the instance as extension data instead of being dropped, so a later
				// Write can emit them again.
				default:
					if (instance == null)
					{
						var tmp = new game.net.data.StoC.db_patrol_event();
						ProtoReader.NoteObject(tmp, source);
						instance = tmp;
					}
					source.AppendExtensionData(instance);
					continue;
				}
			}
			// A zero-length message never enters the loop, so the object is created here; the
			// caller gets an instance with default values, never null.
			if (instance == null)
			{
				var tmp = new game.net.data.StoC.db_patrol_event();
				ProtoReader.NoteObject(tmp, source);
				instance = tmp;
			}
			return instance;
		}

		#endregion
		#region db_pointrace_bonus

		/// <summary>
		/// Writes a db_pointrace_bonus as nine unsigned varint fields numbered 1 to 9, in the same
		/// order that Read below expects them.
		/// </summary>
		private static void Write(game.net.data.StoC.db_pointrace_bonus instance, ProtoWriter dest) {
			// Only the exact type is accepted; a derived object would lose its extra state in this
			// flat layout, so ThrowUnexpectedSubtype raises an error instead.
			if (instance.GetType() != typeof(game.net.data.StoC.db_pointrace_bonus)) {
				TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_pointrace_bonus), instance.GetType());
			}
			uint num = instance.id;
			// A zero value is skipped entirely, so on read the field keeps whatever the target
			// instance already holds, which for a new object is its default.
			if (num != 0u) {
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				// For example, id 300 with field 1 is written as key byte 0x08 (field 1, wire type
				// 0), followed by the varint bytes 0xAC 0x02.
				ProtoWriter.WriteUInt32(num, dest);
			}
			num = instance.level_min;
			if (num != 0u) {
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
				ProtoWriter.WriteUInt32(num, dest);
			}
			num = instance.level_max;
			if (num != 0u) {
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
				ProtoWriter.WriteUInt32(num, dest);
			}
			num = instance.money;
			if (num != 0u) {
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
				ProtoWriter.WriteUInt32(num, dest);
			}
			num = instance.reputation;
			if (num != 0u) {
				ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
				ProtoWriter.WriteUInt32(num, dest);
			}
			num = instance.fruit1;
			if (num != 0u) {
				ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
				ProtoWriter.WriteUInt32(num, dest);
			}
			num = instance.fruit2;
			if (num != 0u) {
				ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
				ProtoWriter.WriteUInt32(num, dest);
			}
			num = instance.fruit3;
			if (num != 0u) {
				ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
				ProtoWriter.WriteUInt32(num, dest);
			}
			num = instance.fruit4;
			if (num != 0u) {
				ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
				ProtoWriter.WriteUInt32(num, dest);
			}
			// Appending extension data last round-trips any unknown fields that Read stored on
			// this instance, after the known fields 1 to 9.
			ProtoWriter.AppendExtensionData(instance, dest);
		}
		/// <summary>
		/// Mirrors the Write above: each of the nine field numbers maps to one uint property, and
		/// any other number goes into extension data.
		/// </summary>
		private static game.net.data.StoC.db_pointrace_bonus Read(game.net.data.StoC.db_pointrace_bonus instance, ProtoReader source) {
			int num;
			while ((num = source.ReadFieldHeader()) > 0) {
				switch (num) {
				case 1:
					if (instance == null)
					{
						var tmp = new game.net.data.StoC.db_pointrace_bonus();
						ProtoReader.NoteObject(tmp, source);
						instance = tmp;
					}
					// The uint fields need no Hint because they use plain varint decoding, the
					// same encoding Write uses for them.
					instance.id = source.ReadUInt32();
					continue;
				case 2:
					if (instance == null)
					{
						var tmp = new game.net.data.StoC.db_pointrace_bonus();
						ProtoReader.NoteObject(tmp, source);
						instance = tmp;
					}
					instance.level_min = source.ReadUInt32();
					continue;
				case 3:
					if (instance == null)
					{
						var tmp = new game.net.data.StoC.db_pointrace_bonus();
						ProtoReader.NoteObject(tmp, source);
						instance = tmp;
					}
					instance.level_max = source.ReadUInt32();
					continue;
				case 4:
					if (instance == null)
					{
						var tmp = new game.net.data.StoC.db_pointrace_bonus();
						ProtoReader.NoteObject(tmp, source);
						instance = tmp;
					}
					instance.money = source.ReadUInt32();
					continue;
				case 5:
					if (instance == null)
					{
						var tmp = new game.net.data.StoC.db_pointrace_bonus();
						ProtoReader.NoteObject(tmp, source);
						instance = tmp;
					}
					instance.reputation = source.ReadUInt32();
					continue;
				case 6:
					if (instance == null)
					{
						var tmp = new game.net.data.StoC.db_pointrace_bonus();
						ProtoReader.NoteObject(tmp, source);
						instance = tmp;
					}
					instance.fruit1 = source.ReadUInt32();
					continue;
				case 7:
					if (instance == null)
					{
						var tmp = new game.net.data.StoC.db_pointrace_bonus();
						ProtoReader.NoteObject(tmp, source);
						instance = tmp;
					}
					instance.fruit2 = source.ReadUInt32();
					continue;
				case 8:
					if (instance == null)
					{
						var tmp = new game.net.data.StoC.db_pointrace_bonus();
						ProtoReader.NoteObject(tmp, source);
						instance = tmp;
					}
					instance.fruit3 = source.ReadUInt32();
					continue;
				case 9:
					if (instance == null)
					{
						var tmp = new game.net.data.StoC.db_pointrace_bonus();
						ProtoReader.NoteObject(tmp, source);
						instance = tmp;
					}
					instance.fruit4 = source.ReadUInt32();
					continue;
				default:
					if (instance == null)
					{
						var tmp = new game.net.data.StoC.db_pointrace_bonus();
						ProtoReader.NoteObject(tmp, source);
						instance = tmp;
					}
					source.AppendExtensionData(instance);
					continue;
				}
			}
			if (instance == null)
			{
				var tmp = new game.net.data.StoC.db_pointrace_bonus();
				ProtoReader.NoteObject(tmp, source);
				instance = tmp;
			}
			return instance;
		}

		#endregion
		#region db_practice_exchange

		/// <summary>
		/// Writes level, exp, practice, practice_gold and gold as unsigned varint fields 1 to 5,
		/// omitting each one that is zero.
		/// </summary>
		private static void Write(game.net.data.StoC.db_practice_exchange instance, ProtoWriter dest) {
			if (instance.GetType() != typeof(game.net.data.StoC.db_practice_exchange)) {
				TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_practice_exchange), instance.GetType());
			}
			uint num = instance.level;
			if (num != 0u) {
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoWriter.WriteUInt32(num, dest);
			}
			num = instance.exp;
			if (num != 0u) {
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
				ProtoWriter.WriteUInt32(num, dest);
			}
			num = instance.practice;
			if (num != 0u) {
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
				ProtoWriter.WriteUInt32(num, dest);
			}
			num = instance.practice_gold;
			if (num != 0u) {
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
				ProtoWriter.WriteUInt32(num, dest);
			}
			num = instance.gold;
			if (num != 0u) {
				ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
				ProtoWriter.WriteUInt32(num, dest);
			}
			ProtoWriter.AppendExtensionData(instance, dest);
		}
		/// <summary>
		/// Reads the same five unsigned fields that Write emits; an unknown number falls to the
		/// default case, and an empty body still yields a fresh instance.
		/// </summary>
		private static game.net.data.StoC.db_practice_exchange Read(game.net.data.StoC.db_practice_exchange instance, ProtoReader source) {
			int num;
			while ((num = source.ReadFieldHeader()) > 0) {
				switch (num) {
				case 1:
					if (instance == null)
					{
						var tmp = new game.net.data.StoC.db_practice_exchange();
						ProtoReader.NoteObject(tmp, source);
						instance = tmp;
					}
					instance.level = source.ReadUInt32();
					continue;
				case 2:
					if (instance == null)
					{
						var tmp = new game.net.data.StoC.db_practice_exchange();
						ProtoReader.NoteObject(tmp, source);
						instance = tmp;
					}
					instance.exp = source.ReadUInt32();
					continue;
				case 3:
					if (instance == null)
					{
						var tmp = new game.net.data.StoC.db_practice_exchange();
						ProtoReader.NoteObject(tmp, source);
						instance = tmp;
					}
					instance.practice = source.ReadUInt32();
					continue;
				case 4:
					if (instance == null)
					{
						var tmp = new game.net.data.StoC.db_practice_exchange();
						ProtoReader.NoteObject(tmp, source);
						instance = tmp;
					}
					instance.practice_gold = source.ReadUInt32();
					continue;
				case 5:
					if (instance == null)
					{
						var tmp = new game.net.data.StoC.db_practice_exchange();
						ProtoReader.NoteObject(tmp, source);
						instance = tmp;
					}
					instance.gold = source.ReadUInt32();
					continue;
				default:
					if (instance == null)
					{
						var tmp = new game.net.data.StoC.db_practice_exchange();
						ProtoReader.NoteObject(tmp, source);
						instance = tmp;
					}
					source.AppendExtensionData(instance);
					continue;
				}
			}
			if (instance == null)
			{
				var tmp = new game.net.data.StoC.db_practice_exchange();
				ProtoReader.NoteObject(tmp, source);
				instance = tmp;
			}
			return instance;
		}

		#endregion
		#region db_practice_exchange_gold

		/// <summary>
		/// Both fields are signed ints written with SignedVariant, which zigzag-encodes them, so -1
		/// becomes the varint 1 and 1 becomes 2, which keeps small negative counts to one byte.
		/// </summary>
		private static void Write(game.net.data.StoC.db_practice_exchange_gold instance, ProtoWriter dest) {
			if (instance.GetType() != typeof(game.net.data.StoC.db_practice_exchange_gold)) {
				TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_practice_exchange_gold), instance.GetType());
			}
			int num = instance.times;
			if (num != 0) {
				// With SignedVariant, WriteFieldHeader still writes wire type 0 in the key (field
				// 1 gives key byte 0x08); only the way the value is encoded changes.
				ProtoWriter.WriteFieldHeader(1, WireType.SignedVariant, dest);
				ProtoWriter.WriteInt32(num, dest);
			}
			num = instance.gold;
			if (num != 0) {
				ProtoWriter.WriteFieldHeader(2, WireType.SignedVariant, dest);
				ProtoWriter.WriteInt32(num, dest);
			}
			ProtoWriter.AppendExtensionData(instance, dest);
		}
		/// <summary>
		/// Each case sets the Hint to SignedVariant before ReadInt32 so the value is
		/// zigzag-decoded; without it, data written by the Write above would decode as the wrong
		/// numbers.
		/// </summary>
		private static game.net.data.StoC.db_practice_exchange_gold Read(game.net.data.StoC.db_practice_exchange_gold instance, ProtoReader source) {
			int num;
			while ((num = source.ReadFieldHeader()) > 0) {
				switch (num) {
				case 1:
					if (instance == null)
					{
						var tmp = new game.net.data.StoC.db_practice_exchange_gold();
						ProtoReader.NoteObject(tmp, source);
						instance = tmp;
					}
					game.net.data.StoC.db_practice_exchange_gold dbtInstance = instance;
					source.Hint(WireType.SignedVariant);
					dbtInstance.times = source.ReadInt32();
					continue;
				case 2:
					if (instance == null)
					{
						var tmp = new game.net.data.StoC.db_practice_exchange_gold();
						ProtoReader.NoteObject(tmp, source);
						instance = tmp;
					}
					dbtInstance = instance;
					source.Hint(WireType.SignedVariant);
					dbtInstance.gold = source.ReadInt32();
					continue;
				default:
					if (instance == null)
					{
						var tmp = new game.net.data.StoC.db_practice_exchange_gold();
						ProtoReader.NoteObject(tmp, source);
						instance = tmp;
					}
					source.AppendExtensionData(instance);
					continue;
				}
			}
			if (instance == null)
			{
				var tmp = new game.net.data.StoC.db_practice_exchange_gold();
				ProtoReader.NoteObject(tmp, source);
				instance = tmp;
			}
			return instance;
		}

		#endregion
		#region db_practice_exchange_rate

		/// <summary>
		/// Same layout as db_practice_exchange_gold: two zigzag-encoded int fields, where id is
		/// field 1 and rate is field 2.
		/// </summary>
		private static void Write(game.net.data.StoC.db_practice_exchange_rate instance, ProtoWriter dest) {
			if (instance.GetType() != typeof(game.net.data.StoC.db_practice_exchange_rate)) {
				TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_practice_exchange_rate), instance.GetType());
			}
			int num = instance.id;
			if (num != 0) {
				ProtoWriter.WriteFieldHeader(1, WireType.SignedVariant, dest);
				ProtoWriter.WriteInt32(num, dest);
			}
			num = instance.rate;
			if (num != 0) {
				ProtoWriter.WriteFieldHeader(2, WireType.SignedVariant, dest);
				ProtoWriter.WriteInt32(num, dest);
			}
			ProtoWriter.AppendExtensionData(instance, dest);
		}
		/// <summary>
		/// For a stream holding only field 2 with wire value 4, the instance is created on that
		/// header, rate becomes 2, and id stays at its default.
		/// </summary>
		private static game.net.data.StoC.db_practice_exchange_rate Read(game.net.data.StoC.db_practice_exchange_rate instance, ProtoReader source) {
			int num;
			while ((num = source.ReadFieldHeader()) > 0) {
				switch (num) {
				case 1:
					if (instance == null)
					{
						var tmp = new game.net.data.StoC.db_practice_exchange_rate();
						ProtoReader.NoteObject(tmp, source);
						instance = tmp;
					}
					game.net.data.StoC.db_practice_exchange_rate dbtInstance = instance;
					source.Hint(WireType.SignedVariant);
					dbtInstance.id = source.ReadInt32();
					continue;
				case 2:
					if (instance == null)
					{
						var tmp = new game.net.data.StoC.db_practice_exchange_rate();
						ProtoReader.NoteObject(tmp, source);
						instance = tmp;
					}
					dbtInstance = instance;
					source.Hint(WireType.SignedVariant);
					dbtInstance.rate = source.ReadInt32();
					continue;
				default:
					if (instance == null)
					{
						var tmp = new game.net.data.StoC.db_practice_exchange_rate();
						ProtoReader.NoteObject(tmp, source);
						instance = tmp;
					}
					source.AppendExtensionData(instance);
					continue;
				}
			}
			if (instance == null)
			{
				var tmp = new game.net.data.StoC.db_practice_exchange_rate();
				ProtoReader.NoteObject(tmp, source);
				instance = tmp;
			}
			return instance;
		}

		#endregion
		#region db_premium_general_quest

		/// <summary>
		/// Writes three signed ints as zigzag varints in fields 1 to 3; a message whose three
		/// values are all zero produces no field bytes, only any extension data.
		/// </summary>
		private static void Write(game.net.data.StoC.db_premium_general_quest instance, ProtoWriter dest) {
			if (instance.GetType() != typeof(game.net.data.StoC.db_premium_general_quest)) {
				TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_premium_general_quest), instance.GetType());
			}
			int num = instance.idgeneral_template;
			if (num != 0) {
				ProtoWriter.WriteFieldHeader(1, WireType.SignedVariant, dest);
				ProtoWriter.WriteInt32(num, dest);
			}
			num = instance.quest_startid;
			if (num != 0) {
				ProtoWriter.WriteFieldHeader(2, WireType.SignedVariant, dest);
				ProtoWriter.WriteInt32(num, dest);
			}
			num = instance.quest_maxstep;
			if (num != 0) {
				ProtoWriter.WriteFieldHeader(3, WireType.SignedVariant, dest);
				ProtoWriter.WriteInt32(num, dest);
			}
			ProtoWriter.AppendExtensionData(instance, dest);
		}
		/// <summary>
		/// The local dbtInstance is declared in case 1 and reused by cases 2 and 3, because all
		/// switch sections share one scope.
		/// </summary>
		private static game.net.data.StoC.db_premium_general_quest Read(game.net.data.StoC.db_premium_general_quest instance, ProtoReader source) {
			int num;
			while ((num = source.ReadFieldHeader()) > 0) {
				switch (num) {
				case 1:
					if (instance == null)
					{
						var tmp = new game.net.data.StoC.db_premium_general_quest();
						ProtoReader.NoteObject(tmp, source);
						instance = tmp;
					}
					game.net.data.StoC.db_premium_general_quest dbtInstance = instance;
					source.Hint(WireType.SignedVariant);
					dbtInstance.idgeneral_template = source.ReadInt32();
					continue;
				case 2:
					if (instance == null)
					{
						var tmp = new game.net.data.StoC.db_premium_general_quest();
						ProtoReader.NoteObject(tmp, source);
						instance = tmp;
					}
					dbtInstance = instance;
					source.Hint(WireType.SignedVariant);
					dbtInstance.quest_startid = source.ReadInt32();
					continue;
				case 3:
					if (instance == null)
					{
						var tmp = new game.net.data.StoC.db_premium_general_quest();
						ProtoReader.NoteObject(tmp, source);
						instance = tmp;
					}
					dbtInstance = instance;
					source.Hint(WireType.SignedVariant);
					dbtInstance.quest_maxstep = source.ReadInt32();
					continue;
				default:
					if (instance == null)
					{
						var tmp = new game.net.data.StoC.db_premium_general_quest();
						ProtoReader.NoteObject(tmp, source);
						instance = tmp;
					}
					source.AppendExtensionData(instance);
					continue;
				}
			}
			if (instance == null)
			{
				var tmp = new game.net.data.StoC.db_premium_general_quest();
				ProtoReader.NoteObject(tmp, source);
				instance = tmp;
			}
			return instance;
		}

		#endregion
		#region db_premium_purple_gen

		/// <summary>
		/// Mixes encodings: num is an unsigned varint in field 1, while type and amount are zigzag
		/// signed ints in fields 2 and 3, so two differently typed locals are used.
		/// </summary>
		private static void Write(game.net.data.StoC.db_premium_purple_gen instance, ProtoWriter dest) {
			if (instance.GetType() != typeof(game.net.data.StoC.db_premium_purple_gen)) {
				TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_premium_purple_gen), instance.GetType());
			}
			uint num = instance.num;
			if (num != 0u) {
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoWriter.WriteUInt32(num, dest);
			}
			// A separate int local is needed here because num above is uint; this keeps WriteInt32
			// and its zigzag encoding for fields 2 and 3.
			int intValue = instance.type;
			if (intValue != 0) {
				ProtoWriter.WriteFieldHeader(2, WireType.SignedVariant, dest);
				ProtoWriter.WriteInt32(intValue, dest);
			}
			intValue = instance.amount;
			if (intValue != 0) {
				ProtoWriter.WriteFieldHeader(3, WireType.SignedVariant, dest);
				ProtoWriter.WriteInt32(intValue, dest);
			}
			ProtoWriter.AppendExtensionData(instance, dest);
		}
		/// <summary>
		/// Case 1 assigns to instance directly because it needs no Hint; cases 2 and 3 go through
		/// dbtInstance and set the SignedVariant Hint, matching the Write above.
		/// </summary>
		private static game.net.data.StoC.db_premium_purple_gen Read(game.net.data.StoC.db_premium_purple_gen instance, ProtoReader source) {
			int num;
			while ((num = source.ReadFieldHeader()) > 0) {
				switch (num) {
				case 1:
					if (instance == null)
					{
						var tmp = new game.net.data.StoC.db_premium_purple_gen();
						ProtoReader.NoteObject(tmp, source);
						instance = tmp;
					}
					instance.num = source.ReadUInt32();
					continue;
				case 2:
					if (instance == null)
					{
						var tmp = new game.net.data.StoC.db_premium_purple_gen();
						ProtoReader.NoteObject(tmp, source);
						instance = tmp;
					}
					game.net.data.StoC.db_premium_purple_gen dbtInstance = instance;
					source.Hint(WireType.SignedVariant);
					dbtInstance.type = source.ReadInt32();
					continue;
				case 3:
					if (instance == null)
					{
						var tmp = new game.net.data.StoC.db_premium_purple_gen();
						ProtoReader.NoteObject(tmp, source);
						instance = tmp;
					}
					dbtInstance = instance;
					source.Hint(WireType.SignedVariant);
					dbtInstance.amount = source.ReadInt32();
					continue;
				default:
					if (instance == null)
					{
						var tmp = new game.net.data.StoC.db_premium_purple_gen();
						ProtoReader.NoteObject(tmp, source);
						instance = tmp;
					}
					source.AppendExtensionData(instance);
					continue;
				}
			}
			if (instance == null)
			{
				var tmp = new game.net.data.StoC.db_premium_purple_gen();
				ProtoReader.NoteObject(tmp, source);
				instance = tmp;
			}
			return instance;
		}

		#endregion
		#region db_premium_quest

		/// <summary>
		/// Writes nine fields in ascending order: the need_treasure and award_treasure values are
		/// uint varints, and every other field is a zigzag signed int.
		/// </summary>
		private static void Write(game.net.data.StoC.db_premium_quest instance, ProtoWriter dest) {
			if (instance.GetType() != typeof(game.net.data.StoC.db_premium_quest)) {
				TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_premium_quest), instance.GetType());
			}
			int intValue = instance.id;
			if (intValue != 0) {
				ProtoWriter.WriteFieldHeader(1, WireType.SignedVariant, dest);
				ProtoWriter.WriteInt32(intValue, dest);
			}
			// uintValue and intValue are reused for their own kinds in turn, so each field's
			// header wire type matches the writer call that follows it.
			uint uintValue = instance.need_treasure;
			if (uintValue != 0u) {
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
				ProtoWriter.WriteUInt32(uintValue, dest);
			}
			intValue = instance.need_amount;
			if (intValue != 0) {
				ProtoWriter.WriteFieldHeader(3, WireType.SignedVariant, dest);
				ProtoWriter.WriteInt32(intValue, dest);
			}
			uintValue = instance.award_treasure;
			if (uintValue != 0u) {
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
				ProtoWriter.WriteUInt32(uintValue, dest);
			}
			intValue = instance.award_param;
			if (intValue != 0) {
				ProtoWriter.WriteFieldHeader(5, WireType.SignedVariant, dest);
				ProtoWriter.WriteInt32(intValue, dest);
			}
			intValue = instance.award_amount;
			if (intValue != 0) {
				ProtoWriter.WriteFieldHeader(6, WireType.SignedVariant, dest);
				ProtoWriter.WriteInt32(intValue, dest);
			}
			// desc is an int here, written as a zigzag varint in field 7, unlike the string desc
			// in db_patrol_event.
			intValue = instance.desc;
			if (intValue != 0) {
				ProtoWriter.WriteFieldHeader(7, WireType.SignedVariant, dest);
				ProtoWriter.WriteInt32(intValue, dest);
			}
			intValue = instance.friendship;
			if (intValue != 0) {
				ProtoWriter.WriteFieldHeader(8, WireType.SignedVariant, dest);
				ProtoWriter.WriteInt32(intValue, dest);
			}
			intValue = instance.gold_cost;
			if (intValue != 0) {
				ProtoWriter.WriteFieldHeader(9, WireType.SignedVariant, dest);
				ProtoWriter.WriteInt32(intValue, dest);
			}
			// Extension data is written after field 9, so any unknown fields kept on this instance
			// follow all the known ones in the output.
			ProtoWriter.AppendExtensionData(instance, dest);
		}
		#endregion
	}
	#endregion
