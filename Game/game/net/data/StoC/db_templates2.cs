/*
 * Declares a protobuf-net message carrying 200 lists of table rows, each exposed by a get-only
 * property whose field tag runs from 201 to 400 in steps of one. Every list is created empty at
 * construction and never replaced. Deserialization fills the tables by adding rows to those same
 * instances, and serialization reads them back through the same getters. Callers share state with
 * the message through the returned lists: any rows they add, remove or clear change what the next
 * serialization writes. Entries under tags not declared here land in an extension object reached
 * through IExtensible, so they survive a read-write round trip.
 */
namespace game.net.data.StoC {
    using ProtoBuf;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Serializable lets .NET runtime serializers handle the type, and ProtoContract makes
    /// protobuf-net treat it as a message. The contract Name only labels the message in generated
    /// schema text and never appears in the binary stream, so changing it does not change the
    /// encoded bytes.
    /// </summary>
    [Serializable, ProtoContract(Name="db_templates2")]
    public class db_templates2 : IExtensible {
        /// <summary>
        /// Holds entries read from the stream whose tags match no ProtoMember here, for example an
        /// entry under tag 401, one past the last declared tag. It stays null until the IExtensible
        /// member is asked to create it, so an instance that never met unknown data carries no
        /// extension storage.
        /// </summary>
        private IExtension extensionObject;
        /// <summary>
        /// First of 200 readonly lists, each paired with one property. The initializer runs during
        /// construction, before protobuf-net reads any data, so the deserializer always finds a
        /// list to append to. This one is written under tag 201, and each following field's list is
        /// written under a tag one higher.
        /// </summary>
        private readonly List<db_general_star_exp_ratio> _general_star_exp_ratios = new List<db_general_star_exp_ratio>();
        /// <summary>
        /// Written under tag 202. Readonly fixes only the reference: rows can still be added or
        /// cleared through the getter, while the list object itself stays the one created here for
        /// the life of the message.
        /// </summary>
        private readonly List<db_general_star_level_chance> _general_star_level_chances = new List<db_general_star_level_chance>();
        private readonly List<db_general_star_param> _general_star_params = new List<db_general_star_param>();
        private readonly List<db_general_star_user_army> _general_star_user_armys = new List<db_general_star_user_army>();
        private readonly List<db_general_template> _general_templates = new List<db_general_template>();
        private readonly List<db_general_test> _general_tests = new List<db_general_test>();
        private readonly List<db_general_type_attack> _general_type_attacks = new List<db_general_type_attack>();
        private readonly List<db_general_upgrade> _general_upgrades = new List<db_general_upgrade>();
        private readonly List<db_general_upgrade_exp_consume> _general_upgrade_exp_consumes = new List<db_general_upgrade_exp_consume>();
        private readonly List<db_gift_template> _gift_templates = new List<db_gift_template>();
        private readonly List<db_gift_template_bonus> _gift_template_bonuss = new List<db_gift_template_bonus>();
        private readonly List<db_god_bonus> _god_bonuss = new List<db_god_bonus>();
        private readonly List<db_god_yield> _god_yields = new List<db_god_yield>();
        private readonly List<db_gold_consume_lottery> _gold_consume_lotterys = new List<db_gold_consume_lottery>();
        private readonly List<db_grave> _graves = new List<db_grave>();
        private readonly List<db_grave_buy_price> _grave_buy_prices = new List<db_grave_buy_price>();
        private readonly List<db_grave_chest_chance> _grave_chest_chances = new List<db_grave_chest_chance>();
        private readonly List<db_grave_chest_cost> _grave_chest_costs = new List<db_grave_chest_cost>();
        private readonly List<db_grave_superchest_cost> _grave_superchest_costs = new List<db_grave_superchest_cost>();
        private readonly List<db_groupon_template> _groupon_templates = new List<db_groupon_template>();
        /// <summary>
        /// Start of the sixteen guild lists, written under tags 221 through 236. Like every list
        /// here, it changes only through calls on the list object, from the deserializer or from
        /// callers, and never by assignment.
        /// </summary>
        private readonly List<db_guild_babge> _guild_babges = new List<db_guild_babge>();
        private readonly List<db_guild_campaign> _guild_campaigns = new List<db_guild_campaign>();
        private readonly List<db_guild_campaign_boss> _guild_campaign_bosss = new List<db_guild_campaign_boss>();
        private readonly List<db_guild_class> _guild_classs = new List<db_guild_class>();
        private readonly List<db_guild_exp> _guild_exps = new List<db_guild_exp>();
        private readonly List<db_guild_lottery> _guild_lotterys = new List<db_guild_lottery>();
        private readonly List<db_guild_message_type> _guild_message_types = new List<db_guild_message_type>();
        private readonly List<db_guild_raid_bonus> _guild_raid_bonuss = new List<db_guild_raid_bonus>();
        private readonly List<db_guild_raid_win_bonus> _guild_raid_win_bonuss = new List<db_guild_raid_win_bonus>();
        private readonly List<db_guild_reputation> _guild_reputations = new List<db_guild_reputation>();
        private readonly List<db_guild_salary_mod> _guild_salary_mods = new List<db_guild_salary_mod>();
        private readonly List<db_guild_shop> _guild_shops = new List<db_guild_shop>();
        private readonly List<db_guild_shop_bonus> _guild_shop_bonuss = new List<db_guild_shop_bonus>();
        private readonly List<db_guild_tech_template> _guild_tech_templates = new List<db_guild_tech_template>();
        private readonly List<db_guild_tech_upgrade_requirement> _guild_tech_upgrade_requirements = new List<db_guild_tech_upgrade_requirement>();
        private readonly List<db_guild_war_bonus> _guild_war_bonuss = new List<db_guild_war_bonus>();
        /// <summary>
        /// Written under tag 237. A stream that holds no entries under that tag leaves this list
        /// exactly as constructed, so code reading it after deserializing into a fresh object sees
        /// an empty list rather than null.
        /// </summary>
        private readonly List<db_heaven> _heavens = new List<db_heaven>();
        private readonly List<db_heaven_campaign> _heaven_campaigns = new List<db_heaven_campaign>();
        private readonly List<db_heaven_drop> _heaven_drops = new List<db_heaven_drop>();
        private readonly List<db_hero_shop> _hero_shops = new List<db_hero_shop>();
        private readonly List<db_high_stone_buy_template> _high_stone_buy_templates = new List<db_high_stone_buy_template>();
        /// <summary>
        /// Written under tag 242. The list keeps rows in the order they were added or read and
        /// provides no keyed access, so finding one particular row means scanning it.
        /// </summary>
        private readonly List<db_item> _items = new List<db_item>();
        private readonly List<db_item_quality> _item_qualitys = new List<db_item_quality>();
        private readonly List<db_level_award> _level_awards = new List<db_level_award>();
        private readonly List<db_localization_string> _localization_strings = new List<db_localization_string>();
        private readonly List<db_managather_specialcards> _managather_specialcardss = new List<db_managather_specialcards>();
        private readonly List<db_material_type> _material_types = new List<db_material_type>();
        private readonly List<db_maze_bg_asset> _maze_bg_assets = new List<db_maze_bg_asset>();
        private readonly List<db_maze_block_asset> _maze_block_assets = new List<db_maze_block_asset>();
        private readonly List<db_maze_layout_template> _maze_layout_templates = new List<db_maze_layout_template>();
        private readonly List<db_maze_object_setting> _maze_object_settings = new List<db_maze_object_setting>();
        private readonly List<db_maze_resource> _maze_resources = new List<db_maze_resource>();
        private readonly List<db_maze_resource_item> _maze_resource_items = new List<db_maze_resource_item>();
        private readonly List<db_maze_template_block_setting> _maze_template_block_settings = new List<db_maze_template_block_setting>();
        private readonly List<db_maze_worship_exchange> _maze_worship_exchanges = new List<db_maze_worship_exchange>();
        private readonly List<db_maze_worship_info> _maze_worship_infos = new List<db_maze_worship_info>();
        private readonly List<db_meditation_exp> _meditation_exps = new List<db_meditation_exp>();
        private readonly List<db_monster_walk_route> _monster_walk_routes = new List<db_monster_walk_route>();
        private readonly List<db_mystery_shop_item_template> _mystery_shop_item_templates = new List<db_mystery_shop_item_template>();
        private readonly List<db_mystery_shop_special_day> _mystery_shop_special_days = new List<db_mystery_shop_special_day>();
        private readonly List<db_mystery_shop_special_item_template> _mystery_shop_special_item_templates = new List<db_mystery_shop_special_item_template>();
        private readonly List<db_name_exclude> _name_excludes = new List<db_name_exclude>();
        private readonly List<db_name_first_female1> _name_first_female1s = new List<db_name_first_female1>();
        private readonly List<db_name_first_female2> _name_first_female2s = new List<db_name_first_female2>();
        private readonly List<db_name_first_male1> _name_first_male1s = new List<db_name_first_male1>();
        private readonly List<db_name_first_male2> _name_first_male2s = new List<db_name_first_male2>();
        private readonly List<db_name_last> _name_lasts = new List<db_name_last>();
        /// <summary>
        /// Written under tag 268 (0x10c), the first of the fourteen nation lists, whose tags run
        /// consecutively through 281 (0x119).
        /// </summary>
        private readonly List<db_nation_card_set> _nation_card_sets = new List<db_nation_card_set>();
        private readonly List<db_nation_card_template> _nation_card_templates = new List<db_nation_card_template>();
        private readonly List<db_nation_city_bonus> _nation_city_bonuss = new List<db_nation_city_bonus>();
        private readonly List<db_nation_city_neighbor> _nation_city_neighbors = new List<db_nation_city_neighbor>();
        private readonly List<db_nation_city_template> _nation_city_templates = new List<db_nation_city_template>();
        private readonly List<db_nation_event> _nation_events = new List<db_nation_event>();
        private readonly List<db_nation_event_bonus> _nation_event_bonuss = new List<db_nation_event_bonus>();
        private readonly List<db_nation_event_special> _nation_event_specials = new List<db_nation_event_special>();
        private readonly List<db_nation_event_template> _nation_event_templates = new List<db_nation_event_template>();
        private readonly List<db_nation_fame_remove_cost> _nation_fame_remove_costs = new List<db_nation_fame_remove_cost>();
        private readonly List<db_nation_kill_bonus> _nation_kill_bonuss = new List<db_nation_kill_bonus>();
        private readonly List<db_nation_map> _nation_maps = new List<db_nation_map>();
        private readonly List<db_nation_rank_chest> _nation_rank_chests = new List<db_nation_rank_chest>();
        private readonly List<db_nation_rank_chest_item> _nation_rank_chest_items = new List<db_nation_rank_chest_item>();
        private readonly List<db_new_system_tip> _new_system_tips = new List<db_new_system_tip>();
        private readonly List<db_new_system_tip_icon> _new_system_tip_icons = new List<db_new_system_tip_icon>();
        /// <summary>
        /// Written under tag 284, first of the seven newbie lists, which take tags 284 through 290.
        /// </summary>
        private readonly List<db_newbie_days_award> _newbie_days_awards = new List<db_newbie_days_award>();
        private readonly List<db_newbie_formation> _newbie_formations = new List<db_newbie_formation>();
        private readonly List<db_newbie_help> _newbie_helps = new List<db_newbie_help>();
        private readonly List<db_newbie_levelup_award> _newbie_levelup_awards = new List<db_newbie_levelup_award>();
        private readonly List<db_newbie_quest> _newbie_quests = new List<db_newbie_quest>();
        private readonly List<db_newbie_quest_type> _newbie_quest_types = new List<db_newbie_quest_type>();
        private readonly List<db_newbie_troop_award> _newbie_troop_awards = new List<db_newbie_troop_award>();
        private readonly List<db_newhint> _newhints = new List<db_newhint>();
        private readonly List<db_newyear_return_gift> _newyear_return_gifts = new List<db_newyear_return_gift>();
        private readonly List<db_online_awards_template> _online_awards_templates = new List<db_online_awards_template>();
        private readonly List<db_orange_soul_exchange> _orange_soul_exchanges = new List<db_orange_soul_exchange>();
        private readonly List<db_passive_effect_type> _passive_effect_types = new List<db_passive_effect_type>();
        private readonly List<db_patrol_event> _patrol_events = new List<db_patrol_event>();
        private readonly List<db_pointrace_bonus> _pointrace_bonuss = new List<db_pointrace_bonus>();
        private readonly List<db_practice_exchange> _practice_exchanges = new List<db_practice_exchange>();
        private readonly List<db_practice_exchange_gold> _practice_exchange_golds = new List<db_practice_exchange_gold>();
        private readonly List<db_practice_exchange_rate> _practice_exchange_rates = new List<db_practice_exchange_rate>();
        private readonly List<db_premium_general_quest> _premium_general_quests = new List<db_premium_general_quest>();
        private readonly List<db_premium_purple_gen> _premium_purple_gens = new List<db_premium_purple_gen>();
        private readonly List<db_premium_quest> _premium_quests = new List<db_premium_quest>();
        private readonly List<db_preset_duel_general> _preset_duel_generals = new List<db_preset_duel_general>();
        private readonly List<db_purple_gen_free> _purple_gen_frees = new List<db_purple_gen_free>();
        private readonly List<db_puzzle_param> _puzzle_params = new List<db_puzzle_param>();
        private readonly List<db_puzzle_template> _puzzle_templates = new List<db_puzzle_template>();
        private readonly List<db_puzzle_treasure> _puzzle_treasures = new List<db_puzzle_treasure>();
        private readonly List<db_pvp_color> _pvp_colors = new List<db_pvp_color>();
        private readonly List<db_pvp_point> _pvp_points = new List<db_pvp_point>();
        /// <summary>
        /// Written under tag 311 (0x137). As with its neighbours, the tag comes from the
        /// ProtoMember attribute on the matching property, not from anything on the field itself.
        /// </summary>
        private readonly List<db_quest> _quests = new List<db_quest>();
        private readonly List<db_quest_condition_type> _quest_condition_types = new List<db_quest_condition_type>();
        private readonly List<db_quest_refresh_type> _quest_refresh_types = new List<db_quest_refresh_type>();
        private readonly List<db_quest_reqire_type> _quest_reqire_types = new List<db_quest_reqire_type>();
        private readonly List<db_quest_reward> _quest_rewards = new List<db_quest_reward>();
        private readonly List<db_quest_type> _quest_types = new List<db_quest_type>();
        private readonly List<db_quiz_answer> _quiz_answers = new List<db_quiz_answer>();
        private readonly List<db_quiz_bonus> _quiz_bonuss = new List<db_quiz_bonus>();
        private readonly List<db_quiz_difficulty> _quiz_difficultys = new List<db_quiz_difficulty>();
        private readonly List<db_quiz_question> _quiz_questions = new List<db_quiz_question>();
        private readonly List<db_quiz_rightanswer> _quiz_rightanswers = new List<db_quiz_rightanswer>();
        private readonly List<db_quote> _quotes = new List<db_quote>();
        private readonly List<db_rank_template> _rank_templates = new List<db_rank_template>();
        private readonly List<db_recharge_activity_gold> _recharge_activity_golds = new List<db_recharge_activity_gold>();
        private readonly List<db_recharge_activity_item> _recharge_activity_items = new List<db_recharge_activity_item>();
        private readonly List<db_recharge_activity_single> _recharge_activity_singles = new List<db_recharge_activity_single>();
        private readonly List<db_register_award> _register_awards = new List<db_register_award>();
        private readonly List<db_register_award_template> _register_award_templates = new List<db_register_award_template>();
        private readonly List<db_reputation> _reputations = new List<db_reputation>();
        private readonly List<db_resource_template> _resource_templates = new List<db_resource_template>();
        private readonly List<db_resource_type> _resource_types = new List<db_resource_type>();
        private readonly List<db_rune_names> _rune_namess = new List<db_rune_names>();
        private readonly List<db_rune_score> _rune_scores = new List<db_rune_score>();
        private readonly List<db_rune_set> _rune_sets = new List<db_rune_set>();
        private readonly List<db_rune_template> _rune_templates = new List<db_rune_template>();
        /// <summary>
        /// Written under tag 336 (0x150), first of the four scenario lists, which take tags 336
        /// through 339.
        /// </summary>
        private readonly List<db_scenario> _scenarios = new List<db_scenario>();
        private readonly List<db_scenario_section> _scenario_sections = new List<db_scenario_section>();
        private readonly List<db_scenario_trigger> _scenario_triggers = new List<db_scenario_trigger>();
        private readonly List<db_scenario_type> _scenario_types = new List<db_scenario_type>();
        private readonly List<db_sealdevil_campaign> _sealdevil_campaigns = new List<db_sealdevil_campaign>();
        private readonly List<db_sealmonster_buff> _sealmonster_buffs = new List<db_sealmonster_buff>();
        private readonly List<db_sealmonster_cd> _sealmonster_cds = new List<db_sealmonster_cd>();
        private readonly List<db_sealmonster_exp> _sealmonster_exps = new List<db_sealmonster_exp>();
        private readonly List<db_sealmonster_refresh_gold> _sealmonster_refresh_golds = new List<db_sealmonster_refresh_gold>();
        private readonly List<db_server_open_trial_award> _server_open_trial_awards = new List<db_server_open_trial_award>();
        private readonly List<db_shop> _shops = new List<db_shop>();
        private readonly List<db_shop_item> _shop_items = new List<db_shop_item>();
        private readonly List<db_sign_model> _sign_models = new List<db_sign_model>();
        /// <summary>
        /// Written under tag 349 (0x15d), a value that falls between the decimal-written tags 340
        /// and 350.
        /// </summary>
        private readonly List<db_skill> _skills = new List<db_skill>();
        private readonly List<db_skill_animation> _skill_animations = new List<db_skill_animation>();
        private readonly List<db_skill_animation_override> _skill_animation_overrides = new List<db_skill_animation_override>();
        private readonly List<db_skill_sound> _skill_sounds = new List<db_skill_sound>();
        private readonly List<db_skytower_basic_drop> _skytower_basic_drops = new List<db_skytower_basic_drop>();
        private readonly List<db_skytower_lottery_remove_cost> _skytower_lottery_remove_costs = new List<db_skytower_lottery_remove_cost>();
        private readonly List<db_skytower_reward_chest_item> _skytower_reward_chest_items = new List<db_skytower_reward_chest_item>();
        private readonly List<db_skytower_setting> _skytower_settings = new List<db_skytower_setting>();
        private readonly List<db_skytower_spirit_beast> _skytower_spirit_beasts = new List<db_skytower_spirit_beast>();
        private readonly List<db_skytower_template> _skytower_templates = new List<db_skytower_template>();
        private readonly List<db_sp_general_event_setting> _sp_general_event_settings = new List<db_sp_general_event_setting>();
        private readonly List<db_sp_general_event_type_chance> _sp_general_event_type_chances = new List<db_sp_general_event_type_chance>();
        private readonly List<db_speciality> _specialitys = new List<db_speciality>();
        /// <summary>
        /// Written under tag 362 (0x16a), first of the thirteen spirit lists, which take tags 362
        /// through 374.
        /// </summary>
        private readonly List<db_spirit> _spirits = new List<db_spirit>();
        private readonly List<db_spirit_beast> _spirit_beasts = new List<db_spirit_beast>();
        private readonly List<db_spirit_beast_award> _spirit_beast_awards = new List<db_spirit_beast_award>();
        private readonly List<db_spirit_fruit_skill> _spirit_fruit_skills = new List<db_spirit_fruit_skill>();
        private readonly List<db_spirit_fruit_spec> _spirit_fruit_specs = new List<db_spirit_fruit_spec>();
        private readonly List<db_spirit_fruit_transform> _spirit_fruit_transforms = new List<db_spirit_fruit_transform>();
        private readonly List<db_spirit_fruit_type> _spirit_fruit_types = new List<db_spirit_fruit_type>();
        private readonly List<db_spirit_skill> _spirit_skills = new List<db_spirit_skill>();
        private readonly List<db_spirit_skill_type> _spirit_skill_types = new List<db_spirit_skill_type>();
        private readonly List<db_spirit_spec> _spirit_specs = new List<db_spirit_spec>();
        private readonly List<db_spirit_spec_exp> _spirit_spec_exps = new List<db_spirit_spec_exp>();
        private readonly List<db_spirit_spec_type> _spirit_spec_types = new List<db_spirit_spec_type>();
        private readonly List<db_spirit_training> _spirit_trainings = new List<db_spirit_training>();
        private readonly List<db_star_tech> _star_techs = new List<db_star_tech>();
        private readonly List<db_style> _styles = new List<db_style>();
        /// <summary>
        /// Written under tag 377 (0x179). Its rows are handled like every other table here; nothing
        /// in this class reads or compares their contents.
        /// </summary>
        private readonly List<db_table_version> _table_versions = new List<db_table_version>();
        private readonly List<db_talent_param> _talent_params = new List<db_talent_param>();
        private readonly List<db_talent_template> _talent_templates = new List<db_talent_template>();
        private readonly List<db_teamfight_buffer> _teamfight_buffers = new List<db_teamfight_buffer>();
        private readonly List<db_teamfight_city_neighbor> _teamfight_city_neighbors = new List<db_teamfight_city_neighbor>();
        private readonly List<db_teamfight_city_template> _teamfight_city_templates = new List<db_teamfight_city_template>();
        private readonly List<db_teamfight_map> _teamfight_maps = new List<db_teamfight_map>();
        private readonly List<db_teamfight_mine> _teamfight_mines = new List<db_teamfight_mine>();
        private readonly List<db_teamfight_turret> _teamfight_turrets = new List<db_teamfight_turret>();
        private readonly List<db_tech> _techs = new List<db_tech>();
        private readonly List<db_tech_class> _tech_classs = new List<db_tech_class>();
        private readonly List<db_tech_consume> _tech_consumes = new List<db_tech_consume>();
        private readonly List<db_tech_effect_type> _tech_effect_types = new List<db_tech_effect_type>();
        /// <summary>
        /// Written under tag 390 (0x186), the tenth tag below the last one declared.
        /// </summary>
        private readonly List<db_text> _texts = new List<db_text>();
        private readonly List<db_tooltip> _tooltips = new List<db_tooltip>();
        private readonly List<db_training_class> _training_classs = new List<db_training_class>();
        private readonly List<db_training_event> _training_events = new List<db_training_event>();
        private readonly List<db_training_slot_buy> _training_slot_buys = new List<db_training_slot_buy>();
        private readonly List<db_training_template> _training_templates = new List<db_training_template>();
        private readonly List<db_training_template_exp> _training_template_exps = new List<db_training_template_exp>();
        private readonly List<db_training_type> _training_types = new List<db_training_type>();
        private readonly List<db_treasure_filter> _treasure_filters = new List<db_treasure_filter>();
        private readonly List<db_treasure_type> _treasure_types = new List<db_treasure_type>();
        /// <summary>
        /// Last of the 200 lists, written under tag 400. Any new table appended after it keeps the
        /// existing tags intact only if it takes 401 or higher.
        /// </summary>
        private readonly List<db_trial_battle_bonus> _trial_battle_bonuss = new List<db_trial_battle_bonus>();

