/*
 * Pairs a ushort idmaze_template with an asset_name string. Set copies both from another instance
 * or from db_maze_bg_asset, casting the id, and Get copies them back.
 */
using game.net.data;
using game.net.data.StoC;
namespace Database {
	public class _maze_bg_asset{
		//????id 
		public ushort idmaze_template;
		//?? 
		public string asset_name;

		public void Set(_maze_bg_asset d){
			idmaze_template=d.idmaze_template;
			asset_name=d.asset_name;
		}

		public void Set(db_maze_bg_asset d){
			idmaze_template=(ushort)d.idmaze_template;
			asset_name=d.asset_name;
		}

		public void Get(ref db_maze_bg_asset d){
			d.idmaze_template=idmaze_template;
			d.asset_name=asset_name;
		}
	}
}
