    /*
     * Encodes and decodes five server-to-client team-fight messages in the protobuf wire format,
     * with one static Write and Read pair per message type on the PBSerializer2 type model. Each
     * Write emits only fields that differ from their defaults, nests child messages as
     * length-delimited sub-items bracketed by StartSubItem/EndSubItem, and then re-emits unknown
     * fields kept on the object. Each Read loops over field headers until the reader returns zero,
     * creates its target lazily or merges into one passed in, and stores unrecognised fields as
     * extension data. TeamFightMe nests a TeamFightCitys and a TeamFightReports, which hold
     * repeated TeamFightCity and TeamFightReport records.
     */
    using ProtoBuf;
    using ProtoBuf.Meta;
    using System;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;

    public sealed partial class PBSerializer2 : TypeModel
    {
        /// <summary>
        /// Writes a TeamFightCity's seven scalar fields in ascending field-number order (1 to 7),
        /// each as a varint. A zero or false value produces no bytes at all, so an all-default city
        /// encodes as nothing but its extension data.
        /// </summary>
        private static void Write(game.net.data.StoC.TeamFightCity obj, ProtoWriter ProtoWriter)
        {
            // Only the exact type is accepted; an instance of a derived class throws here instead
            // of being written with this type's field layout.
            if (obj.GetType() != typeof(game.net.data.StoC.TeamFightCity))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.TeamFightCity), obj.GetType());
            }
            uint num = obj.idcity;
            // Zero is the protobuf default and is skipped, so the reader leaves idcity at whatever
            // the target already holds. For example, idcity 5 encodes as header byte 0x08 (field 1
            // shifted left three bits, wire type 0) followed by 0x05.
            if (num != 0)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, ProtoWriter);
                ProtoWriter.WriteUInt32(num, ProtoWriter);
            }
            // The same local is reused for every uint field; each value is read into it just
            // before its own zero test.
            num = obj.side;
            if (num != 0)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, ProtoWriter);
                ProtoWriter.WriteUInt32(num, ProtoWriter);
            }
            // Booleans are written only when true, as a varint 1 under field 3; false is left to
            // the reader's default.
            bool flag = obj.isbattle;
            if (flag)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, ProtoWriter);
                ProtoWriter.WriteBoolean(flag, ProtoWriter);
            }
            num = obj.soldier;
            if (num != 0)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, ProtoWriter);
                ProtoWriter.WriteUInt32(num, ProtoWriter);
            }
            num = obj.max_soldier;
            if (num != 0)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, ProtoWriter);
                ProtoWriter.WriteUInt32(num, ProtoWriter);
            }
            num = obj.blue_count;
            if (num != 0)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, ProtoWriter);
                ProtoWriter.WriteUInt32(num, ProtoWriter);
            }
            num = obj.red_count;
            if (num != 0)
            {
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, ProtoWriter);
                ProtoWriter.WriteUInt32(num, ProtoWriter);
            }
            // Re-emits any fields that an earlier Read did not recognise and parked on the object,
            // so unknown fields survive a read-then-write round trip.
            ProtoWriter.AppendExtensionData(obj, ProtoWriter);
        }

        /// <summary>
        /// Decodes a TeamFightCity, merging into obj when it is non-null and otherwise creating
        /// one. Fields missing from the stream keep their current values, and a field that repeats
        /// takes its last value.
        /// </summary>
        private static game.net.data.StoC.TeamFightCity Read(game.net.data.StoC.TeamFightCity obj, ProtoReader ProtoReader)
        {
            int num;
            // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends
            // the loop; each positive result is a field number to dispatch on.
            while ((num = ProtoReader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        // The object is created on the first field seen rather than up front, so a
                        // caller-supplied instance is never replaced.
                        if (obj == null)
                        {
                            game.net.data.StoC.TeamFightCity local = new game.net.data.StoC.TeamFightCity();
                            // The new instance is registered with the reader before any of its
                            // fields are filled in.
                            ProtoReader.NoteObject(local, ProtoReader);
                            obj = local;
                        }
                        obj.idcity = ProtoReader.ReadUInt32();
                        break;

                    case 2:
                        if (obj == null)
                        {
                            game.net.data.StoC.TeamFightCity local2 = new game.net.data.StoC.TeamFightCity();
                            ProtoReader.NoteObject(local2, ProtoReader);
                            obj = local2;
                        }
                        obj.side = ProtoReader.ReadUInt32();
                        break;

                    case 3:
                        if (obj == null)
                        {
                            game.net.data.StoC.TeamFightCity local3 = new game.net.data.StoC.TeamFightCity();
                            ProtoReader.NoteObject(local3, ProtoReader);
                            obj = local3;
                        }
                        obj.isbattle = ProtoReader.ReadBoolean();
                        break;

                    case 4:
                        if (obj == null)
                        {
                            game.net.data.StoC.TeamFightCity local4 = new game.net.data.StoC.TeamFightCity();
                            ProtoReader.NoteObject(local4, ProtoReader);
                            obj = local4;
                        }
                        obj.soldier = ProtoReader.ReadUInt32();
                        break;

                    case 5:
                        if (obj == null)
                        {
                            game.net.data.StoC.TeamFightCity local5 = new game.net.data.StoC.TeamFightCity();
                            ProtoReader.NoteObject(local5, ProtoReader);
                            obj = local5;
                        }
                        obj.max_soldier = ProtoReader.ReadUInt32();
                        break;

                    case 6:
                        if (obj == null)
                        {
                            game.net.data.StoC.TeamFightCity local6 = new game.net.data.StoC.TeamFightCity();
                            ProtoReader.NoteObject(local6, ProtoReader);
                            obj = local6;
                        }
                        obj.blue_count = ProtoReader.ReadUInt32();
                        break;

                    case 7:
                        if (obj == null)
                        {
                            game.net.data.StoC.TeamFightCity local7 = new game.net.data.StoC.TeamFightCity();
                            ProtoReader.NoteObject(local7, ProtoReader);
                            obj = local7;
                        }
                        obj.red_count = ProtoReader.ReadUInt32();
                        break;

                    // Any field number other than 1 to 7 is kept as extension data on the object
                    // instead of being dropped, and Write later re-emits it.
                    default:
                        if (obj == null)
                        {
                            game.net.data.StoC.TeamFightCity local8 = new game.net.data.StoC.TeamFightCity();
                            ProtoReader.NoteObject(local8, ProtoReader);
                            obj = local8;
                        }
                        ProtoReader.AppendExtensionData(obj);
                        break;
                }
            }
            // An empty message (no fields at all) still yields a fresh instance, so this method
            // never returns null.
            if (obj == null)
            {
                game.net.data.StoC.TeamFightCity local9 = new game.net.data.StoC.TeamFightCity();
                ProtoReader.NoteObject(local9, ProtoReader);
                obj = local9;
            }
            return obj;
        }

        /// <summary>
        /// Writes the cities as a repeated field 1, one separate length-delimited record per
        /// element in list order rather than a single packed block.
        /// </summary>
        private static void Write(game.net.data.StoC.TeamFightCitys obj, ProtoWriter ProtoWriter)
        {
            if (obj.GetType() != typeof(game.net.data.StoC.TeamFightCitys))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.TeamFightCitys), obj.GetType());
            }
            List<game.net.data.StoC.TeamFightCity> citys = obj.citys;
            // A null list and an empty list both produce no bytes, so a reader cannot tell them
            // apart.
            if (citys != null)
            {
                using (List<game.net.data.StoC.TeamFightCity>.Enumerator enumerator = citys.GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        game.net.data.StoC.TeamFightCity current = enumerator.Current;
                        // Every element repeats the field-1 header with wire type String, which
                        // protobuf uses for length-delimited nested messages.
                        ProtoWriter.WriteFieldHeader(1, WireType.String, ProtoWriter);
                        // The token pairs this start with the EndSubItem below, where the
                        // element's length prefix is settled; each start must be closed before the
                        // next element begins.
                        SubItemToken token = ProtoWriter.StartSubItem(current, ProtoWriter);
                        // Calls the TeamFightCity overload above to write the element's own fields
                        // inside the sub-item.
                        Write(current, ProtoWriter);
                        ProtoWriter.EndSubItem(token, ProtoWriter);
                    }
                }
            }
            ProtoWriter.AppendExtensionData(obj, ProtoWriter);
        }

        /// <summary>
        /// Decodes a TeamFightCitys; field 1 is the repeated city record and everything else goes
        /// to extension data. As with the other readers, the result is never null.
        /// </summary>
        private static game.net.data.StoC.TeamFightCitys Read(game.net.data.StoC.TeamFightCitys obj, ProtoReader ProtoReader)
        {
            int num;
            while ((num = ProtoReader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (obj == null)
                        {
                            game.net.data.StoC.TeamFightCitys local = new game.net.data.StoC.TeamFightCitys();
                            ProtoReader.NoteObject(local, ProtoReader);
                            obj = local;
                        }
                        List<game.net.data.StoC.TeamFightCity> citys = obj.citys;
                        if (citys == null)
                        {
                            citys = new List<game.net.data.StoC.TeamFightCity>();
                        }
                        // The current field number is captured so the inner loop can keep
                        // consuming further records that carry the same number.
                        int fieldNumber = ProtoReader.FieldNumber;
                        // do/while because the header for the first element has already been read
                        // by the outer loop. TryReadFieldHeader then consumes the next header only
                        // if it matches, so three consecutive city records are read in one pass,
                        // and a record separated by another field re-enters case 1 later.
                        do
                        {
                            // StartSubItem limits the reader to this element's length prefix, so
                            // the nested Read's header loop stops at the element's end instead of
                            // running into the parent's fields.
                            SubItemToken token = ProtoReader.StartSubItem(ProtoReader);
                            // Passing null makes the city reader build a new object for every
                            // element instead of merging successive records into one.
                            game.net.data.StoC.TeamFightCity city = Read((game.net.data.StoC.TeamFightCity)null, ProtoReader);
                            ProtoReader.EndSubItem(token, ProtoReader);
                            citys.Add(city);
                        }
                        while (ProtoReader.TryReadFieldHeader(fieldNumber));
                        break;

                    default:
                        if (obj == null)
                        {
                            game.net.data.StoC.TeamFightCitys local3 = new game.net.data.StoC.TeamFightCitys();
                            ProtoReader.NoteObject(local3, ProtoReader);
                            obj = local3;
                        }
                        ProtoReader.AppendExtensionData(obj);
                        break;
                }
            }
            if (obj == null)
            {
                game.net.data.StoC.TeamFightCitys local4 = new game.net.data.StoC.TeamFightCitys();
                ProtoReader.NoteObject(local4, ProtoReader);
                obj = local4;
            }
            return obj;
        }

        /// <summary>
        /// Writes a TeamFightReport's ten fields in order 1 to 10, mixing uint, ulong, string and
        /// bool; as elsewhere, each default value (0, false, null or empty string) is omitted.
        /// </summary>
        private static void Write(game.net.data.StoC.TeamFightReport obj, ProtoWriter ProtoWriter)
        {
            if (obj.GetType() != typeof(game.net.data.StoC.TeamFightReport))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.TeamFightReport), obj.GetType());
            }
            // The local named id is reused for every uint field of the report, not only for field
            // 1.
            uint id = obj.id;
            if (id != 0)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, ProtoWriter);
                ProtoWriter.WriteUInt32(id, ProtoWriter);
            }
            // The two 64-bit fields (2 and 9) share this ulong local and go through WriteUInt64
            // instead of WriteUInt32.
            ulong num2 = obj.idother;
            if (num2 != 0L)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, ProtoWriter);
                ProtoWriter.WriteUInt64(num2, ProtoWriter);
            }
            string name = obj.name;
            // Both null and the empty string are skipped, so neither puts bytes on the wire and
            // the reader leaves name unchanged.
            if ((name != null) && (name != ""))
            {
                // Strings use the length-delimited wire type; WriteString emits the length
                // followed by the string's bytes.
                ProtoWriter.WriteFieldHeader(3, WireType.String, ProtoWriter);
                ProtoWriter.WriteString(name, ProtoWriter);
            }
            id = obj.level;
            if (id != 0)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, ProtoWriter);
                ProtoWriter.WriteUInt32(id, ProtoWriter);
            }
            id = obj.idserver;
            if (id != 0)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, ProtoWriter);
                ProtoWriter.WriteUInt32(id, ProtoWriter);
            }
            bool isattack = obj.isattack;
            if (isattack)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, ProtoWriter);
                ProtoWriter.WriteBoolean(isattack, ProtoWriter);
            }
            bool iswin = obj.iswin;
            if (iswin)
            {
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, ProtoWriter);
                ProtoWriter.WriteBoolean(iswin, ProtoWriter);
            }
            id = obj.time;
            if (id != 0)
            {
                ProtoWriter.WriteFieldHeader(8, WireType.Variant, ProtoWriter);
                ProtoWriter.WriteUInt32(id, ProtoWriter);
            }
            num2 = obj.idreport;
            if (num2 != 0L)
            {
                ProtoWriter.WriteFieldHeader(9, WireType.Variant, ProtoWriter);
                ProtoWriter.WriteUInt64(num2, ProtoWriter);
            }
            bool ispvp = obj.ispvp;
            if (ispvp)
            {
                ProtoWriter.WriteFieldHeader(10, WireType.Variant, ProtoWriter);
                ProtoWriter.WriteBoolean(ispvp, ProtoWriter);
            }
            // Unknown fields read earlier are appended after the ten known ones.
            ProtoWriter.AppendExtensionData(obj, ProtoWriter);
        }

        /// <summary>
        /// Decodes a TeamFightReport field by field, merging into obj when given and creating a
        /// report otherwise; field numbers above 10 or unknown ones are kept as extension data.
        /// </summary>
        private static game.net.data.StoC.TeamFightReport Read(game.net.data.StoC.TeamFightReport obj, ProtoReader ProtoReader)
        {
            int num;
            while ((num = ProtoReader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (obj == null)
                        {
                            game.net.data.StoC.TeamFightReport local = new game.net.data.StoC.TeamFightReport();
                            ProtoReader.NoteObject(local, ProtoReader);
                            obj = local;
                        }
                        obj.id = ProtoReader.ReadUInt32();
                        break;

                    case 2:
                        if (obj == null)
                        {
                            game.net.data.StoC.TeamFightReport local2 = new game.net.data.StoC.TeamFightReport();
                            ProtoReader.NoteObject(local2, ProtoReader);
                            obj = local2;
                        }
                        obj.idother = ProtoReader.ReadUInt64();
                        break;

                    case 3:
                        if (obj == null)
                        {
                            game.net.data.StoC.TeamFightReport local3 = new game.net.data.StoC.TeamFightReport();
                            ProtoReader.NoteObject(local3, ProtoReader);
                            obj = local3;
                        }
                        string name = ProtoReader.ReadString();
                        // The name is assigned only when ReadString returns a value; otherwise the
                        // existing name is kept.
                        if (name != null)
                        {
                            obj.name = name;
                        }
                        break;

                    case 4:
                        if (obj == null)
                        {
                            game.net.data.StoC.TeamFightReport local4 = new game.net.data.StoC.TeamFightReport();
                            ProtoReader.NoteObject(local4, ProtoReader);
                            obj = local4;
                        }
                        obj.level = ProtoReader.ReadUInt32();
                        break;

                    case 5:
                        if (obj == null)
                        {
                            game.net.data.StoC.TeamFightReport local5 = new game.net.data.StoC.TeamFightReport();
                            ProtoReader.NoteObject(local5, ProtoReader);
                            obj = local5;
                        }
                        obj.idserver = ProtoReader.ReadUInt32();
                        break;

                    case 6:
                        if (obj == null)
                        {
                            game.net.data.StoC.TeamFightReport local6 = new game.net.data.StoC.TeamFightReport();
                            ProtoReader.NoteObject(local6, ProtoReader);
                            obj = local6;
                        }
                        obj.isattack = ProtoReader.ReadBoolean();
                        break;

                    case 7:
                        if (obj == null)
                        {
                            game.net.data.StoC.TeamFightReport local7 = new game.net.data.StoC.TeamFightReport();
                            ProtoReader.NoteObject(local7, ProtoReader);
                            obj = local7;
                        }
                        obj.iswin = ProtoReader.ReadBoolean();
                        break;

                    case 8:
                        if (obj == null)
                        {
                            game.net.data.StoC.TeamFightReport local8 = new game.net.data.StoC.TeamFightReport();
                            ProtoReader.NoteObject(local8, ProtoReader);
                            obj = local8;
                        }
                        // time is read as a plain unsigned 32-bit varint; no conversion is applied
                        // here.
                        obj.time = ProtoReader.ReadUInt32();
                        break;

                    case 9:
                        if (obj == null)
                        {
                            game.net.data.StoC.TeamFightReport local9 = new game.net.data.StoC.TeamFightReport();
                            ProtoReader.NoteObject(local9, ProtoReader);
                            obj = local9;
                        }
                        obj.idreport = ProtoReader.ReadUInt64();
                        break;

                    case 10:
                        if (obj == null)
                        {
                            game.net.data.StoC.TeamFightReport local10 = new game.net.data.StoC.TeamFightReport();
                            ProtoReader.NoteObject(local10, ProtoReader);
                            obj = local10;
                        }
                        obj.ispvp = ProtoReader.ReadBoolean();
                        break;

                    default:
                        if (obj == null)
                        {
                            game.net.data.StoC.TeamFightReport local11 = new game.net.data.StoC.TeamFightReport();
                            ProtoReader.NoteObject(local11, ProtoReader);
                            obj = local11;
                        }
                        ProtoReader.AppendExtensionData(obj);
                        break;
                }
            }
            if (obj == null)
            {
                game.net.data.StoC.TeamFightReport local12 = new game.net.data.StoC.TeamFightReport();
                ProtoReader.NoteObject(local12, ProtoReader);
                obj = local12;
            }
            return obj;
        }

        /// <summary>
        /// Writes the report list as repeated field 1, one length-delimited sub-item per report in
        /// list order, by the same pattern as the city list.
        /// </summary>
        private static void Write(game.net.data.StoC.TeamFightReports obj, ProtoWriter ProtoWriter)
        {
            if (obj.GetType() != typeof(game.net.data.StoC.TeamFightReports))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.TeamFightReports), obj.GetType());
            }
            List<game.net.data.StoC.TeamFightReport> reports = obj.reports;
            if (reports != null)
            {
                using (List<game.net.data.StoC.TeamFightReport>.Enumerator enumerator = reports.GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        game.net.data.StoC.TeamFightReport current = enumerator.Current;
                        ProtoWriter.WriteFieldHeader(1, WireType.String, ProtoWriter);
                        SubItemToken token = ProtoWriter.StartSubItem(current, ProtoWriter);
                        // Calls the TeamFightReport overload above for each element's fields.
                        Write(current, ProtoWriter);
                        ProtoWriter.EndSubItem(token, ProtoWriter);
                    }
                }
            }
            ProtoWriter.AppendExtensionData(obj, ProtoWriter);
        }

        /// <summary>
        /// Decodes a TeamFightReports; field 1 holds the repeated report records and any other
        /// field number is kept as extension data.
        /// </summary>
        private static game.net.data.StoC.TeamFightReports Read(game.net.data.StoC.TeamFightReports obj, ProtoReader ProtoReader)
        {
            int num;
            while ((num = ProtoReader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (obj == null)
                        {
                            game.net.data.StoC.TeamFightReports local = new game.net.data.StoC.TeamFightReports();
                            ProtoReader.NoteObject(local, ProtoReader);
                            obj = local;
                        }
                        List<game.net.data.StoC.TeamFightReport> reports = obj.reports;
                        if (reports == null)
                        {
                            reports = new List<game.net.data.StoC.TeamFightReport>();
                        }
                        // Captured so TryReadFieldHeader below accepts only further field-1
                        // headers; for example, if four reports arrive back to back, all four are
                        // read in this single case.
                        int fieldNumber = ProtoReader.FieldNumber;
                        do
                        {
                            SubItemToken token = ProtoReader.StartSubItem(ProtoReader);
                            // Null is passed so every record becomes its own new TeamFightReport.
                            game.net.data.StoC.TeamFightReport report = Read((game.net.data.StoC.TeamFightReport)null, ProtoReader);
                            ProtoReader.EndSubItem(token, ProtoReader);
                            reports.Add(report);
                        }
                        while (ProtoReader.TryReadFieldHeader(fieldNumber));
                        break;

                    default:
                        if (obj == null)
                        {
                            game.net.data.StoC.TeamFightReports local3 = new game.net.data.StoC.TeamFightReports();
                            ProtoReader.NoteObject(local3, ProtoReader);
                            obj = local3;
                        }
                        ProtoReader.AppendExtensionData(obj);
                        break;
                }
            }
            if (obj == null)
            {
                game.net.data.StoC.TeamFightReports local4 = new game.net.data.StoC.TeamFightReports();
                ProtoReader.NoteObject(local4, ProtoReader);
                obj = local4;
            }
            return obj;
        }

        /// <summary>
        /// Writes the TeamFightMe aggregate: a byte field, three nested messages and five uint
        /// counters. The field numbers used are 1, 2, 3, 5, 7, 8, 9, 10, 11 and 12; numbers 4 and 6
        /// are never written.
        /// </summary>
        private static void Write(game.net.data.StoC.TeamFightMe obj, ProtoWriter ProtoWriter)
        {
            if (obj.GetType() != typeof(game.net.data.StoC.TeamFightMe))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.TeamFightMe), obj.GetType());
            }
            byte[] me = obj.me;
            // Only null is skipped here, so an empty array is still written, as the field-1 header
            // and a zero length.
            if (me != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, ProtoWriter);
                ProtoWriter.WriteBytes(me, ProtoWriter);
            }
            game.net.data.StoC.TeamFightCitys citys = obj.citys;
            if (citys != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, ProtoWriter);
                // Each nested message gets its own token; the child's bytes are framed with a
                // length prefix when EndSubItem closes it.
                SubItemToken token = ProtoWriter.StartSubItem(citys, ProtoWriter);
                // Delegates to the TeamFightCitys overload above, which in turn writes each city.
                Write(citys, ProtoWriter);
                ProtoWriter.EndSubItem(token, ProtoWriter);
            }
            game.net.data.StoC.TeamFightReports reports = obj.reports;
            if (reports != null)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, ProtoWriter);
                SubItemToken token2 = ProtoWriter.StartSubItem(reports, ProtoWriter);
                Write(reports, ProtoWriter);
                ProtoWriter.EndSubItem(token2, ProtoWriter);
            }
            uint now_time = obj.now_time;
            if (now_time != 0)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, ProtoWriter);
                ProtoWriter.WriteUInt32(now_time, ProtoWriter);
            }
            game.net.data.StoC.TeamFightPlayers moving_players = obj.moving_players;
            if (moving_players != null)
            {
                ProtoWriter.WriteFieldHeader(7, WireType.String, ProtoWriter);
                SubItemToken token3 = ProtoWriter.StartSubItem(moving_players, ProtoWriter);
                // Delegates to the Write overload for TeamFightPlayers on this serializer; the
                // same StartSubItem/EndSubItem bracket applies as for the other children.
                Write(moving_players, ProtoWriter);
                ProtoWriter.EndSubItem(token3, ProtoWriter);
            }
            game.net.data.StoC.TeamFight team_fight = obj.team_fight;
            if (team_fight != null)
            {
                ProtoWriter.WriteFieldHeader(8, WireType.String, ProtoWriter);
                SubItemToken token4 = ProtoWriter.StartSubItem(team_fight, ProtoWriter);
                // Delegates to the Write overload for TeamFight on this serializer.
                Write(team_fight, ProtoWriter);
                ProtoWriter.EndSubItem(token4, ProtoWriter);
            }
            uint resource_blue_count = obj.resource_blue_count;
            if (resource_blue_count != 0)
            {
                ProtoWriter.WriteFieldHeader(9, WireType.Variant, ProtoWriter);
                ProtoWriter.WriteUInt32(resource_blue_count, ProtoWriter);
            }
            uint resource_red_count = obj.resource_red_count;
            if (resource_red_count != 0)
            {
                ProtoWriter.WriteFieldHeader(10, WireType.Variant, ProtoWriter);
                ProtoWriter.WriteUInt32(resource_red_count, ProtoWriter);
            }
            uint soldier = obj.soldier;
            if (soldier != 0)
            {
                // 0xb is field number 11; its varint header byte is 0x58 (11 shifted left three
                // bits, wire type 0).
                ProtoWriter.WriteFieldHeader(0xb, WireType.Variant, ProtoWriter);
                ProtoWriter.WriteUInt32(soldier, ProtoWriter);
            }
            uint max_soldier = obj.max_soldier;
            if (max_soldier != 0)
            {
                ProtoWriter.WriteFieldHeader(12, WireType.Variant, ProtoWriter);
                ProtoWriter.WriteUInt32(max_soldier, ProtoWriter);
            }
            // Any unknown fields read into this TeamFightMe, including ones with numbers 4 or 6,
            // are written back after the known fields.
            ProtoWriter.AppendExtensionData(obj, ProtoWriter);
        }

        /// <summary>
        /// Decodes a TeamFightMe, merging into obj when given. Nested messages are read into the
        /// instances the object already holds rather than into new ones, and the result is never
        /// null.
        /// </summary>
        private static game.net.data.StoC.TeamFightMe Read(game.net.data.StoC.TeamFightMe obj, ProtoReader ProtoReader)
        {
            int num;
            while ((num = ProtoReader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (obj == null)
                        {
                            game.net.data.StoC.TeamFightMe local = new game.net.data.StoC.TeamFightMe();
                            ProtoReader.NoteObject(local, ProtoReader);
                            obj = local;
                        }
                        // AppendBytes adds the new bytes to any buffer already in obj.me instead
                        // of replacing it, so if field 1 appears twice, with 3 bytes and then 2,
                        // obj.me ends up holding 5 bytes.
                        byte[] buffer2 = ProtoReader.AppendBytes(obj.me, ProtoReader);
                        if (buffer2 != null)
                        {
                            obj.me = buffer2;
                        }
                        break;

                    case 2:
                    {
                        if (obj == null)
                        {
                            game.net.data.StoC.TeamFightMe local3 = new game.net.data.StoC.TeamFightMe();
                            ProtoReader.NoteObject(local3, ProtoReader);
                            obj = local3;
                        }
                        // The object is captured in a second local so the child's result is stored
                        // on the same instance after the nested read.
                        game.net.data.StoC.TeamFightMe me2 = obj;
                        game.net.data.StoC.TeamFightCitys citys = obj.citys;
                        // Limits the reader to the nested message's length so the child's field
                        // loop stops at its own end.
                        SubItemToken token = ProtoReader.StartSubItem(ProtoReader);
                        // The existing obj.citys is passed in, so a repeated field 2 merges into
                        // the same TeamFightCitys instead of replacing it; when it is null, the
                        // child reader creates one.
                        game.net.data.StoC.TeamFightCitys citys2 = Read(citys, ProtoReader);
                        ProtoReader.EndSubItem(token, ProtoReader);
                        // The child reader never returns null, so in practice this assignment
                        // always happens.
                        if (citys2 != null)
                        {
                            me2.citys = citys2;
                        }
                        break;
                    }
                    case 3:
                    {
                        if (obj == null)
                        {
                            game.net.data.StoC.TeamFightMe local5 = new game.net.data.StoC.TeamFightMe();
                            ProtoReader.NoteObject(local5, ProtoReader);
                            obj = local5;
                        }
                        game.net.data.StoC.TeamFightMe me3 = obj;
                        game.net.data.StoC.TeamFightReports reports = obj.reports;
                        SubItemToken token2 = ProtoReader.StartSubItem(ProtoReader);
                        // Same merge rule as field 2: an existing reports object is extended
                        // rather than replaced.
                        game.net.data.StoC.TeamFightReports reports2 = Read(reports, ProtoReader);
                        ProtoReader.EndSubItem(token2, ProtoReader);
                        if (reports2 != null)
                        {
                            me3.reports = reports2;
                        }
                        break;
                    }
                    // Field 4 has no case of its own, so it falls to the default branch; field 6
                    // below does the same.
                    case 5:
                        if (obj == null)
                        {
                            game.net.data.StoC.TeamFightMe local7 = new game.net.data.StoC.TeamFightMe();
                            ProtoReader.NoteObject(local7, ProtoReader);
                            obj = local7;
                        }
                        obj.now_time = ProtoReader.ReadUInt32();
                        break;

                    case 7:
                    {
                        if (obj == null)
                        {
                            game.net.data.StoC.TeamFightMe local9 = new game.net.data.StoC.TeamFightMe();
                            ProtoReader.NoteObject(local9, ProtoReader);
                            obj = local9;
                        }
                        game.net.data.StoC.TeamFightMe me4 = obj;
                        game.net.data.StoC.TeamFightPlayers moving_players = obj.moving_players;
                        SubItemToken token3 = ProtoReader.StartSubItem(ProtoReader);
                        // Reads through the TeamFightPlayers overload on this serializer, merging
                        // into the existing moving_players when present.
                        game.net.data.StoC.TeamFightPlayers players2 = Read(moving_players, ProtoReader);
                        ProtoReader.EndSubItem(token3, ProtoReader);
                        if (players2 != null)
                        {
                            me4.moving_players = players2;
                        }
                        break;
                    }
                    case 8:
                    {
                        if (obj == null)
                        {
                            game.net.data.StoC.TeamFightMe local11 = new game.net.data.StoC.TeamFightMe();
                            ProtoReader.NoteObject(local11, ProtoReader);
                            obj = local11;
                        }
                        game.net.data.StoC.TeamFightMe me5 = obj;
                        game.net.data.StoC.TeamFight team_fight = obj.team_fight;
                        SubItemToken token4 = ProtoReader.StartSubItem(ProtoReader);
                        // Reads through the TeamFight overload on this serializer, merging into
                        // the existing team_fight when present.
                        game.net.data.StoC.TeamFight fight2 = Read(team_fight, ProtoReader);
                        ProtoReader.EndSubItem(token4, ProtoReader);
                        if (fight2 != null)
                        {
                            me5.team_fight = fight2;
                        }
                        break;
                    }
                    case 9:
                        if (obj == null)
                        {
                            game.net.data.StoC.TeamFightMe local14 = new game.net.data.StoC.TeamFightMe();
                            ProtoReader.NoteObject(local14, ProtoReader);
                            obj = local14;
                        }
                        obj.resource_blue_count = ProtoReader.ReadUInt32();
                        break;

                    case 10:
                        if (obj == null)
                        {
                            game.net.data.StoC.TeamFightMe local15 = new game.net.data.StoC.TeamFightMe();
                            ProtoReader.NoteObject(local15, ProtoReader);
                            obj = local15;
                        }
                        obj.resource_red_count = ProtoReader.ReadUInt32();
                        break;

                    // The writer emits this field as 0xb, which is the same number as this case
                    // label.
                    case 11:
                        if (obj == null)
                        {
                            game.net.data.StoC.TeamFightMe local16 = new game.net.data.StoC.TeamFightMe();
                            ProtoReader.NoteObject(local16, ProtoReader);
                            obj = local16;
                        }
                        obj.soldier = ProtoReader.ReadUInt32();
                        break;

                    case 12:
                        if (obj == null)
                        {
                            game.net.data.StoC.TeamFightMe local17 = new game.net.data.StoC.TeamFightMe();
                            ProtoReader.NoteObject(local17, ProtoReader);
                            obj = local17;
                        }
                        obj.max_soldier = ProtoReader.ReadUInt32();
                        break;

                    // Catches every number without a case, including 4 and 6, and keeps it as
                    // extension data so Write can re-emit it.
                    default:
                        if (obj == null)
                        {
                            game.net.data.StoC.TeamFightMe local18 = new game.net.data.StoC.TeamFightMe();
                            ProtoReader.NoteObject(local18, ProtoReader);
                            obj = local18;
                        }
                        ProtoReader.AppendExtensionData(obj);
                        break;
                }
            }
            // A TeamFightMe sub-item with no fields still produces an object, so the parent's null
            // test after the nested read always passes.
            if (obj == null)
            {
                game.net.data.StoC.TeamFightMe local19 = new game.net.data.StoC.TeamFightMe();
                ProtoReader.NoteObject(local19, ProtoReader);
                obj = local19;
            }
            return obj;
        }
    }