        /// <summary>
        /// Tag 0xc9 is 201, the lowest tag in the class. For a row that protobuf-net writes as a
        /// length-delimited message (wire type 2), the key is 201 × 8 + 2 = 1610, encoded as the
        /// varint bytes 0xCA 0x0C. Every tag from 16 to 2047 needs a two-byte key, so each row
        /// under any tag here costs two key bytes before its length prefix.
        /// </summary>
        [ProtoMember(0xc9, DataFormat=DataFormat.Default, Name="general_star_exp_ratios")]
        public List<db_general_star_exp_ratio> general_star_exp_ratios {
            // The getter returns the field itself, not a copy, and there is no setter.
            // protobuf-net therefore deserializes this member by fetching the list and calling Add
            // for each row, which is why the list must already exist before reading starts.
            get {
                // The same list instance comes back on every call, so a caller that keeps a
                // reference to it sees later changes, including rows appended by a later merge
                // into this object.
                return this._general_star_exp_ratios;
            }
        }

        /// <summary>
        /// Tag 0xca is 202, with key 1618, written 0xD2 0x0C. Rows for one tag need not be
        /// contiguous in the stream: if entries for 201 and 202 are interleaved, each still lands
        /// in its own list in the order it arrived.
        /// </summary>
        [ProtoMember(0xca, DataFormat=DataFormat.Default, Name="general_star_level_chances")]
        public List<db_general_star_level_chance> general_star_level_chances {
            get {
                return this._general_star_level_chances;
            }
        }

