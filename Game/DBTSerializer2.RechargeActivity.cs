/*
 * Hand-written protobuf-net serializers for several server-to-client data records: a quiz answer,
 * a quote, a rank template, recharge-activity rewards and register awards. Each Write method first
 * rejects subclasses, then emits only the non-default fields in ascending field-number order, then
 * appends any retained unknown fields. Each Read method loops over field headers until the reader
 * reports the end of the message. It creates the target object lazily if none was passed in,
 * assigns each known tag and stores unknown tags as extension data. The field numbers and wire
 * types in a type's Write and Read must stay identical, or round-trips silently corrupt values.
 */
using System;
using ProtoBuf.Meta;

public sealed partial class DBTSerializer2 : TypeModel {
    /// <summary>
    /// Decodes one db_quiz_rightanswer, merging into obj when the caller supplies one and otherwise
    /// building a fresh instance. Tags may arrive in any order, and a tag repeated in the stream
    /// simply overwrites the earlier value, so the last occurrence wins. The result is never null:
    /// even a message with no fields yields a default-constructed instance.
    /// </summary>
    private static game.net.data.StoC.db_quiz_rightanswer Read(game.net.data.StoC.db_quiz_rightanswer obj, ProtoBuf.ProtoReader reader) {
        int tag;
        // ReadFieldHeader returns 0 once the current message is exhausted, which ends the loop;
        // any positive value is the field number that the switch below dispatches on.
        while((tag = reader.ReadFieldHeader()) > 0) {
            switch(tag) {
                case 1:
                    // The instance is created only when the first field arrives, so a
                    // caller-supplied object is reused and its untouched fields keep their current
                    // values.
                    if(obj==null) {
                        var newObj = new game.net.data.StoC.db_quiz_rightanswer();
                        // The new instance is registered with the reader before any field is
                        // assigned, so that reader-side object tracking refers to this same
                        // instance.
                        ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    // Field 1 is an unsigned plain varint with no zigzag step, so id 300 arrives
                    // as the two bytes 0xAC 0x02.
                    obj.id = reader.ReadUInt32();
                    break;
                case 2:
                    if(obj==null) {
                        var newObj = new game.net.data.StoC.db_quiz_rightanswer();
                        ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    // correctTarget is only another name for obj; the assignment goes to the same
                    // instance.
                    var correctTarget = obj;
                    // The hint makes ReadInt32 undo zigzag encoding, so the byte 0x03 decodes to
                    // -2 rather than 3. A writer for field 2 that used a plain Variant would be
                    // misread here.
                    reader.Hint(ProtoBuf.WireType.SignedVariant);
                    correctTarget.correct = reader.ReadInt32();
                    break;
                default:
                    // Unknown tags still force the instance into existence, because their raw
                    // bytes have to be stored somewhere.
                    if(obj==null) {
                        var newObj = new game.net.data.StoC.db_quiz_rightanswer();
                        ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    // The unrecognised field is kept as extension data on obj, so a matching Write
                    // can emit it again and newer fields survive a read/write round trip.
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        // This branch runs only when the message carried no fields at all and no object was passed
        // in; it returns an all-default instance instead of null.
        if(obj == null) {
            var newObj = new global::game.net.data.StoC.db_quiz_rightanswer();
            ProtoBuf.ProtoReader.NoteObject(newObj, reader);
            obj = newObj;
        }
        return obj;
    }
    /// <summary>
    /// Encodes a db_quote as fields 1 and 2, both unsigned plain varints, followed by any retained
    /// extension data. Read(db_quote, ...) below decodes exactly this layout.
    /// </summary>
    private static void Write(global::game.net.data.StoC.db_quote obj, ProtoBuf.ProtoWriter writer) {
        // An exact type comparison, not an is-check: this writer knows only db_quote's own fields,
        // so a subclass instance is rejected rather than written with its extra members lost.
        if((object)obj.GetType() != (object)typeof(global::game.net.data.StoC.db_quote)) {
            ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.db_quote), obj.GetType());
        }
        uint id = obj.id;
        // Zero is the reader's default, so it is left off the wire entirely; a quote with id 0 and
        // idtext 0 serialises to no bytes apart from any extension data.
        if(id!=0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            // For id 300 this writes header byte 0x08 (field 1, varint) followed by 0xAC 0x02.
            ProtoBuf.ProtoWriter.WriteUInt32(id, writer);
        }
        uint idtext = obj.idtext;
        if(idtext!=0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(idtext, writer);
        }
        // This runs after the known fields, so unknown fields captured by an earlier Read are
        // re-emitted after them.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Decodes a db_quote with the same lazy-creation, last-value-wins and unknown-field rules as
    /// the quiz answer reader above. Both fields are unsigned, so neither case needs a zigzag hint.
    /// </summary>
    private static global::game.net.data.StoC.db_quote Read(global::game.net.data.StoC.db_quote obj, ProtoBuf.ProtoReader reader) {
        for(int tag; (tag=reader.ReadFieldHeader())>0;) {
            switch(tag) {
                case 1:
                    if(obj==null) {
                        var newObj = new global::game.net.data.StoC.db_quote();
                        ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    obj.id = reader.ReadUInt32();
                    break;
                case 2:
                    if(obj==null) {
                        var newObj = new global::game.net.data.StoC.db_quote();
                        ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    // idtext is read as a plain unsigned varint, matching the Variant wire type
                    // its writer uses for field 2.
                    obj.idtext = reader.ReadUInt32();
                    break;
                default:
                    if(obj==null) {
                        var newObj = new global::game.net.data.StoC.db_quote();
                        ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if(obj==null) {
            var newObj = new global::game.net.data.StoC.db_quote();
            ProtoBuf.ProtoReader.NoteObject(newObj, reader);
            obj = newObj;
        }
        return obj;
    }
    /// <summary>
    /// Encodes a db_rank_template as up to eight fields. Field 2 is a length-prefixed string,
    /// fields 3 to 7 are zigzag-encoded signed integers and fields 1 and 8 are unsigned plain
    /// varints. Each field with its default value is skipped.
    /// </summary>
    private static void Write(global::game.net.data.StoC.db_rank_template obj, ProtoBuf.ProtoWriter writer) {
        if((object)obj.GetType() != (object)typeof(global::game.net.data.StoC.db_rank_template)) {
            ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.db_rank_template), obj.GetType());
        }
        uint id = obj.id;
        if(id!=0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(id, writer);
        }
        string name = obj.name;
        // Both null and the empty string count as absent, so neither writes anything; a reader
        // then leaves name unchanged, which keeps null on a fresh object.
        if(name!=null && name != "") {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(name, writer);
        }
        int fameRequirement = obj.fame_requirement;
        if(fameRequirement!=0) {
            // SignedVariant uses zigzag, so small negative values stay short: a fame_requirement
            // of -3 becomes header 0x18 (field 3, varint) followed by the single byte 0x05.
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.SignedVariant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(fameRequirement, writer);
        }
        int salary = obj.salary;
        // salary follows the same rule: 0 is omitted, and any other value, positive or negative,
        // is zigzag-encoded under field 4.
        if(salary!=0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.SignedVariant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(salary, writer);
        }
        int topRequirement = obj.top_requirement;
        if(topRequirement!=0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.SignedVariant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(topRequirement, writer);
        }
        int damageBonus = obj.damage_bonus;
        if(damageBonus!=0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.SignedVariant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(damageBonus, writer);
        }
        int protectionBonus = obj.protection_bonus;
        if(protectionBonus!=0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.SignedVariant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(protectionBonus, writer);
        }
        // max_count is unsigned and goes out as a plain varint, unlike the signed fields before
        // it; its Read case likewise reads it without a hint.
        uint maxCount = obj.max_count;
        if(maxCount!=0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(maxCount, writer);
        }
        // Extension data comes last, after field 8, whatever field numbers it carries.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Decodes a db_rank_template, mirroring the writer above field by field. Each signed field is
    /// hinted as SignedVariant before reading, and the string field is assigned only when the
    /// reader returns a value.
    /// </summary>
    private static global::game.net.data.StoC.db_rank_template Read(global::game.net.data.StoC.db_rank_template obj, ProtoBuf.ProtoReader reader) {
        for(int tag; (tag=reader.ReadFieldHeader())>0;) {
            switch(tag) {
                case 1:
                    if(obj==null) {
                        var newObj = new global::game.net.data.StoC.db_rank_template();
                        ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    obj.id = reader.ReadUInt32();
                    break;
                case 2:
                    if(obj==null) {
                        var newObj = new global::game.net.data.StoC.db_rank_template();
                        ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    var nameTarget = obj;
                    // An empty string on the wire decodes to "" and is stored. Only a null result
                    // leaves the existing name in place.
                    var name = reader.ReadString();
                    if(name!=null) {
                        nameTarget.name = name;
                    }
                    break;
                case 3:
                    if(obj==null) {
                        var newObj = new global::game.net.data.StoC.db_rank_template();
                        ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    var fameTarget = obj;
                    // The hint must match the writer's SignedVariant for field 3; without it, a
                    // written -3 (byte 0x05) would be read back as 5.
                    reader.Hint(ProtoBuf.WireType.SignedVariant);
                    fameTarget.fame_requirement = reader.ReadInt32();
                    break;
                case 4:
                    if(obj==null) {
                        var newObj = new global::game.net.data.StoC.db_rank_template();
                        ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    var salaryTarget = obj;
                    // salary uses the same zigzag hint as the other signed fields 3 to 7.
                    reader.Hint(ProtoBuf.WireType.SignedVariant);
                    salaryTarget.salary = reader.ReadInt32();
                    break;
                case 5:
                    if(obj==null) {
                        var newObj = new global::game.net.data.StoC.db_rank_template();
                        ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    var topTarget = obj;
                    reader.Hint(ProtoBuf.WireType.SignedVariant);
                    topTarget.top_requirement = reader.ReadInt32();
                    break;
                case 6:
                    if(obj==null) {
                        var newObj = new global::game.net.data.StoC.db_rank_template();
                        ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    var damageTarget = obj;
                    reader.Hint(ProtoBuf.WireType.SignedVariant);
                    damageTarget.damage_bonus = reader.ReadInt32();
                    break;
                case 7:
                    if(obj==null) {
                        var newObj = new global::game.net.data.StoC.db_rank_template();
                        ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    var protectionTarget = obj;
                    reader.Hint(ProtoBuf.WireType.SignedVariant);
                    protectionTarget.protection_bonus = reader.ReadInt32();
                    break;
                case 8:
                    if(obj==null) {
                        var newObj = new global::game.net.data.StoC.db_rank_template();
                        ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    // Field 8 is unsigned and read without a hint, matching the Variant the writer
                    // uses for max_count.
                    obj.max_count = reader.ReadUInt32();
                    break;
                default:
                    if(obj==null) {
                        var newObj = new global::game.net.data.StoC.db_rank_template();
                        ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    // Any tag other than 1 to 8 is preserved as extension data rather than
                    // dropped.
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if(obj==null) {
            var newObj = new global::game.net.data.StoC.db_rank_template();
            ProtoBuf.ProtoReader.NoteObject(newObj, reader);
            obj = newObj;
        }
        return obj;
    }
    /// <summary>
    /// Encodes a db_recharge_activity_gold as three zigzag-encoded signed fields. Here id is a
    /// signed int written as SignedVariant, unlike the unsigned id in db_quote and
    /// db_rank_template, so the encodings of the types differ.
    /// </summary>
    private static void Write(global::game.net.data.StoC.db_recharge_activity_gold obj, ProtoBuf.ProtoWriter writer) {
        if((object)obj.GetType() != (object)typeof(global::game.net.data.StoC.db_recharge_activity_gold)) {
            ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.db_recharge_activity_gold), obj.GetType());
        }
        int id = obj.id;
        if(id!=0) {
            // For id 1 this writes header 0x08 and the zigzag byte 0x02; an id of -1 becomes 0x01.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.SignedVariant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(id, writer);
        }
        int requirement = obj.requirement;
        // requirement and bonus follow the same rule: a 0 value is omitted, and any other value is
        // zigzag-encoded under its field number.
        if(requirement!=0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.SignedVariant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(requirement, writer);
        }
        int bonus = obj.bonus;
        if(bonus!=0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.SignedVariant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(bonus, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Decodes a db_recharge_activity_gold. All three known fields are signed, so each read is
    /// preceded by a SignedVariant hint that matches the writer above.
    /// </summary>
    private static global::game.net.data.StoC.db_recharge_activity_gold Read(global::game.net.data.StoC.db_recharge_activity_gold obj, ProtoBuf.ProtoReader reader) {
        for(int tag; (tag=reader.ReadFieldHeader())>0;) {
            switch(tag) {
                case 1:
                    if(obj==null) {
                        var newObj = new global::game.net.data.StoC.db_recharge_activity_gold();
                        ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    var idTarget = obj;
                    // Without this hint the zigzag byte 0x02 written for id 1 would be read as 2.
                    reader.Hint(ProtoBuf.WireType.SignedVariant);
                    idTarget.id = reader.ReadInt32();
                    break;
                case 2:
                    if(obj==null) {
                        var newObj = new global::game.net.data.StoC.db_recharge_activity_gold();
                        ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    var requirementTarget = obj;
                    reader.Hint(ProtoBuf.WireType.SignedVariant);
                    requirementTarget.requirement = reader.ReadInt32();
                    break;
                case 3:
                    if(obj==null) {
                        var newObj = new global::game.net.data.StoC.db_recharge_activity_gold();
                        ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    var bonusTarget = obj;
                    reader.Hint(ProtoBuf.WireType.SignedVariant);
                    bonusTarget.bonus = reader.ReadInt32();
                    break;
                default:
                    if(obj==null) {
                        var newObj = new global::game.net.data.StoC.db_recharge_activity_gold();
                        ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    // Unknown tags are kept so that a Write of the same object carries them
                    // forward.
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if(obj==null) {
            var newObj = new global::game.net.data.StoC.db_recharge_activity_gold();
            ProtoBuf.ProtoReader.NoteObject(newObj, reader);
            obj = newObj;
        }
        return obj;
    }
    /// <summary>
    /// Encodes a db_recharge_activity_item as six zigzag-encoded signed fields numbered 1 to 6. Its
    /// layout is identical to db_recharge_activity_single, so a byte stream from one type decodes
    /// field for field as the other.
    /// </summary>
    private static void Write(global::game.net.data.StoC.db_recharge_activity_item obj, ProtoBuf.ProtoWriter writer) {
        if((object)obj.GetType() != (object)typeof(global::game.net.data.StoC.db_recharge_activity_item)) {
            ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.db_recharge_activity_item), obj.GetType());
        }
        int id = obj.id;
        if(id!=0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.SignedVariant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(id, writer);
        }
        // idchest is field 2 here; db_register_award_template has no such field and numbers its
        // fields differently.
        int idchest = obj.idchest;
        if(idchest!=0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.SignedVariant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(idchest, writer);
        }
        int requirement = obj.requirement;
        if(requirement!=0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.SignedVariant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(requirement, writer);
        }
        // treasure_type is a signed int sent as SignedVariant in this type, whereas
        // db_register_award_template writes its treasure_type as an unsigned plain varint. The
        // same value therefore encodes differently in the two types.
        int treasureType = obj.treasure_type;
        if(treasureType!=0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.SignedVariant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(treasureType, writer);
        }
        // param0 and param1 are fields 5 and 6 in this type but fields 3 and 4 in
        // db_register_award_template.
        int param0 = obj.param0;
        if(param0!=0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.SignedVariant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(param0, writer);
        }
        int param1 = obj.param1;
        if(param1!=0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.SignedVariant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(param1, writer);
        }
        // As in the other writers, retained unknown fields go out after all known ones.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Decodes a db_recharge_activity_item. Fields 1 to 6 are each hinted as SignedVariant before
    /// ReadInt32, matching the writer; a repeated tag keeps its last value.
    /// </summary>
    private static global::game.net.data.StoC.db_recharge_activity_item Read(global::game.net.data.StoC.db_recharge_activity_item obj, ProtoBuf.ProtoReader reader) {
        for(int tag; (tag=reader.ReadFieldHeader())>0;) {
            switch(tag) {
                case 1:
                    if(obj==null) {
                        var newObj = new global::game.net.data.StoC.db_recharge_activity_item();
                        ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    var idTarget = obj;
                    reader.Hint(ProtoBuf.WireType.SignedVariant);
                    idTarget.id = reader.ReadInt32();
                    break;
                case 2:
                    if(obj==null) {
                        var newObj = new global::game.net.data.StoC.db_recharge_activity_item();
                        ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    var chestTarget = obj;
                    reader.Hint(ProtoBuf.WireType.SignedVariant);
                    chestTarget.idchest = reader.ReadInt32();
                    break;
                case 3:
                    if(obj==null) {
                        var newObj = new global::game.net.data.StoC.db_recharge_activity_item();
                        ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    var requirementTarget = obj;
                    reader.Hint(ProtoBuf.WireType.SignedVariant);
                    requirementTarget.requirement = reader.ReadInt32();
                    break;
                case 4:
                    if(obj==null) {
                        var newObj = new global::game.net.data.StoC.db_recharge_activity_item();
                        ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    var treasureTarget = obj;
                    reader.Hint(ProtoBuf.WireType.SignedVariant);
                    // A treasure_type written as -2 arrives as the byte 0x03 and is restored to -2
                    // only because of the preceding hint.
                    treasureTarget.treasure_type = reader.ReadInt32();
                    break;
                case 5:
                    if(obj==null) {
                        var newObj = new global::game.net.data.StoC.db_recharge_activity_item();
                        ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    var param0Target = obj;
                    reader.Hint(ProtoBuf.WireType.SignedVariant);
                    param0Target.param0 = reader.ReadInt32();
                    break;
                case 6:
                    if(obj==null) {
                        var newObj = new global::game.net.data.StoC.db_recharge_activity_item();
                        ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    var param1Target = obj;
                    reader.Hint(ProtoBuf.WireType.SignedVariant);
                    param1Target.param1 = reader.ReadInt32();
                    break;
                default:
                    // Even an unknown first tag creates the instance, so the extension data has an
                    // owner.
                    if(obj==null) {
                        var newObj = new global::game.net.data.StoC.db_recharge_activity_item();
                        ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if(obj==null) {
            var newObj = new global::game.net.data.StoC.db_recharge_activity_item();
            ProtoBuf.ProtoReader.NoteObject(newObj, reader);
            obj = newObj;
        }
        return obj;
    }
    /// <summary>
    /// Encodes a db_recharge_activity_single with the same six signed, zigzag-encoded fields and
    /// numbering as db_recharge_activity_item. A change to one of these two layouts leaves them no
    /// longer interchangeable.
    /// </summary>
    private static void Write(global::game.net.data.StoC.db_recharge_activity_single obj, ProtoBuf.ProtoWriter writer) {
        if((object)obj.GetType() != (object)typeof(global::game.net.data.StoC.db_recharge_activity_single)) {
            ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.db_recharge_activity_single), obj.GetType());
        }
        int id = obj.id;
        if(id!=0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.SignedVariant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(id, writer);
        }
        // As with the other signed fields, idchest is omitted when 0 and otherwise zigzag-encoded,
        // so 5 becomes the byte 0x0A under header 0x10.
        int idchest = obj.idchest;
        if(idchest!=0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.SignedVariant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(idchest, writer);
        }
        int requirement = obj.requirement;
        if(requirement!=0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.SignedVariant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(requirement, writer);
        }
        int treasureType = obj.treasure_type;
        if(treasureType!=0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.SignedVariant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(treasureType, writer);
        }
        int param0 = obj.param0;
        if(param0!=0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.SignedVariant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(param0, writer);
        }
        int param1 = obj.param1;
        if(param1!=0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.SignedVariant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(param1, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Decodes a db_recharge_activity_single using the same six hinted signed reads as the item
    /// reader. The object is created lazily on the first field, or after the loop if the message
    /// was empty.
    /// </summary>
    private static global::game.net.data.StoC.db_recharge_activity_single Read(global::game.net.data.StoC.db_recharge_activity_single obj, ProtoBuf.ProtoReader reader) {
        for(int tag; (tag=reader.ReadFieldHeader())>0;) {
            switch(tag) {
                case 1:
                    if(obj==null) {
                        var newObj = new global::game.net.data.StoC.db_recharge_activity_single();
                        ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    var idTarget = obj;
                    reader.Hint(ProtoBuf.WireType.SignedVariant);
                    idTarget.id = reader.ReadInt32();
                    break;
                case 2:
                    if(obj==null) {
                        var newObj = new global::game.net.data.StoC.db_recharge_activity_single();
                        ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    var chestTarget = obj;
                    reader.Hint(ProtoBuf.WireType.SignedVariant);
                    chestTarget.idchest = reader.ReadInt32();
                    break;
                case 3:
                    if(obj==null) {
                        var newObj = new global::game.net.data.StoC.db_recharge_activity_single();
                        ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    var requirementTarget = obj;
                    reader.Hint(ProtoBuf.WireType.SignedVariant);
                    requirementTarget.requirement = reader.ReadInt32();
                    break;
                case 4:
                    if(obj==null) {
                        var newObj = new global::game.net.data.StoC.db_recharge_activity_single();
                        ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    var treasureTarget = obj;
                    reader.Hint(ProtoBuf.WireType.SignedVariant);
                    // treasure_type is signed in this type, so the hint is needed here as well.
                    treasureTarget.treasure_type = reader.ReadInt32();
                    break;
                case 5:
                    if(obj==null) {
                        var newObj = new global::game.net.data.StoC.db_recharge_activity_single();
                        ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    var param0Target = obj;
                    reader.Hint(ProtoBuf.WireType.SignedVariant);
                    param0Target.param0 = reader.ReadInt32();
                    break;
                case 6:
                    if(obj==null) {
                        var newObj = new global::game.net.data.StoC.db_recharge_activity_single();
                        ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    var param1Target = obj;
                    reader.Hint(ProtoBuf.WireType.SignedVariant);
                    param1Target.param1 = reader.ReadInt32();
                    break;
                default:
                    if(obj==null) {
                        var newObj = new global::game.net.data.StoC.db_recharge_activity_single();
                        ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        // Reached only for an empty message with no caller-supplied object; the result is then an
        // all-zero instance.
        if(obj==null) {
            var newObj = new global::game.net.data.StoC.db_recharge_activity_single();
            ProtoBuf.ProtoReader.NoteObject(newObj, reader);
            obj = newObj;
        }
        return obj;
    }
    /// <summary>
    /// Encodes a db_register_award as five signed fields, each zigzag-encoded and each omitted when
    /// it is 0. Read(db_register_award, ...) below mirrors this numbering: id, days,
    /// award_start_id, award_num, then startday.
    /// </summary>
    private static void Write(global::game.net.data.StoC.db_register_award obj, ProtoBuf.ProtoWriter writer) {
        if((object)obj.GetType() != (object)typeof(global::game.net.data.StoC.db_register_award)) {
            ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.db_register_award), obj.GetType());
        }
        int id = obj.id;
        if(id!=0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.SignedVariant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(id, writer);
        }
        int days = obj.days;
        if(days!=0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.SignedVariant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(days, writer);
        }
        // award_start_id is field 3 and award_num is field 4; the reader assigns these two tags to
        // the same members.
        int awardStartId = obj.award_start_id;
        if(awardStartId!=0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.SignedVariant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(awardStartId, writer);
        }
        int awardNum = obj.award_num;
        if(awardNum!=0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.SignedVariant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(awardNum, writer);
        }
        // startday is the last known field, number 5; anything after it comes from extension data.
        int startday = obj.startday;
        if(startday!=0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.SignedVariant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(startday, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Decodes a db_register_award. Every known field is signed, so each case hints SignedVariant
    /// before reading, and tags outside 1 to 5 are stored as extension data.
    /// </summary>
    private static global::game.net.data.StoC.db_register_award Read(global::game.net.data.StoC.db_register_award obj, ProtoBuf.ProtoReader reader) {
        for(int tag; (tag=reader.ReadFieldHeader())>0;) {
            switch(tag) {
                case 1:
                    if(obj==null) {
                        var newObj = new global::game.net.data.StoC.db_register_award();
                        ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    var idTarget = obj;
                    reader.Hint(ProtoBuf.WireType.SignedVariant);
                    idTarget.id = reader.ReadInt32();
                    break;
                case 2:
                    if(obj==null) {
                        var newObj = new global::game.net.data.StoC.db_register_award();
                        ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    var daysTarget = obj;
                    reader.Hint(ProtoBuf.WireType.SignedVariant);
                    daysTarget.days = reader.ReadInt32();
                    break;
                case 3:
                    if(obj==null) {
                        var newObj = new global::game.net.data.StoC.db_register_award();
                        ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    var startIdTarget = obj;
                    reader.Hint(ProtoBuf.WireType.SignedVariant);
                    // Field 3 feeds award_start_id and field 4 feeds award_num. Swapping these
                    // cases would exchange the two values without any error being raised.
                    startIdTarget.award_start_id = reader.ReadInt32();
                    break;
                case 4:
                    if(obj==null) {
                        var newObj = new global::game.net.data.StoC.db_register_award();
                        ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    var numTarget = obj;
                    reader.Hint(ProtoBuf.WireType.SignedVariant);
                    numTarget.award_num = reader.ReadInt32();
                    break;
                case 5:
                    if(obj==null) {
                        var newObj = new global::game.net.data.StoC.db_register_award();
                        ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    var startdayTarget = obj;
                    reader.Hint(ProtoBuf.WireType.SignedVariant);
                    // startday is decoded with the same zigzag hint as fields 1 to 4.
                    startdayTarget.startday = reader.ReadInt32();
                    break;
                default:
                    if(obj==null) {
                        var newObj = new global::game.net.data.StoC.db_register_award();
                        ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if(obj==null) {
            var newObj = new global::game.net.data.StoC.db_register_award();
            ProtoBuf.ProtoReader.NoteObject(newObj, reader);
            obj = newObj;
        }
        return obj;
    }
    /// <summary>
    /// Encodes a db_register_award_template. Its fields are numbered id 1, treasure_type 2, param0
    /// 3, param1 4 and requirement 5, so the same member names sit under different numbers than in
    /// the recharge activity types.
    /// </summary>
    private static void Write(global::game.net.data.StoC.db_register_award_template obj, ProtoBuf.ProtoWriter writer) {
        if((object)obj.GetType() != (object)typeof(global::game.net.data.StoC.db_register_award_template)) {
            ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.db_register_award_template), obj.GetType());
        }
        int id = obj.id;
        if(id!=0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.SignedVariant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(id, writer);
        }
        // treasure_type is unsigned in this type and goes out as a plain varint: 300 becomes 0xAC
        // 0x02 under header 0x10. A matching reader must read field 2 without a SignedVariant
        // hint.
        uint treasureType = obj.treasure_type;
        if(treasureType!=0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(treasureType, writer);
        }
        int param0 = obj.param0;
        // param0 and param1 are signed and zigzag-encoded, so -1 is written as the single byte
        // 0x01.
        if(param0!=0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.SignedVariant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(param0, writer);
        }
        int param1 = obj.param1;
        if(param1!=0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.SignedVariant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(param1, writer);
        }
        int requirement = obj.requirement;
        // requirement comes last here as field 5, although the recharge activity types number it 3
        // and the gold type numbers it 2.
        if(requirement!=0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.SignedVariant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(requirement, writer);
        }
        // Extension data captured when the template was read is written after field 5, which
        // preserves fields this code does not know.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
}
