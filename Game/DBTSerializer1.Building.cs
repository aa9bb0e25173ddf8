/*
 * Converts several building-related record types to and from the protocol-buffers wire format,
 * inside a TypeModel. Each Read walks the stream one field header at a time and switches on the
 * field number to fill the matching member. It creates the target instance only when it is needed,
 * registers it with the reader through NoteObject, and keeps any field number it does not know as
 * extension data. Each Write rejects subclass instances, emits only non-default members in
 * ascending field order, and then appends the kept extension data. The methods share no state; the
 * reader or writer passed in carries the stream position.
 */
using System;
using game.net.data.StoC;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class DBTSerializer1 : TypeModel
{
	/// <summary>
	/// Fills obj from the reader, or a new db_building if obj is null, and returns it. Fields 1 to
	/// 22 map to members. Strings arrive length-delimited, limit, population and automatic as
	/// zigzag signed variants, interact as a boolean, and the rest as plain unsigned variants. A
	/// field missing from the stream leaves its member untouched, so passing an existing instance
	/// merges into it rather than resetting it.
	/// </summary>
	private static db_building Read(db_building obj, ProtoReader reader)
	{
		int i;
		// ReadFieldHeader returns the next field number, or 0 when the message ends, which stops
		// the loop. For example, the tag byte 0x08 yields field 1 with wire type varint.
		while ((i = reader.ReadFieldHeader()) > 0)
		{
			switch (i)
			{
				case 1:
				{
					// The instance is created only once a field arrives. NoteObject registers it
					// with the reader before any member is set, so reference tracking sees the
					// object being filled. The same guard repeats in every case because any field
					// may come first.
					if (obj == null)
					{
						db_building created = new db_building();

						ProtoReader.NoteObject(created, reader);
						obj = created;
					}

					obj.id = reader.ReadUInt32();
					// continue restarts the while loop, so a recognized field skips the
					// extension-data step below the switch.
					continue;
				}
				case 2:
				{
					if (obj == null)
					{
						db_building created = new db_building();

						ProtoReader.NoteObject(created, reader);
						obj = created;
					}

					db_building target = obj;
					string value = reader.ReadString();

					// A null result leaves the current name in place, keeping whatever the
					// constructor or an earlier merge set.
					if (value != null)
						target.name = value;
					continue;
				}
				case 3:
				{
					if (obj == null)
					{
						db_building created = new db_building();

						ProtoReader.NoteObject(created, reader);
						obj = created;
					}

					db_building target = obj;
					string value = reader.ReadString();

					if (value != null)
						target.desc = value;
					continue;
				}
				case 4:
				{
					if (obj == null)
					{
						db_building created = new db_building();

						ProtoReader.NoteObject(created, reader);
						obj = created;
					}

					obj.type = reader.ReadUInt32();
					continue;
				}
				case 5:
				{
					if (obj == null)
					{
						db_building created = new db_building();

						ProtoReader.NoteObject(created, reader);
						obj = created;
					}

					obj.icon = reader.ReadUInt32();
					continue;
				}
				case 6:
				{
					if (obj == null)
					{
						db_building created = new db_building();

						ProtoReader.NoteObject(created, reader);
						obj = created;
					}

					db_building target = obj;
					string value = reader.ReadString();

					if (value != null)
						target.model_name = value;
					continue;
				}
				case 7:
				{
					if (obj == null)
					{
						db_building created = new db_building();

						ProtoReader.NoteObject(created, reader);
						obj = created;
					}

					obj.open_level = reader.ReadUInt32();
					continue;
				}
				case 8:
				{
					if (obj == null)
					{
						db_building created = new db_building();

						ProtoReader.NoteObject(created, reader);
						obj = created;
					}

					obj.area = reader.ReadUInt32();
					continue;
				}
				case 9:
				{
					if (obj == null)
					{
						db_building created = new db_building();

						ProtoReader.NoteObject(created, reader);
						obj = created;
					}

					db_building target = obj;

					// The hint switches the next read to zigzag decoding, so wire value 1 becomes
					// -1 and 2 becomes 1. Without it, a negative limit from a zigzag writer would
					// come back as a large positive number.
					reader.Hint(WireType.SignedVariant);
					target.limit = reader.ReadInt32();
					continue;
				}
				case 10:
				{
					if (obj == null)
					{
						db_building created = new db_building();

						ProtoReader.NoteObject(created, reader);
						obj = created;
					}

					db_building target = obj;

					reader.Hint(WireType.SignedVariant);
					target.population = reader.ReadInt32();
					continue;
				}
				case 11:
				{
					if (obj == null)
					{
						db_building created = new db_building();

						ProtoReader.NoteObject(created, reader);
						obj = created;
					}

					db_building target = obj;

					reader.Hint(WireType.SignedVariant);
					target.automatic = reader.ReadInt32();
					continue;
				}
				case 12:
				{
					if (obj == null)
					{
						db_building created = new db_building();

						ProtoReader.NoteObject(created, reader);
						obj = created;
					}

					obj.gold_consume = reader.ReadUInt32();
					continue;
				}
				case 13:
				{
					if (obj == null)
					{
						db_building created = new db_building();

						ProtoReader.NoteObject(created, reader);
						obj = created;
					}

					obj.wood_consume = reader.ReadUInt32();
					continue;
				}
				case 14:
				{
					if (obj == null)
					{
						db_building created = new db_building();

						ProtoReader.NoteObject(created, reader);
						obj = created;
					}

					obj.mine_consume = reader.ReadUInt32();
					continue;
				}
				case 15:
				{
					if (obj == null)
					{
						db_building created = new db_building();

						ProtoReader.NoteObject(created, reader);
						obj = created;
					}

					obj.mana_consume = reader.ReadUInt32();
					continue;
				}
				case 16:
				{
					if (obj == null)
					{
						db_building created = new db_building();

						ProtoReader.NoteObject(created, reader);
						obj = created;
					}

					obj.wood_sell = reader.ReadUInt32();
					continue;
				}
				case 17:
				{
					if (obj == null)
					{
						db_building created = new db_building();

						ProtoReader.NoteObject(created, reader);
						obj = created;
					}

					obj.mine_sell = reader.ReadUInt32();
					continue;
				}
				case 18:
				{
					if (obj == null)
					{
						db_building created = new db_building();

						ProtoReader.NoteObject(created, reader);
						obj = created;
					}

					obj.mana_sell = reader.ReadUInt32();
					continue;
				}
				case 19:
				{
					if (obj == null)
					{
						db_building created = new db_building();

						ProtoReader.NoteObject(created, reader);
						obj = created;
					}

					obj.capacity = reader.ReadUInt32();
					continue;
				}
				case 20:
				{
					if (obj == null)
					{
						db_building created = new db_building();

						ProtoReader.NoteObject(created, reader);
						obj = created;
					}

					obj.prebuilding = reader.ReadUInt32();
					continue;
				}
				case 21:
				{
					if (obj == null)
					{
						db_building created = new db_building();

						ProtoReader.NoteObject(created, reader);
						obj = created;
					}

					obj.build_time = reader.ReadUInt32();
					continue;
				}
				case 22:
				{
					if (obj == null)
					{
						db_building created = new db_building();

						ProtoReader.NoteObject(created, reader);
						obj = created;
					}

					// Field 22 is the only boolean member here; it travels as a varint.
					obj.interact = reader.ReadBoolean();
					continue;
				}
			}

			// Reached only for field numbers the switch does not handle, such as 23; the object
			// must exist before the unknown field can be attached to it.
			if (obj == null)
			{
				db_building created = new db_building();

				ProtoReader.NoteObject(created, reader);
				obj = created;
			}

			// AppendExtensionData consumes the unknown field's payload and stores it with the
			// object. This keeps the loop aligned on the next header and lets a later write emit
			// the field again.
			reader.AppendExtensionData(obj);
		}

		// An empty message never enters the loop body, so an instance is created here anyway;
		// callers get a non-null db_building even from zero bytes of input.
		if (obj == null)
		{
			db_building created = new db_building();

			ProtoReader.NoteObject(created, reader);
			obj = created;
		}

		return obj;
	}

	/// <summary>
	/// Writes each nonzero or non-empty member of a db_building_area under field numbers 1 to 13,
	/// in ascending order.
	/// </summary>
	private static void Write(db_building_area obj, ProtoWriter writer)
	{
		// This is an exact type check: a subclass instance makes ThrowUnexpectedSubtype throw
		// before anything is written for it.
		if (obj.GetType() != typeof(db_building_area))
			TypeModel.ThrowUnexpectedSubtype(typeof(db_building_area), obj.GetType());

		uint num = obj.id;

		// Zero is skipped, and Read then leaves id at its existing value, so zero and an absent id
		// look the same on the wire. For id 300 the output is header byte 0x08 followed by the
		// varint bytes 0xAC 0x02.
		if (num != 0U)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(num, writer);
		}

		string text = obj.name;

		// Null and empty strings are both skipped. Otherwise header byte 0x12 (field 2,
		// length-delimited) precedes the length and the UTF-8 bytes.
		if (text != null && text != "")
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			ProtoWriter.WriteString(text, writer);
		}

		string text2 = obj.desc;

		if (text2 != null && text2 != "")
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
			ProtoWriter.WriteString(text2, writer);
		}

		uint num2 = obj.left_area;

		if (num2 != 0U)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(num2, writer);
		}

		uint num3 = obj.left_scene;

		if (num3 != 0U)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(num3, writer);
		}

		uint num4 = obj.right_area;

		if (num4 != 0U)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(num4, writer);
		}

		uint num5 = obj.right_scene;

		if (num5 != 0U)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(num5, writer);
		}

		uint num6 = obj.up_area;

		if (num6 != 0U)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(num6, writer);
		}

		uint num7 = obj.up_scene;

		if (num7 != 0U)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(num7, writer);
		}

		uint num8 = obj.bottom_area;

		if (num8 != 0U)
		{
			ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(num8, writer);
		}

		uint num9 = obj.bottom_scene;

		if (num9 != 0U)
		{
			ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(num9, writer);
		}

		uint num10 = obj.open_level;

		if (num10 != 0U)
		{
			// Field 12 uses header byte 0x60, which is (12 << 3) | 0; every header in this method
			// fits in one byte because field numbers stay below 16.
			ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(num10, writer);
		}

		uint num11 = obj.open_gold;

		if (num11 != 0U)
		{
			ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(num11, writer);
		}

		// Unknown fields captured by an earlier Read are written after the known ones, so data
		// under other field numbers is carried through.
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads the same field numbers that the Write above emits. All are unsigned variants except
	/// fields 2 and 3, which are strings, and members missing from the stream keep their current
	/// values.
	/// </summary>
	private static db_building_area Read(db_building_area obj, ProtoReader reader)
	{
		int i;
		// Field order on the wire does not matter: a repeated field number simply overwrites the
		// member with the later value.
		while ((i = reader.ReadFieldHeader()) > 0)
		{
			switch (i)
			{
				case 1:
				{
					if (obj == null)
					{
						db_building_area created = new db_building_area();

						ProtoReader.NoteObject(created, reader);
						obj = created;
					}

					obj.id = reader.ReadUInt32();
					continue;
				}
				case 2:
				{
					if (obj == null)
					{
						db_building_area created = new db_building_area();

						ProtoReader.NoteObject(created, reader);
						obj = created;
					}

					db_building_area target = obj;
					string value = reader.ReadString();

					if (value != null)
						target.name = value;
					continue;
				}
				case 3:
				{
					if (obj == null)
					{
						db_building_area created = new db_building_area();

						ProtoReader.NoteObject(created, reader);
						obj = created;
					}

					db_building_area target = obj;
					string value = reader.ReadString();

					if (value != null)
						target.desc = value;
					continue;
				}
				case 4:
				{
					if (obj == null)
					{
						db_building_area created = new db_building_area();

						ProtoReader.NoteObject(created, reader);
						obj = created;
					}

					obj.left_area = reader.ReadUInt32();
					continue;
				}
				case 5:
				{
					if (obj == null)
					{
						db_building_area created = new db_building_area();

						ProtoReader.NoteObject(created, reader);
						obj = created;
					}

					obj.left_scene = reader.ReadUInt32();
					continue;
				}
				case 6:
				{
					if (obj == null)
					{
						db_building_area created = new db_building_area();

						ProtoReader.NoteObject(created, reader);
						obj = created;
					}

					obj.right_area = reader.ReadUInt32();
					continue;
				}
				case 7:
				{
					if (obj == null)
					{
						db_building_area created = new db_building_area();

						ProtoReader.NoteObject(created, reader);
						obj = created;
					}

					obj.right_scene = reader.ReadUInt32();
					continue;
				}
				case 8:
				{
					if (obj == null)
					{
						db_building_area created = new db_building_area();

						ProtoReader.NoteObject(created, reader);
						obj = created;
					}

					obj.up_area = reader.ReadUInt32();
					continue;
				}
				case 9:
				{
					if (obj == null)
					{
						db_building_area created = new db_building_area();

						ProtoReader.NoteObject(created, reader);
						obj = created;
					}

					obj.up_scene = reader.ReadUInt32();
					continue;
				}
				case 10:
				{
					if (obj == null)
					{
						db_building_area created = new db_building_area();

						ProtoReader.NoteObject(created, reader);
						obj = created;
					}

					obj.bottom_area = reader.ReadUInt32();
					continue;
				}
				case 11:
				{
					if (obj == null)
					{
						db_building_area created = new db_building_area();

						ProtoReader.NoteObject(created, reader);
						obj = created;
					}

					obj.bottom_scene = reader.ReadUInt32();
					continue;
				}
				case 12:
				{
					if (obj == null)
					{
						db_building_area created = new db_building_area();

						ProtoReader.NoteObject(created, reader);
						obj = created;
					}

					obj.open_level = reader.ReadUInt32();
					continue;
				}
				case 13:
				{
					if (obj == null)
					{
						db_building_area created = new db_building_area();

						ProtoReader.NoteObject(created, reader);
						obj = created;
					}

					obj.open_gold = reader.ReadUInt32();
					continue;
				}
			}

			// Only field numbers outside 1 to 13 get here.
			if (obj == null)
			{
				db_building_area created = new db_building_area();

				ProtoReader.NoteObject(created, reader);
				obj = created;
			}

			reader.AppendExtensionData(obj);
		}

		// Guarantees a non-null result when the stream held no fields.
		if (obj == null)
		{
			db_building_area created = new db_building_area();

			ProtoReader.NoteObject(created, reader);
			obj = created;
		}

		return obj;
	}

	/// <summary>
	/// Serializes a db_building_interact_drop. id, param0 and param1 are signed and go out
	/// zigzag-encoded; idbuilding, idtreasure_type and ratio go out as plain unsigned variants.
	/// </summary>
	private static void Write(db_building_interact_drop obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(db_building_interact_drop))
			TypeModel.ThrowUnexpectedSubtype(typeof(db_building_interact_drop), obj.GetType());

		int num = obj.id;

		if (num != 0)
		{
			// SignedVariant makes WriteInt32 zigzag-encode, so id -1 is written as the single byte
			// 1 instead of a ten-byte varint. The Read below hints SignedVariant for field 1 to
			// decode it back.
			ProtoWriter.WriteFieldHeader(1, WireType.SignedVariant, writer);
			ProtoWriter.WriteInt32(num, writer);
		}

		uint num2 = obj.idbuilding;

		if (num2 != 0U)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(num2, writer);
		}

		uint num3 = obj.idtreasure_type;

		if (num3 != 0U)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(num3, writer);
		}

		// Only zero is skipped, so negative param values are written, for example -3 as zigzag 5.
		int num4 = obj.param0;

		if (num4 != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.SignedVariant, writer);
			ProtoWriter.WriteInt32(num4, writer);
		}

		int num5 = obj.param1;

		if (num5 != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.SignedVariant, writer);
			ProtoWriter.WriteInt32(num5, writer);
		}

		uint num6 = obj.ratio;

		if (num6 != 0U)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(num6, writer);
		}

		// Extension data follows the six known fields.
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads fields 1 to 6 into a db_building_interact_drop, creating it on the first field if obj
	/// is null. The wire type expected for each field matches the Write above.
	/// </summary>
	private static db_building_interact_drop Read(db_building_interact_drop obj, ProtoReader reader)
	{
		int i;
		while ((i = reader.ReadFieldHeader()) > 0)
		{
			switch (i)
			{
				case 1:
				{
					if (obj == null)
					{
						db_building_interact_drop created = new db_building_interact_drop();

						ProtoReader.NoteObject(created, reader);
						obj = created;
					}

					db_building_interact_drop target = obj;

					// This matches the SignedVariant header written for id; a zigzag value of 3
					// decodes to -2.
					reader.Hint(WireType.SignedVariant);
					target.id = reader.ReadInt32();
					continue;
				}
				case 2:
				{
					if (obj == null)
					{
						db_building_interact_drop created = new db_building_interact_drop();

						ProtoReader.NoteObject(created, reader);
						obj = created;
					}

					obj.idbuilding = reader.ReadUInt32();
					continue;
				}
				case 3:
				{
					if (obj == null)
					{
						db_building_interact_drop created = new db_building_interact_drop();

						ProtoReader.NoteObject(created, reader);
						obj = created;
					}

					obj.idtreasure_type = reader.ReadUInt32();
					continue;
				}
				case 4:
				{
					if (obj == null)
					{
						db_building_interact_drop created = new db_building_interact_drop();

						ProtoReader.NoteObject(created, reader);
						obj = created;
					}

					db_building_interact_drop target = obj;

					reader.Hint(WireType.SignedVariant);
					target.param0 = reader.ReadInt32();
					continue;
				}
				case 5:
				{
					if (obj == null)
					{
						db_building_interact_drop created = new db_building_interact_drop();

						ProtoReader.NoteObject(created, reader);
						obj = created;
					}

					db_building_interact_drop target = obj;

					reader.Hint(WireType.SignedVariant);
					target.param1 = reader.ReadInt32();
					continue;
				}
				case 6:
				{
					if (obj == null)
					{
						db_building_interact_drop created = new db_building_interact_drop();

						ProtoReader.NoteObject(created, reader);
						obj = created;
					}

					obj.ratio = reader.ReadUInt32();
					continue;
				}
			}

			// Reached for field numbers other than 1 to 6.
			if (obj == null)
			{
				db_building_interact_drop created = new db_building_interact_drop();

				ProtoReader.NoteObject(created, reader);
				obj = created;
			}

			reader.AppendExtensionData(obj);
		}

		if (obj == null)
		{
			db_building_interact_drop created = new db_building_interact_drop();

			ProtoReader.NoteObject(created, reader);
			obj = created;
		}

		// Non-null even when the input carried no fields.
		return obj;
	}

	/// <summary>
	/// Writes a db_building_island: numeric ids and sizes as unsigned variants, and name, desc and
	/// position as strings under fields 2, 3 and 8.
	/// </summary>
	private static void Write(db_building_island obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(db_building_island))
			TypeModel.ThrowUnexpectedSubtype(typeof(db_building_island), obj.GetType());

		uint num = obj.id;

		if (num != 0U)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(num, writer);
		}

		string text = obj.name;

		if (text != null && text != "")
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			ProtoWriter.WriteString(text, writer);
		}

		string text2 = obj.desc;

		if (text2 != null && text2 != "")
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
			ProtoWriter.WriteString(text2, writer);
		}

		uint num2 = obj.idarea;

		if (num2 != 0U)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(num2, writer);
		}

		uint num3 = obj.idbuilding;

		if (num3 != 0U)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(num3, writer);
		}

		uint num4 = obj.width;

		if (num4 != 0U)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(num4, writer);
		}

		uint num5 = obj.height;

		if (num5 != 0U)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(num5, writer);
		}

		string text3 = obj.position;

		// position is written as an opaque string; no part of it is parsed or checked here.
		if (text3 != null && text3 != "")
		{
			ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
			ProtoWriter.WriteString(text3, writer);
		}

		// Kept unknown fields are appended after field 8.
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads fields 1 to 8 into a db_building_island, creating and registering the instance on the
	/// first field if obj is null.
	/// </summary>
	private static db_building_island Read(db_building_island obj, ProtoReader reader)
	{
		int i;
		while ((i = reader.ReadFieldHeader()) > 0)
		{
			switch (i)
			{
				case 1:
				{
					if (obj == null)
					{
						db_building_island created = new db_building_island();

						ProtoReader.NoteObject(created, reader);
						obj = created;
					}

					obj.id = reader.ReadUInt32();
					continue;
				}
				case 2:
				{
					if (obj == null)
					{
						db_building_island created = new db_building_island();

						ProtoReader.NoteObject(created, reader);
						obj = created;
					}

					db_building_island target = obj;
					string value = reader.ReadString();

					if (value != null)
						target.name = value;
					continue;
				}
				case 3:
				{
					if (obj == null)
					{
						db_building_island created = new db_building_island();

						ProtoReader.NoteObject(created, reader);
						obj = created;
					}

					db_building_island target = obj;
					string value = reader.ReadString();

					if (value != null)
						target.desc = value;
					continue;
				}
				case 4:
				{
					if (obj == null)
					{
						db_building_island created = new db_building_island();

						ProtoReader.NoteObject(created, reader);
						obj = created;
					}

					obj.idarea = reader.ReadUInt32();
					continue;
				}
				case 5:
				{
					if (obj == null)
					{
						db_building_island created = new db_building_island();

						ProtoReader.NoteObject(created, reader);
						obj = created;
					}

					obj.idbuilding = reader.ReadUInt32();
					continue;
				}
				case 6:
				{
					if (obj == null)
					{
						db_building_island created = new db_building_island();

						ProtoReader.NoteObject(created, reader);
						obj = created;
					}

					obj.width = reader.ReadUInt32();
					continue;
				}
				case 7:
				{
					if (obj == null)
					{
						db_building_island created = new db_building_island();

						ProtoReader.NoteObject(created, reader);
						obj = created;
					}

					obj.height = reader.ReadUInt32();
					continue;
				}
				case 8:
				{
					if (obj == null)
					{
						db_building_island created = new db_building_island();

						ProtoReader.NoteObject(created, reader);
						obj = created;
					}

					db_building_island target = obj;
					string value = reader.ReadString();

					// A null result keeps the previous position.
					if (value != null)
						target.position = value;
					continue;
				}
			}

			if (obj == null)
			{
				db_building_island created = new db_building_island();

				ProtoReader.NoteObject(created, reader);
				obj = created;
			}

			// Field numbers above 8 are kept as extension data rather than dropped.
			reader.AppendExtensionData(obj);
		}

		if (obj == null)
		{
			db_building_island created = new db_building_island();

			ProtoReader.NoteObject(created, reader);
			obj = created;
		}

		// The instance is returned even if no field was read.
		return obj;
	}

	/// <summary>
	/// Writes a db_building_monster as fields 1 to 4: two unsigned ids followed by two strings,
	/// each omitted when zero, null or empty.
	/// </summary>
	private static void Write(db_building_monster obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(db_building_monster))
			TypeModel.ThrowUnexpectedSubtype(typeof(db_building_monster), obj.GetType());

		uint num = obj.id;

		if (num != 0U)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(num, writer);
		}

		uint num2 = obj.idarea;

		if (num2 != 0U)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(num2, writer);
		}

		string text = obj.position;

		if (text != null && text != "")
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
			ProtoWriter.WriteString(text, writer);
		}

		// rotation goes out under header byte 0x22, which is (4 << 3) | 2, the length-delimited
		// wire type.
		string text2 = obj.rotation;

		if (text2 != null && text2 != "")
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
			ProtoWriter.WriteString(text2, writer);
		}

		// Unknown fields kept from an earlier read are emitted last.
		ProtoWriter.AppendExtensionData(obj, writer);
	}
}
