/*
 * Converts several army-related records to and from the protobuf wire format through a
 * protobuf-net type model, with one static Read or Write routine per record type. Each Read loops
 * over field headers until the message ends, creates the target object the first time it needs
 * one, and stores any unrecognised field as extension data on that object. Each Write checks that
 * the object is exactly the expected type, then emits only fields that differ from their default
 * value, in field-number order. Extension data captured on read is appended after the known fields
 * on write, so unknown fields survive a read-then-write round trip.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
	#region Designer generated code

	public sealed partial class DBTSerializer1 : TypeModel
	{

		#region Read game.net.data.StoC.db_army
		/// <summary>
		/// Decodes one db_army message into instance, or into a new object when instance is null.
		/// When an existing object is passed, the message is merged into it: fields present in the
		/// stream overwrite its values, and fields absent from the stream keep their current
		/// values. The return value must be used, because it is the only reference to an object
		/// created here.
		/// </summary>
		private static global::game.net.data.StoC.db_army Read(global::game.net.data.StoC.db_army instance, global::ProtoBuf.ProtoReader source)
		{
			int num;
			// ReadFieldHeader returns the next field number, or 0 or less once the message or
			// stream is exhausted, which ends the loop. Fields may arrive in any order, and a
			// repeated number simply overwrites the earlier value.
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
					case 1:
						{
							// The object is created lazily on the first field. NoteObject then
							// registers it with the reader before any value is read, so reference
							// tracking sees it in the order it was first met. Every case repeats
							// this guard because any field may be the first one in the stream.
							if (instance == null)
							{
								instance = new global::game.net.data.StoC.db_army();
								ProtoReader.NoteObject(instance, source);
							}
							// Fields 1 to 20 are all unsigned integers read with ReadUInt32 and
							// copied straight into the matching member.
							instance.id = source.ReadUInt32();
							continue;
						}
					case 2:
						{
							if (instance == null)
							{
								instance = new global::game.net.data.StoC.db_army();
								ProtoReader.NoteObject(instance, source);
							}
							instance.idarmy_template = source.ReadUInt32();
							continue;
						}
					case 3:
						{
							if (instance == null)
							{
								instance = new global::game.net.data.StoC.db_army();
								ProtoReader.NoteObject(instance, source);
							}
							// The string is read into a local and assigned only when it is not
							// null, so a null read leaves the member's current value in place
							// rather than clearing it.
							global::game.net.data.StoC.db_army local = instance;
							string fieldValue = source.ReadString();
							if (fieldValue != null)
							{
								local.name = fieldValue;
							}

							continue;
						}
					case 4:
						{
							if (instance == null)
							{
								instance = new global::game.net.data.StoC.db_army();
								ProtoReader.NoteObject(instance, source);
							}
							instance.icon = source.ReadUInt32();
							continue;
						}
					case 5:
						{
							if (instance == null)
							{
								instance = new global::game.net.data.StoC.db_army();
								ProtoReader.NoteObject(instance, source);
							}
							instance.strength = source.ReadUInt32();
							continue;
						}
					case 6:
						{
							if (instance == null)
							{
								instance = new global::game.net.data.StoC.db_army();
								ProtoReader.NoteObject(instance, source);
							}
							instance.leadership = source.ReadUInt32();
							continue;
						}
					case 7:
						{
							if (instance == null)
							{
								instance = new global::game.net.data.StoC.db_army();
								ProtoReader.NoteObject(instance, source);
							}
							instance.power = source.ReadUInt32();
							continue;
						}
					case 8:
						{
							if (instance == null)
							{
								instance = new global::game.net.data.StoC.db_army();
								ProtoReader.NoteObject(instance, source);
							}
							instance.category = source.ReadUInt32();
							continue;
						}
					case 9:
						{
							if (instance == null)
							{
								instance = new global::game.net.data.StoC.db_army();
								ProtoReader.NoteObject(instance, source);
							}
							instance.soldier = source.ReadUInt32();
							continue;
						}
					case 10:
						{
							if (instance == null)
							{
								instance = new global::game.net.data.StoC.db_army();
								ProtoReader.NoteObject(instance, source);
							}
							instance.attack = source.ReadUInt32();
							continue;
						}
					case 11:
						{
							if (instance == null)
							{
								instance = new global::game.net.data.StoC.db_army();
								ProtoReader.NoteObject(instance, source);
							}
							instance.defence = source.ReadUInt32();
							continue;
						}
					case 12:
						{
							if (instance == null)
							{
								instance = new global::game.net.data.StoC.db_army();
								ProtoReader.NoteObject(instance, source);
							}
							instance.spell = source.ReadUInt32();
							continue;
						}
					case 13:
						{
							if (instance == null)
							{
								instance = new global::game.net.data.StoC.db_army();
								ProtoReader.NoteObject(instance, source);
							}
							instance.weapon_enchant = source.ReadUInt32();
							continue;
						}
					case 14:
						{
							if (instance == null)
							{
								instance = new global::game.net.data.StoC.db_army();
								ProtoReader.NoteObject(instance, source);
							}
							instance.armor_enchant = source.ReadUInt32();
							continue;
						}
					case 15:
						{
							if (instance == null)
							{
								instance = new global::game.net.data.StoC.db_army();
								ProtoReader.NoteObject(instance, source);
							}
							instance.rank_attack = source.ReadUInt32();
							continue;
						}
					case 16:
						{
							if (instance == null)
							{
								instance = new global::game.net.data.StoC.db_army();
								ProtoReader.NoteObject(instance, source);
							}
							instance.rank_defence = source.ReadUInt32();
							continue;
						}
					case 17:
						{
							if (instance == null)
							{
								instance = new global::game.net.data.StoC.db_army();
								ProtoReader.NoteObject(instance, source);
							}
							instance.activeskill = source.ReadUInt32();
							continue;
						}
					case 18:
						{
							if (instance == null)
							{
								instance = new global::game.net.data.StoC.db_army();
								ProtoReader.NoteObject(instance, source);
							}
							instance.spec1 = source.ReadUInt32();
							continue;
						}
					case 19:
						{
							if (instance == null)
							{
								instance = new global::game.net.data.StoC.db_army();
								ProtoReader.NoteObject(instance, source);
							}
							instance.spec2 = source.ReadUInt32();
							continue;
						}
					case 20:
						{
							if (instance == null)
							{
								instance = new global::game.net.data.StoC.db_army();
								ProtoReader.NoteObject(instance, source);
							}
							instance.spec3 = source.ReadUInt32();
							continue;
						}
					case 21:
						{
							if (instance == null)
							{
								instance = new global::game.net.data.StoC.db_army();
								ProtoReader.NoteObject(instance, source);
							}
							// Fields 21 to 32 switch to ReadSingle, so these members hold
							// floating-point values rather than integers. Changing a member's type
							// here without changing the sender would misread the bytes.
							instance.strength_add = source.ReadSingle();
							continue;
						}
					case 22:
						{
							if (instance == null)
							{
								instance = new global::game.net.data.StoC.db_army();
								ProtoReader.NoteObject(instance, source);
							}
							instance.leadership_add = source.ReadSingle();
							continue;
						}
					case 23:
						{
							if (instance == null)
							{
								instance = new global::game.net.data.StoC.db_army();
								ProtoReader.NoteObject(instance, source);
							}
							instance.power_add = source.ReadSingle();
							continue;
						}
					case 24:
						{
							if (instance == null)
							{
								instance = new global::game.net.data.StoC.db_army();
								ProtoReader.NoteObject(instance, source);
							}
							instance.proficiency_level_add = source.ReadSingle();
							continue;
						}
					case 25:
						{
							if (instance == null)
							{
								instance = new global::game.net.data.StoC.db_army();
								ProtoReader.NoteObject(instance, source);
							}
							instance.soldier_add = source.ReadSingle();
							continue;
						}
					case 26:
						{
							if (instance == null)
							{
								instance = new global::game.net.data.StoC.db_army();
								ProtoReader.NoteObject(instance, source);
							}
							instance.attack_add = source.ReadSingle();
							continue;
						}
					case 27:
						{
							if (instance == null)
							{
								instance = new global::game.net.data.StoC.db_army();
								ProtoReader.NoteObject(instance, source);
							}
							instance.defence_add = source.ReadSingle();
							continue;
						}
					case 28:
						{
							if (instance == null)
							{
								instance = new global::game.net.data.StoC.db_army();
								ProtoReader.NoteObject(instance, source);
							}
							instance.spell_add = source.ReadSingle();
							continue;
						}
					case 29:
						{
							if (instance == null)
							{
								instance = new global::game.net.data.StoC.db_army();
								ProtoReader.NoteObject(instance, source);
							}
							instance.weapon_enchant_add = source.ReadSingle();
							continue;
						}
					case 30:
						{
							if (instance == null)
							{
								instance = new global::game.net.data.StoC.db_army();
								ProtoReader.NoteObject(instance, source);
							}
							instance.armor_enchant_add = source.ReadSingle();
							continue;
						}
					case 31:
						{
							if (instance == null)
							{
								instance = new global::game.net.data.StoC.db_army();
								ProtoReader.NoteObject(instance, source);
							}
							instance.rank_attack_add = source.ReadSingle();
							continue;
						}
					case 32:
						{
							if (instance == null)
							{
								instance = new global::game.net.data.StoC.db_army();
								ProtoReader.NoteObject(instance, source);
							}
							instance.rank_defence_add = source.ReadSingle();
							continue;
						}
					case 33:
						{
							if (instance == null)
							{
								instance = new global::game.net.data.StoC.db_army();
								ProtoReader.NoteObject(instance, source);
							}
							// Fields 33 to 38 return to unsigned integers. Their floating-point
							// counterparts follow as fields 39 to 44, in the same order of stats.
							instance.hit = source.ReadUInt32();
							continue;
						}
					case 34:
						{
							if (instance == null)
							{
								instance = new global::game.net.data.StoC.db_army();
								ProtoReader.NoteObject(instance, source);
							}
							instance.dodge = source.ReadUInt32();
							continue;
						}
					case 35:
						{
							if (instance == null)
							{
								instance = new global::game.net.data.StoC.db_army();
								ProtoReader.NoteObject(instance, source);
							}
							instance.crit = source.ReadUInt32();
							continue;
						}
					case 36:
						{
							if (instance == null)
							{
								instance = new global::game.net.data.StoC.db_army();
								ProtoReader.NoteObject(instance, source);
							}
							instance.crit_resist = source.ReadUInt32();
							continue;
						}
					case 37:
						{
							if (instance == null)
							{
								instance = new global::game.net.data.StoC.db_army();
								ProtoReader.NoteObject(instance, source);
							}
							instance.heroic = source.ReadUInt32();
							continue;
						}
					case 38:
						{
							if (instance == null)
							{
								instance = new global::game.net.data.StoC.db_army();
								ProtoReader.NoteObject(instance, source);
							}
							instance.resilience = source.ReadUInt32();
							continue;
						}
					case 39:
						{
							if (instance == null)
							{
								instance = new global::game.net.data.StoC.db_army();
								ProtoReader.NoteObject(instance, source);
							}
							instance.hit_add = source.ReadSingle();
							continue;
						}
					case 40:
						{
							if (instance == null)
							{
								instance = new global::game.net.data.StoC.db_army();
								ProtoReader.NoteObject(instance, source);
							}
							instance.dodge_add = source.ReadSingle();
							continue;
						}
					case 41:
						{
							if (instance == null)
							{
								instance = new global::game.net.data.StoC.db_army();
								ProtoReader.NoteObject(instance, source);
							}
							instance.crit_add = source.ReadSingle();
							continue;
						}
					case 42:
						{
							if (instance == null)
							{
								instance = new global::game.net.data.StoC.db_army();
								ProtoReader.NoteObject(instance, source);
							}
							instance.crit_resist_add = source.ReadSingle();
							continue;
						}
					case 43:
						{
							if (instance == null)
							{
								instance = new global::game.net.data.StoC.db_army();
								ProtoReader.NoteObject(instance, source);
							}
							instance.heroic_add = source.ReadSingle();
							continue;
						}
					case 44:
						{
							if (instance == null)
							{
								instance = new global::game.net.data.StoC.db_army();
								ProtoReader.NoteObject(instance, source);
							}
							instance.resilience_add = source.ReadSingle();
							continue;
						}
					case 45:
						{
							if (instance == null)
							{
								instance = new global::game.net.data.StoC.db_army();
								ProtoReader.NoteObject(instance, source);
							}
							// Fields 45 to 48 are all read as floats, including the two that have
							// no _add suffix.
							instance.fixeddamage = source.ReadSingle();
							continue;
						}
					case 46:
						{
							if (instance == null)
							{
								instance = new global::game.net.data.StoC.db_army();
								ProtoReader.NoteObject(instance, source);
							}
							instance.fixeddamage_add = source.ReadSingle();
							continue;
						}
					case 47:
						{
							if (instance == null)
							{
								instance = new global::game.net.data.StoC.db_army();
								ProtoReader.NoteObject(instance, source);
							}
							instance.fixedprotection = source.ReadSingle();
							continue;
						}
					case 48:
						{
							if (instance == null)
							{
								instance = new global::game.net.data.StoC.db_army();
								ProtoReader.NoteObject(instance, source);
							}
							instance.fixedprotection_add = source.ReadSingle();
							continue;
						}
					default:
						{
							if (instance == null)
							{
								instance = new global::game.net.data.StoC.db_army();
								ProtoReader.NoteObject(instance, source);
							}
							// Any field number not listed above, such as 49 or higher, is not
							// dropped. AppendExtensionData copies its raw bytes onto the object so
							// that a later write can reproduce them.
							source.AppendExtensionData(instance);
							continue;
						}
				}
			}
			// An empty message, or one with no fields at all, never enters the switch. This guard
			// still returns a fresh, registered object in that case, so the method never returns
			// null.
			if (instance == null)
			{
				instance = new global::game.net.data.StoC.db_army();
				ProtoReader.NoteObject(instance, source);
			}
			return instance;
		}
		#endregion


		#region Write game.net.data.StoC.db_army_category
		/// <summary>
		/// Encodes a db_army_category as field 1 (id), field 2 (name) and field 3 (desc), followed
		/// by any stored extension data. Calling GetType on a null instance throws, so callers must
		/// pass a non-null object.
		/// </summary>
		private static void Write(global::game.net.data.StoC.db_army_category instance, global::ProtoBuf.ProtoWriter dest)
		{
			// Only the exact type is accepted. A subclass would carry members this routine does
			// not write, so ThrowUnexpectedSubtype raises an error instead of silently losing
			// data.
			if (instance.GetType() != typeof(global::game.net.data.StoC.db_army_category)) TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.db_army_category), instance.GetType());
			{
				uint val = instance.id;
				// A zero id is not written at all. For example, id 0 emits no bytes for field 1,
				// so a reader never sees field 1 and leaves id as the newly constructed object has
				// it. An id of 5 emits the header for field 1 as a variant, followed by the value
				// 5.
				if (val != (uint)0)
				{
					ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
					ProtoWriter.WriteUInt32(val, dest);
				}

			}

			{
				string val = instance.name;
				// Both null and empty strings are skipped, so a reader cannot tell an empty name
				// from a missing one.
				if (val != null && val != (string)"")
				{
					ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
					ProtoWriter.WriteString(val, dest);
				}

			}

			{
				string val = instance.desc;
				if (val != null && val != (string)"")
				{
					ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
					ProtoWriter.WriteString(val, dest);
				}

			}

			// Extension data goes last, after all known fields. On read it is stored back on the
			// object, so fields this code does not know about are kept.
			ProtoWriter.AppendExtensionData(instance, dest);
		}
		#endregion

		#region Read game.net.data.StoC.db_army_category
		/// <summary>
		/// Mirrors the category writer: field 1 is read as an unsigned id, and fields 2 and 3 as
		/// strings. Other field numbers go to extension data.
		/// </summary>
		private static global::game.net.data.StoC.db_army_category Read(global::game.net.data.StoC.db_army_category instance, global::ProtoBuf.ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
					case 1:
						{
							if (instance == null)
							{
								instance = new global::game.net.data.StoC.db_army_category();
								ProtoReader.NoteObject(instance, source);
							}
							instance.id = source.ReadUInt32();
							continue;
						}
					case 2:
						{
							if (instance == null)
							{
								instance = new global::game.net.data.StoC.db_army_category();
								ProtoReader.NoteObject(instance, source);
							}
							global::game.net.data.StoC.db_army_category local = instance;
							string fieldValue = source.ReadString();
							if (fieldValue != null)
							{
								local.name = fieldValue;
							}

							continue;
						}
					case 3:
						{
							if (instance == null)
							{
								instance = new global::game.net.data.StoC.db_army_category();
								ProtoReader.NoteObject(instance, source);
							}
							// Like field 2, desc is assigned only for a non-null read, so merging
							// into an existing object keeps its previous desc when the read yields
							// null.
							global::game.net.data.StoC.db_army_category local = instance;
							string fieldValue = source.ReadString();
							if (fieldValue != null)
							{
								local.desc = fieldValue;
							}

							continue;
						}
					default:
						{
							if (instance == null)
							{
								instance = new global::game.net.data.StoC.db_army_category();
								ProtoReader.NoteObject(instance, source);
							}
							source.AppendExtensionData(instance);
							continue;
						}
				}
			}
			if (instance == null)
			{
				instance = new global::game.net.data.StoC.db_army_category();
				ProtoReader.NoteObject(instance, source);
			}
			return instance;
		}
		#endregion


		#region Write game.net.data.StoC.db_army_name
		/// <summary>
		/// Encodes a db_army_name as field 1 (unsigned id) and field 2 (text_chs string). Zero ids
		/// and null or empty text are omitted.
		/// </summary>
		private static void Write(global::game.net.data.StoC.db_army_name instance, global::ProtoBuf.ProtoWriter dest)
		{
			if (instance.GetType() != typeof(global::game.net.data.StoC.db_army_name)) TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.db_army_name), instance.GetType());
			{
				uint val = instance.id;
				if (val != (uint)0)
				{
					ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
					ProtoWriter.WriteUInt32(val, dest);
				}

			}

			{
				// text_chs uses the same null-or-empty rule as the other strings. A name made only
				// of an empty string therefore produces a message containing at most field 1.
				string val = instance.text_chs;
				if (val != null && val != (string)"")
				{
					ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
					ProtoWriter.WriteString(val, dest);
				}

			}

			ProtoWriter.AppendExtensionData(instance, dest);
		}
		#endregion

		#region Read game.net.data.StoC.db_army_name
		/// <summary>
		/// Reads the two fields written above. Unknown field numbers are kept as extension data,
		/// and a message with no fields still yields a new empty object.
		/// </summary>
		private static global::game.net.data.StoC.db_army_name Read(global::game.net.data.StoC.db_army_name instance, global::ProtoBuf.ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
					case 1:
						{
							if (instance == null)
							{
								instance = new global::game.net.data.StoC.db_army_name();
								ProtoReader.NoteObject(instance, source);
							}
							instance.id = source.ReadUInt32();
							continue;
						}
					case 2:
						{
							if (instance == null)
							{
								instance = new global::game.net.data.StoC.db_army_name();
								ProtoReader.NoteObject(instance, source);
							}
							global::game.net.data.StoC.db_army_name local = instance;
							string fieldValue = source.ReadString();
							if (fieldValue != null)
							{
								local.text_chs = fieldValue;
							}

							continue;
						}
					default:
						{
							if (instance == null)
							{
								instance = new global::game.net.data.StoC.db_army_name();
								ProtoReader.NoteObject(instance, source);
							}
							source.AppendExtensionData(instance);
							continue;
						}
				}
			}
			if (instance == null)
			{
				instance = new global::game.net.data.StoC.db_army_name();
				ProtoReader.NoteObject(instance, source);
			}
			return instance;
		}
		#endregion


		#region Write game.net.data.StoC.db_army_school
		/// <summary>
		/// Encodes a db_army_school as field 1 (unsigned id) and field 2 (name). The structure is
		/// identical to the name writer, apart from the string member.
		/// </summary>
		private static void Write(global::game.net.data.StoC.db_army_school instance, global::ProtoBuf.ProtoWriter dest)
		{
			if (instance.GetType() != typeof(global::game.net.data.StoC.db_army_school)) TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.db_army_school), instance.GetType());
			{
				uint val = instance.id;
				if (val != (uint)0)
				{
					ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
					ProtoWriter.WriteUInt32(val, dest);
				}

			}

			{
				string val = instance.name;
				if (val != null && val != (string)"")
				{
					ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
					ProtoWriter.WriteString(val, dest);
				}

			}

			ProtoWriter.AppendExtensionData(instance, dest);
		}
		#endregion

		#region Read game.net.data.StoC.db_army_school
		/// <summary>
		/// Counterpart of the school writer, reading id and name. The default branch preserves any
		/// other fields on the object.
		/// </summary>
		private static global::game.net.data.StoC.db_army_school Read(global::game.net.data.StoC.db_army_school instance, global::ProtoBuf.ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
					case 1:
						{
							if (instance == null)
							{
								instance = new global::game.net.data.StoC.db_army_school();
								ProtoReader.NoteObject(instance, source);
							}
							instance.id = source.ReadUInt32();
							continue;
						}
					case 2:
						{
							if (instance == null)
							{
								instance = new global::game.net.data.StoC.db_army_school();
								ProtoReader.NoteObject(instance, source);
							}
							global::game.net.data.StoC.db_army_school local = instance;
							string fieldValue = source.ReadString();
							if (fieldValue != null)
							{
								local.name = fieldValue;
							}

							continue;
						}
					default:
						{
							if (instance == null)
							{
								instance = new global::game.net.data.StoC.db_army_school();
								ProtoReader.NoteObject(instance, source);
							}
							source.AppendExtensionData(instance);
							continue;
						}
				}
			}
			if (instance == null)
			{
				instance = new global::game.net.data.StoC.db_army_school();
				ProtoReader.NoteObject(instance, source);
			}
			return instance;
		}
		#endregion


		#region Write game.net.data.StoC.db_army_size
		/// <summary>
		/// Encodes a db_army_size. The id is written as a plain variant, while the signed x and y
		/// use the zigzag SignedVariant encoding; zero values are omitted for all three.
		/// </summary>
		private static void Write(global::game.net.data.StoC.db_army_size instance, global::ProtoBuf.ProtoWriter dest)
		{
			if (instance.GetType() != typeof(global::game.net.data.StoC.db_army_size)) TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.db_army_size), instance.GetType());
			{
				uint val = instance.id;
				if (val != (uint)0)
				{
					ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
					ProtoWriter.WriteUInt32(val, dest);
				}

			}

			{
				int val = instance.x;
				if (val != (int)0)
				{
					// SignedVariant stores small negative numbers compactly: zigzag maps -1 to 1
					// and 1 to 2, so x = -1 costs one byte instead of the ten a plain variant
					// needs for a negative int. The reader has to decode it with the same wire
					// type.
					ProtoWriter.WriteFieldHeader(2, WireType.SignedVariant, dest);
					ProtoWriter.WriteInt32(val, dest);
				}

			}

			{
				int val = instance.y;
				if (val != (int)0)
				{
					ProtoWriter.WriteFieldHeader(3, WireType.SignedVariant, dest);
					ProtoWriter.WriteInt32(val, dest);
				}

			}

			ProtoWriter.AppendExtensionData(instance, dest);
		}
		#endregion

		#region Read game.net.data.StoC.db_army_size
		/// <summary>
		/// Reads a db_army_size. Fields 2 and 3 must be decoded as zigzag values to match the
		/// writer.
		/// </summary>
		private static global::game.net.data.StoC.db_army_size Read(global::game.net.data.StoC.db_army_size instance, global::ProtoBuf.ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
					case 1:
						{
							if (instance == null)
							{
								instance = new global::game.net.data.StoC.db_army_size();
								ProtoReader.NoteObject(instance, source);
							}
							instance.id = source.ReadUInt32();
							continue;
						}
					case 2:
						{
							if (instance == null)
							{
								instance = new global::game.net.data.StoC.db_army_size();
								ProtoReader.NoteObject(instance, source);
							}
							// Hint tells the reader to treat the field as SignedVariant before
							// ReadInt32 runs. Without it the zigzag value would be read as a plain
							// integer, so x = -1 would come back as 1.
							source.Hint(WireType.SignedVariant);
							instance.x = source.ReadInt32();
							continue;
						}
					case 3:
						{
							if (instance == null)
							{
								instance = new global::game.net.data.StoC.db_army_size();
								ProtoReader.NoteObject(instance, source);
							}
							source.Hint(WireType.SignedVariant);
							instance.y = source.ReadInt32();
							continue;
						}
					default:
						{
							if (instance == null)
							{
								instance = new global::game.net.data.StoC.db_army_size();
								ProtoReader.NoteObject(instance, source);
							}
							source.AppendExtensionData(instance);
							continue;
						}
				}
			}
			if (instance == null)
			{
				instance = new global::game.net.data.StoC.db_army_size();
				ProtoReader.NoteObject(instance, source);
			}
			return instance;
		}
		#endregion


		#region Write game.net.data.StoC.db_army_star
		/// <summary>
		/// Encodes a db_army_star across eight fields, mixing signed integers, a string, a boolean
		/// and an unsigned integer. As in the other writers, each field is skipped when it holds
		/// its default value.
		/// </summary>
		private static void Write(global::game.net.data.StoC.db_army_star instance, global::ProtoBuf.ProtoWriter dest)
		{
			if (instance.GetType() != typeof(global::game.net.data.StoC.db_army_star)) TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.db_army_star), instance.GetType());
			{
				// Unlike the other records, this id is a signed int and is written with
				// SignedVariant. Any reader for this type must apply the SignedVariant hint, or
				// negative ids will decode wrongly.
				int val = instance.id;
				if (val != (int)0)
				{
					ProtoWriter.WriteFieldHeader(1, WireType.SignedVariant, dest);
					ProtoWriter.WriteInt32(val, dest);
				}

			}

			{
				// Field 2 is a string and is omitted when null or empty. Fields 3 to 6 that follow
				// are all signed ints, each written with zigzag encoding and skipped when zero.
				string val = instance.type;
				if (val != null && val != (string)"")
				{
					ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
					ProtoWriter.WriteString(val, dest);
				}

			}

			{
				int val = instance.param;
				if (val != (int)0)
				{
					ProtoWriter.WriteFieldHeader(3, WireType.SignedVariant, dest);
					ProtoWriter.WriteInt32(val, dest);
				}

			}

			{
				int val = instance.practice;
				if (val != (int)0)
				{
					ProtoWriter.WriteFieldHeader(4, WireType.SignedVariant, dest);
					ProtoWriter.WriteInt32(val, dest);
				}

			}

			{
				int val = instance.reqlevel;
				if (val != (int)0)
				{
					ProtoWriter.WriteFieldHeader(5, WireType.SignedVariant, dest);
					ProtoWriter.WriteInt32(val, dest);
				}

			}

			{
				int val = instance.tooltip;
				if (val != (int)0)
				{
					ProtoWriter.WriteFieldHeader(6, WireType.SignedVariant, dest);
					ProtoWriter.WriteInt32(val, dest);
				}

			}

			{
				// A boolean is written only when true, so false produces no bytes and is
				// indistinguishable from an absent field 7.
				bool val = instance.isall;
				if (val)
				{
					ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
					ProtoWriter.WriteBoolean(val, dest);
				}

			}

			{
				// Field 8 is unsigned and uses a plain Variant, unlike the signed fields before
				// it. Swapping the type of value would require changing both the wire type and the
				// write call.
				uint val = instance.value;
				if (val != (uint)0)
				{
					ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
					ProtoWriter.WriteUInt32(val, dest);
				}

			}

			// Appends the raw bytes of any fields captured on a previous read, after field 8.
			ProtoWriter.AppendExtensionData(instance, dest);
		}
		#endregion

	}
	#endregion

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
