/*
 * Groups thirteen template tables sent from server to client into one protobuf-net message, with
 * tags running without gaps from 401 to 413. Each table is a list created with the object and
 * exposed through a getter-only property, so the serializer adds decoded rows to that existing
 * instance instead of assigning a new one, and callers never see null. Fields whose tags are not
 * declared here go to an extension store that stays empty until it is requested.
 */
using ProtoBuf;
using System.Collections.Generic;
using System;

namespace game.net.data.StoC
{
	[Serializable, ProtoContract(Name = @"db_templates3")]
	public class db_templates3 : IExtensible
	{
		/// <summary>
		/// Keeps undeclared wire fields so they survive a read-then-write round trip; it stays null
		/// until GetExtensionObject is called with createIfMissing set.
		/// </summary>
		private IExtension extensionObject;
	
/// <summary>
/// 试炼迷宫信息
/// </summary>
		private readonly List<db_trial_maze_info> _trial_maze_infos = new List<db_trial_maze_info>();
		/// <summary>
		/// The wire carries only the tag number, not the property name, so changing a tag breaks
		/// exchange with peers that still use the old number.
		/// </summary>
		[ProtoMember(401, Name = @"trial_maze_infos", DataFormat = DataFormat.Default)]
		public List<db_trial_maze_info> trial_maze_infos
		{
			get { return _trial_maze_infos; }
		}
  
/// <summary>
/// 试炼迷宫时间
/// </summary>
		private readonly List<db_trial_maze_schedule> _trial_maze_schedules = new List<db_trial_maze_schedule>();
		[ProtoMember(402, Name = @"trial_maze_schedules", DataFormat = DataFormat.Default)]
		public List<db_trial_maze_schedule> trial_maze_schedules
		{
			get { return _trial_maze_schedules; }
		}
  
/// <summary>
/// 试炼迷宫设置
/// </summary>
		private readonly List<db_trial_maze_setting> _trial_maze_settings = new List<db_trial_maze_setting>();
		[ProtoMember(403, Name = @"trial_maze_settings", DataFormat = DataFormat.Default)]
		public List<db_trial_maze_setting> trial_maze_settings
		{
			get { return _trial_maze_settings; }
		}
  
/// <summary>
/// 打围动画
/// </summary>
		private readonly List<db_troop_animation> _troop_animations = new List<db_troop_animation>();
		[ProtoMember(404, Name = @"troop_animations", DataFormat = DataFormat.Default)]
		public List<db_troop_animation> troop_animations
		{
			get { return _troop_animations; }
		}
  
/// <summary>
/// 按钮
/// </summary>
		private readonly List<db_ui_button> _ui_buttons = new List<db_ui_button>();
		[ProtoMember(405, Name = @"ui_buttons", DataFormat = DataFormat.Default)]
		public List<db_ui_button> ui_buttons
		{
			get { return _ui_buttons; }
		}
  
/// <summary>
/// 越南pc在线积分
/// </summary>
		private readonly List<db_vietnam_pc_online_award> _vietnam_pc_online_awards = new List<db_vietnam_pc_online_award>();
		/// <summary>
		/// Rows keep the order in which they arrive on the wire, because repeated entries are
		/// appended one by one as they are decoded.
		/// </summary>
		[ProtoMember(406, Name = @"vietnam_pc_online_awards", DataFormat = DataFormat.Default)]
		public List<db_vietnam_pc_online_award> vietnam_pc_online_awards
		{
			get { return _vietnam_pc_online_awards; }
		}
  
/// <summary>
/// VIP福利
/// </summary>
		private readonly List<db_vip_rewards> _vip_rewardss = new List<db_vip_rewards>();
		[ProtoMember(407, Name = @"vip_rewardss", DataFormat = DataFormat.Default)]
		public List<db_vip_rewards> vip_rewardss
		{
			get { return _vip_rewardss; }
		}
  
/// <summary>
/// VIP模板
/// </summary>
		private readonly List<db_vip_template> _vip_templates = new List<db_vip_template>();
		[ProtoMember(408, Name = @"vip_templates", DataFormat = DataFormat.Default)]
		public List<db_vip_template> vip_templates
		{
			get { return _vip_templates; }
		}
  
/// <summary>
/// 周未抽奖宝箱表
/// </summary>
		private readonly List<db_weekend_lottery> _weekend_lotterys = new List<db_weekend_lottery>();
		[ProtoMember(409, Name = @"weekend_lotterys", DataFormat = DataFormat.Default)]
		public List<db_weekend_lottery> weekend_lotterys
		{
			get { return _weekend_lotterys; }
		}
  
		/// <summary>
		/// Protobuf writes no bytes for an empty repeated field, so a sender's empty list and an
		/// absent field decode to the same result: an empty list.
		/// </summary>
		private readonly List<db_world_city_luck> _world_city_lucks = new List<db_world_city_luck>();
		[ProtoMember(410, Name = @"world_city_lucks", DataFormat = DataFormat.Default)]
		public List<db_world_city_luck> world_city_lucks
		{
			get { return _world_city_lucks; }
		}
  
		private readonly List<db_world_city_template> _world_city_templates = new List<db_world_city_template>();
		[ProtoMember(411, Name = @"world_city_templates", DataFormat = DataFormat.Default)]
		public List<db_world_city_template> world_city_templates
		{
			get { return _world_city_templates; }
		}
  
		private readonly List<db_world_resource> _world_resources = new List<db_world_resource>();
		[ProtoMember(412, Name = @"world_resources", DataFormat = DataFormat.Default)]
		public List<db_world_resource> world_resources
		{
			get { return _world_resources; }
		}
  
		private readonly List<db_world_resource_portal> _world_resource_portals = new List<db_world_resource_portal>();
		[ProtoMember(413, Name = @"world_resource_portals", DataFormat = DataFormat.Default)]
		public List<db_world_resource_portal> world_resource_portals
		{
			get { return _world_resource_portals; }
		}
		/// <summary>
		/// With createIfMissing false this returns the current store, which is null if none was
		/// made; with true it first creates and remembers one.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}
