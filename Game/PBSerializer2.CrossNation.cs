/*
 * Serializes and deserializes a set of client-to-server protobuf messages for the PBSerializer2
 * type model, with one static Write and Read pair per message type. Each Write checks that the
 * instance is exactly the expected type. It then emits each field as a header plus a varint value,
 * skipping most zero or false values, and finishes by re-emitting unknown fields kept as extension
 * data. Each Read loops over field headers until the reader reports the end of the message. It
 * creates the instance on the first field, registers it with NoteObject, and stores known fields
 * while stashing the rest as extension data. Every Read returns a non-null instance, and a Read
 * handed an existing instance updates that object in place.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using ProtoBuf.Serializers;
using System.Runtime.Versioning;
using game.net.data.CtoS;
using game.net.data.StoC;
public sealed partial class PBSerializer2: ProtoBuf.Meta.TypeModel {
	#pragma warning disable 0693
	// game.net.data.CtoS.CSCrossCraftSupports_0x607
	private static void Write(game.net.data.CtoS.CSCrossCraftSupports_0x607 instance, global::ProtoBuf.ProtoWriter dest) {
		// A null instance fails here at GetType, so callers must pass a real message object.
		Type type = instance.GetType();
		// The check compares the exact runtime type, so an instance of a subclass goes to
		// ThrowUnexpectedSubtype instead of being written with only the base-class fields.
		if(type != typeof(game.net.data.CtoS.CSCrossCraftSupports_0x607)) ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSCrossCraftSupports_0x607), type);
		uint num = instance.match_type;
		// A zero match_type adds no bytes. For example, 5 is written as tag byte 0x08 (field 1,
		// varint) followed by 0x05, while 0 is omitted and a reader leaves the field at whatever
		// the constructor set.
		if(num != default(uint)) {
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(num, dest);
		}
		// Written after the known fields, so unknown fields captured by Read go back out at the
		// end. The cast to IExtensible throws if the message type does not implement that
		// interface.
		ProtoWriter.AppendExtensionData((IExtensible)instance, dest);
	}
	private static game.net.data.CtoS.CSCrossCraftSupports_0x607 Read(game.net.data.CtoS.CSCrossCraftSupports_0x607 instance, ProtoReader source) {
		int num;
		// ReadFieldHeader returns the next field number, and a result of zero or less ends the
		// loop at the end of the message.
		while ((num = source.ReadFieldHeader()) > 0) switch(num) {
			case 1: {
				// The instance is created only when the first field arrives, and NoteObject then
				// registers it with the reader. If the caller passed an existing instance, no
				// object is created and the incoming fields overwrite its values.
				if(instance == null) { instance = new game.net.data.CtoS.CSCrossCraftSupports_0x607(); ProtoReader.NoteObject(instance, source); }
				instance.match_type = source.ReadUInt32();
				break;
			}
			default: {
				if(instance == null) { instance = new game.net.data.CtoS.CSCrossCraftSupports_0x607(); ProtoReader.NoteObject(instance, source); }
				// Field numbers this reader has no case for are kept as extension data rather than
				// dropped, so a later Write can emit them again.
				source.AppendExtensionData((IExtensible)instance);
				break;
			}
		}
		// An empty payload never enters the loop, so this step makes sure a zero-length message
		// still yields an instance.
		if(instance == null) { instance = new game.net.data.CtoS.CSCrossCraftSupports_0x607(); ProtoReader.NoteObject(instance, source); }
		return instance;
	}

	// game.net.data.CtoS.CSCrossCraftSupportRank_0x608
	private static void Write(game.net.data.CtoS.CSCrossCraftSupportRank_0x608 instance, global::ProtoBuf.ProtoWriter dest) {
		Type type = instance.GetType();
		if(type != typeof(game.net.data.CtoS.CSCrossCraftSupportRank_0x608)) ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSCrossCraftSupportRank_0x608), type);
		// Same layout as the 0x607 writer: one optional 32-bit match_type in field 1, omitted at
		// zero.
		uint num = instance.match_type;
		if(num != default(uint)) {
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(num, dest);
		}
		ProtoWriter.AppendExtensionData((IExtensible)instance, dest);
	}
	private static game.net.data.CtoS.CSCrossCraftSupportRank_0x608 Read(game.net.data.CtoS.CSCrossCraftSupportRank_0x608 instance, ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) switch(num) {
			case 1: {
				if(instance == null) { instance = new game.net.data.CtoS.CSCrossCraftSupportRank_0x608(); ProtoReader.NoteObject(instance, source); }
				// Each occurrence of field 1 overwrites the previous one, so if a stream repeats
				// the field, the last value wins.
				instance.match_type = source.ReadUInt32();
				break;
			}
			default: {
				if(instance == null) { instance = new game.net.data.CtoS.CSCrossCraftSupportRank_0x608(); ProtoReader.NoteObject(instance, source); }
				source.AppendExtensionData((IExtensible)instance);
				break;
			}
		}
		if(instance == null) { instance = new game.net.data.CtoS.CSCrossCraftSupportRank_0x608(); ProtoReader.NoteObject(instance, source); }
		return instance;
	}

	// game.net.data.CtoS.CSCrossCraftPlayerSupport_0x609
	private static void Write(game.net.data.CtoS.CSCrossCraftPlayerSupport_0x609 instance, global::ProtoBuf.ProtoWriter dest) {
		Type type = instance.GetType();
		if(type != typeof(game.net.data.CtoS.CSCrossCraftPlayerSupport_0x609)) ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSCrossCraftPlayerSupport_0x609), type);
		// idother is written unconditionally, even when zero. A value of 0 still costs two bytes
		// (0x08 0x00), so the receiver always sees field 1.
		ulong num = instance.idother;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteUInt64(num, dest);
		// match_type moves to field 2 in this message (tag byte 0x10) and is still skipped when
		// zero.
		uint num2 = instance.match_type;
		if(num2 != default(uint)) {
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(num2, dest);
		}
		ProtoWriter.AppendExtensionData((IExtensible)instance, dest);
	}
	private static game.net.data.CtoS.CSCrossCraftPlayerSupport_0x609 Read(game.net.data.CtoS.CSCrossCraftPlayerSupport_0x609 instance, ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) switch(num) {
			case 1: {
				if(instance == null) { instance = new game.net.data.CtoS.CSCrossCraftPlayerSupport_0x609(); ProtoReader.NoteObject(instance, source); }
				// ReadUInt64 keeps the full 64-bit range of idother, unlike the 32-bit reads used
				// for the other fields.
				instance.idother = source.ReadUInt64();
				break;
			}
			case 2: {
				if(instance == null) { instance = new game.net.data.CtoS.CSCrossCraftPlayerSupport_0x609(); ProtoReader.NoteObject(instance, source); }
				instance.match_type = source.ReadUInt32();
				break;
			}
			default: {
				if(instance == null) { instance = new game.net.data.CtoS.CSCrossCraftPlayerSupport_0x609(); ProtoReader.NoteObject(instance, source); }
				source.AppendExtensionData((IExtensible)instance);
				break;
			}
		}
		if(instance == null) { instance = new game.net.data.CtoS.CSCrossCraftPlayerSupport_0x609(); ProtoReader.NoteObject(instance, source); }
		return instance;
	}

	// game.net.data.CtoS.CSCrossCraftLegion_0x60C
	private static void Write(game.net.data.CtoS.CSCrossCraftLegion_0x60C instance, global::ProtoBuf.ProtoWriter dest) {
		Type type = instance.GetType();
		if(type != typeof(game.net.data.CtoS.CSCrossCraftLegion_0x60C)) ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSCrossCraftLegion_0x60C), type);
		// Again a single optional match_type in field 1, so the encoded body is either empty or
		// two or more bytes beginning with 0x08.
		uint num = instance.match_type;
		if(num != default(uint)) {
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(num, dest);
		}
		ProtoWriter.AppendExtensionData((IExtensible)instance, dest);
	}
	private static game.net.data.CtoS.CSCrossCraftLegion_0x60C Read(game.net.data.CtoS.CSCrossCraftLegion_0x60C instance, ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) switch(num) {
			case 1: {
				if(instance == null) { instance = new game.net.data.CtoS.CSCrossCraftLegion_0x60C(); ProtoReader.NoteObject(instance, source); }
				instance.match_type = source.ReadUInt32();
				break;
			}
			default: {
				if(instance == null) { instance = new game.net.data.CtoS.CSCrossCraftLegion_0x60C(); ProtoReader.NoteObject(instance, source); }
				source.AppendExtensionData((IExtensible)instance);
				break;
			}
		}
		if(instance == null) { instance = new game.net.data.CtoS.CSCrossCraftLegion_0x60C(); ProtoReader.NoteObject(instance, source); }
		return instance;
	}

	// game.net.data.CtoS.CSCrossNationInfo_0x610
	private static void Write(game.net.data.CtoS.CSCrossNationInfo_0x610 instance, global::ProtoBuf.ProtoWriter dest) {
		Type type = instance.GetType();
		if(type != typeof(game.net.data.CtoS.CSCrossNationInfo_0x610)) ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSCrossNationInfo_0x610), type);
		// This message has no known fields, so its body is only the extension data the instance
		// holds. With none, the encoded message is zero bytes long.
		ProtoWriter.AppendExtensionData((IExtensible)instance, dest);
	}
	private static game.net.data.CtoS.CSCrossNationInfo_0x610 Read(game.net.data.CtoS.CSCrossNationInfo_0x610 instance, ProtoReader source) {
		int num;
		// With no case labels, every field reaches the default branch, so any content read here
		// becomes extension data.
		while ((num = source.ReadFieldHeader()) > 0) switch(num) {
			default: {
				if(instance == null) { instance = new game.net.data.CtoS.CSCrossNationInfo_0x610(); ProtoReader.NoteObject(instance, source); }
				source.AppendExtensionData((IExtensible)instance);
				break;
			}
		}
		if(instance == null) { instance = new game.net.data.CtoS.CSCrossNationInfo_0x610(); ProtoReader.NoteObject(instance, source); }
		return instance;
	}

	// game.net.data.CtoS.CSCrossNationEnter_0x611
	private static void Write(game.net.data.CtoS.CSCrossNationEnter_0x611 instance, global::ProtoBuf.ProtoWriter dest) {
		Type type = instance.GetType();
		if(type != typeof(game.net.data.CtoS.CSCrossNationEnter_0x611)) ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSCrossNationEnter_0x611), type);
		// Same field-less shape as 0x610: only extension data is written.
		ProtoWriter.AppendExtensionData((IExtensible)instance, dest);
	}
	private static game.net.data.CtoS.CSCrossNationEnter_0x611 Read(game.net.data.CtoS.CSCrossNationEnter_0x611 instance, ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) switch(num) {
			default: {
				if(instance == null) { instance = new game.net.data.CtoS.CSCrossNationEnter_0x611(); ProtoReader.NoteObject(instance, source); }
				source.AppendExtensionData((IExtensible)instance);
				break;
			}
		}
		// For field-less messages the usual incoming payload is empty, and this line supplies the
		// instance that is returned.
		if(instance == null) { instance = new game.net.data.CtoS.CSCrossNationEnter_0x611(); ProtoReader.NoteObject(instance, source); }
		return instance;
	}

	// game.net.data.CtoS.CSCrossNationCommand_0x612
	private static void Write(game.net.data.CtoS.CSCrossNationCommand_0x612 instance, global::ProtoBuf.ProtoWriter dest) {
		Type type = instance.GetType();
		if(type != typeof(game.net.data.CtoS.CSCrossNationCommand_0x612)) ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSCrossNationCommand_0x612), type);
		// command is always written as field 1, zero included. The scalar fields 2 through 9 below
		// are omitted when they are zero or false.
		uint num = instance.command;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteUInt32(num, dest);
		uint num2 = instance.idcity;
		if(num2 != default(uint)) {
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(num2, dest);
		}
		// idother is a 64-bit varint in field 3 (tag byte 0x18). The other numeric fields here are
		// 32-bit.
		ulong num3 = instance.idother;
		if(num3 != default(ulong)) {
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteUInt64(num3, dest);
		}
		uint num4 = instance.idcard;
		if(num4 != default(uint)) {
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(num4, dest);
		}
		// used_cards is written unpacked, with one field-5 header per element, so [3, 7] becomes
		// 0x28 0x03 0x28 0x07. A null or empty list writes nothing.
		List<uint> local = instance.used_cards;
		if(local != null) {
			List<uint> list = local;
			{
				// Changing the list while this loop runs makes the List enumerator throw.
				foreach(uint num5 in list) {
					ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
					ProtoWriter.WriteUInt32(num5, dest);
				}
			}
		}
		uint num6 = instance.idsummon;
		if(num6 != default(uint)) {
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(num6, dest);
		}
		// Booleans are sent only when true, as a field header followed by 1, so a false isphantom
		// never appears on the wire.
		bool flag = instance.isphantom;
		if(flag) {
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(flag, dest);
		}
		bool flag2 = instance.isgold;
		if(flag2) {
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(flag2, dest);
		}
		// card_make_count is field 9, tag byte 0x48, and is skipped at zero like the other
		// optional counts.
		uint num7 = instance.card_make_count;
		if(num7 != default(uint)) {
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(num7, dest);
		}
		ProtoWriter.AppendExtensionData((IExtensible)instance, dest);
	}
	private static game.net.data.CtoS.CSCrossNationCommand_0x612 Read(game.net.data.CtoS.CSCrossNationCommand_0x612 instance, ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) switch(num) {
			case 1: {
				if(instance == null) { instance = new game.net.data.CtoS.CSCrossNationCommand_0x612(); ProtoReader.NoteObject(instance, source); }
				instance.command = source.ReadUInt32();
				break;
			}
			case 2: {
				if(instance == null) { instance = new game.net.data.CtoS.CSCrossNationCommand_0x612(); ProtoReader.NoteObject(instance, source); }
				instance.idcity = source.ReadUInt32();
				break;
			}
			case 3: {
				if(instance == null) { instance = new game.net.data.CtoS.CSCrossNationCommand_0x612(); ProtoReader.NoteObject(instance, source); }
				instance.idother = source.ReadUInt64();
				break;
			}
			case 4: {
				if(instance == null) { instance = new game.net.data.CtoS.CSCrossNationCommand_0x612(); ProtoReader.NoteObject(instance, source); }
				instance.idcard = source.ReadUInt32();
				break;
			}
			case 5: {
				if(instance == null) { instance = new game.net.data.CtoS.CSCrossNationCommand_0x612(); ProtoReader.NoteObject(instance, source); }
				// The values of this occurrence are gathered into list. When used_cards is already
				// non-null, list is that same list, so repeated occurrences append rather than
				// replace.
				List<uint> list = instance.used_cards;
				if(list == null) {
					list = new List<uint>();
				}
				// The packed form arrives as one length-delimited field. For example, 0x2A 0x02
				// 0x03 0x07 holds 3 and 7, and HasSubValue keeps reading varints until the
				// declared length is used up.
				if(source.WireType == WireType.String) {
					SubItemToken subItemToken = ProtoReader.StartSubItem(source);
					while(ProtoReader.HasSubValue(WireType.Variant, source)) {
						list.Add(source.ReadUInt32());
					}
					// EndSubItem must receive the token from StartSubItem so the reader leaves the
					// length window and resumes at the next outer field.
					ProtoReader.EndSubItem(subItemToken, source);
				}
				else {
					// The unpacked form, which the writer above produces, has one value per
					// header. The current value is read first, then TryReadFieldHeader takes each
					// directly following field-5 header and stops at a different field, which the
					// outer loop reads next.
					int fieldNumber = source.FieldNumber;
					do {
						list.Add(source.ReadUInt32());
					} while(source.TryReadFieldHeader(fieldNumber));
				}
				break;
			}
			case 6: {
				if(instance == null) { instance = new game.net.data.CtoS.CSCrossNationCommand_0x612(); ProtoReader.NoteObject(instance, source); }
				instance.idsummon = source.ReadUInt32();
				break;
			}
			case 7: {
				if(instance == null) { instance = new game.net.data.CtoS.CSCrossNationCommand_0x612(); ProtoReader.NoteObject(instance, source); }
				// isphantom arrives only when the sender set it to true. If field 7 is absent, the
				// property keeps its existing or constructed value.
				instance.isphantom = source.ReadBoolean();
				break;
			}
			case 8: {
				if(instance == null) { instance = new game.net.data.CtoS.CSCrossNationCommand_0x612(); ProtoReader.NoteObject(instance, source); }
				instance.isgold = source.ReadBoolean();
				break;
			}
			case 9: {
				if(instance == null) { instance = new game.net.data.CtoS.CSCrossNationCommand_0x612(); ProtoReader.NoteObject(instance, source); }
				// card_make_count is read as an unsigned 32-bit varint, so it cannot be negative.
				instance.card_make_count = source.ReadUInt32();
				break;
			}
			default: {
				if(instance == null) { instance = new game.net.data.CtoS.CSCrossNationCommand_0x612(); ProtoReader.NoteObject(instance, source); }
				source.AppendExtensionData((IExtensible)instance);
				break;
			}
		}
		// If no fields arrived, the returned command object keeps the constructor's values for
		// command, idcity and all the other fields.
		if(instance == null) { instance = new game.net.data.CtoS.CSCrossNationCommand_0x612(); ProtoReader.NoteObject(instance, source); }
		return instance;
	}

	// game.net.data.CtoS.CSCrossNationLeave_0x613
	private static void Write(game.net.data.CtoS.CSCrossNationLeave_0x613 instance, global::ProtoBuf.ProtoWriter dest) {
		Type type = instance.GetType();
		if(type != typeof(game.net.data.CtoS.CSCrossNationLeave_0x613)) ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSCrossNationLeave_0x613), type);
		// Another field-less message: the body is only extension data.
		ProtoWriter.AppendExtensionData((IExtensible)instance, dest);
	}
	private static game.net.data.CtoS.CSCrossNationLeave_0x613 Read(game.net.data.CtoS.CSCrossNationLeave_0x613 instance, ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) switch(num) {
			default: {
				if(instance == null) { instance = new game.net.data.CtoS.CSCrossNationLeave_0x613(); ProtoReader.NoteObject(instance, source); }
				source.AppendExtensionData((IExtensible)instance);
				break;
			}
		}
		if(instance == null) { instance = new game.net.data.CtoS.CSCrossNationLeave_0x613(); ProtoReader.NoteObject(instance, source); }
		return instance;
	}

	// game.net.data.CtoS.CSCrossNationLegion_0x615
	private static void Write(game.net.data.CtoS.CSCrossNationLegion_0x615 instance, global::ProtoBuf.ProtoWriter dest) {
		Type type = instance.GetType();
		if(type != typeof(game.net.data.CtoS.CSCrossNationLegion_0x615)) ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSCrossNationLegion_0x615), type);
		// Field-less as well, with the same write path as the other empty messages in this set.
		ProtoWriter.AppendExtensionData((IExtensible)instance, dest);
	}
	private static game.net.data.CtoS.CSCrossNationLegion_0x615 Read(game.net.data.CtoS.CSCrossNationLegion_0x615 instance, ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) switch(num) {
			default: {
				if(instance == null) { instance = new game.net.data.CtoS.CSCrossNationLegion_0x615(); ProtoReader.NoteObject(instance, source); }
				source.AppendExtensionData((IExtensible)instance);
				break;
			}
		}
		if(instance == null) { instance = new game.net.data.CtoS.CSCrossNationLegion_0x615(); ProtoReader.NoteObject(instance, source); }
		return instance;
	}

	// game.net.data.CtoS.CSCrossNationTokenBuy_0x617
	private static void Write(game.net.data.CtoS.CSCrossNationTokenBuy_0x617 instance, global::ProtoBuf.ProtoWriter dest) {
		Type type = instance.GetType();
		if(type != typeof(game.net.data.CtoS.CSCrossNationTokenBuy_0x617)) ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSCrossNationTokenBuy_0x617), type);
		// Field-less: a typical encoded message is zero bytes.
		ProtoWriter.AppendExtensionData((IExtensible)instance, dest);
	}
	private static game.net.data.CtoS.CSCrossNationTokenBuy_0x617 Read(game.net.data.CtoS.CSCrossNationTokenBuy_0x617 instance, ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) switch(num) {
			default: {
				if(instance == null) { instance = new game.net.data.CtoS.CSCrossNationTokenBuy_0x617(); ProtoReader.NoteObject(instance, source); }
				source.AppendExtensionData((IExtensible)instance);
				break;
			}
		}
		if(instance == null) { instance = new game.net.data.CtoS.CSCrossNationTokenBuy_0x617(); ProtoReader.NoteObject(instance, source); }
		return instance;
	}

	// game.net.data.CtoS.CSCrossNationResourceBuy_0x618
	private static void Write(game.net.data.CtoS.CSCrossNationResourceBuy_0x618 instance, global::ProtoBuf.ProtoWriter dest) {
		Type type = instance.GetType();
		if(type != typeof(game.net.data.CtoS.CSCrossNationResourceBuy_0x618)) ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSCrossNationResourceBuy_0x618), type);
		// istoken (field 1) is sent only when true, so a receiver cannot tell an explicit false
		// from a missing field.
		bool flag = instance.istoken;
		if(flag) {
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(flag, dest);
		}
		ProtoWriter.AppendExtensionData((IExtensible)instance, dest);
	}
	private static game.net.data.CtoS.CSCrossNationResourceBuy_0x618 Read(game.net.data.CtoS.CSCrossNationResourceBuy_0x618 instance, ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) switch(num) {
			case 1: {
				if(instance == null) { instance = new game.net.data.CtoS.CSCrossNationResourceBuy_0x618(); ProtoReader.NoteObject(instance, source); }
				// A later field-1 value replaces an earlier one, so the final occurrence in the
				// stream decides istoken.
				instance.istoken = source.ReadBoolean();
				break;
			}
			default: {
				if(instance == null) { instance = new game.net.data.CtoS.CSCrossNationResourceBuy_0x618(); ProtoReader.NoteObject(instance, source); }
				source.AppendExtensionData((IExtensible)instance);
				break;
			}
		}
		if(instance == null) { instance = new game.net.data.CtoS.CSCrossNationResourceBuy_0x618(); ProtoReader.NoteObject(instance, source); }
		return instance;
	}

	// game.net.data.CtoS.CSCrossNationKillRank_0x61A
	private static void Write(game.net.data.CtoS.CSCrossNationKillRank_0x61A instance, global::ProtoBuf.ProtoWriter dest) {
		Type type = instance.GetType();
		if(type != typeof(game.net.data.CtoS.CSCrossNationKillRank_0x61A)) ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSCrossNationKillRank_0x61A), type);
		// Field-less: Write emits only extension data.
		ProtoWriter.AppendExtensionData((IExtensible)instance, dest);
	}
	private static game.net.data.CtoS.CSCrossNationKillRank_0x61A Read(game.net.data.CtoS.CSCrossNationKillRank_0x61A instance, ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) switch(num) {
			default: {
				if(instance == null) { instance = new game.net.data.CtoS.CSCrossNationKillRank_0x61A(); ProtoReader.NoteObject(instance, source); }
				source.AppendExtensionData((IExtensible)instance);
				break;
			}
		}
		if(instance == null) { instance = new game.net.data.CtoS.CSCrossNationKillRank_0x61A(); ProtoReader.NoteObject(instance, source); }
		return instance;
	}

	// game.net.data.CtoS.CSCrossNationContribute_0x61B
	private static void Write(game.net.data.CtoS.CSCrossNationContribute_0x61B instance, global::ProtoBuf.ProtoWriter dest) {
		Type type = instance.GetType();
		if(type != typeof(game.net.data.CtoS.CSCrossNationContribute_0x61B)) ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSCrossNationContribute_0x61B), type);
		// Unlike istoken in 0x618, isgold here is always written, so false goes out as 0x08 0x00
		// and true as 0x08 0x01.
		bool num = instance.isgold;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteBoolean(num, dest);
		ProtoWriter.AppendExtensionData((IExtensible)instance, dest);
	}
	private static game.net.data.CtoS.CSCrossNationContribute_0x61B Read(game.net.data.CtoS.CSCrossNationContribute_0x61B instance, ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) switch(num) {
			case 1: {
				if(instance == null) { instance = new game.net.data.CtoS.CSCrossNationContribute_0x61B(); ProtoReader.NoteObject(instance, source); }
				// ReadBoolean decodes the varint from field 1, and the property keeps whatever
				// this last read produced.
				instance.isgold = source.ReadBoolean();
				break;
			}
			default: {
				if(instance == null) { instance = new game.net.data.CtoS.CSCrossNationContribute_0x61B(); ProtoReader.NoteObject(instance, source); }
				source.AppendExtensionData((IExtensible)instance);
				break;
			}
		}
		if(instance == null) { instance = new game.net.data.CtoS.CSCrossNationContribute_0x61B(); ProtoReader.NoteObject(instance, source); }
		return instance;
	}

	// game.net.data.CtoS.CSCrossNationEvent_0x61C
	private static void Write(game.net.data.CtoS.CSCrossNationEvent_0x61C instance, global::ProtoBuf.ProtoWriter dest) {
		Type type = instance.GetType();
		if(type != typeof(game.net.data.CtoS.CSCrossNationEvent_0x61C)) ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSCrossNationEvent_0x61C), type);
		// Field-less, like 0x610: nothing but extension data is written.
		ProtoWriter.AppendExtensionData((IExtensible)instance, dest);
	}
	private static game.net.data.CtoS.CSCrossNationEvent_0x61C Read(game.net.data.CtoS.CSCrossNationEvent_0x61C instance, ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) switch(num) {
			default: {
				if(instance == null) { instance = new game.net.data.CtoS.CSCrossNationEvent_0x61C(); ProtoReader.NoteObject(instance, source); }
				source.AppendExtensionData((IExtensible)instance);
				break;
			}
		}
		// As in every Read here, an empty stream still returns a fresh instance registered through
		// NoteObject.
		if(instance == null) { instance = new game.net.data.CtoS.CSCrossNationEvent_0x61C(); ProtoReader.NoteObject(instance, source); }
		return instance;
	}
	#pragma warning restore 0693
}
