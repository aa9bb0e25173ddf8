/*
 * Turns a protocol-buffer byte stream into a game.net.data.StoC.db_character using a single static
 * Read method that pulls field headers from a ProtoReader until the current message ends. Each
 * field number from 1 to 213 goes to one case of a switch, and each case writes one property on
 * the object. The object is either the one the caller passed in, so that incoming fields are
 * merged into it, or a new instance. A new instance is created the first time a field arrives, or
 * at the end of an empty message, and is registered with the reader through
 * ProtoReader.NoteObject. Numbers are read as unsigned 32- or 64-bit varints, booleans, strings,
 * or zigzag signed integers chosen by a wire-type hint. Any other field number is kept as
 * extension data, and the method never returns null.
 */
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class PBSerializer : TypeModel
{
	/// <summary>
	/// Merges one encoded message into obj and returns the object that was filled. When obj is not
	/// null, only fields present on the wire are overwritten and every other property keeps its
	/// earlier value, so calling this twice over two messages layers the second on top of the
	/// first. If a field number appears twice in one message, the later value wins, because each
	/// case assigns directly and does not accumulate. Field order on the wire does not matter,
	/// because dispatch is by number and not by position.
	/// </summary>
	private static game.net.data.StoC.db_character Read(game.net.data.StoC.db_character obj, ProtoReader reader)
	{
		// Holds the field number of the header just read. The reader also remembers that header's
		// wire type, and the Read call in the chosen case uses it to decode the payload.
		int num;
		// ReadFieldHeader returns 0 once the current message is exhausted, which ends the loop.
		// Otherwise it returns the tag shifted right by three bits. For example, the single byte
		// 0x08 gives field 1 with wire type 0 (varint), because 0x08 >> 3 = 1. Tags for fields 1
		// to 15 fit in one byte. From field 16 up they take two bytes: field 16 as a varint is 16
		// << 3 = 128, which is sent as 0x80 0x01.
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			// The cases run without gaps from 1 to 213. Each one either returns to the loop
			// through continue or falls to default, so no header is left unread and the reader
			// always moves past the payload before the next ReadFieldHeader.
			switch (num)
			{
			// Field 1. Every case starts with the same lazy creation block. The instance is built
			// only for the first field that reaches a null obj, and every later case finds obj
			// already set, so one message never produces two objects.
			case 1:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					// The new instance is handed to the reader before any value is read into it.
					// This way the reader's object tracking refers to the same object that is
					// filled and then returned.
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// ReadUInt64 decodes a plain varint into the full 64-bit unsigned range. For
				// example, the bytes 0x96 0x01 give 0x16 + (0x01 << 7) = 22 + 128 = 150. No zigzag
				// step is applied.
				obj.id = reader.ReadUInt64();
				continue;
			case 2:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// Field 2 is decoded the same way as field 1, as an unsigned 64-bit varint. A
				// value of 0 still overwrites any previous ACCID, because the assignment is
				// unconditional.
				obj.ACCID = reader.ReadUInt64();
				continue;
			case 3:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// Field 3 is an unsigned 32-bit read. No hint is set, so the varint is used as is.
				// Values up to 127 take one byte; 128 needs two, as 0x80 0x01.
				obj.PLATFORMID = reader.ReadUInt32();
				continue;
			case 4:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// Field 4 is read as an unsigned 32-bit varint, like field 3. Arriving after or
				// before field 3 makes no difference to the result.
				obj.ZONEID = reader.ReadUInt32();
				continue;
			case 5:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// Field 5 is an unsigned 32-bit varint. The largest value, 4294967295, occupies
				// five varint bytes on the wire.
				obj.OFFLINETIME = reader.ReadUInt32();
				continue;
			case 6:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// Field 6 is read with the same unsigned 32-bit decoding. If the field is absent,
				// the property keeps whatever the object held before this call.
				obj.register_time = reader.ReadUInt32();
				continue;
			case 7:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// Field 7 is an unsigned 32-bit varint, stored directly into last_login.
				obj.last_login = reader.ReadUInt32();
				continue;
			case 8:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				{
					// Field 8 is a length-delimited string, so its tag is (8 << 3) | 2 = 66, the
					// single byte 0x42. target is only a second name for obj inside this block.
					game.net.data.StoC.db_character target = obj;
					// ReadString reads a varint length followed by that many UTF-8 bytes. For
					// example, a length byte of 0x03 followed by three ASCII bytes gives a
					// three-character string. A length of 0 gives an empty string, which is not
					// null and therefore replaces the current name.
					string text = reader.ReadString();
					// Only a non-null result is assigned, so when ReadString yields null the
					// existing name is left as it was.
					if (text != null)
					{
						target.name = text;
						continue;
					}
					// Both branches go back to the loop. The string payload has already been
					// consumed by ReadString, so the next header is read from the correct
					// position.
					continue;
				}
			case 9:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// Field 9 is a boolean carried as a varint: a wire byte of 0x00 gives false and
				// 0x01 gives true. Its tag is 9 << 3 = 72, the single byte 0x48.
				obj.gm = reader.ReadBoolean();
				continue;
			case 10:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// Field 10 uses the same boolean varint decoding as field 9. An absent field
				// leaves sex unchanged rather than resetting it to false.
				obj.sex = reader.ReadBoolean();
				continue;
			case 11:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// Field 11 is an unsigned 32-bit varint written to idstyle.
				obj.idstyle = reader.ReadUInt32();
				continue;
			case 12:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// Field 12 is an unsigned 32-bit varint. Like every unsigned field here, it cannot
				// hold a negative value.
				obj.vip_level = reader.ReadUInt32();
				continue;
			case 13:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				{
					game.net.data.StoC.db_character target = obj;
					// The hint must come before the read. When the header said plain varint, it
					// switches the reader to signed (zigzag) decoding for this one value, so
					// ReadInt32 maps wire 0 to 0, 1 to -1, 2 to 1, 3 to -2 and 4 to 2. Without the
					// hint, a wire value of 3 would be stored as 3 instead of -2.
					reader.Hint(WireType.SignedVariant);
					// Field 13 tag is 13 << 3 = 104 (0x68), still a one-byte tag. With zigzag,
					// icon values from -64 to 63 each fit in a single payload byte.
					target.icon = reader.ReadInt32();
					continue;
				}
			case 14:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				{
					game.net.data.StoC.db_character target = obj;
					reader.Hint(WireType.SignedVariant);
					// Zigzag keeps small negative values short: an experience of -1 arrives as
					// wire value 1 in one byte, and -65 arrives as 129, which needs two bytes.
					target.experience = reader.ReadInt32();
					continue;
				}
			case 15:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				{
					game.net.data.StoC.db_character target = obj;
					reader.Hint(WireType.SignedVariant);
					// Field 15 is the last field number with a one-byte tag, (15 << 3) = 120 =
					// 0x78. The level is decoded as a zigzag signed 32-bit value.
					target.level = reader.ReadInt32();
					continue;
				}
			case 16:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				{
					game.net.data.StoC.db_character target = obj;
					// From field 16 on, each tag takes two bytes. Here 16 << 3 = 128 is sent as
					// 0x80 0x01 before the zigzag payload of strength.
					reader.Hint(WireType.SignedVariant);
					target.strength = reader.ReadInt32();
					continue;
				}
			case 17:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				{
					game.net.data.StoC.db_character target = obj;
					reader.Hint(WireType.SignedVariant);
					// Field 17 is a signed zigzag value. A wire value of 128 decodes to 64, while
					// a wire value of 127 decodes to -64.
					target.leadership = reader.ReadInt32();
					continue;
				}
			case 18:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				{
					game.net.data.StoC.db_character target = obj;
					reader.Hint(WireType.SignedVariant);
					// Field 18 is signed zigzag. The positive maximum 2147483647 travels as
					// 4294967294, five varint bytes.
					target.power = reader.ReadInt32();
					continue;
				}
			case 19:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				{
					game.net.data.StoC.db_character target = obj;
					reader.Hint(WireType.SignedVariant);
					// Field 19 is signed zigzag. The negative minimum -2147483648 travels as
					// 4294967295, the largest 32-bit wire value.
					target.stamina = reader.ReadInt32();
					continue;
				}
			case 20:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				{
					game.net.data.StoC.db_character target = obj;
					reader.Hint(WireType.SignedVariant);
					// Field 20 uses the same hint-then-read pair as the other signed fields.
					// Reversing the two calls would lose the zigzag decoding for this value.
					target.energy = reader.ReadInt32();
					continue;
				}
			case 21:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				{
					game.net.data.StoC.db_character target = obj;
					reader.Hint(WireType.SignedVariant);
					// Field 21 is a signed zigzag integer, so a negative gold amount can be
					// carried. For example, wire 5 gives -3.
					target.gold = reader.ReadInt32();
					continue;
				}
			case 22:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				{
					game.net.data.StoC.db_character target = obj;
					reader.Hint(WireType.SignedVariant);
					// Field 22 is signed zigzag, decoded like field 21. Wire 6 gives 3.
					target.bind_gold = reader.ReadInt32();
					continue;
				}
			case 23:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				{
					game.net.data.StoC.db_character target = obj;
					reader.Hint(WireType.SignedVariant);
					// Field 23 is signed zigzag. Because the switch dispatches by number, money is
					// filled correctly even if it arrives before gold.
					target.money = reader.ReadInt32();
					continue;
				}
			case 24:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				{
					game.net.data.StoC.db_character target = obj;
					reader.Hint(WireType.SignedVariant);
					// Field 24 is a signed zigzag 32-bit read into practice.
					target.practice = reader.ReadInt32();
					continue;
				}
			case 25:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				{
					game.net.data.StoC.db_character target = obj;
					reader.Hint(WireType.SignedVariant);
					// Field 25 is signed zigzag. An absent field keeps the previous
					// last_change_army when the caller supplied an existing object.
					target.last_change_army = reader.ReadInt32();
					continue;
				}
			case 26:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				{
					game.net.data.StoC.db_character target = obj;
					reader.Hint(WireType.SignedVariant);
					// Field 26 is a signed zigzag read. Wire 0 gives 0, which still overwrites any
					// earlier value.
					target.train_fatigue = reader.ReadInt32();
					continue;
				}
			case 27:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				{
					game.net.data.StoC.db_character target = obj;
					reader.Hint(WireType.SignedVariant);
					// Field 27 is a signed zigzag 32-bit value stored in last_train_time.
					target.last_train_time = reader.ReadInt32();
					continue;
				}
			case 28:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// From field 28 to field 30 the reads switch back to unsigned 32-bit varints with
				// no hint.
				obj.city_style = reader.ReadUInt32();
				continue;
			case 29:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// Field 29 is an unsigned 32-bit varint. A count of 200 takes two bytes, 0xC8
				// 0x01.
				obj.treasure_count = reader.ReadUInt32();
				continue;
			case 30:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// Field 30 is an unsigned 32-bit varint, decoded like field 29.
				obj.treasure_filter_count = reader.ReadUInt32();
				continue;
			case 31:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// Field 31 is a boolean varint: 0 gives false and 1 gives true.
				obj.treasure_filter = reader.ReadBoolean();
				continue;
			case 32:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				{
					game.net.data.StoC.db_character target = obj;
					// Fields 32 to 35 are signed zigzag values, each preceded by its own hint,
					// because a hint applies only to the next read.
					reader.Hint(WireType.SignedVariant);
					target.spirit_food = reader.ReadInt32();
					continue;
				}
			case 33:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				{
					game.net.data.StoC.db_character target = obj;
					reader.Hint(WireType.SignedVariant);
					// Field 33 is signed zigzag. Wire 10 gives 5 and wire 9 gives -5.
					target.enchant_stone = reader.ReadInt32();
					continue;
				}
			case 34:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				{
					game.net.data.StoC.db_character target = obj;
					reader.Hint(WireType.SignedVariant);
					// Field 34 is a signed zigzag 32-bit read into mana.
					target.mana = reader.ReadInt32();
					continue;
				}
			case 35:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				{
					game.net.data.StoC.db_character target = obj;
					reader.Hint(WireType.SignedVariant);
					// Field 35 is a signed zigzag 32-bit read into stone.
					target.stone = reader.ReadInt32();
					continue;
				}
			case 36:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// Fields 36 and 37 are unsigned 32-bit varints, so no hint precedes them.
				obj.reputation = reader.ReadUInt32();
				continue;
			case 37:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// Field 37 is unsigned. A value of 300 encodes as 0xAC 0x02 (44 + 2 * 128).
				obj.nation_reputation = reader.ReadUInt32();
				continue;
			case 38:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				{
					game.net.data.StoC.db_character target = obj;
					reader.Hint(WireType.SignedVariant);
					// Field 38 is a signed zigzag value. It sits between unsigned neighbours, and
					// this block is what sets the hint for it alone.
					target.train_capable = reader.ReadInt32();
					continue;
				}
			case 39:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// Fields 39 to 43 are unsigned 32-bit varints stored directly on obj.
				obj.bagslots = reader.ReadUInt32();
				continue;
			case 40:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// Field 40 is an unsigned 32-bit varint written to bagslot_buy.
				obj.bagslot_buy = reader.ReadUInt32();
				continue;
			case 41:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// Field 41 is an unsigned 32-bit varint written to idcampaign.
				obj.idcampaign = reader.ReadUInt32();
				continue;
			case 42:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// Field 42 is an unsigned 32-bit varint written to rank.
				obj.rank = reader.ReadUInt32();
				continue;
			case 43:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// Field 43 is an unsigned 32-bit varint written to nation_side.
				obj.nation_side = reader.ReadUInt32();
				continue;
			case 44:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				{
					game.net.data.StoC.db_character target = obj;
					// Fields 44 to 53 are all signed zigzag values, each set up by its own hint
					// before ReadInt32.
					reader.Hint(WireType.SignedVariant);
					target.nation_ranking = reader.ReadInt32();
					continue;
				}
			case 45:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				{
					game.net.data.StoC.db_character target = obj;
					reader.Hint(WireType.SignedVariant);
					// Field 45 is signed zigzag. A contribution of -100 travels as 199, which
					// takes two bytes.
					target.nation_contribution = reader.ReadInt32();
					continue;
				}
			case 46:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				{
					game.net.data.StoC.db_character target = obj;
					reader.Hint(WireType.SignedVariant);
					// Field 46 is signed zigzag, read into patrol_times.
					target.patrol_times = reader.ReadInt32();
					continue;
				}
			case 47:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				{
					game.net.data.StoC.db_character target = obj;
					reader.Hint(WireType.SignedVariant);
					// Field 47 is signed zigzag, read into patrol_refresh.
					target.patrol_refresh = reader.ReadInt32();
					continue;
				}
			case 48:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				{
					game.net.data.StoC.db_character target = obj;
					reader.Hint(WireType.SignedVariant);
					// Field 48 is signed zigzag, read into patrol_event.
					target.patrol_event = reader.ReadInt32();
					continue;
				}
			case 49:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				{
					game.net.data.StoC.db_character target = obj;
					reader.Hint(WireType.SignedVariant);
					// Field 49 is signed zigzag, read into patrol_last_event.
					target.patrol_last_event = reader.ReadInt32();
					continue;
				}
			case 50:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				{
					game.net.data.StoC.db_character target = obj;
					reader.Hint(WireType.SignedVariant);
					// Field 50 is signed zigzag, read into patrol_today.
					target.patrol_today = reader.ReadInt32();
					continue;
				}
			case 51:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				{
					game.net.data.StoC.db_character target = obj;
					reader.Hint(WireType.SignedVariant);
					// Field 51 is signed zigzag, read into patrol_point.
					target.patrol_point = reader.ReadInt32();
					continue;
				}
			case 52:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				{
					game.net.data.StoC.db_character target = obj;
					reader.Hint(WireType.SignedVariant);
					// Field 52 is signed zigzag, read into patrol_last_time.
					target.patrol_last_time = reader.ReadInt32();
					continue;
				}
			case 53:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				{
					game.net.data.StoC.db_character target = obj;
					reader.Hint(WireType.SignedVariant);
					// Field 53 is signed zigzag, read into next_dongtian_time.
					target.next_dongtian_time = reader.ReadInt32();
					continue;
				}
			case 54:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// Fields 54 and 55 go back to unsigned 64-bit varints, decoded like field 1.
				obj.campaign_entity_single = reader.ReadUInt64();
				continue;
			case 55:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// Field 55 is an unsigned 64-bit varint. Values above 2^32 - 1 are kept intact,
				// which a 32-bit read could not do.
				obj.campaign_entity_multi = reader.ReadUInt64();
				continue;
			case 56:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				{
					game.net.data.StoC.db_character target = obj;
					reader.Hint(WireType.SignedVariant);
					// Fields 56 to 65 are signed zigzag 32-bit reads.
					target.campaign_entity_single_mana = reader.ReadInt32();
					continue;
				}
			case 57:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				{
					game.net.data.StoC.db_character target = obj;
					reader.Hint(WireType.SignedVariant);
					target.campaign_entity_multi_mana = reader.ReadInt32();
					continue;
				}
			case 58:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				{
					game.net.data.StoC.db_character target = obj;
					reader.Hint(WireType.SignedVariant);
					// Field 58 is signed zigzag, like field 56. Nothing here checks that a value
					// stays at or below its matching max field, so both are stored exactly as
					// received.
					target.campaign_entity_single_mana_max = reader.ReadInt32();
					continue;
				}
			case 59:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				{
					game.net.data.StoC.db_character target = obj;
					reader.Hint(WireType.SignedVariant);
					target.campaign_entity_multi_mana_max = reader.ReadInt32();
					continue;
				}
			case 60:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				{
					game.net.data.StoC.db_character target = obj;
					reader.Hint(WireType.SignedVariant);
					// Fields 60 to 63 are four separate signed zigzag reads, one property each.
					target.act1_refresh_time = reader.ReadInt32();
					continue;
				}
			case 61:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				{
					game.net.data.StoC.db_character target = obj;
					reader.Hint(WireType.SignedVariant);
					target.act2_refresh_time = reader.ReadInt32();
					continue;
				}
			case 62:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				{
					game.net.data.StoC.db_character target = obj;
					reader.Hint(WireType.SignedVariant);
					target.act3_refresh_time = reader.ReadInt32();
					continue;
				}
			case 63:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				{
					game.net.data.StoC.db_character target = obj;
					reader.Hint(WireType.SignedVariant);
					target.act4_refresh_time = reader.ReadInt32();
					continue;
				}
			case 64:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				{
					game.net.data.StoC.db_character target = obj;
					reader.Hint(WireType.SignedVariant);
					// Field 64 is a signed zigzag value, even though the related field 41 is
					// unsigned.
					target.idcampaign_group = reader.ReadInt32();
					continue;
				}
			case 65:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				{
					game.net.data.StoC.db_character target = obj;
					reader.Hint(WireType.SignedVariant);
					// Field 65 is signed zigzag, read into campaign_group_location.
					target.campaign_group_location = reader.ReadInt32();
					continue;
				}
			case 66:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				{
					game.net.data.StoC.db_character target = obj;
					// Field 66 is a second string field. Its tag is (66 << 3) | 2 = 530, sent as
					// 0x92 0x04, and the payload is a length-prefixed UTF-8 string.
					string text = reader.ReadString();
					// The same null guard as field 8: a null result leaves managather_cards
					// unchanged, and an empty string replaces it.
					if (text != null)
					{
						target.managather_cards = text;
						continue;
					}
					continue;
				}
			case 67:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				{
					game.net.data.StoC.db_character target = obj;
					reader.Hint(WireType.SignedVariant);
					// Fields 67 to 71 are signed zigzag reads.
					target.managather_times = reader.ReadInt32();
					continue;
				}
			case 68:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				{
					game.net.data.StoC.db_character target = obj;
					reader.Hint(WireType.SignedVariant);
					target.managather_refresh = reader.ReadInt32();
					continue;
				}
			case 69:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				{
					game.net.data.StoC.db_character target = obj;
					reader.Hint(WireType.SignedVariant);
					target.pvp_point = reader.ReadInt32();
					continue;
				}
			case 70:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				{
					game.net.data.StoC.db_character target = obj;
					reader.Hint(WireType.SignedVariant);
					// Field 70 is signed zigzag, read into pvp_rob_time.
					target.pvp_rob_time = reader.ReadInt32();
					continue;
				}
			case 71:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				{
					game.net.data.StoC.db_character target = obj;
					reader.Hint(WireType.SignedVariant);
					// Field 71 is signed zigzag, read into pvp_siege_time.
					target.pvp_siege_time = reader.ReadInt32();
					continue;
				}
			case 72:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// Field 72 is an unsigned 64-bit varint, read into pvp_siege.
				obj.pvp_siege = reader.ReadUInt64();
				continue;
			case 73:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				{
					game.net.data.StoC.db_character target = obj;
					reader.Hint(WireType.SignedVariant);
					// Fields 73 to 82 are all signed zigzag reads.
					target.patrol_specialtimes = reader.ReadInt32();
					continue;
				}
			case 74:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				{
					game.net.data.StoC.db_character target = obj;
					reader.Hint(WireType.SignedVariant);
					// Fields 74 to 76 and 78 to 80 are filled independently. A message can set
					// special_card2 without special_card1, and the missing one keeps its prior
					// value.
					target.special_card1 = reader.ReadInt32();
					continue;
				}
			case 75:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				{
					game.net.data.StoC.db_character target = obj;
					reader.Hint(WireType.SignedVariant);
					target.special_card2 = reader.ReadInt32();
					continue;
				}
			case 76:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				{
					game.net.data.StoC.db_character target = obj;
					reader.Hint(WireType.SignedVariant);
					target.special_card3 = reader.ReadInt32();
					continue;
				}
			case 77:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				{
					game.net.data.StoC.db_character target = obj;
					reader.Hint(WireType.SignedVariant);
					// Field 77 sits between the card fields and their value fields and is decoded
					// the same way, as a signed zigzag value.
					target.managather_cardtoday = reader.ReadInt32();
					continue;
				}
			case 78:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				{
					game.net.data.StoC.db_character target = obj;
					reader.Hint(WireType.SignedVariant);
					// Field 78 is signed zigzag. A value of 1000 travels as 2000, which is sent as
					// 0xD0 0x0F.
					target.special_card1value = reader.ReadInt32();
					continue;
				}
			case 79:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				{
					game.net.data.StoC.db_character target = obj;
					reader.Hint(WireType.SignedVariant);
					target.special_card2value = reader.ReadInt32();
					continue;
				}
			case 80:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				{
					game.net.data.StoC.db_character target = obj;
					reader.Hint(WireType.SignedVariant);
					target.special_card3value = reader.ReadInt32();
					continue;
				}
			case 81:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				{
					game.net.data.StoC.db_character target = obj;
					reader.Hint(WireType.SignedVariant);
					target.managather_buytimes = reader.ReadInt32();
					continue;
				}
			case 82:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				{
					game.net.data.StoC.db_character target = obj;
					reader.Hint(WireType.SignedVariant);
					// Field 82 is signed zigzag, read into managather_nextcard.
					target.managather_nextcard = reader.ReadInt32();
					continue;
				}
			case 83:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// Field 83 is an unsigned 32-bit varint. The block for field 84 then switches back
				// to a signed zigzag read.
				obj.last_refresh_time = reader.ReadUInt32();
				continue;
			case 84:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				{
					game.net.data.StoC.db_character target = obj;
					reader.Hint(WireType.SignedVariant);
					// Field 84 is signed zigzag, read into battle_fail_count.
					target.battle_fail_count = reader.ReadInt32();
					continue;
				}
			case 85:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// Field 85 is an unsigned 32-bit varint, read into last_command_time.
				obj.last_command_time = reader.ReadUInt32();
				continue;
			case 86:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				{
					game.net.data.StoC.db_character target = obj;
					reader.Hint(WireType.SignedVariant);
					// Fields 86 and 87 are signed zigzag reads.
					target.heaven_hp = reader.ReadInt32();
					continue;
				}
			case 87:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				{
					game.net.data.StoC.db_character target = obj;
					reader.Hint(WireType.SignedVariant);
					target.heaven_hp_time = reader.ReadInt32();
					continue;
				}
			case 88:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// Field 88 is an unsigned 32-bit varint, read into campaign_version.
				obj.campaign_version = reader.ReadUInt32();
				continue;
			case 89:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				{
					game.net.data.StoC.db_character target = obj;
					reader.Hint(WireType.SignedVariant);
					// Fields 89 and 90 are signed zigzag reads.
					target.resource_take_count = reader.ReadInt32();
					continue;
				}
			case 90:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				{
					game.net.data.StoC.db_character target = obj;
					reader.Hint(WireType.SignedVariant);
					target.resource_rob_count = reader.ReadInt32();
					continue;
				}
			case 91:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// Fields 91 and 92 are unsigned 32-bit varints.
				obj.last_faction_level = reader.ReadUInt32();
				continue;
			case 92:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.next_resource_time = reader.ReadUInt32();
				continue;
			case 93:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				{
					game.net.data.StoC.db_character target = obj;
					reader.Hint(WireType.SignedVariant);
					// Fields 93 to 107 are all signed zigzag reads, one hint for each.
					target.resource_rob_time = reader.ReadInt32();
					continue;
				}
			case 94:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				{
					game.net.data.StoC.db_character target = obj;
					reader.Hint(WireType.SignedVariant);
					// Field 94 is signed zigzag. Nothing here compares max_level with level, so
					// any pair the message carries is stored as received.
					target.max_level = reader.ReadInt32();
					continue;
				}
			case 95:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				{
					game.net.data.StoC.db_character target = obj;
					reader.Hint(WireType.SignedVariant);
					target.stamina_buy_count = reader.ReadInt32();
					continue;
				}
			case 96:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				{
					game.net.data.StoC.db_character target = obj;
					reader.Hint(WireType.SignedVariant);
					target.energy_buy_count = reader.ReadInt32();
					continue;
				}
			case 97:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				{
					game.net.data.StoC.db_character target = obj;
					reader.Hint(WireType.SignedVariant);
					// Fields 97 to 103 are seven signed zigzag reads, each into its own rank_list
					// property.
					target.rank_list_level = reader.ReadInt32();
					continue;
				}
			case 98:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				{
					game.net.data.StoC.db_character target = obj;
					reader.Hint(WireType.SignedVariant);
					target.rank_list_campaign = reader.ReadInt32();
					continue;
				}
			case 99:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				{
					game.net.data.StoC.db_character target = obj;
					reader.Hint(WireType.SignedVariant);
					target.rank_list_instance = reader.ReadInt32();
					continue;
				}
			case 100:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				{
					game.net.data.StoC.db_character target = obj;
					reader.Hint(WireType.SignedVariant);
					target.rank_list_total_gen_level = reader.ReadInt32();
					continue;
				}
			case 101:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				{
					game.net.data.StoC.db_character target = obj;
					reader.Hint(WireType.SignedVariant);
					target.rank_list_pvp_point = reader.ReadInt32();
					continue;
				}
			case 102:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				{
					game.net.data.StoC.db_character target = obj;
					reader.Hint(WireType.SignedVariant);
					target.rank_list_guild_level = reader.ReadInt32();
					continue;
				}
			case 103:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				{
					game.net.data.StoC.db_character target = obj;
					reader.Hint(WireType.SignedVariant);
					target.rank_list_guild_rep = reader.ReadInt32();
					continue;
				}
			case 104:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				{
					game.net.data.StoC.db_character target = obj;
					reader.Hint(WireType.SignedVariant);
					// Field 104 is signed zigzag, read into gold_training_today.
					target.gold_training_today = reader.ReadInt32();
					continue;
				}
			case 105:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				{
					game.net.data.StoC.db_character target = obj;
					reader.Hint(WireType.SignedVariant);
					target.dongtian_speedup_today = reader.ReadInt32();
					continue;
				}
			case 106:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				{
					game.net.data.StoC.db_character target = obj;
					reader.Hint(WireType.SignedVariant);
					// Field 106 is signed zigzag, read into general_carry_slot_bought.
					target.general_carry_slot_bought = reader.ReadInt32();
					continue;
				}
			case 107:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				{
					game.net.data.StoC.db_character target = obj;
					reader.Hint(WireType.SignedVariant);
					// Field 107 is signed zigzag, read into last_levelup_time.
					target.last_levelup_time = reader.ReadInt32();
					continue;
				}
			case 108:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// Fields 108 and 109 are unsigned 32-bit varints.
				obj.quest_version = reader.ReadUInt32();
				continue;
			case 109:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.activity_version = reader.ReadUInt32();
				continue;
			case 110:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				{
					game.net.data.StoC.db_character target = obj;
					reader.Hint(WireType.SignedVariant);
					// Fields 110 to 113 are signed zigzag reads. Fields 121 to 123, further down,
					// are unsigned reads into the matching _times properties.
					target.generalsoul_blue = reader.ReadInt32();
					continue;
				}
			case 111:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				{
					game.net.data.StoC.db_character target = obj;
					reader.Hint(WireType.SignedVariant);
					target.generalsoul_purple = reader.ReadInt32();
					continue;
				}
			case 112:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				{
					game.net.data.StoC.db_character target = obj;
					reader.Hint(WireType.SignedVariant);
					target.generalsoul_orange = reader.ReadInt32();
					continue;
				}
			case 113:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				{
					game.net.data.StoC.db_character target = obj;
					reader.Hint(WireType.SignedVariant);
					target.generalsoul_red = reader.ReadInt32();
					continue;
				}
			case 114:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// Fields 114 to 117 are unsigned 32-bit varints.
				obj.star_tech = reader.ReadUInt32();
				continue;
			case 115:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.building_quest_version = reader.ReadUInt32();
				continue;
			case 116:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.next_monster_time = reader.ReadUInt32();
				continue;
			case 117:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.online_accumulated_time = reader.ReadUInt32();
				continue;
			case 118:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// Field 118 is a boolean varint, read into anti_addicted_on.
				obj.anti_addicted_on = reader.ReadBoolean();
				continue;
			case 119:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// Fields 119 to 138 are all unsigned 32-bit varints, stored directly with no hint.
				obj.god_challenge_level = reader.ReadUInt32();
				continue;
			case 120:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.god_bonus_today = reader.ReadUInt32();
				continue;
			case 121:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// Field 121 is read as unsigned, while generalsoul_blue at field 110 is signed, so
				// the two travel with different encodings.
				obj.generalsoul_blue_times = reader.ReadUInt32();
				continue;
			case 122:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.generalsoul_purple_times = reader.ReadUInt32();
				continue;
			case 123:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.generalsoul_orange_times = reader.ReadUInt32();
				continue;
			case 124:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.artifact_remind = reader.ReadUInt32();
				continue;
			case 125:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.monster_assist_count = reader.ReadUInt32();
				continue;
			case 126:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.last_battle_score = reader.ReadUInt32();
				continue;
			case 127:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// Field 127 is unsigned. A value of 100000 encodes as three bytes, 0xA0 0x8D 0x06.
				obj.pay = reader.ReadUInt32();
				continue;
			case 128:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.money_consume = reader.ReadUInt32();
				continue;
			case 129:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.gold_consume = reader.ReadUInt32();
				continue;
			case 130:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.online_time = reader.ReadUInt32();
				continue;
			case 131:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.noreg_end_time = reader.ReadUInt32();
				continue;
			case 132:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.notalk_end_time = reader.ReadUInt32();
				continue;
			case 133:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// Field 133 is an unsigned 32-bit varint, read into client_version.
				obj.client_version = reader.ReadUInt32();
				continue;
			case 134:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.campaign_progress = reader.ReadUInt32();
				continue;
			case 135:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.anecdote_elite_progress = reader.ReadUInt32();
				continue;
			case 136:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.troop_try_count = reader.ReadUInt32();
				continue;
			case 137:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.troop_elite_try_count = reader.ReadUInt32();
				continue;
			case 138:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.abnormal_monster_ratio = reader.ReadUInt32();
				continue;
			case 139:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// Field 139 is a boolean varint, read into quiz_assist.
				obj.quiz_assist = reader.ReadBoolean();
				continue;
			case 140:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.meditation_start = reader.ReadUInt32();
				continue;
			case 141:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// Fields 140 to 142 are unsigned 32-bit varints.
				obj.meditation_exp = reader.ReadUInt32();
				continue;
			case 142:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.next_demon_time = reader.ReadUInt32();
				continue;
			case 143:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// Field 143 is a boolean varint, read into newbie_gift.
				obj.newbie_gift = reader.ReadBoolean();
				continue;
			case 144:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.purple_gen_award = reader.ReadUInt32();
				continue;
			case 145:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// Fields 144 to 146 are unsigned 32-bit varints.
				obj.reputation_level = reader.ReadUInt32();
				continue;
			case 146:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.next_stamina_time = reader.ReadUInt32();
				continue;
			case 147:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				{
					game.net.data.StoC.db_character target = obj;
					reader.Hint(WireType.SignedVariant);
					// Fields 147 to 150 are signed zigzag reads.
					target.sliver_pick = reader.ReadInt32();
					continue;
				}
			case 148:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				{
					game.net.data.StoC.db_character target = obj;
					reader.Hint(WireType.SignedVariant);
					target.gold_pick_times = reader.ReadInt32();
					continue;
				}
			case 149:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				{
					game.net.data.StoC.db_character target = obj;
					reader.Hint(WireType.SignedVariant);
					target.enchant_double = reader.ReadInt32();
					continue;
				}
			case 150:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				{
					game.net.data.StoC.db_character target = obj;
					reader.Hint(WireType.SignedVariant);
					target.buy_silverpick = reader.ReadInt32();
					continue;
				}
			case 151:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// Fields 151 and 152 are unsigned 32-bit varints.
				obj.battle_score = reader.ReadUInt32();
				continue;
			case 152:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.battle_initiative = reader.ReadUInt32();
				continue;
			case 153:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// Fields 153 and 154 call ReadInt32 with no hint, unlike the signed fields around
				// them. The varint is therefore taken as plain two's-complement, so wire 1 gives
				// 1, not -1 as a zigzag read would.
				obj.gem_shard = reader.ReadInt32();
				continue;
			case 154:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// Field 154 has no hint, like field 153. Wire 5 gives 5.
				obj.gem_essence = reader.ReadInt32();
				continue;
			case 155:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// Field 155 is an unsigned 32-bit varint, read into shop_open.
				obj.shop_open = reader.ReadUInt32();
				continue;
			case 156:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// Fields 156 and 157 are boolean varints.
				obj.anecdote_new = reader.ReadBoolean();
				continue;
			case 157:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.amulet_new = reader.ReadBoolean();
				continue;
			case 158:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// Field 158 is an unsigned 32-bit varint, read into last_mystery_shop_refresh.
				obj.last_mystery_shop_refresh = reader.ReadUInt32();
				continue;
			case 159:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// Field 159 is a boolean varint, read into building_immediate.
				obj.building_immediate = reader.ReadBoolean();
				continue;
			case 160:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// Fields 160 to 162 are unsigned 32-bit varints.
				obj.genquest_version = reader.ReadUInt32();
				continue;
			case 161:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.hardcode_version = reader.ReadUInt32();
				continue;
			case 162:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.next_dummy_challenge_level = reader.ReadUInt32();
				continue;
			case 163:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				{
					game.net.data.StoC.db_character target = obj;
					reader.Hint(WireType.SignedVariant);
					// Fields 163 to 165 are signed zigzag reads.
					target.practice_exchange = reader.ReadInt32();
					continue;
				}
			case 164:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				{
					game.net.data.StoC.db_character target = obj;
					reader.Hint(WireType.SignedVariant);
					target.practice_exchange_gold = reader.ReadInt32();
					continue;
				}
			case 165:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				{
					game.net.data.StoC.db_character target = obj;
					reader.Hint(WireType.SignedVariant);
					target.skill_point = reader.ReadInt32();
					continue;
				}
			case 166:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// Field 166 is an unsigned 32-bit varint, read into quest22.
				obj.quest22 = reader.ReadUInt32();
				continue;
			case 167:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// Field 167 is a boolean varint, read into add_favorite.
				obj.add_favorite = reader.ReadBoolean();
				continue;
			case 168:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				{
					game.net.data.StoC.db_character target = obj;
					reader.Hint(WireType.SignedVariant);
					// Fields 168 to 173 are six signed zigzag reads, one for each fruit property
					// and one for gold_fruit.
					target.fruit1 = reader.ReadInt32();
					continue;
				}
			case 169:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				{
					game.net.data.StoC.db_character target = obj;
					reader.Hint(WireType.SignedVariant);
					target.fruit2 = reader.ReadInt32();
					continue;
				}
			case 170:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				{
					game.net.data.StoC.db_character target = obj;
					reader.Hint(WireType.SignedVariant);
					target.fruit3 = reader.ReadInt32();
					continue;
				}
			case 171:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				{
					game.net.data.StoC.db_character target = obj;
					reader.Hint(WireType.SignedVariant);
					target.fruit4 = reader.ReadInt32();
					continue;
				}
			case 172:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				{
					game.net.data.StoC.db_character target = obj;
					reader.Hint(WireType.SignedVariant);
					target.fruit5 = reader.ReadInt32();
					continue;
				}
			case 173:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				{
					game.net.data.StoC.db_character target = obj;
					reader.Hint(WireType.SignedVariant);
					target.gold_fruit = reader.ReadInt32();
					continue;
				}
			case 174:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// Fields 174 and 175 are unsigned 32-bit varints.
				obj.sdcampaign_version = reader.ReadUInt32();
				continue;
			case 175:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.quest69 = reader.ReadUInt32();
				continue;
			case 176:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// Field 176 is a boolean varint, read into enchant_dragon_protect.
				obj.enchant_dragon_protect = reader.ReadBoolean();
				continue;
			case 177:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// Fields 177 to 180 are unsigned 32-bit varints.
				obj.enchant_no_dragon = reader.ReadUInt32();
				continue;
			case 178:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.enchant_no_dragon_silver = reader.ReadUInt32();
				continue;
			case 179:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.hero_token = reader.ReadUInt32();
				continue;
			case 180:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.hero_token_time = reader.ReadUInt32();
				continue;
			case 181:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				{
					game.net.data.StoC.db_character target = obj;
					reader.Hint(WireType.SignedVariant);
					// Field 181 is signed zigzag, read into dark_iron.
					target.dark_iron = reader.ReadInt32();
					continue;
				}
			case 182:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// Field 182 is an unsigned 32-bit varint, read into equipment_forge.
				obj.equipment_forge = reader.ReadUInt32();
				continue;
			case 183:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				{
					game.net.data.StoC.db_character target = obj;
					reader.Hint(WireType.SignedVariant);
					// Fields 183 to 186 are signed zigzag reads.
					target.hequ_online_gift = reader.ReadInt32();
					continue;
				}
			case 184:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				{
					game.net.data.StoC.db_character target = obj;
					reader.Hint(WireType.SignedVariant);
					target.diamond = reader.ReadInt32();
					continue;
				}
			case 185:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				{
					game.net.data.StoC.db_character target = obj;
					reader.Hint(WireType.SignedVariant);
					target.talent_times = reader.ReadInt32();
					continue;
				}
			case 186:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				{
					game.net.data.StoC.db_character target = obj;
					reader.Hint(WireType.SignedVariant);
					target.talent_buy_times = reader.ReadInt32();
					continue;
				}
			case 187:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// Fields 187 to 193 are unsigned 32-bit varints.
				obj.talent_battling = reader.ReadUInt32();
				continue;
			case 188:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.purple_gen_free = reader.ReadUInt32();
				continue;
			case 189:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.login_days = reader.ReadUInt32();
				continue;
			case 190:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.daily_ranking_param1 = reader.ReadUInt32();
				continue;
			case 191:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.daily_ranking_param2 = reader.ReadUInt32();
				continue;
			case 192:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.daily_ranking_rank1 = reader.ReadUInt32();
				continue;
			case 193:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.daily_ranking_rank2 = reader.ReadUInt32();
				continue;
			case 194:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				{
					game.net.data.StoC.db_character target = obj;
					reader.Hint(WireType.SignedVariant);
					// Fields 194 to 197 are signed zigzag reads. gold_ios and gold_android are
					// filled independently.
					target.gold_ios = reader.ReadInt32();
					continue;
				}
			case 195:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				{
					game.net.data.StoC.db_character target = obj;
					reader.Hint(WireType.SignedVariant);
					target.gold_android = reader.ReadInt32();
					continue;
				}
			case 196:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				{
					game.net.data.StoC.db_character target = obj;
					reader.Hint(WireType.SignedVariant);
					target.anecdote_hero_try = reader.ReadInt32();
					continue;
				}
			case 197:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				{
					game.net.data.StoC.db_character target = obj;
					reader.Hint(WireType.SignedVariant);
					target.anecdote_hero_buy = reader.ReadInt32();
					continue;
				}
			case 198:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// Fields 198 to 202 are unsigned 32-bit varints.
				obj.online_seconds = reader.ReadUInt32();
				continue;
			case 199:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.firstday_exp = reader.ReadUInt32();
				continue;
			case 200:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.firstcharge_bonus = reader.ReadUInt32();
				continue;
			case 201:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.pc_online_seconds = reader.ReadUInt32();
				continue;
			case 202:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.pc_awards_got = reader.ReadUInt32();
				continue;
			case 203:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				{
					game.net.data.StoC.db_character target = obj;
					reader.Hint(WireType.SignedVariant);
					// Field 203 is signed zigzag, read into online_times_got.
					target.online_times_got = reader.ReadInt32();
					continue;
				}
			case 204:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// Fields 204 to 207 are unsigned 32-bit varints.
				obj.first_order_bonus = reader.ReadUInt32();
				continue;
			case 205:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.checkin_times = reader.ReadUInt32();
				continue;
			case 206:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.checkin_today = reader.ReadUInt32();
				continue;
			case 207:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.sp_general_event_type = reader.ReadUInt32();
				continue;
			case 208:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				{
					game.net.data.StoC.db_character target = obj;
					reader.Hint(WireType.SignedVariant);
					// Field 208 is signed zigzag, while field 210, for the related buy count, is
					// unsigned.
					target.high_stone = reader.ReadInt32();
					continue;
				}
			case 209:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// Fields 209 to 213 are unsigned 32-bit varints.
				obj.artifact_luck = reader.ReadUInt32();
				continue;
			case 210:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.high_stone_buy_times = reader.ReadUInt32();
				continue;
			case 211:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.general_public_exp = reader.ReadUInt32();
				continue;
			case 212:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.general_star_challenge_free_times = reader.ReadUInt32();
				continue;
			case 213:
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// Field 213 is the highest field number handled. Its tag is 213 << 3 = 1704, sent
				// as the two bytes 0xA8 0x0D.
				obj.general_star_challenge_times = reader.ReadUInt32();
				continue;
			default:
			{
				// Even a message made only of unrecognised fields produces an object, because the
				// lazy creation also runs in the default case.
				if (obj == null)
				{
					game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// Field numbers with no case, such as 0 or 214 and above, are not dropped. The
				// reader copies the whole field, header and payload, into the object's extension
				// store, which is why obj must be passed here. Several unknown fields are appended
				// one after another in the order they arrive.
				reader.AppendExtensionData(obj);
				continue;
			}
			}
		}
		// Reached when the message is empty, or when the caller passed null and no field arrived.
		// A fresh default instance is still created and registered, so callers never receive null.
		if (obj == null)
		{
			game.net.data.StoC.db_character created = new game.net.data.StoC.db_character();
			ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		// Returns the object the caller passed in, or the instance created above.
		return obj;
	}
}
