// Ids of consume_tip rows: the gold-spending confirmations ConsumeUI.setConsume shows (and the
// player may switch off). The screens name them under several holders (ConsumeUI.ACTION/TYPE/
// WhoUIGoldCome, ECONSUME, CONSUMPTION, ConsumeType, GuideMessage.GMType, MapXmlData.subsys,
// _CostID, enumStatReason, Database.d_table.operate_by_gold, game.net.protocal.Common.ItemType);
// those callers name this one. A purchase another screen passes as a number has that number:
// buying an arena challenge is 7, as ArenaUI passes it, a festival lottery draw 67, as
// FestivalLotteryUI passes it, a god harvest 25, as DivinityClearUI passes it, and a talent
// campaign try 70, as TalentCampaignUI passes it; the others have ids of their own, free among
// the numbers the screens pass, so that switching off one prompt leaves the others.
public static class ConsumeItemType
{
	public const byte CIT_GENERAL_SLOT = 2;
	public const byte EXCHANGE = 3;
	public const byte TYPE_ITEM_BUY_SILVER = 4;
	public const byte TYPE_ITEM_GOLD_BUY = 5;
	public const byte TYPE_ITEM_GOLD_NUM_BUY = 6;
	public const byte GEM_TRAIN = 8;
	public const byte statstone_divine = 25;
	public const byte arena_challenge = 7;
	public const byte arena_findback = 10;
	public const byte festival_lottery = 67;
	public const byte STAMINA = 11;
	public const byte UI = 12;
	public const byte pointraceFindBack = 13;
	public const byte talentCampaign = 70;
	public const byte trialRapid = 15;
	public const byte NATION_TOKEN_BUY = 18;
	public const byte NATION_RAPID_MOVE = 19;
	public const byte NATION_RESPAWN = 21;
	public const byte CONSUMETYPE_OTHER = 22;
	public const byte BOX_TYPE_CALL_HUANYING = 23;
	public const byte BOX_TYPE_PEEP = 24;
	public const byte SUBSYS_NATION = 27;
	public const byte quiz_filter = 29;
	public const byte secret_shop = 32;
}
