/*
 * Serializes and deserializes a group of server-to-client messages with protobuf-net, inside a
 * partial TypeModel. Each Write first rejects any runtime type other than the exact message type.
 * It then writes the known fields in ascending field-number order and ends with any stored
 * extension data. Each Read loops over field headers and dispatches on the field number. It
 * creates the target object the first time a field arrives, sends unrecognised fields to extension
 * data, and still returns a fresh object when the input has no fields. Nested messages are
 * bracketed by StartSubItem/EndSubItem and handed to the Read or Write overload for the nested
 * type.
 */
using System;
using System.Collections.Generic;
using game.net.data.StoC;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class PBSerializer3 : TypeModel
{
	// game.net.data.StoC.SCGeneralParamUpdateAll_0x127
	private static SCGeneralParamUpdateAll_0x127 Read(SCGeneralParamUpdateAll_0x127 obj, ProtoReader reader)
	{
		// num holds the field number of each header in turn; ReadFieldHeader yields zero at the
		// end of the current message or sub-item, which ends the loop.
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			// Field 1 is the repeated parameter list; any other field number is kept as extension
			// data, so the parameter is not lost and can be written back later.
			if (num != 1)
			{
				// obj is null unless the caller passed an instance to merge into. The object is
				// created on the first field and registered with the reader through NoteObject
				// before any of its data is read.
				if (obj == null)
				{
					SCGeneralParamUpdateAll_0x127 created = new SCGeneralParamUpdateAll_0x127();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// AppendExtensionData consumes the whole unknown field, whatever its wire type,
				// and stores it on obj so the reader stays aligned with the next header.
				reader.AppendExtensionData(obj);
			}
			else
			{
				if (obj == null)
				{
					SCGeneralParamUpdateAll_0x127 created = new SCGeneralParamUpdateAll_0x127();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// Elements are added to whatever list obj.param already holds, so reading into an
				// existing object appends rather than replaces.
				List<SCGeneralParamOneParam> list = obj.param;
				if (list == null)
				{
					list = new List<SCGeneralParamOneParam>();
				}
				// The field number is kept so the inner loop can drain consecutive entries of the
				// same field. TryReadFieldHeader advances only when the next header carries this
				// number. Three back-to-back field-1 entries are therefore read in one pass. A
				// field-1 entry that comes after some other field re-enters this branch through
				// the outer loop.
				int fieldNumber = reader.FieldNumber;
				do
				{
					List<SCGeneralParamOneParam> items = list;
					// Each element is a length-delimited sub-message. The token bounds it so the
					// nested Read stops at its end. Passing null makes that Read create a new
					// element rather than merge into one.
					SubItemToken token = ProtoReader.StartSubItem(reader);
					SCGeneralParamOneParam item = Read((SCGeneralParamOneParam)null, reader);
					ProtoReader.EndSubItem(token, reader);
					items.Add(item);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
			}
		}
		// An empty payload, with zero fields, still produces a non-null message instead of
		// returning null to the caller.
		if (obj == null)
		{
			SCGeneralParamUpdateAll_0x127 created = new SCGeneralParamUpdateAll_0x127();
			ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}

	private static void Write(SCGuildRequestAccept_0x128 obj, ProtoWriter writer)
	{
		// Only the exact type is accepted; a subclass would carry members this writer does not
		// know about, so ThrowUnexpectedSubtype raises instead of silently dropping them.
		if (obj.GetType() != typeof(SCGuildRequestAccept_0x128))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(SCGuildRequestAccept_0x128), obj.GetType());
		}
		bool state = obj.state;
		// state is written even when false, so field 1 is always present on the wire for this
		// message.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteBoolean(state, writer);
		// Extension data is written after the known fields, which lets fields collected by Read be
		// emitted again unchanged.
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static SCGuildRequestAccept_0x128 Read(SCGuildRequestAccept_0x128 obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (obj == null)
				{
					SCGuildRequestAccept_0x128 created = new SCGuildRequestAccept_0x128();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				reader.AppendExtensionData(obj);
			}
			else
			{
				if (obj == null)
				{
					SCGuildRequestAccept_0x128 created = new SCGuildRequestAccept_0x128();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// If field 1 appears more than once, each read overwrites the previous one, so the
				// last occurrence wins.
				obj.state = reader.ReadBoolean();
			}
		}
		if (obj == null)
		{
			SCGuildRequestAccept_0x128 created = new SCGuildRequestAccept_0x128();
			ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}

	private static void Write(SCGuildRequestRefuse_0x129 obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(SCGuildRequestRefuse_0x129))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(SCGuildRequestRefuse_0x129), obj.GetType());
		}
		bool state = obj.state;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteBoolean(state, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static SCGuildRequestRefuse_0x129 Read(SCGuildRequestRefuse_0x129 obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (obj == null)
				{
					SCGuildRequestRefuse_0x129 created = new SCGuildRequestRefuse_0x129();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				reader.AppendExtensionData(obj);
			}
			else
			{
				if (obj == null)
				{
					SCGuildRequestRefuse_0x129 created = new SCGuildRequestRefuse_0x129();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// Same dispatch as the accept message: field 1 fills state, and every other field
				// number goes to extension data.
				obj.state = reader.ReadBoolean();
			}
		}
		if (obj == null)
		{
			SCGuildRequestRefuse_0x129 created = new SCGuildRequestRefuse_0x129();
			ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}

	private static void Write(SCFormationUpdate_0x12a obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(SCFormationUpdate_0x12a))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(SCFormationUpdate_0x12a), obj.GetType());
		}
		bool state = obj.state;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteBoolean(state, writer);
		// code goes out as field 2 only when it is neither null nor empty. A message whose code is
		// "" therefore carries just field 1, and the reader leaves code at whatever the object
		// already held.
		string code = obj.code;
		if (code != null && !(code == ""))
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			ProtoWriter.WriteString(code, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static SCFormationUpdate_0x12a Read(SCFormationUpdate_0x12a obj, ProtoReader reader)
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
						SCFormationUpdate_0x12a created = new SCFormationUpdate_0x12a();
						ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					reader.AppendExtensionData(obj);
				}
				else
				{
					if (obj == null)
					{
						SCFormationUpdate_0x12a created = new SCFormationUpdate_0x12a();
						ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					SCFormationUpdate_0x12a target = obj;
					string text = reader.ReadString();
					// The null check keeps an existing code value instead of replacing it with
					// null.
					if (text != null)
					{
						target.code = text;
					}
				}
			}
			else
			{
				if (obj == null)
				{
					SCFormationUpdate_0x12a created = new SCFormationUpdate_0x12a();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// state is field 1, read as a varint boolean to match the Variant header written
				// above.
				obj.state = reader.ReadBoolean();
			}
		}
		if (obj == null)
		{
			SCFormationUpdate_0x12a created = new SCFormationUpdate_0x12a();
			ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}

	private static void Write(SCGuildDescEdit_0x12b obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(SCGuildDescEdit_0x12b))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(SCGuildDescEdit_0x12b), obj.GetType());
		}
		bool state = obj.state;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteBoolean(state, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static SCGuildDescEdit_0x12b Read(SCGuildDescEdit_0x12b obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (obj == null)
				{
					SCGuildDescEdit_0x12b created = new SCGuildDescEdit_0x12b();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				reader.AppendExtensionData(obj);
			}
			else
			{
				if (obj == null)
				{
					SCGuildDescEdit_0x12b created = new SCGuildDescEdit_0x12b();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// Single-field message: only field 1 is mapped, so everything else lands in
				// extension data.
				obj.state = reader.ReadBoolean();
			}
		}
		if (obj == null)
		{
			SCGuildDescEdit_0x12b created = new SCGuildDescEdit_0x12b();
			ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}

	private static void Write(SCGuildAnnouncementEdit_0x12c obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(SCGuildAnnouncementEdit_0x12c))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(SCGuildAnnouncementEdit_0x12c), obj.GetType());
		}
		bool state = obj.state;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteBoolean(state, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static SCGuildAnnouncementEdit_0x12c Read(SCGuildAnnouncementEdit_0x12c obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (obj == null)
				{
					SCGuildAnnouncementEdit_0x12c created = new SCGuildAnnouncementEdit_0x12c();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				reader.AppendExtensionData(obj);
			}
			else
			{
				if (obj == null)
				{
					SCGuildAnnouncementEdit_0x12c created = new SCGuildAnnouncementEdit_0x12c();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// Same pattern again, with state as the only known field.
				obj.state = reader.ReadBoolean();
			}
		}
		if (obj == null)
		{
			SCGuildAnnouncementEdit_0x12c created = new SCGuildAnnouncementEdit_0x12c();
			ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}

	private static void Write(SCGuildDonate_0x12d obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(SCGuildDonate_0x12d))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(SCGuildDonate_0x12d), obj.GetType());
		}
		bool state = obj.state;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteBoolean(state, writer);
		int gexp = obj.gexp;
		// The six int fields 2 to 7 use SignedVariant, i.e. zigzag encoding, so a negative amount
		// such as -1 takes one byte instead of ten. The reader must decode them the same way.
		ProtoWriter.WriteFieldHeader(2, WireType.SignedVariant, writer);
		ProtoWriter.WriteInt32(gexp, writer);
		int contribution = obj.contribution;
		ProtoWriter.WriteFieldHeader(3, WireType.SignedVariant, writer);
		ProtoWriter.WriteInt32(contribution, writer);
		int fame = obj.fame;
		ProtoWriter.WriteFieldHeader(4, WireType.SignedVariant, writer);
		ProtoWriter.WriteInt32(fame, writer);
		int money = obj.money;
		ProtoWriter.WriteFieldHeader(5, WireType.SignedVariant, writer);
		ProtoWriter.WriteInt32(money, writer);
		int gold = obj.gold;
		ProtoWriter.WriteFieldHeader(6, WireType.SignedVariant, writer);
		ProtoWriter.WriteInt32(gold, writer);
		int glevel = obj.glevel;
		ProtoWriter.WriteFieldHeader(7, WireType.SignedVariant, writer);
		ProtoWriter.WriteInt32(glevel, writer);
		List<Treasure> bonus = obj.bonus;
		// A null bonus list writes nothing. An empty list also writes nothing, since the loop body
		// never runs. The reader cannot tell these two cases apart.
		if (bonus != null)
		{
			List<Treasure> list = bonus;
			using (List<Treasure>.Enumerator enumerator = list.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					Treasure current = enumerator.Current;
					// Each Treasure gets its own field-8 header, so the list is sent as repeated
					// length-delimited entries in list order.
					ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
					// StartSubItem reserves the length prefix for the nested message, and
					// EndSubItem fills it in once the Treasure has been written.
					SubItemToken token = ProtoWriter.StartSubItem(current, writer);
					Write(current, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static SCGuildDonate_0x12d Read(SCGuildDonate_0x12d obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			// The nested ifs map field numbers 1 through 8 to members. Any number outside that
			// range falls through to extension data at the innermost branch.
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
											if (obj == null)
											{
												SCGuildDonate_0x12d created = new SCGuildDonate_0x12d();
												ProtoReader.NoteObject(created, reader);
												obj = created;
											}
											reader.AppendExtensionData(obj);
										}
										else
										{
											if (obj == null)
											{
												SCGuildDonate_0x12d created = new SCGuildDonate_0x12d();
												ProtoReader.NoteObject(created, reader);
												obj = created;
											}
											// Treasures are added to the existing bonus list when
											// there is one, using the same
											// drain-consecutive-entries loop as the parameter
											// list.
											List<Treasure> list = obj.bonus;
											if (list == null)
											{
												list = new List<Treasure>();
											}
											int fieldNumber = reader.FieldNumber;
											do
											{
												List<Treasure> items = list;
												SubItemToken token = ProtoReader.StartSubItem(reader);
												Treasure item = Read((Treasure)null, reader);
												ProtoReader.EndSubItem(token, reader);
												items.Add(item);
											}
											while (reader.TryReadFieldHeader(fieldNumber));
										}
									}
									else
									{
										if (obj == null)
										{
											SCGuildDonate_0x12d created = new SCGuildDonate_0x12d();
											ProtoReader.NoteObject(created, reader);
											obj = created;
										}
										SCGuildDonate_0x12d target = obj;
										// Hint marks the pending varint as zigzag-encoded,
										// matching Write. Without it a wire value of 1 would read
										// back as 1 instead of -1.
										reader.Hint(WireType.SignedVariant);
										target.glevel = reader.ReadInt32();
									}
								}
								else
								{
									if (obj == null)
									{
										SCGuildDonate_0x12d created = new SCGuildDonate_0x12d();
										ProtoReader.NoteObject(created, reader);
										obj = created;
									}
									SCGuildDonate_0x12d target = obj;
									reader.Hint(WireType.SignedVariant);
									// gold is field 6, decoded with the same zigzag hint as the
									// other integer fields.
									target.gold = reader.ReadInt32();
								}
							}
							else
							{
								if (obj == null)
								{
									SCGuildDonate_0x12d created = new SCGuildDonate_0x12d();
									ProtoReader.NoteObject(created, reader);
									obj = created;
								}
								SCGuildDonate_0x12d target = obj;
								reader.Hint(WireType.SignedVariant);
								target.money = reader.ReadInt32();
							}
						}
						else
						{
							if (obj == null)
							{
								SCGuildDonate_0x12d created = new SCGuildDonate_0x12d();
								ProtoReader.NoteObject(created, reader);
								obj = created;
							}
							SCGuildDonate_0x12d target = obj;
							reader.Hint(WireType.SignedVariant);
							target.fame = reader.ReadInt32();
						}
					}
					else
					{
						if (obj == null)
						{
							SCGuildDonate_0x12d created = new SCGuildDonate_0x12d();
							ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						SCGuildDonate_0x12d target = obj;
						reader.Hint(WireType.SignedVariant);
						target.contribution = reader.ReadInt32();
					}
				}
				else
				{
					if (obj == null)
					{
						SCGuildDonate_0x12d created = new SCGuildDonate_0x12d();
						ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					SCGuildDonate_0x12d target = obj;
					reader.Hint(WireType.SignedVariant);
					// gexp is field 2; the ordering of these branches does not matter because each
					// one handles a single field number.
					target.gexp = reader.ReadInt32();
				}
			}
			else
			{
				if (obj == null)
				{
					SCGuildDonate_0x12d created = new SCGuildDonate_0x12d();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// state is field 1 and the only plain varint field in this message.
				obj.state = reader.ReadBoolean();
			}
		}
		if (obj == null)
		{
			SCGuildDonate_0x12d created = new SCGuildDonate_0x12d();
			ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}

	private static void Write(SCGuildLottery_0x12e obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(SCGuildLottery_0x12e))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(SCGuildLottery_0x12e), obj.GetType());
		}
		uint id = obj.id;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		// id is an unsigned varint with no zigzag, so it is read back with ReadUInt32 and no hint.
		ProtoWriter.WriteUInt32(id, writer);
		db_guild_message msg = obj.msg;
		// msg is omitted entirely when null, so an absent field 2 on read leaves msg untouched.
		if (msg != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(msg, writer);
			Write(msg, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static SCGuildLottery_0x12e Read(SCGuildLottery_0x12e obj, ProtoReader reader)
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
						SCGuildLottery_0x12e created = new SCGuildLottery_0x12e();
						ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					reader.AppendExtensionData(obj);
				}
				else
				{
					if (obj == null)
					{
						SCGuildLottery_0x12e created = new SCGuildLottery_0x12e();
						ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					SCGuildLottery_0x12e target = obj;
					// The current msg is passed to the nested Read, so a repeated field 2 merges
					// into the same instance instead of replacing it.
					db_guild_message existing = obj.msg;
					SubItemToken token = ProtoReader.StartSubItem(reader);
					db_guild_message msg = Read(existing, reader);
					ProtoReader.EndSubItem(token, reader);
					// msg is assigned only when the nested Read returned an object, which keeps
					// any existing value otherwise.
					if (msg != null)
					{
						target.msg = msg;
					}
				}
			}
			else
			{
				if (obj == null)
				{
					SCGuildLottery_0x12e created = new SCGuildLottery_0x12e();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// A repeated field 1 overwrites id; the last value read is kept.
				obj.id = reader.ReadUInt32();
			}
		}
		if (obj == null)
		{
			SCGuildLottery_0x12e created = new SCGuildLottery_0x12e();
			ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}

	private static void Write(SCMyGuildInfo_0x12f obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(SCMyGuildInfo_0x12f))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(SCMyGuildInfo_0x12f), obj.GetType());
		}
		SCGuildInfo info = obj.info;
		// info is written as field 2's sibling pattern here but under field 1, and only when
		// non-null.
		if (info != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(info, writer);
			Write(info, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static SCMyGuildInfo_0x12f Read(SCMyGuildInfo_0x12f obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (obj == null)
				{
					SCMyGuildInfo_0x12f created = new SCMyGuildInfo_0x12f();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				reader.AppendExtensionData(obj);
			}
			else
			{
				if (obj == null)
				{
					SCMyGuildInfo_0x12f created = new SCMyGuildInfo_0x12f();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				SCMyGuildInfo_0x12f target = obj;
				// The existing info instance, if any, is handed to the nested Read, so successive
				// field-1 entries merge their fields into one SCGuildInfo.
				SCGuildInfo existing = obj.info;
				SubItemToken token = ProtoReader.StartSubItem(reader);
				SCGuildInfo info = Read(existing, reader);
				ProtoReader.EndSubItem(token, reader);
				if (info != null)
				{
					// info is replaced only by a non-null result, so a missing or empty
					// sub-message does not clear it.
					target.info = info;
				}
			}
		}
		if (obj == null)
		{
			SCMyGuildInfo_0x12f created = new SCMyGuildInfo_0x12f();
			ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}

	private static void Write(SCApplyListDelete_0x130 obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(SCApplyListDelete_0x130))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(SCApplyListDelete_0x130), obj.GetType());
		}
		ulong gid = obj.gid;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		// gid is an unsigned 64-bit varint at field 1; it is always written, even when zero.
		ProtoWriter.WriteUInt64(gid, writer);
		SCGuildInfo info = obj.info;
		if (info != null)
		{
			// The nested info follows at field 2 and uses the same framing as the my-guild-info
			// message, just under a different field number.
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(info, writer);
			Write(info, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static SCApplyListDelete_0x130 Read(SCApplyListDelete_0x130 obj, ProtoReader reader)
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
						SCApplyListDelete_0x130 created = new SCApplyListDelete_0x130();
						ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					reader.AppendExtensionData(obj);
				}
				else
				{
					if (obj == null)
					{
						SCApplyListDelete_0x130 created = new SCApplyListDelete_0x130();
						ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					SCApplyListDelete_0x130 target = obj;
					// The existing info is merged into rather than replaced, so a second field-2
					// entry adds to the first.
					SCGuildInfo existing = obj.info;
					SubItemToken token = ProtoReader.StartSubItem(reader);
					SCGuildInfo info = Read(existing, reader);
					ProtoReader.EndSubItem(token, reader);
					if (info != null)
					{
						target.info = info;
					}
				}
			}
			else
			{
				if (obj == null)
				{
					SCApplyListDelete_0x130 created = new SCApplyListDelete_0x130();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// ReadUInt64 matches the unsigned varint written by Write, so large ids round-trip
				// without sign conversion.
				obj.gid = reader.ReadUInt64();
			}
		}
		if (obj == null)
		{
			SCApplyListDelete_0x130 created = new SCApplyListDelete_0x130();
			ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		// Like every Read here, the result is never null: the object is created on the first field
		// or, failing that, after the loop.
		return obj;
	}
}
