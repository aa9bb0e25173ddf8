/*
 * Plain state holders for a patrol slot and for gold exchange; exchangeInfo works out how many
 * exchanges remain today.
 */
using System;
using UnityEngine;
using Database;

namespace Database
{
	public class patrolSlotInfo
	{
		public uint level = 0;
		public DateTime cd;
		public uint genid = 0;
		public uint refresh_times = 0;
		public uint cd_times = 0;
		public uint old_level;
		public uint old_mode;
		public uint lastgot = 0;
	}

	public class exchangeInfo
	{
		public bool is_auto;
		public uint auto_money;
		public uint today_times;
		public uint refresh_time;

		/// <summary>
		/// VIP daily limit minus today's count: a limit of 10 with 3 used gives 7. No VIP template
		/// gives 0.
		/// </summary>
		public int getCount()
		{
			_vip_template dVip = Global.getTemplate("vip_template", Global.character_.VIPLEVEL) as _vip_template;
			if (dVip == null)
			{
				return 0;
			}

			int total = dVip.changegold_times;

			return total - (int)today_times;
		}
	}
}
