/*
 * Reads and writes several server-to-client message types in the protocol-buffer wire format,
 * using protobuf-net's ProtoReader and ProtoWriter inside a partial TypeModel subclass. Each Write
 * overload first rejects subclasses, then emits fields in ascending field-number order as a header
 * followed by a value, skips some fields when they hold their default, and writes each nested
 * message as a length-delimited sub-item by calling the overload for that element type. Each Read
 * overload loops over field headers, creates its target only when needed, assigns fields by number
 * and keeps unknown fields as extension data. Write ends by appending that extension data, so
 * unknown fields read earlier are written back out.
 */
using System;
using System.Collections.Generic;
using ProtoBuf.Meta;
using ProtoBuf;

public sealed partial class PBSerializer3 : TypeModel {
    /// <summary>
    /// Decodes SCAutoEquipGeneral_0x186 fields 1 to 4 into state, weaponid, armorid and genid; a
    /// non-null value passed in is filled in place, and fields absent from the input keep whatever
    /// that object already held.
    /// </summary>
    private static global::game.net.data.StoC.SCAutoEquipGeneral_0x186 Read(global::game.net.data.StoC.SCAutoEquipGeneral_0x186 value, ProtoReader source) {
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, which is the
        // only way this loop ends.
        while (source.ReadFieldHeader() > 0) {
            switch (source.FieldNumber) {
                case 1: 
                    // The object is created lazily in every case and registered with NoteObject
                    // before its fields are filled, so the reader can track the new instance while
                    // decoding continues.
                    if(value == null) ProtoReader.NoteObject(value = new global::game.net.data.StoC.SCAutoEquipGeneral_0x186(), source);
                    value.state = source.ReadBoolean();
                    break;
                case 2: 
                    if(value == null) ProtoReader.NoteObject(value = new global::game.net.data.StoC.SCAutoEquipGeneral_0x186(), source);
                    value.weaponid = source.ReadUInt32();
                    break;
                case 3: 
                    if(value == null) ProtoReader.NoteObject(value = new global::game.net.data.StoC.SCAutoEquipGeneral_0x186(), source);
                    value.armorid = source.ReadUInt32();
                    break;
                case 4: 
                    if(value == null) ProtoReader.NoteObject(value = new global::game.net.data.StoC.SCAutoEquipGeneral_0x186(), source);
                    value.genid = source.ReadUInt32();
                    break;
                default:
                    if(value == null) ProtoReader.NoteObject(value = new global::game.net.data.StoC.SCAutoEquipGeneral_0x186(), source);
                    // Field numbers this reader does not know are stored on the object as
                    // extension data instead of being dropped, so a later Write can emit them
                    // again.
                    source.AppendExtensionData(value);
                    break;
            }
        }
        // Empty input yields no headers, so this line still creates an object; the method never
        // returns null.
        if (value == null) ProtoReader.NoteObject(value = new global::game.net.data.StoC.SCAutoEquipGeneral_0x186(), source);
        return value;
    }
    /// <summary>
    /// Encodes SCSpiritFruit_0x187: field 1 is always written, even when 0, while fields 2 to 8 are
    /// written only when non-zero or true. For example, state 0 and transform 5 with everything
    /// else zero produce two records, field 1 with 0 and field 2 with 5, and nothing for fields 3
    /// to 8.
    /// </summary>
    private static void Write(global::game.net.data.StoC.SCSpiritFruit_0x187 obj, ProtoWriter dest) {
        // The exact-type test makes any subclass throw, because this writer emits only the fields
        // declared on this type.
        if(((object)obj).GetType() != typeof(global::game.net.data.StoC.SCSpiritFruit_0x187)) TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCSpiritFruit_0x187), ((object)obj).GetType());
        global::System.UInt32 val1 = obj.state;
        // Variant is the varint wire type, so small numbers are short; 5 fits in one byte and 300
        // needs two.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(val1, dest);
        global::System.UInt32 val2 = obj.transform;
        // Skipping zero is invisible to a reader that builds a fresh object, but a Read that
        // merges into an existing object will keep that object's old value for this field.
        if(val2 != default(global::System.UInt32)) {
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(val2, dest);
        }
        global::System.UInt32 val3 = obj.skillid;
        if(val3 != default(global::System.UInt32)) {
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(val3, dest);
        }
        global::System.UInt32 val4 = obj.spec_type;
        if(val4 != default(global::System.UInt32)) {
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(val4, dest);
        }
        global::System.UInt32 val5 = obj.spec_level;
        if(val5 != default(global::System.UInt32)) {
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(val5, dest);
        }
        global::System.UInt32 val6 = obj.spec_exp;
        if(val6 != default(global::System.UInt32)) {
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(val6, dest);
        }
        global::System.Boolean val7 = obj.spec_crit;
        // A false flag is omitted the same way as a zero number.
        if(val7 != default(global::System.Boolean)) {
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
        ProtoWriter.WriteBoolean(val7, dest);
        }
        global::System.UInt32 val8 = obj.spec_addexp;
        if(val8 != default(global::System.UInt32)) {
        ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(val8, dest);
        }
        // Extension data goes last, after the known fields, so unknown fields keep their values
        // but not their original position.
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Decodes fields 1 to 8 of SCSpiritFruit_0x187, with field 7 read as a boolean and every other
    /// field as an unsigned 32-bit number.
    /// </summary>
    private static global::game.net.data.StoC.SCSpiritFruit_0x187 Read(global::game.net.data.StoC.SCSpiritFruit_0x187 value, ProtoReader source) {
        while (source.ReadFieldHeader() > 0) {
            switch (source.FieldNumber) {
                case 1: 
                    if(value == null) ProtoReader.NoteObject(value = new global::game.net.data.StoC.SCSpiritFruit_0x187(), source);
                    value.state = source.ReadUInt32();
                    break;
                case 2: 
                    if(value == null) ProtoReader.NoteObject(value = new global::game.net.data.StoC.SCSpiritFruit_0x187(), source);
                    value.transform = source.ReadUInt32();
                    break;
                case 3: 
                    if(value == null) ProtoReader.NoteObject(value = new global::game.net.data.StoC.SCSpiritFruit_0x187(), source);
                    value.skillid = source.ReadUInt32();
                    break;
                case 4: 
                    if(value == null) ProtoReader.NoteObject(value = new global::game.net.data.StoC.SCSpiritFruit_0x187(), source);
                    value.spec_type = source.ReadUInt32();
                    break;
                case 5: 
                    if(value == null) ProtoReader.NoteObject(value = new global::game.net.data.StoC.SCSpiritFruit_0x187(), source);
                    value.spec_level = source.ReadUInt32();
                    break;
                case 6: 
                    if(value == null) ProtoReader.NoteObject(value = new global::game.net.data.StoC.SCSpiritFruit_0x187(), source);
                    value.spec_exp = source.ReadUInt32();
                    break;
                case 7: 
                    if(value == null) ProtoReader.NoteObject(value = new global::game.net.data.StoC.SCSpiritFruit_0x187(), source);
                    value.spec_crit = source.ReadBoolean();
                    break;
                case 8: 
                    if(value == null) ProtoReader.NoteObject(value = new global::game.net.data.StoC.SCSpiritFruit_0x187(), source);
                    value.spec_addexp = source.ReadUInt32();
                    break;
                default:
                    if(value == null) ProtoReader.NoteObject(value = new global::game.net.data.StoC.SCSpiritFruit_0x187(), source);
                    source.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) ProtoReader.NoteObject(value = new global::game.net.data.StoC.SCSpiritFruit_0x187(), source);
        return value;
    }
    /// <summary>
    /// Encodes SCSpiritUnlockSpec_0x188 as a single field 1 that is written even when spec_type is
    /// 0.
    /// </summary>
    private static void Write(global::game.net.data.StoC.SCSpiritUnlockSpec_0x188 obj, ProtoWriter dest) {
        if(((object)obj).GetType() != typeof(global::game.net.data.StoC.SCSpiritUnlockSpec_0x188)) TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCSpiritUnlockSpec_0x188), ((object)obj).GetType());
        global::System.UInt32 val1 = obj.spec_type;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(val1, dest);
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Fills spec_type from field 1; input with no field 1 leaves spec_type at the value the object
    /// already had.
    /// </summary>
    private static global::game.net.data.StoC.SCSpiritUnlockSpec_0x188 Read(global::game.net.data.StoC.SCSpiritUnlockSpec_0x188 value, ProtoReader source) {
        while (source.ReadFieldHeader() > 0) {
            switch (source.FieldNumber) {
                case 1: 
                    if(value == null) ProtoReader.NoteObject(value = new global::game.net.data.StoC.SCSpiritUnlockSpec_0x188(), source);
                    value.spec_type = source.ReadUInt32();
                    break;
                default:
                    if(value == null) ProtoReader.NoteObject(value = new global::game.net.data.StoC.SCSpiritUnlockSpec_0x188(), source);
                    source.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) ProtoReader.NoteObject(value = new global::game.net.data.StoC.SCSpiritUnlockSpec_0x188(), source);
        return value;
    }
    /// <summary>
    /// Encodes SCSpiritGoldFruit_0x18a: state and skillid are always written, each element of spec
    /// becomes its own field-3 record, each element of rollspec its own field-4 record, and diamond
    /// is written only when non-zero. A null list writes nothing, and so does an empty list.
    /// </summary>
    private static void Write(global::game.net.data.StoC.SCSpiritGoldFruit_0x18a obj, ProtoWriter dest) {
        if(((object)obj).GetType() != typeof(global::game.net.data.StoC.SCSpiritGoldFruit_0x18a)) TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCSpiritGoldFruit_0x18a), ((object)obj).GetType());
        global::System.Boolean val1 = obj.state;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteBoolean(val1, dest);
        global::System.UInt32 val2 = obj.skillid;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(val2, dest);
        global::System.Collections.Generic.List<global::game.net.data.StoC.SCSpiritGoldFruit_0x18a.Spec> val3 = obj.spec;
        if(val3 != null) {
            foreach(global::game.net.data.StoC.SCSpiritGoldFruit_0x18a.Spec subValue in val3)
            {
                // Each element gets its own header with the length-delimited wire type, so the
                // list goes out as repeated records rather than one packed block.
                ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                // StartSubItem and EndSubItem bracket the nested message so the writer can prefix
                // it with its length; each start needs its matching end, which the returned token
                // links.
                SubItemToken token = ProtoWriter.StartSubItem(subValue, dest);
                // Overload resolution on the static type Spec selects the writer for that nested
                // type, not this method.
                Write(subValue, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        global::System.Collections.Generic.List<global::game.net.data.StoC.SCSpiritGoldFruit_0x18a.RollSpec> val4 = obj.rollspec;
        if(val4 != null) {
            foreach(global::game.net.data.StoC.SCSpiritGoldFruit_0x18a.RollSpec subValue in val4)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(subValue, dest);
                Write(subValue, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        global::System.UInt32 val5 = obj.diamond;
        if(val5 != default(global::System.UInt32)) {
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(val5, dest);
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Decodes SCSpiritGoldFruit_0x18a, reading repeated fields 3 and 4 as runs of nested messages
    /// and the scalar fields directly.
    /// </summary>
    private static global::game.net.data.StoC.SCSpiritGoldFruit_0x18a Read(global::game.net.data.StoC.SCSpiritGoldFruit_0x18a value, ProtoReader source) {
        while (source.ReadFieldHeader() > 0) {
            switch (source.FieldNumber) {
                case 1: 
                    if(value == null) ProtoReader.NoteObject(value = new global::game.net.data.StoC.SCSpiritGoldFruit_0x18a(), source);
                    value.state = source.ReadBoolean();
                    break;
                case 2: 
                    if(value == null) ProtoReader.NoteObject(value = new global::game.net.data.StoC.SCSpiritGoldFruit_0x18a(), source);
                    value.skillid = source.ReadUInt32();
                    break;
                case 3: 
                    if(value == null) ProtoReader.NoteObject(value = new global::game.net.data.StoC.SCSpiritGoldFruit_0x18a(), source);
                    // The existing spec list is reused when present, so items read here are
                    // appended to any items already in it; otherwise a new list is started.
                    global::System.Collections.Generic.List<global::game.net.data.StoC.SCSpiritGoldFruit_0x18a.Spec> specList = value.spec ?? new global::System.Collections.Generic.List<global::game.net.data.StoC.SCSpiritGoldFruit_0x18a.Spec>();
                    // The current field number is saved so the loop below can check whether the
                    // following record continues the same repeated field.
                    int specField = source.FieldNumber;
                    // The do-while consumes the header already read for the first element;
                    // TryReadFieldHeader consumes the next header only when it is field 3 again.
                    // For input fields 3, 3, 5 this reads two Spec items, then leaves field 5 for
                    // the outer loop's ReadFieldHeader.
                    do {
                        SubItemToken specToken = ProtoReader.StartSubItem(source);
                        // Passing a typed null selects the Spec overload of Read and makes it
                        // build a fresh item instead of merging into one.
                        global::game.net.data.StoC.SCSpiritGoldFruit_0x18a.Spec specItem = PBSerializer3.Read((global::game.net.data.StoC.SCSpiritGoldFruit_0x18a.Spec)null, source);
                        // EndSubItem closes the length-limited region opened by StartSubItem and
                        // must receive the token from that same call.
                        ProtoReader.EndSubItem(specToken, source);
                        specList.Add(specItem);
                    } while (source.TryReadFieldHeader(specField));
                    break;
                case 4: 
                    if(value == null) ProtoReader.NoteObject(value = new global::game.net.data.StoC.SCSpiritGoldFruit_0x18a(), source);
                    // Same run-reading pattern as field 3, applied to the rollspec list and the
                    // RollSpec item reader.
                    global::System.Collections.Generic.List<global::game.net.data.StoC.SCSpiritGoldFruit_0x18a.RollSpec> rollList = value.rollspec ?? new global::System.Collections.Generic.List<global::game.net.data.StoC.SCSpiritGoldFruit_0x18a.RollSpec>();
                    int rollField = source.FieldNumber;
                    do {
                        SubItemToken rollToken = ProtoReader.StartSubItem(source);
                        global::game.net.data.StoC.SCSpiritGoldFruit_0x18a.RollSpec rollItem = PBSerializer3.Read((global::game.net.data.StoC.SCSpiritGoldFruit_0x18a.RollSpec)null, source);
                        ProtoReader.EndSubItem(rollToken, source);
                        rollList.Add(rollItem);
                    } while (source.TryReadFieldHeader(rollField));
                    break;
                case 5: 
                    if(value == null) ProtoReader.NoteObject(value = new global::game.net.data.StoC.SCSpiritGoldFruit_0x18a(), source);
                    value.diamond = source.ReadUInt32();
                    break;
                default:
                    if(value == null) ProtoReader.NoteObject(value = new global::game.net.data.StoC.SCSpiritGoldFruit_0x18a(), source);
                    source.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) ProtoReader.NoteObject(value = new global::game.net.data.StoC.SCSpiritGoldFruit_0x18a(), source);
        return value;
    }
    /// <summary>
    /// Encodes SCSpiritBuySkill_0x18b with all three fields always written, zero or false included,
    /// followed by any extension data.
    /// </summary>
    private static void Write(global::game.net.data.StoC.SCSpiritBuySkill_0x18b obj, ProtoWriter dest) {
        if(((object)obj).GetType() != typeof(global::game.net.data.StoC.SCSpiritBuySkill_0x18b)) TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCSpiritBuySkill_0x18b), ((object)obj).GetType());
        global::System.Boolean val1 = obj.state;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteBoolean(val1, dest);
        global::System.UInt32 val2 = obj.skillid;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(val2, dest);
        global::System.UInt32 val3 = obj.cost;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(val3, dest);
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Decodes state, skillid and cost from fields 1 to 3; fields missing from the input keep the
    /// object's existing values.
    /// </summary>
    private static global::game.net.data.StoC.SCSpiritBuySkill_0x18b Read(global::game.net.data.StoC.SCSpiritBuySkill_0x18b value, ProtoReader source) {
        while (source.ReadFieldHeader() > 0) {
            switch (source.FieldNumber) {
                case 1: 
                    if(value == null) ProtoReader.NoteObject(value = new global::game.net.data.StoC.SCSpiritBuySkill_0x18b(), source);
                    value.state = source.ReadBoolean();
                    break;
                case 2: 
                    if(value == null) ProtoReader.NoteObject(value = new global::game.net.data.StoC.SCSpiritBuySkill_0x18b(), source);
                    value.skillid = source.ReadUInt32();
                    break;
                case 3: 
                    if(value == null) ProtoReader.NoteObject(value = new global::game.net.data.StoC.SCSpiritBuySkill_0x18b(), source);
                    value.cost = source.ReadUInt32();
                    break;
                default:
                    if(value == null) ProtoReader.NoteObject(value = new global::game.net.data.StoC.SCSpiritBuySkill_0x18b(), source);
                    source.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) ProtoReader.NoteObject(value = new global::game.net.data.StoC.SCSpiritBuySkill_0x18b(), source);
        return value;
    }
    /// <summary>
    /// Encodes SCErrorMsg_0x1ff: a null errormsg is omitted, while an empty string is still written
    /// as a zero-length field 1.
    /// </summary>
    private static void Write(global::game.net.data.StoC.SCErrorMsg_0x1ff obj, ProtoWriter dest) {
        if(((object)obj).GetType() != typeof(global::game.net.data.StoC.SCErrorMsg_0x1ff)) TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCErrorMsg_0x1ff), ((object)obj).GetType());
        global::System.String val1 = obj.errormsg;
        if(val1 != null) {
        ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
        ProtoWriter.WriteString(val1, dest);
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    private static global::game.net.data.StoC.SCErrorMsg_0x1ff Read(global::game.net.data.StoC.SCErrorMsg_0x1ff value, ProtoReader source) {
        while (source.ReadFieldHeader() > 0) {
            switch (source.FieldNumber) {
                case 1: 
                    if(value == null) ProtoReader.NoteObject(value = new global::game.net.data.StoC.SCErrorMsg_0x1ff(), source);
                    // The object is held in a local so the null check below can guard the
                    // assignment.
                    global::game.net.data.StoC.SCErrorMsg_0x1ff message = value;
                    global::System.String val1 = source.ReadString();
                    // The field is assigned only when ReadString returns non-null, so a null
                    // result leaves any earlier errormsg unchanged.
                    if(val1 != null) message.errormsg = val1;
                    break;
                default:
                    if(value == null) ProtoReader.NoteObject(value = new global::game.net.data.StoC.SCErrorMsg_0x1ff(), source);
                    source.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) ProtoReader.NoteObject(value = new global::game.net.data.StoC.SCErrorMsg_0x1ff(), source);
        return value;
    }
    /// <summary>
    /// Encodes SCBuildingList_0x200: point and last_update_time are always written, and each
    /// element of buildings becomes a separate length-delimited field-3 record.
    /// </summary>
    private static void Write(global::game.net.data.StoC.SCBuildingList_0x200 obj, ProtoWriter dest) {
        if(((object)obj).GetType() != typeof(global::game.net.data.StoC.SCBuildingList_0x200)) TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCBuildingList_0x200), ((object)obj).GetType());
        global::System.UInt32 val1 = obj.point;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(val1, dest);
        global::System.UInt32 val2 = obj.last_update_time;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(val2, dest);
        global::System.Collections.Generic.List<global::game.net.data.StoC.SCBuildingList_0x200.BuildingInfo> val3 = obj.buildings;
        if(val3 != null) {
            foreach(global::game.net.data.StoC.SCBuildingList_0x200.BuildingInfo subValue in val3)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(subValue, dest);
                Write(subValue, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Decodes SCBuildingList_0x200, with field 3 read as a run of nested BuildingInfo messages.
    /// </summary>
    private static global::game.net.data.StoC.SCBuildingList_0x200 Read(global::game.net.data.StoC.SCBuildingList_0x200 value, ProtoReader source) {
        while (source.ReadFieldHeader() > 0) {
            switch (source.FieldNumber) {
                case 1: 
                    if(value == null) ProtoReader.NoteObject(value = new global::game.net.data.StoC.SCBuildingList_0x200(), source);
                    value.point = source.ReadUInt32();
                    break;
                case 2: 
                    if(value == null) ProtoReader.NoteObject(value = new global::game.net.data.StoC.SCBuildingList_0x200(), source);
                    value.last_update_time = source.ReadUInt32();
                    break;
                case 3: 
                    if(value == null) ProtoReader.NoteObject(value = new global::game.net.data.StoC.SCBuildingList_0x200(), source);
                    // Reuses an existing buildings list when there is one, so new items are
                    // appended after items already present.
                    global::System.Collections.Generic.List<global::game.net.data.StoC.SCBuildingList_0x200.BuildingInfo> buildingList = value.buildings ?? new global::System.Collections.Generic.List<global::game.net.data.StoC.SCBuildingList_0x200.BuildingInfo>();
                    int buildingField = source.FieldNumber;
                    // Reads consecutive field-3 records in one pass, stopping at the first header
                    // with a different field number, which the outer loop then handles.
                    do {
                        SubItemToken buildingToken = ProtoReader.StartSubItem(source);
                        global::game.net.data.StoC.SCBuildingList_0x200.BuildingInfo buildingItem = PBSerializer3.Read((global::game.net.data.StoC.SCBuildingList_0x200.BuildingInfo)null, source);
                        ProtoReader.EndSubItem(buildingToken, source);
                        buildingList.Add(buildingItem);
                    } while (source.TryReadFieldHeader(buildingField));
                    break;
                default:
                    if(value == null) ProtoReader.NoteObject(value = new global::game.net.data.StoC.SCBuildingList_0x200(), source);
                    source.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) ProtoReader.NoteObject(value = new global::game.net.data.StoC.SCBuildingList_0x200(), source);
        return value;
    }
    /// <summary>
    /// Encodes SCCampaignEnter_0x401: idcampaign is always written as field 1, each Campaign in
    /// campaigns becomes a field-2 record, the single campaign becomes field 3 only when it is
    /// non-null, and each entry in nextarmys becomes a field-4 record.
    /// </summary>
    private static void Write(global::game.net.data.StoC.SCCampaignEnter_0x401 obj, ProtoWriter dest) {
        if(((object)obj).GetType() != typeof(global::game.net.data.StoC.SCCampaignEnter_0x401)) TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCCampaignEnter_0x401), ((object)obj).GetType());
        global::System.UInt32 val1 = obj.idcampaign;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(val1, dest);
        global::System.Collections.Generic.List<global::game.net.data.StoC.Campaign> val2 = obj.campaigns;
        if(val2 != null) {
            foreach(global::game.net.data.StoC.Campaign subValue in val2)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(subValue, dest);
                Write(subValue, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        global::game.net.data.StoC.Campaign val3 = obj.campaign;
        if(val3 != null) {
            // The lone nested campaign uses the same header, start, write and end sequence as a
            // list element, but it is written at most once.
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(val3, dest);
            Write(val3, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        global::System.Collections.Generic.List<global::game.net.data.StoC.db_character_talent_army> val4 = obj.nextarmys;
        if(val4 != null) {
            foreach(global::game.net.data.StoC.db_character_talent_army subValue in val4)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(subValue, dest);
                Write(subValue, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        // Unknown fields held on the object are written after the four known fields.
        ProtoWriter.AppendExtensionData(obj, dest);
    }
}
