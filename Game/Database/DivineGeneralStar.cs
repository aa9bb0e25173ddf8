/*
 * Exposes the three numbered tree star values through a byte id, so callers can read or write tree
 * 1, 2 or 3 without naming each field.
 */
using game.net.data.StoC;
using game.net.data;

namespace Database {
	//此处为新添加的结构，用于表示武神将星奇谱数据
	public class DivineGeneralStar : _character_divine_general_star
	{
		public DivineGeneralStar()
		{

		}
		
		/// <summary>
		/// Ids other than 1, 2 or 3 read as 0.
		/// </summary>
		public ushort getTreeStar(byte treeid)
		{
			switch(treeid)
			{
			case 1:
				return tree1;
			case 2:
				return tree2;
			case 3:
				return tree3;
			default:
				break;
			}
			return 0;
		}
		
		/// <summary>
		/// Ids other than 1, 2 or 3 change nothing.
		/// </summary>
		public void setTreeStar(byte treeid, ushort star)
		{
			switch(treeid)
			{
			case 1:
				tree1 = star;
				break;
			case 2:
				tree2 = star;
				break;
			case 3:
				tree3 = star;
				break;
			default:
				break;
			}
		}
	}}
