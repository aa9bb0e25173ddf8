/*
 * Encodes and decodes four server-to-client character records (blacklist, bonus, brawl and brawl
 * runtime) in the protocol buffers wire format, as static Write and Read methods on the
 * PBSerializer type model. Each Write checks the exact type first. It then emits fields in
 * ascending tag order, skips any field equal to its default (zero, false, null or empty string),
 * and ends by writing back unknown fields kept from an earlier read. Each Read loops over field
 * headers until the message ends. It creates the target object when it is first needed, assigns
 * each known tag, and stores unknown tags as extension data so a later Write carries them along.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class PBSerializer : TypeModel
{
	/// <summary>
	/// Serializes a blacklist entry as two unsigned varint fields: tag 1 from id and tag 2 from
	/// black. A zero value is left out entirely, so a reader sees it as absent and keeps whatever
	/// value its object already holds.
	/// </summary>
	private static void Write(game.net.data.StoC.db_character_blacklist obj, ProtoWriter dest)
	{
		// Only the exact declared type passes. For any derived instance, both the expected and
		// actual types are handed to ThrowUnexpectedSubtype before anything is written.
		if(obj.GetType() != typeof(game.net.data.StoC.db_character_blacklist)) ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_blacklist), obj.GetType());
		var val0 = obj.id;
		if (val0 != default(System.UInt64))
		{
			// The header is the tag shifted left three bits plus the wire type, so tag 1 with
			// varint type 0 is the single byte 8. The value follows as a base-128 varint, so 300
			// becomes the two bytes 0xAC 0x02.
			ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
			ProtoWriter.WriteUInt64(val0, dest);
		}
		var val1 = obj.black;
		if (val1 != default(System.UInt64))
		{
			ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
			ProtoWriter.WriteUInt64(val1, dest);
		}
		// Unknown fields captured by an earlier Read of this object are written back after the
		// known ones, so they survive a read-then-write round trip.
		ProtoWriter.AppendExtensionData(obj, dest);
	}
	/// <summary>
	/// When a non-null obj is passed in, the stream is merged into it and fields absent from the
	/// stream keep their current values. Because Write omits zeros, decoding never resets a field
	/// to zero this way. With obj null, a fresh instance is built.
	/// </summary>
	private static game.net.data.StoC.db_character_blacklist Read(game.net.data.StoC.db_character_blacklist obj, ProtoReader source)
	{
		int field;
		// ReadFieldHeader yields the next tag number and returns zero or less at the end of this
		// message, which stops the loop. A tag seen twice is simply assigned twice, so the last
		// occurrence wins.
		while ((field = source.ReadFieldHeader()) > 0) switch (field)
		{
			case 1:
				// The object is created on the first field and registered with NoteObject. The
				// same guard repeats in every case because any tag may arrive first.
				if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_blacklist(), source);
				obj.id = source.ReadUInt64();
				break;
			case 2:
				if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_blacklist(), source);
				obj.black = source.ReadUInt64();
				break;
			default:
				if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_blacklist(), source);
				// Tags not listed above are stored on the object rather than skipped, which is
				// what lets AppendExtensionData in Write emit them again.
				source.AppendExtensionData(obj);
				break;
		}
		// A message with no fields at all still yields a new instance with every member at its
		// constructed value, so the method never returns null.
		if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_blacklist(), source);
		return obj;
	}

	/// <summary>
	/// Writes a bonus record: a varint id at tag 1 and three length-delimited strings at tags 2 to
	/// 4.
	/// </summary>
	private static void Write(game.net.data.StoC.db_character_bonus obj, ProtoWriter dest)
	{
		if(obj.GetType() != typeof(game.net.data.StoC.db_character_bonus)) ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_bonus), obj.GetType());
		var val0 = obj.id;
		if (val0 != default(System.UInt32))
		{
			ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
			ProtoWriter.WriteUInt32(val0, dest);
		}
		var val1 = obj.type;
		// Null and the empty string are both treated as the default and omitted, so the reader
		// cannot tell them apart and just sees the field as absent.
		if (val1 != null && val1 != "")
		{
			// String wire type 2 makes tag 2 encode as header byte 18, followed by a varint byte
			// length and the UTF-8 bytes. For example, "ab" is written as 18, 2, 'a', 'b'.
			ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
			ProtoWriter.WriteString(val1, dest);
		}
		var val2 = obj.param1;
		if (val2 != null && val2 != "")
		{
			ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
			ProtoWriter.WriteString(val2, dest);
		}
		var val3 = obj.param2;
		if (val3 != null && val3 != "")
		{
			ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
			ProtoWriter.WriteString(val3, dest);
		}
		ProtoWriter.AppendExtensionData(obj, dest);
	}
	private static game.net.data.StoC.db_character_bonus Read(game.net.data.StoC.db_character_bonus obj, ProtoReader source)
	{
		int field;
		// One scratch variable serves all three string tags.
		string text;
		while ((field = source.ReadFieldHeader()) > 0) switch (field)
		{
			case 1:
				if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_bonus(), source);
				obj.id = source.ReadUInt32();
				break;
			case 2:
				if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_bonus(), source);
				text = source.ReadString();
				// A null result leaves the existing value untouched instead of clearing it; the
				// same holds for tags 3 and 4.
				if (text != null) obj.type = text;
				break;
			case 3:
				if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_bonus(), source);
				text = source.ReadString();
				if (text != null) obj.param1 = text;
				break;
			case 4:
				if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_bonus(), source);
				text = source.ReadString();
				if (text != null) obj.param2 = text;
				break;
			default:
				if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_bonus(), source);
				source.AppendExtensionData(obj);
				break;
		}
		if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_bonus(), source);
		return obj;
	}

	/// <summary>
	/// Writes six brawl values: five unsigned varints at tags 1 to 5 and a flag at tag 6.
	/// </summary>
	private static void Write(game.net.data.StoC.db_character_brawl obj, ProtoWriter dest)
	{
		if(obj.GetType() != typeof(game.net.data.StoC.db_character_brawl)) ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_brawl), obj.GetType());
		var val0 = obj.win_count;
		if (val0 != default(System.UInt32))
		{
			ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
			ProtoWriter.WriteUInt32(val0, dest);
		}
		var val1 = obj.win_streak;
		if (val1 != default(System.UInt32))
		{
			ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
			ProtoWriter.WriteUInt32(val1, dest);
		}
		var val2 = obj.rank;
		if (val2 != default(System.UInt32))
		{
			ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
			ProtoWriter.WriteUInt32(val2, dest);
		}
		var val3 = obj.refresh;
		if (val3 != default(System.UInt32))
		{
			ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
			ProtoWriter.WriteUInt32(val3, dest);
		}
		var val4 = obj.refresh_miss;
		if (val4 != default(System.UInt32))
		{
			ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
			ProtoWriter.WriteUInt32(val4, dest);
		}
		var val5 = (System.Boolean)obj.miss;
		// Only true is written, as varint 1 under header byte 48 (tag 6 shifted left three bits).
		// False, the default, produces no bytes.
		if (val5)
		{
			ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
			ProtoWriter.WriteBoolean(val5, dest);
		}
		ProtoWriter.AppendExtensionData(obj, dest);
	}
	/// <summary>
	/// Mirrors the writer tag for tag. Any tag missing from the stream leaves that member as it was
	/// before the call, including miss when the flag was false on the writing side.
	/// </summary>
	private static game.net.data.StoC.db_character_brawl Read(game.net.data.StoC.db_character_brawl obj, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0) switch (field)
		{
			case 1:
				if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_brawl(), source);
				obj.win_count = source.ReadUInt32();
				break;
			case 2:
				if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_brawl(), source);
				obj.win_streak = source.ReadUInt32();
				break;
			case 3:
				if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_brawl(), source);
				obj.rank = source.ReadUInt32();
				break;
			case 4:
				if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_brawl(), source);
				obj.refresh = source.ReadUInt32();
				break;
			case 5:
				if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_brawl(), source);
				obj.refresh_miss = source.ReadUInt32();
				break;
			case 6:
				if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_brawl(), source);
				obj.miss = source.ReadBoolean();
				break;
			default:
				if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_brawl(), source);
				source.AppendExtensionData(obj);
				break;
		}
		if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_brawl(), source);
		return obj;
	}

	/// <summary>
	/// Writes the runtime brawl state under tags 1 to 29: twenty-seven signed 32-bit integers plus
	/// two flags at tags 7 and 26.
	/// </summary>
	private static void Write(game.net.data.StoC.db_character_brawl_runtime obj, ProtoWriter dest)
	{
		if(obj.GetType() != typeof(game.net.data.StoC.db_character_brawl_runtime)) ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_brawl_runtime), obj.GetType());
		var val0 = obj.starttime;
		if (val0 != default(System.Int32))
		{
			// SignedVariant applies zigzag encoding before the varint, mapping 0, -1, 1, -2, 2 to
			// 0, 1, 2, 3, 4. This way -1 takes one byte instead of the ten a plain varint would
			// need. The header byte is still 8, so a decoder must read these tags as zigzag or the
			// values come out wrong.
			ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.SignedVariant, dest);
			ProtoWriter.WriteInt32(val0, dest);
		}
		var val1 = obj.round;
		if (val1 != default(System.Int32))
		{
			ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.SignedVariant, dest);
			ProtoWriter.WriteInt32(val1, dest);
		}
		var val2 = obj.side;
		if (val2 != default(System.Int32))
		{
			ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.SignedVariant, dest);
			ProtoWriter.WriteInt32(val2, dest);
		}
		var val3 = obj.pos;
		if (val3 != default(System.Int32))
		{
			ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.SignedVariant, dest);
			ProtoWriter.WriteInt32(val3, dest);
		}
		var val4 = obj.gold_heartening;
		if (val4 != default(System.Int32))
		{
			ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.SignedVariant, dest);
			ProtoWriter.WriteInt32(val4, dest);
		}
		var val5 = obj.money_heartening;
		if (val5 != default(System.Int32))
		{
			ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.SignedVariant, dest);
			ProtoWriter.WriteInt32(val5, dest);
		}
		var val6 = (System.Boolean)obj.reform;
		if (val6)
		{
			// Unlike the integers around it, the flag uses plain Variant rather than
			// SignedVariant; only true is emitted, as the varint 1.
			ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
			ProtoWriter.WriteBoolean(val6, dest);
		}
		var val7 = obj.win;
		if (val7 != default(System.Int32))
		{
			ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.SignedVariant, dest);
			ProtoWriter.WriteInt32(val7, dest);
		}
		var val8 = obj.cur_streak;
		if (val8 != default(System.Int32))
		{
			ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.SignedVariant, dest);
			ProtoWriter.WriteInt32(val8, dest);
		}
		var val9 = obj.max_streak;
		if (val9 != default(System.Int32))
		{
			ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.SignedVariant, dest);
			ProtoWriter.WriteInt32(val9, dest);
		}
		var val10 = obj.break_count;
		if (val10 != default(System.Int32))
		{
			ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.SignedVariant, dest);
			ProtoWriter.WriteInt32(val10, dest);
		}
		var val11 = obj.cur_fame;
		if (val11 != default(System.Int32))
		{
			ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.SignedVariant, dest);
			ProtoWriter.WriteInt32(val11, dest);
		}
		var val12 = obj.cur_money;
		if (val12 != default(System.Int32))
		{
			ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.SignedVariant, dest);
			ProtoWriter.WriteInt32(val12, dest);
		}
		var val13 = obj.break_fame;
		if (val13 != default(System.Int32))
		{
			ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.SignedVariant, dest);
			ProtoWriter.WriteInt32(val13, dest);
		}
		var val14 = obj.break_money;
		if (val14 != default(System.Int32))
		{
			ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.SignedVariant, dest);
			ProtoWriter.WriteInt32(val14, dest);
		}
		var val15 = obj.cur_form;
		if (val15 != default(System.Int32))
		{
			ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.SignedVariant, dest);
			ProtoWriter.WriteInt32(val15, dest);
		}
		// Tags 17 to 24 are taken from gen1 to gen8 in order. Renumbering any of them changes the
		// wire layout that the reading side expects.
		var val16 = obj.gen1;
		if (val16 != default(System.Int32))
		{
			ProtoWriter.WriteFieldHeader(17, ProtoBuf.WireType.SignedVariant, dest);
			ProtoWriter.WriteInt32(val16, dest);
		}
		var val17 = obj.gen2;
		if (val17 != default(System.Int32))
		{
			ProtoWriter.WriteFieldHeader(18, ProtoBuf.WireType.SignedVariant, dest);
			ProtoWriter.WriteInt32(val17, dest);
		}
		var val18 = obj.gen3;
		if (val18 != default(System.Int32))
		{
			ProtoWriter.WriteFieldHeader(19, ProtoBuf.WireType.SignedVariant, dest);
			ProtoWriter.WriteInt32(val18, dest);
		}
		var val19 = obj.gen4;
		if (val19 != default(System.Int32))
		{
			ProtoWriter.WriteFieldHeader(20, ProtoBuf.WireType.SignedVariant, dest);
			ProtoWriter.WriteInt32(val19, dest);
		}
		var val20 = obj.gen5;
		if (val20 != default(System.Int32))
		{
			ProtoWriter.WriteFieldHeader(21, ProtoBuf.WireType.SignedVariant, dest);
			ProtoWriter.WriteInt32(val20, dest);
		}
		var val21 = obj.gen6;
		if (val21 != default(System.Int32))
		{
			ProtoWriter.WriteFieldHeader(22, ProtoBuf.WireType.SignedVariant, dest);
			ProtoWriter.WriteInt32(val21, dest);
		}
		var val22 = obj.gen7;
		if (val22 != default(System.Int32))
		{
			ProtoWriter.WriteFieldHeader(23, ProtoBuf.WireType.SignedVariant, dest);
			ProtoWriter.WriteInt32(val22, dest);
		}
		var val23 = obj.gen8;
		if (val23 != default(System.Int32))
		{
			ProtoWriter.WriteFieldHeader(24, ProtoBuf.WireType.SignedVariant, dest);
			ProtoWriter.WriteInt32(val23, dest);
		}
		var val24 = obj.reform_form;
		if (val24 != default(System.Int32))
		{
			ProtoWriter.WriteFieldHeader(25, ProtoBuf.WireType.SignedVariant, dest);
			ProtoWriter.WriteInt32(val24, dest);
		}
		// Second flag, at tag 26; like tag 7 it is omitted when false.
		var val25 = (System.Boolean)obj.special_round;
		if (val25)
		{
			ProtoWriter.WriteFieldHeader(26, ProtoBuf.WireType.Variant, dest);
			ProtoWriter.WriteBoolean(val25, dest);
		}
		var val26 = obj.special_count;
		if (val26 != default(System.Int32))
		{
			ProtoWriter.WriteFieldHeader(27, ProtoBuf.WireType.SignedVariant, dest);
			ProtoWriter.WriteInt32(val26, dest);
		}
		var val27 = obj.myrank;
		if (val27 != default(System.Int32))
		{
			ProtoWriter.WriteFieldHeader(28, ProtoBuf.WireType.SignedVariant, dest);
			ProtoWriter.WriteInt32(val27, dest);
		}
		var val28 = obj.boost_effect;
		if (val28 != default(System.Int32))
		{
			ProtoWriter.WriteFieldHeader(29, ProtoBuf.WireType.SignedVariant, dest);
			ProtoWriter.WriteInt32(val28, dest);
		}
		// Extension data goes last, after tag 29, as in the other writers.
		ProtoWriter.AppendExtensionData(obj, dest);
	}
}
