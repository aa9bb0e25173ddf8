/*
 * Converts game data records to and from protobuf wire format using protobuf-net's ProtoWriter and
 * ProtoReader. The records are PvP point tallies, quests, quest condition types and quest refresh
 * types. Each Write emits its fields in ascending field number, skips any value equal to its
 * default, and ends by appending the object's extension data. Each Read loops over field headers
 * in whatever order they arrive, switches on the number, and hands unknown numbers to extension
 * data. The Write and Read for one type must agree on every field number and wire type, above all
 * the zigzag SignedVariant used for signed integers. Each Read creates its target on the first
 * field, registers it with NoteObject, and returns an instance even for an empty message.
 */
using game.net.data.StoC;

public sealed partial class DBTSerializer2 : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Fills a db_pvp_point from the reader. If the caller passes an object, the fields are merged
    /// into it; otherwise a new instance is created. Field 1 is id, 2 is attacker and 3 is
    /// defender. Fields 4 to 7 are the attacker win, attacker lost, defender win and defender lost
    /// points. If a field number appears twice, the later value overwrites the earlier one, so the
    /// last occurrence wins.
    /// </summary>
    static db_pvp_point Read(db_pvp_point obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        // ReadFieldHeader returns the next field number, or zero or less at the end of the current
        // message, which ends the loop; fields are accepted in any order, not only ascending.
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            // The nested inequality tests work as a switch on the field number. Each level handles
            // one known number, and only a number outside 1 to 7 reaches the innermost extension
            // branch.
            if (num != 1)
            {
                if (num != 2)
                {
                    if (num != 3)
                    {
                        if (num != 4)
                        {
                            if (num != 5)
                            {
                                if (num != 6)
                                {
                                    if (num != 7)
                                    {
                                        // Unknown field: the object must exist before the raw
                                        // bytes can be kept on it, so it is created here exactly
                                        // as in every known-field branch.
                                        if (obj == null)
                                        {
                                            obj = new db_pvp_point();
                                            // NoteObject registers the new instance with the
                                            // reader right after construction and before any
                                            // member is set; the same create-and-register pair
                                            // repeats in every branch below, so whichever field
                                            // arrives first triggers it.
                                            ProtoBuf.ProtoReader.NoteObject(obj, reader);
                                        }
                                        // The unrecognised field is stored on obj rather than
                                        // dropped, so a later Write can emit it again with
                                        // ProtoWriter.AppendExtensionData.
                                        reader.AppendExtensionData(obj);
                                        continue;
                                    }
                                    if (obj == null)
                                    {
                                        obj = new db_pvp_point();
                                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                                    }
                                    // Hint makes the reader decode the varint as zigzag, matching
                                    // a writer that used SignedVariant. Without it, a stored -1,
                                    // which zigzag encodes as 1, would be read back as 1.
                                    reader.Hint(ProtoBuf.WireType.SignedVariant);
                                    obj.point_defender_lost = reader.ReadInt32();
                                    continue;
                                }
                                if (obj == null)
                                {
                                    obj = new db_pvp_point();
                                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                                }
                                reader.Hint(ProtoBuf.WireType.SignedVariant);
                                obj.point_defender_win = reader.ReadInt32();
                                continue;
                            }
                            if (obj == null)
                            {
                                obj = new db_pvp_point();
                                ProtoBuf.ProtoReader.NoteObject(obj, reader);
                            }
                            reader.Hint(ProtoBuf.WireType.SignedVariant);
                            obj.point_attacker_lost = reader.ReadInt32();
                            continue;
                        }
                        if (obj == null)
                        {
                            obj = new db_pvp_point();
                            ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        reader.Hint(ProtoBuf.WireType.SignedVariant);
                        obj.point_attacker_win = reader.ReadInt32();
                        continue;
                    }
                    if (obj == null)
                    {
                        obj = new db_pvp_point();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    // defender is unsigned and read as a plain varint with no hint, so it decodes
                    // directly without the zigzag step.
                    obj.defender = reader.ReadUInt32();
                    continue;
                }
                if (obj == null)
                {
                    obj = new db_pvp_point();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                // attacker, field 2, is also a plain unsigned varint, like defender.
                obj.attacker = reader.ReadUInt32();
                continue;
            }
            if (obj == null)
            {
                obj = new db_pvp_point();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
            }
            // Field 1, the id, is signed and zigzag-encoded like the four point fields, so it
            // needs the same hint before ReadInt32.
            reader.Hint(ProtoBuf.WireType.SignedVariant);
            obj.id = reader.ReadInt32();
        }
        // An empty message never enters the loop body, so an instance is made here. The caller
        // therefore always receives a non-null object, with no member assigned by this call.
        if (obj == null)
        {
            obj = new db_pvp_point();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }




    /// <summary>
    /// Writes a db_quest as fields 1 to 17 in ascending order, each with its header first. Any
    /// field holding its default is left out: zero numbers, false, and null or empty strings. obj
    /// must not be null, because GetType is called on it before anything else. Read(db_quest)
    /// decodes each number with the same wire type used here.
    /// </summary>
    static void Write(db_quest obj, ProtoBuf.ProtoWriter writer)
    {
        // Only the exact db_quest type passes. A derived instance would have only these seventeen
        // members written, so the mismatch is handed to ThrowUnexpectedSubtype with both types.
        if (obj.GetType() != typeof(db_quest))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(db_quest), obj.GetType());
        }
        // Every field follows the same pattern: copy the member into a local once, test it against
        // its default, and only then write the header and value. A zero id therefore produces no
        // bytes at all.
        uint id;
        if ((id = obj.id) != 0u)
        {
            // Unsigned members use WireType.Variant with WriteUInt32, a plain varint with no
            // zigzag step. For example, id 300 becomes the two bytes 0xAC 0x02.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(id, writer);
        }
        uint questType;
        if ((questType = obj.idquest_type) != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            // idquest_type, field 2, uses the same unsigned varint layout as id.
            ProtoBuf.ProtoWriter.WriteUInt32(questType, writer);
        }
        uint refreshType;
        if ((refreshType = obj.refresh_type) != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            // refresh_type, field 3, is an unsigned varint, read back by the field 3 branch of
            // Read(db_quest).
            ProtoBuf.ProtoWriter.WriteUInt32(refreshType, writer);
        }
        uint conditionType;
        if ((conditionType = obj.condition_type) != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
            // condition_type, field 4, is an unsigned varint like the fields before it.
            ProtoBuf.ProtoWriter.WriteUInt32(conditionType, writer);
        }
        int conditionParam0;
        if ((conditionParam0 = obj.condition_param0) != 0)
        {
            // The condition parameters are signed and use SignedVariant, a zigzag encoding that
            // maps -1 to 1 and 1 to 2. This keeps small negative values to one byte instead of the
            // ten bytes a plain negative varint needs. The reader must apply the matching Hint.
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.SignedVariant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(conditionParam0, writer);
        }
        int conditionParam1;
        if ((conditionParam1 = obj.condition_param1) != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.SignedVariant, writer);
            // condition_param1, field 6, uses the same zigzag encoding as condition_param0.
            ProtoBuf.ProtoWriter.WriteInt32(conditionParam1, writer);
        }
        int conditionParam2;
        if ((conditionParam2 = obj.condition_param2) != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.SignedVariant, writer);
            // condition_param2, field 7, completes the three zigzag-encoded condition parameters.
            ProtoBuf.ProtoWriter.WriteInt32(conditionParam2, writer);
        }
        string descCondition;
        if ((descCondition = obj.desc_condition) != null)
        {
            // Strings are tested twice, so null and the empty string are both skipped. A reader
            // cannot tell the two apart and leaves its member unchanged in either case.
            if (descCondition != "")
            {
                // WireType.String is the length-prefixed wire type: WriteString writes the UTF-8
                // byte length followed by the bytes.
                ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(descCondition, writer);
            }
        }
        string descMission;
        if ((descMission = obj.desc_mission) != null)
        {
            if (descMission != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, writer);
                // desc_mission, field 9, follows the same null-or-empty skip as desc_condition.
                ProtoBuf.ProtoWriter.WriteString(descMission, writer);
            }
        }
        string descDetail;
        if ((descDetail = obj.desc_detail) != null)
        {
            if (descDetail != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.String, writer);
                // desc_detail, field 10, is a length-prefixed string.
                ProtoBuf.ProtoWriter.WriteString(descDetail, writer);
            }
        }
        string name;
        if ((name = obj.name) != null)
        {
            if (name != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.String, writer);
                // name, field 11, is a length-prefixed string, left out when null or empty.
                ProtoBuf.ProtoWriter.WriteString(name, writer);
            }
        }
        string descPic;
        if ((descPic = obj.desc_pic) != null)
        {
            if (descPic != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.String, writer);
                // desc_pic, field 12, is the last of the five length-prefixed strings.
                ProtoBuf.ProtoWriter.WriteString(descPic, writer);
            }
        }
        int reqParam1;
        if ((reqParam1 = obj.req_param1) != 0)
        {
            // req_param1 and req_param2 are signed and written zigzag like the condition
            // parameters. A value of -5, for example, goes out as the varint 9.
            ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.SignedVariant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(reqParam1, writer);
        }
        int reqParam2;
        if ((reqParam2 = obj.req_param2) != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.SignedVariant, writer);
            // req_param2, field 14, must be read back with the SignedVariant hint, as req_param1
            // is.
            ProtoBuf.ProtoWriter.WriteInt32(reqParam2, writer);
        }
        uint reqType;
        if ((reqType = obj.req_type) != 0u)
        {
            // req_type is unsigned and goes out as a plain varint under field 15, after the two
            // signed request parameters.
            ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(reqType, writer);
        }
        bool active;
        // The bool is written only when true, as the varint 1. False is the default and sends
        // nothing, so Read never sees field 16 for an inactive quest and keeps whatever value its
        // target already holds.
        if ((active = obj.active))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteBoolean(active, writer);
        }
        uint version;
        if ((version = obj.version) != 0u)
        {
            // version, field 17, is the highest field number written for a quest.
            ProtoBuf.ProtoWriter.WriteFieldHeader(17, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(version, writer);
        }
        // Extension data captured by an earlier Read (fields this model has no member for) is
        // written after all known fields, so those fields survive a read-then-write round trip.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }




    /// <summary>
    /// Reads a db_quest into obj, or into a new instance when obj is null, accepting fields 1 to 17
    /// in any order. Fields absent from the stream keep whatever value the object already had,
    /// including those Write skipped because they held defaults. Passing an existing object
    /// therefore merges into it rather than resetting it.
    /// </summary>
    static db_quest Read(db_quest obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        // The loop ends when ReadFieldHeader returns zero or less, at the end of this message.
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            // The nested tests select the field by number, from 1 outward. Any number above 17, or
            // otherwise unmatched, falls through to the extension branch.
            if (num != 1)
            {
                if (num != 2)
                {
                    if (num != 3)
                    {
                        if (num != 4)
                        {
                            if (num != 5)
                            {
                                if (num != 6)
                                {
                                    if (num != 7)
                                    {
                                        if (num != 8)
                                        {
                                            if (num != 9)
                                            {
                                                if (num != 10)
                                                {
                                                    if (num != 11)
                                                    {
                                                        if (num != 12)
                                                        {
                                                            if (num != 13)
                                                            {
                                                                if (num != 14)
                                                                {
                                                                    if (num != 15)
                                                                    {
                                                                        if (num != 16)
                                                                        {
                                                                            if (num != 17)
                                                                            {
                                                                                if (obj == null)
                                                                                {
                                                                                    obj = new db_quest();
                                                                                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                                                                                }
                                                                                // An unknown field is kept on obj as extension data,
                                                                                // so Write(db_quest) can emit it again later.
                                                                                reader.AppendExtensionData(obj);
                                                                                continue;
                                                                            }
                                                                            if (obj == null)
                                                                            {
                                                                                obj = new db_quest();
                                                                                ProtoBuf.ProtoReader.NoteObject(obj, reader);
                                                                            }
                                                                            // version, field 17, is read as a plain unsigned
                                                                            // varint with no hint, matching WireType.Variant on
                                                                            // the write side.
                                                                            obj.version = reader.ReadUInt32();
                                                                            continue;
                                                                        }
                                                                        if (obj == null)
                                                                        {
                                                                            obj = new db_quest();
                                                                            ProtoBuf.ProtoReader.NoteObject(obj, reader);
                                                                        }
                                                                        // active, field 16, only appears when the writer's
                                                                        // flag was true; ReadBoolean turns the varint into
                                                                        // the bool.
                                                                        obj.active = reader.ReadBoolean();
                                                                        continue;
                                                                    }
                                                                    if (obj == null)
                                                                    {
                                                                        obj = new db_quest();
                                                                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                                                                    }
                                                                    // req_type, field 15, is unsigned and needs no hint.
                                                                    obj.req_type = reader.ReadUInt32();
                                                                    continue;
                                                                }
                                                                if (obj == null)
                                                                {
                                                                    obj = new db_quest();
                                                                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                                                                }
                                                                // req_param2 was written with SignedVariant, so the
                                                                // hint is needed to undo the zigzag step. Without
                                                                // it, the value -5 written as 9 would come back as
                                                                // 9.
                                                                reader.Hint(ProtoBuf.WireType.SignedVariant);
                                                                obj.req_param2 = reader.ReadInt32();
                                                                continue;
                                                            }
                                                            if (obj == null)
                                                            {
                                                                obj = new db_quest();
                                                                ProtoBuf.ProtoReader.NoteObject(obj, reader);
                                                            }
                                                            reader.Hint(ProtoBuf.WireType.SignedVariant);
                                                            // req_param1 uses the same zigzag decoding as
                                                            // req_param2.
                                                            obj.req_param1 = reader.ReadInt32();
                                                            continue;
                                                        }
                                                        if (obj == null)
                                                        {
                                                            obj = new db_quest();
                                                            ProtoBuf.ProtoReader.NoteObject(obj, reader);
                                                        }
                                                        // The string is assigned only when ReadString
                                                        // returns non-null; a non-null result, including
                                                        // empty text, replaces any earlier desc_pic.
                                                        string descPic = reader.ReadString();
                                                        if (descPic != null)
                                                        {
                                                            obj.desc_pic = descPic;
                                                        }
                                                        continue;
                                                    }
                                                    if (obj == null)
                                                    {
                                                        obj = new db_quest();
                                                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                                                    }
                                                    // name, field 11, is assigned under the same
                                                    // non-null rule as the other strings.
                                                    string name = reader.ReadString();
                                                    if (name != null)
                                                    {
                                                        obj.name = name;
                                                    }
                                                    continue;
                                                }
                                                if (obj == null)
                                                {
                                                    obj = new db_quest();
                                                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                                                }
                                                // desc_detail, field 10, is a length-prefixed
                                                // string, assigned only when non-null.
                                                string descDetail = reader.ReadString();
                                                if (descDetail != null)
                                                {
                                                    obj.desc_detail = descDetail;
                                                }
                                                continue;
                                            }
                                            if (obj == null)
                                            {
                                                obj = new db_quest();
                                                ProtoBuf.ProtoReader.NoteObject(obj, reader);
                                            }
                                            // desc_mission, field 9, follows the same non-null
                                            // assignment rule.
                                            string descMission = reader.ReadString();
                                            if (descMission != null)
                                            {
                                                obj.desc_mission = descMission;
                                            }
                                            continue;
                                        }
                                        if (obj == null)
                                        {
                                            obj = new db_quest();
                                            ProtoBuf.ProtoReader.NoteObject(obj, reader);
                                        }
                                        // desc_condition, field 8, is the first of the five string
                                        // fields.
                                        string descCondition = reader.ReadString();
                                        if (descCondition != null)
                                        {
                                            obj.desc_condition = descCondition;
                                        }
                                        continue;
                                    }
                                    if (obj == null)
                                    {
                                        obj = new db_quest();
                                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                                    }
                                    // The three condition parameters, fields 5 to 7, all need the
                                    // SignedVariant hint because Write(db_quest) zigzag-encodes
                                    // them.
                                    reader.Hint(ProtoBuf.WireType.SignedVariant);
                                    obj.condition_param2 = reader.ReadInt32();
                                    continue;
                                }
                                if (obj == null)
                                {
                                    obj = new db_quest();
                                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                                }
                                reader.Hint(ProtoBuf.WireType.SignedVariant);
                                // condition_param1, field 6, is decoded zigzag like its
                                // neighbours.
                                obj.condition_param1 = reader.ReadInt32();
                                continue;
                            }
                            if (obj == null)
                            {
                                obj = new db_quest();
                                ProtoBuf.ProtoReader.NoteObject(obj, reader);
                            }
                            // condition_param0, field 5, is decoded zigzag; -1 arrives as 1 and is
                            // restored to -1.
                            reader.Hint(ProtoBuf.WireType.SignedVariant);
                            obj.condition_param0 = reader.ReadInt32();
                            continue;
                        }
                        if (obj == null)
                        {
                            obj = new db_quest();
                            ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        // condition_type, field 4, is a plain unsigned varint.
                        obj.condition_type = reader.ReadUInt32();
                        continue;
                    }
                    if (obj == null)
                    {
                        obj = new db_quest();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    // refresh_type, field 3, is a plain unsigned varint.
                    obj.refresh_type = reader.ReadUInt32();
                    continue;
                }
                if (obj == null)
                {
                    obj = new db_quest();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                // idquest_type, field 2, is a plain unsigned varint.
                obj.idquest_type = reader.ReadUInt32();
                continue;
            }
            if (obj == null)
            {
                obj = new db_quest();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
            }
            // id, field 1, is unsigned here, unlike the signed id of db_pvp_point, so it is read
            // without a hint.
            obj.id = reader.ReadUInt32();
        }
        // An empty quest message still yields a fresh, registered instance, so callers never
        // receive null.
        if (obj == null)
        {
            obj = new db_quest();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }



    /// <summary>
    /// Writes a db_quest_condition_type in ascending field order. Field 1 is id as an unsigned
    /// varint and field 2 is auto_condition, written only when true. Fields 3 to 12 are strings,
    /// each skipped when null or empty. Read(db_quest_condition_type) maps the same numbers back
    /// onto the same members.
    /// </summary>
    static void Write(db_quest_condition_type obj, ProtoBuf.ProtoWriter writer)
    {
        // Only the exact type is written; a subtype is reported through ThrowUnexpectedSubtype,
        // and a null obj fails on GetType.
        if (obj.GetType() != typeof(db_quest_condition_type))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(db_quest_condition_type), obj.GetType());
        }
        uint id;
        if ((id = obj.id) != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(id, writer);
        }
        bool autoCondition;
        // A false auto_condition is the default and produces no bytes for field 2.
        if ((autoCondition = obj.auto_condition))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteBoolean(autoCondition, writer);
        }
        string name;
        if ((name = obj.name) != null)
        {
            if (name != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(name, writer);
            }
        }
        string traceUi;
        // trace_ui, field 4, is skipped when null or empty, like every string in this method.
        if ((traceUi = obj.trace_ui) != null)
        {
            if (traceUi != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(traceUi, writer);
            }
        }
        string param0Name;
        // Fields 5 to 10 are three name-and-type pairs, in the order param0, param1, param2. Each
        // string is tested on its own, so one half of a pair can be present on the wire without
        // the other.
        if ((param0Name = obj.param0_name) != null)
        {
            if (param0Name != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(param0Name, writer);
            }
        }
        string param0Type;
        if ((param0Type = obj.param0_type) != null)
        {
            if (param0Type != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(param0Type, writer);
            }
        }
        string param1Name;
        if ((param1Name = obj.param1_name) != null)
        {
            if (param1Name != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(param1Name, writer);
            }
        }
        string param1Type;
        if ((param1Type = obj.param1_type) != null)
        {
            if (param1Type != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(param1Type, writer);
            }
        }
        string param2Name;
        if ((param2Name = obj.param2_name) != null)
        {
            if (param2Name != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(param2Name, writer);
            }
        }
        string param2Type;
        if ((param2Type = obj.param2_type) != null)
        {
            if (param2Type != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(param2Type, writer);
            }
        }
        string conditionParamName;
        // condition_param_name and condition_param_type take fields 11 and 12, the last two known
        // fields.
        if ((conditionParamName = obj.condition_param_name) != null)
        {
            if (conditionParamName != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(conditionParamName, writer);
            }
        }
        string conditionParamType;
        if ((conditionParamType = obj.condition_param_type) != null)
        {
            if (conditionParamType != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(conditionParamType, writer);
            }
        }
        // Any unknown fields kept from an earlier read are written after field 12.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }




    /// <summary>
    /// Reads a db_quest_condition_type into obj, or into a new instance, for fields 1 to 12 in any
    /// order. Absent or skipped fields leave the member unchanged, and an empty message still
    /// returns a registered instance.
    /// </summary>
    static db_quest_condition_type Read(db_quest_condition_type obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            // The nested tests dispatch on the field number. Numbers outside 1 to 12 reach the
            // extension branch instead of being rejected.
            if (num != 1)
            {
                if (num != 2)
                {
                    if (num != 3)
                    {
                        if (num != 4)
                        {
                            if (num != 5)
                            {
                                if (num != 6)
                                {
                                    if (num != 7)
                                    {
                                        if (num != 8)
                                        {
                                            if (num != 9)
                                            {
                                                if (num != 10)
                                                {
                                                    if (num != 11)
                                                    {
                                                        if (num != 12)
                                                        {
                                                            if (obj == null)
                                                            {
                                                                obj = new db_quest_condition_type();
                                                                ProtoBuf.ProtoReader.NoteObject(obj, reader);
                                                            }
                                                            // The unrecognised field is stored on the object for
                                                            // a later Write.
                                                            reader.AppendExtensionData(obj);
                                                            continue;
                                                        }
                                                        if (obj == null)
                                                        {
                                                            obj = new db_quest_condition_type();
                                                            ProtoBuf.ProtoReader.NoteObject(obj, reader);
                                                        }
                                                        // Each string field is assigned only when ReadString
                                                        // returns non-null, so a null keeps the previous
                                                        // value.
                                                        string conditionParamType = reader.ReadString();
                                                        if (conditionParamType != null)
                                                        {
                                                            obj.condition_param_type = conditionParamType;
                                                        }
                                                        continue;
                                                    }
                                                    if (obj == null)
                                                    {
                                                        obj = new db_quest_condition_type();
                                                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                                                    }
                                                    string conditionParamName = reader.ReadString();
                                                    if (conditionParamName != null)
                                                    {
                                                        obj.condition_param_name = conditionParamName;
                                                    }
                                                    continue;
                                                }
                                                if (obj == null)
                                                {
                                                    obj = new db_quest_condition_type();
                                                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                                                }
                                                string param2Type = reader.ReadString();
                                                if (param2Type != null)
                                                {
                                                    obj.param2_type = param2Type;
                                                }
                                                continue;
                                            }
                                            if (obj == null)
                                            {
                                                obj = new db_quest_condition_type();
                                                ProtoBuf.ProtoReader.NoteObject(obj, reader);
                                            }
                                            string param2Name = reader.ReadString();
                                            if (param2Name != null)
                                            {
                                                obj.param2_name = param2Name;
                                            }
                                            continue;
                                        }
                                        if (obj == null)
                                        {
                                            obj = new db_quest_condition_type();
                                            ProtoBuf.ProtoReader.NoteObject(obj, reader);
                                        }
                                        string param1Type = reader.ReadString();
                                        if (param1Type != null)
                                        {
                                            obj.param1_type = param1Type;
                                        }
                                        continue;
                                    }
                                    if (obj == null)
                                    {
                                        obj = new db_quest_condition_type();
                                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                                    }
                                    string param1Name = reader.ReadString();
                                    if (param1Name != null)
                                    {
                                        obj.param1_name = param1Name;
                                    }
                                    continue;
                                }
                                if (obj == null)
                                {
                                    obj = new db_quest_condition_type();
                                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                                }
                                string param0Type = reader.ReadString();
                                if (param0Type != null)
                                {
                                    obj.param0_type = param0Type;
                                }
                                continue;
                            }
                            if (obj == null)
                            {
                                obj = new db_quest_condition_type();
                                ProtoBuf.ProtoReader.NoteObject(obj, reader);
                            }
                            // param0_name, field 5, starts the three name-and-type pairs; each
                            // string is stored on its own.
                            string param0Name = reader.ReadString();
                            if (param0Name != null)
                            {
                                obj.param0_name = param0Name;
                            }
                            continue;
                        }
                        if (obj == null)
                        {
                            obj = new db_quest_condition_type();
                            ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        // trace_ui, field 4, follows the same non-null assignment rule.
                        string traceUi = reader.ReadString();
                        if (traceUi != null)
                        {
                            obj.trace_ui = traceUi;
                        }
                        continue;
                    }
                    if (obj == null)
                    {
                        obj = new db_quest_condition_type();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    string name = reader.ReadString();
                    if (name != null)
                    {
                        obj.name = name;
                    }
                    continue;
                }
                if (obj == null)
                {
                    obj = new db_quest_condition_type();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                // auto_condition, field 2, arrives only when the writer's value was true.
                obj.auto_condition = reader.ReadBoolean();
                continue;
            }
            if (obj == null)
            {
                obj = new db_quest_condition_type();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
            }
            // id, field 1, is an unsigned plain varint.
            obj.id = reader.ReadUInt32();
        }
        // Reached with obj still null only when the message held no fields at all.
        if (obj == null)
        {
            obj = new db_quest_condition_type();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }



    /// <summary>
    /// Writes a db_quest_refresh_type. Fields 1 (id) and 2 (idquest_refresh_type) are unsigned
    /// varints, and fields 3 to 5 are strings. Fields 6 to 8 (refresh_mday, refresh_hour,
    /// refresh_minute) are zigzag signed varints, and field 9 (refresh_condition) is a bool. Each
    /// field is omitted at its default. A reader of this layout needs a SignedVariant hint for
    /// fields 6 to 8.
    /// </summary>
    static void Write(db_quest_refresh_type obj, ProtoBuf.ProtoWriter writer)
    {
        // The exact-type check guards the fixed layout, as in the other Write methods.
        if (obj.GetType() != typeof(db_quest_refresh_type))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(db_quest_refresh_type), obj.GetType());
        }
        uint id;
        if ((id = obj.id) != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(id, writer);
        }
        uint refreshTypeId;
        // idquest_refresh_type, field 2, is skipped when zero, like id.
        if ((refreshTypeId = obj.idquest_refresh_type) != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(refreshTypeId, writer);
        }
        string name;
        if ((name = obj.name) != null)
        {
            if (name != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(name, writer);
            }
        }
        string refreshTimeType;
        // refresh_time_type and refresh_wday are length-prefixed strings, written only when
        // non-null and non-empty.
        if ((refreshTimeType = obj.refresh_time_type) != null)
        {
            if (refreshTimeType != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(refreshTimeType, writer);
            }
        }
        string refreshWday;
        if ((refreshWday = obj.refresh_wday) != null)
        {
            if (refreshWday != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(refreshWday, writer);
            }
        }
        int refreshMday;
        // The day, hour and minute are signed and zigzag-encoded, so a value such as -1 still
        // takes one byte.
        if ((refreshMday = obj.refresh_mday) != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.SignedVariant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(refreshMday, writer);
        }
        int refreshHour;
        // A refresh_hour of 0 equals the default and is not sent, so a reader sees no field 7 and
        // keeps its own value. On the wire, zero and absent cannot be told apart.
        if ((refreshHour = obj.refresh_hour) != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.SignedVariant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(refreshHour, writer);
        }
        int refreshMinute;
        if ((refreshMinute = obj.refresh_minute) != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.SignedVariant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(refreshMinute, writer);
        }
        bool refreshCondition;
        // refresh_condition goes out as field 9 only when true.
        if ((refreshCondition = obj.refresh_condition))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteBoolean(refreshCondition, writer);
        }
        // Unknown fields captured on the object are written after field 9.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
}
