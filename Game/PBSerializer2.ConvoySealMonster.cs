/*
 * Encodes and decodes a group of client-to-server protobuf messages by hand, as static Write and
 * Read overloads on the PBSerializer2 type model, one set per message type. Each Write checks the
 * exact runtime type, writes every mapped field with an explicit field number and wire type, then
 * appends any unknown fields the object still carries. Each Read loops over field headers until
 * the reader reports none left. It creates its target lazily on the first field and falls back to
 * a fresh instance when the input has no fields. The formation message nests the spot message,
 * wrapping each spot in a length-delimited sub-item and calling the spot's own Write or Read
 * inside it.
 */
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class PBSerializer2 : ProtoBuf.Meta.TypeModel
{
/// <summary>
/// Writes day as field 1 on every call, even when it is 0, so a zero day still costs two bytes;
/// e.g. day 300 gives header byte 0x08 followed by varint bytes 0xAC 0x02.
/// </summary>
private static void Write(game.net.data.CtoS.CSFestivalRewardGet_0x362 obj, ProtoWriter dest)
{
    // Compares exact Type objects rather than testing assignability, so an instance of a derived
    // class throws here instead of being written with only the fields this writer knows.
    if((object) obj.GetType() != (object) typeof(game.net.data.CtoS.CSFestivalRewardGet_0x362)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSFestivalRewardGet_0x362), obj.GetType());
        uint num = obj.day;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(num, dest);
        // Re-emits fields that an earlier decode stored as extension data because it did not
        // recognise them; they go after the known fields, so a round trip through this model keeps
        // them.
        ProtoWriter.AppendExtensionData((IExtensible) obj, dest);
}
/// <summary>
/// obj is either null or an existing instance to merge into; fields present in the input overwrite
/// its values, and fields absent from the input leave them untouched.
/// </summary>
private static game.net.data.CtoS.CSFestivalRewardGet_0x362 Read(game.net.data.CtoS.CSFestivalRewardGet_0x362 obj, ProtoReader source)
{
    int fieldNumber;
    // ReadFieldHeader yields 0 at the end of the message or of the current sub-item, which ends
    // the loop; each positive value is a field number dispatched by the switch.
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
        switch(fieldNumber)
        {
            case 1:
                // The instance is built only when a field actually arrives and is registered with
                // the reader through NoteObject before any value is stored in it.
                if(obj == null)
                {
                    game.net.data.CtoS.CSFestivalRewardGet_0x362 created;
                    obj = created = new game.net.data.CtoS.CSFestivalRewardGet_0x362();
                    ProtoReader.NoteObject((object) created, source);
                }
                obj.day = source.ReadUInt32();
                break;
            // Field numbers with no mapping here are kept as extension data instead of causing an
            // error; Write later appends these same bytes back.
            default:
                if(obj == null)
                {
                    game.net.data.CtoS.CSFestivalRewardGet_0x362 created;
                    obj = created = new game.net.data.CtoS.CSFestivalRewardGet_0x362();
                    ProtoReader.NoteObject((object) created, source);
                }
                source.AppendExtensionData((IExtensible) obj);
                break;
        }
    // Handles input with no fields at all, such as a zero-length payload, so the caller gets a new
    // registered instance rather than null.
    if(obj == null)
    {
        game.net.data.CtoS.CSFestivalRewardGet_0x362 created;
        obj = created = new game.net.data.CtoS.CSFestivalRewardGet_0x362();
        ProtoReader.NoteObject((object) created, source);
    }
    return obj;
}

/// <summary>
/// This message has no mapped fields, so a plain instance encodes to zero bytes and only carried
/// extension data can add output.
/// </summary>
private static void Write(game.net.data.CtoS.CSDivineGeneralExchange_0x364 obj, ProtoWriter dest)
{
    if((object) obj.GetType() != (object) typeof(game.net.data.CtoS.CSDivineGeneralExchange_0x364)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSDivineGeneralExchange_0x364), obj.GetType());
    ProtoWriter.AppendExtensionData((IExtensible) obj, dest);
}

