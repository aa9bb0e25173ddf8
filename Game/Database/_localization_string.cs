/*
 * Holds a uint id and one string, copied unchanged between this class and db_localization_string
 * by Set and Get.
 */
using game.net.data;
using game.net.data.StoC;
namespace Database {
	public class _localization_string{
		//id 
		public uint id;
		//???
		public string zh_cn;

		public void Set(_localization_string d){
			id=d.id;
			zh_cn=d.zh_cn;
		}

		public void Set(db_localization_string d){
			id=d.id;
			zh_cn=d.zh_cn;
		}

		public void Get(ref db_localization_string d){
			d.id=id;
			d.zh_cn=zh_cn;
		}
	}
}
