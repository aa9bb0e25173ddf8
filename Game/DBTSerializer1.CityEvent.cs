/*
 * Converts several StoC db_city_event_* record types and db_client_version to and from the
 * protobuf wire format through protobuf-net's ProtoWriter and ProtoReader, as part of the partial
 * DBTSerializer1 type model. Each Write checks the exact runtime type, emits only non-default
 * fields in ascending field-number order, then re-emits any unknown fields kept on the instance.
 * Each Read loops over field headers until ReadFieldHeader returns zero or less. It creates and
 * registers the target object when first needed, assigns fields by number, and stores unrecognised
 * numbers as extension data. A Write and Read for the same type use the same field numbers and
 * wire types, so a change to one must be mirrored in the other.
 */
using System;
using ProtoBuf.Meta;

public sealed partial class DBTSerializer1 : TypeModel {

/// <summary>
/// Decodes a db_city_event_branch from reader, merging into instance when one is passed and
/// creating one otherwise; fields absent from the stream keep the value instance already had. For
/// example, a stream holding only field 1 = 7, read into an object whose stage is 3, yields id 7
/// and stage 3.
/// </summary>
private static game.net.data.StoC.db_city_event_branch Read(game.net.data.StoC.db_city_event_branch instance, ProtoBuf.ProtoReader reader) {
	int num;
	// ReadFieldHeader yields the next field number, or zero or less at the end of this message,
	// which ends the loop; if a field number repeats, the later value overwrites the earlier one.
	while ((num = reader.ReadFieldHeader()) > 0) {
		switch (num) {
			case 1: {
				// The object is created lazily on the first field and passed to NoteObject so the
				// reader has it registered before any value is stored; every case repeats this
				// guard, so whichever field comes first creates it.
				if (instance == null) {
					instance = new game.net.data.StoC.db_city_event_branch();
					ProtoBuf.ProtoReader.NoteObject(instance, reader);
				}
				// Field 1 is a plain unsigned varint: 300 arrives as the two bytes 0xAC 0x02 and
				// is stored as 300.
				instance.id = reader.ReadUInt32();
				break;
			}
			case 2: {
				if (instance == null) {
					instance = new game.net.data.StoC.db_city_event_branch();
					ProtoBuf.ProtoReader.NoteObject(instance, reader);
				}
				instance.city_event = reader.ReadUInt32();
				break;
			}
			case 3: {
				if (instance == null) {
					instance = new game.net.data.StoC.db_city_event_branch();
					ProtoBuf.ProtoReader.NoteObject(instance, reader);
				}
				instance.stage = reader.ReadUInt32();
				break;
			}
			case 4: {
				if (instance == null) {
					instance = new game.net.data.StoC.db_city_event_branch();
					ProtoBuf.ProtoReader.NoteObject(instance, reader);
				}
				game.net.data.StoC.db_city_event_branch typed_1_1 = instance;
				// The hint marks field 4 as zigzag-encoded, so -3 travels as the varint 5 and
				// decodes back to -3; without the hint the varint 5 would be read as 5.
				reader.Hint(ProtoBuf.WireType.SignedVariant);
				typed_1_1.score = reader.ReadInt32();
				break;
			}
			case 5: {
				if (instance == null) {
					instance = new game.net.data.StoC.db_city_event_branch();
					ProtoBuf.ProtoReader.NoteObject(instance, reader);
				}
				game.net.data.StoC.db_city_event_branch typed_1_1 = instance;
				// Strings are length-prefixed UTF-8; the null check leaves desc as it was rather
				// than overwriting it with null.
				string str_1_2 = reader.ReadString();
				if (str_1_2 != null) typed_1_1.desc = str_1_2;
				break;
			}
			default: {
				if (instance == null) {
					instance = new game.net.data.StoC.db_city_event_branch();
					ProtoBuf.ProtoReader.NoteObject(instance, reader);
				}
				// Unknown field numbers are not discarded: the field is stored with instance's
				// extension data so a later Write can emit it again.
				reader.AppendExtensionData(instance);
				break;
			}
		}
	}
	// An empty message never enters the loop body, so this block makes sure the method never
	// returns null and that the new object is still registered with the reader.
	if (instance == null) {
		instance = new game.net.data.StoC.db_city_event_branch();
		ProtoBuf.ProtoReader.NoteObject(instance, reader);
	}
	return instance;
}

/// <summary>
/// Encodes a db_city_event_building_distribute as four unsigned varint fields; instance must not be
/// null, since GetType is called on it before anything is written.
/// </summary>
private static void Write(game.net.data.StoC.db_city_event_building_distribute instance, ProtoBuf.ProtoWriter writer) {
	// Exact type comparison: an instance of any subclass is rejected through
	// ThrowUnexpectedSubtype rather than written with this base layout.
	if (instance.GetType() != typeof(game.net.data.StoC.db_city_event_building_distribute)) {
		ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_city_event_building_distribute), instance.GetType());
	}
	uint val_1_0 = instance.idbuilding;
	// Zero is the default and is omitted, so a reader gets zero only from a fresh object's
	// default; when the bytes are merged into an existing object, that object's old nonzero value
	// stays.
	if (val_1_0 != 0u) {
		// The header is (field << 3) | wire type, here (1 << 3) | 0 = 0x08, followed by the varint
		// value.
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteUInt32(val_1_0, writer);
	}
	uint val_2_0 = instance.percent0;
	if (val_2_0 != 0u) {
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteUInt32(val_2_0, writer);
	}
	uint val_3_0 = instance.percent1;
	if (val_3_0 != 0u) {
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteUInt32(val_3_0, writer);
	}
	uint val_4_0 = instance.percent2;
	if (val_4_0 != 0u) {
		ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteUInt32(val_4_0, writer);
	}
	// Unknown fields kept from an earlier Read are written after all known fields, so they
	// round-trip even though this code does not interpret them.
	ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
}

