/*
 * Holds one nation-war boss row with its level, damage factor, respawn cooldown and kill
 * contribution. Set and Get copy these between this object, another instance and a
 * db_nation_event_special row.
 */
using game.net.data.StoC;
namespace Database
{
    /// <summary>
    /// 国战事件BOSS
    /// </summary>
	public class _nation_event_special
	{
		public uint id;
		/// <summary>
		/// BOSS等级
		/// </summary>
		public sbyte level;
		/// <summary>
		/// 伤害减族
		/// </summary>
		public float damage;
		/// <summary>
		/// 复活冷却
		/// </summary>
		public int relive_time;
		/// <summary>
		/// 杀敌贡献度
		/// </summary>
		public float contribution;
		public void Set(_nation_event_special d)
		{
			id=d.id;
			level=d.level;
			damage=d.damage;
			relive_time=d.relive_time;
			contribution=d.contribution;
		}
		/// <summary>
		/// level narrows to sbyte, so it holds values from -128 to 127. damage and contribution are
		/// cast to float, so wider db values may lose precision.
		/// </summary>
		public void Set(db_nation_event_special d)
		{
			id=d.id;
			level=(sbyte)d.level;
			damage=(float)d.damage;
			relive_time=d.relive_time;
			contribution=(float)d.contribution;
		}
		public void Get(ref db_nation_event_special d)
		{
			d.id=id;
			d.level=level;
			d.damage=damage;
			d.relive_time=relive_time;
			d.contribution=contribution;
		}
	}
}