/// <summary>
/// With no cases in the switch, every incoming field falls to the default branch and is stored as
/// extension data on the lazily created object.
/// </summary>
private static game.net.data.CtoS.CSDivineGeneralExchange_0x364 Read(game.net.data.CtoS.CSDivineGeneralExchange_0x364 obj, ProtoReader source)
{
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
    switch (fieldNumber)
        {
            default:
                if (obj == null)
                {
                    game.net.data.CtoS.CSDivineGeneralExchange_0x364 created;
                    obj = created = new game.net.data.CtoS.CSDivineGeneralExchange_0x364();
                    ProtoReader.NoteObject((object) created, source);
                }
                source.AppendExtensionData((IExtensible) obj);
                break;
        }
    if (obj == null)
    {
        game.net.data.CtoS.CSDivineGeneralExchange_0x364 created;
        obj = created = new game.net.data.CtoS.CSDivineGeneralExchange_0x364();
        ProtoReader.NoteObject((object) created, source);
    }
    return obj;
}

/// <summary>
/// Empty message of the same shape: the only output is whatever extension data the object carries.
/// </summary>
private static void Write(game.net.data.CtoS.CSMingyueQuest_0x365 obj, ProtoWriter dest)
{
    if((object) obj.GetType() != (object) typeof(game.net.data.CtoS.CSMingyueQuest_0x365)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSMingyueQuest_0x365), obj.GetType());
    ProtoWriter.AppendExtensionData((IExtensible) obj, dest);
}

/// <summary>
/// Every field read here is unmapped, so all of them are kept as extension data; empty input yields
/// a new instance through the check after the loop.
/// </summary>
private static game.net.data.CtoS.CSMingyueQuest_0x365 Read(game.net.data.CtoS.CSMingyueQuest_0x365 obj, ProtoReader source)
{
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
    switch (fieldNumber)
        {
            default:
                if (obj == null)
                {
                    game.net.data.CtoS.CSMingyueQuest_0x365 created;
                    obj = created = new game.net.data.CtoS.CSMingyueQuest_0x365();
                    ProtoReader.NoteObject((object) created, source);
                }
                source.AppendExtensionData((IExtensible) obj);
                break;
        }
    if (obj == null)
    {
        game.net.data.CtoS.CSMingyueQuest_0x365 created;
        obj = created = new game.net.data.CtoS.CSMingyueQuest_0x365();
        ProtoReader.NoteObject((object) created, source);
    }
    return obj;
}

/// <summary>
/// Writes origin, treeid and isgold as fields 1, 2 and 3 in that order, each unconditionally;
/// isgold is a varint 0 or 1, so true under field 3 is the bytes 0x18 0x01.
/// </summary>
private static void Write(game.net.data.CtoS.CSDivineGeneralStarUp_0x366 obj, ProtoWriter dest)
{
    if((object) obj.GetType() != (object) typeof(game.net.data.CtoS.CSDivineGeneralStarUp_0x366)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSDivineGeneralStarUp_0x366), obj.GetType());
        uint num1 = obj.origin;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(num1, dest);
        uint num2 = obj.treeid;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(num2, dest);
        bool flag = obj.isgold;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteBoolean(flag, dest);
        ProtoWriter.AppendExtensionData((IExtensible) obj, dest);
}
/// <summary>
/// Fields may arrive in any order or more than once; each case assigns directly, so when a field
/// number repeats, the last value read wins.
/// </summary>
private static game.net.data.CtoS.CSDivineGeneralStarUp_0x366 Read(game.net.data.CtoS.CSDivineGeneralStarUp_0x366 obj, ProtoReader source)
{
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
        switch(fieldNumber)
        {
            case 1:
                if(obj == null)
                {
                    game.net.data.CtoS.CSDivineGeneralStarUp_0x366 created;
                    obj = created = new game.net.data.CtoS.CSDivineGeneralStarUp_0x366();
                    ProtoReader.NoteObject((object) created, source);
                }
                obj.origin = source.ReadUInt32();
                break;
            case 2:
                if(obj == null)
                {
                    game.net.data.CtoS.CSDivineGeneralStarUp_0x366 created;
                    obj = created = new game.net.data.CtoS.CSDivineGeneralStarUp_0x366();
                    ProtoReader.NoteObject((object) created, source);
                }
                obj.treeid = source.ReadUInt32();
                break;
            case 3:
                if(obj == null)
                {
                    game.net.data.CtoS.CSDivineGeneralStarUp_0x366 created;
                    obj = created = new game.net.data.CtoS.CSDivineGeneralStarUp_0x366();
                    ProtoReader.NoteObject((object) created, source);
                }
                // ReadBoolean takes a varint and treats any nonzero value as true, matching the 0
                // or 1 that Write emits.
                obj.isgold = source.ReadBoolean();
                break;
            default:
                if(obj == null)
                {
                    game.net.data.CtoS.CSDivineGeneralStarUp_0x366 created;
                    obj = created = new game.net.data.CtoS.CSDivineGeneralStarUp_0x366();
                    ProtoReader.NoteObject((object) created, source);
                }
                source.AppendExtensionData((IExtensible) obj);
                break;
        }
    if(obj == null)
    {
        game.net.data.CtoS.CSDivineGeneralStarUp_0x366 created;
        obj = created = new game.net.data.CtoS.CSDivineGeneralStarUp_0x366();
        ProtoReader.NoteObject((object) created, source);
    }
    return obj;
}

