/*
 * Converts several server-to-client game messages to and from protobuf wire format using
 * protobuf-net's low-level ProtoWriter and ProtoReader. Each Write overload emits a type's fields
 * in ascending field-number order and then appends any unknown fields it carries. Each Read
 * overload walks the field headers and assigns the matching members. Nested messages and list
 * elements go through the sibling Write and Read overloads inside length-prefixed sub-items, so
 * SCSealDevilGroups_0x169 reaches SealDevilGroupOne, which in turn reaches its Member type. Reads
 * create their instance lazily and register it with NoteObject before filling it.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using game.net.data.StoC;

public sealed partial class PBSerializer3 : TypeModel
{
	/// <summary>
	/// Emits fields 1 to 7 in tag order. The booleans at 1 and 4 are written even when false. The
	/// strings at 2, 5 and 6 are skipped when null or empty, and the counts at 3 and 7 are skipped
	/// when zero. Example: streak "", streak_count 0 and sbreak "x" produce only fields 1, 4 and 5,
	/// followed by any extension data.
	/// </summary>
	private static void Write(SCBrawlRecord_0x162 value, ProtoWriter dest)
	{
		// The exact-type check rejects derived instances. A subclass therefore raises here instead
		// of being encoded with only the fields this writer knows.
		if (value.GetType() != typeof(SCBrawlRecord_0x162))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(SCBrawlRecord_0x162), value.GetType());
		}
		bool dostreak = value.dostreak;
		// A header must be followed directly by a value of the matching wire type. Tag 1 is a
		// varint, and WriteBoolean encodes it as 0 or 1.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteBoolean(dostreak, dest);
		string streak = value.streak;
		if (streak != null)
		{
			// Null and empty both leave field 2 out, so a reader keeps whatever streak its target
			// instance already holds.
			if (!(streak == ""))
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				ProtoWriter.WriteString(streak, dest);
			}
		}
		uint streak_count = value.streak_count;
		if (streak_count != 0U)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(streak_count, dest);
		}
		bool dosbreak = value.dosbreak;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
		ProtoWriter.WriteBoolean(dosbreak, dest);
		string sbreak = value.sbreak;
		if (sbreak != null)
		{
			if (!(sbreak == ""))
			{
				ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
				ProtoWriter.WriteString(sbreak, dest);
			}
		}
		string sbreak_loser = value.sbreak_loser;
		if (sbreak_loser != null)
		{
			if (!(sbreak_loser == ""))
			{
				ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
				ProtoWriter.WriteString(sbreak_loser, dest);
			}
		}
		uint sbreak_count = value.sbreak_count;
		if (sbreak_count != 0U)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(sbreak_count, dest);
		}
		// Fields that an earlier Read stored as extension data are re-emitted after the known
		// ones. A message that is read and written again therefore keeps them.
		ProtoWriter.AppendExtensionData(value, dest);
	}

	/// <summary>
	/// Loops until ReadFieldHeader returns zero at the end of the message or sub-item, testing the
	/// tag against 1 through 7 in turn. A non-null value is merged into, so any field absent from
	/// the input keeps its prior content. When value is null, an instance is created on the first
	/// field, or after the loop if there were none, so the result is never null. Example: a single
	/// field with tag 3 and varint 5 sets streak_count to 5 and touches nothing else.
	/// </summary>
	private static SCBrawlRecord_0x162 Read(SCBrawlRecord_0x162 value, ProtoReader source)
	{
		int tag;
		while ((tag = source.ReadFieldHeader()) > 0)
		{
			if (tag != 1)
			{
				if (tag != 2)
				{
					if (tag != 3)
					{
						if (tag != 4)
						{
							if (tag != 5)
							{
								if (tag != 6)
								{
									if (tag != 7)
									{
										// Every tag outside 1 to 7 lands here. The field is kept
										// as extension data on the instance instead of being
										// dropped, and Write emits it again.
										if (value == null)
										{
											SCBrawlRecord_0x162 created = new SCBrawlRecord_0x162();
											// The new instance is registered with the reader
											// before any member is set. This same create-and-note
											// step repeats in every branch because the first field
											// could carry any tag.
											ProtoReader.NoteObject(created, source);
											value = created;
										}
										source.AppendExtensionData(value);
									}
									else
									{
										if (value == null)
										{
											SCBrawlRecord_0x162 created = new SCBrawlRecord_0x162();
											ProtoReader.NoteObject(created, source);
											value = created;
										}
										value.sbreak_count = source.ReadUInt32();
									}
								}
								else
								{
									if (value == null)
									{
										SCBrawlRecord_0x162 created = new SCBrawlRecord_0x162();
										ProtoReader.NoteObject(created, source);
										value = created;
									}
									SCBrawlRecord_0x162 target = value;
									// A null result from ReadString leaves sbreak_loser unchanged
									// rather than clearing it; the same rule applies to sbreak and
									// streak below.
									string text = source.ReadString();
									if (text != null)
									{
										target.sbreak_loser = text;
									}
								}
							}
							else
							{
								if (value == null)
								{
									SCBrawlRecord_0x162 created = new SCBrawlRecord_0x162();
									ProtoReader.NoteObject(created, source);
									value = created;
								}
								SCBrawlRecord_0x162 target = value;
								string text = source.ReadString();
								if (text != null)
								{
									target.sbreak = text;
								}
							}
						}
						else
						{
							if (value == null)
							{
								SCBrawlRecord_0x162 created = new SCBrawlRecord_0x162();
								ProtoReader.NoteObject(created, source);
								value = created;
							}
							value.dosbreak = source.ReadBoolean();
						}
					}
					else
					{
						if (value == null)
						{
							SCBrawlRecord_0x162 created = new SCBrawlRecord_0x162();
							ProtoReader.NoteObject(created, source);
							value = created;
						}
						value.streak_count = source.ReadUInt32();
					}
				}
				else
				{
					if (value == null)
					{
						SCBrawlRecord_0x162 created = new SCBrawlRecord_0x162();
						ProtoReader.NoteObject(created, source);
						value = created;
					}
					SCBrawlRecord_0x162 target = value;
					string text = source.ReadString();
					if (text != null)
					{
						target.streak = text;
					}
				}
			}
			else
			{
				if (value == null)
				{
					SCBrawlRecord_0x162 created = new SCBrawlRecord_0x162();
					ProtoReader.NoteObject(created, source);
					value = created;
				}
				value.dostreak = source.ReadBoolean();
			}
		}
		// Reached with value still null only when the input held no fields, so an empty message
		// still yields a fresh registered instance.
		if (value == null)
		{
			SCBrawlRecord_0x162 created = new SCBrawlRecord_0x162();
			ProtoReader.NoteObject(created, source);
			value = created;
		}
		return value;
	}

	/// <summary>
	/// Each element is written as its own length-delimited field, tag 1 for acts and tag 2 for
	/// act_rewards, not as one packed block. A null list writes nothing, just like an empty one.
	/// </summary>
	private static void Write(SCActivity_0x163 value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(SCActivity_0x163))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(SCActivity_0x163), value.GetType());
		}
		List<db_character_activity> acts = value.acts;
		if (acts != null)
		{
			foreach (db_character_activity activity in acts)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				// StartSubItem opens a length-prefixed section and EndSubItem closes it with the
				// same token. The nested Write must run between the two calls so that the prefix
				// covers exactly the element's bytes.
				SubItemToken subItemToken = ProtoWriter.StartSubItem(activity, dest);
				Write(activity, dest);
				ProtoWriter.EndSubItem(subItemToken, dest);
			}
		}
		List<db_character_activity_reward> act_rewards = value.act_rewards;
		if (act_rewards != null)
		{
			foreach (db_character_activity_reward reward in act_rewards)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				SubItemToken subItemToken = ProtoWriter.StartSubItem(reward, dest);
				Write(reward, dest);
				ProtoWriter.EndSubItem(subItemToken, dest);
			}
		}
		ProtoWriter.AppendExtensionData(value, dest);
	}

	/// <summary>
	/// Tag 1 elements are decoded as db_character_activity and tag 2 as
	/// db_character_activity_reward. Any other tag goes to extension data, and the same lazy
	/// creation as in the other readers applies.
	/// </summary>
	private static SCActivity_0x163 Read(SCActivity_0x163 value, ProtoReader source)
	{
		int tag;
		while ((tag = source.ReadFieldHeader()) > 0)
		{
			if (tag != 1)
			{
				if (tag != 2)
				{
					if (value == null)
					{
						SCActivity_0x163 created = new SCActivity_0x163();
						ProtoReader.NoteObject(created, source);
						value = created;
					}
					source.AppendExtensionData(value);
				}
				else
				{
					if (value == null)
					{
						SCActivity_0x163 created = new SCActivity_0x163();
						ProtoReader.NoteObject(created, source);
						value = created;
					}
					List<db_character_activity_reward> list = value.act_rewards;
					if (list == null)
					{
						list = new List<db_character_activity_reward>();
					}
					// The current field number is captured so that the do-while keeps consuming
					// consecutive entries with the same tag. TryReadFieldHeader advances only when
					// the next header matches; otherwise the outer loop reads that header.
					// Example: three tag-2 entries in a row give three iterations, and a fourth
					// tag-2 entry after some other field starts a new pass through this branch.
					int field = source.FieldNumber;
					do
					{
						List<db_character_activity_reward> items = list;
						SubItemToken subItemToken = ProtoReader.StartSubItem(source);
						// Passing null makes the nested Read build a new element for each entry
						// instead of merging into an earlier one.
						db_character_activity_reward item = Read((db_character_activity_reward)null, source);
						ProtoReader.EndSubItem(subItemToken, source);
						items.Add(item);
					}
					while (source.TryReadFieldHeader(field));
				}
			}
			else
			{
				if (value == null)
				{
					SCActivity_0x163 created = new SCActivity_0x163();
					ProtoReader.NoteObject(created, source);
					value = created;
				}
				List<db_character_activity> list = value.acts;
				if (list == null)
				{
					list = new List<db_character_activity>();
				}
				int field = source.FieldNumber;
				do
				{
					List<db_character_activity> items = list;
					SubItemToken subItemToken = ProtoReader.StartSubItem(source);
					// Each activity is bounded by its own sub-item token, so the nested Read stops
					// at the element's end rather than at the end of the outer message.
					db_character_activity item = Read((db_character_activity)null, source);
					ProtoReader.EndSubItem(subItemToken, source);
					items.Add(item);
				}
				while (source.TryReadFieldHeader(field));
			}
		}
		if (value == null)
		{
			SCActivity_0x163 created = new SCActivity_0x163();
			ProtoReader.NoteObject(created, source);
			value = created;
		}
		return value;
	}

	/// <summary>
	/// Field 1 is always written. Treasure entries repeat as field 2, one sub-item each. act_reward
	/// is a single nested message at field 3, written only when non-null.
	/// </summary>
	private static void Write(SCActivityReward_0x164 value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(SCActivityReward_0x164))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(SCActivityReward_0x164), value.GetType());
		}
		bool state = value.state;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteBoolean(state, dest);
		List<Treasure> treasure = value.treasure;
		if (treasure != null)
		{
			foreach (Treasure entry in treasure)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				SubItemToken subItemToken = ProtoWriter.StartSubItem(entry, dest);
				Write(entry, dest);
				ProtoWriter.EndSubItem(subItemToken, dest);
			}
		}
		db_character_activity_reward act_reward = value.act_reward;
		if (act_reward != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
			SubItemToken subItemToken = ProtoWriter.StartSubItem(act_reward, dest);
			Write(act_reward, dest);
			ProtoWriter.EndSubItem(subItemToken, dest);
		}
		ProtoWriter.AppendExtensionData(value, dest);
	}

	private static SCActivityReward_0x164 Read(SCActivityReward_0x164 value, ProtoReader source)
	{
		int tag;
		while ((tag = source.ReadFieldHeader()) > 0)
		{
			if (tag != 1)
			{
				if (tag != 2)
				{
					if (tag != 3)
					{
						if (value == null)
						{
							SCActivityReward_0x164 created = new SCActivityReward_0x164();
							ProtoReader.NoteObject(created, source);
							value = created;
						}
						source.AppendExtensionData(value);
					}
					else
					{
						if (value == null)
						{
							SCActivityReward_0x164 created = new SCActivityReward_0x164();
							ProtoReader.NoteObject(created, source);
							value = created;
						}
						SCActivityReward_0x164 target = value;
						// The existing act_reward is handed to the nested Read, so a repeated
						// field 3 merges into the earlier reward. The result is assigned back only
						// when it is non-null.
						db_character_activity_reward act_reward = value.act_reward;
						SubItemToken subItemToken = ProtoReader.StartSubItem(source);
						db_character_activity_reward read = Read(act_reward, source);
						ProtoReader.EndSubItem(subItemToken, source);
						if (read != null)
						{
							target.act_reward = read;
						}
					}
				}
				else
				{
					if (value == null)
					{
						SCActivityReward_0x164 created = new SCActivityReward_0x164();
						ProtoReader.NoteObject(created, source);
						value = created;
					}
					List<Treasure> list = value.treasure;
					if (list == null)
					{
						list = new List<Treasure>();
					}
					int field = source.FieldNumber;
					do
					{
						List<Treasure> items = list;
						SubItemToken subItemToken = ProtoReader.StartSubItem(source);
						// Treasure entries are decoded one per sub-item in the same
						// consecutive-tag loop used for the activity lists.
						Treasure item = Read((Treasure)null, source);
						ProtoReader.EndSubItem(subItemToken, source);
						items.Add(item);
					}
					while (source.TryReadFieldHeader(field));
				}
			}
			else
			{
				if (value == null)
				{
					SCActivityReward_0x164 created = new SCActivityReward_0x164();
					ProtoReader.NoteObject(created, source);
					value = created;
				}
				value.state = source.ReadBoolean();
			}
		}
		if (value == null)
		{
			SCActivityReward_0x164 created = new SCActivityReward_0x164();
			ProtoReader.NoteObject(created, source);
			value = created;
		}
		return value;
	}

	/// <summary>
	/// The only field is written unconditionally, so even a false state produces a non-empty
	/// encoded message.
	/// </summary>
	private static void Write(SCQuizAssist_0x165 value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(SCQuizAssist_0x165))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(SCQuizAssist_0x165), value.GetType());
		}
		bool state = value.state;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteBoolean(state, dest);
		ProtoWriter.AppendExtensionData(value, dest);
	}

	/// <summary>
	/// Tag 1 sets state. Every other tag is preserved as extension data, and an empty input returns
	/// a new instance.
	/// </summary>
	private static SCQuizAssist_0x165 Read(SCQuizAssist_0x165 value, ProtoReader source)
	{
		int tag;
		while ((tag = source.ReadFieldHeader()) > 0)
		{
			if (tag != 1)
			{
				if (value == null)
				{
					SCQuizAssist_0x165 created = new SCQuizAssist_0x165();
					ProtoReader.NoteObject(created, source);
					value = created;
				}
				source.AppendExtensionData(value);
			}
			else
			{
				if (value == null)
				{
					SCQuizAssist_0x165 created = new SCQuizAssist_0x165();
					ProtoReader.NoteObject(created, source);
					value = created;
				}
				value.state = source.ReadBoolean();
			}
		}
		if (value == null)
		{
			SCQuizAssist_0x165 created = new SCQuizAssist_0x165();
			ProtoReader.NoteObject(created, source);
			value = created;
		}
		return value;
	}

	/// <summary>
	/// state is always written. info is nested at field 2 only when present, and cost at field 3
	/// only when it is nonzero. Example: cost 0 and info null leave only field 1.
	/// </summary>
	private static void Write(SCQuizAssistCheck_0x166 value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(SCQuizAssistCheck_0x166))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(SCQuizAssistCheck_0x166), value.GetType());
		}
		bool state = value.state;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteBoolean(state, dest);
		Quiz info = value.info;
		if (info != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			SubItemToken subItemToken = ProtoWriter.StartSubItem(info, dest);
			Write(info, dest);
			ProtoWriter.EndSubItem(subItemToken, dest);
		}
		uint cost = value.cost;
		if (cost != 0U)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(cost, dest);
		}
		ProtoWriter.AppendExtensionData(value, dest);
	}

	private static SCQuizAssistCheck_0x166 Read(SCQuizAssistCheck_0x166 value, ProtoReader source)
	{
		int tag;
		while ((tag = source.ReadFieldHeader()) > 0)
		{
			if (tag != 1)
			{
				if (tag != 2)
				{
					if (tag != 3)
					{
						if (value == null)
						{
							SCQuizAssistCheck_0x166 created = new SCQuizAssistCheck_0x166();
							ProtoReader.NoteObject(created, source);
							value = created;
						}
						source.AppendExtensionData(value);
					}
					else
					{
						if (value == null)
						{
							SCQuizAssistCheck_0x166 created = new SCQuizAssistCheck_0x166();
							ProtoReader.NoteObject(created, source);
							value = created;
						}
						value.cost = source.ReadUInt32();
					}
				}
				else
				{
					if (value == null)
					{
						SCQuizAssistCheck_0x166 created = new SCQuizAssistCheck_0x166();
						ProtoReader.NoteObject(created, source);
						value = created;
					}
					SCQuizAssistCheck_0x166 target = value;
					// Like act_reward above, the current info is passed in so that a repeated
					// field 2 merges rather than replaces. A null result keeps the existing info.
					Quiz info = value.info;
					SubItemToken subItemToken = ProtoReader.StartSubItem(source);
					Quiz quiz = Read(info, source);
					ProtoReader.EndSubItem(subItemToken, source);
					if (quiz != null)
					{
						target.info = quiz;
					}
				}
			}
			else
			{
				if (value == null)
				{
					SCQuizAssistCheck_0x166 created = new SCQuizAssistCheck_0x166();
					ProtoReader.NoteObject(created, source);
					value = created;
				}
				value.state = source.ReadBoolean();
			}
		}
		if (value == null)
		{
			SCQuizAssistCheck_0x166 created = new SCQuizAssistCheck_0x166();
			ProtoReader.NoteObject(created, source);
			value = created;
		}
		return value;
	}

	/// <summary>
	/// Unlike the brawl record, every scalar here is written even when zero, so fields 1, 3, 4, 5
	/// and 6 are always present. Members repeat as field 2 between count and idstage, each in its
	/// own sub-item.
	/// </summary>
	private static void Write(SealDevilGroupOne value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(SealDevilGroupOne))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(SealDevilGroupOne), value.GetType());
		}
		uint count = value.count;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteUInt32(count, dest);
		List<SealDevilGroupOne.Member> members = value.members;
		if (members != null)
		{
			foreach (SealDevilGroupOne.Member member in members)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				SubItemToken subItemToken = ProtoWriter.StartSubItem(member, dest);
				Write(member, dest);
				ProtoWriter.EndSubItem(subItemToken, dest);
			}
		}
		uint idstage = value.idstage;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
		ProtoWriter.WriteUInt32(idstage, dest);
		uint idenemy = value.idenemy;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
		ProtoWriter.WriteUInt32(idenemy, dest);
		ulong idleader = value.idleader;
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
		// idleader is the only 64-bit field in this file. It is written with WriteUInt64, so the
		// reader must use ReadUInt64 for tag 5.
		ProtoWriter.WriteUInt64(idleader, dest);
		bool disband = value.disband;
		ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
		ProtoWriter.WriteBoolean(disband, dest);
		ProtoWriter.AppendExtensionData(value, dest);
	}

	/// <summary>
	/// Tags 1, 3 and 4 are read as 32-bit unsigned values, tag 5 as 64-bit, and tag 6 as a boolean.
	/// Tag 2 collects members through the consecutive-tag loop, and anything else goes to extension
	/// data.
	/// </summary>
	private static SealDevilGroupOne Read(SealDevilGroupOne value, ProtoReader source)
	{
		int tag;
		while ((tag = source.ReadFieldHeader()) > 0)
		{
			if (tag != 1)
			{
				if (tag != 2)
				{
					if (tag != 3)
					{
						if (tag != 4)
						{
							if (tag != 5)
							{
								if (tag != 6)
								{
									if (value == null)
									{
										SealDevilGroupOne created = new SealDevilGroupOne();
										ProtoReader.NoteObject(created, source);
										value = created;
									}
									source.AppendExtensionData(value);
								}
								else
								{
									if (value == null)
									{
										SealDevilGroupOne created = new SealDevilGroupOne();
										ProtoReader.NoteObject(created, source);
										value = created;
									}
									value.disband = source.ReadBoolean();
								}
							}
							else
							{
								if (value == null)
								{
									SealDevilGroupOne created = new SealDevilGroupOne();
									ProtoReader.NoteObject(created, source);
									value = created;
								}
								// This read must stay paired with WriteUInt64 on the writing side
								// so that leader ids above the 32-bit range decode intact.
								value.idleader = source.ReadUInt64();
							}
						}
						else
						{
							if (value == null)
							{
								SealDevilGroupOne created = new SealDevilGroupOne();
								ProtoReader.NoteObject(created, source);
								value = created;
							}
							value.idenemy = source.ReadUInt32();
						}
					}
					else
					{
						if (value == null)
						{
							SealDevilGroupOne created = new SealDevilGroupOne();
							ProtoReader.NoteObject(created, source);
							value = created;
						}
						value.idstage = source.ReadUInt32();
					}
				}
				else
				{
					if (value == null)
					{
						SealDevilGroupOne created = new SealDevilGroupOne();
						ProtoReader.NoteObject(created, source);
						value = created;
					}
					List<SealDevilGroupOne.Member> list = value.members;
					if (list == null)
					{
						list = new List<SealDevilGroupOne.Member>();
					}
					int field = source.FieldNumber;
					do
					{
						List<SealDevilGroupOne.Member> items = list;
						SubItemToken subItemToken = ProtoReader.StartSubItem(source);
						// Each member is decoded by the Member overload within its own sub-item
						// boundary, starting from null so that each entry becomes a separate
						// object.
						SealDevilGroupOne.Member item = Read((SealDevilGroupOne.Member)null, source);
						ProtoReader.EndSubItem(subItemToken, source);
						items.Add(item);
					}
					while (source.TryReadFieldHeader(field));
				}
			}
			else
			{
				if (value == null)
				{
					SealDevilGroupOne created = new SealDevilGroupOne();
					ProtoReader.NoteObject(created, source);
					value = created;
				}
				value.count = source.ReadUInt32();
			}
		}
		if (value == null)
		{
			SealDevilGroupOne created = new SealDevilGroupOne();
			ProtoReader.NoteObject(created, source);
			value = created;
		}
		return value;
	}

	/// <summary>
	/// Carries just the state flag at field 1, always written, plus any preserved unknown fields.
	/// </summary>
	private static void Write(SCSealDevilGroupList_0x168 value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(SCSealDevilGroupList_0x168))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(SCSealDevilGroupList_0x168), value.GetType());
		}
		bool state = value.state;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteBoolean(state, dest);
		ProtoWriter.AppendExtensionData(value, dest);
	}

	/// <summary>
	/// Same shape as the quiz-assist reader: tag 1 sets state, other tags become extension data,
	/// and the result is never null.
	/// </summary>
	private static SCSealDevilGroupList_0x168 Read(SCSealDevilGroupList_0x168 value, ProtoReader source)
	{
		int tag;
		while ((tag = source.ReadFieldHeader()) > 0)
		{
			if (tag != 1)
			{
				if (value == null)
				{
					SCSealDevilGroupList_0x168 created = new SCSealDevilGroupList_0x168();
					ProtoReader.NoteObject(created, source);
					value = created;
				}
				source.AppendExtensionData(value);
			}
			else
			{
				if (value == null)
				{
					SCSealDevilGroupList_0x168 created = new SCSealDevilGroupList_0x168();
					ProtoReader.NoteObject(created, source);
					value = created;
				}
				value.state = source.ReadBoolean();
			}
		}
		if (value == null)
		{
			SCSealDevilGroupList_0x168 created = new SCSealDevilGroupList_0x168();
			ProtoReader.NoteObject(created, source);
			value = created;
		}
		return value;
	}

	/// <summary>
	/// Each group is written as a repeated field 1 through the SealDevilGroupOne writer above.
	/// Every group therefore carries its own count, members and ids inside a length-prefixed
	/// sub-item, and a null list emits only extension data.
	/// </summary>
	private static void Write(SCSealDevilGroups_0x169 value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(SCSealDevilGroups_0x169))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(SCSealDevilGroups_0x169), value.GetType());
		}
		List<SealDevilGroupOne> groups = value.groups;
		if (groups != null)
		{
			foreach (SealDevilGroupOne group in groups)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				SubItemToken subItemToken = ProtoWriter.StartSubItem(group, dest);
				Write(group, dest);
				ProtoWriter.EndSubItem(subItemToken, dest);
			}
		}
		ProtoWriter.AppendExtensionData(value, dest);
	}
}
