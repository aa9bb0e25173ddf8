/*
 * Converts a set of server-to-client message types to and from the protobuf wire format using
 * protobuf-net's ProtoWriter and ProtoReader. Each type gets a static Write overload and, for most
 * types, a matching Read overload. Each Write rejects subclasses, writes fields in ascending
 * field-number order, then writes back any unknown fields kept from an earlier read. Each Read
 * loops over field headers until the reader reports the end of the message, creates its target
 * only when first needed, and never returns null. Nested messages are written or read by calling
 * the matching overload between a StartSubItem/EndSubItem pair, and the token from each start must
 * reach its matching end.
 */
using System;
using System.Collections.Generic;

#pragma warning disable CS1591, CS0612, CS3021, IDE1006
public sealed partial class PBSerializer3 : ProtoBuf.Meta.TypeModel
{
private static void Write(global::game.net.data.StoC.SCPointraceBonusGet_0x466 obj, ProtoBuf.ProtoWriter dest)
{
    // The check compares exact runtime types. A derived instance throws here instead of being
    // written with only the base fields, which would silently drop data.
    if (((object)obj).GetType() != typeof(global::game.net.data.StoC.SCPointraceBonusGet_0x466)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCPointraceBonusGet_0x466), ((object)obj).GetType());
    {
        // Field 1 is written even when it is zero. With result 0, time 0 and money 50, the output
        // is 0x08 0x00 for field 1, nothing for field 2, then 0x18 0x32 for field 3.
        uint val = obj.result;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
    }
    {
        uint val = obj.time;
        // Zero values are left off the wire entirely. A receiver that builds a fresh object keeps
        // whatever that object starts with for this field, so an omitted field and a sent zero
        // only look the same to the receiver if the field's starting value is zero.
        if(val != default(uint))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
        }
    }
    {
        uint val = obj.money;
        if(val != default(uint))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
        }
    }
    {
        uint val = obj.reputation;
        if(val != default(uint))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
        }
    }
    {
        uint val = obj.gold_consume;
        if(val != default(uint))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
        }
    }
    // Writes any fields that an earlier Read could not match and stored on this object. Because of
    // this step, fields unknown to this model still pass through a read followed by a write.
    ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
}
/// <summary>
/// Passing a non-null obj merges the incoming fields into that instance. The nested reads below do
/// this to update an existing child. Passing null lets the method create a new instance.
/// </summary>
private static global::game.net.data.StoC.SCPointraceBonusGet_0x466 Read(global::game.net.data.StoC.SCPointraceBonusGet_0x466 obj, ProtoBuf.ProtoReader source)
{
    int num;
    // ReadFieldHeader returns 0 at the end of the message or the current sub-item, so the loop
    // stops at the sub-item's boundary and does not run into the parent's remaining fields.
    while((num = source.ReadFieldHeader()) > 0)
    {
        switch(num)
        {
            // The instance is created on the first field that arrives and registered with
            // NoteObject before any value is set, so the reader's object tracking knows about it.
            // A repeated field number simply overwrites the earlier value.
            case 1: if(obj == null) { obj = new global::game.net.data.StoC.SCPointraceBonusGet_0x466(); ProtoBuf.ProtoReader.NoteObject(obj, source); } obj.result = source.ReadUInt32(); break;
            case 2: if(obj == null) { obj = new global::game.net.data.StoC.SCPointraceBonusGet_0x466(); ProtoBuf.ProtoReader.NoteObject(obj, source); } obj.time = source.ReadUInt32(); break;
            case 3: if(obj == null) { obj = new global::game.net.data.StoC.SCPointraceBonusGet_0x466(); ProtoBuf.ProtoReader.NoteObject(obj, source); } obj.money = source.ReadUInt32(); break;
            case 4: if(obj == null) { obj = new global::game.net.data.StoC.SCPointraceBonusGet_0x466(); ProtoBuf.ProtoReader.NoteObject(obj, source); } obj.reputation = source.ReadUInt32(); break;
            case 5: if(obj == null) { obj = new global::game.net.data.StoC.SCPointraceBonusGet_0x466(); ProtoBuf.ProtoReader.NoteObject(obj, source); } obj.gold_consume = source.ReadUInt32(); break;
            // An unknown field number is stored as extension data on the object rather than
            // discarded. This is what gives the AppendExtensionData call at the end of Write
            // something to re-emit.
            default:
                if(obj == null) { obj = new global::game.net.data.StoC.SCPointraceBonusGet_0x466(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                source.AppendExtensionData(obj);
                break;
        }
    }
    // A message with no fields, for example a zero-length sub-item, still yields a new empty
    // instance, so callers never get null back.
    if(obj == null) { obj = new global::game.net.data.StoC.SCPointraceBonusGet_0x466(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
    return obj;
}

private static void Write(global::game.net.data.StoC.SCPointraceRefresh_0x467 obj, ProtoBuf.ProtoWriter dest)
{
    // Apart from its own fields, this Write follows the same exact-type rule as every other Write
    // here.
    if (((object)obj).GetType() != typeof(global::game.net.data.StoC.SCPointraceRefresh_0x467)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCPointraceRefresh_0x467), ((object)obj).GetType());
    {
        uint val = obj.result;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
    }
    {
        uint val = obj.gold_consume;
        if(val != default(uint))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
        }
    }
    // A null challengers object is left off the wire. Wire type String marks a length-delimited
    // record; for field 3 the header byte is (3 << 3) | 2 = 0x1A.
    if(obj.challengers != null)
    {
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
        // StartSubItem reserves room for the nested message's length, and EndSubItem fills it in
        // with the token. The two calls must stay paired around the nested Write, or the length
        // prefix is wrong.
        ProtoBuf.SubItemToken tok = ProtoBuf.ProtoWriter.StartSubItem(obj.challengers, dest);
        PBSerializer3.Write(obj.challengers, dest);
        ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
    }
    ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
}
/// <summary>
/// Reads field numbers 1 to 3. Field 3 is a nested message handled through a sub-item read; any
/// other number goes to extension data.
/// </summary>
private static global::game.net.data.StoC.SCPointraceRefresh_0x467 Read(global::game.net.data.StoC.SCPointraceRefresh_0x467 obj, ProtoBuf.ProtoReader source)
{
    int num;
    while((num = source.ReadFieldHeader()) > 0)
    {
        switch(num)
        {
            case 1: if(obj == null) { obj = new global::game.net.data.StoC.SCPointraceRefresh_0x467(); ProtoBuf.ProtoReader.NoteObject(obj, source); } obj.result = source.ReadUInt32(); break;
            case 2: if(obj == null) { obj = new global::game.net.data.StoC.SCPointraceRefresh_0x467(); ProtoBuf.ProtoReader.NoteObject(obj, source); } obj.gold_consume = source.ReadUInt32(); break;
            case 3: {
                if(obj == null)
                {
                    obj = new global::game.net.data.StoC.SCPointraceRefresh_0x467();
                    ProtoBuf.ProtoReader.NoteObject(obj, source);
                }
                {
                    global::game.net.data.StoC.SCPointraceRefresh_0x467 tmp = obj;
                    // StartSubItem reads the length prefix and limits the nested Read to that many
                    // bytes. EndSubItem then checks that the nested Read consumed exactly that
                    // span before the outer loop continues.
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                    // The current challengers value is passed in, so a second field 3 in the same
                    // stream merges into the existing child instead of replacing it.
                    var subval = PBSerializer3.Read(obj.challengers, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    // The nested Read never returns null, so this guard only keeps the existing
                    // reference in the case where nothing new was produced.
                    if(subval != null)
                    {
                        tmp.challengers = subval;
                    }
                }
                }
                break;
            default:
                if(obj == null) { obj = new global::game.net.data.StoC.SCPointraceRefresh_0x467(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                source.AppendExtensionData(obj);
                break;
        }
    }
    if(obj == null) { obj = new global::game.net.data.StoC.SCPointraceRefresh_0x467(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
    return obj;
}

private static void Write(global::game.net.data.StoC.SCPointraceBonus_0x468 obj, ProtoBuf.ProtoWriter dest)
{
    if (((object)obj).GetType() != typeof(global::game.net.data.StoC.SCPointraceBonus_0x468)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCPointraceBonus_0x468), ((object)obj).GetType());
    // The only payload is the nested bonus message, so a null bonus produces a message that holds
    // nothing but extension data.
    if(obj.bonus != null)
    {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken tok = ProtoBuf.ProtoWriter.StartSubItem(obj.bonus, dest);
        PBSerializer3.Write(obj.bonus, dest);
        ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
    }
    ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
}
/// <summary>
/// Reads field 1 into bonus through the same merging sub-item pattern used for challengers. All
/// other field numbers are kept as extension data.
/// </summary>
private static global::game.net.data.StoC.SCPointraceBonus_0x468 Read(global::game.net.data.StoC.SCPointraceBonus_0x468 obj, ProtoBuf.ProtoReader source)
{
    int num;
    while((num = source.ReadFieldHeader()) > 0)
    {
        switch(num)
        {
            case 1: {
                if(obj == null)
                {
                    obj = new global::game.net.data.StoC.SCPointraceBonus_0x468();
                    ProtoBuf.ProtoReader.NoteObject(obj, source);
                }
                {
                    global::game.net.data.StoC.SCPointraceBonus_0x468 tmp = obj;
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                    var subval = PBSerializer3.Read(obj.bonus, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    if(subval != null)
                    {
                        tmp.bonus = subval;
                    }
                }
                }
                break;
            default:
                if(obj == null) { obj = new global::game.net.data.StoC.SCPointraceBonus_0x468(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                source.AppendExtensionData(obj);
                break;
        }
    }
    if(obj == null) { obj = new global::game.net.data.StoC.SCPointraceBonus_0x468(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
    return obj;
}

/// <summary>
/// Unlike the message types above, every numeric field is written even when it is zero, and only a
/// null name is skipped. An entry whose numbers are all zero and whose name is null still encodes
/// as 10 bytes: five one-byte headers (0x08, 0x18, 0x20, 0x28, 0x30), each followed by 0x00.
/// </summary>
private static void Write(global::game.net.data.StoC.PointraceRank obj, ProtoBuf.ProtoWriter dest)
{
    if (((object)obj).GetType() != typeof(global::game.net.data.StoC.PointraceRank)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.PointraceRank), ((object)obj).GetType());
    {
        ulong val = obj.id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt64(val, dest);
    }
    if(obj.name != null)
    {
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
        // WriteString writes the UTF-8 length and bytes, so an empty non-null name is still sent,
        // as header 0x12 followed by length 0.
        ProtoBuf.ProtoWriter.WriteString(obj.name, dest);
    }
    {
        uint val = obj.ZONEID;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
    }
    {
        uint val = obj.rank;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
    }
    {
        uint val = obj.level;
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
    }
    {
        uint val = obj.point;
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
    }
    ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
}
private static global::game.net.data.StoC.PointraceRank Read(global::game.net.data.StoC.PointraceRank obj, ProtoBuf.ProtoReader source)
{
    int num;
    while((num = source.ReadFieldHeader()) > 0)
    {
        switch(num)
        {
            case 1: if(obj == null) { obj = new global::game.net.data.StoC.PointraceRank(); ProtoBuf.ProtoReader.NoteObject(obj, source); } obj.id = source.ReadUInt64(); break;
            case 2: {
                if(obj == null)
                {
                    obj = new global::game.net.data.StoC.PointraceRank();
                    ProtoBuf.ProtoReader.NoteObject(obj, source);
                }
                {
                    global::game.net.data.StoC.PointraceRank tmp = obj;
                    // A string read from the wire replaces any earlier name. The null check keeps
                    // the current name only if the reader yields no string.
                    string subval = source.ReadString();
                    if(subval != null)
                    {
                        tmp.name = subval;
                    }
                }
                }
                break;
            case 3: if(obj == null) { obj = new global::game.net.data.StoC.PointraceRank(); ProtoBuf.ProtoReader.NoteObject(obj, source); } obj.ZONEID = source.ReadUInt32(); break;
            case 4: if(obj == null) { obj = new global::game.net.data.StoC.PointraceRank(); ProtoBuf.ProtoReader.NoteObject(obj, source); } obj.rank = source.ReadUInt32(); break;
            case 5: if(obj == null) { obj = new global::game.net.data.StoC.PointraceRank(); ProtoBuf.ProtoReader.NoteObject(obj, source); } obj.level = source.ReadUInt32(); break;
            case 6: if(obj == null) { obj = new global::game.net.data.StoC.PointraceRank(); ProtoBuf.ProtoReader.NoteObject(obj, source); } obj.point = source.ReadUInt32(); break;
            default:
                if(obj == null) { obj = new global::game.net.data.StoC.PointraceRank(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                source.AppendExtensionData(obj);
                break;
        }
    }
    if(obj == null) { obj = new global::game.net.data.StoC.PointraceRank(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
    return obj;
}

private static void Write(global::game.net.data.StoC.SCPointraceRank_0x469 obj, ProtoBuf.ProtoWriter dest)
{
    if (((object)obj).GetType() != typeof(global::game.net.data.StoC.SCPointraceRank_0x469)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCPointraceRank_0x469), ((object)obj).GetType());    
    {
        uint val = obj.refresh_time;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
    }
    // Each element goes out as its own field-2 record, each with its own length prefix, rather
    // than as one packed block. A null list and an empty list both produce no field 2 at all.
    if(obj.ranks != null)
    {
        List<global::game.net.data.StoC.PointraceRank> list = obj.ranks;
        foreach(var item in list)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken tok = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
            PBSerializer3.Write(item, dest);
            ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
        }
    }
    ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
}
/// <summary>
/// Field 1 is a plain number. Field 2 is a repeated nested message whose consecutive records are
/// consumed in a single pass of the inner loop.
/// </summary>
private static global::game.net.data.StoC.SCPointraceRank_0x469 Read(global::game.net.data.StoC.SCPointraceRank_0x469 obj, ProtoBuf.ProtoReader source)
{
    int num;
    while((num = source.ReadFieldHeader()) > 0)
    {
        switch(num)
        {
            case 1: if(obj == null) { obj = new global::game.net.data.StoC.SCPointraceRank_0x469(); ProtoBuf.ProtoReader.NoteObject(obj, source); } obj.refresh_time = source.ReadUInt32(); break;
            case 2: {
                if(obj == null)
                {
                    obj = new global::game.net.data.StoC.SCPointraceRank_0x469();
                    ProtoBuf.ProtoReader.NoteObject(obj, source);
                }
                // The existing list is reused when one is already present; otherwise a new list is
                // created to collect this run of elements.
                List<global::game.net.data.StoC.PointraceRank> list = obj.ranks;
                if(list == null) list = new List<global::game.net.data.StoC.PointraceRank>();
                // FieldNumber still holds the number from the header just read (2 here). This lets
                // the loop below recognise further records that carry the same number.
                int tag = source.FieldNumber;
                // The do-while reads the current element first, then TryReadFieldHeader consumes
                // the next header only if it carries the same number. Three back-to-back field-2
                // records are therefore read in one pass, and a different header is left for the
                // outer loop.
                do {
                    // Passing null to the nested Read makes it build a new PointraceRank for each
                    // record, so elements are never merged into one another.
                    List<global::game.net.data.StoC.PointraceRank> tmp = list; ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source); var subval = PBSerializer3.Read((global::game.net.data.StoC.PointraceRank)null, source); ProtoBuf.ProtoReader.EndSubItem(token, source); tmp.Add(subval);
                } while(source.TryReadFieldHeader(tag));
                }
                break;
            default:
                if(obj == null) { obj = new global::game.net.data.StoC.SCPointraceRank_0x469(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                source.AppendExtensionData(obj);
                break;
        }
    }
    if(obj == null) { obj = new global::game.net.data.StoC.SCPointraceRank_0x469(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
    return obj;
}

/// <summary>
/// idother and gold_consume are skipped when zero, and the legion byte array is skipped when null.
/// result is always written.
/// </summary>
private static void Write(global::game.net.data.StoC.SCPointraceView_0x46A obj, ProtoBuf.ProtoWriter dest)
{
    if (((object)obj).GetType() != typeof(global::game.net.data.StoC.SCPointraceView_0x46A)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCPointraceView_0x46A), ((object)obj).GetType());    
    {
        uint val = obj.result;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
    }
    {
        ulong val = obj.idother;
        if(val != default(ulong))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt64(val, dest);
        }
    }
    {
        uint val = obj.gold_consume;
        if(val != default(uint))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
        }
    }
    if(obj.legion != null)
    {
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
        // WriteBytes writes the array as a length-prefixed blob under header 0x22, which is (4 <<
        // 3) | 2. An empty non-null array still sends that header with length 0.
        ProtoBuf.ProtoWriter.WriteBytes(obj.legion, dest);
    }
    ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
}
private static global::game.net.data.StoC.SCPointraceView_0x46A Read(global::game.net.data.StoC.SCPointraceView_0x46A obj, ProtoBuf.ProtoReader source)
{
    int num;
    while((num = source.ReadFieldHeader()) > 0)
    {
        switch(num)
        {
            case 1: if(obj == null) { obj = new global::game.net.data.StoC.SCPointraceView_0x46A(); ProtoBuf.ProtoReader.NoteObject(obj, source); } obj.result = source.ReadUInt32(); break;
            case 2: if(obj == null) { obj = new global::game.net.data.StoC.SCPointraceView_0x46A(); ProtoBuf.ProtoReader.NoteObject(obj, source); } obj.idother = source.ReadUInt64(); break;
            case 3: if(obj == null) { obj = new global::game.net.data.StoC.SCPointraceView_0x46A(); ProtoBuf.ProtoReader.NoteObject(obj, source); } obj.gold_consume = source.ReadUInt32(); break;
            case 4: {
                if(obj == null)
                {
                    obj = new global::game.net.data.StoC.SCPointraceView_0x46A();
                    ProtoBuf.ProtoReader.NoteObject(obj, source);
                }
                {
                    global::game.net.data.StoC.SCPointraceView_0x46A tmp = obj;
                    // The current legion array is passed to AppendBytes, which returns a new
                    // array: the existing bytes with the new payload added after them. A repeated
                    // field 4 therefore joins its payloads together rather than keeping only the
                    // last one.
                    byte[] subval = ProtoBuf.ProtoReader.AppendBytes(obj.legion, source);
                    if(subval != null)
                    {
                        tmp.legion = subval;
                    }
                }
                }
                break;
            default:
                if(obj == null) { obj = new global::game.net.data.StoC.SCPointraceView_0x46A(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                source.AppendExtensionData(obj);
                break;
        }
    }
    if(obj == null) { obj = new global::game.net.data.StoC.SCPointraceView_0x46A(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
    return obj;
}

/// <summary>
/// Only result is always written. Each of the other eight fields is skipped at its type's default,
/// which for the two flags means they are written only when true.
/// </summary>
private static void Write(global::game.net.data.StoC.SCSpiritTrain_0x470 obj, ProtoBuf.ProtoWriter dest)
{
    if (((object)obj).GetType() != typeof(global::game.net.data.StoC.SCSpiritTrain_0x470)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCSpiritTrain_0x470), ((object)obj).GetType());    
    {
        uint val = obj.result;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
    }
    {
        uint val = obj.food_consume;
        if(val != default(uint))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
        }
    }
    {
        uint val = obj.gold_consume;
        if(val != default(uint))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
        }
    }
    {
        uint val = obj.experience;
        if(val != default(uint))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
        }
    }
    {
        uint val = obj.level;
        if(val != default(uint))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
        }
    }
    {
        uint val = obj.exp_get;
        if(val != default(uint))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
        }
    }
    {
        bool val = obj.is_crit;
        // A false flag is never sent. A true is_crit encodes as header 0x38 followed by the value
        // 0x01.
        if(val != default(bool))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteBoolean(val, dest);
        }
    }
    {
        bool val = obj.is_double;
        if(val != default(bool))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteBoolean(val, dest);
        }
    }
    {
        uint val = obj.diamond;
        if(val != default(uint))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
        }
    }
    ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
}
/// <summary>
/// Reads up to nine fields into the instance. Because Write skips zero and false values, any field
/// that did not arrive keeps the value the instance already holds.
/// </summary>
private static global::game.net.data.StoC.SCSpiritTrain_0x470 Read(global::game.net.data.StoC.SCSpiritTrain_0x470 obj, ProtoBuf.ProtoReader source)
{
    int num;
    while((num = source.ReadFieldHeader()) > 0)
    {
        switch(num)
        {
            case 1: if(obj == null) { obj = new global::game.net.data.StoC.SCSpiritTrain_0x470(); ProtoBuf.ProtoReader.NoteObject(obj, source); } obj.result = source.ReadUInt32(); break;
            case 2: if(obj == null) { obj = new global::game.net.data.StoC.SCSpiritTrain_0x470(); ProtoBuf.ProtoReader.NoteObject(obj, source); } obj.food_consume = source.ReadUInt32(); break;
            case 3: if(obj == null) { obj = new global::game.net.data.StoC.SCSpiritTrain_0x470(); ProtoBuf.ProtoReader.NoteObject(obj, source); } obj.gold_consume = source.ReadUInt32(); break;
            case 4: if(obj == null) { obj = new global::game.net.data.StoC.SCSpiritTrain_0x470(); ProtoBuf.ProtoReader.NoteObject(obj, source); } obj.experience = source.ReadUInt32(); break;
            case 5: if(obj == null) { obj = new global::game.net.data.StoC.SCSpiritTrain_0x470(); ProtoBuf.ProtoReader.NoteObject(obj, source); } obj.level = source.ReadUInt32(); break;
            case 6: if(obj == null) { obj = new global::game.net.data.StoC.SCSpiritTrain_0x470(); ProtoBuf.ProtoReader.NoteObject(obj, source); } obj.exp_get = source.ReadUInt32(); break;
            // ReadBoolean turns the varint into a bool; Write only ever sends 1 for this field.
            case 7: if(obj == null) { obj = new global::game.net.data.StoC.SCSpiritTrain_0x470(); ProtoBuf.ProtoReader.NoteObject(obj, source); } obj.is_crit = source.ReadBoolean(); break;
            case 8: if(obj == null) { obj = new global::game.net.data.StoC.SCSpiritTrain_0x470(); ProtoBuf.ProtoReader.NoteObject(obj, source); } obj.is_double = source.ReadBoolean(); break;
            case 9: if(obj == null) { obj = new global::game.net.data.StoC.SCSpiritTrain_0x470(); ProtoBuf.ProtoReader.NoteObject(obj, source); } obj.diamond = source.ReadUInt32(); break;
            default:
                if(obj == null) { obj = new global::game.net.data.StoC.SCSpiritTrain_0x470(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                source.AppendExtensionData(obj);
                break;
        }
    }
    if(obj == null) { obj = new global::game.net.data.StoC.SCSpiritTrain_0x470(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
    return obj;
}


/// <summary>
/// Sends result unconditionally and idbeast only when it is non-zero, followed by any stored
/// extension data.
/// </summary>
private static void Write(global::game.net.data.StoC.SCSpiritBeastChange_0x472 obj, ProtoBuf.ProtoWriter dest)
{
    if (((object)obj).GetType() != typeof(global::game.net.data.StoC.SCSpiritBeastChange_0x472)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCSpiritBeastChange_0x472), ((object)obj).GetType());    
    {
        uint val = obj.result;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
    }
    {
        // An idbeast of 0 is never written, so on the wire it cannot be told apart from an idbeast
        // that was never set.
        uint val = obj.idbeast;
        if(val != default(uint))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
        }
    }
    ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
}
}
