	/*
	 * Encodes and decodes three battle report messages with protobuf-net's low-level ProtoReader
	 * and ProtoWriter: a spirit beast entry is read, a card entry is written and read, and a turn
	 * action is written. Each Read loops over field headers until the reader returns 0, creates
	 * its target object on the first field (or at the end if no field came) and registers it with
	 * NoteObject, then stores each known field; unrecognised field numbers are kept as extension
	 * data. Each Write first rejects subclasses and emits fields in ascending number order,
	 * skipping most that hold a default value. It then appends the stored extension data, so
	 * unknown fields read into a card can be written out again.
	 */
	using ProtoBuf;
	using ProtoBuf.Meta;
	using System;
	using System.Collections.Generic;

	public sealed partial class PBSerializer2 : TypeModel
	{
		/// <summary>
		/// Decodes a spirit beast entry: field 1 id, 2 level, 3 skill_id, 4 used_buffs, 5
		/// used_damages. A non-null obj is filled in place; a null obj is replaced by a new
		/// instance as soon as any field, or the end of input, is reached.
		/// </summary>
		private static game.net.data.StoC.BattleReport.ArmyInfo.SpiritBeastInfo Read(game.net.data.StoC.BattleReport.ArmyInfo.SpiritBeastInfo obj, ProtoReader source)
		{
			int num;
			// ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends
			// the loop; the nested ifs test the field number against 1 to 5 in turn.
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
									// Any field number outside 1 to 5 ends up here and is stored
									// as extension data on the object instead of being dropped.
									if (obj == null)
									{
										global::game.net.data.StoC.BattleReport.ArmyInfo.SpiritBeastInfo spiritBeastInfo = new global::game.net.data.StoC.BattleReport.ArmyInfo.SpiritBeastInfo();
										// NoteObject registers the new instance with the reader
										// before any of its fields are read; every branch below
										// repeats this same lazy creation.
										ProtoReader.NoteObject(spiritBeastInfo, source);
										obj = spiritBeastInfo;
									}
									source.AppendExtensionData(obj);
								}
								else
								{
									if (obj == null)
									{
										global::game.net.data.StoC.BattleReport.ArmyInfo.SpiritBeastInfo spiritBeastInfo2 = new global::game.net.data.StoC.BattleReport.ArmyInfo.SpiritBeastInfo();
										ProtoReader.NoteObject(spiritBeastInfo2, source);
										obj = spiritBeastInfo2;
									}
									List<uint> used_damages = obj.used_damages;
									if (used_damages == null)
									{
										used_damages = new List<uint>();
									}
									// Repeated values may arrive unpacked (one header per value,
									// wire type Variant) or packed (one length-delimited block,
									// wire type String), and both forms are accepted.
									if (source.WireType != WireType.String)
									{
										// In the unpacked form the first header is already
										// consumed, so a value is read first; TryReadFieldHeader
										// then consumes the next header only when it has the same
										// field number. For example, three consecutive field-5
										// entries 10, 20, 30 add all three in one pass, while a
										// different field number is left for the outer loop.
										int fieldNumber = source.FieldNumber;
										do
										{
											used_damages.Add(source.ReadUInt32());
										}
										while (source.TryReadFieldHeader(fieldNumber));
									}
									else
									{
										// StartSubItem limits reading to the packed block's length
										// and HasSubValue stops at its end; EndSubItem must follow
										// to return to the enclosing message position.
										SubItemToken token = ProtoReader.StartSubItem(source);
										while (ProtoReader.HasSubValue(WireType.Variant, source))
										{
											used_damages.Add(source.ReadUInt32());
										}
										ProtoReader.EndSubItem(token, source);
									}
								}
							}
							else
							{
								if (obj == null)
								{
									global::game.net.data.StoC.BattleReport.ArmyInfo.SpiritBeastInfo spiritBeastInfo3 = new global::game.net.data.StoC.BattleReport.ArmyInfo.SpiritBeastInfo();
									ProtoReader.NoteObject(spiritBeastInfo3, source);
									obj = spiritBeastInfo3;
								}
								// Field 4 is decoded exactly like field 5: unpacked runs or a
								// packed block of unsigned varints.
								List<uint> used_buffs = obj.used_buffs;
								if (used_buffs == null)
								{
									used_buffs = new List<uint>();
								}
								if (source.WireType != WireType.String)
								{
									int fieldNumber2 = source.FieldNumber;
									do
									{
										used_buffs.Add(source.ReadUInt32());
									}
									while (source.TryReadFieldHeader(fieldNumber2));
								}
								else
								{
									SubItemToken token2 = ProtoReader.StartSubItem(source);
									while (ProtoReader.HasSubValue(WireType.Variant, source))
									{
										used_buffs.Add(source.ReadUInt32());
									}
									ProtoReader.EndSubItem(token2, source);
								}
							}
						}
						else
						{
							if (obj == null)
							{
								global::game.net.data.StoC.BattleReport.ArmyInfo.SpiritBeastInfo spiritBeastInfo4 = new global::game.net.data.StoC.BattleReport.ArmyInfo.SpiritBeastInfo();
								ProtoReader.NoteObject(spiritBeastInfo4, source);
								obj = spiritBeastInfo4;
							}
							// Field 3 holds signed ids encoded with zigzag, unlike the unsigned
							// lists in fields 4 and 5.
							List<int> skill_id = obj.skill_id;
							if (skill_id == null)
							{
								skill_id = new List<int>();
							}
							if (source.WireType != WireType.String)
							{
								int fieldNumber3 = source.FieldNumber;
								do
								{
									// The SignedVariant hint makes ReadInt32 undo zigzag encoding,
									// so wire value 1 becomes -1 and 2 becomes 1; it is set again
									// before every element because each read needs it.
									source.Hint(WireType.SignedVariant);
									skill_id.Add(source.ReadInt32());
								}
								while (source.TryReadFieldHeader(fieldNumber3));
							}
							else
							{
								SubItemToken token3 = ProtoReader.StartSubItem(source);
								// In the packed form HasSubValue is also given SignedVariant so
								// each element inside the block is read as a zigzag varint.
								while (ProtoReader.HasSubValue(WireType.SignedVariant, source))
								{
									source.Hint(WireType.SignedVariant);
									skill_id.Add(source.ReadInt32());
								}
								ProtoReader.EndSubItem(token3, source);
							}
						}
					}
					else
					{
						if (obj == null)
						{
							global::game.net.data.StoC.BattleReport.ArmyInfo.SpiritBeastInfo spiritBeastInfo5 = new global::game.net.data.StoC.BattleReport.ArmyInfo.SpiritBeastInfo();
							ProtoReader.NoteObject(spiritBeastInfo5, source);
							obj = spiritBeastInfo5;
						}
						// Scalar fields are plain assignments, so if field 2 appears twice the
						// later value wins.
						obj.level = source.ReadUInt32();
					}
				}
				else
				{
					if (obj == null)
					{
						global::game.net.data.StoC.BattleReport.ArmyInfo.SpiritBeastInfo spiritBeastInfo6 = new global::game.net.data.StoC.BattleReport.ArmyInfo.SpiritBeastInfo();
						ProtoReader.NoteObject(spiritBeastInfo6, source);
						obj = spiritBeastInfo6;
					}
					obj.id = source.ReadUInt32();
				}
			}
			// An empty message still yields a new default instance, so callers never get null back
			// from a null obj.
			if (obj == null)
			{
				global::game.net.data.StoC.BattleReport.ArmyInfo.SpiritBeastInfo spiritBeastInfo7 = new global::game.net.data.StoC.BattleReport.ArmyInfo.SpiritBeastInfo();
				ProtoReader.NoteObject(spiritBeastInfo7, source);
				obj = spiritBeastInfo7;
			}
			return obj;
		}

		/// <summary>
		/// Encodes a card entry as field 1 id, then field 2 stack_times, then any extension data.
		/// </summary>
		private static void Write(game.net.data.StoC.BattleReport.ArmyInfo.CardInfo obj, ProtoWriter dest)
		{
			// Only the exact type is accepted, since just its own fields are encoded; for a
			// subclass ThrowUnexpectedSubtype raises an exception before anything is written.
			if (obj.GetType() != typeof(global::game.net.data.StoC.BattleReport.ArmyInfo.CardInfo))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.BattleReport.ArmyInfo.CardInfo), obj.GetType());
			}
			// id is written unconditionally, including when it is 0.
			uint num = obj.id;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(num, dest);
			uint num2 = obj.stack_times;
			// stack_times is skipped when it is 1, not 0: a value of 1 writes nothing, 0 writes
			// header 2 and varint 0, and 3 writes header 2 and varint 3. Anything decoding this
			// output must treat a missing field 2 as 1.
			if (num2 != 1U)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
				ProtoWriter.WriteUInt32(num2, dest);
			}
			ProtoWriter.AppendExtensionData(obj, dest);
		}

		/// <summary>
		/// Decodes a card entry with field 1 id and field 2 stack_times. stack_times is assigned
		/// only when field 2 is present; otherwise the value the new object starts with is kept.
		/// </summary>
		private static global::game.net.data.StoC.BattleReport.ArmyInfo.CardInfo Read(global::game.net.data.StoC.BattleReport.ArmyInfo.CardInfo obj, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					if (num != 2)
					{
						if (obj == null)
						{
							global::game.net.data.StoC.BattleReport.ArmyInfo.CardInfo cardInfo = new global::game.net.data.StoC.BattleReport.ArmyInfo.CardInfo();
							ProtoReader.NoteObject(cardInfo, source);
							obj = cardInfo;
						}
						// Unknown field numbers are kept as extension data, which the card Write
						// above appends again after its known fields.
						source.AppendExtensionData(obj);
					}
					else
					{
						if (obj == null)
						{
							global::game.net.data.StoC.BattleReport.ArmyInfo.CardInfo cardInfo2 = new global::game.net.data.StoC.BattleReport.ArmyInfo.CardInfo();
							ProtoReader.NoteObject(cardInfo2, source);
							obj = cardInfo2;
						}
						obj.stack_times = source.ReadUInt32();
					}
				}
				else
				{
					if (obj == null)
					{
						global::game.net.data.StoC.BattleReport.ArmyInfo.CardInfo cardInfo3 = new global::game.net.data.StoC.BattleReport.ArmyInfo.CardInfo();
						ProtoReader.NoteObject(cardInfo3, source);
						obj = cardInfo3;
					}
					obj.id = source.ReadUInt32();
				}
			}
			if (obj == null)
			{
				global::game.net.data.StoC.BattleReport.ArmyInfo.CardInfo cardInfo4 = new global::game.net.data.StoC.BattleReport.ArmyInfo.CardInfo();
				ProtoReader.NoteObject(cardInfo4, source);
				obj = cardInfo4;
			}
			return obj;
		}

		/// <summary>
		/// Serializes a battle Action. Fields 1 to 3 are always written. Every other field is
		/// omitted when it equals its default, such as 0, false, add_buff or side 0, so those defaults
		/// must match the reader's.
		/// </summary>
		private static void Write(game.net.data.StoC.BattleReport.GameTurn.Action obj, ProtoWriter dest)
		{
			if (obj.GetType() != typeof(global::game.net.data.StoC.BattleReport.GameTurn.Action))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.BattleReport.GameTurn.Action), obj.GetType());
			}
			// The action type is written as its numeric value, and only 3 through 22 are accepted:
			// type 7 writes varint 7, while 0, 1, 2 or anything above 22 reaches
			// ThrowEnumException after the field 1 header is already written.
			global::game.net.data.StoC.BattleReport.GameTurn.Action.ActionType type = obj.type;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			global::game.net.data.StoC.BattleReport.GameTurn.Action.ActionType actionType = type;
			if (actionType != (global::game.net.data.StoC.BattleReport.GameTurn.Action.ActionType)3)
			{
				if (actionType != (global::game.net.data.StoC.BattleReport.GameTurn.Action.ActionType)4)
				{
					if (actionType != (global::game.net.data.StoC.BattleReport.GameTurn.Action.ActionType)5)
					{
						if (actionType != (global::game.net.data.StoC.BattleReport.GameTurn.Action.ActionType)6)
						{
							if (actionType != (global::game.net.data.StoC.BattleReport.GameTurn.Action.ActionType)7)
							{
								if (actionType != (global::game.net.data.StoC.BattleReport.GameTurn.Action.ActionType)8)
								{
									if (actionType != (global::game.net.data.StoC.BattleReport.GameTurn.Action.ActionType)9)
									{
										if (actionType != (global::game.net.data.StoC.BattleReport.GameTurn.Action.ActionType)10)
										{
											if (actionType != (global::game.net.data.StoC.BattleReport.GameTurn.Action.ActionType)11)
											{
												if (actionType != (global::game.net.data.StoC.BattleReport.GameTurn.Action.ActionType)12)
												{
													if (actionType != (global::game.net.data.StoC.BattleReport.GameTurn.Action.ActionType)13)
													{
														if (actionType != (global::game.net.data.StoC.BattleReport.GameTurn.Action.ActionType)14)
														{
															if (actionType != (global::game.net.data.StoC.BattleReport.GameTurn.Action.ActionType)15)
															{
																if (actionType != (global::game.net.data.StoC.BattleReport.GameTurn.Action.ActionType)16)
																{
																	if (actionType != (global::game.net.data.StoC.BattleReport.GameTurn.Action.ActionType)17)
																	{
																		if (actionType != (global::game.net.data.StoC.BattleReport.GameTurn.Action.ActionType)18)
																		{
																			if (actionType != (global::game.net.data.StoC.BattleReport.GameTurn.Action.ActionType)19)
																			{
																				if (actionType != (global::game.net.data.StoC.BattleReport.GameTurn.Action.ActionType)20)
																				{
																					if (actionType != (global::game.net.data.StoC.BattleReport.GameTurn.Action.ActionType)21)
																					{
																						if (actionType != (global::game.net.data.StoC.BattleReport.GameTurn.Action.ActionType)22)
																						{
																							ProtoWriter.ThrowEnumException(dest, type);
																						}
																						else
																						{
																							ProtoWriter.WriteInt32(22, dest);
																						}
																					}
																					else
																					{
																						ProtoWriter.WriteInt32(21, dest);
																					}
																				}
																				else
																				{
																					ProtoWriter.WriteInt32(20, dest);
																				}
																			}
																			else
																			{
																				ProtoWriter.WriteInt32(19, dest);
																			}
																		}
																		else
																		{
																			ProtoWriter.WriteInt32(18, dest);
																		}
																	}
																	else
																	{
																		ProtoWriter.WriteInt32(17, dest);
																	}
																}
																else
																{
																	ProtoWriter.WriteInt32(16, dest);
																}
															}
															else
															{
																ProtoWriter.WriteInt32(15, dest);
															}
														}
														else
														{
															ProtoWriter.WriteInt32(14, dest);
														}
													}
													else
													{
														ProtoWriter.WriteInt32(13, dest);
													}
												}
												else
												{
													ProtoWriter.WriteInt32(12, dest);
												}
											}
											else
											{
												ProtoWriter.WriteInt32(11, dest);
											}
										}
										else
										{
											ProtoWriter.WriteInt32(10, dest);
										}
									}
									else
									{
										ProtoWriter.WriteInt32(9, dest);
									}
								}
								else
								{
									ProtoWriter.WriteInt32(8, dest);
								}
							}
							else
							{
								ProtoWriter.WriteInt32(7, dest);
							}
						}
						else
						{
							ProtoWriter.WriteInt32(6, dest);
						}
					}
					else
					{
						ProtoWriter.WriteInt32(5, dest);
					}
				}
				else
				{
					ProtoWriter.WriteInt32(4, dest);
				}
			}
			else
			{
				ProtoWriter.WriteInt32(3, dest);
			}
			// side is always written and must be 0 or 1; any other value throws.
			global::game.net.data.StoC.BattleReport.GameTurn.Action.LegionSide side = obj.side;
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			global::game.net.data.StoC.BattleReport.GameTurn.Action.LegionSide legionSide = side;
			if (legionSide != (global::game.net.data.StoC.BattleReport.GameTurn.Action.LegionSide)0)
			{
				if (legionSide != (global::game.net.data.StoC.BattleReport.GameTurn.Action.LegionSide)1)
				{
					ProtoWriter.ThrowEnumException(dest, side);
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
			// location uses SignedVariant, meaning zigzag: -1 is sent as 1, 0 as 0 and 2 as 4, so
			// negative positions stay one byte.
			int location = obj.location;
			ProtoWriter.WriteFieldHeader(3, WireType.SignedVariant, dest);
			ProtoWriter.WriteInt32(location, dest);
			// Signed int fields (4, 7, 11, 17, 18, 19, 21, 23) all use zigzag encoding; unsigned
			// fields use plain Variant.
			int skill_id = obj.skill_id;
			if (skill_id != 0)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.SignedVariant, dest);
				ProtoWriter.WriteInt32(skill_id, dest);
			}
			bool is_normal = obj.is_normal;
			if (is_normal)
			{
				ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
				ProtoWriter.WriteBoolean(is_normal, dest);
			}
			// damage_type and combo are unsigned and use plain varints, written only when nonzero.
			uint damage_type = obj.damage_type;
			if (damage_type != 0U)
			{
				ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
				ProtoWriter.WriteUInt32(damage_type, dest);
			}
			int add_rage_num = obj.add_rage_num;
			if (add_rage_num != 0)
			{
				ProtoWriter.WriteFieldHeader(7, WireType.SignedVariant, dest);
				ProtoWriter.WriteInt32(add_rage_num, dest);
			}
			uint combo = obj.combo;
			if (combo != 0U)
			{
				ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
				ProtoWriter.WriteUInt32(combo, dest);
			}
			// target_side is written only when nonzero, so 1 is the only value that reaches the
			// wire; any other nonzero value throws.
			global::game.net.data.StoC.BattleReport.GameTurn.Action.LegionSide target_side = obj.target_side;
			if (target_side != (global::game.net.data.StoC.BattleReport.GameTurn.Action.LegionSide)0)
			{
				ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
				legionSide = target_side;
				if (legionSide != (global::game.net.data.StoC.BattleReport.GameTurn.Action.LegionSide)0)
				{
					if (legionSide != (global::game.net.data.StoC.BattleReport.GameTurn.Action.LegionSide)1)
					{
						ProtoWriter.ThrowEnumException(dest, target_side);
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
			}
			// A null list is skipped entirely, but an empty non-null list is still written as a
			// field-10 block of length zero.
			List<int> target_locations = obj.target_locations;
			if (target_locations != null)
			{
				List<int> list = target_locations;
				ProtoWriter.WriteFieldHeader(10, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(list, dest);
				// With field 10 marked packed, the per-element WriteFieldHeader calls in the loop
				// emit no header and only set the encoding. For example, [0, -1, 2] becomes the
				// zigzag bytes 0, 1, 4 inside one length-prefixed block.
				ProtoWriter.SetPackedField(10, dest);
				foreach (int num in list)
				{
					ProtoWriter.WriteFieldHeader(10, WireType.SignedVariant, dest);
					ProtoWriter.WriteInt32(num, dest);
				}
				// EndSubItem fills in the block length, so it must run after the last element and
				// before any later field is written.
				ProtoWriter.EndSubItem(token, dest);
			}
			int hit_point = obj.hit_point;
			if (hit_point != 0)
			{
				ProtoWriter.WriteFieldHeader(11, WireType.SignedVariant, dest);
				ProtoWriter.WriteInt32(hit_point, dest);
			}
			bool critical = obj.critical;
			if (critical)
			{
				ProtoWriter.WriteFieldHeader(12, WireType.Variant, dest);
				ProtoWriter.WriteBoolean(critical, dest);
			}
			// buff_effects is packed the same way as target_locations, but its elements are plain
			// unsigned varints with no zigzag.
			List<uint> buff_effects = obj.buff_effects;
			if (buff_effects != null)
			{
				List<uint> list2 = buff_effects;
				ProtoWriter.WriteFieldHeader(13, WireType.String, dest);
				SubItemToken token2 = ProtoWriter.StartSubItem(list2, dest);
				ProtoWriter.SetPackedField(13, dest);
				foreach (uint num2 in list2)
				{
					ProtoWriter.WriteFieldHeader(13, WireType.Variant, dest);
					ProtoWriter.WriteUInt32(num2, dest);
				}
				ProtoWriter.EndSubItem(token2, dest);
			}
			global::game.net.data.StoC.BattleReport.GameTurn.Action.BuffOperationType buff_op = obj.buff_op;
			// add_buff is the default and is never written, so the add_buff branch below is never reached.
			// Only remove_buff, sent as 2, is emitted. Any other value throws.
			if (buff_op != global::game.net.data.StoC.BattleReport.GameTurn.Action.BuffOperationType.add_buff)
			{
				ProtoWriter.WriteFieldHeader(14, WireType.Variant, dest);
				global::game.net.data.StoC.BattleReport.GameTurn.Action.BuffOperationType buffOperationType = buff_op;
				if (buffOperationType != global::game.net.data.StoC.BattleReport.GameTurn.Action.BuffOperationType.add_buff)
				{
					if (buffOperationType != global::game.net.data.StoC.BattleReport.GameTurn.Action.BuffOperationType.remove_buff)
					{
						ProtoWriter.ThrowEnumException(dest, buff_op);
					}
					else
					{
						ProtoWriter.WriteInt32(2, dest);
					}
				}
				else
				{
					ProtoWriter.WriteInt32(1, dest);
				}
			}
			// buff and duration are unsigned and are omitted when 0.
			uint buff = obj.buff;
			if (buff != 0U)
			{
				ProtoWriter.WriteFieldHeader(15, WireType.Variant, dest);
				ProtoWriter.WriteUInt32(buff, dest);
			}
			uint duration = obj.duration;
			if (duration != 0U)
			{
				ProtoWriter.WriteFieldHeader(16, WireType.Variant, dest);
				ProtoWriter.WriteUInt32(duration, dest);
			}
			// army_id and both rage transform values are signed and zigzag-encoded, and are
			// written only when nonzero.
			int army_id = obj.army_id;
			if (army_id != 0)
			{
				ProtoWriter.WriteFieldHeader(17, WireType.SignedVariant, dest);
				ProtoWriter.WriteInt32(army_id, dest);
			}
			int rage_max_transform = obj.rage_max_transform;
			if (rage_max_transform != 0)
			{
				ProtoWriter.WriteFieldHeader(18, WireType.SignedVariant, dest);
				ProtoWriter.WriteInt32(rage_max_transform, dest);
			}
			int rage_cast_transform = obj.rage_cast_transform;
			if (rage_cast_transform != 0)
			{
				ProtoWriter.WriteFieldHeader(19, WireType.SignedVariant, dest);
				ProtoWriter.WriteInt32(rage_cast_transform, dest);
			}
			// Boolean fields 20 and 22 are written only when true, as varint 1.
			bool executed = obj.executed;
			if (executed)
			{
				ProtoWriter.WriteFieldHeader(20, WireType.Variant, dest);
				ProtoWriter.WriteBoolean(executed, dest);
			}
			int transform_skill_id = obj.transform_skill_id;
			if (transform_skill_id != 0)
			{
				ProtoWriter.WriteFieldHeader(21, WireType.SignedVariant, dest);
				ProtoWriter.WriteInt32(transform_skill_id, dest);
			}
			bool is_sub_skill = obj.is_sub_skill;
			if (is_sub_skill)
			{
				ProtoWriter.WriteFieldHeader(22, WireType.Variant, dest);
				ProtoWriter.WriteBoolean(is_sub_skill, dest);
			}
			int absorb_point = obj.absorb_point;
			if (absorb_point != 0)
			{
				ProtoWriter.WriteFieldHeader(23, WireType.SignedVariant, dest);
				ProtoWriter.WriteInt32(absorb_point, dest);
			}
			// Extension data goes last, after every known field, so unrecognised fields follow the
			// numbered ones in the output.
			ProtoWriter.AppendExtensionData(obj, dest);
		}
	}
