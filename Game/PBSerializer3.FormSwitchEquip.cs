public sealed partial class PBSerializer3 : global::ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Decodes an SCQuizInstant_0x180 message and returns it. If the caller passes an instance, the
    /// decoded fields are merged into it. If the caller passes null, an object is created when the
    /// first field header arrives. The loop ends when ReadFieldHeader returns 0, which protobuf-net
    /// does at the end of the current message or sub-message, so this method works both at top
    /// level and between StartSubItem and EndSubItem.
    /// </summary>
    private static global::game.net.data.StoC.SCQuizInstant_0x180 Read(global::game.net.data.StoC.SCQuizInstant_0x180 instance, global::ProtoBuf.ProtoReader source) {
        int num;
        // Each header is dispatched by field number, so fields may arrive in any order. A number
        // with no case here goes to the default branch instead of failing.
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1:
                    // Each branch repeats this lazy creation. The object is created and registered
                    // with NoteObject before its first field is assigned, so the reader's object
                    // tracking knows about it. A scalar field that appears twice overwrites the
                    // earlier value: two field-1 headers carrying 100 and then 250 leave money at
                    // 250.
                    if (instance == null) {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCQuizInstant_0x180(), source);
                    }
                    // ReadUInt32 decodes a varint, matching the WriteUInt32 calls used for the
                    // uint fields in this class.
                    instance.money = source.ReadUInt32();
                    break;
                case 2:
                    if (instance == null) {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCQuizInstant_0x180(), source);
                    }
                    instance.fame = source.ReadUInt32();
                    break;
                case 3: {
                    if (instance == null) {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCQuizInstant_0x180(), source);
                    }
                    // Field 3 is a repeated sub-message. The existing bonus list is reused when it
                    // is non-null, and a new list is created otherwise.
                    System.Collections.Generic.List<global::game.net.data.StoC.Treasure> list = instance.bonus;
                    if (list == null) {
                        list = new System.Collections.Generic.List<global::game.net.data.StoC.Treasure>();
                    }
                    // The current field number is saved so the do/while can consume consecutive
                    // entries of field 3 without going back through the outer switch.
                    int field = source.FieldNumber;
                    do {
                        System.Collections.Generic.List<global::game.net.data.StoC.Treasure> obj = list;
                        // Each Treasure is length-prefixed. StartSubItem limits the nested Read to
                        // that length, and EndSubItem checks that the length was consumed and
                        // restores the outer position, so these calls must stay paired around the
                        // nested Read.
                        global::ProtoBuf.SubItemToken t = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        // Passing default means each element is decoded into a fresh Treasure
                        // rather than merged into an existing one.
                        global::game.net.data.StoC.Treasure unboxed = global::PBSerializer3.Read(default(global::game.net.data.StoC.Treasure), source);
                        global::ProtoBuf.ProtoReader.EndSubItem(t, source);
                        obj.Add(unboxed);
                    } while (source.TryReadFieldHeader(field));
                    break;
                }
                case 4: {
                    if (instance == null) {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCQuizInstant_0x180(), source);
                    }
                    global::game.net.data.StoC.SCQuizInstant_0x180 @object = instance;
                    global::game.net.data.StoC.Quiz property = instance.info;
                    // Field 4 is a single nested Quiz, read inside its own length-delimited
                    // sub-item like the list elements above.
                    global::ProtoBuf.SubItemToken t = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    // The current info is passed in, so a second occurrence of field 4 merges into
                    // the Quiz already decoded instead of replacing it.
                    global::game.net.data.StoC.Quiz quiz = global::PBSerializer3.Read(property, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(t, source);
                    // The result is stored only when it is non-null, so a null return leaves info
                    // as it was.
                    if (quiz != null) {
                        @object.info = quiz;
                    }
                    break;
                }
                default:
                    if (instance == null) {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCQuizInstant_0x180(), source);
                    }
                    // Unknown field numbers are kept as extension data on the instance rather than
                    // dropped. A Write that calls AppendExtensionData can then emit them again, so
                    // fields this code does not know about survive a read-write round trip.
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        // If the payload held no fields at all, for example a zero-length sub-item, the loop body
        // never ran. This step still creates and registers an empty object, so the method never
        // returns null.
        if (instance == null) {
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCQuizInstant_0x180(), source);
        }
        return instance;
    }

    /// <summary>
    /// Encodes SCFormForceUpdate_0x181. The exact-type check rejects subclasses because this writer
    /// knows only this type's fields. ThrowUnexpectedSubtype raises an exception, so a subclass's
    /// extra data is never silently lost.
    /// </summary>
    private static void Write(global::game.net.data.StoC.SCFormForceUpdate_0x181 instance, global::ProtoBuf.ProtoWriter dest) {
        if ((object)((global::ProtoBuf.IExtensible)instance).GetType() != (object)typeof(global::game.net.data.StoC.SCFormForceUpdate_0x181)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCFormForceUpdate_0x181), ((object)instance).GetType());
        }
        global::System.Collections.Generic.List<global::game.net.data.StoC.FormMap> list = instance.form;
        // A null form list writes nothing. An empty list also writes nothing, so after a read both
        // cases look the same: field 1 is absent.
        if (list != null) {
            global::System.Collections.Generic.List<global::game.net.data.StoC.FormMap> generics = list;
            foreach (global::game.net.data.StoC.FormMap item in generics) {
                // Each FormMap is written as its own field-1 entry with WireType.String, meaning
                // length-delimited. This is the non-packed repeated layout that the do/while loop
                // in the Read below consumes one element at a time.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                // StartSubItem opens a length-prefixed region, the nested Write fills the body,
                // and EndSubItem completes the prefix. The three calls must stay in this order,
                // one set per element.
                global::ProtoBuf.SubItemToken val = global::ProtoBuf.ProtoWriter.StartSubItem((object)item, dest);
                global::PBSerializer3.Write(item, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(val, dest);
            }
        }
        // Extension data kept by an earlier Read is appended after the known fields, so unknown
        // fields are written back out.
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, dest);
    }

    /// <summary>
    /// Decodes SCFormForceUpdate_0x181 using the same lazy-creation and extension-data pattern as
    /// the other Read methods. Its only known field is the repeated FormMap field 1.
    /// </summary>
    private static global::game.net.data.StoC.SCFormForceUpdate_0x181 Read(global::game.net.data.StoC.SCFormForceUpdate_0x181 instance, global::ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1: {
                    if (instance == null) {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCFormForceUpdate_0x181(), source);
                    }
                    // An existing form list on a passed-in instance is reused. Otherwise a new
                    // list is created for this group of entries.
                    global::System.Collections.Generic.List<global::game.net.data.StoC.FormMap> list = instance.form;
                    if (list == null) {
                        list = new global::System.Collections.Generic.List<global::game.net.data.StoC.FormMap>();
                    }
                    // The field number is kept so the inner loop stops at the first header that is
                    // not field 1.
                    int field = source.FieldNumber;
                    do {
                        global::System.Collections.Generic.List<global::game.net.data.StoC.FormMap> obj = list;
                        global::ProtoBuf.SubItemToken val = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        // Each element is decoded into a fresh FormMap and appended to the local
                        // list. With headers 1, 1, 9, the loop decodes two entries and leaves
                        // field 9 for the default branch.
                        global::game.net.data.StoC.FormMap unboxed = global::PBSerializer3.Read(default(global::game.net.data.StoC.FormMap), source);
                        global::ProtoBuf.ProtoReader.EndSubItem(val, source);
                        obj.Add(unboxed);
                    } while (source.TryReadFieldHeader(field));
                    break;
                }
                default:
                    if (instance == null) {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCFormForceUpdate_0x181(), source);
                    }
                    // Unknown fields are stored on the instance as extension data, which the Write
                    // above re-emits through AppendExtensionData.
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        // An empty payload still produces an empty, registered object rather than null.
        if (instance == null) {
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCFormForceUpdate_0x181(), source);
        }
        return instance;
    }

    /// <summary>
    /// Encodes SCSwitchGen_0x182 as seven varint fields in ascending order, followed by extension
    /// data. Every field is written unconditionally, including zeros and false. A message with all
    /// values at zero therefore still takes 14 bytes: one header byte and one value byte for each
    /// of the seven fields.
    /// </summary>
    private static void Write(global::game.net.data.StoC.SCSwitchGen_0x182 instance, global::ProtoBuf.ProtoWriter dest) {
        if ((object)((global::ProtoBuf.IExtensible)instance).GetType() != (object)typeof(global::game.net.data.StoC.SCSwitchGen_0x182)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCSwitchGen_0x182), ((object)instance).GetType());
        }
        // The ids are uint32 values written as varints, so their size depends on the value. For
        // example, 300 takes two bytes, 0xAC 0x02, while any value up to 127 takes one.
        uint property = instance.oldid;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(property, dest);
        uint property2 = instance.newid;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(property2, dest);
        uint property3 = instance.weaponid;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(property3, dest);
        uint property4 = instance.armorid;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(property4, dest);
        uint property5 = instance.artifactid;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(property5, dest);
        uint property6 = instance.amuletid;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(property6, dest);
        // WriteBoolean writes the varint 1 or 0 under field 7, which the Read below decodes with
        // ReadBoolean.
        bool property7 = instance.insquad;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteBoolean(property7, dest);
        // Extension data kept from an earlier Read is emitted after field 7, so unknown fields
        // survive a round trip.
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, dest);
    }

    /// <summary>
    /// Decodes SCSwitchGen_0x182. Cases 1 to 7 map to the same fields the Write above emits under
    /// those numbers. A field missing from the payload keeps whatever value the passed-in or newly
    /// created object already had.
    /// </summary>
    private static global::game.net.data.StoC.SCSwitchGen_0x182 Read(global::game.net.data.StoC.SCSwitchGen_0x182 instance, global::ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1:
                    if (instance == null) {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCSwitchGen_0x182(), source);
                    }
                    // Each id field uses ReadUInt32, matching the WriteUInt32 calls. A duplicate
                    // header simply overwrites the value read earlier.
                    instance.oldid = source.ReadUInt32();
                    break;
                case 2:
                    if (instance == null) {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCSwitchGen_0x182(), source);
                    }
                    instance.newid = source.ReadUInt32();
                    break;
                case 3:
                    if (instance == null) {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCSwitchGen_0x182(), source);
                    }
                    instance.weaponid = source.ReadUInt32();
                    break;
                case 4:
                    if (instance == null) {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCSwitchGen_0x182(), source);
                    }
                    instance.armorid = source.ReadUInt32();
                    break;
                case 5:
                    if (instance == null) {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCSwitchGen_0x182(), source);
                    }
                    instance.artifactid = source.ReadUInt32();
                    break;
                case 6:
                    if (instance == null) {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCSwitchGen_0x182(), source);
                    }
                    instance.amuletid = source.ReadUInt32();
                    break;
                case 7:
                    if (instance == null) {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCSwitchGen_0x182(), source);
                    }
                    // The insquad flag is read as a varint boolean, matching WriteBoolean for
                    // field 7.
                    instance.insquad = source.ReadBoolean();
                    break;
                default:
                    if (instance == null) {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCSwitchGen_0x182(), source);
                    }
                    // Unknown fields are stored as extension data so that the Write above can
                    // append them again.
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        // Without any fields, this still returns an empty, registered object rather than null.
        if (instance == null) {
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCSwitchGen_0x182(), source);
        }
        return instance;
    }

    /// <summary>
    /// Encodes SCBrawlCheckUI_0x183 as the state flag in field 1, followed by any kept extension
    /// data. With state false, the known part is two bytes: header 0x08 and value 0x00.
    /// </summary>
    private static void Write(global::game.net.data.StoC.SCBrawlCheckUI_0x183 instance, global::ProtoBuf.ProtoWriter dest) {
        if ((object)((global::ProtoBuf.IExtensible)instance).GetType() != (object)typeof(global::game.net.data.StoC.SCBrawlCheckUI_0x183)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCBrawlCheckUI_0x183), ((object)instance).GetType());
        }
        bool property = instance.state;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteBoolean(property, dest);
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, dest);
    }

    /// <summary>
    /// Decodes SCBrawlCheckUI_0x183. A payload with no field 1 leaves state at whatever value the
    /// passed-in or new object already had.
    /// </summary>
    private static global::game.net.data.StoC.SCBrawlCheckUI_0x183 Read(global::game.net.data.StoC.SCBrawlCheckUI_0x183 instance, global::ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1:
                    if (instance == null) {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCBrawlCheckUI_0x183(), source);
                    }
                    instance.state = source.ReadBoolean();
                    break;
                default:
                    if (instance == null) {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCBrawlCheckUI_0x183(), source);
                    }
                    // Field numbers other than 1 are kept as extension data rather than skipped.
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) {
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCBrawlCheckUI_0x183(), source);
        }
        return instance;
    }

    /// <summary>
    /// Encodes SCBattleValueCompare_0x184 with twenty fields: a state flag, a level, eight uint32
    /// values in fields 3 to 10, a name string, a score, and eight unlock flags in fields 13 to 20.
    /// The values and the unlocks follow the same category order, from startech through armystar,
    /// so field n and field n+10 describe the same category; for example, field 4 is equip_value
    /// and field 14 is equip_unlock.
    /// </summary>
    private static void Write(global::game.net.data.StoC.SCBattleValueCompare_0x184 instance, global::ProtoBuf.ProtoWriter dest) {
        if ((object)((global::ProtoBuf.IExtensible)instance).GetType() != (object)typeof(global::game.net.data.StoC.SCBattleValueCompare_0x184)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCBattleValueCompare_0x184), ((object)instance).GetType());
        }
        bool property = instance.state;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteBoolean(property, dest);
        uint property2 = instance.level;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(property2, dest);
        // Fields 3 to 10 are always written, even when zero, so the Read below always receives
        // every value field.
        uint property3 = instance.startech_value;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(property3, dest);
        uint property4 = instance.equip_value;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(property4, dest);
        uint property5 = instance.spirit_value;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(property5, dest);
        uint property6 = instance.artifact_value;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(property6, dest);
        uint property7 = instance.recruit_value;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(property7, dest);
        uint property8 = instance.amulet_value;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(property8, dest);
        uint property9 = instance.divine_value;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(property9, dest);
        uint property10 = instance.armystar_value;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(property10, dest);
        // name is the only conditional field here. A null name emits no field 11, while an empty
        // string emits a header and a zero length.
        string property11 = instance.name;
        if (property11 != null) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(property11, dest);
        }
        uint property12 = instance.battle_score;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(property12, dest);
        // The unlock flags start at field 13. The category order must match fields 3 to 10 if
        // either group is extended.
        bool property13 = instance.startech_unlock;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteBoolean(property13, dest);
        bool property14 = instance.equip_unlock;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteBoolean(property14, dest);
        bool property15 = instance.spirit_unlock;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteBoolean(property15, dest);
        // From field 16 on, the header no longer fits in one varint byte: (16 << 3) | 0 = 128, so
        // the headers for fields 16 to 20 take two bytes each.
        bool property16 = instance.artifact_unlock;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteBoolean(property16, dest);
        bool property17 = instance.recruit_unlock;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteBoolean(property17, dest);
        bool property18 = instance.amulet_unlock;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteBoolean(property18, dest);
        bool property19 = instance.divine_unlock;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(19, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteBoolean(property19, dest);
        bool property20 = instance.armystar_unlock;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(20, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteBoolean(property20, dest);
        // Extension data from an earlier Read is written last, after field 20.
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, dest);
    }

    /// <summary>
    /// Decodes SCBattleValueCompare_0x184. Each case number mirrors the field the Write above emits
    /// under that number, so renumbering one side without the other would silently misassign
    /// values.
    /// </summary>
    private static global::game.net.data.StoC.SCBattleValueCompare_0x184 Read(global::game.net.data.StoC.SCBattleValueCompare_0x184 instance, global::ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1:
                    if (instance == null) {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCBattleValueCompare_0x184(), source);
                    }
                    instance.state = source.ReadBoolean();
                    break;
                case 2:
                    if (instance == null) {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCBattleValueCompare_0x184(), source);
                    }
                    instance.level = source.ReadUInt32();
                    break;
                case 3:
                    if (instance == null) {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCBattleValueCompare_0x184(), source);
                    }
                    instance.startech_value = source.ReadUInt32();
                    break;
                case 4:
                    if (instance == null) {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCBattleValueCompare_0x184(), source);
                    }
                    instance.equip_value = source.ReadUInt32();
                    break;
                case 5:
                    if (instance == null) {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCBattleValueCompare_0x184(), source);
                    }
                    instance.spirit_value = source.ReadUInt32();
                    break;
                case 6:
                    if (instance == null) {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCBattleValueCompare_0x184(), source);
                    }
                    instance.artifact_value = source.ReadUInt32();
                    break;
                case 7:
                    if (instance == null) {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCBattleValueCompare_0x184(), source);
                    }
                    instance.recruit_value = source.ReadUInt32();
                    break;
                case 8:
                    if (instance == null) {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCBattleValueCompare_0x184(), source);
                    }
                    instance.amulet_value = source.ReadUInt32();
                    break;
                case 9:
                    if (instance == null) {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCBattleValueCompare_0x184(), source);
                    }
                    instance.divine_value = source.ReadUInt32();
                    break;
                case 10:
                    if (instance == null) {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCBattleValueCompare_0x184(), source);
                    }
                    instance.armystar_value = source.ReadUInt32();
                    break;
                // Field 11 is the only length-delimited field in this message. The rest are
                // varints.
                case 11: {
                    if (instance == null) {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCBattleValueCompare_0x184(), source);
                    }
                    global::game.net.data.StoC.SCBattleValueCompare_0x184 @object = instance;
                    string property = source.ReadString();
                    // A null return leaves the existing name unchanged, which matters when
                    // decoding into a passed-in instance that already holds a name.
                    if (property != null) {
                        @object.name = property;
                    }
                    break;
                }
                case 12:
                    if (instance == null) {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCBattleValueCompare_0x184(), source);
                    }
                    instance.battle_score = source.ReadUInt32();
                    break;
                // Cases 13 to 20 read the unlock flags in the same category order as the value
                // fields in cases 3 to 10.
                case 13:
                    if (instance == null) {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCBattleValueCompare_0x184(), source);
                    }
                    instance.startech_unlock = source.ReadBoolean();
                    break;
                case 14:
                    if (instance == null) {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCBattleValueCompare_0x184(), source);
                    }
                    instance.equip_unlock = source.ReadBoolean();
                    break;
                case 15:
                    if (instance == null) {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCBattleValueCompare_0x184(), source);
                    }
                    instance.spirit_unlock = source.ReadBoolean();
                    break;
                case 16:
                    if (instance == null) {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCBattleValueCompare_0x184(), source);
                    }
                    instance.artifact_unlock = source.ReadBoolean();
                    break;
                case 17:
                    if (instance == null) {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCBattleValueCompare_0x184(), source);
                    }
                    instance.recruit_unlock = source.ReadBoolean();
                    break;
                case 18:
                    if (instance == null) {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCBattleValueCompare_0x184(), source);
                    }
                    instance.amulet_unlock = source.ReadBoolean();
                    break;
                case 19:
                    if (instance == null) {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCBattleValueCompare_0x184(), source);
                    }
                    instance.divine_unlock = source.ReadBoolean();
                    break;
                case 20:
                    if (instance == null) {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCBattleValueCompare_0x184(), source);
                    }
                    instance.armystar_unlock = source.ReadBoolean();
                    break;
                default:
                    if (instance == null) {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCBattleValueCompare_0x184(), source);
                    }
                    // Any field number above 20, or otherwise unlisted, is kept as extension data
                    // on the instance.
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        // An empty payload still yields an empty, registered object, so callers never get null.
        if (instance == null) {
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCBattleValueCompare_0x184(), source);
        }
        return instance;
    }

    /// <summary>
    /// Encodes SCRemoveAllEquip_0x185 as the state flag in field 1 and genid in field 2, both
    /// always written, then any kept extension data.
    /// </summary>
    private static void Write(global::game.net.data.StoC.SCRemoveAllEquip_0x185 instance, global::ProtoBuf.ProtoWriter dest) {
        if ((object)((global::ProtoBuf.IExtensible)instance).GetType() != (object)typeof(global::game.net.data.StoC.SCRemoveAllEquip_0x185)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCRemoveAllEquip_0x185), ((object)instance).GetType());
        }
        bool property = instance.state;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteBoolean(property, dest);
        uint property2 = instance.genid;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(property2, dest);
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, dest);
    }

    /// <summary>
    /// Decodes SCRemoveAllEquip_0x185 with the same lazy-creation pattern. Cases 1 and 2 correspond
    /// to the two fields the Write above emits.
    /// </summary>
    private static global::game.net.data.StoC.SCRemoveAllEquip_0x185 Read(global::game.net.data.StoC.SCRemoveAllEquip_0x185 instance, global::ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1:
                    if (instance == null) {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCRemoveAllEquip_0x185(), source);
                    }
                    instance.state = source.ReadBoolean();
                    break;
                case 2:
                    if (instance == null) {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCRemoveAllEquip_0x185(), source);
                    }
                    instance.genid = source.ReadUInt32();
                    break;
                default:
                    if (instance == null) {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCRemoveAllEquip_0x185(), source);
                    }
                    // Unknown fields are kept as extension data, so the Write above can re-emit
                    // them after field 2.
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        // If neither field arrived, an empty object is still created and returned.
        if (instance == null) {
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCRemoveAllEquip_0x185(), source);
        }
        return instance;
    }

    /// <summary>
    /// Encodes SCAutoEquipGeneral_0x186 with state in field 1 and weaponid, armorid and genid in
    /// fields 2 to 4, all written even when zero or false. The same names use different numbers in
    /// SCSwitchGen_0x182, where weaponid is 3 and armorid is 4, so field numbers cannot be copied
    /// between these messages.
    /// </summary>
    private static void Write(global::game.net.data.StoC.SCAutoEquipGeneral_0x186 instance, global::ProtoBuf.ProtoWriter dest) {
        if ((object)((global::ProtoBuf.IExtensible)instance).GetType() != (object)typeof(global::game.net.data.StoC.SCAutoEquipGeneral_0x186)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCAutoEquipGeneral_0x186), ((object)instance).GetType());
        }
        bool property = instance.state;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteBoolean(property, dest);
        uint property2 = instance.weaponid;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(property2, dest);
        uint property3 = instance.armorid;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(property3, dest);
        uint property4 = instance.genid;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(property4, dest);
        // Extension data kept by an earlier Read goes after field 4, so unknown fields survive a
        // round trip.
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, dest);
    }
}
