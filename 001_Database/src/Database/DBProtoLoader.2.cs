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
		/// Shared target that proto_2_db* write their tables into; proto_2_db sets it before the
		/// loaders run and clears it after, so it is non-null only during a load.
		/// </summary>
		public static Hashtable _dbs;
		#region db_templates
		public static db_templates1 _dts1;
		public static db_templates2 _dts2;
		public static db_templates3 _dts3;
		/// <summary>
		/// Fills one table per record type, keyed by name in _dbs. A record with a repeated key
		/// overwrites the earlier one, so the last wins.
		/// </summary>
		public static void proto_2_db3(db_templates3 _dts)
		{
			Hashtable _ht_trial_maze_info = new Hashtable();
			foreach(var src in _dts.trial_maze_infos)
			{
				var _db = new _trial_maze_info();
				_db.Set(src);
				// Keys are cast to uint so lookups must use uint too; a boxed int key would not
				// match.
				_ht_trial_maze_info[(uint)_db.idtrial_maze] = _db;
			}
			_dbs["trial_maze_info"] = _ht_trial_maze_info;
			Hashtable _ht_trial_maze_schedule = new Hashtable();
			foreach(var src in _dts.trial_maze_schedules)
			{
				var _db = new _trial_maze_schedule();
				_db.Set(src);
				_ht_trial_maze_schedule[(uint)_db.idtrial_maze] = _db;
			}
			_dbs["trial_maze_schedule"] = _ht_trial_maze_schedule;
			Hashtable _ht_trial_maze_setting = new Hashtable();
			foreach(var src in _dts.trial_maze_settings)
			{
				var _db = new _trial_maze_setting();
				_db.Set(src);
				_ht_trial_maze_setting[(uint)_db.id] = _db;
			}
			_dbs["trial_maze_setting"] = _ht_trial_maze_setting;
			Hashtable _ht_troop_animation = new Hashtable();
			foreach(var src in _dts.troop_animations)
			{
				var _db = new _troop_animation();
				_db.Set(src);
				// Unlike most tables, this key is stored without a cast, so lookups must use the
				// field's own type.
				_ht_troop_animation[_db.id] = _db;
			}
			_dbs["troop_animation"] = _ht_troop_animation;
			Hashtable _ht_ui_button = new Hashtable();
			foreach(var src in _dts.ui_buttons)
			{
				var _db = new _ui_button();
				_db.Set(src);
				_ht_ui_button[(uint)_db.id] = _db;
			}
			_dbs["ui_button"] = _ht_ui_button;
			Hashtable _ht_vietnam_pc_online_award = new Hashtable();
			foreach(var src in _dts.vietnam_pc_online_awards)
			{
				var _db = new _vietnam_pc_online_award();
				_db.Set(src);
				_ht_vietnam_pc_online_award[(uint)_db.id] = _db;
			}
			_dbs["vietnam_pc_online_award"] = _ht_vietnam_pc_online_award;
			Hashtable _ht_vip_rewards = new Hashtable();
			foreach(var src in _dts.vip_rewardss)
			{
				var _db = new _vip_rewards();
				_db.Set(src);
				_ht_vip_rewards[_db.id] = _db;
			}
			_dbs["vip_rewards"] = _ht_vip_rewards;
			Hashtable _ht_vip_template = new Hashtable();
			foreach(var src in _dts.vip_templates)
			{
				var _db = new _vip_template();
				_db.Set(src);
				// VIP templates are keyed by level, not by an id field.
				_ht_vip_template[(uint)_db.level] = _db;
			}
			_dbs["vip_template"] = _ht_vip_template;
			Hashtable _ht_weekend_lottery = new Hashtable();
			foreach(var src in _dts.weekend_lotterys)
			{
				var _db = new _weekend_lottery();
				_db.Set(src);
				_ht_weekend_lottery[(uint)_db.id] = _db;
			}
			_dbs["weekend_lottery"] = _ht_weekend_lottery;
			Hashtable _ht_world_city_luck = new Hashtable();
			foreach(var src in _dts.world_city_lucks)
			{
				var _db = new _world_city_luck();
				_db.Set(src);
				_ht_world_city_luck[(uint)_db.id] = _db;
			}
			_dbs["world_city_luck"] = _ht_world_city_luck;
			Hashtable _ht_world_city_template = new Hashtable();
			foreach(var src in _dts.world_city_templates)
			{
				var _db = new _world_city_template();
				_db.Set(src);
				_ht_world_city_template[(uint)_db.id] = _db;
			}
			_dbs["world_city_template"] = _ht_world_city_template;
			Hashtable _ht_world_resource = new Hashtable();
			foreach(var src in _dts.world_resources)
			{
				var _db = new _world_resource();
				_db.Set(src);
				_ht_world_resource[(uint)_db.id] = _db;
			}
			_dbs["world_resource"] = _ht_world_resource;
			Hashtable _ht_world_resource_portal = new Hashtable();
			foreach(var src in _dts.world_resource_portals)
			{
				var _db = new _world_resource_portal();
				_db.Set(src);
				_ht_world_resource_portal[(uint)_db.id] = _db;
			}
			_dbs["world_resource_portal"] = _ht_world_resource_portal;
		}
		
		/// <summary>
		/// Builds every table in one pass: a fresh Hashtable is assigned before the loaders run,
		/// since each proto_2_db* writes through _dbs and would fail on null. The caller keeps the
		/// result through dbs after _dbs is reset.
		/// </summary>
		public static void proto_2_db(out Hashtable dbs)
		{
			dbs = _dbs = new Hashtable();
			{
				proto_2_db1(_dts1);
			}
			{
				proto_2_db2(_dts2);
			}
			{
				proto_2_db3(_dts3);
			}
			// Cleared so later calls to the proto_2_db* loaders fail instead of silently adding to
			// a table already handed out.
			_dbs = null;
		}
		#endregion
		
	}
}
