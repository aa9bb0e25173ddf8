/*
 * Reads and writes protobuf wire data for guild-related server-to-client messages through
 * protobuf-net's ProtoReader and ProtoWriter, as one part of a larger TypeModel. Each Read loops
 * over field headers until ReadFieldHeader returns zero. It creates the target object only when
 * first needed, registers it with NoteObject, and routes unmatched fields to extension data so
 * they survive a later Write. Each Write rejects subclasses, emits known fields in field-number
 * order, then appends stored extension data. Nested messages and list elements are framed as
 * length-delimited sub-items by pairing StartSubItem and EndSubItem around a call to the matching
 * Read or Write overload, so container messages delegate to the overloads for their element types.
 */
using System.Collections.Generic;
public sealed partial class PBSerializer3 : ProtoBuf.Meta.TypeModel
{
/// <summary>
/// Builds or fills an SCGuildRequest from the current message or sub-item; a non-null instance
/// passed in has its fields overwritten only where the stream carries them, so other fields keep
/// their prior values.
/// </summary>
private static game.net.data.StoC.SCGuildRequest Read(game.net.data.StoC.SCGuildRequest instance, ProtoBuf.ProtoReader source)
{
	// num holds the field number of the header just read; zero means the reader has reached the
	// end of this message or of the enclosing sub-item's length.
	int num;
	while ((num = source.ReadFieldHeader()) > 0)
	{
		switch (num)
		{
		case 1:
			// The object is created lazily inside each case, so an instance passed by the caller
			// is reused, and NoteObject registers a new one with the reader before any field is
			// stored in it.
			if (instance == null)
			{
				game.net.data.StoC.SCGuildRequest created; ProtoBuf.ProtoReader.NoteObject(created = new game.net.data.StoC.SCGuildRequest(), source); instance = created;
			}
			// SignedVariant makes the reader undo zigzag encoding: a wire varint of 5 decodes to
			// -3 and 6 decodes to 3, matching how the writer encodes signed values under this wire
			// type.
			source.Hint(ProtoBuf.WireType.SignedVariant);
			// id is read as a 64-bit signed value, unlike the 32-bit fields below, so values
			// beyond the int range keep all their bits.
			instance.id = source.ReadInt64();
			continue;
		case 2:
			if (instance == null)
			{
				game.net.data.StoC.SCGuildRequest created; ProtoBuf.ProtoReader.NoteObject(created = new game.net.data.StoC.SCGuildRequest(), source); instance = created;
			}
			{
				string value;
				// A null result leaves nickname at its previous value instead of clearing it.
				if ((value = source.ReadString()) != null)
				{
					instance.nickname = value;
				}
			}
			continue;
		case 3:
			if (instance == null)
			{
				game.net.data.StoC.SCGuildRequest created; ProtoBuf.ProtoReader.NoteObject(created = new game.net.data.StoC.SCGuildRequest(), source); instance = created;
			}
			source.Hint(ProtoBuf.WireType.SignedVariant);
			instance.level = source.ReadInt32();
			continue;
		case 4:
			if (instance == null)
			{
				game.net.data.StoC.SCGuildRequest created; ProtoBuf.ProtoReader.NoteObject(created = new game.net.data.StoC.SCGuildRequest(), source); instance = created;
			}
			source.Hint(ProtoBuf.WireType.SignedVariant);
			instance.vip_level = source.ReadInt32();
			continue;
		case 5:
			if (instance == null)
			{
				game.net.data.StoC.SCGuildRequest created; ProtoBuf.ProtoReader.NoteObject(created = new game.net.data.StoC.SCGuildRequest(), source); instance = created;
			}
			source.Hint(ProtoBuf.WireType.SignedVariant);
			instance.icon = source.ReadInt32();
			continue;
		case 6:
			if (instance == null)
			{
				game.net.data.StoC.SCGuildRequest created; ProtoBuf.ProtoReader.NoteObject(created = new game.net.data.StoC.SCGuildRequest(), source); instance = created;
			}
			{
				string value;
				if ((value = source.ReadString()) != null)
				{
					instance.desc = value;
				}
			}
			continue;
		case 7:
			if (instance == null)
			{
				game.net.data.StoC.SCGuildRequest created; ProtoBuf.ProtoReader.NoteObject(created = new game.net.data.StoC.SCGuildRequest(), source); instance = created;
			}
			source.Hint(ProtoBuf.WireType.SignedVariant);
			instance.apply_time = source.ReadInt32();
			continue;
		}
		// Reached only for field numbers with no case; AppendExtensionData stores the raw field on
		// the instance so it is kept rather than dropped.
		if (instance == null)
		{
			game.net.data.StoC.SCGuildRequest created; ProtoBuf.ProtoReader.NoteObject(created = new game.net.data.StoC.SCGuildRequest(), source); instance = created;
		}
		source.AppendExtensionData(instance);
	}
	// A message with no fields at all still yields a fresh object, so this method never returns
	// null.
	if (instance == null)
	{
		game.net.data.StoC.SCGuildRequest created; ProtoBuf.ProtoReader.NoteObject(created = new game.net.data.StoC.SCGuildRequest(), source); instance = created;
	}
	return instance;
}

/// <summary>
/// Serializes an SCGuildMessage; time is written every time, even when zero, while each string
/// field is skipped when null, so a reader leaves the matching field untouched.
/// </summary>
private static void Write(game.net.data.StoC.SCGuildMessage instance, ProtoBuf.ProtoWriter dest)
{
	// Only the exact type is accepted; a derived instance throws through ThrowUnexpectedSubtype
	// instead of being written with this layout.
	if (instance.GetType() != typeof (game.net.data.StoC.SCGuildMessage))
	{
		ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (game.net.data.StoC.SCGuildMessage), instance.GetType());
	}
	int num = instance.time;
	// Writing the header with SignedVariant makes WriteInt32 zigzag-encode the value, so time -1
	// goes out as varint 1 and time 1 as varint 2.
	ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.SignedVariant, dest);
	ProtoBuf.ProtoWriter.WriteInt32(num, dest);
	{
		string str;
		if ((str = instance.str1) != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
			ProtoBuf.ProtoWriter.WriteString(str, dest);
		}
	}
	{
		string str2;
		if ((str2 = instance.str2) != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
			ProtoBuf.ProtoWriter.WriteString(str2, dest);
		}
	}
	{
		string str3;
		if ((str3 = instance.str3) != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
			ProtoBuf.ProtoWriter.WriteString(str3, dest);
		}
	}
	// Extension data captured by an earlier Read of this object is replayed after the known
	// fields.
	ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
}

