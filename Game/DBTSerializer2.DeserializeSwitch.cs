/*
 * Turns protobuf-net's integer type key into a typed read, so that a serialized table of game data
 * lands in the right `Read` routine. The library calls the override with a key, an optional
 * instance and a positioned reader; the switch casts the instance to the one type tied to that key
 * and passes both to `Read`. The key-to-type pairs are the state this method shares with the
 * model, and they must match the keys the model assigns when it looks up a type. Keys 0 through
 * 200 are each handled, and any other key yields null.
 */
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class DBTSerializer2 : TypeModel {
	/// <summary>
	/// protobuf-net calls this `TypeModel` override with the key the model assigned to a type,
	/// `value` as an existing instance to merge into (or null when there is none) and `reader`
	/// positioned at that type's data. The object returned is what the library takes as the
	/// deserialized result, so the result of `Read` is passed straight back.
	/// </summary>
	protected override object Deserialize(
		int key, object value, ProtoReader reader) {
		// Each case ends in its own `return`, so no case falls through and nothing runs after the
		// switch. The only work a case does is pick the cast type and therefore the `Read`
		// overload.
		switch (key) {
			// C# matches `default` only when no `case` label fits, so placing it first changes
			// nothing. A negative key, or one above 200 such as 201, returns null without touching
			// `reader`.
			default: return null;

		// The cast fixes the static type, and the compiler uses that type to choose which `Read`
		// overload runs. If `value` holds an object of another type, the cast throws
		// `InvalidCastException` before any bytes are read. Key 0 goes to `db_templates2`, which
		// is the one entry outside the name ordering that the later keys follow.
		case 0	/* db_templates2*/	: return Read((game.net.data.StoC.db_templates2)value,reader);
		// From key 1 to key 200 the types run in ascending ordinal order of their names. Putting a
		// new type in the middle would shift every later key. Changing keys here without the same
		// change to the model's type-to-key numbering would send data to the wrong reader.
		case 1	/* db_general_star_exp_ratio*/	: return Read((game.net.data.StoC.db_general_star_exp_ratio)value,reader);
		case 2	/* db_general_star_level_chance*/	: return Read((game.net.data.StoC.db_general_star_level_chance)value,reader);
		case 3	/* db_general_star_param*/	: return Read((game.net.data.StoC.db_general_star_param)value,reader);
		case 4	/* db_general_star_user_army*/	: return Read((game.net.data.StoC.db_general_star_user_army)value,reader);
		case 5	/* db_general_template*/	: return Read((game.net.data.StoC.db_general_template)value,reader);
		case 6	/* db_general_test*/	: return Read((game.net.data.StoC.db_general_test)value,reader);
		case 7	/* db_general_type_attack*/	: return Read((game.net.data.StoC.db_general_type_attack)value,reader);
		case 8	/* db_general_upgrade*/	: return Read((game.net.data.StoC.db_general_upgrade)value,reader);
		case 9	/* db_general_upgrade_exp_consume*/	: return Read((game.net.data.StoC.db_general_upgrade_exp_consume)value,reader);
		// A key that is off by one is caught only when `value` is non-null. A null passes any cast
		// to a reference type, so the wrong `Read` would run on bytes written for a neighbouring
		// type. Key 10 must stay with `db_gift_template` and key 11 with `db_gift_template_bonus`.
		case 10	/* db_gift_template*/	: return Read((game.net.data.StoC.db_gift_template)value,reader);
		case 11	/* db_gift_template_bonus*/	: return Read((game.net.data.StoC.db_gift_template_bonus)value,reader);
		case 12	/* db_god_bonus*/	: return Read((game.net.data.StoC.db_god_bonus)value,reader);
		case 13	/* db_god_yield*/	: return Read((game.net.data.StoC.db_god_yield)value,reader);
		case 14	/* db_gold_consume_lottery*/	: return Read((game.net.data.StoC.db_gold_consume_lottery)value,reader);
		case 15	/* db_grave*/	: return Read((game.net.data.StoC.db_grave)value,reader);
		case 16	/* db_grave_buy_price*/	: return Read((game.net.data.StoC.db_grave_buy_price)value,reader);
		case 17	/* db_grave_chest_chance*/	: return Read((game.net.data.StoC.db_grave_chest_chance)value,reader);
		case 18	/* db_grave_chest_cost*/	: return Read((game.net.data.StoC.db_grave_chest_cost)value,reader);
		case 19	/* db_grave_superchest_cost*/	: return Read((game.net.data.StoC.db_grave_superchest_cost)value,reader);
		case 20	/* db_groupon_template*/	: return Read((game.net.data.StoC.db_groupon_template)value,reader);
		// Keys 21 through 36 hold the sixteen `db_guild_` types, in name order. The spelling
		// `db_guild_babge` has to match the declared type name exactly, or this line fails to
		// compile.
		case 21	/* db_guild_babge*/	: return Read((game.net.data.StoC.db_guild_babge)value,reader);
		case 22	/* db_guild_campaign*/	: return Read((game.net.data.StoC.db_guild_campaign)value,reader);
		case 23	/* db_guild_campaign_boss*/	: return Read((game.net.data.StoC.db_guild_campaign_boss)value,reader);
		case 24	/* db_guild_class*/	: return Read((game.net.data.StoC.db_guild_class)value,reader);
		case 25	/* db_guild_exp*/	: return Read((game.net.data.StoC.db_guild_exp)value,reader);
		case 26	/* db_guild_lottery*/	: return Read((game.net.data.StoC.db_guild_lottery)value,reader);
		case 27	/* db_guild_message_type*/	: return Read((game.net.data.StoC.db_guild_message_type)value,reader);
		case 28	/* db_guild_raid_bonus*/	: return Read((game.net.data.StoC.db_guild_raid_bonus)value,reader);
		case 29	/* db_guild_raid_win_bonus*/	: return Read((game.net.data.StoC.db_guild_raid_win_bonus)value,reader);
		case 30	/* db_guild_reputation*/	: return Read((game.net.data.StoC.db_guild_reputation)value,reader);
		case 31	/* db_guild_salary_mod*/	: return Read((game.net.data.StoC.db_guild_salary_mod)value,reader);
		case 32	/* db_guild_shop*/	: return Read((game.net.data.StoC.db_guild_shop)value,reader);
		case 33	/* db_guild_shop_bonus*/	: return Read((game.net.data.StoC.db_guild_shop_bonus)value,reader);
		case 34	/* db_guild_tech_template*/	: return Read((game.net.data.StoC.db_guild_tech_template)value,reader);
		case 35	/* db_guild_tech_upgrade_requirement*/	: return Read((game.net.data.StoC.db_guild_tech_upgrade_requirement)value,reader);
		case 36	/* db_guild_war_bonus*/	: return Read((game.net.data.StoC.db_guild_war_bonus)value,reader);
		// The three `db_heaven` types take keys 37 to 39. `db_hero_shop` follows at 40 because
		// "hea" sorts before "her".
		case 37	/* db_heaven*/	: return Read((game.net.data.StoC.db_heaven)value,reader);
		case 38	/* db_heaven_campaign*/	: return Read((game.net.data.StoC.db_heaven_campaign)value,reader);
		case 39	/* db_heaven_drop*/	: return Read((game.net.data.StoC.db_heaven_drop)value,reader);
		case 40	/* db_hero_shop*/	: return Read((game.net.data.StoC.db_hero_shop)value,reader);
		case 41	/* db_high_stone_buy_template*/	: return Read((game.net.data.StoC.db_high_stone_buy_template)value,reader);
		// Worked case: for key 42 with `value` holding a `db_item`, the cast succeeds and `Read`
		// for `db_item` consumes the data from `reader`. Its result comes back through this method
		// to the caller as an `object`.
		case 42	/* db_item*/	: return Read((game.net.data.StoC.db_item)value,reader);
		case 43	/* db_item_quality*/	: return Read((game.net.data.StoC.db_item_quality)value,reader);
		case 44	/* db_level_award*/	: return Read((game.net.data.StoC.db_level_award)value,reader);
		case 45	/* db_localization_string*/	: return Read((game.net.data.StoC.db_localization_string)value,reader);
		case 46	/* db_managather_specialcards*/	: return Read((game.net.data.StoC.db_managather_specialcards)value,reader);
		case 47	/* db_material_type*/	: return Read((game.net.data.StoC.db_material_type)value,reader);
		// Keys 48 through 56 hold the nine `db_maze_` types. The two `worship` entries sit last
		// because "w" sorts after "t" in `template_block_setting`.
		case 48	/* db_maze_bg_asset*/	: return Read((game.net.data.StoC.db_maze_bg_asset)value,reader);
		case 49	/* db_maze_block_asset*/	: return Read((game.net.data.StoC.db_maze_block_asset)value,reader);
		case 50	/* db_maze_layout_template*/	: return Read((game.net.data.StoC.db_maze_layout_template)value,reader);
		case 51	/* db_maze_object_setting*/	: return Read((game.net.data.StoC.db_maze_object_setting)value,reader);
		case 52	/* db_maze_resource*/	: return Read((game.net.data.StoC.db_maze_resource)value,reader);
		case 53	/* db_maze_resource_item*/	: return Read((game.net.data.StoC.db_maze_resource_item)value,reader);
		case 54	/* db_maze_template_block_setting*/	: return Read((game.net.data.StoC.db_maze_template_block_setting)value,reader);
		case 55	/* db_maze_worship_exchange*/	: return Read((game.net.data.StoC.db_maze_worship_exchange)value,reader);
		case 56	/* db_maze_worship_info*/	: return Read((game.net.data.StoC.db_maze_worship_info)value,reader);
		case 57	/* db_meditation_exp*/	: return Read((game.net.data.StoC.db_meditation_exp)value,reader);
		case 58	/* db_monster_walk_route*/	: return Read((game.net.data.StoC.db_monster_walk_route)value,reader);
		case 59	/* db_mystery_shop_item_template*/	: return Read((game.net.data.StoC.db_mystery_shop_item_template)value,reader);
		case 60	/* db_mystery_shop_special_day*/	: return Read((game.net.data.StoC.db_mystery_shop_special_day)value,reader);
		case 61	/* db_mystery_shop_special_item_template*/	: return Read((game.net.data.StoC.db_mystery_shop_special_item_template)value,reader);
		case 62	/* db_name_exclude*/	: return Read((game.net.data.StoC.db_name_exclude)value,reader);
		// Keys 62 to 67 hold the six `db_name_` types. The first-name types ending in 1 and 2 each
		// take their own key and cast, so they are read by separate overloads.
		case 63	/* db_name_first_female1*/	: return Read((game.net.data.StoC.db_name_first_female1)value,reader);
		case 64	/* db_name_first_female2*/	: return Read((game.net.data.StoC.db_name_first_female2)value,reader);
		case 65	/* db_name_first_male1*/	: return Read((game.net.data.StoC.db_name_first_male1)value,reader);
		case 66	/* db_name_first_male2*/	: return Read((game.net.data.StoC.db_name_first_male2)value,reader);
		case 67	/* db_name_last*/	: return Read((game.net.data.StoC.db_name_last)value,reader);
		// Keys 68 through 81 hold the fourteen `db_nation_` types, from `card_set` to
		// `rank_chest_item`. `db_new_system_tip` follows at 82 because "nat" sorts before "new".
		case 68	/* db_nation_card_set*/	: return Read((game.net.data.StoC.db_nation_card_set)value,reader);
		case 69	/* db_nation_card_template*/	: return Read((game.net.data.StoC.db_nation_card_template)value,reader);
		case 70	/* db_nation_city_bonus*/	: return Read((game.net.data.StoC.db_nation_city_bonus)value,reader);
		case 71	/* db_nation_city_neighbor*/	: return Read((game.net.data.StoC.db_nation_city_neighbor)value,reader);
		case 72	/* db_nation_city_template*/	: return Read((game.net.data.StoC.db_nation_city_template)value,reader);
		case 73	/* db_nation_event*/	: return Read((game.net.data.StoC.db_nation_event)value,reader);
		case 74	/* db_nation_event_bonus*/	: return Read((game.net.data.StoC.db_nation_event_bonus)value,reader);
		case 75	/* db_nation_event_special*/	: return Read((game.net.data.StoC.db_nation_event_special)value,reader);
		case 76	/* db_nation_event_template*/	: return Read((game.net.data.StoC.db_nation_event_template)value,reader);
		case 77	/* db_nation_fame_remove_cost*/	: return Read((game.net.data.StoC.db_nation_fame_remove_cost)value,reader);
		case 78	/* db_nation_kill_bonus*/	: return Read((game.net.data.StoC.db_nation_kill_bonus)value,reader);
		case 79	/* db_nation_map*/	: return Read((game.net.data.StoC.db_nation_map)value,reader);
		case 80	/* db_nation_rank_chest*/	: return Read((game.net.data.StoC.db_nation_rank_chest)value,reader);
		case 81	/* db_nation_rank_chest_item*/	: return Read((game.net.data.StoC.db_nation_rank_chest_item)value,reader);
		case 82	/* db_new_system_tip*/	: return Read((game.net.data.StoC.db_new_system_tip)value,reader);
		case 83	/* db_new_system_tip_icon*/	: return Read((game.net.data.StoC.db_new_system_tip_icon)value,reader);
		// `db_new_system_tip_icon` at key 83 comes before `db_newbie_days_award` at key 84,
		// because the underscore sorts before letters in ordinal order. Keys 84 through 90 are the
		// seven `db_newbie_` types.
		case 84	/* db_newbie_days_award*/	: return Read((game.net.data.StoC.db_newbie_days_award)value,reader);
		case 85	/* db_newbie_formation*/	: return Read((game.net.data.StoC.db_newbie_formation)value,reader);
		case 86	/* db_newbie_help*/	: return Read((game.net.data.StoC.db_newbie_help)value,reader);
		case 87	/* db_newbie_levelup_award*/	: return Read((game.net.data.StoC.db_newbie_levelup_award)value,reader);
		case 88	/* db_newbie_quest*/	: return Read((game.net.data.StoC.db_newbie_quest)value,reader);
		case 89	/* db_newbie_quest_type*/	: return Read((game.net.data.StoC.db_newbie_quest_type)value,reader);
		case 90	/* db_newbie_troop_award*/	: return Read((game.net.data.StoC.db_newbie_troop_award)value,reader);
		case 91	/* db_newhint*/	: return Read((game.net.data.StoC.db_newhint)value,reader);
		case 92	/* db_newyear_return_gift*/	: return Read((game.net.data.StoC.db_newyear_return_gift)value,reader);
		case 93	/* db_online_awards_template*/	: return Read((game.net.data.StoC.db_online_awards_template)value,reader);
		case 94	/* db_orange_soul_exchange*/	: return Read((game.net.data.StoC.db_orange_soul_exchange)value,reader);
		case 95	/* db_passive_effect_type*/	: return Read((game.net.data.StoC.db_passive_effect_type)value,reader);
		case 96	/* db_patrol_event*/	: return Read((game.net.data.StoC.db_patrol_event)value,reader);
		case 97	/* db_pointrace_bonus*/	: return Read((game.net.data.StoC.db_pointrace_bonus)value,reader);
		case 98	/* db_practice_exchange*/	: return Read((game.net.data.StoC.db_practice_exchange)value,reader);
		case 99	/* db_practice_exchange_gold*/	: return Read((game.net.data.StoC.db_practice_exchange_gold)value,reader);
		// At key 100 the keys pass into three digits, but that changes nothing in how the case is
		// matched.
		case 100	/* db_practice_exchange_rate*/	: return Read((game.net.data.StoC.db_practice_exchange_rate)value,reader);
		case 101	/* db_premium_general_quest*/	: return Read((game.net.data.StoC.db_premium_general_quest)value,reader);
		case 102	/* db_premium_purple_gen*/	: return Read((game.net.data.StoC.db_premium_purple_gen)value,reader);
		case 103	/* db_premium_quest*/	: return Read((game.net.data.StoC.db_premium_quest)value,reader);
		case 104	/* db_preset_duel_general*/	: return Read((game.net.data.StoC.db_preset_duel_general)value,reader);
		case 105	/* db_purple_gen_free*/	: return Read((game.net.data.StoC.db_purple_gen_free)value,reader);
		case 106	/* db_puzzle_param*/	: return Read((game.net.data.StoC.db_puzzle_param)value,reader);
		case 107	/* db_puzzle_template*/	: return Read((game.net.data.StoC.db_puzzle_template)value,reader);
		case 108	/* db_puzzle_treasure*/	: return Read((game.net.data.StoC.db_puzzle_treasure)value,reader);
		case 109	/* db_pvp_color*/	: return Read((game.net.data.StoC.db_pvp_color)value,reader);
		case 110	/* db_pvp_point*/	: return Read((game.net.data.StoC.db_pvp_point)value,reader);
		// Keys 111 through 116 hold the `db_quest` types. `db_quest_reqire_type` at key 114 must
		// keep its spelling as written for the cast to name the declared type.
		case 111	/* db_quest*/	: return Read((game.net.data.StoC.db_quest)value,reader);
		case 112	/* db_quest_condition_type*/	: return Read((game.net.data.StoC.db_quest_condition_type)value,reader);
		case 113	/* db_quest_refresh_type*/	: return Read((game.net.data.StoC.db_quest_refresh_type)value,reader);
		case 114	/* db_quest_reqire_type*/	: return Read((game.net.data.StoC.db_quest_reqire_type)value,reader);
		case 115	/* db_quest_reward*/	: return Read((game.net.data.StoC.db_quest_reward)value,reader);
		case 116	/* db_quest_type*/	: return Read((game.net.data.StoC.db_quest_type)value,reader);
		case 117	/* db_quiz_answer*/	: return Read((game.net.data.StoC.db_quiz_answer)value,reader);
		case 118	/* db_quiz_bonus*/	: return Read((game.net.data.StoC.db_quiz_bonus)value,reader);
		case 119	/* db_quiz_difficulty*/	: return Read((game.net.data.StoC.db_quiz_difficulty)value,reader);
		case 120	/* db_quiz_question*/	: return Read((game.net.data.StoC.db_quiz_question)value,reader);
		case 121	/* db_quiz_rightanswer*/	: return Read((game.net.data.StoC.db_quiz_rightanswer)value,reader);
		case 122	/* db_quote*/	: return Read((game.net.data.StoC.db_quote)value,reader);
		case 123	/* db_rank_template*/	: return Read((game.net.data.StoC.db_rank_template)value,reader);
		case 124	/* db_recharge_activity_gold*/	: return Read((game.net.data.StoC.db_recharge_activity_gold)value,reader);
		case 125	/* db_recharge_activity_item*/	: return Read((game.net.data.StoC.db_recharge_activity_item)value,reader);
		case 126	/* db_recharge_activity_single*/	: return Read((game.net.data.StoC.db_recharge_activity_single)value,reader);
		case 127	/* db_register_award*/	: return Read((game.net.data.StoC.db_register_award)value,reader);
		case 128	/* db_register_award_template*/	: return Read((game.net.data.StoC.db_register_award_template)value,reader);
		case 129	/* db_reputation*/	: return Read((game.net.data.StoC.db_reputation)value,reader);
		case 130	/* db_resource_template*/	: return Read((game.net.data.StoC.db_resource_template)value,reader);
		case 131	/* db_resource_type*/	: return Read((game.net.data.StoC.db_resource_type)value,reader);
		case 132	/* db_rune_names*/	: return Read((game.net.data.StoC.db_rune_names)value,reader);
		case 133	/* db_rune_score*/	: return Read((game.net.data.StoC.db_rune_score)value,reader);
		case 134	/* db_rune_set*/	: return Read((game.net.data.StoC.db_rune_set)value,reader);
		case 135	/* db_rune_template*/	: return Read((game.net.data.StoC.db_rune_template)value,reader);
		// Keys 136 through 139 hold the four `db_scenario` types, followed by the `db_seal` types
		// from 140 to 144.
		case 136	/* db_scenario*/	: return Read((game.net.data.StoC.db_scenario)value,reader);
		case 137	/* db_scenario_section*/	: return Read((game.net.data.StoC.db_scenario_section)value,reader);
		case 138	/* db_scenario_trigger*/	: return Read((game.net.data.StoC.db_scenario_trigger)value,reader);
		case 139	/* db_scenario_type*/	: return Read((game.net.data.StoC.db_scenario_type)value,reader);
		case 140	/* db_sealdevil_campaign*/	: return Read((game.net.data.StoC.db_sealdevil_campaign)value,reader);
		case 141	/* db_sealmonster_buff*/	: return Read((game.net.data.StoC.db_sealmonster_buff)value,reader);
		case 142	/* db_sealmonster_cd*/	: return Read((game.net.data.StoC.db_sealmonster_cd)value,reader);
		case 143	/* db_sealmonster_exp*/	: return Read((game.net.data.StoC.db_sealmonster_exp)value,reader);
		case 144	/* db_sealmonster_refresh_gold*/	: return Read((game.net.data.StoC.db_sealmonster_refresh_gold)value,reader);
		case 145	/* db_server_open_trial_award*/	: return Read((game.net.data.StoC.db_server_open_trial_award)value,reader);
		case 146	/* db_shop*/	: return Read((game.net.data.StoC.db_shop)value,reader);
		case 147	/* db_shop_item*/	: return Read((game.net.data.StoC.db_shop_item)value,reader);
		case 148	/* db_sign_model*/	: return Read((game.net.data.StoC.db_sign_model)value,reader);
		case 149	/* db_skill*/	: return Read((game.net.data.StoC.db_skill)value,reader);
		case 150	/* db_skill_animation*/	: return Read((game.net.data.StoC.db_skill_animation)value,reader);
		case 151	/* db_skill_animation_override*/	: return Read((game.net.data.StoC.db_skill_animation_override)value,reader);
		case 152	/* db_skill_sound*/	: return Read((game.net.data.StoC.db_skill_sound)value,reader);
		case 153	/* db_skytower_basic_drop*/	: return Read((game.net.data.StoC.db_skytower_basic_drop)value,reader);
		case 154	/* db_skytower_lottery_remove_cost*/	: return Read((game.net.data.StoC.db_skytower_lottery_remove_cost)value,reader);
		case 155	/* db_skytower_reward_chest_item*/	: return Read((game.net.data.StoC.db_skytower_reward_chest_item)value,reader);
		case 156	/* db_skytower_setting*/	: return Read((game.net.data.StoC.db_skytower_setting)value,reader);
		case 157	/* db_skytower_spirit_beast*/	: return Read((game.net.data.StoC.db_skytower_spirit_beast)value,reader);
		case 158	/* db_skytower_template*/	: return Read((game.net.data.StoC.db_skytower_template)value,reader);
		// `db_sp_general_event_setting` at key 159 sorts before `db_speciality` at key 161,
		// because the underscore orders ahead of "e".
		case 159	/* db_sp_general_event_setting*/	: return Read((game.net.data.StoC.db_sp_general_event_setting)value,reader);
		case 160	/* db_sp_general_event_type_chance*/	: return Read((game.net.data.StoC.db_sp_general_event_type_chance)value,reader);
		case 161	/* db_speciality*/	: return Read((game.net.data.StoC.db_speciality)value,reader);
		// Keys 162 through 174 hold the thirteen `db_spirit` types. The bare `db_spirit` comes
		// first because a name that is a prefix of another sorts ahead of it.
		case 162	/* db_spirit*/	: return Read((game.net.data.StoC.db_spirit)value,reader);
		case 163	/* db_spirit_beast*/	: return Read((game.net.data.StoC.db_spirit_beast)value,reader);
		case 164	/* db_spirit_beast_award*/	: return Read((game.net.data.StoC.db_spirit_beast_award)value,reader);
		case 165	/* db_spirit_fruit_skill*/	: return Read((game.net.data.StoC.db_spirit_fruit_skill)value,reader);
		case 166	/* db_spirit_fruit_spec*/	: return Read((game.net.data.StoC.db_spirit_fruit_spec)value,reader);
		case 167	/* db_spirit_fruit_transform*/	: return Read((game.net.data.StoC.db_spirit_fruit_transform)value,reader);
		case 168	/* db_spirit_fruit_type*/	: return Read((game.net.data.StoC.db_spirit_fruit_type)value,reader);
		case 169	/* db_spirit_skill*/	: return Read((game.net.data.StoC.db_spirit_skill)value,reader);
		case 170	/* db_spirit_skill_type*/	: return Read((game.net.data.StoC.db_spirit_skill_type)value,reader);
		case 171	/* db_spirit_spec*/	: return Read((game.net.data.StoC.db_spirit_spec)value,reader);
		case 172	/* db_spirit_spec_exp*/	: return Read((game.net.data.StoC.db_spirit_spec_exp)value,reader);
		case 173	/* db_spirit_spec_type*/	: return Read((game.net.data.StoC.db_spirit_spec_type)value,reader);
		case 174	/* db_spirit_training*/	: return Read((game.net.data.StoC.db_spirit_training)value,reader);
		case 175	/* db_star_tech*/	: return Read((game.net.data.StoC.db_star_tech)value,reader);
		case 176	/* db_style*/	: return Read((game.net.data.StoC.db_style)value,reader);
		// `db_table_version` at key 177 is handled exactly like every other table: a cast, then a
		// `Read`.
		case 177	/* db_table_version*/	: return Read((game.net.data.StoC.db_table_version)value,reader);
		case 178	/* db_talent_param*/	: return Read((game.net.data.StoC.db_talent_param)value,reader);
		case 179	/* db_talent_template*/	: return Read((game.net.data.StoC.db_talent_template)value,reader);
		// Keys 180 through 185 hold the six `db_teamfight_` types. They are followed by the four
		// `db_tech` types at 186 to 189, since "tea" sorts before "tec".
		case 180	/* db_teamfight_buffer*/	: return Read((game.net.data.StoC.db_teamfight_buffer)value,reader);
		case 181	/* db_teamfight_city_neighbor*/	: return Read((game.net.data.StoC.db_teamfight_city_neighbor)value,reader);
		case 182	/* db_teamfight_city_template*/	: return Read((game.net.data.StoC.db_teamfight_city_template)value,reader);
		case 183	/* db_teamfight_map*/	: return Read((game.net.data.StoC.db_teamfight_map)value,reader);
		case 184	/* db_teamfight_mine*/	: return Read((game.net.data.StoC.db_teamfight_mine)value,reader);
		case 185	/* db_teamfight_turret*/	: return Read((game.net.data.StoC.db_teamfight_turret)value,reader);
		case 186	/* db_tech*/	: return Read((game.net.data.StoC.db_tech)value,reader);
		case 187	/* db_tech_class*/	: return Read((game.net.data.StoC.db_tech_class)value,reader);
		case 188	/* db_tech_consume*/	: return Read((game.net.data.StoC.db_tech_consume)value,reader);
		case 189	/* db_tech_effect_type*/	: return Read((game.net.data.StoC.db_tech_effect_type)value,reader);
		case 190	/* db_text*/	: return Read((game.net.data.StoC.db_text)value,reader);
		case 191	/* db_tooltip*/	: return Read((game.net.data.StoC.db_tooltip)value,reader);
		// Keys 192 through 197 hold the six `db_training_` types. The two `db_treasure_` types
		// follow at 198 and 199.
		case 192	/* db_training_class*/	: return Read((game.net.data.StoC.db_training_class)value,reader);
		case 193	/* db_training_event*/	: return Read((game.net.data.StoC.db_training_event)value,reader);
		case 194	/* db_training_slot_buy*/	: return Read((game.net.data.StoC.db_training_slot_buy)value,reader);
		case 195	/* db_training_template*/	: return Read((game.net.data.StoC.db_training_template)value,reader);
		case 196	/* db_training_template_exp*/	: return Read((game.net.data.StoC.db_training_template_exp)value,reader);
		case 197	/* db_training_type*/	: return Read((game.net.data.StoC.db_training_type)value,reader);
		case 198	/* db_treasure_filter*/	: return Read((game.net.data.StoC.db_treasure_filter)value,reader);
		case 199	/* db_treasure_type*/	: return Read((game.net.data.StoC.db_treasure_type)value,reader);
		// Key 200 is the highest key handled, so key 201 reaches `default` and returns null. Every
		// path through the switch returns, so the method needs no return statement after it.
		case 200	/* db_trial_battle_bonus*/	: return Read((game.net.data.StoC.db_trial_battle_bonus)value,reader);
		}
	}
}