/// <summary>
/// Mirror of the Write above: fields 1 to 4 are read as unsigned varints into idbuilding and
/// percent0 to percent2, merging into instance when one is supplied.
/// </summary>
private static game.net.data.StoC.db_city_event_building_distribute Read(game.net.data.StoC.db_city_event_building_distribute instance, ProtoBuf.ProtoReader reader) {
	int num;
	while ((num = reader.ReadFieldHeader()) > 0) {
		switch (num) {
			case 1: {
				if (instance == null) {
					instance = new game.net.data.StoC.db_city_event_building_distribute();
					ProtoBuf.ProtoReader.NoteObject(instance, reader);
				}
				instance.idbuilding = reader.ReadUInt32();
				break;
			}
			case 2: {
				if (instance == null) {
					instance = new game.net.data.StoC.db_city_event_building_distribute();
					ProtoBuf.ProtoReader.NoteObject(instance, reader);
				}
				instance.percent0 = reader.ReadUInt32();
				break;
			}
			case 3: {
				if (instance == null) {
					instance = new game.net.data.StoC.db_city_event_building_distribute();
					ProtoBuf.ProtoReader.NoteObject(instance, reader);
				}
				instance.percent1 = reader.ReadUInt32();
				break;
			}
			case 4: {
				if (instance == null) {
					instance = new game.net.data.StoC.db_city_event_building_distribute();
					ProtoBuf.ProtoReader.NoteObject(instance, reader);
				}
				instance.percent2 = reader.ReadUInt32();
				break;
			}
			default: {
				if (instance == null) {
					instance = new game.net.data.StoC.db_city_event_building_distribute();
					ProtoBuf.ProtoReader.NoteObject(instance, reader);
				}
				// Any field number other than 1 to 4 lands here and is kept as extension data.
				reader.AppendExtensionData(instance);
				break;
			}
		}
	}
	// A message with no fields still yields a registered, default-valued object instead of null.
	if (instance == null) {
		instance = new game.net.data.StoC.db_city_event_building_distribute();
		ProtoBuf.ProtoReader.NoteObject(instance, reader);
	}
	return instance;
}

