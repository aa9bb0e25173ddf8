/*
 * Encodes and decodes several server-to-client messages (a dummy-challenge fight and reward, an
 * army skill change, a dummy-challenge fast completion, achievement change and inspection, and a
 * sky tower overview) in protobuf format using protobuf-net's ProtoWriter and ProtoReader. Each
 * Write emits the known properties as numbered fields and then appends any stored extension data.
 * Each matching Read loops over field headers, merging values into the instance it was given, or
 * into one it creates when it reaches the first field. Nested messages go to other PBSerializer3
 * Write/Read overloads, inside a StartSubItem/EndSubItem pair whose token ties the
 * length-delimited block together. Enums are mapped to and from explicit wire numbers, and an
 * unmapped value throws.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using game.net.data.StoC;

	public sealed partial class PBSerializer3 : TypeModel
	{
		/// <summary>
		/// Writes report as repeated length-delimited field 1, start_turn_index as repeated
		/// unpacked zigzag field 2, and reward_status as nested field 3. For example, a report with
		/// two byte arrays produces two separate field-1 entries.
		/// </summary>
		private static void Write(SCDummyChallengeFight_0x265 message, ProtoWriter writer)
		{
			// Only the exact type is accepted; a derived instance throws instead of being written
			// with this layout.
			if (message.GetType() != typeof(SCDummyChallengeFight_0x265))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SCDummyChallengeFight_0x265), message.GetType());
			}
			List<byte[]> value = message.report;
			// A null list writes nothing for field 1, and so does an empty list, so the two look
			// the same on the wire.
			if (value != null)
			{
				List<byte[]> list = value;
				foreach (byte[] current in list)
				{
					// Each element gets its own header (not packed), so a reader sees one field-1
					// entry per array.
					ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
					ProtoWriter.WriteBytes(current, writer);
				}
			}
			List<int> value2 = message.start_turn_index;
			if (value2 != null)
			{
				List<int> list2 = value2;
				foreach (int current2 in list2)
				{
					// SignedVariant is zigzag encoding: -1 goes on the wire as 1 and 1 as 2. The
					// reader must use the same hint or the values come back wrong.
					ProtoWriter.WriteFieldHeader(2, WireType.SignedVariant, writer);
					ProtoWriter.WriteInt32(current2, writer);
				}
			}
			DummyChallengeStatus dummyChallengeStatus = message.reward_status;
			if (dummyChallengeStatus != null)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
				// The sub-item token must be passed back to EndSubItem after the nested Write so
				// the writer can finish the length prefix of the embedded status.
				SubItemToken token = ProtoWriter.StartSubItem(dummyChallengeStatus, writer);
				PBSerializer3.Write(dummyChallengeStatus, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
			// Unknown fields captured on an earlier Read are written back after the known ones, so
			// a decode followed by an encode keeps them.
			ProtoWriter.AppendExtensionData(message, writer);
		}
		/// <summary>
		/// Reads fields until ReadFieldHeader returns 0, which marks the end of this message or of
		/// the enclosing sub-item. A non-null message is updated in place rather than replaced.
		/// </summary>
		private static SCDummyChallengeFight_0x265 Read(SCDummyChallengeFight_0x265 message, ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
					case 1:
					{
						// The instance is created at the first field that needs it and registered
						// with the reader through NoteObject before any values are stored.
						if (message == null)
						{
							SCDummyChallengeFight_0x265 created = new SCDummyChallengeFight_0x265();
							ProtoReader.NoteObject(created, reader);
							message = created;
						}
						List<byte[]> existing = message.report;
						List<byte[]> list = existing ?? new List<byte[]>();
						// TryReadFieldHeader consumes the next header only if it has this same
						// field number, so a run of consecutive report entries is read in one
						// pass. Any other header is left for the outer loop.
						int fieldNumber = reader.FieldNumber;
						do
						{
							// Passing null to AppendBytes makes each entry a fresh array rather
							// than an extension of the previous one.
							list.Add(ProtoReader.AppendBytes(null, reader));
						}
						while (reader.TryReadFieldHeader(fieldNumber));
						continue;
					}
					case 2:
					{
						if (message == null)
						{
							SCDummyChallengeFight_0x265 created = new SCDummyChallengeFight_0x265();
							ProtoReader.NoteObject(created, reader);
							message = created;
						}
						List<int> existing = message.start_turn_index;
						List<int> list2 = existing ?? new List<int>();
						// The writer emits unpacked entries, but this branch also accepts the
						// packed form: a single length-delimited block of zigzag varints, read
						// until HasSubValue reports no more data.
						if (reader.WireType == WireType.String)
						{
							SubItemToken token = ProtoReader.StartSubItem(reader);
							while (ProtoReader.HasSubValue(WireType.SignedVariant, reader))
							{
								// The hint switches ReadInt32 to zigzag decoding; without it a
								// wire value of 2 would be read as 2 instead of 1.
								reader.Hint(WireType.SignedVariant);
								list2.Add(reader.ReadInt32());
							}
							ProtoReader.EndSubItem(token, reader);
						}
						else
						{
							int fieldNumber2 = reader.FieldNumber;
							do
							{
								reader.Hint(WireType.SignedVariant);
								list2.Add(reader.ReadInt32());
							}
							while (reader.TryReadFieldHeader(fieldNumber2));
						}
						continue;
					}
					case 3:
					{
						if (message == null)
						{
							SCDummyChallengeFight_0x265 created = new SCDummyChallengeFight_0x265();
							ProtoReader.NoteObject(created, reader);
							message = created;
						}
						SCDummyChallengeFight_0x265 target = message;
						DummyChallengeStatus currentStatus = message.reward_status;
						SubItemToken token2 = ProtoReader.StartSubItem(reader);
						// The current reward_status is passed in so that repeated occurrences of
						// field 3 merge into the same object.
						DummyChallengeStatus status = PBSerializer3.Read(currentStatus, reader);
						ProtoReader.EndSubItem(token2, reader);
						// Only a non-null result replaces the property.
						if (status != null)
						{
							target.reward_status = status;
							continue;
						}
						continue;
					}
				}
				// Field numbers not matched by the switch land here and are stored as extension
				// data instead of being dropped.
				if (message == null)
				{
					SCDummyChallengeFight_0x265 created = new SCDummyChallengeFight_0x265();
					ProtoReader.NoteObject(created, reader);
					message = created;
				}
				reader.AppendExtensionData(message);
			}
			// An empty payload still returns a new, registered instance, so Read never returns
			// null.
			if (message == null)
			{
				SCDummyChallengeFight_0x265 created = new SCDummyChallengeFight_0x265();
				ProtoReader.NoteObject(created, reader);
				message = created;
			}
			return message;
		}
		/// <summary>
		/// Writes each Treasure in bonuses as its own nested field-1 entry. A null list produces
		/// only the extension data.
		/// </summary>
		private static void Write(SCDummyChallengeGetReward_0x266 message, ProtoWriter writer)
		{
			if (message.GetType() != typeof(SCDummyChallengeGetReward_0x266))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SCDummyChallengeGetReward_0x266), message.GetType());
			}
			List<Treasure> value = message.bonuses;
			if (value != null)
			{
				List<Treasure> list = value;
				foreach (Treasure current in list)
				{
					ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
					SubItemToken token = ProtoWriter.StartSubItem(current, writer);
					PBSerializer3.Write(current, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
			ProtoWriter.AppendExtensionData(message, writer);
		}
		/// <summary>
		/// Collects every field-1 entry as a new Treasure. Any other field number goes to extension
		/// data.
		/// </summary>
		private static SCDummyChallengeGetReward_0x266 Read(SCDummyChallengeGetReward_0x266 message, ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				if (num == 1)
				{
					if (message == null)
					{
						SCDummyChallengeGetReward_0x266 created = new SCDummyChallengeGetReward_0x266();
						ProtoReader.NoteObject(created, reader);
						message = created;
					}
					List<Treasure> existing = message.bonuses;
					List<Treasure> list = existing ?? new List<Treasure>();
					int fieldNumber = reader.FieldNumber;
					do
					{
						List<Treasure> targetList = list;
						SubItemToken token = ProtoReader.StartSubItem(reader);
						// Passing null makes the nested Read create a fresh Treasure for each
						// entry, so separate entries never merge into one object.
						Treasure item = PBSerializer3.Read((Treasure)null, reader);
						ProtoReader.EndSubItem(token, reader);
						targetList.Add(item);
					}
					while (reader.TryReadFieldHeader(fieldNumber));
				}
				else
				{
					if (message == null)
					{
						SCDummyChallengeGetReward_0x266 created = new SCDummyChallengeGetReward_0x266();
						ProtoReader.NoteObject(created, reader);
						message = created;
					}
					reader.AppendExtensionData(message);
				}
			}
			if (message == null)
			{
				SCDummyChallengeGetReward_0x266 created = new SCDummyChallengeGetReward_0x266();
				ProtoReader.NoteObject(created, reader);
				message = created;
			}
			return message;
		}
		/// <summary>
		/// Writes the single nested data property as field 1 when it is not null.
		/// </summary>
		private static void Write(SCChangeArmySkill_0x267 message, ProtoWriter writer)
		{
			if (message.GetType() != typeof(SCChangeArmySkill_0x267))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SCChangeArmySkill_0x267), message.GetType());
			}
			db_character_armytype db_character_armytype = message.data;
			if (db_character_armytype != null)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(db_character_armytype, writer);
				PBSerializer3.Write(db_character_armytype, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
			ProtoWriter.AppendExtensionData(message, writer);
		}
		/// <summary>
		/// Field 1 is merged into the existing data object. All other fields are kept as extension
		/// data.
		/// </summary>
		private static SCChangeArmySkill_0x267 Read(SCChangeArmySkill_0x267 message, ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				if (num == 1)
				{
					if (message == null)
					{
						SCChangeArmySkill_0x267 created = new SCChangeArmySkill_0x267();
						ProtoReader.NoteObject(created, reader);
						message = created;
					}
					SCChangeArmySkill_0x267 target = message;
					db_character_armytype currentData = message.data;
					SubItemToken token = ProtoReader.StartSubItem(reader);
					// Giving the nested Read the current data lets a second field-1 block update
					// that object instead of replacing it.
					db_character_armytype data = PBSerializer3.Read(currentData, reader);
					ProtoReader.EndSubItem(token, reader);
					if (data != null)
					{
						target.data = data;
					}
				}
				else
				{
					if (message == null)
					{
						SCChangeArmySkill_0x267 created = new SCChangeArmySkill_0x267();
						ProtoReader.NoteObject(created, reader);
						message = created;
					}
					reader.AppendExtensionData(message);
				}
			}
			if (message == null)
			{
				SCChangeArmySkill_0x267 created = new SCChangeArmySkill_0x267();
				ProtoReader.NoteObject(created, reader);
				message = created;
			}
			return message;
		}
		/// <summary>
		/// Default values are omitted: false booleans, zero lose_num and the FAILED state never
		/// appear on the wire. A reader therefore leaves those properties at whatever the
		/// constructor sets.
		/// </summary>
		private static void Write(SCDummyChallengeFastComplete_0x268 message, ProtoWriter writer)
		{
			if (message.GetType() != typeof(SCDummyChallengeFastComplete_0x268))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SCDummyChallengeFastComplete_0x268), message.GetType());
			}
			// status goes out as nested field 1 and result as nested field 2. Each is skipped when
			// null.
			DummyChallengeStatus dummyChallengeStatus = message.status;
			if (dummyChallengeStatus != null)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(dummyChallengeStatus, writer);
				PBSerializer3.Write(dummyChallengeStatus, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
			CharacterDummyChallenge characterDummyChallenge = message.result;
			if (characterDummyChallenge != null)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				SubItemToken token2 = ProtoWriter.StartSubItem(characterDummyChallenge, writer);
				PBSerializer3.Write(characterDummyChallenge, writer);
				ProtoWriter.EndSubItem(token2, writer);
			}
			// level_finished and used_all_turns are written as plain varint booleans, and only
			// when true.
			bool level_finished = message.level_finished;
			if (level_finished)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
				ProtoWriter.WriteBoolean(level_finished, writer);
			}
			SCDummyChallengeFastComplete_0x268.State state = message.state;
			// FAILED is treated as the default and skipped. The other states are written with
			// their explicit wire numbers: OK 1, FAILED 2, REWARD 3.
			if (state != SCDummyChallengeFastComplete_0x268.State.FAILED)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
				switch (state)
				{
					case SCDummyChallengeFastComplete_0x268.State.OK:
						ProtoWriter.WriteInt32(1, writer);
						break;
					case SCDummyChallengeFastComplete_0x268.State.FAILED:
						ProtoWriter.WriteInt32(2, writer);
						break;
					case SCDummyChallengeFastComplete_0x268.State.REWARD:
						ProtoWriter.WriteInt32(3, writer);
						break;
					default:
						ProtoWriter.ThrowEnumException(writer, state);
						break;
				}
			}
			bool used_all_turns = message.used_all_turns;
			if (used_all_turns)
			{
				ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
				ProtoWriter.WriteBoolean(used_all_turns, writer);
			}
			// lose_num uses zigzag encoding on field 6; for example -3 is sent as 5.
			int lose_num = message.lose_num;
			if (lose_num != 0)
			{
				ProtoWriter.WriteFieldHeader(6, WireType.SignedVariant, writer);
				ProtoWriter.WriteInt32(lose_num, writer);
			}
			ProtoWriter.AppendExtensionData(message, writer);
		}
		/// <summary>
		/// Dispatches fields 1 to 6 to the matching property. Nested fields 1 and 2 merge into
		/// their current objects, and any other field number is stored as extension data.
		/// </summary>
		private static SCDummyChallengeFastComplete_0x268 Read(SCDummyChallengeFastComplete_0x268 message, ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
					case 1:
					{
						if (message == null)
						{
							SCDummyChallengeFastComplete_0x268 created = new SCDummyChallengeFastComplete_0x268();
							ProtoReader.NoteObject(created, reader);
							message = created;
						}
						SCDummyChallengeFastComplete_0x268 target = message;
						DummyChallengeStatus currentStatus = message.status;
						SubItemToken token = ProtoReader.StartSubItem(reader);
						DummyChallengeStatus status = PBSerializer3.Read(currentStatus, reader);
						ProtoReader.EndSubItem(token, reader);
						if (status != null)
						{
							target.status = status;
							continue;
						}
						continue;
					}
					case 2:
					{
						if (message == null)
						{
							SCDummyChallengeFastComplete_0x268 created = new SCDummyChallengeFastComplete_0x268();
							ProtoReader.NoteObject(created, reader);
							message = created;
						}
						SCDummyChallengeFastComplete_0x268 target = message;
						CharacterDummyChallenge currentResult = message.result;
						SubItemToken token2 = ProtoReader.StartSubItem(reader);
						CharacterDummyChallenge result = PBSerializer3.Read(currentResult, reader);
						ProtoReader.EndSubItem(token2, reader);
						if (result != null)
						{
							target.result = result;
							continue;
						}
						continue;
					}
					case 3:
					{
						if (message == null)
						{
							SCDummyChallengeFastComplete_0x268 created = new SCDummyChallengeFastComplete_0x268();
							ProtoReader.NoteObject(created, reader);
							message = created;
						}
						// A later occurrence of field 3 overwrites an earlier one; the booleans
						// are not accumulated.
						message.level_finished = reader.ReadBoolean();
						continue;
					}
					case 4:
					{
						if (message == null)
						{
							SCDummyChallengeFastComplete_0x268 created = new SCDummyChallengeFastComplete_0x268();
							ProtoReader.NoteObject(created, reader);
							message = created;
						}
						SCDummyChallengeFastComplete_0x268 target = message;
						// The wire number is mapped back explicitly (1 OK, 2 FAILED, 3
						// REWARD). Anything else throws, and state keeps its previous value.
						int rawState = reader.ReadInt32();
						// Traced example: a wire value of 3 fails the first two tests and sets
						// REWARD, while 0 reaches the throw.
						if (rawState != 1)
						{
							if (rawState != 2)
							{
								if (rawState != 3)
								{
									reader.ThrowEnumException(typeof(SCDummyChallengeFastComplete_0x268.State), rawState);
								}
								else
								{
									target.state = SCDummyChallengeFastComplete_0x268.State.REWARD;
								}
							}
							else
							{
								target.state = SCDummyChallengeFastComplete_0x268.State.FAILED;
							}
						}
						else
						{
							target.state = SCDummyChallengeFastComplete_0x268.State.OK;
						}
						continue;
					}
					case 5:
					{
						if (message == null)
						{
							SCDummyChallengeFastComplete_0x268 created = new SCDummyChallengeFastComplete_0x268();
							ProtoReader.NoteObject(created, reader);
							message = created;
						}
						message.used_all_turns = reader.ReadBoolean();
						continue;
					}
					case 6:
					{
						if (message == null)
						{
							SCDummyChallengeFastComplete_0x268 created = new SCDummyChallengeFastComplete_0x268();
							ProtoReader.NoteObject(created, reader);
							message = created;
						}
						SCDummyChallengeFastComplete_0x268 target = message;
						// The zigzag hint matches the writer's SignedVariant, so a wire value of 5
						// becomes -3.
						reader.Hint(WireType.SignedVariant);
						target.lose_num = reader.ReadInt32();
						continue;
					}
				}
				if (message == null)
				{
					SCDummyChallengeFastComplete_0x268 created = new SCDummyChallengeFastComplete_0x268();
					ProtoReader.NoteObject(created, reader);
					message = created;
				}
				reader.AppendExtensionData(message);
			}
			if (message == null)
			{
				SCDummyChallengeFastComplete_0x268 created = new SCDummyChallengeFastComplete_0x268();
				ProtoReader.NoteObject(created, reader);
				message = created;
			}
			return message;
		}
		/// <summary>
		/// Writes id and op without any default check. A message with id 0 still carries a field-1
		/// entry holding 0.
		/// </summary>
		private static void Write(SCAchievementChange_0x270 message, ProtoWriter writer)
		{
			if (message.GetType() != typeof(SCAchievementChange_0x270))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SCAchievementChange_0x270), message.GetType());
			}
			uint id = message.id;
			// id is a plain unsigned varint, with no zigzag encoding.
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(id, writer);
			SCAchievementChange_0x270.Operation op = message.op;
			// The operation is written as a plain varint: Acquire 1, Lose 2, Activate 3, Deactivate 4.
			// An unmapped value throws.
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			switch (op)
			{
				case SCAchievementChange_0x270.Operation.Acquire:
					ProtoWriter.WriteInt32(1, writer);
					break;
				case SCAchievementChange_0x270.Operation.Lose:
					ProtoWriter.WriteInt32(2, writer);
					break;
				case SCAchievementChange_0x270.Operation.Activate:
					ProtoWriter.WriteInt32(3, writer);
					break;
				case SCAchievementChange_0x270.Operation.Deactivate:
					ProtoWriter.WriteInt32(4, writer);
					break;
				default:
					ProtoWriter.ThrowEnumException(writer, op);
					break;
			}
			ProtoWriter.AppendExtensionData(message, writer);
		}
		/// <summary>
		/// Field 1 sets id, field 2 sets op through the explicit mapping, and any other field
		/// number is kept as extension data.
		/// </summary>
		private static SCAchievementChange_0x270 Read(SCAchievementChange_0x270 message, ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					if (num != 2)
					{
						if (message == null)
						{
							SCAchievementChange_0x270 created = new SCAchievementChange_0x270();
							ProtoReader.NoteObject(created, reader);
							message = created;
						}
						reader.AppendExtensionData(message);
					}
					else
					{
						if (message == null)
						{
							SCAchievementChange_0x270 created = new SCAchievementChange_0x270();
							ProtoReader.NoteObject(created, reader);
							message = created;
						}
						SCAchievementChange_0x270 target = message;
						// op arrives as a plain varint. For example, 4 walks to the innermost else
						// and becomes Deactivate, while 5 falls through to the throw and leaves op
						// unchanged.
						int rawOp = reader.ReadInt32();
						if (rawOp != 1)
						{
							if (rawOp != 2)
							{
								if (rawOp != 3)
								{
									if (rawOp != 4)
									{
										reader.ThrowEnumException(typeof(SCAchievementChange_0x270.Operation), rawOp);
									}
									else
									{
										target.op = SCAchievementChange_0x270.Operation.Deactivate;
									}
								}
								else
								{
									target.op = SCAchievementChange_0x270.Operation.Activate;
								}
							}
							else
							{
								target.op = SCAchievementChange_0x270.Operation.Lose;
							}
						}
						else
						{
							target.op = SCAchievementChange_0x270.Operation.Acquire;
						}
					}
				}
				else
				{
					if (message == null)
					{
						SCAchievementChange_0x270 created = new SCAchievementChange_0x270();
						ProtoReader.NoteObject(created, reader);
						message = created;
					}
					message.id = reader.ReadUInt32();
				}
			}
			if (message == null)
			{
				SCAchievementChange_0x270 created = new SCAchievementChange_0x270();
				ProtoReader.NoteObject(created, reader);
				message = created;
			}
			return message;
		}
		/// <summary>
		/// Writes each achievement as a nested field-1 entry, then active_achievement as field 2.
		/// </summary>
		private static void Write(SCInspectAchievement_0x271 message, ProtoWriter writer)
		{
			if (message.GetType() != typeof(SCInspectAchievement_0x271))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SCInspectAchievement_0x271), message.GetType());
			}
			List<Achievement> value = message.achievements;
			if (value != null)
			{
				List<Achievement> list = value;
				foreach (Achievement current in list)
				{
					ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
					SubItemToken token = ProtoWriter.StartSubItem(current, writer);
					PBSerializer3.Write(current, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
			uint active_achievement = message.active_achievement;
			// Zero is treated as absent and skipped, so a reader leaves active_achievement at
			// whatever the constructor sets.
			if (active_achievement != 0u)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
				ProtoWriter.WriteUInt32(active_achievement, writer);
			}
			ProtoWriter.AppendExtensionData(message, writer);
		}
		/// <summary>
		/// Nested ifs dispatch field 2 to active_achievement and field 1 to the achievements list,
		/// and send everything else to extension data.
		/// </summary>
		private static SCInspectAchievement_0x271 Read(SCInspectAchievement_0x271 message, ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					if (num != 2)
					{
						if (message == null)
						{
							SCInspectAchievement_0x271 created = new SCInspectAchievement_0x271();
							ProtoReader.NoteObject(created, reader);
							message = created;
						}
						reader.AppendExtensionData(message);
					}
					else
					{
						if (message == null)
						{
							SCInspectAchievement_0x271 created = new SCInspectAchievement_0x271();
							ProtoReader.NoteObject(created, reader);
							message = created;
						}
						message.active_achievement = reader.ReadUInt32();
					}
				}
				else
				{
					if (message == null)
					{
						SCInspectAchievement_0x271 created = new SCInspectAchievement_0x271();
						ProtoReader.NoteObject(created, reader);
						message = created;
					}
					List<Achievement> existing = message.achievements;
					List<Achievement> list = existing ?? new List<Achievement>();
					// Consecutive field-1 headers are consumed together. A field-2 header in
					// between ends the run, and a later field-1 run continues on the same list.
					int fieldNumber = reader.FieldNumber;
					do
					{
						List<Achievement> targetList = list;
						SubItemToken token = ProtoReader.StartSubItem(reader);
						// Each entry is read into a new Achievement because null is passed as the
						// existing instance.
						Achievement item = PBSerializer3.Read((Achievement)null, reader);
						ProtoReader.EndSubItem(token, reader);
						targetList.Add(item);
					}
					while (reader.TryReadFieldHeader(fieldNumber));
				}
			}
			if (message == null)
			{
				SCInspectAchievement_0x271 created = new SCInspectAchievement_0x271();
				ProtoReader.NoteObject(created, reader);
				message = created;
			}
			return message;
		}
		/// <summary>
		/// Writes info as nested field 1 and tower_list as nested field 2, skipping whichever is
		/// null.
		/// </summary>
		private static void Write(SCSkyTowerBasic_0x280 message, ProtoWriter writer)
		{
			if (message.GetType() != typeof(SCSkyTowerBasic_0x280))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SCSkyTowerBasic_0x280), message.GetType());
			}
			db_character_skytower db_character_skytower = message.info;
			if (db_character_skytower != null)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(db_character_skytower, writer);
				PBSerializer3.Write(db_character_skytower, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
			SkyTowerCampaignList skyTowerCampaignList = message.tower_list;
			if (skyTowerCampaignList != null)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				SubItemToken token2 = ProtoWriter.StartSubItem(skyTowerCampaignList, writer);
				PBSerializer3.Write(skyTowerCampaignList, writer);
				ProtoWriter.EndSubItem(token2, writer);
			}
			ProtoWriter.AppendExtensionData(message, writer);
		}
		/// <summary>
		/// Field 1 merges into info and field 2 into tower_list. Other field numbers go to
		/// extension data.
		/// </summary>
		private static SCSkyTowerBasic_0x280 Read(SCSkyTowerBasic_0x280 message, ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					if (num != 2)
					{
						if (message == null)
						{
							SCSkyTowerBasic_0x280 created = new SCSkyTowerBasic_0x280();
							ProtoReader.NoteObject(created, reader);
							message = created;
						}
						reader.AppendExtensionData(message);
					}
					else
					{
						if (message == null)
						{
							SCSkyTowerBasic_0x280 created = new SCSkyTowerBasic_0x280();
							ProtoReader.NoteObject(created, reader);
							message = created;
						}
						SCSkyTowerBasic_0x280 target = message;
						SkyTowerCampaignList currentList = message.tower_list;
						SubItemToken token = ProtoReader.StartSubItem(reader);
						// The current tower_list is handed to the nested Read so that a repeated
						// field 2 merges into it.
						SkyTowerCampaignList towerList = PBSerializer3.Read(currentList, reader);
						ProtoReader.EndSubItem(token, reader);
						if (towerList != null)
						{
							target.tower_list = towerList;
						}
					}
				}
				else
				{
					if (message == null)
					{
						SCSkyTowerBasic_0x280 created = new SCSkyTowerBasic_0x280();
						ProtoReader.NoteObject(created, reader);
						message = created;
					}
					SCSkyTowerBasic_0x280 target = message;
					db_character_skytower currentInfo = message.info;
					SubItemToken token2 = ProtoReader.StartSubItem(reader);
					// A null result from the nested Read leaves the existing info untouched.
					db_character_skytower info = PBSerializer3.Read(currentInfo, reader);
					ProtoReader.EndSubItem(token2, reader);
					if (info != null)
					{
						target.info = info;
					}
				}
			}
			// Without any fields the method still returns a fresh registered instance rather than
			// null.
			if (message == null)
			{
				SCSkyTowerBasic_0x280 created = new SCSkyTowerBasic_0x280();
				ProtoReader.NoteObject(created, reader);
				message = created;
			}
			return message;
		}
	}
