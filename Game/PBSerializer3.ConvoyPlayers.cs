/*
 * Converts several server-to-client game messages to and from the protobuf wire format, using
 * protobuf-net's ProtoReader and ProtoWriter through static Read and Write overloads, one pair per
 * message type. Each Write first rejects subclasses, then emits the known fields in field-number
 * order and finishes with any extension data. Each Read loops over field headers, creates its
 * target lazily on the first field, and keeps unknown fields as extension data. Nested messages
 * and list items are framed by StartSubItem/EndSubItem and handed to the overload for their type.
 * This is how the ConvoyPlayers and ConvoyPlayerRanks methods delegate each element to the
 * ConvoyPlayer and ConvoyPlayerRank methods.
 */
using System.Collections.Generic;
using game.net.data.StoC;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class PBSerializer3 : TypeModel
{
	/// <summary>
	/// Fills instance from source, or a new object when instance is null, and always returns a
	/// non-null message. Field numbers map as 1 result, 2 idtroop, 3 iswin, 4 report, 5 exp, 6 buff
	/// and 7 cd. Any other number is kept as extension data rather than dropped.
	/// </summary>
	private static SCSealMonsterBattle_0x368 Read(SCSealMonsterBattle_0x368 instance, ProtoReader source)
	{
		int num;
		// ReadFieldHeader returns 0 at the end of the stream or of the enclosing sub-item, which
		// ends the loop. Inside a StartSubItem/EndSubItem pair, this keeps the read within the
		// nested message's length prefix.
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
										if (instance == null)
										{
											SCSealMonsterBattle_0x368 value = new SCSealMonsterBattle_0x368();
											// The new object is registered with the reader before
											// any field is assigned, as protobuf-net expects for
											// object tracking. The same create-and-register block
											// is repeated in every branch because the first field
											// on the wire can be any of them.
											ProtoReader.NoteObject(value, source);
											instance = value;
										}
										// Unknown fields are stored on the instance, so a later
										// Write of the same object replays them through
										// AppendExtensionData.
										source.AppendExtensionData(instance);
									}
									else
									{
										if (instance == null)
										{
											SCSealMonsterBattle_0x368 value = new SCSealMonsterBattle_0x368();
											ProtoReader.NoteObject(value, source);
											instance = value;
										}
										instance.cd = source.ReadUInt32();
									}
								}
								else
								{
									if (instance == null)
									{
										SCSealMonsterBattle_0x368 value = new SCSealMonsterBattle_0x368();
										ProtoReader.NoteObject(value, source);
										instance = value;
									}
									instance.buff = source.ReadUInt32();
								}
							}
							else
							{
								if (instance == null)
								{
									SCSealMonsterBattle_0x368 value = new SCSealMonsterBattle_0x368();
									ProtoReader.NoteObject(value, source);
									instance = value;
								}
								instance.exp = source.ReadUInt32();
							}
						}
						else
						{
							if (instance == null)
							{
								SCSealMonsterBattle_0x368 value = new SCSealMonsterBattle_0x368();
								ProtoReader.NoteObject(value, source);
								instance = value;
							}
							SCSealMonsterBattle_0x368 battle = instance;
							// AppendBytes adds the new payload after whatever report already
							// holds. For example, two occurrences of field 4 with 3 and 2 bytes
							// leave a 5-byte array. The guarded assignment keeps the existing
							// value if null comes back.
							byte[] array = ProtoReader.AppendBytes(instance.report, source);
							if (array != null)
							{
								battle.report = array;
							}
						}
					}
					else
					{
						if (instance == null)
						{
							SCSealMonsterBattle_0x368 value = new SCSealMonsterBattle_0x368();
							ProtoReader.NoteObject(value, source);
							instance = value;
						}
						instance.iswin = source.ReadBoolean();
					}
				}
				else
				{
					if (instance == null)
					{
						SCSealMonsterBattle_0x368 value = new SCSealMonsterBattle_0x368();
						ProtoReader.NoteObject(value, source);
						instance = value;
					}
					instance.idtroop = source.ReadUInt32();
				}
			}
			else
			{
				if (instance == null)
				{
					SCSealMonsterBattle_0x368 value = new SCSealMonsterBattle_0x368();
					ProtoReader.NoteObject(value, source);
					instance = value;
				}
				instance.result = source.ReadUInt32();
			}
		}
		// Reached only when no field header was read at all, as with a zero-length sub-item. The
		// caller then gets an instance with default values instead of null.
		if (instance == null)
		{
			SCSealMonsterBattle_0x368 value = new SCSealMonsterBattle_0x368();
			ProtoReader.NoteObject(value, source);
			instance = value;
		}
		return instance;
	}

	/// <summary>
	/// Writes result (field 1) and gold (field 3) every time, even when they are 0. The
	/// sealmonsterinfo field (2) and each sealmonsterarmy entry (4) are written only when non-null.
	/// </summary>
	private static void Write(SCSealMonsterRefresh_0x369 instance, ProtoWriter dest)
	{
		// The type must match exactly. A subclass throws here instead of being written with only
		// the base fields.
		if (instance.GetType() != typeof(SCSealMonsterRefresh_0x369))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(SCSealMonsterRefresh_0x369), instance.GetType());
		}
		uint result = instance.result;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteUInt32(result, dest);
		if (instance.sealmonsterinfo != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			// The token from StartSubItem must go back to EndSubItem after the nested Write, so
			// the nested bytes get a correct length prefix under field 2.
			SubItemToken token = ProtoWriter.StartSubItem(instance.sealmonsterinfo, dest);
			Write(instance.sealmonsterinfo, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		uint gold = instance.gold;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
		ProtoWriter.WriteUInt32(gold, dest);
		if (instance.sealmonsterarmy != null)
		{
			// Each element gets its own field-4 header and length prefix, with no packed block. An
			// empty list therefore writes nothing for field 4, just like null.
			using (List<db_character_sealmonster_army>.Enumerator enumerator = instance.sealmonsterarmy.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					db_character_sealmonster_army instance2 = enumerator.Current;
					ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
					SubItemToken token = ProtoWriter.StartSubItem(instance2, dest);
					Write(instance2, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}
		}
		// Extension data captured by Read is written last, after all known fields.
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Field numbers map as 1 result, 2 sealmonsterinfo, 3 gold and 4 one sealmonsterarmy element
	/// per occurrence. Unknown fields are kept as extension data, and a non-null message is always
	/// returned.
	/// </summary>
	private static SCSealMonsterRefresh_0x369 Read(SCSealMonsterRefresh_0x369 instance, ProtoReader source)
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
							if (instance == null)
							{
								SCSealMonsterRefresh_0x369 value = new SCSealMonsterRefresh_0x369();
								ProtoReader.NoteObject(value, source);
								instance = value;
							}
							source.AppendExtensionData(instance);
						}
						else
						{
							if (instance == null)
							{
								SCSealMonsterRefresh_0x369 value = new SCSealMonsterRefresh_0x369();
								ProtoReader.NoteObject(value, source);
								instance = value;
							}
							List<db_character_sealmonster_army> list = instance.sealmonsterarmy;
							if (list == null)
							{
								list = new List<db_character_sealmonster_army>();
							}
							// The current field number is saved so TryReadFieldHeader keeps
							// consuming items only while the next header carries the same number.
							// For example, three consecutive field-4 items are read in one pass
							// through this branch. A field-4 item that comes after another field
							// re-enters the branch through the outer loop.
							int fieldNumber = source.FieldNumber;
							do
							{
								SubItemToken token = ProtoReader.StartSubItem(source);
								// Each element is read into a fresh object, because null is
								// passed. The element's length prefix stops the read at its
								// boundary.
								db_character_sealmonster_army item = Read((db_character_sealmonster_army)null, source);
								ProtoReader.EndSubItem(token, source);
								list.Add(item);
							}
							while (source.TryReadFieldHeader(fieldNumber));
						}
					}
					else
					{
						if (instance == null)
						{
							SCSealMonsterRefresh_0x369 value = new SCSealMonsterRefresh_0x369();
							ProtoReader.NoteObject(value, source);
							instance = value;
						}
						instance.gold = source.ReadUInt32();
					}
				}
				else
				{
					if (instance == null)
					{
						SCSealMonsterRefresh_0x369 value = new SCSealMonsterRefresh_0x369();
						ProtoReader.NoteObject(value, source);
						instance = value;
					}
					SCSealMonsterRefresh_0x369 refresh = instance;
					// The existing sealmonsterinfo is passed in, so a second occurrence of field 2
					// is read into that same object and merged into it. The field is only replaced
					// when the read returns non-null.
					db_character_sealmonster_info sealmonsterinfo = instance.sealmonsterinfo;
					SubItemToken token = ProtoReader.StartSubItem(source);
					db_character_sealmonster_info readInfo = Read(sealmonsterinfo, source);
					ProtoReader.EndSubItem(token, source);
					if (readInfo != null)
					{
						refresh.sealmonsterinfo = readInfo;
					}
				}
			}
			else
			{
				if (instance == null)
				{
					SCSealMonsterRefresh_0x369 value = new SCSealMonsterRefresh_0x369();
					ProtoReader.NoteObject(value, source);
					instance = value;
				}
				instance.result = source.ReadUInt32();
			}
		}
		if (instance == null)
		{
			SCSealMonsterRefresh_0x369 value = new SCSealMonsterRefresh_0x369();
			ProtoReader.NoteObject(value, source);
			instance = value;
		}
		return instance;
	}

	/// <summary>
	/// Writes iduser as a 64-bit varint under field 1 and name under field 2, only when name is
	/// non-null. Fields 3 to 7 hold level, cd, cargo, starttime and npc_level as 32-bit varints,
	/// written even when 0.
	/// </summary>
	private static void Write(game.net.data.StoC.ConvoyPlayer instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(game.net.data.StoC.ConvoyPlayer))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.ConvoyPlayer), instance.GetType());
		}
		ulong iduser = instance.iduser;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteUInt64(iduser, dest);
		if (instance.name != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			ProtoWriter.WriteString(instance.name, dest);
		}
		uint level = instance.level;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
		ProtoWriter.WriteUInt32(level, dest);
		uint cd = instance.cd;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
		ProtoWriter.WriteUInt32(cd, dest);
		uint cargo = instance.cargo;
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
		ProtoWriter.WriteUInt32(cargo, dest);
		uint starttime = instance.starttime;
		ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
		ProtoWriter.WriteUInt32(starttime, dest);
		uint npc_level = instance.npc_level;
		ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
		ProtoWriter.WriteUInt32(npc_level, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Mirrors the ConvoyPlayer writer's field numbers. iduser is read as 64-bit and the other
	/// numeric fields as 32-bit. Unknown numbers go to extension data, and an empty stream still
	/// yields a new object.
	/// </summary>
	private static game.net.data.StoC.ConvoyPlayer Read(game.net.data.StoC.ConvoyPlayer instance, ProtoReader source)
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
										if (instance == null)
										{
											game.net.data.StoC.ConvoyPlayer value = new game.net.data.StoC.ConvoyPlayer();
											ProtoReader.NoteObject(value, source);
											instance = value;
										}
										source.AppendExtensionData(instance);
									}
									else
									{
										if (instance == null)
										{
											game.net.data.StoC.ConvoyPlayer value = new game.net.data.StoC.ConvoyPlayer();
											ProtoReader.NoteObject(value, source);
											instance = value;
										}
										instance.npc_level = source.ReadUInt32();
									}
								}
								else
								{
									if (instance == null)
									{
										game.net.data.StoC.ConvoyPlayer value = new game.net.data.StoC.ConvoyPlayer();
										ProtoReader.NoteObject(value, source);
										instance = value;
									}
									instance.starttime = source.ReadUInt32();
								}
							}
							else
							{
								if (instance == null)
								{
									game.net.data.StoC.ConvoyPlayer value = new game.net.data.StoC.ConvoyPlayer();
									ProtoReader.NoteObject(value, source);
									instance = value;
								}
								instance.cargo = source.ReadUInt32();
							}
						}
						else
						{
							if (instance == null)
							{
								game.net.data.StoC.ConvoyPlayer value = new game.net.data.StoC.ConvoyPlayer();
								ProtoReader.NoteObject(value, source);
								instance = value;
							}
							instance.cd = source.ReadUInt32();
						}
					}
					else
					{
						if (instance == null)
						{
							game.net.data.StoC.ConvoyPlayer value = new game.net.data.StoC.ConvoyPlayer();
							ProtoReader.NoteObject(value, source);
							instance = value;
						}
						instance.level = source.ReadUInt32();
					}
				}
				else
				{
					if (instance == null)
					{
						game.net.data.StoC.ConvoyPlayer value = new game.net.data.StoC.ConvoyPlayer();
						ProtoReader.NoteObject(value, source);
						instance = value;
					}
					game.net.data.StoC.ConvoyPlayer convoyPlayer = instance;
					// A later occurrence of field 2 replaces name instead of appending to it. A
					// null string leaves the earlier value in place.
					string text = source.ReadString();
					if (text != null)
					{
						convoyPlayer.name = text;
					}
				}
			}
			else
			{
				if (instance == null)
				{
					game.net.data.StoC.ConvoyPlayer value = new game.net.data.StoC.ConvoyPlayer();
					ProtoReader.NoteObject(value, source);
					instance = value;
				}
				instance.iduser = source.ReadUInt64();
			}
		}
		if (instance == null)
		{
			game.net.data.StoC.ConvoyPlayer value = new game.net.data.StoC.ConvoyPlayer();
			ProtoReader.NoteObject(value, source);
			instance = value;
		}
		return instance;
	}

	/// <summary>
	/// Holds only repeated field 1. Each ConvoyPlayer becomes its own length-prefixed sub-message,
	/// written by the ConvoyPlayer overload.
	/// </summary>
	private static void Write(ConvoyPlayers instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(ConvoyPlayers))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(ConvoyPlayers), instance.GetType());
		}
		if (instance.players != null)
		{
			using (List<game.net.data.StoC.ConvoyPlayer>.Enumerator enumerator = instance.players.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					game.net.data.StoC.ConvoyPlayer instance2 = enumerator.Current;
					ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
					SubItemToken token = ProtoWriter.StartSubItem(instance2, dest);
					Write(instance2, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Field 1 occurrences are read one ConvoyPlayer at a time, each through the ConvoyPlayer
	/// reader inside its own sub-item. Any other field is kept as extension data.
	/// </summary>
	private static ConvoyPlayers Read(ConvoyPlayers instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (instance == null)
				{
					ConvoyPlayers value = new ConvoyPlayers();
					ProtoReader.NoteObject(value, source);
					instance = value;
				}
				source.AppendExtensionData(instance);
			}
			else
			{
				if (instance == null)
				{
					ConvoyPlayers value = new ConvoyPlayers();
					ProtoReader.NoteObject(value, source);
					instance = value;
				}
				List<game.net.data.StoC.ConvoyPlayer> list = instance.players;
				if (list == null)
				{
					list = new List<game.net.data.StoC.ConvoyPlayer>();
				}
				// TryReadFieldHeader continues the do-while loop only while the next header is
				// field 1 again. On any other number it leaves that header for the outer loop.
				int fieldNumber = source.FieldNumber;
				do
				{
					SubItemToken token = ProtoReader.StartSubItem(source);
					game.net.data.StoC.ConvoyPlayer item = Read((game.net.data.StoC.ConvoyPlayer)null, source);
					ProtoReader.EndSubItem(token, source);
					list.Add(item);
				}
				while (source.TryReadFieldHeader(fieldNumber));
			}
		}
		if (instance == null)
		{
			ConvoyPlayers value = new ConvoyPlayers();
			ProtoReader.NoteObject(value, source);
			instance = value;
		}
		return instance;
	}

	/// <summary>
	/// Field numbers map as 1 iduser (64-bit), 2 name (only when non-null), 3 rank and 4 money.
	/// Numeric fields are written even when 0.
	/// </summary>
	private static void Write(ConvoyPlayerRank instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(ConvoyPlayerRank))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(ConvoyPlayerRank), instance.GetType());
		}
		ulong iduser = instance.iduser;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteUInt64(iduser, dest);
		if (instance.name != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			ProtoWriter.WriteString(instance.name, dest);
		}
		uint rank = instance.rank;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
		ProtoWriter.WriteUInt32(rank, dest);
		uint money = instance.money;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
		ProtoWriter.WriteUInt32(money, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Mirrors the ConvoyPlayerRank writer's field numbers, reads iduser as 64-bit, and returns a
	/// new default object when the stream has no fields.
	/// </summary>
	private static ConvoyPlayerRank Read(ConvoyPlayerRank instance, ProtoReader source)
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
							if (instance == null)
							{
								ConvoyPlayerRank value = new ConvoyPlayerRank();
								ProtoReader.NoteObject(value, source);
								instance = value;
							}
							source.AppendExtensionData(instance);
						}
						else
						{
							if (instance == null)
							{
								ConvoyPlayerRank value = new ConvoyPlayerRank();
								ProtoReader.NoteObject(value, source);
								instance = value;
							}
							instance.money = source.ReadUInt32();
						}
					}
					else
					{
						if (instance == null)
						{
							ConvoyPlayerRank value = new ConvoyPlayerRank();
							ProtoReader.NoteObject(value, source);
							instance = value;
						}
						instance.rank = source.ReadUInt32();
					}
				}
				else
				{
					if (instance == null)
					{
						ConvoyPlayerRank value = new ConvoyPlayerRank();
						ProtoReader.NoteObject(value, source);
						instance = value;
					}
					ConvoyPlayerRank convoyPlayerRank = instance;
					// As in the ConvoyPlayer reader, name is replaced rather than appended, and
					// only when the read string is non-null.
					string text = source.ReadString();
					if (text != null)
					{
						convoyPlayerRank.name = text;
					}
				}
			}
			else
			{
				if (instance == null)
				{
					ConvoyPlayerRank value = new ConvoyPlayerRank();
					ProtoReader.NoteObject(value, source);
					instance = value;
				}
				instance.iduser = source.ReadUInt64();
			}
		}
		if (instance == null)
		{
			ConvoyPlayerRank value = new ConvoyPlayerRank();
			ProtoReader.NoteObject(value, source);
			instance = value;
		}
		return instance;
	}

	/// <summary>
	/// Holds only repeated field 1. Each ConvoyPlayerRank is written as its own length-prefixed
	/// sub-message through the ConvoyPlayerRank overload.
	/// </summary>
	private static void Write(ConvoyPlayerRanks instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(ConvoyPlayerRanks))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(ConvoyPlayerRanks), instance.GetType());
		}
		if (instance.ranks != null)
		{
			using (List<ConvoyPlayerRank>.Enumerator enumerator = instance.ranks.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					ConvoyPlayerRank instance2 = enumerator.Current;
					ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
					SubItemToken token = ProtoWriter.StartSubItem(instance2, dest);
					Write(instance2, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Reads each run of field-1 headers as ConvoyPlayerRank items via TryReadFieldHeader. Unknown
	/// fields are kept as extension data.
	/// </summary>
	private static ConvoyPlayerRanks Read(ConvoyPlayerRanks instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (instance == null)
				{
					ConvoyPlayerRanks value = new ConvoyPlayerRanks();
					ProtoReader.NoteObject(value, source);
					instance = value;
				}
				source.AppendExtensionData(instance);
			}
			else
			{
				if (instance == null)
				{
					ConvoyPlayerRanks value = new ConvoyPlayerRanks();
					ProtoReader.NoteObject(value, source);
					instance = value;
				}
				List<ConvoyPlayerRank> list = instance.ranks;
				if (list == null)
				{
					list = new List<ConvoyPlayerRank>();
				}
				int fieldNumber = source.FieldNumber;
				do
				{
					SubItemToken token = ProtoReader.StartSubItem(source);
					ConvoyPlayerRank item = Read((ConvoyPlayerRank)null, source);
					ProtoReader.EndSubItem(token, source);
					list.Add(item);
				}
				while (source.TryReadFieldHeader(fieldNumber));
			}
		}
		if (instance == null)
		{
			ConvoyPlayerRanks value = new ConvoyPlayerRanks();
			ProtoReader.NoteObject(value, source);
			instance = value;
		}
		return instance;
	}

	/// <summary>
	/// The message has one known field, operate, under number 1. Extension data is appended after
	/// it.
	/// </summary>
	private static void Write(SCConvoyFormationSet_0x36A instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(SCConvoyFormationSet_0x36A))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(SCConvoyFormationSet_0x36A), instance.GetType());
		}
		SCConvoyFormationSet_0x36A.Operate operate = instance.operate;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		SCConvoyFormationSet_0x36A.Operate operate2 = operate;
		// The enum is mapped by hand, OK to 0 and Error to 1, instead of being cast. Any other
		// Operate value throws here rather than reaching the wire, and the reader accepts only the
		// same two numbers.
		if (operate2 != SCConvoyFormationSet_0x36A.Operate.OK)
		{
			if (operate2 != SCConvoyFormationSet_0x36A.Operate.Error)
			{
				ProtoWriter.ThrowEnumException(dest, operate2);
			}
			else
			{
				ProtoWriter.WriteInt32(1, dest);
			}
		}
		else
		{
			ProtoWriter.WriteInt32(0, dest);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Field 1 decodes to operate. Any other field is stored as extension data, and an empty stream
	/// still gives a new object with the enum's default value.
	/// </summary>
	private static SCConvoyFormationSet_0x36A Read(SCConvoyFormationSet_0x36A instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (instance == null)
				{
					SCConvoyFormationSet_0x36A value = new SCConvoyFormationSet_0x36A();
					ProtoReader.NoteObject(value, source);
					instance = value;
				}
				source.AppendExtensionData(instance);
			}
			else
			{
				if (instance == null)
				{
					SCConvoyFormationSet_0x36A value = new SCConvoyFormationSet_0x36A();
					ProtoReader.NoteObject(value, source);
					instance = value;
				}
				SCConvoyFormationSet_0x36A formationSet = instance;
				// Read as a signed varint to match WriteInt32 on the write side. For example, 0
				// becomes OK and 1 becomes Error.
				int num2 = source.ReadInt32();
				SCConvoyFormationSet_0x36A.Operate operate;
				if (num2 != 0)
				{
					if (num2 != 1)
					{
						// ThrowEnumException throws for any number other than 0 or 1, such as 2.
						// The default assignment after it exists only so that operate is
						// definitely assigned.
						source.ThrowEnumException(typeof(SCConvoyFormationSet_0x36A.Operate), num2);
						operate = default;
					}
					else
					{
						operate = SCConvoyFormationSet_0x36A.Operate.Error;
					}
				}
				else
				{
					operate = SCConvoyFormationSet_0x36A.Operate.OK;
				}
				formationSet.operate = operate;
			}
		}
		if (instance == null)
		{
			SCConvoyFormationSet_0x36A value = new SCConvoyFormationSet_0x36A();
			ProtoReader.NoteObject(value, source);
			instance = value;
		}
		return instance;
	}

	/// <summary>
	/// Writes operate under field 1, using the 0/1 mapping, and then starttime under field 2 even
	/// when it is 0. Fields 3, 4 and 5 carry ranklist, playerlist and convoy as length-prefixed
	/// sub-messages, and only when each is non-null.
	/// </summary>
	private static void Write(SCConvoyStart_0x36B instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(SCConvoyStart_0x36B))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(SCConvoyStart_0x36B), instance.GetType());
		}
		SCConvoyStart_0x36B.Operate operate = instance.operate;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		SCConvoyStart_0x36B.Operate operate2 = operate;
		// Same mapping as the formation message: OK is 0, Error is 1, and any other value throws
		// before later fields are written.
		if (operate2 != SCConvoyStart_0x36B.Operate.OK)
		{
			if (operate2 != SCConvoyStart_0x36B.Operate.Error)
			{
				ProtoWriter.ThrowEnumException(dest, operate2);
			}
			else
			{
				ProtoWriter.WriteInt32(1, dest);
			}
		}
		else
		{
			ProtoWriter.WriteInt32(0, dest);
		}
		uint starttime = instance.starttime;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteUInt32(starttime, dest);
		if (instance.ranklist != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(instance.ranklist, dest);
			// The Write overload for each nested field is chosen by that field's declared type, so
			// the field numbers here and in the nested writer are independent.
			Write(instance.ranklist, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		if (instance.playerlist != null)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(instance.playerlist, dest);
			Write(instance.playerlist, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		if (instance.convoy != null)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(instance.convoy, dest);
			Write(instance.convoy, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		// Extension data follows all five known fields, as in the other writers.
		ProtoWriter.AppendExtensionData(instance, dest);
	}
}
