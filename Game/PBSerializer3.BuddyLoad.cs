/*
 * Serializes and deserializes, through protobuf-net's ProtoWriter and ProtoReader, a buddy-load
 * message and the three row types BlackParam, FansParam and ContactParam, which share one
 * seven-field layout. The message carries an Operate status, five repeated lists of rows and four
 * counters. Each Write emits its fields in ascending number and ends by replaying any unknown
 * fields kept as extension data. Each Read loops over field headers until none remain, assigns
 * values by field number, routes other numbers into extension data, and creates its instance only
 * when it first needs one. The message Write and Read nest every list element as a length-prefixed
 * sub-item and call the per-type overloads, so the field numbers in each Write must stay matched
 * with the cases in its Read.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class PBSerializer3 : TypeModel
{
	/// <summary>
	/// Writes fields 1 to 7 with no length prefix of its own. When the message Write nests a row,
	/// it wraps this call in StartSubItem/EndSubItem, which supply that prefix. Numeric fields are
	/// written even when zero; name is written only when it is non-null.
	/// </summary>
	private static void Write(game.net.data.StoC.BlackParam blackParam, ProtoWriter dest)
	{
		// Compares exact types, so an instance of a subclass throws instead of being written with
		// only the base fields. A null argument fails here too, because GetType is called on it.
		if ((object)blackParam.GetType() != typeof(game.net.data.StoC.BlackParam))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.BlackParam), blackParam.GetType());
		}
		ulong id = blackParam.id;
		// WireType.Variant writes id as a base-128 varint, so small ids stay short. For example,
		// 300 becomes the two bytes 0xAC 0x02.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteUInt64(id, dest);
		string text = blackParam.name;
		// Leaving field 2 out for a null name means the reader keeps whatever name its instance
		// already has, rather than receiving an empty string.
		if (text != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			ProtoWriter.WriteString(text, dest);
		}
		uint level = blackParam.level;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
		ProtoWriter.WriteUInt32(level, dest);
		uint isonline = blackParam.isonline;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
		ProtoWriter.WriteUInt32(isonline, dest);
		uint icon = blackParam.icon;
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
		ProtoWriter.WriteUInt32(icon, dest);
		uint fans = blackParam.fans;
		ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
		ProtoWriter.WriteUInt32(fans, dest);
		uint flowers = blackParam.flowers;
		ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
		ProtoWriter.WriteUInt32(flowers, dest);
		// Writes back fields that Read stored through AppendExtensionData, so field numbers this
		// code does not know survive a read-then-write round trip.
		ProtoWriter.AppendExtensionData(blackParam, dest);
	}

	/// <summary>
	/// Fills the passed instance, or creates one when given null, as the message Read does for
	/// every list element. The object is created on the first field seen, or at the end if the
	/// message has no fields.
	/// </summary>
	private static game.net.data.StoC.BlackParam Read(game.net.data.StoC.BlackParam blackParam, ProtoReader source)
	{
		int fieldNumber;
		// ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
		// loop. That end is bounded by the caller's StartSubItem when the row is nested.
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
				// Each case repeats this lazy creation, so whichever field arrives first creates
				// the object. NoteObject records the new object with the reader before any of its
				// fields are read.
				if (blackParam == null)
				{
					game.net.data.StoC.BlackParam created = new game.net.data.StoC.BlackParam();
					ProtoReader.NoteObject(created, source);
					blackParam = created;
				}
				blackParam.id = source.ReadUInt64();
				// Continue skips the extension-data fallback after the switch; only numbers with
				// no case reach it.
				continue;
			case 2:
			{
				if (blackParam == null)
				{
					game.net.data.StoC.BlackParam created = new game.net.data.StoC.BlackParam();
					ProtoReader.NoteObject(created, source);
					blackParam = created;
				}
				string text = source.ReadString();
				// A null string leaves an existing name in place instead of clearing it.
				if (text != null)
				{
					blackParam.name = text;
				}
				continue;
			}
			case 3:
				if (blackParam == null)
				{
					game.net.data.StoC.BlackParam created = new game.net.data.StoC.BlackParam();
					ProtoReader.NoteObject(created, source);
					blackParam = created;
				}
				blackParam.level = source.ReadUInt32();
				continue;
			case 4:
				if (blackParam == null)
				{
					game.net.data.StoC.BlackParam created = new game.net.data.StoC.BlackParam();
					ProtoReader.NoteObject(created, source);
					blackParam = created;
				}
				blackParam.isonline = source.ReadUInt32();
				continue;
			case 5:
				if (blackParam == null)
				{
					game.net.data.StoC.BlackParam created = new game.net.data.StoC.BlackParam();
					ProtoReader.NoteObject(created, source);
					blackParam = created;
				}
				blackParam.icon = source.ReadUInt32();
				continue;
			case 6:
				if (blackParam == null)
				{
					game.net.data.StoC.BlackParam created = new game.net.data.StoC.BlackParam();
					ProtoReader.NoteObject(created, source);
					blackParam = created;
				}
				blackParam.fans = source.ReadUInt32();
				continue;
			case 7:
				if (blackParam == null)
				{
					game.net.data.StoC.BlackParam created = new game.net.data.StoC.BlackParam();
					ProtoReader.NoteObject(created, source);
					blackParam = created;
				}
				blackParam.flowers = source.ReadUInt32();
				continue;
			}
			// Reached only for field numbers outside 1 to 7. The field is kept as extension data
			// on the object, not dropped, so Write can emit it again.
			if (blackParam == null)
			{
				game.net.data.StoC.BlackParam created = new game.net.data.StoC.BlackParam();
				ProtoReader.NoteObject(created, source);
				blackParam = created;
			}
			source.AppendExtensionData(blackParam);
		}
		// An empty payload still yields a new instance, so callers never receive null from this
		// method.
		if (blackParam == null)
		{
			game.net.data.StoC.BlackParam created = new game.net.data.StoC.BlackParam();
			ProtoReader.NoteObject(created, source);
			blackParam = created;
		}
		return blackParam;
	}

	/// <summary>
	/// Same seven-field layout and rules as the BlackParam Write. Field 6 here is a count named
	/// fans, separate from the message's fans list.
	/// </summary>
	private static void Write(game.net.data.StoC.FansParam fansParam, ProtoWriter dest)
	{
		// The exact-type check throws for subclasses and fails for a null argument.
		if ((object)fansParam.GetType() != typeof(game.net.data.StoC.FansParam))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.FansParam), fansParam.GetType());
		}
		ulong id = fansParam.id;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteUInt64(id, dest);
		string text = fansParam.name;
		// A null name is omitted from the output rather than written as an empty string.
		if (text != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			ProtoWriter.WriteString(text, dest);
		}
		uint level = fansParam.level;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
		ProtoWriter.WriteUInt32(level, dest);
		uint isonline = fansParam.isonline;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
		ProtoWriter.WriteUInt32(isonline, dest);
		uint icon = fansParam.icon;
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
		ProtoWriter.WriteUInt32(icon, dest);
		uint fans = fansParam.fans;
		ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
		ProtoWriter.WriteUInt32(fans, dest);
		uint flowers = fansParam.flowers;
		ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
		ProtoWriter.WriteUInt32(flowers, dest);
		// Emits the unknown fields captured by the FansParam Read.
		ProtoWriter.AppendExtensionData(fansParam, dest);
	}

	/// <summary>
	/// Mirror of the BlackParam Read for FansParam: lazy creation, fields 1 to 7 by number,
	/// anything else kept as extension data.
	/// </summary>
	private static game.net.data.StoC.FansParam Read(game.net.data.StoC.FansParam fansParam, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
				if (fansParam == null)
				{
					game.net.data.StoC.FansParam created = new game.net.data.StoC.FansParam();
					ProtoReader.NoteObject(created, source);
					fansParam = created;
				}
				fansParam.id = source.ReadUInt64();
				continue;
			case 2:
			{
				if (fansParam == null)
				{
					game.net.data.StoC.FansParam created = new game.net.data.StoC.FansParam();
					ProtoReader.NoteObject(created, source);
					fansParam = created;
				}
				string text = source.ReadString();
				// Keeps the existing name when the read string is null.
				if (text != null)
				{
					fansParam.name = text;
				}
				continue;
			}
			case 3:
				if (fansParam == null)
				{
					game.net.data.StoC.FansParam created = new game.net.data.StoC.FansParam();
					ProtoReader.NoteObject(created, source);
					fansParam = created;
				}
				fansParam.level = source.ReadUInt32();
				continue;
			case 4:
				if (fansParam == null)
				{
					game.net.data.StoC.FansParam created = new game.net.data.StoC.FansParam();
					ProtoReader.NoteObject(created, source);
					fansParam = created;
				}
				fansParam.isonline = source.ReadUInt32();
				continue;
			case 5:
				if (fansParam == null)
				{
					game.net.data.StoC.FansParam created = new game.net.data.StoC.FansParam();
					ProtoReader.NoteObject(created, source);
					fansParam = created;
				}
				fansParam.icon = source.ReadUInt32();
				continue;
			case 6:
				if (fansParam == null)
				{
					game.net.data.StoC.FansParam created = new game.net.data.StoC.FansParam();
					ProtoReader.NoteObject(created, source);
					fansParam = created;
				}
				fansParam.fans = source.ReadUInt32();
				continue;
			case 7:
				if (fansParam == null)
				{
					game.net.data.StoC.FansParam created = new game.net.data.StoC.FansParam();
					ProtoReader.NoteObject(created, source);
					fansParam = created;
				}
				fansParam.flowers = source.ReadUInt32();
				continue;
			}
			// Field numbers above 7 or otherwise unhandled land here and are preserved.
			if (fansParam == null)
			{
				game.net.data.StoC.FansParam created = new game.net.data.StoC.FansParam();
				ProtoReader.NoteObject(created, source);
				fansParam = created;
			}
			source.AppendExtensionData(fansParam);
		}
		// No fields read still produces a fresh object.
		if (fansParam == null)
		{
			game.net.data.StoC.FansParam created = new game.net.data.StoC.FansParam();
			ProtoReader.NoteObject(created, source);
			fansParam = created;
		}
		return fansParam;
	}

	/// <summary>
	/// ContactParam uses the same field numbers and wire types as the other two row types, so a
	/// payload written by any one of them decodes field for field as another.
	/// </summary>
	private static void Write(game.net.data.StoC.ContactParam contactParam, ProtoWriter dest)
	{
		// The exact-type check throws for subclasses and fails for a null argument.
		if ((object)contactParam.GetType() != typeof(game.net.data.StoC.ContactParam))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.ContactParam), contactParam.GetType());
		}
		ulong id = contactParam.id;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteUInt64(id, dest);
		string text = contactParam.name;
		// A null name is omitted from the output.
		if (text != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			ProtoWriter.WriteString(text, dest);
		}
		uint level = contactParam.level;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
		ProtoWriter.WriteUInt32(level, dest);
		uint isonline = contactParam.isonline;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
		ProtoWriter.WriteUInt32(isonline, dest);
		uint icon = contactParam.icon;
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
		ProtoWriter.WriteUInt32(icon, dest);
		uint fans = contactParam.fans;
		ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
		ProtoWriter.WriteUInt32(fans, dest);
		uint flowers = contactParam.flowers;
		ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
		ProtoWriter.WriteUInt32(flowers, dest);
		ProtoWriter.AppendExtensionData(contactParam, dest);
	}

	/// <summary>
	/// Same decode loop as the other row readers, applied to ContactParam.
	/// </summary>
	private static game.net.data.StoC.ContactParam Read(game.net.data.StoC.ContactParam contactParam, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
				if (contactParam == null)
				{
					game.net.data.StoC.ContactParam created = new game.net.data.StoC.ContactParam();
					ProtoReader.NoteObject(created, source);
					contactParam = created;
				}
				contactParam.id = source.ReadUInt64();
				continue;
			case 2:
			{
				if (contactParam == null)
				{
					game.net.data.StoC.ContactParam created = new game.net.data.StoC.ContactParam();
					ProtoReader.NoteObject(created, source);
					contactParam = created;
				}
				string text = source.ReadString();
				// Keeps the existing name when the read string is null.
				if (text != null)
				{
					contactParam.name = text;
				}
				continue;
			}
			case 3:
				if (contactParam == null)
				{
					game.net.data.StoC.ContactParam created = new game.net.data.StoC.ContactParam();
					ProtoReader.NoteObject(created, source);
					contactParam = created;
				}
				contactParam.level = source.ReadUInt32();
				continue;
			case 4:
				if (contactParam == null)
				{
					game.net.data.StoC.ContactParam created = new game.net.data.StoC.ContactParam();
					ProtoReader.NoteObject(created, source);
					contactParam = created;
				}
				contactParam.isonline = source.ReadUInt32();
				continue;
			case 5:
				if (contactParam == null)
				{
					game.net.data.StoC.ContactParam created = new game.net.data.StoC.ContactParam();
					ProtoReader.NoteObject(created, source);
					contactParam = created;
				}
				contactParam.icon = source.ReadUInt32();
				continue;
			case 6:
				if (contactParam == null)
				{
					game.net.data.StoC.ContactParam created = new game.net.data.StoC.ContactParam();
					ProtoReader.NoteObject(created, source);
					contactParam = created;
				}
				contactParam.fans = source.ReadUInt32();
				continue;
			case 7:
				if (contactParam == null)
				{
					game.net.data.StoC.ContactParam created = new game.net.data.StoC.ContactParam();
					ProtoReader.NoteObject(created, source);
					contactParam = created;
				}
				contactParam.flowers = source.ReadUInt32();
				continue;
			}
			// Unhandled field numbers are kept as extension data.
			if (contactParam == null)
			{
				game.net.data.StoC.ContactParam created = new game.net.data.StoC.ContactParam();
				ProtoReader.NoteObject(created, source);
				contactParam = created;
			}
			source.AppendExtensionData(contactParam);
		}
		// Returns a new empty ContactParam if the payload held no fields.
		if (contactParam == null)
		{
			game.net.data.StoC.ContactParam created = new game.net.data.StoC.ContactParam();
			ProtoReader.NoteObject(created, source);
			contactParam = created;
		}
		return contactParam;
	}

	/// <summary>
	/// Writes field 1 (Operate), then fields 2 to 6 as repeated nested rows, then fields 7 to 10 as
	/// counters, and finally any extension data. The order follows field numbers, which protobuf
	/// readers do not require but which this file keeps throughout.
	/// </summary>
	private static void Write(game.net.data.StoC.SCBuddyLoad_0x31E buddyLoad, ProtoWriter dest)
	{
		// The exact-type check throws for subclasses and fails for a null argument.
		if ((object)buddyLoad.GetType() != typeof(game.net.data.StoC.SCBuddyLoad_0x31E))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCBuddyLoad_0x31E), buddyLoad.GetType());
		}
		game.net.data.StoC.SCBuddyLoad_0x31E.Operate operate = buddyLoad.operate;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		// Operate is mapped to fixed wire numbers: OK to 0 and Error to 1. Any
		// other value throws after the field header has been written, which leaves the output
		// incomplete. Keep this mapping in step with the Read switch.
		if (operate != game.net.data.StoC.SCBuddyLoad_0x31E.Operate.OK)
		{
			if (operate != game.net.data.StoC.SCBuddyLoad_0x31E.Operate.Error)
			{
				ProtoWriter.ThrowEnumException(dest, operate);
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
		List<game.net.data.StoC.BuddyParam> buddys = buddyLoad.buddys;
		// A null list and an empty list both produce no bytes, so a reader cannot tell them apart.
		if (buddys != null)
		{
			// The List struct enumerator is disposed in finally, so it is released even if writing
			// an element throws.
			List<game.net.data.StoC.BuddyParam>.Enumerator enumerator = buddys.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					game.net.data.StoC.BuddyParam buddyParam = enumerator.Current;
					// The repeated field is unpacked: every element gets its own field-2 header
					// with a length-delimited wire type, so three buddies produce three separate
					// field-2 entries.
					ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
					// StartSubItem reserves room for the element's length. EndSubItem fills it in
					// once the nested Write has produced the bytes, so each token must be ended
					// exactly once and in order.
					SubItemToken token = ProtoWriter.StartSubItem(buddyParam, dest);
					Write(buddyParam, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}
			finally
			{
				((IDisposable)enumerator).Dispose();
			}
		}
		// Fans rows go out as repeated field 3, one length-delimited entry per element, through
		// the FansParam Write.
		List<game.net.data.StoC.FansParam> fans = buddyLoad.fans;
		if (fans != null)
		{
			List<game.net.data.StoC.FansParam>.Enumerator enumerator = fans.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					game.net.data.StoC.FansParam fansParam = enumerator.Current;
					ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
					SubItemToken token = ProtoWriter.StartSubItem(fansParam, dest);
					Write(fansParam, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}
			finally
			{
				((IDisposable)enumerator).Dispose();
			}
		}
		// Blocked rows go out as repeated field 4 through the BlackParam Write.
		List<game.net.data.StoC.BlackParam> blacks = buddyLoad.blacks;
		if (blacks != null)
		{
			List<game.net.data.StoC.BlackParam>.Enumerator enumerator = blacks.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					game.net.data.StoC.BlackParam blackParam = enumerator.Current;
					ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
					SubItemToken token = ProtoWriter.StartSubItem(blackParam, dest);
					Write(blackParam, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}
			finally
			{
				((IDisposable)enumerator).Dispose();
			}
		}
		// Event rows go out as repeated field 5 through the EventParam overload of Write.
		List<game.net.data.StoC.EventParam> events = buddyLoad.events;
		if (events != null)
		{
			List<game.net.data.StoC.EventParam>.Enumerator enumerator = events.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					game.net.data.StoC.EventParam eventParam = enumerator.Current;
					ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
					SubItemToken token = ProtoWriter.StartSubItem(eventParam, dest);
					Write(eventParam, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}
			finally
			{
				((IDisposable)enumerator).Dispose();
			}
		}
		// Contact rows go out as repeated field 6 through the ContactParam Write.
		List<game.net.data.StoC.ContactParam> contacts = buddyLoad.contacts;
		if (contacts != null)
		{
			List<game.net.data.StoC.ContactParam>.Enumerator enumerator = contacts.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					game.net.data.StoC.ContactParam contactParam = enumerator.Current;
					ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
					SubItemToken token = ProtoWriter.StartSubItem(contactParam, dest);
					Write(contactParam, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}
			finally
			{
				((IDisposable)enumerator).Dispose();
			}
		}
		// The four counters, fields 7 to 10, are written unconditionally, zero included.
		uint newfans = buddyLoad.newfans;
		ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
		ProtoWriter.WriteUInt32(newfans, dest);
		uint newevent = buddyLoad.newevent;
		ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
		ProtoWriter.WriteUInt32(newevent, dest);
		uint flowers = buddyLoad.flowers;
		ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
		ProtoWriter.WriteUInt32(flowers, dest);
		uint newflower = buddyLoad.newflower;
		ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
		ProtoWriter.WriteUInt32(newflower, dest);
		// Replays unknown message-level fields that Read captured.
		ProtoWriter.AppendExtensionData(buddyLoad, dest);
	}

	/// <summary>
	/// Decodes the message by field number. List fields read consecutive same-numbered entries in
	/// one inner loop, and each element's bytes are handed to its row Read inside a sub-item.
	/// </summary>
	private static game.net.data.StoC.SCBuddyLoad_0x31E Read(game.net.data.StoC.SCBuddyLoad_0x31E buddyLoad, ProtoReader source)
	{
		// Declared outside the loop so the last field-1 value seen wins. It starts at the enum's
		// default value.
		game.net.data.StoC.SCBuddyLoad_0x31E.Operate operate = default(game.net.data.StoC.SCBuddyLoad_0x31E.Operate);
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
			{
				if (buddyLoad == null)
				{
					game.net.data.StoC.SCBuddyLoad_0x31E created = new game.net.data.StoC.SCBuddyLoad_0x31E();
					ProtoReader.NoteObject(created, source);
					buddyLoad = created;
				}
				int value = source.ReadInt32();
				// The wire carries the raw Int32, and only 0 (OK) and 1 (Error)
				// are accepted. A value such as 2, or a negative one, throws instead of being
				// stored, so a new Operate member needs a case here and in Write.
				switch (value)
				{
				case 0:
					operate = game.net.data.StoC.SCBuddyLoad_0x31E.Operate.OK;
					break;
				case 1:
					operate = game.net.data.StoC.SCBuddyLoad_0x31E.Operate.Error;
					break;
				default:
					source.ThrowEnumException(typeof(game.net.data.StoC.SCBuddyLoad_0x31E.Operate), value);
					break;
				}
				buddyLoad.operate = operate;
				continue;
			}
			case 2:
			{
				if (buddyLoad == null)
				{
					game.net.data.StoC.SCBuddyLoad_0x31E created = new game.net.data.StoC.SCBuddyLoad_0x31E();
					ProtoReader.NoteObject(created, source);
					buddyLoad = created;
				}
				List<game.net.data.StoC.BuddyParam> list = buddyLoad.buddys;
				if (list == null)
				{
					list = new List<game.net.data.StoC.BuddyParam>();
				}
				// FieldNumber is still the number of the header just read, here 2, so the inner
				// loop keeps consuming only entries of this same repeated field.
				int listField = source.FieldNumber;
				do
				{
					// StartSubItem limits reading to this element's length prefix, so the row
					// Read's header loop stops at the element's end and not at the message's end.
					SubItemToken token = ProtoReader.StartSubItem(source);
					// Passing null makes the row Read create a new object for each element.
					game.net.data.StoC.BuddyParam item = Read((game.net.data.StoC.BuddyParam)null, source);
					ProtoReader.EndSubItem(token, source);
					list.Add(item);
				}
				while (source.TryReadFieldHeader(listField));
				// TryReadFieldHeader consumes the next header only if its number matches
				// listField, and otherwise leaves it for the outer loop. For fields 2, 2, 7, 2,
				// the first two buddies are read here, field 7 goes through the outer switch, and
				// the last 2 enters this case again.
				continue;
			}
			case 3:
			{
				if (buddyLoad == null)
				{
					game.net.data.StoC.SCBuddyLoad_0x31E created = new game.net.data.StoC.SCBuddyLoad_0x31E();
					ProtoReader.NoteObject(created, source);
					buddyLoad = created;
				}
				List<game.net.data.StoC.FansParam> list = buddyLoad.fans;
				if (list == null)
				{
					list = new List<game.net.data.StoC.FansParam>();
				}
				// Captures 3 so consecutive fans entries are read in one pass.
				int listField = source.FieldNumber;
				do
				{
					// Each fans element is bounded by its own length prefix before the FansParam
					// Read runs.
					SubItemToken token = ProtoReader.StartSubItem(source);
					game.net.data.StoC.FansParam item = Read((game.net.data.StoC.FansParam)null, source);
					ProtoReader.EndSubItem(token, source);
					list.Add(item);
				}
				while (source.TryReadFieldHeader(listField));
				continue;
			}
			case 4:
			{
				if (buddyLoad == null)
				{
					game.net.data.StoC.SCBuddyLoad_0x31E created = new game.net.data.StoC.SCBuddyLoad_0x31E();
					ProtoReader.NoteObject(created, source);
					buddyLoad = created;
				}
				List<game.net.data.StoC.BlackParam> list = buddyLoad.blacks;
				if (list == null)
				{
					list = new List<game.net.data.StoC.BlackParam>();
				}
				// Captures 4 so consecutive blocked entries are read together.
				int listField = source.FieldNumber;
				do
				{
					// Bounds each blocked element to its length prefix for the BlackParam Read.
					SubItemToken token = ProtoReader.StartSubItem(source);
					game.net.data.StoC.BlackParam item = Read((game.net.data.StoC.BlackParam)null, source);
					ProtoReader.EndSubItem(token, source);
					list.Add(item);
				}
				while (source.TryReadFieldHeader(listField));
				continue;
			}
			case 5:
			{
				if (buddyLoad == null)
				{
					game.net.data.StoC.SCBuddyLoad_0x31E created = new game.net.data.StoC.SCBuddyLoad_0x31E();
					ProtoReader.NoteObject(created, source);
					buddyLoad = created;
				}
				List<game.net.data.StoC.EventParam> list = buddyLoad.events;
				if (list == null)
				{
					list = new List<game.net.data.StoC.EventParam>();
				}
				// Captures 5 for consecutive event entries.
				int listField = source.FieldNumber;
				do
				{
					// Each event element is read within its own sub-item bounds by the EventParam
					// overload of Read.
					SubItemToken token = ProtoReader.StartSubItem(source);
					game.net.data.StoC.EventParam item = Read((game.net.data.StoC.EventParam)null, source);
					ProtoReader.EndSubItem(token, source);
					list.Add(item);
				}
				while (source.TryReadFieldHeader(listField));
				continue;
			}
			case 6:
			{
				if (buddyLoad == null)
				{
					game.net.data.StoC.SCBuddyLoad_0x31E created = new game.net.data.StoC.SCBuddyLoad_0x31E();
					ProtoReader.NoteObject(created, source);
					buddyLoad = created;
				}
				List<game.net.data.StoC.ContactParam> list = buddyLoad.contacts;
				if (list == null)
				{
					list = new List<game.net.data.StoC.ContactParam>();
				}
				// Captures 6 for consecutive contact entries.
				int listField = source.FieldNumber;
				do
				{
					// Each contact element is read within its sub-item bounds by the ContactParam
					// Read.
					SubItemToken token = ProtoReader.StartSubItem(source);
					game.net.data.StoC.ContactParam item = Read((game.net.data.StoC.ContactParam)null, source);
					ProtoReader.EndSubItem(token, source);
					list.Add(item);
				}
				while (source.TryReadFieldHeader(listField));
				continue;
			}
			case 7:
				if (buddyLoad == null)
				{
					game.net.data.StoC.SCBuddyLoad_0x31E created = new game.net.data.StoC.SCBuddyLoad_0x31E();
					ProtoReader.NoteObject(created, source);
					buddyLoad = created;
				}
				// Counter fields 7 to 10 are plain varints, and a repeated number overwrites the
				// earlier value.
				buddyLoad.newfans = source.ReadUInt32();
				continue;
			case 8:
				if (buddyLoad == null)
				{
					game.net.data.StoC.SCBuddyLoad_0x31E created = new game.net.data.StoC.SCBuddyLoad_0x31E();
					ProtoReader.NoteObject(created, source);
					buddyLoad = created;
				}
				buddyLoad.newevent = source.ReadUInt32();
				continue;
			case 9:
				if (buddyLoad == null)
				{
					game.net.data.StoC.SCBuddyLoad_0x31E created = new game.net.data.StoC.SCBuddyLoad_0x31E();
					ProtoReader.NoteObject(created, source);
					buddyLoad = created;
				}
				buddyLoad.flowers = source.ReadUInt32();
				continue;
			case 10:
				if (buddyLoad == null)
				{
					game.net.data.StoC.SCBuddyLoad_0x31E created = new game.net.data.StoC.SCBuddyLoad_0x31E();
					ProtoReader.NoteObject(created, source);
					buddyLoad = created;
				}
				buddyLoad.newflower = source.ReadUInt32();
				continue;
			}
			// Field numbers above 10, or otherwise unhandled, are stored as extension data so
			// Write can emit them again.
			if (buddyLoad == null)
			{
				game.net.data.StoC.SCBuddyLoad_0x31E created = new game.net.data.StoC.SCBuddyLoad_0x31E();
				ProtoReader.NoteObject(created, source);
				buddyLoad = created;
			}
			source.AppendExtensionData(buddyLoad);
		}
		// A message with no fields still returns a new instance with default values.
		if (buddyLoad == null)
		{
			game.net.data.StoC.SCBuddyLoad_0x31E created = new game.net.data.StoC.SCBuddyLoad_0x31E();
			ProtoReader.NoteObject(created, source);
			buddyLoad = created;
		}
		return buddyLoad;
	}
}
