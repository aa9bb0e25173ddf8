/*
 * Converts several server-to-client message types to and from the protocol-buffer wire format
 * using protobuf-net's low-level ProtoReader and ProtoWriter calls. Each Write first checks the
 * exact runtime type. It then emits the fields in ascending field-number order: operate as a
 * varint enum that accepts only its listed values, then uint fields or repeated sub-messages.
 * Unrecognised data is appended last. Each Read loops over field headers until the reader reports
 * the end of the current message. It creates the instance lazily on the first field, maps enum
 * integers back and throws on unlisted ones. Unknown fields are stored as extension data so that
 * Write can re-emit them. Treasure elements are handed to the Treasure overloads of Read and
 * Write, which these methods call recursively inside sub-item tokens.
 */
using System;
using System.Collections.Generic;


public sealed partial class PBSerializer3 : ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Decodes an SCDailyRankingTypeRefresh_0x702. The instance argument may be null, in which case
	/// a new object is created, or an existing object whose fields are overwritten or extended by
	/// whatever appears on the wire.
	/// </summary>
	private static game.net.data.StoC.SCDailyRankingTypeRefresh_0x702 Read(game.net.data.StoC.SCDailyRankingTypeRefresh_0x702 instance, ProtoBuf.ProtoReader source)
	{
		// Declared outside the field loop and starts at the enum's zero value. It is only copied
		// into operate when field 1 is actually present.
		game.net.data.StoC.SCDailyRankingTypeRefresh_0x702.Operate iftemp1 = default(game.net.data.StoC.SCDailyRankingTypeRefresh_0x702.Operate);

		int num;
		// ReadFieldHeader returns 0 at the end of the stream or of the enclosing sub-item, which
		// ends the loop. Fields may arrive in any order and may repeat.
		while ((num = source.ReadFieldHeader()) > 0)
		{
			int uiv;
			switch (num)
			{
				case 1:
				{
					// Each case repeats this lazy creation so that the object exists before its
					// first field is applied. NoteObject registers the new instance with the
					// reader for protobuf-net's object tracking.
					if (instance == null)
					{
						instance = new game.net.data.StoC.SCDailyRankingTypeRefresh_0x702();
						ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					game.net.data.StoC.SCDailyRankingTypeRefresh_0x702 objtemp = instance;

					// The enum travels as a plain int32 varint. Only 0 and 1 map to Operate
					// values; for example, a wire value of 2 reaches the default branch and
					// ThrowEnumException raises instead of storing an unknown member.
					uiv = source.ReadInt32();
					switch (uiv)
					{
						case 0:
							{
								iftemp1 = (game.net.data.StoC.SCDailyRankingTypeRefresh_0x702.Operate)0;

								break;
							}
						case 1:
							{
								iftemp1 = (game.net.data.StoC.SCDailyRankingTypeRefresh_0x702.Operate)1;

								break;
							}
						default:
							{
								source.ThrowEnumException(typeof(game.net.data.StoC.SCDailyRankingTypeRefresh_0x702.Operate), uiv);
								break;
							}
					}
					// Assigned on every occurrence of field 1, so if the field appears twice the
					// last value wins.
					objtemp.operate = iftemp1;
					break;
				}
				case 2:
				{
					if (instance == null)
					{
						instance = new game.net.data.StoC.SCDailyRankingTypeRefresh_0x702();
						ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					// Starts from the list the instance already holds, so values read here are
					// added after any entries it contains, rather than replacing them.
					List<uint> tmpx_0 = instance.daily_ranking_type;
					if (tmpx_0 == null)
					{
						tmpx_0 = new List<uint>();
					}
					int lenx;
					// WireType.String on a repeated scalar means packed encoding: one
					// length-delimited block of consecutive varints. For example, values 3 and 7
					// arrive as tag 0x12, length 2, then bytes 03 07, and the loop reads 3, then
					// 7, until HasSubValue reports the block is exhausted.
					if (source.WireType == ProtoBuf.WireType.String)
					{
						ProtoBuf.SubItemToken token_packed = ProtoBuf.ProtoReader.StartSubItem(source);
						while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
						{
							tmpx_0.Add(source.ReadUInt32());
						}
						ProtoBuf.ProtoReader.EndSubItem(token_packed, source);
					}
					else
					{
						// In unpacked encoding each value has its own header. TryReadFieldHeader
						// consumes the next header only when it carries the same field number, so
						// a run of consecutive entries is gathered in one pass; a different field
						// number is left for the outer loop.
						lenx = source.FieldNumber;
						do
						{
							tmpx_0.Add(source.ReadUInt32());
						}
						while (source.TryReadFieldHeader(lenx));
					}
					break;
				}
				default:
				{
					if (instance == null)
					{
						instance = new game.net.data.StoC.SCDailyRankingTypeRefresh_0x702();
						ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					// Any field number other than those handled above is kept as raw extension
					// data rather than skipped, so that Write can emit it again through
					// AppendExtensionData.
					source.AppendExtensionData(instance);
					break;
				}
			}
		}
		// A message with no fields at all still yields a non-null, registered instance with
		// default values.
		if (instance == null)
		{
			instance = new game.net.data.StoC.SCDailyRankingTypeRefresh_0x702();
			ProtoBuf.ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// Encodes an SCFirstOrderBonus_0x703. The exact-type check rejects subclasses, because this
	/// writer knows only the fields declared on this type and would otherwise drop a subclass's
	/// extra data.
	/// </summary>
	private static void Write(game.net.data.StoC.SCFirstOrderBonus_0x703 instance, ProtoBuf.ProtoWriter dest)
	{
		if (instance.GetType() != typeof(game.net.data.StoC.SCFirstOrderBonus_0x703))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCFirstOrderBonus_0x703), instance.GetType());
		}
		var objtemp = instance.operate;
		;
		// The operate header is written on every call that passes the type check, even for value
		// 0. Only Operate 0 and 1 produce a payload; any other value goes to ThrowEnumException.
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		switch (objtemp)
		{
			case (game.net.data.StoC.SCFirstOrderBonus_0x703.Operate)0:
			{
				ProtoBuf.ProtoWriter.WriteInt32(0, dest);
				break;
			}
			case (game.net.data.StoC.SCFirstOrderBonus_0x703.Operate)1:
			{
				ProtoBuf.ProtoWriter.WriteInt32(1, dest);
				break;
			}
			default:
			{
				ProtoBuf.ProtoWriter.ThrowEnumException(dest, objtemp);
				break;
			}
		}
		// A null bonus list writes nothing for field 2. Otherwise each Treasure gets its own
		// field-2 header and length-prefixed sub-item, so a list of two entries becomes two
		// separate field-2 records rather than one packed block.
		var tbtemp = instance.bonus;
		if (tbtemp != null)
		{
			var typedList = tbtemp;
			using (var bonusEnumerator = typedList.GetEnumerator())
			{
				while (bonusEnumerator.MoveNext())
				{
					var bonusItem = bonusEnumerator.Current;
					ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
					ProtoBuf.SubItemToken token_bonus = ProtoBuf.ProtoWriter.StartSubItem(bonusItem, dest);
					// Resolves to the Treasure overload, which writes the element's own fields
					// between the StartSubItem and EndSubItem tokens that frame its length.
					Write(bonusItem, dest);
					ProtoBuf.ProtoWriter.EndSubItem(token_bonus, dest);
				}
			}
		}
		// Written even when zero, since no default-value check is made before the header.
		uint valtemp = instance.isGotBonus;
		;
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteUInt32(valtemp, dest);
		// Extension data retained by Read goes after all known fields, keeping them in
		// field-number order ahead of it.
		ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Decodes an SCFirstOrderBonus_0x703, following the same loop and lazy-creation pattern as the
	/// other Read overloads, with field 2 holding a repeated sub-message.
	/// </summary>
	private static game.net.data.StoC.SCFirstOrderBonus_0x703 Read(game.net.data.StoC.SCFirstOrderBonus_0x703 instance, ProtoBuf.ProtoReader source)
	{
		game.net.data.StoC.SCFirstOrderBonus_0x703.Operate iftemp1 = default(game.net.data.StoC.SCFirstOrderBonus_0x703.Operate);

		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			int uiv;
			switch (num)
			{
				case 1:
				{
					if (instance == null)
					{
						instance = new game.net.data.StoC.SCFirstOrderBonus_0x703();
						ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					game.net.data.StoC.SCFirstOrderBonus_0x703 objtemp = instance;

					uiv = source.ReadInt32();
					switch (uiv)
					{
						case 0:
							{
								iftemp1 = (game.net.data.StoC.SCFirstOrderBonus_0x703.Operate)0;

								break;
							}
						case 1:
							{
								iftemp1 = (game.net.data.StoC.SCFirstOrderBonus_0x703.Operate)1;

								break;
							}
						default:
							{
								// Any value other than 0 or 1 stops decoding here with an
								// exception.
								source.ThrowEnumException(typeof(game.net.data.StoC.SCFirstOrderBonus_0x703.Operate), uiv);
								break;
							}
					}
					objtemp.operate = iftemp1;
					break;
				}
				case 2:
				{
					if (instance == null)
					{
						instance = new game.net.data.StoC.SCFirstOrderBonus_0x703();
						ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					List<game.net.data.StoC.Treasure> tmpx_0 = instance.bonus;
					if (tmpx_0 == null)
					{
						tmpx_0 = new List<game.net.data.StoC.Treasure>();
					}
					// Captures the current field number, 2, so that TryReadFieldHeader can keep
					// consuming consecutive bonus entries. There is no packed branch, because
					// length-delimited messages cannot be packed.
					int lenx = source.FieldNumber;
					do
					{
						List<game.net.data.StoC.Treasure> tmpx_1 = tmpx_0;
						ProtoBuf.SubItemToken token_tmpx_1 = ProtoBuf.ProtoReader.StartSubItem(source);
						// Passing null makes the Treasure reader create a fresh object for every
						// element. StartSubItem limits it to that element's bytes, so it stops at
						// the element boundary.
						game.net.data.StoC.Treasure tmpx_2 = Read((game.net.data.StoC.Treasure)null, source);
						ProtoBuf.ProtoReader.EndSubItem(token_tmpx_1, source);
						tmpx_1.Add(tmpx_2);
					}
					while (source.TryReadFieldHeader(lenx));
					break;
				}
				case 3:
				{
					if (instance == null)
					{
						instance = new game.net.data.StoC.SCFirstOrderBonus_0x703();
						ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					// Plain uint32 varint; a repeated occurrence overwrites the earlier value.
					instance.isGotBonus = source.ReadUInt32();
					break;
				}
				default:
				{
					if (instance == null)
					{
						instance = new game.net.data.StoC.SCFirstOrderBonus_0x703();
						ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					// Unrecognised fields are preserved on the instance for later re-encoding.
					source.AppendExtensionData(instance);
					break;
				}
			}
		}
		if (instance == null)
		{
			instance = new game.net.data.StoC.SCFirstOrderBonus_0x703();
			ProtoBuf.ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// Encodes an SCGetRandomSpGeneralEventType_0x704 as operate in field 1 and event_type in field
	/// 2, followed by any retained extension data.
	/// </summary>
	private static void Write(game.net.data.StoC.SCGetRandomSpGeneralEventType_0x704 instance, ProtoBuf.ProtoWriter dest)
	{
		if (instance.GetType() != typeof(game.net.data.StoC.SCGetRandomSpGeneralEventType_0x704))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCGetRandomSpGeneralEventType_0x704), instance.GetType());
		}
		var objtemp = instance.operate;
		;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		switch (objtemp)
		{
			case (game.net.data.StoC.SCGetRandomSpGeneralEventType_0x704.Operate)0:
			{
				ProtoBuf.ProtoWriter.WriteInt32(0, dest);
				break;
			}
			case (game.net.data.StoC.SCGetRandomSpGeneralEventType_0x704.Operate)1:
			{
				ProtoBuf.ProtoWriter.WriteInt32(1, dest);
				break;
			}
			default:
			{
				ProtoBuf.ProtoWriter.ThrowEnumException(dest, objtemp);
				break;
			}
		}
		// event_type is emitted as a uint32 varint even when it is zero.
		uint valtemp = instance.event_type;
		;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteUInt32(valtemp, dest);
		ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Decodes an SCGetRandomSpGeneralEventType_0x704, mirroring the layout written by the matching
	/// Write: the enum in field 1 and the uint in field 2.
	/// </summary>
	private static game.net.data.StoC.SCGetRandomSpGeneralEventType_0x704 Read(game.net.data.StoC.SCGetRandomSpGeneralEventType_0x704 instance, ProtoBuf.ProtoReader source)
	{
		game.net.data.StoC.SCGetRandomSpGeneralEventType_0x704.Operate iftemp1 = default(game.net.data.StoC.SCGetRandomSpGeneralEventType_0x704.Operate);

		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			int uiv;
			switch (num)
			{
				case 1:
				{
					if (instance == null)
					{
						instance = new game.net.data.StoC.SCGetRandomSpGeneralEventType_0x704();
						ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					game.net.data.StoC.SCGetRandomSpGeneralEventType_0x704 objtemp = instance;

					uiv = source.ReadInt32();
					switch (uiv)
					{
						case 0:
							{
								iftemp1 = (game.net.data.StoC.SCGetRandomSpGeneralEventType_0x704.Operate)0;

								break;
							}
						case 1:
							{
								iftemp1 = (game.net.data.StoC.SCGetRandomSpGeneralEventType_0x704.Operate)1;

								break;
							}
						default:
							{
								source.ThrowEnumException(typeof(game.net.data.StoC.SCGetRandomSpGeneralEventType_0x704.Operate), uiv);
								break;
							}
					}
					objtemp.operate = iftemp1;
					break;
				}
				case 2:
				{
					if (instance == null)
					{
						instance = new game.net.data.StoC.SCGetRandomSpGeneralEventType_0x704();
						ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					// Field 2 is read as an unsigned varint directly into event_type, and the last
					// occurrence wins.
					instance.event_type = source.ReadUInt32();
					break;
				}
				default:
				{
					if (instance == null)
					{
						instance = new game.net.data.StoC.SCGetRandomSpGeneralEventType_0x704();
						ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					// Field numbers other than 1 and 2 land here and are kept as extension data.
					source.AppendExtensionData(instance);
					break;
				}
			}
		}
		if (instance == null)
		{
			instance = new game.net.data.StoC.SCGetRandomSpGeneralEventType_0x704();
			ProtoBuf.ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// Encodes an SCBuyHuangyueying_0x705 with the same two-field shape as 0x704, except that field
	/// 2 carries useGold.
	/// </summary>
	private static void Write(game.net.data.StoC.SCBuyHuangyueying_0x705 instance, ProtoBuf.ProtoWriter dest)
	{
		if (instance.GetType() != typeof(game.net.data.StoC.SCBuyHuangyueying_0x705))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCBuyHuangyueying_0x705), instance.GetType());
		}
		var objtemp = instance.operate;
		;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		switch (objtemp)
		{
			case (game.net.data.StoC.SCBuyHuangyueying_0x705.Operate)0:
			{
				ProtoBuf.ProtoWriter.WriteInt32(0, dest);
				break;
			}
			case (game.net.data.StoC.SCBuyHuangyueying_0x705.Operate)1:
			{
				ProtoBuf.ProtoWriter.WriteInt32(1, dest);
				break;
			}
			default:
			{
				ProtoBuf.ProtoWriter.ThrowEnumException(dest, objtemp);
				break;
			}
		}
		// useGold is emitted whether or not it is zero.
		uint valtemp = instance.useGold;
		;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteUInt32(valtemp, dest);
		ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Decodes an SCBuyHuangyueying_0x705. Operate accepts only 0 and 1, and field 2 fills useGold.
	/// </summary>
	private static game.net.data.StoC.SCBuyHuangyueying_0x705 Read(game.net.data.StoC.SCBuyHuangyueying_0x705 instance, ProtoBuf.ProtoReader source)
	{
		game.net.data.StoC.SCBuyHuangyueying_0x705.Operate iftemp1 = default(game.net.data.StoC.SCBuyHuangyueying_0x705.Operate);

		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			int uiv;
			switch (num)
			{
				case 1:
				{
					if (instance == null)
					{
						instance = new game.net.data.StoC.SCBuyHuangyueying_0x705();
						ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					game.net.data.StoC.SCBuyHuangyueying_0x705 objtemp = instance;

					uiv = source.ReadInt32();
					switch (uiv)
					{
						case 0:
							{
								iftemp1 = (game.net.data.StoC.SCBuyHuangyueying_0x705.Operate)0;

								break;
							}
						case 1:
							{
								iftemp1 = (game.net.data.StoC.SCBuyHuangyueying_0x705.Operate)1;

								break;
							}
						default:
							{
								source.ThrowEnumException(typeof(game.net.data.StoC.SCBuyHuangyueying_0x705.Operate), uiv);
								break;
							}
					}
					objtemp.operate = iftemp1;
					break;
				}
				case 2:
				{
					if (instance == null)
					{
						instance = new game.net.data.StoC.SCBuyHuangyueying_0x705();
						ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					// Reads an unsigned varint into useGold; a later field-2 entry replaces it.
					instance.useGold = source.ReadUInt32();
					break;
				}
				default:
				{
					if (instance == null)
					{
						instance = new game.net.data.StoC.SCBuyHuangyueying_0x705();
						ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					source.AppendExtensionData(instance);
					break;
				}
			}
		}
		if (instance == null)
		{
			instance = new game.net.data.StoC.SCBuyHuangyueying_0x705();
			ProtoBuf.ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// Encodes an SCSpGeneralEventTypeRefresh_0x706. Its field numbers and wire types match 0x704
	/// exactly: operate in field 1 and event_type in field 2.
	/// </summary>
	private static void Write(game.net.data.StoC.SCSpGeneralEventTypeRefresh_0x706 instance, ProtoBuf.ProtoWriter dest)
	{
		if (instance.GetType() != typeof(game.net.data.StoC.SCSpGeneralEventTypeRefresh_0x706))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCSpGeneralEventTypeRefresh_0x706), instance.GetType());
		}
		var objtemp = instance.operate;
		;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		switch (objtemp)
		{
			case (game.net.data.StoC.SCSpGeneralEventTypeRefresh_0x706.Operate)0:
			{
				ProtoBuf.ProtoWriter.WriteInt32(0, dest);
				break;
			}
			case (game.net.data.StoC.SCSpGeneralEventTypeRefresh_0x706.Operate)1:
			{
				ProtoBuf.ProtoWriter.WriteInt32(1, dest);
				break;
			}
			default:
			{
				ProtoBuf.ProtoWriter.ThrowEnumException(dest, objtemp);
				break;
			}
		}
		// Written unconditionally, like the other uint fields in this class.
		uint valtemp = instance.event_type;
		;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteUInt32(valtemp, dest);
		ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Decodes an SCSpGeneralEventTypeRefresh_0x706 using the same steps as the 0x704 reader, apart
	/// from the target type.
	/// </summary>
	private static game.net.data.StoC.SCSpGeneralEventTypeRefresh_0x706 Read(game.net.data.StoC.SCSpGeneralEventTypeRefresh_0x706 instance, ProtoBuf.ProtoReader source)
	{
		game.net.data.StoC.SCSpGeneralEventTypeRefresh_0x706.Operate iftemp1 = default(game.net.data.StoC.SCSpGeneralEventTypeRefresh_0x706.Operate);

		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			int uiv;
			switch (num)
			{
				case 1:
				{
					if (instance == null)
					{
						instance = new game.net.data.StoC.SCSpGeneralEventTypeRefresh_0x706();
						ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					game.net.data.StoC.SCSpGeneralEventTypeRefresh_0x706 objtemp = instance;

					uiv = source.ReadInt32();
					switch (uiv)
					{
						case 0:
							{
								iftemp1 = (game.net.data.StoC.SCSpGeneralEventTypeRefresh_0x706.Operate)0;

								break;
							}
						case 1:
							{
								iftemp1 = (game.net.data.StoC.SCSpGeneralEventTypeRefresh_0x706.Operate)1;

								break;
							}
						default:
							{
								source.ThrowEnumException(typeof(game.net.data.StoC.SCSpGeneralEventTypeRefresh_0x706.Operate), uiv);
								break;
							}
					}
					objtemp.operate = iftemp1;
					break;
				}
				case 2:
				{
					if (instance == null)
					{
						instance = new game.net.data.StoC.SCSpGeneralEventTypeRefresh_0x706();
						ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					// event_type is overwritten by each field-2 occurrence.
					instance.event_type = source.ReadUInt32();
					break;
				}
				default:
				{
					if (instance == null)
					{
						instance = new game.net.data.StoC.SCSpGeneralEventTypeRefresh_0x706();
						ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					source.AppendExtensionData(instance);
					break;
				}
			}
		}
		if (instance == null)
		{
			instance = new game.net.data.StoC.SCSpGeneralEventTypeRefresh_0x706();
			ProtoBuf.ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// Encodes an SCArtifactUpgradeAdvanced_0x707. Unlike the earlier messages, its Operate enum
	/// accepts four values, and two uint fields follow it.
	/// </summary>
	private static void Write(game.net.data.StoC.SCArtifactUpgradeAdvanced_0x707 instance, ProtoBuf.ProtoWriter dest)
	{
		if (instance.GetType() != typeof(game.net.data.StoC.SCArtifactUpgradeAdvanced_0x707))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCArtifactUpgradeAdvanced_0x707), instance.GetType());
		}
		var objtemp = instance.operate;
		;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		// Values 0 through 3 each write their own integer, so Operate 3 becomes varint 3; a value
		// such as 4 reaches the default branch and throws.
		switch (objtemp)
		{
			case (game.net.data.StoC.SCArtifactUpgradeAdvanced_0x707.Operate)0:
			{
				ProtoBuf.ProtoWriter.WriteInt32(0, dest);
				break;
			}
			case (game.net.data.StoC.SCArtifactUpgradeAdvanced_0x707.Operate)1:
			{
				ProtoBuf.ProtoWriter.WriteInt32(1, dest);
				break;
			}
			case (game.net.data.StoC.SCArtifactUpgradeAdvanced_0x707.Operate)2:
			{
				ProtoBuf.ProtoWriter.WriteInt32(2, dest);
				break;
			}
			case (game.net.data.StoC.SCArtifactUpgradeAdvanced_0x707.Operate)3:
			{
				ProtoBuf.ProtoWriter.WriteInt32(3, dest);
				break;
			}
			default:
			{
				ProtoBuf.ProtoWriter.ThrowEnumException(dest, objtemp);
				break;
			}
		}
		// exp_pool goes in field 2 and level_advanced in field 3, both written even when zero and
		// in ascending field order.
		uint valtemp = instance.exp_pool;
		;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteUInt32(valtemp, dest);
		uint valtemp2 = instance.level_advanced;
		;
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteUInt32(valtemp2, dest);
		ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Decodes an SCArtifactUpgradeAdvanced_0x707, accepting enum values 0 to 3 and filling
	/// exp_pool and level_advanced from fields 2 and 3.
	/// </summary>
	private static game.net.data.StoC.SCArtifactUpgradeAdvanced_0x707 Read(game.net.data.StoC.SCArtifactUpgradeAdvanced_0x707 instance, ProtoBuf.ProtoReader source)
	{
		game.net.data.StoC.SCArtifactUpgradeAdvanced_0x707.Operate iftemp1 = default(game.net.data.StoC.SCArtifactUpgradeAdvanced_0x707.Operate);

		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			int uiv;
			switch (num)
			{
				case 1:
				{
					if (instance == null)
					{
						instance = new game.net.data.StoC.SCArtifactUpgradeAdvanced_0x707();
						ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					game.net.data.StoC.SCArtifactUpgradeAdvanced_0x707 objtemp = instance;

					uiv = source.ReadInt32();
					// The accepted range is wider than in the two-value messages above, so a wire
					// value of 2 or 3 is valid here, while 4 or a negative value throws.
					switch (uiv)
					{
						case 0:
							{
								iftemp1 = (game.net.data.StoC.SCArtifactUpgradeAdvanced_0x707.Operate)0;

								break;
							}
						case 1:
							{
								iftemp1 = (game.net.data.StoC.SCArtifactUpgradeAdvanced_0x707.Operate)1;

								break;
							}
						case 2:
							{
								iftemp1 = (game.net.data.StoC.SCArtifactUpgradeAdvanced_0x707.Operate)2;

								break;
							}
						case 3:
							{
								iftemp1 = (game.net.data.StoC.SCArtifactUpgradeAdvanced_0x707.Operate)3;

								break;
							}
						default:
							{
								source.ThrowEnumException(typeof(game.net.data.StoC.SCArtifactUpgradeAdvanced_0x707.Operate), uiv);
								break;
							}
					}
					objtemp.operate = iftemp1;
					break;
				}
				case 2:
				{
					if (instance == null)
					{
						instance = new game.net.data.StoC.SCArtifactUpgradeAdvanced_0x707();
						ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					// Each uint field takes the last value seen for its field number.
					instance.exp_pool = source.ReadUInt32();
					break;
				}
				case 3:
				{
					if (instance == null)
					{
						instance = new game.net.data.StoC.SCArtifactUpgradeAdvanced_0x707();
						ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					instance.level_advanced = source.ReadUInt32();
					break;
				}
				default:
				{
					if (instance == null)
					{
						instance = new game.net.data.StoC.SCArtifactUpgradeAdvanced_0x707();
						ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					// Fields beyond 3 are kept as extension data.
					source.AppendExtensionData(instance);
					break;
				}
			}
		}
		if (instance == null)
		{
			instance = new game.net.data.StoC.SCArtifactUpgradeAdvanced_0x707();
			ProtoBuf.ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// Encodes an SCArtifactUpgradeAdvancedGold_0x708. Its wire layout is identical to 0x707: a
	/// four-value enum in field 1, exp_pool in field 2 and level_advanced in field 3.
	/// </summary>
	private static void Write(game.net.data.StoC.SCArtifactUpgradeAdvancedGold_0x708 instance, ProtoBuf.ProtoWriter dest)
	{
		if (instance.GetType() != typeof(game.net.data.StoC.SCArtifactUpgradeAdvancedGold_0x708))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCArtifactUpgradeAdvancedGold_0x708), instance.GetType());
		}
		var objtemp = instance.operate;
		;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		// Only Operate 0 to 3 are encoded; anything else raises through ThrowEnumException.
		switch (objtemp)
		{
			case (game.net.data.StoC.SCArtifactUpgradeAdvancedGold_0x708.Operate)0:
			{
				ProtoBuf.ProtoWriter.WriteInt32(0, dest);
				break;
			}
			case (game.net.data.StoC.SCArtifactUpgradeAdvancedGold_0x708.Operate)1:
			{
				ProtoBuf.ProtoWriter.WriteInt32(1, dest);
				break;
			}
			case (game.net.data.StoC.SCArtifactUpgradeAdvancedGold_0x708.Operate)2:
			{
				ProtoBuf.ProtoWriter.WriteInt32(2, dest);
				break;
			}
			case (game.net.data.StoC.SCArtifactUpgradeAdvancedGold_0x708.Operate)3:
			{
				ProtoBuf.ProtoWriter.WriteInt32(3, dest);
				break;
			}
			default:
			{
				ProtoBuf.ProtoWriter.ThrowEnumException(dest, objtemp);
				break;
			}
		}
		// Both uint fields are emitted unconditionally, in field-number order, ahead of the
		// extension data.
		uint valtemp = instance.exp_pool;
		;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteUInt32(valtemp, dest);
		uint valtemp2 = instance.level_advanced;
		;
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteUInt32(valtemp2, dest);
		ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Decodes an SCArtifactUpgradeAdvancedGold_0x708. Because it shares 0x707's layout, the same
	/// bytes would decode into either type with identical field values.
	/// </summary>
	private static game.net.data.StoC.SCArtifactUpgradeAdvancedGold_0x708 Read(game.net.data.StoC.SCArtifactUpgradeAdvancedGold_0x708 instance, ProtoBuf.ProtoReader source)
	{
		game.net.data.StoC.SCArtifactUpgradeAdvancedGold_0x708.Operate iftemp1 = default(game.net.data.StoC.SCArtifactUpgradeAdvancedGold_0x708.Operate);

		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			int uiv;
			switch (num)
			{
				case 1:
				{
					if (instance == null)
					{
						instance = new game.net.data.StoC.SCArtifactUpgradeAdvancedGold_0x708();
						ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					game.net.data.StoC.SCArtifactUpgradeAdvancedGold_0x708 objtemp = instance;

					uiv = source.ReadInt32();
					// Cases 0 to 3 match the values the writer accepts. Other values stop decoding
					// with an exception.
					switch (uiv)
					{
						case 0:
							{
								iftemp1 = (game.net.data.StoC.SCArtifactUpgradeAdvancedGold_0x708.Operate)0;

								break;
							}
						case 1:
							{
								iftemp1 = (game.net.data.StoC.SCArtifactUpgradeAdvancedGold_0x708.Operate)1;

								break;
							}
						case 2:
							{
								iftemp1 = (game.net.data.StoC.SCArtifactUpgradeAdvancedGold_0x708.Operate)2;

								break;
							}
						case 3:
							{
								iftemp1 = (game.net.data.StoC.SCArtifactUpgradeAdvancedGold_0x708.Operate)3;

								break;
							}
						default:
							{
								source.ThrowEnumException(typeof(game.net.data.StoC.SCArtifactUpgradeAdvancedGold_0x708.Operate), uiv);
								break;
							}
					}
					objtemp.operate = iftemp1;
					break;
				}
				case 2:
				{
					if (instance == null)
					{
						instance = new game.net.data.StoC.SCArtifactUpgradeAdvancedGold_0x708();
						ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					instance.exp_pool = source.ReadUInt32();
					break;
				}
				case 3:
				{
					if (instance == null)
					{
						instance = new game.net.data.StoC.SCArtifactUpgradeAdvancedGold_0x708();
						ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					// level_advanced comes from field 3, and a repeated field overwrites it.
					instance.level_advanced = source.ReadUInt32();
					break;
				}
				default:
				{
					if (instance == null)
					{
						instance = new game.net.data.StoC.SCArtifactUpgradeAdvancedGold_0x708();
						ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					source.AppendExtensionData(instance);
					break;
				}
			}
		}
		// Ensures the caller gets an instance even when the sub-item or stream contained no
		// fields.
		if (instance == null)
		{
			instance = new game.net.data.StoC.SCArtifactUpgradeAdvancedGold_0x708();
			ProtoBuf.ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

}
