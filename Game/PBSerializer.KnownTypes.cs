/*
 * Builds, once per process, a table that gives each server-to-client data class in the
 * game.net.data.StoC namespace a fixed integer, and stores it in the knownTypes dictionary of this
 * PBSerializer, a protobuf-net TypeModel. A static constructor does all of the work, so the table
 * is complete before any static member of the class is used or any instance is created. Other
 * members can therefore read knownTypes without checking whether it is ready. Each entry pairs one
 * Type with one number, and the numbers run from 0 to 226 with no gaps, so they can serve as a
 * dense index.
 */
using System;
using System.Collections.Generic;

public sealed partial class PBSerializer : ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// The runtime runs this static constructor exactly once and holds back other threads that
	/// touch PBSerializer until it finishes, so no reader sees a half-filled dictionary. Any
	/// exception thrown here surfaces as a TypeInitializationException on every later use of the
	/// class. That includes the ArgumentException that Dictionary.Add raises when a type is listed
	/// twice. After such a failure the serializer stays unusable for the rest of the process, so a
	/// duplicate line breaks the whole class rather than one lookup.
	/// </summary>
	static PBSerializer()
	{
		// The initial capacity of 227 equals the number of Add calls below, so the dictionary
		// never has to grow while it is being filled. It is only a sizing hint. When a type is
		// appended, raising it to match saves one internal resize, but leaving it unchanged still
		// works correctly.
		knownTypes = new Dictionary<Type, int>(227);
		// Numbering starts at 0, and each later entry takes the next integer, which makes the
		// values a contiguous index. Dictionary rejects a repeated key but never checks the
		// values. If two types were given the same number, both would be accepted silently and map
		// to that number, so a new entry must take the next unused value.
		knownTypes.Add(typeof(game.net.data.StoC.db_arena_challenge), 0);
		knownTypes.Add(typeof(game.net.data.StoC.db_arena_dan), 1);
		knownTypes.Add(typeof(game.net.data.StoC.db_auto_convoy), 2);
		knownTypes.Add(typeof(game.net.data.StoC.db_ban_list), 3);
		knownTypes.Add(typeof(game.net.data.StoC.db_brawlinfo), 4);
		knownTypes.Add(typeof(game.net.data.StoC.db_campaign_entity), 5);
		knownTypes.Add(typeof(game.net.data.StoC.db_campaign_entity_troop), 6);
		knownTypes.Add(typeof(game.net.data.StoC.db_campaign_entity_troop_army), 7);
		knownTypes.Add(typeof(game.net.data.StoC.db_campaign_group), 8);
		knownTypes.Add(typeof(game.net.data.StoC.db_campaign_troop_report), 9);
		knownTypes.Add(typeof(game.net.data.StoC.db_cdn_test), 10);
		// As an example of a lookup, asking the dictionary for typeof(db_character) yields 11. A
		// class with no entry of its own, even a subclass of a listed one, is a different Type key
		// and finds nothing. Dictionary compares Type objects for equality and does not walk the
		// inheritance chain.
		knownTypes.Add(typeof(game.net.data.StoC.db_character), 11);
		knownTypes.Add(typeof(game.net.data.StoC.db_character_achievement), 12);
		knownTypes.Add(typeof(game.net.data.StoC.db_character_activity), 13);
		knownTypes.Add(typeof(game.net.data.StoC.db_character_activity_reward), 14);
		knownTypes.Add(typeof(game.net.data.StoC.db_character_amulet), 15);
		knownTypes.Add(typeof(game.net.data.StoC.db_character_anecdote_reward), 16);
		knownTypes.Add(typeof(game.net.data.StoC.db_character_area), 17);
		knownTypes.Add(typeof(game.net.data.StoC.db_character_arena), 18);
		knownTypes.Add(typeof(game.net.data.StoC.db_character_arena_bonus), 19);
		knownTypes.Add(typeof(game.net.data.StoC.db_character_arena_report), 20);
		knownTypes.Add(typeof(game.net.data.StoC.db_character_army_star), 21);
		knownTypes.Add(typeof(game.net.data.StoC.db_character_armytype), 22);
		knownTypes.Add(typeof(game.net.data.StoC.db_character_artifact), 23);
		knownTypes.Add(typeof(game.net.data.StoC.db_character_artifact_forge), 24);
		knownTypes.Add(typeof(game.net.data.StoC.db_character_autoevent), 25);
		knownTypes.Add(typeof(game.net.data.StoC.db_character_batch_forge), 26);
		knownTypes.Add(typeof(game.net.data.StoC.db_character_battle_report), 27);
		knownTypes.Add(typeof(game.net.data.StoC.db_character_blacklist), 28);
		knownTypes.Add(typeof(game.net.data.StoC.db_character_bonus), 29);
		knownTypes.Add(typeof(game.net.data.StoC.db_character_brawl), 30);
		knownTypes.Add(typeof(game.net.data.StoC.db_character_brawl_runtime), 31);
		knownTypes.Add(typeof(game.net.data.StoC.db_character_buddy), 32);
		knownTypes.Add(typeof(game.net.data.StoC.db_character_buddyui), 33);
		knownTypes.Add(typeof(game.net.data.StoC.db_character_building), 34);
		knownTypes.Add(typeof(game.net.data.StoC.db_character_building_area), 35);
		knownTypes.Add(typeof(game.net.data.StoC.db_character_building_interact), 36);
		knownTypes.Add(typeof(game.net.data.StoC.db_character_building_monster), 37);
		knownTypes.Add(typeof(game.net.data.StoC.db_character_building_monster_army), 38);
		knownTypes.Add(typeof(game.net.data.StoC.db_character_building_quest), 39);
		knownTypes.Add(typeof(game.net.data.StoC.db_character_buyback), 40);
		knownTypes.Add(typeof(game.net.data.StoC.db_character_campaign), 41);
		knownTypes.Add(typeof(game.net.data.StoC.db_character_campaign_auto), 42);
		knownTypes.Add(typeof(game.net.data.StoC.db_character_campaign_auto_treasure), 43);
		knownTypes.Add(typeof(game.net.data.StoC.db_character_campaign_chest), 44);
		knownTypes.Add(typeof(game.net.data.StoC.db_character_campaign_troop), 45);
		knownTypes.Add(typeof(game.net.data.StoC.db_character_city), 46);
		knownTypes.Add(typeof(game.net.data.StoC.db_character_city_event), 47);
		knownTypes.Add(typeof(game.net.data.StoC.db_character_consume_tip), 48);
		knownTypes.Add(typeof(game.net.data.StoC.db_character_contact), 49);
		knownTypes.Add(typeof(game.net.data.StoC.db_character_convoy), 50);
		knownTypes.Add(typeof(game.net.data.StoC.db_character_convoy_report), 51);
		knownTypes.Add(typeof(game.net.data.StoC.db_character_cooldown), 52);
		knownTypes.Add(typeof(game.net.data.StoC.db_character_demon), 53);
		knownTypes.Add(typeof(game.net.data.StoC.db_character_demon_army), 54);
		knownTypes.Add(typeof(game.net.data.StoC.db_character_demon_record), 55);
		knownTypes.Add(typeof(game.net.data.StoC.db_character_divine_general_star), 56);
		knownTypes.Add(typeof(game.net.data.StoC.db_character_dongtian), 57);
		knownTypes.Add(typeof(game.net.data.StoC.db_character_dongtian_research), 58);
		knownTypes.Add(typeof(game.net.data.StoC.db_character_dongtian_troop), 59);
		knownTypes.Add(typeof(game.net.data.StoC.db_character_dummy_challenge), 60);
		knownTypes.Add(typeof(game.net.data.StoC.db_character_earthpavilion), 61);
		knownTypes.Add(typeof(game.net.data.StoC.db_character_earthpavilion_troop), 62);
		knownTypes.Add(typeof(game.net.data.StoC.db_character_earthpavilion_troop_army), 63);
		knownTypes.Add(typeof(game.net.data.StoC.db_character_equipment), 64);
		knownTypes.Add(typeof(game.net.data.StoC.db_character_event), 65);
		knownTypes.Add(typeof(game.net.data.StoC.db_character_event_bonus), 66);
		knownTypes.Add(typeof(game.net.data.StoC.db_character_event_economy), 67);
		knownTypes.Add(typeof(game.net.data.StoC.db_character_exchange), 68);
		knownTypes.Add(typeof(game.net.data.StoC.db_character_festival_consume), 69);
		knownTypes.Add(typeof(game.net.data.StoC.db_character_festival_lottery), 70);
		knownTypes.Add(typeof(game.net.data.StoC.db_character_festival_lottery_item), 71);
		knownTypes.Add(typeof(game.net.data.StoC.db_character_formation), 72);
		knownTypes.Add(typeof(game.net.data.StoC.db_character_gather_soul), 73);
		knownTypes.Add(typeof(game.net.data.StoC.db_character_gem), 74);
		knownTypes.Add(typeof(game.net.data.StoC.db_character_general), 75);
		knownTypes.Add(typeof(game.net.data.StoC.db_character_general_book), 76);
		knownTypes.Add(typeof(game.net.data.StoC.db_character_general_location), 77);
		knownTypes.Add(typeof(game.net.data.StoC.db_character_general_new), 78);
		knownTypes.Add(typeof(game.net.data.StoC.db_character_general_quest), 79);
		knownTypes.Add(typeof(game.net.data.StoC.db_character_general_star), 80);
		knownTypes.Add(typeof(game.net.data.StoC.db_character_general_star_army), 81);
		knownTypes.Add(typeof(game.net.data.StoC.db_character_general_star_selected_gen), 82);
		knownTypes.Add(typeof(game.net.data.StoC.db_character_gift), 83);
		knownTypes.Add(typeof(game.net.data.StoC.db_character_god_troop), 84);
		knownTypes.Add(typeof(game.net.data.StoC.db_character_gold_data), 85);
		knownTypes.Add(typeof(game.net.data.StoC.db_character_grave), 86);
		knownTypes.Add(typeof(game.net.data.StoC.db_character_grave_army), 87);
		knownTypes.Add(typeof(game.net.data.StoC.db_character_grave_pocket), 88);
		knownTypes.Add(typeof(game.net.data.StoC.db_character_grave_troop), 89);
		knownTypes.Add(typeof(game.net.data.StoC.db_character_graveinfo), 90);
		knownTypes.Add(typeof(game.net.data.StoC.db_character_groupon_award), 91);
		knownTypes.Add(typeof(game.net.data.StoC.db_character_guild), 92);
		knownTypes.Add(typeof(game.net.data.StoC.db_character_guild_troop), 93);
		knownTypes.Add(typeof(game.net.data.StoC.db_character_guild_troop_army), 94);
		knownTypes.Add(typeof(game.net.data.StoC.db_character_heaven), 95);
		knownTypes.Add(typeof(game.net.data.StoC.db_character_heaven_troop), 96);
		knownTypes.Add(typeof(game.net.data.StoC.db_character_heaven_troop_army), 97);
		knownTypes.Add(typeof(game.net.data.StoC.db_character_hero_treasure), 98);
		knownTypes.Add(typeof(game.net.data.StoC.db_character_mail), 99);
		// The number a type receives is simply its position in this sequence of Add calls.
		// Changing the number already given to a type changes what every reader of knownTypes gets
		// for it. Inserting a new type in the middle of the alphabet and shifting the rest would
		// move every number after it. Appending at the end keeps all existing pairs as they are.
		knownTypes.Add(typeof(game.net.data.StoC.db_character_mail_attachment), 100);
		knownTypes.Add(typeof(game.net.data.StoC.db_character_material), 101);
		knownTypes.Add(typeof(game.net.data.StoC.db_character_military), 102);
		knownTypes.Add(typeof(game.net.data.StoC.db_character_misc_data), 103);
		knownTypes.Add(typeof(game.net.data.StoC.db_character_mystery_shop_item), 104);
		knownTypes.Add(typeof(game.net.data.StoC.db_character_mystery_shop_special_item), 105);
		knownTypes.Add(typeof(game.net.data.StoC.db_character_nation_gold), 106);
		knownTypes.Add(typeof(game.net.data.StoC.db_character_nationrank_item), 107);
		knownTypes.Add(typeof(game.net.data.StoC.db_character_nationrank_item_temp), 108);
		knownTypes.Add(typeof(game.net.data.StoC.db_character_newbie), 109);
		knownTypes.Add(typeof(game.net.data.StoC.db_character_newbie_help), 110);
		knownTypes.Add(typeof(game.net.data.StoC.db_character_newbie_quest), 111);
		knownTypes.Add(typeof(game.net.data.StoC.db_character_newbie_troop), 112);
		knownTypes.Add(typeof(game.net.data.StoC.db_character_newhint), 113);
		knownTypes.Add(typeof(game.net.data.StoC.db_character_patrol), 114);
		knownTypes.Add(typeof(game.net.data.StoC.db_character_pointrace), 115);
		knownTypes.Add(typeof(game.net.data.StoC.db_character_pointrace_bonus), 116);
		knownTypes.Add(typeof(game.net.data.StoC.db_character_pointrace_report), 117);
		knownTypes.Add(typeof(game.net.data.StoC.db_character_pointrace_rival), 118);
		knownTypes.Add(typeof(game.net.data.StoC.db_character_puzzle), 119);
		knownTypes.Add(typeof(game.net.data.StoC.db_character_puzzle_shop), 120);
		knownTypes.Add(typeof(game.net.data.StoC.db_character_quest), 121);
		knownTypes.Add(typeof(game.net.data.StoC.db_character_quest_general), 122);
		knownTypes.Add(typeof(game.net.data.StoC.db_character_quiz), 123);
		knownTypes.Add(typeof(game.net.data.StoC.db_character_quiz_bonus), 124);
		knownTypes.Add(typeof(game.net.data.StoC.db_character_quiz_runtime), 125);
		knownTypes.Add(typeof(game.net.data.StoC.db_character_random_troop_army), 126);
		knownTypes.Add(typeof(game.net.data.StoC.db_character_recharge_activity), 127);
		knownTypes.Add(typeof(game.net.data.StoC.db_character_resource_report), 128);
		knownTypes.Add(typeof(game.net.data.StoC.db_character_rune), 129);
		knownTypes.Add(typeof(game.net.data.StoC.db_character_scenario), 130);
		knownTypes.Add(typeof(game.net.data.StoC.db_character_sealdevil), 131);
		knownTypes.Add(typeof(game.net.data.StoC.db_character_sealmonster_army), 132);
		knownTypes.Add(typeof(game.net.data.StoC.db_character_sealmonster_info), 133);
		knownTypes.Add(typeof(game.net.data.StoC.db_character_server_trial_award), 134);
		knownTypes.Add(typeof(game.net.data.StoC.db_character_sevenday), 135);
		knownTypes.Add(typeof(game.net.data.StoC.db_character_skill), 136);
		knownTypes.Add(typeof(game.net.data.StoC.db_character_skytower), 137);
		knownTypes.Add(typeof(game.net.data.StoC.db_character_skytower_army), 138);
		knownTypes.Add(typeof(game.net.data.StoC.db_character_skytower_formation), 139);
		// Keys come from typeof rather than from strings. A listed class that is renamed therefore
		// keeps its number, and a listed class that is deleted makes this line fail to compile
		// instead of failing at run time.
		knownTypes.Add(typeof(game.net.data.StoC.db_character_skytower_lotteryitem_temp), 140);
		knownTypes.Add(typeof(game.net.data.StoC.db_character_spirit), 141);
		knownTypes.Add(typeof(game.net.data.StoC.db_character_spirit_beast), 142);
		knownTypes.Add(typeof(game.net.data.StoC.db_character_spirit_skill), 143);
		knownTypes.Add(typeof(game.net.data.StoC.db_character_spirit_spec), 144);
		knownTypes.Add(typeof(game.net.data.StoC.db_character_star_awards), 145);
		knownTypes.Add(typeof(game.net.data.StoC.db_character_system_mail), 146);
		knownTypes.Add(typeof(game.net.data.StoC.db_character_talent_army), 147);
		knownTypes.Add(typeof(game.net.data.StoC.db_character_tech), 148);
		knownTypes.Add(typeof(game.net.data.StoC.db_character_training_slot), 149);
		knownTypes.Add(typeof(game.net.data.StoC.db_character_treasure), 150);
		knownTypes.Add(typeof(game.net.data.StoC.db_character_trial), 151);
		knownTypes.Add(typeof(game.net.data.StoC.db_character_trial_army), 152);
		knownTypes.Add(typeof(game.net.data.StoC.db_character_trial_maze), 153);
		knownTypes.Add(typeof(game.net.data.StoC.db_character_trial_maze_army), 154);
		knownTypes.Add(typeof(game.net.data.StoC.db_character_trial_maze_blocks), 155);
		knownTypes.Add(typeof(game.net.data.StoC.db_character_trial_maze_global_status), 156);
		knownTypes.Add(typeof(game.net.data.StoC.db_character_trial_maze_status), 157);
		knownTypes.Add(typeof(game.net.data.StoC.db_character_trial_troop), 158);
		knownTypes.Add(typeof(game.net.data.StoC.db_character_tutorial_quest), 159);
		knownTypes.Add(typeof(game.net.data.StoC.db_character_ui), 160);
		knownTypes.Add(typeof(game.net.data.StoC.db_character_vipreward), 161);
		// From db_chat at 162 onward, the names continue alphabetically after the db_character_
		// block, which ran from 11 to 161. The order of these lines carries no meaning for
		// lookups, because Dictionary does not promise to keep insertion order. Only the number
		// paired with each type matters.
		knownTypes.Add(typeof(game.net.data.StoC.db_chat), 162);
		knownTypes.Add(typeof(game.net.data.StoC.db_craft_character_local), 163);
		knownTypes.Add(typeof(game.net.data.StoC.db_craft_local), 164);
		knownTypes.Add(typeof(game.net.data.StoC.db_craft_report_local), 165);
		knownTypes.Add(typeof(game.net.data.StoC.db_craft_support), 166);
		knownTypes.Add(typeof(game.net.data.StoC.db_craft_turn_local), 167);
		knownTypes.Add(typeof(game.net.data.StoC.db_game_events), 168);
		knownTypes.Add(typeof(game.net.data.StoC.db_game_festival_lottery_setting), 169);
		knownTypes.Add(typeof(game.net.data.StoC.db_gateinfo), 170);
		knownTypes.Add(typeof(game.net.data.StoC.db_gift), 171);
		knownTypes.Add(typeof(game.net.data.StoC.db_gift_queue), 172);
		knownTypes.Add(typeof(game.net.data.StoC.db_global_event), 173);
		knownTypes.Add(typeof(game.net.data.StoC.db_god_troop_army), 174);
		knownTypes.Add(typeof(game.net.data.StoC.db_guild), 175);
		knownTypes.Add(typeof(game.net.data.StoC.db_guild_campaign_entity), 176);
		knownTypes.Add(typeof(game.net.data.StoC.db_guild_campaign_entity_boss), 177);
		knownTypes.Add(typeof(game.net.data.StoC.db_guild_message), 178);
		knownTypes.Add(typeof(game.net.data.StoC.db_guild_raid_battle_record), 179);
		knownTypes.Add(typeof(game.net.data.StoC.db_nation_deal_local), 180);
		knownTypes.Add(typeof(game.net.data.StoC.db_nation_local), 181);
		knownTypes.Add(typeof(game.net.data.StoC.db_order), 182);
		knownTypes.Add(typeof(game.net.data.StoC.db_pvp_siege), 183);
		knownTypes.Add(typeof(game.net.data.StoC.db_recruit_list), 184);
		knownTypes.Add(typeof(game.net.data.StoC.db_resource), 185);
		knownTypes.Add(typeof(game.net.data.StoC.db_server_groupon), 186);
		knownTypes.Add(typeof(game.net.data.StoC.db_server_version), 187);
		knownTypes.Add(typeof(game.net.data.StoC.db_sqlversion), 188);
		knownTypes.Add(typeof(game.net.data.StoC.db_system_bulletin), 189);
		knownTypes.Add(typeof(game.net.data.StoC.db_system_mail), 190);
		knownTypes.Add(typeof(game.net.data.StoC.db_system_mail_attachment), 191);
		knownTypes.Add(typeof(game.net.data.StoC.db_talent_army), 192);
		knownTypes.Add(typeof(game.net.data.StoC.db_team_battle), 193);
		knownTypes.Add(typeof(game.net.data.StoC.db_teamfight_character_local), 194);
		knownTypes.Add(typeof(game.net.data.StoC.db_teamfight_deal_local), 195);
		knownTypes.Add(typeof(game.net.data.StoC.db_teamfight_local), 196);
		knownTypes.Add(typeof(game.net.data.StoC.db_weekendlottery_message), 197);
		knownTypes.Add(typeof(game.net.data.StoC.db_world_character_local), 198);
		knownTypes.Add(typeof(game.net.data.StoC.db_world_city), 199);
		knownTypes.Add(typeof(game.net.data.StoC.db_world_local), 200);
		// Here a second alphabetical run begins. db_craft takes 201 even though db_craft_local
		// already holds 164 and db_craft_turn_local holds 167. Types with and without the _local
		// suffix are distinct keys, so each keeps its own number, and a lookup for one never
		// returns the other's value.
		knownTypes.Add(typeof(game.net.data.StoC.db_craft), 201);
		knownTypes.Add(typeof(game.net.data.StoC.db_craft_character), 202);
		knownTypes.Add(typeof(game.net.data.StoC.db_craft_report), 203);
		knownTypes.Add(typeof(game.net.data.StoC.db_craft_server), 204);
		knownTypes.Add(typeof(game.net.data.StoC.db_craft_turn), 205);
		// The same split applies to the nation types. db_nation maps to 206 while db_nation_local
		// maps to 181, and db_nation_deal maps to 212 while db_nation_deal_local maps to 180.
		knownTypes.Add(typeof(game.net.data.StoC.db_nation), 206);
		knownTypes.Add(typeof(game.net.data.StoC.db_nation_card), 207);
		knownTypes.Add(typeof(game.net.data.StoC.db_nation_character), 208);
		knownTypes.Add(typeof(game.net.data.StoC.db_nation_character_summary), 209);
		knownTypes.Add(typeof(game.net.data.StoC.db_nation_character_summon), 210);
		knownTypes.Add(typeof(game.net.data.StoC.db_nation_city), 211);
		knownTypes.Add(typeof(game.net.data.StoC.db_nation_deal), 212);
		knownTypes.Add(typeof(game.net.data.StoC.db_nation_opponent), 213);
		knownTypes.Add(typeof(game.net.data.StoC.db_nation_phantom), 214);
		knownTypes.Add(typeof(game.net.data.StoC.db_nation_report), 215);
		knownTypes.Add(typeof(game.net.data.StoC.db_nation_server), 216);
		knownTypes.Add(typeof(game.net.data.StoC.db_nation_summon), 217);
		knownTypes.Add(typeof(game.net.data.StoC.db_nation_war), 218);
		knownTypes.Add(typeof(game.net.data.StoC.db_nation_war_summary), 219);
		// The teamfight types follow the same pattern. db_teamfight takes 220 while
		// db_teamfight_local holds 196, and db_teamfight_deal takes 222 while
		// db_teamfight_deal_local holds 195.
		knownTypes.Add(typeof(game.net.data.StoC.db_teamfight), 220);
		knownTypes.Add(typeof(game.net.data.StoC.db_teamfight_city), 221);
		knownTypes.Add(typeof(game.net.data.StoC.db_teamfight_deal), 222);
		knownTypes.Add(typeof(game.net.data.StoC.db_teamfight_player), 223);
		knownTypes.Add(typeof(game.net.data.StoC.db_teamfight_report), 224);
		knownTypes.Add(typeof(game.net.data.StoC.db_teamfight_team), 225);
		// The last entry, db_world_character, takes 226, one less than the entry count and the
		// capacity of 227. Its counterpart db_world_character_local stays at 198. A further type
		// belongs after this line with the value 227, with the capacity raised to 228 to keep the
		// two in step.
		knownTypes.Add(typeof(game.net.data.StoC.db_world_character), 226);
	}
}
