// Treasure types (treasure_type ids, _Treasure.type) of the maze worship exchange as MazeWorshipUI
// names them: the gem (42: its icon is the Database.Gem the params make, as the shops and the
// grave chests take 42), the rune (60: "rune/rune" + param0, as ShopDiamondUI draws 60), and the
// range drawn with the smaller shard icon, which starts at the gem shard (45); the code gives no
// id for a rune shard, so the range holds the gem shard only.
public class treasure_type
{
	public const int TREASURE_ITEM_GEN = 42;
	public const int TREASURE_ITEM_GEMSTONE = 45;
	public const int TREASURE_ITEM_RUNE = 45;
	public const int TREASURE_ITEM_RUNE_EQUIP = 60;
}
