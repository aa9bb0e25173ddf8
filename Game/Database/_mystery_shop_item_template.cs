/*
 * Holds fourteen numeric fields and an icon string. Set moves them in from another instance or
 * from db_mystery_shop_item_template, and Get writes them out to db_mystery_shop_item_template.
 */
using game.net.data;
using game.net.data.StoC;
namespace Database {
	public class _mystery_shop_item_template{
		//id 
		public ushort id;
		//????
		public byte idtreasure_type;
		//??1
		public int param0;
		//??2
		public int param1;
		//??
		public byte color;
		//????
		public byte cost_type;
		//??
		public int cost;
		//icon??????
		public string icon;
		//????
		public byte refresh_ratio;
		//???????
		public byte refresh_lower_level;
		//????????
		public byte refresh_upper_level;
		//???????VIP??
		public byte lower_vip;
		//????????VIP??
		public byte upper_vip;
		//??
		public byte origin_cost_type;
		//??
		public int origin_cost;

		public void Set(_mystery_shop_item_template d){
			id=d.id;
			idtreasure_type=d.idtreasure_type;
			param0=d.param0;
			param1=d.param1;
			color=d.color;
			cost_type=d.cost_type;
			cost=d.cost;
			icon=d.icon;
			refresh_ratio=d.refresh_ratio;
			refresh_lower_level=d.refresh_lower_level;
			refresh_upper_level=d.refresh_upper_level;
			lower_vip=d.lower_vip;
			upper_vip=d.upper_vip;
			origin_cost_type=d.origin_cost_type;
			origin_cost=d.origin_cost;
		}

		public void Set(db_mystery_shop_item_template d){
			id=(ushort)d.id;
			// Nine fields are narrowed to byte and id to ushort, while param0, param1, cost,
			// origin_cost and icon pass through. A byte field given 256 by the db row wraps to 0
			// under the unchecked cast.
			idtreasure_type=(byte)d.idtreasure_type;
			param0=d.param0;
			param1=d.param1;
			color=(byte)d.color;
			cost_type=(byte)d.cost_type;
			cost=d.cost;
			icon=d.icon;
			refresh_ratio=(byte)d.refresh_ratio;
			// Each lower and upper pair, for refresh level and for vip, is copied as given; no
			// ordering between the two bounds is enforced here.
			refresh_lower_level=(byte)d.refresh_lower_level;
			refresh_upper_level=(byte)d.refresh_upper_level;
			lower_vip=(byte)d.lower_vip;
			upper_vip=(byte)d.upper_vip;
			origin_cost_type=(byte)d.origin_cost_type;
			origin_cost=d.origin_cost;
		}

		public void Get(ref db_mystery_shop_item_template d){
			d.id=id;
			d.idtreasure_type=idtreasure_type;
			d.param0=param0;
			d.param1=param1;
			d.color=color;
			d.cost_type=cost_type;
			d.cost=cost;
			d.icon=icon;
			d.refresh_ratio=refresh_ratio;
			d.refresh_lower_level=refresh_lower_level;
			d.refresh_upper_level=refresh_upper_level;
			d.lower_vip=lower_vip;
			d.upper_vip=upper_vip;
			d.origin_cost_type=origin_cost_type;
			d.origin_cost=origin_cost;
		}
	}
}
