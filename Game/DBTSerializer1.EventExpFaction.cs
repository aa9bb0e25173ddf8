/*
 * Converts several server-to-client record types to and from the Protocol Buffers wire format,
 * using the ProtoWriter and ProtoReader of the ProtoBuf library. Each Write rejects subclasses and
 * emits the record's fields in ascending field-number order. It skips any field that holds zero,
 * false, null or an empty string, and then appends any unknown fields kept from an earlier read.
 * Each Read loops over field headers until the message ends. It creates the target object only
 * when it first needs one, stores each known field by number, and keeps unknown numbers as
 * extension data. The methods are static and share no state. What ties them together is that each
 * Write and its Read use the same field numbers and wire types, so changing one side alone breaks
 * round trips.
 */
using System;
using ProtoBuf.Meta;
using ProtoBuf;

public sealed partial class DBTSerializer1 : TypeModel
{
    /// <summary>
    /// Emits a db_event_desc as tagged fields 1 to 7, in order: id, name, pic, time, desc, active
    /// and type. A field still at its default is not written at all, so a record with only id 5 set
    /// becomes just the two bytes 08 05 plus any retained extension data.
    /// </summary>
    private static void Write(game.net.data.StoC.db_event_desc instance, ProtoWriter writer)
    {
        // Only the exact db_event_desc type is accepted, because this method knows only the fields
        // listed below. For any derived type, ThrowUnexpectedSubtype raises an error instead of
        // writing a partial record.
        if ((object) instance.GetType() != (object) typeof (game.net.data.StoC.db_event_desc))
            TypeModel.ThrowUnexpectedSubtype(typeof (game.net.data.StoC.db_event_desc), instance.GetType());
        uint num1 = instance.id;
        // Casting the uint to int does not change the zero test: 4294967295 becomes -1, which is
        // still non-zero and is written. Only an id of exactly 0 is omitted, and a reader then
        // leaves its id untouched.
        if ((int) num1 != 0)
        {
            // The header has to come before the value. For field 1 as a varint, the tag byte is (1
            // << 3) | 0 = 0x08. A value of 300 then follows as the two bytes AC 02.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(num1, writer);
        }
        string str1 = instance.name;
        // A null string and an empty string both produce no bytes, so a reader cannot tell them
        // apart. Either way it leaves its own name as it was.
        if (str1 != null && !(str1 == ""))
        {
            // A string field is a tag, a length and UTF-8 bytes. For field 2 the tag is 0x12, so
            // "abc" is written as 12 03 61 62 63.
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(str1, writer);
        }
        string str2 = instance.pic;
        if (str2 != null && !(str2 == ""))
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(str2, writer);
        }
        string str3 = instance.time;
        if (str3 != null && !(str3 == ""))
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            ProtoWriter.WriteString(str3, writer);
        }
        string str4 = instance.desc;
        if (str4 != null && !(str4 == ""))
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            ProtoWriter.WriteString(str4, writer);
        }
        bool flag = instance.active;
        // Only true is written. A false active is absent on the wire, so reading it into an
        // existing object whose active is already true leaves it true.
        if (flag)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(flag, writer);
        }
        uint num2 = instance.type;
        // type is field 7 as a varint, with tag byte 0x38. As with id, only 0 is skipped.
        if ((int) num2 != 0)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(num2, writer);
        }
        // Extension data comes after every known field. It holds the raw fields that Read's
        // default branch kept because their numbers were unknown, so a read-then-write round trip
        // passes them on unchanged.
        ProtoWriter.AppendExtensionData((IExtensible) instance, writer);
    }

    /// <summary>
    /// Merges a stream into the given db_event_desc, or into a new one when instance is null, and
    /// returns the object it filled. Callers must use the return value, because it may not be the
    /// object they passed in. Fields missing from the stream keep their current values.
    /// </summary>
    private static game.net.data.StoC.db_event_desc Read(game.net.data.StoC.db_event_desc instance, ProtoReader reader)
    {
        int i;
        // ReadFieldHeader returns the next field number, or 0 or less when the message ends, and
        // the loop stops there. Fields may arrive in any order or more than once. Each arrival
        // overwrites the previous value, so with id 3 and then id 7 the result is 7.
        while ((i = reader.ReadFieldHeader()) > 0)
        {
            switch (i)
            {
                case 1:
                    // Creation is deferred until a field actually arrives. The new object goes to
                    // the reader through NoteObject before any value is stored on it. Every case
                    // below repeats this step because any field number may be the first one seen.
                    if (instance == null)
                    {
                        game.net.data.StoC.db_event_desc db_event_desc = new game.net.data.StoC.db_event_desc();
                        ProtoReader.NoteObject((object) db_event_desc, reader);
                        instance = db_event_desc;
                    }
                    instance.id = reader.ReadUInt32();
                    // Here break leaves only the switch. Nothing follows the switch inside the
                    // loop, so it behaves just like the continue used in the other cases.
                    break;
                case 2:
                    if (instance == null)
                    {
                        game.net.data.StoC.db_event_desc db_event_desc = new game.net.data.StoC.db_event_desc();
                        ProtoReader.NoteObject((object) db_event_desc, reader);
                        instance = db_event_desc;
                    }
                    game.net.data.StoC.db_event_desc db_event_desc1 = instance;
                    string str1 = reader.ReadString();
                    // The string is stored only when ReadString returned something other than
                    // null. Otherwise the existing name stays as it was.
                    if (str1 != null)
                    {
                        db_event_desc1.name = str1;
                        continue;
                    }
                    // Both branches go on to the next header; the null check only decides whether
                    // name is assigned.
                    continue;
                case 3:
                    if (instance == null)
                    {
                        game.net.data.StoC.db_event_desc db_event_desc = new game.net.data.StoC.db_event_desc();
                        ProtoReader.NoteObject((object) db_event_desc, reader);
                        instance = db_event_desc;
                    }
                    game.net.data.StoC.db_event_desc db_event_desc2 = instance;
                    // pic is handled like name: it is set only from a non-null string.
                    string str2 = reader.ReadString();
                    if (str2 != null)
                    {
                        db_event_desc2.pic = str2;
                        continue;
                    }
                    continue;
                case 4:
                    if (instance == null)
                    {
                        game.net.data.StoC.db_event_desc db_event_desc = new game.net.data.StoC.db_event_desc();
                        ProtoReader.NoteObject((object) db_event_desc, reader);
                        instance = db_event_desc;
                    }
                    game.net.data.StoC.db_event_desc db_event_desc3 = instance;
                    // time arrives as a string and is stored as received, with no parsing or
                    // format check here.
                    string str3 = reader.ReadString();
                    if (str3 != null)
                    {
                        db_event_desc3.time = str3;
                        continue;
                    }
                    continue;
                case 5:
                    if (instance == null)
                    {
                        game.net.data.StoC.db_event_desc db_event_desc = new game.net.data.StoC.db_event_desc();
                        ProtoReader.NoteObject((object) db_event_desc, reader);
                        instance = db_event_desc;
                    }
                    game.net.data.StoC.db_event_desc db_event_desc4 = instance;
                    // desc also keeps its earlier value when ReadString gives null.
                    string str4 = reader.ReadString();
                    if (str4 != null)
                    {
                        db_event_desc4.desc = str4;
                        continue;
                    }
                    continue;
                case 6:
                    if (instance == null)
                    {
                        game.net.data.StoC.db_event_desc db_event_desc = new game.net.data.StoC.db_event_desc();
                        ProtoReader.NoteObject((object) db_event_desc, reader);
                        instance = db_event_desc;
                    }
                    // ReadBoolean reads the varint stored for field 6. Because Write omits false,
                    // this case normally runs only when the sender's value was true.
                    instance.active = reader.ReadBoolean();
                    continue;
                case 7:
                    if (instance == null)
                    {
                        game.net.data.StoC.db_event_desc db_event_desc = new game.net.data.StoC.db_event_desc();
                        ProtoReader.NoteObject((object) db_event_desc, reader);
                        instance = db_event_desc;
                    }
                    // type accepts any uint as received, with no check on its range.
                    instance.type = reader.ReadUInt32();
                    continue;
                // An unknown field number, such as 9, is kept on the object as extension data
                // instead of being dropped or treated as an error. Write later re-emits it when it
                // calls AppendExtensionData.
                default:
                    if (instance == null)
                    {
                        game.net.data.StoC.db_event_desc db_event_desc = new game.net.data.StoC.db_event_desc();
                        ProtoReader.NoteObject((object) db_event_desc, reader);
                        instance = db_event_desc;
                    }
                    reader.AppendExtensionData((IExtensible) instance);
                    continue;
            }
        }
        // This runs when the stream held no fields at all and no instance was supplied. A new
        // object is still returned, so this method never returns null.
        if (instance == null)
        {
            game.net.data.StoC.db_event_desc db_event_desc = new game.net.data.StoC.db_event_desc();
            ProtoReader.NoteObject((object) db_event_desc, reader);
            instance = db_event_desc;
        }
        return instance;
    }

    /// <summary>
    /// Emits a db_event_timer as fields 1 to 6, in order: id, desc, weekday, hour, minute and
    /// interval. id is a signed int written as fixed 32 bits, while the four uint fields are
    /// varints.
    /// </summary>
    private static void Write(game.net.data.StoC.db_event_timer instance, ProtoWriter writer)
    {
        // Subclasses are refused for the same reason as in the other Write methods: only the
        // fields listed here would be written.
        if ((object) instance.GetType() != (object) typeof (game.net.data.StoC.db_event_timer))
            TypeModel.ThrowUnexpectedSubtype(typeof (game.net.data.StoC.db_event_timer), instance.GetType());
        int num1 = instance.id;
        if (num1 != 0)
        {
            // Field 1 is fixed 32-bit, with tag byte 0x0D followed by four little-endian bytes. An
            // id of -1 is written as 0D FF FF FF FF, five bytes in all. Read expects this same
            // wire type for field 1.
            ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, writer);
            ProtoWriter.WriteInt32(num1, writer);
        }
        string str = instance.desc;
        // An empty or null desc is left out, in the same way as strings in the other records.
        if (str != null && !(str == ""))
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(str, writer);
        }
        uint num2 = instance.weekday;
        // weekday, hour and minute are written only when non-zero, so a value of 0 cannot be told
        // apart from an absent field. A reader keeps whatever value it already had.
        if ((int) num2 != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(num2, writer);
        }
        uint num3 = instance.hour;
        if ((int) num3 != 0)
        {
            // Neither this method nor Read checks ranges. An hour of 99 would be written and read
            // back as 99.
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(num3, writer);
        }
        uint num4 = instance.minute;
        if ((int) num4 != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(num4, writer);
        }
        // interval is field 6 as a varint. A value of 3600 takes two bytes after the tag, 90 1C.
        uint num5 = instance.interval;
        if ((int) num5 != 0)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(num5, writer);
        }
        // Unknown fields kept from an earlier read are appended after field 6.
        ProtoWriter.AppendExtensionData((IExtensible) instance, writer);
    }

    /// <summary>
    /// Merges a stream into a db_event_timer, creating one if needed. It follows the same loop,
    /// lazy creation and merge rules as the other Read methods.
    /// </summary>
    private static game.net.data.StoC.db_event_timer Read(game.net.data.StoC.db_event_timer instance, ProtoReader reader)
    {
        int i;
        while ((i = reader.ReadFieldHeader()) > 0)
        {
            switch (i)
            {
                case 1:
                    if (instance == null)
                    {
                        game.net.data.StoC.db_event_timer db_event_timer = new game.net.data.StoC.db_event_timer();
                        ProtoReader.NoteObject((object) db_event_timer, reader);
                        instance = db_event_timer;
                    }
                    game.net.data.StoC.db_event_timer db_event_timer1 = instance;
                    // Hint tells the reader that field 1 is declared as fixed 32-bit before
                    // ReadInt32 runs. This mirrors the Fixed32 header that Write uses, and the two
                    // sides must stay in step.
                    reader.Hint(WireType.Fixed32);
                    int num1 = reader.ReadInt32();
                    db_event_timer1.id = num1;
                    continue;
                case 2:
                    if (instance == null)
                    {
                        game.net.data.StoC.db_event_timer db_event_timer = new game.net.data.StoC.db_event_timer();
                        ProtoReader.NoteObject((object) db_event_timer, reader);
                        instance = db_event_timer;
                    }
                    game.net.data.StoC.db_event_timer db_event_timer2 = instance;
                    string str = reader.ReadString();
                    // desc is stored only when the string read is non-null.
                    if (str != null)
                    {
                        db_event_timer2.desc = str;
                        continue;
                    }
                    continue;
                case 3:
                    if (instance == null)
                    {
                        game.net.data.StoC.db_event_timer db_event_timer = new game.net.data.StoC.db_event_timer();
                        ProtoReader.NoteObject((object) db_event_timer, reader);
                        instance = db_event_timer;
                    }
                    // weekday is stored as received, with no check that it falls in any range.
                    instance.weekday = reader.ReadUInt32();
                    continue;
                case 4:
                    if (instance == null)
                    {
                        game.net.data.StoC.db_event_timer db_event_timer = new game.net.data.StoC.db_event_timer();
                        ProtoReader.NoteObject((object) db_event_timer, reader);
                        instance = db_event_timer;
                    }
                    // hour is taken as received, like weekday, with no range check.
                    instance.hour = reader.ReadUInt32();
                    continue;
                case 5:
                    if (instance == null)
                    {
                        game.net.data.StoC.db_event_timer db_event_timer = new game.net.data.StoC.db_event_timer();
                        ProtoReader.NoteObject((object) db_event_timer, reader);
                        instance = db_event_timer;
                    }
                    // minute is stored unchecked as well; a value such as 75 is kept as 75.
                    instance.minute = reader.ReadUInt32();
                    continue;
                case 6:
                    if (instance == null)
                    {
                        game.net.data.StoC.db_event_timer db_event_timer = new game.net.data.StoC.db_event_timer();
                        ProtoReader.NoteObject((object) db_event_timer, reader);
                        instance = db_event_timer;
                    }
                    // interval is taken as a plain uint, and a later duplicate of field 6 replaces
                    // it.
                    instance.interval = reader.ReadUInt32();
                    continue;
                // Field numbers 7 and above, or any other unknown number, go into extension data
                // so that Write can send them again.
                default:
                    if (instance == null)
                    {
                        game.net.data.StoC.db_event_timer db_event_timer = new game.net.data.StoC.db_event_timer();
                        ProtoReader.NoteObject((object) db_event_timer, reader);
                        instance = db_event_timer;
                    }
                    reader.AppendExtensionData((IExtensible) instance);
                    continue;
            }
        }
        // An empty message still yields a new db_event_timer instead of null.
        if (instance == null)
        {
            game.net.data.StoC.db_event_timer db_event_timer = new game.net.data.StoC.db_event_timer();
            ProtoReader.NoteObject((object) db_event_timer, reader);
            instance = db_event_timer;
        }
        return instance;
    }

    /// <summary>
    /// Emits a db_exp_require as level (field 1) and exp (field 2), both varints. For example,
    /// level 5 and exp 1200 encode as 08 05 10 B0 09, since 1200 splits into the 7-bit groups 0x30
    /// (sent with its high bit set as B0) and 0x09.
    /// </summary>
    private static void Write(game.net.data.StoC.db_exp_require instance, ProtoWriter writer)
    {
        // Exact-type check. A derived type throws instead of being written without its own fields.
        if ((object) instance.GetType() != (object) typeof (game.net.data.StoC.db_exp_require))
            TypeModel.ThrowUnexpectedSubtype(typeof (game.net.data.StoC.db_exp_require), instance.GetType());
        uint num = instance.level;
        if ((int) num != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(num, writer);
        }
        // A zero exp is omitted. With both fields at 0, only retained extension data is written,
        // which may be nothing at all.
        uint exp = instance.exp;
        if ((int) exp != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(exp, writer);
        }
        // Retained unknown fields follow level and exp.
        ProtoWriter.AppendExtensionData((IExtensible) instance, writer);
    }

    /// <summary>
    /// Reads a db_exp_require with an if/else chain instead of a switch. Field 1 sets level, field
    /// 2 sets exp, and every other number goes to extension data. The middle test has to stay
    /// between the other two, because it catches every number except 1 and 2.
    /// </summary>
    private static game.net.data.StoC.db_exp_require Read(game.net.data.StoC.db_exp_require instance, ProtoReader reader)
    {
        int i;
        while ((i = reader.ReadFieldHeader()) > 0)
        {
            if (i == 1)
            {
                // The instance is created on the first field, as in every branch here.
                if (instance == null)
                {
                    game.net.data.StoC.db_exp_require db_exp_require = new game.net.data.StoC.db_exp_require();
                    ProtoReader.NoteObject((object) db_exp_require, reader);
                    instance = db_exp_require;
                }
                // level takes the varint as received; a repeated field 1 overwrites it.
                instance.level = reader.ReadUInt32();
            }
            else if (i != 2)
            {
                if (instance == null)
                {
                    game.net.data.StoC.db_exp_require db_exp_require = new game.net.data.StoC.db_exp_require();
                    ProtoReader.NoteObject((object) db_exp_require, reader);
                    instance = db_exp_require;
                }
                // Any field other than 1 or 2 is kept, not discarded, so a later Write can emit it
                // again.
                reader.AppendExtensionData((IExtensible) instance);
            }
            else
            {
                if (instance == null)
                {
                    game.net.data.StoC.db_exp_require db_exp_require = new game.net.data.StoC.db_exp_require();
                    ProtoReader.NoteObject((object) db_exp_require, reader);
                    instance = db_exp_require;
                }
                // This branch is reached only when the field number is exactly 2.
                instance.exp = reader.ReadUInt32();
            }
        }
        // A stream with no fields still produces a new db_exp_require.
        if (instance == null)
        {
            game.net.data.StoC.db_exp_require db_exp_require = new game.net.data.StoC.db_exp_require();
            ProtoReader.NoteObject((object) db_exp_require, reader);
            instance = db_exp_require;
        }
        return instance;
    }

    /// <summary>
    /// Writes db_exp_require_character with the same layout as db_exp_require: level as field 1 and
    /// exp as field 2, both varints. Equal values therefore give identical bytes.
    /// </summary>
    private static void Write(
      game.net.data.StoC.db_exp_require_character instance,
      ProtoWriter writer)
    {
        // Exact type only; derived types throw.
        if ((object) instance.GetType() != (object) typeof (game.net.data.StoC.db_exp_require_character))
            TypeModel.ThrowUnexpectedSubtype(typeof (game.net.data.StoC.db_exp_require_character), instance.GetType());
        uint num = instance.level;
        if ((int) num != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(num, writer);
        }
        // A zero exp is left off the wire, like a zero level.
        uint exp = instance.exp;
        if ((int) exp != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(exp, writer);
        }
        // Unknown fields kept on the object are written last.
        ProtoWriter.AppendExtensionData((IExtensible) instance, writer);
    }

    /// <summary>
    /// Reads a db_exp_require_character using the same if/else order as db_exp_require. Field 1 is
    /// level, field 2 is exp, and anything else becomes extension data.
    /// </summary>
    private static game.net.data.StoC.db_exp_require_character Read(
      game.net.data.StoC.db_exp_require_character instance,
      ProtoReader reader)
    {
        int i;
        while ((i = reader.ReadFieldHeader()) > 0)
        {
            if (i == 1)
            {
                // The object is created only when the first field arrives.
                if (instance == null)
                {
                    game.net.data.StoC.db_exp_require_character requireCharacter = new game.net.data.StoC.db_exp_require_character();
                    ProtoReader.NoteObject((object) requireCharacter, reader);
                    instance = requireCharacter;
                }
                // A repeated level field overwrites the earlier value.
                instance.level = reader.ReadUInt32();
            }
            else if (i != 2)
            {
                if (instance == null)
                {
                    game.net.data.StoC.db_exp_require_character requireCharacter = new game.net.data.StoC.db_exp_require_character();
                    ProtoReader.NoteObject((object) requireCharacter, reader);
                    instance = requireCharacter;
                }
                // Unknown field numbers are stored as extension data here.
                reader.AppendExtensionData((IExtensible) instance);
            }
            else
            {
                if (instance == null)
                {
                    game.net.data.StoC.db_exp_require_character requireCharacter = new game.net.data.StoC.db_exp_require_character();
                    ProtoReader.NoteObject((object) requireCharacter, reader);
                    instance = requireCharacter;
                }
                // exp is set only for field number 2, because the earlier tests have already taken
                // field 1 and every other number.
                instance.exp = reader.ReadUInt32();
            }
        }
        // An empty message still returns a new object, never null.
        if (instance == null)
        {
            game.net.data.StoC.db_exp_require_character requireCharacter = new game.net.data.StoC.db_exp_require_character();
            ProtoReader.NoteObject((object) requireCharacter, reader);
            instance = requireCharacter;
        }
        return instance;
    }

    /// <summary>
    /// Writes db_exp_require_spirit with the same two-field layout as the other exp records: level
    /// as field 1 and exp as field 2, both varints.
    /// </summary>
    private static void Write(
      game.net.data.StoC.db_exp_require_spirit instance,
      ProtoWriter writer)
    {
        // A derived type throws instead of being written as this type.
        if ((object) instance.GetType() != (object) typeof (game.net.data.StoC.db_exp_require_spirit))
            TypeModel.ThrowUnexpectedSubtype(typeof (game.net.data.StoC.db_exp_require_spirit), instance.GetType());
        uint num = instance.level;
        if ((int) num != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(num, writer);
        }
        // A zero exp is omitted.
        uint exp = instance.exp;
        if ((int) exp != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(exp, writer);
        }
        // Retained extension data goes after the known fields.
        ProtoWriter.AppendExtensionData((IExtensible) instance, writer);
    }

    /// <summary>
    /// Reads db_exp_require_spirit with the same branch order as the other exp readers.
    /// </summary>
    private static game.net.data.StoC.db_exp_require_spirit Read(
      game.net.data.StoC.db_exp_require_spirit instance,
      ProtoReader reader)
    {
        int i;
        while ((i = reader.ReadFieldHeader()) > 0)
        {
            if (i == 1)
            {
                // Lazy creation and NoteObject, as in the other branches.
                if (instance == null)
                {
                    game.net.data.StoC.db_exp_require_spirit requireSpirit = new game.net.data.StoC.db_exp_require_spirit();
                    ProtoReader.NoteObject((object) requireSpirit, reader);
                    instance = requireSpirit;
                }
                // level is assigned from field 1.
                instance.level = reader.ReadUInt32();
            }
            else if (i != 2)
            {
                if (instance == null)
                {
                    game.net.data.StoC.db_exp_require_spirit requireSpirit = new game.net.data.StoC.db_exp_require_spirit();
                    ProtoReader.NoteObject((object) requireSpirit, reader);
                    instance = requireSpirit;
                }
                // Any number other than 1 or 2 is kept as extension data.
                reader.AppendExtensionData((IExtensible) instance);
            }
            else
            {
                if (instance == null)
                {
                    game.net.data.StoC.db_exp_require_spirit requireSpirit = new game.net.data.StoC.db_exp_require_spirit();
                    ProtoReader.NoteObject((object) requireSpirit, reader);
                    instance = requireSpirit;
                }
                // exp is assigned from field 2.
                instance.exp = reader.ReadUInt32();
            }
        }
        // An empty stream still yields a new object.
        if (instance == null)
        {
            game.net.data.StoC.db_exp_require_spirit requireSpirit = new game.net.data.StoC.db_exp_require_spirit();
            ProtoReader.NoteObject((object) requireSpirit, reader);
            instance = requireSpirit;
        }
        return instance;
    }

    /// <summary>
    /// Emits a db_faction as field 1 (level, varint), fields 2 to 4 (reputation, contribution_limit
    /// and lottery_cost, signed ints as fixed 32 bits), and fields 5 and 6 (title_side1 and
    /// title_side2, strings). Each field is skipped when it is at its default.
    /// </summary>
    private static void Write(game.net.data.StoC.db_faction instance, ProtoWriter writer)
    {
        // Exact type only; ThrowUnexpectedSubtype rejects derived types.
        if ((object) instance.GetType() != (object) typeof (game.net.data.StoC.db_faction))
            TypeModel.ThrowUnexpectedSubtype(typeof (game.net.data.StoC.db_faction), instance.GetType());
        uint num1 = instance.level;
        if ((int) num1 != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(num1, writer);
        }
        // reputation may be negative. As Fixed32 it always takes four bytes: -50 is written as 15
        // CE FF FF FF, where 0x15 is the tag for field 2 with wire type 5.
        int num2 = instance.reputation;
        if (num2 != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, writer);
            ProtoWriter.WriteInt32(num2, writer);
        }
        // contribution_limit uses the same fixed 32-bit encoding with tag 0x1D. A value of 0 is
        // omitted.
        int num3 = instance.contribution_limit;
        if (num3 != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, writer);
            ProtoWriter.WriteInt32(num3, writer);
        }
        // lottery_cost is field 4 as fixed 32 bits, with tag 0x25. Read must hint Fixed32 for it
        // as well.
        int num4 = instance.lottery_cost;
        if (num4 != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, writer);
            ProtoWriter.WriteInt32(num4, writer);
        }
        // title_side1 is written only when it is non-empty.
        string str1 = instance.title_side1;
        if (str1 != null && !(str1 == ""))
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            ProtoWriter.WriteString(str1, writer);
        }
        // title_side2 follows the same empty and null rule as title_side1.
        string str2 = instance.title_side2;
        if (str2 != null && !(str2 == ""))
        {
            ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
            ProtoWriter.WriteString(str2, writer);
        }
        // Unknown fields from an earlier read are appended after field 6.
        ProtoWriter.AppendExtensionData((IExtensible) instance, writer);
    }

    /// <summary>
    /// Merges a stream into a db_faction, creating one when instance is null. Fields absent from
    /// the stream keep their current values.
    /// </summary>
    private static game.net.data.StoC.db_faction Read(
      game.net.data.StoC.db_faction instance,
      ProtoReader reader)
    {
        int i;
        while ((i = reader.ReadFieldHeader()) > 0)
        {
            switch (i)
            {
                case 1:
                    if (instance == null)
                    {
                        game.net.data.StoC.db_faction db_faction = new game.net.data.StoC.db_faction();
                        ProtoReader.NoteObject((object) db_faction, reader);
                        instance = db_faction;
                    }
                    instance.level = reader.ReadUInt32();
                    // break ends the switch, and the loop then reads the next header, just as
                    // continue does in the other cases.
                    break;
                case 2:
                    if (instance == null)
                    {
                        game.net.data.StoC.db_faction db_faction = new game.net.data.StoC.db_faction();
                        ProtoReader.NoteObject((object) db_faction, reader);
                        instance = db_faction;
                    }
                    game.net.data.StoC.db_faction db_faction1 = instance;
                    // The Fixed32 hint pairs with Write's Fixed32 header for reputation. Both
                    // sides must use the same wire type.
                    reader.Hint(WireType.Fixed32);
                    int num1 = reader.ReadInt32();
                    db_faction1.reputation = num1;
                    continue;
                case 3:
                    if (instance == null)
                    {
                        game.net.data.StoC.db_faction db_faction = new game.net.data.StoC.db_faction();
                        ProtoReader.NoteObject((object) db_faction, reader);
                        instance = db_faction;
                    }
                    game.net.data.StoC.db_faction db_faction2 = instance;
                    // contribution_limit is read as fixed 32 bits, matching Write.
                    reader.Hint(WireType.Fixed32);
                    int num2 = reader.ReadInt32();
                    db_faction2.contribution_limit = num2;
                    continue;
                case 4:
                    if (instance == null)
                    {
                        game.net.data.StoC.db_faction db_faction = new game.net.data.StoC.db_faction();
                        ProtoReader.NoteObject((object) db_faction, reader);
                        instance = db_faction;
                    }
                    game.net.data.StoC.db_faction db_faction3 = instance;
                    // lottery_cost is likewise read as fixed 32 bits and stored without range
                    // checks.
                    reader.Hint(WireType.Fixed32);
                    int num3 = reader.ReadInt32();
                    db_faction3.lottery_cost = num3;
                    continue;
                case 5:
                    if (instance == null)
                    {
                        game.net.data.StoC.db_faction db_faction = new game.net.data.StoC.db_faction();
                        ProtoReader.NoteObject((object) db_faction, reader);
                        instance = db_faction;
                    }
                    game.net.data.StoC.db_faction db_faction4 = instance;
                    string str1 = reader.ReadString();
                    // title_side1 changes only when a non-null string was read.
                    if (str1 != null)
                    {
                        db_faction4.title_side1 = str1;
                        continue;
                    }
                    continue;
                case 6:
                    if (instance == null)
                    {
                        game.net.data.StoC.db_faction db_faction = new game.net.data.StoC.db_faction();
                        ProtoReader.NoteObject((object) db_faction, reader);
                        instance = db_faction;
                    }
                    game.net.data.StoC.db_faction db_faction5 = instance;
                    string str2 = reader.ReadString();
                    // title_side2 follows the same non-null rule.
                    if (str2 != null)
                    {
                        db_faction5.title_side2 = str2;
                        continue;
                    }
                    continue;
                // Field numbers outside 1 to 6 are preserved as extension data.
                default:
                    if (instance == null)
                    {
                        game.net.data.StoC.db_faction db_faction = new game.net.data.StoC.db_faction();
                        ProtoReader.NoteObject((object) db_faction, reader);
                        instance = db_faction;
                    }
                    reader.AppendExtensionData((IExtensible) instance);
                    continue;
            }
        }
        // A stream with no fields still returns a new db_faction.
        if (instance == null)
        {
            game.net.data.StoC.db_faction db_faction = new game.net.data.StoC.db_faction();
            ProtoReader.NoteObject((object) db_faction, reader);
            instance = db_faction;
        }
        return instance;
    }

    /// <summary>
    /// Emits a db_faction_drop as fields 1 to 8. id, faction_side, level and idtreasure_type are
    /// uint varints, reserve is a boolean, and param0, param1 and ratio are signed ints as fixed 32
    /// bits. Default values are skipped.
    /// </summary>
    private static void Write(game.net.data.StoC.db_faction_drop instance, ProtoWriter writer)
    {
        // Exact-type check, as in every Write here.
        if ((object) instance.GetType() != (object) typeof (game.net.data.StoC.db_faction_drop))
            TypeModel.ThrowUnexpectedSubtype(typeof (game.net.data.StoC.db_faction_drop), instance.GetType());
        uint num1 = instance.id;
        if ((int) num1 != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(num1, writer);
        }
        // faction_side is field 2 and is omitted when 0.
        uint num2 = instance.faction_side;
        if ((int) num2 != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(num2, writer);
        }
        uint num3 = instance.level;
        if ((int) num3 != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(num3, writer);
        }
        // idtreasure_type is written as field 4 only when non-zero.
        uint num4 = instance.idtreasure_type;
        if ((int) num4 != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(num4, writer);
        }
        // reserve is written only when true, so a false value is absent and a merging reader keeps
        // its previous value.
        bool flag = instance.reserve;
        if (flag)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(flag, writer);
        }
        // param0 is a signed int at fixed width, with tag 0x35. Negative values stay four bytes
        // long.
        int num5 = instance.param0;
        if (num5 != 0)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Fixed32, writer);
            ProtoWriter.WriteInt32(num5, writer);
        }
        // param1 is field 7 as fixed 32 bits, with tag 0x3D.
        int num6 = instance.param1;
        if (num6 != 0)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Fixed32, writer);
            ProtoWriter.WriteInt32(num6, writer);
        }
        // ratio is field 8 as fixed 32 bits, with tag byte 0x45. No range is enforced, so any int,
        // including a negative one, is written as it is.
        int num7 = instance.ratio;
        if (num7 != 0)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.Fixed32, writer);
            ProtoWriter.WriteInt32(num7, writer);
        }
        // Retained unknown fields come after field 8.
        ProtoWriter.AppendExtensionData((IExtensible) instance, writer);
    }

    /// <summary>
    /// Merges a stream into a db_faction_drop, creating one if needed, and returns the object that
    /// was filled.
    /// </summary>
    private static game.net.data.StoC.db_faction_drop Read(
      game.net.data.StoC.db_faction_drop instance,
      ProtoReader reader)
    {
        int i;
        while ((i = reader.ReadFieldHeader()) > 0)
        {
            switch (i)
            {
                case 1:
                    if (instance == null)
                    {
                        game.net.data.StoC.db_faction_drop db_faction_drop = new game.net.data.StoC.db_faction_drop();
                        ProtoReader.NoteObject((object) db_faction_drop, reader);
                        instance = db_faction_drop;
                    }
                    instance.id = reader.ReadUInt32();
                    // break only exits the switch; the loop goes on to the next field.
                    break;
                case 2:
                    if (instance == null)
                    {
                        game.net.data.StoC.db_faction_drop db_faction_drop = new game.net.data.StoC.db_faction_drop();
                        ProtoReader.NoteObject((object) db_faction_drop, reader);
                        instance = db_faction_drop;
                    }
                    // faction_side is stored as received.
                    instance.faction_side = reader.ReadUInt32();
                    continue;
                case 3:
                    if (instance == null)
                    {
                        game.net.data.StoC.db_faction_drop db_faction_drop = new game.net.data.StoC.db_faction_drop();
                        ProtoReader.NoteObject((object) db_faction_drop, reader);
                        instance = db_faction_drop;
                    }
                    instance.level = reader.ReadUInt32();
                    continue;
                case 4:
                    if (instance == null)
                    {
                        game.net.data.StoC.db_faction_drop db_faction_drop = new game.net.data.StoC.db_faction_drop();
                        ProtoReader.NoteObject((object) db_faction_drop, reader);
                        instance = db_faction_drop;
                    }
                    // idtreasure_type is assigned from field 4 with no validation.
                    instance.idtreasure_type = reader.ReadUInt32();
                    continue;
                case 5:
                    if (instance == null)
                    {
                        game.net.data.StoC.db_faction_drop db_faction_drop = new game.net.data.StoC.db_faction_drop();
                        ProtoReader.NoteObject((object) db_faction_drop, reader);
                        instance = db_faction_drop;
                    }
                    // reserve becomes true or false from the varint read for field 5.
                    instance.reserve = reader.ReadBoolean();
                    continue;
                case 6:
                    if (instance == null)
                    {
                        game.net.data.StoC.db_faction_drop db_faction_drop = new game.net.data.StoC.db_faction_drop();
                        ProtoReader.NoteObject((object) db_faction_drop, reader);
                        instance = db_faction_drop;
                    }
                    game.net.data.StoC.db_faction_drop db_faction_drop1 = instance;
                    // param0 is read as fixed 32 bits to match Write.
                    reader.Hint(WireType.Fixed32);
                    int num1 = reader.ReadInt32();
                    db_faction_drop1.param0 = num1;
                    continue;
                case 7:
                    if (instance == null)
                    {
                        game.net.data.StoC.db_faction_drop db_faction_drop = new game.net.data.StoC.db_faction_drop();
                        ProtoReader.NoteObject((object) db_faction_drop, reader);
                        instance = db_faction_drop;
                    }
                    game.net.data.StoC.db_faction_drop db_faction_drop2 = instance;
                    // param1 gets the same Fixed32 hint as param0.
                    reader.Hint(WireType.Fixed32);
                    int num2 = reader.ReadInt32();
                    db_faction_drop2.param1 = num2;
                    continue;
                case 8:
                    if (instance == null)
                    {
                        game.net.data.StoC.db_faction_drop db_faction_drop = new game.net.data.StoC.db_faction_drop();
                        ProtoReader.NoteObject((object) db_faction_drop, reader);
                        instance = db_faction_drop;
                    }
                    game.net.data.StoC.db_faction_drop db_faction_drop3 = instance;
                    // ratio is read as fixed 32 bits and stored unchecked.
                    reader.Hint(WireType.Fixed32);
                    int num3 = reader.ReadInt32();
                    db_faction_drop3.ratio = num3;
                    continue;
                // Unknown field numbers, such as 9 and up, are kept as extension data.
                default:
                    if (instance == null)
                    {
                        game.net.data.StoC.db_faction_drop db_faction_drop = new game.net.data.StoC.db_faction_drop();
                        ProtoReader.NoteObject((object) db_faction_drop, reader);
                        instance = db_faction_drop;
                    }
                    reader.AppendExtensionData((IExtensible) instance);
                    continue;
            }
        }
        // An empty message yields a new db_faction_drop instead of null.
        if (instance == null)
        {
            game.net.data.StoC.db_faction_drop db_faction_drop = new game.net.data.StoC.db_faction_drop();
            ProtoReader.NoteObject((object) db_faction_drop, reader);
            instance = db_faction_drop;
        }
        return instance;
    }

    /// <summary>
    /// Emits a db_faction_side as id (field 1, varint), name (field 2, string) and desc (field 3,
    /// string). Each is skipped when it is zero, null or empty.
    /// </summary>
    private static void Write(game.net.data.StoC.db_faction_side instance, ProtoWriter writer)
    {
        // Derived types are refused, so only the three fields below are ever written for this
        // type.
        if ((object) instance.GetType() != (object) typeof (game.net.data.StoC.db_faction_side))
            TypeModel.ThrowUnexpectedSubtype(typeof (game.net.data.StoC.db_faction_side), instance.GetType());
        uint num = instance.id;
        if ((int) num != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(num, writer);
        }
        string str1 = instance.name;
        // name is written only when it has at least one character.
        if (str1 != null && !(str1 == ""))
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(str1, writer);
        }
        string str2 = instance.desc;
        // desc follows the same empty and null rule as name.
        if (str2 != null && !(str2 == ""))
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(str2, writer);
        }
        // Any extension data held by the object is written after desc.
        ProtoWriter.AppendExtensionData((IExtensible) instance, writer);
    }
}
