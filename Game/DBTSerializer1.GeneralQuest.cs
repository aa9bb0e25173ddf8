/*
 * Converts several game data records between their objects and the protocol buffers wire format,
 * as private static Read and Write methods on a TypeModel. Each Write first rejects any runtime
 * subtype. It then emits the set members in ascending field-number order, skipping zero, false,
 * null and empty values, and finally copies back any unknown fields stored on the object. Each
 * Read loops over field headers until the reader reports the message is finished. It creates the
 * record lazily, routes each known field number to its member, and stores unknown numbers as
 * extension data. Signed int members travel zigzag encoded, unsigned and bool members as plain
 * varints, and strings as length-delimited bytes.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class DBTSerializer1 : TypeModel
{
    /// <summary>
    /// Fills a db_general_group_bonus from the reader. When value is passed in, fields are merged
    /// into it; otherwise the record is created on the first field, or after the loop if the
    /// message is empty, so the result is never null. Fields 1 to 7 are signed ints and field 8 is
    /// the string name. A member whose field is absent from the stream keeps the value it already
    /// had, so a reused object can carry old data into the result.
    /// </summary>
    private static game.net.data.StoC.db_general_group_bonus Read(game.net.data.StoC.db_general_group_bonus value, ProtoReader source)
    {
        int fieldNumber;
        // ReadFieldHeader returns 0 once this message is exhausted, which ends the loop. Fields
        // may arrive in any order, and if a number repeats, the later value overwrites the earlier
        // one.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch(fieldNumber)
            {
                case 1:
                    // Every case repeats this lazy creation because the first field seen can have
                    // any number. NoteObject registers the new instance with the reader before any
                    // of its members is set.
                    if(value == null)
                    {
                        game.net.data.StoC.db_general_group_bonus newValue = new game.net.data.StoC.db_general_group_bonus();
                        ProtoReader.NoteObject(newValue, source);
                        value = newValue;
                    }
                    game.net.data.StoC.db_general_group_bonus value_id_searcher = value;
                    // Hint marks a plain varint on this field as zigzag encoded, matching the
                    // SignedVariant that ints use on the write side. Wire value 1 decodes to -1, 2
                    // to 1, and 3 to -2.
                    source.Hint(WireType.SignedVariant);
                    value_id_searcher.@id = source.ReadInt32();
                    continue;
                case 2:
                    if(value == null)
                    {
                        game.net.data.StoC.db_general_group_bonus newValue = new game.net.data.StoC.db_general_group_bonus();
                        ProtoReader.NoteObject(newValue, source);
                        value = newValue;
                    }
                    game.net.data.StoC.db_general_group_bonus value_param1_type_searcher = value;
                    source.Hint(WireType.SignedVariant);
                    value_param1_type_searcher.param1_type = source.ReadInt32();
                    continue;
                case 3:
                    if(value == null)
                    {
                        game.net.data.StoC.db_general_group_bonus newValue = new game.net.data.StoC.db_general_group_bonus();
                        ProtoReader.NoteObject(newValue, source);
                        value = newValue;
                    }
                    game.net.data.StoC.db_general_group_bonus value_param1_searcher = value;
                    source.Hint(WireType.SignedVariant);
                    value_param1_searcher.param1 = source.ReadInt32();
                    continue;
                case 4:
                    if(value == null)
                    {
                        game.net.data.StoC.db_general_group_bonus newValue = new game.net.data.StoC.db_general_group_bonus();
                        ProtoReader.NoteObject(newValue, source);
                        value = newValue;
                    }
                    game.net.data.StoC.db_general_group_bonus value_param2_type_searcher = value;
                    source.Hint(WireType.SignedVariant);
                    value_param2_type_searcher.param2_type = source.ReadInt32();
                    continue;
                case 5:
                    if(value == null)
                    {
                        game.net.data.StoC.db_general_group_bonus newValue = new game.net.data.StoC.db_general_group_bonus();
                        ProtoReader.NoteObject(newValue, source);
                        value = newValue;
                    }
                    game.net.data.StoC.db_general_group_bonus value_param2_searcher = value;
                    source.Hint(WireType.SignedVariant);
                    value_param2_searcher.param2 = source.ReadInt32();
                    continue;
                case 6:
                    if(value == null)
                    {
                        game.net.data.StoC.db_general_group_bonus newValue = new game.net.data.StoC.db_general_group_bonus();
                        ProtoReader.NoteObject(newValue, source);
                        value = newValue;
                    }
                    game.net.data.StoC.db_general_group_bonus value_param3_type_searcher = value;
                    source.Hint(WireType.SignedVariant);
                    value_param3_type_searcher.param3_type = source.ReadInt32();
                    continue;
                case 7:
                    if(value == null)
                    {
                        game.net.data.StoC.db_general_group_bonus newValue = new game.net.data.StoC.db_general_group_bonus();
                        ProtoReader.NoteObject(newValue, source);
                        value = newValue;
                    }
                    game.net.data.StoC.db_general_group_bonus value_param3_searcher = value;
                    source.Hint(WireType.SignedVariant);
                    value_param3_searcher.param3 = source.ReadInt32();
                    continue;
                case 8:
                    if(value == null)
                    {
                        game.net.data.StoC.db_general_group_bonus newValue = new game.net.data.StoC.db_general_group_bonus();
                        ProtoReader.NoteObject(newValue, source);
                        value = newValue;
                    }
                    game.net.data.StoC.db_general_group_bonus value_name_searcher = value;

                    // Strings take no hint because they are length-delimited. A null result is
                    // skipped so name keeps its earlier value, while an empty string read from the
                    // wire is stored as empty.
                    string value_name_searcher_name_finder_name_setter = source.ReadString();
                    if (value_name_searcher_name_finder_name_setter != null)
                        value_name_searcher.name = value_name_searcher_name_finder_name_setter;
                    continue;
                default:
                    // Unknown field numbers still need a target object, so an unrecognised first
                    // field also creates the record.
                    if(value == null)
                    {
                        game.net.data.StoC.db_general_group_bonus newValue = new game.net.data.StoC.db_general_group_bonus();
                        ProtoReader.NoteObject(newValue, source);
                        value = newValue;
                    }
                    // Unknown fields are kept on the object as raw extension data rather than
                    // dropped, so they are not lost when the message is read.
                    source.AppendExtensionData(value);
                    continue;
            }
        }
        // Reached only when the message held no fields at all. An empty message therefore yields a
        // new record with every member at its default instead of null.
        if(value == null)
        {
            game.net.data.StoC.db_general_group_bonus newValue = new game.net.data.StoC.db_general_group_bonus();
            ProtoReader.NoteObject(newValue, source);
            value = newValue;
        }
        return value;
    }

    /// <summary>
    /// Writes a db_general_origin as up to three unsigned varint fields: idgeneral_template (1),
    /// origin (2) and form (3), each omitted when zero. An all-zero record with no extension data
    /// produces no bytes at all, which reads back as an all-zero record.
    /// </summary>
    private static void Write(game.net.data.StoC.db_general_origin value, ProtoWriter dest)
    {
        System.Type expected = typeof(game.net.data.StoC.db_general_origin);
        // GetType is called on value before anything else, so a null value fails here with a
        // NullReferenceException and nothing is written.
        System.Type actual = value.GetType();
        // Only the exact declared type passes this check. A derived instance goes to
        // ThrowUnexpectedSubtype, because the steps below write only this type's own members.
        if(actual != expected) ThrowUnexpectedSubtype(expected, actual);

        {
            uint _idgeneral_template = value.@idgeneral_template;
            // Zero is the wire default and is not written. A reader that never sees field 1 leaves
            // the member as it was, which for a freshly created record is zero.
            if (_idgeneral_template != default(uint))
            {
                // The header packs the field number and wire type into one varint: (1 << 3) | 0 =
                // 8, the single byte 0x08. The value follows as an unsigned varint, for example
                // 300 as the two bytes 0xAC 0x02.
                ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                ProtoWriter.WriteUInt32(_idgeneral_template, dest);
            }
        }
        {
            uint _origin = value.@origin;
            if (_origin != default(uint))
            {
                ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                ProtoWriter.WriteUInt32(_origin, dest);
            }
        }
        {
            uint _form = value.@form;
            if (_form != default(uint))
            {
                ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
                ProtoWriter.WriteUInt32(_form, dest);
            }
        }
        // Appends fields that an earlier Read stored through AppendExtensionData, after the known
        // fields, so unknown data survives a read followed by a write.
        ProtoWriter.AppendExtensionData(value, dest);
    }

    /// <summary>
    /// Reads a db_general_origin, filling its three unsigned members from fields 1 to 3. None of
    /// them gets a zigzag hint, because Write sends them as plain unsigned varints. It merges into
    /// a passed-in object, creates one lazily otherwise, and returns a non-null record even for an
    /// empty message.
    /// </summary>
    private static game.net.data.StoC.db_general_origin Read(game.net.data.StoC.db_general_origin value, ProtoReader source)
    {
        int fieldNumber;
        // The loop ends when ReadFieldHeader returns 0. A repeated field number leaves the last
        // value read.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch(fieldNumber)
            {
                case 1:
                    if(value == null)
                    {
                        game.net.data.StoC.db_general_origin newValue = new game.net.data.StoC.db_general_origin();
                        ProtoReader.NoteObject(newValue, source);
                        value = newValue;
                    }
                    game.net.data.StoC.db_general_origin value_idgeneral_template_searcher = value;
                    // No Hint is given, so the varint is taken as an unsigned number exactly as
                    // written, 300 from 0xAC 0x02.
                    value_idgeneral_template_searcher.@idgeneral_template = source.ReadUInt32();
                    continue;
                case 2:
                    if(value == null)
                    {
                        game.net.data.StoC.db_general_origin newValue = new game.net.data.StoC.db_general_origin();
                        ProtoReader.NoteObject(newValue, source);
                        value = newValue;
                    }
                    game.net.data.StoC.db_general_origin value_origin_searcher = value;
                    value_origin_searcher.@origin = source.ReadUInt32();
                    continue;
                case 3:
                    if(value == null)
                    {
                        game.net.data.StoC.db_general_origin newValue = new game.net.data.StoC.db_general_origin();
                        ProtoReader.NoteObject(newValue, source);
                        value = newValue;
                    }
                    game.net.data.StoC.db_general_origin value_form_searcher = value;
                    value_form_searcher.@form = source.ReadUInt32();
                    continue;
                // Any number other than 1 to 3 lands here and is kept as extension data, so Write
                // can emit it again after the known fields.
                default:
                    if(value == null)
                    {
                        game.net.data.StoC.db_general_origin newValue = new game.net.data.StoC.db_general_origin();
                        ProtoReader.NoteObject(newValue, source);
                        value = newValue;
                    }
                    source.AppendExtensionData(value);
                    continue;
            }
        }
        // Only an empty message reaches this with value still null. It returns a new record with
        // idgeneral_template, origin and form at zero.
        if(value == null)
        {
            game.net.data.StoC.db_general_origin newValue = new game.net.data.StoC.db_general_origin();
            ProtoReader.NoteObject(newValue, source);
            value = newValue;
        }
        return value;
    }

    /// <summary>
    /// Writes a db_general_patrol_template. level (1) and bonus (6) are sent as zigzag signed
    /// varints, and the four text members xuncha_name, xuncha_desc, xunlian_name and xunlian_desc
    /// are sent as length-delimited strings in fields 2 to 5.
    /// </summary>
    private static void Write(game.net.data.StoC.db_general_patrol_template value, ProtoWriter dest)
    {
        System.Type expected = typeof(game.net.data.StoC.db_general_patrol_template);
        System.Type actual = value.GetType();
        // The exact-type check runs before any byte is written, so a rejected subtype leaves
        // nothing from this record in dest.
        if(actual != expected) ThrowUnexpectedSubtype(expected, actual);

        {
            int _level = value.@level;
            if (_level != default(int))
            {
                // SignedVariant writes the int zigzag encoded. A level of -1 costs one byte (wire
                // value 1) instead of the ten bytes a plain varint needs for a negative int.
                ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.SignedVariant, dest);
                ProtoWriter.WriteInt32(_level, dest);
            }
        }
        {
            string _xuncha_name = value.@xuncha_name;
            // Null and empty strings are both skipped, so a reader cannot tell them apart. After a
            // round trip the member holds whatever the target object already had.
            if ((_xuncha_name != null) && (_xuncha_name != ""))
            {
                // Wire type String is length-delimited. The header for field 2 is (2 << 3) | 2 =
                // 0x12, followed by the UTF-8 byte count as a varint and then the bytes
                // themselves.
                ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                ProtoWriter.WriteString(_xuncha_name, dest);
            }
        }
        {
            string _xuncha_desc = value.@xuncha_desc;
            if ((_xuncha_desc != null) && (_xuncha_desc != ""))
            {
                ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                ProtoWriter.WriteString(_xuncha_desc, dest);
            }
        }
        {
            string _xunlian_name = value.@xunlian_name;
            if ((_xunlian_name != null) && (_xunlian_name != ""))
            {
                ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
                ProtoWriter.WriteString(_xunlian_name, dest);
            }
        }
        {
            string _xunlian_desc = value.@xunlian_desc;
            if ((_xunlian_desc != null) && (_xunlian_desc != ""))
            {
                ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
                ProtoWriter.WriteString(_xunlian_desc, dest);
            }
        }
        {
            int _bonus = value.@bonus;
            // A bonus of 0 is left out like every other default. A negative bonus is non-zero, so
            // it is written, for example -3 as wire value 5.
            if (_bonus != default(int))
            {
                ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.SignedVariant, dest);
                ProtoWriter.WriteInt32(_bonus, dest);
            }
        }
        // Extension data goes last, after field 6, so any unknown field numbers follow the known
        // ones in the output.
        ProtoWriter.AppendExtensionData(value, dest);
    }

    /// <summary>
    /// Reads a db_general_patrol_template. Fields 1 and 6 are decoded with a zigzag hint to match
    /// Write. Fields 2 to 5 are strings that overwrite their member only when ReadString returns
    /// non-null.
    /// </summary>
    private static game.net.data.StoC.db_general_patrol_template Read(game.net.data.StoC.db_general_patrol_template value, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch(fieldNumber)
            {
                case 1:
                    if(value == null)
                    {
                        game.net.data.StoC.db_general_patrol_template newValue = new game.net.data.StoC.db_general_patrol_template();
                        ProtoReader.NoteObject(newValue, source);
                        value = newValue;
                    }
                    game.net.data.StoC.db_general_patrol_template value_level_searcher = value;
                    // Without this hint a level written as -1 (wire value 1) would be read back as
                    // 1. The hint must stay paired with the SignedVariant in Write.
                    source.Hint(WireType.SignedVariant);
                    value_level_searcher.@level = source.ReadInt32();
                    continue;
                case 2:
                    if(value == null)
                    {
                        game.net.data.StoC.db_general_patrol_template newValue = new game.net.data.StoC.db_general_patrol_template();
                        ProtoReader.NoteObject(newValue, source);
                        value = newValue;
                    }
                    game.net.data.StoC.db_general_patrol_template value_xuncha_name_searcher = value;

                    // A null result leaves xuncha_name unchanged. Any non-null text, including an
                    // empty one, replaces the current value.
                    string value_xuncha_name_searcher_xuncha_name_finder_xuncha_name_setter = source.ReadString();
                    if (value_xuncha_name_searcher_xuncha_name_finder_xuncha_name_setter != null)
                        value_xuncha_name_searcher.xuncha_name = value_xuncha_name_searcher_xuncha_name_finder_xuncha_name_setter;
                    continue;
                case 3:
                    if(value == null)
                    {
                        game.net.data.StoC.db_general_patrol_template newValue = new game.net.data.StoC.db_general_patrol_template();
                        ProtoReader.NoteObject(newValue, source);
                        value = newValue;
                    }
                    game.net.data.StoC.db_general_patrol_template value_xuncha_desc_searcher = value;

                    string value_xuncha_desc_searcher_xuncha_desc_finder_xuncha_desc_setter = source.ReadString();
                    if (value_xuncha_desc_searcher_xuncha_desc_finder_xuncha_desc_setter != null)
                        value_xuncha_desc_searcher.xuncha_desc = value_xuncha_desc_searcher_xuncha_desc_finder_xuncha_desc_setter;
                    continue;
                case 4:
                    if(value == null)
                    {
                        game.net.data.StoC.db_general_patrol_template newValue = new game.net.data.StoC.db_general_patrol_template();
                        ProtoReader.NoteObject(newValue, source);
                        value = newValue;
                    }
                    game.net.data.StoC.db_general_patrol_template value_xunlian_name_searcher = value;

                    string value_xunlian_name_searcher_xunlian_name_finder_xunlian_name_setter = source.ReadString();
                    if (value_xunlian_name_searcher_xunlian_name_finder_xunlian_name_setter != null)
                        value_xunlian_name_searcher.xunlian_name = value_xunlian_name_searcher_xunlian_name_finder_xunlian_name_setter;
                    continue;
                case 5:
                    if(value == null)
                    {
                        game.net.data.StoC.db_general_patrol_template newValue = new game.net.data.StoC.db_general_patrol_template();
                        ProtoReader.NoteObject(newValue, source);
                        value = newValue;
                    }
                    game.net.data.StoC.db_general_patrol_template value_xunlian_desc_searcher = value;

                    string value_xunlian_desc_searcher_xunlian_desc_finder_xunlian_desc_setter = source.ReadString();
                    if (value_xunlian_desc_searcher_xunlian_desc_finder_xunlian_desc_setter != null)
                        value_xunlian_desc_searcher.xunlian_desc = value_xunlian_desc_searcher_xunlian_desc_finder_xunlian_desc_setter;
                    continue;
                case 6:
                    if(value == null)
                    {
                        game.net.data.StoC.db_general_patrol_template newValue = new game.net.data.StoC.db_general_patrol_template();
                        ProtoReader.NoteObject(newValue, source);
                        value = newValue;
                    }
                    game.net.data.StoC.db_general_patrol_template value_bonus_searcher = value;
                    source.Hint(WireType.SignedVariant);
                    value_bonus_searcher.@bonus = source.ReadInt32();
                    continue;
                // Field numbers above 6, or any other number not handled above, are stored as
                // extension data instead of failing the read.
                default:
                    if(value == null)
                    {
                        game.net.data.StoC.db_general_patrol_template newValue = new game.net.data.StoC.db_general_patrol_template();
                        ProtoReader.NoteObject(newValue, source);
                        value = newValue;
                    }
                    source.AppendExtensionData(value);
                    continue;
            }
        }
        // An empty message still returns a record, so callers of this Read never need a null check
        // on the result.
        if(value == null)
        {
            game.net.data.StoC.db_general_patrol_template newValue = new game.net.data.StoC.db_general_patrol_template();
            ProtoReader.NoteObject(newValue, source);
            value = newValue;
        }
        return value;
    }

    /// <summary>
    /// Writes a db_general_quest with ten fields. id, idgeneral, prereq and condition1 to
    /// condition3 go as plain unsigned varints (fields 1 to 3 and 5 to 7), active and final as
    /// varint booleans (4 and 10), and name and desc as strings (8 and 9). A record whose only
    /// non-default member is active = true writes just the two bytes 0x20 0x01, plus any extension
    /// data.
    /// </summary>
    private static void Write(game.net.data.StoC.db_general_quest value, ProtoWriter dest)
    {
        System.Type expected = typeof(game.net.data.StoC.db_general_quest);
        System.Type actual = value.GetType();
        // A subtype is rejected here before any field goes out, the same guard as the other Write
        // methods.
        if(actual != expected) ThrowUnexpectedSubtype(expected, actual);

        {
            uint _id = value.@id;
            // An id of 0 is not sent. Reading the result gives id 0 on a new record, but on a
            // reused object it keeps that object's old id.
            if (_id != default(uint))
            {
                ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                ProtoWriter.WriteUInt32(_id, dest);
            }
        }
        {
            uint _idgeneral = value.@idgeneral;
            if (_idgeneral != default(uint))
            {
                ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                ProtoWriter.WriteUInt32(_idgeneral, dest);
            }
        }
        {
            uint _prereq = value.@prereq;
            if (_prereq != default(uint))
            {
                ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
                ProtoWriter.WriteUInt32(_prereq, dest);
            }
        }
        {
            bool _active = value.@active;
            // false is the default and is never written, so a reader cannot distinguish an
            // explicit false from an absent field. A passed-in object that already holds true
            // keeps it.
            if (_active != default(bool))
            {
                ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
                // WriteBoolean sends true as the varint 1 under wire type Variant, the same
                // encoding an unsigned 1 would have.
                ProtoWriter.WriteBoolean(_active, dest);
            }
        }
        {
            uint _condition1 = value.@condition1;
            if (_condition1 != default(uint))
            {
                ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
                ProtoWriter.WriteUInt32(_condition1, dest);
            }
        }
        {
            uint _condition2 = value.@condition2;
            if (_condition2 != default(uint))
            {
                ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
                ProtoWriter.WriteUInt32(_condition2, dest);
            }
        }
        {
            uint _condition3 = value.@condition3;
            if (_condition3 != default(uint))
            {
                ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
                ProtoWriter.WriteUInt32(_condition3, dest);
            }
        }
        {
            string _name = value.@name;
            // name and desc share the string rule: only a non-null, non-empty value produces field
            // 8 or 9.
            if ((_name != null) && (_name != ""))
            {
                ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, dest);
                ProtoWriter.WriteString(_name, dest);
            }
        }
        {
            string _desc = value.@desc;
            if ((_desc != null) && (_desc != ""))
            {
                ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, dest);
                ProtoWriter.WriteString(_desc, dest);
            }
        }
        {
            bool _final = value.@final;
            if (_final != default(bool))
            {
                // Field 10 still fits a one-byte header: (10 << 3) | 0 = 80, or 0x50, below the
                // 128 limit of a single varint byte.
                ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, dest);
                ProtoWriter.WriteBoolean(_final, dest);
            }
        }
        ProtoWriter.AppendExtensionData(value, dest);
    }

    /// <summary>
    /// Reads a db_general_quest field by field. Unsigned and boolean members are read without hints
    /// because Write uses plain varints for them. Strings 8 and 9 are assigned only when non-null.
    /// Unlisted numbers go to extension data.
    /// </summary>
    private static game.net.data.StoC.db_general_quest Read(game.net.data.StoC.db_general_quest value, ProtoReader source)
    {
        int fieldNumber;
        // Fields can come in any order. A stream that sends field 10 before field 1 fills final
        // first and id afterwards, with the same result.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch(fieldNumber)
            {
                case 1:
                    if(value == null)
                    {
                        game.net.data.StoC.db_general_quest newValue = new game.net.data.StoC.db_general_quest();
                        ProtoReader.NoteObject(newValue, source);
                        value = newValue;
                    }
                    game.net.data.StoC.db_general_quest value_id_searcher = value;
                    value_id_searcher.@id = source.ReadUInt32();
                    continue;
                case 2:
                    if(value == null)
                    {
                        game.net.data.StoC.db_general_quest newValue = new game.net.data.StoC.db_general_quest();
                        ProtoReader.NoteObject(newValue, source);
                        value = newValue;
                    }
                    game.net.data.StoC.db_general_quest value_idgeneral_searcher = value;
                    value_idgeneral_searcher.@idgeneral = source.ReadUInt32();
                    continue;
                case 3:
                    if(value == null)
                    {
                        game.net.data.StoC.db_general_quest newValue = new game.net.data.StoC.db_general_quest();
                        ProtoReader.NoteObject(newValue, source);
                        value = newValue;
                    }
                    game.net.data.StoC.db_general_quest value_prereq_searcher = value;
                    value_prereq_searcher.@prereq = source.ReadUInt32();
                    continue;
                case 4:
                    if(value == null)
                    {
                        game.net.data.StoC.db_general_quest newValue = new game.net.data.StoC.db_general_quest();
                        ProtoReader.NoteObject(newValue, source);
                        value = newValue;
                    }
                    game.net.data.StoC.db_general_quest value_active_searcher = value;
                    // ReadBoolean reads the varint as a flag: 0 gives false and 1 gives true,
                    // matching what WriteBoolean produces.
                    value_active_searcher.@active = source.ReadBoolean();
                    continue;
                case 5:
                    if(value == null)
                    {
                        game.net.data.StoC.db_general_quest newValue = new game.net.data.StoC.db_general_quest();
                        ProtoReader.NoteObject(newValue, source);
                        value = newValue;
                    }
                    game.net.data.StoC.db_general_quest value_condition1_searcher = value;
                    value_condition1_searcher.@condition1 = source.ReadUInt32();
                    continue;
                case 6:
                    if(value == null)
                    {
                        game.net.data.StoC.db_general_quest newValue = new game.net.data.StoC.db_general_quest();
                        ProtoReader.NoteObject(newValue, source);
                        value = newValue;
                    }
                    game.net.data.StoC.db_general_quest value_condition2_searcher = value;
                    value_condition2_searcher.@condition2 = source.ReadUInt32();
                    continue;
                case 7:
                    if(value == null)
                    {
                        game.net.data.StoC.db_general_quest newValue = new game.net.data.StoC.db_general_quest();
                        ProtoReader.NoteObject(newValue, source);
                        value = newValue;
                    }
                    game.net.data.StoC.db_general_quest value_condition3_searcher = value;
                    value_condition3_searcher.@condition3 = source.ReadUInt32();
                    continue;
                case 8:
                    if(value == null)
                    {
                        game.net.data.StoC.db_general_quest newValue = new game.net.data.StoC.db_general_quest();
                        ProtoReader.NoteObject(newValue, source);
                        value = newValue;
                    }
                    game.net.data.StoC.db_general_quest value_name_searcher = value;

                    // A null from ReadString leaves name as it was, so merging into an existing
                    // quest never clears its name.
                    string value_name_searcher_name_finder_name_setter = source.ReadString();
                    if (value_name_searcher_name_finder_name_setter != null)
                        value_name_searcher.name = value_name_searcher_name_finder_name_setter;
                    continue;
                case 9:
                    if(value == null)
                    {
                        game.net.data.StoC.db_general_quest newValue = new game.net.data.StoC.db_general_quest();
                        ProtoReader.NoteObject(newValue, source);
                        value = newValue;
                    }
                    game.net.data.StoC.db_general_quest value_desc_searcher = value;

                    string value_desc_searcher_desc_finder_desc_setter = source.ReadString();
                    if (value_desc_searcher_desc_finder_desc_setter != null)
                        value_desc_searcher.desc = value_desc_searcher_desc_finder_desc_setter;
                    continue;
                case 10:
                    if(value == null)
                    {
                        game.net.data.StoC.db_general_quest newValue = new game.net.data.StoC.db_general_quest();
                        ProtoReader.NoteObject(newValue, source);
                        value = newValue;
                    }
                    game.net.data.StoC.db_general_quest value_final_searcher = value;
                    // final is read the same way as active. A stream that omits field 10 leaves
                    // final as it was, false on a new record.
                    value_final_searcher.@final = source.ReadBoolean();
                    continue;
                default:
                    if(value == null)
                    {
                        game.net.data.StoC.db_general_quest newValue = new game.net.data.StoC.db_general_quest();
                        ProtoReader.NoteObject(newValue, source);
                        value = newValue;
                    }
                    source.AppendExtensionData(value);
                    continue;
            }
        }
        // Reached with value null only for an empty message, which gives a quest with every member
        // at its default.
        if(value == null)
        {
            game.net.data.StoC.db_general_quest newValue = new game.net.data.StoC.db_general_quest();
            ProtoReader.NoteObject(newValue, source);
            value = newValue;
        }
        return value;
    }

    /// <summary>
    /// Writes a db_general_quest_condition. id, param0 and param1 are signed ints sent zigzag
    /// encoded in fields 1, 3 and 4. condition_type in field 2 is unsigned and sent as a plain
    /// varint, so only the signed fields need a hint when reading.
    /// </summary>
    private static void Write(game.net.data.StoC.db_general_quest_condition value, ProtoWriter dest)
    {
        System.Type expected = typeof(game.net.data.StoC.db_general_quest_condition);
        System.Type actual = value.GetType();
        if(actual != expected) ThrowUnexpectedSubtype(expected, actual);

        {
            int _id = value.@id;
            if (_id != default(int))
            {
                ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.SignedVariant, dest);
                ProtoWriter.WriteInt32(_id, dest);
            }
        }
        {
            // condition_type is the one unsigned member here. Its header is (2 << 3) | 0 = 0x10,
            // and its Read case has no zigzag hint.
            uint _condition_type = value.@condition_type;
            if (_condition_type != default(uint))
            {
                ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                ProtoWriter.WriteUInt32(_condition_type, dest);
            }
        }
        {
            // param0 is written even when negative, since only 0 is skipped. For example, -2 goes
            // out as wire value 3 under field header 0x18.
            int _param0 = value.@param0;
            if (_param0 != default(int))
            {
                ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.SignedVariant, dest);
                ProtoWriter.WriteInt32(_param0, dest);
            }
        }
        {
            int _param1 = value.@param1;
            if (_param1 != default(int))
            {
                ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.SignedVariant, dest);
                ProtoWriter.WriteInt32(_param1, dest);
            }
        }
        ProtoWriter.AppendExtensionData(value, dest);
    }

    /// <summary>
    /// Reads a db_general_quest_condition. The Hint calls on fields 1, 3 and 4, and their absence
    /// on field 2, mirror the wire types Write uses. Changing one side without the other would
    /// misdecode: a zigzag 2 read without the hint gives 2 instead of 1.
    /// </summary>
    private static game.net.data.StoC.db_general_quest_condition Read(game.net.data.StoC.db_general_quest_condition value, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch(fieldNumber)
            {
                case 1:
                    if(value == null)
                    {
                        game.net.data.StoC.db_general_quest_condition newValue = new game.net.data.StoC.db_general_quest_condition();
                        ProtoReader.NoteObject(newValue, source);
                        value = newValue;
                    }
                    game.net.data.StoC.db_general_quest_condition value_id_searcher = value;
                    source.Hint(WireType.SignedVariant);
                    value_id_searcher.@id = source.ReadInt32();
                    continue;
                case 2:
                    if(value == null)
                    {
                        game.net.data.StoC.db_general_quest_condition newValue = new game.net.data.StoC.db_general_quest_condition();
                        ProtoReader.NoteObject(newValue, source);
                        value = newValue;
                    }
                    game.net.data.StoC.db_general_quest_condition value_condition_type_searcher = value;
                    // condition_type is read as a plain unsigned varint with no Hint, unlike the
                    // three signed fields of this record.
                    value_condition_type_searcher.@condition_type = source.ReadUInt32();
                    continue;
                case 3:
                    if(value == null)
                    {
                        game.net.data.StoC.db_general_quest_condition newValue = new game.net.data.StoC.db_general_quest_condition();
                        ProtoReader.NoteObject(newValue, source);
                        value = newValue;
                    }
                    game.net.data.StoC.db_general_quest_condition value_param0_searcher = value;
                    source.Hint(WireType.SignedVariant);
                    // With the hint, wire value 3 decodes back to param0 = -2, matching the Write
                    // example.
                    value_param0_searcher.@param0 = source.ReadInt32();
                    continue;
                case 4:
                    if(value == null)
                    {
                        game.net.data.StoC.db_general_quest_condition newValue = new game.net.data.StoC.db_general_quest_condition();
                        ProtoReader.NoteObject(newValue, source);
                        value = newValue;
                    }
                    game.net.data.StoC.db_general_quest_condition value_param1_searcher = value;
                    source.Hint(WireType.SignedVariant);
                    value_param1_searcher.@param1 = source.ReadInt32();
                    continue;
                default:
                    if(value == null)
                    {
                        game.net.data.StoC.db_general_quest_condition newValue = new game.net.data.StoC.db_general_quest_condition();
                        ProtoReader.NoteObject(newValue, source);
                        value = newValue;
                    }
                    // Unknown numbers are kept as extension data, so a newer sender's extra fields
                    // pass through a read and write unchanged.
                    source.AppendExtensionData(value);
                    continue;
            }
        }
        // An empty condition message still returns a record with id, condition_type and both
        // params at zero.
        if(value == null)
        {
            game.net.data.StoC.db_general_quest_condition newValue = new game.net.data.StoC.db_general_quest_condition();
            ProtoReader.NoteObject(newValue, source);
            value = newValue;
        }
        return value;
    }

    /// <summary>
    /// Writes a db_general_quest_condition_type: a zigzag signed id in field 1 and three text
    /// members, desc, param0_desc and param1_desc, in fields 2 to 4. Zero and null or empty values
    /// are skipped, and any extension data follows.
    /// </summary>
    private static void Write(game.net.data.StoC.db_general_quest_condition_type value, ProtoWriter dest)
    {
        System.Type expected = typeof(game.net.data.StoC.db_general_quest_condition_type);
        System.Type actual = value.GetType();
        // An exact type match is required before anything is written, as in every Write here.
        if(actual != expected) ThrowUnexpectedSubtype(expected, actual);

        {
            int _id = value.@id;
            if (_id != default(int))
            {
                ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.SignedVariant, dest);
                ProtoWriter.WriteInt32(_id, dest);
            }
        }
        {
            string _desc = value.@desc;
            // An empty desc is treated the same as a missing one and produces no field 2 at all.
            if ((_desc != null) && (_desc != ""))
            {
                ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                ProtoWriter.WriteString(_desc, dest);
            }
        }
        {
            string _param0_desc = value.@param0_desc;
            if ((_param0_desc != null) && (_param0_desc != ""))
            {
                ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                ProtoWriter.WriteString(_param0_desc, dest);
            }
        }
        {
            string _param1_desc = value.@param1_desc;
            if ((_param1_desc != null) && (_param1_desc != ""))
            {
                ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
                ProtoWriter.WriteString(_param1_desc, dest);
            }
        }
        // Any extension data stored by Read is written after field 4.
        ProtoWriter.AppendExtensionData(value, dest);
    }

    /// <summary>
    /// Reads a db_general_quest_condition_type. Field 1 is decoded as a zigzag signed int, fields 2
    /// to 4 are strings kept only when non-null, and any other number is stored as extension data.
    /// </summary>
    private static game.net.data.StoC.db_general_quest_condition_type Read(game.net.data.StoC.db_general_quest_condition_type value, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch(fieldNumber)
            {
                case 1:
                    if(value == null)
                    {
                        game.net.data.StoC.db_general_quest_condition_type newValue = new game.net.data.StoC.db_general_quest_condition_type();
                        ProtoReader.NoteObject(newValue, source);
                        value = newValue;
                    }
                    game.net.data.StoC.db_general_quest_condition_type value_id_searcher = value;
                    source.Hint(WireType.SignedVariant);
                    value_id_searcher.@id = source.ReadInt32();
                    continue;
                case 2:
                    if(value == null)
                    {
                        game.net.data.StoC.db_general_quest_condition_type newValue = new game.net.data.StoC.db_general_quest_condition_type();
                        ProtoReader.NoteObject(newValue, source);
                        value = newValue;
                    }
                    game.net.data.StoC.db_general_quest_condition_type value_desc_searcher = value;

                    // Only a non-null read replaces desc. The same rule applies to param0_desc and
                    // param1_desc below.
                    string value_desc_searcher_desc_finder_desc_setter = source.ReadString();
                    if (value_desc_searcher_desc_finder_desc_setter != null)
                        value_desc_searcher.desc = value_desc_searcher_desc_finder_desc_setter;
                    continue;
                case 3:
                    if(value == null)
                    {
                        game.net.data.StoC.db_general_quest_condition_type newValue = new game.net.data.StoC.db_general_quest_condition_type();
                        ProtoReader.NoteObject(newValue, source);
                        value = newValue;
                    }
                    game.net.data.StoC.db_general_quest_condition_type value_param0_desc_searcher = value;

                    string value_param0_desc_searcher_param0_desc_finder_param0_desc_setter = source.ReadString();
                    if (value_param0_desc_searcher_param0_desc_finder_param0_desc_setter != null)
                        value_param0_desc_searcher.param0_desc = value_param0_desc_searcher_param0_desc_finder_param0_desc_setter;
                    continue;
                case 4:
                    if(value == null)
                    {
                        game.net.data.StoC.db_general_quest_condition_type newValue = new game.net.data.StoC.db_general_quest_condition_type();
                        ProtoReader.NoteObject(newValue, source);
                        value = newValue;
                    }
                    game.net.data.StoC.db_general_quest_condition_type value_param1_desc_searcher = value;

                    string value_param1_desc_searcher_param1_desc_finder_param1_desc_setter = source.ReadString();
                    if (value_param1_desc_searcher_param1_desc_finder_param1_desc_setter != null)
                        value_param1_desc_searcher.param1_desc = value_param1_desc_searcher_param1_desc_finder_param1_desc_setter;
                    continue;
                default:
                    if(value == null)
                    {
                        game.net.data.StoC.db_general_quest_condition_type newValue = new game.net.data.StoC.db_general_quest_condition_type();
                        ProtoReader.NoteObject(newValue, source);
                        value = newValue;
                    }
                    source.AppendExtensionData(value);
                    continue;
            }
        }
        // An empty message returns a new record whose three strings hold whatever the constructor
        // leaves in them.
        if(value == null)
        {
            game.net.data.StoC.db_general_quest_condition_type newValue = new game.net.data.StoC.db_general_quest_condition_type();
            ProtoReader.NoteObject(newValue, source);
            value = newValue;
        }
        return value;
    }

    /// <summary>
    /// Writes a db_general_quest_reward. id is sent as a zigzag signed varint in field 1, and
    /// idgeneral_quest, treasure_type, param0 and param1 as unsigned varints in fields 2 to 5.
    /// Unlike the signed param0 and param1 of db_general_quest_condition, these params are
    /// unsigned, so the two records use different wire encodings for fields of the same name.
    /// </summary>
    private static void Write(game.net.data.StoC.db_general_quest_reward value, ProtoWriter dest)
    {
        System.Type expected = typeof(game.net.data.StoC.db_general_quest_reward);
        System.Type actual = value.GetType();
        // As in the other Write methods, a derived type stops the write here before any field
        // header is emitted.
        if(actual != expected) ThrowUnexpectedSubtype(expected, actual);

        {
            int _id = value.@id;
            if (_id != default(int))
            {
                ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.SignedVariant, dest);
                ProtoWriter.WriteInt32(_id, dest);
            }
        }
        {
            uint _idgeneral_quest = value.@idgeneral_quest;
            if (_idgeneral_quest != default(uint))
            {
                ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                ProtoWriter.WriteUInt32(_idgeneral_quest, dest);
            }
        }
        {
            // treasure_type of 0 is not written. Any non-zero value goes out under header (3 << 3)
            // | 0 = 0x18.
            uint _treasure_type = value.@treasure_type;
            if (_treasure_type != default(uint))
            {
                ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
                ProtoWriter.WriteUInt32(_treasure_type, dest);
            }
        }
        {
            uint _param0 = value.@param0;
            if (_param0 != default(uint))
            {
                ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
                // param0 is unsigned, so large values take more varint bytes. For example, 200 is
                // written as 0xC8 0x01 after header 0x20.
                ProtoWriter.WriteUInt32(_param0, dest);
            }
        }
        {
            uint _param1 = value.@param1;
            if (_param1 != default(uint))
            {
                ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
                ProtoWriter.WriteUInt32(_param1, dest);
            }
        }
        // Extension fields come last, after field 5, as in the other Write methods.
        ProtoWriter.AppendExtensionData(value, dest);
    }
}
