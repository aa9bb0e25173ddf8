// Treasure types (treasure_type ids, _Treasure.type) of the maze worship exchange as MazeWorshipUI
// names them: the gem (54: MazeUI's exchange makes the same Database.Gem from the params of a 54),
// the rune (60: "rune/rune" + param0, as ShopDiamondUI draws 60), and the range drawn with the
// smaller shard icon, the ids between those two.
public class treasure_type
{
	public const int TREASURE_ITEM_GEN = 54;
	public const int TREASURE_ITEM_GEMSTONE = 55;
	public const int TREASURE_ITEM_RUNE = 59;
	public const int TREASURE_ITEM_RUNE_EQUIP = 60;
}
