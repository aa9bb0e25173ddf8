/*
 * Serialize and deserialize a set of client-to-server message types with protobuf-net's low-level
 * ProtoWriter and ProtoReader. Each Write checks the exact runtime type, writes every known field
 * under its field number, then appends any stored extension data. Each Read loops over field
 * headers until the reader reports 0. It assigns the fields it knows, keeps unknown ones as
 * extension data, and creates the message only when it is first needed. A caller may pass an
 * existing instance to Read, in which case incoming fields are merged into it rather than into a
 * new object.
 */
using System;
using System.Collections.Generic;
using ProtoBuf.Meta;
using ProtoBuf;
public sealed partial class PBSerializer2 : TypeModel {
		/// <summary>
		/// Reads field 1 into idequipment and field 2 into idgeneral, both as unsigned varints; a
		/// field that is absent leaves the member at its current value.
		/// </summary>
		private static game.net.data.CtoS.CSEquipmentSmith_0x453 Read(game.net.data.CtoS.CSEquipmentSmith_0x453 value, ProtoReader source) {
			int num;
			// ReadFieldHeader returns 0 at the end of the message or sub-item, which ends the
			// loop; any positive result is a field number to handle.
			while ((num = source.ReadFieldHeader()) > 0) {
				switch (num) {
				case 1:
				{
					// The instance is built lazily on the first field and registered with
					// NoteObject so the reader can track it; an instance passed in by the caller
					// is not registered again.
					if (value == null) {
						value = new game.net.data.CtoS.CSEquipmentSmith_0x453();
						ProtoReader.NoteObject(value, source);
					}
					value.idequipment = source.ReadUInt32();
					continue;
				}
				case 2:
				{
					if (value == null) {
						value = new game.net.data.CtoS.CSEquipmentSmith_0x453();
						ProtoReader.NoteObject(value, source);
					}
					value.idgeneral = source.ReadUInt32();
					continue;
				}
				}
				// Any field number not matched above, for example a field 3 sent by a newer peer,
				// is kept as extension data on the message instead of being dropped, so it can be
				// written back out later.
				if (value == null) {
					value = new game.net.data.CtoS.CSEquipmentSmith_0x453();
					ProtoReader.NoteObject(value, source);
				}
				source.AppendExtensionData(value);
			}
			// An empty payload never enters the loop, so this guarantees a non-null message with
			// default values is still returned.
			if (value == null) {
				value = new game.net.data.CtoS.CSEquipmentSmith_0x453();
				ProtoReader.NoteObject(value, source);
			}
			return value;
		}
		/// <summary>
		/// Writes type as field 1, then each entry of ids as a separate field 2 record in list
		/// order; a null list writes nothing for field 2.
		/// </summary>
		private static void Write(game.net.data.CtoS.CSEquipmentNew_0x454 instance, ProtoWriter dest) {
			// Only the exact type is accepted; a subclass instance throws here, before any bytes
			// are written.
			if (instance.GetType() != typeof(game.net.data.CtoS.CSEquipmentNew_0x454)) {
				TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSEquipmentNew_0x454), instance.GetType());
			}
			uint num = instance.type;
			// The header byte is (field << 3) | wire type, so field 1 as a varint is 0x08; type =
			// 300 is then written as 0xAC 0x02. It is written even when it is 0, costing two
			// bytes.
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(num, dest);
			List<uint> list = instance.ids;
			// An empty list and a null list both produce no field 2 records, so a reader cannot
			// tell them apart.
			if (list != null) {
				List<uint> list2 = list;
				using (List<uint>.Enumerator enumerator = list2.GetEnumerator()) {
					while (enumerator.MoveNext()) {
						uint current = enumerator.Current;
						// This is the unpacked form, with one header per element: ids [5, 7]
						// become 0x10 0x05 0x10 0x07.
						ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
						ProtoWriter.WriteUInt32(current, dest);
					}
				}
			}
			// Extension data is written last, after the known fields, so unknown fields captured
			// by Read follow the fields this method writes.
			ProtoWriter.AppendExtensionData(instance, dest);
		}
		/// <summary>
		/// Field 2 may arrive packed or unpacked, and both forms are handled, so this reader also
		/// accepts streams whose ids were written packed.
		/// </summary>
		private static game.net.data.CtoS.CSEquipmentNew_0x454 Read(game.net.data.CtoS.CSEquipmentNew_0x454 value, ProtoReader source) {
			int num;
			while ((num = source.ReadFieldHeader()) > 0) {
				switch (num) {
				case 1:
				{
					if (value == null) {
						value = new game.net.data.CtoS.CSEquipmentNew_0x454();
						ProtoReader.NoteObject(value, source);
					}
					value.type = source.ReadUInt32();
					continue;
				}
				case 2:
				{
					if (value == null) {
						value = new game.net.data.CtoS.CSEquipmentNew_0x454();
						ProtoReader.NoteObject(value, source);
					}
					// Values are added to the list held in ids, or to a new list when ids is null.
					List<uint> list = value.ids;
					if (list == null) {
						list = new List<uint>();
					}
					// A length-delimited wire type means the packed form: one header, a byte
					// length, then varints back to back, read until the sub-item is used up.
					if (source.WireType == WireType.String) {
						SubItemToken subItemToken = ProtoReader.StartSubItem(source);
						while (ProtoReader.HasSubValue(WireType.Variant, source)) {
							list.Add(source.ReadUInt32());
						}
						ProtoReader.EndSubItem(subItemToken, source);
					} else {
						// In the unpacked form the current value is read, and TryReadFieldHeader
						// then takes the next header only if it is also field 2. A run such as
						// 0x10 0x05 0x10 0x07 is therefore read in one pass, and a later,
						// non-adjacent field 2 comes back through this case.
						int fieldNumber = source.FieldNumber;
						do {
							list.Add(source.ReadUInt32());
						}
						while (source.TryReadFieldHeader(fieldNumber));
					}
					continue;
				}
				}
				if (value == null) {
					value = new game.net.data.CtoS.CSEquipmentNew_0x454();
					ProtoReader.NoteObject(value, source);
				}
				source.AppendExtensionData(value);
			}
			if (value == null) {
				value = new game.net.data.CtoS.CSEquipmentNew_0x454();
				ProtoReader.NoteObject(value, source);
			}
			return value;
		}
		/// <summary>
		/// Writes rank as field 1 and idother as field 2, both unconditionally and both as varints.
		/// </summary>
		private static void Write(game.net.data.CtoS.CSArenaChallenge_0x460 instance, ProtoWriter dest) {
			if (instance.GetType() != typeof(game.net.data.CtoS.CSArenaChallenge_0x460)) {
				TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSArenaChallenge_0x460), instance.GetType());
			}
			uint num = instance.rank;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(num, dest);
			// idother is a 64-bit unsigned varint; values up to 2^64-1 take up to ten bytes, and
			// small values take only one.
			ulong num2 = instance.idother;
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteUInt64(num2, dest);
			ProtoWriter.AppendExtensionData(instance, dest);
		}
		/// <summary>
		/// Mirrors the Write above: field 1 goes to rank, field 2 goes to idother, and any other
		/// field goes to extension data.
		/// </summary>
		private static game.net.data.CtoS.CSArenaChallenge_0x460 Read(game.net.data.CtoS.CSArenaChallenge_0x460 value, ProtoReader source) {
			int num;
			while ((num = source.ReadFieldHeader()) > 0) {
				switch (num) {
				case 1:
				{
					if (value == null) {
						value = new game.net.data.CtoS.CSArenaChallenge_0x460();
						ProtoReader.NoteObject(value, source);
					}
					value.rank = source.ReadUInt32();
					continue;
				}
				case 2:
				{
					if (value == null) {
						value = new game.net.data.CtoS.CSArenaChallenge_0x460();
						ProtoReader.NoteObject(value, source);
					}
					// Field 2 must be read with ReadUInt64, because ReadUInt32 would reject values
					// that exceed 32 bits.
					value.idother = source.ReadUInt64();
					continue;
				}
				}
				if (value == null) {
					value = new game.net.data.CtoS.CSArenaChallenge_0x460();
					ProtoReader.NoteObject(value, source);
				}
				source.AppendExtensionData(value);
			}
			if (value == null) {
				value = new game.net.data.CtoS.CSArenaChallenge_0x460();
				ProtoReader.NoteObject(value, source);
			}
			return value;
		}
		/// <summary>
		/// This message has no fields of its own, so the output contains only previously captured
		/// extension data and is empty when there is none.
		/// </summary>
		private static void Write(game.net.data.CtoS.CSArenaNewCount_0x461 instance, ProtoWriter dest) {
			if (instance.GetType() != typeof(game.net.data.CtoS.CSArenaNewCount_0x461)) {
				TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSArenaNewCount_0x461), instance.GetType());
			}
			ProtoWriter.AppendExtensionData(instance, dest);
		}
		/// <summary>
		/// With no known fields, every incoming field is routed to extension data, and an empty
		/// payload still yields a new instance.
		/// </summary>
		private static game.net.data.CtoS.CSArenaNewCount_0x461 Read(game.net.data.CtoS.CSArenaNewCount_0x461 value, ProtoReader source) {
			int num;
			while ((num = source.ReadFieldHeader()) > 0) {
				if (value == null) {
					value = new game.net.data.CtoS.CSArenaNewCount_0x461();
					ProtoReader.NoteObject(value, source);
				}
				source.AppendExtensionData(value);
			}
			if (value == null) {
				value = new game.net.data.CtoS.CSArenaNewCount_0x461();
				ProtoReader.NoteObject(value, source);
			}
			return value;
		}
		/// <summary>
		/// Writes time as field 1 and find_back as field 2; the boolean goes out as varint 0 or 1,
		/// so true becomes 0x10 0x01.
		/// </summary>
		private static void Write(game.net.data.CtoS.CSArenaBonusGet_0x462 instance, ProtoWriter dest) {
			if (instance.GetType() != typeof(game.net.data.CtoS.CSArenaBonusGet_0x462)) {
				TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSArenaBonusGet_0x462), instance.GetType());
			}
			uint num = instance.time;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(num, dest);
			// find_back is written even when false, so the encoded message always carries both
			// fields.
			bool flag = instance.find_back;
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(flag, dest);
			ProtoWriter.AppendExtensionData(instance, dest);
		}
		/// <summary>
		/// Field 1 is read back as time and field 2 as find_back, and unknown fields are kept as
		/// extension data.
		/// </summary>
		private static game.net.data.CtoS.CSArenaBonusGet_0x462 Read(game.net.data.CtoS.CSArenaBonusGet_0x462 value, ProtoReader source) {
			int num;
			while ((num = source.ReadFieldHeader()) > 0) {
				switch (num) {
				case 1:
				{
					if (value == null) {
						value = new game.net.data.CtoS.CSArenaBonusGet_0x462();
						ProtoReader.NoteObject(value, source);
					}
					value.time = source.ReadUInt32();
					continue;
				}
				case 2:
				{
					if (value == null) {
						value = new game.net.data.CtoS.CSArenaBonusGet_0x462();
						ProtoReader.NoteObject(value, source);
					}
					// ReadBoolean decodes the varint, so a sender's 0 becomes false and 1 becomes
					// true.
					value.find_back = source.ReadBoolean();
					continue;
				}
				}
				if (value == null) {
					value = new game.net.data.CtoS.CSArenaBonusGet_0x462();
					ProtoReader.NoteObject(value, source);
				}
				source.AppendExtensionData(value);
			}
			if (value == null) {
				value = new game.net.data.CtoS.CSArenaBonusGet_0x462();
				ProtoReader.NoteObject(value, source);
			}
			return value;
		}
		/// <summary>
		/// Another field-less message; only extension data is written.
		/// </summary>
		private static void Write(game.net.data.CtoS.CSArenaEnter_0x463 instance, ProtoWriter dest) {
			if (instance.GetType() != typeof(game.net.data.CtoS.CSArenaEnter_0x463)) {
				TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSArenaEnter_0x463), instance.GetType());
			}
			ProtoWriter.AppendExtensionData(instance, dest);
		}
		/// <summary>
		/// Like the other field-less readers, this one exists so a message round-trips any unknown
		/// fields and never returns null.
		/// </summary>
		private static game.net.data.CtoS.CSArenaEnter_0x463 Read(game.net.data.CtoS.CSArenaEnter_0x463 value, ProtoReader source) {
			int num;
			while ((num = source.ReadFieldHeader()) > 0) {
				if (value == null) {
					value = new game.net.data.CtoS.CSArenaEnter_0x463();
					ProtoReader.NoteObject(value, source);
				}
				source.AppendExtensionData(value);
			}
			if (value == null) {
				value = new game.net.data.CtoS.CSArenaEnter_0x463();
				ProtoReader.NoteObject(value, source);
			}
			return value;
		}
		/// <summary>
		/// Field-less message: only captured extension data is emitted.
		/// </summary>
		private static void Write(game.net.data.CtoS.CSPointraceEnter_0x464 instance, ProtoWriter dest) {
			if (instance.GetType() != typeof(game.net.data.CtoS.CSPointraceEnter_0x464)) {
				TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSPointraceEnter_0x464), instance.GetType());
			}
			ProtoWriter.AppendExtensionData(instance, dest);
		}
		/// <summary>
		/// Every field is routed to extension data; an instance is created even for an empty
		/// stream.
		/// </summary>
		private static game.net.data.CtoS.CSPointraceEnter_0x464 Read(game.net.data.CtoS.CSPointraceEnter_0x464 value, ProtoReader source) {
			int num;
			while ((num = source.ReadFieldHeader()) > 0) {
				if (value == null) {
					value = new game.net.data.CtoS.CSPointraceEnter_0x464();
					ProtoReader.NoteObject(value, source);
				}
				source.AppendExtensionData(value);
			}
			if (value == null) {
				value = new game.net.data.CtoS.CSPointraceEnter_0x464();
				ProtoReader.NoteObject(value, source);
			}
			return value;
		}
		/// <summary>
		/// Writes the single field idother as field 1 with a 64-bit varint, so idother = 1 encodes
		/// as 0x08 0x01.
		/// </summary>
		private static void Write(game.net.data.CtoS.CSPointraceChallenge_0x465 instance, ProtoWriter dest) {
			if (instance.GetType() != typeof(game.net.data.CtoS.CSPointraceChallenge_0x465)) {
				TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSPointraceChallenge_0x465), instance.GetType());
			}
			ulong num = instance.idother;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteUInt64(num, dest);
			ProtoWriter.AppendExtensionData(instance, dest);
		}
		/// <summary>
		/// Only field 1 is known and maps to idother; all other numbers fall through the switch to
		/// extension data.
		/// </summary>
		private static game.net.data.CtoS.CSPointraceChallenge_0x465 Read(game.net.data.CtoS.CSPointraceChallenge_0x465 value, ProtoReader source) {
			int num;
			while ((num = source.ReadFieldHeader()) > 0) {
				switch (num) {
				case 1:
				{
					if (value == null) {
						value = new game.net.data.CtoS.CSPointraceChallenge_0x465();
						ProtoReader.NoteObject(value, source);
					}
					value.idother = source.ReadUInt64();
					continue;
				}
				}
				if (value == null) {
					value = new game.net.data.CtoS.CSPointraceChallenge_0x465();
					ProtoReader.NoteObject(value, source);
				}
				source.AppendExtensionData(value);
			}
			if (value == null) {
				value = new game.net.data.CtoS.CSPointraceChallenge_0x465();
				ProtoReader.NoteObject(value, source);
			}
			return value;
		}
		/// <summary>
		/// Same layout as the arena bonus message: time as field 1 and find_back as field 2, both
		/// always written.
		/// </summary>
		private static void Write(game.net.data.CtoS.CSPointraceBonusGet_0x466 instance, ProtoWriter dest) {
			if (instance.GetType() != typeof(game.net.data.CtoS.CSPointraceBonusGet_0x466)) {
				TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSPointraceBonusGet_0x466), instance.GetType());
			}
			uint num = instance.time;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(num, dest);
			bool flag = instance.find_back;
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(flag, dest);
			ProtoWriter.AppendExtensionData(instance, dest);
		}
		/// <summary>
		/// Reads time and find_back from fields 1 and 2; any other field becomes extension data.
		/// </summary>
		private static game.net.data.CtoS.CSPointraceBonusGet_0x466 Read(game.net.data.CtoS.CSPointraceBonusGet_0x466 value, ProtoReader source) {
			int num;
			while ((num = source.ReadFieldHeader()) > 0) {
				switch (num) {
				case 1:
				{
					if (value == null) {
						value = new game.net.data.CtoS.CSPointraceBonusGet_0x466();
						ProtoReader.NoteObject(value, source);
					}
					value.time = source.ReadUInt32();
					continue;
				}
				case 2:
				{
					if (value == null) {
						value = new game.net.data.CtoS.CSPointraceBonusGet_0x466();
						ProtoReader.NoteObject(value, source);
					}
					value.find_back = source.ReadBoolean();
					continue;
				}
				}
				if (value == null) {
					value = new game.net.data.CtoS.CSPointraceBonusGet_0x466();
					ProtoReader.NoteObject(value, source);
				}
				source.AppendExtensionData(value);
			}
			if (value == null) {
				value = new game.net.data.CtoS.CSPointraceBonusGet_0x466();
				ProtoReader.NoteObject(value, source);
			}
			return value;
		}
		/// <summary>
		/// Writes gold_consume as field 1, an unsigned varint written even when 0.
		/// </summary>
		private static void Write(game.net.data.CtoS.CSPointraceRefresh_0x467 instance, ProtoWriter dest) {
			if (instance.GetType() != typeof(game.net.data.CtoS.CSPointraceRefresh_0x467)) {
				TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSPointraceRefresh_0x467), instance.GetType());
			}
			uint num = instance.gold_consume;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(num, dest);
			ProtoWriter.AppendExtensionData(instance, dest);
		}
		/// <summary>
		/// Field 1 goes to gold_consume; a missing field leaves it at the value the instance
		/// already had, 0 for a new one.
		/// </summary>
		private static game.net.data.CtoS.CSPointraceRefresh_0x467 Read(game.net.data.CtoS.CSPointraceRefresh_0x467 value, ProtoReader source) {
			int num;
			while ((num = source.ReadFieldHeader()) > 0) {
				switch (num) {
				case 1:
				{
					if (value == null) {
						value = new game.net.data.CtoS.CSPointraceRefresh_0x467();
						ProtoReader.NoteObject(value, source);
					}
					value.gold_consume = source.ReadUInt32();
					continue;
				}
				}
				if (value == null) {
					value = new game.net.data.CtoS.CSPointraceRefresh_0x467();
					ProtoReader.NoteObject(value, source);
				}
				source.AppendExtensionData(value);
			}
			if (value == null) {
				value = new game.net.data.CtoS.CSPointraceRefresh_0x467();
				ProtoReader.NoteObject(value, source);
			}
			return value;
		}
		/// <summary>
		/// Writes refresh_time as field 1, an unsigned varint.
		/// </summary>
		private static void Write(game.net.data.CtoS.CSPointraceRank_0x469 instance, ProtoWriter dest) {
			if (instance.GetType() != typeof(game.net.data.CtoS.CSPointraceRank_0x469)) {
				TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSPointraceRank_0x469), instance.GetType());
			}
			uint num = instance.refresh_time;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(num, dest);
			ProtoWriter.AppendExtensionData(instance, dest);
		}
		/// <summary>
		/// Field 1 is read into refresh_time, and other fields are preserved as extension data.
		/// </summary>
		private static game.net.data.CtoS.CSPointraceRank_0x469 Read(game.net.data.CtoS.CSPointraceRank_0x469 value, ProtoReader source) {
			int num;
			while ((num = source.ReadFieldHeader()) > 0) {
				switch (num) {
				case 1:
				{
					if (value == null) {
						value = new game.net.data.CtoS.CSPointraceRank_0x469();
						ProtoReader.NoteObject(value, source);
					}
					value.refresh_time = source.ReadUInt32();
					continue;
				}
				}
				if (value == null) {
					value = new game.net.data.CtoS.CSPointraceRank_0x469();
					ProtoReader.NoteObject(value, source);
				}
				source.AppendExtensionData(value);
			}
			if (value == null) {
				value = new game.net.data.CtoS.CSPointraceRank_0x469();
				ProtoReader.NoteObject(value, source);
			}
			return value;
		}
		/// <summary>
		/// Writes idother as field 1 with a 64-bit varint and use_gold as field 2 with a 0/1
		/// varint.
		/// </summary>
		private static void Write(game.net.data.CtoS.CSPointraceView_0x46A instance, ProtoWriter dest) {
			if (instance.GetType() != typeof(game.net.data.CtoS.CSPointraceView_0x46A)) {
				TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSPointraceView_0x46A), instance.GetType());
			}
			ulong num = instance.idother;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteUInt64(num, dest);
			// use_gold is always emitted, so a false value still adds the two bytes 0x10 0x00.
			bool flag = instance.use_gold;
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(flag, dest);
			ProtoWriter.AppendExtensionData(instance, dest);
		}
		/// <summary>
		/// Reads idother from field 1 as a 64-bit value and use_gold from field 2 as a boolean.
		/// </summary>
		private static game.net.data.CtoS.CSPointraceView_0x46A Read(game.net.data.CtoS.CSPointraceView_0x46A value, ProtoReader source) {
			int num;
			while ((num = source.ReadFieldHeader()) > 0) {
				switch (num) {
				case 1:
				{
					if (value == null) {
						value = new game.net.data.CtoS.CSPointraceView_0x46A();
						ProtoReader.NoteObject(value, source);
					}
					value.idother = source.ReadUInt64();
					continue;
				}
				case 2:
				{
					if (value == null) {
						value = new game.net.data.CtoS.CSPointraceView_0x46A();
						ProtoReader.NoteObject(value, source);
					}
					value.use_gold = source.ReadBoolean();
					continue;
				}
				}
				if (value == null) {
					value = new game.net.data.CtoS.CSPointraceView_0x46A();
					ProtoReader.NoteObject(value, source);
				}
				source.AppendExtensionData(value);
			}
			if (value == null) {
				value = new game.net.data.CtoS.CSPointraceView_0x46A();
				ProtoReader.NoteObject(value, source);
			}
			return value;
		}
		/// <summary>
		/// Writes type as field 1, an unsigned varint.
		/// </summary>
		private static void Write(game.net.data.CtoS.CSSpiritTrain_0x470 instance, ProtoWriter dest) {
			if (instance.GetType() != typeof(game.net.data.CtoS.CSSpiritTrain_0x470)) {
				TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSSpiritTrain_0x470), instance.GetType());
			}
			uint num = instance.type;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(num, dest);
			ProtoWriter.AppendExtensionData(instance, dest);
		}
		/// <summary>
		/// Field 1 maps to type; other fields are kept as extension data.
		/// </summary>
		private static game.net.data.CtoS.CSSpiritTrain_0x470 Read(game.net.data.CtoS.CSSpiritTrain_0x470 value, ProtoReader source) {
			int num;
			while ((num = source.ReadFieldHeader()) > 0) {
				switch (num) {
				case 1:
				{
					if (value == null) {
						value = new game.net.data.CtoS.CSSpiritTrain_0x470();
						ProtoReader.NoteObject(value, source);
					}
					value.type = source.ReadUInt32();
					continue;
				}
				}
				if (value == null) {
					value = new game.net.data.CtoS.CSSpiritTrain_0x470();
					ProtoReader.NoteObject(value, source);
				}
				source.AppendExtensionData(value);
			}
			if (value == null) {
				value = new game.net.data.CtoS.CSSpiritTrain_0x470();
				ProtoReader.NoteObject(value, source);
			}
			return value;
		}
		/// <summary>
		/// Fields 1 and 3 hold the signed idx1 and idx2, and fields 2 and 4 hold the unsigned
		/// idskill1 and idskill2, all written in field order.
		/// </summary>
		private static void Write(game.net.data.CtoS.CSSpiritSkillSwap_0x471 instance, ProtoWriter dest) {
			if (instance.GetType() != typeof(game.net.data.CtoS.CSSpiritSkillSwap_0x471)) {
				TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSSpiritSkillSwap_0x471), instance.GetType());
			}
			// SignedVariant uses zigzag encoding, so small negatives stay short: -1 becomes 1, 1
			// becomes 2 and -2 becomes 3, and idx1 = -1 writes 0x08 0x01.
			int num = instance.idx1;
			ProtoWriter.WriteFieldHeader(1, WireType.SignedVariant, dest);
			ProtoWriter.WriteInt32(num, dest);
			uint num2 = instance.idskill1;
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(num2, dest);
			int num3 = instance.idx2;
			ProtoWriter.WriteFieldHeader(3, WireType.SignedVariant, dest);
			ProtoWriter.WriteInt32(num3, dest);
			uint num4 = instance.idskill2;
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(num4, dest);
			ProtoWriter.AppendExtensionData(instance, dest);
		}
		/// <summary>
		/// Reads the four fields back. Fields 1 and 3 are signed and need the zigzag hint, and
		/// fields 2 and 4 are plain unsigned varints.
		/// </summary>
		private static game.net.data.CtoS.CSSpiritSkillSwap_0x471 Read(game.net.data.CtoS.CSSpiritSkillSwap_0x471 value, ProtoReader source) {
			int num2;
			while ((num2 = source.ReadFieldHeader()) > 0) {
				switch (num2) {
				case 1:
				{
					if (value == null) {
						value = new game.net.data.CtoS.CSSpiritSkillSwap_0x471();
						ProtoReader.NoteObject(value, source);
					}
					// Hint tells the reader that this varint is zigzag-encoded. Without it, the 1
					// written for -1 would be read back as 1, so the hint must come before
					// ReadInt32.
					source.Hint(WireType.SignedVariant);
					value.idx1 = source.ReadInt32();
					continue;
				}
				case 2:
				{
					if (value == null) {
						value = new game.net.data.CtoS.CSSpiritSkillSwap_0x471();
						ProtoReader.NoteObject(value, source);
					}
					// No hint is given for field 2, because the writer used a plain varint for
					// idskill1.
					value.idskill1 = source.ReadUInt32();
					continue;
				}
				case 3:
				{
					if (value == null) {
						value = new game.net.data.CtoS.CSSpiritSkillSwap_0x471();
						ProtoReader.NoteObject(value, source);
					}
					source.Hint(WireType.SignedVariant);
					value.idx2 = source.ReadInt32();
					continue;
				}
				case 4:
				{
					if (value == null) {
						value = new game.net.data.CtoS.CSSpiritSkillSwap_0x471();
						ProtoReader.NoteObject(value, source);
					}
					value.idskill2 = source.ReadUInt32();
					continue;
				}
				}
				if (value == null) {
					value = new game.net.data.CtoS.CSSpiritSkillSwap_0x471();
					ProtoReader.NoteObject(value, source);
				}
				// Unknown numbers, for example a field 5, are stored as extension data so that
				// Write can append them again.
				source.AppendExtensionData(value);
			}
			// A payload with no fields still returns a message, with idx1, idskill1, idx2 and
			// idskill2 left at their defaults.
			if (value == null) {
				value = new game.net.data.CtoS.CSSpiritSkillSwap_0x471();
				ProtoReader.NoteObject(value, source);
			}
			return value;
		}
}
