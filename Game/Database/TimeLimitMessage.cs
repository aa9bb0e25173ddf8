/*
 * Holds a time-limited server message and its activity flag; is_active needs the flag set and the
 * current time between start and end inclusive. The spirit and exchange subclasses add bonus
 * values that their reset overrides set to zero, after the base reset clears the flag.
 */
using UnityEngine;

namespace Database
{
	public class TimeLimitMessage : game.net.data.StoC.TimeLimitMessage
	{
		public bool isactive = false;
		public Texture2D tex = null;
		public TimeLimitMessage()
		{
		}
		public TimeLimitMessage(game.net.data.StoC.TimeLimitMessage d)
		{
			Set(d);
		}
		public virtual void reset()
		{
			isactive = false;
		}
		public bool is_active()
		{
			if(isactive && start_time <= TimeUtil.Now && TimeUtil.Now <= end_time)
				return true;
			
			return false;
		}
		public void Set(game.net.data.StoC.TimeLimitMessage d)
		{
			id = d.id;
			type = d.type;
			name = d.name;
			url = d.url;
			md5 = d.md5;
			start_time = d.start_time;
			end_time = d.end_time;
			// Only the listed fields are copied; isactive and tex keep their values.
			param = d.param;
		}
	}
	
	public class TimeLimitMessage_Spirit : TimeLimitMessage
	{
		public float exp_extern;
		public bool unlimit_time;
		public float diamond_gold_ratio;
		public float fruit_extern;
		public TimeLimitMessage_Spirit()
		{
		}
		public override void reset()
		{
			base.reset();
			exp_extern = 0.0f;
			fruit_extern = 0.0f;
			unlimit_time = false;
			diamond_gold_ratio = 0.0f;
		}
	}
	
	public class TimeLimitMessage_Exchange : TimeLimitMessage
	{
		public float money_extern;
		public float diamond_gold_ratio;
		public TimeLimitMessage_Exchange()
		{
		}
		public override void reset()
		{
			base.reset();
			money_extern = 0.0f;
			diamond_gold_ratio = 0.0f;
		}
	}
}
