/*
 * Converts several server-to-client game messages to and from the protobuf wire format through
 * protobuf-net's ProtoReader and ProtoWriter, with one static Write or Read overload per message
 * type. Each Write checks the exact runtime type, emits fields in ascending field-number order and
 * finishes with any extension data. Each Read loops over field headers until the reader reports
 * the end of the current message. It creates the target object lazily on the first field it sees,
 * and keeps unknown fields as extension data so they can be written back out. Nested messages and
 * packed lists go through the reader's and writer's sub-item tokens, and each StartSubItem must be
 * paired with an EndSubItem.
 */
using System;
using System.Collections.Generic;
using ProtoBuf.Meta;

public sealed partial class PBSerializer3
		: ProtoBuf.Meta.TypeModel {
	/// <summary>
	/// Decodes SCAnecdoteHeroBuy_0x35 into obj, or into a new instance when obj is null. A field
	/// that appears more than once overwrites the earlier value, and a field that is absent leaves
	/// whatever value obj already held.
	/// </summary>
	private static game.net.data.StoC.SCAnecdoteHeroBuy_0x35 Read(game.net.data.StoC.SCAnecdoteHeroBuy_0x35 obj, ProtoBuf.ProtoReader source) {
		int num;
		// ReadFieldHeader returns 0 at the end of the message or of the enclosing sub-item, which
		// ends the loop; each positive value is the field number of the next field.
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
				default: {
					if (obj == null) {
						// NoteObject registers the new instance with the reader so that
						// protobuf-net's object tracking can see it; the same lazy creation is
						// repeated in every branch because any field may arrive first.
						ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.SCAnecdoteHeroBuy_0x35(), source);
					}
					// Field numbers other than 1 and 2 are not dropped: their raw bytes are stored
					// on obj, so a later Write of the same object can emit them again through
					// AppendExtensionData.
					source.AppendExtensionData(obj);
					break;
				}
				case 1: {
					if (obj == null) {
						ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.SCAnecdoteHeroBuy_0x35(), source);
					}
					// The varint is read as an unsigned 32-bit value; for example, the bytes 0x08
					// 0x05 (field 1, varint) set result to 5.
					obj.result = (uint)(source.ReadUInt32());
					break;
				}
				case 2: {
					if (obj == null) {
						ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.SCAnecdoteHeroBuy_0x35(), source);
					}
					obj.gold_consume = (uint)(source.ReadUInt32());
					break;
				}
			}
		}
		// An empty message (zero fields) still yields a fresh instance here, so this method never
		// returns null.
		if (obj == null) {
			ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.SCAnecdoteHeroBuy_0x35(), source);
		}
		return obj;
	}
	/// <summary>
	/// Encodes SCGeneralChangeInSquad_0x301: the operate enum as field 1, then the optional nested
	/// general as field 2, then any stored extension data.
	/// </summary>
	private static void Write(game.net.data.StoC.SCGeneralChangeInSquad_0x301 obj, ProtoBuf.ProtoWriter dest) {
		// Only the exact type is accepted; a subclass instance is rejected rather than silently
		// losing its extra members.
		if (((object)(obj)).GetType() != typeof(game.net.data.StoC.SCGeneralChangeInSquad_0x301)) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCGeneralChangeInSquad_0x301), (((object)(obj)).GetType()));
		}
		game.net.data.StoC.SCGeneralChangeInSquad_0x301.Operate val = (game.net.data.StoC.SCGeneralChangeInSquad_0x301.Operate)(obj.operate);
		// The header is written unconditionally, so operate is always on the wire even when it is
		// 0; for example, operate 0 produces the bytes 0x08 0x00.
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		switch (val) {
			case (game.net.data.StoC.SCGeneralChangeInSquad_0x301.Operate)(0): {
				ProtoBuf.ProtoWriter.WriteInt32(((int)(0)), dest);
				break;
			}
			case (game.net.data.StoC.SCGeneralChangeInSquad_0x301.Operate)(1): {
				ProtoBuf.ProtoWriter.WriteInt32(((int)(1)), dest);
				break;
			}
			case (game.net.data.StoC.SCGeneralChangeInSquad_0x301.Operate)(2): {
				ProtoBuf.ProtoWriter.WriteInt32(((int)(2)), dest);
				break;
			}
			// Only the numeric values 0, 1 and 2 have an encoding; any other value stored in
			// operate goes to ThrowEnumException instead of being written as a number.
			default: {
				ProtoBuf.ProtoWriter.ThrowEnumException(dest, val);
				break;
			}
		}
		game.net.data.StoC.GeneralData general = obj.general;
		// A null general is omitted entirely, so the reader sees no field 2 and keeps its own
		// current general.
		if (general != null) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
			// StartSubItem and EndSubItem bracket the nested GeneralData so that the writer can
			// put the length prefix for the length-delimited field 2 (tag byte 0x12) in front of
			// the nested bytes.
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(general, dest);
			PBSerializer3.Write(general, dest);
			ProtoBuf.ProtoWriter.EndSubItem(token, dest);
		}
		// Unknown fields captured by an earlier Read are written last, after all the known fields.
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}
	/// <summary>
	/// Decodes SCGeneralChangeInSquad_0x301. Operate numbers 0 to 2 are mapped back to the enum,
	/// and field 2 is merged into the existing general when one is present.
	/// </summary>
	private static game.net.data.StoC.SCGeneralChangeInSquad_0x301 Read(game.net.data.StoC.SCGeneralChangeInSquad_0x301 obj, ProtoBuf.ProtoReader source) {
		// operate lives outside the loop and starts at the enum default; it is set only from a
		// field 1 the reader has actually decoded.
		game.net.data.StoC.SCGeneralChangeInSquad_0x301.Operate operate = default(game.net.data.StoC.SCGeneralChangeInSquad_0x301.Operate);
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
				default: {
					if (obj == null) {
						ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.SCGeneralChangeInSquad_0x301(), source);
					}
					source.AppendExtensionData(obj);
					break;
				}
				case 1: {
					if (obj == null) {
						ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.SCGeneralChangeInSquad_0x301(), source);
					}
					game.net.data.StoC.SCGeneralChangeInSquad_0x301 target = obj;
					int rawOperate = source.ReadInt32();
					// The raw number is checked against the same three values that Write accepts;
					// anything else goes to ThrowEnumException instead of being cast to the enum
					// unchecked.
					switch (rawOperate) {
						case 0: {
							operate = (game.net.data.StoC.SCGeneralChangeInSquad_0x301.Operate)0;
							break;
						}
						case 1: {
							operate = (game.net.data.StoC.SCGeneralChangeInSquad_0x301.Operate)1;
							break;
						}
						case 2: {
							operate = (game.net.data.StoC.SCGeneralChangeInSquad_0x301.Operate)2;
							break;
						}
						default: {
							source.ThrowEnumException(typeof(game.net.data.StoC.SCGeneralChangeInSquad_0x301.Operate), rawOperate);
							break;
						}
					}
					target.operate = operate;
					break;
				}
				case 2: {
					if (obj == null) {
						ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.SCGeneralChangeInSquad_0x301(), source);
					}
					game.net.data.StoC.SCGeneralChangeInSquad_0x301 target = obj;
					// Passing the current general to the nested Read merges the incoming fields
					// into it rather than replacing it, so fields missing from this message keep
					// their old values.
					game.net.data.StoC.GeneralData existing = obj.general;
					// StartSubItem limits the nested Read to the declared length of field 2, which
					// makes the inner ReadFieldHeader return 0 at the end of the sub-message.
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
					game.net.data.StoC.GeneralData general = PBSerializer3.Read(existing, source);
					ProtoBuf.ProtoReader.EndSubItem(token, source);
					// The nested Read does not return null, so this assignment sets general on
					// obj, either to the merged existing object or to the newly created one.
					if (general != null) {
						(target).general = general;
					}
					break;
				}
			}
		}
		if (obj == null) {
			ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.SCGeneralChangeInSquad_0x301(), source);
		}
		return obj;
	}
	/// <summary>
	/// Encodes SCGeneralSetItem_0x302: the operate enum as field 1, which is always written, then
	/// olditemid as field 2, then extension data.
	/// </summary>
	private static void Write(game.net.data.StoC.SCGeneralSetItem_0x302 obj, ProtoBuf.ProtoWriter dest) {
		if (((object)(obj)).GetType() != typeof(game.net.data.StoC.SCGeneralSetItem_0x302)) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCGeneralSetItem_0x302), (((object)(obj)).GetType()));
		}
		game.net.data.StoC.SCGeneralSetItem_0x302.Operate val = (game.net.data.StoC.SCGeneralSetItem_0x302.Operate)(obj.operate);
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		switch (val) {
			case (game.net.data.StoC.SCGeneralSetItem_0x302.Operate)(0): {
				ProtoBuf.ProtoWriter.WriteInt32(((int)(0)), dest);
				break;
			}
			case (game.net.data.StoC.SCGeneralSetItem_0x302.Operate)(1): {
				ProtoBuf.ProtoWriter.WriteInt32(((int)(1)), dest);
				break;
			}
			// This Operate has only the values 0 and 1; any other value is routed to
			// ThrowEnumException.
			default: {
				ProtoBuf.ProtoWriter.ThrowEnumException(dest, val);
				break;
			}
		}
		uint oldItemId = (uint)(obj.olditemid);
		// A zero olditemid is skipped to keep the message short. A reader then sees no field 2 and
		// leaves olditemid at whatever the target object already held (0 for a new instance).
		if ((oldItemId != 0)) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt32((uint)(oldItemId), dest);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}
	/// <summary>
	/// Decodes SCGeneralSetItem_0x302 with the same lazy creation, extension capture and
	/// last-value-wins rules as the other Read overloads.
	/// </summary>
	private static game.net.data.StoC.SCGeneralSetItem_0x302 Read(game.net.data.StoC.SCGeneralSetItem_0x302 obj, ProtoBuf.ProtoReader source) {
		game.net.data.StoC.SCGeneralSetItem_0x302.Operate operate = default(game.net.data.StoC.SCGeneralSetItem_0x302.Operate);
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
				default: {
					if (obj == null) {
						ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.SCGeneralSetItem_0x302(), source);
					}
					source.AppendExtensionData(obj);
					break;
				}
				case 1: {
					if (obj == null) {
						ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.SCGeneralSetItem_0x302(), source);
					}
					game.net.data.StoC.SCGeneralSetItem_0x302 target = obj;
					int rawOperate = source.ReadInt32();
					// Only 0 and 1 map to the enum here, matching the two values the Write
					// overload can emit.
					switch (rawOperate) {
						case 0: {
							operate = (game.net.data.StoC.SCGeneralSetItem_0x302.Operate)0;
							break;
						}
						case 1: {
							operate = (game.net.data.StoC.SCGeneralSetItem_0x302.Operate)1;
							break;
						}
						default: {
							source.ThrowEnumException(typeof(game.net.data.StoC.SCGeneralSetItem_0x302.Operate), rawOperate);
							break;
						}
					}
					target.operate = operate;
					break;
				}
				case 2: {
					if (obj == null) {
						ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.SCGeneralSetItem_0x302(), source);
					}
					// olditemid is read as an unsigned varint.
					obj.olditemid = (uint)(source.ReadUInt32());
					break;
				}
			}
		}
		if (obj == null) {
			ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.SCGeneralSetItem_0x302(), source);
		}
		return obj;
	}
	/// <summary>
	/// Encodes SCGeneralAutoEquip_0x303: the operate enum (0 to 2) as field 1, then the oneitem and
	/// genid lists as fields 2 and 3.
	/// </summary>
	private static void Write(game.net.data.StoC.SCGeneralAutoEquip_0x303 obj, ProtoBuf.ProtoWriter dest) {
		if (((object)(obj)).GetType() != typeof(game.net.data.StoC.SCGeneralAutoEquip_0x303)) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCGeneralAutoEquip_0x303), (((object)(obj)).GetType()));
		}
		game.net.data.StoC.SCGeneralAutoEquip_0x303.Operate val = (game.net.data.StoC.SCGeneralAutoEquip_0x303.Operate)(obj.operate);
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		switch (val) {
			case (game.net.data.StoC.SCGeneralAutoEquip_0x303.Operate)(0): {
				ProtoBuf.ProtoWriter.WriteInt32(((int)(0)), dest);
				break;
			}
			case (game.net.data.StoC.SCGeneralAutoEquip_0x303.Operate)(1): {
				ProtoBuf.ProtoWriter.WriteInt32(((int)(1)), dest);
				break;
			}
			case (game.net.data.StoC.SCGeneralAutoEquip_0x303.Operate)(2): {
				ProtoBuf.ProtoWriter.WriteInt32(((int)(2)), dest);
				break;
			}
			default: {
				ProtoBuf.ProtoWriter.ThrowEnumException(dest, val);
				break;
			}
		}
		System.Collections.Generic.List<uint> oneItems = (System.Collections.Generic.List<uint>)(obj.oneitem);
		// A null list and an empty list produce the same output, namely nothing for field 2.
		if (oneItems != null) {
			global::System.Collections.Generic.List<uint>.Enumerator enumerator = oneItems.GetEnumerator();
			try {
				while (enumerator.MoveNext()) {
					uint i = (uint)(enumerator.Current);
					// Lists are written unpacked, with one header per element; for example, [5, 7]
					// becomes 0x10 0x05 0x10 0x07 rather than one length-delimited block.
					ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
					ProtoBuf.ProtoWriter.WriteUInt32((uint)(i), dest);
				}
			} finally {
				enumerator.Dispose();
			}
		}
		System.Collections.Generic.List<uint> genIds = (System.Collections.Generic.List<uint>)(obj.genid);
		if (genIds != null) {
			global::System.Collections.Generic.List<uint>.Enumerator enumerator = genIds.GetEnumerator();
			try {
				while (enumerator.MoveNext()) {
					uint j = (uint)(enumerator.Current);
					// genid uses the same unpacked layout under field 3, whose tag byte is 0x18.
					ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
					ProtoBuf.ProtoWriter.WriteUInt32((uint)(j), dest);
				}
			} finally {
				enumerator.Dispose();
			}
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}
	/// <summary>
	/// Decodes SCGeneralAutoEquip_0x303. Each list field accepts both the unpacked and the packed
	/// encoding, because protobuf readers must accept either form for a repeated scalar.
	/// </summary>
	private static game.net.data.StoC.SCGeneralAutoEquip_0x303 Read(game.net.data.StoC.SCGeneralAutoEquip_0x303 obj, ProtoBuf.ProtoReader source) {
		game.net.data.StoC.SCGeneralAutoEquip_0x303.Operate operate = default(game.net.data.StoC.SCGeneralAutoEquip_0x303.Operate);
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
				default: {
					if (obj == null) {
						ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.SCGeneralAutoEquip_0x303(), source);
					}
					source.AppendExtensionData(obj);
					break;
				}
				case 1: {
					if (obj == null) {
						ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.SCGeneralAutoEquip_0x303(), source);
					}
					game.net.data.StoC.SCGeneralAutoEquip_0x303 target = obj;
					int rawOperate = source.ReadInt32();
					switch (rawOperate) {
						case 0: {
							operate = (game.net.data.StoC.SCGeneralAutoEquip_0x303.Operate)0;
							break;
						}
						case 1: {
							operate = (game.net.data.StoC.SCGeneralAutoEquip_0x303.Operate)1;
							break;
						}
						case 2: {
							operate = (game.net.data.StoC.SCGeneralAutoEquip_0x303.Operate)2;
							break;
						}
						default: {
							source.ThrowEnumException(typeof(game.net.data.StoC.SCGeneralAutoEquip_0x303.Operate), rawOperate);
							break;
						}
					}
					target.operate = operate;
					break;
				}
				case 2: {
					if (obj == null) {
						ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.SCGeneralAutoEquip_0x303(), source);
					}
					// Values are appended to the list already referenced by obj.oneitem, so a
					// message with several field 2 runs accumulates all of them in order.
					System.Collections.Generic.List<uint> oneItems = (System.Collections.Generic.List<uint>)(obj.oneitem);
					if (oneItems == null) {
						oneItems = new global::System.Collections.Generic.List<uint>();
					}
					// A non-length-delimited wire type means an unpacked element; a
					// length-delimited one (WireType.String) means a packed block of varints.
					if (source.WireType != ProtoBuf.WireType.String) {
						int fieldNumber = source.FieldNumber;
						// The do/while reads the current element and then uses TryReadFieldHeader
						// to consume any directly following headers with the same field number, so
						// the run 0x10 0x05 0x10 0x07 is handled in a single pass.
						do {
							oneItems.Add((uint)(source.ReadUInt32()));
						} while (source.TryReadFieldHeader(fieldNumber));
					} else {
						// In the packed form, for example 0x12 0x02 0x05 0x07, the sub-item token
						// bounds the reads to the 2 declared bytes, and HasSubValue stops at the
						// end of that block.
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
						while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source)) {
							oneItems.Add((uint)(source.ReadUInt32()));
						}
						ProtoBuf.ProtoReader.EndSubItem(token, source);
					}
					break;
				}
				case 3: {
					if (obj == null) {
						ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.SCGeneralAutoEquip_0x303(), source);
					}
					System.Collections.Generic.List<uint> genIds = (System.Collections.Generic.List<uint>)(obj.genid);
					if (genIds == null) {
						genIds = new global::System.Collections.Generic.List<uint>();
					}
					// genid (field 3) follows the same two-way logic as oneitem.
					if (source.WireType != ProtoBuf.WireType.String) {
						int fieldNumber = source.FieldNumber;
						do {
							genIds.Add((uint)(source.ReadUInt32()));
						} while (source.TryReadFieldHeader(fieldNumber));
					} else {
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
						while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source)) {
							genIds.Add((uint)(source.ReadUInt32()));
						}
						ProtoBuf.ProtoReader.EndSubItem(token, source);
					}
					break;
				}
			}
		}
		if (obj == null) {
			ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.SCGeneralAutoEquip_0x303(), source);
		}
		return obj;
	}
	/// <summary>
	/// Encodes SCGeneralBuyGeneralSlot_0x304, whose Operate accepts four values, 0 to 3.
	/// </summary>
	private static void Write(game.net.data.StoC.SCGeneralBuyGeneralSlot_0x304 obj, ProtoBuf.ProtoWriter dest) {
		if (((object)(obj)).GetType() != typeof(game.net.data.StoC.SCGeneralBuyGeneralSlot_0x304)) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCGeneralBuyGeneralSlot_0x304), (((object)(obj)).GetType()));
		}
		game.net.data.StoC.SCGeneralBuyGeneralSlot_0x304.Operate val = (game.net.data.StoC.SCGeneralBuyGeneralSlot_0x304.Operate)(obj.operate);
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		switch (val) {
			case (game.net.data.StoC.SCGeneralBuyGeneralSlot_0x304.Operate)(0): {
				ProtoBuf.ProtoWriter.WriteInt32(((int)(0)), dest);
				break;
			}
			case (game.net.data.StoC.SCGeneralBuyGeneralSlot_0x304.Operate)(1): {
				ProtoBuf.ProtoWriter.WriteInt32(((int)(1)), dest);
				break;
			}
			case (game.net.data.StoC.SCGeneralBuyGeneralSlot_0x304.Operate)(2): {
				ProtoBuf.ProtoWriter.WriteInt32(((int)(2)), dest);
				break;
			}
			case (game.net.data.StoC.SCGeneralBuyGeneralSlot_0x304.Operate)(3): {
				ProtoBuf.ProtoWriter.WriteInt32(((int)(3)), dest);
				break;
			}
			default: {
				ProtoBuf.ProtoWriter.ThrowEnumException(dest, val);
				break;
			}
		}
		// cost is written even when it is 0 (bytes 0x10 0x00), unlike olditemid in the SetItem
		// message, so it is always present on the wire.
		uint cost = (uint)(obj.cost);
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteUInt32((uint)(cost), dest);
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}
	/// <summary>
	/// Decodes SCGeneralBuyGeneralSlot_0x304; the operate mapping here must list the same four
	/// values as the Write overload, or messages that Write produces would fail to read.
	/// </summary>
	private static game.net.data.StoC.SCGeneralBuyGeneralSlot_0x304 Read(game.net.data.StoC.SCGeneralBuyGeneralSlot_0x304 obj, ProtoBuf.ProtoReader source) {
		game.net.data.StoC.SCGeneralBuyGeneralSlot_0x304.Operate operate = default(game.net.data.StoC.SCGeneralBuyGeneralSlot_0x304.Operate);
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
				default: {
					if (obj == null) {
						ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.SCGeneralBuyGeneralSlot_0x304(), source);
					}
					source.AppendExtensionData(obj);
					break;
				}
				case 1: {
					if (obj == null) {
						ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.SCGeneralBuyGeneralSlot_0x304(), source);
					}
					game.net.data.StoC.SCGeneralBuyGeneralSlot_0x304 target = obj;
					int rawOperate = source.ReadInt32();
					switch (rawOperate) {
						case 0: {
							operate = (game.net.data.StoC.SCGeneralBuyGeneralSlot_0x304.Operate)0;
							break;
						}
						case 1: {
							operate = (game.net.data.StoC.SCGeneralBuyGeneralSlot_0x304.Operate)1;
							break;
						}
						case 2: {
							operate = (game.net.data.StoC.SCGeneralBuyGeneralSlot_0x304.Operate)2;
							break;
						}
						case 3: {
							operate = (game.net.data.StoC.SCGeneralBuyGeneralSlot_0x304.Operate)3;
							break;
						}
						default: {
							source.ThrowEnumException(typeof(game.net.data.StoC.SCGeneralBuyGeneralSlot_0x304.Operate), rawOperate);
							break;
						}
					}
					target.operate = operate;
					break;
				}
				case 2: {
					if (obj == null) {
						ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.SCGeneralBuyGeneralSlot_0x304(), source);
					}
					obj.cost = (uint)(source.ReadUInt32());
					break;
				}
			}
		}
		if (obj == null) {
			ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.SCGeneralBuyGeneralSlot_0x304(), source);
		}
		return obj;
	}
	/// <summary>
	/// Encodes SCGeneralRefreshPatrol_0x305: two scalars that are always written, then eight
	/// repeated fields numbered 3 to 10, each written unpacked in list order and skipped when its
	/// list is null.
	/// </summary>
	private static void Write(game.net.data.StoC.SCGeneralRefreshPatrol_0x305 obj, ProtoBuf.ProtoWriter dest) {
		if (((object)(obj)).GetType() != typeof(game.net.data.StoC.SCGeneralRefreshPatrol_0x305)) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCGeneralRefreshPatrol_0x305), (((object)(obj)).GetType()));
		}
		// refresh_time and slot_bought get no zero check, so both fields appear in every encoded
		// message.
		uint refreshTime = (uint)(obj.refresh_time);
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteUInt32((uint)(refreshTime), dest);
		uint slotBought = (uint)(obj.slot_bought);
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteUInt32((uint)(slotBought), dest);
		// The per-slot lists are written independently of one another; nothing here checks that
		// they have matching lengths.
		System.Collections.Generic.List<uint> slotLevels = (System.Collections.Generic.List<uint>)(obj.slot_level);
		if (slotLevels != null) {
			global::System.Collections.Generic.List<uint>.Enumerator enumerator = slotLevels.GetEnumerator();
			try {
				while (enumerator.MoveNext()) {
					uint i = (uint)(enumerator.Current);
					ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
					ProtoBuf.ProtoWriter.WriteUInt32((uint)(i), dest);
				}
			} finally {
				enumerator.Dispose();
			}
		}
		System.Collections.Generic.List<int> slotCds = (System.Collections.Generic.List<int>)(obj.slot_cd);
		if (slotCds != null) {
			global::System.Collections.Generic.List<int>.Enumerator enumerator = slotCds.GetEnumerator();
			try {
				while (enumerator.MoveNext()) {
					int i3 = (int)(enumerator.Current);
					// slot_cd is the only signed list and uses SignedVariant (zigzag) encoding, so
					// negative numbers stay short: -1 becomes 1 and -2 becomes 3, one byte each,
					// whereas a plain varint for -1 would take ten bytes.
					ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.SignedVariant, dest);
					ProtoBuf.ProtoWriter.WriteInt32((int)(i3), dest);
				}
			} finally {
				enumerator.Dispose();
			}
		}
		System.Collections.Generic.List<uint> slotGens = (System.Collections.Generic.List<uint>)(obj.slot_gen);
		if (slotGens != null) {
			global::System.Collections.Generic.List<uint>.Enumerator enumerator = slotGens.GetEnumerator();
			try {
				while (enumerator.MoveNext()) {
					uint i5 = (uint)(enumerator.Current);
					ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
					ProtoBuf.ProtoWriter.WriteUInt32((uint)(i5), dest);
				}
			} finally {
				enumerator.Dispose();
			}
		}
		// The remaining lists (reftimes, cdtimes, slot_oldlevel, slot_oldmode, lastgot) are
		// unsigned varints under fields 6 to 10, in that order.
		System.Collections.Generic.List<uint> refTimes = (System.Collections.Generic.List<uint>)(obj.reftimes);
		if (refTimes != null) {
			global::System.Collections.Generic.List<uint>.Enumerator enumerator = refTimes.GetEnumerator();
			try {
				while (enumerator.MoveNext()) {
					uint i7 = (uint)(enumerator.Current);
					ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
					ProtoBuf.ProtoWriter.WriteUInt32((uint)(i7), dest);
				}
			} finally {
				enumerator.Dispose();
			}
		}
		System.Collections.Generic.List<uint> cdTimes = (System.Collections.Generic.List<uint>)(obj.cdtimes);
		if (cdTimes != null) {
			global::System.Collections.Generic.List<uint>.Enumerator enumerator = cdTimes.GetEnumerator();
			try {
				while (enumerator.MoveNext()) {
					uint i9 = (uint)(enumerator.Current);
					ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
					ProtoBuf.ProtoWriter.WriteUInt32((uint)(i9), dest);
				}
			} finally {
				enumerator.Dispose();
			}
		}
		System.Collections.Generic.List<uint> slotOldLevels = (System.Collections.Generic.List<uint>)(obj.slot_oldlevel);
		if (slotOldLevels != null) {
			global::System.Collections.Generic.List<uint>.Enumerator enumerator = slotOldLevels.GetEnumerator();
			try {
				while (enumerator.MoveNext()) {
					uint i11 = (uint)(enumerator.Current);
					ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
					ProtoBuf.ProtoWriter.WriteUInt32((uint)(i11), dest);
				}
			} finally {
				enumerator.Dispose();
			}
		}
		System.Collections.Generic.List<uint> slotOldModes = (System.Collections.Generic.List<uint>)(obj.slot_oldmode);
		if (slotOldModes != null) {
			global::System.Collections.Generic.List<uint>.Enumerator enumerator = slotOldModes.GetEnumerator();
			try {
				while (enumerator.MoveNext()) {
					uint i13 = (uint)(enumerator.Current);
					ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, dest);
					ProtoBuf.ProtoWriter.WriteUInt32((uint)(i13), dest);
				}
			} finally {
				enumerator.Dispose();
			}
		}
		System.Collections.Generic.List<uint> lastGot = (System.Collections.Generic.List<uint>)(obj.lastgot);
		if (lastGot != null) {
			global::System.Collections.Generic.List<uint>.Enumerator enumerator = lastGot.GetEnumerator();
			try {
				while (enumerator.MoveNext()) {
					uint i15 = (uint)(enumerator.Current);
					ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, dest);
					ProtoBuf.ProtoWriter.WriteUInt32((uint)(i15), dest);
				}
			} finally {
				enumerator.Dispose();
			}
		}
		// Extension data captured from an earlier decode of this object is written after field 10.
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}
}
