/*
 * Turns the proto template containers in _dts1, _dts2 and _dts3 into lookup tables. proto_2_db is
 * the entry point: it creates _dbs, hands it to the caller through its out parameter, and runs
 * proto_2_db1, proto_2_db2 and proto_2_db3 in that order. Each of those walks one proto list per
 * table, builds one underscore-prefixed record per row through Set, and indexes the records in a
 * new Hashtable by a key read from the record. It then registers that table in _dbs under its
 * name. The _dts fields must be filled first, and the loaders only work while _dbs is non-null.
 */
using System.Collections;
using game.net.data;
using game.net.data.StoC;
using ProtoBuf;
namespace Database
{
	using _Map = System.Collections.Hashtable; //_map  id -> _unit
	public partial class DBProtoLoader
	{
		
		/// <summary>
		/// Registry of every built table: the key is the table name string and the value is a
		/// Hashtable of records. It is non-null only inside proto_2_db. Each loader writes into it
		/// with the indexer, so calling a loader outside that window throws NullReferenceException.
		/// A name registered twice keeps only the later table. String keys compare
		/// case-sensitively, so readers must use the exact names written below.
		/// </summary>
		public static Hashtable _dbs;
		#region db_templates
		/// <summary>
		/// Proto container read by proto_2_db1. It must be assigned before proto_2_db runs, because
		/// a null value makes the first list access in the loader throw NullReferenceException.
		/// </summary>
		public static db_templates1 _dts1;
		/// <summary>
		/// Proto container read by proto_2_db2, with the same rule: it must be set before
		/// proto_2_db, and null fails on its first list access.
		/// </summary>
		public static db_templates2 _dts2;
		/// <summary>
		/// Proto container read by proto_2_db3, which proto_2_db runs last. It must be set
		/// beforehand, like the other two.
		/// </summary>
		public static db_templates3 _dts3;
		/// <summary>
		/// Builds the third group of tables, trial_maze_info through world_resource_portal, and is
		/// the last loader proto_2_db calls. Every block follows one pattern: a new Hashtable, a
		/// fresh record per proto row, the key read after Set, and the table stored in _dbs under
		/// its name. Most keys are an id-like field cast to uint. troop_animation and vip_rewards
		/// store _db.id uncast instead, so their boxed key has the field's declared type.
		/// </summary>
		public static void proto_2_db3(db_templates3 _dts)
		{
			// trial_maze_info is keyed by idtrial_maze cast to uint. Hashtable compares boxed keys
			// with Equals, so a lookup must pass a uint: a boxed int 7 does not match a stored
			// uint 7.
			Hashtable _ht_trial_maze_info = new Hashtable();
			// A null trial_maze_infos list throws NullReferenceException here. An empty list
			// leaves the table empty, but it is still registered under its name.
			foreach(var src in _dts.trial_maze_infos)
			{
				var _db = new _trial_maze_info();
				// Set runs before the key is read, so the key is whatever idtrial_maze holds after
				// Set returns. Reading the key first would index the record before Set had run.
				_db.Set(src);
				// Indexer assignment, not Add: a second row with the same idtrial_maze replaces
				// the first instead of throwing, so the last row in list order wins.
				_ht_trial_maze_info[(uint)_db.idtrial_maze] = _db;
			}
			_dbs["trial_maze_info"] = _ht_trial_maze_info;
			// trial_maze_schedule uses the same key field as trial_maze_info, idtrial_maze, but
			// keeps its own Hashtable, so equal ids in the two tables never collide.
			Hashtable _ht_trial_maze_schedule = new Hashtable();
			foreach(var src in _dts.trial_maze_schedules)
			{
				var _db = new _trial_maze_schedule();
				_db.Set(src);
				_ht_trial_maze_schedule[(uint)_db.idtrial_maze] = _db;
			}
			_dbs["trial_maze_schedule"] = _ht_trial_maze_schedule;
			// trial_maze_setting is keyed by id cast to uint. If id is a signed type, C#'s default
			// unchecked conversion wraps negatives, so -1 becomes 4294967295.
			Hashtable _ht_trial_maze_setting = new Hashtable();
			foreach(var src in _dts.trial_maze_settings)
			{
				var _db = new _trial_maze_setting();
				_db.Set(src);
				_ht_trial_maze_setting[(uint)_db.id] = _db;
			}
			_dbs["trial_maze_setting"] = _ht_trial_maze_setting;
			// troop_animation stores _db.id without a cast, so the key keeps the field's own type.
			// A uint probe finds these entries only if that field is already uint.
			Hashtable _ht_troop_animation = new Hashtable();
			foreach(var src in _dts.troop_animations)
			{
				var _db = new _troop_animation();
				_db.Set(src);
				_ht_troop_animation[_db.id] = _db;
			}
			_dbs["troop_animation"] = _ht_troop_animation;
			// ui_button is keyed by (uint)id. The key comes from the record rather than from src,
			// so anything Set assigns to id decides where the record lands.
			Hashtable _ht_ui_button = new Hashtable();
			foreach(var src in _dts.ui_buttons)
			{
				var _db = new _ui_button();
				_db.Set(src);
				_ht_ui_button[(uint)_db.id] = _db;
			}
			_dbs["ui_button"] = _ht_ui_button;
			// vietnam_pc_online_award follows the (uint)id pattern. Readers must ask _dbs for
			// exactly "vietnam_pc_online_award", since name lookups are case-sensitive.
			Hashtable _ht_vietnam_pc_online_award = new Hashtable();
			foreach(var src in _dts.vietnam_pc_online_awards)
			{
				var _db = new _vietnam_pc_online_award();
				_db.Set(src);
				_ht_vietnam_pc_online_award[(uint)_db.id] = _db;
			}
			_dbs["vietnam_pc_online_award"] = _ht_vietnam_pc_online_award;
			// vip_rewards, like troop_animation, stores the uncast id. Its source list name is the
			// table name plus a trailing s, giving vip_rewardss.
			Hashtable _ht_vip_rewards = new Hashtable();
			foreach(var src in _dts.vip_rewardss)
			{
				var _db = new _vip_rewards();
				_db.Set(src);
				_ht_vip_rewards[_db.id] = _db;
			}
			_dbs["vip_rewards"] = _ht_vip_rewards;
			// vip_template is keyed by level cast to uint, so one record survives per level: two
			// rows with level 3 leave only the later one.
			Hashtable _ht_vip_template = new Hashtable();
			foreach(var src in _dts.vip_templates)
			{
				var _db = new _vip_template();
				_db.Set(src);
				_ht_vip_template[(uint)_db.level] = _db;
			}
			_dbs["vip_template"] = _ht_vip_template;
			// weekend_lottery uses (uint)id. Each iteration allocates a new record, so no record
			// object is shared between rows or between tables.
			Hashtable _ht_weekend_lottery = new Hashtable();
			foreach(var src in _dts.weekend_lotterys)
			{
				var _db = new _weekend_lottery();
				_db.Set(src);
				_ht_weekend_lottery[(uint)_db.id] = _db;
			}
			_dbs["weekend_lottery"] = _ht_weekend_lottery;
			// world_city_luck is indexed by (uint)id. An empty world_city_lucks list still
			// registers an empty table.
			Hashtable _ht_world_city_luck = new Hashtable();
			foreach(var src in _dts.world_city_lucks)
			{
				var _db = new _world_city_luck();
				_db.Set(src);
				_ht_world_city_luck[(uint)_db.id] = _db;
			}
			_dbs["world_city_luck"] = _ht_world_city_luck;
			// world_city_template is keyed by (uint)id, and a duplicate id keeps the last row.
			Hashtable _ht_world_city_template = new Hashtable();
			foreach(var src in _dts.world_city_templates)
			{
				var _db = new _world_city_template();
				_db.Set(src);
				_ht_world_city_template[(uint)_db.id] = _db;
			}
			_dbs["world_city_template"] = _ht_world_city_template;
			// world_resource is keyed by (uint)id and is kept separate from world_resource_portal
			// below, even where ids coincide.
			Hashtable _ht_world_resource = new Hashtable();
			foreach(var src in _dts.world_resources)
			{
				var _db = new _world_resource();
				_db.Set(src);
				_ht_world_resource[(uint)_db.id] = _db;
			}
			_dbs["world_resource"] = _ht_world_resource;
			// world_resource_portal is keyed by (uint)id. It is the final table built during
			// proto_2_db.
			Hashtable _ht_world_resource_portal = new Hashtable();
			foreach(var src in _dts.world_resource_portals)
			{
				var _db = new _world_resource_portal();
				_db.Set(src);
				_ht_world_resource_portal[(uint)_db.id] = _db;
			}
			// This is the last write into _dbs during proto_2_db. Once it returns, the static
			// reference is cleared and the registry survives only through the caller's dbs.
			_dbs["world_resource_portal"] = _ht_world_resource_portal;
		}
		
