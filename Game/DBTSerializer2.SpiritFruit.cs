public sealed partial class DBTSerializer2 : ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Reads one db_spirit_beast_award message into obj, or into a new instance if obj is null, and
	/// returns it. Each pass of the loop takes the next field number from ReadFieldHeader and ends
	/// when that number is zero or less. Field 1 is rank as a plain unsigned varint, fields 2 to 6
	/// are zigzag-encoded signed ints, and any other number is kept as extension data. A field
	/// missing from the input leaves obj's current value unchanged. If a field number appears
	/// twice, the later value overwrites the earlier one.
	/// </summary>
	private static game.net.data.StoC.db_spirit_beast_award Read(game.net.data.StoC.db_spirit_beast_award obj, ProtoBuf.ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (num != 3)
					{
						if (num != 4)
						{
							if (num != 5)
							{
								if (num != 6)
								{
									// This is the branch for an unrecognised field number. The
									// object is created first so the field has an owner.
									// AppendExtensionData then keeps its raw bytes on obj, so a
									// later Write of the same object can send them out again
									// instead of losing them.
									if (obj == null)
									{
										// Every branch repeats this null check, so whichever field
										// arrives first creates the instance. NoteObject registers
										// it with the reader before any field is set, and the
										// instance is registered only once per message.
										obj = new global::game.net.data.StoC.db_spirit_beast_award();
										ProtoBuf.ProtoReader.NoteObject(obj, reader);
									}
									reader.AppendExtensionData(obj);
								}
								else
								{
									if (obj == null)
									{
										obj = new global::game.net.data.StoC.db_spirit_beast_award();
										ProtoBuf.ProtoReader.NoteObject(obj, reader);
									}
									global::game.net.data.StoC.db_spirit_beast_award obj2 = obj;
									// SignedVariant makes the next ReadInt32 decode the varint as
									// zigzag. With zigzag, wire value 1 becomes -1, 2 becomes 1,
									// and 5 becomes -3. The sender must encode these fields the
									// same way, or the values decode wrongly: a plain varint 2
									// would be read here as 1.
									reader.Hint(ProtoBuf.WireType.SignedVariant);
									obj2.skill_fragment = reader.ReadInt32();
								}
							}
							else
							{
								if (obj == null)
								{
									obj = new global::game.net.data.StoC.db_spirit_beast_award();
									ProtoBuf.ProtoReader.NoteObject(obj, reader);
								}
								global::game.net.data.StoC.db_spirit_beast_award obj3 = obj;
								// black_fruit, field 5, uses the same zigzag hint, so a wire value
								// of 4 decodes to 2.
								reader.Hint(ProtoBuf.WireType.SignedVariant);
								obj3.black_fruit = reader.ReadInt32();
							}
						}
						else
						{
							if (obj == null)
							{
								obj = new global::game.net.data.StoC.db_spirit_beast_award();
								ProtoBuf.ProtoReader.NoteObject(obj, reader);
							}
							global::game.net.data.StoC.db_spirit_beast_award obj4 = obj;
							// enchant_stone is field 4. The hint must come before each read
							// because it only affects the very next read, not the whole message.
							reader.Hint(ProtoBuf.WireType.SignedVariant);
							obj4.enchant_stone = reader.ReadInt32();
						}
					}
					else
					{
						if (obj == null)
						{
							obj = new global::game.net.data.StoC.db_spirit_beast_award();
							ProtoBuf.ProtoReader.NoteObject(obj, reader);
						}
						global::game.net.data.StoC.db_spirit_beast_award obj5 = obj;
						// reputation is field 3 and is also zigzag, so negative values take few
						// bytes on the wire; for example, -1 is sent as the single byte 0x01.
						reader.Hint(ProtoBuf.WireType.SignedVariant);
						obj5.reputation = reader.ReadInt32();
					}
				}
				else
				{
					if (obj == null)
					{
						obj = new global::game.net.data.StoC.db_spirit_beast_award();
						ProtoBuf.ProtoReader.NoteObject(obj, reader);
					}
					global::game.net.data.StoC.db_spirit_beast_award obj6 = obj;
					// money is field 2. Without the hint, the reader would treat the varint as an
					// ordinary two's-complement int, and a negative amount would need ten bytes on
					// the wire to read back correctly.
					reader.Hint(ProtoBuf.WireType.SignedVariant);
					obj6.money = reader.ReadInt32();
				}
			}
			else
			{
				if (obj == null)
				{
					obj = new global::game.net.data.StoC.db_spirit_beast_award();
					ProtoBuf.ProtoReader.NoteObject(obj, reader);
				}
				// rank is the only field in this message read as unsigned with no hint, so a wire
				// value of 5 is taken as 5, not -3.
				obj.rank = reader.ReadUInt32();
			}
		}
		// An empty message, one with no field headers at all, still produces a new registered
		// instance. So when obj was passed in as null, the caller still gets an object back, with
		// default values.
		if (obj == null)
		{
			obj = new global::game.net.data.StoC.db_spirit_beast_award();
			ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	/// <summary>
	/// Writes the five unsigned fields of db_spirit_fruit_skill as varints, numbered 1 to 5 in
	/// ascending order, then adds any extension data kept from an earlier read. The Read overload
	/// below uses the same numbers.
	/// </summary>
	private static void Write(global::game.net.data.StoC.db_spirit_fruit_skill obj, ProtoBuf.ProtoWriter writer)
	{
		// The type must match exactly. An instance of a subclass raises an exception instead of
		// being written as this type, because this writer only knows this type's own fields.
		if (obj.GetType() != typeof(global::game.net.data.StoC.db_spirit_fruit_skill))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.db_spirit_fruit_skill), obj.GetType());
		}
		uint id = obj.id;
		// A zero value is not written at all. A reader merging into an existing object therefore
		// keeps that object's old value instead of resetting it to zero. As an example, id 300
		// goes out as the header byte 0x08 (field 1 shifted left by 3, wire type 0) followed by
		// the varint bytes 0xAC 0x02.
		if (id != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(id, writer);
		}
		uint fruit_type = obj.fruit_type;
		if (fruit_type != 0)
		{
			// The header for field 2 is the byte 0x10, which is 2 shifted left by 3, plus 0 for
			// the varint wire type.
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(fruit_type, writer);
		}
		uint skill_type = obj.skill_type;
		if (skill_type != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(skill_type, writer);
		}
		uint leve_cap = obj.leve_cap;
		if (leve_cap != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(leve_cap, writer);
		}
		uint ratio = obj.ratio;
		if (ratio != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(ratio, writer);
		}
		// Extension data is written after all known fields. This way, fields this model does not
		// know about, captured by the matching Read, survive a round trip of reading and then
		// writing.
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads db_spirit_fruit_skill. Field numbers 1 to 5 map back to id, fruit_type, skill_type,
	/// leve_cap and ratio, each read as an unsigned varint. Any other number is kept as extension
	/// data. A field missing from the input leaves the current value.
	/// </summary>
	private static global::game.net.data.StoC.db_spirit_fruit_skill Read(global::game.net.data.StoC.db_spirit_fruit_skill obj, ProtoBuf.ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (num != 3)
					{
						if (num != 4)
						{
							if (num != 5)
							{
								// An unknown field number is stored rather than skipped, so the
								// matching Write can send it out again after the known fields.
								if (obj == null)
								{
									obj = new global::game.net.data.StoC.db_spirit_fruit_skill();
									ProtoBuf.ProtoReader.NoteObject(obj, reader);
								}
								reader.AppendExtensionData(obj);
							}
							else
							{
								if (obj == null)
								{
									obj = new global::game.net.data.StoC.db_spirit_fruit_skill();
									ProtoBuf.ProtoReader.NoteObject(obj, reader);
								}
								obj.ratio = reader.ReadUInt32();
							}
						}
						else
						{
							if (obj == null)
							{
								obj = new global::game.net.data.StoC.db_spirit_fruit_skill();
								ProtoBuf.ProtoReader.NoteObject(obj, reader);
							}
							obj.leve_cap = reader.ReadUInt32();
						}
					}
					else
					{
						if (obj == null)
						{
							obj = new global::game.net.data.StoC.db_spirit_fruit_skill();
							ProtoBuf.ProtoReader.NoteObject(obj, reader);
						}
						obj.skill_type = reader.ReadUInt32();
					}
				}
				else
				{
					if (obj == null)
					{
						obj = new global::game.net.data.StoC.db_spirit_fruit_skill();
						ProtoBuf.ProtoReader.NoteObject(obj, reader);
					}
					obj.fruit_type = reader.ReadUInt32();
				}
			}
			else
			{
				if (obj == null)
				{
					obj = new global::game.net.data.StoC.db_spirit_fruit_skill();
					ProtoBuf.ProtoReader.NoteObject(obj, reader);
				}
				obj.id = reader.ReadUInt32();
			}
		}
		// An empty message still returns a new, registered instance instead of null.
		if (obj == null)
		{
			obj = new global::game.net.data.StoC.db_spirit_fruit_skill();
			ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	/// <summary>
	/// Writes db_spirit_fruit_spec as six unsigned varint fields numbered 1 to 6, leaving out any
	/// that are zero, then appends the stored extension data.
	/// </summary>
	private static void Write(global::game.net.data.StoC.db_spirit_fruit_spec obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::game.net.data.StoC.db_spirit_fruit_spec))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.db_spirit_fruit_spec), obj.GetType());
		}
		uint id = obj.id;
		if (id != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(id, writer);
		}
		uint fruit_type = obj.fruit_type;
		if (fruit_type != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(fruit_type, writer);
		}
		uint spec_type = obj.spec_type;
		// spec_type is field 3, and its header byte is 0x18.
		if (spec_type != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(spec_type, writer);
		}
		uint exp = obj.exp;
		if (exp != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(exp, writer);
		}
		uint ratio = obj.ratio;
		if (ratio != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(ratio, writer);
		}
		uint crit = obj.crit;
		// crit is field 6, and its header byte is 0x30 (6 shifted left by 3, with wire type 0).
		if (crit != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(crit, writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads db_spirit_fruit_spec into obj, creating the instance when it is first needed. Numbers
	/// 1 to 6 fill id, fruit_type, spec_type, exp, ratio and crit, and any other number goes to
	/// extension data.
	/// </summary>
	private static global::game.net.data.StoC.db_spirit_fruit_spec Read(global::game.net.data.StoC.db_spirit_fruit_spec obj, ProtoBuf.ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (num != 3)
					{
						if (num != 4)
						{
							if (num != 5)
							{
								if (num != 6)
								{
									if (obj == null)
									{
										obj = new global::game.net.data.StoC.db_spirit_fruit_spec();
										ProtoBuf.ProtoReader.NoteObject(obj, reader);
									}
									// Numbers above 6, and any other number not listed, end up
									// here and are kept on obj for the matching Write.
									reader.AppendExtensionData(obj);
								}
								else
								{
									if (obj == null)
									{
										obj = new global::game.net.data.StoC.db_spirit_fruit_spec();
										ProtoBuf.ProtoReader.NoteObject(obj, reader);
									}
									obj.crit = reader.ReadUInt32();
								}
							}
							else
							{
								if (obj == null)
								{
									obj = new global::game.net.data.StoC.db_spirit_fruit_spec();
									ProtoBuf.ProtoReader.NoteObject(obj, reader);
								}
								obj.ratio = reader.ReadUInt32();
							}
						}
						else
						{
							if (obj == null)
							{
								obj = new global::game.net.data.StoC.db_spirit_fruit_spec();
								ProtoBuf.ProtoReader.NoteObject(obj, reader);
							}
							obj.exp = reader.ReadUInt32();
						}
					}
					else
					{
						if (obj == null)
						{
							obj = new global::game.net.data.StoC.db_spirit_fruit_spec();
							ProtoBuf.ProtoReader.NoteObject(obj, reader);
						}
						obj.spec_type = reader.ReadUInt32();
					}
				}
				else
				{
					if (obj == null)
					{
						obj = new global::game.net.data.StoC.db_spirit_fruit_spec();
						ProtoBuf.ProtoReader.NoteObject(obj, reader);
					}
					obj.fruit_type = reader.ReadUInt32();
				}
			}
			else
			{
				if (obj == null)
				{
					obj = new global::game.net.data.StoC.db_spirit_fruit_spec();
					ProtoBuf.ProtoReader.NoteObject(obj, reader);
				}
				obj.id = reader.ReadUInt32();
			}
		}
		// Even with no fields read, the caller receives a registered instance with default values.
		if (obj == null)
		{
			obj = new global::game.net.data.StoC.db_spirit_fruit_spec();
			ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	/// <summary>
	/// Writes db_spirit_fruit_transform as four unsigned varint fields: id as 1, source as 2,
	/// target as 3 and ratio as 4. Zero values are left out, and extension data comes last.
	/// </summary>
	private static void Write(global::game.net.data.StoC.db_spirit_fruit_transform obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::game.net.data.StoC.db_spirit_fruit_transform))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.db_spirit_fruit_transform), obj.GetType());
		}
		uint id = obj.id;
		if (id != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(id, writer);
		}
		uint source = obj.source;
		// A source of zero is not written, so the receiver cannot tell it apart from a source that
		// was never set.
		if (source != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(source, writer);
		}
		uint target = obj.target;
		if (target != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(target, writer);
		}
		uint ratio = obj.ratio;
		if (ratio != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(ratio, writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads db_spirit_fruit_transform. Field numbers 1 to 4 map to id, source, target and ratio,
	/// and any other number is kept as extension data.
	/// </summary>
	private static global::game.net.data.StoC.db_spirit_fruit_transform Read(global::game.net.data.StoC.db_spirit_fruit_transform obj, ProtoBuf.ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (num != 3)
					{
						if (num != 4)
						{
							if (obj == null)
							{
								obj = new global::game.net.data.StoC.db_spirit_fruit_transform();
								ProtoBuf.ProtoReader.NoteObject(obj, reader);
							}
							reader.AppendExtensionData(obj);
						}
						else
						{
							if (obj == null)
							{
								obj = new global::game.net.data.StoC.db_spirit_fruit_transform();
								ProtoBuf.ProtoReader.NoteObject(obj, reader);
							}
							obj.ratio = reader.ReadUInt32();
						}
					}
					else
					{
						if (obj == null)
						{
							obj = new global::game.net.data.StoC.db_spirit_fruit_transform();
							ProtoBuf.ProtoReader.NoteObject(obj, reader);
						}
						obj.target = reader.ReadUInt32();
					}
				}
				else
				{
					if (obj == null)
					{
						obj = new global::game.net.data.StoC.db_spirit_fruit_transform();
						ProtoBuf.ProtoReader.NoteObject(obj, reader);
					}
					obj.source = reader.ReadUInt32();
				}
			}
			else
			{
				if (obj == null)
				{
					obj = new global::game.net.data.StoC.db_spirit_fruit_transform();
					ProtoBuf.ProtoReader.NoteObject(obj, reader);
				}
				obj.id = reader.ReadUInt32();
			}
		}
		// An empty message still produces a registered instance, never null.
		if (obj == null)
		{
			obj = new global::game.net.data.StoC.db_spirit_fruit_transform();
			ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	/// <summary>
	/// Writes db_spirit_fruit_type as id (field 1, varint) and name (field 2, length-delimited),
	/// then appends extension data.
	/// </summary>
	private static void Write(global::game.net.data.StoC.db_spirit_fruit_type obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::game.net.data.StoC.db_spirit_fruit_type))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.db_spirit_fruit_type), obj.GetType());
		}
		uint id = obj.id;
		if (id != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(id, writer);
		}
		string name = obj.name;
		// Both null and empty names are left out. A reader merging into an existing object
		// therefore keeps that object's name in either case. For a name such as "ab", the bytes
		// written are 0x12 (field 2, wire type 2), then the length 0x02, then the two UTF-8 bytes.
		if (name != null && !(name == ""))
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(name, writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads db_spirit_fruit_type. Field 1 is the id and field 2 is the name string. Any other
	/// number is kept as extension data.
	/// </summary>
	private static global::game.net.data.StoC.db_spirit_fruit_type Read(global::game.net.data.StoC.db_spirit_fruit_type obj, ProtoBuf.ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (obj == null)
					{
						obj = new global::game.net.data.StoC.db_spirit_fruit_type();
						ProtoBuf.ProtoReader.NoteObject(obj, reader);
					}
					reader.AppendExtensionData(obj);
				}
				else
				{
					if (obj == null)
					{
						obj = new global::game.net.data.StoC.db_spirit_fruit_type();
						ProtoBuf.ProtoReader.NoteObject(obj, reader);
					}
					global::game.net.data.StoC.db_spirit_fruit_type obj2 = obj;
					string text = reader.ReadString();
					// Because of this null check, an existing name is replaced only when
					// ReadString returns a non-null result.
					if (text != null)
					{
						obj2.name = text;
					}
				}
			}
			else
			{
				if (obj == null)
				{
					obj = new global::game.net.data.StoC.db_spirit_fruit_type();
					ProtoBuf.ProtoReader.NoteObject(obj, reader);
				}
				obj.id = reader.ReadUInt32();
			}
		}
		if (obj == null)
		{
			obj = new global::game.net.data.StoC.db_spirit_fruit_type();
			ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	/// <summary>
	/// Writes db_spirit_skill as nine fields: seven unsigned varints and two booleans, late_move as
	/// 7 and buyable as 8. Zero and false values are left out, and extension data comes last.
	/// </summary>
	private static void Write(global::game.net.data.StoC.db_spirit_skill obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::game.net.data.StoC.db_spirit_skill))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.db_spirit_skill), obj.GetType());
		}
		uint id = obj.id;
		if (id != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(id, writer);
		}
		uint idskill = obj.idskill;
		if (idskill != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(idskill, writer);
		}
		uint comprehend_level = obj.comprehend_level;
		// comprehend_level is field 3. A value of 0 sends nothing, so the reader keeps the target
		// object's existing level.
		if (comprehend_level != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(comprehend_level, writer);
		}
		uint next_id = obj.next_id;
		if (next_id != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(next_id, writer);
		}
		uint skill_type = obj.skill_type;
		if (skill_type != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(skill_type, writer);
		}
		uint quality = obj.quality;
		if (quality != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(quality, writer);
		}
		bool late_move = obj.late_move;
		// A false boolean is not written. A true one is written as the header 0x38 (field 7)
		// followed by the varint 1.
		if (late_move)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteBoolean(late_move, writer);
		}
		bool buyable = obj.buyable;
		// buyable, field 8, follows the same rule: it is written only when true, with the header
		// byte 0x40.
		if (buyable)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteBoolean(buyable, writer);
		}
		uint price = obj.price;
		if (price != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
			// price is field 9, with header byte 0x48. A price of 0 is left out like every other
			// zero field.
			ProtoBuf.ProtoWriter.WriteUInt32(price, writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads db_spirit_skill. Numbers 1 to 9 fill id, idskill, comprehend_level, next_id,
	/// skill_type, quality, late_move, buyable and price, in that order. Any other number goes to
	/// extension data.
	/// </summary>
	private static global::game.net.data.StoC.db_spirit_skill Read(global::game.net.data.StoC.db_spirit_skill obj, ProtoBuf.ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (num != 3)
					{
						if (num != 4)
						{
							if (num != 5)
							{
								if (num != 6)
								{
									if (num != 7)
									{
										if (num != 8)
										{
											if (num != 9)
											{
												if (obj == null)
												{
													obj = new global::game.net.data.StoC.db_spirit_skill();
													ProtoBuf.ProtoReader.NoteObject(obj, reader);
												}
												reader.AppendExtensionData(obj);
											}
											else
											{
												if (obj == null)
												{
													obj = new global::game.net.data.StoC.db_spirit_skill();
													ProtoBuf.ProtoReader.NoteObject(obj, reader);
												}
												obj.price = reader.ReadUInt32();
											}
										}
										else
										{
											if (obj == null)
											{
												obj = new global::game.net.data.StoC.db_spirit_skill();
												ProtoBuf.ProtoReader.NoteObject(obj, reader);
											}
											// buyable is read as a boolean varint. Because a false
											// value is never written, this branch runs only when
											// the sender had true, or when another encoder sent
											// the field explicitly.
											obj.buyable = reader.ReadBoolean();
										}
									}
									else
									{
										if (obj == null)
										{
											obj = new global::game.net.data.StoC.db_spirit_skill();
											ProtoBuf.ProtoReader.NoteObject(obj, reader);
										}
										obj.late_move = reader.ReadBoolean();
									}
								}
								else
								{
									if (obj == null)
									{
										obj = new global::game.net.data.StoC.db_spirit_skill();
										ProtoBuf.ProtoReader.NoteObject(obj, reader);
									}
									obj.quality = reader.ReadUInt32();
								}
							}
							else
							{
								if (obj == null)
								{
									obj = new global::game.net.data.StoC.db_spirit_skill();
									ProtoBuf.ProtoReader.NoteObject(obj, reader);
								}
								obj.skill_type = reader.ReadUInt32();
							}
						}
						else
						{
							if (obj == null)
							{
								obj = new global::game.net.data.StoC.db_spirit_skill();
								ProtoBuf.ProtoReader.NoteObject(obj, reader);
							}
							obj.next_id = reader.ReadUInt32();
						}
					}
					else
					{
						if (obj == null)
						{
							obj = new global::game.net.data.StoC.db_spirit_skill();
							ProtoBuf.ProtoReader.NoteObject(obj, reader);
						}
						obj.comprehend_level = reader.ReadUInt32();
					}
				}
				else
				{
					if (obj == null)
					{
						obj = new global::game.net.data.StoC.db_spirit_skill();
						ProtoBuf.ProtoReader.NoteObject(obj, reader);
					}
					obj.idskill = reader.ReadUInt32();
				}
			}
			else
			{
				if (obj == null)
				{
					obj = new global::game.net.data.StoC.db_spirit_skill();
					ProtoBuf.ProtoReader.NoteObject(obj, reader);
				}
				obj.id = reader.ReadUInt32();
			}
		}
		// A message with no fields still yields a registered instance with default values.
		if (obj == null)
		{
			obj = new global::game.net.data.StoC.db_spirit_skill();
			ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	/// <summary>
	/// Writes db_spirit_skill_type as id (field 1), name (field 2, a string) and sortid (field 3).
	/// Zero, null and empty values are left out, and extension data comes last.
	/// </summary>
	private static void Write(global::game.net.data.StoC.db_spirit_skill_type obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::game.net.data.StoC.db_spirit_skill_type))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.db_spirit_skill_type), obj.GetType());
		}
		uint id = obj.id;
		if (id != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(id, writer);
		}
		string name = obj.name;
		// Null and empty names are both left out, the same as for db_spirit_fruit_type, so the
		// receiver cannot tell them apart.
		if (name != null && !(name == ""))
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(name, writer);
		}
		uint sortid = obj.sortid;
		if (sortid != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(sortid, writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads db_spirit_skill_type. Field 1 is the id, field 2 the name and field 3 the sortid. Any
	/// other number is kept as extension data.
	/// </summary>
	private static global::game.net.data.StoC.db_spirit_skill_type Read(global::game.net.data.StoC.db_spirit_skill_type obj, ProtoBuf.ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (num != 3)
					{
						if (obj == null)
						{
							obj = new global::game.net.data.StoC.db_spirit_skill_type();
							ProtoBuf.ProtoReader.NoteObject(obj, reader);
						}
						reader.AppendExtensionData(obj);
					}
					else
					{
						if (obj == null)
						{
							obj = new global::game.net.data.StoC.db_spirit_skill_type();
							ProtoBuf.ProtoReader.NoteObject(obj, reader);
						}
						obj.sortid = reader.ReadUInt32();
					}
				}
				else
				{
					if (obj == null)
					{
						obj = new global::game.net.data.StoC.db_spirit_skill_type();
						ProtoBuf.ProtoReader.NoteObject(obj, reader);
					}
					global::game.net.data.StoC.db_spirit_skill_type obj2 = obj;
					string text = reader.ReadString();
					// The name is assigned only when ReadString returns a non-null result.
					// Otherwise the existing name stays.
					if (text != null)
					{
						obj2.name = text;
					}
				}
			}
			else
			{
				if (obj == null)
				{
					obj = new global::game.net.data.StoC.db_spirit_skill_type();
					ProtoBuf.ProtoReader.NoteObject(obj, reader);
				}
				obj.id = reader.ReadUInt32();
			}
		}
		// An empty message returns a new registered instance rather than null.
		if (obj == null)
		{
			obj = new global::game.net.data.StoC.db_spirit_skill_type();
			ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	/// <summary>
	/// Writes db_spirit_spec as id (field 1, varint) and param (field 2, a 32-bit float), then
	/// appends extension data.
	/// </summary>
	private static void Write(global::game.net.data.StoC.db_spirit_spec obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::game.net.data.StoC.db_spirit_spec))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.db_spirit_spec), obj.GetType());
		}
		uint id = obj.id;
		if (id != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(id, writer);
		}
		float param = obj.param;
		// In C#, -0f equals 0f, so negative zero is also left out and reads back as whatever the
		// target object holds. NaN does not compare equal to 0f, so it is written. Values that are
		// written take the header 0x15 followed by four little-endian bytes.
		if (param != 0f)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Fixed32, writer);
			ProtoBuf.ProtoWriter.WriteSingle(param, writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads db_spirit_spec. Field 1 is the id as an unsigned varint and field 2 is param as a
	/// fixed 32-bit float. Any other number is kept as extension data.
	/// </summary>
	private static global::game.net.data.StoC.db_spirit_spec Read(global::game.net.data.StoC.db_spirit_spec obj, ProtoBuf.ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (obj == null)
					{
						obj = new global::game.net.data.StoC.db_spirit_spec();
						ProtoBuf.ProtoReader.NoteObject(obj, reader);
					}
					reader.AppendExtensionData(obj);
				}
				else
				{
					if (obj == null)
					{
						obj = new global::game.net.data.StoC.db_spirit_spec();
						ProtoBuf.ProtoReader.NoteObject(obj, reader);
					}
					// ReadSingle reads exactly the four fixed bytes written by WriteSingle, so a
					// param of 1.5 reads back as exactly 1.5.
					obj.param = reader.ReadSingle();
				}
			}
			else
			{
				if (obj == null)
				{
					obj = new global::game.net.data.StoC.db_spirit_spec();
					ProtoBuf.ProtoReader.NoteObject(obj, reader);
				}
				obj.id = reader.ReadUInt32();
			}
		}
		// Even with no fields read, the caller gets a registered instance and never null.
		if (obj == null)
		{
			obj = new global::game.net.data.StoC.db_spirit_spec();
			ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}
}