/// <summary>
/// Mirror of the Write above: fields 1 to 4 map to time, str1, str2 and str3, and any other field
/// number is kept as extension data.
/// </summary>
private static game.net.data.StoC.SCGuildMessage Read(game.net.data.StoC.SCGuildMessage instance, ProtoBuf.ProtoReader source)
{
	int num;
	while ((num = source.ReadFieldHeader()) > 0)
	{
		switch (num)
		{
		case 1:
			if (instance == null)
			{
				game.net.data.StoC.SCGuildMessage created; ProtoBuf.ProtoReader.NoteObject(created = new game.net.data.StoC.SCGuildMessage(), source); instance = created;
			}
			source.Hint(ProtoBuf.WireType.SignedVariant);
			// Same zigzag decoding the writer used for field 1, so negative times round-trip.
			instance.time = source.ReadInt32();
			continue;
		case 2:
			if (instance == null)
			{
				game.net.data.StoC.SCGuildMessage created; ProtoBuf.ProtoReader.NoteObject(created = new game.net.data.StoC.SCGuildMessage(), source); instance = created;
			}
			{
				string value;
				if ((value = source.ReadString()) != null)
				{
					instance.str1 = value;
				}
			}
			continue;
		case 3:
			if (instance == null)
			{
				game.net.data.StoC.SCGuildMessage created; ProtoBuf.ProtoReader.NoteObject(created = new game.net.data.StoC.SCGuildMessage(), source); instance = created;
			}
			{
				string value;
				if ((value = source.ReadString()) != null)
				{
					instance.str2 = value;
				}
			}
			continue;
		case 4:
			if (instance == null)
			{
				game.net.data.StoC.SCGuildMessage created; ProtoBuf.ProtoReader.NoteObject(created = new game.net.data.StoC.SCGuildMessage(), source); instance = created;
			}
			{
				string value;
				if ((value = source.ReadString()) != null)
				{
					instance.str3 = value;
				}
			}
			continue;
		}
		if (instance == null)
		{
			game.net.data.StoC.SCGuildMessage created; ProtoBuf.ProtoReader.NoteObject(created = new game.net.data.StoC.SCGuildMessage(), source); instance = created;
		}
		source.AppendExtensionData(instance);
	}
	if (instance == null)
	{
		game.net.data.StoC.SCGuildMessage created; ProtoBuf.ProtoReader.NoteObject(created = new game.net.data.StoC.SCGuildMessage(), source); instance = created;
	}
	return instance;
}