        /// <summary>
        /// Tag 0xcb is 203. No IsPacked option is set, and packing applies only to scalar values
        /// anyway, so each row is written as its own key, length and body rather than as one block
        /// holding the whole list.
        /// </summary>
        [ProtoMember(0xcb, DataFormat=DataFormat.Default, Name="general_star_params")]
        public List<db_general_star_param> general_star_params {
            get {
                return this._general_star_params;
            }
        }

        /// <summary>
        /// Tag 0xcc is 204. An empty list writes nothing at all under this tag, so a reader cannot
        /// tell an empty table from one the sender left out; both come back as an empty list, never
        /// null.
        /// </summary>
        [ProtoMember(0xcc, DataFormat=DataFormat.Default, Name="general_star_user_armys")]
        public List<db_general_star_user_army> general_star_user_armys {
            get {
                return this._general_star_user_armys;
            }
        }

        /// <summary>
        /// Tag 0xcd is 205, with key 1642 (0xEA 0x0C). DataFormat.Default leaves the encoding of
        /// each row to its element type's own contract, so changing how a row is written means
        /// changing that type, not this attribute.
        /// </summary>
        [ProtoMember(0xcd, DataFormat=DataFormat.Default, Name="general_templates")]
        public List<db_general_template> general_templates {
            get {
                return this._general_templates;
            }
        }

        /// <summary>
        /// Tag 0xce is 206. Duplicate rows are neither merged nor rejected: if the stream holds the
        /// same row twice under this tag, the list ends up with two entries, in arrival order.
        /// </summary>
        [ProtoMember(0xce, DataFormat=DataFormat.Default, Name="general_tests")]
        public List<db_general_test> general_tests {
            get {
                return this._general_tests;
            }
        }

        /// <summary>
        /// Tag 0xcf is 207, whose key 1658 encodes as 0xFA 0x0C. The next tag, 208, moves the high
        /// key byte from 0x0C to 0x0D, because the high byte is the tag divided by 16.
        /// </summary>
        [ProtoMember(0xcf, DataFormat=DataFormat.Default, Name="general_type_attacks")]
        public List<db_general_type_attack> general_type_attacks {
            get {
                return this._general_type_attacks;
            }
        }

        /// <summary>
        /// Tag 0xd0 is 208, whose key 1666 encodes as 0x82 0x0D. Since 208 is a multiple of 16, the
        /// low seven bits of the key hold only the wire type, 2.
        /// </summary>
        [ProtoMember(0xd0, DataFormat=DataFormat.Default, Name="general_upgrades")]
        public List<db_general_upgrade> general_upgrades {
            get {
                return this._general_upgrades;
            }
        }

        /// <summary>
        /// Tag 0xd1 is 209. Deserializing into an object that already holds rows appends rather
        /// than replaces: with 3 rows here and an incoming payload carrying 2 rows under 209, a
        /// merge leaves 5.
        /// </summary>
        [ProtoMember(0xd1, DataFormat=DataFormat.Default, Name="general_upgrade_exp_consumes")]
        public List<db_general_upgrade_exp_consume> general_upgrade_exp_consumes {
            get {
                return this._general_upgrade_exp_consumes;
            }
        }

        /// <summary>
        /// Tag 210 is written in decimal but belongs to the same run as its hex neighbours, one
        /// past 0xd1 (209) and one before 0xd3 (211). The same holds for every tag here that is a
        /// multiple of ten, up to 400. Its key, 1682, encodes as 0x92 0x0D.
        /// </summary>
        [ProtoMember(210, DataFormat=DataFormat.Default, Name="gift_templates")]
        public List<db_gift_template> gift_templates {
            get {
                return this._gift_templates;
            }
        }

        /// <summary>
        /// Tag 0xd3 is 211. Changing this number makes readers and writers disagree about where
        /// these rows belong; a reader still using 211 would not find them in this list and would
        /// keep them as unknown extension data instead.
        /// </summary>
        [ProtoMember(0xd3, DataFormat=DataFormat.Default, Name="gift_template_bonuss")]
        public List<db_gift_template_bonus> gift_template_bonuss {
            get {
                return this._gift_template_bonuss;
            }
        }

        /// <summary>
        /// Tag 0xd4 is 212. The Name value is used only for schema text such as a generated .proto
        /// file. The binary format identifies the member solely by 212, so the property can be
        /// renamed without changing encoded data.
        /// </summary>
        [ProtoMember(0xd4, DataFormat=DataFormat.Default, Name="god_bonuss")]
        public List<db_god_bonus> god_bonuss {
            get {
                return this._god_bonuss;
            }
        }

        /// <summary>
        /// Tag 0xd5 is 213, with key 213 × 8 + 2 = 1706, encoded as 0xAA 0x0D. A repeated message
        /// field has no way to carry a null entry on the wire, so every row in this list must be a
        /// real object when the message is serialized.
        /// </summary>
        [ProtoMember(0xd5, DataFormat=DataFormat.Default, Name="god_yields")]
        public List<db_god_yield> god_yields {
            get {
                return this._god_yields;
            }
        }

        /// <summary>
        /// Tag 0xd6 is 214. Rows are written in list order and read back in that order, so
        /// reordering this list changes the encoded bytes and the order a reader sees, but not
        /// which rows it receives.
        /// </summary>
        [ProtoMember(0xd6, DataFormat=DataFormat.Default, Name="gold_consume_lotterys")]
        public List<db_gold_consume_lottery> gold_consume_lotterys {
            get {
                return this._gold_consume_lotterys;
            }
        }

        /// <summary>
        /// Tag 0xd7 is 215. Writing a row costs the two key bytes, a varint length and the body. A
        /// 300-byte row takes 2 + 2 + 300 = 304 bytes, the length 300 itself encoding as 0xAC 0x02.
        /// </summary>
        [ProtoMember(0xd7, DataFormat=DataFormat.Default, Name="graves")]
        public List<db_grave> graves {
            get {
                return this._graves;
            }
        }

        /// <summary>
        /// Tag 0xd8 is 216. A row body of 127 bytes or less needs a one-byte length prefix, and one
        /// of 128 to 16383 bytes needs two. A 100-byte row here therefore occupies 2 + 1 + 100 =
        /// 103 bytes.
        /// </summary>
        [ProtoMember(0xd8, DataFormat=DataFormat.Default, Name="grave_buy_prices")]
        public List<db_grave_buy_price> grave_buy_prices {
            get {
                return this._grave_buy_prices;
            }
        }

        /// <summary>
        /// Tag 0xd9 is 217. Like every property here, this one has no setter, so code cannot swap
        /// in another list; replacing a table means clearing this list and adding the new rows to
        /// it.
        /// </summary>
        [ProtoMember(0xd9, DataFormat=DataFormat.Default, Name="grave_chest_chances")]
        public List<db_grave_chest_chance> grave_chest_chances {
            get {
                return this._grave_chest_chances;
            }
        }

        /// <summary>
        /// Tag 0xda is 218, with key 1746, encoded as 0xD2 0x0D. That is the same low byte as tag
        /// 202, because both tags leave a remainder of 10 when divided by 16.
        /// </summary>
        [ProtoMember(0xda, DataFormat=DataFormat.Default, Name="grave_chest_costs")]
        public List<db_grave_chest_cost> grave_chest_costs {
            get {
                return this._grave_chest_costs;
            }
        }

