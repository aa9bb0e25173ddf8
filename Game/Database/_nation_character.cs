/*
 * Local copy of one character's state in a nation war, filled by Set from a db_nation_character
 * message. Set reads source fields and either assigns them directly or narrows them to byte or
 * UInt16 first. Repeated calls overwrite earlier values.
 */
using System;
using game.net.data.StoC;

namespace Database{
	public class _nation_character  {
		public UInt32 idnation;
		public UInt32 idwar;
		public UInt64 iduser;
		public UInt32 idserver;
		public String name;
		/// <summary>
		/// icon and battle_score are signed here, unlike most counters in this class, so they can
		/// hold negative values.
		/// </summary>
		public Int32 icon;
		public Int32 battle_score;
		public UInt16 level;
		public byte side;
		public byte token;
		/// <summary>
		/// stamina is UInt16, so it holds 0 to 65535. The cast in Set truncates larger sources, so
		/// 65537 becomes 1.
		/// </summary>
		public UInt16 stamina;
		public UInt32 max_soldier;
		public UInt32 soldier;
		public UInt32 resource;
		public UInt32 last_token_time;
		public UInt32 last_stamina_time;
		public byte status;
		/// <summary>
		/// city and last_city are bytes, while dest_city is UInt32, so a city number above 255
		/// survives intact only in dest_city.
		/// </summary>
		public byte city;
		public byte last_city;
		public Boolean attacking;
		/// <summary>
		/// next_citys is kept as one string, and Set does no parsing of it.
		/// </summary>
		public String next_citys;
		public UInt32 next_city_time;
		public UInt32 dest_city;
		public UInt32 last_command_time;
		public UInt32 last_resource_time;
		public UInt32 relive_time;
		public UInt32 last_soldier_time;
		public String legion;
		public UInt32 last_legion_time;
		public UInt32 dest_city_time;
		public UInt16 armyid;
		public Boolean sex;
		public byte token_buy_times;
		public UInt32 kill_count;
		public UInt32 kill_count_event;
		public Boolean contribution_buff;
		public byte summon_count;
		public byte duel_count;
		public Boolean summon_try;
		public UInt32 next_summon_time;
		public byte person_num;
		public byte resource_buy_times;
		public UInt32 next_phantom_time;
		public byte resource_token_times;
		public byte portal_times;
		public byte phantom_times;
		public Boolean phantom_try;
		public UInt32 kill_count_total;
		public Boolean clear_opponent;
		public Boolean contribution_buff_want;

		/// <summary>
		/// A null d throws NullReferenceException on the first read, before any field is changed.
		/// </summary>
		public void Set(game.net.data.StoC.db_nation_character d)
		{
			this.idnation = d.idnation;
			this.idwar = d.idwar;
			this.iduser = d.iduser;
			this.idserver = d.idserver;
			this.name = d.name;
			this.icon = d.icon;
			this.battle_score = d.battle_score;
			// Under unchecked narrowing, a source level of 70000 would be stored as 4464 (70000
			// minus 65536).
			this.level = (UInt16)d.level;
			this.side = (byte)d.side;
			// token is a byte, so a source above 255 wraps, and 260 becomes 4.
			this.token = (byte)d.token;
			this.stamina = (UInt16)d.stamina;
			this.max_soldier = d.max_soldier;
			this.soldier = d.soldier;
			this.resource = d.resource;
			this.last_token_time = d.last_token_time;
			this.last_stamina_time = d.last_stamina_time;
			this.status = (byte)d.status;
			this.city = (byte)d.city;
			this.last_city = (byte)d.last_city;
			this.attacking = d.attacking;
			this.next_citys = d.next_citys;
			this.next_city_time = d.next_city_time;
			this.dest_city = d.dest_city;
			this.last_command_time = d.last_command_time;
			this.last_resource_time = d.last_resource_time;
			this.relive_time = d.relive_time;
			this.last_soldier_time = d.last_soldier_time;
			this.last_legion_time = d.last_legion_time;
			this.dest_city_time = d.dest_city_time;
			this.armyid = (UInt16)d.armyid;
			this.sex = d.sex;
			// The byte counters cast in this block wrap above 255 in the same way.
			this.token_buy_times = (byte)d.token_buy_times;
			this.kill_count = d.kill_count;
			this.kill_count_event = d.kill_count_event;
			this.contribution_buff = d.contribution_buff;
			this.summon_count = (byte)d.summon_count;
			this.duel_count = (byte)d.duel_count;
			this.summon_try = d.summon_try;
			this.next_summon_time = d.next_summon_time;
			this.person_num = (byte)d.person_num;
			this.resource_buy_times = (byte)d.resource_buy_times;
			this.next_phantom_time = d.next_phantom_time;
			this.resource_token_times = (byte)d.resource_token_times;
			this.portal_times = (byte)d.portal_times;
			this.phantom_times = (byte)d.phantom_times;
			this.phantom_try = d.phantom_try;
			this.kill_count_total = d.kill_count_total;
			this.clear_opponent = d.clear_opponent;
			this.contribution_buff_want = d.contribution_buff_want;
		}
	}
}
