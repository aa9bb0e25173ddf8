/*
 * Turns protobuf-net's integer type key into a typed read. The TypeModel base calls Deserialize
 * with a key, the current instance if there is one, and a ProtoReader. The switch casts that
 * instance to the one message type bound to the key and calls the Read overload for that type.
 * Keys 0 through 226 each name one type from game.net.data.StoC, and any other key returns null
 * without touching the reader. Each key here must name the same type as the key this model gives
 * out for that type; if they disagree, the cast throws instead of the wrong reader running.
 */
using ProtoBuf.Meta;

public sealed partial class PBSerializer : TypeModel {
	/// <summary>
	/// Dispatch is one flat switch on key. Every case returns, so nothing falls through and at most
	/// one Read runs per call. The default label comes first, but C# picks it only when no other
	/// label matches, so its position has no effect. For example, key 227 or -1 matches no label,
	/// and the method returns null without reading from source. The value is cast without a type
	/// check: an object of a type other than the one the key names throws InvalidCastException
	/// before source is read.
	/// </summary>
	protected override object Deserialize(int key, object value, ProtoBuf.ProtoReader source) { switch(key) { default: return null;
		// The static type of the cast picks the Read overload at compile time. Changing the cast
		// target on a line like this one changes which reader runs for that key, even though the
		// key number stays the same.
		case 0: return Read((game.net.data.StoC.db_arena_challenge)value, source);
		case 1: return Read((game.net.data.StoC.db_arena_dan)value, source);
		case 2: return Read((game.net.data.StoC.db_auto_convoy)value, source);
		case 3: return Read((game.net.data.StoC.db_ban_list)value, source);
		case 4: return Read((game.net.data.StoC.db_brawlinfo)value, source);
		// Worked trace: key 5 casts value to db_campaign_entity and calls Read(db_campaign_entity,
		// ProtoReader). That call's return value goes back to the base class as object, with
		// nothing added or checked here.
		case 5: return Read((game.net.data.StoC.db_campaign_entity)value, source);
		case 6: return Read((game.net.data.StoC.db_campaign_entity_troop)value, source);
		case 7: return Read((game.net.data.StoC.db_campaign_entity_troop_army)value, source);
		case 8: return Read((game.net.data.StoC.db_campaign_group)value, source);
		case 9: return Read((game.net.data.StoC.db_campaign_troop_report)value, source);
		case 10: return Read((game.net.data.StoC.db_cdn_test)value, source);
		// From key 11 to key 161 the keys follow the db_character_ types in name order. Placing a
		// new type in this run by name would push every later key up by one. The key given out for
		// each of those later types would have to move with it, or those keys would name the wrong
		// type and fail at the cast.
		case 11: return Read((game.net.data.StoC.db_character)value, source);
		case 12: return Read((game.net.data.StoC.db_character_achievement)value, source);
		case 13: return Read((game.net.data.StoC.db_character_activity)value, source);
		case 14: return Read((game.net.data.StoC.db_character_activity_reward)value, source);
		case 15: return Read((game.net.data.StoC.db_character_amulet)value, source);
		case 16: return Read((game.net.data.StoC.db_character_anecdote_reward)value, source);
		case 17: return Read((game.net.data.StoC.db_character_area)value, source);
		case 18: return Read((game.net.data.StoC.db_character_arena)value, source);
		case 19: return Read((game.net.data.StoC.db_character_arena_bonus)value, source);
		case 20: return Read((game.net.data.StoC.db_character_arena_report)value, source);
		case 21: return Read((game.net.data.StoC.db_character_army_star)value, source);
		case 22: return Read((game.net.data.StoC.db_character_armytype)value, source);
		case 23: return Read((game.net.data.StoC.db_character_artifact)value, source);
		case 24: return Read((game.net.data.StoC.db_character_artifact_forge)value, source);
		case 25: return Read((game.net.data.StoC.db_character_autoevent)value, source);
		case 26: return Read((game.net.data.StoC.db_character_batch_forge)value, source);
		case 27: return Read((game.net.data.StoC.db_character_battle_report)value, source);
		case 28: return Read((game.net.data.StoC.db_character_blacklist)value, source);
		case 29: return Read((game.net.data.StoC.db_character_bonus)value, source);
		case 30: return Read((game.net.data.StoC.db_character_brawl)value, source);
		case 31: return Read((game.net.data.StoC.db_character_brawl_runtime)value, source);
		case 32: return Read((game.net.data.StoC.db_character_buddy)value, source);
		case 33: return Read((game.net.data.StoC.db_character_buddyui)value, source);
		case 34: return Read((game.net.data.StoC.db_character_building)value, source);
		case 35: return Read((game.net.data.StoC.db_character_building_area)value, source);
		case 36: return Read((game.net.data.StoC.db_character_building_interact)value, source);
		case 37: return Read((game.net.data.StoC.db_character_building_monster)value, source);
		case 38: return Read((game.net.data.StoC.db_character_building_monster_army)value, source);
		case 39: return Read((game.net.data.StoC.db_character_building_quest)value, source);
		case 40: return Read((game.net.data.StoC.db_character_buyback)value, source);
		case 41: return Read((game.net.data.StoC.db_character_campaign)value, source);
		case 42: return Read((game.net.data.StoC.db_character_campaign_auto)value, source);
		case 43: return Read((game.net.data.StoC.db_character_campaign_auto_treasure)value, source);
		case 44: return Read((game.net.data.StoC.db_character_campaign_chest)value, source);
		case 45: return Read((game.net.data.StoC.db_character_campaign_troop)value, source);
		case 46: return Read((game.net.data.StoC.db_character_city)value, source);
		case 47: return Read((game.net.data.StoC.db_character_city_event)value, source);
		case 48: return Read((game.net.data.StoC.db_character_consume_tip)value, source);
		case 49: return Read((game.net.data.StoC.db_character_contact)value, source);
		case 50: return Read((game.net.data.StoC.db_character_convoy)value, source);
		case 51: return Read((game.net.data.StoC.db_character_convoy_report)value, source);
		case 52: return Read((game.net.data.StoC.db_character_cooldown)value, source);
		case 53: return Read((game.net.data.StoC.db_character_demon)value, source);
		case 54: return Read((game.net.data.StoC.db_character_demon_army)value, source);
		case 55: return Read((game.net.data.StoC.db_character_demon_record)value, source);
		case 56: return Read((game.net.data.StoC.db_character_divine_general_star)value, source);
		case 57: return Read((game.net.data.StoC.db_character_dongtian)value, source);
		case 58: return Read((game.net.data.StoC.db_character_dongtian_research)value, source);
		case 59: return Read((game.net.data.StoC.db_character_dongtian_troop)value, source);
		case 60: return Read((game.net.data.StoC.db_character_dummy_challenge)value, source);
		case 61: return Read((game.net.data.StoC.db_character_earthpavilion)value, source);
		case 62: return Read((game.net.data.StoC.db_character_earthpavilion_troop)value, source);
		case 63: return Read((game.net.data.StoC.db_character_earthpavilion_troop_army)value, source);
		case 64: return Read((game.net.data.StoC.db_character_equipment)value, source);
		case 65: return Read((game.net.data.StoC.db_character_event)value, source);
		case 66: return Read((game.net.data.StoC.db_character_event_bonus)value, source);
		case 67: return Read((game.net.data.StoC.db_character_event_economy)value, source);
		case 68: return Read((game.net.data.StoC.db_character_exchange)value, source);
		case 69: return Read((game.net.data.StoC.db_character_festival_consume)value, source);
		case 70: return Read((game.net.data.StoC.db_character_festival_lottery)value, source);
		case 71: return Read((game.net.data.StoC.db_character_festival_lottery_item)value, source);
		case 72: return Read((game.net.data.StoC.db_character_formation)value, source);
		case 73: return Read((game.net.data.StoC.db_character_gather_soul)value, source);
		case 74: return Read((game.net.data.StoC.db_character_gem)value, source);
		// Related types keep separate keys. db_character_general_star (80),
		// db_character_general_star_army (81) and db_character_general_star_selected_gen (82) each
		// cast to their own type and go through their own overload, so one key never reads
		// another's type.
		case 75: return Read((game.net.data.StoC.db_character_general)value, source);
		case 76: return Read((game.net.data.StoC.db_character_general_book)value, source);
		case 77: return Read((game.net.data.StoC.db_character_general_location)value, source);
		case 78: return Read((game.net.data.StoC.db_character_general_new)value, source);
		case 79: return Read((game.net.data.StoC.db_character_general_quest)value, source);
		case 80: return Read((game.net.data.StoC.db_character_general_star)value, source);
		case 81: return Read((game.net.data.StoC.db_character_general_star_army)value, source);
		case 82: return Read((game.net.data.StoC.db_character_general_star_selected_gen)value, source);
		case 83: return Read((game.net.data.StoC.db_character_gift)value, source);
		case 84: return Read((game.net.data.StoC.db_character_god_troop)value, source);
		case 85: return Read((game.net.data.StoC.db_character_gold_data)value, source);
		case 86: return Read((game.net.data.StoC.db_character_grave)value, source);
		case 87: return Read((game.net.data.StoC.db_character_grave_army)value, source);
		case 88: return Read((game.net.data.StoC.db_character_grave_pocket)value, source);
		case 89: return Read((game.net.data.StoC.db_character_grave_troop)value, source);
		case 90: return Read((game.net.data.StoC.db_character_graveinfo)value, source);
		case 91: return Read((game.net.data.StoC.db_character_groupon_award)value, source);
		case 92: return Read((game.net.data.StoC.db_character_guild)value, source);
		case 93: return Read((game.net.data.StoC.db_character_guild_troop)value, source);
		case 94: return Read((game.net.data.StoC.db_character_guild_troop_army)value, source);
		case 95: return Read((game.net.data.StoC.db_character_heaven)value, source);
		case 96: return Read((game.net.data.StoC.db_character_heaven_troop)value, source);
		case 97: return Read((game.net.data.StoC.db_character_heaven_troop_army)value, source);
		case 98: return Read((game.net.data.StoC.db_character_hero_treasure)value, source);
		case 99: return Read((game.net.data.StoC.db_character_mail)value, source);
		case 100: return Read((game.net.data.StoC.db_character_mail_attachment)value, source);
		case 101: return Read((game.net.data.StoC.db_character_material)value, source);
		case 102: return Read((game.net.data.StoC.db_character_military)value, source);
		case 103: return Read((game.net.data.StoC.db_character_misc_data)value, source);
		case 104: return Read((game.net.data.StoC.db_character_mystery_shop_item)value, source);
		case 105: return Read((game.net.data.StoC.db_character_mystery_shop_special_item)value, source);
		case 106: return Read((game.net.data.StoC.db_character_nation_gold)value, source);
		case 107: return Read((game.net.data.StoC.db_character_nationrank_item)value, source);
		// db_character_nationrank_item_temp (108) is a separate type with its own key, next to
		// db_character_nationrank_item (107). An instance of either type passed under the other's
		// key throws at the cast rather than being read.
		case 108: return Read((game.net.data.StoC.db_character_nationrank_item_temp)value, source);
		case 109: return Read((game.net.data.StoC.db_character_newbie)value, source);
		case 110: return Read((game.net.data.StoC.db_character_newbie_help)value, source);
		case 111: return Read((game.net.data.StoC.db_character_newbie_quest)value, source);
		case 112: return Read((game.net.data.StoC.db_character_newbie_troop)value, source);
		case 113: return Read((game.net.data.StoC.db_character_newhint)value, source);
		case 114: return Read((game.net.data.StoC.db_character_patrol)value, source);
		case 115: return Read((game.net.data.StoC.db_character_pointrace)value, source);
		case 116: return Read((game.net.data.StoC.db_character_pointrace_bonus)value, source);
		case 117: return Read((game.net.data.StoC.db_character_pointrace_report)value, source);
		case 118: return Read((game.net.data.StoC.db_character_pointrace_rival)value, source);
		case 119: return Read((game.net.data.StoC.db_character_puzzle)value, source);
		case 120: return Read((game.net.data.StoC.db_character_puzzle_shop)value, source);
		case 121: return Read((game.net.data.StoC.db_character_quest)value, source);
		case 122: return Read((game.net.data.StoC.db_character_quest_general)value, source);
		case 123: return Read((game.net.data.StoC.db_character_quiz)value, source);
		case 124: return Read((game.net.data.StoC.db_character_quiz_bonus)value, source);
		case 125: return Read((game.net.data.StoC.db_character_quiz_runtime)value, source);
		case 126: return Read((game.net.data.StoC.db_character_random_troop_army)value, source);
		case 127: return Read((game.net.data.StoC.db_character_recharge_activity)value, source);
		case 128: return Read((game.net.data.StoC.db_character_resource_report)value, source);
		case 129: return Read((game.net.data.StoC.db_character_rune)value, source);
		case 130: return Read((game.net.data.StoC.db_character_scenario)value, source);
		case 131: return Read((game.net.data.StoC.db_character_sealdevil)value, source);
		case 132: return Read((game.net.data.StoC.db_character_sealmonster_army)value, source);
		case 133: return Read((game.net.data.StoC.db_character_sealmonster_info)value, source);
		case 134: return Read((game.net.data.StoC.db_character_server_trial_award)value, source);
		case 135: return Read((game.net.data.StoC.db_character_sevenday)value, source);
		case 136: return Read((game.net.data.StoC.db_character_skill)value, source);
		case 137: return Read((game.net.data.StoC.db_character_skytower)value, source);
		case 138: return Read((game.net.data.StoC.db_character_skytower_army)value, source);
		case 139: return Read((game.net.data.StoC.db_character_skytower_formation)value, source);
		case 140: return Read((game.net.data.StoC.db_character_skytower_lotteryitem_temp)value, source);
		case 141: return Read((game.net.data.StoC.db_character_spirit)value, source);
		case 142: return Read((game.net.data.StoC.db_character_spirit_beast)value, source);
		case 143: return Read((game.net.data.StoC.db_character_spirit_skill)value, source);
		case 144: return Read((game.net.data.StoC.db_character_spirit_spec)value, source);
		case 145: return Read((game.net.data.StoC.db_character_star_awards)value, source);
		// db_character_system_mail (146) and db_system_mail (190) differ only in prefix, but this
		// switch treats them as unrelated: each key casts to exactly its own type. Passing one of
		// them under the other's key throws InvalidCastException.
		case 146: return Read((game.net.data.StoC.db_character_system_mail)value, source);
		case 147: return Read((game.net.data.StoC.db_character_talent_army)value, source);
		case 148: return Read((game.net.data.StoC.db_character_tech)value, source);
		case 149: return Read((game.net.data.StoC.db_character_training_slot)value, source);
		case 150: return Read((game.net.data.StoC.db_character_treasure)value, source);
		case 151: return Read((game.net.data.StoC.db_character_trial)value, source);
		case 152: return Read((game.net.data.StoC.db_character_trial_army)value, source);
		case 153: return Read((game.net.data.StoC.db_character_trial_maze)value, source);
		case 154: return Read((game.net.data.StoC.db_character_trial_maze_army)value, source);
		case 155: return Read((game.net.data.StoC.db_character_trial_maze_blocks)value, source);
		case 156: return Read((game.net.data.StoC.db_character_trial_maze_global_status)value, source);
		case 157: return Read((game.net.data.StoC.db_character_trial_maze_status)value, source);
		case 158: return Read((game.net.data.StoC.db_character_trial_troop)value, source);
		case 159: return Read((game.net.data.StoC.db_character_tutorial_quest)value, source);
		case 160: return Read((game.net.data.StoC.db_character_ui)value, source);
		case 161: return Read((game.net.data.StoC.db_character_vipreward)value, source);
		// Key 162, db_chat, ends the db_character_ run. Keys 162 to 200 continue in name order
		// through the remaining types, from db_chat to db_world_local.
		case 162: return Read((game.net.data.StoC.db_chat)value, source);
		// Types with the _local suffix, such as db_craft_character_local (163) and db_craft_local
		// (164), have keys of their own. Their unsuffixed versions appear later, at keys 202 and
		// 201.
		case 163: return Read((game.net.data.StoC.db_craft_character_local)value, source);
		case 164: return Read((game.net.data.StoC.db_craft_local)value, source);
		case 165: return Read((game.net.data.StoC.db_craft_report_local)value, source);
		case 166: return Read((game.net.data.StoC.db_craft_support)value, source);
		case 167: return Read((game.net.data.StoC.db_craft_turn_local)value, source);
		case 168: return Read((game.net.data.StoC.db_game_events)value, source);
		case 169: return Read((game.net.data.StoC.db_game_festival_lottery_setting)value, source);
		case 170: return Read((game.net.data.StoC.db_gateinfo)value, source);
		case 171: return Read((game.net.data.StoC.db_gift)value, source);
		case 172: return Read((game.net.data.StoC.db_gift_queue)value, source);
		case 173: return Read((game.net.data.StoC.db_global_event)value, source);
		case 174: return Read((game.net.data.StoC.db_god_troop_army)value, source);
		case 175: return Read((game.net.data.StoC.db_guild)value, source);
		case 176: return Read((game.net.data.StoC.db_guild_campaign_entity)value, source);
		case 177: return Read((game.net.data.StoC.db_guild_campaign_entity_boss)value, source);
		case 178: return Read((game.net.data.StoC.db_guild_message)value, source);
		case 179: return Read((game.net.data.StoC.db_guild_raid_battle_record)value, source);
		case 180: return Read((game.net.data.StoC.db_nation_deal_local)value, source);
		case 181: return Read((game.net.data.StoC.db_nation_local)value, source);
		case 182: return Read((game.net.data.StoC.db_order)value, source);
		case 183: return Read((game.net.data.StoC.db_pvp_siege)value, source);
		case 184: return Read((game.net.data.StoC.db_recruit_list)value, source);
		case 185: return Read((game.net.data.StoC.db_resource)value, source);
		case 186: return Read((game.net.data.StoC.db_server_groupon)value, source);
		case 187: return Read((game.net.data.StoC.db_server_version)value, source);
		// db_server_version (187) and db_sqlversion (188) are adjacent keys for different types.
		// Each reads through a different overload, so swapping their labels would send each value
		// to a cast it cannot pass.
		case 188: return Read((game.net.data.StoC.db_sqlversion)value, source);
		case 189: return Read((game.net.data.StoC.db_system_bulletin)value, source);
		case 190: return Read((game.net.data.StoC.db_system_mail)value, source);
		case 191: return Read((game.net.data.StoC.db_system_mail_attachment)value, source);
		case 192: return Read((game.net.data.StoC.db_talent_army)value, source);
		case 193: return Read((game.net.data.StoC.db_team_battle)value, source);
		case 194: return Read((game.net.data.StoC.db_teamfight_character_local)value, source);
		case 195: return Read((game.net.data.StoC.db_teamfight_deal_local)value, source);
		case 196: return Read((game.net.data.StoC.db_teamfight_local)value, source);
		case 197: return Read((game.net.data.StoC.db_weekendlottery_message)value, source);
		case 198: return Read((game.net.data.StoC.db_world_character_local)value, source);
		case 199: return Read((game.net.data.StoC.db_world_city)value, source);
		case 200: return Read((game.net.data.StoC.db_world_local)value, source);
		// Key 201 starts name order again at db_craft, so the keys as a whole are not sorted by
		// name: db_craft (201) follows db_world_local (200). A name lookup that assumes one sorted
		// list would give wrong keys from here on. Each type in this second run keeps the key
		// written on its own line.
		case 201: return Read((game.net.data.StoC.db_craft)value, source);
		case 202: return Read((game.net.data.StoC.db_craft_character)value, source);
		case 203: return Read((game.net.data.StoC.db_craft_report)value, source);
		case 204: return Read((game.net.data.StoC.db_craft_server)value, source);
		case 205: return Read((game.net.data.StoC.db_craft_turn)value, source);
		// db_nation (206) and db_nation_local (181) are distinct types with distinct keys, as are
		// db_nation_deal (212) and db_nation_deal_local (180). Each has its own cast and its own
		// Read overload.
		case 206: return Read((game.net.data.StoC.db_nation)value, source);
		case 207: return Read((game.net.data.StoC.db_nation_card)value, source);
		case 208: return Read((game.net.data.StoC.db_nation_character)value, source);
		case 209: return Read((game.net.data.StoC.db_nation_character_summary)value, source);
		case 210: return Read((game.net.data.StoC.db_nation_character_summon)value, source);
		case 211: return Read((game.net.data.StoC.db_nation_city)value, source);
		case 212: return Read((game.net.data.StoC.db_nation_deal)value, source);
		case 213: return Read((game.net.data.StoC.db_nation_opponent)value, source);
		case 214: return Read((game.net.data.StoC.db_nation_phantom)value, source);
		case 215: return Read((game.net.data.StoC.db_nation_report)value, source);
		case 216: return Read((game.net.data.StoC.db_nation_server)value, source);
		case 217: return Read((game.net.data.StoC.db_nation_summon)value, source);
		case 218: return Read((game.net.data.StoC.db_nation_war)value, source);
		case 219: return Read((game.net.data.StoC.db_nation_war_summary)value, source);
		// db_teamfight (220) pairs with db_teamfight_local (196), and db_teamfight_deal (222)
		// pairs with db_teamfight_deal_local (195). Within each pair the two names are separate
		// types and cannot be read through each other's key.
		case 220: return Read((game.net.data.StoC.db_teamfight)value, source);
		case 221: return Read((game.net.data.StoC.db_teamfight_city)value, source);
		case 222: return Read((game.net.data.StoC.db_teamfight_deal)value, source);
		case 223: return Read((game.net.data.StoC.db_teamfight_player)value, source);
		case 224: return Read((game.net.data.StoC.db_teamfight_report)value, source);
		case 225: return Read((game.net.data.StoC.db_teamfight_team)value, source);
		// Key 226, db_world_character, is the highest label, so keys 0 through 226 give 227 typed
		// cases. Any key of 227 or more goes to the default and returns null. This last label is
		// distinct from db_world_character_local at key 198.
		case 226: return Read((game.net.data.StoC.db_world_character)value, source);
	}}
}
