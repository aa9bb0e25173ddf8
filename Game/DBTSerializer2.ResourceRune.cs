/*
 * Converts several server-to-client records (an award template, reputation, resource templates and
 * types, rune names, scores and sets) between objects and the protobuf wire format, using
 * protobuf-net's ProtoReader and ProtoWriter. Each Write checks the exact runtime type, emits only
 * non-default members in ascending field order, and finishes with any unknown fields stored on the
 * object. Each Read loops over field headers, creates the target on the first field (or at the end
 * if there were none), and stores unrecognised fields as extension data so they survive a read
 * followed by a write. Signed ints use the zigzag SignedVariant wire type on both sides, and
 * unsigned ones use plain Variant, so a Read and Write pair must agree on every field number and
 * wire type. The methods are static and share no state beyond the reader or writer passed in.
 */
using System;
using System.Reflection.Emit;
using ProtoBuf;
using ProtoBuf.Serializers;
using ProtoBuf.Meta;
using game.net.data;
using game.net.data.StoC;

public sealed partial class DBTSerializer2 : ProtoBuf.Meta.TypeModel
{
    
    
    // Methods
        private static game.net.data.StoC.db_register_award_template Read(game.net.data.StoC.db_register_award_template x, ProtoBuf.ProtoReader source)
    {
        // Reads one db_register_award_template from the current message. x may be null or an
        // existing instance to merge into, and the result is never null, even when the input holds
        // no fields at all.
        int num;
        // ReadFieldHeader returns the next field number, or zero or less at the end of the
        // message, which ends the loop. Fields may arrive in any order, and a field number that
        // repeats overwrites the value set earlier.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                // The instance is created only when a field first arrives, whichever field that
                // is. NoteObject hands the new object to the reader before any member is set.
                if (x == null)
                {
                    game.net.data.StoC.db_register_award_template obj2 = new game.net.data.StoC.db_register_award_template();
                    ProtoBuf.ProtoReader.NoteObject(obj2, source);
                    x = obj2;
                }
                game.net.data.StoC.db_register_award_template template = x;
                // Hint turns a plain varint on the wire into zigzag decoding, so ReadInt32 returns
                // what a SignedVariant writer encoded. For example, wire value 1 decodes to -1 and
                // wire value 4 decodes to 2.
                source.Hint(ProtoBuf.WireType.SignedVariant);
                template.id = source.ReadInt32();
                continue;
            }
            if (num == 2)
            {
                if (x == null)
                {
                    game.net.data.StoC.db_register_award_template obj3 = new game.net.data.StoC.db_register_award_template();
                    ProtoBuf.ProtoReader.NoteObject(obj3, source);
                    x = obj3;
                }
                // treasure_type is unsigned, so it is read as a plain varint with no Hint.
                x.treasure_type = source.ReadUInt32();
                continue;
            }
            if (num == 3)
            {
                if (x == null)
                {
                    game.net.data.StoC.db_register_award_template obj4 = new game.net.data.StoC.db_register_award_template();
                    ProtoBuf.ProtoReader.NoteObject(obj4, source);
                    x = obj4;
                }
                game.net.data.StoC.db_register_award_template template1 = x;
                // param0, param1 and requirement are signed and each needs the same Hint. Without
                // it, -1 written as zigzag 1 would be read back as 1.
                source.Hint(ProtoBuf.WireType.SignedVariant);
                template1.param0 = source.ReadInt32();
                continue;
            }
            if (num == 4)
            {
                if (x == null)
                {
                    game.net.data.StoC.db_register_award_template obj5 = new game.net.data.StoC.db_register_award_template();
                    ProtoBuf.ProtoReader.NoteObject(obj5, source);
                    x = obj5;
                }
                game.net.data.StoC.db_register_award_template template2 = x;
                source.Hint(ProtoBuf.WireType.SignedVariant);
                template2.param1 = source.ReadInt32();
                continue;
            }
            if (num == 5)
            {
                if (x == null)
                {
                    game.net.data.StoC.db_register_award_template obj6 = new game.net.data.StoC.db_register_award_template();
                    ProtoBuf.ProtoReader.NoteObject(obj6, source);
                    x = obj6;
                }
                game.net.data.StoC.db_register_award_template template3 = x;
                source.Hint(ProtoBuf.WireType.SignedVariant);
                template3.requirement = source.ReadInt32();
                continue;
            }
            // A field number not handled above is not dropped. It is appended to x's extension
            // data so a later write can emit it again unchanged.
            if (x == null)
            {
                game.net.data.StoC.db_register_award_template obj7 = new game.net.data.StoC.db_register_award_template();
                ProtoBuf.ProtoReader.NoteObject(obj7, source);
                x = obj7;
            }
            source.AppendExtensionData(x);
        }
        // An empty message produces no field headers, so the object is created here and callers
        // get a non-null result.
        if (x == null)
        {
            game.net.data.StoC.db_register_award_template obj1 = new game.net.data.StoC.db_register_award_template();
            ProtoBuf.ProtoReader.NoteObject(obj1, source);
            x = obj1;
        }
        return x;
    }

    /// <summary>
    /// Writes db_reputation as fields 1 to 5 in ascending order. Members holding 0, null or "" are
    /// left out, so an all-default record writes nothing but its extension data. x must not be
    /// null, because GetType is called on it first.
    /// </summary>
    private static void Write(game.net.data.StoC.db_reputation x, ProtoBuf.ProtoWriter dest)
    {
        // Only the exact type passes. A subclass instance is rejected through
        // ThrowUnexpectedSubtype, since only the members declared here would be written.
        if (x.GetType() != typeof(game.net.data.StoC.db_reputation))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_reputation), x.GetType());
        }
        // level is signed and goes out as SignedVariant (zigzag), which matches the Hint in Read.
        // A value of -1 becomes wire value 1 and takes one byte, where a plain varint would need
        // ten.
        int num = x.level;
        if (num != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.SignedVariant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        // Unsigned members use plain Variant: values up to 127 fit in one byte, and 300 takes two.
        uint num2 = x.reputation;
        if (num2 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(num2, dest);
        }
        uint num3 = x.money;
        if (num3 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(num3, dest);
        }
        uint num4 = x.trigger;
        if (num4 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(num4, dest);
        }
        // Null and "" are both skipped, so the reader cannot tell them apart. A missing field 5
        // leaves param at whatever the target held before.
        string str = x.param;
        if (!object.ReferenceEquals(str, null))
        {
            if (!(str == ""))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(str, dest);
            }
        }
        // Extension data that Read stored is written last, after all the known fields.
        ProtoBuf.ProtoWriter.AppendExtensionData(x, dest);
    }

    /// <summary>
    /// Mirrors the writer field by field. When an existing x is passed in, the message is merged
    /// into it and any field absent from the input keeps its old value.
    /// </summary>
    private static game.net.data.StoC.db_reputation Read(game.net.data.StoC.db_reputation x, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (x == null)
                {
                    game.net.data.StoC.db_reputation obj2 = new game.net.data.StoC.db_reputation();
                    ProtoBuf.ProtoReader.NoteObject(obj2, source);
                    x = obj2;
                }
                game.net.data.StoC.db_reputation reputation = x;
                // Zigzag decoding pairs with the SignedVariant used by the writer for field 1.
                // Without the Hint, a level of -1 would come back as 1.
                source.Hint(ProtoBuf.WireType.SignedVariant);
                reputation.level = source.ReadInt32();
                continue;
            }
            if (num == 2)
            {
                if (x == null)
                {
                    game.net.data.StoC.db_reputation obj3 = new game.net.data.StoC.db_reputation();
                    ProtoBuf.ProtoReader.NoteObject(obj3, source);
                    x = obj3;
                }
                // Fields 2 to 4 are unsigned plain varints and need no Hint.
                x.reputation = source.ReadUInt32();
                continue;
            }
            if (num == 3)
            {
                if (x == null)
                {
                    game.net.data.StoC.db_reputation obj4 = new game.net.data.StoC.db_reputation();
                    ProtoBuf.ProtoReader.NoteObject(obj4, source);
                    x = obj4;
                }
                x.money = source.ReadUInt32();
                continue;
            }
            if (num == 4)
            {
                if (x == null)
                {
                    game.net.data.StoC.db_reputation obj5 = new game.net.data.StoC.db_reputation();
                    ProtoBuf.ProtoReader.NoteObject(obj5, source);
                    x = obj5;
                }
                x.trigger = source.ReadUInt32();
                continue;
            }
            if (num == 5)
            {
                if (x == null)
                {
                    game.net.data.StoC.db_reputation obj6 = new game.net.data.StoC.db_reputation();
                    ProtoBuf.ProtoReader.NoteObject(obj6, source);
                    x = obj6;
                }
                // The null check means param is replaced only by a real string. A zero-length
                // string on the wire still overwrites it with "", even though the writer never
                // sends one.
                string str = source.ReadString();
                if (!object.ReferenceEquals(str, null))
                {
                    x.param = str;
                }
                continue;
            }
            // Unrecognised fields go into extension data, and the writer appends them again after
            // fields 1 to 5.
            if (x == null)
            {
                game.net.data.StoC.db_reputation obj7 = new game.net.data.StoC.db_reputation();
                ProtoBuf.ProtoReader.NoteObject(obj7, source);
                x = obj7;
            }
            source.AppendExtensionData(x);
        }
        // A message with no fields still yields a fresh, registered instance rather than null.
        if (x == null)
        {
            game.net.data.StoC.db_reputation obj1 = new game.net.data.StoC.db_reputation();
            ProtoBuf.ProtoReader.NoteObject(obj1, source);
            x = obj1;
        }
        return x;
    }

    /// <summary>
    /// Writes ten fields: four unsigned values as plain varints (1 to 4), name (5), four signed
    /// values as zigzag (6 to 9) and model_name (10). Zero numbers and null or empty strings are
    /// omitted.
    /// </summary>
    private static void Write(game.net.data.StoC.db_resource_template x, ProtoBuf.ProtoWriter dest)
    {
        // Exact type check, as in the other writers. A derived instance throws instead of being
        // written partially.
        if (x.GetType() != typeof(game.net.data.StoC.db_resource_template))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_resource_template), x.GetType());
        }
        uint num = x.id;
        if (num != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
        }
        uint num2 = x.rob_count;
        if (num2 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(num2, dest);
        }
        uint num3 = x.rob_percent;
        if (num3 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(num3, dest);
        }
        uint num4 = x.ratio;
        if (num4 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(num4, dest);
        }
        // name is written only when it is non-null and non-empty, so the reader sees no field 5 in
        // either case.
        string str = x.name;
        if (!object.ReferenceEquals(str, null))
        {
            if (!(str == ""))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(str, dest);
            }
        }
        // Fields 6 to 9 are int and use SignedVariant. Read applies a matching Hint to each of
        // them, so the wire type must change on both sides together.
        int num5 = x.type;
        if (num5 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.SignedVariant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num5, dest);
        }
        // The @ only escapes the identifier, and the member itself is named yield.
        int num6 = x.@yield;
        if (num6 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.SignedVariant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num6, dest);
        }
        int num7 = x.protect_time;
        if (num7 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.SignedVariant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num7, dest);
        }
        int num8 = x.finish_time;
        if (num8 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.SignedVariant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num8, dest);
        }
        // model_name follows the same null or empty rule as name, with field number 10.
        string str2 = x.model_name;
        if (!object.ReferenceEquals(str2, null))
        {
            if (!(str2 == ""))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(str2, dest);
            }
        }
        // Unknown fields captured by Read are written back after field 10.
        ProtoBuf.ProtoWriter.AppendExtensionData(x, dest);
    }

    /// <summary>
    /// Reads a db_resource_template. Each branch creates the instance on the first field it sees,
    /// so the order of fields in the input does not matter.
    /// </summary>
    private static game.net.data.StoC.db_resource_template Read(game.net.data.StoC.db_resource_template x, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (x == null)
                {
                    game.net.data.StoC.db_resource_template obj2 = new game.net.data.StoC.db_resource_template();
                    ProtoBuf.ProtoReader.NoteObject(obj2, source);
                    x = obj2;
                }
                x.id = source.ReadUInt32();
                continue;
            }
            if (num == 2)
            {
                if (x == null)
                {
                    game.net.data.StoC.db_resource_template obj3 = new game.net.data.StoC.db_resource_template();
                    ProtoBuf.ProtoReader.NoteObject(obj3, source);
                    x = obj3;
                }
                x.rob_count = source.ReadUInt32();
                continue;
            }
            if (num == 3)
            {
                if (x == null)
                {
                    game.net.data.StoC.db_resource_template obj4 = new game.net.data.StoC.db_resource_template();
                    ProtoBuf.ProtoReader.NoteObject(obj4, source);
                    x = obj4;
                }
                x.rob_percent = source.ReadUInt32();
                continue;
            }
            if (num == 4)
            {
                if (x == null)
                {
                    game.net.data.StoC.db_resource_template obj5 = new game.net.data.StoC.db_resource_template();
                    ProtoBuf.ProtoReader.NoteObject(obj5, source);
                    x = obj5;
                }
                x.ratio = source.ReadUInt32();
                continue;
            }
            if (num == 5)
            {
                if (x == null)
                {
                    game.net.data.StoC.db_resource_template obj6 = new game.net.data.StoC.db_resource_template();
                    ProtoBuf.ProtoReader.NoteObject(obj6, source);
                    x = obj6;
                }
                game.net.data.StoC.db_resource_template template = x;
                // A null result from ReadString leaves name unchanged. Otherwise the string,
                // possibly empty, replaces it.
                string str = source.ReadString();
                if (!object.ReferenceEquals(str, null))
                {
                    template.name = str;
                }
                continue;
            }
            if (num == 6)
            {
                if (x == null)
                {
                    game.net.data.StoC.db_resource_template obj7 = new game.net.data.StoC.db_resource_template();
                    ProtoBuf.ProtoReader.NoteObject(obj7, source);
                    x = obj7;
                }
                game.net.data.StoC.db_resource_template template1 = x;
                // Fields 6 to 9 each need the zigzag Hint to match the writer's SignedVariant. For
                // example, wire value 3 decodes to -2.
                source.Hint(ProtoBuf.WireType.SignedVariant);
                template1.type = source.ReadInt32();
                continue;
            }
            if (num == 7)
            {
                if (x == null)
                {
                    game.net.data.StoC.db_resource_template obj8 = new game.net.data.StoC.db_resource_template();
                    ProtoBuf.ProtoReader.NoteObject(obj8, source);
                    x = obj8;
                }
                game.net.data.StoC.db_resource_template template2 = x;
                source.Hint(ProtoBuf.WireType.SignedVariant);
                template2.@yield = source.ReadInt32();
                continue;
            }
            if (num == 8)
            {
                if (x == null)
                {
                    game.net.data.StoC.db_resource_template obj9 = new game.net.data.StoC.db_resource_template();
                    ProtoBuf.ProtoReader.NoteObject(obj9, source);
                    x = obj9;
                }
                game.net.data.StoC.db_resource_template template3 = x;
                source.Hint(ProtoBuf.WireType.SignedVariant);
                template3.protect_time = source.ReadInt32();
                continue;
            }
            if (num == 9)
            {
                if (x == null)
                {
                    game.net.data.StoC.db_resource_template obj10 = new game.net.data.StoC.db_resource_template();
                    ProtoBuf.ProtoReader.NoteObject(obj10, source);
                    x = obj10;
                }
                game.net.data.StoC.db_resource_template template4 = x;
                source.Hint(ProtoBuf.WireType.SignedVariant);
                template4.finish_time = source.ReadInt32();
                continue;
            }
            if (num == 10)
            {
                if (x == null)
                {
                    game.net.data.StoC.db_resource_template obj11 = new game.net.data.StoC.db_resource_template();
                    ProtoBuf.ProtoReader.NoteObject(obj11, source);
                    x = obj11;
                }
                game.net.data.StoC.db_resource_template template5 = x;
                // model_name uses the same null-guarded assignment as name.
                string str2 = source.ReadString();
                if (!object.ReferenceEquals(str2, null))
                {
                    template5.model_name = str2;
                }
                continue;
            }
            // Any other field number, such as 11, is kept in extension data rather than discarded.
            if (x == null)
            {
                game.net.data.StoC.db_resource_template obj12 = new game.net.data.StoC.db_resource_template();
                ProtoBuf.ProtoReader.NoteObject(obj12, source);
                x = obj12;
            }
            source.AppendExtensionData(x);
        }
        // Guarantees a non-null return when the message had no fields.
        if (x == null)
        {
            game.net.data.StoC.db_resource_template obj1 = new game.net.data.StoC.db_resource_template();
            ProtoBuf.ProtoReader.NoteObject(obj1, source);
            x = obj1;
        }
        return x;
    }

    /// <summary>
    /// Writes an id and three strings (name, desc, color) as fields 1 to 4. Each string is skipped
    /// when null or empty, so a record with only an id writes just field 1.
    /// </summary>
    private static void Write(game.net.data.StoC.db_resource_type x, ProtoBuf.ProtoWriter dest)
    {
        if (x.GetType() != typeof(game.net.data.StoC.db_resource_type))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_resource_type), x.GetType());
        }
        // id is unsigned, written as a plain varint, and omitted when 0.
        uint num = x.id;
        if (num != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
        }
        string str = x.name;
        if (!object.ReferenceEquals(str, null))
        {
            if (!(str == ""))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(str, dest);
            }
        }
        string str2 = x.desc;
        if (!object.ReferenceEquals(str2, null))
        {
            if (!(str2 == ""))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(str2, dest);
            }
        }
        // color is written as a length-prefixed string like name and desc, and an empty color
        // writes nothing.
        string str3 = x.color;
        if (!object.ReferenceEquals(str3, null))
        {
            if (!(str3 == ""))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(str3, dest);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(x, dest);
    }

    /// <summary>
    /// Reads a db_resource_type. Every member is either an unsigned number or a string, so no
    /// branch needs a Hint.
    /// </summary>
    private static game.net.data.StoC.db_resource_type Read(game.net.data.StoC.db_resource_type x, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (x == null)
                {
                    game.net.data.StoC.db_resource_type obj2 = new game.net.data.StoC.db_resource_type();
                    ProtoBuf.ProtoReader.NoteObject(obj2, source);
                    x = obj2;
                }
                x.id = source.ReadUInt32();
                continue;
            }
            if (num == 2)
            {
                if (x == null)
                {
                    game.net.data.StoC.db_resource_type obj3 = new game.net.data.StoC.db_resource_type();
                    ProtoBuf.ProtoReader.NoteObject(obj3, source);
                    x = obj3;
                }
                game.net.data.StoC.db_resource_type type = x;
                // Only a non-null string replaces name. The same rule applies to desc and color
                // below.
                string str = source.ReadString();
                if (!object.ReferenceEquals(str, null))
                {
                    type.name = str;
                }
                continue;
            }
            if (num == 3)
            {
                if (x == null)
                {
                    game.net.data.StoC.db_resource_type obj4 = new game.net.data.StoC.db_resource_type();
                    ProtoBuf.ProtoReader.NoteObject(obj4, source);
                    x = obj4;
                }
                game.net.data.StoC.db_resource_type type1 = x;
                string str2 = source.ReadString();
                if (!object.ReferenceEquals(str2, null))
                {
                    type1.desc = str2;
                }
                continue;
            }
            if (num == 4)
            {
                if (x == null)
                {
                    game.net.data.StoC.db_resource_type obj5 = new game.net.data.StoC.db_resource_type();
                    ProtoBuf.ProtoReader.NoteObject(obj5, source);
                    x = obj5;
                }
                game.net.data.StoC.db_resource_type type2 = x;
                string str3 = source.ReadString();
                if (!object.ReferenceEquals(str3, null))
                {
                    type2.color = str3;
                }
                continue;
            }
            // Fields other than 1 to 4 are kept as extension data so they can be written back.
            if (x == null)
            {
                game.net.data.StoC.db_resource_type obj6 = new game.net.data.StoC.db_resource_type();
                ProtoBuf.ProtoReader.NoteObject(obj6, source);
                x = obj6;
            }
            source.AppendExtensionData(x);
        }
        // An input without fields still returns a new, registered instance.
        if (x == null)
        {
            game.net.data.StoC.db_resource_type obj1 = new game.net.data.StoC.db_resource_type();
            ProtoBuf.ProtoReader.NoteObject(obj1, source);
            x = obj1;
        }
        return x;
    }

    /// <summary>
    /// Writes two unsigned members as plain varints: type as field 1 and name as field 2. Either
    /// one is omitted when it is 0.
    /// </summary>
    private static void Write(game.net.data.StoC.db_rune_names x, ProtoBuf.ProtoWriter dest)
    {
        if (x.GetType() != typeof(game.net.data.StoC.db_rune_names))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_rune_names), x.GetType());
        }
        uint num = x.type;
        if (num != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
        }
        uint num2 = x.name;
        if (num2 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(num2, dest);
        }
        // Extension data follows the two known fields.
        ProtoBuf.ProtoWriter.AppendExtensionData(x, dest);
    }

    /// <summary>
    /// Reads a db_rune_names. The two fields may arrive in either order, and both are unsigned, so
    /// there is no Hint.
    /// </summary>
    private static game.net.data.StoC.db_rune_names Read(game.net.data.StoC.db_rune_names x, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (x == null)
                {
                    game.net.data.StoC.db_rune_names obj2 = new game.net.data.StoC.db_rune_names();
                    ProtoBuf.ProtoReader.NoteObject(obj2, source);
                    x = obj2;
                }
                x.type = source.ReadUInt32();
                continue;
            }
            if (num == 2)
            {
                if (x == null)
                {
                    game.net.data.StoC.db_rune_names obj3 = new game.net.data.StoC.db_rune_names();
                    ProtoBuf.ProtoReader.NoteObject(obj3, source);
                    x = obj3;
                }
                x.name = source.ReadUInt32();
                continue;
            }
            // Unknown field numbers are stored on the instance, which is created first if needed.
            if (x == null)
            {
                game.net.data.StoC.db_rune_names obj4 = new game.net.data.StoC.db_rune_names();
                ProtoBuf.ProtoReader.NoteObject(obj4, source);
                x = obj4;
            }
            source.AppendExtensionData(x);
        }
        // An empty message returns a fresh instance whose members keep their constructed values.
        if (x == null)
        {
            game.net.data.StoC.db_rune_names obj1 = new game.net.data.StoC.db_rune_names();
            ProtoBuf.ProtoReader.NoteObject(obj1, source);
            x = obj1;
        }
        return x;
    }

    /// <summary>
    /// Writes rank, score and tip as plain varints and required_level (field 3) as zigzag
    /// SignedVariant. Zero values are omitted.
    /// </summary>
    private static void Write(game.net.data.StoC.db_rune_score x, ProtoBuf.ProtoWriter dest)
    {
        if (x.GetType() != typeof(game.net.data.StoC.db_rune_score))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_rune_score), x.GetType());
        }
        uint num = x.rank;
        if (num != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
        }
        uint num2 = x.score;
        if (num2 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(num2, dest);
        }
        // required_level is the only signed member here. A value of -5 is sent as zigzag 9, so it
        // takes one byte.
        int num3 = x.required_level;
        if (num3 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.SignedVariant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
        }
        uint num4 = x.tip;
        if (num4 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(num4, dest);
        }
        // Stored extension data is written after field 4.
        ProtoBuf.ProtoWriter.AppendExtensionData(x, dest);
    }

    /// <summary>
    /// Reads a db_rune_score. Only field 3 needs a Hint, because it is the only signed member.
    /// </summary>
    private static game.net.data.StoC.db_rune_score Read(game.net.data.StoC.db_rune_score x, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (x == null)
                {
                    game.net.data.StoC.db_rune_score obj2 = new game.net.data.StoC.db_rune_score();
                    ProtoBuf.ProtoReader.NoteObject(obj2, source);
                    x = obj2;
                }
                x.rank = source.ReadUInt32();
                continue;
            }
            if (num == 2)
            {
                if (x == null)
                {
                    game.net.data.StoC.db_rune_score obj3 = new game.net.data.StoC.db_rune_score();
                    ProtoBuf.ProtoReader.NoteObject(obj3, source);
                    x = obj3;
                }
                x.score = source.ReadUInt32();
                continue;
            }
            if (num == 3)
            {
                if (x == null)
                {
                    game.net.data.StoC.db_rune_score obj4 = new game.net.data.StoC.db_rune_score();
                    ProtoBuf.ProtoReader.NoteObject(obj4, source);
                    x = obj4;
                }
                game.net.data.StoC.db_rune_score score = x;
                // The Hint reverses the zigzag encoding. Wire value 9 becomes -5 and wire value 10
                // becomes 5.
                source.Hint(ProtoBuf.WireType.SignedVariant);
                score.required_level = source.ReadInt32();
                continue;
            }
            if (num == 4)
            {
                if (x == null)
                {
                    game.net.data.StoC.db_rune_score obj5 = new game.net.data.StoC.db_rune_score();
                    ProtoBuf.ProtoReader.NoteObject(obj5, source);
                    x = obj5;
                }
                x.tip = source.ReadUInt32();
                continue;
            }
            // Unhandled fields are added to extension data rather than skipped.
            if (x == null)
            {
                game.net.data.StoC.db_rune_score obj6 = new game.net.data.StoC.db_rune_score();
                ProtoBuf.ProtoReader.NoteObject(obj6, source);
                x = obj6;
            }
            source.AppendExtensionData(x);
        }
        // Ensures a non-null result for an empty message.
        if (x == null)
        {
            game.net.data.StoC.db_rune_score obj1 = new game.net.data.StoC.db_rune_score();
            ProtoBuf.ProtoReader.NoteObject(obj1, source);
            x = obj1;
        }
        return x;
    }

    /// <summary>
    /// Writes seven unsigned members (id, num, level, spec1, param1, spec2, param2) as plain
    /// varints in fields 1 to 7. Each one is omitted when it is 0.
    /// </summary>
    private static void Write(game.net.data.StoC.db_rune_set x, ProtoBuf.ProtoWriter dest)
    {
        if (x.GetType() != typeof(game.net.data.StoC.db_rune_set))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_rune_set), x.GetType());
        }
        uint num = x.id;
        if (num != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
        }
        uint num2 = x.num;
        if (num2 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(num2, dest);
        }
        uint num3 = x.level;
        if (num3 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(num3, dest);
        }
        uint num4 = x.spec1;
        if (num4 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(num4, dest);
        }
        uint num5 = x.param1;
        if (num5 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(num5, dest);
        }
        uint num6 = x.spec2;
        if (num6 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(num6, dest);
        }
        uint num7 = x.param2;
        if (num7 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(num7, dest);
        }
        // Extension data is appended after field 7, which keeps unknown input fields on a round
        // trip.
        ProtoBuf.ProtoWriter.AppendExtensionData(x, dest);
    }

    /// <summary>
    /// Reads a db_rune_set. All seven fields are unsigned, so each one is read as a plain varint
    /// without a Hint.
    /// </summary>
    private static game.net.data.StoC.db_rune_set Read(game.net.data.StoC.db_rune_set x, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (x == null)
                {
                    game.net.data.StoC.db_rune_set obj2 = new game.net.data.StoC.db_rune_set();
                    ProtoBuf.ProtoReader.NoteObject(obj2, source);
                    x = obj2;
                }
                // A repeated field 1 in the input overwrites id, so the last value wins. The same
                // holds for every field here.
                x.id = source.ReadUInt32();
                continue;
            }
            if (num == 2)
            {
                if (x == null)
                {
                    game.net.data.StoC.db_rune_set obj3 = new game.net.data.StoC.db_rune_set();
                    ProtoBuf.ProtoReader.NoteObject(obj3, source);
                    x = obj3;
                }
                x.num = source.ReadUInt32();
                continue;
            }
            if (num == 3)
            {
                if (x == null)
                {
                    game.net.data.StoC.db_rune_set obj4 = new game.net.data.StoC.db_rune_set();
                    ProtoBuf.ProtoReader.NoteObject(obj4, source);
                    x = obj4;
                }
                x.level = source.ReadUInt32();
                continue;
            }
            if (num == 4)
            {
                if (x == null)
                {
                    game.net.data.StoC.db_rune_set obj5 = new game.net.data.StoC.db_rune_set();
                    ProtoBuf.ProtoReader.NoteObject(obj5, source);
                    x = obj5;
                }
                x.spec1 = source.ReadUInt32();
                continue;
            }
            if (num == 5)
            {
                if (x == null)
                {
                    game.net.data.StoC.db_rune_set obj6 = new game.net.data.StoC.db_rune_set();
                    ProtoBuf.ProtoReader.NoteObject(obj6, source);
                    x = obj6;
                }
                x.param1 = source.ReadUInt32();
                continue;
            }
            if (num == 6)
            {
                if (x == null)
                {
                    game.net.data.StoC.db_rune_set obj7 = new game.net.data.StoC.db_rune_set();
                    ProtoBuf.ProtoReader.NoteObject(obj7, source);
                    x = obj7;
                }
                x.spec2 = source.ReadUInt32();
                continue;
            }
            if (num == 7)
            {
                if (x == null)
                {
                    game.net.data.StoC.db_rune_set obj8 = new game.net.data.StoC.db_rune_set();
                    ProtoBuf.ProtoReader.NoteObject(obj8, source);
                    x = obj8;
                }
                x.param2 = source.ReadUInt32();
                continue;
            }
            // Fields numbered above 7, or otherwise unhandled, go into extension data.
            if (x == null)
            {
                game.net.data.StoC.db_rune_set obj9 = new game.net.data.StoC.db_rune_set();
                ProtoBuf.ProtoReader.NoteObject(obj9, source);
                x = obj9;
            }
            source.AppendExtensionData(x);
        }
        // A message with no fields still produces a new, registered instance, so callers need no
        // null check.
        if (x == null)
        {
            game.net.data.StoC.db_rune_set obj1 = new game.net.data.StoC.db_rune_set();
            ProtoBuf.ProtoReader.NoteObject(obj1, source);
            x = obj1;
        }
        return x;
    }
}
