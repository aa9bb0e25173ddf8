using ProtoBuf;
using ProtoBuf.Meta;
using game.net.data.StoC;

#pragma warning disable CS1591, CS0612, NV1002, NV1016

public sealed partial class PBSerializer : TypeModel
{
    /// <summary>
    /// Overrides the protected TypeModel hook, so callers reach it through the model's public
    /// serialize entry points, which supply the key for the object's type. The value arrives as
    /// object, so the static type needed to pick a Write overload is recovered by the cast in each
    /// case. Nothing is returned and output goes only into dest. Nothing here catches exceptions,
    /// so any exception from a cast or from a Write call reaches the caller unchanged.
    /// </summary>
    protected override void Serialize(int key, object value, ProtoWriter dest)
    {
        // Every integer from 0 to 226 has exactly one case, and each case ends in break, so no
        // case falls through into the next type's writer. There is no default branch. A key
        // outside that range, such as -1 or 227, matches nothing, and the method returns having
        // written nothing and raised no error.
        switch (key)
        {
            // Worked example of one case: a call with key 0 and a db_arena_challenge instance
            // casts the object back to that class. Overload resolution at compile time binds the
            // call to the Write that takes db_arena_challenge, so that overload emits the value
            // into dest. If key 0 arrived with a value of an unrelated type, the explicit cast
            // would throw InvalidCastException before anything is written for that value.
            case 0:
                Write((game.net.data.StoC.db_arena_challenge)value, dest);
                break;
            case 1:
                Write((game.net.data.StoC.db_arena_dan)value, dest);
                break;
            case 2:
                Write((game.net.data.StoC.db_auto_convoy)value, dest);
                break;
            case 3:
                Write((game.net.data.StoC.db_ban_list)value, dest);
                break;
            case 4:
                Write((game.net.data.StoC.db_brawlinfo)value, dest);
                break;
            case 5:
                Write((game.net.data.StoC.db_campaign_entity)value, dest);
                break;
            case 6:
                Write((game.net.data.StoC.db_campaign_entity_troop)value, dest);
                break;
            // Keys 5, 6 and 7 hold db_campaign_entity, db_campaign_entity_troop and
            // db_campaign_entity_troop_army, types whose names share a stem. They are still three
            // unrelated cases: a value serialized under key 5 goes only to the db_campaign_entity
            // overload, and nothing in this switch moves on to the troop or army writers.
            case 7:
                Write((game.net.data.StoC.db_campaign_entity_troop_army)value, dest);
                break;
            case 8:
                Write((game.net.data.StoC.db_campaign_group)value, dest);
                break;
            case 9:
                Write((game.net.data.StoC.db_campaign_troop_report)value, dest);
                break;
            case 10:
                Write((game.net.data.StoC.db_cdn_test)value, dest);
                break;
            // From key 11 through key 161, every case handles db_character or a type whose name
            // begins with db_character_. The block is contiguous because the cases follow the sort
            // order of the type names, so db_character at 11 sits just before
            // db_character_achievement at 12, and db_cdn_test at 10 sits just before it.
            case 11:
                Write((game.net.data.StoC.db_character)value, dest);
                break;
            case 12:
                Write((game.net.data.StoC.db_character_achievement)value, dest);
                break;
            case 13:
                Write((game.net.data.StoC.db_character_activity)value, dest);
                break;
            case 14:
                Write((game.net.data.StoC.db_character_activity_reward)value, dest);
                break;
            case 15:
                Write((game.net.data.StoC.db_character_amulet)value, dest);
                break;
            case 16:
                Write((game.net.data.StoC.db_character_anecdote_reward)value, dest);
                break;
            case 17:
                Write((game.net.data.StoC.db_character_area)value, dest);
                break;
            case 18:
                Write((game.net.data.StoC.db_character_arena)value, dest);
                break;
            case 19:
                Write((game.net.data.StoC.db_character_arena_bonus)value, dest);
                break;
            case 20:
                Write((game.net.data.StoC.db_character_arena_report)value, dest);
                break;
            case 21:
                Write((game.net.data.StoC.db_character_army_star)value, dest);
                break;
            case 22:
                Write((game.net.data.StoC.db_character_armytype)value, dest);
                break;
            case 23:
                Write((game.net.data.StoC.db_character_artifact)value, dest);
                break;
            case 24:
                Write((game.net.data.StoC.db_character_artifact_forge)value, dest);
                break;
            case 25:
                Write((game.net.data.StoC.db_character_autoevent)value, dest);
                break;
            case 26:
                Write((game.net.data.StoC.db_character_batch_forge)value, dest);
                break;
            case 27:
                Write((game.net.data.StoC.db_character_battle_report)value, dest);
                break;
            case 28:
                Write((game.net.data.StoC.db_character_blacklist)value, dest);
                break;
            case 29:
                Write((game.net.data.StoC.db_character_bonus)value, dest);
                break;
            case 30:
                Write((game.net.data.StoC.db_character_brawl)value, dest);
                break;
            case 31:
                Write((game.net.data.StoC.db_character_brawl_runtime)value, dest);
                break;
            case 32:
                Write((game.net.data.StoC.db_character_buddy)value, dest);
                break;
            case 33:
                Write((game.net.data.StoC.db_character_buddyui)value, dest);
                break;
            case 34:
                Write((game.net.data.StoC.db_character_building)value, dest);
                break;
            case 35:
                Write((game.net.data.StoC.db_character_building_area)value, dest);
                break;
            case 36:
                Write((game.net.data.StoC.db_character_building_interact)value, dest);
                break;
            case 37:
                Write((game.net.data.StoC.db_character_building_monster)value, dest);
                break;
            case 38:
                Write((game.net.data.StoC.db_character_building_monster_army)value, dest);
                break;
            case 39:
                Write((game.net.data.StoC.db_character_building_quest)value, dest);
                break;
            case 40:
                Write((game.net.data.StoC.db_character_buyback)value, dest);
                break;
            case 41:
                Write((game.net.data.StoC.db_character_campaign)value, dest);
                break;
            case 42:
                Write((game.net.data.StoC.db_character_campaign_auto)value, dest);
                break;
            case 43:
                Write((game.net.data.StoC.db_character_campaign_auto_treasure)value, dest);
                break;
            // The sort order is a convention of this listing, not something the switch depends on.
            // Dispatch only needs each key to pair with the type the caller uses for it. Example:
            // inserting a new type at key 45 and shifting db_character_campaign_troop to 46 would
            // make any call that still passes 45 for db_character_campaign_troop fail at the cast,
            // because 45 would then expect the new type.
            case 44:
                Write((game.net.data.StoC.db_character_campaign_chest)value, dest);
                break;
            case 45:
                Write((game.net.data.StoC.db_character_campaign_troop)value, dest);
                break;
            case 46:
                Write((game.net.data.StoC.db_character_city)value, dest);
                break;
            case 47:
                Write((game.net.data.StoC.db_character_city_event)value, dest);
                break;
            case 48:
                Write((game.net.data.StoC.db_character_consume_tip)value, dest);
                break;
            case 49:
                Write((game.net.data.StoC.db_character_contact)value, dest);
                break;
            case 50:
                Write((game.net.data.StoC.db_character_convoy)value, dest);
                break;
            case 51:
                Write((game.net.data.StoC.db_character_convoy_report)value, dest);
                break;
            case 52:
                Write((game.net.data.StoC.db_character_cooldown)value, dest);
                break;
            case 53:
                Write((game.net.data.StoC.db_character_demon)value, dest);
                break;
            case 54:
                Write((game.net.data.StoC.db_character_demon_army)value, dest);
                break;
            case 55:
                Write((game.net.data.StoC.db_character_demon_record)value, dest);
                break;
            case 56:
                Write((game.net.data.StoC.db_character_divine_general_star)value, dest);
                break;
            case 57:
                Write((game.net.data.StoC.db_character_dongtian)value, dest);
                break;
            case 58:
                Write((game.net.data.StoC.db_character_dongtian_research)value, dest);
                break;
            case 59:
                Write((game.net.data.StoC.db_character_dongtian_troop)value, dest);
                break;
            case 60:
                Write((game.net.data.StoC.db_character_dummy_challenge)value, dest);
                break;
            case 61:
                Write((game.net.data.StoC.db_character_earthpavilion)value, dest);
                break;
            case 62:
                Write((game.net.data.StoC.db_character_earthpavilion_troop)value, dest);
                break;
            case 63:
                Write((game.net.data.StoC.db_character_earthpavilion_troop_army)value, dest);
                break;
            // The method reads no fields and writes to nothing but dest. Two calls running at the
            // same time with different writers therefore do not affect each other through this
            // method. Any sharing between them would come only from a writer or value they both
            // hold.
            case 64:
                Write((game.net.data.StoC.db_character_equipment)value, dest);
                break;
            case 65:
                Write((game.net.data.StoC.db_character_event)value, dest);
                break;
            case 66:
                Write((game.net.data.StoC.db_character_event_bonus)value, dest);
                break;
            case 67:
                Write((game.net.data.StoC.db_character_event_economy)value, dest);
                break;
            case 68:
                Write((game.net.data.StoC.db_character_exchange)value, dest);
                break;
            case 69:
                Write((game.net.data.StoC.db_character_festival_consume)value, dest);
                break;
            case 70:
                Write((game.net.data.StoC.db_character_festival_lottery)value, dest);
                break;
            case 71:
                Write((game.net.data.StoC.db_character_festival_lottery_item)value, dest);
                break;
            // An explicit cast to a class accepts an instance of that class or of a class derived
            // from it. The Write overload, though, is fixed where this call is compiled, so a
            // derived instance passed under a key is still written by the overload for the named
            // type, not by one chosen from its runtime type.
            case 72:
                Write((game.net.data.StoC.db_character_formation)value, dest);
                break;
            case 73:
                Write((game.net.data.StoC.db_character_gather_soul)value, dest);
                break;
            case 74:
                Write((game.net.data.StoC.db_character_gem)value, dest);
                break;
            case 75:
                Write((game.net.data.StoC.db_character_general)value, dest);
                break;
            case 76:
                Write((game.net.data.StoC.db_character_general_book)value, dest);
                break;
            case 77:
                Write((game.net.data.StoC.db_character_general_location)value, dest);
                break;
            case 78:
                Write((game.net.data.StoC.db_character_general_new)value, dest);
                break;
            case 79:
                Write((game.net.data.StoC.db_character_general_quest)value, dest);
                break;
            case 80:
                Write((game.net.data.StoC.db_character_general_star)value, dest);
                break;
            case 81:
                Write((game.net.data.StoC.db_character_general_star_army)value, dest);
                break;
            case 82:
                Write((game.net.data.StoC.db_character_general_star_selected_gen)value, dest);
                break;
            case 83:
                Write((game.net.data.StoC.db_character_gift)value, dest);
                break;
            case 84:
                Write((game.net.data.StoC.db_character_god_troop)value, dest);
                break;
            case 85:
                Write((game.net.data.StoC.db_character_gold_data)value, dest);
                break;
            case 86:
                Write((game.net.data.StoC.db_character_grave)value, dest);
                break;
            case 87:
                Write((game.net.data.StoC.db_character_grave_army)value, dest);
                break;
            case 88:
                Write((game.net.data.StoC.db_character_grave_pocket)value, dest);
                break;
            // The names are sorted ordinally, by character code, so an underscore (0x5F) sorts
            // before any lowercase letter. That is why db_character_grave_troop at 89 comes before
            // db_character_graveinfo at 90. Likewise db_character_nation_gold at 106 precedes
            // db_character_nationrank_item at 107, and db_character_army_star at 21 precedes
            // db_character_armytype at 22.
            case 89:
                Write((game.net.data.StoC.db_character_grave_troop)value, dest);
                break;
            case 90:
                Write((game.net.data.StoC.db_character_graveinfo)value, dest);
                break;
            case 91:
                Write((game.net.data.StoC.db_character_groupon_award)value, dest);
                break;
            case 92:
                Write((game.net.data.StoC.db_character_guild)value, dest);
                break;
            case 93:
                Write((game.net.data.StoC.db_character_guild_troop)value, dest);
                break;
            case 94:
                Write((game.net.data.StoC.db_character_guild_troop_army)value, dest);
                break;
            case 95:
                Write((game.net.data.StoC.db_character_heaven)value, dest);
                break;
            case 96:
                Write((game.net.data.StoC.db_character_heaven_troop)value, dest);
                break;
            case 97:
                Write((game.net.data.StoC.db_character_heaven_troop_army)value, dest);
                break;
            case 98:
                Write((game.net.data.StoC.db_character_hero_treasure)value, dest);
                break;
            // db_character_mail at 99 and db_character_mail_attachment at 100 are separate cases
            // with separate Write overloads. Serializing a mail here calls only the mail writer;
            // this switch does not pass from one type to the other.
            case 99:
                Write((game.net.data.StoC.db_character_mail)value, dest);
                break;
            case 100:
                Write((game.net.data.StoC.db_character_mail_attachment)value, dest);
                break;
            case 101:
                Write((game.net.data.StoC.db_character_material)value, dest);
                break;
            case 102:
                Write((game.net.data.StoC.db_character_military)value, dest);
                break;
            case 103:
                Write((game.net.data.StoC.db_character_misc_data)value, dest);
                break;
            case 104:
                Write((game.net.data.StoC.db_character_mystery_shop_item)value, dest);
                break;
            case 105:
                Write((game.net.data.StoC.db_character_mystery_shop_special_item)value, dest);
                break;
            case 106:
                Write((game.net.data.StoC.db_character_nation_gold)value, dest);
                break;
            // Every case passes dest through unchanged, so whatever the Write overload emits lands
            // at the writer's current position. This method adds no field header, length prefix or
            // wrapper of its own before or after the call.
            case 107:
                Write((game.net.data.StoC.db_character_nationrank_item)value, dest);
                break;
            case 108:
                Write((game.net.data.StoC.db_character_nationrank_item_temp)value, dest);
                break;
            case 109:
                Write((game.net.data.StoC.db_character_newbie)value, dest);
                break;
            case 110:
                Write((game.net.data.StoC.db_character_newbie_help)value, dest);
                break;
            case 111:
                Write((game.net.data.StoC.db_character_newbie_quest)value, dest);
                break;
            case 112:
                Write((game.net.data.StoC.db_character_newbie_troop)value, dest);
                break;
            case 113:
                Write((game.net.data.StoC.db_character_newhint)value, dest);
                break;
            case 114:
                Write((game.net.data.StoC.db_character_patrol)value, dest);
                break;
            case 115:
                Write((game.net.data.StoC.db_character_pointrace)value, dest);
                break;
            case 116:
                Write((game.net.data.StoC.db_character_pointrace_bonus)value, dest);
                break;
            case 117:
                Write((game.net.data.StoC.db_character_pointrace_report)value, dest);
                break;
            case 118:
                Write((game.net.data.StoC.db_character_pointrace_rival)value, dest);
                break;
            case 119:
                Write((game.net.data.StoC.db_character_puzzle)value, dest);
                break;
            case 120:
                Write((game.net.data.StoC.db_character_puzzle_shop)value, dest);
                break;
            case 121:
                Write((game.net.data.StoC.db_character_quest)value, dest);
                break;
            case 122:
                Write((game.net.data.StoC.db_character_quest_general)value, dest);
                break;
            case 123:
                Write((game.net.data.StoC.db_character_quiz)value, dest);
                break;
            case 124:
                Write((game.net.data.StoC.db_character_quiz_bonus)value, dest);
                break;
            case 125:
                Write((game.net.data.StoC.db_character_quiz_runtime)value, dest);
                break;
            case 126:
                Write((game.net.data.StoC.db_character_random_troop_army)value, dest);
                break;
            case 127:
                Write((game.net.data.StoC.db_character_recharge_activity)value, dest);
                break;
            case 128:
                Write((game.net.data.StoC.db_character_resource_report)value, dest);
                break;
            case 129:
                Write((game.net.data.StoC.db_character_rune)value, dest);
                break;
            // If a Write overload throws partway through a value, this method does nothing to undo
            // what that overload has already put into dest. The exception reaches the caller with
            // the writer still holding whatever was emitted before the failure.
            case 130:
                Write((game.net.data.StoC.db_character_scenario)value, dest);
                break;
            case 131:
                Write((game.net.data.StoC.db_character_sealdevil)value, dest);
                break;
            case 132:
                Write((game.net.data.StoC.db_character_sealmonster_army)value, dest);
                break;
            case 133:
                Write((game.net.data.StoC.db_character_sealmonster_info)value, dest);
                break;
            case 134:
                Write((game.net.data.StoC.db_character_server_trial_award)value, dest);
                break;
            case 135:
                Write((game.net.data.StoC.db_character_sevenday)value, dest);
                break;
            case 136:
                Write((game.net.data.StoC.db_character_skill)value, dest);
                break;
            case 137:
                Write((game.net.data.StoC.db_character_skytower)value, dest);
                break;
            case 138:
                Write((game.net.data.StoC.db_character_skytower_army)value, dest);
                break;
            case 139:
                Write((game.net.data.StoC.db_character_skytower_formation)value, dest);
                break;
            case 140:
                Write((game.net.data.StoC.db_character_skytower_lotteryitem_temp)value, dest);
                break;
            case 141:
                Write((game.net.data.StoC.db_character_spirit)value, dest);
                break;
            case 142:
                Write((game.net.data.StoC.db_character_spirit_beast)value, dest);
                break;
            case 143:
                Write((game.net.data.StoC.db_character_spirit_skill)value, dest);
                break;
            case 144:
                Write((game.net.data.StoC.db_character_spirit_spec)value, dest);
                break;
            case 145:
                Write((game.net.data.StoC.db_character_star_awards)value, dest);
                break;
            case 146:
                Write((game.net.data.StoC.db_character_system_mail)value, dest);
                break;
            case 147:
                Write((game.net.data.StoC.db_character_talent_army)value, dest);
                break;
            case 148:
                Write((game.net.data.StoC.db_character_tech)value, dest);
                break;
            case 149:
                Write((game.net.data.StoC.db_character_training_slot)value, dest);
                break;
            case 150:
                Write((game.net.data.StoC.db_character_treasure)value, dest);
                break;
            case 151:
                Write((game.net.data.StoC.db_character_trial)value, dest);
                break;
            case 152:
                Write((game.net.data.StoC.db_character_trial_army)value, dest);
                break;
            case 153:
                Write((game.net.data.StoC.db_character_trial_maze)value, dest);
                break;
            case 154:
                Write((game.net.data.StoC.db_character_trial_maze_army)value, dest);
                break;
            case 155:
                Write((game.net.data.StoC.db_character_trial_maze_blocks)value, dest);
                break;
            case 156:
                Write((game.net.data.StoC.db_character_trial_maze_global_status)value, dest);
                break;
            case 157:
                Write((game.net.data.StoC.db_character_trial_maze_status)value, dest);
                break;
            case 158:
                Write((game.net.data.StoC.db_character_trial_troop)value, dest);
                break;
            case 159:
                Write((game.net.data.StoC.db_character_tutorial_quest)value, dest);
                break;
            case 160:
                Write((game.net.data.StoC.db_character_ui)value, dest);
                break;
            case 161:
                Write((game.net.data.StoC.db_character_vipreward)value, dest);
                break;
            // db_chat at key 162 follows the last db_character_ name. Keys 163 to 200 continue the
            // same sorted run through the remaining db_ names and end with db_world_local at 200.
            case 162:
                Write((game.net.data.StoC.db_chat)value, dest);
                break;
            case 163:
                Write((game.net.data.StoC.db_craft_character_local)value, dest);
                break;
            case 164:
                Write((game.net.data.StoC.db_craft_local)value, dest);
                break;
            case 165:
                Write((game.net.data.StoC.db_craft_report_local)value, dest);
                break;
            case 166:
                Write((game.net.data.StoC.db_craft_support)value, dest);
                break;
            case 167:
                Write((game.net.data.StoC.db_craft_turn_local)value, dest);
                break;
            case 168:
                Write((game.net.data.StoC.db_game_events)value, dest);
                break;
            case 169:
                Write((game.net.data.StoC.db_game_festival_lottery_setting)value, dest);
                break;
            case 170:
                Write((game.net.data.StoC.db_gateinfo)value, dest);
                break;
            case 171:
                Write((game.net.data.StoC.db_gift)value, dest);
                break;
            case 172:
                Write((game.net.data.StoC.db_gift_queue)value, dest);
                break;
            case 173:
                Write((game.net.data.StoC.db_global_event)value, dest);
                break;
            case 174:
                Write((game.net.data.StoC.db_god_troop_army)value, dest);
                break;
            case 175:
                Write((game.net.data.StoC.db_guild)value, dest);
                break;
            case 176:
                Write((game.net.data.StoC.db_guild_campaign_entity)value, dest);
                break;
            case 177:
                Write((game.net.data.StoC.db_guild_campaign_entity_boss)value, dest);
                break;
            case 178:
                Write((game.net.data.StoC.db_guild_message)value, dest);
                break;
            case 179:
                Write((game.net.data.StoC.db_guild_raid_battle_record)value, dest);
                break;
            case 180:
                Write((game.net.data.StoC.db_nation_deal_local)value, dest);
                break;
            case 181:
                Write((game.net.data.StoC.db_nation_local)value, dest);
                break;
            case 182:
                Write((game.net.data.StoC.db_order)value, dest);
                break;
            case 183:
                Write((game.net.data.StoC.db_pvp_siege)value, dest);
                break;
            case 184:
                Write((game.net.data.StoC.db_recruit_list)value, dest);
                break;
            case 185:
                Write((game.net.data.StoC.db_resource)value, dest);
                break;
            case 186:
                Write((game.net.data.StoC.db_server_groupon)value, dest);
                break;
            case 187:
                Write((game.net.data.StoC.db_server_version)value, dest);
                break;
            case 188:
                Write((game.net.data.StoC.db_sqlversion)value, dest);
                break;
            case 189:
                Write((game.net.data.StoC.db_system_bulletin)value, dest);
                break;
            case 190:
                Write((game.net.data.StoC.db_system_mail)value, dest);
                break;
            case 191:
                Write((game.net.data.StoC.db_system_mail_attachment)value, dest);
                break;
            case 192:
                Write((game.net.data.StoC.db_talent_army)value, dest);
                break;
            case 193:
                Write((game.net.data.StoC.db_team_battle)value, dest);
                break;
            case 194:
                Write((game.net.data.StoC.db_teamfight_character_local)value, dest);
                break;
            case 195:
                Write((game.net.data.StoC.db_teamfight_deal_local)value, dest);
                break;
            case 196:
                Write((game.net.data.StoC.db_teamfight_local)value, dest);
                break;
            case 197:
                Write((game.net.data.StoC.db_weekendlottery_message)value, dest);
                break;
            case 198:
                Write((game.net.data.StoC.db_world_character_local)value, dest);
                break;
            case 199:
                Write((game.net.data.StoC.db_world_city)value, dest);
                break;
            case 200:
                Write((game.net.data.StoC.db_world_local)value, dest);
                break;
            // A second sorted run starts here at db_craft and runs to db_world_character at 226.
            // It restarts the order rather than continuing it, so db_craft at 201 follows
            // db_world_local at 200 even though it sorts earlier. Several names here match names
            // in the first run apart from a trailing _local: db_craft and db_craft_local at 164,
            // db_nation_deal at 212 and db_nation_deal_local at 180, and db_world_character at 226
            // and db_world_character_local at 198. Each is a distinct type with its own key and is
            // never dispatched through its counterpart's case.
            case 201:
                Write((game.net.data.StoC.db_craft)value, dest);
                break;
            case 202:
                Write((game.net.data.StoC.db_craft_character)value, dest);
                break;
            case 203:
                Write((game.net.data.StoC.db_craft_report)value, dest);
                break;
            case 204:
                Write((game.net.data.StoC.db_craft_server)value, dest);
                break;
            case 205:
                Write((game.net.data.StoC.db_craft_turn)value, dest);
                break;
            case 206:
                Write((game.net.data.StoC.db_nation)value, dest);
                break;
            case 207:
                Write((game.net.data.StoC.db_nation_card)value, dest);
                break;
            case 208:
                Write((game.net.data.StoC.db_nation_character)value, dest);
                break;
            case 209:
                Write((game.net.data.StoC.db_nation_character_summary)value, dest);
                break;
            case 210:
                Write((game.net.data.StoC.db_nation_character_summon)value, dest);
                break;
            case 211:
                Write((game.net.data.StoC.db_nation_city)value, dest);
                break;
            case 212:
                Write((game.net.data.StoC.db_nation_deal)value, dest);
                break;
            case 213:
                Write((game.net.data.StoC.db_nation_opponent)value, dest);
                break;
            case 214:
                Write((game.net.data.StoC.db_nation_phantom)value, dest);
                break;
            case 215:
                Write((game.net.data.StoC.db_nation_report)value, dest);
                break;
            case 216:
                Write((game.net.data.StoC.db_nation_server)value, dest);
                break;
            case 217:
                Write((game.net.data.StoC.db_nation_summon)value, dest);
                break;
            case 218:
                Write((game.net.data.StoC.db_nation_war)value, dest);
                break;
            case 219:
                Write((game.net.data.StoC.db_nation_war_summary)value, dest);
                break;
            case 220:
                Write((game.net.data.StoC.db_teamfight)value, dest);
                break;
            case 221:
                Write((game.net.data.StoC.db_teamfight_city)value, dest);
                break;
            case 222:
                Write((game.net.data.StoC.db_teamfight_deal)value, dest);
                break;
            case 223:
                Write((game.net.data.StoC.db_teamfight_player)value, dest);
                break;
            case 224:
                Write((game.net.data.StoC.db_teamfight_report)value, dest);
                break;
            case 225:
                Write((game.net.data.StoC.db_teamfight_team)value, dest);
                break;
            // Key 226 is the highest key handled, so the keys cover 227 values from 0 to 226 with
            // no gaps. Any larger key reaches the end of the switch unmatched and returns without
            // output.
            case 226:
                Write((game.net.data.StoC.db_world_character)value, dest);
                break;
        }
    }
}
#pragma warning restore CS1591, CS0612, NV1002, NV1016
