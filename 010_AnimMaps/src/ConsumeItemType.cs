// Ids of consume_tip rows: the gold-spending confirmations ConsumeUI.setConsume shows (and the
// player may switch off). The screens name them under several holders (_CostID, enumStatReason,
// Database.d_table.operate_by_gold, game.net.protocal.Common.ItemType); those callers name this
// one. The consume_tip rows are not in the repository, so these numbers are not the table's:
// they are ids no screen passes as a number (the screens pass 7, 20, 42, 46, 47, 56, 67, 70, 75,
// 78, 79, 80, 83 and 89), to be set from the table when it is at hand.
public static class ConsumeItemType
{
	public const byte CIT_GENERAL_SLOT = 1;
	public const byte EXCHANGE = 2;
	public const byte TYPE_ITEM_BUY_SILVER = 3;
	public const byte TYPE_ITEM_GOLD_BUY = 4;
	public const byte TYPE_ITEM_GOLD_NUM_BUY = 5;
	public const byte GEM_TRAIN = 6;
	public const byte statstone_divine = 8;
}
