/*
 * Converts server-to-client packets and their nested records between objects and the protobuf wire
 * format, with one Read or Write overload per type on the protobuf-net TypeModel that
 * PBSerializer3 derives from. A Read walks field headers until the reader reports the end of the
 * message and switches on each field number. It creates the object at the first field, or at the
 * end if no field came, and keeps unknown fields as extension data. A Write checks the exact type,
 * writes the known fields in field-number order (skipping some when they hold their default), then
 * appends the kept extension data. Nested messages and lists call the same overloads recursively,
 * each inside a sub-item frame.
 */
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class PBSerializer3 : TypeModel
{
    /// <summary>
    /// Fills obj, or a new SCGeneralMainChangeSkill_0x310 when obj is null, from the reader's
    /// current message and returns it. The result is never null, even when the message is empty.
    /// </summary>
    private static game.net.data.StoC.SCGeneralMainChangeSkill_0x310 Read(game.net.data.StoC.SCGeneralMainChangeSkill_0x310 obj, ProtoReader reader)
    {
        int field;
        // ReadFieldHeader returns the next field number. It returns 0 once the current message or
        // sub-message is used up, and that ends the loop.
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    // The object is created only when a field arrives, so an obj passed in by the
                    // caller is filled in place. NoteObject registers the new instance with the
                    // reader, which protobuf-net uses to resolve references to objects it has
                    // already read.
                    if (obj == null) { obj = new game.net.data.StoC.SCGeneralMainChangeSkill_0x310(); ProtoReader.NoteObject(obj, reader); }
                    // The result code arrives as a plain varint and is read as a signed 32-bit
                    // integer before it is mapped to a member.
                    int raw1 = reader.ReadInt32();
                    game.net.data.StoC.SCGeneralMainChangeSkill_0x310.Operate val1 = default(game.net.data.StoC.SCGeneralMainChangeSkill_0x310.Operate);
                    // Wire numbers are mapped to members explicitly, so the C# enum's own
                    // underlying values do not matter here: 0 gives OK and 1 gives Error.
                    switch (raw1)
                    {
                        case 0: val1 = game.net.data.StoC.SCGeneralMainChangeSkill_0x310.Operate.OK; break;
                        case 1: val1 = game.net.data.StoC.SCGeneralMainChangeSkill_0x310.Operate.Error; break;
                        // Any other number, for example 2, makes ThrowEnumException throw. An
                        // unexpected result code therefore fails the whole read instead of leaving
                        // the default member in place.
                        default: reader.ThrowEnumException(typeof(game.net.data.StoC.SCGeneralMainChangeSkill_0x310.Operate), raw1); break;
                    }
                    obj.operate = val1;
                    // Control returns to the loop for the next header. If field 1 appears twice,
                    // the later value overwrites the earlier one.
                    continue;
                }
                default:
                {
                    if (obj == null) { obj = new game.net.data.StoC.SCGeneralMainChangeSkill_0x310(); ProtoReader.NoteObject(obj, reader); }
                    // A field number with no case here is stored on obj as extension data rather
                    // than skipped, so a later Write of the same object can send it out again.
                    reader.AppendExtensionData(obj);
                    continue;
                }
            }
        }
        // This is reached only when the message had no fields at all. Callers still get a fresh
        // object holding default values.
        if (obj == null) { obj = new game.net.data.StoC.SCGeneralMainChangeSkill_0x310(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }

    /// <summary>
    /// Writes obj's operate and skillid fields, then its extension data. obj must not be null,
    /// because GetType is called on it before anything else.
    /// </summary>
    private static void Write(game.net.data.StoC.SCGeneralMainChangeArmy_0x311 obj, ProtoWriter writer)
    {
        // Only this exact class is accepted. A subclass throws, because this overload writes only
        // the base fields and would otherwise drop the subclass's extra data without notice.
        if (obj.GetType() != typeof(game.net.data.StoC.SCGeneralMainChangeArmy_0x311)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCGeneralMainChangeArmy_0x311), obj.GetType());
        game.net.data.StoC.SCGeneralMainChangeArmy_0x311.Operate v1 = obj.operate;
        // Field 1 with the varint wire type gives the header byte (1 << 3) | 0 = 0x08.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        // Each member is written as its fixed wire number, OK as 0 and Error as 1. This mirrors
        // the mapping the matching Read uses, so a round trip gives back the same member.
        switch (v1)
        {
            case game.net.data.StoC.SCGeneralMainChangeArmy_0x311.Operate.OK: ProtoWriter.WriteInt32(0, writer); break;
            case game.net.data.StoC.SCGeneralMainChangeArmy_0x311.Operate.Error: ProtoWriter.WriteInt32(1, writer); break;
            // A value outside the two members, such as an int cast to the enum, throws here rather
            // than writing a number that Read would reject later.
            default: ProtoWriter.ThrowEnumException(writer, v1); break;
        }
        // skillid is written even when it is 0. For skillid 300 the bytes are the header 0x10
        // followed by the two-byte varint AC 02.
        uint v2 = obj.skillid;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(v2, writer);
        // Extension data kept by an earlier Read is written after the known fields, so fields this
        // overload does not know survive a read-then-write.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads SCGeneralMainChangeArmy_0x311 with the same loop as the skill result. Field 2 adds
    /// skillid next to operate, and obj is created lazily as before.
    /// </summary>
    private static game.net.data.StoC.SCGeneralMainChangeArmy_0x311 Read(game.net.data.StoC.SCGeneralMainChangeArmy_0x311 obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (obj == null) { obj = new game.net.data.StoC.SCGeneralMainChangeArmy_0x311(); ProtoReader.NoteObject(obj, reader); }
                    // The raw value is taken as a signed 32-bit varint, so a code that fits
                    // neither member reaches the default branch of the switch below.
                    int raw1 = reader.ReadInt32();
                    game.net.data.StoC.SCGeneralMainChangeArmy_0x311.Operate val1 = default(game.net.data.StoC.SCGeneralMainChangeArmy_0x311.Operate);
                    switch (raw1)
                    {
                        case 0: val1 = game.net.data.StoC.SCGeneralMainChangeArmy_0x311.Operate.OK; break;
                        case 1: val1 = game.net.data.StoC.SCGeneralMainChangeArmy_0x311.Operate.Error; break;
                        // An unknown code throws, so the assignment to obj.operate below never
                        // runs for it.
                        default: reader.ThrowEnumException(typeof(game.net.data.StoC.SCGeneralMainChangeArmy_0x311.Operate), raw1); break;
                    }
                    obj.operate = val1;
                    continue;
                }
                // skillid may arrive before or after operate. Each case therefore repeats the null
                // check, so that whichever field comes first creates the object.
                case 2:
                {
                    if (obj == null) { obj = new game.net.data.StoC.SCGeneralMainChangeArmy_0x311(); ProtoReader.NoteObject(obj, reader); }
                    // skillid is an unsigned varint. When field 2 is absent it keeps its default
                    // of 0.
                    uint val2 = reader.ReadUInt32();
                    obj.skillid = val2;
                    continue;
                }
                default:
                {
                    // Any field other than 1 and 2 is kept on the object for a later Write.
                    if (obj == null) { obj = new game.net.data.StoC.SCGeneralMainChangeArmy_0x311(); ProtoReader.NoteObject(obj, reader); }
                    reader.AppendExtensionData(obj);
                    continue;
                }
            }
        }
        // An empty message still gives a non-null object with operate at its default and skillid
        // 0.
        if (obj == null) { obj = new game.net.data.StoC.SCGeneralMainChangeArmy_0x311(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }

    /// <summary>
    /// Writes SCGeneralAutoPatrol_0x312: operate always, then lastgot only when it is not 0.
    /// </summary>
    private static void Write(game.net.data.StoC.SCGeneralAutoPatrol_0x312 obj, ProtoWriter writer)
    {
        // Rejects subclasses, as every message writer here does, before reading any field from
        // obj.
        if (obj.GetType() != typeof(game.net.data.StoC.SCGeneralAutoPatrol_0x312)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCGeneralAutoPatrol_0x312), obj.GetType());
        // operate is field 1, written as 0 for OK and 1 for Error.
        game.net.data.StoC.SCGeneralAutoPatrol_0x312.Operate v1 = obj.operate;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (v1)
        {
            case game.net.data.StoC.SCGeneralAutoPatrol_0x312.Operate.OK: ProtoWriter.WriteInt32(0, writer); break;
            case game.net.data.StoC.SCGeneralAutoPatrol_0x312.Operate.Error: ProtoWriter.WriteInt32(1, writer); break;
            // A value that is neither member throws instead of being written.
            default: ProtoWriter.ThrowEnumException(writer, v1); break;
        }
        uint v2 = obj.lastgot;
        // A lastgot of 0 is left out. Read then leaves the field at its default 0, so a zero value
        // and an absent field cannot be told apart after a round trip.
        if (v2 != default(uint))
        {
            // When present, lastgot uses header 0x10, field 2 with the varint wire type.
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(v2, writer);
        }
        // Unknown fields from an earlier read are appended last.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads the auto-patrol result. A message without field 2 leaves lastgot at 0.
    /// </summary>
    private static game.net.data.StoC.SCGeneralAutoPatrol_0x312 Read(game.net.data.StoC.SCGeneralAutoPatrol_0x312 obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (obj == null) { obj = new game.net.data.StoC.SCGeneralAutoPatrol_0x312(); ProtoReader.NoteObject(obj, reader); }
                    // The result code is read as a signed varint before it is mapped.
                    int raw1 = reader.ReadInt32();
                    game.net.data.StoC.SCGeneralAutoPatrol_0x312.Operate val1 = default(game.net.data.StoC.SCGeneralAutoPatrol_0x312.Operate);
                    switch (raw1)
                    {
                        case 0: val1 = game.net.data.StoC.SCGeneralAutoPatrol_0x312.Operate.OK; break;
                        case 1: val1 = game.net.data.StoC.SCGeneralAutoPatrol_0x312.Operate.Error; break;
                        // The thrown exception names the Operate type and the raw number, for
                        // example 7, so the error shows which code was not expected.
                        default: reader.ThrowEnumException(typeof(game.net.data.StoC.SCGeneralAutoPatrol_0x312.Operate), raw1); break;
                    }
                    obj.operate = val1;
                    continue;
                }
                case 2:
                {
                    if (obj == null) { obj = new game.net.data.StoC.SCGeneralAutoPatrol_0x312(); ProtoReader.NoteObject(obj, reader); }
                    // lastgot is an unsigned varint. A repeated field 2 overwrites the earlier
                    // value.
                    uint val2 = reader.ReadUInt32();
                    obj.lastgot = val2;
                    continue;
                }
                default:
                {
                    // Unknown fields go to extension data on the object.
                    if (obj == null) { obj = new game.net.data.StoC.SCGeneralAutoPatrol_0x312(); ProtoReader.NoteObject(obj, reader); }
                    reader.AppendExtensionData(obj);
                    continue;
                }
            }
        }
        // With no fields at all, the caller still gets an object whose operate is the enum
        // default.
        if (obj == null) { obj = new game.net.data.StoC.SCGeneralAutoPatrol_0x312(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }

    /// <summary>
    /// Writes the city refresh result: operate always, then days and level only when they are not
    /// 0.
    /// </summary>
    private static void Write(game.net.data.StoC.SCCityRefresh_0x313 obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(game.net.data.StoC.SCCityRefresh_0x313)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCCityRefresh_0x313), obj.GetType());
        // operate is mapped to 0 or 1 on the wire as in the other results.
        game.net.data.StoC.SCCityRefresh_0x313.Operate v1 = obj.operate;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (v1)
        {
            case game.net.data.StoC.SCCityRefresh_0x313.Operate.OK: ProtoWriter.WriteInt32(0, writer); break;
            case game.net.data.StoC.SCCityRefresh_0x313.Operate.Error: ProtoWriter.WriteInt32(1, writer); break;
            // An out-of-range operate value throws before any later field is written.
            default: ProtoWriter.ThrowEnumException(writer, v1); break;
        }
        // Worked bytes: operate OK, days 3 and level 0 give 08 00 10 03. Level is skipped, so the
        // message is four bytes long.
        uint v2 = obj.days;
        if (v2 != default(uint))
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(v2, writer);
        }
        // level is field 3, header (3 << 3) | 0 = 0x18. It is also skipped when 0.
        uint v3 = obj.level;
        if (v3 != default(uint))
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(v3, writer);
        }
        // Kept extension data follows the known fields.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads the city refresh result. days and level stay 0 when their fields are absent, matching
    /// how Write omits zeros.
    /// </summary>
    private static game.net.data.StoC.SCCityRefresh_0x313 Read(game.net.data.StoC.SCCityRefresh_0x313 obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (obj == null) { obj = new game.net.data.StoC.SCCityRefresh_0x313(); ProtoReader.NoteObject(obj, reader); }
                    // Field 1 is read as a signed varint and then checked against the two known
                    // codes.
                    int raw1 = reader.ReadInt32();
                    game.net.data.StoC.SCCityRefresh_0x313.Operate val1 = default(game.net.data.StoC.SCCityRefresh_0x313.Operate);
                    switch (raw1)
                    {
                        case 0: val1 = game.net.data.StoC.SCCityRefresh_0x313.Operate.OK; break;
                        case 1: val1 = game.net.data.StoC.SCCityRefresh_0x313.Operate.Error; break;
                        // Codes other than 0 and 1 throw.
                        default: reader.ThrowEnumException(typeof(game.net.data.StoC.SCCityRefresh_0x313.Operate), raw1); break;
                    }
                    obj.operate = val1;
                    continue;
                }
                case 2:
                {
                    if (obj == null) { obj = new game.net.data.StoC.SCCityRefresh_0x313(); ProtoReader.NoteObject(obj, reader); }
                    // days, field 2, read as an unsigned varint.
                    uint val2 = reader.ReadUInt32();
                    obj.days = val2;
                    continue;
                }
                case 3:
                {
                    if (obj == null) { obj = new game.net.data.StoC.SCCityRefresh_0x313(); ProtoReader.NoteObject(obj, reader); }
                    // level, field 3, read as an unsigned varint.
                    uint val3 = reader.ReadUInt32();
                    obj.level = val3;
                    continue;
                }
                default:
                {
                    // Field numbers beyond 3 are kept as extension data.
                    if (obj == null) { obj = new game.net.data.StoC.SCCityRefresh_0x313(); ProtoReader.NoteObject(obj, reader); }
                    reader.AppendExtensionData(obj);
                    continue;
                }
            }
        }
        // A message with no fields still produces an object.
        if (obj == null) { obj = new game.net.data.StoC.SCCityRefresh_0x313(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }

    /// <summary>
    /// Writes the city harvest result: operate always, then exp and money only when they are not 0.
    /// </summary>
    private static void Write(game.net.data.StoC.SCCityHavest_0x314 obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(game.net.data.StoC.SCCityHavest_0x314)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCCityHavest_0x314), obj.GetType());
        // Same two-code mapping as the other results: OK is 0, Error is 1.
        game.net.data.StoC.SCCityHavest_0x314.Operate v1 = obj.operate;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (v1)
        {
            case game.net.data.StoC.SCCityHavest_0x314.Operate.OK: ProtoWriter.WriteInt32(0, writer); break;
            case game.net.data.StoC.SCCityHavest_0x314.Operate.Error: ProtoWriter.WriteInt32(1, writer); break;
            default: ProtoWriter.ThrowEnumException(writer, v1); break;
        }
        // exp is left out when it is 0. When present it uses header 0x10.
        uint v2 = obj.exp;
        if (v2 != default(uint))
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(v2, writer);
        }
        // money is field 3. A money of 128 is written as 18 80 01, because 128 needs two varint
        // bytes.
        uint v3 = obj.money;
        if (v3 != default(uint))
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(v3, writer);
        }
        // Kept extension data is written last.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads the harvest result. exp and money default to 0 when their fields are missing.
    /// </summary>
    private static game.net.data.StoC.SCCityHavest_0x314 Read(game.net.data.StoC.SCCityHavest_0x314 obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (obj == null) { obj = new game.net.data.StoC.SCCityHavest_0x314(); ProtoReader.NoteObject(obj, reader); }
                    // The result code is read as a signed varint.
                    int raw1 = reader.ReadInt32();
                    game.net.data.StoC.SCCityHavest_0x314.Operate val1 = default(game.net.data.StoC.SCCityHavest_0x314.Operate);
                    switch (raw1)
                    {
                        case 0: val1 = game.net.data.StoC.SCCityHavest_0x314.Operate.OK; break;
                        case 1: val1 = game.net.data.StoC.SCCityHavest_0x314.Operate.Error; break;
                        // Anything other than 0 or 1 throws.
                        default: reader.ThrowEnumException(typeof(game.net.data.StoC.SCCityHavest_0x314.Operate), raw1); break;
                    }
                    obj.operate = val1;
                    continue;
                }
                case 2:
                {
                    if (obj == null) { obj = new game.net.data.StoC.SCCityHavest_0x314(); ProtoReader.NoteObject(obj, reader); }
                    // exp is an unsigned varint from field 2.
                    uint val2 = reader.ReadUInt32();
                    obj.exp = val2;
                    continue;
                }
                case 3:
                {
                    if (obj == null) { obj = new game.net.data.StoC.SCCityHavest_0x314(); ProtoReader.NoteObject(obj, reader); }
                    // money is an unsigned varint from field 3.
                    uint val3 = reader.ReadUInt32();
                    obj.money = val3;
                    continue;
                }
                default:
                {
                    if (obj == null) { obj = new game.net.data.StoC.SCCityHavest_0x314(); ProtoReader.NoteObject(obj, reader); }
                    // Unknown fields are kept on the object.
                    reader.AppendExtensionData(obj);
                    continue;
                }
            }
        }
        // An empty message gives a default object.
        if (obj == null) { obj = new game.net.data.StoC.SCCityHavest_0x314(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }

    /// <summary>
    /// Writes the exchange result: one of four outcome codes, then costgold, money and diamond,
    /// each only when it is not 0.
    /// </summary>
    private static void Write(game.net.data.StoC.SCExchangeDo_0x315 obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(game.net.data.StoC.SCExchangeDo_0x315)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCExchangeDo_0x315), obj.GetType());
        // This Operate has four members, unlike the two-member results above.
        game.net.data.StoC.SCExchangeDo_0x315.Operate v1 = obj.operate;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        // The wire numbers follow member order: OK 0, Error 1, NoVip 2, NoGold 3. Read maps them
        // back the same way.
        switch (v1)
        {
            case game.net.data.StoC.SCExchangeDo_0x315.Operate.OK: ProtoWriter.WriteInt32(0, writer); break;
            case game.net.data.StoC.SCExchangeDo_0x315.Operate.Error: ProtoWriter.WriteInt32(1, writer); break;
            case game.net.data.StoC.SCExchangeDo_0x315.Operate.NoVip: ProtoWriter.WriteInt32(2, writer); break;
            case game.net.data.StoC.SCExchangeDo_0x315.Operate.NoGold: ProtoWriter.WriteInt32(3, writer); break;
            // Any other value throws.
            default: ProtoWriter.ThrowEnumException(writer, v1); break;
        }
        // costgold is field 2, left out at 0. If all three amounts are 0, the message is just the
        // header 08 and the code.
        uint v2 = obj.costgold;
        if (v2 != default(uint))
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(v2, writer);
        }
        // money is field 3, header 0x18, left out at 0.
        uint v3 = obj.money;
        if (v3 != default(uint))
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(v3, writer);
        }
        // diamond is field 4, header 0x20, left out at 0.
        uint v4 = obj.diamond;
        if (v4 != default(uint))
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(v4, writer);
        }
        // Extension data goes last.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads the exchange result with its four outcome codes and three optional amounts.
    /// </summary>
    private static game.net.data.StoC.SCExchangeDo_0x315 Read(game.net.data.StoC.SCExchangeDo_0x315 obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (obj == null) { obj = new game.net.data.StoC.SCExchangeDo_0x315(); ProtoReader.NoteObject(obj, reader); }
                    // The code is read as a signed varint and then mapped.
                    int raw1 = reader.ReadInt32();
                    game.net.data.StoC.SCExchangeDo_0x315.Operate val1 = default(game.net.data.StoC.SCExchangeDo_0x315.Operate);
                    switch (raw1)
                    {
                        case 0: val1 = game.net.data.StoC.SCExchangeDo_0x315.Operate.OK; break;
                        case 1: val1 = game.net.data.StoC.SCExchangeDo_0x315.Operate.Error; break;
                        // A raw 2 becomes NoVip and a raw 3 becomes NoGold.
                        case 2: val1 = game.net.data.StoC.SCExchangeDo_0x315.Operate.NoVip; break;
                        case 3: val1 = game.net.data.StoC.SCExchangeDo_0x315.Operate.NoGold; break;
                        // A raw 4 or any other unknown number throws.
                        default: reader.ThrowEnumException(typeof(game.net.data.StoC.SCExchangeDo_0x315.Operate), raw1); break;
                    }
                    obj.operate = val1;
                    continue;
                }
                case 2:
                {
                    if (obj == null) { obj = new game.net.data.StoC.SCExchangeDo_0x315(); ProtoReader.NoteObject(obj, reader); }
                    // costgold stays 0 when field 2 is missing.
                    uint val2 = reader.ReadUInt32();
                    obj.costgold = val2;
                    continue;
                }
                case 3:
                {
                    if (obj == null) { obj = new game.net.data.StoC.SCExchangeDo_0x315(); ProtoReader.NoteObject(obj, reader); }
                    // money stays 0 when field 3 is missing.
                    uint val3 = reader.ReadUInt32();
                    obj.money = val3;
                    continue;
                }
                case 4:
                {
                    if (obj == null) { obj = new game.net.data.StoC.SCExchangeDo_0x315(); ProtoReader.NoteObject(obj, reader); }
                    // diamond stays 0 when field 4 is missing.
                    uint val4 = reader.ReadUInt32();
                    obj.diamond = val4;
                    continue;
                }
                default:
                {
                    // Unknown field numbers are kept as extension data.
                    if (obj == null) { obj = new game.net.data.StoC.SCExchangeDo_0x315(); ProtoReader.NoteObject(obj, reader); }
                    reader.AppendExtensionData(obj);
                    continue;
                }
            }
        }
        // An empty message gives an object with all amounts at 0.
        if (obj == null) { obj = new game.net.data.StoC.SCExchangeDo_0x315(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }

    /// <summary>
    /// Writes the exchange setting result, which carries only the outcome code.
    /// </summary>
    private static void Write(game.net.data.StoC.SCExchangeSet_0x316 obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(game.net.data.StoC.SCExchangeSet_0x316)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCExchangeSet_0x316), obj.GetType());
        // Three outcomes are possible: OK 0, Error 1, NoVip 2.
        game.net.data.StoC.SCExchangeSet_0x316.Operate v1 = obj.operate;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (v1)
        {
            case game.net.data.StoC.SCExchangeSet_0x316.Operate.OK: ProtoWriter.WriteInt32(0, writer); break;
            case game.net.data.StoC.SCExchangeSet_0x316.Operate.Error: ProtoWriter.WriteInt32(1, writer); break;
            case game.net.data.StoC.SCExchangeSet_0x316.Operate.NoVip: ProtoWriter.WriteInt32(2, writer); break;
            // Any value beyond the three members throws.
            default: ProtoWriter.ThrowEnumException(writer, v1); break;
        }
        // Kept unknown fields follow the single known one.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads the exchange setting result. Field 1 is the only known field, and everything else goes
    /// to extension data.
    /// </summary>
    private static game.net.data.StoC.SCExchangeSet_0x316 Read(game.net.data.StoC.SCExchangeSet_0x316 obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (obj == null) { obj = new game.net.data.StoC.SCExchangeSet_0x316(); ProtoReader.NoteObject(obj, reader); }
                    // Read as a signed varint, then mapped to one of three members.
                    int raw1 = reader.ReadInt32();
                    game.net.data.StoC.SCExchangeSet_0x316.Operate val1 = default(game.net.data.StoC.SCExchangeSet_0x316.Operate);
                    switch (raw1)
                    {
                        case 0: val1 = game.net.data.StoC.SCExchangeSet_0x316.Operate.OK; break;
                        case 1: val1 = game.net.data.StoC.SCExchangeSet_0x316.Operate.Error; break;
                        // A raw 2 gives NoVip.
                        case 2: val1 = game.net.data.StoC.SCExchangeSet_0x316.Operate.NoVip; break;
                        // A raw 3 or any other unknown number throws.
                        default: reader.ThrowEnumException(typeof(game.net.data.StoC.SCExchangeSet_0x316.Operate), raw1); break;
                    }
                    obj.operate = val1;
                    continue;
                }
                default:
                {
                    // Any field other than 1 is stored, not skipped.
                    if (obj == null) { obj = new game.net.data.StoC.SCExchangeSet_0x316(); ProtoReader.NoteObject(obj, reader); }
                    reader.AppendExtensionData(obj);
                    continue;
                }
            }
        }
        // An empty message still returns an object.
        if (obj == null) { obj = new game.net.data.StoC.SCExchangeSet_0x316(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }

    /// <summary>
    /// Writes the online reward result: operate, then the type_id and amount lists, each item under
    /// its own header.
    /// </summary>
    private static void Write(game.net.data.StoC.SCOnlineGet_0x317 obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(game.net.data.StoC.SCOnlineGet_0x317)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCOnlineGet_0x317), obj.GetType());
        // operate is mapped to 0 or 1 as in the other results.
        game.net.data.StoC.SCOnlineGet_0x317.Operate v1 = obj.operate;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (v1)
        {
            case game.net.data.StoC.SCOnlineGet_0x317.Operate.OK: ProtoWriter.WriteInt32(0, writer); break;
            case game.net.data.StoC.SCOnlineGet_0x317.Operate.Error: ProtoWriter.WriteInt32(1, writer); break;
            default: ProtoWriter.ThrowEnumException(writer, v1); break;
        }
        // A null list writes nothing, which on the wire is the same as an empty list.
        System.Collections.Generic.List<int> v2 = obj.type_id;
        if (v2 != null)
        {
            foreach (int item in v2)
            {
                // type_id items are zigzag-encoded (SignedVariant): -1 is sent as 1, 1 as 2, and 2
                // as 4, so small negative ids still take one byte. The header on the wire is still
                // 0x10.
                ProtoWriter.WriteFieldHeader(2, WireType.SignedVariant, writer);
                ProtoWriter.WriteInt32(item, writer);
            }
        }
        // amount items are plain unsigned varints.
        System.Collections.Generic.List<uint> v3 = obj.amount;
        if (v3 != null)
        {
            foreach (uint item in v3)
            {
                // Each amount gets its own header 0x18, not packed. The whole type_id list is
                // written before any amount.
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(item, writer);
            }
        }
        // Extension data comes after both lists.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads SCAllBonusGetNew_0x394: the operate kind, three times, a list of bonuses, a gold
    /// amount and four flags.
    /// </summary>
    private static game.net.data.StoC.SCAllBonusGetNew_0x394 Read(game.net.data.StoC.SCAllBonusGetNew_0x394 obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (obj == null) { obj = new game.net.data.StoC.SCAllBonusGetNew_0x394(); ProtoReader.NoteObject(obj, reader); }
                    // This Operate is a kind of request rather than a success code: 0 is Load and
                    // 1 is Checkin.
                    int raw1 = reader.ReadInt32();
                    game.net.data.StoC.SCAllBonusGetNew_0x394.Operate val1 = default(game.net.data.StoC.SCAllBonusGetNew_0x394.Operate);
                    switch (raw1)
                    {
                        case 0: val1 = game.net.data.StoC.SCAllBonusGetNew_0x394.Operate.Load; break;
                        case 1: val1 = game.net.data.StoC.SCAllBonusGetNew_0x394.Operate.Checkin; break;
                        // Any other kind throws.
                        default: reader.ThrowEnumException(typeof(game.net.data.StoC.SCAllBonusGetNew_0x394.Operate), raw1); break;
                    }
                    obj.operate = val1;
                    continue;
                }
                case 2:
                {
                    if (obj == null) { obj = new game.net.data.StoC.SCAllBonusGetNew_0x394(); ProtoReader.NoteObject(obj, reader); }
                    // arenatime, field 2, unsigned varint.
                    uint val2 = reader.ReadUInt32();
                    obj.arenatime = val2;
                    continue;
                }
                case 3:
                {
                    if (obj == null) { obj = new game.net.data.StoC.SCAllBonusGetNew_0x394(); ProtoReader.NoteObject(obj, reader); }
                    // salarytime, field 3, unsigned varint.
                    uint val3 = reader.ReadUInt32();
                    obj.salarytime = val3;
                    continue;
                }
                case 4:
                {
                    if (obj == null) { obj = new game.net.data.StoC.SCAllBonusGetNew_0x394(); ProtoReader.NoteObject(obj, reader); }
                    // Bonus items are added to the list already on obj, so bonuses sent in two
                    // separate runs end up in one list, in arrival order.
                    System.Collections.Generic.List<game.net.data.StoC.Treasure> list4 = obj.bonuses;
                    // The field number is saved so that the loop below can test whether the next
                    // header repeats it.
                    int fieldNumber4 = reader.FieldNumber;
                    do
                    {
                        // StartSubItem reads the item's length prefix and limits the reader to it,
                        // so the nested Read stops at the end of the item rather than at the end
                        // of the message.
                        SubItemToken token4 = ProtoReader.StartSubItem(reader);
                        // Each item starts from null, so the nested Read creates a fresh Treasure
                        // for it.
                        game.net.data.StoC.Treasure val4 = Read((game.net.data.StoC.Treasure)null, reader);
                        // EndSubItem checks that the item was read up to its length and restores
                        // the outer message's bounds.
                        ProtoReader.EndSubItem(token4, reader);
                        list4.Add(val4);
                    } while (reader.TryReadFieldHeader(fieldNumber4));
                    continue;
                }
                case 5:
                {
                    if (obj == null) { obj = new game.net.data.StoC.SCAllBonusGetNew_0x394(); ProtoReader.NoteObject(obj, reader); }
                    // pointracetime, field 5, unsigned varint.
                    uint val5 = reader.ReadUInt32();
                    obj.pointracetime = val5;
                    continue;
                }
                case 6:
                {
                    if (obj == null) { obj = new game.net.data.StoC.SCAllBonusGetNew_0x394(); ProtoReader.NoteObject(obj, reader); }
                    // gold_consume, field 6, unsigned varint.
                    uint val6 = reader.ReadUInt32();
                    obj.gold_consume = val6;
                    continue;
                }
                case 7:
                {
                    if (obj == null) { obj = new game.net.data.StoC.SCAllBonusGetNew_0x394(); ProtoReader.NoteObject(obj, reader); }
                    // checkin and the flags in fields 8 to 10 arrive as varint booleans.
                    bool val7 = reader.ReadBoolean();
                    obj.checkin = val7;
                    continue;
                }
                case 8:
                {
                    if (obj == null) { obj = new game.net.data.StoC.SCAllBonusGetNew_0x394(); ProtoReader.NoteObject(obj, reader); }
                    // salary flag, field 8.
                    bool val8 = reader.ReadBoolean();
                    obj.salary = val8;
                    continue;
                }
                case 9:
                {
                    if (obj == null) { obj = new game.net.data.StoC.SCAllBonusGetNew_0x394(); ProtoReader.NoteObject(obj, reader); }
                    // arena flag, field 9.
                    bool val9 = reader.ReadBoolean();
                    obj.arena = val9;
                    continue;
                }
                case 10:
                {
                    if (obj == null) { obj = new game.net.data.StoC.SCAllBonusGetNew_0x394(); ProtoReader.NoteObject(obj, reader); }
                    // pointrace flag, field 10.
                    bool val10 = reader.ReadBoolean();
                    obj.pointrace = val10;
                    continue;
                }
                default:
                {
                    if (obj == null) { obj = new game.net.data.StoC.SCAllBonusGetNew_0x394(); ProtoReader.NoteObject(obj, reader); }
                    // Field numbers above 10 are kept as extension data.
                    reader.AppendExtensionData(obj);
                    continue;
                }
            }
        }
        // An empty message gives an object with no added bonuses and every flag false.
        if (obj == null) { obj = new game.net.data.StoC.SCAllBonusGetNew_0x394(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }

    /// <summary>
    /// Writes the group-buy state. All five fields are written unconditionally, so a false flag and
    /// zero counts still take two bytes each.
    /// </summary>
    private static void Write(game.net.data.StoC.SCGroupOnRefresh_0x396 obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(game.net.data.StoC.SCGroupOnRefresh_0x396)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCGroupOnRefresh_0x396), obj.GetType());
        // isOpen is field 1: true is written 08 01 and false 08 00.
        bool v1 = obj.isOpen;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(v1, writer);
        // serverVipNum, field 2, always written.
        uint v2 = obj.serverVipNum;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(v2, writer);
        // serverMingyueNum, field 3, always written.
        uint v3 = obj.serverMingyueNum;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(v3, writer);
        // serverPurpleAmulet, field 4, always written.
        uint v4 = obj.serverPurpleAmulet;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(v4, writer);
        // serverPurpleGem, field 5, always written.
        uint v5 = obj.serverPurpleGem;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(v5, writer);
        // Kept extension data follows.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads the group-buy state. Fields missing from the message stay at their defaults.
    /// </summary>
    private static game.net.data.StoC.SCGroupOnRefresh_0x396 Read(game.net.data.StoC.SCGroupOnRefresh_0x396 obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (obj == null) { obj = new game.net.data.StoC.SCGroupOnRefresh_0x396(); ProtoReader.NoteObject(obj, reader); }
                    // isOpen, field 1, a varint boolean.
                    bool val1 = reader.ReadBoolean();
                    obj.isOpen = val1;
                    continue;
                }
                case 2:
                {
                    if (obj == null) { obj = new game.net.data.StoC.SCGroupOnRefresh_0x396(); ProtoReader.NoteObject(obj, reader); }
                    // serverVipNum, field 2.
                    uint val2 = reader.ReadUInt32();
                    obj.serverVipNum = val2;
                    continue;
                }
                case 3:
                {
                    if (obj == null) { obj = new game.net.data.StoC.SCGroupOnRefresh_0x396(); ProtoReader.NoteObject(obj, reader); }
                    // serverMingyueNum, field 3.
                    uint val3 = reader.ReadUInt32();
                    obj.serverMingyueNum = val3;
                    continue;
                }
                case 4:
                {
                    if (obj == null) { obj = new game.net.data.StoC.SCGroupOnRefresh_0x396(); ProtoReader.NoteObject(obj, reader); }
                    // serverPurpleAmulet, field 4.
                    uint val4 = reader.ReadUInt32();
                    obj.serverPurpleAmulet = val4;
                    continue;
                }
                case 5:
                {
                    if (obj == null) { obj = new game.net.data.StoC.SCGroupOnRefresh_0x396(); ProtoReader.NoteObject(obj, reader); }
                    // serverPurpleGem, field 5.
                    uint val5 = reader.ReadUInt32();
                    obj.serverPurpleGem = val5;
                    continue;
                }
                default:
                {
                    if (obj == null) { obj = new game.net.data.StoC.SCGroupOnRefresh_0x396(); ProtoReader.NoteObject(obj, reader); }
                    // Unknown fields are kept on the object.
                    reader.AppendExtensionData(obj);
                    continue;
                }
            }
        }
        // An empty message still yields an object.
        if (obj == null) { obj = new game.net.data.StoC.SCGroupOnRefresh_0x396(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }

    /// <summary>
    /// Writes the group-buy award reply: result always, then the award record and the bonus as
    /// nested messages when they are not null.
    /// </summary>
    private static void Write(game.net.data.StoC.SCGroupOnGetAward_0x397 obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(game.net.data.StoC.SCGroupOnGetAward_0x397)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCGroupOnGetAward_0x397), obj.GetType());
        // result is field 1 and is written even when 0.
        uint v1 = obj.result;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(v1, writer);
        // A nested message uses the length-delimited wire type, so field 2 gets the header (2 <<
        // 3) | 2 = 0x12.
        game.net.data.StoC.db_character_groupon_award v2 = obj.grouponaward;
        if (v2 != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            // The nested length is not known until the record is written. StartSubItem opens the
            // frame, and EndSubItem fills in the length afterwards.
            SubItemToken token2 = ProtoWriter.StartSubItem(v2, writer);
            // Overload resolution picks the db_character_groupon_award Write further down in this
            // class.
            Write(v2, writer);
            ProtoWriter.EndSubItem(token2, writer);
        }
        // bonus is field 3, header 0x1A. A null bonus leaves the field out.
        game.net.data.StoC.Treasure v3 = obj.bonus;
        if (v3 != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            SubItemToken token3 = ProtoWriter.StartSubItem(v3, writer);
            // The Treasure goes through its own Write overload inside this frame.
            Write(v3, writer);
            ProtoWriter.EndSubItem(token3, writer);
        }
        // Extension data comes after both nested messages.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads the award reply: result, the award record and the bonus.
    /// </summary>
    private static game.net.data.StoC.SCGroupOnGetAward_0x397 Read(game.net.data.StoC.SCGroupOnGetAward_0x397 obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (obj == null) { obj = new game.net.data.StoC.SCGroupOnGetAward_0x397(); ProtoReader.NoteObject(obj, reader); }
                    // result, field 1, unsigned varint.
                    uint val1 = reader.ReadUInt32();
                    obj.result = val1;
                    continue;
                }
                case 2:
                {
                    if (obj == null) { obj = new game.net.data.StoC.SCGroupOnGetAward_0x397(); ProtoReader.NoteObject(obj, reader); }
                    // Enters the nested message so that the record's Read sees only its own bytes.
                    SubItemToken token2 = ProtoReader.StartSubItem(reader);
                    // The current obj.grouponaward is passed in, so a second field 2 merges into
                    // the same record instead of replacing it. When it is null, the nested Read
                    // creates a new one.
                    game.net.data.StoC.db_character_groupon_award val2 = Read(obj.grouponaward, reader);
                    ProtoReader.EndSubItem(token2, reader);
                    // Stores the record the nested Read returned, which is either the one passed
                    // in or a new one.
                    if (val2 != null) obj.grouponaward = val2;
                    continue;
                }
                case 3:
                {
                    if (obj == null) { obj = new game.net.data.StoC.SCGroupOnGetAward_0x397(); ProtoReader.NoteObject(obj, reader); }
                    SubItemToken token3 = ProtoReader.StartSubItem(reader);
                    // The bonus is merged the same way: the existing Treasure is passed in and
                    // filled.
                    game.net.data.StoC.Treasure val3 = Read(obj.bonus, reader);
                    ProtoReader.EndSubItem(token3, reader);
                    if (val3 != null) obj.bonus = val3;
                    continue;
                }
                default:
                {
                    if (obj == null) { obj = new game.net.data.StoC.SCGroupOnGetAward_0x397(); ProtoReader.NoteObject(obj, reader); }
                    // Fields other than 1 to 3 go to extension data.
                    reader.AppendExtensionData(obj);
                    continue;
                }
            }
        }
        // An empty message gives an object with result 0 and no nested records set.
        if (obj == null) { obj = new game.net.data.StoC.SCGroupOnGetAward_0x397(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }

    /// <summary>
    /// Writes the server-wide group-buy counts. These are the same four counts as in
    /// SCGroupOnRefresh_0x396, but numbered 1 to 4 because no isOpen field comes before them.
    /// </summary>
    private static void Write(game.net.data.StoC.SCGroupOnServerRefresh_0x398 obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(game.net.data.StoC.SCGroupOnServerRefresh_0x398)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCGroupOnServerRefresh_0x398), obj.GetType());
        // serverVipNum is field 1 here, header 0x08, always written.
        uint v1 = obj.serverVipNum;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(v1, writer);
        // serverMingyueNum, field 2.
        uint v2 = obj.serverMingyueNum;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(v2, writer);
        // serverPurpleAmulet, field 3.
        uint v3 = obj.serverPurpleAmulet;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(v3, writer);
        // serverPurpleGem, field 4.
        uint v4 = obj.serverPurpleGem;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(v4, writer);
        // Kept extension data follows.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads the four server counts. Their field numbers are one lower than in the 0x396 reader, so
    /// bytes of one message read with the other's overload put every count in the wrong member.
    /// </summary>
    private static game.net.data.StoC.SCGroupOnServerRefresh_0x398 Read(game.net.data.StoC.SCGroupOnServerRefresh_0x398 obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (obj == null) { obj = new game.net.data.StoC.SCGroupOnServerRefresh_0x398(); ProtoReader.NoteObject(obj, reader); }
                    // serverVipNum from field 1.
                    uint val1 = reader.ReadUInt32();
                    obj.serverVipNum = val1;
                    continue;
                }
                case 2:
                {
                    if (obj == null) { obj = new game.net.data.StoC.SCGroupOnServerRefresh_0x398(); ProtoReader.NoteObject(obj, reader); }
                    // serverMingyueNum from field 2.
                    uint val2 = reader.ReadUInt32();
                    obj.serverMingyueNum = val2;
                    continue;
                }
                case 3:
                {
                    if (obj == null) { obj = new game.net.data.StoC.SCGroupOnServerRefresh_0x398(); ProtoReader.NoteObject(obj, reader); }
                    // serverPurpleAmulet from field 3.
                    uint val3 = reader.ReadUInt32();
                    obj.serverPurpleAmulet = val3;
                    continue;
                }
                case 4:
                {
                    if (obj == null) { obj = new game.net.data.StoC.SCGroupOnServerRefresh_0x398(); ProtoReader.NoteObject(obj, reader); }
                    // serverPurpleGem from field 4.
                    uint val4 = reader.ReadUInt32();
                    obj.serverPurpleGem = val4;
                    continue;
                }
                default:
                {
                    if (obj == null) { obj = new game.net.data.StoC.SCGroupOnServerRefresh_0x398(); ProtoReader.NoteObject(obj, reader); }
                    // Unknown fields are kept.
                    reader.AppendExtensionData(obj);
                    continue;
                }
            }
        }
        // An empty message returns an object with all counts at 0.
        if (obj == null) { obj = new game.net.data.StoC.SCGroupOnServerRefresh_0x398(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }

    /// <summary>
    /// Writes the earth pavilion entry: result, the pavilion record, two lists (troops and troop
    /// armies), then skytowertimes.
    /// </summary>
    private static void Write(game.net.data.StoC.SCEarthPavilionEnter_0x399 obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(game.net.data.StoC.SCEarthPavilionEnter_0x399)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCEarthPavilionEnter_0x399), obj.GetType());
        // result is field 1, always written.
        uint v1 = obj.result;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(v1, writer);
        // The pavilion record is nested as field 2 and left out when null.
        game.net.data.StoC.db_character_earthpavilion v2 = obj.earthpavilion;
        if (v2 != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            SubItemToken token2 = ProtoWriter.StartSubItem(v2, writer);
            Write(v2, writer);
            ProtoWriter.EndSubItem(token2, writer);
        }
        // Each troop becomes its own framed field 3 entry, header 0x1A, written by the troop's
        // Write overload.
        System.Collections.Generic.List<game.net.data.StoC.db_character_earthpavilion_troop> v3 = obj.earthpaviliontroops;
        if (v3 != null)
        {
            foreach (game.net.data.StoC.db_character_earthpavilion_troop item in v3)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                SubItemToken token3i = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token3i, writer);
            }
        }
        // Every troop army is written after all troops, as framed field 4 entries, header 0x22.
        System.Collections.Generic.List<game.net.data.StoC.db_character_earthpavilion_troop_army> v4 = obj.earthpaviliontrooparmys;
        if (v4 != null)
        {
            foreach (game.net.data.StoC.db_character_earthpavilion_troop_army item in v4)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                SubItemToken token4i = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token4i, writer);
            }
        }
        // skytowertimes is field 5 and is written even when 0.
        uint v5 = obj.skytowertimes;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(v5, writer);
        // Extension data comes last.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads the earth pavilion entry. Both lists grow on the lists already present on obj.
    /// </summary>
    private static game.net.data.StoC.SCEarthPavilionEnter_0x399 Read(game.net.data.StoC.SCEarthPavilionEnter_0x399 obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (obj == null) { obj = new game.net.data.StoC.SCEarthPavilionEnter_0x399(); ProtoReader.NoteObject(obj, reader); }
                    // result, field 1.
                    uint val1 = reader.ReadUInt32();
                    obj.result = val1;
                    continue;
                }
                case 2:
                {
                    if (obj == null) { obj = new game.net.data.StoC.SCEarthPavilionEnter_0x399(); ProtoReader.NoteObject(obj, reader); }
                    SubItemToken token2 = ProtoReader.StartSubItem(reader);
                    // The existing pavilion record is passed in, so a repeated field 2 merges into
                    // it.
                    game.net.data.StoC.db_character_earthpavilion val2 = Read(obj.earthpavilion, reader);
                    ProtoReader.EndSubItem(token2, reader);
                    if (val2 != null) obj.earthpavilion = val2;
                    continue;
                }
                case 3:
                {
                    if (obj == null) { obj = new game.net.data.StoC.SCEarthPavilionEnter_0x399(); ProtoReader.NoteObject(obj, reader); }
                    // Troops are appended to obj.earthpaviliontroops in arrival order.
                    System.Collections.Generic.List<game.net.data.StoC.db_character_earthpavilion_troop> list3 = obj.earthpaviliontroops;
                    int fieldNumber3 = reader.FieldNumber;
                    do
                    {
                        SubItemToken token3 = ProtoReader.StartSubItem(reader);
                        // Each troop is read into a new object, framed by its own sub-item.
                        game.net.data.StoC.db_character_earthpavilion_troop val3 = Read((game.net.data.StoC.db_character_earthpavilion_troop)null, reader);
                        ProtoReader.EndSubItem(token3, reader);
                        list3.Add(val3);
                    } while (reader.TryReadFieldHeader(fieldNumber3));
                    continue;
                }
                case 4:
                {
                    if (obj == null) { obj = new game.net.data.StoC.SCEarthPavilionEnter_0x399(); ProtoReader.NoteObject(obj, reader); }
                    // Troop armies are appended to their own list in the same way.
                    System.Collections.Generic.List<game.net.data.StoC.db_character_earthpavilion_troop_army> list4 = obj.earthpaviliontrooparmys;
                    int fieldNumber4 = reader.FieldNumber;
                    do
                    {
                        SubItemToken token4 = ProtoReader.StartSubItem(reader);
                        // Each army entry starts from null and gets a new object.
                        game.net.data.StoC.db_character_earthpavilion_troop_army val4 = Read((game.net.data.StoC.db_character_earthpavilion_troop_army)null, reader);
                        ProtoReader.EndSubItem(token4, reader);
                        list4.Add(val4);
                    } while (reader.TryReadFieldHeader(fieldNumber4));
                    continue;
                }
                case 5:
                {
                    if (obj == null) { obj = new game.net.data.StoC.SCEarthPavilionEnter_0x399(); ProtoReader.NoteObject(obj, reader); }
                    uint val5 = reader.ReadUInt32();
                    // skytowertimes, field 5.
                    obj.skytowertimes = val5;
                    continue;
                }
                default:
                {
                    if (obj == null) { obj = new game.net.data.StoC.SCEarthPavilionEnter_0x399(); ProtoReader.NoteObject(obj, reader); }
                    // Unknown fields are kept.
                    reader.AppendExtensionData(obj);
                    continue;
                }
            }
        }
        // An empty message returns an object with empty lists added to nothing.
        if (obj == null) { obj = new game.net.data.StoC.SCEarthPavilionEnter_0x399(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }

    /// <summary>
    /// Writes the pavilion battle outcome: result and iswin always, then the raw report bytes, the
    /// bonus list and the pavilion record when present.
    /// </summary>
    private static void Write(game.net.data.StoC.SCEarthPavilionBattle_0x39A obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(game.net.data.StoC.SCEarthPavilionBattle_0x39A)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCEarthPavilionBattle_0x39A), obj.GetType());
        // result, field 1, always written.
        uint v1 = obj.result;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(v1, writer);
        // iswin is written even when false, as 10 00.
        bool v2 = obj.iswin;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(v2, writer);
        // The report is a length-delimited field 3 with header 0x1A. A null array is skipped,
        // while an empty array is written as 1A 00.
        byte[] v3 = obj.report;
        if (v3 != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteBytes(v3, writer);
        }
        // Each bonus is a framed field 4 entry written by the Treasure Write.
        System.Collections.Generic.List<game.net.data.StoC.Treasure> v4 = obj.bonuses;
        if (v4 != null)
        {
            foreach (game.net.data.StoC.Treasure item in v4)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                SubItemToken token4i = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token4i, writer);
            }
        }
        // The pavilion record is field 5, header 0x2A, nested when not null.
        game.net.data.StoC.db_character_earthpavilion v5 = obj.earthpavilion;
        if (v5 != null)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            SubItemToken token5 = ProtoWriter.StartSubItem(v5, writer);
            Write(v5, writer);
            ProtoWriter.EndSubItem(token5, writer);
        }
        // Kept extension data follows.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads the brawl end: the brawl record, rank, fame, money, the ranker list and three breaker
    /// values.
    /// </summary>
    private static game.net.data.StoC.SCBrawlEnd_0x140 Read(game.net.data.StoC.SCBrawlEnd_0x140 obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (obj == null) { obj = new game.net.data.StoC.SCBrawlEnd_0x140(); ProtoReader.NoteObject(obj, reader); }
                    // The brawl record is framed as a sub-item.
                    SubItemToken token1 = ProtoReader.StartSubItem(reader);
                    // The existing obj.brawl is passed in, so a repeated field 1 merges into it.
                    game.net.data.StoC.db_character_brawl val1 = Read(obj.brawl, reader);
                    ProtoReader.EndSubItem(token1, reader);
                    if (val1 != null) obj.brawl = val1;
                    continue;
                }
                case 2:
                {
                    if (obj == null) { obj = new game.net.data.StoC.SCBrawlEnd_0x140(); ProtoReader.NoteObject(obj, reader); }
                    uint val2 = reader.ReadUInt32();
                    // rank, field 2, unsigned varint.
                    obj.rank = val2;
                    continue;
                }
                // The numbers jump from 2 to 4. A field 3 has no case here, so it lands in default
                // and is kept as extension data.
                case 4:
                {
                    if (obj == null) { obj = new game.net.data.StoC.SCBrawlEnd_0x140(); ProtoReader.NoteObject(obj, reader); }
                    uint val4 = reader.ReadUInt32();
                    // fame, field 4.
                    obj.fame = val4;
                    continue;
                }
                case 5:
                {
                    if (obj == null) { obj = new game.net.data.StoC.SCBrawlEnd_0x140(); ProtoReader.NoteObject(obj, reader); }
                    uint val5 = reader.ReadUInt32();
                    // money, field 5.
                    obj.money = val5;
                    continue;
                }
                case 6:
                {
                    if (obj == null) { obj = new game.net.data.StoC.SCBrawlEnd_0x140(); ProtoReader.NoteObject(obj, reader); }
                    // Ranker rows are appended to obj.ranker in arrival order.
                    System.Collections.Generic.List<game.net.data.StoC.SCBrawlEnd_0x140.ResultRank> list6 = obj.ranker;
                    int fieldNumber6 = reader.FieldNumber;
                    do
                    {
                        SubItemToken token6 = ProtoReader.StartSubItem(reader);
                        // Each ResultRank is read fresh inside its own frame.
                        game.net.data.StoC.SCBrawlEnd_0x140.ResultRank val6 = Read((game.net.data.StoC.SCBrawlEnd_0x140.ResultRank)null, reader);
                        ProtoReader.EndSubItem(token6, reader);
                        list6.Add(val6);
                    } while (reader.TryReadFieldHeader(fieldNumber6));
                    continue;
                }
                case 7:
                {
                    if (obj == null) { obj = new game.net.data.StoC.SCBrawlEnd_0x140(); ProtoReader.NoteObject(obj, reader); }
                    uint val7 = reader.ReadUInt32();
                    // breaker_count, field 7.
                    obj.breaker_count = val7;
                    continue;
                }
                case 8:
                {
                    if (obj == null) { obj = new game.net.data.StoC.SCBrawlEnd_0x140(); ProtoReader.NoteObject(obj, reader); }
                    uint val8 = reader.ReadUInt32();
                    // breaker_fame, field 8.
                    obj.breaker_fame = val8;
                    continue;
                }
                case 9:
                {
                    if (obj == null) { obj = new game.net.data.StoC.SCBrawlEnd_0x140(); ProtoReader.NoteObject(obj, reader); }
                    uint val9 = reader.ReadUInt32();
                    // breaker_money, field 9.
                    obj.breaker_money = val9;
                    continue;
                }
                default:
                {
                    if (obj == null) { obj = new game.net.data.StoC.SCBrawlEnd_0x140(); ProtoReader.NoteObject(obj, reader); }
                    // Unknown fields are kept on the object.
                    reader.AppendExtensionData(obj);
                    continue;
                }
            }
        }
        // An empty message gives a default object.
        if (obj == null) { obj = new game.net.data.StoC.SCBrawlEnd_0x140(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }

    /// <summary>
    /// Writes one brawl legion. Most fields are always written; name is skipped when null and sid
    /// when 0.
    /// </summary>
    private static void Write(game.net.data.StoC.SCBrawlLegion obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(game.net.data.StoC.SCBrawlLegion)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCBrawlLegion), obj.GetType());
        // id is a 64-bit unsigned varint, so large ids can take up to ten bytes.
        ulong v1 = obj.id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteUInt64(v1, writer);
        // A null name is left out. An empty string is written as header 0x12 and length 0, and
        // Read returns it as an empty string, not null.
        string v2 = obj.name;
        if (v2 != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(v2, writer);
        }
        // level, field 3, always written.
        uint v3 = obj.level;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(v3, writer);
        // Each army entry is a framed field 4, written by the SCBrawlArmy overload.
        System.Collections.Generic.List<game.net.data.StoC.SCBrawlLegion.SCBrawlArmy> v4 = obj.army;
        if (v4 != null)
        {
            foreach (game.net.data.StoC.SCBrawlLegion.SCBrawlArmy item in v4)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                SubItemToken token4i = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token4i, writer);
            }
        }
        // team, field 5, always written.
        uint v5 = obj.team;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(v5, writer);
        // pos, field 6, always written.
        uint v6 = obj.pos;
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(v6, writer);
        // win_count, field 7, always written.
        uint v7 = obj.win_count;
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(v7, writer);
        // max_streak, field 8, always written.
        uint v8 = obj.max_streak;
        ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(v8, writer);
        // cur_streak, field 9, always written.
        uint v9 = obj.cur_streak;
        ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(v9, writer);
        // boost_effect, field 10, always written.
        uint v10 = obj.boost_effect;
        ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(v10, writer);
        // sid, field 11, is written only when it is not 0. Its header is (11 << 3) | 0 = 0x58.
        uint v11 = obj.sid;
        if (v11 != default(uint))
        {
            ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(v11, writer);
        }
        // Extension data comes last.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a brawl legion, the record that the join reply and the update carry as lists.
    /// </summary>
    private static game.net.data.StoC.SCBrawlLegion Read(game.net.data.StoC.SCBrawlLegion obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (obj == null) { obj = new game.net.data.StoC.SCBrawlLegion(); ProtoReader.NoteObject(obj, reader); }
                    // id is read as a 64-bit unsigned varint.
                    ulong val1 = reader.ReadUInt64();
                    obj.id = val1;
                    continue;
                }
                case 2:
                {
                    if (obj == null) { obj = new game.net.data.StoC.SCBrawlLegion(); ProtoReader.NoteObject(obj, reader); }
                    // name is read as a UTF-8 string from a length-delimited field.
                    string val2 = reader.ReadString();
                    obj.name = val2;
                    continue;
                }
                case 3:
                {
                    if (obj == null) { obj = new game.net.data.StoC.SCBrawlLegion(); ProtoReader.NoteObject(obj, reader); }
                    // level, field 3.
                    uint val3 = reader.ReadUInt32();
                    obj.level = val3;
                    continue;
                }
                case 4:
                {
                    if (obj == null) { obj = new game.net.data.StoC.SCBrawlLegion(); ProtoReader.NoteObject(obj, reader); }
                    // Army entries are appended to obj.army.
                    System.Collections.Generic.List<game.net.data.StoC.SCBrawlLegion.SCBrawlArmy> list4 = obj.army;
                    int fieldNumber4 = reader.FieldNumber;
                    do
                    {
                        SubItemToken token4 = ProtoReader.StartSubItem(reader);
                        // Each SCBrawlArmy starts from null inside its own frame.
                        game.net.data.StoC.SCBrawlLegion.SCBrawlArmy val4 = Read((game.net.data.StoC.SCBrawlLegion.SCBrawlArmy)null, reader);
                        ProtoReader.EndSubItem(token4, reader);
                        list4.Add(val4);
                    } while (reader.TryReadFieldHeader(fieldNumber4));
                    continue;
                }
                case 5:
                {
                    if (obj == null) { obj = new game.net.data.StoC.SCBrawlLegion(); ProtoReader.NoteObject(obj, reader); }
                    uint val5 = reader.ReadUInt32();
                    // team, field 5.
                    obj.team = val5;
                    continue;
                }
                case 6:
                {
                    if (obj == null) { obj = new game.net.data.StoC.SCBrawlLegion(); ProtoReader.NoteObject(obj, reader); }
                    uint val6 = reader.ReadUInt32();
                    // pos, field 6.
                    obj.pos = val6;
                    continue;
                }
                case 7:
                {
                    if (obj == null) { obj = new game.net.data.StoC.SCBrawlLegion(); ProtoReader.NoteObject(obj, reader); }
                    uint val7 = reader.ReadUInt32();
                    // win_count, field 7.
                    obj.win_count = val7;
                    continue;
                }
                case 8:
                {
                    if (obj == null) { obj = new game.net.data.StoC.SCBrawlLegion(); ProtoReader.NoteObject(obj, reader); }
                    uint val8 = reader.ReadUInt32();
                    // max_streak, field 8.
                    obj.max_streak = val8;
                    continue;
                }
                case 9:
                {
                    if (obj == null) { obj = new game.net.data.StoC.SCBrawlLegion(); ProtoReader.NoteObject(obj, reader); }
                    uint val9 = reader.ReadUInt32();
                    // cur_streak, field 9.
                    obj.cur_streak = val9;
                    continue;
                }
                case 10:
                {
                    if (obj == null) { obj = new game.net.data.StoC.SCBrawlLegion(); ProtoReader.NoteObject(obj, reader); }
                    uint val10 = reader.ReadUInt32();
                    // boost_effect, field 10.
                    obj.boost_effect = val10;
                    continue;
                }
                case 11:
                {
                    if (obj == null) { obj = new game.net.data.StoC.SCBrawlLegion(); ProtoReader.NoteObject(obj, reader); }
                    uint val11 = reader.ReadUInt32();
                    // sid, field 11. It stays 0 when absent, matching how Write omits 0.
                    obj.sid = val11;
                    continue;
                }
                default:
                {
                    if (obj == null) { obj = new game.net.data.StoC.SCBrawlLegion(); ProtoReader.NoteObject(obj, reader); }
                    // Unknown fields are kept.
                    reader.AppendExtensionData(obj);
                    continue;
                }
            }
        }
        // An empty message returns a legion with default values.
        if (obj == null) { obj = new game.net.data.StoC.SCBrawlLegion(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }

    /// <summary>
    /// Writes the brawl join reply: every legion as a framed field 1 entry, then cur_count.
    /// </summary>
    private static void Write(game.net.data.StoC.SCBrawlJoin_0x141 obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(game.net.data.StoC.SCBrawlJoin_0x141)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCBrawlJoin_0x141), obj.GetType());
        System.Collections.Generic.List<game.net.data.StoC.SCBrawlLegion> v1 = obj.legion;
        if (v1 != null)
        {
            // Each legion is written by the SCBrawlLegion Write above, nested under header 0x0A.
            foreach (game.net.data.StoC.SCBrawlLegion item in v1)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                SubItemToken token1i = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token1i, writer);
            }
        }
        // cur_count, field 2, always written even when 0.
        uint v2 = obj.cur_count;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(v2, writer);
        // Kept extension data follows.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads the join reply: the legion list and cur_count.
    /// </summary>
    private static game.net.data.StoC.SCBrawlJoin_0x141 Read(game.net.data.StoC.SCBrawlJoin_0x141 obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (obj == null) { obj = new game.net.data.StoC.SCBrawlJoin_0x141(); ProtoReader.NoteObject(obj, reader); }
                    // Legions are appended to the list already on obj.
                    System.Collections.Generic.List<game.net.data.StoC.SCBrawlLegion> list1 = obj.legion;
                    int fieldNumber1 = reader.FieldNumber;
                    do
                    {
                        SubItemToken token1 = ProtoReader.StartSubItem(reader);
                        // Each legion is read by the SCBrawlLegion Read into a new object.
                        game.net.data.StoC.SCBrawlLegion val1 = Read((game.net.data.StoC.SCBrawlLegion)null, reader);
                        ProtoReader.EndSubItem(token1, reader);
                        list1.Add(val1);
                    } while (reader.TryReadFieldHeader(fieldNumber1));
                    continue;
                }
                case 2:
                {
                    if (obj == null) { obj = new game.net.data.StoC.SCBrawlJoin_0x141(); ProtoReader.NoteObject(obj, reader); }
                    uint val2 = reader.ReadUInt32();
                    // cur_count, field 2.
                    obj.cur_count = val2;
                    continue;
                }
                default:
                {
                    if (obj == null) { obj = new game.net.data.StoC.SCBrawlJoin_0x141(); ProtoReader.NoteObject(obj, reader); }
                    // Unknown fields are kept.
                    reader.AppendExtensionData(obj);
                    continue;
                }
            }
        }
        // An empty message gives an object with no legions added.
        if (obj == null) { obj = new game.net.data.StoC.SCBrawlJoin_0x141(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }

    /// <summary>
    /// Writes the join notice for one legion: id, name, pos, team, cur_count, round, phase and
    /// nextround always, then sid only when it is not 0.
    /// </summary>
    private static void Write(game.net.data.StoC.SCBrawlJoinMsg_0x142 obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(game.net.data.StoC.SCBrawlJoinMsg_0x142)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCBrawlJoinMsg_0x142), obj.GetType());
        // id, field 1, 64-bit varint.
        ulong v1 = obj.id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteUInt64(v1, writer);
        // name, field 2, left out when null.
        string v2 = obj.name;
        if (v2 != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(v2, writer);
        }
        // pos is field 3 here, while in SCBrawlLegion it is field 6. The same member names have
        // different numbers in each message.
        uint v3 = obj.pos;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(v3, writer);
        // team, field 4.
        uint v4 = obj.team;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(v4, writer);
        // cur_count, field 5.
        uint v5 = obj.cur_count;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(v5, writer);
        // round, field 6.
        uint v6 = obj.round;
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(v6, writer);
        // phase, field 7.
        uint v7 = obj.phase;
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(v7, writer);
        // nextround, field 8.
        uint v8 = obj.nextround;
        ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(v8, writer);
        // sid, field 9, is written only when it is not 0.
        uint v9 = obj.sid;
        if (v9 != default(uint))
        {
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(v9, writer);
        }
        // Extension data comes last.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads the join notice, using its own numbering for the shared member names.
    /// </summary>
    private static game.net.data.StoC.SCBrawlJoinMsg_0x142 Read(game.net.data.StoC.SCBrawlJoinMsg_0x142 obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (obj == null) { obj = new game.net.data.StoC.SCBrawlJoinMsg_0x142(); ProtoReader.NoteObject(obj, reader); }
                    // id, field 1.
                    ulong val1 = reader.ReadUInt64();
                    obj.id = val1;
                    continue;
                }
                case 2:
                {
                    if (obj == null) { obj = new game.net.data.StoC.SCBrawlJoinMsg_0x142(); ProtoReader.NoteObject(obj, reader); }
                    // name, field 2.
                    string val2 = reader.ReadString();
                    obj.name = val2;
                    continue;
                }
                case 3:
                {
                    if (obj == null) { obj = new game.net.data.StoC.SCBrawlJoinMsg_0x142(); ProtoReader.NoteObject(obj, reader); }
                    uint val3 = reader.ReadUInt32();
                    // pos, field 3.
                    obj.pos = val3;
                    continue;
                }
                case 4:
                {
                    if (obj == null) { obj = new game.net.data.StoC.SCBrawlJoinMsg_0x142(); ProtoReader.NoteObject(obj, reader); }
                    uint val4 = reader.ReadUInt32();
                    // team, field 4.
                    obj.team = val4;
                    continue;
                }
                case 5:
                {
                    if (obj == null) { obj = new game.net.data.StoC.SCBrawlJoinMsg_0x142(); ProtoReader.NoteObject(obj, reader); }
                    uint val5 = reader.ReadUInt32();
                    // cur_count, field 5.
                    obj.cur_count = val5;
                    continue;
                }
                case 6:
                {
                    if (obj == null) { obj = new game.net.data.StoC.SCBrawlJoinMsg_0x142(); ProtoReader.NoteObject(obj, reader); }
                    uint val6 = reader.ReadUInt32();
                    // round, field 6.
                    obj.round = val6;
                    continue;
                }
                case 7:
                {
                    if (obj == null) { obj = new game.net.data.StoC.SCBrawlJoinMsg_0x142(); ProtoReader.NoteObject(obj, reader); }
                    uint val7 = reader.ReadUInt32();
                    // phase, field 7.
                    obj.phase = val7;
                    continue;
                }
                case 8:
                {
                    if (obj == null) { obj = new game.net.data.StoC.SCBrawlJoinMsg_0x142(); ProtoReader.NoteObject(obj, reader); }
                    uint val8 = reader.ReadUInt32();
                    // nextround, field 8.
                    obj.nextround = val8;
                    continue;
                }
                case 9:
                {
                    if (obj == null) { obj = new game.net.data.StoC.SCBrawlJoinMsg_0x142(); ProtoReader.NoteObject(obj, reader); }
                    uint val9 = reader.ReadUInt32();
                    // sid, field 9. It stays 0 when absent.
                    obj.sid = val9;
                    continue;
                }
                default:
                {
                    if (obj == null) { obj = new game.net.data.StoC.SCBrawlJoinMsg_0x142(); ProtoReader.NoteObject(obj, reader); }
                    // Unknown fields are kept.
                    reader.AppendExtensionData(obj);
                    continue;
                }
            }
        }
        // An empty message returns a default notice.
        if (obj == null) { obj = new game.net.data.StoC.SCBrawlJoinMsg_0x142(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }

    /// <summary>
    /// Writes one brawl list row: id, win and max_streak, all three always written.
    /// </summary>
    private static void Write(game.net.data.StoC.SCBrawlList obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(game.net.data.StoC.SCBrawlList)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCBrawlList), obj.GetType());
        // id is a 64-bit varint in field 1.
        ulong v1 = obj.id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteUInt64(v1, writer);
        // win, field 2.
        uint v2 = obj.win;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(v2, writer);
        // max_streak, field 3. Here it is field 3, while in a legion it is field 8.
        uint v3 = obj.max_streak;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(v3, writer);
        // Extension data follows.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads one list row.
    /// </summary>
    private static game.net.data.StoC.SCBrawlList Read(game.net.data.StoC.SCBrawlList obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (obj == null) { obj = new game.net.data.StoC.SCBrawlList(); ProtoReader.NoteObject(obj, reader); }
                    ulong val1 = reader.ReadUInt64();
                    // id, field 1.
                    obj.id = val1;
                    continue;
                }
                case 2:
                {
                    if (obj == null) { obj = new game.net.data.StoC.SCBrawlList(); ProtoReader.NoteObject(obj, reader); }
                    uint val2 = reader.ReadUInt32();
                    // win, field 2.
                    obj.win = val2;
                    continue;
                }
                case 3:
                {
                    if (obj == null) { obj = new game.net.data.StoC.SCBrawlList(); ProtoReader.NoteObject(obj, reader); }
                    uint val3 = reader.ReadUInt32();
                    // max_streak, field 3.
                    obj.max_streak = val3;
                    continue;
                }
                default:
                {
                    if (obj == null) { obj = new game.net.data.StoC.SCBrawlList(); ProtoReader.NoteObject(obj, reader); }
                    // Unknown fields are kept.
                    reader.AppendExtensionData(obj);
                    continue;
                }
            }
        }
        // An empty message still gives a row object.
        if (obj == null) { obj = new game.net.data.StoC.SCBrawlList(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }

    /// <summary>
    /// Writes a brawl update: phase, round and cur_count, the legion list, the list rows, then
    /// cur_streak.
    /// </summary>
    private static void Write(game.net.data.StoC.SCBrawlUpdate obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(game.net.data.StoC.SCBrawlUpdate)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCBrawlUpdate), obj.GetType());
        // phase, field 1, always written.
        uint v1 = obj.phase;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(v1, writer);
        // round, field 2, always written.
        uint v2 = obj.round;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(v2, writer);
        // cur_count, field 3, always written.
        uint v3 = obj.cur_count;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(v3, writer);
        // Legions are framed field 4 entries written by the SCBrawlLegion overload.
        System.Collections.Generic.List<game.net.data.StoC.SCBrawlLegion> v4 = obj.legion;
        if (v4 != null)
        {
            foreach (game.net.data.StoC.SCBrawlLegion item in v4)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                SubItemToken token4i = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token4i, writer);
            }
        }
        // Rows are framed field 5 entries written by the SCBrawlList overload.
        System.Collections.Generic.List<game.net.data.StoC.SCBrawlList> v5 = obj.list;
        if (v5 != null)
        {
            foreach (game.net.data.StoC.SCBrawlList item in v5)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
                SubItemToken token5i = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token5i, writer);
            }
        }
        // cur_streak comes after both lists because fields are written in number order, and it is
        // field 6.
        uint v6 = obj.cur_streak;
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(v6, writer);
        // Extension data comes last.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads the seal devil group list. The message has only the list of groups.
    /// </summary>
    private static game.net.data.StoC.SCSealDevilGroups_0x169 Read(game.net.data.StoC.SCSealDevilGroups_0x169 obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (obj == null) { obj = new game.net.data.StoC.SCSealDevilGroups_0x169(); ProtoReader.NoteObject(obj, reader); }
                    // Groups are appended to obj.groups in arrival order.
                    System.Collections.Generic.List<game.net.data.StoC.SealDevilGroupOne> list1 = obj.groups;
                    int fieldNumber1 = reader.FieldNumber;
                    do
                    {
                        SubItemToken token1 = ProtoReader.StartSubItem(reader);
                        // Each SealDevilGroupOne is read into a new object inside its own frame.
                        game.net.data.StoC.SealDevilGroupOne val1 = Read((game.net.data.StoC.SealDevilGroupOne)null, reader);
                        ProtoReader.EndSubItem(token1, reader);
                        list1.Add(val1);
                    } while (reader.TryReadFieldHeader(fieldNumber1));
                    continue;
                }
                default:
                {
                    if (obj == null) { obj = new game.net.data.StoC.SCSealDevilGroups_0x169(); ProtoReader.NoteObject(obj, reader); }
                    // Unknown fields are kept.
                    reader.AppendExtensionData(obj);
                    continue;
                }
            }
        }
        // An empty message gives an object with nothing added to its list.
        if (obj == null) { obj = new game.net.data.StoC.SCSealDevilGroups_0x169(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }

    /// <summary>
    /// Writes the unlocked id as field 1, always, even when 0.
    /// </summary>
    private static void Write(game.net.data.StoC.SCSealDevilUnlock_0x16b obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(game.net.data.StoC.SCSealDevilUnlock_0x16b)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCSealDevilUnlock_0x16b), obj.GetType());
        uint v1 = obj.id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(v1, writer);
        // Kept extension data follows the id.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads the unlocked id. A missing field leaves it at 0.
    /// </summary>
    private static game.net.data.StoC.SCSealDevilUnlock_0x16b Read(game.net.data.StoC.SCSealDevilUnlock_0x16b obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (obj == null) { obj = new game.net.data.StoC.SCSealDevilUnlock_0x16b(); ProtoReader.NoteObject(obj, reader); }
                    // id is an unsigned varint.
                    uint val1 = reader.ReadUInt32();
                    obj.id = val1;
                    continue;
                }
                default:
                {
                    if (obj == null) { obj = new game.net.data.StoC.SCSealDevilUnlock_0x16b(); ProtoReader.NoteObject(obj, reader); }
                    // Unknown fields are kept.
                    reader.AppendExtensionData(obj);
                    continue;
                }
            }
        }
        // An empty message returns an object with id 0.
        if (obj == null) { obj = new game.net.data.StoC.SCSealDevilUnlock_0x16b(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }

    /// <summary>
    /// Writes the group creation result as a single varint boolean in field 1.
    /// </summary>
    private static void Write(game.net.data.StoC.SCSealDevilGroupCreate_0x16c obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(game.net.data.StoC.SCSealDevilGroupCreate_0x16c)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCSealDevilGroupCreate_0x16c), obj.GetType());
        bool v1 = obj.state;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(v1, writer);
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads the creation result. Without field 1, state is false.
    /// </summary>
    private static game.net.data.StoC.SCSealDevilGroupCreate_0x16c Read(game.net.data.StoC.SCSealDevilGroupCreate_0x16c obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (obj == null) { obj = new game.net.data.StoC.SCSealDevilGroupCreate_0x16c(); ProtoReader.NoteObject(obj, reader); }
                    // state, field 1.
                    bool val1 = reader.ReadBoolean();
                    obj.state = val1;
                    continue;
                }
                default:
                {
                    if (obj == null) { obj = new game.net.data.StoC.SCSealDevilGroupCreate_0x16c(); ProtoReader.NoteObject(obj, reader); }
                    // Unknown fields are kept.
                    reader.AppendExtensionData(obj);
                    continue;
                }
            }
        }
        // An empty message gives state false.
        if (obj == null) { obj = new game.net.data.StoC.SCSealDevilGroupCreate_0x16c(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }

    /// <summary>
    /// Writes the group detail as nested field 1. A null detail leaves only the extension data in
    /// the message.
    /// </summary>
    private static void Write(game.net.data.StoC.SCSealDevilGroupDetail_0x16d obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(game.net.data.StoC.SCSealDevilGroupDetail_0x16d)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCSealDevilGroupDetail_0x16d), obj.GetType());
        game.net.data.StoC.SealDevilDetail v1 = obj.detail;
        if (v1 != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            // The nested length is filled in by EndSubItem once the SealDevilDetail Write
            // finishes.
            SubItemToken token1 = ProtoWriter.StartSubItem(v1, writer);
            Write(v1, writer);
            ProtoWriter.EndSubItem(token1, writer);
        }
        // Extension data follows.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads the group detail message.
    /// </summary>
    private static game.net.data.StoC.SCSealDevilGroupDetail_0x16d Read(game.net.data.StoC.SCSealDevilGroupDetail_0x16d obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (obj == null) { obj = new game.net.data.StoC.SCSealDevilGroupDetail_0x16d(); ProtoReader.NoteObject(obj, reader); }
                    SubItemToken token1 = ProtoReader.StartSubItem(reader);
                    // The existing detail is passed in, so a repeated field 1 merges into it. A
                    // null detail makes the nested Read create one.
                    game.net.data.StoC.SealDevilDetail val1 = Read(obj.detail, reader);
                    ProtoReader.EndSubItem(token1, reader);
                    if (val1 != null) obj.detail = val1;
                    continue;
                }
                default:
                {
                    if (obj == null) { obj = new game.net.data.StoC.SCSealDevilGroupDetail_0x16d(); ProtoReader.NoteObject(obj, reader); }
                    // Unknown fields are kept.
                    reader.AppendExtensionData(obj);
                    continue;
                }
            }
        }
        // An empty message returns an object without a detail set.
        if (obj == null) { obj = new game.net.data.StoC.SCSealDevilGroupDetail_0x16d(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }

    /// <summary>
    /// Writes the join state. Its codes start at 1, and no member is sent as 0.
    /// </summary>
    private static void Write(game.net.data.StoC.SCSealDevilJoin_0x16e obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(game.net.data.StoC.SCSealDevilJoin_0x16e)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCSealDevilJoin_0x16e), obj.GetType());
        // State has five members, mapped to wire numbers 1 to 5.
        game.net.data.StoC.SCSealDevilJoin_0x16e.State v1 = obj.state;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (v1)
        {
            // Result_OK is 1, Result_GroupPlayerArriveMax 2, Result_NotFixedCareer 3,
            // Result_LevelFallShort 4 and Result_JOIN_FAILED 5.
            case game.net.data.StoC.SCSealDevilJoin_0x16e.State.Result_OK: ProtoWriter.WriteInt32(1, writer); break;
            case game.net.data.StoC.SCSealDevilJoin_0x16e.State.Result_GroupPlayerArriveMax: ProtoWriter.WriteInt32(2, writer); break;
            case game.net.data.StoC.SCSealDevilJoin_0x16e.State.Result_NotFixedCareer: ProtoWriter.WriteInt32(3, writer); break;
            case game.net.data.StoC.SCSealDevilJoin_0x16e.State.Result_LevelFallShort: ProtoWriter.WriteInt32(4, writer); break;
            case game.net.data.StoC.SCSealDevilJoin_0x16e.State.Result_JOIN_FAILED: ProtoWriter.WriteInt32(5, writer); break;
            // Any other value throws.
            default: ProtoWriter.ThrowEnumException(writer, v1); break;
        }
        // Extension data follows.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads the join state.
    /// </summary>
    private static game.net.data.StoC.SCSealDevilJoin_0x16e Read(game.net.data.StoC.SCSealDevilJoin_0x16e obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (obj == null) { obj = new game.net.data.StoC.SCSealDevilJoin_0x16e(); ProtoReader.NoteObject(obj, reader); }
                    // The raw value is read as a signed varint.
                    int raw1 = reader.ReadInt32();
                    game.net.data.StoC.SCSealDevilJoin_0x16e.State val1 = default(game.net.data.StoC.SCSealDevilJoin_0x16e.State);
                    switch (raw1)
                    {
                        case 1: val1 = game.net.data.StoC.SCSealDevilJoin_0x16e.State.Result_OK; break;
                        case 2: val1 = game.net.data.StoC.SCSealDevilJoin_0x16e.State.Result_GroupPlayerArriveMax; break;
                        case 3: val1 = game.net.data.StoC.SCSealDevilJoin_0x16e.State.Result_NotFixedCareer; break;
                        // For example, a raw 4 gives Result_LevelFallShort.
                        case 4: val1 = game.net.data.StoC.SCSealDevilJoin_0x16e.State.Result_LevelFallShort; break;
                        case 5: val1 = game.net.data.StoC.SCSealDevilJoin_0x16e.State.Result_JOIN_FAILED; break;
                        // A raw 0 throws, because no member maps to it, and so does any number
                        // above 5.
                        default: reader.ThrowEnumException(typeof(game.net.data.StoC.SCSealDevilJoin_0x16e.State), raw1); break;
                    }
                    // The state is stored only after a successful mapping.
                    obj.state = val1;
                    continue;
                }
                default:
                {
                    if (obj == null) { obj = new game.net.data.StoC.SCSealDevilJoin_0x16e(); ProtoReader.NoteObject(obj, reader); }
                    // Unknown fields are kept.
                    reader.AppendExtensionData(obj);
                    continue;
                }
            }
        }
        // An empty message leaves state at the enum's default.
        if (obj == null) { obj = new game.net.data.StoC.SCSealDevilJoin_0x16e(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }

    /// <summary>
    /// Writes the leave result as a boolean in field 1, always written.
    /// </summary>
    private static void Write(game.net.data.StoC.SCSealDevilLeave_0x16f obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(game.net.data.StoC.SCSealDevilLeave_0x16f)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCSealDevilLeave_0x16f), obj.GetType());
        bool v1 = obj.state;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(v1, writer);
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads the leave result. state stays false without field 1.
    /// </summary>
    private static game.net.data.StoC.SCSealDevilLeave_0x16f Read(game.net.data.StoC.SCSealDevilLeave_0x16f obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (obj == null) { obj = new game.net.data.StoC.SCSealDevilLeave_0x16f(); ProtoReader.NoteObject(obj, reader); }
                    // state, field 1.
                    bool val1 = reader.ReadBoolean();
                    obj.state = val1;
                    continue;
                }
                default:
                {
                    // Unknown fields are kept.
                    if (obj == null) { obj = new game.net.data.StoC.SCSealDevilLeave_0x16f(); ProtoReader.NoteObject(obj, reader); }
                    reader.AppendExtensionData(obj);
                    continue;
                }
            }
        }
        // An empty message returns state false.
        if (obj == null) { obj = new game.net.data.StoC.SCSealDevilLeave_0x16f(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }

    /// <summary>
    /// Writes one group member as nested field 1, left out when null.
    /// </summary>
    private static void Write(game.net.data.StoC.SCSealDevilMember_0x170 obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(game.net.data.StoC.SCSealDevilMember_0x170)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCSealDevilMember_0x170), obj.GetType());
        game.net.data.StoC.SDDetailMember v1 = obj.member;
        if (v1 != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            // The SDDetailMember overload writes the member's fields inside this frame.
            SubItemToken token1 = ProtoWriter.StartSubItem(v1, writer);
            Write(v1, writer);
            ProtoWriter.EndSubItem(token1, writer);
        }
        // Extension data follows.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads the member message.
    /// </summary>
    private static game.net.data.StoC.SCSealDevilMember_0x170 Read(game.net.data.StoC.SCSealDevilMember_0x170 obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (obj == null) { obj = new game.net.data.StoC.SCSealDevilMember_0x170(); ProtoReader.NoteObject(obj, reader); }
                    SubItemToken token1 = ProtoReader.StartSubItem(reader);
                    // The existing member is passed in and merged.
                    game.net.data.StoC.SDDetailMember val1 = Read(obj.member, reader);
                    ProtoReader.EndSubItem(token1, reader);
                    if (val1 != null) obj.member = val1;
                    continue;
                }
                default:
                {
                    if (obj == null) { obj = new game.net.data.StoC.SCSealDevilMember_0x170(); ProtoReader.NoteObject(obj, reader); }
                    // Unknown fields are kept.
                    reader.AppendExtensionData(obj);
                    continue;
                }
            }
        }
        // An empty message gives an object without a member.
        if (obj == null) { obj = new game.net.data.StoC.SCSealDevilMember_0x170(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }

    /// <summary>
    /// Writes the set-general result as boolean field 1, always written.
    /// </summary>
    private static void Write(game.net.data.StoC.SCSealDevilSetGen_0x171 obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(game.net.data.StoC.SCSealDevilSetGen_0x171)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCSealDevilSetGen_0x171), obj.GetType());
        bool v1 = obj.state;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(v1, writer);
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads the set-general result.
    /// </summary>
    private static game.net.data.StoC.SCSealDevilSetGen_0x171 Read(game.net.data.StoC.SCSealDevilSetGen_0x171 obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (obj == null) { obj = new game.net.data.StoC.SCSealDevilSetGen_0x171(); ProtoReader.NoteObject(obj, reader); }
                    // state, field 1.
                    bool val1 = reader.ReadBoolean();
                    obj.state = val1;
                    continue;
                }
                default:
                {
                    if (obj == null) { obj = new game.net.data.StoC.SCSealDevilSetGen_0x171(); ProtoReader.NoteObject(obj, reader); }
                    // Unknown fields are kept.
                    reader.AppendExtensionData(obj);
                    continue;
                }
            }
        }
        // An empty message returns state false.
        if (obj == null) { obj = new game.net.data.StoC.SCSealDevilSetGen_0x171(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }

    /// <summary>
    /// Writes every battle report as its own field 1 byte string, with header 0x0A before each one.
    /// Nothing is written for a null list.
    /// </summary>
    private static void Write(game.net.data.StoC.SCSealDevilBattleReport_0x172 obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(game.net.data.StoC.SCSealDevilBattleReport_0x172)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCSealDevilBattleReport_0x172), obj.GetType());
        System.Collections.Generic.List<byte[]> v1 = obj.report;
        if (v1 != null)
        {
            foreach (byte[] item in v1)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                ProtoWriter.WriteBytes(item, writer);
            }
        }
        // Extension data follows the reports.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads the battle report list.
    /// </summary>
    private static game.net.data.StoC.SCSealDevilBattleReport_0x172 Read(game.net.data.StoC.SCSealDevilBattleReport_0x172 obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (obj == null) { obj = new game.net.data.StoC.SCSealDevilBattleReport_0x172(); ProtoReader.NoteObject(obj, reader); }
                    // Reports are appended to the list already on obj.
                    System.Collections.Generic.List<byte[]> list1 = obj.report;
                    int fieldNumber1 = reader.FieldNumber;
                    do
                    {
                        // Passing null to AppendBytes makes a new array for each entry, so
                        // separate reports are not joined together.
                        byte[] val1 = ProtoReader.AppendBytes(null, reader);
                        list1.Add(val1);
                    } while (reader.TryReadFieldHeader(fieldNumber1));
                    continue;
                }
                default:
                {
                    if (obj == null) { obj = new game.net.data.StoC.SCSealDevilBattleReport_0x172(); ProtoReader.NoteObject(obj, reader); }
                    // Unknown fields are kept.
                    reader.AppendExtensionData(obj);
                    continue;
                }
            }
        }
        // An empty message returns an object with no reports added.
        if (obj == null) { obj = new game.net.data.StoC.SCSealDevilBattleReport_0x172(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }

    /// <summary>
    /// Writes the seal devil end: iswin always, then each reward as a framed field 2 entry.
    /// </summary>
    private static void Write(game.net.data.StoC.SCSealDevilEnd_0x173 obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(game.net.data.StoC.SCSealDevilEnd_0x173)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCSealDevilEnd_0x173), obj.GetType());
        // iswin is written even when false.
        bool v1 = obj.iswin;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(v1, writer);
        System.Collections.Generic.List<game.net.data.StoC.Treasure> v2 = obj.reward;
        if (v2 != null)
        {
            // Each reward Treasure is written by its own overload, under header 0x12.
            foreach (game.net.data.StoC.Treasure item in v2)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                SubItemToken token2i = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token2i, writer);
            }
        }
        // Extension data comes last.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads the seal devil end.
    /// </summary>
    private static game.net.data.StoC.SCSealDevilEnd_0x173 Read(game.net.data.StoC.SCSealDevilEnd_0x173 obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (obj == null) { obj = new game.net.data.StoC.SCSealDevilEnd_0x173(); ProtoReader.NoteObject(obj, reader); }
                    // iswin, field 1.
                    bool val1 = reader.ReadBoolean();
                    obj.iswin = val1;
                    continue;
                }
                case 2:
                {
                    if (obj == null) { obj = new game.net.data.StoC.SCSealDevilEnd_0x173(); ProtoReader.NoteObject(obj, reader); }
                    // Rewards are appended to obj.reward.
                    System.Collections.Generic.List<game.net.data.StoC.Treasure> list2 = obj.reward;
                    int fieldNumber2 = reader.FieldNumber;
                    do
                    {
                        SubItemToken token2 = ProtoReader.StartSubItem(reader);
                        // Each reward is read into a new Treasure.
                        game.net.data.StoC.Treasure val2 = Read((game.net.data.StoC.Treasure)null, reader);
                        ProtoReader.EndSubItem(token2, reader);
                        list2.Add(val2);
                    } while (reader.TryReadFieldHeader(fieldNumber2));
                    continue;
                }
                default:
                {
                    // Unknown fields are kept.
                    if (obj == null) { obj = new game.net.data.StoC.SCSealDevilEnd_0x173(); ProtoReader.NoteObject(obj, reader); }
                    reader.AppendExtensionData(obj);
                    continue;
                }
            }
        }
        // An empty message gives iswin false and no rewards added.
        if (obj == null) { obj = new game.net.data.StoC.SCSealDevilEnd_0x173(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }

    /// <summary>
    /// Writes the VIP reward reply: state, the reward list and the id list.
    /// </summary>
    private static void Write(game.net.data.StoC.SCGetVipReward_0x176 obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(game.net.data.StoC.SCGetVipReward_0x176)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCGetVipReward_0x176), obj.GetType());
        // state, field 1, always written.
        bool v1 = obj.state;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(v1, writer);
        System.Collections.Generic.List<game.net.data.StoC.Treasure> v2 = obj.reward;
        if (v2 != null)
        {
            // Each reward is framed under header 0x12.
            foreach (game.net.data.StoC.Treasure item in v2)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                SubItemToken token2i = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token2i, writer);
            }
        }
        // ids are written one per header 0x18, not packed.
        System.Collections.Generic.List<uint> v3 = obj.ids;
        if (v3 != null)
        {
            foreach (uint item in v3)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(item, writer);
            }
        }
        // Extension data comes last.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads the VIP reward reply. Field 3 is accepted both packed and unpacked.
    /// </summary>
    private static game.net.data.StoC.SCGetVipReward_0x176 Read(game.net.data.StoC.SCGetVipReward_0x176 obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (obj == null) { obj = new game.net.data.StoC.SCGetVipReward_0x176(); ProtoReader.NoteObject(obj, reader); }
                    // state, field 1.
                    bool val1 = reader.ReadBoolean();
                    obj.state = val1;
                    continue;
                }
                case 2:
                {
                    if (obj == null) { obj = new game.net.data.StoC.SCGetVipReward_0x176(); ProtoReader.NoteObject(obj, reader); }
                    // Rewards are appended to obj.reward.
                    System.Collections.Generic.List<game.net.data.StoC.Treasure> list2 = obj.reward;
                    int fieldNumber2 = reader.FieldNumber;
                    do
                    {
                        SubItemToken token2 = ProtoReader.StartSubItem(reader);
                        // Each reward is read into a new Treasure in its own frame.
                        game.net.data.StoC.Treasure val2 = Read((game.net.data.StoC.Treasure)null, reader);
                        ProtoReader.EndSubItem(token2, reader);
                        list2.Add(val2);
                    } while (reader.TryReadFieldHeader(fieldNumber2));
                    continue;
                }
                case 3:
                {
                    if (obj == null) { obj = new game.net.data.StoC.SCGetVipReward_0x176(); ProtoReader.NoteObject(obj, reader); }
                    // ids are appended to the existing list in either wire form.
                    System.Collections.Generic.List<uint> list3 = obj.ids;
                    // The length-delimited wire type here means packed ids: one header, a length,
                    // then the varints back to back. For example, ids 5 and 7 arrive as 1A 02 05
                    // 07.
                    if (reader.WireType == WireType.String)
                    {
                        SubItemToken packed3 = ProtoReader.StartSubItem(reader);
                        // HasSubValue stays true while bytes remain in the packed block.
                        while (ProtoReader.HasSubValue(WireType.Variant, reader))
                        {
                            uint val3 = reader.ReadUInt32();
                            list3.Add(val3);
                        }
                        // Closes the packed block and checks it was read exactly to its length.
                        ProtoReader.EndSubItem(packed3, reader);
                        continue;
                    }
                    // Otherwise each id has its own header, and a run of them is read here.
                    int fieldNumber3 = reader.FieldNumber;
                    do
                    {
                        uint val3 = reader.ReadUInt32();
                        list3.Add(val3);
                    } while (reader.TryReadFieldHeader(fieldNumber3));
                    continue;
                }
                default:
                {
                    if (obj == null) { obj = new game.net.data.StoC.SCGetVipReward_0x176(); ProtoReader.NoteObject(obj, reader); }
                    // Unknown fields are kept.
                    reader.AppendExtensionData(obj);
                    continue;
                }
            }
        }
        // An empty message returns state false with nothing added.
        if (obj == null) { obj = new game.net.data.StoC.SCGetVipReward_0x176(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }

    /// <summary>
    /// Writes the arena challenge reply. Only result is always written; every other field is left
    /// out when null, 0 or false.
    /// </summary>
    private static void Write(game.net.data.StoC.SCArenaChallenge_0x460 obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(game.net.data.StoC.SCArenaChallenge_0x460)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCArenaChallenge_0x460), obj.GetType());
        // result, field 1.
        uint v1 = obj.result;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(v1, writer);
        // challengers is nested as field 2.
        game.net.data.StoC.ArenaChallengers v2 = obj.challengers;
        if (v2 != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            SubItemToken token2 = ProtoWriter.StartSubItem(v2, writer);
            Write(v2, writer);
            ProtoWriter.EndSubItem(token2, writer);
        }
        // cooldown is nested as field 3.
        game.net.data.StoC.db_character_cooldown v3 = obj.cooldown;
        if (v3 != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            SubItemToken token3 = ProtoWriter.StartSubItem(v3, writer);
            Write(v3, writer);
            ProtoWriter.EndSubItem(token3, writer);
        }
        // arena_report is nested as field 4.
        game.net.data.StoC.ArenaReport v4 = obj.arena_report;
        if (v4 != null)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            SubItemToken token4 = ProtoWriter.StartSubItem(v4, writer);
            Write(v4, writer);
            ProtoWriter.EndSubItem(token4, writer);
        }
        // gold_consume, field 5, is left out at 0.
        uint v5 = obj.gold_consume;
        if (v5 != default(uint))
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(v5, writer);
        }
        // idbattle_report is a 64-bit varint in field 6, left out at 0.
        ulong v6 = obj.idbattle_report;
        if (v6 != default(ulong))
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteUInt64(v6, writer);
        }
        // report is raw bytes in field 7, left out when null.
        byte[] v7 = obj.report;
        if (v7 != null)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
            ProtoWriter.WriteBytes(v7, writer);
        }
        // bonuses is a single Treasures message in field 8, not a list.
        game.net.data.StoC.Treasures v8 = obj.bonuses;
        if (v8 != null)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
            SubItemToken token8 = ProtoWriter.StartSubItem(v8, writer);
            Write(v8, writer);
            ProtoWriter.EndSubItem(token8, writer);
        }
        // iswin is written only when true. A loss sends nothing for field 9 and reads back as
        // false.
        bool v9 = obj.iswin;
        if (v9)
        {
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(v9, writer);
        }
        // rank, field 10, is left out at 0. Its header is 0x50.
        uint v10 = obj.rank;
        if (v10 != default(uint))
        {
            ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(v10, writer);
        }
        // Extension data comes last.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads the arena challenge reply. Absent fields keep their defaults.
    /// </summary>
    private static game.net.data.StoC.SCArenaChallenge_0x460 Read(game.net.data.StoC.SCArenaChallenge_0x460 obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (obj == null) { obj = new game.net.data.StoC.SCArenaChallenge_0x460(); ProtoReader.NoteObject(obj, reader); }
                    // result, field 1.
                    uint val1 = reader.ReadUInt32();
                    obj.result = val1;
                    continue;
                }
                case 2:
                {
                    if (obj == null) { obj = new game.net.data.StoC.SCArenaChallenge_0x460(); ProtoReader.NoteObject(obj, reader); }
                    SubItemToken token2 = ProtoReader.StartSubItem(reader);
                    // challengers is merged into the existing object when there is one.
                    game.net.data.StoC.ArenaChallengers val2 = Read(obj.challengers, reader);
                    ProtoReader.EndSubItem(token2, reader);
                    if (val2 != null) obj.challengers = val2;
                    continue;
                }
                case 3:
                {
                    if (obj == null) { obj = new game.net.data.StoC.SCArenaChallenge_0x460(); ProtoReader.NoteObject(obj, reader); }
                    SubItemToken token3 = ProtoReader.StartSubItem(reader);
                    // cooldown is merged the same way.
                    game.net.data.StoC.db_character_cooldown val3 = Read(obj.cooldown, reader);
                    ProtoReader.EndSubItem(token3, reader);
                    if (val3 != null) obj.cooldown = val3;
                    continue;
                }
                case 4:
                {
                    if (obj == null) { obj = new game.net.data.StoC.SCArenaChallenge_0x460(); ProtoReader.NoteObject(obj, reader); }
                    SubItemToken token4 = ProtoReader.StartSubItem(reader);
                    // arena_report is merged the same way.
                    game.net.data.StoC.ArenaReport val4 = Read(obj.arena_report, reader);
                    ProtoReader.EndSubItem(token4, reader);
                    if (val4 != null) obj.arena_report = val4;
                    continue;
                }
                case 5:
                {
                    if (obj == null) { obj = new game.net.data.StoC.SCArenaChallenge_0x460(); ProtoReader.NoteObject(obj, reader); }
                    uint val5 = reader.ReadUInt32();
                    // gold_consume, field 5.
                    obj.gold_consume = val5;
                    continue;
                }
                case 6:
                {
                    if (obj == null) { obj = new game.net.data.StoC.SCArenaChallenge_0x460(); ProtoReader.NoteObject(obj, reader); }
                    ulong val6 = reader.ReadUInt64();
                    // idbattle_report is a 64-bit varint.
                    obj.idbattle_report = val6;
                    continue;
                }
                case 7:
                {
                    if (obj == null) { obj = new game.net.data.StoC.SCArenaChallenge_0x460(); ProtoReader.NoteObject(obj, reader); }
                    // The current report array is passed to AppendBytes, and whatever it returns
                    // is stored.
                    byte[] val7 = ProtoReader.AppendBytes(obj.report, reader);
                    if (val7 != null) obj.report = val7;
                    continue;
                }
                case 8:
                {
                    if (obj == null) { obj = new game.net.data.StoC.SCArenaChallenge_0x460(); ProtoReader.NoteObject(obj, reader); }
                    SubItemToken token8 = ProtoReader.StartSubItem(reader);
                    // bonuses is merged into the existing Treasures.
                    game.net.data.StoC.Treasures val8 = Read(obj.bonuses, reader);
                    ProtoReader.EndSubItem(token8, reader);
                    if (val8 != null) obj.bonuses = val8;
                    continue;
                }
                case 9:
                {
                    if (obj == null) { obj = new game.net.data.StoC.SCArenaChallenge_0x460(); ProtoReader.NoteObject(obj, reader); }
                    bool val9 = reader.ReadBoolean();
                    // iswin, field 9.
                    obj.iswin = val9;
                    continue;
                }
                case 10:
                {
                    if (obj == null) { obj = new game.net.data.StoC.SCArenaChallenge_0x460(); ProtoReader.NoteObject(obj, reader); }
                    uint val10 = reader.ReadUInt32();
                    // rank, field 10.
                    obj.rank = val10;
                    continue;
                }
                default:
                {
                    if (obj == null) { obj = new game.net.data.StoC.SCArenaChallenge_0x460(); ProtoReader.NoteObject(obj, reader); }
                    // Unknown fields are kept.
                    reader.AppendExtensionData(obj);
                    continue;
                }
            }
        }
        // An empty message returns a default reply.
        if (obj == null) { obj = new game.net.data.StoC.SCArenaChallenge_0x460(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }

    /// <summary>
    /// Writes the arena bonus reply: result always, then time, money, reputation, gold_consume and
    /// the four fruit counts, each left out at 0.
    /// </summary>
    private static void Write(game.net.data.StoC.SCArenaBonusGet_0x462 obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(game.net.data.StoC.SCArenaBonusGet_0x462)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCArenaBonusGet_0x462), obj.GetType());
        // result, field 1, always written.
        uint v1 = obj.result;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(v1, writer);
        // time, field 2.
        uint v2 = obj.time;
        if (v2 != default(uint))
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(v2, writer);
        }
        // money, field 3.
        uint v3 = obj.money;
        if (v3 != default(uint))
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(v3, writer);
        }
        // reputation, field 4.
        uint v4 = obj.reputation;
        if (v4 != default(uint))
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(v4, writer);
        }
        // gold_consume, field 5.
        uint v5 = obj.gold_consume;
        if (v5 != default(uint))
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(v5, writer);
        }
        // fruit1 to fruit4 take fields 6 to 9 in order. A fruit count of 0 sends nothing.
        uint v6 = obj.fruit1;
        if (v6 != default(uint))
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(v6, writer);
        }
        uint v7 = obj.fruit2;
        if (v7 != default(uint))
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(v7, writer);
        }
        uint v8 = obj.fruit3;
        if (v8 != default(uint))
        {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(v8, writer);
        }
        uint v9 = obj.fruit4;
        if (v9 != default(uint))
        {
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(v9, writer);
        }
        // Extension data comes last.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads the arena bonus reply. Each missing count stays 0.
    /// </summary>
    private static game.net.data.StoC.SCArenaBonusGet_0x462 Read(game.net.data.StoC.SCArenaBonusGet_0x462 obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (obj == null) { obj = new game.net.data.StoC.SCArenaBonusGet_0x462(); ProtoReader.NoteObject(obj, reader); }
                    // result, field 1.
                    uint val1 = reader.ReadUInt32();
                    obj.result = val1;
                    continue;
                }
                case 2:
                {
                    if (obj == null) { obj = new game.net.data.StoC.SCArenaBonusGet_0x462(); ProtoReader.NoteObject(obj, reader); }
                    uint val2 = reader.ReadUInt32();
                    // time, field 2.
                    obj.time = val2;
                    continue;
                }
                case 3:
                {
                    if (obj == null) { obj = new game.net.data.StoC.SCArenaBonusGet_0x462(); ProtoReader.NoteObject(obj, reader); }
                    uint val3 = reader.ReadUInt32();
                    // money, field 3.
                    obj.money = val3;
                    continue;
                }
                case 4:
                {
                    if (obj == null) { obj = new game.net.data.StoC.SCArenaBonusGet_0x462(); ProtoReader.NoteObject(obj, reader); }
                    uint val4 = reader.ReadUInt32();
                    // reputation, field 4.
                    obj.reputation = val4;
                    continue;
                }
                case 5:
                {
                    if (obj == null) { obj = new game.net.data.StoC.SCArenaBonusGet_0x462(); ProtoReader.NoteObject(obj, reader); }
                    uint val5 = reader.ReadUInt32();
                    // gold_consume, field 5.
                    obj.gold_consume = val5;
                    continue;
                }
                case 6:
                {
                    if (obj == null) { obj = new game.net.data.StoC.SCArenaBonusGet_0x462(); ProtoReader.NoteObject(obj, reader); }
                    uint val6 = reader.ReadUInt32();
                    // fruit1, field 6.
                    obj.fruit1 = val6;
                    continue;
                }
                case 7:
                {
                    if (obj == null) { obj = new game.net.data.StoC.SCArenaBonusGet_0x462(); ProtoReader.NoteObject(obj, reader); }
                    uint val7 = reader.ReadUInt32();
                    // fruit2, field 7.
                    obj.fruit2 = val7;
                    continue;
                }
                case 8:
                {
                    if (obj == null) { obj = new game.net.data.StoC.SCArenaBonusGet_0x462(); ProtoReader.NoteObject(obj, reader); }
                    uint val8 = reader.ReadUInt32();
                    // fruit3, field 8.
                    obj.fruit3 = val8;
                    continue;
                }
                case 9:
                {
                    if (obj == null) { obj = new game.net.data.StoC.SCArenaBonusGet_0x462(); ProtoReader.NoteObject(obj, reader); }
                    uint val9 = reader.ReadUInt32();
                    // fruit4, field 9.
                    obj.fruit4 = val9;
                    continue;
                }
                default:
                {
                    if (obj == null) { obj = new game.net.data.StoC.SCArenaBonusGet_0x462(); ProtoReader.NoteObject(obj, reader); }
                    // Unknown fields are kept.
                    reader.AppendExtensionData(obj);
                    continue;
                }
            }
        }
        // An empty message returns all counts at 0.
        if (obj == null) { obj = new game.net.data.StoC.SCArenaBonusGet_0x462(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }

    /// <summary>
    /// Writes the arena entry: rank always, then challengers nested when not null.
    /// </summary>
    private static void Write(game.net.data.StoC.SCArenaEnter_0x463 obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(game.net.data.StoC.SCArenaEnter_0x463)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCArenaEnter_0x463), obj.GetType());
        // rank, field 1, is written even when 0.
        uint v1 = obj.rank;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(v1, writer);
        game.net.data.StoC.ArenaChallengers v2 = obj.challengers;
        if (v2 != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            SubItemToken token2 = ProtoWriter.StartSubItem(v2, writer);
            Write(v2, writer);
            ProtoWriter.EndSubItem(token2, writer);
        }
        // Extension data follows.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads the arena entry.
    /// </summary>
    private static game.net.data.StoC.SCArenaEnter_0x463 Read(game.net.data.StoC.SCArenaEnter_0x463 obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (obj == null) { obj = new game.net.data.StoC.SCArenaEnter_0x463(); ProtoReader.NoteObject(obj, reader); }
                    // rank, field 1.
                    uint val1 = reader.ReadUInt32();
                    obj.rank = val1;
                    continue;
                }
                case 2:
                {
                    if (obj == null) { obj = new game.net.data.StoC.SCArenaEnter_0x463(); ProtoReader.NoteObject(obj, reader); }
                    SubItemToken token2 = ProtoReader.StartSubItem(reader);
                    // challengers is merged into the existing object.
                    game.net.data.StoC.ArenaChallengers val2 = Read(obj.challengers, reader);
                    ProtoReader.EndSubItem(token2, reader);
                    if (val2 != null) obj.challengers = val2;
                    continue;
                }
                default:
                {
                    if (obj == null) { obj = new game.net.data.StoC.SCArenaEnter_0x463(); ProtoReader.NoteObject(obj, reader); }
                    // Unknown fields are kept.
                    reader.AppendExtensionData(obj);
                    continue;
                }
            }
        }
        // An empty message gives rank 0.
        if (obj == null) { obj = new game.net.data.StoC.SCArenaEnter_0x463(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }

    /// <summary>
    /// Writes the point race entry as nested field 1 when pointrace is not null.
    /// </summary>
    private static void Write(game.net.data.StoC.SCPointraceEnter_0x464 obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(game.net.data.StoC.SCPointraceEnter_0x464)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCPointraceEnter_0x464), obj.GetType());
        game.net.data.StoC.Pointrace v1 = obj.pointrace;
        if (v1 != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            SubItemToken token1 = ProtoWriter.StartSubItem(v1, writer);
            Write(v1, writer);
            ProtoWriter.EndSubItem(token1, writer);
        }
        // Extension data follows.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads the point race entry.
    /// </summary>
    private static game.net.data.StoC.SCPointraceEnter_0x464 Read(game.net.data.StoC.SCPointraceEnter_0x464 obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (obj == null) { obj = new game.net.data.StoC.SCPointraceEnter_0x464(); ProtoReader.NoteObject(obj, reader); }
                    SubItemToken token1 = ProtoReader.StartSubItem(reader);
                    // The existing pointrace is passed in and merged.
                    game.net.data.StoC.Pointrace val1 = Read(obj.pointrace, reader);
                    ProtoReader.EndSubItem(token1, reader);
                    if (val1 != null) obj.pointrace = val1;
                    continue;
                }
                default:
                {
                    if (obj == null) { obj = new game.net.data.StoC.SCPointraceEnter_0x464(); ProtoReader.NoteObject(obj, reader); }
                    // Unknown fields are kept.
                    reader.AppendExtensionData(obj);
                    continue;
                }
            }
        }
        // An empty message returns an object without pointrace set.
        if (obj == null) { obj = new game.net.data.StoC.SCPointraceEnter_0x464(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }

    /// <summary>
    /// Writes the point race challenge reply. Its numbering differs from the arena reply: idother
    /// is 3, iswin 4, cooldown 5, the report record 6, gold_consume 7 and the raw bytes 8.
    /// </summary>
    private static void Write(game.net.data.StoC.SCPointraceChallenge_0x465 obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(game.net.data.StoC.SCPointraceChallenge_0x465)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCPointraceChallenge_0x465), obj.GetType());
        // result, field 1, always written.
        uint v1 = obj.result;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(v1, writer);
        // challengers, nested field 2.
        game.net.data.StoC.PointraceChallengers v2 = obj.challengers;
        if (v2 != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            SubItemToken token2 = ProtoWriter.StartSubItem(v2, writer);
            Write(v2, writer);
            ProtoWriter.EndSubItem(token2, writer);
        }
        // idother is a 64-bit varint, left out at 0.
        ulong v3 = obj.idother;
        if (v3 != default(ulong))
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteUInt64(v3, writer);
        }
        // iswin is written only when true.
        bool v4 = obj.iswin;
        if (v4)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(v4, writer);
        }
        // cooldown, nested field 5.
        game.net.data.StoC.db_character_cooldown v5 = obj.cooldown;
        if (v5 != null)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            SubItemToken token5 = ProtoWriter.StartSubItem(v5, writer);
            Write(v5, writer);
            ProtoWriter.EndSubItem(token5, writer);
        }
        // pointrace_report, nested field 6.
        game.net.data.StoC.PointraceReport v6 = obj.pointrace_report;
        if (v6 != null)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
            SubItemToken token6 = ProtoWriter.StartSubItem(v6, writer);
            Write(v6, writer);
            ProtoWriter.EndSubItem(token6, writer);
        }
        // gold_consume, field 7, left out at 0.
        uint v7 = obj.gold_consume;
        if (v7 != default(uint))
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(v7, writer);
        }
        // The raw report bytes are field 8 here, while the arena reply uses field 7.
        byte[] v8 = obj.report;
        if (v8 != null)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
            ProtoWriter.WriteBytes(v8, writer);
        }
        // Extension data comes last.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads the point race challenge reply.
    /// </summary>
    private static game.net.data.StoC.SCPointraceChallenge_0x465 Read(game.net.data.StoC.SCPointraceChallenge_0x465 obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (obj == null) { obj = new game.net.data.StoC.SCPointraceChallenge_0x465(); ProtoReader.NoteObject(obj, reader); }
                    // result, field 1.
                    uint val1 = reader.ReadUInt32();
                    obj.result = val1;
                    continue;
                }
                case 2:
                {
                    if (obj == null) { obj = new game.net.data.StoC.SCPointraceChallenge_0x465(); ProtoReader.NoteObject(obj, reader); }
                    SubItemToken token2 = ProtoReader.StartSubItem(reader);
                    // challengers is merged into the existing object.
                    game.net.data.StoC.PointraceChallengers val2 = Read(obj.challengers, reader);
                    ProtoReader.EndSubItem(token2, reader);
                    if (val2 != null) obj.challengers = val2;
                    continue;
                }
                case 3:
                {
                    if (obj == null) { obj = new game.net.data.StoC.SCPointraceChallenge_0x465(); ProtoReader.NoteObject(obj, reader); }
                    // idother, 64-bit varint.
                    ulong val3 = reader.ReadUInt64();
                    obj.idother = val3;
                    continue;
                }
                case 4:
                {
                    if (obj == null) { obj = new game.net.data.StoC.SCPointraceChallenge_0x465(); ProtoReader.NoteObject(obj, reader); }
                    // iswin, field 4.
                    bool val4 = reader.ReadBoolean();
                    obj.iswin = val4;
                    continue;
                }
                case 5:
                {
                    if (obj == null) { obj = new game.net.data.StoC.SCPointraceChallenge_0x465(); ProtoReader.NoteObject(obj, reader); }
                    SubItemToken token5 = ProtoReader.StartSubItem(reader);
                    // cooldown is merged.
                    game.net.data.StoC.db_character_cooldown val5 = Read(obj.cooldown, reader);
                    ProtoReader.EndSubItem(token5, reader);
                    if (val5 != null) obj.cooldown = val5;
                    continue;
                }
                case 6:
                {
                    if (obj == null) { obj = new game.net.data.StoC.SCPointraceChallenge_0x465(); ProtoReader.NoteObject(obj, reader); }
                    SubItemToken token6 = ProtoReader.StartSubItem(reader);
                    // pointrace_report is merged.
                    game.net.data.StoC.PointraceReport val6 = Read(obj.pointrace_report, reader);
                    ProtoReader.EndSubItem(token6, reader);
                    if (val6 != null) obj.pointrace_report = val6;
                    continue;
                }
                case 7:
                {
                    if (obj == null) { obj = new game.net.data.StoC.SCPointraceChallenge_0x465(); ProtoReader.NoteObject(obj, reader); }
                    // gold_consume, field 7.
                    uint val7 = reader.ReadUInt32();
                    obj.gold_consume = val7;
                    continue;
                }
                case 8:
                {
                    if (obj == null) { obj = new game.net.data.StoC.SCPointraceChallenge_0x465(); ProtoReader.NoteObject(obj, reader); }
                    // The current report array is passed to AppendBytes, and the returned array is
                    // stored.
                    byte[] val8 = ProtoReader.AppendBytes(obj.report, reader);
                    if (val8 != null) obj.report = val8;
                    continue;
                }
                default:
                {
                    if (obj == null) { obj = new game.net.data.StoC.SCPointraceChallenge_0x465(); ProtoReader.NoteObject(obj, reader); }
                    // Unknown fields are kept.
                    reader.AppendExtensionData(obj);
                    continue;
                }
            }
        }
        // An empty message returns a default reply.
        if (obj == null) { obj = new game.net.data.StoC.SCPointraceChallenge_0x465(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }

    /// <summary>
    /// Reads a quiz state: question ids, counters, the current question and filter, the filter
    /// flags and a wait flag.
    /// </summary>
    private static game.net.data.StoC.Quiz.QuizingInfo Read(game.net.data.StoC.Quiz.QuizingInfo obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (obj == null) { obj = new game.net.data.StoC.Quiz.QuizingInfo(); ProtoReader.NoteObject(obj, reader); }
                    // Question ids are appended to obj.questions, packed or one per header.
                    System.Collections.Generic.List<uint> list1 = obj.questions;
                    // The length-delimited wire type means the ids are packed in one block.
                    if (reader.WireType == WireType.String)
                    {
                        SubItemToken packed1 = ProtoReader.StartSubItem(reader);
                        // Varints are read until the packed block is used up.
                        while (ProtoReader.HasSubValue(WireType.Variant, reader))
                        {
                            uint val1 = reader.ReadUInt32();
                            list1.Add(val1);
                        }
                        ProtoReader.EndSubItem(packed1, reader);
                        continue;
                    }
                    // Unpacked ids arrive one per header and are read as a run.
                    int fieldNumber1 = reader.FieldNumber;
                    do
                    {
                        uint val1 = reader.ReadUInt32();
                        list1.Add(val1);
                    } while (reader.TryReadFieldHeader(fieldNumber1));
                    continue;
                }
                case 2:
                {
                    if (obj == null) { obj = new game.net.data.StoC.Quiz.QuizingInfo(); ProtoReader.NoteObject(obj, reader); }
                    uint val2 = reader.ReadUInt32();
                    // starttime, field 2.
                    obj.starttime = val2;
                    continue;
                }
                case 3:
                {
                    if (obj == null) { obj = new game.net.data.StoC.Quiz.QuizingInfo(); ProtoReader.NoteObject(obj, reader); }
                    uint val3 = reader.ReadUInt32();
                    // right_count, field 3.
                    obj.right_count = val3;
                    continue;
                }
                case 4:
                {
                    if (obj == null) { obj = new game.net.data.StoC.Quiz.QuizingInfo(); ProtoReader.NoteObject(obj, reader); }
                    uint val4 = reader.ReadUInt32();
                    // wrong_count, field 4.
                    obj.wrong_count = val4;
                    continue;
                }
                case 5:
                {
                    if (obj == null) { obj = new game.net.data.StoC.Quiz.QuizingInfo(); ProtoReader.NoteObject(obj, reader); }
                    uint val5 = reader.ReadUInt32();
                    // change_count, field 5.
                    obj.change_count = val5;
                    continue;
                }
                case 6:
                {
                    if (obj == null) { obj = new game.net.data.StoC.Quiz.QuizingInfo(); ProtoReader.NoteObject(obj, reader); }
                    uint val6 = reader.ReadUInt32();
                    // back_count, field 6.
                    obj.back_count = val6;
                    continue;
                }
                case 7:
                {
                    if (obj == null) { obj = new game.net.data.StoC.Quiz.QuizingInfo(); ProtoReader.NoteObject(obj, reader); }
                    uint val7 = reader.ReadUInt32();
                    // cur_question, field 7.
                    obj.cur_question = val7;
                    continue;
                }
                case 8:
                {
                    if (obj == null) { obj = new game.net.data.StoC.Quiz.QuizingInfo(); ProtoReader.NoteObject(obj, reader); }
                    // Hint makes the next integer read decode zigzag, so byte 01 reads as -1 and
                    // 02 as 1.
                    reader.Hint(WireType.SignedVariant);
                    int val8 = reader.ReadInt32();
                    obj.cur_filter = val8;
                    continue;
                }
                case 9:
                {
                    if (obj == null) { obj = new game.net.data.StoC.Quiz.QuizingInfo(); ProtoReader.NoteObject(obj, reader); }
                    // Filter flags are appended to obj.filters from either wire form.
                    System.Collections.Generic.List<bool> list9 = obj.filters;
                    if (reader.WireType == WireType.String)
                    {
                        SubItemToken packed9 = ProtoReader.StartSubItem(reader);
                        while (ProtoReader.HasSubValue(WireType.Fixed32, reader))
                        {
                            bool val9 = reader.ReadBoolean();
                            list9.Add(val9);
                        }
                        ProtoReader.EndSubItem(packed9, reader);
                        continue;
                    }
                    // When not packed, each flag has its own header and a run is read here.
                    int fieldNumber9 = reader.FieldNumber;
                    do
                    {
                        bool val9 = reader.ReadBoolean();
                        list9.Add(val9);
                    } while (reader.TryReadFieldHeader(fieldNumber9));
                    continue;
                }
                case 10:
                {
                    if (obj == null) { obj = new game.net.data.StoC.Quiz.QuizingInfo(); ProtoReader.NoteObject(obj, reader); }
                    bool val10 = reader.ReadBoolean();
                    // waitstate, field 10.
                    obj.waitstate = val10;
                    continue;
                }
                default:
                {
                    if (obj == null) { obj = new game.net.data.StoC.Quiz.QuizingInfo(); ProtoReader.NoteObject(obj, reader); }
                    // Unknown fields are kept.
                    reader.AppendExtensionData(obj);
                    continue;
                }
            }
        }
        // An empty message returns a quiz state with default counters.
        if (obj == null) { obj = new game.net.data.StoC.Quiz.QuizingInfo(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }

    /// <summary>
    /// Writes a quiz bonus record. time and rank are each left out at 0.
    /// </summary>
    private static void Write(game.net.data.StoC.db_character_quiz_bonus obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(game.net.data.StoC.db_character_quiz_bonus)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_quiz_bonus), obj.GetType());
        uint v1 = obj.time;
        if (v1 != default(uint))
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(v1, writer);
        }
        uint v2 = obj.rank;
        if (v2 != default(uint))
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(v2, writer);
        }
        // Extension data follows.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a quiz bonus record. Missing fields stay 0.
    /// </summary>
    private static game.net.data.StoC.db_character_quiz_bonus Read(game.net.data.StoC.db_character_quiz_bonus obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (obj == null) { obj = new game.net.data.StoC.db_character_quiz_bonus(); ProtoReader.NoteObject(obj, reader); }
                    // time, field 1.
                    uint val1 = reader.ReadUInt32();
                    obj.time = val1;
                    continue;
                }
                case 2:
                {
                    if (obj == null) { obj = new game.net.data.StoC.db_character_quiz_bonus(); ProtoReader.NoteObject(obj, reader); }
                    // rank, field 2.
                    uint val2 = reader.ReadUInt32();
                    obj.rank = val2;
                    continue;
                }
                default:
                {
                    if (obj == null) { obj = new game.net.data.StoC.db_character_quiz_bonus(); ProtoReader.NoteObject(obj, reader); }
                    // Unknown fields are kept.
                    reader.AppendExtensionData(obj);
                    continue;
                }
            }
        }
        // An empty message returns a default record.
        if (obj == null) { obj = new game.net.data.StoC.db_character_quiz_bonus(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }

    /// <summary>
    /// Writes a building monster record. All seven fields are optional, so a record with every
    /// field at its default writes only its extension data.
    /// </summary>
    private static void Write(game.net.data.StoC.db_character_building_monster obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(game.net.data.StoC.db_character_building_monster)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_building_monster), obj.GetType());
        // idkiller is a 64-bit varint, left out at 0.
        ulong v1 = obj.idkiller;
        if (v1 != default(ulong))
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt64(v1, writer);
        }
        // cd_time, field 2.
        uint v2 = obj.cd_time;
        if (v2 != default(uint))
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(v2, writer);
        }
        // level, field 3.
        uint v3 = obj.level;
        if (v3 != default(uint))
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(v3, writer);
        }
        // id, field 4.
        uint v4 = obj.id;
        if (v4 != default(uint))
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(v4, writer);
        }
        // difficulty, field 5.
        uint v5 = obj.difficulty;
        if (v5 != default(uint))
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(v5, writer);
        }
        // killed is written only when true.
        bool v6 = obj.killed;
        if (v6)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(v6, writer);
        }
        // fail_count, field 7.
        uint v7 = obj.fail_count;
        if (v7 != default(uint))
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(v7, writer);
        }
        // Extension data follows.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a building monster record.
    /// </summary>
    private static game.net.data.StoC.db_character_building_monster Read(game.net.data.StoC.db_character_building_monster obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (obj == null) { obj = new game.net.data.StoC.db_character_building_monster(); ProtoReader.NoteObject(obj, reader); }
                    // idkiller, 64-bit varint.
                    ulong val1 = reader.ReadUInt64();
                    obj.idkiller = val1;
                    continue;
                }
                case 2:
                {
                    if (obj == null) { obj = new game.net.data.StoC.db_character_building_monster(); ProtoReader.NoteObject(obj, reader); }
                    // cd_time, field 2.
                    uint val2 = reader.ReadUInt32();
                    obj.cd_time = val2;
                    continue;
                }
                case 3:
                {
                    if (obj == null) { obj = new game.net.data.StoC.db_character_building_monster(); ProtoReader.NoteObject(obj, reader); }
                    // level, field 3.
                    uint val3 = reader.ReadUInt32();
                    obj.level = val3;
                    continue;
                }
                case 4:
                {
                    if (obj == null) { obj = new game.net.data.StoC.db_character_building_monster(); ProtoReader.NoteObject(obj, reader); }
                    // id, field 4.
                    uint val4 = reader.ReadUInt32();
                    obj.id = val4;
                    continue;
                }
                case 5:
                {
                    if (obj == null) { obj = new game.net.data.StoC.db_character_building_monster(); ProtoReader.NoteObject(obj, reader); }
                    // difficulty, field 5.
                    uint val5 = reader.ReadUInt32();
                    obj.difficulty = val5;
                    continue;
                }
                case 6:
                {
                    if (obj == null) { obj = new game.net.data.StoC.db_character_building_monster(); ProtoReader.NoteObject(obj, reader); }
                    // killed, field 6.
                    bool val6 = reader.ReadBoolean();
                    obj.killed = val6;
                    continue;
                }
                case 7:
                {
                    if (obj == null) { obj = new game.net.data.StoC.db_character_building_monster(); ProtoReader.NoteObject(obj, reader); }
                    // fail_count, field 7.
                    uint val7 = reader.ReadUInt32();
                    obj.fail_count = val7;
                    continue;
                }
                default:
                {
                    if (obj == null) { obj = new game.net.data.StoC.db_character_building_monster(); ProtoReader.NoteObject(obj, reader); }
                    // Unknown fields are kept.
                    reader.AppendExtensionData(obj);
                    continue;
                }
            }
        }
        // An empty message returns a default record.
        if (obj == null) { obj = new game.net.data.StoC.db_character_building_monster(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }

    /// <summary>
    /// Writes one army of a building monster: location, captain, idarmy, idarmy_name and army_name,
    /// each left out at its default.
    /// </summary>
    private static void Write(game.net.data.StoC.db_character_building_monster_army obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(game.net.data.StoC.db_character_building_monster_army)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_building_monster_army), obj.GetType());
        uint v1 = obj.location;
        if (v1 != default(uint))
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(v1, writer);
        }
        // captain is written only when true.
        bool v2 = obj.captain;
        if (v2)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(v2, writer);
        }
        uint v3 = obj.idarmy;
        if (v3 != default(uint))
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(v3, writer);
        }
        uint v4 = obj.idarmy_name;
        if (v4 != default(uint))
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(v4, writer);
        }
        // A null army_name is left out, while an empty one is sent as a zero-length string.
        string v5 = obj.army_name;
        if (v5 != null)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            ProtoWriter.WriteString(v5, writer);
        }
        // Extension data follows.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a monster army record.
    /// </summary>
    private static game.net.data.StoC.db_character_building_monster_army Read(game.net.data.StoC.db_character_building_monster_army obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (obj == null) { obj = new game.net.data.StoC.db_character_building_monster_army(); ProtoReader.NoteObject(obj, reader); }
                    // location, field 1.
                    uint val1 = reader.ReadUInt32();
                    obj.location = val1;
                    continue;
                }
                case 2:
                {
                    if (obj == null) { obj = new game.net.data.StoC.db_character_building_monster_army(); ProtoReader.NoteObject(obj, reader); }
                    // captain, field 2.
                    bool val2 = reader.ReadBoolean();
                    obj.captain = val2;
                    continue;
                }
                case 3:
                {
                    if (obj == null) { obj = new game.net.data.StoC.db_character_building_monster_army(); ProtoReader.NoteObject(obj, reader); }
                    // idarmy, field 3.
                    uint val3 = reader.ReadUInt32();
                    obj.idarmy = val3;
                    continue;
                }
                case 4:
                {
                    if (obj == null) { obj = new game.net.data.StoC.db_character_building_monster_army(); ProtoReader.NoteObject(obj, reader); }
                    // idarmy_name, field 4.
                    uint val4 = reader.ReadUInt32();
                    obj.idarmy_name = val4;
                    continue;
                }
                case 5:
                {
                    if (obj == null) { obj = new game.net.data.StoC.db_character_building_monster_army(); ProtoReader.NoteObject(obj, reader); }
                    // army_name, field 5, a string.
                    string val5 = reader.ReadString();
                    obj.army_name = val5;
                    continue;
                }
                default:
                {
                    if (obj == null) { obj = new game.net.data.StoC.db_character_building_monster_army(); ProtoReader.NoteObject(obj, reader); }
                    // Unknown fields are kept.
                    reader.AppendExtensionData(obj);
                    continue;
                }
            }
        }
        // An empty message returns a default record.
        if (obj == null) { obj = new game.net.data.StoC.db_character_building_monster_army(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }

    /// <summary>
    /// Writes a god troop record: idtroop, killed, fail_count and cd_time, each left out at its
    /// default.
    /// </summary>
    private static void Write(game.net.data.StoC.db_character_god_troop obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(game.net.data.StoC.db_character_god_troop)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_god_troop), obj.GetType());
        uint v1 = obj.idtroop;
        if (v1 != default(uint))
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(v1, writer);
        }
        // killed is written only when true.
        bool v2 = obj.killed;
        if (v2)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(v2, writer);
        }
        uint v3 = obj.fail_count;
        if (v3 != default(uint))
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(v3, writer);
        }
        uint v4 = obj.cd_time;
        if (v4 != default(uint))
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(v4, writer);
        }
        // Extension data follows.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a god troop record.
    /// </summary>
    private static game.net.data.StoC.db_character_god_troop Read(game.net.data.StoC.db_character_god_troop obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (obj == null) { obj = new game.net.data.StoC.db_character_god_troop(); ProtoReader.NoteObject(obj, reader); }
                    // idtroop, field 1.
                    uint val1 = reader.ReadUInt32();
                    obj.idtroop = val1;
                    continue;
                }
                case 2:
                {
                    if (obj == null) { obj = new game.net.data.StoC.db_character_god_troop(); ProtoReader.NoteObject(obj, reader); }
                    // killed, field 2.
                    bool val2 = reader.ReadBoolean();
                    obj.killed = val2;
                    continue;
                }
                case 3:
                {
                    if (obj == null) { obj = new game.net.data.StoC.db_character_god_troop(); ProtoReader.NoteObject(obj, reader); }
                    // fail_count, field 3.
                    uint val3 = reader.ReadUInt32();
                    obj.fail_count = val3;
                    continue;
                }
                case 4:
                {
                    if (obj == null) { obj = new game.net.data.StoC.db_character_god_troop(); ProtoReader.NoteObject(obj, reader); }
                    // cd_time, field 4.
                    uint val4 = reader.ReadUInt32();
                    obj.cd_time = val4;
                    continue;
                }
                default:
                {
                    if (obj == null) { obj = new game.net.data.StoC.db_character_god_troop(); ProtoReader.NoteObject(obj, reader); }
                    // Unknown fields are kept.
                    reader.AppendExtensionData(obj);
                    continue;
                }
            }
        }
        // An empty message returns a default record.
        if (obj == null) { obj = new game.net.data.StoC.db_character_god_troop(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }

    /// <summary>
    /// Writes a god troop army. It has the same members as the building monster army with idtroop
    /// added first, so location, captain and the rest are numbered one higher.
    /// </summary>
    private static void Write(game.net.data.StoC.db_god_troop_army obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(game.net.data.StoC.db_god_troop_army)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_god_troop_army), obj.GetType());
        // idtroop, field 1, left out at 0.
        uint v1 = obj.idtroop;
        if (v1 != default(uint))
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(v1, writer);
        }
        // location is field 2 here, while it is field 1 in the building monster army.
        uint v2 = obj.location;
        if (v2 != default(uint))
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(v2, writer);
        }
        bool v3 = obj.captain;
        if (v3)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(v3, writer);
        }
        uint v4 = obj.idarmy;
        if (v4 != default(uint))
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(v4, writer);
        }
        uint v5 = obj.idarmy_name;
        if (v5 != default(uint))
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(v5, writer);
        }
        // army_name, field 6, left out when null.
        string v6 = obj.army_name;
        if (v6 != null)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
            ProtoWriter.WriteString(v6, writer);
        }
        // Extension data follows.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a god troop army using the shifted numbering.
    /// </summary>
    private static game.net.data.StoC.db_god_troop_army Read(game.net.data.StoC.db_god_troop_army obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (obj == null) { obj = new game.net.data.StoC.db_god_troop_army(); ProtoReader.NoteObject(obj, reader); }
                    // idtroop, field 1.
                    uint val1 = reader.ReadUInt32();
                    obj.idtroop = val1;
                    continue;
                }
                case 2:
                {
                    if (obj == null) { obj = new game.net.data.StoC.db_god_troop_army(); ProtoReader.NoteObject(obj, reader); }
                    // location, field 2.
                    uint val2 = reader.ReadUInt32();
                    obj.location = val2;
                    continue;
                }
                case 3:
                {
                    if (obj == null) { obj = new game.net.data.StoC.db_god_troop_army(); ProtoReader.NoteObject(obj, reader); }
                    // captain, field 3.
                    bool val3 = reader.ReadBoolean();
                    obj.captain = val3;
                    continue;
                }
                case 4:
                {
                    if (obj == null) { obj = new game.net.data.StoC.db_god_troop_army(); ProtoReader.NoteObject(obj, reader); }
                    // idarmy, field 4.
                    uint val4 = reader.ReadUInt32();
                    obj.idarmy = val4;
                    continue;
                }
                case 5:
                {
                    if (obj == null) { obj = new game.net.data.StoC.db_god_troop_army(); ProtoReader.NoteObject(obj, reader); }
                    // idarmy_name, field 5.
                    uint val5 = reader.ReadUInt32();
                    obj.idarmy_name = val5;
                    continue;
                }
                case 6:
                {
                    if (obj == null) { obj = new game.net.data.StoC.db_god_troop_army(); ProtoReader.NoteObject(obj, reader); }
                    // army_name, field 6.
                    string val6 = reader.ReadString();
                    obj.army_name = val6;
                    continue;
                }
                default:
                {
                    if (obj == null) { obj = new game.net.data.StoC.db_god_troop_army(); ProtoReader.NoteObject(obj, reader); }
                    // Unknown fields are kept.
                    reader.AppendExtensionData(obj);
                    continue;
                }
            }
        }
        // An empty message returns a default record.
        if (obj == null) { obj = new game.net.data.StoC.db_god_troop_army(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }

    /// <summary>
    /// Writes a trial army: the god troop army's fields plus a signed soldier count at field 6,
    /// which moves army_name to field 7.
    /// </summary>
    private static void Write(game.net.data.StoC.db_character_trial_army obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(game.net.data.StoC.db_character_trial_army)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_trial_army), obj.GetType());
        uint v1 = obj.idtroop;
        if (v1 != default(uint))
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(v1, writer);
        }
        uint v2 = obj.location;
        if (v2 != default(uint))
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(v2, writer);
        }
        bool v3 = obj.captain;
        if (v3)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(v3, writer);
        }
        uint v4 = obj.idarmy;
        if (v4 != default(uint))
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(v4, writer);
        }
        uint v5 = obj.idarmy_name;
        if (v5 != default(uint))
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(v5, writer);
        }
        // soldier is zigzag-encoded and left out at 0. For example, -3 is sent as 5.
        int v6 = obj.soldier;
        if (v6 != default(int))
        {
            ProtoWriter.WriteFieldHeader(6, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(v6, writer);
        }
        // army_name, field 7, left out when null.
        string v7 = obj.army_name;
        if (v7 != null)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
            ProtoWriter.WriteString(v7, writer);
        }
        // Extension data follows.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Writes the seven-day record: days and got when not 0, isend only when true.
    /// </summary>
    private static void Write(game.net.data.StoC.db_character_sevenday obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(game.net.data.StoC.db_character_sevenday)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_sevenday), obj.GetType());
        uint v1 = obj.days;
        if (v1 != default(uint))
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(v1, writer);
        }
        uint v2 = obj.got;
        if (v2 != default(uint))
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(v2, writer);
        }
        bool v3 = obj.isend;
        if (v3)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(v3, writer);
        }
        // Extension data follows.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads the seven-day record.
    /// </summary>
    private static game.net.data.StoC.db_character_sevenday Read(game.net.data.StoC.db_character_sevenday obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (obj == null) { obj = new game.net.data.StoC.db_character_sevenday(); ProtoReader.NoteObject(obj, reader); }
                    uint val1 = reader.ReadUInt32();
                    // days, field 1.
                    obj.days = val1;
                    continue;
                }
                case 2:
                {
                    if (obj == null) { obj = new game.net.data.StoC.db_character_sevenday(); ProtoReader.NoteObject(obj, reader); }
                    uint val2 = reader.ReadUInt32();
                    // got, field 2.
                    obj.got = val2;
                    continue;
                }
                case 3:
                {
                    if (obj == null) { obj = new game.net.data.StoC.db_character_sevenday(); ProtoReader.NoteObject(obj, reader); }
                    bool val3 = reader.ReadBoolean();
                    // isend, field 3.
                    obj.isend = val3;
                    continue;
                }
                default:
                {
                    if (obj == null) { obj = new game.net.data.StoC.db_character_sevenday(); ProtoReader.NoteObject(obj, reader); }
                    // Unknown fields are kept.
                    reader.AppendExtensionData(obj);
                    continue;
                }
            }
        }
        // An empty message returns a default record.
        if (obj == null) { obj = new game.net.data.StoC.db_character_sevenday(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }

    /// <summary>
    /// Writes a group-buy award record: idgroupon and got, each left out at 0. It is the nested
    /// field 2 of the award reply above.
    /// </summary>
    private static void Write(game.net.data.StoC.db_character_groupon_award obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(game.net.data.StoC.db_character_groupon_award)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_groupon_award), obj.GetType());
        uint v1 = obj.idgroupon;
        if (v1 != default(uint))
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(v1, writer);
        }
        uint v2 = obj.got;
        if (v2 != default(uint))
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(v2, writer);
        }
        // Extension data follows.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a group-buy award record. The award reply passes its existing record in, so fields
    /// here overwrite that object.
    /// </summary>
    private static game.net.data.StoC.db_character_groupon_award Read(game.net.data.StoC.db_character_groupon_award obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (obj == null) { obj = new game.net.data.StoC.db_character_groupon_award(); ProtoReader.NoteObject(obj, reader); }
                    uint val1 = reader.ReadUInt32();
                    // idgroupon, field 1.
                    obj.idgroupon = val1;
                    continue;
                }
                case 2:
                {
                    if (obj == null) { obj = new game.net.data.StoC.db_character_groupon_award(); ProtoReader.NoteObject(obj, reader); }
                    uint val2 = reader.ReadUInt32();
                    // got, field 2.
                    obj.got = val2;
                    continue;
                }
                default:
                {
                    if (obj == null) { obj = new game.net.data.StoC.db_character_groupon_award(); ProtoReader.NoteObject(obj, reader); }
                    // Unknown fields are kept.
                    reader.AppendExtensionData(obj);
                    continue;
                }
            }
        }
        // An empty message returns a default record.
        if (obj == null) { obj = new game.net.data.StoC.db_character_groupon_award(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }

    /// <summary>
    /// Writes the earth pavilion record: six unsigned fields and a signed retry_time, each left out
    /// at its default.
    /// </summary>
    private static void Write(game.net.data.StoC.db_character_earthpavilion obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(game.net.data.StoC.db_character_earthpavilion)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_earthpavilion), obj.GetType());
        // level, field 1.
        uint v1 = obj.level;
        if (v1 != default(uint))
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(v1, writer);
        }
        // killed is a count here, not a flag, written as an unsigned varint.
        uint v2 = obj.killed;
        if (v2 != default(uint))
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(v2, writer);
        }
        // entered, field 3.
        uint v3 = obj.entered;
        if (v3 != default(uint))
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(v3, writer);
        }
        // step, field 4.
        uint v4 = obj.step;
        if (v4 != default(uint))
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(v4, writer);
        }
        // maxlevel, field 5.
        uint v5 = obj.maxlevel;
        if (v5 != default(uint))
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(v5, writer);
        }
        // isdead is an unsigned number, field 6, not a boolean.
        uint v6 = obj.isdead;
        if (v6 != default(uint))
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(v6, writer);
        }
        // retry_time is zigzag-encoded and left out at 0. For example, -1 is sent as 1.
        int v7 = obj.retry_time;
        if (v7 != default(int))
        {
            ProtoWriter.WriteFieldHeader(7, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(v7, writer);
        }
        // Extension data follows.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads the earth pavilion record, used both by the entry and the battle messages.
    /// </summary>
    private static game.net.data.StoC.db_character_earthpavilion Read(game.net.data.StoC.db_character_earthpavilion obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (obj == null) { obj = new game.net.data.StoC.db_character_earthpavilion(); ProtoReader.NoteObject(obj, reader); }
                    uint val1 = reader.ReadUInt32();
                    // level, field 1.
                    obj.level = val1;
                    continue;
                }
                case 2:
                {
                    if (obj == null) { obj = new game.net.data.StoC.db_character_earthpavilion(); ProtoReader.NoteObject(obj, reader); }
                    uint val2 = reader.ReadUInt32();
                    // killed, field 2.
                    obj.killed = val2;
                    continue;
                }
                case 3:
                {
                    if (obj == null) { obj = new game.net.data.StoC.db_character_earthpavilion(); ProtoReader.NoteObject(obj, reader); }
                    uint val3 = reader.ReadUInt32();
                    // entered, field 3.
                    obj.entered = val3;
                    continue;
                }
                case 4:
                {
                    if (obj == null) { obj = new game.net.data.StoC.db_character_earthpavilion(); ProtoReader.NoteObject(obj, reader); }
                    uint val4 = reader.ReadUInt32();
                    // step, field 4.
                    obj.step = val4;
                    continue;
                }
                case 5:
                {
                    if (obj == null) { obj = new game.net.data.StoC.db_character_earthpavilion(); ProtoReader.NoteObject(obj, reader); }
                    uint val5 = reader.ReadUInt32();
                    // maxlevel, field 5.
                    obj.maxlevel = val5;
                    continue;
                }
                case 6:
                {
                    if (obj == null) { obj = new game.net.data.StoC.db_character_earthpavilion(); ProtoReader.NoteObject(obj, reader); }
                    uint val6 = reader.ReadUInt32();
                    // isdead, field 6.
                    obj.isdead = val6;
                    continue;
                }
                case 7:
                {
                    if (obj == null) { obj = new game.net.data.StoC.db_character_earthpavilion(); ProtoReader.NoteObject(obj, reader); }
                    // Zigzag decoding is needed here, because Write sends retry_time as a signed
                    // varint.
                    reader.Hint(WireType.SignedVariant);
                    int val7 = reader.ReadInt32();
                    obj.retry_time = val7;
                    continue;
                }
                default:
                {
                    if (obj == null) { obj = new game.net.data.StoC.db_character_earthpavilion(); ProtoReader.NoteObject(obj, reader); }
                    // Unknown fields are kept.
                    reader.AppendExtensionData(obj);
                    continue;
                }
            }
        }
        // An empty message returns a default record.
        if (obj == null) { obj = new game.net.data.StoC.db_character_earthpavilion(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }

    /// <summary>
    /// Writes the general star record: round and category when not 0, and a signed costid when not
    /// 0.
    /// </summary>
    private static void Write(game.net.data.StoC.db_character_general_star obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(game.net.data.StoC.db_character_general_star)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_general_star), obj.GetType());
        uint v1 = obj.round;
        if (v1 != default(uint))
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(v1, writer);
        }
        uint v2 = obj.category;
        if (v2 != default(uint))
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(v2, writer);
        }
        // costid is zigzag-encoded, so a negative id such as -2 is sent as 3.
        int v3 = obj.costid;
        if (v3 != default(int))
        {
            ProtoWriter.WriteFieldHeader(3, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(v3, writer);
        }
        // Extension data follows.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads the general star record.
    /// </summary>
    private static game.net.data.StoC.db_character_general_star Read(game.net.data.StoC.db_character_general_star obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (obj == null) { obj = new game.net.data.StoC.db_character_general_star(); ProtoReader.NoteObject(obj, reader); }
                    // round, field 1.
                    uint val1 = reader.ReadUInt32();
                    obj.round = val1;
                    continue;
                }
                case 2:
                {
                    if (obj == null) { obj = new game.net.data.StoC.db_character_general_star(); ProtoReader.NoteObject(obj, reader); }
                    // category, field 2.
                    uint val2 = reader.ReadUInt32();
                    obj.category = val2;
                    continue;
                }
                case 3:
                {
                    if (obj == null) { obj = new game.net.data.StoC.db_character_general_star(); ProtoReader.NoteObject(obj, reader); }
                    // costid needs zigzag decoding to match the writer.
                    reader.Hint(WireType.SignedVariant);
                    int val3 = reader.ReadInt32();
                    obj.costid = val3;
                    continue;
                }
                default:
                {
                    if (obj == null) { obj = new game.net.data.StoC.db_character_general_star(); ProtoReader.NoteObject(obj, reader); }
                    // Unknown fields are kept.
                    reader.AppendExtensionData(obj);
                    continue;
                }
            }
        }
        // An empty message returns a default record.
        if (obj == null) { obj = new game.net.data.StoC.db_character_general_star(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }

    /// <summary>
    /// Writes a general star army: location, idarmy and level, each left out at 0.
    /// </summary>
    private static void Write(game.net.data.StoC.db_character_general_star_army obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(game.net.data.StoC.db_character_general_star_army)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_general_star_army), obj.GetType());
        uint v1 = obj.location;
        if (v1 != default(uint))
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(v1, writer);
        }
        uint v2 = obj.idarmy;
        if (v2 != default(uint))
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(v2, writer);
        }
        uint v3 = obj.level;
        if (v3 != default(uint))
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(v3, writer);
        }
        // Extension data follows.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a general star army.
    /// </summary>
    private static game.net.data.StoC.db_character_general_star_army Read(game.net.data.StoC.db_character_general_star_army obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (obj == null) { obj = new game.net.data.StoC.db_character_general_star_army(); ProtoReader.NoteObject(obj, reader); }
                    // location, field 1.
                    uint val1 = reader.ReadUInt32();
                    obj.location = val1;
                    continue;
                }
                case 2:
                {
                    if (obj == null) { obj = new game.net.data.StoC.db_character_general_star_army(); ProtoReader.NoteObject(obj, reader); }
                    // idarmy, field 2.
                    uint val2 = reader.ReadUInt32();
                    obj.idarmy = val2;
                    continue;
                }
                case 3:
                {
                    if (obj == null) { obj = new game.net.data.StoC.db_character_general_star_army(); ProtoReader.NoteObject(obj, reader); }
                    // level, field 3.
                    uint val3 = reader.ReadUInt32();
                    obj.level = val3;
                    continue;
                }
                default:
                {
                    if (obj == null) { obj = new game.net.data.StoC.db_character_general_star_army(); ProtoReader.NoteObject(obj, reader); }
                    // Unknown fields are kept.
                    reader.AppendExtensionData(obj);
                    continue;
                }
            }
        }
        // An empty message returns a default record.
        if (obj == null) { obj = new game.net.data.StoC.db_character_general_star_army(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }

    /// <summary>
    /// Writes a selected general: idgeneral_template when not 0, and is_dead only when true.
    /// </summary>
    private static void Write(game.net.data.StoC.db_character_general_star_selected_gen obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(game.net.data.StoC.db_character_general_star_selected_gen)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_general_star_selected_gen), obj.GetType());
        uint v1 = obj.idgeneral_template;
        if (v1 != default(uint))
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(v1, writer);
        }
        bool v2 = obj.is_dead;
        if (v2)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(v2, writer);
        }
        // Extension data follows.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a selected general.
    /// </summary>
    private static game.net.data.StoC.db_character_general_star_selected_gen Read(game.net.data.StoC.db_character_general_star_selected_gen obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (obj == null) { obj = new game.net.data.StoC.db_character_general_star_selected_gen(); ProtoReader.NoteObject(obj, reader); }
                    // idgeneral_template, field 1.
                    uint val1 = reader.ReadUInt32();
                    obj.idgeneral_template = val1;
                    continue;
                }
                case 2:
                {
                    if (obj == null) { obj = new game.net.data.StoC.db_character_general_star_selected_gen(); ProtoReader.NoteObject(obj, reader); }
                    // is_dead, field 2.
                    bool val2 = reader.ReadBoolean();
                    obj.is_dead = val2;
                    continue;
                }
                default:
                {
                    if (obj == null) { obj = new game.net.data.StoC.db_character_general_star_selected_gen(); ProtoReader.NoteObject(obj, reader); }
                    // Unknown fields are kept.
                    reader.AppendExtensionData(obj);
                    continue;
                }
            }
        }
        // An empty message returns a default record.
        if (obj == null) { obj = new game.net.data.StoC.db_character_general_star_selected_gen(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }

    /// <summary>
    /// Writes a bare Operate value as field 1: the header 0x08, then the wire number. An enum value
    /// has no subtypes, so no type check comes first.
    /// </summary>
    private static void Write(game.net.data.StoC.SCGeneralChangeInSquad_0x301.Operate value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value)
        {
            // OK 0, Error 1, Full 2.
            case game.net.data.StoC.SCGeneralChangeInSquad_0x301.Operate.OK: ProtoWriter.WriteInt32(0, writer); break;
            case game.net.data.StoC.SCGeneralChangeInSquad_0x301.Operate.Error: ProtoWriter.WriteInt32(1, writer); break;
            case game.net.data.StoC.SCGeneralChangeInSquad_0x301.Operate.Full: ProtoWriter.WriteInt32(2, writer); break;
            // Any other value throws.
            default: ProtoWriter.ThrowEnumException(writer, value); break;
        }
    }

    /// <summary>
    /// Reads a bare Operate value from the current field and maps it to a member.
    /// </summary>
    private static game.net.data.StoC.SCGeneralChangeInSquad_0x301.Operate Read(game.net.data.StoC.SCGeneralChangeInSquad_0x301.Operate value, ProtoReader reader)
    {
        // The value is a signed varint.
        int raw = reader.ReadInt32();
        switch (raw)
        {
            case 0: return game.net.data.StoC.SCGeneralChangeInSquad_0x301.Operate.OK;
            case 1: return game.net.data.StoC.SCGeneralChangeInSquad_0x301.Operate.Error;
            case 2: return game.net.data.StoC.SCGeneralChangeInSquad_0x301.Operate.Full;
            // The return of value after the throw exists only because C# needs every path to
            // return. ThrowEnumException itself throws.
            default: reader.ThrowEnumException(typeof(game.net.data.StoC.SCGeneralChangeInSquad_0x301.Operate), raw); return value;
        }
    }

    /// <summary>
    /// Writes the set-item Operate as field 1, with two codes: OK 0 and Error 1.
    /// </summary>
    private static void Write(game.net.data.StoC.SCGeneralSetItem_0x302.Operate value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value)
        {
            case game.net.data.StoC.SCGeneralSetItem_0x302.Operate.OK: ProtoWriter.WriteInt32(0, writer); break;
            case game.net.data.StoC.SCGeneralSetItem_0x302.Operate.Error: ProtoWriter.WriteInt32(1, writer); break;
            // Any other value throws.
            default: ProtoWriter.ThrowEnumException(writer, value); break;
        }
    }

    /// <summary>
    /// Reads the set-item Operate.
    /// </summary>
    private static game.net.data.StoC.SCGeneralSetItem_0x302.Operate Read(game.net.data.StoC.SCGeneralSetItem_0x302.Operate value, ProtoReader reader)
    {
        int raw = reader.ReadInt32();
        switch (raw)
        {
            case 0: return game.net.data.StoC.SCGeneralSetItem_0x302.Operate.OK;
            case 1: return game.net.data.StoC.SCGeneralSetItem_0x302.Operate.Error;
            // A raw 2 or above throws.
            default: reader.ThrowEnumException(typeof(game.net.data.StoC.SCGeneralSetItem_0x302.Operate), raw); return value;
        }
    }

    /// <summary>
    /// Writes the auto-equip Operate: OK 0, Error 1, Null 2.
    /// </summary>
    private static void Write(game.net.data.StoC.SCGeneralAutoEquip_0x303.Operate value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value)
        {
            case game.net.data.StoC.SCGeneralAutoEquip_0x303.Operate.OK: ProtoWriter.WriteInt32(0, writer); break;
            case game.net.data.StoC.SCGeneralAutoEquip_0x303.Operate.Error: ProtoWriter.WriteInt32(1, writer); break;
            case game.net.data.StoC.SCGeneralAutoEquip_0x303.Operate.Null: ProtoWriter.WriteInt32(2, writer); break;
            // Any other value throws.
            default: ProtoWriter.ThrowEnumException(writer, value); break;
        }
    }

    /// <summary>
    /// Reads the auto-equip Operate. A raw 2 gives Null.
    /// </summary>
    private static game.net.data.StoC.SCGeneralAutoEquip_0x303.Operate Read(game.net.data.StoC.SCGeneralAutoEquip_0x303.Operate value, ProtoReader reader)
    {
        int raw = reader.ReadInt32();
        switch (raw)
        {
            case 0: return game.net.data.StoC.SCGeneralAutoEquip_0x303.Operate.OK;
            case 1: return game.net.data.StoC.SCGeneralAutoEquip_0x303.Operate.Error;
            case 2: return game.net.data.StoC.SCGeneralAutoEquip_0x303.Operate.Null;
            // Unknown numbers throw.
            default: reader.ThrowEnumException(typeof(game.net.data.StoC.SCGeneralAutoEquip_0x303.Operate), raw); return value;
        }
    }

    /// <summary>
    /// Writes the general slot purchase Operate: OK 0, Error 1, NoGold 2, NoVip 3.
    /// </summary>
    private static void Write(game.net.data.StoC.SCGeneralBuyGeneralSlot_0x304.Operate value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value)
        {
            case game.net.data.StoC.SCGeneralBuyGeneralSlot_0x304.Operate.OK: ProtoWriter.WriteInt32(0, writer); break;
            case game.net.data.StoC.SCGeneralBuyGeneralSlot_0x304.Operate.Error: ProtoWriter.WriteInt32(1, writer); break;
            // Here NoGold is 2 and NoVip 3, the reverse of the exchange result, where NoVip is 2.
            case game.net.data.StoC.SCGeneralBuyGeneralSlot_0x304.Operate.NoGold: ProtoWriter.WriteInt32(2, writer); break;
            case game.net.data.StoC.SCGeneralBuyGeneralSlot_0x304.Operate.NoVip: ProtoWriter.WriteInt32(3, writer); break;
            // Any other value throws.
            default: ProtoWriter.ThrowEnumException(writer, value); break;
        }
    }

    /// <summary>
    /// Reads the slot purchase Operate. A raw 3 gives NoVip.
    /// </summary>
    private static game.net.data.StoC.SCGeneralBuyGeneralSlot_0x304.Operate Read(game.net.data.StoC.SCGeneralBuyGeneralSlot_0x304.Operate value, ProtoReader reader)
    {
        int raw = reader.ReadInt32();
        switch (raw)
        {
            case 0: return game.net.data.StoC.SCGeneralBuyGeneralSlot_0x304.Operate.OK;
            case 1: return game.net.data.StoC.SCGeneralBuyGeneralSlot_0x304.Operate.Error;
            case 2: return game.net.data.StoC.SCGeneralBuyGeneralSlot_0x304.Operate.NoGold;
            case 3: return game.net.data.StoC.SCGeneralBuyGeneralSlot_0x304.Operate.NoVip;
            // A raw 4 or above throws.
            default: reader.ThrowEnumException(typeof(game.net.data.StoC.SCGeneralBuyGeneralSlot_0x304.Operate), raw); return value;
        }
    }

    /// <summary>
    /// Writes the patrol refresh Operate with six codes, 0 to 5.
    /// </summary>
    private static void Write(game.net.data.StoC.SCGeneralRefreshOnePatrol_0x306.Operate value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value)
        {
            case game.net.data.StoC.SCGeneralRefreshOnePatrol_0x306.Operate.OK: ProtoWriter.WriteInt32(0, writer); break;
            case game.net.data.StoC.SCGeneralRefreshOnePatrol_0x306.Operate.Error: ProtoWriter.WriteInt32(1, writer); break;
            case game.net.data.StoC.SCGeneralRefreshOnePatrol_0x306.Operate.NoGold: ProtoWriter.WriteInt32(2, writer); break;
            case game.net.data.StoC.SCGeneralRefreshOnePatrol_0x306.Operate.NoSlot: ProtoWriter.WriteInt32(3, writer); break;
            // NoCD is 4 on the wire.
            case game.net.data.StoC.SCGeneralRefreshOnePatrol_0x306.Operate.NoCD: ProtoWriter.WriteInt32(4, writer); break;
            // FullLevel is 5 on the wire.
            case game.net.data.StoC.SCGeneralRefreshOnePatrol_0x306.Operate.FullLevel: ProtoWriter.WriteInt32(5, writer); break;
            // Any other value throws.
            default: ProtoWriter.ThrowEnumException(writer, value); break;
        }
    }

    /// <summary>
    /// Reads the patrol refresh Operate from a signed varint.
    /// </summary>
    private static game.net.data.StoC.SCGeneralRefreshOnePatrol_0x306.Operate Read(game.net.data.StoC.SCGeneralRefreshOnePatrol_0x306.Operate value, ProtoReader reader)
    {
        int raw = reader.ReadInt32();
        switch (raw)
        {
            case 0: return game.net.data.StoC.SCGeneralRefreshOnePatrol_0x306.Operate.OK;
            case 1: return game.net.data.StoC.SCGeneralRefreshOnePatrol_0x306.Operate.Error;
            case 2: return game.net.data.StoC.SCGeneralRefreshOnePatrol_0x306.Operate.NoGold;
            case 3: return game.net.data.StoC.SCGeneralRefreshOnePatrol_0x306.Operate.NoSlot;
            case 4: return game.net.data.StoC.SCGeneralRefreshOnePatrol_0x306.Operate.NoCD;
            // A raw 5 gives FullLevel.
            case 5: return game.net.data.StoC.SCGeneralRefreshOnePatrol_0x306.Operate.FullLevel;
            // A raw 6 or any other unknown number throws.
            default: reader.ThrowEnumException(typeof(game.net.data.StoC.SCGeneralRefreshOnePatrol_0x306.Operate), raw); return value;
        }
    }

    /// <summary>
    /// Writes the patrol slot purchase Operate: OK 0, Error 1, NoGold 2, NoVip 3.
    /// </summary>
    private static void Write(game.net.data.StoC.SCGeneralPatrolBuySlot_0x307.Operate value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value)
        {
            case game.net.data.StoC.SCGeneralPatrolBuySlot_0x307.Operate.OK: ProtoWriter.WriteInt32(0, writer); break;
            case game.net.data.StoC.SCGeneralPatrolBuySlot_0x307.Operate.Error: ProtoWriter.WriteInt32(1, writer); break;
            case game.net.data.StoC.SCGeneralPatrolBuySlot_0x307.Operate.NoGold: ProtoWriter.WriteInt32(2, writer); break;
            case game.net.data.StoC.SCGeneralPatrolBuySlot_0x307.Operate.NoVip: ProtoWriter.WriteInt32(3, writer); break;
            // Any other value throws.
            default: ProtoWriter.ThrowEnumException(writer, value); break;
        }
    }
}