/// <summary>
/// Writes the guild list as repeated field 1, one length-delimited entry per element rather than a
/// packed array; a null or empty list puts nothing on the wire.
/// </summary>
private static void Write(game.net.data.StoC.SCGuildList_0x113 instance, ProtoBuf.ProtoWriter dest)
{
	if (instance.GetType() != typeof (game.net.data.StoC.SCGuildList_0x113))
	{
		ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (game.net.data.StoC.SCGuildList_0x113), instance.GetType());
	}
	{
		List<game.net.data.StoC.SCGuildOne> guilds;
		if ((guilds = instance.guilds) != null)
		{
			foreach (game.net.data.StoC.SCGuildOne current in guilds)
			{
				// The header carries WireType.String because each SCGuildOne is framed by its byte
				// length; StartSubItem opens that frame and EndSubItem closes it after the
				// element's own Write has emitted its fields.
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(current, dest);
				Write(current, dest);
				ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
		}
	}
	ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
}

/// <summary>
/// Reads a guild list in which every occurrence of field 1 is one SCGuildOne element.
/// </summary>
private static game.net.data.StoC.SCGuildList_0x113 Read(game.net.data.StoC.SCGuildList_0x113 instance, ProtoBuf.ProtoReader source)
{
	int num;
	while ((num = source.ReadFieldHeader()) > 0)
	{
		switch (num)
		{
		case 1:
		{
			if (instance == null)
			{
				game.net.data.StoC.SCGuildList_0x113 created; ProtoBuf.ProtoReader.NoteObject(created = new game.net.data.StoC.SCGuildList_0x113(), source); instance = created;
			}
			List<game.net.data.StoC.SCGuildOne> list;
			// A guilds list already on the instance is appended to, so reading into a populated
			// object adds entries after the existing ones.
			if ((list = instance.guilds) == null)
			{
				list = new List<game.net.data.StoC.SCGuildOne>();
			}
			// The current field number is kept so the loop below can go on consuming consecutive
			// entries for the same field.
			int fieldNumber = source.FieldNumber;
			do
			{
				// StartSubItem bounds reading to the element's length prefix, so the nested Read
				// stops when that element's bytes run out, and EndSubItem returns to the outer
				// message.
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
				game.net.data.StoC.SCGuildOne item = Read((game.net.data.StoC.SCGuildOne)null, source);
				ProtoBuf.ProtoReader.EndSubItem(token, source);
				list.Add(item);
			}
			while (source.TryReadFieldHeader(fieldNumber));
			continue;
		}
		}
		if (instance == null)
		{
			game.net.data.StoC.SCGuildList_0x113 created; ProtoBuf.ProtoReader.NoteObject(created = new game.net.data.StoC.SCGuildList_0x113(), source); instance = created;
		}
		source.AppendExtensionData(instance);
	}
	if (instance == null)
	{
		game.net.data.StoC.SCGuildList_0x113 created; ProtoBuf.ProtoReader.NoteObject(created = new game.net.data.StoC.SCGuildList_0x113(), source); instance = created;
	}
	return instance;
}