/// <summary>
/// Empty message: only extension data, if any, is written after the type check.
/// </summary>
private static void Write(game.net.data.CtoS.CSMingyueQuestGold_0x367 obj, ProtoWriter dest)
{
    if((object) obj.GetType() != (object) typeof(game.net.data.CtoS.CSMingyueQuestGold_0x367)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSMingyueQuestGold_0x367), obj.GetType());
    ProtoWriter.AppendExtensionData((IExtensible) obj, dest);
}

/// <summary>
/// No mapped fields, so each field is routed into extension data; an input without fields still
/// returns a new instance.
/// </summary>
private static game.net.data.CtoS.CSMingyueQuestGold_0x367 Read(game.net.data.CtoS.CSMingyueQuestGold_0x367 obj, ProtoReader source)
{
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
    switch (fieldNumber)
        {
            default:
                if (obj == null)
                {
                    game.net.data.CtoS.CSMingyueQuestGold_0x367 created;
                    obj = created = new game.net.data.CtoS.CSMingyueQuestGold_0x367();
                    ProtoReader.NoteObject((object) created, source);
                }
                source.AppendExtensionData((IExtensible) obj);
                break;
        }
    if (obj == null)
    {
        game.net.data.CtoS.CSMingyueQuestGold_0x367 created;
        obj = created = new game.net.data.CtoS.CSMingyueQuestGold_0x367();
        ProtoReader.NoteObject((object) created, source);
    }
    return obj;
}

/// <summary>
/// idtroop goes out as field 1 with the Variant wire type, so small values such as 5 take a single
/// data byte: 0x08 0x05.
/// </summary>
private static void Write(game.net.data.CtoS.CSSealMonsterBattle_0x368 obj, ProtoWriter dest)
{
    if((object) obj.GetType() != (object) typeof(game.net.data.CtoS.CSSealMonsterBattle_0x368)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSSealMonsterBattle_0x368), obj.GetType());
        uint num = obj.idtroop;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(num, dest);
        ProtoWriter.AppendExtensionData((IExtensible) obj, dest);
}
/// <summary>
/// Reads idtroop from field 1 and stores any other field number as extension data, creating the
/// instance on first use.
/// </summary>
private static game.net.data.CtoS.CSSealMonsterBattle_0x368 Read(game.net.data.CtoS.CSSealMonsterBattle_0x368 obj, ProtoReader source)
{
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
        switch(fieldNumber)
        {
            case 1:
                if(obj == null)
                {
                    game.net.data.CtoS.CSSealMonsterBattle_0x368 created;
                    obj = created = new game.net.data.CtoS.CSSealMonsterBattle_0x368();
                    ProtoReader.NoteObject((object) created, source);
                }
                obj.idtroop = source.ReadUInt32();
                break;
            default:
                if(obj == null)
                {
                    game.net.data.CtoS.CSSealMonsterBattle_0x368 created;
                    obj = created = new game.net.data.CtoS.CSSealMonsterBattle_0x368();
                    ProtoReader.NoteObject((object) created, source);
                }
                source.AppendExtensionData((IExtensible) obj);
                break;
        }
    if(obj == null)
    {
        game.net.data.CtoS.CSSealMonsterBattle_0x368 created;
        obj = created = new game.net.data.CtoS.CSSealMonsterBattle_0x368();
        ProtoReader.NoteObject((object) created, source);
    }
    return obj;
}

