/*
 * Decodes and encodes three nation-character message types with protobuf-net's low-level
 * ProtoReader and ProtoWriter. The types are db_nation_character (read only),
 * db_nation_character_summary (read and write) and db_nation_character_summon (write only). Each
 * Read loops over field headers until the reader reports none left, creates its object the first
 * time it needs one, and routes each field number to one property; numbers it does not recognise
 * are kept on the object as extension data. Each Write first rejects subclasses, then emits only
 * non-default properties in ascending field order, then re-emits any stored extension data.
 * Because of that, unknown fields survive a read followed by a write. The summary's Write and Read
 * use the same field numbers, so a summary round-trips, but numbering differs between types: field
 * 3 is iduser in db_nation_character and match in the summary.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using game.net.data.StoC;

public sealed partial class PBSerializer : TypeModel
{
    /// <summary>
    /// obj may be null or an existing instance. If it is an existing instance, the fields present
    /// in the stream are merged into it and fields absent from the stream keep their current
    /// values. The method never returns null, because an empty message still yields a fresh
    /// instance.
    /// </summary>
    private static db_nation_character Read(db_nation_character obj, ProtoReader reader)
    {
        int num;
        // ReadFieldHeader returns 0 at the end of the current message, which ends the loop. Fields
        // may arrive in any order. If a field number repeats, each occurrence overwrites the
        // property again, so the last one wins.
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    // Each case repeats this lazy creation so the object exists before the first
                    // assignment, whichever field number arrives first. NoteObject registers the
                    // new instance with the reader.
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_nation_character(), reader);
                    // A plain unsigned varint. A value such as 300 occupies two bytes on the wire
                    // and is stored unchanged.
                    obj.idnation = reader.ReadUInt32();
                    continue;
                case 2:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_nation_character(), reader);
                    obj.idwar = reader.ReadUInt32();
                    continue;
                case 3:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_nation_character(), reader);
                    // iduser is the only 64-bit field in this message, so it uses ReadUInt64
                    // rather than ReadUInt32 to avoid truncating large ids.
                    obj.iduser = reader.ReadUInt64();
                    continue;
                case 4:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_nation_character(), reader);
                    obj.idserver = reader.ReadUInt32();
                    continue;
                case 5:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_nation_character(), reader);
                    var obj_name = obj;
                    // The null check means a null result leaves any name already on a merged
                    // instance in place instead of clearing it.
                    var tmp_name = reader.ReadString();
                    if (tmp_name != null)
                        obj_name.name = tmp_name;
                    continue;
                case 6:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_nation_character(), reader);
                    var obj_icon = obj;
                    // The hint makes the reader decode the varint as zigzag, matching a signed
                    // sint32 encoding, so an encoded 3 becomes -2 and an encoded 4 becomes 2.
                    // Without the hint, a zigzag-encoded negative icon would be read back as a
                    // large positive number.
                    reader.Hint(WireType.SignedVariant);
                    obj_icon.icon = reader.ReadInt32();
                    continue;
                case 7:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_nation_character(), reader);
                    var obj_battle_score = obj;
                    // The temporary starts at 0 and is overwritten by the zigzag read, so the
                    // property ends up with exactly the decoded value.
                    var tmp_battle_score = new int();
                    // Same zigzag hint as icon: an encoded 1 yields a battle_score of -1.
                    reader.Hint(WireType.SignedVariant);
                    tmp_battle_score = reader.ReadInt32();
                    obj_battle_score.battle_score = tmp_battle_score;
                    continue;
                case 8:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_nation_character(), reader);
                    obj.level = reader.ReadUInt32();
                    continue;
                case 9:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_nation_character(), reader);
                    obj.side = reader.ReadUInt32();
                    continue;
                case 10:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_nation_character(), reader);
                    obj.token = reader.ReadUInt32();
                    continue;
                case 11:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_nation_character(), reader);
                    obj.stamina = reader.ReadUInt32();
                    continue;
                case 12:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_nation_character(), reader);
                    obj.max_soldier = reader.ReadUInt32();
                    continue;
                case 13:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_nation_character(), reader);
                    obj.soldier = reader.ReadUInt32();
                    continue;
                case 14:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_nation_character(), reader);
                    obj.resource = reader.ReadUInt32();
                    continue;
                case 15:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_nation_character(), reader);
                    obj.last_token_time = reader.ReadUInt32();
                    continue;
                case 16:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_nation_character(), reader);
                    obj.last_stamina_time = reader.ReadUInt32();
                    continue;
                case 17:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_nation_character(), reader);
                    obj.status = reader.ReadUInt32();
                    continue;
                case 18:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_nation_character(), reader);
                    obj.city = reader.ReadUInt32();
                    continue;
                case 19:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_nation_character(), reader);
                    obj.last_city = reader.ReadUInt32();
                    continue;
                case 20:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_nation_character(), reader);
                    // ReadBoolean treats any non-zero varint as true and zero as false.
                    obj.attacking = reader.ReadBoolean();
                    continue;
                case 21:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_nation_character(), reader);
                    var obj_next_citys = obj;
                    var tmp_next_citys = reader.ReadString();
                    if (tmp_next_citys != null)
                        obj_next_citys.next_citys = tmp_next_citys;
                    continue;
                case 22:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_nation_character(), reader);
                    obj.next_city_time = reader.ReadUInt32();
                    continue;
                case 23:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_nation_character(), reader);
                    obj.dest_city = reader.ReadUInt32();
                    continue;
                case 24:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_nation_character(), reader);
                    obj.last_command_time = reader.ReadUInt32();
                    continue;
                case 25:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_nation_character(), reader);
                    obj.last_resource_time = reader.ReadUInt32();
                    continue;
                case 26:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_nation_character(), reader);
                    obj.relive_time = reader.ReadUInt32();
                    continue;
                case 27:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_nation_character(), reader);
                    obj.last_soldier_time = reader.ReadUInt32();
                    continue;
                // No case handles field number 28, so a field 28 in the stream goes to the default
                // branch and is kept as extension data rather than assigned to a property.
                case 29:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_nation_character(), reader);
                    obj.last_legion_time = reader.ReadUInt32();
                    continue;
                case 30:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_nation_character(), reader);
                    obj.dest_city_time = reader.ReadUInt32();
                    continue;
                case 31:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_nation_character(), reader);
                    obj.armyid = reader.ReadUInt32();
                    continue;
                case 32:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_nation_character(), reader);
                    obj.sex = reader.ReadBoolean();
                    continue;
                case 33:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_nation_character(), reader);
                    obj.token_buy_times = reader.ReadUInt32();
                    continue;
                case 34:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_nation_character(), reader);
                    obj.kill_count = reader.ReadUInt32();
                    continue;
                case 35:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_nation_character(), reader);
                    obj.kill_count_event = reader.ReadUInt32();
                    continue;
                case 36:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_nation_character(), reader);
                    // Like the other boolean fields, this is decoded from a varint where zero
                    // means false.
                    obj.contribution_buff = reader.ReadBoolean();
                    continue;
                case 37:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_nation_character(), reader);
                    obj.summon_count = reader.ReadUInt32();
                    continue;
                case 38:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_nation_character(), reader);
                    obj.duel_count = reader.ReadUInt32();
                    continue;
                case 39:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_nation_character(), reader);
                    obj.summon_try = reader.ReadBoolean();
                    continue;
                case 40:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_nation_character(), reader);
                    obj.next_summon_time = reader.ReadUInt32();
                    continue;
                case 41:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_nation_character(), reader);
                    obj.person_num = reader.ReadUInt32();
                    continue;
                case 42:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_nation_character(), reader);
                    obj.resource_buy_times = reader.ReadUInt32();
                    continue;
                case 43:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_nation_character(), reader);
                    obj.next_phantom_time = reader.ReadUInt32();
                    continue;
                case 44:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_nation_character(), reader);
                    obj.resource_token_times = reader.ReadUInt32();
                    continue;
                case 45:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_nation_character(), reader);
                    obj.portal_times = reader.ReadUInt32();
                    continue;
                case 46:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_nation_character(), reader);
                    obj.phantom_times = reader.ReadUInt32();
                    continue;
                case 47:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_nation_character(), reader);
                    obj.phantom_try = reader.ReadBoolean();
                    continue;
                case 48:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_nation_character(), reader);
                    obj.kill_count_total = reader.ReadUInt32();
                    continue;
                case 49:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_nation_character(), reader);
                    obj.clear_opponent = reader.ReadBoolean();
                    continue;
                case 50:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_nation_character(), reader);
                    obj.contribution_buff_want = reader.ReadBoolean();
                    continue;
                // Field numbers above 50, and field 28, end up here. The raw field is stored on
                // the object rather than discarded, so a later write can emit it again.
                default:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_nation_character(), reader);
                    // This requires db_nation_character to implement IExtensible. The captured
                    // bytes keep their original field number and wire type.
                    reader.AppendExtensionData(obj);
                    continue;
            }
        }
        // Reached when the message had no fields at all, for example a zero-length payload. A
        // default instance is returned in that case, so callers never receive null.
        if (obj == null)
            ProtoReader.NoteObject(obj = new db_nation_character(), reader);
        return obj;
    }

    /// <summary>
    /// Writes a summary in field order 1 to 18 and then appends extension data. Properties equal to
    /// their default (0 or an empty or null string) are omitted. A receiver that merges into an
    /// existing object therefore keeps its old value for any field that was zero on this side.
    /// </summary>
    private static void Write(db_nation_character_summary obj, ProtoWriter writer)
    {
        // Only the exact type is accepted. A derived instance throws instead of being written with
        // only its base fields.
        if (obj.GetType() != typeof (db_nation_character_summary))
            TypeModel.ThrowUnexpectedSubtype(typeof (db_nation_character_summary), obj.GetType());
        uint idnation = ((db_nation_character_summary)obj).idnation;
        // Zero is skipped because an absent field reads back as the default. A fresh summary with
        // idnation 0 round-trips as 0 without spending any bytes on it.
        if (idnation != 0U)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(idnation, writer);
        }
        uint idwar = ((db_nation_character_summary)obj).idwar;
        if (idwar != 0U)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(idwar, writer);
        }
        // Field 3 carries match in the summary, whereas Read for db_nation_character maps field 3
        // to iduser, so the two message types cannot be read in place of each other.
        uint match = ((db_nation_character_summary)obj).match;
        if (match != 0U)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(match, writer);
        }
        // This is the only 64-bit field in the summary and is written with WriteUInt64. Its field
        // number, 4, differs from the 3 that db_nation_character uses for iduser.
        ulong iduser = ((db_nation_character_summary)obj).iduser;
        if (iduser != 0UL)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteUInt64(iduser, writer);
        }
        uint day = ((db_nation_character_summary)obj).day;
        if (day != 0U)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(day, writer);
        }
        uint battle_count = ((db_nation_character_summary)obj).battle_count;
        if (battle_count != 0U)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(battle_count, writer);
        }
        uint siege_count = ((db_nation_character_summary)obj).siege_count;
        if (siege_count != 0U)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(siege_count, writer);
        }
        uint city_destroy_count = ((db_nation_character_summary)obj).city_destroy_count;
        if (city_destroy_count != 0U)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(city_destroy_count, writer);
        }
        uint sally_count = ((db_nation_character_summary)obj).sally_count;
        if (sally_count != 0U)
        {
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(sally_count, writer);
        }
        uint kill_count = ((db_nation_character_summary)obj).kill_count;
        if (kill_count != 0U)
        {
            ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(kill_count, writer);
        }
        uint kill_rank = ((db_nation_character_summary)obj).kill_rank;
        if (kill_rank != 0U)
        {
            ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(kill_rank, writer);
        }
        uint battle_contribution = ((db_nation_character_summary)obj).battle_contribution;
        if (battle_contribution != 0U)
        {
            ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(battle_contribution, writer);
        }
        uint event_kill_count = ((db_nation_character_summary)obj).event_kill_count;
        if (event_kill_count != 0U)
        {
            ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(event_kill_count, writer);
        }
        uint event_kill_contribution = ((db_nation_character_summary)obj).event_kill_contribution;
        if (event_kill_contribution != 0U)
        {
            ProtoWriter.WriteFieldHeader(14, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(event_kill_contribution, writer);
        }
        // contribute_buff is the only signed field in the summary. It is compared against 0, not
        // 0U, so negative values are written.
        int contribute_buff = ((db_nation_character_summary)obj).contribute_buff;
        if (contribute_buff != 0)
        {
            // SignedVariant selects zigzag encoding. For example, -1 is written as the single byte
            // 1, where a plain varint of a negative int32 would take ten bytes. Read for the
            // summary applies the matching hint on field 15.
            ProtoWriter.WriteFieldHeader(15, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(contribute_buff, writer);
        }
        uint time = ((db_nation_character_summary)obj).time;
        if (time != 0U)
        {
            ProtoWriter.WriteFieldHeader(16, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(time, writer);
        }
        uint idserver = ((db_nation_character_summary)obj).idserver;
        if (idserver != 0U)
        {
            ProtoWriter.WriteFieldHeader(17, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(idserver, writer);
        }
        // Null and empty names are both omitted, so after a round trip the reader cannot tell them
        // apart; the property keeps whatever value it had before the read.
        string str = ((db_nation_character_summary)obj).name;
        if (str != null && str != string.Empty)
        {
            ProtoWriter.WriteFieldHeader(18, WireType.String, writer);
            // WriteString emits the text as length-prefixed UTF-8 under the String wire type.
            ProtoWriter.WriteString(str, writer);
        }
        // Extension data goes after all known fields. Unknown fields captured by the default
        // branch of Read are therefore re-emitted on output.
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }

    /// <summary>
    /// Mirrors Write for the summary: the same field numbers, the same zigzag handling on field 15,
    /// and the same lazy creation and extension-data fallback as Read for db_nation_character. Any
    /// existing instance passed in is merged into rather than replaced.
    /// </summary>
    private static db_nation_character_summary Read(db_nation_character_summary obj, ProtoReader reader)
    {
        int num;
        // The loop stops when ReadFieldHeader returns 0 at the end of the message. A repeated
        // field number overwrites the earlier value.
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_nation_character_summary(), reader);
                    obj.idnation = reader.ReadUInt32();
                    continue;
                case 2:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_nation_character_summary(), reader);
                    obj.idwar = reader.ReadUInt32();
                    continue;
                case 3:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_nation_character_summary(), reader);
                    obj.match = reader.ReadUInt32();
                    continue;
                case 4:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_nation_character_summary(), reader);
                    // Field 4 is read as 64-bit, matching WriteUInt64 in Write for the summary.
                    obj.iduser = reader.ReadUInt64();
                    continue;
                case 5:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_nation_character_summary(), reader);
                    obj.day = reader.ReadUInt32();
                    continue;
                case 6:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_nation_character_summary(), reader);
                    obj.battle_count = reader.ReadUInt32();
                    continue;
                case 7:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_nation_character_summary(), reader);
                    obj.siege_count = reader.ReadUInt32();
                    continue;
                case 8:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_nation_character_summary(), reader);
                    obj.city_destroy_count = reader.ReadUInt32();
                    continue;
                case 9:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_nation_character_summary(), reader);
                    obj.sally_count = reader.ReadUInt32();
                    continue;
                case 10:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_nation_character_summary(), reader);
                    obj.kill_count = reader.ReadUInt32();
                    continue;
                case 11:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_nation_character_summary(), reader);
                    obj.kill_rank = reader.ReadUInt32();
                    continue;
                case 12:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_nation_character_summary(), reader);
                    obj.battle_contribution = reader.ReadUInt32();
                    continue;
                case 13:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_nation_character_summary(), reader);
                    obj.event_kill_count = reader.ReadUInt32();
                    continue;
                case 14:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_nation_character_summary(), reader);
                    obj.event_kill_contribution = reader.ReadUInt32();
                    continue;
                case 15:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_nation_character_summary(), reader);
                    var obj_contribute_buff = obj;
                    var tmp_contribute_buff = new int();
                    // The hint matches the SignedVariant header that Write uses for
                    // contribute_buff. An encoded 3 therefore reads back as -2 rather than 3.
                    reader.Hint(WireType.SignedVariant);
                    tmp_contribute_buff = reader.ReadInt32();
                    obj_contribute_buff.contribute_buff = tmp_contribute_buff;
                    continue;
                case 16:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_nation_character_summary(), reader);
                    obj.time = reader.ReadUInt32();
                    continue;
                case 17:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_nation_character_summary(), reader);
                    obj.idserver = reader.ReadUInt32();
                    continue;
                case 18:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_nation_character_summary(), reader);
                    var obj_name = obj;
                    // A null string from the reader leaves the current name unchanged. An empty
                    // string is not null, so it is assigned.
                    var tmp_name = reader.ReadString();
                    if (tmp_name != null)
                        obj_name.name = tmp_name;
                    continue;
                // Any field number above 18 lands here and is preserved on the object for a later
                // write.
                default:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new db_nation_character_summary(), reader);
                    reader.AppendExtensionData(obj);
                    continue;
            }
        }
        // An empty message produces a new default summary, so the result is never null.
        if (obj == null)
            ProtoReader.NoteObject(obj = new db_nation_character_summary(), reader);
        return obj;
    }

    /// <summary>
    /// Emits up to four fields, each only when non-zero, then appends extension data. The numbering
    /// is specific to this type: iduser is field 3 here, not field 4 as in the summary.
    /// </summary>
    private static void Write(db_nation_character_summon obj, ProtoWriter writer)
    {
        // The same exact-type guard as the summary writer. Subclasses of
        // db_nation_character_summon throw rather than being written partially.
        if (obj.GetType() != typeof (db_nation_character_summon))
            TypeModel.ThrowUnexpectedSubtype(typeof (db_nation_character_summon), obj.GetType());
        uint idnation = ((db_nation_character_summon)obj).idnation;
        if (idnation != 0U)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(idnation, writer);
        }
        uint idwar = ((db_nation_character_summon)obj).idwar;
        if (idwar != 0U)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(idwar, writer);
        }
        // The 64-bit id uses WriteUInt64, so values beyond the uint range are written without
        // truncation.
        ulong iduser = ((db_nation_character_summon)obj).iduser;
        if (iduser != 0UL)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteUInt64(iduser, writer);
        }
        // idsummon is a uint and is written like the other ids, only when non-zero.
        uint idsummon = ((db_nation_character_summon)obj).idsummon;
        if (idsummon != 0U)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(idsummon, writer);
        }
        // Unknown fields stored on the object are written after field 4, so they pass through
        // unchanged.
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
}
