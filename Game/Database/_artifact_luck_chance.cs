
/*
 * Holds one artifact luck-chance record and moves it between two shapes: Set copies in from
 * another instance or from the game.net.data.StoC db_artifact_luck_chance type, and Get writes the
 * same five fields back to that type.
 */
namespace Database
{
	public class _artifact_luck_chance
	{
		#region 导出代码 cpp

		/////////////////////////// enum define begin

		/////////////////////////// enum define end

		public ushort id;
		public uint id_high_stone;
		public ushort id_level;
		public byte luck;
		public ushort chance;

		#region 成员方法定义

		public void Set(_artifact_luck_chance d)
		{
			id = d.id;
			id_high_stone = d.id_high_stone;
			id_level = d.id_level;
			luck = d.luck;
			chance = d.chance;
		}

		/// <summary>
		/// Each source value is cast to this field's own type, so id, id_level and chance become
		/// ushort and luck becomes byte.
		/// </summary>
		public void Set(game.net.data.StoC.db_artifact_luck_chance d)
		{
			id = (ushort)d.id;
			id_high_stone = (uint)d.id_high_stone;
			id_level = (ushort)d.id_level;
			luck = (byte)d.luck;
			chance = (ushort)d.chance;
		}

		public void Get(ref game.net.data.StoC.db_artifact_luck_chance d)
		{
			d.id = id;
			d.id_high_stone = id_high_stone;
			d.id_level = id_level;
			d.luck = luck;
			d.chance = chance;
		}
		#endregion

		#endregion

		#region 导出代码 c#

		#endregion

	}
}
