/*
 * Converts trial-maze records to and from the protobuf wire format through protobuf-net's
 * ProtoWriter and ProtoReader, as members of the PBSerializer type model. Each Write method first
 * rejects subclasses. It then emits the record's fields in ascending field-number order, skipping
 * any member equal to its type's default, and finally replays stored unknown fields. Each Read
 * method loops over field headers in whatever order they arrive, creates the record lazily,
 * assigns the matching member, and moves unrecognised field numbers into the record's extension
 * data. A Write and Read pair for the same type must agree on every field number and wire type, or
 * values land in the wrong member or decode with the wrong encoding.
 */
using game.net.data.StoC;
public sealed partial class PBSerializer : ProtoBuf.Meta.TypeModel {
	/// <summary>
	/// Writes up to three fields: idtrial as field 1, times_left as field 2 with zigzag encoding,
	/// and finished as field 3.
	/// </summary>
	private static void Write(db_character_trial_maze value, ProtoBuf.ProtoWriter dest) {
		// Only the exact type is accepted. A derived instance throws here instead of being written
		// with this type's field layout, because this method writes none of a subclass's extra
		// members.
		if(((db_character_trial_maze)value).GetType() != typeof(db_character_trial_maze)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(db_character_trial_maze), ((db_character_trial_maze)value).GetType());
		{
			uint val = ((db_character_trial_maze)value).idtrial;
			// A zero idtrial is not written, so a reader leaves the member as it was. For example,
			// idtrial = 300 goes out as header byte 0x08, which is (1 << 3) | 0, followed by
			// varint bytes 0xAC 0x02.
			if(val != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
			}
		}
		{
			int val = ((db_character_trial_maze)value).times_left;
			if(val != default(int)) {
				// SignedVariant zigzag-encodes the int before writing it as an ordinary varint, so
				// small negatives stay short. For example, times_left = -1 becomes wire value 1
				// and takes one byte, whereas a raw negative int32 varint takes ten. The matching
				// Read case must hint the same encoding.
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.SignedVariant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(val, dest);
			}
		}
		{
			bool val = ((db_character_trial_maze)value).finished;
			// false is the default and is omitted. true is written as header 0x18 followed by
			// value byte 0x01.
			if(val != default(bool)) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteBoolean(val, dest);
			}
		}
		// Re-emits fields that an earlier Read stored because their numbers were unknown, so
		// fields outside this layout survive a read-then-write pass. They always follow the known
		// fields.
		ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)(object)((db_character_trial_maze)value), dest);
	}
	/// <summary>
	/// Reads fields into value until ReadFieldHeader returns 0 at the end of the message. When
	/// value is passed in non-null, fields present in the input overwrite its members and absent
	/// ones keep their contents. A zero that Write omitted therefore does not reset an existing
	/// non-zero member.
	/// </summary>
	private static db_character_trial_maze Read(db_character_trial_maze value, ProtoBuf.ProtoReader source) {
		int fieldNumber;
		// Headers may arrive in any order and may repeat. A repeated field number assigns the
		// member again, so the last occurrence wins.
		while ((fieldNumber = source.ReadFieldHeader()) > 0) { switch (fieldNumber) {
			case 1:
				// The record is created on the first header that arrives and registered with the
				// reader through NoteObject before any member is set. Later cases find value
				// non-null and skip creation.
				if(value == null) ProtoBuf.ProtoReader.NoteObject(value = new db_character_trial_maze(), source);
				((db_character_trial_maze)value).idtrial = source.ReadUInt32();
				continue;
			case 2:
				if(value == null) ProtoBuf.ProtoReader.NoteObject(value = new db_character_trial_maze(), source);
				{
					db_character_trial_maze oneofValue = (db_character_trial_maze)value;
					// The hint makes ReadInt32 undo the zigzag encoding that Write applied to
					// field 2. Without the hint, a written -1 (wire value 1) would read back as 1.
					source.Hint(ProtoBuf.WireType.SignedVariant);
					oneofValue.times_left = source.ReadInt32();
				}
				continue;
			case 3:
				if(value == null) ProtoBuf.ProtoReader.NoteObject(value = new db_character_trial_maze(), source);
				((db_character_trial_maze)value).finished = source.ReadBoolean();
				continue;
			// Any field number other than 1 to 3 lands here. Its data is kept on the record, which
			// must implement ProtoBuf.IExtensible for the cast to succeed, and Write appends it
			// again later.
			default:
				if(value == null) ProtoBuf.ProtoReader.NoteObject(value = new db_character_trial_maze(), source);
				source.AppendExtensionData((ProtoBuf.IExtensible)(object)((db_character_trial_maze)value));
				// break leaves only the switch, so, as with continue, the while loop goes on to
				// the next header.
				break;
		} }
		// An empty message yields no headers. This line still creates and registers a record with
		// every member at its default, so the method never returns null.
		if(value == null) ProtoBuf.ProtoReader.NoteObject(value = new db_character_trial_maze(), source); 
		return (db_character_trial_maze)value;
	}
	/// <summary>
	/// Writes the six scalar members as fields 1 to 6, all as plain varints, and then the name
	/// string as field 7.
	/// </summary>
	private static void Write(db_character_trial_maze_army value, ProtoBuf.ProtoWriter dest) {
		if(((db_character_trial_maze_army)value).GetType() != typeof(db_character_trial_maze_army)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(db_character_trial_maze_army), ((db_character_trial_maze_army)value).GetType());
		{
			uint val = ((db_character_trial_maze_army)value).soldier;
			if(val != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
			}
		}
		{
			uint val = ((db_character_trial_maze_army)value).idtrial;
			if(val != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
			}
		}
		{
			uint val = ((db_character_trial_maze_army)value).idarmy;
			if(val != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
			}
		}
		{
			uint val = ((db_character_trial_maze_army)value).idarmy_name;
			if(val != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
			}
		}
		{
			uint val = ((db_character_trial_maze_army)value).location;
			if(val != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
			}
		}
		{
			bool val = ((db_character_trial_maze_army)value).captain;
			if(val != default(bool)) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
				// A true captain is written as header 0x30, which is (6 << 3) | 0, followed by
				// 0x01.
				ProtoBuf.ProtoWriter.WriteBoolean(val, dest);
			}
		}
		// The name is written only when it is neither null nor empty. Both "" and null therefore
		// produce no field 7, and a reader leaves army_name at whatever it already held.
		if(((db_character_trial_maze_army)value).army_name != null && ((db_character_trial_maze_army)value).army_name != "") {
			string val = ((db_character_trial_maze_army)value).army_name;
			if(val != null) {
				// The String wire type is length-delimited: header 0x3A, which is (7 << 3) | 2,
				// then the byte count as a varint, then the string's bytes.
				ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, dest);
				ProtoBuf.ProtoWriter.WriteString(val, dest);
			}
		}
		ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)(object)((db_character_trial_maze_army)value), dest);
	}
	/// <summary>
	/// Follows the same lazy-create, last-wins and extension-data pattern as the first Read method.
	/// None of the fields here are signed, so no case needs a wire-type hint.
	/// </summary>
	private static db_character_trial_maze_army Read(db_character_trial_maze_army value, ProtoBuf.ProtoReader source) {
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0) { switch (fieldNumber) {
			case 1:
				if(value == null) ProtoBuf.ProtoReader.NoteObject(value = new db_character_trial_maze_army(), source);
				((db_character_trial_maze_army)value).soldier = source.ReadUInt32();
				continue;
			case 2:
				if(value == null) ProtoBuf.ProtoReader.NoteObject(value = new db_character_trial_maze_army(), source);
				((db_character_trial_maze_army)value).idtrial = source.ReadUInt32();
				continue;
			case 3:
				if(value == null) ProtoBuf.ProtoReader.NoteObject(value = new db_character_trial_maze_army(), source);
				((db_character_trial_maze_army)value).idarmy = source.ReadUInt32();
				continue;
			case 4:
				if(value == null) ProtoBuf.ProtoReader.NoteObject(value = new db_character_trial_maze_army(), source);
				((db_character_trial_maze_army)value).idarmy_name = source.ReadUInt32();
				continue;
			case 5:
				if(value == null) ProtoBuf.ProtoReader.NoteObject(value = new db_character_trial_maze_army(), source);
				((db_character_trial_maze_army)value).location = source.ReadUInt32();
				continue;
			case 6:
				if(value == null) ProtoBuf.ProtoReader.NoteObject(value = new db_character_trial_maze_army(), source);
				((db_character_trial_maze_army)value).captain = source.ReadBoolean();
				continue;
			case 7:
				if(value == null) ProtoBuf.ProtoReader.NoteObject(value = new db_character_trial_maze_army(), source);
				// The string is read into a local first, so that a null result leaves army_name
				// unchanged instead of overwriting it with null.
				string stX = source.ReadString();
				if(stX != null) {
					((db_character_trial_maze_army)value).army_name = stX;
				}
				continue;
			default:
				if(value == null) ProtoBuf.ProtoReader.NoteObject(value = new db_character_trial_maze_army(), source);
				source.AppendExtensionData((ProtoBuf.IExtensible)(object)((db_character_trial_maze_army)value));
				break;
		} }
		if(value == null) ProtoBuf.ProtoReader.NoteObject(value = new db_character_trial_maze_army(), source); 
		return (db_character_trial_maze_army)value;
	}
	/// <summary>
	/// Writes eleven fields. x, y and block_type are signed ints with zigzag encoding, and every
	/// other member is an unsigned varint.
	/// </summary>
	private static void Write(db_character_trial_maze_blocks value, ProtoBuf.ProtoWriter dest) {
		if(((db_character_trial_maze_blocks)value).GetType() != typeof(db_character_trial_maze_blocks)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(db_character_trial_maze_blocks), ((db_character_trial_maze_blocks)value).GetType());
		{
			uint val = ((db_character_trial_maze_blocks)value).idtrial;
			if(val != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
			}
		}
		{
			uint val = ((db_character_trial_maze_blocks)value).idblock;
			if(val != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
			}
		}
		{
			int val = ((db_character_trial_maze_blocks)value).x;
			if(val != default(int)) {
				// For example, x = -3 zigzags to 5 and is written as bytes 0x18 0x05. y uses field
				// 4 with the same encoding, so coordinates near zero cost one value byte whatever
				// their sign.
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.SignedVariant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(val, dest);
			}
		}
		{
			int val = ((db_character_trial_maze_blocks)value).y;
			if(val != default(int)) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.SignedVariant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(val, dest);
			}
		}
		{
			uint val = ((db_character_trial_maze_blocks)value).connect;
			if(val != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
			}
		}
		{
			int val = ((db_character_trial_maze_blocks)value).block_type;
			if(val != default(int)) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.SignedVariant, dest);
				// block_type shares the zigzag encoding of x and y. If its declared type changed
				// on only one side, the reader would decode the values wrongly.
				ProtoBuf.ProtoWriter.WriteInt32(val, dest);
			}
		}
		{
			uint val = ((db_character_trial_maze_blocks)value).block_resource;
			if(val != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
			}
		}
		{
			uint val = ((db_character_trial_maze_blocks)value).obj_resource;
			if(val != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
			}
		}
		{
			uint val = ((db_character_trial_maze_blocks)value).enemy_idcampaign;
			if(val != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
			}
		}
		{
			uint val = ((db_character_trial_maze_blocks)value).enemy_idtroop;
			if(val != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
			}
		}
		{
			uint val = ((db_character_trial_maze_blocks)value).god;
			if(val != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, dest);
				// Field 11 still fits a one-byte header: (11 << 3) | 0 = 88, or 0x58, which is
				// below 128.
				ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
			}
		}
		ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)(object)((db_character_trial_maze_blocks)value), dest);
	}
	/// <summary>
	/// Cases 3, 4 and 6 set the SignedVariant hint before reading, mirroring the three signed
	/// fields in Write. The other cases read unsigned varints directly.
	/// </summary>
	private static db_character_trial_maze_blocks Read(db_character_trial_maze_blocks value, ProtoBuf.ProtoReader source) {
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0) { switch (fieldNumber) {
			case 1:
				if(value == null) ProtoBuf.ProtoReader.NoteObject(value = new db_character_trial_maze_blocks(), source);
				((db_character_trial_maze_blocks)value).idtrial = source.ReadUInt32();
				continue;
			case 2:
				if(value == null) ProtoBuf.ProtoReader.NoteObject(value = new db_character_trial_maze_blocks(), source);
				((db_character_trial_maze_blocks)value).idblock = source.ReadUInt32();
				continue;
			case 3:
				if(value == null) ProtoBuf.ProtoReader.NoteObject(value = new db_character_trial_maze_blocks(), source);
				{
					db_character_trial_maze_blocks oneofValue = (db_character_trial_maze_blocks)value;
					source.Hint(ProtoBuf.WireType.SignedVariant);
					oneofValue.x = source.ReadInt32();
				}
				continue;
			case 4:
				if(value == null) ProtoBuf.ProtoReader.NoteObject(value = new db_character_trial_maze_blocks(), source);
				{
					db_character_trial_maze_blocks oneofValue = (db_character_trial_maze_blocks)value;
					source.Hint(ProtoBuf.WireType.SignedVariant);
					oneofValue.y = source.ReadInt32();
				}
				continue;
			case 5:
				if(value == null) ProtoBuf.ProtoReader.NoteObject(value = new db_character_trial_maze_blocks(), source);
				((db_character_trial_maze_blocks)value).connect = source.ReadUInt32();
				continue;
			case 6:
				if(value == null) ProtoBuf.ProtoReader.NoteObject(value = new db_character_trial_maze_blocks(), source);
				{
					db_character_trial_maze_blocks oneofValue = (db_character_trial_maze_blocks)value;
					source.Hint(ProtoBuf.WireType.SignedVariant);
					// The hint has to come immediately before ReadInt32 for the same field,
					// because it applies to the header that was just read.
					oneofValue.block_type = source.ReadInt32();
				}
				continue;
			case 7:
				if(value == null) ProtoBuf.ProtoReader.NoteObject(value = new db_character_trial_maze_blocks(), source);
				((db_character_trial_maze_blocks)value).block_resource = source.ReadUInt32();
				continue;
			case 8:
				if(value == null) ProtoBuf.ProtoReader.NoteObject(value = new db_character_trial_maze_blocks(), source);
				((db_character_trial_maze_blocks)value).obj_resource = source.ReadUInt32();
				continue;
			case 9:
				if(value == null) ProtoBuf.ProtoReader.NoteObject(value = new db_character_trial_maze_blocks(), source);
				((db_character_trial_maze_blocks)value).enemy_idcampaign = source.ReadUInt32();
				continue;
			case 10:
				if(value == null) ProtoBuf.ProtoReader.NoteObject(value = new db_character_trial_maze_blocks(), source);
				((db_character_trial_maze_blocks)value).enemy_idtroop = source.ReadUInt32();
				continue;
			case 11:
				if(value == null) ProtoBuf.ProtoReader.NoteObject(value = new db_character_trial_maze_blocks(), source);
				((db_character_trial_maze_blocks)value).god = source.ReadUInt32();
				continue;
			default:
				if(value == null) ProtoBuf.ProtoReader.NoteObject(value = new db_character_trial_maze_blocks(), source);
				source.AppendExtensionData((ProtoBuf.IExtensible)(object)((db_character_trial_maze_blocks)value));
				// Unknown numbers, including any beyond 11, are kept rather than dropped, so Write
				// can emit them again.
				break;
		} }
		if(value == null) ProtoBuf.ProtoReader.NoteObject(value = new db_character_trial_maze_blocks(), source); 
		return (db_character_trial_maze_blocks)value;
	}
	/// <summary>
	/// Writes five unsigned varint fields numbered 1 to 5. Each is omitted when it is zero, so a
	/// reader cannot tell a zero from an absent field.
	/// </summary>
	private static void Write(db_character_trial_maze_global_status value, ProtoBuf.ProtoWriter dest) {
		if(((db_character_trial_maze_global_status)value).GetType() != typeof(db_character_trial_maze_global_status)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(db_character_trial_maze_global_status), ((db_character_trial_maze_global_status)value).GetType());
		{
			// The timestamp is a uint written as a plain varint. Values of 2^28 or more take five
			// bytes on the wire, and zero is not written at all.
			uint val = ((db_character_trial_maze_global_status)value).stamina_refresh_timestamp;
			if(val != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
			}
		}
		{
			uint val = ((db_character_trial_maze_global_status)value).stamina;
			if(val != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
			}
		}
		{
			uint val = ((db_character_trial_maze_global_status)value).stamina_limit;
			if(val != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
			}
		}
		{
			uint val = ((db_character_trial_maze_global_status)value).stamina_buy_times;
			if(val != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
			}
		}
		{
			uint val = ((db_character_trial_maze_global_status)value).stamina_buy_time_limit;
			if(val != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
			}
		}
		ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)(object)((db_character_trial_maze_global_status)value), dest);
	}
	/// <summary>
	/// None of the fields here are signed, so no case needs a hint. Apart from that, reading
	/// mirrors the other Read methods.
	/// </summary>
	private static db_character_trial_maze_global_status Read(db_character_trial_maze_global_status value, ProtoBuf.ProtoReader source) {
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0) { switch (fieldNumber) {
			case 1:
				if(value == null) ProtoBuf.ProtoReader.NoteObject(value = new db_character_trial_maze_global_status(), source);
				((db_character_trial_maze_global_status)value).stamina_refresh_timestamp = source.ReadUInt32();
				continue;
			case 2:
				if(value == null) ProtoBuf.ProtoReader.NoteObject(value = new db_character_trial_maze_global_status(), source);
				((db_character_trial_maze_global_status)value).stamina = source.ReadUInt32();
				continue;
			case 3:
				if(value == null) ProtoBuf.ProtoReader.NoteObject(value = new db_character_trial_maze_global_status(), source);
				((db_character_trial_maze_global_status)value).stamina_limit = source.ReadUInt32();
				continue;
			case 4:
				if(value == null) ProtoBuf.ProtoReader.NoteObject(value = new db_character_trial_maze_global_status(), source);
				((db_character_trial_maze_global_status)value).stamina_buy_times = source.ReadUInt32();
				continue;
			case 5:
				if(value == null) ProtoBuf.ProtoReader.NoteObject(value = new db_character_trial_maze_global_status(), source);
				((db_character_trial_maze_global_status)value).stamina_buy_time_limit = source.ReadUInt32();
				continue;
			default:
				if(value == null) ProtoBuf.ProtoReader.NoteObject(value = new db_character_trial_maze_global_status(), source);
				source.AppendExtensionData((ProtoBuf.IExtensible)(object)((db_character_trial_maze_global_status)value));
				break;
		} }
		if(value == null) ProtoBuf.ProtoReader.NoteObject(value = new db_character_trial_maze_global_status(), source); 
		return (db_character_trial_maze_global_status)value;
	}
	/// <summary>
	/// Writes nineteen fields. direction, god and turn_left are zigzag-encoded signed ints, and the
	/// other sixteen are unsigned varints.
	/// </summary>
	private static void Write(db_character_trial_maze_status value, ProtoBuf.ProtoWriter dest) {
		if(((db_character_trial_maze_status)value).GetType() != typeof(db_character_trial_maze_status)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(db_character_trial_maze_status), ((db_character_trial_maze_status)value).GetType());
		{
			uint val = ((db_character_trial_maze_status)value).idtrial;
			if(val != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
			}
		}
		{
			uint val = ((db_character_trial_maze_status)value).trial_level;
			if(val != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
			}
		}
		{
			uint val = ((db_character_trial_maze_status)value).idlayout;
			if(val != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
			}
		}
		{
			uint val = ((db_character_trial_maze_status)value).idblock;
			if(val != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
			}
		}
		{
			// For example, direction = -2 zigzags to wire value 3, and direction = 2 to wire value
			// 4.
			int val = ((db_character_trial_maze_status)value).direction;
			if(val != default(int)) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.SignedVariant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(val, dest);
			}
		}
		{
			uint val = ((db_character_trial_maze_status)value).hp;
			if(val != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
			}
		}
		{
			int val = ((db_character_trial_maze_status)value).god;
			if(val != default(int)) {
				// Here god is a signed int with zigzag encoding as field 7. In the blocks record,
				// god is an unsigned varint at field 11, so the two members are encoded
				// differently on the wire.
				ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.SignedVariant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(val, dest);
			}
		}
		{
			uint val = ((db_character_trial_maze_status)value).enemy_idcampaign;
			if(val != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
			}
		}
		{
			uint val = ((db_character_trial_maze_status)value).enemy_idtroop;
			if(val != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
			}
		}
		{
			uint val = ((db_character_trial_maze_status)value).remote_dice_num;
			if(val != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
			}
		}
		{
			uint val = ((db_character_trial_maze_status)value).select_dir;
			if(val != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
			}
		}
		{
			uint val = ((db_character_trial_maze_status)value).steps_left;
			if(val != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
			}
		}
		{
			uint val = ((db_character_trial_maze_status)value).hp_limit;
			if(val != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
			}
		}
		{
			uint val = ((db_character_trial_maze_status)value).god_shown;
			if(val != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
			}
		}
		{
			uint val = ((db_character_trial_maze_status)value).god_turn_max;
			if(val != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
			}
		}
		{
			uint val = ((db_character_trial_maze_status)value).god_turn_left;
			if(val != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.Variant, dest);
				// Field numbers of 16 and above need a two-byte header: (16 << 3) | 0 = 128, which
				// is written as 0x80 0x01.
				ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
			}
		}
		{
			int val = ((db_character_trial_maze_status)value).turn_left;
			if(val != default(int)) {
				// turn_left is signed, so a value such as -1 is written as zigzag value 1 rather
				// than as a ten-byte negative varint.
				ProtoBuf.ProtoWriter.WriteFieldHeader(17, ProtoBuf.WireType.SignedVariant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(val, dest);
			}
		}
		{
			uint val = ((db_character_trial_maze_status)value).exchange_id0;
			if(val != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(18, ProtoBuf.WireType.Variant, dest);
				// exchange_id0 at field 18 has header value 144, written as 0x90 0x01.
				// exchange_id1 at field 19 uses 152, written as 0x98 0x01.
				ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
			}
		}
		{
			uint val = ((db_character_trial_maze_status)value).exchange_id1;
			if(val != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(19, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
			}
		}
		// As in the other Write methods, unknown fields kept from an earlier read are appended
		// after all nineteen known fields.
		ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)(object)((db_character_trial_maze_status)value), dest);
	}
}
