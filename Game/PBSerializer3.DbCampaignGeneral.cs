/*
 * Converts several campaign, general and quest records to and from the protocol buffers wire
 * format using hand-written static Write and Read pairs on the type model. Each Write first checks
 * the exact runtime type. It then emits only non-default fields, in ascending field-number order
 * and each with a fixed wire type, and finally appends any unknown fields kept from an earlier
 * read. Each Read loops over field headers until the reader reports no more, assigns each
 * recognised field, and keeps unrecognised ones as extension data. Because both sides must agree
 * on field numbers and wire types, a change to one method of a pair has to be made in its partner
 * too.
 */
using ProtoBuf.Meta;

public sealed partial class PBSerializer3 : ProtoBuf.Meta.TypeModel {
	/// <summary>
	/// Fills the given instance, or a new one when obj is null, from one campaign message. Fields 1
	/// to 11 map in order to idcampaign, visible, unlocked, finished, killed_count, myversion,
	/// first, reset_count, star_level, next_refresh_time and end_time. A field that appears twice
	/// keeps the last value read, because each case simply assigns.
	/// </summary>
	private static game.net.data.StoC.db_character_campaign Read(game.net.data.StoC.db_character_campaign obj, ProtoBuf.ProtoReader reader) {
		int num;
		// ReadFieldHeader yields a positive field number for each field and a value of zero or
		// less when the message ends, which stops the loop. The nested ifs then dispatch on that
		// number, from 1 outward.
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			// Every branch below repeats the same lazy-creation check, so the object is created
			// only when the first field actually arrives, whatever its number.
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
														// A field number outside 1..11 is not dropped:
														// AppendExtensionData stores its bytes on the
														// object, so a writer that appends extension data
														// can emit it again.
														if (obj == null)
														{
															obj = new game.net.data.StoC.db_character_campaign();
															// The fresh instance is registered with the reader
															// through NoteObject immediately after construction,
															// before any field value is stored in it.
															ProtoBuf.ProtoReader.NoteObject(obj, reader);
														}
														reader.AppendExtensionData(obj);
													}
													else
													{
														if (obj == null)
														{
															obj = new game.net.data.StoC.db_character_campaign();
															ProtoBuf.ProtoReader.NoteObject(obj, reader);
														}
														// end_time is field 11, read as a plain unsigned
														// varint; next_refresh_time and star_level above use
														// the same encoding.
														obj.end_time = reader.ReadUInt32();
													}
												}
												else
												{
													if (obj == null)
													{
														obj = new game.net.data.StoC.db_character_campaign();
														ProtoBuf.ProtoReader.NoteObject(obj, reader);
													}
													obj.next_refresh_time = reader.ReadUInt32();
												}
											}
											else
											{
												if (obj == null)
												{
													obj = new game.net.data.StoC.db_character_campaign();
													ProtoBuf.ProtoReader.NoteObject(obj, reader);
												}
												obj.star_level = reader.ReadUInt32();
											}
										}
										else
										{
											if (obj == null)
											{
												obj = new game.net.data.StoC.db_character_campaign();
												ProtoBuf.ProtoReader.NoteObject(obj, reader);
											}
											obj.reset_count = reader.ReadUInt32();
										}
									}
									else
									{
										if (obj == null)
										{
											obj = new game.net.data.StoC.db_character_campaign();
											ProtoBuf.ProtoReader.NoteObject(obj, reader);
										}
										// A boolean missing from the message leaves the property
										// as it was, which for a newly created object is false and
										// for a caller-supplied obj is its prior value, so reading
										// merges into existing data.
										obj.first = reader.ReadBoolean();
									}
								}
								else
								{
									if (obj == null)
									{
										obj = new game.net.data.StoC.db_character_campaign();
										ProtoBuf.ProtoReader.NoteObject(obj, reader);
									}
									obj.myversion = reader.ReadUInt32();
								}
							}
							else
							{
								if (obj == null)
								{
									obj = new game.net.data.StoC.db_character_campaign();
									ProtoBuf.ProtoReader.NoteObject(obj, reader);
								}
								obj.killed_count = reader.ReadUInt32();
							}
						}
						else
						{
							if (obj == null)
							{
								obj = new game.net.data.StoC.db_character_campaign();
								ProtoBuf.ProtoReader.NoteObject(obj, reader);
							}
							obj.finished = reader.ReadBoolean();
						}
					}
					else
					{
						if (obj == null)
						{
							obj = new game.net.data.StoC.db_character_campaign();
							ProtoBuf.ProtoReader.NoteObject(obj, reader);
						}
						obj.unlocked = reader.ReadBoolean();
					}
				}
				else
				{
					if (obj == null)
					{
						obj = new game.net.data.StoC.db_character_campaign();
						ProtoBuf.ProtoReader.NoteObject(obj, reader);
					}
					obj.visible = reader.ReadBoolean();
				}
			}
			else
			{
				if (obj == null)
				{
					obj = new game.net.data.StoC.db_character_campaign();
					ProtoBuf.ProtoReader.NoteObject(obj, reader);
				}
				obj.idcampaign = reader.ReadUInt32();
			}
		}
		// If the message is empty and the loop ends at once, the method still creates and
		// registers a new instance, so the return value is never null.
		if (obj == null)
		{
			obj = new game.net.data.StoC.db_character_campaign();
			ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}
	/// <summary>
	/// Writes a chest record as field 1 idchest and field 2 flag, both as unsigned varints.
	/// </summary>
	private static void Write(game.net.data.StoC.db_character_campaign_chest obj, ProtoBuf.ProtoWriter writer) {
		// Only the exact declared type is accepted; a derived instance throws through
		// ThrowUnexpectedSubtype. Because GetType is called on obj, a null obj throws a
		// NullReferenceException here before anything is written.
		if (((object)obj).GetType() != typeof(game.net.data.StoC.db_character_campaign_chest)) {  TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_campaign_chest), ((object)obj).GetType()); }
		uint idchest = obj.idchest;
		// Zero is the default and produces no bytes, so a reader sees the field as absent and
		// keeps its default. For example, idchest 0 writes nothing, while idchest 5 writes tag
		// byte 0x08 (field 1, varint) followed by 0x05.
		if (idchest != 0U)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(idchest, writer);
		}
		uint flag = obj.flag;
		if (flag != 0U)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(flag, writer);
		}
		// Extension data captured by an earlier Read is written after the known fields, so
		// unrecognised fields survive a read, modify and write round trip.
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Uses the same loop, lazy creation and extension handling as the campaign reader, but only
	/// for the two chest fields; any field number other than 1 or 2 goes to extension data.
	/// </summary>
	private static game.net.data.StoC.db_character_campaign_chest Read(game.net.data.StoC.db_character_campaign_chest obj, ProtoBuf.ProtoReader reader) {
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (obj == null)
					{
						obj = new game.net.data.StoC.db_character_campaign_chest();
						ProtoBuf.ProtoReader.NoteObject(obj, reader);
					}
					reader.AppendExtensionData(obj);
				}
				else
				{
					if (obj == null)
					{
						obj = new game.net.data.StoC.db_character_campaign_chest();
						ProtoBuf.ProtoReader.NoteObject(obj, reader);
					}
					obj.flag = reader.ReadUInt32();
				}
			}
			else
			{
				if (obj == null)
				{
					obj = new game.net.data.StoC.db_character_campaign_chest();
					ProtoBuf.ProtoReader.NoteObject(obj, reader);
				}
				obj.idchest = reader.ReadUInt32();
			}
		}
		// An empty chest message still returns a new registered instance rather than null.
		if (obj == null)
		{
			obj = new game.net.data.StoC.db_character_campaign_chest();
			ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}
	/// <summary>
	/// Writes a troop record with fields 1 to 7: idtroop, canattack, killed, clicked, finish_count,
	/// fail_count and star_level, in that order.
	/// </summary>
	private static void Write(game.net.data.StoC.db_character_campaign_troop obj, ProtoBuf.ProtoWriter writer) {
		// This is the same exact-type guard as the other writers; a subtype or null instance stops
		// the write before any output.
		if (((object)obj).GetType() != typeof(game.net.data.StoC.db_character_campaign_troop)) {  TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_campaign_troop), ((object)obj).GetType()); }
		uint idtroop = obj.idtroop;
		if (idtroop != 0U)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(idtroop, writer);
		}
		bool canattack = obj.canattack;
		// Booleans follow the same default rule as numbers: only true is written, as the field
		// header followed by varint 1, and false leaves the field absent.
		if (canattack)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteBoolean(canattack, writer);
		}
		bool killed = obj.killed;
		if (killed)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteBoolean(killed, writer);
		}
		bool clicked = obj.clicked;
		if (clicked)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteBoolean(clicked, writer);
		}
		// finish_count and fail_count are unsigned varints, omitted when zero; a count of 300
		// takes two bytes after the tag.
		uint finish_count = obj.finish_count;
		if (finish_count != 0U)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(finish_count, writer);
		}
		uint fail_count = obj.fail_count;
		if (fail_count != 0U)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(fail_count, writer);
		}
		uint star_level = obj.star_level;
		if (star_level != 0U)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(star_level, writer);
		}
		// Unknown troop fields kept from reading are appended last.
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Reads a troop message and is the counterpart of the troop writer. It uses the same field
	/// numbers and wire types, so both methods must change together.
	/// </summary>
	private static game.net.data.StoC.db_character_campaign_troop Read(game.net.data.StoC.db_character_campaign_troop obj, ProtoBuf.ProtoReader reader) {
		int num;
		// The loop ends when the reader returns a field number of zero or less, which marks the
		// end of the current message.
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
										// Field numbers above 7 go to extension data instead of
										// causing an error.
										if (obj == null)
										{
											obj = new game.net.data.StoC.db_character_campaign_troop();
											ProtoBuf.ProtoReader.NoteObject(obj, reader);
										}
										reader.AppendExtensionData(obj);
									}
									else
									{
										if (obj == null)
										{
											obj = new game.net.data.StoC.db_character_campaign_troop();
											ProtoBuf.ProtoReader.NoteObject(obj, reader);
										}
										obj.star_level = reader.ReadUInt32();
									}
								}
								else
								{
									if (obj == null)
									{
										obj = new game.net.data.StoC.db_character_campaign_troop();
										ProtoBuf.ProtoReader.NoteObject(obj, reader);
									}
									obj.fail_count = reader.ReadUInt32();
								}
							}
							else
							{
								if (obj == null)
								{
									obj = new game.net.data.StoC.db_character_campaign_troop();
									ProtoBuf.ProtoReader.NoteObject(obj, reader);
								}
								obj.finish_count = reader.ReadUInt32();
							}
						}
						else
						{
							if (obj == null)
							{
								obj = new game.net.data.StoC.db_character_campaign_troop();
								ProtoBuf.ProtoReader.NoteObject(obj, reader);
							}
							obj.clicked = reader.ReadBoolean();
						}
					}
					else
					{
						if (obj == null)
						{
							obj = new game.net.data.StoC.db_character_campaign_troop();
							ProtoBuf.ProtoReader.NoteObject(obj, reader);
						}
						obj.killed = reader.ReadBoolean();
					}
				}
				else
				{
					if (obj == null)
					{
						obj = new game.net.data.StoC.db_character_campaign_troop();
						ProtoBuf.ProtoReader.NoteObject(obj, reader);
					}
					obj.canattack = reader.ReadBoolean();
				}
			}
			else
			{
				if (obj == null)
				{
					obj = new game.net.data.StoC.db_character_campaign_troop();
					ProtoBuf.ProtoReader.NoteObject(obj, reader);
				}
				obj.idtroop = reader.ReadUInt32();
			}
		}
		// If no field was present, the method returns a default troop object with all counts zero
		// and all flags false.
		if (obj == null)
		{
			obj = new game.net.data.StoC.db_character_campaign_troop();
			ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}
	/// <summary>
	/// Writes a general record with fields 1 to 9. experience is the only signed field here and is
	/// written with SignedVariant, that is, zigzag encoding; every other numeric field is an
	/// unsigned varint.
	/// </summary>
	private static void Write(game.net.data.StoC.db_character_general obj, ProtoBuf.ProtoWriter writer) {
		if (((object)obj).GetType() != typeof(game.net.data.StoC.db_character_general)) {  TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_general), ((object)obj).GetType()); }
		uint idgeneral_template = obj.idgeneral_template;
		if (idgeneral_template != 0U)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(idgeneral_template, writer);
		}
		uint idarmy_template = obj.idarmy_template;
		if (idarmy_template != 0U)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(idarmy_template, writer);
		}
		// Zigzag example: experience -1 encodes as 1 and experience 1 as 2, each taking a single
		// byte, whereas a negative int32 written as a plain varint takes ten bytes.
		int experience = obj.experience;
		if (experience != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.SignedVariant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(experience, writer);
		}
		// The two booleans, insquad (field 4) and isMainCharacter (field 5), are written only when
		// true.
		bool insquad = obj.insquad;
		if (insquad)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteBoolean(insquad, writer);
		}
		bool isMainCharacter = obj.isMainCharacter;
		if (isMainCharacter)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteBoolean(isMainCharacter, writer);
		}
		uint level = obj.level;
		if (level != 0U)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(level, writer);
		}
		uint activeskill = obj.activeskill;
		if (activeskill != 0U)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(activeskill, writer);
		}
		uint upgrade_lv = obj.upgrade_lv;
		if (upgrade_lv != 0U)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(upgrade_lv, writer);
		}
		uint upgrade_exp = obj.upgrade_exp;
		if (upgrade_exp != 0U)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(upgrade_exp, writer);
		}
		// Extension data goes after field 9, so field order on the wire stays ascending for the
		// known fields.
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Reads a general message into obj, creating it if it is null. The field mapping matches the
	/// general writer exactly.
	/// </summary>
	private static game.net.data.StoC.db_character_general Read(game.net.data.StoC.db_character_general obj, ProtoBuf.ProtoReader reader) {
		int num;
		// Each loop iteration consumes exactly one field, either by a typed read or by
		// AppendExtensionData.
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
												// Any field number other than 1 to 9 is kept as
												// extension data.
												if (obj == null)
												{
													obj = new game.net.data.StoC.db_character_general();
													ProtoBuf.ProtoReader.NoteObject(obj, reader);
												}
												reader.AppendExtensionData(obj);
											}
											else
											{
												if (obj == null)
												{
													obj = new game.net.data.StoC.db_character_general();
													ProtoBuf.ProtoReader.NoteObject(obj, reader);
												}
												obj.upgrade_exp = reader.ReadUInt32();
											}
										}
										else
										{
											if (obj == null)
											{
												obj = new game.net.data.StoC.db_character_general();
												ProtoBuf.ProtoReader.NoteObject(obj, reader);
											}
											obj.upgrade_lv = reader.ReadUInt32();
										}
									}
									else
									{
										if (obj == null)
										{
											obj = new game.net.data.StoC.db_character_general();
											ProtoBuf.ProtoReader.NoteObject(obj, reader);
										}
										obj.activeskill = reader.ReadUInt32();
									}
								}
								else
								{
									if (obj == null)
									{
										obj = new game.net.data.StoC.db_character_general();
										ProtoBuf.ProtoReader.NoteObject(obj, reader);
									}
									obj.level = reader.ReadUInt32();
								}
							}
							else
							{
								if (obj == null)
								{
									obj = new game.net.data.StoC.db_character_general();
									ProtoBuf.ProtoReader.NoteObject(obj, reader);
								}
								obj.isMainCharacter = reader.ReadBoolean();
							}
						}
						else
						{
							if (obj == null)
							{
								obj = new game.net.data.StoC.db_character_general();
								ProtoBuf.ProtoReader.NoteObject(obj, reader);
							}
							obj.insquad = reader.ReadBoolean();
						}
					}
					else
					{
						if (obj == null)
						{
							obj = new game.net.data.StoC.db_character_general();
							ProtoBuf.ProtoReader.NoteObject(obj, reader);
						}
						game.net.data.StoC.db_character_general target = obj;
						// The hint has to come before ReadInt32 so that the value is
						// zigzag-decoded to match the writer's SignedVariant. Without it, a
						// written 1, which is stored as 2 on the wire, would be read back as 2.
						reader.Hint(ProtoBuf.WireType.SignedVariant);
						target.experience = reader.ReadInt32();
					}
				}
				else
				{
					if (obj == null)
					{
						obj = new game.net.data.StoC.db_character_general();
						ProtoBuf.ProtoReader.NoteObject(obj, reader);
					}
					obj.idarmy_template = reader.ReadUInt32();
				}
			}
			else
			{
				if (obj == null)
				{
					obj = new game.net.data.StoC.db_character_general();
					ProtoBuf.ProtoReader.NoteObject(obj, reader);
				}
				obj.idgeneral_template = reader.ReadUInt32();
			}
		}
		// An empty message still yields a registered instance, never null.
		if (obj == null)
		{
			obj = new game.net.data.StoC.db_character_general();
			ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}
	/// <summary>
	/// Writes an automatic-campaign record with fields 1 to 7: idcampaign, idtroop, count, max,
	/// anecdote, material_times and start_time. All are unsigned varints except anecdote, which is
	/// a boolean.
	/// </summary>
	private static void Write(game.net.data.StoC.db_character_campaign_auto obj, ProtoBuf.ProtoWriter writer) {
		if (((object)obj).GetType() != typeof(game.net.data.StoC.db_character_campaign_auto)) {  TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_campaign_auto), ((object)obj).GetType()); }
		uint idcampaign = obj.idcampaign;
		if (idcampaign != 0U)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(idcampaign, writer);
		}
		uint idtroop = obj.idtroop;
		if (idtroop != 0U)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(idtroop, writer);
		}
		// count and max are written independently; no relation between them is checked here, and
		// either one is omitted when zero.
		uint count = obj.count;
		if (count != 0U)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(count, writer);
		}
		uint max = obj.max;
		if (max != 0U)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(max, writer);
		}
		bool anecdote = obj.anecdote;
		if (anecdote)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteBoolean(anecdote, writer);
		}
		uint material_times = obj.material_times;
		if (material_times != 0U)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(material_times, writer);
		}
		// start_time is an unsigned 32-bit value, so it is written as a varint of up to five bytes
		// and omitted when zero.
		uint start_time = obj.start_time;
		if (start_time != 0U)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(start_time, writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Reads an automatic-campaign message using the same number-to-field mapping as its writer;
	/// unrecognised numbers become extension data.
	/// </summary>
	private static game.net.data.StoC.db_character_campaign_auto Read(game.net.data.StoC.db_character_campaign_auto obj, ProtoBuf.ProtoReader reader) {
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
										// This catch-all branch handles every field number not in
										// 1..7.
										if (obj == null)
										{
											obj = new game.net.data.StoC.db_character_campaign_auto();
											ProtoBuf.ProtoReader.NoteObject(obj, reader);
										}
										reader.AppendExtensionData(obj);
									}
									else
									{
										if (obj == null)
										{
											obj = new game.net.data.StoC.db_character_campaign_auto();
											ProtoBuf.ProtoReader.NoteObject(obj, reader);
										}
										obj.start_time = reader.ReadUInt32();
									}
								}
								else
								{
									if (obj == null)
									{
										obj = new game.net.data.StoC.db_character_campaign_auto();
										ProtoBuf.ProtoReader.NoteObject(obj, reader);
									}
									obj.material_times = reader.ReadUInt32();
								}
							}
							else
							{
								if (obj == null)
								{
									obj = new game.net.data.StoC.db_character_campaign_auto();
									ProtoBuf.ProtoReader.NoteObject(obj, reader);
								}
								obj.anecdote = reader.ReadBoolean();
							}
						}
						else
						{
							if (obj == null)
							{
								obj = new game.net.data.StoC.db_character_campaign_auto();
								ProtoBuf.ProtoReader.NoteObject(obj, reader);
							}
							obj.max = reader.ReadUInt32();
						}
					}
					else
					{
						if (obj == null)
						{
							obj = new game.net.data.StoC.db_character_campaign_auto();
							ProtoBuf.ProtoReader.NoteObject(obj, reader);
						}
						obj.count = reader.ReadUInt32();
					}
				}
				else
				{
					if (obj == null)
					{
						obj = new game.net.data.StoC.db_character_campaign_auto();
						ProtoBuf.ProtoReader.NoteObject(obj, reader);
					}
					obj.idtroop = reader.ReadUInt32();
				}
			}
			else
			{
				if (obj == null)
				{
					obj = new game.net.data.StoC.db_character_campaign_auto();
					ProtoBuf.ProtoReader.NoteObject(obj, reader);
				}
				obj.idcampaign = reader.ReadUInt32();
			}
		}
		// An empty message returns a new default instance, never null.
		if (obj == null)
		{
			obj = new game.net.data.StoC.db_character_campaign_auto();
			ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}
	/// <summary>
	/// Writes a treasure record. location and idtreasure_type are unsigned varints and taked is a
	/// boolean, while param0, param1 and experience are signed and zigzag-encoded.
	/// </summary>
	private static void Write(game.net.data.StoC.db_character_campaign_auto_treasure obj, ProtoBuf.ProtoWriter writer) {
		if (((object)obj).GetType() != typeof(game.net.data.StoC.db_character_campaign_auto_treasure)) {  TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_campaign_auto_treasure), ((object)obj).GetType()); }
		uint location = obj.location;
		if (location != 0U)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(location, writer);
		}
		bool taked = obj.taked;
		if (taked)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteBoolean(taked, writer);
		}
		uint idtreasure_type = obj.idtreasure_type;
		if (idtreasure_type != 0U)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(idtreasure_type, writer);
		}
		// param0 and param1 are signed ints: a value of -3 is written with the field 4 header as
		// zigzag 5, and a value of 0 is skipped.
		int param0 = obj.param0;
		if (param0 != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.SignedVariant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(param0, writer);
		}
		int param1 = obj.param1;
		if (param1 != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.SignedVariant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(param1, writer);
		}
		int experience = obj.experience;
		if (experience != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.SignedVariant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(experience, writer);
		}
		// Unknown treasure fields kept from reading are re-emitted last.
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Reads a treasure message. Fields 4, 5 and 6 each need the SignedVariant hint, while fields 1
	/// to 3 are read directly.
	/// </summary>
	private static game.net.data.StoC.db_character_campaign_auto_treasure Read(game.net.data.StoC.db_character_campaign_auto_treasure obj, ProtoBuf.ProtoReader reader) {
		int num;
		// As in the other readers, a repeated field number overwrites the earlier value.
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
									// Field numbers above 6 are preserved as extension data.
									if (obj == null)
									{
										obj = new game.net.data.StoC.db_character_campaign_auto_treasure();
										ProtoBuf.ProtoReader.NoteObject(obj, reader);
									}
									reader.AppendExtensionData(obj);
								}
								else
								{
									if (obj == null)
									{
										obj = new game.net.data.StoC.db_character_campaign_auto_treasure();
										ProtoBuf.ProtoReader.NoteObject(obj, reader);
									}
									game.net.data.StoC.db_character_campaign_auto_treasure target = obj;
									// The zigzag hint is needed here as well; a writer using plain
									// Variant for experience would make negative values decode
									// incorrectly.
									reader.Hint(ProtoBuf.WireType.SignedVariant);
									target.experience = reader.ReadInt32();
								}
							}
							else
							{
								if (obj == null)
								{
									obj = new game.net.data.StoC.db_character_campaign_auto_treasure();
									ProtoBuf.ProtoReader.NoteObject(obj, reader);
								}
								game.net.data.StoC.db_character_campaign_auto_treasure target = obj;
								reader.Hint(ProtoBuf.WireType.SignedVariant);
								target.param1 = reader.ReadInt32();
							}
						}
						else
						{
							if (obj == null)
							{
								obj = new game.net.data.StoC.db_character_campaign_auto_treasure();
								ProtoBuf.ProtoReader.NoteObject(obj, reader);
							}
							game.net.data.StoC.db_character_campaign_auto_treasure target = obj;
							reader.Hint(ProtoBuf.WireType.SignedVariant);
							target.param0 = reader.ReadInt32();
						}
					}
					else
					{
						if (obj == null)
						{
							obj = new game.net.data.StoC.db_character_campaign_auto_treasure();
							ProtoBuf.ProtoReader.NoteObject(obj, reader);
						}
						obj.idtreasure_type = reader.ReadUInt32();
					}
				}
				else
				{
					if (obj == null)
					{
						obj = new game.net.data.StoC.db_character_campaign_auto_treasure();
						ProtoBuf.ProtoReader.NoteObject(obj, reader);
					}
					obj.taked = reader.ReadBoolean();
				}
			}
			else
			{
				if (obj == null)
				{
					obj = new game.net.data.StoC.db_character_campaign_auto_treasure();
					ProtoBuf.ProtoReader.NoteObject(obj, reader);
				}
				obj.location = reader.ReadUInt32();
			}
		}
		// If the message contained no fields, a default treasure object is returned.
		if (obj == null)
		{
			obj = new game.net.data.StoC.db_character_campaign_auto_treasure();
			ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}
	/// <summary>
	/// Writes a quest record. idquest is an unsigned varint, refresh_time and condition_param are
	/// zigzag-encoded signed ints, and condition_flag and state are booleans written only when
	/// true.
	/// </summary>
	private static void Write(game.net.data.StoC.db_character_quest obj, ProtoBuf.ProtoWriter writer) {
		if (((object)obj).GetType() != typeof(game.net.data.StoC.db_character_quest)) {  TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_quest), ((object)obj).GetType()); }
		uint idquest = obj.idquest;
		if (idquest != 0U)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(idquest, writer);
		}
		// refresh_time is a signed int and uses SignedVariant, so a reader must apply the
		// SignedVariant hint before ReadInt32 to get the same value back.
		int refresh_time = obj.refresh_time;
		if (refresh_time != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.SignedVariant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(refresh_time, writer);
		}
		int condition_param = obj.condition_param;
		if (condition_param != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.SignedVariant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(condition_param, writer);
		}
		bool condition_flag = obj.condition_flag;
		if (condition_flag)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteBoolean(condition_flag, writer);
		}
		// When state is false, nothing is written for field 5.
		bool state = obj.state;
		if (state)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteBoolean(state, writer);
		}
		// Any extension data previously read onto this quest object is appended after field 5.
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
}
