/*
 * Serializes and deserializes three table record types with protobuf-net's ProtoWriter and
 * ProtoReader: a monster walk route, a mystery shop item template and a mystery shop special day.
 * Each type has a static Write that emits its fields to a ProtoWriter in ascending field-number
 * order, and a static Read that merges fields from a ProtoReader into an existing instance or a
 * new one. Each Write and Read pair must agree on field numbers and wire types. A value written
 * zigzag-encoded (SignedVariant) but read as a plain varint, or the reverse, decodes to a
 * different number. Unknown fields are kept as extension data on read and written back on write,
 * so they survive a round trip.
 */
using System;
using ProtoBuf.Meta;
using ProtoBuf;
using game.net.data.StoC;
public sealed partial class DBTSerializer2 : TypeModel
{
	/// <summary>
	/// Serializes a walk route as up to 18 fields: id at 1, then four waypoint groups, then
	/// route_type at 18. Each group holds a position, walk time, action and action time, and group
	/// k occupies fields 4k-2 to 4k+1, so group 3 takes 10 through 13. obj must be non-null, since
	/// GetType is called on it first.
	/// </summary>
	private static void Write(db_monster_walk_route obj, ProtoWriter writer)
	{
		// Only the exact type is accepted, because this method writes only the fields declared on
		// this type; a subclass instance throws instead of losing its extra fields.
		if (obj.GetType() != typeof(db_monster_walk_route))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(db_monster_walk_route), obj.GetType());
		}
		// Zero ints are skipped entirely, since protobuf treats an absent field as its default. An
		// id of 0 costs no bytes, while an id of 7 costs the key byte 0x08 plus the zigzag value
		// 14.
		int num = obj.id;
		if (num != 0)
		{
			// SignedVariant zigzag-encodes, so small negatives stay short: -1 is sent as 1 and 1
			// as 2, where a plain varint would spend many bytes on any negative value.
			ProtoWriter.WriteFieldHeader(1, WireType.SignedVariant, writer);
			ProtoWriter.WriteInt32(num, writer);
		}
		string position = obj.position1;
		// Null and empty strings are both omitted, so Read cannot tell them apart. A route written
		// with an empty position1 comes back with whatever position1 the target object already
		// held.
		if (position != null && position != string.Empty)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			ProtoWriter.WriteString(position, writer);
		}
		int num2 = obj.walk_time1;
		if (num2 != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.SignedVariant, writer);
			ProtoWriter.WriteInt32(num2, writer);
		}
		int num3 = obj.action1;
		if (num3 != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.SignedVariant, writer);
			ProtoWriter.WriteInt32(num3, writer);
		}
		int num4 = obj.act_time1;
		if (num4 != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.SignedVariant, writer);
			ProtoWriter.WriteInt32(num4, writer);
		}
		string position2 = obj.position2;
		if (position2 != null && position2 != string.Empty)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
			ProtoWriter.WriteString(position2, writer);
		}
		int num5 = obj.walk_time2;
		if (num5 != 0)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.SignedVariant, writer);
			ProtoWriter.WriteInt32(num5, writer);
		}
		int num6 = obj.action2;
		if (num6 != 0)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.SignedVariant, writer);
			ProtoWriter.WriteInt32(num6, writer);
		}
		int num7 = obj.act_time2;
		if (num7 != 0)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.SignedVariant, writer);
			ProtoWriter.WriteInt32(num7, writer);
		}
		string position3 = obj.position3;
		if (position3 != null && position3 != string.Empty)
		{
			ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
			ProtoWriter.WriteString(position3, writer);
		}
		int num8 = obj.walk_time3;
		if (num8 != 0)
		{
			ProtoWriter.WriteFieldHeader(11, WireType.SignedVariant, writer);
			ProtoWriter.WriteInt32(num8, writer);
		}
		int num9 = obj.action3;
		if (num9 != 0)
		{
			ProtoWriter.WriteFieldHeader(12, WireType.SignedVariant, writer);
			ProtoWriter.WriteInt32(num9, writer);
		}
		int num10 = obj.act_time3;
		if (num10 != 0)
		{
			ProtoWriter.WriteFieldHeader(13, WireType.SignedVariant, writer);
			ProtoWriter.WriteInt32(num10, writer);
		}
		string position4 = obj.position4;
		if (position4 != null && position4 != string.Empty)
		{
			ProtoWriter.WriteFieldHeader(14, WireType.String, writer);
			ProtoWriter.WriteString(position4, writer);
		}
		int num11 = obj.walk_time4;
		if (num11 != 0)
		{
			ProtoWriter.WriteFieldHeader(15, WireType.SignedVariant, writer);
			ProtoWriter.WriteInt32(num11, writer);
		}
		int num12 = obj.action4;
		if (num12 != 0)
		{
			ProtoWriter.WriteFieldHeader(16, WireType.SignedVariant, writer);
			ProtoWriter.WriteInt32(num12, writer);
		}
		int num13 = obj.act_time4;
		if (num13 != 0)
		{
			ProtoWriter.WriteFieldHeader(17, WireType.SignedVariant, writer);
			ProtoWriter.WriteInt32(num13, writer);
		}
		// route_type is field 18, and its key (18 << 3 | 2 = 146) exceeds 127, so like fields 16
		// and 17 it takes two key bytes on the wire instead of one.
		string route_type = obj.route_type;
		if (route_type != null && route_type != string.Empty)
		{
			ProtoWriter.WriteFieldHeader(18, WireType.String, writer);
			ProtoWriter.WriteString(route_type, writer);
		}
		// Writes back, after the known fields, any fields that Read stored on obj because this
		// type has no case for their numbers.
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Merges a serialized walk route into obj and returns it. If obj is null, an instance is
	/// created on the first field, or at the end if the message is empty. Fields absent from the
	/// stream leave obj's existing values in place, so reading into a reused object does not reset
	/// it.
	/// </summary>
	private static db_monster_walk_route Read(db_monster_walk_route obj, ProtoReader reader)
	{
		int num;
		// ReadFieldHeader returns the next field number, and 0 or less once the current message or
		// stream ends, which ends the loop.
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			// Field numbers with no case here go to obj's extension data, so the object is created
			// first to have somewhere to store them.
			default:
				// This null check repeats in every case so that the instance is created lazily on
				// whichever field arrives first. NoteObject registers it with the reader before
				// any field is assigned.
				if (obj == null)
				{
					db_monster_walk_route result = new db_monster_walk_route();
					ProtoReader.NoteObject(result, reader);
					obj = result;
				}
				// AppendExtensionData consumes the whole unknown field, whatever its wire type, so
				// the loop resumes at the next header.
				reader.AppendExtensionData(obj);
				break;
			case 1:
				if (obj == null)
				{
					db_monster_walk_route result2 = new db_monster_walk_route();
					ProtoReader.NoteObject(result2, reader);
					obj = result2;
				}
				// Hint marks the varint as SignedVariant so ReadInt32 undoes the zigzag that Write
				// applied. Without it, a stored 14 would read back as 14 instead of 7.
				reader.Hint(WireType.SignedVariant);
				obj.id = reader.ReadInt32();
				break;
			case 2:
				if (obj == null)
				{
					db_monster_walk_route result3 = new db_monster_walk_route();
					ProtoReader.NoteObject(result3, reader);
					obj = result3;
				}
				{
					// ReadString's result is assigned only when it is non-null, so a null never
					// overwrites a value already on obj.
					string position = reader.ReadString();
					if (position != null)
					{
						obj.position1 = position;
					}
					break;
				}
			case 3:
				if (obj == null)
				{
					db_monster_walk_route result4 = new db_monster_walk_route();
					ProtoReader.NoteObject(result4, reader);
					obj = result4;
				}
				reader.Hint(WireType.SignedVariant);
				obj.walk_time1 = reader.ReadInt32();
				break;
			case 4:
				if (obj == null)
				{
					db_monster_walk_route result5 = new db_monster_walk_route();
					ProtoReader.NoteObject(result5, reader);
					obj = result5;
				}
				reader.Hint(WireType.SignedVariant);
				obj.action1 = reader.ReadInt32();
				break;
			case 5:
				if (obj == null)
				{
					db_monster_walk_route result6 = new db_monster_walk_route();
					ProtoReader.NoteObject(result6, reader);
					obj = result6;
				}
				reader.Hint(WireType.SignedVariant);
				obj.act_time1 = reader.ReadInt32();
				break;
			case 6:
				if (obj == null)
				{
					db_monster_walk_route result7 = new db_monster_walk_route();
					ProtoReader.NoteObject(result7, reader);
					obj = result7;
				}
				{
					string position2 = reader.ReadString();
					if (position2 != null)
					{
						obj.position2 = position2;
					}
					break;
				}
			case 7:
				if (obj == null)
				{
					db_monster_walk_route result8 = new db_monster_walk_route();
					ProtoReader.NoteObject(result8, reader);
					obj = result8;
				}
				reader.Hint(WireType.SignedVariant);
				obj.walk_time2 = reader.ReadInt32();
				break;
			case 8:
				if (obj == null)
				{
					db_monster_walk_route result9 = new db_monster_walk_route();
					ProtoReader.NoteObject(result9, reader);
					obj = result9;
				}
				reader.Hint(WireType.SignedVariant);
				obj.action2 = reader.ReadInt32();
				break;
			case 9:
				if (obj == null)
				{
					db_monster_walk_route result10 = new db_monster_walk_route();
					ProtoReader.NoteObject(result10, reader);
					obj = result10;
				}
				reader.Hint(WireType.SignedVariant);
				obj.act_time2 = reader.ReadInt32();
				break;
			case 10:
				if (obj == null)
				{
					db_monster_walk_route result11 = new db_monster_walk_route();
					ProtoReader.NoteObject(result11, reader);
					obj = result11;
				}
				{
					string position3 = reader.ReadString();
					if (position3 != null)
					{
						obj.position3 = position3;
					}
					break;
				}
			case 11:
				if (obj == null)
				{
					db_monster_walk_route result12 = new db_monster_walk_route();
					ProtoReader.NoteObject(result12, reader);
					obj = result12;
				}
				reader.Hint(WireType.SignedVariant);
				obj.walk_time3 = reader.ReadInt32();
				break;
			case 12:
				if (obj == null)
				{
					db_monster_walk_route result13 = new db_monster_walk_route();
					ProtoReader.NoteObject(result13, reader);
					obj = result13;
				}
				reader.Hint(WireType.SignedVariant);
				obj.action3 = reader.ReadInt32();
				break;
			case 13:
				if (obj == null)
				{
					db_monster_walk_route result14 = new db_monster_walk_route();
					ProtoReader.NoteObject(result14, reader);
					obj = result14;
				}
				reader.Hint(WireType.SignedVariant);
				obj.act_time3 = reader.ReadInt32();
				break;
			case 14:
				if (obj == null)
				{
					db_monster_walk_route result15 = new db_monster_walk_route();
					ProtoReader.NoteObject(result15, reader);
					obj = result15;
				}
				{
					string position4 = reader.ReadString();
					if (position4 != null)
					{
						obj.position4 = position4;
					}
					break;
				}
			case 15:
				if (obj == null)
				{
					db_monster_walk_route result16 = new db_monster_walk_route();
					ProtoReader.NoteObject(result16, reader);
					obj = result16;
				}
				reader.Hint(WireType.SignedVariant);
				obj.walk_time4 = reader.ReadInt32();
				break;
			case 16:
				if (obj == null)
				{
					db_monster_walk_route result17 = new db_monster_walk_route();
					ProtoReader.NoteObject(result17, reader);
					obj = result17;
				}
				reader.Hint(WireType.SignedVariant);
				obj.action4 = reader.ReadInt32();
				break;
			case 17:
				if (obj == null)
				{
					db_monster_walk_route result18 = new db_monster_walk_route();
					ProtoReader.NoteObject(result18, reader);
					obj = result18;
				}
				reader.Hint(WireType.SignedVariant);
				obj.act_time4 = reader.ReadInt32();
				break;
			// Field 18 is the last known field; a header of 19 or higher falls through to the
			// default case above.
			case 18:
				if (obj == null)
				{
					db_monster_walk_route result19 = new db_monster_walk_route();
					ProtoReader.NoteObject(result19, reader);
					obj = result19;
				}
				{
					string route_type = reader.ReadString();
					if (route_type != null)
					{
						obj.route_type = route_type;
					}
					break;
				}
			}
		}
		// Reached when the message had no fields at all, for example when Write skipped every
		// field because each was zero or empty. The caller still gets a registered instance rather
		// than null.
		if (obj == null)
		{
			db_monster_walk_route result20 = new db_monster_walk_route();
			ProtoReader.NoteObject(result20, reader);
			obj = result20;
		}
		// When obj was passed in non-null, that same instance is returned with the read fields
		// merged into it.
		return obj;
	}
	/// <summary>
	/// Serializes a shop item template as 15 fields. Fields 1, 2, 5, 6 and 9 to 14 are unsigned and
	/// sent as plain varints. param0, param1, cost and origin_cost at 3, 4, 7 and 15 are signed and
	/// zigzag-encoded, and icon at 8 is the only string.
	/// </summary>
	private static void Write(db_mystery_shop_item_template obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(db_mystery_shop_item_template))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(db_mystery_shop_item_template), obj.GetType());
		}
		uint id = obj.id;
		if (id != 0)
		{
			// Variant writes the uint without zigzag, so an id of 300 goes out as the two bytes
			// 0xAC 0x02 after the key 0x08.
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(id, writer);
		}
		uint idtreasure_type = obj.idtreasure_type;
		if (idtreasure_type != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(idtreasure_type, writer);
		}
		int param = obj.param0;
		if (param != 0)
		{
			// param0 is signed, so it takes the zigzag form: a param0 of -3 is sent as 5.
			ProtoWriter.WriteFieldHeader(3, WireType.SignedVariant, writer);
			ProtoWriter.WriteInt32(param, writer);
		}
		int param2 = obj.param1;
		if (param2 != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.SignedVariant, writer);
			ProtoWriter.WriteInt32(param2, writer);
		}
		uint color = obj.color;
		if (color != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(color, writer);
		}
		uint cost_type = obj.cost_type;
		if (cost_type != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(cost_type, writer);
		}
		int cost = obj.cost;
		if (cost != 0)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.SignedVariant, writer);
			ProtoWriter.WriteInt32(cost, writer);
		}
		// Null and empty icons are both left off the wire, so they cannot be told apart once read.
		string icon = obj.icon;
		if (icon != null && icon != string.Empty)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
			ProtoWriter.WriteString(icon, writer);
		}
		uint refresh_ratio = obj.refresh_ratio;
		if (refresh_ratio != 0)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(refresh_ratio, writer);
		}
		uint refresh_lower_level = obj.refresh_lower_level;
		if (refresh_lower_level != 0)
		{
			ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(refresh_lower_level, writer);
		}
		uint refresh_upper_level = obj.refresh_upper_level;
		if (refresh_upper_level != 0)
		{
			ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(refresh_upper_level, writer);
		}
		uint lower_vip = obj.lower_vip;
		if (lower_vip != 0)
		{
			ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(lower_vip, writer);
		}
		uint upper_vip = obj.upper_vip;
		if (upper_vip != 0)
		{
			ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(upper_vip, writer);
		}
		uint origin_cost_type = obj.origin_cost_type;
		if (origin_cost_type != 0)
		{
			ProtoWriter.WriteFieldHeader(14, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(origin_cost_type, writer);
		}
		// origin_cost at 15 is the highest field number whose key still fits in one byte (15 << 3
		// = 120).
		int origin_cost = obj.origin_cost;
		if (origin_cost != 0)
		{
			ProtoWriter.WriteFieldHeader(15, WireType.SignedVariant, writer);
			ProtoWriter.WriteInt32(origin_cost, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Follows the same merge-and-return rules as the walk route Read, with each case's reading
	/// method matched to the wire type that Write uses for that field number.
	/// </summary>
	private static db_mystery_shop_item_template Read(db_mystery_shop_item_template obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			default:
				if (obj == null)
				{
					db_mystery_shop_item_template result = new db_mystery_shop_item_template();
					ProtoReader.NoteObject(result, reader);
					obj = result;
				}
				reader.AppendExtensionData(obj);
				break;
			case 1:
				if (obj == null)
				{
					db_mystery_shop_item_template result2 = new db_mystery_shop_item_template();
					ProtoReader.NoteObject(result2, reader);
					obj = result2;
				}
				// Unsigned fields are read without Hint, matching the plain Variant that Write
				// uses for them.
				obj.id = reader.ReadUInt32();
				break;
			case 2:
				if (obj == null)
				{
					db_mystery_shop_item_template result3 = new db_mystery_shop_item_template();
					ProtoReader.NoteObject(result3, reader);
					obj = result3;
				}
				obj.idtreasure_type = reader.ReadUInt32();
				break;
			case 3:
				if (obj == null)
				{
					db_mystery_shop_item_template result4 = new db_mystery_shop_item_template();
					ProtoReader.NoteObject(result4, reader);
					obj = result4;
				}
				// param0 and param1 are the first signed fields of this type, so the SignedVariant
				// hint returns here: a wire value of 5 reads back as -3.
				reader.Hint(WireType.SignedVariant);
				obj.param0 = reader.ReadInt32();
				break;
			case 4:
				if (obj == null)
				{
					db_mystery_shop_item_template result5 = new db_mystery_shop_item_template();
					ProtoReader.NoteObject(result5, reader);
					obj = result5;
				}
				reader.Hint(WireType.SignedVariant);
				obj.param1 = reader.ReadInt32();
				break;
			case 5:
				if (obj == null)
				{
					db_mystery_shop_item_template result6 = new db_mystery_shop_item_template();
					ProtoReader.NoteObject(result6, reader);
					obj = result6;
				}
				obj.color = reader.ReadUInt32();
				break;
			case 6:
				if (obj == null)
				{
					db_mystery_shop_item_template result7 = new db_mystery_shop_item_template();
					ProtoReader.NoteObject(result7, reader);
					obj = result7;
				}
				obj.cost_type = reader.ReadUInt32();
				break;
			case 7:
				if (obj == null)
				{
					db_mystery_shop_item_template result8 = new db_mystery_shop_item_template();
					ProtoReader.NoteObject(result8, reader);
					obj = result8;
				}
				reader.Hint(WireType.SignedVariant);
				obj.cost = reader.ReadInt32();
				break;
			case 8:
				if (obj == null)
				{
					db_mystery_shop_item_template result9 = new db_mystery_shop_item_template();
					ProtoReader.NoteObject(result9, reader);
					obj = result9;
				}
				{
					string icon = reader.ReadString();
					if (icon != null)
					{
						obj.icon = icon;
					}
					break;
				}
			case 9:
				if (obj == null)
				{
					db_mystery_shop_item_template result10 = new db_mystery_shop_item_template();
					ProtoReader.NoteObject(result10, reader);
					obj = result10;
				}
				obj.refresh_ratio = reader.ReadUInt32();
				break;
			case 10:
				if (obj == null)
				{
					db_mystery_shop_item_template result11 = new db_mystery_shop_item_template();
					ProtoReader.NoteObject(result11, reader);
					obj = result11;
				}
				obj.refresh_lower_level = reader.ReadUInt32();
				break;
			case 11:
				if (obj == null)
				{
					db_mystery_shop_item_template result12 = new db_mystery_shop_item_template();
					ProtoReader.NoteObject(result12, reader);
					obj = result12;
				}
				obj.refresh_upper_level = reader.ReadUInt32();
				break;
			case 12:
				if (obj == null)
				{
					db_mystery_shop_item_template result13 = new db_mystery_shop_item_template();
					ProtoReader.NoteObject(result13, reader);
					obj = result13;
				}
				obj.lower_vip = reader.ReadUInt32();
				break;
			case 13:
				if (obj == null)
				{
					db_mystery_shop_item_template result14 = new db_mystery_shop_item_template();
					ProtoReader.NoteObject(result14, reader);
					obj = result14;
				}
				obj.upper_vip = reader.ReadUInt32();
				break;
			case 14:
				if (obj == null)
				{
					db_mystery_shop_item_template result15 = new db_mystery_shop_item_template();
					ProtoReader.NoteObject(result15, reader);
					obj = result15;
				}
				obj.origin_cost_type = reader.ReadUInt32();
				break;
			case 15:
				if (obj == null)
				{
					db_mystery_shop_item_template result16 = new db_mystery_shop_item_template();
					ProtoReader.NoteObject(result16, reader);
					obj = result16;
				}
				reader.Hint(WireType.SignedVariant);
				obj.origin_cost = reader.ReadInt32();
				break;
			}
		}
		// An empty message still yields a new instance here; Write produces one for a template
		// whose fields are all zero, null or empty.
		if (obj == null)
		{
			db_mystery_shop_item_template result17 = new db_mystery_shop_item_template();
			ProtoReader.NoteObject(result17, reader);
			obj = result17;
		}
		return obj;
	}
	/// <summary>
	/// Serializes a special-day record as three fields: a signed id at 1, an unsigned day_offset at
	/// 2 and a signed type at 3, each omitted when zero. For example, id 2, day_offset 0 and type 1
	/// produce only fields 1 and 3, as the bytes 0x08 0x04 0x18 0x02.
	/// </summary>
	private static void Write(db_mystery_shop_special_day obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(db_mystery_shop_special_day))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(db_mystery_shop_special_day), obj.GetType());
		}
		int num = obj.id;
		if (num != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.SignedVariant, writer);
			ProtoWriter.WriteInt32(num, writer);
		}
		// day_offset is unsigned, so unlike the two ints around it, it goes out as a plain varint
		// without zigzag.
		uint day_offset = obj.day_offset;
		if (day_offset != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(day_offset, writer);
		}
		int num2 = obj.type;
		if (num2 != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.SignedVariant, writer);
			ProtoWriter.WriteInt32(num2, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Merges a special-day record into obj or a new instance. Mirroring Write, id and type need
	/// the SignedVariant hint while day_offset does not.
	/// </summary>
	private static db_mystery_shop_special_day Read(db_mystery_shop_special_day obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			default:
				if (obj == null)
				{
					db_mystery_shop_special_day result = new db_mystery_shop_special_day();
					ProtoReader.NoteObject(result, reader);
					obj = result;
				}
				// Any field number other than 1 to 3 is kept as extension data so that Write can
				// emit it again.
				reader.AppendExtensionData(obj);
				break;
			case 1:
				if (obj == null)
				{
					db_mystery_shop_special_day result2 = new db_mystery_shop_special_day();
					ProtoReader.NoteObject(result2, reader);
					obj = result2;
				}
				reader.Hint(WireType.SignedVariant);
				obj.id = reader.ReadInt32();
				break;
			case 2:
				if (obj == null)
				{
					db_mystery_shop_special_day result3 = new db_mystery_shop_special_day();
					ProtoReader.NoteObject(result3, reader);
					obj = result3;
				}
				obj.day_offset = reader.ReadUInt32();
				break;
			case 3:
				if (obj == null)
				{
					db_mystery_shop_special_day result4 = new db_mystery_shop_special_day();
					ProtoReader.NoteObject(result4, reader);
					obj = result4;
				}
				reader.Hint(WireType.SignedVariant);
				obj.type = reader.ReadInt32();
				break;
			}
		}
		// Also covers a record written with all three values zero, which leaves no fields on the
		// wire.
		if (obj == null)
		{
			db_mystery_shop_special_day result5 = new db_mystery_shop_special_day();
			ProtoReader.NoteObject(result5, reader);
			obj = result5;
		}
		return obj;
	}
}
