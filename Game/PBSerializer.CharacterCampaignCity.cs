/*
 * Converts records of the game.net.data.StoC namespace to and from the Protocol Buffers wire
 * format using protobuf-net's ProtoReader and ProtoWriter. Each Write overload rejects subclasses
 * of its exact type, then writes the record's members in ascending field-number order, skipping
 * any that hold zero or false, and finally appends stored extension data. Each Read overload reads
 * field headers until the reader reports the end of the message, creates the target on the first
 * header if the caller passed null, sends each known field number to one member and keeps unknown
 * numbers as extension data. Signed 32-bit members travel zigzag-encoded, so both directions must
 * use SignedVariant for them.
 */
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class PBSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Fills a db_character_campaign_auto from the reader and returns it. A non-null instance is
    /// merged into: members whose fields are absent from the stream keep their current values. A
    /// null instance is replaced by a new object, created only when the first field header or the
    /// end of the message is reached, so the result is never null.
    /// </summary>
    private static game.net.data.StoC.db_character_campaign_auto Read(game.net.data.StoC.db_character_campaign_auto instance, ProtoBuf.ProtoReader source)
    {
        int num;
        // ReadFieldHeader returns the next field number, or 0 once the current message or stream
        // is exhausted, which ends the loop. Fields may arrive in any order because each one is
        // dispatched by number. If a number repeats, the last value read overwrites the earlier
        // ones.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                // Each case repeats this null check because any field may be the first in the
                // stream, and the object must exist before a member can be assigned.
                case 1:
                    if (instance == null)
                    {
                        instance = new game.net.data.StoC.db_character_campaign_auto();
                        // Registers the new object with the reader straight after construction,
                        // before any member is read, so that reference tracking in the reader can
                        // resolve it while the rest of the message is read.
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.idcampaign = source.ReadUInt32();
                    break;
                case 2:
                    if (instance == null)
                    {
                        instance = new game.net.data.StoC.db_character_campaign_auto();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.idtroop = source.ReadUInt32();
                    break;
                case 3:
                    if (instance == null)
                    {
                        instance = new game.net.data.StoC.db_character_campaign_auto();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.count = source.ReadUInt32();
                    break;
                case 4:
                    if (instance == null)
                    {
                        instance = new game.net.data.StoC.db_character_campaign_auto();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.max = source.ReadUInt32();
                    break;
                case 5:
                    if (instance == null)
                    {
                        instance = new game.net.data.StoC.db_character_campaign_auto();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // A boolean is sent as a varint. Write overloads in this class omit false, so
                    // an absent field 5 leaves anecdote at its current value: false on a new
                    // object, but unchanged when merging into an existing one.
                    instance.anecdote = source.ReadBoolean();
                    break;
                case 6:
                    if (instance == null)
                    {
                        instance = new game.net.data.StoC.db_character_campaign_auto();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.material_times = source.ReadUInt32();
                    break;
                case 7:
                    if (instance == null)
                    {
                        instance = new game.net.data.StoC.db_character_campaign_auto();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.start_time = source.ReadUInt32();
                    break;
                // Numbers 8 and above, and any number the cases do not list, land here rather than
                // raising an error, so data with extra fields still reads.
                default:
                    if (instance == null)
                    {
                        instance = new game.net.data.StoC.db_character_campaign_auto();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Keeps the raw bytes of the unmapped field on the instance, so that a Write
                    // that calls ProtoWriter.AppendExtensionData can send them on again.
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        // Reached with a null instance only when the message had no fields at all, for example a
        // zero-length payload. An empty object is still created and noted, so callers receive an
        // object whose members hold their default values rather than null.
        if (instance == null)
        {
            instance = new game.net.data.StoC.db_character_campaign_auto();
            ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a db_character_campaign_auto_treasure as fields 1 to 6. Zero numbers and a false flag
    /// are left out, which is why Read must treat an absent field as the default value. A null
    /// instance fails at the GetType call with a NullReferenceException.
    /// </summary>
    private static void Write(game.net.data.StoC.db_character_campaign_auto_treasure instance, ProtoBuf.ProtoWriter dest)
    {
        // Only the exact type is accepted. A derived object would carry members this method does
        // not write, so it is rejected through ThrowUnexpectedSubtype instead of being written in
        // part.
        if (instance.GetType() != typeof(game.net.data.StoC.db_character_campaign_auto_treasure))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_campaign_auto_treasure), instance.GetType());
        }
        uint num2 = instance.location;
        // A zero value is not written. For example location 300 becomes header byte 0x08 (field 1,
        // varint) followed by 0xAC 0x02, while location 0 produces no bytes at all.
        bool flag = num2 != 0;
        if (flag)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(num2, dest);
        }
        // The flag is read into a local once and tested, and the same local is passed to
        // WriteBoolean, so only true is ever written.
        bool flag2 = instance.taked;
        bool flag3 = flag2;
        if (flag3)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteBoolean(flag2, dest);
        }
        uint num3 = instance.idtreasure_type;
        bool flag4 = num3 != 0;
        if (flag4)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(num3, dest);
        }
        // param0 uses SignedVariant, meaning zigzag encoding: -3 maps to 5 and 3 maps to 6, so
        // small negative numbers stay one byte instead of the ten that a plain varint would need
        // for a negative int. Field 4 with value -3 writes 0x20 0x05.
        int num4 = instance.param0;
        bool flag5 = num4 != 0;
        if (flag5)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, WireType.SignedVariant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num4, dest);
        }
        int num5 = instance.param1;
        bool flag6 = num5 != 0;
        if (flag6)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, WireType.SignedVariant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num5, dest);
        }
        int num6 = instance.experience;
        bool flag7 = num6 != 0;
        if (flag7)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, WireType.SignedVariant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num6, dest);
        }
        // Written last, after every known field, so that the fields Read collected through
        // AppendExtensionData go back out unchanged.
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reverses the treasure Write: fields 1 to 3 are plain varints, while fields 4 to 6 are
    /// zigzag-encoded signed ints, so they need a hint before reading.
    /// </summary>
    private static game.net.data.StoC.db_character_campaign_auto_treasure Read(game.net.data.StoC.db_character_campaign_auto_treasure instance, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new game.net.data.StoC.db_character_campaign_auto_treasure();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.location = source.ReadUInt32();
                    break;
                case 2:
                    if (instance == null)
                    {
                        instance = new game.net.data.StoC.db_character_campaign_auto_treasure();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.taked = source.ReadBoolean();
                    break;
                case 3:
                    if (instance == null)
                    {
                        instance = new game.net.data.StoC.db_character_campaign_auto_treasure();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.idtreasure_type = source.ReadUInt32();
                    break;
                case 4:
                    if (instance == null)
                    {
                        instance = new game.net.data.StoC.db_character_campaign_auto_treasure();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Hint switches the pending varint to SignedVariant so ReadInt32 undoes the
                    // zigzag mapping. Without it, a param0 of -1 written as zigzag 1 would be read
                    // back as 1.
                    source.Hint(ProtoBuf.WireType.SignedVariant);
                    instance.param0 = source.ReadInt32();
                    break;
                case 5:
                    if (instance == null)
                    {
                        instance = new game.net.data.StoC.db_character_campaign_auto_treasure();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // param1 is read the same way as param0; the hint has to match the
                    // SignedVariant used for field 5 in Write.
                    source.Hint(ProtoBuf.WireType.SignedVariant);
                    instance.param1 = source.ReadInt32();
                    break;
                case 6:
                    if (instance == null)
                    {
                        instance = new game.net.data.StoC.db_character_campaign_auto_treasure();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // experience is also a signed int and uses the same hint, so a negative value
                    // survives the round trip.
                    source.Hint(ProtoBuf.WireType.SignedVariant);
                    instance.experience = source.ReadInt32();
                    break;
                default:
                    if (instance == null)
                    {
                        instance = new game.net.data.StoC.db_character_campaign_auto_treasure();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null)
        {
            instance = new game.net.data.StoC.db_character_campaign_auto_treasure();
            ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a db_character_campaign_chest as two unsigned varints, idchest as field 1 and flag as
    /// field 2, each left out when zero.
    /// </summary>
    private static void Write(game.net.data.StoC.db_character_campaign_chest instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(game.net.data.StoC.db_character_campaign_chest))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_campaign_chest), instance.GetType());
        }
        uint num2 = instance.idchest;
        bool flag = num2 != 0;
        if (flag)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(num2, dest);
        }
        // flag is an unsigned integer here, not a boolean, so it goes through the same nonzero
        // test and WriteUInt32 as idchest.
        uint num3 = instance.flag;
        bool flag2 = num3 != 0;
        if (flag2)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(num3, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads a db_character_campaign_chest. If fields 1 and 2 are both absent but other fields are
    /// present, the object is still created and the unknown fields are kept as extension data.
    /// </summary>
    private static game.net.data.StoC.db_character_campaign_chest Read(game.net.data.StoC.db_character_campaign_chest instance, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new game.net.data.StoC.db_character_campaign_chest();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.idchest = source.ReadUInt32();
                    break;
                case 2:
                    if (instance == null)
                    {
                        instance = new game.net.data.StoC.db_character_campaign_chest();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // The value is read as a full uint, so any 32-bit value of flag comes back
                    // exactly as written.
                    instance.flag = source.ReadUInt32();
                    break;
                default:
                    if (instance == null)
                    {
                        instance = new game.net.data.StoC.db_character_campaign_chest();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null)
        {
            instance = new game.net.data.StoC.db_character_campaign_chest();
            ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a db_character_campaign_troop: idtroop and three booleans as fields 1 to 4, then
    /// three counters as fields 5 to 7. Every member is unsigned or boolean, so all fields use the
    /// plain Variant wire type.
    /// </summary>
    private static void Write(game.net.data.StoC.db_character_campaign_troop instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(game.net.data.StoC.db_character_campaign_troop))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_campaign_troop), instance.GetType());
        }
        uint num2 = instance.idtroop;
        bool flag = num2 != 0;
        if (flag)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(num2, dest);
        }
        // canattack, killed and clicked are each written only when true. An object with all three
        // false and all numbers zero produces nothing but its extension data.
        bool flag2 = instance.canattack;
        bool flag3 = flag2;
        if (flag3)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteBoolean(flag2, dest);
        }
        bool flag4 = instance.killed;
        bool flag5 = flag4;
        if (flag5)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteBoolean(flag4, dest);
        }
        bool flag6 = instance.clicked;
        bool flag7 = flag6;
        if (flag7)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteBoolean(flag6, dest);
        }
        // The counters are unsigned, so they are written as plain varints without zigzag: a
        // finish_count of 2 becomes 0x28 0x02.
        uint num3 = instance.finish_count;
        bool flag8 = num3 != 0;
        if (flag8)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(num3, dest);
        }
        uint num4 = instance.fail_count;
        bool flag9 = num4 != 0;
        if (flag9)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(num4, dest);
        }
        uint num5 = instance.star_level;
        bool flag10 = num5 != 0;
        if (flag10)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(num5, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads a db_character_campaign_troop. Since no field here is signed, no case calls Hint, and
    /// each value is read with the same wire type Write uses.
    /// </summary>
    private static game.net.data.StoC.db_character_campaign_troop Read(game.net.data.StoC.db_character_campaign_troop instance, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new game.net.data.StoC.db_character_campaign_troop();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.idtroop = source.ReadUInt32();
                    break;
                case 2:
                    if (instance == null)
                    {
                        instance = new game.net.data.StoC.db_character_campaign_troop();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Because false is never written, canattack can only be switched to true by
                    // the stream. Merging into an instance whose flag is already true leaves it
                    // true when field 2 is absent.
                    instance.canattack = source.ReadBoolean();
                    break;
                case 3:
                    if (instance == null)
                    {
                        instance = new game.net.data.StoC.db_character_campaign_troop();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.killed = source.ReadBoolean();
                    break;
                case 4:
                    if (instance == null)
                    {
                        instance = new game.net.data.StoC.db_character_campaign_troop();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.clicked = source.ReadBoolean();
                    break;
                case 5:
                    if (instance == null)
                    {
                        instance = new game.net.data.StoC.db_character_campaign_troop();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.finish_count = source.ReadUInt32();
                    break;
                case 6:
                    if (instance == null)
                    {
                        instance = new game.net.data.StoC.db_character_campaign_troop();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.fail_count = source.ReadUInt32();
                    break;
                case 7:
                    if (instance == null)
                    {
                        instance = new game.net.data.StoC.db_character_campaign_troop();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // star_level is the last known field. Any higher number falls through to the
                    // default case and is kept as extension data.
                    instance.star_level = source.ReadUInt32();
                    break;
                default:
                    if (instance == null)
                    {
                        instance = new game.net.data.StoC.db_character_campaign_troop();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null)
        {
            instance = new game.net.data.StoC.db_character_campaign_troop();
            ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a db_character_city as two unsigned varints: city_level as field 1 and refresh_time
    /// as field 2, each skipped when zero.
    /// </summary>
    private static void Write(game.net.data.StoC.db_character_city instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(game.net.data.StoC.db_character_city))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_city), instance.GetType());
        }
        uint num2 = instance.city_level;
        bool flag = num2 != 0;
        if (flag)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(num2, dest);
        }
        // refresh_time is a uint, so it is written without zigzag, and a value of 0 cannot be told
        // apart from an absent field on the reading side.
        uint num3 = instance.refresh_time;
        bool flag2 = num3 != 0;
        if (flag2)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(num3, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads a db_character_city. Its field numbers and read calls mirror the matching Write, so an
    /// object written and read back holds the same values, its extension data included.
    /// </summary>
    private static game.net.data.StoC.db_character_city Read(game.net.data.StoC.db_character_city instance, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new game.net.data.StoC.db_character_city();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.city_level = source.ReadUInt32();
                    break;
                case 2:
                    if (instance == null)
                    {
                        instance = new game.net.data.StoC.db_character_city();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.refresh_time = source.ReadUInt32();
                    break;
                default:
                    if (instance == null)
                    {
                        instance = new game.net.data.StoC.db_character_city();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null)
        {
            instance = new game.net.data.StoC.db_character_city();
            ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a db_character_city_event: three unsigned ids and counters as fields 1 to 3, two
    /// booleans as fields 4 and 5, and two signed ints as fields 6 and 7.
    /// </summary>
    private static void Write(game.net.data.StoC.db_character_city_event instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(game.net.data.StoC.db_character_city_event))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_city_event), instance.GetType());
        }
        uint num2 = instance.id;
        bool flag = num2 != 0;
        if (flag)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(num2, dest);
        }
        uint num3 = instance.idcity_event;
        bool flag2 = num3 != 0;
        if (flag2)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(num3, dest);
        }
        uint num4 = instance.current_stage;
        bool flag3 = num4 != 0;
        if (flag3)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(num4, dest);
        }
        bool flag4 = instance.finished;
        bool flag5 = flag4;
        if (flag5)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteBoolean(flag4, dest);
        }
        // opened, like finished, is written only when true, so both flags rely on Read defaulting
        // absent booleans to false.
        bool flag6 = instance.opened;
        bool flag7 = flag6;
        if (flag7)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteBoolean(flag6, dest);
        }
        // score is signed and zigzag-encoded. A score of -10 is written as 19, which takes one
        // byte after the header 0x30.
        int num5 = instance.score;
        bool flag8 = num5 != 0;
        if (flag8)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, WireType.SignedVariant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num5, dest);
        }
        // timestamp is declared as a signed int and is sent zigzag-encoded in the same way as
        // score, so Read must give the same hint for field 7.
        int num6 = instance.timestamp;
        bool flag9 = num6 != 0;
        if (flag9)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, WireType.SignedVariant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num6, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads a db_character_city_event. Fields 6 and 7 need the SignedVariant hint to match Write,
    /// while the other cases read plain varints or booleans.
    /// </summary>
    private static game.net.data.StoC.db_character_city_event Read(game.net.data.StoC.db_character_city_event instance, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new game.net.data.StoC.db_character_city_event();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.id = source.ReadUInt32();
                    break;
                case 2:
                    if (instance == null)
                    {
                        instance = new game.net.data.StoC.db_character_city_event();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.idcity_event = source.ReadUInt32();
                    break;
                case 3:
                    if (instance == null)
                    {
                        instance = new game.net.data.StoC.db_character_city_event();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.current_stage = source.ReadUInt32();
                    break;
                case 4:
                    if (instance == null)
                    {
                        instance = new game.net.data.StoC.db_character_city_event();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.finished = source.ReadBoolean();
                    break;
                case 5:
                    if (instance == null)
                    {
                        instance = new game.net.data.StoC.db_character_city_event();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.opened = source.ReadBoolean();
                    break;
                case 6:
                    if (instance == null)
                    {
                        instance = new game.net.data.StoC.db_character_city_event();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Without this hint, a score written as zigzag 19 would be read as 19 instead
                    // of -10.
                    source.Hint(ProtoBuf.WireType.SignedVariant);
                    instance.score = source.ReadInt32();
                    break;
                case 7:
                    if (instance == null)
                    {
                        instance = new game.net.data.StoC.db_character_city_event();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Same reason as for score: the zigzag encoding chosen in Write must be undone
                    // here.
                    source.Hint(ProtoBuf.WireType.SignedVariant);
                    instance.timestamp = source.ReadInt32();
                    break;
                default:
                    if (instance == null)
                    {
                        instance = new game.net.data.StoC.db_character_city_event();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null)
        {
            instance = new game.net.data.StoC.db_character_city_event();
            ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a db_character_consume_tip, whose only known member is idconsume_tip as field 1, left
    /// out when zero.
    /// </summary>
    private static void Write(game.net.data.StoC.db_character_consume_tip instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(game.net.data.StoC.db_character_consume_tip))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_consume_tip), instance.GetType());
        }
        uint num2 = instance.idconsume_tip;
        bool flag = num2 != 0;
        if (flag)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(num2, dest);
        }
        // Even with idconsume_tip at zero, any stored extension data is still written here.
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads a db_character_consume_tip. A message holding only field 1 sets idconsume_tip, and
    /// every other field number is kept as extension data.
    /// </summary>
    private static game.net.data.StoC.db_character_consume_tip Read(game.net.data.StoC.db_character_consume_tip instance, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new game.net.data.StoC.db_character_consume_tip();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.idconsume_tip = source.ReadUInt32();
                    break;
                default:
                    if (instance == null)
                    {
                        instance = new game.net.data.StoC.db_character_consume_tip();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null)
        {
            instance = new game.net.data.StoC.db_character_consume_tip();
            ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a db_character_contact: id and contact as unsigned 64-bit varints in fields 1 and 2,
    /// and time as a zigzag-encoded signed int in field 3.
    /// </summary>
    private static void Write(game.net.data.StoC.db_character_contact instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(game.net.data.StoC.db_character_contact))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_contact), instance.GetType());
        }
        // The 64-bit values are compared with 0UL and written with WriteUInt64, so values above
        // the uint range are not cut down. A varint holds 7 bits per byte, so the largest ulong
        // needs ten bytes.
        ulong num2 = instance.id;
        bool flag = num2 != 0UL;
        if (flag)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt64(num2, dest);
        }
        ulong num3 = instance.contact;
        bool flag2 = num3 != 0UL;
        if (flag2)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt64(num3, dest);
        }
        // time is signed and written with SignedVariant, so Read has to hint it before ReadInt32.
        int num4 = instance.time;
        bool flag3 = num4 != 0;
        if (flag3)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.SignedVariant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num4, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads a db_character_contact. Fields 1 and 2 are read as ulong to match the 64-bit Write
    /// calls, and field 3 is read as a zigzag int.
    /// </summary>
    private static game.net.data.StoC.db_character_contact Read(game.net.data.StoC.db_character_contact instance, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new game.net.data.StoC.db_character_contact();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // ReadUInt64 matches WriteUInt64 in Write. A 32-bit read here would not match
                    // the 64-bit values that Write can produce.
                    instance.id = source.ReadUInt64();
                    break;
                case 2:
                    if (instance == null)
                    {
                        instance = new game.net.data.StoC.db_character_contact();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.contact = source.ReadUInt64();
                    break;
                case 3:
                    if (instance == null)
                    {
                        instance = new game.net.data.StoC.db_character_contact();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // The hint makes ReadInt32 undo the zigzag mapping used for time in Write.
                    source.Hint(ProtoBuf.WireType.SignedVariant);
                    instance.time = source.ReadInt32();
                    break;
                default:
                    if (instance == null)
                    {
                        instance = new game.net.data.StoC.db_character_contact();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null)
        {
            instance = new game.net.data.StoC.db_character_contact();
            ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
}