/// <summary>
/// Writes finished as an unpacked repeated field, one field-1 header per element, so [true, false]
/// becomes 0x08 0x01 0x08 0x00; a null list and an empty list both write nothing for field 1 and
/// look the same on the wire.
/// </summary>
private static void Write(game.net.data.CtoS.CSSealMonsterRefresh_0x369 obj, ProtoWriter dest)
{
    if((object) obj.GetType() != (object) typeof(game.net.data.CtoS.CSSealMonsterRefresh_0x369)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSSealMonsterRefresh_0x369), obj.GetType());
    List<bool> boolList = obj.finished;
        if(boolList != null)
        {
        List<bool> items = boolList;
        // Iterates with the list's own enumerator, so changing the list while it is being written
        // throws InvalidOperationException.
        using(List<bool>.Enumerator enumerator = items.GetEnumerator())
        {
        while(enumerator.MoveNext())
        {
        bool current = enumerator.Current;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(current, dest);
        }
        }
        }

    ProtoWriter.AppendExtensionData((IExtensible) obj, dest);
}
/// <summary>
/// Field 1 may arrive repeatedly or in packed form; both paths below add to the same list, and the
/// header loop keeps going after the run ends.
/// </summary>
private static game.net.data.CtoS.CSSealMonsterRefresh_0x369 Read(game.net.data.CtoS.CSSealMonsterRefresh_0x369 obj, ProtoReader source)
{
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
        switch(fieldNumber)
        {
            case 1:
                if(obj == null)
                {
                    game.net.data.CtoS.CSSealMonsterRefresh_0x369 created;
                    obj = created = new game.net.data.CtoS.CSSealMonsterRefresh_0x369();
                    ProtoReader.NoteObject((object) created, source);
                }
                // Appends to the list already on obj when there is one, so merging into an
                // existing instance adds new elements after its current ones.
                List<bool> finished = obj.finished;
                if(finished == null)
                    finished = new List<bool>();
                // Accepts both encodings of a repeated bool: any wire type other than String is
                // the unpacked form with one value per header, while String is a packed,
                // length-prefixed run of varints.
                if(source.WireType != WireType.String)
                {
                    int num = source.FieldNumber;
                    // Reads the value under the current header first, then continues only while
                    // the next header carries the same field number; TryReadFieldHeader leaves any
                    // other header for the outer loop.
                    do
                    {
                        finished.Add(source.ReadBoolean());
                    }
                    while(source.TryReadFieldHeader(num));
                }
                else
                {
                    // In packed form the sub-item bounds the run, e.g. 0x0A 0x02 0x01 0x00 holds
                    // two bools, true then false, and HasSubValue turns false at the end of those
                    // two bytes.
                    SubItemToken subItemToken = ProtoReader.StartSubItem(source);
                    while(ProtoReader.HasSubValue(WireType.Variant, source))
                        finished.Add(source.ReadBoolean());
                    // EndSubItem must pair with the StartSubItem above so the reader returns to
                    // the enclosing message's position before the next header is read.
                    ProtoReader.EndSubItem(subItemToken, source);
                }
                break;
            default:
                if(obj == null)
                {
                    game.net.data.CtoS.CSSealMonsterRefresh_0x369 created;
                    obj = created = new game.net.data.CtoS.CSSealMonsterRefresh_0x369();
                    ProtoReader.NoteObject((object) created, source);
                }
                source.AppendExtensionData((IExtensible) obj);
                break;
        }
    if(obj == null)
    {
        game.net.data.CtoS.CSSealMonsterRefresh_0x369 created;
        obj = created = new game.net.data.CtoS.CSSealMonsterRefresh_0x369();
        ProtoReader.NoteObject((object) created, source);
    }
    return obj;
}