        /// <summary>
        /// Tag 0xdb is 219. A reader built without this property would not lose rows sent under
        /// 219: protobuf-net would store them in that reader's extension object, which writes them
        /// out again when the message is reserialized.
        /// </summary>
        [ProtoMember(0xdb, DataFormat=DataFormat.Default, Name="grave_superchest_costs")]
        public List<db_grave_superchest_cost> grave_superchest_costs {
            get {
                return this._grave_superchest_costs;
            }
        }

        /// <summary>
        /// Tag 220, written in decimal, equals 0xdc. Its key, 1762, encodes as 0xE2 0x0D.
        /// </summary>
        [ProtoMember(220, DataFormat=DataFormat.Default, Name="groupon_templates")]
        public List<db_groupon_template> groupon_templates {
            get {
                return this._groupon_templates;
            }
        }

        /// <summary>
        /// Tag 0xdd is 221, first of sixteen consecutive tags, 221 through 236, whose property
        /// names all begin with guild_.
        /// </summary>
        [ProtoMember(0xdd, DataFormat=DataFormat.Default, Name="guild_babges")]
        public List<db_guild_babge> guild_babges {
            get {
                return this._guild_babges;
            }
        }

        /// <summary>
        /// Tag 0xde is 222. A stream can omit any tag entirely; the matching list is then left as
        /// it was, empty on a fresh object or unchanged when merging into one that already has
        /// rows.
        /// </summary>
        [ProtoMember(0xde, DataFormat=DataFormat.Default, Name="guild_campaigns")]
        public List<db_guild_campaign> guild_campaigns {
            get {
                return this._guild_campaigns;
            }
        }

        /// <summary>
        /// Tag 0xdf is 223. Nothing in this class coordinates access from several threads, and
        /// List&lt;T&gt; itself takes no locks, so changing this list while another thread
        /// serializes the message is not guarded here.
        /// </summary>
        [ProtoMember(0xdf, DataFormat=DataFormat.Default, Name="guild_campaign_bosss")]
        public List<db_guild_campaign_boss> guild_campaign_bosss {
            get {
                return this._guild_campaign_bosss;
            }
        }

        /// <summary>
        /// Tag 0xe0 is 224, exactly 14 × 16, so its key 1794 encodes as 0x82 0x0E.
        /// </summary>
        [ProtoMember(0xe0, DataFormat=DataFormat.Default, Name="guild_classs")]
        public List<db_guild_class> guild_classs {
            get {
                return this._guild_classs;
            }
        }

        [ProtoMember(0xe1, DataFormat=DataFormat.Default, Name="guild_exps")]
        public List<db_guild_exp> guild_exps {
            get {
                return this._guild_exps;
            }
        }

        /// <summary>
        /// Tag 0xe2 is 226, with key 1810, encoded as 0x92 0x0E. The encoder computes the key the
        /// same way for every property; only the tag number differs.
        /// </summary>
        [ProtoMember(0xe2, DataFormat=DataFormat.Default, Name="guild_lotterys")]
        public List<db_guild_lottery> guild_lotterys {
            get {
                return this._guild_lotterys;
            }
        }

        [ProtoMember(0xe3, DataFormat=DataFormat.Default, Name="guild_message_types")]
        public List<db_guild_message_type> guild_message_types {
            get {
                return this._guild_message_types;
            }
        }

        /// <summary>
        /// Tag 0xe4 is 228, with key 1826 (0xA2 0x0E). Because the key carries no element count, a
        /// reader learns how many rows this table has only by counting entries under 228 as they
        /// arrive.
        /// </summary>
        [ProtoMember(0xe4, DataFormat=DataFormat.Default, Name="guild_raid_bonuss")]
        public List<db_guild_raid_bonus> guild_raid_bonuss {
            get {
                return this._guild_raid_bonuss;
            }
        }

        [ProtoMember(0xe5, DataFormat=DataFormat.Default, Name="guild_raid_win_bonuss")]
        public List<db_guild_raid_win_bonus> guild_raid_win_bonuss {
            get {
                return this._guild_raid_win_bonuss;
            }
        }

        /// <summary>
        /// Tag 230 is written in decimal and equals 0xe6. Its key, 1842, encodes as 0xB2 0x0E.
        /// </summary>
        [ProtoMember(230, DataFormat=DataFormat.Default, Name="guild_reputations")]
        public List<db_guild_reputation> guild_reputations {
            get {
                return this._guild_reputations;
            }
        }

        [ProtoMember(0xe7, DataFormat=DataFormat.Default, Name="guild_salary_mods")]
        public List<db_guild_salary_mod> guild_salary_mods {
            get {
                return this._guild_salary_mods;
            }
        }

        /// <summary>
        /// Tag 0xe8 is 232. The order of properties in source does not decide which list a row
        /// joins; only the tag in this attribute does, so moving the declaration leaves the
        /// encoding unchanged.
        /// </summary>
        [ProtoMember(0xe8, DataFormat=DataFormat.Default, Name="guild_shops")]
        public List<db_guild_shop> guild_shops {
            get {
                return this._guild_shops;
            }
        }

        [ProtoMember(0xe9, DataFormat=DataFormat.Default, Name="guild_shop_bonuss")]
        public List<db_guild_shop_bonus> guild_shop_bonuss {
            get {
                return this._guild_shop_bonuss;
            }
        }

        /// <summary>
        /// Tag 0xea is 234. Each row is encoded independently of its neighbours, so a reader can
        /// consume the rows of this table one at a time without first knowing the table's size.
        /// </summary>
        [ProtoMember(0xea, DataFormat=DataFormat.Default, Name="guild_tech_templates")]
        public List<db_guild_tech_template> guild_tech_templates {
            get {
                return this._guild_tech_templates;
            }
        }

        [ProtoMember(0xeb, DataFormat=DataFormat.Default, Name="guild_tech_upgrade_requirements")]
        public List<db_guild_tech_upgrade_requirement> guild_tech_upgrade_requirements {
            get {
                return this._guild_tech_upgrade_requirements;
            }
        }

        /// <summary>
        /// Tag 0xec is 236, last of the guild run. Its key, 1890, encodes as 0xE2 0x0E.
        /// </summary>
        [ProtoMember(0xec, DataFormat=DataFormat.Default, Name="guild_war_bonuss")]
        public List<db_guild_war_bonus> guild_war_bonuss {
            get {
                return this._guild_war_bonuss;
            }
        }

        /// <summary>
        /// Tag 0xed is 237, with key 1898 (0xEA 0x0E). Protobuf readers accept fields in any order,
        /// so rows for this tag are filed correctly even if they arrive before rows for lower tags.
        /// </summary>
        [ProtoMember(0xed, DataFormat=DataFormat.Default, Name="heavens")]
        public List<db_heaven> heavens {
            get {
                return this._heavens;
            }
        }

        [ProtoMember(0xee, DataFormat=DataFormat.Default, Name="heaven_campaigns")]
        public List<db_heaven_campaign> heaven_campaigns {
            get {
                return this._heaven_campaigns;
            }
        }

        [ProtoMember(0xef, DataFormat=DataFormat.Default, Name="heaven_drops")]
        public List<db_heaven_drop> heaven_drops {
            get {
                return this._heaven_drops;
            }
        }

        /// <summary>
        /// Tag 240 is written in decimal and equals 0xf0, exactly 15 × 16, so its key 1922 encodes
        /// as 0x82 0x0F.
        /// </summary>
        [ProtoMember(240, DataFormat=DataFormat.Default, Name="hero_shops")]
        public List<db_hero_shop> hero_shops {
            get {
                return this._hero_shops;
            }
        }

        [ProtoMember(0xf1, DataFormat=DataFormat.Default, Name="high_stone_buy_templates")]
        public List<db_high_stone_buy_template> high_stone_buy_templates {
            get {
                return this._high_stone_buy_templates;
            }
        }

        /// <summary>
        /// Tag 0xf2 is 242, with key 1938 (0x92 0x0F). A row of exactly 127 bytes still has a
        /// one-byte length prefix, so it costs 2 + 1 + 127 = 130 bytes; one more body byte makes it
        /// 132.
        /// </summary>
        [ProtoMember(0xf2, DataFormat=DataFormat.Default, Name="items")]
        public List<db_item> items {
            // The getter only returns the stored list. Reading this property never allocates, and
            // it never triggers deserialization or any other work.
            get {
                return this._items;
            }
        }

        [ProtoMember(0xf3, DataFormat=DataFormat.Default, Name="item_qualitys")]
        public List<db_item_quality> item_qualitys {
            get {
                return this._item_qualitys;
            }
        }

        [ProtoMember(0xf4, DataFormat=DataFormat.Default, Name="level_awards")]
        public List<db_level_award> level_awards {
            get {
                return this._level_awards;
            }
        }

        /// <summary>
        /// Tag 0xf5 is 245, with key 1962 (0xAA 0x0F). An empty table adds zero bytes to the
        /// message, so an instance with all 200 lists empty and no extension data serializes to
        /// nothing.
        /// </summary>
        [ProtoMember(0xf5, DataFormat=DataFormat.Default, Name="localization_strings")]
        public List<db_localization_string> localization_strings {
            get {
                return this._localization_strings;
            }
        }

        [ProtoMember(0xf6, DataFormat=DataFormat.Default, Name="managather_specialcardss")]
        public List<db_managather_specialcards> managather_specialcardss {
            get {
                return this._managather_specialcardss;
            }
        }

        [ProtoMember(0xf7, DataFormat=DataFormat.Default, Name="material_types")]
        public List<db_material_type> material_types {
            get {
                return this._material_types;
            }
        }

        /// <summary>
        /// Tag 0xf8 is 248, with key 1986 (0xC2 0x0F). The key is the same for every row in this
        /// list; only the length prefix and body vary from row to row.
        /// </summary>
        [ProtoMember(0xf8, DataFormat=DataFormat.Default, Name="maze_bg_assets")]
        public List<db_maze_bg_asset> maze_bg_assets {
            get {
                return this._maze_bg_assets;
            }
        }

        [ProtoMember(0xf9, DataFormat=DataFormat.Default, Name="maze_block_assets")]
        public List<db_maze_block_asset> maze_block_assets {
            get {
                return this._maze_block_assets;
            }
        }

        /// <summary>
        /// Tag 250 is written in decimal and equals 0xfa. Its key, 2002, encodes as 0xD2 0x0F.
        /// </summary>
        [ProtoMember(250, DataFormat=DataFormat.Default, Name="maze_layout_templates")]
        public List<db_maze_layout_template> maze_layout_templates {
            get {
                return this._maze_layout_templates;
            }
        }

