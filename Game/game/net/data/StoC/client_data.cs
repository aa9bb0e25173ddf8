/*
 * Defines protobuf-net message contracts for data-table records: skill animation timing and
 * effects, per-skill animation overrides, skill sounds, and several tables for a tower mode
 * covering drops, lottery costs, reward chest items, settings and spirit-beast floors. Each class
 * is a plain record whose properties read and write a private backing field with no validation.
 * ProtoBuf serializes each property by the tag number in its ProtoMember attribute, not by its
 * name. Because every member is optional and declares a DefaultValue, a value equal to that
 * default is not written and reads back as the default. As a result, zero, false and the empty
 * string cannot be told apart from "not set". Each class also holds an extension object, so fields
 * it does not declare survive a read-then-write cycle.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.net.data.StoC
{
	/// <summary>
	/// 技能动作
	/// </summary>
	[ProtoContract(Name="db_skill_animation")]
	[Serializable]
	public class db_skill_animation : IExtensible
	{
			/// <summary>
			/// Tag 1 is this field's identity on the wire. Renumbering any tag in this class breaks
			/// reading data written with the old numbers, while renaming a property does not. The
			/// setter stores any value as given, and an id of 0 is the default, so it is not
			/// written at all.
			/// </summary>
			private uint _id;
		
		/// <summary>
		/// 自增ID
		/// </summary>
		[ProtoMember(1, IsRequired = false, Name="id", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
			/// <summary>
			/// TwosComplement on a uint gives a plain varint of 7 payload bits per byte. For
			/// example, an effect id of 300 takes two bytes, and 0 is skipped because it equals the
			/// default.
			/// </summary>
			private uint _skill_action_effect;
		
		/// <summary>
		/// 技能动作特效
		/// </summary>
		[ProtoMember(2, IsRequired = false, Name="skill_action_effect", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint skill_action_effect
		{
			get { return _skill_action_effect; }
			set { _skill_action_effect = value; }
		}
			private uint _skill_action_animation;
		
		/// <summary>
		/// 技能施法动作
		/// </summary>
		[ProtoMember(3, IsRequired = false, Name="skill_action_animation", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint skill_action_animation
		{
			get { return _skill_action_animation; }
			set { _skill_action_animation = value; }
		}
			/// <summary>
			/// FixedSize on a float always writes 4 bytes whatever the magnitude. A time of 0.0
			/// equals the default and is omitted, so a missing time and an explicit zero time read
			/// back the same.
			/// </summary>
			private float _skill_action_time;
		
		/// <summary>
		/// 技能目标动画时间
		/// </summary>
		[ProtoMember(4, IsRequired = false, Name="skill_action_time", DataFormat = DataFormat.FixedSize)]
		[DefaultValue(default(float))]
		public float skill_action_time
		{
			get { return _skill_action_time; }
			set { _skill_action_time = value; }
		}
			/// <summary>
			/// ZigZag maps signed values to unsigned before the varint: 0→0, -1→1, 1→2, -2→3. A
			/// negative move type therefore stays one byte, where a plain two's-complement varint
			/// of a negative int would take ten.
			/// </summary>
			private int _skill_move_type;
		
		/// <summary>
		/// 技能施发移动
		/// </summary>
		[ProtoMember(5, IsRequired = false, Name="skill_move_type", DataFormat = DataFormat.ZigZag)]
		[DefaultValue(default(int))]
		public int skill_move_type
		{
			get { return _skill_move_type; }
			set { _skill_move_type = value; }
		}
			private uint _skill_handle_effect;
		
		/// <summary>
		/// 技能施发特效
		/// </summary>
		[ProtoMember(6, IsRequired = false, Name="skill_handle_effect", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint skill_handle_effect
		{
			get { return _skill_handle_effect; }
			set { _skill_handle_effect = value; }
		}
			/// <summary>
			/// This animation field is a signed int with ZigZag, while skill_action_animation at
			/// tag 3 is a uint. Code that compares or looks up the two must convert between the
			/// types, and only this one can hold a negative value.
			/// </summary>
			private int _skill_handle_animation;
		
		/// <summary>
		/// 技能施发动画
		/// </summary>
		[ProtoMember(7, IsRequired = false, Name="skill_handle_animation", DataFormat = DataFormat.ZigZag)]
		[DefaultValue(default(int))]
		public int skill_handle_animation
		{
			get { return _skill_handle_animation; }
			set { _skill_handle_animation = value; }
		}
			private float _skill_handle_time;
		
		/// <summary>
		/// 技能施发动画时间
		/// </summary>
		[ProtoMember(8, IsRequired = false, Name="skill_handle_time", DataFormat = DataFormat.FixedSize)]
		[DefaultValue(default(float))]
		public float skill_handle_time
		{
			get { return _skill_handle_time; }
			set { _skill_handle_time = value; }
		}
			/// <summary>
			/// The value is stored and sent as given. Nothing in this class restricts it to a set
			/// of target kinds, so any meaning is up to the code that reads it.
			/// </summary>
			private uint _skill_action_target;
		
		/// <summary>
		/// 动作到目标类型
		/// </summary>
		[ProtoMember(9, IsRequired = false, Name="skill_action_target", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint skill_action_target
		{
			get { return _skill_action_target; }
			set { _skill_action_target = value; }
		}
			private uint _skill_attack_effect;
		
		/// <summary>
		/// 技能攻击特效
		/// </summary>
		[ProtoMember(10, IsRequired = false, Name="skill_attack_effect", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint skill_attack_effect
		{
			get { return _skill_attack_effect; }
			set { _skill_attack_effect = value; }
		}
			private float _skill_attack_effect_time;
		
		/// <summary>
		/// 技能说明：攻击特效时间
		/// </summary>
		[ProtoMember(11, IsRequired = false, Name="skill_attack_effect_time", DataFormat = DataFormat.FixedSize)]
		[DefaultValue(default(float))]
		public float skill_attack_effect_time
		{
			get { return _skill_attack_effect_time; }
			set { _skill_attack_effect_time = value; }
		}
			private uint _skill_fly_effect_id;
		
		/// <summary>
		/// 技能飞行特效
		/// </summary>
		[ProtoMember(12, IsRequired = false, Name="skill_fly_effect_id", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint skill_fly_effect_id
		{
			get { return _skill_fly_effect_id; }
			set { _skill_fly_effect_id = value; }
		}
			/// <summary>
			/// Tags 12 to 15 group the fly-effect id with three separate float timings. Each timing
			/// is independent on the wire, and any one left at 0.0 is simply absent.
			/// </summary>
			private float _skill_fly_effect_start_time;
		
		/// <summary>
		/// 技能特效开始时间
		/// </summary>
		[ProtoMember(13, IsRequired = false, Name="skill_fly_effect_start_time", DataFormat = DataFormat.FixedSize)]
		[DefaultValue(default(float))]
		public float skill_fly_effect_start_time
		{
			get { return _skill_fly_effect_start_time; }
			set { _skill_fly_effect_start_time = value; }
		}
			private float _skill_fly_effect_time;
		
		/// <summary>
		/// 技能飞行特效时间
		/// </summary>
		[ProtoMember(14, IsRequired = false, Name="skill_fly_effect_time", DataFormat = DataFormat.FixedSize)]
		[DefaultValue(default(float))]
		public float skill_fly_effect_time
		{
			get { return _skill_fly_effect_time; }
			set { _skill_fly_effect_time = value; }
		}
			private float _skill_fly_effect_during_time;
		
		/// <summary>
		/// 技能飞行特效持续时间
		/// </summary>
		[ProtoMember(15, IsRequired = false, Name="skill_fly_effect_during_time", DataFormat = DataFormat.FixedSize)]
		[DefaultValue(default(float))]
		public float skill_fly_effect_during_time
		{
			get { return _skill_fly_effect_during_time; }
			set { _skill_fly_effect_during_time = value; }
		}
			private float _skill_hit_delay_time;
		
		/// <summary>
		/// 技能受击延迟时间
		/// </summary>
		[ProtoMember(16, IsRequired = false, Name="skill_hit_delay_time", DataFormat = DataFormat.FixedSize)]
		[DefaultValue(default(float))]
		public float skill_hit_delay_time
		{
			get { return _skill_hit_delay_time; }
			set { _skill_hit_delay_time = value; }
		}
			private uint _skill_hit_effect;
		
		/// <summary>
		/// 技能受击特效
		/// </summary>
		[ProtoMember(17, IsRequired = false, Name="skill_hit_effect", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint skill_hit_effect
		{
			get { return _skill_hit_effect; }
			set { _skill_hit_effect = value; }
		}
			private float _skill_hit_effect_time;
		
		/// <summary>
		/// 技能受击特效时间
		/// </summary>
		[ProtoMember(18, IsRequired = false, Name="skill_hit_effect_time", DataFormat = DataFormat.FixedSize)]
		[DefaultValue(default(float))]
		public float skill_hit_effect_time
		{
			get { return _skill_hit_effect_time; }
			set { _skill_hit_effect_time = value; }
		}
			/// <summary>
			/// With DataFormat.Default, a bool is written as a one-byte varint of 1, and false is
			/// skipped as the default. Its companion table at tag 20 is kept whether or not this
			/// flag is set.
			/// </summary>
			private bool _b_use_distributed_delay;
		
		/// <summary>
		/// 是否使用分布延迟
		/// </summary>
		[ProtoMember(19, IsRequired = false, Name="b_use_distributed_delay", DataFormat = DataFormat.Default)]
		[DefaultValue(default(bool))]
		public bool b_use_distributed_delay
		{
			get { return _b_use_distributed_delay; }
			set { _b_use_distributed_delay = value; }
		}
			/// <summary>
			/// The initializer matches DefaultValue(""), so a record read without tag 20 still
			/// returns "" rather than null. The setter does not guard against null.
			/// </summary>
			private string _distributed_delay_table = "";
		
		/// <summary>
		/// 分布时间表
		/// </summary>
		[ProtoMember(20, IsRequired = false, Name="distributed_delay_table", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string distributed_delay_table
		{
			get { return _distributed_delay_table; }
			set { _distributed_delay_table = value; }
		}
			private bool _blow_away_when_dead;
		
		/// <summary>
		/// 死亡时飞走
		/// </summary>
		[ProtoMember(21, IsRequired = false, Name="blow_away_when_dead", DataFormat = DataFormat.Default)]
		[DefaultValue(default(bool))]
		public bool blow_away_when_dead
		{
			get { return _blow_away_when_dead; }
			set { _blow_away_when_dead = value; }
		}
			private uint _light_setting;
		
		/// <summary>
		/// 灯光效果
		/// </summary>
		[ProtoMember(22, IsRequired = false, Name="light_setting", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint light_setting
		{
			get { return _light_setting; }
			set { _light_setting = value; }
		}
			/// <summary>
			/// The two camera settings are separate tags, 23 and 24, each a uint varint. Either can
			/// be 0, and therefore absent, on its own.
			/// </summary>
			private uint _camera_setting0;
		
		/// <summary>
		/// 摄像机效果
		/// </summary>
		[ProtoMember(23, IsRequired = false, Name="camera_setting0", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint camera_setting0
		{
			get { return _camera_setting0; }
			set { _camera_setting0 = value; }
		}
			private uint _camera_setting1;
		
		/// <summary>
		/// 摄像机效果1
		/// </summary>
		[ProtoMember(24, IsRequired = false, Name="camera_setting1", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint camera_setting1
		{
			get { return _camera_setting1; }
			set { _camera_setting1 = value; }
		}
			/// <summary>
			/// This string follows the same rule as the other string fields: initialized to "" to
			/// match its declared default, and left off the wire when empty.
			/// </summary>
			private string _ground_setting = "";
		
		/// <summary>
		/// 地面效果
		/// </summary>
		[ProtoMember(25, IsRequired = false, Name="ground_setting", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string ground_setting
		{
			get { return _ground_setting; }
			set { _ground_setting = value; }
		}
			private bool _damage_shake_camera;
		
		/// <summary>
		/// 技能结束后，是否震动镜头
		/// </summary>
		[ProtoMember(26, IsRequired = false, Name="damage_shake_camera", DataFormat = DataFormat.Default)]
		[DefaultValue(default(bool))]
		public bool damage_shake_camera
		{
			get { return _damage_shake_camera; }
			set { _damage_shake_camera = value; }
		}
			/// <summary>
			/// Tags 27 to 29 pair a transform effect id with two float timings. As with the other
			/// timings, 0.0 is never written.
			/// </summary>
			private uint _skill_transform_effect;
		
		/// <summary>
		/// 变身特效id
		/// </summary>
		[ProtoMember(27, IsRequired = false, Name="skill_transform_effect", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint skill_transform_effect
		{
			get { return _skill_transform_effect; }
			set { _skill_transform_effect = value; }
		}
			private float _skill_transform_effect_time;
		
		/// <summary>
		/// 变身特效时间
		/// </summary>
		[ProtoMember(28, IsRequired = false, Name="skill_transform_effect_time", DataFormat = DataFormat.FixedSize)]
		[DefaultValue(default(float))]
		public float skill_transform_effect_time
		{
			get { return _skill_transform_effect_time; }
			set { _skill_transform_effect_time = value; }
		}
			private float _skill_transform_delay;
		
		/// <summary>
		/// 变身动画延迟
		/// </summary>
		[ProtoMember(29, IsRequired = false, Name="skill_transform_delay", DataFormat = DataFormat.FixedSize)]
		[DefaultValue(default(float))]
		public float skill_transform_delay
		{
			get { return _skill_transform_delay; }
			set { _skill_transform_delay = value; }
		}
		/// <summary>
		/// Created lazily by the call below and held per instance. It stores unknown fields met
		/// during deserialization, so they can be written back out.
		/// </summary>
		private IExtension extensionObject;
		/// <summary>
		/// Delegates to protobuf-net's helper, which fills extensionObject by reference only when
		/// createIfMissing is true. Otherwise it returns the current value, which may be null if no
		/// unknown field was ever seen.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	/// <summary>
	/// 技能动作覆盖
	/// </summary>
	[ProtoContract(Name="db_skill_animation_override")]
	[Serializable]
	public class db_skill_animation_override : IExtensible
	{
			/// <summary>
			/// Rows of this table pair a skill id and a variation number with an animation id. The
			/// class itself does not check that the pair is unique or that idskill_animation names
			/// an existing db_skill_animation row.
			/// </summary>
			private uint _id;
		
		/// <summary>
		/// 自增ID
		/// </summary>
		[ProtoMember(1, IsRequired = false, Name="id", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
			private uint _idskill;
		
		/// <summary>
		/// 技能ID
		/// </summary>
		[ProtoMember(2, IsRequired = false, Name="idskill", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint idskill
		{
			get { return _idskill; }
			set { _idskill = value; }
		}
			/// <summary>
			/// The variation is signed and uses ZigZag, so -1 encodes as a single byte of 1. A
			/// variation of 0 is the default and is not written.
			/// </summary>
			private int _variation;
		
		/// <summary>
		/// 技能变体
		/// </summary>
		[ProtoMember(3, IsRequired = false, Name="variation", DataFormat = DataFormat.ZigZag)]
		[DefaultValue(default(int))]
		public int variation
		{
			get { return _variation; }
			set { _variation = value; }
		}
			private uint _idskill_animation;
		
		/// <summary>
		/// 技能动作
		/// </summary>
		[ProtoMember(4, IsRequired = false, Name="idskill_animation", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint idskill_animation
		{
			get { return _idskill_animation; }
			set { _idskill_animation = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	/// <summary>
	/// 技能音效
	/// </summary>
	[ProtoContract(Name="db_skill_sound")]
	[Serializable]
	public class db_skill_sound : IExtensible
	{
			private uint _id;
		
		/// <summary>
		/// 自增ID
		/// </summary>
		[ProtoMember(1, IsRequired = false, Name="id", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
			/// <summary>
			/// Every sound field in db_skill_sound is a string starting as "", the same as its
			/// DefaultValue. An empty string is never written and reads back as "".
			/// </summary>
			private string _handle = "";
		
		/// <summary>
		/// 施法音效
		/// </summary>
		[ProtoMember(2, IsRequired = false, Name="handle", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string handle
		{
			get { return _handle; }
			set { _handle = value; }
		}
			private string _action = "";
		
		/// <summary>
		/// 动作音效
		/// </summary>
		[ProtoMember(3, IsRequired = false, Name="action", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string action
		{
			get { return _action; }
			set { _action = value; }
		}
			private string _attack = "";
		
		/// <summary>
		/// 攻击音效
		/// </summary>
		[ProtoMember(4, IsRequired = false, Name="attack", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string attack
		{
			get { return _attack; }
			set { _attack = value; }
		}
			private string _fly_effect = "";
		
		/// <summary>
		/// 飞行音效
		/// </summary>
		[ProtoMember(5, IsRequired = false, Name="fly_effect", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string fly_effect
		{
			get { return _fly_effect; }
			set { _fly_effect = value; }
		}
			private string _hit_effect = "";
		
		/// <summary>
		/// 击发音效
		/// </summary>
		[ProtoMember(6, IsRequired = false, Name="hit_effect", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string hit_effect
		{
			get { return _hit_effect; }
			set { _hit_effect = value; }
		}
			private string _transform_effect = "";
		
		/// <summary>
		/// 变身音效
		/// </summary>
		[ProtoMember(7, IsRequired = false, Name="transform_effect", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string transform_effect
		{
			get { return _transform_effect; }
			set { _transform_effect = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	/// <summary>
	/// 九宫危机基本属性表
	/// </summary>
	[ProtoContract(Name="db_skytower_basic_drop")]
	[Serializable]
	public class db_skytower_basic_drop : IExtensible
	{
			/// <summary>
			/// The template id at tag 2 and the floor at tag 4 are plain uints. Nothing here ties a
			/// row to a template or floor that exists elsewhere.
			/// </summary>
			private uint _id;
		
		/// <summary>
		/// 自增ID
		/// </summary>
		[ProtoMember(1, IsRequired = false, Name="id", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
			private uint _idskytower_template;
		
		/// <summary>
		/// skytower_template_id;
		/// </summary>
		[ProtoMember(2, IsRequired = false, Name="idskytower_template", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint idskytower_template
		{
			get { return _idskytower_template; }
			set { _idskytower_template = value; }
		}
			private uint _iron_num;
		
		/// <summary>
		/// 金属数量
		/// </summary>
		[ProtoMember(3, IsRequired = false, Name="iron_num", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint iron_num
		{
			get { return _iron_num; }
			set { _iron_num = value; }
		}
			private uint _floor;
		
		/// <summary>
		/// 层数
		/// </summary>
		[ProtoMember(4, IsRequired = false, Name="floor", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint floor
		{
			get { return _floor; }
			set { _floor = value; }
		}
			/// <summary>
			/// The percent is stored as a whole-number uint, and no upper bound is applied. For
			/// example, 150 is kept as 150.
			/// </summary>
			private uint _hp_drop_percent;
		
		/// <summary>
		/// 掉落HP%
		/// </summary>
		[ProtoMember(5, IsRequired = false, Name="hp_drop_percent", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint hp_drop_percent
		{
			get { return _hp_drop_percent; }
			set { _hp_drop_percent = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	/// <summary>
	/// 九宫危机抽奖表
	/// </summary>
	[ProtoContract(Name="db_skytower_lottery_remove_cost")]
	[Serializable]
	public class db_skytower_lottery_remove_cost : IExtensible
	{
			/// <summary>
			/// Unlike most id fields in this document, this id is a signed int encoded with ZigZag.
			/// For example, 5 encodes as 10 and fits in one byte.
			/// </summary>
			private int _id;
		
		/// <summary>
		/// id
		/// </summary>
		[ProtoMember(1, IsRequired = false, Name="id", DataFormat = DataFormat.ZigZag)]
		[DefaultValue(default(int))]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
			private uint _cost;
		
		/// <summary>
		/// 开启翻牌花费
		/// </summary>
		[ProtoMember(2, IsRequired = false, Name="cost", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint cost
		{
			get { return _cost; }
			set { _cost = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	/// <summary>
	/// 九宫危机抽奖表
	/// </summary>
	[ProtoContract(Name="db_skytower_reward_chest_item")]
	[Serializable]
	public class db_skytower_reward_chest_item : IExtensible
	{
			private uint _id;
		
		/// <summary>
		/// 自增ID
		/// </summary>
		[ProtoMember(1, IsRequired = false, Name="id", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
			private uint _idskytower_template;
		
		/// <summary>
		/// skytower_template_id;
		/// </summary>
		[ProtoMember(2, IsRequired = false, Name="idskytower_template", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint idskytower_template
		{
			get { return _idskytower_template; }
			set { _idskytower_template = value; }
		}
			/// <summary>
			/// param0 and param1 are signed ZigZag ints whose meaning is not defined in this class.
			/// Both default to 0 and are then omitted.
			/// </summary>
			private int _param0;
		
		/// <summary>
		/// param0
		/// </summary>
		[ProtoMember(3, IsRequired = false, Name="param0", DataFormat = DataFormat.ZigZag)]
		[DefaultValue(default(int))]
		public int param0
		{
			get { return _param0; }
			set { _param0 = value; }
		}
			private int _param1;
		
		/// <summary>
		/// param1
		/// </summary>
		[ProtoMember(4, IsRequired = false, Name="param1", DataFormat = DataFormat.ZigZag)]
		[DefaultValue(default(int))]
		public int param1
		{
			get { return _param1; }
			set { _param1 = value; }
		}
			private uint _idtreasure_type;
		
		/// <summary>
		/// 宝箱类型
		/// </summary>
		[ProtoMember(5, IsRequired = false, Name="idtreasure_type", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint idtreasure_type
		{
			get { return _idtreasure_type; }
			set { _idtreasure_type = value; }
		}
			private uint _floor;
		
		/// <summary>
		/// 层数
		/// </summary>
		[ProtoMember(6, IsRequired = false, Name="floor", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint floor
		{
			get { return _floor; }
			set { _floor = value; }
		}
			/// <summary>
			/// The weight is an unsigned varint. A weight of 0 equals the default and is not
			/// written, and any weighting over rows is done by code that reads this field.
			/// </summary>
			private uint _weight;
		
		/// <summary>
		/// 权重
		/// </summary>
		[ProtoMember(7, IsRequired = false, Name="weight", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint weight
		{
			get { return _weight; }
			set { _weight = value; }
		}
			/// <summary>
			/// Tags 8 to 10 are three independent flags. Each is written only when true, so a row
			/// with all three false carries none of them.
			/// </summary>
			private bool _isspecial;
		
		/// <summary>
		/// 是否是特殊物品
		/// </summary>
		[ProtoMember(8, IsRequired = false, Name="isspecial", DataFormat = DataFormat.Default)]
		[DefaultValue(default(bool))]
		public bool isspecial
		{
			get { return _isspecial; }
			set { _isspecial = value; }
		}
			private bool _isreserve;
		
		/// <summary>
		/// 是否是保留物品
		/// </summary>
		[ProtoMember(9, IsRequired = false, Name="isreserve", DataFormat = DataFormat.Default)]
		[DefaultValue(default(bool))]
		public bool isreserve
		{
			get { return _isreserve; }
			set { _isreserve = value; }
		}
			private bool _isvisible;
		
		/// <summary>
		/// 是否预览可见
		/// </summary>
		[ProtoMember(10, IsRequired = false, Name="isvisible", DataFormat = DataFormat.Default)]
		[DefaultValue(default(bool))]
		public bool isvisible
		{
			get { return _isvisible; }
			set { _isvisible = value; }
		}
			/// <summary>
			/// Tag 11 has no doc comment. It is encoded like the other uint fields, as a varint
			/// left out when 0.
			/// </summary>
			private uint _quality;
		
		[ProtoMember(11, IsRequired = false, Name="quality", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint quality
		{
			get { return _quality; }
			set { _quality = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	/// <summary>
	/// 九宫危机设置表
	/// </summary>
	[ProtoContract(Name="db_skytower_setting")]
	[Serializable]
	public class db_skytower_setting : IExtensible
	{
			/// <summary>
			/// This id is a signed ZigZag int rather than a uint. A negative id such as -3 still
			/// encodes in one byte, as 5.
			/// </summary>
			private int _idskytower_setting;
		
		/// <summary>
		/// id
		/// </summary>
		[ProtoMember(1, IsRequired = false, Name="idskytower_setting", DataFormat = DataFormat.ZigZag)]
		[DefaultValue(default(int))]
		public int idskytower_setting
		{
			get { return _idskytower_setting; }
			set { _idskytower_setting = value; }
		}
			/// <summary>
			/// challenge_times is signed, so a negative count can be stored and sent. No range is
			/// applied in this class.
			/// </summary>
			private int _challenge_times;
		
		/// <summary>
		/// 每次挑战允许挑战通过的层数
		/// </summary>
		[ProtoMember(2, IsRequired = false, Name="challenge_times", DataFormat = DataFormat.ZigZag)]
		[DefaultValue(default(int))]
		public int challenge_times
		{
			get { return _challenge_times; }
			set { _challenge_times = value; }
		}
			private uint _lottery_item_num;
		
		/// <summary>
		/// 道具抽奖个数
		/// </summary>
		[ProtoMember(3, IsRequired = false, Name="lottery_item_num", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint lottery_item_num
		{
			get { return _lottery_item_num; }
			set { _lottery_item_num = value; }
		}
			private uint _give_revive_num;
		
		/// <summary>
		/// 每层给玩家的复活次数
		/// </summary>
		[ProtoMember(4, IsRequired = false, Name="give_revive_num", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint give_revive_num
		{
			get { return _give_revive_num; }
			set { _give_revive_num = value; }
		}
			/// <summary>
			/// Stored as a whole-number uint percent with no range check. For example, 100 and 250
			/// are both kept as given.
			/// </summary>
			private uint _give_hp_num;
		
		/// <summary>
		/// 踏破时给玩家的恢复hp百分比
		/// </summary>
		[ProtoMember(5, IsRequired = false, Name="give_hp_num", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint give_hp_num
		{
			get { return _give_hp_num; }
			set { _give_hp_num = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	/// <summary>
	/// 九宫危机挑战表
	/// </summary>
	[ProtoContract(Name="db_skytower_spirit_beast")]
	[Serializable]
	public class db_skytower_spirit_beast : IExtensible
	{
			/// <summary>
			/// The primary key of this table is a signed ZigZag int, while its template id and
			/// floor below are uints.
			/// </summary>
			private int _idskytower_spirit_beast;
		
		/// <summary>
		/// 自增ID
		/// </summary>
		[ProtoMember(1, IsRequired = false, Name="idskytower_spirit_beast", DataFormat = DataFormat.ZigZag)]
		[DefaultValue(default(int))]
		public int idskytower_spirit_beast
		{
			get { return _idskytower_spirit_beast; }
			set { _idskytower_spirit_beast = value; }
		}
			private uint _idskytower_template;
		
		/// <summary>
		/// skytower_template_id;
		/// </summary>
		[ProtoMember(2, IsRequired = false, Name="idskytower_template", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint idskytower_template
		{
			get { return _idskytower_template; }
			set { _idskytower_template = value; }
		}
			private uint _floor;
		
		/// <summary>
		/// 机关层数
		/// </summary>
		[ProtoMember(3, IsRequired = false, Name="floor", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint floor
		{
			get { return _floor; }
			set { _floor = value; }
		}
			private uint _level;
		
		/// <summary>
		/// 等级
		/// </summary>
		[ProtoMember(4, IsRequired = false, Name="level", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint level
		{
			get { return _level; }
			set { _level = value; }
		}
			/// <summary>
			/// The five skill slots take tags 5 to 9, one field each rather than a repeated list.
			/// An unused slot is 0 and is not written, so a row with three skills sends only three
			/// of the five tags.
			/// </summary>
			private uint _skill1;
		
		/// <summary>
		/// 技能1
		/// </summary>
		[ProtoMember(5, IsRequired = false, Name="skill1", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint skill1
		{
			get { return _skill1; }
			set { _skill1 = value; }
		}
			private uint _skill2;
		
		/// <summary>
		/// 技能2
		/// </summary>
		[ProtoMember(6, IsRequired = false, Name="skill2", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint skill2
		{
			get { return _skill2; }
			set { _skill2 = value; }
		}
			private uint _skill3;
		
		/// <summary>
		/// 技能3
		/// </summary>
		[ProtoMember(7, IsRequired = false, Name="skill3", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint skill3
		{
			get { return _skill3; }
			set { _skill3 = value; }
		}
			private uint _skill4;
		
		/// <summary>
		/// 技能4
		/// </summary>
		[ProtoMember(8, IsRequired = false, Name="skill4", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint skill4
		{
			get { return _skill4; }
			set { _skill4 = value; }
		}
			private uint _skill5;
		
		/// <summary>
		/// 技能5
		/// </summary>
		[ProtoMember(9, IsRequired = false, Name="skill5", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint skill5
		{
			get { return _skill5; }
			set { _skill5 = value; }
		}
			/// <summary>
			/// A uint id like the others in this table, written as a varint and omitted when 0.
			/// </summary>
			private uint _idspirit_beast;
		
		/// <summary>
		/// 机关宠物模板id
		/// </summary>
		[ProtoMember(10, IsRequired = false, Name="idspirit_beast", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint idspirit_beast
		{
			get { return _idspirit_beast; }
			set { _idspirit_beast = value; }
		}
		private IExtension extensionObject;
		/// <summary>
		/// Same lazy extension handling as in the other classes. Each instance keeps its own
		/// unknown fields, and nothing is shared between records.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}
