/*
 * Serializes three server-to-client protobuf messages by hand against protobuf-net's reader and
 * writer: a reader for the campaign-enter message, a writer and a reader for the battle-end
 * message, and a writer for the campaign-battle message. Each reader loops over field headers and
 * creates its target object on the first field it sees. It then dispatches on the field number,
 * hands nested messages to the matching Read overload of this partial class between StartSubItem
 * and EndSubItem, and keeps unknown fields as extension data. Each writer rejects subclasses,
 * emits fields in ascending field-number order, skips most fields that hold their default value,
 * and ends by appending stored extension data. The campaign-battle writer nests a complete
 * battle-end message through the battle-end writer, and warning 1591 (missing XML documentation)
 * is switched off for the file.
 */
#pragma warning disable 1591

using System;


public sealed partial class PBSerializer3 : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Reads one campaign-enter message from the reader's current position and returns it; obj may
    /// be null or an existing instance whose fields are overwritten or merged. Field 1 is a scalar,
    /// fields 2 and 4 are repeated sub-messages, field 3 is a single sub-message, and any other
    /// field number goes to extension data. The result is never null, because the final check
    /// creates an empty instance when no field was read.
    /// </summary>
    private static game.net.data.StoC.SCCampaignEnter_0x401 Read(game.net.data.StoC.SCCampaignEnter_0x401 obj, ProtoBuf.ProtoReader reader) {
        int header;
        // ReadFieldHeader yields the next field number, or a non-positive value once the current
        // message or sub-item is exhausted, which ends the loop.
        for (; (header = reader.ReadFieldHeader()) > 0;) {
            switch (header) {
                case 1:
                    // Creation is deferred to the first field so that a caller-supplied instance
                    // is reused rather than replaced; NoteObject registers a new instance with the
                    // reader as soon as it exists, and every case below repeats this step.
                    if (((object)obj) == null) {
                        obj = new game.net.data.StoC.SCCampaignEnter_0x401();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    // Field 1 is a varint; a later occurrence of the same field overwrites the
                    // earlier value, as protobuf expects for scalars.
                    obj.idcampaign = reader.ReadUInt32();
                    break;
                case 2:
                    if (((object)obj) == null) {
                        obj = new game.net.data.StoC.SCCampaignEnter_0x401();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    System.Collections.Generic.List<game.net.data.StoC.Campaign> campaigns = obj.campaigns;
                    if (campaigns == null) {
                        campaigns = new System.Collections.Generic.List<game.net.data.StoC.Campaign>();
                    }
                    // The field number is captured so the do/while below keeps consuming elements
                    // only while the very next header repeats it.
                    int fieldNumber = reader.FieldNumber;
                    // TryReadFieldHeader consumes the next header only if it carries the same
                    // field number and otherwise leaves it for the outer loop; for headers 2, 2,
                    // 3, 2 this loop reads two campaigns, then field 3 is handled, then this case
                    // runs again for the last campaign.
                    do {
                        ProtoBuf.SubItemToken st;
                        System.Collections.Generic.List<game.net.data.StoC.Campaign> list = campaigns;
                        // Each element is a length-delimited sub-message: StartSubItem bounds the
                        // reader to that length, the Campaign reader starts from null so every
                        // element is a fresh object, and EndSubItem closes the bound and restores
                        // the outer limit.
                        st = ProtoBuf.ProtoReader.StartSubItem(reader);
                        game.net.data.StoC.Campaign item = PBSerializer3.Read((game.net.data.StoC.Campaign)null, reader);
                        ProtoBuf.ProtoReader.EndSubItem(st, reader);
                        list.Add(item);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                case 3:
                    if (((object)obj) == null) {
                        obj = new game.net.data.StoC.SCCampaignEnter_0x401();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    // Field 3 merges: the existing campaign is passed to the Campaign reader so
                    // that fields arriving in several chunks accumulate in one object, and the
                    // property is assigned only when that reader returns an instance.
                    game.net.data.StoC.SCCampaignEnter_0x401 SCCampaignEnter_0x401 = obj;
                    game.net.data.StoC.Campaign campaign = obj.campaign;
                    ProtoBuf.SubItemToken sToken;
                    sToken = ProtoBuf.ProtoReader.StartSubItem(reader);
                    game.net.data.StoC.Campaign value = PBSerializer3.Read(campaign, reader);
                    ProtoBuf.ProtoReader.EndSubItem(sToken, reader);
                    if (((object)value) != null) {
                        SCCampaignEnter_0x401.campaign = value;
                    }
                    break;
                case 4:
                    if (((object)obj) == null) {
                        obj = new game.net.data.StoC.SCCampaignEnter_0x401();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    System.Collections.Generic.List<game.net.data.StoC.db_character_talent_army> nextarmys = obj.nextarmys;
                    if (nextarmys == null) {
                        nextarmys = new System.Collections.Generic.List<game.net.data.StoC.db_character_talent_army>();
                    }
                    // Same repeated sub-message pattern as field 2, here for talent-army entries
                    // under field 4.
                    int fieldNumber1 = reader.FieldNumber;
                    do {
                        ProtoBuf.SubItemToken st;
                        System.Collections.Generic.List<game.net.data.StoC.db_character_talent_army> list;
                        list = nextarmys;
                        st = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Each talent-army element is read starting from null, so no instance is
                        // shared between list entries.
                        game.net.data.StoC.db_character_talent_army item = PBSerializer3.Read((game.net.data.StoC.db_character_talent_army)null, reader);
                        ProtoBuf.ProtoReader.EndSubItem(st, reader);
                        list.Add(item);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber1));
                    break;
                default:
                    // Unknown field numbers are not an error: AppendExtensionData stores the raw
                    // field on the object so that a later write can emit it again.
                    if (((object)obj) == null) {
                        obj = new game.net.data.StoC.SCCampaignEnter_0x401();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        // Reached with a null obj only when no field was read and no instance was passed in, so an
        // empty message still yields an empty object.
        if (((object)obj) == null) {
            obj = new game.net.data.StoC.SCCampaignEnter_0x401();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }
    
    /// <summary>
    /// Writes the fields of a battle-end message into the writer's current message; the
    /// campaign-battle writer calls it for field 15 after opening the sub-item. obj must not be
    /// null, because GetType is called on it immediately.
    /// </summary>
    private static void Write(game.net.data.StoC.SCBattleEnd_0x408 obj, ProtoBuf.ProtoWriter writer) {
        // Only the exact type is accepted; a derived instance is refused through
        // ThrowUnexpectedSubtype rather than being written as its base type.
        if ((((object)obj).GetType() != typeof(game.net.data.StoC.SCBattleEnd_0x408))) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCBattleEnd_0x408), ((object)obj).GetType());
        }
        // Field 1 is written unconditionally, so a zero result still appears on the wire as 0x08
        // 0x00; every other scalar in this writer is omitted when it equals zero or false.
        uint result = obj.result;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(result, writer);
        uint type = obj.type;
        if ((type != 0)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(type, writer);
        }
        // idfriend is a 64-bit value and goes out through WriteUInt64; a value above uint.MaxValue
        // takes up to ten varint bytes.
        ulong idfriend = obj.idfriend;
        if ((idfriend != 0)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt64(idfriend, writer);
        }
        uint idcampaign = obj.idcampaign;
        if ((idcampaign != 0)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(idcampaign, writer);
        }
        uint idtroop = obj.idtroop;
        if ((idtroop != 0)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(idtroop, writer);
        }
        bool iswin = obj.iswin;
        // Booleans are written only when true, so a false value costs no bytes and a reader that
        // starts from a new instance sees its default.
        if (iswin) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteBoolean(iswin, writer);
        }
        uint exp_get = obj.exp_get;
        if ((exp_get != 0)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(exp_get, writer);
        }
        uint level = obj.level;
        if ((level != 0)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(level, writer);
        }
        uint experience = obj.experience;
        if ((experience != 0)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(experience, writer);
        }
        // A sub-message is framed by writing the field header with the length-delimited wire type
        // first, then StartSubItem and EndSubItem around the nested Write so that the writer can
        // supply its byte length; a null bonuses object leaves field 10 out entirely.
        game.net.data.StoC.Treasures bonuses = obj.bonuses;
        if (((object)bonuses) != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken st = ProtoBuf.ProtoWriter.StartSubItem(bonuses, writer);
            PBSerializer3.Write(bonuses, writer);
            ProtoBuf.ProtoWriter.EndSubItem(st, writer);
        }
        System.Collections.Generic.List<game.net.data.StoC.db_character_treasure> treasures = obj.treasures;
        // Null and empty lists are treated alike, and neither emits anything for field 11;
        // otherwise each treasure gets its own header and framed sub-message, in list order.
        if (((treasures != null) 
                    && (0 < treasures.Count))) {
            System.Collections.Generic.List<game.net.data.StoC.db_character_treasure> list;
            list = treasures;
            System.Collections.Generic.List<game.net.data.StoC.db_character_treasure>.Enumerator enumerator;
            // The using statement disposes the List enumerator, and that enumerator throws if the
            // list is modified while its elements are being written.
            using (enumerator = list.GetEnumerator()) {
                for (; enumerator.MoveNext(); ) {
                    game.net.data.StoC.db_character_treasure item = enumerator.Current;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.String, writer);
                    ProtoBuf.SubItemToken st = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                    PBSerializer3.Write(item, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(st, writer);
                }
            }
        }
        uint stamina_consume = obj.stamina_consume;
        if ((stamina_consume != 0)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(stamina_consume, writer);
        }
        // newgenid is written unpacked, with its own field-13 header before each value, so {5, 7}
        // becomes 0x68 0x05 0x68 0x07.
        System.Collections.Generic.List<uint> newgenid = obj.newgenid;
        if (((newgenid != null) 
                    && (0 < newgenid.Count))) {
            System.Collections.Generic.List<uint> list0;
            list0 = newgenid;
            System.Collections.Generic.List<uint>.Enumerator enumerator0;
            using (enumerator0 = list0.GetEnumerator()) {
                for (; enumerator0.MoveNext(); ) {
                    uint item = enumerator0.Current;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, writer);
                    ProtoBuf.ProtoWriter.WriteUInt32(item, writer);
                }
            }
        }
        uint next_monster_time = obj.next_monster_time;
        if ((next_monster_time != 0)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(next_monster_time, writer);
        }
        uint idmonster = obj.idmonster;
        if ((idmonster != 0)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(idmonster, writer);
        }
        bool kill_all = obj.kill_all;
        if (kill_all) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteBoolean(kill_all, writer);
        }
        // Field 17 is 64-bit like field 3, and the battle-end reader reads it back with
        // ReadUInt64.
        ulong idbattle_report = obj.idbattle_report;
        if ((idbattle_report != 0)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(17, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt64(idbattle_report, writer);
        }
        uint star_level = obj.star_level;
        if ((star_level != 0)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(18, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(star_level, writer);
        }
        // Field 19 nests a dummy-challenge status sub-message with the same framing as field 10,
        // and it is skipped when null.
        game.net.data.StoC.CharacterDummyChallenge dummy_challenge_status = obj.dummy_challenge_status;
        if (((object)dummy_challenge_status) != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(19, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken st = ProtoBuf.ProtoWriter.StartSubItem(dummy_challenge_status, writer);
            PBSerializer3.Write(dummy_challenge_status, writer);
            ProtoBuf.ProtoWriter.EndSubItem(st, writer);
        }
        bool dummy_challenge_level_finished = obj.dummy_challenge_level_finished;
        if (dummy_challenge_level_finished) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(20, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteBoolean(dummy_challenge_level_finished, writer);
        }
        // Field 21 repeats talent-army entries in the same way as field 11: one framed sub-message
        // per element, and nothing at all for a null or empty list.
        System.Collections.Generic.List<game.net.data.StoC.db_character_talent_army> nextarmys = obj.nextarmys;
        if (((nextarmys != null) 
                    && (0 < nextarmys.Count))) {
            System.Collections.Generic.List<game.net.data.StoC.db_character_talent_army> list1;
            list1 = nextarmys;
            System.Collections.Generic.List<game.net.data.StoC.db_character_talent_army>.Enumerator enumerator1;
            using (enumerator1 = list1.GetEnumerator()) {
                for (; enumerator1.MoveNext(); ) {
                    game.net.data.StoC.db_character_talent_army item = enumerator1.Current;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(21, ProtoBuf.WireType.String, writer);
                    ProtoBuf.SubItemToken st = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                    PBSerializer3.Write(item, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(st, writer);
                }
            }
        }
        // Unknown fields kept by the reader's AppendExtensionData are written back after all known
        // fields, so a message that is read and then written again keeps them.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    
    /// <summary>
    /// Reads a battle-end message and mirrors the writer field for field. Fields 1-9, 12, 14-18 and
    /// 20 are varint scalars, fields 10 and 19 are sub-messages merged into existing values, fields
    /// 11 and 21 are repeated sub-messages, and field 13 is a uint list that accepts both packed
    /// and unpacked encoding. Like the campaign-enter reader, it always returns an instance.
    /// </summary>
    private static game.net.data.StoC.SCBattleEnd_0x408 Read(game.net.data.StoC.SCBattleEnd_0x408 obj, ProtoBuf.ProtoReader reader) {
        int header;
        for (; (header = reader.ReadFieldHeader()) > 0;) {
            switch (header) {
                case 1:
                    if (((object)obj) == null) {
                        obj = new game.net.data.StoC.SCBattleEnd_0x408();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    // The writer always emits field 1, but a stream without it leaves the value
                    // that the instance already holds.
                    obj.result = reader.ReadUInt32();
                    break;
                case 2:
                    if (((object)obj) == null) {
                        obj = new game.net.data.StoC.SCBattleEnd_0x408();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    obj.type = reader.ReadUInt32();
                    break;
                case 3:
                    if (((object)obj) == null) {
                        obj = new game.net.data.StoC.SCBattleEnd_0x408();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    // Fields 3 and 17 are read as 64-bit values to match the writer's WriteUInt64.
                    obj.idfriend = reader.ReadUInt64();
                    break;
                case 4:
                    if (((object)obj) == null) {
                        obj = new game.net.data.StoC.SCBattleEnd_0x408();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    obj.idcampaign = reader.ReadUInt32();
                    break;
                case 5:
                    if (((object)obj) == null) {
                        obj = new game.net.data.StoC.SCBattleEnd_0x408();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    obj.idtroop = reader.ReadUInt32();
                    break;
                case 6:
                    if (((object)obj) == null) {
                        obj = new game.net.data.StoC.SCBattleEnd_0x408();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    // ReadBoolean decodes the varint, and because the writer emits field 6 only
                    // when true, its absence means false for a new instance.
                    obj.iswin = reader.ReadBoolean();
                    break;
                case 7:
                    if (((object)obj) == null) {
                        obj = new game.net.data.StoC.SCBattleEnd_0x408();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    obj.exp_get = reader.ReadUInt32();
                    break;
                case 8:
                    if (((object)obj) == null) {
                        obj = new game.net.data.StoC.SCBattleEnd_0x408();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    obj.level = reader.ReadUInt32();
                    break;
                case 9:
                    if (((object)obj) == null) {
                        obj = new game.net.data.StoC.SCBattleEnd_0x408();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    obj.experience = reader.ReadUInt32();
                    break;
                case 10:
                    if (((object)obj) == null) {
                        obj = new game.net.data.StoC.SCBattleEnd_0x408();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    // Field 10 follows the same merge rule as field 3 of the campaign-enter
                    // reader: existing bonuses receive the new fields, and a null result from the
                    // reader leaves the property unchanged.
                    game.net.data.StoC.SCBattleEnd_0x408 SCBattleEnd_0x408 = obj;
                    game.net.data.StoC.Treasures bonuses = obj.bonuses;
                    ProtoBuf.SubItemToken sToken;
                    sToken = ProtoBuf.ProtoReader.StartSubItem(reader);
                    game.net.data.StoC.Treasures value = PBSerializer3.Read(bonuses, reader);
                    ProtoBuf.ProtoReader.EndSubItem(sToken, reader);
                    if (((object)value) != null) {
                        SCBattleEnd_0x408.bonuses = value;
                    }
                    break;
                case 11:
                    if (((object)obj) == null) {
                        obj = new game.net.data.StoC.SCBattleEnd_0x408();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    System.Collections.Generic.List<game.net.data.StoC.db_character_treasure> treasures = obj.treasures;
                    if (treasures == null) {
                        treasures = new System.Collections.Generic.List<game.net.data.StoC.db_character_treasure>();
                    }
                    // Repeated treasures are consumed while the next header is also field 11; they
                    // are read in stream order, which is the writer's list order.
                    int fieldNumber = reader.FieldNumber;
                    do {
                        ProtoBuf.SubItemToken st;
                        System.Collections.Generic.List<game.net.data.StoC.db_character_treasure> list;
                        list = treasures;
                        st = ProtoBuf.ProtoReader.StartSubItem(reader);
                        game.net.data.StoC.db_character_treasure item = PBSerializer3.Read((game.net.data.StoC.db_character_treasure)null, reader);
                        ProtoBuf.ProtoReader.EndSubItem(st, reader);
                        list.Add(item);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                case 12:
                    if (((object)obj) == null) {
                        obj = new game.net.data.StoC.SCBattleEnd_0x408();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    obj.stamina_consume = reader.ReadUInt32();
                    break;
                case 13:
                    if (((object)obj) == null) {
                        obj = new game.net.data.StoC.SCBattleEnd_0x408();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    System.Collections.Generic.List<uint> newgenid = obj.newgenid;
                    if (newgenid == null) {
                        newgenid = new System.Collections.Generic.List<uint>();
                    }
                    // Both encodings of a repeated uint are accepted. A varint wire type means one
                    // value per header, which is what this file's writer produces. A
                    // length-delimited wire type means a packed block, read until HasSubValue
                    // reports the sub-item exhausted, so the packed bytes 0x6A 0x02 0x05 0x07 also
                    // yield {5, 7}.
                    if ((reader.WireType != ProtoBuf.WireType.String)) {
                        // fieldNumber is the local declared under case 11; all switch sections
                        // share one scope, and the variable is assigned here before use.
                        fieldNumber = reader.FieldNumber;
                        do {
                            newgenid.Add(reader.ReadUInt32());
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));
                    } else {
                        ProtoBuf.SubItemToken st = ProtoBuf.ProtoReader.StartSubItem(reader);
                        for (; ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader);) {
                            newgenid.Add(reader.ReadUInt32());
                        }
                        ProtoBuf.ProtoReader.EndSubItem(st, reader);
                    }
                    break;
                case 14:
                    if (((object)obj) == null) {
                        obj = new game.net.data.StoC.SCBattleEnd_0x408();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    obj.next_monster_time = reader.ReadUInt32();
                    break;
                case 15:
                    if (((object)obj) == null) {
                        obj = new game.net.data.StoC.SCBattleEnd_0x408();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    obj.idmonster = reader.ReadUInt32();
                    break;
                case 16:
                    if (((object)obj) == null) {
                        obj = new game.net.data.StoC.SCBattleEnd_0x408();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    obj.kill_all = reader.ReadBoolean();
                    break;
                case 17:
                    if (((object)obj) == null) {
                        obj = new game.net.data.StoC.SCBattleEnd_0x408();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    obj.idbattle_report = reader.ReadUInt64();
                    break;
                case 18:
                    if (((object)obj) == null) {
                        obj = new game.net.data.StoC.SCBattleEnd_0x408();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    obj.star_level = reader.ReadUInt32();
                    break;
                case 19:
                    if (((object)obj) == null) {
                        obj = new game.net.data.StoC.SCBattleEnd_0x408();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    // Field 19 merges into the existing dummy-challenge status in the same way
                    // that field 10 does for bonuses.
                    game.net.data.StoC.SCBattleEnd_0x408 SCBattleEnd_0x4081 = obj;
                    game.net.data.StoC.CharacterDummyChallenge dummy_challenge_status = obj.dummy_challenge_status;
                    ProtoBuf.SubItemToken sToken0;
                    sToken0 = ProtoBuf.ProtoReader.StartSubItem(reader);
                    game.net.data.StoC.CharacterDummyChallenge value0 = PBSerializer3.Read(dummy_challenge_status, reader);
                    ProtoBuf.ProtoReader.EndSubItem(sToken0, reader);
                    if (((object)value0) != null) {
                        SCBattleEnd_0x4081.dummy_challenge_status = value0;
                    }
                    break;
                case 20:
                    if (((object)obj) == null) {
                        obj = new game.net.data.StoC.SCBattleEnd_0x408();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    obj.dummy_challenge_level_finished = reader.ReadBoolean();
                    break;
                case 21:
                    if (((object)obj) == null) {
                        obj = new game.net.data.StoC.SCBattleEnd_0x408();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    System.Collections.Generic.List<game.net.data.StoC.db_character_talent_army> nextarmys = obj.nextarmys;
                    if (nextarmys == null) {
                        nextarmys = new System.Collections.Generic.List<game.net.data.StoC.db_character_talent_army>();
                    }
                    // Same repeated sub-message loop as field 11, here for the talent-army entries
                    // of field 21.
                    int fieldNumber0 = reader.FieldNumber;
                    do {
                        ProtoBuf.SubItemToken st;
                        System.Collections.Generic.List<game.net.data.StoC.db_character_talent_army> list0;
                        list0 = nextarmys;
                        st = ProtoBuf.ProtoReader.StartSubItem(reader);
                        game.net.data.StoC.db_character_talent_army item0 = PBSerializer3.Read((game.net.data.StoC.db_character_talent_army)null, reader);
                        ProtoBuf.ProtoReader.EndSubItem(st, reader);
                        list0.Add(item0);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber0));
                    break;
                default:
                    if (((object)obj) == null) {
                        obj = new game.net.data.StoC.SCBattleEnd_0x408();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        // This fallback gives an empty battle-end object for input with no fields, so callers
        // never receive null.
        if (((object)obj) == null) {
            obj = new game.net.data.StoC.SCBattleEnd_0x408();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }
    
    /// <summary>
    /// Writes a campaign-battle message. Fields 1 to 3 are always emitted, including a zero
    /// idcampaign or idtroop and a false iswin. Later scalars are skipped when zero, and objects or
    /// lists are skipped when null or empty.
    /// </summary>
    private static void Write(game.net.data.StoC.SCCampaignBattle_0x402 obj, ProtoBuf.ProtoWriter writer) {
        if ((((object)obj).GetType() != typeof(game.net.data.StoC.SCCampaignBattle_0x402))) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCCampaignBattle_0x402), ((object)obj).GetType());
        }
        uint idcampaign = obj.idcampaign;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(idcampaign, writer);
        uint idtroop = obj.idtroop;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(idtroop, writer);
        // iswin is written even when false, as 0x18 0x00, unlike the battle-end writer, which
        // writes its iswin only when true.
        bool iswin = obj.iswin;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteBoolean(iswin, writer);
        uint exp_get = obj.exp_get;
        if ((exp_get != 0)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(exp_get, writer);
        }
        uint level = obj.level;
        if ((level != 0)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(level, writer);
        }
        uint experience = obj.experience;
        if ((experience != 0)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(experience, writer);
        }
        // bonuses here is a list of individual Treasure entries, each written as its own framed
        // field-7 sub-message, whereas the battle-end message carries a single Treasures object
        // under field 10.
        System.Collections.Generic.List<game.net.data.StoC.Treasure> bonuses = obj.bonuses;
        if (((bonuses != null) 
                    && (0 < bonuses.Count))) {
            System.Collections.Generic.List<game.net.data.StoC.Treasure> list;
            list = bonuses;
            System.Collections.Generic.List<game.net.data.StoC.Treasure>.Enumerator enumerator;
            using (enumerator = list.GetEnumerator()) {
                for (; enumerator.MoveNext(); ) {
                    game.net.data.StoC.Treasure item = enumerator.Current;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, writer);
                    ProtoBuf.SubItemToken st = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                    PBSerializer3.Write(item, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(st, writer);
                }
            }
        }
        ulong idbattle_report = obj.idbattle_report;
        if ((idbattle_report != 0)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt64(idbattle_report, writer);
        }
        // The report bytes are written as one length-delimited field, and only null skips it, so
        // an empty array still produces header 0x4A and length 0x00.
        byte[] report = obj.report;
        if ((report != null)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteBytes(report, writer);
        }
        // Field 10 nests a cooldown sub-message, framed like every other object field and omitted
        // when null.
        game.net.data.StoC.db_character_cooldown cooldown = obj.cooldown;
        if (((object)cooldown) != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken st = ProtoBuf.ProtoWriter.StartSubItem(cooldown, writer);
            PBSerializer3.Write(cooldown, writer);
            ProtoBuf.ProtoWriter.EndSubItem(st, writer);
        }
        System.Collections.Generic.List<game.net.data.StoC.db_character_treasure> treasures = obj.treasures;
        if (((treasures != null) 
                    && (0 < treasures.Count))) {
            System.Collections.Generic.List<game.net.data.StoC.db_character_treasure> list0;
            list0 = treasures;
            System.Collections.Generic.List<game.net.data.StoC.db_character_treasure>.Enumerator enumerator0;
            using (enumerator0 = list0.GetEnumerator()) {
                for (; enumerator0.MoveNext(); ) {
                    game.net.data.StoC.db_character_treasure item = enumerator0.Current;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.String, writer);
                    ProtoBuf.SubItemToken st = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                    PBSerializer3.Write(item, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(st, writer);
                }
            }
        }
        uint stamina_consume = obj.stamina_consume;
        if ((stamina_consume != 0)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(stamina_consume, writer);
        }
        // result sits at field 13 here and is omitted when zero, whereas the battle-end writer
        // puts its result at field 1 unconditionally.
        uint result = obj.result;
        if ((result != 0)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(result, writer);
        }
        System.Collections.Generic.List<game.net.data.StoC.db_character_talent_army> nextarmys = obj.nextarmys;
        if (((nextarmys != null) 
                    && (0 < nextarmys.Count))) {
            System.Collections.Generic.List<game.net.data.StoC.db_character_talent_army> list1;
            list1 = nextarmys;
            System.Collections.Generic.List<game.net.data.StoC.db_character_talent_army>.Enumerator enumerator1;
            using (enumerator1 = list1.GetEnumerator()) {
                for (; enumerator1.MoveNext(); ) {
                    game.net.data.StoC.db_character_talent_army item = enumerator1.Current;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.String, writer);
                    ProtoBuf.SubItemToken st = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                    PBSerializer3.Write(item, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(st, writer);
                }
            }
        }
        // Field 15 embeds a complete battle-end message through the battle-end writer above, which
        // applies its own exact-type check and appends its own extension data inside this
        // sub-item.
        game.net.data.StoC.SCBattleEnd_0x408 battle_end = obj.battle_end;
        if (((object)battle_end) != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken st = ProtoBuf.ProtoWriter.StartSubItem(battle_end, writer);
            PBSerializer3.Write(battle_end, writer);
            ProtoBuf.ProtoWriter.EndSubItem(st, writer);
        }
        // The extension data of the campaign-battle object follows field 15, after every known
        // field.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
}
#pragma warning restore 1591
