/*
 * Writes server-to-client data objects with protobuf-net by turning an integer type key into a
 * call to the strongly typed Write overload for that key's type. The TypeModel base passes in the
 * key, the boxed value and the ProtoWriter. The switch casts the value to the one type tied to
 * that key and then forwards both. Keys run without gaps from 0 to 202, giving 203 cases, and each
 * key names exactly one type. No state is kept between calls, and all output goes to the writer
 * supplied by the caller.
 */
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class DBTSerializer1 : TypeModel
{
	/// <summary>
	/// The protobuf-net TypeModel calls this override after it has resolved an object's type to
	/// key, so key and the runtime type of value must agree. The cast in each case throws
	/// InvalidCastException on a mismatch before anything is written to dest. A key below 0 or
	/// above 202 matches no case, and because there is no default branch the method returns
	/// normally without writing anything or reporting the unknown key.
	/// </summary>
	protected override void Serialize(int key, object value, ProtoWriter dest)
	{
		// Each case casts, delegates and breaks, so exactly one Write runs per call and the switch
		// itself adds nothing to the stream. Whatever tags, lengths or field data end up in dest
		// come only from the chosen Write overload.
		switch (key)
		{
		// Key 0 is db_templates1, listed ahead of every other type. For example, Serialize(0, obj,
		// writer) with obj a db_templates1 casts obj and calls the db_templates1 overload of Write
		// with the same writer.
		case 0:
			// The cast does two jobs: it checks the runtime type of value, and it makes the
			// compiler bind to the Write overload for db_templates1 specifically. dest is handed
			// on unchanged and nothing here flushes or closes it, so the caller keeps ownership of
			// the writer.
			Write((game.net.data.StoC.db_templates1)value, dest);
			// C# forbids falling from one non-empty case into the next, so every case has to end
			// in a break like this one. Removing it would stop the file from compiling rather than
			// chaining two writes together.
			break;
		case 1:
			Write((game.net.data.StoC.db_creates)value, dest);
			break;
		// From key 2 onward the types follow ascending name order, from db_achievement here up to
		// db_general_star_enemy_number at key 201. db_creates at key 1 and db_text at key 202 sit
		// outside that order. A type added in name order would push every later key up by one.
		case 2:
			Write((game.net.data.StoC.db_achievement)value, dest);
			break;
		case 3:
			// Suppose key 3 arrives with a db_army instance, which belongs to key 16. This cast
			// then throws InvalidCastException, and no bytes for that object reach dest.
			Write((game.net.data.StoC.db_action)value, dest);
			break;
		case 4:
			Write((game.net.data.StoC.db_activity)value, dest);
			break;
		case 5:
			Write((game.net.data.StoC.db_activity_rank)value, dest);
			break;
		case 6:
			Write((game.net.data.StoC.db_activity_reward)value, dest);
			break;
		case 7:
			Write((game.net.data.StoC.db_activity_rewardrate)value, dest);
			break;
		case 8:
			Write((game.net.data.StoC.db_activity_treasure)value, dest);
			break;
		case 9:
			Write((game.net.data.StoC.db_amulet_quality)value, dest);
			break;
		case 10:
			Write((game.net.data.StoC.db_amulet_rank)value, dest);
			break;
		case 11:
			Write((game.net.data.StoC.db_amulet_template)value, dest);
			break;
		case 12:
			Write((game.net.data.StoC.db_anecdote_reward)value, dest);
			break;
		case 13:
			Write((game.net.data.StoC.db_anti_addicted)value, dest);
			break;
		case 14:
			Write((game.net.data.StoC.db_area_patrol_bonus)value, dest);
			break;
		case 15:
			Write((game.net.data.StoC.db_arena_bonus)value, dest);
			break;
		case 16:
			Write((game.net.data.StoC.db_army)value, dest);
			break;
		case 17:
			// db_army at key 16 and db_army_category here at key 17 are separate types despite the
			// shared prefix. A value of one cannot be written under the other's key.
			Write((game.net.data.StoC.db_army_category)value, dest);
			break;
		case 18:
			Write((game.net.data.StoC.db_army_name)value, dest);
			break;
		case 19:
			Write((game.net.data.StoC.db_army_school)value, dest);
			break;
		case 20:
			Write((game.net.data.StoC.db_army_size)value, dest);
			break;
		case 21:
			Write((game.net.data.StoC.db_army_star)value, dest);
			break;
		case 22:
			Write((game.net.data.StoC.db_army_star_start)value, dest);
			break;
		case 23:
			Write((game.net.data.StoC.db_army_template)value, dest);
			break;
		case 24:
			Write((game.net.data.StoC.db_artifact_attrib_param)value, dest);
			break;
		case 25:
			Write((game.net.data.StoC.db_artifact_attribute)value, dest);
			break;
		case 26:
			Write((game.net.data.StoC.db_artifact_forge_growup)value, dest);
			break;
		case 27:
			Write((game.net.data.StoC.db_artifact_forge_info)value, dest);
			break;
		case 28:
			Write((game.net.data.StoC.db_artifact_forge_requirement)value, dest);
			break;
		case 29:
			Write((game.net.data.StoC.db_artifact_luck_chance)value, dest);
			break;
		case 30:
			Write((game.net.data.StoC.db_artifact_template)value, dest);
			break;
		case 31:
			// These numbers mean something only together with the way keys are assigned to types.
			// Suppose the two sides disagree by one. A db_artifact_upgrade_advanced sent with key
			// 31 would then be cast to db_artifact_upgrade here and throw.
			Write((game.net.data.StoC.db_artifact_upgrade)value, dest);
			break;
		case 32:
			Write((game.net.data.StoC.db_artifact_upgrade_advanced)value, dest);
			break;
		case 33:
			Write((game.net.data.StoC.db_artifact_upgrade_advanced_exp)value, dest);
			break;
		case 34:
			Write((game.net.data.StoC.db_artifact_upgrade_advanced_exp_gold)value, dest);
			break;
		case 35:
			Write((game.net.data.StoC.db_battle_buffer)value, dest);
			break;
		case 36:
			Write((game.net.data.StoC.db_battle_buffer_effect)value, dest);
			break;
		case 37:
			Write((game.net.data.StoC.db_battle_cd)value, dest);
			break;
		case 38:
			Write((game.net.data.StoC.db_battle_effect)value, dest);
			break;
		case 39:
			Write((game.net.data.StoC.db_battle_field)value, dest);
			break;
		case 40:
			Write((game.net.data.StoC.db_battle_report_storage)value, dest);
			break;
		case 41:
			Write((game.net.data.StoC.db_battle_type)value, dest);
			break;
		case 42:
			Write((game.net.data.StoC.db_battle_value)value, dest);
			break;
		case 43:
			Write((game.net.data.StoC.db_battle_value_category)value, dest);
			break;
		case 44:
			Write((game.net.data.StoC.db_battle_value_rank)value, dest);
			break;
		case 45:
			Write((game.net.data.StoC.db_bonus_template)value, dest);
			break;
		case 46:
			Write((game.net.data.StoC.db_bonuslist)value, dest);
			break;
		case 47:
			Write((game.net.data.StoC.db_brawl_break_bonus)value, dest);
			break;
		case 48:
			Write((game.net.data.StoC.db_brawl_heartening)value, dest);
			break;
		case 49:
			Write((game.net.data.StoC.db_brawl_rank_bonus)value, dest);
			break;
		case 50:
			Write((game.net.data.StoC.db_brawl_streak_bonus)value, dest);
			break;
		case 51:
			Write((game.net.data.StoC.db_brawl_streak_spiritbonus)value, dest);
			break;
		case 52:
			Write((game.net.data.StoC.db_brawl_win_bonus)value, dest);
			break;
		case 53:
			Write((game.net.data.StoC.db_brawl_win_spiritbonus)value, dest);
			break;
		case 54:
			Write((game.net.data.StoC.db_buddy_event)value, dest);
			break;
		case 55:
			Write((game.net.data.StoC.db_buff_table)value, dest);
			break;
		case 56:
			Write((game.net.data.StoC.db_building)value, dest);
			break;
		case 57:
			Write((game.net.data.StoC.db_building_area)value, dest);
			break;
		case 58:
			Write((game.net.data.StoC.db_building_interact_drop)value, dest);
			break;
		case 59:
			Write((game.net.data.StoC.db_building_island)value, dest);
			break;
		case 60:
			Write((game.net.data.StoC.db_building_monster)value, dest);
			break;
		case 61:
			Write((game.net.data.StoC.db_building_monster_type)value, dest);
			break;
		case 62:
			Write((game.net.data.StoC.db_building_product)value, dest);
			break;
		case 63:
			Write((game.net.data.StoC.db_building_quest)value, dest);
			break;
		case 64:
			Write((game.net.data.StoC.db_building_type)value, dest);
			break;
		case 65:
			Write((game.net.data.StoC.db_buy_challenge_gold_cost)value, dest);
			break;
		case 66:
			Write((game.net.data.StoC.db_buy_general_slot_cost)value, dest);
			break;
		case 67:
			Write((game.net.data.StoC.db_buy_patrol_slot)value, dest);
			break;
		case 68:
			Write((game.net.data.StoC.db_buy_template)value, dest);
			break;
		case 69:
			Write((game.net.data.StoC.db_calendar)value, dest);
			break;
		// Keys 70 through 89 hold twenty campaign types. Each still needs its own case, because
		// the cast target, and so the Write overload chosen, differs per type. No shared path
		// through this switch handles them together.
		case 70:
			Write((game.net.data.StoC.db_campaign)value, dest);
			break;
		case 71:
			Write((game.net.data.StoC.db_campaign_chest)value, dest);
			break;
		case 72:
			Write((game.net.data.StoC.db_campaign_chest_drop)value, dest);
			break;
		case 73:
			Write((game.net.data.StoC.db_campaign_condition_type)value, dest);
			break;
		case 74:
			Write((game.net.data.StoC.db_campaign_copy)value, dest);
			break;
		case 75:
			Write((game.net.data.StoC.db_campaign_copy_category)value, dest);
			break;
		case 76:
			Write((game.net.data.StoC.db_campaign_copy_troop)value, dest);
			break;
		case 77:
			Write((game.net.data.StoC.db_campaign_copy_troop_army)value, dest);
			break;
		case 78:
			Write((game.net.data.StoC.db_campaign_drop)value, dest);
			break;
		case 79:
			Write((game.net.data.StoC.db_campaign_festival)value, dest);
			break;
		case 80:
			Write((game.net.data.StoC.db_campaign_fk_bonus)value, dest);
			break;
		case 81:
			Write((game.net.data.StoC.db_campaign_sign)value, dest);
			break;
		case 82:
			Write((game.net.data.StoC.db_campaign_spirit_beast)value, dest);
			break;
		case 83:
			Write((game.net.data.StoC.db_campaign_star_awards)value, dest);
			break;
		case 84:
			Write((game.net.data.StoC.db_campaign_troop)value, dest);
			break;
		case 85:
			Write((game.net.data.StoC.db_campaign_troop_army)value, dest);
			break;
		case 86:
			Write((game.net.data.StoC.db_campaign_troop_condition)value, dest);
			break;
		case 87:
			Write((game.net.data.StoC.db_campaign_troop_drop)value, dest);
			break;
		case 88:
			Write((game.net.data.StoC.db_campaign_troop_rank)value, dest);
			break;
		case 89:
			Write((game.net.data.StoC.db_campaign_type)value, dest);
			break;
		case 90:
			Write((game.net.data.StoC.db_chat_channel)value, dest);
			break;
		case 91:
			Write((game.net.data.StoC.db_checkin_award)value, dest);
			break;
		case 92:
			Write((game.net.data.StoC.db_checkin_award_once)value, dest);
			break;
		case 93:
			Write((game.net.data.StoC.db_chest_model)value, dest);
			break;
		case 94:
			Write((game.net.data.StoC.db_city_event)value, dest);
			break;
		case 95:
			Write((game.net.data.StoC.db_city_event_branch)value, dest);
			break;
		case 96:
			Write((game.net.data.StoC.db_city_event_building_distribute)value, dest);
			break;
		case 97:
			Write((game.net.data.StoC.db_city_event_param)value, dest);
			break;
		case 98:
			Write((game.net.data.StoC.db_city_event_result)value, dest);
			break;
		case 99:
			Write((game.net.data.StoC.db_city_event_reward)value, dest);
			break;
		// Keys 94 through 100 cover the seven db_city_event types, ending here. Removing any case,
		// such as this one, leaves a gap in the key range. A value sent with that key would then
		// produce no output and no error, instead of an exception.
		case 100:
			Write((game.net.data.StoC.db_city_event_stage)value, dest);
			break;
		case 101:
			Write((game.net.data.StoC.db_client_version)value, dest);
			break;
		case 102:
			Write((game.net.data.StoC.db_consume_tip)value, dest);
			break;
		case 103:
			Write((game.net.data.StoC.db_convoy_income)value, dest);
			break;
		case 104:
			Write((game.net.data.StoC.db_convoy_npc)value, dest);
			break;
		case 105:
			Write((game.net.data.StoC.db_convoy_npc_chance)value, dest);
			break;
		case 106:
			Write((game.net.data.StoC.db_convoy_param)value, dest);
			break;
		case 107:
			Write((game.net.data.StoC.db_convoy_rank_award)value, dest);
			break;
		case 108:
			Write((game.net.data.StoC.db_cooldown)value, dest);
			break;
		case 109:
			Write((game.net.data.StoC.db_craft_bonus)value, dest);
			break;
		case 110:
			Write((game.net.data.StoC.db_craft_bonus_special)value, dest);
			break;
		case 111:
			Write((game.net.data.StoC.db_craft_bonus_special_loop)value, dest);
			break;
		case 112:
			Write((game.net.data.StoC.db_craft_general)value, dest);
			break;
		case 113:
			Write((game.net.data.StoC.db_craft_support_bonus)value, dest);
			break;
		case 114:
			Write((game.net.data.StoC.db_craft_time)value, dest);
			break;
		case 115:
			Write((game.net.data.StoC.db_create_army)value, dest);
			break;
		case 116:
			Write((game.net.data.StoC.db_create_events)value, dest);
			break;
		case 117:
			Write((game.net.data.StoC.db_create_names)value, dest);
			break;
		case 118:
			Write((game.net.data.StoC.db_daily_ranking_award)value, dest);
			break;
		case 119:
			Write((game.net.data.StoC.db_daily_ranking_gold_type_chance)value, dest);
			break;
		case 120:
			Write((game.net.data.StoC.db_daily_ranking_requirement)value, dest);
			break;
		case 121:
			Write((game.net.data.StoC.db_daily_ranking_type_chance)value, dest);
			break;
		case 122:
			Write((game.net.data.StoC.db_day_award)value, dest);
			break;
		case 123:
			Write((game.net.data.StoC.db_depot_slot)value, dest);
			break;
		case 124:
			Write((game.net.data.StoC.db_divine_general_star)value, dest);
			break;
		case 125:
			Write((game.net.data.StoC.db_divine_general_star_start)value, dest);
			break;
		// Duplicate case labels are a compile error in C#, so two types can never share a key in
		// this switch. Giving a new type an existing number such as 126 would be rejected at build
		// time.
		case 126:
			Write((game.net.data.StoC.db_dongtian)value, dest);
			break;
		case 127:
			Write((game.net.data.StoC.db_dummy_challenge_setting)value, dest);
			break;
		case 128:
			Write((game.net.data.StoC.db_dummy_challenge_template)value, dest);
			break;
		case 129:
			Write((game.net.data.StoC.db_earthpavilion_reward)value, dest);
			break;
		case 130:
			Write((game.net.data.StoC.db_earthpavilion_spirit_beast)value, dest);
			break;
		case 131:
			Write((game.net.data.StoC.db_emote_code)value, dest);
			break;
		case 132:
			Write((game.net.data.StoC.db_enchant_harvest_chance)value, dest);
			break;
		case 133:
			Write((game.net.data.StoC.db_enchant_harvest_gold)value, dest);
			break;
		case 134:
			Write((game.net.data.StoC.db_enchant_price)value, dest);
			break;
		case 135:
			Write((game.net.data.StoC.db_enchant_time)value, dest);
			break;
		case 136:
			Write((game.net.data.StoC.db_equipment_accessory)value, dest);
			break;
		case 137:
			Write((game.net.data.StoC.db_equipment_enchant)value, dest);
			break;
		case 138:
			Write((game.net.data.StoC.db_equipment_exp)value, dest);
			break;
		case 139:
			Write((game.net.data.StoC.db_equipment_forge_bonus)value, dest);
			break;
		case 140:
			Write((game.net.data.StoC.db_equipment_forge_chance)value, dest);
			break;
		case 141:
			Write((game.net.data.StoC.db_equipment_forge_cost)value, dest);
			break;
		case 142:
			Write((game.net.data.StoC.db_equipment_forge_exp)value, dest);
			break;
		case 143:
			Write((game.net.data.StoC.db_equipment_forge_param)value, dest);
			break;
		case 144:
			Write((game.net.data.StoC.db_equipment_forge_price)value, dest);
			break;
		case 145:
			Write((game.net.data.StoC.db_equipment_forge_spec)value, dest);
			break;
		case 146:
			Write((game.net.data.StoC.db_equipment_log)value, dest);
			break;
		case 147:
			Write((game.net.data.StoC.db_equipment_main)value, dest);
			break;
		case 148:
			Write((game.net.data.StoC.db_equipment_rank_name)value, dest);
			break;
		case 149:
			Write((game.net.data.StoC.db_equipment_set)value, dest);
			break;
		case 150:
			Write((game.net.data.StoC.db_equipment_slot_price)value, dest);
			break;
		case 151:
			Write((game.net.data.StoC.db_equipment_speciality)value, dest);
			break;
		case 152:
			Write((game.net.data.StoC.db_equipment_type)value, dest);
			break;
		case 153:
			Write((game.net.data.StoC.db_event_desc)value, dest);
			break;
		case 154:
			Write((game.net.data.StoC.db_event_timer)value, dest);
			break;
		case 155:
			Write((game.net.data.StoC.db_exp_require)value, dest);
			break;
		case 156:
			Write((game.net.data.StoC.db_exp_require_character)value, dest);
			break;
		case 157:
			Write((game.net.data.StoC.db_exp_require_spirit)value, dest);
			break;
		case 158:
			Write((game.net.data.StoC.db_faction)value, dest);
			break;
		case 159:
			Write((game.net.data.StoC.db_faction_drop)value, dest);
			break;
		case 160:
			Write((game.net.data.StoC.db_faction_side)value, dest);
			break;
		case 161:
			Write((game.net.data.StoC.db_festival_lottery_item_template)value, dest);
			break;
		case 162:
			Write((game.net.data.StoC.db_festival_lottery_setting)value, dest);
			break;
		case 163:
			Write((game.net.data.StoC.db_first_order_bonus)value, dest);
			break;
		case 164:
			Write((game.net.data.StoC.db_formation_template)value, dest);
			break;
		case 165:
			Write((game.net.data.StoC.db_gameversion)value, dest);
			break;
		case 166:
			Write((game.net.data.StoC.db_gem_color)value, dest);
			break;
		case 167:
			Write((game.net.data.StoC.db_gem_grow)value, dest);
			break;
		case 168:
			Write((game.net.data.StoC.db_gem_property)value, dest);
			break;
		case 169:
			// db_gem_property at key 168 and db_gem_propertyfull here at key 169 differ only by a
			// suffix. Swapping the two casts would still compile but would throw
			// InvalidCastException for every value of either type.
			Write((game.net.data.StoC.db_gem_propertyfull)value, dest);
			break;
		case 170:
			Write((game.net.data.StoC.db_gem_socket)value, dest);
			break;
		case 171:
			Write((game.net.data.StoC.db_gem_suit)value, dest);
			break;
		case 172:
			Write((game.net.data.StoC.db_gem_template)value, dest);
			break;
		case 173:
			Write((game.net.data.StoC.db_gem_train)value, dest);
			break;
		case 174:
			Write((game.net.data.StoC.db_gem_type)value, dest);
			break;
		case 175:
			Write((game.net.data.StoC.db_gem_type_ratio)value, dest);
			break;
		case 176:
			Write((game.net.data.StoC.db_general_adjust)value, dest);
			break;
		case 177:
			Write((game.net.data.StoC.db_general_attrib)value, dest);
			break;
		case 178:
			Write((game.net.data.StoC.db_general_battle_type)value, dest);
			break;
		case 179:
			Write((game.net.data.StoC.db_general_book_template)value, dest);
			break;
		case 180:
			Write((game.net.data.StoC.db_general_book_user_army)value, dest);
			break;
		case 181:
			Write((game.net.data.StoC.db_general_group)value, dest);
			break;
		case 182:
			Write((game.net.data.StoC.db_general_group_bonus)value, dest);
			break;
		case 183:
			Write((game.net.data.StoC.db_general_origin)value, dest);
			break;
		case 184:
			Write((game.net.data.StoC.db_general_patrol_template)value, dest);
			break;
		case 185:
			Write((game.net.data.StoC.db_general_quest)value, dest);
			break;
		case 186:
			Write((game.net.data.StoC.db_general_quest_condition)value, dest);
			break;
		case 187:
			Write((game.net.data.StoC.db_general_quest_condition_type)value, dest);
			break;
		case 188:
			Write((game.net.data.StoC.db_general_quest_reward)value, dest);
			break;
		case 189:
			Write((game.net.data.StoC.db_general_recruit)value, dest);
			break;
		case 190:
			Write((game.net.data.StoC.db_general_recruit_cost)value, dest);
			break;
		case 191:
			Write((game.net.data.StoC.db_general_slot)value, dest);
			break;
		case 192:
			Write((game.net.data.StoC.db_general_soul_gate_desc)value, dest);
			break;
		case 193:
			Write((game.net.data.StoC.db_general_soul_grow_mode)value, dest);
			break;
		case 194:
			Write((game.net.data.StoC.db_general_soul_grow_rate)value, dest);
			break;
		case 195:
			Write((game.net.data.StoC.db_general_soul_level_rate)value, dest);
			break;
		case 196:
			Write((game.net.data.StoC.db_general_soul_start_mode)value, dest);
			break;
		case 197:
			Write((game.net.data.StoC.db_general_soul_type_rate)value, dest);
			break;
		case 198:
			Write((game.net.data.StoC.db_general_star_category)value, dest);
			break;
		case 199:
			Write((game.net.data.StoC.db_general_star_category_name)value, dest);
			break;
		case 200:
			Write((game.net.data.StoC.db_general_star_challenge_cost)value, dest);
			break;
		case 201:
			Write((game.net.data.StoC.db_general_star_enemy_number)value, dest);
			break;
		// Key 202 is the largest handled. Any larger key, such as 203, falls out of the switch
		// with no matching case, and Serialize returns having written nothing.
		case 202:
			// This is the last cast in the switch. After its break, control leaves Serialize,
			// whose void return gives the caller no signal of which case, if any, ran.
			Write((game.net.data.StoC.db_text)value, dest);
			break;
		}
	}
}
