/*
 * Converts several server-to-client message types to and from the protobuf wire format, using
 * protobuf-net's ProtoWriter and ProtoReader inside a TypeModel subclass. Each Write first checks
 * the object's exact runtime type, then writes its fields in ascending field-number order with
 * fixed wire types, and finally appends any extension data kept from an earlier read. Each Read
 * loops over field headers until the reader reports zero. It creates and registers the target
 * object on the first field, or at the end if no field arrived, and dispatches on field number;
 * unknown numbers become extension data. Nested Treasure items are framed with StartSubItem and
 * EndSubItem around the Treasure overloads of Read and Write, so each Write and Read pair must
 * agree on numbers and wire types.
 */
using System;
using System.Collections.Generic;

public sealed partial class PBSerializer3 : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Rebuilds an SCEventGetMiss_0x151 from the reader. Fields are merged into value when the
    /// caller passes one; otherwise a new object is created. The result is never null, because the
    /// check after the loop creates an empty instance when the message had no fields.
    /// </summary>
    private static game.net.data.StoC.SCEventGetMiss_0x151 Read(game.net.data.StoC.SCEventGetMiss_0x151 value, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        // ReadFieldHeader returns zero at the end of the current message or sub-item, so this loop
        // consumes exactly this object's fields. If a scalar field number repeats, the later value
        // overwrites the earlier one.
        while((fieldNumber = source.ReadFieldHeader()) > 0)
        { switch(fieldNumber)
            {
                case 1: {
                    // Creation waits for the first field so that a passed-in instance is reused.
                    // NoteObject registers the new object with the reader for protobuf-net's
                    // reference tracking, so it comes right after construction and before any
                    // nested read.
                    if ((object)value == null)
                    {
                        value = new game.net.data.StoC.SCEventGetMiss_0x151();
                        ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    value.state = source.ReadBoolean();
                    break; }
                case 2: {
                    if ((object)value == null)
                    {
                        value = new game.net.data.StoC.SCEventGetMiss_0x151();
                        ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    value.cost = source.ReadUInt32();
                    break; }
                case 3: {
                    if ((object)value == null)
                    {
                        value = new game.net.data.StoC.SCEventGetMiss_0x151();
                        ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    // Field 3 is a repeated Treasure message, and each entry is a length-delimited
                    // sub-item; consecutive entries with the same number are read in one pass of
                    // this case.
                    List<game.net.data.StoC.Treasure> tmp = value.bonus;
                    if (tmp == null)
                    {
                        tmp = new List<game.net.data.StoC.Treasure>();
                    }
                    // The current field number is saved so TryReadFieldHeader consumes the next
                    // header only when it is 3 again. Any other number is left for the outer loop,
                    // so fields that come between Treasure entries still reach their own cases.
                    int fieldNumberInner = source.FieldNumber;
                    do {
                        // StartSubItem limits the reader to this item's length prefix, and its
                        // token must go to EndSubItem after the nested Read to restore the outer
                        // limits. Passing null makes the Treasure Read create a fresh object for
                        // each item.
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        game.net.data.StoC.Treasure item = Read((game.net.data.StoC.Treasure)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        // Items are added in the order read, so the list order matches the wire
                        // order.
                        tmp.Add(item);
                    } while(source.TryReadFieldHeader(fieldNumberInner));
                    break; }
                case 4: {
                    if ((object)value == null)
                    {
                        value = new game.net.data.StoC.SCEventGetMiss_0x151();
                        ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    value.new_refresh_miss = source.ReadUInt32();
                    break; }
                default: {
                    if ((object)value == null)
                    {
                        value = new game.net.data.StoC.SCEventGetMiss_0x151();
                        ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    // Unknown field numbers are stored on the object as extension data instead of
                    // being skipped. A later Write that calls AppendExtensionData can then emit
                    // them again.
                    source.AppendExtensionData(value);
                    break;
                }
            }
        }
        // Reached when the message held no fields, such as a zero-length payload. An empty
        // instance is still created and registered, so callers get a non-null object with default
        // values.
        if ((object)value == null)
        {
            value = new game.net.data.StoC.SCEventGetMiss_0x151();
            ProtoBuf.ProtoReader.NoteObject(value, source);
        }
        return value;
    }
    /// <summary>
    /// Serializes SCCustomMainChar_0x152 as one boolean in field 1, followed by any retained
    /// extension fields. Field 1 is written even when state is false.
    /// </summary>
    private static void Write(game.net.data.StoC.SCCustomMainChar_0x152 obj, ProtoBuf.ProtoWriter dest)
    {
        // Only the exact type passes; a subclass instance goes to ThrowUnexpectedSubtype, because
        // this writer emits only the fields listed below.
        if (obj.GetType()!=typeof(game.net.data.StoC.SCCustomMainChar_0x152))
            ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCCustomMainChar_0x152), obj.GetType());
        bool tmp2 = obj.state;
        // Booleans go out as varints under wire type Variant, so false is sent as 0 and true as 1,
        // and the Read below reads them back with ReadBoolean.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteBoolean(tmp2, dest);
        // Written last, after the known fields, so unknown fields kept from a read are echoed
        // after field 1.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Mirrors the Write above: field 1 fills state, and every other field number is saved as
    /// extension data.
    /// </summary>
    private static game.net.data.StoC.SCCustomMainChar_0x152 Read(game.net.data.StoC.SCCustomMainChar_0x152 value, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0)
        { switch(fieldNumber)
            {
                case 1: {
                    if ((object)value == null)
                    {
                        value = new game.net.data.StoC.SCCustomMainChar_0x152();
                        ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    value.state = source.ReadBoolean();
                    break; }
                default: {
                    if ((object)value == null)
                    {
                        value = new game.net.data.StoC.SCCustomMainChar_0x152();
                        ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    source.AppendExtensionData(value);
                    break;
                }
            }
        }
        if ((object)value == null)
        {
            value = new game.net.data.StoC.SCCustomMainChar_0x152();
            ProtoBuf.ProtoReader.NoteObject(value, source);
        }
        return value;
    }
    /// <summary>
    /// Writes the quiz bonus message in field-number order: state as 1, each Treasure as its own
    /// field 2 entry, then cost as 3 and pick as 4.
    /// </summary>
    private static void Write(game.net.data.StoC.SCQuizBonusRate_0x153 obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType()!=typeof(game.net.data.StoC.SCQuizBonusRate_0x153))
            ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCQuizBonusRate_0x153), obj.GetType());
        bool tmp2 = obj.state;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteBoolean(tmp2, dest);
        List<game.net.data.StoC.Treasure> tmp4 = obj.bonus;
        // A null bonus list writes nothing for field 2, and an empty list also writes nothing, so
        // both read back with no Treasure entries.
        if(tmp4!=null)
        {
            // The struct enumerator of List<T> is used directly and disposed in finally. Changing
            // the list while it is being written makes MoveNext throw InvalidOperationException.
            List<game.net.data.StoC.Treasure>.Enumerator enumerator5 = tmp4.GetEnumerator();
            try
            {
                while(enumerator5.MoveNext()) {
                    game.net.data.StoC.Treasure obj5 = enumerator5.Current;
                    {
                        // Each Treasure is written unpacked under its own header with wire type
                        // String, which means length-delimited. The token from StartSubItem is
                        // required by EndSubItem to close that length prefix, so the two calls
                        // must stay paired around the nested Write.
                        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(obj5, dest);
                        Write(obj5, dest);
                        ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                    }
                }
            }
            finally
            {
                enumerator5.Dispose();
            }
        }
        // cost and pick are written unconditionally, so a zero value still costs one header byte
        // plus one varint byte.
        uint tmp6 = obj.cost;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(tmp6, dest);
        uint tmp12 = obj.pick;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(tmp12, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads the quiz bonus message. Field 2 entries are read as Treasure sub-items, with
    /// consecutive repeats handled in one pass as in the SCEventGetMiss_0x151 Read above.
    /// </summary>
    private static game.net.data.StoC.SCQuizBonusRate_0x153 Read(game.net.data.StoC.SCQuizBonusRate_0x153 value, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0)
        { switch(fieldNumber)
            {
                case 1: {
                    if ((object)value == null)
                    {
                        value = new game.net.data.StoC.SCQuizBonusRate_0x153();
                        ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    value.state = source.ReadBoolean();
                    break; }
                case 2: {
                    if ((object)value == null)
                    {
                        value = new game.net.data.StoC.SCQuizBonusRate_0x153();
                        ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    List<game.net.data.StoC.Treasure> tmp = value.bonus;
                    if (tmp == null)
                    {
                        tmp = new List<game.net.data.StoC.Treasure>();
                    }
                    // For example, three back-to-back field 2 entries are handled in one visit to
                    // this case. The outer loop consumed the first header, TryReadFieldHeader
                    // consumes the next two, and it stops at the field 3 header, leaving that for
                    // the outer loop.
                    int fieldNumberInner = source.FieldNumber;
                    do {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        game.net.data.StoC.Treasure item = Read((game.net.data.StoC.Treasure)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        tmp.Add(item);
                    } while(source.TryReadFieldHeader(fieldNumberInner));
                    break; }
                case 3: {
                    if ((object)value == null)
                    {
                        value = new game.net.data.StoC.SCQuizBonusRate_0x153();
                        ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    // Field 3 is cost and field 4 is pick here, matching the order the Write above
                    // uses; swapping numbers on one side only would put each value in the other
                    // field.
                    value.cost = source.ReadUInt32();
                    break; }
                case 4: {
                    if ((object)value == null)
                    {
                        value = new game.net.data.StoC.SCQuizBonusRate_0x153();
                        ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    value.pick = source.ReadUInt32();
                    break; }
                default: {
                    if ((object)value == null)
                    {
                        value = new game.net.data.StoC.SCQuizBonusRate_0x153();
                        ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    source.AppendExtensionData(value);
                    break;
                }
            }
        }
        if ((object)value == null)
        {
            value = new game.net.data.StoC.SCQuizBonusRate_0x153();
            ProtoBuf.ProtoReader.NoteObject(value, source);
        }
        return value;
    }
    /// <summary>
    /// Writes the rank-up message as state (1), money (2) and fame (3), each as a varint. For
    /// example, a money value of 300 takes two varint bytes, 0xAC 0x02.
    /// </summary>
    private static void Write(game.net.data.StoC.SCQuizRankup_0x154 obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType()!=typeof(game.net.data.StoC.SCQuizRankup_0x154))
            ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCQuizRankup_0x154), obj.GetType());
        bool tmp2 = obj.state;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteBoolean(tmp2, dest);
        uint tmp4 = obj.money;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(tmp4, dest);
        uint tmp6 = obj.fame;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(tmp6, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads the rank-up message; money and fame are read as unsigned 32-bit varints to match the
    /// Write above.
    /// </summary>
    private static game.net.data.StoC.SCQuizRankup_0x154 Read(game.net.data.StoC.SCQuizRankup_0x154 value, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0)
        { switch(fieldNumber)
            {
                case 1: {
                    if ((object)value == null)
                    {
                        value = new game.net.data.StoC.SCQuizRankup_0x154();
                        ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    value.state = source.ReadBoolean();
                    break; }
                case 2: {
                    if ((object)value == null)
                    {
                        value = new game.net.data.StoC.SCQuizRankup_0x154();
                        ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    value.money = source.ReadUInt32();
                    break; }
                case 3: {
                    if ((object)value == null)
                    {
                        value = new game.net.data.StoC.SCQuizRankup_0x154();
                        ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    value.fame = source.ReadUInt32();
                    break; }
                default: {
                    if ((object)value == null)
                    {
                        value = new game.net.data.StoC.SCQuizRankup_0x154();
                        ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    source.AppendExtensionData(value);
                    break;
                }
            }
        }
        if ((object)value == null)
        {
            value = new game.net.data.StoC.SCQuizRankup_0x154();
            ProtoBuf.ProtoReader.NoteObject(value, source);
        }
        return value;
    }
    /// <summary>
    /// Writes the filter message: the field spelled fiter as field 1 and cost as field 2, both
    /// always present.
    /// </summary>
    private static void Write(game.net.data.StoC.SCQuizFilter_0x155 obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType()!=typeof(game.net.data.StoC.SCQuizFilter_0x155))
            ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCQuizFilter_0x155), obj.GetType());
        uint tmp2 = obj.fiter;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(tmp2, dest);
        uint tmp4 = obj.cost;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(tmp4, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads the filter message back into fiter and cost; any other number goes to extension data.
    /// </summary>
    private static game.net.data.StoC.SCQuizFilter_0x155 Read(game.net.data.StoC.SCQuizFilter_0x155 value, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0)
        { switch(fieldNumber)
            {
                case 1: {
                    if ((object)value == null)
                    {
                        value = new game.net.data.StoC.SCQuizFilter_0x155();
                        ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    value.fiter = source.ReadUInt32();
                    break; }
                case 2: {
                    if ((object)value == null)
                    {
                        value = new game.net.data.StoC.SCQuizFilter_0x155();
                        ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    value.cost = source.ReadUInt32();
                    break; }
                default: {
                    if ((object)value == null)
                    {
                        value = new game.net.data.StoC.SCQuizFilter_0x155();
                        ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    source.AppendExtensionData(value);
                    break;
                }
            }
        }
        if ((object)value == null)
        {
            value = new game.net.data.StoC.SCQuizFilter_0x155();
            ProtoBuf.ProtoReader.NoteObject(value, source);
        }
        return value;
    }
    /// <summary>
    /// Writes the tree update: id as an unsigned 64-bit varint in field 1, finished as field 2 and
    /// headcount as field 3.
    /// </summary>
    private static void Write(game.net.data.StoC.SCTreeUpdate_0x157 obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType()!=typeof(game.net.data.StoC.SCTreeUpdate_0x157))
            ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCTreeUpdate_0x157), obj.GetType());
        ulong tmp2 = obj.id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        // WriteUInt64 lets ids above uint.MaxValue take up to ten varint bytes, so field 1 must be
        // read with ReadUInt64 to keep the full value.
        ProtoBuf.ProtoWriter.WriteUInt64(tmp2, dest);
        bool tmp4 = obj.finished;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteBoolean(tmp4, dest);
        uint tmp6 = obj.headcount;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(tmp6, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads the tree update; field 1 uses ReadUInt64, so the full 64-bit id is kept.
    /// </summary>
    private static game.net.data.StoC.SCTreeUpdate_0x157 Read(game.net.data.StoC.SCTreeUpdate_0x157 value, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0)
        { switch(fieldNumber)
            {
                case 1: {
                    if ((object)value == null)
                    {
                        value = new game.net.data.StoC.SCTreeUpdate_0x157();
                        ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    value.id = source.ReadUInt64();
                    break; }
                case 2: {
                    if ((object)value == null)
                    {
                        value = new game.net.data.StoC.SCTreeUpdate_0x157();
                        ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    value.finished = source.ReadBoolean();
                    break; }
                case 3: {
                    if ((object)value == null)
                    {
                        value = new game.net.data.StoC.SCTreeUpdate_0x157();
                        ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    value.headcount = source.ReadUInt32();
                    break; }
                default: {
                    if ((object)value == null)
                    {
                        value = new game.net.data.StoC.SCTreeUpdate_0x157();
                        ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    source.AppendExtensionData(value);
                    break;
                }
            }
        }
        if ((object)value == null)
        {
            value = new game.net.data.StoC.SCTreeUpdate_0x157();
            ProtoBuf.ProtoReader.NoteObject(value, source);
        }
        return value;
    }
    /// <summary>
    /// Writes the summon message as the single boolean field 1, plus any extension data.
    /// </summary>
    private static void Write(game.net.data.StoC.SCTreeSummon_0x158 obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType()!=typeof(game.net.data.StoC.SCTreeSummon_0x158))
            ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCTreeSummon_0x158), obj.GetType());
        bool tmp2 = obj.state;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteBoolean(tmp2, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads the summon message; field 1 is the only known number.
    /// </summary>
    private static game.net.data.StoC.SCTreeSummon_0x158 Read(game.net.data.StoC.SCTreeSummon_0x158 value, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0)
        { switch(fieldNumber)
            {
                case 1: {
                    if ((object)value == null)
                    {
                        value = new game.net.data.StoC.SCTreeSummon_0x158();
                        ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    value.state = source.ReadBoolean();
                    break; }
                default: {
                    if ((object)value == null)
                    {
                        value = new game.net.data.StoC.SCTreeSummon_0x158();
                        ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    source.AppendExtensionData(value);
                    break;
                }
            }
        }
        if ((object)value == null)
        {
            value = new game.net.data.StoC.SCTreeSummon_0x158();
            ProtoBuf.ProtoReader.NoteObject(value, source);
        }
        return value;
    }
    /// <summary>
    /// Writes the inspect message, using field numbers 1 to 17 in ascending order. The scalars
    /// name, active_achievement and id can be left out, and the two lists may write no entries.
    /// </summary>
    private static void Write(game.net.data.StoC.SCInspect_0x159 obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType()!=typeof(game.net.data.StoC.SCInspect_0x159))
            ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCInspect_0x159), obj.GetType());
        string tmp2 = obj.name;
        // A null name leaves field 1 out completely, while an empty string still writes a field 1
        // header with length zero.
        if(((object)tmp2)!=null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(tmp2, dest);
        }
        uint tmp4 = obj.level;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(tmp4, dest);
        uint tmp6 = obj.battle_score;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(tmp6, dest);
        uint tmp8 = obj.arena_rank;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(tmp8, dest);
        uint tmp10 = obj.brawl_rank;
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(tmp10, dest);
        uint tmp12 = obj.gen_blue;
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(tmp12, dest);
        uint tmp14 = obj.gen_purple;
        ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(tmp14, dest);
        uint tmp16 = obj.gen_orange;
        ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(tmp16, dest);
        // Each form_general entry is written unpacked under its own field 9 header with
        // SignedVariant, which is zigzag encoding: -1 becomes 1, 1 becomes 2 and -2 becomes 3, so
        // small negative numbers stay short.
        List<int> tmp18 = obj.form_general;
        if(tmp18!=null)
        {
            List<int>.Enumerator enumerator19 = tmp18.GetEnumerator();
            try
            {
                while(enumerator19.MoveNext()) {
                    int num19 = enumerator19.Current;
                    {
                        ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.SignedVariant, dest);
                        ProtoBuf.ProtoWriter.WriteInt32(num19, dest);
                    }
                }
            }
            finally
            {
                enumerator19.Dispose();
            }
        }
        uint tmp22 = obj.startech;
        ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(tmp22, dest);
        uint tmp24 = obj.pet_type;
        ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(tmp24, dest);
        uint tmp26 = obj.pet_level;
        ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(tmp26, dest);
        // pet_skills are unsigned and go out as plain varints, one field 13 header per element; a
        // null or empty list writes nothing.
        List<uint> tmp28 = obj.pet_skills;
        if(tmp28!=null)
        {
            List<uint>.Enumerator enumerator29 = tmp28.GetEnumerator();
            try
            {
                while(enumerator29.MoveNext()) {
                    uint num29 = enumerator29.Current;
                    {
                        ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, dest);
                        ProtoBuf.ProtoWriter.WriteUInt32(num29, dest);
                    }
                }
            }
            finally
            {
                enumerator29.Dispose();
            }
        }
        uint tmp32 = obj.icon;
        ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(tmp32, dest);
        uint tmp34 = obj.battle_initiative;
        ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(tmp34, dest);
        // Unlike the fields before it, active_achievement is skipped when it is zero. A zero value
        // is therefore sent as a missing field 16, which a protobuf reader treats as the default.
        uint tmp36 = obj.active_achievement;
        if(tmp36 != 0U)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(tmp36, dest);
        }
        ulong tmp38 = obj.id;
        // id follows the same rule: 0 writes no field 17, and any other value is written as a
        // 64-bit varint.
        if(tmp38 != 0UL)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(17, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt64(tmp38, dest);
        }
        // Extension data kept from an earlier read is written after field 17, so unknown fields
        // come after every known one in the output.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
}