/// <summary>
/// spot is written as an unsigned varint and genid as SignedVariant, the zigzag form that keeps
/// small negatives short: -1 encodes as 1, 1 as 2, and -3 as 5.
/// </summary>
private static void Write(game.net.data.CtoS.ConvoySpot obj, ProtoWriter dest)
{
    if((object) obj.GetType() != (object) typeof(game.net.data.CtoS.ConvoySpot)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.ConvoySpot), obj.GetType());
        uint num = obj.spot;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(num, dest);
        int genid = obj.genid;
        ProtoWriter.WriteFieldHeader(2, WireType.SignedVariant, dest);
        ProtoWriter.WriteInt32(genid, dest);
        ProtoWriter.AppendExtensionData((IExtensible) obj, dest);
}
/// <summary>
/// Used both on its own and by the formation reader, which passes null and wraps each call in a
/// sub-item so the header loop stops at the spot's end.
/// </summary>
private static game.net.data.CtoS.ConvoySpot Read(game.net.data.CtoS.ConvoySpot obj, ProtoReader source)
{
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
        switch(fieldNumber)
        {
            case 1:
                if(obj == null)
                {
                    game.net.data.CtoS.ConvoySpot created;
                    obj = created = new game.net.data.CtoS.ConvoySpot();
                    ProtoReader.NoteObject((object) created, source);
                }
                obj.spot = source.ReadUInt32();
                break;
            case 2:
                if(obj == null)
                {
                    game.net.data.CtoS.ConvoySpot created;
                    obj = created = new game.net.data.CtoS.ConvoySpot();
                    ProtoReader.NoteObject((object) created, source);
                }
                game.net.data.CtoS.ConvoySpot convoySpot = obj;
                // Hint marks this varint as zigzag-encoded so ReadInt32 turns the wire value 5
                // back into -3; without it the raw 5 would be stored as the number.
                source.Hint(WireType.SignedVariant);
                int num = source.ReadInt32();
                convoySpot.genid = num;
                break;
            default:
                if(obj == null)
                {
                    game.net.data.CtoS.ConvoySpot created;
                    obj = created = new game.net.data.CtoS.ConvoySpot();
                    ProtoReader.NoteObject((object) created, source);
                }
                source.AppendExtensionData((IExtensible) obj);
                break;
        }
    if(obj == null)
    {
        game.net.data.CtoS.ConvoySpot created;
        obj = created = new game.net.data.CtoS.ConvoySpot();
        ProtoReader.NoteObject((object) created, source);
    }
    return obj;
}

