/*
 * Holds an anecdote reward row: three award type and parameter pairs, a day count, a face id, a
 * picture id, and a name stored as a uint rather than as text. Both Set overloads overwrite all
 * eleven fields of this object. Get writes all eleven into the db_anecdote_reward record passed by
 * reference.
 */
using System.Xml.Serialization;

namespace Database
{
	public class _anecdote_reward
	{
		//奖励编号，并作为anecdote_reward模板数据的唯一索引
		public ushort id					= default(ushort);
		//奖励物品1类型
		public int award1_type					= default(int);
		//奖励物品2类型
		public int award2_type					= default(int);
		//奖励物品3类型
		public int award3_type					= default(int);
		//天数
		public int days					= default(int);
		//奖励物品1参数
		public int award1_param					= default(int);
		//奖励物品2参数
		public int award2_param					= default(int);
		//奖励物品3参数
		public int award3_param					= default(int);
		//头像
		public int face_id					= default(int);
		//奖励图片
		public int award_pic					= default(int);
		//名称（名字表id）
		public uint name					= default(uint);
		
		public void Set(_anecdote_reward d)
		{
			this.id = d.id;
			this.award1_type = d.award1_type;
			this.award2_type = d.award2_type;
			this.award3_type = d.award3_type;
			this.days = d.days;
			this.award1_param = d.award1_param;
			this.award2_param = d.award2_param;
			this.award3_param = d.award3_param;
			this.face_id = d.face_id;
			this.award_pic = d.award_pic;
			this.name = d.name;
		}
		
		public void Set(game.net.data.StoC.db_anecdote_reward d)
		{
			// Only id is narrowed to ushort. The int casts leave an int source unchanged. A uint
			// source above int.MaxValue would wrap, e.g. 3000000000 becomes -1294967296.
			this.id = (ushort)d.id;
			this.award1_type = (int)d.award1_type;
			this.award2_type = (int)d.award2_type;
			this.award3_type = (int)d.award3_type;
			this.days = (int)d.days;
			this.award1_param = (int)d.award1_param;
			this.award2_param = (int)d.award2_param;
			this.award3_param = d.award3_param;
			this.face_id = d.face_id;
			this.award_pic = d.award_pic;
			this.name = d.name;
		}
		
		public void Get(ref game.net.data.StoC.db_anecdote_reward d)
		{
			d.id = this.id;
			d.award1_type = this.award1_type;
			d.award2_type = this.award2_type;
			d.award3_type = this.award3_type;
			d.days = this.days;
			d.award1_param = this.award1_param;
			d.award2_param = this.award2_param;
			d.award3_param = this.award3_param;
			d.face_id = this.face_id;
			d.award_pic = this.award_pic;
			d.name = this.name;
		}
	}
}
