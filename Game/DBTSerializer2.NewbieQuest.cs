/*
 * Converts five newbie-related record types (help entries, level-up awards, quests, quest types
 * and troop awards) to and from the protobuf wire format through protobuf-net's ProtoWriter and
 * ProtoReader. Each Write checks that the object is exactly the declared type, then emits fields
 * in ascending field-number order, skipping any field that holds its default value, and finally
 * replays unknown fields kept from an earlier read. Each Read loops over field headers in whatever
 * order they arrive, creates the target object only when it is first needed, and stores
 * unrecognised fields as extension data. Signed integers go through zigzag encoding and unsigned
 * ones through plain varints, so a matching Write and Read must agree on that choice per field.
 * Troop awards have only a writer here.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class DBTSerializer2 : TypeModel {
    /// <summary>
    /// Writes a help entry as fields 1 to 7. obj must not be null: calling GetType on null throws
    /// NullReferenceException before anything is written. Because default values are skipped, an
    /// entry with id 0, empty strings and zero sort and category produces only its extension data.
    /// </summary>
    private static void Write(game.net.data.StoC.db_newbie_help obj, ProtoWriter writer) {
        // The check compares exact types, so an instance of a subclass is rejected rather than
        // silently written without its extra members.
        if (obj.GetType() != typeof (game.net.data.StoC.db_newbie_help)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (game.net.data.StoC.db_newbie_help), obj.GetType());
        }
        // id is unsigned and goes out as a plain varint with no zigzag step; 0 is the protobuf
        // default and is left out, so Read sees an absent field and leaves id at whatever value
        // the object already had.
        uint num = obj.id;
        if (num != 0u) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(num, writer);
        }
        string str = obj.name;
        // Both null and empty strings are skipped, so after a round trip an empty name and a null
        // name cannot be told apart. Read only assigns when a string arrives, so the field keeps
        // its initial value.
        if (str != (string) null && str != "") {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(str, writer);
        }
        string str2 = obj.desc_simple;
        if (str2 != (string) null && str2 != "") {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(str2, writer);
        }
        string str3 = obj.desc_detail;
        if (str3 != (string) null && str3 != "") {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            ProtoWriter.WriteString(str3, writer);
        }
        string str4 = obj.ui;
        if (str4 != (string) null && str4 != "") {
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            ProtoWriter.WriteString(str4, writer);
        }
        // sort and category are signed and use SignedVariant, which zigzag-encodes them: for
        // example -1 becomes 1 and 1 becomes 2, so small negative numbers stay one byte instead of
        // the ten a plain varint would need. Read must Hint the same wire type to decode them
        // back.
        int num2 = obj.sort;
        if (num2 != 0) {
            ProtoWriter.WriteFieldHeader(6, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(num2, writer);
        }
        int num3 = obj.category;
        if (num3 != 0) {
            ProtoWriter.WriteFieldHeader(7, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(num3, writer);
        }
        // Re-emits any unknown fields that Read stored on this object, so data with field numbers
        // this code does not know survives a read-then-write cycle. These go after the known
        // fields.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a help entry. obj may be null, in which case a new instance is created. If obj is
    /// already set, fields missing from the stream keep their current values, so the call merges
    /// into the object rather than resetting it. If a field number repeats, the last value wins,
    /// because every case simply assigns.
    /// </summary>
    private static game.net.data.StoC.db_newbie_help Read(game.net.data.StoC.db_newbie_help obj, ProtoReader reader) {
        int i;
        // ReadFieldHeader returns 0 when the current message or stream ends, which stops the loop.
        // The field number is in i, and the wire type is kept inside the reader for the following
        // Read call.
        while ((i = reader.ReadFieldHeader()) > 0) {
            // Field 1 is handled in the else branch and every other number goes through the
            // switch. This behaves the same as a switch with a case 1.
            if (i != 1) {
                switch (i) {
                case 2:
                    // Creating the object lazily in each case, instead of once before the loop,
                    // lets the caller's instance be used when one is given. NoteObject registers
                    // the new instance with the reader before any member is set, so the reader's
                    // object tracking knows about it.
                    if (obj == null) {
                        game.net.data.StoC.db_newbie_help obj2 = new game.net.data.StoC.db_newbie_help();
                        ProtoBuf.ProtoReader.NoteObject(obj2, reader);
                        obj = obj2;
                    }
                    game.net.data.StoC.db_newbie_help dbNewbieHelp6 = obj;
                    // ReadString returns the decoded text; the null check keeps the current name
                    // if no string comes back. An explicit empty string on the wire is not null
                    // and is assigned.
                    string str1 = reader.ReadString();
                    if (str1 != null) {
                        dbNewbieHelp6.name = str1;
                    }
                    continue;
                case 3:
                    if (obj == null) {
                        game.net.data.StoC.db_newbie_help obj2 = new game.net.data.StoC.db_newbie_help();
                        ProtoBuf.ProtoReader.NoteObject(obj2, reader);
                        obj = obj2;
                    }
                    game.net.data.StoC.db_newbie_help dbNewbieHelp7 = obj;
                    string str2 = reader.ReadString();
                    if (str2 != null) {
                        dbNewbieHelp7.desc_simple = str2;
                    }
                    continue;
                case 4:
                    if (obj == null) {
                        game.net.data.StoC.db_newbie_help obj2 = new game.net.data.StoC.db_newbie_help();
                        ProtoBuf.ProtoReader.NoteObject(obj2, reader);
                        obj = obj2;
                    }
                    game.net.data.StoC.db_newbie_help dbNewbieHelp8 = obj;
                    string str3 = reader.ReadString();
                    if (str3 != null) {
                        dbNewbieHelp8.desc_detail = str3;
                    }
                    continue;
                case 5:
                    if (obj == null) {
                        game.net.data.StoC.db_newbie_help obj2 = new game.net.data.StoC.db_newbie_help();
                        ProtoBuf.ProtoReader.NoteObject(obj2, reader);
                        obj = obj2;
                    }
                    game.net.data.StoC.db_newbie_help dbNewbieHelp9 = obj;
                    string str4 = reader.ReadString();
                    if (str4 != null) {
                        dbNewbieHelp9.ui = str4;
                    }
                    continue;
                case 6:
                    if (obj == null) {
                        game.net.data.StoC.db_newbie_help obj2 = new game.net.data.StoC.db_newbie_help();
                        ProtoBuf.ProtoReader.NoteObject(obj2, reader);
                        obj = obj2;
                    }
                    game.net.data.StoC.db_newbie_help dbNewbieHelp10 = obj;
                    // The hint tells the reader to zigzag-decode this varint, matching Write's use
                    // of SignedVariant for field 6. Without it, a stored 1 would read back as 1
                    // instead of -1.
                    reader.Hint(WireType.SignedVariant);
                    int num1 = reader.ReadInt32();
                    dbNewbieHelp10.sort = num1;
                    continue;
                case 7:
                    if (obj == null) {
                        game.net.data.StoC.db_newbie_help obj2 = new game.net.data.StoC.db_newbie_help();
                        ProtoBuf.ProtoReader.NoteObject(obj2, reader);
                        obj = obj2;
                    }
                    game.net.data.StoC.db_newbie_help dbNewbieHelp11 = obj;
                    reader.Hint(WireType.SignedVariant);
                    int num2 = reader.ReadInt32();
                    dbNewbieHelp11.category = num2;
                    continue;
                // Any field number other than 1 to 7 lands here. The raw field is copied into the
                // object's extension data rather than discarded, which is what lets Write's
                // AppendExtensionData replay it later.
                default:
                    if (obj == null) {
                        game.net.data.StoC.db_newbie_help obj2 = new game.net.data.StoC.db_newbie_help();
                        ProtoBuf.ProtoReader.NoteObject(obj2, reader);
                        obj = obj2;
                    }
                    reader.AppendExtensionData(obj);
                    continue;
                }
            } else {
                if (obj == null) {
                    game.net.data.StoC.db_newbie_help obj2 = new game.net.data.StoC.db_newbie_help();
                    ProtoBuf.ProtoReader.NoteObject(obj2, reader);
                    obj = obj2;
                }
                // No hint here: id was written as an unsigned plain varint, so it is read back
                // directly with ReadUInt32.
                uint num = reader.ReadUInt32();
                obj.id = num;
            }
        }
        // An empty message enters no case, so obj would still be null when no object was passed
        // in. Creating one here means the method returns a non-null instance with every member at
        // its default.
        if (obj == null) {
            game.net.data.StoC.db_newbie_help obj2 = new game.net.data.StoC.db_newbie_help();
            ProtoBuf.ProtoReader.NoteObject(obj2, reader);
            obj = obj2;
        }
        return obj;
    }

    /// <summary>
    /// Writes a level-up award: the level, a description, three reward slots and two trailing
    /// integers, as fields 1 to 13. Each reward slot is a type string followed by two signed
    /// parameters, written as the groups 3-5, 6-8 and 9-11.
    /// </summary>
    private static void Write(game.net.data.StoC.db_newbie_levelup_award obj, ProtoWriter writer) {
        if (obj.GetType() != typeof (game.net.data.StoC.db_newbie_levelup_award)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (game.net.data.StoC.db_newbie_levelup_award), obj.GetType());
        }
        // level is the only unsigned field in this record and goes as a plain varint; a level of 0
        // is not written at all.
        uint num = obj.level;
        if (num != 0u) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(num, writer);
        }
        string str = obj.desc;
        if (str != (string) null && str != "") {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(str, writer);
        }
        // Each reward slot's type string and its two parameters are checked one by one, so a slot
        // can be partly present. For example, reward1_type "x" with reward1_param0 0 and
        // reward1_param1 5 writes fields 3 and 5 but not 4.
        string str2 = obj.reward1_type;
        if (str2 != (string) null && str2 != "") {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(str2, writer);
        }
        int num2 = obj.reward1_param0;
        if (num2 != 0) {
            ProtoWriter.WriteFieldHeader(4, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(num2, writer);
        }
        int num3 = obj.reward1_param1;
        if (num3 != 0) {
            ProtoWriter.WriteFieldHeader(5, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(num3, writer);
        }
        string str3 = obj.reward2_type;
        if (str3 != (string) null && str3 != "") {
            ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
            ProtoWriter.WriteString(str3, writer);
        }
        int num4 = obj.reward2_param0;
        if (num4 != 0) {
            ProtoWriter.WriteFieldHeader(7, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(num4, writer);
        }
        int num5 = obj.reward2_param1;
        if (num5 != 0) {
            ProtoWriter.WriteFieldHeader(8, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(num5, writer);
        }
        string str4 = obj.reward3_type;
        if (str4 != (string) null && str4 != "") {
            ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
            ProtoWriter.WriteString(str4, writer);
        }
        int num6 = obj.reward3_param0;
        if (num6 != 0) {
            ProtoWriter.WriteFieldHeader(10, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(num6, writer);
        }
        int num7 = obj.reward3_param1;
        if (num7 != 0) {
            ProtoWriter.WriteFieldHeader(11, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(num7, writer);
        }
        // nexttip and vip follow the same skip-zero, zigzag pattern as the reward parameters;
        // negative values are kept, since only 0 is skipped.
        int num8 = obj.nexttip;
        if (num8 != 0) {
            ProtoWriter.WriteFieldHeader(12, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(num8, writer);
        }
        int num9 = obj.vip;
        if (num9 != 0) {
            ProtoWriter.WriteFieldHeader(13, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(num9, writer);
        }
        // Unknown fields captured on read are appended after field 13, whatever their field
        // numbers.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a level-up award, mirroring Write's field numbers and encodings. Field 1 is read as
    /// unsigned and fields 4, 5, 7, 8 and 10 to 13 are read as zigzag signed. The merge and
    /// last-wins rules match the help-entry reader.
    /// </summary>
    private static game.net.data.StoC.db_newbie_levelup_award Read(game.net.data.StoC.db_newbie_levelup_award obj, ProtoReader reader) {
        int i;
        // Fields may arrive in any order. Each case creates the object on demand if none exists
        // yet, so the first field seen, whatever its number, decides when the instance comes into
        // being.
        while ((i = reader.ReadFieldHeader()) > 0) {
            if (i != 1) {
                switch (i) {
                case 2:
                    if (obj == null) {
                        game.net.data.StoC.db_newbie_levelup_award obj2 = new game.net.data.StoC.db_newbie_levelup_award();
                        ProtoBuf.ProtoReader.NoteObject(obj2, reader);
                        obj = obj2;
                    }
                    game.net.data.StoC.db_newbie_levelup_award dbNewbieLevelupAward6 = obj;
                    string str1 = reader.ReadString();
                    if (str1 != null) {
                        dbNewbieLevelupAward6.desc = str1;
                    }
                    continue;
                case 3:
                    if (obj == null) {
                        game.net.data.StoC.db_newbie_levelup_award obj2 = new game.net.data.StoC.db_newbie_levelup_award();
                        ProtoBuf.ProtoReader.NoteObject(obj2, reader);
                        obj = obj2;
                    }
                    game.net.data.StoC.db_newbie_levelup_award dbNewbieLevelupAward7 = obj;
                    string str2 = reader.ReadString();
                    if (str2 != null) {
                        dbNewbieLevelupAward7.reward1_type = str2;
                    }
                    continue;
                case 4:
                    if (obj == null) {
                        game.net.data.StoC.db_newbie_levelup_award obj2 = new game.net.data.StoC.db_newbie_levelup_award();
                        ProtoBuf.ProtoReader.NoteObject(obj2, reader);
                        obj = obj2;
                    }
                    game.net.data.StoC.db_newbie_levelup_award dbNewbieLevelupAward8 = obj;
                    // reward1_param0 was written under SignedVariant, so the hint is needed to
                    // undo the zigzag encoding; the same applies to each later param, nexttip and
                    // vip case.
                    reader.Hint(WireType.SignedVariant);
                    int num1 = reader.ReadInt32();
                    dbNewbieLevelupAward8.reward1_param0 = num1;
                    continue;
                case 5:
                    if (obj == null) {
                        game.net.data.StoC.db_newbie_levelup_award obj2 = new game.net.data.StoC.db_newbie_levelup_award();
                        ProtoBuf.ProtoReader.NoteObject(obj2, reader);
                        obj = obj2;
                    }
                    game.net.data.StoC.db_newbie_levelup_award dbNewbieLevelupAward9 = obj;
                    reader.Hint(WireType.SignedVariant);
                    int num2 = reader.ReadInt32();
                    dbNewbieLevelupAward9.reward1_param1 = num2;
                    continue;
                case 6:
                    if (obj == null) {
                        game.net.data.StoC.db_newbie_levelup_award obj2 = new game.net.data.StoC.db_newbie_levelup_award();
                        ProtoBuf.ProtoReader.NoteObject(obj2, reader);
                        obj = obj2;
                    }
                    game.net.data.StoC.db_newbie_levelup_award dbNewbieLevelupAward10 = obj;
                    string str3 = reader.ReadString();
                    if (str3 != null) {
                        dbNewbieLevelupAward10.reward2_type = str3;
                    }
                    continue;
                case 7:
                    if (obj == null) {
                        game.net.data.StoC.db_newbie_levelup_award obj2 = new game.net.data.StoC.db_newbie_levelup_award();
                        ProtoBuf.ProtoReader.NoteObject(obj2, reader);
                        obj = obj2;
                    }
                    game.net.data.StoC.db_newbie_levelup_award dbNewbieLevelupAward11 = obj;
                    reader.Hint(WireType.SignedVariant);
                    int num3 = reader.ReadInt32();
                    dbNewbieLevelupAward11.reward2_param0 = num3;
                    continue;
                case 8:
                    if (obj == null) {
                        game.net.data.StoC.db_newbie_levelup_award obj2 = new game.net.data.StoC.db_newbie_levelup_award();
                        ProtoBuf.ProtoReader.NoteObject(obj2, reader);
                        obj = obj2;
                    }
                    game.net.data.StoC.db_newbie_levelup_award dbNewbieLevelupAward12 = obj;
                    reader.Hint(WireType.SignedVariant);
                    int num4 = reader.ReadInt32();
                    dbNewbieLevelupAward12.reward2_param1 = num4;
                    continue;
                case 9:
                    if (obj == null) {
                        game.net.data.StoC.db_newbie_levelup_award obj2 = new game.net.data.StoC.db_newbie_levelup_award();
                        ProtoBuf.ProtoReader.NoteObject(obj2, reader);
                        obj = obj2;
                    }
                    game.net.data.StoC.db_newbie_levelup_award dbNewbieLevelupAward13 = obj;
                    string str4 = reader.ReadString();
                    if (str4 != null) {
                        dbNewbieLevelupAward13.reward3_type = str4;
                    }
                    continue;
                case 10:
                    if (obj == null) {
                        game.net.data.StoC.db_newbie_levelup_award obj2 = new game.net.data.StoC.db_newbie_levelup_award();
                        ProtoBuf.ProtoReader.NoteObject(obj2, reader);
                        obj = obj2;
                    }
                    game.net.data.StoC.db_newbie_levelup_award dbNewbieLevelupAward14 = obj;
                    reader.Hint(WireType.SignedVariant);
                    int num5 = reader.ReadInt32();
                    dbNewbieLevelupAward14.reward3_param0 = num5;
                    continue;
                case 11:
                    if (obj == null) {
                        game.net.data.StoC.db_newbie_levelup_award obj2 = new game.net.data.StoC.db_newbie_levelup_award();
                        ProtoBuf.ProtoReader.NoteObject(obj2, reader);
                        obj = obj2;
                    }
                    game.net.data.StoC.db_newbie_levelup_award dbNewbieLevelupAward15 = obj;
                    reader.Hint(WireType.SignedVariant);
                    int num6 = reader.ReadInt32();
                    dbNewbieLevelupAward15.reward3_param1 = num6;
                    continue;
                case 12:
                    if (obj == null) {
                        game.net.data.StoC.db_newbie_levelup_award obj2 = new game.net.data.StoC.db_newbie_levelup_award();
                        ProtoBuf.ProtoReader.NoteObject(obj2, reader);
                        obj = obj2;
                    }
                    game.net.data.StoC.db_newbie_levelup_award dbNewbieLevelupAward16 = obj;
                    reader.Hint(WireType.SignedVariant);
                    int num7 = reader.ReadInt32();
                    dbNewbieLevelupAward16.nexttip = num7;
                    continue;
                case 13:
                    if (obj == null) {
                        game.net.data.StoC.db_newbie_levelup_award obj2 = new game.net.data.StoC.db_newbie_levelup_award();
                        ProtoBuf.ProtoReader.NoteObject(obj2, reader);
                        obj = obj2;
                    }
                    game.net.data.StoC.db_newbie_levelup_award dbNewbieLevelupAward17 = obj;
                    reader.Hint(WireType.SignedVariant);
                    int num8 = reader.ReadInt32();
                    dbNewbieLevelupAward17.vip = num8;
                    continue;
                // Field numbers 14 and above, or any number without a case here, are kept as
                // extension data on the object.
                default:
                    if (obj == null) {
                        game.net.data.StoC.db_newbie_levelup_award obj2 = new game.net.data.StoC.db_newbie_levelup_award();
                        ProtoBuf.ProtoReader.NoteObject(obj2, reader);
                        obj = obj2;
                    }
                    reader.AppendExtensionData(obj);
                    continue;
                }
            } else {
                // The level arrives as an unsigned varint and is assigned directly; a repeated
                // field 1 overwrites the earlier value.
                if (obj == null) {
                    game.net.data.StoC.db_newbie_levelup_award obj2 = new game.net.data.StoC.db_newbie_levelup_award();
                    ProtoBuf.ProtoReader.NoteObject(obj2, reader);
                    obj = obj2;
                }
                uint num = reader.ReadUInt32();
                obj.level = num;
            }
        }
        // Guarantees a non-null result when the message has no fields and the caller passed null.
        if (obj == null) {
            game.net.data.StoC.db_newbie_levelup_award obj2 = new game.net.data.StoC.db_newbie_levelup_award();
            ProtoBuf.ProtoReader.NoteObject(obj2, reader);
            obj = obj2;
        }
        return obj;
    }

    /// <summary>
    /// Writes a quest record as fields 1 to 8. Unlike the other records, its id in field 1 is a
    /// signed integer and uses zigzag encoding, while the quest type reference in field 2 is
    /// unsigned.
    /// </summary>
    private static void Write(game.net.data.StoC.db_newbie_quest obj, ProtoWriter writer) {
        if (obj.GetType() != typeof (game.net.data.StoC.db_newbie_quest)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (game.net.data.StoC.db_newbie_quest), obj.GetType());
        }
        int num = obj.idnewbie_quest;
        if (num != 0) {
            ProtoWriter.WriteFieldHeader(1, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(num, writer);
        }
        // newbie_quest_type is unsigned, so it uses a plain varint; Read takes it back with
        // ReadUInt32 and no hint.
        uint num2 = obj.newbie_quest_type;
        if (num2 != 0u) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(num2, writer);
        }
        // param0, param1, exp and money are all signed and zigzag-encoded. For example, money of
        // -10 goes out as 19, and money of 0 is left out.
        int num3 = obj.param0;
        if (num3 != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(num3, writer);
        }
        int num4 = obj.param1;
        if (num4 != 0) {
            ProtoWriter.WriteFieldHeader(4, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(num4, writer);
        }
        int num5 = obj.exp;
        if (num5 != 0) {
            ProtoWriter.WriteFieldHeader(5, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(num5, writer);
        }
        int num6 = obj.money;
        if (num6 != 0) {
            ProtoWriter.WriteFieldHeader(6, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(num6, writer);
        }
        // The strings come last here, as fields 7 and 8, after the integers; the same
        // null-or-empty skip applies.
        string str1 = obj.name;
        if (str1 != (string) null && str1 != "") {
            ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
            ProtoWriter.WriteString(str1, writer);
        }
        string str2 = obj.desc;
        if (str2 != (string) null && str2 != "") {
            ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
            ProtoWriter.WriteString(str2, writer);
        }
        // Appends any unknown fields held from an earlier read after field 8.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a quest record, dispatching on field number in a single switch. A null obj yields a
    /// fresh instance, and a non-null one is updated in place.
    /// </summary>
    private static game.net.data.StoC.db_newbie_quest Read(game.net.data.StoC.db_newbie_quest obj, ProtoReader reader) {
        int i;
        while ((i = reader.ReadFieldHeader()) > 0) {
            switch (i) {
            case 1:
                if (obj == null) {
                    game.net.data.StoC.db_newbie_quest obj2 = new game.net.data.StoC.db_newbie_quest();
                    ProtoBuf.ProtoReader.NoteObject(obj2, reader);
                    obj = obj2;
                }
                game.net.data.StoC.db_newbie_quest dbNewbieQuest1 = obj;
                // Field 1 is signed here, so the hint is required; reading it without the hint
                // would turn a stored 1 back into 1 instead of -1.
                reader.Hint(WireType.SignedVariant);
                int num1 = reader.ReadInt32();
                dbNewbieQuest1.idnewbie_quest = num1;
                continue;
            case 2:
                if (obj == null) {
                    game.net.data.StoC.db_newbie_quest obj2 = new game.net.data.StoC.db_newbie_quest();
                    ProtoBuf.ProtoReader.NoteObject(obj2, reader);
                    obj = obj2;
                }
                // Field 2 was written as an unsigned varint, so no hint is given before
                // ReadUInt32.
                uint num2 = reader.ReadUInt32();
                obj.newbie_quest_type = num2;
                continue;
            case 3:
                if (obj == null) {
                    game.net.data.StoC.db_newbie_quest obj2 = new game.net.data.StoC.db_newbie_quest();
                    ProtoBuf.ProtoReader.NoteObject(obj2, reader);
                    obj = obj2;
                }
                game.net.data.StoC.db_newbie_quest dbNewbieQuest2 = obj;
                reader.Hint(WireType.SignedVariant);
                int num3 = reader.ReadInt32();
                dbNewbieQuest2.param0 = num3;
                continue;
            case 4:
                if (obj == null) {
                    game.net.data.StoC.db_newbie_quest obj2 = new game.net.data.StoC.db_newbie_quest();
                    ProtoBuf.ProtoReader.NoteObject(obj2, reader);
                    obj = obj2;
                }
                game.net.data.StoC.db_newbie_quest dbNewbieQuest3 = obj;
                reader.Hint(WireType.SignedVariant);
                int num4 = reader.ReadInt32();
                dbNewbieQuest3.param1 = num4;
                continue;
            case 5:
                if (obj == null) {
                    game.net.data.StoC.db_newbie_quest obj2 = new game.net.data.StoC.db_newbie_quest();
                    ProtoBuf.ProtoReader.NoteObject(obj2, reader);
                    obj = obj2;
                }
                game.net.data.StoC.db_newbie_quest dbNewbieQuest4 = obj;
                reader.Hint(WireType.SignedVariant);
                int num5 = reader.ReadInt32();
                dbNewbieQuest4.exp = num5;
                continue;
            case 6:
                if (obj == null) {
                    game.net.data.StoC.db_newbie_quest obj2 = new game.net.data.StoC.db_newbie_quest();
                    ProtoBuf.ProtoReader.NoteObject(obj2, reader);
                    obj = obj2;
                }
                game.net.data.StoC.db_newbie_quest dbNewbieQuest5 = obj;
                reader.Hint(WireType.SignedVariant);
                int num6 = reader.ReadInt32();
                dbNewbieQuest5.money = num6;
                continue;
            case 7:
                if (obj == null) {
                    game.net.data.StoC.db_newbie_quest obj2 = new game.net.data.StoC.db_newbie_quest();
                    ProtoBuf.ProtoReader.NoteObject(obj2, reader);
                    obj = obj2;
                }
                game.net.data.StoC.db_newbie_quest dbNewbieQuest6 = obj;
                string str1 = reader.ReadString();
                if (str1 != null) {
                    dbNewbieQuest6.name = str1;
                }
                continue;
            case 8:
                if (obj == null) {
                    game.net.data.StoC.db_newbie_quest obj2 = new game.net.data.StoC.db_newbie_quest();
                    ProtoBuf.ProtoReader.NoteObject(obj2, reader);
                    obj = obj2;
                }
                game.net.data.StoC.db_newbie_quest dbNewbieQuest7 = obj;
                string str2 = reader.ReadString();
                if (str2 != null) {
                    dbNewbieQuest7.desc = str2;
                }
                continue;
            // Field numbers outside 1 to 8 are preserved as extension data so they can be written
            // back out.
            default:
                if (obj == null) {
                    game.net.data.StoC.db_newbie_quest obj2 = new game.net.data.StoC.db_newbie_quest();
                    ProtoBuf.ProtoReader.NoteObject(obj2, reader);
                    obj = obj2;
                }
                reader.AppendExtensionData(obj);
                continue;
            }
        }
        // Covers an empty message read with no object passed in, so callers always get an instance
        // back.
        if (obj == null) {
            game.net.data.StoC.db_newbie_quest obj2 = new game.net.data.StoC.db_newbie_quest();
            ProtoBuf.ProtoReader.NoteObject(obj2, reader);
            obj = obj2;
        }
        return obj;
    }

    /// <summary>
    /// Writes a quest type record: a signed id in field 1 and two strings in fields 2 and 3, each
    /// omitted when it holds its default value.
    /// </summary>
    private static void Write(game.net.data.StoC.db_newbie_quest_type obj, ProtoWriter writer) {
        if (obj.GetType() != typeof (game.net.data.StoC.db_newbie_quest_type)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (game.net.data.StoC.db_newbie_quest_type), obj.GetType());
        }
        // The id is signed and zigzag-encoded; an id of 0 is omitted, so it reads back as whatever
        // the target object already holds.
        int num = obj.idnewbie_quest_type;
        if (num != 0) {
            ProtoWriter.WriteFieldHeader(1, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(num, writer);
        }
        string str1 = obj.name;
        if (str1 != (string) null && str1 != "") {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(str1, writer);
        }
        string str2 = obj.desc;
        if (str2 != (string) null && str2 != "") {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(str2, writer);
        }
        // Appends unknown fields collected by Read after field 3.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a quest type record, with field 1 zigzag-decoded and fields 2 and 3 taken as strings.
    /// Other fields are kept as extension data.
    /// </summary>
    private static game.net.data.StoC.db_newbie_quest_type Read(game.net.data.StoC.db_newbie_quest_type obj, ProtoReader reader) {
        int i;
        while ((i = reader.ReadFieldHeader()) > 0) {
            switch (i) {
            case 1:
                if (obj == null) {
                    game.net.data.StoC.db_newbie_quest_type obj2 = new game.net.data.StoC.db_newbie_quest_type();
                    ProtoBuf.ProtoReader.NoteObject(obj2, reader);
                    obj = obj2;
                }
                game.net.data.StoC.db_newbie_quest_type dbNewbieQuestType1 = obj;
                reader.Hint(WireType.SignedVariant);
                int num = reader.ReadInt32();
                dbNewbieQuestType1.idnewbie_quest_type = num;
                continue;
            case 2:
                if (obj == null) {
                    game.net.data.StoC.db_newbie_quest_type obj2 = new game.net.data.StoC.db_newbie_quest_type();
                    ProtoBuf.ProtoReader.NoteObject(obj2, reader);
                    obj = obj2;
                }
                game.net.data.StoC.db_newbie_quest_type dbNewbieQuestType2 = obj;
                // A null string leaves name unchanged; an empty string on the wire replaces it
                // with "".
                string str1 = reader.ReadString();
                if (str1 != null) {
                    dbNewbieQuestType2.name = str1;
                }
                continue;
            case 3:
                if (obj == null) {
                    game.net.data.StoC.db_newbie_quest_type obj2 = new game.net.data.StoC.db_newbie_quest_type();
                    ProtoBuf.ProtoReader.NoteObject(obj2, reader);
                    obj = obj2;
                }
                game.net.data.StoC.db_newbie_quest_type dbNewbieQuestType3 = obj;
                string str2 = reader.ReadString();
                if (str2 != null) {
                    dbNewbieQuestType3.desc = str2;
                }
                continue;
            // Anything other than fields 1 to 3 is stored on the object for a later write.
            default:
                if (obj == null) {
                    game.net.data.StoC.db_newbie_quest_type obj2 = new game.net.data.StoC.db_newbie_quest_type();
                    ProtoBuf.ProtoReader.NoteObject(obj2, reader);
                    obj = obj2;
                }
                reader.AppendExtensionData(obj);
                continue;
            }
        }
        // When no fields arrived and the caller passed null, a default instance is created and
        // returned.
        if (obj == null) {
            game.net.data.StoC.db_newbie_quest_type obj2 = new game.net.data.StoC.db_newbie_quest_type();
            ProtoBuf.ProtoReader.NoteObject(obj2, reader);
            obj = obj2;
        }
        return obj;
    }

    /// <summary>
    /// Writes a troop award as fields 1 to 8: three unsigned ids, two strings and three signed
    /// integers. Only a writer for this type appears here, so its read path is not part of this
    /// code.
    /// </summary>
    private static void Write(game.net.data.StoC.db_newbie_troop_award obj, ProtoWriter writer) {
        if (obj.GetType() != typeof (game.net.data.StoC.db_newbie_troop_award)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (game.net.data.StoC.db_newbie_troop_award), obj.GetType());
        }
        // For an unsigned value, > 0u is the same test as != 0u, so this skips only 0, just like
        // the other writers.
        uint num1 = obj.id;
        if (num1 > 0u) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(num1, writer);
        }
        uint num2 = obj.idcampaign;
        if (num2 > 0u) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(num2, writer);
        }
        uint num3 = obj.idtroop;
        if (num3 > 0u) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(num3, writer);
        }
        string str1 = obj.desc;
        if (str1 != (string) null && str1 != "") {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            ProtoWriter.WriteString(str1, writer);
        }
        // award_type is a string and is omitted when null or empty; award_param and award_amount
        // that follow are signed and zigzag-encoded. For example, an award_amount of 3 is written
        // as 6.
        string str2 = obj.award_type;
        if (str2 != (string) null && str2 != "") {
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            ProtoWriter.WriteString(str2, writer);
        }
        int num4 = obj.award_param;
        if (num4 != 0) {
            ProtoWriter.WriteFieldHeader(6, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(num4, writer);
        }
        int num5 = obj.award_amount;
        if (num5 != 0) {
            ProtoWriter.WriteFieldHeader(7, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(num5, writer);
        }
        int num6 = obj.iconid;
        if (num6 != 0) {
            ProtoWriter.WriteFieldHeader(8, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(num6, writer);
        }
        // Unknown fields carried by the object are appended after field 8, which keeps them when
        // the object is written out again.
        ProtoWriter.AppendExtensionData(obj, writer);
    }
}
