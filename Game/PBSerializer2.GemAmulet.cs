public sealed partial class PBSerializer2 : ProtoBuf.Meta.TypeModel {
	/// <summary>
	/// Serializes this request as two varint fields in field-number order. The instance must be
	/// exactly this class, because the model has no layout for derived types.
	/// </summary>
	private static void Write(game.net.data.CtoS.CSFriendMonsterBattle_0x4C1 message, ProtoBuf.ProtoWriter writer) {
		// GetType is compared for equality rather than tested with "is", so a derived instance is
		// rejected here even though it fits the parameter type.
		if (message.GetType () != typeof(game.net.data.CtoS.CSFriendMonsterBattle_0x4C1))
		{
			// ThrowUnexpectedSubtype raises an exception, so nothing of a derived instance is
			// written.
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype (typeof(game.net.data.CtoS.CSFriendMonsterBattle_0x4C1), message.GetType ());
		}
		else
		{
			{
				// idfriend is written even when zero, so the smallest output for this field is two
				// bytes, 08 00. A ulong varint takes up to ten bytes; 300, for example, encodes as
				// AC 02.
				ulong value = message.idfriend;
				// The header packs field number and wire type as (1 << 3) | 0 = 0x08, and exactly
				// one value must follow it before the next header.
				ProtoBuf.ProtoWriter.WriteFieldHeader (1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteUInt64 (value, writer);
			}
			{
				// idmonster is a uint, so WriteUInt32 is used. Its header is (2 << 3) | 0 = 0x10,
				// and like field 1 it is emitted even when the value is zero.
				uint value = message.idmonster;
				ProtoBuf.ProtoWriter.WriteFieldHeader (2, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteUInt32 (value, writer);
			}
			// AppendExtensionData writes back any unknown fields that Read stored on this
			// instance. Fields this class does not declare therefore survive a read-then-write
			// round trip, placed after the known fields.
			ProtoBuf.ProtoWriter.AppendExtensionData (message, writer);
		}
	}
	/// <summary>
	/// Deserializes into message, or into a new instance when message is null, and returns
	/// whichever object was filled. Passing an existing instance merges into it, and scalar members
	/// are overwritten by the values read.
	/// </summary>
	private static game.net.data.CtoS.CSFriendMonsterBattle_0x4C1 Read(game.net.data.CtoS.CSFriendMonsterBattle_0x4C1 message, ProtoBuf.ProtoReader reader) {
		int field;
		// ReadFieldHeader returns the next field number, or 0 at the end of the message, which
		// ends the loop. Each iteration must consume the value belonging to the header it just
		// read.
		while ((field = reader.ReadFieldHeader ()) > 0)
		{
			if (field == 1)
			{
				// The instance is created only when the first field arrives, so a caller-supplied
				// target is reused. NoteObject registers the new object with the reader before any
				// member is set.
				if (message == null)
				{
					game.net.data.CtoS.CSFriendMonsterBattle_0x4C1 created = new game.net.data.CtoS.CSFriendMonsterBattle_0x4C1 ();
					ProtoBuf.ProtoReader.NoteObject (created, reader);
					message = created;
				}
				// If field 1 appears twice, the later value replaces the earlier one, as
				// protobuf's last-one-wins rule for scalars requires.
				message.idfriend = reader.ReadUInt64 ();
			}
			else
			{
				if (field == 2)
				{
					if (message == null)
					{
						game.net.data.CtoS.CSFriendMonsterBattle_0x4C1 created = new game.net.data.CtoS.CSFriendMonsterBattle_0x4C1 ();
						ProtoBuf.ProtoReader.NoteObject (created, reader);
						message = created;
					}
					message.idmonster = reader.ReadUInt32 ();
				}
				else
				{
					// Any other field number is kept as extension data rather than dropped, so the
					// matching Write overload can emit it again.
					if (message == null)
					{
						game.net.data.CtoS.CSFriendMonsterBattle_0x4C1 created = new game.net.data.CtoS.CSFriendMonsterBattle_0x4C1 ();
						ProtoBuf.ProtoReader.NoteObject (created, reader);
						message = created;
					}
					reader.AppendExtensionData (message);
				}
			}
		}
		// An empty payload runs no loop iteration, so this fallback returns a new instance with
		// default members instead of null. Callers always get a non-null result.
		if (message == null)
		{
			game.net.data.CtoS.CSFriendMonsterBattle_0x4C1 created = new game.net.data.CtoS.CSFriendMonsterBattle_0x4C1 ();
			ProtoBuf.ProtoReader.NoteObject (created, reader);
			message = created;
		}
		return message;
	}
	/// <summary>
	/// Writes one always-present ulong at field 1; its smallest possible output is 08 00.
	/// </summary>
	private static void Write(game.net.data.CtoS.CSFriendDemonBattle_0x4C2 message, ProtoBuf.ProtoWriter writer) {
		if (message.GetType () != typeof(game.net.data.CtoS.CSFriendDemonBattle_0x4C2))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype (typeof(game.net.data.CtoS.CSFriendDemonBattle_0x4C2), message.GetType ());
		}
		else
		{
			{
				ulong value = message.idfriend;
				ProtoBuf.ProtoWriter.WriteFieldHeader (1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteUInt64 (value, writer);
			}
			// Unknown fields kept from an earlier read are appended after field 1.
			ProtoBuf.ProtoWriter.AppendExtensionData (message, writer);
		}
	}
	/// <summary>
	/// Same reading pattern as the monster request, with field 1 as the only known field.
	/// </summary>
	private static game.net.data.CtoS.CSFriendDemonBattle_0x4C2 Read(game.net.data.CtoS.CSFriendDemonBattle_0x4C2 message, ProtoBuf.ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader ()) > 0)
		{
			if (field == 1)
			{
				if (message == null)
				{
					game.net.data.CtoS.CSFriendDemonBattle_0x4C2 created = new game.net.data.CtoS.CSFriendDemonBattle_0x4C2 ();
					ProtoBuf.ProtoReader.NoteObject (created, reader);
					message = created;
				}
				message.idfriend = reader.ReadUInt64 ();
			}
			else
			{
				// Every number other than 1 falls through to extension-data storage.
				if (message == null)
				{
					game.net.data.CtoS.CSFriendDemonBattle_0x4C2 created = new game.net.data.CtoS.CSFriendDemonBattle_0x4C2 ();
					ProtoBuf.ProtoReader.NoteObject (created, reader);
					message = created;
				}
				reader.AppendExtensionData (message);
			}
		}
		// Covers input with no fields, so the caller still receives an instance.
		if (message == null)
		{
			game.net.data.CtoS.CSFriendDemonBattle_0x4C2 created = new game.net.data.CtoS.CSFriendDemonBattle_0x4C2 ();
			ProtoBuf.ProtoReader.NoteObject (created, reader);
			message = created;
		}
		return message;
	}
	/// <summary>
	/// Fields 1 and 2 are always written, while fields 3 and 4 are written only when not at their
	/// default. For example, idgem 5, idamulet 7, slot 0, isgold false gives 08 05 10 07. With slot
	/// 2 and isgold true, the bytes 18 02 20 01 follow.
	/// </summary>
	private static void Write(game.net.data.CtoS.CSGemSwap_0x4D0 message, ProtoBuf.ProtoWriter writer) {
		if (message.GetType () != typeof(game.net.data.CtoS.CSGemSwap_0x4D0))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype (typeof(game.net.data.CtoS.CSGemSwap_0x4D0), message.GetType ());
		}
		else
		{
			{
				uint value = message.idgem;
				ProtoBuf.ProtoWriter.WriteFieldHeader (1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteUInt32 (value, writer);
			}
			{
				uint value = message.idamulet;
				ProtoBuf.ProtoWriter.WriteFieldHeader (2, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteUInt32 (value, writer);
			}
			{
				uint value = message.slot;
				// A zero slot is omitted, which a reader cannot tell apart from an absent field.
				// Read never assigns slot when field 3 is missing, so the member keeps whatever
				// value the instance already had.
				if (value != 0)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader (3, ProtoBuf.WireType.Variant, writer);
					ProtoBuf.ProtoWriter.WriteUInt32 (value, writer);
				}
			}
			{
				bool value = message.isgold;
				// false is omitted; true encodes as header 0x20 followed by the byte 0x01.
				if (value)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader (4, ProtoBuf.WireType.Variant, writer);
					ProtoBuf.ProtoWriter.WriteBoolean (value, writer);
				}
			}
			// Extension data comes last, after the optional fields.
			ProtoBuf.ProtoWriter.AppendExtensionData (message, writer);
		}
	}
	/// <summary>
	/// Dispatches on field numbers 1 to 4 through nested if/else. Wire order does not matter
	/// because each branch assigns only its own member.
	/// </summary>
	private static game.net.data.CtoS.CSGemSwap_0x4D0 Read(game.net.data.CtoS.CSGemSwap_0x4D0 message, ProtoBuf.ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader ()) > 0)
		{
			if (field == 1)
			{
				if (message == null)
				{
					game.net.data.CtoS.CSGemSwap_0x4D0 created = new game.net.data.CtoS.CSGemSwap_0x4D0 ();
					ProtoBuf.ProtoReader.NoteObject (created, reader);
					message = created;
				}
				message.idgem = reader.ReadUInt32 ();
			}
			else
			{
				if (field == 2)
				{
					if (message == null)
					{
						game.net.data.CtoS.CSGemSwap_0x4D0 created = new game.net.data.CtoS.CSGemSwap_0x4D0 ();
						ProtoBuf.ProtoReader.NoteObject (created, reader);
						message = created;
					}
					message.idamulet = reader.ReadUInt32 ();
				}
				else
				{
					if (field == 3)
					{
						if (message == null)
						{
							game.net.data.CtoS.CSGemSwap_0x4D0 created = new game.net.data.CtoS.CSGemSwap_0x4D0 ();
							ProtoBuf.ProtoReader.NoteObject (created, reader);
							message = created;
						}
						// Field 3 is read as a uint32 varint, matching WriteUInt32 on the write
						// side.
						message.slot = reader.ReadUInt32 ();
					}
					else
					{
						if (field == 4)
						{
							if (message == null)
							{
								game.net.data.CtoS.CSGemSwap_0x4D0 created = new game.net.data.CtoS.CSGemSwap_0x4D0 ();
								ProtoBuf.ProtoReader.NoteObject (created, reader);
								message = created;
							}
							// ReadBoolean treats any nonzero varint as true.
							message.isgold = reader.ReadBoolean ();
						}
						else
						{
							if (message == null)
							{
								game.net.data.CtoS.CSGemSwap_0x4D0 created = new game.net.data.CtoS.CSGemSwap_0x4D0 ();
								ProtoBuf.ProtoReader.NoteObject (created, reader);
								message = created;
							}
							// Numbers above 4, or any other unknown number, are stored as
							// extension data.
							reader.AppendExtensionData (message);
						}
					}
				}
			}
		}
		// A message with only default values serializes to just 08 00 10 00, but one holding only
		// unknown data could reach here empty, and this branch still returns an instance.
		if (message == null)
		{
			game.net.data.CtoS.CSGemSwap_0x4D0 created = new game.net.data.CtoS.CSGemSwap_0x4D0 ();
			ProtoBuf.ProtoReader.NoteObject (created, reader);
			message = created;
		}
		return message;
	}
	/// <summary>
	/// Same layout as the gem swap: idamulet at 1 and idgeneral at 2 are always written, and slot
	/// at 3 and the swap flag at 4 only when not default.
	/// </summary>
	private static void Write(game.net.data.CtoS.CSAmuletSwap_0x4D1 message, ProtoBuf.ProtoWriter writer) {
		if (message.GetType () != typeof(game.net.data.CtoS.CSAmuletSwap_0x4D1))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype (typeof(game.net.data.CtoS.CSAmuletSwap_0x4D1), message.GetType ());
		}
		else
		{
			{
				uint value = message.idamulet;
				ProtoBuf.ProtoWriter.WriteFieldHeader (1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteUInt32 (value, writer);
			}
			{
				uint value = message.idgeneral;
				ProtoBuf.ProtoWriter.WriteFieldHeader (2, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteUInt32 (value, writer);
			}
			{
				// slot 0 is not sent, so the receiver sees no field 3 at all.
				uint value = message.slot;
				if (value != 0)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader (3, ProtoBuf.WireType.Variant, writer);
					ProtoBuf.ProtoWriter.WriteUInt32 (value, writer);
				}
			}
			{
				bool value = message.swap;
				// A false swap is not sent; true costs two bytes, 20 01.
				if (value)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader (4, ProtoBuf.WireType.Variant, writer);
					ProtoBuf.ProtoWriter.WriteBoolean (value, writer);
				}
			}
			ProtoBuf.ProtoWriter.AppendExtensionData (message, writer);
		}
	}
	/// <summary>
	/// Reads four known fields; an absent optional field leaves its member unchanged.
	/// </summary>
	private static game.net.data.CtoS.CSAmuletSwap_0x4D1 Read(game.net.data.CtoS.CSAmuletSwap_0x4D1 message, ProtoBuf.ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader ()) > 0)
		{
			if (field == 1)
			{
				if (message == null)
				{
					game.net.data.CtoS.CSAmuletSwap_0x4D1 created = new game.net.data.CtoS.CSAmuletSwap_0x4D1 ();
					ProtoBuf.ProtoReader.NoteObject (created, reader);
					message = created;
				}
				message.idamulet = reader.ReadUInt32 ();
			}
			else
			{
				if (field == 2)
				{
					if (message == null)
					{
						game.net.data.CtoS.CSAmuletSwap_0x4D1 created = new game.net.data.CtoS.CSAmuletSwap_0x4D1 ();
						ProtoBuf.ProtoReader.NoteObject (created, reader);
						message = created;
					}
					message.idgeneral = reader.ReadUInt32 ();
				}
				else
				{
					if (field == 3)
					{
						if (message == null)
						{
							game.net.data.CtoS.CSAmuletSwap_0x4D1 created = new game.net.data.CtoS.CSAmuletSwap_0x4D1 ();
							ProtoBuf.ProtoReader.NoteObject (created, reader);
							message = created;
						}
						// A repeated field 3 replaces the earlier slot value rather than combining
						// with it.
						message.slot = reader.ReadUInt32 ();
					}
					else
					{
						if (field == 4)
						{
							if (message == null)
							{
								game.net.data.CtoS.CSAmuletSwap_0x4D1 created = new game.net.data.CtoS.CSAmuletSwap_0x4D1 ();
								ProtoBuf.ProtoReader.NoteObject (created, reader);
								message = created;
							}
							// Field 4 fills swap; any nonzero varint reads as true.
							message.swap = reader.ReadBoolean ();
						}
						else
						{
							if (message == null)
							{
								game.net.data.CtoS.CSAmuletSwap_0x4D1 created = new game.net.data.CtoS.CSAmuletSwap_0x4D1 ();
								ProtoBuf.ProtoReader.NoteObject (created, reader);
								message = created;
							}
							// Unrecognized numbers are preserved for re-emission by Write.
							reader.AppendExtensionData (message);
						}
					}
				}
			}
		}
		if (message == null)
		{
			game.net.data.CtoS.CSAmuletSwap_0x4D1 created = new game.net.data.CtoS.CSAmuletSwap_0x4D1 ();
			ProtoBuf.ProtoReader.NoteObject (created, reader);
			message = created;
		}
		return message;
	}
	/// <summary>
	/// idgem is always written at field 1, and isgold at field 2 only when true.
	/// </summary>
	private static void Write(game.net.data.CtoS.CSGemDisassembly_0x4D2 message, ProtoBuf.ProtoWriter writer) {
		if (message.GetType () != typeof(game.net.data.CtoS.CSGemDisassembly_0x4D2))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype (typeof(game.net.data.CtoS.CSGemDisassembly_0x4D2), message.GetType ());
		}
		else
		{
			{
				uint value = message.idgem;
				ProtoBuf.ProtoWriter.WriteFieldHeader (1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteUInt32 (value, writer);
			}
			{
				// With isgold false the output is just 08 and the idgem varint; true appends 10
				// 01.
				bool value = message.isgold;
				if (value)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader (2, ProtoBuf.WireType.Variant, writer);
					ProtoBuf.ProtoWriter.WriteBoolean (value, writer);
				}
			}
			ProtoBuf.ProtoWriter.AppendExtensionData (message, writer);
		}
	}
	/// <summary>
	/// Reads field 1 as a uint and field 2 as a bool. Other numbers go to extension data.
	/// </summary>
	private static game.net.data.CtoS.CSGemDisassembly_0x4D2 Read(game.net.data.CtoS.CSGemDisassembly_0x4D2 message, ProtoBuf.ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader ()) > 0)
		{
			if (field == 1)
			{
				if (message == null)
				{
					game.net.data.CtoS.CSGemDisassembly_0x4D2 created = new game.net.data.CtoS.CSGemDisassembly_0x4D2 ();
					ProtoBuf.ProtoReader.NoteObject (created, reader);
					message = created;
				}
				message.idgem = reader.ReadUInt32 ();
			}
			else
			{
				if (field == 2)
				{
					if (message == null)
					{
						game.net.data.CtoS.CSGemDisassembly_0x4D2 created = new game.net.data.CtoS.CSGemDisassembly_0x4D2 ();
						ProtoBuf.ProtoReader.NoteObject (created, reader);
						message = created;
					}
					// Absence of field 2 leaves isgold unchanged, which on a new instance is its
					// initial value.
					message.isgold = reader.ReadBoolean ();
				}
				else
				{
					if (message == null)
					{
						game.net.data.CtoS.CSGemDisassembly_0x4D2 created = new game.net.data.CtoS.CSGemDisassembly_0x4D2 ();
						ProtoBuf.ProtoReader.NoteObject (created, reader);
						message = created;
					}
					reader.AppendExtensionData (message);
				}
			}
		}
		// Guarantees a non-null return even for zero-length input.
		if (message == null)
		{
			game.net.data.CtoS.CSGemDisassembly_0x4D2 created = new game.net.data.CtoS.CSGemDisassembly_0x4D2 ();
			ProtoBuf.ProtoReader.NoteObject (created, reader);
			message = created;
		}
		return message;
	}
	/// <summary>
	/// Same shape as the gem disassembly, with idamulet at field 1 and the isgold flag at field 2
	/// sent only when true.
	/// </summary>
	private static void Write(game.net.data.CtoS.CSAmuletDisassembly_0x4D3 message, ProtoBuf.ProtoWriter writer) {
		if (message.GetType () != typeof(game.net.data.CtoS.CSAmuletDisassembly_0x4D3))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype (typeof(game.net.data.CtoS.CSAmuletDisassembly_0x4D3), message.GetType ());
		}
		else
		{
			{
				uint value = message.idamulet;
				ProtoBuf.ProtoWriter.WriteFieldHeader (1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteUInt32 (value, writer);
			}
			{
				bool value = message.isgold;
				if (value)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader (2, ProtoBuf.WireType.Variant, writer);
					ProtoBuf.ProtoWriter.WriteBoolean (value, writer);
				}
			}
			ProtoBuf.ProtoWriter.AppendExtensionData (message, writer);
		}
	}
	/// <summary>
	/// Reads idamulet and isgold; anything else is kept as extension data.
	/// </summary>
	private static game.net.data.CtoS.CSAmuletDisassembly_0x4D3 Read(game.net.data.CtoS.CSAmuletDisassembly_0x4D3 message, ProtoBuf.ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader ()) > 0)
		{
			if (field == 1)
			{
				if (message == null)
				{
					game.net.data.CtoS.CSAmuletDisassembly_0x4D3 created = new game.net.data.CtoS.CSAmuletDisassembly_0x4D3 ();
					ProtoBuf.ProtoReader.NoteObject (created, reader);
					message = created;
				}
				message.idamulet = reader.ReadUInt32 ();
			}
			else
			{
				if (field == 2)
				{
					if (message == null)
					{
						game.net.data.CtoS.CSAmuletDisassembly_0x4D3 created = new game.net.data.CtoS.CSAmuletDisassembly_0x4D3 ();
						ProtoBuf.ProtoReader.NoteObject (created, reader);
						message = created;
					}
					message.isgold = reader.ReadBoolean ();
				}
				else
				{
					if (message == null)
					{
						game.net.data.CtoS.CSAmuletDisassembly_0x4D3 created = new game.net.data.CtoS.CSAmuletDisassembly_0x4D3 ();
						ProtoBuf.ProtoReader.NoteObject (created, reader);
						message = created;
					}
					reader.AppendExtensionData (message);
				}
			}
		}
		// Fallback so an empty message still yields an object.
		if (message == null)
		{
			game.net.data.CtoS.CSAmuletDisassembly_0x4D3 created = new game.net.data.CtoS.CSAmuletDisassembly_0x4D3 ();
			ProtoBuf.ProtoReader.NoteObject (created, reader);
			message = created;
		}
		return message;
	}
	/// <summary>
	/// Writes two always-present uints, then the property_lock list as an unpacked repeated bool at
	/// field 3.
	/// </summary>
	private static void Write(game.net.data.CtoS.CSGemTrain_0x4D4 message, ProtoBuf.ProtoWriter writer) {
		if (message.GetType () != typeof(game.net.data.CtoS.CSGemTrain_0x4D4))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype (typeof(game.net.data.CtoS.CSGemTrain_0x4D4), message.GetType ());
		}
		else
		{
			{
				uint value = message.idgem;
				ProtoBuf.ProtoWriter.WriteFieldHeader (1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteUInt32 (value, writer);
			}
			{
				// mode is sent even when zero, so this message always carries at least four bytes
				// of known fields.
				uint value = message.mode;
				ProtoBuf.ProtoWriter.WriteFieldHeader (2, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteUInt32 (value, writer);
			}
			{
				// A null list writes nothing for field 3, and so does an empty one. The reader
				// cannot tell the two apart.
				System.Collections.Generic.List<bool> locks = message.property_lock;
				if (locks != null)
				{
					// Each element gets its own header (unpacked form). For example, [true, false]
					// becomes 18 01 18 00, which is four bytes.
					using (System.Collections.Generic.List<bool>.Enumerator enumerator = locks.GetEnumerator ())
					{
						while (enumerator.MoveNext ())
						{
							bool current = enumerator.Current;
							ProtoBuf.ProtoWriter.WriteFieldHeader (3, ProtoBuf.WireType.Variant, writer);
							ProtoBuf.ProtoWriter.WriteBoolean (current, writer);
						}
					}
				}
			}
			// Extension data follows the list elements.
			ProtoBuf.ProtoWriter.AppendExtensionData (message, writer);
		}
	}
	/// <summary>
	/// Field 3 is accepted in both the unpacked form that Write produces and the packed
	/// length-delimited form.
	/// </summary>
	private static game.net.data.CtoS.CSGemTrain_0x4D4 Read(game.net.data.CtoS.CSGemTrain_0x4D4 message, ProtoBuf.ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader ()) > 0)
		{
			if (field == 1)
			{
				if (message == null)
				{
					game.net.data.CtoS.CSGemTrain_0x4D4 created = new game.net.data.CtoS.CSGemTrain_0x4D4 ();
					ProtoBuf.ProtoReader.NoteObject (created, reader);
					message = created;
				}
				message.idgem = reader.ReadUInt32 ();
			}
			else
			{
				if (field == 2)
				{
					if (message == null)
					{
						game.net.data.CtoS.CSGemTrain_0x4D4 created = new game.net.data.CtoS.CSGemTrain_0x4D4 ();
						ProtoBuf.ProtoReader.NoteObject (created, reader);
						message = created;
					}
					message.mode = reader.ReadUInt32 ();
				}
				else
				{
					if (field == 3)
					{
						if (message == null)
						{
							game.net.data.CtoS.CSGemTrain_0x4D4 created = new game.net.data.CtoS.CSGemTrain_0x4D4 ();
							ProtoBuf.ProtoReader.NoteObject (created, reader);
							message = created;
						}
						// When the message already holds a list, values are appended to it, so
						// merging adds entries instead of replacing them.
						System.Collections.Generic.List<bool> list = message.property_lock;
						if (list == null)
						{
							list = new System.Collections.Generic.List<bool> ();
						}
						// WireType.String (length-delimited) marks the packed form; any other wire
						// type means one element per header.
						if (reader.WireType != ProtoBuf.WireType.String)
						{
							// Remembering the field number lets TryReadFieldHeader consume the
							// next header only if it repeats field 3. A different header is left
							// for the outer loop, so 18 01 18 00 is read in a single pass.
							int fieldNumber = reader.FieldNumber;
							do
							{
								list.Add (reader.ReadBoolean ());
							}
							while (reader.TryReadFieldHeader (fieldNumber));
						}
						else
						{
							// The packed form [true, false] is 1A 02 01 00, meaning a length of 2
							// followed by two bool varints. StartSubItem limits reading to those
							// bytes, HasSubValue turns false at their end, and EndSubItem must be
							// called with the same token to return to the enclosing message.
							ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem (reader);
							while (ProtoBuf.ProtoReader.HasSubValue (ProtoBuf.WireType.Variant, reader))
							{
								list.Add (reader.ReadBoolean ());
							}
							ProtoBuf.ProtoReader.EndSubItem (token, reader);
						}
					}
					else
					{
						if (message == null)
						{
							game.net.data.CtoS.CSGemTrain_0x4D4 created = new game.net.data.CtoS.CSGemTrain_0x4D4 ();
							ProtoBuf.ProtoReader.NoteObject (created, reader);
							message = created;
						}
						// Fields other than 1 to 3 become extension data.
						reader.AppendExtensionData (message);
					}
				}
			}
		}
		if (message == null)
		{
			game.net.data.CtoS.CSGemTrain_0x4D4 created = new game.net.data.CtoS.CSGemTrain_0x4D4 ();
			ProtoBuf.ProtoReader.NoteObject (created, reader);
			message = created;
		}
		return message;
	}
	/// <summary>
	/// Declares no fields, so only stored extension data is written. A newly built instance
	/// produces zero bytes.
	/// </summary>
	private static void Write(game.net.data.CtoS.CSAmuletNew_0x4D5 message, ProtoBuf.ProtoWriter writer) {
		if (message.GetType () != typeof(game.net.data.CtoS.CSAmuletNew_0x4D5))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype (typeof(game.net.data.CtoS.CSAmuletNew_0x4D5), message.GetType ());
		}
		else
		{
			ProtoBuf.ProtoWriter.AppendExtensionData (message, writer);
		}
	}
	/// <summary>
	/// Every incoming field is unknown here and stored as extension data. The returned object is
	/// never null, even for empty input.
	/// </summary>
	private static game.net.data.CtoS.CSAmuletNew_0x4D5 Read(game.net.data.CtoS.CSAmuletNew_0x4D5 message, ProtoBuf.ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader ()) > 0)
		{
			if (message == null)
			{
				game.net.data.CtoS.CSAmuletNew_0x4D5 created = new game.net.data.CtoS.CSAmuletNew_0x4D5 ();
				ProtoBuf.ProtoReader.NoteObject (created, reader);
				message = created;
			}
			reader.AppendExtensionData (message);
		}
		if (message == null)
		{
			game.net.data.CtoS.CSAmuletNew_0x4D5 created = new game.net.data.CtoS.CSAmuletNew_0x4D5 ();
			ProtoBuf.ProtoReader.NoteObject (created, reader);
			message = created;
		}
		return message;
	}
	/// <summary>
	/// type is always written at field 1. The param string at field 2 is written only when it is
	/// not null.
	/// </summary>
	private static void Write(game.net.data.CtoS.CSBonusGet_0x4E0 message, ProtoBuf.ProtoWriter writer) {
		if (message.GetType () != typeof(game.net.data.CtoS.CSBonusGet_0x4E0))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype (typeof(game.net.data.CtoS.CSBonusGet_0x4E0), message.GetType ());
		}
		else
		{
			{
				uint value = message.type;
				ProtoBuf.ProtoWriter.WriteFieldHeader (1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteUInt32 (value, writer);
			}
			{
				string value = message.param;
				// A null param is skipped. Otherwise it goes out length-delimited with header (2
				// << 3) | 2 = 0x12, followed by its UTF-8 byte length and the bytes.
				if (value != null)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader (2, ProtoBuf.WireType.String, writer);
					ProtoBuf.ProtoWriter.WriteString (value, writer);
				}
			}
			ProtoBuf.ProtoWriter.AppendExtensionData (message, writer);
		}
	}
	private static game.net.data.CtoS.CSBonusGet_0x4E0 Read(game.net.data.CtoS.CSBonusGet_0x4E0 message, ProtoBuf.ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader ()) > 0)
		{
			if (field == 1)
			{
				if (message == null)
				{
					game.net.data.CtoS.CSBonusGet_0x4E0 created = new game.net.data.CtoS.CSBonusGet_0x4E0 ();
					ProtoBuf.ProtoReader.NoteObject (created, reader);
					message = created;
				}
				// The type value is a plain uint varint; a repeat overwrites the earlier value.
				message.type = reader.ReadUInt32 ();
			}
			else
			{
				if (field == 2)
				{
					if (message == null)
					{
						game.net.data.CtoS.CSBonusGet_0x4E0 created = new game.net.data.CtoS.CSBonusGet_0x4E0 ();
						ProtoBuf.ProtoReader.NoteObject (created, reader);
						message = created;
					}
					// param is assigned only when ReadString returns a non-null value, so
					// otherwise the target keeps its previous param.
					game.net.data.CtoS.CSBonusGet_0x4E0 target = message;
					string text = reader.ReadString ();
					if (text != null)
					{
						target.param = text;
					}
				}
				else
				{
					if (message == null)
					{
						game.net.data.CtoS.CSBonusGet_0x4E0 created = new game.net.data.CtoS.CSBonusGet_0x4E0 ();
						ProtoBuf.ProtoReader.NoteObject (created, reader);
						message = created;
					}
					reader.AppendExtensionData (message);
				}
			}
		}
		// Returns a default instance when nothing was read.
		if (message == null)
		{
			game.net.data.CtoS.CSBonusGet_0x4E0 created = new game.net.data.CtoS.CSBonusGet_0x4E0 ();
			ProtoBuf.ProtoReader.NoteObject (created, reader);
			message = created;
		}
		return message;
	}
	/// <summary>
	/// No fields are declared, so output consists only of retained unknown fields.
	/// </summary>
	private static void Write(game.net.data.CtoS.CSTimeLimitUIOpen_0x4E1 message, ProtoBuf.ProtoWriter writer) {
		if (message.GetType () != typeof(game.net.data.CtoS.CSTimeLimitUIOpen_0x4E1))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype (typeof(game.net.data.CtoS.CSTimeLimitUIOpen_0x4E1), message.GetType ());
		}
		else
		{
			ProtoBuf.ProtoWriter.AppendExtensionData (message, writer);
		}
	}
	/// <summary>
	/// Collects all incoming fields as extension data and always returns an instance.
	/// </summary>
	private static game.net.data.CtoS.CSTimeLimitUIOpen_0x4E1 Read(game.net.data.CtoS.CSTimeLimitUIOpen_0x4E1 message, ProtoBuf.ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader ()) > 0)
		{
			if (message == null)
			{
				game.net.data.CtoS.CSTimeLimitUIOpen_0x4E1 created = new game.net.data.CtoS.CSTimeLimitUIOpen_0x4E1 ();
				ProtoBuf.ProtoReader.NoteObject (created, reader);
				message = created;
			}
			reader.AppendExtensionData (message);
		}
		if (message == null)
		{
			game.net.data.CtoS.CSTimeLimitUIOpen_0x4E1 created = new game.net.data.CtoS.CSTimeLimitUIOpen_0x4E1 ();
			ProtoBuf.ProtoReader.NoteObject (created, reader);
			message = created;
		}
		return message;
	}
	/// <summary>
	/// Writes idmessage at field 1 unconditionally, even when it is zero.
	/// </summary>
	private static void Write(game.net.data.CtoS.CSTempEventMessageBonus_0x4E2 message, ProtoBuf.ProtoWriter writer) {
		if (message.GetType () != typeof(game.net.data.CtoS.CSTempEventMessageBonus_0x4E2))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype (typeof(game.net.data.CtoS.CSTempEventMessageBonus_0x4E2), message.GetType ());
		}
		else
		{
			{
				uint value = message.idmessage;
				ProtoBuf.ProtoWriter.WriteFieldHeader (1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteUInt32 (value, writer);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData (message, writer);
		}
	}
	/// <summary>
	/// Reads field 1 into idmessage. Any other field is preserved rather than discarded.
	/// </summary>
	private static game.net.data.CtoS.CSTempEventMessageBonus_0x4E2 Read(game.net.data.CtoS.CSTempEventMessageBonus_0x4E2 message, ProtoBuf.ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader ()) > 0)
		{
			if (field == 1)
			{
				if (message == null)
				{
					game.net.data.CtoS.CSTempEventMessageBonus_0x4E2 created = new game.net.data.CtoS.CSTempEventMessageBonus_0x4E2 ();
					ProtoBuf.ProtoReader.NoteObject (created, reader);
					message = created;
				}
				message.idmessage = reader.ReadUInt32 ();
			}
			else
			{
				if (message == null)
				{
					game.net.data.CtoS.CSTempEventMessageBonus_0x4E2 created = new game.net.data.CtoS.CSTempEventMessageBonus_0x4E2 ();
					ProtoBuf.ProtoReader.NoteObject (created, reader);
					message = created;
				}
				reader.AppendExtensionData (message);
			}
		}
		// Ensures a result for an empty payload.
		if (message == null)
		{
			game.net.data.CtoS.CSTempEventMessageBonus_0x4E2 created = new game.net.data.CtoS.CSTempEventMessageBonus_0x4E2 ();
			ProtoBuf.ProtoReader.NoteObject (created, reader);
			message = created;
		}
		return message;
	}
	/// <summary>
	/// Another field-less request: writing a new instance yields an empty payload, and only
	/// retained unknown data can add bytes.
	/// </summary>
	private static void Write(game.net.data.CtoS.CSStarTechUpgrade_0x202 message, ProtoBuf.ProtoWriter writer) {
		if (message.GetType () != typeof(game.net.data.CtoS.CSStarTechUpgrade_0x202))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype (typeof(game.net.data.CtoS.CSStarTechUpgrade_0x202), message.GetType ());
		}
		else
		{
			ProtoBuf.ProtoWriter.AppendExtensionData (message, writer);
		}
	}
	/// <summary>
	/// Reads every field as extension data; the final check guarantees a non-null return.
	/// </summary>
	private static game.net.data.CtoS.CSStarTechUpgrade_0x202 Read(game.net.data.CtoS.CSStarTechUpgrade_0x202 message, ProtoBuf.ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader ()) > 0)
		{
			if (message == null)
			{
				game.net.data.CtoS.CSStarTechUpgrade_0x202 created = new game.net.data.CtoS.CSStarTechUpgrade_0x202 ();
				ProtoBuf.ProtoReader.NoteObject (created, reader);
				message = created;
			}
			reader.AppendExtensionData (message);
		}
		if (message == null)
		{
			game.net.data.CtoS.CSStarTechUpgrade_0x202 created = new game.net.data.CtoS.CSStarTechUpgrade_0x202 ();
			ProtoBuf.ProtoReader.NoteObject (created, reader);
			message = created;
		}
		return message;
	}
}
