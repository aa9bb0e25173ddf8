/*
 * Serializes a db_templates1 object into protobuf wire format through a ProtoWriter. Write first
 * checks that the value is exactly db_templates1. It then passes each of its 200 list fields, in
 * ascending field-number order, to WriteSubItemList, together with that field's number and the
 * Write overload for the list's element type. The helper emits one length-delimited sub-message
 * per element, and any extension data held by the value is appended at the end. The ProtoWriter is
 * shared state that receives every header, sub-item start and sub-item end in sequence, so these
 * calls must stay strictly nested and in order.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using game.net.data.StoC;

public sealed partial class DBTSerializer1 : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Writes a list as an unpacked repeated message field: each element gets its own header
    /// carrying the same field number, followed by its own length-delimited body. For example, a
    /// list of three items produces three headers for fieldNumber and three sub-messages, one after
    /// another. writeItem must write only the element's fields. The header and the sub-item framing
    /// are added here, so writeItem must not add them again.
    /// </summary>
    private static void WriteSubItemList<T>(List<T> items, int fieldNumber, ProtoWriter writer, Action<T, ProtoWriter> writeItem)
    {
        // A null list writes nothing at all, exactly like an empty list, so a reader of the output
        // cannot tell null from empty. Either way, the field simply does not appear.
        if (items == null)
        {
            return;
        }
        // Elements are written in list order, so a reader rebuilding the list sees them in the
        // same order. Duplicate entries are written again each time they occur, because nothing
        // here filters them.
        foreach (T item in items)
        {
            // WireType.String is the length-delimited wire type (2) that protobuf uses for
            // embedded messages. The tag is (fieldNumber << 3) | 2. For field 1 that is 10, which
            // fits in a one-byte varint.
            ProtoWriter.WriteFieldHeader(fieldNumber, WireType.String, writer);
            // The header must come before StartSubItem, because the sub-item's length and body
            // follow the tag on the wire. The returned token marks where this sub-message began.
            SubItemToken token = ProtoWriter.StartSubItem(item, writer);
            // Any nested sub-items that writeItem opens must be closed before this call returns.
            // Otherwise the EndSubItem below would close the wrong level.
            writeItem(item, writer);
            // The token from the matching StartSubItem is handed back here so the writer can
            // finish the length-delimited body. Ends must happen in the reverse order of starts,
            // one for each start.
            ProtoWriter.EndSubItem(token, writer);
        }
    }

    /// <summary>
    /// Serializes the root template container. Overload resolution passes each list to
    /// WriteSubItemList with the Write overload whose parameter matches that list's element type,
    /// so adding a field needs a matching Write(T, ProtoWriter) overload for its element type. A
    /// null value makes value.GetType() throw NullReferenceException before anything is written.
    /// </summary>
    private static void Write(db_templates1 value, ProtoWriter writer)
    {
        // The comparison is on the exact runtime type, so an instance of a class derived from
        // db_templates1 does not pass. Such an instance would otherwise be written as if it were
        // the base message, and any extra data it carries would be left out.
        if (value.GetType() != typeof(db_templates1))
        {
            // Reached only for a derived type; the expected type and the actual type are both
            // passed on so the report can name them.
            ThrowUnexpectedSubtype(typeof(db_templates1), value.GetType());
        }
        // Field numbers are what a reader uses to map wire data back to these lists. Changing or
        // reusing a number breaks data written or read with the old numbering, and each number
        // appears only once here. Readers accept fields in any order, but keeping them ascending
        // matches the usual protobuf layout.
        WriteSubItemList(value.achievements, 1, writer, Write);
        WriteSubItemList(value.actions, 2, writer, Write);
        WriteSubItemList(value.activitys, 3, writer, Write);
        WriteSubItemList(value.activity_ranks, 4, writer, Write);
        WriteSubItemList(value.activity_rewards, 5, writer, Write);
        WriteSubItemList(value.activity_rewardrates, 6, writer, Write);
        WriteSubItemList(value.activity_treasures, 7, writer, Write);
        WriteSubItemList(value.amulet_qualitys, 8, writer, Write);
        WriteSubItemList(value.amulet_ranks, 9, writer, Write);
        WriteSubItemList(value.amulet_templates, 10, writer, Write);
        WriteSubItemList(value.anecdote_rewards, 11, writer, Write);
        WriteSubItemList(value.anti_addicteds, 12, writer, Write);
        WriteSubItemList(value.area_patrol_bonuss, 13, writer, Write);
        WriteSubItemList(value.arena_bonuss, 14, writer, Write);
        // Field 15 is the last number whose tag fits in one byte: (15 << 3) | 2 = 122, which is at
        // most 127.
        WriteSubItemList(value.armys, 15, writer, Write);
        // From field 16 on, each tag takes two bytes: (16 << 3) | 2 = 130, which is above 127 and
        // so needs a second varint byte. This cost repeats for every element in these lists.
        WriteSubItemList(value.army_categorys, 16, writer, Write);
        WriteSubItemList(value.army_names, 17, writer, Write);
        WriteSubItemList(value.army_schools, 18, writer, Write);
        WriteSubItemList(value.army_sizes, 19, writer, Write);
        WriteSubItemList(value.army_stars, 20, writer, Write);
        WriteSubItemList(value.army_star_starts, 21, writer, Write);
        WriteSubItemList(value.army_templates, 22, writer, Write);
        WriteSubItemList(value.artifact_attrib_params, 23, writer, Write);
        WriteSubItemList(value.artifact_attributes, 24, writer, Write);
        WriteSubItemList(value.artifact_forge_growups, 25, writer, Write);
        WriteSubItemList(value.artifact_forge_infos, 26, writer, Write);
        WriteSubItemList(value.artifact_forge_requirements, 27, writer, Write);
        WriteSubItemList(value.artifact_luck_chances, 28, writer, Write);
        WriteSubItemList(value.artifact_templates, 29, writer, Write);
        WriteSubItemList(value.artifact_upgrades, 30, writer, Write);
        WriteSubItemList(value.artifact_upgrade_advanceds, 31, writer, Write);
        WriteSubItemList(value.artifact_upgrade_advanced_exps, 32, writer, Write);
        WriteSubItemList(value.artifact_upgrade_advanced_exp_golds, 33, writer, Write);
        WriteSubItemList(value.battle_buffers, 34, writer, Write);
        WriteSubItemList(value.battle_buffer_effects, 35, writer, Write);
        WriteSubItemList(value.battle_cds, 36, writer, Write);
        WriteSubItemList(value.battle_effects, 37, writer, Write);
        WriteSubItemList(value.battle_fields, 38, writer, Write);
        WriteSubItemList(value.battle_report_storages, 39, writer, Write);
        WriteSubItemList(value.battle_types, 40, writer, Write);
        WriteSubItemList(value.battle_values, 41, writer, Write);
        WriteSubItemList(value.battle_value_categorys, 42, writer, Write);
        WriteSubItemList(value.battle_value_ranks, 43, writer, Write);
        WriteSubItemList(value.bonus_templates, 44, writer, Write);
        WriteSubItemList(value.bonuslists, 45, writer, Write);
        WriteSubItemList(value.brawl_break_bonuss, 46, writer, Write);
        WriteSubItemList(value.brawl_heartenings, 47, writer, Write);
        WriteSubItemList(value.brawl_rank_bonuss, 48, writer, Write);
        WriteSubItemList(value.brawl_streak_bonuss, 49, writer, Write);
        WriteSubItemList(value.brawl_streak_spiritbonuss, 50, writer, Write);
        WriteSubItemList(value.brawl_win_bonuss, 51, writer, Write);
        WriteSubItemList(value.brawl_win_spiritbonuss, 52, writer, Write);
        WriteSubItemList(value.buddy_events, 53, writer, Write);
        WriteSubItemList(value.buff_tables, 54, writer, Write);
        WriteSubItemList(value.buildings, 55, writer, Write);
        WriteSubItemList(value.building_areas, 56, writer, Write);
        WriteSubItemList(value.building_interact_drops, 57, writer, Write);
        WriteSubItemList(value.building_islands, 58, writer, Write);
        WriteSubItemList(value.building_monsters, 59, writer, Write);
        WriteSubItemList(value.building_monster_types, 60, writer, Write);
        WriteSubItemList(value.building_products, 61, writer, Write);
        WriteSubItemList(value.building_quests, 62, writer, Write);
        WriteSubItemList(value.building_types, 63, writer, Write);
        WriteSubItemList(value.buy_challenge_gold_costs, 64, writer, Write);
        WriteSubItemList(value.buy_general_slot_costs, 65, writer, Write);
        WriteSubItemList(value.buy_patrol_slots, 66, writer, Write);
        WriteSubItemList(value.buy_templates, 67, writer, Write);
        WriteSubItemList(value.calendars, 68, writer, Write);
        WriteSubItemList(value.campaigns, 69, writer, Write);
        WriteSubItemList(value.campaign_chests, 70, writer, Write);
        WriteSubItemList(value.campaign_chest_drops, 71, writer, Write);
        WriteSubItemList(value.campaign_condition_types, 72, writer, Write);
        WriteSubItemList(value.campaign_copys, 73, writer, Write);
        WriteSubItemList(value.campaign_copy_categorys, 74, writer, Write);
        WriteSubItemList(value.campaign_copy_troops, 75, writer, Write);
        WriteSubItemList(value.campaign_copy_troop_armys, 76, writer, Write);
        WriteSubItemList(value.campaign_drops, 77, writer, Write);
        WriteSubItemList(value.campaign_festivals, 78, writer, Write);
        WriteSubItemList(value.campaign_fk_bonuss, 79, writer, Write);
        WriteSubItemList(value.campaign_signs, 80, writer, Write);
        WriteSubItemList(value.campaign_spirit_beasts, 81, writer, Write);
        WriteSubItemList(value.campaign_star_awardss, 82, writer, Write);
        WriteSubItemList(value.campaign_troops, 83, writer, Write);
        WriteSubItemList(value.campaign_troop_armys, 84, writer, Write);
        WriteSubItemList(value.campaign_troop_conditions, 85, writer, Write);
        WriteSubItemList(value.campaign_troop_drops, 86, writer, Write);
        WriteSubItemList(value.campaign_troop_ranks, 87, writer, Write);
        WriteSubItemList(value.campaign_types, 88, writer, Write);
        WriteSubItemList(value.chat_channels, 89, writer, Write);
        WriteSubItemList(value.checkin_awards, 90, writer, Write);
        WriteSubItemList(value.checkin_award_onces, 91, writer, Write);
        WriteSubItemList(value.chest_models, 92, writer, Write);
        WriteSubItemList(value.city_events, 93, writer, Write);
        WriteSubItemList(value.city_event_branchs, 94, writer, Write);
        WriteSubItemList(value.city_event_building_distributes, 95, writer, Write);
        WriteSubItemList(value.city_event_params, 96, writer, Write);
        WriteSubItemList(value.city_event_results, 97, writer, Write);
        WriteSubItemList(value.city_event_rewards, 98, writer, Write);
        WriteSubItemList(value.city_event_stages, 99, writer, Write);
        // Each list is written on its own. A null or empty list here skips only field 100 and does
        // not affect the fields before or after it.
        WriteSubItemList(value.client_versions, 100, writer, Write);
        WriteSubItemList(value.consume_tips, 101, writer, Write);
        WriteSubItemList(value.convoy_incomes, 102, writer, Write);
        WriteSubItemList(value.convoy_npcs, 103, writer, Write);
        WriteSubItemList(value.convoy_npc_chances, 104, writer, Write);
        WriteSubItemList(value.convoy_params, 105, writer, Write);
        WriteSubItemList(value.convoy_rank_awards, 106, writer, Write);
        WriteSubItemList(value.cooldowns, 107, writer, Write);
        WriteSubItemList(value.craft_bonuss, 108, writer, Write);
        WriteSubItemList(value.craft_bonus_specials, 109, writer, Write);
        WriteSubItemList(value.craft_bonus_special_loops, 110, writer, Write);
        WriteSubItemList(value.craft_generals, 111, writer, Write);
        WriteSubItemList(value.craft_support_bonuss, 112, writer, Write);
        WriteSubItemList(value.craft_times, 113, writer, Write);
        WriteSubItemList(value.create_armys, 114, writer, Write);
        WriteSubItemList(value.create_eventss, 115, writer, Write);
        WriteSubItemList(value.create_namess, 116, writer, Write);
        WriteSubItemList(value.daily_ranking_awards, 117, writer, Write);
        WriteSubItemList(value.daily_ranking_gold_type_chances, 118, writer, Write);
        WriteSubItemList(value.daily_ranking_requirements, 119, writer, Write);
        WriteSubItemList(value.daily_ranking_type_chances, 120, writer, Write);
        WriteSubItemList(value.day_awards, 121, writer, Write);
        WriteSubItemList(value.depot_slots, 122, writer, Write);
        WriteSubItemList(value.divine_general_stars, 123, writer, Write);
        WriteSubItemList(value.divine_general_star_starts, 124, writer, Write);
        WriteSubItemList(value.dongtians, 125, writer, Write);
        WriteSubItemList(value.dummy_challenge_settings, 126, writer, Write);
        WriteSubItemList(value.dummy_challenge_templates, 127, writer, Write);
        WriteSubItemList(value.earthpavilion_rewards, 128, writer, Write);
        WriteSubItemList(value.earthpavilion_spirit_beasts, 129, writer, Write);
        WriteSubItemList(value.emote_codes, 130, writer, Write);
        WriteSubItemList(value.enchant_harvest_chances, 131, writer, Write);
        WriteSubItemList(value.enchant_harvest_golds, 132, writer, Write);
        WriteSubItemList(value.enchant_prices, 133, writer, Write);
        WriteSubItemList(value.enchant_times, 134, writer, Write);
        WriteSubItemList(value.equipment_accessorys, 135, writer, Write);
        WriteSubItemList(value.equipment_enchants, 136, writer, Write);
        WriteSubItemList(value.equipment_exps, 137, writer, Write);
        WriteSubItemList(value.equipment_forge_bonuss, 138, writer, Write);
        WriteSubItemList(value.equipment_forge_chances, 139, writer, Write);
        WriteSubItemList(value.equipment_forge_costs, 140, writer, Write);
        WriteSubItemList(value.equipment_forge_exps, 141, writer, Write);
        WriteSubItemList(value.equipment_forge_params, 142, writer, Write);
        WriteSubItemList(value.equipment_forge_prices, 143, writer, Write);
        WriteSubItemList(value.equipment_forge_specs, 144, writer, Write);
        WriteSubItemList(value.equipment_logs, 145, writer, Write);
        WriteSubItemList(value.equipment_mains, 146, writer, Write);
        WriteSubItemList(value.equipment_rank_names, 147, writer, Write);
        WriteSubItemList(value.equipment_sets, 148, writer, Write);
        WriteSubItemList(value.equipment_slot_prices, 149, writer, Write);
        WriteSubItemList(value.equipment_specialitys, 150, writer, Write);
        WriteSubItemList(value.equipment_types, 151, writer, Write);
        WriteSubItemList(value.event_descs, 152, writer, Write);
        WriteSubItemList(value.event_timers, 153, writer, Write);
        WriteSubItemList(value.exp_requires, 154, writer, Write);
        WriteSubItemList(value.exp_require_characters, 155, writer, Write);
        WriteSubItemList(value.exp_require_spirits, 156, writer, Write);
        WriteSubItemList(value.factions, 157, writer, Write);
        WriteSubItemList(value.faction_drops, 158, writer, Write);
        WriteSubItemList(value.faction_sides, 159, writer, Write);
        WriteSubItemList(value.festival_lottery_item_templates, 160, writer, Write);
        WriteSubItemList(value.festival_lottery_settings, 161, writer, Write);
        WriteSubItemList(value.first_order_bonuss, 162, writer, Write);
        WriteSubItemList(value.formation_templates, 163, writer, Write);
        WriteSubItemList(value.gameversions, 164, writer, Write);
        WriteSubItemList(value.gem_colors, 165, writer, Write);
        WriteSubItemList(value.gem_grows, 166, writer, Write);
        WriteSubItemList(value.gem_propertys, 167, writer, Write);
        WriteSubItemList(value.gem_propertyfulls, 168, writer, Write);
        WriteSubItemList(value.gem_sockets, 169, writer, Write);
        WriteSubItemList(value.gem_suits, 170, writer, Write);
        WriteSubItemList(value.gem_templates, 171, writer, Write);
        WriteSubItemList(value.gem_trains, 172, writer, Write);
        WriteSubItemList(value.gem_types, 173, writer, Write);
        WriteSubItemList(value.gem_type_ratios, 174, writer, Write);
        WriteSubItemList(value.general_adjusts, 175, writer, Write);
        WriteSubItemList(value.general_attribs, 176, writer, Write);
        WriteSubItemList(value.general_battle_types, 177, writer, Write);
        WriteSubItemList(value.general_book_templates, 178, writer, Write);
        WriteSubItemList(value.general_book_user_armys, 179, writer, Write);
        WriteSubItemList(value.general_groups, 180, writer, Write);
        WriteSubItemList(value.general_group_bonuss, 181, writer, Write);
        WriteSubItemList(value.general_origins, 182, writer, Write);
        WriteSubItemList(value.general_patrol_templates, 183, writer, Write);
        WriteSubItemList(value.general_quests, 184, writer, Write);
        WriteSubItemList(value.general_quest_conditions, 185, writer, Write);
        WriteSubItemList(value.general_quest_condition_types, 186, writer, Write);
        WriteSubItemList(value.general_quest_rewards, 187, writer, Write);
        WriteSubItemList(value.general_recruits, 188, writer, Write);
        WriteSubItemList(value.general_recruit_costs, 189, writer, Write);
        WriteSubItemList(value.general_slots, 190, writer, Write);
        WriteSubItemList(value.general_soul_gate_descs, 191, writer, Write);
        WriteSubItemList(value.general_soul_grow_modes, 192, writer, Write);
        WriteSubItemList(value.general_soul_grow_rates, 193, writer, Write);
        WriteSubItemList(value.general_soul_level_rates, 194, writer, Write);
        WriteSubItemList(value.general_soul_start_modes, 195, writer, Write);
        WriteSubItemList(value.general_soul_type_rates, 196, writer, Write);
        WriteSubItemList(value.general_star_categorys, 197, writer, Write);
        WriteSubItemList(value.general_star_category_names, 198, writer, Write);
        WriteSubItemList(value.general_star_challenge_costs, 199, writer, Write);
        // Field 200 has the tag (200 << 3) | 2 = 1602. That is still a two-byte varint, because
        // two bytes cover values up to 16383.
        WriteSubItemList(value.general_star_enemy_numbers, 200, writer, Write);
        // Written after all known fields, so any fields kept from an earlier read that this model
        // does not map are emitted at the end and survive a read-then-write round trip. The call
        // compiles only because db_templates1 is accepted as extensible data by
        // AppendExtensionData.
        ProtoWriter.AppendExtensionData(value, writer);
    }
}
