/*
 * Converts several server-to-client game records to and from the protobuf wire format, as one part
 * of a partial serializer class built on the protobuf-net TypeModel. Each Write first rejects any
 * object whose runtime type is not exactly the expected record type. It then emits each field
 * under a fixed field number, skipping values equal to the default (0, false, or a null or empty
 * string), and finishes with any stored extension data. Each Read loops over field headers and
 * switches on the field number, creating the object on the first field it meets. Field numbers it
 * does not recognise go into the object's extension data, so a Read followed by a Write
 * round-trips fields this code does not know about. A Write and a Read for the same type must
 * agree on field numbers and wire types, or values decode wrongly.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class PBSerializer : TypeModel
{
    /// <summary>
    /// Fills obj from the reader, or creates a new one when obj is null, and returns it. Fields 1
    /// and 2 are signed 32-bit values, and fields 3 to 26 come in groups of six: troop, finish
    /// flag, cd and times. If the stream holds only field 9 with value 1, the object is created in
    /// case 9 and finish1 becomes true, and every other field keeps its initial value.
    /// </summary>
    private static game.net.data.StoC.db_character_sealmonster_info Read(game.net.data.StoC.db_character_sealmonster_info obj, ProtoReader source)
    {
        int fieldNumber;
        // ReadFieldHeader returns the next field number, and a value of 0 or less ends the loop at
        // the end of this message. If a field number appears twice, the later value overwrites the
        // earlier one.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                {
                    // Every case repeats this null check so the object is built only once, by
                    // whichever field arrives first, and NoteObject registers it with the reader
                    // before any field is assigned.
                    if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_sealmonster_info(), source);
                    // The hint makes the reader decode the varint as zigzag-encoded, matching a
                    // writer that uses SignedVariant, as the skytower writer does for its signed
                    // field. Without it, a value of -1 sent as zigzag 1 would be read back as 1.
                    source.Hint(ProtoBuf.WireType.SignedVariant);
                    obj.times = source.ReadInt32();
                    continue;
                }
                case 2:
                {
                    if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_sealmonster_info(), source);
                    source.Hint(ProtoBuf.WireType.SignedVariant);
                    obj.buff = source.ReadInt32();
                    continue;
                }
                case 3:
                {
                    if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_sealmonster_info(), source);
                    // Unsigned fields need no hint: the plain varint on the wire is the value
                    // itself.
                    obj.troop1 = source.ReadUInt32();
                    continue;
                }
                case 4:
                {
                    if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_sealmonster_info(), source);
                    obj.troop2 = source.ReadUInt32();
                    continue;
                }
                case 5:
                {
                    if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_sealmonster_info(), source);
                    obj.troop3 = source.ReadUInt32();
                    continue;
                }
                case 6:
                {
                    if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_sealmonster_info(), source);
                    obj.troop4 = source.ReadUInt32();
                    continue;
                }
                case 7:
                {
                    if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_sealmonster_info(), source);
                    obj.troop5 = source.ReadUInt32();
                    continue;
                }
                case 8:
                {
                    if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_sealmonster_info(), source);
                    obj.troop6 = source.ReadUInt32();
                    continue;
                }
                case 9:
                {
                    if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_sealmonster_info(), source);
                    // A boolean arrives as a varint, and only a true value is ever written by the
                    // writers here, so a missing field 9 leaves finish1 false on a new object.
                    obj.finish1 = source.ReadBoolean();
                    continue;
                }
                case 10:
                {
                    if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_sealmonster_info(), source);
                    obj.finish2 = source.ReadBoolean();
                    continue;
                }
                case 11:
                {
                    if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_sealmonster_info(), source);
                    obj.finish3 = source.ReadBoolean();
                    continue;
                }
                case 12:
                {
                    if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_sealmonster_info(), source);
                    obj.finish4 = source.ReadBoolean();
                    continue;
                }
                case 13:
                {
                    if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_sealmonster_info(), source);
                    obj.finish5 = source.ReadBoolean();
                    continue;
                }
                case 14:
                {
                    if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_sealmonster_info(), source);
                    obj.finish6 = source.ReadBoolean();
                    continue;
                }
                case 15:
                {
                    if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_sealmonster_info(), source);
                    // The cd fields 15 to 20 follow the same plain-varint pattern as the troop
                    // fields. Each one maps to its own member, so a changed field number would
                    // silently fill the wrong member.
                    obj.cd1 = source.ReadUInt32();
                    continue;
                }
                case 16:
                {
                    if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_sealmonster_info(), source);
                    obj.cd2 = source.ReadUInt32();
                    continue;
                }
                case 17:
                {
                    if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_sealmonster_info(), source);
                    obj.cd3 = source.ReadUInt32();
                    continue;
                }
                case 18:
                {
                    if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_sealmonster_info(), source);
                    obj.cd4 = source.ReadUInt32();
                    continue;
                }
                case 19:
                {
                    if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_sealmonster_info(), source);
                    obj.cd5 = source.ReadUInt32();
                    continue;
                }
                case 20:
                {
                    if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_sealmonster_info(), source);
                    obj.cd6 = source.ReadUInt32();
                    continue;
                }
                case 21:
                {
                    if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_sealmonster_info(), source);
                    // times1 to times6 are unsigned and separate from the signed field times read
                    // in case 1. Field 1 needs the zigzag hint and fields 21 to 26 must not have
                    // it.
                    obj.times1 = source.ReadUInt32();
                    continue;
                }
                case 22:
                {
                    if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_sealmonster_info(), source);
                    obj.times2 = source.ReadUInt32();
                    continue;
                }
                case 23:
                {
                    if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_sealmonster_info(), source);
                    obj.times3 = source.ReadUInt32();
                    continue;
                }
                case 24:
                {
                    if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_sealmonster_info(), source);
                    obj.times4 = source.ReadUInt32();
                    continue;
                }
                case 25:
                {
                    if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_sealmonster_info(), source);
                    obj.times5 = source.ReadUInt32();
                    continue;
                }
                case 26:
                {
                    if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_sealmonster_info(), source);
                    obj.times6 = source.ReadUInt32();
                    continue;
                }
                default:
                {
                    if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_sealmonster_info(), source);
                    // An unknown field is copied into obj's extension storage rather than dropped.
                    // A later Write of the same object re-emits it through AppendExtensionData.
                    source.AppendExtensionData(obj);
                    continue;
                }
            }
        }
        // If the message has no fields, the loop never runs and obj may still be null. This step
        // ensures the caller always gets an instance. When the caller passed an existing object,
        // it is returned with any fields absent from the stream left unchanged, so reading merges
        // into it.
        if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_sealmonster_info(), source);
        return obj;
    }
    /// <summary>
    /// Writes the two unsigned fields of a server trial award, each only when nonzero. For day = 0
    /// and finished = 3, the output is only field 2: header byte 0x10 (field 2 shifted left 3, wire
    /// type 0) followed by 0x03.
    /// </summary>
    private static void Write(game.net.data.StoC.db_character_server_trial_award obj, ProtoWriter dest)
    {
        // The exact type check means an instance of a subclass throws instead of being written
        // with only the base fields.
        if(((object)obj).GetType() != typeof(game.net.data.StoC.db_character_server_trial_award)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_server_trial_award), ((object)obj).GetType());
        {
            // Each field sits in its own block so the local name val can be reused with a
            // different type per field.
            uint val = obj.day;
            // Zero is never written, so reading into a fresh object gives 0 again. Reading into an
            // existing object with a nonzero day would keep the old value, because the field is
            // absent from the stream.
            if(val != default(uint))
            {
                // Variant is the plain varint wire type. It must match the unhinted ReadUInt32 in
                // the reader for field 1.
                ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                ProtoWriter.WriteUInt32(val, dest);
            }
        }
        {
            uint val = obj.finished;
            if(val != default(uint))
            {
                ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                ProtoWriter.WriteUInt32(val, dest);
            }
        }
        // Extension data captured by an earlier Read is appended after the known fields, so
        // unknown fields survive a round trip.
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Mirrors the trial award writer: field 1 goes to day and field 2 to finished, and any other
    /// number is kept as extension data.
    /// </summary>
    private static game.net.data.StoC.db_character_server_trial_award Read(game.net.data.StoC.db_character_server_trial_award obj, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                {
                    if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_server_trial_award(), source);
                    obj.day = source.ReadUInt32();
                    continue;
                }
                case 2:
                {
                    if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_server_trial_award(), source);
                    obj.finished = source.ReadUInt32();
                    continue;
                }
                default:
                {
                    if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_server_trial_award(), source);
                    source.AppendExtensionData(obj);
                    continue;
                }
            }
        }
        // An empty message still produces a trial award with day and finished at 0.
        if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_server_trial_award(), source);
        return obj;
    }
    /// <summary>
    /// Writes the seven-day record as two unsigned varints and one flag. Any of the three may be
    /// left out when it holds its default.
    /// </summary>
    private static void Write(game.net.data.StoC.db_character_sevenday obj, ProtoWriter dest)
    {
        if(((object)obj).GetType() != typeof(game.net.data.StoC.db_character_sevenday)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_sevenday), ((object)obj).GetType());
        {
            uint val = obj.days;
            if(val != default(uint))
            {
                ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                ProtoWriter.WriteUInt32(val, dest);
            }
        }
        {
            uint val = obj.got;
            if(val != default(uint))
            {
                ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                ProtoWriter.WriteUInt32(val, dest);
            }
        }
        {
            // isend is written only when true, as varint 1 under field 3. A false value produces
            // no bytes, and the reader then leaves isend at its existing value.
            bool val = obj.isend;
            if(val != default(bool))
            {
                ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
                ProtoWriter.WriteBoolean(val, dest);
            }
        }
        // Extension fields go last here too, after field 3.
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads days, got and isend from fields 1 to 3. Each field is optional on the wire, in line
    /// with the writer skipping default values.
    /// </summary>
    private static game.net.data.StoC.db_character_sevenday Read(game.net.data.StoC.db_character_sevenday obj, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                {
                    if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_sevenday(), source);
                    obj.days = source.ReadUInt32();
                    continue;
                }
                case 2:
                {
                    if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_sevenday(), source);
                    obj.got = source.ReadUInt32();
                    continue;
                }
                case 3:
                {
                    if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_sevenday(), source);
                    // The boolean is read from the same Variant wire type the writer used for
                    // field 3.
                    obj.isend = source.ReadBoolean();
                    continue;
                }
                default:
                {
                    if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_sevenday(), source);
                    source.AppendExtensionData(obj);
                    continue;
                }
            }
        }
        if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_sevenday(), source);
        return obj;
    }
    /// <summary>
    /// The skill record has a single field, so an idskill of 0 produces a message with no known
    /// fields at all, only any extension data.
    /// </summary>
    private static void Write(game.net.data.StoC.db_character_skill obj, ProtoWriter dest)
    {
        if(((object)obj).GetType() != typeof(game.net.data.StoC.db_character_skill)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_skill), ((object)obj).GetType());
        {
            uint val = obj.idskill;
            if(val != default(uint))
            {
                ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                ProtoWriter.WriteUInt32(val, dest);
            }
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Field 1 fills idskill, and anything else goes to extension data.
    /// </summary>
    private static game.net.data.StoC.db_character_skill Read(game.net.data.StoC.db_character_skill obj, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                {
                    if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_skill(), source);
                    obj.idskill = source.ReadUInt32();
                    continue;
                }
                default:
                {
                    if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_skill(), source);
                    source.AppendExtensionData(obj);
                    continue;
                }
            }
        }
        // An empty message, as written for idskill 0, reads back as a new skill with idskill 0.
        if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_skill(), source);
        return obj;
    }
    /// <summary>
    /// Writes the skytower state as eight fields. Field 1 is the only signed one and uses the
    /// zigzag encoding. Fields 2 to 8 are unsigned plain varints, written only when nonzero.
    /// </summary>
    private static void Write(game.net.data.StoC.db_character_skytower obj, ProtoWriter dest)
    {
        if(((object)obj).GetType() != typeof(game.net.data.StoC.db_character_skytower)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_skytower), ((object)obj).GetType());
        {
            // challenge_times is a signed int, so it is written with SignedVariant (zigzag). With
            // zigzag, -1 becomes varint 1 and 2 becomes varint 4. A negative value written as a
            // plain Variant would take ten bytes, and the reader's hint at field 1 would decode it
            // wrongly.
            int val = obj.challenge_times;
            if(val != default(int))
            {
                // The wire type chosen here and the Hint in the matching reader must stay in step.
                // Changing one without the other corrupts challenge_times.
                ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.SignedVariant, dest);
                ProtoWriter.WriteInt32(val, dest);
            }
        }
        {
            uint val = obj.idskytower_template;
            if(val != default(uint))
            {
                ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                ProtoWriter.WriteUInt32(val, dest);
            }
        }
        {
            uint val = obj.max_skytower;
            if(val != default(uint))
            {
                ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
                ProtoWriter.WriteUInt32(val, dest);
            }
        }
        {
            uint val = obj.initiative;
            if(val != default(uint))
            {
                ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
                ProtoWriter.WriteUInt32(val, dest);
            }
        }
        {
            // current_formation and current_floor use fields 5 and 6. The reader maps these same
            // numbers back, so they cannot be renumbered on one side only.
            uint val = obj.current_formation;
            if(val != default(uint))
            {
                ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
                ProtoWriter.WriteUInt32(val, dest);
            }
        }
        {
            uint val = obj.current_floor;
            if(val != default(uint))
            {
                ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
                ProtoWriter.WriteUInt32(val, dest);
            }
        }
        {
            uint val = obj.hp_recover_num;
            if(val != default(uint))
            {
                ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
                ProtoWriter.WriteUInt32(val, dest);
            }
        }
        {
            uint val = obj.revive_num;
            if(val != default(uint))
            {
                ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
                ProtoWriter.WriteUInt32(val, dest);
            }
        }
        // Extension data is appended after all eight known fields.
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads the skytower state written above. Field 1 is decoded as zigzag and fields 2 to 8 as
    /// plain varints, with unknown numbers kept as extensions.
    /// </summary>
    private static game.net.data.StoC.db_character_skytower Read(game.net.data.StoC.db_character_skytower obj, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                {
                    if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_skytower(), source);
                    // This hint matches the SignedVariant used by the writer for challenge_times.
                    // It is needed for negative counts to come back with their sign.
                    source.Hint(ProtoBuf.WireType.SignedVariant);
                    obj.challenge_times = source.ReadInt32();
                    continue;
                }
                case 2:
                {
                    if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_skytower(), source);
                    obj.idskytower_template = source.ReadUInt32();
                    continue;
                }
                case 3:
                {
                    if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_skytower(), source);
                    obj.max_skytower = source.ReadUInt32();
                    continue;
                }
                case 4:
                {
                    if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_skytower(), source);
                    obj.initiative = source.ReadUInt32();
                    continue;
                }
                case 5:
                {
                    if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_skytower(), source);
                    obj.current_formation = source.ReadUInt32();
                    continue;
                }
                case 6:
                {
                    if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_skytower(), source);
                    obj.current_floor = source.ReadUInt32();
                    continue;
                }
                case 7:
                {
                    if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_skytower(), source);
                    obj.hp_recover_num = source.ReadUInt32();
                    continue;
                }
                case 8:
                {
                    if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_skytower(), source);
                    obj.revive_num = source.ReadUInt32();
                    continue;
                }
                default:
                {
                    if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_skytower(), source);
                    source.AppendExtensionData(obj);
                    continue;
                }
            }
        }
        // If no field was present, a skytower object with all fields at their defaults is
        // returned.
        if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_skytower(), source);
        return obj;
    }
    /// <summary>
    /// Writes one army entry: five unsigned varints, a flag and a name string, each left out when
    /// at its default.
    /// </summary>
    private static void Write(game.net.data.StoC.db_character_skytower_army obj, ProtoWriter dest)
    {
        if(((object)obj).GetType() != typeof(game.net.data.StoC.db_character_skytower_army)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_skytower_army), ((object)obj).GetType());
        {
            uint val = obj.soldier;
            if(val != default(uint))
            {
                ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                ProtoWriter.WriteUInt32(val, dest);
            }
        }
        {
            uint val = obj.idarmy;
            if(val != default(uint))
            {
                ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                ProtoWriter.WriteUInt32(val, dest);
            }
        }
        {
            uint val = obj.idarmy_name;
            if(val != default(uint))
            {
                ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
                ProtoWriter.WriteUInt32(val, dest);
            }
        }
        {
            uint val = obj.idtroop;
            if(val != default(uint))
            {
                ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
                ProtoWriter.WriteUInt32(val, dest);
            }
        }
        {
            uint val = obj.location;
            if(val != default(uint))
            {
                ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
                ProtoWriter.WriteUInt32(val, dest);
            }
        }
        {
            // captain is written as varint 1 under field 6 only when true.
            bool val = obj.captain;
            if(val != default(bool))
            {
                ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
                ProtoWriter.WriteBoolean(val, dest);
            }
        }
        {
            // Both null and an empty string are skipped, so the reader cannot tell them apart. A
            // new object ends up with whatever initial value army_name has.
            string val = obj.army_name;
            if(val != null && val != "")
            {
                // The String wire type is length-delimited: a length prefix, then the UTF-8 bytes
                // of the name.
                ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, dest);
                ProtoWriter.WriteString(val, dest);
            }
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads an army entry. Fields 1 to 5 are unsigned varints, field 6 is the captain flag and
    /// field 7 is the name string.
    /// </summary>
    private static game.net.data.StoC.db_character_skytower_army Read(game.net.data.StoC.db_character_skytower_army obj, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                {
                    if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_skytower_army(), source);
                    obj.soldier = source.ReadUInt32();
                    continue;
                }
                case 2:
                {
                    if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_skytower_army(), source);
                    obj.idarmy = source.ReadUInt32();
                    continue;
                }
                case 3:
                {
                    if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_skytower_army(), source);
                    obj.idarmy_name = source.ReadUInt32();
                    continue;
                }
                case 4:
                {
                    if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_skytower_army(), source);
                    obj.idtroop = source.ReadUInt32();
                    continue;
                }
                case 5:
                {
                    if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_skytower_army(), source);
                    obj.location = source.ReadUInt32();
                    continue;
                }
                case 6:
                {
                    if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_skytower_army(), source);
                    obj.captain = source.ReadBoolean();
                    continue;
                }
                case 7:
                {
                    if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_skytower_army(), source);
                    // A null from ReadString leaves the current army_name in place. Any other
                    // value, including an empty string, replaces it.
                    string newVal = source.ReadString();
                    if (newVal != null) obj.army_name = newVal;
                    continue;
                }
                default:
                {
                    if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_skytower_army(), source);
                    source.AppendExtensionData(obj);
                    continue;
                }
            }
        }
        // An empty army message still yields an instance, with unsigned fields at 0 and captain
        // false.
        if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_skytower_army(), source);
        return obj;
    }
    /// <summary>
    /// Writes a formation entry: three unsigned fields and a string, with the same default-skipping
    /// and exact-type rules as the other writers.
    /// </summary>
    private static void Write(game.net.data.StoC.db_character_skytower_formation obj, ProtoWriter dest)
    {
        if(((object)obj).GetType() != typeof(game.net.data.StoC.db_character_skytower_formation)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_skytower_formation), ((object)obj).GetType());
        {
            uint val = obj.hp;
            if(val != default(uint))
            {
                ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                ProtoWriter.WriteUInt32(val, dest);
            }
        }
        {
            uint val = obj.idgeneral_template;
            if(val != default(uint))
            {
                ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                ProtoWriter.WriteUInt32(val, dest);
            }
        }
        {
            uint val = obj.location;
            if(val != default(uint))
            {
                ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
                ProtoWriter.WriteUInt32(val, dest);
            }
        }
        {
            // battle_general follows the same rule as army_name: null and empty strings are both
            // omitted from the output.
            string val = obj.battle_general;
            if(val != null && val != "")
            {
                ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
                ProtoWriter.WriteString(val, dest);
            }
        }
        // Extension data comes after field 4, so a formation read earlier keeps its unknown fields
        // when it is written again.
        ProtoWriter.AppendExtensionData(obj, dest);
    }
}
