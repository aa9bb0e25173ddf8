/*
 * Serializes and deserializes seven server-to-client game messages in protobuf wire format through
 * pairs of static Write and Read overloads on the PBSerializer3 type model. Each Write rejects
 * subclasses and emits fields in ascending field-number order. Many fields are skipped when they
 * hold their default value, and each Write ends by appending any unknown fields kept on the
 * object. Each Read loops over field headers and creates the target object lazily on the first
 * field it meets. It merges most nested messages into any instance already present and stores
 * unrecognized fields as extension data, so a later Write can send them out again. Nested messages
 * and list entries go to the matching Write and Read overloads for their types, bracketed by
 * sub-item tokens.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
public sealed partial class PBSerializer3 : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Field 1 carries the result enum and is written in every case. gift_name is written only when
    /// non-empty and newbie_gift only when true, so a plain SUCCESS with no name produces only
    /// field 1.
    /// </summary>
    private static void Write(game.net.data.StoC.SCCashGiftResult_0x230 obj, ProtoWriter writer)
    {
        // Only the exact message type may be written. A subclass is rejected with an exception
        // before any bytes for this message are emitted.
        if(obj.GetType() != typeof(game.net.data.StoC.SCCashGiftResult_0x230)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCCashGiftResult_0x230), obj.GetType());
        game.net.data.StoC.SCCashGiftResult_0x230.ResultType result;
        // The header goes out before the value is chosen, so the switch below must write exactly
        // one Int32 for it on every path that does not throw.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        result = obj.result;
        // Enum members are translated to explicit wire numbers rather than cast. Renumbering the
        // C# enum therefore does not change what is sent: USED_CODE goes out as 4 whatever its
        // underlying value is.
        switch(result)
        {
            case game.net.data.StoC.SCCashGiftResult_0x230.ResultType.SUCCESS:
            {
                ProtoWriter.WriteInt32(1, writer);
                break;
            }
            case game.net.data.StoC.SCCashGiftResult_0x230.ResultType.ERR_NAME:
            {
                ProtoWriter.WriteInt32(2, writer);
                break;
            }
            case game.net.data.StoC.SCCashGiftResult_0x230.ResultType.ERR_CODE:
            {
                ProtoWriter.WriteInt32(3, writer);
                break;
            }
            case game.net.data.StoC.SCCashGiftResult_0x230.ResultType.USED_CODE:
            {
                ProtoWriter.WriteInt32(4, writer);
                break;
            }
            case game.net.data.StoC.SCCashGiftResult_0x230.ResultType.EXPIRED:
            {
                ProtoWriter.WriteInt32(5, writer);
                break;
            }
            case game.net.data.StoC.SCCashGiftResult_0x230.ResultType.USED_GIFT:
            {
                ProtoWriter.WriteInt32(6, writer);
                break;
            }
            default:
            {
                // A value outside the six named members, for example an arbitrary integer cast to
                // ResultType, stops serialization here with an exception instead of sending an
                // unknown number.
                ProtoWriter.ThrowEnumException(writer, result);
                break;
            }
        }
        string giftName = obj.gift_name;
        // Null and empty names are both treated as absent and produce no bytes. The reader then
        // leaves gift_name at whatever the object already holds.
        if(giftName != null && giftName != "")
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(giftName, writer);
        }
        bool newbieGift = obj.newbie_gift;
        // False is the wire default for a bool, so only true is sent. A reader that sees no field
        // 3 keeps its own value.
        if(newbieGift == true)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(newbieGift, writer);
        }
        // Unknown fields that Read captured into this object's extension data are written after
        // the known ones, so fields this model does not recognize survive a read-write round trip.
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Fills obj from the reader, or a new instance created on the first field when obj is null,
    /// and returns it. A message with no fields still yields a non-null object.
    /// </summary>
    private static game.net.data.StoC.SCCashGiftResult_0x230 Read(game.net.data.StoC.SCCashGiftResult_0x230 obj, ProtoReader reader)
    {
        // Declared outside the loop and set only by the inner switch. If field 1 appears twice,
        // each pass overwrites target.result, so the last occurrence wins.
        game.net.data.StoC.SCCashGiftResult_0x230.ResultType result = default(game.net.data.StoC.SCCashGiftResult_0x230.ResultType);
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
        // loop.
        while(reader.ReadFieldHeader() > 0)
        {
            switch(reader.FieldNumber)
            {
                case 1:
                {
                    // Every branch repeats this lazy creation so that whichever field arrives
                    // first creates the object. NoteObject registers the new instance with the
                    // reader before its fields are filled.
                    if((object)(obj) == null) 
                    {
                        ProtoReader.NoteObject(obj = new game.net.data.StoC.SCCashGiftResult_0x230(), reader);
                    }
                    game.net.data.StoC.SCCashGiftResult_0x230 target = obj;
                    int value = reader.ReadInt32();
                    // This is the reverse of the mapping in Write, and the two must stay in step.
                    // For example, wire value 3 becomes ERR_CODE.
                    switch(value)
                    {
                        case 1:
                        {
                            result = game.net.data.StoC.SCCashGiftResult_0x230.ResultType.SUCCESS;
                            break;
                        }
                        case 2:
                        {
                            result = game.net.data.StoC.SCCashGiftResult_0x230.ResultType.ERR_NAME;
                            break;
                        }
                        case 3:
                        {
                            result = game.net.data.StoC.SCCashGiftResult_0x230.ResultType.ERR_CODE;
                            break;
                        }
                        case 4:
                        {
                            result = game.net.data.StoC.SCCashGiftResult_0x230.ResultType.USED_CODE;
                            break;
                        }
                        case 5:
                        {
                            result = game.net.data.StoC.SCCashGiftResult_0x230.ResultType.EXPIRED;
                            break;
                        }
                        case 6:
                        {
                            result = game.net.data.StoC.SCCashGiftResult_0x230.ResultType.USED_GIFT;
                            break;
                        }
                        default:
                        {
                            // An unrecognized wire number such as 7 throws here rather than being
                            // kept as extension data. Adding a result value therefore means
                            // extending both this switch and the one in Write.
                            reader.ThrowEnumException(typeof(game.net.data.StoC.SCCashGiftResult_0x230.ResultType), value);
                            break;
                        }
                    }
                    target.result = result;
                    continue;
                }
                case 2:
                {
                    if((object)(obj) == null) 
                    {
                        ProtoReader.NoteObject(obj = new game.net.data.StoC.SCCashGiftResult_0x230(), reader);
                    }
                    game.net.data.StoC.SCCashGiftResult_0x230 target = obj;
                    string giftName = reader.ReadString();
                    // A null string leaves any gift_name already on the object unchanged.
                    if(giftName != null)
                    {
                        target.gift_name = giftName;
                    }
                    continue;
                }
                case 3:
                {
                    if((object)(obj) == null) 
                    {
                        ProtoReader.NoteObject(obj = new game.net.data.StoC.SCCashGiftResult_0x230(), reader);
                    }
                    // Read straight into obj without a temporary, since a bool needs no null check
                    // before assignment.
                    obj.newbie_gift = reader.ReadBoolean();
                    continue;
                }
                default:
                {
                    if((object)(obj) == null) 
                    {
                        ProtoReader.NoteObject(obj = new game.net.data.StoC.SCCashGiftResult_0x230(), reader);
                    }
                    // Fields numbered other than 1, 2 and 3 are stored on the object, not
                    // discarded. That is what AppendExtensionData in Write later re-emits.
                    reader.AppendExtensionData(obj);
                    continue;
                }
            }
        }
        // Reached when obj came in as null and the message held no fields. A default instance is
        // created here, so callers never get null from this method.
        if((object)(obj) == null) 
        {
            ProtoReader.NoteObject(obj = new game.net.data.StoC.SCCashGiftResult_0x230(), reader);
        }
        return obj;
    }
    /// <summary>
    /// icon is written even when it is 0. name is written whenever it is non-null, so an empty name
    /// still produces a zero-length string field, unlike gift_name above.
    /// </summary>
    private static void Write(game.net.data.StoC.SCUserIcon_0x240 obj, ProtoWriter writer)
    {
        if(obj.GetType() != typeof(game.net.data.StoC.SCUserIcon_0x240)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCUserIcon_0x240), obj.GetType());
        int icon = obj.icon;
        // SignedVariant uses zigzag encoding, so small negative numbers stay short: -1 is sent as
        // 1 and 1 as 2. Read must apply the same wire type.
        ProtoWriter.WriteFieldHeader(1, WireType.SignedVariant, writer);
        ProtoWriter.WriteInt32(icon, writer);
        string name = obj.name;
        if(name != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(name, writer);
        }
        // Same round-trip step as the other writers: unknown fields kept from an earlier Read
        // follow the known ones.
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads icon and name into obj, creating it on the first field if needed. Unknown fields are
    /// kept as extension data.
    /// </summary>
    private static game.net.data.StoC.SCUserIcon_0x240 Read(game.net.data.StoC.SCUserIcon_0x240 obj, ProtoReader reader)
    {
        while(reader.ReadFieldHeader() > 0)
        {
            switch(reader.FieldNumber)
            {
                case 1:
                {
                    if((object)(obj) == null) 
                    {
                        ProtoReader.NoteObject(obj = new game.net.data.StoC.SCUserIcon_0x240(), reader);
                    }
                    game.net.data.StoC.SCUserIcon_0x240 target = obj;
                    // The hint tells the reader the varint is zigzag encoded, matching
                    // SignedVariant in Write. Without it, a sent -1 would decode as 1.
                    reader.Hint(WireType.SignedVariant);
                    target.icon = reader.ReadInt32();
                    continue;
                }
                case 2:
                {
                    if((object)(obj) == null) 
                    {
                        ProtoReader.NoteObject(obj = new game.net.data.StoC.SCUserIcon_0x240(), reader);
                    }
                    game.net.data.StoC.SCUserIcon_0x240 target = obj;
                    string name = reader.ReadString();
                    // Only a non-null string replaces the current name. An empty string does
                    // replace it.
                    if(name != null)
                    {
                        target.name = name;
                    }
                    continue;
                }
                default:
                {
                    if((object)(obj) == null) 
                    {
                        ProtoReader.NoteObject(obj = new game.net.data.StoC.SCUserIcon_0x240(), reader);
                    }
                    reader.AppendExtensionData(obj);
                    continue;
                }
            }
        }
        // A message with no fields still returns a new instance rather than null.
        if((object)(obj) == null) 
        {
            ProtoReader.NoteObject(obj = new game.net.data.StoC.SCUserIcon_0x240(), reader);
        }
        return obj;
    }
    /// <summary>
    /// result is always written. mystery_shop is written as a nested message when present, and
    /// last_refresh_timestamp only when nonzero.
    /// </summary>
    private static void Write(game.net.data.StoC.SCMysteryShopCheck_0x250 obj, ProtoWriter writer)
    {
        if(obj.GetType() != typeof(game.net.data.StoC.SCMysteryShopCheck_0x250)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCMysteryShopCheck_0x250), obj.GetType());
        int result = obj.result;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        // result is a plain varint, not zigzag. Under standard protobuf int32 encoding a negative
        // value takes ten bytes.
        ProtoWriter.WriteInt32(result, writer);
        game.net.data.StoC.MysteryShop mysteryShop = obj.mystery_shop;
        if(mysteryShop != null)
        {
            SubItemToken token;
            // The nested MysteryShop is length-delimited. StartSubItem opens the block, the
            // MysteryShop overload of Write fills it, and EndSubItem closes it with the same
            // token. The three calls must stay paired and in this order.
            ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
            token = ProtoWriter.StartSubItem(mysteryShop, writer);
            Write(mysteryShop, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        uint lastRefreshTimestamp = obj.last_refresh_timestamp;
        // A zero timestamp counts as unset and is not sent. The reader then keeps whatever value
        // its object holds.
        if(lastRefreshTimestamp != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(lastRefreshTimestamp, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads result, the nested mystery_shop and the timestamp into obj. A repeated field 2 is
    /// passed the shop already on obj rather than a fresh one.
    /// </summary>
    private static game.net.data.StoC.SCMysteryShopCheck_0x250 Read(game.net.data.StoC.SCMysteryShopCheck_0x250 obj, ProtoReader reader)
    {
        while(reader.ReadFieldHeader() > 0)
        {
            switch(reader.FieldNumber)
            {
                case 1:
                {
                    if((object)(obj) == null) 
                    {
                        ProtoReader.NoteObject(obj = new game.net.data.StoC.SCMysteryShopCheck_0x250(), reader);
                    }
                    obj.result = reader.ReadInt32();
                    continue;
                }
                case 2:
                {
                    if((object)(obj) == null) 
                    {
                        ProtoReader.NoteObject(obj = new game.net.data.StoC.SCMysteryShopCheck_0x250(), reader);
                    }
                    game.net.data.StoC.SCMysteryShopCheck_0x250 target = obj;
                    // The current mystery_shop is handed to the nested Read so a second field 2
                    // builds on the same instance instead of discarding the first.
                    game.net.data.StoC.MysteryShop existing = obj.mystery_shop;
                    // StartSubItem confines the reader to this nested message's bytes, so the
                    // nested Read's header loop stops at its end. EndSubItem must receive the same
                    // token to restore the outer limit.
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    game.net.data.StoC.MysteryShop mysteryShop = Read(existing, reader);
                    ProtoReader.EndSubItem(token, reader);
                    // A null result from the nested Read leaves the current reference in place.
                    if(mysteryShop != null)
                    {
                        target.mystery_shop = mysteryShop;
                    }
                    continue;
                }
                case 3:
                {
                    if((object)(obj) == null) 
                    {
                        ProtoReader.NoteObject(obj = new game.net.data.StoC.SCMysteryShopCheck_0x250(), reader);
                    }
                    obj.last_refresh_timestamp = reader.ReadUInt32();
                    continue;
                }
                default:
                {
                    if((object)(obj) == null) 
                    {
                        ProtoReader.NoteObject(obj = new game.net.data.StoC.SCMysteryShopCheck_0x250(), reader);
                    }
                    reader.AppendExtensionData(obj);
                    continue;
                }
            }
        }
        if((object)(obj) == null) 
        {
            ProtoReader.NoteObject(obj = new game.net.data.StoC.SCMysteryShopCheck_0x250(), reader);
        }
        return obj;
    }
    /// <summary>
    /// Writes result always and index only when nonzero. treasure and cost go out as nested
    /// Treasure messages, special only when true, and shop as a nested MysteryShop.
    /// </summary>
    private static void Write(game.net.data.StoC.SCMysteryShopBuy_0x251 obj, ProtoWriter writer)
    {
        if(obj.GetType() != typeof(game.net.data.StoC.SCMysteryShopBuy_0x251)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCMysteryShopBuy_0x251), obj.GetType());
        int result = obj.result;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(result, writer);
        uint index = obj.index;
        if(index != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(index, writer);
        }
        game.net.data.StoC.Treasure treasure = obj.treasure;
        // One token variable serves all three nested messages, because each StartSubItem is closed
        // by its EndSubItem before the next one opens.
        SubItemToken token;
        if(treasure != null)
        {
            ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
            token = ProtoWriter.StartSubItem(treasure, writer);
            Write(treasure, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        // cost has the same Treasure type as treasure and is distinguished on the wire only by
        // field number 4 versus 3.
        game.net.data.StoC.Treasure cost = obj.cost;
        if(cost != null)
        {
            ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
            token = ProtoWriter.StartSubItem(cost, writer);
            Write(cost, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        bool special = obj.special;
        // Same bool rule as newbie_gift: false is never sent.
        if(special == true)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(special, writer);
        }
        game.net.data.StoC.MysteryShop shop = obj.shop;
        if(shop != null)
        {
            ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
            token = ProtoWriter.StartSubItem(shop, writer);
            Write(shop, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads the six fields into obj, creating it on the first field. treasure, cost and shop are
    /// each merged into the instance already held in their own member.
    /// </summary>
    private static game.net.data.StoC.SCMysteryShopBuy_0x251 Read(game.net.data.StoC.SCMysteryShopBuy_0x251 obj, ProtoReader reader)
    {
        while(reader.ReadFieldHeader() > 0)
        {
            switch(reader.FieldNumber)
            {
                case 1:
                {
                    if((object)(obj) == null) 
                    {
                        ProtoReader.NoteObject(obj = new game.net.data.StoC.SCMysteryShopBuy_0x251(), reader);
                    }
                    obj.result = reader.ReadInt32();
                    continue;
                }
                case 2:
                {
                    if((object)(obj) == null) 
                    {
                        ProtoReader.NoteObject(obj = new game.net.data.StoC.SCMysteryShopBuy_0x251(), reader);
                    }
                    // An absent field 2 leaves index as it was; Write omits it when it is 0.
                    obj.index = reader.ReadUInt32();
                    continue;
                }
                case 3:
                {
                    if((object)(obj) == null) 
                    {
                        ProtoReader.NoteObject(obj = new game.net.data.StoC.SCMysteryShopBuy_0x251(), reader);
                    }
                    game.net.data.StoC.SCMysteryShopBuy_0x251 target = obj;
                    // treasure reads from field 3 and cost from field 4. These numbers must match
                    // Write, or the two Treasure values trade places.
                    game.net.data.StoC.Treasure existing = obj.treasure;
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    game.net.data.StoC.Treasure treasure = Read(existing, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if(treasure != null)
                    {
                        target.treasure = treasure;
                    }
                    continue;
                }
                case 4:
                {
                    if((object)(obj) == null) 
                    {
                        ProtoReader.NoteObject(obj = new game.net.data.StoC.SCMysteryShopBuy_0x251(), reader);
                    }
                    game.net.data.StoC.SCMysteryShopBuy_0x251 target = obj;
                    game.net.data.StoC.Treasure existing = obj.cost;
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    game.net.data.StoC.Treasure cost = Read(existing, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if(cost != null)
                    {
                        target.cost = cost;
                    }
                    continue;
                }
                case 5:
                {
                    if((object)(obj) == null) 
                    {
                        ProtoReader.NoteObject(obj = new game.net.data.StoC.SCMysteryShopBuy_0x251(), reader);
                    }
                    // A special flag sent as true overwrites any earlier value; false only arrives
                    // from a sender that writes it.
                    obj.special = reader.ReadBoolean();
                    continue;
                }
                case 6:
                {
                    if((object)(obj) == null) 
                    {
                        ProtoReader.NoteObject(obj = new game.net.data.StoC.SCMysteryShopBuy_0x251(), reader);
                    }
                    game.net.data.StoC.SCMysteryShopBuy_0x251 target = obj;
                    // shop is handled like mystery_shop in the check message: the existing
                    // instance goes to the nested Read and is replaced only by a non-null result.
                    game.net.data.StoC.MysteryShop existing = obj.shop;
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    game.net.data.StoC.MysteryShop shop = Read(existing, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if(shop != null)
                    {
                        target.shop = shop;
                    }
                    continue;
                }
                default:
                {
                    if((object)(obj) == null) 
                    {
                        ProtoReader.NoteObject(obj = new game.net.data.StoC.SCMysteryShopBuy_0x251(), reader);
                    }
                    reader.AppendExtensionData(obj);
                    continue;
                }
            }
        }
        // An empty message still yields a new default object.
        if((object)(obj) == null) 
        {
            ProtoReader.NoteObject(obj = new game.net.data.StoC.SCMysteryShopBuy_0x251(), reader);
        }
        return obj;
    }
    /// <summary>
    /// Each record becomes its own length-delimited field: field 1 for recent_battle_report, field
    /// 2 for saved_battle_report. A list of three records produces three field-1 entries, and null
    /// or empty lists write nothing.
    /// </summary>
    private static void Write(game.net.data.StoC.SCBattleReportList_0x260 obj, ProtoWriter writer)
    {
        if(obj.GetType() != typeof(game.net.data.StoC.SCBattleReportList_0x260)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCBattleReportList_0x260), obj.GetType());
        List<game.net.data.StoC.BattleReportRecord> recentReports = obj.recent_battle_report;
        SubItemToken token;
        if(recentReports != null)
        {
            // The enumerator is wrapped in using so it is disposed even if a nested Write throws
            // partway through the list.
            using(List<game.net.data.StoC.BattleReportRecord>.Enumerator enumerator = recentReports.GetEnumerator())
            {
                while(enumerator.MoveNext() == true)
                {
                    game.net.data.StoC.BattleReportRecord record = enumerator.Current;
                    // The header is repeated for every record because the entries are not packed.
                    // That is the form the do-while loop in Read consumes.
                    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                    token = ProtoWriter.StartSubItem(record, writer);
                    Write(record, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
        }
        // Saved reports follow all recent ones, so on the wire field 2 entries come after field 1
        // entries.
        List<game.net.data.StoC.BattleReportRecord> savedReports = obj.saved_battle_report;
        if(savedReports != null)
        {
            using(List<game.net.data.StoC.BattleReportRecord>.Enumerator enumerator = savedReports.GetEnumerator())
            {
                while(enumerator.MoveNext() == true)
                {
                    game.net.data.StoC.BattleReportRecord record = enumerator.Current;
                    ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                    token = ProtoWriter.StartSubItem(record, writer);
                    Write(record, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads runs of field-1 and field-2 entries. Each run of consecutive headers with the same
    /// number is consumed in one do-while pass.
    /// </summary>
    private static game.net.data.StoC.SCBattleReportList_0x260 Read(game.net.data.StoC.SCBattleReportList_0x260 obj, ProtoReader reader)
    {
        while(reader.ReadFieldHeader() > 0)
        {
            switch(reader.FieldNumber)
            {
                case 1:
                {
                    if((object)(obj) == null) 
                    {
                        ProtoReader.NoteObject(obj = new game.net.data.StoC.SCBattleReportList_0x260(), reader);
                    }
                    List<game.net.data.StoC.BattleReportRecord> reports = obj.recent_battle_report;
                    if(reports == null)
                    {
                        reports = new List<game.net.data.StoC.BattleReportRecord>();
                    }
                    // The number is captured so TryReadFieldHeader accepts only further entries
                    // with that same number. Any other number ends the pass, and the outer loop
                    // dispatches it.
                    int fieldNumber = reader.FieldNumber;
                    // A do-while is used because the outer loop already consumed the header of the
                    // first entry.
                    do
                    {
                        List<game.net.data.StoC.BattleReportRecord> list = reports;
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // No existing instance is passed, so each entry is read on its own and
                        // never merged into an earlier record.
                        game.net.data.StoC.BattleReportRecord record = Read((game.net.data.StoC.BattleReportRecord)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        // Records are appended in wire order. With fields 1, 1, 2, 1, the first
                        // two records are read in one pass, field 2 goes to the saved branch, and
                        // the last field 1 starts a new pass of this branch.
                        list.Add(record);
                    }
                    while(reader.TryReadFieldHeader(fieldNumber) == true);
                    continue;
                }
                case 2:
                {
                    if((object)(obj) == null) 
                    {
                        ProtoReader.NoteObject(obj = new game.net.data.StoC.SCBattleReportList_0x260(), reader);
                    }
                    List<game.net.data.StoC.BattleReportRecord> reports = obj.saved_battle_report;
                    if(reports == null)
                    {
                        reports = new List<game.net.data.StoC.BattleReportRecord>();
                    }
                    // Same run logic as field 1, applied to saved_battle_report.
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        List<game.net.data.StoC.BattleReportRecord> list = reports;
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        game.net.data.StoC.BattleReportRecord record = Read((game.net.data.StoC.BattleReportRecord)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        list.Add(record);
                    }
                    while(reader.TryReadFieldHeader(fieldNumber) == true);
                    continue;
                }
                default:
                {
                    if((object)(obj) == null) 
                    {
                        ProtoReader.NoteObject(obj = new game.net.data.StoC.SCBattleReportList_0x260(), reader);
                    }
                    reader.AppendExtensionData(obj);
                    continue;
                }
            }
        }
        // With no fields present, a new default object is returned rather than null.
        if((object)(obj) == null) 
        {
            ProtoReader.NoteObject(obj = new game.net.data.StoC.SCBattleReportList_0x260(), reader);
        }
        return obj;
    }
    /// <summary>
    /// All three fields are written unconditionally, so a zero result, a zero id and a false saved
    /// flag all appear on the wire.
    /// </summary>
    private static void Write(game.net.data.StoC.SCBattleReportSave_0x261 obj, ProtoWriter writer)
    {
        if(obj.GetType() != typeof(game.net.data.StoC.SCBattleReportSave_0x261)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCBattleReportSave_0x261), obj.GetType());
        uint result = obj.result;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(result, writer);
        // The 64-bit unsigned id goes out as a plain varint, which takes one to ten bytes
        // depending on its size.
        ulong battleReportId = obj.idbattle_report;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteUInt64(battleReportId, writer);
        bool saved = obj.saved;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(saved, writer);
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads result, the report id and the saved flag into obj. Each later occurrence of a field
    /// overwrites the earlier value.
    /// </summary>
    private static game.net.data.StoC.SCBattleReportSave_0x261 Read(game.net.data.StoC.SCBattleReportSave_0x261 obj, ProtoReader reader)
    {
        while(reader.ReadFieldHeader() > 0)
        {
            switch(reader.FieldNumber)
            {
                case 1:
                {
                    if((object)(obj) == null) 
                    {
                        ProtoReader.NoteObject(obj = new game.net.data.StoC.SCBattleReportSave_0x261(), reader);
                    }
                    obj.result = reader.ReadUInt32();
                    continue;
                }
                case 2:
                {
                    if((object)(obj) == null) 
                    {
                        ProtoReader.NoteObject(obj = new game.net.data.StoC.SCBattleReportSave_0x261(), reader);
                    }
                    obj.idbattle_report = reader.ReadUInt64();
                    continue;
                }
                case 3:
                {
                    if((object)(obj) == null) 
                    {
                        ProtoReader.NoteObject(obj = new game.net.data.StoC.SCBattleReportSave_0x261(), reader);
                    }
                    // Read with ReadBoolean to match WriteBoolean in Write.
                    obj.saved = reader.ReadBoolean();
                    continue;
                }
                default:
                {
                    if((object)(obj) == null) 
                    {
                        ProtoReader.NoteObject(obj = new game.net.data.StoC.SCBattleReportSave_0x261(), reader);
                    }
                    reader.AppendExtensionData(obj);
                    continue;
                }
            }
        }
        // An empty message yields a default instance, leaving result at 0, the id at 0 and saved
        // at false.
        if((object)(obj) == null) 
        {
            ProtoReader.NoteObject(obj = new game.net.data.StoC.SCBattleReportSave_0x261(), reader);
        }
        return obj;
    }
    /// <summary>
    /// status is written as a nested DummyChallengeStatus when non-null. finish_timestamp is
    /// written only when nonzero.
    /// </summary>
    private static void Write(game.net.data.StoC.SCDummyChallengeInfo_0x264 obj, ProtoWriter writer)
    {
        if(obj.GetType() != typeof(game.net.data.StoC.SCDummyChallengeInfo_0x264)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCDummyChallengeInfo_0x264), obj.GetType());
        game.net.data.StoC.DummyChallengeStatus status = obj.status;
        if(status != null)
        {
            SubItemToken token;
            ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
            token = ProtoWriter.StartSubItem(status, writer);
            Write(status, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        // As with last_refresh_timestamp, zero is treated as unset and produces no bytes.
        uint finishTimestamp = obj.finish_timestamp;
        if(finishTimestamp != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(finishTimestamp, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads the nested status and the timestamp into obj, creating it on the first field, and
    /// keeps unknown fields as extension data.
    /// </summary>
    private static game.net.data.StoC.SCDummyChallengeInfo_0x264 Read(game.net.data.StoC.SCDummyChallengeInfo_0x264 obj, ProtoReader reader)
    {
        while(reader.ReadFieldHeader() > 0)
        {
            switch(reader.FieldNumber)
            {
                case 1:
                {
                    if((object)(obj) == null) 
                    {
                        ProtoReader.NoteObject(obj = new game.net.data.StoC.SCDummyChallengeInfo_0x264(), reader);
                    }
                    game.net.data.StoC.SCDummyChallengeInfo_0x264 target = obj;
                    // The status already on obj is passed in so a repeated field 1 builds on the
                    // same DummyChallengeStatus.
                    game.net.data.StoC.DummyChallengeStatus existing = obj.status;
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    game.net.data.StoC.DummyChallengeStatus status = Read(existing, reader);
                    ProtoReader.EndSubItem(token, reader);
                    // A null result from the nested Read keeps the current status.
                    if(status != null)
                    {
                        target.status = status;
                    }
                    continue;
                }
                case 2:
                {
                    if((object)(obj) == null) 
                    {
                        ProtoReader.NoteObject(obj = new game.net.data.StoC.SCDummyChallengeInfo_0x264(), reader);
                    }
                    obj.finish_timestamp = reader.ReadUInt32();
                    continue;
                }
                default:
                {
                    if((object)(obj) == null) 
                    {
                        ProtoReader.NoteObject(obj = new game.net.data.StoC.SCDummyChallengeInfo_0x264(), reader);
                    }
                    reader.AppendExtensionData(obj);
                    continue;
                }
            }
        }
        // Ensures a non-null return even when the message carried no fields.
        if((object)(obj) == null) 
        {
            ProtoReader.NoteObject(obj = new game.net.data.StoC.SCDummyChallengeInfo_0x264(), reader);
        }
        return obj;
    }
}
