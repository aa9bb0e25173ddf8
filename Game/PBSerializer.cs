/*
 * Converts game server-to-client data records to and from the protobuf wire format, with one
 * Write/Read pair per record type. Each Write rejects derived types and writes only the fields
 * that differ from their zero, false or empty default. Each field goes out tagged with a fixed
 * field number and wire type, and any fields kept from an earlier read are written after them.
 * Each Read loops over field headers until the reader reports no more, creating the record on the
 * first field, dispatching by field number and storing unknown numbers as extension data. The
 * Write and Read of a type must agree on field numbers and on whether an int uses zigzag
 * (SignedVariant) encoding, or values decode wrongly.
 */
using System;
using System.Collections.Generic;

public sealed partial class PBSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Type-to-int lookup shared across the class; readonly fixes only the dictionary reference,
    /// not its contents, and none of the Write or Read methods in this file touch it.
    /// </summary>
    private static readonly Dictionary<Type, int> knownTypes;

    /// <summary>
    /// Writes the nine fields of db_arena_challenge in field-number order 1 to 9, skipping each one
    /// that is zero. The caller must pass a non-null model, because model.GetType() runs first and
    /// throws NullReferenceException on null.
    /// </summary>
    private static void Write(game.net.data.StoC.db_arena_challenge model, ProtoBuf.ProtoWriter dest)
    {
        // An exact type match is required; a derived class may carry members this method does not
        // know, so ThrowUnexpectedSubtype raises an exception instead of quietly writing only the
        // base fields.
        if (model.GetType() != typeof(game.net.data.StoC.db_arena_challenge))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_arena_challenge), model.GetType());
        }
        // Zero is the protobuf default, so it is omitted rather than written; a reader that sees
        // no field 1 leaves id as it already is on the target object. Example: id = 150 goes out
        // as header byte 0x08 (field 1 shifted left by 3, varint wire type 0) followed by the
        // varint bytes 0x96 0x01; id = 0 writes nothing.
        uint num = model.id;
        if (num != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
        }
        // Signed ints use SignedVariant, which zigzag-encodes the value before the varint so small
        // negatives stay short: -1 becomes 1 and 1 becomes 2 on the wire. The matching Read case
        // calls Hint(SignedVariant) so the reader undoes that step.
        int num2 = model.type;
        if (num2 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.SignedVariant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
        }
        uint num3 = model.bonus;
        if (num3 != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(num3, dest);
        }
        uint num4 = model.level_limit_min;
        if (num4 != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(num4, dest);
        }
        uint num5 = model.level_limit_max;
        if (num5 != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(num5, dest);
        }
        uint num6 = model.fee;
        if (num6 != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(num6, dest);
        }
        // champion_id is 64-bit and goes through WriteUInt64; the comparison against 0L is a plain
        // zero test on the ulong.
        ulong num7 = model.champion_id;
        if (num7 != 0L)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt64(num7, dest);
        }
        uint num8 = model.winning_streak;
        if (num8 != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(num8, dest);
        }
        // champion_start_time is signed like type, so it shares the SignedVariant header; a
        // negative value then costs as few bytes as the matching positive one, instead of the ten
        // bytes a plain varint needs for a negative int.
        int num9 = model.champion_start_time;
        if (num9 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.SignedVariant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num9, dest);
        }
        // Writes back any fields that Read's default case collected under unknown numbers, so a
        // record received with extra fields keeps them when it is written again; this runs after
        // all known fields.
        ProtoBuf.ProtoWriter.AppendExtensionData(model, dest);
    }

    /// <summary>
    /// Fills db_arena_challenge from the reader. If model is non-null, the fields are merged into
    /// it: fields present overwrite, and fields absent keep their current values. If model is null,
    /// a new instance is created on demand, and an empty message still yields a fresh instance
    /// rather than null.
    /// </summary>
    private static game.net.data.StoC.db_arena_challenge Read(game.net.data.StoC.db_arena_challenge model, ProtoBuf.ProtoReader source)
    {
        int num;
        // ReadFieldHeader returns the next field number, or 0 once the message or stream ends,
        // which stops the loop. Fields may arrive in any order, and a repeated number simply
        // overwrites the earlier value.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    // Creation waits for the first field so that a passed-in model is reused;
                    // every case repeats this guard because any field number can arrive first.
                    if (model == null)
                    {
                        game.net.data.StoC.db_arena_challenge obj = new game.net.data.StoC.db_arena_challenge();
                        // NoteObject registers the new instance with the reader before its fields
                        // are filled, which is how protobuf-net tracks objects it has already seen
                        // during a read.
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                        model = obj;
                    }
                    // id arrives as an unsigned varint, matching the WriteUInt32 call with
                    // WireType.Variant in Write, so no hint is needed.
                    model.id = source.ReadUInt32();
                    break;
                case 2:
                    if (model == null)
                    {
                        game.net.data.StoC.db_arena_challenge obj2 = new game.net.data.StoC.db_arena_challenge();
                        ProtoBuf.ProtoReader.NoteObject(obj2, source);
                        model = obj2;
                    }
                    // Hint turns the pending Variant wire type into SignedVariant so that
                    // ReadInt32 reverses the zigzag applied in Write; a wire value of 3, for
                    // example, becomes -2.
                    source.Hint(ProtoBuf.WireType.SignedVariant);
                    model.type = source.ReadInt32();
                    break;
                case 3:
                    if (model == null)
                    {
                        game.net.data.StoC.db_arena_challenge obj3 = new game.net.data.StoC.db_arena_challenge();
                        ProtoBuf.ProtoReader.NoteObject(obj3, source);
                        model = obj3;
                    }
                    model.bonus = source.ReadUInt32();
                    break;
                case 4:
                    if (model == null)
                    {
                        game.net.data.StoC.db_arena_challenge obj4 = new game.net.data.StoC.db_arena_challenge();
                        ProtoBuf.ProtoReader.NoteObject(obj4, source);
                        model = obj4;
                    }
                    model.level_limit_min = source.ReadUInt32();
                    break;
                case 5:
                    if (model == null)
                    {
                        game.net.data.StoC.db_arena_challenge obj5 = new game.net.data.StoC.db_arena_challenge();
                        ProtoBuf.ProtoReader.NoteObject(obj5, source);
                        model = obj5;
                    }
                    model.level_limit_max = source.ReadUInt32();
                    break;
                case 6:
                    if (model == null)
                    {
                        game.net.data.StoC.db_arena_challenge obj6 = new game.net.data.StoC.db_arena_challenge();
                        ProtoBuf.ProtoReader.NoteObject(obj6, source);
                        model = obj6;
                    }
                    model.fee = source.ReadUInt32();
                    break;
                case 7:
                    if (model == null)
                    {
                        game.net.data.StoC.db_arena_challenge obj7 = new game.net.data.StoC.db_arena_challenge();
                        ProtoBuf.ProtoReader.NoteObject(obj7, source);
                        model = obj7;
                    }
                    // champion_id is read as a 64-bit unsigned varint, matching WriteUInt64;
                    // reading it as 32-bit would lose the upper bits.
                    model.champion_id = source.ReadUInt64();
                    break;
                case 8:
                    if (model == null)
                    {
                        game.net.data.StoC.db_arena_challenge obj8 = new game.net.data.StoC.db_arena_challenge();
                        ProtoBuf.ProtoReader.NoteObject(obj8, source);
                        model = obj8;
                    }
                    model.winning_streak = source.ReadUInt32();
                    break;
                case 9:
                    if (model == null)
                    {
                        game.net.data.StoC.db_arena_challenge obj9 = new game.net.data.StoC.db_arena_challenge();
                        ProtoBuf.ProtoReader.NoteObject(obj9, source);
                        model = obj9;
                    }
                    source.Hint(ProtoBuf.WireType.SignedVariant);
                    model.champion_start_time = source.ReadInt32();
                    break;
                // Any field number other than 1 to 9 is not dropped: AppendExtensionData copies
                // the raw field into the model's extension storage, and Write later emits it
                // through ProtoWriter.AppendExtensionData.
                default:
                    if (model == null)
                    {
                        game.net.data.StoC.db_arena_challenge obj10 = new game.net.data.StoC.db_arena_challenge();
                        ProtoBuf.ProtoReader.NoteObject(obj10, source);
                        model = obj10;
                    }
                    source.AppendExtensionData(model);
                    break;
            }
        }
        object result;
        // The model is still null here only when the input had no fields and no model was passed
        // in; a new instance is then created and noted, so callers never receive null. The
        // object-typed result only serves the combined assignment and test, and the cast back is
        // always to the same type.
        if ((result = model) == null)
        {
            game.net.data.StoC.db_arena_challenge obj11 = new game.net.data.StoC.db_arena_challenge();
            ProtoBuf.ProtoReader.NoteObject(obj11, source);
            result = obj11;
        }
        return (game.net.data.StoC.db_arena_challenge)result;
    }

    /// <summary>
    /// Writes db_arena_dan, a uint in field 1 and a string in field 2, then extension data, with
    /// the same subtype check and default skipping as the other Write methods.
    /// </summary>
    private static void Write(game.net.data.StoC.db_arena_dan model, ProtoBuf.ProtoWriter dest)
    {
        if (model.GetType() != typeof(game.net.data.StoC.db_arena_dan))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_arena_dan), model.GetType());
        }
        uint num = model.id;
        if (num != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
        }
        string text = model.dan_string;
        // Both null and the empty string count as the default, so neither is written, and a reader
        // cannot tell an empty dan_string from a missing one. Field 2 uses WireType.String, a
        // length-prefixed UTF-8 payload.
        if (text != null && text != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(text, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(model, dest);
    }

    /// <summary>
    /// Same merge-or-create pattern as the switch-based readers, written as nested ifs: field 1
    /// reads id, field 2 reads dan_string, and every other number goes to extension data.
    /// </summary>
    private static game.net.data.StoC.db_arena_dan Read(game.net.data.StoC.db_arena_dan model, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            // The outer test catches every number except 1, and the inner test then separates 2
            // from the rest.
            if (num != 1)
            {
                if (num != 2)
                {
                    if (model == null)
                    {
                        game.net.data.StoC.db_arena_dan obj = new game.net.data.StoC.db_arena_dan();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                        model = obj;
                    }
                    source.AppendExtensionData(model);
                }
                else
                {
                    if (model == null)
                    {
                        game.net.data.StoC.db_arena_dan obj2 = new game.net.data.StoC.db_arena_dan();
                        ProtoBuf.ProtoReader.NoteObject(obj2, source);
                        model = obj2;
                    }
                    string text = source.ReadString();
                    // A null from ReadString leaves any existing dan_string in place instead of
                    // clearing it; a non-null string, including an empty one, replaces it.
                    if (text != null)
                    {
                        model.dan_string = text;
                    }
                }
            }
            else
            {
                if (model == null)
                {
                    game.net.data.StoC.db_arena_dan obj3 = new game.net.data.StoC.db_arena_dan();
                    ProtoBuf.ProtoReader.NoteObject(obj3, source);
                    model = obj3;
                }
                model.id = source.ReadUInt32();
            }
        }
        object result;
        if ((result = model) == null)
        {
            game.net.data.StoC.db_arena_dan obj4 = new game.net.data.StoC.db_arena_dan();
            ProtoBuf.ProtoReader.NoteObject(obj4, source);
            result = obj4;
        }
        return (game.net.data.StoC.db_arena_dan)result;
    }

    /// <summary>
    /// Writes db_auto_convoy, with a 64-bit iduser, an unsigned auto_type and a signed last_convoy,
    /// each skipped when zero.
    /// </summary>
    private static void Write(game.net.data.StoC.db_auto_convoy model, ProtoBuf.ProtoWriter dest)
    {
        if (model.GetType() != typeof(game.net.data.StoC.db_auto_convoy))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_auto_convoy), model.GetType());
        }
        ulong num = model.iduser;
        if (num != 0L)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt64(num, dest);
        }
        uint num2 = model.auto_type;
        if (num2 != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(num2, dest);
        }
        // last_convoy is an int and so is zigzag-encoded; its Read case (field 3) hints
        // SignedVariant to match.
        int num3 = model.last_convoy;
        if (num3 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.SignedVariant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(model, dest);
    }

    /// <summary>
    /// Reads db_auto_convoy with the same lazy creation and merge rules as the other readers; only
    /// field 3 needs a signed hint, because fields 1 and 2 are unsigned.
    /// </summary>
    private static game.net.data.StoC.db_auto_convoy Read(game.net.data.StoC.db_auto_convoy model, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (model == null)
                    {
                        game.net.data.StoC.db_auto_convoy obj = new game.net.data.StoC.db_auto_convoy();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                        model = obj;
                    }
                    model.iduser = source.ReadUInt64();
                    break;
                case 2:
                    if (model == null)
                    {
                        game.net.data.StoC.db_auto_convoy obj2 = new game.net.data.StoC.db_auto_convoy();
                        ProtoBuf.ProtoReader.NoteObject(obj2, source);
                        model = obj2;
                    }
                    model.auto_type = source.ReadUInt32();
                    break;
                case 3:
                    if (model == null)
                    {
                        game.net.data.StoC.db_auto_convoy obj3 = new game.net.data.StoC.db_auto_convoy();
                        ProtoBuf.ProtoReader.NoteObject(obj3, source);
                        model = obj3;
                    }
                    source.Hint(ProtoBuf.WireType.SignedVariant);
                    model.last_convoy = source.ReadInt32();
                    break;
                default:
                    if (model == null)
                    {
                        game.net.data.StoC.db_auto_convoy obj4 = new game.net.data.StoC.db_auto_convoy();
                        ProtoBuf.ProtoReader.NoteObject(obj4, source);
                        model = obj4;
                    }
                    source.AppendExtensionData(model);
                    break;
            }
        }
        object result;
        if ((result = model) == null)
        {
            game.net.data.StoC.db_auto_convoy obj5 = new game.net.data.StoC.db_auto_convoy();
            ProtoBuf.ProtoReader.NoteObject(obj5, source);
            result = obj5;
        }
        return (game.net.data.StoC.db_auto_convoy)result;
    }

	/// <summary>
	/// Writes db_ban_list, with iduser as uint64 and ban_time and release_time as unsigned 32-bit
	/// varints. Nothing here compares the two times, so any pair is written as given.
	/// </summary>
	private static void Write(game.net.data.StoC.db_ban_list model, ProtoBuf.ProtoWriter dest)
    {
		if (model.GetType() != typeof(game.net.data.StoC.db_ban_list))
		{
		    ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_ban_list), model.GetType());
		}
		ulong num = model.iduser;
		if (num != 0L)
		{
		    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		    ProtoBuf.ProtoWriter.WriteUInt64(num, dest);
		}
		// ban_time and release_time are uint, so they use plain Variant with no zigzag step; a
		// value of 0 is omitted and read back as whatever the target object already holds.
		uint num2 = model.ban_time;
		if (num2 != 0u)
		{
		    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
		    ProtoBuf.ProtoWriter.WriteUInt32(num2, dest);
		}
		uint num3 = model.release_time;
		if (num3 != 0u)
		{
		    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
		    ProtoBuf.ProtoWriter.WriteUInt32(num3, dest);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(model, dest);
    }

    /// <summary>
    /// Reads db_ban_list with the same logic as the other readers, but returns model directly
    /// instead of going through an object-typed temporary.
    /// </summary>
    private static game.net.data.StoC.db_ban_list Read(game.net.data.StoC.db_ban_list model, ProtoBuf.ProtoReader source)
    {
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
		    switch (fieldNumber)
		    {
		    case 1:
		        if (model == null)
		        {
		        	game.net.data.StoC.db_ban_list newObj = new game.net.data.StoC.db_ban_list();
		            ProtoBuf.ProtoReader.NoteObject(newObj, source);
		            model = newObj;
		        }
		        model.iduser = source.ReadUInt64();
		        break;
		    case 2:
		        if (model == null)
		        {
		        	game.net.data.StoC.db_ban_list newObj2 = new game.net.data.StoC.db_ban_list();
		            ProtoBuf.ProtoReader.NoteObject(newObj2, source);
		            model = newObj2;
		        }
		        model.ban_time = source.ReadUInt32();
		        break;
		    case 3:
		        if (model == null)
		        {
		        	game.net.data.StoC.db_ban_list newObj3 = new game.net.data.StoC.db_ban_list();
		            ProtoBuf.ProtoReader.NoteObject(newObj3, source);
		            model = newObj3;
		        }
		        model.release_time = source.ReadUInt32();
		        break;
		    default:
		        if (model == null)
		        {
		        	game.net.data.StoC.db_ban_list newObj4 = new game.net.data.StoC.db_ban_list();
		            ProtoBuf.ProtoReader.NoteObject(newObj4, source);
		            model = newObj4;
		        }
		        source.AppendExtensionData(model);
		        break;
		    }
		}
		// An empty message with no passed-in model still produces a new, noted instance, so this
		// method never returns null.
		if (model == null)
		{
		    game.net.data.StoC.db_ban_list newObj5 = new game.net.data.StoC.db_ban_list();
		    ProtoBuf.ProtoReader.NoteObject(newObj5, source);
		    model = newObj5;
		}
		return model;
    }

    /// <summary>
    /// Writes the twelve fields of db_brawlinfo in order: eight signed ints as zigzag varints and
    /// four bools, each bool only when true.
    /// </summary>
    private static void Write(game.net.data.StoC.db_brawlinfo model, ProtoBuf.ProtoWriter dest)
    {
        if (model.GetType() != typeof(game.net.data.StoC.db_brawlinfo))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_brawlinfo), model.GetType());
        }
        // starttime is signed, so it gets a SignedVariant header, and Read's case 1 hints the
        // same.
        int num = model.starttime;
        if (num != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.SignedVariant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        int num2 = model.last_phase;
        if (num2 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.SignedVariant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
        }
        int num3 = model.phase_time;
        if (num3 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.SignedVariant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
        }
        int num4 = model.last_round;
        if (num4 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.SignedVariant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num4, dest);
        }
        int num5 = model.round_time;
        if (num5 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.SignedVariant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num5, dest);
        }
        // A bool is written only when true, as varint 1. False is the default and produces no
        // bytes, so this method never puts a false value on the wire.
        bool flag = model.end_flag;
        if (flag)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteBoolean(flag, dest);
        }
        int num6 = model.players;
        if (num6 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.SignedVariant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num6, dest);
        }
        int num7 = model.gold_heartening;
        if (num7 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.SignedVariant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num7, dest);
        }
        int num8 = model.money_heartening;
        if (num8 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.SignedVariant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num8, dest);
        }
        // Fields 10 to 12 are all bools under the same true-only rule; their numbers must match
        // cases 10 to 12 in Read.
        bool flag2 = model.dayflag;
        if (flag2)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteBoolean(flag2, dest);
        }
        bool flag3 = model.normal_team1;
        if (flag3)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteBoolean(flag3, dest);
        }
        bool flag4 = model.seed_team2;
        if (flag4)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteBoolean(flag4, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(model, dest);
    }

    /// <summary>
    /// Reads db_brawlinfo; the int fields (1 to 5 and 7 to 9) each get a SignedVariant hint, and
    /// the bool fields 6 and 10 to 12 do not.
    /// </summary>
    private static game.net.data.StoC.db_brawlinfo Read(game.net.data.StoC.db_brawlinfo model, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (model == null)
                    {
                        game.net.data.StoC.db_brawlinfo obj = new game.net.data.StoC.db_brawlinfo();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                        model = obj;
                    }
                    source.Hint(ProtoBuf.WireType.SignedVariant);
                    model.starttime = source.ReadInt32();
                    break;
                case 2:
                    if (model == null)
                    {
                        game.net.data.StoC.db_brawlinfo obj2 = new game.net.data.StoC.db_brawlinfo();
                        ProtoBuf.ProtoReader.NoteObject(obj2, source);
                        model = obj2;
                    }
                    source.Hint(ProtoBuf.WireType.SignedVariant);
                    model.last_phase = source.ReadInt32();
                    break;
                case 3:
                    if (model == null)
                    {
                        game.net.data.StoC.db_brawlinfo obj3 = new game.net.data.StoC.db_brawlinfo();
                        ProtoBuf.ProtoReader.NoteObject(obj3, source);
                        model = obj3;
                    }
                    source.Hint(ProtoBuf.WireType.SignedVariant);
                    model.phase_time = source.ReadInt32();
                    break;
                case 4:
                    if (model == null)
                    {
                        game.net.data.StoC.db_brawlinfo obj4 = new game.net.data.StoC.db_brawlinfo();
                        ProtoBuf.ProtoReader.NoteObject(obj4, source);
                        model = obj4;
                    }
                    source.Hint(ProtoBuf.WireType.SignedVariant);
                    model.last_round = source.ReadInt32();
                    break;
                case 5:
                    if (model == null)
                    {
                        game.net.data.StoC.db_brawlinfo obj5 = new game.net.data.StoC.db_brawlinfo();
                        ProtoBuf.ProtoReader.NoteObject(obj5, source);
                        model = obj5;
                    }
                    source.Hint(ProtoBuf.WireType.SignedVariant);
                    model.round_time = source.ReadInt32();
                    break;
                case 6:
                    if (model == null)
                    {
                        game.net.data.StoC.db_brawlinfo obj6 = new game.net.data.StoC.db_brawlinfo();
                        ProtoBuf.ProtoReader.NoteObject(obj6, source);
                        model = obj6;
                    }
                    // ReadBoolean decodes the plain varint written by WriteBoolean, so no Hint
                    // call comes before it.
                    model.end_flag = source.ReadBoolean();
                    break;
                case 7:
                    if (model == null)
                    {
                        game.net.data.StoC.db_brawlinfo obj7 = new game.net.data.StoC.db_brawlinfo();
                        ProtoBuf.ProtoReader.NoteObject(obj7, source);
                        model = obj7;
                    }
                    source.Hint(ProtoBuf.WireType.SignedVariant);
                    model.players = source.ReadInt32();
                    break;
                case 8:
                    if (model == null)
                    {
                        game.net.data.StoC.db_brawlinfo obj8 = new game.net.data.StoC.db_brawlinfo();
                        ProtoBuf.ProtoReader.NoteObject(obj8, source);
                        model = obj8;
                    }
                    source.Hint(ProtoBuf.WireType.SignedVariant);
                    model.gold_heartening = source.ReadInt32();
                    break;
                case 9:
                    if (model == null)
                    {
                        game.net.data.StoC.db_brawlinfo obj9 = new game.net.data.StoC.db_brawlinfo();
                        ProtoBuf.ProtoReader.NoteObject(obj9, source);
                        model = obj9;
                    }
                    source.Hint(ProtoBuf.WireType.SignedVariant);
                    model.money_heartening = source.ReadInt32();
                    break;
                case 10:
                    if (model == null)
                    {
                        game.net.data.StoC.db_brawlinfo obj10 = new game.net.data.StoC.db_brawlinfo();
                        ProtoBuf.ProtoReader.NoteObject(obj10, source);
                        model = obj10;
                    }
                    model.dayflag = source.ReadBoolean();
                    break;
                case 11:
                    if (model == null)
                    {
                        game.net.data.StoC.db_brawlinfo obj11 = new game.net.data.StoC.db_brawlinfo();
                        ProtoBuf.ProtoReader.NoteObject(obj11, source);
                        model = obj11;
                    }
                    model.normal_team1 = source.ReadBoolean();
                    break;
                case 12:
                    if (model == null)
                    {
                        game.net.data.StoC.db_brawlinfo obj12 = new game.net.data.StoC.db_brawlinfo();
                        ProtoBuf.ProtoReader.NoteObject(obj12, source);
                        model = obj12;
                    }
                    model.seed_team2 = source.ReadBoolean();
                    break;
                // Unknown numbers, including any above 12, go to extension data rather than being
                // skipped, so a later Write sends them on.
                default:
                    if (model == null)
                    {
                        game.net.data.StoC.db_brawlinfo obj13 = new game.net.data.StoC.db_brawlinfo();
                        ProtoBuf.ProtoReader.NoteObject(obj13, source);
                        model = obj13;
                    }
                    source.AppendExtensionData(model);
                    break;
            }
        }
        object result;
        if ((result = model) == null)
        {
            game.net.data.StoC.db_brawlinfo obj14 = new game.net.data.StoC.db_brawlinfo();
            ProtoBuf.ProtoReader.NoteObject(obj14, source);
            result = obj14;
        }
        return (game.net.data.StoC.db_brawlinfo)result;
    }

    /// <summary>
    /// Writes db_campaign_entity, with a uint64 id, four uints and two bools, each omitted at its
    /// default. All of its numeric fields are unsigned, so none uses SignedVariant.
    /// </summary>
    private static void Write(game.net.data.StoC.db_campaign_entity model, ProtoBuf.ProtoWriter dest)
    {
        if (model.GetType() != typeof(game.net.data.StoC.db_campaign_entity))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_campaign_entity), model.GetType());
        }
        ulong num = model.id;
        if (num != 0L)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt64(num, dest);
        }
        uint num2 = model.iddongtian;
        if (num2 != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(num2, dest);
        }
        uint num3 = model.idcampaign;
        if (num3 != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(num3, dest);
        }
        uint num4 = model.level;
        if (num4 != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(num4, dest);
        }
        bool flag = model.emergency;
        if (flag)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteBoolean(flag, dest);
        }
        bool flag2 = model.finished;
        if (flag2)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteBoolean(flag2, dest);
        }
        // myversion is a uint written as an ordinary varint, and zero is omitted like every other
        // field.
        uint num5 = model.myversion;
        if (num5 != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(num5, dest);
        }
        uint num6 = model.over_time;
        if (num6 != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(num6, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(model, dest);
    }

    /// <summary>
    /// Reads db_campaign_entity; because none of its numeric fields is signed, no case calls Hint.
    /// </summary>
    private static game.net.data.StoC.db_campaign_entity Read(game.net.data.StoC.db_campaign_entity model, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (model == null)
                    {
                        game.net.data.StoC.db_campaign_entity obj = new game.net.data.StoC.db_campaign_entity();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                        model = obj;
                    }
                    model.id = source.ReadUInt64();
                    break;
                case 2:
                    if (model == null)
                    {
                        game.net.data.StoC.db_campaign_entity obj2 = new game.net.data.StoC.db_campaign_entity();
                        ProtoBuf.ProtoReader.NoteObject(obj2, source);
                        model = obj2;
                    }
                    model.iddongtian = source.ReadUInt32();
                    break;
                case 3:
                    if (model == null)
                    {
                        game.net.data.StoC.db_campaign_entity obj3 = new game.net.data.StoC.db_campaign_entity();
                        ProtoBuf.ProtoReader.NoteObject(obj3, source);
                        model = obj3;
                    }
                    model.idcampaign = source.ReadUInt32();
                    break;
                case 4:
                    if (model == null)
                    {
                        game.net.data.StoC.db_campaign_entity obj4 = new game.net.data.StoC.db_campaign_entity();
                        ProtoBuf.ProtoReader.NoteObject(obj4, source);
                        model = obj4;
                    }
                    model.level = source.ReadUInt32();
                    break;
                case 5:
                    if (model == null)
                    {
                        game.net.data.StoC.db_campaign_entity obj5 = new game.net.data.StoC.db_campaign_entity();
                        ProtoBuf.ProtoReader.NoteObject(obj5, source);
                        model = obj5;
                    }
                    // Write never sends false for bools 5 and 6. So when merging into a passed-in
                    // model, an existing true stays true even if the sender's value was false.
                    model.emergency = source.ReadBoolean();
                    break;
                case 6:
                    if (model == null)
                    {
                        game.net.data.StoC.db_campaign_entity obj6 = new game.net.data.StoC.db_campaign_entity();
                        ProtoBuf.ProtoReader.NoteObject(obj6, source);
                        model = obj6;
                    }
                    model.finished = source.ReadBoolean();
                    break;
                case 7:
                    if (model == null)
                    {
                        game.net.data.StoC.db_campaign_entity obj7 = new game.net.data.StoC.db_campaign_entity();
                        ProtoBuf.ProtoReader.NoteObject(obj7, source);
                        model = obj7;
                    }
                    model.myversion = source.ReadUInt32();
                    break;
                case 8:
                    if (model == null)
                    {
                        game.net.data.StoC.db_campaign_entity obj8 = new game.net.data.StoC.db_campaign_entity();
                        ProtoBuf.ProtoReader.NoteObject(obj8, source);
                        model = obj8;
                    }
                    model.over_time = source.ReadUInt32();
                    break;
                // Any number other than 1 to 8 is kept as extension data for the next Write.
                default:
                    if (model == null)
                    {
                        game.net.data.StoC.db_campaign_entity obj9 = new game.net.data.StoC.db_campaign_entity();
                        ProtoBuf.ProtoReader.NoteObject(obj9, source);
                        model = obj9;
                    }
                    source.AppendExtensionData(model);
                    break;
            }
        }
        object result;
        // Empty input with no passed-in model yields a new, noted default instance instead of
        // null.
        if ((result = model) == null)
        {
            game.net.data.StoC.db_campaign_entity obj10 = new game.net.data.StoC.db_campaign_entity();
            ProtoBuf.ProtoReader.NoteObject(obj10, source);
            result = obj10;
        }
        return (game.net.data.StoC.db_campaign_entity)result;
    }
}
