/*
 * Serializes and deserializes four server-to-client grave messages with protobuf-net's low-level
 * ProtoReader and ProtoWriter. Each Write checks the exact runtime type, writes every known field
 * as a field header plus value, and finishes with any stored extension data. Each Read loops over
 * field headers until the current message or sub-item ends. It fills the caller's instance, or
 * creates one lazily on the first field, and keeps unrecognised fields as extension data so a
 * later Write re-emits them. Repeated and nested messages are framed with StartSubItem/EndSubItem
 * around the matching Read or Write overload for the element type.
 */
using game.net.data.StoC;
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class PBSerializer3 : TypeModel {
	/// <summary>
	/// Fills an SCGraveLoadCampaign_0x341 from the reader. Fields 1–8 and 12 are unsigned varints,
	/// 10 and 13 are zigzag signed ints, 11 is a bool and 9 is a repeated army sub-message. A
	/// scalar that appears twice keeps the last value read, because each case simply assigns.
	/// </summary>
	private static SCGraveLoadCampaign_0x341 Read(SCGraveLoadCampaign_0x341 a, ProtoReader b) {
		int num;
		// ReadFieldHeader yields 0 once the message or enclosing sub-item is exhausted, which ends
		// the loop; otherwise num is the field number just read.
		while ((num = b.ReadFieldHeader()) > 0) {
			switch (num) {
			case 1:
				// The instance is created only when a field actually arrives, so an object passed
				// in by the caller is filled in place. NoteObject registers a new object with the
				// reader before any of its fields are read.
				if (a == null) {
					SCGraveLoadCampaign_0x341 SCGraveLoadCampaign_ = new SCGraveLoadCampaign_0x341();
					ProtoReader.NoteObject(SCGraveLoadCampaign_, b);
					a = SCGraveLoadCampaign_;
				}
				a.idcampaign = b.ReadUInt32();
				continue;
			case 2:
				if (a == null) {
					SCGraveLoadCampaign_0x341 SCGraveLoadCampaign_2 = new SCGraveLoadCampaign_0x341();
					ProtoReader.NoteObject(SCGraveLoadCampaign_2, b);
					a = SCGraveLoadCampaign_2;
				}
				a.idtroop1 = b.ReadUInt32();
				continue;
			case 3:
				if (a == null) {
					SCGraveLoadCampaign_0x341 SCGraveLoadCampaign_3 = new SCGraveLoadCampaign_0x341();
					ProtoReader.NoteObject(SCGraveLoadCampaign_3, b);
					a = SCGraveLoadCampaign_3;
				}
				a.idtroop2 = b.ReadUInt32();
				continue;
			case 4:
				if (a == null) {
					SCGraveLoadCampaign_0x341 SCGraveLoadCampaign_4 = new SCGraveLoadCampaign_0x341();
					ProtoReader.NoteObject(SCGraveLoadCampaign_4, b);
					a = SCGraveLoadCampaign_4;
				}
				a.idtroop3 = b.ReadUInt32();
				continue;
			case 5:
				if (a == null) {
					SCGraveLoadCampaign_0x341 SCGraveLoadCampaign_5 = new SCGraveLoadCampaign_0x341();
					ProtoReader.NoteObject(SCGraveLoadCampaign_5, b);
					a = SCGraveLoadCampaign_5;
				}
				a.idtroop4 = b.ReadUInt32();
				continue;
			case 6:
				if (a == null) {
					SCGraveLoadCampaign_0x341 SCGraveLoadCampaign_6 = new SCGraveLoadCampaign_0x341();
					ProtoReader.NoteObject(SCGraveLoadCampaign_6, b);
					a = SCGraveLoadCampaign_6;
				}
				a.idtroop5 = b.ReadUInt32();
				continue;
			case 7:
				if (a == null) {
					SCGraveLoadCampaign_0x341 SCGraveLoadCampaign_7 = new SCGraveLoadCampaign_0x341();
					ProtoReader.NoteObject(SCGraveLoadCampaign_7, b);
					a = SCGraveLoadCampaign_7;
				}
				a.idboss = b.ReadUInt32();
				continue;
			case 8:
				if (a == null) {
					SCGraveLoadCampaign_0x341 SCGraveLoadCampaign_8 = new SCGraveLoadCampaign_0x341();
					ProtoReader.NoteObject(SCGraveLoadCampaign_8, b);
					a = SCGraveLoadCampaign_8;
				}
				a.finish = b.ReadUInt32();
				continue;
			case 9:
				if (a == null) {
					SCGraveLoadCampaign_0x341 SCGraveLoadCampaign_9 = new SCGraveLoadCampaign_0x341();
					ProtoReader.NoteObject(SCGraveLoadCampaign_9, b);
					a = SCGraveLoadCampaign_9;
				}
				List<db_character_grave_army> list = a.armys;
				if (list == null) {
					list = new List<db_character_grave_army>();
				}
				// Remembers field 9 so the do/while below can pull consecutive entries with the
				// same number in one pass.
				int field = b.FieldNumber;
				// Each army entry is a length-delimited sub-item; EndSubItem returns the reader to
				// the parent message after the element. For example, three back-to-back field-9
				// entries run this loop three times within one outer iteration.
				do {
					List<db_character_grave_army> list2 = list;
					SubItemToken token = ProtoReader.StartSubItem(b);
					db_character_grave_army item = Read((db_character_grave_army)null, b);
					ProtoReader.EndSubItem(token, b);
					list2.Add(item);
				}
				while (b.TryReadFieldHeader(field));
				continue;
			case 10:
				if (a == null) {
					SCGraveLoadCampaign_0x341 SCGraveLoadCampaign_10 = new SCGraveLoadCampaign_0x341();
					ProtoReader.NoteObject(SCGraveLoadCampaign_10, b);
					a = SCGraveLoadCampaign_10;
				}
				// The hint makes ReadInt32 zigzag-decode, matching how Write sends soldier counts.
				// Without it, wire value 3 would read as 3 instead of -2.
				b.Hint(WireType.SignedVariant);
				a.soldier = b.ReadInt32();
				continue;
			case 11:
				if (a == null) {
					SCGraveLoadCampaign_0x341 SCGraveLoadCampaign_11 = new SCGraveLoadCampaign_0x341();
					ProtoReader.NoteObject(SCGraveLoadCampaign_11, b);
					a = SCGraveLoadCampaign_11;
				}
				a.showboss = b.ReadBoolean();
				continue;
			case 12:
				if (a == null) {
					SCGraveLoadCampaign_0x341 SCGraveLoadCampaign_12 = new SCGraveLoadCampaign_0x341();
					ProtoReader.NoteObject(SCGraveLoadCampaign_12, b);
					a = SCGraveLoadCampaign_12;
				}
				a.idgrave = b.ReadUInt32();
				continue;
			case 13:
				if (a == null) {
					SCGraveLoadCampaign_0x341 SCGraveLoadCampaign_13 = new SCGraveLoadCampaign_0x341();
					ProtoReader.NoteObject(SCGraveLoadCampaign_13, b);
					a = SCGraveLoadCampaign_13;
				}
				b.Hint(WireType.SignedVariant);
				a.times = b.ReadInt32();
				continue;
			}
			// Any field number without a case lands here; the instance is created if needed so the
			// raw field has somewhere to be stored.
			if (a == null) {
				SCGraveLoadCampaign_0x341 SCGraveLoadCampaign_ = new SCGraveLoadCampaign_0x341();
				ProtoReader.NoteObject(SCGraveLoadCampaign_, b);
				a = SCGraveLoadCampaign_;
			}
			b.AppendExtensionData(a);
		}
		// A message with zero fields still returns a non-null instance holding default values.
		if (a == null) {
			SCGraveLoadCampaign_0x341 SCGraveLoadCampaign_14 = new SCGraveLoadCampaign_0x341();
			ProtoReader.NoteObject(SCGraveLoadCampaign_14, b);
			a = SCGraveLoadCampaign_14;
		}
		return a;
	}
	/// <summary>
	/// Writes an SCGraveBattle_0x342; a must not be null, because GetType is called on it. Fields
	/// 1, 7, 9 and 10 are always written, even when zero or false. Field 2 is skipped when 0,
	/// fields 3 and 6 when false, and fields 4, 8 and 11 when null. Numbering goes from 4 straight
	/// to 6.
	/// </summary>
	private static void Write(SCGraveBattle_0x342 a, ProtoWriter b) {
		// Only the exact type is allowed, since this routine writes just the fields of
		// SCGraveBattle_0x342 and a subclass's extra members would be silently lost.
		if (a.GetType() != typeof(SCGraveBattle_0x342)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(SCGraveBattle_0x342), a.GetType());
		}
		uint result = a.result;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteUInt32(result, b);
		uint idtroop = a.idtroop;
		if (idtroop > 0) {
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteUInt32(idtroop, b);
		}
		bool iswin = a.iswin;
		if (iswin) {
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			ProtoWriter.WriteBoolean(iswin, b);
		}
		byte[] report = a.report;
		if (report != null) {
			ProtoWriter.WriteFieldHeader(4, WireType.String, b);
			ProtoWriter.WriteBytes(report, b);
		}
		bool isboss = a.isboss;
		if (isboss) {
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
			ProtoWriter.WriteBoolean(isboss, b);
		}
		int soldier = a.soldier;
		// SignedVariant is zigzag encoding, e.g. -1 goes out as 1 and 1 as 2, so small negative
		// counts stay one byte long.
		ProtoWriter.WriteFieldHeader(7, WireType.SignedVariant, b);
		ProtoWriter.WriteInt32(soldier, b);
		List<DemonArmySoldier> soldiers = a.soldiers;
		// Every soldier gets its own field-8 header, so the list is not packed. A null list and an
		// empty list both write nothing, and the two read back the same.
		if (soldiers != null) {
			using (List<DemonArmySoldier>.Enumerator enumerator = soldiers.GetEnumerator()) {
				while (enumerator.MoveNext()) {
					DemonArmySoldier current = enumerator.Current;
					ProtoWriter.WriteFieldHeader(8, WireType.String, b);
					// The sub-item wrapper makes the soldier length-prefixed; the length is
					// settled by EndSubItem after Write(current) has produced the body.
					SubItemToken token = ProtoWriter.StartSubItem(current, b);
					Write(current, b);
					ProtoWriter.EndSubItem(token, b);
				}
			}
		}
		bool showboss = a.showboss;
		ProtoWriter.WriteFieldHeader(9, WireType.Variant, b);
		ProtoWriter.WriteBoolean(showboss, b);
		bool endgrave = a.endgrave;
		ProtoWriter.WriteFieldHeader(10, WireType.Variant, b);
		ProtoWriter.WriteBoolean(endgrave, b);
		Treasures bonuses = a.bonuses;
		if (bonuses != null) {
			ProtoWriter.WriteFieldHeader(11, WireType.String, b);
			// bonuses is a single nested message, framed the same way as a list element but
			// written at most once.
			SubItemToken token2 = ProtoWriter.StartSubItem(bonuses, b);
			Write(bonuses, b);
			ProtoWriter.EndSubItem(token2, b);
		}
		// Extension data goes after all known fields, so unknown fields picked up by Read are
		// re-emitted unchanged.
		ProtoWriter.AppendExtensionData(a, b);
	}
	/// <summary>
	/// Reads the SCGraveBattle_0x342 layout that Write produces. Field 5 has no case, so if it
	/// arrives it is kept as extension data.
	/// </summary>
	private static SCGraveBattle_0x342 Read(SCGraveBattle_0x342 a, ProtoReader b) {
		int num;
		while ((num = b.ReadFieldHeader()) > 0) {
			switch (num) {
			case 1:
				if (a == null) {
					SCGraveBattle_0x342 SCGraveBattle_ = new SCGraveBattle_0x342();
					ProtoReader.NoteObject(SCGraveBattle_, b);
					a = SCGraveBattle_;
				}
				a.result = b.ReadUInt32();
				continue;
			case 2:
				if (a == null) {
					SCGraveBattle_0x342 SCGraveBattle_2 = new SCGraveBattle_0x342();
					ProtoReader.NoteObject(SCGraveBattle_2, b);
					a = SCGraveBattle_2;
				}
				a.idtroop = b.ReadUInt32();
				continue;
			case 3:
				if (a == null) {
					SCGraveBattle_0x342 SCGraveBattle_3 = new SCGraveBattle_0x342();
					ProtoReader.NoteObject(SCGraveBattle_3, b);
					a = SCGraveBattle_3;
				}
				a.iswin = b.ReadBoolean();
				continue;
			case 4:
				if (a == null) {
					SCGraveBattle_0x342 SCGraveBattle_4 = new SCGraveBattle_0x342();
					ProtoReader.NoteObject(SCGraveBattle_4, b);
					a = SCGraveBattle_4;
				}
				// AppendBytes receives the current report, so a second field-4 occurrence is
				// appended to the earlier bytes rather than replacing them; a null result leaves
				// report untouched.
				byte[] array = ProtoReader.AppendBytes(a.report, b);
				if (array != null) {
					a.report = array;
				}
				continue;
			case 6:
				if (a == null) {
					SCGraveBattle_0x342 SCGraveBattle_5 = new SCGraveBattle_0x342();
					ProtoReader.NoteObject(SCGraveBattle_5, b);
					a = SCGraveBattle_5;
				}
				a.isboss = b.ReadBoolean();
				continue;
			case 7:
				if (a == null) {
					SCGraveBattle_0x342 SCGraveBattle_6 = new SCGraveBattle_0x342();
					ProtoReader.NoteObject(SCGraveBattle_6, b);
					a = SCGraveBattle_6;
				}
				// Must match the SignedVariant used for field 7 in Write, or negative soldier
				// counts decode as large values.
				b.Hint(WireType.SignedVariant);
				a.soldier = b.ReadInt32();
				continue;
			case 8:
				if (a == null) {
					SCGraveBattle_0x342 SCGraveBattle_7 = new SCGraveBattle_0x342();
					ProtoReader.NoteObject(SCGraveBattle_7, b);
					a = SCGraveBattle_7;
				}
				List<DemonArmySoldier> list = a.soldiers;
				if (list == null) {
					list = new List<DemonArmySoldier>();
				}
				int field = b.FieldNumber;
				do {
					List<DemonArmySoldier> list2 = list;
					SubItemToken token = ProtoReader.StartSubItem(b);
					DemonArmySoldier item = Read((DemonArmySoldier)null, b);
					ProtoReader.EndSubItem(token, b);
					list2.Add(item);
				}
				while (b.TryReadFieldHeader(field));
				continue;
			case 9:
				if (a == null) {
					SCGraveBattle_0x342 SCGraveBattle_8 = new SCGraveBattle_0x342();
					ProtoReader.NoteObject(SCGraveBattle_8, b);
					a = SCGraveBattle_8;
				}
				a.showboss = b.ReadBoolean();
				continue;
			case 10:
				if (a == null) {
					SCGraveBattle_0x342 SCGraveBattle_9 = new SCGraveBattle_0x342();
					ProtoReader.NoteObject(SCGraveBattle_9, b);
					a = SCGraveBattle_9;
				}
				a.endgrave = b.ReadBoolean();
				continue;
			case 11:
				if (a == null) {
					SCGraveBattle_0x342 SCGraveBattle_10 = new SCGraveBattle_0x342();
					ProtoReader.NoteObject(SCGraveBattle_10, b);
					a = SCGraveBattle_10;
				}
				// The existing bonuses object is passed to Read, so a repeated field 11 merges
				// into the same Treasures instance instead of starting a fresh one; only a
				// non-null result is stored back.
				Treasures bonuses = a.bonuses;
				SubItemToken token2 = ProtoReader.StartSubItem(b);
				Treasures treasures = Read(bonuses, b);
				ProtoReader.EndSubItem(token2, b);
				if (treasures != null) {
					a.bonuses = treasures;
				}
				continue;
			}
			if (a == null) {
				SCGraveBattle_0x342 SCGraveBattle_11 = new SCGraveBattle_0x342();
				ProtoReader.NoteObject(SCGraveBattle_11, b);
				a = SCGraveBattle_11;
			}
			b.AppendExtensionData(a);
		}
		if (a == null) {
			SCGraveBattle_0x342 SCGraveBattle_12 = new SCGraveBattle_0x342();
			ProtoReader.NoteObject(SCGraveBattle_12, b);
			a = SCGraveBattle_12;
		}
		return a;
	}
	/// <summary>
	/// Writes an SCGraveLoad_0x343 with every scalar field emitted unconditionally, including zeros
	/// and false. Only the army list in field 9 is skipped, when it is null.
	/// </summary>
	private static void Write(SCGraveLoad_0x343 a, ProtoWriter b) {
		if (a.GetType() != typeof(SCGraveLoad_0x343)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(SCGraveLoad_0x343), a.GetType());
		}
		uint idcampaign = a.idcampaign;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteUInt32(idcampaign, b);
		uint idtroop = a.idtroop1;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		ProtoWriter.WriteUInt32(idtroop, b);
		uint idtroop2 = a.idtroop2;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
		ProtoWriter.WriteUInt32(idtroop2, b);
		uint idtroop3 = a.idtroop3;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
		ProtoWriter.WriteUInt32(idtroop3, b);
		uint idtroop4 = a.idtroop4;
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
		ProtoWriter.WriteUInt32(idtroop4, b);
		uint idtroop5 = a.idtroop5;
		ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
		ProtoWriter.WriteUInt32(idtroop5, b);
		uint idboss = a.idboss;
		ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
		ProtoWriter.WriteUInt32(idboss, b);
		uint finish = a.finish;
		ProtoWriter.WriteFieldHeader(8, WireType.Variant, b);
		ProtoWriter.WriteUInt32(finish, b);
		// Each army entry is written under its own field-9 header, which is the shape the field-9
		// loop in Read expects.
		List<db_character_grave_army> armys = a.armys;
		if (armys != null) {
			using (List<db_character_grave_army>.Enumerator enumerator = armys.GetEnumerator()) {
				while (enumerator.MoveNext()) {
					db_character_grave_army current = enumerator.Current;
					ProtoWriter.WriteFieldHeader(9, WireType.String, b);
					SubItemToken token = ProtoWriter.StartSubItem(current, b);
					Write(current, b);
					ProtoWriter.EndSubItem(token, b);
				}
			}
		}
		int soldier = a.soldier;
		// Zigzag-encoded, matching the hinted read of field 10.
		ProtoWriter.WriteFieldHeader(10, WireType.SignedVariant, b);
		ProtoWriter.WriteInt32(soldier, b);
		bool showboss = a.showboss;
		ProtoWriter.WriteFieldHeader(11, WireType.Variant, b);
		ProtoWriter.WriteBoolean(showboss, b);
		uint idgrave = a.idgrave;
		ProtoWriter.WriteFieldHeader(12, WireType.Variant, b);
		ProtoWriter.WriteUInt32(idgrave, b);
		ProtoWriter.AppendExtensionData(a, b);
	}
	/// <summary>
	/// Reads the same twelve fields that Write(SCGraveLoad_0x343) emits. Unlike the 0x341 reader
	/// above, there is no field 13 here, so a times value arriving under that number is kept as
	/// extension data.
	/// </summary>
	private static SCGraveLoad_0x343 Read(SCGraveLoad_0x343 a, ProtoReader b) {
		int num;
		while ((num = b.ReadFieldHeader()) > 0) {
			switch (num) {
			case 1:
				if (a == null) {
					SCGraveLoad_0x343 SCGraveLoad_ = new SCGraveLoad_0x343();
					ProtoReader.NoteObject(SCGraveLoad_, b);
					a = SCGraveLoad_;
				}
				a.idcampaign = b.ReadUInt32();
				continue;
			case 2:
				if (a == null) {
					SCGraveLoad_0x343 SCGraveLoad_2 = new SCGraveLoad_0x343();
					ProtoReader.NoteObject(SCGraveLoad_2, b);
					a = SCGraveLoad_2;
				}
				a.idtroop1 = b.ReadUInt32();
				continue;
			case 3:
				if (a == null) {
					SCGraveLoad_0x343 SCGraveLoad_3 = new SCGraveLoad_0x343();
					ProtoReader.NoteObject(SCGraveLoad_3, b);
					a = SCGraveLoad_3;
				}
				a.idtroop2 = b.ReadUInt32();
				continue;
			case 4:
				if (a == null) {
					SCGraveLoad_0x343 SCGraveLoad_4 = new SCGraveLoad_0x343();
					ProtoReader.NoteObject(SCGraveLoad_4, b);
					a = SCGraveLoad_4;
				}
				a.idtroop3 = b.ReadUInt32();
				continue;
			case 5:
				if (a == null) {
					SCGraveLoad_0x343 SCGraveLoad_5 = new SCGraveLoad_0x343();
					ProtoReader.NoteObject(SCGraveLoad_5, b);
					a = SCGraveLoad_5;
				}
				a.idtroop4 = b.ReadUInt32();
				continue;
			case 6:
				if (a == null) {
					SCGraveLoad_0x343 SCGraveLoad_6 = new SCGraveLoad_0x343();
					ProtoReader.NoteObject(SCGraveLoad_6, b);
					a = SCGraveLoad_6;
				}
				a.idtroop5 = b.ReadUInt32();
				continue;
			case 7:
				if (a == null) {
					SCGraveLoad_0x343 SCGraveLoad_7 = new SCGraveLoad_0x343();
					ProtoReader.NoteObject(SCGraveLoad_7, b);
					a = SCGraveLoad_7;
				}
				a.idboss = b.ReadUInt32();
				continue;
			case 8:
				if (a == null) {
					SCGraveLoad_0x343 SCGraveLoad_8 = new SCGraveLoad_0x343();
					ProtoReader.NoteObject(SCGraveLoad_8, b);
					a = SCGraveLoad_8;
				}
				a.finish = b.ReadUInt32();
				continue;
			case 9:
				if (a == null) {
					SCGraveLoad_0x343 SCGraveLoad_9 = new SCGraveLoad_0x343();
					ProtoReader.NoteObject(SCGraveLoad_9, b);
					a = SCGraveLoad_9;
				}
				List<db_character_grave_army> list = a.armys;
				if (list == null) {
					list = new List<db_character_grave_army>();
				}
				int field = b.FieldNumber;
				do {
					List<db_character_grave_army> list2 = list;
					SubItemToken token = ProtoReader.StartSubItem(b);
					db_character_grave_army item = Read((db_character_grave_army)null, b);
					ProtoReader.EndSubItem(token, b);
					list2.Add(item);
				}
				while (b.TryReadFieldHeader(field));
				continue;
			case 10:
				if (a == null) {
					SCGraveLoad_0x343 SCGraveLoad_10 = new SCGraveLoad_0x343();
					ProtoReader.NoteObject(SCGraveLoad_10, b);
					a = SCGraveLoad_10;
				}
				// Decodes field 10 as zigzag to mirror Write; without the hint a written -1 would
				// read back as 1.
				b.Hint(WireType.SignedVariant);
				a.soldier = b.ReadInt32();
				continue;
			case 11:
				if (a == null) {
					SCGraveLoad_0x343 SCGraveLoad_11 = new SCGraveLoad_0x343();
					ProtoReader.NoteObject(SCGraveLoad_11, b);
					a = SCGraveLoad_11;
				}
				a.showboss = b.ReadBoolean();
				continue;
			case 12:
				if (a == null) {
					SCGraveLoad_0x343 SCGraveLoad_12 = new SCGraveLoad_0x343();
					ProtoReader.NoteObject(SCGraveLoad_12, b);
					a = SCGraveLoad_12;
				}
				a.idgrave = b.ReadUInt32();
				continue;
			}
			if (a == null) {
				SCGraveLoad_0x343 SCGraveLoad_13 = new SCGraveLoad_0x343();
				ProtoReader.NoteObject(SCGraveLoad_13, b);
				a = SCGraveLoad_13;
			}
			b.AppendExtensionData(a);
		}
		if (a == null) {
			SCGraveLoad_0x343 SCGraveLoad_14 = new SCGraveLoad_0x343();
			ProtoReader.NoteObject(SCGraveLoad_14, b);
			a = SCGraveLoad_14;
		}
		return a;
	}
	/// <summary>
	/// Writes an SCGraveBuyTimes_0x344, translating the Operate enum by hand: OK goes out as 0 and
	/// Error as 1.
	/// </summary>
	private static void Write(SCGraveBuyTimes_0x344 a, ProtoWriter b) {
		if (a.GetType() != typeof(SCGraveBuyTimes_0x344)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(SCGraveBuyTimes_0x344), a.GetType());
		}
		SCGraveBuyTimes_0x344.Operate operate = a.operate;
		// The header is written before the switch, so when an unmapped Operate value makes
		// ThrowEnumException throw, the field header is already in the writer.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		switch (operate) {
		case SCGraveBuyTimes_0x344.Operate.OK:
			ProtoWriter.WriteInt32(0, b);
			break;
		case SCGraveBuyTimes_0x344.Operate.Error:
			ProtoWriter.WriteInt32(1, b);
			break;
		default:
			// Any Operate value other than OK or Error, such as a value cast from a plain int,
			// throws instead of writing its number.
			ProtoWriter.ThrowEnumException(b, operate);
			break;
		}
		uint gold = a.gold;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		ProtoWriter.WriteUInt32(gold, b);
		ProtoWriter.AppendExtensionData(a, b);
	}
	/// <summary>
	/// Mirrors the 0x344 writer; b.FieldNumber holds the number that ReadFieldHeader just returned.
	/// </summary>
	private static SCGraveBuyTimes_0x344 Read(SCGraveBuyTimes_0x344 a, ProtoReader b) {
		while (b.ReadFieldHeader() > 0) {
			switch (b.FieldNumber) {
			case 1:
				if (a == null) {
					SCGraveBuyTimes_0x344 SCGraveBuyTimes_ = new SCGraveBuyTimes_0x344();
					ProtoReader.NoteObject(SCGraveBuyTimes_, b);
					a = SCGraveBuyTimes_;
				}
				int value = b.ReadInt32();
				// Wire 0 becomes OK and 1 becomes Error. Any other value, e.g. 2, throws through
				// ThrowEnumException, so this field only accepts those two numbers.
				switch (value) {
				case 0:
					a.operate = SCGraveBuyTimes_0x344.Operate.OK;
					break;
				case 1:
					a.operate = SCGraveBuyTimes_0x344.Operate.Error;
					break;
				default:
					b.ThrowEnumException(typeof(SCGraveBuyTimes_0x344.Operate), value);
					break;
				}
				continue;
			case 2:
				if (a == null) {
					SCGraveBuyTimes_0x344 SCGraveBuyTimes_2 = new SCGraveBuyTimes_0x344();
					ProtoReader.NoteObject(SCGraveBuyTimes_2, b);
					a = SCGraveBuyTimes_2;
				}
				a.gold = b.ReadUInt32();
				continue;
			}
			// Unknown fields are preserved on the instance so a later Write re-emits them after
			// gold.
			if (a == null) {
				SCGraveBuyTimes_0x344 SCGraveBuyTimes_3 = new SCGraveBuyTimes_0x344();
				ProtoReader.NoteObject(SCGraveBuyTimes_3, b);
				a = SCGraveBuyTimes_3;
			}
			b.AppendExtensionData(a);
		}
		// An empty 0x344 message reads as a new instance with default operate and gold 0.
		if (a == null) {
			SCGraveBuyTimes_0x344 SCGraveBuyTimes_4 = new SCGraveBuyTimes_0x344();
			ProtoReader.NoteObject(SCGraveBuyTimes_4, b);
			a = SCGraveBuyTimes_4;
		}
		return a;
	}
}