/// <summary>
/// Wraps one SCGuildMessage as field 1; when msg is null the field is omitted entirely.
/// </summary>
private static void Write(game.net.data.StoC.SCGuildMessageAdd_0x114 instance, ProtoBuf.ProtoWriter dest)
{
	if (instance.GetType() != typeof (game.net.data.StoC.SCGuildMessageAdd_0x114))
	{
		ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (game.net.data.StoC.SCGuildMessageAdd_0x114), instance.GetType());
	}
	{
		game.net.data.StoC.SCGuildMessage msg;
		if ((msg = instance.msg) != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(msg, dest);
			// Calls the SCGuildMessage overload above between StartSubItem and EndSubItem, so its
			// fields land inside the length-delimited frame.
			Write(msg, dest);
			ProtoBuf.ProtoWriter.EndSubItem(token, dest);
		}
	}
	ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
}

/// <summary>
/// Reads the single nested message of field 1, merging into any msg already on the instance.
/// </summary>
private static game.net.data.StoC.SCGuildMessageAdd_0x114 Read(game.net.data.StoC.SCGuildMessageAdd_0x114 instance, ProtoBuf.ProtoReader source)
{
	int num;
	while ((num = source.ReadFieldHeader()) > 0)
	{
		switch (num)
		{
		case 1:
		{
			if (instance == null)
			{
				game.net.data.StoC.SCGuildMessageAdd_0x114 created; ProtoBuf.ProtoReader.NoteObject(created = new game.net.data.StoC.SCGuildMessageAdd_0x114(), source); instance = created;
			}
			// target and msg are captured before the sub-item opens, so the nested Read receives
			// the existing SCGuildMessage and fills it in place; if field 1 appears twice, the
			// second occurrence's fields overlay the first.
			game.net.data.StoC.SCGuildMessageAdd_0x114 target = instance;
			game.net.data.StoC.SCGuildMessage msg = instance.msg;
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
			game.net.data.StoC.SCGuildMessage item = Read(msg, source);
			ProtoBuf.ProtoReader.EndSubItem(token, source);
			// For a null msg the nested Read creates a fresh object, which is assigned here.
			if (item != null)
			{
				target.msg = item;
			}
			continue;
		}
		}
		if (instance == null)
		{
			game.net.data.StoC.SCGuildMessageAdd_0x114 created; ProtoBuf.ProtoReader.NoteObject(created = new game.net.data.StoC.SCGuildMessageAdd_0x114(), source); instance = created;
		}
		source.AppendExtensionData(instance);
	}
	if (instance == null)
	{
		game.net.data.StoC.SCGuildMessageAdd_0x114 created; ProtoBuf.ProtoReader.NoteObject(created = new game.net.data.StoC.SCGuildMessageAdd_0x114(), source); instance = created;
	}
	return instance;
}

/// <summary>
/// Same framing pattern as the message wrapper, here for one SCGuildRequest in field 1, omitted
/// when null.
/// </summary>
private static void Write(game.net.data.StoC.SCGuildRequestAdd_0x115 instance, ProtoBuf.ProtoWriter dest)
{
	if (instance.GetType() != typeof (game.net.data.StoC.SCGuildRequestAdd_0x115))
	{
		ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (game.net.data.StoC.SCGuildRequestAdd_0x115), instance.GetType());
	}
	{
		game.net.data.StoC.SCGuildRequest request;
		if ((request = instance.request) != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(request, dest);
			Write(request, dest);
			ProtoBuf.ProtoWriter.EndSubItem(token, dest);
		}
	}
	ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
}

