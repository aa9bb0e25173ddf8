/*
 * Serializes and deserializes seven message types through protobuf-net's low-level ProtoWriter and
 * ProtoReader, with one Write and one Read overload per type; C# overload resolution on the first
 * argument picks the routine. Each Write emits only fields whose values differ from the type
 * default, in ascending field-number order, and then replays any unknown-field data stored on the
 * object. Each Read loops over field headers until the reader reports none. It creates the target
 * object lazily and routes unrecognised field numbers into extension data, so a later Write
 * carries them along. db_creates is the only container here: its three repeated fields travel as
 * length-delimited sub-messages handled by the element types' own Write and Read overloads, each
 * bracketed by a StartSubItem/EndSubItem token pair.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using game.net.data.StoC;

public sealed partial class DBTSerializer1 : TypeModel
{
    /// <summary>
    /// Each list element becomes its own record under the same field number rather than one packed
    /// block, so a list of three events yields three field-1 headers. A null list or an empty list
    /// emits nothing.
    /// </summary>
    private static void Write(db_creates value, ProtoWriter writer)
    {
        // Only the exact type is accepted. A derived instance reaches ThrowUnexpectedSubtype,
        // because this routine knows only the base type's fields.
        if (value.GetType() != typeof(db_creates))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(db_creates), value.GetType());
        }
        List<db_create_events> createEvents = value.create_events;
        if (createEvents != null)
        {
            foreach (db_create_events item in createEvents)
            {
                // WireType.String here means length-delimited. StartSubItem opens the element so
                // its length can be written once the nested Write has produced its bytes, and the
                // returned token must be handed to the matching EndSubItem.
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                // Static type selects the db_create_events overload, which writes that element's
                // own fields inside the open sub-item.
                Write(item, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        List<db_create_names> createNames = value.create_names;
        if (createNames != null)
        {
            foreach (db_create_names item in createNames)
            {
                // Field 2 carries the name records and is written only after every field-1 record,
                // so on the wire all events precede all names.
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        List<db_text> texts = value.texts;
        if (texts != null)
        {
            foreach (db_text item in texts)
            {
                // Texts go last as field 3. The same header, sub-item and nested-Write sequence
                // applies to each element.
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        // Re-emits fields that an earlier Read stored on the object because it did not recognise
        // them, placing them after the known fields.
        ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Accepts an existing instance to merge into, or null to build a fresh one. The object is
    /// returned because it may be created inside this method.
    /// </summary>
    private static db_creates Read(db_creates value, ProtoReader reader)
    {
        int field;
        // ReadFieldHeader returns 0 at the end of the current message, which ends the loop. For a
        // nested element, that end is the sub-item boundary opened by the caller's StartSubItem.
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            // Creating the instance only once a field arrives leaves a caller-supplied object
            // untouched until then. NoteObject registers the new object with the reader before any
            // member is filled in.
            if (value == null)
            {
                value = new db_creates();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field)
            {
                case 1:
                {
                    List<db_create_events> list = value.create_events;
                    if (list == null)
                    {
                        list = new List<db_create_events>();
                    }
                    // The field number is captured so the do/while keeps consuming elements only
                    // while the next header repeats it. With three consecutive field-1 records the
                    // loop runs three times; a different number ends it and is left for the outer
                    // loop to read.
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // Passing a typed null selects the db_create_events overload and makes the
                        // nested Read allocate a new element for each record.
                        db_create_events item = Read((db_create_events)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                case 2:
                {
                    List<db_create_names> list = value.create_names;
                    if (list == null)
                    {
                        list = new List<db_create_names>();
                    }
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // Same repeated-element pattern as field 1, with elements read by the
                        // db_create_names overload.
                        db_create_names item = Read((db_create_names)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                case 3:
                {
                    List<db_text> list = value.texts;
                    if (list == null)
                    {
                        list = new List<db_text>();
                    }
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // Each db_text element is read inside its own sub-item, so a malformed
                        // element cannot read past its length prefix into the next record.
                        db_text item = Read((db_text)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                // Unknown field numbers are copied into the object's extension storage instead of
                // being discarded, and the AppendExtensionData call in Write later replays them.
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        // A message with no fields, such as a zero-length sub-item, never enters the loop, so a
        // default instance is created here and the method does not return null.
        if (value == null)
        {
            value = new db_creates();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// Zero numbers, false and null or empty strings are skipped, so a freshly constructed
    /// db_achievement writes no known fields at all. On reading, null and empty strings both appear
    /// as an absent field.
    /// </summary>
    private static void Write(db_achievement value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(db_achievement))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(db_achievement), value.GetType());
        }
        uint idachievement = value.idachievement;
        if (idachievement != 0u)
        {
            // Example: idachievement 5 is written as header byte 0x08 (field 1 shifted left three
            // bits, wire type 0) followed by the varint 0x05.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(idachievement, writer);
        }
        string name = value.name;
        if (!string.IsNullOrEmpty(name))
        {
            // Field 2 as length-delimited gives header byte 0x12, then the byte count of the
            // encoded string, then its bytes.
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(name, writer);
        }
        string desc = value.desc;
        if (!string.IsNullOrEmpty(desc))
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(desc, writer);
        }
        uint color = value.color;
        if (color != 0u)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(color, writer);
        }
        // Only true is written, as varint 1 under field 5. A false flag leaves no trace on the
        // wire.
        bool exclusive = value.exclusive;
        if (exclusive)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(exclusive, writer);
        }
        uint category = value.category;
        if (category != 0u)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(category, writer);
        }
        int param0 = value.param0;
        if (param0 != 0)
        {
            // SignedVariant zigzag-encodes param0 so small negatives stay short: -1 becomes 1, 1
            // becomes 2, -2 becomes 3. The matching Read must hint the same wire type to decode it
            // correctly.
            ProtoWriter.WriteFieldHeader(7, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(param0, writer);
        }
        // time_limit is unsigned and goes out as a plain varint, unlike param0 just above.
        uint timeLimit = value.time_limit;
        if (timeLimit != 0u)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(timeLimit, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Fields may arrive in any order. A repeated field number overwrites the earlier value, so the
    /// last occurrence wins.
    /// </summary>
    private static db_achievement Read(db_achievement value, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new db_achievement();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field)
            {
                case 1:
                    value.idachievement = reader.ReadUInt32();
                    break;
                case 2:
                {
                    // Assignment is guarded so a null result never overwrites a name already on
                    // the instance.
                    string text = reader.ReadString();
                    if (text != null)
                    {
                        value.name = text;
                    }
                    break;
                }
                case 3:
                {
                    string text = reader.ReadString();
                    if (text != null)
                    {
                        value.desc = text;
                    }
                    break;
                }
                case 4:
                    value.color = reader.ReadUInt32();
                    break;
                case 5:
                    value.exclusive = reader.ReadBoolean();
                    break;
                case 6:
                    value.category = reader.ReadUInt32();
                    break;
                case 7:
                    // Hint switches the pending varint to zigzag decoding, matching the
                    // SignedVariant header Write uses for field 7. A wire value of 3 decodes to
                    // -2; without the hint, a stored -1 would come back as 1.
                    reader.Hint(WireType.SignedVariant);
                    value.param0 = reader.ReadInt32();
                    break;
                case 8:
                    value.time_limit = reader.ReadUInt32();
                    break;
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        // Reached without allocation only when the input had no headers and no instance was
        // supplied.
        if (value == null)
        {
            value = new db_achievement();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// Follows the flat-record rules above: id, name and desc as fields 1 to 3, each omitted when
    /// zero, null or empty.
    /// </summary>
    private static void Write(db_action value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(db_action))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(db_action), value.GetType());
        }
        uint id = value.id;
        if (id != 0u)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(id, writer);
        }
        string name = value.name;
        if (!string.IsNullOrEmpty(name))
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(name, writer);
        }
        string desc = value.desc;
        if (!string.IsNullOrEmpty(desc))
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(desc, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Field numbers 1 to 3 map back to id, name and desc. Any other number goes to extension data,
    /// not to an error.
    /// </summary>
    private static db_action Read(db_action value, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new db_action();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field)
            {
                case 1:
                    value.id = reader.ReadUInt32();
                    break;
                case 2:
                {
                    string text = reader.ReadString();
                    if (text != null)
                    {
                        value.name = text;
                    }
                    break;
                }
                case 3:
                {
                    string text = reader.ReadString();
                    if (text != null)
                    {
                        value.desc = text;
                    }
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null)
        {
            value = new db_action();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// Wire order follows field number: the numeric and flag fields 1 to 5 precede the three
    /// strings 6 to 8.
    /// </summary>
    private static void Write(db_activity value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(db_activity))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(db_activity), value.GetType());
        }
        uint id = value.id;
        if (id != 0u)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(id, writer);
        }
        uint idreward = value.idreward;
        if (idreward != 0u)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(idreward, writer);
        }
        uint idUibutton = value.id_uibutton;
        if (idUibutton != 0u)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(idUibutton, writer);
        }
        bool active = value.active;
        if (active)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(active, writer);
        }
        // cond_param is the only signed field in this record and uses zigzag; id, idreward and
        // id_uibutton are unsigned varints.
        int condParam = value.cond_param;
        if (condParam != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(condParam, writer);
        }
        string name = value.name;
        if (!string.IsNullOrEmpty(name))
        {
            ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
            ProtoWriter.WriteString(name, writer);
        }
        string desc = value.desc;
        if (!string.IsNullOrEmpty(desc))
        {
            ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
            ProtoWriter.WriteString(desc, writer);
        }
        string note = value.note;
        if (!string.IsNullOrEmpty(note))
        {
            ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
            ProtoWriter.WriteString(note, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// A supplied instance is changed field by field as headers are read, so if the reader throws
    /// partway, the fields read so far remain on it.
    /// </summary>
    private static db_activity Read(db_activity value, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new db_activity();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field)
            {
                case 1:
                    value.id = reader.ReadUInt32();
                    break;
                case 2:
                    value.idreward = reader.ReadUInt32();
                    break;
                case 3:
                    value.id_uibutton = reader.ReadUInt32();
                    break;
                case 4:
                    value.active = reader.ReadBoolean();
                    break;
                case 5:
                    // Without this hint, a negative cond_param would be decoded from its zigzag
                    // form as a positive number.
                    reader.Hint(WireType.SignedVariant);
                    value.cond_param = reader.ReadInt32();
                    break;
                case 6:
                {
                    string text = reader.ReadString();
                    if (text != null)
                    {
                        value.name = text;
                    }
                    break;
                }
                case 7:
                {
                    string text = reader.ReadString();
                    if (text != null)
                    {
                        value.desc = text;
                    }
                    break;
                }
                // note is field 8, the highest known number for this type; anything beyond it
                // falls to the default branch.
                case 8:
                {
                    string text = reader.ReadString();
                    if (text != null)
                    {
                        value.note = text;
                    }
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null)
        {
            value = new db_activity();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// req and icon are signed and zigzag-encoded, so a negative req such as -5 costs one byte (9)
    /// instead of the ten bytes a sign-extended plain varint would need.
    /// </summary>
    private static void Write(db_activity_rank value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(db_activity_rank))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(db_activity_rank), value.GetType());
        }
        uint id = value.id;
        if (id != 0u)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(id, writer);
        }
        int req = value.req;
        if (req != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(req, writer);
        }
        int icon = value.icon;
        if (icon != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(icon, writer);
        }
        string desc = value.desc;
        if (!string.IsNullOrEmpty(desc))
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            ProtoWriter.WriteString(desc, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Each signed field needs its own Hint before ReadInt32. Omitting one would turn a stored -5
    /// into 9 for that field only.
    /// </summary>
    private static db_activity_rank Read(db_activity_rank value, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new db_activity_rank();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field)
            {
                case 1:
                    value.id = reader.ReadUInt32();
                    break;
                case 2:
                    reader.Hint(WireType.SignedVariant);
                    value.req = reader.ReadInt32();
                    break;
                case 3:
                    reader.Hint(WireType.SignedVariant);
                    value.icon = reader.ReadInt32();
                    break;
                // desc is field 4 here, not field 3 as in db_achievement and db_action, so field
                // numbers must be read per type.
                case 4:
                {
                    string text = reader.ReadString();
                    if (text != null)
                    {
                        value.desc = text;
                    }
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null)
        {
            value = new db_activity_rank();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// An active value of false is not written, so a reader cannot tell an explicit false from a
    /// missing field. Both leave active as it was on the target instance.
    /// </summary>
    private static void Write(db_activity_reward value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(db_activity_reward))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(db_activity_reward), value.GetType());
        }
        uint id = value.id;
        if (id != 0u)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(id, writer);
        }
        string name = value.name;
        if (!string.IsNullOrEmpty(name))
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(name, writer);
        }
        bool active = value.active;
        if (active)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(active, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Field 3 is read as a boolean varint. A nonzero value yields true under protobuf-net's
    /// boolean decoding.
    /// </summary>
    private static db_activity_reward Read(db_activity_reward value, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new db_activity_reward();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field)
            {
                case 1:
                    value.id = reader.ReadUInt32();
                    break;
                case 2:
                {
                    string text = reader.ReadString();
                    if (text != null)
                    {
                        value.name = text;
                    }
                    break;
                }
                case 3:
                    value.active = reader.ReadBoolean();
                    break;
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null)
        {
            value = new db_activity_reward();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// rate is zigzag-encoded. A record with id 0 and rate 0 serializes to nothing but its
    /// extension data.
    /// </summary>
    private static void Write(db_activity_rewardrate value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(db_activity_rewardrate))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(db_activity_rewardrate), value.GetType());
        }
        uint id = value.id;
        if (id != 0u)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(id, writer);
        }
        int rate = value.rate;
        if (rate != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(rate, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Returns the supplied instance when one is given; otherwise the first header or the check
    /// after the loop allocates one.
    /// </summary>
    private static db_activity_rewardrate Read(db_activity_rewardrate value, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new db_activity_rewardrate();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field)
            {
                case 1:
                    value.id = reader.ReadUInt32();
                    break;
                case 2:
                    // Pairs with the SignedVariant header written for rate, so a stored -3 decodes
                    // as -3 rather than as its zigzag form 5.
                    reader.Hint(WireType.SignedVariant);
                    value.rate = reader.ReadInt32();
                    break;
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null)
        {
            value = new db_activity_rewardrate();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
}
