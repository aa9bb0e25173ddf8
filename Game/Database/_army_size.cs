/*
 * Stores a formation template id with signed X and Y coefficients, which may be negative. The
 * sbyte casts wrap values outside -128 to 127, e.g. 130 becomes -126.
 */
using System.Xml.Serialization;

namespace Database
{
	public class _army_size
	{
		//编号
		public byte id					= default(byte);
		//X系数
		public sbyte x					= default(sbyte);
		//Y系数
		public sbyte y					= default(sbyte);
		
		public void Set(_army_size d)
		{
			this.id = d.id;
			this.x = d.x;
			this.y = d.y;
		}
		
		public void Set(game.net.data.StoC.db_army_size d)
		{
			this.id = (byte)d.id;
			this.x = (sbyte)d.x;
			this.y = (sbyte)d.y;
		}
		
		public void Get(ref game.net.data.StoC.db_army_size d)
		{
			d.id = this.id;
			d.x = (sbyte)this.x;
			d.y = (sbyte)this.y;
		}
	}
}
