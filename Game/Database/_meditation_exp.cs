/*
 * Pairs a ushort id with a ushort exp. Both are cast when Set copies from db_meditation_exp, and
 * Get copies them back unchanged.
 */
using game.net.data;
using game.net.data.StoC;
namespace Database {
	public class _meditation_exp{
		//??id 
		public ushort id;
		//???? 
		public ushort exp;

		public void Set(_meditation_exp d){
			id=d.id;
			exp=d.exp;
		}

		public void Set(db_meditation_exp d){
			id=(ushort)d.id;
			exp=(ushort)d.exp;
		}

		public void Get(ref db_meditation_exp d){
			d.id=id;
			d.exp=exp;
		}
	}
}
