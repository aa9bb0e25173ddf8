/*
 * Describes one building area: a name and description, a byte area and scene for each of left,
 * right, up and bottom, an open level, an open gold cost, and a list of _building_island entries.
 * Set from another instance copies the scalars and shares that instance's island list. Set from
 * the StoC db_building_area and Get handle only the scalar fields.
 */
using System.Collections.Generic;

namespace Database
{
	public class _building_area
	{
		/////////////////////////// enum define begin

		/////////////////////////// enum define end

		public byte id;
		public string name;
		public string desc;
		/// <summary>
		/// Each side has a paired area byte and scene byte, 0 to 255, and every method copies both
		/// together.
		/// </summary>
		public byte left_area;
		public byte left_scene;
		public byte right_area;
		public byte right_scene;
		public byte up_area;
		public byte up_scene;
		public byte bottom_area;
		public byte bottom_scene;
		public ushort open_level;
		public uint open_gold;

		/////////////////////////// struct define begin

		public List<_building_island> m_islands = new List<_building_island>();

		/////////////////////////// struct define end

		#region 成员方法定义

		public void Set(_building_area d)
		{
			id = d.id;
			name = d.name;
			desc = d.desc;
			left_area = d.left_area;
			left_scene = d.left_scene;
			right_area = d.right_area;
			right_scene = d.right_scene;
			up_area = d.up_area;
			up_scene = d.up_scene;
			bottom_area = d.bottom_area;
			bottom_scene = d.bottom_scene;
			open_level = d.open_level;
			open_gold = d.open_gold;
			// Reference assignment: afterward both instances hold the same List, so a change made
			// through one appears in the other.
			m_islands = d.m_islands;
		}

		public void Set(game.net.data.StoC.db_building_area d)
		{
			id = (byte)d.id;
			name = (string)d.name;
			desc = (string)d.desc;
			left_area = (byte)d.left_area;
			left_scene = (byte)d.left_scene;
			right_area = (byte)d.right_area;
			right_scene = (byte)d.right_scene;
			up_area = (byte)d.up_area;
			up_scene = (byte)d.up_scene;
			bottom_area = (byte)d.bottom_area;
			bottom_scene = (byte)d.bottom_scene;
			open_level = (ushort)d.open_level;
			open_gold = (uint)d.open_gold;
		}

		public void Get(ref game.net.data.StoC.db_building_area d)
		{
			d.id = id;
			d.name = name;
			d.desc = desc;
			d.left_area = left_area;
			d.left_scene = left_scene;
			d.right_area = right_area;
			d.right_scene = right_scene;
			d.up_area = up_area;
			d.up_scene = up_scene;
			d.bottom_area = bottom_area;
			d.bottom_scene = bottom_scene;
			d.open_level = open_level;
			d.open_gold = open_gold;
		}

		#endregion
	}
}
