/*
 * Holds a byte block_type and two strings. Set copies them from another _maze_block_asset or from
 * db_maze_block_asset, narrowing block_type to a byte, and Get copies them back out.
 */
using game.net.data;
using game.net.data.StoC;
namespace Database {
	public class _maze_block_asset{
		//?? + block_type??or? 
		public byte block_type;
		//?? 
		public string asset_file;
		//?????? 
		public string name;

		public void Set(_maze_block_asset d){
			block_type=d.block_type;
			asset_file=d.asset_file;
			name=d.name;
		}

		public void Set(db_maze_block_asset d){
			block_type=(byte)d.block_type;
			asset_file=d.asset_file;
			name=d.name;
		}

		public void Get(ref db_maze_block_asset d){
			d.block_type=block_type;
			d.asset_file=asset_file;
			d.name=name;
		}
	}
}
