/*
 * Converts guild-related game data records to and from the protocol buffer wire format, with one
 * Write and/or Read method per record type. Each Write emits the record's fields in ascending
 * field-number order, skipping zero, false, null and empty values, then appends any unknown fields
 * the record kept. Each Read loops over field headers until the message ends, creating the record
 * lazily on the first field and registering it with the reader. Fields it does not recognise go
 * into the record's extension data, so a Read followed by a Write passes them through. Signed
 * integers use zigzag encoding on both sides, and the Hint calls in Read exist to keep that
 * pairing.
 */
using System;
using ProtoBuf.Meta;
using ProtoBuf;
sealed public partial class DBTSerializer2 : TypeModel {
        /// <summary>
        /// Reads a guild experience record. Field 1 is an unsigned level and field 2 a
        /// zigzag-encoded signed exp; the order of the case labels has no effect, since the switch
        /// matches by value. Passing an existing instance merges the message into it, and passing
        /// null yields a new record.
        /// </summary>
        private static global::game.net.data.StoC.db_guild_exp Read(global::game.net.data.StoC.db_guild_exp instance, ProtoReader source)
        {
            int fieldNumber;
            // ReadFieldHeader returns the next field number, or zero or less at the end of the
            // message or sub-message, which ends the loop; fields may arrive in any order, and a
            // repeated field number simply overwrites the earlier value.
            while((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch(fieldNumber)
                {
                    // Any field number without its own case lands here, including numbers added to
                    // the record by a newer sender.
                    default:
                        // The record is created only once a field is actually seen; NoteObject
                        // registers it with the reader straight away, before any value is read
                        // into it, so object tracking inside the reader sees the same instance.
                        if(instance == null)
                        {
                            instance = new global::game.net.data.StoC.db_guild_exp();
                            ProtoReader.NoteObject(instance, source);
                        }
                        // Copies the raw bytes of the unrecognised field into the record's
                        // extension storage instead of dropping them; a matching Write sends them
                        // back out through ProtoWriter.AppendExtensionData.
                        source.AppendExtensionData(instance);
                        break;
                    case 2:
                        if(instance == null)
                        {
                            instance = new global::game.net.data.StoC.db_guild_exp();
                            ProtoReader.NoteObject(instance, source);
                        }
                        // Switches the reader from a plain varint to zigzag decoding before the
                        // read; without it a value written as SignedVariant would decode wrongly,
                        // for example -1 is sent as 1 and would be read back as 1.
                        source.Hint(WireType.SignedVariant);
                        instance.exp = source.ReadInt32();
                        break;
                    case 1:
                        if(instance == null)
                        {
                            instance = new global::game.net.data.StoC.db_guild_exp();
                            ProtoReader.NoteObject(instance, source);
                        }
                        // Unsigned fields are read as plain varints with no hint, matching the
                        // Variant wire type their writers use.
                        instance.level = source.ReadUInt32();
                        break;
                }
            }
            // An empty message never enters a case, so this creates the default record; the caller
            // therefore never receives null, even for zero bytes of input.
            if(instance == null)
            {
                instance = new global::game.net.data.StoC.db_guild_exp();
                ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }



        /// <summary>
        /// Writes a guild lottery record as eight optional fields, numbered 1 to 8 in declaration
        /// order, followed by any extension data the record carries.
        /// </summary>
        private static void Write(global::game.net.data.StoC.db_guild_lottery instance, ProtoWriter dest)
        {
            // Only the exact record type is accepted: a subclass instance throws through
            // ThrowUnexpectedSubtype rather than being written as its base type, because this
            // model has no subtype field to record the extra type.
            Type type = instance.GetType();
            if (type != typeof(global::game.net.data.StoC.db_guild_lottery))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.db_guild_lottery), type);
            }
            // Zero is the default and is omitted entirely, so a record with id 0 costs no bytes
            // for this field; the reader then never assigns id and the instance keeps whatever
            // value it already had.
            uint num = instance.id;
            if (num != 0u)
            {
                // The header packs field number and wire type as (number << 3) | type, so field 1
                // as Variant is the single byte 0x08, followed by the varint value.
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(num, dest);
            }
            uint num2 = instance.level;
            if (num2 != 0u)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(num2, dest);
            }
            uint idtreasure_type = instance.idtreasure_type;
            if (idtreasure_type != 0u)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(idtreasure_type, dest);
            }
            // The three signed fields of this record (param0, param1, ratio) are written with
            // SignedVariant, which zigzag-encodes them: -3 becomes 5 and takes one byte, whereas a
            // negative int32 sent as a plain varint takes ten.
            int param = instance.param0;
            if (param != 0)
            {
                // For the header the zigzag flag is dropped and only the base varint type goes on
                // the wire, so field 4 is written as (4 << 3) | 0 = 32; the reader learns about
                // zigzag only from its own Hint call.
                ProtoWriter.WriteFieldHeader(4, WireType.SignedVariant, dest);
                ProtoWriter.WriteInt32(param, dest);
            }
            int num3 = instance.param1;
            if (num3 != 0)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.SignedVariant, dest);
                ProtoWriter.WriteInt32(num3, dest);
            }
            int ratio = instance.ratio;
            if (ratio != 0)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.SignedVariant, dest);
                ProtoWriter.WriteInt32(ratio, dest);
            }
            // Booleans are written only when true, as a varint; false is the default and produces
            // nothing, so a reader never sees an explicit false.
            bool message = instance.message;
            if (message)
            {
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
                ProtoWriter.WriteBoolean(message, dest);
            }
            uint num4 = instance.quality;
            if (num4 != 0u)
            {
                ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(num4, dest);
            }
            // Unknown fields kept from an earlier Read are emitted last, after all known fields,
            // with their original numbers and bytes.
            ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Reads a guild lottery record using the same field numbers and wire types as the Write
        /// above, so Write followed by Read restores id, level, idtreasure_type, param0, param1,
        /// ratio, message and quality.
        /// </summary>
        private static global::game.net.data.StoC.db_guild_lottery Read(global::game.net.data.StoC.db_guild_lottery instance, ProtoReader source)
        {
            int fieldNumber;
            // Each iteration consumes exactly one field: the case that handles it either reads its
            // value or moves it into extension data, which leaves the reader at the next header.
            while((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch(fieldNumber)
                {
                    // Unknown numbers here include anything beyond 8; they are kept so that a
                    // later Write of this record sends them on unchanged.
                    default:
                        if(instance == null)
                        {
                            instance = new global::game.net.data.StoC.db_guild_lottery();
                            ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                        break;
                    case 1:
                        if(instance == null)
                        {
                            instance = new global::game.net.data.StoC.db_guild_lottery();
                            ProtoReader.NoteObject(instance, source);
                        }
                        instance.id = source.ReadUInt32();
                        break;
                    case 2:
                        if(instance == null)
                        {
                            instance = new global::game.net.data.StoC.db_guild_lottery();
                            ProtoReader.NoteObject(instance, source);
                        }
                        instance.level = source.ReadUInt32();
                        break;
                    case 3:
                        if(instance == null)
                        {
                            instance = new global::game.net.data.StoC.db_guild_lottery();
                            ProtoReader.NoteObject(instance, source);
                        }
                        instance.idtreasure_type = source.ReadUInt32();
                        break;
                    case 4:
                        if(instance == null)
                        {
                            instance = new global::game.net.data.StoC.db_guild_lottery();
                            ProtoReader.NoteObject(instance, source);
                        }
                        // param0, param1 and ratio were written zigzag-encoded, so each needs the
                        // SignedVariant hint; level, id, idtreasure_type and quality do not,
                        // because they are unsigned.
                        source.Hint(WireType.SignedVariant);
                        instance.param0 = source.ReadInt32();
                        break;
                    case 5:
                        if(instance == null)
                        {
                            instance = new global::game.net.data.StoC.db_guild_lottery();
                            ProtoReader.NoteObject(instance, source);
                        }
                        source.Hint(WireType.SignedVariant);
                        instance.param1 = source.ReadInt32();
                        break;
                    case 6:
                        if(instance == null)
                        {
                            instance = new global::game.net.data.StoC.db_guild_lottery();
                            ProtoReader.NoteObject(instance, source);
                        }
                        source.Hint(WireType.SignedVariant);
                        instance.ratio = source.ReadInt32();
                        break;
                    case 7:
                        if(instance == null)
                        {
                            instance = new global::game.net.data.StoC.db_guild_lottery();
                            ProtoReader.NoteObject(instance, source);
                        }
                        // ReadBoolean matches WriteBoolean on the writing side; since false is
                        // never written, this case only runs for a true value sent by that writer.
                        instance.message = source.ReadBoolean();
                        break;
                    case 8:
                        if(instance == null)
                        {
                            instance = new global::game.net.data.StoC.db_guild_lottery();
                            ProtoReader.NoteObject(instance, source);
                        }
                        instance.quality = source.ReadUInt32();
                        break;
                }
            }
            // Reached for an empty message or one with no fields at all; the result is a fresh
            // default record rather than null.
            if(instance == null)
            {
                instance = new global::game.net.data.StoC.db_guild_lottery();
                ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }



        /// <summary>
        /// Writes a guild message-type record: an unsigned id in field 1, then five string fields,
        /// 2 to 6, each as a length-delimited String wire type.
        /// </summary>
        private static void Write(global::game.net.data.StoC.db_guild_message_type instance, ProtoWriter dest)
        {
            Type type = instance.GetType();
            if (type != typeof(global::game.net.data.StoC.db_guild_message_type))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.db_guild_message_type), type);
            }
            uint num = instance.id;
            if (num != 0u)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(num, dest);
            }
            // A string is written only when it is neither null nor empty, so null and "" look the
            // same on the wire; the reader cannot tell which one the sender held.
            string type_desc = instance.type_desc;
            if (type_desc != null && type_desc != "")
            {
                // Field 2 with the String wire type gives the header (2 << 3) | 2 = 18, followed
                // by the length prefix and the string's UTF-8 bytes.
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                ProtoWriter.WriteString(type_desc, dest);
            }
            string message = instance.message;
            if (message != null && message != "")
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                ProtoWriter.WriteString(message, dest);
            }
            string str1_type = instance.str1_type;
            if (str1_type != null && str1_type != "")
            {
                ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
                ProtoWriter.WriteString(str1_type, dest);
            }
            string str2_type = instance.str2_type;
            if (str2_type != null && str2_type != "")
            {
                ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
                ProtoWriter.WriteString(str2_type, dest);
            }
            string str3_type = instance.str3_type;
            if (str3_type != null && str3_type != "")
            {
                ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
                ProtoWriter.WriteString(str3_type, dest);
            }
            // Extension data follows the last string field, matching the other writers in this
            // model.
            ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Reads a guild message-type record; fields 2 to 6 are strings and field 1 the unsigned
        /// id, with unknown numbers kept as extension data.
        /// </summary>
        private static global::game.net.data.StoC.db_guild_message_type Read(global::game.net.data.StoC.db_guild_message_type instance, ProtoReader source)
        {
            int fieldNumber;
            while((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch(fieldNumber)
                {
                    default:
                        if(instance == null)
                        {
                            instance = new global::game.net.data.StoC.db_guild_message_type();
                            ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                        break;
                    case 1:
                        if(instance == null)
                        {
                            instance = new global::game.net.data.StoC.db_guild_message_type();
                            ProtoReader.NoteObject(instance, source);
                        }
                        instance.id = source.ReadUInt32();
                        break;
                    case 2:
                        if(instance == null)
                        {
                            instance = new global::game.net.data.StoC.db_guild_message_type();
                            ProtoReader.NoteObject(instance, source);
                        }
                        // The value is assigned only when ReadString returns non-null, so on that
                        // path an existing string on a passed-in instance is never cleared to
                        // null.
                        string type_desc = source.ReadString();
                        if(type_desc != null)
                            instance.type_desc = type_desc;
                        break;
                    case 3:
                        if(instance == null)
                        {
                            instance = new global::game.net.data.StoC.db_guild_message_type();
                            ProtoReader.NoteObject(instance, source);
                        }
                        string message = source.ReadString();
                        if(message != null)
                            instance.message = message;
                        break;
                    case 4:
                        if(instance == null)
                        {
                            instance = new global::game.net.data.StoC.db_guild_message_type();
                            ProtoReader.NoteObject(instance, source);
                        }
                        string str1_type = source.ReadString();
                        if(str1_type != null)
                            instance.str1_type = str1_type;
                        break;
                    case 5:
                        if(instance == null)
                        {
                            instance = new global::game.net.data.StoC.db_guild_message_type();
                            ProtoReader.NoteObject(instance, source);
                        }
                        string str2_type = source.ReadString();
                        if(str2_type != null)
                            instance.str2_type = str2_type;
                        break;
                    case 6:
                        if(instance == null)
                        {
                            instance = new global::game.net.data.StoC.db_guild_message_type();
                            ProtoReader.NoteObject(instance, source);
                        }
                        string str3_type = source.ReadString();
                        if(str3_type != null)
                            instance.str3_type = str3_type;
                        break;
                }
            }
            // If the message carried no fields, this supplies a default record so callers always
            // get an instance back.
            if(instance == null)
            {
                instance = new global::game.net.data.StoC.db_guild_message_type();
                ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }



        /// <summary>
        /// Writes a guild raid bonus record: unsigned id and treasure_type in fields 1 and 2,
        /// zigzag-signed count and rate in fields 3 and 4.
        /// </summary>
        private static void Write(global::game.net.data.StoC.db_guild_raid_bonus instance, ProtoWriter dest)
        {
            Type type = instance.GetType();
            if (type != typeof(global::game.net.data.StoC.db_guild_raid_bonus))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.db_guild_raid_bonus), type);
            }
            uint num = instance.id;
            if (num != 0u)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(num, dest);
            }
            uint treasure_type = instance.treasure_type;
            if (treasure_type != 0u)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(treasure_type, dest);
            }
            // count is signed and sent with SignedVariant, so a negative count such as -2 is
            // zigzag-encoded to 3 and still fits in one byte; zero is left out.
            int count = instance.count;
            if (count != 0)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.SignedVariant, dest);
                ProtoWriter.WriteInt32(count, dest);
            }
            int rate = instance.rate;
            if (rate != 0)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.SignedVariant, dest);
                ProtoWriter.WriteInt32(rate, dest);
            }
            // Unknown fields carried over from reading come after field 4.
            ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Reads a guild raid bonus record; fields 3 and 4 must be hinted as signed to undo the
        /// zigzag encoding the Write above applies.
        /// </summary>
        private static global::game.net.data.StoC.db_guild_raid_bonus Read(global::game.net.data.StoC.db_guild_raid_bonus instance, ProtoReader source)
        {
            int fieldNumber;
            while((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch(fieldNumber)
                {
                    default:
                        if(instance == null)
                        {
                            instance = new global::game.net.data.StoC.db_guild_raid_bonus();
                            ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                        break;
                    case 1:
                        if(instance == null)
                        {
                            instance = new global::game.net.data.StoC.db_guild_raid_bonus();
                            ProtoReader.NoteObject(instance, source);
                        }
                        instance.id = source.ReadUInt32();
                        break;
                    case 2:
                        if(instance == null)
                        {
                            instance = new global::game.net.data.StoC.db_guild_raid_bonus();
                            ProtoReader.NoteObject(instance, source);
                        }
                        instance.treasure_type = source.ReadUInt32();
                        break;
                    case 3:
                        if(instance == null)
                        {
                            instance = new global::game.net.data.StoC.db_guild_raid_bonus();
                            ProtoReader.NoteObject(instance, source);
                        }
                        // Without this hint count would come back wrong: a stored 1 is sent as 2
                        // and would be read as 2.
                        source.Hint(WireType.SignedVariant);
                        instance.count = source.ReadInt32();
                        break;
                    case 4:
                        if(instance == null)
                        {
                            instance = new global::game.net.data.StoC.db_guild_raid_bonus();
                            ProtoReader.NoteObject(instance, source);
                        }
                        source.Hint(WireType.SignedVariant);
                        instance.rate = source.ReadInt32();
                        break;
                }
            }
            // A message with no fields produces a new default record here.
            if(instance == null)
            {
                instance = new global::game.net.data.StoC.db_guild_raid_bonus();
                ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }



        /// <summary>
        /// Writes a guild raid win-bonus record with seven fields: unsigned id, idguild_campaign
        /// and idtreasure_type, a boolean reserve, and signed param0, param1 and ratio.
        /// </summary>
        private static void Write(global::game.net.data.StoC.db_guild_raid_win_bonus instance, ProtoWriter dest)
        {
            Type type = instance.GetType();
            if (type != typeof(global::game.net.data.StoC.db_guild_raid_win_bonus))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.db_guild_raid_win_bonus), type);
            }
            uint num = instance.id;
            if (num != 0u)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(num, dest);
            }
            uint idguild_campaign = instance.idguild_campaign;
            if (idguild_campaign != 0u)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(idguild_campaign, dest);
            }
            // reserve is written only when true; a false value leaves field 3 out, so the reader
            // leaves the property untouched.
            bool reserve = instance.reserve;
            if (reserve)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteBoolean(reserve, dest);
            }
            uint idtreasure_type = instance.idtreasure_type;
            if (idtreasure_type != 0u)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(idtreasure_type, dest);
            }
            // param0, param1 and ratio use SignedVariant in fields 5 to 7, and the Read below
            // hints all three to match.
            int param = instance.param0;
            if (param != 0)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.SignedVariant, dest);
                ProtoWriter.WriteInt32(param, dest);
            }
            int num2 = instance.param1;
            if (num2 != 0)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.SignedVariant, dest);
                ProtoWriter.WriteInt32(num2, dest);
            }
            int ratio = instance.ratio;
            if (ratio != 0)
            {
                ProtoWriter.WriteFieldHeader(7, WireType.SignedVariant, dest);
                ProtoWriter.WriteInt32(ratio, dest);
            }
            // Extension data is written after field 7.
            ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Reads a guild raid win-bonus record; the field numbers here must stay in step with the
        /// Write above, since a number that no case covers falls to default and is stored as
        /// extension data instead of reaching its property.
        /// </summary>
        private static global::game.net.data.StoC.db_guild_raid_win_bonus Read(global::game.net.data.StoC.db_guild_raid_win_bonus instance, ProtoReader source)
        {
            int fieldNumber;
            while((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch(fieldNumber)
                {
                    default:
                        if(instance == null)
                        {
                            instance = new global::game.net.data.StoC.db_guild_raid_win_bonus();
                            ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                        break;
                    case 1:
                        if(instance == null)
                        {
                            instance = new global::game.net.data.StoC.db_guild_raid_win_bonus();
                            ProtoReader.NoteObject(instance, source);
                        }
                        instance.id = source.ReadUInt32();
                        break;
                    case 2:
                        if(instance == null)
                        {
                            instance = new global::game.net.data.StoC.db_guild_raid_win_bonus();
                            ProtoReader.NoteObject(instance, source);
                        }
                        instance.idguild_campaign = source.ReadUInt32();
                        break;
                    case 3:
                        if(instance == null)
                        {
                            instance = new global::game.net.data.StoC.db_guild_raid_win_bonus();
                            ProtoReader.NoteObject(instance, source);
                        }
                        // A boolean arrives as a varint; the writer only sends it when true.
                        instance.reserve = source.ReadBoolean();
                        break;
                    case 4:
                        if(instance == null)
                        {
                            instance = new global::game.net.data.StoC.db_guild_raid_win_bonus();
                            ProtoReader.NoteObject(instance, source);
                        }
                        instance.idtreasure_type = source.ReadUInt32();
                        break;
                    case 5:
                        if(instance == null)
                        {
                            instance = new global::game.net.data.StoC.db_guild_raid_win_bonus();
                            ProtoReader.NoteObject(instance, source);
                        }
                        source.Hint(WireType.SignedVariant);
                        instance.param0 = source.ReadInt32();
                        break;
                    case 6:
                        if(instance == null)
                        {
                            instance = new global::game.net.data.StoC.db_guild_raid_win_bonus();
                            ProtoReader.NoteObject(instance, source);
                        }
                        source.Hint(WireType.SignedVariant);
                        instance.param1 = source.ReadInt32();
                        break;
                    case 7:
                        if(instance == null)
                        {
                            instance = new global::game.net.data.StoC.db_guild_raid_win_bonus();
                            ProtoReader.NoteObject(instance, source);
                        }
                        // ratio in field 7 needs the signed hint, like param0 and param1 in fields
                        // 5 and 6.
                        source.Hint(WireType.SignedVariant);
                        instance.ratio = source.ReadInt32();
                        break;
                }
            }
            // An empty message still returns a new default instance, not null.
            if(instance == null)
            {
                instance = new global::game.net.data.StoC.db_guild_raid_win_bonus();
                ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }



        /// <summary>
        /// Writes a guild reputation record: unsigned id in field 1 and three signed values,
        /// rep_win, rep_lose and rep_diff, in fields 2 to 4.
        /// </summary>
        private static void Write(global::game.net.data.StoC.db_guild_reputation instance, ProtoWriter dest)
        {
            Type type = instance.GetType();
            if (type != typeof(global::game.net.data.StoC.db_guild_reputation))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.db_guild_reputation), type);
            }
            uint num = instance.id;
            if (num != 0u)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(num, dest);
            }
            // Each reputation value is zigzag-encoded when non-zero, so negative amounts stay
            // short on the wire; zero is simply not written.
            int rep_win = instance.rep_win;
            if (rep_win != 0)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.SignedVariant, dest);
                ProtoWriter.WriteInt32(rep_win, dest);
            }
            int rep_lose = instance.rep_lose;
            if (rep_lose != 0)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.SignedVariant, dest);
                ProtoWriter.WriteInt32(rep_lose, dest);
            }
            int rep_diff = instance.rep_diff;
            if (rep_diff != 0)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.SignedVariant, dest);
                ProtoWriter.WriteInt32(rep_diff, dest);
            }
            // Any unrecognised fields kept by an earlier Read of this record go out last.
            ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Reads a guild reputation record; fields 2 to 4 are hinted as signed so the zigzag values
        /// written above decode back to their original numbers.
        /// </summary>
        private static global::game.net.data.StoC.db_guild_reputation Read(global::game.net.data.StoC.db_guild_reputation instance, ProtoReader source)
        {
            int fieldNumber;
            while((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch(fieldNumber)
                {
                    default:
                        if(instance == null)
                        {
                            instance = new global::game.net.data.StoC.db_guild_reputation();
                            ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                        break;
                    case 1:
                        if(instance == null)
                        {
                            instance = new global::game.net.data.StoC.db_guild_reputation();
                            ProtoReader.NoteObject(instance, source);
                        }
                        instance.id = source.ReadUInt32();
                        break;
                    case 2:
                        if(instance == null)
                        {
                            instance = new global::game.net.data.StoC.db_guild_reputation();
                            ProtoReader.NoteObject(instance, source);
                        }
                        // Example: rep_win of -5 is sent as 9; with the hint it decodes back to
                        // -5, and without it the result would be 9.
                        source.Hint(WireType.SignedVariant);
                        instance.rep_win = source.ReadInt32();
                        break;
                    case 3:
                        if(instance == null)
                        {
                            instance = new global::game.net.data.StoC.db_guild_reputation();
                            ProtoReader.NoteObject(instance, source);
                        }
                        source.Hint(WireType.SignedVariant);
                        instance.rep_lose = source.ReadInt32();
                        break;
                    case 4:
                        if(instance == null)
                        {
                            instance = new global::game.net.data.StoC.db_guild_reputation();
                            ProtoReader.NoteObject(instance, source);
                        }
                        source.Hint(WireType.SignedVariant);
                        instance.rep_diff = source.ReadInt32();
                        break;
                }
            }
            // Supplies a default record when the message had no fields.
            if(instance == null)
            {
                instance = new global::game.net.data.StoC.db_guild_reputation();
                ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }



        /// <summary>
        /// Writes a guild salary-modifier record: unsigned id in field 1, eight signed values in
        /// fields 2 to 9, and a desc string in field 10.
        /// </summary>
        private static void Write(global::game.net.data.StoC.db_guild_salary_mod instance, ProtoWriter dest)
        {
            Type type = instance.GetType();
            if (type != typeof(global::game.net.data.StoC.db_guild_salary_mod))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.db_guild_salary_mod), type);
            }
            uint num = instance.id;
            if (num != 0u)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(num, dest);
            }
            // guild_rank_requirement and all the following numeric fields are signed and use
            // SignedVariant, so whatever reads field numbers 2 to 9 has to decode them as zigzag.
            int guild_rank_requirement = instance.guild_rank_requirement;
            if (guild_rank_requirement != 0)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.SignedVariant, dest);
                ProtoWriter.WriteInt32(guild_rank_requirement, dest);
            }
            int salary_mod = instance.salary_mod;
            if (salary_mod != 0)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.SignedVariant, dest);
                ProtoWriter.WriteInt32(salary_mod, dest);
            }
            // The enchant and reforge values are each written only when non-zero, in the fixed
            // order perc, min, max, which gives fields 4 to 6 and 7 to 9.
            int enchant_perc = instance.enchant_perc;
            if (enchant_perc != 0)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.SignedVariant, dest);
                ProtoWriter.WriteInt32(enchant_perc, dest);
            }
            int enchant_min = instance.enchant_min;
            if (enchant_min != 0)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.SignedVariant, dest);
                ProtoWriter.WriteInt32(enchant_min, dest);
            }
            int enchant_max = instance.enchant_max;
            if (enchant_max != 0)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.SignedVariant, dest);
                ProtoWriter.WriteInt32(enchant_max, dest);
            }
            int reforge_perc = instance.reforge_perc;
            if (reforge_perc != 0)
            {
                ProtoWriter.WriteFieldHeader(7, WireType.SignedVariant, dest);
                ProtoWriter.WriteInt32(reforge_perc, dest);
            }
            int reforge_min = instance.reforge_min;
            if (reforge_min != 0)
            {
                ProtoWriter.WriteFieldHeader(8, WireType.SignedVariant, dest);
                ProtoWriter.WriteInt32(reforge_min, dest);
            }
            int reforge_max = instance.reforge_max;
            if (reforge_max != 0)
            {
                ProtoWriter.WriteFieldHeader(9, WireType.SignedVariant, dest);
                ProtoWriter.WriteInt32(reforge_max, dest);
            }
            // desc is skipped when null or empty; when present, field 10 with the String wire type
            // gives the header (10 << 3) | 2 = 82.
            string desc = instance.desc;
            if (desc != null && desc != "")
            {
                ProtoWriter.WriteFieldHeader(10, WireType.String, dest);
                ProtoWriter.WriteString(desc, dest);
            }
            // Unknown fields retained on the record are written after field 10.
            ProtoWriter.AppendExtensionData(instance, dest);
        }
}
