/*
 * Converts five character record types to and from the protobuf wire format through a pair of
 * static Write and Read methods per type, all inside the shared PBSerializer type model. Each
 * Write first rejects subclasses. It then emits every non-default member in ascending field-number
 * order, and finally re-emits any unknown fields that were kept from an earlier read. Each Read
 * loops over incoming field headers and maps each field number back to the member that Write used
 * for it. It creates the object lazily, and any unrecognised number is stored as extension data.
 * Write and Read must agree on every field number and wire type, or values land in the wrong
 * member or decode wrongly.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using game.net.data.StoC;

public sealed partial class PBSerializer : TypeModel
{
    private static void Write(db_character_tech instance, ProtoWriter writer)
    {
        // The check compares exact types, so a subclass instance throws rather than being written
        // with only its base members and silently losing the rest.
        if(instance.GetType() != typeof(db_character_tech)) TypeModel.ThrowUnexpectedSubtype(typeof(db_character_tech), instance.GetType());
        
        {
            uint tmp = instance.idtech;
            // A zero is never sent, so on the wire it cannot be told apart from an absent field.
            // Reading it back leaves the member at whatever the target object already holds. For
            // example, idtech 300 is written as header byte 0x08 followed by the varint bytes 0xAC
            // 0x02.
            if(tmp != default(uint))
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(tmp, writer);
            }
        }
        {
            uint tmp = instance.tech_lvl;
            if(tmp != default(uint))
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(tmp, writer);
            }
        }
        // This runs after the known fields so that anything Read stored through its default branch
        // is written back out. An unknown field therefore survives a read-then-write round trip.
        ProtoWriter.AppendExtensionData(instance, writer);
    }    
    /// <summary>
    /// When a non-null instance is passed in, fields found in the stream overwrite its members and
    /// absent fields are left untouched, so a read merges into the object. If a field number
    /// repeats, the later value wins because each case simply assigns.
    /// </summary>
    private static db_character_tech Read(db_character_tech instance, ProtoReader reader)
    {
        int field;
        // ReadFieldHeader returns zero once the message or the reader's current limit ends, and
        // that zero ends the loop. Field numbers start at 1, so a valid field never stops it
        // early.
        while((field = reader.ReadFieldHeader()) > 0) switch(field)
        {
            case 1:
                // The object is created only when the first field arrives and is registered with
                // the reader at once through NoteObject, before any member is filled in. The same
                // guarded creation is repeated in every case because any field number may come
                // first.
                if(instance == null) { instance = new db_character_tech(); ProtoReader.NoteObject(instance, reader); }
                instance.idtech = reader.ReadUInt32();
                break;
            case 2:
                if(instance == null) { instance = new db_character_tech(); ProtoReader.NoteObject(instance, reader); }
                instance.tech_lvl = reader.ReadUInt32();
                break;
            default:
                // Field numbers this method does not know are not dropped. They are kept on the
                // instance so the matching Write can emit them again.
                if(instance == null) { instance = new db_character_tech(); ProtoReader.NoteObject(instance, reader); }
                reader.AppendExtensionData(instance);
                break;
        }
        // A message with no fields at all still yields a fresh object, never null, so callers
        // always get a usable instance.
        if (instance == null) { instance = new db_character_tech(); ProtoReader.NoteObject(instance, reader); }
        return instance;
    }

    /// <summary>
    /// Fields 1 to 3 are unsigned and use plain varints, while fields 4 to 6 are signed ints sent
    /// as SignedVariant. Read has to use the same split, hinting the signed fields.
    /// </summary>
    private static void Write(db_character_training_slot instance, ProtoWriter writer)
    {
        if(instance.GetType() != typeof(db_character_training_slot)) TypeModel.ThrowUnexpectedSubtype(typeof(db_character_training_slot), instance.GetType());
        
        {
            uint tmp = instance.idslot;
            if(tmp != default(uint))
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(tmp, writer);
            }
        }
        {
            uint tmp = instance.exp_event;
            if(tmp != default(uint))
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(tmp, writer);
            }
        }
        {
            uint tmp = instance.money_event;
            if(tmp != default(uint))
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(tmp, writer);
            }
        }
        {
            int tmp = instance.cooldown_time;
            // SignedVariant zigzag-encodes the value so that small negative numbers stay short.
            // For example, cooldown_time of -3 becomes 5 and takes one byte, whereas a plain
            // varint of a negative int would take ten.
            if(tmp != default(int))
            {
                ProtoWriter.WriteFieldHeader(4, WireType.SignedVariant, writer);
                ProtoWriter.WriteInt32(tmp, writer);
            }
        }
        {
            int tmp = instance.refresh_event_times;
            if(tmp != default(int))
            {
                ProtoWriter.WriteFieldHeader(5, WireType.SignedVariant, writer);
                ProtoWriter.WriteInt32(tmp, writer);
            }
        }
        {
            int tmp = instance.clear_cooldown_times;
            if(tmp != default(int))
            {
                ProtoWriter.WriteFieldHeader(6, WireType.SignedVariant, writer);
                ProtoWriter.WriteInt32(tmp, writer);
            }
        }
        // Unknown fields are appended after field 6, so their order on the wire can differ from
        // the order in which they were originally received.
        ProtoWriter.AppendExtensionData(instance, writer);
    }    
    /// <summary>
    /// Every field follows the same lazy-create-then-assign pattern, and the three signed fields
    /// must be hinted before they are read.
    /// </summary>
    private static db_character_training_slot Read(db_character_training_slot instance, ProtoReader reader)
    {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) switch(field)
        {
            case 1:
                if(instance == null) { instance = new db_character_training_slot(); ProtoReader.NoteObject(instance, reader); }
                instance.idslot = reader.ReadUInt32();
                break;
            case 2:
                if(instance == null) { instance = new db_character_training_slot(); ProtoReader.NoteObject(instance, reader); }
                instance.exp_event = reader.ReadUInt32();
                break;
            case 3:
                if(instance == null) { instance = new db_character_training_slot(); ProtoReader.NoteObject(instance, reader); }
                instance.money_event = reader.ReadUInt32();
                break;
            case 4:
                if(instance == null) { instance = new db_character_training_slot(); ProtoReader.NoteObject(instance, reader); }
                // The header on the wire only says varint, so this hint is what makes the reader
                // undo the zigzag mapping. Without it, a cooldown_time written as -3 (sent as 5)
                // would read back as 5.
                reader.Hint(WireType.SignedVariant);
                instance.cooldown_time = reader.ReadInt32();
                break;
            case 5:
                if(instance == null) { instance = new db_character_training_slot(); ProtoReader.NoteObject(instance, reader); }
                // The same signed hint is needed here as for cooldown_time, because Write sends
                // refresh_event_times as SignedVariant.
                reader.Hint(WireType.SignedVariant);
                instance.refresh_event_times = reader.ReadInt32();
                break;
            case 6:
                if(instance == null) { instance = new db_character_training_slot(); ProtoReader.NoteObject(instance, reader); }
                // Without this hint, a negative clear_cooldown_times would come back as a positive
                // zigzag value instead of its original number.
                reader.Hint(WireType.SignedVariant);
                instance.clear_cooldown_times = reader.ReadInt32();
                break;
            default:
                if(instance == null) { instance = new db_character_training_slot(); ProtoReader.NoteObject(instance, reader); }
                reader.AppendExtensionData(instance);
                break;
        }
        if (instance == null) { instance = new db_character_training_slot(); ProtoReader.NoteObject(instance, reader); }
        return instance;
    }

    /// <summary>
    /// This record mixes three unsigned ids, two signed parameters and one string, and each uses a
    /// different wire encoding.
    /// </summary>
    private static void Write(db_character_treasure instance, ProtoWriter writer)
    {
        if(instance.GetType() != typeof(db_character_treasure)) TypeModel.ThrowUnexpectedSubtype(typeof(db_character_treasure), instance.GetType());
        
        {
            uint tmp = instance.location;
            if(tmp != default(uint))
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(tmp, writer);
            }
        }
        {
            uint tmp = instance.idtreasure_type;
            if(tmp != default(uint))
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(tmp, writer);
            }
        }
        {
            uint tmp = instance.lottery_type;
            if(tmp != default(uint))
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(tmp, writer);
            }
        }
        {
            int tmp = instance.param0;
            if(tmp != default(int))
            {
                // The param fields are signed, so they are written zigzag. A param0 of -1 goes out
                // as 1 in a single byte.
                ProtoWriter.WriteFieldHeader(4, WireType.SignedVariant, writer);
                ProtoWriter.WriteInt32(tmp, writer);
            }
        }
        {
            int tmp = instance.param1;
            if(tmp != default(int))
            {
                ProtoWriter.WriteFieldHeader(5, WireType.SignedVariant, writer);
                ProtoWriter.WriteInt32(tmp, writer);
            }
        }
        {
            string tmp = instance.data;
            // Both null and empty strings are skipped, so after a round trip the two cases cannot
            // be told apart, and the reader keeps whatever data the object already had.
            if(tmp != default(string) && tmp != "")
            {
                // The String wire type writes a length prefix and then the text bytes. For
                // example, "abc" is sent as header 0x32, length 3, then three bytes.
                ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
                ProtoWriter.WriteString(tmp, writer);
            }
        }
        // Unknown fields go after data (field 6), which is the highest known number in this
        // record.
        ProtoWriter.AppendExtensionData(instance, writer);
    }    
    /// <summary>
    /// Field 6 is read as a length-delimited string, while every other known field is read as a
    /// varint.
    /// </summary>
    private static db_character_treasure Read(db_character_treasure instance, ProtoReader reader)
    {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) switch(field)
        {
            case 1:
                if(instance == null) { instance = new db_character_treasure(); ProtoReader.NoteObject(instance, reader); }
                instance.location = reader.ReadUInt32();
                break;
            case 2:
                if(instance == null) { instance = new db_character_treasure(); ProtoReader.NoteObject(instance, reader); }
                instance.idtreasure_type = reader.ReadUInt32();
                break;
            case 3:
                if(instance == null) { instance = new db_character_treasure(); ProtoReader.NoteObject(instance, reader); }
                instance.lottery_type = reader.ReadUInt32();
                break;
            case 4:
                if(instance == null) { instance = new db_character_treasure(); ProtoReader.NoteObject(instance, reader); }
                reader.Hint(WireType.SignedVariant);
                instance.param0 = reader.ReadInt32();
                break;
            case 5:
                if(instance == null) { instance = new db_character_treasure(); ProtoReader.NoteObject(instance, reader); }
                reader.Hint(WireType.SignedVariant);
                instance.param1 = reader.ReadInt32();
                break;
            case 6:
                if(instance == null) { instance = new db_character_treasure(); ProtoReader.NoteObject(instance, reader); }
                {
                    string tmp = reader.ReadString();
                    // Only a non-null result is assigned, so a null from the reader leaves the
                    // current value of data in place rather than clearing it.
                    if(tmp != null) instance.data = tmp;
                }
                break;
            default:
                if(instance == null) { instance = new db_character_treasure(); ProtoReader.NoteObject(instance, reader); }
                reader.AppendExtensionData(instance);
                break;
        }
        if (instance == null) { instance = new db_character_treasure(); ProtoReader.NoteObject(instance, reader); }
        return instance;
    }

    /// <summary>
    /// All twenty members are unsigned and sent as plain varints. The six campaign and category
    /// pairs take fields 5 to 16, with the campaign on the odd number and the category on the
    /// following even one.
    /// </summary>
    private static void Write(db_character_trial instance, ProtoWriter writer)
    {
        if(instance.GetType() != typeof(db_character_trial)) TypeModel.ThrowUnexpectedSubtype(typeof(db_character_trial), instance.GetType());
        
        {
            uint tmp = instance.trial_rank;
            if(tmp != default(uint))
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(tmp, writer);
            }
        }
        {
            uint tmp = instance.cur_level;
            if(tmp != default(uint))
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(tmp, writer);
            }
        }
        {
            uint tmp = instance.chest_got;
            if(tmp != default(uint))
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(tmp, writer);
            }
        }
        {
            uint tmp = instance.refresh_time;
            if(tmp != default(uint))
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(tmp, writer);
            }
        }
        {
            uint tmp = instance.idcampaign1;
            if(tmp != default(uint))
            {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(tmp, writer);
            }
        }
        {
            uint tmp = instance.idcategory1;
            if(tmp != default(uint))
            {
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(tmp, writer);
            }
        }
        {
            uint tmp = instance.idcampaign2;
            if(tmp != default(uint))
            {
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(tmp, writer);
            }
        }
        {
            uint tmp = instance.idcategory2;
            if(tmp != default(uint))
            {
                ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(tmp, writer);
            }
        }
        {
            uint tmp = instance.idcampaign3;
            if(tmp != default(uint))
            {
                // Field headers up to number 15 fit in one byte; this pair's numbers, 9 and 10,
                // are still single-byte.
                ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(tmp, writer);
            }
        }
        {
            uint tmp = instance.idcategory3;
            if(tmp != default(uint))
            {
                ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(tmp, writer);
            }
        }
        {
            uint tmp = instance.idcampaign4;
            if(tmp != default(uint))
            {
                ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(tmp, writer);
            }
        }
        {
            uint tmp = instance.idcategory4;
            if(tmp != default(uint))
            {
                ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(tmp, writer);
            }
        }
        {
            uint tmp = instance.idcampaign5;
            if(tmp != default(uint))
            {
                ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(tmp, writer);
            }
        }
        {
            uint tmp = instance.idcategory5;
            if(tmp != default(uint))
            {
                ProtoWriter.WriteFieldHeader(14, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(tmp, writer);
            }
        }
        {
            uint tmp = instance.idcampaign6;
            if(tmp != default(uint))
            {
                ProtoWriter.WriteFieldHeader(15, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(tmp, writer);
            }
        }
        {
            uint tmp = instance.idcategory6;
            if(tmp != default(uint))
            {
                // Field 16 is the first whose header needs two bytes: (16 << 3) | 0 = 128, which
                // encodes as 0x80 0x01. Adding more fields above 15 therefore costs an extra byte
                // each.
                ProtoWriter.WriteFieldHeader(16, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(tmp, writer);
            }
        }
        {
            uint tmp = instance.bossid;
            if(tmp != default(uint))
            {
                ProtoWriter.WriteFieldHeader(17, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(tmp, writer);
            }
        }
        {
            uint tmp = instance.bosskilled;
            if(tmp != default(uint))
            {
                ProtoWriter.WriteFieldHeader(18, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(tmp, writer);
            }
        }
        {
            uint tmp = instance.bosslosetimes;
            if(tmp != default(uint))
            {
                ProtoWriter.WriteFieldHeader(19, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(tmp, writer);
            }
        }
        {
            uint tmp = instance.bosscd;
            if(tmp != default(uint))
            {
                ProtoWriter.WriteFieldHeader(20, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(tmp, writer);
            }
        }
        // Extension data comes last, after bosscd (field 20), so any kept unknown field is written
        // after field 20 and in the order in which it was stored.
        ProtoWriter.AppendExtensionData(instance, writer);
    }    
    /// <summary>
    /// The case numbers must mirror Write exactly. Swapping, for example, 5 and 6 would put every
    /// campaign id into the matching category member.
    /// </summary>
    private static db_character_trial Read(db_character_trial instance, ProtoReader reader)
    {
        int field;
        // No field needs a hint here, because every member is an unsigned varint.
        while((field = reader.ReadFieldHeader()) > 0) switch(field)
        {
            case 1:
                if(instance == null) { instance = new db_character_trial(); ProtoReader.NoteObject(instance, reader); }
                instance.trial_rank = reader.ReadUInt32();
                break;
            case 2:
                if(instance == null) { instance = new db_character_trial(); ProtoReader.NoteObject(instance, reader); }
                instance.cur_level = reader.ReadUInt32();
                break;
            case 3:
                if(instance == null) { instance = new db_character_trial(); ProtoReader.NoteObject(instance, reader); }
                instance.chest_got = reader.ReadUInt32();
                break;
            case 4:
                if(instance == null) { instance = new db_character_trial(); ProtoReader.NoteObject(instance, reader); }
                instance.refresh_time = reader.ReadUInt32();
                break;
            case 5:
                if(instance == null) { instance = new db_character_trial(); ProtoReader.NoteObject(instance, reader); }
                instance.idcampaign1 = reader.ReadUInt32();
                break;
            case 6:
                if(instance == null) { instance = new db_character_trial(); ProtoReader.NoteObject(instance, reader); }
                instance.idcategory1 = reader.ReadUInt32();
                break;
            case 7:
                if(instance == null) { instance = new db_character_trial(); ProtoReader.NoteObject(instance, reader); }
                instance.idcampaign2 = reader.ReadUInt32();
                break;
            case 8:
                if(instance == null) { instance = new db_character_trial(); ProtoReader.NoteObject(instance, reader); }
                instance.idcategory2 = reader.ReadUInt32();
                break;
            case 9:
                if(instance == null) { instance = new db_character_trial(); ProtoReader.NoteObject(instance, reader); }
                instance.idcampaign3 = reader.ReadUInt32();
                break;
            case 10:
                if(instance == null) { instance = new db_character_trial(); ProtoReader.NoteObject(instance, reader); }
                instance.idcategory3 = reader.ReadUInt32();
                break;
            case 11:
                if(instance == null) { instance = new db_character_trial(); ProtoReader.NoteObject(instance, reader); }
                instance.idcampaign4 = reader.ReadUInt32();
                break;
            case 12:
                if(instance == null) { instance = new db_character_trial(); ProtoReader.NoteObject(instance, reader); }
                instance.idcategory4 = reader.ReadUInt32();
                break;
            case 13:
                if(instance == null) { instance = new db_character_trial(); ProtoReader.NoteObject(instance, reader); }
                instance.idcampaign5 = reader.ReadUInt32();
                break;
            case 14:
                if(instance == null) { instance = new db_character_trial(); ProtoReader.NoteObject(instance, reader); }
                instance.idcategory5 = reader.ReadUInt32();
                break;
            case 15:
                if(instance == null) { instance = new db_character_trial(); ProtoReader.NoteObject(instance, reader); }
                instance.idcampaign6 = reader.ReadUInt32();
                break;
            case 16:
                if(instance == null) { instance = new db_character_trial(); ProtoReader.NoteObject(instance, reader); }
                instance.idcategory6 = reader.ReadUInt32();
                break;
            case 17:
                if(instance == null) { instance = new db_character_trial(); ProtoReader.NoteObject(instance, reader); }
                instance.bossid = reader.ReadUInt32();
                break;
            case 18:
                if(instance == null) { instance = new db_character_trial(); ProtoReader.NoteObject(instance, reader); }
                instance.bosskilled = reader.ReadUInt32();
                break;
            case 19:
                if(instance == null) { instance = new db_character_trial(); ProtoReader.NoteObject(instance, reader); }
                instance.bosslosetimes = reader.ReadUInt32();
                break;
            case 20:
                if(instance == null) { instance = new db_character_trial(); ProtoReader.NoteObject(instance, reader); }
                instance.bosscd = reader.ReadUInt32();
                break;
            default:
                if(instance == null) { instance = new db_character_trial(); ProtoReader.NoteObject(instance, reader); }
                reader.AppendExtensionData(instance);
                break;
        }
        if (instance == null) { instance = new db_character_trial(); ProtoReader.NoteObject(instance, reader); }
        return instance;
    }

    /// <summary>
    /// This record includes a bool and a string alongside its numeric fields, and each one is
    /// skipped when it holds its default value.
    /// </summary>
    private static void Write(db_character_trial_army instance, ProtoWriter writer)
    {
        if(instance.GetType() != typeof(db_character_trial_army)) TypeModel.ThrowUnexpectedSubtype(typeof(db_character_trial_army), instance.GetType());
        
        {
            uint tmp = instance.idtroop;
            if(tmp != default(uint))
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(tmp, writer);
            }
        }
        {
            uint tmp = instance.location;
            if(tmp != default(uint))
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(tmp, writer);
            }
        }
        {
            bool tmp = instance.captain;
            // False is never written, so only true reaches the wire: header 0x18 followed by the
            // byte 0x01. Reading then leaves captain unchanged when the field is absent.
            if(tmp)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteBoolean(tmp, writer);
            }
        }
        {
            uint tmp = instance.idarmy;
            if(tmp != default(uint))
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(tmp, writer);
            }
        }
        {
            uint tmp = instance.idarmy_name;
            if(tmp != default(uint))
            {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(tmp, writer);
            }
        }
        {
            int tmp = instance.soldier;
            if(tmp != default(int))
            {
                // soldier is signed and zigzag-encoded, so Read must hint SignedVariant for field
                // 6.
                ProtoWriter.WriteFieldHeader(6, WireType.SignedVariant, writer);
                ProtoWriter.WriteInt32(tmp, writer);
            }
        }
        {
            string tmp = instance.army_name;
            // An empty army_name is treated the same as null and omitted.
            if(tmp != default(string) && tmp != "")
            {
                ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
                ProtoWriter.WriteString(tmp, writer);
            }
        }
        ProtoWriter.AppendExtensionData(instance, writer);
    }    
    /// <summary>
    /// This Read handles the bool, signed and string fields, each with its own reader call.
    /// </summary>
    private static db_character_trial_army Read(db_character_trial_army instance, ProtoReader reader)
    {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) switch(field)
        {
            case 1:
                if(instance == null) { instance = new db_character_trial_army(); ProtoReader.NoteObject(instance, reader); }
                instance.idtroop = reader.ReadUInt32();
                break;
            case 2:
                if(instance == null) { instance = new db_character_trial_army(); ProtoReader.NoteObject(instance, reader); }
                instance.location = reader.ReadUInt32();
                break;
            case 3:
                if(instance == null) { instance = new db_character_trial_army(); ProtoReader.NoteObject(instance, reader); }
                // ReadBoolean decodes the varint written by WriteBoolean. Because false is never
                // sent, this case only runs for a true value or for data that did not come from
                // this Write.
                instance.captain = reader.ReadBoolean();
                break;
            case 4:
                if(instance == null) { instance = new db_character_trial_army(); ProtoReader.NoteObject(instance, reader); }
                instance.idarmy = reader.ReadUInt32();
                break;
            case 5:
                if(instance == null) { instance = new db_character_trial_army(); ProtoReader.NoteObject(instance, reader); }
                instance.idarmy_name = reader.ReadUInt32();
                break;
            case 6:
                if(instance == null) { instance = new db_character_trial_army(); ProtoReader.NoteObject(instance, reader); }
                // Without this hint, a negative soldier count would read back as its zigzag form,
                // for example -2 as 3.
                reader.Hint(WireType.SignedVariant);
                instance.soldier = reader.ReadInt32();
                break;
            case 7:
                if(instance == null) { instance = new db_character_trial_army(); ProtoReader.NoteObject(instance, reader); }
                {
                    string tmp = reader.ReadString();
                    // As with data in the treasure record, a null result keeps the existing
                    // army_name.
                    if(tmp != null) instance.army_name = tmp;
                }
                break;
            default:
                if(instance == null) { instance = new db_character_trial_army(); ProtoReader.NoteObject(instance, reader); }
                reader.AppendExtensionData(instance);
                break;
        }
        // This fallback covers an empty message, so a record with every member at its default
        // still decodes to a new object and not to null.
        if (instance == null) { instance = new db_character_trial_army(); ProtoReader.NoteObject(instance, reader); }
        return instance;
    }
}