        [ProtoMember(0xfb, DataFormat=DataFormat.Default, Name="maze_object_settings")]
        public List<db_maze_object_setting> maze_object_settings {
            get {
                return this._maze_object_settings;
            }
        }

        [ProtoMember(0xfc, DataFormat=DataFormat.Default, Name="maze_resources")]
        public List<db_maze_resource> maze_resources {
            get {
                return this._maze_resources;
            }
        }

        /// <summary>
        /// Tag 0xfd is 253, with key 2026 (0xEA 0x0F). Entries under this tag that fail to decode
        /// as the element type make protobuf-net throw while reading, rather than skip the row.
        /// </summary>
        [ProtoMember(0xfd, DataFormat=DataFormat.Default, Name="maze_resource_items")]
        public List<db_maze_resource_item> maze_resource_items {
            get {
                return this._maze_resource_items;
            }
        }

        [ProtoMember(0xfe, DataFormat=DataFormat.Default, Name="maze_template_block_settings")]
        public List<db_maze_template_block_setting> maze_template_block_settings {
            get {
                return this._maze_template_block_settings;
            }
        }

        /// <summary>
        /// Tag 0xff is 255, the largest tag whose key high byte stays below 0x10. Its key, 2042,
        /// encodes as 0xFA 0x0F.
        /// </summary>
        [ProtoMember(0xff, DataFormat=DataFormat.Default, Name="maze_worship_exchanges")]
        public List<db_maze_worship_exchange> maze_worship_exchanges {
            get {
                return this._maze_worship_exchanges;
            }
        }

        /// <summary>
        /// Tag 0x100 is 256. The key, 2050, encodes as 0x82 0x10. Crossing 255 adds no byte; the
        /// key still takes two bytes and will until tag 2047.
        /// </summary>
        [ProtoMember(0x100, DataFormat=DataFormat.Default, Name="maze_worship_infos")]
        public List<db_maze_worship_info> maze_worship_infos {
            get {
                return this._maze_worship_infos;
            }
        }

        [ProtoMember(0x101, DataFormat=DataFormat.Default, Name="meditation_exps")]
        public List<db_meditation_exp> meditation_exps {
            get {
                return this._meditation_exps;
            }
        }

        /// <summary>
        /// Tag 0x102 is 258, with key 2066 (0x92 0x10). Clearing this list before serializing drops
        /// the whole table from the output, since an empty list writes nothing.
        /// </summary>
        [ProtoMember(0x102, DataFormat=DataFormat.Default, Name="monster_walk_routes")]
        public List<db_monster_walk_route> monster_walk_routes {
            get {
                return this._monster_walk_routes;
            }
        }

        [ProtoMember(0x103, DataFormat=DataFormat.Default, Name="mystery_shop_item_templates")]
        public List<db_mystery_shop_item_template> mystery_shop_item_templates {
            get {
                return this._mystery_shop_item_templates;
            }
        }

        /// <summary>
        /// Tag 260 is written in decimal and equals 0x104. Its key, 2082, encodes as 0xA2 0x10.
        /// </summary>
        [ProtoMember(260, DataFormat=DataFormat.Default, Name="mystery_shop_special_days")]
        public List<db_mystery_shop_special_day> mystery_shop_special_days {
            get {
                return this._mystery_shop_special_days;
            }
        }

        [ProtoMember(0x105, DataFormat=DataFormat.Default, Name="mystery_shop_special_item_templates")]
        public List<db_mystery_shop_special_item_template> mystery_shop_special_item_templates {
            get {
                return this._mystery_shop_special_item_templates;
            }
        }

        [ProtoMember(0x106, DataFormat=DataFormat.Default, Name="name_excludes")]
        public List<db_name_exclude> name_excludes {
            get {
                return this._name_excludes;
            }
        }

        /// <summary>
        /// Tag 0x107 is 263, with key 2106 (0xBA 0x10). Two properties of different element types
        /// may never share a tag in one contract, so each number here is used exactly once, and 201
        /// through 400 are all taken.
        /// </summary>
        [ProtoMember(0x107, DataFormat=DataFormat.Default, Name="name_first_female1s")]
        public List<db_name_first_female1> name_first_female1s {
            get {
                return this._name_first_female1s;
            }
        }

        [ProtoMember(0x108, DataFormat=DataFormat.Default, Name="name_first_female2s")]
        public List<db_name_first_female2> name_first_female2s {
            get {
                return this._name_first_female2s;
            }
        }

        [ProtoMember(0x109, DataFormat=DataFormat.Default, Name="name_first_male1s")]
        public List<db_name_first_male1> name_first_male1s {
            get {
                return this._name_first_male1s;
            }
        }

        [ProtoMember(0x10a, DataFormat=DataFormat.Default, Name="name_first_male2s")]
        public List<db_name_first_male2> name_first_male2s {
            get {
                return this._name_first_male2s;
            }
        }

        /// <summary>
        /// Tag 0x10b is 267, with key 2138 (0xDA 0x10). Adding the same row object to this list
        /// twice writes it twice, producing two separate rows for a reader.
        /// </summary>
        [ProtoMember(0x10b, DataFormat=DataFormat.Default, Name="name_lasts")]
        public List<db_name_last> name_lasts {
            get {
                return this._name_lasts;
            }
        }

        /// <summary>
        /// Tag 0x10c is 268, first of the fourteen nation tags, which run through 281. Its key,
        /// 2146, encodes as 0xE2 0x10.
        /// </summary>
        [ProtoMember(0x10c, DataFormat=DataFormat.Default, Name="nation_card_sets")]
        public List<db_nation_card_set> nation_card_sets {
            get {
                return this._nation_card_sets;
            }
        }

        [ProtoMember(0x10d, DataFormat=DataFormat.Default, Name="nation_card_templates")]
        public List<db_nation_card_template> nation_card_templates {
            get {
                return this._nation_card_templates;
            }
        }

        /// <summary>
        /// Tag 270 is written in decimal and equals 0x10e. Its key, 2162, encodes as 0xF2 0x10.
        /// </summary>
        [ProtoMember(270, DataFormat=DataFormat.Default, Name="nation_city_bonuss")]
        public List<db_nation_city_bonus> nation_city_bonuss {
            get {
                return this._nation_city_bonuss;
            }
        }

        [ProtoMember(0x10f, DataFormat=DataFormat.Default, Name="nation_city_neighbors")]
        public List<db_nation_city_neighbor> nation_city_neighbors {
            get {
                return this._nation_city_neighbors;
            }
        }

        [ProtoMember(0x110, DataFormat=DataFormat.Default, Name="nation_city_templates")]
        public List<db_nation_city_template> nation_city_templates {
            get {
                return this._nation_city_templates;
            }
        }

        /// <summary>
        /// Tag 0x111 is 273, with key 2186 (0x8A 0x11), since 273 is one more than 17 × 16.
        /// </summary>
        [ProtoMember(0x111, DataFormat=DataFormat.Default, Name="nation_events")]
        public List<db_nation_event> nation_events {
            get {
                return this._nation_events;
            }
        }

        [ProtoMember(0x112, DataFormat=DataFormat.Default, Name="nation_event_bonuss")]
        public List<db_nation_event_bonus> nation_event_bonuss {
            get {
                return this._nation_event_bonuss;
            }
        }

        [ProtoMember(0x113, DataFormat=DataFormat.Default, Name="nation_event_specials")]
        public List<db_nation_event_special> nation_event_specials {
            get {
                return this._nation_event_specials;
            }
        }

        /// <summary>
        /// Tag 0x114 is 276. Serialization reads the list at the moment it runs; rows added
        /// afterwards reach a reader only if the message is serialized again.
        /// </summary>
        [ProtoMember(0x114, DataFormat=DataFormat.Default, Name="nation_event_templates")]
        public List<db_nation_event_template> nation_event_templates {
            get {
                return this._nation_event_templates;
            }
        }

        [ProtoMember(0x115, DataFormat=DataFormat.Default, Name="nation_fame_remove_costs")]
        public List<db_nation_fame_remove_cost> nation_fame_remove_costs {
            get {
                return this._nation_fame_remove_costs;
            }
        }

        [ProtoMember(0x116, DataFormat=DataFormat.Default, Name="nation_kill_bonuss")]
        public List<db_nation_kill_bonus> nation_kill_bonuss {
            get {
                return this._nation_kill_bonuss;
            }
        }

        /// <summary>
        /// Tag 0x117 is 279. After a successful deserialize, the row count of this list equals the
        /// number of entries the stream carried under 279, plus any rows that were already present.
        /// </summary>
        [ProtoMember(0x117, DataFormat=DataFormat.Default, Name="nation_maps")]
        public List<db_nation_map> nation_maps {
            get {
                return this._nation_maps;
            }
        }

        /// <summary>
        /// Tag 280 is written in decimal and equals 0x118. Its key, 2242, encodes as 0xC2 0x11.
        /// </summary>
        [ProtoMember(280, DataFormat=DataFormat.Default, Name="nation_rank_chests")]
        public List<db_nation_rank_chest> nation_rank_chests {
            get {
                return this._nation_rank_chests;
            }
        }

        [ProtoMember(0x119, DataFormat=DataFormat.Default, Name="nation_rank_chest_items")]
        public List<db_nation_rank_chest_item> nation_rank_chest_items {
            get {
                return this._nation_rank_chest_items;
            }
        }

        /// <summary>
        /// Tag 0x11a is 282. Rows under this tag are kept separately from those under 283, even
        /// though both property names begin the same way; only the tag decides where a row goes.
        /// </summary>
        [ProtoMember(0x11a, DataFormat=DataFormat.Default, Name="new_system_tips")]
        public List<db_new_system_tip> new_system_tips {
            get {
                return this._new_system_tips;
            }
        }

        [ProtoMember(0x11b, DataFormat=DataFormat.Default, Name="new_system_tip_icons")]
        public List<db_new_system_tip_icon> new_system_tip_icons {
            get {
                return this._new_system_tip_icons;
            }
        }

        /// <summary>
        /// Tag 0x11c is 284, first of the seven newbie tags, which run through 290.
        /// </summary>
        [ProtoMember(0x11c, DataFormat=DataFormat.Default, Name="newbie_days_awards")]
        public List<db_newbie_days_award> newbie_days_awards {
            get {
                return this._newbie_days_awards;
            }
        }

        [ProtoMember(0x11d, DataFormat=DataFormat.Default, Name="newbie_formations")]
        public List<db_newbie_formation> newbie_formations {
            get {
                return this._newbie_formations;
            }
        }

