/*
 * Converts several server-to-client message types to and from the protobuf wire format through
 * protobuf-net's ProtoReader and ProtoWriter, with one static Read or Write overload per type.
 * Each Read loops over field headers and switches on the field number. It creates the target
 * object only when the first field arrives and registers it with the reader through NoteObject.
 * Unknown fields are kept as extension data. Each Write first rejects subclasses, then emits the
 * known fields in ascending field-number order, skipping null references and, for some fields,
 * zero values, and ends by re-emitting any stored extension data. Nested and repeated messages are
 * wrapped in StartSubItem/EndSubItem tokens and passed to the overload for the child type, so
 * FestivalLotteryStates reaches FestivalLotteryState, then FestivalLotteryItem, then Treasure.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;
using game.net.data;
using game.net.data.StoC;

public sealed partial class PBSerializer3 : TypeModel {
        /// <summary>
        /// Merges a SkyTowerFightResult from the reader into obj, or into a new instance when obj
        /// is null, and returns it. Scalar fields are overwritten by the last occurrence on the
        /// wire. Sub-messages are read into the existing child object, so their fields merge. The
        /// method relies on the caller having positioned r at the start of this message or
        /// sub-item.
        /// </summary>
        private static game.net.data.StoC.SkyTowerFightResult Read(game.net.data.StoC.SkyTowerFightResult obj, ProtoReader r) {
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
        // loop; the continue in each case goes straight back to the next header.
        while(r.ReadFieldHeader() > 0) switch (r.FieldNumber) {
            case 1:
                // Every case repeats this lazy creation because any field may be the first one
                // read. NoteObject records the fresh instance with the reader before its fields
                // are filled.
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.SkyTowerFightResult(), r);
            obj.new_floor = r.ReadUInt32();
            continue;
            
            case 2:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.SkyTowerFightResult(), r);
            obj.challenge_times = r.ReadInt32();
            continue;
            
            case 3:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.SkyTowerFightResult(), r);
            obj.finished_boss_num = r.ReadUInt32();
            continue;
            
            case 4:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.SkyTowerFightResult(), r);
            // Fields 1 to 4 are plain varints; field 2 is read as signed Int32, the others as
            // UInt32.
            obj.lottery_rank = r.ReadUInt32();
            continue;
            
            case 5:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.SkyTowerFightResult(), r);
            // The existing player_gens list is extended rather than replaced, so entries from an
            // earlier merge stay in front of the new ones.
            var tmp_player_gens = obj.player_gens;
            if (tmp_player_gens == null) tmp_player_gens = new System.Collections.Generic.List<game.net.data.StoC.SkyTowerPlayerGeneralInfo>();
            // Keeps the field number so the do/while can take several consecutive entries of this
            // repeated field in one pass. TryReadFieldHeader consumes the next header only when it
            // matches. Otherwise it leaves the header for the outer loop, and a later non-adjacent
            // entry re-enters this case.
            int field_player_gens = r.FieldNumber;
            do {
                
            ProtoBuf.SubItemToken token_player_gens = ProtoBuf.ProtoReader.StartSubItem(r);
            // Passing a typed null selects the SkyTowerPlayerGeneralInfo overload and makes it
            // build a fresh element for every entry, so elements never merge with each other.
            tmp_player_gens.Add(Read((game.net.data.StoC.SkyTowerPlayerGeneralInfo)null, r));
            ProtoBuf.ProtoReader.EndSubItem(token_player_gens, r);
    } while(r.TryReadFieldHeader(field_player_gens));
            continue;
            
            case 6:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.SkyTowerFightResult(), r);
            
            // The token from StartSubItem bounds the child read to the length-delimited payload;
            // EndSubItem must follow with the same token, or the reader's position no longer
            // matches the outer message.
            ProtoBuf.SubItemToken token_new_troop = ProtoBuf.ProtoReader.StartSubItem(r);
            // Passing the current new_troop lets a repeated field 6 merge into one troop instead
            // of discarding the earlier data.
            game.net.data.StoC.SkyTowerEnemyTroop tmp_new_troop = Read(obj.new_troop, r);
            ProtoBuf.ProtoReader.EndSubItem(token_new_troop, r);
            // The property is assigned only when the child Read returned an object, so an existing
            // troop is never replaced with null.
            if (tmp_new_troop != null) obj.new_troop = tmp_new_troop;
            continue;
            
            case 7:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.SkyTowerFightResult(), r);
            
            ProtoBuf.SubItemToken token_reward = ProtoBuf.ProtoReader.StartSubItem(r);
            // Same merge-into-existing pattern as field 6, applied to reward.
            game.net.data.StoC.SkyTowerReward tmp_reward = Read(obj.reward, r);
            ProtoBuf.ProtoReader.EndSubItem(token_reward, r);
            if (tmp_reward != null) obj.reward = tmp_reward;
            continue;
            
            case 8:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.SkyTowerFightResult(), r);
            obj.hp_recover_drop = r.ReadUInt32();
            continue;
            
            case 9:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.SkyTowerFightResult(), r);
            // Fields 8 and 9 are unsigned varints and, like the other scalars, the last value seen
            // wins.
            obj.new_max_skytower = r.ReadUInt32();
            continue;
            
            case 10:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.SkyTowerFightResult(), r);
            
            ProtoBuf.SubItemToken token_tower_list_update = ProtoBuf.ProtoReader.StartSubItem(r);
            // tower_list_update merges the same way; SkyTowerCampaignList is read by its own
            // overload inside the sub-item bounds.
            game.net.data.StoC.SkyTowerCampaignList tmp_tower_list_update = Read(obj.tower_list_update, r);
            ProtoBuf.ProtoReader.EndSubItem(token_tower_list_update, r);
            if (tmp_tower_list_update != null) obj.tower_list_update = tmp_tower_list_update;
            continue;
            
            default:
                if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.SkyTowerFightResult(), r);
            // Unrecognised field numbers are not dropped. AppendExtensionData stores the raw field
            // in obj's extension buffer so a later Write can emit it again unchanged.
            r.AppendExtensionData(obj);
            continue;
            
        }
        // An empty message has no fields and never enters the switch, so this still returns a
        // non-null default instance.
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.SkyTowerFightResult(), r);
        return obj;
        }
        /// <summary>
        /// Writes a FestivalLotteryItem's fields; the caller has already written the field header
        /// and opened the sub-item.
        /// </summary>
        private static void Write(game.net.data.StoC.FestivalLotteryItem obj, ProtoBuf.ProtoWriter w) {
        // Only the exact type is accepted. A subclass would carry members this writer does not
        // know, so it throws instead of silently dropping them.
        if(obj.GetType() != typeof(game.net.data.StoC.FestivalLotteryItem)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.FestivalLotteryItem), obj.GetType());
        game.net.data.StoC.Treasure tmp_item = obj.item;
        if(tmp_item != null) 
        {
            // WireType.String marks a length-delimited payload. StartSubItem and EndSubItem
            // produce the length prefix around the nested Treasure bytes, and a null item writes
            // no field 1 at all.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, w);
            ProtoBuf.SubItemToken token_item = ProtoBuf.ProtoWriter.StartSubItem(tmp_item, w);
            Write(tmp_item,w);
            ProtoBuf.ProtoWriter.EndSubItem(token_item, w);
            
        }
        
        // quality is always written, even when it is 0, so a reader always sees field 2.
        UInt32 tmp_quality = obj.quality;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, w);
        ProtoBuf.ProtoWriter.WriteUInt32(tmp_quality, w);
        bool tmp_taken = obj.taken;
        // taken is written only when true. A false value produces no bytes, and a fresh reader
        // object keeps its default false. Example: taken=false gives only fields 1 and 2 on the
        // wire.
        if(tmp_taken) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, w);
            ProtoBuf.ProtoWriter.WriteBoolean(tmp_taken, w);
            
        }
        // Re-emits unknown fields captured earlier by Read, after all known fields.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, w);
        }
        /// <summary>
        /// Reads a FestivalLotteryItem with the same lazy-create-and-merge loop. Field 1 merges
        /// into the existing Treasure, field 2 is an unsigned varint, and field 3 a boolean varint.
        /// </summary>
        private static game.net.data.StoC.FestivalLotteryItem Read(game.net.data.StoC.FestivalLotteryItem obj, ProtoBuf.ProtoReader r) {
        while(r.ReadFieldHeader() > 0) switch (r.FieldNumber) {
            case 1:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.FestivalLotteryItem(), r);
            
            ProtoBuf.SubItemToken token_item = ProtoBuf.ProtoReader.StartSubItem(r);
            game.net.data.StoC.Treasure tmp_item = Read(obj.item, r);
            ProtoBuf.ProtoReader.EndSubItem(token_item, r);
            // A null result from the Treasure reader leaves the current item untouched.
            if (tmp_item != null) obj.item = tmp_item;
            continue;
            
            case 2:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.FestivalLotteryItem(), r);
            obj.quality = r.ReadUInt32();
            continue;
            
            case 3:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.FestivalLotteryItem(), r);
            obj.taken = r.ReadBoolean();
            continue;
            
            default:
                if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.FestivalLotteryItem(), r);
            r.AppendExtensionData(obj);
            continue;
            
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.FestivalLotteryItem(), r);
        return obj;
        }
        /// <summary>
        /// Writes a FestivalLotteryState. idfestival is always emitted, while the signed counters
        /// and the timestamps are skipped when they equal 0.
        /// </summary>
        private static void Write(game.net.data.StoC.FestivalLotteryState obj, ProtoBuf.ProtoWriter w) {
        if(obj.GetType() != typeof(game.net.data.StoC.FestivalLotteryState)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.FestivalLotteryState), obj.GetType());
        UInt32 tmp_idfestival = obj.idfestival;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, w);
        ProtoBuf.ProtoWriter.WriteUInt32(tmp_idfestival, w);
        int tmp_refresh_times_left = obj.refresh_times_left;
        // Zero is the protobuf default, so it is omitted. Example: refresh_times_left=0 writes
        // nothing for field 2, and the reader keeps 0 on a new object.
        if(tmp_refresh_times_left != default(int)) 
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, w);
            ProtoBuf.ProtoWriter.WriteInt32(tmp_refresh_times_left, w);
            
        }
        int tmp_draw_times = obj.draw_times;
        if(tmp_draw_times != default(int)) 
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, w);
            ProtoBuf.ProtoWriter.WriteInt32(tmp_draw_times, w);
            
        }
        // Each list element becomes its own field-4 entry with its own length prefix. Entries are
        // not packed, which is what the do/while loop in the matching Read expects. A null or
        // empty list writes no field 4.
        List<game.net.data.StoC.FestivalLotteryItem> tmp_item = obj.item;
        if (tmp_item != null) {
            List<game.net.data.StoC.FestivalLotteryItem> list = tmp_item;
            {
                foreach (game.net.data.StoC.FestivalLotteryItem subObj in list) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(4, WireType.String, w);
                    ProtoBuf.SubItemToken token_tmp_item = ProtoBuf.ProtoWriter.StartSubItem(subObj, w);
                    // The call dispatches to the FestivalLotteryItem overload, which in turn
                    // writes that item's Treasure.
                    Write(subObj, w);
                    ProtoBuf.ProtoWriter.EndSubItem(token_tmp_item, w);
                }
            }
            
        }
        
        int tmp_online_bonus_times = obj.online_bonus_times;
        if(tmp_online_bonus_times != default(int)) 
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, w);
            ProtoBuf.ProtoWriter.WriteInt32(tmp_online_bonus_times, w);
            
        }
        
        // Both timestamps are unsigned and are omitted when 0, so a state with neither set carries
        // no fields 6 or 7.
        UInt32 tmp_start_timestamp = obj.start_timestamp;
        if(tmp_start_timestamp != default(UInt32)) 
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, w);
            ProtoBuf.ProtoWriter.WriteUInt32(tmp_start_timestamp, w);
            
        }
        
        UInt32 tmp_end_timestamp = obj.end_timestamp;
        if(tmp_end_timestamp != default(UInt32)) 
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, w);
            ProtoBuf.ProtoWriter.WriteUInt32(tmp_end_timestamp, w);
            
        }
        // Extension data goes last, after field 7.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, w);
        }
        /// <summary>
        /// Reads a FestivalLotteryState. Counters 2, 3 and 5 are signed varints, and fields 1, 6
        /// and 7 are unsigned. Field 4 collects nested items.
        /// </summary>
        private static game.net.data.StoC.FestivalLotteryState Read(game.net.data.StoC.FestivalLotteryState obj, ProtoBuf.ProtoReader r) {
        while(r.ReadFieldHeader() > 0) switch (r.FieldNumber) {
            case 1:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.FestivalLotteryState(), r);
            obj.idfestival = r.ReadUInt32();
            continue;
            
            case 2:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.FestivalLotteryState(), r);
            obj.refresh_times_left = r.ReadInt32();
            continue;
            
            case 3:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.FestivalLotteryState(), r);
            obj.draw_times = r.ReadInt32();
            continue;
            
            case 4:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.FestivalLotteryState(), r);
            // Items append to the existing item list, if any, rather than replacing it.
            var tmp_item = obj.item;
            if (tmp_item == null) tmp_item = new System.Collections.Generic.List<game.net.data.StoC.FestivalLotteryItem>();
            // Consecutive field-4 entries are drained in the inner loop; each element is read into
            // a fresh FestivalLotteryItem via the null argument.
            int field_item = r.FieldNumber;
            do {
                
            ProtoBuf.SubItemToken token_item = ProtoBuf.ProtoReader.StartSubItem(r);
            tmp_item.Add(Read((game.net.data.StoC.FestivalLotteryItem)null, r));
            ProtoBuf.ProtoReader.EndSubItem(token_item, r);
    } while(r.TryReadFieldHeader(field_item));
            continue;
            
            case 5:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.FestivalLotteryState(), r);
            obj.online_bonus_times = r.ReadInt32();
            continue;
            
            case 6:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.FestivalLotteryState(), r);
            obj.start_timestamp = r.ReadUInt32();
            continue;
            
            case 7:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.FestivalLotteryState(), r);
            obj.end_timestamp = r.ReadUInt32();
            continue;
            
            // Fields other than 1 to 7 are preserved as extension data.
            default:
                if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.FestivalLotteryState(), r);
            r.AppendExtensionData(obj);
            continue;
            
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.FestivalLotteryState(), r);
        return obj;
        }
        /// <summary>
        /// Writes the FestivalLotteryStates wrapper, whose only known content is the repeated state
        /// list under field 1.
        /// </summary>
        private static void Write(game.net.data.StoC.FestivalLotteryStates obj, ProtoBuf.ProtoWriter w) {
        if(obj.GetType() != typeof(game.net.data.StoC.FestivalLotteryStates)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.FestivalLotteryStates), obj.GetType());
        List<game.net.data.StoC.FestivalLotteryState> tmp_state = obj.state;
        if (tmp_state != null) {
            List<game.net.data.StoC.FestivalLotteryState> list = tmp_state;
            {
                foreach (game.net.data.StoC.FestivalLotteryState subObj in list) {
                    // Each state is a separate length-delimited field-1 entry; no wrapper-level
                    // count is written, so the reader learns the size only by reading entries
                    // until another field or the end.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.String, w);
                    ProtoBuf.SubItemToken token_tmp_state = ProtoBuf.ProtoWriter.StartSubItem(subObj, w);
                    Write(subObj, w);
                    ProtoBuf.ProtoWriter.EndSubItem(token_tmp_state, w);
                }
            }
            
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, w);
        }
        /// <summary>
        /// Reads the wrapper. Every field-1 entry adds a new FestivalLotteryState built by that
        /// type's Read, and anything else becomes extension data.
        /// </summary>
        private static game.net.data.StoC.FestivalLotteryStates Read(game.net.data.StoC.FestivalLotteryStates obj, ProtoBuf.ProtoReader r) {
        while(r.ReadFieldHeader() > 0) switch (r.FieldNumber) {
            case 1:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.FestivalLotteryStates(), r);
            var tmp_state = obj.state;
            if (tmp_state == null) tmp_state = new System.Collections.Generic.List<game.net.data.StoC.FestivalLotteryState>();
            int field_state = r.FieldNumber;
            do {
                
            ProtoBuf.SubItemToken token_state = ProtoBuf.ProtoReader.StartSubItem(r);
            tmp_state.Add(Read((game.net.data.StoC.FestivalLotteryState)null, r));
            ProtoBuf.ProtoReader.EndSubItem(token_state, r);
    } while(r.TryReadFieldHeader(field_state));
            continue;
            
            default:
                if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.FestivalLotteryStates(), r);
            r.AppendExtensionData(obj);
            continue;
            
        }
        // A payload with no states still returns an instance, with state left as the type's
        // default.
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.FestivalLotteryStates(), r);
        return obj;
        }
        /// <summary>
        /// Writes a LoginMessage. id and file_size are always emitted, even when 0, while the three
        /// strings are written only when non-null. An empty string is non-null, so it is still
        /// written as a zero-length field.
        /// </summary>
        private static void Write(game.net.data.StoC.LoginMessage obj, ProtoBuf.ProtoWriter w) {
        if(obj.GetType() != typeof(game.net.data.StoC.LoginMessage)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.LoginMessage), obj.GetType());
        UInt32 tmp_id = obj.id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, w);
        ProtoBuf.ProtoWriter.WriteUInt32(tmp_id, w);
        // Strings use the length-delimited wire type, like nested messages.
        string tmp_name = obj.name;
        if(tmp_name != null) 
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, w);
            ProtoBuf.ProtoWriter.WriteString(tmp_name, w);
            
        }
        string tmp_url = obj.url;
        if(tmp_url != null) 
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, w);
            ProtoBuf.ProtoWriter.WriteString(tmp_url, w);
            
        }
        string tmp_md5 = obj.md5;
        if(tmp_md5 != null) 
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, w);
            ProtoBuf.ProtoWriter.WriteString(tmp_md5, w);
            
        }
        
        UInt32 tmp_file_size = obj.file_size;
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, w);
        ProtoBuf.ProtoWriter.WriteUInt32(tmp_file_size, w);
        // Extension data follows field 5.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, w);
        }
        /// <summary>
        /// Reads a LoginMessage. Fields 1 and 5 are unsigned varints, and fields 2 to 4 are
        /// strings. The last occurrence of any field overwrites earlier ones.
        /// </summary>
        private static game.net.data.StoC.LoginMessage Read(game.net.data.StoC.LoginMessage obj, ProtoBuf.ProtoReader r) {
        while(r.ReadFieldHeader() > 0) switch (r.FieldNumber) {
            case 1:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.LoginMessage(), r);
            obj.id = r.ReadUInt32();
            continue;
            
            case 2:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.LoginMessage(), r);
            
            string tmp_name = r.ReadString();
            // Only a non-null string is stored, so a merge never clears a value already on obj.
            if (tmp_name != null) obj.name = tmp_name;
            continue;
            
            case 3:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.LoginMessage(), r);
            
            string tmp_url = r.ReadString();
            if (tmp_url != null) obj.url = tmp_url;
            continue;
            
            case 4:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.LoginMessage(), r);
            
            string tmp_md5 = r.ReadString();
            if (tmp_md5 != null) obj.md5 = tmp_md5;
            continue;
            
            case 5:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.LoginMessage(), r);
            obj.file_size = r.ReadUInt32();
            continue;
            
            default:
                if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.LoginMessage(), r);
            r.AppendExtensionData(obj);
            continue;
            
        }
        // An empty message yields a default LoginMessage rather than null.
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.LoginMessage(), r);
        return obj;
        }
        /// <summary>
        /// Writes a TimeLimitMessage. id, file_size, start_time and end_time are always emitted,
        /// even as 0, and the four strings only when non-null. Fields go out in order 1 to 9.
        /// </summary>
        private static void Write(game.net.data.StoC.TimeLimitMessage obj, ProtoBuf.ProtoWriter w) {
        if(obj.GetType() != typeof(game.net.data.StoC.TimeLimitMessage)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.TimeLimitMessage), obj.GetType());
        UInt32 tmp_id = obj.id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, w);
        ProtoBuf.ProtoWriter.WriteUInt32(tmp_id, w);
        // type and name precede url and md5; the field numbers, not this order, tie each value to
        // its property on reading.
        string tmp_type = obj.type;
        if(tmp_type != null) 
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, w);
            ProtoBuf.ProtoWriter.WriteString(tmp_type, w);
            
        }
        string tmp_name = obj.name;
        if(tmp_name != null) 
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, w);
            ProtoBuf.ProtoWriter.WriteString(tmp_name, w);
            
        }
        string tmp_url = obj.url;
        if(tmp_url != null) 
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, w);
            ProtoBuf.ProtoWriter.WriteString(tmp_url, w);
            
        }
        string tmp_md5 = obj.md5;
        if(tmp_md5 != null) 
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, w);
            ProtoBuf.ProtoWriter.WriteString(tmp_md5, w);
            
        }
        
        UInt32 tmp_file_size = obj.file_size;
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, w);
        ProtoBuf.ProtoWriter.WriteUInt32(tmp_file_size, w);
        
        // The two time values are unconditional, so a receiver always gets fields 7 and 8, even
        // when they are 0.
        UInt32 tmp_start_time = obj.start_time;
        ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, w);
        ProtoBuf.ProtoWriter.WriteUInt32(tmp_start_time, w);
        
        UInt32 tmp_end_time = obj.end_time;
        ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, w);
        ProtoBuf.ProtoWriter.WriteUInt32(tmp_end_time, w);
        // param is the last known field and is optional like the other strings.
        string tmp_param = obj.param;
        if(tmp_param != null) 
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, w);
            ProtoBuf.ProtoWriter.WriteString(tmp_param, w);
            
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, w);
        }
        /// <summary>
        /// Reads a TimeLimitMessage using the same per-field switch. Strings are assigned only when
        /// non-null, and numeric fields take the last value read.
        /// </summary>
        private static game.net.data.StoC.TimeLimitMessage Read(game.net.data.StoC.TimeLimitMessage obj, ProtoBuf.ProtoReader r) {
        while(r.ReadFieldHeader() > 0) switch (r.FieldNumber) {
            case 1:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.TimeLimitMessage(), r);
            obj.id = r.ReadUInt32();
            continue;
            
            case 2:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.TimeLimitMessage(), r);
            
            string tmp_type = r.ReadString();
            if (tmp_type != null) obj.type = tmp_type;
            continue;
            
            case 3:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.TimeLimitMessage(), r);
            
            string tmp_name = r.ReadString();
            if (tmp_name != null) obj.name = tmp_name;
            continue;
            
            case 4:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.TimeLimitMessage(), r);
            
            string tmp_url = r.ReadString();
            if (tmp_url != null) obj.url = tmp_url;
            continue;
            
            case 5:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.TimeLimitMessage(), r);
            
            string tmp_md5 = r.ReadString();
            if (tmp_md5 != null) obj.md5 = tmp_md5;
            continue;
            
            case 6:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.TimeLimitMessage(), r);
            obj.file_size = r.ReadUInt32();
            continue;
            
            case 7:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.TimeLimitMessage(), r);
            obj.start_time = r.ReadUInt32();
            continue;
            
            case 8:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.TimeLimitMessage(), r);
            obj.end_time = r.ReadUInt32();
            continue;
            
            case 9:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.TimeLimitMessage(), r);
            
            string tmp_param = r.ReadString();
            if (tmp_param != null) obj.param = tmp_param;
            continue;
            
            default:
                if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.TimeLimitMessage(), r);
            // Field numbers above 9 or otherwise unknown are kept on obj for re-emission by Write.
            r.AppendExtensionData(obj);
            continue;
            
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.TimeLimitMessage(), r);
        return obj;
        }
}
