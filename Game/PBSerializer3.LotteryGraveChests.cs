/*
 * Converts a family of server-to-client reward, lottery and grave-chest messages to and from the
 * protobuf wire format using protobuf-net's ProtoReader and ProtoWriter. Each Write overload first
 * rejects subclasses. It then emits field 1 (the Operate enum as a varint), followed by any nested
 * or repeated fields in ascending field order, and ends with preserved unknown fields. Each Read
 * overload loops over field headers in whatever order they arrive and creates the message only
 * when needed. It maps raw integers back to Operate and passes each nested message to the matching
 * Read overload inside a StartSubItem/EndSubItem pair. Unrecognised field numbers travel through
 * the message's extension data, so they survive a read followed by a write.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class PBSerializer3 : TypeModel
{
    /// <summary>
    /// Merges fields from the reader into instance, or into a new message if instance is null, and
    /// returns the result. Field 1 is Operate, field 2 repeats Treasure sub-messages, and any other
    /// field number goes to extension data. The caller has already positioned source at the start
    /// of this message's fields. The loop stops when ReadFieldHeader reports the end of the
    /// enclosing sub-item or stream.
    /// </summary>
    static game.net.data.StoC.SCGetSpiritAward_0x34A Read(game.net.data.StoC.SCGetSpiritAward_0x34A instance, ProtoReader source)
    {
        int field;
        // Declared outside the loop and assigned by every branch of the inner switch before it is
        // stored.
        global::game.net.data.StoC.SCGetSpiritAward_0x34A.Operate operateFieldValue;
        // ReadFieldHeader returns a positive field number for each field and 0 when the current
        // message has no more data, so an empty payload skips the loop entirely.
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                // Field 1 carries the Operate result.
                case 1:
                    {
                        // The message is created lazily the first time any field arrives. A
                        // caller-supplied instance is therefore filled in place, and a null one is
                        // replaced only on demand.
                        if (instance == null)
                        {
                            game.net.data.StoC.SCGetSpiritAward_0x34A created;
                            // The new object is given to NoteObject as soon as it exists, before
                            // any field is stored in it.
                            ProtoReader.NoteObject(created = new game.net.data.StoC.SCGetSpiritAward_0x34A(), source);
                            instance = created;
                        }
                        // Operate arrives as a varint. For example, the bytes 08 01 give field 1
                        // with raw value 1.
                        int rawOperate = source.ReadInt32();
                        // Only 0 and 1 are accepted: 0 maps to OK and 1 maps to Error. Any other
                        // raw value, such as 7, goes to ThrowEnumException.
                        switch (rawOperate)
                        {
                            case 0:
                                operateFieldValue = global::game.net.data.StoC.SCGetSpiritAward_0x34A.Operate.OK;
                                break;
                            case 1:
                                operateFieldValue = global::game.net.data.StoC.SCGetSpiritAward_0x34A.Operate.Error;
                                break;
                            default:
                                source.ThrowEnumException(typeof(global::game.net.data.StoC.SCGetSpiritAward_0x34A.Operate), rawOperate);
                                // ThrowEnumException throws. This assignment exists only because
                                // C# definite-assignment rules need a value on this path as well.
                                operateFieldValue = global::game.net.data.StoC.SCGetSpiritAward_0x34A.Operate.OK;
                                break;
                        }
                        // Each field-1 header assigns again, so if the field repeats, the last
                        // value on the wire wins.
                        instance.operate = operateFieldValue;
                        continue;
                    }
                // Field 2 is a repeated, length-delimited Treasure message.
                case 2:
                    {
                        if (instance == null)
                        {
                            game.net.data.StoC.SCGetSpiritAward_0x34A created;
                            ProtoReader.NoteObject(created = new game.net.data.StoC.SCGetSpiritAward_0x34A(), source);
                            instance = created;
                        }
                        // Starts from the instance's existing list, so incoming Treasure entries
                        // are appended after any already present.
                        List<global::game.net.data.StoC.Treasure> bonus = instance.bonus;
                        if (bonus == null)
                        {
                            bonus = new List<global::game.net.data.StoC.Treasure>();
                        }

                        // Remembers the current field number (2) so that the do-while below can
                        // keep consuming adjacent entries of the same field.
                        int fieldNumber = source.FieldNumber;
                        // TryReadFieldHeader consumes the next header only if it has the same
                        // field number. For three back-to-back Treasure entries the loop body runs
                        // three times. A header for a different field is left for ReadFieldHeader
                        // in the outer loop, and non-adjacent field-2 entries come back through
                        // this case again.
                        do
                        {
                            List<global::game.net.data.StoC.Treasure> bonusList = bonus;
                            // Each Treasure is length-prefixed. StartSubItem limits reading to its
                            // bytes and returns a token that EndSubItem must receive to restore
                            // the outer limit.
                            var itemToken = ProtoReader.StartSubItem(source);
                            // Passing null makes the Treasure overload build a fresh object for
                            // each entry instead of merging into a shared one.
                            global::game.net.data.StoC.Treasure item = Read((global::game.net.data.StoC.Treasure)null, source);
                            ProtoReader.EndSubItem(itemToken, source);
                            bonusList.Add(item);
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                        continue;
                    }
                // Any field number other than 1 or 2.
                default:
                    {
                        if (instance == null)
                        {
                            game.net.data.StoC.SCGetSpiritAward_0x34A created;
                            ProtoReader.NoteObject(created = new game.net.data.StoC.SCGetSpiritAward_0x34A(), source);
                            instance = created;
                        }
                        // Unknown fields are copied into the message's extension data rather than
                        // skipped. This lets ProtoWriter.AppendExtensionData write them out again
                        // later.
                        source.AppendExtensionData(instance);
                        continue;
                    }
            }
        }

        // Reached with instance still null only when the caller passed null and no field was read,
        // as with a zero-length sub-item. The result is then a default message rather than null.
        if (instance == null)
        {
            game.net.data.StoC.SCGetSpiritAward_0x34A created;
            ProtoReader.NoteObject(created = new game.net.data.StoC.SCGetSpiritAward_0x34A(), source);
            instance = created;
        }

        return instance;
    }
    /// <summary>
    /// Writes field 1 unconditionally, then the nested treasure as field 2 only when it is
    /// non-null, then any stored extension data. The instance must be non-null, because GetType is
    /// called on it first.
    /// </summary>
    static void Write(global::game.net.data.StoC.SCWeekendLottery_0x34B instance, ProtoWriter source)
    {
        // Only the exact type is serialised here. A derived class fails this comparison and is
        // reported through ThrowUnexpectedSubtype before anything is written.
        if (instance.GetType() != typeof(game.net.data.StoC.SCWeekendLottery_0x34B))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCWeekendLottery_0x34B), instance.GetType());
        }

        var operateFieldValue = instance.operate;
        // Field 1 is written even when operate is OK, so OK costs two bytes: header 08 followed by
        // 00.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, source);
        // The enum is mapped member by member to match the Read switch: OK writes 0 and Error
        // writes 1. A value outside those two members goes to ThrowEnumException.
        switch (operateFieldValue)
        {
            case global::game.net.data.StoC.SCWeekendLottery_0x34B.Operate.OK:
                ProtoWriter.WriteInt32((int)0, source);
                break;
            case global::game.net.data.StoC.SCWeekendLottery_0x34B.Operate.Error:
                ProtoWriter.WriteInt32((int)1, source);
                break;
            default:
                ProtoWriter.ThrowEnumException(source, operateFieldValue);
                break;
        }

        var nField = instance.treasure;
        // A null treasure omits field 2 entirely. Reading the result back then leaves the target's
        // treasure as it was.
        if (nField != null)
        {
            // Nested messages use the length-delimited wire type, so this header is the byte 12
            // hex (field 2, wire type 2).
            ProtoWriter.WriteFieldHeader(2, WireType.String, source);
            // The Treasure overload writes the body between StartSubItem and EndSubItem, and the
            // length prefix is settled when EndSubItem closes the token. These three calls must
            // stay paired and in this order.
            var itemToken = ProtoWriter.StartSubItem(nField, source);
            Write(nField, source);
            ProtoWriter.EndSubItem(itemToken, source);
        }

        // Extension data goes last, after the known fields, so unknown fields kept from an earlier
        // read are written back behind them.
        ProtoWriter.AppendExtensionData(instance, source);
    }
    /// <summary>
    /// Uses the same loop shape as the spirit-award reader. Here, however, field 2 is a single
    /// nested Treasure that is merged into the existing treasure rather than appended to a list.
    /// </summary>
    static game.net.data.StoC.SCWeekendLottery_0x34B Read(game.net.data.StoC.SCWeekendLottery_0x34B instance, ProtoReader source)
    {
        int field;
        game.net.data.StoC.SCWeekendLottery_0x34B.Operate operateFieldValue;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    {
                        if (instance == null)
                        {
                            game.net.data.StoC.SCWeekendLottery_0x34B created;
                            ProtoReader.NoteObject(created = new game.net.data.StoC.SCWeekendLottery_0x34B(), source);
                            instance = created;
                        }

                        // Uses the same 0-to-OK and 1-to-Error mapping as the matching Write
                        // overload.
                        var rawOperate = source.ReadInt32();
                        switch (rawOperate)
                        {
                            case 0:
                                operateFieldValue = game.net.data.StoC.SCWeekendLottery_0x34B.Operate.OK;
                                break;
                            case 1:
                                operateFieldValue = game.net.data.StoC.SCWeekendLottery_0x34B.Operate.Error;
                                break;
                            default:
                                source.ThrowEnumException(typeof(game.net.data.StoC.SCWeekendLottery_0x34B.Operate), rawOperate);
                                operateFieldValue = game.net.data.StoC.SCWeekendLottery_0x34B.Operate.OK;
                                break;
                        }

                        instance.operate = operateFieldValue;
                        continue;
                    }
                case 2:
                    {
                        if (instance == null)
                        {
                            game.net.data.StoC.SCWeekendLottery_0x34B created;
                            ProtoReader.NoteObject(created = new game.net.data.StoC.SCWeekendLottery_0x34B(), source);
                            instance = created;
                        }
                        // The current treasure, possibly null, is passed to the nested Read. A
                        // second field-2 occurrence therefore merges into the first instead of
                        // replacing it.
                        var nField = instance.treasure;
                        var parentItemToken = ProtoReader.StartSubItem(source);
                        var treasure = Read(nField, source);
                        ProtoReader.EndSubItem(parentItemToken, source);
                        // The nested Read returns the merged or newly built object. Storing it
                        // only when it is non-null keeps an existing treasure in place.
                        if (treasure != null) instance.treasure = treasure;

                        continue;
                    }
                default:
                    {
                        if (instance == null)
                        {
                            game.net.data.StoC.SCWeekendLottery_0x34B created;
                            ProtoReader.NoteObject(created = new game.net.data.StoC.SCWeekendLottery_0x34B(), source);
                            instance = created;
                        }
                        // Field numbers other than 1 and 2 are kept in extension data.
                        source.AppendExtensionData(instance);
                        continue;
                    }
            }
        }

        // Ensures that an empty payload still yields a non-null message.
        if (instance == null)
        {
            game.net.data.StoC.SCWeekendLottery_0x34B created;
            ProtoReader.NoteObject(created = new game.net.data.StoC.SCWeekendLottery_0x34B(), source);
            instance = created;
        }

        return instance;
    }

    /// <summary>
    /// Uses the same layout as the weekend-lottery writer: Operate is always written as field 1,
    /// the treasure is written as field 2 only when non-null, and extension data comes last.
    /// </summary>
    static void Write(global::game.net.data.StoC.SCGoldLottery_0x34C instance, ProtoWriter source)
    {
        // Exact-type check: a subclass instance is rejected before any bytes are written.
        if (instance.GetType() != typeof(game.net.data.StoC.SCGoldLottery_0x34C))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCGoldLottery_0x34C), instance.GetType());
        }

        var operateFieldValue = instance.operate;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, source);
        switch (operateFieldValue)
        {
            case global::game.net.data.StoC.SCGoldLottery_0x34C.Operate.OK:
                ProtoWriter.WriteInt32((int)0, source);
                break;
            case global::game.net.data.StoC.SCGoldLottery_0x34C.Operate.Error:
                ProtoWriter.WriteInt32((int)1, source);
                break;
            default:
                ProtoWriter.ThrowEnumException(source, operateFieldValue);
                break;
        }

        // With treasure null, the output is just the two Operate bytes plus any extension data.
        var nField = instance.treasure;
        if (nField != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, source);
            var itemToken = ProtoWriter.StartSubItem(nField, source);
            Write(nField, source);
            ProtoWriter.EndSubItem(itemToken, source);
        }

        ProtoWriter.AppendExtensionData(instance, source);
    }
    /// <summary>
    /// Mirrors the weekend-lottery reader: field 1 maps to Operate, field 2 merges into
    /// instance.treasure, and anything else goes to extension data.
    /// </summary>
    static game.net.data.StoC.SCGoldLottery_0x34C Read(game.net.data.StoC.SCGoldLottery_0x34C instance, ProtoReader source)
    {
        int field;
        game.net.data.StoC.SCGoldLottery_0x34C.Operate operateFieldValue;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    {
                        if (instance == null)
                        {
                            game.net.data.StoC.SCGoldLottery_0x34C created;
                            ProtoReader.NoteObject(created = new game.net.data.StoC.SCGoldLottery_0x34C(), source);
                            instance = created;
                        }

                        // Raw 0 becomes OK and raw 1 becomes Error. A value such as 2 is rejected
                        // through ThrowEnumException.
                        var rawOperate = source.ReadInt32();
                        switch (rawOperate)
                        {
                            case 0:
                                operateFieldValue = game.net.data.StoC.SCGoldLottery_0x34C.Operate.OK;
                                break;
                            case 1:
                                operateFieldValue = game.net.data.StoC.SCGoldLottery_0x34C.Operate.Error;
                                break;
                            default:
                                source.ThrowEnumException(typeof(game.net.data.StoC.SCGoldLottery_0x34C.Operate), rawOperate);
                                operateFieldValue = game.net.data.StoC.SCGoldLottery_0x34C.Operate.OK;
                                break;
                        }

                        instance.operate = operateFieldValue;
                        continue;
                    }
                case 2:
                    {
                        if (instance == null)
                        {
                            game.net.data.StoC.SCGoldLottery_0x34C created;
                            ProtoReader.NoteObject(created = new game.net.data.StoC.SCGoldLottery_0x34C(), source);
                            instance = created;
                        }
                        // A null existing treasure makes the nested Read create one, while a
                        // non-null one is filled in place and returned.
                        var nField = instance.treasure;
                        var parentItemToken = ProtoReader.StartSubItem(source);
                        var treasure = Read(nField, source);
                        ProtoReader.EndSubItem(parentItemToken, source);
                        if (treasure != null) instance.treasure = treasure;

                        continue;
                    }
                default:
                    {
                        if (instance == null)
                        {
                            game.net.data.StoC.SCGoldLottery_0x34C created;
                            ProtoReader.NoteObject(created = new game.net.data.StoC.SCGoldLottery_0x34C(), source);
                            instance = created;
                        }
                        source.AppendExtensionData(instance);
                        continue;
                    }
            }
        }

        // Covers the case of no fields at all, so callers never get null back.
        if (instance == null)
        {
            game.net.data.StoC.SCGoldLottery_0x34C created;
            ProtoReader.NoteObject(created = new game.net.data.StoC.SCGoldLottery_0x34C(), source);
            instance = created;
        }

        return instance;
    }

    /// <summary>
    /// Carries only the Operate field, so an OK message serialises to 08 00 and an Error message to
    /// 08 01, followed by any extension data.
    /// </summary>
    static void Write(global::game.net.data.StoC.SCGraveSurrender_0x34D instance, ProtoWriter source)
    {
        // Rejects any runtime type other than exactly SCGraveSurrender_0x34D.
        if (instance.GetType() != typeof(game.net.data.StoC.SCGraveSurrender_0x34D))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCGraveSurrender_0x34D), instance.GetType());
        }

        var operateFieldValue = instance.operate;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, source);
        switch (operateFieldValue)
        {
            case global::game.net.data.StoC.SCGraveSurrender_0x34D.Operate.OK:
                ProtoWriter.WriteInt32((int)0, source);
                break;
            case global::game.net.data.StoC.SCGraveSurrender_0x34D.Operate.Error:
                ProtoWriter.WriteInt32((int)1, source);
                break;
            default:
                ProtoWriter.ThrowEnumException(source, operateFieldValue);
                break;
        }

        ProtoWriter.AppendExtensionData(instance, source);
    }
    /// <summary>
    /// Recognises only field 1. Every other field number, including 2 and 3, goes to extension
    /// data, so a payload with extra fields still reads and keeps them.
    /// </summary>
    static game.net.data.StoC.SCGraveSurrender_0x34D Read(game.net.data.StoC.SCGraveSurrender_0x34D instance, ProtoReader source)
    {
        int field;
        game.net.data.StoC.SCGraveSurrender_0x34D.Operate operateFieldValue;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    {
                        if (instance == null)
                        {
                            game.net.data.StoC.SCGraveSurrender_0x34D created;
                            ProtoReader.NoteObject(created = new game.net.data.StoC.SCGraveSurrender_0x34D(), source);
                            instance = created;
                        }

                        // If field 1 repeats, the last value read wins.
                        var rawOperate = source.ReadInt32();
                        switch (rawOperate)
                        {
                            case 0:
                                operateFieldValue = global::game.net.data.StoC.SCGraveSurrender_0x34D.Operate.OK;
                                break;
                            case 1:
                                operateFieldValue = global::game.net.data.StoC.SCGraveSurrender_0x34D.Operate.Error;
                                break;
                            default:
                                source.ThrowEnumException(typeof(global::game.net.data.StoC.SCGraveSurrender_0x34D.Operate), rawOperate);
                                operateFieldValue = global::game.net.data.StoC.SCGraveSurrender_0x34D.Operate.OK;
                                break;
                        }

                        instance.operate = operateFieldValue;
                        continue;
                    }
                default:
                    {
                        if (instance == null)
                        {
                            game.net.data.StoC.SCGraveSurrender_0x34D created;
                            ProtoReader.NoteObject(created = new game.net.data.StoC.SCGraveSurrender_0x34D(), source);
                            instance = created;
                        }
                        source.AppendExtensionData(instance);
                        continue;
                    }
            }
        }

        // An empty payload produces a default message whose operate is left at its initial value.
        if (instance == null)
        {
            game.net.data.StoC.SCGraveSurrender_0x34D created;
            ProtoReader.NoteObject(created = new game.net.data.StoC.SCGraveSurrender_0x34D(), source);
            instance = created;
        }

        return instance;
    }

    /// <summary>
    /// Writes Operate, then each grave pocket as its own field-2 sub-message, then each chest id as
    /// its own field-3 varint, then extension data. A null or empty list writes nothing for its
    /// field.
    /// </summary>
    static void Write(global::game.net.data.StoC.SCGraveOpenChest_0x34E instance, ProtoWriter source)
    {
        // Exact-type check, as in the other writers.
        if (instance.GetType() != typeof(game.net.data.StoC.SCGraveOpenChest_0x34E))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCGraveOpenChest_0x34E), instance.GetType());
        }
        var operateFieldValue = instance.operate;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, source);
        switch (operateFieldValue)
        {
            case global::game.net.data.StoC.SCGraveOpenChest_0x34E.Operate.OK:
                ProtoWriter.WriteInt32((int)0, source);
                break;
            case global::game.net.data.StoC.SCGraveOpenChest_0x34E.Operate.Error:
                ProtoWriter.WriteInt32((int)1, source);
                break;
            default:
                ProtoWriter.ThrowEnumException(source, operateFieldValue);
                break;
        }

        // Each pocket gets its own header, so a two-pocket list yields two consecutive field-2
        // entries. The reader collects these in one TryReadFieldHeader loop.
        var jField = instance.bonus;
        if (jField != null)
        {
            var pField = jField;
            // The using block disposes the enumerator even if a nested Write throws part way
            // through.
            using (var pFieldEnumerator = pField.GetEnumerator())
            {
                while (pFieldEnumerator.MoveNext())
                {
                    var pocket = pFieldEnumerator.Current;
                    ProtoWriter.WriteFieldHeader(2, WireType.String, source);
                    var itemToken = ProtoWriter.StartSubItem(pocket, source);
                    // Delegates the pocket body to the db_character_grave_pocket overload inside
                    // the StartSubItem/EndSubItem pair.
                    Write(pocket, source);
                    ProtoWriter.EndSubItem(itemToken, source);
                }
            }
        }

        // Chest ids are written unpacked, with one header per value: ids [5, 300] become 18 05 18
        // AC 02. The reader accepts both this form and the packed form.
        var uField = instance.chest;
        if (uField != null)
        {
            var chestList = uField;
            using (var uFieldEnumerator = chestList.GetEnumerator())
            {
                while (uFieldEnumerator.MoveNext())
                {
                    uint chestId = uFieldEnumerator.Current;
                    ProtoWriter.WriteFieldHeader(3, WireType.Variant, source);
                    ProtoWriter.WriteUInt32(chestId, source);
                }
            }
        }

        ProtoWriter.AppendExtensionData(instance, source);
    }
    /// <summary>
    /// Handles field 1 as Operate, field 2 as repeated grave pockets, and field 3 as repeated uint
    /// chest ids in packed or unpacked form. Everything else goes to extension data.
    /// </summary>
    static game.net.data.StoC.SCGraveOpenChest_0x34E Read(game.net.data.StoC.SCGraveOpenChest_0x34E instance, ProtoReader source)
    {
        int field;
        game.net.data.StoC.SCGraveOpenChest_0x34E.Operate operateFieldValue;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    {
                        if (instance == null)
                        {
                            game.net.data.StoC.SCGraveOpenChest_0x34E created;
                            ProtoReader.NoteObject(created = new game.net.data.StoC.SCGraveOpenChest_0x34E(), source);
                            instance = created;
                        }

                        // Maps raw 0 to OK and raw 1 to Error, and rejects anything else.
                        var rawOperate = source.ReadInt32();
                        switch (rawOperate)
                        {
                            case 0:
                                operateFieldValue = game.net.data.StoC.SCGraveOpenChest_0x34E.Operate.OK;
                                break;
                            case 1:
                                operateFieldValue = game.net.data.StoC.SCGraveOpenChest_0x34E.Operate.Error;
                                break;
                            default:
                                source.ThrowEnumException(typeof(game.net.data.StoC.SCGraveOpenChest_0x34E.Operate), rawOperate);
                                operateFieldValue = game.net.data.StoC.SCGraveOpenChest_0x34E.Operate.OK;
                                break;
                        }

                        instance.operate = operateFieldValue;
                        continue;
                    }
                case 2:
                    {
                        if (instance == null)
                        {
                            game.net.data.StoC.SCGraveOpenChest_0x34E created;
                            ProtoReader.NoteObject(created = new game.net.data.StoC.SCGraveOpenChest_0x34E(), source);
                            instance = created;
                        }

                        // Pockets are appended to the instance's existing list when it has one.
                        var list = instance.bonus;
                        if (list == null) list = new List<global::game.net.data.StoC.db_character_grave_pocket>();

                        // Adjacent field-2 entries are drained in one pass. Each entry gets a
                        // fresh pocket object because null is passed to the nested Read.
                        int fieldNumber = source.FieldNumber;
                        do
                        {
                            var itemToken = ProtoReader.StartSubItem(source);
                            var item = Read((global::game.net.data.StoC.db_character_grave_pocket)null, source);
                            ProtoReader.EndSubItem(itemToken, source);
                            list.Add(item);
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                        continue;
                    }
                case 3:
                    {
                        if (instance == null)
                        {
                            game.net.data.StoC.SCGraveOpenChest_0x34E created;
                            ProtoReader.NoteObject(created = new game.net.data.StoC.SCGraveOpenChest_0x34E(), source);
                            instance = created;
                        }
                        // Chest ids are appended to the instance's existing list when one is
                        // present.
                        var list = instance.chest ?? new List<uint>();

                        // Field 3 may arrive unpacked (wire type Variant, one header per id) or
                        // packed (wire type String, one length-prefixed run of varints). The wire
                        // type of the header just read decides which branch runs.
                        if (source.WireType != WireType.String)
                        {
                            // Unpacked form: reads one id, then keeps going while the next header
                            // is field 3 again. For 18 05 18 AC 02 this reads 5 and then 300.
                            int fieldNumber = source.FieldNumber;
                            do
                            {
                                var item = source.ReadUInt32();
                                list.Add(item);
                            }
                            while (source.TryReadFieldHeader(fieldNumber));
                        }
                        else
                        {
                            // Packed form: the run is bounded like a sub-message, and HasSubValue
                            // reports whether another varint remains inside it. For 1A 03 05 AC 02
                            // it yields 5 and 300, then stops at the end of the three-byte run.
                            var parentItemToken = ProtoReader.StartSubItem(source);
                            while (ProtoReader.HasSubValue(WireType.Variant, source))
                            {
                                var item = source.ReadUInt32();
                                list.Add(item);
                            }
                            // EndSubItem must receive the token from the matching StartSubItem so
                            // the reader's limit returns to the outer message.
                            ProtoReader.EndSubItem(parentItemToken, source);
                        }
                        continue;
                    }
                default:
                    {
                        if (instance == null)
                        {
                            game.net.data.StoC.SCGraveOpenChest_0x34E created;
                            ProtoReader.NoteObject(created = new game.net.data.StoC.SCGraveOpenChest_0x34E(), source);
                            instance = created;
                        }
                        // Field numbers other than 1, 2 and 3 are kept in extension data.
                        source.AppendExtensionData(instance);
                        continue;
                    }
            }
        }

        if (instance == null)
        {
            game.net.data.StoC.SCGraveOpenChest_0x34E created;
            ProtoReader.NoteObject(created = new game.net.data.StoC.SCGraveOpenChest_0x34E(), source);
            instance = created;
        }

        return instance;
    }

    /// <summary>
    /// Like the surrender writer, writes only Operate and extension data.
    /// </summary>
    static void Write(global::game.net.data.StoC.SCGraveRefreshChest_0x34F instance, ProtoWriter source)
    {
        if (instance.GetType() != typeof(game.net.data.StoC.SCGraveRefreshChest_0x34F))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCGraveRefreshChest_0x34F), instance.GetType());
        }

        var operateFieldValue = instance.operate;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, source);
        switch (operateFieldValue)
        {
            case global::game.net.data.StoC.SCGraveRefreshChest_0x34F.Operate.OK:
                ProtoWriter.WriteInt32((int)0, source);
                break;
            case global::game.net.data.StoC.SCGraveRefreshChest_0x34F.Operate.Error:
                ProtoWriter.WriteInt32((int)1, source);
                break;
            default:
                ProtoWriter.ThrowEnumException(source, operateFieldValue);
                break;
        }

        ProtoWriter.AppendExtensionData(instance, source);
    }
    /// <summary>
    /// Recognises field 1 only. Any other field is kept in extension data, and the message is still
    /// created when the payload is empty.
    /// </summary>
    static game.net.data.StoC.SCGraveRefreshChest_0x34F Read(game.net.data.StoC.SCGraveRefreshChest_0x34F instance, ProtoReader source)
    {
        int field;
        game.net.data.StoC.SCGraveRefreshChest_0x34F.Operate operateFieldValue;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    {
                        if (instance == null)
                        {
                            game.net.data.StoC.SCGraveRefreshChest_0x34F created;
                            ProtoReader.NoteObject(created = new game.net.data.StoC.SCGraveRefreshChest_0x34F(), source);
                            instance = created;
                        }

                        // Uses the same two accepted raw values, 0 and 1, as every other Operate
                        // field in this class.
                        var rawOperate = source.ReadInt32();
                        switch (rawOperate)
                        {
                            case 0:
                                operateFieldValue = game.net.data.StoC.SCGraveRefreshChest_0x34F.Operate.OK;
                                break;
                            case 1:
                                operateFieldValue = game.net.data.StoC.SCGraveRefreshChest_0x34F.Operate.Error;
                                break;
                            default:
                                source.ThrowEnumException(typeof(game.net.data.StoC.SCGraveRefreshChest_0x34F.Operate), rawOperate);
                                operateFieldValue = game.net.data.StoC.SCGraveRefreshChest_0x34F.Operate.OK;
                                break;
                        }

                        instance.operate = operateFieldValue;
                        continue;
                    }
                default:
                    {
                        if (instance == null)
                        {
                            game.net.data.StoC.SCGraveRefreshChest_0x34F created;
                            ProtoReader.NoteObject(created = new game.net.data.StoC.SCGraveRefreshChest_0x34F(), source);
                            instance = created;
                        }
                        source.AppendExtensionData(instance);
                        continue;
                    }
            }
        }

        if (instance == null)
        {
            game.net.data.StoC.SCGraveRefreshChest_0x34F created;
            ProtoReader.NoteObject(created = new game.net.data.StoC.SCGraveRefreshChest_0x34F(), source);
            instance = created;
        }

        return instance;
    }

    /// <summary>
    /// Writes Operate, then each grave pocket as a separate field-2 sub-message, then extension
    /// data. The matching reader has no field 3, so such a value read earlier comes back out only
    /// through the extension data.
    /// </summary>
    static void Write(global::game.net.data.StoC.SCGraveDisenchant_0x350 instance, ProtoWriter source)
    {
        if (instance.GetType() != typeof(game.net.data.StoC.SCGraveDisenchant_0x350))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCGraveDisenchant_0x350), instance.GetType());
        }

        var operateFieldValue = instance.operate;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, source);
        switch (operateFieldValue)
        {
            case global::game.net.data.StoC.SCGraveDisenchant_0x350.Operate.OK:
                ProtoWriter.WriteInt32((int)0, source);
                break;
            case global::game.net.data.StoC.SCGraveDisenchant_0x350.Operate.Error:
                ProtoWriter.WriteInt32((int)1, source);
                break;
            default:
                ProtoWriter.ThrowEnumException(source, operateFieldValue);
                break;
        }

        // A null or empty bonus list contributes no bytes.
        var jField = instance.bonus;
        if (jField != null)
        {
            var pField = jField;
            using (var pFieldEnumerator = pField.GetEnumerator())
            {
                while (pFieldEnumerator.MoveNext())
                {
                    var pocket = pFieldEnumerator.Current;
                    ProtoWriter.WriteFieldHeader(2, WireType.String, source);
                    var itemToken = ProtoWriter.StartSubItem(pocket, source);
                    Write(pocket, source);
                    ProtoWriter.EndSubItem(itemToken, source);
                }
            }
        }

        ProtoWriter.AppendExtensionData(instance, source);
    }
    /// <summary>
    /// Accepts field 1 and repeated field-2 pockets; other field numbers go to extension data.
    /// </summary>
    static game.net.data.StoC.SCGraveDisenchant_0x350 Read(game.net.data.StoC.SCGraveDisenchant_0x350 instance, ProtoReader source)
    {
        int field;
        game.net.data.StoC.SCGraveDisenchant_0x350.Operate operateFieldValue;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    {
                        if (instance == null)
                        {
                            game.net.data.StoC.SCGraveDisenchant_0x350 created;
                            ProtoReader.NoteObject(created = new game.net.data.StoC.SCGraveDisenchant_0x350(), source);
                            instance = created;
                        }

                        var rawOperate = source.ReadInt32();
                        switch (rawOperate)
                        {
                            case 0:
                                operateFieldValue = game.net.data.StoC.SCGraveDisenchant_0x350.Operate.OK;
                                break;
                            case 1:
                                operateFieldValue = game.net.data.StoC.SCGraveDisenchant_0x350.Operate.Error;
                                break;
                            default:
                                source.ThrowEnumException(typeof(game.net.data.StoC.SCGraveDisenchant_0x350.Operate), rawOperate);
                                operateFieldValue = game.net.data.StoC.SCGraveDisenchant_0x350.Operate.OK;
                                break;
                        }

                        instance.operate = operateFieldValue;
                        continue;
                    }
                case 2:
                    {
                        if (instance == null)
                        {
                            game.net.data.StoC.SCGraveDisenchant_0x350 created;
                            ProtoReader.NoteObject(created = new game.net.data.StoC.SCGraveDisenchant_0x350(), source);
                            instance = created;
                        }

                        var list = instance.bonus;
                        if (list == null) list = new List<global::game.net.data.StoC.db_character_grave_pocket>();

                        // For three adjacent pocket entries, the do-while runs three times before
                        // control returns to the outer ReadFieldHeader.
                        int fieldNumber = source.FieldNumber;
                        do
                        {
                            var itemToken = ProtoReader.StartSubItem(source);
                            var item = Read((global::game.net.data.StoC.db_character_grave_pocket)null, source);
                            ProtoReader.EndSubItem(itemToken, source);
                            list.Add(item);
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                        continue;
                    }
                default:
                    {
                        if (instance == null)
                        {
                            game.net.data.StoC.SCGraveDisenchant_0x350 created;
                            ProtoReader.NoteObject(created = new game.net.data.StoC.SCGraveDisenchant_0x350(), source);
                            instance = created;
                        }
                        source.AppendExtensionData(instance);
                        continue;
                    }
            }
        }

        if (instance == null)
        {
            game.net.data.StoC.SCGraveDisenchant_0x350 created;
            ProtoReader.NoteObject(created = new game.net.data.StoC.SCGraveDisenchant_0x350(), source);
            instance = created;
        }

        return instance;
    }

    /// <summary>
    /// Uses the same one-field layout as the surrender and refresh writers: an exact-type check,
    /// Operate as field 1 (0 for OK, 1 for Error), then extension data.
    /// </summary>
    static void Write(global::game.net.data.StoC.SCGraveLootAll_0x351 instance, ProtoWriter source)
    {
        if (instance.GetType() != typeof(game.net.data.StoC.SCGraveLootAll_0x351))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCGraveLootAll_0x351), instance.GetType());
        }

        var operateFieldValue = instance.operate;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, source);
        switch (operateFieldValue)
        {
            case global::game.net.data.StoC.SCGraveLootAll_0x351.Operate.OK:
                ProtoWriter.WriteInt32((int)0, source);
                break;
            case global::game.net.data.StoC.SCGraveLootAll_0x351.Operate.Error:
                ProtoWriter.WriteInt32((int)1, source);
                break;
            default:
                ProtoWriter.ThrowEnumException(source, operateFieldValue);
                break;
        }

        // Unknown fields kept from an earlier read are appended after field 1.
        ProtoWriter.AppendExtensionData(instance, source);
    }
}
