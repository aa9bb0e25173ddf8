/*
 * Converts several server-to-client message types to and from the protobuf wire format, using
 * protobuf-net's low-level ProtoWriter and ProtoReader. Each Write checks the exact runtime type
 * and emits the fields in ascending field-number order. Nested Treasure, Quiz and GeneralUpdate
 * values go to their own PBSerializer3 overloads inside StartSubItem/EndSubItem pairs, and each
 * Write ends by replaying any unknown fields kept on the object. Each Read loops over field
 * headers and creates the target lazily when the first field arrives. It merges into an instance
 * passed in, sends unrecognised field numbers to extension data, and never returns null.
 */
using System;
using System.Collections.Generic;
using game.net.data.StoC;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class PBSerializer3 : TypeModel
{
	/// <summary>
	/// Writes both scalar fields whatever their value, so a false state or zero cost still puts a
	/// header and a value on the wire.
	/// </summary>
	private static void Write(SCBuySilver_0x177 value, ProtoWriter writer)
	{
		// Only the exact message type is accepted. A subclass would carry members this routine
		// cannot write, so ThrowUnexpectedSubtype raises an exception instead of emitting a
		// partial message.
		if (value.GetType() != typeof(SCBuySilver_0x177))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(SCBuySilver_0x177), value.GetType());
		}
		bool flag = value.state;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteBoolean(flag, writer);
		int num = value.cost;
		// The cost uses zigzag encoding, which keeps small negative numbers short: -1 becomes 1, 1
		// becomes 2 and -2 becomes 3, each one byte.
		ProtoWriter.WriteFieldHeader(2, WireType.SignedVariant, writer);
		ProtoWriter.WriteInt32(num, writer);
		// Re-emits the unknown fields that a Read stored on this object, so a message that passes
		// through Read and then Write keeps fields this code does not recognise.
		ProtoWriter.AppendExtensionData(value, writer);
	}

	/// <summary>
	/// The value may be null or an existing instance. With an existing instance, only the fields
	/// present in the stream are overwritten and the rest keep their current values.
	/// </summary>
	private static SCBuySilver_0x177 Read(SCBuySilver_0x177 value, ProtoReader reader)
	{
		int num;
		// ReadFieldHeader returns zero at the end of the current message or sub-item, which ends
		// the loop. Fields may arrive in any order, and a repeated scalar overwrites the previous
		// one.
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					// An unrecognised field number still forces the instance to exist, because its
					// raw bytes must be stored on an object.
					if (value == null)
					{
						SCBuySilver_0x177 created = new SCBuySilver_0x177();
						// Registers the new instance with the reader before any of its fields are
						// read, as protobuf-net requires for objects it creates.
						ProtoReader.NoteObject(created, reader);
						value = created;
					}
					reader.AppendExtensionData(value);
				}
				else
				{
					if (value == null)
					{
						SCBuySilver_0x177 created = new SCBuySilver_0x177();
						ProtoReader.NoteObject(created, reader);
						value = created;
					}
					// The hint must match the SignedVariant used by Write. Without it, the zigzag
					// value 1 would be read back as 1 instead of -1.
					reader.Hint(WireType.SignedVariant);
					value.cost = reader.ReadInt32();
				}
			}
			else
			{
				if (value == null)
				{
					SCBuySilver_0x177 created = new SCBuySilver_0x177();
					ProtoReader.NoteObject(created, reader);
					value = created;
				}
				value.state = reader.ReadBoolean();
			}
		}
		// A message with no fields at all still yields a fresh default instance, so callers never
		// get null.
		if (value == null)
		{
			SCBuySilver_0x177 created = new SCBuySilver_0x177();
			ProtoReader.NoteObject(created, reader);
			value = created;
		}
		return value;
	}

	/// <summary>
	/// Each Treasure becomes its own length-delimited entry under field 1. A null list and an empty
	/// list both write nothing, so a reader cannot tell them apart.
	/// </summary>
	private static void Write(SCBuyBackGet_0x178 value, ProtoWriter writer)
	{
		if (value.GetType() != typeof(SCBuyBackGet_0x178))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(SCBuyBackGet_0x178), value.GetType());
		}
		List<Treasure> list = value.info;
		if (list != null)
		{
			using (List<Treasure>.Enumerator enumerator = list.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					Treasure treasure = enumerator.Current;
					ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
					// StartSubItem and EndSubItem must be paired around the nested Write, because
					// the token is what lets the writer finish the length prefix for the
					// sub-message.
					SubItemToken token = ProtoWriter.StartSubItem(treasure, writer);
					PBSerializer3.Write(treasure, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
		}
		ProtoWriter.AppendExtensionData(value, writer);
	}

	private static SCBuyBackGet_0x178 Read(SCBuyBackGet_0x178 value, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (value == null)
				{
					SCBuyBackGet_0x178 created = new SCBuyBackGet_0x178();
					ProtoReader.NoteObject(created, reader);
					value = created;
				}
				reader.AppendExtensionData(value);
			}
			else
			{
				if (value == null)
				{
					SCBuyBackGet_0x178 created = new SCBuyBackGet_0x178();
					ProtoReader.NoteObject(created, reader);
					value = created;
				}
				// When the instance already holds a list, new elements are appended to it rather
				// than replacing it.
				List<Treasure> list = value.info;
				if (list == null)
				{
					list = new List<Treasure>();
				}
				// Consumes a run of back-to-back field 1 entries in one pass. For example, three
				// consecutive Treasures are read here before control returns to the outer loop. A
				// later, separated field 1 re-enters this branch.
				int fieldNumber = reader.FieldNumber;
				do
				{
					List<Treasure> list2 = list;
					SubItemToken token = ProtoReader.StartSubItem(reader);
					// Each element starts from null, so every entry in the stream produces a new
					// Treasure and entries are not merged with one another.
					Treasure item = PBSerializer3.Read((Treasure)null, reader);
					ProtoReader.EndSubItem(token, reader);
					list2.Add(item);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
			}
		}
		if (value == null)
		{
			SCBuyBackGet_0x178 created = new SCBuyBackGet_0x178();
			ProtoReader.NoteObject(created, reader);
			value = created;
		}
		return value;
	}

	private static void Write(SCBuyBackBuy_0x179 value, ProtoWriter writer)
	{
		if (value.GetType() != typeof(SCBuyBackBuy_0x179))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(SCBuyBackBuy_0x179), value.GetType());
		}
		bool flag = value.state;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteBoolean(flag, writer);
		// cont and cost are optional sub-messages that are written only when non-null, while state
		// is always written.
		Treasure treasure = value.cont;
		if (treasure != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(treasure, writer);
			PBSerializer3.Write(treasure, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		Treasure treasure2 = value.cost;
		if (treasure2 != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
			SubItemToken token2 = ProtoWriter.StartSubItem(treasure2, writer);
			PBSerializer3.Write(treasure2, writer);
			ProtoWriter.EndSubItem(token2, writer);
		}
		ProtoWriter.AppendExtensionData(value, writer);
	}

	private static SCBuyBackBuy_0x179 Read(SCBuyBackBuy_0x179 value, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (num != 3)
					{
						if (value == null)
						{
							SCBuyBackBuy_0x179 created = new SCBuyBackBuy_0x179();
							ProtoReader.NoteObject(created, reader);
							value = created;
						}
						reader.AppendExtensionData(value);
					}
					else
					{
						if (value == null)
						{
							SCBuyBackBuy_0x179 created = new SCBuyBackBuy_0x179();
							ProtoReader.NoteObject(created, reader);
							value = created;
						}
						SCBuyBackBuy_0x179 target = value;
						// The current cost is handed to the nested Read, so a repeated field 3
						// merges into the same Treasure instead of starting over.
						Treasure cost = value.cost;
						SubItemToken token = ProtoReader.StartSubItem(reader);
						Treasure treasure = PBSerializer3.Read(cost, reader);
						ProtoReader.EndSubItem(token, reader);
						// The field is assigned only when the nested Read produced an object, so
						// an existing value is never cleared here.
						if (treasure != null)
						{
							target.cost = treasure;
						}
					}
				}
				else
				{
					if (value == null)
					{
						SCBuyBackBuy_0x179 created = new SCBuyBackBuy_0x179();
						ProtoReader.NoteObject(created, reader);
						value = created;
					}
					SCBuyBackBuy_0x179 target = value;
					Treasure cont = value.cont;
					SubItemToken token = ProtoReader.StartSubItem(reader);
					Treasure treasure = PBSerializer3.Read(cont, reader);
					ProtoReader.EndSubItem(token, reader);
					if (treasure != null)
					{
						target.cont = treasure;
					}
				}
			}
			else
			{
				if (value == null)
				{
					SCBuyBackBuy_0x179 created = new SCBuyBackBuy_0x179();
					ProtoReader.NoteObject(created, reader);
					value = created;
				}
				value.state = reader.ReadBoolean();
			}
		}
		if (value == null)
		{
			SCBuyBackBuy_0x179 created = new SCBuyBackBuy_0x179();
			ProtoReader.NoteObject(created, reader);
			value = created;
		}
		return value;
	}

	private static void Write(SCGuildTreeOpenUI_0x17a value, ProtoWriter writer)
	{
		if (value.GetType() != typeof(SCGuildTreeOpenUI_0x17a))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(SCGuildTreeOpenUI_0x17a), value.GetType());
		}
		bool flag = value.state;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteBoolean(flag, writer);
		// The ids are written unpacked, with one field header per ulong. An empty or null list
		// adds no bytes.
		List<ulong> list = value.id;
		if (list != null)
		{
			using (List<ulong>.Enumerator enumerator = list.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					ulong num = enumerator.Current;
					ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
					ProtoWriter.WriteUInt64(num, writer);
				}
			}
		}
		ProtoWriter.AppendExtensionData(value, writer);
	}

	private static SCGuildTreeOpenUI_0x17a Read(SCGuildTreeOpenUI_0x17a value, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (value == null)
					{
						SCGuildTreeOpenUI_0x17a created = new SCGuildTreeOpenUI_0x17a();
						ProtoReader.NoteObject(created, reader);
						value = created;
					}
					reader.AppendExtensionData(value);
				}
				else
				{
					if (value == null)
					{
						SCGuildTreeOpenUI_0x17a created = new SCGuildTreeOpenUI_0x17a();
						ProtoReader.NoteObject(created, reader);
						value = created;
					}
					List<ulong> list = value.id;
					if (list == null)
					{
						list = new List<ulong>();
					}
					// Also accepts the packed form, where wire type String marks one
					// length-delimited block of varints. HasSubValue keeps reading until that
					// block is used up.
					if (reader.WireType == WireType.String)
					{
						SubItemToken token = ProtoReader.StartSubItem(reader);
						while (ProtoReader.HasSubValue(WireType.Variant, reader))
						{
							list.Add(reader.ReadUInt64());
						}
						ProtoReader.EndSubItem(token, reader);
					}
					else
					{
						// In the unpacked form, each id has its own header, and consecutive ones
						// are gathered by TryReadFieldHeader.
						int fieldNumber = reader.FieldNumber;
						do
						{
							list.Add(reader.ReadUInt64());
						}
						while (reader.TryReadFieldHeader(fieldNumber));
					}
				}
			}
			else
			{
				if (value == null)
				{
					SCGuildTreeOpenUI_0x17a created = new SCGuildTreeOpenUI_0x17a();
					ProtoReader.NoteObject(created, reader);
					value = created;
				}
				value.state = reader.ReadBoolean();
			}
		}
		if (value == null)
		{
			SCGuildTreeOpenUI_0x17a created = new SCGuildTreeOpenUI_0x17a();
			ProtoReader.NoteObject(created, reader);
			value = created;
		}
		return value;
	}

	private static void Write(SCSealDevilSetReady_0x17c value, ProtoWriter writer)
	{
		if (value.GetType() != typeof(SCSealDevilSetReady_0x17c))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(SCSealDevilSetReady_0x17c), value.GetType());
		}
		// result uses plain Variant rather than zigzag, so in standard protobuf encoding a
		// negative int32 is sign-extended and takes ten bytes, while 0 to 127 take one.
		int num = value.result;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(num, writer);
		ProtoWriter.AppendExtensionData(value, writer);
	}

	private static SCSealDevilSetReady_0x17c Read(SCSealDevilSetReady_0x17c value, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (value == null)
				{
					SCSealDevilSetReady_0x17c created = new SCSealDevilSetReady_0x17c();
					ProtoReader.NoteObject(created, reader);
					value = created;
				}
				reader.AppendExtensionData(value);
			}
			else
			{
				if (value == null)
				{
					SCSealDevilSetReady_0x17c created = new SCSealDevilSetReady_0x17c();
					ProtoReader.NoteObject(created, reader);
					value = created;
				}
				// No hint is given, which matches the plain Variant encoding used by Write.
				value.result = reader.ReadInt32();
			}
		}
		if (value == null)
		{
			SCSealDevilSetReady_0x17c created = new SCSealDevilSetReady_0x17c();
			ProtoReader.NoteObject(created, reader);
			value = created;
		}
		return value;
	}

	private static void Write(SCSealDevilMemberReady_0x17d value, ProtoWriter writer)
	{
		if (value.GetType() != typeof(SCSealDevilMemberReady_0x17d))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(SCSealDevilMemberReady_0x17d), value.GetType());
		}
		bool flag = value.is_ready;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteBoolean(flag, writer);
		// The id is written as an unsigned varint regardless of value, so 0 costs one byte and
		// large ids up to ten.
		ulong num = value.id;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteUInt64(num, writer);
		ProtoWriter.AppendExtensionData(value, writer);
	}

	private static SCSealDevilMemberReady_0x17d Read(SCSealDevilMemberReady_0x17d value, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (value == null)
					{
						SCSealDevilMemberReady_0x17d created = new SCSealDevilMemberReady_0x17d();
						ProtoReader.NoteObject(created, reader);
						value = created;
					}
					reader.AppendExtensionData(value);
				}
				else
				{
					if (value == null)
					{
						SCSealDevilMemberReady_0x17d created = new SCSealDevilMemberReady_0x17d();
						ProtoReader.NoteObject(created, reader);
						value = created;
					}
					value.id = reader.ReadUInt64();
				}
			}
			else
			{
				if (value == null)
				{
					SCSealDevilMemberReady_0x17d created = new SCSealDevilMemberReady_0x17d();
					ProtoReader.NoteObject(created, reader);
					value = created;
				}
				value.is_ready = reader.ReadBoolean();
			}
		}
		if (value == null)
		{
			SCSealDevilMemberReady_0x17d created = new SCSealDevilMemberReady_0x17d();
			ProtoReader.NoteObject(created, reader);
			value = created;
		}
		return value;
	}

	private static void Write(SCGeneralQuestStart_0x17e value, ProtoWriter writer)
	{
		if (value.GetType() != typeof(SCGeneralQuestStart_0x17e))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(SCGeneralQuestStart_0x17e), value.GetType());
		}
		// A single unsigned id field. Zero is still written, so an empty instance is never encoded
		// as zero bytes.
		uint num = value.id;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(num, writer);
		ProtoWriter.AppendExtensionData(value, writer);
	}

	private static SCGeneralQuestStart_0x17e Read(SCGeneralQuestStart_0x17e value, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (value == null)
				{
					SCGeneralQuestStart_0x17e created = new SCGeneralQuestStart_0x17e();
					ProtoReader.NoteObject(created, reader);
					value = created;
				}
				reader.AppendExtensionData(value);
			}
			else
			{
				if (value == null)
				{
					SCGeneralQuestStart_0x17e created = new SCGeneralQuestStart_0x17e();
					ProtoReader.NoteObject(created, reader);
					value = created;
				}
				value.id = reader.ReadUInt32();
			}
		}
		if (value == null)
		{
			SCGeneralQuestStart_0x17e created = new SCGeneralQuestStart_0x17e();
			ProtoReader.NoteObject(created, reader);
			value = created;
		}
		return value;
	}

	/// <summary>
	/// Fields 1, 4 and 5 are scalars and are always written. Fields 2, 3 and 6 are repeated
	/// sub-messages, written once per element and skipped entirely when their list is null.
	/// </summary>
	private static void Write(SCGeneralQuestFinish_0x17f value, ProtoWriter writer)
	{
		if (value.GetType() != typeof(SCGeneralQuestFinish_0x17f))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(SCGeneralQuestFinish_0x17f), value.GetType());
		}
		bool flag = value.state;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteBoolean(flag, writer);
		List<Treasure> list = value.rewards;
		if (list != null)
		{
			List<Treasure>.Enumerator enumerator = list.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					Treasure treasure = enumerator.Current;
					ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
					SubItemToken token = ProtoWriter.StartSubItem(treasure, writer);
					PBSerializer3.Write(treasure, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
			finally
			{
				((IDisposable)enumerator).Dispose();
			}
		}
		// Each GeneralUpdate is a nested type with its own Write overload in this class, framed as
		// a length-delimited sub-item like Treasure.
		List<SCGeneralQuestFinish_0x17f.GeneralUpdate> gen = value.gen;
		if (gen != null)
		{
			using (List<SCGeneralQuestFinish_0x17f.GeneralUpdate>.Enumerator enumerator3 = gen.GetEnumerator())
			{
				while (enumerator3.MoveNext())
				{
					SCGeneralQuestFinish_0x17f.GeneralUpdate generalUpdate = enumerator3.Current;
					ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
					SubItemToken token = ProtoWriter.StartSubItem(generalUpdate, writer);
					PBSerializer3.Write(generalUpdate, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
		}
		uint num = value.endgen;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(num, writer);
		uint num2 = value.goldcost;
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(num2, writer);
		List<Treasure> list2 = value.cost;
		if (list2 != null)
		{
			List<Treasure>.Enumerator enumerator = list2.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					Treasure treasure2 = enumerator.Current;
					ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
					SubItemToken token = ProtoWriter.StartSubItem(treasure2, writer);
					PBSerializer3.Write(treasure2, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
			finally
			{
				((IDisposable)enumerator).Dispose();
			}
		}
		ProtoWriter.AppendExtensionData(value, writer);
	}

	private static SCGeneralQuestFinish_0x17f Read(SCGeneralQuestFinish_0x17f value, ProtoReader reader)
	{
		int num;
		// Dispatch follows the same lazy-create pattern for all six known field numbers. The three
		// list branches each append to any existing list and read one run of consecutive entries
		// per visit.
		while ((num = reader.ReadFieldHeader()) > 0)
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
									if (value == null)
									{
										SCGeneralQuestFinish_0x17f created = new SCGeneralQuestFinish_0x17f();
										ProtoReader.NoteObject(created, reader);
										value = created;
									}
									reader.AppendExtensionData(value);
								}
								else
								{
									if (value == null)
									{
										SCGeneralQuestFinish_0x17f created = new SCGeneralQuestFinish_0x17f();
										ProtoReader.NoteObject(created, reader);
										value = created;
									}
									List<Treasure> list = value.cost;
									if (list == null)
									{
										list = new List<Treasure>();
									}
									// The cost list uses the same consecutive-run read as rewards
									// and gen, with each Treasure decoded from a null start.
									int fieldNumber = reader.FieldNumber;
									do
									{
										List<Treasure> list2 = list;
										SubItemToken token = ProtoReader.StartSubItem(reader);
										Treasure item = PBSerializer3.Read((Treasure)null, reader);
										ProtoReader.EndSubItem(token, reader);
										list2.Add(item);
									}
									while (reader.TryReadFieldHeader(fieldNumber));
								}
							}
							else
							{
								if (value == null)
								{
									SCGeneralQuestFinish_0x17f created = new SCGeneralQuestFinish_0x17f();
									ProtoReader.NoteObject(created, reader);
									value = created;
								}
								value.goldcost = reader.ReadUInt32();
							}
						}
						else
						{
							if (value == null)
							{
								SCGeneralQuestFinish_0x17f created = new SCGeneralQuestFinish_0x17f();
								ProtoReader.NoteObject(created, reader);
								value = created;
							}
							value.endgen = reader.ReadUInt32();
						}
					}
					else
					{
						if (value == null)
						{
							SCGeneralQuestFinish_0x17f created = new SCGeneralQuestFinish_0x17f();
							ProtoReader.NoteObject(created, reader);
							value = created;
						}
						List<SCGeneralQuestFinish_0x17f.GeneralUpdate> list4 = value.gen;
						if (list4 == null)
						{
							list4 = new List<SCGeneralQuestFinish_0x17f.GeneralUpdate>();
						}
						int fieldNumber = reader.FieldNumber;
						do
						{
							List<SCGeneralQuestFinish_0x17f.GeneralUpdate> list5 = list4;
							SubItemToken token = ProtoReader.StartSubItem(reader);
							// Passing null makes the GeneralUpdate overload create a new object
							// for every entry in the stream.
							SCGeneralQuestFinish_0x17f.GeneralUpdate item2 = PBSerializer3.Read((SCGeneralQuestFinish_0x17f.GeneralUpdate)null, reader);
							ProtoReader.EndSubItem(token, reader);
							list5.Add(item2);
						}
						while (reader.TryReadFieldHeader(fieldNumber));
					}
				}
				else
				{
					if (value == null)
					{
						SCGeneralQuestFinish_0x17f created = new SCGeneralQuestFinish_0x17f();
						ProtoReader.NoteObject(created, reader);
						value = created;
					}
					List<Treasure> list7 = value.rewards;
					if (list7 == null)
					{
						list7 = new List<Treasure>();
					}
					int fieldNumber = reader.FieldNumber;
					do
					{
						List<Treasure> list8 = list7;
						SubItemToken token = ProtoReader.StartSubItem(reader);
						Treasure item3 = PBSerializer3.Read((Treasure)null, reader);
						ProtoReader.EndSubItem(token, reader);
						list8.Add(item3);
					}
					while (reader.TryReadFieldHeader(fieldNumber));
				}
			}
			else
			{
				if (value == null)
				{
					SCGeneralQuestFinish_0x17f created = new SCGeneralQuestFinish_0x17f();
					ProtoReader.NoteObject(created, reader);
					value = created;
				}
				value.state = reader.ReadBoolean();
			}
		}
		if (value == null)
		{
			SCGeneralQuestFinish_0x17f created = new SCGeneralQuestFinish_0x17f();
			ProtoReader.NoteObject(created, reader);
			value = created;
		}
		return value;
	}

	/// <summary>
	/// money and fame are always written as unsigned varints, while bonus and info appear only when
	/// non-null.
	/// </summary>
	private static void Write(SCQuizInstant_0x180 value, ProtoWriter writer)
	{
		if (value.GetType() != typeof(SCQuizInstant_0x180))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(SCQuizInstant_0x180), value.GetType());
		}
		uint num = value.money;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(num, writer);
		uint num2 = value.fame;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(num2, writer);
		List<Treasure> list = value.bonus;
		if (list != null)
		{
			using (List<Treasure>.Enumerator enumerator = list.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					Treasure treasure = enumerator.Current;
					ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
					SubItemToken token = ProtoWriter.StartSubItem(treasure, writer);
					PBSerializer3.Write(treasure, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
		}
		// The quiz is a single optional sub-message under field 4, written only when present and
		// delegated to the Quiz overload.
		Quiz quiz = value.info;
		if (quiz != null)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(quiz, writer);
			PBSerializer3.Write(quiz, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		ProtoWriter.AppendExtensionData(value, writer);
	}
}
