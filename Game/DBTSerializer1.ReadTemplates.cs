/*
 * Decodes a db_templates1 message from a protobuf-net ProtoReader by hand. Read walks the field
 * headers and sends each field number from 1 to 200 to the list property that has the same
 * ProtoMember number; any other number goes to extension data. ReadTemplateRows takes one unbroken
 * run of same-numbered sub-messages, builds each row with the Read overload for that row type, and
 * appends it to the target list. The lists on db_templates1 exist from construction and have no
 * setters, so rows are added in wire order, and a table whose field appears in several separate
 * runs is built up over several calls. The switch here and the ProtoMember numbers on
 * db_templates1 have to stay in step.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using game.net.data.StoC;

public sealed partial class DBTSerializer1 : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Fills templates from the reader, or a new db_templates1 when templates is null, and returns
    /// it. Rows are appended to the lists already on the instance, so passing a populated instance
    /// adds the new rows after the old ones instead of replacing them. Reading stops when
    /// ReadFieldHeader reports no further field, which marks the end of the current message.
    /// </summary>
    private static db_templates1 Read(db_templates1 templates, ProtoReader reader)
    {
        // Holds the number of the header just read. ReadTemplateRows relies on the caller having
        // already consumed that header before it is called.
        int field;
        // A result of zero or less ends the loop. Each positive number reaches the switch, and
        // ReadTemplateRows may consume more headers with the same number before control returns
        // here.
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            // The object is created at the first field rather than up front, so an instance passed
            // in by the caller is reused. A new one is made only when none was given.
            if (templates == null)
            {
                templates = new db_templates1();
                // Registers the new instance with the reader right after it is created and before
                // any row is decoded, so the reader's object tracking already knows the parent
                // while nested rows are read.
                ProtoReader.NoteObject(templates, reader);
            }
            // Each case pairs one field number with the list that has the same ProtoMember number.
            // T is inferred from that list's element type, and the Read method group then resolves
            // to the overload for that type.
            switch (field)
            {
                // Example: a message that holds field 1 three times in a row fills achievements
                // with three rows in one call, because ReadTemplateRows keeps reading while the
                // next header is still 1.
                case 1: ReadTemplateRows(templates.achievements, reader, Read); break;
                case 2: ReadTemplateRows(templates.actions, reader, Read); break;
                case 3: ReadTemplateRows(templates.activitys, reader, Read); break;
                case 4: ReadTemplateRows(templates.activity_ranks, reader, Read); break;
                case 5: ReadTemplateRows(templates.activity_rewards, reader, Read); break;
                case 6: ReadTemplateRows(templates.activity_rewardrates, reader, Read); break;
                case 7: ReadTemplateRows(templates.activity_treasures, reader, Read); break;
                case 8: ReadTemplateRows(templates.amulet_qualitys, reader, Read); break;
                case 9: ReadTemplateRows(templates.amulet_ranks, reader, Read); break;
                case 10: ReadTemplateRows(templates.amulet_templates, reader, Read); break;
                case 11: ReadTemplateRows(templates.anecdote_rewards, reader, Read); break;
                case 12: ReadTemplateRows(templates.anti_addicteds, reader, Read); break;
                case 13: ReadTemplateRows(templates.area_patrol_bonuss, reader, Read); break;
                case 14: ReadTemplateRows(templates.arena_bonuss, reader, Read); break;
                // If army rows arrive as 15, 15, then 3, then 15, this case runs twice. The first
                // call reads two rows and stops at the 3, and the second call appends a third row,
                // so armys ends with three rows in wire order.
                case 15: ReadTemplateRows(templates.armys, reader, Read); break;
                case 16: ReadTemplateRows(templates.army_categorys, reader, Read); break;
                case 17: ReadTemplateRows(templates.army_names, reader, Read); break;
                case 18: ReadTemplateRows(templates.army_schools, reader, Read); break;
                case 19: ReadTemplateRows(templates.army_sizes, reader, Read); break;
                case 20: ReadTemplateRows(templates.army_stars, reader, Read); break;
                case 21: ReadTemplateRows(templates.army_star_starts, reader, Read); break;
                case 22: ReadTemplateRows(templates.army_templates, reader, Read); break;
                case 23: ReadTemplateRows(templates.artifact_attrib_params, reader, Read); break;
                case 24: ReadTemplateRows(templates.artifact_attributes, reader, Read); break;
                case 25: ReadTemplateRows(templates.artifact_forge_growups, reader, Read); break;
                case 26: ReadTemplateRows(templates.artifact_forge_infos, reader, Read); break;
                case 27: ReadTemplateRows(templates.artifact_forge_requirements, reader, Read); break;
                case 28: ReadTemplateRows(templates.artifact_luck_chances, reader, Read); break;
                case 29: ReadTemplateRows(templates.artifact_templates, reader, Read); break;
                case 30: ReadTemplateRows(templates.artifact_upgrades, reader, Read); break;
                case 31: ReadTemplateRows(templates.artifact_upgrade_advanceds, reader, Read); break;
                case 32: ReadTemplateRows(templates.artifact_upgrade_advanced_exps, reader, Read); break;
                case 33: ReadTemplateRows(templates.artifact_upgrade_advanced_exp_golds, reader, Read); break;
                case 34: ReadTemplateRows(templates.battle_buffers, reader, Read); break;
                case 35: ReadTemplateRows(templates.battle_buffer_effects, reader, Read); break;
                case 36: ReadTemplateRows(templates.battle_cds, reader, Read); break;
                case 37: ReadTemplateRows(templates.battle_effects, reader, Read); break;
                case 38: ReadTemplateRows(templates.battle_fields, reader, Read); break;
                case 39: ReadTemplateRows(templates.battle_report_storages, reader, Read); break;
                case 40: ReadTemplateRows(templates.battle_types, reader, Read); break;
                case 41: ReadTemplateRows(templates.battle_values, reader, Read); break;
                case 42: ReadTemplateRows(templates.battle_value_categorys, reader, Read); break;
                case 43: ReadTemplateRows(templates.battle_value_ranks, reader, Read); break;
                case 44: ReadTemplateRows(templates.bonus_templates, reader, Read); break;
                case 45: ReadTemplateRows(templates.bonuslists, reader, Read); break;
                case 46: ReadTemplateRows(templates.brawl_break_bonuss, reader, Read); break;
                case 47: ReadTemplateRows(templates.brawl_heartenings, reader, Read); break;
                case 48: ReadTemplateRows(templates.brawl_rank_bonuss, reader, Read); break;
                case 49: ReadTemplateRows(templates.brawl_streak_bonuss, reader, Read); break;
                case 50: ReadTemplateRows(templates.brawl_streak_spiritbonuss, reader, Read); break;
                case 51: ReadTemplateRows(templates.brawl_win_bonuss, reader, Read); break;
                case 52: ReadTemplateRows(templates.brawl_win_spiritbonuss, reader, Read); break;
                case 53: ReadTemplateRows(templates.buddy_events, reader, Read); break;
                case 54: ReadTemplateRows(templates.buff_tables, reader, Read); break;
                case 55: ReadTemplateRows(templates.buildings, reader, Read); break;
                case 56: ReadTemplateRows(templates.building_areas, reader, Read); break;
                case 57: ReadTemplateRows(templates.building_interact_drops, reader, Read); break;
                case 58: ReadTemplateRows(templates.building_islands, reader, Read); break;
                case 59: ReadTemplateRows(templates.building_monsters, reader, Read); break;
                case 60: ReadTemplateRows(templates.building_monster_types, reader, Read); break;
                case 61: ReadTemplateRows(templates.building_products, reader, Read); break;
                case 62: ReadTemplateRows(templates.building_quests, reader, Read); break;
                case 63: ReadTemplateRows(templates.building_types, reader, Read); break;
                case 64: ReadTemplateRows(templates.buy_challenge_gold_costs, reader, Read); break;
                case 65: ReadTemplateRows(templates.buy_general_slot_costs, reader, Read); break;
                case 66: ReadTemplateRows(templates.buy_patrol_slots, reader, Read); break;
                case 67: ReadTemplateRows(templates.buy_templates, reader, Read); break;
                case 68: ReadTemplateRows(templates.calendars, reader, Read); break;
                case 69: ReadTemplateRows(templates.campaigns, reader, Read); break;
                case 70: ReadTemplateRows(templates.campaign_chests, reader, Read); break;
                case 71: ReadTemplateRows(templates.campaign_chest_drops, reader, Read); break;
                case 72: ReadTemplateRows(templates.campaign_condition_types, reader, Read); break;
                case 73: ReadTemplateRows(templates.campaign_copys, reader, Read); break;
                case 74: ReadTemplateRows(templates.campaign_copy_categorys, reader, Read); break;
                case 75: ReadTemplateRows(templates.campaign_copy_troops, reader, Read); break;
                case 76: ReadTemplateRows(templates.campaign_copy_troop_armys, reader, Read); break;
                case 77: ReadTemplateRows(templates.campaign_drops, reader, Read); break;
                case 78: ReadTemplateRows(templates.campaign_festivals, reader, Read); break;
                case 79: ReadTemplateRows(templates.campaign_fk_bonuss, reader, Read); break;
                case 80: ReadTemplateRows(templates.campaign_signs, reader, Read); break;
                case 81: ReadTemplateRows(templates.campaign_spirit_beasts, reader, Read); break;
                case 82: ReadTemplateRows(templates.campaign_star_awardss, reader, Read); break;
                case 83: ReadTemplateRows(templates.campaign_troops, reader, Read); break;
                case 84: ReadTemplateRows(templates.campaign_troop_armys, reader, Read); break;
                case 85: ReadTemplateRows(templates.campaign_troop_conditions, reader, Read); break;
                case 86: ReadTemplateRows(templates.campaign_troop_drops, reader, Read); break;
                case 87: ReadTemplateRows(templates.campaign_troop_ranks, reader, Read); break;
                case 88: ReadTemplateRows(templates.campaign_types, reader, Read); break;
                case 89: ReadTemplateRows(templates.chat_channels, reader, Read); break;
                case 90: ReadTemplateRows(templates.checkin_awards, reader, Read); break;
                case 91: ReadTemplateRows(templates.checkin_award_onces, reader, Read); break;
                case 92: ReadTemplateRows(templates.chest_models, reader, Read); break;
                case 93: ReadTemplateRows(templates.city_events, reader, Read); break;
                case 94: ReadTemplateRows(templates.city_event_branchs, reader, Read); break;
                case 95: ReadTemplateRows(templates.city_event_building_distributes, reader, Read); break;
                case 96: ReadTemplateRows(templates.city_event_params, reader, Read); break;
                case 97: ReadTemplateRows(templates.city_event_results, reader, Read); break;
                case 98: ReadTemplateRows(templates.city_event_rewards, reader, Read); break;
                case 99: ReadTemplateRows(templates.city_event_stages, reader, Read); break;
                // The cases run from 1 to 200 with no gaps, in the same order as the properties
                // declared on db_templates1. Adding a table means adding a case here and giving
                // the new property the matching ProtoMember number.
                case 100: ReadTemplateRows(templates.client_versions, reader, Read); break;
                case 101: ReadTemplateRows(templates.consume_tips, reader, Read); break;
                case 102: ReadTemplateRows(templates.convoy_incomes, reader, Read); break;
                case 103: ReadTemplateRows(templates.convoy_npcs, reader, Read); break;
                case 104: ReadTemplateRows(templates.convoy_npc_chances, reader, Read); break;
                case 105: ReadTemplateRows(templates.convoy_params, reader, Read); break;
                case 106: ReadTemplateRows(templates.convoy_rank_awards, reader, Read); break;
                case 107: ReadTemplateRows(templates.cooldowns, reader, Read); break;
                case 108: ReadTemplateRows(templates.craft_bonuss, reader, Read); break;
                case 109: ReadTemplateRows(templates.craft_bonus_specials, reader, Read); break;
                case 110: ReadTemplateRows(templates.craft_bonus_special_loops, reader, Read); break;
                case 111: ReadTemplateRows(templates.craft_generals, reader, Read); break;
                case 112: ReadTemplateRows(templates.craft_support_bonuss, reader, Read); break;
                case 113: ReadTemplateRows(templates.craft_times, reader, Read); break;
                case 114: ReadTemplateRows(templates.create_armys, reader, Read); break;
                case 115: ReadTemplateRows(templates.create_eventss, reader, Read); break;
                case 116: ReadTemplateRows(templates.create_namess, reader, Read); break;
                case 117: ReadTemplateRows(templates.daily_ranking_awards, reader, Read); break;
                case 118: ReadTemplateRows(templates.daily_ranking_gold_type_chances, reader, Read); break;
                case 119: ReadTemplateRows(templates.daily_ranking_requirements, reader, Read); break;
                case 120: ReadTemplateRows(templates.daily_ranking_type_chances, reader, Read); break;
                case 121: ReadTemplateRows(templates.day_awards, reader, Read); break;
                case 122: ReadTemplateRows(templates.depot_slots, reader, Read); break;
                case 123: ReadTemplateRows(templates.divine_general_stars, reader, Read); break;
                case 124: ReadTemplateRows(templates.divine_general_star_starts, reader, Read); break;
                case 125: ReadTemplateRows(templates.dongtians, reader, Read); break;
                case 126: ReadTemplateRows(templates.dummy_challenge_settings, reader, Read); break;
                case 127: ReadTemplateRows(templates.dummy_challenge_templates, reader, Read); break;
                case 128: ReadTemplateRows(templates.earthpavilion_rewards, reader, Read); break;
                case 129: ReadTemplateRows(templates.earthpavilion_spirit_beasts, reader, Read); break;
                case 130: ReadTemplateRows(templates.emote_codes, reader, Read); break;
                case 131: ReadTemplateRows(templates.enchant_harvest_chances, reader, Read); break;
                case 132: ReadTemplateRows(templates.enchant_harvest_golds, reader, Read); break;
                case 133: ReadTemplateRows(templates.enchant_prices, reader, Read); break;
                case 134: ReadTemplateRows(templates.enchant_times, reader, Read); break;
                case 135: ReadTemplateRows(templates.equipment_accessorys, reader, Read); break;
                case 136: ReadTemplateRows(templates.equipment_enchants, reader, Read); break;
                case 137: ReadTemplateRows(templates.equipment_exps, reader, Read); break;
                case 138: ReadTemplateRows(templates.equipment_forge_bonuss, reader, Read); break;
                case 139: ReadTemplateRows(templates.equipment_forge_chances, reader, Read); break;
                case 140: ReadTemplateRows(templates.equipment_forge_costs, reader, Read); break;
                case 141: ReadTemplateRows(templates.equipment_forge_exps, reader, Read); break;
                case 142: ReadTemplateRows(templates.equipment_forge_params, reader, Read); break;
                case 143: ReadTemplateRows(templates.equipment_forge_prices, reader, Read); break;
                case 144: ReadTemplateRows(templates.equipment_forge_specs, reader, Read); break;
                case 145: ReadTemplateRows(templates.equipment_logs, reader, Read); break;
                case 146: ReadTemplateRows(templates.equipment_mains, reader, Read); break;
                case 147: ReadTemplateRows(templates.equipment_rank_names, reader, Read); break;
                case 148: ReadTemplateRows(templates.equipment_sets, reader, Read); break;
                case 149: ReadTemplateRows(templates.equipment_slot_prices, reader, Read); break;
                case 150: ReadTemplateRows(templates.equipment_specialitys, reader, Read); break;
                case 151: ReadTemplateRows(templates.equipment_types, reader, Read); break;
                case 152: ReadTemplateRows(templates.event_descs, reader, Read); break;
                case 153: ReadTemplateRows(templates.event_timers, reader, Read); break;
                case 154: ReadTemplateRows(templates.exp_requires, reader, Read); break;
                case 155: ReadTemplateRows(templates.exp_require_characters, reader, Read); break;
                case 156: ReadTemplateRows(templates.exp_require_spirits, reader, Read); break;
                case 157: ReadTemplateRows(templates.factions, reader, Read); break;
                case 158: ReadTemplateRows(templates.faction_drops, reader, Read); break;
                case 159: ReadTemplateRows(templates.faction_sides, reader, Read); break;
                case 160: ReadTemplateRows(templates.festival_lottery_item_templates, reader, Read); break;
                case 161: ReadTemplateRows(templates.festival_lottery_settings, reader, Read); break;
                case 162: ReadTemplateRows(templates.first_order_bonuss, reader, Read); break;
                case 163: ReadTemplateRows(templates.formation_templates, reader, Read); break;
                case 164: ReadTemplateRows(templates.gameversions, reader, Read); break;
                case 165: ReadTemplateRows(templates.gem_colors, reader, Read); break;
                case 166: ReadTemplateRows(templates.gem_grows, reader, Read); break;
                case 167: ReadTemplateRows(templates.gem_propertys, reader, Read); break;
                case 168: ReadTemplateRows(templates.gem_propertyfulls, reader, Read); break;
                case 169: ReadTemplateRows(templates.gem_sockets, reader, Read); break;
                case 170: ReadTemplateRows(templates.gem_suits, reader, Read); break;
                case 171: ReadTemplateRows(templates.gem_templates, reader, Read); break;
                case 172: ReadTemplateRows(templates.gem_trains, reader, Read); break;
                case 173: ReadTemplateRows(templates.gem_types, reader, Read); break;
                case 174: ReadTemplateRows(templates.gem_type_ratios, reader, Read); break;
                case 175: ReadTemplateRows(templates.general_adjusts, reader, Read); break;
                case 176: ReadTemplateRows(templates.general_attribs, reader, Read); break;
                case 177: ReadTemplateRows(templates.general_battle_types, reader, Read); break;
                case 178: ReadTemplateRows(templates.general_book_templates, reader, Read); break;
                case 179: ReadTemplateRows(templates.general_book_user_armys, reader, Read); break;
                case 180: ReadTemplateRows(templates.general_groups, reader, Read); break;
                case 181: ReadTemplateRows(templates.general_group_bonuss, reader, Read); break;
                case 182: ReadTemplateRows(templates.general_origins, reader, Read); break;
                case 183: ReadTemplateRows(templates.general_patrol_templates, reader, Read); break;
                case 184: ReadTemplateRows(templates.general_quests, reader, Read); break;
                case 185: ReadTemplateRows(templates.general_quest_conditions, reader, Read); break;
                case 186: ReadTemplateRows(templates.general_quest_condition_types, reader, Read); break;
                case 187: ReadTemplateRows(templates.general_quest_rewards, reader, Read); break;
                case 188: ReadTemplateRows(templates.general_recruits, reader, Read); break;
                case 189: ReadTemplateRows(templates.general_recruit_costs, reader, Read); break;
                case 190: ReadTemplateRows(templates.general_slots, reader, Read); break;
                case 191: ReadTemplateRows(templates.general_soul_gate_descs, reader, Read); break;
                case 192: ReadTemplateRows(templates.general_soul_grow_modes, reader, Read); break;
                case 193: ReadTemplateRows(templates.general_soul_grow_rates, reader, Read); break;
                case 194: ReadTemplateRows(templates.general_soul_level_rates, reader, Read); break;
                case 195: ReadTemplateRows(templates.general_soul_start_modes, reader, Read); break;
                case 196: ReadTemplateRows(templates.general_soul_type_rates, reader, Read); break;
                case 197: ReadTemplateRows(templates.general_star_categorys, reader, Read); break;
                case 198: ReadTemplateRows(templates.general_star_category_names, reader, Read); break;
                case 199: ReadTemplateRows(templates.general_star_challenge_costs, reader, Read); break;
                // Field 200 is the highest number handled. Any larger number, and any number
                // without a case, falls through to default.
                case 200: ReadTemplateRows(templates.general_star_enemy_numbers, reader, Read); break;
                // Fields without a case are kept rather than discarded: AppendExtensionData stores
                // the raw field with this instance through the IExtensible extension object of
                // db_templates1.
                default: reader.AppendExtensionData(templates); break;
            }
        }
        // Reached with templates still null only when the message had no fields at all and no
        // instance was passed in. In that case an empty message still returns an empty object
        // rather than null.
        if (templates == null)
        {
            templates = new db_templates1();
            // Registered the same way as the instance created inside the loop, so both creation
            // paths leave the reader in the same state.
            ProtoReader.NoteObject(templates, reader);
        }
        // When the caller passed an instance, this is that same object, now with the decoded rows
        // appended.
        return templates;
    }

    /// <summary>
    /// Reads one unbroken run of repeated sub-messages that share a field number and appends them
    /// to rows. The caller must already have consumed the first header of the run. The method
    /// leaves the first header with a different number unread, for the caller's loop to handle. The
    /// class constraint allows null to be passed as the starting row, so readRow builds a fresh
    /// object for every element.
    /// </summary>
    private static void ReadTemplateRows<T>(List<T> rows, ProtoReader reader, Func<T, ProtoReader, T> readRow) where T : class
    {
        if (rows == null)
        {
            rows = new List<T>();
        }
        // Saved before any row is read, because reading a row's nested fields changes the reader's
        // current field number. The saved value is what the next header is compared against.
        int fieldNumber = reader.FieldNumber;
        // A do-while because the caller has already read the run's first header, so at least one
        // row is always present. TryReadFieldHeader consumes the next header only when its number
        // equals fieldNumber. Otherwise it leaves the header in place, and the caller's
        // ReadFieldHeader then dispatches it.
        do
        {
            // Enters the row's sub-message and limits reading to its body. The returned token must
            // be passed to EndSubItem for this same row.
            SubItemToken token = ProtoReader.StartSubItem(reader);
            // Passing null makes the row reader create and return a new row, so no element is
            // shared with an earlier one.
            T row = readRow(null, reader);
            // Closes the sub-message and restores the outer message's limits. Without this call,
            // the reader would stay bounded to the finished row when the next header is checked.
            ProtoReader.EndSubItem(token, reader);
            // The row is added only after its sub-message is closed, so a row whose decoding
            // throws never reaches the list.
            rows.Add(row);
        } while (reader.TryReadFieldHeader(fieldNumber));
    }
}