/// <summary>
/// Encodes a db_city_event_param with thirteen fields. These are one unsigned id, four
/// zigzag-encoded signed integers (weight, mesh, difficulty1, difficulty2) and eight strings, each
/// under a fixed field number in ascending order.
/// </summary>
private static void Write(game.net.data.StoC.db_city_event_param instance, ProtoBuf.ProtoWriter writer) {
	if (instance.GetType() != typeof(game.net.data.StoC.db_city_event_param)) {
		ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_city_event_param), instance.GetType());
	}
	uint val_1_1 = instance.id;
	if (val_1_1 != 0) {
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteUInt32(val_1_1, writer);
	}
	string val_2_1 = instance.name;
	// Both null and empty strings are skipped, so a reader cannot tell them apart: an empty name
	// comes back as whatever the target object already held.
	if (val_2_1 != null && val_2_1 != "") {
		// The string wire type is length-delimited: field 2 gets the header (2 << 3) | 2 = 0x12,
		// then the UTF-8 byte count, then the bytes.
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
		ProtoBuf.ProtoWriter.WriteString(val_2_1, writer);
	}
	string val_3_1 = instance.desc;
	if (val_3_1 != null && val_3_1 != "") {
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
		ProtoBuf.ProtoWriter.WriteString(val_3_1, writer);
	}
	int val_4_1 = instance.weight;
	if (val_4_1 != 0) {
		// SignedVariant zigzag-encodes the value so small negatives stay short: -1 becomes 1 and 1
		// becomes 2, one byte each, where a plain varint for a negative int takes ten bytes.
		ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.SignedVariant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(val_4_1, writer);
	}
	int val_5_1 = instance.mesh;
	if (val_5_1 != 0) {
		ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.SignedVariant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(val_5_1, writer);
	}
	string val_6_1 = instance.choice1;
	if (val_6_1 != null && val_6_1 != "") {
		ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
		ProtoBuf.ProtoWriter.WriteString(val_6_1, writer);
	}
	string val_7_1 = instance.choice2;
	if (val_7_1 != null && val_7_1 != "") {
		ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, writer);
		ProtoBuf.ProtoWriter.WriteString(val_7_1, writer);
	}
	int val_8_1 = instance.difficulty1;
	if (val_8_1 != 0) {
		ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.SignedVariant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(val_8_1, writer);
	}
	int val_9_1 = instance.difficulty2;
	if (val_9_1 != 0) {
		ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.SignedVariant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(val_9_1, writer);
	}
	string val_10_1 = instance.award_kind1;
	if (val_10_1 != null && val_10_1 != "") {
		ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.String, writer);
		ProtoBuf.ProtoWriter.WriteString(val_10_1, writer);
	}
	string val_11_1 = instance.award_kind2;
	if (val_11_1 != null && val_11_1 != "") {
		ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.String, writer);
		ProtoBuf.ProtoWriter.WriteString(val_11_1, writer);
	}
	string val_12_1 = instance.award_value1;
	if (val_12_1 != null && val_12_1 != "") {
		ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.String, writer);
		ProtoBuf.ProtoWriter.WriteString(val_12_1, writer);
	}
	string val_13_1 = instance.award_value2;
	if (val_13_1 != null && val_13_1 != "") {
		ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.String, writer);
		ProtoBuf.ProtoWriter.WriteString(val_13_1, writer);
	}
	// Unknown fields from a previous Read are appended after field 13.
	ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
}

