/*
 * Encodes and decodes six buddy-list reply messages to and from protobuf wire format with
 * protobuf-net's low-level ProtoWriter and ProtoReader. Each Write checks the exact runtime type
 * and writes field 1 as a fixed enum-to-int mapping. It then writes any nested or repeated fields
 * and ends by appending extension data. Each Read loops over field headers until the reader
 * returns 0, creates the message on the first field it sees and registers it with NoteObject
 * before filling it. Nested entries go through the matching PBSerializer3 Write and Read overloads
 * inside StartSubItem and EndSubItem, so both sides must agree on field numbers and wire types.
 */
using System;
using game.net.data.StoC;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

public sealed partial class PBSerializer3 : TypeModel
{
	/// <summary>
	/// Serializes a fans-list reply in field order 1 to 6: the status, each fan entry, then four
	/// counters. The counters are written unconditionally, so a zero value still appears on the
	/// wire.
	/// </summary>
	private static void Write(SCBuddyLoadFensi_0x31F message, ProtoWriter writer)
	{
		// Subclasses are rejected, because this method writes only the fields of this exact type.
		if (message.GetType() != typeof(SCBuddyLoadFensi_0x31F))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(SCBuddyLoadFensi_0x31F), message.GetType());
		}
		SCBuddyLoadFensi_0x31F.Operate operate = message.operate;
		// The header goes out before the value is checked, so an undefined Operate throws after
		// field 1's header is already in the writer.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		SCBuddyLoadFensi_0x31F.Operate operate2 = operate;
		if (operate2 != SCBuddyLoadFensi_0x31F.Operate.OK)
		{
			if (operate2 != SCBuddyLoadFensi_0x31F.Operate.Error)
			{
				ProtoWriter.ThrowEnumException(writer, operate2);
			}
			else
			{
				ProtoWriter.WriteInt32(1, writer);
			}
		}
		else
		{
			ProtoWriter.WriteInt32(0, writer);
		}
		List<FansParam> buddys = message.buddys;
		// A null list writes nothing for field 2, and a reader cannot tell that apart from an
		// empty list.
		if (buddys != null)
		{
			List<FansParam>.Enumerator enumerator = buddys.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					FansParam fansParam = enumerator.Current;
					// Each fan is its own length-prefixed field-2 record. StartSubItem opens it,
					// the FansParam overload writes its body and EndSubItem closes it. Three fans
					// produce three separate field-2 records, not one packed block.
					ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
					SubItemToken subItemToken = ProtoWriter.StartSubItem(fansParam, writer);
					PBSerializer3.Write(fansParam, writer);
					ProtoWriter.EndSubItem(subItemToken, writer);
				}
			}
			finally
			{
				// The finally block disposes the struct enumerator even if a nested write throws.
				enumerator.Dispose();
			}
		}
		uint newfans = message.newfans;
		// Even a value of 0 costs two bytes here: one header byte, (3 << 3) | 0 = 24, and one
		// varint byte for the value.
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(newfans, writer);
		uint newevent = message.newevent;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(newevent, writer);
		uint flowers = message.flowers;
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(flowers, writer);
		uint newflower = message.newflower;
		ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(newflower, writer);
		// Unknown fields captured by an earlier Read are written last, after all known fields.
		ProtoWriter.AppendExtensionData(message, writer);
	}

	/// <summary>
	/// Passing null lets this method create the message, and passing an instance fills it in place.
	/// Fields may arrive in any order or repeat, and a later scalar value overwrites an earlier
	/// one.
	/// </summary>
	private static SCBuddyLoadFensi_0x31F Read(SCBuddyLoadFensi_0x31F message, ProtoReader reader)
	{
		int field;
		// ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
		// loop.
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (field != 1)
			{
				if (field != 2)
				{
					if (field != 3)
					{
						if (field != 4)
						{
							if (field != 5)
							{
								if (field != 6)
								{
									// A field number outside 1 to 6 is stored in the message's
									// extension data, which Write appends at the end.
									if (message == null)
									{
										// NoteObject records the new instance with the reader
										// right after creation, before any field is read into it.
										SCBuddyLoadFensi_0x31F created = new SCBuddyLoadFensi_0x31F();
										ProtoReader.NoteObject(created, reader);
										message = created;
									}
									reader.AppendExtensionData(message);
								}
								else
								{
									if (message == null)
									{
										SCBuddyLoadFensi_0x31F created = new SCBuddyLoadFensi_0x31F();
										ProtoReader.NoteObject(created, reader);
										message = created;
									}
									message.newflower = reader.ReadUInt32();
								}
							}
							else
							{
								if (message == null)
								{
									SCBuddyLoadFensi_0x31F created = new SCBuddyLoadFensi_0x31F();
									ProtoReader.NoteObject(created, reader);
									message = created;
								}
								message.flowers = reader.ReadUInt32();
							}
						}
						else
						{
							if (message == null)
							{
								SCBuddyLoadFensi_0x31F created = new SCBuddyLoadFensi_0x31F();
								ProtoReader.NoteObject(created, reader);
								message = created;
							}
							message.newevent = reader.ReadUInt32();
						}
					}
					else
					{
						if (message == null)
						{
							SCBuddyLoadFensi_0x31F created = new SCBuddyLoadFensi_0x31F();
							ProtoReader.NoteObject(created, reader);
							message = created;
						}
						message.newfans = reader.ReadUInt32();
					}
				}
				else
				{
					if (message == null)
					{
						SCBuddyLoadFensi_0x31F created = new SCBuddyLoadFensi_0x31F();
						ProtoReader.NoteObject(created, reader);
						message = created;
					}
					List<FansParam> buddys = message.buddys;
					if (buddys == null)
					{
						buddys = new List<FansParam>();
					}
					// The field number is saved so this loop can take every following field-2
					// record in one pass. TryReadFieldHeader consumes the next header only if it
					// matches and otherwise leaves it for the outer loop.
					int fieldNumber = reader.FieldNumber;
					do
					{
						List<FansParam> list = buddys;
						SubItemToken token = ProtoReader.StartSubItem(reader);
						// Passing null makes the FansParam overload create a fresh entry for each
						// record.
						FansParam item = PBSerializer3.Read((FansParam)null, reader);
						ProtoReader.EndSubItem(token, reader);
						list.Add(item);
					}
					while (reader.TryReadFieldHeader(fieldNumber));
				}
			}
			else
			{
				if (message == null)
				{
					SCBuddyLoadFensi_0x31F created = new SCBuddyLoadFensi_0x31F();
					ProtoReader.NoteObject(created, reader);
					message = created;
				}
				int enumValue = reader.ReadInt32();
				// The enum travels as a plain int, 0 for OK and 1 for Error. Any
				// other number throws rather than storing an undefined Operate value, and it must
				// match the mapping in Write.
				if (enumValue != 0)
				{
					if (enumValue != 1)
					{
						reader.ThrowEnumException(typeof(SCBuddyLoadFensi_0x31F.Operate), enumValue);
					}
					else
					{
						message.operate = SCBuddyLoadFensi_0x31F.Operate.Error;
					}
				}
				else
				{
					message.operate = SCBuddyLoadFensi_0x31F.Operate.OK;
				}
			}
		}
		// An empty input never enters the loop, so a default message is created here and the
		// method never returns null.
		if (message == null)
		{
			SCBuddyLoadFensi_0x31F created = new SCBuddyLoadFensi_0x31F();
			ProtoReader.NoteObject(created, reader);
			message = created;
		}
		return message;
	}

	/// <summary>
	/// Serializes an add-buddy reply: the status in field 1, the optional buddy entry in field 2
	/// and each name as its own field-3 string.
	/// </summary>
	private static void Write(SCBuddyAddBuddy_0x320 message, ProtoWriter writer)
	{
		if (message.GetType() != typeof(SCBuddyAddBuddy_0x320))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(SCBuddyAddBuddy_0x320), message.GetType());
		}
		SCBuddyAddBuddy_0x320.Operate operate = message.operate;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		SCBuddyAddBuddy_0x320.Operate operate2 = operate;
		// Wire values 0 to 4 follow the order OK, Error, Had,
		// Full, Many. Read must use the same table.
		switch (operate2)
		{
		case SCBuddyAddBuddy_0x320.Operate.OK:
			ProtoWriter.WriteInt32(0, writer);
			break;
		case SCBuddyAddBuddy_0x320.Operate.Error:
			ProtoWriter.WriteInt32(1, writer);
			break;
		case SCBuddyAddBuddy_0x320.Operate.Had:
			ProtoWriter.WriteInt32(2, writer);
			break;
		case SCBuddyAddBuddy_0x320.Operate.Full:
			ProtoWriter.WriteInt32(3, writer);
			break;
		case SCBuddyAddBuddy_0x320.Operate.Many:
			ProtoWriter.WriteInt32(4, writer);
			break;
		default:
			ProtoWriter.ThrowEnumException(writer, operate2);
			break;
		}
		BuddyParam buddy = message.buddy;
		// A null buddy omits field 2 entirely.
		if (buddy != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			SubItemToken subItemToken = ProtoWriter.StartSubItem(buddy, writer);
			PBSerializer3.Write(buddy, writer);
			ProtoWriter.EndSubItem(subItemToken, writer);
		}
		List<string> names = message.names;
		if (names != null)
		{
			List<string>.Enumerator enumerator = names.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					string value = enumerator.Current;
					// Each name gets its own header and a length-prefixed UTF-8 string.
					ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
					ProtoWriter.WriteString(value, writer);
				}
			}
			finally
			{
				enumerator.Dispose();
			}
		}
		ProtoWriter.AppendExtensionData(message, writer);
	}

	/// <summary>
	/// Decodes an add-buddy reply. Scalars are overwritten, but field 2 is merged into any buddy
	/// already on the message.
	/// </summary>
	private static SCBuddyAddBuddy_0x320 Read(SCBuddyAddBuddy_0x320 message, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (field != 1)
			{
				if (field != 2)
				{
					if (field != 3)
					{
						if (message == null)
						{
							SCBuddyAddBuddy_0x320 created = new SCBuddyAddBuddy_0x320();
							ProtoReader.NoteObject(created, reader);
							message = created;
						}
						reader.AppendExtensionData(message);
					}
					else
					{
						if (message == null)
						{
							SCBuddyAddBuddy_0x320 created = new SCBuddyAddBuddy_0x320();
							ProtoReader.NoteObject(created, reader);
							message = created;
						}
						List<string> list = message.names;
						if (list == null)
						{
							list = new List<string>();
						}
						// Consecutive field-3 strings are read in one pass. A field-3 record that
						// comes after some other field re-enters this branch.
						int fieldNumber = reader.FieldNumber;
						do
						{
							list.Add(reader.ReadString());
						}
						while (reader.TryReadFieldHeader(fieldNumber));
					}
				}
				else
				{
					if (message == null)
					{
						SCBuddyAddBuddy_0x320 created = new SCBuddyAddBuddy_0x320();
						ProtoReader.NoteObject(created, reader);
						message = created;
					}
					SCBuddyAddBuddy_0x320 target = message;
					BuddyParam buddy = target.buddy;
					SubItemToken token = ProtoReader.StartSubItem(reader);
					// The existing buddy is handed to the nested Read, so a second field-2 record
					// fills the same object instead of discarding the first.
					BuddyParam buddyParam = PBSerializer3.Read(buddy, reader);
					ProtoReader.EndSubItem(token, reader);
					// Only a non-null result replaces the stored buddy.
					if (buddyParam != null)
					{
						target.buddy = buddyParam;
					}
				}
			}
			else
			{
				if (message == null)
				{
					SCBuddyAddBuddy_0x320 created = new SCBuddyAddBuddy_0x320();
					ProtoReader.NoteObject(created, reader);
					message = created;
				}
				int enumValue = reader.ReadInt32();
				// Accepts only 0 to 4, the reverse of Write's table, and other numbers throw.
				switch (enumValue)
				{
				case 0:
					message.operate = SCBuddyAddBuddy_0x320.Operate.OK;
					break;
				case 1:
					message.operate = SCBuddyAddBuddy_0x320.Operate.Error;
					break;
				case 2:
					message.operate = SCBuddyAddBuddy_0x320.Operate.Had;
					break;
				case 3:
					message.operate = SCBuddyAddBuddy_0x320.Operate.Full;
					break;
				case 4:
					message.operate = SCBuddyAddBuddy_0x320.Operate.Many;
					break;
				default:
					reader.ThrowEnumException(typeof(SCBuddyAddBuddy_0x320.Operate), enumValue);
					break;
				}
			}
		}
		if (message == null)
		{
			SCBuddyAddBuddy_0x320 created = new SCBuddyAddBuddy_0x320();
			ProtoReader.NoteObject(created, reader);
			message = created;
		}
		return message;
	}

	/// <summary>
	/// Serializes a delete-buddy reply, which carries only its status and any extension data.
	/// </summary>
	private static void Write(SCBuddyDelBuddy_0x321 message, ProtoWriter writer)
	{
		if (message.GetType() != typeof(SCBuddyDelBuddy_0x321))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(SCBuddyDelBuddy_0x321), message.GetType());
		}
		SCBuddyDelBuddy_0x321.Operate current = message.operate;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		SCBuddyDelBuddy_0x321.Operate operate = current;
		// OK is written as 0 and Error as 1. Operate is the only known field in this
		// message.
		if (operate != SCBuddyDelBuddy_0x321.Operate.OK)
		{
			if (operate != SCBuddyDelBuddy_0x321.Operate.Error)
			{
				ProtoWriter.ThrowEnumException(writer, operate);
			}
			else
			{
				ProtoWriter.WriteInt32(1, writer);
			}
		}
		else
		{
			ProtoWriter.WriteInt32(0, writer);
		}
		ProtoWriter.AppendExtensionData(message, writer);
	}

	/// <summary>
	/// Decodes a delete-buddy reply. Any field other than 1 goes to extension data.
	/// </summary>
	private static SCBuddyDelBuddy_0x321 Read(SCBuddyDelBuddy_0x321 message, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (field != 1)
			{
				if (message == null)
				{
					SCBuddyDelBuddy_0x321 created = new SCBuddyDelBuddy_0x321();
					ProtoReader.NoteObject(created, reader);
					message = created;
				}
				reader.AppendExtensionData(message);
			}
			else
			{
				if (message == null)
				{
					SCBuddyDelBuddy_0x321 created = new SCBuddyDelBuddy_0x321();
					ProtoReader.NoteObject(created, reader);
					message = created;
				}
				int enumValue = reader.ReadInt32();
				if (enumValue != 0)
				{
					if (enumValue != 1)
					{
						reader.ThrowEnumException(typeof(SCBuddyDelBuddy_0x321.Operate), enumValue);
					}
					else
					{
						message.operate = SCBuddyDelBuddy_0x321.Operate.Error;
					}
				}
				else
				{
					message.operate = SCBuddyDelBuddy_0x321.Operate.OK;
				}
			}
		}
		// An empty input yields a new message with operate left as the new instance has it.
		if (message == null)
		{
			SCBuddyDelBuddy_0x321 created = new SCBuddyDelBuddy_0x321();
			ProtoReader.NoteObject(created, reader);
			message = created;
		}
		return message;
	}

	/// <summary>
	/// Serializes an add-blacklist reply with the same layout and status table as the add-buddy
	/// reply, but with a BlackParam in field 2.
	/// </summary>
	private static void Write(SCBuddyAddBlacklist_0x322 message, ProtoWriter writer)
	{
		if (message.GetType() != typeof(SCBuddyAddBlacklist_0x322))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(SCBuddyAddBlacklist_0x322), message.GetType());
		}
		SCBuddyAddBlacklist_0x322.Operate operate = message.operate;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		SCBuddyAddBlacklist_0x322.Operate operate2 = operate;
		// OK, Error, Had, Full and Many map to 0 through 4, and the Read below decodes them in the
		// same order.
		switch (operate2)
		{
		case SCBuddyAddBlacklist_0x322.Operate.OK:
			ProtoWriter.WriteInt32(0, writer);
			break;
		case SCBuddyAddBlacklist_0x322.Operate.Error:
			ProtoWriter.WriteInt32(1, writer);
			break;
		case SCBuddyAddBlacklist_0x322.Operate.Had:
			ProtoWriter.WriteInt32(2, writer);
			break;
		case SCBuddyAddBlacklist_0x322.Operate.Full:
			ProtoWriter.WriteInt32(3, writer);
			break;
		case SCBuddyAddBlacklist_0x322.Operate.Many:
			ProtoWriter.WriteInt32(4, writer);
			break;
		default:
			ProtoWriter.ThrowEnumException(writer, operate2);
			break;
		}
		BlackParam black = message.black;
		// Field 2 appears only when an entry is set.
		if (black != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			SubItemToken subItemToken = ProtoWriter.StartSubItem(black, writer);
			PBSerializer3.Write(black, writer);
			ProtoWriter.EndSubItem(subItemToken, writer);
		}
		List<string> names = message.names;
		if (names != null)
		{
			List<string>.Enumerator enumerator = names.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					string value = enumerator.Current;
					ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
					ProtoWriter.WriteString(value, writer);
				}
			}
			finally
			{
				enumerator.Dispose();
			}
		}
		ProtoWriter.AppendExtensionData(message, writer);
	}

	/// <summary>
	/// Decodes an add-blacklist reply. Field 2 merges into the existing BlackParam, field 3
	/// collects strings and any other field is kept as extension data.
	/// </summary>
	private static SCBuddyAddBlacklist_0x322 Read(SCBuddyAddBlacklist_0x322 message, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (field != 1)
			{
				if (field != 2)
				{
					if (field != 3)
					{
						if (message == null)
						{
							SCBuddyAddBlacklist_0x322 created = new SCBuddyAddBlacklist_0x322();
							ProtoReader.NoteObject(created, reader);
							message = created;
						}
						reader.AppendExtensionData(message);
					}
					else
					{
						if (message == null)
						{
							SCBuddyAddBlacklist_0x322 created = new SCBuddyAddBlacklist_0x322();
							ProtoReader.NoteObject(created, reader);
							message = created;
						}
						List<string> list = message.names;
						if (list == null)
						{
							list = new List<string>();
						}
						int fieldNumber = reader.FieldNumber;
						do
						{
							list.Add(reader.ReadString());
						}
						while (reader.TryReadFieldHeader(fieldNumber));
					}
				}
				else
				{
					if (message == null)
					{
						SCBuddyAddBlacklist_0x322 created = new SCBuddyAddBlacklist_0x322();
						ProtoReader.NoteObject(created, reader);
						message = created;
					}
					SCBuddyAddBlacklist_0x322 target = message;
					BlackParam black = target.black;
					SubItemToken token = ProtoReader.StartSubItem(reader);
					// The existing entry is passed in so that repeated field-2 records merge, and
					// only a non-null result is stored.
					BlackParam blackParam = PBSerializer3.Read(black, reader);
					ProtoReader.EndSubItem(token, reader);
					if (blackParam != null)
					{
						target.black = blackParam;
					}
				}
			}
			else
			{
				if (message == null)
				{
					SCBuddyAddBlacklist_0x322 created = new SCBuddyAddBlacklist_0x322();
					ProtoReader.NoteObject(created, reader);
					message = created;
				}
				int enumValue = reader.ReadInt32();
				// Numbers outside 0 to 4 throw instead of storing an undefined status.
				switch (enumValue)
				{
				case 0:
					message.operate = SCBuddyAddBlacklist_0x322.Operate.OK;
					break;
				case 1:
					message.operate = SCBuddyAddBlacklist_0x322.Operate.Error;
					break;
				case 2:
					message.operate = SCBuddyAddBlacklist_0x322.Operate.Had;
					break;
				case 3:
					message.operate = SCBuddyAddBlacklist_0x322.Operate.Full;
					break;
				case 4:
					message.operate = SCBuddyAddBlacklist_0x322.Operate.Many;
					break;
				default:
					reader.ThrowEnumException(typeof(SCBuddyAddBlacklist_0x322.Operate), enumValue);
					break;
				}
			}
		}
		if (message == null)
		{
			SCBuddyAddBlacklist_0x322 created = new SCBuddyAddBlacklist_0x322();
			ProtoReader.NoteObject(created, reader);
			message = created;
		}
		return message;
	}

	/// <summary>
	/// Serializes a delete-blacklist reply: the status field followed by extension data.
	/// </summary>
	private static void Write(SCBuddyDelBlacklist_0x323 message, ProtoWriter writer)
	{
		if (message.GetType() != typeof(SCBuddyDelBlacklist_0x323))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(SCBuddyDelBlacklist_0x323), message.GetType());
		}
		SCBuddyDelBlacklist_0x323.Operate current = message.operate;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		SCBuddyDelBlacklist_0x323.Operate operate = current;
		// OK encodes as 0 and Error as 1, and any other value throws.
		if (operate != SCBuddyDelBlacklist_0x323.Operate.OK)
		{
			if (operate != SCBuddyDelBlacklist_0x323.Operate.Error)
			{
				ProtoWriter.ThrowEnumException(writer, operate);
			}
			else
			{
				ProtoWriter.WriteInt32(1, writer);
			}
		}
		else
		{
			ProtoWriter.WriteInt32(0, writer);
		}
		ProtoWriter.AppendExtensionData(message, writer);
	}

	/// <summary>
	/// Decodes a delete-blacklist reply. An input without field 1 leaves operate as the new
	/// instance has it.
	/// </summary>
	private static SCBuddyDelBlacklist_0x323 Read(SCBuddyDelBlacklist_0x323 message, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (field != 1)
			{
				if (message == null)
				{
					SCBuddyDelBlacklist_0x323 created = new SCBuddyDelBlacklist_0x323();
					ProtoReader.NoteObject(created, reader);
					message = created;
				}
				reader.AppendExtensionData(message);
			}
			else
			{
				if (message == null)
				{
					SCBuddyDelBlacklist_0x323 created = new SCBuddyDelBlacklist_0x323();
					ProtoReader.NoteObject(created, reader);
					message = created;
				}
				int enumValue = reader.ReadInt32();
				// Accepts only 0 and 1, the same values Write produces.
				if (enumValue != 0)
				{
					if (enumValue != 1)
					{
						reader.ThrowEnumException(typeof(SCBuddyDelBlacklist_0x323.Operate), enumValue);
					}
					else
					{
						message.operate = SCBuddyDelBlacklist_0x323.Operate.Error;
					}
				}
				else
				{
					message.operate = SCBuddyDelBlacklist_0x323.Operate.OK;
				}
			}
		}
		if (message == null)
		{
			SCBuddyDelBlacklist_0x323 created = new SCBuddyDelBlacklist_0x323();
			ProtoReader.NoteObject(created, reader);
			message = created;
		}
		return message;
	}

	/// <summary>
	/// Serializes a contact-list reply in the same layout as the fans-list reply, but with
	/// ContactParam entries in field 2.
	/// </summary>
	private static void Write(SCBuddyLoadContact_0x324 message, ProtoWriter writer)
	{
		if (message.GetType() != typeof(SCBuddyLoadContact_0x324))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(SCBuddyLoadContact_0x324), message.GetType());
		}
		SCBuddyLoadContact_0x324.Operate operate = message.operate;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		SCBuddyLoadContact_0x324.Operate operate2 = operate;
		// OK encodes as 0 and Error as 1. Undefined values throw before any
		// contact entries are written.
		if (operate2 != SCBuddyLoadContact_0x324.Operate.OK)
		{
			if (operate2 != SCBuddyLoadContact_0x324.Operate.Error)
			{
				ProtoWriter.ThrowEnumException(writer, operate2);
			}
			else
			{
				ProtoWriter.WriteInt32(1, writer);
			}
		}
		else
		{
			ProtoWriter.WriteInt32(0, writer);
		}
		List<ContactParam> buddys = message.buddys;
		if (buddys != null)
		{
			List<ContactParam>.Enumerator enumerator = buddys.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					ContactParam contactParam = enumerator.Current;
					// Each contact is written as its own length-prefixed field-2 record.
					ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
					SubItemToken subItemToken = ProtoWriter.StartSubItem(contactParam, writer);
					PBSerializer3.Write(contactParam, writer);
					ProtoWriter.EndSubItem(subItemToken, writer);
				}
			}
			finally
			{
				enumerator.Dispose();
			}
		}
		// The four counters are written even when zero, in field order 3 to 6.
		uint newfans = message.newfans;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(newfans, writer);
		uint newevent = message.newevent;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(newevent, writer);
		uint flowers = message.flowers;
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(flowers, writer);
		uint newflower = message.newflower;
		ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(newflower, writer);
		// Extension data from an earlier read is appended after all known fields.
		ProtoWriter.AppendExtensionData(message, writer);
	}
}
