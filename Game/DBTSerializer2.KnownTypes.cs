/*
 * Builds a fixed lookup, once per process, from each of 201 game.net.data.StoC record types to an
 * integer from 0 to 200, held by a sealed partial subclass of protobuf-net's TypeModel. The table
 * is a static readonly Dictionary that only the static constructor fills, so it is complete before
 * any static member or instance of the class is first used. Nothing here writes to it afterwards,
 * so later use can only read it. Each number is an explicit literal rather than a position, so a
 * type keeps its number when lines are reordered, and changes it only when its literal is edited.
 */
using System;
using System.Collections.Generic;
using ProtoBuf.Meta;

    public sealed partial class DBTSerializer2 : TypeModel
    {
        /// <summary>
        /// The initial capacity of 201 equals the number of Add calls below (numbers 0 through
        /// 200), so filling the table needs no internal resize. A smaller figure would only cost a
        /// resize, not correctness. Readonly fixes the reference, not the contents. Dictionary
        /// supports many concurrent readers as long as no thread is writing, and that holds once
        /// the static constructor has finished.
        /// </summary>
        static readonly Dictionary<Type, int> knownTypes = new Dictionary<Type, int>(201);

        /// <summary>
        /// The CLR runs this static constructor at most once, before the first access to any static
        /// member or the first instance, and makes other threads wait until it completes. If any
        /// Add throws, for example because a type appears twice, the exception surfaces as
        /// TypeInitializationException, and the class stays unusable for the rest of the process.
        /// </summary>
        static DBTSerializer2()
        {
            // db_templates2 takes key 0, and each following entry takes the next integer, so a
            // type's key equals its offset from this line within the list. Lookups match the exact
            // Type object, so a subclass of a listed type, or any type absent from this list, has
            // no key.
            knownTypes.Add(typeof(game.net.data.StoC.db_templates2), 0);
			// Add rejects a repeated Type with ArgumentException but accepts a repeated number.
			// The numbers here run 0 through 200 with none repeated, and only the literals as
			// written keep them that way.
			knownTypes.Add(typeof(game.net.data.StoC.db_general_star_exp_ratio), 1);
			knownTypes.Add(typeof(game.net.data.StoC.db_general_star_level_chance), 2);
			knownTypes.Add(typeof(game.net.data.StoC.db_general_star_param), 3);
			knownTypes.Add(typeof(game.net.data.StoC.db_general_star_user_army), 4);
			knownTypes.Add(typeof(game.net.data.StoC.db_general_template), 5);
			knownTypes.Add(typeof(game.net.data.StoC.db_general_test), 6);
			knownTypes.Add(typeof(game.net.data.StoC.db_general_type_attack), 7);
			knownTypes.Add(typeof(game.net.data.StoC.db_general_upgrade), 8);
			knownTypes.Add(typeof(game.net.data.StoC.db_general_upgrade_exp_consume), 9);
			knownTypes.Add(typeof(game.net.data.StoC.db_gift_template), 10);
			knownTypes.Add(typeof(game.net.data.StoC.db_gift_template_bonus), 11);
			knownTypes.Add(typeof(game.net.data.StoC.db_god_bonus), 12);
			knownTypes.Add(typeof(game.net.data.StoC.db_god_yield), 13);
			knownTypes.Add(typeof(game.net.data.StoC.db_gold_consume_lottery), 14);
			knownTypes.Add(typeof(game.net.data.StoC.db_grave), 15);
			knownTypes.Add(typeof(game.net.data.StoC.db_grave_buy_price), 16);
			knownTypes.Add(typeof(game.net.data.StoC.db_grave_chest_chance), 17);
			knownTypes.Add(typeof(game.net.data.StoC.db_grave_chest_cost), 18);
			knownTypes.Add(typeof(game.net.data.StoC.db_grave_superchest_cost), 19);
			knownTypes.Add(typeof(game.net.data.StoC.db_groupon_template), 20);
			knownTypes.Add(typeof(game.net.data.StoC.db_guild_babge), 21);
			knownTypes.Add(typeof(game.net.data.StoC.db_guild_campaign), 22);
			knownTypes.Add(typeof(game.net.data.StoC.db_guild_campaign_boss), 23);
			knownTypes.Add(typeof(game.net.data.StoC.db_guild_class), 24);
			knownTypes.Add(typeof(game.net.data.StoC.db_guild_exp), 25);
			knownTypes.Add(typeof(game.net.data.StoC.db_guild_lottery), 26);
			knownTypes.Add(typeof(game.net.data.StoC.db_guild_message_type), 27);
			knownTypes.Add(typeof(game.net.data.StoC.db_guild_raid_bonus), 28);
			knownTypes.Add(typeof(game.net.data.StoC.db_guild_raid_win_bonus), 29);
			knownTypes.Add(typeof(game.net.data.StoC.db_guild_reputation), 30);
			knownTypes.Add(typeof(game.net.data.StoC.db_guild_salary_mod), 31);
			knownTypes.Add(typeof(game.net.data.StoC.db_guild_shop), 32);
			knownTypes.Add(typeof(game.net.data.StoC.db_guild_shop_bonus), 33);
			knownTypes.Add(typeof(game.net.data.StoC.db_guild_tech_template), 34);
			knownTypes.Add(typeof(game.net.data.StoC.db_guild_tech_upgrade_requirement), 35);
			knownTypes.Add(typeof(game.net.data.StoC.db_guild_war_bonus), 36);
			knownTypes.Add(typeof(game.net.data.StoC.db_heaven), 37);
			knownTypes.Add(typeof(game.net.data.StoC.db_heaven_campaign), 38);
			knownTypes.Add(typeof(game.net.data.StoC.db_heaven_drop), 39);
			knownTypes.Add(typeof(game.net.data.StoC.db_hero_shop), 40);
			knownTypes.Add(typeof(game.net.data.StoC.db_high_stone_buy_template), 41);
			// Keys belong to the Type, not to the line: moving this line elsewhere keeps 42 for
			// db_item, while editing the literal reassigns it and can collide with the type that
			// already holds the new number.
			knownTypes.Add(typeof(game.net.data.StoC.db_item), 42);
			knownTypes.Add(typeof(game.net.data.StoC.db_item_quality), 43);
			knownTypes.Add(typeof(game.net.data.StoC.db_level_award), 44);
			knownTypes.Add(typeof(game.net.data.StoC.db_localization_string), 45);
			knownTypes.Add(typeof(game.net.data.StoC.db_managather_specialcards), 46);
			knownTypes.Add(typeof(game.net.data.StoC.db_material_type), 47);
			knownTypes.Add(typeof(game.net.data.StoC.db_maze_bg_asset), 48);
			knownTypes.Add(typeof(game.net.data.StoC.db_maze_block_asset), 49);
			knownTypes.Add(typeof(game.net.data.StoC.db_maze_layout_template), 50);
			knownTypes.Add(typeof(game.net.data.StoC.db_maze_object_setting), 51);
			knownTypes.Add(typeof(game.net.data.StoC.db_maze_resource), 52);
			knownTypes.Add(typeof(game.net.data.StoC.db_maze_resource_item), 53);
			knownTypes.Add(typeof(game.net.data.StoC.db_maze_template_block_setting), 54);
			knownTypes.Add(typeof(game.net.data.StoC.db_maze_worship_exchange), 55);
			knownTypes.Add(typeof(game.net.data.StoC.db_maze_worship_info), 56);
			knownTypes.Add(typeof(game.net.data.StoC.db_meditation_exp), 57);
			knownTypes.Add(typeof(game.net.data.StoC.db_monster_walk_route), 58);
			knownTypes.Add(typeof(game.net.data.StoC.db_mystery_shop_item_template), 59);
			knownTypes.Add(typeof(game.net.data.StoC.db_mystery_shop_special_day), 60);
			knownTypes.Add(typeof(game.net.data.StoC.db_mystery_shop_special_item_template), 61);
			knownTypes.Add(typeof(game.net.data.StoC.db_name_exclude), 62);
			knownTypes.Add(typeof(game.net.data.StoC.db_name_first_female1), 63);
			knownTypes.Add(typeof(game.net.data.StoC.db_name_first_female2), 64);
			knownTypes.Add(typeof(game.net.data.StoC.db_name_first_male1), 65);
			knownTypes.Add(typeof(game.net.data.StoC.db_name_first_male2), 66);
			knownTypes.Add(typeof(game.net.data.StoC.db_name_last), 67);
			knownTypes.Add(typeof(game.net.data.StoC.db_nation_card_set), 68);
			knownTypes.Add(typeof(game.net.data.StoC.db_nation_card_template), 69);
			knownTypes.Add(typeof(game.net.data.StoC.db_nation_city_bonus), 70);
			knownTypes.Add(typeof(game.net.data.StoC.db_nation_city_neighbor), 71);
			knownTypes.Add(typeof(game.net.data.StoC.db_nation_city_template), 72);
			knownTypes.Add(typeof(game.net.data.StoC.db_nation_event), 73);
			knownTypes.Add(typeof(game.net.data.StoC.db_nation_event_bonus), 74);
			knownTypes.Add(typeof(game.net.data.StoC.db_nation_event_special), 75);
			knownTypes.Add(typeof(game.net.data.StoC.db_nation_event_template), 76);
			knownTypes.Add(typeof(game.net.data.StoC.db_nation_fame_remove_cost), 77);
			knownTypes.Add(typeof(game.net.data.StoC.db_nation_kill_bonus), 78);
			knownTypes.Add(typeof(game.net.data.StoC.db_nation_map), 79);
			// Dictionary needs no contiguous keys, but this table has no gaps: each line is one
			// more than the line above it, for example 79 for db_nation_map, then 80 here.
			knownTypes.Add(typeof(game.net.data.StoC.db_nation_rank_chest), 80);
			knownTypes.Add(typeof(game.net.data.StoC.db_nation_rank_chest_item), 81);
			knownTypes.Add(typeof(game.net.data.StoC.db_new_system_tip), 82);
			knownTypes.Add(typeof(game.net.data.StoC.db_new_system_tip_icon), 83);
			knownTypes.Add(typeof(game.net.data.StoC.db_newbie_days_award), 84);
			knownTypes.Add(typeof(game.net.data.StoC.db_newbie_formation), 85);
			knownTypes.Add(typeof(game.net.data.StoC.db_newbie_help), 86);
			knownTypes.Add(typeof(game.net.data.StoC.db_newbie_levelup_award), 87);
			knownTypes.Add(typeof(game.net.data.StoC.db_newbie_quest), 88);
			knownTypes.Add(typeof(game.net.data.StoC.db_newbie_quest_type), 89);
			knownTypes.Add(typeof(game.net.data.StoC.db_newbie_troop_award), 90);
			knownTypes.Add(typeof(game.net.data.StoC.db_newhint), 91);
			knownTypes.Add(typeof(game.net.data.StoC.db_newyear_return_gift), 92);
			knownTypes.Add(typeof(game.net.data.StoC.db_online_awards_template), 93);
			knownTypes.Add(typeof(game.net.data.StoC.db_orange_soul_exchange), 94);
			knownTypes.Add(typeof(game.net.data.StoC.db_passive_effect_type), 95);
			knownTypes.Add(typeof(game.net.data.StoC.db_patrol_event), 96);
			knownTypes.Add(typeof(game.net.data.StoC.db_pointrace_bonus), 97);
			knownTypes.Add(typeof(game.net.data.StoC.db_practice_exchange), 98);
			knownTypes.Add(typeof(game.net.data.StoC.db_practice_exchange_gold), 99);
			// Keys past 99 continue the same single sequence, with no grouping or offset by name
			// prefix, so db_practice_exchange_rate is the 101st entry and gets key 100.
			knownTypes.Add(typeof(game.net.data.StoC.db_practice_exchange_rate), 100);
			knownTypes.Add(typeof(game.net.data.StoC.db_premium_general_quest), 101);
			knownTypes.Add(typeof(game.net.data.StoC.db_premium_purple_gen), 102);
			knownTypes.Add(typeof(game.net.data.StoC.db_premium_quest), 103);
			knownTypes.Add(typeof(game.net.data.StoC.db_preset_duel_general), 104);
			knownTypes.Add(typeof(game.net.data.StoC.db_purple_gen_free), 105);
			knownTypes.Add(typeof(game.net.data.StoC.db_puzzle_param), 106);
			knownTypes.Add(typeof(game.net.data.StoC.db_puzzle_template), 107);
			knownTypes.Add(typeof(game.net.data.StoC.db_puzzle_treasure), 108);
			knownTypes.Add(typeof(game.net.data.StoC.db_pvp_color), 109);
			knownTypes.Add(typeof(game.net.data.StoC.db_pvp_point), 110);
			knownTypes.Add(typeof(game.net.data.StoC.db_quest), 111);
			knownTypes.Add(typeof(game.net.data.StoC.db_quest_condition_type), 112);
			knownTypes.Add(typeof(game.net.data.StoC.db_quest_refresh_type), 113);
			knownTypes.Add(typeof(game.net.data.StoC.db_quest_reqire_type), 114);
			knownTypes.Add(typeof(game.net.data.StoC.db_quest_reward), 115);
			knownTypes.Add(typeof(game.net.data.StoC.db_quest_type), 116);
			knownTypes.Add(typeof(game.net.data.StoC.db_quiz_answer), 117);
			knownTypes.Add(typeof(game.net.data.StoC.db_quiz_bonus), 118);
			knownTypes.Add(typeof(game.net.data.StoC.db_quiz_difficulty), 119);
			knownTypes.Add(typeof(game.net.data.StoC.db_quiz_question), 120);
			knownTypes.Add(typeof(game.net.data.StoC.db_quiz_rightanswer), 121);
			knownTypes.Add(typeof(game.net.data.StoC.db_quote), 122);
			knownTypes.Add(typeof(game.net.data.StoC.db_rank_template), 123);
			knownTypes.Add(typeof(game.net.data.StoC.db_recharge_activity_gold), 124);
			knownTypes.Add(typeof(game.net.data.StoC.db_recharge_activity_item), 125);
			knownTypes.Add(typeof(game.net.data.StoC.db_recharge_activity_single), 126);
			knownTypes.Add(typeof(game.net.data.StoC.db_register_award), 127);
			knownTypes.Add(typeof(game.net.data.StoC.db_register_award_template), 128);
			knownTypes.Add(typeof(game.net.data.StoC.db_reputation), 129);
			knownTypes.Add(typeof(game.net.data.StoC.db_resource_template), 130);
			knownTypes.Add(typeof(game.net.data.StoC.db_resource_type), 131);
			knownTypes.Add(typeof(game.net.data.StoC.db_rune_names), 132);
			knownTypes.Add(typeof(game.net.data.StoC.db_rune_score), 133);
			knownTypes.Add(typeof(game.net.data.StoC.db_rune_set), 134);
			knownTypes.Add(typeof(game.net.data.StoC.db_rune_template), 135);
			knownTypes.Add(typeof(game.net.data.StoC.db_scenario), 136);
			knownTypes.Add(typeof(game.net.data.StoC.db_scenario_section), 137);
			knownTypes.Add(typeof(game.net.data.StoC.db_scenario_trigger), 138);
			knownTypes.Add(typeof(game.net.data.StoC.db_scenario_type), 139);
			knownTypes.Add(typeof(game.net.data.StoC.db_sealdevil_campaign), 140);
			knownTypes.Add(typeof(game.net.data.StoC.db_sealmonster_buff), 141);
			knownTypes.Add(typeof(game.net.data.StoC.db_sealmonster_cd), 142);
			knownTypes.Add(typeof(game.net.data.StoC.db_sealmonster_exp), 143);
			knownTypes.Add(typeof(game.net.data.StoC.db_sealmonster_refresh_gold), 144);
			// typeof resolves each type when the code is compiled, so no key can be null, and a
			// type that does not exist stops the build rather than failing in this constructor.
			knownTypes.Add(typeof(game.net.data.StoC.db_server_open_trial_award), 145);
			knownTypes.Add(typeof(game.net.data.StoC.db_shop), 146);
			knownTypes.Add(typeof(game.net.data.StoC.db_shop_item), 147);
			knownTypes.Add(typeof(game.net.data.StoC.db_sign_model), 148);
			knownTypes.Add(typeof(game.net.data.StoC.db_skill), 149);
			knownTypes.Add(typeof(game.net.data.StoC.db_skill_animation), 150);
			knownTypes.Add(typeof(game.net.data.StoC.db_skill_animation_override), 151);
			knownTypes.Add(typeof(game.net.data.StoC.db_skill_sound), 152);
			knownTypes.Add(typeof(game.net.data.StoC.db_skytower_basic_drop), 153);
			knownTypes.Add(typeof(game.net.data.StoC.db_skytower_lottery_remove_cost), 154);
			knownTypes.Add(typeof(game.net.data.StoC.db_skytower_reward_chest_item), 155);
			knownTypes.Add(typeof(game.net.data.StoC.db_skytower_setting), 156);
			knownTypes.Add(typeof(game.net.data.StoC.db_skytower_spirit_beast), 157);
			knownTypes.Add(typeof(game.net.data.StoC.db_skytower_template), 158);
			knownTypes.Add(typeof(game.net.data.StoC.db_sp_general_event_setting), 159);
			knownTypes.Add(typeof(game.net.data.StoC.db_sp_general_event_type_chance), 160);
			knownTypes.Add(typeof(game.net.data.StoC.db_speciality), 161);
			knownTypes.Add(typeof(game.net.data.StoC.db_spirit), 162);
			knownTypes.Add(typeof(game.net.data.StoC.db_spirit_beast), 163);
			knownTypes.Add(typeof(game.net.data.StoC.db_spirit_beast_award), 164);
			knownTypes.Add(typeof(game.net.data.StoC.db_spirit_fruit_skill), 165);
			knownTypes.Add(typeof(game.net.data.StoC.db_spirit_fruit_spec), 166);
			knownTypes.Add(typeof(game.net.data.StoC.db_spirit_fruit_transform), 167);
			knownTypes.Add(typeof(game.net.data.StoC.db_spirit_fruit_type), 168);
			knownTypes.Add(typeof(game.net.data.StoC.db_spirit_skill), 169);
			knownTypes.Add(typeof(game.net.data.StoC.db_spirit_skill_type), 170);
			knownTypes.Add(typeof(game.net.data.StoC.db_spirit_spec), 171);
			knownTypes.Add(typeof(game.net.data.StoC.db_spirit_spec_exp), 172);
			knownTypes.Add(typeof(game.net.data.StoC.db_spirit_spec_type), 173);
			knownTypes.Add(typeof(game.net.data.StoC.db_spirit_training), 174);
			knownTypes.Add(typeof(game.net.data.StoC.db_star_tech), 175);
			knownTypes.Add(typeof(game.net.data.StoC.db_style), 176);
			knownTypes.Add(typeof(game.net.data.StoC.db_table_version), 177);
			knownTypes.Add(typeof(game.net.data.StoC.db_talent_param), 178);
			knownTypes.Add(typeof(game.net.data.StoC.db_talent_template), 179);
			knownTypes.Add(typeof(game.net.data.StoC.db_teamfight_buffer), 180);
			knownTypes.Add(typeof(game.net.data.StoC.db_teamfight_city_neighbor), 181);
			knownTypes.Add(typeof(game.net.data.StoC.db_teamfight_city_template), 182);
			knownTypes.Add(typeof(game.net.data.StoC.db_teamfight_map), 183);
			knownTypes.Add(typeof(game.net.data.StoC.db_teamfight_mine), 184);
			knownTypes.Add(typeof(game.net.data.StoC.db_teamfight_turret), 185);
			knownTypes.Add(typeof(game.net.data.StoC.db_tech), 186);
			knownTypes.Add(typeof(game.net.data.StoC.db_tech_class), 187);
			knownTypes.Add(typeof(game.net.data.StoC.db_tech_consume), 188);
			knownTypes.Add(typeof(game.net.data.StoC.db_tech_effect_type), 189);
			knownTypes.Add(typeof(game.net.data.StoC.db_text), 190);
			knownTypes.Add(typeof(game.net.data.StoC.db_tooltip), 191);
			knownTypes.Add(typeof(game.net.data.StoC.db_training_class), 192);
			knownTypes.Add(typeof(game.net.data.StoC.db_training_event), 193);
			knownTypes.Add(typeof(game.net.data.StoC.db_training_slot_buy), 194);
			knownTypes.Add(typeof(game.net.data.StoC.db_training_template), 195);
			knownTypes.Add(typeof(game.net.data.StoC.db_training_template_exp), 196);
			knownTypes.Add(typeof(game.net.data.StoC.db_training_type), 197);
			knownTypes.Add(typeof(game.net.data.StoC.db_treasure_filter), 198);
			knownTypes.Add(typeof(game.net.data.StoC.db_treasure_type), 199);
			// db_trial_battle_bonus takes 200, the highest key, which brings the count to 201 and
			// matches the capacity given to knownTypes. A type appended after it would take 201
			// and push the count past that capacity, causing one resize during construction unless
			// the capacity is raised to match.
			knownTypes.Add(typeof(game.net.data.StoC.db_trial_battle_bonus), 200);
			
        }

    }
