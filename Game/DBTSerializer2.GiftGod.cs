/*
 * Encodes and decodes game data records (db_general_upgrade_exp_consume, db_gift_template,
 * db_gift_template_bonus, db_god_bonus, db_god_yield, db_gold_consume_lottery, db_grave) to and
 * from protobuf wire format as part of the DBTSerializer2 type model. Each Write method first
 * requires the exact record type, then emits each non-default member as a numbered field header
 * followed by its value, and finally re-emits any unknown fields the record carried. Each Read
 * method loops over incoming field headers, creating and registering the target object only when
 * first needed. It assigns known fields by number and keeps unrecognized ones as extension data,
 * so a read-then-write round trip does not drop fields this code does not know. The field number
 * and wire type a Write uses for a member must match those in the matching Read, or decoded values
 * land in the wrong member or are misread.
 */
using System;
using game.net.data.StoC;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class DBTSerializer2 : TypeModel
{
    /// <summary>
    /// Writes all five members as unsigned varints under field numbers 1 to 5, in ascending order,
    /// skipping any member that is zero.
    /// </summary>
    private static void Write(game.net.data.StoC.db_general_upgrade_exp_consume object1, ProtoWriter writer1)
    {
        db_general_upgrade_exp_consume instance1 = object1;
        // Only the exact type is accepted; an instance of a derived type goes to
        // ThrowUnexpectedSubtype rather than being written with just the base members, which would
        // silently lose its extra data.
        if (instance1 == null || object1.GetType() != typeof(db_general_upgrade_exp_consume))
        {
            ThrowUnexpectedSubtype(typeof (db_general_upgrade_exp_consume), object1.GetType());
        }

        uint num1 = instance1.id;
        // Zero is omitted because a freshly created object in Read already holds 0, so leaving it
        // out saves bytes without changing the decoded value. For example, id 0 writes nothing,
        // while id 300 writes key byte 0x08 and then the varint bytes 0xAC 0x02.
        if (num1 != 0U)
        {
            // The header packs the field number and wire type into one varint key, (field << 3) |
            // wiretype; for field 1 with Variant (0) that is 8, and for field 5 it is 40.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer1);
            ProtoWriter.WriteUInt32(num1, writer1);
        }
        else
        {
        }

        uint num2 = instance1.exp;
        if (num2 != 0U)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer1);
            ProtoWriter.WriteUInt32(num2, writer1);
        }
        else
        {
        }

        uint num3 = instance1.treasure_type;
        if (num3 != 0U)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer1);
            ProtoWriter.WriteUInt32(num3, writer1);
        }
        else
        {
        }

        uint num4 = instance1.param0;
        if (num4 != 0U)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer1);
            ProtoWriter.WriteUInt32(num4, writer1);
        }
        else
        {
        }

        uint num5 = instance1.param1;
        if (num5 != 0U)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer1);
            ProtoWriter.WriteUInt32(num5, writer1);
        }
        else
        {
        }

        // Re-emits the raw fields that Read stored through its default branch, after the known
        // fields, so unknown data survives a read-modify-write cycle.
        ProtoWriter.AppendExtensionData(instance1, writer1);
    }

    /// <summary>
    /// Decodes into object1 when the caller passes an existing instance, so present fields
    /// overwrite its members and absent ones keep their current values; when object1 is null, a new
    /// instance is created on demand.
    /// </summary>
    private static db_general_upgrade_exp_consume Read(db_general_upgrade_exp_consume object1, ProtoReader reader1)
    {
        int num;
        // ReadFieldHeader returns the next field number, or 0 once the current message ends, which
        // stops the loop. Fields may arrive in any order because each one is dispatched through
        // the switch.
        while ((num = reader1.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    // The object is created lazily inside each case and registered with NoteObject
                    // before any member is set, so the reader can track the new instance even when
                    // it is created partway through the stream.
                    if (object1 == null)
                    {
                        db_general_upgrade_exp_consume noteObject1 = new db_general_upgrade_exp_consume();
                        ProtoReader.NoteObject(noteObject1, reader1);
                        object1 = noteObject1;
                    }

                    // If field 1 appears more than once, each occurrence overwrites the previous
                    // one, so the last value wins.
                    object1.id = reader1.ReadUInt32();
                    continue;
                }
                case 2:
                {
                    if (object1 == null)
                    {
                        db_general_upgrade_exp_consume noteObject2 = new db_general_upgrade_exp_consume();
                        ProtoReader.NoteObject(noteObject2, reader1);
                        object1 = noteObject2;
                    }

                    object1.exp = reader1.ReadUInt32();
                    continue;
                }
                case 3:
                {
                    if (object1 == null)
                    {
                        db_general_upgrade_exp_consume noteObject3 = new db_general_upgrade_exp_consume();
                        ProtoReader.NoteObject(noteObject3, reader1);
                        object1 = noteObject3;
                    }

                    object1.treasure_type = reader1.ReadUInt32();
                    continue;
                }
                case 4:
                {
                    if (object1 == null)
                    {
                        db_general_upgrade_exp_consume noteObject4 = new db_general_upgrade_exp_consume();
                        ProtoReader.NoteObject(noteObject4, reader1);
                        object1 = noteObject4;
                    }

                    object1.param0 = reader1.ReadUInt32();
                    continue;
                }
                case 5:
                {
                    if (object1 == null)
                    {
                        db_general_upgrade_exp_consume noteObject5 = new db_general_upgrade_exp_consume();
                        ProtoReader.NoteObject(noteObject5, reader1);
                        object1 = noteObject5;
                    }

                    object1.param1 = reader1.ReadUInt32();
                    continue;
                }
                // Any field number other than 1 to 5 lands here rather than being treated as an
                // error.
                default:
                {
                    if (object1 == null)
                    {
                        db_general_upgrade_exp_consume noteObject6 = new db_general_upgrade_exp_consume();
                        ProtoReader.NoteObject(noteObject6, reader1);
                        object1 = noteObject6;
                    }

                    // Reads past the unknown field and stores its raw bytes on the object; this
                    // keeps the reader aligned on the next header and lets Write's
                    // AppendExtensionData emit the field again later.
                    reader1.AppendExtensionData(object1);
                    continue;
                }
            }
        }

        // An empty message yields no headers, so no case ever ran; this branch makes sure a fresh,
        // registered default instance is returned instead of null.
        if (object1 == null)
        {
            db_general_upgrade_exp_consume noteObject7 = new db_general_upgrade_exp_consume();
            ProtoReader.NoteObject(noteObject7, reader1);
            object1 = noteObject7;
        }

        return object1;
    }

    /// <summary>
    /// Writes an unsigned id (field 1), a length-delimited name (field 2) and a boolean flag (field
    /// 3), each only when it differs from its default.
    /// </summary>
    private static void Write(db_gift_template object1, ProtoWriter writer1)
    {
        db_gift_template instance1 = object1;
        if (instance1 == null || object1.GetType() != typeof(db_gift_template))
        {
            ThrowUnexpectedSubtype(typeof(db_gift_template), object1.GetType());
        }

        uint num1 = instance1.id;
        if (num1 != 0U)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer1);
            ProtoWriter.WriteUInt32(num1, writer1);
        }
        else
        {
        }

        string s = instance1.name;
        // Both null and the empty string are skipped, so a reader cannot tell them apart: either
        // way field 2 is absent and the member is left as it was.
        if (s == null)
        {
        }
        else if (!(s == ""))
        {
            // The String wire type is length-delimited; its key is (2 << 3) | 2 = 18, followed by
            // the byte length and the encoded text.
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer1);
            ProtoWriter.WriteString(s, writer1);
        }
        else
        {
        }

        bool flag = instance1.unique;
        // Only true is written, since false is the default; a true value produces key 24 followed
        // by the single byte 1.
        if (flag)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer1);
            ProtoWriter.WriteBoolean(flag, writer1);
        }
        else
        {
        }

        // Unknown fields kept from an earlier Read go after field 3.
        ProtoWriter.AppendExtensionData(instance1, writer1);
    }

    private static db_gift_template Read(db_gift_template object1, ProtoReader reader1)
    {
        int num;
        while ((num = reader1.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (object1 == null)
                        {
                            db_gift_template noteObject1 = new db_gift_template();
                            ProtoReader.NoteObject(noteObject1, reader1);
                            object1 = noteObject1;
                        }

                        object1.id = reader1.ReadUInt32();
                        continue;
                    }
                case 2:
                    {
                        if (object1 == null)
                        {
                            db_gift_template noteObject2 = new db_gift_template();
                            ProtoReader.NoteObject(noteObject2, reader1);
                            object1 = noteObject2;
                        }

                        // A null result from ReadString is not assigned, so in that case the
                        // member keeps whatever value it already held.
                        db_gift_template instance1 = object1;
                        string str = reader1.ReadString();
                        if (str != null)
                        {
                            instance1.name = str;
                        }
                        else
                        {
                        }
                        continue;
                    }
                case 3:
                    {
                        if (object1 == null)
                        {
                            db_gift_template noteObject4 = new db_gift_template();
                            ProtoReader.NoteObject(noteObject4, reader1);
                            object1 = noteObject4;
                        }

                        // A varint 1 becomes true and 0 becomes false; because Write never emits
                        // false, in practice only true arrives here.
                        object1.unique = reader1.ReadBoolean();
                        continue;
                    }
                default:
                    {
                        if (object1 == null)
                        {
                            db_gift_template noteObject5 = new db_gift_template();
                            ProtoReader.NoteObject(noteObject5, reader1);
                            object1 = noteObject5;
                        }

                        // Unknown field numbers are stored rather than rejected, matching the
                        // other records.
                        reader1.AppendExtensionData(object1);
                        continue;
                    }
            }
        }

        if (object1 == null)
        {
            db_gift_template noteObject6 = new db_gift_template();
            ProtoReader.NoteObject(noteObject6, reader1);
            object1 = noteObject6;
        }

        return object1;
    }

    /// <summary>
    /// Fields 1 to 3 are unsigned varints, while param0 and param1 are signed ints written with
    /// zigzag encoding under fields 4 and 5.
    /// </summary>
    private static void Write(db_gift_template_bonus object1, ProtoWriter writer1)
    {
        db_gift_template_bonus instance1 = object1;
        if (instance1 == null || object1.GetType() != typeof(db_gift_template_bonus))
        {
            ThrowUnexpectedSubtype(typeof(db_gift_template_bonus), object1.GetType());
        }

        uint num1 = instance1.id;
        if (num1 != 0U)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer1);
            ProtoWriter.WriteUInt32(num1, writer1);
        }
        else
        {
        }

        uint num2 = instance1.idgift_template;
        if (num2 != 0U)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer1);
            ProtoWriter.WriteUInt32(num2, writer1);
        }
        else
        {
        }

        uint num3 = instance1.idtreasure_type;
        if (num3 != 0U)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer1);
            ProtoWriter.WriteUInt32(num3, writer1);
        }
        else
        {
        }

        int num4 = instance1.param0;
        if (num4 != 0)
        {
            // SignedVariant zigzag-encodes the value: 0 maps to 0, -1 to 1, 1 to 2 and -3 to 5. A
            // small negative number therefore takes one byte instead of the ten bytes a plain
            // varint needs for a negative int32.
            ProtoWriter.WriteFieldHeader(4, WireType.SignedVariant, writer1);
            ProtoWriter.WriteInt32(num4, writer1);
        }
        else
        {
        }

        int num5 = instance1.param1;
        if (num5 != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.SignedVariant, writer1);
            ProtoWriter.WriteInt32(num5, writer1);
        }
        else
        {
        }

        ProtoWriter.AppendExtensionData(instance1, writer1);
    }

    private static db_gift_template_bonus Read(db_gift_template_bonus object1, ProtoReader reader1)
    {
        int num;
        while ((num = reader1.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (object1 == null)
                        {
                            db_gift_template_bonus noteObject1 = new db_gift_template_bonus();
                            ProtoReader.NoteObject(noteObject1, reader1);
                            object1 = noteObject1;
                        }

                        object1.id = reader1.ReadUInt32();
                        continue;
                    }
                case 2:
                    {
                        if (object1 == null)
                        {
                            db_gift_template_bonus noteObject2 = new db_gift_template_bonus();
                            ProtoReader.NoteObject(noteObject2, reader1);
                            object1 = noteObject2;
                        }

                        object1.idgift_template = reader1.ReadUInt32();
                        continue;
                    }
                case 3:
                    {
                        if (object1 == null)
                        {
                            db_gift_template_bonus noteObject4 = new db_gift_template_bonus();
                            ProtoReader.NoteObject(noteObject4, reader1);
                            object1 = noteObject4;
                        }

                        object1.idtreasure_type = reader1.ReadUInt32();
                        continue;
                    }
                case 4:
                    {
                        if (object1 == null)
                        {
                            db_gift_template_bonus noteObject5 = new db_gift_template_bonus();
                            ProtoReader.NoteObject(noteObject5, reader1);
                            object1 = noteObject5;
                        }

                        db_gift_template_bonus instance1 = object1;
                        // The hint has to come before ReadInt32 so the value is zigzag-decoded;
                        // without it, -3 sent as 5 would be read back as 5.
                        reader1.Hint(WireType.SignedVariant);
                        instance1.param0 = reader1.ReadInt32();
                        continue;
                    }
                case 5:
                    {
                        if (object1 == null)
                        {
                            db_gift_template_bonus noteObject7 = new db_gift_template_bonus();
                            ProtoReader.NoteObject(noteObject7, reader1);
                            object1 = noteObject7;
                        }

                        db_gift_template_bonus instance2 = object1;
                        reader1.Hint(WireType.SignedVariant);
                        // Same zigzag decoding as field 4, applied to param1.
                        instance2.param1 = reader1.ReadInt32();
                        continue;
                    }
                default:
                    {
                        if (object1 == null)
                        {
                            db_gift_template_bonus noteObject9 = new db_gift_template_bonus();
                            ProtoReader.NoteObject(noteObject9, reader1);
                            object1 = noteObject9;
                        }

                        reader1.AppendExtensionData(object1);
                        continue;
                    }
            }
        }

        // Always returns a non-null, registered instance, even for an empty message.
        if (object1 == null)
        {
            db_gift_template_bonus noteObject10 = new db_gift_template_bonus();
            ProtoReader.NoteObject(noteObject10, reader1);
            object1 = noteObject10;
        }

        return object1;
    }

    /// <summary>
    /// Writes idtroop and level_down as signed zigzag ints (fields 1 and 4) and stone and
    /// stone_rank as unsigned varints (fields 2 and 3).
    /// </summary>
    private static void Write(db_god_bonus object1, ProtoWriter writer1)
    {
        db_god_bonus instance1 = object1;
        if (instance1 == null || object1.GetType() != typeof(db_god_bonus))
        {
            ThrowUnexpectedSubtype(typeof(db_god_bonus), object1.GetType());
        }

        int num1 = instance1.idtroop;
        if (num1 != 0)
        {
            // A negative idtroop is carried correctly only because the matching Read hints
            // SignedVariant for field 1 as well.
            ProtoWriter.WriteFieldHeader(1, WireType.SignedVariant, writer1);
            ProtoWriter.WriteInt32(num1, writer1);
        }
        else
        {
        }

        uint num2 = instance1.stone;
        if (num2 != 0U)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer1);
            ProtoWriter.WriteUInt32(num2, writer1);
        }
        else
        {
        }

        uint num3 = instance1.stone_rank;
        if (num3 != 0U)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer1);
            ProtoWriter.WriteUInt32(num3, writer1);
        }
        else
        {
        }

        int num4 = instance1.level_down;
        if (num4 != 0)
        {
            // level_down may be negative; for example, -2 is written as zigzag 3 in one byte.
            ProtoWriter.WriteFieldHeader(4, WireType.SignedVariant, writer1);
            ProtoWriter.WriteInt32(num4, writer1);
        }
        else
        {
        }

        ProtoWriter.AppendExtensionData(instance1, writer1);
    }

    private static db_god_bonus Read(db_god_bonus object1, ProtoReader reader1)
    {
        int num;
        while ((num = reader1.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (object1 == null)
                        {
                            db_god_bonus noteObject1 = new db_god_bonus();
                            ProtoReader.NoteObject(noteObject1, reader1);
                            object1 = noteObject1;
                        }

                        db_god_bonus instance1 = object1;
                        // The hint matches the SignedVariant wire type Write uses for field 1;
                        // leaving it out would decode the zigzag form as a plain number.
                        reader1.Hint(WireType.SignedVariant);
                        instance1.idtroop = reader1.ReadInt32();
                        continue;
                    }
                case 2:
                    {
                        if (object1 == null)
                        {
                            db_god_bonus noteObject3 = new db_god_bonus();
                            ProtoReader.NoteObject(noteObject3, reader1);
                            object1 = noteObject3;
                        }

                        object1.stone = reader1.ReadUInt32();
                        continue;
                    }
                case 3:
                    {
                        if (object1 == null)
                        {
                            db_god_bonus noteObject4 = new db_god_bonus();
                            ProtoReader.NoteObject(noteObject4, reader1);
                            object1 = noteObject4;
                        }

                        object1.stone_rank = reader1.ReadUInt32();
                        continue;
                    }
                case 4:
                    {
                        if (object1 == null)
                        {
                            db_god_bonus noteObject5 = new db_god_bonus();
                            ProtoReader.NoteObject(noteObject5, reader1);
                            object1 = noteObject5;
                        }

                        db_god_bonus instance2 = object1;
                        reader1.Hint(WireType.SignedVariant);
                        // Field 4 needs the same signed hint as field 1.
                        instance2.level_down = reader1.ReadInt32();
                        continue;
                    }
                default:
                    {
                        if (object1 == null)
                        {
                            db_god_bonus noteObject7 = new db_god_bonus();
                            ProtoReader.NoteObject(noteObject7, reader1);
                            object1 = noteObject7;
                        }

                        reader1.AppendExtensionData(object1);
                        continue;
                    }
            }
        }

        // An empty message still yields a fresh default db_god_bonus.
        if (object1 == null)
        {
            db_god_bonus noteObject8 = new db_god_bonus();
            ProtoReader.NoteObject(noteObject8, reader1);
            object1 = noteObject8;
        }

        return object1;
    }

    /// <summary>
    /// Writes two unsigned members, level (field 1) and stone (field 2), omitting each when it is
    /// zero.
    /// </summary>
    private static void Write(db_god_yield object1, ProtoWriter writer1)
    {
        db_god_yield instance1 = object1;
        if (instance1 == null || object1.GetType() != typeof(db_god_yield))
        {
            ThrowUnexpectedSubtype(typeof(db_god_yield), object1.GetType());
        }

        uint num1 = instance1.level;
        if (num1 != 0U)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer1);
            ProtoWriter.WriteUInt32(num1, writer1);
        }
        else
        {
        }

        uint num2 = instance1.stone;
        if (num2 != 0U)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer1);
            ProtoWriter.WriteUInt32(num2, writer1);
        }
        else
        {
        }

        ProtoWriter.AppendExtensionData(instance1, writer1);
    }

    /// <summary>
    /// Decodes fields 1 and 2 as unsigned varints; every other field number is stored as extension
    /// data.
    /// </summary>
    private static db_god_yield Read(db_god_yield object1, ProtoReader reader1)
    {
        int num;
        while ((num = reader1.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (object1 == null)
                        {
                            db_god_yield noteObject1 = new db_god_yield();
                            ProtoReader.NoteObject(noteObject1, reader1);
                            object1 = noteObject1;
                        }

                        object1.level = reader1.ReadUInt32();
                        continue;
                    }
                case 2:
                    {
                        if (object1 == null)
                        {
                            db_god_yield noteObject2 = new db_god_yield();
                            ProtoReader.NoteObject(noteObject2, reader1);
                            object1 = noteObject2;
                        }

                        object1.stone = reader1.ReadUInt32();
                        continue;
                    }
                default:
                    {
                        if (object1 == null)
                        {
                            db_god_yield noteObject3 = new db_god_yield();
                            ProtoReader.NoteObject(noteObject3, reader1);
                            object1 = noteObject3;
                        }

                        reader1.AppendExtensionData(object1);
                        continue;
                    }
            }
        }

        // Guarantees a non-null result when no fields were read.
        if (object1 == null)
        {
            db_god_yield noteObject4 = new db_god_yield();
            ProtoReader.NoteObject(noteObject4, reader1);
            object1 = noteObject4;
        }

        return object1;
    }

    /// <summary>
    /// Writes two unsigned ids (fields 1 and 2), two signed zigzag params (fields 3 and 4) and an
    /// unsigned chance (field 5).
    /// </summary>
    private static void Write(db_gold_consume_lottery object1, ProtoWriter writer1)
    {
        db_gold_consume_lottery instance1 = object1;
        if (instance1 == null || object1.GetType() != typeof(db_gold_consume_lottery))
        {
            ThrowUnexpectedSubtype(typeof(db_gold_consume_lottery), object1.GetType());
        }

        uint num1 = instance1.id;
        if (num1 != 0U)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer1);
            ProtoWriter.WriteUInt32(num1, writer1);
        }
        else
        {
        }

        uint num2 = instance1.idtreasure_type;
        if (num2 != 0U)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer1);
            ProtoWriter.WriteUInt32(num2, writer1);
        }
        else
        {
        }

        int num3 = instance1.param0;
        if (num3 != 0)
        {
            // Zigzag is used because param0 is signed; the matching Read must hint SignedVariant
            // for field 3.
            ProtoWriter.WriteFieldHeader(3, WireType.SignedVariant, writer1);
            ProtoWriter.WriteInt32(num3, writer1);
        }
        else
        {
        }

        int num4 = instance1.param1;
        if (num4 != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.SignedVariant, writer1);
            ProtoWriter.WriteInt32(num4, writer1);
        }
        else
        {
        }

        uint num5 = instance1.chance;
        if (num5 != 0U)
        {
            // chance is unsigned and written as a plain varint; a value of 0 is omitted and reads
            // back as 0 on a fresh object.
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer1);
            ProtoWriter.WriteUInt32(num5, writer1);
        }
        else
        {
        }

        ProtoWriter.AppendExtensionData(instance1, writer1);
    }

    private static db_gold_consume_lottery Read(db_gold_consume_lottery object1, ProtoReader reader1)
    {
        int num;
        while ((num = reader1.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (object1 == null)
                        {
                            db_gold_consume_lottery noteObject1 = new db_gold_consume_lottery();
                            ProtoReader.NoteObject(noteObject1, reader1);
                            object1 = noteObject1;
                        }

                        object1.id = reader1.ReadUInt32();
                        continue;
                    }
                case 2:
                    {
                        if (object1 == null)
                        {
                            db_gold_consume_lottery noteObject2 = new db_gold_consume_lottery();
                            ProtoReader.NoteObject(noteObject2, reader1);
                            object1 = noteObject2;
                        }

                        object1.idtreasure_type = reader1.ReadUInt32();
                        continue;
                    }
                case 3:
                    {
                        if (object1 == null)
                        {
                            db_gold_consume_lottery noteObject3 = new db_gold_consume_lottery();
                            ProtoReader.NoteObject(noteObject3, reader1);
                            object1 = noteObject3;
                        }

                        db_gold_consume_lottery instance1 = object1;
                        // The signed hint must match Write's SignedVariant for field 3, otherwise
                        // negative params come back as large positive numbers.
                        reader1.Hint(WireType.SignedVariant);
                        instance1.param0 = reader1.ReadInt32();
                        continue;
                    }
                case 4:
                    {
                        if (object1 == null)
                        {
                            db_gold_consume_lottery noteObject4 = new db_gold_consume_lottery();
                            ProtoReader.NoteObject(noteObject4, reader1);
                            object1 = noteObject4;
                        }

                        db_gold_consume_lottery instance2 = object1;
                        // Field 4 is decoded with the same zigzag hint as field 3.
                        reader1.Hint(WireType.SignedVariant);
                        instance2.param1 = reader1.ReadInt32();
                        continue;
                    }
                case 5:
                    {
                        if (object1 == null)
                        {
                            db_gold_consume_lottery noteObject5 = new db_gold_consume_lottery();
                            ProtoReader.NoteObject(noteObject5, reader1);
                            object1 = noteObject5;
                        }

                        // No hint is needed here because field 5 is a plain unsigned varint.
                        object1.chance = reader1.ReadUInt32();
                        continue;
                    }
                default:
                    {
                        if (object1 == null)
                        {
                            db_gold_consume_lottery noteObject6 = new db_gold_consume_lottery();
                            ProtoReader.NoteObject(noteObject6, reader1);
                            object1 = noteObject6;
                        }

                        reader1.AppendExtensionData(object1);
                        continue;
                    }
            }
        }

        // An empty lottery message returns a fresh default instance.
        if (object1 == null)
        {
            db_gold_consume_lottery noteObject7 = new db_gold_consume_lottery();
            ProtoReader.NoteObject(noteObject7, reader1);
            object1 = noteObject7;
        }

        return object1;
    }

    /// <summary>
    /// Writes up to seventeen fields in ascending order: three unsigned ids, a run of signed zigzag
    /// ints, six strings, and a signed shop value at field 13 placed between the strings.
    /// </summary>
    private static void Write(db_grave object1, ProtoWriter writer1)
    {
        db_grave instance1 = object1;
        if (instance1 == null || object1.GetType() != typeof(db_grave))
        {
            ThrowUnexpectedSubtype(typeof(db_grave), object1.GetType());
        }

        uint num1 = instance1.id;
        if (num1 != 0U)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer1);
            ProtoWriter.WriteUInt32(num1, writer1);
        }
        else
        {
        }

        uint num2 = instance1.idcampaign;
        if (num2 != 0U)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer1);
            ProtoWriter.WriteUInt32(num2, writer1);
        }
        else
        {
        }

        uint num3 = instance1.nextid;
        if (num3 != 0U)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer1);
            ProtoWriter.WriteUInt32(num3, writer1);
        }
        else
        {
        }

        // From field 4 through field 10, every int member uses SignedVariant, so negative values
        // stay compact.
        int num4 = instance1.soldier_base;
        if (num4 != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.SignedVariant, writer1);
            ProtoWriter.WriteInt32(num4, writer1);
        }
        else
        {
        }

        int num5 = instance1.soldier_level;
        if (num5 != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.SignedVariant, writer1);
            ProtoWriter.WriteInt32(num5, writer1);
        }
        else
        {
        }

        int num6 = instance1.min_level;
        if (num6 != 0)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.SignedVariant, writer1);
            ProtoWriter.WriteInt32(num6, writer1);
        }
        else
        {
        }

        int num7 = instance1.max_level;
        if (num7 != 0)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.SignedVariant, writer1);
            ProtoWriter.WriteInt32(num7, writer1);
        }
        else
        {
        }

        int num8 = instance1.page;
        if (num8 != 0)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.SignedVariant, writer1);
            ProtoWriter.WriteInt32(num8, writer1);
        }
        else
        {
        }

        int num9 = instance1.x;
        if (num9 != 0)
        {
            // x and y are zigzag-encoded, so -1 costs one byte, as does 1 (encoded as 2).
            ProtoWriter.WriteFieldHeader(9, WireType.SignedVariant, writer1);
            ProtoWriter.WriteInt32(num9, writer1);
        }
        else
        {
        }

        int num10 = instance1.y;
        if (num10 != 0)
        {
            ProtoWriter.WriteFieldHeader(10, WireType.SignedVariant, writer1);
            ProtoWriter.WriteInt32(num10, writer1);
        }
        else
        {
        }

        // Each string field is skipped when null or empty, so neither case can be told apart after
        // a round trip.
        string s1 = instance1.icon;
        if (s1 == null)
        {
        }
        else if (!(s1 == ""))
        {
            // Field 11's key is (11 << 3) | 2 = 90, which still fits in a single byte.
            ProtoWriter.WriteFieldHeader(11, WireType.String, writer1);
            ProtoWriter.WriteString(s1, writer1);
        }
        else
        {
        }

        string s2 = instance1.icon_unable;
        if (s2 == null)
        {
        }
        else if (!(s2 == ""))
        {
            ProtoWriter.WriteFieldHeader(12, WireType.String, writer1);
            ProtoWriter.WriteString(s2, writer1);
        }
        else
        {
        }

        int num11 = instance1.shop;
        if (num11 != 0)
        {
            // Field 13 is the only numeric field between the strings; its SignedVariant encoding
            // has to agree with whatever reader handles db_grave.
            ProtoWriter.WriteFieldHeader(13, WireType.SignedVariant, writer1);
            ProtoWriter.WriteInt32(num11, writer1);
        }
        else
        {
        }

        string s3 = instance1.title;
        if (s3 == null)
        {
        }
        else if (!(s3 == ""))
        {
            ProtoWriter.WriteFieldHeader(14, WireType.String, writer1);
            ProtoWriter.WriteString(s3, writer1);
        }
        else
        {
        }

        string s_ = instance1.name;
        if (s_ == null)
        {
        }
        else if (!(s_ == ""))
        {
            ProtoWriter.WriteFieldHeader(15, WireType.String, writer1);
            ProtoWriter.WriteString(s_, writer1);
        }
        else
        {
        }

        string s4 = instance1.drop;
        if (s4 == null)
        {
        }
        else if (!(s4 == ""))
        {
            // From field 16 upward the key needs two varint bytes: (16 << 3) | 2 = 130, encoded as
            // 0x82 0x01.
            ProtoWriter.WriteFieldHeader(16, WireType.String, writer1);
            ProtoWriter.WriteString(s4, writer1);
        }
        else
        {
        }

        string s5 = instance1.raredrop;
        if (s5 == null)
        {
        }
        else if (!(s5 == ""))
        {
            ProtoWriter.WriteFieldHeader(17, WireType.String, writer1);
            ProtoWriter.WriteString(s5, writer1);
        }
        else
        {
        }

        // Any unknown fields stored on the grave record are written after field 17.
        ProtoWriter.AppendExtensionData(instance1, writer1);
    }
}
