/*
 * Converts rune-template and scenario-related records to and from the protobuf wire format, as
 * static members of a protobuf-net TypeModel. Each Write method emits a record's members in
 * ascending field-number order as a field header followed by a value, skips members holding zero,
 * null or an empty string, and then appends any extension data kept on the object. Each Read
 * method pulls field headers until the reader reports the end of the message, creates the target
 * object the first time it needs one, and assigns the member that matches each field number.
 * Unknown field numbers are kept as extension data, so a Write after a Read can pass them on. A
 * Write and its Read must agree on every field number and wire type, or values land in the wrong
 * members or are decoded wrongly.
 */
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class DBTSerializer2 : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Serializes one rune template. The exact-type check rejects any subclass, because only the
    /// seven base members listed below would be written. obj must be non-null, since obj.GetType()
    /// is called on it before anything else. Each member is copied to a local, compared with zero
    /// and written only if it differs, so a reader sees an absent field and the member keeps its
    /// default value.
    /// </summary>
    private static void Write(game.net.data.StoC.db_rune_template obj, ProtoWriter writer) { if (obj.GetType() != typeof(game.net.data.StoC.db_rune_template)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_rune_template), obj.GetType());
        uint idruneTemplate = obj.idrune_template;
        // Zero is the default, so it is not written. For example, an idrune_template of 0 adds no
        // bytes to the output, while 5 adds the key byte 0x08 (field 1, wire type 0) and the value
        // byte 0x05.
        if (idruneTemplate != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(idruneTemplate, writer);
        }
        uint runeType = obj.rune_type;
        if (runeType != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(runeType, writer);
        }
        int num = obj.num;
        if (num != 0)
        {
            // num is signed, so it uses the zigzag form. With zigzag, -1 is encoded as 1 and takes
            // one byte, where a plain varint of -1 takes ten. The Read method must set the same
            // hint, or the value will be decoded wrongly.
            ProtoWriter.WriteFieldHeader(3, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(num, writer);
        }
        uint rank = obj.rank;
        if (rank != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(rank, writer);
        }
        uint icon = obj.icon;
        if (icon != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(icon, writer);
        }
        uint spec = obj.spec;
        if (spec != 0)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(spec, writer);
        }
        uint quality = obj.quality;
        if (quality != 0)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(quality, writer);
        }
        // Writes any unknown fields kept from an earlier Read, after the known ones, so that
        // fields this model has no case for are not dropped when the object is written again.
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Fills in obj, or a new rune template if obj is null, from the reader's current message. If
    /// the same field number appears more than once, each later value overwrites the earlier one.
    /// Fields that are absent leave the member untouched, so a reused obj keeps its old values for
    /// them.
    /// </summary>
    private static game.net.data.StoC.db_rune_template Read(game.net.data.StoC.db_rune_template obj, ProtoReader reader) { int field;
        // ReadFieldHeader returns zero at the end of the message, which ends the loop. Each case
        // ends with continue so that control goes back to read the next header.
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    {
                        // The object is created on the first field seen, not before the loop, so a
                        // caller that passes an instance has it filled in place. NoteObject
                        // registers the new instance with the reader right after it is built and
                        // before any member is set.
                        if (obj == null)
                        {
                            game.net.data.StoC.db_rune_template created = new game.net.data.StoC.db_rune_template();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        obj.idrune_template = reader.ReadUInt32();
                    }
                    continue;
                case 2:
                    {
                        if (obj == null)
                        {
                            game.net.data.StoC.db_rune_template created = new game.net.data.StoC.db_rune_template();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        obj.rune_type = reader.ReadUInt32();
                    }
                    continue;
                case 3:
                    {
                        if (obj == null)
                        {
                            game.net.data.StoC.db_rune_template created = new game.net.data.StoC.db_rune_template();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        // The hint tells the reader that the varint is zigzag-encoded, matching
                        // the SignedVariant used when writing. Without it, an encoded 1 would be
                        // read back as 1 instead of -1.
                        reader.Hint(WireType.SignedVariant);
                        obj.num = reader.ReadInt32();
                    }
                    continue;
                case 4:
                    {
                        if (obj == null)
                        {
                            game.net.data.StoC.db_rune_template created = new game.net.data.StoC.db_rune_template();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        obj.rank = reader.ReadUInt32();
                    }
                    continue;
                case 5:
                    {
                        if (obj == null)
                        {
                            game.net.data.StoC.db_rune_template created = new game.net.data.StoC.db_rune_template();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        obj.icon = reader.ReadUInt32();
                    }
                    continue;
                case 6:
                    {
                        if (obj == null)
                        {
                            game.net.data.StoC.db_rune_template created = new game.net.data.StoC.db_rune_template();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        obj.spec = reader.ReadUInt32();
                    }
                    continue;
                case 7:
                    {
                        if (obj == null)
                        {
                            game.net.data.StoC.db_rune_template created = new game.net.data.StoC.db_rune_template();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        obj.quality = reader.ReadUInt32();
                    }
                    continue;
                // For field numbers with no case, the raw field is stored on the object as
                // extension data instead of being skipped, so the Write method can emit it again
                // later.
                default:
                    {
                        if (obj == null)
                        {
                            game.net.data.StoC.db_rune_template created = new game.net.data.StoC.db_rune_template();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        reader.AppendExtensionData(obj);
                    }
                    continue;
            }
        }
        // An empty message never enters the loop, so this makes sure the caller gets a new,
        // registered instance rather than null.
        if (obj == null)
        {
            game.net.data.StoC.db_rune_template created = new game.net.data.StoC.db_rune_template();
            ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }
    /// <summary>
    /// Serializes one scenario record with its numeric id, five text members and two numbers, in
    /// field-number order 1 to 8. The same exact-type check and non-null precondition apply as for
    /// the rune template.
    /// </summary>
    private static void Write(game.net.data.StoC.db_scenario obj, ProtoWriter writer) { if (obj.GetType() != typeof(game.net.data.StoC.db_scenario)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_scenario), obj.GetType());
        uint id = obj.id;
        if (id != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(id, writer);
        }
        string name = obj.name;
        // A string is written only if it is neither null nor empty. Reading therefore cannot tell
        // the two apart: in both cases no field arrives, and the member keeps whatever value the
        // constructor gave it.
        if (name != null)
        {
            if (!(name == ""))
            {
                // Wire type String is length-delimited, so the bytes are the key 0x12 (field 2,
                // wire type 2), then the length, then the text.
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                ProtoWriter.WriteString(name, writer);
            }
        }
        string param0 = obj.param0;
        if (param0 != null)
        {
            if (!(param0 == ""))
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                ProtoWriter.WriteString(param0, writer);
            }
        }
        string param1 = obj.param1;
        if (param1 != null)
        {
            if (!(param1 == ""))
            {
                ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                ProtoWriter.WriteString(param1, writer);
            }
        }
        string param2 = obj.param2;
        if (param2 != null)
        {
            if (!(param2 == ""))
            {
                ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
                ProtoWriter.WriteString(param2, writer);
            }
        }
        string param3 = obj.param3;
        if (param3 != null)
        {
            if (!(param3 == ""))
            {
                ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
                ProtoWriter.WriteString(param3, writer);
            }
        }
        int textSpeed = obj.text_speed;
        if (textSpeed != 0)
        {
            // text_speed is an int and is zigzag-encoded like num above. Case 7 of the matching
            // Read sets the same hint.
            ProtoWriter.WriteFieldHeader(7, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(textSpeed, writer);
        }
        uint idscenarioType = obj.idscenario_type;
        if (idscenarioType != 0)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(idscenarioType, writer);
        }
        // Unknown fields collected by the Read method below are appended after field 8.
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Builds or fills in a scenario from the reader, following the same lazy-create pattern.
    /// Fields 2 to 6 are strings and are guarded against null.
    /// </summary>
    private static game.net.data.StoC.db_scenario Read(game.net.data.StoC.db_scenario obj, ProtoReader reader) { int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    {
                        if (obj == null)
                        {
                            game.net.data.StoC.db_scenario created = new game.net.data.StoC.db_scenario();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        obj.id = reader.ReadUInt32();
                    }
                    continue;
                case 2:
                    {
                        if (obj == null)
                        {
                            game.net.data.StoC.db_scenario created = new game.net.data.StoC.db_scenario();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        // A null from ReadString does not overwrite the member, so the member
                        // keeps its previous or constructor value in that case.
                        string text = reader.ReadString();
                        if (text != null)
                        {
                            obj.name = text;
                        }
                    }
                    continue;
                case 3:
                    {
                        if (obj == null)
                        {
                            game.net.data.StoC.db_scenario created = new game.net.data.StoC.db_scenario();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        string text = reader.ReadString();
                        if (text != null)
                        {
                            obj.param0 = text;
                        }
                    }
                    continue;
                case 4:
                    {
                        if (obj == null)
                        {
                            game.net.data.StoC.db_scenario created = new game.net.data.StoC.db_scenario();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        string text = reader.ReadString();
                        if (text != null)
                        {
                            obj.param1 = text;
                        }
                    }
                    continue;
                case 5:
                    {
                        if (obj == null)
                        {
                            game.net.data.StoC.db_scenario created = new game.net.data.StoC.db_scenario();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        string text = reader.ReadString();
                        if (text != null)
                        {
                            obj.param2 = text;
                        }
                    }
                    continue;
                case 6:
                    {
                        if (obj == null)
                        {
                            game.net.data.StoC.db_scenario created = new game.net.data.StoC.db_scenario();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        string text = reader.ReadString();
                        if (text != null)
                        {
                            obj.param3 = text;
                        }
                    }
                    continue;
                case 7:
                    {
                        if (obj == null)
                        {
                            game.net.data.StoC.db_scenario created = new game.net.data.StoC.db_scenario();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        // Must match the SignedVariant used for field 7 in Write. Otherwise a
                        // text_speed of -2, sent as 3, would come back as 3.
                        reader.Hint(WireType.SignedVariant);
                        obj.text_speed = reader.ReadInt32();
                    }
                    continue;
                case 8:
                    {
                        if (obj == null)
                        {
                            game.net.data.StoC.db_scenario created = new game.net.data.StoC.db_scenario();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        obj.idscenario_type = reader.ReadUInt32();
                    }
                    continue;
                default:
                    {
                        if (obj == null)
                        {
                            game.net.data.StoC.db_scenario created = new game.net.data.StoC.db_scenario();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        // Any field number beyond 8, or one this model does not know, is kept on
                        // the object, so re-serializing it does not lose data.
                        reader.AppendExtensionData(obj);
                    }
                    continue;
            }
        }
        // Reached for a message with no fields at all. It returns a fresh default scenario in that
        // case.
        if (obj == null)
        {
            game.net.data.StoC.db_scenario created = new game.net.data.StoC.db_scenario();
            ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }
    /// <summary>
    /// Serializes a scenario section: four unsigned ids (fields 1 to 4), two strings (fields 5 and
    /// 6) and a signed layout (field 7). The exact-type check and the rule that zero or empty
    /// values are skipped work the same way as in the methods above.
    /// </summary>
    private static void Write(game.net.data.StoC.db_scenario_section obj, ProtoWriter writer) { if (obj.GetType() != typeof(game.net.data.StoC.db_scenario_section)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_scenario_section), obj.GetType());
        uint id = obj.id;
        if (id != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(id, writer);
        }
        uint idscenario = obj.idscenario;
        if (idscenario != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(idscenario, writer);
        }
        uint idsection = obj.idsection;
        if (idsection != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(idsection, writer);
        }
        uint idgeneralTemplate = obj.idgeneral_template;
        if (idgeneralTemplate != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(idgeneralTemplate, writer);
        }
        string content = obj.content;
        if (content != null)
        {
            // An empty content is treated the same as null and not written, so a section whose
            // content is "" reads back with whatever default content has.
            if (!(content == ""))
            {
                ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
                ProtoWriter.WriteString(content, writer);
            }
        }
        string triggers = obj.triggers;
        if (triggers != null)
        {
            if (!(triggers == ""))
            {
                ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
                ProtoWriter.WriteString(triggers, writer);
            }
        }
        int layout = obj.layout;
        if (layout != 0)
        {
            // layout is signed and zigzag-encoded, so negative layouts stay short on the wire. For
            // example, -3 is encoded as 5.
            ProtoWriter.WriteFieldHeader(7, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(layout, writer);
        }
        // Extension data from an earlier Read is written last, after field 7.
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads a scenario section field by field into obj, creating it on first use. Unsigned ids are
    /// read as plain varints, and layout is read with the zigzag hint.
    /// </summary>
    private static game.net.data.StoC.db_scenario_section Read(game.net.data.StoC.db_scenario_section obj, ProtoReader reader) { int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    {
                        if (obj == null)
                        {
                            game.net.data.StoC.db_scenario_section created = new game.net.data.StoC.db_scenario_section();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        obj.id = reader.ReadUInt32();
                    }
                    continue;
                case 2:
                    {
                        if (obj == null)
                        {
                            game.net.data.StoC.db_scenario_section created = new game.net.data.StoC.db_scenario_section();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        obj.idscenario = reader.ReadUInt32();
                    }
                    continue;
                case 3:
                    {
                        if (obj == null)
                        {
                            game.net.data.StoC.db_scenario_section created = new game.net.data.StoC.db_scenario_section();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        obj.idsection = reader.ReadUInt32();
                    }
                    continue;
                case 4:
                    {
                        if (obj == null)
                        {
                            game.net.data.StoC.db_scenario_section created = new game.net.data.StoC.db_scenario_section();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        obj.idgeneral_template = reader.ReadUInt32();
                    }
                    continue;
                case 5:
                    {
                        if (obj == null)
                        {
                            game.net.data.StoC.db_scenario_section created = new game.net.data.StoC.db_scenario_section();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        // A null string result is ignored, leaving content as it was, so reading
                        // into an existing section does not clear it.
                        string text = reader.ReadString();
                        if (text != null)
                        {
                            obj.content = text;
                        }
                    }
                    continue;
                case 6:
                    {
                        if (obj == null)
                        {
                            game.net.data.StoC.db_scenario_section created = new game.net.data.StoC.db_scenario_section();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        string text = reader.ReadString();
                        if (text != null)
                        {
                            obj.triggers = text;
                        }
                    }
                    continue;
                case 7:
                    {
                        if (obj == null)
                        {
                            game.net.data.StoC.db_scenario_section created = new game.net.data.StoC.db_scenario_section();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        // Pairs with the SignedVariant header for field 7 in Write. Both sides
                        // must change together if the encoding of layout changes.
                        reader.Hint(WireType.SignedVariant);
                        obj.layout = reader.ReadInt32();
                    }
                    continue;
                default:
                    {
                        if (obj == null)
                        {
                            game.net.data.StoC.db_scenario_section created = new game.net.data.StoC.db_scenario_section();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        reader.AppendExtensionData(obj);
                    }
                    continue;
            }
        }
        // Makes sure an empty section message still gives a non-null section.
        if (obj == null)
        {
            game.net.data.StoC.db_scenario_section created = new game.net.data.StoC.db_scenario_section();
            ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }
    /// <summary>
    /// Serializes a scenario trigger, whose fields after the numeric id (1) are all strings: name,
    /// desc, type, param0 and param1 (fields 2 to 6). Each string is skipped when null or empty.
    /// </summary>
    private static void Write(game.net.data.StoC.db_scenario_trigger obj, ProtoWriter writer) { if (obj.GetType() != typeof(game.net.data.StoC.db_scenario_trigger)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_scenario_trigger), obj.GetType());
        uint id = obj.id;
        if (id != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(id, writer);
        }
        string name = obj.name;
        if (name != null)
        {
            if (!(name == ""))
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                ProtoWriter.WriteString(name, writer);
            }
        }
        string desc = obj.desc;
        if (desc != null)
        {
            if (!(desc == ""))
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                ProtoWriter.WriteString(desc, writer);
            }
        }
        string type = obj.type;
        if (type != null)
        {
            // type is a string member here, written with wire type String. It is unrelated to the
            // record's runtime type checked at the start of the method.
            if (!(type == ""))
            {
                ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                ProtoWriter.WriteString(type, writer);
            }
        }
        string param0 = obj.param0;
        if (param0 != null)
        {
            if (!(param0 == ""))
            {
                ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
                ProtoWriter.WriteString(param0, writer);
            }
        }
        string param1 = obj.param1;
        if (param1 != null)
        {
            if (!(param1 == ""))
            {
                ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
                ProtoWriter.WriteString(param1, writer);
            }
        }
        // Unknown fields from a previous Read follow field 6.
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads a scenario trigger from the reader. Case 1 reads an unsigned varint, and cases 2 to 6
    /// read strings that are assigned only when not null. As in the other Read methods, a repeated
    /// field number keeps the last value.
    /// </summary>
    private static game.net.data.StoC.db_scenario_trigger Read(game.net.data.StoC.db_scenario_trigger obj, ProtoReader reader) { int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    {
                        if (obj == null)
                        {
                            game.net.data.StoC.db_scenario_trigger created = new game.net.data.StoC.db_scenario_trigger();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        obj.id = reader.ReadUInt32();
                    }
                    continue;
                case 2:
                    {
                        if (obj == null)
                        {
                            game.net.data.StoC.db_scenario_trigger created = new game.net.data.StoC.db_scenario_trigger();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        // The null check means that only a non-null string replaces the current
                        // name.
                        string text = reader.ReadString();
                        if (text != null)
                        {
                            obj.name = text;
                        }
                    }
                    continue;
                case 3:
                    {
                        if (obj == null)
                        {
                            game.net.data.StoC.db_scenario_trigger created = new game.net.data.StoC.db_scenario_trigger();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        string text = reader.ReadString();
                        if (text != null)
                        {
                            obj.desc = text;
                        }
                    }
                    continue;
                case 4:
                    {
                        if (obj == null)
                        {
                            game.net.data.StoC.db_scenario_trigger created = new game.net.data.StoC.db_scenario_trigger();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        string text = reader.ReadString();
                        if (text != null)
                        {
                            obj.type = text;
                        }
                    }
                    continue;
                case 5:
                    {
                        if (obj == null)
                        {
                            game.net.data.StoC.db_scenario_trigger created = new game.net.data.StoC.db_scenario_trigger();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        string text = reader.ReadString();
                        if (text != null)
                        {
                            obj.param0 = text;
                        }
                    }
                    continue;
                case 6:
                    {
                        if (obj == null)
                        {
                            game.net.data.StoC.db_scenario_trigger created = new game.net.data.StoC.db_scenario_trigger();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        string text = reader.ReadString();
                        if (text != null)
                        {
                            obj.param1 = text;
                        }
                    }
                    continue;
                // Field numbers 7 and above, or any without a case, go into the extension store,
                // so a later Write of the trigger keeps them.
                default:
                    {
                        if (obj == null)
                        {
                            game.net.data.StoC.db_scenario_trigger created = new game.net.data.StoC.db_scenario_trigger();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        reader.AppendExtensionData(obj);
                    }
                    continue;
            }
        }
        // Covers an empty trigger message, returning a new instance rather than null.
        if (obj == null)
        {
            game.net.data.StoC.db_scenario_trigger created = new game.net.data.StoC.db_scenario_trigger();
            ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }
    /// <summary>
    /// Serializes a scenario type: id (field 1), name and desc (fields 2 and 3), then four
    /// parameter pairs. The pairs are written as type then name, on fields 4 and 5, 6 and 7, 8 and
    /// 9, and 10 and 11. For example, param2_type goes to field 8 and param2_name to field 9.
    /// </summary>
    private static void Write(game.net.data.StoC.db_scenario_type obj, ProtoWriter writer) { if (obj.GetType() != typeof(game.net.data.StoC.db_scenario_type)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_scenario_type), obj.GetType());
        uint id = obj.id;
        if (id != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(id, writer);
        }
        string name = obj.name;
        if (name != null)
        {
            if (!(name == ""))
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                ProtoWriter.WriteString(name, writer);
            }
        }
        string desc = obj.desc;
        if (desc != null)
        {
            if (!(desc == ""))
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                ProtoWriter.WriteString(desc, writer);
            }
        }
        string param0Type = obj.param0_type;
        if (param0Type != null)
        {
            // As with every string here, null and "" both produce no output, so a reader sees an
            // absent parameter type either way.
            if (!(param0Type == ""))
            {
                ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                ProtoWriter.WriteString(param0Type, writer);
            }
        }
        string param0Name = obj.param0_name;
        if (param0Name != null)
        {
            if (!(param0Name == ""))
            {
                ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
                ProtoWriter.WriteString(param0Name, writer);
            }
        }
        string param1Type = obj.param1_type;
        if (param1Type != null)
        {
            if (!(param1Type == ""))
            {
                ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
                ProtoWriter.WriteString(param1Type, writer);
            }
        }
        string param1Name = obj.param1_name;
        if (param1Name != null)
        {
            if (!(param1Name == ""))
            {
                ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
                ProtoWriter.WriteString(param1Name, writer);
            }
        }
        string param2Type = obj.param2_type;
        if (param2Type != null)
        {
            if (!(param2Type == ""))
            {
                ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
                ProtoWriter.WriteString(param2Type, writer);
            }
        }
        string param2Name = obj.param2_name;
        if (param2Name != null)
        {
            if (!(param2Name == ""))
            {
                ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
                ProtoWriter.WriteString(param2Name, writer);
            }
        }
        string param3Type = obj.param3_type;
        if (param3Type != null)
        {
            if (!(param3Type == ""))
            {
                ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
                ProtoWriter.WriteString(param3Type, writer);
            }
        }
        string param3Name = obj.param3_name;
        if (param3Name != null)
        {
            if (!(param3Name == ""))
            {
                ProtoWriter.WriteFieldHeader(11, WireType.String, writer);
                ProtoWriter.WriteString(param3Name, writer);
            }
        }
        // Appends any stored unknown fields after field 11, keeping data for field numbers that
        // this model does not list.
        ProtoWriter.AppendExtensionData(obj, writer);
    }
}
