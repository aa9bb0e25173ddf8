using System;
using ProtoBuf.Meta;
using ProtoBuf;

public sealed partial class PBSerializer : TypeModel
{
    /// <summary>
    /// Serializes a db_campaign_entity_troop into the protobuf stream as fields 1 to 6, in
    /// ascending order, and then appends any preserved unknown fields. Each field is written only
    /// when it is nonzero or true. The field numbers and wire types here must stay in step with the
    /// matching Read overload below, which decodes them by number.
    /// </summary>
    private static void Write(game.net.data.StoC.db_campaign_entity_troop obj, ProtoWriter dest)
    {
        // Calling GetType means obj must not be null. A runtime type derived from
        // db_campaign_entity_troop is handed to ThrowUnexpectedSubtype instead of being written,
        // because only the exact type's fields are listed here and any subclass fields would be
        // lost.
        if(obj.GetType() != typeof(game.net.data.StoC.db_campaign_entity_troop)) ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_campaign_entity_troop), obj.GetType());
        uint val;
        val = ((game.net.data.StoC.db_campaign_entity_troop)obj).idtroop;
        // Zero is omitted from the stream, so the reader sees the field as absent and keeps
        // whatever the receiving instance already holds. For example, idtroop = 300 becomes the
        // header byte 0x08 followed by the varint bytes 0xAC 0x02, while idtroop = 0 produces no
        // bytes at all.
        if(val != 0)
        {
            // The header packs the field number and the wire type as (number << 3) | type. Variant
            // is 0, so field 1 gives 0x08, field 2 gives 0x10 and field 3 gives 0x18.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(val, dest);
        }
        uint val1;
        val1 = ((game.net.data.StoC.db_campaign_entity_troop)obj).idcategory;
        if(val1 != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(val1, dest);
        }
        uint val2;
        val2 = ((game.net.data.StoC.db_campaign_entity_troop)obj).idcategory_troop;
        if(val2 != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(val2, dest);
        }
        bool val3;
        val3 = ((game.net.data.StoC.db_campaign_entity_troop)obj).canattack;
        // A boolean is written only when true, as header plus varint 1. False writes nothing, so a
        // false value read back comes from the new instance's default and not from the stream.
        if((bool)val3)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteBoolean((bool)val3, dest);
        }
        bool val4;
        val4 = ((game.net.data.StoC.db_campaign_entity_troop)obj).start;
        if((bool)val4)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteBoolean((bool)val4, dest);
        }
        bool val5;
        val5 = ((game.net.data.StoC.db_campaign_entity_troop)obj).killed;
        if((bool)val5)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
            ProtoWriter.WriteBoolean((bool)val5, dest);
        }
        // Re-emits the unknown fields that Read stored through its default branch. This lets
        // fields this code does not list survive a read-then-write round trip. They follow the
        // known fields, and that is fine because protobuf readers accept fields in any order.
        ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, dest);
    }
    /// <summary>
    /// Serializes a db_campaign_entity_troop_army as location (field 1), attacked (field 2) and the
    /// signed soldier count (field 3). It uses the same exact-type check and the same
    /// skip-on-default rule as the troop writer above.
    /// </summary>
    private static void Write(game.net.data.StoC.db_campaign_entity_troop_army obj, ProtoWriter dest)
    {
        if(obj.GetType() != typeof(game.net.data.StoC.db_campaign_entity_troop_army)) ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_campaign_entity_troop_army), obj.GetType());
        uint val;
        val = ((game.net.data.StoC.db_campaign_entity_troop_army)obj).location;
        if(val != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(val, dest);
        }
        bool val1;
        val1 = ((game.net.data.StoC.db_campaign_entity_troop_army)obj).attacked;
        if((bool)val1)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteBoolean((bool)val1, dest);
        }
        int val2;
        val2 = ((game.net.data.StoC.db_campaign_entity_troop_army)obj).soldier;
        // Zero soldiers are not written, which matches the omission rule used for every numeric
        // field in this file.
        if(val2 != 0)
        {
            // SignedVariant uses zigzag encoding, so small negative numbers stay short: -3 becomes
            // 5, one byte, where a plain varint of a negative int takes ten bytes. The Read
            // overload must hint the same wire type before ReadInt32, otherwise the value would
            // come back as its zigzag code.
            ProtoWriter.WriteFieldHeader(3, WireType.SignedVariant, dest);
            ProtoWriter.WriteInt32(val2, dest);
        }
        ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, dest);
    }
    /// <summary>
    /// Serializes a db_campaign_group as seven fields. Fields 1, 2, 3 and 5 are unsigned varints,
    /// fields 4 and 6 are zigzag-signed ints, and field 7 is a 64-bit unsigned owner value.
    /// </summary>
    private static void Write(game.net.data.StoC.db_campaign_group obj, ProtoWriter dest)
    {
        if(obj.GetType() != typeof(game.net.data.StoC.db_campaign_group)) ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_campaign_group), obj.GetType());
        uint val;
        val = ((game.net.data.StoC.db_campaign_group)obj).idcampaign_group;
        if(val != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(val, dest);
        }
        uint val1;
        val1 = ((game.net.data.StoC.db_campaign_group)obj).idcampaign;
        if(val1 != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(val1, dest);
        }
        uint val2;
        val2 = ((game.net.data.StoC.db_campaign_group)obj).level_limit;
        if(val2 != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(val2, dest);
        }
        int val3;
        val3 = ((game.net.data.StoC.db_campaign_group)obj).enter_condition;
        if(val3 != 0)
        {
            // enter_condition is signed and zigzag-encoded, so -1 is written as 1 and 1 as 2. The
            // Read case for field 4 carries the matching hint.
            ProtoWriter.WriteFieldHeader(4, WireType.SignedVariant, dest);
            ProtoWriter.WriteInt32(val3, dest);
        }
        uint val4;
        val4 = ((game.net.data.StoC.db_campaign_group)obj).member_count;
        if(val4 != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(val4, dest);
        }
        int val5;
        val5 = ((game.net.data.StoC.db_campaign_group)obj).over_time;
        if(val5 != 0)
        {
            // over_time follows the same zigzag rule as enter_condition, and the reader hints it
            // the same way.
            ProtoWriter.WriteFieldHeader(6, WireType.SignedVariant, dest);
            ProtoWriter.WriteInt32(val5, dest);
        }
        ulong val6;
        val6 = ((game.net.data.StoC.db_campaign_group)obj).owner;
        if(val6 != 0)
        {
            // WriteUInt64 uses a plain varint of up to ten bytes; ulong.MaxValue takes all ten.
            // The header for field 7 is (7 << 3) | 0 = 0x38, and Read must use ReadUInt64 so
            // values above uint.MaxValue are not cut down.
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
            ProtoWriter.WriteUInt64(val6, dest);
        }
        ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, dest);
    }
    /// <summary>
    /// Serializes a db_campaign_troop_report as fifteen fields mixing unsigned ids, length-prefixed
    /// strings, three numbered score/string pairs, a flag and ZONEID. Strings are skipped when null
    /// or empty, and numbers when zero.
    /// </summary>
    private static void Write(game.net.data.StoC.db_campaign_troop_report obj, ProtoWriter dest)
    {
        if(obj.GetType() != typeof(game.net.data.StoC.db_campaign_troop_report)) ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_campaign_troop_report), obj.GetType());
        uint val;
        val = ((game.net.data.StoC.db_campaign_troop_report)obj).idcampaign;
        if(val != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(val, dest);
        }
        uint val1;
        val1 = ((game.net.data.StoC.db_campaign_troop_report)obj).idtroop;
        if(val1 != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(val1, dest);
        }
        uint val2;
        val2 = ((game.net.data.StoC.db_campaign_troop_report)obj).star_level;
        if(val2 != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(val2, dest);
        }
        string val3;
        val3 = ((game.net.data.StoC.db_campaign_troop_report)obj).report_min_time;
        // Null and "" are treated alike and both omitted, so after a round trip the two cannot be
        // told apart: the reader leaves the field at the instance's default. A written string uses
        // the String wire type (2): field 4 gives header 0x22, then the UTF-8 byte length, then
        // the bytes, so "abc" becomes 0x22 0x03 0x61 0x62 0x63.
        if(val3 != (string)null && val3 != "")
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
            ProtoWriter.WriteString(val3, dest);
        }
        string val4;
        val4 = ((game.net.data.StoC.db_campaign_troop_report)obj).report_last1;
        if(val4 != (string)null && val4 != "")
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
            ProtoWriter.WriteString(val4, dest);
        }
        string val5;
        val5 = ((game.net.data.StoC.db_campaign_troop_report)obj).report_last2;
        if(val5 != (string)null && val5 != "")
        {
            ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
            ProtoWriter.WriteString(val5, dest);
        }
        string val6;
        val6 = ((game.net.data.StoC.db_campaign_troop_report)obj).report_last3;
        if(val6 != (string)null && val6 != "")
        {
            ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
            ProtoWriter.WriteString(val6, dest);
        }
        uint val7;
        // The score/string pairs take alternating numbers, score0 = 8 with its string at 9, score1
        // = 10 with 11, and score2 = 12 with 13. Renumbering one side without the matching Read
        // case would put values into the wrong members.
        val7 = ((game.net.data.StoC.db_campaign_troop_report)obj).report_min_battle_score_score0;
        if(val7 != 0)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(val7, dest);
        }
        string val8;
        val8 = ((game.net.data.StoC.db_campaign_troop_report)obj).report_min_battle_score0;
        if(val8 != (string)null && val8 != "")
        {
            ProtoWriter.WriteFieldHeader(9, WireType.String, dest);
            ProtoWriter.WriteString(val8, dest);
        }
        uint val9;
        val9 = ((game.net.data.StoC.db_campaign_troop_report)obj).report_min_battle_score_score1;
        if(val9 != 0)
        {
            ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(val9, dest);
        }
        string val10;
        val10 = ((game.net.data.StoC.db_campaign_troop_report)obj).report_min_battle_score1;
        if(val10 != (string)null && val10 != "")
        {
            ProtoWriter.WriteFieldHeader(11, WireType.String, dest);
            ProtoWriter.WriteString(val10, dest);
        }
        uint val11;
        val11 = ((game.net.data.StoC.db_campaign_troop_report)obj).report_min_battle_score_score2;
        if(val11 != 0)
        {
            ProtoWriter.WriteFieldHeader(12, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(val11, dest);
        }
        string val12;
        val12 = ((game.net.data.StoC.db_campaign_troop_report)obj).report_min_battle_score2;
        if(val12 != (string)null && val12 != "")
        {
            ProtoWriter.WriteFieldHeader(13, WireType.String, dest);
            ProtoWriter.WriteString(val12, dest);
        }
        bool val13;
        val13 = ((game.net.data.StoC.db_campaign_troop_report)obj).fk_bonus_get;
        // fk_bonus_get is written only when true, as with the other flags.
        if((bool)val13)
        {
            ProtoWriter.WriteFieldHeader(14, WireType.Variant, dest);
            ProtoWriter.WriteBoolean((bool)val13, dest);
        }
        uint val14;
        // ZONEID is field 15, the highest number here. Its header still fits in one byte, (15 <<
        // 3) | 0 = 120, which is below 128; a field 16 would need a two-byte header.
        val14 = ((game.net.data.StoC.db_campaign_troop_report)obj).ZONEID;
        if(val14 != 0)
        {
            ProtoWriter.WriteFieldHeader(15, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(val14, dest);
        }
        ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, dest);
    }
    /// <summary>
    /// Serializes a db_cdn_test whose four int fields (1, 2, 3, 7) are all zigzag-signed and whose
    /// three string fields (4, 5, 6) are skipped when null or empty.
    /// </summary>
    private static void Write(game.net.data.StoC.db_cdn_test obj, ProtoWriter dest)
    {
        if(obj.GetType() != typeof(game.net.data.StoC.db_cdn_test)) ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_cdn_test), obj.GetType());
        int val;
        val = ((game.net.data.StoC.db_cdn_test)obj).idcdn_test;
        if(val != 0)
        {
            // idcdn_test is written with SignedVariant, so the Read case for field 1 must hint
            // SignedVariant before ReadInt32 for the value to decode correctly.
            ProtoWriter.WriteFieldHeader(1, WireType.SignedVariant, dest);
            ProtoWriter.WriteInt32(val, dest);
        }
        int val1;
        val1 = ((game.net.data.StoC.db_cdn_test)obj).iduser;
        if(val1 != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.SignedVariant, dest);
            ProtoWriter.WriteInt32(val1, dest);
        }
        int val2;
        val2 = ((game.net.data.StoC.db_cdn_test)obj).time;
        if(val2 != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.SignedVariant, dest);
            ProtoWriter.WriteInt32(val2, dest);
        }
        string val3;
        val3 = ((game.net.data.StoC.db_cdn_test)obj).cdn;
        // cdn, asset and result follow the null-or-empty skip rule, so an empty result string is
        // never put on the wire.
        if(val3 != (string)null && val3 != "")
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
            ProtoWriter.WriteString(val3, dest);
        }
        string val4;
        val4 = ((game.net.data.StoC.db_cdn_test)obj).asset;
        if(val4 != (string)null && val4 != "")
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
            ProtoWriter.WriteString(val4, dest);
        }
        string val5;
        val5 = ((game.net.data.StoC.db_cdn_test)obj).result;
        if(val5 != (string)null && val5 != "")
        {
            ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
            ProtoWriter.WriteString(val5, dest);
        }
        int val6;
        val6 = ((game.net.data.StoC.db_cdn_test)obj).speed;
        // speed is zigzag-encoded; a speed of -2 is written as 3.
        if(val6 != 0)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.SignedVariant, dest);
            ProtoWriter.WriteInt32(val6, dest);
        }
        ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, dest);
    }
    /// <summary>
    /// Decodes a db_campaign_entity_troop by reading field headers until the end of the message and
    /// assigning each known number to its member. Unknown numbers are stored as extension data.
    /// When obj is passed in, fields in the stream overwrite its members and absent fields keep
    /// their old values; when obj is null, an instance is created on the first field or at the end.
    /// The result is never null.
    /// </summary>
    private static game.net.data.StoC.db_campaign_entity_troop Read(game.net.data.StoC.db_campaign_entity_troop obj, ProtoReader source)
    {
        int num;
        // ReadFieldHeader yields the next field number and records its wire type for the following
        // ReadX call. A value of 0 means the message has ended and stops the loop.
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
                // The default label is listed first, but a switch matches by value, so it catches
                // only numbers other than 1 to 6. For example, a field 9 from a newer writer is
                // kept through AppendExtensionData and written back by Write's final step.
                default:
                    // Every branch creates the instance lazily and registers it with the reader
                    // through NoteObject before storing a value, so no branch writes to a null
                    // obj.
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.db_campaign_entity_troop(), source);
                    source.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
                    break;
                case 1:
                    // When a field number repeats in the stream, the later assignment wins. A
                    // field 1 arriving as 5 and then as 9 leaves idtroop = 9.
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.db_campaign_entity_troop(), source);
                    ((game.net.data.StoC.db_campaign_entity_troop)obj).idtroop = source.ReadUInt32();
                    break;
                case 2:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.db_campaign_entity_troop(), source);
                    ((game.net.data.StoC.db_campaign_entity_troop)obj).idcategory = source.ReadUInt32();
                    break;
                case 3:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.db_campaign_entity_troop(), source);
                    ((game.net.data.StoC.db_campaign_entity_troop)obj).idcategory_troop = source.ReadUInt32();
                    break;
                case 4:
                    // The three flags come back through ReadBoolean. When a flag is absent it
                    // stays at the instance's current value, which is how a false written as
                    // nothing is recovered.
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.db_campaign_entity_troop(), source);
                    ((game.net.data.StoC.db_campaign_entity_troop)obj).canattack = source.ReadBoolean();
                    break;
                case 5:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.db_campaign_entity_troop(), source);
                    ((game.net.data.StoC.db_campaign_entity_troop)obj).start = source.ReadBoolean();
                    break;
                case 6:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.db_campaign_entity_troop(), source);
                    ((game.net.data.StoC.db_campaign_entity_troop)obj).killed = source.ReadBoolean();
                    break;
            }
        }
        // A message with no fields still yields a fresh instance instead of null. This case is
        // common, because Write emits nothing for a troop whose numbers are all zero and whose
        // flags are all false.
        if(obj == null)
        {
            global::ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.db_campaign_entity_troop(), source);
        }
        return obj;
    }
    /// <summary>
    /// Decodes a db_campaign_entity_troop_army with the same loop, lazy creation and extension
    /// handling as the troop reader, for fields 1 to 3.
    /// </summary>
    private static game.net.data.StoC.db_campaign_entity_troop_army Read(game.net.data.StoC.db_campaign_entity_troop_army obj, ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
                default:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.db_campaign_entity_troop_army(), source);
                    source.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
                    break;
                case 1:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.db_campaign_entity_troop_army(), source);
                    ((game.net.data.StoC.db_campaign_entity_troop_army)obj).location = source.ReadUInt32();
                    break;
                case 2:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.db_campaign_entity_troop_army(), source);
                    ((game.net.data.StoC.db_campaign_entity_troop_army)obj).attacked = source.ReadBoolean();
                    break;
                case 3:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.db_campaign_entity_troop_army(), source);
                    // The hint switches the pending Variant to zigzag decoding, matching
                    // SignedVariant on the write side. For example, wire value 5 decodes to -3;
                    // without the hint soldier would become 5.
                    source.Hint(WireType.SignedVariant);
                    ((game.net.data.StoC.db_campaign_entity_troop_army)obj).soldier = source.ReadInt32();
                    break;
            }
        }
        // Creates an empty army instance when the message held no fields, so callers always get an
        // object back.
        if(obj == null)
        {
            global::ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.db_campaign_entity_troop_army(), source);
        }
        return obj;
    }
    /// <summary>
    /// Decodes a db_campaign_group for fields 1 to 7. The two signed fields are hinted as zigzag,
    /// and owner is read as 64 bits.
    /// </summary>
    private static game.net.data.StoC.db_campaign_group Read(game.net.data.StoC.db_campaign_group obj, ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
                default:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.db_campaign_group(), source);
                    source.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
                    break;
                case 1:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.db_campaign_group(), source);
                    ((game.net.data.StoC.db_campaign_group)obj).idcampaign_group = source.ReadUInt32();
                    break;
                case 2:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.db_campaign_group(), source);
                    ((game.net.data.StoC.db_campaign_group)obj).idcampaign = source.ReadUInt32();
                    break;
                case 3:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.db_campaign_group(), source);
                    ((game.net.data.StoC.db_campaign_group)obj).level_limit = source.ReadUInt32();
                    break;
                case 4:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.db_campaign_group(), source);
                    // enter_condition is written as SignedVariant, so it must be hinted here. Wire
                    // 1 decodes to -1 and wire 2 to 1.
                    source.Hint(WireType.SignedVariant);
                    ((game.net.data.StoC.db_campaign_group)obj).enter_condition = source.ReadInt32();
                    break;
                case 5:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.db_campaign_group(), source);
                    ((game.net.data.StoC.db_campaign_group)obj).member_count = source.ReadUInt32();
                    break;
                case 6:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.db_campaign_group(), source);
                    // over_time is hinted the same way as enter_condition.
                    source.Hint(WireType.SignedVariant);
                    ((game.net.data.StoC.db_campaign_group)obj).over_time = source.ReadInt32();
                    break;
                case 7:
                    // owner needs ReadUInt64 to match WriteUInt64. A 32-bit read would not hold
                    // values above uint.MaxValue.
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.db_campaign_group(), source);
                    ((game.net.data.StoC.db_campaign_group)obj).owner = source.ReadUInt64();
                    break;
            }
        }
        // An empty message still produces a db_campaign_group instance.
        if(obj == null)
        {
            global::ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.db_campaign_group(), source);
        }
        return obj;
    }
    /// <summary>
    /// Decodes a db_campaign_troop_report for fields 1 to 15. Strings are read into locals first so
    /// that only a non-null result replaces the member.
    /// </summary>
    private static game.net.data.StoC.db_campaign_troop_report Read(game.net.data.StoC.db_campaign_troop_report obj, ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
                default:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.db_campaign_troop_report(), source);
                    source.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
                    break;
                case 1:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.db_campaign_troop_report(), source);
                    ((game.net.data.StoC.db_campaign_troop_report)obj).idcampaign = source.ReadUInt32();
                    break;
                case 2:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.db_campaign_troop_report(), source);
                    ((game.net.data.StoC.db_campaign_troop_report)obj).idtroop = source.ReadUInt32();
                    break;
                case 3:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.db_campaign_troop_report(), source);
                    ((game.net.data.StoC.db_campaign_troop_report)obj).star_level = source.ReadUInt32();
                    break;
                case 4:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.db_campaign_troop_report(), source);
                    // The string is held in a local and assigned only when non-null, so reading
                    // into an existing obj never replaces a member with null.
                    string reportMinTime = source.ReadString();
                    if(reportMinTime != null) ((game.net.data.StoC.db_campaign_troop_report)obj).report_min_time = reportMinTime;
                    break;
                case 5:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.db_campaign_troop_report(), source);
                    string reportLast1 = source.ReadString();
                    if(reportLast1 != null) ((game.net.data.StoC.db_campaign_troop_report)obj).report_last1 = reportLast1;
                    break;
                case 6:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.db_campaign_troop_report(), source);
                    string reportLast2 = source.ReadString();
                    if(reportLast2 != null) ((game.net.data.StoC.db_campaign_troop_report)obj).report_last2 = reportLast2;
                    break;
                case 7:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.db_campaign_troop_report(), source);
                    string reportLast3 = source.ReadString();
                    if(reportLast3 != null) ((game.net.data.StoC.db_campaign_troop_report)obj).report_last3 = reportLast3;
                    break;
                // Field 8 is score0, the first of the three alternating score/string pairs (8/9,
                // 10/11, 12/13). These numbers must stay identical to those in Write.
                case 8:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.db_campaign_troop_report(), source);
                    ((game.net.data.StoC.db_campaign_troop_report)obj).report_min_battle_score_score0 = source.ReadUInt32();
                    break;
                case 9:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.db_campaign_troop_report(), source);
                    // Field 9 is the string paired with score0 and follows the same non-null
                    // assignment rule as the other strings.
                    string battleScore0 = source.ReadString();
                    if(battleScore0 != null) ((game.net.data.StoC.db_campaign_troop_report)obj).report_min_battle_score0 = battleScore0;
                    break;
                case 10:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.db_campaign_troop_report(), source);
                    ((game.net.data.StoC.db_campaign_troop_report)obj).report_min_battle_score_score1 = source.ReadUInt32();
                    break;
                case 11:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.db_campaign_troop_report(), source);
                    string battleScore1 = source.ReadString();
                    if(battleScore1 != null) ((game.net.data.StoC.db_campaign_troop_report)obj).report_min_battle_score1 = battleScore1;
                    break;
                case 12:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.db_campaign_troop_report(), source);
                    ((game.net.data.StoC.db_campaign_troop_report)obj).report_min_battle_score_score2 = source.ReadUInt32();
                    break;
                case 13:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.db_campaign_troop_report(), source);
                    string battleScore2 = source.ReadString();
                    if(battleScore2 != null) ((game.net.data.StoC.db_campaign_troop_report)obj).report_min_battle_score2 = battleScore2;
                    break;
                // fk_bonus_get is read as a varint boolean. An absent field keeps the current
                // value.
                case 14:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.db_campaign_troop_report(), source);
                    ((game.net.data.StoC.db_campaign_troop_report)obj).fk_bonus_get = source.ReadBoolean();
                    break;
                // ZONEID is field 15 and is read as an unsigned varint, matching the writer.
                case 15:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.db_campaign_troop_report(), source);
                    ((game.net.data.StoC.db_campaign_troop_report)obj).ZONEID = source.ReadUInt32();
                    break;
            }
        }
        // The report is created even when the message carried none of its fifteen fields.
        if(obj == null)
        {
            global::ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.db_campaign_troop_report(), source);
        }
        return obj;
    }
    /// <summary>
    /// Decodes a db_cdn_test. The four int fields are hinted as zigzag before ReadInt32, the three
    /// string fields are assigned only when non-null, and unknown fields go to extension data.
    /// </summary>
    private static game.net.data.StoC.db_cdn_test Read(game.net.data.StoC.db_cdn_test obj, ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
                default:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.db_cdn_test(), source);
                    source.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
                    break;
                case 1:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.db_cdn_test(), source);
                    // Fields 1, 2, 3 and 7 are all written as SignedVariant, so each one needs
                    // this hint. Dropping it would turn -1 into 1 and 1 into 2.
                    source.Hint(WireType.SignedVariant);
                    ((game.net.data.StoC.db_cdn_test)obj).idcdn_test = source.ReadInt32();
                    break;
                case 2:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.db_cdn_test(), source);
                    source.Hint(WireType.SignedVariant);
                    ((game.net.data.StoC.db_cdn_test)obj).iduser = source.ReadInt32();
                    break;
                case 3:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.db_cdn_test(), source);
                    source.Hint(WireType.SignedVariant);
                    ((game.net.data.StoC.db_cdn_test)obj).time = source.ReadInt32();
                    break;
                case 4:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.db_cdn_test(), source);
                    // Only a non-null string replaces cdn; asset and result at fields 5 and 6
                    // follow the same rule.
                    string cdn = source.ReadString();
                    if(cdn != null) ((game.net.data.StoC.db_cdn_test)obj).cdn = cdn;
                    break;
                case 5:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.db_cdn_test(), source);
                    string asset = source.ReadString();
                    if(asset != null) ((game.net.data.StoC.db_cdn_test)obj).asset = asset;
                    break;
                case 6:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.db_cdn_test(), source);
                    string result = source.ReadString();
                    if(result != null) ((game.net.data.StoC.db_cdn_test)obj).result = result;
                    break;
                case 7:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.db_cdn_test(), source);
                    // speed is zigzag-decoded like the other ints in this type, so wire 3 decodes
                    // to -2.
                    source.Hint(WireType.SignedVariant);
                    ((game.net.data.StoC.db_cdn_test)obj).speed = source.ReadInt32();
                    break;
            }
        }
        // Creates a default db_cdn_test when the stream held no fields, keeping the never-null
        // result shared by every Read overload here.
        if(obj == null)
        {
            global::ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.db_cdn_test(), source);
        }
        return obj;
    }
}
