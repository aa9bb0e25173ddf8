
/*
 * Holds a level, a stones count and a value for one artifact upgrade step; the two Set overloads
 * copy them in field for field, and Get writes them back out.
 */
namespace Database
{
	public class _artifact_upgrade
	{
		#region 导出代码 cpp

		/////////////////////////// enum define begin

		/////////////////////////// enum define end

		public ushort level;
		public uint stones;
		public uint value;

		#region 成员方法定义

		/// <summary>
		/// All three fields are value types, so this copy leaves no shared state between the two
		/// instances.
		/// </summary>
		public void Set(_artifact_upgrade d)
		{
			level = d.level;
			stones = d.stones;
			value = d.value;
		}

		public void Set(game.net.data.StoC.db_artifact_upgrade d)
		{
			level = (ushort)d.level;
			stones = (uint)d.stones;
			value = (uint)d.value;
		}

		public void Get(ref game.net.data.StoC.db_artifact_upgrade d)
		{
			d.level = level;
			d.stones = stones;
			d.value = value;
		}
		#endregion

		#endregion

		#region 导出代码 c#

		#endregion

	}
}
