/*
 * Converts the arena, spirit, quiz and treasure messages between objects and the protocol buffers
 * wire format, inside a serializer that extends TypeModel. Each Write method checks the exact
 * runtime type, writes the fields that are present in ascending field-number order, and wraps
 * nested messages in length-prefixed sub-items by calling the matching Write overload. It then
 * appends any unknown fields kept on the object. Each Read method pulls field headers until the
 * current message ends, creates its object on the first field, hands nested messages to the
 * matching Read overload inside a sub-item, and stores unknown tags as extension data. Overload
 * resolution on the parameter type picks the reader or writer for each nested message.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using game.net.data.StoC;

sealed public partial class PBSerializer3 : TypeModel 
{
    /// <summary>
    /// Reads one challenger entry and merges into obj when it is not null. Field 1 is read as a
    /// 64-bit id and the other numeric fields as 32-bit varints. If a field appears twice, the last
    /// value wins, because each case simply overwrites.
    /// </summary>
    private static game.net.data.StoC.ArenaChallenger Read(game.net.data.StoC.ArenaChallenger obj, ProtoReader reader)
    {
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
        // loop. A header packs the field number and wire type together: byte 0x08 is field 1 as a
        // varint, since (1 << 3) | 0 = 8.
        int tag;
        while ((tag = reader.ReadFieldHeader()) > 0)
        {
        switch(tag)
        {
            case 1:
                // The object is created only when a field arrives, and NoteObject registers it
                // with the reader for reference tracking. The same guard repeats in every case.
                if(obj==null) { obj = new ArenaChallenger(); ProtoReader.NoteObject(obj, reader); }
                obj.id = reader.ReadUInt64();
                break;
            case 2:
                if(obj==null) { obj = new ArenaChallenger(); ProtoReader.NoteObject(obj, reader); }
                obj.rank = reader.ReadUInt32();
                break;
            case 3:
                if(obj==null) { obj = new ArenaChallenger(); ProtoReader.NoteObject(obj, reader); }
                obj.level = reader.ReadUInt32();
                break;
            case 4:
                if(obj==null) { obj = new ArenaChallenger(); ProtoReader.NoteObject(obj, reader); }
                string name = reader.ReadString();
                // A null string leaves any name already on obj unchanged rather than clearing it.
                if (name != null) { obj.name = name; }
                break;
            case 5:
                if(obj==null) { obj = new ArenaChallenger(); ProtoReader.NoteObject(obj, reader); }
                obj.battle_score = reader.ReadUInt32();
                break;
            case 6:
                if(obj==null) { obj = new ArenaChallenger(); ProtoReader.NoteObject(obj, reader); }
                obj.battle_initiative = reader.ReadUInt32();
                break;
            case 7:
                if(obj==null) { obj = new ArenaChallenger(); ProtoReader.NoteObject(obj, reader); }
                obj.server_sid = reader.ReadUInt32();
                break;
            // Any tag not listed above is stored as extension data on obj, so it can be written
            // back out unchanged.
            default:
                if(obj==null) { obj = new ArenaChallenger(); ProtoReader.NoteObject(obj, reader); }
                reader.AppendExtensionData((IExtensible)obj);
                break;
        }
        }
        // An empty message yields no fields, so this guard makes sure the caller still gets a
        // fresh empty instance instead of null.
        if(obj==null) { obj = new ArenaChallenger(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }

    /// <summary>
    /// Writes the challenger list as repeated field 1, with one length-delimited sub-message per
    /// element. Three challengers therefore produce three separate field-1 entries, not one packed
    /// block.
    /// </summary>
    private static void Write(game.net.data.StoC.ArenaChallengers obj, ProtoWriter dest)
    {
        // Only the exact type is accepted; a derived instance makes ThrowUnexpectedSubtype throw
        // before anything is written.
        if(obj.GetType() != typeof(game.net.data.StoC.ArenaChallengers))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.ArenaChallengers), obj.GetType());
        }
        {
            List<game.net.data.StoC.ArenaChallenger> challengers = obj.challengers;
            // A null list writes nothing, so on the wire it looks the same as an empty list.
            if((challengers != null))
            {
                using (List<game.net.data.StoC.ArenaChallenger>.Enumerator enumerator = challengers.GetEnumerator())
                {
                    while(enumerator.MoveNext())
                    {
                        game.net.data.StoC.ArenaChallenger challenger = enumerator.Current;
                        ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                        // StartSubItem reserves the length prefix, and EndSubItem fills it in
                        // after the nested Write has produced its bytes. These three calls must
                        // stay paired and in this order.
                        SubItemToken token = ProtoWriter.StartSubItem(challenger, dest);
                        Write(challenger, dest);
                        ProtoWriter.EndSubItem(token, dest);
                    }
                }
            }
        }
        // Unknown fields captured when the object was read are appended after the known ones,
        // which keeps them across a read-then-write round trip.
        ProtoWriter.AppendExtensionData((IExtensible)obj, dest);
    }

    /// <summary>
    /// Reads the challenger container; field 1 repeats, and every other tag goes to extension data.
    /// </summary>
    private static game.net.data.StoC.ArenaChallengers Read(game.net.data.StoC.ArenaChallengers obj, ProtoReader reader)
    {
        int tag;
        while ((tag = reader.ReadFieldHeader()) > 0)
        {
        switch(tag)
        {
            case 1:
                if(obj==null) { obj = new ArenaChallengers(); ProtoReader.NoteObject(obj, reader); }
                List<ArenaChallenger> challengers = obj.challengers;
            if (challengers == null)
            {
                challengers = new List<ArenaChallenger>();
            }
            // Remembers the field number of the header just read, so the loop below keeps
            // consuming adjacent entries with the same number.
            int fieldNumber = reader.FieldNumber;
            do
            {
                List<ArenaChallenger> list = challengers;
                SubItemToken token = ProtoReader.StartSubItem(reader);
                // Each element is read starting from null, so every entry becomes a new
                // ArenaChallenger rather than a merge into an existing one.
                ArenaChallenger challenger = Read((ArenaChallenger)null, reader);
                ProtoReader.EndSubItem(token, reader);
                list.Add(challenger);
            } while (reader.TryReadFieldHeader(fieldNumber));
            break;
            default:
                if(obj==null) { obj = new ArenaChallengers(); ProtoReader.NoteObject(obj, reader); }
                reader.AppendExtensionData((IExtensible)obj);
                break;
        }
        }
        if(obj==null) { obj = new ArenaChallengers(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }

    /// <summary>
    /// Writes a report: the nested record as field 1, the name as field 2 and the server id as
    /// field 3, skipping absent values.
    /// </summary>
    private static void Write(game.net.data.StoC.ArenaReport obj, ProtoWriter dest)
    {
        if(obj.GetType() != typeof(game.net.data.StoC.ArenaReport))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.ArenaReport), obj.GetType());
        }
        {
            game.net.data.StoC.db_character_arena_report report = obj.report;
            if((report != null))
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(report, dest);
                Write(report, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        {
            string name = obj.name;
            if((name != null))
            {
                // Strings are written length-delimited, as UTF-8 bytes.
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                ProtoWriter.WriteString(name, dest);
            }
        }
        {
            uint serverSid = obj.server_sid;
            // Zero is treated as the default and left out, so a reader sees server_sid as 0 either
            // way. For example, 5 is written as header byte 0x18 followed by 0x05.
            if((serverSid != 0))
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(serverSid, dest);
            }
        }
        ProtoWriter.AppendExtensionData((IExtensible)obj, dest);
    }

    /// <summary>
    /// Reads a report, merging into obj when one is passed in.
    /// </summary>
    private static game.net.data.StoC.ArenaReport Read(game.net.data.StoC.ArenaReport obj, ProtoReader reader)
    {
        int tag;
        while ((tag = reader.ReadFieldHeader()) > 0)
        {
        switch(tag)
        {
            case 1:
                if(obj==null) { obj = new ArenaReport(); ProtoReader.NoteObject(obj, reader); }
                db_character_arena_report oldReport = obj.report;
                SubItemToken token = ProtoReader.StartSubItem(reader);
                // The existing nested record is passed in, so repeated field-1 occurrences merge
                // into one object, as protocol buffers specify for a singular embedded message.
                db_character_arena_report report = Read(oldReport, reader);
                ProtoReader.EndSubItem(token, reader);
                if (report != null) { obj.report = report; }
                break;
            case 2:
                if(obj==null) { obj = new ArenaReport(); ProtoReader.NoteObject(obj, reader); }
                string name = reader.ReadString();
                if (name != null) { obj.name = name; }
                break;
            case 3:
                if(obj==null) { obj = new ArenaReport(); ProtoReader.NoteObject(obj, reader); }
                obj.server_sid = reader.ReadUInt32();
                break;
            default:
                if(obj==null) { obj = new ArenaReport(); ProtoReader.NoteObject(obj, reader); }
                reader.AppendExtensionData((IExtensible)obj);
                break;
        }
        }
        if(obj==null) { obj = new ArenaReport(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }

    /// <summary>
    /// Writes the arena state: the nested arena record (field 1), the challenger container (field
    /// 2), and repeated reports (field 3) and bonuses (field 4), with each list element as its own
    /// sub-message.
    /// </summary>
    private static void Write(game.net.data.StoC.Arena obj, ProtoWriter dest)
    {
        if(obj.GetType() != typeof(game.net.data.StoC.Arena))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.Arena), obj.GetType());
        }
        {
            game.net.data.StoC.db_character_arena arena = obj.arena;
            if((arena != null))
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(arena, dest);
                Write(arena, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        {
            game.net.data.StoC.ArenaChallengers challengers = obj.challengers;
            if((challengers != null))
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(challengers, dest);
                // The container goes through the ArenaChallengers overload above, which adds one
                // more level of length prefixes.
                Write(challengers, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        {
            List<game.net.data.StoC.ArenaReport> reports = obj.reports;
            if((reports != null))
            {
                using (List<game.net.data.StoC.ArenaReport>.Enumerator enumerator = reports.GetEnumerator())
                {
                    while(enumerator.MoveNext())
                    {
                        game.net.data.StoC.ArenaReport report = enumerator.Current;
                        ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                        SubItemToken token = ProtoWriter.StartSubItem(report, dest);
                        Write(report, dest);
                        ProtoWriter.EndSubItem(token, dest);
                    }
                }
            }
        }
        {
            // Bonuses are written after reports, so fields stay in ascending order on the wire
            // even when some lists are null.
            List<game.net.data.StoC.db_character_arena_bonus> bonuses = obj.bonuses;
            if((bonuses != null))
            {
                using (List<game.net.data.StoC.db_character_arena_bonus>.Enumerator enumerator = bonuses.GetEnumerator())
                {
                    while(enumerator.MoveNext())
                    {
                        game.net.data.StoC.db_character_arena_bonus bonus = enumerator.Current;
                        ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
                        SubItemToken token = ProtoWriter.StartSubItem(bonus, dest);
                        Write(bonus, dest);
                        ProtoWriter.EndSubItem(token, dest);
                    }
                }
            }
        }
        ProtoWriter.AppendExtensionData((IExtensible)obj, dest);
    }

    /// <summary>
    /// Reads an arena message. Fields 1 and 2 merge into existing nested objects, while fields 3
    /// and 4 read each repeated element fresh.
    /// </summary>
    private static game.net.data.StoC.Arena Read(game.net.data.StoC.Arena obj, ProtoReader reader)
    {
        int tag;
        while ((tag = reader.ReadFieldHeader()) > 0)
        {
        // token and fieldNumber are declared outside the switch because C# switch sections share
        // one declaration space and several cases reuse them.
        SubItemToken token;
        int fieldNumber;
        switch(tag)
        {
            case 1:
                if(obj==null) { obj = new Arena(); ProtoReader.NoteObject(obj, reader); }
                db_character_arena oldArena = obj.arena;
                token = ProtoReader.StartSubItem(reader);
                db_character_arena arena = Read(oldArena, reader);
                ProtoReader.EndSubItem(token, reader);
                if (arena != null) { obj.arena = arena; }
                break;
            case 2:
                if(obj==null) { obj = new Arena(); ProtoReader.NoteObject(obj, reader); }
                ArenaChallengers oldChallengers = obj.challengers;
                token = ProtoReader.StartSubItem(reader);
                // The nested challenger list is handled by the ArenaChallengers overload, so an
                // arena's challengers sit two sub-items deep on the wire.
                ArenaChallengers challengers = Read(oldChallengers, reader);
                ProtoReader.EndSubItem(token, reader);
                if (challengers != null) { obj.challengers = challengers; }
                break;
            case 3:
                if(obj==null) { obj = new Arena(); ProtoReader.NoteObject(obj, reader); }
                List<ArenaReport> reports = obj.reports;
            if (reports == null)
            {
                reports = new List<ArenaReport>();
            }
            // Reports are gathered in runs of adjacent field-3 entries. A later, non-adjacent
            // field-3 header starts a new pass through this case.
            fieldNumber = reader.FieldNumber;
            do
            {
                List<ArenaReport> reportList = reports;
                token = ProtoReader.StartSubItem(reader);
                ArenaReport report = Read((ArenaReport)null, reader);
                ProtoReader.EndSubItem(token, reader);
                reportList.Add(report);
            } while (reader.TryReadFieldHeader(fieldNumber));
            break;
            case 4:
                if(obj==null) { obj = new Arena(); ProtoReader.NoteObject(obj, reader); }
                List<db_character_arena_bonus> bonuses = obj.bonuses;
            if (bonuses == null)
            {
                bonuses = new List<db_character_arena_bonus>();
            }
            // Bonus entries are read in the same adjacent-run pattern, under field 4.
            fieldNumber = reader.FieldNumber;
            do
            {
                List<db_character_arena_bonus> bonusList = bonuses;
                token = ProtoReader.StartSubItem(reader);
                db_character_arena_bonus bonus = Read((db_character_arena_bonus)null, reader);
                ProtoReader.EndSubItem(token, reader);
                bonusList.Add(bonus);
            } while (reader.TryReadFieldHeader(fieldNumber));
            break;
            default:
                if(obj==null) { obj = new Arena(); ProtoReader.NoteObject(obj, reader); }
                reader.AppendExtensionData((IExtensible)obj);
                break;
        }
        }
        if(obj==null) { obj = new Arena(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }

    /// <summary>
    /// Writes a spirit: the nested record as field 1, beasts and skills as repeated unpacked
    /// varints in fields 2 and 3, and specs as repeated sub-messages in field 4.
    /// </summary>
    private static void Write(game.net.data.StoC.Spirit obj, ProtoWriter dest)
    {
        if(obj.GetType() != typeof(game.net.data.StoC.Spirit))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.Spirit), obj.GetType());
        }
        {
            game.net.data.StoC.db_character_spirit spirit = obj.spirit;
            if((spirit != null))
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(spirit, dest);
                Write(spirit, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        {
            List<uint> beasts = obj.beasts;
            if((beasts != null))
            {
                using (List<uint>.Enumerator enumerator = beasts.GetEnumerator())
                {
                    while(enumerator.MoveNext())
                    {
                        uint beast = enumerator.Current;
                        // Each value gets its own header, so beasts [7, 9] become 0x10 0x07 0x10
                        // 0x09. The matching reader also accepts the packed form.
                        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                        ProtoWriter.WriteUInt32(beast, dest);
                    }
                }
            }
        }
        {
            List<uint> skills = obj.skills;
            if((skills != null))
            {
                using (List<uint>.Enumerator enumerator = skills.GetEnumerator())
                {
                    while(enumerator.MoveNext())
                    {
                        uint skill = enumerator.Current;
                        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                        ProtoWriter.WriteUInt32(skill, dest);
                    }
                }
            }
        }
        {
            List<game.net.data.StoC.db_character_spirit_spec> specs = obj.specs;
            if((specs != null))
            {
                using (List<game.net.data.StoC.db_character_spirit_spec>.Enumerator enumerator = specs.GetEnumerator())
                {
                    while(enumerator.MoveNext())
                    {
                        game.net.data.StoC.db_character_spirit_spec spec = enumerator.Current;
                        ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
                        SubItemToken token = ProtoWriter.StartSubItem(spec, dest);
                        Write(spec, dest);
                        ProtoWriter.EndSubItem(token, dest);
                    }
                }
            }
        }
        ProtoWriter.AppendExtensionData((IExtensible)obj, dest);
    }

    /// <summary>
    /// Reads a spirit. The two integer lists accept either the packed or the unpacked wire layout.
    /// </summary>
    private static game.net.data.StoC.Spirit Read(game.net.data.StoC.Spirit obj, ProtoReader reader)
    {
        int tag;
        while ((tag = reader.ReadFieldHeader()) > 0)
        {
        SubItemToken token;
        int fieldNumber;
        switch(tag)
        {
            case 1:
                if(obj==null) { obj = new Spirit(); ProtoReader.NoteObject(obj, reader); }
                db_character_spirit oldSpirit = obj.spirit;
                token = ProtoReader.StartSubItem(reader);
                db_character_spirit spirit = Read(oldSpirit, reader);
                ProtoReader.EndSubItem(token, reader);
                if (spirit != null) { obj.spirit = spirit; }
                break;
            case 2:
                if(obj==null) { obj = new Spirit(); ProtoReader.NoteObject(obj, reader); }
                List<uint> beasts = obj.beasts;
            if (beasts == null)
            {
                beasts = new List<uint>();
            }
            // A wire type other than length-delimited means the unpacked form: one varint per
            // header, consumed in adjacent runs.
            if (reader.WireType != WireType.String)
            {
                fieldNumber = reader.FieldNumber;
                do
                {
                    beasts.Add(reader.ReadUInt32());
                } while (reader.TryReadFieldHeader(fieldNumber));
            }
            else
            {
                // A length-delimited field is the packed form: one length prefix followed by
                // back-to-back varints, read until HasSubValue reports the sub-item is used up.
                // For example, 0x12 0x02 0x07 0x09 yields 7 and 9.
                token = ProtoReader.StartSubItem(reader);
                while (ProtoReader.HasSubValue(WireType.Variant, reader))
                {
                    beasts.Add(reader.ReadUInt32());
                }
                ProtoReader.EndSubItem(token, reader);
            }
            break;
            case 3:
                if(obj==null) { obj = new Spirit(); ProtoReader.NoteObject(obj, reader); }
                List<uint> skills = obj.skills;
            if (skills == null)
            {
                skills = new List<uint>();
            }
            // Skills use the same dual-layout handling as beasts, under field 3.
            if (reader.WireType != WireType.String)
            {
                fieldNumber = reader.FieldNumber;
                do
                {
                    skills.Add(reader.ReadUInt32());
                } while (reader.TryReadFieldHeader(fieldNumber));
            }
            else
            {
                token = ProtoReader.StartSubItem(reader);
                while (ProtoReader.HasSubValue(WireType.Variant, reader))
                {
                    skills.Add(reader.ReadUInt32());
                }
                ProtoReader.EndSubItem(token, reader);
            }
            break;
            case 4:
                if(obj==null) { obj = new Spirit(); ProtoReader.NoteObject(obj, reader); }
                List<db_character_spirit_spec> specs = obj.specs;
            if (specs == null)
            {
                specs = new List<db_character_spirit_spec>();
            }
            // Specs are never packed, so only the adjacent-run loop of sub-messages is needed.
            fieldNumber = reader.FieldNumber;
            do
            {
                List<db_character_spirit_spec> specList = specs;
                token = ProtoReader.StartSubItem(reader);
                db_character_spirit_spec spec = Read((db_character_spirit_spec)null, reader);
                ProtoReader.EndSubItem(token, reader);
                specList.Add(spec);
            } while (reader.TryReadFieldHeader(fieldNumber));
            break;
            default:
                if(obj==null) { obj = new Spirit(); ProtoReader.NoteObject(obj, reader); }
                reader.AppendExtensionData((IExtensible)obj);
                break;
        }
        }
        if(obj==null) { obj = new Spirit(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }

    /// <summary>
    /// Writes quiz state. The nested records and the bonus list are skipped when null, but myrank
    /// and reward are always written.
    /// </summary>
    private static void Write(game.net.data.StoC.Quiz obj, ProtoWriter dest)
    {
        if(obj.GetType() != typeof(game.net.data.StoC.Quiz))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.Quiz), obj.GetType());
        }
        {
            game.net.data.StoC.db_character_quiz dbquiz = obj.dbquiz;
            if((dbquiz != null))
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(dbquiz, dest);
                Write(dbquiz, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        {
            game.net.data.StoC.Quiz.QuizingInfo info = obj.info;
            if((info != null))
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(info, dest);
                Write(info, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        {
            uint myrank = obj.myrank;
            // A rank of 0 still costs two bytes: header 0x18 and value 0x00.
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(myrank, dest);
        }
        {
            List<game.net.data.StoC.db_character_quiz_bonus> bonuses = obj.bonus;
            if((bonuses != null))
            {
                using (List<game.net.data.StoC.db_character_quiz_bonus>.Enumerator enumerator = bonuses.GetEnumerator())
                {
                    while(enumerator.MoveNext())
                    {
                        game.net.data.StoC.db_character_quiz_bonus bonus = enumerator.Current;
                        ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
                        SubItemToken token = ProtoWriter.StartSubItem(bonus, dest);
                        Write(bonus, dest);
                        ProtoWriter.EndSubItem(token, dest);
                    }
                }
            }
        }
        {
            bool reward = obj.reward;
            // The boolean goes out as a varint 0 or 1, after header 0x28 for field 5.
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(reward, dest);
        }
        ProtoWriter.AppendExtensionData((IExtensible)obj, dest);
    }

    /// <summary>
    /// Reads quiz state, merging nested records into obj's existing instances and reading bonus
    /// entries fresh.
    /// </summary>
    private static game.net.data.StoC.Quiz Read(game.net.data.StoC.Quiz obj, ProtoReader reader)
    {
        int tag;
        while ((tag = reader.ReadFieldHeader()) > 0)
        {
        SubItemToken token;
        switch(tag)
        {
            case 1:
                if(obj==null) { obj = new Quiz(); ProtoReader.NoteObject(obj, reader); }
                db_character_quiz oldDbquiz = obj.dbquiz;
                token = ProtoReader.StartSubItem(reader);
                db_character_quiz dbquiz = Read(oldDbquiz, reader);
                ProtoReader.EndSubItem(token, reader);
                if (dbquiz != null) { obj.dbquiz = dbquiz; }
                break;
            case 2:
                if(obj==null) { obj = new Quiz(); ProtoReader.NoteObject(obj, reader); }
                Quiz.QuizingInfo oldInfo = obj.info;
                token = ProtoReader.StartSubItem(reader);
                // Quiz.QuizingInfo is a nested type, so this call resolves to the Read overload
                // that takes that type.
                Quiz.QuizingInfo info = Read(oldInfo, reader);
                ProtoReader.EndSubItem(token, reader);
                if (info != null) { obj.info = info; }
                break;
            case 3:
                if(obj==null) { obj = new Quiz(); ProtoReader.NoteObject(obj, reader); }
                // Each occurrence of field 3 overwrites the rank, so the last one wins.
                obj.myrank = reader.ReadUInt32();
                break;
            case 4:
                if(obj==null) { obj = new Quiz(); ProtoReader.NoteObject(obj, reader); }
                List<db_character_quiz_bonus> bonuses = obj.bonus;
            if (bonuses == null)
            {
                bonuses = new List<db_character_quiz_bonus>();
            }
            int fieldNumber = reader.FieldNumber;
            do
            {
                List<db_character_quiz_bonus> bonusList = bonuses;
                token = ProtoReader.StartSubItem(reader);
                db_character_quiz_bonus bonus = Read((db_character_quiz_bonus)null, reader);
                ProtoReader.EndSubItem(token, reader);
                bonusList.Add(bonus);
            } while (reader.TryReadFieldHeader(fieldNumber));
            break;
            case 5:
                if(obj==null) { obj = new Quiz(); ProtoReader.NoteObject(obj, reader); }
                obj.reward = reader.ReadBoolean();
                break;
            default:
                if(obj==null) { obj = new Quiz(); ProtoReader.NoteObject(obj, reader); }
                reader.AppendExtensionData((IExtensible)obj);
                break;
        }
        }
        if(obj==null) { obj = new Quiz(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }

    /// <summary>
    /// Writes a treasure with all four fields, even when they are zero.
    /// </summary>
    private static void Write(game.net.data.StoC.Treasure obj, ProtoWriter dest)
    {
        if(obj.GetType() != typeof(game.net.data.StoC.Treasure))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.Treasure), obj.GetType());
        }
        {
            uint idtreasureType = obj.idtreasure_type;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(idtreasureType, dest);
        }
        {
            int param0 = obj.param0;
            // SignedVariant uses zigzag encoding so small negative numbers stay short. The values
            // 0, -1, 1, -2 map to 0, 1, 2, 3, so -1 takes one byte instead of the ten a plain
            // varint needs.
            ProtoWriter.WriteFieldHeader(2, WireType.SignedVariant, dest);
            ProtoWriter.WriteInt32(param0, dest);
        }
        {
            int param1 = obj.param1;
            ProtoWriter.WriteFieldHeader(3, WireType.SignedVariant, dest);
            ProtoWriter.WriteInt32(param1, dest);
        }
        {
            int totalValue = obj.total_value;
            // total_value uses the same zigzag form under field 4, so a reader must expect
            // SignedVariant for fields 2 through 4 to recover the sign correctly.
            ProtoWriter.WriteFieldHeader(4, WireType.SignedVariant, dest);
            ProtoWriter.WriteInt32(totalValue, dest);
        }
        ProtoWriter.AppendExtensionData((IExtensible)obj, dest);
    }
}
