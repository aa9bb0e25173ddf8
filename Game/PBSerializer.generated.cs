/*
 * Converts several network message types to and from the protobuf wire format, with one Write and
 * one Read method per type that must agree on field numbers and wire types. Each Write rejects
 * subclasses, skips any field holding 0 or an empty string, and finally copies back any unknown
 * fields kept from an earlier read. Each Read loops over field headers until the reader reports no
 * more. It creates the object lazily on the first field, registers it with the reader, and assigns
 * each known field by number. Unknown numbers are stored as extension data, and a message with no
 * fields still yields a new, default object.
 */
using System;

public sealed partial class PBSerializer : global::ProtoBuf.Meta.TypeModel
{

		/// <summary>
		/// Fills the passed object or, if it is null, a new one from the reader's current message:
		/// fields 1 to 4 and 9 are unsigned 32-bit, 5 is a bool, and 6 to 8 are unsigned 64-bit.
		/// Fields may arrive in any order, and any field that is absent keeps its default, usually
		/// 0 from the writer having skipped it.
		/// </summary>
		private static game.net.data.StoC.db_craft_turn_local Read(game.net.data.StoC.db_craft_turn_local obj, global::ProtoBuf.ProtoReader reader)
		{
			int num;
			// ReadFieldHeader returns the next field number, or 0 at the end of the message, so
			// the loop consumes exactly one message and leaves the reader positioned after it.
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
					// Creating the object only when the first field appears lets a caller pass
					// null, and NoteObject then registers the new instance with the reader before
					// any value is assigned to it.
					if (obj == null)
					{
						obj = new game.net.data.StoC.db_craft_turn_local();
						global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
					}
					// Plain assignment means that when the same field number appears twice, the
					// later value wins; for example, two field-1 entries carrying 3 and then 7
					// leave craft_type at 7.
					obj.craft_type = reader.ReadUInt32();
					break;
				case 2:
					if (obj == null)
					{
						obj = new game.net.data.StoC.db_craft_turn_local();
						global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
					}
					obj.seat = reader.ReadUInt32();
					break;
				case 3:
					if (obj == null)
					{
						obj = new game.net.data.StoC.db_craft_turn_local();
						global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
					}
					obj.turn = reader.ReadUInt32();
					break;
				case 4:
					if (obj == null)
					{
						obj = new game.net.data.StoC.db_craft_turn_local();
						global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
					}
					obj.round = reader.ReadUInt32();
					break;
				case 5:
					if (obj == null)
					{
						obj = new game.net.data.StoC.db_craft_turn_local();
						global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
					}
					// ReadBoolean takes a varint and treats any nonzero value as true.
					obj.iswin = reader.ReadBoolean();
					break;
				case 6:
					if (obj == null)
					{
						obj = new game.net.data.StoC.db_craft_turn_local();
						global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
					}
					// The three values in fields 6, 7 and 8 are read as 64-bit because they are
					// ulong, unlike the 32-bit fields around them.
					obj.idchar_left = reader.ReadUInt64();
					break;
				case 7:
					if (obj == null)
					{
						obj = new game.net.data.StoC.db_craft_turn_local();
						global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
					}
					obj.idchar_right = reader.ReadUInt64();
					break;
				case 8:
					if (obj == null)
					{
						obj = new game.net.data.StoC.db_craft_turn_local();
						global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
					}
					obj.idreport = reader.ReadUInt64();
					break;
				case 9:
					if (obj == null)
					{
						obj = new game.net.data.StoC.db_craft_turn_local();
						global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
					}
					obj.idcraft = reader.ReadUInt32();
					break;
				// An unrecognised field number is not discarded: its raw bytes are kept in the
				// object's extension data through IExtensible, so a later Write can pass them on
				// unchanged.
				default:
					if (obj == null)
					{
						obj = new game.net.data.StoC.db_craft_turn_local();
						global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
					}
					reader.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
					break;
				}
			}
			// Reached when the message had no fields at all, so the caller still gets a
			// registered, all-default instance and never a null.
			if (obj == null)
			{
				obj = new game.net.data.StoC.db_craft_turn_local();
				global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
			}
			return obj;
		}

	/// <summary>
	/// Writes the two string fields of db_game_events as fields 1 and 2 with the String
	/// (length-delimited) wire type. A null or empty string is left out entirely, so the reader
	/// leaves that property at its default.
	/// </summary>
	private static void Write(game.net.data.StoC.db_game_events obj, global::ProtoBuf.ProtoWriter writer)
	{
		// Only the exact type is accepted, because this method knows only this type's fields; a
		// derived instance would lose its extra data, so ThrowUnexpectedSubtype fails instead. A
		// null obj throws here as well, at GetType.
		if (obj.GetType() != typeof(game.net.data.StoC.db_game_events))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_game_events), obj.GetType());
		}
		string type = obj.type;
		// Null and "" are treated alike and skipped, so after a round trip an empty string and a
		// null string cannot be told apart.
		if (type != null && !(type == ""))
		{
			// The header encodes (field << 3) | wire type; for field 1 with String (2), this is
			// 1*8+2 = 10.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(type, writer);
		}
		string game_event_params = obj.game_event_params;
		if (game_event_params != null && !(game_event_params == ""))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(game_event_params, writer);
		}
		// Unknown fields that were kept by Read are written last, after the known fields.
		global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
	}

		/// <summary>
		/// Reads db_game_events using the same lazy create-and-register pattern: field 1 goes to
		/// type, field 2 goes to game_event_params, and any other field goes to extension data.
		/// </summary>
		private static game.net.data.StoC.db_game_events Read(game.net.data.StoC.db_game_events obj, global::ProtoBuf.ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
				{
					if (obj == null)
					{
						obj = new game.net.data.StoC.db_game_events();
						global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
					}
					game.net.data.StoC.db_game_events db_game_events = obj;
					string type = reader.ReadString();
					// The string is assigned only when ReadString returns a value, so the property
					// otherwise keeps what it already held.
					if (type != null)
					{
						db_game_events.type = type;
					}
					break;
				}
				case 2:
				{
					if (obj == null)
					{
						obj = new game.net.data.StoC.db_game_events();
						global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
					}
					game.net.data.StoC.db_game_events db_game_events2 = obj;
					string game_event_params = reader.ReadString();
					if (game_event_params != null)
					{
						db_game_events2.game_event_params = game_event_params;
					}
					break;
				}
				default:
					if (obj == null)
					{
						obj = new game.net.data.StoC.db_game_events();
						global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
					}
					reader.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
					break;
				}
			}
			if (obj == null)
			{
				obj = new game.net.data.StoC.db_game_events();
				global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
			}
			return obj;
		}

	/// <summary>
	/// Writes the ten festival lottery settings. The unsigned fields 1, 2 and 7 to 10 use plain
	/// Variant, and the signed int fields 3 to 6 use SignedVariant, so the Read method must hint
	/// the same type for those numbers.
	/// </summary>
	private static void Write(game.net.data.StoC.db_game_festival_lottery_setting obj, global::ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(game.net.data.StoC.db_game_festival_lottery_setting))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_game_festival_lottery_setting), obj.GetType());
		}
		uint idfestival = obj.idfestival;
		if (idfestival != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteUInt32(idfestival, writer);
		}
		uint item_num = obj.item_num;
		if (item_num != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteUInt32(item_num, writer);
		}
		int random_time_limit = obj.random_time_limit;
		if (random_time_limit != 0)
		{
			// SignedVariant uses zigzag encoding so that small negatives stay short: -1 becomes 1,
			// 1 becomes 2, and -2 becomes 3, all as one byte instead of the ten bytes a plain
			// varint uses for a negative int.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.SignedVariant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(random_time_limit, writer);
		}
		int free_random_time = obj.free_random_time;
		if (free_random_time != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.SignedVariant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(free_random_time, writer);
		}
		int draw_time_limit = obj.draw_time_limit;
		if (draw_time_limit != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.SignedVariant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(draw_time_limit, writer);
		}
		int free_draw_time = obj.free_draw_time;
		if (free_draw_time != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.SignedVariant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(free_draw_time, writer);
		}
		uint start_timestamp = obj.start_timestamp;
		if (start_timestamp != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteUInt32(start_timestamp, writer);
		}
		uint end_timestamp = obj.end_timestamp;
		if (end_timestamp != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteUInt32(end_timestamp, writer);
		}
		uint draw_time_buy_template = obj.draw_time_buy_template;
		if (draw_time_buy_template != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteUInt32(draw_time_buy_template, writer);
		}
		uint random_time_buy_template = obj.random_time_buy_template;
		if (random_time_buy_template != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteUInt32(random_time_buy_template, writer);
		}
		// Any fields that were kept as extension data when the object was read are written out
		// again here.
		global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
	}

		/// <summary>
		/// Reads db_game_festival_lottery_setting by field number: unsigned fields are read
		/// directly, and signed fields are first hinted as zigzag to match the Write method.
		/// </summary>
		private static game.net.data.StoC.db_game_festival_lottery_setting Read(game.net.data.StoC.db_game_festival_lottery_setting obj, global::ProtoBuf.ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
					if (obj == null)
					{
						obj = new game.net.data.StoC.db_game_festival_lottery_setting();
						global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
					}
					obj.idfestival = reader.ReadUInt32();
					break;
				case 2:
					if (obj == null)
					{
						obj = new game.net.data.StoC.db_game_festival_lottery_setting();
						global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
					}
					obj.item_num = reader.ReadUInt32();
					break;
				case 3:
					if (obj == null)
					{
						obj = new game.net.data.StoC.db_game_festival_lottery_setting();
						global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
					}
					// The field arrives with wire type Variant, because zigzag shares that type on
					// the wire; the Hint switches the reader to zigzag decoding, so a wire value
					// of 1 is read as -1 and not as 1.
					reader.Hint(global::ProtoBuf.WireType.SignedVariant);
					obj.random_time_limit = reader.ReadInt32();
					break;
				case 4:
					if (obj == null)
					{
						obj = new game.net.data.StoC.db_game_festival_lottery_setting();
						global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
					}
					reader.Hint(global::ProtoBuf.WireType.SignedVariant);
					obj.free_random_time = reader.ReadInt32();
					break;
				case 5:
					if (obj == null)
					{
						obj = new game.net.data.StoC.db_game_festival_lottery_setting();
						global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
					}
					reader.Hint(global::ProtoBuf.WireType.SignedVariant);
					obj.draw_time_limit = reader.ReadInt32();
					break;
				case 6:
					if (obj == null)
					{
						obj = new game.net.data.StoC.db_game_festival_lottery_setting();
						global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
					}
					reader.Hint(global::ProtoBuf.WireType.SignedVariant);
					obj.free_draw_time = reader.ReadInt32();
					break;
				case 7:
					if (obj == null)
					{
						obj = new game.net.data.StoC.db_game_festival_lottery_setting();
						global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
					}
					obj.start_timestamp = reader.ReadUInt32();
					break;
				case 8:
					if (obj == null)
					{
						obj = new game.net.data.StoC.db_game_festival_lottery_setting();
						global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
					}
					obj.end_timestamp = reader.ReadUInt32();
					break;
				case 9:
					if (obj == null)
					{
						obj = new game.net.data.StoC.db_game_festival_lottery_setting();
						global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
					}
					obj.draw_time_buy_template = reader.ReadUInt32();
					break;
				case 10:
					if (obj == null)
					{
						obj = new game.net.data.StoC.db_game_festival_lottery_setting();
						global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
					}
					obj.random_time_buy_template = reader.ReadUInt32();
					break;
				default:
					if (obj == null)
					{
						obj = new game.net.data.StoC.db_game_festival_lottery_setting();
						global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
					}
					reader.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
					break;
				}
			}
			if (obj == null)
			{
				obj = new game.net.data.StoC.db_game_festival_lottery_setting();
				global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
			}
			return obj;
		}

	/// <summary>
	/// Writes db_gateinfo: the numeric fields id, port and port_inner go as Variant fields 1, 3 and
	/// 5, and the strings ip and ip_inner go as String fields 2 and 4. Each value is written only
	/// if it is nonzero or non-empty.
	/// </summary>
	private static void Write(game.net.data.StoC.db_gateinfo obj, global::ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(game.net.data.StoC.db_gateinfo))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_gateinfo), obj.GetType());
		}
		uint id = obj.id;
		if (id != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteUInt32(id, writer);
		}
		string ip = obj.ip;
		if (ip != null && !(ip == ""))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(ip, writer);
		}
		// A port of 0 is omitted like any other zero, so a reader cannot tell an explicit 0 from a
		// missing port.
		uint port = obj.port;
		if (port != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteUInt32(port, writer);
		}
		string ip_inner = obj.ip_inner;
		if (ip_inner != null && !(ip_inner == ""))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(ip_inner, writer);
		}
		uint port_inner = obj.port_inner;
		if (port_inner != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteUInt32(port_inner, writer);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
	}

		/// <summary>
		/// Reads db_gateinfo, alternating numeric and string fields by number; both string fields
		/// keep their previous value whenever ReadString returns null.
		/// </summary>
		private static game.net.data.StoC.db_gateinfo Read(game.net.data.StoC.db_gateinfo obj, global::ProtoBuf.ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
					if (obj == null)
					{
						obj = new game.net.data.StoC.db_gateinfo();
						global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
					}
					obj.id = reader.ReadUInt32();
					break;
				case 2:
				{
					if (obj == null)
					{
						obj = new game.net.data.StoC.db_gateinfo();
						global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
					}
					game.net.data.StoC.db_gateinfo db_gateinfo = obj;
					string ip = reader.ReadString();
					if (ip != null)
					{
						db_gateinfo.ip = ip;
					}
					break;
				}
				case 3:
					if (obj == null)
					{
						obj = new game.net.data.StoC.db_gateinfo();
						global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
					}
					obj.port = reader.ReadUInt32();
					break;
				case 4:
				{
					if (obj == null)
					{
						obj = new game.net.data.StoC.db_gateinfo();
						global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
					}
					game.net.data.StoC.db_gateinfo db_gateinfo2 = obj;
					string ip_inner = reader.ReadString();
					if (ip_inner != null)
					{
						db_gateinfo2.ip_inner = ip_inner;
					}
					break;
				}
				case 5:
					if (obj == null)
					{
						obj = new game.net.data.StoC.db_gateinfo();
						global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
					}
					obj.port_inner = reader.ReadUInt32();
					break;
				default:
					if (obj == null)
					{
						obj = new game.net.data.StoC.db_gateinfo();
						global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
					}
					reader.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
					break;
				}
			}
			if (obj == null)
			{
				obj = new game.net.data.StoC.db_gateinfo();
				global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
			}
			return obj;
		}

	/// <summary>
	/// Writes db_gift: fields 1 to 4 are unsigned 32-bit, field 5 (iduser) is unsigned 64-bit, and
	/// field 6 (code) is a string. Each is written only when it is nonzero or non-empty.
	/// </summary>
	private static void Write(game.net.data.StoC.db_gift obj, global::ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(game.net.data.StoC.db_gift))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_gift), obj.GetType());
		}
		uint idgift = obj.idgift;
		if (idgift != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteUInt32(idgift, writer);
		}
		uint idgift_template = obj.idgift_template;
		if (idgift_template != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteUInt32(idgift_template, writer);
		}
		uint expire_time = obj.expire_time;
		if (expire_time != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteUInt32(expire_time, writer);
		}
		uint idgift_queue = obj.idgift_queue;
		if (idgift_queue != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteUInt32(idgift_queue, writer);
		}
		// WriteUInt64 uses the plain Variant wire type, so a large id takes up to ten bytes, while
		// a small one such as 5 takes just one.
		ulong iduser = obj.iduser;
		if (iduser != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteUInt64(iduser, writer);
		}
		string code = obj.code;
		if (code != null && !(code == ""))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(code, writer);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
	}

		/// <summary>
		/// Reads db_gift, with field 5 read as 64-bit to match WriteUInt64 and field 6 assigned
		/// only when a string is returned.
		/// </summary>
		private static game.net.data.StoC.db_gift Read(game.net.data.StoC.db_gift obj, global::ProtoBuf.ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
					if (obj == null)
					{
						obj = new game.net.data.StoC.db_gift();
						global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
					}
					obj.idgift = reader.ReadUInt32();
					break;
				case 2:
					if (obj == null)
					{
						obj = new game.net.data.StoC.db_gift();
						global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
					}
					obj.idgift_template = reader.ReadUInt32();
					break;
				case 3:
					if (obj == null)
					{
						obj = new game.net.data.StoC.db_gift();
						global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
					}
					obj.expire_time = reader.ReadUInt32();
					break;
				case 4:
					if (obj == null)
					{
						obj = new game.net.data.StoC.db_gift();
						global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
					}
					obj.idgift_queue = reader.ReadUInt32();
					break;
				case 5:
					if (obj == null)
					{
						obj = new game.net.data.StoC.db_gift();
						global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
					}
					obj.iduser = reader.ReadUInt64();
					break;
				case 6:
				{
					if (obj == null)
					{
						obj = new game.net.data.StoC.db_gift();
						global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
					}
					game.net.data.StoC.db_gift db_gift = obj;
					string code = reader.ReadString();
					if (code != null)
					{
						db_gift.code = code;
					}
					break;
				}
				default:
					if (obj == null)
					{
						obj = new game.net.data.StoC.db_gift();
						global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
					}
					reader.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
					break;
				}
			}
			if (obj == null)
			{
				obj = new game.net.data.StoC.db_gift();
				global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
			}
			return obj;
		}

	/// <summary>
	/// Writes db_gift_queue. Here idgift_queue is a signed int sent with zigzag, whereas db_gift
	/// sends a field of the same name as unsigned, so each type must keep its own encoding.
	/// </summary>
	private static void Write(game.net.data.StoC.db_gift_queue obj, global::ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(game.net.data.StoC.db_gift_queue))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_gift_queue), obj.GetType());
		}
		// Negative values are still written because the check is != 0 and not > 0; for example, -3
		// goes out zigzag-encoded as 5.
		int idgift_queue = obj.idgift_queue;
		if (idgift_queue != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.SignedVariant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(idgift_queue, writer);
		}
		string name = obj.name;
		if (name != null && !(name == ""))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(name, writer);
		}
		string desc = obj.desc;
		if (desc != null && !(desc == ""))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(desc, writer);
		}
		int time = obj.time;
		if (time != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.SignedVariant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(time, writer);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
	}

		/// <summary>
		/// Reads db_gift_queue: fields 1 and 4 are hinted as zigzag ints, fields 2 and 3 are
		/// strings, and unknown fields are kept as extension data.
		/// </summary>
		private static game.net.data.StoC.db_gift_queue Read(game.net.data.StoC.db_gift_queue obj, global::ProtoBuf.ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
					if (obj == null)
					{
						obj = new game.net.data.StoC.db_gift_queue();
						global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
					}
					// Without this hint, a zigzag value of 5 would be read as 5 instead of -3,
					// because the wire type alone does not tell the two encodings apart.
					reader.Hint(global::ProtoBuf.WireType.SignedVariant);
					obj.idgift_queue = reader.ReadInt32();
					break;
				case 2:
				{
					if (obj == null)
					{
						obj = new game.net.data.StoC.db_gift_queue();
						global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
					}
					game.net.data.StoC.db_gift_queue db_gift_queue = obj;
					string name = reader.ReadString();
					if (name != null)
					{
						db_gift_queue.name = name;
					}
					break;
				}
				case 3:
				{
					if (obj == null)
					{
						obj = new game.net.data.StoC.db_gift_queue();
						global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
					}
					game.net.data.StoC.db_gift_queue db_gift_queue2 = obj;
					string desc = reader.ReadString();
					if (desc != null)
					{
						db_gift_queue2.desc = desc;
					}
					break;
				}
				case 4:
					if (obj == null)
					{
						obj = new game.net.data.StoC.db_gift_queue();
						global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
					}
					reader.Hint(global::ProtoBuf.WireType.SignedVariant);
					obj.time = reader.ReadInt32();
					break;
				default:
					if (obj == null)
					{
						obj = new game.net.data.StoC.db_gift_queue();
						global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
					}
					reader.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
					break;
				}
			}
			if (obj == null)
			{
				obj = new game.net.data.StoC.db_gift_queue();
				global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
			}
			return obj;
		}

	/// <summary>
	/// Writes db_global_event: the unsigned id goes as Variant field 1, the two strings as fields 2
	/// and 3, and the two signed times as zigzag fields 4 and 5.
	/// </summary>
	private static void Write(game.net.data.StoC.db_global_event obj, global::ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(game.net.data.StoC.db_global_event))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_global_event), obj.GetType());
		}
		uint idglobal_event = obj.idglobal_event;
		if (idglobal_event != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteUInt32(idglobal_event, writer);
		}
		string event_type = obj.event_type;
		if (event_type != null && !(event_type == ""))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(event_type, writer);
		}
		string event_param = obj.event_param;
		if (event_param != null && !(event_param == ""))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(event_param, writer);
		}
		// The signed times are zigzag-encoded, so a reader must hint fields 4 and 5 as
		// SignedVariant, or it will decode them wrongly.
		int last_refresh_time = obj.last_refresh_time;
		if (last_refresh_time != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.SignedVariant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(last_refresh_time, writer);
		}
		int next_refresh_time = obj.next_refresh_time;
		if (next_refresh_time != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.SignedVariant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(next_refresh_time, writer);
		}
		// Extension data goes out after field 5, so unknown fields kept from an earlier read are
		// passed on unchanged.
		global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
	}
}