/// <summary>
/// Decodes a db_city_event_param field by field; the wire types expected here match the Write
/// above, with fields 4, 5, 8 and 9 read as zigzag integers and the string fields guarded against
/// null.
/// </summary>
private static game.net.data.StoC.db_city_event_param Read(game.net.data.StoC.db_city_event_param instance, ProtoBuf.ProtoReader reader) {
	int num;
	while ((num = reader.ReadFieldHeader()) > 0) {
		switch (num) {
			case 1: {
				if (instance == null) {
					instance = new game.net.data.StoC.db_city_event_param();
					ProtoBuf.ProtoReader.NoteObject(instance, reader);
				}
				instance.id = reader.ReadUInt32();
				break;
			}
			case 2: {
				if (instance == null) {
					instance = new game.net.data.StoC.db_city_event_param();
					ProtoBuf.ProtoReader.NoteObject(instance, reader);
				}
				game.net.data.StoC.db_city_event_param typed_1_1 = instance;
				string str_1_2 = reader.ReadString();
				if (str_1_2 != null) typed_1_1.name = str_1_2;
				break;
			}
			case 3: {
				if (instance == null) {
					instance = new game.net.data.StoC.db_city_event_param();
					ProtoBuf.ProtoReader.NoteObject(instance, reader);
				}
				game.net.data.StoC.db_city_event_param typed_1_1 = instance;
				string str_1_2 = reader.ReadString();
				if (str_1_2 != null) typed_1_1.desc = str_1_2;
				break;
			}
			case 4: {
				if (instance == null) {
					instance = new game.net.data.StoC.db_city_event_param();
					ProtoBuf.ProtoReader.NoteObject(instance, reader);
				}
				game.net.data.StoC.db_city_event_param typed_1_1 = instance;
				// Without this hint the zigzag varint would be read as plain, so a weight written
				// as -2, which travels as varint 3, would come back as 3.
				reader.Hint(ProtoBuf.WireType.SignedVariant);
				typed_1_1.weight = reader.ReadInt32();
				break;
			}
			case 5: {
				if (instance == null) {
					instance = new game.net.data.StoC.db_city_event_param();
					ProtoBuf.ProtoReader.NoteObject(instance, reader);
				}
				game.net.data.StoC.db_city_event_param typed_1_1 = instance;
				reader.Hint(ProtoBuf.WireType.SignedVariant);
				typed_1_1.mesh = reader.ReadInt32();
				break;
			}
			case 6: {
				if (instance == null) {
					instance = new game.net.data.StoC.db_city_event_param();
					ProtoBuf.ProtoReader.NoteObject(instance, reader);
				}
				game.net.data.StoC.db_city_event_param typed_1_1 = instance;
				string str_1_2 = reader.ReadString();
				if (str_1_2 != null) typed_1_1.choice1 = str_1_2;
				break;
			}
			case 7: {
				if (instance == null) {
					instance = new game.net.data.StoC.db_city_event_param();
					ProtoBuf.ProtoReader.NoteObject(instance, reader);
				}
				game.net.data.StoC.db_city_event_param typed_1_1 = instance;
				string str_1_2 = reader.ReadString();
				if (str_1_2 != null) typed_1_1.choice2 = str_1_2;
				break;
			}
			case 8: {
				if (instance == null) {
					instance = new game.net.data.StoC.db_city_event_param();
					ProtoBuf.ProtoReader.NoteObject(instance, reader);
				}
				game.net.data.StoC.db_city_event_param typed_1_1 = instance;
				reader.Hint(ProtoBuf.WireType.SignedVariant);
				typed_1_1.difficulty1 = reader.ReadInt32();
				break;
			}
			case 9: {
				if (instance == null) {
					instance = new game.net.data.StoC.db_city_event_param();
					ProtoBuf.ProtoReader.NoteObject(instance, reader);
				}
				game.net.data.StoC.db_city_event_param typed_1_1 = instance;
				reader.Hint(ProtoBuf.WireType.SignedVariant);
				typed_1_1.difficulty2 = reader.ReadInt32();
				break;
			}
			case 10: {
				if (instance == null) {
					instance = new game.net.data.StoC.db_city_event_param();
					ProtoBuf.ProtoReader.NoteObject(instance, reader);
				}
				game.net.data.StoC.db_city_event_param typed_1_1 = instance;
				string str_1_2 = reader.ReadString();
				if (str_1_2 != null) typed_1_1.award_kind1 = str_1_2;
				break;
			}
			case 11: {
				if (instance == null) {
					instance = new game.net.data.StoC.db_city_event_param();
					ProtoBuf.ProtoReader.NoteObject(instance, reader);
				}
				game.net.data.StoC.db_city_event_param typed_1_1 = instance;
				string str_1_2 = reader.ReadString();
				if (str_1_2 != null) typed_1_1.award_kind2 = str_1_2;
				break;
			}
			case 12: {
				if (instance == null) {
					instance = new game.net.data.StoC.db_city_event_param();
					ProtoBuf.ProtoReader.NoteObject(instance, reader);
				}
				game.net.data.StoC.db_city_event_param typed_1_1 = instance;
				string str_1_2 = reader.ReadString();
				if (str_1_2 != null) typed_1_1.award_value1 = str_1_2;
				break;
			}
			case 13: {
				if (instance == null) {
					instance = new game.net.data.StoC.db_city_event_param();
					ProtoBuf.ProtoReader.NoteObject(instance, reader);
				}
				game.net.data.StoC.db_city_event_param typed_1_1 = instance;
				string str_1_2 = reader.ReadString();
				if (str_1_2 != null) typed_1_1.award_value2 = str_1_2;
				break;
			}
			default: {
				if (instance == null) {
					instance = new game.net.data.StoC.db_city_event_param();
					ProtoBuf.ProtoReader.NoteObject(instance, reader);
				}
				// Any field number outside 1 to 13 is preserved as extension data rather than
				// dropped.
				reader.AppendExtensionData(instance);
				break;
			}
		}
	}
	// Guarantees a non-null, registered result even when the message carried no fields at all.
	if (instance == null) {
		instance = new game.net.data.StoC.db_city_event_param();
		ProtoBuf.ProtoReader.NoteObject(instance, reader);
	}
	return instance;
}

