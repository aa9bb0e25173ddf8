/*
 * Decodes one protobuf message from a protobuf-net ProtoReader into a
 * game.net.data.StoC.SCPlayerInfo_0x10. The Read method loops over field headers until the reader
 * reports 0 and switches on the field number. Scalars are stored directly, and repeated numbers
 * and flags are added to lists in either packed or unpacked form. Each nested message is handed to
 * another Read overload of this partial class, wrapped in a StartSubItem/EndSubItem pair. The
 * target object is created lazily on the first field, or at the end for an empty message, and is
 * registered with NoteObject. Every later field reuses that same object, and field numbers without
 * a case are kept through AppendExtensionData.
 */
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class PBSerializer3 : TypeModel
{
    /// <summary>
    /// Returns the message read from source, using obj as the starting instance when it is
    /// non-null. Fields present in the stream then overwrite its scalars and are added to its
    /// lists. A null obj is replaced by a new instance at the first field, or just before returning
    /// if no field arrives, so the returned value is never null. The caller must already have
    /// positioned source at this message's first field header, for example inside its own
    /// StartSubItem when the message is nested.
    /// </summary>
    private static game.net.data.StoC.SCPlayerInfo_0x10 Read(game.net.data.StoC.SCPlayerInfo_0x10 obj, ProtoBuf.ProtoReader source)
    {
        int num;
        // ReadFieldHeader consumes the next tag and returns its field number, or 0 when the input
        // or the enclosing sub-item is used up, which ends the loop. The wire type from the same
        // tag is left in source.WireType for the cases to inspect. Example: the single byte 8
        // decodes as field 1 with wire type 0, because 8 = 1 * 8 + 0.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            // Each case must consume exactly the value that belongs to the tag just read and then
            // continue to the next header. A case that reads too little or too much leaves the
            // reader misaligned for every field after it. Numbers with no case, such as 44, 45,
            // 60, 66, 67 or any value above 123, skip the switch and reach the extension path
            // below it.
            switch (num)
            {
                // Field 1, server_time, is an unsigned varint with tag byte 8. If field 1 appears
                // twice, the second assignment overwrites the first, so the last value in the
                // stream wins, as protobuf requires for singular scalars.
                case 1:
                    // The instance is built only once a field actually arrives, and every case
                    // starts with this same block. NoteObject records the new object with the
                    // reader, which protobuf-net uses for object reference tracking, before any of
                    // its members are filled; the cast afterwards only changes the static type.
                    if (obj == null)
                    {
                        object reference = new game.net.data.StoC.SCPlayerInfo_0x10();
                        ProtoBuf.ProtoReader.NoteObject(reference, source);
                        obj = (game.net.data.StoC.SCPlayerInfo_0x10) reference;
                    }
                    obj.server_time = source.ReadUInt32();
                    continue;
                // Field 2, time_zone, arrives as a varint under tag byte 16 and may be negative.
                case 2:
                    if (obj == null)
                    {
                        object reference = new game.net.data.StoC.SCPlayerInfo_0x10();
                        ProtoBuf.ProtoReader.NoteObject(reference, source);
                        obj = (game.net.data.StoC.SCPlayerInfo_0x10) reference;
                    }
                    game.net.data.StoC.SCPlayerInfo_0x10 obj2 = obj;
                    // The hint marks a Variant field as zigzag encoded, so the wire value 3
                    // decodes to -2, 4 to 2 and 1 to -1. Without the hint, a negative value would
                    // instead need a ten-byte two's-complement varint. If the tag carried a
                    // fixed-width wire type, the hint leaves it unchanged.
                    source.Hint(ProtoBuf.WireType.SignedVariant);
                    obj2.time_zone = source.ReadInt32();
                    continue;
                // Field 3 is a length-delimited nested db_character, tag byte 26. The current
                // obj.playerInfo, which may be null, is handed to the db_character reader as its
                // starting instance. A second field 3 in the same stream therefore starts from the
                // object produced by the first one.
                case 3:
                    if (obj == null)
                    {
                        object reference = new game.net.data.StoC.SCPlayerInfo_0x10();
                        ProtoBuf.ProtoReader.NoteObject(reference, source);
                        obj = (game.net.data.StoC.SCPlayerInfo_0x10) reference;
                    }
                    game.net.data.StoC.SCPlayerInfo_0x10 obj3 = obj;
                    game.net.data.StoC.db_character playerInfo = obj.playerInfo;
                    // StartSubItem reads the length prefix and limits the reader to that many
                    // bytes, so the nested Read stops at the end of the sub-message instead of
                    // running into this message's next fields. EndSubItem, given the same token,
                    // returns the reader to the enclosing message's bounds. The two calls must
                    // stay paired and in this order around the nested Read.
                    ProtoBuf.SubItemToken token0 = ProtoBuf.ProtoReader.StartSubItem(source);
                    game.net.data.StoC.db_character value0 = PBSerializer3.Read(playerInfo, source);
                    ProtoBuf.ProtoReader.EndSubItem(token0, source);
                    // Only a non-null result replaces the field. If the nested reader yields null,
                    // the previous playerInfo stays in place, and in both cases the loop moves on
                    // to the next header.
                    if (value0 != null)
                    {
                        obj3.playerInfo = value0;
                        continue;
                    }
                    continue;
                // Field 4, uis, is a repeated uint accepted in both encodings. The packed form
                // arrives with wire type String, tag byte 34, and one length prefix: a payload of
                // 01 02 96 01 appends 1, 2 and 150, since 150 needs the two bytes 0x96 0x01. The
                // unpacked form uses tag byte 32 for each value.
                case 4:
                    if (obj == null)
                    {
                        object reference = new game.net.data.StoC.SCPlayerInfo_0x10();
                        ProtoBuf.ProtoReader.NoteObject(reference, source);
                        obj = (game.net.data.StoC.SCPlayerInfo_0x10) reference;
                    }
                    List<uint> uis = obj.uis;
                    if (uis == null)
                        uis = new List<uint>();
                    // Packed branch: HasSubValue stays true while bytes remain inside the
                    // length-delimited block and prepares the reader to decode one Variant, so the
                    // loop reads exactly as many varints as the length holds. A block of length 0
                    // adds nothing, and the continue skips the unpacked path below.
                    if (source.WireType == ProtoBuf.WireType.String)
                    {
                        SubItemToken packedToken = ProtoReader.StartSubItem(source);
                        while (ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                            uis.Add(source.ReadUInt32());
                        ProtoReader.EndSubItem(packedToken, source);
                        continue;
                    }
                    // Unpacked branch: the first element's header is already consumed, so the
                    // do-while reads one value before looking for more. TryReadFieldHeader(field)
                    // consumes the next tag only when it carries this same field number; otherwise
                    // it leaves the tag for the outer ReadFieldHeader.
                    int field = source.FieldNumber;
                    do
                    {
                        // Three adjacent field-4 tags are handled in one pass through this loop. A
                        // later field 4 that is not adjacent comes back through the switch and
                        // appends after them.
                        uis.Add(source.ReadUInt32());
                    }
                    while (source.TryReadFieldHeader(field));
                    continue;
                // Field 5, campaigns, is a repeated nested Campaign. Messages are always
                // length-delimited, so there is no packed branch, and each element comes under its
                // own tag byte 42.
                case 5:
                    if (obj == null)
                    {
                        object reference = new game.net.data.StoC.SCPlayerInfo_0x10();
                        ProtoBuf.ProtoReader.NoteObject(reference, source);
                        obj = (game.net.data.StoC.SCPlayerInfo_0x10) reference;
                    }
                    List<game.net.data.StoC.Campaign> campaigns = obj.campaigns;
                    if (campaigns == null)
                        campaigns = new List<game.net.data.StoC.Campaign>();
                    int field1 = source.FieldNumber;
                    do
                    {
                        List<game.net.data.StoC.Campaign> obj4 = campaigns;
                        // Each element gets its own StartSubItem/EndSubItem pair. The Campaign
                        // reader is given null as its starting instance, so no earlier element is
                        // reused as the target. The result is appended, so a list index follows
                        // arrival order.
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        game.net.data.StoC.Campaign value = Read((game.net.data.StoC.Campaign)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        obj4.Add(value);
                    }
                    while (source.TryReadFieldHeader(field1));
                    continue;
                // Field 6, generals, holds GeneralData elements under tag byte 50 and uses the
                // same per-element sub-item and adjacency loop as field 5.
                case 6:
                    if (obj == null)
                    {
                        object reference = new game.net.data.StoC.SCPlayerInfo_0x10();
                        ProtoBuf.ProtoReader.NoteObject(reference, source);
                        obj = (game.net.data.StoC.SCPlayerInfo_0x10) reference;
                    }
                    List<game.net.data.StoC.GeneralData> generals = obj.generals;
                    if (generals == null)
                        generals = new List<game.net.data.StoC.GeneralData>();
                    int field2 = source.FieldNumber;
                    do
                    {
                        List<game.net.data.StoC.GeneralData> obj4 = generals;
                        // Passing null means each GeneralData starts from nothing. The values from
                        // one element never carry into the next, even when the two arrive back to
                        // back.
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        game.net.data.StoC.GeneralData value = Read((game.net.data.StoC.GeneralData)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        obj4.Add(value);
                    }
                    while (source.TryReadFieldHeader(field2));
                    continue;
                // Field 7, formations, is a repeated FormMap, tag byte 58. Its elements are kept
                // in arrival order, so a position in the list is the order the sender wrote them.
                case 7:
                    if (obj == null)
                    {
                        object reference = new game.net.data.StoC.SCPlayerInfo_0x10();
                        ProtoBuf.ProtoReader.NoteObject(reference, source);
                        obj = (game.net.data.StoC.SCPlayerInfo_0x10) reference;
                    }
                    List<game.net.data.StoC.FormMap> formations = obj.formations;
                    if (formations == null)
                        formations = new List<game.net.data.StoC.FormMap>();
                    int field3 = source.FieldNumber;
                    do
                    {
                        List<game.net.data.StoC.FormMap> obj4 = formations;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        game.net.data.StoC.FormMap value = Read((game.net.data.StoC.FormMap)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        obj4.Add(value);
                    }
                    while (source.TryReadFieldHeader(field3));
                    continue;
                // Field 8, cur_form, is a single uint, tag byte 64. On the wire it is independent
                // of field 7 and may arrive before or after the formations; nothing in this method
                // relates the two.
                case 8:
                    if (obj == null)
                    {
                        object reference = new game.net.data.StoC.SCPlayerInfo_0x10();
                        ProtoBuf.ProtoReader.NoteObject(reference, source);
                        obj = (game.net.data.StoC.SCPlayerInfo_0x10) reference;
                    }
                    obj.cur_form = source.ReadUInt32();
                    continue;
                // Field 9, generalsout, uses SCGeneralOutSquad, a type nested inside
                // SCPlayerInfo_0x10 itself, with tag byte 74. Its elements go through the
                // SCGeneralOutSquad overload of Read.
                case 9:
                    if (obj == null)
                    {
                        object reference = new game.net.data.StoC.SCPlayerInfo_0x10();
                        ProtoBuf.ProtoReader.NoteObject(reference, source);
                        obj = (game.net.data.StoC.SCPlayerInfo_0x10) reference;
                    }
                    List<game.net.data.StoC.SCPlayerInfo_0x10.SCGeneralOutSquad> generalsout = obj.generalsout;
                    if (generalsout == null)
                        generalsout = new List<game.net.data.StoC.SCPlayerInfo_0x10.SCGeneralOutSquad>();
                    int field4 = source.FieldNumber;
                    do
                    {
                        List<game.net.data.StoC.SCPlayerInfo_0x10.SCGeneralOutSquad> obj4 = generalsout;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        game.net.data.StoC.SCPlayerInfo_0x10.SCGeneralOutSquad value = Read((game.net.data.StoC.SCPlayerInfo_0x10.SCGeneralOutSquad)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        obj4.Add(value);
                    }
                    while (source.TryReadFieldHeader(field4));
                    continue;
                // Field 10, scenarios, is a repeated uint in either form: packed under tag byte 82
                // (10 * 8 + 2), or one tag byte 80 per value when unpacked.
                case 10:
                    if (obj == null)
                    {
                        object reference = new game.net.data.StoC.SCPlayerInfo_0x10();
                        ProtoBuf.ProtoReader.NoteObject(reference, source);
                        obj = (game.net.data.StoC.SCPlayerInfo_0x10) reference;
                    }
                    List<uint> scenarios = obj.scenarios;
                    if (scenarios == null)
                        scenarios = new List<uint>();
                    // The wire type of the tag just read, not any schema setting, picks the
                    // branch. The same field may therefore arrive packed once and unpacked later,
                    // and both parts append to the list read from obj.scenarios.
                    if (source.WireType == ProtoBuf.WireType.String)
                    {
                        SubItemToken packedToken = ProtoReader.StartSubItem(source);
                        while (ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                            scenarios.Add(source.ReadUInt32());
                        ProtoReader.EndSubItem(packedToken, source);
                        continue;
                    }
                    int field5 = source.FieldNumber;
                    do
                    {
                        scenarios.Add(source.ReadUInt32());
                    }
                    while (source.TryReadFieldHeader(field5));
                    continue;
                // Field 11, campaign_auto, is a single CampaignAuto message, tag byte 90. The
                // existing value is passed into its reader, and a null result leaves the old one
                // untouched.
                case 11:
                    if (obj == null)
                    {
                        object reference = new game.net.data.StoC.SCPlayerInfo_0x10();
                        ProtoBuf.ProtoReader.NoteObject(reference, source);
                        obj = (game.net.data.StoC.SCPlayerInfo_0x10) reference;
                    }
                    game.net.data.StoC.SCPlayerInfo_0x10 obj5 = obj;
                    game.net.data.StoC.CampaignAuto campaignAuto = obj.campaign_auto;
                    ProtoBuf.SubItemToken token1 = ProtoBuf.ProtoReader.StartSubItem(source);
                    game.net.data.StoC.CampaignAuto value1 = Read(campaignAuto, source);
                    ProtoBuf.ProtoReader.EndSubItem(token1, source);
                    if (value1 != null)
                    {
                        obj5.campaign_auto = value1;
                        continue;
                    }
                    continue;
                // Field 12, quests, is a repeated db_character_quest with tag byte 98. Each quest
                // is decoded inside its own length limit, so a malformed quest cannot consume the
                // bytes of the one after it without EndSubItem noticing.
                case 12:
                    if (obj == null)
                    {
                        object reference = new game.net.data.StoC.SCPlayerInfo_0x10();
                        ProtoBuf.ProtoReader.NoteObject(reference, source);
                        obj = (game.net.data.StoC.SCPlayerInfo_0x10) reference;
                    }
                    List<game.net.data.StoC.db_character_quest> quests = obj.quests;
                    if (quests == null)
                        quests = new List<game.net.data.StoC.db_character_quest>();
                    int field6 = source.FieldNumber;
                    do
                    {
                        List<game.net.data.StoC.db_character_quest> obj4 = quests;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        game.net.data.StoC.db_character_quest value = Read((game.net.data.StoC.db_character_quest)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        obj4.Add(value);
                    }
                    while (source.TryReadFieldHeader(field6));
                    continue;
                // Field 13, equipments, is a repeated db_character_equipment, tag byte 106.
                // Element count equals the number of field-13 tags in the stream, including any
                // that are not adjacent.
                case 13:
                    if (obj == null)
                    {
                        object reference = new game.net.data.StoC.SCPlayerInfo_0x10();
                        ProtoBuf.ProtoReader.NoteObject(reference, source);
                        obj = (game.net.data.StoC.SCPlayerInfo_0x10) reference;
                    }
                    List<game.net.data.StoC.db_character_equipment> equipments = obj.equipments;
                    if (equipments == null)
                        equipments = new List<game.net.data.StoC.db_character_equipment>();
                    int field7 = source.FieldNumber;
                    do
                    {
                        List<game.net.data.StoC.db_character_equipment> obj4 = equipments;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        game.net.data.StoC.db_character_equipment value = Read((game.net.data.StoC.db_character_equipment)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        obj4.Add(value);
                    }
                    while (source.TryReadFieldHeader(field7));
                    continue;
                // Field 14, cooldowns, is a repeated db_character_cooldown, tag byte 114. Field 43
                // uses the same element type but feeds a separate list; only the field number
                // decides which list an entry joins.
                case 14:
                    if (obj == null)
                    {
                        object reference = new game.net.data.StoC.SCPlayerInfo_0x10();
                        ProtoBuf.ProtoReader.NoteObject(reference, source);
                        obj = (game.net.data.StoC.SCPlayerInfo_0x10) reference;
                    }
                    List<game.net.data.StoC.db_character_cooldown> cooldowns = obj.cooldowns;
                    if (cooldowns == null)
                        cooldowns = new List<game.net.data.StoC.db_character_cooldown>();
                    int field8 = source.FieldNumber;
                    do
                    {
                        List<game.net.data.StoC.db_character_cooldown> obj4 = cooldowns;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        game.net.data.StoC.db_character_cooldown value = Read((game.net.data.StoC.db_character_cooldown)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        obj4.Add(value);
                    }
                    while (source.TryReadFieldHeader(field8));
                    continue;
                // Field 15, acts, is a repeated db_character_activity with tag byte 122. This is
                // the largest tag that still fits in one byte for a length-delimited field, since
                // field 16 needs 130.
                case 15:
                    if (obj == null)
                    {
                        object reference = new game.net.data.StoC.SCPlayerInfo_0x10();
                        ProtoBuf.ProtoReader.NoteObject(reference, source);
                        obj = (game.net.data.StoC.SCPlayerInfo_0x10) reference;
                    }
                    List<game.net.data.StoC.db_character_activity> acts = obj.acts;
                    if (acts == null)
                        acts = new List<game.net.data.StoC.db_character_activity>();
                    int field9 = source.FieldNumber;
                    do
                    {
                        List<game.net.data.StoC.db_character_activity> obj4 = acts;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        game.net.data.StoC.db_character_activity value = Read((game.net.data.StoC.db_character_activity)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        obj4.Add(value);
                    }
                    while (source.TryReadFieldHeader(field9));
                    continue;
                // Field 16, materials, tag 16 * 8 + 2 = 130, is the first tag here that needs two
                // bytes: 0x82 then 0x01. ReadFieldHeader decodes that varint the same way as the
                // one-byte tags.
                case 16:
                    if (obj == null)
                    {
                        object reference = new game.net.data.StoC.SCPlayerInfo_0x10();
                        ProtoBuf.ProtoReader.NoteObject(reference, source);
                        obj = (game.net.data.StoC.SCPlayerInfo_0x10) reference;
                    }
                    List<game.net.data.StoC.db_character_material> materials = obj.materials;
                    if (materials == null)
                        materials = new List<game.net.data.StoC.db_character_material>();
                    int field10 = source.FieldNumber;
                    do
                    {
                        List<game.net.data.StoC.db_character_material> obj4 = materials;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        game.net.data.StoC.db_character_material value = Read((game.net.data.StoC.db_character_material)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        obj4.Add(value);
                    }
                    while (source.TryReadFieldHeader(field10));
                    continue;
                // Field 17, guild, is a single SCGuildInfo message, tag 138. Its existing value is
                // handed to the SCGuildInfo reader, and only a non-null result is written back to
                // obj.guild.
                case 17:
                    if (obj == null)
                    {
                        object reference = new game.net.data.StoC.SCPlayerInfo_0x10();
                        ProtoBuf.ProtoReader.NoteObject(reference, source);
                        obj = (game.net.data.StoC.SCPlayerInfo_0x10) reference;
                    }
                    game.net.data.StoC.SCPlayerInfo_0x10 obj6 = obj;
                    game.net.data.StoC.SCGuildInfo guild = obj.guild;
                    ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoReader.StartSubItem(source);
                    game.net.data.StoC.SCGuildInfo value2 = Read(guild, source);
                    ProtoBuf.ProtoReader.EndSubItem(token2, source);
                    if (value2 != null)
                    {
                        obj6.guild = value2;
                        continue;
                    }
                    continue;
                // Field 18, apply_list, is a repeated db_recruit_list under tag 146. Its entries
                // follow the per-element StartSubItem, Read and EndSubItem sequence shown for
                // field 5.
                case 18:
                    if (obj == null)
                    {
                        object reference = new game.net.data.StoC.SCPlayerInfo_0x10();
                        ProtoBuf.ProtoReader.NoteObject(reference, source);
                        obj = (game.net.data.StoC.SCPlayerInfo_0x10) reference;
                    }
                    List<game.net.data.StoC.db_recruit_list> apply_list = obj.apply_list;
                    if (apply_list == null)
                        apply_list = new List<game.net.data.StoC.db_recruit_list>();
                    int field11 = source.FieldNumber;
                    do
                    {
                        List<game.net.data.StoC.db_recruit_list> obj4 = apply_list;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        game.net.data.StoC.db_recruit_list value = Read((game.net.data.StoC.db_recruit_list)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        obj4.Add(value);
                    }
                    while (source.TryReadFieldHeader(field11));
                    continue;
                // Field 19, consume_tips, is a repeated uint: packed under tag 154 or unpacked
                // under tag 152. With unpacked input, each value needs its own two-byte tag plus
                // its varint.
                case 19:
                    if (obj == null)
                    {
                        object reference = new game.net.data.StoC.SCPlayerInfo_0x10();
                        ProtoBuf.ProtoReader.NoteObject(reference, source);
                        obj = (game.net.data.StoC.SCPlayerInfo_0x10) reference;
                    }
                    List<uint> consume_tips = obj.consume_tips;
                    if (consume_tips == null)
                        consume_tips = new List<uint>();
                    // Example of packed input: tag 154, length 2, bytes 05 06 adds 5 and 6, and
                    // the reader then sits right after the block for the next header.
                    if (source.WireType == ProtoBuf.WireType.String)
                    {
                        SubItemToken packedToken = ProtoReader.StartSubItem(source);
                        while (ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                            consume_tips.Add(source.ReadUInt32());
                        ProtoReader.EndSubItem(packedToken, source);
                        continue;
                    }
                    int field12 = source.FieldNumber;
                    do
                    {
                        consume_tips.Add(source.ReadUInt32());
                    }
                    while (source.TryReadFieldHeader(field12));
                    continue;
                // Field 20, skills, is a repeated db_character_skill, tag 162. Entries append to
                // the list taken from obj.skills, so input across several non-adjacent runs of
                // field 20 joins into one sequence.
                case 20:
                    if (obj == null)
                    {
                        object reference = new game.net.data.StoC.SCPlayerInfo_0x10();
                        ProtoBuf.ProtoReader.NoteObject(reference, source);
                        obj = (game.net.data.StoC.SCPlayerInfo_0x10) reference;
                    }
                    List<game.net.data.StoC.db_character_skill> skills = obj.skills;
                    if (skills == null)
                        skills = new List<game.net.data.StoC.db_character_skill>();
                    int field13 = source.FieldNumber;
                    do
                    {
                        List<game.net.data.StoC.db_character_skill> obj4 = skills;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        game.net.data.StoC.db_character_skill value = Read((game.net.data.StoC.db_character_skill)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        obj4.Add(value);
                    }
                    while (source.TryReadFieldHeader(field13));
                    continue;
                // Field 21, armys, is a repeated db_character_armytype under tag 170. Each element
                // is bounded by its own length prefix.
                case 21:
                    if (obj == null)
                    {
                        object reference = new game.net.data.StoC.SCPlayerInfo_0x10();
                        ProtoBuf.ProtoReader.NoteObject(reference, source);
                        obj = (game.net.data.StoC.SCPlayerInfo_0x10) reference;
                    }
                    List<game.net.data.StoC.db_character_armytype> armys = obj.armys;
                    if (armys == null)
                        armys = new List<game.net.data.StoC.db_character_armytype>();
                    int field14 = source.FieldNumber;
                    do
                    {
                        List<game.net.data.StoC.db_character_armytype> obj4 = armys;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        game.net.data.StoC.db_character_armytype value = Read((game.net.data.StoC.db_character_armytype)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        obj4.Add(value);
                    }
                    while (source.TryReadFieldHeader(field14));
                    continue;
                // Field 22, gather_soul, is a single db_character_gather_soul, tag 178. As with
                // the other single nested fields, the old value is the starting point and null
                // results are ignored.
                case 22:
                    if (obj == null)
                    {
                        object reference = new game.net.data.StoC.SCPlayerInfo_0x10();
                        ProtoBuf.ProtoReader.NoteObject(reference, source);
                        obj = (game.net.data.StoC.SCPlayerInfo_0x10) reference;
                    }
                    game.net.data.StoC.SCPlayerInfo_0x10 obj7 = obj;
                    game.net.data.StoC.db_character_gather_soul gatherSoul = obj.gather_soul;
                    ProtoBuf.SubItemToken token3 = ProtoBuf.ProtoReader.StartSubItem(source);
                    game.net.data.StoC.db_character_gather_soul value3 = Read(gatherSoul, source);
                    ProtoBuf.ProtoReader.EndSubItem(token3, source);
                    if (value3 != null)
                    {
                        obj7.gather_soul = value3;
                        continue;
                    }
                    continue;
                // Field 23, charpatrol, is a single CharPatrol message, tag 186. Its bytes are
                // fenced by StartSubItem so the CharPatrol reader sees a zero field number at the
                // end of its own data.
                case 23:
                    if (obj == null)
                    {
                        object reference = new game.net.data.StoC.SCPlayerInfo_0x10();
                        ProtoBuf.ProtoReader.NoteObject(reference, source);
                        obj = (game.net.data.StoC.SCPlayerInfo_0x10) reference;
                    }
                    game.net.data.StoC.SCPlayerInfo_0x10 obj8 = obj;
                    game.net.data.StoC.CharPatrol charpatrol = obj.charpatrol;
                    ProtoBuf.SubItemToken token4 = ProtoBuf.ProtoReader.StartSubItem(source);
                    game.net.data.StoC.CharPatrol value4 = Read(charpatrol, source);
                    ProtoBuf.ProtoReader.EndSubItem(token4, source);
                    if (value4 != null)
                    {
                        obj8.charpatrol = value4;
                        continue;
                    }
                    continue;
                // Field 24, city, is a single City message under tag 194. A stream carrying two
                // field-24 entries hands the City from the first to the reader for the second.
                case 24:
                    if (obj == null)
                    {
                        object reference = new game.net.data.StoC.SCPlayerInfo_0x10();
                        ProtoBuf.ProtoReader.NoteObject(reference, source);
                        obj = (game.net.data.StoC.SCPlayerInfo_0x10) reference;
                    }
                    game.net.data.StoC.SCPlayerInfo_0x10 obj9 = obj;
                    game.net.data.StoC.City city = obj.city;
                    ProtoBuf.SubItemToken token5 = ProtoBuf.ProtoReader.StartSubItem(source);
                    game.net.data.StoC.City value5 = Read(city, source);
                    ProtoBuf.ProtoReader.EndSubItem(token5, source);
                    if (value5 != null)
                    {
                        obj9.city = value5;
                        continue;
                    }
                    continue;
                // Field 25, exchange, is a single Exchange message, tag 202. The returned value
                // replaces obj.exchange only when it is non-null.
                case 25:
                    if (obj == null)
                    {
                        object reference = new game.net.data.StoC.SCPlayerInfo_0x10();
                        ProtoBuf.ProtoReader.NoteObject(reference, source);
                        obj = (game.net.data.StoC.SCPlayerInfo_0x10) reference;
                    }
                    game.net.data.StoC.SCPlayerInfo_0x10 obj10 = obj;
                    game.net.data.StoC.Exchange exchange = obj.exchange;
                    ProtoBuf.SubItemToken token6 = ProtoBuf.ProtoReader.StartSubItem(source);
                    game.net.data.StoC.Exchange value6 = Read(exchange, source);
                    ProtoBuf.ProtoReader.EndSubItem(token6, source);
                    if (value6 != null)
                    {
                        obj10.exchange = value6;
                        continue;
                    }
                    continue;
                // Field 26, newbie, is a single db_character_newbie, tag 210. It is kept apart
                // from field 42, newbiequests, which is a list of another type.
                case 26:
                    if (obj == null)
                    {
                        object reference = new game.net.data.StoC.SCPlayerInfo_0x10();
                        ProtoBuf.ProtoReader.NoteObject(reference, source);
                        obj = (game.net.data.StoC.SCPlayerInfo_0x10) reference;
                    }
                    game.net.data.StoC.SCPlayerInfo_0x10 obj11 = obj;
                    game.net.data.StoC.db_character_newbie newbie = obj.newbie;
                    ProtoBuf.SubItemToken token7 = ProtoBuf.ProtoReader.StartSubItem(source);
                    game.net.data.StoC.db_character_newbie value7 = Read(newbie, source);
                    ProtoBuf.ProtoReader.EndSubItem(token7, source);
                    if (value7 != null)
                    {
                        obj11.newbie = value7;
                        continue;
                    }
                    continue;
                // Field 27, arena, is a single Arena message under tag 218. Its bytes are
                // length-bounded like every nested field in this method.
                case 27:
                    if (obj == null)
                    {
                        object reference = new game.net.data.StoC.SCPlayerInfo_0x10();
                        ProtoBuf.ProtoReader.NoteObject(reference, source);
                        obj = (game.net.data.StoC.SCPlayerInfo_0x10) reference;
                    }
                    game.net.data.StoC.SCPlayerInfo_0x10 obj12 = obj;
                    game.net.data.StoC.Arena arena = obj.arena;
                    ProtoBuf.SubItemToken token8 = ProtoBuf.ProtoReader.StartSubItem(source);
                    game.net.data.StoC.Arena value8 = Read(arena, source);
                    ProtoBuf.ProtoReader.EndSubItem(token8, source);
                    if (value8 != null)
                    {
                        obj12.arena = value8;
                        continue;
                    }
                    continue;
                // Field 28, spirit, is a single Spirit message, tag 226. Decoding follows the same
                // starting-instance and null-check pattern described for field 3.
                case 28:
                    if (obj == null)
                    {
                        object reference = new game.net.data.StoC.SCPlayerInfo_0x10();
                        ProtoBuf.ProtoReader.NoteObject(reference, source);
                        obj = (game.net.data.StoC.SCPlayerInfo_0x10) reference;
                    }
                    game.net.data.StoC.SCPlayerInfo_0x10 obj13 = obj;
                    game.net.data.StoC.Spirit spirit = obj.spirit;
                    ProtoBuf.SubItemToken token9 = ProtoBuf.ProtoReader.StartSubItem(source);
                    game.net.data.StoC.Spirit value9 = Read(spirit, source);
                    ProtoBuf.ProtoReader.EndSubItem(token9, source);
                    if (value9 != null)
                    {
                        obj13.spirit = value9;
                        continue;
                    }
                    continue;
                // Field 29, quiz, is a single Quiz message, tag 234. If the Quiz reader returns
                // null, obj.quiz keeps whatever it held before this field.
                case 29:
                    if (obj == null)
                    {
                        object reference = new game.net.data.StoC.SCPlayerInfo_0x10();
                        ProtoBuf.ProtoReader.NoteObject(reference, source);
                        obj = (game.net.data.StoC.SCPlayerInfo_0x10) reference;
                    }
                    game.net.data.StoC.SCPlayerInfo_0x10 obj14 = obj;
                    game.net.data.StoC.Quiz quiz = obj.quiz;
                    ProtoBuf.SubItemToken token10 = ProtoBuf.ProtoReader.StartSubItem(source);
                    game.net.data.StoC.Quiz value10 = Read(quiz, source);
                    ProtoBuf.ProtoReader.EndSubItem(token10, source);
                    if (value10 != null)
                    {
                        obj14.quiz = value10;
                        continue;
                    }
                    continue;
                // Field 30, building_areas, is a repeated uint: packed under tag 242 or unpacked
                // under tag 240. Both forms add to the same list.
                case 30:
                    if (obj == null)
                    {
                        object reference = new game.net.data.StoC.SCPlayerInfo_0x10();
                        ProtoBuf.ProtoReader.NoteObject(reference, source);
                        obj = (game.net.data.StoC.SCPlayerInfo_0x10) reference;
                    }
                    List<uint> building_areas = obj.building_areas;
                    if (building_areas == null)
                        building_areas = new List<uint>();
                    // With wire type String the block length bounds the loop; for example, a
                    // length of 3 holding 01 80 01 yields 1 and 128.
                    if (source.WireType == ProtoBuf.WireType.String)
                    {
                        SubItemToken packedToken = ProtoReader.StartSubItem(source);
                        while (ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                            building_areas.Add(source.ReadUInt32());
                        ProtoReader.EndSubItem(packedToken, source);
                        continue;
                    }
                    int field15 = source.FieldNumber;
                    do
                    {
                        building_areas.Add(source.ReadUInt32());
                    }
                    while (source.TryReadFieldHeader(field15));
                    continue;
                // Field 31, buildings, is a repeated db_character_building, tag 250. Its elements
                // are distinct from the uint area numbers of field 30; this method does not relate
                // the two lists.
                case 31:
                    if (obj == null)
                    {
                        object reference = new game.net.data.StoC.SCPlayerInfo_0x10();
                        ProtoBuf.ProtoReader.NoteObject(reference, source);
                        obj = (game.net.data.StoC.SCPlayerInfo_0x10) reference;
                    }
                    List<game.net.data.StoC.db_character_building> buildings = obj.buildings;
                    if (buildings == null)
                        buildings = new List<game.net.data.StoC.db_character_building>();
                    int field16 = source.FieldNumber;
                    do
                    {
                        List<game.net.data.StoC.db_character_building> obj4 = buildings;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        game.net.data.StoC.db_character_building value = Read((game.net.data.StoC.db_character_building)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        obj4.Add(value);
                    }
                    while (source.TryReadFieldHeader(field16));
                    continue;
                // Field 32, lucky_products, is a single LuckyProducts message, tag 258. The old
                // value seeds the read, and a null result leaves it unchanged.
                case 32:
                    if (obj == null)
                    {
                        object reference = new game.net.data.StoC.SCPlayerInfo_0x10();
                        ProtoBuf.ProtoReader.NoteObject(reference, source);
                        obj = (game.net.data.StoC.SCPlayerInfo_0x10) reference;
                    }
                    game.net.data.StoC.SCPlayerInfo_0x10 obj15 = obj;
                    game.net.data.StoC.LuckyProducts lucky_products = obj.lucky_products;
                    ProtoBuf.SubItemToken token11 = ProtoBuf.ProtoReader.StartSubItem(source);
                    game.net.data.StoC.LuckyProducts value11 = Read(lucky_products, source);
                    ProtoBuf.ProtoReader.EndSubItem(token11, source);
                    if (value11 != null)
                    {
                        obj15.lucky_products = value11;
                        continue;
                    }
                    continue;
                // Field 33, brawl, is a single db_character_brawl, tag 266. Field 49, brawl_phase,
                // is a separate uint and may arrive in any order relative to this one.
                case 33:
                    if (obj == null)
                    {
                        object reference = new game.net.data.StoC.SCPlayerInfo_0x10();
                        ProtoBuf.ProtoReader.NoteObject(reference, source);
                        obj = (game.net.data.StoC.SCPlayerInfo_0x10) reference;
                    }
                    game.net.data.StoC.SCPlayerInfo_0x10 obj16 = obj;
                    game.net.data.StoC.db_character_brawl brawl = obj.brawl;
                    ProtoBuf.SubItemToken token12 = ProtoBuf.ProtoReader.StartSubItem(source);
                    game.net.data.StoC.db_character_brawl value12 = Read(brawl, source);
                    ProtoBuf.ProtoReader.EndSubItem(token12, source);
                    if (value12 != null)
                    {
                        obj16.brawl = value12;
                        continue;
                    }
                    continue;
                // Field 34, building_quests, is a repeated db_character_building_quest under tag
                // 274. Its elements are appended one per sub-item in stream order.
                case 34:
                    if (obj == null)
                    {
                        object reference = new game.net.data.StoC.SCPlayerInfo_0x10();
                        ProtoBuf.ProtoReader.NoteObject(reference, source);
                        obj = (game.net.data.StoC.SCPlayerInfo_0x10) reference;
                    }
                    List<game.net.data.StoC.db_character_building_quest> building_quests = obj.building_quests;
                    if (building_quests == null)
                        building_quests = new List<game.net.data.StoC.db_character_building_quest>();
                    int field17 = source.FieldNumber;
                    do
                    {
                        List<game.net.data.StoC.db_character_building_quest> obj4 = building_quests;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        game.net.data.StoC.db_character_building_quest value = Read((game.net.data.StoC.db_character_building_quest)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        obj4.Add(value);
                    }
                    while (source.TryReadFieldHeader(field17));
                    continue;
                // Field 35, building_monsters, is a repeated BuildingMonster, tag 282. Consecutive
                // entries are gathered in one pass by the TryReadFieldHeader loop.
                case 35:
                    if (obj == null)
                    {
                        object reference = new game.net.data.StoC.SCPlayerInfo_0x10();
                        ProtoBuf.ProtoReader.NoteObject(reference, source);
                        obj = (game.net.data.StoC.SCPlayerInfo_0x10) reference;
                    }
                    List<game.net.data.StoC.BuildingMonster> building_monsters = obj.building_monsters;
                    if (building_monsters == null)
                        building_monsters = new List<game.net.data.StoC.BuildingMonster>();
                    int field18 = source.FieldNumber;
                    do
                    {
                        List<game.net.data.StoC.BuildingMonster> obj4 = building_monsters;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        game.net.data.StoC.BuildingMonster value = Read((game.net.data.StoC.BuildingMonster)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        obj4.Add(value);
                    }
                    while (source.TryReadFieldHeader(field18));
                    continue;
                // Field 36, artifacts, is a repeated Artifact under tag 290. Each Artifact is
                // decoded with null as its starting instance.
                case 36:
                    if (obj == null)
                    {
                        object reference = new game.net.data.StoC.SCPlayerInfo_0x10();
                        ProtoBuf.ProtoReader.NoteObject(reference, source);
                        obj = (game.net.data.StoC.SCPlayerInfo_0x10) reference;
                    }
                    List<game.net.data.StoC.Artifact> artifacts = obj.artifacts;
                    if (artifacts == null)
                        artifacts = new List<game.net.data.StoC.Artifact>();
                    int field19 = source.FieldNumber;
                    do
                    {
                        List<game.net.data.StoC.Artifact> obj4 = artifacts;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        game.net.data.StoC.Artifact value = Read((game.net.data.StoC.Artifact)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        obj4.Add(value);
                    }
                    while (source.TryReadFieldHeader(field19));
                    continue;
                // Field 37, treasures, is a repeated db_character_treasure, tag 298. It is a
                // different element type from field 73, whose list holds Treasure.
                case 37:
                    if (obj == null)
                    {
                        object reference = new game.net.data.StoC.SCPlayerInfo_0x10();
                        ProtoBuf.ProtoReader.NoteObject(reference, source);
                        obj = (game.net.data.StoC.SCPlayerInfo_0x10) reference;
                    }
                    List<game.net.data.StoC.db_character_treasure> treasures = obj.treasures;
                    if (treasures == null)
                        treasures = new List<game.net.data.StoC.db_character_treasure>();
                    int field20 = source.FieldNumber;
                    do
                    {
                        List<game.net.data.StoC.db_character_treasure> obj4 = treasures;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        game.net.data.StoC.db_character_treasure value = Read((game.net.data.StoC.db_character_treasure)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        obj4.Add(value);
                    }
                    while (source.TryReadFieldHeader(field20));
                    continue;
                // Field 38, newfans, is a single uint, tag 304 (38 * 8 + 0). Two occurrences leave
                // only the second value.
                case 38:
                    if (obj == null)
                    {
                        object reference = new game.net.data.StoC.SCPlayerInfo_0x10();
                        ProtoBuf.ProtoReader.NoteObject(reference, source);
                        obj = (game.net.data.StoC.SCPlayerInfo_0x10) reference;
                    }
                    obj.newfans = source.ReadUInt32();
                    continue;
                // Field 39, newevents, is a single uint under tag 312. It is read without a hint,
                // so the varint is taken as an unsigned number as-is.
                case 39:
                    if (obj == null)
                    {
                        object reference = new game.net.data.StoC.SCPlayerInfo_0x10();
                        ProtoBuf.ProtoReader.NoteObject(reference, source);
                        obj = (game.net.data.StoC.SCPlayerInfo_0x10) reference;
                    }
                    obj.newevents = source.ReadUInt32();
                    continue;
                // Field 40, god_troops, is a single GodTroops message, tag 322. It is handled with
                // the same merge-then-assign-if-non-null steps as the other single nested fields.
                case 40:
                    if (obj == null)
                    {
                        object reference = new game.net.data.StoC.SCPlayerInfo_0x10();
                        ProtoBuf.ProtoReader.NoteObject(reference, source);
                        obj = (game.net.data.StoC.SCPlayerInfo_0x10) reference;
                    }
                    game.net.data.StoC.SCPlayerInfo_0x10 obj17 = obj;
                    game.net.data.StoC.GodTroops god_troops = obj.god_troops;
                    ProtoBuf.SubItemToken token13 = ProtoBuf.ProtoReader.StartSubItem(source);
                    game.net.data.StoC.GodTroops value13 = Read(god_troops, source);
                    ProtoBuf.ProtoReader.EndSubItem(token13, source);
                    if (value13 != null)
                    {
                        obj17.god_troops = value13;
                        continue;
                    }
                    continue;
                // Field 41, hints, is a repeated db_character_newhint, tag 330. The number of
                // entries equals the number of field-41 tags in the stream.
                case 41:
                    if (obj == null)
                    {
                        object reference = new game.net.data.StoC.SCPlayerInfo_0x10();
                        ProtoBuf.ProtoReader.NoteObject(reference, source);
                        obj = (game.net.data.StoC.SCPlayerInfo_0x10) reference;
                    }
                    List<game.net.data.StoC.db_character_newhint> hints = obj.hints;
                    if (hints == null)
                        hints = new List<game.net.data.StoC.db_character_newhint>();
                    int field21 = source.FieldNumber;
                    do
                    {
                        List<game.net.data.StoC.db_character_newhint> obj4 = hints;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        game.net.data.StoC.db_character_newhint value = Read((game.net.data.StoC.db_character_newhint)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        obj4.Add(value);
                    }
                    while (source.TryReadFieldHeader(field21));
                    continue;
                // Field 42, newbiequests, is a repeated NewbieQuestParam under tag 338. Each
                // element is fenced by its own length prefix.
                case 42:
                    if (obj == null)
                    {
                        object reference = new game.net.data.StoC.SCPlayerInfo_0x10();
                        ProtoBuf.ProtoReader.NoteObject(reference, source);
                        obj = (game.net.data.StoC.SCPlayerInfo_0x10) reference;
                    }
                    List<game.net.data.StoC.NewbieQuestParam> newbiequests = obj.newbiequests;
                    if (newbiequests == null)
                        newbiequests = new List<game.net.data.StoC.NewbieQuestParam>();
                    int field22 = source.FieldNumber;
                    do
                    {
                        List<game.net.data.StoC.NewbieQuestParam> obj4 = newbiequests;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        game.net.data.StoC.NewbieQuestParam value = Read((game.net.data.StoC.NewbieQuestParam)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        obj4.Add(value);
                    }
                    while (source.TryReadFieldHeader(field22));
                    continue;
                // Field 43, campaign_cooldowns, is a repeated db_character_cooldown, tag 346. It
                // shares its element type and element reader with field 14 but fills its own list.
                case 43:
                    if (obj == null)
                    {
                        object reference = new game.net.data.StoC.SCPlayerInfo_0x10();
                        ProtoBuf.ProtoReader.NoteObject(reference, source);
                        obj = (game.net.data.StoC.SCPlayerInfo_0x10) reference;
                    }
                    List<game.net.data.StoC.db_character_cooldown> campaign_cooldowns = obj.campaign_cooldowns;
                    if (campaign_cooldowns == null)
                        campaign_cooldowns = new List<game.net.data.StoC.db_character_cooldown>();
                    int field23 = source.FieldNumber;
                    do
                    {
                        List<game.net.data.StoC.db_character_cooldown> obj4 = campaign_cooldowns;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        game.net.data.StoC.db_character_cooldown value = Read((game.net.data.StoC.db_character_cooldown)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        obj4.Add(value);
                    }
                    while (source.TryReadFieldHeader(field23));
                    continue;
                // Field 46, building_interacts, is a repeated db_character_building_interact under
                // tag 370. Fields 44 and 45 have no case and so go to the extension path after the
                // switch.
                case 46:
                    if (obj == null)
                    {
                        object reference = new game.net.data.StoC.SCPlayerInfo_0x10();
                        ProtoBuf.ProtoReader.NoteObject(reference, source);
                        obj = (game.net.data.StoC.SCPlayerInfo_0x10) reference;
                    }
                    List<game.net.data.StoC.db_character_building_interact> building_interacts = obj.building_interacts;
                    if (building_interacts == null)
                        building_interacts = new List<game.net.data.StoC.db_character_building_interact>();
                    int field24 = source.FieldNumber;
                    do
                    {
                        List<game.net.data.StoC.db_character_building_interact> obj4 = building_interacts;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        game.net.data.StoC.db_character_building_interact value = Read((game.net.data.StoC.db_character_building_interact)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        obj4.Add(value);
                    }
                    while (source.TryReadFieldHeader(field24));
                    continue;
                // Field 47, demon, is a single Demon message, tag 378. The existing obj.demon is
                // the starting point for the read.
                case 47:
                    if (obj == null)
                    {
                        object reference = new game.net.data.StoC.SCPlayerInfo_0x10();
                        ProtoBuf.ProtoReader.NoteObject(reference, source);
                        obj = (game.net.data.StoC.SCPlayerInfo_0x10) reference;
                    }
                    game.net.data.StoC.SCPlayerInfo_0x10 obj18 = obj;
                    game.net.data.StoC.Demon demon = obj.demon;
                    ProtoBuf.SubItemToken token14 = ProtoBuf.ProtoReader.StartSubItem(source);
                    game.net.data.StoC.Demon value14 = Read(demon, source);
                    ProtoBuf.ProtoReader.EndSubItem(token14, source);
                    if (value14 != null)
                    {
                        obj18.demon = value14;
                        continue;
                    }
                    continue;
                // Field 48, act_rewards, is a repeated db_character_activity_reward, tag 386. Its
                // entries are stored apart from the activities of field 15.
                case 48:
                    if (obj == null)
                    {
                        object reference = new game.net.data.StoC.SCPlayerInfo_0x10();
                        ProtoBuf.ProtoReader.NoteObject(reference, source);
                        obj = (game.net.data.StoC.SCPlayerInfo_0x10) reference;
                    }
                    List<game.net.data.StoC.db_character_activity_reward> act_rewards = obj.act_rewards;
                    if (act_rewards == null)
                        act_rewards = new List<game.net.data.StoC.db_character_activity_reward>();
                    int field25 = source.FieldNumber;
                    do
                    {
                        List<game.net.data.StoC.db_character_activity_reward> obj4 = act_rewards;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        game.net.data.StoC.db_character_activity_reward value = Read((game.net.data.StoC.db_character_activity_reward)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        obj4.Add(value);
                    }
                    while (source.TryReadFieldHeader(field25));
                    continue;
                // Field 49, brawl_phase, is a single uint under tag 392. As with every singular
                // scalar here, the last occurrence wins.
                case 49:
                    if (obj == null)
                    {
                        object reference = new game.net.data.StoC.SCPlayerInfo_0x10();
                        ProtoBuf.ProtoReader.NoteObject(reference, source);
                        obj = (game.net.data.StoC.SCPlayerInfo_0x10) reference;
                    }
                    obj.brawl_phase = source.ReadUInt32();
                    continue;
                // Field 50, server_open_time, is a signed varint under tag 400, decoded with the
                // same zigzag hint as field 2. For example, a wire value of 2000000 becomes
                // 1000000, and 1999999 becomes -1000000.
                case 50:
                    if (obj == null)
                    {
                        object reference = new game.net.data.StoC.SCPlayerInfo_0x10();
                        ProtoBuf.ProtoReader.NoteObject(reference, source);
                        obj = (game.net.data.StoC.SCPlayerInfo_0x10) reference;
                    }
                    game.net.data.StoC.SCPlayerInfo_0x10 obj19 = obj;
                    source.Hint(ProtoBuf.WireType.SignedVariant);
                    obj19.server_open_time = source.ReadInt32();
                    continue;
                // Field 51, sd_campaigns, is a repeated uint, tag 410 when packed and 408 when
                // unpacked. It holds plain numbers, unlike the Campaign messages of field 5.
                case 51:
                    if (obj == null)
                    {
                        object reference = new game.net.data.StoC.SCPlayerInfo_0x10();
                        ProtoBuf.ProtoReader.NoteObject(reference, source);
                        obj = (game.net.data.StoC.SCPlayerInfo_0x10) reference;
                    }
                    List<uint> sd_campaigns = obj.sd_campaigns;
                    if (sd_campaigns == null)
                        sd_campaigns = new List<uint>();
                    if (source.WireType == ProtoBuf.WireType.String)
                    {
                        SubItemToken packedToken = ProtoReader.StartSubItem(source);
                        while (ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                            sd_campaigns.Add(source.ReadUInt32());
                        ProtoReader.EndSubItem(packedToken, source);
                        continue;
                    }
                    int field26 = source.FieldNumber;
                    do
                    {
                        sd_campaigns.Add(source.ReadUInt32());
                    }
                    while (source.TryReadFieldHeader(field26));
                    continue;
                // Field 52, sd_detail, is a single SealDevilDetail under tag 418. A null result
                // from its reader keeps the previous obj.sd_detail.
                case 52:
                    if (obj == null)
                    {
                        object reference = new game.net.data.StoC.SCPlayerInfo_0x10();
                        ProtoBuf.ProtoReader.NoteObject(reference, source);
                        obj = (game.net.data.StoC.SCPlayerInfo_0x10) reference;
                    }
                    game.net.data.StoC.SCPlayerInfo_0x10 obj20 = obj;
                    game.net.data.StoC.SealDevilDetail sd_detail = obj.sd_detail;
                    ProtoBuf.SubItemToken token15 = ProtoBuf.ProtoReader.StartSubItem(source);
                    game.net.data.StoC.SealDevilDetail value15 = Read(sd_detail, source);
                    ProtoBuf.ProtoReader.EndSubItem(token15, source);
                    if (value15 != null)
                    {
                        obj20.sd_detail = value15;
                        continue;
                    }
                    continue;
                // Field 53, viprewards, is a repeated uint: packed under tag 426 or one unpacked
                // value per tag 424.
                case 53:
                    if (obj == null)
                    {
                        object reference = new game.net.data.StoC.SCPlayerInfo_0x10();
                        ProtoBuf.ProtoReader.NoteObject(reference, source);
                        obj = (game.net.data.StoC.SCPlayerInfo_0x10) reference;
                    }
                    List<uint> viprewards = obj.viprewards;
                    if (viprewards == null)
                        viprewards = new List<uint>();
                    // For example, a packed block of length 0 adds nothing, but the tag itself
                    // still reaches this case and still creates obj if it was null.
                    if (source.WireType == ProtoBuf.WireType.String)
                    {
                        SubItemToken packedToken = ProtoReader.StartSubItem(source);
                        while (ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                            viprewards.Add(source.ReadUInt32());
                        ProtoReader.EndSubItem(packedToken, source);
                        continue;
                    }
                    int field27 = source.FieldNumber;
                    do
                    {
                        viprewards.Add(source.ReadUInt32());
                    }
                    while (source.TryReadFieldHeader(field27));
                    continue;
                // Field 54, amulets, is a repeated db_character_amulet, tag 434. Each amulet is
                // read inside its own sub-item.
                case 54:
                    if (obj == null)
                    {
                        object reference = new game.net.data.StoC.SCPlayerInfo_0x10();
                        ProtoBuf.ProtoReader.NoteObject(reference, source);
                        obj = (game.net.data.StoC.SCPlayerInfo_0x10) reference;
                    }
                    List<game.net.data.StoC.db_character_amulet> amulets = obj.amulets;
                    if (amulets == null)
                        amulets = new List<game.net.data.StoC.db_character_amulet>();
                    int field28 = source.FieldNumber;
                    do
                    {
                        List<game.net.data.StoC.db_character_amulet> obj4 = amulets;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        game.net.data.StoC.db_character_amulet value = Read((game.net.data.StoC.db_character_amulet)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        obj4.Add(value);
                    }
                    while (source.TryReadFieldHeader(field28));
                    continue;
                // Field 55, gems, is a repeated db_character_gem under tag 442. The adjacency loop
                // gathers back-to-back entries without returning to the switch.
                case 55:
                    if (obj == null)
                    {
                        object reference = new game.net.data.StoC.SCPlayerInfo_0x10();
                        ProtoBuf.ProtoReader.NoteObject(reference, source);
                        obj = (game.net.data.StoC.SCPlayerInfo_0x10) reference;
                    }
                    List<game.net.data.StoC.db_character_gem> gems = obj.gems;
                    if (gems == null)
                        gems = new List<game.net.data.StoC.db_character_gem>();
                    int field29 = source.FieldNumber;
                    do
                    {
                        List<game.net.data.StoC.db_character_gem> obj4 = gems;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        game.net.data.StoC.db_character_gem value = Read((game.net.data.StoC.db_character_gem)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        obj4.Add(value);
                    }
                    while (source.TryReadFieldHeader(field29));
                    continue;
                // Field 56, graves, is a repeated db_character_grave, tag 450. Field 57 carries a
                // separate single graveinfo object, and field 69 carries pocketitems.
                case 56:
                    if (obj == null)
                    {
                        object reference = new game.net.data.StoC.SCPlayerInfo_0x10();
                        ProtoBuf.ProtoReader.NoteObject(reference, source);
                        obj = (game.net.data.StoC.SCPlayerInfo_0x10) reference;
                    }
                    List<game.net.data.StoC.db_character_grave> graves = obj.graves;
                    if (graves == null)
                        graves = new List<game.net.data.StoC.db_character_grave>();
                    int field30 = source.FieldNumber;
                    do
                    {
                        List<game.net.data.StoC.db_character_grave> obj4 = graves;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        game.net.data.StoC.db_character_grave value = Read((game.net.data.StoC.db_character_grave)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        obj4.Add(value);
                    }
                    while (source.TryReadFieldHeader(field30));
                    continue;
                // Field 57, graveinfo, is a single db_character_graveinfo under tag 458. The
                // existing value seeds the read and is replaced only by a non-null result.
                case 57:
                    if (obj == null)
                    {
                        object reference = new game.net.data.StoC.SCPlayerInfo_0x10();
                        ProtoBuf.ProtoReader.NoteObject(reference, source);
                        obj = (game.net.data.StoC.SCPlayerInfo_0x10) reference;
                    }
                    game.net.data.StoC.SCPlayerInfo_0x10 obj21 = obj;
                    game.net.data.StoC.db_character_graveinfo graveinfo = obj.graveinfo;
                    ProtoBuf.SubItemToken token16 = ProtoBuf.ProtoReader.StartSubItem(source);
                    game.net.data.StoC.db_character_graveinfo value16 = Read(graveinfo, source);
                    ProtoBuf.ProtoReader.EndSubItem(token16, source);
                    if (value16 != null)
                    {
                        obj21.graveinfo = value16;
                        continue;
                    }
                    continue;
                // Field 58, trialinfo, is a single TrialInfo message, tag 466. It is unrelated on
                // the wire to the trialawards list of field 100.
                case 58:
                    if (obj == null)
                    {
                        object reference = new game.net.data.StoC.SCPlayerInfo_0x10();
                        ProtoBuf.ProtoReader.NoteObject(reference, source);
                        obj = (game.net.data.StoC.SCPlayerInfo_0x10) reference;
                    }
                    game.net.data.StoC.SCPlayerInfo_0x10 obj22 = obj;
                    game.net.data.StoC.TrialInfo trialinfo = obj.trialinfo;
                    ProtoBuf.SubItemToken token17 = ProtoBuf.ProtoReader.StartSubItem(source);
                    game.net.data.StoC.TrialInfo value17 = Read(trialinfo, source);
                    ProtoBuf.ProtoReader.EndSubItem(token17, source);
                    if (value17 != null)
                    {
                        obj22.trialinfo = value17;
                        continue;
                    }
                    continue;
                // Field 59, mystery_shop, is a single MysteryShop, tag 474. Its data is bounded by
                // the length prefix that StartSubItem reads.
                case 59:
                    if (obj == null)
                    {
                        object reference = new game.net.data.StoC.SCPlayerInfo_0x10();
                        ProtoBuf.ProtoReader.NoteObject(reference, source);
                        obj = (game.net.data.StoC.SCPlayerInfo_0x10) reference;
                    }
                    game.net.data.StoC.SCPlayerInfo_0x10 obj23 = obj;
                    game.net.data.StoC.MysteryShop mystery_shop = obj.mystery_shop;
                    ProtoBuf.SubItemToken token18 = ProtoBuf.ProtoReader.StartSubItem(source);
                    game.net.data.StoC.MysteryShop value18 = Read(mystery_shop, source);
                    ProtoBuf.ProtoReader.EndSubItem(token18, source);
                    if (value18 != null)
                    {
                        obj23.mystery_shop = value18;
                        continue;
                    }
                    continue;
                // Field 61, gen_quests_end, is a repeated uint: packed under tag 490 or unpacked
                // under tag 488. Field 60 has no case and goes to the extension path.
                case 61:
                    if (obj == null)
                    {
                        object reference = new game.net.data.StoC.SCPlayerInfo_0x10();
                        ProtoBuf.ProtoReader.NoteObject(reference, source);
                        obj = (game.net.data.StoC.SCPlayerInfo_0x10) reference;
                    }
                    List<uint> gen_quests_end = obj.gen_quests_end;
                    if (gen_quests_end == null)
                        gen_quests_end = new List<uint>();
                    if (source.WireType == ProtoBuf.WireType.String)
                    {
                        SubItemToken packedToken = ProtoReader.StartSubItem(source);
                        while (ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                            gen_quests_end.Add(source.ReadUInt32());
                        ProtoReader.EndSubItem(packedToken, source);
                        continue;
                    }
                    int field31 = source.FieldNumber;
                    do
                    {
                        gen_quests_end.Add(source.ReadUInt32());
                    }
                    while (source.TryReadFieldHeader(field31));
                    continue;
                // Field 62, gens_finished, is a repeated uint: tag 498 when packed, 496 when
                // unpacked. Values append with duplicates kept.
                case 62:
                    if (obj == null)
                    {
                        object reference = new game.net.data.StoC.SCPlayerInfo_0x10();
                        ProtoBuf.ProtoReader.NoteObject(reference, source);
                        obj = (game.net.data.StoC.SCPlayerInfo_0x10) reference;
                    }
                    List<uint> gens_finished = obj.gens_finished;
                    if (gens_finished == null)
                        gens_finished = new List<uint>();
                    if (source.WireType == ProtoBuf.WireType.String)
                    {
                        SubItemToken packedToken = ProtoReader.StartSubItem(source);
                        while (ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                            gens_finished.Add(source.ReadUInt32());
                        ProtoReader.EndSubItem(packedToken, source);
                        continue;
                    }
                    int field32 = source.FieldNumber;
                    do
                    {
                        gens_finished.Add(source.ReadUInt32());
                    }
                    while (source.TryReadFieldHeader(field32));
                    continue;
                // Field 63, gens_notfinished, is a repeated uint: tag 506 when packed, 504 when
                // unpacked. This method does not compare it with field 62, so one id may appear in
                // both lists.
                case 63:
                    if (obj == null)
                    {
                        object reference = new game.net.data.StoC.SCPlayerInfo_0x10();
                        ProtoBuf.ProtoReader.NoteObject(reference, source);
                        obj = (game.net.data.StoC.SCPlayerInfo_0x10) reference;
                    }
                    List<uint> gens_notfinished = obj.gens_notfinished;
                    if (gens_notfinished == null)
                        gens_notfinished = new List<uint>();
                    if (source.WireType == ProtoBuf.WireType.String)
                    {
                        SubItemToken packedToken = ProtoReader.StartSubItem(source);
                        while (ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                            gens_notfinished.Add(source.ReadUInt32());
                        ProtoReader.EndSubItem(packedToken, source);
                        continue;
                    }
                    int field33 = source.FieldNumber;
                    do
                    {
                        gens_notfinished.Add(source.ReadUInt32());
                    }
                    while (source.TryReadFieldHeader(field33));
                    continue;
                // Field 64, recent_battle_report, is a repeated BattleReportRecord, tag 514. Field
                // 65 has the same element type; the field number alone routes each record to one
                // list or the other.
                case 64:
                    if (obj == null)
                    {
                        object reference = new game.net.data.StoC.SCPlayerInfo_0x10();
                        ProtoBuf.ProtoReader.NoteObject(reference, source);
                        obj = (game.net.data.StoC.SCPlayerInfo_0x10) reference;
                    }
                    List<game.net.data.StoC.BattleReportRecord> recent_battle_report = obj.recent_battle_report;
                    if (recent_battle_report == null)
                        recent_battle_report = new List<game.net.data.StoC.BattleReportRecord>();
                    int field34 = source.FieldNumber;
                    do
                    {
                        List<game.net.data.StoC.BattleReportRecord> obj4 = recent_battle_report;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        game.net.data.StoC.BattleReportRecord value = Read((game.net.data.StoC.BattleReportRecord)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        obj4.Add(value);
                    }
                    while (source.TryReadFieldHeader(field34));
                    continue;
                // Field 65, saved_battle_report, is a repeated BattleReportRecord, tag 522. Its
                // records are read exactly like those of field 64 and appended in stream order.
                case 65:
                    if (obj == null)
                    {
                        object reference = new game.net.data.StoC.SCPlayerInfo_0x10();
                        ProtoBuf.ProtoReader.NoteObject(reference, source);
                        obj = (game.net.data.StoC.SCPlayerInfo_0x10) reference;
                    }
                    List<game.net.data.StoC.BattleReportRecord> saved_battle_report = obj.saved_battle_report;
                    if (saved_battle_report == null)
                        saved_battle_report = new List<game.net.data.StoC.BattleReportRecord>();
                    int field35 = source.FieldNumber;
                    do
                    {
                        List<game.net.data.StoC.BattleReportRecord> obj4 = saved_battle_report;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        game.net.data.StoC.BattleReportRecord value = Read((game.net.data.StoC.BattleReportRecord)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        obj4.Add(value);
                    }
                    while (source.TryReadFieldHeader(field35));
                    continue;
                // Field 68, events, is a repeated EventParam under tag 546. Fields 66 and 67 have
                // no case and are preserved as extension data.
                case 68:
                    if (obj == null)
                    {
                        object reference = new game.net.data.StoC.SCPlayerInfo_0x10();
                        ProtoBuf.ProtoReader.NoteObject(reference, source);
                        obj = (game.net.data.StoC.SCPlayerInfo_0x10) reference;
                    }
                    List<game.net.data.StoC.EventParam> events = obj.events;
                    if (events == null)
                        events = new List<game.net.data.StoC.EventParam>();
                    int field36 = source.FieldNumber;
                    do
                    {
                        List<game.net.data.StoC.EventParam> obj4 = events;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        game.net.data.StoC.EventParam value = Read((game.net.data.StoC.EventParam)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        obj4.Add(value);
                    }
                    while (source.TryReadFieldHeader(field36));
                    continue;
                // Field 69, pocketitems, is a repeated db_character_grave_pocket, tag 554. Each
                // entry is decoded with null as its starting instance.
                case 69:
                    if (obj == null)
                    {
                        object reference = new game.net.data.StoC.SCPlayerInfo_0x10();
                        ProtoBuf.ProtoReader.NoteObject(reference, source);
                        obj = (game.net.data.StoC.SCPlayerInfo_0x10) reference;
                    }
                    List<game.net.data.StoC.db_character_grave_pocket> pocketitems = obj.pocketitems;
                    if (pocketitems == null)
                        pocketitems = new List<game.net.data.StoC.db_character_grave_pocket>();
                    int field37 = source.FieldNumber;
                    do
                    {
                        List<game.net.data.StoC.db_character_grave_pocket> obj4 = pocketitems;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        game.net.data.StoC.db_character_grave_pocket value = Read((game.net.data.StoC.db_character_grave_pocket)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        obj4.Add(value);
                    }
                    while (source.TryReadFieldHeader(field37));
                    continue;
                // Field 70, dummy_challenge, is a single CharacterDummyChallenge, tag 562. It is
                // merged into the current value and assigned only when the result is non-null.
                case 70:
                    if (obj == null)
                    {
                        object reference = new game.net.data.StoC.SCPlayerInfo_0x10();
                        ProtoBuf.ProtoReader.NoteObject(reference, source);
                        obj = (game.net.data.StoC.SCPlayerInfo_0x10) reference;
                    }
                    game.net.data.StoC.SCPlayerInfo_0x10 obj24 = obj;
                    game.net.data.StoC.CharacterDummyChallenge dummy_challenge = obj.dummy_challenge;
                    ProtoBuf.SubItemToken token19 = ProtoBuf.ProtoReader.StartSubItem(source);
                    game.net.data.StoC.CharacterDummyChallenge value19 = Read(dummy_challenge, source);
                    ProtoBuf.ProtoReader.EndSubItem(token19, source);
                    if (value19 != null)
                    {
                        obj24.dummy_challenge = value19;
                        continue;
                    }
                    continue;
                // Field 71, armystars, is a repeated ArmyStar under tag 570. Its entries are kept
                // separate from the armys of field 21.
                case 71:
                    if (obj == null)
                    {
                        object reference = new game.net.data.StoC.SCPlayerInfo_0x10();
                        ProtoBuf.ProtoReader.NoteObject(reference, source);
                        obj = (game.net.data.StoC.SCPlayerInfo_0x10) reference;
                    }
                    List<game.net.data.StoC.ArmyStar> armystars = obj.armystars;
                    if (armystars == null)
                        armystars = new List<game.net.data.StoC.ArmyStar>();
                    int field38 = source.FieldNumber;
                    do
                    {
                        List<game.net.data.StoC.ArmyStar> obj4 = armystars;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        game.net.data.StoC.ArmyStar value = Read((game.net.data.StoC.ArmyStar)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        obj4.Add(value);
                    }
                    while (source.TryReadFieldHeader(field38));
                    continue;
                // Field 72, fcs, is a repeated db_character_festival_consume, tag 578. Each
                // element is bounded by its own length prefix.
                case 72:
                    if (obj == null)
                    {
                        object reference = new game.net.data.StoC.SCPlayerInfo_0x10();
                        ProtoBuf.ProtoReader.NoteObject(reference, source);
                        obj = (game.net.data.StoC.SCPlayerInfo_0x10) reference;
                    }
                    List<game.net.data.StoC.db_character_festival_consume> fcs = obj.fcs;
                    if (fcs == null)
                        fcs = new List<game.net.data.StoC.db_character_festival_consume>();
                    int field39 = source.FieldNumber;
                    do
                    {
                        List<game.net.data.StoC.db_character_festival_consume> obj4 = fcs;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        game.net.data.StoC.db_character_festival_consume value = Read((game.net.data.StoC.db_character_festival_consume)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        obj4.Add(value);
                    }
                    while (source.TryReadFieldHeader(field39));
                    continue;
                // Field 73, buybacks, is a repeated Treasure under tag 586. This element type
                // differs from the db_character_treasure of field 37 and field 86.
                case 73:
                    if (obj == null)
                    {
                        object reference = new game.net.data.StoC.SCPlayerInfo_0x10();
                        ProtoBuf.ProtoReader.NoteObject(reference, source);
                        obj = (game.net.data.StoC.SCPlayerInfo_0x10) reference;
                    }
                    List<game.net.data.StoC.Treasure> buybacks = obj.buybacks;
                    if (buybacks == null)
                        buybacks = new List<game.net.data.StoC.Treasure>();
                    int field40 = source.FieldNumber;
                    do
                    {
                        List<game.net.data.StoC.Treasure> obj4 = buybacks;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        game.net.data.StoC.Treasure value = Read((game.net.data.StoC.Treasure)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        obj4.Add(value);
                    }
                    while (source.TryReadFieldHeader(field40));
                    continue;
                // Field 74, dgss, is a repeated db_character_divine_general_star, tag 594. The
                // adjacency loop gathers consecutive entries in one pass.
                case 74:
                    if (obj == null)
                    {
                        object reference = new game.net.data.StoC.SCPlayerInfo_0x10();
                        ProtoBuf.ProtoReader.NoteObject(reference, source);
                        obj = (game.net.data.StoC.SCPlayerInfo_0x10) reference;
                    }
                    List<game.net.data.StoC.db_character_divine_general_star> dgss = obj.dgss;
                    if (dgss == null)
                        dgss = new List<game.net.data.StoC.db_character_divine_general_star>();
                    int field41 = source.FieldNumber;
                    do
                    {
                        List<game.net.data.StoC.db_character_divine_general_star> obj4 = dgss;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        game.net.data.StoC.db_character_divine_general_star value = Read((game.net.data.StoC.db_character_divine_general_star)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        obj4.Add(value);
                    }
                    while (source.TryReadFieldHeader(field41));
                    continue;
                // Field 75, sealmonsterinfo, is a single db_character_sealmonster_info under tag
                // 602. The existing value seeds the read.
                case 75:
                    if (obj == null)
                    {
                        object reference = new game.net.data.StoC.SCPlayerInfo_0x10();
                        ProtoBuf.ProtoReader.NoteObject(reference, source);
                        obj = (game.net.data.StoC.SCPlayerInfo_0x10) reference;
                    }
                    game.net.data.StoC.SCPlayerInfo_0x10 obj25 = obj;
                    game.net.data.StoC.db_character_sealmonster_info sealmonsterinfo = obj.sealmonsterinfo;
                    ProtoBuf.SubItemToken token20 = ProtoBuf.ProtoReader.StartSubItem(source);
                    game.net.data.StoC.db_character_sealmonster_info value20 = Read(sealmonsterinfo, source);
                    ProtoBuf.ProtoReader.EndSubItem(token20, source);
                    if (value20 != null)
                    {
                        obj25.sealmonsterinfo = value20;
                        continue;
                    }
                    continue;
                // Field 76, sealmonsterarmy, is a repeated db_character_sealmonster_army, tag 610.
                // It is stored apart from the single sealmonsterinfo of field 75.
                case 76:
                    if (obj == null)
                    {
                        object reference = new game.net.data.StoC.SCPlayerInfo_0x10();
                        ProtoBuf.ProtoReader.NoteObject(reference, source);
                        obj = (game.net.data.StoC.SCPlayerInfo_0x10) reference;
                    }
                    List<game.net.data.StoC.db_character_sealmonster_army> sealmonsterarmy = obj.sealmonsterarmy;
                    if (sealmonsterarmy == null)
                        sealmonsterarmy = new List<game.net.data.StoC.db_character_sealmonster_army>();
                    int field42 = source.FieldNumber;
                    do
                    {
                        List<game.net.data.StoC.db_character_sealmonster_army> obj4 = sealmonsterarmy;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        game.net.data.StoC.db_character_sealmonster_army value = Read((game.net.data.StoC.db_character_sealmonster_army)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        obj4.Add(value);
                    }
                    while (source.TryReadFieldHeader(field42));
                    continue;
                // Field 77, active_achievement, is a single uint under tag 616. It is read as an
                // unsigned varint with no hint.
                case 77:
                    if (obj == null)
                    {
                        object reference = new game.net.data.StoC.SCPlayerInfo_0x10();
                        ProtoBuf.ProtoReader.NoteObject(reference, source);
                        obj = (game.net.data.StoC.SCPlayerInfo_0x10) reference;
                    }
                    obj.active_achievement = source.ReadUInt32();
                    continue;
                // Field 78, is_fk_bonus, is a bool under tag 624. ReadBoolean reads a varint in
                // which 0 means false and 1 means true.
                case 78:
                    if (obj == null)
                    {
                        object reference = new game.net.data.StoC.SCPlayerInfo_0x10();
                        ProtoBuf.ProtoReader.NoteObject(reference, source);
                        obj = (game.net.data.StoC.SCPlayerInfo_0x10) reference;
                    }
                    obj.is_fk_bonus = source.ReadBoolean();
                    continue;
                // Field 79, convoy, is a single db_character_convoy, tag 634. Fields 80 and 81
                // carry the convoy reports and a uint, each independently.
                case 79:
                    if (obj == null)
                    {
                        object reference = new game.net.data.StoC.SCPlayerInfo_0x10();
                        ProtoBuf.ProtoReader.NoteObject(reference, source);
                        obj = (game.net.data.StoC.SCPlayerInfo_0x10) reference;
                    }
                    game.net.data.StoC.SCPlayerInfo_0x10 obj26 = obj;
                    game.net.data.StoC.db_character_convoy convoy = obj.convoy;
                    ProtoBuf.SubItemToken token21 = ProtoBuf.ProtoReader.StartSubItem(source);
                    game.net.data.StoC.db_character_convoy value21 = Read(convoy, source);
                    ProtoBuf.ProtoReader.EndSubItem(token21, source);
                    if (value21 != null)
                    {
                        obj26.convoy = value21;
                        continue;
                    }
                    continue;
                // Field 80, convoy_report, is a repeated ConvoyReport under tag 642. Its reports
                // are appended in the order they appear in the stream.
                case 80:
                    if (obj == null)
                    {
                        object reference = new game.net.data.StoC.SCPlayerInfo_0x10();
                        ProtoBuf.ProtoReader.NoteObject(reference, source);
                        obj = (game.net.data.StoC.SCPlayerInfo_0x10) reference;
                    }
                    List<game.net.data.StoC.ConvoyReport> convoy_report = obj.convoy_report;
                    if (convoy_report == null)
                        convoy_report = new List<game.net.data.StoC.ConvoyReport>();
                    int field43 = source.FieldNumber;
                    do
                    {
                        List<game.net.data.StoC.ConvoyReport> obj4 = convoy_report;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        game.net.data.StoC.ConvoyReport value = Read((game.net.data.StoC.ConvoyReport)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        obj4.Add(value);
                    }
                    while (source.TryReadFieldHeader(field43));
                    continue;
                // Field 81, convoy_auto_type, is a single uint, tag 648. This method does not
                // check its value against any range.
                case 81:
                    if (obj == null)
                    {
                        object reference = new game.net.data.StoC.SCPlayerInfo_0x10();
                        ProtoBuf.ProtoReader.NoteObject(reference, source);
                        obj = (game.net.data.StoC.SCPlayerInfo_0x10) reference;
                    }
                    obj.convoy_auto_type = source.ReadUInt32();
                    continue;
                // Field 82, nationrankitem, is a repeated db_character_nationrank_item, tag 658.
                // Field 83 uses a different element type for its own list.
                case 82:
                    if (obj == null)
                    {
                        object reference = new game.net.data.StoC.SCPlayerInfo_0x10();
                        ProtoBuf.ProtoReader.NoteObject(reference, source);
                        obj = (game.net.data.StoC.SCPlayerInfo_0x10) reference;
                    }
                    List<game.net.data.StoC.db_character_nationrank_item> nationrankitem = obj.nationrankitem;
                    if (nationrankitem == null)
                        nationrankitem = new List<game.net.data.StoC.db_character_nationrank_item>();
                    int field44 = source.FieldNumber;
                    do
                    {
                        List<game.net.data.StoC.db_character_nationrank_item> obj4 = nationrankitem;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        game.net.data.StoC.db_character_nationrank_item value = Read((game.net.data.StoC.db_character_nationrank_item)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        obj4.Add(value);
                    }
                    while (source.TryReadFieldHeader(field44));
                    continue;
                // Field 83, nationrankitemtemp, is a repeated db_character_nationrank_item_temp
                // under tag 666. It is read independently of field 82.
                case 83:
                    if (obj == null)
                    {
                        object reference = new game.net.data.StoC.SCPlayerInfo_0x10();
                        ProtoBuf.ProtoReader.NoteObject(reference, source);
                        obj = (game.net.data.StoC.SCPlayerInfo_0x10) reference;
                    }
                    List<game.net.data.StoC.db_character_nationrank_item_temp> nationrankitemtemp = obj.nationrankitemtemp;
                    if (nationrankitemtemp == null)
                        nationrankitemtemp = new List<game.net.data.StoC.db_character_nationrank_item_temp>();
                    int field45 = source.FieldNumber;
                    do
                    {
                        List<game.net.data.StoC.db_character_nationrank_item_temp> obj4 = nationrankitemtemp;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        game.net.data.StoC.db_character_nationrank_item_temp value = Read((game.net.data.StoC.db_character_nationrank_item_temp)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        obj4.Add(value);
                    }
                    while (source.TryReadFieldHeader(field45));
                    continue;
                // Field 84, puzzles, is a repeated db_character_puzzle, tag 674. Field 85 carries
                // a single puzzle shop object.
                case 84:
                    if (obj == null)
                    {
                        object reference = new game.net.data.StoC.SCPlayerInfo_0x10();
                        ProtoBuf.ProtoReader.NoteObject(reference, source);
                        obj = (game.net.data.StoC.SCPlayerInfo_0x10) reference;
                    }
                    List<game.net.data.StoC.db_character_puzzle> puzzles = obj.puzzles;
                    if (puzzles == null)
                        puzzles = new List<game.net.data.StoC.db_character_puzzle>();
                    int field46 = source.FieldNumber;
                    do
                    {
                        List<game.net.data.StoC.db_character_puzzle> obj4 = puzzles;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        game.net.data.StoC.db_character_puzzle value = Read((game.net.data.StoC.db_character_puzzle)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        obj4.Add(value);
                    }
                    while (source.TryReadFieldHeader(field46));
                    continue;
                // Field 85, puzzleshop, is a single db_character_puzzle_shop under tag 682. It is
                // assigned only when its reader returns non-null.
                case 85:
                    if (obj == null)
                    {
                        object reference = new game.net.data.StoC.SCPlayerInfo_0x10();
                        ProtoBuf.ProtoReader.NoteObject(reference, source);
                        obj = (game.net.data.StoC.SCPlayerInfo_0x10) reference;
                    }
                    game.net.data.StoC.SCPlayerInfo_0x10 obj27 = obj;
                    game.net.data.StoC.db_character_puzzle_shop puzzleshop = obj.puzzleshop;
                    ProtoBuf.SubItemToken token22 = ProtoBuf.ProtoReader.StartSubItem(source);
                    game.net.data.StoC.db_character_puzzle_shop value22 = Read(puzzleshop, source);
                    ProtoBuf.ProtoReader.EndSubItem(token22, source);
                    if (value22 != null)
                    {
                        obj27.puzzleshop = value22;
                        continue;
                    }
                    continue;
                // Field 86, herotreasures, is a repeated db_character_hero_treasure, tag 690. Each
                // element is decoded with null as its starting instance.
                case 86:
                    if (obj == null)
                    {
                        object reference = new game.net.data.StoC.SCPlayerInfo_0x10();
                        ProtoBuf.ProtoReader.NoteObject(reference, source);
                        obj = (game.net.data.StoC.SCPlayerInfo_0x10) reference;
                    }
                    List<game.net.data.StoC.db_character_hero_treasure> herotreasures = obj.herotreasures;
                    if (herotreasures == null)
                        herotreasures = new List<game.net.data.StoC.db_character_hero_treasure>();
                    int field47 = source.FieldNumber;
                    do
                    {
                        List<game.net.data.StoC.db_character_hero_treasure> obj4 = herotreasures;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        game.net.data.StoC.db_character_hero_treasure value = Read((game.net.data.StoC.db_character_hero_treasure)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        obj4.Add(value);
                    }
                    while (source.TryReadFieldHeader(field47));
                    continue;
                // Field 87, craft_match, is a single uint under tag 696. The last occurrence in
                // the stream determines its value.
                case 87:
                    if (obj == null)
                    {
                        object reference = new game.net.data.StoC.SCPlayerInfo_0x10();
                        ProtoBuf.ProtoReader.NoteObject(reference, source);
                        obj = (game.net.data.StoC.SCPlayerInfo_0x10) reference;
                    }
                    obj.craft_match = source.ReadUInt32();
                    continue;
                // Field 88, skytower_basic, is a single db_character_skytower, tag 706. Fields 89
                // and 90 carry two more single sky tower messages of other types.
                case 88:
                    if (obj == null)
                    {
                        object reference = new game.net.data.StoC.SCPlayerInfo_0x10();
                        ProtoBuf.ProtoReader.NoteObject(reference, source);
                        obj = (game.net.data.StoC.SCPlayerInfo_0x10) reference;
                    }
                    game.net.data.StoC.SCPlayerInfo_0x10 obj28 = obj;
                    game.net.data.StoC.db_character_skytower skytower_basic = obj.skytower_basic;
                    ProtoBuf.SubItemToken token23 = ProtoBuf.ProtoReader.StartSubItem(source);
                    game.net.data.StoC.db_character_skytower value23 = Read(skytower_basic, source);
                    ProtoBuf.ProtoReader.EndSubItem(token23, source);
                    if (value23 != null)
                    {
                        obj28.skytower_basic = value23;
                        continue;
                    }
                    continue;
                // Field 89, skytower_lottery_temp, is a single SkyTowerLotteryChest under tag 714.
                // Its existing value seeds the read.
                case 89:
                    if (obj == null)
                    {
                        object reference = new game.net.data.StoC.SCPlayerInfo_0x10();
                        ProtoBuf.ProtoReader.NoteObject(reference, source);
                        obj = (game.net.data.StoC.SCPlayerInfo_0x10) reference;
                    }
                    game.net.data.StoC.SCPlayerInfo_0x10 obj29 = obj;
                    game.net.data.StoC.SkyTowerLotteryChest skytower_lottery_temp = obj.skytower_lottery_temp;
                    ProtoBuf.SubItemToken token24 = ProtoBuf.ProtoReader.StartSubItem(source);
                    game.net.data.StoC.SkyTowerLotteryChest value24 = Read(skytower_lottery_temp, source);
                    ProtoBuf.ProtoReader.EndSubItem(token24, source);
                    if (value24 != null)
                    {
                        obj29.skytower_lottery_temp = value24;
                        continue;
                    }
                    continue;
                // Field 90, skytower_list, is a single SkyTowerCampaignList, tag 722. Despite its
                // name it is one message on the wire, not a repeated field.
                case 90:
                    if (obj == null)
                    {
                        object reference = new game.net.data.StoC.SCPlayerInfo_0x10();
                        ProtoBuf.ProtoReader.NoteObject(reference, source);
                        obj = (game.net.data.StoC.SCPlayerInfo_0x10) reference;
                    }
                    game.net.data.StoC.SCPlayerInfo_0x10 obj30 = obj;
                    game.net.data.StoC.SkyTowerCampaignList skytower_list = obj.skytower_list;
                    ProtoBuf.SubItemToken token25 = ProtoBuf.ProtoReader.StartSubItem(source);
                    game.net.data.StoC.SkyTowerCampaignList value25 = Read(skytower_list, source);
                    ProtoBuf.ProtoReader.EndSubItem(token25, source);
                    if (value25 != null)
                    {
                        obj30.skytower_list = value25;
                        continue;
                    }
                    continue;
                // Field 91, generalbooks, is a repeated db_character_general_book under tag 730.
                // Entries are appended one per sub-item.
                case 91:
                    if (obj == null)
                    {
                        object reference = new game.net.data.StoC.SCPlayerInfo_0x10();
                        ProtoBuf.ProtoReader.NoteObject(reference, source);
                        obj = (game.net.data.StoC.SCPlayerInfo_0x10) reference;
                    }
                    List<game.net.data.StoC.db_character_general_book> generalbooks = obj.generalbooks;
                    if (generalbooks == null)
                        generalbooks = new List<game.net.data.StoC.db_character_general_book>();
                    int field48 = source.FieldNumber;
                    do
                    {
                        List<game.net.data.StoC.db_character_general_book> obj4 = generalbooks;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        game.net.data.StoC.db_character_general_book value = Read((game.net.data.StoC.db_character_general_book)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        obj4.Add(value);
                    }
                    while (source.TryReadFieldHeader(field48));
                    continue;
                // Field 92, festival_lottery_states, is a single FestivalLotteryStates, tag 738.
                // Despite its plural name it is a single message on the wire.
                case 92:
                    if (obj == null)
                    {
                        object reference = new game.net.data.StoC.SCPlayerInfo_0x10();
                        ProtoBuf.ProtoReader.NoteObject(reference, source);
                        obj = (game.net.data.StoC.SCPlayerInfo_0x10) reference;
                    }
                    game.net.data.StoC.SCPlayerInfo_0x10 obj31 = obj;
                    game.net.data.StoC.FestivalLotteryStates festival_lottery_states = obj.festival_lottery_states;
                    ProtoBuf.SubItemToken token26 = ProtoBuf.ProtoReader.StartSubItem(source);
                    game.net.data.StoC.FestivalLotteryStates value26 = Read(festival_lottery_states, source);
                    ProtoBuf.ProtoReader.EndSubItem(token26, source);
                    if (value26 != null)
                    {
                        obj31.festival_lottery_states = value26;
                        continue;
                    }
                    continue;
                // Field 93, batchforges, is a repeated db_character_batch_forge under tag 746.
                // Consecutive entries are consumed in one pass.
                case 93:
                    if (obj == null)
                    {
                        object reference = new game.net.data.StoC.SCPlayerInfo_0x10();
                        ProtoBuf.ProtoReader.NoteObject(reference, source);
                        obj = (game.net.data.StoC.SCPlayerInfo_0x10) reference;
                    }
                    List<game.net.data.StoC.db_character_batch_forge> batchforges = obj.batchforges;
                    if (batchforges == null)
                        batchforges = new List<game.net.data.StoC.db_character_batch_forge>();
                    int field49 = source.FieldNumber;
                    do
                    {
                        List<game.net.data.StoC.db_character_batch_forge> obj4 = batchforges;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        game.net.data.StoC.db_character_batch_forge value = Read((game.net.data.StoC.db_character_batch_forge)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        obj4.Add(value);
                    }
                    while (source.TryReadFieldHeader(field49));
                    continue;
                // Field 94, server_hequ_time, is a signed varint under tag 752, decoded with the
                // zigzag hint like fields 2 and 50.
                case 94:
                    if (obj == null)
                    {
                        object reference = new game.net.data.StoC.SCPlayerInfo_0x10();
                        ProtoBuf.ProtoReader.NoteObject(reference, source);
                        obj = (game.net.data.StoC.SCPlayerInfo_0x10) reference;
                    }
                    game.net.data.StoC.SCPlayerInfo_0x10 obj32 = obj;
                    // Example: a wire varint of 10 decodes to 5 and 9 to -5; removing the hint
                    // would turn 10 into 10.
                    source.Hint(ProtoBuf.WireType.SignedVariant);
                    obj32.server_hequ_time = source.ReadInt32();
                    continue;
                // Field 95, sid, is a single uint, tag 760. Like the other singular scalars, it is
                // overwritten on each occurrence.
                case 95:
                    if (obj == null)
                    {
                        object reference = new game.net.data.StoC.SCPlayerInfo_0x10();
                        ProtoBuf.ProtoReader.NoteObject(reference, source);
                        obj = (game.net.data.StoC.SCPlayerInfo_0x10) reference;
                    }
                    obj.sid = source.ReadUInt32();
                    continue;
                // Field 96, runes, is a repeated db_character_rune under tag 770. Each rune is
                // length-bounded by its own sub-item.
                case 96:
                    if (obj == null)
                    {
                        object reference = new game.net.data.StoC.SCPlayerInfo_0x10();
                        ProtoBuf.ProtoReader.NoteObject(reference, source);
                        obj = (game.net.data.StoC.SCPlayerInfo_0x10) reference;
                    }
                    List<game.net.data.StoC.db_character_rune> runes = obj.runes;
                    if (runes == null)
                        runes = new List<game.net.data.StoC.db_character_rune>();
                    int field50 = source.FieldNumber;
                    do
                    {
                        List<game.net.data.StoC.db_character_rune> obj4 = runes;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        game.net.data.StoC.db_character_rune value = Read((game.net.data.StoC.db_character_rune)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        obj4.Add(value);
                    }
                    while (source.TryReadFieldHeader(field50));
                    continue;
                // Field 97, character_bonuses, is a repeated db_character_bonus, tag 778. Field
                // 105 has a separate pointrace bonus list.
                case 97:
                    if (obj == null)
                    {
                        object reference = new game.net.data.StoC.SCPlayerInfo_0x10();
                        ProtoBuf.ProtoReader.NoteObject(reference, source);
                        obj = (game.net.data.StoC.SCPlayerInfo_0x10) reference;
                    }
                    List<game.net.data.StoC.db_character_bonus> character_bonuses = obj.character_bonuses;
                    if (character_bonuses == null)
                        character_bonuses = new List<game.net.data.StoC.db_character_bonus>();
                    int field51 = source.FieldNumber;
                    do
                    {
                        List<game.net.data.StoC.db_character_bonus> obj4 = character_bonuses;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        game.net.data.StoC.db_character_bonus value = Read((game.net.data.StoC.db_character_bonus)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        obj4.Add(value);
                    }
                    while (source.TryReadFieldHeader(field51));
                    continue;
                // Field 98, login_messages, is a repeated LoginMessage under tag 786. Messages
                // keep their stream order in the list.
                case 98:
                    if (obj == null)
                    {
                        object reference = new game.net.data.StoC.SCPlayerInfo_0x10();
                        ProtoBuf.ProtoReader.NoteObject(reference, source);
                        obj = (game.net.data.StoC.SCPlayerInfo_0x10) reference;
                    }
                    List<game.net.data.StoC.LoginMessage> login_messages = obj.login_messages;
                    if (login_messages == null)
                        login_messages = new List<game.net.data.StoC.LoginMessage>();
                    int field52 = source.FieldNumber;
                    do
                    {
                        List<game.net.data.StoC.LoginMessage> obj4 = login_messages;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        game.net.data.StoC.LoginMessage value = Read((game.net.data.StoC.LoginMessage)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        obj4.Add(value);
                    }
                    while (source.TryReadFieldHeader(field52));
                    continue;
                // Field 99, timelimit_messages, is a repeated TimeLimitMessage, tag 794. It is
                // read independently of field 98.
                case 99:
                    if (obj == null)
                    {
                        object reference = new game.net.data.StoC.SCPlayerInfo_0x10();
                        ProtoBuf.ProtoReader.NoteObject(reference, source);
                        obj = (game.net.data.StoC.SCPlayerInfo_0x10) reference;
                    }
                    List<game.net.data.StoC.TimeLimitMessage> timelimit_messages = obj.timelimit_messages;
                    if (timelimit_messages == null)
                        timelimit_messages = new List<game.net.data.StoC.TimeLimitMessage>();
                    int field53 = source.FieldNumber;
                    do
                    {
                        List<game.net.data.StoC.TimeLimitMessage> obj4 = timelimit_messages;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        game.net.data.StoC.TimeLimitMessage value = Read((game.net.data.StoC.TimeLimitMessage)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        obj4.Add(value);
                    }
                    while (source.TryReadFieldHeader(field53));
                    continue;
                // Field 100, trialawards, is a repeated db_character_server_trial_award under tag
                // 802. Its tag is the two-byte varint 0xA2 0x06 (34 + 6 * 128).
                case 100:
                    if (obj == null)
                    {
                        object reference = new game.net.data.StoC.SCPlayerInfo_0x10();
                        ProtoBuf.ProtoReader.NoteObject(reference, source);
                        obj = (game.net.data.StoC.SCPlayerInfo_0x10) reference;
                    }
                    List<game.net.data.StoC.db_character_server_trial_award> trialawards = obj.trialawards;
                    if (trialawards == null)
                        trialawards = new List<game.net.data.StoC.db_character_server_trial_award>();
                    int field54 = source.FieldNumber;
                    do
                    {
                        List<game.net.data.StoC.db_character_server_trial_award> obj4 = trialawards;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        game.net.data.StoC.db_character_server_trial_award value = Read((game.net.data.StoC.db_character_server_trial_award)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        obj4.Add(value);
                    }
                    while (source.TryReadFieldHeader(field54));
                    continue;
                // Field 101, is_from_old_srv, is a bool under tag 808. A value of 1 gives true and
                // 0 gives false.
                case 101:
                    if (obj == null)
                    {
                        object reference = new game.net.data.StoC.SCPlayerInfo_0x10();
                        ProtoBuf.ProtoReader.NoteObject(reference, source);
                        obj = (game.net.data.StoC.SCPlayerInfo_0x10) reference;
                    }
                    obj.is_from_old_srv = source.ReadBoolean();
                    continue;
                // Field 102, daily_ranking_type, is a repeated uint: packed under tag 818 or
                // unpacked under tag 816.
                case 102:
                    if (obj == null)
                    {
                        object reference = new game.net.data.StoC.SCPlayerInfo_0x10();
                        ProtoBuf.ProtoReader.NoteObject(reference, source);
                        obj = (game.net.data.StoC.SCPlayerInfo_0x10) reference;
                    }
                    List<uint> daily_ranking_type = obj.daily_ranking_type;
                    if (daily_ranking_type == null)
                        daily_ranking_type = new List<uint>();
                    if (source.WireType == ProtoBuf.WireType.String)
                    {
                        SubItemToken packedToken = ProtoReader.StartSubItem(source);
                        while (ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                            daily_ranking_type.Add(source.ReadUInt32());
                        ProtoReader.EndSubItem(packedToken, source);
                        continue;
                    }
                    int field55 = source.FieldNumber;
                    do
                    {
                        daily_ranking_type.Add(source.ReadUInt32());
                    }
                    while (source.TryReadFieldHeader(field55));
                    continue;
                // Field 103, daily_ranking_next_refresh_time, is a single uint, tag 824. It is
                // read as an unsigned varint without a signed hint.
                case 103:
                    if (obj == null)
                    {
                        object reference = new game.net.data.StoC.SCPlayerInfo_0x10();
                        ProtoBuf.ProtoReader.NoteObject(reference, source);
                        obj = (game.net.data.StoC.SCPlayerInfo_0x10) reference;
                    }
                    obj.daily_ranking_next_refresh_time = source.ReadUInt32();
                    continue;
                // Field 104 is a bool under tag 832, read with ReadBoolean into
                // is_zhounianfanli_open.
                case 104:
                    if (obj == null)
                    {
                        object reference = new game.net.data.StoC.SCPlayerInfo_0x10();
                        ProtoBuf.ProtoReader.NoteObject(reference, source);
                        obj = (game.net.data.StoC.SCPlayerInfo_0x10) reference;
                    }
                    obj.is_zhounianfanli_open = source.ReadBoolean();
                    continue;
                // Field 105, pointrace_bonuses, is a repeated db_character_pointrace_bonus under
                // tag 842. Its entries are appended one per sub-item.
                case 105:
                    if (obj == null)
                    {
                        object reference = new game.net.data.StoC.SCPlayerInfo_0x10();
                        ProtoBuf.ProtoReader.NoteObject(reference, source);
                        obj = (game.net.data.StoC.SCPlayerInfo_0x10) reference;
                    }
                    List<game.net.data.StoC.db_character_pointrace_bonus> pointrace_bonuses = obj.pointrace_bonuses;
                    if (pointrace_bonuses == null)
                        pointrace_bonuses = new List<game.net.data.StoC.db_character_pointrace_bonus>();
                    int field56 = source.FieldNumber;
                    do
                    {
                        List<game.net.data.StoC.db_character_pointrace_bonus> obj4 = pointrace_bonuses;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        game.net.data.StoC.db_character_pointrace_bonus value = Read((game.net.data.StoC.db_character_pointrace_bonus)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        obj4.Add(value);
                    }
                    while (source.TryReadFieldHeader(field56));
                    continue;
                // Field 106, anecdoterewards, is a repeated db_character_anecdote_reward, tag 850.
                // Each entry is decoded with null as its starting instance.
                case 106:
                    if (obj == null)
                    {
                        object reference = new game.net.data.StoC.SCPlayerInfo_0x10();
                        ProtoBuf.ProtoReader.NoteObject(reference, source);
                        obj = (game.net.data.StoC.SCPlayerInfo_0x10) reference;
                    }
                    List<game.net.data.StoC.db_character_anecdote_reward> anecdoterewards = obj.anecdoterewards;
                    if (anecdoterewards == null)
                        anecdoterewards = new List<game.net.data.StoC.db_character_anecdote_reward>();
                    int field57 = source.FieldNumber;
                    do
                    {
                        List<game.net.data.StoC.db_character_anecdote_reward> obj4 = anecdoterewards;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        game.net.data.StoC.db_character_anecdote_reward value = Read((game.net.data.StoC.db_character_anecdote_reward)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        obj4.Add(value);
                    }
                    while (source.TryReadFieldHeader(field57));
                    continue;
                // Field 107, weekendlotterymsgs, is a repeated db_weekendlottery_message under tag
                // 858. Adjacent entries are gathered by the TryReadFieldHeader loop.
                case 107:
                    if (obj == null)
                    {
                        object reference = new game.net.data.StoC.SCPlayerInfo_0x10();
                        ProtoBuf.ProtoReader.NoteObject(reference, source);
                        obj = (game.net.data.StoC.SCPlayerInfo_0x10) reference;
                    }
                    List<game.net.data.StoC.db_weekendlottery_message> weekendlotterymsgs = obj.weekendlotterymsgs;
                    if (weekendlotterymsgs == null)
                        weekendlotterymsgs = new List<game.net.data.StoC.db_weekendlottery_message>();
                    int field58 = source.FieldNumber;
                    do
                    {
                        List<game.net.data.StoC.db_weekendlottery_message> obj4 = weekendlotterymsgs;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        game.net.data.StoC.db_weekendlottery_message value = Read((game.net.data.StoC.db_weekendlottery_message)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        obj4.Add(value);
                    }
                    while (source.TryReadFieldHeader(field58));
                    continue;
                // Field 108, is_ordered, is a bool, tag 864. The last occurrence decides its
                // value.
                case 108:
                    if (obj == null)
                    {
                        object reference = new game.net.data.StoC.SCPlayerInfo_0x10();
                        ProtoBuf.ProtoReader.NoteObject(reference, source);
                        obj = (game.net.data.StoC.SCPlayerInfo_0x10) reference;
                    }
                    obj.is_ordered = source.ReadBoolean();
                    continue;
                // Field 109, write_logger, is a bool under tag 872. It is read like the other bool
                // fields, with 0 meaning false and 1 meaning true.
                case 109:
                    if (obj == null)
                    {
                        object reference = new game.net.data.StoC.SCPlayerInfo_0x10();
                        ProtoBuf.ProtoReader.NoteObject(reference, source);
                        obj = (game.net.data.StoC.SCPlayerInfo_0x10) reference;
                    }
                    obj.write_logger = source.ReadBoolean();
                    continue;
                // Field 110, sevendays, is a repeated db_character_sevenday, tag 882. Field 111
                // carries a list of flags under its own number.
                case 110:
                    if (obj == null)
                    {
                        object reference = new game.net.data.StoC.SCPlayerInfo_0x10();
                        ProtoBuf.ProtoReader.NoteObject(reference, source);
                        obj = (game.net.data.StoC.SCPlayerInfo_0x10) reference;
                    }
                    List<game.net.data.StoC.db_character_sevenday> sevendays = obj.sevendays;
                    if (sevendays == null)
                        sevendays = new List<game.net.data.StoC.db_character_sevenday>();
                    int field59 = source.FieldNumber;
                    do
                    {
                        List<game.net.data.StoC.db_character_sevenday> obj4 = sevendays;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        game.net.data.StoC.db_character_sevenday value = Read((game.net.data.StoC.db_character_sevenday)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        obj4.Add(value);
                    }
                    while (source.TryReadFieldHeader(field59));
                    continue;
                // Field 111, sevendayopening, is a repeated bool: packed under tag 890 or unpacked
                // under tag 888. Each bool takes one varint byte, so a packed payload of 01 00 01
                // yields true, false, true.
                case 111:
                    if (obj == null)
                    {
                        object reference = new game.net.data.StoC.SCPlayerInfo_0x10();
                        ProtoBuf.ProtoReader.NoteObject(reference, source);
                        obj = (game.net.data.StoC.SCPlayerInfo_0x10) reference;
                    }
                    List<bool> sevendayopening = obj.sevendayopening;
                    if (sevendayopening == null)
                        sevendayopening = new List<bool>();
                    // HasSubValue is given Variant because packed bools are encoded as varints,
                    // the same as the packed uint lists above.
                    if (source.WireType == ProtoBuf.WireType.String)
                    {
                        SubItemToken packedToken = ProtoReader.StartSubItem(source);
                        while (ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                            sevendayopening.Add(source.ReadBoolean());
                        ProtoReader.EndSubItem(packedToken, source);
                        continue;
                    }
                    int field60 = source.FieldNumber;
                    do
                    {
                        sevendayopening.Add(source.ReadBoolean());
                    }
                    while (source.TryReadFieldHeader(field60));
                    continue;
                // Field 112, recharge_activity_open, is a repeated bool: tag 898 when packed, 896
                // when unpacked. It follows the same two branches as field 111.
                case 112:
                    if (obj == null)
                    {
                        object reference = new game.net.data.StoC.SCPlayerInfo_0x10();
                        ProtoBuf.ProtoReader.NoteObject(reference, source);
                        obj = (game.net.data.StoC.SCPlayerInfo_0x10) reference;
                    }
                    List<bool> recharge_activity_open = obj.recharge_activity_open;
                    if (recharge_activity_open == null)
                        recharge_activity_open = new List<bool>();
                    if (source.WireType == ProtoBuf.WireType.String)
                    {
                        SubItemToken packedToken = ProtoReader.StartSubItem(source);
                        while (ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                            recharge_activity_open.Add(source.ReadBoolean());
                        ProtoReader.EndSubItem(packedToken, source);
                        continue;
                    }
                    int field61 = source.FieldNumber;
                    do
                    {
                        recharge_activity_open.Add(source.ReadBoolean());
                    }
                    while (source.TryReadFieldHeader(field61));
                    continue;
                // Field 113, recharge_activity_haveReward, is an Int32 under tag 904, read without
                // the zigzag hint used for fields 2, 50 and 94. A wire value of 5 is therefore 5,
                // and -1 would have to arrive as a ten-byte two's-complement varint.
                case 113:
                    if (obj == null)
                    {
                        object reference = new game.net.data.StoC.SCPlayerInfo_0x10();
                        ProtoBuf.ProtoReader.NoteObject(reference, source);
                        obj = (game.net.data.StoC.SCPlayerInfo_0x10) reference;
                    }
                    obj.recharge_activity_haveReward = source.ReadInt32();
                    continue;
                // Field 114, isGrouponOpen, is a bool under tag 912. Fields 115 and 118 carry the
                // related lists under separate numbers.
                case 114:
                    if (obj == null)
                    {
                        object reference = new game.net.data.StoC.SCPlayerInfo_0x10();
                        ProtoBuf.ProtoReader.NoteObject(reference, source);
                        obj = (game.net.data.StoC.SCPlayerInfo_0x10) reference;
                    }
                    obj.isGrouponOpen = source.ReadBoolean();
                    continue;
                // Field 115, groupon_awards, is a repeated db_character_groupon_award, tag 922.
                // Each award is bounded by its own length prefix.
                case 115:
                    if (obj == null)
                    {
                        object reference = new game.net.data.StoC.SCPlayerInfo_0x10();
                        ProtoBuf.ProtoReader.NoteObject(reference, source);
                        obj = (game.net.data.StoC.SCPlayerInfo_0x10) reference;
                    }
                    List<game.net.data.StoC.db_character_groupon_award> groupon_awards = obj.groupon_awards;
                    if (groupon_awards == null)
                        groupon_awards = new List<game.net.data.StoC.db_character_groupon_award>();
                    int field62 = source.FieldNumber;
                    do
                    {
                        List<game.net.data.StoC.db_character_groupon_award> obj4 = groupon_awards;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        game.net.data.StoC.db_character_groupon_award value = Read((game.net.data.StoC.db_character_groupon_award)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        obj4.Add(value);
                    }
                    while (source.TryReadFieldHeader(field62));
                    continue;
                // Field 116, id_forging, is a single uint under tag 928. It is stored as read,
                // with no range check.
                case 116:
                    if (obj == null)
                    {
                        object reference = new game.net.data.StoC.SCPlayerInfo_0x10();
                        ProtoBuf.ProtoReader.NoteObject(reference, source);
                        obj = (game.net.data.StoC.SCPlayerInfo_0x10) reference;
                    }
                    obj.id_forging = source.ReadUInt32();
                    continue;
                // Field 117, today_is_forged, is a uint, not a bool, under tag 936, so values
                // other than 0 and 1 are kept as they are.
                case 117:
                    if (obj == null)
                    {
                        object reference = new game.net.data.StoC.SCPlayerInfo_0x10();
                        ProtoBuf.ProtoReader.NoteObject(reference, source);
                        obj = (game.net.data.StoC.SCPlayerInfo_0x10) reference;
                    }
                    obj.today_is_forged = source.ReadUInt32();
                    continue;
                // Field 118, grouponnums, is a repeated uint: tag 946 when packed and 944 when
                // unpacked. Both forms append to the same list.
                case 118:
                    if (obj == null)
                    {
                        object reference = new game.net.data.StoC.SCPlayerInfo_0x10();
                        ProtoBuf.ProtoReader.NoteObject(reference, source);
                        obj = (game.net.data.StoC.SCPlayerInfo_0x10) reference;
                    }
                    List<uint> grouponnums = obj.grouponnums;
                    if (grouponnums == null)
                        grouponnums = new List<uint>();
                    if (source.WireType == ProtoBuf.WireType.String)
                    {
                        SubItemToken packedToken = ProtoReader.StartSubItem(source);
                        while (ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                            grouponnums.Add(source.ReadUInt32());
                        ProtoReader.EndSubItem(packedToken, source);
                        continue;
                    }
                    int field63 = source.FieldNumber;
                    do
                    {
                        grouponnums.Add(source.ReadUInt32());
                    }
                    while (source.TryReadFieldHeader(field63));
                    continue;
                // Field 119, earthpavilion, is a single db_character_earthpavilion, tag 954. Its
                // existing value seeds the read and survives a null result.
                case 119:
                    if (obj == null)
                    {
                        object reference = new game.net.data.StoC.SCPlayerInfo_0x10();
                        ProtoBuf.ProtoReader.NoteObject(reference, source);
                        obj = (game.net.data.StoC.SCPlayerInfo_0x10) reference;
                    }
                    game.net.data.StoC.SCPlayerInfo_0x10 obj33 = obj;
                    game.net.data.StoC.db_character_earthpavilion earthpavilion = obj.earthpavilion;
                    ProtoBuf.SubItemToken token27 = ProtoBuf.ProtoReader.StartSubItem(source);
                    game.net.data.StoC.db_character_earthpavilion value27 = Read(earthpavilion, source);
                    ProtoBuf.ProtoReader.EndSubItem(token27, source);
                    if (value27 != null)
                    {
                        obj33.earthpavilion = value27;
                        continue;
                    }
                    continue;
                // Field 120, general_upgrade_red_count, is a single uint under tag 960. The last
                // occurrence wins.
                case 120:
                    if (obj == null)
                    {
                        object reference = new game.net.data.StoC.SCPlayerInfo_0x10();
                        ProtoBuf.ProtoReader.NoteObject(reference, source);
                        obj = (game.net.data.StoC.SCPlayerInfo_0x10) reference;
                    }
                    obj.general_upgrade_red_count = source.ReadUInt32();
                    continue;
                // Field 121, general_star, is a single db_character_general_star, tag 970. Fields
                // 122 and 123 hold its related lists under their own numbers.
                case 121:
                    if (obj == null)
                    {
                        object reference = new game.net.data.StoC.SCPlayerInfo_0x10();
                        ProtoBuf.ProtoReader.NoteObject(reference, source);
                        obj = (game.net.data.StoC.SCPlayerInfo_0x10) reference;
                    }
                    game.net.data.StoC.SCPlayerInfo_0x10 obj34 = obj;
                    game.net.data.StoC.db_character_general_star general_star = obj.general_star;
                    ProtoBuf.SubItemToken token28 = ProtoBuf.ProtoReader.StartSubItem(source);
                    game.net.data.StoC.db_character_general_star value28 = Read(general_star, source);
                    ProtoBuf.ProtoReader.EndSubItem(token28, source);
                    if (value28 != null)
                    {
                        obj34.general_star = value28;
                        continue;
                    }
                    continue;
                // Field 122, general_star_armys, is a repeated db_character_general_star_army
                // under tag 978. It is read independently of field 121.
                case 122:
                    if (obj == null)
                    {
                        object reference = new game.net.data.StoC.SCPlayerInfo_0x10();
                        ProtoBuf.ProtoReader.NoteObject(reference, source);
                        obj = (game.net.data.StoC.SCPlayerInfo_0x10) reference;
                    }
                    List<game.net.data.StoC.db_character_general_star_army> general_star_armys = obj.general_star_armys;
                    if (general_star_armys == null)
                        general_star_armys = new List<game.net.data.StoC.db_character_general_star_army>();
                    int field64 = source.FieldNumber;
                    do
                    {
                        List<game.net.data.StoC.db_character_general_star_army> obj4 = general_star_armys;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        game.net.data.StoC.db_character_general_star_army value = Read((game.net.data.StoC.db_character_general_star_army)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        obj4.Add(value);
                    }
                    while (source.TryReadFieldHeader(field64));
                    continue;
                // Field 123 is the highest number with a case. general_star_selected_gens uses tag
                // 986, the two-byte varint 0xDA 0x07 (90 + 7 * 128).
                case 123:
                    if (obj == null)
                    {
                        object reference = new game.net.data.StoC.SCPlayerInfo_0x10();
                        ProtoBuf.ProtoReader.NoteObject(reference, source);
                        obj = (game.net.data.StoC.SCPlayerInfo_0x10) reference;
                    }
                    List<game.net.data.StoC.db_character_general_star_selected_gen> general_star_selected_gens = obj.general_star_selected_gens;
                    if (general_star_selected_gens == null)
                        general_star_selected_gens = new List<game.net.data.StoC.db_character_general_star_selected_gen>();
                    int field65 = source.FieldNumber;
                    do
                    {
                        List<game.net.data.StoC.db_character_general_star_selected_gen> obj4 = general_star_selected_gens;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        game.net.data.StoC.db_character_general_star_selected_gen value = Read((game.net.data.StoC.db_character_general_star_selected_gen)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        obj4.Add(value);
                    }
                    while (source.TryReadFieldHeader(field65));
                    continue;
            }
            // This point is reached only by field numbers without a case. The object is created
            // here as well, so unknown data has a target even when it is the message's first
            // field.
            if (obj == null)
            {
                object reference = new game.net.data.StoC.SCPlayerInfo_0x10();
                ProtoBuf.ProtoReader.NoteObject(reference, source);
                obj = (game.net.data.StoC.SCPlayerInfo_0x10) reference;
            }
            // AppendExtensionData copies the unrecognised field into obj's extension storage and
            // consumes its value. The next ReadFieldHeader therefore starts on a real tag, and the
            // unknown field is kept instead of being dropped.
            source.AppendExtensionData(obj);
        }
        // An empty message, where ReadFieldHeader returns 0 at once, never enters the loop. This
        // block therefore creates and registers the instance, so even zero-length input yields a
        // non-null result.
        if (obj == null)
        {
            object reference = new game.net.data.StoC.SCPlayerInfo_0x10();
            ProtoBuf.ProtoReader.NoteObject(reference, source);
            obj = (game.net.data.StoC.SCPlayerInfo_0x10) reference;
        }
        return obj;
    }
}
