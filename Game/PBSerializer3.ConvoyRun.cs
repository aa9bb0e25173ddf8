/*
 * Serializes convoy server-to-client messages with protobuf-net by mapping each field number to a
 * member by hand, with one Read and one Write overload per message type. Each Read loops over
 * field headers until the reader reports the end of the current message. It creates the message
 * object lazily and passes any existing nested object to the nested Read, so decoding merges into
 * what is already there. Each Write emits fields in ascending number order, skips null nested
 * messages, and ends with the stored extension data. The ProtoReader or ProtoWriter is threaded
 * through every call, and every StartSubItem must be closed by EndSubItem with its own token
 * before the next sibling field is handled.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

using game.net.data.StoC;

public sealed partial class PBSerializer3 : TypeModel {
	/// <summary>
	/// Decodes the start message. The instance may be null on entry; if it is, the object is
	/// created on the first field, or after the loop when the payload has no fields.
	/// </summary>
	private static SCConvoyStart_0x36B Read(SCConvoyStart_0x36B instance, ProtoReader source) {
		// Declared outside the loop, so if field 1 appears more than once, the last occurrence
		// decides operate.
		SCConvoyStart_0x36B.Operate value = default(SCConvoyStart_0x36B.Operate);
		int key;
		// ReadFieldHeader returns 0 at the end of the current message or length-delimited
		// sub-item, which ends the loop without reading into the enclosing data.
		while ((key = source.ReadFieldHeader()) > 0) {
			switch (key) {
				case 1: {
					// NoteObject registers the new object with the reader right after construction
					// and before any nested read, which protobuf-net reference tracking relies on.
					if (instance == null) { instance = new SCConvoyStart_0x36B(); ProtoReader.NoteObject(instance, source); }
					SCConvoyStart_0x36B target = instance;
					int raw = source.ReadInt32();
					// Only wire values 0 (OK) and 1 (Error) are accepted; a raw value such as 2
					// throws instead of being stored as an unnamed enum value.
					switch (raw) {
						case 0: value = SCConvoyStart_0x36B.Operate.OK; break;
						case 1: value = SCConvoyStart_0x36B.Operate.Error; break;
						default: source.ThrowEnumException(typeof(SCConvoyStart_0x36B.Operate), raw); break;
					}
					target.operate = value;
					break;
				}
				case 2: {
					if (instance == null) { instance = new SCConvoyStart_0x36B(); ProtoReader.NoteObject(instance, source); }
					// Read as a varint uint32; a repeated field 2 overwrites the earlier value.
					instance.starttime = source.ReadUInt32();
					break;
				}
				case 3: {
					if (instance == null) { instance = new SCConvoyStart_0x36B(); ProtoReader.NoteObject(instance, source); }
					SCConvoyStart_0x36B target = instance;
					// The current ranklist is handed to the nested Read so that its fields merge
					// into the existing object instead of replacing it.
					ConvoyPlayerRanks ranklist = instance.ranklist;
					// The token bounds the nested reader to this field's length prefix, and
					// EndSubItem checks that the nested Read consumed exactly that span.
					SubItemToken token = ProtoReader.StartSubItem(source);
					ConvoyPlayerRanks obj = Read(ranklist, source);
					ProtoReader.EndSubItem(token, source);
					// The member is replaced only when the nested Read returned an object, so an
					// existing ranklist survives otherwise.
					if (obj != null) target.ranklist = obj;
					break;
				}
				case 4: {
					if (instance == null) { instance = new SCConvoyStart_0x36B(); ProtoReader.NoteObject(instance, source); }
					SCConvoyStart_0x36B target = instance;
					ConvoyPlayers playerlist = instance.playerlist;
					SubItemToken token = ProtoReader.StartSubItem(source);
					ConvoyPlayers obj = Read(playerlist, source);
					ProtoReader.EndSubItem(token, source);
					if (obj != null) target.playerlist = obj;
					break;
				}
				case 5: {
					if (instance == null) { instance = new SCConvoyStart_0x36B(); ProtoReader.NoteObject(instance, source); }
					SCConvoyStart_0x36B target = instance;
					db_character_convoy convoy = instance.convoy;
					SubItemToken token = ProtoReader.StartSubItem(source);
					db_character_convoy obj = Read(convoy, source);
					ProtoReader.EndSubItem(token, source);
					if (obj != null) target.convoy = obj;
					break;
				}
				// Unknown field numbers, for example 6 here, are stored as extension data on the
				// instance so that a later Write can emit them again through AppendExtensionData.
				default: {
					if (instance == null) { instance = new SCConvoyStart_0x36B(); ProtoReader.NoteObject(instance, source); }
					source.AppendExtensionData(instance);
					break;
				}
			}
		}
		// An empty payload still yields a default object, so callers never receive null from this
		// method.
		if (instance == null) { instance = new SCConvoyStart_0x36B(); ProtoReader.NoteObject(instance, source); }
		return instance;
	}
	/// <summary>
	/// Encodes the refresh message as operate (1), playerlist (2), ranklist (3) and convoy (4);
	/// these numbers differ from the start message, where ranklist is 3 and playerlist is 4.
	/// </summary>
	private static void Write(SCConvoyRefresh_0x36C instance, ProtoWriter dest) {
		// Only the exact type is accepted, because this writer knows only the base members and a
		// subclass's extra state would be lost.
		if (instance.GetType() != typeof(SCConvoyRefresh_0x36C)) ThrowUnexpectedSubtype(typeof(SCConvoyRefresh_0x36C), instance.GetType());
		SCConvoyRefresh_0x36C.Operate operate = instance.operate;
		// Operate is always written, even when it holds its zero value (OK), unlike the
		// optional scalars in the other messages.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		switch (operate) {
			case SCConvoyRefresh_0x36C.Operate.OK: {
				ProtoWriter.WriteInt32(0, dest);
				break;
			}
			case SCConvoyRefresh_0x36C.Operate.Error: {
				ProtoWriter.WriteInt32(1, dest);
				break;
			}
			default: {
				// An enum value outside OK and Error throws, which mirrors the reader's refusal
				// of unknown wire values.
				ProtoWriter.ThrowEnumException(dest, operate);
				break;
			}
		}
		ConvoyPlayers playerlist = instance.playerlist;
		// A null nested message writes nothing, so on reading the field stays at whatever value
		// the target already had.
		if (playerlist != null) {
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			// StartSubItem reserves the length prefix and EndSubItem fills it in, so the nested
			// Write must run between them using the same token.
			SubItemToken token = ProtoWriter.StartSubItem(playerlist, dest);
			Write(playerlist, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		ConvoyPlayerRanks ranklist = instance.ranklist;
		if (ranklist != null) {
			ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(ranklist, dest);
			Write(ranklist, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		db_character_convoy convoy = instance.convoy;
		if (convoy != null) {
			ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(convoy, dest);
			Write(convoy, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		// Extension data is appended after all known fields, so unknown fields kept by Read come
		// back out at the end of the message.
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	/// <summary>
	/// Decodes the refresh message with the same field numbers that its Write uses, so a round trip
	/// keeps each member in its slot.
	/// </summary>
	private static SCConvoyRefresh_0x36C Read(SCConvoyRefresh_0x36C instance, ProtoReader source) {
		SCConvoyRefresh_0x36C.Operate value = default(SCConvoyRefresh_0x36C.Operate);
		int key;
		while ((key = source.ReadFieldHeader()) > 0) {
			switch (key) {
				case 1: {
					if (instance == null) { instance = new SCConvoyRefresh_0x36C(); ProtoReader.NoteObject(instance, source); }
					SCConvoyRefresh_0x36C target = instance;
					// Here too, raw 0 maps to OK and raw 1 to Error, and anything else throws
					// before target.operate is assigned.
					int raw = source.ReadInt32();
					switch (raw) {
						case 0: value = SCConvoyRefresh_0x36C.Operate.OK; break;
						case 1: value = SCConvoyRefresh_0x36C.Operate.Error; break;
						default: source.ThrowEnumException(typeof(SCConvoyRefresh_0x36C.Operate), raw); break;
					}
					target.operate = value;
					break;
				}
				case 2: {
					if (instance == null) { instance = new SCConvoyRefresh_0x36C(); ProtoReader.NoteObject(instance, source); }
					SCConvoyRefresh_0x36C target = instance;
					ConvoyPlayers playerlist = instance.playerlist;
					SubItemToken token = ProtoReader.StartSubItem(source);
					ConvoyPlayers obj = Read(playerlist, source);
					ProtoReader.EndSubItem(token, source);
					if (obj != null) target.playerlist = obj;
					break;
				}
				case 3: {
					if (instance == null) { instance = new SCConvoyRefresh_0x36C(); ProtoReader.NoteObject(instance, source); }
					SCConvoyRefresh_0x36C target = instance;
					ConvoyPlayerRanks ranklist = instance.ranklist;
					SubItemToken token = ProtoReader.StartSubItem(source);
					ConvoyPlayerRanks obj = Read(ranklist, source);
					ProtoReader.EndSubItem(token, source);
					if (obj != null) target.ranklist = obj;
					break;
				}
				case 4: {
					if (instance == null) { instance = new SCConvoyRefresh_0x36C(); ProtoReader.NoteObject(instance, source); }
					SCConvoyRefresh_0x36C target = instance;
					db_character_convoy convoy = instance.convoy;
					SubItemToken token = ProtoReader.StartSubItem(source);
					db_character_convoy obj = Read(convoy, source);
					ProtoReader.EndSubItem(token, source);
					if (obj != null) target.convoy = obj;
					break;
				}
				default: {
					if (instance == null) { instance = new SCConvoyRefresh_0x36C(); ProtoReader.NoteObject(instance, source); }
					source.AppendExtensionData(instance);
					break;
				}
			}
		}
		if (instance == null) { instance = new SCConvoyRefresh_0x36C(); ProtoReader.NoteObject(instance, source); }
		return instance;
	}
	/// <summary>
	/// Encodes the reward message: a repeated treasure list (1), rank (2), ranklist (3) and
	/// playerlist (4).
	/// </summary>
	private static void Write(SCConvoyReward_0x36D instance, ProtoWriter dest) {
		if (instance.GetType() != typeof(SCConvoyReward_0x36D)) ThrowUnexpectedSubtype(typeof(SCConvoyReward_0x36D), instance.GetType());
		// Each Treasure is written as its own field 1 entry with its own length prefix rather than
		// as one packed block; a null or empty list writes nothing.
		List<Treasure> bonus = instance.bonus;
		if (bonus != null) {
			// The enumerator is disposed in finally, so it is released even if a nested Write
			// throws partway through the list.
			List<Treasure>.Enumerator enumerator = bonus.GetEnumerator();
			try {
				while (enumerator.MoveNext()) {
					Treasure current = enumerator.Current;
					ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
					SubItemToken token = ProtoWriter.StartSubItem(current, dest);
					Write(current, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}
			finally {
				((IDisposable)enumerator).Dispose();
			}
		}
		// Unlike goldcost, endtime and money elsewhere in this file, rank is written even when it
		// is 0, so the field is always present.
		uint rank = instance.rank;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteUInt32(rank, dest);
		ConvoyPlayerRanks ranklist = instance.ranklist;
		if (ranklist != null) {
			ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(ranklist, dest);
			Write(ranklist, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		ConvoyPlayers playerlist = instance.playerlist;
		if (playerlist != null) {
			ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(playerlist, dest);
			Write(playerlist, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	/// <summary>
	/// Decodes the reward message; repeated field 1 entries become list elements, and the other
	/// fields are handled like those in the other readers.
	/// </summary>
	private static SCConvoyReward_0x36D Read(SCConvoyReward_0x36D instance, ProtoReader source) {
		int key;
		while ((key = source.ReadFieldHeader()) > 0) {
			switch (key) {
				case 1: {
					if (instance == null) { instance = new SCConvoyReward_0x36D(); ProtoReader.NoteObject(instance, source); }
					List<Treasure> bonus = instance.bonus;
					if (bonus == null) bonus = new List<Treasure>();
					// The field number is captured because the first element's header has already
					// been consumed by the outer loop, and the do-while has to read that element
					// before checking for more.
					int fieldNumber = source.FieldNumber;
					do {
						List<Treasure> list = bonus;
						SubItemToken token = ProtoReader.StartSubItem(source);
						// Null is passed, so each element is decoded into a fresh Treasure and
						// never merges into an earlier element.
						Treasure treasure = Read((Treasure)null, source);
						ProtoReader.EndSubItem(token, source);
						list.Add(treasure);
					} while (source.TryReadFieldHeader(fieldNumber));
					break;
				}
				case 2: {
					if (instance == null) { instance = new SCConvoyReward_0x36D(); ProtoReader.NoteObject(instance, source); }
					// A missing field 2 leaves rank unchanged, even though Write always emits it.
					instance.rank = source.ReadUInt32();
					break;
				}
				case 3: {
					if (instance == null) { instance = new SCConvoyReward_0x36D(); ProtoReader.NoteObject(instance, source); }
					SCConvoyReward_0x36D target = instance;
					ConvoyPlayerRanks ranklist = instance.ranklist;
					SubItemToken token = ProtoReader.StartSubItem(source);
					ConvoyPlayerRanks obj = Read(ranklist, source);
					ProtoReader.EndSubItem(token, source);
					if (obj != null) target.ranklist = obj;
					break;
				}
				case 4: {
					if (instance == null) { instance = new SCConvoyReward_0x36D(); ProtoReader.NoteObject(instance, source); }
					SCConvoyReward_0x36D target = instance;
					ConvoyPlayers playerlist = instance.playerlist;
					SubItemToken token = ProtoReader.StartSubItem(source);
					ConvoyPlayers obj = Read(playerlist, source);
					ProtoReader.EndSubItem(token, source);
					if (obj != null) target.playerlist = obj;
					break;
				}
				default: {
					if (instance == null) { instance = new SCConvoyReward_0x36D(); ProtoReader.NoteObject(instance, source); }
					source.AppendExtensionData(instance);
					break;
				}
			}
		}
		if (instance == null) { instance = new SCConvoyReward_0x36D(); ProtoReader.NoteObject(instance, source); }
		return instance;
	}
	/// <summary>
	/// Writes the rob message. Operate maps OK to 0 and Error to 1, and other values throw.
	/// </summary>
	private static void Write(SCConvoyRob_0x36E instance, ProtoWriter dest) {
		// Unknown enum values throw during the operate switch below, before any other field is
		// written, so a bad operate leaves only the field 1 header in the output.
		if (instance.GetType() != typeof(SCConvoyRob_0x36E)) ThrowUnexpectedSubtype(typeof(SCConvoyRob_0x36E), instance.GetType());
		SCConvoyRob_0x36E.Operate operate = instance.operate;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		switch (operate) {
			case SCConvoyRob_0x36E.Operate.OK: {
				ProtoWriter.WriteInt32(0, dest);
				break;
			}
			case SCConvoyRob_0x36E.Operate.Error: {
				ProtoWriter.WriteInt32(1, dest);
				break;
			}
			default: {
				ProtoWriter.ThrowEnumException(dest, operate);
				break;
			}
		}
		ConvoyPlayers playerlist = instance.playerlist;
		if (playerlist != null) {
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(playerlist, dest);
			Write(playerlist, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		ConvoyPlayerRanks ranklist = instance.ranklist;
		if (ranklist != null) {
			ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(ranklist, dest);
			Write(ranklist, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		// A null array is skipped, but an empty array is still written as a zero-length field 4.
		byte[] battlereport = instance.battlereport;
		if (battlereport != null) {
			ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
			ProtoWriter.WriteBytes(battlereport, dest);
		}
		ConvoyReport info = instance.info;
		if (info != null) {
			ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(info, dest);
			Write(info, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		// goldcost 0 is omitted, so a reader that starts from a fresh object ends up with the same
		// 0.
		uint goldcost = instance.goldcost;
		if (goldcost != 0) {
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(goldcost, dest);
		}
		db_character_convoy convoy = instance.convoy;
		if (convoy != null) {
			ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(convoy, dest);
			Write(convoy, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	/// <summary>
	/// Decodes the rob message, which carries seven known fields, including raw report bytes in
	/// field 4 and a nested report in field 5.
	/// </summary>
	private static SCConvoyRob_0x36E Read(SCConvoyRob_0x36E instance, ProtoReader source) {
		SCConvoyRob_0x36E.Operate value = default(SCConvoyRob_0x36E.Operate);
		int key;
		while ((key = source.ReadFieldHeader()) > 0) {
			switch (key) {
				case 1: {
					if (instance == null) { instance = new SCConvoyRob_0x36E(); ProtoReader.NoteObject(instance, source); }
					SCConvoyRob_0x36E target = instance;
					int raw = source.ReadInt32();
					switch (raw) {
						case 0: value = SCConvoyRob_0x36E.Operate.OK; break;
						case 1: value = SCConvoyRob_0x36E.Operate.Error; break;
						default: source.ThrowEnumException(typeof(SCConvoyRob_0x36E.Operate), raw); break;
					}
					target.operate = value;
					break;
				}
				case 2: {
					if (instance == null) { instance = new SCConvoyRob_0x36E(); ProtoReader.NoteObject(instance, source); }
					SCConvoyRob_0x36E target = instance;
					ConvoyPlayers playerlist = instance.playerlist;
					SubItemToken token = ProtoReader.StartSubItem(source);
					ConvoyPlayers obj = Read(playerlist, source);
					ProtoReader.EndSubItem(token, source);
					if (obj != null) target.playerlist = obj;
					break;
				}
				case 3: {
					if (instance == null) { instance = new SCConvoyRob_0x36E(); ProtoReader.NoteObject(instance, source); }
					SCConvoyRob_0x36E target = instance;
					ConvoyPlayerRanks ranklist = instance.ranklist;
					SubItemToken token = ProtoReader.StartSubItem(source);
					ConvoyPlayerRanks obj = Read(ranklist, source);
					ProtoReader.EndSubItem(token, source);
					if (obj != null) target.ranklist = obj;
					break;
				}
				case 4: {
					if (instance == null) { instance = new SCConvoyRob_0x36E(); ProtoReader.NoteObject(instance, source); }
					SCConvoyRob_0x36E target = instance;
					byte[] battlereport = instance.battlereport;
					// AppendBytes concatenates the incoming bytes onto any existing array, so two
					// field 4 entries of 3 and 2 bytes give a 5-byte battlereport instead of
					// replacing the first.
					byte[] array = ProtoReader.AppendBytes(battlereport, source);
					// The member is replaced only when AppendBytes returns an array, which keeps
					// the existing reference otherwise.
					if (array != null) target.battlereport = array;
					break;
				}
				case 5: {
					if (instance == null) { instance = new SCConvoyRob_0x36E(); ProtoReader.NoteObject(instance, source); }
					SCConvoyRob_0x36E target = instance;
					ConvoyReport info = instance.info;
					SubItemToken token = ProtoReader.StartSubItem(source);
					ConvoyReport obj = Read(info, source);
					ProtoReader.EndSubItem(token, source);
					if (obj != null) target.info = obj;
					break;
				}
				case 6: {
					if (instance == null) { instance = new SCConvoyRob_0x36E(); ProtoReader.NoteObject(instance, source); }
					// goldcost has no default check on this side; every field 6 found on the wire
					// overwrites the member, including an explicit 0.
					instance.goldcost = source.ReadUInt32();
					break;
				}
				case 7: {
					if (instance == null) { instance = new SCConvoyRob_0x36E(); ProtoReader.NoteObject(instance, source); }
					SCConvoyRob_0x36E target = instance;
					db_character_convoy convoy = instance.convoy;
					SubItemToken token = ProtoReader.StartSubItem(source);
					db_character_convoy obj = Read(convoy, source);
					ProtoReader.EndSubItem(token, source);
					if (obj != null) target.convoy = obj;
					break;
				}
				default: {
					if (instance == null) { instance = new SCConvoyRob_0x36E(); ProtoReader.NoteObject(instance, source); }
					source.AppendExtensionData(instance);
					break;
				}
			}
		}
		if (instance == null) { instance = new SCConvoyRob_0x36E(); ProtoReader.NoteObject(instance, source); }
		return instance;
	}
	/// <summary>
	/// Encodes the end message as operate (1), playerlist (2), ranklist (3), endtime (4), money
	/// (5), convoy (6) and a single bonus Treasure (7).
	/// </summary>
	private static void Write(SCConvoyEnd_0x36F instance, ProtoWriter dest) {
		if (instance.GetType() != typeof(SCConvoyEnd_0x36F)) ThrowUnexpectedSubtype(typeof(SCConvoyEnd_0x36F), instance.GetType());
		SCConvoyEnd_0x36F.Operate operate = instance.operate;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		switch (operate) {
			case SCConvoyEnd_0x36F.Operate.OK: {
				ProtoWriter.WriteInt32(0, dest);
				break;
			}
			case SCConvoyEnd_0x36F.Operate.Error: {
				ProtoWriter.WriteInt32(1, dest);
				break;
			}
			default: {
				ProtoWriter.ThrowEnumException(dest, operate);
				break;
			}
		}
		ConvoyPlayers playerlist = instance.playerlist;
		if (playerlist != null) {
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(playerlist, dest);
			Write(playerlist, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		ConvoyPlayerRanks ranklist = instance.ranklist;
		if (ranklist != null) {
			ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(ranklist, dest);
			Write(ranklist, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		// endtime and money are omitted when they are 0, so zero and absent look the same on the
		// wire.
		uint endtime = instance.endtime;
		if (endtime != 0) {
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(endtime, dest);
		}
		uint money = instance.money;
		if (money != 0) {
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(money, dest);
		}
		db_character_convoy convoy = instance.convoy;
		if (convoy != null) {
			ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(convoy, dest);
			Write(convoy, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		// bonus here is a single nested Treasure written once under field 7, not a repeated list
		// as in the reward message.
		Treasure bonus = instance.bonus;
		if (bonus != null) {
			ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(bonus, dest);
			Write(bonus, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}
}
