/*
 * Converts several server-to-client message types and two result enums to and from the protobuf
 * wire format, using protobuf-net's ProtoWriter and ProtoReader inside a partial TypeModel. Each
 * message Write first rejects any object whose runtime type is not exactly the declared type. It
 * then emits fields in ascending field-number order, with some fields skipped when they hold
 * default values, and finishes by re-emitting any stored extension data. Each message Read loops
 * over field headers until the reader returns zero or less. It creates the target object on the
 * first field it sees, registers it with NoteObject, and keeps unknown fields as extension data.
 * The enum pairs map only the values 1 to 5 one-to-one and throw on anything else.
 */
#pragma warning disable CS1591, CS0612, CS3021

using global::System;

public sealed partial class PBSerializer3 : global::ProtoBuf.Meta.TypeModel {

    /// <summary>
    /// Writes all three RollSpec fields unconditionally, even when they are zero or false, so the
    /// receiver always gets fields 1 to 3. For example, spec_type 0, spec_addexp 5 and spec_crit
    /// false produce three headers with the varints 0, 5 and 0.
    /// </summary>
    private static void Write(global::game.net.data.StoC.SCSpiritGoldFruit_0x18a.RollSpec obj, global::ProtoBuf.ProtoWriter dest) {
        // Requires an exact type match, so a derived instance throws instead of being silently
        // written with only the base type's fields.
        if (obj.GetType() != typeof(global::game.net.data.StoC.SCSpiritGoldFruit_0x18a.RollSpec)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCSpiritGoldFruit_0x18a.RollSpec), obj.GetType());
    // Each value is read into a local before its header is written. The header (field number plus
    // Variant wire type) must come directly before the value it describes, or the stream cannot be
    // parsed.
    uint val_spec_type = obj.spec_type;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
    global::ProtoBuf.ProtoWriter.WriteUInt32(val_spec_type, dest);
    uint val_spec_addexp = obj.spec_addexp;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
    global::ProtoBuf.ProtoWriter.WriteUInt32(val_spec_addexp, dest);
    bool val_spec_crit = obj.spec_crit;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
    global::ProtoBuf.ProtoWriter.WriteBoolean(val_spec_crit, dest);
        // Writes any unknown fields captured by an earlier Read after the known ones, so a
        // read-then-write round trip keeps fields this code does not understand.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Merges into the obj passed in when it is non-null: fields present in the stream overwrite
    /// its members, and absent fields keep their current values. When obj is null, a new instance
    /// is created on demand.
    /// </summary>
    private static global::game.net.data.StoC.SCSpiritGoldFruit_0x18a.RollSpec Read(global::game.net.data.StoC.SCSpiritGoldFruit_0x18a.RollSpec obj, global::ProtoBuf.ProtoReader source) {
        int num;
        // ReadFieldHeader returns the next field number and returns zero or less when the message
        // ends, which stops the loop. A repeated field number is simply handled again, so the last
        // occurrence wins.
        while((num = source.ReadFieldHeader()) > 0) switch(num) {
            case 1: {
                // Creates the instance lazily on the first field of any number and registers it
                // with the reader through NoteObject before any member is assigned. Every case
                // repeats this guard because any field can arrive first.
                if(obj == null) {
                    obj = new global::game.net.data.StoC.SCSpiritGoldFruit_0x18a.RollSpec();
                    global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                }
                obj.spec_type = source.ReadUInt32();
                break;
            }
            case 2: {
                if(obj == null) {
                    obj = new global::game.net.data.StoC.SCSpiritGoldFruit_0x18a.RollSpec();
                    global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                }
                obj.spec_addexp = source.ReadUInt32();
                break;
            }
            case 3: {
                if(obj == null) {
                    obj = new global::game.net.data.StoC.SCSpiritGoldFruit_0x18a.RollSpec();
                    global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                }
                obj.spec_crit = source.ReadBoolean();
                break;
            }
            // Any field number other than 1 to 3 is handed to AppendExtensionData, which stores it
            // on obj rather than discarding it. This lets Write re-emit it later.
            default: {
                if(obj == null) {
                    obj = new global::game.net.data.StoC.SCSpiritGoldFruit_0x18a.RollSpec();
                    global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                }
                source.AppendExtensionData(obj);
                break;
            }
        }
        // If the stream held no fields and no obj was passed in, a fresh instance is still
        // returned, so Read never returns null.
        if(obj == null) {
            obj = new global::game.net.data.StoC.SCSpiritGoldFruit_0x18a.RollSpec();
            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }
    /// <summary>
    /// Writes BuildingInfo. id, level, money and point are always written. name is written only
    /// when non-null, and main_building_id only when non-zero.
    /// </summary>
    private static void Write(global::game.net.data.StoC.SCBuildingList_0x200.BuildingInfo obj, global::ProtoBuf.ProtoWriter dest) {
        if (obj.GetType() != typeof(global::game.net.data.StoC.SCBuildingList_0x200.BuildingInfo)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCBuildingList_0x200.BuildingInfo), obj.GetType());
    uint val_id = obj.id;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
    global::ProtoBuf.ProtoWriter.WriteUInt32(val_id, dest);
    string val_name = obj.name;
    // A null name is skipped entirely, but an empty string is still written as a zero-length
    // String field.
    if(val_name != null) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
        global::ProtoBuf.ProtoWriter.WriteString(val_name, dest);
    }
    uint val_level = obj.level;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
    global::ProtoBuf.ProtoWriter.WriteUInt32(val_level, dest);
    uint val_money = obj.money;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
    global::ProtoBuf.ProtoWriter.WriteUInt32(val_money, dest);
    uint val_point = obj.point;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
    global::ProtoBuf.ProtoWriter.WriteUInt32(val_point, dest);
    uint val_main_building_id = obj.main_building_id;
    // A zero main_building_id is left out of the stream. Read then leaves that member at whatever
    // the target instance already holds.
    if(val_main_building_id != default(uint)) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(val_main_building_id, dest);
    }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads BuildingInfo using the same lazy-create, merge-into-obj and extension-data rules as
    /// the other message readers here.
    /// </summary>
    private static global::game.net.data.StoC.SCBuildingList_0x200.BuildingInfo Read(global::game.net.data.StoC.SCBuildingList_0x200.BuildingInfo obj, global::ProtoBuf.ProtoReader source) {
        int num;
        while((num = source.ReadFieldHeader()) > 0) switch(num) {
            case 1: {
                if(obj == null) {
                    obj = new global::game.net.data.StoC.SCBuildingList_0x200.BuildingInfo();
                    global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                }
                obj.id = source.ReadUInt32();
                break;
            }
            case 2: {
                if(obj == null) {
                    obj = new global::game.net.data.StoC.SCBuildingList_0x200.BuildingInfo();
                    global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                }
                // The string is read into a local and assigned only when it is non-null. A null
                // result therefore leaves the existing name untouched instead of clearing it.
                global::game.net.data.StoC.SCBuildingList_0x200.BuildingInfo val_name = obj;
                string str_name = source.ReadString();
                if(str_name != null) {
                    val_name.name = str_name;
                }
                break;
            }
            case 3: {
                if(obj == null) {
                    obj = new global::game.net.data.StoC.SCBuildingList_0x200.BuildingInfo();
                    global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                }
                obj.level = source.ReadUInt32();
                break;
            }
            case 4: {
                if(obj == null) {
                    obj = new global::game.net.data.StoC.SCBuildingList_0x200.BuildingInfo();
                    global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                }
                obj.money = source.ReadUInt32();
                break;
            }
            case 5: {
                if(obj == null) {
                    obj = new global::game.net.data.StoC.SCBuildingList_0x200.BuildingInfo();
                    global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                }
                obj.point = source.ReadUInt32();
                break;
            }
            case 6: {
                if(obj == null) {
                    obj = new global::game.net.data.StoC.SCBuildingList_0x200.BuildingInfo();
                    global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                }
                // Field 6 is read whenever present, even though Write only emits it for non-zero
                // values. A sender that writes an explicit zero still overwrites the member with
                // 0.
                obj.main_building_id = source.ReadUInt32();
                break;
            }
            // Unrecognised field numbers (7 and above, or anything not handled above) are kept as
            // extension data on obj.
            default: {
                if(obj == null) {
                    obj = new global::game.net.data.StoC.SCBuildingList_0x200.BuildingInfo();
                    global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                }
                source.AppendExtensionData(obj);
                break;
            }
        }
        // An empty message yields a new BuildingInfo with its initial member values rather than
        // null.
        if(obj == null) {
            obj = new global::game.net.data.StoC.SCBuildingList_0x200.BuildingInfo();
            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }
    /// <summary>
    /// Writes every member of db_character_talent_army only when it is non-zero. An instance whose
    /// four fields are all zero therefore produces no field bytes except any extension data.
    /// </summary>
    private static void Write(global::game.net.data.StoC.db_character_talent_army obj, global::ProtoBuf.ProtoWriter dest) {
        if (obj.GetType() != typeof(global::game.net.data.StoC.db_character_talent_army)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.db_character_talent_army), obj.GetType());
    uint val_idcampaign = obj.idcampaign;
    // Omitting zero means the reader cannot tell a zero from an absent field. Both leave the
    // target member at its prior value.
    if(val_idcampaign != default(uint)) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(val_idcampaign, dest);
    }
    uint val_idtroop = obj.idtroop;
    if(val_idtroop != default(uint)) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(val_idtroop, dest);
    }
    uint val_location = obj.location;
    if(val_location != default(uint)) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(val_location, dest);
    }
    uint val_idarmy = obj.idarmy;
    if(val_idarmy != default(uint)) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(val_idarmy, dest);
    }
        // Extension data goes last, after field 4, just as in the other writers.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads the four uint fields by number. Because Write skips zeros, a missing field here is
    /// normal and leaves the member unchanged.
    /// </summary>
    private static global::game.net.data.StoC.db_character_talent_army Read(global::game.net.data.StoC.db_character_talent_army obj, global::ProtoBuf.ProtoReader source) {
        int num;
        // The loop ends at the end of the message. A talent-army record with every field zero
        // yields just a freshly created instance.
        while((num = source.ReadFieldHeader()) > 0) switch(num) {
            case 1: {
                if(obj == null) {
                    obj = new global::game.net.data.StoC.db_character_talent_army();
                    global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                }
                obj.idcampaign = source.ReadUInt32();
                break;
            }
            case 2: {
                if(obj == null) {
                    obj = new global::game.net.data.StoC.db_character_talent_army();
                    global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                }
                obj.idtroop = source.ReadUInt32();
                break;
            }
            case 3: {
                if(obj == null) {
                    obj = new global::game.net.data.StoC.db_character_talent_army();
                    global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                }
                obj.location = source.ReadUInt32();
                break;
            }
            case 4: {
                if(obj == null) {
                    obj = new global::game.net.data.StoC.db_character_talent_army();
                    global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                }
                obj.idarmy = source.ReadUInt32();
                break;
            }
            // Field numbers outside 1 to 4 are retained through AppendExtensionData so they
            // survive a later Write.
            default: {
                if(obj == null) {
                    obj = new global::game.net.data.StoC.db_character_talent_army();
                    global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                }
                source.AppendExtensionData(obj);
                break;
            }
        }
        // This guard covers a completely empty message, so callers always receive an instance.
        if(obj == null) {
            obj = new global::game.net.data.StoC.db_character_talent_army();
            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }
    /// <summary>
    /// Writes db_campaign_troop_report with fields 1 to 15. Numbers are skipped when zero, strings
    /// when null or empty, and the bool when false.
    /// </summary>
    private static void Write(global::game.net.data.StoC.db_campaign_troop_report obj, global::ProtoBuf.ProtoWriter dest) {
        if (obj.GetType() != typeof(global::game.net.data.StoC.db_campaign_troop_report)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.db_campaign_troop_report), obj.GetType());
    uint val_idcampaign = obj.idcampaign;
    if(val_idcampaign != default(uint)) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(val_idcampaign, dest);
    }
    uint val_idtroop = obj.idtroop;
    if(val_idtroop != default(uint)) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(val_idtroop, dest);
    }
    uint val_star_level = obj.star_level;
    if(val_star_level != default(uint)) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(val_star_level, dest);
    }
    string val_report_min_time = obj.report_min_time;
    // Both null and empty strings are omitted, so they look the same on the wire. After a round
    // trip into a new instance the member holds the type's initial value, not necessarily the
    // original null or "".
    if(val_report_min_time != null && val_report_min_time != "") {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
        global::ProtoBuf.ProtoWriter.WriteString(val_report_min_time, dest);
    }
    string val_report_last1 = obj.report_last1;
    if(val_report_last1 != null && val_report_last1 != "") {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
        global::ProtoBuf.ProtoWriter.WriteString(val_report_last1, dest);
    }
    string val_report_last2 = obj.report_last2;
    if(val_report_last2 != null && val_report_last2 != "") {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
        global::ProtoBuf.ProtoWriter.WriteString(val_report_last2, dest);
    }
    string val_report_last3 = obj.report_last3;
    if(val_report_last3 != null && val_report_last3 != "") {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, dest);
        global::ProtoBuf.ProtoWriter.WriteString(val_report_last3, dest);
    }
    // Fields 8 to 13 alternate a uint and a string for slots 0, 1 and 2. Slot 0 uses 8 and 9, slot
    // 1 uses 10 and 11, and slot 2 uses 12 and 13, and each half of a pair is skipped
    // independently.
    uint val_report_min_battle_score_score0 = obj.report_min_battle_score_score0;
    if(val_report_min_battle_score_score0 != default(uint)) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(val_report_min_battle_score_score0, dest);
    }
    string val_report_min_battle_score0 = obj.report_min_battle_score0;
    if(val_report_min_battle_score0 != null && val_report_min_battle_score0 != "") {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, dest);
        global::ProtoBuf.ProtoWriter.WriteString(val_report_min_battle_score0, dest);
    }
    uint val_report_min_battle_score_score1 = obj.report_min_battle_score_score1;
    if(val_report_min_battle_score_score1 != default(uint)) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(val_report_min_battle_score_score1, dest);
    }
    string val_report_min_battle_score1 = obj.report_min_battle_score1;
    if(val_report_min_battle_score1 != null && val_report_min_battle_score1 != "") {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.String, dest);
        global::ProtoBuf.ProtoWriter.WriteString(val_report_min_battle_score1, dest);
    }
    uint val_report_min_battle_score_score2 = obj.report_min_battle_score_score2;
    if(val_report_min_battle_score_score2 != default(uint)) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(val_report_min_battle_score_score2, dest);
    }
    string val_report_min_battle_score2 = obj.report_min_battle_score2;
    if(val_report_min_battle_score2 != null && val_report_min_battle_score2 != "") {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.String, dest);
        global::ProtoBuf.ProtoWriter.WriteString(val_report_min_battle_score2, dest);
    }
    // The bool is written only when true, so false is carried by absence.
    bool val_fk_bonus_get = obj.fk_bonus_get;
    if(val_fk_bonus_get != default(bool)) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteBoolean(val_fk_bonus_get, dest);
    }
    // Field 15 is the last numbered field written, right before the extension data.
    uint val_ZONEID = obj.ZONEID;
    if(val_ZONEID != default(uint)) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(val_ZONEID, dest);
    }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads db_campaign_troop_report. Each case sets one member and leaves all others as they are,
    /// so a partial message only updates the fields it contains.
    /// </summary>
    private static global::game.net.data.StoC.db_campaign_troop_report Read(global::game.net.data.StoC.db_campaign_troop_report obj, global::ProtoBuf.ProtoReader source) {
        int num;
        // Fields can arrive in any order. The switch dispatches on the number alone, not on the
        // position in the stream.
        while((num = source.ReadFieldHeader()) > 0) switch(num) {
            case 1: {
                if(obj == null) {
                    obj = new global::game.net.data.StoC.db_campaign_troop_report();
                    global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                }
                obj.idcampaign = source.ReadUInt32();
                break;
            }
            case 2: {
                if(obj == null) {
                    obj = new global::game.net.data.StoC.db_campaign_troop_report();
                    global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                }
                obj.idtroop = source.ReadUInt32();
                break;
            }
            case 3: {
                if(obj == null) {
                    obj = new global::game.net.data.StoC.db_campaign_troop_report();
                    global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                }
                obj.star_level = source.ReadUInt32();
                break;
            }
            case 4: {
                if(obj == null) {
                    obj = new global::game.net.data.StoC.db_campaign_troop_report();
                    global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                }
                // String cases assign through an alias of obj, and only when ReadString returns
                // non-null. Otherwise the existing value is kept.
                global::game.net.data.StoC.db_campaign_troop_report val_report_min_time = obj;
                string str_report_min_time = source.ReadString();
                if(str_report_min_time != null) {
                    val_report_min_time.report_min_time = str_report_min_time;
                }
                break;
            }
            case 5: {
                if(obj == null) {
                    obj = new global::game.net.data.StoC.db_campaign_troop_report();
                    global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                }
                global::game.net.data.StoC.db_campaign_troop_report val_report_last1 = obj;
                string str_report_last1 = source.ReadString();
                if(str_report_last1 != null) {
                    val_report_last1.report_last1 = str_report_last1;
                }
                break;
            }
            case 6: {
                if(obj == null) {
                    obj = new global::game.net.data.StoC.db_campaign_troop_report();
                    global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                }
                global::game.net.data.StoC.db_campaign_troop_report val_report_last2 = obj;
                string str_report_last2 = source.ReadString();
                if(str_report_last2 != null) {
                    val_report_last2.report_last2 = str_report_last2;
                }
                break;
            }
            case 7: {
                if(obj == null) {
                    obj = new global::game.net.data.StoC.db_campaign_troop_report();
                    global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                }
                global::game.net.data.StoC.db_campaign_troop_report val_report_last3 = obj;
                string str_report_last3 = source.ReadString();
                if(str_report_last3 != null) {
                    val_report_last3.report_last3 = str_report_last3;
                }
                break;
            }
            // Slot scores (8, 10, 12) are read as uint varints, matching the Variant headers Write
            // uses for them.
            case 8: {
                if(obj == null) {
                    obj = new global::game.net.data.StoC.db_campaign_troop_report();
                    global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                }
                obj.report_min_battle_score_score0 = source.ReadUInt32();
                break;
            }
            // Slot strings (9, 11, 13) follow the same non-null assignment rule as the other
            // string fields.
            case 9: {
                if(obj == null) {
                    obj = new global::game.net.data.StoC.db_campaign_troop_report();
                    global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                }
                global::game.net.data.StoC.db_campaign_troop_report val_report_min_battle_score0 = obj;
                string str_report_min_battle_score0 = source.ReadString();
                if(str_report_min_battle_score0 != null) {
                    val_report_min_battle_score0.report_min_battle_score0 = str_report_min_battle_score0;
                }
                break;
            }
            case 10: {
                if(obj == null) {
                    obj = new global::game.net.data.StoC.db_campaign_troop_report();
                    global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                }
                obj.report_min_battle_score_score1 = source.ReadUInt32();
                break;
            }
            case 11: {
                if(obj == null) {
                    obj = new global::game.net.data.StoC.db_campaign_troop_report();
                    global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                }
                global::game.net.data.StoC.db_campaign_troop_report val_report_min_battle_score1 = obj;
                string str_report_min_battle_score1 = source.ReadString();
                if(str_report_min_battle_score1 != null) {
                    val_report_min_battle_score1.report_min_battle_score1 = str_report_min_battle_score1;
                }
                break;
            }
            case 12: {
                if(obj == null) {
                    obj = new global::game.net.data.StoC.db_campaign_troop_report();
                    global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                }
                obj.report_min_battle_score_score2 = source.ReadUInt32();
                break;
            }
            case 13: {
                if(obj == null) {
                    obj = new global::game.net.data.StoC.db_campaign_troop_report();
                    global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                }
                global::game.net.data.StoC.db_campaign_troop_report val_report_min_battle_score2 = obj;
                string str_report_min_battle_score2 = source.ReadString();
                if(str_report_min_battle_score2 != null) {
                    val_report_min_battle_score2.report_min_battle_score2 = str_report_min_battle_score2;
                }
                break;
            }
            // The bool is read whenever field 14 is present. An explicit false from a sender
            // overwrites a true member.
            case 14: {
                if(obj == null) {
                    obj = new global::game.net.data.StoC.db_campaign_troop_report();
                    global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                }
                obj.fk_bonus_get = source.ReadBoolean();
                break;
            }
            case 15: {
                if(obj == null) {
                    obj = new global::game.net.data.StoC.db_campaign_troop_report();
                    global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                }
                obj.ZONEID = source.ReadUInt32();
                break;
            }
            // Numbers above 15, or any not listed, are kept as extension data so Write can append
            // them back.
            default: {
                if(obj == null) {
                    obj = new global::game.net.data.StoC.db_campaign_troop_report();
                    global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                }
                source.AppendExtensionData(obj);
                break;
            }
        }
        // An empty stream with a null obj still produces a new report instance.
        if(obj == null) {
            obj = new global::game.net.data.StoC.db_campaign_troop_report();
            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }
    /// <summary>
    /// Writes the enum with its own header, field 1 with the Variant wire type, followed by the
    /// value as Int32. Only 1 to 5 are accepted. For example, value 3 emits header(1, Variant)
    /// followed by varint 3.
    /// </summary>
    private static void Write(global::game.net.data.StoC.SCGatherSoulStatus_0x205.ResultType value, global::ProtoBuf.ProtoWriter dest) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        switch(value) {
        case (global::game.net.data.StoC.SCGatherSoulStatus_0x205.ResultType)1: global::ProtoBuf.ProtoWriter.WriteInt32((int)1, dest); break;
        case (global::game.net.data.StoC.SCGatherSoulStatus_0x205.ResultType)2: global::ProtoBuf.ProtoWriter.WriteInt32((int)2, dest); break;
        case (global::game.net.data.StoC.SCGatherSoulStatus_0x205.ResultType)3: global::ProtoBuf.ProtoWriter.WriteInt32((int)3, dest); break;
        case (global::game.net.data.StoC.SCGatherSoulStatus_0x205.ResultType)4: global::ProtoBuf.ProtoWriter.WriteInt32((int)4, dest); break;
        case (global::game.net.data.StoC.SCGatherSoulStatus_0x205.ResultType)5: global::ProtoBuf.ProtoWriter.WriteInt32((int)5, dest); break;
        // Zero and any other undeclared value go to ThrowEnumException instead of being written.
        default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, value); break;
        }
    }
    /// <summary>
    /// The value parameter is ignored. The result depends only on the integer read from the stream.
    /// </summary>
    private static global::game.net.data.StoC.SCGatherSoulStatus_0x205.ResultType Read(global::game.net.data.StoC.SCGatherSoulStatus_0x205.ResultType value, global::ProtoBuf.ProtoReader source) {
    global::game.net.data.StoC.SCGatherSoulStatus_0x205.ResultType val;
        // Reads the integer without reading a field header first, unlike the matching Write, which
        // writes one. The caller must already have consumed the header.
        int raw = source.ReadInt32();
        switch(raw)
        {
        case (int)1: val = (global::game.net.data.StoC.SCGatherSoulStatus_0x205.ResultType)1; break;
        case (int)2: val = (global::game.net.data.StoC.SCGatherSoulStatus_0x205.ResultType)2; break;
        case (int)3: val = (global::game.net.data.StoC.SCGatherSoulStatus_0x205.ResultType)3; break;
        case (int)4: val = (global::game.net.data.StoC.SCGatherSoulStatus_0x205.ResultType)4; break;
        case (int)5: val = (global::game.net.data.StoC.SCGatherSoulStatus_0x205.ResultType)5; break;
        // Raw values other than 1 to 5 go to ThrowEnumException. The assignment after it only
        // gives val a definite value so the method is valid C#.
        default: source.ThrowEnumException(typeof(global::game.net.data.StoC.SCGatherSoulStatus_0x205.ResultType), raw); val = default(global::game.net.data.StoC.SCGatherSoulStatus_0x205.ResultType); break;
        }
        return val;
    }
    /// <summary>
    /// Uses the same scheme for the mail-result enum: header field 1 with Variant, then one of 1 to
    /// 5 as Int32, with anything else going to ThrowEnumException.
    /// </summary>
    private static void Write(global::game.net.data.StoC.SCSendMailResult_0x208.ResultType value, global::ProtoBuf.ProtoWriter dest) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        switch(value) {
        case (global::game.net.data.StoC.SCSendMailResult_0x208.ResultType)1: global::ProtoBuf.ProtoWriter.WriteInt32((int)1, dest); break;
        case (global::game.net.data.StoC.SCSendMailResult_0x208.ResultType)2: global::ProtoBuf.ProtoWriter.WriteInt32((int)2, dest); break;
        case (global::game.net.data.StoC.SCSendMailResult_0x208.ResultType)3: global::ProtoBuf.ProtoWriter.WriteInt32((int)3, dest); break;
        case (global::game.net.data.StoC.SCSendMailResult_0x208.ResultType)4: global::ProtoBuf.ProtoWriter.WriteInt32((int)4, dest); break;
        case (global::game.net.data.StoC.SCSendMailResult_0x208.ResultType)5: global::ProtoBuf.ProtoWriter.WriteInt32((int)5, dest); break;
        default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, value); break;
        }
    }
    /// <summary>
    /// Mirrors the previous enum reader. The parameter is unused, the header must already be
    /// consumed, and only 1 to 5 map back.
    /// </summary>
    private static global::game.net.data.StoC.SCSendMailResult_0x208.ResultType Read(global::game.net.data.StoC.SCSendMailResult_0x208.ResultType value, global::ProtoBuf.ProtoReader source) {
    global::game.net.data.StoC.SCSendMailResult_0x208.ResultType val;
        int raw = source.ReadInt32();
        switch(raw)
        {
        case (int)1: val = (global::game.net.data.StoC.SCSendMailResult_0x208.ResultType)1; break;
        case (int)2: val = (global::game.net.data.StoC.SCSendMailResult_0x208.ResultType)2; break;
        case (int)3: val = (global::game.net.data.StoC.SCSendMailResult_0x208.ResultType)3; break;
        case (int)4: val = (global::game.net.data.StoC.SCSendMailResult_0x208.ResultType)4; break;
        case (int)5: val = (global::game.net.data.StoC.SCSendMailResult_0x208.ResultType)5; break;
        // Unknown raw values, including 0, go to ThrowEnumException. The default assignment exists
        // only so val is definitely assigned.
        default: source.ThrowEnumException(typeof(global::game.net.data.StoC.SCSendMailResult_0x208.ResultType), raw); val = default(global::game.net.data.StoC.SCSendMailResult_0x208.ResultType); break;
        }
        return val;
    }
}

#pragma warning restore CS1591, CS0612, CS3021
