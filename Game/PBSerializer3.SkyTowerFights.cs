public sealed partial class PBSerializer3 : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Serializes the detail response as protobuf fields 1 to 6 in ascending order. Field 1 is
    /// always written, the sub-message and the two lists only when non-null, and fields 5 and 6
    /// only when non-zero. Unknown fields captured on an earlier read are emitted last so they
    /// survive a round trip.
    /// </summary>
    private static void Write(game.net.data.StoC.SCSkyTowerDetail_0x281 obj, ProtoBuf.ProtoWriter dest)
    {
        // Exact type check: a derived instance could carry members this writer does not know, so
        // ThrowUnexpectedSubtype throws instead of quietly writing only the base fields.
        if (obj.GetType() != typeof(game.net.data.StoC.SCSkyTowerDetail_0x281))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCSkyTowerDetail_0x281), obj.GetType());
        }
        uint result = obj.result;
        // Field 1 has no zero check, so a result of 0 still costs two bytes on the wire (a
        // one-byte tag plus a one-byte varint) and a reader always sees it explicitly.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(result, dest);
        game.net.data.StoC.db_character_skytower basic_info = obj.basic_info;
        if (basic_info != null)
        {
            // Length-delimited wire type. StartSubItem reserves the length prefix and EndSubItem
            // fills it in after the nested Write finishes, so these three calls must stay paired
            // and in this order.
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(basic_info, dest);
            PBSerializer3.Write(basic_info, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        // Repeated field written unpacked: each element gets its own field-3 header and its own
        // length prefix, so a list of two entries produces two separate field-3 records. An empty
        // list writes nothing, the same as null.
        System.Collections.Generic.List<game.net.data.StoC.SkyTowerPlayerGeneralInfo> player_gens = obj.player_gens;
        if (player_gens != null)
        {
            using (System.Collections.Generic.List<game.net.data.StoC.SkyTowerPlayerGeneralInfo>.Enumerator enumerator = player_gens.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    game.net.data.StoC.SkyTowerPlayerGeneralInfo item = enumerator.Current;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                    PBSerializer3.Write(item, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
        }
        // Same unpacked layout as field 3, under field number 4. Element order in the list is the
        // order on the wire.
        System.Collections.Generic.List<game.net.data.StoC.SkyTowerEnemyTroop> enemy_troops = obj.enemy_troops;
        if (enemy_troops != null)
        {
            using (System.Collections.Generic.List<game.net.data.StoC.SkyTowerEnemyTroop>.Enumerator enumerator = enemy_troops.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    game.net.data.StoC.SkyTowerEnemyTroop item = enumerator.Current;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                    PBSerializer3.Write(item, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
        }
        uint finished_boss_num = obj.finished_boss_num;
        // Zero is skipped, so a receiver cannot tell an explicit 0 from an absent field. On read
        // the field then keeps whatever value the target object already holds.
        if (finished_boss_num != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(finished_boss_num, dest);
        }
        uint lottery_rank = obj.lottery_rank;
        // Same zero-skip rule as field 5, so a lottery_rank of 0 never appears on the wire.
        if (lottery_rank != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(lottery_rank, dest);
        }
        // Must come after all known fields; it replays bytes stored by AppendExtensionData during
        // an earlier read, keeping fields this schema does not list.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads headers until ReadFieldHeader returns 0 at the end of the message or enclosing
    /// sub-item, dispatching on field number. obj may be null or an existing instance to merge
    /// into; when one is given, that same instance is returned.
    /// </summary>
    private static game.net.data.StoC.SCSkyTowerDetail_0x281 Read(game.net.data.StoC.SCSkyTowerDetail_0x281 obj, ProtoBuf.ProtoReader source)
    {
        int num;
        // No field order is assumed: each header is handled on its own, so a field seen twice is
        // processed twice. Scalars keep the last value, sub-messages are merged and lists are
        // appended.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (num == 2)
                {
                    // Creates the target lazily on the first field seen and registers it with
                    // NoteObject, so the reader's reference tracking knows it before any nested
                    // read runs.
                    if (obj == null) { game.net.data.StoC.SCSkyTowerDetail_0x281 o = new game.net.data.StoC.SCSkyTowerDetail_0x281(); ProtoBuf.ProtoReader.NoteObject(o, source); obj = o; }
                    game.net.data.StoC.SCSkyTowerDetail_0x281 o2 = obj;
                    game.net.data.StoC.db_character_skytower basic_info = obj.basic_info;
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                    // Passing the current basic_info makes the nested Read merge into the existing
                    // object instead of replacing it. For a fresh target it is null and a new
                    // instance comes back.
                    game.net.data.StoC.db_character_skytower val = PBSerializer3.Read(basic_info, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    // Stored only when non-null, so this branch never clears an existing
                    // basic_info.
                    if (val != null)
                    {
                        o2.basic_info = val;
                    }
                    continue;
                }
                if (num == 3)
                {
                    if (obj == null) { game.net.data.StoC.SCSkyTowerDetail_0x281 o = new game.net.data.StoC.SCSkyTowerDetail_0x281(); ProtoBuf.ProtoReader.NoteObject(o, source); obj = o; }
                    System.Collections.Generic.List<game.net.data.StoC.SkyTowerPlayerGeneralInfo> player_gens;
                    System.Collections.Generic.List<game.net.data.StoC.SkyTowerPlayerGeneralInfo> list = player_gens = obj.player_gens;
                    if (player_gens == null) { list = player_gens = new System.Collections.Generic.List<game.net.data.StoC.SkyTowerPlayerGeneralInfo>(); }
                    // Remembers the field number so TryReadFieldHeader below consumes only further
                    // headers with that same number. A run of three consecutive field-3 entries is
                    // read as three iterations of this loop; the first header with another number
                    // ends it and goes to the outer loop.
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        System.Collections.Generic.List<game.net.data.StoC.SkyTowerPlayerGeneralInfo> o2 = list;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        // default(...) is null for this class, so every element is built fresh
                        // rather than merged into a previous one.
                        game.net.data.StoC.SkyTowerPlayerGeneralInfo val = PBSerializer3.Read(default(game.net.data.StoC.SkyTowerPlayerGeneralInfo), source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        // Elements are added in arrival order to the list taken above.
                        o2.Add(val);
                    } while (source.TryReadFieldHeader(fieldNumber));
                    continue;
                }
                if (num == 4)
                {
                    if (obj == null) { game.net.data.StoC.SCSkyTowerDetail_0x281 o = new game.net.data.StoC.SCSkyTowerDetail_0x281(); ProtoBuf.ProtoReader.NoteObject(o, source); obj = o; }
                    System.Collections.Generic.List<game.net.data.StoC.SkyTowerEnemyTroop> enemy_troops;
                    System.Collections.Generic.List<game.net.data.StoC.SkyTowerEnemyTroop> list2 = enemy_troops = obj.enemy_troops;
                    if (enemy_troops == null) { list2 = enemy_troops = new System.Collections.Generic.List<game.net.data.StoC.SkyTowerEnemyTroop>(); }
                    // Same run-based repeated read as field 3, here for field 4.
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        System.Collections.Generic.List<game.net.data.StoC.SkyTowerEnemyTroop> o2 = list2;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        // Each troop is read into a new instance, seeded with null.
                        game.net.data.StoC.SkyTowerEnemyTroop val = PBSerializer3.Read(default(game.net.data.StoC.SkyTowerEnemyTroop), source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        o2.Add(val);
                    } while (source.TryReadFieldHeader(fieldNumber));
                    continue;
                }
                if (num == 5)
                {
                    if (obj == null) { game.net.data.StoC.SCSkyTowerDetail_0x281 o = new game.net.data.StoC.SCSkyTowerDetail_0x281(); ProtoBuf.ProtoReader.NoteObject(o, source); obj = o; }
                    // ReadUInt32 reads a varint; a later field-5 record overwrites an earlier one.
                    obj.finished_boss_num = source.ReadUInt32();
                    continue;
                }
                if (num == 6)
                {
                    if (obj == null) { game.net.data.StoC.SCSkyTowerDetail_0x281 o = new game.net.data.StoC.SCSkyTowerDetail_0x281(); ProtoBuf.ProtoReader.NoteObject(o, source); obj = o; }
                    obj.lottery_rank = source.ReadUInt32();
                    continue;
                }
                // Any field number not handled above is kept as extension data on the object
                // rather than dropped, so a later Write re-emits it.
                if (obj == null) { game.net.data.StoC.SCSkyTowerDetail_0x281 o = new game.net.data.StoC.SCSkyTowerDetail_0x281(); ProtoBuf.ProtoReader.NoteObject(o, source); obj = o; }
                source.AppendExtensionData(obj);
                continue;
            }
            if (obj == null) { game.net.data.StoC.SCSkyTowerDetail_0x281 o = new game.net.data.StoC.SCSkyTowerDetail_0x281(); ProtoBuf.ProtoReader.NoteObject(o, source); obj = o; }
            // Field 1 ends up here because it is the only number excluded by the outer test.
            obj.result = source.ReadUInt32();
        }
        // An empty message, whose first header is already 0, still yields a new registered object,
        // so a caller that passed null never gets null back.
        if (obj == null) { game.net.data.StoC.SCSkyTowerDetail_0x281 o = new game.net.data.StoC.SCSkyTowerDetail_0x281(); ProtoBuf.ProtoReader.NoteObject(o, source); obj = o; }
        return obj;
    }

    /// <summary>
    /// Writes the fight response. Field 1 is always written, the report bytes (field 2) and the
    /// fight result sub-message (field 3) only when non-null, and preserved extension data comes
    /// last.
    /// </summary>
    private static void Write(game.net.data.StoC.SCSkyTowerFight_0x282 obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(game.net.data.StoC.SCSkyTowerFight_0x282))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCSkyTowerFight_0x282), obj.GetType());
        }
        uint result = obj.result;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(result, dest);
        byte[] report = obj.report;
        if (report != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            // WriteBytes writes the length followed by the raw bytes. An empty but non-null array
            // is still sent as a header with length 0, which differs from null, where the field is
            // left out.
            ProtoBuf.ProtoWriter.WriteBytes(report, dest);
        }
        game.net.data.StoC.SkyTowerFightResult fight_result = obj.fight_result;
        if (fight_result != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(fight_result, dest);
            PBSerializer3.Write(fight_result, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Uses the same lazy-create, dispatch and merge loop as the detail reader, for fields 1 to 3.
    /// </summary>
    private static game.net.data.StoC.SCSkyTowerFight_0x282 Read(game.net.data.StoC.SCSkyTowerFight_0x282 obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (num == 2)
                {
                    if (obj == null) { game.net.data.StoC.SCSkyTowerFight_0x282 o = new game.net.data.StoC.SCSkyTowerFight_0x282(); ProtoBuf.ProtoReader.NoteObject(o, source); obj = o; }
                    game.net.data.StoC.SCSkyTowerFight_0x282 o2 = obj;
                    // AppendBytes concatenates the incoming bytes onto any existing report array.
                    // A target already holding 3 bytes that reads a 2-byte field 2 ends with 5
                    // bytes, and repeated field-2 records build up the same way.
                    byte[] array = ProtoBuf.ProtoReader.AppendBytes(obj.report, source);
                    if (array != null)
                    {
                        o2.report = array;
                    }
                    continue;
                }
                if (num == 3)
                {
                    if (obj == null) { game.net.data.StoC.SCSkyTowerFight_0x282 o = new game.net.data.StoC.SCSkyTowerFight_0x282(); ProtoBuf.ProtoReader.NoteObject(o, source); obj = o; }
                    game.net.data.StoC.SCSkyTowerFight_0x282 o2 = obj;
                    game.net.data.StoC.SkyTowerFightResult fight_result = obj.fight_result;
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                    // Merges into the existing fight_result when there is one. Only a non-null
                    // return is stored, so an existing value is never cleared here.
                    game.net.data.StoC.SkyTowerFightResult val = PBSerializer3.Read(fight_result, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    if (val != null)
                    {
                        o2.fight_result = val;
                    }
                    continue;
                }
                // Numbers other than 1 to 3 go to extension data so they survive a round trip.
                if (obj == null) { game.net.data.StoC.SCSkyTowerFight_0x282 o = new game.net.data.StoC.SCSkyTowerFight_0x282(); ProtoBuf.ProtoReader.NoteObject(o, source); obj = o; }
                source.AppendExtensionData(obj);
                continue;
            }
            if (obj == null) { game.net.data.StoC.SCSkyTowerFight_0x282 o = new game.net.data.StoC.SCSkyTowerFight_0x282(); ProtoBuf.ProtoReader.NoteObject(o, source); obj = o; }
            obj.result = source.ReadUInt32();
        }
        // Empty input returns a fresh registered object instead of null.
        if (obj == null) { game.net.data.StoC.SCSkyTowerFight_0x282 o = new game.net.data.StoC.SCSkyTowerFight_0x282(); ProtoBuf.ProtoReader.NoteObject(o, source); obj = o; }
        return obj;
    }

    /// <summary>
    /// Writes the lottery draw response. Fields 1, 2 and 3 are written even when zero, while the
    /// bonus sub-message (field 4) appears only when non-null.
    /// </summary>
    private static void Write(game.net.data.StoC.SCSkyTowerLotteryDraw_0x284 obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(game.net.data.StoC.SCSkyTowerLotteryDraw_0x284))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCSkyTowerLotteryDraw_0x284), obj.GetType());
        }
        uint result = obj.result;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(result, dest);
        uint iddraw = obj.iddraw;
        // Unlike the zero-skipped counters of the detail message, field 2 is always present; a
        // value of 0 is sent as a tag plus one byte.
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(iddraw, dest);
        uint goldcost = obj.goldcost;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(goldcost, dest);
        game.net.data.StoC.Treasure bonus = obj.bonus;
        if (bonus != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(bonus, dest);
            PBSerializer3.Write(bonus, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Dispatch is a chain of not-equal tests that falls through to field 1 at the bottom. Each
    /// branch creates obj lazily before touching it, so the first field of any number allocates the
    /// target.
    /// </summary>
    private static game.net.data.StoC.SCSkyTowerLotteryDraw_0x284 Read(game.net.data.StoC.SCSkyTowerLotteryDraw_0x284 obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (num != 2)
                {
                    if (num != 3)
                    {
                        if (num == 4)
                        {
                            if (obj == null) { game.net.data.StoC.SCSkyTowerLotteryDraw_0x284 o = new game.net.data.StoC.SCSkyTowerLotteryDraw_0x284(); ProtoBuf.ProtoReader.NoteObject(o, source); obj = o; }
                            game.net.data.StoC.SCSkyTowerLotteryDraw_0x284 o2 = obj;
                            game.net.data.StoC.Treasure bonus = obj.bonus;
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                            // Merges into the existing bonus; a null return leaves the field as it
                            // was.
                            game.net.data.StoC.Treasure val = PBSerializer3.Read(bonus, source);
                            ProtoBuf.ProtoReader.EndSubItem(token, source);
                            if (val != null)
                            {
                                o2.bonus = val;
                            }
                            continue;
                        }
                        // Field numbers outside 1 to 4 become extension data.
                        if (obj == null) { game.net.data.StoC.SCSkyTowerLotteryDraw_0x284 o = new game.net.data.StoC.SCSkyTowerLotteryDraw_0x284(); ProtoBuf.ProtoReader.NoteObject(o, source); obj = o; }
                        source.AppendExtensionData(obj);
                        continue;
                    }
                    if (obj == null) { game.net.data.StoC.SCSkyTowerLotteryDraw_0x284 o = new game.net.data.StoC.SCSkyTowerLotteryDraw_0x284(); ProtoBuf.ProtoReader.NoteObject(o, source); obj = o; }
                    // A repeated field 3 overwrites goldcost; only the last value read is kept.
                    obj.goldcost = source.ReadUInt32();
                    continue;
                }
                if (obj == null) { game.net.data.StoC.SCSkyTowerLotteryDraw_0x284 o = new game.net.data.StoC.SCSkyTowerLotteryDraw_0x284(); ProtoBuf.ProtoReader.NoteObject(o, source); obj = o; }
                obj.iddraw = source.ReadUInt32();
                continue;
            }
            if (obj == null) { game.net.data.StoC.SCSkyTowerLotteryDraw_0x284 o = new game.net.data.StoC.SCSkyTowerLotteryDraw_0x284(); ProtoBuf.ProtoReader.NoteObject(o, source); obj = o; }
            obj.result = source.ReadUInt32();
        }
        // If no field was read, a new registered instance is still returned.
        if (obj == null) { game.net.data.StoC.SCSkyTowerLotteryDraw_0x284 o = new game.net.data.StoC.SCSkyTowerLotteryDraw_0x284(); ProtoBuf.ProtoReader.NoteObject(o, source); obj = o; }
        return obj;
    }

    /// <summary>
    /// Writes a general HP pair. Both fields are varints with no zero check, so each entry costs at
    /// least four bytes of payload (two one-byte tags and two one-byte values), plus the enclosing
    /// record's header and length.
    /// </summary>
    private static void Write(game.net.data.StoC.SkyTowerPlayerGeneralHp obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(game.net.data.StoC.SkyTowerPlayerGeneralHp))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SkyTowerPlayerGeneralHp), obj.GetType());
        }
        uint idgeneral_template = obj.idgeneral_template;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(idgeneral_template, dest);
        uint hp = obj.hp;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(hp, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads idgeneral_template (field 1) and hp (field 2). Any other number becomes extension
    /// data, and a later repeat of either field overwrites the earlier value.
    /// </summary>
    private static game.net.data.StoC.SkyTowerPlayerGeneralHp Read(game.net.data.StoC.SkyTowerPlayerGeneralHp obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (num != 2)
                {
                    if (obj == null) { game.net.data.StoC.SkyTowerPlayerGeneralHp o = new game.net.data.StoC.SkyTowerPlayerGeneralHp(); ProtoBuf.ProtoReader.NoteObject(o, source); obj = o; }
                    source.AppendExtensionData(obj);
                    continue;
                }
                if (obj == null) { game.net.data.StoC.SkyTowerPlayerGeneralHp o = new game.net.data.StoC.SkyTowerPlayerGeneralHp(); ProtoBuf.ProtoReader.NoteObject(o, source); obj = o; }
                obj.hp = source.ReadUInt32();
                continue;
            }
            if (obj == null) { game.net.data.StoC.SkyTowerPlayerGeneralHp o = new game.net.data.StoC.SkyTowerPlayerGeneralHp(); ProtoBuf.ProtoReader.NoteObject(o, source); obj = o; }
            obj.idgeneral_template = source.ReadUInt32();
        }
        // An empty sub-item still produces a registered instance, so list readers never add null.
        if (obj == null) { game.net.data.StoC.SkyTowerPlayerGeneralHp o = new game.net.data.StoC.SkyTowerPlayerGeneralHp(); ProtoBuf.ProtoReader.NoteObject(o, source); obj = o; }
        return obj;
    }

    /// <summary>
    /// Writes each hp_recover element as its own length-delimited field-1 record. A null or empty
    /// list leaves only the extension data.
    /// </summary>
    private static void Write(game.net.data.StoC.SkyTowerUsePotionResult obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(game.net.data.StoC.SkyTowerUsePotionResult))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SkyTowerUsePotionResult), obj.GetType());
        }
        System.Collections.Generic.List<game.net.data.StoC.SkyTowerPlayerGeneralHp> hp_recover = obj.hp_recover;
        if (hp_recover != null)
        {
            using (System.Collections.Generic.List<game.net.data.StoC.SkyTowerPlayerGeneralHp>.Enumerator enumerator = hp_recover.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    game.net.data.StoC.SkyTowerPlayerGeneralHp item = enumerator.Current;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                    PBSerializer3.Write(item, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// The only known field is the repeated field 1. Consecutive field-1 records are consumed in
    /// one inner loop; a field-1 run after an unknown field starts a new pass through the outer
    /// loop.
    /// </summary>
    private static game.net.data.StoC.SkyTowerUsePotionResult Read(game.net.data.StoC.SkyTowerUsePotionResult obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (obj == null) { game.net.data.StoC.SkyTowerUsePotionResult o = new game.net.data.StoC.SkyTowerUsePotionResult(); ProtoBuf.ProtoReader.NoteObject(o, source); obj = o; }
                source.AppendExtensionData(obj);
                continue;
            }
            if (obj == null) { game.net.data.StoC.SkyTowerUsePotionResult o = new game.net.data.StoC.SkyTowerUsePotionResult(); ProtoBuf.ProtoReader.NoteObject(o, source); obj = o; }
            System.Collections.Generic.List<game.net.data.StoC.SkyTowerPlayerGeneralHp> hp_recover;
            System.Collections.Generic.List<game.net.data.StoC.SkyTowerPlayerGeneralHp> list = hp_recover = obj.hp_recover;
            if (hp_recover == null) { list = hp_recover = new System.Collections.Generic.List<game.net.data.StoC.SkyTowerPlayerGeneralHp>(); }
            // The inner loop below stops at the first header that is not field 1, and the outer
            // loop then dispatches that header.
            int fieldNumber = source.FieldNumber;
            do
            {
                System.Collections.Generic.List<game.net.data.StoC.SkyTowerPlayerGeneralHp> o2 = list;
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                // Each element is read into a new object, seeded with null.
                game.net.data.StoC.SkyTowerPlayerGeneralHp val = PBSerializer3.Read(default(game.net.data.StoC.SkyTowerPlayerGeneralHp), source);
                ProtoBuf.ProtoReader.EndSubItem(token, source);
                o2.Add(val);
            } while (source.TryReadFieldHeader(fieldNumber));
        }
        if (obj == null) { game.net.data.StoC.SkyTowerUsePotionResult o = new game.net.data.StoC.SkyTowerUsePotionResult(); ProtoBuf.ProtoReader.NoteObject(o, source); obj = o; }
        return obj;
    }

    /// <summary>
    /// Writes the potion response: the nested result (field 1) only when non-null, the two counters
    /// (fields 2 and 3) only when non-zero, then extension data.
    /// </summary>
    private static void Write(game.net.data.StoC.SCSkyTowerUsePotion_0x285 obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(game.net.data.StoC.SCSkyTowerUsePotion_0x285))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCSkyTowerUsePotion_0x285), obj.GetType());
        }
        game.net.data.StoC.SkyTowerUsePotionResult result = obj.result;
        if (result != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(result, dest);
            PBSerializer3.Write(result, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        uint recover_num = obj.recover_num;
        // A zero recover_num is left out, so on read the target keeps its prior value.
        if (recover_num != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(recover_num, dest);
        }
        uint revive_num = obj.revive_num;
        // Same zero-skip for revive_num under field 3.
        if (revive_num != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(revive_num, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads fields 1 to 3. Field 1 sits at the bottom of the not-equal chain and holds the nested
    /// potion result, which is merged into any existing one.
    /// </summary>
    private static game.net.data.StoC.SCSkyTowerUsePotion_0x285 Read(game.net.data.StoC.SCSkyTowerUsePotion_0x285 obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (num != 2)
                {
                    if (num != 3)
                    {
                        if (obj == null) { game.net.data.StoC.SCSkyTowerUsePotion_0x285 o = new game.net.data.StoC.SCSkyTowerUsePotion_0x285(); ProtoBuf.ProtoReader.NoteObject(o, source); obj = o; }
                        source.AppendExtensionData(obj);
                        continue;
                    }
                    if (obj == null) { game.net.data.StoC.SCSkyTowerUsePotion_0x285 o = new game.net.data.StoC.SCSkyTowerUsePotion_0x285(); ProtoBuf.ProtoReader.NoteObject(o, source); obj = o; }
                    obj.revive_num = source.ReadUInt32();
                    continue;
                }
                if (obj == null) { game.net.data.StoC.SCSkyTowerUsePotion_0x285 o = new game.net.data.StoC.SCSkyTowerUsePotion_0x285(); ProtoBuf.ProtoReader.NoteObject(o, source); obj = o; }
                obj.recover_num = source.ReadUInt32();
                continue;
            }
            if (obj == null) { game.net.data.StoC.SCSkyTowerUsePotion_0x285 o = new game.net.data.StoC.SCSkyTowerUsePotion_0x285(); ProtoBuf.ProtoReader.NoteObject(o, source); obj = o; }
            game.net.data.StoC.SCSkyTowerUsePotion_0x285 o2 = obj;
            game.net.data.StoC.SkyTowerUsePotionResult result = obj.result;
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
            // Passes the current result as the seed, so the nested reader adds to it instead of
            // building a separate object when one already exists.
            game.net.data.StoC.SkyTowerUsePotionResult val = PBSerializer3.Read(result, source);
            ProtoBuf.ProtoReader.EndSubItem(token, source);
            // Only a non-null return replaces the field.
            if (val != null)
            {
                o2.result = val;
            }
        }
        // An empty message still yields a new registered instance.
        if (obj == null) { game.net.data.StoC.SCSkyTowerUsePotion_0x285 o = new game.net.data.StoC.SCSkyTowerUsePotion_0x285(); ProtoBuf.ProtoReader.NoteObject(o, source); obj = o; }
        return obj;
    }

    /// <summary>
    /// Writes the festival draw response. Field 1 is always written, new_state (2) and bonuses (3)
    /// as sub-messages when non-null, draw_index (4) as one varint record per element, and
    /// gold_cost (5) only when non-zero; extension data follows.
    /// </summary>
    private static void Write(game.net.data.StoC.SCFestivalLotteryDraw_0x291 obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(game.net.data.StoC.SCFestivalLotteryDraw_0x291))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCFestivalLotteryDraw_0x291), obj.GetType());
        }
        uint result = obj.result;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(result, dest);
        game.net.data.StoC.FestivalLotteryState new_state = obj.new_state;
        if (new_state != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(new_state, dest);
            PBSerializer3.Write(new_state, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        game.net.data.StoC.Treasures bonuses = obj.bonuses;
        if (bonuses != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(bonuses, dest);
            PBSerializer3.Write(bonuses, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        System.Collections.Generic.List<uint> draw_index = obj.draw_index;
        if (draw_index != null)
        {
            // Each uint gets its own field-4 header, in unpacked form, so indexes [2, 5] produce
            // two records, each a tag plus a one-byte value.
            using (System.Collections.Generic.List<uint>.Enumerator enumerator = draw_index.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    uint item = enumerator.Current;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
                    ProtoBuf.ProtoWriter.WriteUInt32(item, dest);
                }
            }
        }
        int gold_cost = obj.gold_cost;
        if (gold_cost != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
            // gold_cost is signed and written with WriteInt32. Under protobuf's int32 encoding a
            // negative value goes out as a ten-byte varint; the check above skips only zero, so
            // negatives are still written.
            ProtoBuf.ProtoWriter.WriteInt32(gold_cost, dest);
        }
        // Extension data goes last, after every known field.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
}