/// <summary>
/// Encodes a db_city_event_result. Unlike db_city_event_branch, its score is a plain unsigned
/// varint rather than a zigzag signed one, so the two score fields do not decode the same bytes to
/// the same value.
/// </summary>
private static void Write(game.net.data.StoC.db_city_event_result instance, ProtoBuf.ProtoWriter writer) {
	if (instance.GetType() != typeof(game.net.data.StoC.db_city_event_result)) {
		ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_city_event_result), instance.GetType());
	}
	uint val_1_1 = instance.id;
	if (val_1_1 != 0) {
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteUInt32(val_1_1, writer);
	}
	uint val_2_1 = instance.idcity_event;
	if (val_2_1 != 0) {
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteUInt32(val_2_1, writer);
	}
	uint val_3_1 = instance.score;
	if (val_3_1 != 0) {
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteUInt32(val_3_1, writer);
	}
	string val_4_1 = instance.desc;
	// An empty or null desc is left out entirely; no header or length byte is written for it.
	if (val_4_1 != null && val_4_1 != "") {
		ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
		ProtoBuf.ProtoWriter.WriteString(val_4_1, writer);
	}
	ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
}

/// <summary>
/// Reads fields 1 to 3 as unsigned varints and field 4 as a string, merging into instance when
/// supplied and returning a new registered object otherwise.
/// </summary>
private static game.net.data.StoC.db_city_event_result Read(game.net.data.StoC.db_city_event_result instance, ProtoBuf.ProtoReader reader) {
	int num;
	// Stops on a header of zero or less, which marks the end of this message's fields.
	while ((num = reader.ReadFieldHeader()) > 0) {
		switch (num) {
			case 1: {
				if (instance == null) {
					instance = new game.net.data.StoC.db_city_event_result();
					ProtoBuf.ProtoReader.NoteObject(instance, reader);
				}
				instance.id = reader.ReadUInt32();
				break;
			}
			case 2: {
				if (instance == null) {
					instance = new game.net.data.StoC.db_city_event_result();
					ProtoBuf.ProtoReader.NoteObject(instance, reader);
				}
				instance.idcity_event = reader.ReadUInt32();
				break;
			}
			case 3: {
				if (instance == null) {
					instance = new game.net.data.StoC.db_city_event_result();
					ProtoBuf.ProtoReader.NoteObject(instance, reader);
				}
				// There is no hint here: score is read as a plain unsigned varint, matching the
				// Variant wire type that Write uses for field 3.
				instance.score = reader.ReadUInt32();
				break;
			}
			case 4: {
				if (instance == null) {
					instance = new game.net.data.StoC.db_city_event_result();
					ProtoBuf.ProtoReader.NoteObject(instance, reader);
				}
				game.net.data.StoC.db_city_event_result typed_1_1 = instance;
				string str_1_2 = reader.ReadString();
				if (str_1_2 != null) typed_1_1.desc = str_1_2;
				break;
			}
			default: {
				if (instance == null) {
					instance = new game.net.data.StoC.db_city_event_result();
					ProtoBuf.ProtoReader.NoteObject(instance, reader);
				}
				reader.AppendExtensionData(instance);
				break;
			}
		}
	}
	if (instance == null) {
		instance = new game.net.data.StoC.db_city_event_result();
		ProtoBuf.ProtoReader.NoteObject(instance, reader);
	}
	return instance;
}

