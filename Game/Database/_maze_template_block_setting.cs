/*
 * Holds an int id, ushort setting and resource ids, a byte block_type and a ushort rnd_ratio. Set
 * copies them from another instance or db_maze_template_block_setting, and Get writes them back.
 */
using game.net.data;
using game.net.data.StoC;
namespace Database {
	public class _maze_template_block_setting{
		//???ID 
		public int id;
		//????id 
		public ushort idsetting;
		//???? 
		public byte block_type;
		//?????? 
		public ushort rnd_ratio;
		//????????id 
		public ushort idresource;

		public void Set(_maze_template_block_setting d){
			id=d.id;
			idsetting=d.idsetting;
			block_type=d.block_type;
			rnd_ratio=d.rnd_ratio;
			idresource=d.idresource;
		}

		public void Set(db_maze_template_block_setting d){
			id=d.id;
			idsetting=(ushort)d.idsetting;
			// block_type is a plain byte. BLOCK_TYPE runs from ENTER as 1 to DARK_IRON as 11, and
			// BLOCK_TYPE_NUMBER, 12, is one past the last member, so the enum's members cover 1 to
			// 11.
			block_type=(byte)d.block_type;
			rnd_ratio=(ushort)d.rnd_ratio;
			idresource=(ushort)d.idresource;
		}

		public void Get(ref db_maze_template_block_setting d){
			d.id=id;
			d.idsetting=idsetting;
			d.block_type=block_type;
			d.rnd_ratio=rnd_ratio;
			d.idresource=idresource;
		}

		//??????
		public enum BLOCK_TYPE{
			//???
			ENTER=1,
			//???
			EXIT=2,
			//????
			MONSTER=3,
			//??
			LIFE=4,
			//??
			MONEY=5,
			//????
			ENCHANT_PICK=6,
			//??????
			GOLD=7,
			//??????
			DICE=8,
			//????
			LOTTERY=9,
			//????
			EXCHANGE=10,
			//??????
			DARK_IRON=11,
			//???????
			BLOCK_TYPE_NUMBER=12,
		}
	}
}
