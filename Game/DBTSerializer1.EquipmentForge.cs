/*
 * Serializes and deserializes equipment table records through a protobuf-net type model, with one
 * static Write or Read per record type, each unrolled by hand for a fixed field layout. Each Write
 * checks that the object is exactly the expected type. It then emits the non-zero fields in
 * ascending field-number order and finally replays any unknown fields the object kept. Each Read
 * loops over field headers until the reader reports the end of the message, creating the target on
 * first need and registering it with the reader. Known fields are assigned and every other field
 * number is stored as extension data. A Write and the Read for the same type must agree on field
 * numbers and wire encodings, or values decode wrongly.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System.Runtime.CompilerServices;


public sealed partial class DBTSerializer1 : TypeModel
{ 
	/// <summary>
	/// Merges a db_equipment_enchant message from source into serInstance, or into a new instance
	/// when serInstance is null, and returns the result. Fields 1 to 5 are all read as plain
	/// unsigned varints with no zigzag hint, so the sender must encode them as Variant. A field
	/// absent from the stream leaves whatever value serInstance already held. A field number that
	/// repeats lets the later value overwrite the earlier one.
	/// </summary>
	private static game.net.data.StoC.db_equipment_enchant Read(game.net.data.StoC.db_equipment_enchant serInstance, global::ProtoBuf.ProtoReader source)
	{
		int num;
		// ReadFieldHeader returns the next field number and returns 0 at the end of the current
		// message, which ends the loop. An empty message therefore skips the loop entirely and
		// reaches the creation step after it.
		while ((num = source.ReadFieldHeader()) > 0)
		{
			// The nested tests choose a branch by field number, and the innermost branch handles
			// unknown numbers. Each header matches at most one branch, so the nesting order does
			// not change the result.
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
								// Creation waits until a field is actually seen, so a
								// caller-supplied instance is reused and merged into rather than
								// replaced.
								if (serInstance == null)
								{
									game.net.data.StoC.db_equipment_enchant db_equipment_enchant = new game.net.data.StoC.db_equipment_enchant();
									// NoteObject registers the new object with the reader before
									// any field is assigned, which protobuf-net relies on for its
									// object-reference tracking.
									global::ProtoBuf.ProtoReader.NoteObject(db_equipment_enchant, source);
									serInstance = db_equipment_enchant;
								}
								// A field number outside 1 to 5 is kept on the object as extension
								// data rather than thrown away. A later Write of the same object
								// then emits it again, so for example a field 6 from another
								// sender survives a read-then-write round trip.
								source.AppendExtensionData(serInstance);
							}
							else
							{
								if (serInstance == null)
								{
									game.net.data.StoC.db_equipment_enchant db_equipment_enchant2 = new game.net.data.StoC.db_equipment_enchant();
									global::ProtoBuf.ProtoReader.NoteObject(db_equipment_enchant2, source);
									serInstance = db_equipment_enchant2;
								}
								// Field 5 is level_max, read as a plain unsigned varint. The bytes
								// 0x28 0x07 (header 5<<3|0 = 40, then 7) set level_max to 7.
								serInstance.level_max = source.ReadUInt32();
							}
						}
						else
						{
							if (serInstance == null)
							{
								game.net.data.StoC.db_equipment_enchant db_equipment_enchant3 = new game.net.data.StoC.db_equipment_enchant();
								global::ProtoBuf.ProtoReader.NoteObject(db_equipment_enchant3, source);
								serInstance = db_equipment_enchant3;
							}
							// Field 4 is level_min. Nothing here compares it with level_max, so a
							// minimum above the maximum is stored exactly as received.
							serInstance.level_min = source.ReadUInt32();
						}
					}
					else
					{
						if (serInstance == null)
						{
							game.net.data.StoC.db_equipment_enchant db_equipment_enchant4 = new game.net.data.StoC.db_equipment_enchant();
							global::ProtoBuf.ProtoReader.NoteObject(db_equipment_enchant4, source);
							serInstance = db_equipment_enchant4;
						}
						serInstance.require_enchant = source.ReadUInt32();
					}
				}
				else
				{
					if (serInstance == null)
					{
						game.net.data.StoC.db_equipment_enchant db_equipment_enchant5 = new game.net.data.StoC.db_equipment_enchant();
						global::ProtoBuf.ProtoReader.NoteObject(db_equipment_enchant5, source);
						serInstance = db_equipment_enchant5;
					}
					serInstance.idequipment_color = source.ReadUInt32();
				}
			}
			else
			{
				if (serInstance == null)
				{
					game.net.data.StoC.db_equipment_enchant db_equipment_enchant6 = new game.net.data.StoC.db_equipment_enchant();
					global::ProtoBuf.ProtoReader.NoteObject(db_equipment_enchant6, source);
					serInstance = db_equipment_enchant6;
				}
				// Field 1 is id. Like the other known fields it is assigned directly, so a
				// duplicate field 1 keeps only the last value read.
				serInstance.id = source.ReadUInt32();
			}
		}
		// This guarantees a non-null result. A zero-length message, or one whose first header is
		// already the end marker, still yields a fresh default instance registered with the
		// reader.
		if (serInstance == null)
		{
			game.net.data.StoC.db_equipment_enchant db_equipment_enchant7 = new game.net.data.StoC.db_equipment_enchant();
			global::ProtoBuf.ProtoReader.NoteObject(db_equipment_enchant7, source);
			serInstance = db_equipment_enchant7;
		}
		return serInstance;
	}

	/// <summary>
	/// Writes the two fields of the db_equipment_exp held in level, each as a zigzag varint. Any
	/// field equal to 0 is skipped, so a record whose rank and exp are both 0 writes only its
	/// extension data. level must not be null, because the GetType call below would throw first.
	/// </summary>
	private static void Write(game.net.data.StoC.db_equipment_exp level, ProtoWriter dest)
	{
		// The exact-type test rejects subclasses, because this writer only knows the listed fields
		// of the base type. ThrowUnexpectedSubtype raises an error instead of writing a partial
		// record.
		if (((object)level).GetType() != typeof(game.net.data.StoC.db_equipment_exp))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_equipment_exp), ((object)level).GetType());
		}
		// Zero is the default, so it is omitted. A reader that never sees field 1 leaves rank at
		// its existing value, which is 0 on a fresh instance, so the round trip still gives 0.
		int num = level.rank;
		if (num != 0)
		{
			// SignedVariant zigzag-encodes the value, so small negatives stay short. For rank -3
			// this gives (-3<<1)^(-3>>31) = 5, one byte, instead of the ten bytes a plain varint
			// needs for any negative int.
			ProtoWriter.WriteFieldHeader(1, WireType.SignedVariant, dest);
			ProtoWriter.WriteInt32(num, dest);
		}
		int num2 = level.exp;
		if (num2 != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.SignedVariant, dest);
			ProtoWriter.WriteInt32(num2, dest);
		}
		// Any unknown fields this object collected during an earlier Read are written last, after
		// all known fields.
		ProtoWriter.AppendExtensionData(level, dest);
	}

	/// <summary>
	/// Uses the same merge loop as the enchant reader, for field 1 rank and field 2 exp. Both are
	/// signed, so each read carries the SignedVariant hint that matches Write.
	/// </summary>
	private static game.net.data.StoC.db_equipment_exp Read(game.net.data.StoC.db_equipment_exp serInstance, global::ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (serInstance == null)
					{
						game.net.data.StoC.db_equipment_exp db_equipment_exp = new game.net.data.StoC.db_equipment_exp();
						global::ProtoBuf.ProtoReader.NoteObject(db_equipment_exp, source);
						serInstance = db_equipment_exp;
					}
					// Field numbers other than 1 and 2 are kept as extension data, and the Write
					// above emits them again.
					source.AppendExtensionData(serInstance);
				}
				else
				{
					if (serInstance == null)
					{
						game.net.data.StoC.db_equipment_exp db_equipment_exp2 = new game.net.data.StoC.db_equipment_exp();
						global::ProtoBuf.ProtoReader.NoteObject(db_equipment_exp2, source);
						serInstance = db_equipment_exp2;
					}
					game.net.data.StoC.db_equipment_exp db_equipment_exp3 = serInstance;
					// Hint must come before ReadInt32. It tells the reader the field is
					// zigzag-encoded, so the 5 written for exp -3 decodes back to -3; without the
					// hint the raw 5 would be returned.
					source.Hint(WireType.SignedVariant);
					db_equipment_exp3.exp = source.ReadInt32();
				}
			}
			else
			{
				if (serInstance == null)
				{
					game.net.data.StoC.db_equipment_exp db_equipment_exp4 = new game.net.data.StoC.db_equipment_exp();
					global::ProtoBuf.ProtoReader.NoteObject(db_equipment_exp4, source);
					serInstance = db_equipment_exp4;
				}
				game.net.data.StoC.db_equipment_exp db_equipment_exp5 = serInstance;
				source.Hint(WireType.SignedVariant);
				// Field 1 is rank, decoded the same way as exp.
				db_equipment_exp5.rank = source.ReadInt32();
			}
		}
		// An empty message still returns a registered default instance with rank and exp both 0.
		if (serInstance == null)
		{
			game.net.data.StoC.db_equipment_exp db_equipment_exp6 = new game.net.data.StoC.db_equipment_exp();
			global::ProtoBuf.ProtoReader.NoteObject(db_equipment_exp6, source);
			serInstance = db_equipment_exp6;
		}
		return serInstance;
	}

	/// <summary>
	/// Writes a db_equipment_forge_bonus as up to eleven zigzag ints: field 1 id, 2 rank, 3 type,
	/// then type/param pairs at 4-5, 6-7, 8-9 and 10-11. Zero values are left out. For example, a
	/// bonus with id 12, type1 3 and param1 -50, and every other field 0, writes only fields 1, 4
	/// and 5.
	/// </summary>
	private static void Write(game.net.data.StoC.db_equipment_forge_bonus bonus, ProtoWriter dest)
	{
		if (((object)bonus).GetType() != typeof(game.net.data.StoC.db_equipment_forge_bonus))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_equipment_forge_bonus), ((object)bonus).GetType());
		}
		// Each block reads a member once into a local, compares it with 0, and only then writes
		// the header and the value. The header for field 1 is (1<<3)|0 = 8, one byte, and 12
		// zigzag-encodes to 24.
		int num = bonus.id;
		if (num != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.SignedVariant, dest);
			ProtoWriter.WriteInt32(num, dest);
		}
		int num2 = bonus.rank;
		if (num2 != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.SignedVariant, dest);
			ProtoWriter.WriteInt32(num2, dest);
		}
		int num3 = bonus.type;
		if (num3 != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.SignedVariant, dest);
			ProtoWriter.WriteInt32(num3, dest);
		}
		int num4 = bonus.type1;
		if (num4 != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.SignedVariant, dest);
			ProtoWriter.WriteInt32(num4, dest);
		}
		// param1 at field 5 follows type1 at field 4. A value of -50 zigzag-encodes to 99, which
		// still fits in one byte.
		int num5 = bonus.param1;
		if (num5 != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.SignedVariant, dest);
			ProtoWriter.WriteInt32(num5, dest);
		}
		int num6 = bonus.type2;
		if (num6 != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.SignedVariant, dest);
			ProtoWriter.WriteInt32(num6, dest);
		}
		int num7 = bonus.param2;
		if (num7 != 0)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.SignedVariant, dest);
			ProtoWriter.WriteInt32(num7, dest);
		}
		int num8 = bonus.type3;
		if (num8 != 0)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.SignedVariant, dest);
			ProtoWriter.WriteInt32(num8, dest);
		}
		int num9 = bonus.param3;
		if (num9 != 0)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.SignedVariant, dest);
			ProtoWriter.WriteInt32(num9, dest);
		}
		// Fields 10 and 11 have header values 80 and 88, both below 128, so every header in this
		// method is one byte. A field number of 16 or more would need two.
		int num10 = bonus.type4;
		if (num10 != 0)
		{
			ProtoWriter.WriteFieldHeader(10, WireType.SignedVariant, dest);
			ProtoWriter.WriteInt32(num10, dest);
		}
		int num11 = bonus.param4;
		if (num11 != 0)
		{
			ProtoWriter.WriteFieldHeader(11, WireType.SignedVariant, dest);
			ProtoWriter.WriteInt32(num11, dest);
		}
		// Unknown fields kept from an earlier Read follow field 11.
		ProtoWriter.AppendExtensionData(bonus, dest);
	}

	/// <summary>
	/// Decodes the same eleven field numbers Write emits, each with a SignedVariant hint, and keeps
	/// numbers 12 and up as extension data. Fields not present keep their prior values on a
	/// caller-supplied instance, so reusing one object across messages merges rather than resets.
	/// </summary>
	private static game.net.data.StoC.db_equipment_forge_bonus Read(game.net.data.StoC.db_equipment_forge_bonus serInstance, global::ProtoBuf.ProtoReader source)
	{
		int num;
		// The loop stops when the reader returns 0 at the end of the message. The result is then
		// the merged instance, or the default one created below.
		while ((num = source.ReadFieldHeader()) > 0)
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
												if (num != 10)
												{
													if (num != 11)
													{
														if (serInstance == null)
														{
															game.net.data.StoC.db_equipment_forge_bonus db_equipment_forge_bonus = new game.net.data.StoC.db_equipment_forge_bonus();
															global::ProtoBuf.ProtoReader.NoteObject(db_equipment_forge_bonus, source);
															serInstance = db_equipment_forge_bonus;
														}
														// Any field number above 11 lands here, so new
														// numbers added by a sender do not fail the read.
														source.AppendExtensionData(serInstance);
													}
													else
													{
														if (serInstance == null)
														{
															game.net.data.StoC.db_equipment_forge_bonus db_equipment_forge_bonus2 = new game.net.data.StoC.db_equipment_forge_bonus();
															global::ProtoBuf.ProtoReader.NoteObject(db_equipment_forge_bonus2, source);
															serInstance = db_equipment_forge_bonus2;
														}
														game.net.data.StoC.db_equipment_forge_bonus db_equipment_forge_bonus3 = serInstance;
														// Field 11 is param4. The hint turns the zigzag
														// value back into a signed int, so 99 decodes to
														// -50.
														source.Hint(WireType.SignedVariant);
														db_equipment_forge_bonus3.param4 = source.ReadInt32();
													}
												}
												else
												{
													if (serInstance == null)
													{
														game.net.data.StoC.db_equipment_forge_bonus db_equipment_forge_bonus4 = new game.net.data.StoC.db_equipment_forge_bonus();
														global::ProtoBuf.ProtoReader.NoteObject(db_equipment_forge_bonus4, source);
														serInstance = db_equipment_forge_bonus4;
													}
													game.net.data.StoC.db_equipment_forge_bonus db_equipment_forge_bonus5 = serInstance;
													source.Hint(WireType.SignedVariant);
													// Field 10 is type4, the type half of the last pair.
													db_equipment_forge_bonus5.type4 = source.ReadInt32();
												}
											}
											else
											{
												if (serInstance == null)
												{
													game.net.data.StoC.db_equipment_forge_bonus db_equipment_forge_bonus6 = new game.net.data.StoC.db_equipment_forge_bonus();
													global::ProtoBuf.ProtoReader.NoteObject(db_equipment_forge_bonus6, source);
													serInstance = db_equipment_forge_bonus6;
												}
												game.net.data.StoC.db_equipment_forge_bonus db_equipment_forge_bonus7 = serInstance;
												source.Hint(WireType.SignedVariant);
												db_equipment_forge_bonus7.param3 = source.ReadInt32();
											}
										}
										else
										{
											if (serInstance == null)
											{
												game.net.data.StoC.db_equipment_forge_bonus db_equipment_forge_bonus8 = new game.net.data.StoC.db_equipment_forge_bonus();
												global::ProtoBuf.ProtoReader.NoteObject(db_equipment_forge_bonus8, source);
												serInstance = db_equipment_forge_bonus8;
											}
											game.net.data.StoC.db_equipment_forge_bonus db_equipment_forge_bonus9 = serInstance;
											source.Hint(WireType.SignedVariant);
											db_equipment_forge_bonus9.type3 = source.ReadInt32();
										}
									}
									else
									{
										if (serInstance == null)
										{
											game.net.data.StoC.db_equipment_forge_bonus db_equipment_forge_bonus10 = new game.net.data.StoC.db_equipment_forge_bonus();
											global::ProtoBuf.ProtoReader.NoteObject(db_equipment_forge_bonus10, source);
											serInstance = db_equipment_forge_bonus10;
										}
										game.net.data.StoC.db_equipment_forge_bonus db_equipment_forge_bonus11 = serInstance;
										source.Hint(WireType.SignedVariant);
										db_equipment_forge_bonus11.param2 = source.ReadInt32();
									}
								}
								else
								{
									if (serInstance == null)
									{
										game.net.data.StoC.db_equipment_forge_bonus db_equipment_forge_bonus12 = new game.net.data.StoC.db_equipment_forge_bonus();
										global::ProtoBuf.ProtoReader.NoteObject(db_equipment_forge_bonus12, source);
										serInstance = db_equipment_forge_bonus12;
									}
									game.net.data.StoC.db_equipment_forge_bonus db_equipment_forge_bonus13 = serInstance;
									source.Hint(WireType.SignedVariant);
									// Field 6 is type2. Each type/param pair is decoded
									// independently, so a stream can set a type without its param,
									// and the param then keeps its prior value.
									db_equipment_forge_bonus13.type2 = source.ReadInt32();
								}
							}
							else
							{
								if (serInstance == null)
								{
									game.net.data.StoC.db_equipment_forge_bonus db_equipment_forge_bonus14 = new game.net.data.StoC.db_equipment_forge_bonus();
									global::ProtoBuf.ProtoReader.NoteObject(db_equipment_forge_bonus14, source);
									serInstance = db_equipment_forge_bonus14;
								}
								game.net.data.StoC.db_equipment_forge_bonus db_equipment_forge_bonus15 = serInstance;
								source.Hint(WireType.SignedVariant);
								db_equipment_forge_bonus15.param1 = source.ReadInt32();
							}
						}
						else
						{
							if (serInstance == null)
							{
								game.net.data.StoC.db_equipment_forge_bonus db_equipment_forge_bonus16 = new game.net.data.StoC.db_equipment_forge_bonus();
								global::ProtoBuf.ProtoReader.NoteObject(db_equipment_forge_bonus16, source);
								serInstance = db_equipment_forge_bonus16;
							}
							game.net.data.StoC.db_equipment_forge_bonus db_equipment_forge_bonus17 = serInstance;
							source.Hint(WireType.SignedVariant);
							db_equipment_forge_bonus17.type1 = source.ReadInt32();
						}
					}
					else
					{
						if (serInstance == null)
						{
							game.net.data.StoC.db_equipment_forge_bonus db_equipment_forge_bonus18 = new game.net.data.StoC.db_equipment_forge_bonus();
							global::ProtoBuf.ProtoReader.NoteObject(db_equipment_forge_bonus18, source);
							serInstance = db_equipment_forge_bonus18;
						}
						game.net.data.StoC.db_equipment_forge_bonus db_equipment_forge_bonus19 = serInstance;
						source.Hint(WireType.SignedVariant);
						// Field 3 is type. It is separate from type1, which is field 4.
						db_equipment_forge_bonus19.type = source.ReadInt32();
					}
				}
				else
				{
					if (serInstance == null)
					{
						game.net.data.StoC.db_equipment_forge_bonus db_equipment_forge_bonus20 = new game.net.data.StoC.db_equipment_forge_bonus();
						global::ProtoBuf.ProtoReader.NoteObject(db_equipment_forge_bonus20, source);
						serInstance = db_equipment_forge_bonus20;
					}
					game.net.data.StoC.db_equipment_forge_bonus db_equipment_forge_bonus21 = serInstance;
					source.Hint(WireType.SignedVariant);
					db_equipment_forge_bonus21.rank = source.ReadInt32();
				}
			}
			else
			{
				if (serInstance == null)
				{
					game.net.data.StoC.db_equipment_forge_bonus db_equipment_forge_bonus22 = new game.net.data.StoC.db_equipment_forge_bonus();
					global::ProtoBuf.ProtoReader.NoteObject(db_equipment_forge_bonus22, source);
					serInstance = db_equipment_forge_bonus22;
				}
				game.net.data.StoC.db_equipment_forge_bonus db_equipment_forge_bonus23 = serInstance;
				source.Hint(WireType.SignedVariant);
				// Field 1 is id.
				db_equipment_forge_bonus23.id = source.ReadInt32();
			}
		}
		// A message with no fields still yields a fresh registered instance with every member 0.
		if (serInstance == null)
		{
			game.net.data.StoC.db_equipment_forge_bonus db_equipment_forge_bonus24 = new game.net.data.StoC.db_equipment_forge_bonus();
			global::ProtoBuf.ProtoReader.NoteObject(db_equipment_forge_bonus24, source);
			serInstance = db_equipment_forge_bonus24;
		}
		return serInstance;
	}

	/// <summary>
	/// Writes level at field 1 and chance1 to chance10 at fields 2 to 11, so chanceN always goes to
	/// field N+1. All values are zigzag ints and zeros are skipped.
	/// </summary>
	private static void Write(game.net.data.StoC.db_equipment_forge_chance chance, ProtoWriter dest)
	{
		if (((object)chance).GetType() != typeof(game.net.data.StoC.db_equipment_forge_chance))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_equipment_forge_chance), ((object)chance).GetType());
		}
		int num = chance.level;
		if (num != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.SignedVariant, dest);
			ProtoWriter.WriteInt32(num, dest);
		}
		// chance1 is field 2, and its header byte is (2<<3)|0 = 16.
		int num2 = chance.chance1;
		if (num2 != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.SignedVariant, dest);
			ProtoWriter.WriteInt32(num2, dest);
		}
		int num3 = chance.chance2;
		if (num3 != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.SignedVariant, dest);
			ProtoWriter.WriteInt32(num3, dest);
		}
		// chance3 goes to field 4. A value of 250 becomes header 32 followed by zigzag 500, the
		// two bytes 0xF4 0x03.
		int num4 = chance.chance3;
		if (num4 != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.SignedVariant, dest);
			ProtoWriter.WriteInt32(num4, dest);
		}
		int num5 = chance.chance4;
		if (num5 != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.SignedVariant, dest);
			ProtoWriter.WriteInt32(num5, dest);
		}
		int num6 = chance.chance5;
		if (num6 != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.SignedVariant, dest);
			ProtoWriter.WriteInt32(num6, dest);
		}
		int num7 = chance.chance6;
		if (num7 != 0)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.SignedVariant, dest);
			ProtoWriter.WriteInt32(num7, dest);
		}
		int num8 = chance.chance7;
		if (num8 != 0)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.SignedVariant, dest);
			ProtoWriter.WriteInt32(num8, dest);
		}
		int num9 = chance.chance8;
		if (num9 != 0)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.SignedVariant, dest);
			ProtoWriter.WriteInt32(num9, dest);
		}
		int num10 = chance.chance9;
		if (num10 != 0)
		{
			ProtoWriter.WriteFieldHeader(10, WireType.SignedVariant, dest);
			ProtoWriter.WriteInt32(num10, dest);
		}
		// chance10 is the last field, number 11.
		int num11 = chance.chance10;
		if (num11 != 0)
		{
			ProtoWriter.WriteFieldHeader(11, WireType.SignedVariant, dest);
			ProtoWriter.WriteInt32(num11, dest);
		}
		// Unknown fields from an earlier Read are appended after field 11.
		ProtoWriter.AppendExtensionData(chance, dest);
	}

	/// <summary>
	/// Reverses the field mapping of Write, so field N+1 fills chanceN and field 1 fills level,
	/// each with the SignedVariant hint. A value under a field number above 11 is assigned to no
	/// member and goes to extension data.
	/// </summary>
	private static game.net.data.StoC.db_equipment_forge_chance Read(game.net.data.StoC.db_equipment_forge_chance serInstance, global::ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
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
												if (num != 10)
												{
													if (num != 11)
													{
														if (serInstance == null)
														{
															game.net.data.StoC.db_equipment_forge_chance db_equipment_forge_chance = new game.net.data.StoC.db_equipment_forge_chance();
															global::ProtoBuf.ProtoReader.NoteObject(db_equipment_forge_chance, source);
															serInstance = db_equipment_forge_chance;
														}
														// This is the unknown-field branch, taken for
														// numbers 12 and up and for any number outside 1 to
														// 11.
														source.AppendExtensionData(serInstance);
													}
													else
													{
														if (serInstance == null)
														{
															game.net.data.StoC.db_equipment_forge_chance db_equipment_forge_chance2 = new game.net.data.StoC.db_equipment_forge_chance();
															global::ProtoBuf.ProtoReader.NoteObject(db_equipment_forge_chance2, source);
															serInstance = db_equipment_forge_chance2;
														}
														game.net.data.StoC.db_equipment_forge_chance db_equipment_forge_chance3 = serInstance;
														source.Hint(WireType.SignedVariant);
														// Field 11 is chance10, not chance11, because of the
														// one-place offset after level.
														db_equipment_forge_chance3.chance10 = source.ReadInt32();
													}
												}
												else
												{
													if (serInstance == null)
													{
														game.net.data.StoC.db_equipment_forge_chance db_equipment_forge_chance4 = new game.net.data.StoC.db_equipment_forge_chance();
														global::ProtoBuf.ProtoReader.NoteObject(db_equipment_forge_chance4, source);
														serInstance = db_equipment_forge_chance4;
													}
													game.net.data.StoC.db_equipment_forge_chance db_equipment_forge_chance5 = serInstance;
													source.Hint(WireType.SignedVariant);
													db_equipment_forge_chance5.chance9 = source.ReadInt32();
												}
											}
											else
											{
												if (serInstance == null)
												{
													game.net.data.StoC.db_equipment_forge_chance db_equipment_forge_chance6 = new game.net.data.StoC.db_equipment_forge_chance();
													global::ProtoBuf.ProtoReader.NoteObject(db_equipment_forge_chance6, source);
													serInstance = db_equipment_forge_chance6;
												}
												game.net.data.StoC.db_equipment_forge_chance db_equipment_forge_chance7 = serInstance;
												source.Hint(WireType.SignedVariant);
												db_equipment_forge_chance7.chance8 = source.ReadInt32();
											}
										}
										else
										{
											if (serInstance == null)
											{
												game.net.data.StoC.db_equipment_forge_chance db_equipment_forge_chance8 = new game.net.data.StoC.db_equipment_forge_chance();
												global::ProtoBuf.ProtoReader.NoteObject(db_equipment_forge_chance8, source);
												serInstance = db_equipment_forge_chance8;
											}
											game.net.data.StoC.db_equipment_forge_chance db_equipment_forge_chance9 = serInstance;
											source.Hint(WireType.SignedVariant);
											db_equipment_forge_chance9.chance7 = source.ReadInt32();
										}
									}
									else
									{
										if (serInstance == null)
										{
											game.net.data.StoC.db_equipment_forge_chance db_equipment_forge_chance10 = new game.net.data.StoC.db_equipment_forge_chance();
											global::ProtoBuf.ProtoReader.NoteObject(db_equipment_forge_chance10, source);
											serInstance = db_equipment_forge_chance10;
										}
										game.net.data.StoC.db_equipment_forge_chance db_equipment_forge_chance11 = serInstance;
										source.Hint(WireType.SignedVariant);
										db_equipment_forge_chance11.chance6 = source.ReadInt32();
									}
								}
								else
								{
									if (serInstance == null)
									{
										game.net.data.StoC.db_equipment_forge_chance db_equipment_forge_chance12 = new game.net.data.StoC.db_equipment_forge_chance();
										global::ProtoBuf.ProtoReader.NoteObject(db_equipment_forge_chance12, source);
										serInstance = db_equipment_forge_chance12;
									}
									game.net.data.StoC.db_equipment_forge_chance db_equipment_forge_chance13 = serInstance;
									source.Hint(WireType.SignedVariant);
									// Field 6 maps to chance5; the same offset holds for every
									// chance field.
									db_equipment_forge_chance13.chance5 = source.ReadInt32();
								}
							}
							else
							{
								if (serInstance == null)
								{
									game.net.data.StoC.db_equipment_forge_chance db_equipment_forge_chance14 = new game.net.data.StoC.db_equipment_forge_chance();
									global::ProtoBuf.ProtoReader.NoteObject(db_equipment_forge_chance14, source);
									serInstance = db_equipment_forge_chance14;
								}
								game.net.data.StoC.db_equipment_forge_chance db_equipment_forge_chance15 = serInstance;
								source.Hint(WireType.SignedVariant);
								db_equipment_forge_chance15.chance4 = source.ReadInt32();
							}
						}
						else
						{
							if (serInstance == null)
							{
								game.net.data.StoC.db_equipment_forge_chance db_equipment_forge_chance16 = new game.net.data.StoC.db_equipment_forge_chance();
								global::ProtoBuf.ProtoReader.NoteObject(db_equipment_forge_chance16, source);
								serInstance = db_equipment_forge_chance16;
							}
							game.net.data.StoC.db_equipment_forge_chance db_equipment_forge_chance17 = serInstance;
							source.Hint(WireType.SignedVariant);
							db_equipment_forge_chance17.chance3 = source.ReadInt32();
						}
					}
					else
					{
						if (serInstance == null)
						{
							game.net.data.StoC.db_equipment_forge_chance db_equipment_forge_chance18 = new game.net.data.StoC.db_equipment_forge_chance();
							global::ProtoBuf.ProtoReader.NoteObject(db_equipment_forge_chance18, source);
							serInstance = db_equipment_forge_chance18;
						}
						game.net.data.StoC.db_equipment_forge_chance db_equipment_forge_chance19 = serInstance;
						source.Hint(WireType.SignedVariant);
						db_equipment_forge_chance19.chance2 = source.ReadInt32();
					}
				}
				else
				{
					if (serInstance == null)
					{
						game.net.data.StoC.db_equipment_forge_chance db_equipment_forge_chance20 = new game.net.data.StoC.db_equipment_forge_chance();
						global::ProtoBuf.ProtoReader.NoteObject(db_equipment_forge_chance20, source);
						serInstance = db_equipment_forge_chance20;
					}
					game.net.data.StoC.db_equipment_forge_chance db_equipment_forge_chance21 = serInstance;
					source.Hint(WireType.SignedVariant);
					db_equipment_forge_chance21.chance1 = source.ReadInt32();
				}
			}
			else
			{
				if (serInstance == null)
				{
					game.net.data.StoC.db_equipment_forge_chance db_equipment_forge_chance22 = new game.net.data.StoC.db_equipment_forge_chance();
					global::ProtoBuf.ProtoReader.NoteObject(db_equipment_forge_chance22, source);
					serInstance = db_equipment_forge_chance22;
				}
				game.net.data.StoC.db_equipment_forge_chance db_equipment_forge_chance23 = serInstance;
				source.Hint(WireType.SignedVariant);
				// Field 1 is level, the only non-chance field in this record.
				db_equipment_forge_chance23.level = source.ReadInt32();
			}
		}
		// An empty message returns a default instance with level and every chance at 0.
		if (serInstance == null)
		{
			game.net.data.StoC.db_equipment_forge_chance db_equipment_forge_chance24 = new game.net.data.StoC.db_equipment_forge_chance();
			global::ProtoBuf.ProtoReader.NoteObject(db_equipment_forge_chance24, source);
			serInstance = db_equipment_forge_chance24;
		}
		return serInstance;
	}

	/// <summary>
	/// Writes rank at field 1 and lock0, lock1 and lock2 at fields 2 to 4, so lockN goes to field
	/// N+2. All four are zigzag ints and zeros are skipped. For example, rank 2 with lock1 100
	/// writes header 8 and value 4, then header 24 and value 200 (0xC8 0x01).
	/// </summary>
	private static void Write(game.net.data.StoC.db_equipment_forge_cost cost, ProtoWriter dest)
	{
		if (((object)cost).GetType() != typeof(game.net.data.StoC.db_equipment_forge_cost))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_equipment_forge_cost), ((object)cost).GetType());
		}
		int num = cost.rank;
		if (num != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.SignedVariant, dest);
			ProtoWriter.WriteInt32(num, dest);
		}
		// lock0 sits at field 2, directly after rank.
		int num2 = cost.lock0;
		if (num2 != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.SignedVariant, dest);
			ProtoWriter.WriteInt32(num2, dest);
		}
		int num3 = cost.lock1;
		if (num3 != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.SignedVariant, dest);
			ProtoWriter.WriteInt32(num3, dest);
		}
		int num4 = cost.lock2;
		if (num4 != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.SignedVariant, dest);
			ProtoWriter.WriteInt32(num4, dest);
		}
		// Unknown fields are appended after field 4.
		ProtoWriter.AppendExtensionData(cost, dest);
	}

	/// <summary>
	/// Reads rank and lock0 to lock2 back from fields 1 to 4 with the zigzag hint, merging into
	/// serInstance. Field numbers 5 and up are kept as extension data.
	/// </summary>
	private static game.net.data.StoC.db_equipment_forge_cost Read(game.net.data.StoC.db_equipment_forge_cost serInstance, global::ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (num != 3)
					{
						if (num != 4)
						{
							if (serInstance == null)
							{
								game.net.data.StoC.db_equipment_forge_cost db_equipment_forge_cost = new game.net.data.StoC.db_equipment_forge_cost();
								global::ProtoBuf.ProtoReader.NoteObject(db_equipment_forge_cost, source);
								serInstance = db_equipment_forge_cost;
							}
							// Numbers above 4 land here and are replayed by the Write above.
							source.AppendExtensionData(serInstance);
						}
						else
						{
							if (serInstance == null)
							{
								game.net.data.StoC.db_equipment_forge_cost db_equipment_forge_cost2 = new game.net.data.StoC.db_equipment_forge_cost();
								global::ProtoBuf.ProtoReader.NoteObject(db_equipment_forge_cost2, source);
								serInstance = db_equipment_forge_cost2;
							}
							game.net.data.StoC.db_equipment_forge_cost db_equipment_forge_cost3 = serInstance;
							source.Hint(WireType.SignedVariant);
							// Field 4 is lock2.
							db_equipment_forge_cost3.lock2 = source.ReadInt32();
						}
					}
					else
					{
						if (serInstance == null)
						{
							game.net.data.StoC.db_equipment_forge_cost db_equipment_forge_cost4 = new game.net.data.StoC.db_equipment_forge_cost();
							global::ProtoBuf.ProtoReader.NoteObject(db_equipment_forge_cost4, source);
							serInstance = db_equipment_forge_cost4;
						}
						game.net.data.StoC.db_equipment_forge_cost db_equipment_forge_cost5 = serInstance;
						source.Hint(WireType.SignedVariant);
						db_equipment_forge_cost5.lock1 = source.ReadInt32();
					}
				}
				else
				{
					if (serInstance == null)
					{
						game.net.data.StoC.db_equipment_forge_cost db_equipment_forge_cost6 = new game.net.data.StoC.db_equipment_forge_cost();
						global::ProtoBuf.ProtoReader.NoteObject(db_equipment_forge_cost6, source);
						serInstance = db_equipment_forge_cost6;
					}
					game.net.data.StoC.db_equipment_forge_cost db_equipment_forge_cost7 = serInstance;
					source.Hint(WireType.SignedVariant);
					db_equipment_forge_cost7.lock0 = source.ReadInt32();
				}
			}
			else
			{
				if (serInstance == null)
				{
					game.net.data.StoC.db_equipment_forge_cost db_equipment_forge_cost8 = new game.net.data.StoC.db_equipment_forge_cost();
					global::ProtoBuf.ProtoReader.NoteObject(db_equipment_forge_cost8, source);
					serInstance = db_equipment_forge_cost8;
				}
				game.net.data.StoC.db_equipment_forge_cost db_equipment_forge_cost9 = serInstance;
				source.Hint(WireType.SignedVariant);
				// Field 1 is rank.
				db_equipment_forge_cost9.rank = source.ReadInt32();
			}
		}
		// An empty message gives a fresh instance with all four values at 0.
		if (serInstance == null)
		{
			game.net.data.StoC.db_equipment_forge_cost db_equipment_forge_cost10 = new game.net.data.StoC.db_equipment_forge_cost();
			global::ProtoBuf.ProtoReader.NoteObject(db_equipment_forge_cost10, source);
			serInstance = db_equipment_forge_cost10;
		}
		return serInstance;
	}

	/// <summary>
	/// Writes level at field 1 and exp at field 2 as zigzag ints, skipping zeros. For the same two
	/// numbers its bytes are identical to a db_equipment_exp, whose rank also uses field 1; which
	/// type results depends only on which Read the caller chooses.
	/// </summary>
	private static void Write(game.net.data.StoC.db_equipment_forge_exp level, ProtoWriter dest)
	{
		if (((object)level).GetType() != typeof(game.net.data.StoC.db_equipment_forge_exp))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_equipment_forge_exp), ((object)level).GetType());
		}
		// level 5 writes header 8 and then 10, its zigzag form.
		int num = level.level;
		if (num != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.SignedVariant, dest);
			ProtoWriter.WriteInt32(num, dest);
		}
		int num2 = level.exp;
		if (num2 != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.SignedVariant, dest);
			ProtoWriter.WriteInt32(num2, dest);
		}
		// Unknown fields are appended after exp.
		ProtoWriter.AppendExtensionData(level, dest);
	}

	/// <summary>
	/// Reads level from field 1 and exp from field 2 with the zigzag hint, and stores any other
	/// number as extension data.
	/// </summary>
	private static game.net.data.StoC.db_equipment_forge_exp Read(game.net.data.StoC.db_equipment_forge_exp serInstance, global::ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (serInstance == null)
					{
						game.net.data.StoC.db_equipment_forge_exp db_equipment_forge_exp = new game.net.data.StoC.db_equipment_forge_exp();
						global::ProtoBuf.ProtoReader.NoteObject(db_equipment_forge_exp, source);
						serInstance = db_equipment_forge_exp;
					}
					source.AppendExtensionData(serInstance);
				}
				else
				{
					if (serInstance == null)
					{
						game.net.data.StoC.db_equipment_forge_exp db_equipment_forge_exp2 = new game.net.data.StoC.db_equipment_forge_exp();
						global::ProtoBuf.ProtoReader.NoteObject(db_equipment_forge_exp2, source);
						serInstance = db_equipment_forge_exp2;
					}
					game.net.data.StoC.db_equipment_forge_exp db_equipment_forge_exp3 = serInstance;
					source.Hint(WireType.SignedVariant);
					// Field 2 is exp.
					db_equipment_forge_exp3.exp = source.ReadInt32();
				}
			}
			else
			{
				if (serInstance == null)
				{
					game.net.data.StoC.db_equipment_forge_exp db_equipment_forge_exp4 = new game.net.data.StoC.db_equipment_forge_exp();
					global::ProtoBuf.ProtoReader.NoteObject(db_equipment_forge_exp4, source);
					serInstance = db_equipment_forge_exp4;
				}
				game.net.data.StoC.db_equipment_forge_exp db_equipment_forge_exp5 = serInstance;
				source.Hint(WireType.SignedVariant);
				// Field 1 is level.
				db_equipment_forge_exp5.level = source.ReadInt32();
			}
		}
		// An empty message gives a default instance with level and exp at 0.
		if (serInstance == null)
		{
			game.net.data.StoC.db_equipment_forge_exp db_equipment_forge_exp6 = new game.net.data.StoC.db_equipment_forge_exp();
			global::ProtoBuf.ProtoReader.NoteObject(db_equipment_forge_exp6, source);
			serInstance = db_equipment_forge_exp6;
		}
		return serInstance;
	}

	/// <summary>
	/// Writes id, level and param_type at fields 1 to 3 as plain unsigned varints, and param at
	/// field 4 as a zigzag int. A reader must apply the SignedVariant hint to field 4 only. Without
	/// it, a param of -1, sent as 1, would read back as 1.
	/// </summary>
	private static void Write(game.net.data.StoC.db_equipment_forge_param param, ProtoWriter dest)
	{
		if (((object)param).GetType() != typeof(game.net.data.StoC.db_equipment_forge_param))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_equipment_forge_param), ((object)param).GetType());
		}
		// Unsigned fields are compared with 0u and skipped when zero, just as the signed ones are.
		uint num = param.id;
		if (num != 0u)
		{
			// WireType.Variant writes the raw unsigned value with no zigzag step. An id of 300
			// encodes as header 8 followed by 0xAC 0x02.
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(num, dest);
		}
		uint num2 = param.level;
		if (num2 != 0u)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(num2, dest);
		}
		uint num3 = param.param_type;
		if (num3 != 0u)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(num3, dest);
		}
		// param is signed even though the three fields before it are unsigned, which is why its
		// wire type changes to SignedVariant.
		int num4 = param.param;
		if (num4 != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.SignedVariant, dest);
			ProtoWriter.WriteInt32(num4, dest);
		}
		// Unknown fields kept from an earlier read of this object follow field 4.
		ProtoWriter.AppendExtensionData(param, dest);
	}
}