/// <summary>
/// Encodes a db_city_event_reward: two unsigned ids as plain varints, then type, param0 and param1
/// as zigzag-encoded signed integers.
/// </summary>
private static void Write(game.net.data.StoC.db_city_event_reward instance, ProtoBuf.ProtoWriter writer) {
	if (instance.GetType() != typeof(game.net.data.StoC.db_city_event_reward)) {
		ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_city_event_reward), instance.GetType());
	}
	uint val_1_1 = instance.id;
	if (val_1_1 != 0u) {
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteUInt32(val_1_1, writer);
	}
	uint val_2_1 = instance.idcity_event_result;
	if (val_2_1 != 0u) {
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteUInt32(val_2_1, writer);
	}
	int val_3_1 = instance.type;
	// A zero type is not written, so a reader sees zero only through a new object's default or a
	// merged object's existing zero.
	if (val_3_1 != 0) {
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.SignedVariant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(val_3_1, writer);
	}
	int val_4_1 = instance.param0;
	if (val_4_1 != 0) {
		ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.SignedVariant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(val_4_1, writer);
	}
	int val_5_1 = instance.param1;
	if (val_5_1 != 0) {
		ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.SignedVariant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(val_5_1, writer);
	}
	ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
}

/// <summary>
/// Decodes a db_city_event_reward; fields 3 to 5 need the SignedVariant hint to undo the zigzag
/// encoding that Write applies.
/// </summary>
private static game.net.data.StoC.db_city_event_reward Read(game.net.data.StoC.db_city_event_reward instance, ProtoBuf.ProtoReader reader) {
	int num;
	while ((num = reader.ReadFieldHeader()) > 0) {
		switch (num) {
			case 1: {
				if (instance == null) {
					instance = new game.net.data.StoC.db_city_event_reward();
					ProtoBuf.ProtoReader.NoteObject(instance, reader);
				}
				instance.id = reader.ReadUInt32();
				break;
			}
			case 2: {
				if (instance == null) {
					instance = new game.net.data.StoC.db_city_event_reward();
					ProtoBuf.ProtoReader.NoteObject(instance, reader);
				}
				instance.idcity_event_result = reader.ReadUInt32();
				break;
			}
			case 3: {
				if (instance == null) {
					instance = new game.net.data.StoC.db_city_event_reward();
					ProtoBuf.ProtoReader.NoteObject(instance, reader);
				}
				game.net.data.StoC.db_city_event_reward typed_1_1 = instance;
				reader.Hint(ProtoBuf.WireType.SignedVariant);
				typed_1_1.type = reader.ReadInt32();
				break;
			}
			case 4: {
				if (instance == null) {
					instance = new game.net.data.StoC.db_city_event_reward();
					ProtoBuf.ProtoReader.NoteObject(instance, reader);
				}
				game.net.data.StoC.db_city_event_reward typed_1_1 = instance;
				reader.Hint(ProtoBuf.WireType.SignedVariant);
				// A param0 written as 5 travels as varint 10 and the hint restores it to 5.
				typed_1_1.param0 = reader.ReadInt32();
				break;
			}
			case 5: {
				if (instance == null) {
					instance = new game.net.data.StoC.db_city_event_reward();
					ProtoBuf.ProtoReader.NoteObject(instance, reader);
				}
				game.net.data.StoC.db_city_event_reward typed_1_1 = instance;
				reader.Hint(ProtoBuf.WireType.SignedVariant);
				typed_1_1.param1 = reader.ReadInt32();
				break;
			}
			default: {
				if (instance == null) {
					instance = new game.net.data.StoC.db_city_event_reward();
					ProtoBuf.ProtoReader.NoteObject(instance, reader);
				}
				reader.AppendExtensionData(instance);
				break;
			}
		}
	}
	if (instance == null) {
		instance = new game.net.data.StoC.db_city_event_reward();
		ProtoBuf.ProtoReader.NoteObject(instance, reader);
	}
	return instance;
}

