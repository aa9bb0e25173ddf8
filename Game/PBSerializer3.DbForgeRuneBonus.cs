/*
 * Converts several game records to and from the protobuf wire format through paired static Write
 * and Read methods on PBSerializer3, except db_character_skytower, which has only a Read here.
 * Each Write first checks the exact runtime type, then emits only the fields that hold non-default
 * values, in ascending field-number order, and finally re-emits any unknown fields kept from an
 * earlier read. Each Read loops over field headers until the reader reports the end of the message
 * and assigns each recognised field onto the object. It creates that object the first time it is
 * needed and records it with the reader. Field numbers and wire types in a Read must match those
 * in the Write for the same type, or values decode wrongly.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class PBSerializer3 : TypeModel
{
	/// <summary>
	/// Maps field 1 to challenge_times, which is zigzag-signed, and fields 2 to 8 to
	/// idskytower_template, max_skytower, initiative, current_formation, current_floor,
	/// hp_recover_num and revive_num. When a non-null obj is passed in, the fields read here
	/// overwrite its values and any absent field keeps what obj already held, so the method merges
	/// into obj rather than resetting it.
	/// </summary>
	private static game.net.data.StoC.db_character_skytower Read(game.net.data.StoC.db_character_skytower obj, ProtoReader reader)
	{
		int num;
		// ReadFieldHeader returns 0 at the end of the current message, which stops the loop. Any
		// positive value is a field number to dispatch on.
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			// The nested chain tests field numbers from 1 upward. Every branch repeats the same
			// lazy creation of obj before it assigns, so the first field seen, whatever its
			// number, allocates the instance.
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
											// Reached only for a field number outside 1 to 8, for
											// example a field added by a newer sender.
											if (obj == null)
											{
												game.net.data.StoC.db_character_skytower db_character_skytower = new game.net.data.StoC.db_character_skytower();
												// Records the fresh instance with the reader before
												// any field is stored, so the reader knows of the
												// object from the moment it exists.
												ProtoReader.NoteObject(db_character_skytower, reader);
												obj = db_character_skytower;
											}
											// Keeps the unrecognised field's raw data on obj
											// instead of dropping it. A later Write of the same
											// object can then pass it through through
											// ProtoWriter.AppendExtensionData.
											reader.AppendExtensionData(obj);
										}
										else
										{
											if (obj == null)
											{
												game.net.data.StoC.db_character_skytower db_character_skytower2 = new game.net.data.StoC.db_character_skytower();
												ProtoReader.NoteObject(db_character_skytower2, reader);
												obj = db_character_skytower2;
											}
											// If field 8 appears twice in one message, each
											// occurrence reassigns revive_num, so the last one
											// wins.
											obj.revive_num = reader.ReadUInt32();
										}
									}
									else
									{
										if (obj == null)
										{
											game.net.data.StoC.db_character_skytower db_character_skytower3 = new game.net.data.StoC.db_character_skytower();
											ProtoReader.NoteObject(db_character_skytower3, reader);
											obj = db_character_skytower3;
										}
										obj.hp_recover_num = reader.ReadUInt32();
									}
								}
								else
								{
									if (obj == null)
									{
										game.net.data.StoC.db_character_skytower db_character_skytower4 = new game.net.data.StoC.db_character_skytower();
										ProtoReader.NoteObject(db_character_skytower4, reader);
										obj = db_character_skytower4;
									}
									obj.current_floor = reader.ReadUInt32();
								}
							}
							else
							{
								if (obj == null)
								{
									game.net.data.StoC.db_character_skytower db_character_skytower5 = new game.net.data.StoC.db_character_skytower();
									ProtoReader.NoteObject(db_character_skytower5, reader);
									obj = db_character_skytower5;
								}
								obj.current_formation = reader.ReadUInt32();
							}
						}
						else
						{
							if (obj == null)
							{
								game.net.data.StoC.db_character_skytower db_character_skytower6 = new game.net.data.StoC.db_character_skytower();
								ProtoReader.NoteObject(db_character_skytower6, reader);
								obj = db_character_skytower6;
							}
							obj.initiative = reader.ReadUInt32();
						}
					}
					else
					{
						if (obj == null)
						{
							game.net.data.StoC.db_character_skytower db_character_skytower7 = new game.net.data.StoC.db_character_skytower();
							ProtoReader.NoteObject(db_character_skytower7, reader);
							obj = db_character_skytower7;
						}
						obj.max_skytower = reader.ReadUInt32();
					}
				}
				else
				{
					if (obj == null)
					{
						game.net.data.StoC.db_character_skytower db_character_skytower8 = new game.net.data.StoC.db_character_skytower();
						ProtoReader.NoteObject(db_character_skytower8, reader);
						obj = db_character_skytower8;
					}
					obj.idskytower_template = reader.ReadUInt32();
				}
			}
			else
			{
				if (obj == null)
				{
					game.net.data.StoC.db_character_skytower db_character_skytower9 = new game.net.data.StoC.db_character_skytower();
					ProtoReader.NoteObject(db_character_skytower9, reader);
					obj = db_character_skytower9;
				}
				// Tells the reader that the next varint is zigzag-encoded, so ReadInt32 decodes it
				// as signed. Under zigzag, a wire value of 1 means -1 and 2 means 1. Without the
				// hint, a sent -1 would come back as a different number.
				reader.Hint(WireType.SignedVariant);
				obj.challenge_times = reader.ReadInt32();
			}
		}
		// A message with no fields at all still yields a new empty instance rather than null.
		// Callers can therefore rely on a non-null result.
		if (obj == null)
		{
			game.net.data.StoC.db_character_skytower db_character_skytower10 = new game.net.data.StoC.db_character_skytower();
			ProtoReader.NoteObject(db_character_skytower10, reader);
			obj = db_character_skytower10;
		}
		return obj;
	}

	/// <summary>
	/// Writes idgen, fail_count, cd and finish as fields 1 to 4. A zero or false value is left out
	/// entirely, so Read leaves that member at whatever the target object already holds.
	/// </summary>
	private static void Write(game.net.data.StoC.db_character_general_book obj, ProtoWriter writer)
	{
		// Rejects any derived type by throwing, because this method knows only the fields of the
		// base type and would silently lose a subclass's extra data.
		if (obj.GetType() != typeof(game.net.data.StoC.db_character_general_book))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_general_book), obj.GetType());
		}
		uint idgen = obj.idgen;
		// Omitting zero saves space: an all-zero record with no extension data encodes as zero
		// bytes. The reader cannot tell an omitted zero from an absent field.
		if (idgen != 0u)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(idgen, writer);
		}
		uint fail_count = obj.fail_count;
		if (fail_count != 0u)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(fail_count, writer);
		}
		uint cd = obj.cd;
		if (cd != 0u)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(cd, writer);
		}
		bool finish = obj.finish;
		// Only true is ever written. A false finish produces no bytes for field 4.
		if (finish)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(finish, writer);
		}
		// Unknown fields captured during an earlier Read are appended after the known ones, so
		// they survive a read-then-write round trip.
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads fields 1 to 4 back into idgen, fail_count, cd and finish. Any other field number is
	/// kept as extension data through the same lazy-creation pattern.
	/// </summary>
	private static game.net.data.StoC.db_character_general_book Read(game.net.data.StoC.db_character_general_book obj, ProtoReader reader)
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
								game.net.data.StoC.db_character_general_book db_character_general_book = new game.net.data.StoC.db_character_general_book();
								ProtoReader.NoteObject(db_character_general_book, reader);
								obj = db_character_general_book;
							}
							reader.AppendExtensionData(obj);
						}
						else
						{
							if (obj == null)
							{
								game.net.data.StoC.db_character_general_book db_character_general_book2 = new game.net.data.StoC.db_character_general_book();
								ProtoReader.NoteObject(db_character_general_book2, reader);
								obj = db_character_general_book2;
							}
							// The boolean arrives as a plain varint under field 4, which matches
							// how Write emits it.
							obj.finish = reader.ReadBoolean();
						}
					}
					else
					{
						if (obj == null)
						{
							game.net.data.StoC.db_character_general_book db_character_general_book3 = new game.net.data.StoC.db_character_general_book();
							ProtoReader.NoteObject(db_character_general_book3, reader);
							obj = db_character_general_book3;
						}
						obj.cd = reader.ReadUInt32();
					}
				}
				else
				{
					if (obj == null)
					{
						game.net.data.StoC.db_character_general_book db_character_general_book4 = new game.net.data.StoC.db_character_general_book();
						ProtoReader.NoteObject(db_character_general_book4, reader);
						obj = db_character_general_book4;
					}
					obj.fail_count = reader.ReadUInt32();
				}
			}
			else
			{
				if (obj == null)
				{
					game.net.data.StoC.db_character_general_book db_character_general_book5 = new game.net.data.StoC.db_character_general_book();
					ProtoReader.NoteObject(db_character_general_book5, reader);
					obj = db_character_general_book5;
				}
				obj.idgen = reader.ReadUInt32();
			}
		}
		// Ensures an empty payload still returns an instance whose members hold the type's
		// defaults.
		if (obj == null)
		{
			game.net.data.StoC.db_character_general_book db_character_general_book6 = new game.net.data.StoC.db_character_general_book();
			ProtoReader.NoteObject(db_character_general_book6, reader);
			obj = db_character_general_book6;
		}
		return obj;
	}

	/// <summary>
	/// id is written as an unsigned varint. param1 to param3 and type1 to type3 use zigzag
	/// encoding, so negative values stay short on the wire. Every member equal to zero is skipped.
	/// </summary>
	private static void Write(game.net.data.StoC.db_character_batch_forge obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(game.net.data.StoC.db_character_batch_forge))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_batch_forge), obj.GetType());
		}
		uint id = obj.id;
		if (id != 0u)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(id, writer);
		}
		int param = obj.param1;
		if (param != 0)
		{
			// With SignedVariant, -1 encodes as 1 and fits in a single byte. A plain varint
			// holding -1 as an int would take ten bytes.
			ProtoWriter.WriteFieldHeader(2, WireType.SignedVariant, writer);
			ProtoWriter.WriteInt32(param, writer);
		}
		int param2 = obj.param2;
		if (param2 != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.SignedVariant, writer);
			ProtoWriter.WriteInt32(param2, writer);
		}
		int param3 = obj.param3;
		if (param3 != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.SignedVariant, writer);
			ProtoWriter.WriteInt32(param3, writer);
		}
		// type1 to type3 take fields 5 to 7, following the params. Read must use the same numbers
		// to put them back in the same members.
		int type = obj.type1;
		if (type != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.SignedVariant, writer);
			ProtoWriter.WriteInt32(type, writer);
		}
		int type2 = obj.type2;
		if (type2 != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.SignedVariant, writer);
			ProtoWriter.WriteInt32(type2, writer);
		}
		int type3 = obj.type3;
		if (type3 != 0)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.SignedVariant, writer);
			ProtoWriter.WriteInt32(type3, writer);
		}
		// Re-emits whatever unknown fields this object carried from a previous Read.
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads id from field 1 as unsigned. It reads fields 2 to 7 as zigzag-signed integers into
	/// param1, param2, param3, type1, type2 and type3, in that order.
	/// </summary>
	private static game.net.data.StoC.db_character_batch_forge Read(game.net.data.StoC.db_character_batch_forge obj, ProtoReader reader)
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
										if (obj == null)
										{
											game.net.data.StoC.db_character_batch_forge db_character_batch_forge = new game.net.data.StoC.db_character_batch_forge();
											ProtoReader.NoteObject(db_character_batch_forge, reader);
											obj = db_character_batch_forge;
										}
										reader.AppendExtensionData(obj);
									}
									else
									{
										if (obj == null)
										{
											game.net.data.StoC.db_character_batch_forge db_character_batch_forge2 = new game.net.data.StoC.db_character_batch_forge();
											ProtoReader.NoteObject(db_character_batch_forge2, reader);
											obj = db_character_batch_forge2;
										}
										// Each signed field needs its own Hint immediately before
										// ReadInt32. Because the hint is given per read, it has to
										// match the SignedVariant wire type that Write used for
										// that field.
										reader.Hint(WireType.SignedVariant);
										obj.type3 = reader.ReadInt32();
									}
								}
								else
								{
									if (obj == null)
									{
										game.net.data.StoC.db_character_batch_forge db_character_batch_forge3 = new game.net.data.StoC.db_character_batch_forge();
										ProtoReader.NoteObject(db_character_batch_forge3, reader);
										obj = db_character_batch_forge3;
									}
									reader.Hint(WireType.SignedVariant);
									obj.type2 = reader.ReadInt32();
								}
							}
							else
							{
								if (obj == null)
								{
									game.net.data.StoC.db_character_batch_forge db_character_batch_forge4 = new game.net.data.StoC.db_character_batch_forge();
									ProtoReader.NoteObject(db_character_batch_forge4, reader);
									obj = db_character_batch_forge4;
								}
								reader.Hint(WireType.SignedVariant);
								obj.type1 = reader.ReadInt32();
							}
						}
						else
						{
							if (obj == null)
							{
								game.net.data.StoC.db_character_batch_forge db_character_batch_forge5 = new game.net.data.StoC.db_character_batch_forge();
								ProtoReader.NoteObject(db_character_batch_forge5, reader);
								obj = db_character_batch_forge5;
							}
							reader.Hint(WireType.SignedVariant);
							obj.param3 = reader.ReadInt32();
						}
					}
					else
					{
						if (obj == null)
						{
							game.net.data.StoC.db_character_batch_forge db_character_batch_forge6 = new game.net.data.StoC.db_character_batch_forge();
							ProtoReader.NoteObject(db_character_batch_forge6, reader);
							obj = db_character_batch_forge6;
						}
						reader.Hint(WireType.SignedVariant);
						obj.param2 = reader.ReadInt32();
					}
				}
				else
				{
					if (obj == null)
					{
						game.net.data.StoC.db_character_batch_forge db_character_batch_forge7 = new game.net.data.StoC.db_character_batch_forge();
						ProtoReader.NoteObject(db_character_batch_forge7, reader);
						obj = db_character_batch_forge7;
					}
					reader.Hint(WireType.SignedVariant);
					obj.param1 = reader.ReadInt32();
				}
			}
			else
			{
				if (obj == null)
				{
					game.net.data.StoC.db_character_batch_forge db_character_batch_forge8 = new game.net.data.StoC.db_character_batch_forge();
					ProtoReader.NoteObject(db_character_batch_forge8, reader);
					obj = db_character_batch_forge8;
				}
				// Field 1 is read as unsigned, with no hint, which matches the plain Variant used
				// by Write.
				obj.id = reader.ReadUInt32();
			}
		}
		if (obj == null)
		{
			game.net.data.StoC.db_character_batch_forge db_character_batch_forge9 = new game.net.data.StoC.db_character_batch_forge();
			ProtoReader.NoteObject(db_character_batch_forge9, reader);
			obj = db_character_batch_forge9;
		}
		return obj;
	}

	/// <summary>
	/// Writes id_rune as field 1 and num as field 2, both as unsigned varints that are omitted when
	/// zero. For example, num = 300 becomes the two bytes AC 02 after its header.
	/// </summary>
	private static void Write(game.net.data.StoC.db_character_rune obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(game.net.data.StoC.db_character_rune))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_rune), obj.GetType());
		}
		uint id_rune = obj.id_rune;
		if (id_rune != 0u)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(id_rune, writer);
		}
		// The local num here is the record's count member, not a field number as in the Read
		// methods.
		uint num = obj.num;
		if (num != 0u)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(num, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads field 1 into id_rune and field 2 into num. Every other field goes to extension data,
	/// and a repeated field keeps its last value.
	/// </summary>
	private static game.net.data.StoC.db_character_rune Read(game.net.data.StoC.db_character_rune obj, ProtoReader reader)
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
						game.net.data.StoC.db_character_rune db_character_rune = new game.net.data.StoC.db_character_rune();
						ProtoReader.NoteObject(db_character_rune, reader);
						obj = db_character_rune;
					}
					// Unknown numbers are retained rather than skipped, so the object can carry
					// them back out on Write.
					reader.AppendExtensionData(obj);
				}
				else
				{
					if (obj == null)
					{
						game.net.data.StoC.db_character_rune db_character_rune2 = new game.net.data.StoC.db_character_rune();
						ProtoReader.NoteObject(db_character_rune2, reader);
						obj = db_character_rune2;
					}
					obj.num = reader.ReadUInt32();
				}
			}
			else
			{
				if (obj == null)
				{
					game.net.data.StoC.db_character_rune db_character_rune3 = new game.net.data.StoC.db_character_rune();
					ProtoReader.NoteObject(db_character_rune3, reader);
					obj = db_character_rune3;
				}
				obj.id_rune = reader.ReadUInt32();
			}
		}
		if (obj == null)
		{
			game.net.data.StoC.db_character_rune db_character_rune4 = new game.net.data.StoC.db_character_rune();
			ProtoReader.NoteObject(db_character_rune4, reader);
			obj = db_character_rune4;
		}
		return obj;
	}

	/// <summary>
	/// Writes id as an unsigned varint and type, param1 and param2 as length-prefixed strings in
	/// fields 2 to 4. Both null and empty strings are skipped, so the two cannot be told apart
	/// after a round trip.
	/// </summary>
	private static void Write(game.net.data.StoC.db_character_bonus obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(game.net.data.StoC.db_character_bonus))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_bonus), obj.GetType());
		}
		uint id = obj.id;
		if (id != 0u)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(id, writer);
		}
		string type = obj.type;
		// The null check comes first, so the equality comparison runs only on non-null strings.
		if (type != null && !(type == ""))
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			// Protobuf writes strings as UTF-8 with a length prefix under the length-delimited
			// wire type.
			ProtoWriter.WriteString(type, writer);
		}
		string param = obj.param1;
		if (param != null && !(param == ""))
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
			ProtoWriter.WriteString(param, writer);
		}
		string param2 = obj.param2;
		if (param2 != null && !(param2 == ""))
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
			ProtoWriter.WriteString(param2, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads id from field 1 and the three strings from fields 2 to 4. Field 3 is stored into
	/// param1 and field 4 into param2, matching the numbering in Write.
	/// </summary>
	private static game.net.data.StoC.db_character_bonus Read(game.net.data.StoC.db_character_bonus obj, ProtoReader reader)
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
								game.net.data.StoC.db_character_bonus db_character_bonus = new game.net.data.StoC.db_character_bonus();
								ProtoReader.NoteObject(db_character_bonus, reader);
								obj = db_character_bonus;
							}
							reader.AppendExtensionData(obj);
						}
						else
						{
							if (obj == null)
							{
								game.net.data.StoC.db_character_bonus db_character_bonus2 = new game.net.data.StoC.db_character_bonus();
								ProtoReader.NoteObject(db_character_bonus2, reader);
								obj = db_character_bonus2;
							}
							// The value is assigned only when ReadString returns non-null.
							// Otherwise param2 keeps its previous value, whether that came from a
							// passed-in object or from the type's default.
							string param = reader.ReadString();
							if (param != null)
							{
								obj.param2 = param;
							}
						}
					}
					else
					{
						if (obj == null)
						{
							game.net.data.StoC.db_character_bonus db_character_bonus3 = new game.net.data.StoC.db_character_bonus();
							ProtoReader.NoteObject(db_character_bonus3, reader);
							obj = db_character_bonus3;
						}
						string param2 = reader.ReadString();
						if (param2 != null)
						{
							obj.param1 = param2;
						}
					}
				}
				else
				{
					if (obj == null)
					{
						game.net.data.StoC.db_character_bonus db_character_bonus4 = new game.net.data.StoC.db_character_bonus();
						ProtoReader.NoteObject(db_character_bonus4, reader);
						obj = db_character_bonus4;
					}
					string type = reader.ReadString();
					if (type != null)
					{
						obj.type = type;
					}
				}
			}
			else
			{
				if (obj == null)
				{
					game.net.data.StoC.db_character_bonus db_character_bonus5 = new game.net.data.StoC.db_character_bonus();
					ProtoReader.NoteObject(db_character_bonus5, reader);
					obj = db_character_bonus5;
				}
				obj.id = reader.ReadUInt32();
			}
		}
		// Covers the case where the message held no fields, for example a bonus whose id was zero
		// and whose strings were all empty when written.
		if (obj == null)
		{
			game.net.data.StoC.db_character_bonus db_character_bonus6 = new game.net.data.StoC.db_character_bonus();
			ProtoReader.NoteObject(db_character_bonus6, reader);
			obj = db_character_bonus6;
		}
		return obj;
	}

	/// <summary>
	/// Writes day and finished as unsigned varints in fields 1 and 2, each skipped when zero.
	/// finished is a uint here, so any non-zero value is kept exactly.
	/// </summary>
	private static void Write(game.net.data.StoC.db_character_server_trial_award obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(game.net.data.StoC.db_character_server_trial_award))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_server_trial_award), obj.GetType());
		}
		uint day = obj.day;
		if (day != 0u)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(day, writer);
		}
		uint finished = obj.finished;
		if (finished != 0u)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(finished, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads day from field 1 and finished from field 2. Other field numbers are kept as extension
	/// data, and a message with no fields returns a new empty instance.
	/// </summary>
	private static game.net.data.StoC.db_character_server_trial_award Read(game.net.data.StoC.db_character_server_trial_award obj, ProtoReader reader)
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
						game.net.data.StoC.db_character_server_trial_award db_character_server_trial_award = new game.net.data.StoC.db_character_server_trial_award();
						ProtoReader.NoteObject(db_character_server_trial_award, reader);
						obj = db_character_server_trial_award;
					}
					reader.AppendExtensionData(obj);
				}
				else
				{
					if (obj == null)
					{
						game.net.data.StoC.db_character_server_trial_award db_character_server_trial_award2 = new game.net.data.StoC.db_character_server_trial_award();
						ProtoReader.NoteObject(db_character_server_trial_award2, reader);
						obj = db_character_server_trial_award2;
					}
					obj.finished = reader.ReadUInt32();
				}
			}
			else
			{
				if (obj == null)
				{
					game.net.data.StoC.db_character_server_trial_award db_character_server_trial_award3 = new game.net.data.StoC.db_character_server_trial_award();
					ProtoReader.NoteObject(db_character_server_trial_award3, reader);
					obj = db_character_server_trial_award3;
				}
				obj.day = reader.ReadUInt32();
			}
		}
		if (obj == null)
		{
			game.net.data.StoC.db_character_server_trial_award db_character_server_trial_award4 = new game.net.data.StoC.db_character_server_trial_award();
			ProtoReader.NoteObject(db_character_server_trial_award4, reader);
			obj = db_character_server_trial_award4;
		}
		return obj;
	}

	/// <summary>
	/// Writes idcampaign, finish, finish_time and got_time as unsigned varints in fields 1 to 4,
	/// skipping zeros. Unlike the bool finish of db_character_general_book, finish here is a uint.
	/// </summary>
	private static void Write(game.net.data.StoC.db_character_anecdote_reward obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(game.net.data.StoC.db_character_anecdote_reward))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_anecdote_reward), obj.GetType());
		}
		uint idcampaign = obj.idcampaign;
		if (idcampaign != 0u)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(idcampaign, writer);
		}
		uint finish = obj.finish;
		if (finish != 0u)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(finish, writer);
		}
		// A finish_time of zero is omitted, so a zero and an unset time are indistinguishable to
		// the reader.
		uint finish_time = obj.finish_time;
		if (finish_time != 0u)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(finish_time, writer);
		}
		uint got_time = obj.got_time;
		if (got_time != 0u)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(got_time, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads fields 1 to 4 into idcampaign, finish, finish_time and got_time, all as unsigned.
	/// Fields absent from the message leave the corresponding members untouched.
	/// </summary>
	private static game.net.data.StoC.db_character_anecdote_reward Read(game.net.data.StoC.db_character_anecdote_reward obj, ProtoReader reader)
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
								game.net.data.StoC.db_character_anecdote_reward db_character_anecdote_reward = new game.net.data.StoC.db_character_anecdote_reward();
								ProtoReader.NoteObject(db_character_anecdote_reward, reader);
								obj = db_character_anecdote_reward;
							}
							reader.AppendExtensionData(obj);
						}
						else
						{
							if (obj == null)
							{
								game.net.data.StoC.db_character_anecdote_reward db_character_anecdote_reward2 = new game.net.data.StoC.db_character_anecdote_reward();
								ProtoReader.NoteObject(db_character_anecdote_reward2, reader);
								obj = db_character_anecdote_reward2;
							}
							obj.got_time = reader.ReadUInt32();
						}
					}
					else
					{
						if (obj == null)
						{
							game.net.data.StoC.db_character_anecdote_reward db_character_anecdote_reward3 = new game.net.data.StoC.db_character_anecdote_reward();
							ProtoReader.NoteObject(db_character_anecdote_reward3, reader);
							obj = db_character_anecdote_reward3;
						}
						obj.finish_time = reader.ReadUInt32();
					}
				}
				else
				{
					if (obj == null)
					{
						game.net.data.StoC.db_character_anecdote_reward db_character_anecdote_reward4 = new game.net.data.StoC.db_character_anecdote_reward();
						ProtoReader.NoteObject(db_character_anecdote_reward4, reader);
						obj = db_character_anecdote_reward4;
					}
					obj.finish = reader.ReadUInt32();
				}
			}
			else
			{
				if (obj == null)
				{
					game.net.data.StoC.db_character_anecdote_reward db_character_anecdote_reward5 = new game.net.data.StoC.db_character_anecdote_reward();
					ProtoReader.NoteObject(db_character_anecdote_reward5, reader);
					obj = db_character_anecdote_reward5;
				}
				obj.idcampaign = reader.ReadUInt32();
			}
		}
		if (obj == null)
		{
			game.net.data.StoC.db_character_anecdote_reward db_character_anecdote_reward6 = new game.net.data.StoC.db_character_anecdote_reward();
			ProtoReader.NoteObject(db_character_anecdote_reward6, reader);
			obj = db_character_anecdote_reward6;
		}
		return obj;
	}

	/// <summary>
	/// Mixes three wire types: id, param0 and param1 are zigzag-signed; treasure_type and quality
	/// are plain unsigned varints; msg is a length-prefixed string. Values that are zero, null or
	/// empty are not written.
	/// </summary>
	private static void Write(game.net.data.StoC.db_weekendlottery_message obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(game.net.data.StoC.db_weekendlottery_message))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_weekendlottery_message), obj.GetType());
		}
		int id = obj.id;
		if (id != 0)
		{
			// Because id is sent as a SignedVariant, Read must hint SignedVariant for field 1 as
			// well.
			ProtoWriter.WriteFieldHeader(1, WireType.SignedVariant, writer);
			ProtoWriter.WriteInt32(id, writer);
		}
		string msg = obj.msg;
		if (msg != null && !(msg == ""))
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			ProtoWriter.WriteString(msg, writer);
		}
		uint treasure_type = obj.treasure_type;
		if (treasure_type != 0u)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(treasure_type, writer);
		}
		// param0 goes out as field 4 and param1 as field 5, so the trailing digit of each name
		// does not match its field number.
		int param = obj.param0;
		if (param != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.SignedVariant, writer);
			ProtoWriter.WriteInt32(param, writer);
		}
		int param2 = obj.param1;
		if (param2 != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.SignedVariant, writer);
			ProtoWriter.WriteInt32(param2, writer);
		}
		uint quality = obj.quality;
		if (quality != 0u)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(quality, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads fields 1 to 6 into id, msg, treasure_type, param0, param1 and quality. The three
	/// signed fields are each preceded by a SignedVariant hint.
	/// </summary>
	private static game.net.data.StoC.db_weekendlottery_message Read(game.net.data.StoC.db_weekendlottery_message obj, ProtoReader reader)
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
										game.net.data.StoC.db_weekendlottery_message db_weekendlottery_message = new game.net.data.StoC.db_weekendlottery_message();
										ProtoReader.NoteObject(db_weekendlottery_message, reader);
										obj = db_weekendlottery_message;
									}
									reader.AppendExtensionData(obj);
								}
								else
								{
									if (obj == null)
									{
										game.net.data.StoC.db_weekendlottery_message db_weekendlottery_message2 = new game.net.data.StoC.db_weekendlottery_message();
										ProtoReader.NoteObject(db_weekendlottery_message2, reader);
										obj = db_weekendlottery_message2;
									}
									obj.quality = reader.ReadUInt32();
								}
							}
							else
							{
								if (obj == null)
								{
									game.net.data.StoC.db_weekendlottery_message db_weekendlottery_message3 = new game.net.data.StoC.db_weekendlottery_message();
									ProtoReader.NoteObject(db_weekendlottery_message3, reader);
									obj = db_weekendlottery_message3;
								}
								// Field 5 is decoded as zigzag to match the writer. Skipping this
								// hint would turn a sent -1 into the wrong value.
								reader.Hint(WireType.SignedVariant);
								obj.param1 = reader.ReadInt32();
							}
						}
						else
						{
							if (obj == null)
							{
								game.net.data.StoC.db_weekendlottery_message db_weekendlottery_message4 = new game.net.data.StoC.db_weekendlottery_message();
								ProtoReader.NoteObject(db_weekendlottery_message4, reader);
								obj = db_weekendlottery_message4;
							}
							reader.Hint(WireType.SignedVariant);
							obj.param0 = reader.ReadInt32();
						}
					}
					else
					{
						if (obj == null)
						{
							game.net.data.StoC.db_weekendlottery_message db_weekendlottery_message5 = new game.net.data.StoC.db_weekendlottery_message();
							ProtoReader.NoteObject(db_weekendlottery_message5, reader);
							obj = db_weekendlottery_message5;
						}
						obj.treasure_type = reader.ReadUInt32();
					}
				}
				else
				{
					if (obj == null)
					{
						game.net.data.StoC.db_weekendlottery_message db_weekendlottery_message6 = new game.net.data.StoC.db_weekendlottery_message();
						ProtoReader.NoteObject(db_weekendlottery_message6, reader);
						obj = db_weekendlottery_message6;
					}
					// msg is taken only when ReadString returns non-null, so a null result leaves
					// any existing text in place.
					string msg = reader.ReadString();
					if (msg != null)
					{
						obj.msg = msg;
					}
				}
			}
			else
			{
				if (obj == null)
				{
					game.net.data.StoC.db_weekendlottery_message db_weekendlottery_message7 = new game.net.data.StoC.db_weekendlottery_message();
					ProtoReader.NoteObject(db_weekendlottery_message7, reader);
					obj = db_weekendlottery_message7;
				}
				reader.Hint(WireType.SignedVariant);
				obj.id = reader.ReadInt32();
			}
		}
		// Returns a fresh empty instance when the stream held no fields, keeping the result
		// non-null for callers.
		if (obj == null)
		{
			game.net.data.StoC.db_weekendlottery_message db_weekendlottery_message8 = new game.net.data.StoC.db_weekendlottery_message();
			ProtoReader.NoteObject(db_weekendlottery_message8, reader);
			obj = db_weekendlottery_message8;
		}
		return obj;
	}
}
