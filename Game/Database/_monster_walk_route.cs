using game.net.data;
using game.net.data.StoC;
namespace Database {
	/// <summary>
	/// Holds up to four route steps, each made of a position string, a walk time, an action and an
	/// action time.
	/// </summary>
	public class _monster_walk_route{
		//ID 
		public int id;
		//move target position (Monster_x(float) Monster_y(float)) 
		public string position1;
		//0 stay still, move time 
		public int walk_time1;
		//random action id 
		public int action1;
		//action time 
		public int act_time1;
		//move target position (Monster_x(float) Monster_y(float)) 
		public string position2;
		//0 stay still, move time 
		public int walk_time2;
		//random action id  
		public int action2;
		//action time 
		public int act_time2;
		//move target position (Monster_x(float) Monster_y(float)) 
		public string position3;
		//0 stay still, move time 
		public int walk_time3;
		//random action id  
		public int action3;
		//action time 
		public int act_time3;
		//move target position (Monster_x(float) Monster_y(float)) 
		public string position4;
		//0 stay still, move time 
		public int walk_time4;
		//random action id  
		public int action4;
		//action time 
		public int act_time4;
		//move route type 0 circle 1end 
		public string route_type;

		/// <summary>
		/// The position strings are copied as references; strings are immutable, so sharing them is
		/// harmless.
		/// </summary>
		public void Set(_monster_walk_route d){
			id=d.id;
			position1=d.position1;
			walk_time1=d.walk_time1;
			action1=d.action1;
			act_time1=d.act_time1;
			position2=d.position2;
			walk_time2=d.walk_time2;
			action2=d.action2;
			act_time2=d.act_time2;
			position3=d.position3;
			walk_time3=d.walk_time3;
			action3=d.action3;
			act_time3=d.act_time3;
			position4=d.position4;
			walk_time4=d.walk_time4;
			action4=d.action4;
			act_time4=d.act_time4;
			route_type=d.route_type;
		}

		/// <summary>
		/// No field is cast here, so the message and the record use the same types.
		/// </summary>
		public void Set(db_monster_walk_route d){
			id=d.id;
			position1=d.position1;
			walk_time1=d.walk_time1;
			action1=d.action1;
			act_time1=d.act_time1;
			position2=d.position2;
			walk_time2=d.walk_time2;
			action2=d.action2;
			act_time2=d.act_time2;
			position3=d.position3;
			walk_time3=d.walk_time3;
			action3=d.action3;
			act_time3=d.act_time3;
			position4=d.position4;
			walk_time4=d.walk_time4;
			action4=d.action4;
			act_time4=d.act_time4;
			route_type=d.route_type;
		}

		/// <summary>
		/// Every step's four fields must stay in the same order across Get and both Set methods, or
		/// the steps would get mixed up.
		/// </summary>
		public void Get(ref db_monster_walk_route d){
			d.id=id;
			d.position1=position1;
			d.walk_time1=walk_time1;
			d.action1=action1;
			d.act_time1=act_time1;
			d.position2=position2;
			d.walk_time2=walk_time2;
			d.action2=action2;
			d.act_time2=act_time2;
			d.position3=position3;
			d.walk_time3=walk_time3;
			d.action3=action3;
			d.act_time3=act_time3;
			d.position4=position4;
			d.walk_time4=walk_time4;
			d.action4=action4;
			d.act_time4=act_time4;
			d.route_type=route_type;
		}
	}
}
