/*
 * Gives indexed access to five grave chest fields and wraps grave pocket entries. Indexes 1 to 5
 * map to chest1 through chest5; any other index reads 0 and writes nothing. GravePocketItem copies
 * the pocket id and builds its treasure from the type and two params.
 */
using System;
using game.net;
using game.net.data.CtoS;
using game.net.data.StoC;
using Database;

namespace Database
{
	public class GraveInfo: _character_graveinfo
	{
		public GraveInfo()
		{
			
		}
		
		public byte checkChest(byte idx){
			
			switch(idx){
			case 1: return chest1;
			case 2: return chest2;
			case 3: return chest3;
			case 4: return chest4;
			case 5: return chest5;
			}
			return 0;
		}
		
		public void setChest(byte idx, byte val){
			
			switch(idx){
			case 1: chest1 = val; break;
			case 2: chest2 = val; break;
			case 3: chest3 = val; break;
			case 4: chest4 = val; break;
			case 5: chest5 = val; break;
			}
			
		}
		
		public void refreshChest(){
			
		}
	}
	
	public class GravePocketItem
	{
		
	public byte id;
	public _Treasure treasure = new _Treasure();
		
	public GravePocketItem(game.net.data.StoC.db_character_grave_pocket d)
	{
		Set(d);
	}
	/// <summary>
	/// The id and treasure type are narrowed to byte, and the treasure is filled in place rather
	/// than replaced.
	/// </summary>
	public void Set(game.net.data.StoC.db_character_grave_pocket d)
	{
		id = (Byte)d.id;
		treasure.make((byte)d.idtreasure_type, d.param0, d.param1);
	}	
}
}
