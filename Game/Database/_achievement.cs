/*
 * Holds one achievement template row and copies it field by field in both directions between
 * another instance and the db_achievement network record. Both Set overloads overwrite every field
 * of this object. Get writes every field into the caller's record, and the ref parameter makes
 * those writes reach the caller's variable even when the record is a value type.
 */
using System.Xml.Serialization;

namespace Database
{
	public class _achievement
	{
		//成就编号，并作为achievement模板数据的唯一索引
		public ushort idachievement					= default(ushort);
		//名称
		public string name					= default(string);
		//描述
		public string desc					= default(string);
		//颜色
		public byte color					= default(byte);
		//互斥标识
		public bool exclusive					= default(bool);
		//成就分类
		public byte category					= default(byte);
		//参数
		public int param0					= default(int);
		//时限
		public uint time_limit					= default(uint);
		
		public void Set(_achievement d)
		{
			this.idachievement = d.idachievement;
			this.name = d.name;
			this.desc = d.desc;
			this.color = d.color;
			this.exclusive = d.exclusive;
			this.category = d.category;
			this.param0 = d.param0;
			this.time_limit = d.time_limit;
		}
		
		public void Set(game.net.data.StoC.db_achievement d)
		{
			// The explicit casts narrow to this class's field types. In the default unchecked
			// context an out-of-range source keeps only its low bits, so an id of 70000 would be
			// stored as 4464.
			this.idachievement = (ushort)d.idachievement;
			this.name = d.name;
			this.desc = d.desc;
			this.color = (byte)d.color;
			this.exclusive = d.exclusive;
			this.category = (byte)d.category;
			this.param0 = d.param0;
			this.time_limit = d.time_limit;
		}
		
		public void Get(ref game.net.data.StoC.db_achievement d)
		{
			d.idachievement = this.idachievement;
			d.name = this.name;
			d.desc = this.desc;
			d.color = this.color;
			d.exclusive = this.exclusive;
			d.category = this.category;
			d.param0 = this.param0;
			d.time_limit = this.time_limit;
		}
	}
}