        [ProtoMember(0x11e, DataFormat=DataFormat.Default, Name="newbie_helps")]
        public List<db_newbie_help> newbie_helps {
            get {
                return this._newbie_helps;
            }
        }

        [ProtoMember(0x11f, DataFormat=DataFormat.Default, Name="newbie_levelup_awards")]
        public List<db_newbie_levelup_award> newbie_levelup_awards {
            get {
                return this._newbie_levelup_awards;
            }
        }

        /// <summary>
        /// Tag 0x120 is 288, exactly 18 × 16, so its key 2306 encodes as 0x82 0x12.
        /// </summary>
        [ProtoMember(0x120, DataFormat=DataFormat.Default, Name="newbie_quests")]
        public List<db_newbie_quest> newbie_quests {
            get {
                return this._newbie_quests;
            }
        }

        [ProtoMember(0x121, DataFormat=DataFormat.Default, Name="newbie_quest_types")]
        public List<db_newbie_quest_type> newbie_quest_types {
            get {
                return this._newbie_quest_types;
            }
        }

        [ProtoMember(0x122, DataFormat=DataFormat.Default, Name="newbie_troop_awards")]
        public List<db_newbie_troop_award> newbie_troop_awards {
            get {
                return this._newbie_troop_awards;
            }
        }

        [ProtoMember(0x123, DataFormat=DataFormat.Default, Name="newhints")]
        public List<db_newhint> newhints {
            get {
                return this._newhints;
            }
        }

        /// <summary>
        /// Tag 0x124 is 292. The list has no size limit of its own; the number of rows under 292 is
        /// bounded only by what the stream carries and by available memory.
        /// </summary>
        [ProtoMember(0x124, DataFormat=DataFormat.Default, Name="newyear_return_gifts")]
        public List<db_newyear_return_gift> newyear_return_gifts {
            get {
                return this._newyear_return_gifts;
            }
        }

        [ProtoMember(0x125, DataFormat=DataFormat.Default, Name="online_awards_templates")]
        public List<db_online_awards_template> online_awards_templates {
            get {
                return this._online_awards_templates;
            }
        }

        [ProtoMember(0x126, DataFormat=DataFormat.Default, Name="orange_soul_exchanges")]
        public List<db_orange_soul_exchange> orange_soul_exchanges {
            get {
                return this._orange_soul_exchanges;
            }
        }

        [ProtoMember(0x127, DataFormat=DataFormat.Default, Name="passive_effect_types")]
        public List<db_passive_effect_type> passive_effect_types {
            get {
                return this._passive_effect_types;
            }
        }

        /// <summary>
        /// Tag 0x128 is 296. Removing a row from this list before serializing means a reader never
        /// sees it; nothing else in the message records that it once existed.
        /// </summary>
        [ProtoMember(0x128, DataFormat=DataFormat.Default, Name="patrol_events")]
        public List<db_patrol_event> patrol_events {
            get {
                return this._patrol_events;
            }
        }

        [ProtoMember(0x129, DataFormat=DataFormat.Default, Name="pointrace_bonuss")]
        public List<db_pointrace_bonus> pointrace_bonuss {
            get {
                return this._pointrace_bonuss;
            }
        }

        [ProtoMember(0x12a, DataFormat=DataFormat.Default, Name="practice_exchanges")]
        public List<db_practice_exchange> practice_exchanges {
            get {
                return this._practice_exchanges;
            }
        }

        [ProtoMember(0x12b, DataFormat=DataFormat.Default, Name="practice_exchange_golds")]
        public List<db_practice_exchange_gold> practice_exchange_golds {
            get {
                return this._practice_exchange_golds;
            }
        }

        /// <summary>
        /// Tag 300 is written in decimal and equals 0x12c. Its key, 2402, encodes as 0xE2 0x12.
        /// </summary>
        [ProtoMember(300, DataFormat=DataFormat.Default, Name="practice_exchange_rates")]
        public List<db_practice_exchange_rate> practice_exchange_rates {
            get {
                return this._practice_exchange_rates;
            }
        }

        [ProtoMember(0x12d, DataFormat=DataFormat.Default, Name="premium_general_quests")]
        public List<db_premium_general_quest> premium_general_quests {
            get {
                return this._premium_general_quests;
            }
        }

        [ProtoMember(0x12e, DataFormat=DataFormat.Default, Name="premium_purple_gens")]
        public List<db_premium_purple_gen> premium_purple_gens {
            get {
                return this._premium_purple_gens;
            }
        }

        [ProtoMember(0x12f, DataFormat=DataFormat.Default, Name="premium_quests")]
        public List<db_premium_quest> premium_quests {
            get {
                return this._premium_quests;
            }
        }

        /// <summary>
        /// Tag 0x130 is 304. The attribute sets no IsRequired or default value, so protobuf-net
        /// treats the table as an ordinary repeated field that may hold zero or more rows.
        /// </summary>
        [ProtoMember(0x130, DataFormat=DataFormat.Default, Name="preset_duel_generals")]
        public List<db_preset_duel_general> preset_duel_generals {
            get {
                return this._preset_duel_generals;
            }
        }

        [ProtoMember(0x131, DataFormat=DataFormat.Default, Name="purple_gen_frees")]
        public List<db_purple_gen_free> purple_gen_frees {
            get {
                return this._purple_gen_frees;
            }
        }

        [ProtoMember(0x132, DataFormat=DataFormat.Default, Name="puzzle_params")]
        public List<db_puzzle_param> puzzle_params {
            get {
                return this._puzzle_params;
            }
        }

        [ProtoMember(0x133, DataFormat=DataFormat.Default, Name="puzzle_templates")]
        public List<db_puzzle_template> puzzle_templates {
            get {
                return this._puzzle_templates;
            }
        }

        /// <summary>
        /// Tag 0x134 is 308. Rows under this tag are decoded as the list's element type alone;
        /// protobuf-net does not infer a subtype from the data unless that type's own contract
        /// declares one.
        /// </summary>
        [ProtoMember(0x134, DataFormat=DataFormat.Default, Name="puzzle_treasures")]
        public List<db_puzzle_treasure> puzzle_treasures {
            get {
                return this._puzzle_treasures;
            }
        }

        [ProtoMember(0x135, DataFormat=DataFormat.Default, Name="pvp_colors")]
        public List<db_pvp_color> pvp_colors {
            get {
                return this._pvp_colors;
            }
        }

        /// <summary>
        /// Tag 310 is written in decimal and equals 0x136. Its key, 2490 minus 8, is 2482, encoded
        /// as 0xB2 0x13.
        /// </summary>
        [ProtoMember(310, DataFormat=DataFormat.Default, Name="pvp_points")]
        public List<db_pvp_point> pvp_points {
            get {
                return this._pvp_points;
            }
        }

        /// <summary>
        /// Tag 0x137 is 311, with key 2490 (0xBA 0x13). A reader that stops partway through a
        /// stream keeps whatever rows it had already appended to this list before the failure.
        /// </summary>
        [ProtoMember(0x137, DataFormat=DataFormat.Default, Name="quests")]
        public List<db_quest> quests {
            // As with every getter here, callers receive the live list; sorting or filtering it in
            // place changes the order or contents of what this message later writes.
            get {
                return this._quests;
            }
        }

        [ProtoMember(0x138, DataFormat=DataFormat.Default, Name="quest_condition_types")]
        public List<db_quest_condition_type> quest_condition_types {
            get {
                return this._quest_condition_types;
            }
        }

        [ProtoMember(0x139, DataFormat=DataFormat.Default, Name="quest_refresh_types")]
        public List<db_quest_refresh_type> quest_refresh_types {
            get {
                return this._quest_refresh_types;
            }
        }

        [ProtoMember(0x13a, DataFormat=DataFormat.Default, Name="quest_reqire_types")]
        public List<db_quest_reqire_type> quest_reqire_types {
            get {
                return this._quest_reqire_types;
            }
        }

        [ProtoMember(0x13b, DataFormat=DataFormat.Default, Name="quest_rewards")]
        public List<db_quest_reward> quest_rewards {
            get {
                return this._quest_rewards;
            }
        }

        /// <summary>
        /// Tag 0x13c is 316. Each row's length prefix covers only that row's body, so a malformed
        /// row cannot shift where the next row under 316 begins.
        /// </summary>
        [ProtoMember(0x13c, DataFormat=DataFormat.Default, Name="quest_types")]
        public List<db_quest_type> quest_types {
            get {
                return this._quest_types;
            }
        }

        [ProtoMember(0x13d, DataFormat=DataFormat.Default, Name="quiz_answers")]
        public List<db_quiz_answer> quiz_answers {
            get {
                return this._quiz_answers;
            }
        }

        [ProtoMember(0x13e, DataFormat=DataFormat.Default, Name="quiz_bonuss")]
        public List<db_quiz_bonus> quiz_bonuss {
            get {
                return this._quiz_bonuss;
            }
        }

        [ProtoMember(0x13f, DataFormat=DataFormat.Default, Name="quiz_difficultys")]
        public List<db_quiz_difficulty> quiz_difficultys {
            get {
                return this._quiz_difficultys;
            }
        }

        /// <summary>
        /// Tag 320 is written in decimal and equals 0x140, exactly 20 × 16, so its key 2562 encodes
        /// as 0x82 0x14.
        /// </summary>
        [ProtoMember(320, DataFormat=DataFormat.Default, Name="quiz_questions")]
        public List<db_quiz_question> quiz_questions {
            get {
                return this._quiz_questions;
            }
        }

        [ProtoMember(0x141, DataFormat=DataFormat.Default, Name="quiz_rightanswers")]
        public List<db_quiz_rightanswer> quiz_rightanswers {
            get {
                return this._quiz_rightanswers;
            }
        }

        [ProtoMember(0x142, DataFormat=DataFormat.Default, Name="quotes")]
        public List<db_quote> quotes {
            get {
                return this._quotes;
            }
        }

        [ProtoMember(0x143, DataFormat=DataFormat.Default, Name="rank_templates")]
        public List<db_rank_template> rank_templates {
            get {
                return this._rank_templates;
            }
        }

        /// <summary>
        /// Tag 0x144 is 324. Of the three lists on tags 324 through 326, each is filled
        /// independently; rows under one tag never move to a neighbouring list.
        /// </summary>
        [ProtoMember(0x144, DataFormat=DataFormat.Default, Name="recharge_activity_golds")]
        public List<db_recharge_activity_gold> recharge_activity_golds {
            get {
                return this._recharge_activity_golds;
            }
        }

        [ProtoMember(0x145, DataFormat=DataFormat.Default, Name="recharge_activity_items")]
        public List<db_recharge_activity_item> recharge_activity_items {
            get {
                return this._recharge_activity_items;
            }
        }

