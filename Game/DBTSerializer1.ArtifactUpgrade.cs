/*
 * Six pairs of Write and Read methods convert six record types to and from the protocol buffer
 * wire format through protobuf-net's ProtoWriter and ProtoReader. Each Write rejects subclasses,
 * then emits the known fields in ascending field-number order, skipping zero and empty values, and
 * finally appends any stored extension data. Each Read loops over field headers, creates the
 * object on the first field if the caller passed null, and assigns each value by field number.
 * Unknown field numbers are kept as extension data so that a later Write emits them again. A Write
 * and its Read must agree on every field number and wire type, or values land in the wrong
 * members.
 */
#pragma warning disable CS1591, CS0612, CS3021
public sealed partial class DBTSerializer1 : ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Writes the seven template fields as numbers 1 to 7. Unsigned members use Variant and signed
	/// members use SignedVariant, so the int and uint columns differ in how they are encoded.
	/// </summary>
	private static void Write(game.net.data.StoC.db_artifact_template item, ProtoBuf.ProtoWriter writer)
	{
		// Only the exact type is accepted. A subclass would otherwise be written with only these
		// base fields and lose its own data without notice, so the mismatch goes to
		// ThrowUnexpectedSubtype with the expected and actual types.
		if (item.GetType() != typeof(game.net.data.StoC.db_artifact_template)) ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_artifact_template), item.GetType());
		uint idartifactTemplate = item.idartifact_template;
		// A zero value is not written. Read leaves an absent field at whatever the object already
		// holds, so a zero does not round-trip as zero when Read merges into an existing item.
		if (idartifactTemplate != 0)
		{
			// The header is (field << 3) | wire type, so field 1 as a varint is the single byte
			// 0x08. A value of 300 then follows as two bytes, 0xAC 0x02.
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(idartifactTemplate, writer);
		}
		int isspecial = item.isspecial;
		if (isspecial != 0)
		{
			// SignedVariant zigzag-encodes, mapping 0, -1, 1, -2 to 0, 1, 2, 3. Small negative
			// values stay one byte instead of the ten bytes a plain varint needs for a negative
			// int32. The header for field 2 is 0x10.
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.SignedVariant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(isspecial, writer);
		}
		int origin = item.origin;
		if (origin != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.SignedVariant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(origin, writer);
		}
		int reputation = item.reputation;
		if (reputation != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.SignedVariant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(reputation, writer);
		}
		int money = item.money;
		if (money != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.SignedVariant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(money, writer);
		}
		uint canbuy = item.canbuy;
		if (canbuy != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(canbuy, writer);
		}
		uint maxForgeLevel = item.max_forge_level;
		if (maxForgeLevel != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(maxForgeLevel, writer);
		}
		// Extension data comes after the known fields, so unknown fields that Read captured are
		// passed through unchanged.
		ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)item, writer);
	}
}
public sealed partial class DBTSerializer1
{
	/// <summary>
	/// Merges fields from the reader into item, or into a new instance when item is null, and
	/// returns the object. Fields missing from the input keep their current values.
	/// </summary>
	private static game.net.data.StoC.db_artifact_template Read(game.net.data.StoC.db_artifact_template item, ProtoBuf.ProtoReader reader)
	{
		int field;
		// ReadFieldHeader returns 0 at the end of the message, which ends the loop. If a field
		// number repeats, each assignment overwrites the previous one, so the last value wins.
		while ((field = reader.ReadFieldHeader()) > 0)
			switch (field)
			{
				case 1: {
						// The instance is created only when the caller passed null. NoteObject
						// registers the new object with the reader before any member is set.
						if (item == null) ProtoBuf.ProtoReader.NoteObject(item = new game.net.data.StoC.db_artifact_template(), reader);
						item.idartifact_template = reader.ReadUInt32();
						break;
					}
				case 2: {
						if (item == null) ProtoBuf.ProtoReader.NoteObject(item = new game.net.data.StoC.db_artifact_template(), reader);
						// The hint makes ReadInt32 zigzag-decode the varint to match the
						// SignedVariant writer. A raw varint of 3 becomes -2, and 4 becomes 2.
						reader.Hint(ProtoBuf.WireType.SignedVariant);
						item.isspecial = reader.ReadInt32();
						break;
					}
				case 3: {
						if (item == null) ProtoBuf.ProtoReader.NoteObject(item = new game.net.data.StoC.db_artifact_template(), reader);
						reader.Hint(ProtoBuf.WireType.SignedVariant);
						item.origin = reader.ReadInt32();
						break;
					}
				case 4: {
						if (item == null) ProtoBuf.ProtoReader.NoteObject(item = new game.net.data.StoC.db_artifact_template(), reader);
						reader.Hint(ProtoBuf.WireType.SignedVariant);
						item.reputation = reader.ReadInt32();
						break;
					}
				case 5: {
						if (item == null) ProtoBuf.ProtoReader.NoteObject(item = new game.net.data.StoC.db_artifact_template(), reader);
						reader.Hint(ProtoBuf.WireType.SignedVariant);
						item.money = reader.ReadInt32();
						break;
					}
				case 6: {
						if (item == null) ProtoBuf.ProtoReader.NoteObject(item = new game.net.data.StoC.db_artifact_template(), reader);
						// Unsigned fields read the varint directly with no hint. This matches the
						// Variant wire type used for fields 6 and 7 in Write.
						item.canbuy = reader.ReadUInt32();
						break;
					}
				case 7: {
						if (item == null) ProtoBuf.ProtoReader.NoteObject(item = new game.net.data.StoC.db_artifact_template(), reader);
						item.max_forge_level = reader.ReadUInt32();
						break;
					}
				// Any field number outside 1 to 7 is copied into the item's extension data instead
				// of being dropped. Write appends it again after the known fields.
				default: {
						if (item == null) ProtoBuf.ProtoReader.NoteObject(item = new game.net.data.StoC.db_artifact_template(), reader);
						reader.AppendExtensionData((ProtoBuf.IExtensible)item);
						break;
					}
			}
		// An empty message, where the loop never runs, still yields a fresh instance rather than
		// null. A non-null item passed in comes back unchanged.
		if (item == null) ProtoBuf.ProtoReader.NoteObject(item = new game.net.data.StoC.db_artifact_template(), reader);
		return item;
	}
}
public sealed partial class DBTSerializer1
{
	/// <summary>
	/// Writes the three unsigned upgrade fields as numbers 1 to 3, all as Variant. A record whose
	/// values are all zero produces only its extension data.
	/// </summary>
	private static void Write(game.net.data.StoC.db_artifact_upgrade item, ProtoBuf.ProtoWriter writer)
	{
		if (item.GetType() != typeof(game.net.data.StoC.db_artifact_upgrade)) ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_artifact_upgrade), item.GetType());
		uint level = item.level;
		// Zero levels are left off the wire. Reading the message back leaves level at the object's
		// current value.
		if (level != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(level, writer);
		}
		uint stones = item.stones;
		if (stones != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(stones, writer);
		}
		uint value = item.value;
		if (value != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(value, writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)item, writer);
	}
}
public sealed partial class DBTSerializer1
{
	/// <summary>
	/// Reads fields 1 to 3 as unsigned varints. Other numbers go to extension data, and a new
	/// instance is created lazily as in the template reader.
	/// </summary>
	private static game.net.data.StoC.db_artifact_upgrade Read(game.net.data.StoC.db_artifact_upgrade item, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
			switch (field)
			{
				case 1: {
						if (item == null) ProtoBuf.ProtoReader.NoteObject(item = new game.net.data.StoC.db_artifact_upgrade(), reader);
						item.level = reader.ReadUInt32();
						break;
					}
				case 2: {
						if (item == null) ProtoBuf.ProtoReader.NoteObject(item = new game.net.data.StoC.db_artifact_upgrade(), reader);
						item.stones = reader.ReadUInt32();
						break;
					}
				case 3: {
						if (item == null) ProtoBuf.ProtoReader.NoteObject(item = new game.net.data.StoC.db_artifact_upgrade(), reader);
						item.value = reader.ReadUInt32();
						break;
					}
				default: {
						if (item == null) ProtoBuf.ProtoReader.NoteObject(item = new game.net.data.StoC.db_artifact_upgrade(), reader);
						reader.AppendExtensionData((ProtoBuf.IExtensible)item);
						break;
					}
			}
		if (item == null) ProtoBuf.ProtoReader.NoteObject(item = new game.net.data.StoC.db_artifact_upgrade(), reader);
		return item;
	}
}
public sealed partial class DBTSerializer1
{
	/// <summary>
	/// Uses the same field numbers and wire types as db_artifact_upgrade. Only the name of field 2
	/// differs, so bytes written by one of the two types decode cleanly as the other.
	/// </summary>
	private static void Write(game.net.data.StoC.db_artifact_upgrade_advanced item, ProtoBuf.ProtoWriter writer)
	{
		if (item.GetType() != typeof(game.net.data.StoC.db_artifact_upgrade_advanced)) ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_artifact_upgrade_advanced), item.GetType());
		uint level = item.level;
		if (level != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(level, writer);
		}
		uint needExp = item.need_exp;
		if (needExp != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(needExp, writer);
		}
		uint value = item.value;
		if (value != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(value, writer);
		}
		// Unknown fields that Read kept are emitted after field 3.
		ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)item, writer);
	}
}
public sealed partial class DBTSerializer1
{
	/// <summary>
	/// Mirrors the db_artifact_upgrade reader. need_exp takes field 2 where that type has stones.
	/// </summary>
	private static game.net.data.StoC.db_artifact_upgrade_advanced Read(game.net.data.StoC.db_artifact_upgrade_advanced item, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
			switch (field)
			{
				case 1: {
						if (item == null) ProtoBuf.ProtoReader.NoteObject(item = new game.net.data.StoC.db_artifact_upgrade_advanced(), reader);
						item.level = reader.ReadUInt32();
						break;
					}
				case 2: {
						if (item == null) ProtoBuf.ProtoReader.NoteObject(item = new game.net.data.StoC.db_artifact_upgrade_advanced(), reader);
						item.need_exp = reader.ReadUInt32();
						break;
					}
				case 3: {
						if (item == null) ProtoBuf.ProtoReader.NoteObject(item = new game.net.data.StoC.db_artifact_upgrade_advanced(), reader);
						item.value = reader.ReadUInt32();
						break;
					}
				default: {
						if (item == null) ProtoBuf.ProtoReader.NoteObject(item = new game.net.data.StoC.db_artifact_upgrade_advanced(), reader);
						reader.AppendExtensionData((ProtoBuf.IExtensible)item);
						break;
					}
			}
		if (item == null) ProtoBuf.ProtoReader.NoteObject(item = new game.net.data.StoC.db_artifact_upgrade_advanced(), reader);
		return item;
	}
}
public sealed partial class DBTSerializer1
{
	/// <summary>
	/// Writes seven unsigned fields, an identifier followed by three min/max pairs, as numbers 1 to
	/// 7 with Variant. Each pair is written independently, and nothing here checks that a minimum
	/// is at most its maximum.
	/// </summary>
	private static void Write(game.net.data.StoC.db_artifact_upgrade_advanced_exp item, ProtoBuf.ProtoWriter writer)
	{
		if (item.GetType() != typeof(game.net.data.StoC.db_artifact_upgrade_advanced_exp)) ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_artifact_upgrade_advanced_exp), item.GetType());
		uint idExpPool = item.id_exp_pool;
		if (idExpPool != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(idExpPool, writer);
		}
		// Each min/max value is skipped when zero. A pair with one value zero sends only the other
		// half, and a reader keeps its existing value for the missing half.
		uint minexpNormal = item.minexp_normal;
		if (minexpNormal != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(minexpNormal, writer);
		}
		uint maxexpNormal = item.maxexp_normal;
		if (maxexpNormal != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(maxexpNormal, writer);
		}
		uint minexpLucky = item.minexp_lucky;
		if (minexpLucky != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(minexpLucky, writer);
		}
		uint maxexpLucky = item.maxexp_lucky;
		if (maxexpLucky != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(maxexpLucky, writer);
		}
		uint minexpVeryLucky = item.minexp_very_lucky;
		if (minexpVeryLucky != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(minexpVeryLucky, writer);
		}
		uint maxexpVeryLucky = item.maxexp_very_lucky;
		if (maxexpVeryLucky != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(maxexpVeryLucky, writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)item, writer);
	}
}
public sealed partial class DBTSerializer1
{
	/// <summary>
	/// Assigns fields 1 to 7 to the identifier and the three min/max pairs in order. A field
	/// arriving twice overwrites the earlier value.
	/// </summary>
	private static game.net.data.StoC.db_artifact_upgrade_advanced_exp Read(game.net.data.StoC.db_artifact_upgrade_advanced_exp item, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
			switch (field)
			{
				case 1: {
						if (item == null) ProtoBuf.ProtoReader.NoteObject(item = new game.net.data.StoC.db_artifact_upgrade_advanced_exp(), reader);
						item.id_exp_pool = reader.ReadUInt32();
						break;
					}
				case 2: {
						if (item == null) ProtoBuf.ProtoReader.NoteObject(item = new game.net.data.StoC.db_artifact_upgrade_advanced_exp(), reader);
						item.minexp_normal = reader.ReadUInt32();
						break;
					}
				case 3: {
						if (item == null) ProtoBuf.ProtoReader.NoteObject(item = new game.net.data.StoC.db_artifact_upgrade_advanced_exp(), reader);
						item.maxexp_normal = reader.ReadUInt32();
						break;
					}
				case 4: {
						if (item == null) ProtoBuf.ProtoReader.NoteObject(item = new game.net.data.StoC.db_artifact_upgrade_advanced_exp(), reader);
						item.minexp_lucky = reader.ReadUInt32();
						break;
					}
				case 5: {
						if (item == null) ProtoBuf.ProtoReader.NoteObject(item = new game.net.data.StoC.db_artifact_upgrade_advanced_exp(), reader);
						item.maxexp_lucky = reader.ReadUInt32();
						break;
					}
				case 6: {
						if (item == null) ProtoBuf.ProtoReader.NoteObject(item = new game.net.data.StoC.db_artifact_upgrade_advanced_exp(), reader);
						item.minexp_very_lucky = reader.ReadUInt32();
						break;
					}
				case 7: {
						if (item == null) ProtoBuf.ProtoReader.NoteObject(item = new game.net.data.StoC.db_artifact_upgrade_advanced_exp(), reader);
						item.maxexp_very_lucky = reader.ReadUInt32();
						break;
					}
				default: {
						if (item == null) ProtoBuf.ProtoReader.NoteObject(item = new game.net.data.StoC.db_artifact_upgrade_advanced_exp(), reader);
						reader.AppendExtensionData((ProtoBuf.IExtensible)item);
						break;
					}
			}
		if (item == null) ProtoBuf.ProtoReader.NoteObject(item = new game.net.data.StoC.db_artifact_upgrade_advanced_exp(), reader);
		return item;
	}
}
public sealed partial class DBTSerializer1
{
	/// <summary>
	/// The numbering and wire types match db_artifact_upgrade_advanced_exp exactly. A message of
	/// either type can be read as the other without loss.
	/// </summary>
	private static void Write(game.net.data.StoC.db_artifact_upgrade_advanced_exp_gold item, ProtoBuf.ProtoWriter writer)
	{
		if (item.GetType() != typeof(game.net.data.StoC.db_artifact_upgrade_advanced_exp_gold)) ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_artifact_upgrade_advanced_exp_gold), item.GetType());
		// Field 1 is the id_exp_pool value, written only when it is nonzero.
		uint idExpPool = item.id_exp_pool;
		if (idExpPool != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(idExpPool, writer);
		}
		uint minexpNormal = item.minexp_normal;
		if (minexpNormal != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(minexpNormal, writer);
		}
		uint maxexpNormal = item.maxexp_normal;
		if (maxexpNormal != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(maxexpNormal, writer);
		}
		uint minexpLucky = item.minexp_lucky;
		if (minexpLucky != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(minexpLucky, writer);
		}
		uint maxexpLucky = item.maxexp_lucky;
		if (maxexpLucky != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(maxexpLucky, writer);
		}
		uint minexpVeryLucky = item.minexp_very_lucky;
		if (minexpVeryLucky != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(minexpVeryLucky, writer);
		}
		uint maxexpVeryLucky = item.maxexp_very_lucky;
		if (maxexpVeryLucky != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(maxexpVeryLucky, writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)item, writer);
	}
}
public sealed partial class DBTSerializer1
{
	/// <summary>
	/// Reads the same seven unsigned fields as the exp reader. Unknown numbers are preserved as
	/// extension data.
	/// </summary>
	private static game.net.data.StoC.db_artifact_upgrade_advanced_exp_gold Read(game.net.data.StoC.db_artifact_upgrade_advanced_exp_gold item, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
			switch (field)
			{
				case 1: {
						if (item == null) ProtoBuf.ProtoReader.NoteObject(item = new game.net.data.StoC.db_artifact_upgrade_advanced_exp_gold(), reader);
						item.id_exp_pool = reader.ReadUInt32();
						break;
					}
				case 2: {
						if (item == null) ProtoBuf.ProtoReader.NoteObject(item = new game.net.data.StoC.db_artifact_upgrade_advanced_exp_gold(), reader);
						item.minexp_normal = reader.ReadUInt32();
						break;
					}
				case 3: {
						if (item == null) ProtoBuf.ProtoReader.NoteObject(item = new game.net.data.StoC.db_artifact_upgrade_advanced_exp_gold(), reader);
						item.maxexp_normal = reader.ReadUInt32();
						break;
					}
				case 4: {
						if (item == null) ProtoBuf.ProtoReader.NoteObject(item = new game.net.data.StoC.db_artifact_upgrade_advanced_exp_gold(), reader);
						item.minexp_lucky = reader.ReadUInt32();
						break;
					}
				case 5: {
						if (item == null) ProtoBuf.ProtoReader.NoteObject(item = new game.net.data.StoC.db_artifact_upgrade_advanced_exp_gold(), reader);
						item.maxexp_lucky = reader.ReadUInt32();
						break;
					}
				case 6: {
						if (item == null) ProtoBuf.ProtoReader.NoteObject(item = new game.net.data.StoC.db_artifact_upgrade_advanced_exp_gold(), reader);
						item.minexp_very_lucky = reader.ReadUInt32();
						break;
					}
				case 7: {
						if (item == null) ProtoBuf.ProtoReader.NoteObject(item = new game.net.data.StoC.db_artifact_upgrade_advanced_exp_gold(), reader);
						item.maxexp_very_lucky = reader.ReadUInt32();
						break;
					}
				default: {
						if (item == null) ProtoBuf.ProtoReader.NoteObject(item = new game.net.data.StoC.db_artifact_upgrade_advanced_exp_gold(), reader);
						reader.AppendExtensionData((ProtoBuf.IExtensible)item);
						break;
					}
			}
		if (item == null) ProtoBuf.ProtoReader.NoteObject(item = new game.net.data.StoC.db_artifact_upgrade_advanced_exp_gold(), reader);
		return item;
	}
}
public sealed partial class DBTSerializer1
{
	/// <summary>
	/// The only writer here that mixes unsigned varints, length-delimited strings and
	/// zigzag-encoded ints. These are fields 1 to 8 in ascending order.
	/// </summary>
	private static void Write(game.net.data.StoC.db_battle_buffer item, ProtoBuf.ProtoWriter writer)
	{
		if (item.GetType() != typeof(game.net.data.StoC.db_battle_buffer)) ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_battle_buffer), item.GetType());
		uint id = item.id;
		if (id != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(id, writer);
		}
		string name = item.name;
		// Null and empty strings are both left off the wire. After a round trip, both read back as
		// whatever name the object already held, so null and empty cannot be told apart.
		if (name != null && !(name == ""))
		{
			// A String field is length-delimited. For example, "abc" becomes header 0x12, length
			// byte 0x03, then the three UTF-8 bytes.
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(name, writer);
		}
		string desc = item.desc;
		if (desc != null && !(desc == ""))
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(desc, writer);
		}
		int type = item.type;
		if (type != 0)
		{
			// type, show_type and stage_type are zigzag-encoded like the template's signed fields.
			// The reader must hint SignedVariant for fields 4 to 6.
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.SignedVariant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(type, writer);
		}
		int showType = item.show_type;
		if (showType != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.SignedVariant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(showType, writer);
		}
		int stageType = item.stage_type;
		if (stageType != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.SignedVariant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(stageType, writer);
		}
		uint icon = item.icon;
		if (icon != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(icon, writer);
		}
		uint subId = item.sub_id;
		if (subId != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(subId, writer);
		}
		// Extension data follows field 8.
		ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)item, writer);
	}
}
public sealed partial class DBTSerializer1
{
	/// <summary>
	/// Reads the eight battle buffer fields and routes any other number to extension data. It
	/// returns a fresh instance for an empty message when item was null.
	/// </summary>
	private static game.net.data.StoC.db_battle_buffer Read(game.net.data.StoC.db_battle_buffer item, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
			switch (field)
			{
				case 1: {
						if (item == null) ProtoBuf.ProtoReader.NoteObject(item = new game.net.data.StoC.db_battle_buffer(), reader);
						item.id = reader.ReadUInt32();
						break;
					}
				case 2: {
						if (item == null) ProtoBuf.ProtoReader.NoteObject(item = new game.net.data.StoC.db_battle_buffer(), reader);
						string text = reader.ReadString();
						// The string is assigned only when ReadString returns a value. Otherwise
						// the current name is kept rather than overwritten with null.
						if (text != null) item.name = text;
						break;
					}
				case 3: {
						if (item == null) ProtoBuf.ProtoReader.NoteObject(item = new game.net.data.StoC.db_battle_buffer(), reader);
						string text = reader.ReadString();
						if (text != null) item.desc = text;
						break;
					}
				case 4: {
						if (item == null) ProtoBuf.ProtoReader.NoteObject(item = new game.net.data.StoC.db_battle_buffer(), reader);
						// Decodes zigzag so that a negative type written by Write, such as -1 sent
						// as 1, comes back as -1.
						reader.Hint(ProtoBuf.WireType.SignedVariant);
						item.type = reader.ReadInt32();
						break;
					}
				case 5: {
						if (item == null) ProtoBuf.ProtoReader.NoteObject(item = new game.net.data.StoC.db_battle_buffer(), reader);
						reader.Hint(ProtoBuf.WireType.SignedVariant);
						item.show_type = reader.ReadInt32();
						break;
					}
				case 6: {
						if (item == null) ProtoBuf.ProtoReader.NoteObject(item = new game.net.data.StoC.db_battle_buffer(), reader);
						reader.Hint(ProtoBuf.WireType.SignedVariant);
						item.stage_type = reader.ReadInt32();
						break;
					}
				case 7: {
						if (item == null) ProtoBuf.ProtoReader.NoteObject(item = new game.net.data.StoC.db_battle_buffer(), reader);
						// icon and sub_id are plain unsigned varints with no hint, matching their
						// Variant headers in Write.
						item.icon = reader.ReadUInt32();
						break;
					}
				case 8: {
						if (item == null) ProtoBuf.ProtoReader.NoteObject(item = new game.net.data.StoC.db_battle_buffer(), reader);
						item.sub_id = reader.ReadUInt32();
						break;
					}
				default: {
						if (item == null) ProtoBuf.ProtoReader.NoteObject(item = new game.net.data.StoC.db_battle_buffer(), reader);
						reader.AppendExtensionData((ProtoBuf.IExtensible)item);
						break;
					}
			}
		// Guarantees a non-null result even when no header was read.
		if (item == null) ProtoBuf.ProtoReader.NoteObject(item = new game.net.data.StoC.db_battle_buffer(), reader);
		return item;
	}
}
#pragma warning restore CS1591, CS0612, CS3021
