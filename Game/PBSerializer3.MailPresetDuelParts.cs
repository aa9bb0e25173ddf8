/*
 * Encodes and decodes protocol buffer bytes through protobuf-net's ProtoWriter and ProtoReader for
 * several server-to-client message parts: a mail entry with its attachments, three enums, and the
 * General, Formation and FormGenInfo parts of a preset duel message. Each message Write checks the
 * object's exact type, emits field headers and values in ascending field-number order, skips some
 * fields when they hold a default-like value, and ends by replaying unknown fields that an earlier
 * read stored. Each message Read loops over field headers until the reader returns zero, creates
 * its target object only when needed, and keeps unrecognized fields as extension data. Nested
 * messages are framed by StartSubItem/EndSubItem pairs around the matching overload, so
 * FormGenInfo's methods drive General's, and Mail's drive Attachment's.
 */
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class PBSerializer3 : TypeModel
{
	#region Typed serializer implementations
	/// <summary>
	/// Fields 1, 2, 6, 7, 8 and 10 are written on every call, even when they are zero or false. The
	/// strings 3 to 5 are skipped when null, and level (11) is skipped when it is 0. Example: a
	/// mail with a null sender and level 0 produces no bytes for fields 3 and 11, but it still
	/// writes read=false as field 7.
	/// </summary>
	private static void Write(game.net.data.StoC.SCCheckMailResult_0x212.Mail mail, global::ProtoBuf.ProtoWriter writer)
	{
		// Only the exact Mail type is accepted. An instance of a subclass goes to
		// ThrowUnexpectedSubtype instead of being written with only the base fields.
		if ((object)mail.GetType() != (object)typeof(game.net.data.StoC.SCCheckMailResult_0x212.Mail)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCCheckMailResult_0x212.Mail), mail.GetType());
		uint id;
		id = mail.id;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteUInt32(id, writer);
		uint type;
		type = mail.type;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteUInt32(type, writer);
		string sender;
		// Only null is skipped. An empty sender string is still written as field 3 with length 0.
		if ((sender = mail.sender) != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(sender, writer);
		}
		string title;
		if ((title = mail.title) != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(title, writer);
		}
		string content;
		if ((content = mail.content) != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(content, writer);
		}
		uint timestamp;
		timestamp = mail.timestamp;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteUInt32(timestamp, writer);
		bool read;
		read = mail.read;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteBoolean(read, writer);
		bool taken;
		taken = mail.taken;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteBoolean(taken, writer);
		List<game.net.data.StoC.SCCheckMailResult_0x212.Mail.Attachment> attachments;
		// Each attachment becomes its own field 9 record instead of a packed block, so three
		// attachments produce three headers. A null list and an empty list both write nothing.
		if ((attachments = mail.attach) != null)
		{
			List<game.net.data.StoC.SCCheckMailResult_0x212.Mail.Attachment> list;
			list = attachments;
			global::System.Collections.Generic.List<game.net.data.StoC.SCCheckMailResult_0x212.Mail.Attachment>.Enumerator enumerator;
			enumerator = list.GetEnumerator();
			try
			{
				// The list must not change while this loop runs, because List<T>'s enumerator
				// throws InvalidOperationException when it does.
				while (enumerator.MoveNext())
				{
					global::ProtoBuf.SubItemToken token;
					game.net.data.StoC.SCCheckMailResult_0x212.Mail.Attachment attachment;
					attachment = enumerator.Current;
					// WireType.String marks a length-delimited nested message. StartSubItem and
					// EndSubItem frame whatever the Attachment overload of Write emits with its
					// length, so the header, StartSubItem, Write and EndSubItem calls must stay
					// together in this order.
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, writer);
					token = global::ProtoBuf.ProtoWriter.StartSubItem(attachment, writer);
					Write(attachment, writer);
					global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
				}
			}
			finally
			{
				((global::System.IDisposable)enumerator).Dispose();
			}
		}
		bool isSystem;
		// The member issytem is read as it stands. Its value is always written as field 10, so
		// false still costs a header and one byte.
		isSystem = mail.issytem;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteBoolean(isSystem, writer);
		uint level;
		// A level of 0 is sent as absence. When field 11 is missing, the reader leaves level as
		// the target instance already holds it.
		if ((level = mail.level) != (uint)0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteUInt32(level, writer);
		}
		// Writes back the unknown fields that Read stored through AppendExtensionData, so they
		// survive a read-then-write round trip. They come after all known fields, so the output
		// order can differ from the input order.
		ProtoBuf.ProtoWriter.AppendExtensionData(mail, writer);
	}
	/// <summary>
	/// Fills the passed Mail, or a new one when null is passed. Every case repeats the null check,
	/// so the object is created once, when the first field arrives, and NoteObject registers it
	/// with the reader before any member is set. Fields may arrive in any order. A scalar field
	/// that appears twice is overwritten, so the last value wins.
	/// </summary>
	private static game.net.data.StoC.SCCheckMailResult_0x212.Mail Read(game.net.data.StoC.SCCheckMailResult_0x212.Mail mail, global::ProtoBuf.ProtoReader reader)
	{
		int fieldNumber;
		// ReadFieldHeader returns 0 at the end of the message, or at the end of the enclosing
		// sub-item when this is called for a nested record, and that ends the loop.
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
				case 1:
				{
					if (object.ReferenceEquals(mail, null))
					{
						game.net.data.StoC.SCCheckMailResult_0x212.Mail created;
						global::ProtoBuf.ProtoReader.NoteObject(created = new game.net.data.StoC.SCCheckMailResult_0x212.Mail(), reader);
						mail = created;
					}
					mail.id = reader.ReadUInt32();
					continue;
				}
				case 2:
				{
					if (object.ReferenceEquals(mail, null))
					{
						game.net.data.StoC.SCCheckMailResult_0x212.Mail created;
						global::ProtoBuf.ProtoReader.NoteObject(created = new game.net.data.StoC.SCCheckMailResult_0x212.Mail(), reader);
						mail = created;
					}
					mail.type = reader.ReadUInt32();
					continue;
				}
				case 3:
				{
					if (object.ReferenceEquals(mail, null))
					{
						game.net.data.StoC.SCCheckMailResult_0x212.Mail created;
						global::ProtoBuf.ProtoReader.NoteObject(created = new game.net.data.StoC.SCCheckMailResult_0x212.Mail(), reader);
						mail = created;
					}
					game.net.data.StoC.SCCheckMailResult_0x212.Mail target;
					string sender;
					// sender is assigned only when ReadString gives a non-null string. Otherwise
					// the member keeps its earlier value.
					if ((sender = reader.ReadString()) != null)
					{
						(target = mail).sender = sender;
					}
					continue;
				}
				case 4:
				{
					if (object.ReferenceEquals(mail, null))
					{
						game.net.data.StoC.SCCheckMailResult_0x212.Mail created;
						global::ProtoBuf.ProtoReader.NoteObject(created = new game.net.data.StoC.SCCheckMailResult_0x212.Mail(), reader);
						mail = created;
					}
					game.net.data.StoC.SCCheckMailResult_0x212.Mail target;
					string title;
					if ((title = reader.ReadString()) != null)
					{
						(target = mail).title = title;
					}
					continue;
				}
				case 5:
				{
					if (object.ReferenceEquals(mail, null))
					{
						game.net.data.StoC.SCCheckMailResult_0x212.Mail created;
						global::ProtoBuf.ProtoReader.NoteObject(created = new game.net.data.StoC.SCCheckMailResult_0x212.Mail(), reader);
						mail = created;
					}
					game.net.data.StoC.SCCheckMailResult_0x212.Mail target;
					string content;
					if ((content = reader.ReadString()) != null)
					{
						(target = mail).content = content;
					}
					continue;
				}
				case 6:
				{
					if (object.ReferenceEquals(mail, null))
					{
						game.net.data.StoC.SCCheckMailResult_0x212.Mail created;
						global::ProtoBuf.ProtoReader.NoteObject(created = new game.net.data.StoC.SCCheckMailResult_0x212.Mail(), reader);
						mail = created;
					}
					mail.timestamp = reader.ReadUInt32();
					continue;
				}
				case 7:
				{
					if (object.ReferenceEquals(mail, null))
					{
						game.net.data.StoC.SCCheckMailResult_0x212.Mail created;
						global::ProtoBuf.ProtoReader.NoteObject(created = new game.net.data.StoC.SCCheckMailResult_0x212.Mail(), reader);
						mail = created;
					}
					mail.read = reader.ReadBoolean();
					continue;
				}
				case 8:
				{
					if (object.ReferenceEquals(mail, null))
					{
						game.net.data.StoC.SCCheckMailResult_0x212.Mail created;
						global::ProtoBuf.ProtoReader.NoteObject(created = new game.net.data.StoC.SCCheckMailResult_0x212.Mail(), reader);
						mail = created;
					}
					mail.taken = reader.ReadBoolean();
					continue;
				}
				case 9:
				{
					if (object.ReferenceEquals(mail, null))
					{
						game.net.data.StoC.SCCheckMailResult_0x212.Mail created;
						global::ProtoBuf.ProtoReader.NoteObject(created = new game.net.data.StoC.SCCheckMailResult_0x212.Mail(), reader);
						mail = created;
					}
					List<game.net.data.StoC.SCCheckMailResult_0x212.Mail.Attachment> attachments;
					// When attach already holds a list, decoded attachments are appended after its
					// existing entries rather than replacing them.
					if ((attachments = mail.attach) == null)
					{
						attachments = new List<game.net.data.StoC.SCCheckMailResult_0x212.Mail.Attachment>();
					}
					// Keeping the current field number lets TryReadFieldHeader consume each
					// following field 9 header inside this loop, while a different header is left
					// for the outer loop. Example: headers 9, 9, 10 add two attachments here, and
					// then the outer switch handles 10.
					int field = reader.FieldNumber;
					do
					{
						List<game.net.data.StoC.SCCheckMailResult_0x212.Mail.Attachment> list = attachments;
						global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
						// Passing null makes the Attachment overload of Read create a fresh object
						// for each record, so no two entries share an instance.
						game.net.data.StoC.SCCheckMailResult_0x212.Mail.Attachment attachment = Read((game.net.data.StoC.SCCheckMailResult_0x212.Mail.Attachment) null, reader);
						global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
						list.Add(attachment);
					}
					while (reader.TryReadFieldHeader(field));
					continue;
				}
				case 10:
				{
					if (object.ReferenceEquals(mail, null))
					{
						game.net.data.StoC.SCCheckMailResult_0x212.Mail created;
						global::ProtoBuf.ProtoReader.NoteObject(created = new game.net.data.StoC.SCCheckMailResult_0x212.Mail(), reader);
						mail = created;
					}
					mail.issytem = reader.ReadBoolean();
					continue;
				}
				case 11:
				{
					if (object.ReferenceEquals(mail, null))
					{
						game.net.data.StoC.SCCheckMailResult_0x212.Mail created;
						global::ProtoBuf.ProtoReader.NoteObject(created = new game.net.data.StoC.SCCheckMailResult_0x212.Mail(), reader);
						mail = created;
					}
					mail.level = reader.ReadUInt32();
					continue;
				}
				default:
				{
					if (object.ReferenceEquals(mail, null))
					{
						game.net.data.StoC.SCCheckMailResult_0x212.Mail created;
						global::ProtoBuf.ProtoReader.NoteObject(created = new game.net.data.StoC.SCCheckMailResult_0x212.Mail(), reader);
						mail = created;
					}
					// An unrecognized field number is copied into the Mail's extension data rather
					// than dropped, which needs Mail to be an IExtensible. The break below leaves
					// only the switch, so the while loop goes on to the next header.
					reader.AppendExtensionData((global::ProtoBuf.IExtensible)mail);
					break;
				}
			}
		}
		// A message with no fields at all still yields a new, noted Mail. Because of this, a call
		// that passes null always gets a non-null object back.
		if (object.ReferenceEquals(mail, null))
		{
			game.net.data.StoC.SCCheckMailResult_0x212.Mail created;
			global::ProtoBuf.ProtoReader.NoteObject(created = new game.net.data.StoC.SCCheckMailResult_0x212.Mail(), reader);
			mail = created;
		}
		return mail;
	}
	/// <summary>
	/// Writes the value as field 1 through an explicit chain: SUCCESS 1, ERR_NAME 2, ERR_CODE 3,
	/// USED_CODE 4, EXPIRED 5, USED_GIFT 6. The wire number comes from this chain, not from the
	/// enum's numeric value, so the two may differ. Any value outside these six goes to
	/// ThrowEnumException.
	/// </summary>
	private static void Write(game.net.data.StoC.SCCashGiftResult_0x230.ResultType value, global::ProtoBuf.ProtoWriter writer)
	{
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
		if (value == game.net.data.StoC.SCCashGiftResult_0x230.ResultType.SUCCESS)
		{
			global::ProtoBuf.ProtoWriter.WriteInt32((int) 1, writer);
		}
		else if (value == game.net.data.StoC.SCCashGiftResult_0x230.ResultType.ERR_NAME)
		{
			global::ProtoBuf.ProtoWriter.WriteInt32((int) 2, writer);
		}
		else if (value == game.net.data.StoC.SCCashGiftResult_0x230.ResultType.ERR_CODE)
		{
			global::ProtoBuf.ProtoWriter.WriteInt32((int) 3, writer);
		}
		else if (value == game.net.data.StoC.SCCashGiftResult_0x230.ResultType.USED_CODE)
		{
			global::ProtoBuf.ProtoWriter.WriteInt32((int) 4, writer);
		}
		else if (value == game.net.data.StoC.SCCashGiftResult_0x230.ResultType.EXPIRED)
		{
			global::ProtoBuf.ProtoWriter.WriteInt32((int) 5, writer);
		}
		else if (value == game.net.data.StoC.SCCashGiftResult_0x230.ResultType.USED_GIFT)
		{
			global::ProtoBuf.ProtoWriter.WriteInt32((int) 6, writer);
		}
		else
		{
			global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
		}
	}
	/// <summary>
	/// This reverses the mapping in the Write above. Wire number 1 becomes SUCCESS and 6 becomes
	/// max_almost.
	/// </summary>
	private static game.net.data.StoC.SCCashGiftResult_0x230.ResultType Read(game.net.data.StoC.SCCashGiftResult_0x230.ResultType value, global::ProtoBuf.ProtoReader reader)
	{
		// result is replaced only by a matching case. Example: wire number 4 yields USED_CODE,
		// while 0 or 7 goes to ThrowEnumException together with the enum type and the number read.
		game.net.data.StoC.SCCashGiftResult_0x230.ResultType result = default;
		int number = reader.ReadInt32();
		switch (number)
		{
			case 1:
			{
				result = game.net.data.StoC.SCCashGiftResult_0x230.ResultType.SUCCESS;
				break;
			}
			case 2:
			{
				result = game.net.data.StoC.SCCashGiftResult_0x230.ResultType.ERR_NAME;
				break;
			}
			case 3:
			{
				result = game.net.data.StoC.SCCashGiftResult_0x230.ResultType.ERR_CODE;
				break;
			}
			case 4:
			{
				result = game.net.data.StoC.SCCashGiftResult_0x230.ResultType.USED_CODE;
				break;
			}
			case 5:
			{
				result = game.net.data.StoC.SCCashGiftResult_0x230.ResultType.EXPIRED;
				break;
			}
			case 6:
			{
				result = game.net.data.StoC.SCCashGiftResult_0x230.ResultType.USED_GIFT;
				break;
			}
			default:
			{
				reader.ThrowEnumException(typeof(game.net.data.StoC.SCCashGiftResult_0x230.ResultType), number);
				break;
			}
		}
		return result;
	}
	/// <summary>
	/// Maps OK, FAILED and REWARD to wire numbers 1, 2 and 3. Wire number 0 is not used.
	/// </summary>
	private static void Write(game.net.data.StoC.SCDummyChallengeFastComplete_0x268.State value, global::ProtoBuf.ProtoWriter writer)
	{
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
		if (value == game.net.data.StoC.SCDummyChallengeFastComplete_0x268.State.OK)
		{
			global::ProtoBuf.ProtoWriter.WriteInt32((int) 1, writer);
		}
		else if (value == game.net.data.StoC.SCDummyChallengeFastComplete_0x268.State.FAILED)
		{
			global::ProtoBuf.ProtoWriter.WriteInt32((int) 2, writer);
		}
		else if (value == game.net.data.StoC.SCDummyChallengeFastComplete_0x268.State.REWARD)
		{
			global::ProtoBuf.ProtoWriter.WriteInt32((int) 3, writer);
		}
		else
		{
			// Any value that is not one of the three listed members, such as an integer cast to
			// State, is passed to ThrowEnumException instead of being written.
			global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
		}
	}
	/// <summary>
	/// Decodes the numbers written by the State overload of Write: 1 gives OK, 2 gives FAILED and 3
	/// gives REWARD. Any other number, 0 included, goes to ThrowEnumException with the State type.
	/// </summary>
	private static game.net.data.StoC.SCDummyChallengeFastComplete_0x268.State Read(game.net.data.StoC.SCDummyChallengeFastComplete_0x268.State value, global::ProtoBuf.ProtoReader reader)
	{
		game.net.data.StoC.SCDummyChallengeFastComplete_0x268.State result = default;
		int number = reader.ReadInt32();
		switch (number)
		{
			case 1:
			{
				result = game.net.data.StoC.SCDummyChallengeFastComplete_0x268.State.OK;
				break;
			}
			case 2:
			{
				result = game.net.data.StoC.SCDummyChallengeFastComplete_0x268.State.FAILED;
				break;
			}
			case 3:
			{
				result = game.net.data.StoC.SCDummyChallengeFastComplete_0x268.State.REWARD;
				break;
			}
			default:
			{
				reader.ThrowEnumException(typeof(game.net.data.StoC.SCDummyChallengeFastComplete_0x268.State), number);
				break;
			}
		}
		return result;
	}
	/// <summary>
	/// Maps Acquire, Lose, Activate and Deactivate to wire numbers 1 to 4, checked in that order.
	/// </summary>
	private static void Write(game.net.data.StoC.SCAchievementChange_0x270.Operation value, global::ProtoBuf.ProtoWriter writer)
	{
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
		if (value == game.net.data.StoC.SCAchievementChange_0x270.Operation.Acquire)
		{
			global::ProtoBuf.ProtoWriter.WriteInt32((int) 1, writer);
		}
		else if (value == game.net.data.StoC.SCAchievementChange_0x270.Operation.Lose)
		{
			global::ProtoBuf.ProtoWriter.WriteInt32((int) 2, writer);
		}
		else if (value == game.net.data.StoC.SCAchievementChange_0x270.Operation.Activate)
		{
			global::ProtoBuf.ProtoWriter.WriteInt32((int) 3, writer);
		}
		else if (value == game.net.data.StoC.SCAchievementChange_0x270.Operation.Deactivate)
		{
			global::ProtoBuf.ProtoWriter.WriteInt32((int) 4, writer);
		}
		else
		{
			// Any value other than the four listed members is passed to ThrowEnumException instead
			// of being written.
			global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
		}
	}
	/// <summary>
	/// Reverses the Operation chain: 1 Acquire, 2 Lose, 3 Activate, 4 Deactivate. Example: a wire
	/// value of 5 matches no case and goes to ThrowEnumException.
	/// </summary>
	private static game.net.data.StoC.SCAchievementChange_0x270.Operation Read(game.net.data.StoC.SCAchievementChange_0x270.Operation value, global::ProtoBuf.ProtoReader reader)
	{
		game.net.data.StoC.SCAchievementChange_0x270.Operation result = default;
		int number = reader.ReadInt32();
		switch (number)
		{
			case 1:
			{
				result = game.net.data.StoC.SCAchievementChange_0x270.Operation.Acquire;
				break;
			}
			case 2:
			{
				result = game.net.data.StoC.SCAchievementChange_0x270.Operation.Lose;
				break;
			}
			case 3:
			{
				result = game.net.data.StoC.SCAchievementChange_0x270.Operation.Activate;
				break;
			}
			case 4:
			{
				result = game.net.data.StoC.SCAchievementChange_0x270.Operation.Deactivate;
				break;
			}
			default:
			{
				reader.ThrowEnumException(typeof(game.net.data.StoC.SCAchievementChange_0x270.Operation), number);
				break;
			}
		}
		return result;
	}
	/// <summary>
	/// idgen_temp (1) and idarmy (2) are always written. pick (3) is skipped only when it equals
	/// -1, and location (4) only when it equals 0.
	/// </summary>
	private static void Write(game.net.data.StoC.SCPresetDuel_0x2A8.General general, global::ProtoBuf.ProtoWriter writer)
	{
		if ((object)general.GetType() != (object)typeof(game.net.data.StoC.SCPresetDuel_0x2A8.General)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCPresetDuel_0x2A8.General), general.GetType());
		uint idGenTemp;
		idGenTemp = general.idgen_temp;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteUInt32(idGenTemp, writer);
		uint idArmy;
		idArmy = general.idarmy;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteUInt32(idArmy, writer);
		int pick;
		// The skip value here is -1, not 0, so a pick of 0 is written as field 3 with value 0.
		// Other negative picks are written too, and WriteInt32 of a negative number takes ten
		// bytes as a varint.
		if ((pick = general.pick) != -1)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(pick, writer);
		}
		uint location;
		if ((location = general.location) != (uint)0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteUInt32(location, writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(general, writer);
	}
	/// <summary>
	/// Uses the same create-on-first-field pattern as the Mail Read. pick is read with ReadInt32 to
	/// match WriteInt32, so negative picks other than -1 come back unchanged. A missing field 3
	/// leaves pick as the target instance already holds it.
	/// </summary>
	private static game.net.data.StoC.SCPresetDuel_0x2A8.General Read(game.net.data.StoC.SCPresetDuel_0x2A8.General general, global::ProtoBuf.ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
				case 1:
				{
					if (object.ReferenceEquals(general, null))
					{
						game.net.data.StoC.SCPresetDuel_0x2A8.General created;
						global::ProtoBuf.ProtoReader.NoteObject(created = new game.net.data.StoC.SCPresetDuel_0x2A8.General(), reader);
						general = created;
					}
					general.idgen_temp = reader.ReadUInt32();
					continue;
				}
				case 2:
				{
					if (object.ReferenceEquals(general, null))
					{
						game.net.data.StoC.SCPresetDuel_0x2A8.General created;
						global::ProtoBuf.ProtoReader.NoteObject(created = new game.net.data.StoC.SCPresetDuel_0x2A8.General(), reader);
						general = created;
					}
					general.idarmy = reader.ReadUInt32();
					continue;
				}
				case 3:
				{
					if (object.ReferenceEquals(general, null))
					{
						game.net.data.StoC.SCPresetDuel_0x2A8.General created;
						global::ProtoBuf.ProtoReader.NoteObject(created = new game.net.data.StoC.SCPresetDuel_0x2A8.General(), reader);
						general = created;
					}
					general.pick = reader.ReadInt32();
					continue;
				}
				case 4:
				{
					if (object.ReferenceEquals(general, null))
					{
						game.net.data.StoC.SCPresetDuel_0x2A8.General created;
						global::ProtoBuf.ProtoReader.NoteObject(created = new game.net.data.StoC.SCPresetDuel_0x2A8.General(), reader);
						general = created;
					}
					general.location = reader.ReadUInt32();
					continue;
				}
				default:
				{
					if (object.ReferenceEquals(general, null))
					{
						game.net.data.StoC.SCPresetDuel_0x2A8.General created;
						global::ProtoBuf.ProtoReader.NoteObject(created = new game.net.data.StoC.SCPresetDuel_0x2A8.General(), reader);
						general = created;
					}
					reader.AppendExtensionData((global::ProtoBuf.IExtensible)general);
					break;
				}
			}
		}
		if (object.ReferenceEquals(general, null))
		{
			game.net.data.StoC.SCPresetDuel_0x2A8.General created;
			global::ProtoBuf.ProtoReader.NoteObject(created = new game.net.data.StoC.SCPresetDuel_0x2A8.General(), reader);
			general = created;
		}
		return general;
	}
	/// <summary>
	/// Formation uses only field numbers 1 and 3. pick follows the same rule as in General: it is
	/// written unless it is -1.
	/// </summary>
	private static void Write(game.net.data.StoC.SCPresetDuel_0x2A8.Formation formation, global::ProtoBuf.ProtoWriter writer)
	{
		if ((object)formation.GetType() != (object)typeof(game.net.data.StoC.SCPresetDuel_0x2A8.Formation)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCPresetDuel_0x2A8.Formation), formation.GetType());
		uint formationId;
		formationId = formation.formation_id;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteUInt32(formationId, writer);
		int pick;
		if ((pick = formation.pick) != -1)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(pick, writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(formation, writer);
	}
	/// <summary>
	/// Only fields 1 and 3 are recognized. Any other number, field 2 included, falls to the default
	/// case and is kept as extension data, which Write then emits after fields 1 and 3.
	/// </summary>
	private static game.net.data.StoC.SCPresetDuel_0x2A8.Formation Read(game.net.data.StoC.SCPresetDuel_0x2A8.Formation formation, global::ProtoBuf.ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
				case 1:
				{
					if (object.ReferenceEquals(formation, null))
					{
						game.net.data.StoC.SCPresetDuel_0x2A8.Formation created;
						global::ProtoBuf.ProtoReader.NoteObject(created = new game.net.data.StoC.SCPresetDuel_0x2A8.Formation(), reader);
						formation = created;
					}
					formation.formation_id = reader.ReadUInt32();
					continue;
				}
				case 3:
				{
					if (object.ReferenceEquals(formation, null))
					{
						game.net.data.StoC.SCPresetDuel_0x2A8.Formation created;
						global::ProtoBuf.ProtoReader.NoteObject(created = new game.net.data.StoC.SCPresetDuel_0x2A8.Formation(), reader);
						formation = created;
					}
					formation.pick = reader.ReadInt32();
					continue;
				}
				default:
				{
					if (object.ReferenceEquals(formation, null))
					{
						game.net.data.StoC.SCPresetDuel_0x2A8.Formation created;
						global::ProtoBuf.ProtoReader.NoteObject(created = new game.net.data.StoC.SCPresetDuel_0x2A8.Formation(), reader);
						formation = created;
					}
					reader.AppendExtensionData((global::ProtoBuf.IExtensible)formation);
					break;
				}
			}
		}
		if (object.ReferenceEquals(formation, null))
		{
			game.net.data.StoC.SCPresetDuel_0x2A8.Formation created;
			global::ProtoBuf.ProtoReader.NoteObject(created = new game.net.data.StoC.SCPresetDuel_0x2A8.Formation(), reader);
			formation = created;
		}
		return formation;
	}
	/// <summary>
	/// Writes generals as repeated nested field 1 records, then idformation as a single packed
	/// field 2, then cur_form as field 3 only when it is nonzero. Null lists produce nothing for
	/// their field.
	/// </summary>
	private static void Write(game.net.data.StoC.SCPresetDuel_0x2A8.FormGenInfo info, global::ProtoBuf.ProtoWriter writer)
	{
		if ((object)info.GetType() != (object)typeof(game.net.data.StoC.SCPresetDuel_0x2A8.FormGenInfo)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCPresetDuel_0x2A8.FormGenInfo), info.GetType());
		List<game.net.data.StoC.SCPresetDuel_0x2A8.General> generals;
		if ((generals = info.general) != null)
		{
			global::System.Collections.Generic.List<game.net.data.StoC.SCPresetDuel_0x2A8.General>.Enumerator enumerator;
			enumerator = generals.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					global::ProtoBuf.SubItemToken token;
					game.net.data.StoC.SCPresetDuel_0x2A8.General general;
					general = enumerator.Current;
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
					token = global::ProtoBuf.ProtoWriter.StartSubItem(general, writer);
					Write(general, writer);
					global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
				}
			}
			finally
			{
				((global::System.IDisposable)enumerator).Dispose();
			}
		}
		List<uint> formationIds;
		if ((formationIds = info.idformation) != null)
		{
			List<uint> list;
			list = formationIds;
			// Packed encoding: one header for field 2 with wire type String, then a
			// length-delimited block holding only varints. SetPackedField(2), called after
			// StartSubItem, makes the field 2 headers written in the loop be left out. Example:
			// ids 3 and 300 give the header, a length of 3, then 1 byte for 3 and 2 bytes for 300.
			// A non-null empty list still writes the header with a length of 0.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.SubItemToken token;
			token = global::ProtoBuf.ProtoWriter.StartSubItem(list, writer);
			global::ProtoBuf.ProtoWriter.SetPackedField(2, writer);
			global::System.Collections.Generic.List<uint>.Enumerator enumerator;
			enumerator = list.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					uint id;
					id = enumerator.Current;
					// The field number written here must match the one given to SetPackedField, or
					// these headers would be emitted inside the packed block.
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
					global::ProtoBuf.ProtoWriter.WriteUInt32(id, writer);
				}
			}
			finally
			{
				((global::System.IDisposable)enumerator).Dispose();
			}
			// Closes the packed block so its length covers every value written in the loop above.
			global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		uint currentForm;
		if ((currentForm = info.cur_form) != (uint)0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteUInt32(currentForm, writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(info, writer);
	}
	/// <summary>
	/// Reads FormGenInfo with the same create-on-first-field pattern. Field 1 collects General
	/// records through the General overload of Read, field 2 accepts both packed and unpacked ids,
	/// and field 3 sets cur_form.
	/// </summary>
	private static game.net.data.StoC.SCPresetDuel_0x2A8.FormGenInfo Read(game.net.data.StoC.SCPresetDuel_0x2A8.FormGenInfo info, global::ProtoBuf.ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
				case 1:
				{
					if (object.ReferenceEquals(info, null))
					{
						game.net.data.StoC.SCPresetDuel_0x2A8.FormGenInfo created;
						global::ProtoBuf.ProtoReader.NoteObject(created = new game.net.data.StoC.SCPresetDuel_0x2A8.FormGenInfo(), reader);
						info = created;
					}
					List<game.net.data.StoC.SCPresetDuel_0x2A8.General> generals;
					// When general already holds a list, new records are appended after the
					// existing ones.
					if ((generals = info.general) == null)
					{
						generals = new List<game.net.data.StoC.SCPresetDuel_0x2A8.General>();
					}
					// Consecutive field 1 headers are consumed here by TryReadFieldHeader, one
					// General per record. A header with a different number is left for the outer
					// loop.
					int field = reader.FieldNumber;
					do
					{
						List<game.net.data.StoC.SCPresetDuel_0x2A8.General> list = generals;
						global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
						// Passing null makes the General overload of Read create a fresh General
						// for each record.
						game.net.data.StoC.SCPresetDuel_0x2A8.General general = Read((game.net.data.StoC.SCPresetDuel_0x2A8.General) null, reader);
						global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
						list.Add(general);
					}
					while (reader.TryReadFieldHeader(field));
					continue;
				}
				case 2:
				{
					if (object.ReferenceEquals(info, null))
					{
						game.net.data.StoC.SCPresetDuel_0x2A8.FormGenInfo created;
						global::ProtoBuf.ProtoReader.NoteObject(created = new game.net.data.StoC.SCPresetDuel_0x2A8.FormGenInfo(), reader);
						info = created;
					}
					List<uint> formationIds;
					if ((formationIds = info.idformation) == null)
					{
						formationIds = new List<uint>();
					}
					// A Variant wire type means unpacked ids, one per header, so
					// TryReadFieldHeader gathers the repeated field 2 headers that follow. A
					// String wire type means a packed block, which the else branch reads value by
					// value.
					if (reader.WireType != ProtoBuf.WireType.String)
					{
						int field = reader.FieldNumber;
						do
						{
							formationIds.Add(reader.ReadUInt32());
						}
						while (reader.TryReadFieldHeader(field));
					}
					else
					{
						global::ProtoBuf.SubItemToken token;
						token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
						// HasSubValue reports whether varint bytes remain inside the packed block.
						// Example: a block of length 3 holding 3 and 300 adds two ids, and
						// EndSubItem then returns the reader to the enclosing message.
						while (global::ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader))
						{
							formationIds.Add(reader.ReadUInt32());
						}
						global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
					}
					continue;
				}
				case 3:
				{
					if (object.ReferenceEquals(info, null))
					{
						game.net.data.StoC.SCPresetDuel_0x2A8.FormGenInfo created;
						global::ProtoBuf.ProtoReader.NoteObject(created = new game.net.data.StoC.SCPresetDuel_0x2A8.FormGenInfo(), reader);
						info = created;
					}
					// cur_form is read as an unsigned varint. When field 3 is missing, the member
					// keeps the value the instance already held, since Write sends nothing for 0.
					info.cur_form = reader.ReadUInt32();
					continue;
				}
				default:
				{
					if (object.ReferenceEquals(info, null))
					{
						game.net.data.StoC.SCPresetDuel_0x2A8.FormGenInfo created;
						global::ProtoBuf.ProtoReader.NoteObject(created = new game.net.data.StoC.SCPresetDuel_0x2A8.FormGenInfo(), reader);
						info = created;
					}
					// Unknown fields are stored so that the FormGenInfo Write can emit them again
					// after field 3. The break exits the switch, not the while loop.
					reader.AppendExtensionData((global::ProtoBuf.IExtensible)info);
					break;
				}
			}
		}
		// An empty FormGenInfo message still returns a new, noted instance, so a caller that
		// passes null never gets null back.
		if (object.ReferenceEquals(info, null))
		{
			game.net.data.StoC.SCPresetDuel_0x2A8.FormGenInfo created;
			global::ProtoBuf.ProtoReader.NoteObject(created = new game.net.data.StoC.SCPresetDuel_0x2A8.FormGenInfo(), reader);
			info = created;
		}
		return info;
	}
	#endregion
}
