
/*
 * Holds one battle value row: an id, one uint for each of eight sources from equip_value through
 * devinestar_value, and a battle_value field. Set copies all ten fields from another instance or
 * from the StoC db_battle_value, and Get writes them back.
 */
namespace Database
{
	public class _battle_value
	{
		#region 导出代码 cpp

		/////////////////////////// enum define begin

		/////////////////////////// enum define end

		public int id;
		public uint equip_value;
		/// <summary>
		/// The name is spelled aritfact_value both here and on the StoC type, and Set and Get use
		/// that spelling on both sides, so renaming it means changing both.
		/// </summary>
		public uint aritfact_value;
		public uint amulet_value;
		public uint startech_value;
		public uint spirit_value;
		public uint general_value;
		public uint armystar_value;
		public uint devinestar_value;
		/// <summary>
		/// battle_value is copied like the other fields; no code here sums the eight source values
		/// into it.
		/// </summary>
		public uint battle_value;

		#region 成员方法定义

		public void Set(_battle_value d)
		{
			id = d.id;
			equip_value = d.equip_value;
			aritfact_value = d.aritfact_value;
			amulet_value = d.amulet_value;
			startech_value = d.startech_value;
			spirit_value = d.spirit_value;
			general_value = d.general_value;
			armystar_value = d.armystar_value;
			devinestar_value = d.devinestar_value;
			battle_value = d.battle_value;
		}

		public void Set(game.net.data.StoC.db_battle_value d)
		{
			id = (int)d.id;
			equip_value = (uint)d.equip_value;
			aritfact_value = (uint)d.aritfact_value;
			amulet_value = (uint)d.amulet_value;
			startech_value = (uint)d.startech_value;
			spirit_value = (uint)d.spirit_value;
			general_value = (uint)d.general_value;
			armystar_value = (uint)d.armystar_value;
			devinestar_value = (uint)d.devinestar_value;
			battle_value = (uint)d.battle_value;
		}

		public void Get(ref game.net.data.StoC.db_battle_value d)
		{
			d.id = id;
			d.equip_value = equip_value;
			d.aritfact_value = aritfact_value;
			d.amulet_value = amulet_value;
			d.startech_value = startech_value;
			d.spirit_value = spirit_value;
			d.general_value = general_value;
			d.armystar_value = armystar_value;
			d.devinestar_value = devinestar_value;
			d.battle_value = battle_value;
		}
		#endregion

		#endregion

		#region 导出代码 c#

		#endregion

	}
}
