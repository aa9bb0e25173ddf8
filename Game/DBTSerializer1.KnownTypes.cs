/*
 * Builds a fixed lookup from 203 game data types to small integer keys, kept in a static
 * dictionary on a sealed partial subclass of protobuf-net's TypeModel. The static constructor
 * fills the table once, and the runtime runs it before the class is first used, so every reader
 * sees the complete set. The keys run without gaps from 0 to 202, and no type is added twice.
 * Nothing else in this part writes to the dictionary, so after initialization it only answers
 * lookups by Type.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class DBTSerializer1 : TypeModel {
	/// <summary>
	/// Maps a runtime Type to its integer key by matching the exact Type object, so a subclass, or
	/// any type not added below, has no entry of its own. readonly fixes the reference once the
	/// static constructor ends, but it does not stop the dictionary's contents from being changed.
	/// </summary>
	private static readonly System.Collections.Generic.Dictionary<System.Type, int> knownTypes;
	/// <summary>
	/// Runs at most once per application domain, before the first access to a static member or the
	/// first instance is created, and the runtime makes other threads wait until it finishes. If
	/// any Add throws, for example because a type is listed twice, the class fails with
	/// TypeInitializationException, and every later use of DBTSerializer1 fails too.
	/// </summary>
	static DBTSerializer1()
	{
		// The capacity of 203 equals the number of Add calls below, so the table fills without
		// growing. A value that is too small only costs a resize, not correctness. A new type
		// means raising this number to keep that property.
		knownTypes = new System.Collections.Generic.Dictionary<System.Type, int>(203);
		// The keys are written as literals rather than taken from the order of the Add calls.
		// Moving a line therefore changes nothing, while changing a number changes what a lookup
		// returns for that type. db_templates1 and db_creates take keys 0 and 1, ahead of the
		// alphabetical run that starts two lines down.
		knownTypes.Add(typeof(game.net.data.StoC.db_templates1), 0);
		knownTypes.Add(typeof(game.net.data.StoC.db_creates), 1);
		// From key 2 to key 201 the types are in alphabetical order by name, and each key is one
		// above the previous one. db_text breaks that order by taking the final key, 202.
		knownTypes.Add(typeof(game.net.data.StoC.db_achievement), 2);
		knownTypes.Add(typeof(game.net.data.StoC.db_action), 3);
		knownTypes.Add(typeof(game.net.data.StoC.db_activity), 4);
		knownTypes.Add(typeof(game.net.data.StoC.db_activity_rank), 5);
		knownTypes.Add(typeof(game.net.data.StoC.db_activity_reward), 6);
		knownTypes.Add(typeof(game.net.data.StoC.db_activity_rewardrate), 7);
		knownTypes.Add(typeof(game.net.data.StoC.db_activity_treasure), 8);
		knownTypes.Add(typeof(game.net.data.StoC.db_amulet_quality), 9);
		knownTypes.Add(typeof(game.net.data.StoC.db_amulet_rank), 10);
		knownTypes.Add(typeof(game.net.data.StoC.db_amulet_template), 11);
		knownTypes.Add(typeof(game.net.data.StoC.db_anecdote_reward), 12);
		knownTypes.Add(typeof(game.net.data.StoC.db_anti_addicted), 13);
		knownTypes.Add(typeof(game.net.data.StoC.db_area_patrol_bonus), 14);
		knownTypes.Add(typeof(game.net.data.StoC.db_arena_bonus), 15);
		// The army types hold keys 16 through 23 as one contiguous block. A type placed among them
		// would still need a fresh number such as 203, because every number from 16 to 23 is
		// taken.
		knownTypes.Add(typeof(game.net.data.StoC.db_army), 16);
		knownTypes.Add(typeof(game.net.data.StoC.db_army_category), 17);
		knownTypes.Add(typeof(game.net.data.StoC.db_army_name), 18);
		knownTypes.Add(typeof(game.net.data.StoC.db_army_school), 19);
		knownTypes.Add(typeof(game.net.data.StoC.db_army_size), 20);
		knownTypes.Add(typeof(game.net.data.StoC.db_army_star), 21);
		knownTypes.Add(typeof(game.net.data.StoC.db_army_star_start), 22);
		knownTypes.Add(typeof(game.net.data.StoC.db_army_template), 23);
		knownTypes.Add(typeof(game.net.data.StoC.db_artifact_attrib_param), 24);
		knownTypes.Add(typeof(game.net.data.StoC.db_artifact_attribute), 25);
		knownTypes.Add(typeof(game.net.data.StoC.db_artifact_forge_growup), 26);
		knownTypes.Add(typeof(game.net.data.StoC.db_artifact_forge_info), 27);
		knownTypes.Add(typeof(game.net.data.StoC.db_artifact_forge_requirement), 28);
		knownTypes.Add(typeof(game.net.data.StoC.db_artifact_luck_chance), 29);
		knownTypes.Add(typeof(game.net.data.StoC.db_artifact_template), 30);
		knownTypes.Add(typeof(game.net.data.StoC.db_artifact_upgrade), 31);
		knownTypes.Add(typeof(game.net.data.StoC.db_artifact_upgrade_advanced), 32);
		knownTypes.Add(typeof(game.net.data.StoC.db_artifact_upgrade_advanced_exp), 33);
		knownTypes.Add(typeof(game.net.data.StoC.db_artifact_upgrade_advanced_exp_gold), 34);
		// Dictionary.Add rejects only a repeated Type, not a repeated number, so two types given
		// the same integer would both be stored without error. Keeping the numbers unique
		// therefore depends entirely on the literals written here.
		knownTypes.Add(typeof(game.net.data.StoC.db_battle_buffer), 35);
		knownTypes.Add(typeof(game.net.data.StoC.db_battle_buffer_effect), 36);
		knownTypes.Add(typeof(game.net.data.StoC.db_battle_cd), 37);
		knownTypes.Add(typeof(game.net.data.StoC.db_battle_effect), 38);
		knownTypes.Add(typeof(game.net.data.StoC.db_battle_field), 39);
		knownTypes.Add(typeof(game.net.data.StoC.db_battle_report_storage), 40);
		knownTypes.Add(typeof(game.net.data.StoC.db_battle_type), 41);
		knownTypes.Add(typeof(game.net.data.StoC.db_battle_value), 42);
		knownTypes.Add(typeof(game.net.data.StoC.db_battle_value_category), 43);
		knownTypes.Add(typeof(game.net.data.StoC.db_battle_value_rank), 44);
		knownTypes.Add(typeof(game.net.data.StoC.db_bonus_template), 45);
		knownTypes.Add(typeof(game.net.data.StoC.db_bonuslist), 46);
		knownTypes.Add(typeof(game.net.data.StoC.db_brawl_break_bonus), 47);
		knownTypes.Add(typeof(game.net.data.StoC.db_brawl_heartening), 48);
		knownTypes.Add(typeof(game.net.data.StoC.db_brawl_rank_bonus), 49);
		knownTypes.Add(typeof(game.net.data.StoC.db_brawl_streak_bonus), 50);
		knownTypes.Add(typeof(game.net.data.StoC.db_brawl_streak_spiritbonus), 51);
		knownTypes.Add(typeof(game.net.data.StoC.db_brawl_win_bonus), 52);
		knownTypes.Add(typeof(game.net.data.StoC.db_brawl_win_spiritbonus), 53);
		knownTypes.Add(typeof(game.net.data.StoC.db_buddy_event), 54);
		knownTypes.Add(typeof(game.net.data.StoC.db_buff_table), 55);
		knownTypes.Add(typeof(game.net.data.StoC.db_building), 56);
		knownTypes.Add(typeof(game.net.data.StoC.db_building_area), 57);
		knownTypes.Add(typeof(game.net.data.StoC.db_building_interact_drop), 58);
		knownTypes.Add(typeof(game.net.data.StoC.db_building_island), 59);
		knownTypes.Add(typeof(game.net.data.StoC.db_building_monster), 60);
		knownTypes.Add(typeof(game.net.data.StoC.db_building_monster_type), 61);
		knownTypes.Add(typeof(game.net.data.StoC.db_building_product), 62);
		knownTypes.Add(typeof(game.net.data.StoC.db_building_quest), 63);
		knownTypes.Add(typeof(game.net.data.StoC.db_building_type), 64);
		knownTypes.Add(typeof(game.net.data.StoC.db_buy_challenge_gold_cost), 65);
		knownTypes.Add(typeof(game.net.data.StoC.db_buy_general_slot_cost), 66);
		knownTypes.Add(typeof(game.net.data.StoC.db_buy_patrol_slot), 67);
		knownTypes.Add(typeof(game.net.data.StoC.db_buy_template), 68);
		knownTypes.Add(typeof(game.net.data.StoC.db_calendar), 69);
		// The campaign types fill keys 70 through 89, twenty consecutive numbers. For example,
		// db_campaign_troop_drop at 87 is the eighteenth of them, counting 70 as the first.
		knownTypes.Add(typeof(game.net.data.StoC.db_campaign), 70);
		knownTypes.Add(typeof(game.net.data.StoC.db_campaign_chest), 71);
		knownTypes.Add(typeof(game.net.data.StoC.db_campaign_chest_drop), 72);
		knownTypes.Add(typeof(game.net.data.StoC.db_campaign_condition_type), 73);
		knownTypes.Add(typeof(game.net.data.StoC.db_campaign_copy), 74);
		knownTypes.Add(typeof(game.net.data.StoC.db_campaign_copy_category), 75);
		knownTypes.Add(typeof(game.net.data.StoC.db_campaign_copy_troop), 76);
		knownTypes.Add(typeof(game.net.data.StoC.db_campaign_copy_troop_army), 77);
		knownTypes.Add(typeof(game.net.data.StoC.db_campaign_drop), 78);
		knownTypes.Add(typeof(game.net.data.StoC.db_campaign_festival), 79);
		knownTypes.Add(typeof(game.net.data.StoC.db_campaign_fk_bonus), 80);
		knownTypes.Add(typeof(game.net.data.StoC.db_campaign_sign), 81);
		knownTypes.Add(typeof(game.net.data.StoC.db_campaign_spirit_beast), 82);
		knownTypes.Add(typeof(game.net.data.StoC.db_campaign_star_awards), 83);
		knownTypes.Add(typeof(game.net.data.StoC.db_campaign_troop), 84);
		knownTypes.Add(typeof(game.net.data.StoC.db_campaign_troop_army), 85);
		knownTypes.Add(typeof(game.net.data.StoC.db_campaign_troop_condition), 86);
		knownTypes.Add(typeof(game.net.data.StoC.db_campaign_troop_drop), 87);
		knownTypes.Add(typeof(game.net.data.StoC.db_campaign_troop_rank), 88);
		knownTypes.Add(typeof(game.net.data.StoC.db_campaign_type), 89);
		knownTypes.Add(typeof(game.net.data.StoC.db_chat_channel), 90);
		knownTypes.Add(typeof(game.net.data.StoC.db_checkin_award), 91);
		knownTypes.Add(typeof(game.net.data.StoC.db_checkin_award_once), 92);
		knownTypes.Add(typeof(game.net.data.StoC.db_chest_model), 93);
		// The city event types take keys 94 to 100, seven entries. db_chest_model at 93 comes
		// directly before them and db_client_version at 101 directly after, so the block has no
		// gaps at either end.
		knownTypes.Add(typeof(game.net.data.StoC.db_city_event), 94);
		knownTypes.Add(typeof(game.net.data.StoC.db_city_event_branch), 95);
		knownTypes.Add(typeof(game.net.data.StoC.db_city_event_building_distribute), 96);
		knownTypes.Add(typeof(game.net.data.StoC.db_city_event_param), 97);
		knownTypes.Add(typeof(game.net.data.StoC.db_city_event_result), 98);
		knownTypes.Add(typeof(game.net.data.StoC.db_city_event_reward), 99);
		knownTypes.Add(typeof(game.net.data.StoC.db_city_event_stage), 100);
		knownTypes.Add(typeof(game.net.data.StoC.db_client_version), 101);
		knownTypes.Add(typeof(game.net.data.StoC.db_consume_tip), 102);
		knownTypes.Add(typeof(game.net.data.StoC.db_convoy_income), 103);
		knownTypes.Add(typeof(game.net.data.StoC.db_convoy_npc), 104);
		knownTypes.Add(typeof(game.net.data.StoC.db_convoy_npc_chance), 105);
		knownTypes.Add(typeof(game.net.data.StoC.db_convoy_param), 106);
		knownTypes.Add(typeof(game.net.data.StoC.db_convoy_rank_award), 107);
		knownTypes.Add(typeof(game.net.data.StoC.db_cooldown), 108);
		knownTypes.Add(typeof(game.net.data.StoC.db_craft_bonus), 109);
		knownTypes.Add(typeof(game.net.data.StoC.db_craft_bonus_special), 110);
		knownTypes.Add(typeof(game.net.data.StoC.db_craft_bonus_special_loop), 111);
		knownTypes.Add(typeof(game.net.data.StoC.db_craft_general), 112);
		knownTypes.Add(typeof(game.net.data.StoC.db_craft_support_bonus), 113);
		knownTypes.Add(typeof(game.net.data.StoC.db_craft_time), 114);
		knownTypes.Add(typeof(game.net.data.StoC.db_create_army), 115);
		knownTypes.Add(typeof(game.net.data.StoC.db_create_events), 116);
		knownTypes.Add(typeof(game.net.data.StoC.db_create_names), 117);
		knownTypes.Add(typeof(game.net.data.StoC.db_daily_ranking_award), 118);
		knownTypes.Add(typeof(game.net.data.StoC.db_daily_ranking_gold_type_chance), 119);
		knownTypes.Add(typeof(game.net.data.StoC.db_daily_ranking_requirement), 120);
		knownTypes.Add(typeof(game.net.data.StoC.db_daily_ranking_type_chance), 121);
		knownTypes.Add(typeof(game.net.data.StoC.db_day_award), 122);
		knownTypes.Add(typeof(game.net.data.StoC.db_depot_slot), 123);
		knownTypes.Add(typeof(game.net.data.StoC.db_divine_general_star), 124);
		knownTypes.Add(typeof(game.net.data.StoC.db_divine_general_star_start), 125);
		knownTypes.Add(typeof(game.net.data.StoC.db_dongtian), 126);
		knownTypes.Add(typeof(game.net.data.StoC.db_dummy_challenge_setting), 127);
		knownTypes.Add(typeof(game.net.data.StoC.db_dummy_challenge_template), 128);
		knownTypes.Add(typeof(game.net.data.StoC.db_earthpavilion_reward), 129);
		knownTypes.Add(typeof(game.net.data.StoC.db_earthpavilion_spirit_beast), 130);
		knownTypes.Add(typeof(game.net.data.StoC.db_emote_code), 131);
		knownTypes.Add(typeof(game.net.data.StoC.db_enchant_harvest_chance), 132);
		knownTypes.Add(typeof(game.net.data.StoC.db_enchant_harvest_gold), 133);
		knownTypes.Add(typeof(game.net.data.StoC.db_enchant_price), 134);
		knownTypes.Add(typeof(game.net.data.StoC.db_enchant_time), 135);
		// The equipment types span keys 136 to 152, seventeen entries. Inserting another one in
		// name order would mean renumbering every later key, which changes what a lookup returns
		// for each of those types. Appending it with a new top number avoids that.
		knownTypes.Add(typeof(game.net.data.StoC.db_equipment_accessory), 136);
		knownTypes.Add(typeof(game.net.data.StoC.db_equipment_enchant), 137);
		knownTypes.Add(typeof(game.net.data.StoC.db_equipment_exp), 138);
		knownTypes.Add(typeof(game.net.data.StoC.db_equipment_forge_bonus), 139);
		knownTypes.Add(typeof(game.net.data.StoC.db_equipment_forge_chance), 140);
		knownTypes.Add(typeof(game.net.data.StoC.db_equipment_forge_cost), 141);
		knownTypes.Add(typeof(game.net.data.StoC.db_equipment_forge_exp), 142);
		knownTypes.Add(typeof(game.net.data.StoC.db_equipment_forge_param), 143);
		knownTypes.Add(typeof(game.net.data.StoC.db_equipment_forge_price), 144);
		knownTypes.Add(typeof(game.net.data.StoC.db_equipment_forge_spec), 145);
		knownTypes.Add(typeof(game.net.data.StoC.db_equipment_log), 146);
		knownTypes.Add(typeof(game.net.data.StoC.db_equipment_main), 147);
		knownTypes.Add(typeof(game.net.data.StoC.db_equipment_rank_name), 148);
		knownTypes.Add(typeof(game.net.data.StoC.db_equipment_set), 149);
		knownTypes.Add(typeof(game.net.data.StoC.db_equipment_slot_price), 150);
		knownTypes.Add(typeof(game.net.data.StoC.db_equipment_speciality), 151);
		knownTypes.Add(typeof(game.net.data.StoC.db_equipment_type), 152);
		knownTypes.Add(typeof(game.net.data.StoC.db_event_desc), 153);
		knownTypes.Add(typeof(game.net.data.StoC.db_event_timer), 154);
		knownTypes.Add(typeof(game.net.data.StoC.db_exp_require), 155);
		knownTypes.Add(typeof(game.net.data.StoC.db_exp_require_character), 156);
		knownTypes.Add(typeof(game.net.data.StoC.db_exp_require_spirit), 157);
		knownTypes.Add(typeof(game.net.data.StoC.db_faction), 158);
		knownTypes.Add(typeof(game.net.data.StoC.db_faction_drop), 159);
		knownTypes.Add(typeof(game.net.data.StoC.db_faction_side), 160);
		knownTypes.Add(typeof(game.net.data.StoC.db_festival_lottery_item_template), 161);
		knownTypes.Add(typeof(game.net.data.StoC.db_festival_lottery_setting), 162);
		knownTypes.Add(typeof(game.net.data.StoC.db_first_order_bonus), 163);
		knownTypes.Add(typeof(game.net.data.StoC.db_formation_template), 164);
		knownTypes.Add(typeof(game.net.data.StoC.db_gameversion), 165);
		// The gem types end at 175 and the general types begin at 176. The two blocks touch with
		// no gap, consistent with the table's rule that each key is one above the one before.
		knownTypes.Add(typeof(game.net.data.StoC.db_gem_color), 166);
		knownTypes.Add(typeof(game.net.data.StoC.db_gem_grow), 167);
		knownTypes.Add(typeof(game.net.data.StoC.db_gem_property), 168);
		knownTypes.Add(typeof(game.net.data.StoC.db_gem_propertyfull), 169);
		knownTypes.Add(typeof(game.net.data.StoC.db_gem_socket), 170);
		knownTypes.Add(typeof(game.net.data.StoC.db_gem_suit), 171);
		knownTypes.Add(typeof(game.net.data.StoC.db_gem_template), 172);
		knownTypes.Add(typeof(game.net.data.StoC.db_gem_train), 173);
		knownTypes.Add(typeof(game.net.data.StoC.db_gem_type), 174);
		knownTypes.Add(typeof(game.net.data.StoC.db_gem_type_ratio), 175);
		knownTypes.Add(typeof(game.net.data.StoC.db_general_adjust), 176);
		knownTypes.Add(typeof(game.net.data.StoC.db_general_attrib), 177);
		knownTypes.Add(typeof(game.net.data.StoC.db_general_battle_type), 178);
		knownTypes.Add(typeof(game.net.data.StoC.db_general_book_template), 179);
		knownTypes.Add(typeof(game.net.data.StoC.db_general_book_user_army), 180);
		knownTypes.Add(typeof(game.net.data.StoC.db_general_group), 181);
		knownTypes.Add(typeof(game.net.data.StoC.db_general_group_bonus), 182);
		knownTypes.Add(typeof(game.net.data.StoC.db_general_origin), 183);
		knownTypes.Add(typeof(game.net.data.StoC.db_general_patrol_template), 184);
		knownTypes.Add(typeof(game.net.data.StoC.db_general_quest), 185);
		knownTypes.Add(typeof(game.net.data.StoC.db_general_quest_condition), 186);
		knownTypes.Add(typeof(game.net.data.StoC.db_general_quest_condition_type), 187);
		knownTypes.Add(typeof(game.net.data.StoC.db_general_quest_reward), 188);
		// The general types run from 176 to 201, twenty-six entries, and they are the last
		// alphabetical group before the out-of-order db_text entry.
		knownTypes.Add(typeof(game.net.data.StoC.db_general_recruit), 189);
		knownTypes.Add(typeof(game.net.data.StoC.db_general_recruit_cost), 190);
		knownTypes.Add(typeof(game.net.data.StoC.db_general_slot), 191);
		knownTypes.Add(typeof(game.net.data.StoC.db_general_soul_gate_desc), 192);
		knownTypes.Add(typeof(game.net.data.StoC.db_general_soul_grow_mode), 193);
		knownTypes.Add(typeof(game.net.data.StoC.db_general_soul_grow_rate), 194);
		knownTypes.Add(typeof(game.net.data.StoC.db_general_soul_level_rate), 195);
		knownTypes.Add(typeof(game.net.data.StoC.db_general_soul_start_mode), 196);
		knownTypes.Add(typeof(game.net.data.StoC.db_general_soul_type_rate), 197);
		knownTypes.Add(typeof(game.net.data.StoC.db_general_star_category), 198);
		knownTypes.Add(typeof(game.net.data.StoC.db_general_star_category_name), 199);
		knownTypes.Add(typeof(game.net.data.StoC.db_general_star_challenge_cost), 200);
		knownTypes.Add(typeof(game.net.data.StoC.db_general_star_enemy_number), 201);
		// db_text holds the highest key, 202. Together with 0 as the lowest key, this gives 203
		// entries, matching the capacity set above. A newly added type would take 203 to keep the
		// keys free of gaps.
		knownTypes.Add(typeof(game.net.data.StoC.db_text), 202);
	}
}
