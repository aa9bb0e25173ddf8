public sealed partial class DBTSerializer1 : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Maps a type key to the typed Read overload for one table message and returns whatever that
    /// Read produces as object. The key picks the case, and the cast of value in that case picks
    /// the Read overload at compile time, so each key reaches a different reader. In protobuf-net a
    /// TypeModel gets these keys from its own GetKeyImpl, so each number here must name the same
    /// type that method gives for it; otherwise a stream for one table would be read with another
    /// table's reader.
    /// </summary>
    protected override object Deserialize(int key, object value, ProtoBuf.ProtoReader source)
    {
        // The handled keys run from 0 to 202 with no gaps or repeats, which makes 203 table types,
        // one per key. The method does not check that key and value agree. Only the cast inside
        // the chosen case enforces that pairing, and it does so before anything is read from
        // source.
        switch (key)
        {
            // Any key outside 0 to 202, negative ones included, ends up here. The method then
            // returns null without calling any reader and without touching source, so the caller
            // gets null rather than an exception. C# tries this label only when no case label
            // matches, so its place at the top of the switch does not change which keys reach it.
            default:
                return null;
            // Worked example for key 0. A db_templates1 instance casts cleanly, and it goes to
            // Read together with source. A null value also passes the cast if db_templates1 is a
            // class; protobuf-net uses null here to mean there is no existing instance to merge
            // into. An object of any other type throws InvalidCastException, so the reader is
            // never called.
            case 0:
                return Read((game.net.data.StoC.db_templates1)value, source);
            // Keys 0 and 1 stand outside the name order that keys 2 to 202 follow. By ordinal
            // comparison db_creates would come after db_create_names at key 117, and db_templates1
            // would come just before db_text at key 202. So the key for either of these two cannot
            // be found by counting type names.
            case 1:
                return Read((game.net.data.StoC.db_creates)value, source);
            // From key 2 onward every case has the same shape: one cast to the type for that key,
            // one call to Read with the same source, and an immediate return. Ending each section
            // with return is required, because C# does not let a case section fall through into
            // the next one.
            case 2:
                return Read((game.net.data.StoC.db_achievement)value, source);
            case 3:
                return Read((game.net.data.StoC.db_action)value, source);
            case 4:
                return Read((game.net.data.StoC.db_activity)value, source);
            case 5:
                return Read((game.net.data.StoC.db_activity_rank)value, source);
            case 6:
                return Read((game.net.data.StoC.db_activity_reward)value, source);
            case 7:
                return Read((game.net.data.StoC.db_activity_rewardrate)value, source);
            case 8:
                return Read((game.net.data.StoC.db_activity_treasure)value, source);
            case 9:
                return Read((game.net.data.StoC.db_amulet_quality)value, source);
            case 10:
                return Read((game.net.data.StoC.db_amulet_rank)value, source);
            case 11:
                return Read((game.net.data.StoC.db_amulet_template)value, source);
            case 12:
                return Read((game.net.data.StoC.db_anecdote_reward)value, source);
            case 13:
                return Read((game.net.data.StoC.db_anti_addicted)value, source);
            case 14:
                return Read((game.net.data.StoC.db_area_patrol_bonus)value, source);
            case 15:
                return Read((game.net.data.StoC.db_arena_bonus)value, source);
            // Keys 16 through 23 are eight army tables whose type names share a prefix, but the
            // prefix does not make them interchangeable. A db_army instance passed with key 17
            // fails the cast to db_army_category. Each key accepts only its exact type or a type
            // derived from it.
            case 16:
                return Read((game.net.data.StoC.db_army)value, source);
            case 17:
                return Read((game.net.data.StoC.db_army_category)value, source);
            case 18:
                return Read((game.net.data.StoC.db_army_name)value, source);
            case 19:
                return Read((game.net.data.StoC.db_army_school)value, source);
            case 20:
                return Read((game.net.data.StoC.db_army_size)value, source);
            case 21:
                return Read((game.net.data.StoC.db_army_star)value, source);
            case 22:
                return Read((game.net.data.StoC.db_army_star_start)value, source);
            case 23:
                return Read((game.net.data.StoC.db_army_template)value, source);
            // Keys 24 through 34 cover eleven artifact tables. Keys 33 and 34 differ only by the
            // _gold suffix, yet they are separate types with separate Read overloads. A value
            // built for key 33 and sent with key 34 throws at the cast instead of being read with
            // the wrong field layout.
            case 24:
                return Read((game.net.data.StoC.db_artifact_attrib_param)value, source);
            case 25:
                return Read((game.net.data.StoC.db_artifact_attribute)value, source);
            case 26:
                return Read((game.net.data.StoC.db_artifact_forge_growup)value, source);
            case 27:
                return Read((game.net.data.StoC.db_artifact_forge_info)value, source);
            case 28:
                return Read((game.net.data.StoC.db_artifact_forge_requirement)value, source);
            case 29:
                return Read((game.net.data.StoC.db_artifact_luck_chance)value, source);
            case 30:
                return Read((game.net.data.StoC.db_artifact_template)value, source);
            case 31:
                return Read((game.net.data.StoC.db_artifact_upgrade)value, source);
            case 32:
                return Read((game.net.data.StoC.db_artifact_upgrade_advanced)value, source);
            case 33:
                return Read((game.net.data.StoC.db_artifact_upgrade_advanced_exp)value, source);
            case 34:
                return Read((game.net.data.StoC.db_artifact_upgrade_advanced_exp_gold)value, source);
            // Keys 35 through 44 are ten battle tables. Each of these cases, like every other
            // case, passes the same ProtoReader it was given and creates no new one, so Read works
            // from wherever the caller has positioned source.
            case 35:
                return Read((game.net.data.StoC.db_battle_buffer)value, source);
            case 36:
                return Read((game.net.data.StoC.db_battle_buffer_effect)value, source);
            case 37:
                return Read((game.net.data.StoC.db_battle_cd)value, source);
            case 38:
                return Read((game.net.data.StoC.db_battle_effect)value, source);
            case 39:
                return Read((game.net.data.StoC.db_battle_field)value, source);
            case 40:
                return Read((game.net.data.StoC.db_battle_report_storage)value, source);
            case 41:
                return Read((game.net.data.StoC.db_battle_type)value, source);
            case 42:
                return Read((game.net.data.StoC.db_battle_value)value, source);
            case 43:
                return Read((game.net.data.StoC.db_battle_value_category)value, source);
            case 44:
                return Read((game.net.data.StoC.db_battle_value_rank)value, source);
            case 45:
                return Read((game.net.data.StoC.db_bonus_template)value, source);
            // db_bonus_template takes key 45 ahead of db_bonuslist at 46 because the names are
            // compared ordinally and '_' sorts before lowercase letters. The same rule puts
            // db_campaign before db_campaign_chest and db_building before db_building_area.
            case 46:
                return Read((game.net.data.StoC.db_bonuslist)value, source);
            case 47:
                return Read((game.net.data.StoC.db_brawl_break_bonus)value, source);
            case 48:
                return Read((game.net.data.StoC.db_brawl_heartening)value, source);
            case 49:
                return Read((game.net.data.StoC.db_brawl_rank_bonus)value, source);
            case 50:
                return Read((game.net.data.StoC.db_brawl_streak_bonus)value, source);
            case 51:
                return Read((game.net.data.StoC.db_brawl_streak_spiritbonus)value, source);
            case 52:
                return Read((game.net.data.StoC.db_brawl_win_bonus)value, source);
            case 53:
                return Read((game.net.data.StoC.db_brawl_win_spiritbonus)value, source);
            case 54:
                return Read((game.net.data.StoC.db_buddy_event)value, source);
            case 55:
                return Read((game.net.data.StoC.db_buff_table)value, source);
            case 56:
                return Read((game.net.data.StoC.db_building)value, source);
            case 57:
                return Read((game.net.data.StoC.db_building_area)value, source);
            case 58:
                return Read((game.net.data.StoC.db_building_interact_drop)value, source);
            case 59:
                return Read((game.net.data.StoC.db_building_island)value, source);
            case 60:
                return Read((game.net.data.StoC.db_building_monster)value, source);
            case 61:
                return Read((game.net.data.StoC.db_building_monster_type)value, source);
            case 62:
                return Read((game.net.data.StoC.db_building_product)value, source);
            case 63:
                return Read((game.net.data.StoC.db_building_quest)value, source);
            case 64:
                return Read((game.net.data.StoC.db_building_type)value, source);
            case 65:
                return Read((game.net.data.StoC.db_buy_challenge_gold_cost)value, source);
            case 66:
                return Read((game.net.data.StoC.db_buy_general_slot_cost)value, source);
            case 67:
                return Read((game.net.data.StoC.db_buy_patrol_slot)value, source);
            case 68:
                return Read((game.net.data.StoC.db_buy_template)value, source);
            case 69:
                return Read((game.net.data.StoC.db_calendar)value, source);
            // Keys 70 through 89 hold twenty campaign tables, the second largest block. Keys 77
            // and 85 both end in troop_army but name different types, db_campaign_copy_troop_army
            // and db_campaign_troop_army. A value of one cannot be read under the other's key.
            case 70:
                return Read((game.net.data.StoC.db_campaign)value, source);
            case 71:
                return Read((game.net.data.StoC.db_campaign_chest)value, source);
            case 72:
                return Read((game.net.data.StoC.db_campaign_chest_drop)value, source);
            case 73:
                return Read((game.net.data.StoC.db_campaign_condition_type)value, source);
            case 74:
                return Read((game.net.data.StoC.db_campaign_copy)value, source);
            case 75:
                return Read((game.net.data.StoC.db_campaign_copy_category)value, source);
            case 76:
                return Read((game.net.data.StoC.db_campaign_copy_troop)value, source);
            case 77:
                return Read((game.net.data.StoC.db_campaign_copy_troop_army)value, source);
            case 78:
                return Read((game.net.data.StoC.db_campaign_drop)value, source);
            case 79:
                return Read((game.net.data.StoC.db_campaign_festival)value, source);
            case 80:
                return Read((game.net.data.StoC.db_campaign_fk_bonus)value, source);
            case 81:
                return Read((game.net.data.StoC.db_campaign_sign)value, source);
            case 82:
                return Read((game.net.data.StoC.db_campaign_spirit_beast)value, source);
            case 83:
                return Read((game.net.data.StoC.db_campaign_star_awards)value, source);
            case 84:
                return Read((game.net.data.StoC.db_campaign_troop)value, source);
            case 85:
                return Read((game.net.data.StoC.db_campaign_troop_army)value, source);
            case 86:
                return Read((game.net.data.StoC.db_campaign_troop_condition)value, source);
            case 87:
                return Read((game.net.data.StoC.db_campaign_troop_drop)value, source);
            case 88:
                return Read((game.net.data.StoC.db_campaign_troop_rank)value, source);
            case 89:
                return Read((game.net.data.StoC.db_campaign_type)value, source);
            case 90:
                return Read((game.net.data.StoC.db_chat_channel)value, source);
            case 91:
                return Read((game.net.data.StoC.db_checkin_award)value, source);
            case 92:
                return Read((game.net.data.StoC.db_checkin_award_once)value, source);
            case 93:
                return Read((game.net.data.StoC.db_chest_model)value, source);
            case 94:
                return Read((game.net.data.StoC.db_city_event)value, source);
            case 95:
                return Read((game.net.data.StoC.db_city_event_branch)value, source);
            case 96:
                return Read((game.net.data.StoC.db_city_event_building_distribute)value, source);
            case 97:
                return Read((game.net.data.StoC.db_city_event_param)value, source);
            case 98:
                return Read((game.net.data.StoC.db_city_event_result)value, source);
            case 99:
                return Read((game.net.data.StoC.db_city_event_reward)value, source);
            case 100:
                return Read((game.net.data.StoC.db_city_event_stage)value, source);
            case 101:
                return Read((game.net.data.StoC.db_client_version)value, source);
            case 102:
                return Read((game.net.data.StoC.db_consume_tip)value, source);
            case 103:
                return Read((game.net.data.StoC.db_convoy_income)value, source);
            case 104:
                return Read((game.net.data.StoC.db_convoy_npc)value, source);
            case 105:
                return Read((game.net.data.StoC.db_convoy_npc_chance)value, source);
            case 106:
                return Read((game.net.data.StoC.db_convoy_param)value, source);
            case 107:
                return Read((game.net.data.StoC.db_convoy_rank_award)value, source);
            case 108:
                return Read((game.net.data.StoC.db_cooldown)value, source);
            case 109:
                return Read((game.net.data.StoC.db_craft_bonus)value, source);
            case 110:
                return Read((game.net.data.StoC.db_craft_bonus_special)value, source);
            case 111:
                return Read((game.net.data.StoC.db_craft_bonus_special_loop)value, source);
            case 112:
                return Read((game.net.data.StoC.db_craft_general)value, source);
            case 113:
                return Read((game.net.data.StoC.db_craft_support_bonus)value, source);
            case 114:
                return Read((game.net.data.StoC.db_craft_time)value, source);
            case 115:
                return Read((game.net.data.StoC.db_create_army)value, source);
            case 116:
                return Read((game.net.data.StoC.db_create_events)value, source);
            case 117:
                return Read((game.net.data.StoC.db_create_names)value, source);
            // Keys 118 through 121 are the four daily_ranking tables. db_day_award follows at 122
            // because "dai" sorts before "day" ('i' before 'y'). Key 119's type differs from key
            // 121's only by the extra _gold, and the two must not be swapped.
            case 118:
                return Read((game.net.data.StoC.db_daily_ranking_award)value, source);
            case 119:
                return Read((game.net.data.StoC.db_daily_ranking_gold_type_chance)value, source);
            case 120:
                return Read((game.net.data.StoC.db_daily_ranking_requirement)value, source);
            case 121:
                return Read((game.net.data.StoC.db_daily_ranking_type_chance)value, source);
            case 122:
                return Read((game.net.data.StoC.db_day_award)value, source);
            case 123:
                return Read((game.net.data.StoC.db_depot_slot)value, source);
            case 124:
                return Read((game.net.data.StoC.db_divine_general_star)value, source);
            case 125:
                return Read((game.net.data.StoC.db_divine_general_star_start)value, source);
            case 126:
                return Read((game.net.data.StoC.db_dongtian)value, source);
            case 127:
                return Read((game.net.data.StoC.db_dummy_challenge_setting)value, source);
            case 128:
                return Read((game.net.data.StoC.db_dummy_challenge_template)value, source);
            case 129:
                return Read((game.net.data.StoC.db_earthpavilion_reward)value, source);
            case 130:
                return Read((game.net.data.StoC.db_earthpavilion_spirit_beast)value, source);
            case 131:
                return Read((game.net.data.StoC.db_emote_code)value, source);
            case 132:
                return Read((game.net.data.StoC.db_enchant_harvest_chance)value, source);
            case 133:
                return Read((game.net.data.StoC.db_enchant_harvest_gold)value, source);
            case 134:
                return Read((game.net.data.StoC.db_enchant_price)value, source);
            case 135:
                return Read((game.net.data.StoC.db_enchant_time)value, source);
            // Keys 136 through 152 are seventeen equipment tables. Their sub-order follows the
            // name after the prefix: accessory, enchant, exp, the seven forge entries from 139 to
            // 145, then log, main, rank_name, set, slot_price, speciality and type.
            case 136:
                return Read((game.net.data.StoC.db_equipment_accessory)value, source);
            case 137:
                return Read((game.net.data.StoC.db_equipment_enchant)value, source);
            case 138:
                return Read((game.net.data.StoC.db_equipment_exp)value, source);
            case 139:
                return Read((game.net.data.StoC.db_equipment_forge_bonus)value, source);
            case 140:
                return Read((game.net.data.StoC.db_equipment_forge_chance)value, source);
            case 141:
                return Read((game.net.data.StoC.db_equipment_forge_cost)value, source);
            case 142:
                return Read((game.net.data.StoC.db_equipment_forge_exp)value, source);
            case 143:
                return Read((game.net.data.StoC.db_equipment_forge_param)value, source);
            case 144:
                return Read((game.net.data.StoC.db_equipment_forge_price)value, source);
            case 145:
                return Read((game.net.data.StoC.db_equipment_forge_spec)value, source);
            case 146:
                return Read((game.net.data.StoC.db_equipment_log)value, source);
            case 147:
                return Read((game.net.data.StoC.db_equipment_main)value, source);
            case 148:
                return Read((game.net.data.StoC.db_equipment_rank_name)value, source);
            case 149:
                return Read((game.net.data.StoC.db_equipment_set)value, source);
            case 150:
                return Read((game.net.data.StoC.db_equipment_slot_price)value, source);
            case 151:
                return Read((game.net.data.StoC.db_equipment_speciality)value, source);
            case 152:
                return Read((game.net.data.StoC.db_equipment_type)value, source);
            case 153:
                return Read((game.net.data.StoC.db_event_desc)value, source);
            case 154:
                return Read((game.net.data.StoC.db_event_timer)value, source);
            case 155:
                return Read((game.net.data.StoC.db_exp_require)value, source);
            case 156:
                return Read((game.net.data.StoC.db_exp_require_character)value, source);
            case 157:
                return Read((game.net.data.StoC.db_exp_require_spirit)value, source);
            // Keys 155 through 157 hold three experience-requirement tables: the base one and its
            // character and spirit variants. As everywhere in this switch, what Read returns for
            // them is passed back unchanged, apart from being typed as object.
            case 158:
                return Read((game.net.data.StoC.db_faction)value, source);
            case 159:
                return Read((game.net.data.StoC.db_faction_drop)value, source);
            case 160:
                return Read((game.net.data.StoC.db_faction_side)value, source);
            case 161:
                return Read((game.net.data.StoC.db_festival_lottery_item_template)value, source);
            case 162:
                return Read((game.net.data.StoC.db_festival_lottery_setting)value, source);
            case 163:
                return Read((game.net.data.StoC.db_first_order_bonus)value, source);
            case 164:
                return Read((game.net.data.StoC.db_formation_template)value, source);
            case 165:
                return Read((game.net.data.StoC.db_gameversion)value, source);
            // Keys 166 through 175 are ten gem tables. db_gem_property at 168 comes before
            // db_gem_propertyfull at 169 because a name that is a prefix of another sorts first.
            // db_gem_type at 174 likewise precedes db_gem_type_ratio at 175.
            case 166:
                return Read((game.net.data.StoC.db_gem_color)value, source);
            case 167:
                return Read((game.net.data.StoC.db_gem_grow)value, source);
            case 168:
                return Read((game.net.data.StoC.db_gem_property)value, source);
            case 169:
                return Read((game.net.data.StoC.db_gem_propertyfull)value, source);
            case 170:
                return Read((game.net.data.StoC.db_gem_socket)value, source);
            case 171:
                return Read((game.net.data.StoC.db_gem_suit)value, source);
            case 172:
                return Read((game.net.data.StoC.db_gem_template)value, source);
            case 173:
                return Read((game.net.data.StoC.db_gem_train)value, source);
            case 174:
                return Read((game.net.data.StoC.db_gem_type)value, source);
            case 175:
                return Read((game.net.data.StoC.db_gem_type_ratio)value, source);
            // Keys 176 through 201 are twenty-six general tables, the largest block, and they run
            // on without a break to key 201. Within the block, the six soul tables at 192 to 197
            // and the four star tables at 198 to 201 follow the same ordinal name order as the
            // rest.
            case 176:
                return Read((game.net.data.StoC.db_general_adjust)value, source);
            case 177:
                return Read((game.net.data.StoC.db_general_attrib)value, source);
            case 178:
                return Read((game.net.data.StoC.db_general_battle_type)value, source);
            case 179:
                return Read((game.net.data.StoC.db_general_book_template)value, source);
            case 180:
                return Read((game.net.data.StoC.db_general_book_user_army)value, source);
            case 181:
                return Read((game.net.data.StoC.db_general_group)value, source);
            case 182:
                return Read((game.net.data.StoC.db_general_group_bonus)value, source);
            case 183:
                return Read((game.net.data.StoC.db_general_origin)value, source);
            case 184:
                return Read((game.net.data.StoC.db_general_patrol_template)value, source);
            case 185:
                return Read((game.net.data.StoC.db_general_quest)value, source);
            case 186:
                return Read((game.net.data.StoC.db_general_quest_condition)value, source);
            case 187:
                return Read((game.net.data.StoC.db_general_quest_condition_type)value, source);
            case 188:
                return Read((game.net.data.StoC.db_general_quest_reward)value, source);
            case 189:
                return Read((game.net.data.StoC.db_general_recruit)value, source);
            case 190:
                return Read((game.net.data.StoC.db_general_recruit_cost)value, source);
            case 191:
                return Read((game.net.data.StoC.db_general_slot)value, source);
            case 192:
                return Read((game.net.data.StoC.db_general_soul_gate_desc)value, source);
            case 193:
                return Read((game.net.data.StoC.db_general_soul_grow_mode)value, source);
            case 194:
                return Read((game.net.data.StoC.db_general_soul_grow_rate)value, source);
            case 195:
                return Read((game.net.data.StoC.db_general_soul_level_rate)value, source);
            case 196:
                return Read((game.net.data.StoC.db_general_soul_start_mode)value, source);
            case 197:
                return Read((game.net.data.StoC.db_general_soul_type_rate)value, source);
            case 198:
                return Read((game.net.data.StoC.db_general_star_category)value, source);
            case 199:
                return Read((game.net.data.StoC.db_general_star_category_name)value, source);
            case 200:
                return Read((game.net.data.StoC.db_general_star_challenge_cost)value, source);
            case 201:
                return Read((game.net.data.StoC.db_general_star_enemy_number)value, source);
            // Key 202 is the highest key handled. Any key of 203 or above falls to the default
            // case and returns null, so the 203 types listed in this switch are the full set this
            // method can read.
            case 202:
                return Read((game.net.data.StoC.db_text)value, source);
        }
    }
}