        [ProtoMember(0x146, DataFormat=DataFormat.Default, Name="recharge_activity_singles")]
        public List<db_recharge_activity_single> recharge_activity_singles {
            get {
                return this._recharge_activity_singles;
            }
        }

        [ProtoMember(0x147, DataFormat=DataFormat.Default, Name="register_awards")]
        public List<db_register_award> register_awards {
            get {
                return this._register_awards;
            }
        }

        /// <summary>
        /// Tag 0x148 is 328. Its list starts empty even when tag 327's list is filled, because each
        /// property owns a separate list instance.
        /// </summary>
        [ProtoMember(0x148, DataFormat=DataFormat.Default, Name="register_award_templates")]
        public List<db_register_award_template> register_award_templates {
            get {
                return this._register_award_templates;
            }
        }

        [ProtoMember(0x149, DataFormat=DataFormat.Default, Name="reputations")]
        public List<db_reputation> reputations {
            get {
                return this._reputations;
            }
        }

        /// <summary>
        /// Tag 330 is written in decimal and equals 0x14a. Its key, 2642, encodes as 0xD2 0x14.
        /// </summary>
        [ProtoMember(330, DataFormat=DataFormat.Default, Name="resource_templates")]
        public List<db_resource_template> resource_templates {
            get {
                return this._resource_templates;
            }
        }

        [ProtoMember(0x14b, DataFormat=DataFormat.Default, Name="resource_types")]
        public List<db_resource_type> resource_types {
            get {
                return this._resource_types;
            }
        }

        [ProtoMember(0x14c, DataFormat=DataFormat.Default, Name="rune_namess")]
        public List<db_rune_names> rune_namess {
            get {
                return this._rune_namess;
            }
        }

        /// <summary>
        /// Tag 0x14d is 333. Keeping the tag fixed while changing the row type's internal contract
        /// is what decides whether older readers can still decode these rows; this attribute alone
        /// does not.
        /// </summary>
        [ProtoMember(0x14d, DataFormat=DataFormat.Default, Name="rune_scores")]
        public List<db_rune_score> rune_scores {
            get {
                return this._rune_scores;
            }
        }

        [ProtoMember(0x14e, DataFormat=DataFormat.Default, Name="rune_sets")]
        public List<db_rune_set> rune_sets {
            get {
                return this._rune_sets;
            }
        }

        [ProtoMember(0x14f, DataFormat=DataFormat.Default, Name="rune_templates")]
        public List<db_rune_template> rune_templates {
            get {
                return this._rune_templates;
            }
        }

        /// <summary>
        /// Tag 0x150 is 336, exactly 21 × 16, so its key 2690 encodes as 0x82 0x15; it is the first
        /// of the four scenario tags, 336 through 339.
        /// </summary>
        [ProtoMember(0x150, DataFormat=DataFormat.Default, Name="scenarios")]
        public List<db_scenario> scenarios {
            get {
                // Nothing on this getter validates rows, so cross-references between tables, such
                // as a row here naming a row in another list, are not checked by this class.
                return this._scenarios;
            }
        }

        [ProtoMember(0x151, DataFormat=DataFormat.Default, Name="scenario_sections")]
        public List<db_scenario_section> scenario_sections {
            get {
                return this._scenario_sections;
            }
        }

        [ProtoMember(0x152, DataFormat=DataFormat.Default, Name="scenario_triggers")]
        public List<db_scenario_trigger> scenario_triggers {
            get {
                return this._scenario_triggers;
            }
        }

        [ProtoMember(0x153, DataFormat=DataFormat.Default, Name="scenario_types")]
        public List<db_scenario_type> scenario_types {
            get {
                return this._scenario_types;
            }
        }

        /// <summary>
        /// Tag 340 is written in decimal and equals 0x154. Its key, 2722, encodes as 0xA2 0x15.
        /// </summary>
        [ProtoMember(340, DataFormat=DataFormat.Default, Name="sealdevil_campaigns")]
        public List<db_sealdevil_campaign> sealdevil_campaigns {
            get {
                return this._sealdevil_campaigns;
            }
        }

        [ProtoMember(0x155, DataFormat=DataFormat.Default, Name="sealmonster_buffs")]
        public List<db_sealmonster_buff> sealmonster_buffs {
            get {
                return this._sealmonster_buffs;
            }
        }

        [ProtoMember(0x156, DataFormat=DataFormat.Default, Name="sealmonster_cds")]
        public List<db_sealmonster_cd> sealmonster_cds {
            get {
                return this._sealmonster_cds;
            }
        }

        [ProtoMember(0x157, DataFormat=DataFormat.Default, Name="sealmonster_exps")]
        public List<db_sealmonster_exp> sealmonster_exps {
            get {
                return this._sealmonster_exps;
            }
        }

        /// <summary>
        /// Tag 0x158 is 344. When this message is serialized, the rows under 344 appear once per
        /// serialization; serializing the same instance twice produces two identical copies of
        /// them.
        /// </summary>
        [ProtoMember(0x158, DataFormat=DataFormat.Default, Name="sealmonster_refresh_golds")]
        public List<db_sealmonster_refresh_gold> sealmonster_refresh_golds {
            get {
                return this._sealmonster_refresh_golds;
            }
        }

        [ProtoMember(0x159, DataFormat=DataFormat.Default, Name="server_open_trial_awards")]
        public List<db_server_open_trial_award> server_open_trial_awards {
            get {
                return this._server_open_trial_awards;
            }
        }

        /// <summary>
        /// Tag 0x15a is 346, with key 2770 (0xD2 0x15). This list and the one on tag 347 are
        /// separate tables; nothing here links a row in one to rows in the other.
        /// </summary>
        [ProtoMember(0x15a, DataFormat=DataFormat.Default, Name="shops")]
        public List<db_shop> shops {
            get {
                return this._shops;
            }
        }

        [ProtoMember(0x15b, DataFormat=DataFormat.Default, Name="shop_items")]
        public List<db_shop_item> shop_items {
            get {
                return this._shop_items;
            }
        }

        [ProtoMember(0x15c, DataFormat=DataFormat.Default, Name="sign_models")]
        public List<db_sign_model> sign_models {
            get {
                return this._sign_models;
            }
        }

        /// <summary>
        /// Tag 0x15d is 349, with key 2794 (0xEA 0x15). Three related lists follow on tags 350
        /// through 352, each with its own tag and its own list.
        /// </summary>
        [ProtoMember(0x15d, DataFormat=DataFormat.Default, Name="skills")]
        public List<db_skill> skills {
            get {
                return this._skills;
            }
        }

        /// <summary>
        /// Tag 350 is written in decimal and equals 0x15e. Its key, 2802, encodes as 0xF2 0x15.
        /// </summary>
        [ProtoMember(350, DataFormat=DataFormat.Default, Name="skill_animations")]
        public List<db_skill_animation> skill_animations {
            get {
                return this._skill_animations;
            }
        }

        [ProtoMember(0x15f, DataFormat=DataFormat.Default, Name="skill_animation_overrides")]
        public List<db_skill_animation_override> skill_animation_overrides {
            get {
                return this._skill_animation_overrides;
            }
        }

        [ProtoMember(0x160, DataFormat=DataFormat.Default, Name="skill_sounds")]
        public List<db_skill_sound> skill_sounds {
            get {
                return this._skill_sounds;
            }
        }

        [ProtoMember(0x161, DataFormat=DataFormat.Default, Name="skytower_basic_drops")]
        public List<db_skytower_basic_drop> skytower_basic_drops {
            get {
                return this._skytower_basic_drops;
            }
        }

        /// <summary>
        /// Tag 0x162 is 354. A reader whose element type lacks some member the writer had set keeps
        /// that member's data only if the element type is itself extensible; this class stores
        /// unknown data for its own tags only.
        /// </summary>
        [ProtoMember(0x162, DataFormat=DataFormat.Default, Name="skytower_lottery_remove_costs")]
        public List<db_skytower_lottery_remove_cost> skytower_lottery_remove_costs {
            get {
                return this._skytower_lottery_remove_costs;
            }
        }

        [ProtoMember(0x163, DataFormat=DataFormat.Default, Name="skytower_reward_chest_items")]
        public List<db_skytower_reward_chest_item> skytower_reward_chest_items {
            get {
                return this._skytower_reward_chest_items;
            }
        }

        [ProtoMember(0x164, DataFormat=DataFormat.Default, Name="skytower_settings")]
        public List<db_skytower_setting> skytower_settings {
            get {
                return this._skytower_settings;
            }
        }

        [ProtoMember(0x165, DataFormat=DataFormat.Default, Name="skytower_spirit_beasts")]
        public List<db_skytower_spirit_beast> skytower_spirit_beasts {
            get {
                return this._skytower_spirit_beasts;
            }
        }

        /// <summary>
        /// Tag 0x166 is 358. Six consecutive skytower tags, 353 through 358, end here, and each
        /// still maps to exactly one list.
        /// </summary>
        [ProtoMember(0x166, DataFormat=DataFormat.Default, Name="skytower_templates")]
        public List<db_skytower_template> skytower_templates {
            get {
                return this._skytower_templates;
            }
        }

        [ProtoMember(0x167, DataFormat=DataFormat.Default, Name="sp_general_event_settings")]
        public List<db_sp_general_event_setting> sp_general_event_settings {
            get {
                return this._sp_general_event_settings;
            }
        }

        /// <summary>
        /// Tag 360 is written in decimal and equals 0x168. Its key, 2882, encodes as 0xC2 0x16.
        /// </summary>
        [ProtoMember(360, DataFormat=DataFormat.Default, Name="sp_general_event_type_chances")]
        public List<db_sp_general_event_type_chance> sp_general_event_type_chances {
            get {
                return this._sp_general_event_type_chances;
            }
        }

        [ProtoMember(0x169, DataFormat=DataFormat.Default, Name="specialitys")]
        public List<db_speciality> specialitys {
            get {
                return this._specialitys;
            }
        }

        /// <summary>
        /// Tag 0x16a is 362, first of the thirteen spirit tags, which run through 374. Its key,
        /// 2898, encodes as 0xD2 0x16.
        /// </summary>
        [ProtoMember(0x16a, DataFormat=DataFormat.Default, Name="spirits")]
        public List<db_spirit> spirits {
            get {
                return this._spirits;
            }
        }

        [ProtoMember(0x16b, DataFormat=DataFormat.Default, Name="spirit_beasts")]
        public List<db_spirit_beast> spirit_beasts {
            get {
                return this._spirit_beasts;
            }
        }