/// <summary>
/// Writes each spot as its own field-1 entry with the String wire type; a spot of 2 with genid 0
/// comes out as 0x0A 0x04 0x08 0x02 0x10 0x00, with the length byte counting the four nested bytes.
/// </summary>
private static void Write(game.net.data.CtoS.CSConvoyFormationSet_0x36A obj, ProtoWriter dest)
{
    if((object) obj.GetType() != (object) typeof(game.net.data.CtoS.CSConvoyFormationSet_0x36A)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSConvoyFormationSet_0x36A), obj.GetType());
    List<game.net.data.CtoS.ConvoySpot> convoySpotList = obj.spots;
        if(convoySpotList != null)
        {
        List<game.net.data.CtoS.ConvoySpot> items = convoySpotList;
        using(List<game.net.data.CtoS.ConvoySpot>.Enumerator enumerator = items.GetEnumerator())
        {
        while(enumerator.MoveNext())
        {
            game.net.data.CtoS.ConvoySpot current = enumerator.Current;
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            // StartSubItem and EndSubItem frame the nested bytes with their length prefix; the
            // pair must stay balanced around the nested Write or the outer message is corrupted.
            SubItemToken subItemToken = ProtoWriter.StartSubItem((object) current, dest);
            // Calls the ConvoySpot overload, which repeats the exact-type check on each element
            // before writing its two fields.
            Write(current, dest);
            ProtoWriter.EndSubItem(subItemToken, dest);
        }
        }
        }

    ProtoWriter.AppendExtensionData((IExtensible) obj, dest);
}
/// <summary>
/// Spots arrive as repeated length-delimited sub-messages under field 1, each decoded by the
/// ConvoySpot reader.
/// </summary>
private static game.net.data.CtoS.CSConvoyFormationSet_0x36A Read(game.net.data.CtoS.CSConvoyFormationSet_0x36A obj, ProtoReader source)
{
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
        switch(fieldNumber)
        {
            case 1:
                if(obj == null)
                {
                    game.net.data.CtoS.CSConvoyFormationSet_0x36A created;
                    obj = created = new game.net.data.CtoS.CSConvoyFormationSet_0x36A();
                    ProtoReader.NoteObject((object) created, source);
                }
                List<game.net.data.CtoS.ConvoySpot> spots = obj.spots;
                if(spots == null)
                    spots = new List<game.net.data.CtoS.ConvoySpot>();
                // Reads one spot per header for as long as the next header is still field 1; a
                // different field number hands control back to the outer loop.
                int num = source.FieldNumber;
                do
                {
                    List<game.net.data.CtoS.ConvoySpot> convoySpotList = spots;
                    // StartSubItem limits the spot reader to this element's length-prefixed bytes,
                    // so its own header loop ends at the element boundary instead of consuming the
                    // parent's next fields.
                    SubItemToken subItemToken = ProtoReader.StartSubItem(source);
                    // Passing null makes each element a fresh ConvoySpot, and the spot reader
                    // returns one even when the nested message is empty.
                    game.net.data.CtoS.ConvoySpot convoySpot = Read((game.net.data.CtoS.ConvoySpot) null, source);
                    ProtoReader.EndSubItem(subItemToken, source);
                    convoySpotList.Add(convoySpot);
                }
                while(source.TryReadFieldHeader(num));
                break;
            default:
                if(obj == null)
                {
                    game.net.data.CtoS.CSConvoyFormationSet_0x36A created;
                    obj = created = new game.net.data.CtoS.CSConvoyFormationSet_0x36A();
                    ProtoReader.NoteObject((object) created, source);
                }
                source.AppendExtensionData((IExtensible) obj);
                break;
        }
    if(obj == null)
    {
        game.net.data.CtoS.CSConvoyFormationSet_0x36A created;
        obj = created = new game.net.data.CtoS.CSConvoyFormationSet_0x36A();
        ProtoReader.NoteObject((object) created, source);
    }
    return obj;
}

/// <summary>
/// Empty message: the type check runs and then only extension data can produce output.
/// </summary>
private static void Write(game.net.data.CtoS.CSConvoyStart_0x36B obj, ProtoWriter dest)
{
    if((object) obj.GetType() != (object) typeof(game.net.data.CtoS.CSConvoyStart_0x36B)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSConvoyStart_0x36B), obj.GetType());
    ProtoWriter.AppendExtensionData((IExtensible) obj, dest);
}

/// <summary>
/// All incoming fields are unmapped and end up in extension data; empty input still returns a new
/// instance.
/// </summary>
private static game.net.data.CtoS.CSConvoyStart_0x36B Read(game.net.data.CtoS.CSConvoyStart_0x36B obj, ProtoReader source)
{
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
    switch (fieldNumber)
        {
            default:
                if (obj == null)
                {
                    game.net.data.CtoS.CSConvoyStart_0x36B created;
                    obj = created = new game.net.data.CtoS.CSConvoyStart_0x36B();
                    ProtoReader.NoteObject((object) created, source);
                }
                source.AppendExtensionData((IExtensible) obj);
                break;
        }
    if (obj == null)
    {
        game.net.data.CtoS.CSConvoyStart_0x36B created;
        obj = created = new game.net.data.CtoS.CSConvoyStart_0x36B();
        ProtoReader.NoteObject((object) created, source);
    }
    return obj;
}

