// Ids of consume_tip rows: the gold-spending confirmations ConsumeUI.setConsume shows (and the
// player may switch off). Range B's screens name them under several holders (_CostID,
// enumStatReason, Database.d_table.operate_by_gold, game.net.protocal.Common.ItemType); those
// callers name this one. The rows are not in the repository and the code gives no trace of these
// ids, so they are 0, as range D's ECONSUME has them: 0 finds no row (the dialog then shows the
// cost without a tip text).
public static class ConsumeItemType
{
	public const byte CIT_GENERAL_SLOT = 0;
	public const byte EXCHANGE = 0;
	public const byte TYPE_ITEM_BUY_SILVER = 0;
	public const byte TYPE_ITEM_GOLD_BUY = 0;
	public const byte TYPE_ITEM_GOLD_NUM_BUY = 0;
	public const byte GEM_TRAIN = 0;
	public const byte statstone_divine = 0;
}