/// <summary>
/// Mirrors the message wrapper's Read: the existing request is passed into the SCGuildRequest Read,
/// so repeated field-1 entries merge into one object.
/// </summary>
private static game.net.data.StoC.SCGuildRequestAdd_0x115 Read(game.net.data.StoC.SCGuildRequestAdd_0x115 instance, ProtoBuf.ProtoReader source)
{
	int num;
	while ((num = source.ReadFieldHeader()) > 0)
	{
		switch (num)
		{
		case 1:
		{
			if (instance == null)
			{
				game.net.data.StoC.SCGuildRequestAdd_0x115 created; ProtoBuf.ProtoReader.NoteObject(created = new game.net.data.StoC.SCGuildRequestAdd_0x115(), source); instance = created;
			}
			game.net.data.StoC.SCGuildRequestAdd_0x115 target = instance;
			game.net.data.StoC.SCGuildRequest request = instance.request;
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
			game.net.data.StoC.SCGuildRequest item = Read(request, source);
			ProtoBuf.ProtoReader.EndSubItem(token, source);
			if (item != null)
			{
				target.request = item;
			}
			continue;
		}
		}
		if (instance == null)
		{
			game.net.data.StoC.SCGuildRequestAdd_0x115 created; ProtoBuf.ProtoReader.NoteObject(created = new game.net.data.StoC.SCGuildRequestAdd_0x115(), source); instance = created;
		}
		source.AppendExtensionData(instance);
	}
	if (instance == null)
	{
		game.net.data.StoC.SCGuildRequestAdd_0x115 created; ProtoBuf.ProtoReader.NoteObject(created = new game.net.data.StoC.SCGuildRequestAdd_0x115(), source); instance = created;
	}
	return instance;
}

/// <summary>
/// Writes up to four parts: the guild as field 1, then members, messages and recruit entries as
/// repeated fields 2, 3 and 4; each part is skipped when its member is null, and each list element
/// gets its own header and frame.
/// </summary>
private static void Write(game.net.data.StoC.SCGuildUpdates_0x116 instance, ProtoBuf.ProtoWriter dest)
{
	if (instance.GetType() != typeof (game.net.data.StoC.SCGuildUpdates_0x116))
	{
		ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (game.net.data.StoC.SCGuildUpdates_0x116), instance.GetType());
	}
	{
		game.net.data.StoC.SCGuildOne guild;
		if ((guild = instance.guild) != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(guild, dest);
			Write(guild, dest);
			ProtoBuf.ProtoWriter.EndSubItem(token, dest);
		}
	}
	{
		List<game.net.data.StoC.SCGuildMemberOne> member;
		if ((member = instance.member) != null)
		{
			// Every member entry repeats the field-2 header, so a list of three members produces
			// three separate length-delimited records.
			foreach (game.net.data.StoC.SCGuildMemberOne current in member)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(current, dest);
				Write(current, dest);
				ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
		}
	}
	{
		List<game.net.data.StoC.db_guild_message> messages;
		if ((messages = instance.messages) != null)
		{
			foreach (game.net.data.StoC.db_guild_message current2 in messages)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
				ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoWriter.StartSubItem(current2, dest);
				Write(current2, dest);
				ProtoBuf.ProtoWriter.EndSubItem(token2, dest);
			}
		}
	}
	{
		List<game.net.data.StoC.SCGuildRecruitListOne> recruit;
		if ((recruit = instance.recruit) != null)
		{
			foreach (game.net.data.StoC.SCGuildRecruitListOne current3 in recruit)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
				ProtoBuf.SubItemToken token3 = ProtoBuf.ProtoWriter.StartSubItem(current3, dest);
				Write(current3, dest);
				ProtoBuf.ProtoWriter.EndSubItem(token3, dest);
			}
		}
	}
	ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
}

