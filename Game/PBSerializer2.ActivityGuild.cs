/*
 * Serializes and deserializes client-to-server messages with protobuf-net's ProtoWriter and
 * ProtoReader, one Write and one Read per message type, inside a TypeModel subclass. Each Write
 * rejects subclasses, emits its known fields in field-number order, then re-emits any unknown
 * fields kept from an earlier read. Each Read loops over field headers until the message ends,
 * creates the message on the first field when none was passed in, merges into an instance that was
 * passed in, and keeps unrecognised fields as extension data. Even an empty message on the wire
 * yields a fresh instance. The methods share no state; all context travels in the reader or writer
 * argument.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using ProtoBuf.Serializers;

public sealed partial class PBSerializer2 : TypeModel {

    /// <summary>
    /// Reads one message into value, or into a new instance when value is null, so the same method
    /// serves both fresh reads and merges into an existing object.
    /// </summary>
    private static game.net.data.CtoS.CSActivityLottery_0x10a Read(game.net.data.CtoS.CSActivityLottery_0x10a value, ProtoReader source) {
        int num;
        // ReadFieldHeader returns zero or less at the end of the message or stream, which ends the
        // loop; each case must consume its field's payload before continuing, or the next header
        // read would land inside that payload.
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1:
                    {
                        // The instance is created only when a field arrives, so a caller-supplied
                        // value is never replaced, only added to.
                        if (value == null) {
                            var obj = new game.net.data.CtoS.CSActivityLottery_0x10a();
                            // NoteObject registers the new instance with the reader before its
                            // fields are filled, so reference tracking in the reader can resolve
                            // it.
                            ProtoReader.NoteObject(obj, source);
                            value = obj;
                        }
                        var obj2 = value;
                        // level is read as a plain unsigned varint with no zigzag hint, so the
                        // sender must encode it the same way; for example the bytes 0x08 0x05 set
                        // level to 5.
                        obj2.level = source.ReadUInt32();
                        continue;
                    }
                default:
                    {
                        // Unknown field numbers still force an instance to exist, because
                        // extension data has to be stored on some object.
                        if (value == null) {
                            var obj3 = new game.net.data.CtoS.CSActivityLottery_0x10a();
                            ProtoReader.NoteObject(obj3, source);
                            value = obj3;
                        }
                        // The raw bytes of the unknown field are kept on the message, so a later
                        // Write can send them back unchanged instead of losing them.
                        source.AppendExtensionData(value);
                        continue;
                    }
            }
        }
        // An empty message, or a stream that ends at once, still returns a new, registered
        // instance with default field values, so callers never get null from this method.
        if (value == null) {
            var obj4 = new game.net.data.CtoS.CSActivityLottery_0x10a();
            ProtoReader.NoteObject(obj4, source);
            value = obj4;
        }
        return value;
    }

    /// <summary>
    /// Writes id as field 1; the field is always written, even when it is zero.
    /// </summary>
    private static void Write(game.net.data.CtoS.CSTutorialFinish_0x111 value, ProtoWriter dest) {
        // Only the exact type is accepted; a subclass could carry fields this method does not know
        // about, so it is rejected by an exception instead of being silently truncated.
        if (value.GetType() != typeof(game.net.data.CtoS.CSTutorialFinish_0x111)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSTutorialFinish_0x111), value.GetType());
        }
        var fieldValue = value.id;
        // SignedVariant means zigzag encoding, so small negative ids stay short: -1 is written as
        // header 0x08 then 0x01, and 1 as 0x08 then 0x02.
        ProtoWriter.WriteFieldHeader(1, WireType.SignedVariant, dest);
        ProtoWriter.WriteInt32(fieldValue, dest);
        // Preserved unknown fields go after the known ones; readers accept fields in any order, so
        // this placement is safe to change only if the reader side is checked too.
        ProtoWriter.AppendExtensionData(value, dest);
    }

    /// <summary>
    /// Reads field 1 into id and keeps every other field as extension data, merging into value when
    /// one is passed in.
    /// </summary>
    private static game.net.data.CtoS.CSTutorialFinish_0x111 Read(game.net.data.CtoS.CSTutorialFinish_0x111 value, ProtoReader source) {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1:
                    {
                        if (value == null) {
                            var obj = new game.net.data.CtoS.CSTutorialFinish_0x111();
                            ProtoReader.NoteObject(obj, source);
                            value = obj;
                        }
                        var valueLocal = value;
                        // The hint makes the following ReadInt32 undo the zigzag encoding; without
                        // it the wire byte 0x01 would read as 1 instead of -1, silently corrupting
                        // negative ids.
                        source.Hint(WireType.SignedVariant);
                        // If field 1 appears more than once, each read overwrites id, so the last
                        // one wins.
                        valueLocal.id = source.ReadInt32();
                        continue;
                    }
                default:
                    {
                        if (value == null) {
                            var obj2 = new game.net.data.CtoS.CSTutorialFinish_0x111();
                            ProtoReader.NoteObject(obj2, source);
                            value = obj2;
                        }
                        source.AppendExtensionData(value);
                        continue;
                    }
            }
        }
        // No fields at all still produces an instance whose id is the type's default.
        if (value == null) {
            var obj3 = new game.net.data.CtoS.CSTutorialFinish_0x111();
            ProtoReader.NoteObject(obj3, source);
            value = obj3;
        }
        return value;
    }

    /// <summary>
    /// Same layout as the tutorial message: id as zigzag field 1, written even when zero, followed
    /// by preserved unknown fields.
    /// </summary>
    private static void Write(game.net.data.CtoS.CSActivityVipFinish_0x112 value, ProtoWriter dest) {
        if (value.GetType() != typeof(game.net.data.CtoS.CSActivityVipFinish_0x112)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSActivityVipFinish_0x112), value.GetType());
        }
        // The value is sent even when it is zero, so the reader always sees field 1 from this
        // writer.
        var fieldValue = value.id;
        ProtoWriter.WriteFieldHeader(1, WireType.SignedVariant, dest);
        ProtoWriter.WriteInt32(fieldValue, dest);
        ProtoWriter.AppendExtensionData(value, dest);
    }

    /// <summary>
    /// Reads the zigzag-encoded id from field 1; the decoding must match the SignedVariant header
    /// used in the matching Write.
    /// </summary>
    private static game.net.data.CtoS.CSActivityVipFinish_0x112 Read(game.net.data.CtoS.CSActivityVipFinish_0x112 value, ProtoReader source) {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1:
                    {
                        if (value == null) {
                            var obj = new game.net.data.CtoS.CSActivityVipFinish_0x112();
                            ProtoReader.NoteObject(obj, source);
                            value = obj;
                        }
                        var valueLocal = value;
                        // Removing this hint would make negative ids decode as large positive
                        // numbers, since the writer zigzag-encodes them.
                        source.Hint(WireType.SignedVariant);
                        valueLocal.id = source.ReadInt32();
                        continue;
                    }
                default:
                    {
                        if (value == null) {
                            var obj2 = new game.net.data.CtoS.CSActivityVipFinish_0x112();
                            ProtoReader.NoteObject(obj2, source);
                            value = obj2;
                        }
                        source.AppendExtensionData(value);
                        continue;
                    }
            }
        }
        // An empty payload still yields a new instance with a default id.
        if (value == null) {
            var obj3 = new game.net.data.CtoS.CSActivityVipFinish_0x112();
            ProtoReader.NoteObject(obj3, source);
            value = obj3;
        }
        return value;
    }

    /// <summary>
    /// Writes id as an unsigned varint with no zigzag step; for example 300 becomes header 0x08
    /// then bytes 0xAC 0x02.
    /// </summary>
    private static void Write(game.net.data.CtoS.CSGuildList_0x113 value, ProtoWriter dest) {
        if (value.GetType() != typeof(game.net.data.CtoS.CSGuildList_0x113)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSGuildList_0x113), value.GetType());
        }
        var fieldValue = value.id;
        // Variant, not SignedVariant, must match the ReadUInt32 in the matching Read, which
        // applies no zigzag decoding.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(fieldValue, dest);
        ProtoWriter.AppendExtensionData(value, dest);
    }

    /// <summary>
    /// Reads the unsigned id from field 1 into value, creating the message first if needed.
    /// </summary>
    private static game.net.data.CtoS.CSGuildList_0x113 Read(game.net.data.CtoS.CSGuildList_0x113 value, ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1:
                    {
                        if (value == null) {
                            var obj = new game.net.data.CtoS.CSGuildList_0x113();
                            ProtoReader.NoteObject(obj, source);
                            value = obj;
                        }
                        var obj2 = value;
                        // No hint is needed here because the value was written as a plain varint;
                        // a value above the 32-bit range on the wire would not fit this field.
                        obj2.id = source.ReadUInt32();
                        continue;
                    }
                default:
                    {
                        if (value == null) {
                            var obj3 = new game.net.data.CtoS.CSGuildList_0x113();
                            ProtoReader.NoteObject(obj3, source);
                            value = obj3;
                        }
                        source.AppendExtensionData(value);
                        continue;
                    }
            }
        }
        // With no fields present the returned instance keeps the type's default id.
        if (value == null) {
            var obj4 = new game.net.data.CtoS.CSGuildList_0x113();
            ProtoReader.NoteObject(obj4, source);
            value = obj4;
        }
        return value;
    }

    /// <summary>
    /// Writes name as a length-prefixed UTF-8 string in field 1, skipping the field entirely when
    /// name is null.
    /// </summary>
    private static void Write(game.net.data.CtoS.CSGuildCreate_0x11a value, ProtoWriter dest) {
        if (value.GetType() != typeof(game.net.data.CtoS.CSGuildCreate_0x11a)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSGuildCreate_0x11a), value.GetType());
        }
        var fieldValue = value.name;
        // A null name produces no bytes, so the reader simply never sets name; an empty string is
        // still written, as the header 0x0A and a zero length.
        if (fieldValue != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            ProtoWriter.WriteString(fieldValue, dest);
        }
        ProtoWriter.AppendExtensionData(value, dest);
    }

    /// <summary>
    /// Reads name from field 1; other fields are kept as extension data.
    /// </summary>
    private static game.net.data.CtoS.CSGuildCreate_0x11a Read(game.net.data.CtoS.CSGuildCreate_0x11a value, ProtoReader source) {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1:
                    {
                        if (value == null) {
                            var obj = new game.net.data.CtoS.CSGuildCreate_0x11a();
                            ProtoReader.NoteObject(obj, source);
                            value = obj;
                        }
                        var valueLocal = value;
                        // ReadString consumes the length prefix and the bytes that follow it,
                        // leaving the reader at the next header.
                        var finalValue = source.ReadString();
                        // A null result leaves the name already on the instance untouched, so
                        // merging into an existing message keeps its earlier name.
                        if (finalValue != null) {
                            valueLocal.name = finalValue;
                        }
                        continue;
                    }
                default:
                    {
                        if (value == null) {
                            var obj2 = new game.net.data.CtoS.CSGuildCreate_0x11a();
                            ProtoReader.NoteObject(obj2, source);
                            value = obj2;
                        }
                        source.AppendExtensionData(value);
                        continue;
                    }
            }
        }
        // An empty payload yields a new instance whose name keeps the type's default.
        if (value == null) {
            var obj3 = new game.net.data.CtoS.CSGuildCreate_0x11a();
            ProtoReader.NoteObject(obj3, source);
            value = obj3;
        }
        return value;
    }

    /// <summary>
    /// This message has no known fields, so the output contains only unknown fields kept from an
    /// earlier read, and is empty for a freshly built instance.
    /// </summary>
    private static void Write(game.net.data.CtoS.CSGuildQuit_0x11c value, ProtoWriter dest) {
        if (value.GetType() != typeof(game.net.data.CtoS.CSGuildQuit_0x11c)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSGuildQuit_0x11c), value.GetType());
        }
        ProtoWriter.AppendExtensionData(value, dest);
    }

    /// <summary>
    /// With no known fields, the switch has only a default branch and every field on the wire is
    /// kept as extension data.
    /// </summary>
    private static game.net.data.CtoS.CSGuildQuit_0x11c Read(game.net.data.CtoS.CSGuildQuit_0x11c value, ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                default:
                    {
                        if (value == null) {
                            var obj = new game.net.data.CtoS.CSGuildQuit_0x11c();
                            ProtoReader.NoteObject(obj, source);
                            value = obj;
                        }
                        source.AppendExtensionData(value);
                        continue;
                    }
            }
        }
        // The usual result for this message type: nothing on the wire, and a new empty instance is
        // returned.
        if (value == null) {
            var obj2 = new game.net.data.CtoS.CSGuildQuit_0x11c();
            ProtoReader.NoteObject(obj2, source);
            value = obj2;
        }
        return value;
    }

    /// <summary>
    /// Writes the 64-bit unsigned id as a plain varint, which takes from one to ten bytes depending
    /// on its size.
    /// </summary>
    private static void Write(game.net.data.CtoS.CSGuildChangeMaster_0x11d value, ProtoWriter dest) {
        if (value.GetType() != typeof(game.net.data.CtoS.CSGuildChangeMaster_0x11d)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSGuildChangeMaster_0x11d), value.GetType());
        }
        var fieldValue = value.id;
        // The header uses Variant with no zigzag, matching ReadUInt64 in the matching Read.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteUInt64(fieldValue, dest);
        ProtoWriter.AppendExtensionData(value, dest);
    }

    /// <summary>
    /// Reads the 64-bit id from field 1 into value, creating the instance first if needed.
    /// </summary>
    private static game.net.data.CtoS.CSGuildChangeMaster_0x11d Read(game.net.data.CtoS.CSGuildChangeMaster_0x11d value, ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1:
                    {
                        if (value == null) {
                            var obj = new game.net.data.CtoS.CSGuildChangeMaster_0x11d();
                            ProtoReader.NoteObject(obj, source);
                            value = obj;
                        }
                        var obj2 = value;
                        // Each repeat of field 1 overwrites id, so the last value on the wire
                        // wins.
                        obj2.id = source.ReadUInt64();
                        continue;
                    }
                default:
                    {
                        if (value == null) {
                            var obj3 = new game.net.data.CtoS.CSGuildChangeMaster_0x11d();
                            ProtoReader.NoteObject(obj3, source);
                            value = obj3;
                        }
                        source.AppendExtensionData(value);
                        continue;
                    }
            }
        }
        // With no fields, the returned instance keeps a default id of zero.
        if (value == null) {
            var obj4 = new game.net.data.CtoS.CSGuildChangeMaster_0x11d();
            ProtoReader.NoteObject(obj4, source);
            value = obj4;
        }
        return value;
    }

    /// <summary>
    /// Writes the 64-bit id as field 1 in plain varint form, always, even when it is zero.
    /// </summary>
    private static void Write(game.net.data.CtoS.CSGuildApply_0x120 value, ProtoWriter dest) {
        if (value.GetType() != typeof(game.net.data.CtoS.CSGuildApply_0x120)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSGuildApply_0x120), value.GetType());
        }
        var fieldValue = value.id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteUInt64(fieldValue, dest);
        ProtoWriter.AppendExtensionData(value, dest);
    }

    /// <summary>
    /// Reads the 64-bit id from field 1; unknown fields are kept so they survive a round trip.
    /// </summary>
    private static game.net.data.CtoS.CSGuildApply_0x120 Read(game.net.data.CtoS.CSGuildApply_0x120 value, ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1:
                    {
                        if (value == null) {
                            var obj = new game.net.data.CtoS.CSGuildApply_0x120();
                            ProtoReader.NoteObject(obj, source);
                            value = obj;
                        }
                        var obj2 = value;
                        // Read with no hint, matching the Variant header written by the matching
                        // Write.
                        obj2.id = source.ReadUInt64();
                        continue;
                    }
                default:
                    {
                        if (value == null) {
                            var obj3 = new game.net.data.CtoS.CSGuildApply_0x120();
                            ProtoReader.NoteObject(obj3, source);
                            value = obj3;
                        }
                        source.AppendExtensionData(value);
                        continue;
                    }
            }
        }
        // An empty payload returns a new instance with id at zero.
        if (value == null) {
            var obj4 = new game.net.data.CtoS.CSGuildApply_0x120();
            ProtoReader.NoteObject(obj4, source);
            value = obj4;
        }
        return value;
    }

    /// <summary>
    /// Carries no known fields; only preserved unknown fields, if any, are written.
    /// </summary>
    private static void Write(game.net.data.CtoS.CSGuildFastJoin_0x121 value, ProtoWriter dest) {
        if (value.GetType() != typeof(game.net.data.CtoS.CSGuildFastJoin_0x121)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSGuildFastJoin_0x121), value.GetType());
        }
        ProtoWriter.AppendExtensionData(value, dest);
    }

    /// <summary>
    /// Every incoming field is unknown to this type and goes to extension data.
    /// </summary>
    private static game.net.data.CtoS.CSGuildFastJoin_0x121 Read(game.net.data.CtoS.CSGuildFastJoin_0x121 value, ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                default:
                    {
                        if (value == null) {
                            var obj = new game.net.data.CtoS.CSGuildFastJoin_0x121();
                            ProtoReader.NoteObject(obj, source);
                            value = obj;
                        }
                        source.AppendExtensionData(value);
                        continue;
                    }
            }
        }
        // The normal path for this message: no fields, so a new empty instance is created and
        // registered.
        if (value == null) {
            var obj2 = new game.net.data.CtoS.CSGuildFastJoin_0x121();
            ProtoReader.NoteObject(obj2, source);
            value = obj2;
        }
        return value;
    }

    /// <summary>
    /// Carries no known fields; the output is just the preserved unknown fields, possibly nothing
    /// at all.
    /// </summary>
    private static void Write(game.net.data.CtoS.CSGuildCancelJoint_0x122 value, ProtoWriter dest) {
        if (value.GetType() != typeof(game.net.data.CtoS.CSGuildCancelJoint_0x122)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSGuildCancelJoint_0x122), value.GetType());
        }
        ProtoWriter.AppendExtensionData(value, dest);
    }

    /// <summary>
    /// All fields fall to the default branch and are kept rather than discarded.
    /// </summary>
    private static game.net.data.CtoS.CSGuildCancelJoint_0x122 Read(game.net.data.CtoS.CSGuildCancelJoint_0x122 value, ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                default:
                    {
                        if (value == null) {
                            var obj = new game.net.data.CtoS.CSGuildCancelJoint_0x122();
                            ProtoReader.NoteObject(obj, source);
                            value = obj;
                        }
                        source.AppendExtensionData(value);
                        continue;
                    }
            }
        }
        // A new instance is returned when the payload is empty, which is the common case for this
        // type.
        if (value == null) {
            var obj2 = new game.net.data.CtoS.CSGuildCancelJoint_0x122();
            ProtoReader.NoteObject(obj2, source);
            value = obj2;
        }
        return value;
    }

    /// <summary>
    /// Writes all four requirement fields in order 1 to 4, each one every time, so the reader
    /// always receives a full set even when values are false or zero.
    /// </summary>
    private static void Write(game.net.data.CtoS.CSGuildSetRequirement_0x124 value, ProtoWriter dest) {
        if (value.GetType() != typeof(game.net.data.CtoS.CSGuildSetRequirement_0x124)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSGuildSetRequirement_0x124), value.GetType());
        }
        var fieldValue = value.req_enabled;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        // Booleans go out as a single varint byte, 0 or 1; false is still sent, as 0x08 0x00.
        ProtoWriter.WriteBoolean(fieldValue, dest);
        var fieldValue0 = value.req_level;
        // Level and arena rank are zigzag-encoded, so their reads must hint SignedVariant or
        // negative values will decode wrongly.
        ProtoWriter.WriteFieldHeader(2, WireType.SignedVariant, dest);
        ProtoWriter.WriteInt32(fieldValue0, dest);
        var fieldValue1 = value.req_arena_rank;
        ProtoWriter.WriteFieldHeader(3, WireType.SignedVariant, dest);
        ProtoWriter.WriteInt32(fieldValue1, dest);
        var fieldValue2 = value.req_auto_approval;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        // Field 4 uses header byte 0x20, that is field number 4 shifted left three bits with wire
        // type 0.
        ProtoWriter.WriteBoolean(fieldValue2, dest);
        ProtoWriter.AppendExtensionData(value, dest);
    }

    /// <summary>
    /// Reads up to four requirement fields in any order they arrive; absent fields keep their
    /// current or default values.
    /// </summary>
    private static game.net.data.CtoS.CSGuildSetRequirement_0x124 Read(game.net.data.CtoS.CSGuildSetRequirement_0x124 value, ProtoReader source) {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1:
                    {
                        if (value == null) {
                            var obj = new game.net.data.CtoS.CSGuildSetRequirement_0x124();
                            ProtoReader.NoteObject(obj, source);
                            value = obj;
                        }
                        var obj2 = value;
                        // ReadBoolean takes the varint and treats any non-zero value as true.
                        obj2.req_enabled = source.ReadBoolean();
                        continue;
                    }
                case 2:
                    {
                        if (value == null) {
                            var obj3 = new game.net.data.CtoS.CSGuildSetRequirement_0x124();
                            ProtoReader.NoteObject(obj3, source);
                            value = obj3;
                        }
                        var valueLocal = value;
                        // Matches the SignedVariant header in the matching Write: a wire value of
                        // 3 decodes to -2, and 10 to 5.
                        source.Hint(WireType.SignedVariant);
                        valueLocal.req_level = source.ReadInt32();
                        continue;
                    }
                case 3:
                    {
                        if (value == null) {
                            var obj4 = new game.net.data.CtoS.CSGuildSetRequirement_0x124();
                            ProtoReader.NoteObject(obj4, source);
                            value = obj4;
                        }
                        var valueLocal0 = value;
                        // Same zigzag handling as req_level, and needed for the same reason.
                        source.Hint(WireType.SignedVariant);
                        valueLocal0.req_arena_rank = source.ReadInt32();
                        continue;
                    }
                case 4:
                    {
                        if (value == null) {
                            var obj5 = new game.net.data.CtoS.CSGuildSetRequirement_0x124();
                            ProtoReader.NoteObject(obj5, source);
                            value = obj5;
                        }
                        var obj6 = value;
                        // Field 4 is set independently of field 1; nothing here enforces any link
                        // between the two flags.
                        obj6.req_auto_approval = source.ReadBoolean();
                        continue;
                    }
                default:
                    {
                        if (value == null) {
                            var obj7 = new game.net.data.CtoS.CSGuildSetRequirement_0x124();
                            ProtoReader.NoteObject(obj7, source);
                            value = obj7;
                        }
                        source.AppendExtensionData(value);
                        continue;
                    }
            }
        }
        // With no fields, all four requirements keep the type's defaults in the new instance.
        if (value == null) {
            var obj8 = new game.net.data.CtoS.CSGuildSetRequirement_0x124();
            ProtoReader.NoteObject(obj8, source);
            value = obj8;
        }
        return value;
    }

    /// <summary>
    /// Carries no known fields; only preserved unknown fields are written.
    /// </summary>
    private static void Write(game.net.data.CtoS.CSRankList_0x125 value, ProtoWriter dest) {
        if (value.GetType() != typeof(game.net.data.CtoS.CSRankList_0x125)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSRankList_0x125), value.GetType());
        }
        ProtoWriter.AppendExtensionData(value, dest);
    }

    /// <summary>
    /// Every field goes to extension data, since this type defines none.
    /// </summary>
    private static game.net.data.CtoS.CSRankList_0x125 Read(game.net.data.CtoS.CSRankList_0x125 value, ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                default:
                    {
                        if (value == null) {
                            var obj = new game.net.data.CtoS.CSRankList_0x125();
                            ProtoReader.NoteObject(obj, source);
                            value = obj;
                        }
                        source.AppendExtensionData(value);
                        continue;
                    }
            }
        }
        // The usual result for this request: an empty payload and a new empty instance.
        if (value == null) {
            var obj2 = new game.net.data.CtoS.CSRankList_0x125();
            ProtoReader.NoteObject(obj2, source);
            value = obj2;
        }
        return value;
    }

    /// <summary>
    /// Writes target as a 64-bit unsigned varint in field 1, always present even when zero.
    /// </summary>
    private static void Write(game.net.data.CtoS.CSGuildRequestAccept_0x128 value, ProtoWriter dest) {
        if (value.GetType() != typeof(game.net.data.CtoS.CSGuildRequestAccept_0x128)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSGuildRequestAccept_0x128), value.GetType());
        }
        var fieldValue = value.target;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteUInt64(fieldValue, dest);
        ProtoWriter.AppendExtensionData(value, dest);
    }

    /// <summary>
    /// Reads target from field 1 and keeps any other field as extension data.
    /// </summary>
    private static game.net.data.CtoS.CSGuildRequestAccept_0x128 Read(game.net.data.CtoS.CSGuildRequestAccept_0x128 value, ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1:
                    {
                        if (value == null) {
                            var obj = new game.net.data.CtoS.CSGuildRequestAccept_0x128();
                            ProtoReader.NoteObject(obj, source);
                            value = obj;
                        }
                        var obj2 = value;
                        // No zigzag hint, matching the plain Variant used by the matching Write.
                        obj2.target = source.ReadUInt64();
                        continue;
                    }
                default:
                    {
                        if (value == null) {
                            var obj3 = new game.net.data.CtoS.CSGuildRequestAccept_0x128();
                            ProtoReader.NoteObject(obj3, source);
                            value = obj3;
                        }
                        source.AppendExtensionData(value);
                        continue;
                    }
            }
        }
        // An empty payload gives a new instance with target at zero.
        if (value == null) {
            var obj4 = new game.net.data.CtoS.CSGuildRequestAccept_0x128();
            ProtoReader.NoteObject(obj4, source);
            value = obj4;
        }
        return value;
    }

    /// <summary>
    /// Same layout as the accept message: target as a 64-bit varint in field 1.
    /// </summary>
    private static void Write(game.net.data.CtoS.CSGuildRequestRefuse_0x129 value, ProtoWriter dest) {
        if (value.GetType() != typeof(game.net.data.CtoS.CSGuildRequestRefuse_0x129)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSGuildRequestRefuse_0x129), value.GetType());
        }
        var fieldValue = value.target;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteUInt64(fieldValue, dest);
        ProtoWriter.AppendExtensionData(value, dest);
    }

    /// <summary>
    /// Reads target from field 1; other fields survive as extension data.
    /// </summary>
    private static game.net.data.CtoS.CSGuildRequestRefuse_0x129 Read(game.net.data.CtoS.CSGuildRequestRefuse_0x129 value, ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1:
                    {
                        if (value == null) {
                            var obj = new game.net.data.CtoS.CSGuildRequestRefuse_0x129();
                            ProtoReader.NoteObject(obj, source);
                            value = obj;
                        }
                        var obj2 = value;
                        // Each repeat of field 1 overwrites target, so the last value wins.
                        obj2.target = source.ReadUInt64();
                        continue;
                    }
                default:
                    {
                        if (value == null) {
                            var obj3 = new game.net.data.CtoS.CSGuildRequestRefuse_0x129();
                            ProtoReader.NoteObject(obj3, source);
                            value = obj3;
                        }
                        source.AppendExtensionData(value);
                        continue;
                    }
            }
        }
        // No fields present still yields a new instance with a default target.
        if (value == null) {
            var obj4 = new game.net.data.CtoS.CSGuildRequestRefuse_0x129();
            ProtoReader.NoteObject(obj4, source);
            value = obj4;
        }
        return value;
    }

    /// <summary>
    /// Writes the formation flag and id, then each genid entry, followed by preserved unknown
    /// fields.
    /// </summary>
    private static void Write(game.net.data.CtoS.CSFormationUpdate_0x12a value, ProtoWriter dest) {
        if (value.GetType() != typeof(game.net.data.CtoS.CSFormationUpdate_0x12a)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSFormationUpdate_0x12a), value.GetType());
        }
        var fieldValue = value.cur_formation;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        // cur_formation is always written, as 0 or 1, under header 0x08.
        ProtoWriter.WriteBoolean(fieldValue, dest);
        var fieldValue0 = value.formid;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(fieldValue0, dest);
        var genidList = value.genid;
        // A null list writes nothing for field 3, which the reader cannot tell apart from an empty
        // list.
        if (genidList != null)
        {
            var collection = genidList;
            foreach (var obj in collection)
            {
                // Entries are written unpacked, each with its own header: the list [3, -1] becomes
                // 0x18 0x06 0x18 0x01.
                ProtoWriter.WriteFieldHeader(3, WireType.SignedVariant, dest);
                ProtoWriter.WriteInt32(obj, dest);
            }
        }
        ProtoWriter.AppendExtensionData(value, dest);
    }

    /// <summary>
    /// Reads the flag, the id and the genid entries, accepting genid both unpacked and packed, and
    /// keeping other fields as extension data.
    /// </summary>
    private static game.net.data.CtoS.CSFormationUpdate_0x12a Read(game.net.data.CtoS.CSFormationUpdate_0x12a value, ProtoReader source) {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1:
                    {
                        if (value == null) {
                            var obj = new game.net.data.CtoS.CSFormationUpdate_0x12a();
                            ProtoReader.NoteObject(obj, source);
                            value = obj;
                        }
                        var obj2 = value;
                        obj2.cur_formation = source.ReadBoolean();
                        continue;
                    }
                case 2:
                    {
                        if (value == null) {
                            var obj3 = new game.net.data.CtoS.CSFormationUpdate_0x12a();
                            ProtoReader.NoteObject(obj3, source);
                            value = obj3;
                        }
                        var obj4 = value;
                        // formid is an unsigned varint with no zigzag, matching the Variant header
                        // in the matching Write.
                        obj4.formid = source.ReadUInt32();
                        continue;
                    }
                case 3:
                    {
                        if (value == null) {
                            var obj5 = new game.net.data.CtoS.CSFormationUpdate_0x12a();
                            ProtoReader.NoteObject(obj5, source);
                            value = obj5;
                        }
                        var valueLocal = value;
                        var genid = valueLocal.genid;
                        if (genid == null) genid = new List<int>();

                        // A field 3 with a wire type other than length-delimited means unpacked
                        // entries, one value per header, as the matching Write produces.
                        if (source.WireType != WireType.String)
                        {
                            // The current field number is remembered so that consecutive entries
                            // of the same field can be read in one pass.
                            var expectedField = source.FieldNumber;
                            do
                            {
                                // The hint is reset before every element because each ReadInt32
                                // consumes it; without it, zigzag values such as 6 would read as 6
                                // instead of 3.
                                source.Hint(WireType.SignedVariant);
                                genid.Add(source.ReadInt32());
                            } while (source.TryReadFieldHeader(expectedField));
                        }
                        else
                        {
                            // Length-delimited field 3 means a packed block: StartSubItem reads
                            // the length, for example 0x1A 0x02 0x06 0x01 holds two values, 3 and
                            // -1.
                            var token = ProtoReader.StartSubItem(source);
                            // HasSubValue stays true until the reader reaches the end of the
                            // packed block, so every element inside it is read.
                            while (ProtoReader.HasSubValue(WireType.SignedVariant, source))
                            {
                                source.Hint(WireType.SignedVariant);
                                genid.Add(source.ReadInt32());
                            }
                            // EndSubItem closes the block and checks that exactly its declared
                            // length was consumed; skipping it would leave the reader out of step
                            // with the outer message.
                            ProtoReader.EndSubItem(token, source);
                        }
                        // When the message already holds a list, decoded entries are appended to
                        // it rather than replacing it, so a merge adds to existing values.
                        continue;
                    }
                default:
                    {
                        if (value == null) {
                            var obj6 = new game.net.data.CtoS.CSFormationUpdate_0x12a();
                            ProtoReader.NoteObject(obj6, source);
                            value = obj6;
                        }
                        source.AppendExtensionData(value);
                        continue;
                    }
            }
        }
        // An empty payload yields a new instance with the flag, the id and the list at the type's
        // defaults.
        if (value == null) {
            var obj7 = new game.net.data.CtoS.CSFormationUpdate_0x12a();
            ProtoReader.NoteObject(obj7, source);
            value = obj7;
        }
        return value;
    }
}
