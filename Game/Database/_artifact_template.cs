
/*
 * Holds one artifact template row: an id, an isspecial flag, origin, reputation and money values,
 * a canbuy byte and a max_forge_level cap. Set fills it from another instance or from the StoC
 * db_artifact_template, and Get writes every field back to that type.
 */
namespace Database
{
	public class _artifact_template
	{
		#region 导出代码 cpp

		/////////////////////////// enum define begin

		/////////////////////////// enum define end

		public uint idartifact_template;
		/// <summary>
		/// isspecial is a signed byte, -128 to 127, and canbuy is a plain byte rather than a bool,
		/// so whatever number arrives is kept as given.
		/// </summary>
		public sbyte isspecial;
		public int origin;
		public int reputation;
		public int money;
		public byte canbuy;
		public byte max_forge_level;

		#region 成员方法定义

		public void Set(_artifact_template d)
		{
			idartifact_template = d.idartifact_template;
			isspecial = d.isspecial;
			origin = d.origin;
			reputation = d.reputation;
			money = d.money;
			canbuy = d.canbuy;
			max_forge_level = d.max_forge_level;
		}

		public void Set(game.net.data.StoC.db_artifact_template d)
		{
			idartifact_template = (uint)d.idartifact_template;
			isspecial = (sbyte)d.isspecial;
			origin = (int)d.origin;
			reputation = (int)d.reputation;
			money = (int)d.money;
			canbuy = (byte)d.canbuy;
			max_forge_level = (byte)d.max_forge_level;
		}

		public void Get(ref game.net.data.StoC.db_artifact_template d)
		{
			d.idartifact_template = idartifact_template;
			d.isspecial = isspecial;
			d.origin = origin;
			d.reputation = reputation;
			d.money = money;
			d.canbuy = canbuy;
			d.max_forge_level = max_forge_level;
		}
		#endregion

		#endregion

		#region 导出代码 c#

		#endregion

	}
}
