/*
 * Serializes several record types with protobuf-net: each type has a static Write that emits its
 * fields to a ProtoWriter, and most have a Read that rebuilds the object from a ProtoReader. Write
 * emits fields in ascending field-number order. It skips any field that holds its default (zero,
 * false, null or an empty string), then appends any unknown fields kept from an earlier read. Read
 * loops over field headers until the reader reports the end, creating the target on the first
 * field it sees and registering it with NoteObject. It routes unrecognized field numbers into
 * extension data so they survive a round trip. The wire type each Write picks for a field must
 * match what the matching Read expects, notably the zigzag hint on signed fields.
 */
using System;
using System.Reflection.Emit;

using global::ProtoBuf;
using global::ProtoBuf.Meta;

#pragma warning disable 1591

public sealed partial class PBSerializer : TypeModel {
    /// <summary>
    /// Serializes a convoy record field by field. obj must be non-null, since GetType is called on
    /// it first. Each field is written only when it differs from its default, so an all-zero record
    /// with no legion and no extension data produces zero bytes.
    /// </summary>
    private static void Write(game.net.data.StoC.db_character_convoy obj, ProtoBuf.ProtoWriter dest) {
        // Rejects derived types, because this serializer only knows the exact fields of this class
        // and a subclass would lose its extra members. ThrowUnexpectedSubtype throws before
        // anything is written to dest.
        if(obj.GetType() != typeof(game.net.data.StoC.db_character_convoy)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_convoy), obj.GetType());
        if((uint)(obj.cargo) != 0) {
            // The header packs field number and wire type into one varint: (1 << 3) | 0 = 8, so
            // this header is the single byte 0x08.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(obj.cargo, dest);
        }
        if((obj.attack_times) != 0) {
            // SignedVariant zigzag-encodes the int: -1 becomes 1, 1 becomes 2 and -2 becomes 3.
            // Small negative counts therefore take one byte instead of the ten a plain varint
            // needs for any negative int. Read must hint the same encoding for field 2, or it will
            // decode a different value.
            ProtoWriter.WriteFieldHeader(2, WireType.SignedVariant, dest);
            ProtoWriter.WriteInt32(obj.attack_times, dest);
        }
        if((obj.buy_times) != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.SignedVariant, dest);
            ProtoWriter.WriteInt32(obj.buy_times, dest);
        }
        if((uint)(obj.start_time) != 0) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(obj.start_time, dest);
        }
        if((uint)(obj.npc_level) != 0) {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(obj.npc_level, dest);
        }
        // Sixteen spot fields, numbered 6 through 21, share one pattern: signed, zigzag-encoded
        // and omitted when zero. Their numbers are part of the wire contract, so renumbering any
        // of them breaks decoding of data written earlier.
        if((obj.spot1) != 0) {
            ProtoWriter.WriteFieldHeader(6, WireType.SignedVariant, dest);
            ProtoWriter.WriteInt32(obj.spot1, dest);
        }
        if((obj.spot2) != 0) {
            ProtoWriter.WriteFieldHeader(7, WireType.SignedVariant, dest);
            ProtoWriter.WriteInt32(obj.spot2, dest);
        }
        if((obj.spot3) != 0) {
            ProtoWriter.WriteFieldHeader(8, WireType.SignedVariant, dest);
            ProtoWriter.WriteInt32(obj.spot3, dest);
        }
        if((obj.spot4) != 0) {
            ProtoWriter.WriteFieldHeader(9, WireType.SignedVariant, dest);
            ProtoWriter.WriteInt32(obj.spot4, dest);
        }
        if((obj.spot5) != 0) {
            ProtoWriter.WriteFieldHeader(10, WireType.SignedVariant, dest);
            ProtoWriter.WriteInt32(obj.spot5, dest);
        }
        if((obj.spot6) != 0) {
            ProtoWriter.WriteFieldHeader(11, WireType.SignedVariant, dest);
            ProtoWriter.WriteInt32(obj.spot6, dest);
        }
        if((obj.spot7) != 0) {
            ProtoWriter.WriteFieldHeader(12, WireType.SignedVariant, dest);
            ProtoWriter.WriteInt32(obj.spot7, dest);
        }
        if((obj.spot8) != 0) {
            ProtoWriter.WriteFieldHeader(13, WireType.SignedVariant, dest);
            ProtoWriter.WriteInt32(obj.spot8, dest);
        }
        if((obj.spot9) != 0) {
            ProtoWriter.WriteFieldHeader(14, WireType.SignedVariant, dest);
            ProtoWriter.WriteInt32(obj.spot9, dest);
        }
        if((obj.spot10) != 0) {
            ProtoWriter.WriteFieldHeader(15, WireType.SignedVariant, dest);
            ProtoWriter.WriteInt32(obj.spot10, dest);
        }
        // From spot11 (field 16) on, the header value (16 << 3) = 128 no longer fits in seven
        // bits, so each of these headers costs two bytes.
        if((obj.spot11) != 0) {
            ProtoWriter.WriteFieldHeader(16, WireType.SignedVariant, dest);
            ProtoWriter.WriteInt32(obj.spot11, dest);
        }
        if((obj.spot12) != 0) {
            ProtoWriter.WriteFieldHeader(17, WireType.SignedVariant, dest);
            ProtoWriter.WriteInt32(obj.spot12, dest);
        }
        if((obj.spot13) != 0) {
            ProtoWriter.WriteFieldHeader(18, WireType.SignedVariant, dest);
            ProtoWriter.WriteInt32(obj.spot13, dest);
        }
        if((obj.spot14) != 0) {
            ProtoWriter.WriteFieldHeader(19, WireType.SignedVariant, dest);
            ProtoWriter.WriteInt32(obj.spot14, dest);
        }
        if((obj.spot15) != 0) {
            ProtoWriter.WriteFieldHeader(20, WireType.SignedVariant, dest);
            ProtoWriter.WriteInt32(obj.spot15, dest);
        }
        if((obj.spot16) != 0) {
            ProtoWriter.WriteFieldHeader(21, WireType.SignedVariant, dest);
            ProtoWriter.WriteInt32(obj.spot16, dest);
        }
        // Unsigned fields use plain Variant, since a uint is never negative and needs no zigzag
        // step. A value like 300 encodes as the two bytes 0xAC 0x02.
        if((uint)(obj.attack_cd) != 0) {
            ProtoWriter.WriteFieldHeader(22, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(obj.attack_cd, dest);
        }
        if((uint)(obj.defence_cd) != 0) {
            ProtoWriter.WriteFieldHeader(23, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(obj.defence_cd, dest);
        }
        if((uint)(obj.income) != 0) {
            ProtoWriter.WriteFieldHeader(24, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(obj.income, dest);
        }
        // Booleans go out as a varint 0 or 1. Because false is skipped, a written got field is
        // always the byte 0x01 after its header.
        if((obj.got) != (bool)false) {
            ProtoWriter.WriteFieldHeader(25, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(obj.got, dest);
        }
        if((obj.rank_award) != (bool)false) {
            ProtoWriter.WriteFieldHeader(26, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(obj.rank_award, dest);
        }
        // rank is signed like the spot fields, so a negative rank still encodes compactly. Read
        // hints field 27 as zigzag to match.
        if((obj.rank) != 0) {
            ProtoWriter.WriteFieldHeader(27, WireType.SignedVariant, dest);
            ProtoWriter.WriteInt32(obj.rank, dest);
        }
        if((uint)(obj.income_time) != 0) {
            ProtoWriter.WriteFieldHeader(28, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(obj.income_time, dest);
        }
        if((obj.times) != 0) {
            ProtoWriter.WriteFieldHeader(29, WireType.SignedVariant, dest);
            ProtoWriter.WriteInt32(obj.times, dest);
        }
        if((uint)(obj.free_refresh_npc) != 0) {
            ProtoWriter.WriteFieldHeader(30, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(obj.free_refresh_npc, dest);
        }
        // Both null and the empty string are skipped, so a reader cannot tell them apart. After a
        // round trip into a fresh object, legion holds whatever the constructor left there.
        if(obj.legion != default(string) && obj.legion != "") {
            // Field 31 with wire type String gives the header (31 << 3) | 2 = 250, which is the
            // two varint bytes 0xFA 0x01. The string's UTF-8 byte length and its bytes follow.
            ProtoWriter.WriteFieldHeader(31, WireType.String, dest);
            ProtoWriter.WriteString(obj.legion, dest);
        }
        // Writes back any unknown fields that Read stored in obj's extension data, after all known
        // fields. This lets fields this code does not declare pass through unchanged.
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Deserializes into obj when one is passed, merging so that fields absent from the stream keep
    /// their current values, or into a new instance when obj is null. Because Write omits zeros, a
    /// field cleared to zero on the sending side leaves a merged target's old value in place.
    /// </summary>
    private static game.net.data.StoC.db_character_convoy Read(game.net.data.StoC.db_character_convoy obj, ProtoBuf.ProtoReader source) {
        int num;
        // ReadFieldHeader returns the next field number, or 0 at the end of the message, which
        // ends the loop. If a field number repeats, each occurrence overwrites the last in stream
        // order.
        while((num = source.ReadFieldHeader()) > 0) {
            switch(num) {
                case 1: {
                    // The object is created only once a field arrives, and NoteObject registers it
                    // with the reader. Every case repeats this check because any field may come
                    // first.
                    if(obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_convoy(), source);
                    obj.cargo = source.ReadUInt32();
                    continue;
                }
                case 2: {
                    if(obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_convoy(), source);
                    // The hint tells the reader to zigzag-decode this varint, mirroring the
                    // SignedVariant used by Write for field 2. With it, the byte 0x01 reads back
                    // as -1 rather than 1.
                    source.Hint(WireType.SignedVariant);
                    obj.attack_times = source.ReadInt32();
                    continue;
                }
                case 3: {
                    if(obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_convoy(), source);
                    source.Hint(WireType.SignedVariant);
                    obj.buy_times = source.ReadInt32();
                    continue;
                }
                case 4: {
                    if(obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_convoy(), source);
                    obj.start_time = source.ReadUInt32();
                    continue;
                }
                case 5: {
                    if(obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_convoy(), source);
                    obj.npc_level = source.ReadUInt32();
                    continue;
                }
                // Fields 6 through 21 map in order onto spot1 through spot16, each hinted as
                // zigzag to match Write.
                case 6: {
                    if(obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_convoy(), source);
                    source.Hint(WireType.SignedVariant);
                    obj.spot1 = source.ReadInt32();
                    continue;
                }
                case 7: {
                    if(obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_convoy(), source);
                    source.Hint(WireType.SignedVariant);
                    obj.spot2 = source.ReadInt32();
                    continue;
                }
                case 8: {
                    if(obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_convoy(), source);
                    source.Hint(WireType.SignedVariant);
                    obj.spot3 = source.ReadInt32();
                    continue;
                }
                case 9: {
                    if(obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_convoy(), source);
                    source.Hint(WireType.SignedVariant);
                    obj.spot4 = source.ReadInt32();
                    continue;
                }
                case 10: {
                    if(obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_convoy(), source);
                    source.Hint(WireType.SignedVariant);
                    obj.spot5 = source.ReadInt32();
                    continue;
                }
                case 11: {
                    if(obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_convoy(), source);
                    source.Hint(WireType.SignedVariant);
                    obj.spot6 = source.ReadInt32();
                    continue;
                }
                case 12: {
                    if(obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_convoy(), source);
                    source.Hint(WireType.SignedVariant);
                    obj.spot7 = source.ReadInt32();
                    continue;
                }
                case 13: {
                    if(obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_convoy(), source);
                    source.Hint(WireType.SignedVariant);
                    obj.spot8 = source.ReadInt32();
                    continue;
                }
                case 14: {
                    if(obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_convoy(), source);
                    source.Hint(WireType.SignedVariant);
                    obj.spot9 = source.ReadInt32();
                    continue;
                }
                case 15: {
                    if(obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_convoy(), source);
                    source.Hint(WireType.SignedVariant);
                    obj.spot10 = source.ReadInt32();
                    continue;
                }
                case 16: {
                    if(obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_convoy(), source);
                    source.Hint(WireType.SignedVariant);
                    obj.spot11 = source.ReadInt32();
                    continue;
                }
                case 17: {
                    if(obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_convoy(), source);
                    source.Hint(WireType.SignedVariant);
                    obj.spot12 = source.ReadInt32();
                    continue;
                }
                case 18: {
                    if(obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_convoy(), source);
                    source.Hint(WireType.SignedVariant);
                    obj.spot13 = source.ReadInt32();
                    continue;
                }
                case 19: {
                    if(obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_convoy(), source);
                    source.Hint(WireType.SignedVariant);
                    obj.spot14 = source.ReadInt32();
                    continue;
                }
                case 20: {
                    if(obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_convoy(), source);
                    source.Hint(WireType.SignedVariant);
                    obj.spot15 = source.ReadInt32();
                    continue;
                }
                case 21: {
                    if(obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_convoy(), source);
                    source.Hint(WireType.SignedVariant);
                    obj.spot16 = source.ReadInt32();
                    continue;
                }
                // Unsigned fields need no hint: the raw varint is read directly as a uint.
                case 22: {
                    if(obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_convoy(), source);
                    obj.attack_cd = source.ReadUInt32();
                    continue;
                }
                case 23: {
                    if(obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_convoy(), source);
                    obj.defence_cd = source.ReadUInt32();
                    continue;
                }
                case 24: {
                    if(obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_convoy(), source);
                    obj.income = source.ReadUInt32();
                    continue;
                }
                case 25: {
                    if(obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_convoy(), source);
                    obj.got = source.ReadBoolean();
                    continue;
                }
                case 26: {
                    if(obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_convoy(), source);
                    obj.rank_award = source.ReadBoolean();
                    continue;
                }
                case 27: {
                    if(obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_convoy(), source);
                    source.Hint(WireType.SignedVariant);
                    obj.rank = source.ReadInt32();
                    continue;
                }
                case 28: {
                    if(obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_convoy(), source);
                    obj.income_time = source.ReadUInt32();
                    continue;
                }
                case 29: {
                    if(obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_convoy(), source);
                    source.Hint(WireType.SignedVariant);
                    obj.times = source.ReadInt32();
                    continue;
                }
                case 30: {
                    if(obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_convoy(), source);
                    obj.free_refresh_npc = source.ReadUInt32();
                    continue;
                }
                case 31: {
                    if(obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_convoy(), source);
                    // A null from ReadString leaves legion untouched, so only an actual string
                    // replaces it. An empty string on the wire still assigns "".
                    string tmp = source.ReadString();
                    if(tmp != null) obj.legion = tmp;
                    continue;
                }
                // Unrecognized field numbers are not dropped: AppendExtensionData copies the raw
                // field into obj so Write can emit it again later. The object is created first so
                // there is somewhere to store it.
                default: {
                    if(obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_convoy(), source);
                    source.AppendExtensionData(obj);
                    continue;
                }
            }
        }
        // An empty message with no fields at all still yields a fresh registered instance rather
        // than null.
        if(obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_convoy(), source);
        return obj;
    }
    /// <summary>
    /// Serializes a convoy report with the same default-skipping rule. The two id fields are 64-bit
    /// and written as plain varints, so values of 2^63 or more take ten bytes.
    /// </summary>
    private static void Write(game.net.data.StoC.db_character_convoy_report obj, ProtoBuf.ProtoWriter dest) {
        if(obj.GetType() != typeof(game.net.data.StoC.db_character_convoy_report)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_convoy_report), obj.GetType());
        // This field is compared against zero directly, without the uint cast used for the 32-bit
        // fields. A value of 0 is still omitted the same way.
        if((obj.idother) != 0) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteUInt64(obj.idother, dest);
        }
        if((obj.idbattle_report) != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteUInt64(obj.idbattle_report, dest);
        }
        if((uint)(obj.timestamp) != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(obj.timestamp, dest);
        }
        // isattack is written only when true. When Read sees no field 4, it leaves the flag as it
        // was.
        if((obj.isattack) != (bool)false) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(obj.isattack, dest);
        }
        if((uint)(obj.money) != 0) {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(obj.money, dest);
        }
        if((uint)(obj.hplost) != 0) {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(obj.hplost, dest);
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads a report with the same create-on-first-field loop. No field here is signed, so no case
    /// needs a zigzag hint.
    /// </summary>
    private static game.net.data.StoC.db_character_convoy_report Read(game.net.data.StoC.db_character_convoy_report obj, ProtoBuf.ProtoReader source) {
        int num;
        while((num = source.ReadFieldHeader()) > 0) {
            switch(num) {
                case 1: {
                    if(obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_convoy_report(), source);
                    // ReadUInt64 accepts a full ten-byte varint, so any ulong written by Write
                    // reads back exactly.
                    obj.idother = source.ReadUInt64();
                    continue;
                }
                case 2: {
                    if(obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_convoy_report(), source);
                    obj.idbattle_report = source.ReadUInt64();
                    continue;
                }
                case 3: {
                    if(obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_convoy_report(), source);
                    obj.timestamp = source.ReadUInt32();
                    continue;
                }
                case 4: {
                    if(obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_convoy_report(), source);
                    obj.isattack = source.ReadBoolean();
                    continue;
                }
                case 5: {
                    if(obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_convoy_report(), source);
                    obj.money = source.ReadUInt32();
                    continue;
                }
                case 6: {
                    if(obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_convoy_report(), source);
                    obj.hplost = source.ReadUInt32();
                    continue;
                }
                // Unknown fields are kept in extension data, as in the convoy reader, so Write can
                // emit them again.
                default: {
                    if(obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_convoy_report(), source);
                    source.AppendExtensionData(obj);
                    continue;
                }
            }
        }
        // With an empty stream and a null obj, this returns a new report with every field at its
        // default.
        if(obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_convoy_report(), source);
        return obj;
    }
    /// <summary>
    /// Serializes a cooldown entry (id, an in_cd flag, sub_id and time), skipping each field at its
    /// default after the exact-type check.
    /// </summary>
    private static void Write(game.net.data.StoC.db_character_cooldown obj, ProtoBuf.ProtoWriter dest) {
        if(obj.GetType() != typeof(game.net.data.StoC.db_character_cooldown)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_cooldown), obj.GetType());
        if((uint)(obj.id) != 0) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(obj.id, dest);
        }
        if((obj.in_cd) != (bool)false) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(obj.in_cd, dest);
        }
        if((uint)(obj.sub_id) != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(obj.sub_id, dest);
        }
        if((uint)(obj.time) != 0) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(obj.time, dest);
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Mirrors the cooldown Write; all four fields are unsigned or boolean, so plain varint reads
    /// suffice and no hint is needed.
    /// </summary>
    private static game.net.data.StoC.db_character_cooldown Read(game.net.data.StoC.db_character_cooldown obj, ProtoBuf.ProtoReader source) {
        int num;
        while((num = source.ReadFieldHeader()) > 0) {
            switch(num) {
                case 1: {
                    if(obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_cooldown(), source);
                    obj.id = source.ReadUInt32();
                    continue;
                }
                case 2: {
                    if(obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_cooldown(), source);
                    obj.in_cd = source.ReadBoolean();
                    continue;
                }
                case 3: {
                    if(obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_cooldown(), source);
                    obj.sub_id = source.ReadUInt32();
                    continue;
                }
                case 4: {
                    if(obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_cooldown(), source);
                    obj.time = source.ReadUInt32();
                    continue;
                }
                default: {
                    if(obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_cooldown(), source);
                    source.AppendExtensionData(obj);
                    continue;
                }
            }
        }
        // Ensures a non-null result even when no field was read.
        if(obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_cooldown(), source);
        return obj;
    }
    /// <summary>
    /// Serializes a demon record (a level, two flags and clear_time) with the same exact-type check
    /// and default skipping as the other writers.
    /// </summary>
    private static void Write(game.net.data.StoC.db_character_demon obj, ProtoBuf.ProtoWriter dest) {
        if(obj.GetType() != typeof(game.net.data.StoC.db_character_demon)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_demon), obj.GetType());
        if((uint)(obj.level) != 0) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(obj.level, dest);
        }
        if((obj.killed) != (bool)false) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(obj.killed, dest);
        }
        if((obj.got) != (bool)false) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(obj.got, dest);
        }
        if((uint)(obj.clear_time) != 0) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(obj.clear_time, dest);
        }
        // Extension data stored by an earlier read goes last, after the four known fields.
        ProtoWriter.AppendExtensionData(obj, dest);
    }
}

#pragma warning restore 1591
