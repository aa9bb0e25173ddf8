/*
 * Serializes and deserializes several server-to-client message classes to and from protobuf wire
 * data through protobuf-net's reader and writer. Each Write method first rejects subclasses. It
 * then emits the known fields in ascending field-number order, framing nested classes as
 * length-delimited sub-items handled by the overload for their type, and finally writes back any
 * stored unknown fields. Each Read method loops over field headers until the reader reports 0,
 * creating the target object lazily and registering it with NoteObject. It merges nested messages
 * into the instance the field already holds and stores unrecognised fields as extension data, so
 * Write can emit them again.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class PBSerializer3 : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Reads an equipment-rune message from the current reader position, merging into value when
    /// one is passed in and building a new one otherwise; the result is never null, because input
    /// with no fields still reaches the creation step after the loop.
    /// </summary>
    private static game.net.data.StoC.SCEquipmentRuneRapidUp_0x38C Read(game.net.data.StoC.SCEquipmentRuneRapidUp_0x38C value, ProtoBuf.ProtoReader reader)
    {
        int field;
        // ReadFieldHeader returns 0 at the end of the message or of the enclosing sub-item, which
        // ends the loop; fields may arrive in any order, and a repeated scalar simply overwrites,
        // so the last occurrence of field 1 wins.
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    {
                        if (value == null)
                        {
                            value = new game.net.data.StoC.SCEquipmentRuneRapidUp_0x38C();
                            // NoteObject hands the new instance to the reader's object tracking as
                            // soon as it exists, before any of its fields are read.
                            ProtoReader.NoteObject(value, reader);
                        }
                        value.result = reader.ReadUInt32();
                        break;
                    }
                case 2:
                    {
                        if (value == null)
                        {
                            value = new game.net.data.StoC.SCEquipmentRuneRapidUp_0x38C();
                            ProtoReader.NoteObject(value, reader);
                        }
                        // Field 2 is a length-delimited Treasure: the current treasures value is
                        // passed down so a second occurrence of field 2 merges into the existing
                        // instance, and the sub-item token limits the nested read to that field's
                        // byte length.
                        game.net.data.StoC.SCEquipmentRuneRapidUp_0x38C target = value;
                        game.net.data.StoC.Treasure treasures = value.treasures;
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        game.net.data.StoC.Treasure treasure = Read(treasures, reader);
                        ProtoReader.EndSubItem(token, reader);
                        // The nested result is stored only when it is non-null, so otherwise the
                        // existing treasures reference is left in place.
                        if (treasure != null)
                        {
                            target.treasures = treasure;
                        }
                        break;
                    }
                case 3:
                    {
                        if (value == null)
                        {
                            value = new game.net.data.StoC.SCEquipmentRuneRapidUp_0x38C();
                            ProtoReader.NoteObject(value, reader);
                        }
                        game.net.data.StoC.SCEquipmentRuneRapidUp_0x38C target = value;
                        // Field 3 follows the same merge pattern as field 2, this time for the
                        // equipment record, with its own sub-item token.
                        game.net.data.StoC.db_character_equipment equipment = value.equipment;
                        SubItemToken token2 = ProtoReader.StartSubItem(reader);
                        game.net.data.StoC.db_character_equipment readEquipment = Read(equipment, reader);
                        ProtoReader.EndSubItem(token2, reader);
                        if (readEquipment != null)
                        {
                            target.equipment = readEquipment;
                        }
                        break;
                    }
                default:
                    {
                        if (value == null)
                        {
                            value = new game.net.data.StoC.SCEquipmentRuneRapidUp_0x38C();
                            ProtoReader.NoteObject(value, reader);
                        }
                        // Unknown field numbers are not dropped: AppendExtensionData copies the
                        // raw field into the object's extension store, and the Write methods here
                        // emit that store again through ProtoWriter.AppendExtensionData.
                        reader.AppendExtensionData(value);
                        break;
                    }
            }
        }
        // Value is still null here only when the input held no fields at all, for example a
        // zero-length sub-item; the caller then gets a freshly constructed object instead of null.
        if (value == null)
        {
            value = new game.net.data.StoC.SCEquipmentRuneRapidUp_0x38C();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes result as field 1 and the optional rune as field 2, followed by any stored unknown
    /// fields.
    /// </summary>
    private static void Write(game.net.data.StoC.SCDebugAddRune_0x38D value, ProtoBuf.ProtoWriter writer)
    {
        // Only the exact class is accepted; a subclass instance throws through
        // ThrowUnexpectedSubtype, because this method writes only the fields listed below.
        if (((object)value).GetType() != typeof(game.net.data.StoC.SCDebugAddRune_0x38D))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCDebugAddRune_0x38D), ((object)value).GetType());
        }
        uint result = value.result;
        // Result is written unconditionally, even when 0: field 1 as a varint is the tag byte 0x08
        // followed by the value, so result = 5 encodes as 08 05 and result = 0 as 08 00.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(result, writer);
        game.net.data.StoC.Treasure treasure = value.rune;
        // A null rune writes nothing, so a reader sees no field 2 and leaves its own rune
        // untouched.
        if (treasure != null)
        {
            // Field 2 uses the length-delimited wire type, giving tag byte 0x12 ((2 << 3) | 2);
            // StartSubItem and EndSubItem frame the nested Treasure with its length and must stay
            // paired around the nested Write.
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(treasure, writer);
            Write(treasure, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        // Extension data is written after all known fields, so unknown fields captured by an
        // earlier Read are written back.
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Uses the same lazy-create, merge and extension-data pattern as the equipment-rune Read, with
    /// field 1 as result and field 2 as the rune Treasure.
    /// </summary>
    private static game.net.data.StoC.SCDebugAddRune_0x38D Read(game.net.data.StoC.SCDebugAddRune_0x38D value, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    {
                        if (value == null)
                        {
                            value = new game.net.data.StoC.SCDebugAddRune_0x38D();
                            ProtoReader.NoteObject(value, reader);
                        }
                        value.result = reader.ReadUInt32();
                        break;
                    }
                case 2:
                    {
                        if (value == null)
                        {
                            value = new game.net.data.StoC.SCDebugAddRune_0x38D();
                            ProtoReader.NoteObject(value, reader);
                        }
                        game.net.data.StoC.SCDebugAddRune_0x38D target = value;
                        game.net.data.StoC.Treasure rune = value.rune;
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        game.net.data.StoC.Treasure treasure = Read(rune, reader);
                        ProtoReader.EndSubItem(token, reader);
                        // A null result from the nested Read keeps the previous rune reference
                        // rather than clearing it.
                        if (treasure != null)
                        {
                            target.rune = treasure;
                        }
                        break;
                    }
                default:
                    {
                        if (value == null)
                        {
                            value = new game.net.data.StoC.SCDebugAddRune_0x38D();
                            ProtoReader.NoteObject(value, reader);
                        }
                        reader.AppendExtensionData(value);
                        break;
                    }
            }
        }
        if (value == null)
        {
            value = new game.net.data.StoC.SCDebugAddRune_0x38D();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Single-field message: result is always emitted as field 1, so even a zero result costs two
    /// bytes on the wire.
    /// </summary>
    private static void Write(game.net.data.StoC.SCTalentBuyTimes_0x38E value, ProtoBuf.ProtoWriter writer)
    {
        if (((object)value).GetType() != typeof(game.net.data.StoC.SCTalentBuyTimes_0x38E))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCTalentBuyTimes_0x38E), ((object)value).GetType());
        }
        uint result = value.result;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(result, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// With only one known field, the switch collapses to an if, and the object is created before
    /// the field check so both known and unknown fields have a target.
    /// </summary>
    private static game.net.data.StoC.SCTalentBuyTimes_0x38E Read(game.net.data.StoC.SCTalentBuyTimes_0x38E value, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new game.net.data.StoC.SCTalentBuyTimes_0x38E();
                ProtoReader.NoteObject(value, reader);
            }
            // Any field number other than 1 is stored as extension data rather than rejected.
            if (field != 1)
            {
                reader.AppendExtensionData(value);
            }
            else
            {
                value.result = reader.ReadUInt32();
            }
        }
        if (value == null)
        {
            value = new game.net.data.StoC.SCTalentBuyTimes_0x38E();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes three unsigned varints in order: result, exp and cost; none is skipped when 0, and
    /// values above 127 take more than one byte, so cost = 300 encodes as 18 AC 02.
    /// </summary>
    private static void Write(game.net.data.StoC.SCPremiumTrialAward_0x38F value, ProtoBuf.ProtoWriter writer)
    {
        if (((object)value).GetType() != typeof(game.net.data.StoC.SCPremiumTrialAward_0x38F))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCPremiumTrialAward_0x38F), ((object)value).GetType());
        }
        uint result = value.result;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(result, writer);
        uint exp = value.exp;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(exp, writer);
        uint cost = value.cost;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(cost, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Every field here is a scalar, so the object is created once before the switch instead of in
    /// each case; fields missing from the input keep whatever the passed-in or new object already
    /// holds.
    /// </summary>
    private static game.net.data.StoC.SCPremiumTrialAward_0x38F Read(game.net.data.StoC.SCPremiumTrialAward_0x38F value, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new game.net.data.StoC.SCPremiumTrialAward_0x38F();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field)
            {
                case 1:
                    {
                        value.result = reader.ReadUInt32();
                        break;
                    }
                case 2:
                    {
                        value.exp = reader.ReadUInt32();
                        break;
                    }
                case 3:
                    {
                        value.cost = reader.ReadUInt32();
                        break;
                    }
                default:
                    {
                        reader.AppendExtensionData(value);
                        break;
                    }
            }
        }
        if (value == null)
        {
            value = new game.net.data.StoC.SCPremiumTrialAward_0x38F();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes result and the optional bonus Treasure in the same layout as the debug-rune message,
    /// with field 2 omitted when bonus is null.
    /// </summary>
    private static void Write(game.net.data.StoC.SCPremuimPurpleGenFree_0x390 value, ProtoBuf.ProtoWriter writer)
    {
        if (((object)value).GetType() != typeof(game.net.data.StoC.SCPremuimPurpleGenFree_0x390))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCPremuimPurpleGenFree_0x390), ((object)value).GetType());
        }
        uint result = value.result;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(result, writer);
        game.net.data.StoC.Treasure treasure = value.bonus;
        if (treasure != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(treasure, writer);
            Write(treasure, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads result and merges field 2 into the existing bonus instance when one is present,
    /// creating the outer object on the first field of any kind.
    /// </summary>
    private static game.net.data.StoC.SCPremuimPurpleGenFree_0x390 Read(game.net.data.StoC.SCPremuimPurpleGenFree_0x390 value, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    {
                        if (value == null)
                        {
                            value = new game.net.data.StoC.SCPremuimPurpleGenFree_0x390();
                            ProtoReader.NoteObject(value, reader);
                        }
                        value.result = reader.ReadUInt32();
                        break;
                    }
                case 2:
                    {
                        if (value == null)
                        {
                            value = new game.net.data.StoC.SCPremuimPurpleGenFree_0x390();
                            ProtoReader.NoteObject(value, reader);
                        }
                        game.net.data.StoC.SCPremuimPurpleGenFree_0x390 target = value;
                        game.net.data.StoC.Treasure bonus = value.bonus;
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        game.net.data.StoC.Treasure treasure = Read(bonus, reader);
                        ProtoReader.EndSubItem(token, reader);
                        // Only a non-null nested result replaces bonus.
                        if (treasure != null)
                        {
                            target.bonus = treasure;
                        }
                        break;
                    }
                default:
                    {
                        if (value == null)
                        {
                            value = new game.net.data.StoC.SCPremuimPurpleGenFree_0x390();
                            ProtoReader.NoteObject(value, reader);
                        }
                        reader.AppendExtensionData(value);
                        break;
                    }
            }
        }
        if (value == null)
        {
            value = new game.net.data.StoC.SCPremuimPurpleGenFree_0x390();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Same one-field layout as the talent-buy message: result as field 1, then extension data.
    /// </summary>
    private static void Write(game.net.data.StoC.SCWeekendLotteryOnline_0x391 value, ProtoBuf.ProtoWriter writer)
    {
        if (((object)value).GetType() != typeof(game.net.data.StoC.SCWeekendLotteryOnline_0x391))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCWeekendLotteryOnline_0x391), ((object)value).GetType());
        }
        uint result = value.result;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(result, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Field 1 becomes result and every other field becomes extension data; the object is created
    /// before either branch runs.
    /// </summary>
    private static game.net.data.StoC.SCWeekendLotteryOnline_0x391 Read(game.net.data.StoC.SCWeekendLotteryOnline_0x391 value, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new game.net.data.StoC.SCWeekendLotteryOnline_0x391();
                ProtoReader.NoteObject(value, reader);
            }
            if (field != 1)
            {
                reader.AppendExtensionData(value);
            }
            else
            {
                value.result = reader.ReadUInt32();
            }
        }
        if (value == null)
        {
            value = new game.net.data.StoC.SCWeekendLotteryOnline_0x391();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// The only known field is the nested message record in field 1, so when msg is null the output
    /// holds only extension data and can be zero bytes long.
    /// </summary>
    private static void Write(game.net.data.StoC.SCWeekendLotteryOtherPlayer_0x392 value, ProtoBuf.ProtoWriter writer)
    {
        if (((object)value).GetType() != typeof(game.net.data.StoC.SCWeekendLotteryOtherPlayer_0x392))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCWeekendLotteryOtherPlayer_0x392), ((object)value).GetType());
        }
        game.net.data.StoC.db_weekendlottery_message message = value.msg;
        if (message != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(message, writer);
            Write(message, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Field 1 is read as a nested record merged into the current msg; every other field becomes
    /// extension data, and continue skips the merge code for it.
    /// </summary>
    private static game.net.data.StoC.SCWeekendLotteryOtherPlayer_0x392 Read(game.net.data.StoC.SCWeekendLotteryOtherPlayer_0x392 value, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new game.net.data.StoC.SCWeekendLotteryOtherPlayer_0x392();
                ProtoReader.NoteObject(value, reader);
            }
            if (field != 1)
            {
                reader.AppendExtensionData(value);
                continue;
            }
            game.net.data.StoC.SCWeekendLotteryOtherPlayer_0x392 target = value;
            game.net.data.StoC.db_weekendlottery_message msg = value.msg;
            SubItemToken token = ProtoReader.StartSubItem(reader);
            game.net.data.StoC.db_weekendlottery_message message = Read(msg, reader);
            ProtoReader.EndSubItem(token, reader);
            // A null result from the nested Read leaves the previous msg in place.
            if (message != null)
            {
                target.msg = message;
            }
        }
        if (value == null)
        {
            value = new game.net.data.StoC.SCWeekendLotteryOtherPlayer_0x392();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes result, then each bonus Treasure as its own field-2 entry, then the optional
    /// seven-day state as field 3, then extension data.
    /// </summary>
    private static void Write(game.net.data.StoC.SCPremiumSevenDaysAward_0x393 value, ProtoBuf.ProtoWriter writer)
    {
        if (((object)value).GetType() != typeof(game.net.data.StoC.SCPremiumSevenDaysAward_0x393))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCPremiumSevenDaysAward_0x393), ((object)value).GetType());
        }
        uint result = value.result;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(result, writer);
        List<game.net.data.StoC.Treasure> bonuses = value.bonuses;
        List<game.net.data.StoC.Treasure> obj;
        // A null list and an empty list both write nothing for field 2, so the wire data cannot
        // tell them apart.
        if (bonuses != null)
        {
            obj = bonuses;
            using (List<game.net.data.StoC.Treasure>.Enumerator enumerator = obj.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    game.net.data.StoC.Treasure current = enumerator.Current;
                    // Repeated messages are not packed: every element repeats the 0x12 tag and
                    // gets its own length frame, so three bonuses produce three separate field-2
                    // entries in list order.
                    ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                    SubItemToken token = ProtoWriter.StartSubItem(current, writer);
                    Write(current, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
        }
        game.net.data.StoC.db_character_sevenday state = value.state;
        if (state != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(state, writer);
            Write(state, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads result, the repeated bonuses and the seven-day state; fields can arrive interleaved,
    /// and each case creates the object itself if it is still null.
    /// </summary>
    private static game.net.data.StoC.SCPremiumSevenDaysAward_0x393 Read(game.net.data.StoC.SCPremiumSevenDaysAward_0x393 value, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    {
                        if (value == null)
                        {
                            value = new game.net.data.StoC.SCPremiumSevenDaysAward_0x393();
                            ProtoReader.NoteObject(value, reader);
                        }
                        value.result = reader.ReadUInt32();
                        break;
                    }
                case 2:
                    {
                        if (value == null)
                        {
                            value = new game.net.data.StoC.SCPremiumSevenDaysAward_0x393();
                            ProtoReader.NoteObject(value, reader);
                        }
                        List<game.net.data.StoC.Treasure> list = value.bonuses;
                        if (list == null)
                        {
                            list = new List<game.net.data.StoC.Treasure>();
                        }
                        // FieldNumber holds the number of the header just read (2), which the loop
                        // below uses to keep consuming adjacent entries of the same field.
                        int fieldNumber = reader.FieldNumber;
                        do
                        {
                            List<game.net.data.StoC.Treasure> items = list;
                            SubItemToken token = ProtoReader.StartSubItem(reader);
                            // Each element is read with a null starting value, so every bonus
                            // becomes a new Treasure instead of merging into an earlier one.
                            game.net.data.StoC.Treasure item = Read((game.net.data.StoC.Treasure)null, reader);
                            ProtoReader.EndSubItem(token, reader);
                            items.Add(item);
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));
                        break;
                    }
                case 3:
                    {
                        if (value == null)
                        {
                            value = new game.net.data.StoC.SCPremiumSevenDaysAward_0x393();
                            ProtoReader.NoteObject(value, reader);
                        }
                        // The seven-day state is merged into the existing state object, and the
                        // result is stored only when it is non-null.
                        game.net.data.StoC.SCPremiumSevenDaysAward_0x393 target = value;
                        game.net.data.StoC.db_character_sevenday state = value.state;
                        SubItemToken token2 = ProtoReader.StartSubItem(reader);
                        game.net.data.StoC.db_character_sevenday sevenday = Read(state, reader);
                        ProtoReader.EndSubItem(token2, reader);
                        if (sevenday != null)
                        {
                            target.state = sevenday;
                        }
                        break;
                    }
                default:
                    {
                        if (value == null)
                        {
                            value = new game.net.data.StoC.SCPremiumSevenDaysAward_0x393();
                            ProtoReader.NoteObject(value, reader);
                        }
                        reader.AppendExtensionData(value);
                        break;
                    }
            }
        }
        if (value == null)
        {
            value = new game.net.data.StoC.SCPremiumSevenDaysAward_0x393();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes fields 1 to 10 in order: the operate enum, three unsigned times and a gold amount
    /// around the repeated bonuses in field 4, then four flags, and finally extension data.
    /// </summary>
    private static void Write(game.net.data.StoC.SCAllBonusGetNew_0x394 value, ProtoBuf.ProtoWriter writer)
    {
        if (((object)value).GetType() != typeof(game.net.data.StoC.SCAllBonusGetNew_0x394))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCAllBonusGetNew_0x394), ((object)value).GetType());
        }
        game.net.data.StoC.SCAllBonusGetNew_0x394.Operate operate = value.operate;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        // The enum is mapped by hand to fixed wire numbers (Load is 0, Checkin is 1). Renumbering the
        // C# enum does not change the wire format, and any other value, including one cast from an
        // integer, throws instead of writing an unknown number.
        switch (operate)
        {
            case game.net.data.StoC.SCAllBonusGetNew_0x394.Operate.Load:
                ProtoWriter.WriteInt32(0, writer);
                break;
            case game.net.data.StoC.SCAllBonusGetNew_0x394.Operate.Checkin:
                ProtoWriter.WriteInt32(1, writer);
                break;
            default:
                // Reached for any value other than Load or Checkin; the throw happens after the
                // field-1 header has already been written.
                ProtoWriter.ThrowEnumException(writer, operate);
                break;
        }
        uint arenatime = value.arenatime;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(arenatime, writer);
        uint salarytime = value.salarytime;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(salarytime, writer);
        // Bonuses are written between fields 3 and 5 so the output stays in field-number order;
        // each element gets its own length-delimited field-4 entry, and a null or empty list
        // writes none.
        List<game.net.data.StoC.Treasure> bonuses = value.bonuses;
        List<game.net.data.StoC.Treasure> obj;
        if (bonuses != null)
        {
            obj = bonuses;
            using (List<game.net.data.StoC.Treasure>.Enumerator enumerator = obj.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    game.net.data.StoC.Treasure current = enumerator.Current;
                    ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                    SubItemToken token = ProtoWriter.StartSubItem(current, writer);
                    Write(current, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
        }
        uint pointracetime = value.pointracetime;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(pointracetime, writer);
        uint gold_consume = value.gold_consume;
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(gold_consume, writer);
        // Booleans are written as varints 0 or 1, and like the numbers they are written even when
        // false, so each flag always costs two bytes: checkin = true gives 38 01.
        bool checkin = value.checkin;
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(checkin, writer);
        bool salary = value.salary;
        ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(salary, writer);
        bool arena = value.arena;
        ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(arena, writer);
        bool pointrace = value.pointrace;
        // Field 10 has tag byte 0x50 ((10 << 3) | 0), which still fits in one byte, since field
        // numbers up to 15 keep single-byte tags.
        ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(pointrace, writer);
        // Unknown fields captured by an earlier Read are written after all ten known fields.
        ProtoWriter.AppendExtensionData(value, writer);
    }
}
