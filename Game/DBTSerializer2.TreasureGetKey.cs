/*
 * Converts four training and treasure records and the trial-battle bonus record to and from the
 * protobuf wire format, one hand-written Write and Read pair per type, and maps a runtime Type to
 * its model key. Each Write rejects subclasses, writes non-default members in ascending
 * field-number order, then appends any retained extension data. Each Read loops over field headers
 * and creates the target object lazily on the first field, so a caller-supplied instance is merged
 * into rather than replaced. Any field number it does not recognise is kept as extension data, so
 * it can be written back out by the matching Write.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using game.net.data.StoC;

public sealed partial class DBTSerializer2 : TypeModel
{
	/// <summary>
	/// Serializes a db_training_template_exp as fields 1 to 4. Values equal to zero are omitted, so
	/// a record whose members are all zero yields only its extension data, which may be nothing at
	/// all.
	/// </summary>
	private static void Write(db_training_template_exp instance, ProtoWriter writer)
	{
		// The code below writes exactly the members of this type, so a subclass would silently
		// lose its own members. Throwing here makes that case fail loudly instead.
		if (instance.GetType() != typeof(db_training_template_exp))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(db_training_template_exp), instance.GetType());
		}
		uint num = instance.id;
		// Zero is the protobuf default, so it is not written. A reader that starts from a fresh
		// object then sees 0 anyway. A reader merging into an existing object keeps that object's
		// old value.
		if (num != 0U)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(num, writer);
		}
		num = instance.idtraining_template;
		if (num != 0U)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(num, writer);
		}
		int num2 = instance.level;
		if (num2 != 0)
		{
			// SignedVariant is zigzag-encoded, so small negative levels stay short. For example,
			// -1 is sent as 1 and 3 is sent as 6. On the wire the header is still a plain varint
			// tag: field 3 gives (3<<3)|0 = 24.
			ProtoWriter.WriteFieldHeader(3, WireType.SignedVariant, writer);
			ProtoWriter.WriteInt32(num2, writer);
		}
		num2 = instance.experience;
		if (num2 != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.SignedVariant, writer);
			ProtoWriter.WriteInt32(num2, writer);
		}
		// Re-emits fields that Read could not map onto a member. This lets newer data survive a
		// read-then-write round trip through this type.
		ProtoWriter.AppendExtensionData(instance, writer);
	}
	/// <summary>
	/// Reads fields until ReadFieldHeader returns 0, the end of this message. Fields may arrive in
	/// any order and may repeat, and for a repeated field the last value wins. The returned object
	/// is the passed instance when one was given, otherwise a new one.
	/// </summary>
	private static db_training_template_exp Read(db_training_template_exp instance, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			if (fieldNumber != 1)
			{
				if (fieldNumber != 2)
				{
					if (fieldNumber != 3)
					{
						if (fieldNumber != 4)
						{
							// Unknown field numbers land here. The raw field is stored on the
							// instance rather than skipped, so the matching Write can append it
							// again.
							if (instance == null)
							{
								db_training_template_exp created = new db_training_template_exp();
								// Registers the new object with the reader before any of its
								// fields are assigned. protobuf-net uses this for reference
								// tracking, so the same object is returned to anything that refers
								// back to it.
								ProtoReader.NoteObject(created, reader);
								instance = created;
							}
							reader.AppendExtensionData(instance);
						}
						else
						{
							if (instance == null)
							{
								db_training_template_exp created = new db_training_template_exp();
								ProtoReader.NoteObject(created, reader);
								instance = created;
							}
							db_training_template_exp target = instance;
							// The hint must match the SignedVariant used in Write. Without it the
							// zigzag value would be read as a plain varint, and a stored -1 would
							// come back as 1.
							reader.Hint(WireType.SignedVariant);
							target.experience = reader.ReadInt32();
						}
					}
					else
					{
						if (instance == null)
						{
							db_training_template_exp created = new db_training_template_exp();
							ProtoReader.NoteObject(created, reader);
							instance = created;
						}
						db_training_template_exp target = instance;
						reader.Hint(WireType.SignedVariant);
						target.level = reader.ReadInt32();
					}
				}
				else
				{
					if (instance == null)
					{
						db_training_template_exp created = new db_training_template_exp();
						ProtoReader.NoteObject(created, reader);
						instance = created;
					}
					// Unsigned fields are written as plain Variant, so no hint is given here.
					instance.idtraining_template = reader.ReadUInt32();
				}
			}
			else
			{
				if (instance == null)
				{
					db_training_template_exp created = new db_training_template_exp();
					ProtoReader.NoteObject(created, reader);
					instance = created;
				}
				instance.id = reader.ReadUInt32();
			}
		}
		// An empty message, or one with no fields at all, never reaches the lazy creation above. A
		// fresh default object is still created and registered, so callers never get null back.
		if (instance == null)
		{
			instance = new db_training_template_exp();
			ProtoReader.NoteObject(instance, reader);
		}
		return instance;
	}
	/// <summary>
	/// Serializes a db_training_type as an unsigned id in field 1 and a name in field 2.
	/// </summary>
	private static void Write(db_training_type instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(db_training_type))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(db_training_type), instance.GetType());
		}
		uint num = instance.id;
		if (num != 0U)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(num, writer);
		}
		string text = instance.name;
		// Both null and empty names are skipped. Read cannot tell them apart, so a fresh object
		// ends up with whatever default its name member has.
		if (text != null && text != "")
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			ProtoWriter.WriteString(text, writer);
		}
		ProtoWriter.AppendExtensionData(instance, writer);
	}
	/// <summary>
	/// Same merge-style loop as the other Read methods, with field 2 decoded as a length-prefixed
	/// string.
	/// </summary>
	private static db_training_type Read(db_training_type instance, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			if (fieldNumber != 1)
			{
				if (fieldNumber != 2)
				{
					if (instance == null)
					{
						db_training_type created = new db_training_type();
						ProtoReader.NoteObject(created, reader);
						instance = created;
					}
					reader.AppendExtensionData(instance);
				}
				else
				{
					if (instance == null)
					{
						db_training_type created = new db_training_type();
						ProtoReader.NoteObject(created, reader);
						instance = created;
					}
					db_training_type target = instance;
					string text = reader.ReadString();
					// A null result leaves any name already on a caller-supplied instance
					// untouched instead of overwriting it.
					if (text != null)
					{
						target.name = text;
					}
				}
			}
			else
			{
				if (instance == null)
				{
					db_training_type created = new db_training_type();
					ProtoReader.NoteObject(created, reader);
					instance = created;
				}
				instance.id = reader.ReadUInt32();
			}
		}
		if (instance == null)
		{
			instance = new db_training_type();
			ProtoReader.NoteObject(instance, reader);
		}
		return instance;
	}
	/// <summary>
	/// Serializes a db_treasure_filter as an unsigned id in field 1 and a signed gold amount in
	/// field 2.
	/// </summary>
	private static void Write(db_treasure_filter instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(db_treasure_filter))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(db_treasure_filter), instance.GetType());
		}
		uint num = instance.id;
		if (num != 0U)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(num, writer);
		}
		int num2 = instance.gold;
		if (num2 != 0)
		{
			// Gold is zigzag-encoded, so a negative value such as -5 is sent as 9 instead of a
			// ten-byte varint.
			ProtoWriter.WriteFieldHeader(2, WireType.SignedVariant, writer);
			ProtoWriter.WriteInt32(num2, writer);
		}
		ProtoWriter.AppendExtensionData(instance, writer);
	}
	/// <summary>
	/// Reads id and gold. The SignedVariant hint on field 2 must stay paired with the wire type
	/// used in Write above.
	/// </summary>
	private static db_treasure_filter Read(db_treasure_filter instance, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			if (fieldNumber != 1)
			{
				if (fieldNumber != 2)
				{
					if (instance == null)
					{
						db_treasure_filter created = new db_treasure_filter();
						ProtoReader.NoteObject(created, reader);
						instance = created;
					}
					reader.AppendExtensionData(instance);
				}
				else
				{
					if (instance == null)
					{
						db_treasure_filter created = new db_treasure_filter();
						ProtoReader.NoteObject(created, reader);
						instance = created;
					}
					db_treasure_filter target = instance;
					reader.Hint(WireType.SignedVariant);
					target.gold = reader.ReadInt32();
				}
			}
			else
			{
				if (instance == null)
				{
					db_treasure_filter created = new db_treasure_filter();
					ProtoReader.NoteObject(created, reader);
					instance = created;
				}
				instance.id = reader.ReadUInt32();
			}
		}
		if (instance == null)
		{
			instance = new db_treasure_filter();
			ProtoReader.NoteObject(instance, reader);
		}
		return instance;
	}
	/// <summary>
	/// Serializes a db_treasure_type across twelve fields. Two are unsigned, two are signed, and
	/// the remaining eight are strings. Field numbers are the contract with Read and with any
	/// stored data, so a member must keep its number even if it is reordered here.
	/// </summary>
	private static void Write(db_treasure_type instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(db_treasure_type))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(db_treasure_type), instance.GetType());
		}
		uint num = instance.id;
		if (num != 0U)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(num, writer);
		}
		// The same local is reused for the second unsigned member. Only fields 1 and 2 use plain
		// Variant encoding.
		num = instance.research_value;
		if (num != 0U)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(num, writer);
		}
		int num2 = instance.type;
		if (num2 != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.SignedVariant, writer);
			ProtoWriter.WriteInt32(num2, writer);
		}
		string text = instance.name;
		// Every string member uses the same rule: null or empty is not written. A round trip
		// therefore does not preserve the difference between the two.
		if (text != null && text != "")
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
			ProtoWriter.WriteString(text, writer);
		}
		text = instance.desc;
		if (text != null && text != "")
		{
			ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
			ProtoWriter.WriteString(text, writer);
		}
		text = instance.table_name;
		if (text != null && text != "")
		{
			ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
			ProtoWriter.WriteString(text, writer);
		}
		text = instance.param0_name;
		if (text != null && text != "")
		{
			ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
			ProtoWriter.WriteString(text, writer);
		}
		text = instance.param0_type;
		if (text != null && text != "")
		{
			ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
			ProtoWriter.WriteString(text, writer);
		}
		text = instance.param1_name;
		if (text != null && text != "")
		{
			ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
			ProtoWriter.WriteString(text, writer);
		}
		text = instance.param1_type;
		if (text != null && text != "")
		{
			ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
			ProtoWriter.WriteString(text, writer);
		}
		// research_type is field 11 and is zigzag-encoded like type in field 3. Read must apply
		// the SignedVariant hint to both.
		num2 = instance.research_type;
		if (num2 != 0)
		{
			ProtoWriter.WriteFieldHeader(11, WireType.SignedVariant, writer);
			ProtoWriter.WriteInt32(num2, writer);
		}
		text = instance.tooltip;
		if (text != null && text != "")
		{
			ProtoWriter.WriteFieldHeader(12, WireType.String, writer);
			ProtoWriter.WriteString(text, writer);
		}
		ProtoWriter.AppendExtensionData(instance, writer);
	}
	/// <summary>
	/// The dispatch chain checks field numbers 1 to 12 in order. A new member needs both a branch
	/// here and a matching write above, using the same number and wire type.
	/// </summary>
	private static db_treasure_type Read(db_treasure_type instance, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			if (fieldNumber != 1)
			{
				if (fieldNumber != 2)
				{
					if (fieldNumber != 3)
					{
						if (fieldNumber != 4)
						{
							if (fieldNumber != 5)
							{
								if (fieldNumber != 6)
								{
									if (fieldNumber != 7)
									{
										if (fieldNumber != 8)
										{
											if (fieldNumber != 9)
											{
												if (fieldNumber != 10)
												{
													if (fieldNumber != 11)
													{
														if (fieldNumber != 12)
														{
															// Fields above 12, or field numbers this type does
															// not define, are preserved as extension data
															// instead of being discarded.
															if (instance == null)
															{
																db_treasure_type created = new db_treasure_type();
																ProtoReader.NoteObject(created, reader);
																instance = created;
															}
															reader.AppendExtensionData(instance);
														}
														else
														{
															if (instance == null)
															{
																db_treasure_type created = new db_treasure_type();
																ProtoReader.NoteObject(created, reader);
																instance = created;
															}
															db_treasure_type target = instance;
															// String fields 4 to 10 and 12 all follow this
															// pattern: read the length-prefixed text, then
															// assign it only when it is not null.
															string text = reader.ReadString();
															if (text != null)
															{
																target.tooltip = text;
															}
														}
													}
													else
													{
														if (instance == null)
														{
															db_treasure_type created = new db_treasure_type();
															ProtoReader.NoteObject(created, reader);
															instance = created;
														}
														db_treasure_type target = instance;
														// Signed fields are 3 and 11 only. Dropping this
														// hint while Write still uses SignedVariant would
														// double positive values on read, so 6 would be
														// decoded from a stored 3.
														reader.Hint(WireType.SignedVariant);
														target.research_type = reader.ReadInt32();
													}
												}
												else
												{
													if (instance == null)
													{
														db_treasure_type created = new db_treasure_type();
														ProtoReader.NoteObject(created, reader);
														instance = created;
													}
													db_treasure_type target = instance;
													string text = reader.ReadString();
													if (text != null)
													{
														target.param1_type = text;
													}
												}
											}
											else
											{
												if (instance == null)
												{
													db_treasure_type created = new db_treasure_type();
													ProtoReader.NoteObject(created, reader);
													instance = created;
												}
												db_treasure_type target = instance;
												string text = reader.ReadString();
												if (text != null)
												{
													target.param1_name = text;
												}
											}
										}
										else
										{
											if (instance == null)
											{
												db_treasure_type created = new db_treasure_type();
												ProtoReader.NoteObject(created, reader);
												instance = created;
											}
											db_treasure_type target = instance;
											string text = reader.ReadString();
											if (text != null)
											{
												target.param0_type = text;
											}
										}
									}
									else
									{
										if (instance == null)
										{
											db_treasure_type created = new db_treasure_type();
											ProtoReader.NoteObject(created, reader);
											instance = created;
										}
										db_treasure_type target = instance;
										string text = reader.ReadString();
										if (text != null)
										{
											target.param0_name = text;
										}
									}
								}
								else
								{
									if (instance == null)
									{
										db_treasure_type created = new db_treasure_type();
										ProtoReader.NoteObject(created, reader);
										instance = created;
									}
									db_treasure_type target = instance;
									string text = reader.ReadString();
									if (text != null)
									{
										target.table_name = text;
									}
								}
							}
							else
							{
								if (instance == null)
								{
									db_treasure_type created = new db_treasure_type();
									ProtoReader.NoteObject(created, reader);
									instance = created;
								}
								db_treasure_type target = instance;
								string text = reader.ReadString();
								if (text != null)
								{
									target.desc = text;
								}
							}
						}
						else
						{
							if (instance == null)
							{
								db_treasure_type created = new db_treasure_type();
								ProtoReader.NoteObject(created, reader);
								instance = created;
							}
							db_treasure_type target = instance;
							string text = reader.ReadString();
							if (text != null)
							{
								target.name = text;
							}
						}
					}
					else
					{
						if (instance == null)
						{
							db_treasure_type created = new db_treasure_type();
							ProtoReader.NoteObject(created, reader);
							instance = created;
						}
						db_treasure_type target = instance;
						reader.Hint(WireType.SignedVariant);
						target.type = reader.ReadInt32();
					}
				}
				else
				{
					if (instance == null)
					{
						db_treasure_type created = new db_treasure_type();
						ProtoReader.NoteObject(created, reader);
						instance = created;
					}
					// research_value is unsigned and is read without a hint, matching its plain
					// Variant encoding in Write.
					instance.research_value = reader.ReadUInt32();
				}
			}
			else
			{
				if (instance == null)
				{
					db_treasure_type created = new db_treasure_type();
					ProtoReader.NoteObject(created, reader);
					instance = created;
				}
				instance.id = reader.ReadUInt32();
			}
		}
		// Guarantees a non-null, registered result even when the stream holds no fields for this
		// message.
		if (instance == null)
		{
			instance = new db_treasure_type();
			ProtoReader.NoteObject(instance, reader);
		}
		return instance;
	}
	/// <summary>
	/// Serializes a db_trial_battle_bonus in fields 1 to 14. After the level, the fields come in
	/// groups of three: a signed kind value followed by two strings, for stone, enchant, money and
	/// fruit.
	/// </summary>
	private static void Write(db_trial_battle_bonus instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(db_trial_battle_bonus))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(db_trial_battle_bonus), instance.GetType());
		}
		int num = instance.level;
		if (num != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.SignedVariant, writer);
			ProtoWriter.WriteInt32(num, writer);
		}
		// exp, like each amount member, is a string rather than a number, so it is written with
		// the String wire type and skipped when null or empty.
		string text = instance.exp;
		if (text != null && text != "")
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			ProtoWriter.WriteString(text, writer);
		}
		num = instance.stone;
		if (num != 0)
		{
			// A zero stone, enchant, money or fruit value is omitted, while its two amount strings
			// are written independently. A record can therefore carry amounts with no kind value
			// on the wire.
			ProtoWriter.WriteFieldHeader(3, WireType.SignedVariant, writer);
			ProtoWriter.WriteInt32(num, writer);
		}
		text = instance.stone_amount;
		if (text != null && text != "")
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
			ProtoWriter.WriteString(text, writer);
		}
		text = instance.stone_amount_max;
		if (text != null && text != "")
		{
			ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
			ProtoWriter.WriteString(text, writer);
		}
		num = instance.enchant;
		if (num != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.SignedVariant, writer);
			ProtoWriter.WriteInt32(num, writer);
		}
		text = instance.enchant_amount;
		if (text != null && text != "")
		{
			ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
			ProtoWriter.WriteString(text, writer);
		}
		text = instance.enchant_amount_max;
		if (text != null && text != "")
		{
			ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
			ProtoWriter.WriteString(text, writer);
		}
		num = instance.money;
		if (num != 0)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.SignedVariant, writer);
			ProtoWriter.WriteInt32(num, writer);
		}
		text = instance.money_amount;
		if (text != null && text != "")
		{
			ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
			ProtoWriter.WriteString(text, writer);
		}
		text = instance.money_amount_max;
		if (text != null && text != "")
		{
			ProtoWriter.WriteFieldHeader(11, WireType.String, writer);
			ProtoWriter.WriteString(text, writer);
		}
		num = instance.fruit;
		if (num != 0)
		{
			ProtoWriter.WriteFieldHeader(12, WireType.SignedVariant, writer);
			ProtoWriter.WriteInt32(num, writer);
		}
		text = instance.fruit_amount;
		if (text != null && text != "")
		{
			ProtoWriter.WriteFieldHeader(13, WireType.String, writer);
			ProtoWriter.WriteString(text, writer);
		}
		text = instance.fruit_amount_max;
		if (text != null && text != "")
		{
			ProtoWriter.WriteFieldHeader(14, WireType.String, writer);
			ProtoWriter.WriteString(text, writer);
		}
		ProtoWriter.AppendExtensionData(instance, writer);
	}
	/// <summary>
	/// Reads the fourteen fields back. The signed branches are 1, 3, 6, 9 and 12 and need the
	/// SignedVariant hint. Every other known field is a string.
	/// </summary>
	private static db_trial_battle_bonus Read(db_trial_battle_bonus instance, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			if (fieldNumber != 1)
			{
				if (fieldNumber != 2)
				{
					if (fieldNumber != 3)
					{
						if (fieldNumber != 4)
						{
							if (fieldNumber != 5)
							{
								if (fieldNumber != 6)
								{
									if (fieldNumber != 7)
									{
										if (fieldNumber != 8)
										{
											if (fieldNumber != 9)
											{
												if (fieldNumber != 10)
												{
													if (fieldNumber != 11)
													{
														if (fieldNumber != 12)
														{
															if (fieldNumber != 13)
															{
																if (fieldNumber != 14)
																{
																	// Field numbers outside 1 to 14 are kept as
																	// extension data.
																	if (instance == null)
																	{
																		db_trial_battle_bonus created = new db_trial_battle_bonus();
																		ProtoReader.NoteObject(created, reader);
																		instance = created;
																	}
																	reader.AppendExtensionData(instance);
																}
																else
																{
																	if (instance == null)
																	{
																		db_trial_battle_bonus created = new db_trial_battle_bonus();
																		ProtoReader.NoteObject(created, reader);
																		instance = created;
																	}
																	db_trial_battle_bonus target = instance;
																	string text = reader.ReadString();
																	if (text != null)
																	{
																		target.fruit_amount_max = text;
																	}
																}
															}
															else
															{
																if (instance == null)
																{
																	db_trial_battle_bonus created = new db_trial_battle_bonus();
																	ProtoReader.NoteObject(created, reader);
																	instance = created;
																}
																db_trial_battle_bonus target = instance;
																string text = reader.ReadString();
																if (text != null)
																{
																	target.fruit_amount = text;
																}
															}
														}
														else
														{
															if (instance == null)
															{
																db_trial_battle_bonus created = new db_trial_battle_bonus();
																ProtoReader.NoteObject(created, reader);
																instance = created;
															}
															db_trial_battle_bonus target = instance;
															// fruit in field 12 uses the same zigzag hint as the
															// other signed kind values, matching Write.
															reader.Hint(WireType.SignedVariant);
															target.fruit = reader.ReadInt32();
														}
													}
													else
													{
														if (instance == null)
														{
															db_trial_battle_bonus created = new db_trial_battle_bonus();
															ProtoReader.NoteObject(created, reader);
															instance = created;
														}
														db_trial_battle_bonus target = instance;
														string text = reader.ReadString();
														if (text != null)
														{
															target.money_amount_max = text;
														}
													}
												}
												else
												{
													if (instance == null)
													{
														db_trial_battle_bonus created = new db_trial_battle_bonus();
														ProtoReader.NoteObject(created, reader);
														instance = created;
													}
													db_trial_battle_bonus target = instance;
													string text = reader.ReadString();
													if (text != null)
													{
														target.money_amount = text;
													}
												}
											}
											else
											{
												if (instance == null)
												{
													db_trial_battle_bonus created = new db_trial_battle_bonus();
													ProtoReader.NoteObject(created, reader);
													instance = created;
												}
												db_trial_battle_bonus target = instance;
												reader.Hint(WireType.SignedVariant);
												target.money = reader.ReadInt32();
											}
										}
										else
										{
											if (instance == null)
											{
												db_trial_battle_bonus created = new db_trial_battle_bonus();
												ProtoReader.NoteObject(created, reader);
												instance = created;
											}
											db_trial_battle_bonus target = instance;
											string text = reader.ReadString();
											if (text != null)
											{
												target.enchant_amount_max = text;
											}
										}
									}
									else
									{
										if (instance == null)
										{
											db_trial_battle_bonus created = new db_trial_battle_bonus();
											ProtoReader.NoteObject(created, reader);
											instance = created;
										}
										db_trial_battle_bonus target = instance;
										string text = reader.ReadString();
										if (text != null)
										{
											target.enchant_amount = text;
										}
									}
								}
								else
								{
									if (instance == null)
									{
										db_trial_battle_bonus created = new db_trial_battle_bonus();
										ProtoReader.NoteObject(created, reader);
										instance = created;
									}
									db_trial_battle_bonus target = instance;
									reader.Hint(WireType.SignedVariant);
									target.enchant = reader.ReadInt32();
								}
							}
							else
							{
								if (instance == null)
								{
									db_trial_battle_bonus created = new db_trial_battle_bonus();
									ProtoReader.NoteObject(created, reader);
									instance = created;
								}
								db_trial_battle_bonus target = instance;
								string text = reader.ReadString();
								if (text != null)
								{
									target.stone_amount_max = text;
								}
							}
						}
						else
						{
							if (instance == null)
							{
								db_trial_battle_bonus created = new db_trial_battle_bonus();
								ProtoReader.NoteObject(created, reader);
								instance = created;
							}
							db_trial_battle_bonus target = instance;
							string text = reader.ReadString();
							if (text != null)
							{
								target.stone_amount = text;
							}
						}
					}
					else
					{
						if (instance == null)
						{
							db_trial_battle_bonus created = new db_trial_battle_bonus();
							ProtoReader.NoteObject(created, reader);
							instance = created;
						}
						db_trial_battle_bonus target = instance;
						reader.Hint(WireType.SignedVariant);
						target.stone = reader.ReadInt32();
					}
				}
				else
				{
					if (instance == null)
					{
						db_trial_battle_bonus created = new db_trial_battle_bonus();
						ProtoReader.NoteObject(created, reader);
						instance = created;
					}
					db_trial_battle_bonus target = instance;
					string text = reader.ReadString();
					if (text != null)
					{
						target.exp = text;
					}
				}
			}
			else
			{
				if (instance == null)
				{
					db_trial_battle_bonus created = new db_trial_battle_bonus();
					ProtoReader.NoteObject(created, reader);
					instance = created;
				}
				db_trial_battle_bonus target = instance;
				reader.Hint(WireType.SignedVariant);
				// The level read also needs the hint: a level of 2 written with zigzag encoding is
				// stored as 4.
				target.level = reader.ReadInt32();
			}
		}
		// No fields were read, so a default bonus object is created and registered before
		// returning.
		if (instance == null)
		{
			instance = new db_trial_battle_bonus();
			ProtoReader.NoteObject(instance, reader);
		}
		return instance;
	}
	/// <summary>
	/// Looks up the key this model assigned to a type, and the base TypeModel uses that key to
	/// choose a serializer. -1 means the type is not in knownTypes, so this model has no serializer
	/// for it.
	/// </summary>
	protected override int GetKeyImpl(Type type)
	{
		int result;
		// TryGetValue avoids throwing for an unregistered type, and the -1 fallback covers that
		// case. An exact Type match is required, so a subclass of a known type is not found here.
		if (!knownTypes.TryGetValue(type, out result))
		{
			return -1;
		}
		return result;
	}
}
