public sealed partial class PBSerializer3 : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Deserializes a db_character_amulet from the reader's current message, reading eight unsigned
    /// 32-bit fields by number. When a non-null instance is passed in, fields found in the stream
    /// overwrite its members and fields absent from the stream keep their existing values, so the
    /// call merges rather than replaces.
    /// </summary>
    private static game.net.data.StoC.db_character_amulet Read(game.net.data.StoC.db_character_amulet @object, ProtoBuf.ProtoReader reader)
    {
        int num;
        // ReadFieldHeader yields the next field number, and a result of zero or below ends the
        // loop once the current message has no more fields. Fields may arrive in any order; if the
        // same number appears twice, the later value overwrites the earlier one.
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        // The instance is created lazily, only once a field actually arrives, so
                        // every case repeats this check. Whichever case runs first allocates the
                        // object and the rest reuse it.
                        if (@object == null)
                        {
                            var obj = new game.net.data.StoC.db_character_amulet();
                            // The new instance is registered with the reader before any member is
                            // assigned or it is handed back, which lets the reader track the
                            // object it is filling in.
                            ProtoBuf.ProtoReader.NoteObject(obj, reader);
                            @object = obj;
                        }

                        // Field 1 is read as a varint into id; for example, the bytes 0x08 0x2A
                        // decode as field 1 with value 42.
                        @object.id = reader.ReadUInt32();
                        continue;
                    }
                case 2:
                    {
                        if (@object == null)
                        {
                            var obj = new game.net.data.StoC.db_character_amulet();
                            ProtoBuf.ProtoReader.NoteObject(obj, reader);
                            @object = obj;
                        }

                        // Field 2 goes to idamulet_template and field 3 to slot, both read as
                        // unsigned 32-bit varints like field 1.
                        @object.idamulet_template = reader.ReadUInt32();
                        continue;
                    }
                case 3:
                    {
                        if (@object == null)
                        {
                            var obj = new game.net.data.StoC.db_character_amulet();
                            ProtoBuf.ProtoReader.NoteObject(obj, reader);
                            @object = obj;
                        }

                        @object.slot = reader.ReadUInt32();
                        continue;
                    }
                case 4:
                    {
                        if (@object == null)
                        {
                            var obj = new game.net.data.StoC.db_character_amulet();
                            ProtoBuf.ProtoReader.NoteObject(obj, reader);
                            @object = obj;
                        }

                        // Fields 4 through 7 map in order to idsuit_effect1 through
                        // idsuit_effect4, and each is read the same way.
                        @object.idsuit_effect1 = reader.ReadUInt32();
                        continue;
                    }
                case 5:
                    {
                        if (@object == null)
                        {
                            var obj = new game.net.data.StoC.db_character_amulet();
                            ProtoBuf.ProtoReader.NoteObject(obj, reader);
                            @object = obj;
                        }

                        @object.idsuit_effect2 = reader.ReadUInt32();
                        continue;
                    }
                case 6:
                    {
                        if (@object == null)
                        {
                            var obj = new game.net.data.StoC.db_character_amulet();
                            ProtoBuf.ProtoReader.NoteObject(obj, reader);
                            @object = obj;
                        }

                        @object.idsuit_effect3 = reader.ReadUInt32();
                        continue;
                    }
                case 7:
                    {
                        if (@object == null)
                        {
                            var obj = new game.net.data.StoC.db_character_amulet();
                            ProtoBuf.ProtoReader.NoteObject(obj, reader);
                            @object = obj;
                        }

                        @object.idsuit_effect4 = reader.ReadUInt32();
                        continue;
                    }
                case 8:
                    {
                        if (@object == null)
                        {
                            var obj = new game.net.data.StoC.db_character_amulet();
                            ProtoBuf.ProtoReader.NoteObject(obj, reader);
                            @object = obj;
                        }

                        // Field 8 sets idgeneral_template, the last known field of this message.
                        @object.idgeneral_template = reader.ReadUInt32();
                        continue;
                    }
                // A field number outside 1 to 8 is not dropped: AppendExtensionData consumes its
                // value and keeps it with the object as extension data. The Write methods in this
                // class emit such data again through ProtoWriter.AppendExtensionData.
                default:
                    {
                        if (@object == null)
                        {
                            var obj = new game.net.data.StoC.db_character_amulet();
                            ProtoBuf.ProtoReader.NoteObject(obj, reader);
                            @object = obj;
                        }

                        reader.AppendExtensionData(@object);
                        continue;
                    }
            }

        }

        // An empty message, where ReadFieldHeader returns zero at once, still produces an
        // instance, so this method never returns null even when the caller passes null.
        if (@object == null)
        {
            var obj = new game.net.data.StoC.db_character_amulet();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
            @object = obj;
        }

        return @object;
    }
    /// <summary>
    /// Serializes a db_character_pointrace_report as up to five varint fields followed by any
    /// extension data. Members holding their default value (zero or false) are skipped entirely, so
    /// an all-default report writes only its extension data.
    /// </summary>
    private static void Write(game.net.data.StoC.db_character_pointrace_report value, ProtoBuf.ProtoWriter dest)
    {
        var __type = value.GetType();
        // Only the exact type is accepted, because the field list below covers just this type's
        // members. An instance of a derived type makes ThrowUnexpectedSubtype throw before
        // anything is written.
        if (__type != typeof(game.net.data.StoC.db_character_pointrace_report))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_pointrace_report),
                __type);
        }

        // A zero value writes nothing, so on the reading side Read leaves idother as whatever the
        // instance already holds. For example, idother = 300 gives the header byte 0x08 (field 1,
        // wire type Variant) followed by the varint bytes 0xAC 0x02.
        ulong num = value.idother;
        if (num != 0UL)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt64(num, dest);
        }

        // idbattle_report is field 2, so its header byte is (2 << 3) | 0 = 0x10. Any ulong fits,
        // with large values taking up to ten varint bytes.
        ulong num2 = value.idbattle_report;
        if (num2 != 0UL)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt64(num2, dest);
        }

        // time and rank are 32-bit and use WriteUInt32, which matches the ReadUInt32 used for
        // fields 3 and 5 in Read.
        uint num3 = value.time;
        if (num3 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(num3, dest);
        }

        // false counts as the default and is omitted. true is written as header 0x20 (field 4)
        // followed by the single byte 0x01.
        bool isWin = value.iswin;
        if (isWin)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteBoolean(isWin, dest);
        }

        uint num4 = value.rank;
        if (num4 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(num4, dest);
        }

        // Extension data goes after all known fields. Any fields an earlier Read kept under
        // unrecognised numbers are therefore written out again.
        ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Reads the same five field numbers that Write emits, with matching types: UInt64 for fields 1
    /// and 2, UInt32 for fields 3 and 5, and Boolean for field 4. A report written and read back
    /// into a new instance therefore keeps all of its non-default members.
    /// </summary>
    private static game.net.data.StoC.db_character_pointrace_report Read(game.net.data.StoC.db_character_pointrace_report @object, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (@object == null)
                        {
                            var obj = new game.net.data.StoC.db_character_pointrace_report();
                            ProtoBuf.ProtoReader.NoteObject(obj, reader);
                            @object = obj;
                        }

                        // idother and idbattle_report are read with ReadUInt64, so their full
                        // 64-bit range survives the round trip.
                        @object.idother = reader.ReadUInt64();
                        continue;
                    }
                case 2:
                    {
                        if (@object == null)
                        {
                            var obj = new game.net.data.StoC.db_character_pointrace_report();
                            ProtoBuf.ProtoReader.NoteObject(obj, reader);
                            @object = obj;
                        }

                        @object.idbattle_report = reader.ReadUInt64();
                        continue;
                    }
                case 3:
                    {
                        if (@object == null)
                        {
                            var obj = new game.net.data.StoC.db_character_pointrace_report();
                            ProtoBuf.ProtoReader.NoteObject(obj, reader);
                            @object = obj;
                        }

                        @object.time = reader.ReadUInt32();
                        continue;
                    }
                case 4:
                    {
                        if (@object == null)
                        {
                            var obj = new game.net.data.StoC.db_character_pointrace_report();
                            ProtoBuf.ProtoReader.NoteObject(obj, reader);
                            @object = obj;
                        }

                        // A false iswin is never sent. If this method reads into an existing
                        // instance whose iswin is true, that value stays true unless field 4 is
                        // present in the stream.
                        @object.iswin = reader.ReadBoolean();
                        continue;
                    }
                case 5:
                    {
                        if (@object == null)
                        {
                            var obj = new game.net.data.StoC.db_character_pointrace_report();
                            ProtoBuf.ProtoReader.NoteObject(obj, reader);
                            @object = obj;
                        }

                        @object.rank = reader.ReadUInt32();
                        continue;
                    }
                // Unknown field numbers are kept as extension data, the same way as in the amulet
                // reader.
                default:
                    {
                        if (@object == null)
                        {
                            var obj = new game.net.data.StoC.db_character_pointrace_report();
                            ProtoBuf.ProtoReader.NoteObject(obj, reader);
                            @object = obj;
                        }

                        reader.AppendExtensionData(@object);
                        continue;
                    }
            }

        }

        // With no fields in the stream and no instance supplied, a new report is still created and
        // registered, so the result is never null.
        if (@object == null)
        {
            var obj = new game.net.data.StoC.db_character_pointrace_report();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
            @object = obj;
        }

        return @object;
    }
    /// <summary>
    /// Serializes a db_character_pointrace as eight fields numbered 1 to 8 in member order: seven
    /// unsigned 32-bit values, then isgot as a boolean. These field numbers must stay in step with
    /// the cases in the matching Read, or values will land in the wrong members.
    /// </summary>
    private static void Write(game.net.data.StoC.db_character_pointrace value, ProtoBuf.ProtoWriter dest)
    {
        var __type = value.GetType();
        if (__type != typeof(game.net.data.StoC.db_character_pointrace))
        {
            // Same exact-type check as the report writer: a derived instance throws before any
            // byte is written.
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_pointrace), __type);
        }

        // Each member follows the same pattern: copy it to a local, skip it if zero, otherwise
        // write the header and then the varint. For example, group_id = 5 becomes the bytes 0x08
        // 0x05, while group_id = 0 adds no bytes.
        uint group_id = value.group_id;
        if (group_id != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(group_id, dest);
        }

        uint challenge_count = value.challenge_count;
        if (challenge_count != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(challenge_count, dest);
        }

        // challenge_buy is field 3, with header byte 0x18; it sits between challenge_count (2) and
        // rank (4).
        uint challenge_buy = value.challenge_buy;
        if (challenge_buy != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(challenge_buy, dest);
        }

        uint rank = value.rank;
        if (rank != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(rank, dest);
        }

        uint point = value.point;
        if (point != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(point, dest);
        }

        // time is field 6 here but field 3 in the report message. Numbers are scoped per message
        // type, so moving a member between writers means renumbering it.
        uint time = value.time;
        if (time != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(time, dest);
        }

        // refresh_count is field 7, with header byte (7 << 3) | 0 = 0x38.
        uint refresh_count = value.refresh_count;
        if (refresh_count != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(refresh_count, dest);
        }

        // isgot is field 8, with header byte 0x40, and is written only when true, as with iswin in
        // the report.
        bool isgot = value.isgot;
        if (isgot)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteBoolean(isgot, dest);
        }

        // Extension data is appended last, after field 8, just as in the report writer.
        ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Reads the eight fields written by the pointrace Write in any order, overwriting members of a
    /// supplied instance and leaving members absent from the stream untouched.
    /// </summary>
    private static game.net.data.StoC.db_character_pointrace Read(game.net.data.StoC.db_character_pointrace @object, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (@object == null)
                        {
                            var obj = new game.net.data.StoC.db_character_pointrace();
                            ProtoBuf.ProtoReader.NoteObject(obj, reader);
                            @object = obj;
                        }

                        // Fields 1 through 7 are all read as unsigned 32-bit varints into
                        // group_id, challenge_count, challenge_buy, rank, point, time and
                        // refresh_count, in that order.
                        @object.group_id = reader.ReadUInt32();
                        continue;
                    }
                case 2:
                    {
                        if (@object == null)
                        {
                            var obj = new game.net.data.StoC.db_character_pointrace();
                            ProtoBuf.ProtoReader.NoteObject(obj, reader);
                            @object = obj;
                        }

                        @object.challenge_count = reader.ReadUInt32();
                        continue;
                    }
                case 3:
                    {
                        if (@object == null)
                        {
                            var obj = new game.net.data.StoC.db_character_pointrace();
                            ProtoBuf.ProtoReader.NoteObject(obj, reader);
                            @object = obj;
                        }

                        @object.challenge_buy = reader.ReadUInt32();
                        continue;
                    }
                case 4:
                    {
                        if (@object == null)
                        {
                            var obj = new game.net.data.StoC.db_character_pointrace();
                            ProtoBuf.ProtoReader.NoteObject(obj, reader);
                            @object = obj;
                        }

                        @object.rank = reader.ReadUInt32();
                        continue;
                    }
                case 5:
                    {
                        if (@object == null)
                        {
                            var obj = new game.net.data.StoC.db_character_pointrace();
                            ProtoBuf.ProtoReader.NoteObject(obj, reader);
                            @object = obj;
                        }

                        @object.point = reader.ReadUInt32();
                        continue;
                    }
                case 6:
                    {
                        if (@object == null)
                        {
                            var obj = new game.net.data.StoC.db_character_pointrace();
                            ProtoBuf.ProtoReader.NoteObject(obj, reader);
                            @object = obj;
                        }

                        @object.time = reader.ReadUInt32();
                        continue;
                    }
                case 7:
                    {
                        if (@object == null)
                        {
                            var obj = new game.net.data.StoC.db_character_pointrace();
                            ProtoBuf.ProtoReader.NoteObject(obj, reader);
                            @object = obj;
                        }

                        @object.refresh_count = reader.ReadUInt32();
                        continue;
                    }
                case 8:
                    {
                        if (@object == null)
                        {
                            var obj = new game.net.data.StoC.db_character_pointrace();
                            ProtoBuf.ProtoReader.NoteObject(obj, reader);
                            @object = obj;
                        }

                        // Field 8 is decoded with ReadBoolean to mirror the WriteBoolean call in
                        // Write.
                        @object.isgot = reader.ReadBoolean();
                        continue;
                    }
                // Any number other than 1 to 8 is preserved as extension data rather than skipped.
                default:
                    {
                        if (@object == null)
                        {
                            var obj = new game.net.data.StoC.db_character_pointrace();
                            ProtoBuf.ProtoReader.NoteObject(obj, reader);
                            @object = obj;
                        }

                        reader.AppendExtensionData(@object);
                        continue;
                    }
            }

        }

        // An empty message yields a fresh, registered pointrace instance instead of null.
        if (@object == null)
        {
            var obj = new game.net.data.StoC.db_character_pointrace();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
            @object = obj;
        }

        return @object;
    }
    /// <summary>
    /// Serializes db_character_pointrace_bonus with time as field 1 and rank as field 2. These
    /// numbers differ from the report's time (3) and rank (5), so the two layouts must not be
    /// confused when either is edited.
    /// </summary>
    private static void Write(game.net.data.StoC.db_character_pointrace_bonus value, ProtoBuf.ProtoWriter dest)
    {
        var __type = value.GetType();
        if (__type != typeof(game.net.data.StoC.db_character_pointrace_bonus))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_pointrace_bonus),
                __type);
        }

        // A zero time is omitted. For example, time = 1 writes 0x08 0x01, and rank = 2 then adds
        // 0x10 0x02.
        uint num = value.time;
        if (num != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
        }

        uint num2 = value.rank;
        if (num2 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(num2, dest);
        }

        // Extension data kept from an earlier Read of this type follows the two known fields.
        ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Reads the two fields written by the bonus Write, field 1 into time and field 2 into rank,
    /// and keeps any other field as extension data.
    /// </summary>
    private static game.net.data.StoC.db_character_pointrace_bonus Read(game.net.data.StoC.db_character_pointrace_bonus @object, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (@object == null)
                        {
                            var obj = new game.net.data.StoC.db_character_pointrace_bonus();
                            ProtoBuf.ProtoReader.NoteObject(obj, reader);
                            @object = obj;
                        }

                        @object.time = reader.ReadUInt32();
                        continue;
                    }
                case 2:
                    {
                        if (@object == null)
                        {
                            var obj = new game.net.data.StoC.db_character_pointrace_bonus();
                            ProtoBuf.ProtoReader.NoteObject(obj, reader);
                            @object = obj;
                        }

                        @object.rank = reader.ReadUInt32();
                        continue;
                    }
                default:
                    {
                        if (@object == null)
                        {
                            var obj = new game.net.data.StoC.db_character_pointrace_bonus();
                            ProtoBuf.ProtoReader.NoteObject(obj, reader);
                            @object = obj;
                        }

                        reader.AppendExtensionData(@object);
                        continue;
                    }
            }

        }

        // As in the other readers, the method always returns an instance, even when the stream
        // holds no fields.
        if (@object == null)
        {
            var obj = new game.net.data.StoC.db_character_pointrace_bonus();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
            @object = obj;
        }

        return @object;
    }
}
