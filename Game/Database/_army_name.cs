/*
 * Maps a name-table id to its simplified-Chinese text and copies both values between instances and
 * db_army_name.
 */
using System.Xml.Serialization;

namespace Database
{
	public class _army_name
	{
		//名字表编号
		public ushort id					= default(ushort);
		//简体中文
		public string text_chs					= default(string);
		
		public void Set(_army_name d)
		{
			this.id = d.id;
			this.text_chs = d.text_chs;
		}
		
		public void Set(game.net.data.StoC.db_army_name d)
		{
			this.id = (ushort)d.id;
			this.text_chs = d.text_chs;
		}
		
		public void Get(ref game.net.data.StoC.db_army_name d)
		{
			d.id = this.id;
			d.text_chs = this.text_chs;
		}
	}
}