/// <summary>
/// isopenui is written as field 1 on every call, so false still sends the two bytes 0x08 0x00.
/// </summary>
private static void Write(game.net.data.CtoS.CSConvoyRefresh_0x36C obj, ProtoWriter dest)
{
    if((object) obj.GetType() != (object) typeof(game.net.data.CtoS.CSConvoyRefresh_0x36C)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSConvoyRefresh_0x36C), obj.GetType());
        bool isopenui = obj.isopenui;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteBoolean(isopenui, dest);
        ProtoWriter.AppendExtensionData((IExtensible) obj, dest);
}
/// <summary>
/// Reads isopenui from field 1 and keeps unknown fields as extension data, creating the instance
/// lazily.
/// </summary>
private static game.net.data.CtoS.CSConvoyRefresh_0x36C Read(game.net.data.CtoS.CSConvoyRefresh_0x36C obj, ProtoReader source)
{
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
        switch(fieldNumber)
        {
            case 1:
                if(obj == null)
                {
                    game.net.data.CtoS.CSConvoyRefresh_0x36C created;
                    obj = created = new game.net.data.CtoS.CSConvoyRefresh_0x36C();
                    ProtoReader.NoteObject((object) created, source);
                }
                obj.isopenui = source.ReadBoolean();
                break;
            default:
                if(obj == null)
                {
                    game.net.data.CtoS.CSConvoyRefresh_0x36C created;
                    obj = created = new game.net.data.CtoS.CSConvoyRefresh_0x36C();
                    ProtoReader.NoteObject((object) created, source);
                }
                source.AppendExtensionData((IExtensible) obj);
                break;
        }
    if(obj == null)
    {
        game.net.data.CtoS.CSConvoyRefresh_0x36C created;
        obj = created = new game.net.data.CtoS.CSConvoyRefresh_0x36C();
        ProtoReader.NoteObject((object) created, source);
    }
    return obj;
}

/// <summary>
/// Empty message: only carried extension data is written.
/// </summary>
private static void Write(game.net.data.CtoS.CSConvoyReward_0x36D obj, ProtoWriter dest)
{
    if((object) obj.GetType() != (object) typeof(game.net.data.CtoS.CSConvoyReward_0x36D)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSConvoyReward_0x36D), obj.GetType());
    ProtoWriter.AppendExtensionData((IExtensible) obj, dest);
}

/// <summary>
/// No mapped fields, so every field goes to extension data; input with no fields yields a new
/// instance.
/// </summary>
private static game.net.data.CtoS.CSConvoyReward_0x36D Read(game.net.data.CtoS.CSConvoyReward_0x36D obj, ProtoReader source)
{
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
    switch (fieldNumber)
        {
            default:
                if (obj == null)
                {
                    game.net.data.CtoS.CSConvoyReward_0x36D created;
                    obj = created = new game.net.data.CtoS.CSConvoyReward_0x36D();
                    ProtoReader.NoteObject((object) created, source);
                }
                source.AppendExtensionData((IExtensible) obj);
                break;
        }
    if (obj == null)
    {
        game.net.data.CtoS.CSConvoyReward_0x36D created;
        obj = created = new game.net.data.CtoS.CSConvoyReward_0x36D();
        ProtoReader.NoteObject((object) created, source);
    }
    return obj;
}

/// <summary>
/// iduser is a 64-bit unsigned varint, which takes from one byte up to ten for the largest ids, and
/// isforce follows as a 0 or 1 varint in field 2.
/// </summary>
private static void Write(game.net.data.CtoS.CSConvoyRob_0x36E obj, ProtoWriter dest)
{
    if((object) obj.GetType() != (object) typeof(game.net.data.CtoS.CSConvoyRob_0x36E)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSConvoyRob_0x36E), obj.GetType());
        ulong num = obj.iduser;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteUInt64(num, dest);
        bool isforce = obj.isforce;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteBoolean(isforce, dest);
        ProtoWriter.AppendExtensionData((IExtensible) obj, dest);
}
/// <summary>
/// Reads iduser with ReadUInt64 to match the 64-bit write and isforce as a bool; a repeated field
/// number leaves the last value read.
/// </summary>
private static game.net.data.CtoS.CSConvoyRob_0x36E Read(game.net.data.CtoS.CSConvoyRob_0x36E obj, ProtoReader source)
{
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
        switch(fieldNumber)
        {
            case 1:
                if(obj == null)
                {
                    game.net.data.CtoS.CSConvoyRob_0x36E created;
                    obj = created = new game.net.data.CtoS.CSConvoyRob_0x36E();
                    ProtoReader.NoteObject((object) created, source);
                }
                obj.iduser = source.ReadUInt64();
                break;
            case 2:
                if(obj == null)
                {
                    game.net.data.CtoS.CSConvoyRob_0x36E created;
                    obj = created = new game.net.data.CtoS.CSConvoyRob_0x36E();
                    ProtoReader.NoteObject((object) created, source);
                }
                obj.isforce = source.ReadBoolean();
                break;
            default:
                if(obj == null)
                {
                    game.net.data.CtoS.CSConvoyRob_0x36E created;
                    obj = created = new game.net.data.CtoS.CSConvoyRob_0x36E();
                    ProtoReader.NoteObject((object) created, source);
                }
                source.AppendExtensionData((IExtensible) obj);
                break;
        }
    if(obj == null)
    {
        game.net.data.CtoS.CSConvoyRob_0x36E created;
        obj = created = new game.net.data.CtoS.CSConvoyRob_0x36E();
        ProtoReader.NoteObject((object) created, source);
    }
    return obj;
}