/// <summary>
/// Field 1 merges into the existing guild like the single-message wrappers, while fields 2 to 4
/// read runs of list elements with the same do-while pattern as the guild list.
/// </summary>
private static game.net.data.StoC.SCGuildUpdates_0x116 Read(game.net.data.StoC.SCGuildUpdates_0x116 instance, ProtoBuf.ProtoReader source)
{
	int num;
	while ((num = source.ReadFieldHeader()) > 0)
	{
		switch (num)
		{
		case 1:
		{
			if (instance == null)
			{
				game.net.data.StoC.SCGuildUpdates_0x116 created; ProtoBuf.ProtoReader.NoteObject(created = new game.net.data.StoC.SCGuildUpdates_0x116(), source); instance = created;
			}
			game.net.data.StoC.SCGuildUpdates_0x116 target = instance;
			game.net.data.StoC.SCGuildOne guild = instance.guild;
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
			game.net.data.StoC.SCGuildOne item = Read(guild, source);
			ProtoBuf.ProtoReader.EndSubItem(token, source);
			if (item != null)
			{
				target.guild = item;
			}
			continue;
		}
		case 2:
		{
			if (instance == null)
			{
				game.net.data.StoC.SCGuildUpdates_0x116 created; ProtoBuf.ProtoReader.NoteObject(created = new game.net.data.StoC.SCGuildUpdates_0x116(), source); instance = created;
			}
			List<game.net.data.StoC.SCGuildMemberOne> list;
			if ((list = instance.member) == null)
			{
				list = new List<game.net.data.StoC.SCGuildMemberOne>();
			}
			// As in the guild list, the loop continues only while the next header is again field
			// 2.
			int fieldNumber = source.FieldNumber;
			do
			{
				ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoReader.StartSubItem(source);
				game.net.data.StoC.SCGuildMemberOne item2 = Read((game.net.data.StoC.SCGuildMemberOne)null, source);
				ProtoBuf.ProtoReader.EndSubItem(token2, source);
				list.Add(item2);
			}
			while (source.TryReadFieldHeader(fieldNumber));
			continue;
		}
		case 3:
		{
			if (instance == null)
			{
				game.net.data.StoC.SCGuildUpdates_0x116 created; ProtoBuf.ProtoReader.NoteObject(created = new game.net.data.StoC.SCGuildUpdates_0x116(), source); instance = created;
			}
			List<game.net.data.StoC.db_guild_message> list2;
			if ((list2 = instance.messages) == null)
			{
				list2 = new List<game.net.data.StoC.db_guild_message>();
			}
			int fieldNumber2 = source.FieldNumber;
			do
			{
				ProtoBuf.SubItemToken token3 = ProtoBuf.ProtoReader.StartSubItem(source);
				game.net.data.StoC.db_guild_message item3 = Read((game.net.data.StoC.db_guild_message)null, source);
				ProtoBuf.ProtoReader.EndSubItem(token3, source);
				list2.Add(item3);
			}
			while (source.TryReadFieldHeader(fieldNumber2));
			continue;
		}
		case 4:
		{
			if (instance == null)
			{
				game.net.data.StoC.SCGuildUpdates_0x116 created; ProtoBuf.ProtoReader.NoteObject(created = new game.net.data.StoC.SCGuildUpdates_0x116(), source); instance = created;
			}
			List<game.net.data.StoC.SCGuildRecruitListOne> list3;
			if ((list3 = instance.recruit) == null)
			{
				list3 = new List<game.net.data.StoC.SCGuildRecruitListOne>();
			}
			int fieldNumber3 = source.FieldNumber;
			do
			{
				ProtoBuf.SubItemToken token4 = ProtoBuf.ProtoReader.StartSubItem(source);
				game.net.data.StoC.SCGuildRecruitListOne item4 = Read((game.net.data.StoC.SCGuildRecruitListOne)null, source);
				ProtoBuf.ProtoReader.EndSubItem(token4, source);
				list3.Add(item4);
			}
			while (source.TryReadFieldHeader(fieldNumber3));
			continue;
		}
		}
		// Field numbers other than 1 to 4 are stored as extension data.
		if (instance == null)
		{
			game.net.data.StoC.SCGuildUpdates_0x116 created; ProtoBuf.ProtoReader.NoteObject(created = new game.net.data.StoC.SCGuildUpdates_0x116(), source); instance = created;
		}
		source.AppendExtensionData(instance);
	}
	if (instance == null)
	{
		game.net.data.StoC.SCGuildUpdates_0x116 created; ProtoBuf.ProtoReader.NoteObject(created = new game.net.data.StoC.SCGuildUpdates_0x116(), source); instance = created;
	}
	return instance;
}

