/*
 * Reads and writes protobuf messages for game data classes: one challenge record, an earth
 * pavilion record, its troop entries, the armies inside a troop, and equipment records. Each Read
 * method loops over field headers until the reader reports the end of the message, creates the
 * target object the first time it needs one, and assigns each known field. Unknown fields are kept
 * as extension data on the object. Each Write method takes an object that must not be null, checks
 * that it is exactly the expected type, and writes only the fields that hold a non-default value,
 * in ascending field-number order. It then writes back any stored extension data, so fields this
 * code does not know about survive a read and write round trip.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class PBSerializer : TypeModel
{
    /// <summary>
    /// Fills or creates a db_character_dummy_challenge from the reader. If the caller passes an
    /// existing instance, fields found in the stream overwrite its values and fields absent from
    /// the stream keep theirs, which gives protobuf merge behaviour. If the caller passes null, a
    /// new instance is created lazily. The method never returns null, even for an empty message.
    /// </summary>
    private static game.net.data.StoC.db_character_dummy_challenge Read(game.net.data.StoC.db_character_dummy_challenge value, global::ProtoBuf.ProtoReader source)
            {
                int fieldNumber;
                // ReadFieldHeader returns the next field number, or zero or less at the end of the
                // current message, which ends the loop. If a field number appears twice in the
                // stream, the later value wins because each case simply assigns.
                while((fieldNumber = source.ReadFieldHeader()) > 0)
                {
                    switch(fieldNumber)
                    {
                        case 1:
                            // Every case repeats this lazy creation, so the object exists before
                            // the first assignment no matter which field arrives first. NoteObject
                            // registers the new instance with the reader, so any reference
                            // tracking the reader does refers to this same object.
                            if (value == null) { value = new game.net.data.StoC.db_character_dummy_challenge(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                            value.rank = source.ReadUInt32();
                            break;
                        case 2:
                            if (value == null) { value = new game.net.data.StoC.db_character_dummy_challenge(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                            value.challenge_level = source.ReadUInt32();
                            break;
                        case 3:
                            if (value == null) { value = new game.net.data.StoC.db_character_dummy_challenge(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                            value.enemy_count = source.ReadUInt32();
                            break;
                        case 4:
                            if (value == null) { value = new game.net.data.StoC.db_character_dummy_challenge(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                            value.total_damage = source.ReadUInt32();
                            break;
                        case 5:
                            if (value == null) { value = new game.net.data.StoC.db_character_dummy_challenge(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                            // The Hint marks the varint as zigzag-encoded, so ReadInt32 decodes it
                            // as a signed value. For example, wire value 5 becomes -3 and wire
                            // value 4 becomes 2. Without the hint, a negative level would come
                            // back as a large wrong number.
                            source.Hint(WireType.SignedVariant);
                            value.level = source.ReadInt32();
                            break;
                        case 6:
                            if (value == null) { value = new game.net.data.StoC.db_character_dummy_challenge(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                            value.wave_count = source.ReadUInt32();
                            break;
                        case 7:
                            if (value == null) { value = new game.net.data.StoC.db_character_dummy_challenge(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                            value.idtreasure_type0 = source.ReadUInt32();
                            break;
                        case 8:
                            if (value == null) { value = new game.net.data.StoC.db_character_dummy_challenge(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                            value.idtreasure_type1 = source.ReadUInt32();
                            break;
                        case 9:
                            if (value == null) { value = new game.net.data.StoC.db_character_dummy_challenge(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                            value.idtreasure_type2 = source.ReadUInt32();
                            break;
                        case 10:
                            if (value == null) { value = new game.net.data.StoC.db_character_dummy_challenge(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                            value.idtreasure_type3 = source.ReadUInt32();
                            break;
                        case 11:
                            if (value == null) { value = new game.net.data.StoC.db_character_dummy_challenge(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                            // ReadBoolean treats any non-zero varint as true, so a wire value of 1
                            // sets taken.
                            value.taken = source.ReadBoolean();
                            break;
                        case 12:
                            if (value == null) { value = new game.net.data.StoC.db_character_dummy_challenge(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                            // The param fields at numbers 12 to 15 are zigzag-decoded signed
                            // values, the same way as level at field 5.
                            source.Hint(WireType.SignedVariant);
                            value.param01 = source.ReadInt32();
                            break;
                        case 13:
                            if (value == null) { value = new game.net.data.StoC.db_character_dummy_challenge(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                            source.Hint(WireType.SignedVariant);
                            value.param11 = source.ReadInt32();
                            break;
                        case 14:
                            if (value == null) { value = new game.net.data.StoC.db_character_dummy_challenge(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                            source.Hint(WireType.SignedVariant);
                            value.param21 = source.ReadInt32();
                            break;
                        case 15:
                            if (value == null) { value = new game.net.data.StoC.db_character_dummy_challenge(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                            source.Hint(WireType.SignedVariant);
                            value.param31 = source.ReadInt32();
                            break;
                        case 16:
                            if (value == null) { value = new game.net.data.StoC.db_character_dummy_challenge(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                            value.create_timestamp = source.ReadUInt32();
                            break;
                        case 17:
                            if (value == null) { value = new game.net.data.StoC.db_character_dummy_challenge(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                            value.used_fast_challenge = source.ReadUInt32();
                            break;
                        // Unrecognised field numbers are not dropped. AppendExtensionData stores
                        // their raw bytes on the object, so a later Write can emit them again
                        // unchanged.
                        default:
                            if (value == null) { value = new game.net.data.StoC.db_character_dummy_challenge(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                            source.AppendExtensionData(value);
                            break;
                    }
                }
                // This runs when the stream held no fields at all and the caller passed null. It
                // makes sure callers always get a usable object with default field values.
                if(value == null) { value = new game.net.data.StoC.db_character_dummy_challenge(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                return value;
            }
    /// <summary>
    /// Writes a db_character_earthpavilion as fields 1 to 7. Zero values are left out, so an
    /// all-zero object produces only its extension data, or no bytes at all. A reader that merges
    /// into an existing object keeps that object's old value for any field omitted here, so zero is
    /// restored only when decoding into a fresh instance.
    /// </summary>
    private static void Write(game.net.data.StoC.db_character_earthpavilion value, global::ProtoBuf.ProtoWriter dest)
            {   
                // Only the exact type is accepted. A derived type would carry members this writer
                // does not know about, so ThrowUnexpectedSubtype raises an error instead of
                // writing a partial message. Because GetType is called first, a null value fails
                // here.
                if(value.GetType() != typeof(game.net.data.StoC.db_character_earthpavilion))
                    ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_earthpavilion), value.GetType());
                uint num1;
                // This is the proto3-style default check: the header and value are written only
                // when level is non-zero. For example, level 12 produces tag byte 0x08 followed by
                // 0x0C.
                if(0U != (num1 = value.level))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteUInt32((uint)num1, dest);
                }
                uint num2;
                if(0U != (num2 = value.killed))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteUInt32((uint)num2, dest);
                }
                uint num3;
                if(0U != (num3 = value.entered))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteUInt32((uint)num3, dest);
                }
                uint num4;
                if(0U != (num4 = value.step))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteUInt32((uint)num4, dest);
                }
                uint num5;
                if(0U != (num5 = value.maxlevel))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteUInt32((uint)num5, dest);
                }
                uint num6;
                if(0U != (num6 = value.isdead))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteUInt32((uint)num6, dest);
                }
                int num7;
                // retry_time is signed, so zero is the only value skipped. A negative value such
                // as -1 is still written.
                if(0 != (num7 = value.retry_time))
                {
                    // The SignedVariant wire type makes WriteInt32 zigzag-encode the value. For
                    // example, -1 becomes 1 and 1 becomes 2, so small negative numbers take one
                    // byte instead of ten. The matching Read must use the same hint.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, WireType.SignedVariant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)num7, dest);
                }
                game.net.data.StoC.db_character_earthpavilion savedValue = value;
                // This writes any unknown fields that an earlier Read stored on this object. They
                // go after all known fields, so an object decoded from a newer message keeps the
                // extra data when it is sent on.
                global::ProtoBuf.ProtoWriter.AppendExtensionData(savedValue, dest);
            }
    /// <summary>
    /// Merges or creates a db_character_earthpavilion using the same pattern as the other readers
    /// here. The field numbers and types line up one to one with the Write above: fields 1 to 6 are
    /// unsigned varints and field 7 is a zigzag signed varint.
    /// </summary>
    private static game.net.data.StoC.db_character_earthpavilion Read(game.net.data.StoC.db_character_earthpavilion value, global::ProtoBuf.ProtoReader source)
            {
                int fieldNumber;
                while((fieldNumber = source.ReadFieldHeader()) > 0)
                {
                    switch(fieldNumber)
                    {
                        case 1:
                            if (value == null) { value = new game.net.data.StoC.db_character_earthpavilion(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                            value.level = source.ReadUInt32();
                            break;
                        case 2:
                            if (value == null) { value = new game.net.data.StoC.db_character_earthpavilion(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                            value.killed = source.ReadUInt32();
                            break;
                        case 3:
                            if (value == null) { value = new game.net.data.StoC.db_character_earthpavilion(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                            value.entered = source.ReadUInt32();
                            break;
                        case 4:
                            if (value == null) { value = new game.net.data.StoC.db_character_earthpavilion(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                            value.step = source.ReadUInt32();
                            break;
                        case 5:
                            if (value == null) { value = new game.net.data.StoC.db_character_earthpavilion(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                            value.maxlevel = source.ReadUInt32();
                            break;
                        case 6:
                            if (value == null) { value = new game.net.data.StoC.db_character_earthpavilion(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                            value.isdead = source.ReadUInt32();
                            break;
                        case 7:
                            if (value == null) { value = new game.net.data.StoC.db_character_earthpavilion(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                            // The hint must match the SignedVariant type used when field 7 was
                            // written. Otherwise a retry_time of -3, stored as 5, would read back
                            // as 5.
                            source.Hint(WireType.SignedVariant);
                            value.retry_time = source.ReadInt32();
                            break;
                        default:
                            if (value == null) { value = new game.net.data.StoC.db_character_earthpavilion(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                            source.AppendExtensionData(value);
                            break;
                    }
                }
                // An empty message with a null input still yields a new, noted instance rather
                // than null.
                if(value == null) { value = new game.net.data.StoC.db_character_earthpavilion(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                return value;
            }
    /// <summary>
    /// Writes a troop entry as three fields: troop id, killed flag, and a 64-bit enemy id. As in
    /// the other writers, zero and false are left out of the output.
    /// </summary>
    private static void Write(game.net.data.StoC.db_character_earthpavilion_troop value, global::ProtoBuf.ProtoWriter dest)
            {   
                if(value.GetType() != typeof(game.net.data.StoC.db_character_earthpavilion_troop))
                    ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_earthpavilion_troop), value.GetType());
                uint num1;
                if(0U != (num1 = value.idtroop))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteUInt32((uint)num1, dest);
                }
                bool flag1;
                // A bool is written only when it is true, and then as the varint 1. A false killed
                // flag adds no bytes and reads back as the default, false.
                if((flag1 = value.killed))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteBoolean((bool)flag1, dest);
                }
                ulong num2;
                // The enemy id is 64 bits and uses an unsigned varint, which can take up to ten
                // bytes. Values below 128 fit in one byte.
                if(0UL != (num2 = value.idspirit_enemy))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteUInt64((ulong)num2, dest);
                }
                // Any unknown troop fields that were kept from an earlier read are appended after
                // field 3.
                game.net.data.StoC.db_character_earthpavilion_troop savedValue = value;
                global::ProtoBuf.ProtoWriter.AppendExtensionData(savedValue, dest);
            }
    /// <summary>
    /// Reads a troop entry, merging into value if one is given. The field types mirror the Write
    /// above: field 2 is read as a bool and field 3 as a 64-bit unsigned value.
    /// </summary>
    private static game.net.data.StoC.db_character_earthpavilion_troop Read(game.net.data.StoC.db_character_earthpavilion_troop value, global::ProtoBuf.ProtoReader source)
            {
                int fieldNumber;
                while((fieldNumber = source.ReadFieldHeader()) > 0)
                {
                    switch(fieldNumber)
                    {
                        case 1:
                            if (value == null) { value = new game.net.data.StoC.db_character_earthpavilion_troop(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                            value.idtroop = source.ReadUInt32();
                            break;
                        case 2:
                            if (value == null) { value = new game.net.data.StoC.db_character_earthpavilion_troop(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                            value.killed = source.ReadBoolean();
                            break;
                        case 3:
                            if (value == null) { value = new game.net.data.StoC.db_character_earthpavilion_troop(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                            // ReadUInt64 pairs with WriteUInt64 on field 3. Reading it as 32-bit
                            // would lose the high bits of large enemy ids.
                            value.idspirit_enemy = source.ReadUInt64();
                            break;
                        default:
                            if (value == null) { value = new game.net.data.StoC.db_character_earthpavilion_troop(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                            source.AppendExtensionData(value);
                            break;
                    }
                }
                if(value == null) { value = new game.net.data.StoC.db_character_earthpavilion_troop(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                return value;
            }
    /// <summary>
    /// Writes an army entry inside a troop: troop id, location, captain flag, army id, an optional
    /// name string and a name id. Only fields that are set are written, in the order 1 to 6.
    /// </summary>
    private static void Write(game.net.data.StoC.db_character_earthpavilion_troop_army value, global::ProtoBuf.ProtoWriter dest)
            {   
                if(value.GetType() != typeof(game.net.data.StoC.db_character_earthpavilion_troop_army))
                    ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_earthpavilion_troop_army), value.GetType());
                uint num1;
                if(0U != (num1 = value.idtroop))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteUInt32((uint)num1, dest);
                }
                uint num2;
                if(0U != (num2 = value.location))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteUInt32((uint)num2, dest);
                }
                bool flag1;
                // captain follows the same rule as the other flags: it is emitted only when true.
                if((flag1 = value.captain))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteBoolean((bool)flag1, dest);
                }
                uint num3;
                if(0U != (num3 = value.idarmy))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteUInt32((uint)num3, dest);
                }
                string str1;
                // The name is written only when it is neither null nor empty. Both cases are left
                // out of the stream, so after a round trip into a fresh object an empty name comes
                // back as the class default, not as an empty string. A present name is sent as a
                // length-prefixed UTF-8 string.
                if((object)(str1 = value.army_name) != null && str1 != "")
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(str1, dest);
                }
                uint num4;
                if(0U != (num4 = value.idarmy_name))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteUInt32((uint)num4, dest);
                }
                // Unknown army fields kept from a previous read are written last.
                game.net.data.StoC.db_character_earthpavilion_troop_army savedValue = value;
                global::ProtoBuf.ProtoWriter.AppendExtensionData(savedValue, dest);
            }
    /// <summary>
    /// Reads an army entry. It keeps the same lazy-create, merge and extension-data rules as the
    /// other readers, with one string field at number 5.
    /// </summary>
    private static game.net.data.StoC.db_character_earthpavilion_troop_army Read(game.net.data.StoC.db_character_earthpavilion_troop_army value, global::ProtoBuf.ProtoReader source)
            {
                int fieldNumber;
                while((fieldNumber = source.ReadFieldHeader()) > 0)
                {
                    switch(fieldNumber)
                    {
                        case 1:
                            if (value == null) { value = new game.net.data.StoC.db_character_earthpavilion_troop_army(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                            value.idtroop = source.ReadUInt32();
                            break;
                        case 2:
                            if (value == null) { value = new game.net.data.StoC.db_character_earthpavilion_troop_army(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                            value.location = source.ReadUInt32();
                            break;
                        case 3:
                            if (value == null) { value = new game.net.data.StoC.db_character_earthpavilion_troop_army(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                            value.captain = source.ReadBoolean();
                            break;
                        case 4:
                            if (value == null) { value = new game.net.data.StoC.db_character_earthpavilion_troop_army(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                            value.idarmy = source.ReadUInt32();
                            break;
                        case 5:
                            if (value == null) { value = new game.net.data.StoC.db_character_earthpavilion_troop_army(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                            string str1;
                            // The name is assigned only when the reader returns a non-null string.
                            // A present field therefore replaces any earlier name, but this read
                            // never sets army_name to null.
                            if((str1 = source.ReadString()) != null)
                            {
                                value.army_name = str1;
                            }
                            break;
                        case 6:
                            if (value == null) { value = new game.net.data.StoC.db_character_earthpavilion_troop_army(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                            value.idarmy_name = source.ReadUInt32();
                            break;
                        default:
                            if (value == null) { value = new game.net.data.StoC.db_character_earthpavilion_troop_army(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                            source.AppendExtensionData(value);
                            break;
                    }
                }
                if(value == null) { value = new game.net.data.StoC.db_character_earthpavilion_troop_army(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                return value;
            }
    /// <summary>
    /// Writes a db_character_equipment with 33 possible fields. Fields 1 to 7 and 25 to 33 are
    /// unsigned varints, field 5 is a flag, and fields 8 to 24 are signed values written as zigzag
    /// varints. Every field equal to zero or false is skipped. The fields are written in ascending
    /// number order.
    /// </summary>
    private static void Write(game.net.data.StoC.db_character_equipment value, global::ProtoBuf.ProtoWriter dest)
            {   
                if(value.GetType() != typeof(game.net.data.StoC.db_character_equipment))
                    ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_equipment), value.GetType());
                uint num1;
                if(0U != (num1 = value.id))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteUInt32((uint)num1, dest);
                }
                uint num2;
                if(0U != (num2 = value.idequipment_main))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteUInt32((uint)num2, dest);
                }
                uint num3;
                if(0U != (num3 = value.idequipment_acc1))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteUInt32((uint)num3, dest);
                }
                uint num4;
                if(0U != (num4 = value.idequipment_acc2))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteUInt32((uint)num4, dest);
                }
                bool flag1;
                if((flag1 = value.isnew))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteBoolean((bool)flag1, dest);
                }
                uint num5;
                if(0U != (num5 = value.enchant_level))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteUInt32((uint)num5, dest);
                }
                uint num6;
                if(0U != (num6 = value.idgeneral_template))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteUInt32((uint)num6, dest);
                }
                int num7;
                // exp and the rank, level, temp and type parameters that follow use SignedVariant.
                // A reader must apply the same signed hint to decode them; for example, an exp of
                // -2 is sent as 3.
                if(0 != (num7 = value.exp))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, WireType.SignedVariant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)num7, dest);
                }
                int num8;
                if(0 != (num8 = value.rank))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, WireType.SignedVariant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)num8, dest);
                }
                int num9;
                if(0 != (num9 = value.param1_rank))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, WireType.SignedVariant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)num9, dest);
                }
                int num10;
                if(0 != (num10 = value.param1_level))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, WireType.SignedVariant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)num10, dest);
                }
                int num11;
                if(0 != (num11 = value.param1_temp))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, WireType.SignedVariant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)num11, dest);
                }
                int num12;
                if(0 != (num12 = value.param2_rank))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, WireType.SignedVariant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)num12, dest);
                }
                int num13;
                if(0 != (num13 = value.param2_level))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, WireType.SignedVariant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)num13, dest);
                }
                int num14;
                if(0 != (num14 = value.param2_temp))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, WireType.SignedVariant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)num14, dest);
                }
                int num15;
                if(0 != (num15 = value.param3_rank))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, WireType.SignedVariant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)num15, dest);
                }
                int num16;
                if(0 != (num16 = value.param3_level))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(17, WireType.SignedVariant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)num16, dest);
                }
                int num17;
                if(0 != (num17 = value.param3_temp))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(18, WireType.SignedVariant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)num17, dest);
                }
                int num18;
                if(0 != (num18 = value.param1_type))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(19, WireType.SignedVariant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)num18, dest);
                }
                int num19;
                if(0 != (num19 = value.param2_type))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(20, WireType.SignedVariant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)num19, dest);
                }
                int num20;
                if(0 != (num20 = value.param3_type))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(21, WireType.SignedVariant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)num20, dest);
                }
                int num21;
                if(0 != (num21 = value.param1_type_temp))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(22, WireType.SignedVariant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)num21, dest);
                }
                int num22;
                if(0 != (num22 = value.param2_type_temp))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(23, WireType.SignedVariant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)num22, dest);
                }
                int num23;
                if(0 != (num23 = value.param3_type_temp))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(24, WireType.SignedVariant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)num23, dest);
                }
                uint num24;
                // From field 16 onward the tag takes two bytes, because the tag value is the field
                // number shifted left by three, combined with the wire type. For field 25 that is
                // 25 times 8, or 200, which is too large for a single varint byte.
                if(0U != (num24 = value.slot_num))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(25, WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteUInt32((uint)num24, dest);
                }
                uint num25;
                if(0U != (num25 = value.slot1))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(26, WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteUInt32((uint)num25, dest);
                }
                uint num26;
                if(0U != (num26 = value.slot2))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(27, WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteUInt32((uint)num26, dest);
                }
                uint num27;
                if(0U != (num27 = value.slot3))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(28, WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteUInt32((uint)num27, dest);
                }
                uint num28;
                if(0U != (num28 = value.slot4))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(29, WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteUInt32((uint)num28, dest);
                }
                uint num29;
                if(0U != (num29 = value.slot5))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(30, WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteUInt32((uint)num29, dest);
                }
                uint num30;
                if(0U != (num30 = value.slot6))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(31, WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteUInt32((uint)num30, dest);
                }
                uint num31;
                if(0U != (num31 = value.slot7))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(32, WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteUInt32((uint)num31, dest);
                }
                uint num32;
                if(0U != (num32 = value.slot8))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(33, WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteUInt32((uint)num32, dest);
                }
                // Extension data is appended after slot8 (field 33). A reader that stored unknown
                // equipment fields will therefore emit them again here.
                game.net.data.StoC.db_character_equipment savedValue = value;
                global::ProtoBuf.ProtoWriter.AppendExtensionData(savedValue, dest);
            }
}
