/*
 * Converts a set of client-to-server message types to and from the protocol buffers wire format,
 * with one static Write and one Read overload per type, all inside the PBSerializer2 type model.
 * Each Write checks that the runtime type is exactly the declared type. It then emits the
 * message's numbered fields as varints in ascending field order and finally replays any unknown
 * fields stored on the message. Each Read loops over field headers until the reader reports 0,
 * creates the instance lazily, assigns the fields it knows and hands every other field to the
 * instance's extension store. Because Write replays that store, fields this code does not know
 * survive a Read followed by a Write.
 */
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class PBSerializer2 : TypeModel {
	/// <summary>
	/// Reads a message type that has no fields of its own, so every field header read is routed to
	/// extension data. If a non-null found is passed in, incoming data is merged into that object
	/// instead of a new one.
	/// </summary>
	private static game.net.data.CtoS.CSGraveOpenChest_0x34E Read(game.net.data.CtoS.CSGraveOpenChest_0x34E found, ProtoReader source) {
		int fieldNumber;
		// ReadFieldHeader returns 0 at the end of the message, which ends the loop. The field
		// number is captured, but this type has no case for it.
		while ((fieldNumber = source.ReadFieldHeader()) > 0) {
			// The instance is created only when the first field arrives and only if the caller
			// supplied none, so a caller's object is never replaced.
			if (found == null) {
				game.net.data.CtoS.CSGraveOpenChest_0x34E tmp = new game.net.data.CtoS.CSGraveOpenChest_0x34E();
				// The new instance is registered with the reader through NoteObject before any
				// data is attached to it. Every creation site in this file follows the same order:
				// create, note, assign.
				ProtoReader.NoteObject(tmp, source);
				found = tmp;
			}
			// Copies the current field, payload included, into the instance's extension store
			// through IExtensible. The payload must be consumed here so that the next
			// ReadFieldHeader starts at the following header.
			source.AppendExtensionData((IExtensible)found);
		}
		// Empty input never enters the loop, so this block is what guarantees a non-null result. A
		// zero-length message yields a fresh instance with no extension data.
		if (found == null) {
			game.net.data.CtoS.CSGraveOpenChest_0x34E tmp = new game.net.data.CtoS.CSGraveOpenChest_0x34E();
			ProtoReader.NoteObject(tmp, source);
			found = tmp;
		}
		return found;
	}
	/// <summary>
	/// Writes a type with no fields of its own, so the output is only whatever unknown fields it
	/// carries from an earlier Read.
	/// </summary>
	private static void Write(game.net.data.CtoS.CSGraveRefreshChest_0x34F message, ProtoWriter dest) {
		// The comparison is on exact type, so an instance of a subclass is rejected through
		// ThrowUnexpectedSubtype instead of being written as the base type. A null message fails
		// before that, at GetType, with a NullReferenceException.
		if (((object)message).GetType() != typeof(game.net.data.CtoS.CSGraveRefreshChest_0x34F)) { TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSGraveRefreshChest_0x34F), ((object)message).GetType()); }
		ProtoWriter.AppendExtensionData((IExtensible)message, dest);
	}
	/// <summary>
	/// Same shape as the CSGraveOpenChest reader: no known fields, lazy creation, and a non-null
	/// instance even for empty input.
	/// </summary>
	private static game.net.data.CtoS.CSGraveRefreshChest_0x34F Read(game.net.data.CtoS.CSGraveRefreshChest_0x34F found, ProtoReader source) {
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0) {
			if (found == null) {
				game.net.data.CtoS.CSGraveRefreshChest_0x34F tmp = new game.net.data.CtoS.CSGraveRefreshChest_0x34F();
				ProtoReader.NoteObject(tmp, source);
				found = tmp;
			}
			// Every field goes to the extension store, in arrival order.
			source.AppendExtensionData((IExtensible)found);
		}
		if (found == null) {
			game.net.data.CtoS.CSGraveRefreshChest_0x34F tmp = new game.net.data.CtoS.CSGraveRefreshChest_0x34F();
			ProtoReader.NoteObject(tmp, source);
			found = tmp;
		}
		return found;
	}
	/// <summary>
	/// Writes field 1 from id as an unsigned 32-bit varint, followed by any extension data.
	/// </summary>
	private static void Write(game.net.data.CtoS.CSGraveDisenchant_0x350 message, ProtoWriter dest) {
		if (((object)message).GetType() != typeof(game.net.data.CtoS.CSGraveDisenchant_0x350)) { TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSGraveDisenchant_0x350), ((object)message).GetType()); }
		// The value is written unconditionally, so a zero id still costs two bytes. For example,
		// id = 5 gives header byte 0x08 (field 1 shifted left three bits, with wire type 0 for
		// varint) followed by 0x05, and id = 300 gives 0x08 0xAC 0x02.
		uint val = message.id;
		// The field number and wire type written here must match case 1 in the matching Read, or
		// the value would land in extension data on the way back.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteUInt32(val, dest);
		ProtoWriter.AppendExtensionData((IExtensible)message, dest);
	}
	/// <summary>
	/// Maps field 1 to id and routes every other field number to the extension store.
	/// </summary>
	private static game.net.data.CtoS.CSGraveDisenchant_0x350 Read(game.net.data.CtoS.CSGraveDisenchant_0x350 found, ProtoReader source) {
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0) {
			// Only field number 1 is recognised. Any other number falls out of the switch into the
			// extension handling below.
			switch (fieldNumber) {
				case 1: {
					if (found == null) {
						game.net.data.CtoS.CSGraveDisenchant_0x350 tmp = new game.net.data.CtoS.CSGraveDisenchant_0x350();
						ProtoReader.NoteObject(tmp, source);
						found = tmp;
					}
					// A repeated field 1 overwrites the earlier value, so the last one wins:
					// entries of 3 and then 7 leave id at 7.
					found.id = source.ReadUInt32();
					// continue skips the extension block, so a known field is not also stored a
					// second time as unknown data.
					continue;
				}
			}
			// Reached only for field numbers the switch does not handle.
			if (found == null) {
				game.net.data.CtoS.CSGraveDisenchant_0x350 tmp = new game.net.data.CtoS.CSGraveDisenchant_0x350();
				ProtoReader.NoteObject(tmp, source);
				found = tmp;
			}
			source.AppendExtensionData((IExtensible)found);
		}
		// Also covers input that contained no fields at all.
		if (found == null) {
			game.net.data.CtoS.CSGraveDisenchant_0x350 tmp = new game.net.data.CtoS.CSGraveDisenchant_0x350();
			ProtoReader.NoteObject(tmp, source);
			found = tmp;
		}
		return found;
	}
	/// <summary>
	/// No own fields, so only the exact-type check and the extension replay remain.
	/// </summary>
	private static void Write(game.net.data.CtoS.CSGraveLootAll_0x351 message, ProtoWriter dest) {
		if (((object)message).GetType() != typeof(game.net.data.CtoS.CSGraveLootAll_0x351)) { TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSGraveLootAll_0x351), ((object)message).GetType()); }
		ProtoWriter.AppendExtensionData((IExtensible)message, dest);
	}
	/// <summary>
	/// Reader for a type with no fields; it behaves the same as the other readers without a switch
	/// in this file.
	/// </summary>
	private static game.net.data.CtoS.CSGraveLootAll_0x351 Read(game.net.data.CtoS.CSGraveLootAll_0x351 found, ProtoReader source) {
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0) {
			if (found == null) {
				game.net.data.CtoS.CSGraveLootAll_0x351 tmp = new game.net.data.CtoS.CSGraveLootAll_0x351();
				ProtoReader.NoteObject(tmp, source);
				found = tmp;
			}
			source.AppendExtensionData((IExtensible)found);
		}
		if (found == null) {
			game.net.data.CtoS.CSGraveLootAll_0x351 tmp = new game.net.data.CtoS.CSGraveLootAll_0x351();
			ProtoReader.NoteObject(tmp, source);
			found = tmp;
		}
		return found;
	}
	/// <summary>
	/// Writer for CSPremuimGetGold_0x352, which has no fields of its own; the exact-type check
	/// still applies.
	/// </summary>
	private static void Write(game.net.data.CtoS.CSPremuimGetGold_0x352 message, ProtoWriter dest) {
		if (((object)message).GetType() != typeof(game.net.data.CtoS.CSPremuimGetGold_0x352)) { TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSPremuimGetGold_0x352), ((object)message).GetType()); }
		ProtoWriter.AppendExtensionData((IExtensible)message, dest);
	}
	/// <summary>
	/// Every field read for this type ends up as extension data and is written back unchanged by
	/// the matching Write.
	/// </summary>
	private static game.net.data.CtoS.CSPremuimGetGold_0x352 Read(game.net.data.CtoS.CSPremuimGetGold_0x352 found, ProtoReader source) {
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0) {
			if (found == null) {
				game.net.data.CtoS.CSPremuimGetGold_0x352 tmp = new game.net.data.CtoS.CSPremuimGetGold_0x352();
				ProtoReader.NoteObject(tmp, source);
				found = tmp;
			}
			source.AppendExtensionData((IExtensible)found);
		}
		if (found == null) {
			game.net.data.CtoS.CSPremuimGetGold_0x352 tmp = new game.net.data.CtoS.CSPremuimGetGold_0x352();
			ProtoReader.NoteObject(tmp, source);
			found = tmp;
		}
		return found;
	}
	/// <summary>
	/// Same layout as the 32-bit writers, but id is an unsigned 64-bit value written with
	/// WriteUInt64.
	/// </summary>
	private static void Write(game.net.data.CtoS.CSBuddyAddSpecial_0x353 message, ProtoWriter dest) {
		if (((object)message).GetType() != typeof(game.net.data.CtoS.CSBuddyAddSpecial_0x353)) { TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSBuddyAddSpecial_0x353), ((object)message).GetType()); }
		// A 64-bit varint uses 7 payload bits per byte, so it takes up to ten bytes. For example,
		// 4294967296 (2 to the 32nd) needs 33 bits and therefore five bytes after the 0x08 header.
		ulong val = message.id;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteUInt64(val, dest);
		ProtoWriter.AppendExtensionData((IExtensible)message, dest);
	}
	/// <summary>
	/// Reads field 1 as an unsigned 64-bit varint into id, the counterpart of the writer above.
	/// </summary>
	private static game.net.data.CtoS.CSBuddyAddSpecial_0x353 Read(game.net.data.CtoS.CSBuddyAddSpecial_0x353 found, ProtoReader source) {
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0) {
			switch (fieldNumber) {
				case 1: {
					if (found == null) {
						game.net.data.CtoS.CSBuddyAddSpecial_0x353 tmp = new game.net.data.CtoS.CSBuddyAddSpecial_0x353();
						ProtoReader.NoteObject(tmp, source);
						found = tmp;
					}
					// The last occurrence wins if field 1 repeats, as in the other readers.
					found.id = source.ReadUInt64();
					continue;
				}
			}
			if (found == null) {
				game.net.data.CtoS.CSBuddyAddSpecial_0x353 tmp = new game.net.data.CtoS.CSBuddyAddSpecial_0x353();
				ProtoReader.NoteObject(tmp, source);
				found = tmp;
			}
			source.AppendExtensionData((IExtensible)found);
		}
		if (found == null) {
			game.net.data.CtoS.CSBuddyAddSpecial_0x353 tmp = new game.net.data.CtoS.CSBuddyAddSpecial_0x353();
			ProtoReader.NoteObject(tmp, source);
			found = tmp;
		}
		return found;
	}
	/// <summary>
	/// Same wire layout as CSBuddyAddSpecial: field 1 holds id as an unsigned 64-bit varint.
	/// </summary>
	private static void Write(game.net.data.CtoS.CSBuddyRemoveSpecial_0x354 message, ProtoWriter dest) {
		if (((object)message).GetType() != typeof(game.net.data.CtoS.CSBuddyRemoveSpecial_0x354)) { TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSBuddyRemoveSpecial_0x354), ((object)message).GetType()); }
		ulong val = message.id;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteUInt64(val, dest);
		ProtoWriter.AppendExtensionData((IExtensible)message, dest);
	}
	/// <summary>
	/// Only the target type differs from the CSBuddyAddSpecial reader; the handling of fields,
	/// extensions and empty input is the same.
	/// </summary>
	private static game.net.data.CtoS.CSBuddyRemoveSpecial_0x354 Read(game.net.data.CtoS.CSBuddyRemoveSpecial_0x354 found, ProtoReader source) {
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0) {
			switch (fieldNumber) {
				case 1: {
					if (found == null) {
						game.net.data.CtoS.CSBuddyRemoveSpecial_0x354 tmp = new game.net.data.CtoS.CSBuddyRemoveSpecial_0x354();
						ProtoReader.NoteObject(tmp, source);
						found = tmp;
					}
					found.id = source.ReadUInt64();
					continue;
				}
			}
			if (found == null) {
				game.net.data.CtoS.CSBuddyRemoveSpecial_0x354 tmp = new game.net.data.CtoS.CSBuddyRemoveSpecial_0x354();
				ProtoReader.NoteObject(tmp, source);
				found = tmp;
			}
			source.AppendExtensionData((IExtensible)found);
		}
		if (found == null) {
			game.net.data.CtoS.CSBuddyRemoveSpecial_0x354 tmp = new game.net.data.CtoS.CSBuddyRemoveSpecial_0x354();
			ProtoReader.NoteObject(tmp, source);
			found = tmp;
		}
		return found;
	}
	/// <summary>
	/// Writes level as field 1, a 32-bit varint; a level of 0 is still emitted.
	/// </summary>
	private static void Write(game.net.data.CtoS.CSVipGetReward_0x356 message, ProtoWriter dest) {
		if (((object)message).GetType() != typeof(game.net.data.CtoS.CSVipGetReward_0x356)) { TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSVipGetReward_0x356), ((object)message).GetType()); }
		uint val = message.level;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteUInt32(val, dest);
		ProtoWriter.AppendExtensionData((IExtensible)message, dest);
	}
	/// <summary>
	/// Field 1 fills level, and unknown numbers go to the extension store.
	/// </summary>
	private static game.net.data.CtoS.CSVipGetReward_0x356 Read(game.net.data.CtoS.CSVipGetReward_0x356 found, ProtoReader source) {
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0) {
			switch (fieldNumber) {
				case 1: {
					if (found == null) {
						game.net.data.CtoS.CSVipGetReward_0x356 tmp = new game.net.data.CtoS.CSVipGetReward_0x356();
						ProtoReader.NoteObject(tmp, source);
						found = tmp;
					}
					// Overwrites any level already present on a caller-supplied instance.
					found.level = source.ReadUInt32();
					continue;
				}
			}
			if (found == null) {
				game.net.data.CtoS.CSVipGetReward_0x356 tmp = new game.net.data.CtoS.CSVipGetReward_0x356();
				ProtoReader.NoteObject(tmp, source);
				found = tmp;
			}
			source.AppendExtensionData((IExtensible)found);
		}
		if (found == null) {
			game.net.data.CtoS.CSVipGetReward_0x356 tmp = new game.net.data.CtoS.CSVipGetReward_0x356();
			ProtoReader.NoteObject(tmp, source);
			found = tmp;
		}
		return found;
	}
	/// <summary>
	/// Writes id as field 1, an unsigned 32-bit varint, then any extension data.
	/// </summary>
	private static void Write(game.net.data.CtoS.CSAnecdoteGetReward_0x357 message, ProtoWriter dest) {
		if (((object)message).GetType() != typeof(game.net.data.CtoS.CSAnecdoteGetReward_0x357)) { TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSAnecdoteGetReward_0x357), ((object)message).GetType()); }
		uint val = message.id;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteUInt32(val, dest);
		ProtoWriter.AppendExtensionData((IExtensible)message, dest);
	}
	/// <summary>
	/// Same structure as the CSGraveDisenchant reader, with field 1 mapped to id.
	/// </summary>
	private static game.net.data.CtoS.CSAnecdoteGetReward_0x357 Read(game.net.data.CtoS.CSAnecdoteGetReward_0x357 found, ProtoReader source) {
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0) {
			switch (fieldNumber) {
				case 1: {
					if (found == null) {
						game.net.data.CtoS.CSAnecdoteGetReward_0x357 tmp = new game.net.data.CtoS.CSAnecdoteGetReward_0x357();
						ProtoReader.NoteObject(tmp, source);
						found = tmp;
					}
					found.id = source.ReadUInt32();
					continue;
				}
			}
			if (found == null) {
				game.net.data.CtoS.CSAnecdoteGetReward_0x357 tmp = new game.net.data.CtoS.CSAnecdoteGetReward_0x357();
				ProtoReader.NoteObject(tmp, source);
				found = tmp;
			}
			source.AppendExtensionData((IExtensible)found);
		}
		if (found == null) {
			game.net.data.CtoS.CSAnecdoteGetReward_0x357 tmp = new game.net.data.CtoS.CSAnecdoteGetReward_0x357();
			ProtoReader.NoteObject(tmp, source);
			found = tmp;
		}
		return found;
	}
	/// <summary>
	/// Writes two fields in ascending order. For genid = 1 and equiptype = 2 the bytes are 0x08
	/// 0x01 0x10 0x02.
	/// </summary>
	private static void Write(game.net.data.CtoS.CSEquipAutoChoose_0x358 message, ProtoWriter dest) {
		if (((object)message).GetType() != typeof(game.net.data.CtoS.CSEquipAutoChoose_0x358)) { TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSEquipAutoChoose_0x358), ((object)message).GetType()); }
		uint val = message.genid;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteUInt32(val, dest);
		// Field 2's header byte is 0x10, which is 2 shifted left three bits with wire type 0.
		uint val2 = message.equiptype;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteUInt32(val2, dest);
		ProtoWriter.AppendExtensionData((IExtensible)message, dest);
	}
	/// <summary>
	/// Accepts the two fields in any order and any count. If only field 2 arrives, genid keeps
	/// whatever value the new instance or the passed-in found already had.
	/// </summary>
	private static game.net.data.CtoS.CSEquipAutoChoose_0x358 Read(game.net.data.CtoS.CSEquipAutoChoose_0x358 found, ProtoReader source) {
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0) {
			switch (fieldNumber) {
				case 1: {
					if (found == null) {
						game.net.data.CtoS.CSEquipAutoChoose_0x358 tmp = new game.net.data.CtoS.CSEquipAutoChoose_0x358();
						ProtoReader.NoteObject(tmp, source);
						found = tmp;
					}
					found.genid = source.ReadUInt32();
					continue;
				}
				// Handled like case 1; each case creates the instance on demand, because either
				// field may be the first one seen.
				case 2: {
					if (found == null) {
						game.net.data.CtoS.CSEquipAutoChoose_0x358 tmp = new game.net.data.CtoS.CSEquipAutoChoose_0x358();
						ProtoReader.NoteObject(tmp, source);
						found = tmp;
					}
					// As with field 1, a later duplicate replaces an earlier equiptype.
					found.equiptype = source.ReadUInt32();
					continue;
				}
			}
			// Field numbers other than 1 and 2 fall through to here.
			if (found == null) {
				game.net.data.CtoS.CSEquipAutoChoose_0x358 tmp = new game.net.data.CtoS.CSEquipAutoChoose_0x358();
				ProtoReader.NoteObject(tmp, source);
				found = tmp;
			}
			source.AppendExtensionData((IExtensible)found);
		}
		if (found == null) {
			game.net.data.CtoS.CSEquipAutoChoose_0x358 tmp = new game.net.data.CtoS.CSEquipAutoChoose_0x358();
			ProtoReader.NoteObject(tmp, source);
			found = tmp;
		}
		return found;
	}
	/// <summary>
	/// Writes eventid as field 1, a 32-bit varint.
	/// </summary>
	private static void Write(game.net.data.CtoS.CSBuddyClickFlower_0x359 message, ProtoWriter dest) {
		if (((object)message).GetType() != typeof(game.net.data.CtoS.CSBuddyClickFlower_0x359)) { TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSBuddyClickFlower_0x359), ((object)message).GetType()); }
		uint val = message.eventid;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteUInt32(val, dest);
		ProtoWriter.AppendExtensionData((IExtensible)message, dest);
	}
	/// <summary>
	/// Field 1 fills eventid; every other field is kept as extension data.
	/// </summary>
	private static game.net.data.CtoS.CSBuddyClickFlower_0x359 Read(game.net.data.CtoS.CSBuddyClickFlower_0x359 found, ProtoReader source) {
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0) {
			switch (fieldNumber) {
				case 1: {
					if (found == null) {
						game.net.data.CtoS.CSBuddyClickFlower_0x359 tmp = new game.net.data.CtoS.CSBuddyClickFlower_0x359();
						ProtoReader.NoteObject(tmp, source);
						found = tmp;
					}
					found.eventid = source.ReadUInt32();
					continue;
				}
			}
			if (found == null) {
				game.net.data.CtoS.CSBuddyClickFlower_0x359 tmp = new game.net.data.CtoS.CSBuddyClickFlower_0x359();
				ProtoReader.NoteObject(tmp, source);
				found = tmp;
			}
			source.AppendExtensionData((IExtensible)found);
		}
		if (found == null) {
			game.net.data.CtoS.CSBuddyClickFlower_0x359 tmp = new game.net.data.CtoS.CSBuddyClickFlower_0x359();
			ProtoReader.NoteObject(tmp, source);
			found = tmp;
		}
		return found;
	}
	/// <summary>
	/// Field-less writer; the output is just the stored extension data.
	/// </summary>
	private static void Write(game.net.data.CtoS.CSBuddyIgnoreAll_0x35A message, ProtoWriter dest) {
		if (((object)message).GetType() != typeof(game.net.data.CtoS.CSBuddyIgnoreAll_0x35A)) { TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSBuddyIgnoreAll_0x35A), ((object)message).GetType()); }
		ProtoWriter.AppendExtensionData((IExtensible)message, dest);
	}
	/// <summary>
	/// Field-less reader; a non-null instance is returned even for empty input.
	/// </summary>
	private static game.net.data.CtoS.CSBuddyIgnoreAll_0x35A Read(game.net.data.CtoS.CSBuddyIgnoreAll_0x35A found, ProtoReader source) {
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0) {
			if (found == null) {
				game.net.data.CtoS.CSBuddyIgnoreAll_0x35A tmp = new game.net.data.CtoS.CSBuddyIgnoreAll_0x35A();
				ProtoReader.NoteObject(tmp, source);
				found = tmp;
			}
			source.AppendExtensionData((IExtensible)found);
		}
		if (found == null) {
			game.net.data.CtoS.CSBuddyIgnoreAll_0x35A tmp = new game.net.data.CtoS.CSBuddyIgnoreAll_0x35A();
			ProtoReader.NoteObject(tmp, source);
			found = tmp;
		}
		return found;
	}
	/// <summary>
	/// Another writer with no fields: only the exact-type check and the extension replay.
	/// </summary>
	private static void Write(game.net.data.CtoS.CSGraveSuperChest_0x35B message, ProtoWriter dest) {
		if (((object)message).GetType() != typeof(game.net.data.CtoS.CSGraveSuperChest_0x35B)) { TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSGraveSuperChest_0x35B), ((object)message).GetType()); }
		ProtoWriter.AppendExtensionData((IExtensible)message, dest);
	}
	/// <summary>
	/// Another reader with no fields; whatever arrives is preserved in the extension store.
	/// </summary>
	private static game.net.data.CtoS.CSGraveSuperChest_0x35B Read(game.net.data.CtoS.CSGraveSuperChest_0x35B found, ProtoReader source) {
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0) {
			if (found == null) {
				game.net.data.CtoS.CSGraveSuperChest_0x35B tmp = new game.net.data.CtoS.CSGraveSuperChest_0x35B();
				ProtoReader.NoteObject(tmp, source);
				found = tmp;
			}
			source.AppendExtensionData((IExtensible)found);
		}
		if (found == null) {
			game.net.data.CtoS.CSGraveSuperChest_0x35B tmp = new game.net.data.CtoS.CSGraveSuperChest_0x35B();
			ProtoReader.NoteObject(tmp, source);
			found = tmp;
		}
		return found;
	}
	/// <summary>
	/// Writes nothing of its own beyond any unknown fields carried over from a Read.
	/// </summary>
	private static void Write(game.net.data.CtoS.CSPracticeExchange_0x35C message, ProtoWriter dest) {
		if (((object)message).GetType() != typeof(game.net.data.CtoS.CSPracticeExchange_0x35C)) { TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSPracticeExchange_0x35C), ((object)message).GetType()); }
		ProtoWriter.AppendExtensionData((IExtensible)message, dest);
	}
	/// <summary>
	/// Same lazy-creation and extension path as the other readers without fields.
	/// </summary>
	private static game.net.data.CtoS.CSPracticeExchange_0x35C Read(game.net.data.CtoS.CSPracticeExchange_0x35C found, ProtoReader source) {
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0) {
			if (found == null) {
				game.net.data.CtoS.CSPracticeExchange_0x35C tmp = new game.net.data.CtoS.CSPracticeExchange_0x35C();
				ProtoReader.NoteObject(tmp, source);
				found = tmp;
			}
			source.AppendExtensionData((IExtensible)found);
		}
		if (found == null) {
			game.net.data.CtoS.CSPracticeExchange_0x35C tmp = new game.net.data.CtoS.CSPracticeExchange_0x35C();
			ProtoReader.NoteObject(tmp, source);
			found = tmp;
		}
		return found;
	}
	/// <summary>
	/// No own fields; a subclass instance still throws at the type check.
	/// </summary>
	private static void Write(game.net.data.CtoS.CSPracticeExchangeGold_0x35D message, ProtoWriter dest) {
		if (((object)message).GetType() != typeof(game.net.data.CtoS.CSPracticeExchangeGold_0x35D)) { TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSPracticeExchangeGold_0x35D), ((object)message).GetType()); }
		ProtoWriter.AppendExtensionData((IExtensible)message, dest);
	}
	/// <summary>
	/// Returns a new or merged instance; every field becomes extension data.
	/// </summary>
	private static game.net.data.CtoS.CSPracticeExchangeGold_0x35D Read(game.net.data.CtoS.CSPracticeExchangeGold_0x35D found, ProtoReader source) {
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0) {
			if (found == null) {
				game.net.data.CtoS.CSPracticeExchangeGold_0x35D tmp = new game.net.data.CtoS.CSPracticeExchangeGold_0x35D();
				ProtoReader.NoteObject(tmp, source);
				found = tmp;
			}
			source.AppendExtensionData((IExtensible)found);
		}
		if (found == null) {
			game.net.data.CtoS.CSPracticeExchangeGold_0x35D tmp = new game.net.data.CtoS.CSPracticeExchangeGold_0x35D();
			ProtoReader.NoteObject(tmp, source);
			found = tmp;
		}
		return found;
	}
	/// <summary>
	/// Writes armyid as field 1, a 32-bit varint, even when it is zero.
	/// </summary>
	private static void Write(game.net.data.CtoS.CSArmyStarUp_0x35E message, ProtoWriter dest) {
		if (((object)message).GetType() != typeof(game.net.data.CtoS.CSArmyStarUp_0x35E)) { TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSArmyStarUp_0x35E), ((object)message).GetType()); }
		uint val = message.armyid;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteUInt32(val, dest);
		ProtoWriter.AppendExtensionData((IExtensible)message, dest);
	}
	/// <summary>
	/// Field 1 fills armyid, and repeated entries keep the last value.
	/// </summary>
	private static game.net.data.CtoS.CSArmyStarUp_0x35E Read(game.net.data.CtoS.CSArmyStarUp_0x35E found, ProtoReader source) {
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0) {
			switch (fieldNumber) {
				case 1: {
					if (found == null) {
						game.net.data.CtoS.CSArmyStarUp_0x35E tmp = new game.net.data.CtoS.CSArmyStarUp_0x35E();
						ProtoReader.NoteObject(tmp, source);
						found = tmp;
					}
					found.armyid = source.ReadUInt32();
					continue;
				}
			}
			if (found == null) {
				game.net.data.CtoS.CSArmyStarUp_0x35E tmp = new game.net.data.CtoS.CSArmyStarUp_0x35E();
				ProtoReader.NoteObject(tmp, source);
				found = tmp;
			}
			source.AppendExtensionData((IExtensible)found);
		}
		if (found == null) {
			game.net.data.CtoS.CSArmyStarUp_0x35E tmp = new game.net.data.CtoS.CSArmyStarUp_0x35E();
			ProtoReader.NoteObject(tmp, source);
			found = tmp;
		}
		return found;
	}
	/// <summary>
	/// Writes only genid as field 1. Unlike CSEquipAutoChoose there is no field 2, so any field 2
	/// seen by the matching Read is written back after genid as extension data.
	/// </summary>
	private static void Write(game.net.data.CtoS.CSEquipAutoArtifact_0x35F message, ProtoWriter dest) {
		if (((object)message).GetType() != typeof(game.net.data.CtoS.CSEquipAutoArtifact_0x35F)) { TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSEquipAutoArtifact_0x35F), ((object)message).GetType()); }
		uint val = message.genid;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteUInt32(val, dest);
		ProtoWriter.AppendExtensionData((IExtensible)message, dest);
	}
	/// <summary>
	/// Only field 1 is mapped, to genid; every other number goes to the extension store.
	/// </summary>
	private static game.net.data.CtoS.CSEquipAutoArtifact_0x35F Read(game.net.data.CtoS.CSEquipAutoArtifact_0x35F found, ProtoReader source) {
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0) {
			switch (fieldNumber) {
				case 1: {
					if (found == null) {
						game.net.data.CtoS.CSEquipAutoArtifact_0x35F tmp = new game.net.data.CtoS.CSEquipAutoArtifact_0x35F();
						ProtoReader.NoteObject(tmp, source);
						found = tmp;
					}
					found.genid = source.ReadUInt32();
					continue;
				}
			}
			if (found == null) {
				game.net.data.CtoS.CSEquipAutoArtifact_0x35F tmp = new game.net.data.CtoS.CSEquipAutoArtifact_0x35F();
				ProtoReader.NoteObject(tmp, source);
				found = tmp;
			}
			source.AppendExtensionData((IExtensible)found);
		}
		if (found == null) {
			game.net.data.CtoS.CSEquipAutoArtifact_0x35F tmp = new game.net.data.CtoS.CSEquipAutoArtifact_0x35F();
			ProtoReader.NoteObject(tmp, source);
			found = tmp;
		}
		return found;
	}
	/// <summary>
	/// Writer for the last field-less type in this file.
	/// </summary>
	private static void Write(game.net.data.CtoS.CSFestivalRewardLoad_0x361 message, ProtoWriter dest) {
		if (((object)message).GetType() != typeof(game.net.data.CtoS.CSFestivalRewardLoad_0x361)) { TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSFestivalRewardLoad_0x361), ((object)message).GetType()); }
		ProtoWriter.AppendExtensionData((IExtensible)message, dest);
	}
	/// <summary>
	/// Reader with no known fields, using the same loop as the others.
	/// </summary>
	private static game.net.data.CtoS.CSFestivalRewardLoad_0x361 Read(game.net.data.CtoS.CSFestivalRewardLoad_0x361 found, ProtoReader source) {
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0) {
			if (found == null) {
				game.net.data.CtoS.CSFestivalRewardLoad_0x361 tmp = new game.net.data.CtoS.CSFestivalRewardLoad_0x361();
				ProtoReader.NoteObject(tmp, source);
				found = tmp;
			}
			source.AppendExtensionData((IExtensible)found);
		}
		// Guarantees a non-null return when the message body is empty.
		if (found == null) {
			game.net.data.CtoS.CSFestivalRewardLoad_0x361 tmp = new game.net.data.CtoS.CSFestivalRewardLoad_0x361();
			ProtoReader.NoteObject(tmp, source);
			found = tmp;
		}
		return found;
	}
}
