/*
 * Converts nine db_ record types to and from the protocol buffer wire format, using one static
 * Write and one static Read overload per type on PBSerializer. Write checks that the runtime type
 * matches exactly, emits each non-default field in ascending field-number order, then appends any
 * unknown fields the object carries. Read walks field headers until the message ends. It creates
 * the target object on the first header if none was given, assigns the known fields and stores
 * unknown field numbers as extension data. Because Write drops defaults and Read keeps unknown
 * fields, a decode then encode reproduces unknown fields, while zero, false and empty values never
 * appear on the wire.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using game.net.data.StoC;
public sealed partial class PBSerializer : TypeModel
{
	/// <summary>
	/// Encodes a db_server_groupon as a run of tag/value pairs into dest; only the field pairs are
	/// written here, with no length prefix or terminator, so any framing is left to the caller.
	/// </summary>
	private static void Write(db_server_groupon value, ProtoWriter dest)
	{
		// Taken before the type check so the same reference can feed AppendExtensionData at the
		// end, which replays unknown fields that Read stored on the object.
		IExtensible extensible = value;
		// Requires an exact type match; a derived instance is handed to ThrowUnexpectedSubtype,
		// since this method only knows the three fields declared on db_server_groupon.
		if(value.GetType() != typeof(db_server_groupon))
			ThrowUnexpectedSubtype(typeof(db_server_groupon), value.GetType());
		// Zero is the default and is skipped, so an id of 0 produces no bytes and a reader leaves
		// id at whatever the object held before. For id 300 the output is tag byte 8 (field 1
		// shifted left 3, wire type 0) followed by the varint bytes 0xAC 0x02.
		uint num_id = value.id;
		if(num_id != default(uint))
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteUInt32((uint)num_id, dest);
		}
		uint num_server_purple_amulet = value.server_purple_amulet;
		if(num_server_purple_amulet != default(uint))
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteUInt32((uint)num_server_purple_amulet, dest);
		}
		uint num_server_purple_gem = value.server_purple_gem;
		if(num_server_purple_gem != default(uint))
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteUInt32((uint)num_server_purple_gem, dest);
		}
		// Unknown fields are written last, after field 3; protobuf decoders accept fields in any
		// order, so this placement does not change how they decode.
		ProtoWriter.AppendExtensionData(extensible, dest);
	}
	/// <summary>
	/// value may be null. When it is not null, the stream is merged into the existing object, and
	/// any field absent from the stream keeps its current value.
	/// </summary>
	private static db_server_groupon Read(db_server_groupon value, ProtoReader source)
	{
		int fieldNumber;
		// ReadFieldHeader yields a non-positive number at the end of the current message, which
		// ends the loop. A field number that repeats overwrites the earlier value, so the last
		// occurrence wins.
		while((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch(fieldNumber)
			{
				// The object is created at the first field rather than before the loop, and
				// NoteObject registers the new instance with the reader for protobuf-net's object
				// tracking before any field is assigned; every case repeats this same block.
				case 1:if(value == null)
					{
						db_server_groupon newItem= new db_server_groupon();
						ProtoReader.NoteObject(newItem, source);
						value = newItem;
					}		value.id = source.ReadUInt32();
				break;	case 2:if(value == null)
					{
						db_server_groupon newItem= new db_server_groupon();
						ProtoReader.NoteObject(newItem, source);
						value = newItem;
					}		value.server_purple_amulet = source.ReadUInt32();
				break;	case 3:if(value == null)
					{
						db_server_groupon newItem= new db_server_groupon();
						ProtoReader.NoteObject(newItem, source);
						value = newItem;
					}		value.server_purple_gem = source.ReadUInt32();
				// Any field number other than 1 to 3 is kept on the object as extension data
				// rather than dropped, so a later Write can append it again unchanged.
				break;	default:if(value == null)
					{
						db_server_groupon newItem= new db_server_groupon();
						ProtoReader.NoteObject(newItem, source);
						value = newItem;
					}		source.AppendExtensionData(value);
				break;			}
		}
		// Reached when the message had no fields and no object was passed in. Creating one here
		// means Read never returns null: an empty message yields a fresh db_server_groupon.
		if(value == null)
		{
			db_server_groupon newItem= new db_server_groupon();
			ProtoReader.NoteObject(newItem, source);
			value = newItem;
		}
		return value;
	}

	/// <summary>
	/// Follows the same scheme as the db_server_groupon writer with two unsigned varint fields; a
	/// version of 0 is omitted exactly like an id of 0.
	/// </summary>
	private static void Write(db_server_version value, ProtoWriter dest)
	{
		IExtensible extensible = value;
		if(value.GetType() != typeof(db_server_version))
			ThrowUnexpectedSubtype(typeof(db_server_version), value.GetType());
		uint num_id = value.id;
		if(num_id != default(uint))
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteUInt32((uint)num_id, dest);
		}
		uint num_version = value.version;
		if(num_version != default(uint))
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteUInt32((uint)num_version, dest);
		}
		ProtoWriter.AppendExtensionData(extensible, dest);
	}
	/// <summary>
	/// Mirrors the reader above: fields 1 and 2 are assigned, every other number becomes extension
	/// data, and an empty message with a null value still returns a new instance.
	/// </summary>
	private static db_server_version Read(db_server_version value, ProtoReader source)
	{
		int fieldNumber;
		while((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch(fieldNumber)
			{
				case 1:if(value == null)
					{
						db_server_version newItem= new db_server_version();
						ProtoReader.NoteObject(newItem, source);
						value = newItem;
					}		value.id = source.ReadUInt32();
				break;	case 2:if(value == null)
					{
						db_server_version newItem= new db_server_version();
						ProtoReader.NoteObject(newItem, source);
						value = newItem;
					}		value.version = source.ReadUInt32();
				break;	default:if(value == null)
					{
						db_server_version newItem= new db_server_version();
						ProtoReader.NoteObject(newItem, source);
						value = newItem;
					}		source.AppendExtensionData(value);
				break;			}
		}
		if(value == null)
		{
			db_server_version newItem= new db_server_version();
			ProtoReader.NoteObject(newItem, source);
			value = newItem;
		}
		return value;
	}

	/// <summary>
	/// Field 2 here is a length-delimited string rather than a varint, so a different wire type and
	/// writer call are used for it.
	/// </summary>
	private static void Write(db_sqlversion value, ProtoWriter dest)
	{
		IExtensible extensible = value;
		if(value.GetType() != typeof(db_sqlversion))
			ThrowUnexpectedSubtype(typeof(db_sqlversion), value.GetType());
		uint num_id = value.id;
		if(num_id != default(uint))
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteUInt32((uint)num_id, dest);
		}
		string str_version = value.version;
		// Null and the empty string both count as default and are skipped, so a reader cannot tell
		// them apart; after a round trip either leaves version as it was before reading. A version
		// of "1.2" goes out as tag 18 (field 2 shifted left 3, wire type 2), length 3, then three
		// UTF-8 bytes.
		if(str_version != null && str_version != "")
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			ProtoWriter.WriteString(str_version, dest);
		}
		ProtoWriter.AppendExtensionData(extensible, dest);
	}
	/// <summary>
	/// Same lazy-create, merge and extension-data pattern as the other readers, with a string read
	/// for field 2.
	/// </summary>
	private static db_sqlversion Read(db_sqlversion value, ProtoReader source)
	{
		int fieldNumber;
		while((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch(fieldNumber)
			{
				case 1:if(value == null)
					{
						db_sqlversion newItem= new db_sqlversion();
						ProtoReader.NoteObject(newItem, source);
						value = newItem;
					}		value.id = source.ReadUInt32();
				break;	case 2:if(value == null)
					{
						db_sqlversion newItem= new db_sqlversion();
						ProtoReader.NoteObject(newItem, source);
						value = newItem;
					}		db_sqlversion field = value;		string newValue = source.ReadString();
						if(newValue != null) field.version = newValue;
				break;	default:if(value == null)
					{
						db_sqlversion newItem= new db_sqlversion();
						ProtoReader.NoteObject(newItem, source);
						value = newItem;
					}		source.AppendExtensionData(value);
				break;			}
		}
		if(value == null)
		{
			db_sqlversion newItem= new db_sqlversion();
			ProtoReader.NoteObject(newItem, source);
			value = newItem;
		}
		return value;
	}

	/// <summary>
	/// Mixes an unsigned id, a signed time and a string; only the time field uses the zigzag
	/// encoding.
	/// </summary>
	private static void Write(db_system_bulletin value, ProtoWriter dest)
	{
		IExtensible extensible = value;
		if(value.GetType() != typeof(db_system_bulletin))
			ThrowUnexpectedSubtype(typeof(db_system_bulletin), value.GetType());
		uint num_idsystem_bulletion = value.idsystem_bulletion;
		if(num_idsystem_bulletion != default(uint))
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteUInt32((uint)num_idsystem_bulletion, dest);
		}
		// time is a signed int written as SignedVariant (zigzag), which keeps small negatives
		// short: -1 becomes 1, 1 becomes 2, -2 becomes 3. A plain varint would spend ten bytes on
		// any negative int.
		int num_time = value.time;
		if(num_time != default(int))
		{
			ProtoWriter.WriteFieldHeader(2, WireType.SignedVariant, dest);
			ProtoWriter.WriteInt32((int)num_time, dest);
		}
		string str_str = value.str;
		if(str_str != null && str_str != "")
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
			ProtoWriter.WriteString(str_str, dest);
		}
		ProtoWriter.AppendExtensionData(extensible, dest);
	}
	/// <summary>
	/// Reads the three bulletin fields; field 2 must be decoded as zigzag to match the writer.
	/// </summary>
	private static db_system_bulletin Read(db_system_bulletin value, ProtoReader source)
	{
		int fieldNumber;
		while((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch(fieldNumber)
			{
				case 1:if(value == null)
					{
						db_system_bulletin newItem= new db_system_bulletin();
						ProtoReader.NoteObject(newItem, source);
						value = newItem;
					}		value.idsystem_bulletion = source.ReadUInt32();
				break;	case 2:if(value == null)
					{
						db_system_bulletin newItem= new db_system_bulletin();
						ProtoReader.NoteObject(newItem, source);
						value = newItem;
					}		source.Hint(WireType.SignedVariant);
						value.time = source.ReadInt32();
				break;	case 3:if(value == null)
					{
						db_system_bulletin newItem= new db_system_bulletin();
						ProtoReader.NoteObject(newItem, source);
						value = newItem;
					}		db_system_bulletin field = value;		string newValue = source.ReadString();
						if(newValue != null) field.str = newValue;
				break;	default:if(value == null)
					{
						db_system_bulletin newItem= new db_system_bulletin();
						ProtoReader.NoteObject(newItem, source);
						value = newItem;
					}		source.AppendExtensionData(value);
				break;			}
		}
		if(value == null)
		{
			db_system_bulletin newItem= new db_system_bulletin();
			ProtoReader.NoteObject(newItem, source);
			value = newItem;
		}
		return value;
	}

	/// <summary>
	/// Writes five fields in order: an unsigned id, title and content strings, an unsigned
	/// timestamp and a boolean attach flag.
	/// </summary>
	private static void Write(db_system_mail value, ProtoWriter dest)
	{
		IExtensible extensible = value;
		if(value.GetType() != typeof(db_system_mail))
			ThrowUnexpectedSubtype(typeof(db_system_mail), value.GetType());
		uint num_id = value.id;
		if(num_id != default(uint))
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteUInt32((uint)num_id, dest);
		}
		string str_title = value.title;
		if(str_title != null && str_title != "")
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			ProtoWriter.WriteString(str_title, dest);
		}
		string str_content = value.content;
		if(str_content != null && str_content != "")
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
			ProtoWriter.WriteString(str_content, dest);
		}
		// timestamp is unsigned and uses a plain varint, unlike the signed time of
		// db_system_bulletin; any uint fits in at most five varint bytes.
		uint num_timestamp = value.timestamp;
		if(num_timestamp != default(uint))
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteUInt32((uint)num_timestamp, dest);
		}
		// Only true is written, as field 5 with varint value 1; false equals default(bool) and is
		// left off, so a reader keeps its existing attach value.
		bool num_attach = value.attach;
		if(num_attach != default(bool))
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(num_attach, dest);
		}
		ProtoWriter.AppendExtensionData(extensible, dest);
	}
	/// <summary>
	/// Decodes the five mail fields into value, or into a new instance created at the first header.
	/// </summary>
	private static db_system_mail Read(db_system_mail value, ProtoReader source)
	{
		int fieldNumber;
		while((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch(fieldNumber)
			{
				case 1:if(value == null)
					{
						db_system_mail newItem= new db_system_mail();
						ProtoReader.NoteObject(newItem, source);
						value = newItem;
					}		value.id = source.ReadUInt32();
				break;	case 2:if(value == null)
					{
						db_system_mail newItem= new db_system_mail();
						ProtoReader.NoteObject(newItem, source);
						value = newItem;
					}		db_system_mail field = value;		string newValue = source.ReadString();
						if(newValue != null) field.title = newValue;
				break;	case 3:if(value == null)
					{
						db_system_mail newItem= new db_system_mail();
						ProtoReader.NoteObject(newItem, source);
						value = newItem;
					}		db_system_mail field0 = value;		string newValue0 = source.ReadString();
						if(newValue0 != null) field0.content = newValue0;
				break;	case 4:if(value == null)
					{
						db_system_mail newItem= new db_system_mail();
						ProtoReader.NoteObject(newItem, source);
						value = newItem;
					}		value.timestamp = source.ReadUInt32();
				break;	case 5:if(value == null)
					{
						db_system_mail newItem= new db_system_mail();
						ProtoReader.NoteObject(newItem, source);
						// Assigns the decoded bool as given, so a false sent by another encoder
						// overwrites an existing true, even though the writer above never sends
						// false.
						value = newItem;
					}		value.attach = source.ReadBoolean();
				break;	default:if(value == null)
					{
						db_system_mail newItem= new db_system_mail();
						ProtoReader.NoteObject(newItem, source);
						value = newItem;
					}		source.AppendExtensionData(value);
				break;			}
		}
		if(value == null)
		{
			db_system_mail newItem= new db_system_mail();
			ProtoReader.NoteObject(newItem, source);
			value = newItem;
		}
		return value;
	}

	/// <summary>
	/// Writes two unsigned ids as plain varints and two signed params as zigzag varints; a param0
	/// of -5 is sent as 9.
	/// </summary>
	private static void Write(db_system_mail_attachment value, ProtoWriter dest)
	{
		IExtensible extensible = value;
		if(value.GetType() != typeof(db_system_mail_attachment))
			ThrowUnexpectedSubtype(typeof(db_system_mail_attachment), value.GetType());
		uint num_idmail = value.idmail;
		if(num_idmail != default(uint))
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteUInt32((uint)num_idmail, dest);
		}
		uint num_idtreasure_type = value.idtreasure_type;
		if(num_idtreasure_type != default(uint))
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteUInt32((uint)num_idtreasure_type, dest);
		}
		int num_param0 = value.param0;
		if(num_param0 != default(int))
		{
			ProtoWriter.WriteFieldHeader(3, WireType.SignedVariant, dest);
			ProtoWriter.WriteInt32((int)num_param0, dest);
		}
		int num_param1 = value.param1;
		if(num_param1 != default(int))
		{
			ProtoWriter.WriteFieldHeader(4, WireType.SignedVariant, dest);
			ProtoWriter.WriteInt32((int)num_param1, dest);
		}
		ProtoWriter.AppendExtensionData(extensible, dest);
	}
	/// <summary>
	/// Reads the four attachment fields; the two param fields need the signed decoding.
	/// </summary>
	private static db_system_mail_attachment Read(db_system_mail_attachment value, ProtoReader source)
	{
		int fieldNumber;
		while((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch(fieldNumber)
			{
				case 1:if(value == null)
					{
						db_system_mail_attachment newItem= new db_system_mail_attachment();
						ProtoReader.NoteObject(newItem, source);
						value = newItem;
					}		value.idmail = source.ReadUInt32();
				break;	case 2:if(value == null)
					{
						db_system_mail_attachment newItem= new db_system_mail_attachment();
						ProtoReader.NoteObject(newItem, source);
						value = newItem;
					}		value.idtreasure_type = source.ReadUInt32();
				break;	case 3:if(value == null)
					{
						db_system_mail_attachment newItem= new db_system_mail_attachment();
						ProtoReader.NoteObject(newItem, source);
						value = newItem;
					}		source.Hint(WireType.SignedVariant);
						value.param0 = source.ReadInt32();
				break;	case 4:if(value == null)
					{
						db_system_mail_attachment newItem= new db_system_mail_attachment();
						ProtoReader.NoteObject(newItem, source);
						value = newItem;
					}		source.Hint(WireType.SignedVariant);
						value.param1 = source.ReadInt32();
				break;	default:if(value == null)
					{
						db_system_mail_attachment newItem= new db_system_mail_attachment();
						ProtoReader.NoteObject(newItem, source);
						value = newItem;
					}		source.AppendExtensionData(value);
				break;			}
		}
		if(value == null)
		{
			db_system_mail_attachment newItem= new db_system_mail_attachment();
			ProtoReader.NoteObject(newItem, source);
			value = newItem;
		}
		return value;
	}

	/// <summary>
	/// Writes four unsigned varint fields, each omitted when zero; an all-zero record writes only
	/// its extension data, which may be nothing at all.
	/// </summary>
	private static void Write(db_talent_army value, ProtoWriter dest)
	{
		IExtensible extensible = value;
		if(value.GetType() != typeof(db_talent_army))
			ThrowUnexpectedSubtype(typeof(db_talent_army), value.GetType());
		uint num_idcampaign = value.idcampaign;
		if(num_idcampaign != default(uint))
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteUInt32((uint)num_idcampaign, dest);
		}
		uint num_idtroop = value.idtroop;
		if(num_idtroop != default(uint))
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteUInt32((uint)num_idtroop, dest);
		}
		uint num_location = value.location;
		if(num_location != default(uint))
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteUInt32((uint)num_location, dest);
		}
		uint num_idarmy = value.idarmy;
		if(num_idarmy != default(uint))
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteUInt32((uint)num_idarmy, dest);
		}
		ProtoWriter.AppendExtensionData(extensible, dest);
	}
	/// <summary>
	/// Reads the four unsigned fields; field numbers outside 1 to 4 are kept as extension data.
	/// </summary>
	private static db_talent_army Read(db_talent_army value, ProtoReader source)
	{
		int fieldNumber;
		while((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch(fieldNumber)
			{
				case 1:if(value == null)
					{
						db_talent_army newItem= new db_talent_army();
						ProtoReader.NoteObject(newItem, source);
						value = newItem;
					}		value.idcampaign = source.ReadUInt32();
				break;	case 2:if(value == null)
					{
						db_talent_army newItem= new db_talent_army();
						ProtoReader.NoteObject(newItem, source);
						value = newItem;
					}		value.idtroop = source.ReadUInt32();
				break;	case 3:if(value == null)
					{
						db_talent_army newItem= new db_talent_army();
						ProtoReader.NoteObject(newItem, source);
						value = newItem;
					}		value.location = source.ReadUInt32();
				break;	case 4:if(value == null)
					{
						db_talent_army newItem= new db_talent_army();
						ProtoReader.NoteObject(newItem, source);
						value = newItem;
					}		value.idarmy = source.ReadUInt32();
				break;	default:if(value == null)
					{
						db_talent_army newItem= new db_talent_army();
						ProtoReader.NoteObject(newItem, source);
						value = newItem;
					}		source.AppendExtensionData(value);
				break;			}
		}
		if(value == null)
		{
			db_talent_army newItem= new db_talent_army();
			ProtoReader.NoteObject(newItem, source);
			value = newItem;
		}
		return value;
	}

	/// <summary>
	/// Writes two unsigned varint ids followed by three strings, each string omitted when it is
	/// null or empty.
	/// </summary>
	private static void Write(db_team_battle value, ProtoWriter dest)
	{
		IExtensible extensible = value;
		if(value.GetType() != typeof(db_team_battle))
			ThrowUnexpectedSubtype(typeof(db_team_battle), value.GetType());
		uint num_idteam_battle = value.idteam_battle;
		if(num_idteam_battle != default(uint))
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteUInt32((uint)num_idteam_battle, dest);
		}
		uint num_iduser = value.iduser;
		if(num_iduser != default(uint))
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteUInt32((uint)num_iduser, dest);
		}
		string str_attackers = value.attackers;
		if(str_attackers != null && str_attackers != "")
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
			ProtoWriter.WriteString(str_attackers, dest);
		}
		string str_defenders = value.defenders;
		if(str_defenders != null && str_defenders != "")
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
			ProtoWriter.WriteString(str_defenders, dest);
		}
		string str_winning_streak = value.winning_streak;
		if(str_winning_streak != null && str_winning_streak != "")
		{
			ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
			ProtoWriter.WriteString(str_winning_streak, dest);
		}
		ProtoWriter.AppendExtensionData(extensible, dest);
	}
	/// <summary>
	/// Reads the two ids and three strings; each string is assigned only when the decoded value is
	/// non-null.
	/// </summary>
	private static db_team_battle Read(db_team_battle value, ProtoReader source)
	{
		int fieldNumber;
		while((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch(fieldNumber)
			{
				case 1:if(value == null)
					{
						db_team_battle newItem= new db_team_battle();
						ProtoReader.NoteObject(newItem, source);
						value = newItem;
					}		value.idteam_battle = source.ReadUInt32();
				break;	case 2:if(value == null)
					{
						db_team_battle newItem= new db_team_battle();
						ProtoReader.NoteObject(newItem, source);
						value = newItem;
					}		value.iduser = source.ReadUInt32();
				break;	case 3:if(value == null)
					{
						db_team_battle newItem= new db_team_battle();
						ProtoReader.NoteObject(newItem, source);
						value = newItem;
					}		db_team_battle field = value;		string newValue = source.ReadString();
						if(newValue != null) field.attackers = newValue;
				break;	case 4:if(value == null)
					{
						db_team_battle newItem= new db_team_battle();
						ProtoReader.NoteObject(newItem, source);
						value = newItem;
					}		db_team_battle field0 = value;		string newValue0 = source.ReadString();
						if(newValue0 != null) field0.defenders = newValue0;
				break;	case 5:if(value == null)
					{
						db_team_battle newItem= new db_team_battle();
						ProtoReader.NoteObject(newItem, source);
						value = newItem;
					}		db_team_battle field1 = value;		string newValue1 = source.ReadString();
						if(newValue1 != null) field1.winning_streak = newValue1;
				break;	default:if(value == null)
					{
						db_team_battle newItem= new db_team_battle();
						ProtoReader.NoteObject(newItem, source);
						value = newItem;
					}		source.AppendExtensionData(value);
				break;			}
		}
		if(value == null)
		{
			db_team_battle newItem= new db_team_battle();
			ProtoReader.NoteObject(newItem, source);
			value = newItem;
		}
		return value;
	}

	/// <summary>
	/// iduser here is a ulong written with WriteUInt64, so ids above 4294967295 fit at a cost of up
	/// to ten varint bytes; the other four fields remain uint.
	/// </summary>
	private static void Write(db_teamfight_character_local value, ProtoWriter dest)
	{
		IExtensible extensible = value;
		if(value.GetType() != typeof(db_teamfight_character_local))
			ThrowUnexpectedSubtype(typeof(db_teamfight_character_local), value.GetType());
		ulong num_iduser = value.iduser;
		if(num_iduser != default(ulong))
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteUInt64((ulong)num_iduser, dest);
		}
		uint num_match = value.match;
		if(num_match != default(uint))
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteUInt32((uint)num_match, dest);
		}
		uint num_idcross = value.idcross;
		if(num_idcross != default(uint))
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteUInt32((uint)num_idcross, dest);
		}
		uint num_idteam = value.idteam;
		if(num_idteam != default(uint))
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteUInt32((uint)num_idteam, dest);
		}
		uint num_status = value.status;
		if(num_status != default(uint))
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
			ProtoWriter.WriteUInt32((uint)num_status, dest);
		}
		ProtoWriter.AppendExtensionData(extensible, dest);
	}
	private static db_teamfight_character_local Read(db_teamfight_character_local value, ProtoReader source)
	{
		int fieldNumber;
		while((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch(fieldNumber)
			{
				case 1:if(value == null)
					{
						db_teamfight_character_local newItem= new db_teamfight_character_local();
						ProtoReader.NoteObject(newItem, source);
						value = newItem;
					}		value.iduser = source.ReadUInt64();
				break;	case 2:if(value == null)
					{
						db_teamfight_character_local newItem= new db_teamfight_character_local();
						ProtoReader.NoteObject(newItem, source);
						value = newItem;
					}		value.match = source.ReadUInt32();
				break;	case 3:if(value == null)
					{
						db_teamfight_character_local newItem= new db_teamfight_character_local();
						ProtoReader.NoteObject(newItem, source);
						value = newItem;
					}		value.idcross = source.ReadUInt32();
				break;	case 4:if(value == null)
					{
						db_teamfight_character_local newItem= new db_teamfight_character_local();
						ProtoReader.NoteObject(newItem, source);
						value = newItem;
					}		value.idteam = source.ReadUInt32();
				break;	case 5:if(value == null)
					{
						db_teamfight_character_local newItem= new db_teamfight_character_local();
						ProtoReader.NoteObject(newItem, source);
						value = newItem;
					}		value.status = source.ReadUInt32();
				break;	default:if(value == null)
					{
						db_teamfight_character_local newItem= new db_teamfight_character_local();
						ProtoReader.NoteObject(newItem, source);
						value = newItem;
					}		source.AppendExtensionData(value);
				break;			}
		}
		// As in every reader here, an empty message with no supplied object still produces a new
		// db_teamfight_character_local rather than null.
		if(value == null)
		{
			db_teamfight_character_local newItem= new db_teamfight_character_local();
			ProtoReader.NoteObject(newItem, source);
			value = newItem;
		}
		return value;
	}

}
