/*
 * Holds one plain row class per database table, each mirroring the game.net.data.StoC message type
 * whose name swaps the leading underscore for db_. A caller creates or reuses a row object and
 * calls its Set method with a received message. Set copies every column across with an explicit
 * cast to the row's own type and keeps nothing else. The classes share no state and never call one
 * another, so they can be filled in any order. Until Set runs, each field holds its default of
 * zero, false or null.
 */
namespace Database
{
	/// <summary>
	/// Row filled from db_character_talent_army; its four columns have the same names and widths as
	/// _talent_army further down, which is filled from a different message type.
	/// </summary>
	public class _character_talent_army
	{
		public ushort idcampaign;
		public uint idtroop;
		public byte location;
		public uint idarmy;
		/// <summary>
		/// Precondition: d is not null, since every line reads a member of it. Where a message
		/// field is wider than its column, C#'s default unchecked cast keeps only the low bits:
		/// idcampaign 70000 cast to ushort becomes 4464 (70000 − 65536), and location 300 cast to
		/// byte becomes 44.
		/// </summary>
		public void Set(game.net.data.StoC.db_character_talent_army d)
		{
			idcampaign = (ushort)d.idcampaign;
			idtroop = (uint)d.idtroop;
			location = (byte)d.location;
			idarmy = (uint)d.idarmy;
		}
	}
	/// <summary>
	/// tech_lvl is a byte, so levels run 0 to 255; a wider source value of 256 would be stored as
	/// 0.
	/// </summary>
	public class _character_tech
	{
		public ushort idtech;
		public byte tech_lvl;
		/// <summary>
		/// Overwrites both columns rather than merging, so calling Set again on the same instance
		/// refreshes it from a newer message; every Set in this file behaves this way.
		/// </summary>
		public void Set(game.net.data.StoC.db_character_tech d)
		{
			idtech = (ushort)d.idtech;
			tech_lvl = (byte)d.tech_lvl;
		}
	}
	/// <summary>
	/// The three int columns are signed and are copied with no range check, so negative counts or
	/// times pass through unchanged.
	/// </summary>
	public class _character_training_slot
	{
		public byte idslot;
		public byte exp_event;
		public byte money_event;
		public int cooldown_time;
		public int refresh_event_times;
		public int clear_cooldown_times;
		public void Set(game.net.data.StoC.db_character_training_slot d)
		{
			idslot = (byte)d.idslot;
			exp_event = (byte)d.exp_event;
			money_event = (byte)d.money_event;
			cooldown_time = (int)d.cooldown_time;
			refresh_event_times = (int)d.refresh_event_times;
			clear_cooldown_times = (int)d.clear_cooldown_times;
		}
	}
	/// <summary>
	/// The idtreasure_type, param0 and param1 triple recurs in _system_mail_attachment and
	/// _weekendlottery_message; the params are opaque ints that no code here interprets.
	/// </summary>
	public class _character_treasure
	{
		public byte location;
		public byte idtreasure_type;
		public byte lottery_type;
		public int param0;
		public int param1;
		public string data;
		public void Set(game.net.data.StoC.db_character_treasure d)
		{
			location = (byte)d.location;
			idtreasure_type = (byte)d.idtreasure_type;
			lottery_type = (byte)d.lottery_type;
			param0 = (int)d.param0;
			param1 = (int)d.param1;
			// A null data field in the message stays null here; no empty-string substitution
			// happens.
			data = (string)d.data;
		}
	}
	/// <summary>
	/// Keeps six campaign/category pairs as separately numbered fields rather than an array, so
	/// adding a seventh pair means two new fields plus two new lines in Set.
	/// </summary>
	public class _character_trial
	{
		public byte trial_rank;
		public byte cur_level;
		public byte chest_got;
		public uint refresh_time;
		public ushort idcampaign1;
		public byte idcategory1;
		public ushort idcampaign2;
		public byte idcategory2;
		public ushort idcampaign3;
		public byte idcategory3;
		public ushort idcampaign4;
		public byte idcategory4;
		public ushort idcampaign5;
		public byte idcategory5;
		public ushort idcampaign6;
		public byte idcategory6;
		public ushort bossid;
		public byte bosskilled;
		public ushort bosslosetimes;
		public uint bosscd;
		/// <summary>
		/// Copies all 20 columns, pair N from idcampaignN and idcategoryN; each assignment is
		/// independent, so their order has no effect.
		/// </summary>
		public void Set(game.net.data.StoC.db_character_trial d)
		{
			trial_rank = (byte)d.trial_rank;
			cur_level = (byte)d.cur_level;
			chest_got = (byte)d.chest_got;
			refresh_time = (uint)d.refresh_time;
			idcampaign1 = (ushort)d.idcampaign1;
			idcategory1 = (byte)d.idcategory1;
			idcampaign2 = (ushort)d.idcampaign2;
			idcategory2 = (byte)d.idcategory2;
			idcampaign3 = (ushort)d.idcampaign3;
			idcategory3 = (byte)d.idcategory3;
			idcampaign4 = (ushort)d.idcampaign4;
			idcategory4 = (byte)d.idcategory4;
			idcampaign5 = (ushort)d.idcampaign5;
			idcategory5 = (byte)d.idcategory5;
			idcampaign6 = (ushort)d.idcampaign6;
			idcategory6 = (byte)d.idcategory6;
			bossid = (ushort)d.bossid;
			bosskilled = (byte)d.bosskilled;
			bosslosetimes = (ushort)d.bosslosetimes;
			bosscd = (uint)d.bosscd;
		}
	}
	/// <summary>
	/// Unlike _character_talent_army, idtroop is a byte and idarmy a ushort here, so a wide source
	/// idtroop of 260 would be stored as 4 in this row but as 260 there.
	/// </summary>
	public class _character_trial_army
	{
		public byte idtroop;
		public byte location;
		public bool captain;
		public ushort idarmy;
		public ushort idarmy_name;
		/// <summary>
		/// soldier is a signed int here but a uint in _character_trial_maze_army, so only this row
		/// can hold a negative count.
		/// </summary>
		public int soldier;
		public string army_name;
		public void Set(game.net.data.StoC.db_character_trial_army d)
		{
			idtroop = (byte)d.idtroop;
			location = (byte)d.location;
			captain = (bool)d.captain;
			idarmy = (ushort)d.idarmy;
			idarmy_name = (ushort)d.idarmy_name;
			soldier = (int)d.soldier;
			army_name = (string)d.army_name;
		}
	}
	/// <summary>
	/// times_left is a signed short (−32768 to 32767), so a value below zero is stored as is rather
	/// than clamped.
	/// </summary>
	public class _character_trial_maze
	{
		public ushort idtrial;
		public short times_left;
		public bool finished;
		public void Set(game.net.data.StoC.db_character_trial_maze d)
		{
			idtrial = (ushort)d.idtrial;
			times_left = (short)d.times_left;
			finished = (bool)d.finished;
		}
	}
	public class _character_trial_maze_army
	{
		public uint soldier;
		public ushort idtrial;
		public ushort idarmy;
		public ushort idarmy_name;
		public byte location;
		public bool captain;
		public string army_name;
		public void Set(game.net.data.StoC.db_character_trial_maze_army d)
		{
			soldier = (uint)d.soldier;
			idtrial = (ushort)d.idtrial;
			idarmy = (ushort)d.idarmy;
			idarmy_name = (ushort)d.idarmy_name;
			location = (byte)d.location;
			captain = (bool)d.captain;
			army_name = (string)d.army_name;
		}
	}
	/// <summary>
	/// x and y are signed shorts, so block coordinates may be negative; connect is kept as one raw
	/// byte and is not decoded here.
	/// </summary>
	public class _character_trial_maze_blocks
	{
		public ushort idtrial;
		public ushort idblock;
		public short x;
		public short y;
		public byte connect;
		public byte block_type;
		public ushort block_resource;
		public ushort obj_resource;
		public ushort enemy_idcampaign;
		public byte enemy_idtroop;
		public byte god;
		public void Set(game.net.data.StoC.db_character_trial_maze_blocks d)
		{
			idtrial = (ushort)d.idtrial;
			idblock = (ushort)d.idblock;
			x = (short)d.x;
			y = (short)d.y;
			connect = (byte)d.connect;
			block_type = (byte)d.block_type;
			block_resource = (ushort)d.block_resource;
			obj_resource = (ushort)d.obj_resource;
			enemy_idcampaign = (ushort)d.enemy_idcampaign;
			enemy_idtroop = (byte)d.enemy_idtroop;
			god = (byte)d.god;
		}
	}
	/// <summary>
	/// Holds current stamina next to its limit and the buy count next to its limit; Set checks
	/// neither pair, so a message with stamina 120 and stamina_limit 100 is stored exactly like
	/// that.
	/// </summary>
	public class _character_trial_maze_global_status
	{
		public uint stamina_refresh_timestamp;
		public ushort stamina;
		public ushort stamina_limit;
		public ushort stamina_buy_times;
		public ushort stamina_buy_time_limit;
		public void Set(game.net.data.StoC.db_character_trial_maze_global_status d)
		{
			stamina_refresh_timestamp = (uint)d.stamina_refresh_timestamp;
			stamina = (ushort)d.stamina;
			stamina_limit = (ushort)d.stamina_limit;
			stamina_buy_times = (ushort)d.stamina_buy_times;
			stamina_buy_time_limit = (ushort)d.stamina_buy_time_limit;
		}
	}
	public class _character_trial_maze_status
	{
		public ushort idtrial;
		public ushort trial_level;
		public ushort idlayout;
		public ushort idblock;
		public byte direction;
		/// <summary>
		/// hp and hp_limit are copied independently; nothing here keeps hp at or below hp_limit.
		/// </summary>
		public ushort hp;
		public byte god;
		public ushort enemy_idcampaign;
		public byte enemy_idtroop;
		public byte remote_dice_num;
		public byte select_dir;
		public byte steps_left;
		public ushort hp_limit;
		public byte god_shown;
		public byte god_turn_max;
		public byte god_turn_left;
		/// <summary>
		/// turn_left is the only signed byte here (−128 to 127); under an unchecked cast a wider
		/// source value of 200 would be stored as −56 (200 − 256).
		/// </summary>
		public sbyte turn_left;
		public uint exchange_id0;
		public uint exchange_id1;
		/// <summary>
		/// Copies 19 columns one to one; none depends on another, so adding a column needs only a
		/// field and one matching assignment line.
		/// </summary>
		public void Set(game.net.data.StoC.db_character_trial_maze_status d)
		{
			idtrial = (ushort)d.idtrial;
			trial_level = (ushort)d.trial_level;
			idlayout = (ushort)d.idlayout;
			idblock = (ushort)d.idblock;
			direction = (byte)d.direction;
			hp = (ushort)d.hp;
			god = (byte)d.god;
			enemy_idcampaign = (ushort)d.enemy_idcampaign;
			enemy_idtroop = (byte)d.enemy_idtroop;
			remote_dice_num = (byte)d.remote_dice_num;
			select_dir = (byte)d.select_dir;
			steps_left = (byte)d.steps_left;
			hp_limit = (ushort)d.hp_limit;
			god_shown = (byte)d.god_shown;
			god_turn_max = (byte)d.god_turn_max;
			god_turn_left = (byte)d.god_turn_left;
			turn_left = (sbyte)d.turn_left;
			exchange_id0 = (uint)d.exchange_id0;
			exchange_id1 = (uint)d.exchange_id1;
		}
	}
	/// <summary>
	/// Three troop ids per campaign as numbered columns; finish is a byte rather than a bool, so it
	/// can hold values other than 0 and 1.
	/// </summary>
	public class _character_trial_troop
	{
		public ushort idcampaign;
		public ushort idtroop1;
		public ushort idtroop2;
		public ushort idtroop3;
		public byte finish;
		public void Set(game.net.data.StoC.db_character_trial_troop d)
		{
			idcampaign = (ushort)d.idcampaign;
			idtroop1 = (ushort)d.idtroop1;
			idtroop2 = (ushort)d.idtroop2;
			idtroop3 = (ushort)d.idtroop3;
			finish = (byte)d.finish;
		}
	}
	public class _character_tutorial_quest
	{
		public ushort idquest;
		public int start_time;
		public void Set(game.net.data.StoC.db_character_tutorial_quest d)
		{
			idquest = (ushort)d.idquest;
			start_time = (int)d.start_time;
		}
	}
	/// <summary>
	/// One byte per row, so a character with several button ids needs one instance per id.
	/// </summary>
	public class _character_ui
	{
		public byte idui_button;
		public void Set(game.net.data.StoC.db_character_ui d)
		{
			idui_button = (byte)d.idui_button;
		}
	}
	public class _character_vipreward
	{
		public uint idvipreward;
		public void Set(game.net.data.StoC.db_character_vipreward d)
		{
			idvipreward = (uint)d.idvipreward;
		}
	}
	/// <summary>
	/// idchannel (a byte) and channel_info (a ulong) are separate columns; Set copies both as given
	/// and does not derive one from the other.
	/// </summary>
	public class _chat
	{
		public ulong idchat;
		public ulong idsender;
		public ulong channel_info;
		public byte idchannel;
		public string text;
		public int timestamp;
		public void Set(game.net.data.StoC.db_chat d)
		{
			idchat = (ulong)d.idchat;
			idsender = (ulong)d.idsender;
			channel_info = (ulong)d.channel_info;
			idchannel = (byte)d.idchannel;
			text = (string)d.text;
			timestamp = (int)d.timestamp;
		}
	}
	/// <summary>
	/// craft_type and status are raw bytes; Set does no enum conversion or range check, so a value
	/// such as 0 is stored as is.
	/// </summary>
	public class _craft_character_local
	{
		public ulong iduser;
		public byte craft_type;
		public byte seat;
		public byte rank;
		public byte turn;
		public byte round;
		public byte fail_count;
		public byte status;
		public bool local_bonus;
		public bool remote_bonus;
		public uint support;
		public string legion;
		public uint last_legion_time;
		public ushort idcraft;
		public void Set(game.net.data.StoC.db_craft_character_local d)
		{
			iduser = (ulong)d.iduser;
			craft_type = (byte)d.craft_type;
			seat = (byte)d.seat;
			rank = (byte)d.rank;
			turn = (byte)d.turn;
			round = (byte)d.round;
			fail_count = (byte)d.fail_count;
			status = (byte)d.status;
			local_bonus = (bool)d.local_bonus;
			remote_bonus = (bool)d.remote_bonus;
			support = (uint)d.support;
			legion = (string)d.legion;
			last_legion_time = (uint)d.last_legion_time;
			idcraft = (ushort)d.idcraft;
		}
	}
	/// <summary>
	/// Set does not check that next_time comes after start_time; both are copied as received.
	/// </summary>
	public class _craft_local
	{
		public ushort id;
		public uint match;
		public uint start_time;
		public uint next_time;
		public byte status;
		public byte turn;
		public byte round;
		public uint cross_id;
		public uint bonus_id;
		public void Set(game.net.data.StoC.db_craft_local d)
		{
			id = (ushort)d.id;
			match = (uint)d.match;
			start_time = (uint)d.start_time;
			next_time = (uint)d.next_time;
			status = (byte)d.status;
			turn = (byte)d.turn;
			round = (byte)d.round;
			cross_id = (uint)d.cross_id;
			bonus_id = (uint)d.bonus_id;
		}
	}
	/// <summary>
	/// isattack and iswin are independent bools, so all four true/false combinations can be stored.
	/// </summary>
	public class _craft_report_local
	{
		public ulong iduser;
		public ulong idother;
		public byte craft_type;
		public byte turn;
		public byte round;
		public bool isattack;
		public bool iswin;
		public uint time;
		public ulong idreport;
		public ushort idcraft;
		public void Set(game.net.data.StoC.db_craft_report_local d)
		{
			iduser = (ulong)d.iduser;
			idother = (ulong)d.idother;
			craft_type = (byte)d.craft_type;
			turn = (byte)d.turn;
			round = (byte)d.round;
			isattack = (bool)d.isattack;
			iswin = (bool)d.iswin;
			time = (uint)d.time;
			idreport = (ulong)d.idreport;
			idcraft = (ushort)d.idcraft;
		}
	}
	/// <summary>
	/// The three display strings sit alongside the numeric ids; any of them is null here whenever
	/// the message's field is null.
	/// </summary>
	public class _craft_support
	{
		public ulong iduser;
		public ulong idother;
		public string other_name;
		public string channel_name;
		public string server_name;
		public uint server_sid;
		public uint money_bonus;
		public byte battle_status;
		public byte craft_type;
		public byte turn;
		public uint diamond_bonus;
		public ushort idcraft;
		public void Set(game.net.data.StoC.db_craft_support d)
		{
			iduser = (ulong)d.iduser;
			idother = (ulong)d.idother;
			other_name = (string)d.other_name;
			channel_name = (string)d.channel_name;
			server_name = (string)d.server_name;
			server_sid = (uint)d.server_sid;
			money_bonus = (uint)d.money_bonus;
			battle_status = (byte)d.battle_status;
			craft_type = (byte)d.craft_type;
			turn = (byte)d.turn;
			diamond_bonus = (uint)d.diamond_bonus;
			idcraft = (ushort)d.idcraft;
		}
	}
	/// <summary>
	/// Stores both side ids but only one iswin bool for the whole pairing.
	/// </summary>
	public class _craft_turn_local
	{
		public byte craft_type;
		public byte seat;
		public byte turn;
		public byte round;
		public bool iswin;
		public ulong idchar_left;
		public ulong idchar_right;
		public ulong idreport;
		public ushort idcraft;
		public void Set(game.net.data.StoC.db_craft_turn_local d)
		{
			craft_type = (byte)d.craft_type;
			seat = (byte)d.seat;
			turn = (byte)d.turn;
			round = (byte)d.round;
			iswin = (bool)d.iswin;
			idchar_left = (ulong)d.idchar_left;
			idchar_right = (ulong)d.idchar_right;
			idreport = (ulong)d.idreport;
			idcraft = (ushort)d.idcraft;
		}
	}
	/// <summary>
	/// game_event_params is kept as raw text; no parsing happens on this side.
	/// </summary>
	public class _game_events
	{
		public string type;
		public string game_event_params;
		public void Set(game.net.data.StoC.db_game_events d)
		{
			type = (string)d.type;
			game_event_params = (string)d.game_event_params;
		}
	}
	/// <summary>
	/// The four limit and free counters are signed ints while the timestamps are uint; Set does not
	/// check that start_timestamp precedes end_timestamp.
	/// </summary>
	public class _game_festival_lottery_setting
	{
		public ushort idfestival;
		public ushort item_num;
		public int random_time_limit;
		public int free_random_time;
		public int draw_time_limit;
		public int free_draw_time;
		public uint start_timestamp;
		public uint end_timestamp;
		public ushort draw_time_buy_template;
		public ushort random_time_buy_template;
		public void Set(game.net.data.StoC.db_game_festival_lottery_setting d)
		{
			idfestival = (ushort)d.idfestival;
			item_num = (ushort)d.item_num;
			random_time_limit = (int)d.random_time_limit;
			free_random_time = (int)d.free_random_time;
			draw_time_limit = (int)d.draw_time_limit;
			free_draw_time = (int)d.free_draw_time;
			start_timestamp = (uint)d.start_timestamp;
			end_timestamp = (uint)d.end_timestamp;
			draw_time_buy_template = (ushort)d.draw_time_buy_template;
			random_time_buy_template = (ushort)d.random_time_buy_template;
		}
	}
	/// <summary>
	/// Holds two address/port pairs; the ushort ports span the full 0–65535 port range, and the ip
	/// strings are stored unvalidated.
	/// </summary>
	public class _gateinfo
	{
		public uint id;
		public string ip;
		public ushort port;
		public string ip_inner;
		public ushort port_inner;
		public void Set(game.net.data.StoC.db_gateinfo d)
		{
			id = (uint)d.id;
			ip = (string)d.ip;
			port = (ushort)d.port;
			ip_inner = (string)d.ip_inner;
			port_inner = (ushort)d.port_inner;
		}
	}
	/// <summary>
	/// idgift_queue is a uint here but an int in _gift_queue, so comparing the two needs a cast;
	/// ids up to 2147483647 read the same in both.
	/// </summary>
	public class _gift
	{
		public uint idgift;
		public uint idgift_template;
		public uint expire_time;
		public uint idgift_queue;
		public ulong iduser;
		public string code;
		public void Set(game.net.data.StoC.db_gift d)
		{
			idgift = (uint)d.idgift;
			idgift_template = (uint)d.idgift_template;
			expire_time = (uint)d.expire_time;
			idgift_queue = (uint)d.idgift_queue;
			iduser = (ulong)d.iduser;
			code = (string)d.code;
		}
	}
	public class _gift_queue
	{
		public int idgift_queue;
		public string name;
		public string desc;
		public int time;
		public void Set(game.net.data.StoC.db_gift_queue d)
		{
			idgift_queue = (int)d.idgift_queue;
			name = (string)d.name;
			desc = (string)d.desc;
			time = (int)d.time;
		}
	}
	public class _global_event
	{
		public uint idglobal_event;
		public string event_type;
		public string event_param;
		public int last_refresh_time;
		public int next_refresh_time;
		public void Set(game.net.data.StoC.db_global_event d)
		{
			idglobal_event = (uint)d.idglobal_event;
			event_type = (string)d.event_type;
			event_param = (string)d.event_param;
			last_refresh_time = (int)d.last_refresh_time;
			next_refresh_time = (int)d.next_refresh_time;
		}
	}
	/// <summary>
	/// Same columns and widths as _character_trial_army minus soldier.
	/// </summary>
	public class _god_troop_army
	{
		public byte idtroop;
		public byte location;
		public bool captain;
		public ushort idarmy;
		public ushort idarmy_name;
		public string army_name;
		public void Set(game.net.data.StoC.db_god_troop_army d)
		{
			idtroop = (byte)d.idtroop;
			location = (byte)d.location;
			captain = (bool)d.captain;
			idarmy = (ushort)d.idarmy;
			idarmy_name = (ushort)d.idarmy_name;
			army_name = (string)d.army_name;
		}
	}
	/// <summary>
	/// exp is a signed int, request_min_level a byte (0–255) and request_min_arenarank a ushort;
	/// Set only stores the join settings and applies none of them.
	/// </summary>
	public class _guild
	{
		public ulong id;
		public ulong master;
		public string name;
		public string desc;
		public bool active;
		public bool request_requirement;
		public ushort level;
		public bool request_auto_approve;
		public byte request_min_level;
		public ushort request_min_arenarank;
		public int exp;
		public string announcement;
		public uint ZONEID;
		public void Set(game.net.data.StoC.db_guild d)
		{
			id = (ulong)d.id;
			master = (ulong)d.master;
			name = (string)d.name;
			desc = (string)d.desc;
			active = (bool)d.active;
			request_requirement = (bool)d.request_requirement;
			level = (ushort)d.level;
			request_auto_approve = (bool)d.request_auto_approve;
			request_min_level = (byte)d.request_min_level;
			request_min_arenarank = (ushort)d.request_min_arenarank;
			exp = (int)d.exp;
			announcement = (string)d.announcement;
			ZONEID = (uint)d.ZONEID;
		}
	}
	/// <summary>
	/// hitpoint is copied even when finished is true; nothing here ties the two columns together.
	/// </summary>
	public class _guild_campaign_entity
	{
		public uint id;
		public ushort idguild_campaign;
		public bool finished;
		public int hitpoint;
		public int valid_time;
		public int refresh_time;
		public void Set(game.net.data.StoC.db_guild_campaign_entity d)
		{
			id = (uint)d.id;
			idguild_campaign = (ushort)d.idguild_campaign;
			finished = (bool)d.finished;
			hitpoint = (int)d.hitpoint;
			valid_time = (int)d.valid_time;
			refresh_time = (int)d.refresh_time;
		}
	}
	public class _guild_campaign_entity_boss
	{
		public byte idboss;
		public int hitpoint;
		public int count;
		public void Set(game.net.data.StoC.db_guild_campaign_entity_boss d)
		{
			idboss = (byte)d.idboss;
			hitpoint = (int)d.hitpoint;
			count = (int)d.count;
		}
	}
	/// <summary>
	/// The three text slots are copied as given, nulls included; type is a raw byte.
	/// </summary>
	public class _guild_message
	{
		public string msg_str1;
		public string msg_str2;
		public string msg_str3;
		public uint time_tag;
		public byte type;
		public void Set(game.net.data.StoC.db_guild_message d)
		{
			msg_str1 = (string)d.msg_str1;
			msg_str2 = (string)d.msg_str2;
			msg_str3 = (string)d.msg_str3;
			time_tag = (uint)d.time_tag;
			type = (byte)d.type;
		}
	}
	/// <summary>
	/// damage is a signed byte holding only −128 to 127; a wider source value of 130 would be
	/// stored as −126 (130 − 256).
	/// </summary>
	public class _guild_raid_battle_record
	{
		public uint idguild_campaign_entity;
		public ulong iduser;
		public bool rush_battle;
		public sbyte damage;
		public void Set(game.net.data.StoC.db_guild_raid_battle_record d)
		{
			idguild_campaign_entity = (uint)d.idguild_campaign_entity;
			iduser = (ulong)d.iduser;
			rush_battle = (bool)d.rush_battle;
			damage = (sbyte)d.damage;
		}
	}
	public class _nation_deal_local
	{
		public ulong iduser;
		public uint id;
		public void Set(game.net.data.StoC.db_nation_deal_local d)
		{
			iduser = (ulong)d.iduser;
			id = (uint)d.id;
		}
	}
	public class _nation_local
	{
		public uint idwar;
		public uint match;
		public bool isfirst;
		public void Set(game.net.data.StoC.db_nation_local d)
		{
			idwar = (uint)d.idwar;
			match = (uint)d.match;
			isfirst = (bool)d.isfirst;
		}
	}
	/// <summary>
	/// Keyed by a string order_id rather than a number; char_id is a 64-bit id and gold a uint.
	/// </summary>
	public class _order
	{
		public string order_id;
		public ulong char_id;
		public uint gold;
		public uint time;
		public void Set(game.net.data.StoC.db_order d)
		{
			order_id = (string)d.order_id;
			char_id = (ulong)d.char_id;
			gold = (uint)d.gold;
			time = (uint)d.time;
		}
	}
	/// <summary>
	/// attacker_ and defender_ columns come in matching pairs, while battle_result is one bool for
	/// the whole siege.
	/// </summary>
	public class _pvp_siege
	{
		public ulong idpvp_siege;
		public ulong idattacker;
		public ulong iddefender;
		public ulong idbattle_report;
		public int start_time;
		public byte idworld_city;
		public bool battle_result;
		public int attacker_scout_time;
		public int defender_scout_time;
		public int attacker_mana_consume;
		public int defender_mana_consume;
		public int attacker_nation;
		public int defender_nation;
		public void Set(game.net.data.StoC.db_pvp_siege d)
		{
			idpvp_siege = (ulong)d.idpvp_siege;
			idattacker = (ulong)d.idattacker;
			iddefender = (ulong)d.iddefender;
			idbattle_report = (ulong)d.idbattle_report;
			start_time = (int)d.start_time;
			idworld_city = (byte)d.idworld_city;
			battle_result = (bool)d.battle_result;
			attacker_scout_time = (int)d.attacker_scout_time;
			defender_scout_time = (int)d.defender_scout_time;
			attacker_mana_consume = (int)d.attacker_mana_consume;
			defender_mana_consume = (int)d.defender_mana_consume;
			attacker_nation = (int)d.attacker_nation;
			defender_nation = (int)d.defender_nation;
		}
	}
	public class _recruit_list
	{
		public ulong idguild;
		public ulong iduser;
		public uint apply_time;
		public void Set(game.net.data.StoC.db_recruit_list d)
		{
			idguild = (ulong)d.idguild;
			iduser = (ulong)d.iduser;
			apply_time = (uint)d.apply_time;
		}
	}
	/// <summary>
	/// rob_count is a byte, so a wider source count of 256 would be stored as 0; robber is a free
	/// string, unlike the numeric iduser.
	/// </summary>
	public class _resource
	{
		public uint idresource;
		public byte idresource_template;
		public byte rob_count;
		public ushort level;
		public uint location;
		public int yield;
		public int protect_time;
		public int finish_time;
		public ulong iduser;
		public string robber;
		public void Set(game.net.data.StoC.db_resource d)
		{
			idresource = (uint)d.idresource;
			idresource_template = (byte)d.idresource_template;
			rob_count = (byte)d.rob_count;
			level = (ushort)d.level;
			location = (uint)d.location;
			yield = (int)d.yield;
			protect_time = (int)d.protect_time;
			finish_time = (int)d.finish_time;
			iduser = (ulong)d.iduser;
			robber = (string)d.robber;
		}
	}
	public class _server_groupon
	{
		public uint id;
		public uint server_purple_amulet;
		public uint server_purple_gem;
		public void Set(game.net.data.StoC.db_server_groupon d)
		{
			id = (uint)d.id;
			server_purple_amulet = (uint)d.server_purple_amulet;
			server_purple_gem = (uint)d.server_purple_gem;
		}
	}
	/// <summary>
	/// version is a uint here but a string in _sqlversion, so the two cannot be compared without
	/// conversion.
	/// </summary>
	public class _server_version
	{
		public uint id;
		public uint version;
		public void Set(game.net.data.StoC.db_server_version d)
		{
			id = (uint)d.id;
			version = (uint)d.version;
		}
	}
	public class _sqlversion
	{
		public uint id;
		public string version;
		public void Set(game.net.data.StoC.db_sqlversion d)
		{
			id = (uint)d.id;
			version = (string)d.version;
		}
	}
	public class _system_bulletin
	{
		public uint idsystem_bulletion;
		public int time;
		public string str;
		public void Set(game.net.data.StoC.db_system_bulletin d)
		{
			idsystem_bulletion = (uint)d.idsystem_bulletion;
			time = (int)d.time;
			str = (string)d.str;
		}
	}
	/// <summary>
	/// attach is a plain bool copied as is; Set neither looks up nor creates any attachment rows.
	/// </summary>
	public class _system_mail
	{
		public uint id;
		public string title;
		public string content;
		public uint timestamp;
		public bool attach;
		public void Set(game.net.data.StoC.db_system_mail d)
		{
			id = (uint)d.id;
			title = (string)d.title;
			content = (string)d.content;
			timestamp = (uint)d.timestamp;
			attach = (bool)d.attach;
		}
	}
	public class _system_mail_attachment
	{
		public uint idmail;
		public byte idtreasure_type;
		public int param0;
		public int param1;
		public void Set(game.net.data.StoC.db_system_mail_attachment d)
		{
			idmail = (uint)d.idmail;
			idtreasure_type = (byte)d.idtreasure_type;
			param0 = (int)d.param0;
			param1 = (int)d.param1;
		}
	}
	public class _talent_army
	{
		public ushort idcampaign;
		public uint idtroop;
		public byte location;
		public uint idarmy;
		public void Set(game.net.data.StoC.db_talent_army d)
		{
			idcampaign = (ushort)d.idcampaign;
			idtroop = (uint)d.idtroop;
			location = (byte)d.location;
			idarmy = (uint)d.idarmy;
		}
	}
	/// <summary>
	/// iduser is a uint here, unlike the ulong iduser columns of the other classes, and the
	/// attackers, defenders and winning_streak strings are not parsed.
	/// </summary>
	public class _team_battle
	{
		public uint idteam_battle;
		public uint iduser;
		public string attackers;
		public string defenders;
		public string winning_streak;
		public void Set(game.net.data.StoC.db_team_battle d)
		{
			idteam_battle = (uint)d.idteam_battle;
			iduser = (uint)d.iduser;
			attackers = (string)d.attackers;
			defenders = (string)d.defenders;
			winning_streak = (string)d.winning_streak;
		}
	}
	public class _teamfight_character_local
	{
		public ulong iduser;
		public uint match;
		public uint idcross;
		public uint idteam;
		public byte status;
		public void Set(game.net.data.StoC.db_teamfight_character_local d)
		{
			iduser = (ulong)d.iduser;
			match = (uint)d.match;
			idcross = (uint)d.idcross;
			idteam = (uint)d.idteam;
			status = (byte)d.status;
		}
	}
	public class _teamfight_deal_local
	{
		public uint id;
		public void Set(game.net.data.StoC.db_teamfight_deal_local d)
		{
			id = (uint)d.id;
		}
	}
	/// <summary>
	/// id is a signed int here while match is a uint.
	/// </summary>
	public class _teamfight_local
	{
		public int id;
		public uint match;
		public void Set(game.net.data.StoC.db_teamfight_local d)
		{
			id = (int)d.id;
			match = (uint)d.match;
		}
	}
	/// <summary>
	/// quality is a raw byte copied alongside the treasure triple, with no range check.
	/// </summary>
	public class _weekendlottery_message
	{
		public int id;
		public string msg;
		public byte treasure_type;
		public int param0;
		public int param1;
		public byte quality;
		public void Set(game.net.data.StoC.db_weekendlottery_message d)
		{
			id = (int)d.id;
			msg = (string)d.msg;
			treasure_type = (byte)d.treasure_type;
			param0 = (int)d.param0;
			param1 = (int)d.param1;
			quality = (byte)d.quality;
		}
	}
	public class _world_character_local
	{
		public ulong iduser;
		public void Set(game.net.data.StoC.db_world_character_local d)
		{
			iduser = (ulong)d.iduser;
		}
	}
	/// <summary>
	/// area_count is a uint, so it cannot go negative; the three byte columns each hold 0 to 255.
	/// </summary>
	public class _world_city
	{
		public byte idworld_city;
		public byte idworld_city_lucy;
		public byte nation_owner;
		public uint area_count;
		public void Set(game.net.data.StoC.db_world_city d)
		{
			idworld_city = (byte)d.idworld_city;
			idworld_city_lucy = (byte)d.idworld_city_lucy;
			nation_owner = (byte)d.nation_owner;
			area_count = (uint)d.area_count;
		}
	}
	/// <summary>
	/// id, match and cross_id have the same widths as the like-named columns of _craft_local.
	/// </summary>
	public class _world_local
	{
		public ushort id;
		public uint match;
		public uint cross_id;
		public void Set(game.net.data.StoC.db_world_local d)
		{
			id = (ushort)d.id;
			match = (uint)d.match;
			cross_id = (uint)d.cross_id;
		}
	}
}
