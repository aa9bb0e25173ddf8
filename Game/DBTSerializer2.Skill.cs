#pragma warning disable CS1591, CS0612, CS3021
public sealed partial class DBTSerializer2 : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Merges the fields found in the stream into the given instance, or into a new one when it is
    /// null, and returns that object. A field that is absent from the stream keeps its current
    /// value on a passed-in instance. Two headers for the same field mean the later one wins. The
    /// method never returns null: even a message with no fields ends with a new default db_skill at
    /// the bottom. Each case reads exactly the payload of its own field and then continues, so the
    /// reader is already positioned at the next header.
    /// </summary>
    private static game.net.data.StoC.db_skill Read(game.net.data.StoC.db_skill instance, ProtoBuf.ProtoReader source)
    {
        int num;
        // ReadFieldHeader gives the next field number and stores that field's wire type in the
        // reader. It gives 0 when the message or stream ends, which is what stops the loop. On the
        // wire a header is the varint (field << 3) | wiretype, so field 1 carrying a varint
        // arrives as the single byte 0x08.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        // Every case repeats this null check, so the object is created only when a
                        // field really arrives. Whichever field comes first builds it, and the
                        // later cases then write into that same instance.
                        if (instance == null)
                        {
                            game.net.data.StoC.db_skill __newinstance = new game.net.data.StoC.db_skill();
                            // Registers the new object with the reader as soon as it exists and
                            // before any member is filled, so the reader's object tracking sees it
                            // at the point of creation rather than after the message is complete.
                            ProtoBuf.ProtoReader.NoteObject(__newinstance, source);
                            instance = __newinstance;
                        }
                        // Plain varint decode with no sign handling. For example, an id of 300
                        // arrives as the bytes 0xAC 0x02: the low seven bits of each byte are
                        // combined, giving 0x2C + (0x02 << 7) = 44 + 256 = 300.
                        instance.id = source.ReadUInt32();
                        continue;
                    }
                case 2:
                    {
                        if (instance == null)
                        {
                            game.net.data.StoC.db_skill __newinstance = new game.net.data.StoC.db_skill();
                            ProtoBuf.ProtoReader.NoteObject(__newinstance, source);
                            instance = __newinstance;
                        }
                        // The largest uint, 4294967295, takes five varint bytes, and small values
                        // such as 1 take one byte. The encoded size therefore depends on the
                        // value, not on the type.
                        instance.cast_type = source.ReadUInt32();
                        continue;
                    }
                case 3:
                    {
                        if (instance == null)
                        {
                            game.net.data.StoC.db_skill __newinstance = new game.net.data.StoC.db_skill();
                            ProtoBuf.ProtoReader.NoteObject(__newinstance, source);
                            instance = __newinstance;
                        }
                        var __typed = instance;
                        // The hint tells the reader that the varint just headed is zigzag-encoded,
                        // so the following ReadInt32 undoes the zigzag step. Without it, a sent -1
                        // (wire value 1) would be read as 1. The sender has to use the same signed
                        // encoding for this field.
                        source.Hint(ProtoBuf.WireType.SignedVariant);
                        // Zigzag maps 0, -1, 1, -2, 2 to 0, 1, 2, 3, 4, so a payload byte of 0x03
                        // stores -2 here and 0x04 stores 2.
                        __typed.attack_area_value = source.ReadInt32();
                        continue;
                    }
                case 4:
                    {
                        if (instance == null)
                        {
                            game.net.data.StoC.db_skill __newinstance = new game.net.data.StoC.db_skill();
                            ProtoBuf.ProtoReader.NoteObject(__newinstance, source);
                            instance = __newinstance;
                        }
                        var __typed = instance;
                        // Strings arrive as a varint byte length followed by that many UTF-8
                        // bytes. For example, a header of 0x22 (field 4, length-delimited) is
                        // followed by 0x03 and three bytes for a three-character ASCII name.
                        var __tmp = source.ReadString();
                        // A null result leaves the name already on the instance untouched instead
                        // of overwriting it, so merging into an existing object cannot wipe a
                        // value with null.
                        if (__tmp != null) { __typed.name = __tmp; }
                        continue;
                    }
                case 5:
                    {
                        if (instance == null)
                        {
                            game.net.data.StoC.db_skill __newinstance = new game.net.data.StoC.db_skill();
                            ProtoBuf.ProtoReader.NoteObject(__newinstance, source);
                            instance = __newinstance;
                        }
                        var __typed = instance;
                        source.Hint(ProtoBuf.WireType.SignedVariant);
                        // Because of the signed hint, a sender that wrote a plain, non-zigzag
                        // varint 1 here would have it read back as -1. Both sides must agree on
                        // the encoding per field.
                        __typed.icon = source.ReadInt32();
                        continue;
                    }
                case 6:
                    {
                        if (instance == null)
                        {
                            game.net.data.StoC.db_skill __newinstance = new game.net.data.StoC.db_skill();
                            ProtoBuf.ProtoReader.NoteObject(__newinstance, source);
                            instance = __newinstance;
                        }
                        var __typed = instance;
                        source.Hint(ProtoBuf.WireType.SignedVariant);
                        // Same zigzag rule as the other int members: wire value 6 becomes 3 and
                        // wire value 5 becomes -3.
                        __typed.type = source.ReadInt32();
                        continue;
                    }
                case 7:
                    {
                        if (instance == null)
                        {
                            game.net.data.StoC.db_skill __newinstance = new game.net.data.StoC.db_skill();
                            ProtoBuf.ProtoReader.NoteObject(__newinstance, source);
                            instance = __newinstance;
                        }
                        var __typed = instance;
                        var __tmp = source.ReadString();
                        // Same null guard as the other string fields: an existing desc_common
                        // survives a null read.
                        if (__tmp != null) { __typed.desc_common = __tmp; }
                        continue;
                    }
                case 8:
                    {
                        if (instance == null)
                        {
                            game.net.data.StoC.db_skill __newinstance = new game.net.data.StoC.db_skill();
                            ProtoBuf.ProtoReader.NoteObject(__newinstance, source);
                            instance = __newinstance;
                        }
                        var __typed = instance;
                        var __tmp = source.ReadString();
                        // desc_detail follows the same length-prefixed read. An empty payload
                        // (length 0) is read as a string of length zero, which is not null, so it
                        // does replace any earlier text.
                        if (__tmp != null) { __typed.desc_detail = __tmp; }
                        continue;
                    }
                case 9:
                    {
                        if (instance == null)
                        {
                            game.net.data.StoC.db_skill __newinstance = new game.net.data.StoC.db_skill();
                            ProtoBuf.ProtoReader.NoteObject(__newinstance, source);
                            instance = __newinstance;
                        }
                        var __typed = instance;
                        source.Hint(ProtoBuf.WireType.SignedVariant);
                        // This is the first of the int members numbered 9 to 13 that share the
                        // signed hint. Field 9's header is (9 << 3) | 0 = 72, which fits in one
                        // byte as 0x48.
                        __typed.rage_consume = source.ReadInt32();
                        continue;
                    }
                case 10:
                    {
                        if (instance == null)
                        {
                            game.net.data.StoC.db_skill __newinstance = new game.net.data.StoC.db_skill();
                            ProtoBuf.ProtoReader.NoteObject(__newinstance, source);
                            instance = __newinstance;
                        }
                        var __typed = instance;
                        source.Hint(ProtoBuf.WireType.SignedVariant);
                        // Field 10 is headed by 0x50. The value after it is zigzag-decoded like
                        // the fields around it.
                        __typed.rage_cast = source.ReadInt32();
                        continue;
                    }
                case 11:
                    {
                        if (instance == null)
                        {
                            game.net.data.StoC.db_skill __newinstance = new game.net.data.StoC.db_skill();
                            ProtoBuf.ProtoReader.NoteObject(__newinstance, source);
                            instance = __newinstance;
                        }
                        var __typed = instance;
                        source.Hint(ProtoBuf.WireType.SignedVariant);
                        // Field 11 is headed by 0x58. A zigzag payload of 0x64 (100) decodes to 50
                        // here.
                        __typed.rage_limit = source.ReadInt32();
                        continue;
                    }
                case 12:
                    {
                        if (instance == null)
                        {
                            game.net.data.StoC.db_skill __newinstance = new game.net.data.StoC.db_skill();
                            ProtoBuf.ProtoReader.NoteObject(__newinstance, source);
                            instance = __newinstance;
                        }
                        var __typed = instance;
                        source.Hint(ProtoBuf.WireType.SignedVariant);
                        // Field 12 is headed by 0x60. A negative value such as -50 would arrive as
                        // zigzag 99.
                        __typed.rage_get = source.ReadInt32();
                        continue;
                    }
                case 13:
                    {
                        if (instance == null)
                        {
                            game.net.data.StoC.db_skill __newinstance = new game.net.data.StoC.db_skill();
                            ProtoBuf.ProtoReader.NoteObject(__newinstance, source);
                            instance = __newinstance;
                        }
                        var __typed = instance;
                        source.Hint(ProtoBuf.WireType.SignedVariant);
                        // Field 13 is headed by 0x68. It uses the same signed decode as fields 9
                        // to 12.
                        __typed.rage_hit = source.ReadInt32();
                        continue;
                    }
                case 14:
                    {
                        if (instance == null)
                        {
                            game.net.data.StoC.db_skill __newinstance = new game.net.data.StoC.db_skill();
                            ProtoBuf.ProtoReader.NoteObject(__newinstance, source);
                            instance = __newinstance;
                        }
                        var __typed = instance;
                        source.Hint(ProtoBuf.WireType.SignedVariant);
                        // Field 14 still gets a one-byte header, (14 << 3) | 0 = 112 = 0x70. Field
                        // 15 is the last number whose varint header fits in one byte.
                        __typed.attack_distance = source.ReadInt32();
                        continue;
                    }
                case 15:
                    {
                        if (instance == null)
                        {
                            game.net.data.StoC.db_skill __newinstance = new game.net.data.StoC.db_skill();
                            ProtoBuf.ProtoReader.NoteObject(__newinstance, source);
                            instance = __newinstance;
                        }
                        var __typed = instance;
                        source.Hint(ProtoBuf.WireType.SignedVariant);
                        // Field 15 is headed by 0x78, the largest single-byte header for a varint
                        // field.
                        __typed.damage_type = source.ReadInt32();
                        continue;
                    }
                case 16:
                    {
                        if (instance == null)
                        {
                            game.net.data.StoC.db_skill __newinstance = new game.net.data.StoC.db_skill();
                            ProtoBuf.ProtoReader.NoteObject(__newinstance, source);
                            instance = __newinstance;
                        }
                        var __typed = instance;
                        source.Hint(ProtoBuf.WireType.SignedVariant);
                        // From field 16 on, headers need two varint bytes: (16 << 3) | 0 = 128 is
                        // sent as 0x80 0x01.
                        __typed.target_select = source.ReadInt32();
                        continue;
                    }
                case 17:
                    {
                        if (instance == null)
                        {
                            game.net.data.StoC.db_skill __newinstance = new game.net.data.StoC.db_skill();
                            ProtoBuf.ProtoReader.NoteObject(__newinstance, source);
                            instance = __newinstance;
                        }
                        var __typed = instance;
                        source.Hint(ProtoBuf.WireType.SignedVariant);
                        // attack_area_type is field 17, while attack_area_value is field 3. The
                        // field number on the wire, not the order of members, decides which member
                        // is filled.
                        __typed.attack_area_type = source.ReadInt32();
                        continue;
                    }
                case 18:
                    {
                        if (instance == null)
                        {
                            game.net.data.StoC.db_skill __newinstance = new game.net.data.StoC.db_skill();
                            ProtoBuf.ProtoReader.NoteObject(__newinstance, source);
                            instance = __newinstance;
                        }
                        var __typed = instance;
                        // Reads four bytes as a little-endian IEEE 754 single-precision float, the
                        // wire type for field 18. For example, 1.5f arrives as the bytes 00 00 C0
                        // 3F.
                        __typed.combo_ratio = source.ReadSingle();
                        continue;
                    }
                case 19:
                    {
                        if (instance == null)
                        {
                            game.net.data.StoC.db_skill __newinstance = new game.net.data.StoC.db_skill();
                            ProtoBuf.ProtoReader.NoteObject(__newinstance, source);
                            instance = __newinstance;
                        }
                        var __typed = instance;
                        // The same fixed four-byte read. A value of 0.5f is the bit pattern
                        // 0x3F000000, sent as 00 00 00 3F.
                        __typed.hitrate_modify = source.ReadSingle();
                        continue;
                    }
                case 20:
                    {
                        if (instance == null)
                        {
                            game.net.data.StoC.db_skill __newinstance = new game.net.data.StoC.db_skill();
                            ProtoBuf.ProtoReader.NoteObject(__newinstance, source);
                            instance = __newinstance;
                        }
                        var __typed = instance;
                        // Floats always cost four payload bytes plus the header, whatever their
                        // value.
                        __typed.critical_modify = source.ReadSingle();
                        continue;
                    }
                case 21:
                    {
                        if (instance == null)
                        {
                            game.net.data.StoC.db_skill __newinstance = new game.net.data.StoC.db_skill();
                            ProtoBuf.ProtoReader.NoteObject(__newinstance, source);
                            instance = __newinstance;
                        }
                        var __typed = instance;
                        // damage_modify is a float read, but damage_addition in the next case is a
                        // zigzag int. Mixing these up on the sending side would misread the field.
                        __typed.damage_modify = source.ReadSingle();
                        continue;
                    }
                case 22:
                    {
                        if (instance == null)
                        {
                            game.net.data.StoC.db_skill __newinstance = new game.net.data.StoC.db_skill();
                            ProtoBuf.ProtoReader.NoteObject(__newinstance, source);
                            instance = __newinstance;
                        }
                        var __typed = instance;
                        source.Hint(ProtoBuf.WireType.SignedVariant);
                        // Signed int read. A zigzag payload of 0x01 gives -1 here.
                        __typed.damage_addition = source.ReadInt32();
                        continue;
                    }
                case 23:
                    {
                        if (instance == null)
                        {
                            game.net.data.StoC.db_skill __newinstance = new game.net.data.StoC.db_skill();
                            ProtoBuf.ProtoReader.NoteObject(__newinstance, source);
                            instance = __newinstance;
                        }
                        var __typed = instance;
                        source.Hint(ProtoBuf.WireType.SignedVariant);
                        // Field 23 is headed by (23 << 3) | 0 = 184, sent as 0xB8 0x01.
                        __typed.damage_level_addition = source.ReadInt32();
                        continue;
                    }
                case 24:
                    {
                        if (instance == null)
                        {
                            game.net.data.StoC.db_skill __newinstance = new game.net.data.StoC.db_skill();
                            ProtoBuf.ProtoReader.NoteObject(__newinstance, source);
                            instance = __newinstance;
                        }
                        var __typed = instance;
                        // Field 24 is a fixed 32-bit float. Its header is (24 << 3) | 5 = 197,
                        // sent as 0xC5 0x01.
                        __typed.attack_modify = source.ReadSingle();
                        continue;
                    }
                case 25:
                    {
                        if (instance == null)
                        {
                            game.net.data.StoC.db_skill __newinstance = new game.net.data.StoC.db_skill();
                            ProtoBuf.ProtoReader.NoteObject(__newinstance, source);
                            instance = __newinstance;
                        }
                        var __typed = instance;
                        // defence_modify uses the same fixed-width float decode as field 24.
                        __typed.defence_modify = source.ReadSingle();
                        continue;
                    }
                case 26:
                    {
                        if (instance == null)
                        {
                            game.net.data.StoC.db_skill __newinstance = new game.net.data.StoC.db_skill();
                            ProtoBuf.ProtoReader.NoteObject(__newinstance, source);
                            instance = __newinstance;
                        }
                        var __typed = instance;
                        // spell_modify is field 26, the last float before the int at field 27.
                        __typed.spell_modify = source.ReadSingle();
                        continue;
                    }
                case 27:
                    {
                        if (instance == null)
                        {
                            game.net.data.StoC.db_skill __newinstance = new game.net.data.StoC.db_skill();
                            ProtoBuf.ProtoReader.NoteObject(__newinstance, source);
                            instance = __newinstance;
                        }
                        var __typed = instance;
                        source.Hint(ProtoBuf.WireType.SignedVariant);
                        // buff_param is zigzag-decoded, so small negative values stay small on the
                        // wire: -3 takes one byte (5).
                        __typed.buff_param = source.ReadInt32();
                        continue;
                    }
                case 28:
                    {
                        if (instance == null)
                        {
                            game.net.data.StoC.db_skill __newinstance = new game.net.data.StoC.db_skill();
                            ProtoBuf.ProtoReader.NoteObject(__newinstance, source);
                            instance = __newinstance;
                        }
                        var __typed = instance;
                        // buffer_hitrate is a float. The neighbouring buffer_duration and combo
                        // fields are signed ints, so each number needs its own wire type.
                        __typed.buffer_hitrate = source.ReadSingle();
                        continue;
                    }
                case 29:
                    {
                        if (instance == null)
                        {
                            game.net.data.StoC.db_skill __newinstance = new game.net.data.StoC.db_skill();
                            ProtoBuf.ProtoReader.NoteObject(__newinstance, source);
                            instance = __newinstance;
                        }
                        var __typed = instance;
                        source.Hint(ProtoBuf.WireType.SignedVariant);
                        // Signed int read with the hint, as for the other int members.
                        __typed.buffer_duration = source.ReadInt32();
                        continue;
                    }
                case 30:
                    {
                        if (instance == null)
                        {
                            game.net.data.StoC.db_skill __newinstance = new game.net.data.StoC.db_skill();
                            ProtoBuf.ProtoReader.NoteObject(__newinstance, source);
                            instance = __newinstance;
                        }
                        var __typed = instance;
                        source.Hint(ProtoBuf.WireType.SignedVariant);
                        // combo_count is zigzag-decoded. A wire value of 10 gives 5.
                        __typed.combo_count = source.ReadInt32();
                        continue;
                    }
                case 31:
                    {
                        if (instance == null)
                        {
                            game.net.data.StoC.db_skill __newinstance = new game.net.data.StoC.db_skill();
                            ProtoBuf.ProtoReader.NoteObject(__newinstance, source);
                            instance = __newinstance;
                        }
                        var __typed = instance;
                        source.Hint(ProtoBuf.WireType.SignedVariant);
                        // buffer_combo_count is also signed: wire value 9 gives -5.
                        __typed.buffer_combo_count = source.ReadInt32();
                        continue;
                    }
                case 32:
                    {
                        if (instance == null)
                        {
                            game.net.data.StoC.db_skill __newinstance = new game.net.data.StoC.db_skill();
                            ProtoBuf.ProtoReader.NoteObject(__newinstance, source);
                            instance = __newinstance;
                        }
                        var __typed = instance;
                        // A bool travels as a varint. A payload of 1 sets the member to true and 0
                        // sets it to false.
                        __typed.isMainCharSkill = source.ReadBoolean();
                        continue;
                    }
                case 33:
                    {
                        if (instance == null)
                        {
                            game.net.data.StoC.db_skill __newinstance = new game.net.data.StoC.db_skill();
                            ProtoBuf.ProtoReader.NoteObject(__newinstance, source);
                            instance = __newinstance;
                        }
                        var __typed = instance;
                        // skill_sub1 to skill_sub3 (fields 33 to 35) are unsigned varints and get
                        // no signed hint, so a payload of 1 is read as 1.
                        __typed.skill_sub1 = source.ReadUInt32();
                        continue;
                    }
                case 34:
                    {
                        if (instance == null)
                        {
                            game.net.data.StoC.db_skill __newinstance = new game.net.data.StoC.db_skill();
                            ProtoBuf.ProtoReader.NoteObject(__newinstance, source);
                            instance = __newinstance;
                        }
                        var __typed = instance;
                        // Unsigned varint read with no zigzag step.
                        __typed.skill_sub2 = source.ReadUInt32();
                        continue;
                    }
                case 35:
                    {
                        if (instance == null)
                        {
                            game.net.data.StoC.db_skill __newinstance = new game.net.data.StoC.db_skill();
                            ProtoBuf.ProtoReader.NoteObject(__newinstance, source);
                            instance = __newinstance;
                        }
                        var __typed = instance;
                        // Unsigned varint read. Values up to 127 take a single payload byte.
                        __typed.skill_sub3 = source.ReadUInt32();
                        continue;
                    }
                case 36:
                    {
                        if (instance == null)
                        {
                            game.net.data.StoC.db_skill __newinstance = new game.net.data.StoC.db_skill();
                            ProtoBuf.ProtoReader.NoteObject(__newinstance, source);
                            instance = __newinstance;
                        }
                        var __typed = instance;
                        // passive_skill is an unsigned varint, so no zigzag decoding applies.
                        __typed.passive_skill = source.ReadUInt32();
                        continue;
                    }
                case 37:
                    {
                        if (instance == null)
                        {
                            game.net.data.StoC.db_skill __newinstance = new game.net.data.StoC.db_skill();
                            ProtoBuf.ProtoReader.NoteObject(__newinstance, source);
                            instance = __newinstance;
                        }
                        var __typed = instance;
                        // critical_rate_modify is a four-byte float, read the same way as
                        // critical_modify at field 20.
                        __typed.critical_rate_modify = source.ReadSingle();
                        continue;
                    }
                case 38:
                    {
                        if (instance == null)
                        {
                            game.net.data.StoC.db_skill __newinstance = new game.net.data.StoC.db_skill();
                            ProtoBuf.ProtoReader.NoteObject(__newinstance, source);
                            instance = __newinstance;
                        }
                        var __typed = instance;
                        source.Hint(ProtoBuf.WireType.SignedVariant);
                        // limited_army and limited_school (fields 38 and 39) are signed ints, so
                        // each is preceded by the hint.
                        __typed.limited_army = source.ReadInt32();
                        continue;
                    }
                case 39:
                    {
                        if (instance == null)
                        {
                            game.net.data.StoC.db_skill __newinstance = new game.net.data.StoC.db_skill();
                            ProtoBuf.ProtoReader.NoteObject(__newinstance, source);
                            instance = __newinstance;
                        }
                        var __typed = instance;
                        source.Hint(ProtoBuf.WireType.SignedVariant);
                        // Zigzag decode: a wire value of 2 gives 1.
                        __typed.limited_school = source.ReadInt32();
                        continue;
                    }
                case 40:
                    {
                        if (instance == null)
                        {
                            game.net.data.StoC.db_skill __newinstance = new game.net.data.StoC.db_skill();
                            ProtoBuf.ProtoReader.NoteObject(__newinstance, source);
                            instance = __newinstance;
                        }
                        var __typed = instance;
                        // can_not_counter is read as an unsigned integer, not a bool. Any uint
                        // value is accepted and stored as it stands.
                        __typed.can_not_counter = source.ReadUInt32();
                        continue;
                    }
                case 41:
                    {
                        if (instance == null)
                        {
                            game.net.data.StoC.db_skill __newinstance = new game.net.data.StoC.db_skill();
                            ProtoBuf.ProtoReader.NoteObject(__newinstance, source);
                            instance = __newinstance;
                        }
                        var __typed = instance;
                        var __tmp = source.ReadString();
                        // A length-prefixed string with the same null guard as the other string
                        // members. Field 41's header is (41 << 3) | 2 = 330, sent as 0xCA 0x02.
                        if (__tmp != null) { __typed.descpic = __tmp; }
                        continue;
                    }
                case 42:
                    {
                        if (instance == null)
                        {
                            game.net.data.StoC.db_skill __newinstance = new game.net.data.StoC.db_skill();
                            ProtoBuf.ProtoReader.NoteObject(__newinstance, source);
                            instance = __newinstance;
                        }
                        var __typed = instance;
                        // Unsigned varint read for idskill_animation.
                        __typed.idskill_animation = source.ReadUInt32();
                        continue;
                    }
                case 43:
                    {
                        if (instance == null)
                        {
                            game.net.data.StoC.db_skill __newinstance = new game.net.data.StoC.db_skill();
                            ProtoBuf.ProtoReader.NoteObject(__newinstance, source);
                            instance = __newinstance;
                        }
                        var __typed = instance;
                        // former_skill is an unsigned varint, read without the signed hint.
                        __typed.former_skill = source.ReadUInt32();
                        continue;
                    }
                case 44:
                    {
                        if (instance == null)
                        {
                            game.net.data.StoC.db_skill __newinstance = new game.net.data.StoC.db_skill();
                            ProtoBuf.ProtoReader.NoteObject(__newinstance, source);
                            instance = __newinstance;
                        }
                        var __typed = instance;
                        source.Hint(ProtoBuf.WireType.SignedVariant);
                        // buff_hit_limit is signed and zigzag-decoded like the other int members.
                        __typed.buff_hit_limit = source.ReadInt32();
                        continue;
                    }
                case 45:
                    {
                        if (instance == null)
                        {
                            game.net.data.StoC.db_skill __newinstance = new game.net.data.StoC.db_skill();
                            ProtoBuf.ProtoReader.NoteObject(__newinstance, source);
                            instance = __newinstance;
                        }
                        var __typed = instance;
                        // transform_idskill and transform_idarmy (fields 45 and 46) are unsigned
                        // varints.
                        __typed.transform_idskill = source.ReadUInt32();
                        continue;
                    }
                case 46:
                    {
                        if (instance == null)
                        {
                            game.net.data.StoC.db_skill __newinstance = new game.net.data.StoC.db_skill();
                            ProtoBuf.ProtoReader.NoteObject(__newinstance, source);
                            instance = __newinstance;
                        }
                        var __typed = instance;
                        // Unsigned varint read with no sign handling.
                        __typed.transform_idarmy = source.ReadUInt32();
                        continue;
                    }
                case 47:
                    {
                        if (instance == null)
                        {
                            game.net.data.StoC.db_skill __newinstance = new game.net.data.StoC.db_skill();
                            ProtoBuf.ProtoReader.NoteObject(__newinstance, source);
                            instance = __newinstance;
                        }
                        var __typed = instance;
                        // buff_id is field 47, an unsigned varint.
                        __typed.buff_id = source.ReadUInt32();
                        continue;
                    }
                case 48:
                    {
                        if (instance == null)
                        {
                            game.net.data.StoC.db_skill __newinstance = new game.net.data.StoC.db_skill();
                            ProtoBuf.ProtoReader.NoteObject(__newinstance, source);
                            instance = __newinstance;
                        }
                        var __typed = instance;
                        // Field 48 is the highest known number. Its header is (48 << 3) | 0 = 384,
                        // sent as 0x80 0x03.
                        __typed.target_select_onlyonce = source.ReadBoolean();
                        continue;
                    }
            }
            // Control only reaches this point for a field number the switch does not list, because
            // every case ends with continue. An unknown field can also be the first one in the
            // message, so the object may still need to be created here.
            if (instance == null)
            {
                game.net.data.StoC.db_skill __newinstance = new game.net.data.StoC.db_skill();
                ProtoBuf.ProtoReader.NoteObject(__newinstance, source);
                instance = __newinstance;
            }
            // Hands the unknown field to the reader, which reads its payload into the instance's
            // extension data. This keeps the loop in step: if the payload were left unread, the
            // next ReadFieldHeader would start in the middle of it.
            source.AppendExtensionData(instance);
        }
        // This is reached when the stream had no fields at all and the caller passed null.
        // Creating the object here means an empty message still yields a default db_skill rather
        // than null.
        if (instance == null)
        {
            game.net.data.StoC.db_skill __newinstance = new game.net.data.StoC.db_skill();
            ProtoBuf.ProtoReader.NoteObject(__newinstance, source);
            instance = __newinstance;
        }
        // This is either the caller's own object with the decoded fields merged in, or the new
        // object created during the read.
        return instance;
    }

    /// <summary>
    /// Serializes one db_skill_animation as fields 1 to 29, followed by any extension data. A
    /// member is written only when it differs from its default (0, false, null or ""). For example,
    /// an object whose only non-zero member is id = 5 produces just the two bytes 0x08 0x05. A
    /// reader of such output therefore sees no header for the omitted members and leaves them at
    /// the values of its target object.
    /// </summary>
    private static void Write(game.net.data.StoC.db_skill_animation instance, ProtoBuf.ProtoWriter dest)
    {
        // Only the exact type is accepted: a subclass makes ThrowUnexpectedSubtype throw. Members
        // added by a subclass would otherwise be silently dropped, because this method writes only
        // the members listed here.
        if (instance.GetType() != typeof(game.net.data.StoC.db_skill_animation))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_skill_animation), instance.GetType());
        }
        // Each member is copied to a local once, and that copy is used for both the default test
        // and the write.
        uint id = instance.id;
        if (id != (uint)0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            // Writes an unsigned varint. For example, 300 goes out as 0xAC 0x02 after the header
            // 0x08.
            ProtoBuf.ProtoWriter.WriteUInt32(id, dest);
        }
        uint skill_action_effect = instance.skill_action_effect;
        if (skill_action_effect != (uint)0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(skill_action_effect, dest);
        }
        uint skill_action_animation = instance.skill_action_animation;
        if (skill_action_animation != (uint)0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(skill_action_animation, dest);
        }
        // A float equal to 0 is skipped. Because -0.0f compares equal to 0, negative zero is also
        // left out, while NaN compares unequal and is written.
        float skill_action_time = instance.skill_action_time;
        if (skill_action_time != (float)0)
        {
            // Floats use Fixed32: the header (4 << 3) | 5 = 37 (0x25) is followed by exactly four
            // little-endian bytes.
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Fixed32, dest);
            ProtoBuf.ProtoWriter.WriteSingle(skill_action_time, dest);
        }
        int skill_move_type = instance.skill_move_type;
        if (skill_move_type != (int)0)
        {
            // SignedVariant writes the int zigzag-encoded, so -3 goes out as 5 after the header (5
            // << 3) | 0 = 0x28. A reader must decode this field as signed to recover -3.
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.SignedVariant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(skill_move_type, dest);
        }
        uint skill_handle_effect = instance.skill_handle_effect;
        if (skill_handle_effect != (uint)0)
        {
            // skill_handle_effect is a uint, so it uses plain Variant with no zigzag step. Compare
            // skill_handle_animation just below, which is a signed int.
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(skill_handle_effect, dest);
        }
        int skill_handle_animation = instance.skill_handle_animation;
        if (skill_handle_animation != (int)0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.SignedVariant, dest);
            // Zigzag write: 1 becomes 2 on the wire and -1 becomes 1.
            ProtoBuf.ProtoWriter.WriteInt32(skill_handle_animation, dest);
        }
        float skill_handle_time = instance.skill_handle_time;
        if (skill_handle_time != (float)0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Fixed32, dest);
            ProtoBuf.ProtoWriter.WriteSingle(skill_handle_time, dest);
        }
        uint skill_action_target = instance.skill_action_target;
        if (skill_action_target != (uint)0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, dest);
            // skill_action_target is written as an unsigned varint under field 9, header 0x48.
            ProtoBuf.ProtoWriter.WriteUInt32(skill_action_target, dest);
        }
        uint skill_attack_effect = instance.skill_attack_effect;
        if (skill_attack_effect != (uint)0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(skill_attack_effect, dest);
        }
        float skill_attack_effect_time = instance.skill_attack_effect_time;
        if (skill_attack_effect_time != (float)0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Fixed32, dest);
            // Fixed32 float under field 11. Its header, (11 << 3) | 5 = 93, fits in one byte.
            ProtoBuf.ProtoWriter.WriteSingle(skill_attack_effect_time, dest);
        }
        uint skill_fly_effect_id = instance.skill_fly_effect_id;
        if (skill_fly_effect_id != (uint)0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, dest);
            // Unsigned varint under field 12, header 0x60.
            ProtoBuf.ProtoWriter.WriteUInt32(skill_fly_effect_id, dest);
        }
        float skill_fly_effect_start_time = instance.skill_fly_effect_start_time;
        if (skill_fly_effect_start_time != (float)0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Fixed32, dest);
            // Field 13 is a float. Like every float here, it is written only when it is not equal
            // to 0.
            ProtoBuf.ProtoWriter.WriteSingle(skill_fly_effect_start_time, dest);
        }
        float skill_fly_effect_time = instance.skill_fly_effect_time;
        if (skill_fly_effect_time != (float)0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Fixed32, dest);
            // Field 14's Fixed32 header is (14 << 3) | 5 = 117, still a single byte.
            ProtoBuf.ProtoWriter.WriteSingle(skill_fly_effect_time, dest);
        }
        float skill_fly_effect_during_time = instance.skill_fly_effect_during_time;
        if (skill_fly_effect_during_time != (float)0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.Fixed32, dest);
            // Field 15's header, (15 << 3) | 5 = 125, is the last single-byte header in this
            // method.
            ProtoBuf.ProtoWriter.WriteSingle(skill_fly_effect_during_time, dest);
        }
        float skill_hit_delay_time = instance.skill_hit_delay_time;
        if (skill_hit_delay_time != (float)0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.Fixed32, dest);
            // From field 16 on, headers take two bytes: (16 << 3) | 5 = 133 is sent as 0x85 0x01.
            ProtoBuf.ProtoWriter.WriteSingle(skill_hit_delay_time, dest);
        }
        uint skill_hit_effect = instance.skill_hit_effect;
        if (skill_hit_effect != (uint)0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(17, ProtoBuf.WireType.Variant, dest);
            // Unsigned varint under field 17, header (17 << 3) = 136, sent as 0x88 0x01.
            ProtoBuf.ProtoWriter.WriteUInt32(skill_hit_effect, dest);
        }
        float skill_hit_effect_time = instance.skill_hit_effect_time;
        if (skill_hit_effect_time != (float)0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(18, ProtoBuf.WireType.Fixed32, dest);
            // Fixed32 float under field 18.
            ProtoBuf.ProtoWriter.WriteSingle(skill_hit_effect_time, dest);
        }
        bool b_use_distributed_delay = instance.b_use_distributed_delay;
        // A bool is written only when true, so false and an absent field look the same to a
        // reader.
        if (b_use_distributed_delay)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(19, ProtoBuf.WireType.Variant, dest);
            // The header (19 << 3) | 0 = 152 goes out as 0x98 0x01, followed by the single payload
            // byte 0x01.
            ProtoBuf.ProtoWriter.WriteBoolean(b_use_distributed_delay, dest);
        }
        string distributed_delay_table = instance.distributed_delay_table;
        // Both null and "" are skipped, so a reader cannot tell the two apart. Any other string is
        // written as a length-prefixed UTF-8 payload.
        if (distributed_delay_table != null && distributed_delay_table != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(20, ProtoBuf.WireType.String, dest);
            // For example, "abc" produces the header 0xA2 0x01 (field 20, length-delimited), then
            // the length 0x03, then its three bytes.
            ProtoBuf.ProtoWriter.WriteString(distributed_delay_table, dest);
        }
        bool blow_away_when_dead = instance.blow_away_when_dead;
        if (blow_away_when_dead)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(21, ProtoBuf.WireType.Variant, dest);
            // Field 21 is written only when true, in the same way as field 19.
            ProtoBuf.ProtoWriter.WriteBoolean(blow_away_when_dead, dest);
        }
        uint light_setting = instance.light_setting;
        if (light_setting != (uint)0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(22, ProtoBuf.WireType.Variant, dest);
            // light_setting is an unsigned varint under field 22.
            ProtoBuf.ProtoWriter.WriteUInt32(light_setting, dest);
        }
        uint camera_setting0 = instance.camera_setting0;
        if (camera_setting0 != (uint)0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(23, ProtoBuf.WireType.Variant, dest);
            // camera_setting0 and camera_setting1 are separate fields, 23 and 24. Each is tested
            // and written on its own.
            ProtoBuf.ProtoWriter.WriteUInt32(camera_setting0, dest);
        }
        uint camera_setting1 = instance.camera_setting1;
        if (camera_setting1 != (uint)0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(24, ProtoBuf.WireType.Variant, dest);
            // Unsigned varint under field 24, header (24 << 3) = 192, sent as 0xC0 0x01.
            ProtoBuf.ProtoWriter.WriteUInt32(camera_setting1, dest);
        }
        string ground_setting = instance.ground_setting;
        if (ground_setting != null && ground_setting != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(25, ProtoBuf.WireType.String, dest);
            // The same null-or-empty rule as distributed_delay_table applies to ground_setting
            // under field 25.
            ProtoBuf.ProtoWriter.WriteString(ground_setting, dest);
        }
        bool damage_shake_camera = instance.damage_shake_camera;
        if (damage_shake_camera)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(26, ProtoBuf.WireType.Variant, dest);
            // damage_shake_camera appears on the wire only when true.
            ProtoBuf.ProtoWriter.WriteBoolean(damage_shake_camera, dest);
        }
        uint skill_transform_effect = instance.skill_transform_effect;
        if (skill_transform_effect != (uint)0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(27, ProtoBuf.WireType.Variant, dest);
            // Unsigned varint under field 27.
            ProtoBuf.ProtoWriter.WriteUInt32(skill_transform_effect, dest);
        }
        float skill_transform_effect_time = instance.skill_transform_effect_time;
        if (skill_transform_effect_time != (float)0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(28, ProtoBuf.WireType.Fixed32, dest);
            // A Fixed32 float under field 28, written only when it is not equal to 0.
            ProtoBuf.ProtoWriter.WriteSingle(skill_transform_effect_time, dest);
        }
        float skill_transform_delay = instance.skill_transform_delay;
        if (skill_transform_delay != (float)0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(29, ProtoBuf.WireType.Fixed32, dest);
            // Field 29 is the highest field this method writes.
            ProtoBuf.ProtoWriter.WriteSingle(skill_transform_delay, dest);
        }
        // Writes any extension data held on the instance after all the known fields. Unknown
        // fields kept from an earlier read are therefore sent on instead of being lost.
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
}
#pragma warning restore CS1591, CS0612, CS3021
