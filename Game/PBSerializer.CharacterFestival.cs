/*
 * Converts several character-related server-to-client records to and from the protobuf wire format
 * by hand, as part of a TypeModel-derived serializer. Each Read method walks field headers until
 * the reader reports the end of the message, fills the matching member, and creates the target
 * object lazily if the caller passed none. Each Write method emits only members that differ from
 * zero or false, in ascending field-number order. Signed int members travel as zigzag varints, so
 * the writer's SignedVariant header and the reader's matching Hint must stay paired for every such
 * field. Unknown fields that are read in are kept on the object and written back out after the
 * known fields.
 */
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class PBSerializer : TypeModel
{
    /// <summary>
    /// Reads a consume record into obj, or into a new instance when obj is null, and returns it.
    /// Fields absent from the stream leave obj's existing values untouched, so passing a reused
    /// object mixes old and new data. The returned object is never null, even for an empty message.
    /// </summary>
    private static game.net.data.StoC.db_character_festival_consume Read(game.net.data.StoC.db_character_festival_consume obj, ProtoReader reader)
    {
        int fieldNumber;
        // ReadFieldHeader yields the next field number and returns 0 at the end of the message,
        // which ends the loop. Field order in the stream does not matter, because each case stands
        // alone.
        while((fieldNumber = reader.ReadFieldHeader()) > 0) switch(fieldNumber)
        {
            case 1:
                // The object is created at the first field rather than up front and registered
                // with NoteObject so the reader can track it. The same guard repeats in every case
                // because any field may arrive first.
                if(obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_festival_consume(), reader);
                // Hint tells the reader this int was written zigzag-encoded, so a raw varint 1
                // decodes to -1 and 4 decodes to 2. Without it, negative values written by a
                // SignedVariant writer would come out wrong.
                reader.Hint(WireType.SignedVariant);
                obj.day = reader.ReadInt32();
                break;
            case 2:
                if(obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_festival_consume(), reader);
                reader.Hint(WireType.SignedVariant);
                obj.money = reader.ReadInt32();
                break;
            case 3:
                if(obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_festival_consume(), reader);
                reader.Hint(WireType.SignedVariant);
                obj.gold = reader.ReadInt32();
                break;
            case 4:
                if(obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_festival_consume(), reader);
                // Booleans travel as plain varints, so no hint is needed. A flag that was false
                // when written was simply omitted and keeps obj's prior value.
                obj.isgot = reader.ReadBoolean();
                break;
            default:
                if(obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_festival_consume(), reader);
                // An unrecognised field number is not discarded. Its data is stored in obj's
                // extension data, so a later Write of the same type can emit it again and keep
                // fields from another schema intact.
                reader.AppendExtensionData(obj);
                break;
        }
        // Reached when the message had no fields at all; creating the object here keeps the rule
        // that the caller always gets a non-null result.
        if(obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_festival_consume(), reader);
        return obj;
    }
    /// <summary>
    /// Serialises a lottery record. obj must be non-null, because GetType is called on it before
    /// anything else.
    /// </summary>
    private static void Write(game.net.data.StoC.db_character_festival_lottery obj, ProtoWriter writer)
    {
        // The check demands the exact runtime type, so a subclass instance throws rather than
        // being written with only these fields. The cast to object makes this a plain reference
        // comparison of Type instances.
        if((object)obj.GetType() != typeof(game.net.data.StoC.db_character_festival_lottery)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_festival_lottery), obj.GetType());
        
        {
            uint value = obj.idfestival;
            // Zero is the default and is left out of the stream entirely, so a reader sees no
            // field 1 and keeps its own idfestival. This saves bytes, but on the wire a zero
            // cannot be told apart from an absent field.
            if(value != 0U)
            {
                ProtoWriter dest = writer;
                // Unsigned values use WireType.Variant with no zigzag step: values up to 127 take
                // one byte and the largest uint takes five.
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(value, dest);
            }
        }
        {
            int value = obj.refresh_times_left;
            if(value != 0)
            {
                ProtoWriter dest = writer;
                // SignedVariant makes WriteInt32 apply zigzag, mapping -1 to 1 and 2 to 4, so
                // small negative counts stay short. The reader's Hint for field 2 must match, or
                // the value decodes wrongly.
                ProtoWriter.WriteFieldHeader(2, WireType.SignedVariant, dest);
                ProtoWriter.WriteInt32(value, dest);
            }
        }
        {
            int value = obj.draw_times;
            if(value != 0)
            {
                ProtoWriter dest = writer;
                ProtoWriter.WriteFieldHeader(3, WireType.SignedVariant, dest);
                ProtoWriter.WriteInt32(value, dest);
            }
        }
        {
            int value = obj.online_bonus_times;
            if(value != 0)
            {
                ProtoWriter dest = writer;
                ProtoWriter.WriteFieldHeader(4, WireType.SignedVariant, dest);
                ProtoWriter.WriteInt32(value, dest);
            }
        }
        // Extension data captured by the matching Read's default case is written after the known
        // fields, so unknown fields round-trip.
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Mirrors the Write above field for field. idfestival is read as a plain varint, while the
    /// three int counters are hinted as zigzag to match the wire types their writer chose.
    /// </summary>
    private static game.net.data.StoC.db_character_festival_lottery Read(game.net.data.StoC.db_character_festival_lottery obj, ProtoReader reader)
    {
        int fieldNumber;
        while((fieldNumber = reader.ReadFieldHeader()) > 0) switch(fieldNumber)
        {
            case 1:
                if(obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_festival_lottery(), reader);
                // No Hint here, because field 1 is an unsigned plain varint.
                obj.idfestival = reader.ReadUInt32();
                break;
            case 2:
                if(obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_festival_lottery(), reader);
                reader.Hint(WireType.SignedVariant);
                obj.refresh_times_left = reader.ReadInt32();
                break;
            case 3:
                if(obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_festival_lottery(), reader);
                reader.Hint(WireType.SignedVariant);
                obj.draw_times = reader.ReadInt32();
                break;
            case 4:
                if(obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_festival_lottery(), reader);
                reader.Hint(WireType.SignedVariant);
                obj.online_bonus_times = reader.ReadInt32();
                break;
            default:
                if(obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_festival_lottery(), reader);
                reader.AppendExtensionData(obj);
                break;
        }
        // An empty message still yields a fresh, registered object, never null.
        if(obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_festival_lottery(), reader);
        return obj;
    }
    /// <summary>
    /// Writes a lottery item with eight numbered fields: the two int params as zigzag, the ids and
    /// quality as unsigned varints, and taken as a boolean.
    /// </summary>
    private static void Write(game.net.data.StoC.db_character_festival_lottery_item obj, ProtoWriter writer)
    {
        if((object)obj.GetType() != typeof(game.net.data.StoC.db_character_festival_lottery_item)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_festival_lottery_item), obj.GetType());
        
        {
            int value = obj.param0;
            if(value != 0)
            {
                ProtoWriter dest = writer;
                ProtoWriter.WriteFieldHeader(1, WireType.SignedVariant, dest);
                ProtoWriter.WriteInt32(value, dest);
            }
        }
        {
            int value = obj.param1;
            if(value != 0)
            {
                ProtoWriter dest = writer;
                ProtoWriter.WriteFieldHeader(2, WireType.SignedVariant, dest);
                ProtoWriter.WriteInt32(value, dest);
            }
        }
        {
            uint value = obj.id;
            if(value != 0U)
            {
                ProtoWriter dest = writer;
                // id is field 3, after the two params. The field number, not the position in this
                // method, is what the reader's switch matches on.
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(value, dest);
            }
        }
        {
            uint value = obj.idfestival;
            if(value != 0U)
            {
                ProtoWriter dest = writer;
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(value, dest);
            }
        }
        {
            uint value = obj.idtreasure_type;
            if(value != 0U)
            {
                ProtoWriter dest = writer;
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(value, dest);
            }
        }
        {
            uint value = obj.quality;
            if(value != 0U)
            {
                ProtoWriter dest = writer;
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(value, dest);
            }
        }
        {
            bool value = obj.taken;
            // For a bool the default test is the value itself: only true is written, so a false
            // flag produces no bytes and the reader keeps its prior value.
            if(value)
            {
                ProtoWriter dest = writer;
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
                ProtoWriter.WriteBoolean(value, dest);
            }
        }
        {
            uint value = obj.id_template;
            if(value != 0U)
            {
                ProtoWriter dest = writer;
                ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(value, dest);
            }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads a lottery item. Fields 1 and 2 need the zigzag hint to match their writer; fields 3 to
    /// 6 and 8 are plain unsigned varints and field 7 is a boolean.
    /// </summary>
    private static game.net.data.StoC.db_character_festival_lottery_item Read(game.net.data.StoC.db_character_festival_lottery_item obj, ProtoReader reader)
    {
        int fieldNumber;
        while((fieldNumber = reader.ReadFieldHeader()) > 0) switch(fieldNumber)
        {
            case 1:
                if(obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_festival_lottery_item(), reader);
                reader.Hint(WireType.SignedVariant);
                obj.param0 = reader.ReadInt32();
                break;
            case 2:
                if(obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_festival_lottery_item(), reader);
                reader.Hint(WireType.SignedVariant);
                obj.param1 = reader.ReadInt32();
                break;
            case 3:
                if(obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_festival_lottery_item(), reader);
                obj.id = reader.ReadUInt32();
                break;
            case 4:
                if(obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_festival_lottery_item(), reader);
                obj.idfestival = reader.ReadUInt32();
                break;
            case 5:
                if(obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_festival_lottery_item(), reader);
                obj.idtreasure_type = reader.ReadUInt32();
                break;
            case 6:
                if(obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_festival_lottery_item(), reader);
                obj.quality = reader.ReadUInt32();
                break;
            case 7:
                if(obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_festival_lottery_item(), reader);
                obj.taken = reader.ReadBoolean();
                break;
            case 8:
                if(obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_festival_lottery_item(), reader);
                obj.id_template = reader.ReadUInt32();
                break;
            default:
                if(obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_festival_lottery_item(), reader);
                reader.AppendExtensionData(obj);
                break;
        }
        if(obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_festival_lottery_item(), reader);
        return obj;
    }
    /// <summary>
    /// Writes a formation record: idformation_template as field 1, the cur_formation flag as field
    /// 2 only when true, and spot_num as field 3.
    /// </summary>
    private static void Write(game.net.data.StoC.db_character_formation obj, ProtoWriter writer)
    {
        if((object)obj.GetType() != typeof(game.net.data.StoC.db_character_formation)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_formation), obj.GetType());
        
        {
            uint value = obj.idformation_template;
            if(value != 0U)
            {
                ProtoWriter dest = writer;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(value, dest);
            }
        }
        {
            bool value = obj.cur_formation;
            if(value)
            {
                ProtoWriter dest = writer;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteBoolean(value, dest);
            }
        }
        {
            uint value = obj.spot_num;
            if(value != 0U)
            {
                ProtoWriter dest = writer;
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(value, dest);
            }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads a formation record. All three fields are plain varints, so no case sets a Hint.
    /// </summary>
    private static game.net.data.StoC.db_character_formation Read(game.net.data.StoC.db_character_formation obj, ProtoReader reader)
    {
        int fieldNumber;
        while((fieldNumber = reader.ReadFieldHeader()) > 0) switch(fieldNumber)
        {
            case 1:
                if(obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_formation(), reader);
                obj.idformation_template = reader.ReadUInt32();
                break;
            case 2:
                if(obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_formation(), reader);
                obj.cur_formation = reader.ReadBoolean();
                break;
            case 3:
                if(obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_formation(), reader);
                obj.spot_num = reader.ReadUInt32();
                break;
            default:
                if(obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_formation(), reader);
                reader.AppendExtensionData(obj);
                break;
        }
        if(obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_formation(), reader);
        return obj;
    }
    /// <summary>
    /// Writes a gather-soul record of 25 unsigned fields, each skipped when zero. Numbering follows
    /// a fixed pattern: gate0 to gate7 are fields 1 to 8, soulN_color is field 9 + 2N and
    /// soulN_level is field 10 + 2N. So soul3_color lands on 15, soul7_level on 24, and gather_mode
    /// closes at 25.
    /// </summary>
    private static void Write(game.net.data.StoC.db_character_gather_soul obj, ProtoWriter writer)
    {
        if((object)obj.GetType() != typeof(game.net.data.StoC.db_character_gather_soul)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_gather_soul), obj.GetType());
        
        {
            uint value = obj.gate0;
            if(value != 0U)
            {
                ProtoWriter dest = writer;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(value, dest);
            }
        }
        {
            uint value = obj.gate1;
            if(value != 0U)
            {
                ProtoWriter dest = writer;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(value, dest);
            }
        }
        {
            uint value = obj.gate2;
            if(value != 0U)
            {
                ProtoWriter dest = writer;
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(value, dest);
            }
        }
        {
            uint value = obj.gate3;
            if(value != 0U)
            {
                ProtoWriter dest = writer;
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(value, dest);
            }
        }
        {
            uint value = obj.gate4;
            if(value != 0U)
            {
                ProtoWriter dest = writer;
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(value, dest);
            }
        }
        {
            uint value = obj.gate5;
            if(value != 0U)
            {
                ProtoWriter dest = writer;
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(value, dest);
            }
        }
        {
            uint value = obj.gate6;
            if(value != 0U)
            {
                ProtoWriter dest = writer;
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(value, dest);
            }
        }
        {
            uint value = obj.gate7;
            if(value != 0U)
            {
                ProtoWriter dest = writer;
                ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(value, dest);
            }
        }
        {
            // Colour and level for each soul take adjacent field numbers, with soul0 on 9 and 10
            // and each later soul two higher.
            uint value = obj.soul0_color;
            if(value != 0U)
            {
                ProtoWriter dest = writer;
                ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(value, dest);
            }
        }
        {
            uint value = obj.soul0_level;
            if(value != 0U)
            {
                ProtoWriter dest = writer;
                ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(value, dest);
            }
        }
        {
            uint value = obj.soul1_color;
            if(value != 0U)
            {
                ProtoWriter dest = writer;
                ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(value, dest);
            }
        }
        {
            uint value = obj.soul1_level;
            if(value != 0U)
            {
                ProtoWriter dest = writer;
                ProtoWriter.WriteFieldHeader(12, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(value, dest);
            }
        }
        {
            uint value = obj.soul2_color;
            if(value != 0U)
            {
                ProtoWriter dest = writer;
                ProtoWriter.WriteFieldHeader(13, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(value, dest);
            }
        }
        {
            uint value = obj.soul2_level;
            if(value != 0U)
            {
                ProtoWriter dest = writer;
                ProtoWriter.WriteFieldHeader(14, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(value, dest);
            }
        }
        {
            uint value = obj.soul3_color;
            if(value != 0U)
            {
                ProtoWriter dest = writer;
                ProtoWriter.WriteFieldHeader(15, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(value, dest);
            }
        }
        {
            uint value = obj.soul3_level;
            if(value != 0U)
            {
                ProtoWriter dest = writer;
                ProtoWriter.WriteFieldHeader(16, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(value, dest);
            }
        }
        {
            uint value = obj.soul4_color;
            if(value != 0U)
            {
                ProtoWriter dest = writer;
                ProtoWriter.WriteFieldHeader(17, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(value, dest);
            }
        }
        {
            uint value = obj.soul4_level;
            if(value != 0U)
            {
                ProtoWriter dest = writer;
                ProtoWriter.WriteFieldHeader(18, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(value, dest);
            }
        }
        {
            uint value = obj.soul5_color;
            if(value != 0U)
            {
                ProtoWriter dest = writer;
                ProtoWriter.WriteFieldHeader(19, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(value, dest);
            }
        }
        {
            uint value = obj.soul5_level;
            if(value != 0U)
            {
                ProtoWriter dest = writer;
                ProtoWriter.WriteFieldHeader(20, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(value, dest);
            }
        }
        {
            uint value = obj.soul6_color;
            if(value != 0U)
            {
                ProtoWriter dest = writer;
                ProtoWriter.WriteFieldHeader(21, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(value, dest);
            }
        }
        {
            uint value = obj.soul6_level;
            if(value != 0U)
            {
                ProtoWriter dest = writer;
                ProtoWriter.WriteFieldHeader(22, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(value, dest);
            }
        }
        {
            uint value = obj.soul7_color;
            if(value != 0U)
            {
                ProtoWriter dest = writer;
                ProtoWriter.WriteFieldHeader(23, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(value, dest);
            }
        }
        {
            uint value = obj.soul7_level;
            if(value != 0U)
            {
                ProtoWriter dest = writer;
                ProtoWriter.WriteFieldHeader(24, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(value, dest);
            }
        }
        {
            // gather_mode follows the last soul pair at field 25. Changing any number here breaks
            // compatibility with a reader that switches on these numbers.
            uint value = obj.gather_mode;
            if(value != 0U)
            {
                ProtoWriter dest = writer;
                ProtoWriter.WriteFieldHeader(25, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(value, dest);
            }
        }
        // As in the other writers, stored extension data is appended last, so fields this method
        // does not know are still sent.
        ProtoWriter.AppendExtensionData(obj, writer);
    }
}
