/*
 * Converts several game data records to and from the protocol buffer wire format, as partial
 * members of a protobuf-net TypeModel. Each Write method checks the exact runtime type, then emits
 * fields in ascending field-number order, skipping zero numbers and null or empty strings. After
 * those fields it appends any extension data the object carries. Each Read method loops over field
 * headers until the reader reports the end of the message, assigning each known field by number.
 * Unknown fields go into extension data, so a Read followed by a Write keeps fields this code has
 * no case for.
 */
using System;
using ProtoBuf.Meta;
using ProtoBuf;
using static ProtoBuf.ProtoReader;
public sealed partial class DBTSerializer2 : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Decodes one chest item message into obj, or into a new instance if obj is null, and returns
    /// it. Fields may arrive in any order. A field number that appears twice is assigned twice, so
    /// the later value wins. Because an existing obj is filled in place, any field absent from the
    /// stream keeps the value obj already had.
    /// </summary>
    private static game.net.data.StoC.db_nation_rank_chest_item Read(game.net.data.StoC.db_nation_rank_chest_item obj, ProtoReader reader)
    {
        int fieldNumber;
        // ReadFieldHeader returns 0 at the end of the current message or group, which ends the
        // loop; any positive value is a field number to dispatch on.
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    // The instance is created only once a field actually arrives. NoteObject
                    // registers it with the reader before any value is stored, and every case
                    // repeats this check so that whichever field comes first triggers it.
                    if(obj==null)NoteObject(obj=new game.net.data.StoC.db_nation_rank_chest_item(), reader);
                    obj.id = reader.ReadUInt32();
                    break;
                case 2:
                    if(obj==null)NoteObject(obj=new game.net.data.StoC.db_nation_rank_chest_item(), reader);
                    obj.idchest = reader.ReadUInt32();
                    break;
                case 3:
                    if(obj==null)NoteObject(obj=new game.net.data.StoC.db_nation_rank_chest_item(), reader);
                    // Hint changes the pending varint to a zigzag (signed) varint before
                    // ReadInt32. Without it, a value sent as zigzag would decode wrongly, for
                    // example a wire 1 would read as 1 instead of -1.
                    reader.Hint(WireType.SignedVariant);
                    obj.param0 = reader.ReadInt32();
                    break;
                case 4:
                    if(obj==null)NoteObject(obj=new game.net.data.StoC.db_nation_rank_chest_item(), reader);
                    reader.Hint(WireType.SignedVariant);
                    obj.param1 = reader.ReadInt32();
                    break;
                case 5:
                    if(obj==null)NoteObject(obj=new game.net.data.StoC.db_nation_rank_chest_item(), reader);
                    obj.idtreasure_type = reader.ReadUInt32();
                    break;
                case 6:
                    if(obj==null)NoteObject(obj=new game.net.data.StoC.db_nation_rank_chest_item(), reader);
                    obj.fragment = reader.ReadUInt32();
                    break;
                case 7:
                    if(obj==null)NoteObject(obj=new game.net.data.StoC.db_nation_rank_chest_item(), reader);
                    obj.fragment_max = reader.ReadUInt32();
                    break;
                case 8:
                    if(obj==null)NoteObject(obj=new game.net.data.StoC.db_nation_rank_chest_item(), reader);
                    // Booleans travel as plain varints, so no Hint is needed; ReadBoolean accepts
                    // the varint directly.
                    obj.iswhole = reader.ReadBoolean();
                    break;
                case 9:
                    if(obj==null)NoteObject(obj=new game.net.data.StoC.db_nation_rank_chest_item(), reader);
                    obj.isspecial = reader.ReadBoolean();
                    break;
                case 10:
                    if(obj==null)NoteObject(obj=new game.net.data.StoC.db_nation_rank_chest_item(), reader);
                    obj.isreserve = reader.ReadBoolean();
                    break;
                case 11:
                    if(obj==null)NoteObject(obj=new game.net.data.StoC.db_nation_rank_chest_item(), reader);
                    obj.isvisible = reader.ReadBoolean();
                    break;
                case 12:
                    if(obj==null)NoteObject(obj=new game.net.data.StoC.db_nation_rank_chest_item(), reader);
                    obj.weight = reader.ReadUInt32();
                    break;
                case 13:
                    if(obj==null)NoteObject(obj=new game.net.data.StoC.db_nation_rank_chest_item(), reader);
                    obj.quality = reader.ReadUInt32();
                    break;
                default:
                    // Any field number without a case lands here. It still needs a target object,
                    // because AppendExtensionData stores the raw field on obj.
                    if(obj==null)NoteObject(obj=new game.net.data.StoC.db_nation_rank_chest_item(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        // An empty message has no fields, so the loop body never runs; this line makes sure Read
        // still returns an object rather than null.
        if(obj==null)NoteObject(obj=new game.net.data.StoC.db_nation_rank_chest_item(), reader);
        return obj;
    }
    /// <summary>
    /// Encodes a system tip into the writer. obj must be non-null, because GetType is called on it
    /// unconditionally. Every numeric field is written only when it is non-zero, and the string
    /// only when it is non-empty. When a Read merges into an existing object, a zero sent from here
    /// therefore never overwrites a non-zero value already held there.
    /// </summary>
    private static void Write(game.net.data.StoC.db_new_system_tip obj, ProtoWriter writer)
    {
        // Only the exact type is accepted. A subclass instance throws here instead of being
        // written with its extra members silently dropped.
        if (obj.GetType() != typeof(game.net.data.StoC.db_new_system_tip)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_new_system_tip), obj.GetType());
        uint id = obj.id;
        // A zero value is left off the wire entirely, which keeps the message short. On reading,
        // an absent field is simply not assigned.
        if(id!=0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(id, writer);
        }
        uint _idcampaign = obj.idcampaign;
        if(_idcampaign!=0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(_idcampaign, writer);
        }
        uint _idtroop = obj.idtroop;
        if(_idtroop!=0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(_idtroop, writer);
        }
        uint _idskill = obj.idskill;
        if(_idskill!=0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(_idskill, writer);
        }
        int _tiptype = obj.tiptype;
        // tiptype is signed, so it uses zigzag encoding. With that encoding -1 takes one byte
        // (wire value 1), whereas a plain varint for a negative int would take ten bytes.
        if(_tiptype!=0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(_tiptype, writer);
        }
        uint _param = obj.param;
        if(_param!=0)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(_param, writer);
        }
        uint _level = obj.level;
        if(_level!=0)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(_level, writer);
        }
        uint _chapter = obj.chapter;
        if(_chapter!=0)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(_chapter, writer);
        }
        uint _chapterpoint = obj.chapterpoint;
        if(_chapterpoint!=0)
        {
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(_chapterpoint, writer);
        }
        string desc = obj.desc;
        // Both null and empty strings are omitted, so a reader cannot tell them apart from this
        // output.
        if(desc!=null && desc!="")
        {
            ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
            ProtoWriter.WriteString(desc, writer);
        }
        // This comes after every known field, so any unknown fields kept by a previous Read are
        // re-emitted behind them.
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Mirror of the system tip Write above: the same field numbers and wire types. Field 5 is read
    /// with a zigzag Hint to match the SignedVariant used when writing it.
    /// </summary>
    private static game.net.data.StoC.db_new_system_tip Read(game.net.data.StoC.db_new_system_tip obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if(obj==null)NoteObject(obj=new game.net.data.StoC.db_new_system_tip(), reader);
                    obj.id = reader.ReadUInt32();
                    break;
                case 2:
                    if(obj==null)NoteObject(obj=new game.net.data.StoC.db_new_system_tip(), reader);
                    obj.idcampaign = reader.ReadUInt32();
                    break;
                case 3:
                    if(obj==null)NoteObject(obj=new game.net.data.StoC.db_new_system_tip(), reader);
                    obj.idtroop = reader.ReadUInt32();
                    break;
                case 4:
                    if(obj==null)NoteObject(obj=new game.net.data.StoC.db_new_system_tip(), reader);
                    obj.idskill = reader.ReadUInt32();
                    break;
                case 5:
                    if(obj==null)NoteObject(obj=new game.net.data.StoC.db_new_system_tip(), reader);
                    reader.Hint(WireType.SignedVariant);
                    obj.tiptype = reader.ReadInt32();
                    break;
                case 6:
                    if(obj==null)NoteObject(obj=new game.net.data.StoC.db_new_system_tip(), reader);
                    obj.param = reader.ReadUInt32();
                    break;
                case 7:
                    if(obj==null)NoteObject(obj=new game.net.data.StoC.db_new_system_tip(), reader);
                    obj.level = reader.ReadUInt32();
                    break;
                case 8:
                    if(obj==null)NoteObject(obj=new game.net.data.StoC.db_new_system_tip(), reader);
                    obj.chapter = reader.ReadUInt32();
                    break;
                case 9:
                    if(obj==null)NoteObject(obj=new game.net.data.StoC.db_new_system_tip(), reader);
                    obj.chapterpoint = reader.ReadUInt32();
                    break;
                case 10:
                    if(obj==null)NoteObject(obj=new game.net.data.StoC.db_new_system_tip(), reader);
                    string desc = reader.ReadString();
                    // A null result from ReadString leaves whatever desc already held, instead of
                    // clearing it.
                    if(desc != null)obj.desc = desc;;
                    break;
                default:
                    if(obj==null)NoteObject(obj=new game.net.data.StoC.db_new_system_tip(), reader);
                    // Unknown numbers, such as anything above 10, are kept as extension data
                    // instead of being dropped.
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        // Guarantees a non-null result even for a zero-length message.
        if(obj==null)NoteObject(obj=new game.net.data.StoC.db_new_system_tip(), reader);
        return obj;
    }
    /// <summary>
    /// Encodes a tip icon: two unsigned ids as plain varints and two strings as length-delimited
    /// fields. Zero ids and null or empty strings are skipped, and extension data is appended last.
    /// </summary>
    private static void Write(game.net.data.StoC.db_new_system_tip_icon obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(game.net.data.StoC.db_new_system_tip_icon)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_new_system_tip_icon), obj.GetType());
        uint id = obj.id;
        if(id!=0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(id, writer);
        }
        uint _idicon = obj.idicon;
        if(_idicon!=0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(_idicon, writer);
        }
        string name = obj.name;
        // A null check comes first, then a comparison with the empty string, so an empty name
        // produces no field 3 at all.
        if(name!=null && name!="")
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(name, writer);
        }
        string _texname = obj.texname;
        if(_texname!=null && _texname!="")
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            ProtoWriter.WriteString(_texname, writer);
        }
        // Appending extension data after field 4 keeps the round trip intact for fields this code
        // does not know.
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Decodes a tip icon, merging into obj when one is supplied. The two string fields are
    /// assigned only when ReadString yields non-null, and the two numeric ids are assigned
    /// unconditionally whenever their field appears.
    /// </summary>
    private static game.net.data.StoC.db_new_system_tip_icon Read(game.net.data.StoC.db_new_system_tip_icon obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if(obj==null)NoteObject(obj=new game.net.data.StoC.db_new_system_tip_icon(), reader);
                    obj.id = reader.ReadUInt32();
                    break;
                case 2:
                    if(obj==null)NoteObject(obj=new game.net.data.StoC.db_new_system_tip_icon(), reader);
                    obj.idicon = reader.ReadUInt32();
                    break;
                case 3:
                    if(obj==null)NoteObject(obj=new game.net.data.StoC.db_new_system_tip_icon(), reader);
                    string name = reader.ReadString();
                    // The null guard keeps an earlier name if the reader returns null.
                    if(name != null)obj.name = name;;
                    break;
                case 4:
                    if(obj==null)NoteObject(obj=new game.net.data.StoC.db_new_system_tip_icon(), reader);
                    string texname = reader.ReadString();
                    if(texname != null)obj.texname = texname;;
                    break;
                default:
                    if(obj==null)NoteObject(obj=new game.net.data.StoC.db_new_system_tip_icon(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if(obj==null)NoteObject(obj=new game.net.data.StoC.db_new_system_tip_icon(), reader);
        return obj;
    }
    /// <summary>
    /// Encodes a newbie days award: an unsigned day count plus two groups, each holding a type
    /// string, a signed param and a signed amount. The signed values use zigzag, so a negative
    /// amount such as -5 goes on the wire as 9 and stays a single byte.
    /// </summary>
    private static void Write(game.net.data.StoC.db_newbie_days_award obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(game.net.data.StoC.db_newbie_days_award)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_newbie_days_award), obj.GetType());
        uint days = obj.days;
        if(days!=0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(days, writer);
        }
        string _award1_type = obj.award1_type;
        // An empty type string is treated the same as null and omitted, so field 2 appears only
        // for a non-empty type.
        if(_award1_type!=null && _award1_type!="")
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(_award1_type, writer);
        }
        int _award1_param = obj.award1_param;
        // A zero param is not written. A reader therefore cannot tell an explicit 0 from a missing
        // field.
        if(_award1_param!=0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(_award1_param, writer);
        }
        int _award1_amount = obj.award1_amount;
        if(_award1_amount!=0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(_award1_amount, writer);
        }
        string _award2_type = obj.award2_type;
        if(_award2_type!=null && _award2_type!="")
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            ProtoWriter.WriteString(_award2_type, writer);
        }
        int _award2_param = obj.award2_param;
        if(_award2_param!=0)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(_award2_param, writer);
        }
        int _award2_amount = obj.award2_amount;
        if(_award2_amount!=0)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(_award2_amount, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Decodes a newbie days award. The field numbers line up with Write: 1 is days, 2 to 4 are the
    /// first group, and 5 to 7 are the second group. Each signed field gets a zigzag Hint before
    /// ReadInt32.
    /// </summary>
    private static game.net.data.StoC.db_newbie_days_award Read(game.net.data.StoC.db_newbie_days_award obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if(obj==null)NoteObject(obj=new game.net.data.StoC.db_newbie_days_award(), reader);
                    obj.days = reader.ReadUInt32();
                    break;
                case 2:
                    if(obj==null)NoteObject(obj=new game.net.data.StoC.db_newbie_days_award(), reader);
                    string award1_type = reader.ReadString();
                    if(award1_type != null)obj.award1_type = award1_type;;
                    break;
                case 3:
                    if(obj==null)NoteObject(obj=new game.net.data.StoC.db_newbie_days_award(), reader);
                    // This Hint must match the SignedVariant written for field 3. If it were
                    // dropped, a wire value of 3 would read as 3 instead of -2.
                    reader.Hint(WireType.SignedVariant);
                    obj.award1_param = reader.ReadInt32();
                    break;
                case 4:
                    if(obj==null)NoteObject(obj=new game.net.data.StoC.db_newbie_days_award(), reader);
                    reader.Hint(WireType.SignedVariant);
                    obj.award1_amount = reader.ReadInt32();
                    break;
                case 5:
                    if(obj==null)NoteObject(obj=new game.net.data.StoC.db_newbie_days_award(), reader);
                    string award2_type = reader.ReadString();
                    if(award2_type != null)obj.award2_type = award2_type;;
                    break;
                case 6:
                    if(obj==null)NoteObject(obj=new game.net.data.StoC.db_newbie_days_award(), reader);
                    reader.Hint(WireType.SignedVariant);
                    obj.award2_param = reader.ReadInt32();
                    break;
                case 7:
                    if(obj==null)NoteObject(obj=new game.net.data.StoC.db_newbie_days_award(), reader);
                    reader.Hint(WireType.SignedVariant);
                    obj.award2_amount = reader.ReadInt32();
                    break;
                default:
                    if(obj==null)NoteObject(obj=new game.net.data.StoC.db_newbie_days_award(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if(obj==null)NoteObject(obj=new game.net.data.StoC.db_newbie_days_award(), reader);
        return obj;
    }
    /// <summary>
    /// Encodes a newbie formation: a signed id and eight signed slot values, fields 1 through 9,
    /// all zigzag varints. Any slot equal to 0 is omitted, so a formation with only spot1 set
    /// writes just fields 1 and 2 plus any extension data.
    /// </summary>
    private static void Write(game.net.data.StoC.db_newbie_formation obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(game.net.data.StoC.db_newbie_formation)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_newbie_formation), obj.GetType());
        // Even the id is signed here, unlike the unsigned ids in the other records. Its reader
        // must therefore hint SignedVariant too.
        int id = obj.id;
        if(id!=0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(id, writer);
        }
        int spot1 = obj.spot1;
        if(spot1!=0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(spot1, writer);
        }
        int spot2 = obj.spot2;
        if(spot2!=0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(spot2, writer);
        }
        int spot3 = obj.spot3;
        if(spot3!=0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(spot3, writer);
        }
        int spot4 = obj.spot4;
        if(spot4!=0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(spot4, writer);
        }
        int spot5 = obj.spot5;
        if(spot5!=0)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(spot5, writer);
        }
        int spot6 = obj.spot6;
        if(spot6!=0)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(spot6, writer);
        }
        int spot7 = obj.spot7;
        if(spot7!=0)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(spot7, writer);
        }
        int spot8 = obj.spot8;
        if(spot8!=0)
        {
            ProtoWriter.WriteFieldHeader(9, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(spot8, writer);
        }
        // Extension data goes after field 9, keeping the field numbers in ascending order.
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Decodes a newbie formation. Every known field is a zigzag signed int, so each case hints
    /// SignedVariant before reading. A slot missing from the stream keeps its prior value in obj.
    /// </summary>
    private static game.net.data.StoC.db_newbie_formation Read(game.net.data.StoC.db_newbie_formation obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if(obj==null)NoteObject(obj=new game.net.data.StoC.db_newbie_formation(), reader);
                    // Zigzag decoding is required because Write sent id as SignedVariant. For
                    // example, a wire value of 4 decodes to 2.
                    reader.Hint(WireType.SignedVariant);
                    obj.id = reader.ReadInt32();
                    break;
                case 2:
                    if(obj==null)NoteObject(obj=new game.net.data.StoC.db_newbie_formation(), reader);
                    reader.Hint(WireType.SignedVariant);
                    obj.spot1 = reader.ReadInt32();
                    break;
                case 3:
                    if(obj==null)NoteObject(obj=new game.net.data.StoC.db_newbie_formation(), reader);
                    reader.Hint(WireType.SignedVariant);
                    obj.spot2 = reader.ReadInt32();
                    break;
                case 4:
                    if(obj==null)NoteObject(obj=new game.net.data.StoC.db_newbie_formation(), reader);
                    reader.Hint(WireType.SignedVariant);
                    obj.spot3 = reader.ReadInt32();
                    break;
                case 5:
                    if(obj==null)NoteObject(obj=new game.net.data.StoC.db_newbie_formation(), reader);
                    reader.Hint(WireType.SignedVariant);
                    obj.spot4 = reader.ReadInt32();
                    break;
                case 6:
                    if(obj==null)NoteObject(obj=new game.net.data.StoC.db_newbie_formation(), reader);
                    reader.Hint(WireType.SignedVariant);
                    obj.spot5 = reader.ReadInt32();
                    break;
                case 7:
                    if(obj==null)NoteObject(obj=new game.net.data.StoC.db_newbie_formation(), reader);
                    reader.Hint(WireType.SignedVariant);
                    obj.spot6 = reader.ReadInt32();
                    break;
                case 8:
                    if(obj==null)NoteObject(obj=new game.net.data.StoC.db_newbie_formation(), reader);
                    reader.Hint(WireType.SignedVariant);
                    obj.spot7 = reader.ReadInt32();
                    break;
                case 9:
                    if(obj==null)NoteObject(obj=new game.net.data.StoC.db_newbie_formation(), reader);
                    reader.Hint(WireType.SignedVariant);
                    obj.spot8 = reader.ReadInt32();
                    break;
                default:
                    // Field numbers above 9 end up here and are preserved for the next Write.
                    if(obj==null)NoteObject(obj=new game.net.data.StoC.db_newbie_formation(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        // A message with no fields still yields a new formation instead of null.
        if(obj==null)NoteObject(obj=new game.net.data.StoC.db_newbie_formation(), reader);
        return obj;
    }
}
