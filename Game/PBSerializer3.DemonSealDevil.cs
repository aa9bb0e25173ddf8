/*
 * Encodes and decodes a handful of server-to-client message types (newbie quest progress, demon
 * data, seal-devil team details and its members, mystery-shop items) in protobuf wire format
 * through paired static Write and Read overloads. Each Write emits the known fields in ascending
 * field-number order, recurses into the matching Write overload for nested messages, and ends by
 * re-emitting any stored unknown fields. Each Read loops over field headers until the reader
 * reports zero, creates the target object lazily on the first field, routes unrecognised field
 * numbers into extension data and always returns an object. Nested messages are framed by
 * StartSubItem/EndSubItem token pairs, which must stay balanced on both sides.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;

public sealed partial class PBSerializer3 : TypeModel
{
    /// <summary>
    /// Writes the three quest counters unconditionally, so a zero value still costs a header byte
    /// plus a one-byte varint; a reader therefore sees every field even when all are zero.
    /// </summary>
    private static void Write(game.net.data.StoC.NewbieQuestParam ob, ProtoBuf.ProtoWriter writer)
    {
        // Only the exact declared type may be written; a derived instance throws here, before any
        // bytes reach the writer, because this method knows only this type's fields.
        if (((object)ob.GetType()) != typeof(game.net.data.StoC.NewbieQuestParam)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.NewbieQuestParam), ob.GetType());
        uint num = ob.questid;
        // Field 1, varint wire type: the header is (1 << 3) | 0, and a questid of 300 follows as
        // two bytes.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(num, writer);
        uint num2 = ob.finished;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(num2, writer);
        uint num3 = ob.got;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(num3, writer);
        // Re-emits fields this reader did not recognise when the object was decoded, so data added
        // by a newer sender survives a read-then-write round trip.
        ProtoWriter.AppendExtensionData(ob, writer);
    }

    /// <summary>
    /// Decodes into ob when the caller passes an existing instance, or into a new one when ob is
    /// null; fields read later overwrite earlier values of the same number.
    /// </summary>
    private static game.net.data.StoC.NewbieQuestParam Read(game.net.data.StoC.NewbieQuestParam ob, ProtoBuf.ProtoReader reader)
    {
        int num;
        // ReadFieldHeader returns zero at the end of the enclosing sub-item or stream, which is
        // what ends the loop for nested messages.
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                default:
                    {
                        // The object is created only once a field actually arrives, and NoteObject
                        // registers it with the reader before any member is filled in.
                        if (ob == null)
                        {
                            var created = new game.net.data.StoC.NewbieQuestParam();
                            ProtoReader.NoteObject(created, reader);
                            ob = created;
                        }

                        // An unrecognised field number is not dropped; it is stored on the object
                        // so the matching Write can append it again.
                        reader.AppendExtensionData(ob);
                        break;
                    }
                case 1:
                    {
                        if (ob == null)
                        {
                            var created = new game.net.data.StoC.NewbieQuestParam();
                            ProtoReader.NoteObject(created, reader);
                            ob = created;
                        }

                        // A value that does not fit in 32 bits is handled by ReadUInt32 itself;
                        // this line just assigns whatever it yields.
                        ob.questid = reader.ReadUInt32();
                        break;
                    }
                case 2:
                    {
                        if (ob == null)
                        {
                            var created = new game.net.data.StoC.NewbieQuestParam();
                            ProtoReader.NoteObject(created, reader);
                            ob = created;
                        }

                        ob.finished = reader.ReadUInt32();
                        break;
                    }
                case 3:
                    {
                        if (ob == null)
                        {
                            var created = new game.net.data.StoC.NewbieQuestParam();
                            ProtoReader.NoteObject(created, reader);
                            ob = created;
                        }

                        ob.got = reader.ReadUInt32();
                        break;
                    }
            }
        }

        // A message with no fields at all (zero-length sub-item) still yields a fresh, registered
        // instance, so callers never get null back.
        if (ob == null)
        {
            var created = new game.net.data.StoC.NewbieQuestParam();
            ProtoReader.NoteObject(created, reader);
            ob = created;
        }

        return ob;
    }

    /// <summary>
    /// The single demon record goes out as field 1, then each army entry as a repeated field 2 and
    /// each record entry as a repeated field 3, each as its own length-delimited sub-message.
    /// </summary>
    private static void Write(game.net.data.StoC.Demon ob, ProtoBuf.ProtoWriter writer)
    {
        if (((object)ob.GetType()) != typeof(game.net.data.StoC.Demon)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.Demon), ob.GetType());
        // A null nested object produces no bytes at all, so a reader will leave its own value for
        // field 1 untouched.
        if (ob.demon != null)
        {
            game.net.data.StoC.db_character_demon demon = ob.demon;
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            // StartSubItem opens a length-prefixed block; EndSubItem with the same token closes
            // it, so the nested Write must not leave it open.
            SubItemToken st = ProtoWriter.StartSubItem(demon, writer);
            Write(demon, writer);
            ProtoWriter.EndSubItem(st, writer);
        }
        if (ob.armys != null)
        {
            List<game.net.data.StoC.db_character_demon_army> armys = ob.armys;
            // Each element gets its own field header, so a list of three armies produces three
            // separate field-2 entries; an empty list writes nothing, just like a null one.
            using (List<game.net.data.StoC.db_character_demon_army>.Enumerator enumerator = armys.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    game.net.data.StoC.db_character_demon_army current = enumerator.Current;
                    ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                    SubItemToken st = ProtoWriter.StartSubItem(current, writer);
                    Write(current, writer);
                    ProtoWriter.EndSubItem(st, writer);
                }
            }
        }
        if (ob.records != null)
        {
            List<game.net.data.StoC.db_character_demon_record> records = ob.records;
            using (List<game.net.data.StoC.db_character_demon_record>.Enumerator enumerator = records.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    game.net.data.StoC.db_character_demon_record current2 = enumerator.Current;
                    ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                    SubItemToken st = ProtoWriter.StartSubItem(current2, writer);
                    Write(current2, writer);
                    ProtoWriter.EndSubItem(st, writer);
                }
            }
        }
        // Extension data is appended after all known fields, so its position in the output is
        // always last.
        ProtoWriter.AppendExtensionData(ob, writer);
    }

    /// <summary>
    /// Field 1 is merged into any existing nested demon object, while fields 2 and 3 decode each
    /// repeated entry into a new element object.
    /// </summary>
    private static game.net.data.StoC.Demon Read(game.net.data.StoC.Demon ob, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                default:
                    {
                        if (ob == null)
                        {
                            var created = new game.net.data.StoC.Demon();
                            ProtoReader.NoteObject(created, reader);
                            ob = created;
                        }

                        reader.AppendExtensionData(ob);
                        break;
                    }
                case 1:
                    {
                        if (ob == null)
                        {
                            var created = new game.net.data.StoC.Demon();
                            ProtoReader.NoteObject(created, reader);
                            ob = created;
                        }

                        // The existing nested value is handed to the nested Read so that fields
                        // arriving in several field-1 chunks accumulate into one object instead of
                        // replacing it.
                        game.net.data.StoC.Demon target = ob;
                        game.net.data.StoC.db_character_demon existing = ob.demon;
                        // The token limits the nested Read to this sub-message's length, so its
                        // loop stops at the sub-item boundary rather than consuming the parent's
                        // fields.
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        game.net.data.StoC.db_character_demon result = Read(existing, reader);
                        ProtoReader.EndSubItem(token, reader);
                        // The existing member is only overwritten when the nested Read produced an
                        // object.
                        if (result != null)
                        {
                            target.demon = result;
                        }
                        break;
                    }
                case 2:
                    {
                        if (ob == null)
                        {
                            var created = new game.net.data.StoC.Demon();
                            ProtoReader.NoteObject(created, reader);
                            ob = created;
                        }

                        // Starts from the list already on the object when there is one, otherwise
                        // from a new empty list.
                        List<game.net.data.StoC.db_character_demon_army> armys = ob.armys;
                        if (armys == null)
                        {
                            armys = new List<game.net.data.StoC.db_character_demon_army>();
                        }

                        // The current field number is kept so the loop below can keep consuming
                        // consecutive entries with the same number without going back through the
                        // outer switch.
                        int fieldNumber = reader.FieldNumber;
                        // Each pass reads one length-delimited element into a new object (null is
                        // passed, so nothing is merged), and TryReadFieldHeader only advances when
                        // the next header is again field 2, leaving any other header for the outer
                        // loop.
                        do
                        {
                            SubItemToken token = ProtoReader.StartSubItem(reader);
                            game.net.data.StoC.db_character_demon_army item = Read((game.net.data.StoC.db_character_demon_army)null, reader);
                            ProtoReader.EndSubItem(token, reader);
                            armys.Add(item);
                        } while (reader.TryReadFieldHeader(fieldNumber));
                        break;
                    }
                case 3:
                    {
                        if (ob == null)
                        {
                            var created = new game.net.data.StoC.Demon();
                            ProtoReader.NoteObject(created, reader);
                            ob = created;
                        }

                        // Same pattern as the army list, applied to the repeated field-3 entries.
                        List<game.net.data.StoC.db_character_demon_record> records = ob.records;
                        if (records == null)
                        {
                            records = new List<game.net.data.StoC.db_character_demon_record>();
                        }

                        int fieldNumber = reader.FieldNumber;
                        do
                        {
                            // Each record element is framed by its own token pair; skipping
                            // EndSubItem would leave the reader positioned inside the element.
                            SubItemToken token = ProtoReader.StartSubItem(reader);
                            game.net.data.StoC.db_character_demon_record item2 = Read((game.net.data.StoC.db_character_demon_record)null, reader);
                            ProtoReader.EndSubItem(token, reader);
                            records.Add(item2);
                        } while (reader.TryReadFieldHeader(fieldNumber));
                        break;
                    }
            }
        }

        if (ob == null)
        {
            var created = new game.net.data.StoC.Demon();
            ProtoReader.NoteObject(created, reader);
            ob = created;
        }

        return ob;
    }

    /// <summary>
    /// Id, pos and toleave are always written; the remaining scalar fields are left out when they
    /// hold their zero, empty or false value, which shrinks the message but means a reader simply
    /// keeps its prior value for them.
    /// </summary>
    private static void Write(game.net.data.StoC.SDDetailMember ob, ProtoBuf.ProtoWriter writer)
    {
        if (((object)ob.GetType()) != typeof(game.net.data.StoC.SDDetailMember)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SDDetailMember), ob.GetType());
        // Field 1 is written even when id is 0, unlike the other numeric fields below.
        ulong id = ob.id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteUInt64(id, writer);
        string name = ob.name;
        // Both null and the empty string are omitted, so a receiver cannot tell them apart.
        if (name != null && name != "")
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(name, writer);
        }
        // Zero is treated as "not present": a gen1_armytype of 0 writes nothing, a value of 5
        // writes a header and one byte.
        uint gen1_armytype = ob.gen1_armytype;
        if (gen1_armytype != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(gen1_armytype, writer);
        }
        uint gen1_skill = ob.gen1_skill;
        if (gen1_skill != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(gen1_skill, writer);
        }
        uint gen1_pos = ob.gen1_pos;
        if (gen1_pos != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(gen1_pos, writer);
        }
        int gen2_id = ob.gen2_id;
        if (gen2_id != 0)
        {
            // SignedVariant uses zigzag encoding so small negative numbers stay short: -1 encodes
            // as 1, 1 as 2 and -2 as 3, each a single byte, whereas a plain varint of -1 would
            // take ten bytes.
            ProtoWriter.WriteFieldHeader(6, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(gen2_id, writer);
        }
        int gen2_pos = ob.gen2_pos;
        if (gen2_pos != 0)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(gen2_pos, writer);
        }
        uint level = ob.level;
        if (level != 0)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(level, writer);
        }
        // Pos and toleave have no default check, so a pos of 0 and a toleave of false still appear
        // on the wire.
        uint pos = ob.pos;
        ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(pos, writer);
        bool toleave = ob.toleave;
        ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(toleave, writer);
        uint gender = ob.gender;
        if (gender != 0)
        {
            ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(gender, writer);
        }
        uint faceid = ob.faceid;
        if (faceid != 0)
        {
            ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(faceid, writer);
        }
        bool is_ready = ob.is_ready;
        // Only true is written; a false is conveyed by the field being absent.
        if (is_ready)
        {
            ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(is_ready, writer);
        }
        uint sid = ob.sid;
        if (sid != 0)
        {
            ProtoWriter.WriteFieldHeader(14, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(sid, writer);
        }
        ProtoWriter.AppendExtensionData(ob, writer);
    }

    /// <summary>
    /// Unlike the methods above, the lazy creation sits before the switch, so every branch,
    /// including the extension-data one, can rely on ob being non-null.
    /// </summary>
    private static game.net.data.StoC.SDDetailMember Read(game.net.data.StoC.SDDetailMember ob, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (ob == null)
            {
                var created = new game.net.data.StoC.SDDetailMember();
                ProtoReader.NoteObject(created, reader);
                ob = created;
            }

            switch (num)
            {
                default:
                    reader.AppendExtensionData(ob);
                    break;
                case 1:
                    ob.id = reader.ReadUInt64();
                    break;
                case 2:
                    {
                        // A null string from the reader leaves the existing name in place instead
                        // of clearing it.
                        string name = reader.ReadString();
                        if (name != null)
                        {
                            ob.name = name;
                        }
                        break;
                    }
                case 3:
                    ob.gen1_armytype = reader.ReadUInt32();
                    break;
                case 4:
                    ob.gen1_skill = reader.ReadUInt32();
                    break;
                case 5:
                    ob.gen1_pos = reader.ReadUInt32();
                    break;
                case 6:
                    // The hint tells the reader the following value is zigzag-encoded, matching
                    // the SignedVariant header the writer used; without it the zigzag form would
                    // not be decoded back, so an encoded 1 would not become -1.
                    reader.Hint(WireType.SignedVariant);
                    ob.gen2_id = reader.ReadInt32();
                    break;
                case 7:
                    // Same zigzag hint for gen2_pos, which was written with the same signed wire
                    // type.
                    reader.Hint(WireType.SignedVariant);
                    ob.gen2_pos = reader.ReadInt32();
                    break;
                case 8:
                    ob.level = reader.ReadUInt32();
                    break;
                case 9:
                    ob.pos = reader.ReadUInt32();
                    break;
                case 10:
                    ob.toleave = reader.ReadBoolean();
                    break;
                case 11:
                    ob.gender = reader.ReadUInt32();
                    break;
                case 12:
                    ob.faceid = reader.ReadUInt32();
                    break;
                case 13:
                    ob.is_ready = reader.ReadBoolean();
                    break;
                case 14:
                    ob.sid = reader.ReadUInt32();
                    break;
            }
        }

        if (ob == null)
        {
            var created = new game.net.data.StoC.SDDetailMember();
            ProtoReader.NoteObject(created, reader);
            ob = created;
        }

        return ob;
    }

    /// <summary>
    /// Scalars 1–4 are skipped when zero, members go out as repeated field 5 sub-messages each
    /// using the SDDetailMember Write above, and disband is always written as field 6.
    /// </summary>
    private static void Write(game.net.data.StoC.SealDevilDetail ob, ProtoBuf.ProtoWriter writer)
    {
        if (((object)ob.GetType()) != typeof(game.net.data.StoC.SealDevilDetail)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SealDevilDetail), ob.GetType());
        // A leaderid of 0 is omitted, so a team without a leader sends no field 1.
        ulong leaderid = ob.leaderid;
        if (leaderid != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt64(leaderid, writer);
        }
        uint idstage = ob.idstage;
        if (idstage != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(idstage, writer);
        }
        uint idstep = ob.idstep;
        if (idstep != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(idstep, writer);
        }
        uint count = ob.count;
        if (count != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(count, writer);
        }
        // Each member is written as its own length-delimited field-5 entry in list order; a null
        // or empty list contributes nothing.
        if (ob.member != null)
        {
            List<game.net.data.StoC.SDDetailMember> member = ob.member;
            using (List<game.net.data.StoC.SDDetailMember>.Enumerator enumerator = member.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    game.net.data.StoC.SDDetailMember current = enumerator.Current;
                    ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
                    SubItemToken st = ProtoWriter.StartSubItem(current, writer);
                    Write(current, writer);
                    ProtoWriter.EndSubItem(st, writer);
                }
            }
        }
        // Disband is written unconditionally, so even a false value reaches the receiver
        // explicitly.
        bool disband = ob.disband;
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(disband, writer);
        ProtoWriter.AppendExtensionData(ob, writer);
    }

    /// <summary>
    /// Reads the team header fields directly and decodes each repeated member entry through the
    /// SDDetailMember Read.
    /// </summary>
    private static game.net.data.StoC.SealDevilDetail Read(game.net.data.StoC.SealDevilDetail ob, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (ob == null)
            {
                var created = new game.net.data.StoC.SealDevilDetail();
                ProtoReader.NoteObject(created, reader);
                ob = created;
            }

            switch (num)
            {
                default:
                    reader.AppendExtensionData(ob);
                    break;
                case 1:
                    ob.leaderid = reader.ReadUInt64();
                    break;
                case 2:
                    ob.idstage = reader.ReadUInt32();
                    break;
                case 3:
                    ob.idstep = reader.ReadUInt32();
                    break;
                case 4:
                    ob.count = reader.ReadUInt32();
                    break;
                case 5:
                    {
                        // Begins from the object's current member list, or a new empty list when
                        // it has none.
                        List<game.net.data.StoC.SDDetailMember> member = ob.member;
                        if (member == null)
                        {
                            member = new List<game.net.data.StoC.SDDetailMember>();
                        }

                        // Consecutive field-5 entries are consumed here in one pass; an entry that
                        // reappears later, after other fields, is handled by a later pass through
                        // this case.
                        int fieldNumber = reader.FieldNumber;
                        do
                        {
                            SubItemToken token = ProtoReader.StartSubItem(reader);
                            // Passing null makes every element a new SDDetailMember, and because
                            // that Read never returns null each entry adds exactly one element.
                            game.net.data.StoC.SDDetailMember item = Read((game.net.data.StoC.SDDetailMember)null, reader);
                            ProtoReader.EndSubItem(token, reader);
                            member.Add(item);
                        } while (reader.TryReadFieldHeader(fieldNumber));
                        break;
                    }
                case 6:
                    ob.disband = reader.ReadBoolean();
                    break;
            }
        }

        if (ob == null)
        {
            var created = new game.net.data.StoC.SealDevilDetail();
            ProtoReader.NoteObject(created, reader);
            ob = created;
        }

        return ob;
    }

    /// <summary>
    /// Writes the reward, price, gem, amulet and original-price objects as nested sub-messages when
    /// they are non-null, plus a colour scalar with a default of 1 rather than 0.
    /// </summary>
    private static void Write(game.net.data.StoC.MysteryShopItem ob, ProtoBuf.ProtoWriter writer)
    {
        if (((object)ob.GetType()) != typeof(game.net.data.StoC.MysteryShopItem)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.MysteryShopItem), ob.GetType());
        // One token variable is reused for every nested object; that works because each
        // StartSubItem is closed by its EndSubItem before the next one opens.
        SubItemToken st;
        game.net.data.StoC.Treasure treasure = ob.treasure;
        if (treasure != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            st = ProtoWriter.StartSubItem(treasure, writer);
            Write(treasure, writer);
            ProtoWriter.EndSubItem(st, writer);
        }
        game.net.data.StoC.Treasure cost = ob.cost;
        if (cost != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            st = ProtoWriter.StartSubItem(cost, writer);
            Write(cost, writer);
            ProtoWriter.EndSubItem(st, writer);
        }
        // A colour of 1 is left off the wire while 0 is written; since Read assigns color only
        // when field 3 arrives, after a round trip a colour of 1 is whatever value the receiving
        // object already holds.
        uint color = ob.color;
        if (color != 1)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(color, writer);
        }
        game.net.data.StoC.db_character_gem gem = ob.gem;
        if (gem != null)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            st = ProtoWriter.StartSubItem(gem, writer);
            Write(gem, writer);
            ProtoWriter.EndSubItem(st, writer);
        }
        game.net.data.StoC.db_character_amulet amulet = ob.amulet;
        if (amulet != null)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            st = ProtoWriter.StartSubItem(amulet, writer);
            Write(amulet, writer);
            ProtoWriter.EndSubItem(st, writer);
        }
        game.net.data.StoC.Treasure origin_cost = ob.origin_cost;
        if (origin_cost != null)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
            st = ProtoWriter.StartSubItem(origin_cost, writer);
            Write(origin_cost, writer);
            ProtoWriter.EndSubItem(st, writer);
        }
        ProtoWriter.AppendExtensionData(ob, writer);
    }

    /// <summary>
    /// Every nested field is merged into the object's existing value and replaces it only when the
    /// nested Read returns an object; the colour scalar is assigned directly.
    /// </summary>
    private static game.net.data.StoC.MysteryShopItem Read(game.net.data.StoC.MysteryShopItem ob, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (ob == null)
            {
                var created = new game.net.data.StoC.MysteryShopItem();
                ProtoReader.NoteObject(created, reader);
                ob = created;
            }

            SubItemToken token;
            switch (num)
            {
                default:
                    reader.AppendExtensionData(ob);
                    break;
                case 1:
                    {
                        // The target is captured before the nested Read runs, so the assignment
                        // below goes to this item even though the nested call works on its own
                        // object.
                        game.net.data.StoC.MysteryShopItem target = ob;
                        token = ProtoReader.StartSubItem(reader);
                        // Passing ob.treasure lets a repeated field 1 extend the same reward
                        // object rather than discard the earlier part.
                        game.net.data.StoC.Treasure result = Read(ob.treasure, reader);
                        ProtoReader.EndSubItem(token, reader);
                        if (result != null)
                        {
                            target.treasure = result;
                        }
                        break;
                    }
                case 2:
                    {
                        game.net.data.StoC.MysteryShopItem target = ob;
                        token = ProtoReader.StartSubItem(reader);
                        game.net.data.StoC.Treasure result = Read(ob.cost, reader);
                        ProtoReader.EndSubItem(token, reader);
                        if (result != null)
                        {
                            target.cost = result;
                        }
                        break;
                    }
                // Only set when field 3 is present, which the writer emits for every colour except
                // 1.
                case 3:
                    ob.color = reader.ReadUInt32();
                    break;
                case 4:
                    {
                        game.net.data.StoC.MysteryShopItem target = ob;
                        token = ProtoReader.StartSubItem(reader);
                        game.net.data.StoC.db_character_gem result = Read(ob.gem, reader);
                        ProtoReader.EndSubItem(token, reader);
                        if (result != null)
                        {
                            target.gem = result;
                        }
                        break;
                    }
                case 5:
                    {
                        game.net.data.StoC.MysteryShopItem target = ob;
                        token = ProtoReader.StartSubItem(reader);
                        game.net.data.StoC.db_character_amulet result = Read(ob.amulet, reader);
                        ProtoReader.EndSubItem(token, reader);
                        if (result != null)
                        {
                            target.amulet = result;
                        }
                        break;
                    }
                case 6:
                    {
                        game.net.data.StoC.MysteryShopItem target = ob;
                        token = ProtoReader.StartSubItem(reader);
                        // The original price is merged just like the current price in field 2,
                        // into its own separate member.
                        game.net.data.StoC.Treasure result = Read(ob.origin_cost, reader);
                        ProtoReader.EndSubItem(token, reader);
                        if (result != null)
                        {
                            target.origin_cost = result;
                        }
                        break;
                    }
            }
        }

        // An item sent with no fields still comes back as a new registered instance, never null.
        if (ob == null)
        {
            var created = new game.net.data.StoC.MysteryShopItem();
            ProtoReader.NoteObject(created, reader);
            ob = created;
        }

        return ob;
    }
}
