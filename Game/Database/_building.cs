/*
 * Describes one building: display text, an icon and model, an open level, an area, limit and
 * population, and an automatic code alongside the nested AUTOMATIC enum. It also holds gold, wood,
 * mine and mana costs, sell values, capacity, a prebuilding id, a build time, an interact flag,
 * and lists of _building_product and _building_interact_drop entries. Set from another instance
 * copies the scalars and takes over both list references. Set from the StoC db_building and Get
 * move only the scalar fields, leaving m_products and m_drops as they are.
 */
using System.Collections.Generic;

namespace Database
{
	public class _building
	{
		/////////////////////////// enum define begin

		public enum AUTOMATIC
		{
			NONE = 1,
			/// <summary>
			/// Implicitly 2; AUTOMATIC is 3 and AUTOMATIC_NUMBER is 4, so the named modes run from
			/// 1 to 3.
			/// </summary>
			GATHER,
			AUTOMATIC,
			AUTOMATIC_NUMBER,
		}

		/////////////////////////// enum define end

		public byte id;
		public string name;
		public string desc;
		public byte type;
		public uint icon;
		public string model_name;
		public ushort open_level;
		public byte area;
		/// <summary>
		/// limit and population are sbyte, -128 to 127, unlike the cost, sell and capacity fields,
		/// which are unsigned.
		/// </summary>
		public sbyte limit;
		public sbyte population;
		public byte automatic;
		public uint gold_consume;
		public uint wood_consume;
		public uint mine_consume;
		public uint mana_consume;
		public uint wood_sell;
		public uint mine_sell;
		public uint mana_sell;
		public uint capacity;
		public byte prebuilding;
		public uint build_time;
		public bool interact;

		/////////////////////////// struct define begin

		public List<_building_product> m_products = new List<_building_product>();
		public List<_building_interact_drop> m_drops = new List<_building_interact_drop>();

		/////////////////////////// struct define end

		#region 成员方法定义

		public void Set(_building d)
		{
			id = d.id;
			name = d.name;
			desc = d.desc;
			type = d.type;
			icon = d.icon;
			model_name = d.model_name;
			open_level = d.open_level;
			area = d.area;
			limit = d.limit;
			population = d.population;
			automatic = d.automatic;
			gold_consume = d.gold_consume;
			wood_consume = d.wood_consume;
			mine_consume = d.mine_consume;
			mana_consume = d.mana_consume;
			wood_sell = d.wood_sell;
			mine_sell = d.mine_sell;
			mana_sell = d.mana_sell;
			capacity = d.capacity;
			prebuilding = d.prebuilding;
			build_time = d.build_time;
			interact = d.interact;
			// Both lists are assigned by reference, so afterward this instance and d share the
			// same product and drop lists.
			m_products = d.m_products;
			m_drops = d.m_drops;
		}

		public void Set(game.net.data.StoC.db_building d)
		{
			id = (byte)d.id;
			name = (string)d.name;
			desc = (string)d.desc;
			type = (byte)d.type;
			icon = (uint)d.icon;
			model_name = (string)d.model_name;
			open_level = (ushort)d.open_level;
			area = (byte)d.area;
			limit = (sbyte)d.limit;
			population = (sbyte)d.population;
			automatic = (byte)d.automatic;
			gold_consume = (uint)d.gold_consume;
			wood_consume = (uint)d.wood_consume;
			mine_consume = (uint)d.mine_consume;
			mana_consume = (uint)d.mana_consume;
			wood_sell = (uint)d.wood_sell;
			mine_sell = (uint)d.mine_sell;
			mana_sell = (uint)d.mana_sell;
			capacity = (uint)d.capacity;
			prebuilding = (byte)d.prebuilding;
			build_time = (uint)d.build_time;
			// m_products and m_drops are not touched here.
			interact = (bool)d.interact;
		}

		public void Get(ref game.net.data.StoC.db_building d)
		{
			d.id = id;
			d.name = name;
			d.desc = desc;
			d.type = type;
			d.icon = icon;
			d.model_name = model_name;
			d.open_level = open_level;
			d.area = area;
			d.limit = limit;
			d.population = population;
			d.automatic = automatic;
			d.gold_consume = gold_consume;
			d.wood_consume = wood_consume;
			d.mine_consume = mine_consume;
			d.mana_consume = mana_consume;
			d.wood_sell = wood_sell;
			d.mine_sell = mine_sell;
			d.mana_sell = mana_sell;
			d.capacity = capacity;
			d.prebuilding = prebuilding;
			d.build_time = build_time;
			d.interact = interact;
		}

		#endregion
	}
}