		/// <summary>
		/// Builds the first group of tables, achievement through general_star_enemy_number, and is
		/// the first loader proto_2_db calls. It reads only from _dts and writes only into _dbs, so
		/// its output does not depend on the other loaders. Each table's key is fixed in code: id,
		/// a table-specific id field, or a value such as level, rank, slot, times, year or day. A
		/// lookup with the wrong boxed type is just a miss, and a duplicate key is just an
		/// overwrite; neither is reported.
		/// </summary>
		public static void proto_2_db1(db_templates1 _dts)
		{
			// achievement is keyed by idachievement cast to uint, not by a field named id.
			Hashtable _ht_achievement = new Hashtable();
			// Rows are visited in list order, and that order only matters when two rows share a
			// key.
			foreach(var src in _dts.achievements)
			{
				var _db = new _achievement();
				_db.Set(src);
				_ht_achievement[(uint)_db.idachievement] = _db;
			}
			_dbs["achievement"] = _ht_achievement;
			// action is keyed by (uint)id. A row whose id repeats an earlier one replaces it.
			Hashtable _ht_action = new Hashtable();
			foreach(var src in _dts.actions)
			{
				var _db = new _action();
				_db.Set(src);
				_ht_action[(uint)_db.id] = _db;
			}
			_dbs["action"] = _ht_action;
			// activity is indexed by (uint)id. Its neighbours activity_rank through
			// activity_treasure are separate tables with their own id spaces.
			Hashtable _ht_activity = new Hashtable();
			foreach(var src in _dts.activitys)
			{
				var _db = new _activity();
				_db.Set(src);
				_ht_activity[(uint)_db.id] = _db;
			}
			_dbs["activity"] = _ht_activity;
			// activity_rank is keyed by (uint)id and gets its own Hashtable.
			Hashtable _ht_activity_rank = new Hashtable();
			foreach(var src in _dts.activity_ranks)
			{
				var _db = new _activity_rank();
				_db.Set(src);
				_ht_activity_rank[(uint)_db.id] = _db;
			}
			_dbs["activity_rank"] = _ht_activity_rank;
			// activity_reward is keyed by (uint)id and is registered as "activity_reward".
			Hashtable _ht_activity_reward = new Hashtable();
			foreach(var src in _dts.activity_rewards)
			{
				var _db = new _activity_reward();
				_db.Set(src);
				_ht_activity_reward[(uint)_db.id] = _db;
			}
			_dbs["activity_reward"] = _ht_activity_reward;
			// activity_rewardrate is keyed by (uint)id. An empty source list still registers an
			// empty table.
			Hashtable _ht_activity_rewardrate = new Hashtable();
			foreach(var src in _dts.activity_rewardrates)
			{
				var _db = new _activity_rewardrate();
				_db.Set(src);
				_ht_activity_rewardrate[(uint)_db.id] = _db;
			}
			_dbs["activity_rewardrate"] = _ht_activity_rewardrate;
			// activity_treasure is keyed by (uint)id. Readers must probe with a uint.
			Hashtable _ht_activity_treasure = new Hashtable();
			foreach(var src in _dts.activity_treasures)
			{
				var _db = new _activity_treasure();
				_db.Set(src);
				_ht_activity_treasure[(uint)_db.id] = _db;
			}
			_dbs["activity_treasure"] = _ht_activity_treasure;
			// amulet_quality is keyed by (uint)id.
			Hashtable _ht_amulet_quality = new Hashtable();
			foreach(var src in _dts.amulet_qualitys)
			{
				var _db = new _amulet_quality();
				_db.Set(src);
				_ht_amulet_quality[(uint)_db.id] = _db;
			}
			_dbs["amulet_quality"] = _ht_amulet_quality;
			// amulet_rank is keyed by (uint)id. It is a separate table from amulet_quality, so
			// equal ids do not clash.
			Hashtable _ht_amulet_rank = new Hashtable();
			foreach(var src in _dts.amulet_ranks)
			{
				var _db = new _amulet_rank();
				_db.Set(src);
				_ht_amulet_rank[(uint)_db.id] = _db;
			}
			_dbs["amulet_rank"] = _ht_amulet_rank;
			// amulet_template stores _db.id uncast, unlike the two amulet tables above, so its
			// lookups must box the field's declared type.
			Hashtable _ht_amulet_template = new Hashtable();
			foreach(var src in _dts.amulet_templates)
			{
				var _db = new _amulet_template();
				_db.Set(src);
				_ht_amulet_template[_db.id] = _db;
			}
			_dbs["amulet_template"] = _ht_amulet_template;
			// anecdote_reward is keyed by (uint)id.
			Hashtable _ht_anecdote_reward = new Hashtable();
			foreach(var src in _dts.anecdote_rewards)
			{
				var _db = new _anecdote_reward();
				_db.Set(src);
				_ht_anecdote_reward[(uint)_db.id] = _db;
			}
			_dbs["anecdote_reward"] = _ht_anecdote_reward;
			// anti_addicted is keyed by (uint)id, and the last duplicate wins.
			Hashtable _ht_anti_addicted = new Hashtable();
			foreach(var src in _dts.anti_addicteds)
			{
				var _db = new _anti_addicted();
				_db.Set(src);
				_ht_anti_addicted[(uint)_db.id] = _db;
			}
			_dbs["anti_addicted"] = _ht_anti_addicted;
			// area_patrol_bonus is keyed by (uint)id. The list is read as area_patrol_bonuss, the
			// table name with an s appended.
			Hashtable _ht_area_patrol_bonus = new Hashtable();
			foreach(var src in _dts.area_patrol_bonuss)
			{
				var _db = new _area_patrol_bonus();
				_db.Set(src);
				_ht_area_patrol_bonus[(uint)_db.id] = _db;
			}
			_dbs["area_patrol_bonus"] = _ht_area_patrol_bonus;
			// arena_bonus is keyed by (uint)id, read from arena_bonuss.
			Hashtable _ht_arena_bonus = new Hashtable();
			foreach(var src in _dts.arena_bonuss)
			{
				var _db = new _arena_bonus();
				_db.Set(src);
				_ht_arena_bonus[(uint)_db.id] = _db;
			}
			_dbs["arena_bonus"] = _ht_arena_bonus;
			// army is keyed by (uint)id. army_star_start further down uses armyid instead.
			Hashtable _ht_army = new Hashtable();
			foreach(var src in _dts.armys)
			{
				var _db = new _army();
				_db.Set(src);
				_ht_army[(uint)_db.id] = _db;
			}
			_dbs["army"] = _ht_army;
			// army_category is keyed by (uint)id.
			Hashtable _ht_army_category = new Hashtable();
			foreach(var src in _dts.army_categorys)
			{
				var _db = new _army_category();
				_db.Set(src);
				_ht_army_category[(uint)_db.id] = _db;
			}
			_dbs["army_category"] = _ht_army_category;
			// army_name is keyed by (uint)id.
			Hashtable _ht_army_name = new Hashtable();
			foreach(var src in _dts.army_names)
			{
				var _db = new _army_name();
				_db.Set(src);
				_ht_army_name[(uint)_db.id] = _db;
			}
			_dbs["army_name"] = _ht_army_name;
			// army_school is keyed by (uint)id.
			Hashtable _ht_army_school = new Hashtable();
			foreach(var src in _dts.army_schools)
			{
				var _db = new _army_school();
				_db.Set(src);
				_ht_army_school[(uint)_db.id] = _db;
			}
			_dbs["army_school"] = _ht_army_school;
			// army_size is keyed by (uint)id.
			Hashtable _ht_army_size = new Hashtable();
			foreach(var src in _dts.army_sizes)
			{
				var _db = new _army_size();
				_db.Set(src);
				_ht_army_size[(uint)_db.id] = _db;
			}
			_dbs["army_size"] = _ht_army_size;
			// army_star is keyed by (uint)id, which is independent of the armyid key used in
			// army_star_start.
			Hashtable _ht_army_star = new Hashtable();
			foreach(var src in _dts.army_stars)
			{
				var _db = new _army_star();
				_db.Set(src);
				_ht_army_star[(uint)_db.id] = _db;
			}
			_dbs["army_star"] = _ht_army_star;
			// army_star_start is keyed by armyid cast to uint, so at most one start record is kept
			// per armyid: two rows for armyid 12 leave the later one.
			Hashtable _ht_army_star_start = new Hashtable();
			foreach(var src in _dts.army_star_starts)
			{
				var _db = new _army_star_start();
				_db.Set(src);
				_ht_army_star_start[(uint)_db.armyid] = _db;
			}
			_dbs["army_star_start"] = _ht_army_star_start;
			// army_template is keyed by (uint)id.
			Hashtable _ht_army_template = new Hashtable();
			foreach(var src in _dts.army_templates)
			{
				var _db = new _army_template();
				_db.Set(src);
				_ht_army_template[(uint)_db.id] = _db;
			}
			_dbs["army_template"] = _ht_army_template;
			// artifact_attrib_param stores _db.id uncast, so its boxed key type is whatever id is
			// declared as.
			Hashtable _ht_artifact_attrib_param = new Hashtable();
			foreach(var src in _dts.artifact_attrib_params)
			{
				var _db = new _artifact_attrib_param();
				_db.Set(src);
				_ht_artifact_attrib_param[_db.id] = _db;
			}
			_dbs["artifact_attrib_param"] = _ht_artifact_attrib_param;
			// artifact_attribute is keyed by (uint)id, unlike artifact_attrib_param just above.
			Hashtable _ht_artifact_attribute = new Hashtable();
			foreach(var src in _dts.artifact_attributes)
			{
				var _db = new _artifact_attribute();
				_db.Set(src);
				_ht_artifact_attribute[(uint)_db.id] = _db;
			}
			_dbs["artifact_attribute"] = _ht_artifact_attribute;
			// artifact_forge_growup is keyed by (uint)id.
			Hashtable _ht_artifact_forge_growup = new Hashtable();
			foreach(var src in _dts.artifact_forge_growups)
			{
				var _db = new _artifact_forge_growup();
				_db.Set(src);
				_ht_artifact_forge_growup[(uint)_db.id] = _db;
			}
			_dbs["artifact_forge_growup"] = _ht_artifact_forge_growup;
			// artifact_forge_info stores id uncast, so a uint lookup matches only if the field is
			// uint.
			Hashtable _ht_artifact_forge_info = new Hashtable();
			foreach(var src in _dts.artifact_forge_infos)
			{
				var _db = new _artifact_forge_info();
				_db.Set(src);
				_ht_artifact_forge_info[_db.id] = _db;
			}
			_dbs["artifact_forge_info"] = _ht_artifact_forge_info;
			// artifact_forge_requirement is keyed by idartifact_template cast to uint, giving one
			// requirement record per template id.
			Hashtable _ht_artifact_forge_requirement = new Hashtable();
			foreach(var src in _dts.artifact_forge_requirements)
			{
				var _db = new _artifact_forge_requirement();
				_db.Set(src);
				_ht_artifact_forge_requirement[(uint)_db.idartifact_template] = _db;
			}
			_dbs["artifact_forge_requirement"] = _ht_artifact_forge_requirement;
			// artifact_luck_chance is keyed by (uint)id.
			Hashtable _ht_artifact_luck_chance = new Hashtable();
			foreach(var src in _dts.artifact_luck_chances)
			{
				var _db = new _artifact_luck_chance();
				_db.Set(src);
				_ht_artifact_luck_chance[(uint)_db.id] = _db;
			}
			_dbs["artifact_luck_chance"] = _ht_artifact_luck_chance;
			// artifact_template stores idartifact_template uncast, while
			// artifact_forge_requirement casts the same-named field. Unless that field is already
			// uint, the two tables need differently typed lookup keys.
			Hashtable _ht_artifact_template = new Hashtable();
			foreach(var src in _dts.artifact_templates)
			{
				var _db = new _artifact_template();
				_db.Set(src);
				_ht_artifact_template[_db.idartifact_template] = _db;
			}
			_dbs["artifact_template"] = _ht_artifact_template;
			// artifact_upgrade is keyed by level cast to uint, so only one row per level survives.
			Hashtable _ht_artifact_upgrade = new Hashtable();
			foreach(var src in _dts.artifact_upgrades)
			{
				var _db = new _artifact_upgrade();
				_db.Set(src);
				_ht_artifact_upgrade[(uint)_db.level] = _db;
			}
			_dbs["artifact_upgrade"] = _ht_artifact_upgrade;
			// artifact_upgrade_advanced is also keyed by (uint)level, in its own table.
			Hashtable _ht_artifact_upgrade_advanced = new Hashtable();
			foreach(var src in _dts.artifact_upgrade_advanceds)
			{
				var _db = new _artifact_upgrade_advanced();
				_db.Set(src);
				_ht_artifact_upgrade_advanced[(uint)_db.level] = _db;
			}
			_dbs["artifact_upgrade_advanced"] = _ht_artifact_upgrade_advanced;
			// artifact_upgrade_advanced_exp stores id_exp_pool uncast, so one record is kept per
			// pool value and the key has the field's declared type.
			Hashtable _ht_artifact_upgrade_advanced_exp = new Hashtable();
			foreach(var src in _dts.artifact_upgrade_advanced_exps)
			{
				var _db = new _artifact_upgrade_advanced_exp();
				_db.Set(src);
				_ht_artifact_upgrade_advanced_exp[_db.id_exp_pool] = _db;
			}
			_dbs["artifact_upgrade_advanced_exp"] = _ht_artifact_upgrade_advanced_exp;
			// artifact_upgrade_advanced_exp_gold uses the same uncast id_exp_pool key, but in a
			// separate table from the block above.
			Hashtable _ht_artifact_upgrade_advanced_exp_gold = new Hashtable();
			foreach(var src in _dts.artifact_upgrade_advanced_exp_golds)
			{
				var _db = new _artifact_upgrade_advanced_exp_gold();
				_db.Set(src);
				_ht_artifact_upgrade_advanced_exp_gold[_db.id_exp_pool] = _db;
			}
			_dbs["artifact_upgrade_advanced_exp_gold"] = _ht_artifact_upgrade_advanced_exp_gold;
			// battle_buffer stores _db.id uncast.
			Hashtable _ht_battle_buffer = new Hashtable();
			foreach(var src in _dts.battle_buffers)
			{
				var _db = new _battle_buffer();
				_db.Set(src);
				_ht_battle_buffer[_db.id] = _db;
			}
			_dbs["battle_buffer"] = _ht_battle_buffer;
			// battle_buffer_effect stores id uncast, like battle_buffer. Lookups must match that
			// field's type.
			Hashtable _ht_battle_buffer_effect = new Hashtable();
			foreach(var src in _dts.battle_buffer_effects)
			{
				var _db = new _battle_buffer_effect();
				_db.Set(src);
				_ht_battle_buffer_effect[_db.id] = _db;
			}
			_dbs["battle_buffer_effect"] = _ht_battle_buffer_effect;
			// battle_cd is keyed by (uint)id.
			Hashtable _ht_battle_cd = new Hashtable();
			foreach(var src in _dts.battle_cds)
			{
				var _db = new _battle_cd();
				_db.Set(src);
				_ht_battle_cd[(uint)_db.id] = _db;
			}
			_dbs["battle_cd"] = _ht_battle_cd;
			// battle_effect is keyed by (uint)id.
			Hashtable _ht_battle_effect = new Hashtable();
			foreach(var src in _dts.battle_effects)
			{
				var _db = new _battle_effect();
				_db.Set(src);
				_ht_battle_effect[(uint)_db.id] = _db;
			}
			_dbs["battle_effect"] = _ht_battle_effect;
			// battle_field is keyed by (uint)id.
			Hashtable _ht_battle_field = new Hashtable();
			foreach(var src in _dts.battle_fields)
			{
				var _db = new _battle_field();
				_db.Set(src);
				_ht_battle_field[(uint)_db.id] = _db;
			}
			_dbs["battle_field"] = _ht_battle_field;
			// battle_report_storage is keyed by (uint)id.
			Hashtable _ht_battle_report_storage = new Hashtable();
			foreach(var src in _dts.battle_report_storages)
			{
				var _db = new _battle_report_storage();
				_db.Set(src);
				_ht_battle_report_storage[(uint)_db.id] = _db;
			}
			_dbs["battle_report_storage"] = _ht_battle_report_storage;
			// battle_type is keyed by (uint)id.
			Hashtable _ht_battle_type = new Hashtable();
			foreach(var src in _dts.battle_types)
			{
				var _db = new _battle_type();
				_db.Set(src);
				_ht_battle_type[(uint)_db.id] = _db;
			}
			_dbs["battle_type"] = _ht_battle_type;
			// battle_value is keyed by (uint)id.
			Hashtable _ht_battle_value = new Hashtable();
			foreach(var src in _dts.battle_values)
			{
				var _db = new _battle_value();
				_db.Set(src);
				_ht_battle_value[(uint)_db.id] = _db;
			}
			_dbs["battle_value"] = _ht_battle_value;
			// battle_value_category is keyed by (uint)id, read from battle_value_categorys.
			Hashtable _ht_battle_value_category = new Hashtable();
			foreach(var src in _dts.battle_value_categorys)
			{
				var _db = new _battle_value_category();
				_db.Set(src);
				_ht_battle_value_category[(uint)_db.id] = _db;
			}
			_dbs["battle_value_category"] = _ht_battle_value_category;
			// battle_value_rank is keyed by (uint)id.
			Hashtable _ht_battle_value_rank = new Hashtable();
			foreach(var src in _dts.battle_value_ranks)
			{
				var _db = new _battle_value_rank();
				_db.Set(src);
				_ht_battle_value_rank[(uint)_db.id] = _db;
			}
			_dbs["battle_value_rank"] = _ht_battle_value_rank;
			// bonus_template stores id uncast. It is one of the tables where a uint probe may
			// miss.
			Hashtable _ht_bonus_template = new Hashtable();
			foreach(var src in _dts.bonus_templates)
			{
				var _db = new _bonus_template();
				_db.Set(src);
				_ht_bonus_template[_db.id] = _db;
			}
			_dbs["bonus_template"] = _ht_bonus_template;
			// bonuslist is keyed by (uint)id.
			Hashtable _ht_bonuslist = new Hashtable();
			foreach(var src in _dts.bonuslists)
			{
				var _db = new _bonuslist();
				_db.Set(src);
				_ht_bonuslist[(uint)_db.id] = _db;
			}
			_dbs["bonuslist"] = _ht_bonuslist;
			// brawl_break_bonus is keyed by (uint)id.
			Hashtable _ht_brawl_break_bonus = new Hashtable();
			foreach(var src in _dts.brawl_break_bonuss)
			{
				var _db = new _brawl_break_bonus();
				_db.Set(src);
				_ht_brawl_break_bonus[(uint)_db.id] = _db;
			}
			_dbs["brawl_break_bonus"] = _ht_brawl_break_bonus;
			// brawl_heartening is keyed by (uint)id.
			Hashtable _ht_brawl_heartening = new Hashtable();
			foreach(var src in _dts.brawl_heartenings)
			{
				var _db = new _brawl_heartening();
				_db.Set(src);
				_ht_brawl_heartening[(uint)_db.id] = _db;
			}
			_dbs["brawl_heartening"] = _ht_brawl_heartening;
			// brawl_rank_bonus is keyed by (uint)id, even though rank appears in the name; the key
			// field is id.
			Hashtable _ht_brawl_rank_bonus = new Hashtable();
			foreach(var src in _dts.brawl_rank_bonuss)
			{
				var _db = new _brawl_rank_bonus();
				_db.Set(src);
				_ht_brawl_rank_bonus[(uint)_db.id] = _db;
			}
			_dbs["brawl_rank_bonus"] = _ht_brawl_rank_bonus;
			// brawl_streak_bonus is keyed by (uint)id.
			Hashtable _ht_brawl_streak_bonus = new Hashtable();
			foreach(var src in _dts.brawl_streak_bonuss)
			{
				var _db = new _brawl_streak_bonus();
				_db.Set(src);
				_ht_brawl_streak_bonus[(uint)_db.id] = _db;
			}
			_dbs["brawl_streak_bonus"] = _ht_brawl_streak_bonus;
			// brawl_streak_spiritbonus is keyed by (uint)id.
			Hashtable _ht_brawl_streak_spiritbonus = new Hashtable();
			foreach(var src in _dts.brawl_streak_spiritbonuss)
			{
				var _db = new _brawl_streak_spiritbonus();
				_db.Set(src);
				_ht_brawl_streak_spiritbonus[(uint)_db.id] = _db;
			}
			_dbs["brawl_streak_spiritbonus"] = _ht_brawl_streak_spiritbonus;
			// brawl_win_bonus is keyed by (uint)id.
			Hashtable _ht_brawl_win_bonus = new Hashtable();
			foreach(var src in _dts.brawl_win_bonuss)
			{
				var _db = new _brawl_win_bonus();
				_db.Set(src);
				_ht_brawl_win_bonus[(uint)_db.id] = _db;
			}
			_dbs["brawl_win_bonus"] = _ht_brawl_win_bonus;
			// brawl_win_spiritbonus is keyed by (uint)id.
			Hashtable _ht_brawl_win_spiritbonus = new Hashtable();
			foreach(var src in _dts.brawl_win_spiritbonuss)
			{
				var _db = new _brawl_win_spiritbonus();
				_db.Set(src);
				_ht_brawl_win_spiritbonus[(uint)_db.id] = _db;
			}
			_dbs["brawl_win_spiritbonus"] = _ht_brawl_win_spiritbonus;
			// buddy_event is keyed by (uint)id.
			Hashtable _ht_buddy_event = new Hashtable();
			foreach(var src in _dts.buddy_events)
			{
				var _db = new _buddy_event();
				_db.Set(src);
				_ht_buddy_event[(uint)_db.id] = _db;
			}
			_dbs["buddy_event"] = _ht_buddy_event;
			// buff_table is keyed by (uint)id.
			Hashtable _ht_buff_table = new Hashtable();
			foreach(var src in _dts.buff_tables)
			{
				var _db = new _buff_table();
				_db.Set(src);
				_ht_buff_table[(uint)_db.id] = _db;
			}
			_dbs["buff_table"] = _ht_buff_table;
			// building is keyed by (uint)id. The building_* tables that follow each have their own
			// key space.
			Hashtable _ht_building = new Hashtable();
			foreach(var src in _dts.buildings)
			{
				var _db = new _building();
				_db.Set(src);
				_ht_building[(uint)_db.id] = _db;
			}
			_dbs["building"] = _ht_building;
			// building_area is keyed by (uint)id.
			Hashtable _ht_building_area = new Hashtable();
			foreach(var src in _dts.building_areas)
			{
				var _db = new _building_area();
				_db.Set(src);
				_ht_building_area[(uint)_db.id] = _db;
			}
			_dbs["building_area"] = _ht_building_area;
			// building_interact_drop is keyed by (uint)id.
			Hashtable _ht_building_interact_drop = new Hashtable();
			foreach(var src in _dts.building_interact_drops)
			{
				var _db = new _building_interact_drop();
				_db.Set(src);
				_ht_building_interact_drop[(uint)_db.id] = _db;
			}
			_dbs["building_interact_drop"] = _ht_building_interact_drop;
			// building_island is keyed by (uint)id.
			Hashtable _ht_building_island = new Hashtable();
			foreach(var src in _dts.building_islands)
			{
				var _db = new _building_island();
				_db.Set(src);
				_ht_building_island[(uint)_db.id] = _db;
			}
			_dbs["building_island"] = _ht_building_island;
			// building_monster is keyed by (uint)id.
			Hashtable _ht_building_monster = new Hashtable();
			foreach(var src in _dts.building_monsters)
			{
				var _db = new _building_monster();
				_db.Set(src);
				_ht_building_monster[(uint)_db.id] = _db;
			}
			_dbs["building_monster"] = _ht_building_monster;
			// building_monster_type is keyed by (uint)id.
			Hashtable _ht_building_monster_type = new Hashtable();
			foreach(var src in _dts.building_monster_types)
			{
				var _db = new _building_monster_type();
				_db.Set(src);
				_ht_building_monster_type[(uint)_db.id] = _db;
			}
			_dbs["building_monster_type"] = _ht_building_monster_type;
			// building_product is keyed by (uint)id.
			Hashtable _ht_building_product = new Hashtable();
			foreach(var src in _dts.building_products)
			{
				var _db = new _building_product();
				_db.Set(src);
				_ht_building_product[(uint)_db.id] = _db;
			}
			_dbs["building_product"] = _ht_building_product;
			// building_quest is keyed by (uint)id.
			Hashtable _ht_building_quest = new Hashtable();
			foreach(var src in _dts.building_quests)
			{
				var _db = new _building_quest();
				_db.Set(src);
				_ht_building_quest[(uint)_db.id] = _db;
			}
			_dbs["building_quest"] = _ht_building_quest;
			// building_type is keyed by (uint)id.
			Hashtable _ht_building_type = new Hashtable();
			foreach(var src in _dts.building_types)
			{
				var _db = new _building_type();
				_db.Set(src);
				_ht_building_type[(uint)_db.id] = _db;
			}
			_dbs["building_type"] = _ht_building_type;
			// buy_challenge_gold_cost is keyed by times cast to uint, so there is one record per
			// times value, and a repeated value keeps the last row.
			Hashtable _ht_buy_challenge_gold_cost = new Hashtable();
			foreach(var src in _dts.buy_challenge_gold_costs)
			{
				var _db = new _buy_challenge_gold_cost();
				_db.Set(src);
				_ht_buy_challenge_gold_cost[(uint)_db.times] = _db;
			}
			_dbs["buy_challenge_gold_cost"] = _ht_buy_challenge_gold_cost;
			// buy_general_slot_cost is keyed by slot cast to uint, one record per slot.
			Hashtable _ht_buy_general_slot_cost = new Hashtable();
			foreach(var src in _dts.buy_general_slot_costs)
			{
				var _db = new _buy_general_slot_cost();
				_db.Set(src);
				_ht_buy_general_slot_cost[(uint)_db.slot] = _db;
			}
			_dbs["buy_general_slot_cost"] = _ht_buy_general_slot_cost;
			// buy_patrol_slot is also keyed by (uint)slot, in a table separate from
			// buy_general_slot_cost.
			Hashtable _ht_buy_patrol_slot = new Hashtable();
			foreach(var src in _dts.buy_patrol_slots)
			{
				var _db = new _buy_patrol_slot();
				_db.Set(src);
				_ht_buy_patrol_slot[(uint)_db.slot] = _db;
			}
			_dbs["buy_patrol_slot"] = _ht_buy_patrol_slot;
			// buy_template stores id uncast.
			Hashtable _ht_buy_template = new Hashtable();
			foreach(var src in _dts.buy_templates)
			{
				var _db = new _buy_template();
				_db.Set(src);
				_ht_buy_template[_db.id] = _db;
			}
			_dbs["buy_template"] = _ht_buy_template;
			// calendar is keyed by year cast to uint, so one record is kept per year; two rows for
			// the same year keep the later one.
			Hashtable _ht_calendar = new Hashtable();
			foreach(var src in _dts.calendars)
			{
				var _db = new _calendar();
				_db.Set(src);
				_ht_calendar[(uint)_db.year] = _db;
			}
			_dbs["calendar"] = _ht_calendar;
			// campaign is keyed by (uint)id. campaign_copy and campaign_fk_bonus below key on
			// idcampaign instead.
			Hashtable _ht_campaign = new Hashtable();
			foreach(var src in _dts.campaigns)
			{
				var _db = new _campaign();
				_db.Set(src);
				_ht_campaign[(uint)_db.id] = _db;
			}
			_dbs["campaign"] = _ht_campaign;
			// campaign_chest stores id uncast, while campaign_chest_drop below casts its id.
			Hashtable _ht_campaign_chest = new Hashtable();
			foreach(var src in _dts.campaign_chests)
			{
				var _db = new _campaign_chest();
				_db.Set(src);
				_ht_campaign_chest[_db.id] = _db;
			}
			_dbs["campaign_chest"] = _ht_campaign_chest;
			// campaign_chest_drop is keyed by (uint)id.
			Hashtable _ht_campaign_chest_drop = new Hashtable();
			foreach(var src in _dts.campaign_chest_drops)
			{
				var _db = new _campaign_chest_drop();
				_db.Set(src);
				_ht_campaign_chest_drop[(uint)_db.id] = _db;
			}
			_dbs["campaign_chest_drop"] = _ht_campaign_chest_drop;
			// campaign_condition_type is keyed by (uint)id.
			Hashtable _ht_campaign_condition_type = new Hashtable();
			foreach(var src in _dts.campaign_condition_types)
			{
				var _db = new _campaign_condition_type();
				_db.Set(src);
				_ht_campaign_condition_type[(uint)_db.id] = _db;
			}
			_dbs["campaign_condition_type"] = _ht_campaign_condition_type;
			// campaign_copy is keyed by idcampaign cast to uint, so one copy record is kept per
			// campaign id.
			Hashtable _ht_campaign_copy = new Hashtable();
			foreach(var src in _dts.campaign_copys)
			{
				var _db = new _campaign_copy();
				_db.Set(src);
				_ht_campaign_copy[(uint)_db.idcampaign] = _db;
			}
			_dbs["campaign_copy"] = _ht_campaign_copy;
			// campaign_copy_category stores id uncast.
			Hashtable _ht_campaign_copy_category = new Hashtable();
			foreach(var src in _dts.campaign_copy_categorys)
			{
				var _db = new _campaign_copy_category();
				_db.Set(src);
				_ht_campaign_copy_category[_db.id] = _db;
			}
			_dbs["campaign_copy_category"] = _ht_campaign_copy_category;
			// campaign_copy_troop stores id uncast.
			Hashtable _ht_campaign_copy_troop = new Hashtable();
			foreach(var src in _dts.campaign_copy_troops)
			{
				var _db = new _campaign_copy_troop();
				_db.Set(src);
				_ht_campaign_copy_troop[_db.id] = _db;
			}
			_dbs["campaign_copy_troop"] = _ht_campaign_copy_troop;
			// campaign_copy_troop_army stores id uncast, while campaign_troop_army below casts to
			// uint.
			Hashtable _ht_campaign_copy_troop_army = new Hashtable();
			foreach(var src in _dts.campaign_copy_troop_armys)
			{
				var _db = new _campaign_copy_troop_army();
				_db.Set(src);
				_ht_campaign_copy_troop_army[_db.id] = _db;
			}
			_dbs["campaign_copy_troop_army"] = _ht_campaign_copy_troop_army;
			// campaign_drop stores id uncast.
			Hashtable _ht_campaign_drop = new Hashtable();
			foreach(var src in _dts.campaign_drops)
			{
				var _db = new _campaign_drop();
				_db.Set(src);
				_ht_campaign_drop[_db.id] = _db;
			}
			_dbs["campaign_drop"] = _ht_campaign_drop;
			// campaign_festival stores id uncast.
			Hashtable _ht_campaign_festival = new Hashtable();
			foreach(var src in _dts.campaign_festivals)
			{
				var _db = new _campaign_festival();
				_db.Set(src);
				_ht_campaign_festival[_db.id] = _db;
			}
			_dbs["campaign_festival"] = _ht_campaign_festival;
			// campaign_fk_bonus is keyed by (uint)idcampaign, the same key field as campaign_copy,
			// but in its own table.
			Hashtable _ht_campaign_fk_bonus = new Hashtable();
			foreach(var src in _dts.campaign_fk_bonuss)
			{
				var _db = new _campaign_fk_bonus();
				_db.Set(src);
				_ht_campaign_fk_bonus[(uint)_db.idcampaign] = _db;
			}
			_dbs["campaign_fk_bonus"] = _ht_campaign_fk_bonus;
			// campaign_sign stores id uncast.
			Hashtable _ht_campaign_sign = new Hashtable();
			foreach(var src in _dts.campaign_signs)
			{
				var _db = new _campaign_sign();
				_db.Set(src);
				_ht_campaign_sign[_db.id] = _db;
			}
			_dbs["campaign_sign"] = _ht_campaign_sign;
			// campaign_spirit_beast stores id uncast.
			Hashtable _ht_campaign_spirit_beast = new Hashtable();
			foreach(var src in _dts.campaign_spirit_beasts)
			{
				var _db = new _campaign_spirit_beast();
				_db.Set(src);
				_ht_campaign_spirit_beast[_db.id] = _db;
			}
			_dbs["campaign_spirit_beast"] = _ht_campaign_spirit_beast;
			// campaign_star_awards is keyed by (uint)id. Its list is campaign_star_awardss, with
			// the usual trailing s.
			Hashtable _ht_campaign_star_awards = new Hashtable();
			foreach(var src in _dts.campaign_star_awardss)
			{
				var _db = new _campaign_star_awards();
				_db.Set(src);
				_ht_campaign_star_awards[(uint)_db.id] = _db;
			}
			_dbs["campaign_star_awards"] = _ht_campaign_star_awards;
			// campaign_troop stores id uncast.
			Hashtable _ht_campaign_troop = new Hashtable();
			foreach(var src in _dts.campaign_troops)
			{
				var _db = new _campaign_troop();
				_db.Set(src);
				_ht_campaign_troop[_db.id] = _db;
			}
			_dbs["campaign_troop"] = _ht_campaign_troop;
			// campaign_troop_army casts id to uint, unlike campaign_copy_troop_army, so the two
			// tables may need different lookup key types.
			Hashtable _ht_campaign_troop_army = new Hashtable();
			foreach(var src in _dts.campaign_troop_armys)
			{
				var _db = new _campaign_troop_army();
				_db.Set(src);
				_ht_campaign_troop_army[(uint)_db.id] = _db;
			}
			_dbs["campaign_troop_army"] = _ht_campaign_troop_army;
			// campaign_troop_condition stores id uncast.
			Hashtable _ht_campaign_troop_condition = new Hashtable();
			foreach(var src in _dts.campaign_troop_conditions)
			{
				var _db = new _campaign_troop_condition();
				_db.Set(src);
				_ht_campaign_troop_condition[_db.id] = _db;
			}
			_dbs["campaign_troop_condition"] = _ht_campaign_troop_condition;
			// campaign_troop_drop is keyed by (uint)id.
			Hashtable _ht_campaign_troop_drop = new Hashtable();
			foreach(var src in _dts.campaign_troop_drops)
			{
				var _db = new _campaign_troop_drop();
				_db.Set(src);
				_ht_campaign_troop_drop[(uint)_db.id] = _db;
			}
			_dbs["campaign_troop_drop"] = _ht_campaign_troop_drop;
			// campaign_troop_rank is keyed by (uint)id.
			Hashtable _ht_campaign_troop_rank = new Hashtable();
			foreach(var src in _dts.campaign_troop_ranks)
			{
				var _db = new _campaign_troop_rank();
				_db.Set(src);
				_ht_campaign_troop_rank[(uint)_db.id] = _db;
			}
			_dbs["campaign_troop_rank"] = _ht_campaign_troop_rank;
			// campaign_type is keyed by (uint)id.
			Hashtable _ht_campaign_type = new Hashtable();
			foreach(var src in _dts.campaign_types)
			{
				var _db = new _campaign_type();
				_db.Set(src);
				_ht_campaign_type[(uint)_db.id] = _db;
			}
			_dbs["campaign_type"] = _ht_campaign_type;
			// chat_channel is keyed by (uint)id.
			Hashtable _ht_chat_channel = new Hashtable();
			foreach(var src in _dts.chat_channels)
			{
				var _db = new _chat_channel();
				_db.Set(src);
				_ht_chat_channel[(uint)_db.id] = _db;
			}
			_dbs["chat_channel"] = _ht_chat_channel;
			// checkin_award is keyed by (uint)id.
			Hashtable _ht_checkin_award = new Hashtable();
			foreach(var src in _dts.checkin_awards)
			{
				var _db = new _checkin_award();
				_db.Set(src);
				_ht_checkin_award[(uint)_db.id] = _db;
			}
			_dbs["checkin_award"] = _ht_checkin_award;
			// checkin_award_once is keyed by (uint)id, separately from checkin_award.
			Hashtable _ht_checkin_award_once = new Hashtable();
			foreach(var src in _dts.checkin_award_onces)
			{
				var _db = new _checkin_award_once();
				_db.Set(src);
				_ht_checkin_award_once[(uint)_db.id] = _db;
			}
			_dbs["checkin_award_once"] = _ht_checkin_award_once;
			// chest_model is keyed by (uint)id.
			Hashtable _ht_chest_model = new Hashtable();
			foreach(var src in _dts.chest_models)
			{
				var _db = new _chest_model();
				_db.Set(src);
				_ht_chest_model[(uint)_db.id] = _db;
			}
			_dbs["chest_model"] = _ht_chest_model;
			// city_event is keyed by (uint)id. The city_event_* tables that follow mostly do the
			// same.
			Hashtable _ht_city_event = new Hashtable();
			foreach(var src in _dts.city_events)
			{
				var _db = new _city_event();
				_db.Set(src);
				_ht_city_event[(uint)_db.id] = _db;
			}
			_dbs["city_event"] = _ht_city_event;
			// city_event_branch is keyed by (uint)id.
			Hashtable _ht_city_event_branch = new Hashtable();
			foreach(var src in _dts.city_event_branchs)
			{
				var _db = new _city_event_branch();
				_db.Set(src);
				_ht_city_event_branch[(uint)_db.id] = _db;
			}
			_dbs["city_event_branch"] = _ht_city_event_branch;
			// city_event_building_distribute is keyed by idbuilding cast to uint, so one
			// distribution record is kept per building id.
			Hashtable _ht_city_event_building_distribute = new Hashtable();
			foreach(var src in _dts.city_event_building_distributes)
			{
				var _db = new _city_event_building_distribute();
				_db.Set(src);
				_ht_city_event_building_distribute[(uint)_db.idbuilding] = _db;
			}
			_dbs["city_event_building_distribute"] = _ht_city_event_building_distribute;
			// city_event_param stores id uncast, unlike its city_event neighbours.
			Hashtable _ht_city_event_param = new Hashtable();
			foreach(var src in _dts.city_event_params)
			{
				var _db = new _city_event_param();
				_db.Set(src);
				_ht_city_event_param[_db.id] = _db;
			}
			_dbs["city_event_param"] = _ht_city_event_param;
			// city_event_result is keyed by (uint)id.
			Hashtable _ht_city_event_result = new Hashtable();
			foreach(var src in _dts.city_event_results)
			{
				var _db = new _city_event_result();
				_db.Set(src);
				_ht_city_event_result[(uint)_db.id] = _db;
			}
			_dbs["city_event_result"] = _ht_city_event_result;
			// city_event_reward is keyed by (uint)id.
			Hashtable _ht_city_event_reward = new Hashtable();
			foreach(var src in _dts.city_event_rewards)
			{
				var _db = new _city_event_reward();
				_db.Set(src);
				_ht_city_event_reward[(uint)_db.id] = _db;
			}
			_dbs["city_event_reward"] = _ht_city_event_reward;
			// city_event_stage is keyed by (uint)id.
			Hashtable _ht_city_event_stage = new Hashtable();
			foreach(var src in _dts.city_event_stages)
			{
				var _db = new _city_event_stage();
				_db.Set(src);
				_ht_city_event_stage[(uint)_db.id] = _db;
			}
			_dbs["city_event_stage"] = _ht_city_event_stage;
			// client_version stores id uncast.
			Hashtable _ht_client_version = new Hashtable();
			foreach(var src in _dts.client_versions)
			{
				var _db = new _client_version();
				_db.Set(src);
				_ht_client_version[_db.id] = _db;
			}
			_dbs["client_version"] = _ht_client_version;
			// consume_tip is keyed by (uint)id.
			Hashtable _ht_consume_tip = new Hashtable();
			foreach(var src in _dts.consume_tips)
			{
				var _db = new _consume_tip();
				_db.Set(src);
				_ht_consume_tip[(uint)_db.id] = _db;
			}
			_dbs["consume_tip"] = _ht_consume_tip;
			// convoy_income is keyed by level cast to uint, one record per level.
			Hashtable _ht_convoy_income = new Hashtable();
			foreach(var src in _dts.convoy_incomes)
			{
				var _db = new _convoy_income();
				_db.Set(src);
				_ht_convoy_income[(uint)_db.level] = _db;
			}
			_dbs["convoy_income"] = _ht_convoy_income;
			// convoy_npc stores level uncast, while convoy_income casts the same-named field.
			// Lookups in these two tables may need different boxed types.
			Hashtable _ht_convoy_npc = new Hashtable();
			foreach(var src in _dts.convoy_npcs)
			{
				var _db = new _convoy_npc();
				_db.Set(src);
				_ht_convoy_npc[_db.level] = _db;
			}
			_dbs["convoy_npc"] = _ht_convoy_npc;
			// convoy_npc_chance is keyed by npcnow cast to uint, so one record is kept per npcnow
			// value.
			Hashtable _ht_convoy_npc_chance = new Hashtable();
			foreach(var src in _dts.convoy_npc_chances)
			{
				var _db = new _convoy_npc_chance();
				_db.Set(src);
				_ht_convoy_npc_chance[(uint)_db.npcnow] = _db;
			}
			_dbs["convoy_npc_chance"] = _ht_convoy_npc_chance;
			// convoy_param is keyed by (uint)id.
			Hashtable _ht_convoy_param = new Hashtable();
			foreach(var src in _dts.convoy_params)
			{
				var _db = new _convoy_param();
				_db.Set(src);
				_ht_convoy_param[(uint)_db.id] = _db;
			}
			_dbs["convoy_param"] = _ht_convoy_param;
			// convoy_rank_award is keyed by rank cast to uint. A repeated rank keeps the last row.
			Hashtable _ht_convoy_rank_award = new Hashtable();
			foreach(var src in _dts.convoy_rank_awards)
			{
				var _db = new _convoy_rank_award();
				_db.Set(src);
				_ht_convoy_rank_award[(uint)_db.rank] = _db;
			}
			_dbs["convoy_rank_award"] = _ht_convoy_rank_award;
			// cooldown is keyed by idcooldown cast to uint.
			Hashtable _ht_cooldown = new Hashtable();
			foreach(var src in _dts.cooldowns)
			{
				var _db = new _cooldown();
				_db.Set(src);
				_ht_cooldown[(uint)_db.idcooldown] = _db;
			}
			_dbs["cooldown"] = _ht_cooldown;
			// craft_bonus stores id uncast.
			Hashtable _ht_craft_bonus = new Hashtable();
			foreach(var src in _dts.craft_bonuss)
			{
				var _db = new _craft_bonus();
				_db.Set(src);
				_ht_craft_bonus[_db.id] = _db;
			}
			_dbs["craft_bonus"] = _ht_craft_bonus;
			// craft_bonus_special stores id uncast.
			Hashtable _ht_craft_bonus_special = new Hashtable();
			foreach(var src in _dts.craft_bonus_specials)
			{
				var _db = new _craft_bonus_special();
				_db.Set(src);
				_ht_craft_bonus_special[_db.id] = _db;
			}
			_dbs["craft_bonus_special"] = _ht_craft_bonus_special;
			// craft_bonus_special_loop is keyed by the uncast match field, so one record is kept
			// per distinct match value, with equality as defined by that field's type. If match is
			// a reference type and null, the indexer throws ArgumentNullException.
			Hashtable _ht_craft_bonus_special_loop = new Hashtable();
			foreach(var src in _dts.craft_bonus_special_loops)
			{
				var _db = new _craft_bonus_special_loop();
				_db.Set(src);
				_ht_craft_bonus_special_loop[_db.match] = _db;
			}
			_dbs["craft_bonus_special_loop"] = _ht_craft_bonus_special_loop;
			// craft_general is keyed by idgeneral_template cast to uint, one record per template
			// id.
			Hashtable _ht_craft_general = new Hashtable();
			foreach(var src in _dts.craft_generals)
			{
				var _db = new _craft_general();
				_db.Set(src);
				_ht_craft_general[(uint)_db.idgeneral_template] = _db;
			}
			_dbs["craft_general"] = _ht_craft_general;
			// craft_support_bonus stores id uncast.
			Hashtable _ht_craft_support_bonus = new Hashtable();
			foreach(var src in _dts.craft_support_bonuss)
			{
				var _db = new _craft_support_bonus();
				_db.Set(src);
				_ht_craft_support_bonus[_db.id] = _db;
			}
			_dbs["craft_support_bonus"] = _ht_craft_support_bonus;
			// craft_time stores id uncast.
			Hashtable _ht_craft_time = new Hashtable();
			foreach(var src in _dts.craft_times)
			{
				var _db = new _craft_time();
				_db.Set(src);
				_ht_craft_time[_db.id] = _db;
			}
			_dbs["craft_time"] = _ht_craft_time;
			// create_army is keyed by (uint)id.
			Hashtable _ht_create_army = new Hashtable();
			foreach(var src in _dts.create_armys)
			{
				var _db = new _create_army();
				_db.Set(src);
				_ht_create_army[(uint)_db.id] = _db;
			}
			_dbs["create_army"] = _ht_create_army;
			// create_events is keyed by (uint)id. The list name create_eventss adds an s to the
			// table name.
			Hashtable _ht_create_events = new Hashtable();
			foreach(var src in _dts.create_eventss)
			{
				var _db = new _create_events();
				_db.Set(src);
				_ht_create_events[(uint)_db.id] = _db;
			}
			_dbs["create_events"] = _ht_create_events;
			// create_names is keyed by (uint)id, read from create_namess.
			Hashtable _ht_create_names = new Hashtable();
			foreach(var src in _dts.create_namess)
			{
				var _db = new _create_names();
				_db.Set(src);
				_ht_create_names[(uint)_db.id] = _db;
			}
			_dbs["create_names"] = _ht_create_names;
			// daily_ranking_award is keyed by idrank cast to uint.
			Hashtable _ht_daily_ranking_award = new Hashtable();
			foreach(var src in _dts.daily_ranking_awards)
			{
				var _db = new _daily_ranking_award();
				_db.Set(src);
				_ht_daily_ranking_award[(uint)_db.idrank] = _db;
			}
			_dbs["daily_ranking_award"] = _ht_daily_ranking_award;
			// daily_ranking_gold_type_chance stores idranking_type uncast, so there is one record
			// per ranking type, typed as the field is.
			Hashtable _ht_daily_ranking_gold_type_chance = new Hashtable();
			foreach(var src in _dts.daily_ranking_gold_type_chances)
			{
				var _db = new _daily_ranking_gold_type_chance();
				_db.Set(src);
				_ht_daily_ranking_gold_type_chance[_db.idranking_type] = _db;
			}
			_dbs["daily_ranking_gold_type_chance"] = _ht_daily_ranking_gold_type_chance;
			// daily_ranking_requirement stores id uncast.
			Hashtable _ht_daily_ranking_requirement = new Hashtable();
			foreach(var src in _dts.daily_ranking_requirements)
			{
				var _db = new _daily_ranking_requirement();
				_db.Set(src);
				_ht_daily_ranking_requirement[_db.id] = _db;
			}
			_dbs["daily_ranking_requirement"] = _ht_daily_ranking_requirement;
			// daily_ranking_type_chance uses the same uncast idranking_type key as the gold
			// variant, in a separate table.
			Hashtable _ht_daily_ranking_type_chance = new Hashtable();
			foreach(var src in _dts.daily_ranking_type_chances)
			{
				var _db = new _daily_ranking_type_chance();
				_db.Set(src);
				_ht_daily_ranking_type_chance[_db.idranking_type] = _db;
			}
			_dbs["daily_ranking_type_chance"] = _ht_daily_ranking_type_chance;
			// day_award is keyed by day cast to uint, one record per day value.
			Hashtable _ht_day_award = new Hashtable();
			foreach(var src in _dts.day_awards)
			{
				var _db = new _day_award();
				_db.Set(src);
				_ht_day_award[(uint)_db.day] = _db;
			}
			_dbs["day_award"] = _ht_day_award;
			// depot_slot is keyed by slot cast to uint.
			Hashtable _ht_depot_slot = new Hashtable();
			foreach(var src in _dts.depot_slots)
			{
				var _db = new _depot_slot();
				_db.Set(src);
				_ht_depot_slot[(uint)_db.slot] = _db;
			}
			_dbs["depot_slot"] = _ht_depot_slot;
			// divine_general_star is keyed by (uint)id.
			Hashtable _ht_divine_general_star = new Hashtable();
			foreach(var src in _dts.divine_general_stars)
			{
				var _db = new _divine_general_star();
				_db.Set(src);
				_ht_divine_general_star[(uint)_db.id] = _db;
			}
			_dbs["divine_general_star"] = _ht_divine_general_star;
			// divine_general_star_start stores id uncast, unlike divine_general_star.
			Hashtable _ht_divine_general_star_start = new Hashtable();
			foreach(var src in _dts.divine_general_star_starts)
			{
				var _db = new _divine_general_star_start();
				_db.Set(src);
				_ht_divine_general_star_start[_db.id] = _db;
			}
			_dbs["divine_general_star_start"] = _ht_divine_general_star_start;
			// dongtian is keyed by (uint)id.
			Hashtable _ht_dongtian = new Hashtable();
			foreach(var src in _dts.dongtians)
			{
				var _db = new _dongtian();
				_db.Set(src);
				_ht_dongtian[(uint)_db.id] = _db;
			}
			_dbs["dongtian"] = _ht_dongtian;
			// dummy_challenge_setting is keyed by (uint)id.
			Hashtable _ht_dummy_challenge_setting = new Hashtable();
			foreach(var src in _dts.dummy_challenge_settings)
			{
				var _db = new _dummy_challenge_setting();
				_db.Set(src);
				_ht_dummy_challenge_setting[(uint)_db.id] = _db;
			}
			_dbs["dummy_challenge_setting"] = _ht_dummy_challenge_setting;
			// dummy_challenge_template is keyed by (uint)id.
			Hashtable _ht_dummy_challenge_template = new Hashtable();
			foreach(var src in _dts.dummy_challenge_templates)
			{
				var _db = new _dummy_challenge_template();
				_db.Set(src);
				_ht_dummy_challenge_template[(uint)_db.id] = _db;
			}
			_dbs["dummy_challenge_template"] = _ht_dummy_challenge_template;
			// earthpavilion_reward stores level uncast, one record per level.
			Hashtable _ht_earthpavilion_reward = new Hashtable();
			foreach(var src in _dts.earthpavilion_rewards)
			{
				var _db = new _earthpavilion_reward();
				_db.Set(src);
				_ht_earthpavilion_reward[_db.level] = _db;
			}
			_dbs["earthpavilion_reward"] = _ht_earthpavilion_reward;
			// earthpavilion_spirit_beast stores id uncast.
			Hashtable _ht_earthpavilion_spirit_beast = new Hashtable();
			foreach(var src in _dts.earthpavilion_spirit_beasts)
			{
				var _db = new _earthpavilion_spirit_beast();
				_db.Set(src);
				_ht_earthpavilion_spirit_beast[_db.id] = _db;
			}
			_dbs["earthpavilion_spirit_beast"] = _ht_earthpavilion_spirit_beast;
			// emote_code is keyed by (uint)id.
			Hashtable _ht_emote_code = new Hashtable();
			foreach(var src in _dts.emote_codes)
			{
				var _db = new _emote_code();
				_db.Set(src);
				_ht_emote_code[(uint)_db.id] = _db;
			}
			_dbs["emote_code"] = _ht_emote_code;
			// enchant_harvest_chance is keyed by (uint)id.
			Hashtable _ht_enchant_harvest_chance = new Hashtable();
			foreach(var src in _dts.enchant_harvest_chances)
			{
				var _db = new _enchant_harvest_chance();
				_db.Set(src);
				_ht_enchant_harvest_chance[(uint)_db.id] = _db;
			}
			_dbs["enchant_harvest_chance"] = _ht_enchant_harvest_chance;
			// enchant_harvest_gold stores the time field uncast as its key, so one record is kept
			// per time value.
			Hashtable _ht_enchant_harvest_gold = new Hashtable();
			foreach(var src in _dts.enchant_harvest_golds)
			{
				var _db = new _enchant_harvest_gold();
				_db.Set(src);
				_ht_enchant_harvest_gold[_db.time] = _db;
			}
			_dbs["enchant_harvest_gold"] = _ht_enchant_harvest_gold;
			// enchant_price stores level uncast.
			Hashtable _ht_enchant_price = new Hashtable();
			foreach(var src in _dts.enchant_prices)
			{
				var _db = new _enchant_price();
				_db.Set(src);
				_ht_enchant_price[_db.level] = _db;
			}
			_dbs["enchant_price"] = _ht_enchant_price;
			// enchant_time is keyed by idenchant_time cast to uint.
			Hashtable _ht_enchant_time = new Hashtable();
			foreach(var src in _dts.enchant_times)
			{
				var _db = new _enchant_time();
				_db.Set(src);
				_ht_enchant_time[(uint)_db.idenchant_time] = _db;
			}
			_dbs["enchant_time"] = _ht_enchant_time;
			// equipment_accessory is keyed by (uint)id.
			Hashtable _ht_equipment_accessory = new Hashtable();
			foreach(var src in _dts.equipment_accessorys)
			{
				var _db = new _equipment_accessory();
				_db.Set(src);
				_ht_equipment_accessory[(uint)_db.id] = _db;
			}
			_dbs["equipment_accessory"] = _ht_equipment_accessory;
			// equipment_enchant stores id uncast.
			Hashtable _ht_equipment_enchant = new Hashtable();
			foreach(var src in _dts.equipment_enchants)
			{
				var _db = new _equipment_enchant();
				_db.Set(src);
				_ht_equipment_enchant[_db.id] = _db;
			}
			_dbs["equipment_enchant"] = _ht_equipment_enchant;
			// equipment_exp is keyed by rank cast to uint, one record per rank.
			Hashtable _ht_equipment_exp = new Hashtable();
			foreach(var src in _dts.equipment_exps)
			{
				var _db = new _equipment_exp();
				_db.Set(src);
				_ht_equipment_exp[(uint)_db.rank] = _db;
			}
			_dbs["equipment_exp"] = _ht_equipment_exp;
			// equipment_forge_bonus is keyed by (uint)id.
			Hashtable _ht_equipment_forge_bonus = new Hashtable();
			foreach(var src in _dts.equipment_forge_bonuss)
			{
				var _db = new _equipment_forge_bonus();
				_db.Set(src);
				_ht_equipment_forge_bonus[(uint)_db.id] = _db;
			}
			_dbs["equipment_forge_bonus"] = _ht_equipment_forge_bonus;
			// equipment_forge_chance is keyed by (uint)level.
			Hashtable _ht_equipment_forge_chance = new Hashtable();
			foreach(var src in _dts.equipment_forge_chances)
			{
				var _db = new _equipment_forge_chance();
				_db.Set(src);
				_ht_equipment_forge_chance[(uint)_db.level] = _db;
			}
			_dbs["equipment_forge_chance"] = _ht_equipment_forge_chance;
			// equipment_forge_cost is keyed by (uint)rank.
			Hashtable _ht_equipment_forge_cost = new Hashtable();
			foreach(var src in _dts.equipment_forge_costs)
			{
				var _db = new _equipment_forge_cost();
				_db.Set(src);
				_ht_equipment_forge_cost[(uint)_db.rank] = _db;
			}
			_dbs["equipment_forge_cost"] = _ht_equipment_forge_cost;
			// equipment_forge_exp is keyed by (uint)level.
			Hashtable _ht_equipment_forge_exp = new Hashtable();
			foreach(var src in _dts.equipment_forge_exps)
			{
				var _db = new _equipment_forge_exp();
				_db.Set(src);
				_ht_equipment_forge_exp[(uint)_db.level] = _db;
			}
			_dbs["equipment_forge_exp"] = _ht_equipment_forge_exp;
			// equipment_forge_param stores id uncast, unlike the other equipment_forge tables.
			Hashtable _ht_equipment_forge_param = new Hashtable();
			foreach(var src in _dts.equipment_forge_params)
			{
				var _db = new _equipment_forge_param();
				_db.Set(src);
				_ht_equipment_forge_param[_db.id] = _db;
			}
			_dbs["equipment_forge_param"] = _ht_equipment_forge_param;
			// equipment_forge_price is keyed by (uint)id.
			Hashtable _ht_equipment_forge_price = new Hashtable();
			foreach(var src in _dts.equipment_forge_prices)
			{
				var _db = new _equipment_forge_price();
				_db.Set(src);
				_ht_equipment_forge_price[(uint)_db.id] = _db;
			}
			_dbs["equipment_forge_price"] = _ht_equipment_forge_price;
			// equipment_forge_spec is keyed by (uint)id.
			Hashtable _ht_equipment_forge_spec = new Hashtable();
			foreach(var src in _dts.equipment_forge_specs)
			{
				var _db = new _equipment_forge_spec();
				_db.Set(src);
				_ht_equipment_forge_spec[(uint)_db.id] = _db;
			}
			_dbs["equipment_forge_spec"] = _ht_equipment_forge_spec;
			// equipment_log stores iduser uncast as its key, so only the last row per iduser value
			// is kept.
			Hashtable _ht_equipment_log = new Hashtable();
			foreach(var src in _dts.equipment_logs)
			{
				var _db = new _equipment_log();
				_db.Set(src);
				_ht_equipment_log[_db.iduser] = _db;
			}
			_dbs["equipment_log"] = _ht_equipment_log;
			// equipment_main is keyed by (uint)id.
			Hashtable _ht_equipment_main = new Hashtable();
			foreach(var src in _dts.equipment_mains)
			{
				var _db = new _equipment_main();
				_db.Set(src);
				_ht_equipment_main[(uint)_db.id] = _db;
			}
			_dbs["equipment_main"] = _ht_equipment_main;
			// equipment_rank_name is keyed by (uint)rank.
			Hashtable _ht_equipment_rank_name = new Hashtable();
			foreach(var src in _dts.equipment_rank_names)
			{
				var _db = new _equipment_rank_name();
				_db.Set(src);
				_ht_equipment_rank_name[(uint)_db.rank] = _db;
			}
			_dbs["equipment_rank_name"] = _ht_equipment_rank_name;
			// equipment_set is keyed by (uint)id.
			Hashtable _ht_equipment_set = new Hashtable();
			foreach(var src in _dts.equipment_sets)
			{
				var _db = new _equipment_set();
				_db.Set(src);
				_ht_equipment_set[(uint)_db.id] = _db;
			}
			_dbs["equipment_set"] = _ht_equipment_set;
			// equipment_slot_price is keyed by (uint)id.
			Hashtable _ht_equipment_slot_price = new Hashtable();
			foreach(var src in _dts.equipment_slot_prices)
			{
				var _db = new _equipment_slot_price();
				_db.Set(src);
				_ht_equipment_slot_price[(uint)_db.id] = _db;
			}
			_dbs["equipment_slot_price"] = _ht_equipment_slot_price;
			// equipment_speciality stores id uncast.
			Hashtable _ht_equipment_speciality = new Hashtable();
			foreach(var src in _dts.equipment_specialitys)
			{
				var _db = new _equipment_speciality();
				_db.Set(src);
				_ht_equipment_speciality[_db.id] = _db;
			}
			_dbs["equipment_speciality"] = _ht_equipment_speciality;
			// equipment_type is keyed by (uint)id.
			Hashtable _ht_equipment_type = new Hashtable();
			foreach(var src in _dts.equipment_types)
			{
				var _db = new _equipment_type();
				_db.Set(src);
				_ht_equipment_type[(uint)_db.id] = _db;
			}
			_dbs["equipment_type"] = _ht_equipment_type;
			// event_desc is keyed by (uint)id.
			Hashtable _ht_event_desc = new Hashtable();
			foreach(var src in _dts.event_descs)
			{
				var _db = new _event_desc();
				_db.Set(src);
				_ht_event_desc[(uint)_db.id] = _db;
			}
			_dbs["event_desc"] = _ht_event_desc;
			// event_timer is keyed by (uint)id.
			Hashtable _ht_event_timer = new Hashtable();
			foreach(var src in _dts.event_timers)
			{
				var _db = new _event_timer();
				_db.Set(src);
				_ht_event_timer[(uint)_db.id] = _db;
			}
			_dbs["event_timer"] = _ht_event_timer;
			// exp_require is keyed by (uint)level. A missing level is simply absent from the
			// table; the loop fills no gaps.
			Hashtable _ht_exp_require = new Hashtable();
			foreach(var src in _dts.exp_requires)
			{
				var _db = new _exp_require();
				_db.Set(src);
				_ht_exp_require[(uint)_db.level] = _db;
			}
			_dbs["exp_require"] = _ht_exp_require;
			// exp_require_character is keyed by (uint)level, in its own table.
			Hashtable _ht_exp_require_character = new Hashtable();
			foreach(var src in _dts.exp_require_characters)
			{
				var _db = new _exp_require_character();
				_db.Set(src);
				_ht_exp_require_character[(uint)_db.level] = _db;
			}
			_dbs["exp_require_character"] = _ht_exp_require_character;
			// exp_require_spirit is keyed by (uint)level as well.
			Hashtable _ht_exp_require_spirit = new Hashtable();
			foreach(var src in _dts.exp_require_spirits)
			{
				var _db = new _exp_require_spirit();
				_db.Set(src);
				_ht_exp_require_spirit[(uint)_db.level] = _db;
			}
			_dbs["exp_require_spirit"] = _ht_exp_require_spirit;
			// faction is keyed by level cast to uint, not by id.
			Hashtable _ht_faction = new Hashtable();
			foreach(var src in _dts.factions)
			{
				var _db = new _faction();
				_db.Set(src);
				_ht_faction[(uint)_db.level] = _db;
			}
			_dbs["faction"] = _ht_faction;
			// faction_drop is keyed by (uint)id.
			Hashtable _ht_faction_drop = new Hashtable();
			foreach(var src in _dts.faction_drops)
			{
				var _db = new _faction_drop();
				_db.Set(src);
				_ht_faction_drop[(uint)_db.id] = _db;
			}
			_dbs["faction_drop"] = _ht_faction_drop;
			// faction_side is keyed by (uint)id.
			Hashtable _ht_faction_side = new Hashtable();
			foreach(var src in _dts.faction_sides)
			{
				var _db = new _faction_side();
				_db.Set(src);
				_ht_faction_side[(uint)_db.id] = _db;
			}
			_dbs["faction_side"] = _ht_faction_side;
			// festival_lottery_item_template stores id uncast.
			Hashtable _ht_festival_lottery_item_template = new Hashtable();
			foreach(var src in _dts.festival_lottery_item_templates)
			{
				var _db = new _festival_lottery_item_template();
				_db.Set(src);
				_ht_festival_lottery_item_template[_db.id] = _db;
			}
			_dbs["festival_lottery_item_template"] = _ht_festival_lottery_item_template;
			// festival_lottery_setting is keyed by idfestival cast to uint, one setting per
			// festival id.
			Hashtable _ht_festival_lottery_setting = new Hashtable();
			foreach(var src in _dts.festival_lottery_settings)
			{
				var _db = new _festival_lottery_setting();
				_db.Set(src);
				_ht_festival_lottery_setting[(uint)_db.idfestival] = _db;
			}
			_dbs["festival_lottery_setting"] = _ht_festival_lottery_setting;
			// first_order_bonus is keyed by (uint)id.
			Hashtable _ht_first_order_bonus = new Hashtable();
			foreach(var src in _dts.first_order_bonuss)
			{
				var _db = new _first_order_bonus();
				_db.Set(src);
				_ht_first_order_bonus[(uint)_db.id] = _db;
			}
			_dbs["first_order_bonus"] = _ht_first_order_bonus;
			// formation_template is keyed by (uint)id.
			Hashtable _ht_formation_template = new Hashtable();
			foreach(var src in _dts.formation_templates)
			{
				var _db = new _formation_template();
				_db.Set(src);
				_ht_formation_template[(uint)_db.id] = _db;
			}
			_dbs["formation_template"] = _ht_formation_template;
			// gameversion is keyed by (uint)id.
			Hashtable _ht_gameversion = new Hashtable();
			foreach(var src in _dts.gameversions)
			{
				var _db = new _gameversion();
				_db.Set(src);
				_ht_gameversion[(uint)_db.id] = _db;
			}
			_dbs["gameversion"] = _ht_gameversion;
			// gem_color is keyed by (uint)id.
			Hashtable _ht_gem_color = new Hashtable();
			foreach(var src in _dts.gem_colors)
			{
				var _db = new _gem_color();
				_db.Set(src);
				_ht_gem_color[(uint)_db.id] = _db;
			}
			_dbs["gem_color"] = _ht_gem_color;
			// gem_grow is keyed by quality cast to uint, one record per quality value.
			Hashtable _ht_gem_grow = new Hashtable();
			foreach(var src in _dts.gem_grows)
			{
				var _db = new _gem_grow();
				_db.Set(src);
				_ht_gem_grow[(uint)_db.quality] = _db;
			}
			_dbs["gem_grow"] = _ht_gem_grow;
			// gem_property is keyed by (uint)id.
			Hashtable _ht_gem_property = new Hashtable();
			foreach(var src in _dts.gem_propertys)
			{
				var _db = new _gem_property();
				_db.Set(src);
				_ht_gem_property[(uint)_db.id] = _db;
			}
			_dbs["gem_property"] = _ht_gem_property;
			// gem_propertyfull is keyed by (uint)id, separately from gem_property.
			Hashtable _ht_gem_propertyfull = new Hashtable();
			foreach(var src in _dts.gem_propertyfulls)
			{
				var _db = new _gem_propertyfull();
				_db.Set(src);
				_ht_gem_propertyfull[(uint)_db.id] = _db;
			}
			_dbs["gem_propertyfull"] = _ht_gem_propertyfull;
			// gem_socket is keyed by socket cast to uint.
			Hashtable _ht_gem_socket = new Hashtable();
			foreach(var src in _dts.gem_sockets)
			{
				var _db = new _gem_socket();
				_db.Set(src);
				_ht_gem_socket[(uint)_db.socket] = _db;
			}
			_dbs["gem_socket"] = _ht_gem_socket;
			// gem_suit is keyed by (uint)id.
			Hashtable _ht_gem_suit = new Hashtable();
			foreach(var src in _dts.gem_suits)
			{
				var _db = new _gem_suit();
				_db.Set(src);
				_ht_gem_suit[(uint)_db.id] = _db;
			}
			_dbs["gem_suit"] = _ht_gem_suit;
			// gem_template is keyed by (uint)id.
			Hashtable _ht_gem_template = new Hashtable();
			foreach(var src in _dts.gem_templates)
			{
				var _db = new _gem_template();
				_db.Set(src);
				_ht_gem_template[(uint)_db.id] = _db;
			}
			_dbs["gem_template"] = _ht_gem_template;
			// gem_train stores id uncast, unlike the other gem tables.
			Hashtable _ht_gem_train = new Hashtable();
			foreach(var src in _dts.gem_trains)
			{
				var _db = new _gem_train();
				_db.Set(src);
				_ht_gem_train[_db.id] = _db;
			}
			_dbs["gem_train"] = _ht_gem_train;
			// gem_type is keyed by (uint)id.
			Hashtable _ht_gem_type = new Hashtable();
			foreach(var src in _dts.gem_types)
			{
				var _db = new _gem_type();
				_db.Set(src);
				_ht_gem_type[(uint)_db.id] = _db;
			}
			_dbs["gem_type"] = _ht_gem_type;
			// gem_type_ratio is keyed by (uint)id.
			Hashtable _ht_gem_type_ratio = new Hashtable();
			foreach(var src in _dts.gem_type_ratios)
			{
				var _db = new _gem_type_ratio();
				_db.Set(src);
				_ht_gem_type_ratio[(uint)_db.id] = _db;
			}
			_dbs["gem_type_ratio"] = _ht_gem_type_ratio;
			// general_adjust is keyed by (uint)id.
			Hashtable _ht_general_adjust = new Hashtable();
			foreach(var src in _dts.general_adjusts)
			{
				var _db = new _general_adjust();
				_db.Set(src);
				_ht_general_adjust[(uint)_db.id] = _db;
			}
			_dbs["general_adjust"] = _ht_general_adjust;
			// general_attrib is keyed by idgeneral_attrib cast to uint.
			Hashtable _ht_general_attrib = new Hashtable();
			foreach(var src in _dts.general_attribs)
			{
				var _db = new _general_attrib();
				_db.Set(src);
				_ht_general_attrib[(uint)_db.idgeneral_attrib] = _db;
			}
			_dbs["general_attrib"] = _ht_general_attrib;
			// general_battle_type is keyed by (uint)id.
			Hashtable _ht_general_battle_type = new Hashtable();
			foreach(var src in _dts.general_battle_types)
			{
				var _db = new _general_battle_type();
				_db.Set(src);
				_ht_general_battle_type[(uint)_db.id] = _db;
			}
			_dbs["general_battle_type"] = _ht_general_battle_type;
			// general_book_template is keyed by (uint)id.
			Hashtable _ht_general_book_template = new Hashtable();
			foreach(var src in _dts.general_book_templates)
			{
				var _db = new _general_book_template();
				_db.Set(src);
				_ht_general_book_template[(uint)_db.id] = _db;
			}
			_dbs["general_book_template"] = _ht_general_book_template;
			// general_book_user_army is keyed by (uint)id.
			Hashtable _ht_general_book_user_army = new Hashtable();
			foreach(var src in _dts.general_book_user_armys)
			{
				var _db = new _general_book_user_army();
				_db.Set(src);
				_ht_general_book_user_army[(uint)_db.id] = _db;
			}
			_dbs["general_book_user_army"] = _ht_general_book_user_army;
			// general_group is keyed by (uint)id.
			Hashtable _ht_general_group = new Hashtable();
			foreach(var src in _dts.general_groups)
			{
				var _db = new _general_group();
				_db.Set(src);
				_ht_general_group[(uint)_db.id] = _db;
			}
			_dbs["general_group"] = _ht_general_group;
			// general_group_bonus is keyed by (uint)id.
			Hashtable _ht_general_group_bonus = new Hashtable();
			foreach(var src in _dts.general_group_bonuss)
			{
				var _db = new _general_group_bonus();
				_db.Set(src);
				_ht_general_group_bonus[(uint)_db.id] = _db;
			}
			_dbs["general_group_bonus"] = _ht_general_group_bonus;
			// general_origin is keyed by (uint)idgeneral_template, so one origin record is kept
			// per template id.
			Hashtable _ht_general_origin = new Hashtable();
			foreach(var src in _dts.general_origins)
			{
				var _db = new _general_origin();
				_db.Set(src);
				_ht_general_origin[(uint)_db.idgeneral_template] = _db;
			}
			_dbs["general_origin"] = _ht_general_origin;
			// general_patrol_template is keyed by (uint)level.
			Hashtable _ht_general_patrol_template = new Hashtable();
			foreach(var src in _dts.general_patrol_templates)
			{
				var _db = new _general_patrol_template();
				_db.Set(src);
				_ht_general_patrol_template[(uint)_db.level] = _db;
			}
			_dbs["general_patrol_template"] = _ht_general_patrol_template;
			// general_quest is keyed by (uint)id.
			Hashtable _ht_general_quest = new Hashtable();
			foreach(var src in _dts.general_quests)
			{
				var _db = new _general_quest();
				_db.Set(src);
				_ht_general_quest[(uint)_db.id] = _db;
			}
			_dbs["general_quest"] = _ht_general_quest;
			// general_quest_condition is keyed by (uint)id.
			Hashtable _ht_general_quest_condition = new Hashtable();
			foreach(var src in _dts.general_quest_conditions)
			{
				var _db = new _general_quest_condition();
				_db.Set(src);
				_ht_general_quest_condition[(uint)_db.id] = _db;
			}
			_dbs["general_quest_condition"] = _ht_general_quest_condition;
			// general_quest_condition_type is keyed by (uint)id.
			Hashtable _ht_general_quest_condition_type = new Hashtable();
			foreach(var src in _dts.general_quest_condition_types)
			{
				var _db = new _general_quest_condition_type();
				_db.Set(src);
				_ht_general_quest_condition_type[(uint)_db.id] = _db;
			}
			_dbs["general_quest_condition_type"] = _ht_general_quest_condition_type;
			// general_quest_reward is keyed by (uint)id.
			Hashtable _ht_general_quest_reward = new Hashtable();
			foreach(var src in _dts.general_quest_rewards)
			{
				var _db = new _general_quest_reward();
				_db.Set(src);
				_ht_general_quest_reward[(uint)_db.id] = _db;
			}
			_dbs["general_quest_reward"] = _ht_general_quest_reward;
			// general_recruit is keyed by (uint)idgeneral_template, the same key field as
			// general_origin and craft_general, each in its own table.
			Hashtable _ht_general_recruit = new Hashtable();
			foreach(var src in _dts.general_recruits)
			{
				var _db = new _general_recruit();
				_db.Set(src);
				_ht_general_recruit[(uint)_db.idgeneral_template] = _db;
			}
			_dbs["general_recruit"] = _ht_general_recruit;
			// general_recruit_cost is keyed by idcost_type cast to uint, one record per cost type.
			Hashtable _ht_general_recruit_cost = new Hashtable();
			foreach(var src in _dts.general_recruit_costs)
			{
				var _db = new _general_recruit_cost();
				_db.Set(src);
				_ht_general_recruit_cost[(uint)_db.idcost_type] = _db;
			}
			_dbs["general_recruit_cost"] = _ht_general_recruit_cost;
			// general_slot is keyed by (uint)level.
			Hashtable _ht_general_slot = new Hashtable();
			foreach(var src in _dts.general_slots)
			{
				var _db = new _general_slot();
				_db.Set(src);
				_ht_general_slot[(uint)_db.level] = _db;
			}
			_dbs["general_slot"] = _ht_general_slot;
			// general_soul_gate_desc is keyed by (uint)id.
			Hashtable _ht_general_soul_gate_desc = new Hashtable();
			foreach(var src in _dts.general_soul_gate_descs)
			{
				var _db = new _general_soul_gate_desc();
				_db.Set(src);
				_ht_general_soul_gate_desc[(uint)_db.id] = _db;
			}
			_dbs["general_soul_gate_desc"] = _ht_general_soul_gate_desc;
			// general_soul_grow_mode is keyed by grow_mode cast to uint.
			Hashtable _ht_general_soul_grow_mode = new Hashtable();
			foreach(var src in _dts.general_soul_grow_modes)
			{
				var _db = new _general_soul_grow_mode();
				_db.Set(src);
				_ht_general_soul_grow_mode[(uint)_db.grow_mode] = _db;
			}
			_dbs["general_soul_grow_mode"] = _ht_general_soul_grow_mode;
			// general_soul_grow_rate is keyed by growth cast to uint.
			Hashtable _ht_general_soul_grow_rate = new Hashtable();
			foreach(var src in _dts.general_soul_grow_rates)
			{
				var _db = new _general_soul_grow_rate();
				_db.Set(src);
				_ht_general_soul_grow_rate[(uint)_db.growth] = _db;
			}
			_dbs["general_soul_grow_rate"] = _ht_general_soul_grow_rate;
			// general_soul_level_rate is keyed by idgeneral_soul_level cast to uint.
			Hashtable _ht_general_soul_level_rate = new Hashtable();
			foreach(var src in _dts.general_soul_level_rates)
			{
				var _db = new _general_soul_level_rate();
				_db.Set(src);
				_ht_general_soul_level_rate[(uint)_db.idgeneral_soul_level] = _db;
			}
			_dbs["general_soul_level_rate"] = _ht_general_soul_level_rate;
			// general_soul_start_mode is keyed by type cast to uint, one record per type value.
			Hashtable _ht_general_soul_start_mode = new Hashtable();
			foreach(var src in _dts.general_soul_start_modes)
			{
				var _db = new _general_soul_start_mode();
				_db.Set(src);
				_ht_general_soul_start_mode[(uint)_db.type] = _db;
			}
			_dbs["general_soul_start_mode"] = _ht_general_soul_start_mode;
			// general_soul_type_rate is keyed by soul_gather_level cast to uint.
			Hashtable _ht_general_soul_type_rate = new Hashtable();
			foreach(var src in _dts.general_soul_type_rates)
			{
				var _db = new _general_soul_type_rate();
				_db.Set(src);
				_ht_general_soul_type_rate[(uint)_db.soul_gather_level] = _db;
			}
			_dbs["general_soul_type_rate"] = _ht_general_soul_type_rate;
			// general_star_category is keyed by id_category_level cast to uint.
			Hashtable _ht_general_star_category = new Hashtable();
			foreach(var src in _dts.general_star_categorys)
			{
				var _db = new _general_star_category();
				_db.Set(src);
				_ht_general_star_category[(uint)_db.id_category_level] = _db;
			}
			_dbs["general_star_category"] = _ht_general_star_category;
			// general_star_category_name stores idcategory uncast.
			Hashtable _ht_general_star_category_name = new Hashtable();
			foreach(var src in _dts.general_star_category_names)
			{
				var _db = new _general_star_category_name();
				_db.Set(src);
				_ht_general_star_category_name[_db.idcategory] = _db;
			}
			_dbs["general_star_category_name"] = _ht_general_star_category_name;
			// general_star_challenge_cost is keyed by idchallenge_time cast to uint.
			Hashtable _ht_general_star_challenge_cost = new Hashtable();
			foreach(var src in _dts.general_star_challenge_costs)
			{
				var _db = new _general_star_challenge_cost();
				_db.Set(src);
				_ht_general_star_challenge_cost[(uint)_db.idchallenge_time] = _db;
			}
			_dbs["general_star_challenge_cost"] = _ht_general_star_challenge_cost;
			// general_star_enemy_number is keyed by idround cast to uint. This is the last table
			// of the first group.
			Hashtable _ht_general_star_enemy_number = new Hashtable();
			foreach(var src in _dts.general_star_enemy_numbers)
			{
				var _db = new _general_star_enemy_number();
				_db.Set(src);
				_ht_general_star_enemy_number[(uint)_db.idround] = _db;
			}
			// Last registration of proto_2_db1. proto_2_db2 continues the same _dbs from
			// general_star_exp_ratio onward.
			_dbs["general_star_enemy_number"] = _ht_general_star_enemy_number;
		}
		/// <summary>
		/// Builds the second group of tables, general_star_exp_ratio through trial_battle_bonus,
		/// from _dts. proto_2_db runs it between the other two loaders. It uses the same block
		/// pattern and the same rules: the key is read after Set, duplicates overwrite, an empty
		/// list registers an empty table, and a null list throws. Its one string key is in
		/// name_exclude, where a null str makes the Hashtable indexer throw ArgumentNullException
		/// and differently cased strings count as separate entries.
		/// </summary>
		public static void proto_2_db2(db_templates2 _dts)
		{
			// general_star_exp_ratio is keyed by idgen_num cast to uint.
			Hashtable _ht_general_star_exp_ratio = new Hashtable();
			foreach(var src in _dts.general_star_exp_ratios)
			{
				var _db = new _general_star_exp_ratio();
				_db.Set(src);
				_ht_general_star_exp_ratio[(uint)_db.idgen_num] = _db;
			}
			_dbs["general_star_exp_ratio"] = _ht_general_star_exp_ratio;
			// general_star_level_chance is keyed by idcategory_level cast to uint.
			Hashtable _ht_general_star_level_chance = new Hashtable();
			foreach(var src in _dts.general_star_level_chances)
			{
				var _db = new _general_star_level_chance();
				_db.Set(src);
				_ht_general_star_level_chance[(uint)_db.idcategory_level] = _db;
			}
			_dbs["general_star_level_chance"] = _ht_general_star_level_chance;
			// general_star_param is keyed by (uint)id.
			Hashtable _ht_general_star_param = new Hashtable();
			foreach(var src in _dts.general_star_params)
			{
				var _db = new _general_star_param();
				_db.Set(src);
				_ht_general_star_param[(uint)_db.id] = _db;
			}
			_dbs["general_star_param"] = _ht_general_star_param;
			// general_star_user_army stores idgenernal_template uncast as its key; readers must
			// use that field as spelled and box its declared type.
			Hashtable _ht_general_star_user_army = new Hashtable();
			foreach(var src in _dts.general_star_user_armys)
			{
				var _db = new _general_star_user_army();
				_db.Set(src);
				_ht_general_star_user_army[_db.idgenernal_template] = _db;
			}
			_dbs["general_star_user_army"] = _ht_general_star_user_army;
			// general_template is keyed by (uint)id, while general_origin and general_recruit key
			// on (uint)idgeneral_template.
			Hashtable _ht_general_template = new Hashtable();
			foreach(var src in _dts.general_templates)
			{
				var _db = new _general_template();
				_db.Set(src);
				_ht_general_template[(uint)_db.id] = _db;
			}
			_dbs["general_template"] = _ht_general_template;
			// general_test is keyed by idgeneral_test cast to uint.
			Hashtable _ht_general_test = new Hashtable();
			foreach(var src in _dts.general_tests)
			{
				var _db = new _general_test();
				_db.Set(src);
				_ht_general_test[(uint)_db.idgeneral_test] = _db;
			}
			_dbs["general_test"] = _ht_general_test;
			// general_type_attack is keyed by (uint)id.
			Hashtable _ht_general_type_attack = new Hashtable();
			foreach(var src in _dts.general_type_attacks)
			{
				var _db = new _general_type_attack();
				_db.Set(src);
				_ht_general_type_attack[(uint)_db.id] = _db;
			}
			_dbs["general_type_attack"] = _ht_general_type_attack;
			// general_upgrade stores id uncast, unlike general_upgrade_exp_consume just below.
			Hashtable _ht_general_upgrade = new Hashtable();
			foreach(var src in _dts.general_upgrades)
			{
				var _db = new _general_upgrade();
				_db.Set(src);
				_ht_general_upgrade[_db.id] = _db;
			}
			_dbs["general_upgrade"] = _ht_general_upgrade;
			// general_upgrade_exp_consume is keyed by (uint)id.
			Hashtable _ht_general_upgrade_exp_consume = new Hashtable();
			foreach(var src in _dts.general_upgrade_exp_consumes)
			{
				var _db = new _general_upgrade_exp_consume();
				_db.Set(src);
				_ht_general_upgrade_exp_consume[(uint)_db.id] = _db;
			}
			_dbs["general_upgrade_exp_consume"] = _ht_general_upgrade_exp_consume;
			// gift_template stores id uncast.
			Hashtable _ht_gift_template = new Hashtable();
			foreach(var src in _dts.gift_templates)
			{
				var _db = new _gift_template();
				_db.Set(src);
				_ht_gift_template[_db.id] = _db;
			}
			_dbs["gift_template"] = _ht_gift_template;
			// gift_template_bonus stores id uncast, in a separate table from gift_template.
			Hashtable _ht_gift_template_bonus = new Hashtable();
			foreach(var src in _dts.gift_template_bonuss)
			{
				var _db = new _gift_template_bonus();
				_db.Set(src);
				_ht_gift_template_bonus[_db.id] = _db;
			}
			_dbs["gift_template_bonus"] = _ht_gift_template_bonus;
			// god_bonus is keyed by idtroop cast to uint, one bonus record per troop id.
			Hashtable _ht_god_bonus = new Hashtable();
			foreach(var src in _dts.god_bonuss)
			{
				var _db = new _god_bonus();
				_db.Set(src);
				_ht_god_bonus[(uint)_db.idtroop] = _db;
			}
			_dbs["god_bonus"] = _ht_god_bonus;
			// god_yield stores level uncast.
			Hashtable _ht_god_yield = new Hashtable();
			foreach(var src in _dts.god_yields)
			{
				var _db = new _god_yield();
				_db.Set(src);
				_ht_god_yield[_db.level] = _db;
			}
			_dbs["god_yield"] = _ht_god_yield;
			// gold_consume_lottery is keyed by (uint)id.
			Hashtable _ht_gold_consume_lottery = new Hashtable();
			foreach(var src in _dts.gold_consume_lotterys)
			{
				var _db = new _gold_consume_lottery();
				_db.Set(src);
				_ht_gold_consume_lottery[(uint)_db.id] = _db;
			}
			_dbs["gold_consume_lottery"] = _ht_gold_consume_lottery;
			// grave is keyed by (uint)id.
			Hashtable _ht_grave = new Hashtable();
			foreach(var src in _dts.graves)
			{
				var _db = new _grave();
				_db.Set(src);
				_ht_grave[(uint)_db.id] = _db;
			}
			_dbs["grave"] = _ht_grave;
			// grave_buy_price is keyed by time cast to uint, one record per time value.
			Hashtable _ht_grave_buy_price = new Hashtable();
			foreach(var src in _dts.grave_buy_prices)
			{
				var _db = new _grave_buy_price();
				_db.Set(src);
				_ht_grave_buy_price[(uint)_db.time] = _db;
			}
			_dbs["grave_buy_price"] = _ht_grave_buy_price;
			// grave_chest_chance is keyed by chestid cast to uint.
			Hashtable _ht_grave_chest_chance = new Hashtable();
			foreach(var src in _dts.grave_chest_chances)
			{
				var _db = new _grave_chest_chance();
				_db.Set(src);
				_ht_grave_chest_chance[(uint)_db.chestid] = _db;
			}
			_dbs["grave_chest_chance"] = _ht_grave_chest_chance;
			// grave_chest_cost is keyed by (uint)time.
			Hashtable _ht_grave_chest_cost = new Hashtable();
			foreach(var src in _dts.grave_chest_costs)
			{
				var _db = new _grave_chest_cost();
				_db.Set(src);
				_ht_grave_chest_cost[(uint)_db.time] = _db;
			}
			_dbs["grave_chest_cost"] = _ht_grave_chest_cost;
			// grave_superchest_cost is keyed by (uint)time, in its own table.
			Hashtable _ht_grave_superchest_cost = new Hashtable();
			foreach(var src in _dts.grave_superchest_costs)
			{
				var _db = new _grave_superchest_cost();
				_db.Set(src);
				_ht_grave_superchest_cost[(uint)_db.time] = _db;
			}
			_dbs["grave_superchest_cost"] = _ht_grave_superchest_cost;
			// groupon_template is keyed by (uint)id.
			Hashtable _ht_groupon_template = new Hashtable();
			foreach(var src in _dts.groupon_templates)
			{
				var _db = new _groupon_template();
				_db.Set(src);
				_ht_groupon_template[(uint)_db.id] = _db;
			}
			_dbs["groupon_template"] = _ht_groupon_template;
			// guild_babge is keyed by babge_level cast to uint; the table and field names are used
			// exactly as spelled.
			Hashtable _ht_guild_babge = new Hashtable();
			foreach(var src in _dts.guild_babges)
			{
				var _db = new _guild_babge();
				_db.Set(src);
				_ht_guild_babge[(uint)_db.babge_level] = _db;
			}
			_dbs["guild_babge"] = _ht_guild_babge;
			// guild_campaign is keyed by (uint)id.
			Hashtable _ht_guild_campaign = new Hashtable();
			foreach(var src in _dts.guild_campaigns)
			{
				var _db = new _guild_campaign();
				_db.Set(src);
				_ht_guild_campaign[(uint)_db.id] = _db;
			}
			_dbs["guild_campaign"] = _ht_guild_campaign;
			// guild_campaign_boss stores id uncast. Its source list is guild_campaign_bosss.
			Hashtable _ht_guild_campaign_boss = new Hashtable();
			foreach(var src in _dts.guild_campaign_bosss)
			{
				var _db = new _guild_campaign_boss();
				_db.Set(src);
				_ht_guild_campaign_boss[_db.id] = _db;
			}
			_dbs["guild_campaign_boss"] = _ht_guild_campaign_boss;
			// guild_class is keyed by (uint)id, read from guild_classs.
			Hashtable _ht_guild_class = new Hashtable();
			foreach(var src in _dts.guild_classs)
			{
				var _db = new _guild_class();
				_db.Set(src);
				_ht_guild_class[(uint)_db.id] = _db;
			}
			_dbs["guild_class"] = _ht_guild_class;
			// guild_exp is keyed by (uint)level.
			Hashtable _ht_guild_exp = new Hashtable();
			foreach(var src in _dts.guild_exps)
			{
				var _db = new _guild_exp();
				_db.Set(src);
				_ht_guild_exp[(uint)_db.level] = _db;
			}
			_dbs["guild_exp"] = _ht_guild_exp;
			// guild_lottery is keyed by (uint)id.
			Hashtable _ht_guild_lottery = new Hashtable();
			foreach(var src in _dts.guild_lotterys)
			{
				var _db = new _guild_lottery();
				_db.Set(src);
				_ht_guild_lottery[(uint)_db.id] = _db;
			}
			_dbs["guild_lottery"] = _ht_guild_lottery;
			// guild_message_type is keyed by (uint)id.
			Hashtable _ht_guild_message_type = new Hashtable();
			foreach(var src in _dts.guild_message_types)
			{
				var _db = new _guild_message_type();
				_db.Set(src);
				_ht_guild_message_type[(uint)_db.id] = _db;
			}
			_dbs["guild_message_type"] = _ht_guild_message_type;
			// guild_raid_bonus stores id uncast.
			Hashtable _ht_guild_raid_bonus = new Hashtable();
			foreach(var src in _dts.guild_raid_bonuss)
			{
				var _db = new _guild_raid_bonus();
				_db.Set(src);
				_ht_guild_raid_bonus[_db.id] = _db;
			}
			_dbs["guild_raid_bonus"] = _ht_guild_raid_bonus;
			// guild_raid_win_bonus stores id uncast as well.
			Hashtable _ht_guild_raid_win_bonus = new Hashtable();
			foreach(var src in _dts.guild_raid_win_bonuss)
			{
				var _db = new _guild_raid_win_bonus();
				_db.Set(src);
				_ht_guild_raid_win_bonus[_db.id] = _db;
			}
			_dbs["guild_raid_win_bonus"] = _ht_guild_raid_win_bonus;
			// guild_reputation is keyed by (uint)id.
			Hashtable _ht_guild_reputation = new Hashtable();
			foreach(var src in _dts.guild_reputations)
			{
				var _db = new _guild_reputation();
				_db.Set(src);
				_ht_guild_reputation[(uint)_db.id] = _db;
			}
			_dbs["guild_reputation"] = _ht_guild_reputation;
			// guild_salary_mod is keyed by (uint)id.
			Hashtable _ht_guild_salary_mod = new Hashtable();
			foreach(var src in _dts.guild_salary_mods)
			{
				var _db = new _guild_salary_mod();
				_db.Set(src);
				_ht_guild_salary_mod[(uint)_db.id] = _db;
			}
			_dbs["guild_salary_mod"] = _ht_guild_salary_mod;
			// guild_shop is keyed by (uint)id.
			Hashtable _ht_guild_shop = new Hashtable();
			foreach(var src in _dts.guild_shops)
			{
				var _db = new _guild_shop();
				_db.Set(src);
				_ht_guild_shop[(uint)_db.id] = _db;
			}
			_dbs["guild_shop"] = _ht_guild_shop;
			// guild_shop_bonus is keyed by (uint)id.
			Hashtable _ht_guild_shop_bonus = new Hashtable();
			foreach(var src in _dts.guild_shop_bonuss)
			{
				var _db = new _guild_shop_bonus();
				_db.Set(src);
				_ht_guild_shop_bonus[(uint)_db.id] = _db;
			}
			_dbs["guild_shop_bonus"] = _ht_guild_shop_bonus;
			// guild_tech_template is keyed by (uint)id.
			Hashtable _ht_guild_tech_template = new Hashtable();
			foreach(var src in _dts.guild_tech_templates)
			{
				var _db = new _guild_tech_template();
				_db.Set(src);
				_ht_guild_tech_template[(uint)_db.id] = _db;
			}
			_dbs["guild_tech_template"] = _ht_guild_tech_template;
			// guild_tech_upgrade_requirement is keyed by tech_level cast to uint, one record per
			// tech level.
			Hashtable _ht_guild_tech_upgrade_requirement = new Hashtable();
			foreach(var src in _dts.guild_tech_upgrade_requirements)
			{
				var _db = new _guild_tech_upgrade_requirement();
				_db.Set(src);
				_ht_guild_tech_upgrade_requirement[(uint)_db.tech_level] = _db;
			}
			_dbs["guild_tech_upgrade_requirement"] = _ht_guild_tech_upgrade_requirement;
			// guild_war_bonus is keyed by (uint)id.
			Hashtable _ht_guild_war_bonus = new Hashtable();
			foreach(var src in _dts.guild_war_bonuss)
			{
				var _db = new _guild_war_bonus();
				_db.Set(src);
				_ht_guild_war_bonus[(uint)_db.id] = _db;
			}
			_dbs["guild_war_bonus"] = _ht_guild_war_bonus;
			// heaven is keyed by (uint)id.
			Hashtable _ht_heaven = new Hashtable();
			foreach(var src in _dts.heavens)
			{
				var _db = new _heaven();
				_db.Set(src);
				_ht_heaven[(uint)_db.id] = _db;
			}
			_dbs["heaven"] = _ht_heaven;
			// heaven_campaign is keyed by (uint)id.
			Hashtable _ht_heaven_campaign = new Hashtable();
			foreach(var src in _dts.heaven_campaigns)
			{
				var _db = new _heaven_campaign();
				_db.Set(src);
				_ht_heaven_campaign[(uint)_db.id] = _db;
			}
			_dbs["heaven_campaign"] = _ht_heaven_campaign;
			// heaven_drop stores id uncast, unlike heaven and heaven_campaign.
			Hashtable _ht_heaven_drop = new Hashtable();
			foreach(var src in _dts.heaven_drops)
			{
				var _db = new _heaven_drop();
				_db.Set(src);
				_ht_heaven_drop[_db.id] = _db;
			}
			_dbs["heaven_drop"] = _ht_heaven_drop;
			// hero_shop is keyed by (uint)id.
			Hashtable _ht_hero_shop = new Hashtable();
			foreach(var src in _dts.hero_shops)
			{
				var _db = new _hero_shop();
				_db.Set(src);
				_ht_hero_shop[(uint)_db.id] = _db;
			}
			_dbs["hero_shop"] = _ht_hero_shop;
			// high_stone_buy_template is keyed by idtimes cast to uint.
			Hashtable _ht_high_stone_buy_template = new Hashtable();
			foreach(var src in _dts.high_stone_buy_templates)
			{
				var _db = new _high_stone_buy_template();
				_db.Set(src);
				_ht_high_stone_buy_template[(uint)_db.idtimes] = _db;
			}
			_dbs["high_stone_buy_template"] = _ht_high_stone_buy_template;
			// item stores id uncast, so lookups into "item" must box the id field's declared type.
			Hashtable _ht_item = new Hashtable();
			foreach(var src in _dts.items)
			{
				var _db = new _item();
				_db.Set(src);
				_ht_item[_db.id] = _db;
			}
			_dbs["item"] = _ht_item;
			// item_quality is keyed by (uint)id.
			Hashtable _ht_item_quality = new Hashtable();
			foreach(var src in _dts.item_qualitys)
			{
				var _db = new _item_quality();
				_db.Set(src);
				_ht_item_quality[(uint)_db.id] = _db;
			}
			_dbs["item_quality"] = _ht_item_quality;
			// level_award is keyed by (uint)level.
			Hashtable _ht_level_award = new Hashtable();
			foreach(var src in _dts.level_awards)
			{
				var _db = new _level_award();
				_db.Set(src);
				_ht_level_award[(uint)_db.level] = _db;
			}
			_dbs["level_award"] = _ht_level_award;
			// localization_string stores id uncast. If id is a string, keys compare
			// case-sensitively and a null id makes the indexer throw ArgumentNullException.
			Hashtable _ht_localization_string = new Hashtable();
			foreach(var src in _dts.localization_strings)
			{
				var _db = new _localization_string();
				_db.Set(src);
				_ht_localization_string[_db.id] = _db;
			}
			_dbs["localization_string"] = _ht_localization_string;
			// managather_specialcards is keyed by (uint)id; its list name ends in an extra s.
			Hashtable _ht_managather_specialcards = new Hashtable();
			foreach(var src in _dts.managather_specialcardss)
			{
				var _db = new _managather_specialcards();
				_db.Set(src);
				_ht_managather_specialcards[(uint)_db.id] = _db;
			}
			_dbs["managather_specialcards"] = _ht_managather_specialcards;
			// material_type is keyed by (uint)id.
			Hashtable _ht_material_type = new Hashtable();
			foreach(var src in _dts.material_types)
			{
				var _db = new _material_type();
				_db.Set(src);
				_ht_material_type[(uint)_db.id] = _db;
			}
			_dbs["material_type"] = _ht_material_type;
			// maze_bg_asset is keyed by idmaze_template cast to uint, one asset record per
			// template id.
			Hashtable _ht_maze_bg_asset = new Hashtable();
			foreach(var src in _dts.maze_bg_assets)
			{
				var _db = new _maze_bg_asset();
				_db.Set(src);
				_ht_maze_bg_asset[(uint)_db.idmaze_template] = _db;
			}
			_dbs["maze_bg_asset"] = _ht_maze_bg_asset;
			// maze_block_asset is keyed by block_type cast to uint.
			Hashtable _ht_maze_block_asset = new Hashtable();
			foreach(var src in _dts.maze_block_assets)
			{
				var _db = new _maze_block_asset();
				_db.Set(src);
				_ht_maze_block_asset[(uint)_db.block_type] = _db;
			}
			_dbs["maze_block_asset"] = _ht_maze_block_asset;
			// maze_layout_template is keyed by (uint)id.
			Hashtable _ht_maze_layout_template = new Hashtable();
			foreach(var src in _dts.maze_layout_templates)
			{
				var _db = new _maze_layout_template();
				_db.Set(src);
				_ht_maze_layout_template[(uint)_db.id] = _db;
			}
			_dbs["maze_layout_template"] = _ht_maze_layout_template;
			// maze_object_setting is keyed by (uint)id.
			Hashtable _ht_maze_object_setting = new Hashtable();
			foreach(var src in _dts.maze_object_settings)
			{
				var _db = new _maze_object_setting();
				_db.Set(src);
				_ht_maze_object_setting[(uint)_db.id] = _db;
			}
			_dbs["maze_object_setting"] = _ht_maze_object_setting;
			// maze_resource is keyed by (uint)id.
			Hashtable _ht_maze_resource = new Hashtable();
			foreach(var src in _dts.maze_resources)
			{
				var _db = new _maze_resource();
				_db.Set(src);
				_ht_maze_resource[(uint)_db.id] = _db;
			}
			_dbs["maze_resource"] = _ht_maze_resource;
			// maze_resource_item is keyed by (uint)id.
			Hashtable _ht_maze_resource_item = new Hashtable();
			foreach(var src in _dts.maze_resource_items)
			{
				var _db = new _maze_resource_item();
				_db.Set(src);
				_ht_maze_resource_item[(uint)_db.id] = _db;
			}
			_dbs["maze_resource_item"] = _ht_maze_resource_item;
			// maze_template_block_setting is keyed by (uint)id.
			Hashtable _ht_maze_template_block_setting = new Hashtable();
			foreach(var src in _dts.maze_template_block_settings)
			{
				var _db = new _maze_template_block_setting();
				_db.Set(src);
				_ht_maze_template_block_setting[(uint)_db.id] = _db;
			}
			_dbs["maze_template_block_setting"] = _ht_maze_template_block_setting;
			// maze_worship_exchange stores id uncast.
			Hashtable _ht_maze_worship_exchange = new Hashtable();
			foreach(var src in _dts.maze_worship_exchanges)
			{
				var _db = new _maze_worship_exchange();
				_db.Set(src);
				_ht_maze_worship_exchange[_db.id] = _db;
			}
			_dbs["maze_worship_exchange"] = _ht_maze_worship_exchange;
			// maze_worship_info stores id uncast.
			Hashtable _ht_maze_worship_info = new Hashtable();
			foreach(var src in _dts.maze_worship_infos)
			{
				var _db = new _maze_worship_info();
				_db.Set(src);
				_ht_maze_worship_info[_db.id] = _db;
			}
			_dbs["maze_worship_info"] = _ht_maze_worship_info;
			// meditation_exp is keyed by (uint)id.
			Hashtable _ht_meditation_exp = new Hashtable();
			foreach(var src in _dts.meditation_exps)
			{
				var _db = new _meditation_exp();
				_db.Set(src);
				_ht_meditation_exp[(uint)_db.id] = _db;
			}
			_dbs["meditation_exp"] = _ht_meditation_exp;
			// monster_walk_route is keyed by (uint)id.
			Hashtable _ht_monster_walk_route = new Hashtable();
			foreach(var src in _dts.monster_walk_routes)
			{
				var _db = new _monster_walk_route();
				_db.Set(src);
				_ht_monster_walk_route[(uint)_db.id] = _db;
			}
			_dbs["monster_walk_route"] = _ht_monster_walk_route;
			// mystery_shop_item_template is keyed by (uint)id.
			Hashtable _ht_mystery_shop_item_template = new Hashtable();
			foreach(var src in _dts.mystery_shop_item_templates)
			{
				var _db = new _mystery_shop_item_template();
				_db.Set(src);
				_ht_mystery_shop_item_template[(uint)_db.id] = _db;
			}
			_dbs["mystery_shop_item_template"] = _ht_mystery_shop_item_template;
			// mystery_shop_special_day is keyed by (uint)id.
			Hashtable _ht_mystery_shop_special_day = new Hashtable();
			foreach(var src in _dts.mystery_shop_special_days)
			{
				var _db = new _mystery_shop_special_day();
				_db.Set(src);
				_ht_mystery_shop_special_day[(uint)_db.id] = _db;
			}
			_dbs["mystery_shop_special_day"] = _ht_mystery_shop_special_day;
			// mystery_shop_special_item_template is keyed by (uint)id.
			Hashtable _ht_mystery_shop_special_item_template = new Hashtable();
			foreach(var src in _dts.mystery_shop_special_item_templates)
			{
				var _db = new _mystery_shop_special_item_template();
				_db.Set(src);
				_ht_mystery_shop_special_item_template[(uint)_db.id] = _db;
			}
			_dbs["mystery_shop_special_item_template"] = _ht_mystery_shop_special_item_template;
			// name_exclude is keyed by the str field, not a number. The default Hashtable comparer
			// uses string Equals, which is ordinal and case-sensitive, so "Abc" and "abc" are
			// separate keys. A null str throws ArgumentNullException from the indexer and aborts
			// the whole load.
			Hashtable _ht_name_exclude = new Hashtable();
			foreach(var src in _dts.name_excludes)
			{
				var _db = new _name_exclude();
				_db.Set(src);
				// Two rows with the same str leave the later record. Membership checks against
				// this table must pass the exact string.
				_ht_name_exclude[_db.str] = _db;
			}
			_dbs["name_exclude"] = _ht_name_exclude;
			// name_first_female1 is keyed by (uint)id.
			Hashtable _ht_name_first_female1 = new Hashtable();
			foreach(var src in _dts.name_first_female1s)
			{
				var _db = new _name_first_female1();
				_db.Set(src);
				_ht_name_first_female1[(uint)_db.id] = _db;
			}
			_dbs["name_first_female1"] = _ht_name_first_female1;
			// name_first_female2 is keyed by (uint)id.
			Hashtable _ht_name_first_female2 = new Hashtable();
			foreach(var src in _dts.name_first_female2s)
			{
				var _db = new _name_first_female2();
				_db.Set(src);
				_ht_name_first_female2[(uint)_db.id] = _db;
			}
			_dbs["name_first_female2"] = _ht_name_first_female2;
			// name_first_male1 is keyed by (uint)id.
			Hashtable _ht_name_first_male1 = new Hashtable();
			foreach(var src in _dts.name_first_male1s)
			{
				var _db = new _name_first_male1();
				_db.Set(src);
				_ht_name_first_male1[(uint)_db.id] = _db;
			}
			_dbs["name_first_male1"] = _ht_name_first_male1;
			// name_first_male2 is keyed by (uint)id.
			Hashtable _ht_name_first_male2 = new Hashtable();
			foreach(var src in _dts.name_first_male2s)
			{
				var _db = new _name_first_male2();
				_db.Set(src);
				_ht_name_first_male2[(uint)_db.id] = _db;
			}
			_dbs["name_first_male2"] = _ht_name_first_male2;
			// name_last is keyed by (uint)id.
			Hashtable _ht_name_last = new Hashtable();
			foreach(var src in _dts.name_lasts)
			{
				var _db = new _name_last();
				_db.Set(src);
				_ht_name_last[(uint)_db.id] = _db;
			}
			_dbs["name_last"] = _ht_name_last;
			// nation_card_set stores id uncast.
			Hashtable _ht_nation_card_set = new Hashtable();
			foreach(var src in _dts.nation_card_sets)
			{
				var _db = new _nation_card_set();
				_db.Set(src);
				_ht_nation_card_set[_db.id] = _db;
			}
			_dbs["nation_card_set"] = _ht_nation_card_set;
			// nation_card_template stores id uncast.
			Hashtable _ht_nation_card_template = new Hashtable();
			foreach(var src in _dts.nation_card_templates)
			{
				var _db = new _nation_card_template();
				_db.Set(src);
				_ht_nation_card_template[_db.id] = _db;
			}
			_dbs["nation_card_template"] = _ht_nation_card_template;
			// nation_city_bonus is keyed by (uint)id, unlike the uncast nation_city_neighbor and
			// nation_city_template that follow.
			Hashtable _ht_nation_city_bonus = new Hashtable();
			foreach(var src in _dts.nation_city_bonuss)
			{
				var _db = new _nation_city_bonus();
				_db.Set(src);
				_ht_nation_city_bonus[(uint)_db.id] = _db;
			}
			_dbs["nation_city_bonus"] = _ht_nation_city_bonus;
			// nation_city_neighbor stores id uncast.
			Hashtable _ht_nation_city_neighbor = new Hashtable();
			foreach(var src in _dts.nation_city_neighbors)
			{
				var _db = new _nation_city_neighbor();
				_db.Set(src);
				_ht_nation_city_neighbor[_db.id] = _db;
			}
			_dbs["nation_city_neighbor"] = _ht_nation_city_neighbor;
			// nation_city_template stores id uncast.
			Hashtable _ht_nation_city_template = new Hashtable();
			foreach(var src in _dts.nation_city_templates)
			{
				var _db = new _nation_city_template();
				_db.Set(src);
				_ht_nation_city_template[_db.id] = _db;
			}
			_dbs["nation_city_template"] = _ht_nation_city_template;
			// nation_event is keyed by (uint)id.
			Hashtable _ht_nation_event = new Hashtable();
			foreach(var src in _dts.nation_events)
			{
				var _db = new _nation_event();
				_db.Set(src);
				_ht_nation_event[(uint)_db.id] = _db;
			}
			_dbs["nation_event"] = _ht_nation_event;
			// nation_event_bonus stores id uncast.
			Hashtable _ht_nation_event_bonus = new Hashtable();
			foreach(var src in _dts.nation_event_bonuss)
			{
				var _db = new _nation_event_bonus();
				_db.Set(src);
				_ht_nation_event_bonus[_db.id] = _db;
			}
			_dbs["nation_event_bonus"] = _ht_nation_event_bonus;
			// nation_event_special stores id uncast.
			Hashtable _ht_nation_event_special = new Hashtable();
			foreach(var src in _dts.nation_event_specials)
			{
				var _db = new _nation_event_special();
				_db.Set(src);
				_ht_nation_event_special[_db.id] = _db;
			}
			_dbs["nation_event_special"] = _ht_nation_event_special;
			// nation_event_template is keyed by (uint)id.
			Hashtable _ht_nation_event_template = new Hashtable();
			foreach(var src in _dts.nation_event_templates)
			{
				var _db = new _nation_event_template();
				_db.Set(src);
				_ht_nation_event_template[(uint)_db.id] = _db;
			}
			_dbs["nation_event_template"] = _ht_nation_event_template;
			// nation_fame_remove_cost is keyed by (uint)id.
			Hashtable _ht_nation_fame_remove_cost = new Hashtable();
			foreach(var src in _dts.nation_fame_remove_costs)
			{
				var _db = new _nation_fame_remove_cost();
				_db.Set(src);
				_ht_nation_fame_remove_cost[(uint)_db.id] = _db;
			}
			_dbs["nation_fame_remove_cost"] = _ht_nation_fame_remove_cost;
			// nation_kill_bonus is keyed by rank cast to uint.
			Hashtable _ht_nation_kill_bonus = new Hashtable();
			foreach(var src in _dts.nation_kill_bonuss)
			{
				var _db = new _nation_kill_bonus();
				_db.Set(src);
				_ht_nation_kill_bonus[(uint)_db.rank] = _db;
			}
			_dbs["nation_kill_bonus"] = _ht_nation_kill_bonus;
			// nation_map stores id uncast.
			Hashtable _ht_nation_map = new Hashtable();
			foreach(var src in _dts.nation_maps)
			{
				var _db = new _nation_map();
				_db.Set(src);
				_ht_nation_map[_db.id] = _db;
			}
			_dbs["nation_map"] = _ht_nation_map;
			// nation_rank_chest is keyed by (uint)id.
			Hashtable _ht_nation_rank_chest = new Hashtable();
			foreach(var src in _dts.nation_rank_chests)
			{
				var _db = new _nation_rank_chest();
				_db.Set(src);
				_ht_nation_rank_chest[(uint)_db.id] = _db;
			}
			_dbs["nation_rank_chest"] = _ht_nation_rank_chest;
			// nation_rank_chest_item is keyed by (uint)id.
			Hashtable _ht_nation_rank_chest_item = new Hashtable();
			foreach(var src in _dts.nation_rank_chest_items)
			{
				var _db = new _nation_rank_chest_item();
				_db.Set(src);
				_ht_nation_rank_chest_item[(uint)_db.id] = _db;
			}
			_dbs["nation_rank_chest_item"] = _ht_nation_rank_chest_item;
			// new_system_tip is keyed by (uint)id.
			Hashtable _ht_new_system_tip = new Hashtable();
			foreach(var src in _dts.new_system_tips)
			{
				var _db = new _new_system_tip();
				_db.Set(src);
				_ht_new_system_tip[(uint)_db.id] = _db;
			}
			_dbs["new_system_tip"] = _ht_new_system_tip;
			// new_system_tip_icon is keyed by (uint)id.
			Hashtable _ht_new_system_tip_icon = new Hashtable();
			foreach(var src in _dts.new_system_tip_icons)
			{
				var _db = new _new_system_tip_icon();
				_db.Set(src);
				_ht_new_system_tip_icon[(uint)_db.id] = _db;
			}
			_dbs["new_system_tip_icon"] = _ht_new_system_tip_icon;
			// newbie_days_award is keyed by days cast to uint.
			Hashtable _ht_newbie_days_award = new Hashtable();
			foreach(var src in _dts.newbie_days_awards)
			{
				var _db = new _newbie_days_award();
				_db.Set(src);
				_ht_newbie_days_award[(uint)_db.days] = _db;
			}
			_dbs["newbie_days_award"] = _ht_newbie_days_award;
			// newbie_formation is keyed by (uint)id.
			Hashtable _ht_newbie_formation = new Hashtable();
			foreach(var src in _dts.newbie_formations)
			{
				var _db = new _newbie_formation();
				_db.Set(src);
				_ht_newbie_formation[(uint)_db.id] = _db;
			}
			_dbs["newbie_formation"] = _ht_newbie_formation;
			// newbie_help is keyed by (uint)id.
			Hashtable _ht_newbie_help = new Hashtable();
			foreach(var src in _dts.newbie_helps)
			{
				var _db = new _newbie_help();
				_db.Set(src);
				_ht_newbie_help[(uint)_db.id] = _db;
			}
			_dbs["newbie_help"] = _ht_newbie_help;
			// newbie_levelup_award is keyed by (uint)level.
			Hashtable _ht_newbie_levelup_award = new Hashtable();
			foreach(var src in _dts.newbie_levelup_awards)
			{
				var _db = new _newbie_levelup_award();
				_db.Set(src);
				_ht_newbie_levelup_award[(uint)_db.level] = _db;
			}
			_dbs["newbie_levelup_award"] = _ht_newbie_levelup_award;
			// newbie_quest is keyed by idnewbie_quest cast to uint.
			Hashtable _ht_newbie_quest = new Hashtable();
			foreach(var src in _dts.newbie_quests)
			{
				var _db = new _newbie_quest();
				_db.Set(src);
				_ht_newbie_quest[(uint)_db.idnewbie_quest] = _db;
			}
			_dbs["newbie_quest"] = _ht_newbie_quest;
			// newbie_quest_type is keyed by idnewbie_quest_type cast to uint.
			Hashtable _ht_newbie_quest_type = new Hashtable();
			foreach(var src in _dts.newbie_quest_types)
			{
				var _db = new _newbie_quest_type();
				_db.Set(src);
				_ht_newbie_quest_type[(uint)_db.idnewbie_quest_type] = _db;
			}
			_dbs["newbie_quest_type"] = _ht_newbie_quest_type;
			// newbie_troop_award is keyed by (uint)id.
			Hashtable _ht_newbie_troop_award = new Hashtable();
			foreach(var src in _dts.newbie_troop_awards)
			{
				var _db = new _newbie_troop_award();
				_db.Set(src);
				_ht_newbie_troop_award[(uint)_db.id] = _db;
			}
			_dbs["newbie_troop_award"] = _ht_newbie_troop_award;
			// newhint is keyed by (uint)id.
			Hashtable _ht_newhint = new Hashtable();
			foreach(var src in _dts.newhints)
			{
				var _db = new _newhint();
				_db.Set(src);
				_ht_newhint[(uint)_db.id] = _db;
			}
			_dbs["newhint"] = _ht_newhint;
			// newyear_return_gift is keyed by (uint)id.
			Hashtable _ht_newyear_return_gift = new Hashtable();
			foreach(var src in _dts.newyear_return_gifts)
			{
				var _db = new _newyear_return_gift();
				_db.Set(src);
				_ht_newyear_return_gift[(uint)_db.id] = _db;
			}
			_dbs["newyear_return_gift"] = _ht_newyear_return_gift;
			// online_awards_template stores id uncast.
			Hashtable _ht_online_awards_template = new Hashtable();
			foreach(var src in _dts.online_awards_templates)
			{
				var _db = new _online_awards_template();
				_db.Set(src);
				_ht_online_awards_template[_db.id] = _db;
			}
			_dbs["online_awards_template"] = _ht_online_awards_template;
			// orange_soul_exchange is keyed by (uint)id.
			Hashtable _ht_orange_soul_exchange = new Hashtable();
			foreach(var src in _dts.orange_soul_exchanges)
			{
				var _db = new _orange_soul_exchange();
				_db.Set(src);
				_ht_orange_soul_exchange[(uint)_db.id] = _db;
			}
			_dbs["orange_soul_exchange"] = _ht_orange_soul_exchange;
			// passive_effect_type is keyed by (uint)id.
			Hashtable _ht_passive_effect_type = new Hashtable();
			foreach(var src in _dts.passive_effect_types)
			{
				var _db = new _passive_effect_type();
				_db.Set(src);
				_ht_passive_effect_type[(uint)_db.id] = _db;
			}
			_dbs["passive_effect_type"] = _ht_passive_effect_type;
			// patrol_event stores id uncast.
			Hashtable _ht_patrol_event = new Hashtable();
			foreach(var src in _dts.patrol_events)
			{
				var _db = new _patrol_event();
				_db.Set(src);
				_ht_patrol_event[_db.id] = _db;
			}
			_dbs["patrol_event"] = _ht_patrol_event;
			// pointrace_bonus is keyed by (uint)id.
			Hashtable _ht_pointrace_bonus = new Hashtable();
			foreach(var src in _dts.pointrace_bonuss)
			{
				var _db = new _pointrace_bonus();
				_db.Set(src);
				_ht_pointrace_bonus[(uint)_db.id] = _db;
			}
			_dbs["pointrace_bonus"] = _ht_pointrace_bonus;
			// practice_exchange is keyed by (uint)level.
			Hashtable _ht_practice_exchange = new Hashtable();
			foreach(var src in _dts.practice_exchanges)
			{
				var _db = new _practice_exchange();
				_db.Set(src);
				_ht_practice_exchange[(uint)_db.level] = _db;
			}
			_dbs["practice_exchange"] = _ht_practice_exchange;
			// practice_exchange_gold is keyed by times cast to uint.
			Hashtable _ht_practice_exchange_gold = new Hashtable();
			foreach(var src in _dts.practice_exchange_golds)
			{
				var _db = new _practice_exchange_gold();
				_db.Set(src);
				_ht_practice_exchange_gold[(uint)_db.times] = _db;
			}
			_dbs["practice_exchange_gold"] = _ht_practice_exchange_gold;
			// practice_exchange_rate is keyed by (uint)id.
			Hashtable _ht_practice_exchange_rate = new Hashtable();
			foreach(var src in _dts.practice_exchange_rates)
			{
				var _db = new _practice_exchange_rate();
				_db.Set(src);
				_ht_practice_exchange_rate[(uint)_db.id] = _db;
			}
			_dbs["practice_exchange_rate"] = _ht_practice_exchange_rate;
			// premium_general_quest is keyed by (uint)idgeneral_template.
			Hashtable _ht_premium_general_quest = new Hashtable();
			foreach(var src in _dts.premium_general_quests)
			{
				var _db = new _premium_general_quest();
				_db.Set(src);
				_ht_premium_general_quest[(uint)_db.idgeneral_template] = _db;
			}
			_dbs["premium_general_quest"] = _ht_premium_general_quest;
			// premium_purple_gen is keyed by num cast to uint.
			Hashtable _ht_premium_purple_gen = new Hashtable();
			foreach(var src in _dts.premium_purple_gens)
			{
				var _db = new _premium_purple_gen();
				_db.Set(src);
				_ht_premium_purple_gen[(uint)_db.num] = _db;
			}
			_dbs["premium_purple_gen"] = _ht_premium_purple_gen;
			// premium_quest is keyed by (uint)id.
			Hashtable _ht_premium_quest = new Hashtable();
			foreach(var src in _dts.premium_quests)
			{
				var _db = new _premium_quest();
				_db.Set(src);
				_ht_premium_quest[(uint)_db.id] = _db;
			}
			_dbs["premium_quest"] = _ht_premium_quest;
			// preset_duel_general is keyed by (uint)id.
			Hashtable _ht_preset_duel_general = new Hashtable();
			foreach(var src in _dts.preset_duel_generals)
			{
				var _db = new _preset_duel_general();
				_db.Set(src);
				_ht_preset_duel_general[(uint)_db.id] = _db;
			}
			_dbs["preset_duel_general"] = _ht_preset_duel_general;
			// purple_gen_free is keyed by origin cast to uint, one record per origin value.
			Hashtable _ht_purple_gen_free = new Hashtable();
			foreach(var src in _dts.purple_gen_frees)
			{
				var _db = new _purple_gen_free();
				_db.Set(src);
				_ht_purple_gen_free[(uint)_db.origin] = _db;
			}
			_dbs["purple_gen_free"] = _ht_purple_gen_free;
			// puzzle_param stores id uncast, while puzzle_template below casts.
			Hashtable _ht_puzzle_param = new Hashtable();
			foreach(var src in _dts.puzzle_params)
			{
				var _db = new _puzzle_param();
				_db.Set(src);
				_ht_puzzle_param[_db.id] = _db;
			}
			_dbs["puzzle_param"] = _ht_puzzle_param;
			// puzzle_template is keyed by (uint)id.
			Hashtable _ht_puzzle_template = new Hashtable();
			foreach(var src in _dts.puzzle_templates)
			{
				var _db = new _puzzle_template();
				_db.Set(src);
				_ht_puzzle_template[(uint)_db.id] = _db;
			}
			_dbs["puzzle_template"] = _ht_puzzle_template;
			// puzzle_treasure stores id uncast.
			Hashtable _ht_puzzle_treasure = new Hashtable();
			foreach(var src in _dts.puzzle_treasures)
			{
				var _db = new _puzzle_treasure();
				_db.Set(src);
				_ht_puzzle_treasure[_db.id] = _db;
			}
			_dbs["puzzle_treasure"] = _ht_puzzle_treasure;
			// pvp_color is keyed by (uint)id.
			Hashtable _ht_pvp_color = new Hashtable();
			foreach(var src in _dts.pvp_colors)
			{
				var _db = new _pvp_color();
				_db.Set(src);
				_ht_pvp_color[(uint)_db.id] = _db;
			}
			_dbs["pvp_color"] = _ht_pvp_color;
			// pvp_point is keyed by (uint)id.
			Hashtable _ht_pvp_point = new Hashtable();
			foreach(var src in _dts.pvp_points)
			{
				var _db = new _pvp_point();
				_db.Set(src);
				_ht_pvp_point[(uint)_db.id] = _db;
			}
			_dbs["pvp_point"] = _ht_pvp_point;
			// quest is keyed by (uint)id.
			Hashtable _ht_quest = new Hashtable();
			foreach(var src in _dts.quests)
			{
				var _db = new _quest();
				_db.Set(src);
				_ht_quest[(uint)_db.id] = _db;
			}
			_dbs["quest"] = _ht_quest;
			// quest_condition_type is keyed by (uint)id.
			Hashtable _ht_quest_condition_type = new Hashtable();
			foreach(var src in _dts.quest_condition_types)
			{
				var _db = new _quest_condition_type();
				_db.Set(src);
				_ht_quest_condition_type[(uint)_db.id] = _db;
			}
			_dbs["quest_condition_type"] = _ht_quest_condition_type;
			// quest_refresh_type is keyed by (uint)id.
			Hashtable _ht_quest_refresh_type = new Hashtable();
			foreach(var src in _dts.quest_refresh_types)
			{
				var _db = new _quest_refresh_type();
				_db.Set(src);
				_ht_quest_refresh_type[(uint)_db.id] = _db;
			}
			_dbs["quest_refresh_type"] = _ht_quest_refresh_type;
			// quest_reqire_type is keyed by (uint)id; the registry name is spelled as written
			// here.
			Hashtable _ht_quest_reqire_type = new Hashtable();
			foreach(var src in _dts.quest_reqire_types)
			{
				var _db = new _quest_reqire_type();
				_db.Set(src);
				_ht_quest_reqire_type[(uint)_db.id] = _db;
			}
			_dbs["quest_reqire_type"] = _ht_quest_reqire_type;
			// quest_reward stores id uncast, unlike the other quest tables.
			Hashtable _ht_quest_reward = new Hashtable();
			foreach(var src in _dts.quest_rewards)
			{
				var _db = new _quest_reward();
				_db.Set(src);
				_ht_quest_reward[_db.id] = _db;
			}
			_dbs["quest_reward"] = _ht_quest_reward;
			// quest_type is keyed by (uint)id.
			Hashtable _ht_quest_type = new Hashtable();
			foreach(var src in _dts.quest_types)
			{
				var _db = new _quest_type();
				_db.Set(src);
				_ht_quest_type[(uint)_db.id] = _db;
			}
			_dbs["quest_type"] = _ht_quest_type;
			// quiz_answer is keyed by (uint)id.
			Hashtable _ht_quiz_answer = new Hashtable();
			foreach(var src in _dts.quiz_answers)
			{
				var _db = new _quiz_answer();
				_db.Set(src);
				_ht_quiz_answer[(uint)_db.id] = _db;
			}
			_dbs["quiz_answer"] = _ht_quiz_answer;
			// quiz_bonus is keyed by (uint)id.
			Hashtable _ht_quiz_bonus = new Hashtable();
			foreach(var src in _dts.quiz_bonuss)
			{
				var _db = new _quiz_bonus();
				_db.Set(src);
				_ht_quiz_bonus[(uint)_db.id] = _db;
			}
			_dbs["quiz_bonus"] = _ht_quiz_bonus;
			// quiz_difficulty is keyed by (uint)id.
			Hashtable _ht_quiz_difficulty = new Hashtable();
			foreach(var src in _dts.quiz_difficultys)
			{
				var _db = new _quiz_difficulty();
				_db.Set(src);
				_ht_quiz_difficulty[(uint)_db.id] = _db;
			}
			_dbs["quiz_difficulty"] = _ht_quiz_difficulty;
			// quiz_question is keyed by (uint)id.
			Hashtable _ht_quiz_question = new Hashtable();
			foreach(var src in _dts.quiz_questions)
			{
				var _db = new _quiz_question();
				_db.Set(src);
				_ht_quiz_question[(uint)_db.id] = _db;
			}
			_dbs["quiz_question"] = _ht_quiz_question;
			// quiz_rightanswer is keyed by (uint)id.
			Hashtable _ht_quiz_rightanswer = new Hashtable();
			foreach(var src in _dts.quiz_rightanswers)
			{
				var _db = new _quiz_rightanswer();
				_db.Set(src);
				_ht_quiz_rightanswer[(uint)_db.id] = _db;
			}
			_dbs["quiz_rightanswer"] = _ht_quiz_rightanswer;
			// quote stores id uncast.
			Hashtable _ht_quote = new Hashtable();
			foreach(var src in _dts.quotes)
			{
				var _db = new _quote();
				_db.Set(src);
				_ht_quote[_db.id] = _db;
			}
			_dbs["quote"] = _ht_quote;
			// rank_template is keyed by (uint)id.
			Hashtable _ht_rank_template = new Hashtable();
			foreach(var src in _dts.rank_templates)
			{
				var _db = new _rank_template();
				_db.Set(src);
				_ht_rank_template[(uint)_db.id] = _db;
			}
			_dbs["rank_template"] = _ht_rank_template;
			// recharge_activity_gold is keyed by (uint)id.
			Hashtable _ht_recharge_activity_gold = new Hashtable();
			foreach(var src in _dts.recharge_activity_golds)
			{
				var _db = new _recharge_activity_gold();
				_db.Set(src);
				_ht_recharge_activity_gold[(uint)_db.id] = _db;
			}
			_dbs["recharge_activity_gold"] = _ht_recharge_activity_gold;
			// recharge_activity_item is keyed by (uint)id.
			Hashtable _ht_recharge_activity_item = new Hashtable();
			foreach(var src in _dts.recharge_activity_items)
			{
				var _db = new _recharge_activity_item();
				_db.Set(src);
				_ht_recharge_activity_item[(uint)_db.id] = _db;
			}
			_dbs["recharge_activity_item"] = _ht_recharge_activity_item;
			// recharge_activity_single is keyed by (uint)id.
			Hashtable _ht_recharge_activity_single = new Hashtable();
			foreach(var src in _dts.recharge_activity_singles)
			{
				var _db = new _recharge_activity_single();
				_db.Set(src);
				_ht_recharge_activity_single[(uint)_db.id] = _db;
			}
			_dbs["recharge_activity_single"] = _ht_recharge_activity_single;
			// register_award is keyed by (uint)id.
			Hashtable _ht_register_award = new Hashtable();
			foreach(var src in _dts.register_awards)
			{
				var _db = new _register_award();
				_db.Set(src);
				_ht_register_award[(uint)_db.id] = _db;
			}
			_dbs["register_award"] = _ht_register_award;
			// register_award_template is keyed by (uint)id.
			Hashtable _ht_register_award_template = new Hashtable();
			foreach(var src in _dts.register_award_templates)
			{
				var _db = new _register_award_template();
				_db.Set(src);
				_ht_register_award_template[(uint)_db.id] = _db;
			}
			_dbs["register_award_template"] = _ht_register_award_template;
			// reputation is keyed by (uint)level.
			Hashtable _ht_reputation = new Hashtable();
			foreach(var src in _dts.reputations)
			{
				var _db = new _reputation();
				_db.Set(src);
				_ht_reputation[(uint)_db.level] = _db;
			}
			_dbs["reputation"] = _ht_reputation;
			// resource_template is keyed by (uint)id.
			Hashtable _ht_resource_template = new Hashtable();
			foreach(var src in _dts.resource_templates)
			{
				var _db = new _resource_template();
				_db.Set(src);
				_ht_resource_template[(uint)_db.id] = _db;
			}
			_dbs["resource_template"] = _ht_resource_template;
			// resource_type is keyed by (uint)id.
			Hashtable _ht_resource_type = new Hashtable();
			foreach(var src in _dts.resource_types)
			{
				var _db = new _resource_type();
				_db.Set(src);
				_ht_resource_type[(uint)_db.id] = _db;
			}
			_dbs["resource_type"] = _ht_resource_type;
			// rune_names is keyed by type cast to uint; its list is rune_namess.
			Hashtable _ht_rune_names = new Hashtable();
			foreach(var src in _dts.rune_namess)
			{
				var _db = new _rune_names();
				_db.Set(src);
				_ht_rune_names[(uint)_db.type] = _db;
			}
			_dbs["rune_names"] = _ht_rune_names;
			// rune_score is keyed by (uint)rank.
			Hashtable _ht_rune_score = new Hashtable();
			foreach(var src in _dts.rune_scores)
			{
				var _db = new _rune_score();
				_db.Set(src);
				_ht_rune_score[(uint)_db.rank] = _db;
			}
			_dbs["rune_score"] = _ht_rune_score;
			// rune_set is keyed by (uint)id.
			Hashtable _ht_rune_set = new Hashtable();
			foreach(var src in _dts.rune_sets)
			{
				var _db = new _rune_set();
				_db.Set(src);
				_ht_rune_set[(uint)_db.id] = _db;
			}
			_dbs["rune_set"] = _ht_rune_set;
			// rune_template is keyed by idrune_template cast to uint.
			Hashtable _ht_rune_template = new Hashtable();
			foreach(var src in _dts.rune_templates)
			{
				var _db = new _rune_template();
				_db.Set(src);
				_ht_rune_template[(uint)_db.idrune_template] = _db;
			}
			_dbs["rune_template"] = _ht_rune_template;
			// scenario stores id uncast.
			Hashtable _ht_scenario = new Hashtable();
			foreach(var src in _dts.scenarios)
			{
				var _db = new _scenario();
				_db.Set(src);
				_ht_scenario[_db.id] = _db;
			}
			_dbs["scenario"] = _ht_scenario;
			// scenario_section stores id uncast.
			Hashtable _ht_scenario_section = new Hashtable();
			foreach(var src in _dts.scenario_sections)
			{
				var _db = new _scenario_section();
				_db.Set(src);
				_ht_scenario_section[_db.id] = _db;
			}
			_dbs["scenario_section"] = _ht_scenario_section;
			// scenario_trigger is keyed by (uint)id.
			Hashtable _ht_scenario_trigger = new Hashtable();
			foreach(var src in _dts.scenario_triggers)
			{
				var _db = new _scenario_trigger();
				_db.Set(src);
				_ht_scenario_trigger[(uint)_db.id] = _db;
			}
			_dbs["scenario_trigger"] = _ht_scenario_trigger;
			// scenario_type is keyed by (uint)id.
			Hashtable _ht_scenario_type = new Hashtable();
			foreach(var src in _dts.scenario_types)
			{
				var _db = new _scenario_type();
				_db.Set(src);
				_ht_scenario_type[(uint)_db.id] = _db;
			}
			_dbs["scenario_type"] = _ht_scenario_type;
			// sealdevil_campaign is keyed by (uint)idcampaign.
			Hashtable _ht_sealdevil_campaign = new Hashtable();
			foreach(var src in _dts.sealdevil_campaigns)
			{
				var _db = new _sealdevil_campaign();
				_db.Set(src);
				_ht_sealdevil_campaign[(uint)_db.idcampaign] = _db;
			}
			_dbs["sealdevil_campaign"] = _ht_sealdevil_campaign;
			// sealmonster_buff is keyed by the buff field cast to uint.
			Hashtable _ht_sealmonster_buff = new Hashtable();
			foreach(var src in _dts.sealmonster_buffs)
			{
				var _db = new _sealmonster_buff();
				_db.Set(src);
				_ht_sealmonster_buff[(uint)_db.buff] = _db;
			}
			_dbs["sealmonster_buff"] = _ht_sealmonster_buff;
			// sealmonster_cd is keyed by (uint)time.
			Hashtable _ht_sealmonster_cd = new Hashtable();
			foreach(var src in _dts.sealmonster_cds)
			{
				var _db = new _sealmonster_cd();
				_db.Set(src);
				_ht_sealmonster_cd[(uint)_db.time] = _db;
			}
			_dbs["sealmonster_cd"] = _ht_sealmonster_cd;
			// sealmonster_exp is keyed by (uint)id.
			Hashtable _ht_sealmonster_exp = new Hashtable();
			foreach(var src in _dts.sealmonster_exps)
			{
				var _db = new _sealmonster_exp();
				_db.Set(src);
				_ht_sealmonster_exp[(uint)_db.id] = _db;
			}
			_dbs["sealmonster_exp"] = _ht_sealmonster_exp;
			// sealmonster_refresh_gold is keyed by (uint)times.
			Hashtable _ht_sealmonster_refresh_gold = new Hashtable();
			foreach(var src in _dts.sealmonster_refresh_golds)
			{
				var _db = new _sealmonster_refresh_gold();
				_db.Set(src);
				_ht_sealmonster_refresh_gold[(uint)_db.times] = _db;
			}
			_dbs["sealmonster_refresh_gold"] = _ht_sealmonster_refresh_gold;
			// server_open_trial_award is keyed by (uint)day.
			Hashtable _ht_server_open_trial_award = new Hashtable();
			foreach(var src in _dts.server_open_trial_awards)
			{
				var _db = new _server_open_trial_award();
				_db.Set(src);
				_ht_server_open_trial_award[(uint)_db.day] = _db;
			}
			_dbs["server_open_trial_award"] = _ht_server_open_trial_award;
			// shop is keyed by (uint)id, while shop_item below stores id uncast.
			Hashtable _ht_shop = new Hashtable();
			foreach(var src in _dts.shops)
			{
				var _db = new _shop();
				_db.Set(src);
				_ht_shop[(uint)_db.id] = _db;
			}
			_dbs["shop"] = _ht_shop;
			// shop_item stores id uncast.
			Hashtable _ht_shop_item = new Hashtable();
			foreach(var src in _dts.shop_items)
			{
				var _db = new _shop_item();
				_db.Set(src);
				_ht_shop_item[_db.id] = _db;
			}
			_dbs["shop_item"] = _ht_shop_item;
			// sign_model is keyed by (uint)id.
			Hashtable _ht_sign_model = new Hashtable();
			foreach(var src in _dts.sign_models)
			{
				var _db = new _sign_model();
				_db.Set(src);
				_ht_sign_model[(uint)_db.id] = _db;
			}
			_dbs["sign_model"] = _ht_sign_model;
			// skill is keyed by (uint)id.
			Hashtable _ht_skill = new Hashtable();
			foreach(var src in _dts.skills)
			{
				var _db = new _skill();
				_db.Set(src);
				_ht_skill[(uint)_db.id] = _db;
			}
			_dbs["skill"] = _ht_skill;
			// skill_animation is keyed by (uint)id.
			Hashtable _ht_skill_animation = new Hashtable();
			foreach(var src in _dts.skill_animations)
			{
				var _db = new _skill_animation();
				_db.Set(src);
				_ht_skill_animation[(uint)_db.id] = _db;
			}
			_dbs["skill_animation"] = _ht_skill_animation;
			// skill_animation_override is keyed by (uint)id.
			Hashtable _ht_skill_animation_override = new Hashtable();
			foreach(var src in _dts.skill_animation_overrides)
			{
				var _db = new _skill_animation_override();
				_db.Set(src);
				_ht_skill_animation_override[(uint)_db.id] = _db;
			}
			_dbs["skill_animation_override"] = _ht_skill_animation_override;
			// skill_sound is keyed by (uint)id.
			Hashtable _ht_skill_sound = new Hashtable();
			foreach(var src in _dts.skill_sounds)
			{
				var _db = new _skill_sound();
				_db.Set(src);
				_ht_skill_sound[(uint)_db.id] = _db;
			}
			_dbs["skill_sound"] = _ht_skill_sound;
			// skytower_basic_drop is keyed by (uint)id.
			Hashtable _ht_skytower_basic_drop = new Hashtable();
			foreach(var src in _dts.skytower_basic_drops)
			{
				var _db = new _skytower_basic_drop();
				_db.Set(src);
				_ht_skytower_basic_drop[(uint)_db.id] = _db;
			}
			_dbs["skytower_basic_drop"] = _ht_skytower_basic_drop;
			// skytower_lottery_remove_cost is keyed by (uint)id.
			Hashtable _ht_skytower_lottery_remove_cost = new Hashtable();
			foreach(var src in _dts.skytower_lottery_remove_costs)
			{
				var _db = new _skytower_lottery_remove_cost();
				_db.Set(src);
				_ht_skytower_lottery_remove_cost[(uint)_db.id] = _db;
			}
			_dbs["skytower_lottery_remove_cost"] = _ht_skytower_lottery_remove_cost;
			// skytower_reward_chest_item is keyed by (uint)id.
			Hashtable _ht_skytower_reward_chest_item = new Hashtable();
			foreach(var src in _dts.skytower_reward_chest_items)
			{
				var _db = new _skytower_reward_chest_item();
				_db.Set(src);
				_ht_skytower_reward_chest_item[(uint)_db.id] = _db;
			}
			_dbs["skytower_reward_chest_item"] = _ht_skytower_reward_chest_item;
			// skytower_setting is keyed by idskytower_setting cast to uint.
			Hashtable _ht_skytower_setting = new Hashtable();
			foreach(var src in _dts.skytower_settings)
			{
				var _db = new _skytower_setting();
				_db.Set(src);
				_ht_skytower_setting[(uint)_db.idskytower_setting] = _db;
			}
			_dbs["skytower_setting"] = _ht_skytower_setting;
			// skytower_spirit_beast is keyed by idskytower_spirit_beast cast to uint.
			Hashtable _ht_skytower_spirit_beast = new Hashtable();
			foreach(var src in _dts.skytower_spirit_beasts)
			{
				var _db = new _skytower_spirit_beast();
				_db.Set(src);
				_ht_skytower_spirit_beast[(uint)_db.idskytower_spirit_beast] = _db;
			}
			_dbs["skytower_spirit_beast"] = _ht_skytower_spirit_beast;
			// skytower_template is keyed by idskytower_template cast to uint.
			Hashtable _ht_skytower_template = new Hashtable();
			foreach(var src in _dts.skytower_templates)
			{
				var _db = new _skytower_template();
				_db.Set(src);
				_ht_skytower_template[(uint)_db.idskytower_template] = _db;
			}
			_dbs["skytower_template"] = _ht_skytower_template;
			// sp_general_event_setting is keyed by (uint)id.
			Hashtable _ht_sp_general_event_setting = new Hashtable();
			foreach(var src in _dts.sp_general_event_settings)
			{
				var _db = new _sp_general_event_setting();
				_db.Set(src);
				_ht_sp_general_event_setting[(uint)_db.id] = _db;
			}
			_dbs["sp_general_event_setting"] = _ht_sp_general_event_setting;
			// sp_general_event_type_chance stores id_event_type uncast.
			Hashtable _ht_sp_general_event_type_chance = new Hashtable();
			foreach(var src in _dts.sp_general_event_type_chances)
			{
				var _db = new _sp_general_event_type_chance();
				_db.Set(src);
				_ht_sp_general_event_type_chance[_db.id_event_type] = _db;
			}
			_dbs["sp_general_event_type_chance"] = _ht_sp_general_event_type_chance;
			// speciality is keyed by (uint)id.
			Hashtable _ht_speciality = new Hashtable();
			foreach(var src in _dts.specialitys)
			{
				var _db = new _speciality();
				_db.Set(src);
				_ht_speciality[(uint)_db.id] = _db;
			}
			_dbs["speciality"] = _ht_speciality;
			// spirit is keyed by (uint)level, not by id.
			Hashtable _ht_spirit = new Hashtable();
			foreach(var src in _dts.spirits)
			{
				var _db = new _spirit();
				_db.Set(src);
				_ht_spirit[(uint)_db.level] = _db;
			}
			_dbs["spirit"] = _ht_spirit;
			// spirit_beast is keyed by (uint)id.
			Hashtable _ht_spirit_beast = new Hashtable();
			foreach(var src in _dts.spirit_beasts)
			{
				var _db = new _spirit_beast();
				_db.Set(src);
				_ht_spirit_beast[(uint)_db.id] = _db;
			}
			_dbs["spirit_beast"] = _ht_spirit_beast;
			// spirit_beast_award is keyed by (uint)rank.
			Hashtable _ht_spirit_beast_award = new Hashtable();
			foreach(var src in _dts.spirit_beast_awards)
			{
				var _db = new _spirit_beast_award();
				_db.Set(src);
				_ht_spirit_beast_award[(uint)_db.rank] = _db;
			}
			_dbs["spirit_beast_award"] = _ht_spirit_beast_award;
			// spirit_fruit_skill stores id uncast, as do the other spirit_fruit tables.
			Hashtable _ht_spirit_fruit_skill = new Hashtable();
			foreach(var src in _dts.spirit_fruit_skills)
			{
				var _db = new _spirit_fruit_skill();
				_db.Set(src);
				_ht_spirit_fruit_skill[_db.id] = _db;
			}
			_dbs["spirit_fruit_skill"] = _ht_spirit_fruit_skill;
			// spirit_fruit_spec stores id uncast.
			Hashtable _ht_spirit_fruit_spec = new Hashtable();
			foreach(var src in _dts.spirit_fruit_specs)
			{
				var _db = new _spirit_fruit_spec();
				_db.Set(src);
				_ht_spirit_fruit_spec[_db.id] = _db;
			}
			_dbs["spirit_fruit_spec"] = _ht_spirit_fruit_spec;
			// spirit_fruit_transform stores id uncast.
			Hashtable _ht_spirit_fruit_transform = new Hashtable();
			foreach(var src in _dts.spirit_fruit_transforms)
			{
				var _db = new _spirit_fruit_transform();
				_db.Set(src);
				_ht_spirit_fruit_transform[_db.id] = _db;
			}
			_dbs["spirit_fruit_transform"] = _ht_spirit_fruit_transform;
			// spirit_fruit_type stores id uncast.
			Hashtable _ht_spirit_fruit_type = new Hashtable();
			foreach(var src in _dts.spirit_fruit_types)
			{
				var _db = new _spirit_fruit_type();
				_db.Set(src);
				_ht_spirit_fruit_type[_db.id] = _db;
			}
			_dbs["spirit_fruit_type"] = _ht_spirit_fruit_type;
			// spirit_skill is keyed by (uint)id, while spirit_skill_type stores its id uncast.
			Hashtable _ht_spirit_skill = new Hashtable();
			foreach(var src in _dts.spirit_skills)
			{
				var _db = new _spirit_skill();
				_db.Set(src);
				_ht_spirit_skill[(uint)_db.id] = _db;
			}
			_dbs["spirit_skill"] = _ht_spirit_skill;
			// spirit_skill_type stores id uncast.
			Hashtable _ht_spirit_skill_type = new Hashtable();
			foreach(var src in _dts.spirit_skill_types)
			{
				var _db = new _spirit_skill_type();
				_db.Set(src);
				_ht_spirit_skill_type[_db.id] = _db;
			}
			_dbs["spirit_skill_type"] = _ht_spirit_skill_type;
			// spirit_spec stores id uncast.
			Hashtable _ht_spirit_spec = new Hashtable();
			foreach(var src in _dts.spirit_specs)
			{
				var _db = new _spirit_spec();
				_db.Set(src);
				_ht_spirit_spec[_db.id] = _db;
			}
			_dbs["spirit_spec"] = _ht_spirit_spec;
			// spirit_spec_exp stores id uncast.
			Hashtable _ht_spirit_spec_exp = new Hashtable();
			foreach(var src in _dts.spirit_spec_exps)
			{
				var _db = new _spirit_spec_exp();
				_db.Set(src);
				_ht_spirit_spec_exp[_db.id] = _db;
			}
			_dbs["spirit_spec_exp"] = _ht_spirit_spec_exp;
			// spirit_spec_type stores id uncast.
			Hashtable _ht_spirit_spec_type = new Hashtable();
			foreach(var src in _dts.spirit_spec_types)
			{
				var _db = new _spirit_spec_type();
				_db.Set(src);
				_ht_spirit_spec_type[_db.id] = _db;
			}
			_dbs["spirit_spec_type"] = _ht_spirit_spec_type;
			// spirit_training is keyed by (uint)id.
			Hashtable _ht_spirit_training = new Hashtable();
			foreach(var src in _dts.spirit_trainings)
			{
				var _db = new _spirit_training();
				_db.Set(src);
				_ht_spirit_training[(uint)_db.id] = _db;
			}
			_dbs["spirit_training"] = _ht_spirit_training;
			// star_tech is keyed by (uint)id.
			Hashtable _ht_star_tech = new Hashtable();
			foreach(var src in _dts.star_techs)
			{
				var _db = new _star_tech();
				_db.Set(src);
				_ht_star_tech[(uint)_db.id] = _db;
			}
			_dbs["star_tech"] = _ht_star_tech;
			// style is keyed by (uint)id.
			Hashtable _ht_style = new Hashtable();
			foreach(var src in _dts.styles)
			{
				var _db = new _style();
				_db.Set(src);
				_ht_style[(uint)_db.id] = _db;
			}
			_dbs["style"] = _ht_style;
			// table_version is keyed by (uint)id.
			Hashtable _ht_table_version = new Hashtable();
			foreach(var src in _dts.table_versions)
			{
				var _db = new _table_version();
				_db.Set(src);
				_ht_table_version[(uint)_db.id] = _db;
			}
			_dbs["table_version"] = _ht_table_version;
			// talent_param is keyed by (uint)id, unlike talent_template.
			Hashtable _ht_talent_param = new Hashtable();
			foreach(var src in _dts.talent_params)
			{
				var _db = new _talent_param();
				_db.Set(src);
				_ht_talent_param[(uint)_db.id] = _db;
			}
			_dbs["talent_param"] = _ht_talent_param;
			// talent_template stores id uncast.
			Hashtable _ht_talent_template = new Hashtable();
			foreach(var src in _dts.talent_templates)
			{
				var _db = new _talent_template();
				_db.Set(src);
				_ht_talent_template[_db.id] = _db;
			}
			_dbs["talent_template"] = _ht_talent_template;
			// teamfight_buffer is keyed by (uint)id.
			Hashtable _ht_teamfight_buffer = new Hashtable();
			foreach(var src in _dts.teamfight_buffers)
			{
				var _db = new _teamfight_buffer();
				_db.Set(src);
				_ht_teamfight_buffer[(uint)_db.id] = _db;
			}
			_dbs["teamfight_buffer"] = _ht_teamfight_buffer;
			// teamfight_city_neighbor stores id uncast.
			Hashtable _ht_teamfight_city_neighbor = new Hashtable();
			foreach(var src in _dts.teamfight_city_neighbors)
			{
				var _db = new _teamfight_city_neighbor();
				_db.Set(src);
				_ht_teamfight_city_neighbor[_db.id] = _db;
			}
			_dbs["teamfight_city_neighbor"] = _ht_teamfight_city_neighbor;
			// teamfight_city_template stores id uncast.
			Hashtable _ht_teamfight_city_template = new Hashtable();
			foreach(var src in _dts.teamfight_city_templates)
			{
				var _db = new _teamfight_city_template();
				_db.Set(src);
				_ht_teamfight_city_template[_db.id] = _db;
			}
			_dbs["teamfight_city_template"] = _ht_teamfight_city_template;
			// teamfight_map stores id uncast.
			Hashtable _ht_teamfight_map = new Hashtable();
			foreach(var src in _dts.teamfight_maps)
			{
				var _db = new _teamfight_map();
				_db.Set(src);
				_ht_teamfight_map[_db.id] = _db;
			}
			_dbs["teamfight_map"] = _ht_teamfight_map;
			// teamfight_mine is keyed by mine_count cast to uint, one record per count.
			Hashtable _ht_teamfight_mine = new Hashtable();
			foreach(var src in _dts.teamfight_mines)
			{
				var _db = new _teamfight_mine();
				_db.Set(src);
				_ht_teamfight_mine[(uint)_db.mine_count] = _db;
			}
			_dbs["teamfight_mine"] = _ht_teamfight_mine;
			// teamfight_turret is keyed by turret_count cast to uint.
			Hashtable _ht_teamfight_turret = new Hashtable();
			foreach(var src in _dts.teamfight_turrets)
			{
				var _db = new _teamfight_turret();
				_db.Set(src);
				_ht_teamfight_turret[(uint)_db.turret_count] = _db;
			}
			_dbs["teamfight_turret"] = _ht_teamfight_turret;
			// tech is keyed by (uint)id.
			Hashtable _ht_tech = new Hashtable();
			foreach(var src in _dts.techs)
			{
				var _db = new _tech();
				_db.Set(src);
				_ht_tech[(uint)_db.id] = _db;
			}
			_dbs["tech"] = _ht_tech;
			// tech_class is keyed by (uint)id.
			Hashtable _ht_tech_class = new Hashtable();
			foreach(var src in _dts.tech_classs)
			{
				var _db = new _tech_class();
				_db.Set(src);
				_ht_tech_class[(uint)_db.id] = _db;
			}
			_dbs["tech_class"] = _ht_tech_class;
			// tech_consume stores id uncast.
			Hashtable _ht_tech_consume = new Hashtable();
			foreach(var src in _dts.tech_consumes)
			{
				var _db = new _tech_consume();
				_db.Set(src);
				_ht_tech_consume[_db.id] = _db;
			}
			_dbs["tech_consume"] = _ht_tech_consume;
			// tech_effect_type is keyed by (uint)id.
			Hashtable _ht_tech_effect_type = new Hashtable();
			foreach(var src in _dts.tech_effect_types)
			{
				var _db = new _tech_effect_type();
				_db.Set(src);
				_ht_tech_effect_type[(uint)_db.id] = _db;
			}
			_dbs["tech_effect_type"] = _ht_tech_effect_type;
			// text stores id uncast. If id is a string, lookups are case-sensitive and a null id
			// throws ArgumentNullException.
			Hashtable _ht_text = new Hashtable();
			foreach(var src in _dts.texts)
			{
				var _db = new _text();
				_db.Set(src);
				_ht_text[_db.id] = _db;
			}
			_dbs["text"] = _ht_text;
			// tooltip stores id uncast.
			Hashtable _ht_tooltip = new Hashtable();
			foreach(var src in _dts.tooltips)
			{
				var _db = new _tooltip();
				_db.Set(src);
				_ht_tooltip[_db.id] = _db;
			}
			_dbs["tooltip"] = _ht_tooltip;
			// training_class is keyed by (uint)id.
			Hashtable _ht_training_class = new Hashtable();
			foreach(var src in _dts.training_classs)
			{
				var _db = new _training_class();
				_db.Set(src);
				_ht_training_class[(uint)_db.id] = _db;
			}
			_dbs["training_class"] = _ht_training_class;
			// training_event is keyed by (uint)id.
			Hashtable _ht_training_event = new Hashtable();
			foreach(var src in _dts.training_events)
			{
				var _db = new _training_event();
				_db.Set(src);
				_ht_training_event[(uint)_db.id] = _db;
			}
			_dbs["training_event"] = _ht_training_event;
			// training_slot_buy is keyed by (uint)slot.
			Hashtable _ht_training_slot_buy = new Hashtable();
			foreach(var src in _dts.training_slot_buys)
			{
				var _db = new _training_slot_buy();
				_db.Set(src);
				_ht_training_slot_buy[(uint)_db.slot] = _db;
			}
			_dbs["training_slot_buy"] = _ht_training_slot_buy;
			// training_template is keyed by (uint)id.
			Hashtable _ht_training_template = new Hashtable();
			foreach(var src in _dts.training_templates)
			{
				var _db = new _training_template();
				_db.Set(src);
				_ht_training_template[(uint)_db.id] = _db;
			}
			_dbs["training_template"] = _ht_training_template;
			// training_template_exp stores id uncast.
			Hashtable _ht_training_template_exp = new Hashtable();
			foreach(var src in _dts.training_template_exps)
			{
				var _db = new _training_template_exp();
				_db.Set(src);
				_ht_training_template_exp[_db.id] = _db;
			}
			_dbs["training_template_exp"] = _ht_training_template_exp;
			// training_type is keyed by (uint)id.
			Hashtable _ht_training_type = new Hashtable();
			foreach(var src in _dts.training_types)
			{
				var _db = new _training_type();
				_db.Set(src);
				_ht_training_type[(uint)_db.id] = _db;
			}
			_dbs["training_type"] = _ht_training_type;
			// treasure_filter is keyed by (uint)id.
			Hashtable _ht_treasure_filter = new Hashtable();
			foreach(var src in _dts.treasure_filters)
			{
				var _db = new _treasure_filter();
				_db.Set(src);
				_ht_treasure_filter[(uint)_db.id] = _db;
			}
			_dbs["treasure_filter"] = _ht_treasure_filter;
			// treasure_type is keyed by (uint)id.
			Hashtable _ht_treasure_type = new Hashtable();
			foreach(var src in _dts.treasure_types)
			{
				var _db = new _treasure_type();
				_db.Set(src);
				_ht_treasure_type[(uint)_db.id] = _db;
			}
			_dbs["treasure_type"] = _ht_treasure_type;
			// trial_battle_bonus is keyed by (uint)level. It is the last table of this group.
			Hashtable _ht_trial_battle_bonus = new Hashtable();
			foreach(var src in _dts.trial_battle_bonuss)
			{
				var _db = new _trial_battle_bonus();
				_db.Set(src);
				_ht_trial_battle_bonus[(uint)_db.level] = _db;
			}
			// Last registration of proto_2_db2. proto_2_db3 continues from trial_maze_info onward.
			_dbs["trial_battle_bonus"] = _ht_trial_battle_bonus;
		}
		
		/// <summary>
		/// Entry point. It builds the full registry and returns it through dbs. The three _dts
		/// fields must already hold their containers. The registry is a new Hashtable on every
		/// call, so repeated calls return independent registries. Each call rebuilds every record
		/// again from the same containers.
		/// </summary>
		public static void proto_2_db(out Hashtable dbs)
		{
			// Chained assignment: dbs and _dbs point at the same new Hashtable, so whatever the
			// loaders add is visible to the caller, even after _dbs is cleared below.
			dbs = _dbs = new Hashtable();
			{
				// The three groups register disjoint names here, so their order does not change
				// the result. A name placed in two groups would end with the later loader's table.
				proto_2_db1(_dts1);
			}
			{
				// Runs second and writes into the same _dbs.
				proto_2_db2(_dts2);
			}
			{
				// Runs last. The nested braces only scope each call and have no runtime effect.
				proto_2_db3(_dts3);
			}
			// Clears only the static reference; the registry lives on through dbs. This line is
			// reached only when all three loaders return without throwing.
			_dbs = null;
		}
		#endregion
		
	}
}