/// <summary>
/// Encodes a db_city_event_stage. Fields 1 to 3 are unsigned varints laid out like the first three
/// fields of db_city_event_branch, but field 4 here is the desc string, where the branch record has
/// a signed score.
/// </summary>
private static void Write(game.net.data.StoC.db_city_event_stage instance, ProtoBuf.ProtoWriter writer) {
	if (instance.GetType() != typeof(game.net.data.StoC.db_city_event_stage)) {
		ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_city_event_stage), instance.GetType());
	}
	uint val_1_0 = instance.id;
	if (val_1_0 != 0u) {
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteUInt32(val_1_0, writer);
	}
	uint val_2_0 = instance.idcity_event;
	if (val_2_0 != 0u) {
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteUInt32(val_2_0, writer);
	}
	uint val_3_0 = instance.stage;
	if (val_3_0 != 0u) {
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteUInt32(val_3_0, writer);
	}
	string val_4_1 = instance.desc;
	if (val_4_1 != null && val_4_1 != "") {
		ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
		ProtoBuf.ProtoWriter.WriteString(val_4_1, writer);
	}
	ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
}

/// <summary>
/// Decodes a db_city_event_stage; if field 4 is absent, desc keeps whatever the target object held.
/// </summary>
private static game.net.data.StoC.db_city_event_stage Read(game.net.data.StoC.db_city_event_stage instance, ProtoBuf.ProtoReader reader) {
	int num;
	while ((num = reader.ReadFieldHeader()) > 0) {
		switch (num) {
			case 1: {
				if (instance == null) {
					instance = new game.net.data.StoC.db_city_event_stage();
					ProtoBuf.ProtoReader.NoteObject(instance, reader);
				}
				instance.id = reader.ReadUInt32();
				break;
			}
			case 2: {
				if (instance == null) {
					instance = new game.net.data.StoC.db_city_event_stage();
					ProtoBuf.ProtoReader.NoteObject(instance, reader);
				}
				instance.idcity_event = reader.ReadUInt32();
				break;
			}
			case 3: {
				if (instance == null) {
					instance = new game.net.data.StoC.db_city_event_stage();
					ProtoBuf.ProtoReader.NoteObject(instance, reader);
				}
				instance.stage = reader.ReadUInt32();
				break;
			}
			case 4: {
				if (instance == null) {
					instance = new game.net.data.StoC.db_city_event_stage();
					ProtoBuf.ProtoReader.NoteObject(instance, reader);
				}
				game.net.data.StoC.db_city_event_stage typed_1_1 = instance;
				string str_1_2 = reader.ReadString();
				if (str_1_2 != null) typed_1_1.desc = str_1_2;
				break;
			}
			default: {
				if (instance == null) {
					instance = new game.net.data.StoC.db_city_event_stage();
					ProtoBuf.ProtoReader.NoteObject(instance, reader);
				}
				// Field numbers other than 1 to 4 are kept as extension data for a later Write.
				reader.AppendExtensionData(instance);
				break;
			}
		}
	}
	if (instance == null) {
		instance = new game.net.data.StoC.db_city_event_stage();
		ProtoBuf.ProtoReader.NoteObject(instance, reader);
	}
	return instance;
}