/// <summary>
/// Both values are always written zigzag-encoded, so a zero param or value still appears on the
/// wire; param 2 with value -1 encodes as field 1 varint 4 and field 2 varint 1.
/// </summary>
private static void Write(game.net.data.StoC.SCGuildMemberUpdate_0x118 instance, ProtoBuf.ProtoWriter dest)
{
	if (instance.GetType() != typeof (game.net.data.StoC.SCGuildMemberUpdate_0x118))
	{
		ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (game.net.data.StoC.SCGuildMemberUpdate_0x118), instance.GetType());
	}
	int num = instance.param;
	ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.SignedVariant, dest);
	ProtoBuf.ProtoWriter.WriteInt32(num, dest);
	int num2 = instance.value;
	ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.SignedVariant, dest);
	ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
	ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
}

/// <summary>
/// Reads param and value back with the matching zigzag hint; a missing field leaves that value as
/// it was on the instance or new object.
/// </summary>
private static game.net.data.StoC.SCGuildMemberUpdate_0x118 Read(game.net.data.StoC.SCGuildMemberUpdate_0x118 instance, ProtoBuf.ProtoReader source)
{
	int num;
	while ((num = source.ReadFieldHeader()) > 0)
	{
		switch (num)
		{
		case 1:
			if (instance == null)
			{
				game.net.data.StoC.SCGuildMemberUpdate_0x118 created; ProtoBuf.ProtoReader.NoteObject(created = new game.net.data.StoC.SCGuildMemberUpdate_0x118(), source); instance = created;
			}
			source.Hint(ProtoBuf.WireType.SignedVariant);
			instance.param = source.ReadInt32();
			continue;
		case 2:
			if (instance == null)
			{
				game.net.data.StoC.SCGuildMemberUpdate_0x118 created; ProtoBuf.ProtoReader.NoteObject(created = new game.net.data.StoC.SCGuildMemberUpdate_0x118(), source); instance = created;
			}
			source.Hint(ProtoBuf.WireType.SignedVariant);
			instance.value = source.ReadInt32();
			continue;
		}
		if (instance == null)
		{
			game.net.data.StoC.SCGuildMemberUpdate_0x118 created; ProtoBuf.ProtoReader.NoteObject(created = new game.net.data.StoC.SCGuildMemberUpdate_0x118(), source); instance = created;
		}
		source.AppendExtensionData(instance);
	}
	if (instance == null)
	{
		game.net.data.StoC.SCGuildMemberUpdate_0x118 created; ProtoBuf.ProtoReader.NoteObject(created = new game.net.data.StoC.SCGuildMemberUpdate_0x118(), source); instance = created;
	}
	return instance;
}

/// <summary>
/// Serializes SCGuildMemeberAdd_0x119: isjoin always, member and msg only when non-null, and
/// leaver_id only when nonzero.
/// </summary>
private static void Write(game.net.data.StoC.SCGuildMemeberAdd_0x119 instance, ProtoBuf.ProtoWriter dest)
{
	if (instance.GetType() != typeof (game.net.data.StoC.SCGuildMemeberAdd_0x119))
	{
		ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (game.net.data.StoC.SCGuildMemeberAdd_0x119), instance.GetType());
	}
	bool isjoin = instance.isjoin;
	// A bool uses the plain Variant wire type, written as 1 for true and 0 for false.
	ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
	ProtoBuf.ProtoWriter.WriteBoolean(isjoin, dest);
	{
		game.net.data.StoC.SCGuildMember member;
		if ((member = instance.member) != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(member, dest);
			Write(member, dest);
			ProtoBuf.ProtoWriter.EndSubItem(token, dest);
		}
	}
	{
		ulong num;
		// Zero is the omitted value, so a leaver_id of 0 adds no bytes; a nonzero id is written as
		// an unsigned varint with no zigzag step.
		if ((num = instance.leaver_id) != 0ul)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt64(num, dest);
		}
	}
	{
		game.net.data.StoC.SCGuildMessageAdd_0x114 msg;
		if ((msg = instance.msg) != null)
		{
			// msg is itself a wrapper, so its Write opens a second frame inside this one: field 4
			// holds field 1, which holds the time and string fields.
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(msg, dest);
			Write(msg, dest);
			ProtoBuf.ProtoWriter.EndSubItem(token, dest);
		}
	}
	// Unknown fields from an earlier read of this object follow field 4.
	ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
}
}
