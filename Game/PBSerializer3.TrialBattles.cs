public sealed partial class PBSerializer3 : global::ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Deserializes SCReputationSalary_0x333 by merging into obj when one is passed in and
    /// otherwise creating an instance on the first field seen. Field 1 is the operate enum, and
    /// fields 2 and 3 are money and time as unsigned varints. Any other field number is kept as
    /// extension data rather than dropped.
    /// </summary>
    private static global::game.net.data.StoC.SCReputationSalary_0x333 Read(global::game.net.data.StoC.SCReputationSalary_0x333 obj, global::ProtoBuf.ProtoReader source) {
        // oper carries the decoded enum value from the inner switch to the assignment below it. It
        // is declared once for the whole loop, but it is only read right after a field-1 value has
        // been matched.
        global::game.net.data.StoC.SCReputationSalary_0x333.Operate oper = default(global::game.net.data.StoC.SCReputationSalary_0x333.Operate);
        int fieldNumber;
        // ReadFieldHeader returns 0 at the end of the message or sub-item, which ends the loop.
        // Fields may arrive in any order, and a repeated scalar field number simply overwrites the
        // earlier value, so the last one wins.
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1: {
                    // The object is created on the first field rather than up front, and
                    // NoteObject registers the new instance with the reader. Every case repeats
                    // this check because any field can be the first one on the wire.
                    if ((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCReputationSalary_0x333(), source);
                    var @this = obj;
                    // The wire value is read as a signed 32-bit varint and compared with the
                    // enum's own members. The numbers sent must therefore equal the enum's
                    // declared values exactly.
                    int tmp = source.ReadInt32();
                    switch (tmp) {
                        case (int)global::game.net.data.StoC.SCReputationSalary_0x333.Operate.OK:
                            oper = global::game.net.data.StoC.SCReputationSalary_0x333.Operate.OK;
                             break;
                        case (int)global::game.net.data.StoC.SCReputationSalary_0x333.Operate.Error:
                            oper = global::game.net.data.StoC.SCReputationSalary_0x333.Operate.Error;
                             break;
                        default:
                            // An integer that matches neither OK nor Error throws here.
                            // @this.operate is then never assigned, so an undeclared value is not
                            // stored in the enum field.
                            source.ThrowEnumException(typeof(global::game.net.data.StoC.SCReputationSalary_0x333.Operate), tmp);
                            break;
                    }
                    // Only reached after a successful match, so operate always holds one of the
                    // two declared members when this line runs.
                    @this.operate = oper;
                    break;
                }
                case 2: {
                    if ((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCReputationSalary_0x333(), source);
                    obj.money = source.ReadUInt32();
                    break;
                }
                case 3: {
                    if ((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCReputationSalary_0x333(), source);
                    obj.time = source.ReadUInt32();
                    break;
                }
                default: {
                    // Any field number other than 1 to 3 still triggers creation, so an instance
                    // exists to hold the unknown data.
                    if ((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCReputationSalary_0x333(), source);
                    // Unknown field numbers are kept on obj as extension data instead of being
                    // skipped, so fields this reader does not know about are not lost when the
                    // message is read.
                    source.AppendExtensionData(obj);
                    break;
                }
            }
        }
        // An empty message, with no fields before the end, still yields a fresh registered
        // instance, so this method never returns null.
        if ((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCReputationSalary_0x333(), source);
        return obj;
    }
    /// <summary>
    /// Serializes SCTrialBattle_0x334 as fields 1 to 9 in ascending order. result (field 1) and
    /// stamina (field 9) are always written. idtroop, iswin, exp, killall and cooldown are omitted
    /// when zero or false, and report and soldiers are omitted when null. For example, idtroop = 0
    /// with exp = 12 emits no field 2 but does emit field 5 carrying the varint 12.
    /// </summary>
    private static void Write(global::game.net.data.StoC.SCTrialBattle_0x334 obj, global::ProtoBuf.ProtoWriter dest) {
        // Only the exact runtime type is accepted; an instance of any subclass throws before
        // anything is written.
        if(obj.GetType() != typeof(global::game.net.data.StoC.SCTrialBattle_0x334)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCTrialBattle_0x334), obj.GetType());
        {
            var tmp = obj.result;
            // Field 1 has no default check, so a result of 0 is still sent, as a one-byte header
            // followed by a one-byte zero varint.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(tmp, dest);
        }
        {
            var tmp = obj.idtroop;
            // A zero idtroop is left off the wire entirely, and the Read below then leaves idtroop
            // untouched on the target object.
            if(tmp != default(uint))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(tmp, dest);
            }
        }
        {
            var tmp = obj.iswin;
            // false is skipped, so only a true iswin produces a field-3 entry.
            if(tmp != default(bool))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteBoolean(tmp, dest);
            }
        }
        {
            var tmp = obj.report;
            // report goes out as a length-delimited field. A null array is omitted, but an empty
            // array is still written, as a header plus a length of 0.
            if (tmp != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteBytes(tmp, dest);
            }
        }
        {
            var tmp = obj.exp;
            if(tmp != default(uint))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(tmp, dest);
            }
        }
        {
            var tmp = obj.killall;
            // killall follows the same rule as iswin: only true is written.
            if(tmp != default(bool))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteBoolean(tmp, dest);
            }
        }
        {
            var tmp = obj.cooldown;
            if(tmp != default(uint))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(tmp, dest);
            }
        }
        {
            // Each soldier is written as its own field-8 entry rather than as one packed block, so
            // a list of three soldiers produces three headers. Both a null list and an empty list
            // write nothing for field 8.
            var tmp = obj.soldiers;
            if(tmp != null) 
            {
                var list = tmp;
                {
                    foreach(var tmpLoopVal in list)
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, dest);
                        // StartSubItem opens a length-delimited nested message and returns a
                        // token, and EndSubItem closes that message with the same token. The two
                        // calls must stay paired around the nested Write on the same writer.
                        var tmpLoopToken = global::ProtoBuf.ProtoWriter.StartSubItem(tmpLoopVal, dest);
                        {
                            // Overload resolution picks the Write for DemonArmySoldier from the
                            // element's static type.
                            Write(tmpLoopVal, dest);
                        }
                        global::ProtoBuf.ProtoWriter.EndSubItem(tmpLoopToken, dest);
                    }
                }
            }
        }
        {
            var tmp = obj.stamina;
            // stamina has no default check, so a value of 0 is still written as field 9.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(tmp, dest);
        }
        // Extension data held on obj is written after all known fields.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads SCTrialBattle_0x334 into obj, or into an instance created on the first field. Scalar
    /// fields overwrite earlier values, report is appended to any bytes already present, and field
    /// 8 is consumed as a run of nested DemonArmySoldier messages.
    /// </summary>
    private static global::game.net.data.StoC.SCTrialBattle_0x334 Read(global::game.net.data.StoC.SCTrialBattle_0x334 obj, global::ProtoBuf.ProtoReader source) {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1: {
                    if ((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCTrialBattle_0x334(), source);
                    obj.result = source.ReadUInt32();
                    break;
                }
                case 2: {
                    if ((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCTrialBattle_0x334(), source);
                    obj.idtroop = source.ReadUInt32();
                    break;
                }
                case 3: {
                    if ((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCTrialBattle_0x334(), source);
                    obj.iswin = source.ReadBoolean();
                    break;
                }
                case 4: {
                    // In the next statement, AppendBytes joins the incoming bytes onto any report
                    // already on obj. Two field-4 entries, or a merge into an object that already
                    // has a report, therefore yield the concatenated bytes rather than the last
                    // array alone. report is only replaced when a non-null array comes back.
                    if ((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCTrialBattle_0x334(), source);
                    { var tmp = global::ProtoBuf.ProtoReader.AppendBytes(obj.report, source); if (tmp != null) obj.report = tmp; }
                    break;
                }
                case 5: {
                    if ((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCTrialBattle_0x334(), source);
                    obj.exp = source.ReadUInt32();
                    break;
                }
                case 6: {
                    if ((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCTrialBattle_0x334(), source);
                    obj.killall = source.ReadBoolean();
                    break;
                }
                case 7: {
                    if ((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCTrialBattle_0x334(), source);
                    obj.cooldown = source.ReadUInt32();
                    break;
                }
                case 8: {
                    // Field 8 is a repeated nested message; this case drains every consecutive
                    // field-8 entry in one pass.
                    if ((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCTrialBattle_0x334(), source);
                    var oldVal = obj.soldiers;
                    // oldVal starts as the object's current soldiers list, or as a new empty list
                    // when that is null. The loop below adds each decoded soldier to oldVal.
                    if (oldVal == null) { oldVal = new global::System.Collections.Generic.List<global::game.net.data.StoC.DemonArmySoldier>(); }
                    // fieldNum captures the current field number, 8. TryReadFieldHeader only
                    // advances when the next header has that same number. Otherwise it leaves the
                    // header in place for the outer while loop, so a different field that follows
                    // is not lost.
                    var fieldNum = source.FieldNumber;
                    do {
                        var tmpList = oldVal;
                        // StartSubItem scopes the reader to this soldier's length-delimited bytes,
                        // so the nested Read stops at the soldier's end. EndSubItem with the same
                        // token then returns the reader to the outer message.
                        var tmpToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        // A null target is passed for each entry, so no existing element is reused
                        // as the merge target.
                        var tmpVal = Read((global::game.net.data.StoC.DemonArmySoldier)null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(tmpToken, source);
                        tmpList.Add(tmpVal);
                    } while (source.TryReadFieldHeader(fieldNum));
                    break;
                }
                case 9: {
                    if ((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCTrialBattle_0x334(), source);
                    obj.stamina = source.ReadUInt32();
                    break;
                }
                default: {
                    if ((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCTrialBattle_0x334(), source);
                    // As in the other readers, unknown field numbers are preserved as extension
                    // data on the instance.
                    source.AppendExtensionData(obj);
                    break;
                }
            }
        }
        // A message with no fields still returns a new registered instance rather than null.
        if ((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCTrialBattle_0x334(), source);
        return obj;
    }
    /// <summary>
    /// Serializes SCTrialChest_0x335 with no default checks. exp, stone, enchantpick, money and
    /// gold (fields 1 to 5) are always written as unsigned varints, so a chest of all zeros still
    /// costs a header and a zero byte for each of them. operate follows as field 6.
    /// </summary>
    private static void Write(global::game.net.data.StoC.SCTrialChest_0x335 obj, global::ProtoBuf.ProtoWriter dest) {
        // Subclass instances are rejected before any bytes are written.
        if(obj.GetType() != typeof(global::game.net.data.StoC.SCTrialChest_0x335)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCTrialChest_0x335), obj.GetType());
        {
            var tmp = obj.exp;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(tmp, dest);
        }
        {
            var tmp = obj.stone;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(tmp, dest);
        }
        {
            var tmp = obj.enchantpick;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(tmp, dest);
        }
        {
            var tmp = obj.money;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(tmp, dest);
        }
        {
            var tmp = obj.gold;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(tmp, dest);
        }
        {
            var tmp = obj.operate;
            // The field-6 header goes out before the value is validated, so an invalid operate
            // throws with part of the message already in the writer.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
            switch(tmp)
            {
                case global::game.net.data.StoC.SCTrialChest_0x335.Operate.OK:
                    // The enum is sent as its int value through WriteInt32, which is the form the
                    // Read below expects with ReadInt32.
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::game.net.data.StoC.SCTrialChest_0x335.Operate.OK, dest);
                    break;
                case global::game.net.data.StoC.SCTrialChest_0x335.Operate.Error:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::game.net.data.StoC.SCTrialChest_0x335.Operate.Error, dest);
                    break;
                default:
                    // Only OK and Error may be written; any other value of the enum, such as a
                    // cast integer, throws here.
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, tmp);
                    break;
            }
        }
        // Unknown fields that were kept on this object are emitted last.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads SCTrialChest_0x335 with the same lazy creation and merge rules as the other readers.
    /// Fields 1 to 5 overwrite the five uint counters, and field 6 must decode to OK or Error or
    /// the read throws.
    /// </summary>
    private static global::game.net.data.StoC.SCTrialChest_0x335 Read(global::game.net.data.StoC.SCTrialChest_0x335 obj, global::ProtoBuf.ProtoReader source) {
        // oper starts at the enum's default, but it only reaches the object after a successful
        // match. A message without field 6 therefore leaves obj.operate at whatever the instance
        // already held.
        global::game.net.data.StoC.SCTrialChest_0x335.Operate oper = default(global::game.net.data.StoC.SCTrialChest_0x335.Operate);
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1: {
                    if ((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCTrialChest_0x335(), source);
                    obj.exp = source.ReadUInt32();
                    break;
                }
                case 2: {
                    if ((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCTrialChest_0x335(), source);
                    obj.stone = source.ReadUInt32();
                    break;
                }
                case 3: {
                    if ((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCTrialChest_0x335(), source);
                    obj.enchantpick = source.ReadUInt32();
                    break;
                }
                case 4: {
                    if ((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCTrialChest_0x335(), source);
                    obj.money = source.ReadUInt32();
                    break;
                }
                case 5: {
                    if ((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCTrialChest_0x335(), source);
                    obj.gold = source.ReadUInt32();
                    break;
                }
                case 6: {
                    if ((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCTrialChest_0x335(), source);
                    var @this = obj;
                    // The varint is read as signed, mirroring the WriteInt32 used by the writer.
                    int tmp = source.ReadInt32();
                    switch (tmp) {
                        case (int)global::game.net.data.StoC.SCTrialChest_0x335.Operate.OK:
                            oper = global::game.net.data.StoC.SCTrialChest_0x335.Operate.OK;
                             break;
                        case (int)global::game.net.data.StoC.SCTrialChest_0x335.Operate.Error:
                            oper = global::game.net.data.StoC.SCTrialChest_0x335.Operate.Error;
                             break;
                        default:
                            // A value other than OK or Error throws, so the assignment to
                            // @this.operate below is skipped.
                            source.ThrowEnumException(typeof(global::game.net.data.StoC.SCTrialChest_0x335.Operate), tmp);
                            break;
                    }
                    @this.operate = oper;
                    break;
                }
                default: {
                    if ((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCTrialChest_0x335(), source);
                    source.AppendExtensionData(obj);
                    break;
                }
            }
        }
        if ((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCTrialChest_0x335(), source);
        return obj;
    }
    /// <summary>
    /// Serializes SCTrialBossBattle_0x336 in five fields. result is always sent, while idtroop,
    /// iswin, report and cooldown are omitted at zero, false or null. Field 5 here is cooldown, not
    /// exp as in SCTrialBattle_0x334, so the two messages share their numbering only for fields 1
    /// to 4.
    /// </summary>
    private static void Write(global::game.net.data.StoC.SCTrialBossBattle_0x336 obj, global::ProtoBuf.ProtoWriter dest) {
        if(obj.GetType() != typeof(global::game.net.data.StoC.SCTrialBossBattle_0x336)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCTrialBossBattle_0x336), obj.GetType());
        {
            var tmp = obj.result;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(tmp, dest);
        }
        {
            var tmp = obj.idtroop;
            // An idtroop of 0 produces no field 2 on the wire.
            if(tmp != default(uint))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(tmp, dest);
            }
        }
        {
            var tmp = obj.iswin;
            if(tmp != default(bool))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteBoolean(tmp, dest);
            }
        }
        {
            var tmp = obj.report;
            // A null report is skipped, while an empty array is written as a zero-length field.
            if (tmp != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteBytes(tmp, dest);
            }
        }
        {
            var tmp = obj.cooldown;
            // A cooldown of 0 is left out, so the reader keeps the object's existing cooldown.
            if(tmp != default(uint))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(tmp, dest);
            }
        }
        // Extension data follows all known fields.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads SCTrialBossBattle_0x336 field by field. With no enum field there is no oper local, and
    /// report bytes accumulate through AppendBytes exactly as in the SCTrialBattle_0x334 reader.
    /// </summary>
    private static global::game.net.data.StoC.SCTrialBossBattle_0x336 Read(global::game.net.data.StoC.SCTrialBossBattle_0x336 obj, global::ProtoBuf.ProtoReader source) {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1: {
                    if ((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCTrialBossBattle_0x336(), source);
                    obj.result = source.ReadUInt32();
                    break;
                }
                case 2: {
                    if ((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCTrialBossBattle_0x336(), source);
                    obj.idtroop = source.ReadUInt32();
                    break;
                }
                case 3: {
                    if ((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCTrialBossBattle_0x336(), source);
                    obj.iswin = source.ReadBoolean();
                    break;
                }
                case 4: {
                    // The statement after this check appends to any existing report instead of
                    // replacing it, and it assigns only a non-null result.
                    if ((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCTrialBossBattle_0x336(), source);
                    { var tmp = global::ProtoBuf.ProtoReader.AppendBytes(obj.report, source); if (tmp != null) obj.report = tmp; }
                    break;
                }
                case 5: {
                    if ((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCTrialBossBattle_0x336(), source);
                    obj.cooldown = source.ReadUInt32();
                    break;
                }
                default: {
                    if ((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCTrialBossBattle_0x336(), source);
                    source.AppendExtensionData(obj);
                    break;
                }
            }
        }
        // Guarantees a non-null result even for an empty message.
        if ((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCTrialBossBattle_0x336(), source);
        return obj;
    }
    /// <summary>
    /// Serializes SCTrialRapid_0x337; every field is written even at zero, and operate has a third
    /// allowed member, Nostamina, besides OK and Error.
    /// </summary>
    private static void Write(global::game.net.data.StoC.SCTrialRapid_0x337 obj, global::ProtoBuf.ProtoWriter dest) {
        // Subclass instances throw before any output is produced.
        if(obj.GetType() != typeof(global::game.net.data.StoC.SCTrialRapid_0x337)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCTrialRapid_0x337), obj.GetType());
        {
            // Fields 1 to 5 use the same numbers, types and order as in SCTrialChest_0x335, so the
            // two messages share their first five wire fields.
            var tmp = obj.exp;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(tmp, dest);
        }
        {
            var tmp = obj.stone;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(tmp, dest);
        }
        {
            var tmp = obj.enchantpick;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(tmp, dest);
        }
        {
            var tmp = obj.money;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(tmp, dest);
        }
        {
            var tmp = obj.gold;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(tmp, dest);
        }
        {
            var tmp = obj.operate;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
            switch(tmp)
            {
                case global::game.net.data.StoC.SCTrialRapid_0x337.Operate.OK:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::game.net.data.StoC.SCTrialRapid_0x337.Operate.OK, dest);
                    break;
                case global::game.net.data.StoC.SCTrialRapid_0x337.Operate.Error:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::game.net.data.StoC.SCTrialRapid_0x337.Operate.Error, dest);
                    break;
                // Nostamina is encoded the same way as the other members, as its int value under
                // field 6.
                case global::game.net.data.StoC.SCTrialRapid_0x337.Operate.Nostamina:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::game.net.data.StoC.SCTrialRapid_0x337.Operate.Nostamina, dest);
                    break;
                default:
                    // Any operate value outside OK, Error and Nostamina throws during the
                    // write.
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, tmp);
                    break;
            }
        }
        {
            // stamina comes after operate as field 7 and is written even when it is 0.
            var tmp = obj.stamina;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(tmp, dest);
        }
        // Unknown fields that were kept on the object are appended after field 7.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads SCTrialRapid_0x337 with the usual merge-or-create rule. Field 6 accepts OK, Error or
    /// Nostamina and throws on any other integer, and field 7 sets stamina.
    /// </summary>
    private static global::game.net.data.StoC.SCTrialRapid_0x337 Read(global::game.net.data.StoC.SCTrialRapid_0x337 obj, global::ProtoBuf.ProtoReader source) {
        // oper is assigned to the object only after a matching field-6 value. Without field 6,
        // obj.operate keeps its prior value.
        global::game.net.data.StoC.SCTrialRapid_0x337.Operate oper = default(global::game.net.data.StoC.SCTrialRapid_0x337.Operate);
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1: {
                    if ((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCTrialRapid_0x337(), source);
                    obj.exp = source.ReadUInt32();
                    break;
                }
                case 2: {
                    if ((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCTrialRapid_0x337(), source);
                    obj.stone = source.ReadUInt32();
                    break;
                }
                case 3: {
                    if ((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCTrialRapid_0x337(), source);
                    obj.enchantpick = source.ReadUInt32();
                    break;
                }
                case 4: {
                    if ((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCTrialRapid_0x337(), source);
                    obj.money = source.ReadUInt32();
                    break;
                }
                case 5: {
                    if ((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCTrialRapid_0x337(), source);
                    obj.gold = source.ReadUInt32();
                    break;
                }
                case 6: {
                    if ((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCTrialRapid_0x337(), source);
                    var @this = obj;
                    // The value is read as a signed int, the counterpart of the WriteInt32 used in
                    // the writer above.
                    int tmp = source.ReadInt32();
                    switch (tmp) {
                        case (int)global::game.net.data.StoC.SCTrialRapid_0x337.Operate.OK:
                            oper = global::game.net.data.StoC.SCTrialRapid_0x337.Operate.OK;
                             break;
                        case (int)global::game.net.data.StoC.SCTrialRapid_0x337.Operate.Error:
                            oper = global::game.net.data.StoC.SCTrialRapid_0x337.Operate.Error;
                             break;
                        // Nostamina is the third accepted wire value; before this case is reached,
                        // OK and Error are matched in turn.
                        case (int)global::game.net.data.StoC.SCTrialRapid_0x337.Operate.Nostamina:
                            oper = global::game.net.data.StoC.SCTrialRapid_0x337.Operate.Nostamina;
                             break;
                        default:
                            // Anything outside the three declared members throws, so no undeclared
                            // enum value is stored.
                            source.ThrowEnumException(typeof(global::game.net.data.StoC.SCTrialRapid_0x337.Operate), tmp);
                            break;
                    }
                    @this.operate = oper;
                    break;
                }
                case 7: {
                    if ((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCTrialRapid_0x337(), source);
                    // stamina is overwritten by each field-7 entry, so the last one read wins.
                    obj.stamina = source.ReadUInt32();
                    break;
                }
                default: {
                    if ((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCTrialRapid_0x337(), source);
                    // Unrecognized field numbers are kept as extension data.
                    source.AppendExtensionData(obj);
                    break;
                }
            }
        }
        // Even an empty message yields a registered instance.
        if ((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.SCTrialRapid_0x337(), source);
        return obj;
    }
    /// <summary>
    /// Serializes SCPremiumGen_0x338 in three fields: operate first as field 1, then type and
    /// amount as unsigned varints. All three are written unconditionally, so amount = 0 still
    /// appears on the wire.
    /// </summary>
    private static void Write(global::game.net.data.StoC.SCPremiumGen_0x338 obj, global::ProtoBuf.ProtoWriter dest) {
        // Subclasses are rejected before the operate header is written.
        if(obj.GetType() != typeof(global::game.net.data.StoC.SCPremiumGen_0x338)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCPremiumGen_0x338), obj.GetType());
        {
            var tmp = obj.operate;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            switch(tmp)
            {
                case global::game.net.data.StoC.SCPremiumGen_0x338.Operate.OK:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::game.net.data.StoC.SCPremiumGen_0x338.Operate.OK, dest);
                    break;
                case global::game.net.data.StoC.SCPremiumGen_0x338.Operate.Error:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::game.net.data.StoC.SCPremiumGen_0x338.Operate.Error, dest);
                    break;
                default:
                    // Only OK and Error may be written for this message; any other value
                    // throws after the field-1 header is already out.
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, tmp);
                    break;
            }
        }
        {
            var tmp = obj.type;
            // type has no default check and is written even when 0.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(tmp, dest);
        }
        {
            var tmp = obj.amount;
            // amount is always written, at 0 as well.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(tmp, dest);
        }
        // Any extension data on the object is emitted after the three known fields.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
}
