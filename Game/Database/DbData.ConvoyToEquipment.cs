/*
 * Holds in-memory copies of table rows, one class per table, each with public fields that mirror a
 * matching game.net.data.StoC db_ record. Every class follows the same pattern. Set from another
 * instance of the same class copies each field across. Set from the StoC record copies each field
 * and narrows wider values into byte, sbyte or ushort fields with explicit casts. Get writes each
 * field back into a StoC record passed by ref. No state is shared between the classes or between
 * calls, and no method checks or transforms values beyond those casts, so the last Set to run
 * decides the contents.
 */
namespace Database
{
	/// <summary>
	/// _convoy_rank_award holds one rank and three award slots, each slot a type plus two
	/// parameters. The slots are separate parallel fields, not an array, so a fourth slot would
	/// have to be added by hand to the field list and to all three methods.
	/// </summary>
	public class _convoy_rank_award
	{
		public byte rank=0;		// 流放排行=100
		public uint award1_type=0;		// 第一条奖励类型=0
		public uint award1_param0=0;		// 第一条奖励参数0=0
		public uint award1_param1=0;		// 第一条奖励参数1=0
		public uint award2_type=0;		// 第二条奖励类型=0
		public uint award2_param0=0;		// 第二条奖励参数0=0
		public uint award2_param1=0;		// 第二条奖励参数1=0
		public uint award3_type=0;		// 第三条奖励类型=0
		public uint award3_param0=0;		// 第三条奖励参数0=0
		public uint award3_param1=0;		// 第三条奖励参数1=0
		/// <summary>
		/// Copies field by field from another instance. Passing null throws NullReferenceException
		/// at the first read of d, before any field of this object changes. Passing this object
		/// itself leaves everything as it was.
		/// </summary>
		public void Set(_convoy_rank_award d)
		{
			rank=d.rank;		// 流放排行=100
			award1_type=d.award1_type;		// 第一条奖励类型=0
			award1_param0=d.award1_param0;		// 第一条奖励参数0=0
			award1_param1=d.award1_param1;		// 第一条奖励参数1=0
			award2_type=d.award2_type;		// 第二条奖励类型=0
			award2_param0=d.award2_param0;		// 第二条奖励参数0=0
			award2_param1=d.award2_param1;		// 第二条奖励参数1=0
			award3_type=d.award3_type;		// 第三条奖励类型=0
			award3_param0=d.award3_param0;		// 第三条奖励参数0=0
			award3_param1=d.award3_param1;		// 第三条奖励参数1=0
		}
		/// <summary>
		/// Only rank is narrowed here; the nine award fields are assigned without a cast and keep
		/// full uint width. The byte cast keeps the low eight bits, so in C#'s default unchecked
		/// context an integer rank of 300 arrives as 44 and 256 arrives as 0.
		/// </summary>
		public void Set(game.net.data.StoC.db_convoy_rank_award d)
		{
			rank=(byte)d.rank;		// 流放排行=100
			award1_type=d.award1_type;		// 第一条奖励类型=0
			award1_param0=d.award1_param0;		// 第一条奖励参数0=0
			award1_param1=d.award1_param1;		// 第一条奖励参数1=0
			award2_type=d.award2_type;		// 第二条奖励类型=0
			award2_param0=d.award2_param0;		// 第二条奖励参数0=0
			award2_param1=d.award2_param1;		// 第二条奖励参数1=0
			award3_type=d.award3_type;		// 第三条奖励类型=0
			award3_param0=d.award3_param0;		// 第三条奖励参数0=0
			award3_param1=d.award3_param1;		// 第三条奖励参数1=0
		}
		/// <summary>
		/// Writes every field into the caller's record, and rank widens implicitly. Get followed by
		/// Set therefore gives back the same values, while Set followed by Get can differ when the
		/// source rank was above 255.
		/// </summary>
		public void Get(ref game.net.data.StoC.db_convoy_rank_award d)
		{
			d.rank=rank;		// 流放排行=100
			d.award1_type=award1_type;		// 第一条奖励类型=0
			d.award1_param0=award1_param0;		// 第一条奖励参数0=0
			d.award1_param1=award1_param1;		// 第一条奖励参数1=0
			d.award2_type=award2_type;		// 第二条奖励类型=0
			d.award2_param0=award2_param0;		// 第二条奖励参数0=0
			d.award2_param1=award2_param1;		// 第二条奖励参数1=0
			d.award3_type=award3_type;		// 第三条奖励类型=0
			d.award3_param0=award3_param0;		// 第三条奖励参数0=0
			d.award3_param1=award3_param1;		// 第三条奖励参数1=0
		}
	}
	/// <summary>
	/// _cooldown holds two byte ids, two strings and two numbers. The fields have no initializers,
	/// so a new instance holds 0 for the numbers and null for name and desc until a Set runs.
	/// </summary>
	public class _cooldown
	{
		public byte idcooldown;
		public byte idconsume_tip;
		public string name;
		public string desc;
		public uint incd_time;
		public int gold_consume;
		public void Set(_cooldown d)
		{
			idcooldown=d.idcooldown;
			idconsume_tip=d.idconsume_tip;
			// The string reference is shared with d, not duplicated. .NET strings are immutable,
			// so later assigning a new name on either object does not change the other.
			name=d.name;
			desc=d.desc;
			incd_time=d.incd_time;
			gold_consume=d.gold_consume;
		}
		public void Set(game.net.data.StoC.db_cooldown d)
		{
			// Both byte ids keep only their low eight bits, so an integer idcooldown of 513
			// arrives as 1. incd_time and gold_consume are copied at full width.
			idcooldown=(byte)d.idcooldown;
			idconsume_tip=(byte)d.idconsume_tip;
			name=d.name;
			desc=d.desc;
			incd_time=d.incd_time;
			gold_consume=d.gold_consume;
		}
		public void Get(ref game.net.data.StoC.db_cooldown d)
		{
			// Mirror of the record Set. name and desc go out as the same references held here,
			// including null when no Set has filled them.
			d.idcooldown=idcooldown;
			d.idconsume_tip=idconsume_tip;
			d.name=name;
			d.desc=desc;
			d.incd_time=incd_time;
			d.gold_consume=gold_consume;
		}
	}
	/// <summary>
	/// _craft_bonus holds an id, a type byte, a team flag, a signed turn and five int amounts.
	/// Because the amounts are int, negative values pass through all three methods unchanged.
	/// </summary>
	public class _craft_bonus
	{
		public uint id;
		public byte type=(byte)0;		// 正负=(byte)0
		public bool team;		// 生效队伍
		public sbyte turn;		// 生效回合
		public int reputation=0;		// 声望=0
		public int money=0;		// 金钱=0
		public int fruit4=0;		// 晶石=0
		public int fruit5=0;		// 龙心=0
		public int diamond=0;		// 元宝=0
		public void Set(_craft_bonus d)
		{
			id=d.id;
			type=d.type;		// 正负=(byte)0
			team=d.team;		// 生效队伍
			turn=d.turn;		// 生效回合
			reputation=d.reputation;		// 声望=0
			money=d.money;		// 金钱=0
			fruit4=d.fruit4;		// 晶石=0
			fruit5=d.fruit5;		// 龙心=0
			diamond=d.diamond;		// 元宝=0
		}
		public void Set(game.net.data.StoC.db_craft_bonus d)
		{
			id=d.id;
			type=(byte)d.type;		// 正负=(byte)0
			team=d.team;		// 生效队伍
			// turn is the only signed narrow field in this file. The sbyte cast keeps the low
			// eight bits as two's complement, so an integer 200 becomes -56 while -1 stays -1.
			// Values from -128 to 127 survive unchanged.
			turn=(sbyte)d.turn;		// 生效回合
			reputation=d.reputation;		// 声望=0
			money=d.money;		// 金钱=0
			fruit4=d.fruit4;		// 晶石=0
			fruit5=d.fruit5;		// 龙心=0
			diamond=d.diamond;		// 元宝=0
		}
		/// <summary>
		/// turn widens with sign extension, so a stored -56 goes out as -56, not as 200.
		/// </summary>
		public void Get(ref game.net.data.StoC.db_craft_bonus d)
		{
			d.id=id;
			d.type=type;		// 正负=(byte)0
			d.team=team;		// 生效队伍
			d.turn=turn;		// 生效回合
			d.reputation=reputation;		// 声望=0
			d.money=money;		// 金钱=0
			d.fruit4=fruit4;		// 晶石=0
			d.fruit5=fruit5;		// 龙心=0
			d.diamond=diamond;		// 元宝=0
		}
	}
	/// <summary>
	/// _craft_bonus_special holds an id, a type byte, two int parameters and a bool that starts
	/// false. Only treasure_type is narrowed in the record Set; the other four fields copy at full
	/// width.
	/// </summary>
	public class _craft_bonus_special
	{
		public uint id;
		public byte treasure_type=(byte)0;		// 类型=(byte)0
		public int param0=0;		// 参数0=0
		public int param1=0;		// 参数1=0
		public bool backup=false;		// 是否后备赏赐=false
		public void Set(_craft_bonus_special d)
		{
			id=d.id;
			treasure_type=d.treasure_type;		// 类型=(byte)0
			param0=d.param0;		// 参数0=0
			param1=d.param1;		// 参数1=0
			backup=d.backup;		// 是否后备赏赐=false
		}
		public void Set(game.net.data.StoC.db_craft_bonus_special d)
		{
			id=d.id;
			treasure_type=(byte)d.treasure_type;		// 类型=(byte)0
			param0=d.param0;		// 参数0=0
			param1=d.param1;		// 参数1=0
			backup=d.backup;		// 是否后备赏赐=false
		}
		public void Get(ref game.net.data.StoC.db_craft_bonus_special d)
		{
			d.id=id;
			d.treasure_type=treasure_type;		// 类型=(byte)0
			d.param0=param0;		// 参数0=0
			d.param1=param1;		// 参数1=0
			d.backup=backup;		// 是否后备赏赐=false
		}
	}
	/// <summary>
	/// _craft_bonus_special_loop has the same treasure_type and param0/param1 shape as
	/// _craft_bonus_special. In place of id and backup it has a uint match field. Nothing in code
	/// links the two classes; each is filled from its own record type.
	/// </summary>
	public class _craft_bonus_special_loop
	{
		public uint match=0;		// 比赛场次=0
		public byte treasure_type=(byte)0;		// 类型=(byte)0
		public int param0=0;		// 参数0=0
		public int param1=0;		// 参数1=0
		public void Set(_craft_bonus_special_loop d)
		{
			match=d.match;		// 比赛场次=0
			treasure_type=d.treasure_type;		// 类型=(byte)0
			param0=d.param0;		// 参数0=0
			param1=d.param1;		// 参数1=0
		}
		public void Set(game.net.data.StoC.db_craft_bonus_special_loop d)
		{
			match=d.match;		// 比赛场次=0
			treasure_type=(byte)d.treasure_type;		// 类型=(byte)0
			param0=d.param0;		// 参数0=0
			param1=d.param1;		// 参数1=0
		}
		public void Get(ref game.net.data.StoC.db_craft_bonus_special_loop d)
		{
			d.match=match;		// 比赛场次=0
			d.treasure_type=treasure_type;		// 类型=(byte)0
			d.param0=param0;		// 参数0=0
			d.param1=param1;		// 参数1=0
		}
	}
	/// <summary>
	/// _craft_general holds two ushort ids. The record Set casts both, so an integer id of 65536
	/// arrives as 0 and 70000 arrives as 4464.
	/// </summary>
	public class _craft_general
	{
		public ushort idgeneral_template;
		public ushort idarmy;
		public void Set(_craft_general d)
		{
			idgeneral_template=d.idgeneral_template;
			idarmy=d.idarmy;
		}
		public void Set(game.net.data.StoC.db_craft_general d)
		{
			idgeneral_template=(ushort)d.idgeneral_template;
			idarmy=(ushort)d.idarmy;
		}
		public void Get(ref game.net.data.StoC.db_craft_general d)
		{
			d.idgeneral_template=idgeneral_template;
			d.idarmy=idarmy;
		}
	}
	/// <summary>
	/// _craft_support_bonus holds an id, two byte codes, a ushort level and two uint amounts, with
	/// all but id starting at 0.
	/// </summary>
	public class _craft_support_bonus
	{
		public uint id;
		public byte type=(byte)0;		// 奖励类型=(byte)0
		public byte turn=(byte)0;		// 生效回合=(byte)0
		public ushort level=0;		// 等级=0
		public uint bonus=0;		// 支持度=0
		public uint diamond=0;		// 元宝=0
		public void Set(_craft_support_bonus d)
		{
			id=d.id;
			type=d.type;		// 奖励类型=(byte)0
			turn=d.turn;		// 生效回合=(byte)0
			level=d.level;		// 等级=0
			bonus=d.bonus;		// 支持度=0
			diamond=d.diamond;		// 元宝=0
		}
		public void Set(game.net.data.StoC.db_craft_support_bonus d)
		{
			// type and turn keep their low eight bits and level its low sixteen; bonus and diamond
			// copy at full width. Unlike turn in _craft_bonus, turn here is unsigned, so an
			// integer 200 stays 200 but 256 becomes 0.
			id=d.id;
			type=(byte)d.type;		// 奖励类型=(byte)0
			turn=(byte)d.turn;		// 生效回合=(byte)0
			level=(ushort)d.level;		// 等级=0
			bonus=d.bonus;		// 支持度=0
			diamond=d.diamond;		// 元宝=0
		}
		public void Get(ref game.net.data.StoC.db_craft_support_bonus d)
		{
			d.id=id;
			d.type=type;		// 奖励类型=(byte)0
			d.turn=turn;		// 生效回合=(byte)0
			d.level=level;		// 等级=0
			d.bonus=bonus;		// 支持度=0
			d.diamond=diamond;		// 元宝=0
		}
	}
	/// <summary>
	/// _craft_time holds an id, a name and eleven int timing fields: four prefixed l, four prefixed
	/// r, and three turn or round values. No cast appears in any of the three methods, so values
	/// pass through unchanged.
	/// </summary>
	public class _craft_time
	{
		public uint id;
		public string name;
		public int lsign_time;
		public int lsign_time_over;
		public int ltrial_time;
		public int lknockout_time;
		public int rsign_time;
		public int rsign_time_over;
		public int rtrial_time;
		public int rknockout_time;
		public int trial_turn_time;
		public int knockout_turn_time;
		public int knockout_round_time;
		/// <summary>
		/// Thirteen assignments follow the declaration order. A field added to the class must also
		/// be added here, to the record Set and to Get; otherwise a Set leaves that field holding
		/// its old value.
		/// </summary>
		public void Set(_craft_time d)
		{
			id=d.id;
			name=d.name;
			lsign_time=d.lsign_time;
			lsign_time_over=d.lsign_time_over;
			ltrial_time=d.ltrial_time;
			lknockout_time=d.lknockout_time;
			rsign_time=d.rsign_time;
			rsign_time_over=d.rsign_time_over;
			rtrial_time=d.rtrial_time;
			rknockout_time=d.rknockout_time;
			trial_turn_time=d.trial_turn_time;
			knockout_turn_time=d.knockout_turn_time;
			knockout_round_time=d.knockout_round_time;
		}
		public void Set(game.net.data.StoC.db_craft_time d)
		{
			id=d.id;
			name=d.name;
			lsign_time=d.lsign_time;
			lsign_time_over=d.lsign_time_over;
			ltrial_time=d.ltrial_time;
			lknockout_time=d.lknockout_time;
			rsign_time=d.rsign_time;
			rsign_time_over=d.rsign_time_over;
			rtrial_time=d.rtrial_time;
			rknockout_time=d.rknockout_time;
			trial_turn_time=d.trial_turn_time;
			knockout_turn_time=d.knockout_turn_time;
			knockout_round_time=d.knockout_round_time;
		}
		public void Get(ref game.net.data.StoC.db_craft_time d)
		{
			d.id=id;
			d.name=name;
			d.lsign_time=lsign_time;
			d.lsign_time_over=lsign_time_over;
			d.ltrial_time=ltrial_time;
			d.lknockout_time=lknockout_time;
			d.rsign_time=rsign_time;
			d.rsign_time_over=rsign_time_over;
			d.rtrial_time=rtrial_time;
			d.rknockout_time=rknockout_time;
			d.trial_turn_time=trial_turn_time;
			d.knockout_turn_time=knockout_turn_time;
			d.knockout_round_time=knockout_round_time;
		}
	}
	/// <summary>
	/// _create_army holds a byte id, a ushort template id and three ushort fields named skill,
	/// skill1 and skill2.
	/// </summary>
	public class _create_army
	{
		public byte id;
		public ushort idarmy_template;
		public ushort skill;
		public ushort skill1;
		public ushort skill2;
		public void Set(_create_army d)
		{
			id=d.id;
			idarmy_template=d.idarmy_template;
			skill=d.skill;
			skill1=d.skill1;
			skill2=d.skill2;
		}
		public void Set(game.net.data.StoC.db_create_army d)
		{
			// id keeps its low eight bits and the four ushort fields their low sixteen, so an
			// integer skill of 65537 arrives as 1.
			id=(byte)d.id;
			idarmy_template=(ushort)d.idarmy_template;
			skill=(ushort)d.skill;
			skill1=(ushort)d.skill1;
			skill2=(ushort)d.skill2;
		}
		public void Get(ref game.net.data.StoC.db_create_army d)
		{
			d.id=id;
			d.idarmy_template=idarmy_template;
			d.skill=skill;
			d.skill1=skill1;
			d.skill2=skill2;
		}
	}
	/// <summary>
	/// _create_events holds an int id, a string cevent and a byte rate. rate is the only narrowed
	/// field: an integer rate of 255 survives, but 256 arrives as 0.
	/// </summary>
	public class _create_events
	{
		public int id;
		public string cevent;
		public byte rate;
		public void Set(_create_events d)
		{
			id=d.id;
			cevent=d.cevent;
			rate=d.rate;
		}
		public void Set(game.net.data.StoC.db_create_events d)
		{
			id=d.id;
			cevent=d.cevent;
			rate=(byte)d.rate;
		}
		public void Get(ref game.net.data.StoC.db_create_events d)
		{
			d.id=id;
			d.cevent=cevent;
			d.rate=rate;
		}
	}
	/// <summary>
	/// _create_names holds an int id and one string. No cast appears in any direction, so all three
	/// methods move values unchanged and a null cname stays null.
	/// </summary>
	public class _create_names
	{
		public int id;
		public string cname;
		public void Set(_create_names d)
		{
			id=d.id;
			cname=d.cname;
		}
		public void Set(game.net.data.StoC.db_create_names d)
		{
			id=d.id;
			cname=d.cname;
		}
		public void Get(ref game.net.data.StoC.db_create_names d)
		{
			d.id=id;
			d.cname=cname;
		}
	}
	/// <summary>
	/// _daily_ranking_award holds a byte idrank and a uint award that starts at 0. The record Set
	/// narrows idrank only, so an integer 260 arrives as 4.
	/// </summary>
	public class _daily_ranking_award
	{
		public byte idrank;
		public uint award=0;		// 图纸数量=0
		public void Set(_daily_ranking_award d)
		{
			idrank=d.idrank;
			award=d.award;		// 图纸数量=0
		}
		public void Set(game.net.data.StoC.db_daily_ranking_award d)
		{
			idrank=(byte)d.idrank;
			award=d.award;		// 图纸数量=0
		}
		public void Get(ref game.net.data.StoC.db_daily_ranking_award d)
		{
			d.idrank=idrank;
			d.award=award;		// 图纸数量=0
		}
	}
	/// <summary>
	/// _daily_ranking_gold_type_chance has the same four fields and methods as
	/// _daily_ranking_type_chance below, but as a separate class paired with its own StoC record
	/// type. No field is narrowed, so both Set methods and Get copy every value unchanged.
	/// </summary>
	public class _daily_ranking_gold_type_chance
	{
		public uint idranking_type=0;		// 类型ID=0
		public string name;		// 相应的等级排行榜名称
		public uint chance=0;		// 机率=0
		public uint chance_after_6weeks=0;		// 机率（6周后）=0
		public void Set(_daily_ranking_gold_type_chance d)
		{
			idranking_type=d.idranking_type;		// 类型ID=0
			name=d.name;		// 相应的等级排行榜名称
			chance=d.chance;		// 机率=0
			chance_after_6weeks=d.chance_after_6weeks;		// 机率（6周后）=0
		}
		public void Set(game.net.data.StoC.db_daily_ranking_gold_type_chance d)
		{
			idranking_type=d.idranking_type;		// 类型ID=0
			name=d.name;		// 相应的等级排行榜名称
			chance=d.chance;		// 机率=0
			chance_after_6weeks=d.chance_after_6weeks;		// 机率（6周后）=0
		}
		public void Get(ref game.net.data.StoC.db_daily_ranking_gold_type_chance d)
		{
			d.idranking_type=idranking_type;		// 类型ID=0
			d.name=name;		// 相应的等级排行榜名称
			d.chance=chance;		// 机率=0
			d.chance_after_6weeks=chance_after_6weeks;		// 机率（6周后）=0
		}
	}
	/// <summary>
	/// _daily_ranking_requirement holds three uint id fields, a name and a uint requirement. The
	/// uint fields start at 0 and name at null. The class holds no reference to the type-chance
	/// classes, only the idranking_type number.
	/// </summary>
	public class _daily_ranking_requirement
	{
		public uint id=0;		// ID索引=0
		public uint idweek=0;		// 周数ID=0
		public uint idranking_type=0;		// 类型ID=0
		public string name;		// 相应的等级排行榜名称
		public uint requirement=0;		// 要求量=0
		public void Set(_daily_ranking_requirement d)
		{
			id=d.id;		// ID索引=0
			idweek=d.idweek;		// 周数ID=0
			idranking_type=d.idranking_type;		// 类型ID=0
			name=d.name;		// 相应的等级排行榜名称
			requirement=d.requirement;		// 要求量=0
		}
		public void Set(game.net.data.StoC.db_daily_ranking_requirement d)
		{
			id=d.id;		// ID索引=0
			idweek=d.idweek;		// 周数ID=0
			idranking_type=d.idranking_type;		// 类型ID=0
			name=d.name;		// 相应的等级排行榜名称
			requirement=d.requirement;		// 要求量=0
		}
		public void Get(ref game.net.data.StoC.db_daily_ranking_requirement d)
		{
			d.id=id;		// ID索引=0
			d.idweek=idweek;		// 周数ID=0
			d.idranking_type=idranking_type;		// 类型ID=0
			d.name=name;		// 相应的等级排行榜名称
			d.requirement=requirement;		// 要求量=0
		}
	}
	/// <summary>
	/// _daily_ranking_type_chance has the same fields as the gold variant above. chance and
	/// chance_after_6weeks are independent uint values, and nothing here compares them or requires
	/// any total.
	/// </summary>
	public class _daily_ranking_type_chance
	{
		public uint idranking_type=0;		// 类型ID=0
		public string name;		// 相应的等级排行榜名称
		public uint chance=0;		// 机率=0
		public uint chance_after_6weeks=0;		// 机率（6周后）=0
		public void Set(_daily_ranking_type_chance d)
		{
			idranking_type=d.idranking_type;		// 类型ID=0
			name=d.name;		// 相应的等级排行榜名称
			chance=d.chance;		// 机率=0
			chance_after_6weeks=d.chance_after_6weeks;		// 机率（6周后）=0
		}
		public void Set(game.net.data.StoC.db_daily_ranking_type_chance d)
		{
			idranking_type=d.idranking_type;		// 类型ID=0
			name=d.name;		// 相应的等级排行榜名称
			chance=d.chance;		// 机率=0
			chance_after_6weeks=d.chance_after_6weeks;		// 机率（6周后）=0
		}
		public void Get(ref game.net.data.StoC.db_daily_ranking_type_chance d)
		{
			d.idranking_type=idranking_type;		// 类型ID=0
			d.name=name;		// 相应的等级排行榜名称
			d.chance=chance;		// 机率=0
			d.chance_after_6weeks=chance_after_6weeks;		// 机率（6周后）=0
		}
	}
	/// <summary>
	/// _day_award holds two int fields that start at 0 and are copied unchanged by all three
	/// methods.
	/// </summary>
	public class _day_award
	{
		public int day=0;		// 天数=0
		public int gold=0;		// 元宝=0
		public void Set(_day_award d)
		{
			day=d.day;		// 天数=0
			gold=d.gold;		// 元宝=0
		}
		public void Set(game.net.data.StoC.db_day_award d)
		{
			day=d.day;		// 天数=0
			gold=d.gold;		// 元宝=0
		}
		public void Get(ref game.net.data.StoC.db_day_award d)
		{
			d.day=day;		// 天数=0
			d.gold=gold;		// 元宝=0
		}
	}
	/// <summary>
	/// _depot_slot holds a byte slot number and an int gold amount. The record Set narrows slot to
	/// its low eight bits, so an integer 257 arrives as slot 1.
	/// </summary>
	public class _depot_slot
	{
		public byte slot;
		public int gold;		// 消费元宝
		public void Set(_depot_slot d)
		{
			slot=d.slot;
			gold=d.gold;		// 消费元宝
		}
		public void Set(game.net.data.StoC.db_depot_slot d)
		{
			slot=(byte)d.slot;
			gold=d.gold;		// 消费元宝
		}
		public void Get(ref game.net.data.StoC.db_depot_slot d)
		{
			d.slot=slot;
			d.gold=gold;		// 消费元宝
		}
	}
	/// <summary>
	/// _divine_general_star holds an int id, a string spec, six int fields, a uint value and a
	/// second string param_str. No field is narrowed, so every method copies values unchanged, and
	/// both strings are shared by reference.
	/// </summary>
	public class _divine_general_star
	{
		public int id;
		public string spec;		// 特技
		public int param=0;		// 属性加成
		public int spec_param=0;		// 特技参数
		public int skill_point;		// 消耗技能点
		public int desc=0;		// 技能效果
		public int reqlevel=0;		// 等级需求
		public uint value=0;		// 洗点消耗绑元
		public string param_str;		// 参数字符串
		public void Set(_divine_general_star d)
		{
			id=d.id;
			spec=d.spec;		// 特技
			param=d.param;		// 属性加成
			spec_param=d.spec_param;		// 特技参数
			skill_point=d.skill_point;		// 消耗技能点
			desc=d.desc;		// 技能效果
			reqlevel=d.reqlevel;		// 等级需求
			value=d.value;		// 洗点消耗绑元
			param_str=d.param_str;		// 参数字符串
		}
		public void Set(game.net.data.StoC.db_divine_general_star d)
		{
			id=d.id;
			spec=d.spec;		// 特技
			param=d.param;		// 属性加成
			spec_param=d.spec_param;		// 特技参数
			skill_point=d.skill_point;		// 消耗技能点
			desc=d.desc;		// 技能效果
			reqlevel=d.reqlevel;		// 等级需求
			value=d.value;		// 洗点消耗绑元
			param_str=d.param_str;		// 参数字符串
		}
		public void Get(ref game.net.data.StoC.db_divine_general_star d)
		{
			d.id=id;
			d.spec=spec;		// 特技
			d.param=param;		// 属性加成
			d.spec_param=spec_param;		// 特技参数
			d.skill_point=skill_point;		// 消耗技能点
			d.desc=desc;		// 技能效果
			d.reqlevel=reqlevel;		// 等级需求
			d.value=value;		// 洗点消耗绑元
			d.param_str=param_str;		// 参数字符串
		}
	}
	/// <summary>
	/// _divine_general_star_start holds a uint id, a ushort origin, a byte treeid, two uint node
	/// fields, two strings, and int fields named desc and name. Here desc and name hold numbers,
	/// unlike the string desc and name fields elsewhere in this file.
	/// </summary>
	public class _divine_general_star_start
	{
		public uint id;
		public ushort origin;		// 武将25
		public byte treeid;		// 树ID
		public uint start_id;		// 起始节点ID
		public uint max_id;		// 树几层
		public string icon;		// 图标
		public string zi;		// 字
		public int desc=0;		// 天赋描述
		public int name=0;		// 天赋名称
		public void Set(_divine_general_star_start d)
		{
			id=d.id;
			origin=d.origin;		// 武将25
			treeid=d.treeid;		// 树ID
			start_id=d.start_id;		// 起始节点ID
			max_id=d.max_id;		// 树几层
			icon=d.icon;		// 图标
			zi=d.zi;		// 字
			desc=d.desc;		// 天赋描述
			name=d.name;		// 天赋名称
		}
		public void Set(game.net.data.StoC.db_divine_general_star_start d)
		{
			id=d.id;
			// origin keeps its low sixteen bits and treeid its low eight. start_id, max_id and the
			// two strings copy unchanged.
			origin=(ushort)d.origin;		// 武将25
			treeid=(byte)d.treeid;		// 树ID
			start_id=d.start_id;		// 起始节点ID
			max_id=d.max_id;		// 树几层
			icon=d.icon;		// 图标
			zi=d.zi;		// 字
			desc=d.desc;		// 天赋描述
			name=d.name;		// 天赋名称
		}
		public void Get(ref game.net.data.StoC.db_divine_general_star_start d)
		{
			d.id=id;
			d.origin=origin;		// 武将25
			d.treeid=treeid;		// 树ID
			d.start_id=start_id;		// 起始节点ID
			d.max_id=max_id;		// 树几层
			d.icon=icon;		// 图标
			d.zi=zi;		// 字
			d.desc=desc;		// 天赋描述
			d.name=name;		// 天赋名称
		}
	}
	/// <summary>
	/// _dongtian holds ushort ids and levels, two strings, five parallel uint drop fields and a
	/// byte dimension. The drops are separate fields, not an array, so each of drop1 through drop5
	/// is handled by name in every method.
	/// </summary>
	public class _dongtian
	{
		public ushort id;
		public ushort visible_level;
		public string name;
		public string difficulty;
		public ushort unlock_level;
		public ushort idcampaign;
		public uint drop1;
		public uint drop2;
		public uint drop3;
		public uint drop4;
		public uint drop5;
		public byte dimension;
		public void Set(_dongtian d)
		{
			id=d.id;
			visible_level=d.visible_level;
			name=d.name;
			difficulty=d.difficulty;
			unlock_level=d.unlock_level;
			idcampaign=d.idcampaign;
			drop1=d.drop1;
			drop2=d.drop2;
			drop3=d.drop3;
			drop4=d.drop4;
			drop5=d.drop5;
			dimension=d.dimension;
		}
		public void Set(game.net.data.StoC.db_dongtian d)
		{
			// Five fields are narrowed here: id, visible_level, unlock_level and idcampaign to
			// ushort, and dimension to byte. An integer unlock_level of 65535 survives, but 65536
			// arrives as 0. The drops and strings copy unchanged.
			id=(ushort)d.id;
			visible_level=(ushort)d.visible_level;
			name=d.name;
			difficulty=d.difficulty;
			unlock_level=(ushort)d.unlock_level;
			idcampaign=(ushort)d.idcampaign;
			drop1=d.drop1;
			drop2=d.drop2;
			drop3=d.drop3;
			drop4=d.drop4;
			drop5=d.drop5;
			dimension=(byte)d.dimension;
		}
		public void Get(ref game.net.data.StoC.db_dongtian d)
		{
			d.id=id;
			d.visible_level=visible_level;
			d.name=name;
			d.difficulty=difficulty;
			d.unlock_level=unlock_level;
			d.idcampaign=idcampaign;
			d.drop1=drop1;
			d.drop2=drop2;
			d.drop3=drop3;
			d.drop4=drop4;
			d.drop5=drop5;
			d.dimension=dimension;
		}
	}
	/// <summary>
	/// _dummy_challenge_setting holds an int id, three ushort level fields, a uint refresh_time and
	/// three byte fields.
	/// </summary>
	public class _dummy_challenge_setting
	{
		public int id;
		public ushort user_open_level;
		public ushort start_level;
		public byte max_turn;
		public ushort level_increase;
		public uint refresh_time;
		public byte fast_challenge_vip;
		public byte fast_challenge_times;
		public void Set(_dummy_challenge_setting d)
		{
			id=d.id;
			user_open_level=d.user_open_level;
			start_level=d.start_level;
			max_turn=d.max_turn;
			level_increase=d.level_increase;
			refresh_time=d.refresh_time;
			fast_challenge_vip=d.fast_challenge_vip;
			fast_challenge_times=d.fast_challenge_times;
		}
		public void Set(game.net.data.StoC.db_dummy_challenge_setting d)
		{
			// Only id and refresh_time copy at full width; the other six fields are cast.
			// max_turn, fast_challenge_vip and fast_challenge_times wrap above 255, and
			// user_open_level, start_level and level_increase wrap above 65535.
			id=d.id;
			user_open_level=(ushort)d.user_open_level;
			start_level=(ushort)d.start_level;
			max_turn=(byte)d.max_turn;
			level_increase=(ushort)d.level_increase;
			refresh_time=d.refresh_time;
			fast_challenge_vip=(byte)d.fast_challenge_vip;
			fast_challenge_times=(byte)d.fast_challenge_times;
		}
		public void Get(ref game.net.data.StoC.db_dummy_challenge_setting d)
		{
			d.id=id;
			d.user_open_level=user_open_level;
			d.start_level=start_level;
			d.max_turn=max_turn;
			d.level_increase=level_increase;
			d.refresh_time=refresh_time;
			d.fast_challenge_vip=fast_challenge_vip;
			d.fast_challenge_times=fast_challenge_times;
		}
	}
	/// <summary>
	/// _dummy_challenge_template holds three ushort fields, and the record Set narrows all three.
	/// </summary>
	public class _dummy_challenge_template
	{
		public ushort id;
		public ushort challenge_level;
		public ushort idcampaign;
		public void Set(_dummy_challenge_template d)
		{
			id=d.id;
			challenge_level=d.challenge_level;
			idcampaign=d.idcampaign;
		}
		public void Set(game.net.data.StoC.db_dummy_challenge_template d)
		{
			id=(ushort)d.id;
			challenge_level=(ushort)d.challenge_level;
			idcampaign=(ushort)d.idcampaign;
		}
		public void Get(ref game.net.data.StoC.db_dummy_challenge_template d)
		{
			d.id=id;
			d.challenge_level=challenge_level;
			d.idcampaign=idcampaign;
		}
	}
	/// <summary>
	/// _earthpavilion_reward holds a uint level, five reward/param pairs and a level_reward with
	/// two parameters. All the reward fields are int and start at 0. None is narrowed, so every
	/// method copies values unchanged, negatives included.
	/// </summary>
	public class _earthpavilion_reward
	{
		public uint level;
		public int reward1=0;		// 奖励1
		public int param1=0;		// 参数
		public int reward2=0;		// 奖励2
		public int param2=0;		// 参数
		public int reward3=0;		// 奖励4
		public int param3=0;		// 参数
		public int reward4=0;		// 奖励5
		public int param4=0;		// 参数
		public int reward5=0;		// 奖励6
		public int param5=0;		// 参数
		public int level_reward=0;		// 等级奖励
		public int level_reward_param0=0;		// 参数0
		public int level_reward_param1=0;		// 参数1
		public void Set(_earthpavilion_reward d)
		{
			level=d.level;
			reward1=d.reward1;		// 奖励1
			param1=d.param1;		// 参数
			reward2=d.reward2;		// 奖励2
			param2=d.param2;		// 参数
			reward3=d.reward3;		// 奖励4
			param3=d.param3;		// 参数
			reward4=d.reward4;		// 奖励5
			param4=d.param4;		// 参数
			reward5=d.reward5;		// 奖励6
			param5=d.param5;		// 参数
			level_reward=d.level_reward;		// 等级奖励
			level_reward_param0=d.level_reward_param0;		// 参数0
			level_reward_param1=d.level_reward_param1;		// 参数1
		}
		public void Set(game.net.data.StoC.db_earthpavilion_reward d)
		{
			level=d.level;
			reward1=d.reward1;		// 奖励1
			param1=d.param1;		// 参数
			reward2=d.reward2;		// 奖励2
			param2=d.param2;		// 参数
			reward3=d.reward3;		// 奖励4
			param3=d.param3;		// 参数
			reward4=d.reward4;		// 奖励5
			param4=d.param4;		// 参数
			reward5=d.reward5;		// 奖励6
			param5=d.param5;		// 参数
			level_reward=d.level_reward;		// 等级奖励
			level_reward_param0=d.level_reward_param0;		// 参数0
			level_reward_param1=d.level_reward_param1;		// 参数1
		}
		public void Get(ref game.net.data.StoC.db_earthpavilion_reward d)
		{
			d.level=level;
			d.reward1=reward1;		// 奖励1
			d.param1=param1;		// 参数
			d.reward2=reward2;		// 奖励2
			d.param2=param2;		// 参数
			d.reward3=reward3;		// 奖励4
			d.param3=param3;		// 参数
			d.reward4=reward4;		// 奖励5
			d.param4=param4;		// 参数
			d.reward5=reward5;		// 奖励6
			d.param5=param5;		// 参数
			d.level_reward=level_reward;		// 等级奖励
			d.level_reward_param0=level_reward_param0;		// 参数0
			d.level_reward_param1=level_reward_param1;		// 参数1
		}
	}
	/// <summary>
	/// _earthpavilion_spirit_beast holds two uint ids, copied unchanged by all three methods.
	/// </summary>
	public class _earthpavilion_spirit_beast
	{
		public uint id;
		public uint idspirit_beast;
		public void Set(_earthpavilion_spirit_beast d)
		{
			id=d.id;
			idspirit_beast=d.idspirit_beast;
		}
		public void Set(game.net.data.StoC.db_earthpavilion_spirit_beast d)
		{
			id=d.id;
			idspirit_beast=d.idspirit_beast;
		}
		public void Get(ref game.net.data.StoC.db_earthpavilion_spirit_beast d)
		{
			d.id=id;
			d.idspirit_beast=idspirit_beast;
		}
	}
	/// <summary>
	/// _emote_code holds an int id and a string codeChs, both copied unchanged; the string is
	/// shared by reference.
	/// </summary>
	public class _emote_code
	{
		public int id;
		public string codeChs;
		public void Set(_emote_code d)
		{
			id=d.id;
			codeChs=d.codeChs;
		}
		public void Set(game.net.data.StoC.db_emote_code d)
		{
			id=d.id;
			codeChs=d.codeChs;
		}
		public void Get(ref game.net.data.StoC.db_emote_code d)
		{
			d.id=id;
			d.codeChs=codeChs;
		}
	}
	/// <summary>
	/// _enchant_harvest_chance holds an int id, a name, five byte fields and a bool isdouble.
	/// </summary>
	public class _enchant_harvest_chance
	{
		public int id;
		public string name;
		public byte num;
		public byte sliver_chance;
		public byte gold_chance;
		public byte buffed_sliver_chance;
		public byte buffed_gold_chance;
		public bool isdouble;
		public void Set(_enchant_harvest_chance d)
		{
			id=d.id;
			name=d.name;
			num=d.num;
			sliver_chance=d.sliver_chance;
			gold_chance=d.gold_chance;
			buffed_sliver_chance=d.buffed_sliver_chance;
			buffed_gold_chance=d.buffed_gold_chance;
			isdouble=d.isdouble;
		}
		public void Set(game.net.data.StoC.db_enchant_harvest_chance d)
		{
			id=d.id;
			name=d.name;
			// num and the four chance fields keep only their low eight bits. An integer chance of
			// 100 stays 100, but 300 arrives as 44. id, name and isdouble copy unchanged.
			num=(byte)d.num;
			sliver_chance=(byte)d.sliver_chance;
			gold_chance=(byte)d.gold_chance;
			buffed_sliver_chance=(byte)d.buffed_sliver_chance;
			buffed_gold_chance=(byte)d.buffed_gold_chance;
			isdouble=d.isdouble;
		}
		public void Get(ref game.net.data.StoC.db_enchant_harvest_chance d)
		{
			d.id=id;
			d.name=name;
			d.num=num;
			d.sliver_chance=sliver_chance;
			d.gold_chance=gold_chance;
			d.buffed_sliver_chance=buffed_sliver_chance;
			d.buffed_gold_chance=buffed_gold_chance;
			d.isdouble=isdouble;
		}
	}
	/// <summary>
	/// _enchant_harvest_gold holds two uint fields, copied unchanged by all three methods.
	/// </summary>
	public class _enchant_harvest_gold
	{
		public uint time;
		public uint gold;
		public void Set(_enchant_harvest_gold d)
		{
			time=d.time;
			gold=d.gold;
		}
		public void Set(game.net.data.StoC.db_enchant_harvest_gold d)
		{
			time=d.time;
			gold=d.gold;
		}
		public void Get(ref game.net.data.StoC.db_enchant_harvest_gold d)
		{
			d.time=time;
			d.gold=gold;
		}
	}
	/// <summary>
	/// _enchant_price holds a uint level, five uint price fields and a byte up, all but level
	/// starting at 0. Only up is narrowed in the record Set, so its integer value wraps above 255
	/// while the prices keep full width.
	/// </summary>
	public class _enchant_price
	{
		public uint level;
		public uint weapon=0;		// 武器需求金钱
		public uint armor=0;		// 防具需求金钱
		public uint enchant=0;		// 饰品需求金钱
		public byte up=0;		// 强化成功率
		public uint weapon_value=0;		// 装备炼化转灰价格
		public uint armor_value=0;		// 装备洗练转灰价格
		public void Set(_enchant_price d)
		{
			level=d.level;
			weapon=d.weapon;		// 武器需求金钱
			armor=d.armor;		// 防具需求金钱
			enchant=d.enchant;		// 饰品需求金钱
			up=d.up;		// 强化成功率
			weapon_value=d.weapon_value;		// 装备炼化转灰价格
			armor_value=d.armor_value;		// 装备洗练转灰价格
		}
		public void Set(game.net.data.StoC.db_enchant_price d)
		{
			level=d.level;
			weapon=d.weapon;		// 武器需求金钱
			armor=d.armor;		// 防具需求金钱
			enchant=d.enchant;		// 饰品需求金钱
			up=(byte)d.up;		// 强化成功率
			weapon_value=d.weapon_value;		// 装备炼化转灰价格
			armor_value=d.armor_value;		// 装备洗练转灰价格
		}
		public void Get(ref game.net.data.StoC.db_enchant_price d)
		{
			d.level=level;
			d.weapon=weapon;		// 武器需求金钱
			d.armor=armor;		// 防具需求金钱
			d.enchant=enchant;		// 饰品需求金钱
			d.up=up;		// 强化成功率
			d.weapon_value=weapon_value;		// 装备炼化转灰价格
			d.armor_value=armor_value;		// 装备洗练转灰价格
		}
	}
	/// <summary>
	/// _enchant_time holds a byte id, three uint time fields and a string desc. Nothing here orders
	/// start_time, end_time and prev_time against each other; they are copied as given.
	/// </summary>
	public class _enchant_time
	{
		public byte idenchant_time;
		public uint start_time;
		public uint end_time;
		public uint prev_time;
		public string desc;
		public void Set(_enchant_time d)
		{
			idenchant_time=d.idenchant_time;
			start_time=d.start_time;
			end_time=d.end_time;
			prev_time=d.prev_time;
			desc=d.desc;
		}
		public void Set(game.net.data.StoC.db_enchant_time d)
		{
			// idenchant_time is the only narrowed field here and keeps its low eight bits.
			idenchant_time=(byte)d.idenchant_time;
			start_time=d.start_time;
			end_time=d.end_time;
			prev_time=d.prev_time;
			desc=d.desc;
		}
		public void Get(ref game.net.data.StoC.db_enchant_time d)
		{
			d.idenchant_time=idenchant_time;
			d.start_time=start_time;
			d.end_time=end_time;
			d.prev_time=prev_time;
			d.desc=desc;
		}
	}
	/// <summary>
	/// _equipment_accessory holds a byte id, three strings, a ushort icon, three byte fields, three
	/// ushort next_material fields, a ushort require_level and four uint stats that start at 0.
	/// next_id is a byte like id, so it can hold only values 0 to 255.
	/// </summary>
	public class _equipment_accessory
	{
		public byte id;
		public string name;
		public string name_fix;
		public string desc;
		public ushort icon;
		public byte idequipment_type;
		public byte idequipment_color;
		public byte next_id;
		public ushort next_material;
		public ushort next_material_count;
		public ushort next_material_location;
		public ushort require_level=0;		// 要求等级=0
		public uint attack=0;		// 武力=0
		public uint defence=0;		// 统率=0
		public uint spell=0;		// 智力=0
		public uint soldier=0;		// 带兵=0
		public void Set(_equipment_accessory d)
		{
			id=d.id;
			name=d.name;
			name_fix=d.name_fix;
			desc=d.desc;
			icon=d.icon;
			idequipment_type=d.idequipment_type;
			idequipment_color=d.idequipment_color;
			next_id=d.next_id;
			next_material=d.next_material;
			next_material_count=d.next_material_count;
			next_material_location=d.next_material_location;
			require_level=d.require_level;		// 要求等级=0
			attack=d.attack;		// 武力=0
			defence=d.defence;		// 统率=0
			spell=d.spell;		// 智力=0
			soldier=d.soldier;		// 带兵=0
		}
		public void Set(game.net.data.StoC.db_equipment_accessory d)
		{
			// Nine fields are narrowed here: id, idequipment_type, idequipment_color and next_id
			// to byte, and icon, the three next_material fields and require_level to ushort. An
			// integer icon of 65540 arrives as 4. The four stats and the three strings copy
			// unchanged.
			id=(byte)d.id;
			name=d.name;
			name_fix=d.name_fix;
			desc=d.desc;
			icon=(ushort)d.icon;
			idequipment_type=(byte)d.idequipment_type;
			idequipment_color=(byte)d.idequipment_color;
			next_id=(byte)d.next_id;
			next_material=(ushort)d.next_material;
			next_material_count=(ushort)d.next_material_count;
			next_material_location=(ushort)d.next_material_location;
			require_level=(ushort)d.require_level;		// 要求等级=0
			attack=d.attack;		// 武力=0
			defence=d.defence;		// 统率=0
			spell=d.spell;		// 智力=0
			soldier=d.soldier;		// 带兵=0
		}
		public void Get(ref game.net.data.StoC.db_equipment_accessory d)
		{
			d.id=id;
			d.name=name;
			d.name_fix=name_fix;
			d.desc=desc;
			d.icon=icon;
			d.idequipment_type=idequipment_type;
			d.idequipment_color=idequipment_color;
			d.next_id=next_id;
			d.next_material=next_material;
			d.next_material_count=next_material_count;
			d.next_material_location=next_material_location;
			d.require_level=require_level;		// 要求等级=0
			d.attack=attack;		// 武力=0
			d.defence=defence;		// 统率=0
			d.spell=spell;		// 智力=0
			d.soldier=soldier;		// 带兵=0
		}
	}
	/// <summary>
	/// _equipment_enchant holds a uint id, a byte color id and three ushort fields that start at 0.
	/// Nothing here checks that level_min is at most level_max; both are copied as given.
	/// </summary>
	public class _equipment_enchant
	{
		public uint id;
		public byte idequipment_color;
		public ushort require_enchant=0;		// 需要戒精石数量=0
		public ushort level_min=0;		// 使用等级下限=0
		public ushort level_max=0;		// 使用等级上限=0
		public void Set(_equipment_enchant d)
		{
			id=d.id;
			idequipment_color=d.idequipment_color;
			require_enchant=d.require_enchant;		// 需要戒精石数量=0
			level_min=d.level_min;		// 使用等级下限=0
			level_max=d.level_max;		// 使用等级上限=0
		}
		public void Set(game.net.data.StoC.db_equipment_enchant d)
		{
			id=d.id;
			// The color id wraps above 255, and the three ushort fields wrap above 65535. id
			// copies at full width.
			idequipment_color=(byte)d.idequipment_color;
			require_enchant=(ushort)d.require_enchant;		// 需要戒精石数量=0
			level_min=(ushort)d.level_min;		// 使用等级下限=0
			level_max=(ushort)d.level_max;		// 使用等级上限=0
		}
		public void Get(ref game.net.data.StoC.db_equipment_enchant d)
		{
			d.id=id;
			d.idequipment_color=idequipment_color;
			d.require_enchant=require_enchant;		// 需要戒精石数量=0
			d.level_min=level_min;		// 使用等级下限=0
			d.level_max=level_max;		// 使用等级上限=0
		}
	}
	/// <summary>
	/// _equipment_exp holds two int fields, rank and exp. No cast appears in any of the three
	/// methods, so values pass through unchanged.
	/// </summary>
	public class _equipment_exp
	{
		public int rank;
		public int exp=0;		// 书经验=0
		public void Set(_equipment_exp d)
		{
			rank=d.rank;
			exp=d.exp;		// 书经验=0
		}
		public void Set(game.net.data.StoC.db_equipment_exp d)
		{
			rank=d.rank;
			exp=d.exp;		// 书经验=0
		}
		public void Get(ref game.net.data.StoC.db_equipment_exp d)
		{
			d.rank=rank;
			d.exp=exp;		// 书经验=0
		}
	}
}
