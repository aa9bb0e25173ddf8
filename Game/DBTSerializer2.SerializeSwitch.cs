/*
 * Routes a protobuf-net serialize request to a type-specific writer. The protobuf-net TypeModel
 * base class calls the overridden Serialize with three things: an integer key that stands for the
 * value's type, the object itself, and the ProtoWriter to write into. The switch turns that key
 * back into a concrete type by casting, and the cast picks which Write overload runs. Keys 0 to
 * 200 each have exactly one case, and a key outside that range writes nothing. The method keeps no
 * state of its own, so a correct result depends on the key and the value's runtime type agreeing.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using game.net.data.StoC;

public sealed partial class DBTSerializer2 : TypeModel
{
    /// <summary>
    /// Receives the key that protobuf-net obtained from this model for value's type, so the key and
    /// the value are expected to describe the same type. For example, a db_item instance arrives
    /// with key 42. Case 42 casts it back to db_item and hands it, with the same writer, to the
    /// matching Write overload, which is what emits the fields. The method returns void and gives
    /// no success flag, so a caller cannot tell from here whether anything was written.
    /// </summary>
    protected override void Serialize(int key, object value, ProtoWriter writer)
    {
        // The labels form one unbroken run from 0 to 200, 201 cases in all, with no gaps and no
        // shared labels, so each key in range maps to exactly one type. Adding a type means adding
        // a case whose number agrees with the key this model hands out for that type. A mismatched
        // number still compiles but casts the incoming object to the wrong type and throws at run
        // time.
        switch (key)
        {
        // Key 0 is db_templates2, which sits outside the alphabetical order the other labels keep.
        // A type's position in that order therefore gives its key only after allowing for this
        // first slot.
        case 0:
            // The cast fixes the static type, and C# overload resolution uses that static type at
            // compile time to choose the Write overload. Without the cast, the call would bind to
            // an object-typed overload if one existed, or fail to compile. If value's runtime type
            // is not db_templates2, the cast throws InvalidCastException before writer is used.
            Write((game.net.data.StoC.db_templates2)value, writer);
            // Returning at once ends the method, since no statement follows the switch. Every case
            // repeats this, so a key never reaches another case's write.
            return;
        // From key 1 to key 200 the labels follow ordinal alphabetical order of the type names,
        // with the underscore sorting before lowercase letters. For instance,
        // db_new_system_tip_icon at 83 comes before db_newbie_days_award at 84 because '_' (0x5F)
        // sorts below 'b' (0x62).
        case 1:
            Write((game.net.data.StoC.db_general_star_exp_ratio)value, writer);
            return;
        case 2:
            Write((game.net.data.StoC.db_general_star_level_chance)value, writer);
            return;
        case 3:
            Write((game.net.data.StoC.db_general_star_param)value, writer);
            return;
        case 4:
            Write((game.net.data.StoC.db_general_star_user_army)value, writer);
            return;
        case 5:
            Write((game.net.data.StoC.db_general_template)value, writer);
            return;
        case 6:
            Write((game.net.data.StoC.db_general_test)value, writer);
            return;
        case 7:
            Write((game.net.data.StoC.db_general_type_attack)value, writer);
            return;
        case 8:
            Write((game.net.data.StoC.db_general_upgrade)value, writer);
            return;
        case 9:
            Write((game.net.data.StoC.db_general_upgrade_exp_consume)value, writer);
            return;
        case 10:
            Write((game.net.data.StoC.db_gift_template)value, writer);
            return;
        case 11:
            Write((game.net.data.StoC.db_gift_template_bonus)value, writer);
            return;
        case 12:
            Write((game.net.data.StoC.db_god_bonus)value, writer);
            return;
        case 13:
            Write((game.net.data.StoC.db_god_yield)value, writer);
            return;
        // db_gold_consume_lottery at 14 follows db_god_yield at 13 because, comparing "god_" with
        // "gold", the third letter 'd' sorts before 'l'. Inserting a type inside this run while
        // keeping the alphabetical order would move every following label up by one.
        case 14:
            Write((game.net.data.StoC.db_gold_consume_lottery)value, writer);
            return;
        case 15:
            Write((game.net.data.StoC.db_grave)value, writer);
            return;
        case 16:
            Write((game.net.data.StoC.db_grave_buy_price)value, writer);
            return;
        case 17:
            Write((game.net.data.StoC.db_grave_chest_chance)value, writer);
            return;
        case 18:
            Write((game.net.data.StoC.db_grave_chest_cost)value, writer);
            return;
        case 19:
            Write((game.net.data.StoC.db_grave_superchest_cost)value, writer);
            return;
        case 20:
            Write((game.net.data.StoC.db_groupon_template)value, writer);
            return;
        case 21:
            Write((game.net.data.StoC.db_guild_babge)value, writer);
            return;
        case 22:
            Write((game.net.data.StoC.db_guild_campaign)value, writer);
            return;
        case 23:
            Write((game.net.data.StoC.db_guild_campaign_boss)value, writer);
            return;
        case 24:
            Write((game.net.data.StoC.db_guild_class)value, writer);
            return;
        case 25:
            Write((game.net.data.StoC.db_guild_exp)value, writer);
            return;
        case 26:
            Write((game.net.data.StoC.db_guild_lottery)value, writer);
            return;
        case 27:
            Write((game.net.data.StoC.db_guild_message_type)value, writer);
            return;
        case 28:
            Write((game.net.data.StoC.db_guild_raid_bonus)value, writer);
            return;
        case 29:
            Write((game.net.data.StoC.db_guild_raid_win_bonus)value, writer);
            return;
        case 30:
            Write((game.net.data.StoC.db_guild_reputation)value, writer);
            return;
        case 31:
            Write((game.net.data.StoC.db_guild_salary_mod)value, writer);
            return;
        case 32:
            Write((game.net.data.StoC.db_guild_shop)value, writer);
            return;
        case 33:
            Write((game.net.data.StoC.db_guild_shop_bonus)value, writer);
            return;
        case 34:
            Write((game.net.data.StoC.db_guild_tech_template)value, writer);
            return;
        case 35:
            Write((game.net.data.StoC.db_guild_tech_upgrade_requirement)value, writer);
            return;
        case 36:
            Write((game.net.data.StoC.db_guild_war_bonus)value, writer);
            return;
        case 37:
            Write((game.net.data.StoC.db_heaven)value, writer);
            return;
        case 38:
            Write((game.net.data.StoC.db_heaven_campaign)value, writer);
            return;
        case 39:
            Write((game.net.data.StoC.db_heaven_drop)value, writer);
            return;
        case 40:
            Write((game.net.data.StoC.db_hero_shop)value, writer);
            return;
        case 41:
            Write((game.net.data.StoC.db_high_stone_buy_template)value, writer);
            return;
        case 42:
            Write((game.net.data.StoC.db_item)value, writer);
            return;
        case 43:
            Write((game.net.data.StoC.db_item_quality)value, writer);
            return;
        case 44:
            Write((game.net.data.StoC.db_level_award)value, writer);
            return;
        case 45:
            Write((game.net.data.StoC.db_localization_string)value, writer);
            return;
        // db_managather_specialcards at 46 and db_material_type at 47 first differ at the third
        // letter, 'n' against 't'. Names are compared character by character, not word by word, so
        // the length of the first word does not affect the order.
        case 46:
            Write((game.net.data.StoC.db_managather_specialcards)value, writer);
            return;
        case 47:
            Write((game.net.data.StoC.db_material_type)value, writer);
            return;
        case 48:
            Write((game.net.data.StoC.db_maze_bg_asset)value, writer);
            return;
        case 49:
            Write((game.net.data.StoC.db_maze_block_asset)value, writer);
            return;
        case 50:
            Write((game.net.data.StoC.db_maze_layout_template)value, writer);
            return;
        case 51:
            Write((game.net.data.StoC.db_maze_object_setting)value, writer);
            return;
        case 52:
            Write((game.net.data.StoC.db_maze_resource)value, writer);
            return;
        case 53:
            Write((game.net.data.StoC.db_maze_resource_item)value, writer);
            return;
        case 54:
            Write((game.net.data.StoC.db_maze_template_block_setting)value, writer);
            return;
        case 55:
            Write((game.net.data.StoC.db_maze_worship_exchange)value, writer);
            return;
        case 56:
            Write((game.net.data.StoC.db_maze_worship_info)value, writer);
            return;
        case 57:
            Write((game.net.data.StoC.db_meditation_exp)value, writer);
            return;
        case 58:
            Write((game.net.data.StoC.db_monster_walk_route)value, writer);
            return;
        case 59:
            Write((game.net.data.StoC.db_mystery_shop_item_template)value, writer);
            return;
        case 60:
            Write((game.net.data.StoC.db_mystery_shop_special_day)value, writer);
            return;
        case 61:
            Write((game.net.data.StoC.db_mystery_shop_special_item_template)value, writer);
            return;
        // Keys 62 through 67 hold six adjacent name tables. The female tables come before the male
        // ones because 'f' sorts below 'm', and within each pair the suffix 1 sorts before 2,
        // giving female1, female2, male1, male2 at 63 to 66.
        case 62:
            Write((game.net.data.StoC.db_name_exclude)value, writer);
            return;
        case 63:
            Write((game.net.data.StoC.db_name_first_female1)value, writer);
            return;
        case 64:
            Write((game.net.data.StoC.db_name_first_female2)value, writer);
            return;
        case 65:
            Write((game.net.data.StoC.db_name_first_male1)value, writer);
            return;
        case 66:
            Write((game.net.data.StoC.db_name_first_male2)value, writer);
            return;
        case 67:
            Write((game.net.data.StoC.db_name_last)value, writer);
            return;
        case 68:
            Write((game.net.data.StoC.db_nation_card_set)value, writer);
            return;
        case 69:
            Write((game.net.data.StoC.db_nation_card_template)value, writer);
            return;
        case 70:
            Write((game.net.data.StoC.db_nation_city_bonus)value, writer);
            return;
        case 71:
            Write((game.net.data.StoC.db_nation_city_neighbor)value, writer);
            return;
        case 72:
            Write((game.net.data.StoC.db_nation_city_template)value, writer);
            return;
        case 73:
            Write((game.net.data.StoC.db_nation_event)value, writer);
            return;
        case 74:
            Write((game.net.data.StoC.db_nation_event_bonus)value, writer);
            return;
        case 75:
            Write((game.net.data.StoC.db_nation_event_special)value, writer);
            return;
        case 76:
            Write((game.net.data.StoC.db_nation_event_template)value, writer);
            return;
        case 77:
            Write((game.net.data.StoC.db_nation_fame_remove_cost)value, writer);
            return;
        case 78:
            Write((game.net.data.StoC.db_nation_kill_bonus)value, writer);
            return;
        case 79:
            Write((game.net.data.StoC.db_nation_map)value, writer);
            return;
        case 80:
            Write((game.net.data.StoC.db_nation_rank_chest)value, writer);
            return;
        case 81:
            Write((game.net.data.StoC.db_nation_rank_chest_item)value, writer);
            return;
        case 82:
            Write((game.net.data.StoC.db_new_system_tip)value, writer);
            return;
        case 83:
            Write((game.net.data.StoC.db_new_system_tip_icon)value, writer);
            return;
        case 84:
            Write((game.net.data.StoC.db_newbie_days_award)value, writer);
            return;
        case 85:
            Write((game.net.data.StoC.db_newbie_formation)value, writer);
            return;
        case 86:
            Write((game.net.data.StoC.db_newbie_help)value, writer);
            return;
        case 87:
            Write((game.net.data.StoC.db_newbie_levelup_award)value, writer);
            return;
        case 88:
            Write((game.net.data.StoC.db_newbie_quest)value, writer);
            return;
        case 89:
            Write((game.net.data.StoC.db_newbie_quest_type)value, writer);
            return;
        case 90:
            Write((game.net.data.StoC.db_newbie_troop_award)value, writer);
            return;
        // db_newhint at 91 follows the seven db_newbie names at 84 to 90 because "newb" sorts
        // before "newh". It is followed by db_newyear_return_gift at 92 because 'h' sorts before
        // 'y'.
        case 91:
            Write((game.net.data.StoC.db_newhint)value, writer);
            return;
        case 92:
            Write((game.net.data.StoC.db_newyear_return_gift)value, writer);
            return;
        case 93:
            Write((game.net.data.StoC.db_online_awards_template)value, writer);
            return;
        case 94:
            Write((game.net.data.StoC.db_orange_soul_exchange)value, writer);
            return;
        case 95:
            Write((game.net.data.StoC.db_passive_effect_type)value, writer);
            return;
        case 96:
            Write((game.net.data.StoC.db_patrol_event)value, writer);
            return;
        case 97:
            Write((game.net.data.StoC.db_pointrace_bonus)value, writer);
            return;
        case 98:
            Write((game.net.data.StoC.db_practice_exchange)value, writer);
            return;
        case 99:
            Write((game.net.data.StoC.db_practice_exchange_gold)value, writer);
            return;
        case 100:
            Write((game.net.data.StoC.db_practice_exchange_rate)value, writer);
            return;
        // The three premium names at 101 to 103 are ordered by the letter after "premium_": 'g',
        // then 'p', then 'q'. db_preset_duel_general follows at 104 because "prem" sorts below
        // "pres".
        case 101:
            Write((game.net.data.StoC.db_premium_general_quest)value, writer);
            return;
        case 102:
            Write((game.net.data.StoC.db_premium_purple_gen)value, writer);
            return;
        case 103:
            Write((game.net.data.StoC.db_premium_quest)value, writer);
            return;
        case 104:
            Write((game.net.data.StoC.db_preset_duel_general)value, writer);
            return;
        case 105:
            Write((game.net.data.StoC.db_purple_gen_free)value, writer);
            return;
        case 106:
            Write((game.net.data.StoC.db_puzzle_param)value, writer);
            return;
        case 107:
            Write((game.net.data.StoC.db_puzzle_template)value, writer);
            return;
        case 108:
            Write((game.net.data.StoC.db_puzzle_treasure)value, writer);
            return;
        case 109:
            Write((game.net.data.StoC.db_pvp_color)value, writer);
            return;
        case 110:
            Write((game.net.data.StoC.db_pvp_point)value, writer);
            return;
        // db_quest at 111 comes before its five longer relatives at 112 to 116 because a name that
        // is a prefix of another sorts first. The same rule puts db_shop at 146 before
        // db_shop_item at 147, and db_skill at 149 before the three skill names at 150 to 152.
        case 111:
            Write((game.net.data.StoC.db_quest)value, writer);
            return;
        case 112:
            Write((game.net.data.StoC.db_quest_condition_type)value, writer);
            return;
        case 113:
            Write((game.net.data.StoC.db_quest_refresh_type)value, writer);
            return;
        case 114:
            Write((game.net.data.StoC.db_quest_reqire_type)value, writer);
            return;
        case 115:
            Write((game.net.data.StoC.db_quest_reward)value, writer);
            return;
        case 116:
            Write((game.net.data.StoC.db_quest_type)value, writer);
            return;
        case 117:
            Write((game.net.data.StoC.db_quiz_answer)value, writer);
            return;
        case 118:
            Write((game.net.data.StoC.db_quiz_bonus)value, writer);
            return;
        case 119:
            Write((game.net.data.StoC.db_quiz_difficulty)value, writer);
            return;
        case 120:
            Write((game.net.data.StoC.db_quiz_question)value, writer);
            return;
        case 121:
            Write((game.net.data.StoC.db_quiz_rightanswer)value, writer);
            return;
        case 122:
            Write((game.net.data.StoC.db_quote)value, writer);
            return;
        case 123:
            Write((game.net.data.StoC.db_rank_template)value, writer);
            return;
        case 124:
            Write((game.net.data.StoC.db_recharge_activity_gold)value, writer);
            return;
        case 125:
            Write((game.net.data.StoC.db_recharge_activity_item)value, writer);
            return;
        case 126:
            Write((game.net.data.StoC.db_recharge_activity_single)value, writer);
            return;
        case 127:
            Write((game.net.data.StoC.db_register_award)value, writer);
            return;
        case 128:
            Write((game.net.data.StoC.db_register_award_template)value, writer);
            return;
        case 129:
            Write((game.net.data.StoC.db_reputation)value, writer);
            return;
        case 130:
            Write((game.net.data.StoC.db_resource_template)value, writer);
            return;
        case 131:
            Write((game.net.data.StoC.db_resource_type)value, writer);
            return;
        case 132:
            Write((game.net.data.StoC.db_rune_names)value, writer);
            return;
        case 133:
            Write((game.net.data.StoC.db_rune_score)value, writer);
            return;
        case 134:
            Write((game.net.data.StoC.db_rune_set)value, writer);
            return;
        case 135:
            Write((game.net.data.StoC.db_rune_template)value, writer);
            return;
        case 136:
            Write((game.net.data.StoC.db_scenario)value, writer);
            return;
        case 137:
            Write((game.net.data.StoC.db_scenario_section)value, writer);
            return;
        case 138:
            Write((game.net.data.StoC.db_scenario_trigger)value, writer);
            return;
        case 139:
            Write((game.net.data.StoC.db_scenario_type)value, writer);
            return;
        case 140:
            Write((game.net.data.StoC.db_sealdevil_campaign)value, writer);
            return;
        case 141:
            Write((game.net.data.StoC.db_sealmonster_buff)value, writer);
            return;
        case 142:
            Write((game.net.data.StoC.db_sealmonster_cd)value, writer);
            return;
        case 143:
            Write((game.net.data.StoC.db_sealmonster_exp)value, writer);
            return;
        case 144:
            Write((game.net.data.StoC.db_sealmonster_refresh_gold)value, writer);
            return;
        case 145:
            Write((game.net.data.StoC.db_server_open_trial_award)value, writer);
            return;
        case 146:
            Write((game.net.data.StoC.db_shop)value, writer);
            return;
        case 147:
            Write((game.net.data.StoC.db_shop_item)value, writer);
            return;
        case 148:
            Write((game.net.data.StoC.db_sign_model)value, writer);
            return;
        case 149:
            Write((game.net.data.StoC.db_skill)value, writer);
            return;
        case 150:
            Write((game.net.data.StoC.db_skill_animation)value, writer);
            return;
        case 151:
            Write((game.net.data.StoC.db_skill_animation_override)value, writer);
            return;
        case 152:
            Write((game.net.data.StoC.db_skill_sound)value, writer);
            return;
        case 153:
            Write((game.net.data.StoC.db_skytower_basic_drop)value, writer);
            return;
        case 154:
            Write((game.net.data.StoC.db_skytower_lottery_remove_cost)value, writer);
            return;
        case 155:
            Write((game.net.data.StoC.db_skytower_reward_chest_item)value, writer);
            return;
        case 156:
            Write((game.net.data.StoC.db_skytower_setting)value, writer);
            return;
        case 157:
            Write((game.net.data.StoC.db_skytower_spirit_beast)value, writer);
            return;
        case 158:
            Write((game.net.data.StoC.db_skytower_template)value, writer);
            return;
        // db_sp_general_event_setting at 159 follows the skytower names ending at 158 and precedes
        // db_speciality at 161. After "sp", the underscore in the first name sorts below the 'e'
        // in the other.
        case 159:
            Write((game.net.data.StoC.db_sp_general_event_setting)value, writer);
            return;
        case 160:
            Write((game.net.data.StoC.db_sp_general_event_type_chance)value, writer);
            return;
        case 161:
            Write((game.net.data.StoC.db_speciality)value, writer);
            return;
        case 162:
            Write((game.net.data.StoC.db_spirit)value, writer);
            return;
        case 163:
            Write((game.net.data.StoC.db_spirit_beast)value, writer);
            return;
        case 164:
            Write((game.net.data.StoC.db_spirit_beast_award)value, writer);
            return;
        case 165:
            Write((game.net.data.StoC.db_spirit_fruit_skill)value, writer);
            return;
        case 166:
            Write((game.net.data.StoC.db_spirit_fruit_spec)value, writer);
            return;
        case 167:
            Write((game.net.data.StoC.db_spirit_fruit_transform)value, writer);
            return;
        case 168:
            Write((game.net.data.StoC.db_spirit_fruit_type)value, writer);
            return;
        case 169:
            Write((game.net.data.StoC.db_spirit_skill)value, writer);
            return;
        case 170:
            Write((game.net.data.StoC.db_spirit_skill_type)value, writer);
            return;
        case 171:
            Write((game.net.data.StoC.db_spirit_spec)value, writer);
            return;
        case 172:
            Write((game.net.data.StoC.db_spirit_spec_exp)value, writer);
            return;
        case 173:
            Write((game.net.data.StoC.db_spirit_spec_type)value, writer);
            return;
        case 174:
            Write((game.net.data.StoC.db_spirit_training)value, writer);
            return;
        case 175:
            Write((game.net.data.StoC.db_star_tech)value, writer);
            return;
        case 176:
            Write((game.net.data.StoC.db_style)value, writer);
            return;
        case 177:
            Write((game.net.data.StoC.db_table_version)value, writer);
            return;
        case 178:
            Write((game.net.data.StoC.db_talent_param)value, writer);
            return;
        case 179:
            Write((game.net.data.StoC.db_talent_template)value, writer);
            return;
        case 180:
            Write((game.net.data.StoC.db_teamfight_buffer)value, writer);
            return;
        case 181:
            Write((game.net.data.StoC.db_teamfight_city_neighbor)value, writer);
            return;
        case 182:
            Write((game.net.data.StoC.db_teamfight_city_template)value, writer);
            return;
        case 183:
            Write((game.net.data.StoC.db_teamfight_map)value, writer);
            return;
        case 184:
            Write((game.net.data.StoC.db_teamfight_mine)value, writer);
            return;
        case 185:
            Write((game.net.data.StoC.db_teamfight_turret)value, writer);
            return;
        // db_tech at 186 lands after the six teamfight names at 180 to 185 because "tea" sorts
        // below "tec". db_text at 190 follows the tech names at 187 to 189 because 'c' sorts below
        // 'x'.
        case 186:
            Write((game.net.data.StoC.db_tech)value, writer);
            return;
        case 187:
            Write((game.net.data.StoC.db_tech_class)value, writer);
            return;
        case 188:
            Write((game.net.data.StoC.db_tech_consume)value, writer);
            return;
        case 189:
            Write((game.net.data.StoC.db_tech_effect_type)value, writer);
            return;
        case 190:
            Write((game.net.data.StoC.db_text)value, writer);
            return;
        case 191:
            Write((game.net.data.StoC.db_tooltip)value, writer);
            return;
        case 192:
            Write((game.net.data.StoC.db_training_class)value, writer);
            return;
        case 193:
            Write((game.net.data.StoC.db_training_event)value, writer);
            return;
        case 194:
            Write((game.net.data.StoC.db_training_slot_buy)value, writer);
            return;
        case 195:
            Write((game.net.data.StoC.db_training_template)value, writer);
            return;
        case 196:
            Write((game.net.data.StoC.db_training_template_exp)value, writer);
            return;
        case 197:
            Write((game.net.data.StoC.db_training_type)value, writer);
            return;
        // db_treasure_filter at 198 and db_treasure_type at 199 come after the training names
        // ending at 197 because "tra" sorts below "tre". The final label, db_trial_battle_bonus at
        // 200, follows because 'e' sorts below 'i'.
        case 198:
            Write((game.net.data.StoC.db_treasure_filter)value, writer);
            return;
        case 199:
            Write((game.net.data.StoC.db_treasure_type)value, writer);
            return;
        // Key 200 is the highest label, so a key of 201 or above goes to the default branch.
        case 200:
            Write((game.net.data.StoC.db_trial_battle_bonus)value, writer);
            return;
        // An unmatched key, including any negative one, leaves writer untouched, and the method
        // returns normally without an exception. A value whose key has no case here therefore
        // produces no output from this method.
        default:
            break;
        }
    }
}
