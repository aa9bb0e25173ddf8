public sealed partial class DBTSerializer1 : global::ProtoBuf.Meta.TypeModel {
	/// <summary>
	/// Serializes one db_convoy_rank_award by writing its ten uint members as protobuf fields 1 to
	/// 10 in declaration order, then re-emitting any unknown fields kept from an earlier Read. It
	/// pairs with the Read below, which maps the same field numbers back to the same members, so
	/// renumbering either side alone breaks the round trip.
	/// </summary>
	private static void Write(global::game.net.data.StoC.db_convoy_rank_award obj, global::ProtoBuf.ProtoWriter dest) {
		// Only the exact type is accepted: a derived instance could carry members these
		// hand-written field blocks never write, so it is rejected with ThrowUnexpectedSubtype
		// instead of being written partially. obj must not be null, since calling GetType on a
		// null reference throws before any byte is written.
		if(obj.GetType() != typeof(global::game.net.data.StoC.db_convoy_rank_award)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.db_convoy_rank_award), obj.GetType());
		{
			// Each block reads one member into a local and writes it only when it differs from the
			// default of zero, so zero-valued members take no bytes at all.
			uint val = obj.rank;
			// Omitting zeros relies on the reader leaving absent fields untouched: a fresh object
			// keeps its default of 0, but Read given an existing object whose rank is 5 keeps that
			// 5 when the written value was 0.
			if(val != (uint)0) {
				// The header packs field number and wire type as (1 << 3) | 0, a single byte 0x08;
				// the value follows as a plain varint, so a rank of 300 is written as the two
				// bytes 0xAC 0x02.
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
			}
		}
		{
			uint val = obj.award1_type;
			if(val != (uint)0) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
			}
		}
		{
			uint val = obj.award1_param0;
			if(val != (uint)0) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
			}
		}
		{
			uint val = obj.award1_param1;
			if(val != (uint)0) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
			}
		}
		{
			uint val = obj.award2_type;
			if(val != (uint)0) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
			}
		}
		{
			uint val = obj.award2_param0;
			if(val != (uint)0) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
			}
		}
		{
			uint val = obj.award2_param1;
			if(val != (uint)0) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
			}
		}
		{
			uint val = obj.award3_type;
			if(val != (uint)0) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
			}
		}
		{
			uint val = obj.award3_param0;
			if(val != (uint)0) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
			}
		}
		{
			uint val = obj.award3_param1;
			if(val != (uint)0) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
			}
		}
		// Unknown fields captured by Read's default case are appended after all known fields, so
		// data from a newer message layout survives being read and written again by this code.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}
	/// <summary>
	/// Deserializes a db_convoy_rank_award by reading field headers until the reader reports the
	/// end of the message and dispatching on the field number. obj may be null, in which case an
	/// instance is created on the first field or at the end; otherwise the fields are merged into
	/// the instance passed in.
	/// </summary>
	private static global::game.net.data.StoC.db_convoy_rank_award Read(global::game.net.data.StoC.db_convoy_rank_award obj, global::ProtoBuf.ProtoReader source) {
		int field;
		// ReadFieldHeader returns 0 once the message or stream is exhausted, which ends the loop.
		// Fields may arrive in any order, and when a field number repeats, the later value
		// overwrites the earlier one.
		while ((field = source.ReadFieldHeader()) > 0) switch (field)
{
			case 1: {
				// The instance is created lazily and registered with the reader through NoteObject
				// before any member is assigned, and the same pattern repeats in every case so
				// whichever field comes first triggers creation.
				if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.db_convoy_rank_award(), source);
				obj.rank = source.ReadUInt32();
				 continue;
			}
			case 2: {
				if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.db_convoy_rank_award(), source);
				obj.award1_type = source.ReadUInt32();
				 continue;
			}
			case 3: {
				if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.db_convoy_rank_award(), source);
				obj.award1_param0 = source.ReadUInt32();
				 continue;
			}
			case 4: {
				if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.db_convoy_rank_award(), source);
				obj.award1_param1 = source.ReadUInt32();
				 continue;
			}
			case 5: {
				if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.db_convoy_rank_award(), source);
				obj.award2_type = source.ReadUInt32();
				 continue;
			}
			case 6: {
				if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.db_convoy_rank_award(), source);
				obj.award2_param0 = source.ReadUInt32();
				 continue;
			}
			case 7: {
				if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.db_convoy_rank_award(), source);
				obj.award2_param1 = source.ReadUInt32();
				 continue;
			}
			case 8: {
				if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.db_convoy_rank_award(), source);
				obj.award3_type = source.ReadUInt32();
				 continue;
			}
			case 9: {
				if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.db_convoy_rank_award(), source);
				obj.award3_param0 = source.ReadUInt32();
				 continue;
			}
			case 10: {
				if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.db_convoy_rank_award(), source);
				obj.award3_param1 = source.ReadUInt32();
				 continue;
			}
			// Unrecognised field numbers are not skipped and lost: AppendExtensionData stores the
			// raw field on the object, and the Write above emits it again.
			default: {
				if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.db_convoy_rank_award(), source);
				source.AppendExtensionData(obj);
				 continue;
			}}
		// An empty message never enters a case, so this creates a default instance here; the
		// method therefore never returns null.
		if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.db_convoy_rank_award(), source);
		return obj;
	}
	/// <summary>
	/// Serializes a db_cooldown: two uint members as varints, two strings as length-prefixed fields
	/// 3 and 4, another uint as field 5, and a signed int as field 6 using zigzag encoding,
	/// followed by any preserved unknown fields.
	/// </summary>
	private static void Write(global::game.net.data.StoC.db_cooldown obj, global::ProtoBuf.ProtoWriter dest) {
		if(obj.GetType() != typeof(global::game.net.data.StoC.db_cooldown)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.db_cooldown), obj.GetType());
		{
			uint val = obj.idcooldown;
			if(val != (uint)0) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
			}
		}
		{
			uint val = obj.idconsume_tip;
			if(val != (uint)0) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
			}
		}
		{
			// Strings are skipped when null or empty, so after a round trip into a fresh object
			// both cases come back as whatever default the type gives name, not necessarily the
			// value that was written.
			string val = obj.name;
			if(val != null && val != "") {
				// WireType.String means a length prefix and then the UTF-8 bytes; the header byte
				// for field 3 is (3 << 3) | 2, that is 0x1A.
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.ProtoWriter.WriteString(val, dest);
			}
		}
		{
			string val = obj.desc;
			if(val != null && val != "") {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.ProtoWriter.WriteString(val, dest);
			}
		}
		{
			uint val = obj.incd_time;
			if(val != (uint)0) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
			}
		}
		{
			// gold_consume is signed, so it is written with WireType.SignedVariant, the zigzag
			// form: -1 becomes 1 and 1 becomes 2, which keeps small negative amounts to one byte
			// instead of the ten a plain varint needs for a negative int.
			int val = obj.gold_consume;
			if(val != (int)0) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.SignedVariant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
			}
		}
		// Extension data goes last, as in every Write in this class.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}
	/// <summary>
	/// Mirror of the db_cooldown Write: the six known field numbers are assigned to their members,
	/// any other number is stored as extension data, and a null obj is created on first use or
	/// after the loop.
	/// </summary>
	private static global::game.net.data.StoC.db_cooldown Read(global::game.net.data.StoC.db_cooldown obj, global::ProtoBuf.ProtoReader source) {
		int field;
		while ((field = source.ReadFieldHeader()) > 0) switch (field)
{
			case 1: {
				if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.db_cooldown(), source);
				obj.idcooldown = source.ReadUInt32();
				 continue;
			}
			case 2: {
				if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.db_cooldown(), source);
				obj.idconsume_tip = source.ReadUInt32();
				 continue;
			}
			case 3: {
				if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.db_cooldown(), source);
				{
					// A null result from ReadString leaves the existing name untouched instead of
					// clearing it.
					string tmp = source.ReadString();
					if(tmp != null) obj.name = tmp;
				}
				 continue;
			}
			case 4: {
				if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.db_cooldown(), source);
				{
					string tmp = source.ReadString();
					if(tmp != null) obj.desc = tmp;
				}
				 continue;
			}
			case 5: {
				if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.db_cooldown(), source);
				obj.incd_time = source.ReadUInt32();
				 continue;
			}
			case 6: {
				if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.db_cooldown(), source);
				// Hint tells the reader that this varint is zigzag-encoded before ReadInt32 runs;
				// without it the value is decoded as a plain varint, so a written -1 would come
				// back as 1. The wire type here must match the SignedVariant used in Write for
				// field 6.
				source.Hint(global::ProtoBuf.WireType.SignedVariant);
				obj.gold_consume = source.ReadInt32();
				 continue;
			}
			default: {
				if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.db_cooldown(), source);
				source.AppendExtensionData(obj);
				 continue;
			}}
		// An empty message still yields a new, registered db_cooldown rather than null.
		if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.db_cooldown(), source);
		return obj;
	}
	/// <summary>
	/// Serializes a db_craft_bonus: id and type as unsigned varints, the team flag as a boolean
	/// varint, and six signed ints as zigzag fields 4 to 9, each omitted when it equals its
	/// default.
	/// </summary>
	private static void Write(global::game.net.data.StoC.db_craft_bonus obj, global::ProtoBuf.ProtoWriter dest) {
		if(obj.GetType() != typeof(global::game.net.data.StoC.db_craft_bonus)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.db_craft_bonus), obj.GetType());
		{
			uint val = obj.id;
			if(val != (uint)0) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
			}
		}
		{
			uint val = obj.type;
			if(val != (uint)0) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
			}
		}
		{
			// A boolean is written only when true; false is the default and takes no bytes, so a
			// reader that receives no field 3 keeps whatever team value its target object already
			// holds.
			bool val = obj.team;
			if(val) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteBoolean(val, dest);
			}
		}
		{
			// turn and the following counters are signed ints and use zigzag encoding. For
			// example, a reputation of -3 is written as 5, and a money value of 2 as 4.
			int val = obj.turn;
			if(val != (int)0) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.SignedVariant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
			}
		}
		{
			int val = obj.reputation;
			if(val != (int)0) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.SignedVariant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
			}
		}
		{
			int val = obj.money;
			if(val != (int)0) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.SignedVariant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
			}
		}
		{
			int val = obj.fruit4;
			if(val != (int)0) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.SignedVariant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
			}
		}
		{
			int val = obj.fruit5;
			if(val != (int)0) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.SignedVariant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
			}
		}
		{
			int val = obj.diamond;
			if(val != (int)0) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.SignedVariant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
			}
		}
		// Unknown fields preserved by the matching Read are written after field 9.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}
	/// <summary>
	/// Reads a db_craft_bonus field by field until the message ends. Fields 4 to 9 each require the
	/// SignedVariant hint to undo the zigzag encoding used by Write; the unsigned fields 1 and 2
	/// and the boolean field 3 are read as plain varints.
	/// </summary>
	private static global::game.net.data.StoC.db_craft_bonus Read(global::game.net.data.StoC.db_craft_bonus obj, global::ProtoBuf.ProtoReader source) {
		int field;
		while ((field = source.ReadFieldHeader()) > 0) switch (field)
{
			case 1: {
				if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.db_craft_bonus(), source);
				obj.id = source.ReadUInt32();
				 continue;
			}
			case 2: {
				if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.db_craft_bonus(), source);
				obj.type = source.ReadUInt32();
				 continue;
			}
			case 3: {
				if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.db_craft_bonus(), source);
				// The boolean arrives as a varint and any value the reader decodes as true sets
				// team; team is only ever assigned here, when field 3 is present.
				obj.team = source.ReadBoolean();
				 continue;
			}
			case 4: {
				if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.db_craft_bonus(), source);
				// The hint must come before ReadInt32 for every zigzag field, since the reader
				// decodes the varint according to the wire type it holds at that moment.
				source.Hint(global::ProtoBuf.WireType.SignedVariant);
				obj.turn = source.ReadInt32();
				 continue;
			}
			case 5: {
				if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.db_craft_bonus(), source);
				source.Hint(global::ProtoBuf.WireType.SignedVariant);
				obj.reputation = source.ReadInt32();
				 continue;
			}
			case 6: {
				if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.db_craft_bonus(), source);
				source.Hint(global::ProtoBuf.WireType.SignedVariant);
				obj.money = source.ReadInt32();
				 continue;
			}
			case 7: {
				if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.db_craft_bonus(), source);
				source.Hint(global::ProtoBuf.WireType.SignedVariant);
				obj.fruit4 = source.ReadInt32();
				 continue;
			}
			case 8: {
				if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.db_craft_bonus(), source);
				source.Hint(global::ProtoBuf.WireType.SignedVariant);
				obj.fruit5 = source.ReadInt32();
				 continue;
			}
			case 9: {
				if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.db_craft_bonus(), source);
				source.Hint(global::ProtoBuf.WireType.SignedVariant);
				obj.diamond = source.ReadInt32();
				 continue;
			}
			default: {
				if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.db_craft_bonus(), source);
				source.AppendExtensionData(obj);
				 continue;
			}}
		// Guarantees a non-null db_craft_bonus even when the message carried no fields at all.
		if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.db_craft_bonus(), source);
		return obj;
	}
	/// <summary>
	/// Serializes a db_craft_bonus_special: id and treasure_type as unsigned varints, param0 and
	/// param1 as zigzag-encoded signed ints, and backup as a boolean that is written only when
	/// true.
	/// </summary>
	private static void Write(global::game.net.data.StoC.db_craft_bonus_special obj, global::ProtoBuf.ProtoWriter dest) {
		if(obj.GetType() != typeof(global::game.net.data.StoC.db_craft_bonus_special)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.db_craft_bonus_special), obj.GetType());
		{
			uint val = obj.id;
			if(val != (uint)0) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
			}
		}
		{
			uint val = obj.treasure_type;
			if(val != (uint)0) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
			}
		}
		{
			int val = obj.param0;
			if(val != (int)0) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.SignedVariant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
			}
		}
		{
			int val = obj.param1;
			if(val != (int)0) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.SignedVariant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
			}
		}
		{
			// backup is field 5; a false value is omitted in the same way as zero numbers.
			bool val = obj.backup;
			if(val) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteBoolean(val, dest);
			}
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}
	/// <summary>
	/// Reads a db_craft_bonus_special, applying the SignedVariant hint only to fields 3 and 4 so
	/// they decode symmetrically with Write; fields it does not know are kept as extension data.
	/// </summary>
	private static global::game.net.data.StoC.db_craft_bonus_special Read(global::game.net.data.StoC.db_craft_bonus_special obj, global::ProtoBuf.ProtoReader source) {
		int field;
		while ((field = source.ReadFieldHeader()) > 0) switch (field)
{
			case 1: {
				if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.db_craft_bonus_special(), source);
				obj.id = source.ReadUInt32();
				 continue;
			}
			case 2: {
				if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.db_craft_bonus_special(), source);
				obj.treasure_type = source.ReadUInt32();
				 continue;
			}
			case 3: {
				if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.db_craft_bonus_special(), source);
				source.Hint(global::ProtoBuf.WireType.SignedVariant);
				obj.param0 = source.ReadInt32();
				 continue;
			}
			case 4: {
				if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.db_craft_bonus_special(), source);
				source.Hint(global::ProtoBuf.WireType.SignedVariant);
				obj.param1 = source.ReadInt32();
				 continue;
			}
			case 5: {
				if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.db_craft_bonus_special(), source);
				obj.backup = source.ReadBoolean();
				 continue;
			}
			default: {
				if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.db_craft_bonus_special(), source);
				source.AppendExtensionData(obj);
				 continue;
			}}
		if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.db_craft_bonus_special(), source);
		return obj;
	}
	/// <summary>
	/// Serializes a db_craft_bonus_special_loop with the same field layout as
	/// db_craft_bonus_special for fields 2 to 4, but with match instead of id as field 1 and
	/// without the boolean field.
	/// </summary>
	private static void Write(global::game.net.data.StoC.db_craft_bonus_special_loop obj, global::ProtoBuf.ProtoWriter dest) {
		if(obj.GetType() != typeof(global::game.net.data.StoC.db_craft_bonus_special_loop)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.db_craft_bonus_special_loop), obj.GetType());
		{
			// match is unsigned and written as a plain varint, so it must not be given the
			// SignedVariant hint on the read side.
			uint val = obj.match;
			if(val != (uint)0) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
			}
		}
		{
			uint val = obj.treasure_type;
			if(val != (uint)0) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
			}
		}
		{
			int val = obj.param0;
			if(val != (int)0) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.SignedVariant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
			}
		}
		{
			int val = obj.param1;
			if(val != (int)0) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.SignedVariant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
			}
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}
	/// <summary>
	/// Reads a db_craft_bonus_special_loop; param0 and param1 are zigzag-decoded through Hint,
	/// while match and treasure_type are read as plain varints, matching the wire types used by
	/// Write.
	/// </summary>
	private static global::game.net.data.StoC.db_craft_bonus_special_loop Read(global::game.net.data.StoC.db_craft_bonus_special_loop obj, global::ProtoBuf.ProtoReader source) {
		int field;
		while ((field = source.ReadFieldHeader()) > 0) switch (field)
{
			case 1: {
				if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.db_craft_bonus_special_loop(), source);
				obj.match = source.ReadUInt32();
				 continue;
			}
			case 2: {
				if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.db_craft_bonus_special_loop(), source);
				obj.treasure_type = source.ReadUInt32();
				 continue;
			}
			case 3: {
				if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.db_craft_bonus_special_loop(), source);
				source.Hint(global::ProtoBuf.WireType.SignedVariant);
				obj.param0 = source.ReadInt32();
				 continue;
			}
			case 4: {
				if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.db_craft_bonus_special_loop(), source);
				source.Hint(global::ProtoBuf.WireType.SignedVariant);
				obj.param1 = source.ReadInt32();
				 continue;
			}
			default: {
				if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.db_craft_bonus_special_loop(), source);
				source.AppendExtensionData(obj);
				 continue;
			}}
		// An empty message produces a default db_craft_bonus_special_loop instead of null.
		if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.db_craft_bonus_special_loop(), source);
		return obj;
	}
	/// <summary>
	/// Serializes a db_craft_general as two unsigned varint fields, idgeneral_template as field 1
	/// and idarmy as field 2, each skipped when zero, followed by any preserved unknown fields.
	/// </summary>
	private static void Write(global::game.net.data.StoC.db_craft_general obj, global::ProtoBuf.ProtoWriter dest) {
		if(obj.GetType() != typeof(global::game.net.data.StoC.db_craft_general)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.db_craft_general), obj.GetType());
		{
			uint val = obj.idgeneral_template;
			if(val != (uint)0) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
			}
		}
		{
			uint val = obj.idarmy;
			if(val != (uint)0) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
			}
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}
	/// <summary>
	/// Reads a db_craft_general, assigning fields 1 and 2 and storing every other field number as
	/// extension data. It creates the instance lazily so it can either fill a new object or merge
	/// into the one passed in.
	/// </summary>
	private static global::game.net.data.StoC.db_craft_general Read(global::game.net.data.StoC.db_craft_general obj, global::ProtoBuf.ProtoReader source) {
		int field;
		while ((field = source.ReadFieldHeader()) > 0) switch (field)
{
			case 1: {
				if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.db_craft_general(), source);
				obj.idgeneral_template = source.ReadUInt32();
				 continue;
			}
			case 2: {
				if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.db_craft_general(), source);
				obj.idarmy = source.ReadUInt32();
				 continue;
			}
			default: {
				if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.db_craft_general(), source);
				source.AppendExtensionData(obj);
				 continue;
			}}
		// Reached when the message ended without any field, so the caller still receives a
		// registered, default-valued db_craft_general.
		if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.db_craft_general(), source);
		return obj;
	}
}