/// <summary>
/// Empty message: only extension data, if any, follows the type check.
/// </summary>
private static void Write(game.net.data.CtoS.CSConvoyEnd_0x36F obj, ProtoWriter dest)
{
    if((object) obj.GetType() != (object) typeof(game.net.data.CtoS.CSConvoyEnd_0x36F)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSConvoyEnd_0x36F), obj.GetType());
    ProtoWriter.AppendExtensionData((IExtensible) obj, dest);
}

/// <summary>
/// Every field read here is unmapped and kept as extension data; an empty payload still returns a
/// new instance.
/// </summary>
private static game.net.data.CtoS.CSConvoyEnd_0x36F Read(game.net.data.CtoS.CSConvoyEnd_0x36F obj, ProtoReader source)
{
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
    switch (fieldNumber)
        {
            default:
                if (obj == null)
                {
                    game.net.data.CtoS.CSConvoyEnd_0x36F created;
                    obj = created = new game.net.data.CtoS.CSConvoyEnd_0x36F();
                    ProtoReader.NoteObject((object) created, source);
                }
                source.AppendExtensionData((IExtensible) obj);
                break;
        }
    if (obj == null)
    {
        game.net.data.CtoS.CSConvoyEnd_0x36F created;
        obj = created = new game.net.data.CtoS.CSConvoyEnd_0x36F();
        ProtoReader.NoteObject((object) created, source);
    }
    return obj;
}

/// <summary>
/// Empty message: writes nothing beyond any extension data the object carries.
/// </summary>
private static void Write(game.net.data.CtoS.CSSealMonsterKillall_0x370 obj, ProtoWriter dest)
{
    if((object) obj.GetType() != (object) typeof(game.net.data.CtoS.CSSealMonsterKillall_0x370)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSSealMonsterKillall_0x370), obj.GetType());
    ProtoWriter.AppendExtensionData((IExtensible) obj, dest);
}

/// <summary>
/// With no mapped fields, each incoming field is stored as extension data; input without fields
/// gets a new instance after the loop.
/// </summary>
private static game.net.data.CtoS.CSSealMonsterKillall_0x370 Read(game.net.data.CtoS.CSSealMonsterKillall_0x370 obj, ProtoReader source)
{
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
    switch (fieldNumber)
        {
            default:
                if (obj == null)
                {
                    game.net.data.CtoS.CSSealMonsterKillall_0x370 created;
                    obj = created = new game.net.data.CtoS.CSSealMonsterKillall_0x370();
                    ProtoReader.NoteObject((object) created, source);
                }
                source.AppendExtensionData((IExtensible) obj);
                break;
        }
    if (obj == null)
    {
        game.net.data.CtoS.CSSealMonsterKillall_0x370 created;
        obj = created = new game.net.data.CtoS.CSSealMonsterKillall_0x370();
        ProtoReader.NoteObject((object) created, source);
    }
    return obj;
}

/// <summary>
/// Empty message of the same shape as the others: the exact-type check, then only carried extension
/// data.
/// </summary>
private static void Write(game.net.data.CtoS.CSConvoyBuyRob_0x372 obj, ProtoWriter dest)
{
    if((object) obj.GetType() != (object) typeof(game.net.data.CtoS.CSConvoyBuyRob_0x372)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSConvoyBuyRob_0x372), obj.GetType());
    ProtoWriter.AppendExtensionData((IExtensible) obj, dest);
}

}
