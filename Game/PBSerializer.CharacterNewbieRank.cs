/*
 * Reads and writes several game data messages in the protobuf wire format by calling the ProtoBuf
 * reader and writer directly, one static Write and one static Read per message type. Each Write
 * first refuses subclasses. It then emits only non-default members, in ascending field-number
 * order, and finally appends any unknown fields kept on the object. Each Read loops over field
 * headers until the reader reports the end of the message. It creates the target object lazily and
 * registers it with the reader, and it stores unrecognised fields on the object so that a later
 * Write can emit them again. Read and Write for the same type must agree on field numbers and on
 * signed versus unsigned encoding, or values will not round-trip.
 */
using ProtoBuf;
using ProtoBuf.Meta;

#pragma warning disable CS1591, CS0612, CS3021, IDE1006

public sealed partial class PBSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Decodes a db_character_nation_gold from the reader into obj. Fields 1 through 9 are all read
    /// as unsigned varints. When obj is passed in non-null, fields that are absent from the stream
    /// keep whatever value obj already held, so the call merges into obj rather than replacing it.
    /// </summary>
    static game.net.data.StoC.db_character_nation_gold Read(game.net.data.StoC.db_character_nation_gold obj, ProtoReader reader)
    {
        // Holds the number of the field whose header was just read; the wire type of that header
        // stays inside the reader for the following ReadUInt32 or ReadBoolean.
        int fieldNumber;
        // ReadFieldHeader returns zero once the current message has no more fields, and that ends
        // the loop; a positive value selects the matching case below.
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    // The instance is built only when the first field arrives, and NoteObject
                    // registers it with the reader before any member is set. The same guard
                    // repeats in every case because any field number may be the first one in the
                    // stream.
                    if(obj == null) { var tmp = new game.net.data.StoC.db_character_nation_gold();ProtoReader.NoteObject(tmp, reader);obj = tmp; }
                    obj.match = reader.ReadUInt32();
                    break;
                case 2:
                    if(obj == null) { var tmp = new game.net.data.StoC.db_character_nation_gold();ProtoReader.NoteObject(tmp, reader);obj = tmp; }
                    obj.stamina = reader.ReadUInt32();
                    break;
                case 3:
                    if(obj == null) { var tmp = new game.net.data.StoC.db_character_nation_gold();ProtoReader.NoteObject(tmp, reader);obj = tmp; }
                    obj.rapid = reader.ReadUInt32();
                    break;
                case 4:
                    if(obj == null) { var tmp = new game.net.data.StoC.db_character_nation_gold();ProtoReader.NoteObject(tmp, reader);obj = tmp; }
                    obj.relive = reader.ReadUInt32();
                    break;
                case 5:
                    if(obj == null) { var tmp = new game.net.data.StoC.db_character_nation_gold();ProtoReader.NoteObject(tmp, reader);obj = tmp; }
                    obj.contribute = reader.ReadUInt32();
                    break;
                case 6:
                    if(obj == null) { var tmp = new game.net.data.StoC.db_character_nation_gold();ProtoReader.NoteObject(tmp, reader);obj = tmp; }
                    obj.callphantom = reader.ReadUInt32();
                    break;
                case 7:
                    if(obj == null) { var tmp = new game.net.data.StoC.db_character_nation_gold();ProtoReader.NoteObject(tmp, reader);obj = tmp; }
                    obj.summon = reader.ReadUInt32();
                    break;
                case 8:
                    if(obj == null) { var tmp = new game.net.data.StoC.db_character_nation_gold();ProtoReader.NoteObject(tmp, reader);obj = tmp; }
                    obj.dueltime = reader.ReadUInt32();
                    break;
                case 9:
                    if(obj == null) { var tmp = new game.net.data.StoC.db_character_nation_gold();ProtoReader.NoteObject(tmp, reader);obj = tmp; }
                    obj.formationsee = reader.ReadUInt32();
                    break;
                // A field number with no case, for example a 10 when this type knows only 1 to 9,
                // is not discarded. Its raw bytes are kept on the object through IExtensible so
                // that Write can re-emit them.
                default:
                    if(obj == null) { var tmp = new game.net.data.StoC.db_character_nation_gold();ProtoReader.NoteObject(tmp, reader);obj = tmp; }
                    reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
                    break;
            }
        }
        // An empty message, where the very first header read is already zero, still produces a
        // registered instance with every member at its default. The method therefore never returns
        // null, even when it was called with null.
        if(obj == null) { var tmp = new game.net.data.StoC.db_character_nation_gold();ProtoReader.NoteObject(tmp, reader);obj = tmp; }

        return obj;
    }
    /// <summary>
    /// Encodes a db_character_nationrank_item as at most three varint fields. Example: iditem 5,
    /// fragment_num 0 and finished true give the bytes 08 05 18 01. Header 08 is field 1 with
    /// varint type (1&lt;&lt;3 | 0), and 18 is field 3 (3&lt;&lt;3 | 0). Field 2 is missing because
    /// it is zero.
    /// </summary>
    private static void Write(game.net.data.StoC.db_character_nationrank_item obj, ProtoWriter writer)
    {
        // The casts to object make this a plain reference comparison of the two Type instances.
        // Only the exact type passes; an instance of a derived type goes to ThrowUnexpectedSubtype
        // instead of being written with only these members.
        if((object)obj.GetType() != typeof(game.net.data.StoC.db_character_nationrank_item)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_nationrank_item), obj.GetType());
         {
            uint val;
            val = obj.iditem;
            // A zero value writes neither header nor payload. On Read, a fresh object then keeps
            // zero for that member, so the value still round-trips. A reused non-null object,
            // however, keeps its previous value.
            if(val != default) {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(val, writer);
            }
         }
         {
            uint val;
            val = obj.fragment_num;
            if(val != default) {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(val, writer);
            }
         }
         {
            bool val;
            val = obj.finished;
            if(val != default) {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteBoolean(val, writer);
            }
         }
        // Unknown fields captured earlier by Read are appended after all known fields, so data the
        // current schema does not describe survives a read-then-write cycle.
        ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer); 
    }
    /// <summary>
    /// Mirrors the Write above: field 1 goes to iditem, field 2 to fragment_num and field 3 to
    /// finished. The numbers must stay in step with that Write, or members will swap places after a
    /// round trip.
    /// </summary>
    static game.net.data.StoC.db_character_nationrank_item Read(game.net.data.StoC.db_character_nationrank_item obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if(obj == null) { var tmp = new game.net.data.StoC.db_character_nationrank_item();ProtoReader.NoteObject(tmp, reader);obj = tmp; }
                    obj.iditem = reader.ReadUInt32();
                    break;
                case 2:
                    if(obj == null) { var tmp = new game.net.data.StoC.db_character_nationrank_item();ProtoReader.NoteObject(tmp, reader);obj = tmp; }
                    obj.fragment_num = reader.ReadUInt32();
                    break;
                case 3:
                    if(obj == null) { var tmp = new game.net.data.StoC.db_character_nationrank_item();ProtoReader.NoteObject(tmp, reader);obj = tmp; }
                    // Field 3 is read as a boolean varint, matching the WriteBoolean call, which
                    // is reached only when finished is true.
                    obj.finished = reader.ReadBoolean();
                    break;
                default:
                    if(obj == null) { var tmp = new game.net.data.StoC.db_character_nationrank_item();ProtoReader.NoteObject(tmp, reader);obj = tmp; }
                    reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
                    break;
            }
        }
        // Guarantees a non-null, registered result when the message carried no fields at all.
        if(obj == null) { var tmp = new game.net.data.StoC.db_character_nationrank_item();ProtoReader.NoteObject(tmp, reader);obj = tmp; }

        return obj;
    }
    /// <summary>
    /// Has the same shape as the nationrank_item writer, but the member iditem is field 2 here, not
    /// field 1. The two messages therefore cannot be read in place of each other, even though they
    /// share a member name.
    /// </summary>
    private static void Write(game.net.data.StoC.db_character_nationrank_item_temp obj, ProtoWriter writer)
    {
        // Only the exact type is accepted; a derived instance raises through
        // ThrowUnexpectedSubtype.
        if((object)obj.GetType() != typeof(game.net.data.StoC.db_character_nationrank_item_temp)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_nationrank_item_temp), obj.GetType());
         {
            uint val;
            val = obj.id;
            if(val != default) {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(val, writer);
            }
         }
         {
            uint val;
            val = obj.iditem;
            if(val != default) {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(val, writer);
            }
         }
         {
            bool val;
            // removed is emitted only when true, as the single byte 01 after header 18 (field 3,
            // varint).
            val = obj.removed;
            if(val != default) {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteBoolean(val, writer);
            }
         }
        // Known fields come first and stored unknown fields follow, which preserves anything the
        // reader could not map.
        ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer); 
    }
    /// <summary>
    /// Reads id, iditem and removed from fields 1 to 3; any other field number lands in the
    /// extension data.
    /// </summary>
    static game.net.data.StoC.db_character_nationrank_item_temp Read(game.net.data.StoC.db_character_nationrank_item_temp obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if(obj == null) { var tmp = new game.net.data.StoC.db_character_nationrank_item_temp();ProtoReader.NoteObject(tmp, reader);obj = tmp; }
                    obj.id = reader.ReadUInt32();
                    break;
                case 2:
                    if(obj == null) { var tmp = new game.net.data.StoC.db_character_nationrank_item_temp();ProtoReader.NoteObject(tmp, reader);obj = tmp; }
                    obj.iditem = reader.ReadUInt32();
                    break;
                case 3:
                    if(obj == null) { var tmp = new game.net.data.StoC.db_character_nationrank_item_temp();ProtoReader.NoteObject(tmp, reader);obj = tmp; }
                    obj.removed = reader.ReadBoolean();
                    break;
                default:
                    if(obj == null) { var tmp = new game.net.data.StoC.db_character_nationrank_item_temp();ProtoReader.NoteObject(tmp, reader);obj = tmp; }
                    reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
                    break;
            }
        }
        // An empty body still yields a fresh registered instance rather than null.
        if(obj == null) { var tmp = new game.net.data.StoC.db_character_nationrank_item_temp();ProtoReader.NoteObject(tmp, reader);obj = tmp; }

        return obj;
    }
    /// <summary>
    /// Encodes a db_character_newbie with 14 fields. The uint and bool members use a plain varint.
    /// The five int members, login_days, award_level, online_awards_got, weekend_award and
    /// gold_consume_award, use SignedVariant, which is a zigzag varint. With zigzag a small
    /// negative number stays short; for example, -1 becomes 1 and fits in one byte, whereas a plain
    /// varint of -1 would take ten bytes.
    /// </summary>
    private static void Write(game.net.data.StoC.db_character_newbie obj, ProtoWriter writer)
    {
        if((object)obj.GetType() != typeof(game.net.data.StoC.db_character_newbie)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_newbie), obj.GetType());
         {
            uint val;
            val = obj.refresh_time;
            if(val != default) {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(val, writer);
            }
         }
         {
            int val;
            val = obj.login_days;
            if(val != default) {
                // SignedVariant writes the field header with the ordinary varint wire type, here
                // byte 10 for field 2, and zigzags the payload. For example, login_days 3 is
                // written as 10 06, and -2 is written as 10 03, because n maps to 2n for n >= 0
                // and to -2n-1 for n < 0.
                ProtoWriter.WriteFieldHeader(2, WireType.SignedVariant, writer);
                ProtoWriter.WriteInt32(val, writer);
            }
         }
         {
            int val;
            val = obj.award_level;
            if(val != default) {
                ProtoWriter.WriteFieldHeader(3, WireType.SignedVariant, writer);
                ProtoWriter.WriteInt32(val, writer);
            }
         }
         {
            bool val;
            val = obj.days_award_got;
            if(val != default) {
                // days_award_got is a bool, so it uses a plain varint with no zigzag. It is
                // written only when true.
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                ProtoWriter.WriteBoolean(val, writer);
            }
         }
         {
            int val;
            val = obj.online_awards_got;
            if(val != default) {
                ProtoWriter.WriteFieldHeader(5, WireType.SignedVariant, writer);
                ProtoWriter.WriteInt32(val, writer);
            }
         }
         {
            uint val;
            val = obj.next_online_time;
            if(val != default) {
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(val, writer);
            }
         }
         {
            uint val;
            val = obj.day_award_time;
            if(val != default) {
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(val, writer);
            }
         }
         {
            uint val;
            val = obj.spirit_beast_award;
            if(val != default) {
                ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(val, writer);
            }
         }
         {
            int val;
            val = obj.weekend_award;
            if(val != default) {
                ProtoWriter.WriteFieldHeader(9, WireType.SignedVariant, writer);
                ProtoWriter.WriteInt32(val, writer);
            }
         }
         {
            int val;
            val = obj.gold_consume_award;
            if(val != default) {
                ProtoWriter.WriteFieldHeader(10, WireType.SignedVariant, writer);
                ProtoWriter.WriteInt32(val, writer);
            }
         }
         {
            uint val;
            // finish128, finish99 and finish186 are independent unsigned fields 11 to 13, each
            // skipped when zero.
            val = obj.finish128;
            if(val != default) {
                ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(val, writer);
            }
         }
         {
            uint val;
            val = obj.finish99;
            if(val != default) {
                ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(val, writer);
            }
         }
         {
            uint val;
            val = obj.finish186;
            if(val != default) {
                ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(val, writer);
            }
         }
         {
            uint val;
            val = obj.ver;
            if(val != default) {
                ProtoWriter.WriteFieldHeader(14, WireType.Variant, writer);
                // ver is written last among the known fields as field 14; like the others, it is
                // omitted when zero.
                ProtoWriter.WriteUInt32(val, writer);
            }
         }
        // Any unrecognised fields saved from an earlier Read follow field 14.
        ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer); 
    }
    /// <summary>
    /// Reads the 14 known fields of db_character_newbie. The cases that call Hint are exactly the
    /// five int members that Write encodes with SignedVariant.
    /// </summary>
    static game.net.data.StoC.db_character_newbie Read(game.net.data.StoC.db_character_newbie obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if(obj == null) { var tmp = new game.net.data.StoC.db_character_newbie();ProtoReader.NoteObject(tmp, reader);obj = tmp; }
                    obj.refresh_time = reader.ReadUInt32();
                    break;
                case 2:
                    if(obj == null) { var tmp = new game.net.data.StoC.db_character_newbie();ProtoReader.NoteObject(tmp, reader);obj = tmp; }
                    // Hint switches the next integer read to zigzag decoding, matching the
                    // SignedVariant used by Write for field 2. Without it, a written login_days of
                    // 1, which arrives as varint 2, would be read back as 2, and -1 would be read
                    // as 1.
                    reader.Hint(WireType.SignedVariant);
                    obj.login_days = reader.ReadInt32();
                    break;
                case 3:
                    if(obj == null) { var tmp = new game.net.data.StoC.db_character_newbie();ProtoReader.NoteObject(tmp, reader);obj = tmp; }
                    reader.Hint(WireType.SignedVariant);
                    obj.award_level = reader.ReadInt32();
                    break;
                case 4:
                    if(obj == null) { var tmp = new game.net.data.StoC.db_character_newbie();ProtoReader.NoteObject(tmp, reader);obj = tmp; }
                    // No Hint here: days_award_got was written as a plain varint boolean.
                    obj.days_award_got = reader.ReadBoolean();
                    break;
                case 5:
                    if(obj == null) { var tmp = new game.net.data.StoC.db_character_newbie();ProtoReader.NoteObject(tmp, reader);obj = tmp; }
                    reader.Hint(WireType.SignedVariant);
                    obj.online_awards_got = reader.ReadInt32();
                    break;
                case 6:
                    if(obj == null) { var tmp = new game.net.data.StoC.db_character_newbie();ProtoReader.NoteObject(tmp, reader);obj = tmp; }
                    obj.next_online_time = reader.ReadUInt32();
                    break;
                case 7:
                    if(obj == null) { var tmp = new game.net.data.StoC.db_character_newbie();ProtoReader.NoteObject(tmp, reader);obj = tmp; }
                    obj.day_award_time = reader.ReadUInt32();
                    break;
                case 8:
                    if(obj == null) { var tmp = new game.net.data.StoC.db_character_newbie();ProtoReader.NoteObject(tmp, reader);obj = tmp; }
                    obj.spirit_beast_award = reader.ReadUInt32();
                    break;
                case 9:
                    if(obj == null) { var tmp = new game.net.data.StoC.db_character_newbie();ProtoReader.NoteObject(tmp, reader);obj = tmp; }
                    // weekend_award is field 9 and needs the same zigzag Hint as the other int
                    // members.
                    reader.Hint(WireType.SignedVariant);
                    obj.weekend_award = reader.ReadInt32();
                    break;
                case 10:
                    if(obj == null) { var tmp = new game.net.data.StoC.db_character_newbie();ProtoReader.NoteObject(tmp, reader);obj = tmp; }
                    // gold_consume_award is field 10 and is signed as well; its Hint must stay
                    // paired with the SignedVariant header in Write.
                    reader.Hint(WireType.SignedVariant);
                    obj.gold_consume_award = reader.ReadInt32();
                    break;
                case 11:
                    if(obj == null) { var tmp = new game.net.data.StoC.db_character_newbie();ProtoReader.NoteObject(tmp, reader);obj = tmp; }
                    obj.finish128 = reader.ReadUInt32();
                    break;
                case 12:
                    if(obj == null) { var tmp = new game.net.data.StoC.db_character_newbie();ProtoReader.NoteObject(tmp, reader);obj = tmp; }
                    obj.finish99 = reader.ReadUInt32();
                    break;
                case 13:
                    if(obj == null) { var tmp = new game.net.data.StoC.db_character_newbie();ProtoReader.NoteObject(tmp, reader);obj = tmp; }
                    obj.finish186 = reader.ReadUInt32();
                    break;
                case 14:
                    if(obj == null) { var tmp = new game.net.data.StoC.db_character_newbie();ProtoReader.NoteObject(tmp, reader);obj = tmp; }
                    // ver is read as an unsigned varint, matching WriteUInt32 on field 14.
                    obj.ver = reader.ReadUInt32();
                    break;
                default:
                    // Fields numbered above 14, or any other number without a case, are kept as
                    // extension data instead of being skipped.
                    if(obj == null) { var tmp = new game.net.data.StoC.db_character_newbie();ProtoReader.NoteObject(tmp, reader);obj = tmp; }
                    reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
                    break;
            }
        }
        // A message with no fields produces a default instance, so the caller never sees null.
        if(obj == null) { var tmp = new game.net.data.StoC.db_character_newbie();ProtoReader.NoteObject(tmp, reader);obj = tmp; }

        return obj;
    }
    /// <summary>
    /// Writes the single unsigned field idnewbie_help. When it is zero, the encoded body contains
    /// no known field at all, only whatever extension data the object carries.
    /// </summary>
    private static void Write(game.net.data.StoC.db_character_newbie_help obj, ProtoWriter writer)
    {
        // An exact type match is required; subclasses are rejected before anything is written.
        if((object)obj.GetType() != typeof(game.net.data.StoC.db_character_newbie_help)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_newbie_help), obj.GetType());
         {
            uint val;
            val = obj.idnewbie_help;
            if(val != default) {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(val, writer);
            }
         }
        ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer); 
    }
    /// <summary>
    /// Reads field 1 into idnewbie_help; every other field number is preserved as extension data.
    /// </summary>
    static game.net.data.StoC.db_character_newbie_help Read(game.net.data.StoC.db_character_newbie_help obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if(obj == null) { var tmp = new game.net.data.StoC.db_character_newbie_help();ProtoReader.NoteObject(tmp, reader);obj = tmp; }
                    obj.idnewbie_help = reader.ReadUInt32();
                    break;
                default:
                    if(obj == null) { var tmp = new game.net.data.StoC.db_character_newbie_help();ProtoReader.NoteObject(tmp, reader);obj = tmp; }
                    reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
                    break;
            }
        }
        // An empty body still returns a fresh registered instance.
        if(obj == null) { var tmp = new game.net.data.StoC.db_character_newbie_help();ProtoReader.NoteObject(tmp, reader);obj = tmp; }

        return obj;
    }
    /// <summary>
    /// Encodes a db_character_newbie_quest. isfinish and isgot are int members written as zigzag
    /// varints, so a value of 1 is sent as payload 02 after header 10 or 18, and 0 is not sent at
    /// all.
    /// </summary>
    private static void Write(game.net.data.StoC.db_character_newbie_quest obj, ProtoWriter writer)
    {
        if((object)obj.GetType() != typeof(game.net.data.StoC.db_character_newbie_quest)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_newbie_quest), obj.GetType());
         {
            uint val;
            val = obj.idnewbie_quest;
            if(val != default) {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(val, writer);
            }
         }
         {
            int val;
            // isfinish is signed, so the reader must apply the SignedVariant hint for field 2.
            val = obj.isfinish;
            if(val != default) {
                ProtoWriter.WriteFieldHeader(2, WireType.SignedVariant, writer);
                ProtoWriter.WriteInt32(val, writer);
            }
         }
         {
            int val;
            val = obj.isgot;
            if(val != default) {
                ProtoWriter.WriteFieldHeader(3, WireType.SignedVariant, writer);
                ProtoWriter.WriteInt32(val, writer);
            }
         }
        ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer); 
    }
    /// <summary>
    /// Reads idnewbie_quest as unsigned and isfinish and isgot as zigzag signed, mirroring Write
    /// field by field.
    /// </summary>
    static game.net.data.StoC.db_character_newbie_quest Read(game.net.data.StoC.db_character_newbie_quest obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if(obj == null) { var tmp = new game.net.data.StoC.db_character_newbie_quest();ProtoReader.NoteObject(tmp, reader);obj = tmp; }
                    obj.idnewbie_quest = reader.ReadUInt32();
                    break;
                case 2:
                    if(obj == null) { var tmp = new game.net.data.StoC.db_character_newbie_quest();ProtoReader.NoteObject(tmp, reader);obj = tmp; }
                    // Zigzag decoding for field 2 is required here, because Write encoded isfinish
                    // with SignedVariant.
                    reader.Hint(WireType.SignedVariant);
                    obj.isfinish = reader.ReadInt32();
                    break;
                case 3:
                    if(obj == null) { var tmp = new game.net.data.StoC.db_character_newbie_quest();ProtoReader.NoteObject(tmp, reader);obj = tmp; }
                    // Same pairing for field 3, isgot. Dropping the Hint would double every
                    // non-negative value read back.
                    reader.Hint(WireType.SignedVariant);
                    obj.isgot = reader.ReadInt32();
                    break;
                default:
                    if(obj == null) { var tmp = new game.net.data.StoC.db_character_newbie_quest();ProtoReader.NoteObject(tmp, reader);obj = tmp; }
                    reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
                    break;
            }
        }
        // With no fields present, a default instance is created and registered so the result is
        // never null.
        if(obj == null) { var tmp = new game.net.data.StoC.db_character_newbie_quest();ProtoReader.NoteObject(tmp, reader);obj = tmp; }

        return obj;
    }
    /// <summary>
    /// Encodes a db_character_newbie_troop as an unsigned id in field 1 and a flag in field 2. The
    /// flag is written only when true, so a finished 0x7 record is 08 07 10 01.
    /// </summary>
    private static void Write(game.net.data.StoC.db_character_newbie_troop obj, ProtoWriter writer)
    {
        if((object)obj.GetType() != typeof(game.net.data.StoC.db_character_newbie_troop)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_newbie_troop), obj.GetType());
         {
            uint val;
            val = obj.idnewbie_troop_award;
            if(val != default) {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(val, writer);
            }
         }
         {
            bool val;
            val = obj.finish;
            if(val != default) {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteBoolean(val, writer);
            }
         }
        ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer); 
    }
    /// <summary>
    /// Reads field 1 as unsigned and field 2 as a boolean; unrecognised numbers go into extension
    /// data.
    /// </summary>
    static game.net.data.StoC.db_character_newbie_troop Read(game.net.data.StoC.db_character_newbie_troop obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if(obj == null) { var tmp = new game.net.data.StoC.db_character_newbie_troop();ProtoReader.NoteObject(tmp, reader);obj = tmp; }
                    obj.idnewbie_troop_award = reader.ReadUInt32();
                    break;
                case 2:
                    if(obj == null) { var tmp = new game.net.data.StoC.db_character_newbie_troop();ProtoReader.NoteObject(tmp, reader);obj = tmp; }
                    obj.finish = reader.ReadBoolean();
                    break;
                default:
                    if(obj == null) { var tmp = new game.net.data.StoC.db_character_newbie_troop();ProtoReader.NoteObject(tmp, reader);obj = tmp; }
                    reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
                    break;
            }
        }
        // Ensures a non-null registered result even for an empty message.
        if(obj == null) { var tmp = new game.net.data.StoC.db_character_newbie_troop();ProtoReader.NoteObject(tmp, reader);obj = tmp; }

        return obj;
    }
    /// <summary>
    /// Encodes a db_character_newhint: type is an unsigned varint in field 1, and newid is a signed
    /// zigzag varint in field 2, so newid -1 is written as 10 01.
    /// </summary>
    private static void Write(game.net.data.StoC.db_character_newhint obj, ProtoWriter writer)
    {
        if((object)obj.GetType() != typeof(game.net.data.StoC.db_character_newhint)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_newhint), obj.GetType());
         {
            uint val;
            val = obj.type;
            if(val != default) {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(val, writer);
            }
         }
         {
            int val;
            val = obj.newid;
            if(val != default) {
                // The SignedVariant header here must be matched by the Hint in Read below for
                // newid to decode correctly.
                ProtoWriter.WriteFieldHeader(2, WireType.SignedVariant, writer);
                ProtoWriter.WriteInt32(val, writer);
            }
         }
        ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer); 
    }
    /// <summary>
    /// Reads type as unsigned and newid as zigzag signed, which is the same split that Write uses.
    /// </summary>
    static game.net.data.StoC.db_character_newhint Read(game.net.data.StoC.db_character_newhint obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if(obj == null) { var tmp = new game.net.data.StoC.db_character_newhint();ProtoReader.NoteObject(tmp, reader);obj = tmp; }
                    obj.type = reader.ReadUInt32();
                    break;
                case 2:
                    if(obj == null) { var tmp = new game.net.data.StoC.db_character_newhint();ProtoReader.NoteObject(tmp, reader);obj = tmp; }
                    // Without this Hint, newid would be decoded as a plain varint. A written -1
                    // would come back as 1, and a written 1 as 2.
                    reader.Hint(WireType.SignedVariant);
                    obj.newid = reader.ReadInt32();
                    break;
                default:
                    if(obj == null) { var tmp = new game.net.data.StoC.db_character_newhint();ProtoReader.NoteObject(tmp, reader);obj = tmp; }
                    reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
                    break;
            }
        }
        // An empty message still yields a registered default instance rather than null.
        if(obj == null) { var tmp = new game.net.data.StoC.db_character_newhint();ProtoReader.NoteObject(tmp, reader);obj = tmp; }

        return obj;
    }
}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
