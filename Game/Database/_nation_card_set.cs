/*
 * Links a card ID to a card-set ID under the row's own id. All three uint fields are copied
 * without casts between this object, another instance and a db_nation_card_set row.
 */
using game.net.data.StoC;
namespace Database
{
    /// <summary>
    /// 卡套信息
    /// </summary>
	public class _nation_card_set
	{
		public uint id;
		/// <summary>
		/// 卡套ID
		/// </summary>
		public uint idset;
		/// <summary>
		/// 卡片ID
		/// </summary>
		public uint idcard;
		public void Set(_nation_card_set d)
		{
			id=d.id;
			idset=d.idset;
			idcard=d.idcard;
		}
		public void Set(db_nation_card_set d)
		{
			id=d.id;
			idset=d.idset;
			idcard=d.idcard;
		}
		public void Get(ref db_nation_card_set d)
		{
			d.id=id;
			d.idset=idset;
			d.idcard=idcard;
		}
	}
}
