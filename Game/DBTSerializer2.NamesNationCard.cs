/*
 * Maps a group of game data records to and from the protobuf wire format, with one static Write
 * and one Read overload per record type. The records cover a shop item template, name lists,
 * nation card sets and nation card templates. Each Write checks that the object is exactly the
 * declared type, emits only fields that hold a non-default value, and then appends any unknown
 * fields kept from an earlier read. Each Read pulls field headers until the message ends, creates
 * the target object on the first field if the caller passed null, and merges values into it. Field
 * numbers and wire types must agree between each Write and Read pair, or values will land in the
 * wrong members.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using ProtoBuf.Serializers;

public sealed partial class DBTSerializer2 : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Writes the mystery shop item as thirteen optional fields. The obj argument must be non-null,
    /// because GetType is called on it before anything else. Fields equal to zero or false are left
    /// out entirely, so a reader cannot tell an explicit zero from a missing field.
    /// </summary>
    private static void Write(game.net.data.StoC.db_mystery_shop_special_item_template obj, ProtoBuf.ProtoWriter dest)
    {
        // Subclasses are rejected rather than written as the base type, because this method knows
        // only the base type's fields. Writing a subclass here would silently drop its extra
        // members.
        if (obj.GetType() != typeof(game.net.data.StoC.db_mystery_shop_special_item_template)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_mystery_shop_special_item_template), obj.GetType());
        int id = obj.id;
        // Zero is the protobuf default for this field, so it is skipped to save bytes; the
        // matching Read then leaves id at whatever the target already held, which is zero for a
        // new object.
        if (id != (int)0)
        {
            // SignedVariant is zigzag encoded, so small negatives stay short: id = -1 becomes
            // zigzag 1 and is written as bytes 0x08 0x01, and id = 5 becomes zigzag 10, written as
            // 0x08 0x0A.
            ProtoBuf.ProtoWriter.WriteFieldHeader((int)1, ProtoBuf.WireType.SignedVariant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(id, dest);
        }
        uint dayOffset = obj.day_offset;
        if (dayOffset != (uint)0)
        {
            // Unsigned fields use a plain varint with no zigzag step. For example, day_offset = 3
            // writes the header 0x10 (field 2, varint) followed by 0x03.
            ProtoBuf.ProtoWriter.WriteFieldHeader((int)2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(dayOffset, dest);
        }
        uint treasureType = obj.idtreasure_type;
        if (treasureType != (uint)0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader((int)3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(treasureType, dest);
        }
        int param0 = obj.param0;
        if (param0 != (int)0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader((int)4, ProtoBuf.WireType.SignedVariant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(param0, dest);
        }
        int param1 = obj.param1;
        if (param1 != (int)0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader((int)5, ProtoBuf.WireType.SignedVariant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(param1, dest);
        }
        bool recommended = obj.recommended;
        // Only true is written, as a varint 1; false is the default and produces no bytes.
        if (recommended)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader((int)6, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteBoolean(recommended, dest);
        }
        uint quality = obj.quality;
        if (quality != (uint)0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader((int)7, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(quality, dest);
        }
        uint costType = obj.cost_type;
        if (costType != (uint)0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader((int)8, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(costType, dest);
        }
        int cost = obj.cost;
        if (cost != (int)0)
        {
            // Cost is signed and zigzag encoded, so a negative cost stays compact. For example,
            // cost = -2 has zigzag value 3.
            ProtoBuf.ProtoWriter.WriteFieldHeader((int)9, ProtoBuf.WireType.SignedVariant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(cost, dest);
        }
        uint originCostType = obj.origin_cost_type;
        if (originCostType != (uint)0)
        {
            // Field numbers 10 to 13 continue the numbering after cost. Field 12 gets the header
            // byte 0x60 and field 13 gets 0x68, each still one byte because the field number is
            // below 16.
            ProtoBuf.ProtoWriter.WriteFieldHeader((int)10, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(originCostType, dest);
        }
        int originCost = obj.origin_cost;
        if (originCost != (int)0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader((int)11, ProtoBuf.WireType.SignedVariant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(originCost, dest);
        }
        uint refreshTime = obj.refresh_time;
        if (refreshTime != (uint)0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader((int)12, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(refreshTime, dest);
        }
        uint duration = obj.duration;
        if (duration != (uint)0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader((int)13, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(duration, dest);
        }
        // Re-emits any fields the reader did not recognise and kept in the object's extension
        // data. This way, data from a newer schema passes through a read and write cycle without
        // being lost.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
    }

    /// <summary>
    /// Reads a shop item message, merging it into obj if one is given and otherwise into a new
    /// instance. Fields absent from the stream keep their current values in obj. When a field
    /// number repeats, the later value overwrites the earlier one.
    /// </summary>
    private static game.net.data.StoC.db_mystery_shop_special_item_template Read(game.net.data.StoC.db_mystery_shop_special_item_template obj, ProtoBuf.ProtoReader source)
    {
        int field;
        // ReadFieldHeader returns zero or less at the end of the message, which ends the loop.
        // Each positive value is a field number that selects the case below.
        while ((field = source.ReadFieldHeader()) > 0)
            switch (field)
            {
                case 1:
                    // The object is created lazily on the first field so that a caller-supplied
                    // instance is reused. NoteObject registers the new instance with the reader,
                    // which the reader uses when tracking object references.
                    if (obj == null)
                    {
                        obj = new game.net.data.StoC.db_mystery_shop_special_item_template();
                        ProtoBuf.ProtoReader.NoteObject((object)obj, source);
                    }
                    {
                        game.net.data.StoC.db_mystery_shop_special_item_template csObj = obj;
                        // The hint tells the reader that this field is zigzag encoded, so
                        // ReadInt32 decodes it to match the SignedVariant used by Write. Without
                        // it, a zigzag 1 would come back as 1 instead of -1.
                        source.Hint(ProtoBuf.WireType.SignedVariant);
                        csObj.id = source.ReadInt32();
                        break;
                    }
                case 2:
                    if (obj == null)
                    {
                        obj = new game.net.data.StoC.db_mystery_shop_special_item_template();
                        ProtoBuf.ProtoReader.NoteObject((object)obj, source);
                    }
                    // Unsigned fields are read as plain varints with no hint, matching the Variant
                    // wire type used by Write.
                    obj.day_offset = ((uint)source.ReadUInt32());
                    break;
                case 3:
                    if (obj == null)
                    {
                        obj = new game.net.data.StoC.db_mystery_shop_special_item_template();
                        ProtoBuf.ProtoReader.NoteObject((object)obj, source);
                    }
                    obj.idtreasure_type = ((uint)source.ReadUInt32());
                    break;
                case 4:
                    if (obj == null)
                    {
                        obj = new game.net.data.StoC.db_mystery_shop_special_item_template();
                        ProtoBuf.ProtoReader.NoteObject((object)obj, source);
                    }
                    {
                        game.net.data.StoC.db_mystery_shop_special_item_template csObj = obj;
                        source.Hint(ProtoBuf.WireType.SignedVariant);
                        csObj.param0 = source.ReadInt32();
                        break;
                    }
                case 5:
                    if (obj == null)
                    {
                        obj = new game.net.data.StoC.db_mystery_shop_special_item_template();
                        ProtoBuf.ProtoReader.NoteObject((object)obj, source);
                    }
                    {
                        game.net.data.StoC.db_mystery_shop_special_item_template csObj = obj;
                        source.Hint(ProtoBuf.WireType.SignedVariant);
                        // param1 reuses the same zigzag hint as param0 and id, because Write
                        // encodes every signed field of this type as SignedVariant.
                        csObj.param1 = source.ReadInt32();
                        break;
                    }
                case 6:
                    if (obj == null)
                    {
                        obj = new game.net.data.StoC.db_mystery_shop_special_item_template();
                        ProtoBuf.ProtoReader.NoteObject((object)obj, source);
                    }
                    // A varint is decoded into the recommended flag here. It can only become true
                    // from the stream, since Write never emits false.
                    obj.recommended = source.ReadBoolean();
                    break;
                case 7:
                    if (obj == null)
                    {
                        obj = new game.net.data.StoC.db_mystery_shop_special_item_template();
                        ProtoBuf.ProtoReader.NoteObject((object)obj, source);
                    }
                    obj.quality = ((uint)source.ReadUInt32());
                    break;
                case 8:
                    if (obj == null)
                    {
                        obj = new game.net.data.StoC.db_mystery_shop_special_item_template();
                        ProtoBuf.ProtoReader.NoteObject((object)obj, source);
                    }
                    obj.cost_type = ((uint)source.ReadUInt32());
                    break;
                case 9:
                    if (obj == null)
                    {
                        obj = new game.net.data.StoC.db_mystery_shop_special_item_template();
                        ProtoBuf.ProtoReader.NoteObject((object)obj, source);
                    }
                    {
                        game.net.data.StoC.db_mystery_shop_special_item_template csObj = obj;
                        source.Hint(ProtoBuf.WireType.SignedVariant);
                        // Cost and origin_cost are both signed and zigzag encoded, while their
                        // cost_type companions are unsigned varints.
                        csObj.cost = source.ReadInt32();
                        break;
                    }
                case 10:
                    if (obj == null)
                    {
                        obj = new game.net.data.StoC.db_mystery_shop_special_item_template();
                        ProtoBuf.ProtoReader.NoteObject((object)obj, source);
                    }
                    obj.origin_cost_type = ((uint)source.ReadUInt32());
                    break;
                case 11:
                    if (obj == null)
                    {
                        obj = new game.net.data.StoC.db_mystery_shop_special_item_template();
                        ProtoBuf.ProtoReader.NoteObject((object)obj, source);
                    }
                    {
                        game.net.data.StoC.db_mystery_shop_special_item_template csObj = obj;
                        source.Hint(ProtoBuf.WireType.SignedVariant);
                        csObj.origin_cost = source.ReadInt32();
                        break;
                    }
                case 12:
                    if (obj == null)
                    {
                        obj = new game.net.data.StoC.db_mystery_shop_special_item_template();
                        ProtoBuf.ProtoReader.NoteObject((object)obj, source);
                    }
                    obj.refresh_time = ((uint)source.ReadUInt32());
                    break;
                case 13:
                    if (obj == null)
                    {
                        obj = new game.net.data.StoC.db_mystery_shop_special_item_template();
                        ProtoBuf.ProtoReader.NoteObject((object)obj, source);
                    }
                    // Duration is the last known field. Any number above 13 falls to the default
                    // branch.
                    obj.duration = ((uint)source.ReadUInt32());
                    break;
                default:
                    {
                        if (obj == null)
                        {
                            obj = new game.net.data.StoC.db_mystery_shop_special_item_template();
                            ProtoBuf.ProtoReader.NoteObject((object)obj, source);
                        }
                        // Unknown field numbers are stored in the object's extension data rather
                        // than discarded, so the Write method can append them again later.
                        source.AppendExtensionData((ProtoBuf.IExtensible)obj);
                        break;
                    }
            }
        // An empty message, or an input with no fields at all, still yields a new instance, so
        // this method never returns null.
        if (obj == null)
        {
            obj = new game.net.data.StoC.db_mystery_shop_special_item_template();
            ProtoBuf.ProtoReader.NoteObject((object)obj, source);
        }
        return obj;
    }
    /// <summary>
    /// Writes a name exclusion record holding a single string in field 1. As with every Write here,
    /// obj must be non-null and of exactly this type.
    /// </summary>
    private static void Write(game.net.data.StoC.db_name_exclude obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(game.net.data.StoC.db_name_exclude)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_name_exclude), obj.GetType());
        string text = obj.str;
        // Null and empty strings are both treated as default and omitted, so a reader receives an
        // empty message and leaves str unchanged.
        if (text == null || text.Length == 0) { }
        else
        {
            // WireType.String is length-delimited. For example, str = "ab" writes header 0x0A,
            // length 0x02 and then the two UTF-8 bytes.
            ProtoBuf.ProtoWriter.WriteFieldHeader((int)1, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(text, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
    }

    /// <summary>
    /// Reads a name exclusion record, merging it into obj in the same lazy-create way as the shop
    /// item reader.
    /// </summary>
    private static game.net.data.StoC.db_name_exclude Read(game.net.data.StoC.db_name_exclude obj, ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
            switch (field)
            {
                case 1:
                    if (obj == null)
                    {
                        obj = new game.net.data.StoC.db_name_exclude();
                        ProtoBuf.ProtoReader.NoteObject((object)obj, source);
                    }
                    {
                        game.net.data.StoC.db_name_exclude xserObj = obj;
                        string text = source.ReadString();
                        // The null check guards the assignment, so an existing str is kept if the
                        // reader yields no text.
                        if (text != null) xserObj.str = text;
                        break;
                    }
                default:
                    {
                        if (obj == null)
                        {
                            obj = new game.net.data.StoC.db_name_exclude();
                            ProtoBuf.ProtoReader.NoteObject((object)obj, source);
                        }
                        source.AppendExtensionData((ProtoBuf.IExtensible)obj);
                        break;
                    }
            }
        // A message with no fields still returns a new, empty record instead of null.
        if (obj == null)
        {
            obj = new game.net.data.StoC.db_name_exclude();
            ProtoBuf.ProtoReader.NoteObject((object)obj, source);
        }
        return obj;
    }
    /// <summary>
    /// Writes a female first-name entry, made of a zigzag-encoded id in field 1 and a string in
    /// field 2. A zero id and an empty or null string are each omitted.
    /// </summary>
    private static void Write(game.net.data.StoC.db_name_first_female1 obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(game.net.data.StoC.db_name_first_female1)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_name_first_female1), obj.GetType());
        int id = obj.id;
        if (id != (int)0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader((int)1, ProtoBuf.WireType.SignedVariant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(id, dest);
        }
        string text = obj.str;
        if (text == null || text.Length == 0) { }
        else
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader((int)2, ProtoBuf.WireType.String, dest);
            // Field 2 as a string gets the header byte 0x12, which is field 2 shifted left by
            // three with wire type 2.
            ProtoBuf.ProtoWriter.WriteString(text, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
    }

    /// <summary>
    /// Reads a female first-name entry. The id needs the SignedVariant hint to undo the zigzag
    /// encoding used by Write.
    /// </summary>
    private static game.net.data.StoC.db_name_first_female1 Read(game.net.data.StoC.db_name_first_female1 obj, ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
            switch (field)
            {
                case 1:
                    if (obj == null)
                    {
                        obj = new game.net.data.StoC.db_name_first_female1();
                        ProtoBuf.ProtoReader.NoteObject((object)obj, source);
                    }
                    {
                        game.net.data.StoC.db_name_first_female1 csObj = obj;
                        source.Hint(ProtoBuf.WireType.SignedVariant);
                        csObj.id = source.ReadInt32();
                        break;
                    }
                case 2:
                    if (obj == null)
                    {
                        obj = new game.net.data.StoC.db_name_first_female1();
                        ProtoBuf.ProtoReader.NoteObject((object)obj, source);
                    }
                    {
                        game.net.data.StoC.db_name_first_female1 xserObj = obj;
                        string text = source.ReadString();
                        // The string is assigned only when non-null, so a null result leaves the
                        // previous name in a caller-supplied object.
                        if (text != null) xserObj.str = text;
                        break;
                    }
                default:
                    {
                        if (obj == null)
                        {
                            obj = new game.net.data.StoC.db_name_first_female1();
                            ProtoBuf.ProtoReader.NoteObject((object)obj, source);
                        }
                        source.AppendExtensionData((ProtoBuf.IExtensible)obj);
                        break;
                    }
            }
        if (obj == null)
        {
            obj = new game.net.data.StoC.db_name_first_female1();
            ProtoBuf.ProtoReader.NoteObject((object)obj, source);
        }
        return obj;
    }
    /// <summary>
    /// Writes the second female first-name list entry, with the same layout: id as zigzag field 1
    /// and str as field 2.
    /// </summary>
    private static void Write(game.net.data.StoC.db_name_first_female2 obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(game.net.data.StoC.db_name_first_female2)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_name_first_female2), obj.GetType());
        int id = obj.id;
        if (id != (int)0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader((int)1, ProtoBuf.WireType.SignedVariant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(id, dest);
        }
        string text = obj.str;
        if (text == null || text.Length == 0) { }
        else
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader((int)2, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(text, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
    }

    /// <summary>
    /// Reads the second female first-name entry, using the same field mapping and merge behaviour
    /// as the first list.
    /// </summary>
    private static game.net.data.StoC.db_name_first_female2 Read(game.net.data.StoC.db_name_first_female2 obj, ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
            switch (field)
            {
                case 1:
                    if (obj == null)
                    {
                        obj = new game.net.data.StoC.db_name_first_female2();
                        ProtoBuf.ProtoReader.NoteObject((object)obj, source);
                    }
                    {
                        game.net.data.StoC.db_name_first_female2 csObj = obj;
                        source.Hint(ProtoBuf.WireType.SignedVariant);
                        csObj.id = source.ReadInt32();
                        break;
                    }
                case 2:
                    if (obj == null)
                    {
                        obj = new game.net.data.StoC.db_name_first_female2();
                        ProtoBuf.ProtoReader.NoteObject((object)obj, source);
                    }
                    {
                        game.net.data.StoC.db_name_first_female2 xserObj = obj;
                        string text = source.ReadString();
                        if (text != null) xserObj.str = text;
                        break;
                    }
                default:
                    {
                        if (obj == null)
                        {
                            obj = new game.net.data.StoC.db_name_first_female2();
                            ProtoBuf.ProtoReader.NoteObject((object)obj, source);
                        }
                        source.AppendExtensionData((ProtoBuf.IExtensible)obj);
                        break;
                    }
            }
        if (obj == null)
        {
            obj = new game.net.data.StoC.db_name_first_female2();
            ProtoBuf.ProtoReader.NoteObject((object)obj, source);
        }
        return obj;
    }
    /// <summary>
    /// Writes a male first-name entry, with a zigzag id in field 1 and a length-delimited name in
    /// field 2, skipping defaults.
    /// </summary>
    private static void Write(game.net.data.StoC.db_name_first_male1 obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(game.net.data.StoC.db_name_first_male1)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_name_first_male1), obj.GetType());
        int id = obj.id;
        if (id != (int)0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader((int)1, ProtoBuf.WireType.SignedVariant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(id, dest);
        }
        string text = obj.str;
        if (text == null || text.Length == 0) { }
        else
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader((int)2, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(text, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
    }

    /// <summary>
    /// Reads a male first-name entry. Unknown fields go to extension data, and an empty message
    /// still yields an instance.
    /// </summary>
    private static game.net.data.StoC.db_name_first_male1 Read(game.net.data.StoC.db_name_first_male1 obj, ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
            switch (field)
            {
                case 1:
                    if (obj == null)
                    {
                        obj = new game.net.data.StoC.db_name_first_male1();
                        ProtoBuf.ProtoReader.NoteObject((object)obj, source);
                    }
                    {
                        game.net.data.StoC.db_name_first_male1 csObj = obj;
                        source.Hint(ProtoBuf.WireType.SignedVariant);
                        csObj.id = source.ReadInt32();
                        break;
                    }
                case 2:
                    if (obj == null)
                    {
                        obj = new game.net.data.StoC.db_name_first_male1();
                        ProtoBuf.ProtoReader.NoteObject((object)obj, source);
                    }
                    {
                        game.net.data.StoC.db_name_first_male1 xserObj = obj;
                        string text = source.ReadString();
                        if (text != null) xserObj.str = text;
                        break;
                    }
                default:
                    {
                        if (obj == null)
                        {
                            obj = new game.net.data.StoC.db_name_first_male1();
                            ProtoBuf.ProtoReader.NoteObject((object)obj, source);
                        }
                        source.AppendExtensionData((ProtoBuf.IExtensible)obj);
                        break;
                    }
            }
        if (obj == null)
        {
            obj = new game.net.data.StoC.db_name_first_male1();
            ProtoBuf.ProtoReader.NoteObject((object)obj, source);
        }
        return obj;
    }
    /// <summary>
    /// Writes the second male first-name entry, with the same two-field layout as the other name
    /// lists.
    /// </summary>
    private static void Write(game.net.data.StoC.db_name_first_male2 obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(game.net.data.StoC.db_name_first_male2)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_name_first_male2), obj.GetType());
        int id = obj.id;
        if (id != (int)0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader((int)1, ProtoBuf.WireType.SignedVariant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(id, dest);
        }
        string text = obj.str;
        if (text == null || text.Length == 0) { }
        else
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader((int)2, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(text, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
    }

    /// <summary>
    /// Reads the second male first-name entry, reusing obj when given and creating it lazily
    /// otherwise.
    /// </summary>
    private static game.net.data.StoC.db_name_first_male2 Read(game.net.data.StoC.db_name_first_male2 obj, ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
            switch (field)
            {
                case 1:
                    if (obj == null)
                    {
                        obj = new game.net.data.StoC.db_name_first_male2();
                        ProtoBuf.ProtoReader.NoteObject((object)obj, source);
                    }
                    {
                        game.net.data.StoC.db_name_first_male2 csObj = obj;
                        source.Hint(ProtoBuf.WireType.SignedVariant);
                        csObj.id = source.ReadInt32();
                        break;
                    }
                case 2:
                    if (obj == null)
                    {
                        obj = new game.net.data.StoC.db_name_first_male2();
                        ProtoBuf.ProtoReader.NoteObject((object)obj, source);
                    }
                    {
                        game.net.data.StoC.db_name_first_male2 xserObj = obj;
                        string text = source.ReadString();
                        if (text != null) xserObj.str = text;
                        break;
                    }
                default:
                    {
                        if (obj == null)
                        {
                            obj = new game.net.data.StoC.db_name_first_male2();
                            ProtoBuf.ProtoReader.NoteObject((object)obj, source);
                        }
                        source.AppendExtensionData((ProtoBuf.IExtensible)obj);
                        break;
                    }
            }
        if (obj == null)
        {
            obj = new game.net.data.StoC.db_name_first_male2();
            ProtoBuf.ProtoReader.NoteObject((object)obj, source);
        }
        return obj;
    }
    /// <summary>
    /// Writes a last-name entry, with a signed id in field 1 and the name string in field 2.
    /// </summary>
    private static void Write(game.net.data.StoC.db_name_last obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(game.net.data.StoC.db_name_last)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_name_last), obj.GetType());
        int id = obj.id;
        if (id != (int)0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader((int)1, ProtoBuf.WireType.SignedVariant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(id, dest);
        }
        string text = obj.str;
        if (text == null || text.Length == 0) { }
        else
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader((int)2, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(text, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
    }

    /// <summary>
    /// Reads a last-name entry. Repeated fields overwrite earlier ones, and a null string read
    /// keeps the old value.
    /// </summary>
    private static game.net.data.StoC.db_name_last Read(game.net.data.StoC.db_name_last obj, ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
            switch (field)
            {
                case 1:
                    if (obj == null)
                    {
                        obj = new game.net.data.StoC.db_name_last();
                        ProtoBuf.ProtoReader.NoteObject((object)obj, source);
                    }
                    {
                        game.net.data.StoC.db_name_last csObj = obj;
                        source.Hint(ProtoBuf.WireType.SignedVariant);
                        csObj.id = source.ReadInt32();
                        break;
                    }
                case 2:
                    if (obj == null)
                    {
                        obj = new game.net.data.StoC.db_name_last();
                        ProtoBuf.ProtoReader.NoteObject((object)obj, source);
                    }
                    {
                        game.net.data.StoC.db_name_last xserObj = obj;
                        string text = source.ReadString();
                        if (text != null) xserObj.str = text;
                        break;
                    }
                default:
                    {
                        if (obj == null)
                        {
                            obj = new game.net.data.StoC.db_name_last();
                            ProtoBuf.ProtoReader.NoteObject((object)obj, source);
                        }
                        source.AppendExtensionData((ProtoBuf.IExtensible)obj);
                        break;
                    }
            }
        if (obj == null)
        {
            obj = new game.net.data.StoC.db_name_last();
            ProtoBuf.ProtoReader.NoteObject((object)obj, source);
        }
        return obj;
    }
    /// <summary>
    /// Writes a nation card set entry as three unsigned varint fields: id, idset and idcard. Each
    /// is written only when non-zero.
    /// </summary>
    private static void Write(game.net.data.StoC.db_nation_card_set obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(game.net.data.StoC.db_nation_card_set)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_nation_card_set), obj.GetType());
        uint id = obj.id;
        if (id != (uint)0)
        {
            // Unlike the name records, this id is unsigned and uses a plain varint, so the reader
            // must not apply the SignedVariant hint to it.
            ProtoBuf.ProtoWriter.WriteFieldHeader((int)1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(id, dest);
        }
        uint setId = obj.idset;
        if (setId != (uint)0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader((int)2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(setId, dest);
        }
        uint cardId = obj.idcard;
        if (cardId != (uint)0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader((int)3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(cardId, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
    }

    /// <summary>
    /// Reads a nation card set entry. All three known fields are read as plain unsigned varints,
    /// matching Write.
    /// </summary>
    private static game.net.data.StoC.db_nation_card_set Read(game.net.data.StoC.db_nation_card_set obj, ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
            switch (field)
            {
                case 1:
                    if (obj == null)
                    {
                        obj = new game.net.data.StoC.db_nation_card_set();
                        ProtoBuf.ProtoReader.NoteObject((object)obj, source);
                    }
                    // A repeated id field overwrites the previous value, so the last occurrence in
                    // the stream wins.
                    obj.id = ((uint)source.ReadUInt32());
                    break;
                case 2:
                    if (obj == null)
                    {
                        obj = new game.net.data.StoC.db_nation_card_set();
                        ProtoBuf.ProtoReader.NoteObject((object)obj, source);
                    }
                    obj.idset = ((uint)source.ReadUInt32());
                    break;
                case 3:
                    if (obj == null)
                    {
                        obj = new game.net.data.StoC.db_nation_card_set();
                        ProtoBuf.ProtoReader.NoteObject((object)obj, source);
                    }
                    obj.idcard = ((uint)source.ReadUInt32());
                    break;
                default:
                    {
                        if (obj == null)
                        {
                            obj = new game.net.data.StoC.db_nation_card_set();
                            ProtoBuf.ProtoReader.NoteObject((object)obj, source);
                        }
                        // Field numbers above 3 are kept as extension data and re-emitted by
                        // Write.
                        source.AppendExtensionData((ProtoBuf.IExtensible)obj);
                        break;
                    }
            }
        if (obj == null)
        {
            obj = new game.net.data.StoC.db_nation_card_set();
            ProtoBuf.ProtoReader.NoteObject((object)obj, source);
        }
        return obj;
    }
    /// <summary>
    /// Writes a nation card template with eight fields that mix unsigned ids, a signed type, two
    /// strings and a stack flag. Each field is skipped when it holds its default value.
    /// </summary>
    private static void Write(game.net.data.StoC.db_nation_card_template obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(game.net.data.StoC.db_nation_card_template)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_nation_card_template), obj.GetType());
        uint id = obj.id;
        if (id != (uint)0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader((int)1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(id, dest);
        }
        string name = obj.name;
        // Name and desc follow the same rule: null or empty text is omitted, so it reads back as
        // unchanged.
        if (name == null || name.Length == 0) { }
        else
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader((int)2, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(name, dest);
        }
        int type = obj.type;
        if (type != (int)0)
        {
            // The type field is the only signed number in this record, so it is zigzag encoded.
            // For example, type = -3 is written as zigzag 5.
            ProtoBuf.ProtoWriter.WriteFieldHeader((int)3, ProtoBuf.WireType.SignedVariant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(type, dest);
        }
        string desc = obj.desc;
        if (desc == null || desc.Length == 0) { }
        else
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader((int)4, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(desc, dest);
        }
        uint resource = obj.resource;
        if (resource != (uint)0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader((int)5, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(resource, dest);
        }
        uint time = obj.time;
        if (time != (uint)0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader((int)6, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(time, dest);
        }
        bool stack = obj.stack;
        // The stack flag is emitted only when true, as field 7 with varint value 1.
        if (stack)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader((int)7, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteBoolean(stack, dest);
        }
        uint skillId = obj.idskill;
        if (skillId != (uint)0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader((int)8, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(skillId, dest);
        }
        // Any unknown fields kept from a read are appended after field 8, so they follow all the
        // known fields.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
    }

}