/// <summary>
/// Encodes a db_client_version as an unsigned id in field 1, a version string in field 2 and an
/// unsigned idtext in field 3.
/// </summary>
private static void Write(game.net.data.StoC.db_client_version instance, ProtoBuf.ProtoWriter writer) {
	if (instance.GetType() != typeof(game.net.data.StoC.db_client_version)) {
		ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_client_version), instance.GetType());
	}
	uint val_1_1 = instance.id;
	if (val_1_1 != 0u) {
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteUInt32(val_1_1, writer);
	}
	string val_2_1 = instance.version;
	// A null or empty version produces no bytes, so a record with id 0, an empty version and
	// idtext 0 writes only its extension data, which may be nothing at all.
	if (val_2_1 != null && val_2_1 != "") {
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
		ProtoBuf.ProtoWriter.WriteString(val_2_1, writer);
	}
	uint val_3_1 = instance.idtext;
	if (val_3_1 != 0u) {
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteUInt32(val_3_1, writer);
	}
	ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
}

/// <summary>
/// Decodes a db_client_version; given a message with no fields it returns a new object with default
/// values, since the loop ends at once.
/// </summary>
private static game.net.data.StoC.db_client_version Read(game.net.data.StoC.db_client_version instance, ProtoBuf.ProtoReader reader) {
	int num;
	while ((num = reader.ReadFieldHeader()) > 0) {
		switch (num) {
			case 1: {
				if (instance == null) {
					instance = new game.net.data.StoC.db_client_version();
					ProtoBuf.ProtoReader.NoteObject(instance, reader);
				}
				instance.id = reader.ReadUInt32();
				break;
			}
			case 2: {
				if (instance == null) {
					instance = new game.net.data.StoC.db_client_version();
					ProtoBuf.ProtoReader.NoteObject(instance, reader);
				}
				game.net.data.StoC.db_client_version typed_1_1 = instance;
				string str_1_2 = reader.ReadString();
				if (str_1_2 != null) typed_1_1.version = str_1_2;
				break;
			}
			case 3: {
				if (instance == null) {
					instance = new game.net.data.StoC.db_client_version();
					ProtoBuf.ProtoReader.NoteObject(instance, reader);
				}
				// Field 3 is read as a plain unsigned varint, matching the Variant wire type used
				// by Write.
				instance.idtext = reader.ReadUInt32();
				break;
			}
			default: {
				if (instance == null) {
					instance = new game.net.data.StoC.db_client_version();
					ProtoBuf.ProtoReader.NoteObject(instance, reader);
				}
				reader.AppendExtensionData(instance);
				break;
			}
		}
	}
	if (instance == null) {
		instance = new game.net.data.StoC.db_client_version();
		ProtoBuf.ProtoReader.NoteObject(instance, reader);
	}
	return instance;
}

}
