/*
 * Hand-written protobuf-net serializers for the mystery-shop, battle-report and dummy-challenge
 * server-to-client messages live in this part of PBSerializer3, with one Write overload and
 * usually one Read overload per message type. Each Write first rejects subclasses, then emits
 * fields in ascending field-number order. Nested messages are written as length-prefixed blocks
 * through the matching Write overload, and repeated fields are written as one header per element.
 * Each Read loops over field headers until the current message or block ends, creates the target
 * instance on the first field it sees, and routes unknown fields into the object's extension data.
 * A later Write re-emits that extension data after the known fields, so unknown fields survive a
 * read-then-write round trip.
 */
using ProtoBuf;

public sealed partial class PBSerializer3 : ProtoBuf.Meta.TypeModel {
        /// <summary>
        /// Serializes a special shop item: three optional nested Treasure messages (fields 1 to 3),
        /// then five scalars that are omitted when they hold their default. Callers must pass a
        /// non-null instance, because the GetType call below throws NullReferenceException on null.
        /// </summary>
        private static void Write(game.net.data.StoC.MysteryShopSpecialItem obj, ProtoBuf.ProtoWriter writer)
        {
            // The check is on the exact runtime type, so an instance of a derived class throws
            // through ThrowUnexpectedSubtype instead of being silently written as the base message
            // and losing its extra data.
            if ((object)((object)obj).GetType() != (object)typeof(game.net.data.StoC.MysteryShopSpecialItem))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.MysteryShopSpecialItem), ((object)obj).GetType());
            // A null Treasure writes nothing at all, so the reader sees the field as absent. A
            // non-null Treasure is written as a length-delimited block: the key byte is (1 << 3) |
            // 2 = 10, followed by the length and then the body produced by the Treasure overload
            // of Write.
            if (obj.treasure != null) {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                // StartSubItem opens the length-prefixed block and returns a token that EndSubItem
                // must receive once the body is written. This is where the length gets settled, so
                // the two calls must stay paired and properly nested.
                SubItemToken _token_ = ProtoWriter.StartSubItem(obj.treasure, writer);
                Write(obj.treasure, writer);
                ProtoWriter.EndSubItem(_token_, writer);
            }
            if (obj.cost != null) {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                SubItemToken _token_ = ProtoWriter.StartSubItem(obj.cost, writer);
                Write(obj.cost, writer);
                ProtoWriter.EndSubItem(_token_, writer);
            }
            if (obj.origin_cost != null) {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                SubItemToken _token_ = ProtoWriter.StartSubItem(obj.origin_cost, writer);
                Write(obj.origin_cost, writer);
                ProtoWriter.EndSubItem(_token_, writer);
            }
            
            // The skip value for color is 1, not 0, unlike every other scalar here. A color of 1
            // is therefore never sent, and a color of 0 is sent explicitly. Changing this
            // comparison changes which values the receiver sees as absent.
            if (obj.color != (uint)1) {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(obj.color, writer);
            }
            
            if (obj.recommended != (bool)false) {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
                ProtoWriter.WriteBoolean(obj.recommended, writer);
            }
            
            if (obj.refresh_time != (uint)0) {
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(obj.refresh_time, writer);
            }
            
            // Worked example: seconds_left = 30 with every other scalar at its default emits only
            // the key (7 << 3) | 0 = 56 followed by the one-byte varint 30.
            if (obj.seconds_left != (uint)0) {
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(obj.seconds_left, writer);
            }
            
            if (obj.sold != (bool)false) {
                ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
                ProtoWriter.WriteBoolean(obj.sold, writer);
            }
            // Unknown fields that an earlier Read stored on this object are appended after the
            // known fields. They are re-sent unchanged rather than dropped.
            ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
        }
        /// <summary>
        /// Reads fields into obj until ReadFieldHeader returns 0, which happens at the end of the
        /// enclosing sub-item or of the stream. If obj is passed in non-null, fields are merged
        /// into it, and fields not present on the wire keep their current values. The method never
        /// returns null.
        /// </summary>
        private static game.net.data.StoC.MysteryShopSpecialItem Read(game.net.data.StoC.MysteryShopSpecialItem obj, ProtoBuf.ProtoReader reader)
        {
            int num;
            // Fields may arrive in any order and may repeat. For a repeated scalar the last value
            // wins, and a repeated nested field is merged into the existing value.
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                if (num == 1) {
                    // The instance is created only once a field actually arrives, and it is
                    // registered with NoteObject right away. This keeps the reader's object
                    // tracking in step with creation even when decoding nested Treasure blocks.
                    if (obj == null) {
                        game.net.data.StoC.MysteryShopSpecialItem createInstance = new game.net.data.StoC.MysteryShopSpecialItem();
                        ProtoReader.NoteObject(createInstance, reader);
                        obj = createInstance;
                    }
                    SubItemToken _token_ = ProtoReader.StartSubItem(reader);
                    // The current Treasure is handed in rather than null, so a second occurrence
                    // of field 1 merges into the existing object instead of replacing it. The
                    // reader's StartSubItem limits that nested Read to the block's length.
                    game.net.data.StoC.Treasure newObj = Read(obj.treasure, reader);
                    ProtoReader.EndSubItem(_token_, reader);
                    // Only a non-null result is stored, so an existing treasure is never
                    // overwritten with null.
                    if (newObj != null) obj.treasure = newObj;
                    continue;
                }
                else if (num == 2) {
                    if (obj == null) {
                        game.net.data.StoC.MysteryShopSpecialItem createInstance = new game.net.data.StoC.MysteryShopSpecialItem();
                        ProtoReader.NoteObject(createInstance, reader);
                        obj = createInstance;
                    }
                    SubItemToken _token_ = ProtoReader.StartSubItem(reader);
                    game.net.data.StoC.Treasure newObj = Read(obj.cost, reader);
                    ProtoReader.EndSubItem(_token_, reader);
                    if (newObj != null) obj.cost = newObj;
                    continue;
                }
                else if (num == 3) {
                    if (obj == null) {
                        game.net.data.StoC.MysteryShopSpecialItem createInstance = new game.net.data.StoC.MysteryShopSpecialItem();
                        ProtoReader.NoteObject(createInstance, reader);
                        obj = createInstance;
                    }
                    SubItemToken _token_ = ProtoReader.StartSubItem(reader);
                    game.net.data.StoC.Treasure newObj = Read(obj.origin_cost, reader);
                    ProtoReader.EndSubItem(_token_, reader);
                    if (newObj != null) obj.origin_cost = newObj;
                    continue;
                }
                else if (num == 4) {
                    if (obj == null) {
                        game.net.data.StoC.MysteryShopSpecialItem createInstance = new game.net.data.StoC.MysteryShopSpecialItem();
                        ProtoReader.NoteObject(createInstance, reader);
                        obj = createInstance;
                    }
                    // If field 4 never appears, color keeps whatever value the instance already
                    // holds. Write omits a color of 1, so a receiver that gets no field 4 depends
                    // on that existing value.
                    obj.color = reader.ReadUInt32();
                    continue;
                }
                else if (num == 5) {
                    if (obj == null) {
                        game.net.data.StoC.MysteryShopSpecialItem createInstance = new game.net.data.StoC.MysteryShopSpecialItem();
                        ProtoReader.NoteObject(createInstance, reader);
                        obj = createInstance;
                    }
                    obj.recommended = reader.ReadBoolean();
                    continue;
                }
                else if (num == 6) {
                    if (obj == null) {
                        game.net.data.StoC.MysteryShopSpecialItem createInstance = new game.net.data.StoC.MysteryShopSpecialItem();
                        ProtoReader.NoteObject(createInstance, reader);
                        obj = createInstance;
                    }
                    obj.refresh_time = reader.ReadUInt32();
                    continue;
                }
                else if (num == 7) {
                    if (obj == null) {
                        game.net.data.StoC.MysteryShopSpecialItem createInstance = new game.net.data.StoC.MysteryShopSpecialItem();
                        ProtoReader.NoteObject(createInstance, reader);
                        obj = createInstance;
                    }
                    obj.seconds_left = reader.ReadUInt32();
                    continue;
                }
                else if (num == 8) {
                    if (obj == null) {
                        game.net.data.StoC.MysteryShopSpecialItem createInstance = new game.net.data.StoC.MysteryShopSpecialItem();
                        ProtoReader.NoteObject(createInstance, reader);
                        obj = createInstance;
                    }
                    obj.sold = reader.ReadBoolean();
                    continue;
                }
                // Every field number not handled above lands here and is kept on the object as
                // extension data rather than skipped. Write then sends it back out.
                if (obj == null) {
                    game.net.data.StoC.MysteryShopSpecialItem createInstance = new game.net.data.StoC.MysteryShopSpecialItem();
                    ProtoReader.NoteObject(createInstance, reader);
                    obj = createInstance;
                }
                reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
            }
            // An empty message, or a zero-length block, produces no fields, yet a fresh registered
            // instance is still returned. This is how callers get an object back for every nested
            // block.
            if (obj == null) {
                game.net.data.StoC.MysteryShopSpecialItem createInstance = new game.net.data.StoC.MysteryShopSpecialItem();
                ProtoReader.NoteObject(createInstance, reader);
                obj = createInstance;
            }
            return obj;
        }
        /// <summary>
        /// Serializes the shop: two repeated item lists (fields 1 and 4), interleaved with counters
        /// and a start and end pair of timestamps. Each list element becomes its own
        /// length-delimited entry.
        /// </summary>
        private static void Write(game.net.data.StoC.MysteryShop obj, ProtoBuf.ProtoWriter writer)
        {
            if ((object)((object)obj).GetType() != (object)typeof(game.net.data.StoC.MysteryShop))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.MysteryShop), ((object)obj).GetType());
            if (obj.item != null) {
                System.Collections.Generic.List<game.net.data.StoC.MysteryShopItem> list = obj.item;
                if (list != null) {
                    // The list is not packed. Three items produce three separate key-10 headers,
                    // each followed by its own length-prefixed MysteryShopItem body, in list
                    // order. An empty or null list writes nothing.
                    foreach (game.net.data.StoC.MysteryShopItem subObj in list) {
                        ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                        SubItemToken _token_ = ProtoWriter.StartSubItem(subObj, writer);
                        Write(subObj, writer);
                        ProtoWriter.EndSubItem(_token_, writer);
                    }
                }
            }
            
            if (obj.new_item_num != (uint)0) {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(obj.new_item_num, writer);
            }
            
            if (obj.special_day != (uint)0) {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(obj.special_day, writer);
            }
            if (obj.special_item != null) {
                System.Collections.Generic.List<game.net.data.StoC.MysteryShopSpecialItem> list = obj.special_item;
                if (list != null) {
                    // Each special item goes through the MysteryShopSpecialItem overload above, so
                    // the default-skipping rules there, including the skip on color 1, apply to
                    // every element.
                    foreach (game.net.data.StoC.MysteryShopSpecialItem subObj in list) {
                        ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                        SubItemToken _token_ = ProtoWriter.StartSubItem(subObj, writer);
                        Write(subObj, writer);
                        ProtoWriter.EndSubItem(_token_, writer);
                    }
                }
            }
            
            // Both timestamps are omitted when 0, so a receiver cannot tell an explicit 0 from a
            // missing field.
            if (obj.special_start_timestamp != (uint)0) {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(obj.special_start_timestamp, writer);
            }
            
            if (obj.special_end_timestamp != (uint)0) {
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(obj.special_end_timestamp, writer);
            }
            ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
        }
        /// <summary>
        /// Merges a shop message into obj, creating it on the first field. Repeated fields 1 and 4
        /// are read as runs of consecutive elements. Unknown fields go to extension data, and the
        /// method never returns null.
        /// </summary>
        private static game.net.data.StoC.MysteryShop Read(game.net.data.StoC.MysteryShop obj, ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                if (num == 1) {
                    if (obj == null) {
                        game.net.data.StoC.MysteryShop createInstance = new game.net.data.StoC.MysteryShop();
                        ProtoReader.NoteObject(createInstance, reader);
                        obj = createInstance;
                    }
                    // The list is taken from obj so that new elements are appended after any
                    // elements already present.
                    System.Collections.Generic.List<game.net.data.StoC.MysteryShopItem> list = obj.item;
                    if (list == null) {
                        list = new System.Collections.Generic.List<game.net.data.StoC.MysteryShopItem>();
                    }
                    // The field number is saved before the loop, because TryReadFieldHeader below
                    // compares each following header against it.
                    int __fieldNumber = reader.FieldNumber;
                    do {
                        System.Collections.Generic.List<game.net.data.StoC.MysteryShopItem> listValue = list;
                        SubItemToken _token_ = ProtoReader.StartSubItem(reader);
                        // Each element is read with null, so every entry is a fresh instance and
                        // never merged into an earlier one.
                        game.net.data.StoC.MysteryShopItem newObj = Read((game.net.data.StoC.MysteryShopItem)null, reader);
                        ProtoReader.EndSubItem(_token_, reader);
                        listValue.Add(newObj);
                    } while (reader.TryReadFieldHeader(__fieldNumber));
                    continue;
                }
                else if (num == 2) {
                    if (obj == null) {
                        game.net.data.StoC.MysteryShop createInstance = new game.net.data.StoC.MysteryShop();
                        ProtoReader.NoteObject(createInstance, reader);
                        obj = createInstance;
                    }
                    obj.new_item_num = reader.ReadUInt32();
                    continue;
                }
                else if (num == 3) {
                    if (obj == null) {
                        game.net.data.StoC.MysteryShop createInstance = new game.net.data.StoC.MysteryShop();
                        ProtoReader.NoteObject(createInstance, reader);
                        obj = createInstance;
                    }
                    obj.special_day = reader.ReadUInt32();
                    continue;
                }
                else if (num == 4) {
                    if (obj == null) {
                        game.net.data.StoC.MysteryShop createInstance = new game.net.data.StoC.MysteryShop();
                        ProtoReader.NoteObject(createInstance, reader);
                        obj = createInstance;
                    }
                    System.Collections.Generic.List<game.net.data.StoC.MysteryShopSpecialItem> list = obj.special_item;
                    if (list == null) {
                        list = new System.Collections.Generic.List<game.net.data.StoC.MysteryShopSpecialItem>();
                    }
                    // Same run-reading pattern as field 1: consecutive field-4 headers are
                    // consumed here, and each one yields a newly created special item.
                    int __fieldNumber = reader.FieldNumber;
                    do {
                        System.Collections.Generic.List<game.net.data.StoC.MysteryShopSpecialItem> listValue = list;
                        SubItemToken _token_ = ProtoReader.StartSubItem(reader);
                        game.net.data.StoC.MysteryShopSpecialItem newObj = Read((game.net.data.StoC.MysteryShopSpecialItem)null, reader);
                        ProtoReader.EndSubItem(_token_, reader);
                        listValue.Add(newObj);
                    } while (reader.TryReadFieldHeader(__fieldNumber));
                    continue;
                }
                else if (num == 5) {
                    if (obj == null) {
                        game.net.data.StoC.MysteryShop createInstance = new game.net.data.StoC.MysteryShop();
                        ProtoReader.NoteObject(createInstance, reader);
                        obj = createInstance;
                    }
                    obj.special_start_timestamp = reader.ReadUInt32();
                    continue;
                }
                else if (num == 6) {
                    if (obj == null) {
                        game.net.data.StoC.MysteryShop createInstance = new game.net.data.StoC.MysteryShop();
                        ProtoReader.NoteObject(createInstance, reader);
                        obj = createInstance;
                    }
                    obj.special_end_timestamp = reader.ReadUInt32();
                    continue;
                }
                if (obj == null) {
                    game.net.data.StoC.MysteryShop createInstance = new game.net.data.StoC.MysteryShop();
                    ProtoReader.NoteObject(createInstance, reader);
                    obj = createInstance;
                }
                reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
            }
            if (obj == null) {
                game.net.data.StoC.MysteryShop createInstance = new game.net.data.StoC.MysteryShop();
                ProtoReader.NoteObject(createInstance, reader);
                obj = createInstance;
            }
            return obj;
        }
        /// <summary>
        /// Unlike the other messages, all three scalars of a battle report record are written
        /// unconditionally, so zero and false values still appear on the wire. Only desc is
        /// skipped, and only when it is null.
        /// </summary>
        private static void Write(game.net.data.StoC.BattleReportRecord obj, ProtoBuf.ProtoWriter writer)
        {
            if ((object)((object)obj).GetType() != (object)typeof(game.net.data.StoC.BattleReportRecord))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.BattleReportRecord), ((object)obj).GetType());
            {
                // The report id is a 64-bit value written as a varint. Large ids take up to ten
                // bytes, and the Read side uses ReadUInt64 to match.
                ulong value = obj.idbattle_report;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteUInt64(value, writer);
            }
            // A null desc is omitted, but an empty string is written as field 2 with length 0.
            // This differs from CharacterDummyChallenge.name, where empty strings are skipped.
            if (obj.desc != null) {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                ProtoWriter.WriteString(obj.desc, writer);
            }
            {
                uint value = obj.timestamp;
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(value, writer);
            }
            {
                bool value = obj.saved;
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                ProtoWriter.WriteBoolean(value, writer);
            }
            ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
        }
        /// <summary>
        /// Merges a battle report record, creating the instance lazily and returning a non-null
        /// object even when the input holds no fields.
        /// </summary>
        private static game.net.data.StoC.BattleReportRecord Read(game.net.data.StoC.BattleReportRecord obj, ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                if (num == 1) {
                    if (obj == null) {
                        game.net.data.StoC.BattleReportRecord createInstance = new game.net.data.StoC.BattleReportRecord();
                        ProtoReader.NoteObject(createInstance, reader);
                        obj = createInstance;
                    }
                    obj.idbattle_report = reader.ReadUInt64();
                    continue;
                }
                else if (num == 2) {
                    if (obj == null) {
                        game.net.data.StoC.BattleReportRecord createInstance = new game.net.data.StoC.BattleReportRecord();
                        ProtoReader.NoteObject(createInstance, reader);
                        obj = createInstance;
                    }
                    // The string is assigned only when ReadString returns non-null, so a desc
                    // already set on a merged object is not cleared to null.
                    game.net.data.StoC.BattleReportRecord subOb = obj;
                    string newObj = reader.ReadString();
                    if (newObj != null) subOb.desc = newObj;
                    continue;
                }
                else if (num == 3) {
                    if (obj == null) {
                        game.net.data.StoC.BattleReportRecord createInstance = new game.net.data.StoC.BattleReportRecord();
                        ProtoReader.NoteObject(createInstance, reader);
                        obj = createInstance;
                    }
                    obj.timestamp = reader.ReadUInt32();
                    continue;
                }
                else if (num == 4) {
                    if (obj == null) {
                        game.net.data.StoC.BattleReportRecord createInstance = new game.net.data.StoC.BattleReportRecord();
                        ProtoReader.NoteObject(createInstance, reader);
                        obj = createInstance;
                    }
                    obj.saved = reader.ReadBoolean();
                    continue;
                }
                if (obj == null) {
                    game.net.data.StoC.BattleReportRecord createInstance = new game.net.data.StoC.BattleReportRecord();
                    ProtoReader.NoteObject(createInstance, reader);
                    obj = createInstance;
                }
                reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
            }
            if (obj == null) {
                game.net.data.StoC.BattleReportRecord createInstance = new game.net.data.StoC.BattleReportRecord();
                ProtoReader.NoteObject(createInstance, reader);
                obj = createInstance;
            }
            return obj;
        }
        /// <summary>
        /// Serializes one dummy-challenge entry. Fields 1 to 5 are written every time, even when 0.
        /// Fields 6, 7, 10, 11 and 12 are skipped at their default. name is skipped when null or
        /// empty, and bonuses are written as repeated Treasure blocks.
        /// </summary>
        private static void Write(game.net.data.StoC.CharacterDummyChallenge obj, ProtoBuf.ProtoWriter writer)
        {
            if ((object)((object)obj).GetType() != (object)typeof(game.net.data.StoC.CharacterDummyChallenge))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.CharacterDummyChallenge), ((object)obj).GetType());
            {
                // Unconditional write: rank 0 still produces key 8 and a zero byte, so receivers
                // always see fields 1 to 5 from this writer.
                uint value = obj.rank;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(value, writer);
            }
            {
                uint value = obj.challenge_level;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(value, writer);
            }
            {
                uint value = obj.wave_count;
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(value, writer);
            }
            {
                uint value = obj.enemy_count;
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(value, writer);
            }
            {
                uint value = obj.total_damage;
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(value, writer);
            }
            
            if (obj.next_challenge_level != (uint)0) {
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(obj.next_challenge_level, writer);
            }
            
            if (obj.level != (uint)0) {
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(obj.level, writer);
            }
            // Both null and "" are treated as absent. A receiver therefore cannot tell an empty
            // name from a missing one, and the Read below leaves name unchanged in either case.
            if (obj.name != null && obj.name != "") {
                ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
                ProtoWriter.WriteString(obj.name, writer);
            }
            // Each bonus is a separate field-9 entry with key (9 << 3) | 2 = 74 and its own length
            // prefix. A null list and an empty list both write nothing.
            if (obj.bonuses != null) {
                System.Collections.Generic.List<game.net.data.StoC.Treasure> list = obj.bonuses;
                if (list != null) {
                    foreach (game.net.data.StoC.Treasure subObj in list) {
                        ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
                        SubItemToken _token_ = ProtoWriter.StartSubItem(subObj, writer);
                        Write(subObj, writer);
                        ProtoWriter.EndSubItem(_token_, writer);
                    }
                }
            }
            
            if (obj.can_take != (bool)false) {
                ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
                ProtoWriter.WriteBoolean(obj.can_take, writer);
            }
            
            if (obj.fast_challenge_left_times != (uint)0) {
                ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(obj.fast_challenge_left_times, writer);
            }
            
            // sid is field 12, whose key (12 << 3) | 0 = 96 still fits in a single byte. Keys stay
            // one byte up to field 15.
            if (obj.sid != (uint)0) {
                ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(obj.sid, writer);
            }
            ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
        }
        /// <summary>
        /// Reads a dummy-challenge entry field by field, merging into obj when one is supplied.
        /// Field 9 is read as runs of Treasure elements, and the method returns a new empty
        /// instance if the input holds no fields.
        /// </summary>
        private static game.net.data.StoC.CharacterDummyChallenge Read(game.net.data.StoC.CharacterDummyChallenge obj, ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                if (num == 1) {
                    if (obj == null) {
                        game.net.data.StoC.CharacterDummyChallenge createInstance = new game.net.data.StoC.CharacterDummyChallenge();
                        ProtoReader.NoteObject(createInstance, reader);
                        obj = createInstance;
                    }
                    obj.rank = reader.ReadUInt32();
                    continue;
                }
                else if (num == 2) {
                    if (obj == null) {
                        game.net.data.StoC.CharacterDummyChallenge createInstance = new game.net.data.StoC.CharacterDummyChallenge();
                        ProtoReader.NoteObject(createInstance, reader);
                        obj = createInstance;
                    }
                    obj.challenge_level = reader.ReadUInt32();
                    continue;
                }
                else if (num == 3) {
                    if (obj == null) {
                        game.net.data.StoC.CharacterDummyChallenge createInstance = new game.net.data.StoC.CharacterDummyChallenge();
                        ProtoReader.NoteObject(createInstance, reader);
                        obj = createInstance;
                    }
                    obj.wave_count = reader.ReadUInt32();
                    continue;
                }
                else if (num == 4) {
                    if (obj == null) {
                        game.net.data.StoC.CharacterDummyChallenge createInstance = new game.net.data.StoC.CharacterDummyChallenge();
                        ProtoReader.NoteObject(createInstance, reader);
                        obj = createInstance;
                    }
                    obj.enemy_count = reader.ReadUInt32();
                    continue;
                }
                else if (num == 5) {
                    if (obj == null) {
                        game.net.data.StoC.CharacterDummyChallenge createInstance = new game.net.data.StoC.CharacterDummyChallenge();
                        ProtoReader.NoteObject(createInstance, reader);
                        obj = createInstance;
                    }
                    obj.total_damage = reader.ReadUInt32();
                    continue;
                }
                else if (num == 6) {
                    if (obj == null) {
                        game.net.data.StoC.CharacterDummyChallenge createInstance = new game.net.data.StoC.CharacterDummyChallenge();
                        ProtoReader.NoteObject(createInstance, reader);
                        obj = createInstance;
                    }
                    obj.next_challenge_level = reader.ReadUInt32();
                    continue;
                }
                else if (num == 7) {
                    if (obj == null) {
                        game.net.data.StoC.CharacterDummyChallenge createInstance = new game.net.data.StoC.CharacterDummyChallenge();
                        ProtoReader.NoteObject(createInstance, reader);
                        obj = createInstance;
                    }
                    obj.level = reader.ReadUInt32();
                    continue;
                }
                else if (num == 8) {
                    if (obj == null) {
                        game.net.data.StoC.CharacterDummyChallenge createInstance = new game.net.data.StoC.CharacterDummyChallenge();
                        ProtoReader.NoteObject(createInstance, reader);
                        obj = createInstance;
                    }
                    game.net.data.StoC.CharacterDummyChallenge subOb = obj;
                    string newObj = reader.ReadString();
                    if (newObj != null) subOb.name = newObj;
                    continue;
                }
                else if (num == 9) {
                    if (obj == null) {
                        game.net.data.StoC.CharacterDummyChallenge createInstance = new game.net.data.StoC.CharacterDummyChallenge();
                        ProtoReader.NoteObject(createInstance, reader);
                        obj = createInstance;
                    }
                    // Bonuses follow the same run pattern as the shop lists: consecutive field-9
                    // headers are consumed in the do/while loop, and each one yields a Treasure
                    // read with null, so each is a fresh instance.
                    System.Collections.Generic.List<game.net.data.StoC.Treasure> list = obj.bonuses;
                    if (list == null) {
                        list = new System.Collections.Generic.List<game.net.data.StoC.Treasure>();
                    }
                    int __fieldNumber = reader.FieldNumber;
                    do {
                        System.Collections.Generic.List<game.net.data.StoC.Treasure> listValue = list;
                        SubItemToken _token_ = ProtoReader.StartSubItem(reader);
                        game.net.data.StoC.Treasure newObj = Read((game.net.data.StoC.Treasure)null, reader);
                        ProtoReader.EndSubItem(_token_, reader);
                        listValue.Add(newObj);
                    } while (reader.TryReadFieldHeader(__fieldNumber));
                    continue;
                }
                else if (num == 10) {
                    if (obj == null) {
                        game.net.data.StoC.CharacterDummyChallenge createInstance = new game.net.data.StoC.CharacterDummyChallenge();
                        ProtoReader.NoteObject(createInstance, reader);
                        obj = createInstance;
                    }
                    obj.can_take = reader.ReadBoolean();
                    continue;
                }
                else if (num == 11) {
                    if (obj == null) {
                        game.net.data.StoC.CharacterDummyChallenge createInstance = new game.net.data.StoC.CharacterDummyChallenge();
                        ProtoReader.NoteObject(createInstance, reader);
                        obj = createInstance;
                    }
                    obj.fast_challenge_left_times = reader.ReadUInt32();
                    continue;
                }
                else if (num == 12) {
                    if (obj == null) {
                        game.net.data.StoC.CharacterDummyChallenge createInstance = new game.net.data.StoC.CharacterDummyChallenge();
                        ProtoReader.NoteObject(createInstance, reader);
                        obj = createInstance;
                    }
                    obj.sid = reader.ReadUInt32();
                    continue;
                }
                if (obj == null) {
                    game.net.data.StoC.CharacterDummyChallenge createInstance = new game.net.data.StoC.CharacterDummyChallenge();
                    ProtoReader.NoteObject(createInstance, reader);
                    obj = createInstance;
                }
                reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
            }
            if (obj == null) {
                game.net.data.StoC.CharacterDummyChallenge createInstance = new game.net.data.StoC.CharacterDummyChallenge();
                ProtoReader.NoteObject(createInstance, reader);
                obj = createInstance;
            }
            return obj;
        }
        /// <summary>
        /// Serializes the status message: an optional nested player block (field 1) followed by the
        /// repeated first_10 entries (field 2), each written through the CharacterDummyChallenge
        /// overload above.
        /// </summary>
        private static void Write(game.net.data.StoC.DummyChallengeStatus obj, ProtoBuf.ProtoWriter writer)
        {
            if ((object)((object)obj).GetType() != (object)typeof(game.net.data.StoC.DummyChallengeStatus))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.DummyChallengeStatus), ((object)obj).GetType());
            // A null player writes nothing. Otherwise its body comes from the Write overload that
            // matches player's type, wrapped in a length-prefixed block.
            if (obj.player != null) {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                SubItemToken _token_ = ProtoWriter.StartSubItem(obj.player, writer);
                Write(obj.player, writer);
                ProtoWriter.EndSubItem(_token_, writer);
            }
            // Entries are written one per field-2 header, in list order. The count written equals
            // the list's length, whatever that is; nothing here limits it.
            if (obj.first_10 != null) {
                System.Collections.Generic.List<game.net.data.StoC.CharacterDummyChallenge> list = obj.first_10;
                if (list != null) {
                    foreach (game.net.data.StoC.CharacterDummyChallenge subObj in list) {
                        ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                        SubItemToken _token_ = ProtoWriter.StartSubItem(subObj, writer);
                        Write(subObj, writer);
                        ProtoWriter.EndSubItem(_token_, writer);
                    }
                }
            }
            // As in every Write here, extension data stored on the object by an earlier read is
            // appended after the known fields.
            ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
        }
}
