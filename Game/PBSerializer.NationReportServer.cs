/*
 * Converts four nation record types to and from the protocol buffer wire format by hand, using
 * protobuf-net's ProtoReader and ProtoWriter rather than reflection. db_nation_report,
 * db_nation_server and db_nation_summon each have a Write and a Read, and db_nation_phantom has a
 * Read. The field numbers and wire types a Write emits must match the cases its Read switches on.
 * Each Write skips zero, false, null and empty-string members, so a Read leaves those members
 * untouched. Both directions pass fields they don't recognise through the object's extension data,
 * so they survive a read-then-write round trip.
 */
using System;
using ProtoBuf.Meta;

public sealed partial class PBSerializer : TypeModel
{
	/// <summary>
	/// Fills obj, or a new instance if obj is null, from the reader's current message and returns
	/// it. Fields present in the stream overwrite members, and members whose field never appears
	/// keep their old value, so passing a populated obj merges into it. Here idnation is field 1
	/// and id is field 3; in db_nation_report, field 3 is iduser and id is field 5. Each type's
	/// numbering stands alone.
	/// </summary>
	private static game.net.data.StoC.db_nation_phantom Read(game.net.data.StoC.db_nation_phantom obj, ProtoBuf.ProtoReader reader)
	{
		int field;
		// ReadFieldHeader yields the next field number and returns 0 when the current message has
		// no more fields, which ends the loop. An empty message skips the loop entirely.
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			// C# matches the switch by value, so listing default first does not make it catch
			// numbered fields; only numbers without a case land there.
			switch (field)
			{
				default:
				{
					// Every branch creates obj lazily in the same way, so the instance exists
					// before anything is stored into it. NoteObject registers it with the reader
					// at creation time, before any member is set.
					if (obj == null)
					{
						game.net.data.StoC.db_nation_phantom __newinstancekey = new game.net.data.StoC.db_nation_phantom();
						ProtoBuf.ProtoReader.NoteObject(__newinstancekey, reader);
						obj = __newinstancekey;
					}
					// An unknown field number is stored in obj's extension data instead of being
					// skipped. The matching Write then emits it again through
					// ProtoWriter.AppendExtensionData.
					reader.AppendExtensionData(obj);
					break;
				}
				case 1: // idnation
				{
					if (obj == null)
					{
						game.net.data.StoC.db_nation_phantom __newinstancekey = new game.net.data.StoC.db_nation_phantom();
						ProtoBuf.ProtoReader.NoteObject(__newinstancekey, reader);
						obj = __newinstancekey;
					}
					// If field 1 appears twice in the stream, both values are read and the second
					// one assigned stays, so the last occurrence wins.
					uint __typedForm = obj.idnation;
					__typedForm = reader.ReadUInt32();
					obj.idnation = __typedForm;
					break;
				}
				case 2: // idwar
				{
					if (obj == null)
					{
						game.net.data.StoC.db_nation_phantom __newinstancekey = new game.net.data.StoC.db_nation_phantom();
						ProtoBuf.ProtoReader.NoteObject(__newinstancekey, reader);
						obj = __newinstancekey;
					}
					uint __typedForm = obj.idwar;
					__typedForm = reader.ReadUInt32();
					obj.idwar = __typedForm;
					break;
				}
				case 3: // id
				{
					if (obj == null)
					{
						game.net.data.StoC.db_nation_phantom __newinstancekey = new game.net.data.StoC.db_nation_phantom();
						ProtoBuf.ProtoReader.NoteObject(__newinstancekey, reader);
						obj = __newinstancekey;
					}
					uint __typedForm = obj.id;
					__typedForm = reader.ReadUInt32();
					obj.id = __typedForm;
					break;
				}
				case 4: // iduser
				{
					if (obj == null)
					{
						game.net.data.StoC.db_nation_phantom __newinstancekey = new game.net.data.StoC.db_nation_phantom();
						ProtoBuf.ProtoReader.NoteObject(__newinstancekey, reader);
						obj = __newinstancekey;
					}
					// iduser is a 64-bit member and is read with ReadUInt64. Using ReadUInt32 here
					// would not match a value written with WriteUInt64.
					ulong __typedForm = obj.iduser;
					__typedForm = reader.ReadUInt64();
					obj.iduser = __typedForm;
					break;
				}
				case 5: // idcity
				{
					if (obj == null)
					{
						game.net.data.StoC.db_nation_phantom __newinstancekey = new game.net.data.StoC.db_nation_phantom();
						ProtoBuf.ProtoReader.NoteObject(__newinstancekey, reader);
						obj = __newinstancekey;
					}
					uint __typedForm = obj.idcity;
					__typedForm = reader.ReadUInt32();
					obj.idcity = __typedForm;
					break;
				}
				case 6: // soldier
				{
					if (obj == null)
					{
						game.net.data.StoC.db_nation_phantom __newinstancekey = new game.net.data.StoC.db_nation_phantom();
						ProtoBuf.ProtoReader.NoteObject(__newinstancekey, reader);
						obj = __newinstancekey;
					}
					uint __typedForm = obj.soldier;
					__typedForm = reader.ReadUInt32();
					obj.soldier = __typedForm;
					break;
				}
				case 7: // legion
				{
					if (obj == null)
					{
						game.net.data.StoC.db_nation_phantom __newinstancekey = new game.net.data.StoC.db_nation_phantom();
						ProtoBuf.ProtoReader.NoteObject(__newinstancekey, reader);
						obj = __newinstancekey;
					}
					string __typedForm = obj.legion;
					__typedForm = reader.ReadString();
					// The null check keeps the member's previous value when ReadString returns
					// null. An empty string on the wire is still assigned.
					if (__typedForm != null) obj.legion = __typedForm;
					break;
				}
				case 8: // battle_score
				{
					if (obj == null)
					{
						game.net.data.StoC.db_nation_phantom __newinstancekey = new game.net.data.StoC.db_nation_phantom();
						ProtoBuf.ProtoReader.NoteObject(__newinstancekey, reader);
						obj = __newinstancekey;
					}
					uint __typedForm = obj.battle_score;
					__typedForm = reader.ReadUInt32();
					obj.battle_score = __typedForm;
					break;
				}
				case 9: // max_soldier
				{
					if (obj == null)
					{
						game.net.data.StoC.db_nation_phantom __newinstancekey = new game.net.data.StoC.db_nation_phantom();
						ProtoBuf.ProtoReader.NoteObject(__newinstancekey, reader);
						obj = __newinstancekey;
					}
					uint __typedForm = obj.max_soldier;
					__typedForm = reader.ReadUInt32();
					obj.max_soldier = __typedForm;
					break;
				}
				case 10: // person_num
				{
					if (obj == null)
					{
						game.net.data.StoC.db_nation_phantom __newinstancekey = new game.net.data.StoC.db_nation_phantom();
						ProtoBuf.ProtoReader.NoteObject(__newinstancekey, reader);
						obj = __newinstancekey;
					}
					uint __typedForm = obj.person_num;
					__typedForm = reader.ReadUInt32();
					obj.person_num = __typedForm;
					break;
				}
			}
		}
		// Reached when the message had no fields at all, so this method returns a fresh,
		// registered instance instead of null.
		if (obj == null)
		{
			game.net.data.StoC.db_nation_phantom __newinstancekey = new game.net.data.StoC.db_nation_phantom();
			ProtoBuf.ProtoReader.NoteObject(__newinstancekey, reader);
			obj = __newinstancekey;
		}
		return obj;
	}

	/// <summary>
	/// Emits obj's members in ascending field order, 1 to 18, followed by any retained extension
	/// data. obj must be non-null, because GetType is called on it first.
	/// </summary>
	private static void Write(game.net.data.StoC.db_nation_report obj, ProtoBuf.ProtoWriter writer)
	{
		// Only the exact type is accepted. A derived instance makes ThrowUnexpectedSubtype throw
		// before any byte is written, since this method knows nothing of extra members a subclass
		// might add.
		if (obj.GetType() != typeof(game.net.data.StoC.db_nation_report))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_nation_report), obj.GetType());
		}
		// A zero value is omitted entirely. With idnation = 5, the writer emits tag byte 0x08
		// (field 1 shifted left 3, wire type 0) and then varint 0x05. With idnation = 0, nothing
		// is written, and Read leaves the member at its existing value.
		if (obj.idnation != default(uint))
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(obj.idnation, writer);
		}
		if (obj.idwar != default(uint))
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(obj.idwar, writer);
		}
		// iduser is field 3 here, written as a 64-bit varint. Values above uint.MaxValue take more
		// than five varint bytes, up to ten for ulong.MaxValue.
		if (obj.iduser != default(ulong))
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt64(obj.iduser, writer);
		}
		if (obj.idother != default(ulong))
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt64(obj.idother, writer);
		}
		if (obj.id != default(uint))
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(obj.id, writer);
		}
		// Booleans are written only when true, as varint 1 under wire type Variant, so a false
		// flag never appears in the output.
		if (obj.isattack != default(bool))
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteBoolean(obj.isattack, writer);
		}
		if (obj.iswin != default(bool))
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteBoolean(obj.iswin, writer);
		}
		if (obj.time != default(uint))
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(obj.time, writer);
		}
		if (obj.idreport != default(ulong))
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt64(obj.idreport, writer);
		}
		if (obj.ispvp != default(bool))
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteBoolean(obj.ispvp, writer);
		}
		if (obj.user_lose != default(uint))
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(obj.user_lose, writer);
		}
		if (obj.other_lose != default(uint))
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(obj.other_lose, writer);
		}
		if (obj.other_level != default(uint))
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(obj.other_level, writer);
		}
		// The string is written only when it is non-null and non-empty. Both null and "" produce
		// no bytes, so Read cannot tell them apart and leaves other_name as it was. Field 14 with
		// wire type String gives tag byte 114 (14·8+2), followed by the UTF-8 length and bytes.
		if ((object)obj.other_name != null && !obj.other_name.Equals(""))
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(obj.other_name, writer);
		}
		// Field numbers from 16 up no longer fit a one-byte tag. Field 16 as a varint has tag
		// value 128, encoded as the two bytes 0x80 0x01.
		if (obj.user_soldier_lose != default(uint))
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(obj.user_soldier_lose, writer);
		}
		if (obj.other_soldier_lose != default(uint))
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(obj.other_soldier_lose, writer);
		}
		if (obj.user_soldier_base != default(uint))
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(17, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(obj.user_soldier_base, writer);
		}
		if (obj.other_soldier_base != default(uint))
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(18, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(obj.other_soldier_base, writer);
		}
		// Re-emits fields that an earlier Read put into obj's extension data, after all known
		// fields. Unknown data therefore makes a round trip, though it ends up after field 18.
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Same lazy-create and merge pattern as the db_nation_phantom Read, with cases 1 to 18
	/// matching the numbers and value types used by the db_nation_report Write.
	/// </summary>
	private static game.net.data.StoC.db_nation_report Read(game.net.data.StoC.db_nation_report obj, ProtoBuf.ProtoReader reader)
	{
		int field;
		// The loop reads fields in whatever order they arrive, so a stream that lists field 9
		// before field 1 decodes to the same object.
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				default:
				{
					if (obj == null)
					{
						game.net.data.StoC.db_nation_report __newinstancekey = new game.net.data.StoC.db_nation_report();
						ProtoBuf.ProtoReader.NoteObject(__newinstancekey, reader);
						obj = __newinstancekey;
					}
					reader.AppendExtensionData(obj);
					break;
				}
				case 1: // idnation
				{
					if (obj == null)
					{
						game.net.data.StoC.db_nation_report __newinstancekey = new game.net.data.StoC.db_nation_report();
						ProtoBuf.ProtoReader.NoteObject(__newinstancekey, reader);
						obj = __newinstancekey;
					}
					uint __typedForm = obj.idnation;
					__typedForm = reader.ReadUInt32();
					obj.idnation = __typedForm;
					break;
				}
				case 2: // idwar
				{
					if (obj == null)
					{
						game.net.data.StoC.db_nation_report __newinstancekey = new game.net.data.StoC.db_nation_report();
						ProtoBuf.ProtoReader.NoteObject(__newinstancekey, reader);
						obj = __newinstancekey;
					}
					uint __typedForm = obj.idwar;
					__typedForm = reader.ReadUInt32();
					obj.idwar = __typedForm;
					break;
				}
				// Field 3 is read as a 64-bit iduser to match WriteUInt64 for field 3 in the Write
				// above. Renumbering either side alone would shift values into the wrong members.
				case 3: // iduser
				{
					if (obj == null)
					{
						game.net.data.StoC.db_nation_report __newinstancekey = new game.net.data.StoC.db_nation_report();
						ProtoBuf.ProtoReader.NoteObject(__newinstancekey, reader);
						obj = __newinstancekey;
					}
					ulong __typedForm = obj.iduser;
					__typedForm = reader.ReadUInt64();
					obj.iduser = __typedForm;
					break;
				}
				// idother is field 4 and is also 64-bit. It pairs with iduser but is a separate
				// field, so both must keep their numbers in Write and Read.
				case 4: // idother
				{
					if (obj == null)
					{
						game.net.data.StoC.db_nation_report __newinstancekey = new game.net.data.StoC.db_nation_report();
						ProtoBuf.ProtoReader.NoteObject(__newinstancekey, reader);
						obj = __newinstancekey;
					}
					ulong __typedForm = obj.idother;
					__typedForm = reader.ReadUInt64();
					obj.idother = __typedForm;
					break;
				}
				case 5: // id
				{
					if (obj == null)
					{
						game.net.data.StoC.db_nation_report __newinstancekey = new game.net.data.StoC.db_nation_report();
						ProtoBuf.ProtoReader.NoteObject(__newinstancekey, reader);
						obj = __newinstancekey;
					}
					uint __typedForm = obj.id;
					__typedForm = reader.ReadUInt32();
					obj.id = __typedForm;
					break;
				}
				case 6: // isattack
				{
					if (obj == null)
					{
						game.net.data.StoC.db_nation_report __newinstancekey = new game.net.data.StoC.db_nation_report();
						ProtoBuf.ProtoReader.NoteObject(__newinstancekey, reader);
						obj = __newinstancekey;
					}
					bool __typedForm = obj.isattack;
					// ReadBoolean turns the varint into a bool. Because Write never emits false, a
					// flag stays false on a new instance only because no field 6 arrived.
					__typedForm = reader.ReadBoolean();
					obj.isattack = __typedForm;
					break;
				}
				case 7: // iswin
				{
					if (obj == null)
					{
						game.net.data.StoC.db_nation_report __newinstancekey = new game.net.data.StoC.db_nation_report();
						ProtoBuf.ProtoReader.NoteObject(__newinstancekey, reader);
						obj = __newinstancekey;
					}
					bool __typedForm = obj.iswin;
					__typedForm = reader.ReadBoolean();
					obj.iswin = __typedForm;
					break;
				}
				case 8: // time
				{
					if (obj == null)
					{
						game.net.data.StoC.db_nation_report __newinstancekey = new game.net.data.StoC.db_nation_report();
						ProtoBuf.ProtoReader.NoteObject(__newinstancekey, reader);
						obj = __newinstancekey;
					}
					uint __typedForm = obj.time;
					__typedForm = reader.ReadUInt32();
					obj.time = __typedForm;
					break;
				}
				case 9: // idreport
				{
					if (obj == null)
					{
						game.net.data.StoC.db_nation_report __newinstancekey = new game.net.data.StoC.db_nation_report();
						ProtoBuf.ProtoReader.NoteObject(__newinstancekey, reader);
						obj = __newinstancekey;
					}
					ulong __typedForm = obj.idreport;
					__typedForm = reader.ReadUInt64();
					obj.idreport = __typedForm;
					break;
				}
				case 10: // ispvp
				{
					if (obj == null)
					{
						game.net.data.StoC.db_nation_report __newinstancekey = new game.net.data.StoC.db_nation_report();
						ProtoBuf.ProtoReader.NoteObject(__newinstancekey, reader);
						obj = __newinstancekey;
					}
					bool __typedForm = obj.ispvp;
					__typedForm = reader.ReadBoolean();
					obj.ispvp = __typedForm;
					break;
				}
				case 11: // user_lose
				{
					if (obj == null)
					{
						game.net.data.StoC.db_nation_report __newinstancekey = new game.net.data.StoC.db_nation_report();
						ProtoBuf.ProtoReader.NoteObject(__newinstancekey, reader);
						obj = __newinstancekey;
					}
					uint __typedForm = obj.user_lose;
					__typedForm = reader.ReadUInt32();
					obj.user_lose = __typedForm;
					break;
				}
				case 12: // other_lose
				{
					if (obj == null)
					{
						game.net.data.StoC.db_nation_report __newinstancekey = new game.net.data.StoC.db_nation_report();
						ProtoBuf.ProtoReader.NoteObject(__newinstancekey, reader);
						obj = __newinstancekey;
					}
					uint __typedForm = obj.other_lose;
					__typedForm = reader.ReadUInt32();
					obj.other_lose = __typedForm;
					break;
				}
				case 13: // other_level
				{
					if (obj == null)
					{
						game.net.data.StoC.db_nation_report __newinstancekey = new game.net.data.StoC.db_nation_report();
						ProtoBuf.ProtoReader.NoteObject(__newinstancekey, reader);
						obj = __newinstancekey;
					}
					uint __typedForm = obj.other_level;
					__typedForm = reader.ReadUInt32();
					obj.other_level = __typedForm;
					break;
				}
				case 14: // other_name
				{
					if (obj == null)
					{
						game.net.data.StoC.db_nation_report __newinstancekey = new game.net.data.StoC.db_nation_report();
						ProtoBuf.ProtoReader.NoteObject(__newinstancekey, reader);
						obj = __newinstancekey;
					}
					string __typedForm = obj.other_name;
					__typedForm = reader.ReadString();
					// Like the other string cases, a null result keeps the earlier other_name,
					// while a zero-length string replaces it.
					if (__typedForm != null) obj.other_name = __typedForm;
					break;
				}
				case 15: // user_soldier_lose
				{
					if (obj == null)
					{
						game.net.data.StoC.db_nation_report __newinstancekey = new game.net.data.StoC.db_nation_report();
						ProtoBuf.ProtoReader.NoteObject(__newinstancekey, reader);
						obj = __newinstancekey;
					}
					uint __typedForm = obj.user_soldier_lose;
					__typedForm = reader.ReadUInt32();
					obj.user_soldier_lose = __typedForm;
					break;
				}
				case 16: // other_soldier_lose
				{
					if (obj == null)
					{
						game.net.data.StoC.db_nation_report __newinstancekey = new game.net.data.StoC.db_nation_report();
						ProtoBuf.ProtoReader.NoteObject(__newinstancekey, reader);
						obj = __newinstancekey;
					}
					uint __typedForm = obj.other_soldier_lose;
					__typedForm = reader.ReadUInt32();
					obj.other_soldier_lose = __typedForm;
					break;
				}
				case 17: // user_soldier_base
				{
					if (obj == null)
					{
						game.net.data.StoC.db_nation_report __newinstancekey = new game.net.data.StoC.db_nation_report();
						ProtoBuf.ProtoReader.NoteObject(__newinstancekey, reader);
						obj = __newinstancekey;
					}
					uint __typedForm = obj.user_soldier_base;
					__typedForm = reader.ReadUInt32();
					obj.user_soldier_base = __typedForm;
					break;
				}
				case 18: // other_soldier_base
				{
					if (obj == null)
					{
						game.net.data.StoC.db_nation_report __newinstancekey = new game.net.data.StoC.db_nation_report();
						ProtoBuf.ProtoReader.NoteObject(__newinstancekey, reader);
						obj = __newinstancekey;
					}
					uint __typedForm = obj.other_soldier_base;
					__typedForm = reader.ReadUInt32();
					obj.other_soldier_base = __typedForm;
					break;
				}
			}
		}
		// An empty db_nation_report message still yields a registered new instance, with every
		// member at its default.
		if (obj == null)
		{
			game.net.data.StoC.db_nation_report __newinstancekey = new game.net.data.StoC.db_nation_report();
			ProtoBuf.ProtoReader.NoteObject(__newinstancekey, reader);
			obj = __newinstancekey;
		}
		return obj;
	}

	/// <summary>
	/// Same shape as the db_nation_report Write: an exact-type check, then fields 1 to 8 in order,
	/// skipping zeros and empty strings, then extension data. obj must be non-null.
	/// </summary>
	private static void Write(game.net.data.StoC.db_nation_server obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(game.net.data.StoC.db_nation_server))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_nation_server), obj.GetType());
		}
		if (obj.idnation != default(uint))
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(obj.idnation, writer);
		}
		if (obj.idwar != default(uint))
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(obj.idwar, writer);
		}
		if (obj.idserver != default(uint))
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(obj.idserver, writer);
		}
		if (obj.server_sid != default(uint))
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(obj.server_sid, writer);
		}
		// channel_name and server_name are the only strings in this type, and each is skipped when
		// null or empty. A server with both names empty writes only its numeric fields.
		if ((object)obj.channel_name != null && !obj.channel_name.Equals(""))
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(obj.channel_name, writer);
		}
		if ((object)obj.server_name != null && !obj.server_name.Equals(""))
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(obj.server_name, writer);
		}
		if (obj.side != default(uint))
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(obj.side, writer);
		}
		if (obj.base_camp != default(uint))
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(obj.base_camp, writer);
		}
		// Appends the unknown fields a previous Read captured for this object after field 8.
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads db_nation_server fields 1 to 8 with the value types the matching Write uses. Fields
	/// missing from the stream keep obj's current values when obj is passed in.
	/// </summary>
	private static game.net.data.StoC.db_nation_server Read(game.net.data.StoC.db_nation_server obj, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				default:
				{
					if (obj == null)
					{
						game.net.data.StoC.db_nation_server __newinstancekey = new game.net.data.StoC.db_nation_server();
						ProtoBuf.ProtoReader.NoteObject(__newinstancekey, reader);
						obj = __newinstancekey;
					}
					reader.AppendExtensionData(obj);
					break;
				}
				case 1: // idnation
				{
					if (obj == null)
					{
						game.net.data.StoC.db_nation_server __newinstancekey = new game.net.data.StoC.db_nation_server();
						ProtoBuf.ProtoReader.NoteObject(__newinstancekey, reader);
						obj = __newinstancekey;
					}
					uint __typedForm = obj.idnation;
					__typedForm = reader.ReadUInt32();
					obj.idnation = __typedForm;
					break;
				}
				case 2: // idwar
				{
					if (obj == null)
					{
						game.net.data.StoC.db_nation_server __newinstancekey = new game.net.data.StoC.db_nation_server();
						ProtoBuf.ProtoReader.NoteObject(__newinstancekey, reader);
						obj = __newinstancekey;
					}
					uint __typedForm = obj.idwar;
					__typedForm = reader.ReadUInt32();
					obj.idwar = __typedForm;
					break;
				}
				case 3: // idserver
				{
					if (obj == null)
					{
						game.net.data.StoC.db_nation_server __newinstancekey = new game.net.data.StoC.db_nation_server();
						ProtoBuf.ProtoReader.NoteObject(__newinstancekey, reader);
						obj = __newinstancekey;
					}
					uint __typedForm = obj.idserver;
					__typedForm = reader.ReadUInt32();
					obj.idserver = __typedForm;
					break;
				}
				case 4: // server_sid
				{
					if (obj == null)
					{
						game.net.data.StoC.db_nation_server __newinstancekey = new game.net.data.StoC.db_nation_server();
						ProtoBuf.ProtoReader.NoteObject(__newinstancekey, reader);
						obj = __newinstancekey;
					}
					uint __typedForm = obj.server_sid;
					__typedForm = reader.ReadUInt32();
					obj.server_sid = __typedForm;
					break;
				}
				case 5: // channel_name
				{
					if (obj == null)
					{
						game.net.data.StoC.db_nation_server __newinstancekey = new game.net.data.StoC.db_nation_server();
						ProtoBuf.ProtoReader.NoteObject(__newinstancekey, reader);
						obj = __newinstancekey;
					}
					string __typedForm = obj.channel_name;
					// A null string from the reader leaves channel_name as it was. Only a non-null
					// value, including "", overwrites it.
					__typedForm = reader.ReadString();
					if (__typedForm != null) obj.channel_name = __typedForm;
					break;
				}
				case 6: // server_name
				{
					if (obj == null)
					{
						game.net.data.StoC.db_nation_server __newinstancekey = new game.net.data.StoC.db_nation_server();
						ProtoBuf.ProtoReader.NoteObject(__newinstancekey, reader);
						obj = __newinstancekey;
					}
					string __typedForm = obj.server_name;
					__typedForm = reader.ReadString();
					if (__typedForm != null) obj.server_name = __typedForm;
					break;
				}
				case 7: // side
				{
					if (obj == null)
					{
						game.net.data.StoC.db_nation_server __newinstancekey = new game.net.data.StoC.db_nation_server();
						ProtoBuf.ProtoReader.NoteObject(__newinstancekey, reader);
						obj = __newinstancekey;
					}
					uint __typedForm = obj.side;
					__typedForm = reader.ReadUInt32();
					obj.side = __typedForm;
					break;
				}
				case 8: // base_camp
				{
					if (obj == null)
					{
						game.net.data.StoC.db_nation_server __newinstancekey = new game.net.data.StoC.db_nation_server();
						ProtoBuf.ProtoReader.NoteObject(__newinstancekey, reader);
						obj = __newinstancekey;
					}
					uint __typedForm = obj.base_camp;
					__typedForm = reader.ReadUInt32();
					obj.base_camp = __typedForm;
					break;
				}
			}
		}
		// With no fields in the message, this still returns a new registered db_nation_server
		// rather than null.
		if (obj == null)
		{
			game.net.data.StoC.db_nation_server __newinstancekey = new game.net.data.StoC.db_nation_server();
			ProtoBuf.ProtoReader.NoteObject(__newinstancekey, reader);
			obj = __newinstancekey;
		}
		return obj;
	}

	/// <summary>
	/// Writes the db_nation_summon members as fields 1 to 7, each only when non-zero. Only iduser,
	/// field 4, is 64-bit.
	/// </summary>
	private static void Write(game.net.data.StoC.db_nation_summon obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(game.net.data.StoC.db_nation_summon))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_nation_summon), obj.GetType());
		}
		if (obj.idnation != default(uint))
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(obj.idnation, writer);
		}
		if (obj.idwar != default(uint))
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(obj.idwar, writer);
		}
		if (obj.id != default(uint))
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(obj.id, writer);
		}
		if (obj.iduser != default(ulong))
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt64(obj.iduser, writer);
		}
		if (obj.idcity != default(uint))
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(obj.idcity, writer);
		}
		// A summon_count of 0 is not written. A reader merging into an existing object would keep
		// that object's old count instead of resetting it to 0.
		if (obj.summon_count != default(uint))
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(obj.summon_count, writer);
		}
		if (obj.next_time != default(uint))
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(obj.next_time, writer);
		}
		// Writes any extension data held on obj after field 7, so fields unknown to this type
		// survive.
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Mirror of the db_nation_summon Write: each case reads the field number and value type the
	/// Write emits for it, creating and registering obj on the first field if it was null.
	/// </summary>
	private static game.net.data.StoC.db_nation_summon Read(game.net.data.StoC.db_nation_summon obj, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				default:
				{
					if (obj == null)
					{
						game.net.data.StoC.db_nation_summon __newinstancekey = new game.net.data.StoC.db_nation_summon();
						ProtoBuf.ProtoReader.NoteObject(__newinstancekey, reader);
						obj = __newinstancekey;
					}
					// Any field number other than 1 to 7 is kept in extension data instead of
					// being dropped.
					reader.AppendExtensionData(obj);
					break;
				}
				case 1: // idnation
				{
					if (obj == null)
					{
						game.net.data.StoC.db_nation_summon __newinstancekey = new game.net.data.StoC.db_nation_summon();
						ProtoBuf.ProtoReader.NoteObject(__newinstancekey, reader);
						obj = __newinstancekey;
					}
					uint __typedForm = obj.idnation;
					__typedForm = reader.ReadUInt32();
					obj.idnation = __typedForm;
					break;
				}
				case 2: // idwar
				{
					if (obj == null)
					{
						game.net.data.StoC.db_nation_summon __newinstancekey = new game.net.data.StoC.db_nation_summon();
						ProtoBuf.ProtoReader.NoteObject(__newinstancekey, reader);
						obj = __newinstancekey;
					}
					uint __typedForm = obj.idwar;
					__typedForm = reader.ReadUInt32();
					obj.idwar = __typedForm;
					break;
				}
				case 3: // id
				{
					if (obj == null)
					{
						game.net.data.StoC.db_nation_summon __newinstancekey = new game.net.data.StoC.db_nation_summon();
						ProtoBuf.ProtoReader.NoteObject(__newinstancekey, reader);
						obj = __newinstancekey;
					}
					uint __typedForm = obj.id;
					__typedForm = reader.ReadUInt32();
					obj.id = __typedForm;
					break;
				}
				case 4: // iduser
				{
					if (obj == null)
					{
						game.net.data.StoC.db_nation_summon __newinstancekey = new game.net.data.StoC.db_nation_summon();
						ProtoBuf.ProtoReader.NoteObject(__newinstancekey, reader);
						obj = __newinstancekey;
					}
					ulong __typedForm = obj.iduser;
					__typedForm = reader.ReadUInt64();
					obj.iduser = __typedForm;
					break;
				}
				case 5: // idcity
				{
					if (obj == null)
					{
						game.net.data.StoC.db_nation_summon __newinstancekey = new game.net.data.StoC.db_nation_summon();
						ProtoBuf.ProtoReader.NoteObject(__newinstancekey, reader);
						obj = __newinstancekey;
					}
					uint __typedForm = obj.idcity;
					__typedForm = reader.ReadUInt32();
					obj.idcity = __typedForm;
					break;
				}
				case 6: // summon_count
				{
					if (obj == null)
					{
						game.net.data.StoC.db_nation_summon __newinstancekey = new game.net.data.StoC.db_nation_summon();
						ProtoBuf.ProtoReader.NoteObject(__newinstancekey, reader);
						obj = __newinstancekey;
					}
					uint __typedForm = obj.summon_count;
					__typedForm = reader.ReadUInt32();
					obj.summon_count = __typedForm;
					break;
				}
				// next_time is read as a plain uint, and its meaning is left to the calling code.
				// Like the other fields, a repeated field 7 keeps the last value.
				case 7: // next_time
				{
					if (obj == null)
					{
						game.net.data.StoC.db_nation_summon __newinstancekey = new game.net.data.StoC.db_nation_summon();
						ProtoBuf.ProtoReader.NoteObject(__newinstancekey, reader);
						obj = __newinstancekey;
					}
					uint __typedForm = obj.next_time;
					__typedForm = reader.ReadUInt32();
					obj.next_time = __typedForm;
					break;
				}
			}
		}
		// Covers an empty message, so callers of this Read always receive an instance.
		if (obj == null)
		{
			game.net.data.StoC.db_nation_summon __newinstancekey = new game.net.data.StoC.db_nation_summon();
			ProtoBuf.ProtoReader.NoteObject(__newinstancekey, reader);
			obj = __newinstancekey;
		}
		return obj;
	}

}
