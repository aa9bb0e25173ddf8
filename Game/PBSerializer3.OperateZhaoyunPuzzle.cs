/*
 * Converts a set of two- or three-valued enums and two record types to and from the
 * protocol-buffer wire format, as static overloads on the `PBSerializer3` type model. Each enum
 * `Write` puts field 1 on the wire as a varint and accepts only the listed numbers. Each enum
 * `Read` takes one int32 from the reader and checks it against the same list, so both directions
 * reject unlisted values. Each record `Write` rejects subclasses, skips default-valued fields and
 * then writes back any unknown fields the record carries. Each record `Read` loops over field
 * headers, creates the instance on demand and keeps unrecognised fields as extension data, so a
 * read followed by a write keeps them.
 */
using System;
using ProtoBuf.Meta;
public sealed partial class PBSerializer3 : TypeModel {
	/// <summary>
	/// Reads one varint as Int32 and returns it cast to the enum only if it is 0 or 1. For example,
	/// a stream value of 1 returns the member numbered 1, while 5 goes to the default branch. The
	/// result comes only from the stream, so the incoming x just selects this overload.
	/// </summary>
	private static game.net.data.StoC.SCConvoyEnd_0x36F.Operate Read(game.net.data.StoC.SCConvoyEnd_0x36F.Operate x, ProtoBuf.ProtoReader source) {
		int num = source.ReadInt32();
		switch (num) {
			case 0:
			case 1:
				return (game.net.data.StoC.SCConvoyEnd_0x36F.Operate)num;
			default:
				// ThrowEnumException reports the unknown number together with the enum type.
				source.ThrowEnumException(typeof(game.net.data.StoC.SCConvoyEnd_0x36F.Operate), num);
				// The return after the throw call is there because C# cannot see that the call
				// never returns. It would give the zero member, which is not a validated result.
				return default(game.net.data.StoC.SCConvoyEnd_0x36F.Operate);
		}
	}
	private static void Write(game.net.data.StoC.SCConvoyBuyRob_0x372.Operate x, ProtoBuf.ProtoWriter dest) {
		// The header for field 1 with varint wire type is written before the value is checked. An
		// out-of-range value therefore already has its header in the output when the exception is
		// raised.
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		// Casting to int makes the cases compare underlying numbers, so any other number cast into
		// the enum type falls to the default branch.
		switch ((int)x) {
			case 0:
			case 1:
				ProtoBuf.ProtoWriter.WriteInt32((int)x, dest);
				break;
			default:
				// Unlisted numbers raise an error through the writer instead of being written.
				// This keeps the writer in step with what the matching `Read` accepts.
				ProtoBuf.ProtoWriter.ThrowEnumException(dest, x);
				break;
		}
	}
	/// <summary>
	/// Same check as the other enum readers: only 0 and 1 pass, and any other int32 is reported
	/// through the reader.
	/// </summary>
	private static game.net.data.StoC.SCConvoyBuyRob_0x372.Operate Read(game.net.data.StoC.SCConvoyBuyRob_0x372.Operate x, ProtoBuf.ProtoReader source) {
		int num = source.ReadInt32();
		switch (num) {
			case 0:
			case 1:
				return (game.net.data.StoC.SCConvoyBuyRob_0x372.Operate)num;
			default:
				source.ThrowEnumException(typeof(game.net.data.StoC.SCConvoyBuyRob_0x372.Operate), num);
				return default(game.net.data.StoC.SCConvoyBuyRob_0x372.Operate);
		}
	}
	/// <summary>
	/// Same field-1 varint layout and the same 0 and 1 whitelist as the writers above. If the enum
	/// gains a member, both this switch and the matching `Read` switch need the new case.
	/// </summary>
	private static void Write(game.net.data.StoC.SCConvoyRefreshNPC_0x373.Operate x, ProtoBuf.ProtoWriter dest) {
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		switch ((int)x) {
			case 0:
			case 1:
				ProtoBuf.ProtoWriter.WriteInt32((int)x, dest);
				break;
			default:
				ProtoBuf.ProtoWriter.ThrowEnumException(dest, x);
				break;
		}
	}
	private static game.net.data.StoC.SCConvoyRefreshNPC_0x373.Operate Read(game.net.data.StoC.SCConvoyRefreshNPC_0x373.Operate x, ProtoBuf.ProtoReader source) {
		int num = source.ReadInt32();
		switch (num) {
			case 0:
			case 1:
				return (game.net.data.StoC.SCConvoyRefreshNPC_0x373.Operate)num;
			default:
				source.ThrowEnumException(typeof(game.net.data.StoC.SCConvoyRefreshNPC_0x373.Operate), num);
				return default(game.net.data.StoC.SCConvoyRefreshNPC_0x373.Operate);
		}
	}
	private static void Write(game.net.data.StoC.SCConvoyBuyTopNPC_0x374.Operate x, ProtoBuf.ProtoWriter dest) {
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		switch ((int)x) {
			case 0:
			case 1:
				ProtoBuf.ProtoWriter.WriteInt32((int)x, dest);
				break;
			default:
				ProtoBuf.ProtoWriter.ThrowEnumException(dest, x);
				break;
		}
	}
	private static game.net.data.StoC.SCConvoyBuyTopNPC_0x374.Operate Read(game.net.data.StoC.SCConvoyBuyTopNPC_0x374.Operate x, ProtoBuf.ProtoReader source) {
		int num = source.ReadInt32();
		switch (num) {
			case 0:
			case 1:
				return (game.net.data.StoC.SCConvoyBuyTopNPC_0x374.Operate)num;
			default:
				source.ThrowEnumException(typeof(game.net.data.StoC.SCConvoyBuyTopNPC_0x374.Operate), num);
				return default(game.net.data.StoC.SCConvoyBuyTopNPC_0x374.Operate);
		}
	}
	/// <summary>
	/// The writer and reader pairs from here on repeat the 0 and 1 whitelist, except for the
	/// `SCPuzzleDraw_0x37B` pair.
	/// </summary>
	private static void Write(game.net.data.StoC.SCZhaoyunQuest_0x376.Operate x, ProtoBuf.ProtoWriter dest) {
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		switch ((int)x) {
			case 0:
			case 1:
				ProtoBuf.ProtoWriter.WriteInt32((int)x, dest);
				break;
			default:
				ProtoBuf.ProtoWriter.ThrowEnumException(dest, x);
				break;
		}
	}
	private static game.net.data.StoC.SCZhaoyunQuest_0x376.Operate Read(game.net.data.StoC.SCZhaoyunQuest_0x376.Operate x, ProtoBuf.ProtoReader source) {
		int num = source.ReadInt32();
		switch (num) {
			case 0:
			case 1:
				return (game.net.data.StoC.SCZhaoyunQuest_0x376.Operate)num;
			default:
				source.ThrowEnumException(typeof(game.net.data.StoC.SCZhaoyunQuest_0x376.Operate), num);
				return default(game.net.data.StoC.SCZhaoyunQuest_0x376.Operate);
		}
	}
	private static void Write(game.net.data.StoC.SCZhaoyunQuestGold_0x377.Operate x, ProtoBuf.ProtoWriter dest) {
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		switch ((int)x) {
			case 0:
			case 1:
				ProtoBuf.ProtoWriter.WriteInt32((int)x, dest);
				break;
			default:
				ProtoBuf.ProtoWriter.ThrowEnumException(dest, x);
				break;
		}
	}
	private static game.net.data.StoC.SCZhaoyunQuestGold_0x377.Operate Read(game.net.data.StoC.SCZhaoyunQuestGold_0x377.Operate x, ProtoBuf.ProtoReader source) {
		int num = source.ReadInt32();
		switch (num) {
			case 0:
			case 1:
				return (game.net.data.StoC.SCZhaoyunQuestGold_0x377.Operate)num;
			default:
				source.ThrowEnumException(typeof(game.net.data.StoC.SCZhaoyunQuestGold_0x377.Operate), num);
				return default(game.net.data.StoC.SCZhaoyunQuestGold_0x377.Operate);
		}
	}
	private static void Write(game.net.data.StoC.SCConvoySetAuto_0x378.Operate x, ProtoBuf.ProtoWriter dest) {
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		switch ((int)x) {
			case 0:
			case 1:
				ProtoBuf.ProtoWriter.WriteInt32((int)x, dest);
				break;
			default:
				ProtoBuf.ProtoWriter.ThrowEnumException(dest, x);
				break;
		}
	}
	private static game.net.data.StoC.SCConvoySetAuto_0x378.Operate Read(game.net.data.StoC.SCConvoySetAuto_0x378.Operate x, ProtoBuf.ProtoReader source) {
		int num = source.ReadInt32();
		switch (num) {
			case 0:
			case 1:
				return (game.net.data.StoC.SCConvoySetAuto_0x378.Operate)num;
			default:
				source.ThrowEnumException(typeof(game.net.data.StoC.SCConvoySetAuto_0x378.Operate), num);
				return default(game.net.data.StoC.SCConvoySetAuto_0x378.Operate);
		}
	}
	private static void Write(game.net.data.StoC.SCNationFameLotteryStart_0x379.Operate x, ProtoBuf.ProtoWriter dest) {
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		switch ((int)x) {
			case 0:
			case 1:
				ProtoBuf.ProtoWriter.WriteInt32((int)x, dest);
				break;
			default:
				ProtoBuf.ProtoWriter.ThrowEnumException(dest, x);
				break;
		}
	}
	private static game.net.data.StoC.SCNationFameLotteryStart_0x379.Operate Read(game.net.data.StoC.SCNationFameLotteryStart_0x379.Operate x, ProtoBuf.ProtoReader source) {
		int num = source.ReadInt32();
		switch (num) {
			case 0:
			case 1:
				return (game.net.data.StoC.SCNationFameLotteryStart_0x379.Operate)num;
			default:
				source.ThrowEnumException(typeof(game.net.data.StoC.SCNationFameLotteryStart_0x379.Operate), num);
				return default(game.net.data.StoC.SCNationFameLotteryStart_0x379.Operate);
		}
	}
	private static void Write(game.net.data.StoC.SCNationFameLotteryDraw_0x37A.Operate x, ProtoBuf.ProtoWriter dest) {
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		switch ((int)x) {
			case 0:
			case 1:
				ProtoBuf.ProtoWriter.WriteInt32((int)x, dest);
				break;
			default:
				ProtoBuf.ProtoWriter.ThrowEnumException(dest, x);
				break;
		}
	}
	private static game.net.data.StoC.SCNationFameLotteryDraw_0x37A.Operate Read(game.net.data.StoC.SCNationFameLotteryDraw_0x37A.Operate x, ProtoBuf.ProtoReader source) {
		int num = source.ReadInt32();
		switch (num) {
			case 0:
			case 1:
				return (game.net.data.StoC.SCNationFameLotteryDraw_0x37A.Operate)num;
			default:
				source.ThrowEnumException(typeof(game.net.data.StoC.SCNationFameLotteryDraw_0x37A.Operate), num);
				return default(game.net.data.StoC.SCNationFameLotteryDraw_0x37A.Operate);
		}
	}
	/// <summary>
	/// This enum accepts three numbers, 0, 1 and 2. For example, 2 is written as the field-1 header
	/// followed by varint 2, while 3 raises the enum exception.
	/// </summary>
	private static void Write(game.net.data.StoC.SCPuzzleDraw_0x37B.Operate x, ProtoBuf.ProtoWriter dest) {
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		switch ((int)x) {
			case 0:
			case 1:
			case 2:
				ProtoBuf.ProtoWriter.WriteInt32((int)x, dest);
				break;
			default:
				ProtoBuf.ProtoWriter.ThrowEnumException(dest, x);
				break;
		}
	}
	/// <summary>
	/// This reader mirrors the three-value whitelist of its writer, so a stream holding 2 is
	/// returned as the member numbered 2 instead of failing.
	/// </summary>
	private static game.net.data.StoC.SCPuzzleDraw_0x37B.Operate Read(game.net.data.StoC.SCPuzzleDraw_0x37B.Operate x, ProtoBuf.ProtoReader source) {
		int num = source.ReadInt32();
		switch (num) {
			case 0:
			case 1:
			case 2:
				return (game.net.data.StoC.SCPuzzleDraw_0x37B.Operate)num;
			default:
				source.ThrowEnumException(typeof(game.net.data.StoC.SCPuzzleDraw_0x37B.Operate), num);
				return default(game.net.data.StoC.SCPuzzleDraw_0x37B.Operate);
		}
	}
	private static void Write(game.net.data.StoC.SCHeroTokenBuy_0x37C.Operate x, ProtoBuf.ProtoWriter dest) {
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		switch ((int)x) {
			case 0:
			case 1:
				ProtoBuf.ProtoWriter.WriteInt32((int)x, dest);
				break;
			default:
				ProtoBuf.ProtoWriter.ThrowEnumException(dest, x);
				break;
		}
	}
	private static game.net.data.StoC.SCHeroTokenBuy_0x37C.Operate Read(game.net.data.StoC.SCHeroTokenBuy_0x37C.Operate x, ProtoBuf.ProtoReader source) {
		int num = source.ReadInt32();
		switch (num) {
			case 0:
			case 1:
				return (game.net.data.StoC.SCHeroTokenBuy_0x37C.Operate)num;
			default:
				source.ThrowEnumException(typeof(game.net.data.StoC.SCHeroTokenBuy_0x37C.Operate), num);
				return default(game.net.data.StoC.SCHeroTokenBuy_0x37C.Operate);
		}
	}
	private static void Write(game.net.data.StoC.SCPuzzleDrawGold_0x37D.Operate x, ProtoBuf.ProtoWriter dest) {
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		switch ((int)x) {
			case 0:
			case 1:
				ProtoBuf.ProtoWriter.WriteInt32((int)x, dest);
				break;
			default:
				ProtoBuf.ProtoWriter.ThrowEnumException(dest, x);
				break;
		}
	}
	private static game.net.data.StoC.SCPuzzleDrawGold_0x37D.Operate Read(game.net.data.StoC.SCPuzzleDrawGold_0x37D.Operate x, ProtoBuf.ProtoReader source) {
		int num = source.ReadInt32();
		switch (num) {
			case 0:
			case 1:
				return (game.net.data.StoC.SCPuzzleDrawGold_0x37D.Operate)num;
			default:
				source.ThrowEnumException(typeof(game.net.data.StoC.SCPuzzleDrawGold_0x37D.Operate), num);
				return default(game.net.data.StoC.SCPuzzleDrawGold_0x37D.Operate);
		}
	}
	private static void Write(game.net.data.StoC.SCPuzzleGet_0x37E.Operate x, ProtoBuf.ProtoWriter dest) {
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		switch ((int)x) {
			case 0:
			case 1:
				ProtoBuf.ProtoWriter.WriteInt32((int)x, dest);
				break;
			default:
				ProtoBuf.ProtoWriter.ThrowEnumException(dest, x);
				break;
		}
	}
	private static game.net.data.StoC.SCPuzzleGet_0x37E.Operate Read(game.net.data.StoC.SCPuzzleGet_0x37E.Operate x, ProtoBuf.ProtoReader source) {
		int num = source.ReadInt32();
		switch (num) {
			case 0:
			case 1:
				return (game.net.data.StoC.SCPuzzleGet_0x37E.Operate)num;
			default:
				source.ThrowEnumException(typeof(game.net.data.StoC.SCPuzzleGet_0x37E.Operate), num);
				return default(game.net.data.StoC.SCPuzzleGet_0x37E.Operate);
		}
	}
	private static void Write(game.net.data.StoC.SCPuzzleDrawGoldAll_0x37F.Operate x, ProtoBuf.ProtoWriter dest) {
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		switch ((int)x) {
			case 0:
			case 1:
				ProtoBuf.ProtoWriter.WriteInt32((int)x, dest);
				break;
			default:
				ProtoBuf.ProtoWriter.ThrowEnumException(dest, x);
				break;
		}
	}
	private static game.net.data.StoC.SCPuzzleDrawGoldAll_0x37F.Operate Read(game.net.data.StoC.SCPuzzleDrawGoldAll_0x37F.Operate x, ProtoBuf.ProtoReader source) {
		int num = source.ReadInt32();
		switch (num) {
			case 0:
			case 1:
				return (game.net.data.StoC.SCPuzzleDrawGoldAll_0x37F.Operate)num;
			default:
				source.ThrowEnumException(typeof(game.net.data.StoC.SCPuzzleDrawGoldAll_0x37F.Operate), num);
				return default(game.net.data.StoC.SCPuzzleDrawGoldAll_0x37F.Operate);
		}
	}
	/// <summary>
	/// The last enum pair keeps the same two-value rule.
	/// </summary>
	private static void Write(game.net.data.StoC.SCAllBonusGetNew_0x394.Operate x, ProtoBuf.ProtoWriter dest) {
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		switch ((int)x) {
			case 0:
			case 1:
				ProtoBuf.ProtoWriter.WriteInt32((int)x, dest);
				break;
			default:
				ProtoBuf.ProtoWriter.ThrowEnumException(dest, x);
				break;
		}
	}
	private static game.net.data.StoC.SCAllBonusGetNew_0x394.Operate Read(game.net.data.StoC.SCAllBonusGetNew_0x394.Operate x, ProtoBuf.ProtoReader source) {
		int num = source.ReadInt32();
		switch (num) {
			case 0:
			case 1:
				return (game.net.data.StoC.SCAllBonusGetNew_0x394.Operate)num;
			default:
				source.ThrowEnumException(typeof(game.net.data.StoC.SCAllBonusGetNew_0x394.Operate), num);
				return default(game.net.data.StoC.SCAllBonusGetNew_0x394.Operate);
		}
	}
	/// <summary>
	/// The writer emits fields in ascending number order, 1 to 3, and then the extension data. The
	/// field numbers must stay equal to the cases in the matching `Read`, or the values land in the
	/// wrong members.
	/// </summary>
	private static void Write(game.net.data.StoC.db_character_earthpavilion_troop value, ProtoBuf.ProtoWriter dest) {
		// Only the exact type is accepted. A derived instance is rejected because its extra
		// members would have no field numbers here.
		if (value.GetType() != typeof(game.net.data.StoC.db_character_earthpavilion_troop)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_earthpavilion_troop), value.GetType());
		}
		// Fields with default values are not written. For example, idtroop 0, killed false and
		// idspirit_enemy 7 produce only the field-3 header and varint 7. On reading, the two
		// absent members keep whatever the instance already held, which for a new instance is the
		// type's default.
		uint num = value.idtroop;
		if (num != 0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
		}
		bool killed = value.killed;
		if (killed) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteBoolean(killed, dest);
		}
		ulong num2 = value.idspirit_enemy;
		if (num2 != 0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt64(num2, dest);
		}
		// Writes back the unknown fields that `Read` stored through `AppendExtensionData`, so they
		// survive a read-then-write pass.
		ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
	}
	/// <summary>
	/// Merges the stream into value if one is passed, so members not present in the stream keep
	/// their earlier contents. If value is null, a new instance is built.
	/// </summary>
	private static game.net.data.StoC.db_character_earthpavilion_troop Read(game.net.data.StoC.db_character_earthpavilion_troop value, ProtoBuf.ProtoReader source) {
		int fieldNumber;
		// `ReadFieldHeader` returns 0 at the end of the message or sub-message, which ends the
		// loop. A repeated field number overwrites the earlier value, so the last one wins.
		while ((fieldNumber = source.ReadFieldHeader()) > 0) {
			// The instance is created on the first header and registered with the reader through
			// `NoteObject` before any field is assigned.
			if (value == null) {
				value = new game.net.data.StoC.db_character_earthpavilion_troop();
				ProtoBuf.ProtoReader.NoteObject(value, source);
			}
			switch (fieldNumber) {
				case 1:
					value.idtroop = source.ReadUInt32();
					break;
				case 2:
					value.killed = source.ReadBoolean();
					break;
				case 3:
					value.idspirit_enemy = source.ReadUInt64();
					break;
				default:
					// Field numbers other than 1 to 3 are kept on the instance as extension data
					// instead of being dropped.
					source.AppendExtensionData(value);
					break;
			}
		}
		// A message with no fields still returns a new, registered instance when null was passed
		// in, so this method does not return null.
		if (value == null) {
			value = new game.net.data.StoC.db_character_earthpavilion_troop();
			ProtoBuf.ProtoReader.NoteObject(value, source);
		}
		return value;
	}
	/// <summary>
	/// Same scheme as the troop writer, with six fields. Field 5 is the only length-delimited one,
	/// and every other field is a varint.
	/// </summary>
	private static void Write(game.net.data.StoC.db_character_earthpavilion_troop_army value, ProtoBuf.ProtoWriter dest) {
		if (value.GetType() != typeof(game.net.data.StoC.db_character_earthpavilion_troop_army)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_earthpavilion_troop_army), value.GetType());
		}
		uint num = value.idtroop;
		if (num != 0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
		}
		// Location is skipped when zero, like the other numeric fields, so a zero location and an
		// absent one look the same on the wire.
		uint num2 = value.location;
		if (num2 != 0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt32(num2, dest);
		}
		// A false captain flag is not written, and a true flag goes out as varint 1 under field 3.
		bool captain = value.captain;
		if (captain) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteBoolean(captain, dest);
		}
		uint num3 = value.idarmy;
		if (num3 != 0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt32(num3, dest);
		}
		// The name is written only when it is neither null nor empty. For example, an army_name of
		// "" produces no field-5 bytes at all.
		string text = value.army_name;
		if (text != null && text != "") {
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
			ProtoBuf.ProtoWriter.WriteString(text, dest);
		}
		uint num4 = value.idarmy_name;
		if (num4 != 0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt32(num4, dest);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
	}
	/// <summary>
	/// Field numbers 1 to 6 here must match the writer above. Unknown numbers go to extension data,
	/// as in the troop reader.
	/// </summary>
	private static game.net.data.StoC.db_character_earthpavilion_troop_army Read(game.net.data.StoC.db_character_earthpavilion_troop_army value, ProtoBuf.ProtoReader source) {
		int fieldNumber;
		// The loop ends when `ReadFieldHeader` returns 0. The instance is created lazily on the
		// first field, as in the troop reader.
		while ((fieldNumber = source.ReadFieldHeader()) > 0) {
			if (value == null) {
				value = new game.net.data.StoC.db_character_earthpavilion_troop_army();
				ProtoBuf.ProtoReader.NoteObject(value, source);
			}
			switch (fieldNumber) {
				case 1:
					value.idtroop = source.ReadUInt32();
					break;
				case 2:
					value.location = source.ReadUInt32();
					break;
				case 3:
					value.captain = source.ReadBoolean();
					break;
				case 4:
					value.idarmy = source.ReadUInt32();
					break;
				case 5:
					// The string is read as a length-delimited UTF-8 value under field 5.
					string text = source.ReadString();
					// A null result leaves the current army_name untouched rather than clearing
					// it.
					if (text != null) {
						value.army_name = text;
					}
					break;
				case 6:
					value.idarmy_name = source.ReadUInt32();
					break;
				// Any field number beyond 6 is stored as extension data, and the writer puts it
				// back out after field 6.
				default:
					source.AppendExtensionData(value);
					break;
			}
		}
		// An empty message still yields a fresh, registered instance when none was supplied.
		if (value == null) {
			value = new game.net.data.StoC.db_character_earthpavilion_troop_army();
			ProtoBuf.ProtoReader.NoteObject(value, source);
		}
		return value;
	}
}
