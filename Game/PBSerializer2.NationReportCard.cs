/*
 * Converts several message types to and from the protocol buffers wire format by hand, each
 * through a static Write that emits its fields and a static Read that rebuilds an instance from a
 * ProtoReader. NationReport, NationCard, NationSummon and NationPhantom hold scalar fields;
 * NationReports, NationCards, NationSummons and NationPhantoms each wrap a list of one of them
 * under field 1; NationEvent1Param has a Write here. A list's Write calls the element's Write
 * inside a length-delimited sub-item, and its Read calls the element's Read once for each
 * consecutive field 1 entry. NationSummon nests a NationPlayer the same way. Fields Read does not
 * recognise are kept as extension data, and Write appends them again after the known fields.
 */
using System;

public sealed partial class PBSerializer2 : ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Writes the twelve known fields in field-number order, then any kept extension data. Each
	/// field is written only when it differs from its type's default, so a report with every field
	/// at zero, false or empty produces no bytes for its known fields. For example, id = 5 is
	/// written as header byte 0x08 (field 1 shifted left three bits, wire type 0 for a varint)
	/// followed by 0x05.
	/// </summary>
	private static void Write(game.net.data.StoC.NationReport a, ProtoBuf.ProtoWriter b)
	{
		// The field layout below applies only to NationReport itself, so a derived type is
		// rejected instead of being written without its extra data. A null argument fails earlier,
		// at the GetType call.
		if (a.GetType() != typeof(game.net.data.StoC.NationReport))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.NationReport), a.GetType());
		}
		uint id = a.id;
		// A zero id is left out of the output. Read leaves an absent field unset, so a fresh
		// instance that defaults to zero reads back the same value.
		if (id != 0u)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
			ProtoBuf.ProtoWriter.WriteUInt32(id, b);
		}
		ulong idother = a.idother;
		// The 64-bit fields are also varints, using WriteUInt64. A large value such as 2^40 takes
		// 6 bytes instead of the fixed 8.
		if (idother != 0uL)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
			ProtoBuf.ProtoWriter.WriteUInt64(idother, b);
		}
		string text = a.name;
		// An empty name is treated like null and not written, so Read never assigns the name field
		// from it.
		if (text != null && text != "")
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, b);
			ProtoBuf.ProtoWriter.WriteString(text, b);
		}
		uint level = a.level;
		if (level != 0u)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, b);
			ProtoBuf.ProtoWriter.WriteUInt32(level, b);
		}
		uint idserver = a.idserver;
		if (idserver != 0u)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, b);
			ProtoBuf.ProtoWriter.WriteUInt32(idserver, b);
		}
		bool isattack = a.isattack;
		// Booleans are written only when true, as the varint 1. An absent field 6 therefore means
		// false.
		if (isattack)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, b);
			ProtoBuf.ProtoWriter.WriteBoolean(isattack, b);
		}
		bool iswin = a.iswin;
		if (iswin)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, b);
			ProtoBuf.ProtoWriter.WriteBoolean(iswin, b);
		}
		uint time = a.time;
		if (time != 0u)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, b);
			ProtoBuf.ProtoWriter.WriteUInt32(time, b);
		}
		ulong idreport = a.idreport;
		if (idreport != 0uL)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, b);
			ProtoBuf.ProtoWriter.WriteUInt64(idreport, b);
		}
		bool ispvp = a.ispvp;
		if (ispvp)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, b);
			ProtoBuf.ProtoWriter.WriteBoolean(ispvp, b);
		}
		uint user_lose = a.user_lose;
		if (user_lose != 0u)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, b);
			ProtoBuf.ProtoWriter.WriteUInt32(user_lose, b);
		}
		uint other_lose = a.other_lose;
		if (other_lose != 0u)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, b);
			ProtoBuf.ProtoWriter.WriteUInt32(other_lose, b);
		}
		// Unknown fields kept by an earlier Read go after the known ones, so a message can pass
		// through this code without losing fields it does not know.
		ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
	}

	/// <summary>
	/// Merges fields from the reader into a, or into a new instance if a is null, until
	/// ReadFieldHeader returns 0 at the end of the message or sub-item. The nested ifs pick the
	/// branch by field number. If a field number appears twice, the later value overwrites the
	/// earlier one. Every branch creates the instance on first use, so the object exists and is
	/// registered with the reader before any field is stored in it.
	/// </summary>
	private static game.net.data.StoC.NationReport Read(game.net.data.StoC.NationReport a, ProtoBuf.ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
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
														if (num != 12)
														{
															// A field number outside 1 to 12 has no branch of
															// its own. It is stored on the object as extension
															// data, so a later Write can emit it unchanged.
															if (a == null)
															{
																a = new game.net.data.StoC.NationReport();
																// The new instance is registered with the reader
																// right after it is constructed, before its fields
																// are filled.
																ProtoBuf.ProtoReader.NoteObject(a, b);
															}
															b.AppendExtensionData(a);
														}
														else
														{
															if (a == null)
															{
																a = new game.net.data.StoC.NationReport();
																ProtoBuf.ProtoReader.NoteObject(a, b);
															}
															a.other_lose = b.ReadUInt32();
														}
													}
													else
													{
														if (a == null)
														{
															a = new game.net.data.StoC.NationReport();
															ProtoBuf.ProtoReader.NoteObject(a, b);
														}
														a.user_lose = b.ReadUInt32();
													}
												}
												else
												{
													if (a == null)
													{
														a = new game.net.data.StoC.NationReport();
														ProtoBuf.ProtoReader.NoteObject(a, b);
													}
													a.ispvp = b.ReadBoolean();
												}
											}
											else
											{
												if (a == null)
												{
													a = new game.net.data.StoC.NationReport();
													ProtoBuf.ProtoReader.NoteObject(a, b);
												}
												a.idreport = b.ReadUInt64();
											}
										}
										else
										{
											if (a == null)
											{
												a = new game.net.data.StoC.NationReport();
												ProtoBuf.ProtoReader.NoteObject(a, b);
											}
											a.time = b.ReadUInt32();
										}
									}
									else
									{
										if (a == null)
										{
											a = new game.net.data.StoC.NationReport();
											ProtoBuf.ProtoReader.NoteObject(a, b);
										}
										a.iswin = b.ReadBoolean();
									}
								}
								else
								{
									if (a == null)
									{
										a = new game.net.data.StoC.NationReport();
										ProtoBuf.ProtoReader.NoteObject(a, b);
									}
									a.isattack = b.ReadBoolean();
								}
							}
							else
							{
								if (a == null)
								{
									a = new game.net.data.StoC.NationReport();
									ProtoBuf.ProtoReader.NoteObject(a, b);
								}
								a.idserver = b.ReadUInt32();
							}
						}
						else
						{
							if (a == null)
							{
								a = new game.net.data.StoC.NationReport();
								ProtoBuf.ProtoReader.NoteObject(a, b);
							}
							a.level = b.ReadUInt32();
						}
					}
					else
					{
						if (a == null)
						{
							a = new game.net.data.StoC.NationReport();
							ProtoBuf.ProtoReader.NoteObject(a, b);
						}
						game.net.data.StoC.NationReport report = a;
						// The name is assigned only when ReadString returns a value, so a null
						// result leaves any earlier name in place.
						string text = b.ReadString();
						if (text != null)
						{
							report.name = text;
						}
					}
				}
				else
				{
					if (a == null)
					{
						a = new game.net.data.StoC.NationReport();
						ProtoBuf.ProtoReader.NoteObject(a, b);
					}
					a.idother = b.ReadUInt64();
				}
			}
			else
			{
				if (a == null)
				{
					a = new game.net.data.StoC.NationReport();
					ProtoBuf.ProtoReader.NoteObject(a, b);
				}
				a.id = b.ReadUInt32();
			}
		}
		// Input with no fields, such as a zero-length sub-item, still produces a new default
		// instance. The method therefore returns a non-null object whenever it returns.
		if (a == null)
		{
			a = new game.net.data.StoC.NationReport();
			ProtoBuf.ProtoReader.NoteObject(a, b);
		}
		return a;
	}

	/// <summary>
	/// Writes each element of reports as its own field 1 entry, as a length-delimited sub-message.
	/// A null or empty list writes no field 1 at all, which Read cannot tell apart.
	/// </summary>
	private static void Write(game.net.data.StoC.NationReports a, ProtoBuf.ProtoWriter b)
	{
		if (a.GetType() != typeof(game.net.data.StoC.NationReports))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.NationReports), a.GetType());
		}
		System.Collections.Generic.List<game.net.data.StoC.NationReport> reports = a.reports;
		if (reports != null)
		{
			using (System.Collections.Generic.List<game.net.data.StoC.NationReport>.Enumerator enumerator = reports.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					game.net.data.StoC.NationReport current = enumerator.Current;
					// The order of these steps matters. The header announces a length-delimited
					// field, StartSubItem marks where the nested bytes begin, the element's Write
					// fills them, and EndSubItem uses the token to fix the length prefix. Skipping
					// or reordering any step makes the output impossible to parse.
					ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, b);
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(current, b);
					PBSerializer2.Write(current, b);
					ProtoBuf.ProtoWriter.EndSubItem(token, b);
				}
			}
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
	}

	/// <summary>
	/// A run of field 1 entries becomes a series of NationReport elements read one after another.
	/// Any other field number is kept as extension data. As with the element Read, a null a is
	/// replaced by a new instance the first time any field arrives, or at the end if none does.
	/// </summary>
	private static game.net.data.StoC.NationReports Read(game.net.data.StoC.NationReports a, ProtoBuf.ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (a == null)
				{
					a = new game.net.data.StoC.NationReports();
					ProtoBuf.ProtoReader.NoteObject(a, b);
				}
				b.AppendExtensionData(a);
			}
			else
			{
				if (a == null)
				{
					a = new game.net.data.StoC.NationReports();
					ProtoBuf.ProtoReader.NoteObject(a, b);
				}
				System.Collections.Generic.List<game.net.data.StoC.NationReport> reports = a.reports;
				if (reports == null)
				{
					reports = new System.Collections.Generic.List<game.net.data.StoC.NationReport>();
				}
				// The current field number is remembered so the loop can go on through
				// back-to-back repeats of it. TryReadFieldHeader consumes the next header only
				// when it has the same number, so any other field is left for the outer while
				// loop.
				int fieldNumber = b.FieldNumber;
				do
				{
					System.Collections.Generic.List<game.net.data.StoC.NationReport> list = reports;
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(b);
					// Each element is read with a null target, so every entry becomes a fresh
					// NationReport and is never merged into an earlier element.
					game.net.data.StoC.NationReport item = PBSerializer2.Read((game.net.data.StoC.NationReport)null, b);
					// The token closes the length-delimited region opened just above, so reading
					// continues in the enclosing message at the byte after this element.
					ProtoBuf.ProtoReader.EndSubItem(token, b);
					list.Add(item);
				}
				while (b.TryReadFieldHeader(fieldNumber));
			}
		}
		if (a == null)
		{
			a = new game.net.data.StoC.NationReports();
			ProtoBuf.ProtoReader.NoteObject(a, b);
		}
		return a;
	}

	/// <summary>
	/// Writes NationCard's two varint fields, id as field 1 and idcard as field 2, leaving out each
	/// one that is zero, then appends kept extension data.
	/// </summary>
	private static void Write(game.net.data.StoC.NationCard a, ProtoBuf.ProtoWriter b)
	{
		if (a.GetType() != typeof(game.net.data.StoC.NationCard))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.NationCard), a.GetType());
		}
		uint id = a.id;
		if (id != 0u)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
			ProtoBuf.ProtoWriter.WriteUInt32(id, b);
		}
		uint idcard = a.idcard;
		if (idcard != 0u)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
			ProtoBuf.ProtoWriter.WriteUInt32(idcard, b);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
	}

	/// <summary>
	/// Reads fields 1 and 2 into id and idcard and keeps any other field number as extension data.
	/// As in the other Read methods, the object is created lazily and is returned even when the
	/// input is empty.
	/// </summary>
	private static game.net.data.StoC.NationCard Read(game.net.data.StoC.NationCard a, ProtoBuf.ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (a == null)
					{
						a = new game.net.data.StoC.NationCard();
						ProtoBuf.ProtoReader.NoteObject(a, b);
					}
					b.AppendExtensionData(a);
				}
				else
				{
					if (a == null)
					{
						a = new game.net.data.StoC.NationCard();
						ProtoBuf.ProtoReader.NoteObject(a, b);
					}
					a.idcard = b.ReadUInt32();
				}
			}
			else
			{
				if (a == null)
				{
					a = new game.net.data.StoC.NationCard();
					ProtoBuf.ProtoReader.NoteObject(a, b);
				}
				a.id = b.ReadUInt32();
			}
		}
		if (a == null)
		{
			a = new game.net.data.StoC.NationCard();
			ProtoBuf.ProtoReader.NoteObject(a, b);
		}
		return a;
	}

	/// <summary>
	/// Writes each card as a field 1 sub-message with the same header, StartSubItem, Write and
	/// EndSubItem sequence as the report list. A null list writes nothing.
	/// </summary>
	private static void Write(game.net.data.StoC.NationCards a, ProtoBuf.ProtoWriter b)
	{
		if (a.GetType() != typeof(game.net.data.StoC.NationCards))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.NationCards), a.GetType());
		}
		System.Collections.Generic.List<game.net.data.StoC.NationCard> cards = a.cards;
		if (cards != null)
		{
			using (System.Collections.Generic.List<game.net.data.StoC.NationCard>.Enumerator enumerator = cards.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					game.net.data.StoC.NationCard current = enumerator.Current;
					ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, b);
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(current, b);
					PBSerializer2.Write(current, b);
					ProtoBuf.ProtoWriter.EndSubItem(token, b);
				}
			}
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
	}

	/// <summary>
	/// Reads back-to-back field 1 entries as NationCard elements, using the same loop as the report
	/// list. Each element starts from a null target, so each one is a new NationCard.
	/// </summary>
	private static game.net.data.StoC.NationCards Read(game.net.data.StoC.NationCards a, ProtoBuf.ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (a == null)
				{
					a = new game.net.data.StoC.NationCards();
					ProtoBuf.ProtoReader.NoteObject(a, b);
				}
				b.AppendExtensionData(a);
			}
			else
			{
				if (a == null)
				{
					a = new game.net.data.StoC.NationCards();
					ProtoBuf.ProtoReader.NoteObject(a, b);
				}
				System.Collections.Generic.List<game.net.data.StoC.NationCard> cards = a.cards;
				if (cards == null)
				{
					cards = new System.Collections.Generic.List<game.net.data.StoC.NationCard>();
				}
				int fieldNumber = b.FieldNumber;
				do
				{
					System.Collections.Generic.List<game.net.data.StoC.NationCard> list = cards;
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(b);
					game.net.data.StoC.NationCard item = PBSerializer2.Read((game.net.data.StoC.NationCard)null, b);
					ProtoBuf.ProtoReader.EndSubItem(token, b);
					list.Add(item);
				}
				while (b.TryReadFieldHeader(fieldNumber));
			}
		}
		if (a == null)
		{
			a = new game.net.data.StoC.NationCards();
			ProtoBuf.ProtoReader.NoteObject(a, b);
		}
		return a;
	}

	/// <summary>
	/// Writes four varint fields and then the caller as field 5, a nested NationPlayer in a
	/// length-delimited sub-item. Zero numbers and a null caller are left out.
	/// </summary>
	private static void Write(game.net.data.StoC.NationSummon a, ProtoBuf.ProtoWriter b)
	{
		if (a.GetType() != typeof(game.net.data.StoC.NationSummon))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.NationSummon), a.GetType());
		}
		uint id = a.id;
		if (id != 0u)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
			ProtoBuf.ProtoWriter.WriteUInt32(id, b);
		}
		uint idcity = a.idcity;
		if (idcity != 0u)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
			ProtoBuf.ProtoWriter.WriteUInt32(idcity, b);
		}
		uint summon_count = a.summon_count;
		if (summon_count != 0u)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, b);
			ProtoBuf.ProtoWriter.WriteUInt32(summon_count, b);
		}
		uint next_time = a.next_time;
		if (next_time != 0u)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, b);
			ProtoBuf.ProtoWriter.WriteUInt32(next_time, b);
		}
		game.net.data.StoC.NationPlayer caller = a.caller;
		if (caller != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, b);
			// The caller is encoded with the NationPlayer overload of Write inside its own
			// sub-item, so its fields are counted in the sub-item's length prefix rather than
			// mixed into the summon's fields.
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(caller, b);
			PBSerializer2.Write(caller, b);
			ProtoBuf.ProtoWriter.EndSubItem(token, b);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
	}

	/// <summary>
	/// Reads fields 1 to 4 as varints and field 5 as a nested NationPlayer, and keeps any other
	/// field as extension data. The object is created lazily and always returned, as in the other
	/// Read methods.
	/// </summary>
	private static game.net.data.StoC.NationSummon Read(game.net.data.StoC.NationSummon a, ProtoBuf.ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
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
								if (a == null)
								{
									a = new game.net.data.StoC.NationSummon();
									ProtoBuf.ProtoReader.NoteObject(a, b);
								}
								b.AppendExtensionData(a);
							}
							else
							{
								if (a == null)
								{
									a = new game.net.data.StoC.NationSummon();
									ProtoBuf.ProtoReader.NoteObject(a, b);
								}
								game.net.data.StoC.NationSummon summon = a;
								// The current caller is passed to the NationPlayer Read, so a
								// second field 5, or a caller already set on a, is merged into
								// rather than replaced.
								game.net.data.StoC.NationPlayer existingCaller = a.caller;
								ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(b);
								game.net.data.StoC.NationPlayer nationPlayer = PBSerializer2.Read(existingCaller, b);
								ProtoBuf.ProtoReader.EndSubItem(token, b);
								// The result is stored only when it is non-null, so an existing
								// caller is never cleared by this branch.
								if (nationPlayer != null)
								{
									summon.caller = nationPlayer;
								}
							}
						}
						else
						{
							if (a == null)
							{
								a = new game.net.data.StoC.NationSummon();
								ProtoBuf.ProtoReader.NoteObject(a, b);
							}
							a.next_time = b.ReadUInt32();
						}
					}
					else
					{
						if (a == null)
						{
							a = new game.net.data.StoC.NationSummon();
							ProtoBuf.ProtoReader.NoteObject(a, b);
						}
						a.summon_count = b.ReadUInt32();
					}
				}
				else
				{
					if (a == null)
					{
						a = new game.net.data.StoC.NationSummon();
						ProtoBuf.ProtoReader.NoteObject(a, b);
					}
					a.idcity = b.ReadUInt32();
				}
			}
			else
			{
				if (a == null)
				{
					a = new game.net.data.StoC.NationSummon();
					ProtoBuf.ProtoReader.NoteObject(a, b);
				}
				a.id = b.ReadUInt32();
			}
		}
		if (a == null)
		{
			a = new game.net.data.StoC.NationSummon();
			ProtoBuf.ProtoReader.NoteObject(a, b);
		}
		return a;
	}

	/// <summary>
	/// Writes each summon as a field 1 sub-message, and each of those in turn writes its own nested
	/// caller. A null list writes nothing.
	/// </summary>
	private static void Write(game.net.data.StoC.NationSummons a, ProtoBuf.ProtoWriter b)
	{
		if (a.GetType() != typeof(game.net.data.StoC.NationSummons))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.NationSummons), a.GetType());
		}
		System.Collections.Generic.List<game.net.data.StoC.NationSummon> summons = a.summons;
		if (summons != null)
		{
			using (System.Collections.Generic.List<game.net.data.StoC.NationSummon>.Enumerator enumerator = summons.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					game.net.data.StoC.NationSummon current = enumerator.Current;
					ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, b);
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(current, b);
					PBSerializer2.Write(current, b);
					ProtoBuf.ProtoWriter.EndSubItem(token, b);
				}
			}
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
	}

	/// <summary>
	/// Reads back-to-back field 1 entries as NationSummon elements, each from a null target, with
	/// the same TryReadFieldHeader loop as the other lists.
	/// </summary>
	private static game.net.data.StoC.NationSummons Read(game.net.data.StoC.NationSummons a, ProtoBuf.ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (a == null)
				{
					a = new game.net.data.StoC.NationSummons();
					ProtoBuf.ProtoReader.NoteObject(a, b);
				}
				b.AppendExtensionData(a);
			}
			else
			{
				if (a == null)
				{
					a = new game.net.data.StoC.NationSummons();
					ProtoBuf.ProtoReader.NoteObject(a, b);
				}
				System.Collections.Generic.List<game.net.data.StoC.NationSummon> summons = a.summons;
				if (summons == null)
				{
					summons = new System.Collections.Generic.List<game.net.data.StoC.NationSummon>();
				}
				int fieldNumber = b.FieldNumber;
				do
				{
					System.Collections.Generic.List<game.net.data.StoC.NationSummon> list = summons;
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(b);
					game.net.data.StoC.NationSummon item = PBSerializer2.Read((game.net.data.StoC.NationSummon)null, b);
					ProtoBuf.ProtoReader.EndSubItem(token, b);
					list.Add(item);
				}
				while (b.TryReadFieldHeader(fieldNumber));
			}
		}
		if (a == null)
		{
			a = new game.net.data.StoC.NationSummons();
			ProtoBuf.ProtoReader.NoteObject(a, b);
		}
		return a;
	}

	/// <summary>
	/// Writes NationPhantom's four varint fields, id, idcity, soldier and max_soldier as fields 1
	/// to 4, leaving out zeros, then appends kept extension data.
	/// </summary>
	private static void Write(game.net.data.StoC.NationPhantom a, ProtoBuf.ProtoWriter b)
	{
		if (a.GetType() != typeof(game.net.data.StoC.NationPhantom))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.NationPhantom), a.GetType());
		}
		uint id = a.id;
		if (id != 0u)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
			ProtoBuf.ProtoWriter.WriteUInt32(id, b);
		}
		uint idcity = a.idcity;
		if (idcity != 0u)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
			ProtoBuf.ProtoWriter.WriteUInt32(idcity, b);
		}
		uint soldier = a.soldier;
		if (soldier != 0u)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, b);
			ProtoBuf.ProtoWriter.WriteUInt32(soldier, b);
		}
		uint max_soldier = a.max_soldier;
		if (max_soldier != 0u)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, b);
			ProtoBuf.ProtoWriter.WriteUInt32(max_soldier, b);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
	}

	/// <summary>
	/// Reads fields 1 to 4 into the matching uint fields, with any later duplicate overwriting the
	/// earlier value. Any other field number is kept as extension data.
	/// </summary>
	private static game.net.data.StoC.NationPhantom Read(game.net.data.StoC.NationPhantom a, ProtoBuf.ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (num != 3)
					{
						if (num != 4)
						{
							if (a == null)
							{
								a = new game.net.data.StoC.NationPhantom();
								ProtoBuf.ProtoReader.NoteObject(a, b);
							}
							b.AppendExtensionData(a);
						}
						else
						{
							if (a == null)
							{
								a = new game.net.data.StoC.NationPhantom();
								ProtoBuf.ProtoReader.NoteObject(a, b);
							}
							a.max_soldier = b.ReadUInt32();
						}
					}
					else
					{
						if (a == null)
						{
							a = new game.net.data.StoC.NationPhantom();
							ProtoBuf.ProtoReader.NoteObject(a, b);
						}
						a.soldier = b.ReadUInt32();
					}
				}
				else
				{
					if (a == null)
					{
						a = new game.net.data.StoC.NationPhantom();
						ProtoBuf.ProtoReader.NoteObject(a, b);
					}
					a.idcity = b.ReadUInt32();
				}
			}
			else
			{
				if (a == null)
				{
					a = new game.net.data.StoC.NationPhantom();
					ProtoBuf.ProtoReader.NoteObject(a, b);
				}
				a.id = b.ReadUInt32();
			}
		}
		if (a == null)
		{
			a = new game.net.data.StoC.NationPhantom();
			ProtoBuf.ProtoReader.NoteObject(a, b);
		}
		return a;
	}

	/// <summary>
	/// Writes each phantom as a field 1 length-delimited sub-message using the NationPhantom Write.
	/// A null list produces no field 1 entries.
	/// </summary>
	private static void Write(game.net.data.StoC.NationPhantoms a, ProtoBuf.ProtoWriter b)
	{
		if (a.GetType() != typeof(game.net.data.StoC.NationPhantoms))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.NationPhantoms), a.GetType());
		}
		System.Collections.Generic.List<game.net.data.StoC.NationPhantom> phantoms = a.phantoms;
		if (phantoms != null)
		{
			using (System.Collections.Generic.List<game.net.data.StoC.NationPhantom>.Enumerator enumerator = phantoms.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					game.net.data.StoC.NationPhantom current = enumerator.Current;
					ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, b);
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(current, b);
					PBSerializer2.Write(current, b);
					ProtoBuf.ProtoWriter.EndSubItem(token, b);
				}
			}
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
	}

	/// <summary>
	/// Reads back-to-back field 1 entries as new NationPhantom elements and keeps any other field
	/// number as extension data. An empty input still returns a new instance.
	/// </summary>
	private static game.net.data.StoC.NationPhantoms Read(game.net.data.StoC.NationPhantoms a, ProtoBuf.ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (a == null)
				{
					a = new game.net.data.StoC.NationPhantoms();
					ProtoBuf.ProtoReader.NoteObject(a, b);
				}
				b.AppendExtensionData(a);
			}
			else
			{
				if (a == null)
				{
					a = new game.net.data.StoC.NationPhantoms();
					ProtoBuf.ProtoReader.NoteObject(a, b);
				}
				System.Collections.Generic.List<game.net.data.StoC.NationPhantom> phantoms = a.phantoms;
				if (phantoms == null)
				{
					phantoms = new System.Collections.Generic.List<game.net.data.StoC.NationPhantom>();
				}
				int fieldNumber = b.FieldNumber;
				do
				{
					System.Collections.Generic.List<game.net.data.StoC.NationPhantom> list = phantoms;
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(b);
					game.net.data.StoC.NationPhantom item = PBSerializer2.Read((game.net.data.StoC.NationPhantom)null, b);
					ProtoBuf.ProtoReader.EndSubItem(token, b);
					list.Add(item);
				}
				while (b.TryReadFieldHeader(fieldNumber));
			}
		}
		if (a == null)
		{
			a = new game.net.data.StoC.NationPhantoms();
			ProtoBuf.ProtoReader.NoteObject(a, b);
		}
		return a;
	}

	/// <summary>
	/// Writes the four counts as varint fields 1 to 4, in the order city_count_red,
	/// city_count_red_want, city_count_blue, city_count_blue_want. A zero count is left out.
	/// </summary>
	private static void Write(game.net.data.StoC.NationEvent1Param a, ProtoBuf.ProtoWriter b)
	{
		if (a.GetType() != typeof(game.net.data.StoC.NationEvent1Param))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.NationEvent1Param), a.GetType());
		}
		uint city_count_red = a.city_count_red;
		if (city_count_red != 0u)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
			ProtoBuf.ProtoWriter.WriteUInt32(city_count_red, b);
		}
		uint city_count_red_want = a.city_count_red_want;
		if (city_count_red_want != 0u)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
			ProtoBuf.ProtoWriter.WriteUInt32(city_count_red_want, b);
		}
		uint city_count_blue = a.city_count_blue;
		if (city_count_blue != 0u)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, b);
			ProtoBuf.ProtoWriter.WriteUInt32(city_count_blue, b);
		}
		uint city_count_blue_want = a.city_count_blue_want;
		if (city_count_blue_want != 0u)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, b);
			ProtoBuf.ProtoWriter.WriteUInt32(city_count_blue_want, b);
		}
		// Extension data goes after the four known fields, as in every Write method here.
		ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
	}
}
