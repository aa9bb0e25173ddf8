/*
 * Converts several server-to-client patrol messages between objects and the protobuf wire format,
 * using protobuf-net's ProtoReader and ProtoWriter primitives. Each Read method loops over field
 * headers and creates its message object lazily, on the first field or at the end. It sets scalar
 * fields directly, fills list fields from either packed or repeated encoding, and passes
 * unrecognised fields to extension data. Each Write method requires the exact message type, always
 * emits the result code in field 1 after mapping it case by case, writes numeric fields only when
 * nonzero, and finally re-emits stored extension data. Where a type has both a Read and a Write,
 * they use the same field numbers and wire types, so a change to one must be matched in the other.
 */
using System;
using game.net.data;
using game.net.data.StoC;
using ProtoBuf;
using ProtoBuf.Meta;
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
public sealed partial class PBSerializer3 : TypeModel
{
    /// <summary>
    /// Reads a message with two scalar fields and eight lists. obj may be null, in which case a new
    /// instance is created. If obj is not null, its scalars are overwritten by fields present in
    /// the stream, and list entries are appended to the lists it already holds rather than
    /// replacing them.
    /// </summary>
    private static SCGeneralRefreshPatrol_0x305 Read(SCGeneralRefreshPatrol_0x305 obj, ProtoReader reader)
    {
        int field__;
        // ReadFieldHeader returns 0 at the end of the message, which ends the loop; each positive
        // value is the number of the field that follows.
        while ((field__ = reader.ReadFieldHeader()) > 0)
        {
            switch (field__)
            {
                case 1:
                    // The object is created and registered with the reader through NoteObject
                    // before any value is assigned. The same guard repeats in every case because
                    // any field can arrive first.
                    if (obj == null) { obj = new SCGeneralRefreshPatrol_0x305(); ProtoReader.NoteObject(obj, reader); }
                    // If field 1 appears more than once, each read overwrites the previous one, so
                    // the last value wins.
                    obj.refresh_time = reader.ReadUInt32();
                    continue;
                case 2:
                    if (obj == null) { obj = new SCGeneralRefreshPatrol_0x305(); ProtoReader.NoteObject(obj, reader); }
                    obj.slot_bought = reader.ReadUInt32();
                    continue;
                case 3:
                    if (obj == null) { obj = new SCGeneralRefreshPatrol_0x305(); ProtoReader.NoteObject(obj, reader); }
                    // Repeated numbers can arrive packed, as one length-delimited block (wire type
                    // String) holding several varints, or unpacked, as one field header per
                    // element; both forms are accepted. For example, levels 3 and 5 arrive either
                    // as a single field-3 block containing two varints or as two separate field-3
                    // entries.
                    if (reader.WireType == WireType.String)
                    {
                        // StartSubItem limits reading to the block's length and returns a token
                        // that EndSubItem needs to restore the outer position. HasSubValue then
                        // reports whether bytes remain in the block, so each pass of the loop
                        // reads exactly one varint.
                        var tmp = ProtoReader.StartSubItem(reader);
                        while (ProtoReader.HasSubValue(WireType.Variant, reader))
                            obj.slot_level.Add(reader.ReadUInt32());
                        ProtoReader.EndSubItem(tmp, reader);
                    }
                    else { var field = reader.FieldNumber; do obj.slot_level.Add(reader.ReadUInt32()); while (reader.TryReadFieldHeader(field)) ; }
                    // In the unpacked form, TryReadFieldHeader consumes a header only when it
                    // repeats this field number. A header for a different field stays pending for
                    // the outer loop's ReadFieldHeader.
                    continue;
                case 4:
                    // slot_cd is the only list here read as signed zigzag values (SignedVariant)
                    // into ints. For example, wire value 3 decodes to -2 and 4 decodes to 2. The
                    // other lists read plain unsigned varints.
                    if (obj == null) { obj = new SCGeneralRefreshPatrol_0x305(); ProtoReader.NoteObject(obj, reader); }
                    if (reader.WireType == WireType.String)
                    {
                        var tmp = ProtoReader.StartSubItem(reader);
                        while (ProtoReader.HasSubValue(WireType.SignedVariant, reader))
                        {
                            // The hint is applied before every element in both the packed and the
                            // unpacked form, so ReadInt32 decodes each entry as zigzag rather than
                            // as a plain varint.
                            reader.Hint(WireType.SignedVariant);
                            obj.slot_cd.Add(reader.ReadInt32());
                        }
                        ProtoReader.EndSubItem(tmp, reader);
                    }
                    else { var field = reader.FieldNumber; do { reader.Hint(WireType.SignedVariant); obj.slot_cd.Add(reader.ReadInt32()); } while (reader.TryReadFieldHeader(field)) ; }
                    continue;
                // Fields 5 through 10 follow the same packed-or-unpacked pattern as field 3 and
                // differ only in which unsigned list receives the values.
                case 5:
                    if (obj == null) { obj = new SCGeneralRefreshPatrol_0x305(); ProtoReader.NoteObject(obj, reader); }
                    if (reader.WireType == WireType.String)
                    {
                        var tmp = ProtoReader.StartSubItem(reader);
                        while (ProtoReader.HasSubValue(WireType.Variant, reader))
                            obj.slot_gen.Add(reader.ReadUInt32());
                        ProtoReader.EndSubItem(tmp, reader);
                    }
                    else { var field = reader.FieldNumber; do obj.slot_gen.Add(reader.ReadUInt32()); while (reader.TryReadFieldHeader(field)) ; }
                    continue;
                case 6:
                    if (obj == null) { obj = new SCGeneralRefreshPatrol_0x305(); ProtoReader.NoteObject(obj, reader); }
                    if (reader.WireType == WireType.String)
                    {
                        var tmp = ProtoReader.StartSubItem(reader);
                        while (ProtoReader.HasSubValue(WireType.Variant, reader))
                            obj.reftimes.Add(reader.ReadUInt32());
                        ProtoReader.EndSubItem(tmp, reader);
                    }
                    else { var field = reader.FieldNumber; do obj.reftimes.Add(reader.ReadUInt32()); while (reader.TryReadFieldHeader(field)) ; }
                    continue;
                case 7:
                    if (obj == null) { obj = new SCGeneralRefreshPatrol_0x305(); ProtoReader.NoteObject(obj, reader); }
                    if (reader.WireType == WireType.String)
                    {
                        var tmp = ProtoReader.StartSubItem(reader);
                        while (ProtoReader.HasSubValue(WireType.Variant, reader))
                            obj.cdtimes.Add(reader.ReadUInt32());
                        ProtoReader.EndSubItem(tmp, reader);
                    }
                    else { var field = reader.FieldNumber; do obj.cdtimes.Add(reader.ReadUInt32()); while (reader.TryReadFieldHeader(field)) ; }
                    continue;
                case 8:
                    if (obj == null) { obj = new SCGeneralRefreshPatrol_0x305(); ProtoReader.NoteObject(obj, reader); }
                    if (reader.WireType == WireType.String)
                    {
                        var tmp = ProtoReader.StartSubItem(reader);
                        while (ProtoReader.HasSubValue(WireType.Variant, reader))
                            obj.slot_oldlevel.Add(reader.ReadUInt32());
                        ProtoReader.EndSubItem(tmp, reader);
                    }
                    else { var field = reader.FieldNumber; do obj.slot_oldlevel.Add(reader.ReadUInt32()); while (reader.TryReadFieldHeader(field)) ; }
                    continue;
                case 9:
                    if (obj == null) { obj = new SCGeneralRefreshPatrol_0x305(); ProtoReader.NoteObject(obj, reader); }
                    if (reader.WireType == WireType.String)
                    {
                        var tmp = ProtoReader.StartSubItem(reader);
                        while (ProtoReader.HasSubValue(WireType.Variant, reader))
                            obj.slot_oldmode.Add(reader.ReadUInt32());
                        ProtoReader.EndSubItem(tmp, reader);
                    }
                    else { var field = reader.FieldNumber; do obj.slot_oldmode.Add(reader.ReadUInt32()); while (reader.TryReadFieldHeader(field)) ; }
                    continue;
                case 10:
                    if (obj == null) { obj = new SCGeneralRefreshPatrol_0x305(); ProtoReader.NoteObject(obj, reader); }
                    if (reader.WireType == WireType.String)
                    {
                        var tmp = ProtoReader.StartSubItem(reader);
                        while (ProtoReader.HasSubValue(WireType.Variant, reader))
                            obj.lastgot.Add(reader.ReadUInt32());
                        ProtoReader.EndSubItem(tmp, reader);
                    }
                    else { var field = reader.FieldNumber; do obj.lastgot.Add(reader.ReadUInt32()); while (reader.TryReadFieldHeader(field)) ; }
                    continue;
            }
            // Reached only for field numbers without a case, because every case ends in continue.
            // The field is stored as extension data, so AppendExtensionData can write it back
            // later instead of losing it.
            if (obj == null) { obj = new SCGeneralRefreshPatrol_0x305(); ProtoReader.NoteObject(obj, reader); }
            reader.AppendExtensionData(obj);
        }
        // An empty message still produces an instance, so the method never returns null.
        if (obj == null) { obj = new SCGeneralRefreshPatrol_0x305(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// Writes the result code as field 1 and level as field 2. A null obj fails at the first line,
    /// because GetType is called on it.
    /// </summary>
    private static void Write(SCGeneralRefreshOnePatrol_0x306 obj, ProtoWriter dest)
    {
        // Only the exact type is accepted; an instance of a derived type throws through
        // ThrowUnexpectedSubtype, since this method writes only the fields of this type.
        if (obj.GetType() != typeof(SCGeneralRefreshOnePatrol_0x306)) ThrowUnexpectedSubtype(typeof(SCGeneralRefreshOnePatrol_0x306), obj.GetType());

        var operate = obj.operate;
        // Field 1 is always written, even for the zero value OK, so the receiver sees the
        // operate value explicitly rather than relying on the default.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        // Each named member is written as its integer value. Any other value, for example one
        // produced by casting 9 to Operate, throws instead of being written.
        switch (operate)
        {
            case SCGeneralRefreshOnePatrol_0x306.Operate.OK: ProtoWriter.WriteInt32((int)SCGeneralRefreshOnePatrol_0x306.Operate.OK, dest); break;
            case SCGeneralRefreshOnePatrol_0x306.Operate.Error: ProtoWriter.WriteInt32((int)SCGeneralRefreshOnePatrol_0x306.Operate.Error, dest); break;
            case SCGeneralRefreshOnePatrol_0x306.Operate.NoGold: ProtoWriter.WriteInt32((int)SCGeneralRefreshOnePatrol_0x306.Operate.NoGold, dest); break;
            case SCGeneralRefreshOnePatrol_0x306.Operate.NoSlot: ProtoWriter.WriteInt32((int)SCGeneralRefreshOnePatrol_0x306.Operate.NoSlot, dest); break;
            case SCGeneralRefreshOnePatrol_0x306.Operate.NoCD: ProtoWriter.WriteInt32((int)SCGeneralRefreshOnePatrol_0x306.Operate.NoCD, dest); break;
            case SCGeneralRefreshOnePatrol_0x306.Operate.FullLevel: ProtoWriter.WriteInt32((int)SCGeneralRefreshOnePatrol_0x306.Operate.FullLevel, dest); break;
            default: ProtoWriter.ThrowEnumException(dest, operate); break;
        }

        var level = obj.level;
        // A zero level is not written. On read, a missing field 2 leaves level at whatever the
        // target object already holds.
        if (level != default(uint))
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(level, dest);
        }

        // Unknown fields captured by the matching Read are appended after the known ones, so they
        // survive a read-write round trip.
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads field 1 as the result code and field 2 as level; every other field number goes to
    /// extension data through the shared fallback after the switch.
    /// </summary>
    private static SCGeneralRefreshOnePatrol_0x306 Read(SCGeneralRefreshOnePatrol_0x306 obj, ProtoReader reader)
    {
        int field__;
        while ((field__ = reader.ReadFieldHeader()) > 0)
        {
            switch (field__)
            {
                case 1:
                    if (obj == null) { obj = new SCGeneralRefreshOnePatrol_0x306(); ProtoReader.NoteObject(obj, reader); }
                    // Wire values are mapped one by one rather than cast, so an unknown number
                    // throws here, e.g. 6 fails while 0 to 5 map to OK through FullLevel.
                    SCGeneralRefreshOnePatrol_0x306.Operate operate__ = default(SCGeneralRefreshOnePatrol_0x306.Operate);
                    var operateValue = reader.ReadInt32();
                    switch (operateValue)
                    {
                        case 0: operate__ = SCGeneralRefreshOnePatrol_0x306.Operate.OK; break;
                        case 1: operate__ = SCGeneralRefreshOnePatrol_0x306.Operate.Error; break;
                        case 2: operate__ = SCGeneralRefreshOnePatrol_0x306.Operate.NoGold; break;
                        case 3: operate__ = SCGeneralRefreshOnePatrol_0x306.Operate.NoSlot; break;
                        case 4: operate__ = SCGeneralRefreshOnePatrol_0x306.Operate.NoCD; break;
                        case 5: operate__ = SCGeneralRefreshOnePatrol_0x306.Operate.FullLevel; break;
                        default: reader.ThrowEnumException(typeof(SCGeneralRefreshOnePatrol_0x306.Operate), operateValue); break;
                    }
                    // operate is assigned only after the mapping succeeds, so a rejected value
                    // throws before the object is changed.
                    obj.operate = operate__;
                    continue;
                case 2:
                    if (obj == null) { obj = new SCGeneralRefreshOnePatrol_0x306(); ProtoReader.NoteObject(obj, reader); }
                    // level is read as an unsigned varint, matching the WriteUInt32 call in the
                    // writer above.
                    obj.level = reader.ReadUInt32();
                    continue;
            }
            if (obj == null) { obj = new SCGeneralRefreshOnePatrol_0x306(); ProtoReader.NoteObject(obj, reader); }
            reader.AppendExtensionData(obj);
        }
        if (obj == null) { obj = new SCGeneralRefreshOnePatrol_0x306(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// Writes only the result code followed by extension data; this message has no other known
    /// field.
    /// </summary>
    private static void Write(SCGeneralPatrolBuySlot_0x307 obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(SCGeneralPatrolBuySlot_0x307)) ThrowUnexpectedSubtype(typeof(SCGeneralPatrolBuySlot_0x307), obj.GetType());

        var operate = obj.operate;
        // The result code is written unconditionally; OK is zero and would otherwise vanish
        // from the stream.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        switch (operate)
        {
            case SCGeneralPatrolBuySlot_0x307.Operate.OK: ProtoWriter.WriteInt32((int)SCGeneralPatrolBuySlot_0x307.Operate.OK, dest); break;
            case SCGeneralPatrolBuySlot_0x307.Operate.Error: ProtoWriter.WriteInt32((int)SCGeneralPatrolBuySlot_0x307.Operate.Error, dest); break;
            case SCGeneralPatrolBuySlot_0x307.Operate.NoGold: ProtoWriter.WriteInt32((int)SCGeneralPatrolBuySlot_0x307.Operate.NoGold, dest); break;
            case SCGeneralPatrolBuySlot_0x307.Operate.NoVip: ProtoWriter.WriteInt32((int)SCGeneralPatrolBuySlot_0x307.Operate.NoVip, dest); break;
            // Only OK, Error, NoGold and NoVip are writable; any other value
            // throws.
            default: ProtoWriter.ThrowEnumException(dest, operate); break;
        }

        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Only field 1 is known to this reader. Every other field, such as a field 2, is kept as
    /// extension data rather than being rejected.
    /// </summary>
    private static SCGeneralPatrolBuySlot_0x307 Read(SCGeneralPatrolBuySlot_0x307 obj, ProtoReader reader)
    {
        int field__;
        while ((field__ = reader.ReadFieldHeader()) > 0)
        {
            switch (field__)
            {
                case 1:
                    if (obj == null) { obj = new SCGeneralPatrolBuySlot_0x307(); ProtoReader.NoteObject(obj, reader); }
                    SCGeneralPatrolBuySlot_0x307.Operate operate__ = default(SCGeneralPatrolBuySlot_0x307.Operate);
                    var operateValue = reader.ReadInt32();
                    // Wire values 0 to 3 map to OK, Error, NoGold and NoVip in that order; for
                    // example, 3 becomes NoVip and 4 throws.
                    switch (operateValue)
                    {
                        case 0: operate__ = SCGeneralPatrolBuySlot_0x307.Operate.OK; break;
                        case 1: operate__ = SCGeneralPatrolBuySlot_0x307.Operate.Error; break;
                        case 2: operate__ = SCGeneralPatrolBuySlot_0x307.Operate.NoGold; break;
                        case 3: operate__ = SCGeneralPatrolBuySlot_0x307.Operate.NoVip; break;
                        default: reader.ThrowEnumException(typeof(SCGeneralPatrolBuySlot_0x307.Operate), operateValue); break;
                    }
                    obj.operate = operate__;
                    continue;
            }
            if (obj == null) { obj = new SCGeneralPatrolBuySlot_0x307(); ProtoReader.NoteObject(obj, reader); }
            reader.AppendExtensionData(obj);
        }
        // As in the other readers, a message with no fields still returns a new instance whose
        // operate keeps its default.
        if (obj == null) { obj = new SCGeneralPatrolBuySlot_0x307(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// Writes the result code, accepting the five values OK, Error, NoGold, NoVip and IsCD; any
    /// other value throws. The message has no other known field.
    /// </summary>
    private static void Write(SCGeneralPatrolOneCD_0x308 obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(SCGeneralPatrolOneCD_0x308)) ThrowUnexpectedSubtype(typeof(SCGeneralPatrolOneCD_0x308), obj.GetType());

        var operate = obj.operate;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        switch (operate)
        {
            case SCGeneralPatrolOneCD_0x308.Operate.OK: ProtoWriter.WriteInt32((int)SCGeneralPatrolOneCD_0x308.Operate.OK, dest); break;
            case SCGeneralPatrolOneCD_0x308.Operate.Error: ProtoWriter.WriteInt32((int)SCGeneralPatrolOneCD_0x308.Operate.Error, dest); break;
            case SCGeneralPatrolOneCD_0x308.Operate.NoGold: ProtoWriter.WriteInt32((int)SCGeneralPatrolOneCD_0x308.Operate.NoGold, dest); break;
            case SCGeneralPatrolOneCD_0x308.Operate.NoVip: ProtoWriter.WriteInt32((int)SCGeneralPatrolOneCD_0x308.Operate.NoVip, dest); break;
            case SCGeneralPatrolOneCD_0x308.Operate.IsCD: ProtoWriter.WriteInt32((int)SCGeneralPatrolOneCD_0x308.Operate.IsCD, dest); break;
            default: ProtoWriter.ThrowEnumException(dest, operate); break;
        }

        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads field 1 as the result code; this message has no other known field, so every other
    /// field goes to extension data.
    /// </summary>
    private static SCGeneralPatrolOneCD_0x308 Read(SCGeneralPatrolOneCD_0x308 obj, ProtoReader reader)
    {
        int field__;
        while ((field__ = reader.ReadFieldHeader()) > 0)
        {
            switch (field__)
            {
                case 1:
                    if (obj == null) { obj = new SCGeneralPatrolOneCD_0x308(); ProtoReader.NoteObject(obj, reader); }
                    SCGeneralPatrolOneCD_0x308.Operate operate__ = default(SCGeneralPatrolOneCD_0x308.Operate);
                    // Accepted values are 0 to 4, mapping to OK through IsCD in that order;
                    // others throw.
                    var operateValue = reader.ReadInt32();
                    switch (operateValue)
                    {
                        case 0: operate__ = SCGeneralPatrolOneCD_0x308.Operate.OK; break;
                        case 1: operate__ = SCGeneralPatrolOneCD_0x308.Operate.Error; break;
                        case 2: operate__ = SCGeneralPatrolOneCD_0x308.Operate.NoGold; break;
                        case 3: operate__ = SCGeneralPatrolOneCD_0x308.Operate.NoVip; break;
                        case 4: operate__ = SCGeneralPatrolOneCD_0x308.Operate.IsCD; break;
                        default: reader.ThrowEnumException(typeof(SCGeneralPatrolOneCD_0x308.Operate), operateValue); break;
                    }
                    obj.operate = operate__;
                    continue;
            }
            if (obj == null) { obj = new SCGeneralPatrolOneCD_0x308(); ProtoReader.NoteObject(obj, reader); }
            reader.AppendExtensionData(obj);
        }
        if (obj == null) { obj = new SCGeneralPatrolOneCD_0x308(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// Writes operate, then newlevel as field 2 and lastgot as field 3, each only when nonzero. For
    /// example, operate NoCD with newlevel 0 and lastgot 7 produces field 1 with value 1 and field
    /// 3 with value 7, and no field 2.
    /// </summary>
    private static void Write(SCGeneralDoPatrol_0x309 obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(SCGeneralDoPatrol_0x309)) ThrowUnexpectedSubtype(typeof(SCGeneralDoPatrol_0x309), obj.GetType());

        var operate = obj.operate;
        // Only OK and NoCD can be written; header and value are written together so no header
        // is left without a value.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        switch (operate)
        {
            case SCGeneralDoPatrol_0x309.Operate.OK: ProtoWriter.WriteInt32((int)SCGeneralDoPatrol_0x309.Operate.OK, dest); break;
            case SCGeneralDoPatrol_0x309.Operate.NoCD: ProtoWriter.WriteInt32((int)SCGeneralDoPatrol_0x309.Operate.NoCD, dest); break;
            default: ProtoWriter.ThrowEnumException(dest, operate); break;
        }

        var newlevel = obj.newlevel;
        // Skipping zero is safe only because the reader leaves newlevel untouched when field 2 is
        // absent. A receiver reading into a reused object with a nonzero newlevel would therefore
        // keep that old value.
        if (newlevel != default(uint))
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(newlevel, dest);
        }

        var lastgot = obj.lastgot;
        if (lastgot != default(uint))
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(lastgot, dest);
        }

        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads the result code, newlevel and lastgot. Fields 2 and 3 are plain unsigned varints, and
    /// if either is absent the target keeps its prior value, in line with the writer's omission of
    /// zeros.
    /// </summary>
    private static SCGeneralDoPatrol_0x309 Read(SCGeneralDoPatrol_0x309 obj, ProtoReader reader)
    {
        int field__;
        while ((field__ = reader.ReadFieldHeader()) > 0)
        {
            switch (field__)
            {
                case 1:
                    if (obj == null) { obj = new SCGeneralDoPatrol_0x309(); ProtoReader.NoteObject(obj, reader); }
                    SCGeneralDoPatrol_0x309.Operate operate__ = default(SCGeneralDoPatrol_0x309.Operate);
                    var operateValue = reader.ReadInt32();
                    // Only 0 (OK) and 1 (NoCD) are accepted; any other value throws.
                    switch (operateValue)
                    {
                        case 0: operate__ = SCGeneralDoPatrol_0x309.Operate.OK; break;
                        case 1: operate__ = SCGeneralDoPatrol_0x309.Operate.NoCD; break;
                        default: reader.ThrowEnumException(typeof(SCGeneralDoPatrol_0x309.Operate), operateValue); break;
                    }
                    obj.operate = operate__;
                    continue;
                case 2:
                    if (obj == null) { obj = new SCGeneralDoPatrol_0x309(); ProtoReader.NoteObject(obj, reader); }
                    // Each occurrence of field 2 overwrites newlevel, so if the field is repeated,
                    // the last value wins.
                    obj.newlevel = reader.ReadUInt32();
                    continue;
                case 3:
                    if (obj == null) { obj = new SCGeneralDoPatrol_0x309(); ProtoReader.NoteObject(obj, reader); }
                    obj.lastgot = reader.ReadUInt32();
                    continue;
            }
            if (obj == null) { obj = new SCGeneralDoPatrol_0x309(); ProtoReader.NoteObject(obj, reader); }
            reader.AppendExtensionData(obj);
        }
        if (obj == null) { obj = new SCGeneralDoPatrol_0x309(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// Applies the same exact-type check and trailing extension data as the other writers. This
    /// message carries no field beyond the result code.
    /// </summary>
    private static void Write(SCGeneralMainChangeSkill_0x310 obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(SCGeneralMainChangeSkill_0x310)) ThrowUnexpectedSubtype(typeof(SCGeneralMainChangeSkill_0x310), obj.GetType());

        var operate = obj.operate;
        // Same rule as the other result codes: field 1 is always present and limited to OK or
        // Error.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        switch (operate)
        {
            case SCGeneralMainChangeSkill_0x310.Operate.OK: ProtoWriter.WriteInt32((int)SCGeneralMainChangeSkill_0x310.Operate.OK, dest); break;
            case SCGeneralMainChangeSkill_0x310.Operate.Error: ProtoWriter.WriteInt32((int)SCGeneralMainChangeSkill_0x310.Operate.Error, dest); break;
            default: ProtoWriter.ThrowEnumException(dest, operate); break;
        }

        // Extension data is written last here too, after field 1, so fields kept from an earlier
        // read follow the known ones.
        ProtoWriter.AppendExtensionData(obj, dest);
    }
}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