        [ProtoMember(0x16c, DataFormat=DataFormat.Default, Name="spirit_beast_awards")]
        public List<db_spirit_beast_award> spirit_beast_awards {
            get {
                return this._spirit_beast_awards;
            }
        }

        [ProtoMember(0x16d, DataFormat=DataFormat.Default, Name="spirit_fruit_skills")]
        public List<db_spirit_fruit_skill> spirit_fruit_skills {
            get {
                return this._spirit_fruit_skills;
            }
        }

        /// <summary>
        /// Tag 0x16e is 366. An empty incoming table under 366 cannot clear rows already in this
        /// list; a merge only ever adds.
        /// </summary>
        [ProtoMember(0x16e, DataFormat=DataFormat.Default, Name="spirit_fruit_specs")]
        public List<db_spirit_fruit_spec> spirit_fruit_specs {
            get {
                return this._spirit_fruit_specs;
            }
        }

        [ProtoMember(0x16f, DataFormat=DataFormat.Default, Name="spirit_fruit_transforms")]
        public List<db_spirit_fruit_transform> spirit_fruit_transforms {
            get {
                return this._spirit_fruit_transforms;
            }
        }

        [ProtoMember(0x170, DataFormat=DataFormat.Default, Name="spirit_fruit_types")]
        public List<db_spirit_fruit_type> spirit_fruit_types {
            get {
                return this._spirit_fruit_types;
            }
        }

        [ProtoMember(0x171, DataFormat=DataFormat.Default, Name="spirit_skills")]
        public List<db_spirit_skill> spirit_skills {
            get {
                return this._spirit_skills;
            }
        }

        /// <summary>
        /// Tag 0x172 is 370. The high key byte here is 370 divided by 16, which is 23 (0x17), and
        /// the low byte is 0x80 plus 2 × 8 + 2, which is 0x92.
        /// </summary>
        [ProtoMember(0x172, DataFormat=DataFormat.Default, Name="spirit_skill_types")]
        public List<db_spirit_skill_type> spirit_skill_types {
            get {
                return this._spirit_skill_types;
            }
        }

        [ProtoMember(0x173, DataFormat=DataFormat.Default, Name="spirit_specs")]
        public List<db_spirit_spec> spirit_specs {
            get {
                return this._spirit_specs;
            }
        }

        [ProtoMember(0x174, DataFormat=DataFormat.Default, Name="spirit_spec_exps")]
        public List<db_spirit_spec_exp> spirit_spec_exps {
            get {
                return this._spirit_spec_exps;
            }
        }

        [ProtoMember(0x175, DataFormat=DataFormat.Default, Name="spirit_spec_types")]
        public List<db_spirit_spec_type> spirit_spec_types {
            get {
                return this._spirit_spec_types;
            }
        }

        /// <summary>
        /// Tag 0x176 is 374, the last spirit tag. Its key, 2994, encodes as 0xF2 0x17.
        /// </summary>
        [ProtoMember(0x176, DataFormat=DataFormat.Default, Name="spirit_trainings")]
        public List<db_spirit_training> spirit_trainings {
            get {
                return this._spirit_trainings;
            }
        }

        [ProtoMember(0x177, DataFormat=DataFormat.Default, Name="star_techs")]
        public List<db_star_tech> star_techs {
            get {
                return this._star_techs;
            }
        }

        [ProtoMember(0x178, DataFormat=DataFormat.Default, Name="styles")]
        public List<db_style> styles {
            get {
                return this._styles;
            }
        }

        /// <summary>
        /// Tag 0x179 is 377, with key 3018 (0xCA 0x17). Rows in this list are carried the same way
        /// as those of any other table; the message gives no tag special meaning.
        /// </summary>
        [ProtoMember(0x179, DataFormat=DataFormat.Default, Name="table_versions")]
        public List<db_table_version> table_versions {
            // Returns the stored list like every other getter, so a caller reading one row here
            // and another reading a different table are working on the same message state.
            get {
                return this._table_versions;
            }
        }

        [ProtoMember(0x17a, DataFormat=DataFormat.Default, Name="talent_params")]
        public List<db_talent_param> talent_params {
            get {
                return this._talent_params;
            }
        }

        [ProtoMember(0x17b, DataFormat=DataFormat.Default, Name="talent_templates")]
        public List<db_talent_template> talent_templates {
            get {
                return this._talent_templates;
            }
        }

        /// <summary>
        /// Tag 380 is written in decimal and equals 0x17c. Its key, 3042, encodes as 0xE2 0x17.
        /// </summary>
        [ProtoMember(380, DataFormat=DataFormat.Default, Name="teamfight_buffers")]
        public List<db_teamfight_buffer> teamfight_buffers {
            get {
                return this._teamfight_buffers;
            }
        }

        [ProtoMember(0x17d, DataFormat=DataFormat.Default, Name="teamfight_city_neighbors")]
        public List<db_teamfight_city_neighbor> teamfight_city_neighbors {
            get {
                return this._teamfight_city_neighbors;
            }
        }

        [ProtoMember(0x17e, DataFormat=DataFormat.Default, Name="teamfight_city_templates")]
        public List<db_teamfight_city_template> teamfight_city_templates {
            get {
                return this._teamfight_city_templates;
            }
        }

        /// <summary>
        /// Tag 0x17f is 383, the largest tag whose key high byte is 0x17; its key, 3066, encodes as
        /// 0xFA 0x17.
        /// </summary>
        [ProtoMember(0x17f, DataFormat=DataFormat.Default, Name="teamfight_maps")]
        public List<db_teamfight_map> teamfight_maps {
            get {
                return this._teamfight_maps;
            }
        }

        [ProtoMember(0x180, DataFormat=DataFormat.Default, Name="teamfight_mines")]
        public List<db_teamfight_mine> teamfight_mines {
            get {
                return this._teamfight_mines;
            }
        }

        [ProtoMember(0x181, DataFormat=DataFormat.Default, Name="teamfight_turrets")]
        public List<db_teamfight_turret> teamfight_turrets {
            get {
                return this._teamfight_turrets;
            }
        }

        /// <summary>
        /// Tag 0x182 is 386, with key 3090 (0x92 0x18). Four tech tags, 386 through 389, follow in
        /// one run.
        /// </summary>
        [ProtoMember(0x182, DataFormat=DataFormat.Default, Name="techs")]
        public List<db_tech> techs {
            get {
                return this._techs;
            }
        }

        [ProtoMember(0x183, DataFormat=DataFormat.Default, Name="tech_classs")]
        public List<db_tech_class> tech_classs {
            get {
                return this._tech_classs;
            }
        }

        [ProtoMember(0x184, DataFormat=DataFormat.Default, Name="tech_consumes")]
        public List<db_tech_consume> tech_consumes {
            get {
                return this._tech_consumes;
            }
        }

        [ProtoMember(0x185, DataFormat=DataFormat.Default, Name="tech_effect_types")]
        public List<db_tech_effect_type> tech_effect_types {
            get {
                return this._tech_effect_types;
            }
        }

        /// <summary>
        /// Tag 0x186 is 390, with key 3122 (0xB2 0x18). As with every list here, the row count can
        /// be zero, one or many, and zero writes nothing.
        /// </summary>
        [ProtoMember(0x186, DataFormat=DataFormat.Default, Name="texts")]
        public List<db_text> texts {
            get {
                return this._texts;
            }
        }

        [ProtoMember(0x187, DataFormat=DataFormat.Default, Name="tooltips")]
        public List<db_tooltip> tooltips {
            get {
                return this._tooltips;
            }
        }

        /// <summary>
        /// Tag 0x188 is 392, first of six training tags that run through 397.
        /// </summary>
        [ProtoMember(0x188, DataFormat=DataFormat.Default, Name="training_classs")]
        public List<db_training_class> training_classs {
            get {
                return this._training_classs;
            }
        }

        [ProtoMember(0x189, DataFormat=DataFormat.Default, Name="training_events")]
        public List<db_training_event> training_events {
            get {
                return this._training_events;
            }
        }

        [ProtoMember(0x18a, DataFormat=DataFormat.Default, Name="training_slot_buys")]
        public List<db_training_slot_buy> training_slot_buys {
            get {
                return this._training_slot_buys;
            }
        }

        [ProtoMember(0x18b, DataFormat=DataFormat.Default, Name="training_templates")]
        public List<db_training_template> training_templates {
            get {
                return this._training_templates;
            }
        }

        /// <summary>
        /// Tag 0x18c is 396. Each of its rows is written under the same two-byte key, 3170, encoded
        /// as 0xE2 0x18.
        /// </summary>
        [ProtoMember(0x18c, DataFormat=DataFormat.Default, Name="training_template_exps")]
        public List<db_training_template_exp> training_template_exps {
            get {
                return this._training_template_exps;
            }
        }

        [ProtoMember(0x18d, DataFormat=DataFormat.Default, Name="training_types")]
        public List<db_training_type> training_types {
            get {
                return this._training_types;
            }
        }

        [ProtoMember(0x18e, DataFormat=DataFormat.Default, Name="treasure_filters")]
        public List<db_treasure_filter> treasure_filters {
            get {
                return this._treasure_filters;
            }
        }

        /// <summary>
        /// Tag 0x18f is 399, with key 3194 (0xFA 0x18), the last tag before the high key byte
        /// reaches 0x19.
        /// </summary>
        [ProtoMember(0x18f, DataFormat=DataFormat.Default, Name="treasure_types")]
        public List<db_treasure_type> treasure_types {
            get {
                return this._treasure_types;
            }
        }

        /// <summary>
        /// Tag 400 is written in decimal and equals 0x190, the highest tag in the class, with key
        /// 3202 (0x82 0x19). Protobuf allows tags up to 536870911 except the reserved 19000 to
        /// 19999, and tags up to 2047 keep the two-byte key, so new tables from 401 upward encode
        /// just as compactly.
        /// </summary>
        [ProtoMember(400, DataFormat=DataFormat.Default, Name="trial_battle_bonuss")]
        public List<db_trial_battle_bonus> trial_battle_bonuss {
            // Returns the last of the 200 lists; like all the others it is the live instance,
            // shared by every caller and by the serializer.
            get {
                // Nothing after this property adds state besides the extension object, so the 200
                // lists plus that object are everything an instance carries.
                return this._trial_battle_bonuss;
            }
        }

        /// <summary>
        /// Explicit implementation, reachable only through an IExtensible reference, which is how
        /// protobuf-net calls it. With createIfMissing false it returns the existing extension, or
        /// null if no unknown entry has been stored; with true the helper creates one on first use.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
            // The field is passed by ref so the helper can store a newly created extension back
            // into extensionObject. Later calls, and the writer re-emitting unknown entries, then
            // see that same object instead of a fresh empty one each time.
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
