public sealed partial class PBSerializer3 : global::ProtoBuf.Meta.TypeModel {
	/// <summary>
	/// Decodes one db_character_trial_army message from the reader. It fills the instance passed
	/// in, or creates one when value is null. Field numbers map as 1 idtroop, 2 location, 3
	/// captain, 4 idarmy, 5 idarmy_name, 6 soldier and 7 army_name. Values are assigned onto the
	/// existing object, so members absent from the stream keep whatever the instance already held,
	/// and several payloads can be merged into one object.
	/// </summary>
	private static game.net.data.StoC.db_character_trial_army Read(game.net.data.StoC.db_character_trial_army value, global::ProtoBuf.ProtoReader source) {
		int num;
		// ReadFieldHeader returns the next field number, and the loop ends once it returns zero or
		// less at the end of the message. A field that appears twice is simply assigned twice, so
		// its last occurrence wins.
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
				// The default label is listed first, but, as in any C# switch, it matches only
				// field numbers that have no case of their own.
				default:
					// Every branch, this one included, creates the target lazily before touching
					// it. NoteObject registers the new instance with the reader so that reference
					// tracking can resolve it.
					if (value == null) {
						global::game.net.data.StoC.db_character_trial_army newValue = new global::game.net.data.StoC.db_character_trial_army();
						global::ProtoBuf.ProtoReader.NoteObject(newValue, source);
						value = newValue;
					}
					// Field numbers outside 1 to 7 are not discarded. The raw field is stored on
					// the object as extension data, so a later Write can emit it again unchanged.
					source.AppendExtensionData(value);
					break;
				case 1: {
					if (value == null) {
						global::game.net.data.StoC.db_character_trial_army newValue = new global::game.net.data.StoC.db_character_trial_army();
						global::ProtoBuf.ProtoReader.NoteObject(newValue, source);
						value = newValue;
					}
					// Unsigned values arrive as plain varints; for example, 300 takes two bytes on
					// the wire and reads back as 300.
					value.idtroop = source.ReadUInt32();
					break;
				}
				case 2: {
					if (value == null) {
						global::game.net.data.StoC.db_character_trial_army newValue = new global::game.net.data.StoC.db_character_trial_army();
						global::ProtoBuf.ProtoReader.NoteObject(newValue, source);
						value = newValue;
					}
					value.location = source.ReadUInt32();
					break;
				}
				case 3: {
					if (value == null) {
						global::game.net.data.StoC.db_character_trial_army newValue = new global::game.net.data.StoC.db_character_trial_army();
						global::ProtoBuf.ProtoReader.NoteObject(newValue, source);
						value = newValue;
					}
					// Booleans are varints, and any non-zero value reads as true.
					value.captain = source.ReadBoolean();
					break;
				}
				case 4: {
					if (value == null) {
						global::game.net.data.StoC.db_character_trial_army newValue = new global::game.net.data.StoC.db_character_trial_army();
						global::ProtoBuf.ProtoReader.NoteObject(newValue, source);
						value = newValue;
					}
					value.idarmy = source.ReadUInt32();
					break;
				}
				case 5: {
					if (value == null) {
						global::game.net.data.StoC.db_character_trial_army newValue = new global::game.net.data.StoC.db_character_trial_army();
						global::ProtoBuf.ProtoReader.NoteObject(newValue, source);
						value = newValue;
					}
					value.idarmy_name = source.ReadUInt32();
					break;
				}
				case 6: {
					if (value == null) {
						global::game.net.data.StoC.db_character_trial_army newValue = new global::game.net.data.StoC.db_character_trial_army();
						global::ProtoBuf.ProtoReader.NoteObject(newValue, source);
						value = newValue;
					}
					global::game.net.data.StoC.db_character_trial_army subValue6 = value;
					// Hint switches the pending field to zigzag decoding before ReadInt32 runs, so
					// a wire value of 1 becomes -1 and 10 becomes 5. Without the hint, a soldier
					// count of 5 sent as 10 would read back as 10.
					source.Hint(global::ProtoBuf.WireType.SignedVariant);
					subValue6.soldier = source.ReadInt32();
					break;
				}
				case 7: {
					if (value == null) {
						global::game.net.data.StoC.db_character_trial_army newValue = new global::game.net.data.StoC.db_character_trial_army();
						global::ProtoBuf.ProtoReader.NoteObject(newValue, source);
						value = newValue;
					}
					global::game.net.data.StoC.db_character_trial_army subValue7 = value;
					string result = source.ReadString();
					// The result of ReadString is checked before it is assigned, so a null result
					// leaves army_name as it was rather than clearing it.
					if (result != null) {
						subValue7.army_name = result;
					}
					break;
				}
			}
		}
		// An empty message never enters the loop, so a fresh instance is created here instead. The
		// method therefore never returns null, even for zero-length input.
		if (value == null) {
			global::game.net.data.StoC.db_character_trial_army newValue = new global::game.net.data.StoC.db_character_trial_army();
			global::ProtoBuf.ProtoReader.NoteObject(newValue, source);
			value = newValue;
		}
		return value;
	}
	/// <summary>
	/// Encodes a db_character_trial_troop as up to five varint fields: 1 idcampaign, 2 idtroop1, 3
	/// idtroop2, 4 idtroop3 and 5 finish. The matching Read below decodes them. value must not be
	/// null, because GetType is called on it first.
	/// </summary>
	private static void Write(global::game.net.data.StoC.db_character_trial_troop value, global::ProtoBuf.ProtoWriter dest) {
		// Only the exact type is accepted, and a subclass instance makes ThrowUnexpectedSubtype
		// throw. This writer emits only the fields listed in this method.
		if (value.GetType() != typeof(global::game.net.data.StoC.db_character_trial_troop)) {
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.db_character_trial_troop), value.GetType());
		}
		uint val0 = value.idcampaign;
		// Zero values are skipped entirely, so a troop whose members are all zero encodes no known
		// fields at all. The reader then leaves those members at whatever the target instance
		// already holds.
		if (val0 != 0) {
			// The header packs the field number and wire type into one varint: (1 << 3) | 0 = 8,
			// which is a single byte.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteUInt32(val0, dest);
		}
		uint val1 = value.idtroop1;
		if (val1 != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteUInt32(val1, dest);
		}
		uint val2 = value.idtroop2;
		if (val2 != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteUInt32(val2, dest);
		}
		uint val3 = value.idtroop3;
		if (val3 != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteUInt32(val3, dest);
		}
		uint val4 = value.finish;
		if (val4 != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteUInt32(val4, dest);
		}
		// Unknown fields captured by an earlier Read are appended after the known ones, so data
		// this code does not interpret survives a read/write round trip.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
	}
	/// <summary>
	/// Reads db_character_trial_troop as the inverse of the Write above, using the same field
	/// numbers. Like the other readers, it merges into value when one is given and creates a new
	/// instance otherwise.
	/// </summary>
	private static global::game.net.data.StoC.db_character_trial_troop Read(global::game.net.data.StoC.db_character_trial_troop value, global::ProtoBuf.ProtoReader source) {
		int num;
		// The same end-of-message rule applies: reading stops when ReadFieldHeader no longer
		// returns a positive field number.
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
				default:
					if (value == null) {
						global::game.net.data.StoC.db_character_trial_troop newValue = new global::game.net.data.StoC.db_character_trial_troop();
						global::ProtoBuf.ProtoReader.NoteObject(newValue, source);
						value = newValue;
					}
					// Any field number above 5 is kept as extension data rather than dropped.
					source.AppendExtensionData(value);
					break;
				case 1: {
					if (value == null) {
						global::game.net.data.StoC.db_character_trial_troop newValue = new global::game.net.data.StoC.db_character_trial_troop();
						global::ProtoBuf.ProtoReader.NoteObject(newValue, source);
						value = newValue;
					}
					value.idcampaign = source.ReadUInt32();
					break;
				}
				case 2: {
					if (value == null) {
						global::game.net.data.StoC.db_character_trial_troop newValue = new global::game.net.data.StoC.db_character_trial_troop();
						global::ProtoBuf.ProtoReader.NoteObject(newValue, source);
						value = newValue;
					}
					value.idtroop1 = source.ReadUInt32();
					break;
				}
				case 3: {
					if (value == null) {
						global::game.net.data.StoC.db_character_trial_troop newValue = new global::game.net.data.StoC.db_character_trial_troop();
						global::ProtoBuf.ProtoReader.NoteObject(newValue, source);
						value = newValue;
					}
					value.idtroop2 = source.ReadUInt32();
					break;
				}
				case 4: {
					if (value == null) {
						global::game.net.data.StoC.db_character_trial_troop newValue = new global::game.net.data.StoC.db_character_trial_troop();
						global::ProtoBuf.ProtoReader.NoteObject(newValue, source);
						value = newValue;
					}
					value.idtroop3 = source.ReadUInt32();
					break;
				}
				case 5: {
					if (value == null) {
						global::game.net.data.StoC.db_character_trial_troop newValue = new global::game.net.data.StoC.db_character_trial_troop();
						global::ProtoBuf.ProtoReader.NoteObject(newValue, source);
						value = newValue;
					}
					// finish is treated like the other members, as a 32-bit unsigned varint, so a
					// wire value of 0 and an absent field both end with 0 only if the target
					// already held 0.
					value.finish = source.ReadUInt32();
					break;
				}
			}
		}
		// Guarantees a non-null result for an empty payload, the same as the other readers.
		if (value == null) {
			global::game.net.data.StoC.db_character_trial_troop newValue = new global::game.net.data.StoC.db_character_trial_troop();
			global::ProtoBuf.ProtoReader.NoteObject(newValue, source);
			value = newValue;
		}
		return value;
	}
	/// <summary>
	/// Encodes db_character_demon as four varint fields: 1 level, 2 killed, 3 got and 4 clear_time.
	/// </summary>
	private static void Write(global::game.net.data.StoC.db_character_demon value, global::ProtoBuf.ProtoWriter dest) {
		if (value.GetType() != typeof(global::game.net.data.StoC.db_character_demon)) {
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.db_character_demon), value.GetType());
		}
		uint val0 = value.level;
		if (val0 != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteUInt32(val0, dest);
		}
		bool val1 = value.killed;
		// A false boolean is not written at all, so only true flags cost bytes. Reading an absent
		// flag leaves the target member untouched.
		if (val1) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteBoolean(val1, dest);
		}
		bool val2 = value.got;
		if (val2) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteBoolean(val2, dest);
		}
		// clear_time is written as a 32-bit unsigned varint, so values up to 4294967295 fit and
		// take at most five bytes.
		uint val3 = value.clear_time;
		if (val3 != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteUInt32(val3, dest);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
	}
	/// <summary>
	/// Mirrors the demon writer: fields 1 to 4 fill level, killed, got and clear_time, and any
	/// other field goes to extension data.
	/// </summary>
	private static global::game.net.data.StoC.db_character_demon Read(global::game.net.data.StoC.db_character_demon value, global::ProtoBuf.ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
				default:
					if (value == null) {
						global::game.net.data.StoC.db_character_demon newValue = new global::game.net.data.StoC.db_character_demon();
						global::ProtoBuf.ProtoReader.NoteObject(newValue, source);
						value = newValue;
					}
					source.AppendExtensionData(value);
					break;
				case 1: {
					if (value == null) {
						global::game.net.data.StoC.db_character_demon newValue = new global::game.net.data.StoC.db_character_demon();
						global::ProtoBuf.ProtoReader.NoteObject(newValue, source);
						value = newValue;
					}
					value.level = source.ReadUInt32();
					break;
				}
				case 2: {
					if (value == null) {
						global::game.net.data.StoC.db_character_demon newValue = new global::game.net.data.StoC.db_character_demon();
						global::ProtoBuf.ProtoReader.NoteObject(newValue, source);
						value = newValue;
					}
					// The single byte 1 that WriteBoolean produces restores true here.
					value.killed = source.ReadBoolean();
					break;
				}
				case 3: {
					if (value == null) {
						global::game.net.data.StoC.db_character_demon newValue = new global::game.net.data.StoC.db_character_demon();
						global::ProtoBuf.ProtoReader.NoteObject(newValue, source);
						value = newValue;
					}
					value.got = source.ReadBoolean();
					break;
				}
				case 4: {
					if (value == null) {
						global::game.net.data.StoC.db_character_demon newValue = new global::game.net.data.StoC.db_character_demon();
						global::ProtoBuf.ProtoReader.NoteObject(newValue, source);
						value = newValue;
					}
					value.clear_time = source.ReadUInt32();
					break;
				}
			}
		}
		// Creates a fallback instance for an empty message, so the caller always gets an object.
		if (value == null) {
			global::game.net.data.StoC.db_character_demon newValue = new global::game.net.data.StoC.db_character_demon();
			global::ProtoBuf.ProtoReader.NoteObject(newValue, source);
			value = newValue;
		}
		return value;
	}
	/// <summary>
	/// Encodes db_character_demon_army as fields 1 location, 2 captain, 3 idarmy, 4 idarmy_name, 5
	/// soldier and 6 army_name. Each of these numbers is one lower than the number the
	/// db_character_trial_army reader uses for the same member name, so the two types do not share
	/// a wire layout.
	/// </summary>
	private static void Write(global::game.net.data.StoC.db_character_demon_army value, global::ProtoBuf.ProtoWriter dest) {
		if (value.GetType() != typeof(global::game.net.data.StoC.db_character_demon_army)) {
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.db_character_demon_army), value.GetType());
		}
		uint val0 = value.location;
		if (val0 != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteUInt32(val0, dest);
		}
		bool val1 = value.captain;
		if (val1) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteBoolean(val1, dest);
		}
		uint val2 = value.idarmy;
		if (val2 != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteUInt32(val2, dest);
		}
		uint val3 = value.idarmy_name;
		if (val3 != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteUInt32(val3, dest);
		}
		// soldier is signed, so it uses the SignedVariant wire type, which zigzag-encodes the
		// value. For example, -1 becomes 1 and 3 becomes 6, each one byte. A plain varint would
		// spend ten bytes on any negative int.
		int val4 = value.soldier;
		if (val4 != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.SignedVariant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(val4, dest);
		}
		string val5 = value.army_name;
		// Both null and the empty string are omitted, so after a round trip an empty army_name
		// cannot be told apart from an absent one.
		if (val5 != null && val5 != "") {
			// Strings use the length-delimited wire type: a length varint followed by the UTF-8
			// bytes.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.ProtoWriter.WriteString(val5, dest);
		}
		// Any extension data the object carries is written after field 6.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
	}
	/// <summary>
	/// Reads db_character_demon_army using the same numbers as its writer, so soldier is field 5
	/// and army_name is field 6 here.
	/// </summary>
	private static global::game.net.data.StoC.db_character_demon_army Read(global::game.net.data.StoC.db_character_demon_army value, global::ProtoBuf.ProtoReader source) {
		int num;
		// Reading loops until the end of the message, and each case overwrites only its own
		// member.
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
				default:
					if (value == null) {
						global::game.net.data.StoC.db_character_demon_army newValue = new global::game.net.data.StoC.db_character_demon_army();
						global::ProtoBuf.ProtoReader.NoteObject(newValue, source);
						value = newValue;
					}
					source.AppendExtensionData(value);
					break;
				case 1: {
					if (value == null) {
						global::game.net.data.StoC.db_character_demon_army newValue = new global::game.net.data.StoC.db_character_demon_army();
						global::ProtoBuf.ProtoReader.NoteObject(newValue, source);
						value = newValue;
					}
					value.location = source.ReadUInt32();
					break;
				}
				case 2: {
					if (value == null) {
						global::game.net.data.StoC.db_character_demon_army newValue = new global::game.net.data.StoC.db_character_demon_army();
						global::ProtoBuf.ProtoReader.NoteObject(newValue, source);
						value = newValue;
					}
					value.captain = source.ReadBoolean();
					break;
				}
				case 3: {
					if (value == null) {
						global::game.net.data.StoC.db_character_demon_army newValue = new global::game.net.data.StoC.db_character_demon_army();
						global::ProtoBuf.ProtoReader.NoteObject(newValue, source);
						value = newValue;
					}
					value.idarmy = source.ReadUInt32();
					break;
				}
				case 4: {
					if (value == null) {
						global::game.net.data.StoC.db_character_demon_army newValue = new global::game.net.data.StoC.db_character_demon_army();
						global::ProtoBuf.ProtoReader.NoteObject(newValue, source);
						value = newValue;
					}
					value.idarmy_name = source.ReadUInt32();
					break;
				}
				case 5: {
					if (value == null) {
						global::game.net.data.StoC.db_character_demon_army newValue = new global::game.net.data.StoC.db_character_demon_army();
						global::ProtoBuf.ProtoReader.NoteObject(newValue, source);
						value = newValue;
					}
					global::game.net.data.StoC.db_character_demon_army subValue5 = value;
					// This must match the SignedVariant used when writing field 5. The hint makes
					// ReadInt32 undo the zigzag encoding.
					source.Hint(global::ProtoBuf.WireType.SignedVariant);
					subValue5.soldier = source.ReadInt32();
					break;
				}
				case 6: {
					if (value == null) {
						global::game.net.data.StoC.db_character_demon_army newValue = new global::game.net.data.StoC.db_character_demon_army();
						global::ProtoBuf.ProtoReader.NoteObject(newValue, source);
						value = newValue;
					}
					global::game.net.data.StoC.db_character_demon_army subValue6 = value;
					string result = source.ReadString();
					// As in the trial army reader, a null string does not overwrite an existing
					// army_name.
					if (result != null) {
						subValue6.army_name = result;
					}
					break;
				}
			}
		}
		// For an empty message, returns a new instance instead of null.
		if (value == null) {
			global::game.net.data.StoC.db_character_demon_army newValue = new global::game.net.data.StoC.db_character_demon_army();
			global::ProtoBuf.ProtoReader.NoteObject(newValue, source);
			value = newValue;
		}
		return value;
	}
	/// <summary>
	/// Encodes db_character_demon_record as three fields: 1 idfriend as a 64-bit varint, and 2
	/// hitpoint and 3 attack_count as 32-bit varints.
	/// </summary>
	private static void Write(global::game.net.data.StoC.db_character_demon_record value, global::ProtoBuf.ProtoWriter dest) {
		if (value.GetType() != typeof(global::game.net.data.StoC.db_character_demon_record)) {
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.db_character_demon_record), value.GetType());
		}
		ulong val0 = value.idfriend;
		// idfriend is a ulong, so WriteUInt64 is used. The varint for a value this wide can take
		// up to ten bytes.
		if (val0 != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteUInt64(val0, dest);
		}
		uint val1 = value.hitpoint;
		if (val1 != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteUInt32(val1, dest);
		}
		uint val2 = value.attack_count;
		if (val2 != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteUInt32(val2, dest);
		}
		// Unknown fields captured on read are re-emitted after field 3.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
	}
	/// <summary>
	/// Reads db_character_demon_record. It pairs field 1 with ReadUInt64, so the full 64-bit
	/// idfriend is restored.
	/// </summary>
	private static global::game.net.data.StoC.db_character_demon_record Read(global::game.net.data.StoC.db_character_demon_record value, global::ProtoBuf.ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
				default:
					if (value == null) {
						global::game.net.data.StoC.db_character_demon_record newValue = new global::game.net.data.StoC.db_character_demon_record();
						global::ProtoBuf.ProtoReader.NoteObject(newValue, source);
						value = newValue;
					}
					source.AppendExtensionData(value);
					break;
				case 1: {
					if (value == null) {
						global::game.net.data.StoC.db_character_demon_record newValue = new global::game.net.data.StoC.db_character_demon_record();
						global::ProtoBuf.ProtoReader.NoteObject(newValue, source);
						value = newValue;
					}
					// Field 1 is the only 64-bit member here; fields 2 and 3 are read as 32-bit
					// values.
					value.idfriend = source.ReadUInt64();
					break;
				}
				case 2: {
					if (value == null) {
						global::game.net.data.StoC.db_character_demon_record newValue = new global::game.net.data.StoC.db_character_demon_record();
						global::ProtoBuf.ProtoReader.NoteObject(newValue, source);
						value = newValue;
					}
					value.hitpoint = source.ReadUInt32();
					break;
				}
				case 3: {
					if (value == null) {
						global::game.net.data.StoC.db_character_demon_record newValue = new global::game.net.data.StoC.db_character_demon_record();
						global::ProtoBuf.ProtoReader.NoteObject(newValue, source);
						value = newValue;
					}
					value.attack_count = source.ReadUInt32();
					break;
				}
			}
		}
		// An empty input still yields a new record rather than null.
		if (value == null) {
			global::game.net.data.StoC.db_character_demon_record newValue = new global::game.net.data.StoC.db_character_demon_record();
			global::ProtoBuf.ProtoReader.NoteObject(newValue, source);
			value = newValue;
		}
		return value;
	}
	/// <summary>
	/// Encodes db_character_gem as thirteen varint fields: 1 id, 2 idamulet, 3 slot, 4 quality, 5
	/// gem_type, 6 socket_type, 7 to 9 idgem_property1 to 3, 10 to 12 grow_value1 to 3, and 13
	/// idgem_propertyfull.
	/// </summary>
	private static void Write(global::game.net.data.StoC.db_character_gem value, global::ProtoBuf.ProtoWriter dest) {
		if (value.GetType() != typeof(global::game.net.data.StoC.db_character_gem)) {
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.db_character_gem), value.GetType());
		}
		uint val0 = value.id;
		if (val0 != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteUInt32(val0, dest);
		}
		uint val1 = value.idamulet;
		if (val1 != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteUInt32(val1, dest);
		}
		uint val2 = value.slot;
		if (val2 != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteUInt32(val2, dest);
		}
		uint val3 = value.quality;
		if (val3 != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteUInt32(val3, dest);
		}
		uint val4 = value.gem_type;
		if (val4 != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteUInt32(val4, dest);
		}
		uint val5 = value.socket_type;
		if (val5 != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteUInt32(val5, dest);
		}
		uint val6 = value.idgem_property1;
		if (val6 != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteUInt32(val6, dest);
		}
		uint val7 = value.idgem_property2;
		if (val7 != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteUInt32(val7, dest);
		}
		uint val8 = value.idgem_property3;
		if (val8 != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteUInt32(val8, dest);
		}
		uint val9 = value.grow_value1;
		if (val9 != 0) {
			// Field numbers up to 15 fit their header in one byte; field 10 gives (10 << 3) | 0 =
			// 80.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteUInt32(val9, dest);
		}
		uint val10 = value.grow_value2;
		if (val10 != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteUInt32(val10, dest);
		}
		uint val11 = value.grow_value3;
		if (val11 != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteUInt32(val11, dest);
		}
		uint val12 = value.idgem_propertyfull;
		// Zero is the omission marker for every member. A gem with every member at zero writes
		// only its extension data, if it has any.
		if (val12 != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteUInt32(val12, dest);
		}
		// Extension data goes last, after field 13.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
	}
	/// <summary>
	/// Reads db_character_gem using the same thirteen field numbers as its writer, merging into
	/// value when one is supplied.
	/// </summary>
	private static global::game.net.data.StoC.db_character_gem Read(global::game.net.data.StoC.db_character_gem value, global::ProtoBuf.ProtoReader source) {
		int num;
		// The loop runs once per field present on the wire, so a gem sent with only an id runs one
		// case and leaves the other twelve members as they were.
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
				default:
					if (value == null) {
						global::game.net.data.StoC.db_character_gem newValue = new global::game.net.data.StoC.db_character_gem();
						global::ProtoBuf.ProtoReader.NoteObject(newValue, source);
						value = newValue;
					}
					source.AppendExtensionData(value);
					break;
				case 1: {
					if (value == null) {
						global::game.net.data.StoC.db_character_gem newValue = new global::game.net.data.StoC.db_character_gem();
						global::ProtoBuf.ProtoReader.NoteObject(newValue, source);
						value = newValue;
					}
					value.id = source.ReadUInt32();
					break;
				}
				case 2: {
					if (value == null) {
						global::game.net.data.StoC.db_character_gem newValue = new global::game.net.data.StoC.db_character_gem();
						global::ProtoBuf.ProtoReader.NoteObject(newValue, source);
						value = newValue;
					}
					value.idamulet = source.ReadUInt32();
					break;
				}
				case 3: {
					if (value == null) {
						global::game.net.data.StoC.db_character_gem newValue = new global::game.net.data.StoC.db_character_gem();
						global::ProtoBuf.ProtoReader.NoteObject(newValue, source);
						value = newValue;
					}
					value.slot = source.ReadUInt32();
					break;
				}
				case 4: {
					if (value == null) {
						global::game.net.data.StoC.db_character_gem newValue = new global::game.net.data.StoC.db_character_gem();
						global::ProtoBuf.ProtoReader.NoteObject(newValue, source);
						value = newValue;
					}
					value.quality = source.ReadUInt32();
					break;
				}
				case 5: {
					if (value == null) {
						global::game.net.data.StoC.db_character_gem newValue = new global::game.net.data.StoC.db_character_gem();
						global::ProtoBuf.ProtoReader.NoteObject(newValue, source);
						value = newValue;
					}
					value.gem_type = source.ReadUInt32();
					break;
				}
				case 6: {
					if (value == null) {
						global::game.net.data.StoC.db_character_gem newValue = new global::game.net.data.StoC.db_character_gem();
						global::ProtoBuf.ProtoReader.NoteObject(newValue, source);
						value = newValue;
					}
					value.socket_type = source.ReadUInt32();
					break;
				}
				case 7: {
					if (value == null) {
						global::game.net.data.StoC.db_character_gem newValue = new global::game.net.data.StoC.db_character_gem();
						global::ProtoBuf.ProtoReader.NoteObject(newValue, source);
						value = newValue;
					}
					value.idgem_property1 = source.ReadUInt32();
					break;
				}
				case 8: {
					if (value == null) {
						global::game.net.data.StoC.db_character_gem newValue = new global::game.net.data.StoC.db_character_gem();
						global::ProtoBuf.ProtoReader.NoteObject(newValue, source);
						value = newValue;
					}
					value.idgem_property2 = source.ReadUInt32();
					break;
				}
				case 9: {
					if (value == null) {
						global::game.net.data.StoC.db_character_gem newValue = new global::game.net.data.StoC.db_character_gem();
						global::ProtoBuf.ProtoReader.NoteObject(newValue, source);
						value = newValue;
					}
					value.idgem_property3 = source.ReadUInt32();
					break;
				}
				case 10: {
					if (value == null) {
						global::game.net.data.StoC.db_character_gem newValue = new global::game.net.data.StoC.db_character_gem();
						global::ProtoBuf.ProtoReader.NoteObject(newValue, source);
						value = newValue;
					}
					value.grow_value1 = source.ReadUInt32();
					break;
				}
				case 11: {
					if (value == null) {
						global::game.net.data.StoC.db_character_gem newValue = new global::game.net.data.StoC.db_character_gem();
						global::ProtoBuf.ProtoReader.NoteObject(newValue, source);
						value = newValue;
					}
					value.grow_value2 = source.ReadUInt32();
					break;
				}
				case 12: {
					if (value == null) {
						global::game.net.data.StoC.db_character_gem newValue = new global::game.net.data.StoC.db_character_gem();
						global::ProtoBuf.ProtoReader.NoteObject(newValue, source);
						value = newValue;
					}
					value.grow_value3 = source.ReadUInt32();
					break;
				}
				case 13: {
					if (value == null) {
						global::game.net.data.StoC.db_character_gem newValue = new global::game.net.data.StoC.db_character_gem();
						global::ProtoBuf.ProtoReader.NoteObject(newValue, source);
						value = newValue;
					}
					// Field 13 is the highest known number. Numbers 14 and above fall to the
					// default branch and are saved as extension data.
					value.idgem_propertyfull = source.ReadUInt32();
					break;
				}
			}
		}
		// Returns a new, empty gem when the input had no fields.
		if (value == null) {
			global::game.net.data.StoC.db_character_gem newValue = new global::game.net.data.StoC.db_character_gem();
			global::ProtoBuf.ProtoReader.NoteObject(newValue, source);
			value = newValue;
		}
		return value;
	}
	/// <summary>
	/// Encodes db_character_amulet as eight varint fields: 1 id, 2 idamulet_template, 3 slot, 4 to
	/// 7 idsuit_effect1 to 4, and 8 idgeneral_template. value must be non-null and of exactly this
	/// type.
	/// </summary>
	private static void Write(global::game.net.data.StoC.db_character_amulet value, global::ProtoBuf.ProtoWriter dest) {
		if (value.GetType() != typeof(global::game.net.data.StoC.db_character_amulet)) {
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.db_character_amulet), value.GetType());
		}
		uint val0 = value.id;
		// As in every writer here, a zero id is not sent, so a reader receiving this message keeps
		// its own value for id.
		if (val0 != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteUInt32(val0, dest);
		}
		uint val1 = value.idamulet_template;
		if (val1 != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteUInt32(val1, dest);
		}
		uint val2 = value.slot;
		if (val2 != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteUInt32(val2, dest);
		}
		uint val3 = value.idsuit_effect1;
		// The four suit-effect members use consecutive fields 4 to 7, and each one is written only
		// when non-zero.
		if (val3 != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteUInt32(val3, dest);
		}
		uint val4 = value.idsuit_effect2;
		if (val4 != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteUInt32(val4, dest);
		}
		uint val5 = value.idsuit_effect3;
		if (val5 != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteUInt32(val5, dest);
		}
		uint val6 = value.idsuit_effect4;
		if (val6 != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteUInt32(val6, dest);
		}
		// idgeneral_template is the last known field, number 8.
		uint val7 = value.idgeneral_template;
		if (val7 != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteUInt32(val7, dest);
		}
		// Extension data captured when this amulet was read is written last, after field 8.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
	}
}
