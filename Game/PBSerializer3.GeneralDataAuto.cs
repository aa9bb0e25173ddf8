public sealed partial class PBSerializer3 : ProtoBuf.Meta.TypeModel {
    private static void Write(game.net.data.StoC.GeneralData a, ProtoBuf.ProtoWriter b) {
        // The check compares exact runtime types, so an instance of any class derived from
        // GeneralData is rejected with an exception instead of being written with only its base
        // fields. Because a.GetType() is called first, a must be non-null.
        if (((object)(a.GetType())) != typeof(game.net.data.StoC.GeneralData)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.GeneralData), a.GetType());
        }
        // Scalars are written whether or not they hold their default value. A zero strength still
        // costs a one-byte header and a one-byte payload, and the reader sees the field as
        // present.
        int simpleA = a.strength;
        // SignedVariant is a zigzag varint. -1 becomes 1, 1 becomes 2 and -2 becomes 3, so small
        // negative values take one byte instead of the ten a plain varint needs for a negative
        // int. The header for field 1 with wire type 0 is the single byte (1 << 3) | 0 = 0x08.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.SignedVariant, b);
        ProtoBuf.ProtoWriter.WriteInt32(simpleA, b);
        int simpleB = a.leadership;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.SignedVariant, b);
        ProtoBuf.ProtoWriter.WriteInt32(simpleB, b);
        int simpleC = a.power;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.SignedVariant, b);
        ProtoBuf.ProtoWriter.WriteInt32(simpleC, b);
        // Fixed32 floats always take four little-endian payload bytes, whatever their value. The
        // header for field 4 is (4 << 3) | 5 = 0x25, still one byte.
        float simpleD = a.hp;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Fixed32, b);
        ProtoBuf.ProtoWriter.WriteSingle(simpleD, b);
        float simpleE = a.attack;
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Fixed32, b);
        ProtoBuf.ProtoWriter.WriteSingle(simpleE, b);
        float simpleF = a.defense;
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Fixed32, b);
        ProtoBuf.ProtoWriter.WriteSingle(simpleF, b);
        float simpleG = a.spell;
        ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Fixed32, b);
        ProtoBuf.ProtoWriter.WriteSingle(simpleG, b);
        int simpleH = a.hit;
        ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.SignedVariant, b);
        ProtoBuf.ProtoWriter.WriteInt32(simpleH, b);
        int simpleI = a.dodge;
        ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.SignedVariant, b);
        ProtoBuf.ProtoWriter.WriteInt32(simpleI, b);
        int simpleJ = a.crit;
        ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.SignedVariant, b);
        ProtoBuf.ProtoWriter.WriteInt32(simpleJ, b);
        int simpleK = a.crit_reduce;
        ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.SignedVariant, b);
        ProtoBuf.ProtoWriter.WriteInt32(simpleK, b);
        int simpleL = a.block;
        ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.SignedVariant, b);
        ProtoBuf.ProtoWriter.WriteInt32(simpleL, b);
        int simpleM = a.counter;
        ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.SignedVariant, b);
        ProtoBuf.ProtoWriter.WriteInt32(simpleM, b);
        int simpleN = a.final_damage_mod;
        ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.SignedVariant, b);
        ProtoBuf.ProtoWriter.WriteInt32(simpleN, b);
        int simpleO = a.final_protection_mod;
        ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.SignedVariant, b);
        ProtoBuf.ProtoWriter.WriteInt32(simpleO, b);
        // When data is null, field 16 is left out entirely. A reader merging into an existing
        // object then keeps whatever data it already had.
        if (a.data != null) {
            // The header for field 16 with wire type 2 is (16 << 3) | 2 = 130. Because that is
            // above 127, it takes two varint bytes: 0x82 0x01.
            ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.String, b);
            // StartSubItem and EndSubItem bracket the nested Write so the writer can emit a length
            // prefix for the sub-message. Each token must be ended on the same writer, in the same
            // nesting order, or the message framing is corrupted.
            ProtoBuf.SubItemToken subtok = ProtoBuf.ProtoWriter.StartSubItem(a.data, b);
            // Overload resolution picks the Write for db_character_general from the static type of
            // a.data; this does not recurse into the GeneralData overload.
            Write(a.data, b);
            ProtoBuf.ProtoWriter.EndSubItem(subtok, b);
        }
        // battle_score is unsigned, so it uses a plain Variant with no zigzag step. For example,
        // 300 is written as 0xAC 0x02: the low seven bits with the continuation bit set, then the
        // remaining bits.
        uint simpleP = a.battle_score;
        ProtoBuf.ProtoWriter.WriteFieldHeader(17, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteUInt32(simpleP, b);
        // Any unknown fields captured on this object by the reader's default case are re-emitted
        // after all known fields. Field numbers this serializer does not handle therefore survive
        // a read-then-write round trip.
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// Fields from the reader are merged into a, or into a new GeneralData when a is null, and the
    /// instance is returned. The result is never null: an instance is created on the first field
    /// seen or, for an empty message, after the loop.
    /// </summary>
    private static game.net.data.StoC.GeneralData Read(game.net.data.StoC.GeneralData a, ProtoBuf.ProtoReader b) {
        // ReadFieldHeader returns 0 at the end of the current message or bounded sub-item, which
        // ends the loop. Fields may arrive in any order. A scalar that occurs twice is simply
        // overwritten, so the last value on the wire wins.
        while (b.ReadFieldHeader() > 0) {
            switch (b.FieldNumber) {
                case 1:
                    {
                        // Every case creates the target lazily and registers it with NoteObject
                        // before any member is set. The reader's object tracking therefore sees
                        // the instance as soon as it exists, even if the first field seen is
                        // unknown.
                        if (a==null) {
                            game.net.data.StoC.GeneralData newk = new game.net.data.StoC.GeneralData();
                            ProtoBuf.ProtoReader.NoteObject(newk, b);
                            a = newk;
                        }
                        game.net.data.StoC.GeneralData object1 = a;
                        // Hint tells the reader this field was declared signed, so a Variant-typed
                        // value is zigzag-decoded. Without it, the bytes the matching Write
                        // produced for -1 would come back as 1.
                        b.Hint(ProtoBuf.WireType.SignedVariant);
                        object1.strength = b.ReadInt32();
                        break;
                    }
                case 2:
                    {
                        if (a==null) {
                            game.net.data.StoC.GeneralData newk = new game.net.data.StoC.GeneralData();
                            ProtoBuf.ProtoReader.NoteObject(newk, b);
                            a = newk;
                        }
                        game.net.data.StoC.GeneralData object2 = a;
                        b.Hint(ProtoBuf.WireType.SignedVariant);
                        object2.leadership = b.ReadInt32();
                        break;
                    }
                case 3:
                    {
                        if (a==null) {
                            game.net.data.StoC.GeneralData newk = new game.net.data.StoC.GeneralData();
                            ProtoBuf.ProtoReader.NoteObject(newk, b);
                            a = newk;
                        }
                        game.net.data.StoC.GeneralData object3 = a;
                        b.Hint(ProtoBuf.WireType.SignedVariant);
                        object3.power = b.ReadInt32();
                        break;
                    }
                case 4:
                    {
                        if (a==null) {
                            game.net.data.StoC.GeneralData newk = new game.net.data.StoC.GeneralData();
                            ProtoBuf.ProtoReader.NoteObject(newk, b);
                            a = newk;
                        }
                        // Floats need no hint. ReadSingle decodes using the wire type from the
                        // header just read, and the matching Write emits Fixed32 for fields 4 to
                        // 7.
                        a.hp = b.ReadSingle();
                        break;
                    }
                case 5:
                    {
                        if (a==null) {
                            game.net.data.StoC.GeneralData newk = new game.net.data.StoC.GeneralData();
                            ProtoBuf.ProtoReader.NoteObject(newk, b);
                            a = newk;
                        }
                        a.attack = b.ReadSingle();
                        break;
                    }
                case 6:
                    {
                        if (a==null) {
                            game.net.data.StoC.GeneralData newk = new game.net.data.StoC.GeneralData();
                            ProtoBuf.ProtoReader.NoteObject(newk, b);
                            a = newk;
                        }
                        a.defense = b.ReadSingle();
                        break;
                    }
                case 7:
                    {
                        if (a==null) {
                            game.net.data.StoC.GeneralData newk = new game.net.data.StoC.GeneralData();
                            ProtoBuf.ProtoReader.NoteObject(newk, b);
                            a = newk;
                        }
                        a.spell = b.ReadSingle();
                        break;
                    }
                case 8:
                    {
                        if (a==null) {
                            game.net.data.StoC.GeneralData newk = new game.net.data.StoC.GeneralData();
                            ProtoBuf.ProtoReader.NoteObject(newk, b);
                            a = newk;
                        }
                        game.net.data.StoC.GeneralData object4 = a;
                        b.Hint(ProtoBuf.WireType.SignedVariant);
                        object4.hit = b.ReadInt32();
                        break;
                    }
                case 9:
                    {
                        if (a==null) {
                            game.net.data.StoC.GeneralData newk = new game.net.data.StoC.GeneralData();
                            ProtoBuf.ProtoReader.NoteObject(newk, b);
                            a = newk;
                        }
                        game.net.data.StoC.GeneralData object5 = a;
                        b.Hint(ProtoBuf.WireType.SignedVariant);
                        object5.dodge = b.ReadInt32();
                        break;
                    }
                case 10:
                    {
                        if (a==null) {
                            game.net.data.StoC.GeneralData newk = new game.net.data.StoC.GeneralData();
                            ProtoBuf.ProtoReader.NoteObject(newk, b);
                            a = newk;
                        }
                        game.net.data.StoC.GeneralData object6 = a;
                        b.Hint(ProtoBuf.WireType.SignedVariant);
                        object6.crit = b.ReadInt32();
                        break;
                    }
                case 11:
                    {
                        if (a==null) {
                            game.net.data.StoC.GeneralData newk = new game.net.data.StoC.GeneralData();
                            ProtoBuf.ProtoReader.NoteObject(newk, b);
                            a = newk;
                        }
                        game.net.data.StoC.GeneralData object7 = a;
                        b.Hint(ProtoBuf.WireType.SignedVariant);
                        object7.crit_reduce = b.ReadInt32();
                        break;
                    }
                case 12:
                    {
                        if (a==null) {
                            game.net.data.StoC.GeneralData newk = new game.net.data.StoC.GeneralData();
                            ProtoBuf.ProtoReader.NoteObject(newk, b);
                            a = newk;
                        }
                        game.net.data.StoC.GeneralData object8 = a;
                        b.Hint(ProtoBuf.WireType.SignedVariant);
                        object8.block = b.ReadInt32();
                        break;
                    }
                case 13:
                    {
                        if (a==null) {
                            game.net.data.StoC.GeneralData newk = new game.net.data.StoC.GeneralData();
                            ProtoBuf.ProtoReader.NoteObject(newk, b);
                            a = newk;
                        }
                        game.net.data.StoC.GeneralData object9 = a;
                        b.Hint(ProtoBuf.WireType.SignedVariant);
                        object9.counter = b.ReadInt32();
                        break;
                    }
                case 14:
                    {
                        if (a==null) {
                            game.net.data.StoC.GeneralData newk = new game.net.data.StoC.GeneralData();
                            ProtoBuf.ProtoReader.NoteObject(newk, b);
                            a = newk;
                        }
                        game.net.data.StoC.GeneralData object10 = a;
                        b.Hint(ProtoBuf.WireType.SignedVariant);
                        object10.final_damage_mod = b.ReadInt32();
                        break;
                    }
                case 15:
                    {
                        if (a==null) {
                            game.net.data.StoC.GeneralData newk = new game.net.data.StoC.GeneralData();
                            ProtoBuf.ProtoReader.NoteObject(newk, b);
                            a = newk;
                        }
                        game.net.data.StoC.GeneralData object11 = a;
                        b.Hint(ProtoBuf.WireType.SignedVariant);
                        object11.final_protection_mod = b.ReadInt32();
                        break;
                    }
                case 16:
                    {
                        if (a==null) {
                            game.net.data.StoC.GeneralData newk = new game.net.data.StoC.GeneralData();
                            ProtoBuf.ProtoReader.NoteObject(newk, b);
                            a = newk;
                        }
                        game.net.data.StoC.GeneralData object12 = a;
                        // The current nested object is passed in so the nested Read merges new
                        // fields into it rather than replacing it. A second occurrence of field 16
                        // therefore accumulates onto the first instead of discarding it.
                        game.net.data.StoC.db_character_general old = a.data;
                        ProtoBuf.SubItemToken tok = ProtoBuf.ProtoReader.StartSubItem(b);
                        // The nested Read runs between StartSubItem and EndSubItem, which bound it
                        // to the length-prefixed bytes of field 16. Its own ReadFieldHeader loop
                        // stops at the sub-message end and does not consume the parent's later
                        // fields.
                        game.net.data.StoC.db_character_general val = Read(old, b);
                        ProtoBuf.ProtoReader.EndSubItem(tok, b);
                        // data is only assigned when the nested Read yields an object, so a null
                        // result leaves the previous value untouched.
                        if (val!=(game.net.data.StoC.db_character_general)null) {
                            object12.data = val;
                        }
                        break;
                    }
                case 17:
                    {
                        if (a==null) {
                            game.net.data.StoC.GeneralData newk = new game.net.data.StoC.GeneralData();
                            ProtoBuf.ProtoReader.NoteObject(newk, b);
                            a = newk;
                        }
                        // There is no hint here, matching the unsigned plain Variant that Write
                        // emits for field 17.
                        a.battle_score = b.ReadUInt32();
                        break;
                    }
                // Any field number outside 1 to 17 lands here, including numbers added to the
                // message elsewhere later.
                default:
                    {
                        if (a==null) {
                            game.net.data.StoC.GeneralData newk = new game.net.data.StoC.GeneralData();
                            ProtoBuf.ProtoReader.NoteObject(newk, b);
                            a = newk;
                        }
                        // The unrecognized field's raw bytes are stored on a. The matching Write
                        // re-emits them through AppendExtensionData, so they are preserved rather
                        // than dropped.
                        b.AppendExtensionData(a);
                        break;
                    }
            }
        }
        // This is reached with a still null only when the message carried no fields at all. It
        // guarantees a non-null return, so callers can use the result without a check.
        if (a==null) {
            game.net.data.StoC.GeneralData newk = new game.net.data.StoC.GeneralData();
            ProtoBuf.ProtoReader.NoteObject(newk, b);
            a = newk;
        }
        return a;
    }
    /// <summary>
    /// Writes the optional nested campaign_auto as field 1, then every treasures element as its own
    /// field 2 sub-message, then any retained unknown fields. The exact-type check below rejects
    /// derived types, as in the GeneralData writer.
    /// </summary>
    private static void Write(game.net.data.StoC.CampaignAuto a, ProtoBuf.ProtoWriter b) {
        if (((object)(a.GetType())) != typeof(game.net.data.StoC.CampaignAuto)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.CampaignAuto), a.GetType());
        }
        // When campaign_auto is null, no field 1 is written, and a merging reader keeps its
        // existing nested value.
        if (a.campaign_auto != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, b);
            ProtoBuf.SubItemToken subtok = ProtoBuf.ProtoWriter.StartSubItem(a.campaign_auto, b);
            Write(a.campaign_auto, b);
            ProtoBuf.ProtoWriter.EndSubItem(subtok, b);
        }
        // Elements are not packed. Each one gets its own header and length-prefixed sub-message,
        // so a list of three treasures produces three consecutive field 2 records in list order. A
        // null list and an empty list both write nothing for field 2.
        if (a.treasures != null) {
            System.Collections.Generic.List<game.net.data.StoC.db_character_campaign_auto_treasure> simpleValue = a.treasures;
            foreach (game.net.data.StoC.db_character_campaign_auto_treasure item in simpleValue) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, b);
                ProtoBuf.SubItemToken subtok = ProtoBuf.ProtoWriter.StartSubItem(item, b);
                Write(item, b);
                ProtoBuf.ProtoWriter.EndSubItem(subtok, b);
            }
        }
        // Unknown fields kept from an earlier read go last, after fields 1 and 2.
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// A CampaignAuto is read with the same scheme as GeneralData: a lazily created, registered
    /// target, a merge of nested field 1 into the existing value, and unknown fields kept as
    /// extension data. The result is always non-null.
    /// </summary>
    private static game.net.data.StoC.CampaignAuto Read(game.net.data.StoC.CampaignAuto a, ProtoBuf.ProtoReader b) {
        while (b.ReadFieldHeader() > 0) {
            switch (b.FieldNumber) {
                case 1:
                    {
                        if (a==null) {
                            game.net.data.StoC.CampaignAuto newk = new game.net.data.StoC.CampaignAuto();
                            ProtoBuf.ProtoReader.NoteObject(newk, b);
                            a = newk;
                        }
                        game.net.data.StoC.CampaignAuto object1 = a;
                        game.net.data.StoC.db_character_campaign_auto old = a.campaign_auto;
                        ProtoBuf.SubItemToken tok = ProtoBuf.ProtoReader.StartSubItem(b);
                        // Passing the old value lets repeated occurrences of field 1 merge into a
                        // single nested object.
                        game.net.data.StoC.db_character_campaign_auto val = Read(old, b);
                        ProtoBuf.ProtoReader.EndSubItem(tok, b);
                        // campaign_auto is replaced only by a non-null nested result.
                        if (val!=(game.net.data.StoC.db_character_campaign_auto)null) {
                            object1.campaign_auto = val;
                        }
                        break;
                    }
                case 2:
                    {
                    if (a==null) {
                            game.net.data.StoC.CampaignAuto newk = new game.net.data.StoC.CampaignAuto();
                            ProtoBuf.ProtoReader.NoteObject(newk, b);
                            a = newk;
                        }
                        // Appending starts from the existing treasures list, or from a fresh list
                        // when the member is null.
                        System.Collections.Generic.List<game.net.data.StoC.db_character_campaign_auto_treasure> oldKey = a.treasures;
                        if (oldKey==null) {
                            oldKey = new System.Collections.Generic.List<game.net.data.StoC.db_character_campaign_auto_treasure>();
                        }
                        // The current field number is saved so the loop below continues only while
                        // the following headers repeat it.
                        int field = b.FieldNumber;
                        // A run of consecutive field 2 records is read in one pass.
                        // TryReadFieldHeader consumes the next header only when it matches field;
                        // otherwise it leaves that header for the outer ReadFieldHeader, so a
                        // different field ends the run without being lost.
                        do {
                            System.Collections.Generic.List<game.net.data.StoC.db_character_campaign_auto_treasure> object2 = oldKey;
                            ProtoBuf.SubItemToken tok = ProtoBuf.ProtoReader.StartSubItem(b);
                            // Passing null makes each record a brand-new element rather than a
                            // merge into an existing one. Two field 2 records on the wire
                            // therefore yield two separate list entries.
                            game.net.data.StoC.db_character_campaign_auto_treasure val = Read((game.net.data.StoC.db_character_campaign_auto_treasure)null, b);
                            ProtoBuf.ProtoReader.EndSubItem(tok, b);
                            // Elements are appended in wire order with no deduplication. A record
                            // that appears twice on the wire is added twice.
                            object2.Add(val);
                        } while (b.TryReadFieldHeader(field));
                        break;
                    }
                default:
                    {
                        if (a==null) {
                            game.net.data.StoC.CampaignAuto newk = new game.net.data.StoC.CampaignAuto();
                            ProtoBuf.ProtoReader.NoteObject(newk, b);
                            a = newk;
                        }
                        b.AppendExtensionData(a);
                        break;
                    }
            }
        }
        if (a==null) {
            game.net.data.StoC.CampaignAuto newk = new game.net.data.StoC.CampaignAuto();
            ProtoBuf.ProtoReader.NoteObject(newk, b);
            a = newk;
        }
        return a;
    }
    /// <summary>
    /// Writes an AnecdoteAuto as four unsigned scalars in fields 1 to 4, then each treasures
    /// element as a separate field 5 sub-message, then any retained unknown fields. Output stays in
    /// ascending field order.
    /// </summary>
    private static void Write(game.net.data.StoC.AnecdoteAuto a, ProtoBuf.ProtoWriter b) {
        if (((object)(a.GetType())) != typeof(game.net.data.StoC.AnecdoteAuto)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.AnecdoteAuto), a.GetType());
        }
        // Unsigned fields use plain Variant. Values 0 to 127 take one payload byte, and 128 takes
        // two (0x80 0x01). Each value is written even when zero.
        uint simpleId = a.idcampaign;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteUInt32(simpleId, b);
        uint simpleCount = a.count;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteUInt32(simpleCount, b);
        uint simpleMax = a.max;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteUInt32(simpleMax, b);
        uint simpleLevel = a.start_time;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteUInt32(simpleLevel, b);
        // As in the CampaignAuto writer, treasures is unpacked, with one field 5 header per
        // element. A null or empty list writes nothing.
        if (a.treasures != null) {
            System.Collections.Generic.List<game.net.data.StoC.db_character_campaign_auto_treasure> simpleValue = a.treasures;
            foreach (game.net.data.StoC.db_character_campaign_auto_treasure item in simpleValue) {
                // The header for field 5 with wire type 2 is (5 << 3) | 2 = 0x2A.
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, b);
                ProtoBuf.SubItemToken subtok = ProtoBuf.ProtoWriter.StartSubItem(item, b);
                Write(item, b);
                ProtoBuf.ProtoWriter.EndSubItem(subtok, b);
            }
        }
        // Retained unknown fields are appended after field 5.
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// Fields are merged into a, or into a new AnecdoteAuto when a is null, and the result is
    /// always non-null. Scalars overwrite, so the last occurrence wins. Field 5 records are
    /// gathered by the run loop below, and unknown numbers become extension data.
    /// </summary>
    private static game.net.data.StoC.AnecdoteAuto Read(game.net.data.StoC.AnecdoteAuto a, ProtoBuf.ProtoReader b) {
        while (b.ReadFieldHeader() > 0) {
            switch (b.FieldNumber) {
                case 1:
                    {
                        if (a==null) {
                            game.net.data.StoC.AnecdoteAuto newk = new game.net.data.StoC.AnecdoteAuto();
                            ProtoBuf.ProtoReader.NoteObject(newk, b);
                            a = newk;
                        }
                        // Fields 1 to 4 need no hint because they were written as unsigned plain
                        // Variant.
                        a.idcampaign = b.ReadUInt32();
                        break;
                    }
                case 2:
                    {
                        if (a==null) {
                            game.net.data.StoC.AnecdoteAuto newk = new game.net.data.StoC.AnecdoteAuto();
                            ProtoBuf.ProtoReader.NoteObject(newk, b);
                            a = newk;
                        }
                        a.count = b.ReadUInt32();
                        break;
                    }
                case 3:
                    {
                        if (a==null) {
                            game.net.data.StoC.AnecdoteAuto newk = new game.net.data.StoC.AnecdoteAuto();
                            ProtoBuf.ProtoReader.NoteObject(newk, b);
                            a = newk;
                        }
                        a.max = b.ReadUInt32();
                        break;
                    }
                case 4:
                    {
                        if (a==null) {
                            game.net.data.StoC.AnecdoteAuto newk = new game.net.data.StoC.AnecdoteAuto();
                            ProtoBuf.ProtoReader.NoteObject(newk, b);
                            a = newk;
                        }
                        a.start_time = b.ReadUInt32();
                        break;
                    }
                case 5:
                    {
                    if (a==null) {
                            game.net.data.StoC.AnecdoteAuto newk = new game.net.data.StoC.AnecdoteAuto();
                            ProtoBuf.ProtoReader.NoteObject(newk, b);
                            a = newk;
                        }
                        // Appending begins from the current treasures list, or from a new list
                        // when the member is null.
                        System.Collections.Generic.List<game.net.data.StoC.db_character_campaign_auto_treasure> oldKey = a.treasures;
                        if (oldKey==null) {
                            oldKey = new System.Collections.Generic.List<game.net.data.StoC.db_character_campaign_auto_treasure>();
                        }
                        // The field number is saved so only an unbroken run of field 5 headers is
                        // consumed by the loop below.
                        int field = b.FieldNumber;
                        do {
                            System.Collections.Generic.List<game.net.data.StoC.db_character_campaign_auto_treasure> object1 = oldKey;
                            ProtoBuf.SubItemToken tok = ProtoBuf.ProtoReader.StartSubItem(b);
                            // Each record is read into a fresh element by passing null, bounded by
                            // its own sub-item token.
                            game.net.data.StoC.db_character_campaign_auto_treasure val = Read((game.net.data.StoC.db_character_campaign_auto_treasure)null, b);
                            ProtoBuf.ProtoReader.EndSubItem(tok, b);
                            // Elements are added in wire order, one per record, including
                            // duplicates.
                            object1.Add(val);
                        } while (b.TryReadFieldHeader(field));
                        break;
                    }
                default:
                    {
                        if (a==null) {
                            game.net.data.StoC.AnecdoteAuto newk = new game.net.data.StoC.AnecdoteAuto();
                            ProtoBuf.ProtoReader.NoteObject(newk, b);
                            a = newk;
                        }
                        // Unknown field numbers are kept on a so its Write can reproduce them.
                        b.AppendExtensionData(a);
                        break;
                    }
            }
        }
        if (a==null) {
            game.net.data.StoC.AnecdoteAuto newk = new game.net.data.StoC.AnecdoteAuto();
            ProtoBuf.ProtoReader.NoteObject(newk, b);
            a = newk;
        }
        return a;
    }
    /// <summary>
    /// Writes a TrialInfo as three repeated unsigned lists (fields 1, 2 and 11) and nine unsigned
    /// scalars (fields 3 to 10 and 12), interleaved in ascending field order, followed by any
    /// retained unknown fields.
    /// </summary>
    private static void Write(game.net.data.StoC.TrialInfo a, ProtoBuf.ProtoWriter b) {
        if (((object)(a.GetType())) != typeof(game.net.data.StoC.TrialInfo)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.TrialInfo), a.GetType());
        }
        // Lists of uint are written unpacked, with one header per element. For example, idcampaign
        // = [5, 7] becomes 0x08 0x05 0x08 0x07. A null list writes nothing for field 1.
        if (a.idcampaign != null) {
            System.Collections.Generic.List<uint> simpleValue = a.idcampaign;
            foreach (uint item in simpleValue) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
                ProtoBuf.ProtoWriter.WriteUInt32(item, b);
            }
        }
        // idcategory follows the same unpacked rule under field 2, whose header byte is 0x10.
        if (a.idcategory != null) {
            System.Collections.Generic.List<uint> simpleValue = a.idcategory;
            foreach (uint item in simpleValue) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
                ProtoBuf.ProtoWriter.WriteUInt32(item, b);
            }
        }
        // Fields 3 to 10 are written unconditionally, so zeros still appear on the wire with their
        // headers.
        uint simpleC = a.cur_level;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteUInt32(simpleC, b);
        uint simpleD = a.trial_rank;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteUInt32(simpleD, b);
        uint simpleE = a.chest_got;
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteUInt32(simpleE, b);
        uint simpleF = a.refresh_time;
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteUInt32(simpleF, b);
        uint simpleG = a.bossid;
        ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteUInt32(simpleG, b);
        uint simpleH = a.bossiskilled;
        ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteUInt32(simpleH, b);
        uint simpleI = a.bosslosetimes;
        ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteUInt32(simpleI, b);
        uint simpleJ = a.bosscd;
        ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteUInt32(simpleJ, b);
        // Field 11 sits between fields 10 and 12 so the output keeps ascending field order. Like
        // fields 1 and 2, it is written unpacked, with one header per element.
        if (a.exp != null) {
            System.Collections.Generic.List<uint> simpleValue = a.exp;
            foreach (uint item in simpleValue) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, b);
                ProtoBuf.ProtoWriter.WriteUInt32(item, b);
            }
        }
        // Field 12 is the last known field. Its header byte is (12 << 3) | 0 = 0x60.
        uint simpleK = a.stamina;
        ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteUInt32(simpleK, b);
        // Any unknown fields retained on the TrialInfo are written after field 12.
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
}
