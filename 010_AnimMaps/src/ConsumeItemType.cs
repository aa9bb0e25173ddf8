// Ids of consume_tip rows: the gold-spending confirmations ConsumeUI.setConsume shows (and the
// player may switch off). The screens name them under several holders (ConsumeUI.ACTION/TYPE/
// WhoUIGoldCome, ECONSUME, CONSUMPTION, ConsumeType, GuideMessage.GMType, MapXmlData.subsys,
// _CostID, enumStatReason, Database.d_table.operate_by_gold, game.net.protocal.Common.ItemType);
// those callers name this one. Buying an arena challenge is 7, as ArenaUI passes it, and a
// festival lottery draw 67, as FestivalLotteryUI passes it; the rows of the others are not in the
// repository and the code gives no trace of their ids, so they are 0: 0 finds no row
// (the dialog then shows the cost without a tip text).
public static class ConsumeItemType
{
	public const byte CIT_GENERAL_SLOT = 0;
	public const byte EXCHANGE = 0;
	public const byte TYPE_ITEM_BUY_SILVER = 0;
	public const byte TYPE_ITEM_GOLD_BUY = 0;
	public const byte TYPE_ITEM_GOLD_NUM_BUY = 0;
	public const byte GEM_TRAIN = 0;
	public const byte statstone_divine = 0;
	public const byte arena_challenge = 7;
	public const byte arena_findback = 0;
	public const byte festival_lottery = 67;
	public const byte STAMINA = 0;
	public const byte UI = 0;
	public const byte pointraceFindBack = 0;
	public const byte talentCampaign = 0;
	public const byte trialRapid = 0;
	public const byte NATION_TOKEN_BUY = 0;
	public const byte NATION_RAPID_MOVE = 0;
	public const byte NATION_RESPAWN = 0;
	public const byte CONSUMETYPE_OTHER = 0;
	public const byte BOX_TYPE_CALL_HUANYING = 0;
	public const byte BOX_TYPE_PEEP = 0;
	public const byte SUBSYS_NATION = 0;
}
